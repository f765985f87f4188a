/*
 * Edits the third-party types in a DevExpress grid bound to a collection that recarga reloads from
 * the database on Load and after each save or delete. Nuevo only adds an unsaved row with
 * Autorizado false, which reaches the database on Guardar.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Distribuidores
{
    /// <summary>
    /// Mantenimiento de los tipos de terceros (ERP_TIPOS_TERCEROS), abierto desde la ficha del
    /// tercero: descripción y si está autorizado; Nuevo añade una fila, Guardar graba los cambios
    /// y Eliminar borra el tipo seleccionado.
    /// </summary>
    public class frm_conf_tipos_terceros : ControlFormulario.FormBase
    {
        private ErpTiposTercerosCollection tipos = new ErpTiposTercerosCollection();
        private ToolStrip barra;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public frm_conf_tipos_terceros()
        {
            InitializeComponent();
            this.Load += delegate { recarga(); };
        }

        private void InitializeComponent()
        {
            this.barra = new ToolStrip();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barra.Items.Add("Nuevo", null, delegate { tipos.AddNew().Autorizado = false; gridControl1.RefreshDataSource(); });
            this.barra.Items.Add("Guardar", null, delegate { if (base.Validate()) { tipos.Save(); recarga(); } });
            this.barra.Items.Add("Eliminar", null, delegate
            {
                ErpTiposTerceros g = gridView1.GetFocusedRow() as ErpTiposTerceros;
                if (g != null && MessageBox.Show("¿Desea eliminar el tipo?", "Tipos de Terceros", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    g.MarkAsDeleted();
                    tipos.Save();
                    recarga();
                }
            });
            this.barra.Items.Add("Salir", null, delegate { this.Close(); });
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("Descripcion", "Descripción", 0), Columna("Autorizado", "Autorizado", 1) });
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.barra);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Name = "frm_conf_tipos_terceros";
            this.Titulo = "Tipos de Terceros";
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        private void recarga()
        {
            // A fresh collection is loaded each time, so after a save or delete the grid shows
            // exactly what is stored.
            tipos = new ErpTiposTercerosCollection();
            tipos.LoadAll();
            gridControl1.DataSource = tipos;
        }
    }
}
