/*
 * Shows ERP_CLIENTE rows in a read-only grid, in one of two modes fixed by the constructor. The
 * parameterless constructor queries clients on Load through CargarClientes, filtered when
 * bEsFiltrado and sFiltradoClientes ask for it, and Seleccionar opens the focused client's card.
 * The constructor taking a collection shows that collection without querying on Load, and
 * Seleccionar sets CodigoClienteSeleccionado and closes with OK. Cards opened through AbrirFicha
 * reload the list when their client data changes.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.Clientes
{
    /// <summary>
    /// Listado de clientes de gestión (ERP_CLIENTE). Abierto desde el menú "Clientes" y desde la búsqueda
    /// de MDISimple (bEsFiltrado/sFiltradoClientes) carga los clientes; abierto con una colección ya cargada
    /// (frmCRMnuevocliente) la muestra como selector: doble clic o Intro devuelve OK y CodigoClienteSeleccionado.
    /// </summary>
    public class frmListadoClientes : ControlFormulario.FormBase
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private ToolStrip barra;
        /// <summary>
        /// Set only by the collection constructor; it decides whether Seleccionar returns the
        /// client or opens its card.
        /// </summary>
        private readonly bool _seleccion;

        /// <summary>Cuando es true, CargarClientes filtra por sFiltradoClientes (código, nombre, razón social o NIF).</summary>
        public bool bEsFiltrado = false;
        public string sFiltradoClientes = "";
        /// <summary>Código del cliente elegido en modo selección.</summary>
        public string CodigoClienteSeleccionado = "";

        public frmListadoClientes()
        {
            InitializeComponent();
            // The query waits for Load, so bEsFiltrado and sFiltradoClientes set after
            // construction are already in place.
            this.Load += delegate { CargarClientes(); };
        }

        public frmListadoClientes(ErpClienteCollection clientes)
        {
            InitializeComponent();
            _seleccion = true;
            // The given collection is bound as it is, but Refrescar still replaces it with the
            // result of CargarClientes.
            this.gridControl1.DataSource = clientes;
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
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("ClienteCodigo", "Código", 0), Columna("ClienteNombre", "Nombre", 1),
                Columna("ClienteRazonSocial", "Razón social", 2), Columna("ClienteIdentificacionFiscal", "NIF", 3),
                Columna("ClienteTelefono1", "Teléfono", 4), Columna("ClienteMovil", "Móvil", 5),
                Columna("ClienteLocalidadFact", "Localidad", 6), Columna("ClienteEmail", "Email", 7) });
            this.barra = new ToolStrip { Name = "barra" };
            this.barra.Items.Add("Nuevo", null, delegate { AbrirFicha(-1); });
            this.barra.Items.Add("Editar", null, delegate { Seleccionar(); });
            this.barra.Items.Add("Refrescar", null, delegate { CargarClientes(); });
            this.gridControl1.DoubleClick += delegate { Seleccionar(); };
            this.gridControl1.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) Seleccionar();
                else if (e.KeyCode == Keys.Escape) this.Close();
            };
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.barra);
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.Name = "frmListadoClientes";
            this.Titulo = "Listado de Clientes";
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        /// <summary>Carga los clientes, filtrados por sFiltradoClientes cuando bEsFiltrado.</summary>
        public void CargarClientes()
        {
            ErpClienteCollection col = new ErpClienteCollection();
            ErpClienteQuery q = (ErpClienteQuery)col.Query;
            if (bEsFiltrado && !string.IsNullOrEmpty(sFiltradoClientes))
            {
                // This is a substring match: a search of " ana " gives the pattern %ana%, which is
                // tested against code, name, company name and NIF. An empty search skips the
                // filter and loads every client.
                string patron = "%" + sFiltradoClientes.Trim() + "%";
                q.Where(q.Or(q.ClienteCodigo.Like(patron), q.ClienteNombre.Like(patron),
                    q.ClienteRazonSocial.Like(patron), q.ClienteIdentificacionFiscal.Like(patron)));
            }
            q.OrderBy(q.ClienteNombre.Ascending);
            ((esDynamicQuery)q).Load();
            // A new collection is bound on each load, which replaces the previous rows.
            this.gridControl1.DataSource = col;
        }

        /// <summary>Como selector devuelve el cliente enfocado; como listado abre su ficha.</summary>
        private void Seleccionar()
        {
            ErpCliente cliente = this.gridView1.GetFocusedRow() as ErpCliente;
            // Nothing happens when no client row is focused.
            if (cliente == null) return;
            if (!_seleccion)
            {
                AbrirFicha(cliente.ClienteId.Value);
                return;
            }
            CodigoClienteSeleccionado = cliente.ClienteCodigo;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>Abre la ficha del cliente (frmNuevoCliente2), en alta con -1; al guardar se recarga la lista.</summary>
        private void AbrirFicha(int idCliente)
        {
            frmNuevoCliente2 ficha = idCliente == -1 ? new frmNuevoCliente2() : new frmNuevoCliente2(idCliente);
            // -1 opens a blank card in new-client mode; any other id loads that client.
            ficha.modo_nuevo = idCliente == -1;
            ficha.CambioDatosClientes += delegate { CargarClientes(); };
            ficha.MdiParent = this.MdiParent;
            ficha.Show();
        }
    }
}
