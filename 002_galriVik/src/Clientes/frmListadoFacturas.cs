/*
 * Lists the invoices issued to one client in a DevExpress grid and opens a per-invoice action
 * dialog from the selected row. The constructor loads the client row by its code, and the Load
 * handler fills the invoice collection for that code, records the grid's starting layout, builds
 * the saved-layout menu and applies permissions. Saved grid layouts are stored per window, grid
 * and user, and choosing one from the menu restores it into gridView1. The action dialog's flags
 * pick the follow-up: delivery notes, printing, receipts, line details, due dates or accounting,
 * and then the sent and listed marks are written to every delivery note of the invoice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaDatos;
using TiendaComun;
using TiendaNegocio;

namespace galriVik.Clientes
{
    public partial class frmListadoFacturas : ControlFormulario.FormBase
    {
        #region Declaraciones privadas de datos
        /// <summary>
        /// Client code given to the constructor; it keys both the client load and the invoice
        /// collection load in the Load handler.
        /// </summary>
        private string _sCodCliente;

        /// <summary>
        /// Row 0 of the client dataset filled in the constructor; CargarFacturas takes the invoice
        /// data from its CargarFacturasAsociadas member.
        /// </summary>
        private ClienteDS.ERP_CLIENTERow _datosCliente = null;
        /// <summary>
        /// Set only by CargarFacturas and bound to eRP_FACTURA_CLIENTEBindingSource, so the binding
        /// source shows the data from the most recent reload.
        /// </summary>
        private FacturaDS facturaDS;

        /// <summary>
        /// Holds gridView1's layout as saved in the Load handler, rewound to position 0 so it can
        /// be read again from the start.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        #endregion

        private System.Windows.Forms.BindingSource eRP_FACTURA_CLIENTEBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        /// <summary>
        /// Filled in the Load handler with every invoice of _sCodCliente, including delegation
        /// data; SeleccionFactura casts the focused grid row to an item of this collection.
        /// </summary>
        private BusinessObjects.ErpFacturasEmitidasCollection erpFacturasEmitidasCollection1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registrarFechaDeEnvíoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registrarFechaDeRecepciónToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl xtra;
        /// <summary>
        /// View whose layout is saved to str, rebuilt from stored bytes by
        /// listaConfiguraciones_Click_1 and queried for the focused invoice by SeleccionFactura.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colSerieFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colIdResumenFac1;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicioFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colCliNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCliRazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colCliIdentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPagoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colCliCalleFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliLocalidadFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliProvinciaFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliPaisFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCLiNombreLocalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colCliNombrePais;
        private DevExpress.XtraGrid.Columns.GridColumn colCliNombreProvincia;
        private DevExpress.XtraGrid.Columns.GridColumn colCliCodPostalFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliTipoCalleFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliOLocalidadFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoOpera;
        private DevExpress.XtraGrid.Columns.GridColumn colAgente;
        private DevExpress.XtraGrid.Columns.GridColumn colBase1;
        private DevExpress.XtraGrid.Columns.GridColumn colIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colRec1;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaEnvSilicie;
        private DevExpress.XtraGrid.Columns.GridColumn colSilicie;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec1;
        private DevExpress.XtraGrid.Columns.GridColumn colBase2;
        private DevExpress.XtraGrid.Columns.GridColumn colIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colIdLiquidacion;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colRec2;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec2;
        private DevExpress.XtraGrid.Columns.GridColumn colBase3;
        private DevExpress.XtraGrid.Columns.GridColumn colIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colRec3;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec3;
        private DevExpress.XtraGrid.Columns.GridColumn colCecontaContab;
        private DevExpress.XtraGrid.Columns.GridColumn colCobrado;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colpdte;
        /// <summary>
        /// Its caption becomes "Nombre Barco" in the Load handler when KeyData.Soy_Buque is set.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn coldelega;
        private DevExpress.XtraGrid.Columns.GridColumn coldescdelega;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalcobrar;
        private DevExpress.XtraGrid.Columns.GridColumn colnomobra;
        private DevExpress.XtraGrid.Columns.GridColumn colnumobra;
        private DevExpress.XtraGrid.Columns.GridColumn CodDep;
        private DevExpress.XtraGrid.Columns.GridColumn NomDep;
        private DevExpress.XtraGrid.Columns.GridColumn colestadocobro;
        private DevExpress.XtraGrid.Columns.GridColumn colporcengaran;
        private DevExpress.XtraGrid.Columns.GridColumn coltotaliquido;
        private DevExpress.XtraGrid.Columns.GridColumn colimpogarantia;
        private DevExpress.XtraGrid.Columns.GridColumn coltitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colexpediente;
        private DevExpress.XtraGrid.Columns.GridColumn collicitacion;
        private DevExpress.XtraGrid.Columns.GridColumn colenvio;
        private DevExpress.XtraGrid.Columns.GridColumn colreprelegal;
        private DevExpress.XtraGrid.Columns.GridColumn colideflegal;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreFpago;
        private DevExpress.XtraGrid.Columns.GridColumn NTipoOperacion;
        /// <summary>
        /// Disposed in the Load handler when Existe_cfg("coche.cfg") returns false, which removes
        /// the column from the grid.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colfechaenvio;
        private DevExpress.XtraGrid.Columns.GridColumn colfecharecepcion;
        private DevExpress.XtraGrid.Columns.GridColumn coltotbase;
        private DevExpress.XtraGrid.Columns.GridColumn colobservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaenviocliente;
        private DevExpress.XtraGrid.Columns.GridColumn colbase4;
        private DevExpress.XtraGrid.Columns.GridColumn colimpiva4;
        private DevExpress.XtraGrid.Columns.GridColumn coliva4;
        private DevExpress.XtraGrid.Columns.GridColumn colrec4;
        private DevExpress.XtraGrid.Columns.GridColumn colimprec4;
        private DevExpress.XtraGrid.Columns.GridColumn colbase5;
        private DevExpress.XtraGrid.Columns.GridColumn coliva5;
        private DevExpress.XtraGrid.Columns.GridColumn colimpiva5;
        private DevExpress.XtraGrid.Columns.GridColumn colrec5;
        private DevExpress.XtraGrid.Columns.GridColumn colimprec5;
        private DevExpress.XtraGrid.Columns.GridColumn colimpordita;
        private DevExpress.XtraGrid.Columns.GridColumn colperidodita;
        private System.Windows.Forms.BindingNavigator eRP_FACTURA_CLIENTEBindingNavigator;
        /// <summary>
        /// Enabled only when the current user has the "EXPORTAR A EXCEL" permission; the export
        /// shortcut in KeyUp checks this same Enabled flag.
        /// </summary>
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton btnsaldar;
        private System.Windows.Forms.ToolStripButton btnfactura;
        private System.Windows.Forms.ToolStripButton btnimprimirsindetalle;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripButton btnActualizaDatosCliente;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btndevolver;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnmodifampli;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        /// <summary>
        /// Menu whose drop-down items are the saved layouts; each item's Tag carries the
        /// configuration id that listaConfiguraciones_Click_1 parses.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The client code must match an existing client: the constructor reads row 0 of the loaded
        /// client table, and an empty table makes that indexer throw.
        /// </summary>
        public frmListadoFacturas(string cli)
        {
            // The decimal count comes from the company settings and is set before
            // InitializeComponent builds the controls.
            _decimales = EmpresaData.DECIMALES; 
            InitializeComponent();            _sCodCliente = cli;            ClienteDS datosCliente = new ClienteDS();            ClienteCN.CargarCliente(datosCliente, _sCodCliente);

            // Only the first client row is kept; with a unique code there is one row.
            this._datosCliente = datosCliente.ERP_CLIENTE[0];
        }

        private void frmListadoFacturas_Load(object sender, EventArgs e)
        {
            // Ship mode relabels the delegation-name column; nothing else about the grid changes.
            if (KeyData.Soy_Buque )
                coldescdelega.Caption = "Nombre Barco";

            // The invoices are loaded before the layout is saved, so str captures the layout as it
            // stands after loading. The configuration menu is filled before cargarCondefecto
            // applies the default layout, and the Existe_cfg check comes last. Any error from
            // disposing colfechaenvio is caught and ignored.
            erpFacturasEmitidasCollection1.Custom_Carga_Todas_Facturas_Con_Delegaciones_listado(_sCodCliente);            gridView1.SaveLayoutToStream(str);            str.Seek(0, System.IO.SeekOrigin.Begin);            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));            if (!Existe_cfg("coche.cfg"))            {                try                {                    colfechaenvio.Dispose();                }                catch                { }            }
            // Runs after the grid is set up, so the Excel button state reflects the current user
            // every time the form opens.
            Permisos();

        }
        /// <summary>
        /// Gives the Excel button the result of the permission lookup for the logged-in user, so
        /// the user cannot click it and KeyUp does not fire its shortcut without that right.
        /// </summary>
        private void Permisos()        {
            
            bExcel.Enabled = BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(galriVik.mainSGI.UsuarioActual, "EXPORTAR A EXCEL");

        }

        /// <summary>
        /// Reloads the client's associated invoices and rebinds them. ResetBindings(false)
        /// refreshes the values only, because the schema of the bound data stays the same.
        /// </summary>
        private void CargarFacturas()
        {
            facturaDS = _datosCliente.CargarFacturasAsociadas;

            this.eRP_FACTURA_CLIENTEBindingSource.DataSource = facturaDS;
            this.eRP_FACTURA_CLIENTEBindingSource.ResetBindings(false);
        }


        /// <summary>
        /// Turns the address codes in the first invoice row into readable text. Locality and
        /// province codes are replaced by their names, the country name is added after the province
        /// when present, and the street type name goes in front of the street. For example,
        /// province "Madrid" with no country becomes "Madrid " with a trailing space. Only row 0 is
        /// rewritten, and the table must have at least one row.
        /// </summary>
        private void cargaDireccionEnvio(FacturaDS fac)
        {
            string localidad = DBHelper.ObtenerLocalidad(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clilocalidadFact);
            string provincia = DBHelper.ObtenerProvincia(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_cliprovinciaFact);
            string pais = "";
            // The country column is nullable, so it is looked up only when set; otherwise pais
            // stays "".
            if (!fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clipaisFactNull())
                pais = DBHelper.ObtenerPais(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clipaisFact.ToString());
            fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clilocalidadFact = localidad;
            fac.ERP_FACTURA_CLIENTE[0].albaranCliente_cliprovinciaFact = provincia + " " + pais;
            string tipo_calle = "";
            // The street is prefixed only when both the type and the street are non-null, so
            // reading either value never hits a null column.
            if (!fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clitipoCalleFactNull() && !fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clicalleFactNull())
            {
                tipo_calle = AlbaranClienteCN.ObtenerNombreCalle(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clitipoCalleFact);
                // MaxLength is raised first because assigning a string longer than a DataColumn's
                // MaxLength throws. The bound is type length + street length + 1 for the space,
                // which always fits the trimmed result.
                fac.ERP_FACTURA_CLIENTE.albaranCliente_clicalleFactColumn.MaxLength = tipo_calle.Length + fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact.Length + 1;
                fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact = tipo_calle.Trim() + " " + fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact.Trim();
                // Trimmed a second time in case the type name was blank, which would leave a
                // leading space.
                fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact = fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact.Trim();
            }
        }


        /// <summary>
        /// Builds a list of the line's serial numbers and stores it in the
        /// AlbCliLinea_AlmacenNombre column, which is cleared to "" first. The series table is
        /// scanned in full for every line, so the cost grows with lines × series.
        /// </summary>
        private void CargaNumerosSerie(FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow linea, FacturaDS.ERP_FACT_LINEA_SERIESDataTable Series)
        {
            linea.AlbCliLinea_AlmacenNombre = "";
            string texto = "";
            
            foreach (FacturaDS.ERP_FACT_LINEA_SERIESRow r in Series)
            {
                // The match is on the line id against the serial row's line foreign key.
                if (linea.AlbCliLinea_Id == r.lineaSerie_linea_fk)
                    texto += r.lineaSerie_numSerie + ", ";
            }
            // With no matching serial the column stays "". Otherwise the trailing ", " is cut and
            // the list is wrapped in parentheses: serials A1 and B2 give "A1, B2, " and then "(A1,
            // B2)".
            if (texto.Length > 0)
            {
                texto = "(" + texto.Substring(0, texto.Length - 2) + ")";
                // The column limit is widened only when the text is longer, so setting the value
                // below does not throw.
                if (texto.Length > linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength)
                    linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength = texto.Length;
                linea.AlbCliLinea_AlmacenNombre = texto;
            }
        }

        /// <summary>
        /// Applies CargaNumerosSerie to every line of the invoice dataset, using the dataset's own
        /// series table.
        /// </summary>
        private void CargaNumerosS(FacturaDS fac)
        {
            
            foreach (FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow linea in fac.ERP_FACTURA_CLIENTE_LINEAS)
            {
                CargaNumerosSerie(linea, fac.ERP_FACT_LINEA_SERIES);
            }
        }

        /// <summary>
        /// Returns true as soon as any line has a non-null discount percentage above zero and stops
        /// scanning there. An empty table, or lines with only null or zero discounts, give false.
        /// </summary>
        bool haydescuentos(FacturaDS.ERP_FACTURA_CLIENTE_LINEASDataTable lineas)
        {
            bool hay = false;
            foreach (FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow lin in lineas)
            {
                if (!lin.IsAlbCliLinea_PorcDtoNull())
                    if (lin.AlbCliLinea_PorcDto > 0)
                    {
                        hay = true;
                        break;
                    }
            }
            return hay;
        }

        private void btnfactura_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Deletes the invoice under the binding source's current item after the user confirms.
        /// Only Yes proceeds; No and Cancel do nothing.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {

            if (this.eRP_FACTURA_CLIENTEBindingSource.Current != null)
            {
                if (System.Windows.Forms.MessageBox.Show("¿Desea eliminar la factura seleccionada?", "Eliminar Factura", System.Windows.Forms.MessageBoxButtons.YesNoCancel,System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The current item is a DataRowView, and its Row is cast to the typed invoice
                    // row to read number, series and fiscal year.
                    FacturaDS.ERP_FACTURA_CLIENTERow row = (FacturaDS.ERP_FACTURA_CLIENTERow)((DataRowView)this.eRP_FACTURA_CLIENTEBindingSource.Current).Row;

                    // The invoice is identified by number, series and fiscal year; afterwards
                    // CargarFacturas reloads the list so the deleted row disappears.
                    FacturasCN.EliminarFacturaCliente(row.albaranCliente_numeroFactura, row.albaranCliente_serieFactura, row.albaranCliente_facturaEjercicio);

                    CargarFacturas();
                }
            }
        }

        /// <summary>
        /// PreviewKeyDown sees Escape before the focused control handles it, so the form closes
        /// even when a child control would use that key.
        /// </summary>
        private void frmListadoFacturas_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();

        }

        /// <summary>
        /// Escape closes the form here as well. The export key configured in KeyData.texporta runs
        /// the Excel export only when the button is enabled, and the print key calls
        /// btnfactura_Click. Both set Handled so the key goes no further.
        /// </summary>
        private void frmListadoFacturas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();

            if (e.KeyCode == KeyData.texporta && bExcel.Enabled)
            {
                bExcel_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.timprime)
            {
                btnfactura_Click(sender, new EventArgs());
                e.Handled = true;
            }

        }

        private void eRP_FACTURA_CLIENTEDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        { }
        private void tsBttModificarRejilla_Click(object sender, EventArgs e)
        { }
        private void btnguardarvista_Click(object sender, EventArgs e)
        { }
        private void btnCargarRejilla_Click(object sender, EventArgs e)
        { }
        /// <summary>
        /// Saves the DataGridView layout as a named configuration for the current user. An empty
        /// name cancels with a message. The layout is serialized to bytes, the user id is looked up
        /// by login (the login must exist, since row 0 is read), and the new row is added to the
        /// dataset already filled with that user's configurations for this window and grid.
        /// </summary>
        private void guardaRegilla(Form ventana, DataGridView dvl)
        {
            string texto = Genericas.InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);
            if (texto != "")
            {
                ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
                byte[] fichero = Funciones.escribeXML(dvl);
                UsuarioDSTableAdapters.UsuarioDA daUsuario = new UsuarioDSTableAdapters.UsuarioDA();
                UsuarioDS dsUsuario = new UsuarioDS();
                daUsuario.FillByLogin(dsUsuario.ERP_USUARIO, EmpresaData.Usuario);
                bool defecto = false;
                ConfiguracionRejillaCN.ObtenerConfiguraciones(ds, ventana.Name, dvl.Name, dsUsuario.ERP_USUARIO.Rows[0][dsUsuario.ERP_USUARIO.usuario_idColumn].ToString());
                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row = ds.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                // New configurations start as non-default; the question below can promote this one
                // afterwards.
                row.configuracion_rejilla_defecto = defecto;
                row.configuracion_rejilla_nombre = texto;
                row.configuracion_rejilla_rejilla = dvl.Name;
                row.configuracion_rejilla_usuario = dsUsuario.ERP_USUARIO[0].usuario_id;
                // The window name comes from this form rather than from the ventana parameter.
                row.configuracion_rejilla_ventana = this.Name;
                row.configuracion_rejilla_xml = fichero;
                ds.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(row);
                ConfiguracionRejillaCN.guardarConfiguracion(ds);
                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Runs after guardarConfiguracion so the new row's ID_CONFIGURACION is used to
                    // mark it as default.
                    ConfiguracionRejillaCN.establecerDefecto(ds, row.ID_CONFIGURACION);
                }
                rellenaListaConfiguraciones();
            }
            else
            {
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void rellenaListaConfiguraciones()
        {

        }

        /// <summary>
        /// Applies the saved layout chosen in the menu. Items with a null Tag are ignored. Every
        /// other click first unchecks all items, so a Tag of "" just clears the selection. Any
        /// other Tag is parsed as an integer configuration id.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            if (menu.Tag != null)
            {
                // Each drop-down entry is cast to ToolStripMenuItem, so the menu is expected to
                // hold only menu items.
                foreach (ToolStripMenuItem items in listaConfiguraciones.DropDownItems)
                {
                    items.Checked = false;
                }
                if (menu.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA daUsuario = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS dsUsuario = new UsuarioDS();
                    daUsuario.FillByLogin(dsUsuario.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(menu.Tag.ToString()));
                    // The stored layout bytes from the first returned row are wrapped in a stream
                    // that RestoreLayoutFromStream reads into gridView1.
                    System.IO.MemoryStream str = new System.IO.MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(str);

                    BusinessObjects.ErpConfiguracionRejilla cr = new BusinessObjects.ErpConfiguracionRejilla();
                    // The configuration is loaded again as a business object; when its
                    // ConfiguracionRejillaRow value is set, it becomes both the row height and the
                    // footer panel height, and when null the restored heights stay as they are.
                    if (cr.LoadByPrimaryKey(int.Parse(menu.Tag.ToString())))
                        if (cr.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = cr.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = cr.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    // Only the applied item stays checked, which shows the active layout in the
                    // menu.
                    menu.Checked = true;
                }
            }
        }

        private void cargarCondefecto()
        {
        }

        private void eRP_FACTURA_CLIENTEBindingNavigator_RefreshItems(object sender, EventArgs e)
        {
        }
        private void eRP_FACTURA_CLIENTEDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Opens the action dialog for the focused invoice and carries out the choices made there.
        /// The invoice is reloaded in full by number, series and year, so the dialog works on a
        /// fresh row and not on the grid item. With no selection, or when the reload finds nothing,
        /// a message is shown and nothing else happens.
        /// </summary>
        private void SeleccionFactura()
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ninguna factura selecccionada");
                return;
            }
            // The focused row is used even when several rows are selected; it must be an
            // ErpFacturasEmitidas item from the bound collection.
            BusinessObjects.ErpFacturasEmitidas EF = (BusinessObjects.ErpFacturasEmitidas)gridView1.GetFocusedRow();
            FacturaDS ds = new FacturaDS();
            FacturasCN.CargarFactura(ds, EF.NumeroFactura.Value, EF.SerieFactura, EF.EjercicioFactura.Value.ToString());
            FacturaDS.ERP_FACTURA_CLIENTERow row;
            if (ds.ERP_FACTURA_CLIENTE.Count == 0)
            {
                mbox.msgbox("No se ha podido cargar la factura", false);
                return;
            }
            row = ds.ERP_FACTURA_CLIENTE[0];
            /*Mostramos el formunlario que nos muestra las acciones sobre la factura*/
            galriVik.Facturas.frmAccionFactura albaran = new galriVik.Facturas.frmAccionFactura(row);
            
            // Only OK triggers an action. Ver_Albaran and Imprime return straight away; receipts,
            // details and due dates are independent ifs, so several can open one after another
            // before the delivery notes are updated.
            if (albaran.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (albaran.Ver_Albaran)
                {
                    BusinessObjects.ErpAlbaranClienteCollection c = new BusinessObjects.ErpAlbaranClienteCollection();
                    // Finds the delivery notes whose invoice foreign key is this invoice's id.
                    // Exactly one opens its detail form; none or several open the list filtered by
                    // the invoice. The method returns in either case.
                    c.Query.Where(c.Query.AlbaranClienteFacturaFk == EF.IdFactura.Value);
                    if (c.Query.Load())
                    {
                        if (c.Count == 1)
                        {
                            galriVik.AlbaranCliente.frmDatosAlbaran da = new galriVik.AlbaranCliente.frmDatosAlbaran(c[0].AlbaranClienteId.GetValueOrDefault());
                            da.ShowDialog();
                            da.Dispose();
                        }
                        else
                        {
                            frmListadoAlbaranes la = new frmListadoAlbaranes(EF.IdFactura.Value);
                            la.ShowDialog();
                            la.Dispose();
                        }
                    }
                    return;
                }
                if (albaran.Imprime)
                {
                    btnfactura_Click_1(btnfactura, new EventArgs());
                    return;
                }
                if (albaran.VerRecibos)
                {
                    // The invoice is read again here so the receipts list receives its number,
                    // series, year and client code from a fresh row.
                    FacturaDS ds2 = new FacturaDS();
                    FacturasCN.CargarFactura(ds2, EF.NumeroFactura.Value, EF.SerieFactura, EF.EjercicioFactura.Value.ToString());
                    frmListadoRecibos f = new frmListadoRecibos(ds2.ERP_FACTURA_CLIENTE[0].albaranCliente_numeroFactura, ds2.ERP_FACTURA_CLIENTE[0].albaranCliente_serieFactura, ds2.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaEjercicio, ds2.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente, -1);
                    f.ShowDialog();
                    f.Dispose();
                }
                if (albaran.VerDetalles)
                {
                    galriVik.Facturas.frmDetalleLineasFacturaNew daf = new galriVik.Facturas.frmDetalleLineasFacturaNew(EF.IdFactura.Value);
                    daf.ShowDialog();
                    daf.Dispose();
                }
                if (albaran.Ver_Vencimientos)
                {
                    galriVik.Facturas.Vencimientos.frmVencimientosEmitidas vp = new galriVik.Facturas.Vencimientos.frmVencimientosEmitidas(EF.NumeroFactura.Value, EF.SerieFactura, EF.EjercicioFactura.Value.ToString(), true, -1);
                    // The due-date window is at least as wide as the primary screen's working
                    // area, and keeps its own height.
                    vp.MinimumSize = new System.Drawing.Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Width, vp.Size.Height);
                    vp.ShowDialog();
                    vp.Dispose();
                }
                AlbaranClienteDS cds = new AlbaranClienteDS();
                int i = 0;
                // Clears the transferred flag on every delivery note of the invoice and saves, so
                // those notes no longer count as transferred.
                if (albaran.VerContabilidad)
                {
                    AlbaranClienteCN.ObtenerTodosAlbFactura(cds, EF.NumeroFactura.Value, EF.SerieFactura, EF.EjercicioFactura.Value.ToString());
                    for (i = 0; i < cds.ERP_ALBARAN_CLIENTE.Count; i++)
                    {
                        cds.ERP_ALBARAN_CLIENTE[i].albaranCliente_traspasado = false;
                    }
                    AlbaranClienteCN.ActualizarDatos(cds, mainSGI.DependActual);
                }
                // Runs on every OK that did not return early: the sent and listed marks from the
                // dialog are copied to every delivery note of the invoice, saved for the current
                // department, and mirrored on the loaded invoice row.
                AlbaranClienteCN.ObtenerTodosAlbFactura(cds, row.albaranCliente_numeroFactura, row.albaranCliente_serieFactura, row.albaranCliente_facturaEjercicio);
                for (i = 0; i < cds.ERP_ALBARAN_CLIENTE.Count; i++)
                {
                    cds.ERP_ALBARAN_CLIENTE[i].albaranCliente_Enviado = albaran.Enviado;
                    cds.ERP_ALBARAN_CLIENTE[i].albaranCliente_Listado = albaran.Listado;
                }
                AlbaranClienteCN.ActualizarDatos(cds, mainSGI.DependActual);
                row.albaranCliente_Enviado = albaran.Enviado;
                row.albaranCliente_Listado = albaran.Listado;
            }
            albaran.Dispose();

        }

        /// <summary>
        /// Enter on the grid opens the invoice actions, but only while the binding source has a
        /// current item.
        /// </summary>
        private void eRP_FACTURA_CLIENTEDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.eRP_FACTURA_CLIENTEBindingSource.Current != null)
                {
                    SeleccionFactura();                    
                }
            }
        }
    }
}
