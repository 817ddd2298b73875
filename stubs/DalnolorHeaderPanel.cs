// Stand-in for the header panel of the maker's separate control library, which can't be had here:
// only the members that DetailWindow uses.
namespace ObriRa.DALNOLOR.Simpati.Lib.HeaderPanel
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// Direction of the header panel's gradient.
    /// </summary>
    public enum LinearGradientMode
    {
        Horizontal,
    }

    /// <summary>
    /// Panel that paints a gradient, a headline over it and a logo at its right end.
    /// </summary>
    public class DalnolorHeaderPanel : Panel
    {
        private readonly Panel logo = new Panel { Dock = DockStyle.Right, BackColor = Color.Transparent };

        public DalnolorHeaderPanel()
        {
            this.ResizeRedraw = true;
            this.Controls.Add(this.logo);
        }

        public Color GradientColor1 { get; set; }

        public Color GradientColor2 { get; set; }

        public LinearGradientMode GradientMode { get; set; }

        public Font HeadLineFont { get; set; }

        public float HeadLineFontSize { get; set; }

        /// <summary>
        /// The headline; the same value as Text, so the text set last is shown.
        /// </summary>
        public string HeadLine
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public Image LogoRight
        {
            get { return this.logo.BackgroundImage; }
            set { this.logo.BackgroundImage = value; }
        }

        public ImageLayout LogoRightLayout
        {
            get { return this.logo.BackgroundImageLayout; }
            set { this.logo.BackgroundImageLayout = value; }
        }

        public bool LogoRightVisible
        {
            get { return this.logo.Visible; }
            set { this.logo.Visible = value; }
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            this.logo.Width = this.Height;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (Brush brush = new LinearGradientBrush(this.ClientRectangle, this.GradientColor1, this.GradientColor2, (System.Drawing.Drawing2D.LinearGradientMode)this.GradientMode))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Font font = new Font(this.HeadLineFont.FontFamily, this.HeadLineFontSize, this.HeadLineFont.Style))
            {
                TextRenderer.DrawText(e.Graphics, this.Text, font, this.ClientRectangle, this.ForeColor, TextFormatFlags.VerticalCenter);
            }
        }
    }
}
