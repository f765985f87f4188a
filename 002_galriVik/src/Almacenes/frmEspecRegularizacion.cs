/*
 * Lets the user pick pending automatic piece regularizations to resolve against one supplier
 * delivery-note line and hands the chosen rows back through the public regularizaciones field. On
 * Load the grid's default layout is captured in a memory stream, then recarga fills the grid's
 * bound collection with unregulated regularizations matching the line's article, warehouse and the
 * measures that still have pieces, and appends any already linked to the line, marked as selected.
 * Clicking a row or pressing Enter toggles its Seleccionado flag, and the context menu clears or
 * sets every flag. Accepting copies the flagged rows whose regularization record still loads and
 * sets DialogResult to OK. Other members restore saved or default grid views, remember the
 * maximized state per user, open the source document of a row, and build stock entry movements for
 * a set of series.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using TiendaDatos;

namespace galriVik.Almacenes
{
    public partial class frmEspecRegularizacion : ControlFormulario.FormBase
    {
        #region propiedades
        /// <summary>
        /// Line passed in by the constructor; its article code, warehouse code and Id are the
        /// filters recarga uses.
        /// </summary>
        AlbaranProvDS.ERP_ALB_PROV_LINEASRow datosLinea;
        #endregion

        #region constructor y  CargaCombos
        /// <summary>
        /// Holds the grid layout saved in Load before any saved view is applied, so desactivarVista
        /// can return to it; it is rewound after each write and read so the next restore reads from
        /// the start.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        /// <summary>
        /// Piece counts per measure supplied by the caller; recarga only takes measures whose piece
        /// count is above zero.
        /// </summary>
        BusinessObjects.ErpVistaPiezasComprasCollection Piezas = new BusinessObjects.ErpVistaPiezasComprasCollection();
        /// <summary>
        /// Filled by btnacepta_Click with the selected rows; it is not cleared there, so each
        /// accept adds to what is already in it.
        /// </summary>
        public BusinessObjects.ErpVistaPiezasRegularizacionCollection regularizaciones = new BusinessObjects.ErpVistaPiezasRegularizacionCollection();
        /// <summary>
        /// Nothing is queried here; the stored line and pieces are only read when Load runs
        /// recarga.
        /// </summary>
        public frmEspecRegularizacion(AlbaranProvDS.ERP_ALB_PROV_LINEASRow datosLinea_, BusinessObjects.ErpVistaPiezasComprasCollection Piezas_)
        {
            InitializeComponent();
            datosLinea = datosLinea_;
            Piezas = Piezas_;
        }
        #endregion

        #region Acciones

        private void bttAceptar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the measure list and loads the grid collection. Example: Piezas holding (Medida
        /// 120, Piezas 3) and (Medida 150, Piezas 0) gives medidas = [120], so only regularizations
        /// of measure 120 are loaded; a null piece count counts as 0 and is skipped, a null measure
        /// is added as 0.
        /// </summary>
        private void recarga()
        {
            System.Collections.Generic.List<int> medidas = new List<int>();
            foreach (BusinessObjects.ErpVistaPiezasCompras pdt in Piezas)
            {
                if (pdt.Piezas.GetValueOrDefault() > 0)
                    medidas.Add(pdt.Medida.GetValueOrDefault());
            }
            // Clears earlier conditions so a second call from the reload shortcut does not stack
            // the same filters twice.
            this.erpVistaPiezasRegularizacionCollection1.QueryReset();
            this.erpVistaPiezasRegularizacionCollection1.Query.Where(this.erpVistaPiezasRegularizacionCollection1.Query.CodArt.Equal(datosLinea.APLinea_CodArticulo) &
                                                                 this.erpVistaPiezasRegularizacionCollection1.Query.CodAlm.Equal(datosLinea.APLinea_CodAlmacen) &
                                                                 this.erpVistaPiezasRegularizacionCollection1.Query.Medida.In(medidas) &
                                                                 this.erpVistaPiezasRegularizacionCollection1.Query.Regulada.Equal(false));
            // Load is true only when rows came back; every loaded row starts unselected so the
            // user has to opt in.
            if (this.erpVistaPiezasRegularizacionCollection1.Query.Load())
            {
                foreach (BusinessObjects.ErpVistaPiezasRegularizacion pdt in this.erpVistaPiezasRegularizacionCollection1)
                {
                    pdt.Seleccionado = false;
                }
            }
            // Only a line with a positive Id can already have regularizations tied to it; this
            // second query filters by that link and measure only, not by article, warehouse or
            // Regulada.
            if (datosLinea.APLinea_Id > 0)
            {
                BusinessObjects.ErpVistaPiezasRegularizacionCollection datos = new BusinessObjects.ErpVistaPiezasRegularizacionCollection();
                datos.Query.Where(datos.Query.LineaAlbProvFk.Equal(datosLinea.APLinea_Id) &
                                                                 datos.Query.Medida.In(medidas));
                if (datos.Query.Load())
                {
                    foreach(BusinessObjects.ErpVistaPiezasRegularizacion reg in datos)
                    {
                        reg.Seleccionado = true;
                        this.erpVistaPiezasRegularizacionCollection1.Add(reg);
                    }
                }

            }
        }

        #endregion

        #region Eventos
        /// <summary>
        /// The layout is saved before recarga so the stream holds the designer layout, not one
        /// shaped by loaded data.
        /// </summary>
        private void frmEspecRegularizacion_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.gridView1.SaveLayoutToStream(this.str);
            this.str.Seek(0, System.IO.SeekOrigin.Begin);
            recarga();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Takes the next value of a counter inside its own transaction on the common connection,
        /// for the given year, an empty series and the current company. Any exception rolls the
        /// transaction back if it was started and makes the result -1, so callers get -1 instead of
        /// an exception.
        /// </summary>
        private static int secuenciaDOC(TiendaComun.Enumerados.TipoContador contador, string sEjercicio)
        {
            int nuevoNumero = -1;
            System.Data.SqlClient.SqlTransaction sqlTransaction = null;
            try
            {
                System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(TiendaComun.ConfigSQL.Comun);
                sqlConnection.Open();
                sqlTransaction = sqlConnection.BeginTransaction();

                ContadorDSTableAdapters.ContadorDA contadorDA = new ContadorDSTableAdapters.ContadorDA();
                contadorDA._estableceTransaccionAdapter(sqlTransaction);

                nuevoNumero = contadorDA.SiguienteNumero(contador, sEjercicio, "", TiendaComun.EmpresaData.Empresa);
                sqlTransaction.Commit();
            }
            catch
            {
                //cancelamos la transaccion
                if (sqlTransaction != null)
                {
                    sqlTransaction.Rollback();
                }
                nuevoNumero = -1;
            }
            return nuevoNumero;
        }

        /// <summary>
        /// Creates one stock entry movement for the series of an item on a customer delivery-note
        /// line. Each key of datos_series is a series and its value list must hold at least seven
        /// items, since items 5 and 6 are read.
        /// </summary>
        private void genera_movimiento_entrada(Dictionary<string, List<string>> datos_series, TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineaSel)
        {

            if (datos_series.Count > 0)
            {
                int Regularizaciones;
                List<string> variables = new List<string>(datos_series.Keys);
                List<string> Series = new List<string>();
                foreach (string linea in variables)
                {
                    List<string> datos = datos_series[linea];
                    // A series is kept when item 5 is "1" and item 6 is not "1"; e.g. values
                    // ending "1","0" are kept, ending "1","1" are dropped.
                    if (datos[6] != "1" && datos[5] == "1")
                    {
                        Series.Add(linea);
                    }
                }
                // The document number is taken before the article is checked, and a -1 from
                // secuenciaDOC is passed on as it is.
                Regularizaciones = secuenciaDOC(TiendaComun.Enumerados.TipoContador.ErpMovimientosAlmacen, DateTime.Now.Year.ToString());
                string almacen = lineaSel.AlbCliLinea_CodAlmacen;

                BusinessObjects.ErpProducto art = new BusinessObjects.ErpProducto();
                art.Query.Where(art.Query.ProductoCodigo.Equal(lineaSel.AlbCliLinea_CodArticulo));
                // If the article code is not found, no movement is generated.
                if (art.Query.Load())
                {
                    string precioMvto = "";
                    // Value on these nullable prices throws when the article has no price stored,
                    // so all three prices must be present.
                    string precioMvtoConIva = Convert.ToString(art.ProductoPrecioVenta1SinIva.Value);
                    string precioVentaTarifa1 = Convert.ToString(art.ProductoPrecioVenta1.Value);
                    string codTipoMvtoSalida = "";
                    string comentarioMovimiento = "";
                    string comentario = "Entrada a almacén desde Albarán Cliente";
                    // Copies the kept series into an array in the same order; its length is also
                    // passed as the movement quantity.
                    string[] datosSerie = new string[Series.Count];
                    int i = 0;
                    foreach (string serie in Series)
                    {
                        datosSerie[i] = serie;
                        i++;
                    }
                    string precioCompraSinIva = Convert.ToString(art.ProductoPrecioCompraSinIva.Value);
                    TiendaComun.Enumerados.TiposPrecioMvto tipo = TiendaComun.Enumerados.TiposPrecioMvto.Venta; //depende si es lista de regla o lo que corresponda
                    int Secuencia;
                    // Observation text records the customer delivery-note id so the movement can
                    // be traced back to it.
                    String OBSERVA = "Id Alb Clt: " + lineaSel.AlbCliLinea_albaran_fk.ToString() + ". ENTRADA";
                    // The quantity argument is the number of kept series, and the origin is set to
                    // regularization.
                    TiendaNegocio.AlmacenCN.GenerarEntradaAlmacen(Regularizaciones, art.ProductoCodigo, almacen,
                        precioMvto, precioMvtoConIva, precioVentaTarifa1, codTipoMvtoSalida, comentarioMovimiento,
                        comentario, Series.Count, datosSerie, tipo, DateTime.MinValue, precioCompraSinIva, DateTime.Now,
                        out Secuencia, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Regularización, OBSERVA);
                }
            }
        }

        /// <summary>
        /// Same filtering and movement steps as genera_movimiento_entrada, but the warehouse and
        /// article come from a work materials charge line and the comment names that source.
        /// </summary>
        private void genera_movimiento_entrada_obra(Dictionary<string, List<string>> datos_series, BusinessObjects.ErpObrCargosMateriales lineaSel, bool parte)
        {

            if (datos_series.Count > 0)
            {
                int Regularizaciones;
                List<string> variables = new List<string>(datos_series.Keys);
                List<string> Series = new List<string>();
                foreach (string linea in variables)
                {
                    List<string> datos = datos_series[linea];
                    if (datos[6] != "1" && datos[5] == "1")
                    {
                        Series.Add(linea);
                    }
                }
                Regularizaciones = secuenciaDOC(TiendaComun.Enumerados.TipoContador.ErpMovimientosAlmacen, DateTime.Now.Year.ToString());
                string almacen = lineaSel.Almacen;

                BusinessObjects.ErpProducto art = new BusinessObjects.ErpProducto();
                art.Query.Where(art.Query.ProductoCodigo.Equal(lineaSel.CodigoArt));
                if (art.Query.Load())
                {
                    string precioMvto = "";
                    string precioMvtoConIva = Convert.ToString(art.ProductoPrecioVenta1SinIva.Value);
                    string precioVentaTarifa1 = Convert.ToString(art.ProductoPrecioVenta1.Value);
                    string codTipoMvtoSalida = "";
                    string comentarioMovimiento = "";
                    string comentario = "Entrada a almacén desde Cargo Obra";
                    string[] datosSerie = new string[Series.Count];
                    int i = 0;
                    foreach (string serie in Series)
                    {
                        datosSerie[i] = serie;
                        i++;
                    }
                    string precioCompraSinIva = Convert.ToString(art.ProductoPrecioCompraSinIva.Value);
                    TiendaComun.Enumerados.TiposPrecioMvto tipo = TiendaComun.Enumerados.TiposPrecioMvto.Venta; //depende si es lista de regla o lo que corresponda
                    int Secuencia;
                    String OBSERVA;
                    // The parte flag chooses whether the observation cites the work id or the
                    // notice report id.
                    if (!parte)
                        OBSERVA = "Id Obra: " + lineaSel.Obra.ToString() + ". ENTRADA";
                    else
                        OBSERVA = "Id Parte Aviso: " + lineaSel.ParteId.ToString() + ". ENTRADA";
                    TiendaNegocio.AlmacenCN.GenerarEntradaAlmacen(Regularizaciones, art.ProductoCodigo, almacen,
                        precioMvto, precioMvtoConIva, precioVentaTarifa1, codTipoMvtoSalida, comentarioMovimiento,
                        comentario, Series.Count, datosSerie, tipo, DateTime.MinValue, precioCompraSinIva, DateTime.Now,
                        out Secuencia, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Regularización, OBSERVA);

                }
            }
        }

        private void genera_movimiento_entrada_Componentes(Dictionary<string, List<string>> datos_series, BusinessObjects.ErpMovimientosComponentes lineaSel, bool parte)
        {
        }

        /// <summary>
        /// Reached from the new-record shortcut in the key handler; it reruns the same queries as
        /// Load.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// Bound to the exit button; returns Cancel so the caller does not read regularizaciones.
        /// </summary>
        private void bttCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region Teclas Rapidas
        /// <summary>
        /// Each key check is a separate if, and the Enabled test keeps the reload and save
        /// shortcuts from acting while the form is disabled; the save shortcut is skipped when Ctrl
        /// is held.
        /// </summary>
        private void frmEspecRegularizacion_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.tnuevo && this.Enabled)
            {
                this.bindingNavigatorAddNewItem_Click(sender, new System.EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.tguarda && this.Enabled && !e.Control)
            {
                e.Handled = true;
                this.bttAceptar_Click(sender, new System.EventArgs());
            }
        }

        private void eRP_PRODUCTO_SERIEDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the user's stored maximize preference once the form is visible, then flushes
        /// pending keystrokes so keys typed during loading are processed now.
        /// </summary>
        private void frmEspecRegularizacion_Shown(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
            System.Windows.Forms.SendKeys.Flush();
        }
        #endregion

        /// <summary>
        /// The grid view is not editable, so this is how the selection column changes. The test
        /// uses the selected row count but the toggle acts on the focused row; a null flag reads as
        /// false and becomes true. ResetBindings makes the grid redraw the changed value.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpVistaPiezasRegularizacion datos = (BusinessObjects.ErpVistaPiezasRegularizacion)this.gridView1.GetFocusedRow();

                if (datos.Seleccionado.GetValueOrDefault())
                {
                    datos.Seleccionado = false;
                }
                else
                    datos.Seleccionado = true;
            }

            this.bindingSource1.ResetBindings(false);
        }

        private void GridSerie_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the column chooser so the user can show or hide columns.
        /// </summary>
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }

        /// <summary>
        /// Saves the current layout through the shared helper, handing it the load-view menu and
        /// listaConfiguraciones_Click_1 as the handler for entries in that menu.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.gridView1, listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        /// <summary>
        /// Restores a saved view whose id is stored as text in the menu item's Tag. A null Tag does
        /// nothing, an empty Tag only unchecks every entry; otherwise the Tag must parse as an int
        /// and the configuration must return at least one row, or the parse or Rows[0] throws.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem seleccionado = (ToolStripMenuItem)sender;
            if (seleccionado.Tag != null)
            {
                foreach (ToolStripMenuItem item in this.listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                if (seleccionado.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA UsuarioDA = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS UsuarioDS = new UsuarioDS(); UsuarioDA.FillByLogin(UsuarioDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    ConfiguracionRejillaDS configuracionRejilla = new ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionRejilla, int.Parse(seleccionado.Tag.ToString()));
                    // The stored view is a byte array read from the first row's configuration
                    // column and wrapped in a stream for the grid.
                    System.IO.MemoryStream str = new System.IO.MemoryStream((byte[])(configuracionRejilla.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionRejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]));
                    this.gridView1.RestoreLayoutFromStream(str);
                    var Conf = new BusinessObjects.ErpConfiguracionRejilla();
                    if (Conf.LoadByPrimaryKey(int.Parse(seleccionado.Tag.ToString())))
                    {
                        // When the configuration has a row height, the same value is used for both
                        // the row height and the footer height.
                        if (Conf.ConfiguracionRejillaRow.HasValue)
                        {
                            this.gridView1.RowHeight = (int)Conf.ConfiguracionRejillaRow.GetValueOrDefault();
                            this.gridView1.FooterPanelHeight = (int)Conf.ConfiguracionRejillaRow.GetValueOrDefault();
                        }

                    }
                    seleccionado.Checked = true;
                }

            }
        }

        /// <summary>
        /// Shows a progress form on another thread while the default layout is restored;
        /// FinalizarHilo runs on both the success and error paths so the progress form is closed
        /// either way.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN _hiloNuevoCN2 = new HiloNuevoCN();
            
            _hiloNuevoCN2.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                this.gridView1.RestoreLayoutFromStream(this.str);
                // Rewinds the stream so a later restore reads the layout from the start again.
                this.str.Seek(0, System.IO.SeekOrigin.Begin);
                _hiloNuevoCN2.FinalizarHilo(5000);
            }
            catch
            {
                _hiloNuevoCN2.FinalizarHilo(5000);
                System.Windows.Forms.MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// Maximizes and records the form name for the current user in the shared maximize table.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Returns to normal size and removes the form name from the current user's maximize
        /// record.
        /// </summary>
        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Enter toggles the focused row just like a click, but only while the grid control has
        /// focus.
        /// </summary>
        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.GridSerie.IsFocused)
                {
                    gridView1_Click(sender, new EventArgs());
                }

            }
        }

        private void toolStripDropDownButton2_Click(object sender, EventArgs e)
        {

        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Validate runs first so a pending edit that fails validation stops the accept. A selected
        /// row is copied only if its regularization loads by IdRegula, with a null id tried as 0;
        /// the view row itself is added, not the loaded record.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;
            // SE COMPRUEBA SI SALIDA 
            foreach (BusinessObjects.ErpVistaPiezasRegularizacion datos in this.erpVistaPiezasRegularizacionCollection1)
            {
                if (datos.Seleccionado.GetValueOrDefault())
                { BusinessObjects.ErpPiezasRegularizacion regula = new BusinessObjects.ErpPiezasRegularizacion();
                        if(regula.LoadByPrimaryKey(datos.IdRegula.GetValueOrDefault()))
                        {
                            regularizaciones.Add(datos);
                        }    
                }
            }
            // On a modal form, setting DialogResult closes it and returns OK to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Opens the source document of the current row in a modal form, chosen by TipocDoc: 0 is a
        /// customer order, 1 a customer delivery note, any other value a delivery document,
        /// matching the Tipo column text.
        /// </summary>
        private void btndocumento_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount > 0)
            { 
            // Uses the binding source's current row, which follows the grid's focused row, not the
            // multi-selection.
            BusinessObjects.ErpVistaPiezasRegularizacion datosEnter = (BusinessObjects.ErpVistaPiezasRegularizacion)this.bindingSource1.Current;

            if (datosEnter.TipocDoc == 0)
            {
                BusinessObjects.ErpPedidoClienteLineas pedidoLinea = new BusinessObjects.ErpPedidoClienteLineas();
                if (pedidoLinea.LoadByPrimaryKey(datosEnter.LineaDocFk.GetValueOrDefault()))
                {
                    PedClienteDS ds = new PedClienteDS();
                    // Loads the order header from the line's order key and uses its first row; the
                    // current user is written as modifier before the order form opens.
                    TiendaNegocio.PedClienteCN.CargarPedido(ds, pedidoLinea.PedCliLineaPedidoFk.GetValueOrDefault(), true);
                    PedClienteDS.ERP_PEDIDO_CLIENTERow datosPedido;
                    datosPedido = ds.ERP_PEDIDO_CLIENTE[0];
                    int PedCliLineaPedidoNum = pedidoLinea.PedCliLineaPedidoFk.GetValueOrDefault();
                    TiendaComun.EmpresaData empresaData;
                    empresaData = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as TiendaComun.EmpresaData;
                    datosPedido.pedidoCliente_userMod = TiendaComun.EmpresaData.Usuario;
                    galriVik.PedCliente.frmDatosPedido frmMatriculasVehiculo = new galriVik.PedCliente.frmDatosPedido(datosPedido);
                    frmMatriculasVehiculo.ShowDialog();
                    frmMatriculasVehiculo.Dispose();
                }
            }
            else
                if (datosEnter.TipocDoc == 1)
                {
                    BusinessObjects.ErpAlbaranClienteLineas albarLinea = new BusinessObjects.ErpAlbaranClienteLineas();
                    if (albarLinea.LoadByPrimaryKey(datosEnter.LineaDocFk.GetValueOrDefault()))
                    {
                    }
                    // The delivery-note form is opened with the header id read from the line
                    // loaded above.
                    galriVik.AlbaranCliente.frmDatosAlbaran frmDatosAlbaran = new galriVik.AlbaranCliente.frmDatosAlbaran(albarLinea.AlbCliLineaAlbaranFk.GetValueOrDefault());
                    frmDatosAlbaran.ShowDialog();
                    frmDatosAlbaran.Dispose();
                }
                else
                {
                    BusinessObjects.ErpDocumentoEntregaLineas documento = new BusinessObjects.ErpDocumentoEntregaLineas();
                    if (documento.LoadByPrimaryKey(datosEnter.LineaDocFk.GetValueOrDefault()))
                    {
                        // The delivery document form is opened with the output document id from
                        // the loaded line, only when that line exists.
                        galriVik.DocumentoEntrega.FrmDocumentoEntrega frmDatosDocumentoEntregaCliente = new galriVik.DocumentoEntrega.FrmDocumentoEntrega(documento.LineaSalidaDocFk.GetValueOrDefault());
                        frmDatosDocumentoEntregaCliente.ShowDialog();
                        frmDatosDocumentoEntregaCliente.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Clears every flag, including rows hidden by the auto filter row, then refreshes the
        /// grid.
        /// </summary>
        private void sinSelecciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (BusinessObjects.ErpVistaPiezasRegularizacion datos in this.erpVistaPiezasRegularizacionCollection1)
            {
                datos.Seleccionado = false;
            }
            this.bindingSource1.ResetBindings(false);

        }

        /// <summary>
        /// Sets every flag, including rows hidden by the auto filter row, so an accept afterwards
        /// copies every row whose regularization loads.
        /// </summary>
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (BusinessObjects.ErpVistaPiezasRegularizacion datos in this.erpVistaPiezasRegularizacionCollection1)
            {
               
                    datos.Seleccionado = true;
               
            }
            this.bindingSource1.ResetBindings(false);
        }
    }
}
