/*
 * A modal dialog for picking which serial numbers of one product go out on a warehouse request
 * line. The constructor stores the request and the line and takes the quantity to deliver. Load
 * saves the grid's starting layout, removes the extinguisher columns when that mode is off,
 * applies saved views and calls recarga to fill and pre-tick the grid from Id_Series, so callers
 * must set Id_Series before the form loads. Clicking a row or pressing Enter toggles it, and
 * Aceptar closes with OK only when the ticked count equals the quantity, leaving the ids in
 * Seleccionados. The file also has helpers that turn serial data into warehouse entry movements.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel.Design;

using galriVik;
using galriVik.Genericas;
using ControlFormulario;

using TiendaNegocio;
using TiendaDatos;
using BusinessObjects;

using TiendaNegocioAlmacen;
using System.IO;
using TiendaComun;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Almacenes
{
    /// <summary>
    /// Opened with a request and one of its lines, and read back through Seleccionados after
    /// DialogResult.OK.
    /// </summary>
    public class frmSeleccionaSerie : ControlFormulario.FormBase
    {
        // Datasets de los datos a mostrar en el formulario
        TiendaDatos.AlbaranClienteDS m_dsAlbaran;
        int m_iLineaId = 0;

        /// <summary>
        /// Delivery quantity of the line, cast to int, or 0 when the line has none. It may be
        /// negative, so acceptance compares against its absolute value.
        /// </summary>
        private int cantidad = 0;

        private List<string> Art_Series = new List<string>();
        /// <summary>
        /// Ids to pre-tick when the grid loads. recarga also passes them to
        /// CustomCargarSeleccionSeries.
        /// </summary>
        public List<int> Id_Series = new List<int>();

        /// <summary>
        /// Result of the dialog: ids of the ticked serials, rebuilt on every Aceptar.
        /// </summary>
        public List<int> Seleccionados = new List<int>();

        /// <summary>
        /// Typed dataset that estaNumero searches.
        /// </summary>
        private ProductosDS productosDS;
        /// <summary>
        /// Snapshot of the grid layout taken in Load before any saved view is applied.
        /// desactivarVista restores from it and rewinds it so it can be reused.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();

        /// <summary>
        /// Both defaults are replaced by the constructor arguments.
        /// </summary>
        ErpPeticionAlmacen peticion = new ErpPeticionAlmacen();
        ErpVistaPeticionesLineas linea = new ErpVistaPeticionesLineas();
        public frmSeleccionaSerie(ErpPeticionAlmacen pet, ErpVistaPeticionesLineas l)
        {
            InitializeComponent();
            peticion = pet;
            linea = l;
            // A null delivery quantity becomes 0, and then Aceptar only succeeds with nothing
            // ticked.
            cantidad = (int)l.PeticionLineaCantidadEntrega.GetValueOrDefault();

        }

        /// <summary>
        /// Form.Validate checks the focused control first, and a failed check leaves the dialog
        /// open without reading the grid.
        /// </summary>
        private void bttAceptar_Click(object sender, EventArgs e)
        {
            if (Validate() == false)
            {
                return;
            }

            // Commits any pending edit on the binding source so the flags read below are current.
            eRP_PRODUCTO_SERIEBindingSource.EndEdit();

            // Cleared so that pressing Aceptar again after a failed count does not add to the
            // previous list.
            Seleccionados.Clear();
            foreach (ErpProductoSerie item in erpProductoSerieCollection1)
            {
                if (item.ProdSerieSeleccionado.GetValueOrDefault())
                {
                    // A null id is stored as 0.
                    Seleccionados.Add(item.ProdSerieId.GetValueOrDefault());
                }
            }
            // Example: cantidad -3 needs exactly 3 ticked rows. With 2 ticked the message is shown
            // and the form stays open for more changes.
            if (Seleccionados.Count != Math.Abs(cantidad))
            {
                MessageBox.Show("Especifique tantas referencias como cantidad", "Validación Datos");
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// Reloads the candidate serials from the request's origin warehouse, the line's product
        /// code, Id_Series and the request state (null state passed as 0), then rebinds the grid.
        /// </summary>
        private void recarga()

        {
            // Resets the collection's previous query so the load below starts fresh.
            erpProductoSerieCollection1.QueryReset();

            erpProductoSerieCollection1.CustomCargarSeleccionSeries(peticion.PeticionAlmOrigen, this.linea.Codproducto, Id_Series, peticion.PeticionEstado.GetValueOrDefault());

            // State 4 skips pre-ticking. A null state compares as not equal to 4, so it still
            // pre-ticks.
            if (peticion.PeticionEstado != 4)
            {
                if (Id_Series.Count > 0)
                {
                    foreach (int id in Id_Series)
                    {
                        foreach (ErpProductoSerie item in erpProductoSerieCollection1)
                        {
                            // A row with a null id never matches. The break stops after the first
                            // match, so each id ticks at most one row.
                            if (item.ProdSerieId == id)
                            {
                                item.ProdSerieSeleccionado = true;
                                break;
                            }
                        }
                    }
                }
            }
            // ResetBindings(false) tells the grid that values changed but the schema did not, so
            // the new ticks are redrawn.
            eRP_PRODUCTO_SERIEBindingSource.DataSource = erpProductoSerieCollection1;
            eRP_PRODUCTO_SERIEBindingSource.ResetBindings(false);

        }

        /// <summary>
        /// Order matters: the layout is saved before columns are removed and before the default
        /// saved view is applied, so str keeps the designer layout.
        /// </summary>
        private void frmSeleccionaSerie_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            // Outside extinguisher mode the agent, efficacy, manufacturer and capacity columns are
            // removed and the form is narrowed to 600.
            if (!KeyData.Soy_Extintor)
            {
                this.colcodagente.Dispose();
                this.colcodeficacia.Dispose();
                this.colcodeficacia.Dispose();
                this.colcodfabri.Dispose();
                this.colnomagente.Dispose();
                this.colNomeficacia.Dispose();
                this.colnomfabri.Dispose();
                this.colProdSerieCapacidad.Dispose();
                this.colProdSerieAgente.Dispose();
                this.colProdSerieEficacia.Dispose();
                this.colProdSerieFabricante.Dispose();
                this.Width = 600;
            }
            // Fills the "Cargar vista" menu with saved grid configurations, each wired to
            // listaConfiguraciones_Click_1, then applies the default one before the data is
            // loaded.
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
            recarga();
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Linear scan of productosDS for an exact, case-sensitive match on the serial number.
        /// Deleted rows are skipped because reading their fields throws.
        /// </summary>
        private bool estaNumero(string numero)
        {
            foreach (ProductosDS.ERP_PRODUCTO_SERIERow row in productosDS.ERP_PRODUCTO_SERIE)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (row.prodSerie_NumSerie == numero)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Takes the next number of the given counter for the year inside its own transaction on
        /// the common connection and commits it. On any exception it rolls back if a transaction
        /// was begun and returns -1.
        /// </summary>
        private static int secuenciaDOC(TiendaComun.Enumerados.TipoContador contador, string sEjercicio)
        {
            int secuencia = -1;
            SqlTransaction tran = null;
            try
            {
                SqlConnection con = new SqlConnection(TiendaComun.ConfigSQL.Comun);
                con.Open();
                tran = con.BeginTransaction();

                TiendaDatos.ContadorDSTableAdapters.ContadorDA contadorTableAdapter = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
                contadorTableAdapter._estableceTransaccionAdapter(tran);
                secuencia = contadorTableAdapter.SiguienteNumero(contador, sEjercicio, "", TiendaComun.EmpresaData.Empresa);

                tran.Commit();
            }
            catch
            {
                if (tran != null)
                {
                    tran.Rollback();
                }
                secuencia = -1;
            }
            return secuencia;
        }

        /// <summary>
        /// Each key of datos_series is a serial, and its list needs at least 7 entries. A serial is
        /// entered only when entry 5 is "1" and entry 6 is not, e.g. [...,"1","0"] qualifies but
        /// [...,"1","1"] does not.
        /// </summary>
        private void genera_movimiento_entrada(Dictionary<string, List<string>> datos_series, TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineaSel)
        {
            if (datos_series.Count > 0)
            {
                List<string> l = new List<string>(datos_series.Keys);
                List<string> zombies = new List<string>();

                foreach (string serie in l)
                {
                    List<string> datos = datos_series[serie];
                    //mIrar si es nueva 
                    if (datos[6] != "1" && datos[5] == "1")
                        zombies.Add(serie);
                }
                // The movement number comes from the warehouse counter for the current calendar
                // year.
                int numMvto = secuenciaDOC(TiendaComun.Enumerados.TipoContador.NumeracionAlmacen, DateTime.Now.Year.ToString());
                string codAlmacen = lineaSel.AlbCliLinea_CodAlmacen;

                ErpProducto prod = new ErpProducto();
                prod.Query.Where(prod.Query.ProductoCodigo.Equal(lineaSel.AlbCliLinea_CodArticulo));
                // If no product has the line's article code, no movement is generated. If the
                // product exists but no serial qualified, the entry is still requested with a
                // count of 0.
                if (prod.Query.Load())
                {
                    string codTalla = "";
                    // The two sale prices and the purchase price are turned into text with
                    // Convert.ToString, so they follow the current culture's number format.
                    string precioCosteConIva = Convert.ToString(prod.ProductoPrecioVenta1SinIva.Value);
                    string precio = Convert.ToString(prod.ProductoPrecioVenta1.Value);
                    string lote = "";
                    string temporada = "";
                    string referencia = "Entrada a almacén desde Albarán Cliente";
                    string[] series = new string[zombies.Count];
                    int i1 = 0;
                    foreach (string s in zombies)
                    {
                        series[i1] = s;
                        i1++;
                    }

                    string precioCoste = Convert.ToString(prod.ProductoPrecioCompraSinIva.Value);

                    TiendaComun.Enumerados.TiposPrecioMvto tipoP = TiendaComun.Enumerados.TiposPrecioMvto.PreUltCompra;
                    int movNueva;
                    // The serial count and array come from the qualifying list, and the note text
                    // carries the delivery-note id of the line.
                    TiendaNegocio.AlmacenCN.GenerarEntradaAlmacen(numMvto, prod.ProductoCodigo, codAlmacen, codTalla, precioCosteConIva, precio, lote, temporada, referencia
                        , zombies.Count, series, tipoP, DateTime.MinValue, precioCoste, DateTime.Now, out movNueva, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Albaran_de_cliente, "Id Alb Clt: " + lineaSel.AlbCliLinea_albaran_fk.ToString() + ". ENTRADA");
                }
            }

        }
        /// <summary>
        /// Same selection and pricing as genera_movimiento_entrada, but the warehouse and article
        /// come from a site charge. The note names either the site or, when parte is true, the
        /// notice report.
        /// </summary>
        private void genera_movimiento_entrada_obra(Dictionary<string, List<string>> datos_series, ErpObrCargosMateriales lineaSel, Boolean parte)
        {
            if (datos_series.Count > 0)
            {
                List<string> l = new List<string>(datos_series.Keys);
                List<string> zombies = new List<string>();

                foreach (string serie in l)
                {
                    List<string> datos = datos_series[serie];
                    //mIrar si es nueva 
                    if (datos[6] != "1" && datos[5] == "1")
                        zombies.Add(serie);
                }
                int numMvto = secuenciaDOC(TiendaComun.Enumerados.TipoContador.NumeracionAlmacen, DateTime.Now.Year.ToString());
                string codAlmacen = lineaSel.Almacen;

                ErpProducto prod = new ErpProducto();
                prod.Query.Where(prod.Query.ProductoCodigo.Equal(lineaSel.CodigoArt));
                if (prod.Query.Load())
                {
                    string codTalla = "";
                    string precioCosteConIva = Convert.ToString(prod.ProductoPrecioVenta1SinIva.Value);
                    string precio = Convert.ToString(prod.ProductoPrecioVenta1.Value);
                    string lote = "";
                    string temporada = "";
                    string referencia = "Entrada a almacén desde Cargo Obra";
                    string[] series = new string[zombies.Count];
                    int i1 = 0;
                    foreach (string s in zombies)
                    {
                        series[i1] = s;
                        i1++;
                    }

                    string precioCoste = Convert.ToString(prod.ProductoPrecioCompraSinIva.Value);

                    TiendaComun.Enumerados.TiposPrecioMvto tipoP = TiendaComun.Enumerados.TiposPrecioMvto.PreUltCompra;

                    int movNueva;
                    string indicativo;
                    if (parte == false)
                        indicativo = "Id Obra: " + lineaSel.Obra + ". ENTRADA";
                    else
                        indicativo = "Id Parte Aviso: " + lineaSel.ParteId + ". ENTRADA";

                    TiendaNegocio.AlmacenCN.GenerarEntradaAlmacen(numMvto, prod.ProductoCodigo, codAlmacen, codTalla, precioCosteConIva, precio, lote, temporada, referencia
                        , zombies.Count, series, tipoP, DateTime.MinValue, precioCoste, DateTime.Now, out movNueva, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Albaran_de_cliente, indicativo);
                }
            }

        }
        private void genera_movimiento_entrada_Componentes(Dictionary<string, List<string>> datos_series, ErpMovimientosComponentes lineaSel, Boolean parte)
        {
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes the dialog with Cancel, so Seleccionados is not rebuilt.
        /// </summary>
        private void bttCancelar_Click(object sender, EventArgs e)
        {

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Form-level shortcuts: Escape cancels, and the save key triggers Aceptar. The save key is
        /// ignored when Control is held, so Ctrl combinations with it do not accept.
        /// </summary>
        private void frmSeleccionaSerie_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tnuevo && this.Enabled == true)
            {
                bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (this.Enabled == true && e.KeyCode == KeyData.tguarda && e.Control == false)
            {
                // Handled is set before calling Aceptar because that call may close the form.
                e.Handled = true;
                bttAceptar_Click(sender, new EventArgs());
            }

        }

        private void eRP_PRODUCTO_SERIEDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Passes this form and the current user id to maximiza_ventana. SendKeys.Flush then
        /// processes the Windows messages already queued.
        /// </summary>
        private void frmSeleccionaSerie_Shown(object sender, EventArgs e)
        {
            Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
                SendKeys.Flush();
        }

        /// <summary>
        /// The grid is not editable, so ticking is done here: the focused row's flag is flipped,
        /// with null treated as unticked. Only the focused row changes, even when several rows are
        /// selected.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpProductoSerie row = (ErpProductoSerie)gridView1.GetFocusedRow();


                if (row.ProdSerieSeleccionado.GetValueOrDefault())
                {
                    row.ProdSerieSeleccionado = false;
                }
                else
                    row.ProdSerieSeleccionado = true;
            }
            // Refreshes the grid so the changed tick is redrawn.
            eRP_PRODUCTO_SERIEBindingSource.ResetBindings(false);

        }

        private void GridSerie_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Opens the grid's column chooser.
        /// </summary>
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Hands the grid and the "Cargar vista" menu to guardaRegilla, along with the same click
        /// handler used when the menu was filled.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }

        /// <summary>
        /// A menu item's Tag holds a configuration id as text. A null Tag does nothing, an empty
        /// Tag only clears the check marks, and any other value must parse as an integer.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem customItem = (ToolStripMenuItem)sender;
            if (customItem.Tag != null)
            {
                foreach (ToolStripMenuItem t in listaConfiguraciones.DropDownItems)
                {
                    t.Checked = false;
                }

                if (customItem.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA dsUsuarioTableAdapter = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();

                    UsuarioDS DsUsuario = new UsuarioDS();

                    ((TiendaDatos.UsuarioDSTableAdapters.ERP_USUARIOTableAdapter)dsUsuarioTableAdapter).FillByLogin(DsUsuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    // Obtiene la configuración de las regillas del usuario

                    ConfiguracionRejillaDS dsConfigRejilla = new ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dsConfigRejilla, Int32.Parse(customItem.Tag.ToString()));

                    // The first row's configuration column holds the layout as bytes, which the
                    // grid reads back through a stream.
                    MemoryStream stream = new MemoryStream((byte[])dsConfigRejilla.ERP_CONFIGURACION_REJILLA.Rows[0][dsConfigRejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(stream);

                    ErpConfiguracionRejilla erpConfig = new ErpConfiguracionRejilla();
                    // Loads the same configuration record again. If it stores a row height, that
                    // value sets both the row height and the footer height.
                    if (erpConfig.LoadByPrimaryKey(Int32.Parse(customItem.Tag.ToString())))
                    {
                        if (erpConfig.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = erpConfig.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = erpConfig.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    customItem.Checked = true;
                }
            }
        }

        /// <summary>
        /// Shows a progress window on a loading thread while the starting layout snapshot is
        /// restored. The progress window is ended both on success and on error.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {

                gridView1.RestoreLayoutFromStream(this.str);
                // Rewinds the snapshot so the next restore reads it from the beginning.
                this.str.Seek(0, System.IO.SeekOrigin.Begin);

                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }


        }
        /// <summary>
        /// Maximizes the window and records this form's name for the current user.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Restores the window and removes this form's maximized record for the current user.
        /// </summary>
        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Enter on the focused grid toggles the row just as a click does.
        /// </summary>
        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == System.Windows.Forms.Keys.Enter) && GridSerie.IsFocused)
            {
                gridView1_Click(sender, new EventArgs());
            }
        }
        #region Designer generated code

        private System.Windows.Forms.BindingSource eRP_PRODUCTO_SERIEBindingSource;
        private System.Windows.Forms.BindingNavigator eRP_PRODUCTO_SERIEBindingNavigator;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        /// <summary>
        /// Collection of serial records behind the binding source. recarga fills it and the grid
        /// displays it.
        /// </summary>
        private ErpProductoSerieCollection erpProductoSerieCollection1;
        private DevExpress.XtraGrid.GridControl GridSerie;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProdSerieId;
        private DevExpress.XtraGrid.Columns.GridColumn colProdSerieCodProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colProdSerieNumSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colProdSerieEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colProdSerieCodAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colProdSerieFechaEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn colProdSerieFechaFabricacion;
        private DevExpress.XtraGrid.Columns.GridColumn colProdSerieAgente;
        private DevExpress.XtraGrid.Columns.GridColumn colProdSerieEficacia;
        private DevExpress.XtraGrid.Columns.GridColumn colProdSerieFabricante;
        private DevExpress.XtraGrid.Columns.GridColumn colProdSerieCapacidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colcodagente;
        private DevExpress.XtraGrid.Columns.GridColumn colnomagente;
        private DevExpress.XtraGrid.Columns.GridColumn colcodfabri;
        private DevExpress.XtraGrid.Columns.GridColumn colnomfabri;
        private DevExpress.XtraGrid.Columns.GridColumn colcodeficacia;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeficacia;
        /// <summary>
        /// Bound to ProdSerieSeleccionado and placed first in the grid. Both Aceptar and the toggle
        /// handler read this flag.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colseleccionado;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private IContainer components = null;


        /// <summary>
        /// Disposes the designer's component container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, wiring Aceptar and Salir to the accept and cancel handlers, and the
        /// read-only grid bound through eRP_PRODUCTO_SERIEBindingSource. The grid allows
        /// multi-select, has an auto-filter row and shows only some columns by default.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeleccionaSerie));
            this.eRP_PRODUCTO_SERIEBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.eRP_PRODUCTO_SERIEBindingSource = new System.Windows.Forms.BindingSource();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.erpProductoSerieCollection1 = new BusinessObjects.ErpProductoSerieCollection();
            this.productosDS = new TiendaDatos.ProductosDS();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridSerie = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProdSerieId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieCodProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieNumSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieCodAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieFechaEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieFechaFabricacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieAgente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieEficacia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieFabricante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieCapacidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodagente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomagente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodfabri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomfabri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodeficacia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeficacia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colseleccionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRODUCTO_SERIEBindingNavigator)).BeginInit();
            this.eRP_PRODUCTO_SERIEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRODUCTO_SERIEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productosDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.GridSerie);
            this.gradientPanel1.Size = new System.Drawing.Size(916, 415);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.GridSerie, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(916, 33);
            this.lblTitulo.Text = "Control Números Serie";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(916, 415);
            // 
            // eRP_PRODUCTO_SERIEBindingNavigator
            // 
            this.eRP_PRODUCTO_SERIEBindingNavigator.AddNewItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.BindingSource = this.eRP_PRODUCTO_SERIEBindingSource;
            this.eRP_PRODUCTO_SERIEBindingNavigator.CountItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.DeleteItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PRODUCTO_SERIEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.toolStripButton2});
            this.eRP_PRODUCTO_SERIEBindingNavigator.Location = new System.Drawing.Point(0, 415);
            this.eRP_PRODUCTO_SERIEBindingNavigator.MoveFirstItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.MoveLastItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.MoveNextItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.MovePreviousItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.Name = "eRP_PRODUCTO_SERIEBindingNavigator";
            this.eRP_PRODUCTO_SERIEBindingNavigator.PositionItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.Size = new System.Drawing.Size(916, 39);
            this.eRP_PRODUCTO_SERIEBindingNavigator.TabIndex = 0;
            this.eRP_PRODUCTO_SERIEBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Resource22.aceptar;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(89, 36);
            this.toolStripButton1.Text = "F3 Aceptar";
            this.toolStripButton1.Click += new System.EventHandler(this.bttAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton2.Image = global::galriVik.Resource22.video_display;
            this.toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(147, 36);
            this.toolStripDropDownButton2.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Resource32.system_log_out;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(88, 36);
            this.toolStripButton2.Text = "ESC Salir";
            this.toolStripButton2.Click += new System.EventHandler(this.bttCancelar_Click);
            // 
            // erpProductoSerieCollection1
            // 
            this.erpProductoSerieCollection1.AllowDelete = true;
            this.erpProductoSerieCollection1.AllowEdit = true;
            this.erpProductoSerieCollection1.AllowNew = true;
            this.erpProductoSerieCollection1.EnableHierarchicalBinding = true;
            this.erpProductoSerieCollection1.Filter = "";
            this.erpProductoSerieCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpProductoSerieCollection1.Sort = "";
            // 
            // productosDS
            // 
            this.productosDS.DataSetName = "ProductosDS";
            this.productosDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "prodSerie_NumSerie";
            this.dataGridViewTextBoxColumn1.HeaderText = "Número Serie";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // GridSerie
            // 
            this.GridSerie.DataSource = this.eRP_PRODUCTO_SERIEBindingSource;
            this.GridSerie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridSerie.Location = new System.Drawing.Point(0, 33);
            this.GridSerie.MainView = this.gridView1;
            this.GridSerie.Name = "GridSerie";
            this.GridSerie.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GridSerie.Size = new System.Drawing.Size(916, 382);
            this.GridSerie.TabIndex = 56;
            this.GridSerie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.GridSerie.Load += new System.EventHandler(this.GridSerie_Load);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProdSerieId,
            this.colProdSerieCodProducto,
            this.colProdSerieNumSerie,
            this.colProdSerieEstado,
            this.colProdSerieCodAlmacen,
            this.colProdSerieFechaEntrada,
            this.colProdSerieFechaFabricacion,
            this.colProdSerieAgente,
            this.colProdSerieEficacia,
            this.colProdSerieFabricante,
            this.colProdSerieCapacidad,
            this.colcodagente,
            this.colnomagente,
            this.colcodfabri,
            this.colnomfabri,
            this.colcodeficacia,
            this.colNomeficacia,
            this.colseleccionado});
            this.gridView1.GridControl = this.GridSerie;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyUp);
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            // 
            // colProdSerieId
            // 
            this.colProdSerieId.FieldName = "ProdSerieId";
            this.colProdSerieId.Name = "colProdSerieId";
            // 
            // colProdSerieCodProducto
            // 
            this.colProdSerieCodProducto.Caption = "Producto";
            this.colProdSerieCodProducto.FieldName = "ProdSerieCodProducto";
            this.colProdSerieCodProducto.Name = "colProdSerieCodProducto";
            // 
            // colProdSerieNumSerie
            // 
            this.colProdSerieNumSerie.Caption = "Número de Serie";
            this.colProdSerieNumSerie.FieldName = "ProdSerieNumSerie";
            this.colProdSerieNumSerie.Name = "colProdSerieNumSerie";
            this.colProdSerieNumSerie.Visible = true;
            this.colProdSerieNumSerie.VisibleIndex = 1;
            this.colProdSerieNumSerie.Width = 187;
            // 
            // colProdSerieEstado
            // 
            this.colProdSerieEstado.Caption = "Disponible";
            this.colProdSerieEstado.FieldName = "ProdSerieEstado";
            this.colProdSerieEstado.Name = "colProdSerieEstado";
            // 
            // colProdSerieCodAlmacen
            // 
            this.colProdSerieCodAlmacen.Caption = "Almacén";
            this.colProdSerieCodAlmacen.FieldName = "ProdSerieCodAlmacen";
            this.colProdSerieCodAlmacen.Name = "colProdSerieCodAlmacen";
            // 
            // colProdSerieFechaEntrada
            // 
            this.colProdSerieFechaEntrada.Caption = "Fecha Entrada";
            this.colProdSerieFechaEntrada.FieldName = "ProdSerieFechaEntrada";
            this.colProdSerieFechaEntrada.Name = "colProdSerieFechaEntrada";
            this.colProdSerieFechaEntrada.Visible = true;
            this.colProdSerieFechaEntrada.VisibleIndex = 2;
            this.colProdSerieFechaEntrada.Width = 141;
            // 
            // colProdSerieFechaFabricacion
            // 
            this.colProdSerieFechaFabricacion.Caption = "Fecha Fabricación";
            this.colProdSerieFechaFabricacion.FieldName = "ProdSerieFechaFabricacion";
            this.colProdSerieFechaFabricacion.Name = "colProdSerieFechaFabricacion";
            this.colProdSerieFechaFabricacion.Visible = true;
            this.colProdSerieFechaFabricacion.VisibleIndex = 3;
            this.colProdSerieFechaFabricacion.Width = 149;
            // 
            // colProdSerieAgente
            // 
            this.colProdSerieAgente.FieldName = "ProdSerieAgente";
            this.colProdSerieAgente.Name = "colProdSerieAgente";
            this.colProdSerieAgente.Width = 56;
            // 
            // colProdSerieEficacia
            // 
            this.colProdSerieEficacia.FieldName = "ProdSerieEficacia";
            this.colProdSerieEficacia.Name = "colProdSerieEficacia";
            this.colProdSerieEficacia.Width = 56;
            // 
            // colProdSerieFabricante
            // 
            this.colProdSerieFabricante.FieldName = "ProdSerieFabricante";
            this.colProdSerieFabricante.Name = "colProdSerieFabricante";
            this.colProdSerieFabricante.Width = 81;
            // 
            // colProdSerieCapacidad
            // 
            this.colProdSerieCapacidad.Caption = "Capacidad";
            this.colProdSerieCapacidad.FieldName = "ProdSerieCapacidad";
            this.colProdSerieCapacidad.Name = "colProdSerieCapacidad";
            this.colProdSerieCapacidad.Visible = true;
            this.colProdSerieCapacidad.VisibleIndex = 4;
            this.colProdSerieCapacidad.Width = 62;
            // 
            // colcodagente
            // 
            this.colcodagente.Caption = "Cód. Agente";
            this.colcodagente.FieldName = "CodAgente";
            this.colcodagente.Name = "colcodagente";
            this.colcodagente.Width = 56;
            // 
            // colnomagente
            // 
            this.colnomagente.Caption = "Agente";
            this.colnomagente.FieldName = "Nomagente";
            this.colnomagente.Name = "colnomagente";
            this.colnomagente.Visible = true;
            this.colnomagente.VisibleIndex = 5;
            this.colnomagente.Width = 107;
            // 
            // colcodfabri
            // 
            this.colcodfabri.Caption = "Cód. Fabricante";
            this.colcodfabri.FieldName = "Codfabricante";
            this.colcodfabri.Name = "colcodfabri";
            this.colcodfabri.Width = 56;
            // 
            // colnomfabri
            // 
            this.colnomfabri.Caption = "Fabricante";
            this.colnomfabri.FieldName = "Nomfabricante";
            this.colnomfabri.Name = "colnomfabri";
            this.colnomfabri.Visible = true;
            this.colnomfabri.VisibleIndex = 6;
            this.colnomfabri.Width = 135;
            // 
            // colcodeficacia
            // 
            this.colcodeficacia.Caption = "Cód. Eficacia";
            this.colcodeficacia.FieldName = "Codeficacia";
            this.colcodeficacia.Name = "colcodeficacia";
            this.colcodeficacia.Width = 57;
            // 
            // colNomeficacia
            // 
            this.colNomeficacia.Caption = "Eficacia";
            this.colNomeficacia.FieldName = "Nomeficacia";
            this.colNomeficacia.Name = "colNomeficacia";
            this.colNomeficacia.Visible = true;
            this.colNomeficacia.VisibleIndex = 7;
            this.colNomeficacia.Width = 117;
            // 
            // colseleccionado
            // 
            this.colseleccionado.Caption = "Seleccionado";
            this.colseleccionado.FieldName = "ProdSerieSeleccionado";
            this.colseleccionado.Name = "colseleccionado";
            this.colseleccionado.Visible = true;
            this.colseleccionado.VisibleIndex = 0;
            this.colseleccionado.Width = 88;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // frmSeleccionaSerie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(916, 454);
            this.Controls.Add(this.eRP_PRODUCTO_SERIEBindingNavigator);
            this.Name = "frmSeleccionaSerie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Control Números Serie";
            this.Titulo = "Control Números Serie";
            this.Load += new System.EventHandler(this.frmSeleccionaSerie_Load);
            this.Shown += new System.EventHandler(this.frmSeleccionaSerie_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSeleccionaSerie_KeyUp);
            this.Controls.SetChildIndex(this.eRP_PRODUCTO_SERIEBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRODUCTO_SERIEBindingNavigator)).EndInit();
            this.eRP_PRODUCTO_SERIEBindingNavigator.ResumeLayout(false);
            this.eRP_PRODUCTO_SERIEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRODUCTO_SERIEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productosDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
