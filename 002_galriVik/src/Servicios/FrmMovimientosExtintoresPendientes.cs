/*
 * Lists pending fire-extinguisher movements and turns the selected ones into warehouse stock
 * movements. recarga fills erpMovimientosExtintoresCollection1 through
 * CustomCargarMovimientosExtintoresPendientes and binds it to gridView1. btnacepta_Click then
 * walks the selected rows: for each one it generates a warehouse entry or exit for the contract's
 * serial number, deletes non-pending movements of the same contract, and clears the MovExtintor
 * links on recogida and entrega detail rows. It then removes the pending rows from the bound
 * collection, saves, and reloads. The grid layout captured at Load in the str field is what
 * "Desactivar vista" restores, while saved views are applied from the database.
 */
namespace galriVik.Servicios
{
    using ControlFormulario;
    using BusinessObjects;
    using TiendaComun;
    using KeyData = TiendaComun.KeyData;
    using Enumerados = TiendaComun.Enumerados;
    using System;
    using DevExpress.XtraEditors.Controls;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using TiendaDatos.UsuarioDSTableAdapters;
    using TiendaDatos;
    using System.IO;
    using EntitySpaces.Core;
    using TiendaNegocioAlmacen;
    using System.Data.SqlClient;

    public partial class FrmMovimientosExtintoresPendientes : FormBase
    {
        private DevExpress.XtraGrid.GridControl GridMovimientos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteFk;
        private DevExpress.XtraGrid.Columns.GridColumn colObraFk;
        private DevExpress.XtraGrid.Columns.GridColumn colCodalmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colComentarios;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaMovimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colContratoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colnumserie;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn codArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colclientecod;
        private DevExpress.XtraGrid.Columns.GridColumn colclientenombre;
        private DevExpress.XtraGrid.Columns.GridColumn colObra;
        private DevExpress.XtraGrid.Columns.GridColumn colAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn coltipoentra;
        private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Holds the grid layout captured in Load before any saved view is applied. Every reader or
        /// writer rewinds it to position 0 so the next RestoreLayoutFromStream starts at the
        /// beginning.
        /// </summary>
        private System.IO.Stream str = new System.IO.MemoryStream();
        private ToolStripButton bSalir;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Grid data source and the unit of work for deletions: btnacepta_Click marks rows deleted
        /// here and persists them with a single Save.
        /// </summary>
        private ErpMovimientosExtintoresCollection erpMovimientosExtintoresCollection1;
        private ToolStripButton bExcel;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton bImprimirRejilla;
        private ToolStripButton bRefrescar;
        private ToolStripSeparator toolStripSeparator5;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private ToolStripMenuItem contraerTodoToolStripMenuItem;
        private ToolStripMenuItem expandirTodoToolStripMenuItem;

        public FrmMovimientosExtintoresPendientes()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Also reached from the KeyUp handler when the KeyData.texporta key is released.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(GridMovimientos, true, "", true);
        }

        /// <summary>
        /// Resets and re-runs the collection's query, then drops any user sorting and column
        /// filters so the reloaded rows appear unfiltered.
        /// </summary>
        private void recarga()
        {
            this.erpMovimientosExtintoresCollection1.QueryReset();
            this.erpMovimientosExtintoresCollection1.CustomCargarMovimientosExtintoresPendientes();
            this.gridView1.ClearSorting();
            this.gridView1.ClearColumnsFilter();
            try
            {
                // The data source is assigned only once, and only when the first load returns
                // rows; an empty first load leaves the grid unbound until a later reload finds
                // data. Errors while binding are swallowed.
                if (this.erpMovimientosExtintoresCollection1.Count != 0x0 && this.GridMovimientos.DataSource == null)
                {
                    this.GridMovimientos.DataSource = this.erpMovimientosExtintoresCollection1;
                }
            }
            catch
            { }
            // The collection object is reused across reloads, so the grid must be told to re-read
            // it rather than being rebound.
            this.GridMovimientos.RefreshDataSource();
            this.gridView1.MoveFirst();
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // Printing only works when KeyData.Programa_registrado is true; otherwise only a
            // message is shown.
            if (TiendaComun.KeyData.Programa_registrado)
            {
                // Groups collapsed on screen are still printed with all their rows.
                this.gridView1.OptionsPrint.ExpandAllGroups = true;
                this.GridMovimientos.ShowPrintPreview();
            }
            else
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            this.recarga();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Delegates saving the current layout to Funciones_Estandar.guardaRegilla. It passes
            // the configuration menu and listaConfiguraciones_Click_1 as the click handler that
            // menu entries use.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.gridView1, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }

        /// <summary>
        /// Restores the layout captured at Load while a progress window runs through HiloNuevoCN.
        /// FinalizarHilo(5000) is called on both the success and the error path, so the progress
        /// window is closed either way.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => { return new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."); });
            try
            {
                this.gridView1.RestoreLayoutFromStream(str);
                // Rewinds the stream so the default layout can be restored again later.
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
        /// The clicked item's Tag carries the configuration id as a string. A null Tag does
        /// nothing. Any non-null Tag unchecks every entry, but only a non-empty Tag loads a layout
        /// and checks the clicked item, so an empty Tag leaves nothing checked and the layout
        /// unchanged.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem mn = (ToolStripMenuItem)sender;
            //marcamos en la combo
            if (mn.Tag != null)
            {
                foreach (ToolStripMenuItem tsm in listaConfiguraciones.DropDownItems)
                {
                    tsm.Checked = false;
                }

                if (mn.Tag.ToString() != "")
                {

                    // Recogemos la informacion del usuario y de su ultima configuracion guardada
                    UsuarioDA usuarioAdapt = new UsuarioDA();
                    UsuarioDS usuarioDS = new UsuarioDS();
                    usuarioAdapt.FillByLogin(usuarioDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaDS cr = new TiendaDatos.ConfiguracionRejillaDS();
                    // int.Parse throws if the Tag is not a whole number.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(cr, int.Parse(mn.Tag.ToString()));

                    // Reads the serialized layout bytes from the first returned row, so the lookup
                    // must have found the configuration. This local str shadows the field, leaving
                    // the default layout stream untouched.
                    MemoryStream str = new System.IO.MemoryStream((byte[])cr.ERP_CONFIGURACION_REJILLA.Rows[0][cr.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(str);

                    ErpConfiguracionRejilla erpConf = new ErpConfiguracionRejilla();
                    // Loads the same configuration as an entity to read its row height. When
                    // present, one value sets both the row height and the footer panel height.
                    if (erpConf.LoadByPrimaryKey(int.Parse(mn.Tag.ToString())))
                    {
                        if (erpConf.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = erpConf.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = erpConf.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    mn.Checked = true;
                }

            }
        }

        /// <summary>
        /// Order matters here. The default layout is saved before the configuration menu is filled
        /// and cargarCondefecto may apply a stored view, so "Desactivar vista" returns to the
        /// designer layout. Data is loaded last.
        /// </summary>
        private void FrmMovimientosExtintoresPendientes_Load(object sender, EventArgs e)
        {
            gridView1.SaveLayoutToStream(str);
            this.str.Seek(0, System.IO.SeekOrigin.Begin);
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, this.gridView1, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1));
            recarga();
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.CollapseAllGroups();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ExpandAllGroups();
        }

        /// <summary>
        /// Each key is checked independently. texporta and trefrescar come from KeyData and reuse
        /// the button handlers. Escape closes the form.
        /// </summary>
        private void FrmMovimientosExtintoresPendientes_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.texporta)
            {
                this.bExcel_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.trefrescar)
            {
                this.bRefrescar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        /// <summary>
        /// Requires at least one selected row and a Yes answer. Otherwise it shows "Imposible
        /// Realizar la operación" or does nothing.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount > 0)
            {
                if (MessageBox.Show("¿Deseas resolver los movimientos seleccionados?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int[] rows = this.gridView1.GetSelectedRows();
                    List<int> modificar = new List<int>();
                    List<int> filSelecionadas = new List<int>();
                    //obtenemos las linea que hijos y padres
                    galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(rows, ref gridView1, ref filSelecionadas);

                    HiloNuevoCN hilo = new HiloNuevoCN();
                    hilo.HiloDeCarga(() => { return new galriVik.Genericas.frmBarraProgreso("Generando Movimientos de Almacén."); });

                    try
                    { 
                        #region Ejecutar Asientos
                        

                        // Each iteration commits its own stock movement and deletion. If a later
                        // row throws, the outer catch shows the error, but movements already
                        // generated for earlier rows stay in place and the pending rows are not
                        // removed.
                        for (int indice = 0; indice < filSelecionadas.Count; indice++)
                        {
                            ErpMovimientosExtintores data = (ErpMovimientosExtintores)gridView1.GetRow(filSelecionadas[indice]);
                            // Only Tipo equal to 1 takes the entry branch; every other value goes
                            // to the exit branch below. The grid's coltipoentra column labels 0 as
                            // SALIDA and any other value as ENTRADA.
                            if (data.Tipo.Value == 1)
                            {
                                ErpCliente cli = new ErpCliente();
                                // Follows the chain contract → master service → product to find
                                // which product and serial number the movement is about. Each
                                // .Value requires the foreign key to be set, or an
                                // InvalidOperationException reaches the outer catch.
                                cli.LoadByPrimaryKey(data.ClienteFk.Value);

                                ErpObras obra = new ErpObras();
                                // The obra is loaded only when ObraFk is set; otherwise its code
                                // is never read when building docu.
                                if (data.ObraFk!=null)
                                {
                                    obra.LoadByPrimaryKey(data.ObraFk.Value);
                                }

                                ErpServicios con = new ErpServicios();
                                con.LoadByPrimaryKey(data.ContratoFk.Value);

                                ErpMaestroServicios serv = new ErpMaestroServicios();
                                serv.LoadByPrimaryKey(con.ServicioFk.Value);

                                ErpProducto pro = new ErpProducto();
                                pro.LoadByPrimaryKey(serv.ProductoFk.Value);

                                ErpProductoSerie prodSerie = new ErpProductoSerie();
                                // Looks for at most one unit of this product with the contract's
                                // serial number in the movement's warehouse and with estado 1.
                                prodSerie.Query.es.Top = 1;
                                prodSerie.Query.Where(
                                    prodSerie.Query.ProdSerieCodProducto.Equal(pro.ProductoCodigo)
                                    & prodSerie.Query.ProdSerieCodAlmacen.Equal(data.Codalmacen)
                                    & prodSerie.Query.ProdSerieEstado.Equal(1)
                                    & prodSerie.Query.ProdSerieNumSerie.Equal(con.NumSerie)
                                    );
                                
                                // An entry is generated only when no such unit is found, so
                                // resolving an entry twice does not add the serial to stock twice.
                                if (!prodSerie.Query.Load())
                                {
                                    // Takes the next warehouse document number for the year of
                                    // FechaMovimiento (for example "2024"). secuenciaDOC returns
                                    // -1 on failure, and that value is passed on unchanged.
                                    int iddoc = secuenciaDOC(Enumerados.TipoContador.Almacen, data.FechaMovimiento.Value.Year.ToString());
                                    string codAl = data.Codalmacen;
                                    string ubicacion = "";
                                    string precio1 = System.Convert.ToString(pro.ProductoPrecioVenta1SinIva.Value);
                                    string precio2 = System.Convert.ToString(pro.ProductoPrecioVenta1.Value);
                                    string Lote = "";
                                    string FechaCad = "";
                                    string comentario = data.Comentarios;
                                    string[] Series = { con.NumSerie };
                                    string PrecioCompra = System.Convert.ToString(pro.ProductoPrecioCompraSinIva.Value);
                                    TiendaComun.Enumerados.TiposPrecioMvto TipoPrecioMvto = Enumerados.TiposPrecioMvto.PrecioCliente;
                                    // Produces text such as "Cliente: C01 - Obra: OB7. ENTRADA",
                                    // or "Cliente: C01. ENTRADA" when there is no obra.
                                    string docu = data.ObraFk != null ? "Cliente: " + cli.ClienteCodigo + " - Obra: " + obra.ObraCodigo + ". ENTRADA" : "Cliente: " + cli.ClienteCodigo + ". ENTRADA";
                                    // Enters quantity 1 with the single serial, priced from the
                                    // product's sale and purchase prices, with origin Servicios.
                                    // The out parameter overwrites iddoc with the number the call
                                    // returns.
                                    TiendaNegocio.AlmacenCN.GenerarEntradaAlmacen(iddoc, pro.ProductoCodigo, codAl, ubicacion, precio1, precio2, Lote, FechaCad, comentario, 1, Series, TipoPrecioMvto, DateTime.MinValue, PrecioCompra, data.FechaMovimiento.Value, out iddoc, AlmacenClass.enuOrigenMovimiento.Servicios, docu);
                                    
                                }

                                ErpMovimientosExtintores mov = new ErpMovimientosExtintores();
                                // Pendiente.NotEqual(true) becomes a SQL inequality, so rows whose
                                // Pendiente is NULL do not match. Only a row found by this query
                                // is deleted and saved immediately.
                                mov.Query.Where(mov.Query.ContratoFk.Equal(data.ContratoFk.GetValueOrDefault()) & mov.Query.Pendiente.NotEqual(true));
                                if (mov.Query.Load())
                                {
                                    mov.MarkAsDeleted();
                                    mov.Save();
                                }
                                // An Id of null is recorded as 0. The list drives the unlinking
                                // and the removal from the collection after the loop.
                                modificar.Add(data.Id.GetValueOrDefault());
                            }
                            else
                            {
                                ErpCliente cli = new ErpCliente();
                                cli.LoadByPrimaryKey(data.ClienteFk.Value);

                                ErpObras obra = new ErpObras();
                                if (data.ObraFk!=null)
                                {
                                    obra.LoadByPrimaryKey(data.ObraFk.Value);
                                }

                                ErpServicios con = new ErpServicios();
                                con.LoadByPrimaryKey(data.ContratoFk.Value);

                                ErpMaestroServicios serv = new ErpMaestroServicios();
                                serv.LoadByPrimaryKey(con.ServicioFk.Value);

                                ErpProducto pro = new ErpProducto();
                                pro.LoadByPrimaryKey(serv.ProductoFk.Value);

                                ErpProductoSerie prodSerie = new ErpProductoSerie();
                                prodSerie.Query.es.Top = 1;
                                prodSerie.Query.Where(
                                    prodSerie.Query.ProdSerieCodProducto.Equal(pro.ProductoCodigo)
                                    & prodSerie.Query.ProdSerieCodAlmacen.Equal(data.Codalmacen)
                                    & prodSerie.Query.ProdSerieEstado.Equal(1)
                                    & prodSerie.Query.ProdSerieNumSerie.Equal(con.NumSerie)
                                    );
                                
                                // The mirror of the entry branch: an exit is generated only when
                                // the serial is currently in stock in that warehouse, so a unit
                                // not present is not taken out.
                                if (prodSerie.Query.Load())
                                {
                                    int iddoc = secuenciaDOC(Enumerados.TipoContador.Almacen, data.FechaMovimiento.Value.Year.ToString());
                                    string codAl = data.Codalmacen;
                                    string ubicacion = "";
                                    string precio1 = System.Convert.ToString(pro.ProductoPrecioVenta1SinIva.Value);
                                    string precio2 = System.Convert.ToString(pro.ProductoPrecioVenta1.Value);
                                    string Lote = "";
                                    string FechaCad = "";
                                    string comentario = data.Comentarios;
                                    string[] Series = { con.NumSerie };
                                    string PrecioCompra = System.Convert.ToString(pro.ProductoPrecioCompraSinIva.Value);
                                    TiendaComun.Enumerados.TiposPrecioMvto TipoPrecioMvto = Enumerados.TiposPrecioMvto.PrecioCliente;
                                    string docu = data.ObraFk != null ? "Cliente: " + cli.ClienteCodigo + " - Obra: " + obra.ObraCodigo + ". SALIDA" : "Cliente: " + cli.ClienteCodigo + ". SALIDA";
                                    // Exit of quantity 1 with origin ServiciosSalida. Unlike the
                                    // entry call, it takes no purchase price and takes a trailing
                                    // 0 argument.
                                    TiendaNegocio.AlmacenCN.GenerarSalidaAlmacen(iddoc, pro.ProductoCodigo, codAl, ubicacion, precio1, precio2, Lote, FechaCad, comentario, 1, Series, TipoPrecioMvto, DateTime.MinValue, data.FechaMovimiento.Value, out iddoc, AlmacenClass.enuOrigenMovimiento.ServiciosSalida, docu, 0);
                                    
                                }

                                ErpMovimientosExtintores mov = new ErpMovimientosExtintores();
                                mov.Query.Where(mov.Query.ContratoFk.Equal(data.ContratoFk.GetValueOrDefault()) & mov.Query.Pendiente.NotEqual(true));
                                if (mov.Query.Load())
                                {
                                    mov.MarkAsDeleted();
                                    mov.Save();
                                }
                                modificar.Add(data.Id.GetValueOrDefault());
                            }
                        }
                        //descombinamos las líneas de servicio movidas en cuestión
                        for (int cb = 0; cb < modificar.Count; cb++)
                        {
                            ErpParteDetalleRecogidaCollection pdr = new ErpParteDetalleRecogidaCollection();
                            pdr.Query.Where(pdr.Query.MovExtintor.Equal(modificar[cb]));
                            if (pdr.Query.Load())
                            {
                                foreach (ErpParteDetalleRecogida item in pdr)
                                {
                                    item.MovExtintor = null;
                                }
                            }
                            pdr.Save();

                            ErpParteDetalleEntregaCollection pe = new ErpParteDetalleEntregaCollection();
                            pe.Query.Where(pe.Query.MovExtintor.Equal(modificar[cb]));
                            if (pe.Query.Load())
                            {
                                foreach (ErpParteDetalleEntrega item in pe)
                                {
                                    item.MovExtintor = null;
                                }
                            }
                            pe.Save();

                            //Eliminamos el movimiento pendiente
                            ErpMovimientosExtintores mov = this.erpMovimientosExtintoresCollection1.FindByPrimaryKey(modificar[cb]);
                            ((esEntity)mov).MarkAsDeleted();
                        }
                        // Persists every deletion marked in the loop at once. recarga then
                        // re-queries, so resolved rows disappear from the grid.
                        this.erpMovimientosExtintoresCollection1.Save();
                        #endregion

                        //recargamos la rejilla de lineas de servicios.
                        recarga();
                        hilo.FinalizarHilo(5000);
                    }
                    catch (Exception exp)
                    {
                        hilo.FinalizarHilo(5000);
                        // Lets the progress window finish closing before the modal error message
                        // appears.
                        Application.DoEvents();
                        MessageBox.Show("error inexperado:"+exp.Message);
                    }
                }

            }
            else
            {
                MessageBox.Show("Imposible Realizar la operación");
            }
        }

        /// <summary>
        /// Returns the next value of the given counter for the fiscal-year string and the current
        /// EmpresaData.Empresa. The read runs on a connection from ConfigSQL.Comun inside its own
        /// transaction.
        /// </summary>
        private static int secuenciaDOC(Enumerados.TipoContador contador, string sEjercicio)
        {

            #region Genera secuencia

            int vResultado = -1;
            SqlTransaction Transaccion = null;
            try
            {
                SqlConnection cn = new SqlConnection(ConfigSQL.Comun);
                cn.Open();
                Transaccion = cn.BeginTransaction();
                TiendaDatos.ContadorDSTableAdapters.ContadorDA contAdapter = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
                contAdapter._estableceTransaccionAdapter(Transaccion);
                // The adapter is enlisted in the transaction before the counter is read, so the
                // increment is committed or rolled back together with it.
                vResultado = contAdapter.SiguienteNumero(contador, sEjercicio, "", TiendaComun.EmpresaData.Empresa);
                Transaccion.Commit();
            }
            catch
            {
                // Any failure rolls back the transaction if it was started and yields -1 instead
                // of throwing. Callers do not check for this value.
                if (Transaccion != null) { Transaccion.Rollback(); }
                vResultado = -1;
            }

            return vResultado;

            #endregion
        }

        /// <summary>
        /// Wired to GridMovimientos.Click in InitializeComponent. Removing this method also
        /// requires removing that subscription.
        /// </summary>
        private void GridMovimientos_Click(object sender, EventArgs e)
        {

        }
    }
}
