/*
 * Breaks one customer delivery-note line (the parent) into component movements, edited in a
 * DevExpress grid bound through bindingSource1 to erpMovimientosComponentesCollection1. On Load,
 * recarga_cabecera fills the rows from one of three sources: the movements passed in, movements
 * stored for another document line, or the parent product's breakdown definition priced by tariff.
 * Every later edit ends in recalcula, which derives the unit and total price, cost, VAT and margin
 * boxes from the rows. Serials and lots are kept in dictionaries keyed by component product id.
 * Accept checks them against row quantities, then publishes the rows and dictionaries through
 * public fields for the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using ControlFormulario;
using galriVik.Comunes;
using galriVik.Genericas;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;
using System.Windows.Forms.VisualStyles;
using TiendaComun;
using TiendaNegocio;
using Enumerados = TiendaComun.Enumerados;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Productos
{
    /// <summary>
    /// Callers set the public flags (solo_ver, desde_pedido, solo_devolucion, tpv, tarifatpv, Modo,
    /// id_linea_pres, Parte) after construction and before showing the dialog, because Load and
    /// Shown read them. After DialogResult.OK, results are read back from Lineas_desglose,
    /// Lineas_Series, Seleccionados, Seleccionados_Series and seleccionados_lotes. The parent row
    /// itself is changed in place.
    /// </summary>
    public class FrmRepartoDesgloseComponentes : FormBase
	{
        /// <summary>
        /// The delivery-note line being broken down. Its code, quantity, price, VAT percent,
        /// warehouse and document id drive every calculation. The price, quantity and accept
        /// handlers write back AlbCliLinea_Precio, AlbCliLinea_PrecioIva, AlbCliLinea_Cantidad and
        /// AlbCliLinea_precioCosto. Load dereferences it, so it must be set before the form is
        /// shown.
        /// </summary>
        TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow padre;
        /// <summary>
        /// Serial numbers per component product id as passed in by the caller. The bool marks each
        /// serial, and the status column counts false entries as not yet placed. Accept replaces
        /// this reference with Lineas_Series_Desglose.
        /// </summary>
        public Dictionary<int, Dictionary<string, bool>> Lineas_Series = new Dictionary<int,Dictionary<string,bool>>();
        /// <summary>
        /// Lots chosen per component product id. The constructor stores the caller's dictionary
        /// itself, so lots confirmed in the lot dialog or assigned automatically on accept land in
        /// that same instance.
        /// </summary>
        public Dictionary<int, List<Lotes>> seleccionados_lotes = new Dictionary<int, List<Lotes>>();
        /// <summary>
        /// Selected serial strings per component product id. recarga_cabecera seeds it from the
        /// keys of Lineas_Series_Desglose and the serial dialog replaces entries. Accept requires
        /// each list's count to equal the absolute row quantity.
        /// </summary>
        public Dictionary<int, List<string>> Seleccionados_Series = new Dictionary<int, List<string>>();
        /// <summary>
        /// Written only by accept, which points it at the same dictionary as Seleccionados_Series.
        /// </summary>
        public Dictionary<int, List<string>> Seleccionados = new Dictionary<int, List<string>>();
        /// <summary>
        /// Working copy of the serial maps, limited to components present in the grid. The status
        /// column reads it, the serial dialog and the delete button edit it, and
        /// recalcula_Cantidades prunes it. It becomes Lineas_Series on accept.
        /// </summary>
        Dictionary<int, Dictionary<string, bool>> Lineas_Series_Desglose = new Dictionary<int, Dictionary<string, bool>>();
        /// <summary>
        /// Movements handed in by the caller. recarga_cabecera copies them into the grid collection
        /// only when recal is false. Accept then points this field at the grid collection, so the
        /// caller receives the edited rows.
        /// </summary>
        public ErpMovimientosComponentesCollection Lineas_desglose = new ErpMovimientosComponentesCollection();
        int id_padre = 0;
        /// <summary>
        /// Unit sale price of the components: the sum of per-row rounded totals divided by the
        /// parent quantity, at DECIMALES. bCambioPrecioActual copies it into the parent price.
        /// </summary>
        decimal unitario = 0;
        /// <summary>
        /// Unit cost of the components, computed like unitario but with DECIMALESCOMPRAS. Accept
        /// writes it to the parent's AlbCliLinea_precioCosto.
        /// </summary>
        decimal unitario_coste = 0;
        /// <summary>
        /// unitario times the parent quantity, rounded again, so it can differ from the raw row
        /// sum. With rows totalling 10.00, quantity 3 and two decimals, unitario is 3.33 and this
        /// is 9.99.
        /// </summary>
        decimal total_componentes=0;
        decimal total_componentes_costo = 0;
        public decimal precio_medio = 0;
        /// <summary>
        /// When true, recarga_cabecera ignores the movements passed in and rebuilds the rows from
        /// another stored line or from the breakdown definition.
        /// </summary>
        private bool recal = false;
        /// <summary>
        /// True only while Load fills the grid, so CellValueChanged does not run Recalcula_Linea on
        /// rows still being built.
        /// </summary>
        private bool iniciando = false;
        /// <summary>
        /// View-only mode. Shown locks the editable columns and buttons, serial and lot dialog
        /// results are not stored, and the save key is ignored.
        /// </summary>
        public bool solo_ver = false;
        /// <summary>
        /// Used with id_linea_pres. Stored movements are read with the CopiaPedido type instead of
        /// Desglose and scaled from the order line quantity. It also keeps the parent quantity box
        /// disabled.
        /// </summary>
        public bool desde_pedido = false;
        /// <summary>
        /// Shown locks quantity, price and cost editing and the price and tariff buttons, but
        /// leaves accept, add and delete enabled.
        /// </summary>
        public bool solo_devolucion = false;
        /// <summary>
        /// Passed unchanged to the serial dialog.
        /// </summary>
        public bool Parte = false;
        /// <summary>
        /// When true, every tariff lookup in this form uses tarifatpv as the code and Modo as the
        /// tariff mode, instead of the delivery-note header's tariff and mode.
        /// </summary>
        public bool tpv = false;
        public string tarifatpv = "";
        /// <summary>
        /// -1 builds rows from the parent product's breakdown definition. Any other value is a
        /// document line id whose stored component movements are copied and adapted.
        /// </summary>
        public int id_linea_pres = -1;
        /// <summary>
        /// Tariff mode used for price lookups when tpv is true.
        /// </summary>
        public TiendaNegocio.TarifasCN.ModoTarifa Modo = TiendaNegocio.TarifasCN.ModoTarifa.TPV;

        /// <summary>
        /// Builds only the controls and leaves padre null. Load reads padre, so a dialog that is
        /// shown needs the other constructor.
        /// </summary>
        public FrmRepartoDesgloseComponentes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps references to the caller's movements, serial and lot dictionaries rather than
        /// copies. _recalcula becomes recal and decides whether the passed movements are used at
        /// all.
        /// </summary>
        public FrmRepartoDesgloseComponentes(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea_padre, ErpMovimientosComponentesCollection movimientos, Dictionary<int, Dictionary<string, bool>> series, Dictionary<int, List<Lotes>> lotes, bool _recalcula = false)                       
        {
            InitializeComponent();
            padre = linea_padre;
            Lineas_desglose = movimientos;
            Lineas_Series = series;
            seleccionados_lotes = lotes;
            recal = _recalcula;
        }

        /// <summary>
        /// Masks are set before any values are written. iniciando brackets the grid fill so
        /// cell-change events raised while building rows do not recalculate.
        /// </summary>
        private void FrmRepartoDesgloseComponentes_Load(object sender, EventArgs e)
        {
            muestra_decimales(); 
            iniciando = true;
            recarga_cabecera();
            iniciando = false;
        }

        /// <summary>
        /// Sale prices display and edit with EmpresaData.DECIMALES decimals, costs with
        /// DECIMALESCOMPRAS, and grid quantities with a fixed four. With DECIMALES 2, the price
        /// column uses "N2" and the parent price mask becomes "{double:9.2}€". The parent quantity
        /// box takes the sale-price decimals, not four.
        /// </summary>
        void muestra_decimales()
        {
            colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPrecio.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            colcosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colcosto.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALESCOMPRAS;
            colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCantidad.DisplayFormat.FormatString = "N4";
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edPrecio = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edCosto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            edPrecio.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            edPrecio.Mask.EditMask = "N" + EmpresaData.DECIMALES;
            edCosto.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            edCosto.Mask.EditMask = "N" + EmpresaData.DECIMALESCOMPRAS;
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rep = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            rep.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            rep.Mask.EditMask = "N4";
            colCantidad.ColumnEdit = rep;
            colPrecio.ColumnEdit = edPrecio;
            colcosto.ColumnEdit = edCosto;
            precio_padre.InputMask = "{double:9." + EmpresaData.DECIMALES + "}€";
            cantidad_padre.InputMask = "{double:9." + EmpresaData.DECIMALES + "}";
            precio_iva_padre.InputMask = "{double:9." + EmpresaData.DECIMALES + "}€";
        }

        /// <summary>
        /// Fills the parent header and then the grid. Rows are copied from Lineas_desglose when it
        /// has rows and recal is false. Otherwise they come from the movements stored for
        /// id_linea_pres, or from the product breakdown when id_linea_pres is -1 or nothing is
        /// stored for it. It then maps serials to the loaded components and computes the same
        /// summary boxes as recalcula.
        /// </summary>
        private void recarga_cabecera()
        {
            codigo_padre.Text = padre.AlbCliLinea_CodArticulo;
            descripcionpadre.Text = padre.AlbCliLinea_prodDescripcion;
            cantidad_padre.Text = padre.AlbCliLinea_Cantidad.ToString();
            precio_padre.Text = padre.AlbCliLinea_Precio.ToString();
            precio_iva_padre.Text = padre.AlbCliLinea_PrecioIva.ToString();
            total_padre.Text = (padre.AlbCliLinea_Precio *padre.AlbCliLinea_Cantidad) .ToString("c" + EmpresaData.DECIMALES);
            // The net total is rounded to DECIMALES before VAT is added, and the gross is rounded
            // to 2. For price 10.005, quantity 3, DECIMALES 3 and 21% VAT: t = 30.015, and 30.015
            // + 6.30315 = 36.31815 gives 36.32.
            decimal t = Math.Round(padre.AlbCliLinea_Precio * padre.AlbCliLinea_Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            total_iva_padre.Text = (Math.Round(t + (t * padre.AlbCliLinea_PorcIVA/100),2,MidpointRounding.AwayFromZero)).ToString("c2");
            decimal totalcos=0;
            decimal total = 0;
            // The status column stays hidden unless some loaded component controls serials or
            // lots.
            colserie.Visible = false;

            // Each passed movement is copied field by field into a new entity of the grid
            // collection. The caller's objects are therefore not edited unless accept hands the
            // grid collection back.
            if (this.Lineas_desglose.Count > 0 && !recal)
            {
                foreach (ErpMovimientosComponentes r in Lineas_desglose)
                {
                    ErpMovimientosComponentes d = this.erpMovimientosComponentesCollection1.AddNew();
                    d.MovimientosComponentesCantidad = r.MovimientosComponentesCantidad;
                    d.MovimientosComponentesCodarticulo = r.MovimientosComponentesCodarticulo;
                    d.MovimientosComponentesDescripcion = r.MovimientosComponentesDescripcion;
                    d.MovimientosComponentesLineaAlb = r.MovimientosComponentesLineaAlb;
                    d.MovimientosComponentesPrecio = r.MovimientosComponentesPrecio; 
                    d.MovimientosComponentesCosto = r.MovimientosComponentesCosto;
                    d.MovimientosComponentesTarifa = r.MovimientosComponentesTarifa;
                    d.MovimientosComponentesTipo = r.MovimientosComponentesTipo;
                    d.MovimientosComponentesAlmacen = r.MovimientosComponentesAlmacen;
                    d.MovimientosComponentesIdDoc = r.MovimientosComponentesIdDoc;
                    d.MovimientosComponentesCostoMedio = r.MovimientosComponentesCostoMedio;
                    d.MovimientosComponentesIdHijo = r.MovimientosComponentesIdHijo;
                    // A stored order is kept. Otherwise the row takes the collection count read
                    // after AddNew, which numbers it by position.
                    if (r.MovimientosComponentesOrden!=null)d.MovimientosComponentesOrden = r.MovimientosComponentesOrden; else d.MovimientosComponentesOrden=erpMovimientosComponentesCollection1.Count;
                    // Each row total is rounded before it is summed. unitario is derived from this
                    // sum further down.
                    total += Math.Round(r.MovimientosComponentesPrecio.GetValueOrDefault() * r.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
                    totalcos += Math.Round(r.MovimientosComponentesCosto.GetValueOrDefault() * r.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                    // The child product is loaded only to decide whether the serial and lot status
                    // column must show.
                    ErpProducto z =new ErpProducto();
                    if(z.LoadByPrimaryKey(r.MovimientosComponentesIdHijo.GetValueOrDefault()))
                        if (z.ProductoControlaSerie.GetValueOrDefault() || z.ProductoLote.GetValueOrDefault())colserie.Visible = true;
                }
                // ResetBindings(false) makes the grid reread rows added straight to the underlying
                // collection. false means the schema is unchanged.
                this.bindingSource1.ResetBindings(false);
            }
            else
            {
                // obtenemos la tarifa del cliente
                string tarifa = "";
                // The tariff comes from the delivery-note header. A null code leaves the empty
                // string.
                ErpAlbaranCliente alb = new ErpAlbaranCliente();
                alb.LoadByPrimaryKey(padre.AlbCliLinea_albaran_fk);
                if (alb.AlbaranClienteCodTarifa != null)tarifa = alb.AlbaranClienteCodTarifa;
                int model= alb.AlbaranclienteModoTarifa.GetValueOrDefault();
                // In TPV mode the tariff code and mode are taken from tarifatpv and Modo, and the
                // final assignment wins over the line's own tariff code.
                if (tpv) {
                    tarifa = padre.AlbCliLinea_CodTarifa;
                    model = (int)Modo;
                    tarifa = tarifatpv;
                }
                // obtenemos el identificador
                ErpProducto p = new ErpProducto();
                // The parent product is found by code. If none loads, ProductoId defaults to 0 and
                // the breakdown query below runs with id 0.
                p.Query.Where(p.Query.ProductoCodigo == padre.AlbCliLinea_CodArticulo);
                p.Query.Load();
                // obtenemos los articulos desglose
                if (id_linea_pres == -1)
                {
                    ErpProductoDesgloseCollection desglose = new ErpProductoDesgloseCollection();
                    desglose.Query.Where(desglose.Query.ProductoId == p.ProductoId.GetValueOrDefault());
                    desglose.Query.OrderBy(desglose.Query.DesgloseOrden.Ascending);
                    if (desglose.Query.Load())
                    {
                        foreach (ErpProductoDesglose d in desglose)
                        {
                            decimal compracoste = 0;
                            decimal pct = 0;
                            decimal pcm = 0;
                            decimal dto = 0;
                            ErpMovimientosComponentes L = erpMovimientosComponentesCollection1.AddNew();
                            ErpProducto D = new ErpProducto();
                            if (D.LoadByPrimaryKey(d.DesgloseId.GetValueOrDefault()))
                                if (D.ProductoControlaSerie.GetValueOrDefault() || D.ProductoLote.GetValueOrDefault()) colserie.Visible = true;
                            // Breakdown quantities are per parent unit. A component with 2 per
                            // unit on a parent line of 3 gets 6.
                            L.MovimientosComponentesCantidad = d.Cantidad.GetValueOrDefault() *   padre.AlbCliLinea_Cantidad;
                            L.MovimientosComponentesCodarticulo = D.ProductoCodigo;
                            L.MovimientosComponentesDescripcion = D.ProductoDescripcion;
                            L.MovimientosComponentesLineaAlb = padre.AlbCliLinea_Id;
                            L.MovimientosComponentesTarifa = tarifa;
                            // Net price from the tariff for this component, mode and warehouse.
                            // The cost, percent and discount out values are not used here.
                            L.MovimientosComponentesPrecio = TiendaNegocio.TarifaPreciosCN.DamePrecioTarifaSinIva(D.ProductoCodigo, tarifa, out compracoste, out pct, out pcm, out dto, (TarifasCN.ModoTarifa)model, padre.AlbCliLinea_CodAlmacen);
                            // Type 0 marks the rows of this line, whereas stored rows are read
                            // back by Desglose or CopiaPedido type.
                            L.MovimientosComponentesTipo = 0;
                            L.MovimientosComponentesAlmacen = padre.AlbCliLinea_CodAlmacen;
                            L.MovimientosComponentesIdDoc = padre.AlbCliLinea_albaran_fk;
                            // Cost is the current purchase price of the component in the parent's
                            // warehouse.
                            L.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(L.MovimientosComponentesCodarticulo, L.MovimientosComponentesAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.Compra, "");
                            L.MovimientosComponentesIdHijo = D.ProductoId.GetValueOrDefault();
                            L.MovimientosComponentesOrden = erpMovimientosComponentesCollection1.Count;
                            total += Math.Round(L.MovimientosComponentesPrecio.GetValueOrDefault() * L.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            totalcos += Math.Round(L.MovimientosComponentesCosto.GetValueOrDefault() * L.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                else
                {
                    // Stored movements of the given line are read by type: Desglose normally,
                    // CopiaPedido when copying from an order.
                    int tipo = (int)Enumerados.TiposMovimientoComponentes.Desglose;
                    if (desde_pedido) tipo = (int)Enumerados.TiposMovimientoComponentes.CopiaPedido;
                    ErpMovimientosComponentesCollection cor = new ErpMovimientosComponentesCollection();
                    cor.Query.Where(cor.Query.MovimientosComponentesLineaAlb == id_linea_pres & cor.Query.MovimientosComponentesTipo == tipo);
                    if (cor.Query.Load())
                    {
                        foreach (ErpMovimientosComponentes r in cor)
                        {
                            decimal compracoste = 0;
                            decimal pct = 0;
                            decimal pcm = 0;
                            decimal dto = 0;
                            ErpMovimientosComponentes d = this.erpMovimientosComponentesCollection1.AddNew();
                            ErpProducto D = new ErpProducto();
                            if (D.LoadByPrimaryKey(r.MovimientosComponentesIdHijo.GetValueOrDefault()))
                                if (D.ProductoControlaSerie.GetValueOrDefault() || D.ProductoLote.GetValueOrDefault()) colserie.Visible = true;
                            // Quantities are kept as stored. Serial-controlled items are rounded
                            // to whole units, because each unit needs its own serial number.
                            if (!desde_pedido)
                            {
                                if (!D.ProductoControlaSerie.GetValueOrDefault()) d.MovimientosComponentesCantidad = Math.Round(r.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                else d.MovimientosComponentesCantidad = Math.Round(r.MovimientosComponentesCantidad.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                ErpPedidoClienteLineas linped = new ErpPedidoClienteLineas();
                                linped.LoadByPrimaryKey(id_linea_pres);
                                // The stored quantity is for the whole order line, so it is
                                // brought to a per-unit figure and multiplied by this line's
                                // quantity. Stored 10 for an order line of 5, delivered 2, gives
                                // 4.
                                if (!D.ProductoControlaSerie.GetValueOrDefault()) d.MovimientosComponentesCantidad = Math.Round(r.MovimientosComponentesCantidad.GetValueOrDefault() / linped.PedCliLineaCantidad.GetValueOrDefault() * padre.AlbCliLinea_Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                else d.MovimientosComponentesCantidad = Math.Round(r.MovimientosComponentesCantidad.GetValueOrDefault() / linped.PedCliLineaCantidad.GetValueOrDefault() * padre.AlbCliLinea_Cantidad, 0, MidpointRounding.AwayFromZero);
                            }
                            // The code comes from the product record, while description, tariff
                            // and price are copied from the stored movement.
                            d.MovimientosComponentesCodarticulo = D.ProductoCodigo;
                            d.MovimientosComponentesDescripcion = r.MovimientosComponentesDescripcion;
                            d.MovimientosComponentesLineaAlb = padre.AlbCliLinea_Id;
                            d.MovimientosComponentesTarifa = r.MovimientosComponentesTarifa;
                            d.MovimientosComponentesPrecio = r.MovimientosComponentesPrecio;
                            d.MovimientosComponentesTipo = 0;
                            d.MovimientosComponentesAlmacen = padre.AlbCliLinea_CodAlmacen;
                            d.MovimientosComponentesIdDoc = padre.AlbCliLinea_albaran_fk;
                            // Cost is refreshed from the current purchase price, except for the
                            // CODIGOVARIOS product and type code "Z", which keep the stored cost.
                            if (D.ProductoCodigo != EmpresaData.CODIGOVARIOS && D.ProductoCodTipo.ToUpper() != "Z") 
                                d.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(d.MovimientosComponentesCodarticulo , d.MovimientosComponentesAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.Compra, "");
                            else d.MovimientosComponentesCosto = r.MovimientosComponentesCosto;
                            d.MovimientosComponentesIdHijo = D.ProductoId.GetValueOrDefault();
                            // The stored order is kept, or the row's position is used as in the
                            // copy branch.
                            if (r.MovimientosComponentesOrden != null) d.MovimientosComponentesOrden = r.MovimientosComponentesOrden; else d.MovimientosComponentesOrden = erpMovimientosComponentesCollection1.Count;
                            total += Math.Round(d.MovimientosComponentesPrecio.GetValueOrDefault() * d.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            totalcos += Math.Round(d.MovimientosComponentesCosto.GetValueOrDefault() * d.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // obtenemos los articulos desglose
                        ErpProductoDesgloseCollection desglose = new ErpProductoDesgloseCollection();
                        // Nothing was stored for that line, so the rows fall back to the breakdown
                        // definition exactly as in the -1 branch.
                        desglose.Query.Where(desglose.Query.ProductoId == p.ProductoId.GetValueOrDefault());
                        desglose.Query.OrderBy(desglose.Query.DesgloseOrden.Ascending);
                        if (desglose.Query.Load())
                        {
                            foreach (ErpProductoDesglose d in desglose)
                            {
                                decimal compracoste = 0;
                                decimal pct = 0;
                                decimal pcm = 0;
                                decimal dto = 0;
                                ErpMovimientosComponentes L = erpMovimientosComponentesCollection1.AddNew();
                                ErpProducto D = new ErpProducto();
                                if (D.LoadByPrimaryKey(d.DesgloseId.GetValueOrDefault()))
                                    if (D.ProductoControlaSerie.GetValueOrDefault() || D.ProductoLote.GetValueOrDefault()) colserie.Visible = true;
                                // Same per-unit scaling as the first breakdown branch: breakdown
                                // quantity times parent quantity.
                                L.MovimientosComponentesCantidad = d.Cantidad.GetValueOrDefault() * padre.AlbCliLinea_Cantidad;
                                L.MovimientosComponentesCodarticulo = D.ProductoCodigo;
                                L.MovimientosComponentesDescripcion = D.ProductoDescripcion;
                                L.MovimientosComponentesLineaAlb = padre.AlbCliLinea_Id;
                                L.MovimientosComponentesTarifa = tarifa;
                                L.MovimientosComponentesPrecio = TiendaNegocio.TarifaPreciosCN.DamePrecioTarifaSinIva(D.ProductoCodigo, tarifa, out compracoste, out pct, out pcm, out dto, (TarifasCN.ModoTarifa)model, padre.AlbCliLinea_CodAlmacen);
                                L.MovimientosComponentesTipo = 0;
                                L.MovimientosComponentesAlmacen = padre.AlbCliLinea_CodAlmacen;
                                L.MovimientosComponentesIdDoc = padre.AlbCliLinea_albaran_fk;
                                L.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(L.MovimientosComponentesCodarticulo, L.MovimientosComponentesAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.Compra,"");
                                L.MovimientosComponentesIdHijo = D.ProductoId.GetValueOrDefault();
                                L.MovimientosComponentesOrden = erpMovimientosComponentesCollection1.Count;
                                total += Math.Round(L.MovimientosComponentesPrecio.GetValueOrDefault() * L.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                totalcos += Math.Round(L.MovimientosComponentesCosto.GetValueOrDefault() * L.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                }
                // Refreshes the grid after rows were added straight to the collection.
                this.bindingSource1.ResetBindings(false);
            }
            // recargamos las series del desglose;
            foreach (KeyValuePair<int, Dictionary<string, bool>> pair in this.Lineas_Series)
            {
                // Only serial maps whose product id matches a component now in the grid go into
                // the working copy.
                foreach (ErpMovimientosComponentes mc in this.erpMovimientosComponentesCollection1)
                {
                    if (mc.MovimientosComponentesIdHijo.GetValueOrDefault() == pair.Key)
                        this.Lineas_Series_Desglose.Add(pair.Key, pair.Value);
                }
            }
            // Every serial key becomes selected, whatever its flag. A component whose map is empty
            // gets no entry, so the accept check then requires its quantity to be 0.
            foreach (KeyValuePair<int,Dictionary<string,bool>> vareliable in this.Lineas_Series_Desglose)
            {
                List<string> seleccionadosser = new List<string>();
                foreach(string va in vareliable.Value.Keys)
                {
                   seleccionadosser.Add(va);
                }
                if (seleccionadosser.Count > 0)
                {
                    Seleccionados_Series.Add(vareliable.Key, seleccionadosser);
                }
            }

            // Both unit figures stay 0 when the parent quantity is 0, which avoids dividing by
            // zero.
            unitario = 0;
            unitario_coste = 0;
            if (padre.AlbCliLinea_Cantidad != 0)unitario = Math.Round(total / padre.AlbCliLinea_Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            total_componentes = Math.Round(unitario * padre.AlbCliLinea_Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            if (padre.AlbCliLinea_Cantidad != 0) unitario_coste = Math.Round(totalcos / padre.AlbCliLinea_Cantidad, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
            total_componentes_costo = Math.Round(unitario_coste * padre.AlbCliLinea_Cantidad, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
            editcosto.Text = (unitario_coste).ToString("c" + EmpresaData.DECIMALESCOMPRAS);
            editcostototal.Text = (total_componentes_costo). ToString("c" + EmpresaData.DECIMALESCOMPRAS);
            // Margin is the parent net price minus the component unit cost. The total margin is
            // that rounded unit figure times the quantity, with no further rounding. Price 12,
            // unit cost 7.255, DECIMALES 2 and quantity 3 give 4.75 and 14.25.
            editbene.Text = (Math.Round(padre.AlbCliLinea_Precio-unitario_coste, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero)).ToString("c" + EmpresaData.DECIMALES);
            editbenetotal.Text = (Math.Round(padre.AlbCliLinea_Precio - unitario_coste, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) * padre.AlbCliLinea_Cantidad).ToString("c" + EmpresaData.DECIMALES);
            Precio_componente.Text = (unitario).ToString("c" + EmpresaData.DECIMALES);
            // Unit price with VAT is rounded to DECIMALES, but the component total with VAT is
            // rounded to 2, matching the parent total with VAT.
            precio_componente_iva.Text = (Math.Round(unitario + (unitario * padre.AlbCliLinea_PorcIVA/100),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero)).ToString("c" + EmpresaData.DECIMALES);
            edttotalcomponente.Text = total_componentes.ToString("c" + EmpresaData.DECIMALES);
            total_componente_iva.Text = (Math.Round(total_componentes + total_componentes * padre.AlbCliLinea_PorcIVA / 100,2,MidpointRounding.AwayFromZero)).ToString("c2");
        }

        // recalcula
        private void recalcula()
        {
            // Recomputes the header and summary boxes from the current grid rows, with the same
            // rounding as recarga_cabecera. Every edit handler calls it after changing rows or the
            // parent.
            codigo_padre.Text = padre.AlbCliLinea_CodArticulo;
            descripcionpadre.Text = padre.AlbCliLinea_prodDescripcion;
            cantidad_padre.Text = padre.AlbCliLinea_Cantidad.ToString();
            precio_padre.Text = padre.AlbCliLinea_Precio.ToString();
            precio_iva_padre.Text = padre.AlbCliLinea_PrecioIva.ToString();
            decimal t = Math.Round(padre.AlbCliLinea_Precio * padre.AlbCliLinea_Cantidad,EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
            total_iva_padre.Text = (Math.Round(t +(t*padre.AlbCliLinea_PorcIVA/100),2,MidpointRounding.AwayFromZero)).ToString("c2");
            total_padre.Text = (padre.AlbCliLinea_Precio *padre.AlbCliLinea_Cantidad) .ToString("c" + EmpresaData.DECIMALES);
            
            decimal totalcos = 0;
            decimal total = 0;
            // The status column's place is remembered before it is hidden, so it returns to the
            // same position when a row still needs it. When it was hidden, it goes after the last
            // visible column.
            int col = gridView1.VisibleColumns.Count;
            if(colserie.Visible)col=colserie.VisibleIndex;
            colserie.Visible = false;
            // Summing and the serial/lot visibility test are done in one pass. Each row loads its
            // product by child id.
            foreach (ErpMovimientosComponentes l in erpMovimientosComponentesCollection1)
            {
                total += Math.Round(l.MovimientosComponentesPrecio.GetValueOrDefault()* l.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                totalcos += Math.Round(l.MovimientosComponentesCosto.GetValueOrDefault() * l.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                ErpProducto Z = new ErpProducto();
                if (Z.LoadByPrimaryKey(l.MovimientosComponentesIdHijo.GetValueOrDefault()))
                    if (Z.ProductoControlaSerie.GetValueOrDefault() || Z.ProductoLote.GetValueOrDefault())
                    {
                        colserie.Visible = true;
                        colserie.VisibleIndex = col;
                    }
            }
            unitario = 0;
            unitario_coste = 0;
            if (padre.AlbCliLinea_Cantidad != 0) unitario = Math.Round(total / padre.AlbCliLinea_Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            total_componentes = Math.Round(unitario * padre.AlbCliLinea_Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            if (padre.AlbCliLinea_Cantidad != 0) unitario_coste = Math.Round(totalcos / padre.AlbCliLinea_Cantidad, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
            total_componentes_costo = Math.Round(unitario_coste * padre.AlbCliLinea_Cantidad, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
            editcosto.Text = (unitario_coste).ToString("c" + EmpresaData.DECIMALESCOMPRAS);
            editcostototal.Text = (total_componentes_costo). ToString("c" + EmpresaData.DECIMALESCOMPRAS);
            editbene.Text = (Math.Round(padre.AlbCliLinea_Precio - unitario_coste, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero)).ToString("c" + EmpresaData.DECIMALES);
            editbenetotal.Text = (Math.Round(padre.AlbCliLinea_Precio - unitario_coste, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) * padre.AlbCliLinea_Cantidad).ToString("c" + EmpresaData.DECIMALES);
            Precio_componente.Text = (unitario).ToString("c" + EmpresaData.DECIMALES);
            edttotalcomponente.Text = total_componentes.ToString("c" + EmpresaData.DECIMALES);
            precio_componente_iva.Text = (Math.Round(unitario + (unitario * padre.AlbCliLinea_PorcIVA/100),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero)).ToString("c" + EmpresaData.DECIMALES);
            total_componente_iva.Text = (Math.Round(total_componentes + total_componentes * padre.AlbCliLinea_PorcIVA/100,2,MidpointRounding.AwayFromZero)).ToString("c2");
        }
                
        #region FORMATO DE COLUMNAS
        /// <summary>
        /// Supplies the text of the unbound status column. Serial items read "Especifique Número de
        /// Series" until their count of unplaced serials equals the row quantity. Lot items read
        /// "Especifique Números de Lotes" until their chosen lot quantities add up to it. Other
        /// rows are empty.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column != colserie || !e.IsGetData||!colserie.Visible) return;

            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Get the handle of the row being edited.
            int rowHandle = view.GetRowHandle(e.ListSourceRowIndex);
            // If row is Group Row, return.
            if (rowHandle < 0)
            {
                e.Value = "";
                return;
            }
            // Any failure while reading the cells or loading the product leaves the cell empty
            // instead of raising.
            try
            {
                // The child product id and quantity are read from the row's own cells rather than
                // from the bound entity.
                object v =view.GetRowCellValue(rowHandle, colid);
                object va = view.GetRowCellValue(rowHandle, colCantidad);

                if (v == null || va == null)
                {
                    e.Value = "";
                    return;
                }

                int iddesglose = Convert.ToInt32(v);
                decimal cantidaddesglose = Convert.ToDecimal(va);
                
                ErpProducto z = new ErpProducto();
                z.LoadByPrimaryKey(iddesglose);
                // Only serials flagged false are counted. For quantity 3 with three serials
                // flagged false, the text becomes "Número de Series Registrados". With no map or
                // an empty map, the request text stays.
                if (z.ProductoControlaSerie.GetValueOrDefault())
                {
                    e.Value = "Especifique Número de Series";
                    if (Lineas_Series_Desglose.ContainsKey(iddesglose))
                    {
                        if (Lineas_Series_Desglose[iddesglose].Count > 0)
                        {
                            // comprobamos que no tenga ninguno por definir
                            int cantidad = 0;
                            foreach (KeyValuePair<string, bool> p in Lineas_Series_Desglose[iddesglose])
                            {
                                if (!p.Value)
                                {
                                    // no colocado
                                    cantidad++;
                                }
                            }
                            // comprobamos si la cantidad de series restantes es identica a la cantidad a dar
                            if (cantidad == cantidaddesglose)e.Value = "Número de Series Registrados"; 
                        }
                    }
                }
                else if (z.ProductoLote.GetValueOrDefault())
                {
                    // Lot quantities for this component are summed. For quantity 5 with chosen
                    // lots of 2 and 3, the text becomes "Números de Lotes Registrados".
                    e.Value = "Especifique Números de Lotes";
                    decimal cantidad=0;
                    if (seleccionados_lotes.ContainsKey(iddesglose))
                    {
                        foreach (Lotes u in seleccionados_lotes[iddesglose])
                        {
                            cantidad += u.Cantidad;
                        }
                        if (cantidad == cantidaddesglose)
                        {
                            e.Value="Números de Lotes Registrados";
                            
                        }
                    }
                }
                else
                {
                    e.Value="";
                }
            }
            catch
            {
                e.Value = "";
            }
           
        }
        #endregion
        /// <summary>
        /// Cell edits made while Load fills the grid are ignored.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
           if(!iniciando) Recalcula_Linea(e);
        }

        /// <summary>
        /// Works on bindingSource1.Current, taken as the edited row. A quantity edit is rounded to
        /// DECIMALES, or to whole units for serial items. Any other column edit rounds both price
        /// and cost to their decimals. The summary is then recomputed.
        /// </summary>
        private void Recalcula_Linea(DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            ErpMovimientosComponentes mc = (ErpMovimientosComponentes)bindingSource1.Current;
            if (e.Column.Name == colCantidad.Name)
            {
                ErpProducto z = new ErpProducto();
                z.LoadByPrimaryKey(mc.MovimientosComponentesIdHijo.GetValueOrDefault() );
                if (!z.ProductoControlaSerie.GetValueOrDefault()) mc.MovimientosComponentesCantidad = Math.Round(mc.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                else mc.MovimientosComponentesCantidad = Math.Round(mc.MovimientosComponentesCantidad.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);
            }
            else
            {
                mc.MovimientosComponentesPrecio = Math.Round(mc.MovimientosComponentesPrecio.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                mc.MovimientosComponentesCosto = Math.Round(mc.MovimientosComponentesCosto.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
            }
            recalcula();
        }

        /// <summary>
        /// A click is hit-tested against the grid. Only a cell of the status column opens the
        /// serial or lot dialog for the current row, and only when the grid has rows.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            Point p = gridControl1.PointToClient(Control.MousePosition);

            // Call the CalcHitInfo method to get information about the clicked point.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView1.CalcHitInfo(p);
            // check if we are in a row 
            if (info.InRowCell)
            {
                int rowHandle = info.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn column = info.Column;
                // check the row type 
                if (column.Name==colserie.Name)
                {
                    if (this.erpMovimientosComponentesCollection1.Count > 0)
                    {
                        ErpMovimientosComponentes L = (ErpMovimientosComponentes)bindingSource1.Current;
                        ErpProducto Z = new ErpProducto();
                        Z.LoadByPrimaryKey(L.MovimientosComponentesIdHijo.GetValueOrDefault());
                        if (Z.ProductoControlaSerie.GetValueOrDefault())
                        {
                            // The serial dialog gets the movement itself, plus Parte and solo_ver.
                            frmEspecSerie frm = new frmEspecSerie(L);
                            frm.Parte = this.Parte;
                            frm.solo_ver = solo_ver;
                            // Known serials are preloaded. They are flagged false when the row
                            // quantity is positive and true when it is zero or negative.
                            if (this.Seleccionados_Series.ContainsKey(L.MovimientosComponentesIdHijo.GetValueOrDefault()))
                            {
                                Dictionary<int, Dictionary<string, bool>> s = new Dictionary<int, Dictionary<string, bool>>();
                                Dictionary<string, bool> ss =new Dictionary<string, bool>();
                                foreach (string rg in this.Seleccionados_Series[L.MovimientosComponentesIdHijo.GetValueOrDefault()])
                                {
                                    if (L.MovimientosComponentesCantidad.GetValueOrDefault() > 0) 
                                    {
                                        ss.Add(rg, false);
                                    }
                                    else ss.Add(rg,true);
                                }
                                frm.Id_Series = ss;
                            }
                            // Serial results are stored only when the dialog returns OK and the
                            // form is not view-only. Both the working map and the selected list
                            // are replaced or added.
                            if (frm.ShowDialog() == DialogResult.OK && !solo_ver)
                            {
                                if (Lineas_Series_Desglose.ContainsKey(L.MovimientosComponentesIdHijo.GetValueOrDefault()))
                                {
                                    Lineas_Series_Desglose[L.MovimientosComponentesIdHijo.GetValueOrDefault()] = frm.Id_Series;
                                }
                                else Lineas_Series_Desglose.Add(L.MovimientosComponentesIdHijo.GetValueOrDefault(), frm.Id_Series);


                                if (Seleccionados_Series.ContainsKey(L.MovimientosComponentesIdHijo.GetValueOrDefault()))
                                {
                                    Seleccionados_Series[L.MovimientosComponentesIdHijo.GetValueOrDefault()] = frm.Seleccionados;
                                }
                                else Seleccionados_Series.Add(L.MovimientosComponentesIdHijo.GetValueOrDefault(), frm.Seleccionados);
                            }
                            else
                            {
                                return;
                            }
                            frm.Dispose();
                        }
                        else
                        {
                            if (Z.ProductoLote.GetValueOrDefault())
                            {
                                // The existing lot list for this component goes to the lot dialog
                                // along with the row quantity, code and warehouse. When none
                                // exists, an empty list is passed instead.
                                if (seleccionados_lotes.ContainsKey(L.MovimientosComponentesIdHijo.GetValueOrDefault()))
                                {
                                    galriVik.AlbaranProveedor.frmAdmLotes frm = new galriVik.AlbaranProveedor.frmAdmLotes(seleccionados_lotes[L.MovimientosComponentesIdHijo.GetValueOrDefault()],L.MovimientosComponentesCantidad.GetValueOrDefault(),L.MovimientosComponentesCodarticulo,L.MovimientosComponentesAlmacen);
                                    frm.ShowDialog();
                                    frm.Dispose();
                                    // The dialog's lots replace the entry only on OK and outside
                                    // view-only mode.
                                    if (frm.DialogResult == DialogResult.OK && !solo_ver)
                                    {
                                        seleccionados_lotes[L.MovimientosComponentesIdHijo.GetValueOrDefault()] = frm.Lotes;
                                    }
                                    else return;
                                }
                                else
                                {
                                    List<Lotes> newl = new List<Lotes>();
                                    galriVik.AlbaranProveedor.frmAdmLotes frm = new galriVik.AlbaranProveedor.frmAdmLotes(newl, L.MovimientosComponentesCantidad.GetValueOrDefault(), L.MovimientosComponentesCodarticulo, L.MovimientosComponentesAlmacen);
                                    frm.ShowDialog();
                                    frm.Dispose();
                                    if (frm.DialogResult == DialogResult.OK && !solo_ver)
                                    {
                                        // First lot selection for this component, added under its
                                        // product id.
                                        seleccionados_lotes.Add(L.MovimientosComponentesIdHijo.GetValueOrDefault(), frm.Lotes);
                                    }
                                    else return;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accept. EndEdit commits the grid's pending edit before the rows are checked. Each row
        /// gets its average cost, and serial and lot counts must match the row quantities. On
        /// success the parent's cost is updated, the collections are published and the dialog
        /// closes with OK. On failure a message names the article.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.bindingSource1.EndEdit();
            if (!this.Validate()) return;
            // antes de salir debemos comprobar que todo esta en orden, por ello, si existen series de tipo entrada comprobamos que lleve
            // series sino no se permite grabar
            bool bueno = true;
            string codigo = "";
            decimal totalcos = 0;
            decimal total = 0;
            foreach (ErpMovimientosComponentes l in erpMovimientosComponentesCollection1)
            {
                ErpProducto Z = new ErpProducto();
                Z.LoadByPrimaryKey(l.MovimientosComponentesIdHijo.GetValueOrDefault());

                // Average purchase cost in the row's warehouse is stored as CostoMedio, falling
                // back to the row cost when it is 0. CODIGOVARIOS and type "Z" always use the row
                // cost.
                if (Z.ProductoCodigo != EmpresaData.CODIGOVARIOS && Z.ProductoCodTipo.ToUpper() != "Z")
                {
                    decimal costomedio = ProductoCN.Devuelve_Tipo_Precio(l.MovimientosComponentesCodarticulo, l.MovimientosComponentesAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.CompraMedio, "");
                    if (costomedio == 0) costomedio = l.MovimientosComponentesCosto.GetValueOrDefault();
                    l.MovimientosComponentesCostoMedio = costomedio;
                    totalcos += Math.Round(l.MovimientosComponentesCantidad.GetValueOrDefault() * costomedio, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                }
                else
                {
                    l.MovimientosComponentesCostoMedio = l.MovimientosComponentesCosto.GetValueOrDefault();
                    totalcos += Math.Round(l.MovimientosComponentesCantidad.GetValueOrDefault() * l.MovimientosComponentesCosto.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                }
                    // Serial items need exactly as many selected serials as the absolute quantity,
                    // so quantity -2 needs 2. Without a list, only quantity 0 passes.
                    if (Z.ProductoControlaSerie.GetValueOrDefault())
                    {
                        // tienen que tener las mismas lineas viene a ser lo mismo, ya tenemos control para las series que no se eliminen.
                        if (this.Seleccionados_Series.ContainsKey(l.MovimientosComponentesIdHijo.GetValueOrDefault()))
                        {
                            if (Math.Abs(l.MovimientosComponentesCantidad.GetValueOrDefault()) != Seleccionados_Series[l.MovimientosComponentesIdHijo.GetValueOrDefault()].Count)
                            {
                                bueno = false;
                                codigo = l.MovimientosComponentesCodarticulo;
                            }
                        }
                        else if (l.MovimientosComponentesCantidad.GetValueOrDefault() != 0)
                        {
                            bueno = false;
                            codigo = l.MovimientosComponentesCodarticulo;
                        }
                    }
                    // Lot items pass when their chosen lot quantities sum to the row quantity.
                    // Quantity 4 with lots of 1 and 3 passes.
                    if (Z.ProductoLote.GetValueOrDefault())
                    {
                        if (seleccionados_lotes.ContainsKey(l.MovimientosComponentesIdHijo.GetValueOrDefault()))
                        {
                            decimal cantidad = 0;
                            foreach (Lotes u in seleccionados_lotes[l.MovimientosComponentesIdHijo.GetValueOrDefault()])
                            {
                                cantidad += u.Cantidad;
                            }
                            if (cantidad != l.MovimientosComponentesCantidad.GetValueOrDefault())
                            {
                                bueno = false;
                                codigo = l.MovimientosComponentesCodarticulo;
                            }
                        }
                        else
                        {
                            // With no lots chosen and a nonzero quantity, lots are assigned by
                            // expiry date when the autolote.cfg setting exists. Without it,
                            // cantidad stays 0 and the row fails.
                            if (l.MovimientosComponentesCantidad.GetValueOrDefault() != 0)
                            {
                                decimal cantidad = 0;
                                List<Lotes> lista = new List<Lotes>();
                                if (KeyData.Existe_cfg("autolote.cfg") && cantidad == 0)
                                {
                                    lista = Lotes.Asigna_Lotes_Automaticamente_Por_Fecha_Caducidad(l.MovimientosComponentesCodarticulo, l.MovimientosComponentesAlmacen, l.MovimientosComponentesCantidad.GetValueOrDefault());
                                    cantidad = Lotes.Cantidad_Lotes(lista);
                                }
                                if (cantidad != l.MovimientosComponentesCantidad.GetValueOrDefault())
                                {
                                    bueno = false;
                                    codigo = l.MovimientosComponentesCodarticulo;
                                }
                                else
                                {
                                    // Automatically assigned lots are kept only when they cover
                                    // the full quantity.
                                    seleccionados_lotes.Add(l.MovimientosComponentesIdHijo.GetValueOrDefault(), lista);
                                }
                            }
                        }
                    }
            }
            // Several rows can fail, but the message names only the last failing code.
            if (bueno)
            {
                // The parent cost becomes unitario_coste from the last recalcula, which is built
                // from row costs, not from the CostoMedio values just set.
                padre.AlbCliLinea_precioCosto = unitario_coste;
                try
                {
                    total = Math.Round(totalcos / padre.AlbCliLinea_Cantidad, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                }
                catch { }
                // Results are exposed by reference. Setting DialogResult on a modal form closes it
                // and returns OK to the caller.
                this.Seleccionados = Seleccionados_Series;
                this.Lineas_Series = Lineas_Series_Desglose;
                this.Lineas_desglose = erpMovimientosComponentesCollection1;
                this.DialogResult = DialogResult.OK;
                
            }
            else MessageBox.Show("Número de Serie / Lote no establecido correctamente en el artículo, " + codigo);
        }

        /// <summary>
        /// Deletes the current row after confirmation. Its serial map is dropped, the row is marked
        /// deleted, and every later order is shifted down one. Deleting order 2 from 1, 2, 3, 4
        /// leaves 1, 2, 3.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Deseas Eliminar el Componente?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ErpMovimientosComponentes mc = (ErpMovimientosComponentes)bindingSource1.Current;
                if (Lineas_Series_Desglose.ContainsKey(mc.MovimientosComponentesIdHijo.GetValueOrDefault()))
                { Lineas_Series_Desglose.Remove(mc.MovimientosComponentesIdHijo.GetValueOrDefault()); }
                int orden = mc.MovimientosComponentesOrden.GetValueOrDefault();
                mc.MarkAsDeleted();
                foreach (ErpMovimientosComponentes me in erpMovimientosComponentesCollection1)
                {
                    int orde = me.MovimientosComponentesOrden.GetValueOrDefault();
                    if (orde > orden)
                    {
                        me.MovimientosComponentesOrden = orde - 1;
                    }
                }
                recalcula();
                this.bindingSource1.ResetBindings(false);
            }
        }
        #region EVENTOS DEL ERP_ALBARAN_CLIENTE_LINEASBindingNavigator
        /// <summary>
        /// Adds a component chosen in frmAddEditDesglose. The default order is one past the last
        /// row, and it is also the highest allowed order. The new row is priced by the same tariff
        /// rules as Load, and its costs come from the current purchase price.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
           frmAddEditDesglose Addcom = new frmAddEditDesglose();
           decimal t = 0;
           decimal a = 0;
           decimal b = 0;
           decimal c = 0;
           string x = "";
           Addcom.orden_ = erpMovimientosComponentesCollection1.Count + 1;
           Addcom.orden_max = Addcom.orden_;
            if (Addcom.ShowDialog() == DialogResult.OK)
            {
                ErpAlbaranCliente alb = new ErpAlbaranCliente();
                alb.LoadByPrimaryKey(padre.AlbCliLinea_albaran_fk);
                if (alb.AlbaranClienteCodTarifa != null) x = alb.AlbaranClienteCodTarifa;
                int model= alb.AlbaranclienteModoTarifa.GetValueOrDefault();
                if (tpv) 
                {
                    x = padre.AlbCliLinea_CodTarifa;
                    model = (int)Modo ;
                    x = tarifatpv;
                }
                ErpProducto Z = new ErpProducto();
                Z.Query.Where(Z.Query.ProductoCodigo == Addcom.Cod);
                // Products that have their own breakdown are refused, because a component cannot
                // itself be broken down here.
                if (Z.Query.Load())
                {
                    if (Z.ProductoConDesglose.GetValueOrDefault())
                    {
                        MessageBox.Show("El código de artículo seleccionado es un artículo con desglose, imposible realizar la operación");
                        Addcom.Dispose();
                        return;
                    }
                }
                // Duplicate codes are refused, except for CODIGOVARIOS and the type codes "Z", "V"
                // and "T", which may repeat.
                if (Z.ProductoCodigo != EmpresaData.CODIGOVARIOS)
                {
                    if (Z.ProductoCodTipo.ToUpper() != "Z" && Z.ProductoCodTipo.ToUpper() != "V" && Z.ProductoCodTipo.ToUpper() != "T")
                    {
                        foreach (ErpMovimientosComponentes l in this.erpMovimientosComponentesCollection1)
                        {
                            if (l.MovimientosComponentesCodarticulo == Addcom.Cod)
                            {
                                MessageBox.Show("El código de artículo seleccionado ya existe en el desglose de este artículo");
                                Addcom.Dispose();
                                return;
                            }
                        }
                    }
                }
                // movemos ordenes
                int orden_ = Addcom.orden_;
                // Rows at or after the chosen order shift up one. Inserting at 2 into 1, 2, 3
                // gives 1, 3, 4, and the new row takes 2.
                foreach (ErpMovimientosComponentes l in erpMovimientosComponentesCollection1)
                {
                    if (l.MovimientosComponentesOrden >= orden_)
                    {
                        l.MovimientosComponentesOrden = l.MovimientosComponentesOrden + 1;
                    }
                }
                ErpMovimientosComponentes su = erpMovimientosComponentesCollection1.AddNew();
                su.MovimientosComponentesIdHijo=Z.ProductoId.GetValueOrDefault();
                su.MovimientosComponentesCodarticulo=Z.ProductoCodigo;
                su.MovimientosComponentesDescripcion=Z.ProductoDescripcion;
                // Serial items take whole units, and all other items take DECIMALES decimals.
                if(!Z.ProductoControlaSerie.GetValueOrDefault())su.MovimientosComponentesCantidad=Math.Round(Addcom.Cant, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                else su.MovimientosComponentesCantidad = Math.Round(Addcom.Cant, 0, MidpointRounding.AwayFromZero);
                su.MovimientosComponentesPrecio=TiendaNegocio.TarifaPreciosCN.DamePrecioTarifaSinIva(Z.ProductoCodigo,x,out a, out b, out c, out t,(TiendaNegocio.TarifasCN.ModoTarifa)model,padre.AlbCliLinea_CodAlmacen);
                su.MovimientosComponentesLineaAlb= padre.AlbCliLinea_Id;
                su.MovimientosComponentesTarifa=x;
                su.MovimientosComponentesTipo=0;
                su.MovimientosComponentesAlmacen=padre.AlbCliLinea_CodAlmacen;
                su.MovimientosComponentesIdDoc = padre.AlbCliLinea_albaran_fk;
                su.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(su.MovimientosComponentesCodarticulo, su.MovimientosComponentesAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.Compra, "");
                su.MovimientosComponentesOrden = Addcom.orden_;
                recalcula();
                this.bindingSource1.ResetBindings(false);
                // The new row is located by its order value and selected, then focus is moved to
                // the grid.
                this.bindingSource1.Position = this.bindingSource1.Find("MovimientosComponentesOrden", su.MovimientosComponentesOrden.GetValueOrDefault());
                FuncionesComponentes.Fuerza_Foco(this.gridView1);
            }
            Addcom.Dispose();
        }
        #endregion

        /// <summary>
        /// Steps the current row through fixed tariffs PVP1 to PVP6 and prices it with
        /// ProductoCN.dame_precio_sin_iva_tarifa using the tariff number. Any code outside PVP1 to
        /// PVP5, including PVP6, wraps to PVP1.
        /// </summary>
        private void bCambioPrecio_Click(object sender, EventArgs e)
        {
            if (erpMovimientosComponentesCollection1.Count > 0)
            {
                ErpMovimientosComponentes pa = (ErpMovimientosComponentes)bindingSource1.Current;
                int cambio = 1;
                string tarifa = "PVP1";
                switch (pa.MovimientosComponentesTarifa)
                {
                    case "PVP1":
                        cambio = 2;
                        tarifa = "PVP2";
                        break;
                    case "PVP2":
                        cambio = 3;
                        tarifa = "PVP3";
                        break;
                    case "PVP3":
                        cambio = 4;
                        tarifa = "PVP4";
                        break;
                    case "PVP4":
                        cambio = 5;
                        tarifa = "PVP5";
                        break;
                    case "PVP5":
                        cambio = 6;
                        tarifa = "PVP6";
                        break;
                }
                decimal precio = TiendaNegocio.ProductoCN.dame_precio_sin_iva_tarifa(pa.MovimientosComponentesIdHijo.GetValueOrDefault(), cambio);
                pa.MovimientosComponentesTarifa = tarifa;
                pa.MovimientosComponentesPrecio = Math.Round(precio, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                recalcula();
                this.bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// Moves the current row to the next tariff in the order LoadAll returns and prices it with
        /// TarifaPreciosCN. In TPV mode the chosen code is replaced by tarifatpv, so the row gets
        /// the TPV tariff instead.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (erpMovimientosComponentesCollection1.Count > 0)
            {
                ErpMovimientosComponentes pa = (ErpMovimientosComponentes)bindingSource1.Current;
                ErpTarifasCollection z = new ErpTarifasCollection();
                int cambio = 0;
                string tarifa = "";
                if (z.LoadAll())
                {
                    for (int i = 0; i <= z.Count - 1; i++)
                    {
                        if (((ErpTarifas)z[i]).TarifaCodigo == pa.MovimientosComponentesTarifa)
                        {
                            cambio = i + 1;
                        }
                    }
                    // When the current tariff is last or not found, the index wraps to the first.
                    // With three tariffs and the third current, cambio 3 is not below 3 and
                    // becomes 0.
                    if (!(cambio < z.Count)) cambio = 0;
                    tarifa = ((ErpTarifas)z[cambio]).TarifaCodigo;
                    string x = tarifa;

                    ErpAlbaranCliente alb = new ErpAlbaranCliente();
                    alb.LoadByPrimaryKey(padre.AlbCliLinea_albaran_fk);
                    int model=alb.AlbaranclienteModoTarifa.GetValueOrDefault();
                    if (tpv) 
                    {
                        x = padre.AlbCliLinea_CodTarifa;
                        model = (int)Modo;
                        x = tarifatpv;
                    }
                    
                    
                    decimal a, b, c, t;
                    a = 0;
                    b = 0;
                    c = 0;
                    t = 0;
                    decimal precio = TiendaNegocio.TarifaPreciosCN.DamePrecioTarifaSinIva(pa.MovimientosComponentesCodarticulo, x, out a, out b, out c, out t,(TiendaNegocio.TarifasCN.ModoTarifa)model,padre.AlbCliLinea_CodAlmacen);
                    pa.MovimientosComponentesTarifa = x;
                    pa.MovimientosComponentesPrecio = Math.Round(precio, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    recalcula();
                    this.bindingSource1.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Makes the parent price equal to the component unit price, and derives the gross at
        /// DECIMALES. Validate commits a pending edit first.
        /// </summary>
        private void bCambioPrecioActual_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;
            padre.AlbCliLinea_Precio = unitario;
            padre.AlbCliLinea_PrecioIva = Math.Round(unitario + (unitario * padre.AlbCliLinea_PorcIVA/100),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
            recalcula(); 
        }

        /// <summary>
        /// Unlocks the parent price boxes for editing. Quantity is unlocked only when the dialog
        /// was not opened from an order.
        /// </summary>
        private void bCambioTarifa_Click(object sender, EventArgs e)
        {
            precio_padre.Enabled = true;
            precio_iva_padre.Enabled = true;
            if(!desde_pedido)cantidad_padre.Enabled = true;
            precio_padre.Focus();
        }

        /// <summary>
        /// The text is parsed with currency style, and any parse failure sets the price to 0. The
        /// gross price is rebuilt from the net.
        /// </summary>
        private void precio_padre_Validated(object sender, EventArgs e)
        {
            decimal precio = 0;
            try{precio = Decimal.Parse(this.precio_padre.Text,System.Globalization.NumberStyles.Currency);}
            catch{}
            padre.AlbCliLinea_Precio = precio;
            padre.AlbCliLinea_PrecioIva = Math.Round(precio + (precio * padre.AlbCliLinea_PorcIVA/100),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
            recalcula(); 
        }

        /// <summary>
        /// A quantity that fails to parse becomes 1. Only a real change rebuilds every row from the
        /// breakdown definition, which discards manual row edits, before recomputing the summary.
        /// </summary>
        private void cantidad_padre_Validated(object sender, EventArgs e)
        {
            decimal cantidad = 1;
            try { cantidad = Decimal.Parse(this.cantidad_padre.Text); }
            catch { }
            if (cantidad != padre.AlbCliLinea_Cantidad)
            {
                padre.AlbCliLinea_Cantidad = cantidad;
                recalcula_Cantidades();
                recalcula();
                this.bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// Recalcula las lineas de desglose de componentes
        /// </summary>
        private void recalcula_Cantidades()
        {
            // eliminamos las que posea la lista actual
            erpMovimientosComponentesCollection1.MarkAllAsDeleted();
            // obtenemos la tarifa del cliente
            string tarifa = "";
            // Tariff code and mode are chosen as in recarga_cabecera, including the TPV override.
            ErpAlbaranCliente alb = new ErpAlbaranCliente();
            alb.LoadByPrimaryKey(padre.AlbCliLinea_albaran_fk);
            if (alb.AlbaranClienteCodTarifa != null) tarifa = alb.AlbaranClienteCodTarifa;
            int model =alb.AlbaranclienteModoTarifa.GetValueOrDefault();
            if (tpv) 
            {
                tarifa = padre.AlbCliLinea_CodTarifa;
                model = (int)Modo;
                tarifa = tarifatpv;
            }
            // obtenemos el identificador
            ErpProducto p = new ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == padre.AlbCliLinea_CodArticulo);
            p.Query.Load();
            // obtenemos los articulos desglose
            ErpProductoDesgloseCollection desglose = new ErpProductoDesgloseCollection();
            desglose.Query.Where(desglose.Query.ProductoId == p.ProductoId.GetValueOrDefault());
            desglose.Query.OrderBy(desglose.Query.DesgloseOrden.Ascending);
            if (desglose.Query.Load())
            {
                foreach (ErpProductoDesglose d in desglose)
                {
                    decimal compracoste = 0;
                    decimal pct = 0;
                    decimal pcm = 0;
                    decimal dto = 0;
                    ErpMovimientosComponentes L = erpMovimientosComponentesCollection1.AddNew();
                    ErpProducto D = new ErpProducto();
                    if (D.LoadByPrimaryKey(d.DesgloseId.GetValueOrDefault()))
                        if (D.ProductoControlaSerie.GetValueOrDefault() || D.ProductoLote.GetValueOrDefault()) colserie.Visible = true;
                    // Quantities scale with the new parent quantity. Unlike recarga_cabecera, rows
                    // built here get no MovimientosComponentesOrden.
                    L.MovimientosComponentesCantidad = d.Cantidad.GetValueOrDefault() * padre.AlbCliLinea_Cantidad;
                    L.MovimientosComponentesCodarticulo = D.ProductoCodigo;
                    L.MovimientosComponentesDescripcion = D.ProductoDescripcion;
                    L.MovimientosComponentesLineaAlb = padre.AlbCliLinea_Id;
                    L.MovimientosComponentesTarifa = tarifa;
                    L.MovimientosComponentesPrecio = TiendaNegocio.TarifaPreciosCN.DamePrecioTarifaSinIva(D.ProductoCodigo, tarifa, out compracoste, out pct, out pcm, out dto, (TarifasCN.ModoTarifa)model, padre.AlbCliLinea_CodAlmacen);
                    L.MovimientosComponentesTipo = 0;
                    L.MovimientosComponentesAlmacen = padre.AlbCliLinea_CodAlmacen;
                    L.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(L.MovimientosComponentesCodarticulo, L.MovimientosComponentesAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.Compra, "");
                    L.MovimientosComponentesIdDoc = padre.AlbCliLinea_albaran_fk;
                    L.MovimientosComponentesIdHijo = D.ProductoId.GetValueOrDefault();
                }
            }
            // borramos las series de los componentes que ya no existen
            Dictionary<int, Dictionary<string, bool>> newser = new Dictionary<int, Dictionary<string, bool>>();
            // Serial maps survive only for product ids still present among the rebuilt rows.
            // Selected serials and lots are left as they were.
            foreach(ErpMovimientosComponentes mc in this.erpMovimientosComponentesCollection1)
            {
                if (Lineas_Series_Desglose.ContainsKey(mc.MovimientosComponentesIdHijo.GetValueOrDefault()) && !newser.ContainsKey(mc.MovimientosComponentesIdHijo.GetValueOrDefault()))
                { newser.Add (mc.MovimientosComponentesIdHijo.GetValueOrDefault(),Lineas_Series_Desglose[mc.MovimientosComponentesIdHijo.GetValueOrDefault()]); }
            }
            Lineas_Series_Desglose = newser;
        }

        // Salir
        private void bSalir_Click(object sender, EventArgs e)
        {
            // Closes without setting OK, so the caller gets Cancel and the public result fields
            // keep their input references.
            this.Close();
        }

        /// <summary>
        /// solo_devolucion is applied first and solo_ver after it, so view-only wins when both are
        /// set. A visible status column is moved to the last position.
        /// </summary>
        private void FrmRepartoDesgloseComponentes_Shown(object sender, EventArgs e)
        {
            if (solo_devolucion)
            {
                colCantidad.OptionsColumn.AllowEdit = false;
                colPrecio.OptionsColumn.AllowEdit = false;
                colcosto.OptionsColumn.AllowEdit = false;
                toolStripButton3.Enabled = true;
                bindingNavigatorAddNewItem.Enabled = true;
                toolStripButton1.Enabled = true;
                bCambioPrecio.Enabled = false;
                toolStripButton2.Enabled = false;
                bCambioPrecioActual.Enabled = false;
                bCambioTarifa.Enabled = false;
            }
            if (solo_ver)
            {
                colCantidad.OptionsColumn.AllowEdit = false;
                colPrecio.OptionsColumn.AllowEdit = false;
                colcosto.OptionsColumn.AllowEdit = false;
                toolStripButton3.Enabled = false;
                bindingNavigatorAddNewItem.Enabled = false;
                toolStripButton1.Enabled = false;
                bCambioPrecio.Enabled = false;
                toolStripButton2.Enabled = false;
                bCambioPrecioActual.Enabled = false;
                bCambioTarifa.Enabled = false;
            }
            if (colserie.Visible) colserie.VisibleIndex = gridView1.VisibleColumns.Count;
        }

        private void FrmRepartoDesgloseComponentes_KeyUp(object sender, KeyEventArgs e)
        {
            // The save key from KeyData.tguarda runs accept unless the form is view-only or Ctrl
            // is held. Other keys give Esc to close, Ctrl+D to edit the description and F11 to
            // open the article.
            if (e.KeyCode == KeyData.tguarda && !solo_ver && !e.Control)
            {
                this.toolStripButton3_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Escape) this.Close();
                if (e.Control && Keys.D == e.KeyCode)
                {
                    e.Handled = true;
                    try { editarDescripciónToolStripMenuItem_Click(sender, new EventArgs()); }
                    catch { }
                }
                if (e.KeyCode == Keys.F11)
                {
                    e.Handled = true;
                    f11VerArtículoToolStripMenuItem_Click(sender, new EventArgs());
                }
            }
        }

        private void precio_padre_KeyUp(object sender, KeyEventArgs e)
        {
              // Enter is handed to mcontrol(1) and marked handled. The quantity and gross price
              // boxes do the same.
              if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        private void cantidad_padre_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        private void precio_iva_padre_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The net price is derived from the gross, then the gross is rebuilt from the rounded net.
        /// With 10 gross, 21% VAT and DECIMALES 2, the net is 8.26 and the stored gross becomes
        /// 9.99.
        /// </summary>
        private void precio_iva_padre_Validated(object sender, EventArgs e)
        {
            decimal precio = 0;
            try { precio = Decimal.Parse(this.precio_iva_padre.Text, System.Globalization.NumberStyles.Currency); }
            catch { }
            padre.AlbCliLinea_Precio = Math.Round((precio / (1 + padre.AlbCliLinea_PorcIVA/100)),EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            padre.AlbCliLinea_PrecioIva = Math.Round((padre.AlbCliLinea_Precio) + ((padre.AlbCliLinea_Precio) * padre.AlbCliLinea_PorcIVA/100),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero); 
            recalcula();
        }

        /// <summary>
        /// Changes the current row's description through an input box. A null result means cancel
        /// and leaves the row unchanged.
        /// </summary>
        private void editarDescripciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Validate();
            ErpMovimientosComponentes falb = (ErpMovimientosComponentes)bindingSource1.Current;
            string text = galriVik.Genericas.InputBox.showInputBox("Cambiar Descripción de la Línea","Introduzca la Descripción a  Asignar",falb.MovimientosComponentesDescripcion, 250, false, false, false, false);
            if (text != null)
            {
                falb.MovimientosComponentesDescripcion = text;
            }
            else return;
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Opens the product form for the current row's article, looked up by code. Any exception,
        /// such as having no current row, is swallowed.
        /// </summary>
        private void f11VerArtículoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                ErpMovimientosComponentes a = (ErpMovimientosComponentes)bindingSource1.Current;
                List<int> lista = new List<int>();
                ErpProductoCollection z = new ErpProductoCollection();
                z.Query.Where(z.Query.ProductoCodigo == a.MovimientosComponentesCodarticulo);
                if (z.Query.Load())
                {
                    lista.Add(z[0].ProductoId.GetValueOrDefault());
                    frmNuevoProducto fm = new frmNuevoProducto(lista, z[0].ProductoId.GetValueOrDefault());
                    fm.StartPosition = FormStartPosition.CenterScreen;
                    fm.modo_nuevo = false;
                    fm.ShowDialog();
                    fm.Dispose();
                }
            }
            catch { }
        }

        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
        }

        #region Diseñador

        /// <summary>
        /// Container for components created with it. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox codigo_padre;
        private System.Windows.Forms.TextBox descripcionpadre;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit precio_padre;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit cantidad_padre;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colDesgloseCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.ToolStripButton bCambioPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifa;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colserie;
        private System.Windows.Forms.ToolStripButton bCambioPrecioActual;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.TextBox edttotalcomponente;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bCambioTarifa;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.TextBox Precio_componente;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpMovimientosComponentesCollection erpMovimientosComponentesCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private System.Windows.Forms.TextBox total_padre;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private System.Windows.Forms.TextBox total_componente_iva;
        private System.Windows.Forms.TextBox precio_componente_iva;
        private System.Windows.Forms.TextBox total_iva_padre;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit precio_iva_padre;
        private DevExpress.XtraGrid.Columns.GridColumn colcosto;
        private System.Windows.Forms.TextBox editbenetotal;
        private System.Windows.Forms.TextBox editbene;
        private System.Windows.Forms.TextBox editcostototal;
        private System.Windows.Forms.TextBox editcosto;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editarDescripciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem f11VerArtículoToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colorden;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls. bindingSource1 is bound to
        /// erpMovimientosComponentesCollection1 and feeds the grid, which is sorted by colorden.
        /// colserie is an unbound string column shown as a hyperlink, filled by
        /// CustomUnboundColumnData. The parent price, quantity and gross boxes start disabled, with
        /// Validated and KeyUp handlers. The toolbar buttons map to the accept, add, delete, price,
        /// tariff and exit handlers. Load, Shown and KeyUp are attached to the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label aPLinea_TotalLabel;
            System.Windows.Forms.Label aPLinea_PrecioLabel;
            System.Windows.Forms.Label aPLinea_CantidadLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label14;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRepartoDesgloseComponentes));
            this.label1 = new System.Windows.Forms.Label();
            this.codigo_padre = new System.Windows.Forms.TextBox();
            this.descripcionpadre = new System.Windows.Forms.TextBox();
            this.precio_padre = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.cantidad_padre = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.editbenetotal = new System.Windows.Forms.TextBox();
            this.editbene = new System.Windows.Forms.TextBox();
            this.editcostototal = new System.Windows.Forms.TextBox();
            this.editcosto = new System.Windows.Forms.TextBox();
            this.total_componente_iva = new System.Windows.Forms.TextBox();
            this.precio_componente_iva = new System.Windows.Forms.TextBox();
            this.total_iva_padre = new System.Windows.Forms.TextBox();
            this.precio_iva_padre = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.total_padre = new System.Windows.Forms.TextBox();
            this.Precio_componente = new System.Windows.Forms.TextBox();
            this.edttotalcomponente = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editarDescripciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f11VerArtículoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpMovimientosComponentesCollection1 = new BusinessObjects.ErpMovimientosComponentesCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesgloseCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colserie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colorden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bCambioPrecio = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bCambioPrecioActual = new System.Windows.Forms.ToolStripButton();
            this.bCambioTarifa = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            aPLinea_TotalLabel = new System.Windows.Forms.Label();
            aPLinea_PrecioLabel = new System.Windows.Forms.Label();
            aPLinea_CantidadLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel4);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Size = new System.Drawing.Size(1021, 532);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel4, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(1021, 33);
            this.lblTitulo.Text = "Desglose de Componentes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1021, 532);
            // 
            // aPLinea_TotalLabel
            // 
            aPLinea_TotalLabel.AutoSize = true;
            aPLinea_TotalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aPLinea_TotalLabel.Location = new System.Drawing.Point(67, 42);
            aPLinea_TotalLabel.Name = "aPLinea_TotalLabel";
            aPLinea_TotalLabel.Size = new System.Drawing.Size(48, 13);
            aPLinea_TotalLabel.TabIndex = 30;
            aPLinea_TotalLabel.Text = "Código:";
            // 
            // aPLinea_PrecioLabel
            // 
            aPLinea_PrecioLabel.AutoSize = true;
            aPLinea_PrecioLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aPLinea_PrecioLabel.Location = new System.Drawing.Point(16, 69);
            aPLinea_PrecioLabel.Name = "aPLinea_PrecioLabel";
            aPLinea_PrecioLabel.Size = new System.Drawing.Size(99, 13);
            aPLinea_PrecioLabel.TabIndex = 34;
            aPLinea_PrecioLabel.Text = "Precio BI Actual:";
            // 
            // aPLinea_CantidadLabel
            // 
            aPLinea_CantidadLabel.AutoSize = true;
            aPLinea_CantidadLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aPLinea_CantidadLabel.Location = new System.Drawing.Point(781, 42);
            aPLinea_CantidadLabel.Name = "aPLinea_CantidadLabel";
            aPLinea_CantidadLabel.Size = new System.Drawing.Size(60, 13);
            aPLinea_CantidadLabel.TabIndex = 35;
            aPLinea_CantidadLabel.Text = "Cantidad:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(250, 42);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(75, 13);
            label2.TabIndex = 36;
            label2.Text = "Descripción:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(460, 70);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(126, 13);
            label4.TabIndex = 38;
            label4.Text = "Precio Componentes:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(247, 70);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(78, 13);
            label5.TabIndex = 41;
            label5.Text = "Total Actual:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(721, 70);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(120, 13);
            label6.TabIndex = 43;
            label6.Text = "Total Componentes:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(7, 96);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(107, 13);
            label7.TabIndex = 47;
            label7.Text = "Precio IVA Actual:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(224, 96);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(101, 13);
            label8.TabIndex = 48;
            label8.Text = "Total IVA Actual:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new System.Drawing.Point(437, 96);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(149, 13);
            label9.TabIndex = 50;
            label9.Text = "Precio Componentes IVA:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new System.Drawing.Point(698, 96);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(143, 13);
            label10.TabIndex = 52;
            label10.Text = "Total Componentes IVA:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.Location = new System.Drawing.Point(250, 123);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(74, 13);
            label11.TabIndex = 56;
            label11.Text = "Total Costo:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.Location = new System.Drawing.Point(32, 123);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(80, 13);
            label12.TabIndex = 54;
            label12.Text = "Precio Costo:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new System.Drawing.Point(437, 123);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(150, 13);
            label13.TabIndex = 58;
            label13.Text = "Importe Beneficio Actual:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.Location = new System.Drawing.Point(698, 123);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(143, 13);
            label14.TabIndex = 60;
            label14.Text = "Importe Beneficio Total:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(95)))), ((int)(((byte)(255)))));
            this.label1.Location = new System.Drawing.Point(9, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Articulo Padre: ";
            // 
            // codigo_padre
            // 
            this.codigo_padre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.codigo_padre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.codigo_padre.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codigo_padre.Location = new System.Drawing.Point(121, 38);
            this.codigo_padre.Name = "codigo_padre";
            this.codigo_padre.Size = new System.Drawing.Size(100, 21);
            this.codigo_padre.TabIndex = 29;
            this.codigo_padre.Tag = "I";
            // 
            // descripcionpadre
            // 
            this.descripcionpadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.descripcionpadre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.descripcionpadre.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descripcionpadre.Location = new System.Drawing.Point(331, 39);
            this.descripcionpadre.Name = "descripcionpadre";
            this.descripcionpadre.Size = new System.Drawing.Size(444, 21);
            this.descripcionpadre.TabIndex = 31;
            this.descripcionpadre.Tag = "I";
            // 
            // precio_padre
            // 
            appearance1.BorderColor = System.Drawing.Color.DimGray;
            this.precio_padre.Appearance = appearance1;
            this.precio_padre.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.precio_padre.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.precio_padre.Enabled = false;
            this.precio_padre.InputMask = "{double:9.8}€";
            this.precio_padre.Location = new System.Drawing.Point(121, 66);
            this.precio_padre.Name = "precio_padre";
            this.precio_padre.Nullable = false;
            this.precio_padre.NullText = "0";
            this.precio_padre.Size = new System.Drawing.Size(100, 21);
            this.precio_padre.TabIndex = 33;
            this.precio_padre.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.precio_padre.TabStop = false;
            this.precio_padre.Text = "€";
            this.precio_padre.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.precio_padre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.precio_padre_KeyUp);
            this.precio_padre.Validated += new System.EventHandler(this.precio_padre_Validated);
            // 
            // cantidad_padre
            // 
            appearance2.BorderColor = System.Drawing.Color.DimGray;
            this.cantidad_padre.Appearance = appearance2;
            this.cantidad_padre.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cantidad_padre.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.cantidad_padre.Enabled = false;
            this.cantidad_padre.InputMask = "{double:-7.4}";
            this.cantidad_padre.Location = new System.Drawing.Point(847, 38);
            this.cantidad_padre.Name = "cantidad_padre";
            this.cantidad_padre.Nullable = false;
            this.cantidad_padre.NullText = "0";
            this.cantidad_padre.Size = new System.Drawing.Size(100, 21);
            this.cantidad_padre.TabIndex = 32;
            this.cantidad_padre.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.cantidad_padre.TabStop = false;
            this.cantidad_padre.Text = "1.000,0000";
            this.cantidad_padre.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cantidad_padre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cantidad_padre_KeyUp);
            this.cantidad_padre.Validated += new System.EventHandler(this.cantidad_padre_Validated);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(95)))), ((int)(((byte)(255)))));
            this.label3.Location = new System.Drawing.Point(430, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(156, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Desglose de Componentes";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.editbenetotal);
            this.panel3.Controls.Add(label14);
            this.panel3.Controls.Add(this.editbene);
            this.panel3.Controls.Add(label13);
            this.panel3.Controls.Add(this.editcostototal);
            this.panel3.Controls.Add(label11);
            this.panel3.Controls.Add(this.editcosto);
            this.panel3.Controls.Add(label12);
            this.panel3.Controls.Add(this.total_componente_iva);
            this.panel3.Controls.Add(label10);
            this.panel3.Controls.Add(this.precio_componente_iva);
            this.panel3.Controls.Add(label9);
            this.panel3.Controls.Add(this.total_iva_padre);
            this.panel3.Controls.Add(label8);
            this.panel3.Controls.Add(this.precio_iva_padre);
            this.panel3.Controls.Add(label7);
            this.panel3.Controls.Add(this.total_padre);
            this.panel3.Controls.Add(this.Precio_componente);
            this.panel3.Controls.Add(this.edttotalcomponente);
            this.panel3.Controls.Add(label6);
            this.panel3.Controls.Add(label5);
            this.panel3.Controls.Add(label4);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.codigo_padre);
            this.panel3.Controls.Add(label2);
            this.panel3.Controls.Add(aPLinea_TotalLabel);
            this.panel3.Controls.Add(this.precio_padre);
            this.panel3.Controls.Add(this.descripcionpadre);
            this.panel3.Controls.Add(this.cantidad_padre);
            this.panel3.Controls.Add(aPLinea_CantidadLabel);
            this.panel3.Controls.Add(aPLinea_PrecioLabel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1021, 169);
            this.panel3.TabIndex = 38;
            // 
            // editbenetotal
            // 
            this.editbenetotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.editbenetotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editbenetotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editbenetotal.Location = new System.Drawing.Point(847, 118);
            this.editbenetotal.Name = "editbenetotal";
            this.editbenetotal.Size = new System.Drawing.Size(100, 21);
            this.editbenetotal.TabIndex = 61;
            this.editbenetotal.Tag = "I2";
            this.editbenetotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // editbene
            // 
            this.editbene.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.editbene.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editbene.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editbene.Location = new System.Drawing.Point(592, 120);
            this.editbene.Name = "editbene";
            this.editbene.Size = new System.Drawing.Size(100, 21);
            this.editbene.TabIndex = 59;
            this.editbene.Tag = "I2";
            this.editbene.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // editcostototal
            // 
            this.editcostototal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.editcostototal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editcostototal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcostototal.Location = new System.Drawing.Point(331, 120);
            this.editcostototal.Name = "editcostototal";
            this.editcostototal.Size = new System.Drawing.Size(100, 21);
            this.editcostototal.TabIndex = 57;
            this.editcostototal.Tag = "I2";
            this.editcostototal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // editcosto
            // 
            this.editcosto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.editcosto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editcosto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcosto.Location = new System.Drawing.Point(121, 120);
            this.editcosto.Name = "editcosto";
            this.editcosto.Size = new System.Drawing.Size(100, 21);
            this.editcosto.TabIndex = 55;
            this.editcosto.Tag = "I2";
            this.editcosto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // total_componente_iva
            // 
            this.total_componente_iva.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.total_componente_iva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.total_componente_iva.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.total_componente_iva.Location = new System.Drawing.Point(847, 92);
            this.total_componente_iva.Name = "total_componente_iva";
            this.total_componente_iva.Size = new System.Drawing.Size(100, 21);
            this.total_componente_iva.TabIndex = 53;
            this.total_componente_iva.Tag = "I2";
            this.total_componente_iva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // precio_componente_iva
            // 
            this.precio_componente_iva.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.precio_componente_iva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.precio_componente_iva.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.precio_componente_iva.Location = new System.Drawing.Point(592, 93);
            this.precio_componente_iva.Name = "precio_componente_iva";
            this.precio_componente_iva.Size = new System.Drawing.Size(100, 21);
            this.precio_componente_iva.TabIndex = 51;
            this.precio_componente_iva.Tag = "I2";
            this.precio_componente_iva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // total_iva_padre
            // 
            this.total_iva_padre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.total_iva_padre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.total_iva_padre.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.total_iva_padre.Location = new System.Drawing.Point(331, 93);
            this.total_iva_padre.Name = "total_iva_padre";
            this.total_iva_padre.Size = new System.Drawing.Size(100, 21);
            this.total_iva_padre.TabIndex = 49;
            this.total_iva_padre.Tag = "I2";
            this.total_iva_padre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // precio_iva_padre
            // 
            appearance3.BorderColor = System.Drawing.Color.DimGray;
            this.precio_iva_padre.Appearance = appearance3;
            this.precio_iva_padre.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.precio_iva_padre.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.precio_iva_padre.Enabled = false;
            this.precio_iva_padre.InputMask = "{double:9.8}€";
            this.precio_iva_padre.Location = new System.Drawing.Point(121, 93);
            this.precio_iva_padre.Name = "precio_iva_padre";
            this.precio_iva_padre.Nullable = false;
            this.precio_iva_padre.NullText = "0";
            this.precio_iva_padre.Size = new System.Drawing.Size(100, 21);
            this.precio_iva_padre.TabIndex = 46;
            this.precio_iva_padre.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.precio_iva_padre.TabStop = false;
            this.precio_iva_padre.Text = "€";
            this.precio_iva_padre.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.precio_iva_padre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.precio_iva_padre_KeyUp);
            this.precio_iva_padre.Validated += new System.EventHandler(this.precio_iva_padre_Validated);
            // 
            // total_padre
            // 
            this.total_padre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.total_padre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.total_padre.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.total_padre.Location = new System.Drawing.Point(331, 65);
            this.total_padre.Name = "total_padre";
            this.total_padre.Size = new System.Drawing.Size(100, 21);
            this.total_padre.TabIndex = 45;
            this.total_padre.Tag = "I2";
            this.total_padre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Precio_componente
            // 
            this.Precio_componente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Precio_componente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Precio_componente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Precio_componente.Location = new System.Drawing.Point(592, 67);
            this.Precio_componente.Name = "Precio_componente";
            this.Precio_componente.Size = new System.Drawing.Size(100, 21);
            this.Precio_componente.TabIndex = 44;
            this.Precio_componente.Tag = "I2";
            this.Precio_componente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // edttotalcomponente
            // 
            this.edttotalcomponente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.edttotalcomponente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edttotalcomponente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edttotalcomponente.Location = new System.Drawing.Point(847, 65);
            this.edttotalcomponente.Name = "edttotalcomponente";
            this.edttotalcomponente.Size = new System.Drawing.Size(100, 21);
            this.edttotalcomponente.TabIndex = 42;
            this.edttotalcomponente.Tag = "I2";
            this.edttotalcomponente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gridControl1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 202);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.panel4.Size = new System.Drawing.Size(1021, 301);
            this.panel4.TabIndex = 39;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(10, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2});
            this.gridControl1.Size = new System.Drawing.Size(1001, 291);
            this.gridControl1.TabIndex = 31;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editarDescripciónToolStripMenuItem,
            this.f11VerArtículoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(216, 48);
            // 
            // editarDescripciónToolStripMenuItem
            // 
            this.editarDescripciónToolStripMenuItem.Name = "editarDescripciónToolStripMenuItem";
            this.editarDescripciónToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.editarDescripciónToolStripMenuItem.Text = "(Ctrl+D) Editar Descripción";
            this.editarDescripciónToolStripMenuItem.Click += new System.EventHandler(this.editarDescripciónToolStripMenuItem_Click);
            // 
            // f11VerArtículoToolStripMenuItem
            // 
            this.f11VerArtículoToolStripMenuItem.Name = "f11VerArtículoToolStripMenuItem";
            this.f11VerArtículoToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.f11VerArtículoToolStripMenuItem.Text = "F11 Ver Artículo";
            this.f11VerArtículoToolStripMenuItem.Click += new System.EventHandler(this.f11VerArtículoToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpMovimientosComponentesCollection1;
            // 
            // erpMovimientosComponentesCollection1
            // 
            this.erpMovimientosComponentesCollection1.AllowDelete = true;
            this.erpMovimientosComponentesCollection1.AllowEdit = true;
            this.erpMovimientosComponentesCollection1.AllowNew = true;
            this.erpMovimientosComponentesCollection1.EnableHierarchicalBinding = true;
            this.erpMovimientosComponentesCollection1.Filter = "";
            this.erpMovimientosComponentesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpMovimientosComponentesCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colNombre,
            this.colCantidad,
            this.colDesgloseCodigo,
            this.colTarifa,
            this.colPrecio,
            this.colcosto,
            this.colserie,
            this.colorden});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView1.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colorden, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyUp);
            // 
            // colid
            // 
            this.colid.Caption = "Id";
            this.colid.FieldName = "MovimientosComponentesIdHijo";
            this.colid.Name = "colid";
            this.colid.OptionsColumn.AllowEdit = false;
            this.colid.OptionsColumn.AllowFocus = false;
            this.colid.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Nombre";
            this.colNombre.FieldName = "MovimientosComponentesDescripcion";
            this.colNombre.Name = "colNombre";
            this.colNombre.OptionsColumn.AllowEdit = false;
            this.colNombre.OptionsColumn.AllowFocus = false;
            this.colNombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 2;
            this.colNombre.Width = 256;
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = "Cantidad";
            this.colCantidad.FieldName = "MovimientosComponentesCantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 4;
            this.colCantidad.Width = 69;
            // 
            // colDesgloseCodigo
            // 
            this.colDesgloseCodigo.Caption = "Código";
            this.colDesgloseCodigo.FieldName = "MovimientosComponentesCodarticulo";
            this.colDesgloseCodigo.Name = "colDesgloseCodigo";
            this.colDesgloseCodigo.OptionsColumn.AllowEdit = false;
            this.colDesgloseCodigo.OptionsColumn.AllowFocus = false;
            this.colDesgloseCodigo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDesgloseCodigo.Visible = true;
            this.colDesgloseCodigo.VisibleIndex = 1;
            this.colDesgloseCodigo.Width = 133;
            // 
            // colTarifa
            // 
            this.colTarifa.Caption = "Tarifa / PVP";
            this.colTarifa.FieldName = "MovimientosComponentesTarifa";
            this.colTarifa.Name = "colTarifa";
            this.colTarifa.OptionsColumn.AllowEdit = false;
            this.colTarifa.OptionsColumn.AllowFocus = false;
            this.colTarifa.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTarifa.Visible = true;
            this.colTarifa.VisibleIndex = 3;
            this.colTarifa.Width = 72;
            // 
            // colPrecio
            // 
            this.colPrecio.Caption = "Precio";
            this.colPrecio.FieldName = "MovimientosComponentesPrecio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 5;
            this.colPrecio.Width = 79;
            // 
            // colcosto
            // 
            this.colcosto.Caption = "Costo";
            this.colcosto.FieldName = "MovimientosComponentesCosto";
            this.colcosto.Name = "colcosto";
            this.colcosto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colcosto.Visible = true;
            this.colcosto.VisibleIndex = 6;
            this.colcosto.Width = 94;
            // 
            // colserie
            // 
            this.colserie.Caption = " ";
            this.colserie.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.colserie.FieldName = "colserie";
            this.colserie.Name = "colserie";
            this.colserie.OptionsColumn.AllowEdit = false;
            this.colserie.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colserie.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colserie.Visible = true;
            this.colserie.VisibleIndex = 7;
            this.colserie.Width = 184;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // colorden
            // 
            this.colorden.Caption = "Orden";
            this.colorden.FieldName = "MovimientosComponentesOrden";
            this.colorden.Name = "colorden";
            this.colorden.OptionsColumn.AllowEdit = false;
            this.colorden.OptionsColumn.AllowFocus = false;
            this.colorden.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colorden.Visible = true;
            this.colorden.VisibleIndex = 0;
            this.colorden.Width = 84;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripSeparator5,
            this.bindingNavigatorAddNewItem,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.bCambioPrecio,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator3,
            this.bCambioPrecioActual,
            this.bCambioTarifa,
            this.toolStripSeparator4,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 503);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(1021, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 40;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::galriVik.Resource22.aceptar;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(89, 26);
            this.toolStripButton3.Text = "F3 Aceptar";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(141, 26);
            this.bindingNavigatorAddNewItem.Text = "Nuevo Componente";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = galriVik.Properties.Resources.eliminar;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(143, 26);
            this.toolStripButton1.Text = "Eliminar Componente";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bCambioPrecio
            // 
            this.bCambioPrecio.Image = ((System.Drawing.Image)(resources.GetObject("bCambioPrecio.Image")));
            this.bCambioPrecio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCambioPrecio.Name = "bCambioPrecio";
            this.bCambioPrecio.Size = new System.Drawing.Size(121, 26);
            this.bCambioPrecio.Text = "Cambio de Precio";
            this.bCambioPrecio.ToolTipText = "Ctrl + P ";
            this.bCambioPrecio.Click += new System.EventHandler(this.bCambioPrecio_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = galriVik.Properties.Resources.applications_office;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(116, 26);
            this.toolStripButton2.Text = "Cambio de Tarifa";
            this.toolStripButton2.ToolTipText = "Ctrl + T";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // bCambioPrecioActual
            // 
            this.bCambioPrecioActual.Image = global::galriVik.Resource22.accessories_calculator;
            this.bCambioPrecioActual.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCambioPrecioActual.Name = "bCambioPrecioActual";
            this.bCambioPrecioActual.Size = new System.Drawing.Size(154, 26);
            this.bCambioPrecioActual.Text = "Recalcular Precio Actual";
            this.bCambioPrecioActual.ToolTipText = "Ctrl + T";
            this.bCambioPrecioActual.Click += new System.EventHandler(this.bCambioPrecioActual_Click);
            // 
            // bCambioTarifa
            // 
            this.bCambioTarifa.Image = galriVik.Properties.Resources.edit_copy;
            this.bCambioTarifa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCambioTarifa.Name = "bCambioTarifa";
            this.bCambioTarifa.Size = new System.Drawing.Size(138, 26);
            this.bCambioTarifa.Text = "Cambiar Datos Padre";
            this.bCambioTarifa.ToolTipText = "Ctrl + T";
            this.bCambioTarifa.Click += new System.EventHandler(this.bCambioTarifa_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // FrmRepartoDesgloseComponentes
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 532);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmRepartoDesgloseComponentes.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmRepartoDesgloseComponentes";
            this.Text = "Desglose de Componentes";
            this.Titulo = "Desglose de Componentes";
            this.Load += new System.EventHandler(this.FrmRepartoDesgloseComponentes_Load);
            this.Shown += new System.EventHandler(this.FrmRepartoDesgloseComponentes_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRepartoDesgloseComponentes_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
