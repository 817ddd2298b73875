/*
 * Builds a two-row environment table from inline XML and hands it to a DetailWindow. The test
 * checks the grid's column sizing before the window is shown. It then shows the window and
 * compares the grid rows with the table cell by cell. Finally it checks that the grid is read-only
 * with single full-row selection, that the window stays on top, and that the header carries the
 * resource title.
 */
namespace ObriRa.DALNOLOR.Simpati.EnvironmentControl.Tests
{
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using ObriRa.DALNOLOR.Simpati.EnvironmentControl.Properties;
    using ObriRa.DALNOLOR.Simpati.Lib.HeaderPanel;
    using Xunit;

    /// <summary>
    /// The window job: the environments of a file, shown as the program shows them.
    /// </summary>
    public class DetailWindowTests
    {
        [Fact]
        public void ShowsEveryEnvironmentReadOnlyUnderTheHeader()
        {
            DataSet dataSet = new DataSet();
            // ReadXml infers one table with Name and Server columns, giving two rows.
            dataSet.ReadXml(new StringReader("<Environments><Environment><Name>DEV</Name><Server>dev01</Server></Environment><Environment><Name>PROD</Name><Server>prod01</Server></Environment></Environments>"));
            DataTable table = dataSet.Tables[0];

            using (DetailWindow window = new DetailWindow(table))
            {
                // Single fails unless exactly one grid sits directly among the window's controls.
                DataGridView grid = window.Controls.OfType<DataGridView>().Single();
                // The first column keeps its default sizing and the second fills the remaining
                // width.
                Assert.Equal(
                    new[] { DataGridViewAutoSizeColumnMode.NotSet, DataGridViewAutoSizeColumnMode.Fill },
                    grid.Columns.Cast<DataGridViewColumn>().Select(column => column.AutoSizeMode).ToArray());
                window.Show();

                // Equal counts also mean no extra new-row line is shown.
                Assert.Equal(table.Rows.Count, grid.Rows.Count);
                for (int row = 0; row < table.Rows.Count; row++)
                {
                    // Cell values are compared in column order, so grid columns must follow table
                    // column order.
                    Assert.Equal(table.Rows[row].ItemArray, grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(cell => cell.Value));
                }

                Assert.True(grid.ReadOnly);
                // The three flags share one assert, so a failure does not say which was set.
                Assert.False(grid.AllowUserToAddRows || grid.AllowUserToDeleteRows || grid.MultiSelect);
                Assert.Equal(DataGridViewSelectionMode.FullRowSelect, grid.SelectionMode);
                Assert.True(window.TopMost);
                Assert.Equal(Resources.txtSimpatiEnvironmentControl, window.Controls.OfType<DalnolorHeaderPanel>().Single().Text);
            }
        }
    }
}
