/*
 * Edits client groups in a grid. After every save or delete, recarga replaces the bound collection
 * with a freshly loaded one. New rows start as active and exist only in memory until Guardar runs.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.CRM
{
    /// <summary>
    /// Mantenimiento de los grupos de clientes del CRM (CRM_GRUPO_CLIENTE), abierto desde la ficha
    /// CRM del cliente: nombre, observaciones y si está activo; Nuevo añade una fila, Guardar
    /// graba los cambios y Eliminar borra el grupo seleccionado.
    /// </summary>
    public class crmGrupos : ControlFormulario.FormBase
    {
        /// <summary>
        /// Not readonly because recarga swaps in a new collection; the toolbar handlers read this
        /// field when clicked, so they always act on the current one.
        /// </summary>
        private CrmGrupoClienteCollection grupos = new CrmGrupoClienteCollection();
        private ToolStrip barra;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public crmGrupos()
        {
            InitializeComponent();
            this.Load += delegate { recarga(); };
        }

        private void InitializeComponent()
        {
            this.barra = new ToolStrip();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barra.Items.Add("Nuevo", null, delegate { grupos.AddNew().Activo = true; gridControl1.RefreshDataSource(); });
            this.barra.Items.Add("Guardar", null, delegate { if (base.Validate()) { grupos.Save(); recarga(); } });
            this.barra.Items.Add("Eliminar", null, delegate
            {
                CrmGrupoCliente g = gridView1.GetFocusedRow() as CrmGrupoCliente;
                if (g != null && MessageBox.Show("¿Desea eliminar el grupo?", "Grupos", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    g.MarkAsDeleted();
                    grupos.Save();
                    recarga();
                }
            });
            this.barra.Items.Add("Salir", null, delegate { this.Close(); });
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("Nombre", "Nombre", 0), Columna("Observaciones", "Observaciones", 1), Columna("Activo", "Activo", 2) });
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.barra);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Name = "crmGrupos";
            this.Titulo = "Grupos de Clientes";
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        private void recarga()
        {
            // A new collection, rather than reloading the old one, drops the deleted and saved
            // entities the previous one still held.
            grupos = new CrmGrupoClienteCollection();
            grupos.LoadAll();
            gridControl1.DataSource = grupos;
        }
    }
}
