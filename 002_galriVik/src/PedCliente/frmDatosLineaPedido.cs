/*
 * Edits one customer-order line held in a typed DataSet row. The row is bound through a
 * BindingSource and prefilled from the stored line. Every edit of warehouse, article, quantity,
 * price, discount or IVA ends in RecalculaLinea, which commits the controls to the row and has the
 * row recompute its totals. Modes switched on by .cfg files (madera, retal, manufactura, stock
 * checks, reserva) add piece consumption, work orders, measurement dialogs and stock warnings on
 * top of that path. Nested discounts live as strings in listadto, where item 0 is the order's
 * global discount, and calcula_descuento_final compounds them into the line percentage. The fields
 * recalcula, art_ant and alm_ant link the Enter, Validated and save handlers, so changing the
 * article or warehouse resets dependent data and forces a breakdown review before saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using BusinessObjects;
using TiendaNegocio;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using galriVik.Genericas;

namespace galriVik.PedCliente
{
    public partial class frmDatosLineaPedido : ControlFormulario.FormBase
    {
        /// <summary>
        /// Pricing mode fixed at construction. It is passed to the row fill in
        /// InsertaDatosEnPedCliente, to the article selector, to the F1 tariff change and to the
        /// retal tariff price lookup.
        /// </summary>
        private TiendaNegocio.TarifasCN.ModoTarifa modoTarifa;
        private int y;
        private int x;
        /// <summary>
        /// Customer code given by the caller. bInfo_Click converts it with Convert.ToInt32, so the
        /// empty default, or any non-numeric code, makes the history lookup throw.
        /// </summary>
        private string sCodCliente = "";
        /// <summary>
        /// Set in the constructor from the order's customer and delegation. While it is true, every
        /// article change forces PedCliLinea_PorcIVA to 0, and Load shows the exemption label.
        /// </summary>
        private bool Cliente_exento_iva = false;
        /// <summary>
        /// Nested discounts joined with '|' when saving. For example, the items 5,00 and 10,00 give
        /// "5,00|10,00". The field is public, so its value is still readable after the dialog
        /// closes.
        /// </summary>
        public string descuentos = "";
        /// <summary>
        /// Tariff code in use. The save handler replaces it with starifaini unless cambio_tarifa
        /// was set by an article change or an F1 press.
        /// </summary>
        public string starifa = "";
        /// <summary>
        /// Tariff stored on the persisted line, or empty when that column is null. On save, starifa
        /// falls back to this value when no tariff change happened during the edit.
        /// </summary>
        private string starifaini = "";
        /// <summary>
        /// Read from stockdisponible.cfg in Load. It gates the real-stock and available-stock
        /// warnings that the article and quantity Validated handlers write into labelstock.
        /// </summary>
        private bool stockdisponible = false;
        /// <summary>
        /// Becomes true when an article is filled in or a tariff is cycled with F1. While it is
        /// false, the save discards starifa in favour of starifaini.
        /// </summary>
        private bool cambio_tarifa = false;
        /// <summary>
        /// Index into the loaded tariff list that the next F1 press applies. It wraps to 0 once it
        /// passes the last tariff.
        /// </summary>
        private int posicionTarifa = 0;
        /// <summary>
        /// Which of the six tariff price positions F2 shows. bCambioPrecio_Click advances it before
        /// use, so setting it to 5 makes the next F2 wrap to 0 and show P1.
        /// </summary>
        private int posicionPrecio = 0;
        /// <summary>
        /// Article code captured when the article box is entered and when the line loads. For an
        /// existing line, Validated compares it with the row and skips the whole refill when the
        /// code did not change.
        /// </summary>
        private string art_ant = "";
        /// <summary>
        /// Warehouse code captured on entry. The warehouse Validated handler compares it with the
        /// row to decide whether work-order and piece state must be discarded.
        /// </summary>
        private string alm_ant = "";
        /// <summary>
        /// Rental mode given by the caller. Together with retal, it swaps the quantity box for
        /// edit_unides_alquiler and makes the row quantity 1 whenever the article changes.
        /// </summary>
        private bool Alquiler = false;
        /// <summary>
        /// Rental units parsed from edit_unides_alquiler during the save. If the text does not
        /// parse, the exception is swallowed and the previous value stays.
        /// </summary>
        public decimal unidades_alquiler = 0;
        /// <summary>
        /// True when the order's series is a hidden series. It is treated like an exempt customer:
        /// IVA is zeroed and the exemption label is shown.
        /// </summary>
        private bool serie_sin_iva = false;
        /// <summary>
        /// Average purchase cost of the line. It starts from the stored line and is replaced by the
        /// article's TrfAlm price or the row cost on article change, by the breakdown or retal
        /// dialogs, or by the cost box for generic articles.
        /// </summary>
        public decimal precio_compra_medio = 0;
        /// <summary>
        /// In-memory breakdown movements. They are emptied whenever the article or warehouse
        /// changes, which makes the save reopen the breakdown dialog for breakdown articles with a
        /// nonzero quantity.
        /// </summary>
        public BusinessObjects.ErpMovimientosComponentesCollection movimientos_desglose = new ErpMovimientosComponentesCollection();
        /// <summary>
        /// Marks that quantity, article or warehouse changed since the breakdown was last accepted.
        /// TextChanged and the Validated handlers set it. Shown and an accepted breakdown clear it.
        /// The save checks it for breakdown articles.
        /// </summary>
        private bool recalcula = false;
        /// <summary>
        /// True when the current article has a breakdown. It shows btndesglose, locks the cost box,
        /// and disables the breakdown button while the quantity box has focus.
        /// </summary>
        private bool desglose = false;
        /// <summary>
        /// Read from retal.cfg. It switches quantity entry to the units editor, loads stored
        /// measurement rows and sends F2 price lookups to id_retal when one is set.
        /// </summary>
        private bool retal = false;
        /// <summary>
        /// Product id of the retal article, or -1 when there is none. When it is set, F2 takes
        /// prices from that product, and a save with positive units sets the quantity to 1.
        /// </summary>
        public int id_retal = -1;
        /// <summary>
        /// Read from madera.cfg. It turns on the sub-order, consumption, piece request and
        /// work-order handling that runs through carga_bussines, btnpiezas_Click and the save.
        /// </summary>
        private bool madera = false;
        /// <summary>
        /// Cut measurements for manufactura lines, under the keys unidades, medida1, medida2,
        /// medida3 and libre. They are passed to the cut dialogs, replaced by their result, and
        /// cleared when the article changes.
        /// </summary>
        public Dictionary<string, decimal> medidas_corte = new Dictionary<string, decimal>();
        /// <summary>
        /// Read from manufactura.cfg. Products of manufacture, or products with a unit of measure,
        /// get their quantity from the measurement dialogs instead of the quantity box.
        /// </summary>
        private bool manufactura = false;

        /// <summary>
        /// The row must already belong to an order row, because the order id, customer code and
        /// series are read through lineaPedido.ERP_PEDIDO_CLIENTERow. The optional arguments
        /// default to no customer, no tariff, the Cajas1 mode, a zero global discount and no
        /// rental.
        /// </summary>
        public frmDatosLineaPedido(TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow lineaPedido, string _cliente = "", string _cod_tarifa = "", TiendaNegocio.TarifasCN.ModoTarifa _modoTarifa = TiendaNegocio.TarifasCN.ModoTarifa.Cajas1, decimal _desc_global = 0, bool _Alquiler=false)
        {
            _decimales = TiendaComun.EmpresaData.DECIMALES;
            // Controls must exist before anything below touches the binding source,
            // checkBoxreserva or the controls that carga_bussines changes.
            this.InitializeComponent();

            this.sCodCliente = _cliente;
            this.starifa = _cod_tarifa;
            this.modoTarifa = _modoTarifa;
            this.desc_global = _desc_global;
            this.Alquiler = _Alquiler;
            // The three mode flags are read before carga_bussines, which branches on them.
            madera = ControlFormulario.FormBase.Existe_cfg("madera.cfg");
            retal= ControlFormulario.FormBase.Existe_cfg("retal.cfg");
            manufactura = ControlFormulario.FormBase.Existe_cfg("manufactura.cfg");
            // Replaces the designer's type-only data source with the real row, so every bound
            // control now edits lineaPedido directly.
            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.DataSource = lineaPedido;
            this.StartPosition = FormStartPosition.CenterParent;
            // Exemption from IVA is decided for the customer or delegation of the whole order, not
            // for each line.
            int delegacion = TiendaNegocio.PedClienteCN.Devuelve_delegacion_pedido(lineaPedido.ERP_PEDIDO_CLIENTERow.pedidoCliente_Id);
            int idcliente = ClienteCN.devuelve_id_cliente(lineaPedido.ERP_PEDIDO_CLIENTERow.pedidoCliente_CodCliente);
            Cliente_exento_iva = TiendaNegocio.ClienteCN.Cliente_o_Delegacion_Sin_Iva(idcliente, delegacion);
            // The reserve checkbox is shown only when reservapedido.cfg exists. It is unchecked
            // here and then overwritten from the stored line, if that line exists.
            this.checkBoxreserva.Visible = ControlFormulario.FormBase.Existe_cfg("reservapedido.cfg");
            this.checkBoxreserva.Checked = false;
            this.serie_sin_iva = TiendaNegocio.SeriesCN.EsSerieOculta(lineaPedido.ERP_PEDIDO_CLIENTERow.pedidoCliente_Serie);
            // Runs last because it reads the mode flags and writes to controls. Field initialisers
            // such as medidas_, consumo and sub_orden run before the constructor body, so the
            // collections it fills already exist.
            carga_bussines(lineaPedido.PedCliLinea_Id);
        }

        /// <summary>
        /// Loads the persisted line by id and restores state the typed row does not carry. For a
        /// line whose id is not yet in the database, LoadByPrimaryKey finds nothing and all
        /// defaults stay.
        /// </summary>
        private void carga_bussines(int Id_Linea)
        {

            BusinessObjects.ErpPedidoClienteLineas linea = new BusinessObjects.ErpPedidoClienteLineas();
            if (linea.LoadByPrimaryKey(Id_Linea))
            {
                // A null reserve flag reads as unchecked.
                this.checkBoxreserva.Checked = linea.PedCliLineaReservadoFijo.GetValueOrDefault();
               
                art_ant=linea.PedCliLineaCodArticulo;
                // A breakdown article locks the article box and sets the flag that Load, the
                // quantity focus handlers and the save checks rely on.
                if (TiendaNegocio.ProductoCN.Articulo_Desglose(linea.PedCliLineaCodArticulo))
                {
                    this.pedCliLinea_CodArticuloTextBox.Enabled = false;
                    this.desglose = true;
                }
                // Stored nested discounts come back as one list item per '|' segment, so
                // "10,00|5,00" gives two items. A null or blank string leaves the list empty until
                // an article or tariff change refills it.
                if (linea.PedCliLineaDescAnidados != null && linea.PedCliLineaDescAnidados.Trim() != "")
                {
                    string[] ss = linea.PedCliLineaDescAnidados.Split('|');
                    foreach (string s in ss)
                        listadto.Items.Add(s);
                }
                starifaini = linea.PedCliLineaCodTarifa == null ? "" : linea.PedCliLineaCodTarifa;
                // In rental or retal mode, the units editor replaces the quantity box and shows
                // the stored units, with null read as 0.
                if (Alquiler || retal)
                {
                    this.edit_unides_alquiler.Text = linea.PedCliLineaUndesAlquiler.GetValueOrDefault().ToString();
                    this.edit_unides_alquiler.Visible = true;
                    this.pedCliLinea_CantidadTextBox.Enabled = false;
                    this.pedCliLinea_CantidadTextBox.Visible = false;
                    if (retal)
                    {
                        ErpLineadocMedidaCollection linealocmedida = new ErpLineadocMedidaCollection();
                        // Loads only the measurement rows of type 1 that belong to this line.
                        linealocmedida.Query.Where(linealocmedida.Query.LineamedidaLineadoc == linea.PedCliLineaId.GetValueOrDefault() & linealocmedida.Query.LineamedidaTipo == 1);
                        if (linealocmedida.Query.Load())
                        {
                            foreach (ErpLineadocMedida marro in linealocmedida)
                            {
                                // Each row becomes one entry keyed by its detail id, holding a
                                // one-entry map from multiple to quantity. Dictionary.Add throws
                                // if two rows share a detail id, so each detail id must be unique.
                                Dictionary<int, decimal> di = new Dictionary<int, decimal>();
                                di.Add(marro.LineamedidaMultiplo.GetValueOrDefault(), marro.LineamedidaCantidad.GetValueOrDefault());
                                medidas_.Add(marro.LineamedidaDetallemedidafk.GetValueOrDefault(), di);
                            }
                            // Once stored measurements exist, the units come from them, so the
                            // editor is locked.
                            this.edit_unides_alquiler.Enabled = false;
                        }
                        // PedCliLineaRetal holds a product key. Its ProductoId becomes id_retal,
                        // so later F2 presses read prices from the retal product.
                        if (linea.PedCliLineaRetal.HasValue)
                        {
                            ErpProducto cod = new ErpProducto();
                            if (cod.LoadByPrimaryKey(linea.PedCliLineaRetal.GetValueOrDefault() ))
                            {
                                id_retal = cod.ProductoId.GetValueOrDefault();

                            }

                        }
                    }
                }
                if (madera)
                {
                    // Looks up this line's sub-order with TipoDoc 0. When one is found, its
                    // consumptions, their detail rows, the piece requests and any work order are
                    // loaded into the shared madera fields.
                    this.sub_orden.Query.Where(this.sub_orden.Query.LineaDocFk == linea.PedCliLineaId.GetValueOrDefault() & this.sub_orden.Query.TipoDoc == 0);
                    if (this.sub_orden.Query.Load())
                    {
                        this.consumo.Query.Where(this.consumo.Query.SubOrdenFk == this.sub_orden.IdSuborden.GetValueOrDefault());
                        this.consumo.Query.Load();
                        // Runs right after the consumptions load, so the mismatch link reflects
                        // the stored data before the user edits anything.
                        recalcula_dimension();
                        foreach (ErpConsumoSubOrden consu in consumo)
                        {
                            ErpDetalleConsumoCollection det_cons = new ErpDetalleConsumoCollection();
                            det_cons.Query.Where(det_cons.Query.ConsumoSubOrdenFk == consu.IdConsumo.GetValueOrDefault());
                            // Details are kept only for consumptions that have at least one detail
                            // row.
                            if (det_cons.Query.Load())
                            {
                                this.detalle_consumo.Add(consu, det_cons);
                            }
                        }
                        this.solicitudes.Query.Where(this.solicitudes.Query.SolicitudSubFk == this.sub_orden.IdSuborden.GetValueOrDefault());
                        this.solicitudes.Query.Load();
                        ErpOrdenTrabajo orden = new ErpOrdenTrabajo();
                        orden.Query.Where(orden.Query.SubOrdenFk == this.sub_orden.IdSuborden.GetValueOrDefault());
                        // An existing work order locks the warehouse and article boxes, so those
                        // codes cannot change while the order refers to them.
                        if (orden.Query.Load())
                        {
                            this.orden = orden;
                            this.procesos = new ErpDetalleProcesosCollection();
                            this.procesos.Query.Where(this.procesos.Query.OrdenFk == this.orden.IdOrden.GetValueOrDefault());
                            this.procesos.Query.Load();
                            this.pedCliLinea_CodAlmacenTextBox.Enabled = false;
                            this.pedCliLinea_CodArticuloTextBox.Enabled = false;
                        }

                    }
                    else
                    {
                        // Without a sub-order, the line may still own a board work order linked
                        // directly by PedLineaTableroFk. That case also shows the work-order label
                        // and locks the same two boxes.
                        ErpOrdenTrabajo orden = new ErpOrdenTrabajo();
                        orden.Query.Where(orden.Query.PedLineaTableroFk== linea.PedCliLineaId.GetValueOrDefault());
                        if (orden.Query.Load())
                        {
                            this.orden = orden;
                            this.procesos = new ErpDetalleProcesosCollection();
                            this.procesos.Query.Where(this.procesos.Query.OrdenFk == this.orden.IdOrden.GetValueOrDefault());
                            this.procesos.Query.Load();
                            this.labelordentrabajo.Visible = true;
                            this.pedCliLinea_CodAlmacenTextBox.Enabled = false;
                            this.pedCliLinea_CodArticuloTextBox.Enabled = false;
                        }
                    }
                    // In madera mode the pieces button is always shown here. It is relabelled for
                    // work orders when the article is a board.
                    this.btnpiezas.Visible = true;
                    if (TiendaNegocio.OrdenCN.articulo_tablero(linea.PedCliLineaCodArticulo))
                    {
                        this.btnpiezas.Text = "F4 Orden Trabajo";
                    }
                }
                // A null stored cost becomes 0.
                precio_compra_medio = linea.PedCliLineaCostoMedio.GetValueOrDefault();
                // In manufactura mode, F4 is labelled for measurements and shown only for
                // manufacture products or products with a unit of measure. Their stored
                // measurements are copied into medidas_corte, which is still empty here, so no Add
                // can meet a duplicate key. Quantity then comes only from the dialog.
                if (manufactura)
                {
                    this.btnpiezas.Text = "F4 Medidas";
                    this.btnpiezas.Visible = false;
                    if (ProductoCN.Producto_Manufactura(linea.PedCliLineaCodArticulo) || TiendaNegocio.ProductoCN.Tiene_Unidad_Medida(linea.PedCliLineaCodArticulo))
                    {
                        this.btnpiezas.Visible = true;
                        medidas_corte.Add("unidades", linea.PedCliLineaUnidadesPieza.GetValueOrDefault());
                        medidas_corte.Add("medida1", linea.PedCliLineaMedida1.GetValueOrDefault());
                        medidas_corte.Add("medida2", linea.PedCliLineaMedida2.GetValueOrDefault());
                        medidas_corte.Add("medida3", linea.PedCliLineaMedida3.GetValueOrDefault());
                        medidas_corte.Add("libre", linea.PedCliLineaLibre.GetValueOrDefault());

                        pedCliLinea_CantidadTextBox.Enabled = false;

                    }
                }
            }
               
        }
      

        /// <summary>
        /// Applies the settings that depend on company data, user permissions and the flags set in
        /// the constructor. These include masks, number formats, price-box visibility, the
        /// exemption label and the breakdown controls.
        /// </summary>
        private void frmDatosLineaPedido_Load(object sender, EventArgs e)
        {
            
            // Clears the design-time sample text of the stock label.
            labelStockactual.Text = "";
            stockdisponible = ControlFormulario.FormBase.Existe_cfg("stockdisponible.cfg");
            // The masks take the company decimal count. For example, DECIMALES 2 gives
            // "{double:9.2} €". The cost box uses the purchase decimal count instead.
            pedCliLinea_DctoLinealTextBox.InputMask = "{double:9." + TiendaComun.EmpresaData.DECIMALES.ToString() + "} €";
            pedCliLinea_PrecioTextBox.InputMask = "{double:9."  + TiendaComun.EmpresaData.DECIMALES.ToString() + "} €";
            edtprecioiva.InputMask= "{double:9." + TiendaComun.EmpresaData.DECIMALES.ToString() + "} €";
            ultraMaskedEdit1.InputMask= "{double:9." + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString() + "} €";
            // Totals use currency format with the same decimal count, for example "C2".
            pedCliLinea_TotalTextBox.DataBindings[0].FormatString = "C" + TiendaComun.EmpresaData.DECIMALES.ToString();
            PedCliLinea_CuotaLineaIvaTextBox.DataBindings[0].FormatString = "C" + TiendaComun.EmpresaData.DECIMALES.ToString();
            this.pedCliLinea_PorcIVATextBox.DataBindings[0].FormatString = "N2";
            // Both the cost label and the cost box are hidden without the VER PRECIOS DE COMPRA
            // permission.
            label2.Visible = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA");
            ultraMaskedEdit1.Visible = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA");
            this.Permisos();

            this.pedCliLinea_CodArticuloTextBox.Focus();
            // The rental-units editor is moved to the quantity box's position, so when the two are
            // swapped it appears in that box's place.
            y = pedCliLinea_CantidadTextBox.Location.Y;
            x = pedCliLinea_CantidadTextBox.Location.X;
            this.edit_unides_alquiler.Location = new Point(x, y);
            //Configura las pantallas para mostrar precio iva o sin iva
            this.edtprecioiva.Visible = TiendaComun.KeyData.Iva_Inc_Precios;
            // The price boxes with and without IVA share one position, and only one is visible,
            // chosen by Iva_Inc_Precios. F2 writes only to the visible one.
            this.pedCliLinea_PrecioTextBox.Visible = !TiendaComun.KeyData.Iva_Inc_Precios;
            // When both conditions hold, the customer message wins because it is assigned last.
            if(this.Cliente_exento_iva || this.serie_sin_iva)
            {
                if (this.serie_sin_iva) lblexentoiva.Text = "Documento Exento de Iva";
				if (this.Cliente_exento_iva) lblexentoiva.Text = "Cliente o Delega. Exento de Iva";
                this.lblexentoiva.Visible = true;
			}
            else
                this.lblexentoiva.Visible = false;

            // The breakdown button and the cost-box lock follow the flag set in carga_bussines.
            btndesglose.Visible = this.desglose;
            this.ultraMaskedEdit1.Enabled = !this.desglose;
            if (manufactura)
            {
                this.btnpiezas.Text = "F4 Medidas";
            }
        }

        /// <summary>
        /// Discount controls are only restricted under Soy_Syvavo, and then they follow the
        /// PERMITIR DESCUENTOS permission.
        /// </summary>
        private void Permisos()
        {
            if (TiendaComun.KeyData.Soy_Syvavo)
            {
                this.pedCliLinea_PorcDtoTextBox.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "PERMITIR DESCUENTOS");
                this.pedCliLinea_DctoLinealTextBox.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "PERMITIR DESCUENTOS");
                this.GrupoAnidados.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "PERMITIR DESCUENTOS");
            }
        }
        /// <summary>
        /// Form-level shortcut handler. While Tecla is set, one key-up is marked handled, the flag
        /// is reset and pending SendKeys input is flushed; nothing else runs for that key.
        /// </summary>
        private void frmDatosLineaPedido_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.Tecla)
            {
                e.Handled = true;
                this.Tecla = false;
                SendKeys.Flush();

            }
            else
            {

                // Each function key calls the same handler as its button, so a change to a
                // button's behaviour also changes its shortcut. F4 acts only while the pieces
                // button is visible.
                if (
                          e.KeyCode == Keys.F11)
                {
                    e.Handled = true;
                    tsVerFichaProducto_Click(sender, new EventArgs());
                }
                if (e.KeyCode == Keys.F2)
                {
                    e.Handled = true;
                    bCambioPrecio_Click(sender, new EventArgs());
                }
                if (e.KeyCode == Keys.F7)
                {
                    e.Handled = true;
                    bStock_Click(sender, e);
                }
                if (e.KeyCode == Keys.F4 && btnpiezas.Visible == true)
                {
                    e.Handled = true;
                    btnpiezas_Click(sender, new EventArgs());
                }
                if (
               e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.F1)
                {
                    this.bCambioTarifa_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.F8)
                {
                    this.bInfo_Click(sender, e);
                    e.Handled = true;
                }
                // The save and search keys come from KeyData. Save is skipped while Control is
                // held or while the save item is disabled.
                if (e.KeyCode == TiendaComun.KeyData.tguarda && pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingNavigatorSaveItem.Enabled && !e.Control)
                {
                    pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(sender, new EventArgs());
                }
                if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Enabled)
                {
                    e.Handled = true;
                    this.bBuscar_Click(sender, e);
                }
                // Enter moves to the next control unless the shared enter flag says another
                // handler already consumed it. The flag is cleared on every key-up, so at most one
                // Enter is skipped.
                if (e.KeyCode == Keys.Enter && !galriVik.Genericas.Funciones_Estandar.enter)
                {
                    this.mcontrol(1);
                    e.Handled = true;
                }
                galriVik.Genericas.Funciones_Estandar.enter = false;
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    this.mcontrol(1);
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    this.mcontrol(-1);
                }
                if (e.Control && e.KeyCode == Keys.I && TiendaComun.KeyData.Soy_Syvavo)
                {
                    if (!TiendaComun.KeyData.Iva_Inc_Precios)
                    {
                        pedCliLinea_TotalIvaLabel1.Enabled = !pedCliLinea_TotalIvaLabel1.Enabled;
                        if (pedCliLinea_TotalIvaLabel1.Enabled)
                            pedCliLinea_TotalIvaLabel1.Validating += new System.ComponentModel.CancelEventHandler(this.pedCliLinea_TotalIvaLabel1_Validating);
                        else
                            pedCliLinea_TotalIvaLabel1.Validating -= new System.ComponentModel.CancelEventHandler(this.pedCliLinea_TotalIvaLabel1_Validating);
                    }

                }
                // Ctrl+B does the same for the line-total box, pairing it with
                // tTotalLinea_Validando.
                if (e.Control && e.KeyCode == Keys.B && TiendaComun.KeyData.Soy_Syvavo)
                {
                    pedCliLinea_TotalTextBox.Enabled = !pedCliLinea_TotalTextBox.Enabled;
                    if (pedCliLinea_TotalTextBox.Enabled)
                        pedCliLinea_TotalTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.tTotalLinea_Validando);
                    else
                        pedCliLinea_TotalTextBox.Validating -= new System.ComponentModel.CancelEventHandler(this.tTotalLinea_Validando);


                }
            }
        }
        /// <summary>
        /// Back-calculates the unit price from a typed line total as Total / (Cantidad × (1 −
        /// PorcDto/100)), rounded away from zero to the company decimals. For example, total 90,
        /// quantity 2 and 10% discount give 90 / 1.8 = 50. A zero quantity or a 100% discount
        /// divides by zero, and the catch leaves the price unchanged.
        /// </summary>
        private void tTotalLinea_Validando(object sender, CancelEventArgs e)
        {
            try
            {
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current;
                decimal dto = 1 - linea.PedCliLinea_PorcDto / 100;
                decimal total_linea = Math.Round(linea.PedCliLinea_Total / (linea.PedCliLinea_Cantidad * dto), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero); ;
                pedCliLinea_PrecioTextBox.Text = total_linea.ToString();
                RecalculaLinea();
            }
            catch { }
        }

        /// <summary>
        /// An empty code or the code "-1" cancels. Any other code must pass AlmacenCN.ExisteCodigo,
        /// whose out value is the warehouse name copied into the row. Every failure path also
        /// clears the stock label.
        /// </summary>
        private void pedCliLinea_CodAlmacenTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (pedCliLinea_CodAlmacenTextBox.Text != "")
            {
                
                    if (pedCliLinea_CodAlmacenTextBox.Text.Trim() != "-1")
                    {
                        string denominacion;
                        e.Cancel = !AlmacenCN.ExisteCodigo(this.pedCliLinea_CodAlmacenTextBox.Text,out denominacion);
                        if (!e.Cancel)
                        {
                            // EndEdit first, so the row already holds the new code when its name
                            // is written beside it.
                            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.EndEdit();
                            TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current;
                            linea.PedCliLinea_AlmacenNombre = denominacion;
                            
                        }
                        else
                        {
                            this.labelStockactual.Text = "";
                        }
                    }
                    else
                    {
                        // "-1" is refused with a message and the box is emptied, so the cancelled
                        // validation keeps focus until a real code is typed.
                        MessageBox.Show("Almacén Reservado");
                        this.pedCliLinea_CodAlmacenTextBox.Text =  "";
                        e.Cancel = true;
                        this.labelStockactual.Text = "";
                    }
                
            }
            else
            {
                this.labelStockactual.Text = "";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Turns typed input into an article code. Asterisks are expanded to LONCODPRODUCTO, and an
        /// alternative code is translated whenever devuelve_cod_articulo_new returns anything but
        /// "-1". The result must exist, repeated barcodes open a chooser, and products blocked for
        /// sale are refused. Empty input cancels.
        /// </summary>
        private void pedCliLinea_CodArticuloTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (this.pedCliLinea_CodArticuloTextBox.Text != "")
            {
                string v = this.pedCliLinea_CodArticuloTextBox.Text;
                v = ProductoCN.remplaza_asterico(v, TiendaComun.EmpresaData.LONCODPRODUCTO);
                string codigo_articulo = galriVik.Genericas.Funciones_Estandar.devuelve_cod_articulo_new(v, 1);
                if (codigo_articulo != "-1")
                {
                    v = codigo_articulo;
                }
                this.pedCliLinea_CodArticuloTextBox.Text = v;
                this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.EndEdit();

                e.Cancel = !TiendaNegocio.ProductoCN.ExisteCodigo(v);
                string[] arrcodigos = null;
                arrcodigos = TiendaNegocio.ProductoCN.Dev_Cod_Barras_Repetido(v);
                // More than one article for the same barcode opens frmSeleccionarArt. A null
                // selection keeps the code as typed.
                if (arrcodigos.Length > 1)
                {
                    galriVik.TPV.frmSeleccionarArt buscaArticulo = new galriVik.TPV.frmSeleccionarArt(arrcodigos);
                    buscaArticulo.ShowDialog();
                    buscaArticulo.Dispose();
                    if (buscaArticulo.seleccionado != null)
                    {
                        v = buscaArticulo.seleccionado;
                        this.pedCliLinea_CodArticuloTextBox.Text = v;
                        this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.EndEdit();
                    }
                }
                if (e.Cancel)
                    mbox.msgbox("Producto inexistente", false);
                else
                {
                    // Only a product that loads can be refused as blocked for sale; if no product
                    // is found, no further check runs.
                    ErpProducto p = new ErpProducto();
                    p.Query.Where(p.Query.ProductoCodigo == v);
                    if (p.Query.Load())
                    {
                        if (p.ProductoBloqueadoVenta.GetValueOrDefault())
                        {
                            mbox.msgbox("El Producto está desactivado para la venta.", false);
                            e.Cancel = true;
                        }
                    }
                }

            }
            else
            {
                e.Cancel = true;
            }
            // On any failure, focus returns to the article box and the stock label is cleared.
            if (e.Cancel)
            {
                pedCliLinea_CodArticuloTextBox.Focus();
                labelStockactual.Text = "";
            }

        }

        /// <summary>
        /// Remembers the warehouse code on entry. The designer also attaches this handler to the
        /// description and IVA boxes, where it records the same warehouse text.
        /// </summary>
        private void pedCliLinea_CodAlmacenTextBox_Enter(object sender, EventArgs e)
        {
            alm_ant = this.pedCliLinea_CodAlmacenTextBox.Text;
        }

        private void pedCliLinea_CodAlmacenTextBox_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Commits the bindings and runs Validate. It then stops on uncalculated nested discounts,
        /// a missing warehouse or article, an unresolved breakdown or missing madera consumption.
        /// Only when all checks pass does it set DialogResult.OK and close the modal form.
        /// </summary>
        private void pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
                this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.EndEdit();
                if (this.Validate())
                {
                    

                    // A visible warning icon means the discount list changed without pressing
                    // Calcular. Answering No keeps the dialog open.
                    if (this.pictureNOcalculado.Visible)
                        if (MessageBox.Show("Se han Módificado los Descuentos Anidados y no se ha calculado el descuento correspondiente, si continua no se calculará el nuevo descuento. ¿Desea Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow datos = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current;
                    // Codes made only of spaces count as missing, because of the Trim.
                    if (datos.PedCliLinea_CodAlmacen.Trim() == "")
                    {
                        MessageBox.Show("Especifique el almacen");
                        return;
                    }
                    if (datos.PedCliLinea_CodArticulo.Trim() == "")
                    {
                        MessageBox.Show("Especifique el código del articulo");
                        return;
                    }

                    // Without an article or tariff change, the line keeps the tariff it was stored
                    // with.
                    if (!this.cambio_tarifa)
                        this.starifa = this.starifaini;
                    this.descuentos = "";
                    // Each item is appended with a trailing '|', and the last character is then
                    // removed. An empty list yields "".
                    foreach (string o in this.listadto.Items)
                    {
                        descuentos = descuentos + o + "|";
                    }
                    if (descuentos.Trim() != "")
                    {
                        descuentos = descuentos.Substring(0, descuentos.Length - 1);
                    }
                    try
                    {
                        // A failed parse of the units text is swallowed, leaving unidades_alquiler
                        // and the quantity as they were.
                        if (this.Alquiler || retal)
                        {
                            this.unidades_alquiler = Convert.ToDecimal(edit_unides_alquiler.Text);
                            if (retal)
                            {
                                // With a retal product chosen, positive units mean one retal
                                // piece, so the quantity becomes 1, while zero or negative units
                                // stop the save with a message. Without a retal product, the units
                                // become the quantity.
                                if (id_retal != -1)
                                {
                                    if (unidades_alquiler > 0)
                                        datos.PedCliLinea_Cantidad = 1;
                                    else
                                    {
                                        MessageBox.Show("No Implementado devolucion de retal");
                                        return;
                                    }
                                }
                                else
                                    datos.PedCliLinea_Cantidad = unidades_alquiler;
                            }
                        }
                    }
                    catch { }
                    // For breakdown articles, a pending change reopens the breakdown dialog, and
                    // the save stops unless that dialog was accepted, which clears recalcula. With
                    // no movements and a nonzero quantity, the dialog opens again, and the save
                    // stops if it is still empty.
                    if (ProductoCN.Articulo_Desglose(datos.PedCliLinea_CodArticulo))
                    {
                        if (recalcula)
                        {
                            this.btndesglose_Click(sender, new EventArgs());
                            if (recalcula) return;
                        }
                        if (movimientos_desglose.Count == 0 && datos.PedCliLinea_Cantidad != 0)
                        {
                            this.btndesglose_Click(sender, new EventArgs());
                            if (movimientos_desglose.Count == 0) return;
                        }
                    }
                    // Madera articles refuse negative quantities and need either recorded
                    // consumption or piece requests. The pieces dialog is offered, and the save
                    // stops if both remain empty.
                    if (madera)
                    {
                        if (OrdenCN.articulo_madera(datos.PedCliLinea_CodArticulo))
                        {
                            if(datos.PedCliLinea_Cantidad<0)
                            {
                                mbox.msgbox("No Contemplada Devoluciones en Pedidos de Clientes para artículos de Doble unidad de Medida", false);
                                return;
                            }
                            //Si el producto necesita consumo de piezas y  no se han registrado consumos no deja guardar la línea
                            if (consumo.Count == 0 && solicitudes.Count == 0)
                            {
                                btnpiezas_Click(sender, new EventArgs());
                                if (consumo.Count == 0 && solicitudes.Count == 0)
                                    return;
                            }
                        }
                    }
                    // Copies the reserve flag into the public field just before the dialog result
                    // closes the modal form.
                    this.reserva_fija = this.checkBoxreserva.Checked;
                    this.DialogResult = DialogResult.OK;
                }
           
        }

        /// <summary>
        /// Opens the measurement dialog that fits the article and writes back quantity, price and
        /// measurements. Only the retal branch honours saca_pantalla; the manufactura and plain
        /// measurement branches open their dialog either way. Passing true also runs Validate first
        /// and returns if it fails.
        /// </summary>
        private void medidas(bool saca_pantalla)
        {
            // The button and the multiple label are reset up front. They reappear only for
            // articles with a unit of measure, or for mecanised articles in manufactura mode.
            this.btnpiezas.Visible = false;
            this.editmultiplo.Text = "";
            if (saca_pantalla)
            {
                if (!this.Validate())
                {
                    return;
                }
            }

            TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow datos = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current;
            BusinessObjects.ErpProducto p = new BusinessObjects.ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == datos.PedCliLinea_CodArticulo);
            if (p.Query.Load())
            {
                if (p.ProductoUnidadMedida != null || (manufactura && p.ProductoMecanizado.GetValueOrDefault()))
                {
                    this.btnpiezas.Visible = true;
                    ErpProducto retal = new ErpProducto();
                    // An article with a linked retal is measured as that retal. FrmCalculoMedidas
                    // receives the retal's id, the current medidas_ and the article's id.
                    if (p.ProductoRetal.HasValue)
                    {
                        retal.LoadByPrimaryKey(p.ProductoRetal.GetValueOrDefault());
                        galriVik.Productos.FrmCalculoMedidas calculo_medidas = new galriVik.Productos.FrmCalculoMedidas(retal.ProductoId.GetValueOrDefault(), this.medidas_, p.ProductoId.GetValueOrDefault());
                        if (saca_pantalla)
                        {
                            // When the measurements are accepted, the line becomes one piece. The
                            // price comes from the retal's tariff price with IVA, the cost from
                            // its TrfMed price, and the units text from the dialog result.
                            if (calculo_medidas.ShowDialog() == DialogResult.OK)
                            {
                                this.medidas_ = calculo_medidas.medidas;
                                var resudatos = calculo_medidas.resultado;
                                this.id_retal = retal.ProductoId.GetValueOrDefault();
                                this.edit_unides_alquiler.Text = calculo_medidas.resultado.ToString();
                                this.edit_unides_alquiler.Enabled = false;
                                datos.PedCliLinea_Cantidad = 1;
                                decimal dto = 0;
                                decimal valoriva = 0;
                                decimal costo = 0;
                                decimal coniva = 0;
                                TiendaNegocio.TarifaPreciosCN.DamePrecioTarifa(retal.ProductoCodigo, starifa, ref dto, ref valoriva, ref costo, ref coniva, modoTarifa, datos.PedCliLinea_CodAlmacen);
                                datos.PedCliLinea_Precio = coniva;
                                datos.PedCliLinea_PrecioIva = coniva;
                                datos.PedCliLinea_Costo = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(retal.ProductoCodigo, datos.PedCliLinea_CodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.TrfMed, "");
                                precio_compra_medio = datos.PedCliLinea_Costo;
                                // ResetBindings refreshes the controls from the row before
                                // RecalculaLinea runs its EndEdit. The second call shows the
                                // recalculated totals.
                                this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                RecalculaLinea();
                                this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                this.editmultiplo.Text = calculo_medidas.multiplo;
                            }
                            calculo_medidas.Dispose();
                        }
                    }
                    else
                    {
                        if (manufactura)
                        {
                            // Mecanised products use the manufactura dialog. OK keeps its
                            // measurements. Abort clears them, sets quantity 0 and reports that no
                            // product was found for the position. Any other result leaves
                            // everything as it was.
                            if (p.ProductoMecanizado.GetValueOrDefault())
                            {
                                ErpUnidadMedida um = new ErpUnidadMedida();
                                um.LoadByPrimaryKey(p.ProductoUnidadMedida.GetValueOrDefault());
                                
                                    galriVik.Productos.FrmCalculoManufacturaM2 calculo_manufactura = new galriVik.Productos.FrmCalculoManufacturaM2(datos, medidas_corte);
                                    DialogResult dr = calculo_manufactura.ShowDialog();
                                    calculo_manufactura.Dispose();
                                    if (dr == DialogResult.OK)
                                    {
                                        this.medidas_corte = calculo_manufactura.medidas;
                                        this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                        RecalculaLinea();
                                        this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                    }
                                    else
                                    {
                                        if (dr == DialogResult.Abort)
                                        {
                                            this.medidas_corte.Clear();
                                            datos.PedCliLinea_Cantidad = 0;
                                            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);

                                            RecalculaLinea();
                                            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                            mbox.msgbox("Producto Para la ManuFactura No Localizado para la posición Actual", false);
                                        }
                                        
                                    }
                              
                            }
                            else
                            {
                                // Non-mecanised products in manufactura mode use the cut dialog,
                                // and medidas_corte is replaced only on OK.
                                ErpUnidadMedida unidad = new ErpUnidadMedida();
                                unidad.LoadByPrimaryKey(p.ProductoUnidadMedida.GetValueOrDefault());
                                galriVik.Productos.FrmCalculoCorteM2 calculo_corte = new galriVik.Productos.FrmCalculoCorteM2(datos, medidas_corte);
                                if (calculo_corte.ShowDialog() == DialogResult.OK)
                                {
                                    this.medidas_corte = calculo_corte.medidas;
                                    this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                    RecalculaLinea();
                                    this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                }
                                calculo_corte.Dispose();
                            }
                        }
                        else
                        {
                            ErpUnidadMedida unidad = new BusinessObjects.ErpUnidadMedida();
                            unidad.LoadByPrimaryKey(p.ProductoUnidadMedida.GetValueOrDefault());
                            // Outside manufactura mode, units that are not whole-piece open
                            // FrmCalculoMedidas with no retal (-1). OK sets the quantity to the
                            // result; cancel just locks the units editor. Whole-piece units show a
                            // message instead.
                            if (!unidad.MedidaPiezaCompleta.GetValueOrDefault())
                            {
                                galriVik.Productos.FrmCalculoMedidas calculo_medidas = new galriVik.Productos.FrmCalculoMedidas(p.ProductoId.GetValueOrDefault(), this.medidas_, -1);
                                if (calculo_medidas.ShowDialog() == DialogResult.OK)
                                {
                                    this.medidas_ = calculo_medidas.medidas;
                                    var resudatos = calculo_medidas.resultado;
                                    this.id_retal = -1;
                                    this.edit_unides_alquiler.Text = calculo_medidas.resultado.ToString();
                                    this.edit_unides_alquiler.Enabled = false;
                                    // The quantity is parsed back from the text just written, so
                                    // it matches the dialog result as displayed.
                                    datos.PedCliLinea_Cantidad = Convert.ToDecimal(edit_unides_alquiler.Text);
                                    this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                    RecalculaLinea();
                                    this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                    this.editmultiplo.Text = calculo_medidas.multiplo;
                                }
                                else
                                    this.edit_unides_alquiler.Enabled = false;
                                calculo_medidas.Dispose();
                            }
                            else
                            {
                                MessageBox.Show("Rellena Articulo Retal ");
                            }
                        }
                    }

                }
                
            }
            
        }
    
            private void pedCliLinea_CodAlmacenTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        private void pedCliLinea_CodArticuloTextBox_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Warehouse picker, where an empty result means cancelled. The code and its name go
        /// straight into the row, then the Validating handler runs with a fresh argument whose
        /// Cancel is not read. Because the button has CausesValidation off, clicking it does not
        /// validate the text box first.
        /// </summary>
        private void bttBusqalmacen_Click(object sender, EventArgs e)
        {
            string qcodigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen, false, false);
            if (qcodigo != "")
            {
                this.pedCliLinea_CodAlmacenTextBox.Text = qcodigo;
                this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.EndEdit();
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current;
                linea.PedCliLinea_AlmacenNombre = AlmacenCN.AlmacenToString(qcodigo);
                this.pedCliLinea_CodAlmacenTextBox_Validating(sender, new CancelEventArgs());
            }
        }

        /// <summary>
        /// The article picker uses the typed warehouse when it exists and the user's default
        /// warehouse otherwise, along with the current tariff, pricing mode and rental flag.
        /// </summary>
        private void bttArticulo_Click(object sender, EventArgs e)
        {
            string seleccionado = "";
            string codigo_alma;
            if (TiendaNegocio.AlmacenCN.ExisteCodigo(this.pedCliLinea_CodAlmacenTextBox.Text, out codigo_alma))
                codigo_alma = this.pedCliLinea_CodAlmacenTextBox.Text;
            else
                codigo_alma = TiendaComun.UsuarioData.Almacen;
            seleccionado = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo(this.starifa, this.modoTarifa, codigo_alma,this.Alquiler, false);
            if (seleccionado != "")
            {
                this.pedCliLinea_CodArticuloTextBox.Text = seleccionado;
                this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.EndEdit();
                CancelEventArgs objeto = new CancelEventArgs();
                this.pedCliLinea_CodArticuloTextBox_Validating(sender, objeto);
                // On successful validation, plain lines run Validated at once. Retal and
                // manufactura lines only select the text, so Validated runs later when focus
                // leaves the box.
                if (!objeto.Cancel)
                    if(retal==false & manufactura==false)
                      this.pedCliLinea_CodArticuloTextBox_Validated(sender, new EventArgs());
                    else
                        this.pedCliLinea_CodArticuloTextBox.SelectAll();
                
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the customer's article history (F8). Picking a delivery-note line copies its data
        /// into this line, but only when retal mode is off and the user has EDITAR PRECIO PEDIDO. A
        /// result of -1 means nothing was picked.
        /// </summary>
        private void bInfo_Click(object sender, EventArgs e)
        {

            this.Validate();
            galriVik.Clientes.frmProductosCliente lista = new galriVik.Clientes.frmProductosCliente(Convert.ToInt32(sCodCliente),this.pedCliLinea_CodArticuloTextBox.Text, true);
            lista.ShowDialog();
            lista.Dispose();
            if (lista.seleccionado != -1)
            {
                if(retal || !ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EDITAR PRECIO PEDIDO"))
                    return;
                // With ArrasteTotalLinea.cfg or ArrastreSinCantidad.cfg, the whole line is copied,
                // including quantity unless ArrastreSinCantidad.cfg exists. Otherwise only
                // article, prices and description are copied, and the typed quantity is kept.
                if (galriVik.Genericas.Funciones_Estandar.existe_cfg("ArrasteTotalLinea.cfg") || galriVik.Genericas.Funciones_Estandar.existe_cfg("ArrastreSinCantidad.cfg"))
                {
                    ErpAlbaranClienteLineas lineas = new ErpAlbaranClienteLineas();
                    lineas.LoadByPrimaryKey(lista.seleccionado);
                        // The article goes through Validating and Validated first, because
                        // Validated refills the row from the tariff. Prices and discounts copied
                        // afterwards overwrite that fill.
                        this.pedCliLinea_CodArticuloTextBox.Text = lineas.AlbCliLineaCodArticulo;
                        pedCliLinea_CodArticuloTextBox_Validating(sender, new CancelEventArgs());
                        this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.EndEdit();
                        this.pedCliLinea_CodArticuloTextBox_Validated(sender, new EventArgs());
                        this.pedCliLinea_PrecioTextBox.Text = lineas.AlbCliLineaPrecio.ToString();
                        this.edtprecioiva.Text = lineas.AlbCliLineaPrecioIva.GetValueOrDefault().ToString();
                        if (!galriVik.Genericas.Funciones_Estandar.existe_cfg("ArrastreSinCantidad.cfg"))
                        {
                            this.pedCliLinea_CantidadTextBox.Text = lineas.AlbCliLineaCantidad.ToString();
                            pedCliLinea_CantidadTextBox_Validating(sender, new CancelEventArgs());
                            this.pedCliLinea_CantidadTextBox_Validated(sender, new EventArgs());
                        }
                        this.pedCliLinea_prodDescripcionTextBox.Text = lineas.AlbCliLineaProdDescripcion;
                        this.pedCliLinea_PorcDtoTextBox.Text = lineas.AlbCliLineaPorcDto.ToString();
                        this.pedCliLinea_DctoLinealTextBox.Text = lineas.AlbCliLineaDctoLineal.ToString();
                        this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.EndEdit();
                        try
                        {
                            // With ArrastreDescuentoLineal.cfg, the list becomes the current
                            // global item plus a discount derived by obtener_descuento_lineal from
                            // the source line's percentage and the first segment of its nested
                            // string. Otherwise a percentage that no longer matches the compounded
                            // list is split as in pedCliLinea_PorcDtoTextBox_Validated. Any
                            // exception, such as an empty list, is swallowed.
                            if (ControlFormulario.FormBase.Existe_cfg("ArrastreDescuentoLineal.cfg"))
                            {
                                decimal ddo = Convert.ToDecimal(listadto.Items[0]);
                                listadto.Items.Clear();
                                listadto.Items.Add(ddo.ToString("N2"));
                                decimal descanidado = 0;
                                if (lineas.AlbCliLineaDescAnidados != null)
                                {
                                    string[] ss = lineas.AlbCliLineaDescAnidados.Split('|');
                                    ddo = decimal.Parse(ss[0]);
                                    descanidado = Math.Round(Funciones_Estandar.obtener_descuento_lineal(lineas.AlbCliLineaPorcDto.GetValueOrDefault(), ddo), 2, MidpointRounding.AwayFromZero);
                                    if (descanidado != 0) listadto.Items.Add(descanidado.ToString("N2"));
                                }
                                pedCliLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                                this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.EndEdit();
                                this.pictureNOcalculado.Visible = false;
                            }
                            else
                            {
                                if (Convert.ToDecimal(this.pedCliLinea_PorcDtoTextBox.Text) != calcula_descuento_final())
                                {
                                    decimal ddo = Convert.ToDecimal(listadto.Items[0]);
                                    listadto.Items.Clear();
                                    listadto.Items.Add(ddo.ToString("N2"));
                                    decimal descanidado = Math.Round(Funciones_Estandar.obtener_descuento_lineal(Convert.ToDecimal(pedCliLinea_PorcDtoTextBox.Text), ddo), 2, MidpointRounding.AwayFromZero);
                                    if (descanidado != 0) listadto.Items.Add(descanidado.ToString("N2"));
                                    pedCliLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                                    this.pictureNOcalculado.Visible = false;
                                }
                            }
                        }
                        catch { }

                        TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea_nueva = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current;
                        // Only blank or generic-code lines take the source line's IVA percentage;
                        // other articles keep their current one.
                        if (this.pedCliLinea_CodArticuloTextBox.Text == "" || this.pedCliLinea_CodArticuloTextBox.Text == TiendaComun.EmpresaData.CODIGOVARIOS)
                            linea_nueva.PedCliLinea_PorcIVA = lineas.AlbCliLineaPorcIVA.Value;
                        this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                        RecalculaLinea();

                }
                else
                {
                    ErpAlbaranClienteLineas lineas = new ErpAlbaranClienteLineas();
                    lineas.LoadByPrimaryKey(lista.seleccionado);
                        // The typed quantity is saved before the article fill and restored after
                        // it.
                        string cantidad = this.pedCliLinea_CantidadTextBox.Text;
                        this.pedCliLinea_CodArticuloTextBox.Text = lineas.AlbCliLineaCodArticulo;
                        pedCliLinea_CodArticuloTextBox_Validating(sender, new CancelEventArgs());
                        this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.EndEdit();
                        this.pedCliLinea_CodArticuloTextBox_Validated(sender, new EventArgs());
                        this.pedCliLinea_PrecioTextBox.Text = lineas.AlbCliLineaPrecio.ToString();
                        this.edtprecioiva.Text = lineas.AlbCliLineaPrecioIva.GetValueOrDefault().ToString();
                        this.pedCliLinea_CantidadTextBox.Text = cantidad;
                        this.pedCliLinea_prodDescripcionTextBox.Text = lineas.AlbCliLineaProdDescripcion;
                        this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.EndEdit();
                        RecalculaLinea();
                }
            }
            else
            {
                if (this.pedCliLinea_CodArticuloTextBox.Text == "")
                    this.pedCliLinea_CodArticuloTextBox.Focus();
            }
        }

        /// <summary>
        /// F12 and the toolbar search button dispatch on the focused control's name. Only the
        /// warehouse and article boxes have a picker, so any other control does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (this.ActiveControl.Name)
            {
                case "pedCliLinea_CodAlmacenTextBox":
                    this.bttBusqalmacen_Click(sender, e);
                    break;
                case "pedCliLinea_CodArticuloTextBox":
                    this.bttArticulo_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Keeps one decimal separator. A second comma is rejected. A dot is swallowed and replaced
        /// by a comma through SendKeys unless lanvirex is set, and in that case the dot is simply
        /// dropped.
        /// </summary>
        private void pedCliLinea_CantidadTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',')
            {
                if (pedCliLinea_CantidadTextBox.Text.Contains(","))
                {
                    e.Handled = true;
                }
            }
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (pedCliLinea_CantidadTextBox.Text.Contains(","))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                    if (!lanvirex)
                        System.Windows.Forms.SendKeys.Send(",");
                }
            }
        }

        /// <summary>
        /// F7 and the stock button open the per-warehouse stock dialog for the typed article, and
        /// ask for an article when the box is blank.
        /// </summary>
        private void bStock_Click(object sender, EventArgs e)
        {
            if (pedCliLinea_CodArticuloTextBox.Text.Trim() != "")
            {
                galriVik.Genericas.frmStockAlmacenes detalleStock = new galriVik.Genericas.frmStockAlmacenes(pedCliLinea_CodArticuloTextBox.Text, pedCliLinea_prodDescripcionTextBox.Text);
                detalleStock.ShowDialog();
                detalleStock.Dispose();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un artículo para ver información sobre su stock");
            }
        }

        /// <summary>
        /// Read once when the form is created, from KeyData.Lanvirex. When set, a typed dot is
        /// dropped rather than turned into a comma.
        /// </summary>
        bool lanvirex = TiendaComun.KeyData.Lanvirex;
        /// <summary>
        /// Fills the row from the article and tariff and resets everything derived from the old
        /// article. A new row always does this. An existing row does it only when the code differs
        /// from art_ant; otherwise it returns before the IVA, breakdown and focus steps.
        /// </summary>
        private void pedCliLinea_CodArticuloTextBox_Validated(object sender, EventArgs e)
        {
            labelstock.Text="";
            bool activa_medida=false;
            string codigo_alma;
            if (TiendaNegocio.AlmacenCN.ExisteCodigo(this.pedCliLinea_CodAlmacenTextBox.Text, out codigo_alma))
                codigo_alma = this.pedCliLinea_CodAlmacenTextBox.Text;
            else
                codigo_alma = TiendaComun.UsuarioData.Almacen;

            TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow pedido = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current;
            // HasVersion(Original) is false for rows never accepted into the DataSet, which here
            // means lines added during this session.
            if (!pedido.HasVersion(DataRowVersion.Original))
            {

                medidas_corte.Clear();
                if (retal)
                {
                    medidas_.Clear();
                    id_retal = -1;
                    edit_unides_alquiler.Text = "1";
                    activa_medida = true;
                    editmultiplo.Text = "";
                }
                // This parse has no guard, so quantity text that does not parse throws. The
                // existing-row branch falls back to the row's quantity instead.
                decimal cantidad = decimal.Parse(this.pedCliLinea_CantidadTextBox.Text);
                this.movimientos_desglose = new ErpMovimientosComponentesCollection();
                if (madera)
                {
                    this.btnpiezas.Text = "F4 Ver Piezas";
                    this.labelordentrabajo.Visible = false;
                    this.sub_orden = new ErpSubOrdenTrabajo();
                    this.consumo = new ErpConsumoSubOrdenCollection();
                    this.linkLabeligualar.Visible = false;
                    this.solicitudes = new ErpPiezasSolicitudCollection();
                    this.orden = null;
                    this.procesos = null;
                }
                // An article change marks the breakdown as pending review.
                recalcula = true;
                pedido.PedCliLinea_Cantidad = cantidad;
                if (this.Alquiler || retal)
                {
                    pedido.PedCliLinea_Cantidad = 1;
                    this.pedCliLinea_CantidadTextBox.Enabled = false;
                    this.pedCliLinea_CantidadTextBox.Visible = false;
                    this.edit_unides_alquiler.Text = "1";
                    this.edit_unides_alquiler.Visible = true;
                }
                // Fills the row from the article, tariff, customer and chosen warehouse. The
                // quantity is set just before the call so the row carries it during the fill.
                ProductoCN.InsertaDatosEnPedCliente(pedido.PedCliLinea_CodArticulo, pedido, this.starifa, sCodCliente, "%%", codigo_alma, this.modoTarifa);
                ErpProducto p = new ErpProducto();
                p.Query.Where(p.Query.ProductoCodigo == pedido.PedCliLinea_CodArticulo);
                p.Query.Load();
                // Generic, chapter and type Z articles keep the cost the fill put in the row.
                // Other articles take their warehouse tariff price (TrfAlm) as the average cost.
                if (TiendaComun.EmpresaData.CODIGOVARIOS == pedido.PedCliLinea_CodArticulo || TiendaComun.EmpresaData.CODIGOCAPITULO == pedido.PedCliLinea_CodArticulo || p.ProductoCodTipo.ToUpper() == "Z")
                {
                    precio_compra_medio = pedido.PedCliLinea_Costo;
                }
                else
                    precio_compra_medio = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(pedido.PedCliLinea_CodArticulo, pedido.PedCliLinea_CodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.TrfAlm, "");
                // Marks the tariff as changed, so the save keeps starifa, and shows the tariff
                // code on the F1 button.
                cambio_tarifa = true;
                this.bCambioTarifa.Text = "(F1) Cambio Tarifa " + this.starifa;
                this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                //Establece la posición del precio para el cambio de tarifa
                if (this.starifa != null && this.starifa.Trim() != "")
                    posicionPrecio = 5;
                else
                    posicionPrecio = 0;
                this.bCambioPrecio.Text = "(F2) Cambio Precio";
                listadto.Items.Clear();
                listadto.Items.Add(desc_global.ToString("N2"));
                if (this.pedCliLinea_PorcDtoTextBox.Text.Trim() != "" && decimal.Parse(this.pedCliLinea_PorcDtoTextBox.Text.Trim()) != 0)
                    listadto.Items.Add(this.pedCliLinea_PorcDtoTextBox.Text.Trim());

                if (desc_global != 0)
                {
                    pedCliLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                }

                // Stock warnings require stockdisponible.cfg, a material article and a positive
                // quantity. The reserved amount is the pending-lines sum for this warehouse and
                // article, and stock is the current year's real stock. A quantity above real stock
                // reports the real stock; otherwise the second comparison may report stock minus
                // the reserved amount.
                if (stockdisponible && TiendaNegocio.ProductoCN.Articulo_Material(pedido.PedCliLinea_CodArticulo) && pedido.PedCliLinea_Cantidad > 0)
                {
                    decimal reservadapedido = 0;
                    decimal stock_real = 0;
                    ErpPedidoClienteLineasCollection lineas = new ErpPedidoClienteLineasCollection();
                    if (lineas.Custom_Lineas_Pedidos_Pendientes_suma(pedido.PedCliLinea_CodAlmacen, p.ProductoCodigo))
                    {
                        reservadapedido = ((ErpPedidoClienteLineas)lineas[0]).PedCliLineaPdteRecibir.GetValueOrDefault();
                    }
                    TiendaNegocioAlmacen.AlmacenClass alma = new TiendaNegocioAlmacen.AlmacenClass();
                    stock_real = alma.getStock(pedido.PedCliLinea_CodAlmacen, DateTime.Now.Year.ToString(), p.ProductoCodigo).dStockReal;
                    decimal disponible =stock_real - reservadapedido;
                    if (pedido.PedCliLinea_Cantidad > stock_real)
                    {
                        labelstock.Text = " Stock Insuficiente, Stock Real: " + stock_real.ToString("n4");
                    }
                    else
                    {
                        if (pedido.PedCliLinea_Cantidad > reservadapedido)
                        {
                            labelstock.Text = " Stock Disponible Insuficiente, Stock Disponible: " + disponible.ToString("n4");
                        }
                    }
                }
                // Manufactura articles start at quantity 0 with the box locked, and activa_medida
                // schedules the measurement dialog near the end of this method.
                if (manufactura)
                {
                    if (ProductoCN.Producto_Manufactura(pedido.PedCliLinea_CodArticulo) || TiendaNegocio.ProductoCN.Tiene_Unidad_Medida(pedido.PedCliLinea_CodArticulo))
                    {
                        pedido.PedCliLinea_Cantidad = 0;
                        this.pedCliLinea_CantidadTextBox.Text = "0";
                        this.pedCliLinea_CantidadTextBox.Enabled = false;
                        activa_medida = true;
                    }
                    else
                        this.pedCliLinea_CantidadTextBox.Enabled = true;
                }
                //STOCK
                p = new ErpProducto();
                // The stock label is filled only for articles of type "M". Any other type, or a
                // code with no product, clears it.
                p.Query.Where(p.Query.ProductoCodigo == pedido.PedCliLinea_CodArticulo);
                if (p.Query.Load())
                    if (p.ProductoCodTipo.ToUpper() == "M")
                    {
                        TiendaNegocioAlmacen.AlmacenClass alma = new TiendaNegocioAlmacen.AlmacenClass();
                        decimal stock = alma.getStock(pedido.PedCliLinea_CodAlmacen, DateTime.Now.Year.ToString(), pedido.PedCliLinea_CodArticulo).dStockReal;
                        this.labelStockactual.Text = "Stock Almacén: " + stock.ToString("n4");
                    }
                    else
                        this.labelStockactual.Text = "";
                else
                    this.labelStockactual.Text = "";
            }
            else
            {
                // For an existing row with a new article, this repeats the new-line reset without
                // the sub_orden reset and the stock warning. The quantity falls back to the row's
                // value when the text does not parse.
                if (art_ant != pedido.PedCliLinea_CodArticulo)
                {
                    medidas_corte.Clear();
                    if (retal)
                    {
                        medidas_.Clear();
                        id_retal = -1;
                        edit_unides_alquiler.Text = "1";
                        activa_medida = true;
                        editmultiplo.Text = "";
                    }
                    if (madera)
                    {
                        this.btnpiezas.Text = "F4 Ver Piezas";
                        this.consumo = new ErpConsumoSubOrdenCollection();
                        this.linkLabeligualar.Visible = false;
                        this.solicitudes = new ErpPiezasSolicitudCollection();
                        this.orden = null;
                        this.procesos = null;
                        this.labelordentrabajo.Visible = false;
                    }
                    decimal cantidad=0;
                    try
                    {
                        cantidad = decimal.Parse(this.pedCliLinea_CantidadTextBox.Text);
                    }
                    catch {
                        cantidad = pedido.PedCliLinea_Cantidad;
                    }
                    this.movimientos_desglose = new ErpMovimientosComponentesCollection();
                    recalcula = true;
                    pedido.PedCliLinea_Cantidad = cantidad;
                    if (this.Alquiler || retal)
                    {
                        pedido.PedCliLinea_Cantidad = 1;
                        this.pedCliLinea_CantidadTextBox.Enabled = false;
                        this.pedCliLinea_CantidadTextBox.Visible = false;
                        this.edit_unides_alquiler.Text = "1";
                        this.edit_unides_alquiler.Visible = true;
                    }
                    ProductoCN.InsertaDatosEnPedCliente(pedido.PedCliLinea_CodArticulo, pedido, this.starifa, sCodCliente, "%%", codigo_alma, this.modoTarifa);
                    ErpProducto p = new ErpProducto();
                    p.Query.Where(p.Query.ProductoCodigo == pedido.PedCliLinea_CodArticulo);
                    p.Query.Load();
                    if (TiendaComun.EmpresaData.CODIGOVARIOS == pedido.PedCliLinea_CodArticulo || TiendaComun.EmpresaData.CODIGOCAPITULO == pedido.PedCliLinea_CodArticulo || p.ProductoCodTipo.ToUpper() == "Z")
                    {
                        precio_compra_medio = pedido.PedCliLinea_Costo;
                    }
                    else
                        precio_compra_medio = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(pedido.PedCliLinea_CodArticulo, pedido.PedCliLinea_CodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.TrfAlm, "");
                   cambio_tarifa = true;
                   
                    this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                    //Establece la posición del precio para el cambio de tarifa
                    if (this.starifa != null && this.starifa.Trim() != "")
                        posicionPrecio = 5;
                    else
                        posicionPrecio = 0;
                    this.bCambioPrecio.Text = "(F2) Cambio Precio";
                    listadto.Items.Clear();
                    listadto.Items.Add(desc_global.ToString("N2"));
                    if (this.pedCliLinea_PorcDtoTextBox.Text.Trim() != "" && decimal.Parse(this.pedCliLinea_PorcDtoTextBox.Text.Trim()) != 0)
                        listadto.Items.Add(this.pedCliLinea_PorcDtoTextBox.Text.Trim());

                    if (desc_global != 0)
                    {
                        pedCliLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                    }
                    if (manufactura)
                    {
                        if (ProductoCN.Producto_Manufactura(pedido.PedCliLinea_CodArticulo) || TiendaNegocio.ProductoCN.Tiene_Unidad_Medida(pedido.PedCliLinea_CodArticulo))
                        {
                            pedido.PedCliLinea_Cantidad = 0;
                            this.pedCliLinea_CantidadTextBox.Text = "0";
                            this.pedCliLinea_CantidadTextBox.Enabled = false;
                            activa_medida = true;
                        }
                        else
                            this.pedCliLinea_CantidadTextBox.Enabled = true;
                    }
                    ErpProducto p1 = new ErpProducto();
                    p1.Query.Where(p1.Query.ProductoCodigo == pedido.PedCliLinea_CodArticulo);
                    if (p1.Query.Load())
                        if (p1.ProductoCodTipo.ToUpper() == "M")
                        {
                            TiendaNegocioAlmacen.AlmacenClass alma = new TiendaNegocioAlmacen.AlmacenClass();
                            decimal stock = alma.getStock(pedido.PedCliLinea_CodAlmacen, DateTime.Now.Year.ToString(), pedido.PedCliLinea_CodArticulo).dStockReal;
                            this.labelStockactual.Text = "Stock Almacén: " + stock.ToString("n4");
                        }
                        else
                            this.labelStockactual.Text = "";
                    else
                        this.labelStockactual.Text = "";
                }
                else
                    return;
            }

            if (pedido.PedCliLinea_Prodlote == false && pedido.PedCliLinea_Prodcaduca == false && pedido.PedCliLinea_ProdtallaColor == false)
            {
                pedido.PedCliLinea_LoteProducto = " ";
                pedido.SetPedCliLinea_FechaCaducidadNull();
            }
            else
            {
                pedido.PedCliLinea_LoteProducto = " ";
                pedido.SetPedCliLinea_FechaCaducidadNull();
            }
            //Si se ha creado serie oculta se eliminan los IVAs
            if(TiendaNegocio.SeriesCN.EsSerieOculta(pedido.ERP_PEDIDO_CLIENTERow.pedidoCliente_Serie))
            {
                // A hidden series clears IVA in both the row and the box. An exempt customer or a
                // hidden series clears the row value below.
                pedido.PedCliLinea_PorcIVA=0;
                this.pedCliLinea_PorcIVATextBox.Text = "0";
            }
            if (Cliente_exento_iva || serie_sin_iva)
            {
                pedido.PedCliLinea_PorcIVA = 0;
            }
            // The breakdown flag, its button and the cost-box lock follow the new article.
            this.desglose = TiendaNegocio.ProductoCN.Articulo_Desglose(pedido.PedCliLinea_CodArticulo);
            btndesglose.Visible = this.desglose;
                this.ultraMaskedEdit1.Enabled = !this.desglose;
            RecalculaLinea();

            // When the company uses line jumping and the article is neither generic nor chapter,
            // focus moves to the first editable value: quantity, then the units editor, then the
            // visible price box.
            if (Genericas.Funciones_Estandar.es_salto_linea_doc(TiendaComun.EmpresaData.Empresa) && pedido.PedCliLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOVARIOS && pedido.PedCliLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO)
            {

                if (pedCliLinea_CantidadTextBox.Enabled || (edit_unides_alquiler.Enabled && edit_unides_alquiler.Visible))
                {
                    if (pedCliLinea_CantidadTextBox.Enabled)
                    {
                        pedCliLinea_CantidadTextBox.Focus();
                        pedCliLinea_CantidadTextBox.SelectAll();
                    }
                    else
                    {
                        edit_unides_alquiler.Focus();
                        edit_unides_alquiler.SelectAll();

                    }
                }
                else
                {
                    if (TiendaComun.KeyData.Iva_Inc_Precios)
                    {
                        edtprecioiva.Focus();
                        this.edtprecioiva.SelectAll();
                    }
                    else
                    {
                        pedCliLinea_PrecioTextBox.Focus();
                        this.pedCliLinea_PrecioTextBox.SelectAll();
                    }
                }
            }
            // The measurement dialog runs without prior validation only when retal or manufactura
            // asked for it; otherwise F4 is hidden. Madera mode then shows it again for wood and
            // board articles.
            if (activa_medida)
                this.medidas(false);
            else
                this.btnpiezas.Visible = false;
            if (madera)
            {
                this.btnpiezas.Visible = false;
                if (TiendaNegocio.OrdenCN.articulo_madera(pedido.PedCliLinea_CodArticulo))
                {
                    this.btnpiezas.Visible = true;
                }
                else
                {
                    if(OrdenCN.articulo_tablero(pedido.PedCliLinea_CodArticulo))
                    {
                        this.btnpiezas.Visible = true;
                        btnpiezas.Text = "F4 Orden Trabajo";
                    }
                }

            }
        }

        /// <summary>
        /// The quantity must parse as a decimal. Otherwise a message appears, the text resets to
        /// "1" and the cancel keeps focus in the box.
        /// </summary>
        private void pedCliLinea_CantidadTextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                decimal cantidad = decimal.Parse(this.pedCliLinea_CantidadTextBox.Text);
            }
            catch
            {
                mbox.msgbox("Introduzca una cantidad correcta", false);
                this.pedCliLinea_CantidadTextBox.Text = "1";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Keeps one decimal separator in the linear discount. A second comma is ignored, and a dot
        /// becomes a comma through SendKeys unless lanvirex is set, in which case it is simply
        /// dropped.
        /// </summary>
        private void pedCliLinea_DctoLinealTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',')
            {
                if (pedCliLinea_DctoLinealTextBox.Text.Contains(","))
                {
                    e.Handled = true;
                }
            }
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (pedCliLinea_DctoLinealTextBox.Text.Contains(","))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                    if (!lanvirex)
                        System.Windows.Forms.SendKeys.Send(",");
                }
            }
        }

        /// <summary>
        /// The central recompute. It commits the controls to the row, passes the rental/retal flag
        /// and the units (0 when they do not parse) to the row's own RecalculaLinea, then commits
        /// again and refreshes every bound control. Every price, quantity, discount and dialog
        /// change ends here.
        /// </summary>
        private void RecalculaLinea()
        {
            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.EndEdit();
            TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow pedido = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current;
            decimal unidad_alquiler=0;
            try
            {
               unidad_alquiler=Convert.ToDecimal(edit_unides_alquiler.Text.Trim());
            }
            catch { }
             pedido.RecalculaLinea(this.Alquiler || retal, unidad_alquiler);
             this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.EndEdit();
             this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
        }



        /// <summary>
        /// Recomputes, then, for articles with units per box and Multixcaja, treats the typed
        /// figure as boxes: 3 with 12 units per box becomes 36. New rows with both warehouse and
        /// article get the same stock warnings as an article change, and madera lines recheck
        /// consumption.
        /// </summary>
        private void pedCliLinea_CantidadTextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
            labelstock.Text = "";
            TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow pedido = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current;
            BusinessObjects.ErpProducto p = ProductoCN.Devuelve_Articulo_por_Codigo(pedido.PedCliLinea_CodArticulo);
            if (p != null)
            {
                if (p.ProductoUndsporcaja.GetValueOrDefault() != 0 && p.ProductoMultixcaja.GetValueOrDefault())
                {
                    try
                    {
                        decimal.Parse(this.pedCliLinea_CantidadTextBox.Text);
                        pedido.PedCliLinea_Cantidad = decimal.Parse(this.pedCliLinea_CantidadTextBox.Text) * p.ProductoUndsporcaja.Value;
                        this.pedCliLinea_CantidadTextBox.Text = pedido.PedCliLinea_Cantidad.ToString();
                    }
                    catch { }
                }
            }
            if (!pedido.HasVersion(DataRowVersion.Original))
            {
                if (!pedido.IsPedCliLinea_CodAlmacenNull() && !pedido.IsPedCliLinea_CodArticuloNull())
                {
                    if (stockdisponible && TiendaNegocio.ProductoCN.Articulo_Material(pedido.PedCliLinea_CodArticulo) && pedido.PedCliLinea_Cantidad > 0)
                    {
                        decimal reservadapedido = 0;
                        decimal stock_real = 0;
                        ErpPedidoClienteLineasCollection lineas = new BusinessObjects.ErpPedidoClienteLineasCollection();
                        if (lineas.Custom_Lineas_Pedidos_Pendientes_suma(pedido.PedCliLinea_CodAlmacen, pedido.PedCliLinea_CodArticulo))
                        {
                            reservadapedido = ((BusinessObjects.ErpPedidoClienteLineas)lineas[0]).PedCliLineaPdteRecibir.GetValueOrDefault();
                        }
                        TiendaNegocioAlmacen.AlmacenClass alma = new TiendaNegocioAlmacen.AlmacenClass();
                        stock_real = alma.getStock(pedido.PedCliLinea_CodAlmacen, DateTime.Now.Year.ToString(), pedido.PedCliLinea_CodArticulo).dStockReal;
                        decimal disponible = stock_real - reservadapedido;
                        if (pedido.PedCliLinea_Cantidad > stock_real)
                        {
                            labelstock.Text = " Stock Insuficiente, Stock Real: " + stock_real.ToString("n4");
                        }
                        else
                        {
                            if (pedido.PedCliLinea_Cantidad > reservadapedido)
                            {
                                labelstock.Text = " Stock Disponible Insuficiente, Stock Disponible: " + disponible.ToString("n4");
                            }
                        }
                    }
                }
            }
            if (madera)
            {
                recalcula_dimension();

            }

        }

        /// <summary>
        /// Shows the link when the sub-order's consumption, converted to line units, differs from
        /// the line quantity. Per consumption, ConsumoPieza plus SobrantePieza (left out when
        /// TipoSobrante is 2 and SeCobraAlmacen is false) is divided by 1000, multiplied by the
        /// multiplier, rounded to 4 places and multiplied by Cantidad. For example, 2500 + 500,
        /// multiplier 1 and Cantidad 2 give 3.0000 × 2 = 6.
        /// </summary>
        private void recalcula_dimension()
        {
            this.linkLabeligualar.Visible = false;
            if (this.consumo.Count > 0)
            {
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current;
                decimal multiplicador = OrdenCN.establece_Multiplicador(linea.PedCliLinea_CodArticulo);
                decimal cobra = 0;
                decimal consumimos = 0;
                foreach (ErpConsumoSubOrden consumop in this.consumo)
                {
                    decimal multi = 1;
                    if(consumop.TipoSobrante==2)//SOBRANTE
                        multi = Math.Round(((decimal)consumop.ConsumoPieza.GetValueOrDefault() / 1000 * multiplicador), 4, MidpointRounding.AwayFromZero);
                    else
                        multi = Math.Round((((decimal)consumop.ConsumoPieza.GetValueOrDefault() + (decimal)consumop.SobrantePieza.GetValueOrDefault()) / 1000 * multiplicador), 4, MidpointRounding.AwayFromZero);
                    cobra += (decimal)consumop.Cantidad.GetValueOrDefault() * multi;
                    multi = Math.Round(((decimal)consumop.ConsumoPieza.GetValueOrDefault() / 1000 * multiplicador), 4, MidpointRounding.AwayFromZero);

                    if (consumop.TipoSobrante!=2 || consumop.SeCobraAlmacen.GetValueOrDefault())
                        multi = Math.Round(((((decimal)consumop.ConsumoPieza.GetValueOrDefault() + (decimal)consumop.SobrantePieza.GetValueOrDefault()) / 1000 * multiplicador)), 4, MidpointRounding.AwayFromZero);

                    consumimos += (decimal)consumop.Cantidad.GetValueOrDefault() * multi;
                }

                // With the metal flag, the consumed total goes through
                // establece_Multiplicador_metal before the comparison.
                if (BusinessObjects.DBHelperBusiness.metal)
                {
                    consumimos = TiendaNegocio.OrdenCN.establece_Multiplicador_metal(linea.PedCliLinea_CodArticulo, consumimos);
                }
                if(consumimos!=linea.PedCliLinea_Cantidad)
                {
                    this.linkLabeligualar.Visible = true;
                }

            }
        }
        /// <summary>
        /// Also handles the price box with IVA, whose Validated event is wired to this method.
        /// </summary>
        private void pedCliLinea_PrecioTextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }

        /// <summary>
        /// If the typed percentage no longer equals the compounded list, the list becomes the
        /// global item plus the extra discount that obtener_descuento_lineal derives from the typed
        /// total and the global, dropping earlier extras. The text then shows the compound. For
        /// example, global 10 with a derived 10 gives 19.
        /// </summary>
        private void pedCliLinea_PorcDtoTextBox_Validated(object sender, EventArgs e)
        {
            if(Convert.ToDecimal(this.pedCliLinea_PorcDtoTextBox.Text)!=calcula_descuento_final())
            {
                decimal ddo = Convert.ToDecimal(listadto.Items[0]);
                listadto.Items.Clear();
                listadto.Items.Add(ddo.ToString("N2"));
                decimal descanidado = Math.Round(Funciones_Estandar.obtener_descuento_lineal(Convert.ToDecimal(pedCliLinea_PorcDtoTextBox.Text), ddo), 2, MidpointRounding.AwayFromZero);
                if (descanidado != 0) listadto.Items.Add(descanidado.ToString("N2"));
                pedCliLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                this.pictureNOcalculado.Visible = false;
            }
            RecalculaLinea();
        }

        private void pedCliLinea_DctoLinealTextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }

        private void pedCliLinea_PorcIVATextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }


        private void pedCliLinea_DctoLinealTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Accepts a dot or a comma by turning dots into commas before parsing. A failed parse sets
        /// "0,00" and cancels.
        /// </summary>
        private void pedCliLinea_PorcIVATextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                pedCliLinea_PorcIVATextBox.Text = pedCliLinea_PorcIVATextBox.Text.Replace(".", ",");
                decimal s = decimal.Parse(pedCliLinea_PorcIVATextBox.Text);
                e.Cancel = false;
            }
            catch { 
                pedCliLinea_PorcIVATextBox.Text = "0,00"; 
                e.Cancel = true; 
            }
        }

        /// <summary>
        /// Shown runs after Load and the first binding fill. Clearing recalcula here drops the
        /// TextChanged that fired while the bound quantity was first displayed, so only later edits
        /// count as changes. Without EDITAR PRECIO PEDIDO, the price and discount boxes become
        /// read-only and the nested-discount buttons are disabled.
        /// </summary>
        private void frmDatosLineaPedido_Shown(object sender, EventArgs e)
        {
            pedCliLinea_CodArticuloTextBox.Focus();
            recalcula = false;
            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EDITAR PRECIO PEDIDO"))
            {
                edtprecioiva.ReadOnly = true;
                pedCliLinea_PorcDtoTextBox.ReadOnly = true;
                pedCliLinea_DctoLinealTextBox.ReadOnly = true;
                pedCliLinea_PrecioTextBox.ReadOnly = true;
                btnedit.Enabled = false;
                btnadd.Enabled = false;
                btncalcula.Enabled = false;
            }
            

        }

        /// <summary>
        /// Back-calculates the price from a typed total with IVA. Net = TotalIva / (1 +
        /// PorcIVA/100), and price = net / (Cantidad × (1 − PorcDto/100)), both rounded away from
        /// zero. For example, 121 at 21% with quantity 2 and no discount gives 100, then 50.
        /// Division by zero is swallowed.
        /// </summary>
        private void pedCliLinea_TotalIvaLabel1_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current;
                decimal dto = 1 - linea.PedCliLinea_PorcDto / 100;
                decimal total_linea = Math.Round(linea.PedCliLinea_TotalIva / (1+linea.PedCliLinea_PorcIVA / 100), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero); ;
                decimal preciolinea= Math.Round(total_linea / (linea.PedCliLinea_Cantidad * dto), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero); ;
                pedCliLinea_PrecioTextBox.Text = preciolinea.ToString();
                RecalculaLinea();
            }
            catch { }
        }

        private void pedCliLinea_TotalIvaLabel1_Validated(object sender, EventArgs e)
        {

        }

        private void pedCliLinea_PorcIVATextBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a nested discount typed in an input box. Cancel returns null and changes nothing,
        /// and dots become commas. Non-numeric or zero values are refused. The item is stored as N2
        /// text, and the warning icon marks the list as not yet calculated.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {

            string madd = galriVik.Genericas.InputBox.showInputBox("Descuentos Anidados", "Nuevo porcentaje de descuento", "0", 50, false, false, false, false);
            if (madd != null)
                madd = madd.Replace(".", ",");
            else
                return;
            decimal porcentaje;
            try
            {
                porcentaje = decimal.Parse(madd);
            }
            catch (Exception)
            {
                MessageBox.Show("Valor de porcentaje incorrecto");
                return;
            }
            if (decimal.Parse(madd) == 0)
            {
                MessageBox.Show("El porcentaje de descuento no puede ser cero");
                return;
            }
            else
            {
                listadto.Items.Add(porcentaje.ToString("N2"));
                this.pictureNOcalculado.Visible = true;
            }

        }

        /// <summary>
        /// Removes the selected discount. Index 0 is the global discount and is never removed: a
        /// zero global can be restored to desc_global when that is nonzero, and a nonzero global
        /// can be set to "0,00" for this line. Each change raises the warning icon.
        /// </summary>
        private void btnedit_Click(object sender, EventArgs e)
        {
            if (listadto.SelectedItem != null)
            {


                if (listadto.SelectedIndex != 0)
                {
                    if (MessageBox.Show("¿Desea eliminar el porcentaje?", "Eliminar descuento", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        listadto.Items.Remove(listadto.SelectedItem);
                        this.pictureNOcalculado.Visible = true;
                    }

                }
                else
                {
                    if (decimal.Parse(listadto.SelectedItem.ToString()) == 0)
                    {

                        if (MessageBox.Show("No se puede eliminar un descuento global sobre la línea, ¿Deseás restaurarlo a su valor por defecto?", "Eliminar descuento", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            if (desc_global != 0)
                            {
                                try
                                {
                                    // Assigning Items[0] throws on an empty list, and the catch
                                    // then inserts the value at the front.
                                    listadto.Items[0] = desc_global.ToString("n2");
                                }
                                catch
                                {
                                    listadto.Items.Insert(0, desc_global.ToString("n2"));
                                }
                                this.pictureNOcalculado.Visible = true;


                            }
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("No se puede eliminar un descuento global sobre la línea, ¿Deseás omitirlo para está línea?", "Eliminar descuento", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {

                            try
                            {
                                listadto.Items[0] = "0,00";
                            }
                            catch
                            {
                                listadto.Items.Insert(0, "0,00");
                            }
                            this.pictureNOcalculado.Visible = true;


                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the compounded percentage, recomputes the line and clears the not-calculated
        /// warning.
        /// </summary>
        private void btncalcula_Click(object sender, EventArgs e)
        {

            this.pedCliLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
            this.RecalculaLinea();
            this.pictureNOcalculado.Visible = false;
        }

        /// <summary>
        /// Compounds the percentages in list order, each applied to what remains of 100, and rounds
        /// the result to 2 places away from zero. For example, 10 then 5 gives 100 → 90 → 85.5, so
        /// 14.5. An empty list gives 0. Every item must parse as a decimal.
        /// </summary>
        private decimal calcula_descuento_final()
        {
            decimal acumulado = 100;
            foreach (string o in listadto.Items)
            {
                acumulado = acumulado - ((acumulado * decimal.Parse(o)) / 100);
            }
            return Math.Round((100 - acumulado), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Opens the product card (F11) for the typed code, then reruns article Validated. For an
        /// existing line with an unchanged code, that call returns early.
        /// </summary>
        private void tsVerFichaProducto_Click(object sender, EventArgs e)
        {
            
            List<int> lista = new List<int>();
            ErpProductoCollection productos = new ErpProductoCollection();
            productos.Query.Where(productos.Query.ProductoCodigo == pedCliLinea_CodArticuloTextBox.Text);
            if (productos.Query.Load())
            {
                lista.Add(((ErpProducto)productos[0]).ProductoId.GetValueOrDefault());
                galriVik.Productos.frmNuevoProducto detalleProducto = new galriVik.Productos.frmNuevoProducto(lista, ((ErpProducto)productos[0]).ProductoId.GetValueOrDefault());
                detalleProducto.StartPosition = FormStartPosition.CenterScreen;
                detalleProducto.modo_nuevo = false;
                detalleProducto.ShowDialog();
                detalleProducto.Dispose();
                this.pedCliLinea_CodArticuloTextBox_Validated(sender,e);
            }
        }

        /// <summary>
        /// F2 cycles the price position through 0 to 5, shown as P1 to P6, and loads tariff price
        /// position + 1 into the price box that matches Iva_Inc_Precios. The price comes from the
        /// article, or from the retal product when id_retal is set. For example, from 5 it wraps to
        /// 0 and shows P1.
        /// </summary>
        private void bCambioPrecio_Click(object sender, EventArgs e)
        {
            this.posicionPrecio = this.posicionPrecio + 1;
            if (posicionPrecio > 5) posicionPrecio = 0;

            this.bCambioPrecio.Text = "(F2) Cambio Precio P" + (posicionPrecio + 1).ToString();
            this.bCambioTarifa.Text = "(F1) Cambio Tarifa";

            int idprod = ProductoCN.Devuelve_CodigoId(this.pedCliLinea_CodArticuloTextBox.Text);
            if (id_retal == -1)
            {
                if (TiendaComun.KeyData.Iva_Inc_Precios)
                    this.edtprecioiva.Text = ProductoCN.dame_precio_con_iva_tarifa(idprod, posicionPrecio + 1).ToString();
                else
                    this.pedCliLinea_PrecioTextBox.Text = ProductoCN.dame_precio_sin_iva_tarifa(idprod, posicionPrecio + 1).ToString();
            }
            else
            {
                if (TiendaComun.KeyData.Iva_Inc_Precios)
                    this.edtprecioiva.Text = ProductoCN.dame_precio_con_iva_tarifa(id_retal, posicionPrecio + 1).ToString();
                else
                    this.pedCliLinea_PrecioTextBox.Text = ProductoCN.dame_precio_sin_iva_tarifa(id_retal, posicionPrecio + 1).ToString();
            }
            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.EndEdit();
            RecalculaLinea();

        }

        /// <summary>
        /// F1 loads all tariffs, applies the one at posicionTarifa (wrapping to the first past the
        /// end), then advances the index. With 3 tariffs, presses apply 0, 1, 2, 0. The price
        /// position goes to 5 so the next F2 shows P1, and nested discounts are rebuilt as on an
        /// article change. Exceptions are ignored, and a failure before the increment keeps the
        /// same index.
        /// </summary>
        private void bCambioTarifa_Click(object sender, EventArgs e)
        {
            try
            {
                this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.EndEdit();
                ErpTarifasCollection tarifas = new ErpTarifasCollection();
                if (tarifas.LoadAll())
                {
                    this.posicionPrecio = 5;
                    this.bCambioPrecio.Text = "(F2) Cambio Precio";
                    if (this.posicionTarifa > tarifas.Count - 1) this.posicionTarifa = 0;
                    this.starifa = ((ErpTarifas)tarifas[posicionTarifa]).TarifaCodigo;
                    ProductoCN.CambioTarifaPedClienteRetal(this.pedCliLinea_CodArticuloTextBox.Text,(TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current, this.starifa, this.modoTarifa, id_retal);
                    cambio_tarifa = true;
                    this.bCambioTarifa.Text = "(F1) Cambio Tarifa " + this.starifa;
                    this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                    listadto.Items.Clear();
                    listadto.Items.Add(desc_global.ToString("N2"));
                    if (this.pedCliLinea_PorcDtoTextBox.Text.Trim() != "" && decimal.Parse(this.pedCliLinea_PorcDtoTextBox.Text.Trim()) != 0)
                        listadto.Items.Add(this.pedCliLinea_PorcDtoTextBox.Text.Trim());
                    if (desc_global != 0)
                    {
                        pedCliLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                    }
                    RecalculaLinea();
                    posicionTarifa += 1;
                }
            }
            catch { }
        }

        /// <summary>
        /// Records the article code on entry, for the change check in Validated.
        /// </summary>
        private void pedCliLinea_CodArticuloTextBox_Enter(object sender, EventArgs e)
        {
            art_ant = this.pedCliLinea_CodArticuloTextBox.Text;
        }

        /// <summary>
        /// The line percentage may not be below the first list item, the global discount; a lower
        /// or empty value is replaced by it. If the list is empty or the text does not parse, the
        /// box resets to desc_global and that value is inserted at the front.
        /// </summary>
        private void pedCliLinea_PorcDtoTextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (pedCliLinea_PorcDtoTextBox.Text != "")
                {
                    if (Convert.ToDecimal(this.pedCliLinea_PorcDtoTextBox.Text) <Convert.ToDecimal( this.listadto.Items[0]))
                    {
                        MessageBox.Show("El descuento linial no puede ser menor, que el descuento global aplicado");
                        pedCliLinea_PorcDtoTextBox.Text = (string)this.listadto.Items[0];
                    }

                }
                else
                    pedCliLinea_PorcDtoTextBox.Text = (string)this.listadto.Items[0];
            }
            catch
            {
                pedCliLinea_PorcDtoTextBox.Text =  desc_global.ToString("n2"); ;
                this.listadto.Items.Insert(0, desc_global.ToString("n2"));
            }
        }

        /// <summary>
        /// A units change recomputes through RecalculaLinea, which reads the units text.
        /// </summary>
        private void edit_unides_alquiler_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }

        private void edit_unides_alquiler_Validating(object sender, CancelEventArgs e)
        {

        }
        /// <summary>
        /// Last quantity produced by the + key conversion. When the box still shows it, the
        /// conversion is skipped, so repeated presses do not multiply again.
        /// </summary>
        decimal campoCalculado = 0;
        /// <summary>
        /// The + key converts the typed quantity. Without TransformaAlbaran.cfg, articles with
        /// units per box and without Multixcaja are multiplied, so 3 boxes of 12 become 36. With
        /// it, articles that have width and height divide the amount by width/100 × height/100 and
        /// round up: 50 and 40 give 0.2, so 3.1 becomes 16. Text that does not parse suppresses the
        /// key.
        /// </summary>
        private void pedCliLinea_CantidadTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            int dividir=100;
            if (e.KeyCode == Keys.Add)
            {
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow pedido = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current;
                BusinessObjects.ErpProducto p = ProductoCN.Devuelve_Articulo_por_Codigo(pedido.PedCliLinea_CodArticulo);
                decimal cantidad;
                try
                {
                    cantidad = Convert.ToDecimal(this.pedCliLinea_CantidadTextBox.Text.Trim()); ;
                }
                catch { e.SuppressKeyPress = true; return; }
                if (p != null && campoCalculado != cantidad)
                {
                    if (!ControlFormulario.FormBase.Existe_cfg("TransformaAlbaran.cfg"))
                    {
                        if (p.ProductoUndsporcaja.GetValueOrDefault() != 0 && !p.ProductoMultixcaja.GetValueOrDefault())
                        {
                            try
                            {
                                decimal.Parse(this.pedCliLinea_CantidadTextBox.Text);
                                pedido.PedCliLinea_Cantidad = decimal.Parse(this.pedCliLinea_CantidadTextBox.Text) * p.ProductoUndsporcaja.Value;
                                this.pedCliLinea_CantidadTextBox.Text = pedido.PedCliLinea_Cantidad.ToString();
                                campoCalculado = pedido.PedCliLinea_Cantidad;
                                this.lblControlConver.Visible = true;
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        try
                        {

                            if (p.ProductoDimensionAncho.GetValueOrDefault() != 0 && p.ProductoDimensionAlto.GetValueOrDefault() != 0)
                            {
                                decimal.Parse(this.pedCliLinea_CantidadTextBox.Text);
                                decimal calcula = p.ProductoDimensionAncho.GetValueOrDefault()/dividir* p.ProductoDimensionAlto.GetValueOrDefault()/dividir;
                                decimal valor = calcula;
                                pedido.PedCliLinea_Cantidad = Math.Ceiling(decimal.Parse(this.pedCliLinea_CantidadTextBox.Text)/valor);
                                this.pedCliLinea_CantidadTextBox.Text = pedido.PedCliLinea_Cantidad.ToString();
                                campoCalculado = pedido.PedCliLinea_Cantidad;
                                this.lblControlConver.Visible = true;
                            }
                        }
                        catch { }
                    }
                }

            }
        }

        /// <summary>
        /// Only generic, chapter or type Z articles pass the typed cost to precio_compra_medio. The
        /// Value cast is tried first and then a parse of the text; if both attempts throw, the cost
        /// falls to 0.
        /// </summary>
        private void ultraMaskedEdit1_Validated(object sender, EventArgs e)
        {
            try
            {
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow pedido = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current;
                ErpProducto producto = new ErpProducto();
                producto.Query.Where(producto.Query.ProductoCodigo == pedido.PedCliLinea_CodArticulo);
                producto.Query.Load();
                if (TiendaComun.EmpresaData.CODIGOVARIOS == pedido.PedCliLinea_CodArticulo || TiendaComun.EmpresaData.CODIGOCAPITULO == pedido.PedCliLinea_CodArticulo || producto.ProductoCodTipo.ToUpper() == "Z")
                {
                    precio_compra_medio = (decimal)ultraMaskedEdit1.Value;
                }
                
            }
            catch 
            {
                try
                {
                    TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow pedido = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current;
                    ErpProducto producto = new ErpProducto();
                    producto.Query.Where(producto.Query.ProductoCodigo == pedido.PedCliLinea_CodArticulo);
                    producto.Query.Load();
                    if (TiendaComun.EmpresaData.CODIGOVARIOS == pedido.PedCliLinea_CodArticulo || TiendaComun.EmpresaData.CODIGOCAPITULO == pedido.PedCliLinea_CodArticulo || producto.ProductoCodTipo.ToUpper() == "Z")
                    {
                        precio_compra_medio = Convert.ToDecimal(ultraMaskedEdit1.Text);
                    }
                }
                catch { precio_compra_medio = 0; }
            }
        }

        /// <summary>
        /// Any text change in the quantity box, including a binding refresh, marks the breakdown as
        /// pending.
        /// </summary>
        private void pedCliLinea_CantidadTextBox_TextChanged(object sender, EventArgs e)
        {
            recalcula = true;
        }
        
        /// <summary>
        /// For breakdown articles, the breakdown button is disabled while the quantity box has
        /// focus and enabled again on leave.
        /// </summary>
        private void pedCliLinea_CantidadTextBox_Enter(object sender, EventArgs e)
        {
            if (desglose)
                this.btndesglose.Enabled = false;
        }

        private void pedCliLinea_CantidadTextBox_Leave(object sender, EventArgs e)
        {
            if (desglose)
                this.btndesglose.Enabled = true;
        }
        
        /// <summary>
        /// Validates, then takes a snapshot of price, quantity and price with IVA. If no movements
        /// are in memory, it loads the stored PEDIDO movements for this line in their saved order.
        /// OK keeps the dialog's movements and cost, recomputes and clears recalcula. Any other
        /// result restores the snapshot, since the dialog receives the row itself.
        /// </summary>
        private void btndesglose_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
            {
                return;
            }
            TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current;
            decimal precio_sin=linea.PedCliLinea_Precio;
            decimal cantidad = linea.PedCliLinea_Cantidad;
             decimal pre_iva = linea.PedCliLinea_PrecioIva;
            if (movimientos_desglose.Count == 0)
            {
                ErpMovimientosComponentesCollection mv = new ErpMovimientosComponentesCollection();
                mv.Query.Where(mv.Query.MovimientosComponentesLineaAlb == linea.PedCliLinea_Id & mv.Query.MovimientosComponentesTipo == (int)TiendaComun.Enumerados.TiposMovimientoComponentes.PEDIDO);
                mv.Query.OrderBy(mv.Query.MovimientosComponentesOrden.Ascending);
                if (mv.Query.Load())
                {
                    this.movimientos_desglose = mv;
                }

            }

            galriVik.Productos.FrmRepartoDesgloseComponentesPed frm = new galriVik.Productos.FrmRepartoDesgloseComponentesPed(linea,movimientos_desglose, recalcula);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.movimientos_desglose = frm.Lineas_desglose;
                this.precio_compra_medio = frm.precio_costo_medio;
                this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                RecalculaLinea();
                this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                 recalcula= false;
            }
            else
            {
                linea.PedCliLinea_Precio=precio_sin;
                 linea.PedCliLinea_Cantidad = cantidad;
                linea.PedCliLinea_PrecioIva = pre_iva;
            }
            frm.Dispose();
        }

        /// <summary>
        /// For a new row, breakdown movements are always dropped and marked pending, and madera
        /// state is dropped only when the code changed. An existing row does all of that only when
        /// the code changed, keeping sub_orden. The stock label is refreshed for type "M" articles.
        /// </summary>
        private void pedCliLinea_CodAlmacenTextBox_Validated(object sender, EventArgs e)
        {
            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.EndEdit();
            TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow pedido = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current;
            if (!pedido.HasVersion(DataRowVersion.Original))
            {
                this.movimientos_desglose = new ErpMovimientosComponentesCollection();

                if (alm_ant != pedido.PedCliLinea_CodAlmacen)
                {
                    this.sub_orden = new ErpSubOrdenTrabajo();
                    this.consumo = new ErpConsumoSubOrdenCollection();
                    this.linkLabeligualar.Visible = false;
                    this.solicitudes = new ErpPiezasSolicitudCollection();
                    this.orden = null;
                    this.procesos = null;
                    this.labelordentrabajo.Visible = false;
                }
                recalcula = true;
                if (!pedido.IsPedCliLinea_CodArticuloNull() && pedido.PedCliLinea_CodArticulo.Trim() != "")
                {
                    ErpProducto producto = new ErpProducto();
                    producto.Query.Where(producto.Query.ProductoCodigo == pedido.PedCliLinea_CodArticulo);
                    if (producto.Query.Load())
                        if (producto.ProductoCodTipo.ToUpper() == "M")
                        {
                            TiendaNegocioAlmacen.AlmacenClass alma = new TiendaNegocioAlmacen.AlmacenClass();
                            decimal stock = alma.getStock(pedido.PedCliLinea_CodAlmacen, DateTime.Now.Year.ToString(), pedido.PedCliLinea_CodArticulo).dStockReal;
                            this.labelStockactual.Text = "Stock Almacén: " + stock.ToString("n4");
                        }
                        else
                            this.labelStockactual.Text = "";
                    else
                        this.labelStockactual.Text = "";
                }
                else
                {
                    this.labelStockactual.Text = "";
                }
            }
            else
            {
                
                if (alm_ant != pedido.PedCliLinea_CodAlmacen)
                {
                    this.movimientos_desglose = new ErpMovimientosComponentesCollection();
                    recalcula = true;
                    this.consumo = new ErpConsumoSubOrdenCollection();
                    this.linkLabeligualar.Visible = false;
                    this.solicitudes = new ErpPiezasSolicitudCollection();
                    this.orden = null;
                    this.procesos = null;
                    this.labelordentrabajo.Visible = false;
                    if (!pedido.IsPedCliLinea_CodArticuloNull() && pedido.PedCliLinea_CodArticulo.Trim() != "")
                    {
                        ErpProducto producto = new ErpProducto();
                        producto.Query.Where(producto.Query.ProductoCodigo == pedido.PedCliLinea_CodArticulo);
                        if (producto.Query.Load())
                            if (producto.ProductoCodTipo.ToUpper() == "M")
                            {
                                TiendaNegocioAlmacen.AlmacenClass alma = new TiendaNegocioAlmacen.AlmacenClass();
                                decimal stock = alma.getStock(pedido.PedCliLinea_CodAlmacen, DateTime.Now.Year.ToString(), pedido.PedCliLinea_CodArticulo).dStockReal;
                                this.labelStockactual.Text = "Stock Almacén: " + stock.ToString("n4");
                            }
                            else
                                this.labelStockactual.Text = "";
                        else
                            this.labelStockactual.Text = "";
                    }
                    else
                    {
                        this.labelStockactual.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Validates and commits, then routes F4. Madera board articles go to the work-order
        /// dialog, other madera articles to piece registration, and everything else to the
        /// measurement dialog with validation.
        /// </summary>
        private void btnpiezas_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
            {
                return;
            }

            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.EndEdit();
            TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current;
            if (madera)
            {
                if (OrdenCN.articulo_tablero(linea.PedCliLinea_CodArticulo))
                {
                    // A stored order, one with an id, is edited by that id, and Abort detaches it
                    // and unlocks the boxes. An unsaved order reopens from the in-memory objects:
                    // OK keeps them, Abort clears them. With no order, OK keeps the new one and
                    // any other result clears it.
                    if (this.orden != null)
                    {
                        if (this.orden.IdOrden.HasValue)
                        {
                            galriVik.Orden.FrmNuevaOrdenTablero tablero = new galriVik.Orden.FrmNuevaOrdenTablero(this.orden.IdOrden.GetValueOrDefault());
                            tablero.modo_pedido = true;
                            DialogResult dr = tablero.ShowDialog();
                            tablero.Dispose();
                            if (dr == DialogResult.Abort)
                            {
                                orden = null;
                                procesos = null;
                                this.pedCliLinea_CodAlmacenTextBox.Enabled = true;
                                this.pedCliLinea_CodArticuloTextBox.Enabled = true;
                                this.labelordentrabajo.Visible = false;
                            }
                        }
                        else
                        {
                            galriVik.Orden.FrmNuevaOrdenTablero tablero = new galriVik.Orden.FrmNuevaOrdenTablero(this.orden,this.procesos,linea.PedCliLinea_pedido_fk,linea);
                            tablero.modo_pedido = true;
                            DialogResult dr = tablero.ShowDialog();
                            tablero.Dispose();
                            if (dr == DialogResult.OK)
                            {
                                this.orden = tablero.orden;
                                this.procesos = tablero.procesos;
                                this.labelordentrabajo.Visible = true;
                            }
                            else
                            {
                                if (dr == DialogResult.Abort)
                                {
                                    orden = null;
                                    procesos = null;
                                    this.labelordentrabajo.Visible = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        galriVik.Orden.FrmNuevaOrdenTablero tablero = new galriVik.Orden.FrmNuevaOrdenTablero(this.orden, this.procesos,linea.PedCliLinea_pedido_fk,linea);
                        tablero.modo_pedido = true;
                        DialogResult dr = tablero.ShowDialog();
                        tablero.Dispose();
                        if (dr == DialogResult.OK)
                        {
                            this.orden = tablero.orden;
                            this.procesos = tablero.procesos;
                            this.labelordentrabajo.Visible = true;
                        }
                        else
                        {
                            orden = null;
                            procesos = null;
                            this.labelordentrabajo.Visible = false;
                        }
                    }
                }
                else
                {
                    if (this.orden != null)
                    {
                        if (this.orden.IdOrden.HasValue)
                        {
                            // An order whose Estado is 2 opens registration with the order and
                            // consumption only, and nothing is copied back. Otherwise, OK in the
                            // full registration replaces all madera state and locks warehouse and
                            // article once the order has an id.
                            if (this.orden.Estado.GetValueOrDefault() == 2)
                            {
                                galriVik.Orden.FrmRegistraPiezas piezas = new galriVik.Orden.FrmRegistraPiezas(this.orden, this.sub_orden, this.consumo,this.detalle_consumo);
                                piezas.regularizaciones = this.regularizaciones;
                                piezas.ShowDialog();
                                piezas.Dispose();
                            }
                            else
                            {
                                galriVik.Orden.FrmRegistraPiezas piezas = new galriVik.Orden.FrmRegistraPiezas(linea, this.sub_orden, this.consumo, this.detalle_consumo, this.solicitudes, this.orden, this.procesos);
                                piezas.regularizaciones = this.regularizaciones;
                                if (piezas.ShowDialog() == DialogResult.OK)
                                {
                                    this.sub_orden = piezas.suborden;
                                    this.consumo = piezas.consumo;
                                    this.detalle_consumo = piezas.detalle_consumo;
                                    this.orden = piezas.orden;
                                    this.procesos = piezas.procesos;
                                    this.solicitudes = piezas.solicitudes;
                                    if (this.orden != null)
                                    {
                                        if (this.orden.IdOrden.HasValue)
                                        {
                                            this.pedCliLinea_CodAlmacenTextBox.Enabled = false;
                                            this.pedCliLinea_CodArticuloTextBox.Enabled = false;
                                        }
                                    }
                                    this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                    RecalculaLinea();
                                    this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                }
                                piezas.Dispose();
                            }
                        }
                        else
                        {
                            galriVik.Orden.FrmRegistraPiezas piezas = new galriVik.Orden.FrmRegistraPiezas(linea, this.sub_orden, this.consumo, this.detalle_consumo, this.solicitudes, this.orden, this.procesos);
                            piezas.regularizaciones = this.regularizaciones;
                            if (piezas.ShowDialog() == DialogResult.OK)
                            {
                                this.sub_orden = piezas.suborden;
                                this.consumo = piezas.consumo;
                                this.detalle_consumo = piezas.detalle_consumo;
                                this.orden = piezas.orden;
                                this.procesos = piezas.procesos;
                                this.solicitudes = piezas.solicitudes;
                               
                                this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                RecalculaLinea();
                                this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                            }
                            piezas.Dispose();
                        }
                    }
                    else
                    {
                        galriVik.Orden.FrmRegistraPiezas piezas = new galriVik.Orden.FrmRegistraPiezas(linea, this.sub_orden, this.consumo, this.detalle_consumo, this.solicitudes, this.orden, this.procesos);
                        piezas.regularizaciones = this.regularizaciones;
                        if (piezas.ShowDialog() == DialogResult.OK)
                        {
                            this.sub_orden = piezas.suborden;
                            this.consumo = piezas.consumo;
                            this.detalle_consumo = piezas.detalle_consumo;
                            this.orden = piezas.orden;
                            this.procesos = piezas.procesos;
                            this.solicitudes = piezas.solicitudes;
                            
                            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                            RecalculaLinea();
                            this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                        }
                        piezas.Dispose();
                    }
                    // Rechecks the consumption mismatch after any pieces dialog, whatever its
                    // result.
                    this.recalcula_dimension();
                }
            }
            else
                medidas(true);
            
        }

        /// <summary>
        /// Retal measurements keyed by detail id, each holding a map from multiple to quantity.
        /// They are filled at load, replaced by FrmCalculoMedidas and cleared on an article change.
        /// </summary>
        public Dictionary<int, Dictionary<int, decimal>> medidas_ = new Dictionary<int, Dictionary<int, decimal>>();
        /// <summary>
        /// Work-order state shared by the load, the pieces and order dialogs and the save check. It
        /// is replaced on an article or warehouse change, and it is public.
        /// </summary>
        public BusinessObjects.ErpOrdenTrabajo orden;
        public BusinessObjects.ErpDetalleProcesosCollection procesos;
        public BusinessObjects.ErpSubOrdenTrabajo sub_orden = new ErpSubOrdenTrabajo();
        public BusinessObjects.ErpConsumoSubOrdenCollection consumo = new ErpConsumoSubOrdenCollection();
        public Dictionary<BusinessObjects.ErpConsumoSubOrden, BusinessObjects.ErpDetalleConsumoCollection> detalle_consumo = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
        public BusinessObjects.ErpPiezasSolicitudCollection solicitudes = new ErpPiezasSolicitudCollection();
        /// <summary>
        /// Regularisations handed to the pieces dialog. When the user closes the form in madera
        /// mode, they are deleted through OrdenCN.elimina_regularizaciones.
        /// </summary>
        public List<BusinessObjects.ErpPiezasRegularizacion> regularizaciones = new List<ErpPiezasRegularizacion>();

        /// <summary>
        /// Acts only when CloseReason is UserClosing and madera mode is on.
        /// </summary>
        private void frmDatosLineaPedido_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (this.madera)
                {
                    if (this.regularizaciones.Count > 0)
                    {
                        TiendaNegocio.OrdenCN.elimina_regularizaciones(this.regularizaciones);
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, recomputes the consumed amount exactly as recalcula_dimension does,
        /// writes it as the line quantity when it differs, and recomputes the line. The link is
        /// hidden first, and focus returns to the quantity box.
        /// </summary>
        private void linkLabeligualar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(galriVik.Genericas.mbox.msgbox("Se van a igualar las cantidades del consumo a la cantidad de la línea de pedido, ¿Deseas Continuar?","Consumo de Piezas",MessageBoxButtons.YesNo,MessageBoxIcon.Question,true)==DialogResult.Yes)
            {
                this.linkLabeligualar.Visible = false;
                if (this.consumo.Count > 0)
                {
                    TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.Current;
                    decimal multiplicador = OrdenCN.establece_Multiplicador(linea.PedCliLinea_CodArticulo);
                    decimal cobra = 0;
                    decimal consumimos = 0;
                    foreach (ErpConsumoSubOrden consumop in this.consumo)
                    {
                        decimal multi = 1;
                        if (consumop.TipoSobrante == 2)//SOBRANTE
                            multi = Math.Round(((decimal)consumop.ConsumoPieza.GetValueOrDefault() / 1000 * multiplicador), 4, MidpointRounding.AwayFromZero);
                        else
                            multi = Math.Round((((decimal)consumop.ConsumoPieza.GetValueOrDefault() + (decimal)consumop.SobrantePieza.GetValueOrDefault()) / 1000 * multiplicador), 4, MidpointRounding.AwayFromZero);
                        cobra += (decimal)consumop.Cantidad.GetValueOrDefault() * multi;
                        multi = Math.Round(((decimal)consumop.ConsumoPieza.GetValueOrDefault() / 1000 * multiplicador), 4, MidpointRounding.AwayFromZero);

                        if (consumop.TipoSobrante != 2 || consumop.SeCobraAlmacen.GetValueOrDefault())
                            multi = Math.Round(((((decimal)consumop.ConsumoPieza.GetValueOrDefault() + (decimal)consumop.SobrantePieza.GetValueOrDefault()) / 1000 * multiplicador)), 4, MidpointRounding.AwayFromZero);

                        consumimos += (decimal)consumop.Cantidad.GetValueOrDefault() * multi;
                    }

                    if (BusinessObjects.DBHelperBusiness.metal)
                    {
                        consumimos = TiendaNegocio.OrdenCN.establece_Multiplicador_metal(linea.PedCliLinea_CodArticulo, consumimos);
                    }
                    if (consumimos != linea.PedCliLinea_Cantidad)
                    {
                        linea.PedCliLinea_Cantidad = consumimos;
                        this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                        RecalculaLinea();
                        this.pedClienteDS_ERP_PEDIDO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                    }

                }
               
                this.pedCliLinea_CantidadTextBox.Focus();
            }
        }

        /// <summary>
        /// Set from the reserve checkbox only when the save succeeds.
        /// </summary>
        public bool reserva_fija = false;
        /// <summary>
        /// Global order discount given by the caller. It seeds item 0 of the nested list and is the
        /// value restored by btnedit and PorcDto validation.
        /// </summary>
        private decimal desc_global = 0;
    }
}
