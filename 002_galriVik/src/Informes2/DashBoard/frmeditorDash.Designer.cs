// The layout of the dashboard editor (the repo holds no designer file for it): the designer over the
// whole window, and a bar whose Guardar keeps the dashboard's XML in xml_guarda.
namespace galriVik.Informes2.DashBoard
{
    partial class frmeditorDash
    {
        public DevExpress.DashboardCommon.Dashboard cuadro;
        private DevExpress.DashboardWin.DashboardDesigner dashboardDesigner1;
        private System.Windows.Forms.ToolStrip barra;
        private System.Windows.Forms.ToolStripButton btnguarda;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dashboardDesigner1 = new DevExpress.DashboardWin.DashboardDesigner();
            this.barra = new System.Windows.Forms.ToolStrip();
            this.btnguarda = new System.Windows.Forms.ToolStripButton("Guardar");
            this.SuspendLayout();
            this.dashboardDesigner1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardDesigner1.Name = "dashboardDesigner1";
            this.dashboardDesigner1.DashboardOpening += new DevExpress.DashboardWin.DashboardOpeningEventHandler(this.dashboardDesigner1_DashboardOpening);
            this.dashboardDesigner1.ConfigureDataConnection += new DevExpress.DashboardWin.DashboardConfigureDataConnectionEventHandler(this.dashboardDesigner1_ConfigureDataConnection);
            this.dashboardDesigner1.CustomPalette += new DevExpress.DashboardWin.CustomPaletteEventHandler(this.dashboardDesigner1_CustomPalette);
            this.barra.Items.Add(this.btnguarda);
            this.btnguarda.Click += (s, e) => this.btnguarda_ItemClick(s, null);
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.dashboardDesigner1);
            this.Controls.Add(this.barra);
            this.Name = "frmeditorDash";
            this.Text = "Editor de cuadro de mando";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
