/*
 * Shows every supplier in a read-only DevExpress grid, sorted by name, with the auto-filter row.
 * Nuevo, Editar, a double-click or Enter opens the supplier card, with -1 meaning a new supplier.
 * The list reloads when the card raises CambioDatosProveedores, and Escape closes it.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.Proveedores
{
    /// <summary>
    /// Listado de proveedores / acreedores (ERP_PROVEEDOR), abierto desde el menú Compras / Gastos >
    /// Proveedores / Acreedores: los proveedores por nombre, con el filtro de fila de la rejilla.
    /// </summary>
    public class frmListadoProv : ControlFormulario.FormBase
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private ToolStrip barra;

        public frmListadoProv()
        {
            InitializeComponent();
            this.Load += delegate { CargarProveedores(); };
        }

        /// <summary>
        /// The view is set not editable, so the grid is only for finding and opening suppliers.
        /// </summary>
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
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("ProveedorCodigo", "Código", 0), Columna("ProveedorNombre", "Nombre", 1),
                Columna("ProveedorRazonSocial", "Razón social", 2), Columna("ProveedorIdentificacionFiscal", "NIF", 3),
                Columna("ProveedorTelefono1", "Teléfono", 4), Columna("ProveedorMovil", "Móvil", 5),
                Columna("ProveedorLocalidad", "Localidad", 6), Columna("ProveedorEmail", "Email", 7) });
            this.barra = new ToolStrip { Name = "barra" };
            this.barra.Items.Add("Nuevo", null, delegate { AbrirFicha(-1); });
            this.barra.Items.Add("Editar", null, delegate { Editar(); });
            this.barra.Items.Add("Refrescar", null, delegate { CargarProveedores(); });
            this.gridControl1.DoubleClick += delegate { Editar(); };
            this.gridControl1.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) Editar();
                else if (e.KeyCode == Keys.Escape) this.Close();
            };
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.barra);
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.Name = "frmListadoProv";
            this.Titulo = "Listado de Proveedores / Acreedores";
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        /// <summary>Carga los proveedores ordenados por nombre.</summary>
        public void CargarProveedores()
        {
            ErpProveedorCollection col = new ErpProveedorCollection();
            // The query is cast to ErpProveedorQuery to reach the typed ProveedorNombre column.
            ErpProveedorQuery q = (ErpProveedorQuery)col.Query;
            q.OrderBy(q.ProveedorNombre.Ascending);
            ((esDynamicQuery)q).Load();
            // Binding a new collection replaces the rows shown.
            this.gridControl1.DataSource = col;
        }

        private void Editar()
        {
            ErpProveedor proveedor = this.gridView1.GetFocusedRow() as ErpProveedor;
            // Nothing opens when no row is focused.
            if (proveedor != null) AbrirFicha(proveedor.ProveedorId.Value);
        }

        /// <summary>Abre la ficha del proveedor (frmNuevoProveedor), en alta con -1; al guardar se recarga la lista.</summary>
        private void AbrirFicha(int idProveedor)
        {
            // -1 selects the constructor without an id.
            frmNuevoProveedor ficha = idProveedor == -1 ? new frmNuevoProveedor() : new frmNuevoProveedor(idProveedor);
            // Set to true only when the card is opened for a new supplier.
            ficha.modo_nuevo = idProveedor == -1;
            // Each data-change event from the card re-runs the query.
            ficha.CambioDatosProveedores += delegate { CargarProveedores(); };
            // The card becomes a child of the same MDI parent and opens modelessly, so the list
            // stays usable.
            ficha.MdiParent = this.MdiParent;
            ficha.Show();
        }
    }
}
