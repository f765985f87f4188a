using System;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Contabilidad
{
    /// <summary>
    /// Secciones contables (ERP_CONTASEC), abierto desde el menú Tablas Auxiliares > Productos >
    /// Secciones: la rejilla de las secciones se edita en su sitio (código y descripción), con la
    /// tecla de insertar se añade una fila y con la de guardar se guardan los cambios; una sección
    /// sin código no se guarda.
    /// </summary>
    public class frmListadoSecciones : ControlFormulario.FormBase
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private readonly ContaSecDS secciones = new ContaSecDS();

        public frmListadoSecciones()
        {
            InitializeComponent();
            this.Load += delegate { Cargar(); };
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "seccion_codigo", Caption = "Código", Name = "colseccion_codigo", Visible = true, VisibleIndex = 0 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "seccion_desc", Caption = "Descripción", Name = "colseccion_desc", Visible = true, VisibleIndex = 1 } });
            this.gridControl1.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == ControlFormulario.KeyData.tinserta) NuevaFila();
                else if (e.KeyCode == ControlFormulario.KeyData.tguarda) Guardar();
                else if (e.KeyCode == Keys.Escape) this.Close();
            };
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Name = "frmListadoSecciones";
            this.Titulo = "Secciones";
        }

        /// <summary>Adds an empty section to the grid, to be typed in: its code, the table's key, starts
        /// empty (not null, which the table refuses) and only one such row is added at a time.</summary>
        protected void NuevaFila()
        {
            if (this.secciones.ERP_CONTASEC.Select("seccion_codigo = ''").Length > 0) return;
            System.Data.DataRow fila = this.secciones.ERP_CONTASEC.NewRow();
            fila["seccion_codigo"] = "";
            this.secciones.ERP_CONTASEC.Rows.Add(fila);
        }

        private void Cargar()
        {
            this.secciones.ERP_CONTASEC.Clear();
            ContaSecCN.CargaTodas(this.secciones);
            this.gridControl1.DataSource = this.secciones.ERP_CONTASEC;
        }

        /// <summary>Guarda las secciones; si alguna no tiene código, no guarda nada y lo dice.</summary>
        private void Guardar()
        {
            this.gridView1.PostEditor();
            foreach (ContaSecDS.ERP_CONTASECRow r in this.secciones.ERP_CONTASEC.Rows)
                if (r.RowState != System.Data.DataRowState.Deleted && (r.IsNull("seccion_codigo") || r["seccion_codigo"].ToString().Trim() == ""))
                {
                    MessageBox.Show("El código de la sección es obligatorio");
                    return;
                }
            ContaSecCN.ActualizarDatos(this.secciones);
            Cargar();
        }
    }
}
