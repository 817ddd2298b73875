namespace ObriRa.DALNOLOR.Simpati.EnvironmentControl
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Starts the program: shows the environments of the XML file named on the command line.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            DataSet dataSet = new DataSet();
            dataSet.ReadXml(args[0]);
            Application.Run(new DetailWindow(dataSet.Tables[0]));
        }
    }
}
