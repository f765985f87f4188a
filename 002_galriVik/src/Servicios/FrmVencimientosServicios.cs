/*
 * A Windows Forms screen that lists service due dates from the business-object collection,
 * filtered by a date range, a client code range and a serial number. A constructor stores the
 * starting filter values, and the Load handler copies them into the editors and shows or hides
 * grid columns and toolbar buttons depending on whether the installation runs in works mode or
 * extinguisher mode. The add and refresh buttons show a progress window on another thread while
 * the collection reloads itself from the current filter fields. The grid is bound to the
 * collection the first time a load returns rows, and later loads refresh that same instance. A key
 * handler maps the shared shortcut keys to the toolbar actions and to toggling the edit buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BusinessObjects;
using galriVik.Genericas;
using DevExpress.XtraEditors;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using ControlFormulario;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using TiendaComun;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Servicios
{
    public partial class FrmVencimientosServicios : FormBase
    {
        private System.Windows.Forms.Panel panelcliente;
        private System.Windows.Forms.Button btnAnadir;
        private System.Windows.Forms.MaskedTextBox editfin;
        private System.Windows.Forms.MaskedTextBox editini;
        private DevExpress.XtraGrid.GridControl GridVencimientos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnfacturar;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        /// <summary>
        /// Serves both as the object that runs the due-date query and as the grid's data source, so
        /// every reload fills this same instance and the grid only needs a refresh.
        /// </summary>
        private BusinessObjects.ErpVencimientosServiciosCollection erpVencimientosServiciosCollection1;
        private System.Windows.Forms.ToolStripButton btnentrada;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaVencimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturado;
        private DevExpress.XtraGrid.Columns.GridColumn colServicioCltFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodoInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodoFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadofk;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colServicio;
        private DevExpress.XtraGrid.Columns.GridColumn ColSerNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCltNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colobra;
        private DevExpress.XtraGrid.Columns.GridColumn colApartado;
        private DevExpress.XtraGrid.Columns.GridColumn colActividad;
        private System.Windows.Forms.ToolStripButton btnimp;
        private System.Windows.Forms.ToolStripButton btnprevision;
        private DevExpress.XtraGrid.Columns.GridColumn colPfac;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private System.Windows.Forms.ToolStripButton btncontrato;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevExpress.XtraGrid.Columns.GridColumn colvenser;
        private System.Windows.Forms.ToolStripButton btnverfactura;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnalbaran;
        private DevExpress.XtraGrid.Columns.GridColumn ColResuelto;
        private DevExpress.XtraGrid.Columns.GridColumn colresuel;
        private DevExpress.XtraGrid.Columns.GridColumn colfechacertificado;
        private System.Windows.Forms.ToolStripButton btnGenerarCertificados;
        private System.Windows.Forms.ToolStripButton btnimprimircertificados;
        private System.Windows.Forms.ToolStripButton btncambio;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaPrueba;
        private DevExpress.XtraGrid.Columns.GridColumn colcoddelega;
        private DevExpress.XtraGrid.Columns.GridColumn coldelega;
        private DevExpress.XtraGrid.Columns.GridColumn colcoddepen;
        private DevExpress.XtraGrid.Columns.GridColumn coldepen;
        private DevExpress.XtraGrid.Columns.GridColumn coltelefono;
        private DevExpress.XtraGrid.Columns.GridColumn coltelefono2;
        private DevExpress.XtraGrid.Columns.GridColumn colemaildefecto;
        private DevExpress.XtraGrid.Columns.GridColumn colcontacto;
        private DevExpress.XtraGrid.Columns.GridColumn colcodprod;
        private DevExpress.XtraGrid.Columns.GridColumn colproddes;
        private DevExpress.XtraGrid.Columns.GridColumn colemailser;
        private DevExpress.XtraGrid.Columns.GridColumn colmovil;
        private DevExpress.XtraGrid.Columns.GridColumn Colemailclt;
        private System.Windows.Forms.ToolStripButton btnavisocobro;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaaviso;
        private DevExpress.XtraGrid.Columns.GridColumn colavisado;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsBttFiltrar;
        private DevExpress.XtraGrid.Columns.GridColumn colrazon;
        private DevExpress.XtraEditors.TextEdit lblDescCliente2;
        private DevExpress.XtraEditors.TextEdit lblDescCliente1;
        private DevExpress.XtraEditors.TextEdit editCltDesde;
        private DevExpress.XtraEditors.TextEdit editCltHasta;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private DevExpress.XtraGrid.Columns.GridColumn Coloper;
        private DevExpress.XtraGrid.Columns.GridColumn colnomoper;
        private DevExpress.XtraGrid.Columns.GridColumn colretimbrado;
        private DevExpress.XtraGrid.Columns.GridColumn colbaja;
        private DevExpress.XtraGrid.Columns.GridColumn colRecarga;
        private DevExpress.XtraGrid.Columns.GridColumn ColRevision;
        private DevExpress.XtraGrid.Columns.GridColumn colnuevo;
        private DevExpress.XtraGrid.Columns.GridColumn coldefec;
        private DevExpress.XtraGrid.Columns.GridColumn colcaducado;
        private DevExpress.XtraGrid.Columns.GridColumn coldescartado;
        private DevExpress.XtraGrid.Columns.GridColumn colreferencia;
        private DevExpress.XtraGrid.Columns.GridColumn coldescartadoTotal;
        private System.Windows.Forms.Panel panelresto;
        private System.Windows.Forms.Panel panelserie;
        private DevExpress.XtraEditors.TextEdit editNumSerie;
        private System.Windows.Forms.Button bttBusqSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colnumserie;
        private DevExpress.XtraGrid.Columns.GridColumn colnumserierefer;
        private System.Windows.Forms.ToolStripMenuItem contraerTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandirTodoToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn Colbueno;
        private DevExpress.XtraGrid.Columns.GridColumn colcertificado;
        private DevExpress.XtraGrid.Columns.GridColumn COLNOMTIPOCONTRATO;
        private System.Windows.Forms.ToolStripButton RevisionBtn;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaraneado;
        private DevExpress.XtraGrid.Columns.GridColumn colfacdoc;
        private DevExpress.XtraGrid.Columns.GridColumn colfactura;
        private DevExpress.XtraGrid.Columns.GridColumn gridColfacturado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colProvcltfac;
        private DevExpress.XtraGrid.Columns.GridColumn colProvcltenv;
        private DevExpress.XtraGrid.Columns.GridColumn colProvobrfac;
        private DevExpress.XtraGrid.Columns.GridColumn colProvobrenv;
        private DevExpress.XtraGrid.Columns.GridColumn colLoccltfac;
        private DevExpress.XtraGrid.Columns.GridColumn colLoccltenv;
        private DevExpress.XtraGrid.Columns.GridColumn colLocobrfac;
        private DevExpress.XtraGrid.Columns.GridColumn colLocobrenv;
        private DevExpress.XtraGrid.Columns.GridColumn colCpcltfac;
        private DevExpress.XtraGrid.Columns.GridColumn colCpcltenv;
        private DevExpress.XtraGrid.Columns.GridColumn colCpobrfac;
        private DevExpress.XtraGrid.Columns.GridColumn colCpobrenv;
        private System.Windows.Forms.ToolStripButton btnrevisionnormal;
        private DevExpress.XtraGrid.Columns.GridColumn colobservaciones;
        private System.Windows.Forms.ToolStripMenuItem gestiónDocumentalToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnfacturaproforma;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton btngenerapartes;
        private DevExpress.XtraGrid.Columns.GridColumn colnumrecogida;
        private DevExpress.XtraGrid.Columns.GridColumn colestadorecogida;
        private DevExpress.XtraGrid.Columns.GridColumn colrecogida;
        /// <summary>
        /// Designer container for components that need disposing along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opening with a contract number: besides the shared filters it stores contrato_ven. The
        /// client range defaults from "0" to "99999999" and the dates and serial number default to
        /// empty, so with no extra arguments the client range is as wide as those bounds allow.
        /// </summary>
        public FrmVencimientosServicios(int _contrato_ven, String _fecha_ini="", String _fecha_fin="", String _client_ini = "0", String _client_fin = "99999999", String _numserie="")
        {
            // Must run first because the assignments below only store plain fields, while the
            // controls they are later copied into are created here.
            InitializeComponent();
            contrato_ven = _contrato_ven;
            fecha_ini = _fecha_ini;
            fecha_fin = _fecha_fin;
            cliente_ini = _client_ini;
            cliente_fin = _client_fin;
            numeroserie = _numserie;
        }

        /// <summary>
        /// Used when only filter strings or no arguments are given, since the other two overloads
        /// require an int or a list as their first parameter; contrato_ven then keeps its default
        /// of -1.
        /// </summary>
        public FrmVencimientosServicios(String _fecha_ini="", String _fecha_fin="", String _client_ini = "0", String _client_fin = "99999999",String _numserie="")
        {
            InitializeComponent();
            fecha_ini = _fecha_ini;
            fecha_fin = _fecha_fin;
            cliente_ini = _client_ini;
            cliente_fin = _client_fin;
            numeroserie = _numserie;
        }

        /// <summary>
        /// Takes a list of row ids along with the same filter values; the list replaces the empty
        /// list the field starts with.
        /// </summary>
        public FrmVencimientosServicios(List<int> _ids, String _fecha_ini="", String _fecha_fin="", String _client_ini = "0", String _client_fin = "99999999", String _numserie="")
        {
            InitializeComponent();
            ids = _ids;
            fecha_ini = _fecha_ini;
            fecha_fin = _fecha_fin;
            cliente_ini = _client_ini;
            cliente_fin = _client_fin;
            numeroserie = _numserie;
        }

        /// <summary>
        /// Holds -1 unless the contract constructor supplied a value.
        /// </summary>
        private int contrato_ven = -1;
        /// <summary>
        /// Set to true only for the span in the Load handler where the two client validating
        /// handlers are called directly, and reset to false right after.
        /// </summary>
        bool iniciando = false;

        /// <summary>
        /// Date strings from the constructor, copied into the masked editors on load; they are not
        /// parsed here, so bad text reaches the editor and is only checked when validated or when a
        /// load parses it.
        /// </summary>
        string fecha_ini = "";
        string fecha_fin = "";
        List<int> ids = new List<int>();
        /// <summary>
        /// Client range bounds kept as text; they go to the editors and from there straight into
        /// the query without being converted to numbers.
        /// </summary>
        String cliente_ini = "0";
        String cliente_fin = "99999999";

        /// <summary>
        /// Serial number filter, copied into editNumSerie on load and passed unchanged to every
        /// query.
        /// </summary>
        String numeroserie = "";

        /// <summary>
        /// Adjusts the layout for the installation mode first, then restores the saved view
        /// configuration, then fills the filter editors. It does not load any data; rows appear
        /// only after the add or refresh button is used.
        /// </summary>
        private void FrmVencimientosServicios_Load(object sender, EventArgs e)
        {
            // The work and section columns appear only in works mode, and the two delegation
            // columns appear only outside it.
            colApartado.Visible = KeyData.Soy_Obras;
            colobra.Visible     = KeyData.Soy_Obras;

            coldelega.Visible = !KeyData.Soy_Obras;
            colcoddelega.Visible = !KeyData.Soy_Obras;

            // Builds the menu of saved grid layouts for gridView1, wiring each entry to
            // listaConfiguraciones_Click_1, and then applies the one marked as default.
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

            // Outside extinguisher mode, the serial, certificate, test and revision columns are
            // disposed, the serial-number panel is hidden and the two revision buttons are hidden.
            if (!KeyData.Soy_Extintor)
            {
                colActividad.Dispose();
                colnumserie.Dispose();
                colnumserierefer.Dispose();
                colcertificado.Dispose();
                colfechacertificado.Dispose();
                colresuel.Dispose();
                colFechaPrueba.Dispose();
                colcaducado.Dispose();
                colretimbrado.Dispose();
                ColRevision.Dispose();
                colRecarga.Dispose();
                colnuevo.Dispose();
                coldefec.Dispose();
                colbaja.Dispose();
                coldescartado.Dispose();
                coldescartadoTotal.Dispose();
                Colbueno.Dispose();
                panelserie.Visible = false;
                coldescartadoTotal.Dispose();
                // Moves panelresto to panelserie's X coordinate while keeping its own Y
                // coordinate, so it takes the horizontal place of the hidden serial-number panel.
                int x = panelserie.Location.X;
                int y = panelresto.Location.Y;
                panelresto.Location = new System.Drawing.Point(x, y);
                RevisionBtn.Visible = false;
                btnrevisionnormal.Visible = false;
            }
            else
            {
                // In extinguisher mode, the invoicing, forecast and delivery-note buttons are
                // hidden, and the modify and certificate buttons are shown.
                btnmodifica.Visible = true;
                btnfacturar.Visible = false;
                btnfacturar.Visible = false;
                btnverfactura.Visible = false;
                btnprevision.Visible = false;

                btnGenerarCertificados.Visible = true;
                btnimprimircertificados.Visible = true;
                btnalbaran.Visible = false;

            }

            // The constructor values are copied in only after the layout changes, so the
            // serial-number editor gets its value even when its panel has just been hidden.
            editini.Text = fecha_ini;
            editfin.Text = fecha_fin;

            editCltDesde.Text = cliente_ini;
            editCltHasta.Text = cliente_fin;

            editNumSerie.Text = numeroserie;

            // The client validating handlers are called directly because setting Text from code
            // does not raise Validating, and the flag marks this call path for as long as the two
            // calls run.
            iniciando = true;
            editCltDesde_Validating(sender, new CancelEventArgs());
            editCltHasta_Validating(sender, new CancelEventArgs());
            iniciando = false;
        }

        /// <summary>
        /// Reloads the collection from the current editor values and keeps the user's grid sorting
        /// and column filters. Both dates must parse or both are dropped. For example, a valid
        /// start date with a blank end mask sends two empty strings, so no date limit is applied at
        /// all.
        /// </summary>
        private void recargaConFiltro()
        {
            String nini, nfin;
            try
            {
                // The parsed values are thrown away. The parse only checks that both texts are
                // dates in the current culture, and the original text is what gets passed on.
                DateTime n = DateTime.Parse(editini.Text);
                n = DateTime.Parse(editfin.Text);

                nini = editini.Text;
                nfin = editfin.Text;
            }
            catch
            {
                nini = "";
                nfin = "";
            }

            // Clears any query state left from the previous load before the custom load runs, so
            // filters do not pile up across reloads.
            erpVencimientosServiciosCollection1.QueryReset();
            erpVencimientosServiciosCollection1.CustomCargarVencimientos(nini, nfin, editCltDesde.Text, editCltHasta.Text, editNumSerie.Text);

            try
            {
                // Binds the grid only on the first load that returns rows. If that load returns
                // nothing, the grid stays unbound until a later load brings rows; once bound,
                // later loads only refresh.
                if (erpVencimientosServiciosCollection1.Count != 0)
                    if (GridVencimientos.DataSource == null)
                        GridVencimientos.DataSource = erpVencimientosServiciosCollection1;
                
            }
            catch
            {

            }
            // Needed because a reload refills the already bound collection instead of assigning a
            // new source, so the grid would not repaint otherwise.
            GridVencimientos.RefreshDataSource();
        }

        /// <summary>
        /// Same load as recargaConFiltro, but it also clears sorting and column filters and moves
        /// to the first row, so the user's grid arrangement is reset.
        /// </summary>
        private void recarga()
        {
            String nini, nfin;
            try
            {
                DateTime n = DateTime.Parse(editini.Text);
                n = DateTime.Parse(editfin.Text);

                nini = editini.Text;
                nfin = editfin.Text;
            }
            catch
            {
                nini = "";
                nfin = "";
            }

            erpVencimientosServiciosCollection1.QueryReset();
            erpVencimientosServiciosCollection1.CustomCargarVencimientos(nini, nfin, editCltDesde.Text, editCltHasta.Text, editNumSerie.Text);
            
            gridView1.ClearSorting();
            gridView1.ClearColumnsFilter();

            try
            {
                if (erpVencimientosServiciosCollection1.Count != 0)
                    if (GridVencimientos.DataSource == null)
                        GridVencimientos.DataSource = erpVencimientosServiciosCollection1;
                
            }
            catch
            {

            }
            GridVencimientos.RefreshDataSource();

            gridView1.MoveFirst();
        }

        /// <summary>
        /// Clears the start date when it does not parse in the current culture. Validation is never
        /// cancelled, so focus can still leave the editor and an empty date simply means no date
        /// limit on the next load.
        /// </summary>
        private void editini_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime n = DateTime.Parse(editini.Text);
            }
            catch
            {
                editini.Text = "";
            }
        }

        /// <summary>
        /// Same rule for the end date: unparseable text becomes empty rather than blocking focus.
        /// </summary>
        private void editfin_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime n = DateTime.Parse(editfin.Text);
            }
            catch
            {
                editfin.Text = "";
            }
        }

        /// <summary>
        /// Runs form validation first so the date editors are cleaned before a load. If any
        /// Validating handler cancels, nothing is loaded.
        /// </summary>
        private void btnAnadir_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
            {
                return;
            }

            // The progress window runs on its own thread while the load runs on the UI thread;
            // FinalizarHilo(5000) is called in both the success and the error branch.
            HiloNuevoCN m = new HiloNuevoCN();
            m.HiloDeCarga(() => new frmBarraProgreso("Cargando Cuotas de Servicios."));
            
                try 
                { 
                    recargaConFiltro();
                    m.FinalizarHilo(5000);
                }
                catch
                { 
                    m.FinalizarHilo(5000);
                    // After a failed load both dates are cleared, so the next attempt runs with no
                    // date limits.
                    editini.Text = ""; 
                    editfin.Text = ""; 
                    MessageBox.Show("error de filtro"); 
                }
            
        }

        /// <summary>
        /// Same reload as the add button, but without calling Validate first and without clearing
        /// the dates on failure.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            HiloNuevoCN m = new HiloNuevoCN();
            m.HiloDeCarga(() => new frmBarraProgreso("Cargando Cuotas de Servicios."));

            try
            {
                recargaConFiltro();
                m.FinalizarHilo(5000);
            }
            catch 
            {
                m.FinalizarHilo(5000);
                MessageBox.Show("error inexperado"); 
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each shortcut is checked in its own if-block, so the checks do not depend on each other.
        /// The new and save keys run different handlers in extinguisher mode, and save is ignored
        /// when Ctrl is held.
        /// </summary>
        private void FrmVencimientosServicios_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == KeyData.trefrescar){
                bRefrescar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            // Outside extinguisher mode this opens a new record through the navigator handler; in
            // extinguisher mode it starts a normal revision instead.
            if(e.KeyCode == KeyData.tnuevo){
                if(!KeyData.Soy_Extintor)
                bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                else
                    btnrevisionnormal_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                if(!KeyData.Soy_Extintor)
                    toolStripButton3_Click(sender, new EventArgs());
                else
                    RevisionBtn_Click(sender, new EventArgs());
                e.Handled = true;
            }
            // Marks the key as handled before closing, so nothing else acts on the Escape once the
            // form starts to close.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if(e.KeyCode == KeyData.tbusca){
                bBuscar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            // Ctrl+A shows or hides the delivery-note button, but only in extinguisher mode, where
            // the Load handler hides it by default.
            if (e.Control && e.KeyCode == Keys.A && KeyData.Soy_Extintor)
            {
                btnalbaran.Visible = !btnalbaran.Visible;
            }

            // Ctrl with the export key shows or hides the editing buttons: entry, modify and
            // delete outside extinguisher mode, or delete and change in extinguisher mode.
            // Pressing it again switches them back.
            if (e.Control && e.KeyCode == KeyData.texporta)
            {
                if (!KeyData.Soy_Extintor)
                {
                    btnentrada.Visible = !btnentrada.Visible;
                    btnmodifica.Visible = !btnmodifica.Visible;
                    btneliminar.Visible = !btneliminar.Visible;

                }
                else
                {
                    btneliminar.Visible = !btneliminar.Visible;
                    btncambio.Visible = !btncambio.Visible;
                }
            }
        }
    }
}
