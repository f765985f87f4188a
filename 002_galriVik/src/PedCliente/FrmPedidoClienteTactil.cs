/*
 * Shows one customer order read-only on a touch screen. The header text boxes are filled from an
 * order preparation view and the client record. The lines grid is bound to pedClienteDS, which is
 * loaded for ped_id when the form loads. Unbound grid columns are worked out per row with database
 * queries. When the current line changes, two toolbar buttons are enabled by walking delivery
 * lines, suborders, work orders and albarán lines. The button handlers walk the same links to open
 * a work order or a registered parts form, then reload the order. The grid layout can switch
 * between saved configurations and a default kept in memory.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using galriVik.Genericas;
using DevExpress.XtraGrid.Columns;
using TiendaComun;
using BusinessObjects;

namespace galriVik.PedCliente
{
    public partial class FrmPedidoClienteTactil : ControlFormulario.FormBase
    {

        /// <summary>
        /// Order id received by the constructor. It stays -1 until the constructor runs; Load,
        /// carga_bussines and BtnImprimir_Click all read this id.
        /// </summary>
        int ped_id = -1; 
        
        /// <summary>
        /// Only stores the id after building the controls. Nothing is read from the database until
        /// the Load event.
        /// </summary>
        public FrmPedidoClienteTactil(int ped)
        {
            InitializeComponent();
            ped_id = ped;
            
        }

        /// <summary>
        /// Both bitmaps are created in Load and reach the HayStock column through the Images table,
        /// not directly.
        /// </summary>
        Bitmap Img_correcto = null;
        Bitmap Img_No_correcto = null;

        /// <summary>
        /// Keyed "Correcto" and "NoCorrecto". Hashtable.Add throws on a duplicate key, so the table
        /// is filled only once, in Load.
        /// </summary>
        Hashtable Images = new Hashtable();

        private void bindingNavigatorMoveLastItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets number formats from company settings. For example, with DECIMALES = 2 the total
        /// shows as currency "C2", and price, price with IVA and linear discount use "N2". Cost
        /// uses DECIMALESCOMPRAS instead.
        /// </summary>
        void muestra_decimales()
        {
            colPedCliLinea_Total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPedCliLinea_Total.DisplayFormat.FormatString = "C" + EmpresaData.DECIMALES.ToString();
            
            colPedCliLinea_Precio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPedCliLinea_Precio.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            
            colPedCliLinea_PrecioIva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPedCliLinea_PrecioIva.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            
            colcosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // DECIMALESCOMPRAS is concatenated as is. With a value of 3 the format becomes "N3".
            colcosto.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALESCOMPRAS;
            
            colPedCliLinea_Cantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Quantity and available stock use a fixed four decimals, whatever the company setting
            // is.
            colPedCliLinea_Cantidad.DisplayFormat.FormatString = "N4";
            
            colPedCliLinea_DctoLineal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPedCliLinea_DctoLineal.DisplayFormat.FormatString= "N" + EmpresaData.DECIMALES.ToString();
            
            colstockDisponible.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colstockDisponible.DisplayFormat.FormatString = "N4";
        }

        /// <summary>
        /// Loads the header of order ped from the preparation view into the read-only text boxes.
        /// If no view row matches, the Load returns false and every field keeps its previous text.
        /// </summary>
        void carga_bussines(int ped)
        {
            BusinessObjects.ErpVistaPreparacionPedido p_ped = new BusinessObjects.ErpVistaPreparacionPedido();
            p_ped.Query.Where(p_ped.Query.PedidoClienteId == ped);
            if (p_ped.Query.Load())
            {
                editpedidonum.Text = p_ped.Numeroped;
                // A null date becomes DateTime.MinValue here. The editor's "g" date mask then
                // formats whatever value is set.
                editfecha.Text = p_ped.Fecha.GetValueOrDefault().ToString();
                if (p_ped.Trasporte.GetValueOrDefault())
                {
                    edittrasporte.Text = "SI";
                }
                else
                    edittrasporte.Text = "NO";

                // Preferente is numeric: null or 0 shows "NO", and any other value shows "SI".
                if (p_ped.Preferente.GetValueOrDefault() == 0)
                    edtpreferente.Text = "NO";
                else
                    edtpreferente.Text = "SI";

                if (p_ped.Preparado.GetValueOrDefault())
                {
                    editpreparado.Text = "SI";
                }
                else
                    editpreparado.Text = "NO";
                edicodcliente.Text = p_ped.PedidoClienteCodCliente;
                editrazon.Text = p_ped.PedidoClienteClirazonSocial;
                edtprovincia.Text = p_ped.Provincia;
                editlocalidad.Text = p_ped.Localidad;
                editprioridad.Text = p_ped.PrioridadNombre;
                // "c2" always shows two decimals in the current culture's currency, independent of
                // DECIMALES.
                editimporte.Text = p_ped.PedidoClienteImporte.GetValueOrDefault().ToString("c2");
                // The phone list starts with the phone stored on the order. The client's own
                // numbers are appended below.
                edttelefono.Text = p_ped.PedidoClienteClitelefono.ToString();
                ErpCliente cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo == p_ped.PedidoClienteCodCliente);
                // Looks up the client by the order's client code so its mobile and two phones can
                // be added.
                if (cliente.Query.Load())
                {
                    // When the order already has a phone, each non-blank client number is appended
                    // with ", ". For example, order phone "600" with mobile "611" and a blank
                    // Telefono1 gives "600, 611".
                    if (edttelefono.Text.Trim() != "")
                    {
                        if (cliente.ClienteMovil != null && cliente.ClienteMovil.Trim() != "")
                            edttelefono.Text += ", " + cliente.ClienteMovil;
                        if (cliente.ClienteTelefono1 != null && cliente.ClienteTelefono1.Trim() != "")
                            edttelefono.Text += ", " + cliente.ClienteTelefono1;
                        if (cliente.ClienteTelefono2 != null && cliente.ClienteTelefono2.Trim() != "")
                            edttelefono.Text += ", " + cliente.ClienteTelefono2;
                    }
                    else
                    {
                        // When the order phone is blank, the first non-blank client number becomes
                        // the text and later ones are appended after ", ".
                        if (cliente.ClienteMovil != null && cliente.ClienteMovil.Trim() != "")
                            edttelefono.Text = cliente.ClienteMovil;
                        if (cliente.ClienteTelefono1 != null && cliente.ClienteTelefono1.Trim() != "")
                        {
                            if (edttelefono.Text.Trim() != "")
                                edttelefono.Text += ", " + cliente.ClienteTelefono1;
                            else
                                edttelefono.Text = cliente.ClienteTelefono1;
                        }
                        if (cliente.ClienteTelefono2 != null && cliente.ClienteTelefono2.Trim() != "")
                        {
                            if (edttelefono.Text.Trim() != "")
                                edttelefono.Text += ", " + cliente.ClienteTelefono2;
                            else
                                edttelefono.Text = cliente.ClienteTelefono2;
                        }
                    }
                }
                // Assigned after the client lookup whether or not a client row was loaded.
                editcontacto.Text = cliente.ClientePersoContacto;

            }
        }
        
        /// <summary>
        /// Result of Existe_cfg for "madera.cfg", set in Load. gridView1_CustomDrawCell does its
        /// quantity check only when this is true.
        /// </summary>
        bool madera = false;

        /// <summary>
        /// Holds the grid layout as designed, captured in Load.
        /// desactivarVistaToolStripMenuItem_Click restores it, so the stream must stay positioned
        /// at its start between uses.
        /// </summary>
        Stream str = new MemoryStream();

        /// <summary>
        /// The order of steps matters: formats and images are set up before any data binds, and the
        /// default layout is saved before a stored configuration can replace it. The order header
        /// is loaded before the lines, and both before carga_bussines fills the text boxes.
        /// </summary>
        private void FrmPedidoClienteTactil_Load(object sender, EventArgs e)
        {
            madera = Existe_cfg("madera.cfg");
            
            muestra_decimales();
            Img_correcto = new Bitmap(galriVik.Resource22.Doble_check__Aceptar___22x22);
            Img_No_correcto = new Bitmap(galriVik.Resource22.SeñalStop__Cancelar__22x22);

            Images.Add("Correcto", Img_correcto);
            Images.Add("NoCorrecto", Img_No_correcto);

            // Captured here, before rellenaListaConfiguraciones and cargarCondefecto run, so it
            // holds the designer layout rather than a user configuration.
            gridView1.SaveLayoutToStream(str);

            // Rewinds so the first restore reads the layout from the beginning.
            str.Seek(0, SeekOrigin.Begin);

            // Both calls receive listaConfiguraciones_Click_1, so selecting a configuration from
            // this menu goes through that handler.
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

            // Header and lines go into pedClienteDS, which feeds the bound grid. The work order
            // button later reads ERP_PEDIDO_CLIENTE[0] from this dataset.
            int id = ped_id;
            
            //rellenar ditalles
            TiendaNegocio.PedClienteCN.CargarPedido(pedClienteDS, id, true);
            TiendaNegocio.PedClienteCN.CargarLineasPedido(pedClienteDS, id, false);
            
            //cargar datos fijos del pedido
            carga_bussines(id);
        }

        /// <summary>
        /// Applies a saved grid configuration whose id is in the clicked item's Tag.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem toolstrip = (ToolStripMenuItem)sender;
            // An item with a null Tag is ignored completely; no check marks change.
            if (toolstrip.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                // An empty Tag only clears the check marks and leaves the current layout in place.
                if (toolstrip.Tag.ToString() != "")
                {
                    //cargo la colunas segun la configuracion

                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usu = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();
                    usu.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS cofigurardor = new TiendaDatos.ConfiguracionRejillaDS();
                    // The Tag is parsed as an integer id. A non-numeric Tag throws here, and this
                    // handler does not catch it.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(cofigurardor, int.Parse(toolstrip.Tag.ToString()));

                    // Reads the stored layout bytes from the first returned row. If the id matches
                    // no row, Rows[0] throws.
                    MemoryStream xmlrejilla = new MemoryStream((byte[])cofigurardor.ERP_CONFIGURACION_REJILLA.Rows[0][cofigurardor.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(xmlrejilla);



                    ErpConfiguracionRejilla conconfig = new ErpConfiguracionRejilla();
                    // Loads the same configuration again as a business object to read its optional
                    // row height.
                    if (conconfig.LoadByPrimaryKey(int.Parse(toolstrip.Tag.ToString())))
                    {
                        if (conconfig.ConfiguracionRejillaRow.HasValue)
                        {
                            // The same stored value sets both the row height and the footer
                            // height. When no value is stored, the heights from the restored
                            // layout stay.
                            gridView1.RowHeight = conconfig.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = conconfig.ConfiguracionRejillaRow.GetValueOrDefault();
                        }

                    }
                    // Only the applied item ends up checked, because all items were unchecked
                    // above.
                    toolstrip.Checked = true;
                }
            }
        }

        /// <summary>
        /// Supplies values for the unbound columns: stock icon, served quantity and available
        /// stock. Each cell needs several database queries, and every cell the grid requests
        /// repeats them.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Any exception in these lookups is swallowed, so that cell gets no value and shows
            // blank.
            try
            {
                
                // Stock icon for the line.
                if (e.Column == colHayStock && e.IsGetData)
                {
                    string alamacen = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colPedCliLinea_CodAlmacen);
                    string producto = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colPedCliLinea_CodArticulo);
                    // The pending quantity is read as display text and parsed with
                    // Convert.ToDecimal, which uses the current culture.
                    decimal cantidad = Convert.ToDecimal(gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colPedCliLinea_PdteRecibir));

                    BusinessObjects.ErpProducto articulo = new BusinessObjects.ErpProducto();
                    articulo.Query.Where(articulo.Query.ProductoCodigo == producto);
                    // Loads the product only to read its type code.
                    articulo.Query.Load();


                    decimal stockactual=0;

                    TiendaDatos.AcumuladoDS dAcumuladoActual = new TiendaDatos.AcumuladoDS();


                    // A blank warehouse, or a product of type "Z", "T" or "V", skips the stock
                    // query and always shows Correcto.
                    if (alamacen.Trim() != "" && articulo.ProductoCodTipo != "Z" && articulo.ProductoCodTipo != "T" && articulo.ProductoCodTipo != "V")
                    {

                        // Reads the accumulated stock for this product, work year, PERIODO_99 and
                        // warehouse. It uses stockReal from the first row, and stays 0 when there
                        // is no row.
                        TiendaNegocio.AcumuladoCN.obtenerAcumuladoProdAlmacen(dAcumuladoActual, producto, Funciones.WorkYear, Funciones.PERIODO_99, alamacen);
                        if (dAcumuladoActual.ERP_ACUMULADO.Count > 0)
                            stockactual = dAcumuladoActual.ERP_ACUMULADO[0].acumulado_stockReal;
                        // For example, stock 3 with 5 pending gives NoCorrecto, and stock 5 with 5
                        // pending gives Correcto. Equal amounts count as enough.
                        if (stockactual < cantidad)
                            e.Value = Images["NoCorrecto"];
                        else
                            e.Value = Images["Correcto"];
                    }
                    else
                        e.Value = Images["Correcto"];
                }
                if (e.Column == colpedCliLinea_servido && e.IsGetData)
                {

                    // Served quantity comes straight from the database line by its id, not from
                    // the dataset. A cast fails if the Id cell is null, and the catch swallows it.
                    int pedliId = (int)gridView1.GetRowCellValue(e.ListSourceRowIndex, colPedCliLinea_Id);

                    BusinessObjects.ErpPedidoClienteLineas peline = new BusinessObjects.ErpPedidoClienteLineas();
                    peline.LoadByPrimaryKey(pedliId);

                    e.Value = peline.PedCliLineaServido.GetValueOrDefault();
                }
                
                // Same lookup as the stock icon, but the stock figure itself is the value, or 0
                // when the lookup is skipped. The parsed quantity is not used in the result.
                if (e.Column == colstockDisponible && e.IsGetData)
                {
                    string alamacen = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colPedCliLinea_CodAlmacen);
                    string producto = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colPedCliLinea_CodArticulo);
                    decimal cantidad = Convert.ToDecimal(gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colPedCliLinea_Cantidad));

                    BusinessObjects.ErpProducto articulo = new BusinessObjects.ErpProducto();
                    articulo.Query.Where(articulo.Query.ProductoCodigo == producto);
                    articulo.Query.Load();


                    decimal stockactual = 0;

                    TiendaDatos.AcumuladoDS dAcumuladoActual = new TiendaDatos.AcumuladoDS();


                    if (alamacen.Trim() != "" && articulo.ProductoCodTipo != "Z" && articulo.ProductoCodTipo != "T" && articulo.ProductoCodTipo != "V")
                    {

                        TiendaNegocio.AcumuladoCN.obtenerAcumuladoProdAlmacen(dAcumuladoActual, producto, Funciones.WorkYear, Funciones.PERIODO_99, alamacen);
                        if (dAcumuladoActual.ERP_ACUMULADO.Count > 0)
                            stockactual = dAcumuladoActual.ERP_ACUMULADO[0].acumulado_stockReal;
                        e.Value = stockactual;
                    }
                    else
                        e.Value = 0;
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Enables the work order and registered parts buttons for the newly selected line. It
        /// follows the same links the two click handlers follow.
        /// </summary>
        private void eRP_PEDIDO_CLIENTE_LINEASBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                if (eRP_PEDIDO_CLIENTE_LINEASBindingSource.Current != null)
                {
                    TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow row = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)((DataRowView)(eRP_PEDIDO_CLIENTE_LINEASBindingSource.Current)).Row;
                    int id = row.PedCliLinea_Id;
                    BusinessObjects.ErpPedidoClienteLineas pedCliLinea = new BusinessObjects.ErpPedidoClienteLineas();
                    // Returns before the buttons are reset, so they keep the state from the
                    // previously selected line.
                    if (!pedCliLinea.LoadByPrimaryKey(id))
                    {
                        return;
                    }

                    // Both buttons start disabled, and only a matching record found below enables
                    // one of them.
                    btnordentrabajo.Enabled = false;
                    btnpiezasregistradas.Enabled = false;

                    BusinessObjects.ErpDocumentoEntregaLineas docentlin = new ErpDocumentoEntregaLineas();
                    docentlin.Query.es.Top = 1;
                    docentlin.Query.Where(docentlin.Query.LineaSalidaPedlineaFk == id);
                    // This branch runs when the line has a delivery document line; only the first
                    // match is loaded.
                    if (docentlin.Query.Load())
                    {
                        BusinessObjects.ErpSubOrdenTrabajo subordenot = new ErpSubOrdenTrabajo();
                        subordenot.Query.Where(subordenot.Query.LineaDocFk == id & subordenot.Query.TipoDoc == 0);//albaranes
                        if (subordenot.Query.Load())
                        {
                            btnordentrabajo.Enabled = true;
                        }
                        else
                        {
                            // Otherwise a type 4 suborder query decides whether the parts button
                            // is enabled. Failing that, a work order linked directly to the line
                            // enables the work order button.
                            BusinessObjects.ErpSubOrdenTrabajo subordenot1 = new ErpSubOrdenTrabajo();
                            subordenot1.Query.Where( subordenot.Query.LineaDocFk ==  docentlin.LineaSalidaId.GetValueOrDefault() & subordenot1.Query.TipoDoc == 4);//docentrega
                            if (subordenot1.Query.Load())
                            {
                                btnpiezasregistradas.Enabled = true;
                            }
                            else
                            {
                                BusinessObjects.ErpOrdenTrabajo ot = new ErpOrdenTrabajo();
                                ot.Query.Where(ot.Query.PedLineaTableroFk == id);
                                if (ot.Query.Load())
                                {
                                    btnordentrabajo.Enabled = true;
                                }
                            }
                        }
                        

                        
                    }
                    else
                    { // CASO DE QUE SE HAYA MODIFICADO 
                       
                        
                        //miramos la orden de trabajo
                        BusinessObjects.ErpOrdenTrabajo ot = new ErpOrdenTrabajo();
                        // With no delivery line, a work order linked directly to the line is
                        // checked first.
                        ot.Query.Where(ot.Query.PedLineaTableroFk == id);
                        if (ot.Query.Load())
                        {
                            btnordentrabajo.Enabled = true;
                        }
                        else
                        { //miramos la orden de trabajo por sub orden
                            // Next, a type 0 suborder on the line is checked. If it has a work
                            // order, the work order button is enabled; if not, the parts button
                            // is.
                            BusinessObjects.ErpSubOrdenTrabajo ot1 = new ErpSubOrdenTrabajo();
                            ot1.Query.Where(ot1.Query.LineaDocFk == id & ot1.Query.TipoDoc == 0);
                            if (ot1.Query.Load())
                            {
                                BusinessObjects.ErpOrdenTrabajo ot2 = new ErpOrdenTrabajo();
                                ot2.Query.Where(ot2.Query.SubOrdenFk == ot1.IdSuborden.GetValueOrDefault());
                                if (ot2.Query.Load())
                                {
                                    btnordentrabajo.Enabled = true;
                                }
                                else
                                {
                                    btnpiezasregistradas.Enabled = true;
                                }
                            }
                            else
                            {
                                // Last, the first albarán line from this order line is checked. A
                                // type 1 suborder on it enables the parts button.
                                BusinessObjects.ErpAlbaranClienteLineas alcli = new ErpAlbaranClienteLineas();
                                alcli.Query.es.Top = 1;
                                alcli.Query.Where(alcli.Query.AlbCliLineaPedidoLineaId == id);
                                if (alcli.Query.Load())
                                {
                                    BusinessObjects.ErpSubOrdenTrabajo ot3 = new ErpSubOrdenTrabajo();
                                    ot3.Query.Where(ot3.Query.LineaDocFk == alcli.AlbCliLineaId.GetValueOrDefault() & ot3.Query.TipoDoc == 1);
                                    if (ot3.Query.Load())
                                    {
                                        btnpiezasregistradas.Enabled = true;
                                    }
                                }
                            }

                        }
                    }
                    
                    
                    
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the work order for the current line, then reloads so the grid reflects any change
        /// made in the dialog. Any exception is swallowed.
        /// </summary>
        private void btnordentrabajo_Click(object sender, EventArgs e)
        {
            try
            {

                // Assumes a current line exists. A null Current throws in this cast and the click
                // does nothing.
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow row = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)((DataRowView)(eRP_PEDIDO_CLIENTE_LINEASBindingSource.Current)).Row;
                int id = row.PedCliLinea_Id;

                BusinessObjects.ErpOrdenTrabajo ot = new ErpOrdenTrabajo();
                ot.Query.Where(ot.Query.PedLineaTableroFk == id);
                if (ot.Query.Load())
                {

                    // A work order linked directly to the line opens in the board form, keyed by
                    // its IdOrden.
                    galriVik.Orden.FrmNuevaOrdenTactilTablero frmdetalle = new Orden.FrmNuevaOrdenTactilTablero(ot.IdOrden.GetValueOrDefault());
                    DialogResult result = frmdetalle.ShowDialog();
                    frmdetalle.Dispose();

                    // cambia_estado is read from the form after its dialog closes. When it is
                    // true, header, lines and the header text boxes are all reloaded.
                    if (frmdetalle.cambia_estado)
                    {
                        
                        int idpedido = row.PedCliLinea_pedido_fk;
                        TiendaNegocio.PedClienteCN.CargarPedido(pedClienteDS, idpedido, true);
                        TiendaNegocio.PedClienteCN.CargarLineasPedido(pedClienteDS, idpedido, false);
                        carga_bussines(idpedido);

                        // Refreshes the grid's values without rebuilding its columns.
                        eRP_PEDIDO_CLIENTE_LINEASBindingSource.ResetBindings(false);

                        // Re-selects the same line by its id after the reload, so the user stays
                        // on the line they opened.
                        eRP_PEDIDO_CLIENTE_LINEASBindingSource.Position = eRP_PEDIDO_CLIENTE_LINEASBindingSource.Find("PedCliLinea_Id", id);
                    }
                    else
                    {
                        // Without a state change, only the lines are reloaded, using the header id
                        // already in pedClienteDS.
                        TiendaNegocio.PedClienteCN.CargarLineasPedido(pedClienteDS, pedClienteDS.ERP_PEDIDO_CLIENTE[0].pedidoCliente_Id, false);
                        eRP_PEDIDO_CLIENTE_LINEASBindingSource.ResetBindings(false);
                        eRP_PEDIDO_CLIENTE_LINEASBindingSource.Position = eRP_PEDIDO_CLIENTE_LINEASBindingSource.Find("PedCliLinea_Id", id);
                    }
                }
                else
                {
                    // With no direct work order, the type 0 suborder's work order opens in
                    // FrmNuevaOrdenTactil instead, with the same reload logic.
                    BusinessObjects.ErpSubOrdenTrabajo ot1 = new ErpSubOrdenTrabajo();
                    ot1.Query.Where(ot1.Query.LineaDocFk == id & ot1.Query.TipoDoc == 0);
                    if (ot1.Query.Load())
                    {
                        BusinessObjects.ErpOrdenTrabajo ot2 = new ErpOrdenTrabajo();
                        ot2.Query.Where(ot2.Query.SubOrdenFk == ot1.IdSuborden.GetValueOrDefault());
                        if (ot2.Query.Load())
                        {
                            galriVik.Orden.FrmNuevaOrdenTactil frmdetalle = new Orden.FrmNuevaOrdenTactil(ot2.IdOrden.GetValueOrDefault());
                            frmdetalle.ShowDialog();
                            frmdetalle.Dispose();

                            if (frmdetalle.cambia_estado)
                            {

                                int idpedido = row.PedCliLinea_pedido_fk;
                                TiendaNegocio.PedClienteCN.CargarPedido(pedClienteDS, idpedido, true);
                                TiendaNegocio.PedClienteCN.CargarLineasPedido(pedClienteDS, idpedido, false);
                                carga_bussines(idpedido);

                                eRP_PEDIDO_CLIENTE_LINEASBindingSource.ResetBindings(false);

                                eRP_PEDIDO_CLIENTE_LINEASBindingSource.Position = eRP_PEDIDO_CLIENTE_LINEASBindingSource.Find("PedCliLinea_Id", id);
                            }
                            else
                            {
                                TiendaNegocio.PedClienteCN.CargarLineasPedido(pedClienteDS, pedClienteDS.ERP_PEDIDO_CLIENTE[0].pedidoCliente_Id, false);
                                eRP_PEDIDO_CLIENTE_LINEASBindingSource.ResetBindings(false);
                                eRP_PEDIDO_CLIENTE_LINEASBindingSource.Position = eRP_PEDIDO_CLIENTE_LINEASBindingSource.Find("PedCliLinea_Id", id);
                            }
                        }
                    }
                }


                
                
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the registered parts form read-only for the current line. It tries three sources
        /// in turn: a delivery line, a type 0 suborder, then an albarán line. Any exception is
        /// swallowed.
        /// </summary>
        private void btnpiezasregistradas_Click(object sender, EventArgs e)
        {
            try
            {
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow row = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)((DataRowView)(eRP_PEDIDO_CLIENTE_LINEASBindingSource.Current)).Row;
                int id = row.PedCliLinea_Id;

                BusinessObjects.ErpDocumentoEntregaLineas docentlin = new ErpDocumentoEntregaLineas();
                docentlin.Query.es.Top = 1;
                docentlin.Query.Where(docentlin.Query.LineaSalidaPedlineaFk == id);
                if (docentlin.Query.Load())
                {

                    // The delivery line's view row is what FrmRegistraPiezas receives in this
                    // branch.
                    BusinessObjects.ErpVistaDocumentoEntregaLineas docentlinvista = new ErpVistaDocumentoEntregaLineas();
                    docentlinvista.Query.Where(docentlinvista.Query.LineaSalidaId == docentlin.LineaSalidaId.GetValueOrDefault());
                    docentlinvista.Query.Load();

                    //buscamos si hay suborden del documento de entrega
                    ErpSubOrdenTrabajo subordenot1 = new ErpSubOrdenTrabajo();
                    subordenot1.Query.Where(subordenot1.Query.LineaDocFk == docentlinvista.LineaSalidaId.GetValueOrDefault() & subordenot1.Query.TipoDoc == 4);
                    if (subordenot1.Query.Load())
                    {
                        // Consumptions of the type 4 suborder are passed to the form together with
                        // the suborder.
                        ErpConsumoSubOrdenCollection Consumos = new ErpConsumoSubOrdenCollection();
                        Consumos.Query.Where(Consumos.Query.SubOrdenFk == subordenot1.IdSuborden.GetValueOrDefault());
                        Consumos.Query.Load();
                        galriVik.Orden.FrmRegistraPiezas frmDetalle = new Orden.FrmRegistraPiezas(docentlinvista, subordenot1, Consumos);
                        // no_edicion is set before ShowDialog so the form opens without editing.
                        frmDetalle.no_edicion = true;
                        frmDetalle.ShowDialog();
                        frmDetalle.Dispose();
                    }
                }
                else
                {//buscando por fallo
                    // With no delivery line, the order line's own type 0 suborder is used.
                    BusinessObjects.ErpSubOrdenTrabajo ot1 = new ErpSubOrdenTrabajo();
                    ot1.Query.Where(ot1.Query.LineaDocFk == id & ot1.Query.TipoDoc == 0);
                    if (ot1.Query.Load())
                    {
                        ErpConsumoSubOrdenCollection consumos = new ErpConsumoSubOrdenCollection();
                        consumos.Query.Where(consumos.Query.SubOrdenFk == ot1.IdSuborden.GetValueOrDefault());
                        consumos.Query.Load();

                        // Only consumptions whose detail query returns rows get an entry, so the
                        // dictionary can have fewer entries than consumos.
                        Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalles = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
                        foreach(ErpConsumoSubOrden consumosub in consumos)
                        {
                            ErpDetalleConsumoCollection detalle = new ErpDetalleConsumoCollection();
                            detalle.Query.Where(detalle.Query.ConsumoSubOrdenFk == consumosub.IdConsumo.GetValueOrDefault());
                            if (detalle.Query.Load())
                            {
                                detalles.Add(consumosub, detalle);
                            }
                        }

                        // Requested pieces of the suborder are loaded and passed along with
                        // consumptions and details.
                        ErpPiezasSolicitudCollection piezas = new ErpPiezasSolicitudCollection();
                        piezas.Query.Where(piezas.Query.SolicitudSubFk == ot1.IdSuborden.GetValueOrDefault());
                        piezas.Query.Load();

                        // This overload takes the grid row itself, with null for the work order
                        // and the process list.
                        galriVik.Orden.FrmRegistraPiezas frmDetalle = new Orden.FrmRegistraPiezas(row, ot1, consumos, detalles, piezas, (ErpOrdenTrabajo)null, (ErpDetalleProcesosCollection)null);
                        frmDetalle.no_edicion = true;
                        frmDetalle.ShowDialog();
                        frmDetalle.Dispose();
                    }
                    else
                    {//buscando en venta directa de alquiler
                        // Last source: the first albarán line made from this order line and its
                        // type 1 suborder.
                        BusinessObjects.ErpAlbaranClienteLineas alcli = new ErpAlbaranClienteLineas();
                        alcli.Query.es.Top = 1;
                        alcli.Query.Where(alcli.Query.AlbCliLineaPedidoLineaId == id);
                        if (alcli.Query.Load())
                        {
                            BusinessObjects.ErpSubOrdenTrabajo ot3 = new ErpSubOrdenTrabajo();
                            ot3.Query.Where(ot3.Query.LineaDocFk == alcli.AlbCliLineaId.GetValueOrDefault() & ot3.Query.TipoDoc == 1);
                            if (ot3.Query.Load())
                            {
                                ErpConsumoSubOrdenCollection consumos = new ErpConsumoSubOrdenCollection();
                                consumos.Query.Where(consumos.Query.SubOrdenFk == ot3.IdSuborden.GetValueOrDefault());
                                consumos.Query.Load();

                                galriVik.Orden.FrmRegistraPiezas frmDetalle = new Orden.FrmRegistraPiezas(alcli, ot3,consumos);
                                frmDetalle.no_edicion = true;
                                frmDetalle.ShowDialog();
                                frmDetalle.Dispose();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prints the order with a preparation report. Nothing is shown if the custom load returns
        /// false.
        /// </summary>
        private void BtnImprimir_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpPedidoClienteCollection peds = new ErpPedidoClienteCollection();

            int soy_buque;
            // Soy_Buque is turned into 1 or 0 for the custom load.
            if (KeyData.Soy_Buque)
                soy_buque = 1;
            else
                soy_buque = 0;

            if (peds.CustomCargaPedido_y_Delegaciones_por_id(ped_id, soy_buque))
            {
                foreach (BusinessObjects.ErpPedidoCliente ped in peds)
                {
                    // Each loaded order converts its codes to text before it becomes the report's
                    // data source.
                    ped.cambiaCodigosPorTexto();
                }

                galriVik.Informes2.PedidoCliente.inf01_Preparar_pedido_de_cliente dss = new galriVik.Informes2.PedidoCliente.inf01_Preparar_pedido_de_cliente();

                dss.DataSource = peds;

                galriVik.TPV.ImprimirInformeTactil frminforme = new galriVik.TPV.ImprimirInformeTactil(dss, "PedidoCliente");

                // Only the first loaded order's client code is added to the print form's client
                // list.
                frminforme.Cod_clientes.Add(peds[0].PedidoClienteCodCliente);

                frminforme.ShowDialog();
                frminforme.Dispose();
            }
        }
        
        /// <summary>
        /// Saves the current grid layout as a configuration. It passes the same menu and click
        /// handler used in Load.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");

        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the grid's column chooser. The resulting layout is kept only if it is saved
            // through Guardar vista.
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Restores the designer layout captured in Load, while a progress form runs through
        /// HiloNuevoCN.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            HiloNuevoCN hilo = new HiloNuevoCN();

            // Factory for the progress form. HiloDeCarga receives the factory, not a finished
            // form.
            Func<Form> del = () => new Genericas.frmBarraProgreso( "Restaurando vista por defecto.");
            hilo.HiloDeCarga(del);

            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // Rewinds after the restore so a later "Desactivar vista" reads the layout from
                // the start again.
                str.Seek(0, SeekOrigin.Begin);

                hilo.FinalizarHilo(5000);
            }
            catch
            {
                // The progress form is finished in both paths, so it closes even when the restore
                // fails.
                hilo.FinalizarHilo(5000);

                MessageBox.Show("error inexperado");


            }

        }

        private void btnescape_Click(object sender, EventArgs e)
        {
            Close();
            
        }

        /// <summary>
        /// Colors the quantity cell red when the quantity recomputed from the line's suborder
        /// consumptions differs from the line quantity. This runs only when madera is set and only
        /// for articles that OrdenCN.articulo_madera accepts.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colPedCliLinea_Cantidad)
            {

                try
                {
                    if (madera)
                    {
                        // Reset to black first, so a cell that no longer differs does not keep
                        // red.
                        e.Appearance.Options.UseForeColor = true;
                        e.Appearance.ForeColor = Color.Black;
                        // These casts assume non-null cells. A null value throws and the empty
                        // catch leaves the cell black.
                        decimal cantidad = (decimal)gridView1.GetRowCellValue(e.RowHandle, colPedCliLinea_Cantidad);

                        string productocodigo = (string)gridView1.GetRowCellValue(e.RowHandle, colPedCliLinea_CodArticulo);

                        int pedclilinea = (int)gridView1.GetRowCellValue(e.RowHandle, colPedCliLinea_Id);


                        if (TiendaNegocio.OrdenCN.articulo_madera(productocodigo))
                        {


                            BusinessObjects.ErpSubOrdenTrabajo subot = new ErpSubOrdenTrabajo();
                            // Consumptions come from the type 0 suborder on this order line.
                            subot.Query.Where(subot.Query.LineaDocFk == pedclilinea & subot.Query.TipoDoc == 0);
                            if (subot.Query.Load())
                            {

                                ErpConsumoSubOrdenCollection consumos = new ErpConsumoSubOrdenCollection();


                                consumos.Query.Where(consumos.Query.SubOrdenFk == subot.IdSuborden.GetValueOrDefault());
                                if (consumos.Query.Load())
                                {

                                    // Per-article multiplier applied to each piece measure after
                                    // dividing by 1000.
                                    decimal factor_mul = TiendaNegocio.OrdenCN.establece_Multiplicador(productocodigo);
                                    decimal cantidadtotalmetrado = 0;
                                    decimal cantidadtotal = 0;
                                    foreach (BusinessObjects.ErpConsumoSubOrden consumo in consumos)
                                    {
                                        // For example, with ConsumoPieza 2500, SobrantePieza 500,
                                        // factor 1 and TipoSobrante not 2, valor is 3000 / 1000 =
                                        // 3.0000. With Cantidad 2 the piece adds 6. When
                                        // TipoSobrante is 2, the remainder is left out and valor
                                        // is 2.5000.
                                        decimal valor = 1;
                                        if (consumo.TipoSobrante.GetValueOrDefault() == 2)
                                            valor = Math.Round((decimal)consumo.ConsumoPieza.GetValueOrDefault() / 1000 * factor_mul, 4, MidpointRounding.AwayFromZero);
                                        else
                                            valor = Math.Round(((decimal)consumo.ConsumoPieza.GetValueOrDefault() + (decimal)consumo.SobrantePieza.GetValueOrDefault()) / 1000 * factor_mul, 4, MidpointRounding.AwayFromZero);
                                        cantidadtotalmetrado = cantidadtotalmetrado + ((decimal)consumo.Cantidad.GetValueOrDefault() * valor);

                                        // This second figure feeds the compared total. It counts
                                        // the remainder unless TipoSobrante is 2 and
                                        // SeCobraAlmacen is false. For example, 2500 plus 500 with
                                        // type 2 charged to stock still gives 3.0000.
                                        valor = Math.Round((decimal)consumo.ConsumoPieza.GetValueOrDefault() / 1000 * factor_mul, 4, MidpointRounding.AwayFromZero);
                                        if (consumo.TipoSobrante.GetValueOrDefault() != 2 || consumo.SeCobraAlmacen.GetValueOrDefault())
                                            valor = Math.Round(((decimal)consumo.ConsumoPieza.GetValueOrDefault() + (decimal)consumo.SobrantePieza.GetValueOrDefault()) / 1000 * factor_mul, 4, MidpointRounding.AwayFromZero);
                                        cantidadtotal = cantidadtotal + ((decimal)consumo.Cantidad.GetValueOrDefault() * valor);
                                    }

                                    // When the metal flag is set,
                                    // OrdenCN.establece_Multiplicador_metal adjusts the summed
                                    // total for this article before the comparison.
                                    if (BusinessObjects.DBHelperBusiness.metal)
                                    {
                                        cantidadtotal = TiendaNegocio.OrdenCN.establece_Multiplicador_metal(productocodigo, cantidadtotal);
                                    }

                                    // Exact decimal comparison after the rounding to four places
                                    // above. Any difference at all turns the quantity red.
                                    if (cantidadtotal != cantidad)
                                    {
                                        e.Appearance.ForeColor = mainSGI.Color_Rojo;
                                    }

                                }
                            }
                        }
                    }

                }
                catch { }

            }

        }

       
        
    }
}
