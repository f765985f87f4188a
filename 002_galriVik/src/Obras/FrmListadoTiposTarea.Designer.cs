namespace galriVik.Obras
{
    partial class FrmListadoTiposTarea
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpTipoTareasObraCollection1 = new BusinessObjects.ErpTipoTareasObraCollection();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipoTareaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoTareaDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnacepta = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Location = new System.Drawing.Point(12, 40);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(460, 300);
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colTipoTareaCodigo, this.colTipoTareaDescripcion });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.colTipoTareaCodigo.Caption = "Código";
            this.colTipoTareaCodigo.FieldName = "TipoTareaCodigo";
            this.colTipoTareaCodigo.Name = "colTipoTareaCodigo";
            this.colTipoTareaCodigo.Visible = true;
            this.colTipoTareaCodigo.VisibleIndex = 0;
            this.colTipoTareaDescripcion.Caption = "Descripción";
            this.colTipoTareaDescripcion.FieldName = "TipoTareaDescripcion";
            this.colTipoTareaDescripcion.Name = "colTipoTareaDescripcion";
            this.colTipoTareaDescripcion.Visible = true;
            this.colTipoTareaDescripcion.VisibleIndex = 1;
            this.btnacepta.Location = new System.Drawing.Point(387, 350);
            this.btnacepta.Size = new System.Drawing.Size(85, 25);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            this.ClientSize = new System.Drawing.Size(484, 385);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.btnacepta);
            this.KeyPreview = true;
            this.Name = "FrmListadoTiposTarea";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tipos de Tarea";
            this.Load += new System.EventHandler(this.FrmListadoTiposTarea_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmListadoTiposTarea_KeyUp);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpTipoTareasObraCollection erpTipoTareasObraCollection1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoTareaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoTareaDescripcion;
        private System.Windows.Forms.Button btnacepta;
    }
}
