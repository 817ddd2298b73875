/*
 * Shows a caller-supplied DataTable in a read-only, single-row-selection grid beneath a gradient
 * header panel, in a window kept on top. The constructor builds the controls, sets the header text
 * from resources, binds the table and then sizes the generated columns.
 */
namespace ObriRa.DALNOLOR.Simpati.EnvironmentControl
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ObriRa.DALNOLOR.Simpati.EnvironmentControl.Properties;

    internal sealed class DetailWindow : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal DetailWindow(DataTable dataTable)
        {
            // Must run first, since it creates the grid and header panel that the following lines
            // use.
            this.InitializeComponent();

            this.dalnolorHeaderPanel1.Text = Resources.txtSimpatiEnvironmentControl;

            // Binding fills the grid's Columns collection, so the sizing loop has to come after
            // it.
            this.gvEnvironments.DataSource = dataTable;

            foreach (DataGridViewColumn column in this.gvEnvironments.Columns)
            {
                // The first column keeps its default sizing while every other column shares the
                // remaining width; with three columns, columns 1 and 2 split what column 0 leaves.
                column.AutoSizeMode = column.Index == 0 ? DataGridViewAutoSizeColumnMode.NotSet : DataGridViewAutoSizeColumnMode.Fill;
            }   
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailWindow));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gvEnvironments = new System.Windows.Forms.DataGridView();
            this.dalnolorHeaderPanel1 = new ObriRa.DALNOLOR.Simpati.Lib.HeaderPanel.DalnolorHeaderPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gvEnvironments)).BeginInit();
            this.SuspendLayout();
            // 
            // gvEnvironments
            // 
            this.gvEnvironments.AllowUserToAddRows = false;
            this.gvEnvironments.AllowUserToDeleteRows = false;
            this.gvEnvironments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.gvEnvironments, "gvEnvironments");
            this.gvEnvironments.MultiSelect = false;
            this.gvEnvironments.Name = "gvEnvironments";
            this.gvEnvironments.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvEnvironments.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gvEnvironments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dalnolorHeaderPanel1
            // 
            this.dalnolorHeaderPanel1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.dalnolorHeaderPanel1, "dalnolorHeaderPanel1");
            this.dalnolorHeaderPanel1.GradientColor1 = System.Drawing.SystemColors.Control;
            this.dalnolorHeaderPanel1.GradientColor2 = System.Drawing.SystemColors.Window;
            this.dalnolorHeaderPanel1.GradientMode = ObriRa.DALNOLOR.Simpati.Lib.HeaderPanel.LinearGradientMode.Horizontal;
            this.dalnolorHeaderPanel1.HeadLine = "Simpati environment control";
            this.dalnolorHeaderPanel1.HeadLineFont = new System.Drawing.Font("Verdana", 18F);
            this.dalnolorHeaderPanel1.HeadLineFontSize = 18F;
            this.dalnolorHeaderPanel1.LogoRight = null;
            this.dalnolorHeaderPanel1.LogoRightLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.dalnolorHeaderPanel1.LogoRightVisible = true;
            this.dalnolorHeaderPanel1.Name = "dalnolorHeaderPanel1";
            // 
            // DetailWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.dalnolorHeaderPanel1);
            this.Controls.Add(this.gvEnvironments);
            this.Name = "DetailWindow";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.gvEnvironments)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView gvEnvironments;
        private Lib.HeaderPanel.DalnolorHeaderPanel dalnolorHeaderPanel1;
    }
}
