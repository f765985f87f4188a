/*
 * Lets the user choose which unregulated automatic piece movements to resolve for a list of
 * purchase piece collections, and returns them grouped by request line. On load the default grid
 * layout is saved to a stream, then recarga queries the regulation view once per supplied
 * collection and fills the bound grid with matching rows, all pre-selected. The user toggles rows
 * by click, Enter or the context menu. Accepting rebuilds the public conjunto dictionary from the
 * selected rows that are still unregulated and sets DialogResult to OK. Other handlers manage
 * saved grid layouts, the window state and opening the source document of a row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using System.IO;
using BusinessObjects;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Linq;
using galriVik.Genericas;
using DevExpress.Utils;

namespace galriVik.Almacenes
{
    public partial class frmEspecRegularizacionPeticion : ControlFormulario.FormBase
    {

        /// <summary>
        /// Holds the grid layout as it is on load. Restoring the default view reads from it, so it
        /// must be left positioned at 0 after each use.
        /// </summary>
        private  System.IO.Stream str = new MemoryStream();
        /// <summary>
        /// Input collections. Each one contributes its article, warehouse, measures and request
        /// line to the query in recarga.
        /// </summary>
        List<ErpVistaPiezasComprasCollection> Lista_Piezas = new List<ErpVistaPiezasComprasCollection>(); 
        /// <summary>
        /// Output of btnacepta_Click: selected, still unregulated view rows keyed by request line
        /// (PeticionProvFk, with null read as 0). It is cleared and refilled on every accept.
        /// </summary>
        public Dictionary<int, ErpVistaPiezasRegularizacionCollection> conjunto = new Dictionary<int, ErpVistaPiezasRegularizacionCollection>();
        public frmEspecRegularizacionPeticion(List<ErpVistaPiezasComprasCollection> Piezas_)
        {
            InitializeComponent();

            // Keeps the caller's list reference. No copy is made, and nothing is loaded until the
            // Load event runs recarga.
            Lista_Piezas = Piezas_; 
        }

        private void bttAceptar_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Appends rows to erpVistaPiezasRegularizacionCollection1 without clearing it first, so
        /// calling it again adds the same pieces once more.
        /// </summary>
        private void recarga()
        {
          
            // For each input collection, codart, codalm and linea_escandallo end up taken from its
            // last item, so the collection is assumed to hold one article, warehouse and request
            // line.
            foreach (var item in Lista_Piezas)
            {
                List<int> listado_medidas = new List<int>();
                string codart = "";
                string codalm = "";
                int linea_escandallo = 0;  
                foreach (var item2 in item)
                {
                     codart = item2.CodigoArt; 
                     codalm = item2.CodigoAlm;
                    linea_escandallo = item2.LineaProvFk.GetValueOrDefault(); 
                    // Only measures with a positive piece count are collected, and each only once.
                    // For example, items (Medida 100, Piezas 2), (100, 1) and (200, 0) give the
                    // list [100].
                    if (item2.Piezas.GetValueOrDefault() > 0)
                    {
                        if (!listado_medidas.Contains(item2.Medida.GetValueOrDefault()))
                            listado_medidas.Add(item2.Medida.GetValueOrDefault());
                        
                    }

                }
                ErpVistaPiezasRegularizacionCollection coleccion_piezas = new ErpVistaPiezasRegularizacionCollection();
                // Matches view rows of the same article and warehouse whose measure is in the
                // collected list and that are not yet marked as regulated.
                coleccion_piezas.Query.Where(coleccion_piezas.Query.CodArt.Equal(codart) & coleccion_piezas.Query.CodAlm.Equal(codalm) & coleccion_piezas.Query.Medida.In(listado_medidas) & coleccion_piezas.Query.Regulada == false);

                if (coleccion_piezas.Query.Load() )
                { 
                    {
                        // se selecciona todas las piezas que pueden ser trabajadas.
                        foreach (ErpVistaPiezasRegularizacion pieza in coleccion_piezas)
                        {
                            // Every loaded piece starts selected and is tagged with the request
                            // line. btnacepta_Click later groups the pieces by that tag.
                            pieza.Seleccionado = true;
                            pieza.PeticionProvFk = linea_escandallo; 
                            erpVistaPiezasRegularizacionCollection1.Add(pieza); 
                        }

                    }
                }
            }
            
            // The collection is filled behind the binding source, so the grid only shows the new
            // rows after this reset.
            bindingSource1.ResetBindings(false);

        }




        private void frmEspecRegularizacionPeticion_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Saves the designer layout before any user layout is applied.
            // desactivarVistaToolStripMenuItem_Click restores it from here.
            gridView1.SaveLayoutToStream(str);
            // Rewinds the stream so the first restore reads the layout from its start.
            str.Seek(0, System.IO.SeekOrigin.Begin);
            
            recarga();
    
         

            this.Cursor = Cursors.Arrow;
           
        }
        #region "funciones"
        
        /// <summary>
        /// Opens a connection to the common database and asks the counter table adapter for the
        /// next number of the given counter type and year for the current company, inside a
        /// transaction. Any exception rolls the transaction back and yields -1, so callers get -1
        /// instead of an error.
        /// </summary>
        static private int secuenciaDOC(TiendaComun.Enumerados.TipoContador contador, string sEjercicio)
        {
            int iNumero = -1;
            System.Data.SqlClient.SqlTransaction tr = null;
            try {
                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection (TiendaComun.ConfigSQL.Comun);
                cn.Open ();
                tr = cn.BeginTransaction ();

                ContadorDSTableAdapters.ContadorDA ta = new ContadorDSTableAdapters.ContadorDA ();
                ta._estableceTransaccionAdapter (tr);
                // The empty string is passed as the third argument of SiguienteNumero as it
                // stands.
                iNumero = ta.SiguienteNumero (contador, sEjercicio, "", EmpresaData.Empresa);

                tr.Commit();
            } catch {
                if (tr != null) {
                    tr.Rollback ();
                }
                iNumero =  -1;
            }
            return iNumero;
        }
       

        /// <summary>
        /// Builds a warehouse entry movement for the series of a customer delivery note line.
        /// datos_series maps each series key to a list of string fields that must hold at least
        /// seven entries, because indexes 5 and 6 are read.
        /// </summary>
        private void genera_movimiento_entrada(Dictionary<string, List<string>> datos_series, AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow  lineaSel)
        {
              if (datos_series.Count > 0)
                {
                // se elaboran entradas de las Series enlazadas en esta venta; si se crearon en esta venta
                List<string> keys = new List<string>(datos_series.Keys);
                List<string>array_series = new List<string>();
                foreach (string key in keys)
                {
                    List<string> a = datos_series[key];
                    // A series is entered only when field 5 is "1" and field 6 is not "1". For
                    // example, fields [.., "1", "0"] are kept, while [.., "1", "1"] and [.., "0",
                    // "0"] are skipped.
                    if (a[6] != "1" & a[5] == "1")
                    {
                        array_series.Add(key);
                    }
                }
                {
                    int m_iSec;

                    // The movement number is drawn from the current year's counter before the
                    // product is looked up, so a number is used up even if the product is not
                    // found. If the counter call failed, -1 is passed on to the movement.
                    m_iSec = secuenciaDOC(TiendaComun.Enumerados.TipoContador.MovimientoAlmacen, (System.DateTime.Now.Year).ToString()); ;
                    // 2- entrada en almacén.
                    string pCodAlmacen = lineaSel.AlbCliLinea_CodAlmacen;
                    string prccComp;
                    string m_codigo;
                    string m_dDesc = "";
                    ErpProducto eProduct = new ErpProducto();

                    eProduct.Query.Where(eProduct.Query.ProductoCodigo == lineaSel.AlbCliLinea_CodArticulo);
                  
                    if (eProduct.Query.Load())
                    {
                        string m_Observaciones;
                        // .Value needs the product to have its sale prices and its purchase price
                        // set. An empty nullable throws InvalidOperationException here and at the
                        // purchase price below.
                        string PrecioUnidad = eProduct.ProductoPrecioVenta1SinIva.Value.ToString();
                        string PVP = eProduct.ProductoPrecioVenta1.Value.ToString();
                        string TipoPVP = "";
                        string TipoIVA = "";
                        string m_tDesc = "Entrada a almacén desde Albarán Cliente";
                        string[] m_Series = new string[array_series.Count];
                        
                        int i = 0;
                        // Copies the filtered keys into the array form that GenerarEntradaAlmacen
                        // takes, in the order of the dictionary's keys.
                        foreach (string pSerie in array_series)
                        {
                            m_Series[i] = pSerie;
                
                            i++;
                        }
                            prccComp = eProduct.ProductoPrecioCompraSinIva.Value.ToString();
                            TiendaComun.Enumerados.TiposPrecioMvto tipoPCom = TiendaComun.Enumerados.TiposPrecioMvto.PrecioCompra;
                            int iMovHistorico;
                            m_codigo = m_iSec.ToString();
                            m_Observaciones = "Id Alb Clt: " + lineaSel.AlbCliLinea_albaran_fk.ToString() + ". ENTRADA";

                            // The quantity equals the number of filtered series, and MinValue is
                            // passed for the date that comes before the purchase price. The note
                            // records the customer delivery note id.
                            AlmacenCN.GenerarEntradaAlmacen(m_iSec, eProduct.ProductoCodigo, pCodAlmacen, m_dDesc,
                                                             PrecioUnidad, PVP, TipoPVP, TipoIVA, m_tDesc, array_series.Count,
                                                             m_Series, tipoPCom, System.DateTime.MinValue, prccComp, System.DateTime.Now,
                                                             out iMovHistorico, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Albaran , m_Observaciones );


                     }

                }
            }

        
        }

        /// <summary>
        /// Same flow as genera_movimiento_entrada, but for a material charge line, which supplies
        /// the warehouse and article. With parte set, the note cites the warning report id instead
        /// of the work id.
        /// </summary>
        private void genera_movimiento_entrada_obra(Dictionary<string, List<string>> datos_series, ErpObrCargosMateriales lineaSel,bool parte)
        {
            if (datos_series.Count > 0)
            {

                // se elaboran entradas de las Series enlazadas en esta venta; si se crearon en esta venta
                List<string> keys = new List<string>(datos_series.Keys);
                List<string> array_series = new List<string>();
                foreach (string key in keys)
                {
                    List<string> a = datos_series[key];
                    // Same filter as for delivery notes: field 5 must be "1" and field 6 must not
                    // be "1".
                    if (a[6] != "1" && a[5] == "1")
                    {
                        array_series.Add(key);
                    }
                }
                int m_iSec;
                m_iSec = secuenciaDOC(TiendaComun.Enumerados.TipoContador.MovimientoAlmacen, (System.DateTime.Now.Year).ToString()); ;
                // 2- entrada en almacén.
                string pCodAlmacen = lineaSel.Almacen ;
                string prccComp;
                string m_codigo;
                string m_dDesc = "";
                ErpProducto eProduct = new ErpProducto();

                eProduct.Query.Where(eProduct.Query.ProductoCodigo == lineaSel.CodigoArt);

                if (eProduct.Query.Load())
                {
                    string m_Observaciones;
                    string PrecioUnidad = eProduct.ProductoPrecioVenta1SinIva.Value.ToString();
                    string PVP = eProduct.ProductoPrecioVenta1.Value.ToString();
                    string TipoPVP = "";
                    string TipoIVA = "";
                    string m_tDesc = "Entrada a almacén desde Cargo Obra";
                    string[] m_Series = new string[array_series.Count];

                    int i = 0;
                    foreach (string pSerie in array_series)
                    {
                        m_Series[i] = pSerie;

                        i++;
                    }
                    prccComp = eProduct.ProductoPrecioCompraSinIva.Value.ToString();
                    TiendaComun.Enumerados.TiposPrecioMvto tipoPCom = TiendaComun.Enumerados.TiposPrecioMvto.PrecioCompra;
                    int iMovHistorico;
                    m_codigo = m_iSec.ToString();
                    if (!parte)
                         m_Observaciones = "Id Obra: " + lineaSel.Obra.ToString() + ". ENTRADA";
                    else
                        m_Observaciones = "Id Parte Aviso: " + lineaSel.ParteId.ToString() + ". ENTRADA";

                    // The origin passed is the delivery note origin, the same as in
                    // genera_movimiento_entrada.
                    AlmacenCN.GenerarEntradaAlmacen(m_iSec, eProduct.ProductoCodigo, pCodAlmacen, m_dDesc,
                                                     PrecioUnidad, PVP, TipoPVP, TipoIVA, m_tDesc, array_series.Count,
                                                     m_Series, tipoPCom, System.DateTime.MinValue, prccComp, System.DateTime.Now,
                                                     out iMovHistorico, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Albaran, m_Observaciones);


                }
            }


        }

        private void genera_movimiento_entrada_Componentes(Dictionary<string, List<string>> datos_series, ErpMovimientosComponentes lineaSel, bool parte)
        {


        }


        #endregion




        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
        
            recarga();
   
        }


      



        private void bttCancelar_Click(object sender, EventArgs e)
        {

            // Cancel tells the caller to ignore conjunto.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmEspecRegularizacionPeticion_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape cancels and closes the form, the same as the Exit button.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
                e.Handled = true;
            }

            // With the Control key held down this shortcut is ignored, and it only works while the
            // form is enabled.
            if (e.KeyCode == KeyData.tguarda && Enabled && e.Control == false)
            {
                e.Handled = true;
                this.bttAceptar_Click(sender, new EventArgs());

            }
        }


        private void eRP_PRODUCTO_SERIEDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {

            
        }

        private void frmEspecRegularizacionPeticion_Shown(object sender, EventArgs e)
        {
            // Passes the form and the current user id to the shared helper that decides the
            // initial window state.
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
            // Flushes any pending SendKeys messages once the form is on screen.
            System.Windows.Forms.SendKeys.Flush();
        }

        /// <summary>
        /// The view is not editable, so the selection check box is toggled here rather than in the
        /// grid. A null flag counts as false, so the first click on it sets it to true.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            // Nothing is toggled when the grid has no selected row, but the bindings are still
            // reset.
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpVistaPiezasRegularizacion drv = (ErpVistaPiezasRegularizacion)gridView1.GetFocusedRow();

                if (drv != null)
                {
                    if (drv.Seleccionado.GetValueOrDefault())
                    {
                        drv.Seleccionado = false;
                    }
                    else
                        drv.Seleccionado = true ;
                }
            }

            bindingSource1.ResetBindings(false);


            
        }

        private void GridSerie_Load(object sender, EventArgs e)
        {

        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the grid's column chooser so the user can show or hide columns.
            gridView1.ShowCustomization();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current grid layout through the shared helper. It gets the menu and the
            // handler to use for the stored layouts listed under Cargar vista.
            Funciones_Estandar.guardaRegilla(this, this.gridView1, listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1), "");
        }

        /// <summary>
        /// Loads a stored layout. The menu item's Tag holds the configuration id, which must parse
        /// as an int. An empty Tag only unchecks the entries.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {


            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            if (item.Tag != null)
            {
                // Clears every check mark so that only the applied layout ends up checked.
                foreach (ToolStripMenuItem it in listaConfiguraciones.DropDownItems)
                {
                    it.Checked = false;
                }


                if (item.Tag.ToString() != "")
                {
                    UsuarioDS dsUsuario = new UsuarioDS();
                    UsuarioDSTableAdapters.UsuarioDA ta = new UsuarioDSTableAdapters.UsuarioDA();
                    ta.FillByLogin(dsUsuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);


                    ConfiguracionRejillaDS dsConfiguracionRejilla = new ConfiguracionRejillaDS();

                    ConfiguracionRejillaCN.ObtenerConfiguracion(dsConfiguracionRejilla, int.Parse(item.Tag.ToString()));
                    // Reads the layout bytes from the first row returned for the id, which assumes
                    // the configuration exists.
                    MemoryStream mems = new MemoryStream((byte[])dsConfiguracionRejilla.ERP_CONFIGURACION_REJILLA.Rows[0][dsConfiguracionRejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(mems);
                    ErpConfiguracionRejilla erpConfiguracionRejilla = new ErpConfiguracionRejilla();
                    if (erpConfiguracionRejilla.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                    {
                        if (erpConfiguracionRejilla.ConfiguracionRejillaRow.HasValue)
                        {
                            // When the configuration has a row height, it sets both the row height
                            // and the footer height.
                            gridView1.RowHeight = erpConfiguracionRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = erpConfiguracionRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                        }

                    }
                    item.Checked = true;
                }
            }
        }

        /// <summary>
        /// Restores the layout captured on load while a progress form runs on another thread. The
        /// progress form is ended after the restore or after a failure.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // Rewinds again so the default view can be restored more than once.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
               
            }
             catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado"); 
            }
      

        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // Records in the database that this form, under its name, is maximized for the current
            // user. The restore option removes that record.
            DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Enter toggles the focused row the same way a click does, but only while the grid control
        /// has focus.
        /// </summary>
        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (GridSerie.IsFocused)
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
        /// Stops if validation fails. Otherwise it rebuilds conjunto from the selected rows,
        /// reloading each regulation record by IdRegula so that pieces regulated since loading are
        /// left out.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            if (!Validate())
                        return; 
            conjunto.Clear();

            foreach (ErpVistaPiezasRegularizacion item in erpVistaPiezasRegularizacionCollection1)
            {
                if (item.Seleccionado.GetValueOrDefault())
                {
                    
                    // The first valid row for a request line creates its collection. If that row
                    // is already regulated, no entry is made, and the next row with the same key
                    // goes through this branch again.
                    if (!conjunto.ContainsKey(item.PeticionProvFk.GetValueOrDefault()))
                    {
                        ErpPiezasRegularizacion p = new ErpPiezasRegularizacion();
                        if (p.LoadByPrimaryKey(item.IdRegula.GetValueOrDefault()))
                        {
                            if (!p.Regulada.GetValueOrDefault())
                            {
                                ErpVistaPiezasRegularizacionCollection coleccion = new ErpVistaPiezasRegularizacionCollection();
                                coleccion.Add(item);
                                // For example, selected rows A (request 5), B (request 5) and C
                                // (request 7), with B regulated since loading, give {5: [A], 7:
                                // [C]}.
                                conjunto.Add(item.PeticionProvFk.GetValueOrDefault(), coleccion);
                            }
                        }
                    }
                    else
                    {
                        ErpPiezasRegularizacion p = new ErpPiezasRegularizacion();
                        if (p.LoadByPrimaryKey(item.IdRegula.GetValueOrDefault()))
                        {
                            if (!p.Regulada.GetValueOrDefault())
                            {
                                conjunto[item.PeticionProvFk.GetValueOrDefault()].Add(item);
                            }
                        }


                    }
                }
            }
            // Setting DialogResult closes the form when it is shown modally, and the caller can
            // then read conjunto.
            this.DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// Clears the selection flag on every loaded row. The reset refreshes the check boxes.
        /// </summary>
        private void sinSelecciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ErpVistaPiezasRegularizacion item in erpVistaPiezasRegularizacionCollection1)
            {
                item.Seleccionado = false;
            }

            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Marks every loaded row as selected. This is the same state that recarga leaves.
        /// </summary>
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ErpVistaPiezasRegularizacion item in erpVistaPiezasRegularizacionCollection1)
            {
                item.Seleccionado = true;
            }

            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Opens the source document of the current row in the binding source. TipocDoc 0 opens a
        /// customer order, 1 a delivery note and any other value a delivery document, which matches
        /// the Tipo column expression.
        /// </summary>
        private void btndocumento_Click(object sender, EventArgs e)
        {
         
            if (gridView1.SelectedRowsCount > 0)
            {

                ErpVistaPiezasRegularizacion tabla = (ErpVistaPiezasRegularizacion)bindingSource1.Current;

                    if (tabla.TipocDoc == 0)
                    {

                        ErpPedidoClienteLineas peds = new ErpPedidoClienteLineas();
                        if (peds.LoadByPrimaryKey(tabla.LineaDocFk.GetValueOrDefault()))
                        {

                            PedClienteDS ds = new PedClienteDS();
                            PedClienteCN.CargarPedido(ds, peds.PedCliLineaPedidoFk.GetValueOrDefault(), true);

                            // Takes the first order row that CargarPedido loads and stamps the
                            // current user as its modifier before it is handed to the order form.
                            PedClienteDS.ERP_PEDIDO_CLIENTERow dr = ds.ERP_PEDIDO_CLIENTE[0];
                                EmpresaData dd;
                                long ped = peds.PedCliLineaPedidoFk.GetValueOrDefault();
                                dd = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;
                                dr.pedidoCliente_userMod = TiendaComun.EmpresaData.Usuario;
                                galriVik.PedCliente.frmDatosPedido f2 =
                                  new galriVik.PedCliente.frmDatosPedido(dr);
                            f2.ShowDialog();
                            f2.Dispose();
                        }
                        }
                    else
                    if (tabla.TipocDoc == 1)
                    {

                            ErpAlbaranClienteLineas albs = new ErpAlbaranClienteLineas();
                        if (albs.LoadByPrimaryKey(tabla.LineaDocFk.GetValueOrDefault()))
                        {

                        }


                        // Opens the delivery note form with the header id from the line. The
                        // dialog runs whether or not the line was found.
                        int ped = albs.AlbCliLineaAlbaranFk.GetValueOrDefault();
                        galriVik.AlbaranCliente.frmDatosAlbaran frm =
                            new galriVik.AlbaranCliente.frmDatosAlbaran(ped);

                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else
                    {
                        ErpDocumentoEntregaLineas ent = new ErpDocumentoEntregaLineas();
                        // The delivery document form opens only when the line is found, using its
                        // LineaSalidaDocFk.
                        if (ent.LoadByPrimaryKey(tabla.LineaDocFk.GetValueOrDefault()))
                        {
                            int ped = ent.LineaSalidaDocFk.GetValueOrDefault();
                            galriVik.DocumentoEntrega.FrmDocumentoEntrega frm =
                                new galriVik.DocumentoEntrega.FrmDocumentoEntrega(ped);

                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }


            }
        }
    }
}
