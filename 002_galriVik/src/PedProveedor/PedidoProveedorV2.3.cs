/*
 * Builds the supplier order form; the header editors and the line grid share one order collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace galriVik.PedProveedor
{
    public partial class PedidoProveedorV2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The line grid follows the current header row through its child binding source.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(galriVik.PedProveedor.PedidoProveedorV2));
            this.erpPedidoProveedorCollection1 = new BusinessObjects.ErpPedidoProveedorCollection();
            this.erpPedidoProveedorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.erpPedidoProveedorBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.erpPedidoProveedorBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.PedProveedorIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorNumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorSerieTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorFCreacionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorCodProveedorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorFechaModTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorActivoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorBaseImpTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorIVATextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorImporteTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorNumPedProveedorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorEjercicioTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorRowVersionPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.PedProveedorPeriodoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorUserAltaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorProvdescuentoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorProvnombreTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorUserModTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorProvrazonSocialTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorProvtipoIdentificacionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorProvidentificacionFiscalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorProvtipoCalleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorProvcalleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorProvlocalidadTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorProvprovinciaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorProvpaisTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorProvoLocalidadTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorProvcodPostalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorProvemailTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorProvtelefono1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorProvbancoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorRETextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorStatusFacturadoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorFactProveedorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorFechaFacturaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorUserFacturaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorFechaUserFacturaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorFVencimientoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorFpagoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorPorcDctoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorPortesTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorPagadoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorProvCondPagoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorEstadoFkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorEstadoDescTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PedProveedorFechaTextEdit = new DevExpress.XtraEditors.DateEdit();
            this.PedProveedorFechaEntradaRealTextEdit = new DevExpress.XtraEditors.DateEdit();
            this.PedProveedorFechaEntradaTextEdit = new DevExpress.XtraEditors.DateEdit();
            this.PedProveedorNotaInternaTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.ItemForPedProveedorId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorFCreacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorFechaMod = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorRowVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorPeriodo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorProvdescuento = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorProvnombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorProvtipoCalle = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorProvcalle = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorProvlocalidad = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorProvprovincia = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorProvpais = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorProvoLocalidad = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorProvcodPostal = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorActivo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorUserAlta = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorProvtipoIdentificacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorProvidentificacionFiscal = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorEjercicio = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorNumPedProveedor = new DevExpress.XtraLayout.LayoutControlItem();
            this.autoGeneratedGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPedProveedorProvbanco = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorStatusFacturado = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorFechaFactura = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorFechaUserFactura = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorFpago = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorPagado = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorRE = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorFactProveedor = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorUserFactura = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorFVencimiento = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorPortes = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorProvCondPago = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.autoGeneratedGroup0 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPedProveedorNum = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorCodProveedor = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorProvrazonSocial = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorEstadoFk = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorEstadoDesc = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorProvtelefono1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorBaseImp = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorIVA = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorPorcDcto = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorImporte = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorProvemail = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorSerie = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorFechaEntrada = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPedProveedorNotaInterna = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorUserMod = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPedProveedorFechaEntradaReal = new DevExpress.XtraLayout.LayoutControlItem();
            this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.eliminarLineasSeleccionadasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPPLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaPEDProveedorFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaCodArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaAtributo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaAtributo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaCaracteristica1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaCaracteristica2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaLoteProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaPorcDto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaPorcIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaCodAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaRowVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaFechaCaducidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaMovimientoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaDctoLineal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaArticuloDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaProdatributo1Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaProdatributo2Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaProdCaracteristica1Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaProdCaracteristica2Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaProdcodFamilia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaProdFamiliaDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaAlmacenNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaProdcaduca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaProdlote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaProdtallaColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaProdNumSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaPdteRecibir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaRefProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaRecibido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaCuotaIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaCuotaIvaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaPrecioIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaTotalIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctrlProductoInformacion1 = new galriVik.Productos.ctrlProductoInformacion();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            ((System.ComponentModel.ISupportInitialize)(this.erpPedidoProveedorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpPedidoProveedorBindingNavigator)).BeginInit();
            this.erpPedidoProveedorBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorNumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorSerieTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFCreacionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorCodProveedorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFechaModTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorActivoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorBaseImpTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorIVATextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorImporteTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorNumPedProveedorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorEjercicioTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorRowVersionPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorPeriodoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorUserAltaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvdescuentoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvnombreTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorUserModTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvrazonSocialTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvtipoIdentificacionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvidentificacionFiscalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvtipoCalleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvcalleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvlocalidadTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvprovinciaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvpaisTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvoLocalidadTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvcodPostalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvemailTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvtelefono1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvbancoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorRETextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorStatusFacturadoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFactProveedorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFechaFacturaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorUserFacturaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFechaUserFacturaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFVencimientoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFpagoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorPorcDctoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorPortesTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorPagadoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvCondPagoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorEstadoFkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorEstadoDescTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFechaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFechaTextEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFechaEntradaRealTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFechaEntradaRealTextEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFechaEntradaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFechaEntradaTextEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorNotaInternaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFCreacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFechaMod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorRowVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorPeriodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvdescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvnombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvtipoCalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvcalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvlocalidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvprovincia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvpais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvoLocalidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvcodPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorActivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorUserAlta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvtipoIdentificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvidentificacionFiscal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorEjercicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorNumPedProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoGeneratedGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvbanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorStatusFacturado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFechaFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFechaUserFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFpago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorPagado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorRE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFactProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorUserFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFVencimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorPortes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvCondPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoGeneratedGroup0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorCodProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvrazonSocial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorEstadoFk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorEstadoDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvtelefono1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorBaseImp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorIVA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorPorcDcto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvemail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFechaEntrada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorNotaInterna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorUserMod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFechaEntradaReal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // erpPedidoProveedorCollection1
            // 
            this.erpPedidoProveedorCollection1.AllowDelete = true;
            this.erpPedidoProveedorCollection1.AllowEdit = true;
            this.erpPedidoProveedorCollection1.AllowNew = true;
            this.erpPedidoProveedorCollection1.EnableHierarchicalBinding = true;
            this.erpPedidoProveedorCollection1.Filter = "";
            this.erpPedidoProveedorCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            this.erpPedidoProveedorCollection1.Sort = "";
            // 
            // erpPedidoProveedorBindingSource
            // 
            this.erpPedidoProveedorBindingSource.DataSource = this.erpPedidoProveedorCollection1;
            // 
            // erpPedidoProveedorBindingNavigator
            // 
            this.erpPedidoProveedorBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.erpPedidoProveedorBindingNavigator.BindingSource = this.erpPedidoProveedorBindingSource;
            this.erpPedidoProveedorBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.erpPedidoProveedorBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.erpPedidoProveedorBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.erpPedidoProveedorBindingNavigatorSaveItem,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3});
            this.erpPedidoProveedorBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.erpPedidoProveedorBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.erpPedidoProveedorBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.erpPedidoProveedorBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.erpPedidoProveedorBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.erpPedidoProveedorBindingNavigator.Name = "erpPedidoProveedorBindingNavigator";
            this.erpPedidoProveedorBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.erpPedidoProveedorBindingNavigator.Size = new System.Drawing.Size(936, 25);
            this.erpPedidoProveedorBindingNavigator.TabIndex = 5;
            this.erpPedidoProveedorBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Add new";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 22);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = global::galriVik.Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = global::galriVik.Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = global::galriVik.Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = global::galriVik.Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // erpPedidoProveedorBindingNavigatorSaveItem
            // 
            this.erpPedidoProveedorBindingNavigatorSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("erpPedidoProveedorBindingNavigatorSaveItem.Image")));
            this.erpPedidoProveedorBindingNavigatorSaveItem.Name = "erpPedidoProveedorBindingNavigatorSaveItem";
            this.erpPedidoProveedorBindingNavigatorSaveItem.Size = new System.Drawing.Size(102, 22);
            this.erpPedidoProveedorBindingNavigatorSaveItem.Text = "Guardar y salir";
            this.erpPedidoProveedorBindingNavigatorSaveItem.Click += new System.EventHandler(this.erpPedidoProveedorBindingNavigatorSaveItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(97, 22);
            this.toolStripButton1.Text = "Imprimir pedido";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(94, 22);
            this.toolStripButton2.Text = "Pdte Recibir = 0";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(116, 22);
            this.toolStripButton3.Text = "Recepcionar Pedido";
            this.toolStripButton3.Visible = false;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.AutoScroll = false;
            this.dataLayoutControl1.Controls.Add(this.PedProveedorIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorNumTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorSerieTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorFCreacionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorCodProveedorTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorFechaModTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorActivoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorBaseImpTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorIVATextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorImporteTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorNumPedProveedorTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorEjercicioTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorRowVersionPictureEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorPeriodoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorUserAltaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorProvdescuentoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorProvnombreTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorUserModTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorProvrazonSocialTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorProvtipoIdentificacionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorProvidentificacionFiscalTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorProvtipoCalleTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorProvcalleTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorProvlocalidadTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorProvprovinciaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorProvpaisTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorProvoLocalidadTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorProvcodPostalTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorProvemailTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorProvtelefono1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorProvbancoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorRETextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorStatusFacturadoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorFactProveedorTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorFechaFacturaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorUserFacturaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorFechaUserFacturaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorFVencimientoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorFpagoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorPorcDctoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorPortesTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorPagadoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorProvCondPagoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorEstadoFkTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorEstadoDescTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorFechaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorFechaEntradaRealTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorFechaEntradaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PedProveedorNotaInternaTextEdit);
            this.dataLayoutControl1.DataSource = this.erpPedidoProveedorBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPedProveedorId,
            this.ItemForPedProveedorFCreacion,
            this.ItemForPedProveedorFechaMod,
            this.ItemForPedProveedorRowVersion,
            this.ItemForPedProveedorPeriodo,
            this.ItemForPedProveedorProvdescuento,
            this.ItemForPedProveedorProvnombre,
            this.ItemForPedProveedorProvtipoCalle,
            this.ItemForPedProveedorProvcalle,
            this.ItemForPedProveedorProvlocalidad,
            this.ItemForPedProveedorProvprovincia,
            this.ItemForPedProveedorProvpais,
            this.ItemForPedProveedorProvoLocalidad,
            this.ItemForPedProveedorProvcodPostal,
            this.ItemForPedProveedorActivo,
            this.ItemForPedProveedorUserAlta,
            this.ItemForPedProveedorProvtipoIdentificacion,
            this.ItemForPedProveedorProvidentificacionFiscal,
            this.ItemForPedProveedorEjercicio,
            this.ItemForPedProveedorNumPedProveedor,
            this.autoGeneratedGroup1,
            this.layoutControlGroup4});
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 25);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(430, 20, 324, 768);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(936, 191);
            this.dataLayoutControl1.TabIndex = 10;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // PedProveedorIdTextEdit
            // 
            this.PedProveedorIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorId", true));
            this.PedProveedorIdTextEdit.Location = new System.Drawing.Point(0, 0);
            this.PedProveedorIdTextEdit.Name = "PedProveedorIdTextEdit";
            this.PedProveedorIdTextEdit.Size = new System.Drawing.Size(0, 20);
            this.PedProveedorIdTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorIdTextEdit.TabIndex = 4;
            // 
            // PedProveedorNumTextEdit
            // 
            this.PedProveedorNumTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorNum", true));
            this.PedProveedorNumTextEdit.EnterMoveNextControl = true;
            this.PedProveedorNumTextEdit.Location = new System.Drawing.Point(316, 34);
            this.PedProveedorNumTextEdit.Name = "PedProveedorNumTextEdit";
            this.PedProveedorNumTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LightYellow;
            this.PedProveedorNumTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.PedProveedorNumTextEdit.Properties.ReadOnly = true;
            this.PedProveedorNumTextEdit.Size = new System.Drawing.Size(606, 20);
            this.PedProveedorNumTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorNumTextEdit.TabIndex = 5;
            this.PedProveedorNumTextEdit.TabStop = false;
            // 
            // PedProveedorSerieTextEdit
            // 
            this.PedProveedorSerieTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorSerie", true));
            this.PedProveedorSerieTextEdit.EnterMoveNextControl = true;
            this.PedProveedorSerieTextEdit.Location = new System.Drawing.Point(207, 34);
            this.PedProveedorSerieTextEdit.Name = "PedProveedorSerieTextEdit";
            this.PedProveedorSerieTextEdit.Size = new System.Drawing.Size(79, 20);
            this.PedProveedorSerieTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorSerieTextEdit.TabIndex = 6;
            this.PedProveedorSerieTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PedProveedorSerieTextEdit_KeyUp);
            this.PedProveedorSerieTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.PedProveedorSerieTextEdit_Validating);
            // 
            // PedProveedorFCreacionTextEdit
            // 
            this.PedProveedorFCreacionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorFCreacion", true));
            this.PedProveedorFCreacionTextEdit.Location = new System.Drawing.Point(0, 0);
            this.PedProveedorFCreacionTextEdit.Name = "PedProveedorFCreacionTextEdit";
            this.PedProveedorFCreacionTextEdit.Size = new System.Drawing.Size(0, 20);
            this.PedProveedorFCreacionTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorFCreacionTextEdit.TabIndex = 7;
            // 
            // PedProveedorCodProveedorTextEdit
            // 
            this.PedProveedorCodProveedorTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorCodProveedor", true));
            this.PedProveedorCodProveedorTextEdit.EnterMoveNextControl = true;
            this.PedProveedorCodProveedorTextEdit.Location = new System.Drawing.Point(92, 58);
            this.PedProveedorCodProveedorTextEdit.Name = "PedProveedorCodProveedorTextEdit";
            this.PedProveedorCodProveedorTextEdit.Size = new System.Drawing.Size(228, 20);
            this.PedProveedorCodProveedorTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorCodProveedorTextEdit.TabIndex = 9;
            this.PedProveedorCodProveedorTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PedProveedorCodProveedorTextEdit_KeyUp);
            this.PedProveedorCodProveedorTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.PedProveedorCodProveedorTextEdit_Validating);
            // 
            // PedProveedorFechaModTextEdit
            // 
            this.PedProveedorFechaModTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorFechaMod", true));
            this.PedProveedorFechaModTextEdit.Location = new System.Drawing.Point(0, 0);
            this.PedProveedorFechaModTextEdit.Name = "PedProveedorFechaModTextEdit";
            this.PedProveedorFechaModTextEdit.Size = new System.Drawing.Size(0, 20);
            this.PedProveedorFechaModTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorFechaModTextEdit.TabIndex = 10;
            // 
            // PedProveedorActivoTextEdit
            // 
            this.PedProveedorActivoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorActivo", true));
            this.PedProveedorActivoTextEdit.Location = new System.Drawing.Point(599, 0);
            this.PedProveedorActivoTextEdit.Name = "PedProveedorActivoTextEdit";
            this.PedProveedorActivoTextEdit.Size = new System.Drawing.Size(202, 20);
            this.PedProveedorActivoTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorActivoTextEdit.TabIndex = 11;
            // 
            // PedProveedorBaseImpTextEdit
            // 
            this.PedProveedorBaseImpTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorBaseImp", true));
            this.PedProveedorBaseImpTextEdit.EnterMoveNextControl = true;
            this.PedProveedorBaseImpTextEdit.Location = new System.Drawing.Point(91, 130);
            this.PedProveedorBaseImpTextEdit.Name = "PedProveedorBaseImpTextEdit";
            this.PedProveedorBaseImpTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.PedProveedorBaseImpTextEdit.Properties.Appearance.Options.UseFont = true;
            this.PedProveedorBaseImpTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LightYellow;
            this.PedProveedorBaseImpTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.PedProveedorBaseImpTextEdit.Properties.ReadOnly = true;
            this.PedProveedorBaseImpTextEdit.Size = new System.Drawing.Size(97, 30);
            this.PedProveedorBaseImpTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorBaseImpTextEdit.TabIndex = 12;
            this.PedProveedorBaseImpTextEdit.TabStop = false;
            // 
            // PedProveedorIVATextEdit
            // 
            this.PedProveedorIVATextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorIVA", true));
            this.PedProveedorIVATextEdit.EnterMoveNextControl = true;
            this.PedProveedorIVATextEdit.Location = new System.Drawing.Point(349, 130);
            this.PedProveedorIVATextEdit.Name = "PedProveedorIVATextEdit";
            this.PedProveedorIVATextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.PedProveedorIVATextEdit.Properties.Appearance.Options.UseFont = true;
            this.PedProveedorIVATextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LightYellow;
            this.PedProveedorIVATextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.PedProveedorIVATextEdit.Properties.ReadOnly = true;
            this.PedProveedorIVATextEdit.Size = new System.Drawing.Size(102, 30);
            this.PedProveedorIVATextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorIVATextEdit.TabIndex = 13;
            this.PedProveedorIVATextEdit.TabStop = false;
            // 
            // PedProveedorImporteTextEdit
            // 
            this.PedProveedorImporteTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorImporte", true));
            this.PedProveedorImporteTextEdit.EnterMoveNextControl = true;
            this.PedProveedorImporteTextEdit.Location = new System.Drawing.Point(498, 130);
            this.PedProveedorImporteTextEdit.Name = "PedProveedorImporteTextEdit";
            this.PedProveedorImporteTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.PedProveedorImporteTextEdit.Properties.Appearance.Options.UseFont = true;
            this.PedProveedorImporteTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LightYellow;
            this.PedProveedorImporteTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.PedProveedorImporteTextEdit.Properties.ReadOnly = true;
            this.PedProveedorImporteTextEdit.Size = new System.Drawing.Size(424, 30);
            this.PedProveedorImporteTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorImporteTextEdit.TabIndex = 14;
            this.PedProveedorImporteTextEdit.TabStop = false;
            // 
            // PedProveedorNumPedProveedorTextEdit
            // 
            this.PedProveedorNumPedProveedorTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorNumPedProveedor", true));
            this.PedProveedorNumPedProveedorTextEdit.Location = new System.Drawing.Point(79, 82);
            this.PedProveedorNumPedProveedorTextEdit.Name = "PedProveedorNumPedProveedorTextEdit";
            this.PedProveedorNumPedProveedorTextEdit.Size = new System.Drawing.Size(604, 20);
            this.PedProveedorNumPedProveedorTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorNumPedProveedorTextEdit.TabIndex = 15;
            // 
            // PedProveedorEjercicioTextEdit
            // 
            this.PedProveedorEjercicioTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorEjercicio", true));
            this.PedProveedorEjercicioTextEdit.Location = new System.Drawing.Point(349, 34);
            this.PedProveedorEjercicioTextEdit.Name = "PedProveedorEjercicioTextEdit";
            this.PedProveedorEjercicioTextEdit.Size = new System.Drawing.Size(334, 20);
            this.PedProveedorEjercicioTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorEjercicioTextEdit.TabIndex = 16;
            // 
            // PedProveedorRowVersionPictureEdit
            // 
            this.PedProveedorRowVersionPictureEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorRowVersion", true));
            this.PedProveedorRowVersionPictureEdit.Location = new System.Drawing.Point(0, 0);
            this.PedProveedorRowVersionPictureEdit.Name = "PedProveedorRowVersionPictureEdit";
            this.PedProveedorRowVersionPictureEdit.Size = new System.Drawing.Size(0, 0);
            this.PedProveedorRowVersionPictureEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorRowVersionPictureEdit.TabIndex = 17;
            // 
            // PedProveedorPeriodoTextEdit
            // 
            this.PedProveedorPeriodoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorPeriodo", true));
            this.PedProveedorPeriodoTextEdit.Location = new System.Drawing.Point(0, 0);
            this.PedProveedorPeriodoTextEdit.Name = "PedProveedorPeriodoTextEdit";
            this.PedProveedorPeriodoTextEdit.Size = new System.Drawing.Size(0, 20);
            this.PedProveedorPeriodoTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorPeriodoTextEdit.TabIndex = 18;
            // 
            // PedProveedorUserAltaTextEdit
            // 
            this.PedProveedorUserAltaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorUserAlta", true));
            this.PedProveedorUserAltaTextEdit.Location = new System.Drawing.Point(28, 72);
            this.PedProveedorUserAltaTextEdit.Name = "PedProveedorUserAltaTextEdit";
            this.PedProveedorUserAltaTextEdit.Size = new System.Drawing.Size(785, 20);
            this.PedProveedorUserAltaTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorUserAltaTextEdit.TabIndex = 19;
            // 
            // PedProveedorProvdescuentoTextEdit
            // 
            this.PedProveedorProvdescuentoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorProvdescuento", true));
            this.PedProveedorProvdescuentoTextEdit.Location = new System.Drawing.Point(0, 0);
            this.PedProveedorProvdescuentoTextEdit.Name = "PedProveedorProvdescuentoTextEdit";
            this.PedProveedorProvdescuentoTextEdit.Size = new System.Drawing.Size(0, 20);
            this.PedProveedorProvdescuentoTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorProvdescuentoTextEdit.TabIndex = 21;
            // 
            // PedProveedorProvnombreTextEdit
            // 
            this.PedProveedorProvnombreTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorProvnombre", true));
            this.PedProveedorProvnombreTextEdit.Location = new System.Drawing.Point(0, 0);
            this.PedProveedorProvnombreTextEdit.Name = "PedProveedorProvnombreTextEdit";
            this.PedProveedorProvnombreTextEdit.Size = new System.Drawing.Size(0, 20);
            this.PedProveedorProvnombreTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorProvnombreTextEdit.TabIndex = 22;
            // 
            // PedProveedorUserModTextEdit
            // 
            this.PedProveedorUserModTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorUserMod", true));
            this.PedProveedorUserModTextEdit.EnterMoveNextControl = true;
            this.PedProveedorUserModTextEdit.Location = new System.Drawing.Point(89, 133);
            this.PedProveedorUserModTextEdit.Name = "PedProveedorUserModTextEdit";
            this.PedProveedorUserModTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LightYellow;
            this.PedProveedorUserModTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.PedProveedorUserModTextEdit.Properties.ReadOnly = true;
            this.PedProveedorUserModTextEdit.Size = new System.Drawing.Size(833, 20);
            this.PedProveedorUserModTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorUserModTextEdit.TabIndex = 20;
            this.PedProveedorUserModTextEdit.TabStop = false;
            // 
            // PedProveedorProvrazonSocialTextEdit
            // 
            this.PedProveedorProvrazonSocialTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorProvrazonSocial", true));
            this.PedProveedorProvrazonSocialTextEdit.EnterMoveNextControl = true;
            this.PedProveedorProvrazonSocialTextEdit.Location = new System.Drawing.Point(379, 58);
            this.PedProveedorProvrazonSocialTextEdit.Name = "PedProveedorProvrazonSocialTextEdit";
            this.PedProveedorProvrazonSocialTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LightYellow;
            this.PedProveedorProvrazonSocialTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.PedProveedorProvrazonSocialTextEdit.Properties.ReadOnly = true;
            this.PedProveedorProvrazonSocialTextEdit.Size = new System.Drawing.Size(543, 20);
            this.PedProveedorProvrazonSocialTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorProvrazonSocialTextEdit.TabIndex = 23;
            this.PedProveedorProvrazonSocialTextEdit.TabStop = false;
            // 
            // PedProveedorProvtipoIdentificacionTextEdit
            // 
            this.PedProveedorProvtipoIdentificacionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorProvtipoIdentificacion", true));
            this.PedProveedorProvtipoIdentificacionTextEdit.Location = new System.Drawing.Point(-103, 144);
            this.PedProveedorProvtipoIdentificacionTextEdit.Name = "PedProveedorProvtipoIdentificacionTextEdit";
            this.PedProveedorProvtipoIdentificacionTextEdit.Size = new System.Drawing.Size(276, 20);
            this.PedProveedorProvtipoIdentificacionTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorProvtipoIdentificacionTextEdit.TabIndex = 24;
            // 
            // PedProveedorProvidentificacionFiscalTextEdit
            // 
            this.PedProveedorProvidentificacionFiscalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorProvidentificacionFiscal", true));
            this.PedProveedorProvidentificacionFiscalTextEdit.Location = new System.Drawing.Point(186, 226);
            this.PedProveedorProvidentificacionFiscalTextEdit.Name = "PedProveedorProvidentificacionFiscalTextEdit";
            this.PedProveedorProvidentificacionFiscalTextEdit.Size = new System.Drawing.Size(50, 20);
            this.PedProveedorProvidentificacionFiscalTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorProvidentificacionFiscalTextEdit.TabIndex = 25;
            // 
            // PedProveedorProvtipoCalleTextEdit
            // 
            this.PedProveedorProvtipoCalleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorProvtipoCalle", true));
            this.PedProveedorProvtipoCalleTextEdit.Location = new System.Drawing.Point(0, 0);
            this.PedProveedorProvtipoCalleTextEdit.Name = "PedProveedorProvtipoCalleTextEdit";
            this.PedProveedorProvtipoCalleTextEdit.Size = new System.Drawing.Size(0, 20);
            this.PedProveedorProvtipoCalleTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorProvtipoCalleTextEdit.TabIndex = 26;
            // 
            // PedProveedorProvcalleTextEdit
            // 
            this.PedProveedorProvcalleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorProvcalle", true));
            this.PedProveedorProvcalleTextEdit.Location = new System.Drawing.Point(0, 0);
            this.PedProveedorProvcalleTextEdit.Name = "PedProveedorProvcalleTextEdit";
            this.PedProveedorProvcalleTextEdit.Size = new System.Drawing.Size(0, 20);
            this.PedProveedorProvcalleTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorProvcalleTextEdit.TabIndex = 27;
            // 
            // PedProveedorProvlocalidadTextEdit
            // 
            this.PedProveedorProvlocalidadTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorProvlocalidad", true));
            this.PedProveedorProvlocalidadTextEdit.Location = new System.Drawing.Point(0, 0);
            this.PedProveedorProvlocalidadTextEdit.Name = "PedProveedorProvlocalidadTextEdit";
            this.PedProveedorProvlocalidadTextEdit.Size = new System.Drawing.Size(0, 20);
            this.PedProveedorProvlocalidadTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorProvlocalidadTextEdit.TabIndex = 28;
            // 
            // PedProveedorProvprovinciaTextEdit
            // 
            this.PedProveedorProvprovinciaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorProvprovincia", true));
            this.PedProveedorProvprovinciaTextEdit.Location = new System.Drawing.Point(0, 0);
            this.PedProveedorProvprovinciaTextEdit.Name = "PedProveedorProvprovinciaTextEdit";
            this.PedProveedorProvprovinciaTextEdit.Size = new System.Drawing.Size(0, 20);
            this.PedProveedorProvprovinciaTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorProvprovinciaTextEdit.TabIndex = 29;
            // 
            // PedProveedorProvpaisTextEdit
            // 
            this.PedProveedorProvpaisTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorProvpais", true));
            this.PedProveedorProvpaisTextEdit.Location = new System.Drawing.Point(0, 0);
            this.PedProveedorProvpaisTextEdit.Name = "PedProveedorProvpaisTextEdit";
            this.PedProveedorProvpaisTextEdit.Size = new System.Drawing.Size(0, 20);
            this.PedProveedorProvpaisTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorProvpaisTextEdit.TabIndex = 30;
            // 
            // PedProveedorProvoLocalidadTextEdit
            // 
            this.PedProveedorProvoLocalidadTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorProvoLocalidad", true));
            this.PedProveedorProvoLocalidadTextEdit.Location = new System.Drawing.Point(0, 0);
            this.PedProveedorProvoLocalidadTextEdit.Name = "PedProveedorProvoLocalidadTextEdit";
            this.PedProveedorProvoLocalidadTextEdit.Size = new System.Drawing.Size(0, 20);
            this.PedProveedorProvoLocalidadTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorProvoLocalidadTextEdit.TabIndex = 31;
            // 
            // PedProveedorProvcodPostalTextEdit
            // 
            this.PedProveedorProvcodPostalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorProvcodPostal", true));
            this.PedProveedorProvcodPostalTextEdit.Location = new System.Drawing.Point(0, 0);
            this.PedProveedorProvcodPostalTextEdit.Name = "PedProveedorProvcodPostalTextEdit";
            this.PedProveedorProvcodPostalTextEdit.Size = new System.Drawing.Size(0, 20);
            this.PedProveedorProvcodPostalTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorProvcodPostalTextEdit.TabIndex = 32;
            // 
            // PedProveedorProvemailTextEdit
            // 
            this.PedProveedorProvemailTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorProvemail", true));
            this.PedProveedorProvemailTextEdit.EnterMoveNextControl = true;
            this.PedProveedorProvemailTextEdit.Location = new System.Drawing.Point(498, 106);
            this.PedProveedorProvemailTextEdit.Name = "PedProveedorProvemailTextEdit";
            this.PedProveedorProvemailTextEdit.Size = new System.Drawing.Size(424, 20);
            this.PedProveedorProvemailTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorProvemailTextEdit.TabIndex = 33;
            // 
            // PedProveedorProvtelefono1TextEdit
            // 
            this.PedProveedorProvtelefono1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorProvtelefono1", true));
            this.PedProveedorProvtelefono1TextEdit.EnterMoveNextControl = true;
            this.PedProveedorProvtelefono1TextEdit.Location = new System.Drawing.Point(44, 106);
            this.PedProveedorProvtelefono1TextEdit.Name = "PedProveedorProvtelefono1TextEdit";
            this.PedProveedorProvtelefono1TextEdit.Size = new System.Drawing.Size(421, 20);
            this.PedProveedorProvtelefono1TextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorProvtelefono1TextEdit.TabIndex = 34;
            // 
            // PedProveedorProvbancoTextEdit
            // 
            this.PedProveedorProvbancoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorProvbanco", true));
            this.PedProveedorProvbancoTextEdit.Location = new System.Drawing.Point(144, 34);
            this.PedProveedorProvbancoTextEdit.Name = "PedProveedorProvbancoTextEdit";
            this.PedProveedorProvbancoTextEdit.Size = new System.Drawing.Size(202, 20);
            this.PedProveedorProvbancoTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorProvbancoTextEdit.TabIndex = 35;
            // 
            // PedProveedorRETextEdit
            // 
            this.PedProveedorRETextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorRE", true));
            this.PedProveedorRETextEdit.Location = new System.Drawing.Point(442, 34);
            this.PedProveedorRETextEdit.Name = "PedProveedorRETextEdit";
            this.PedProveedorRETextEdit.Size = new System.Drawing.Size(241, 20);
            this.PedProveedorRETextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorRETextEdit.TabIndex = 36;
            // 
            // PedProveedorStatusFacturadoTextEdit
            // 
            this.PedProveedorStatusFacturadoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorStatusFacturado", true));
            this.PedProveedorStatusFacturadoTextEdit.Location = new System.Drawing.Point(176, 58);
            this.PedProveedorStatusFacturadoTextEdit.Name = "PedProveedorStatusFacturadoTextEdit";
            this.PedProveedorStatusFacturadoTextEdit.Size = new System.Drawing.Size(170, 20);
            this.PedProveedorStatusFacturadoTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorStatusFacturadoTextEdit.TabIndex = 37;
            // 
            // PedProveedorFactProveedorTextEdit
            // 
            this.PedProveedorFactProveedorTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorFactProveedor", true));
            this.PedProveedorFactProveedorTextEdit.Location = new System.Drawing.Point(503, 58);
            this.PedProveedorFactProveedorTextEdit.Name = "PedProveedorFactProveedorTextEdit";
            this.PedProveedorFactProveedorTextEdit.Size = new System.Drawing.Size(180, 20);
            this.PedProveedorFactProveedorTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorFactProveedorTextEdit.TabIndex = 38;
            // 
            // PedProveedorFechaFacturaTextEdit
            // 
            this.PedProveedorFechaFacturaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorFechaFactura", true));
            this.PedProveedorFechaFacturaTextEdit.Location = new System.Drawing.Point(162, 82);
            this.PedProveedorFechaFacturaTextEdit.Name = "PedProveedorFechaFacturaTextEdit";
            this.PedProveedorFechaFacturaTextEdit.Size = new System.Drawing.Size(184, 20);
            this.PedProveedorFechaFacturaTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorFechaFacturaTextEdit.TabIndex = 39;
            // 
            // PedProveedorUserFacturaTextEdit
            // 
            this.PedProveedorUserFacturaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorUserFactura", true));
            this.PedProveedorUserFacturaTextEdit.Location = new System.Drawing.Point(491, 82);
            this.PedProveedorUserFacturaTextEdit.Name = "PedProveedorUserFacturaTextEdit";
            this.PedProveedorUserFacturaTextEdit.Size = new System.Drawing.Size(192, 20);
            this.PedProveedorUserFacturaTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorUserFacturaTextEdit.TabIndex = 40;
            // 
            // PedProveedorFechaUserFacturaTextEdit
            // 
            this.PedProveedorFechaUserFacturaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorFechaUserFactura", true));
            this.PedProveedorFechaUserFacturaTextEdit.Location = new System.Drawing.Point(187, 106);
            this.PedProveedorFechaUserFacturaTextEdit.Name = "PedProveedorFechaUserFacturaTextEdit";
            this.PedProveedorFechaUserFacturaTextEdit.Size = new System.Drawing.Size(159, 20);
            this.PedProveedorFechaUserFacturaTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorFechaUserFacturaTextEdit.TabIndex = 41;
            // 
            // PedProveedorFVencimientoTextEdit
            // 
            this.PedProveedorFVencimientoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorFVencimiento", true));
            this.PedProveedorFVencimientoTextEdit.Location = new System.Drawing.Point(492, 106);
            this.PedProveedorFVencimientoTextEdit.Name = "PedProveedorFVencimientoTextEdit";
            this.PedProveedorFVencimientoTextEdit.Size = new System.Drawing.Size(191, 20);
            this.PedProveedorFVencimientoTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorFVencimientoTextEdit.TabIndex = 42;
            // 
            // PedProveedorFpagoTextEdit
            // 
            this.PedProveedorFpagoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorFpago", true));
            this.PedProveedorFpagoTextEdit.Location = new System.Drawing.Point(123, 130);
            this.PedProveedorFpagoTextEdit.Name = "PedProveedorFpagoTextEdit";
            this.PedProveedorFpagoTextEdit.Size = new System.Drawing.Size(223, 20);
            this.PedProveedorFpagoTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorFpagoTextEdit.TabIndex = 43;
            // 
            // PedProveedorPorcDctoTextEdit
            // 
            this.PedProveedorPorcDctoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorPorcDcto", true));
            this.PedProveedorPorcDctoTextEdit.EnterMoveNextControl = true;
            this.PedProveedorPorcDctoTextEdit.Location = new System.Drawing.Point(214, 130);
            this.PedProveedorPorcDctoTextEdit.Name = "PedProveedorPorcDctoTextEdit";
            this.PedProveedorPorcDctoTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.PedProveedorPorcDctoTextEdit.Properties.Appearance.Options.UseFont = true;
            this.PedProveedorPorcDctoTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.PedProveedorPorcDctoTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PedProveedorPorcDctoTextEdit.Properties.EditFormat.FormatString = "n2";
            this.PedProveedorPorcDctoTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PedProveedorPorcDctoTextEdit.Size = new System.Drawing.Size(77, 30);
            this.PedProveedorPorcDctoTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorPorcDctoTextEdit.TabIndex = 44;
            // 
            // PedProveedorPortesTextEdit
            // 
            this.PedProveedorPortesTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorPortes", true));
            this.PedProveedorPortesTextEdit.Location = new System.Drawing.Point(460, 130);
            this.PedProveedorPortesTextEdit.Name = "PedProveedorPortesTextEdit";
            this.PedProveedorPortesTextEdit.Size = new System.Drawing.Size(223, 20);
            this.PedProveedorPortesTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorPortesTextEdit.TabIndex = 45;
            // 
            // PedProveedorPagadoTextEdit
            // 
            this.PedProveedorPagadoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorPagado", true));
            this.PedProveedorPagadoTextEdit.Location = new System.Drawing.Point(129, 154);
            this.PedProveedorPagadoTextEdit.Name = "PedProveedorPagadoTextEdit";
            this.PedProveedorPagadoTextEdit.Size = new System.Drawing.Size(217, 20);
            this.PedProveedorPagadoTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorPagadoTextEdit.TabIndex = 46;
            // 
            // PedProveedorProvCondPagoTextEdit
            // 
            this.PedProveedorProvCondPagoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorProvCondPago", true));
            this.PedProveedorProvCondPagoTextEdit.Location = new System.Drawing.Point(506, 154);
            this.PedProveedorProvCondPagoTextEdit.Name = "PedProveedorProvCondPagoTextEdit";
            this.PedProveedorProvCondPagoTextEdit.Size = new System.Drawing.Size(177, 20);
            this.PedProveedorProvCondPagoTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorProvCondPagoTextEdit.TabIndex = 47;
            // 
            // PedProveedorEstadoFkTextEdit
            // 
            this.PedProveedorEstadoFkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorEstadoFk", true));
            this.PedProveedorEstadoFkTextEdit.EnterMoveNextControl = true;
            this.PedProveedorEstadoFkTextEdit.Location = new System.Drawing.Point(52, 82);
            this.PedProveedorEstadoFkTextEdit.Name = "PedProveedorEstadoFkTextEdit";
            this.PedProveedorEstadoFkTextEdit.Size = new System.Drawing.Size(268, 20);
            this.PedProveedorEstadoFkTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorEstadoFkTextEdit.TabIndex = 49;
            this.PedProveedorEstadoFkTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PedProveedorEstadoFkTextEdit_KeyUp);
            this.PedProveedorEstadoFkTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.PedProveedorEstadoFkTextEdit_Validating);
            // 
            // PedProveedorEstadoDescTextEdit
            // 
            this.PedProveedorEstadoDescTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorEstadoDesc", true));
            this.PedProveedorEstadoDescTextEdit.EnterMoveNextControl = true;
            this.PedProveedorEstadoDescTextEdit.Location = new System.Drawing.Point(362, 82);
            this.PedProveedorEstadoDescTextEdit.Name = "PedProveedorEstadoDescTextEdit";
            this.PedProveedorEstadoDescTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LightYellow;
            this.PedProveedorEstadoDescTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.PedProveedorEstadoDescTextEdit.Properties.ReadOnly = true;
            this.PedProveedorEstadoDescTextEdit.Size = new System.Drawing.Size(259, 20);
            this.PedProveedorEstadoDescTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorEstadoDescTextEdit.TabIndex = 50;
            this.PedProveedorEstadoDescTextEdit.TabStop = false;
            // 
            // PedProveedorFechaTextEdit
            // 
            this.PedProveedorFechaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorFecha", true));
            this.PedProveedorFechaTextEdit.EditValue = null;
            this.PedProveedorFechaTextEdit.EnterMoveNextControl = true;
            this.PedProveedorFechaTextEdit.Location = new System.Drawing.Point(48, 34);
            this.PedProveedorFechaTextEdit.Name = "PedProveedorFechaTextEdit";
            this.PedProveedorFechaTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PedProveedorFechaTextEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PedProveedorFechaTextEdit.Properties.Mask.EditMask = "";
            this.PedProveedorFechaTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.PedProveedorFechaTextEdit.Size = new System.Drawing.Size(126, 20);
            this.PedProveedorFechaTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorFechaTextEdit.TabIndex = 8;
            this.PedProveedorFechaTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.PedProveedorFechaTextEdit_Validating);
            // 
            // PedProveedorFechaEntradaRealTextEdit
            // 
            this.PedProveedorFechaEntradaRealTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorFechaEntradaReal", true));
            this.PedProveedorFechaEntradaRealTextEdit.EditValue = null;
            this.PedProveedorFechaEntradaRealTextEdit.EnterMoveNextControl = true;
            this.PedProveedorFechaEntradaRealTextEdit.Location = new System.Drawing.Point(125, 157);
            this.PedProveedorFechaEntradaRealTextEdit.Name = "PedProveedorFechaEntradaRealTextEdit";
            this.PedProveedorFechaEntradaRealTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LightYellow;
            this.PedProveedorFechaEntradaRealTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.PedProveedorFechaEntradaRealTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PedProveedorFechaEntradaRealTextEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PedProveedorFechaEntradaRealTextEdit.Properties.Mask.EditMask = "";
            this.PedProveedorFechaEntradaRealTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.PedProveedorFechaEntradaRealTextEdit.Properties.ReadOnly = true;
            this.PedProveedorFechaEntradaRealTextEdit.Size = new System.Drawing.Size(797, 20);
            this.PedProveedorFechaEntradaRealTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorFechaEntradaRealTextEdit.TabIndex = 52;
            this.PedProveedorFechaEntradaRealTextEdit.TabStop = false;
            // 
            // PedProveedorFechaEntradaTextEdit
            // 
            this.PedProveedorFechaEntradaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorFechaEntrada", true));
            this.PedProveedorFechaEntradaTextEdit.EditValue = null;
            this.PedProveedorFechaEntradaTextEdit.EnterMoveNextControl = true;
            this.PedProveedorFechaEntradaTextEdit.Location = new System.Drawing.Point(710, 82);
            this.PedProveedorFechaEntradaTextEdit.Name = "PedProveedorFechaEntradaTextEdit";
            this.PedProveedorFechaEntradaTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PedProveedorFechaEntradaTextEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PedProveedorFechaEntradaTextEdit.Properties.Mask.EditMask = "";
            this.PedProveedorFechaEntradaTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.PedProveedorFechaEntradaTextEdit.Size = new System.Drawing.Size(212, 20);
            this.PedProveedorFechaEntradaTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorFechaEntradaTextEdit.TabIndex = 51;
            this.PedProveedorFechaEntradaTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.PedProveedorFechaEntradaTextEdit_Validating);
            // 
            // PedProveedorNotaInternaTextEdit
            // 
            this.PedProveedorNotaInternaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpPedidoProveedorBindingSource, "PedProveedorNotaInterna", true));
            this.PedProveedorNotaInternaTextEdit.EnterMoveNextControl = true;
            this.PedProveedorNotaInternaTextEdit.Location = new System.Drawing.Point(14, 52);
            this.PedProveedorNotaInternaTextEdit.Name = "PedProveedorNotaInternaTextEdit";
            this.PedProveedorNotaInternaTextEdit.Size = new System.Drawing.Size(908, 77);
            this.PedProveedorNotaInternaTextEdit.StyleController = this.dataLayoutControl1;
            this.PedProveedorNotaInternaTextEdit.TabIndex = 48;
            // 
            // ItemForPedProveedorId
            // 
            this.ItemForPedProveedorId.Control = this.PedProveedorIdTextEdit;
            this.ItemForPedProveedorId.CustomizationFormText = "Ped Proveedor Id";
            this.ItemForPedProveedorId.Location = new System.Drawing.Point(0, 0);
            this.ItemForPedProveedorId.Name = "ItemForPedProveedorId";
            this.ItemForPedProveedorId.Text = "Ped Proveedor Id";
            this.ItemForPedProveedorId.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPedProveedorFCreacion
            // 
            this.ItemForPedProveedorFCreacion.Control = this.PedProveedorFCreacionTextEdit;
            this.ItemForPedProveedorFCreacion.CustomizationFormText = "Ped Proveedor FCreacion";
            this.ItemForPedProveedorFCreacion.Location = new System.Drawing.Point(0, 0);
            this.ItemForPedProveedorFCreacion.Name = "ItemForPedProveedorFCreacion";
            this.ItemForPedProveedorFCreacion.Text = "Ped Proveedor FCreacion";
            this.ItemForPedProveedorFCreacion.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPedProveedorFechaMod
            // 
            this.ItemForPedProveedorFechaMod.Control = this.PedProveedorFechaModTextEdit;
            this.ItemForPedProveedorFechaMod.CustomizationFormText = "Ped Proveedor Fecha Mod";
            this.ItemForPedProveedorFechaMod.Location = new System.Drawing.Point(0, 0);
            this.ItemForPedProveedorFechaMod.Name = "ItemForPedProveedorFechaMod";
            this.ItemForPedProveedorFechaMod.Text = "Ped Proveedor Fecha Mod";
            this.ItemForPedProveedorFechaMod.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPedProveedorRowVersion
            // 
            this.ItemForPedProveedorRowVersion.Control = this.PedProveedorRowVersionPictureEdit;
            this.ItemForPedProveedorRowVersion.CustomizationFormText = "Ped Proveedor Row Version";
            this.ItemForPedProveedorRowVersion.Location = new System.Drawing.Point(0, 0);
            this.ItemForPedProveedorRowVersion.Name = "ItemForPedProveedorRowVersion";
            this.ItemForPedProveedorRowVersion.Text = "Ped Proveedor Row Version";
            this.ItemForPedProveedorRowVersion.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPedProveedorPeriodo
            // 
            this.ItemForPedProveedorPeriodo.Control = this.PedProveedorPeriodoTextEdit;
            this.ItemForPedProveedorPeriodo.CustomizationFormText = "Ped Proveedor Periodo";
            this.ItemForPedProveedorPeriodo.Location = new System.Drawing.Point(0, 0);
            this.ItemForPedProveedorPeriodo.Name = "ItemForPedProveedorPeriodo";
            this.ItemForPedProveedorPeriodo.Text = "Ped Proveedor Periodo";
            this.ItemForPedProveedorPeriodo.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPedProveedorProvdescuento
            // 
            this.ItemForPedProveedorProvdescuento.Control = this.PedProveedorProvdescuentoTextEdit;
            this.ItemForPedProveedorProvdescuento.CustomizationFormText = "Ped Proveedor Provdescuento";
            this.ItemForPedProveedorProvdescuento.Location = new System.Drawing.Point(0, 0);
            this.ItemForPedProveedorProvdescuento.Name = "ItemForPedProveedorProvdescuento";
            this.ItemForPedProveedorProvdescuento.Text = "Ped Proveedor Provdescuento";
            this.ItemForPedProveedorProvdescuento.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPedProveedorProvnombre
            // 
            this.ItemForPedProveedorProvnombre.Control = this.PedProveedorProvnombreTextEdit;
            this.ItemForPedProveedorProvnombre.CustomizationFormText = "Ped Proveedor Provnombre";
            this.ItemForPedProveedorProvnombre.Location = new System.Drawing.Point(0, 0);
            this.ItemForPedProveedorProvnombre.Name = "ItemForPedProveedorProvnombre";
            this.ItemForPedProveedorProvnombre.Text = "Ped Proveedor Provnombre";
            this.ItemForPedProveedorProvnombre.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPedProveedorProvtipoCalle
            // 
            this.ItemForPedProveedorProvtipoCalle.Control = this.PedProveedorProvtipoCalleTextEdit;
            this.ItemForPedProveedorProvtipoCalle.CustomizationFormText = "Ped Proveedor Provtipo Calle";
            this.ItemForPedProveedorProvtipoCalle.Location = new System.Drawing.Point(0, 0);
            this.ItemForPedProveedorProvtipoCalle.Name = "ItemForPedProveedorProvtipoCalle";
            this.ItemForPedProveedorProvtipoCalle.Text = "Ped Proveedor Provtipo Calle";
            this.ItemForPedProveedorProvtipoCalle.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPedProveedorProvcalle
            // 
            this.ItemForPedProveedorProvcalle.Control = this.PedProveedorProvcalleTextEdit;
            this.ItemForPedProveedorProvcalle.CustomizationFormText = "Ped Proveedor Provcalle";
            this.ItemForPedProveedorProvcalle.Location = new System.Drawing.Point(0, 0);
            this.ItemForPedProveedorProvcalle.Name = "ItemForPedProveedorProvcalle";
            this.ItemForPedProveedorProvcalle.Text = "Ped Proveedor Provcalle";
            this.ItemForPedProveedorProvcalle.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPedProveedorProvlocalidad
            // 
            this.ItemForPedProveedorProvlocalidad.Control = this.PedProveedorProvlocalidadTextEdit;
            this.ItemForPedProveedorProvlocalidad.CustomizationFormText = "Ped Proveedor Provlocalidad";
            this.ItemForPedProveedorProvlocalidad.Location = new System.Drawing.Point(0, 0);
            this.ItemForPedProveedorProvlocalidad.Name = "ItemForPedProveedorProvlocalidad";
            this.ItemForPedProveedorProvlocalidad.Text = "Ped Proveedor Provlocalidad";
            this.ItemForPedProveedorProvlocalidad.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPedProveedorProvprovincia
            // 
            this.ItemForPedProveedorProvprovincia.Control = this.PedProveedorProvprovinciaTextEdit;
            this.ItemForPedProveedorProvprovincia.CustomizationFormText = "Ped Proveedor Provprovincia";
            this.ItemForPedProveedorProvprovincia.Location = new System.Drawing.Point(0, 0);
            this.ItemForPedProveedorProvprovincia.Name = "ItemForPedProveedorProvprovincia";
            this.ItemForPedProveedorProvprovincia.Text = "Ped Proveedor Provprovincia";
            this.ItemForPedProveedorProvprovincia.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPedProveedorProvpais
            // 
            this.ItemForPedProveedorProvpais.Control = this.PedProveedorProvpaisTextEdit;
            this.ItemForPedProveedorProvpais.CustomizationFormText = "Ped Proveedor Provpais";
            this.ItemForPedProveedorProvpais.Location = new System.Drawing.Point(0, 0);
            this.ItemForPedProveedorProvpais.Name = "ItemForPedProveedorProvpais";
            this.ItemForPedProveedorProvpais.Text = "Ped Proveedor Provpais";
            this.ItemForPedProveedorProvpais.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPedProveedorProvoLocalidad
            // 
            this.ItemForPedProveedorProvoLocalidad.Control = this.PedProveedorProvoLocalidadTextEdit;
            this.ItemForPedProveedorProvoLocalidad.CustomizationFormText = "Ped Proveedor Provo Localidad";
            this.ItemForPedProveedorProvoLocalidad.Location = new System.Drawing.Point(0, 0);
            this.ItemForPedProveedorProvoLocalidad.Name = "ItemForPedProveedorProvoLocalidad";
            this.ItemForPedProveedorProvoLocalidad.Text = "Ped Proveedor Provo Localidad";
            this.ItemForPedProveedorProvoLocalidad.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPedProveedorProvcodPostal
            // 
            this.ItemForPedProveedorProvcodPostal.Control = this.PedProveedorProvcodPostalTextEdit;
            this.ItemForPedProveedorProvcodPostal.CustomizationFormText = "Ped Proveedor Provcod Postal";
            this.ItemForPedProveedorProvcodPostal.Location = new System.Drawing.Point(0, 0);
            this.ItemForPedProveedorProvcodPostal.Name = "ItemForPedProveedorProvcodPostal";
            this.ItemForPedProveedorProvcodPostal.Text = "Ped Proveedor Provcod Postal";
            this.ItemForPedProveedorProvcodPostal.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPedProveedorActivo
            // 
            this.ItemForPedProveedorActivo.Control = this.PedProveedorActivoTextEdit;
            this.ItemForPedProveedorActivo.CustomizationFormText = "Ped Proveedor Activo";
            this.ItemForPedProveedorActivo.Location = new System.Drawing.Point(396, 288);
            this.ItemForPedProveedorActivo.Name = "ItemForPedProveedorActivo";
            this.ItemForPedProveedorActivo.Size = new System.Drawing.Size(397, 408);
            this.ItemForPedProveedorActivo.Text = "Ped Proveedor Activo";
            this.ItemForPedProveedorActivo.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPedProveedorUserAlta
            // 
            this.ItemForPedProveedorUserAlta.Control = this.PedProveedorUserAltaTextEdit;
            this.ItemForPedProveedorUserAlta.CustomizationFormText = "Ped Proveedor User Alta";
            this.ItemForPedProveedorUserAlta.Location = new System.Drawing.Point(0, 144);
            this.ItemForPedProveedorUserAlta.Name = "ItemForPedProveedorUserAlta";
            this.ItemForPedProveedorUserAlta.Size = new System.Drawing.Size(980, 24);
            this.ItemForPedProveedorUserAlta.Text = "Ped Proveedor User Alta";
            this.ItemForPedProveedorUserAlta.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPedProveedorProvtipoIdentificacion
            // 
            this.ItemForPedProveedorProvtipoIdentificacion.Control = this.PedProveedorProvtipoIdentificacionTextEdit;
            this.ItemForPedProveedorProvtipoIdentificacion.CustomizationFormText = "CIF/NIF";
            this.ItemForPedProveedorProvtipoIdentificacion.Location = new System.Drawing.Point(0, 144);
            this.ItemForPedProveedorProvtipoIdentificacion.Name = "ItemForPedProveedorProvtipoIdentificacion";
            this.ItemForPedProveedorProvtipoIdentificacion.Size = new System.Drawing.Size(452, 24);
            this.ItemForPedProveedorProvtipoIdentificacion.Text = "CIF/NIF";
            this.ItemForPedProveedorProvtipoIdentificacion.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPedProveedorProvidentificacionFiscal
            // 
            this.ItemForPedProveedorProvidentificacionFiscal.Control = this.PedProveedorProvidentificacionFiscalTextEdit;
            this.ItemForPedProveedorProvidentificacionFiscal.CustomizationFormText = "CIF/NIF";
            this.ItemForPedProveedorProvidentificacionFiscal.Location = new System.Drawing.Point(0, 192);
            this.ItemForPedProveedorProvidentificacionFiscal.Name = "ItemForPedProveedorProvidentificacionFiscal";
            this.ItemForPedProveedorProvidentificacionFiscal.Size = new System.Drawing.Size(226, 120);
            this.ItemForPedProveedorProvidentificacionFiscal.Text = "CIF/NIF";
            this.ItemForPedProveedorProvidentificacionFiscal.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForPedProveedorEjercicio
            // 
            this.ItemForPedProveedorEjercicio.Control = this.PedProveedorEjercicioTextEdit;
            this.ItemForPedProveedorEjercicio.CustomizationFormText = "Ejercicio";
            this.ItemForPedProveedorEjercicio.Location = new System.Drawing.Point(284, 0);
            this.ItemForPedProveedorEjercicio.Name = "ItemForPedProveedorEjercicio";
            this.ItemForPedProveedorEjercicio.Size = new System.Drawing.Size(389, 24);
            this.ItemForPedProveedorEjercicio.Text = "Ejercicio";
            this.ItemForPedProveedorEjercicio.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorEjercicio.TextSize = new System.Drawing.Size(39, 13);
            this.ItemForPedProveedorEjercicio.TextToControlDistance = 12;
            // 
            // ItemForPedProveedorNumPedProveedor
            // 
            this.ItemForPedProveedorNumPedProveedor.Control = this.PedProveedorNumPedProveedorTextEdit;
            this.ItemForPedProveedorNumPedProveedor.CustomizationFormText = "Num. Pedido";
            this.ItemForPedProveedorNumPedProveedor.Location = new System.Drawing.Point(0, 48);
            this.ItemForPedProveedorNumPedProveedor.Name = "ItemForPedProveedorNumPedProveedor";
            this.ItemForPedProveedorNumPedProveedor.Size = new System.Drawing.Size(673, 24);
            this.ItemForPedProveedorNumPedProveedor.Text = "Num. Pedido";
            this.ItemForPedProveedorNumPedProveedor.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorNumPedProveedor.TextSize = new System.Drawing.Size(60, 13);
            this.ItemForPedProveedorNumPedProveedor.TextToControlDistance = 5;
            // 
            // autoGeneratedGroup1
            // 
            this.autoGeneratedGroup1.AllowDrawBackground = false;
            this.autoGeneratedGroup1.CustomizationFormText = "autoGeneratedGroup1";
            this.autoGeneratedGroup1.GroupBordersVisible = false;
            this.autoGeneratedGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPedProveedorProvbanco,
            this.ItemForPedProveedorStatusFacturado,
            this.ItemForPedProveedorFechaFactura,
            this.ItemForPedProveedorFechaUserFactura,
            this.ItemForPedProveedorFpago,
            this.ItemForPedProveedorPagado,
            this.ItemForPedProveedorRE,
            this.ItemForPedProveedorFactProveedor,
            this.ItemForPedProveedorUserFactura,
            this.ItemForPedProveedorFVencimiento,
            this.ItemForPedProveedorPortes,
            this.ItemForPedProveedorProvCondPago});
            this.autoGeneratedGroup1.Location = new System.Drawing.Point(0, 0);
            this.autoGeneratedGroup1.Name = "autoGeneratedGroup1";
            this.autoGeneratedGroup1.Size = new System.Drawing.Size(673, 147);
            // 
            // ItemForPedProveedorProvbanco
            // 
            this.ItemForPedProveedorProvbanco.Control = this.PedProveedorProvbancoTextEdit;
            this.ItemForPedProveedorProvbanco.CustomizationFormText = "Ped Proveedor Provbanco";
            this.ItemForPedProveedorProvbanco.Location = new System.Drawing.Point(0, 0);
            this.ItemForPedProveedorProvbanco.Name = "ItemForPedProveedorProvbanco";
            this.ItemForPedProveedorProvbanco.Size = new System.Drawing.Size(336, 24);
            this.ItemForPedProveedorProvbanco.Text = "Ped Proveedor Provbanco";
            this.ItemForPedProveedorProvbanco.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorProvbanco.TextSize = new System.Drawing.Size(125, 13);
            this.ItemForPedProveedorProvbanco.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorStatusFacturado
            // 
            this.ItemForPedProveedorStatusFacturado.Control = this.PedProveedorStatusFacturadoTextEdit;
            this.ItemForPedProveedorStatusFacturado.CustomizationFormText = "Ped Proveedor Status Facturado";
            this.ItemForPedProveedorStatusFacturado.Location = new System.Drawing.Point(0, 24);
            this.ItemForPedProveedorStatusFacturado.Name = "ItemForPedProveedorStatusFacturado";
            this.ItemForPedProveedorStatusFacturado.Size = new System.Drawing.Size(336, 24);
            this.ItemForPedProveedorStatusFacturado.Text = "Ped Proveedor Status Facturado";
            this.ItemForPedProveedorStatusFacturado.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorStatusFacturado.TextSize = new System.Drawing.Size(157, 13);
            this.ItemForPedProveedorStatusFacturado.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorFechaFactura
            // 
            this.ItemForPedProveedorFechaFactura.Control = this.PedProveedorFechaFacturaTextEdit;
            this.ItemForPedProveedorFechaFactura.CustomizationFormText = "Ped Proveedor Fecha Factura";
            this.ItemForPedProveedorFechaFactura.Location = new System.Drawing.Point(0, 48);
            this.ItemForPedProveedorFechaFactura.Name = "ItemForPedProveedorFechaFactura";
            this.ItemForPedProveedorFechaFactura.Size = new System.Drawing.Size(336, 24);
            this.ItemForPedProveedorFechaFactura.Text = "Ped Proveedor Fecha Factura";
            this.ItemForPedProveedorFechaFactura.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorFechaFactura.TextSize = new System.Drawing.Size(143, 13);
            this.ItemForPedProveedorFechaFactura.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorFechaUserFactura
            // 
            this.ItemForPedProveedorFechaUserFactura.Control = this.PedProveedorFechaUserFacturaTextEdit;
            this.ItemForPedProveedorFechaUserFactura.CustomizationFormText = "Ped Proveedor Fecha User Factura";
            this.ItemForPedProveedorFechaUserFactura.Location = new System.Drawing.Point(0, 72);
            this.ItemForPedProveedorFechaUserFactura.Name = "ItemForPedProveedorFechaUserFactura";
            this.ItemForPedProveedorFechaUserFactura.Size = new System.Drawing.Size(336, 24);
            this.ItemForPedProveedorFechaUserFactura.Text = "Ped Proveedor Fecha User Factura";
            this.ItemForPedProveedorFechaUserFactura.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorFechaUserFactura.TextSize = new System.Drawing.Size(168, 13);
            this.ItemForPedProveedorFechaUserFactura.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorFpago
            // 
            this.ItemForPedProveedorFpago.Control = this.PedProveedorFpagoTextEdit;
            this.ItemForPedProveedorFpago.CustomizationFormText = "Ped Proveedor Fpago";
            this.ItemForPedProveedorFpago.Location = new System.Drawing.Point(0, 96);
            this.ItemForPedProveedorFpago.Name = "ItemForPedProveedorFpago";
            this.ItemForPedProveedorFpago.Size = new System.Drawing.Size(336, 24);
            this.ItemForPedProveedorFpago.Text = "Ped Proveedor Fpago";
            this.ItemForPedProveedorFpago.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorFpago.TextSize = new System.Drawing.Size(104, 13);
            this.ItemForPedProveedorFpago.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorPagado
            // 
            this.ItemForPedProveedorPagado.Control = this.PedProveedorPagadoTextEdit;
            this.ItemForPedProveedorPagado.CustomizationFormText = "Ped Proveedor Pagado";
            this.ItemForPedProveedorPagado.Location = new System.Drawing.Point(0, 120);
            this.ItemForPedProveedorPagado.Name = "ItemForPedProveedorPagado";
            this.ItemForPedProveedorPagado.Size = new System.Drawing.Size(336, 27);
            this.ItemForPedProveedorPagado.Text = "Ped Proveedor Pagado";
            this.ItemForPedProveedorPagado.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorPagado.TextSize = new System.Drawing.Size(110, 13);
            this.ItemForPedProveedorPagado.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorRE
            // 
            this.ItemForPedProveedorRE.Control = this.PedProveedorRETextEdit;
            this.ItemForPedProveedorRE.CustomizationFormText = "Ped Proveedor RE";
            this.ItemForPedProveedorRE.Location = new System.Drawing.Point(336, 0);
            this.ItemForPedProveedorRE.Name = "ItemForPedProveedorRE";
            this.ItemForPedProveedorRE.Size = new System.Drawing.Size(337, 24);
            this.ItemForPedProveedorRE.Text = "Ped Proveedor RE";
            this.ItemForPedProveedorRE.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorRE.TextSize = new System.Drawing.Size(87, 13);
            this.ItemForPedProveedorRE.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorFactProveedor
            // 
            this.ItemForPedProveedorFactProveedor.Control = this.PedProveedorFactProveedorTextEdit;
            this.ItemForPedProveedorFactProveedor.CustomizationFormText = "Ped Proveedor Fact Proveedor";
            this.ItemForPedProveedorFactProveedor.Location = new System.Drawing.Point(336, 24);
            this.ItemForPedProveedorFactProveedor.Name = "ItemForPedProveedorFactProveedor";
            this.ItemForPedProveedorFactProveedor.Size = new System.Drawing.Size(337, 24);
            this.ItemForPedProveedorFactProveedor.Text = "Ped Proveedor Fact Proveedor";
            this.ItemForPedProveedorFactProveedor.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorFactProveedor.TextSize = new System.Drawing.Size(148, 13);
            this.ItemForPedProveedorFactProveedor.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorUserFactura
            // 
            this.ItemForPedProveedorUserFactura.Control = this.PedProveedorUserFacturaTextEdit;
            this.ItemForPedProveedorUserFactura.CustomizationFormText = "Ped Proveedor User Factura";
            this.ItemForPedProveedorUserFactura.Location = new System.Drawing.Point(336, 48);
            this.ItemForPedProveedorUserFactura.Name = "ItemForPedProveedorUserFactura";
            this.ItemForPedProveedorUserFactura.Size = new System.Drawing.Size(337, 24);
            this.ItemForPedProveedorUserFactura.Text = "Ped Proveedor User Factura";
            this.ItemForPedProveedorUserFactura.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorUserFactura.TextSize = new System.Drawing.Size(136, 13);
            this.ItemForPedProveedorUserFactura.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorFVencimiento
            // 
            this.ItemForPedProveedorFVencimiento.Control = this.PedProveedorFVencimientoTextEdit;
            this.ItemForPedProveedorFVencimiento.CustomizationFormText = "Ped Proveedor FVencimiento";
            this.ItemForPedProveedorFVencimiento.Location = new System.Drawing.Point(336, 72);
            this.ItemForPedProveedorFVencimiento.Name = "ItemForPedProveedorFVencimiento";
            this.ItemForPedProveedorFVencimiento.Size = new System.Drawing.Size(337, 24);
            this.ItemForPedProveedorFVencimiento.Text = "Ped Proveedor FVencimiento";
            this.ItemForPedProveedorFVencimiento.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorFVencimiento.TextSize = new System.Drawing.Size(137, 13);
            this.ItemForPedProveedorFVencimiento.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorPortes
            // 
            this.ItemForPedProveedorPortes.Control = this.PedProveedorPortesTextEdit;
            this.ItemForPedProveedorPortes.CustomizationFormText = "Ped Proveedor Portes";
            this.ItemForPedProveedorPortes.Location = new System.Drawing.Point(336, 96);
            this.ItemForPedProveedorPortes.Name = "ItemForPedProveedorPortes";
            this.ItemForPedProveedorPortes.Size = new System.Drawing.Size(337, 24);
            this.ItemForPedProveedorPortes.Text = "Ped Proveedor Portes";
            this.ItemForPedProveedorPortes.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorPortes.TextSize = new System.Drawing.Size(105, 13);
            this.ItemForPedProveedorPortes.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorProvCondPago
            // 
            this.ItemForPedProveedorProvCondPago.Control = this.PedProveedorProvCondPagoTextEdit;
            this.ItemForPedProveedorProvCondPago.CustomizationFormText = "Ped Proveedor Prov Cond Pago";
            this.ItemForPedProveedorProvCondPago.Location = new System.Drawing.Point(336, 120);
            this.ItemForPedProveedorProvCondPago.Name = "ItemForPedProveedorProvCondPago";
            this.ItemForPedProveedorProvCondPago.Size = new System.Drawing.Size(337, 27);
            this.ItemForPedProveedorProvCondPago.Text = "Ped Proveedor Prov Cond Pago";
            this.ItemForPedProveedorProvCondPago.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorProvCondPago.TextSize = new System.Drawing.Size(151, 13);
            this.ItemForPedProveedorProvCondPago.TextToControlDistance = 5;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AllowDrawBackground = false;
            this.layoutControlGroup4.CustomizationFormText = "autoGeneratedGroup2";
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "autoGeneratedGroup2";
            this.layoutControlGroup4.Size = new System.Drawing.Size(673, 147);
            this.layoutControlGroup4.Text = "Registros";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(936, 191);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.autoGeneratedGroup0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(936, 191);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.autoGeneratedGroup0,
            this.layoutControlGroup2});
            // 
            // autoGeneratedGroup0
            // 
            this.autoGeneratedGroup0.AllowDrawBackground = false;
            this.autoGeneratedGroup0.CustomizationFormText = "Pedido";
            this.autoGeneratedGroup0.GroupBordersVisible = false;
            this.autoGeneratedGroup0.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPedProveedorNum,
            this.ItemForPedProveedorCodProveedor,
            this.ItemForPedProveedorProvrazonSocial,
            this.ItemForPedProveedorEstadoFk,
            this.ItemForPedProveedorEstadoDesc,
            this.ItemForPedProveedorProvtelefono1,
            this.ItemForPedProveedorBaseImp,
            this.ItemForPedProveedorIVA,
            this.ItemForPedProveedorPorcDcto,
            this.ItemForPedProveedorImporte,
            this.ItemForPedProveedorProvemail,
            this.ItemForPedProveedorSerie,
            this.ItemForPedProveedorFecha,
            this.ItemForPedProveedorFechaEntrada});
            this.autoGeneratedGroup0.Location = new System.Drawing.Point(0, 0);
            this.autoGeneratedGroup0.Name = "autoGeneratedGroup0";
            this.autoGeneratedGroup0.Size = new System.Drawing.Size(912, 147);
            this.autoGeneratedGroup0.Text = "Pedido";
            // 
            // ItemForPedProveedorNum
            // 
            this.ItemForPedProveedorNum.Control = this.PedProveedorNumTextEdit;
            this.ItemForPedProveedorNum.CustomizationFormText = "Num";
            this.ItemForPedProveedorNum.Location = new System.Drawing.Point(276, 0);
            this.ItemForPedProveedorNum.Name = "ItemForPedProveedorNum";
            this.ItemForPedProveedorNum.Size = new System.Drawing.Size(636, 24);
            this.ItemForPedProveedorNum.Text = "Num";
            this.ItemForPedProveedorNum.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorNum.TextSize = new System.Drawing.Size(21, 13);
            this.ItemForPedProveedorNum.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorCodProveedor
            // 
            this.ItemForPedProveedorCodProveedor.Control = this.PedProveedorCodProveedorTextEdit;
            this.ItemForPedProveedorCodProveedor.CustomizationFormText = "Cod.Proveedor";
            this.ItemForPedProveedorCodProveedor.Location = new System.Drawing.Point(0, 24);
            this.ItemForPedProveedorCodProveedor.Name = "ItemForPedProveedorCodProveedor";
            this.ItemForPedProveedorCodProveedor.Size = new System.Drawing.Size(310, 24);
            this.ItemForPedProveedorCodProveedor.Text = "Cod.Proveedor";
            this.ItemForPedProveedorCodProveedor.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorCodProveedor.TextSize = new System.Drawing.Size(73, 13);
            this.ItemForPedProveedorCodProveedor.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorProvrazonSocial
            // 
            this.ItemForPedProveedorProvrazonSocial.Control = this.PedProveedorProvrazonSocialTextEdit;
            this.ItemForPedProveedorProvrazonSocial.CustomizationFormText = "Proveedor";
            this.ItemForPedProveedorProvrazonSocial.Location = new System.Drawing.Point(310, 24);
            this.ItemForPedProveedorProvrazonSocial.Name = "ItemForPedProveedorProvrazonSocial";
            this.ItemForPedProveedorProvrazonSocial.Size = new System.Drawing.Size(602, 24);
            this.ItemForPedProveedorProvrazonSocial.Text = "Proveedor";
            this.ItemForPedProveedorProvrazonSocial.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorProvrazonSocial.TextSize = new System.Drawing.Size(50, 13);
            this.ItemForPedProveedorProvrazonSocial.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorEstadoFk
            // 
            this.ItemForPedProveedorEstadoFk.Control = this.PedProveedorEstadoFkTextEdit;
            this.ItemForPedProveedorEstadoFk.CustomizationFormText = "Estado";
            this.ItemForPedProveedorEstadoFk.Location = new System.Drawing.Point(0, 48);
            this.ItemForPedProveedorEstadoFk.Name = "ItemForPedProveedorEstadoFk";
            this.ItemForPedProveedorEstadoFk.Size = new System.Drawing.Size(310, 24);
            this.ItemForPedProveedorEstadoFk.Text = "Estado";
            this.ItemForPedProveedorEstadoFk.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorEstadoFk.TextSize = new System.Drawing.Size(33, 13);
            this.ItemForPedProveedorEstadoFk.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorEstadoDesc
            // 
            this.ItemForPedProveedorEstadoDesc.Control = this.PedProveedorEstadoDescTextEdit;
            this.ItemForPedProveedorEstadoDesc.CustomizationFormText = "Estado";
            this.ItemForPedProveedorEstadoDesc.Location = new System.Drawing.Point(310, 48);
            this.ItemForPedProveedorEstadoDesc.Name = "ItemForPedProveedorEstadoDesc";
            this.ItemForPedProveedorEstadoDesc.Size = new System.Drawing.Size(301, 24);
            this.ItemForPedProveedorEstadoDesc.Text = "Estado";
            this.ItemForPedProveedorEstadoDesc.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorEstadoDesc.TextSize = new System.Drawing.Size(33, 13);
            this.ItemForPedProveedorEstadoDesc.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorProvtelefono1
            // 
            this.ItemForPedProveedorProvtelefono1.Control = this.PedProveedorProvtelefono1TextEdit;
            this.ItemForPedProveedorProvtelefono1.CustomizationFormText = "Telef";
            this.ItemForPedProveedorProvtelefono1.Location = new System.Drawing.Point(0, 72);
            this.ItemForPedProveedorProvtelefono1.Name = "ItemForPedProveedorProvtelefono1";
            this.ItemForPedProveedorProvtelefono1.Size = new System.Drawing.Size(455, 24);
            this.ItemForPedProveedorProvtelefono1.Text = "Telef";
            this.ItemForPedProveedorProvtelefono1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorProvtelefono1.TextSize = new System.Drawing.Size(25, 13);
            this.ItemForPedProveedorProvtelefono1.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorBaseImp
            // 
            this.ItemForPedProveedorBaseImp.Control = this.PedProveedorBaseImpTextEdit;
            this.ItemForPedProveedorBaseImp.CustomizationFormText = "Base Imponible";
            this.ItemForPedProveedorBaseImp.Location = new System.Drawing.Point(0, 96);
            this.ItemForPedProveedorBaseImp.Name = "ItemForPedProveedorBaseImp";
            this.ItemForPedProveedorBaseImp.Size = new System.Drawing.Size(178, 51);
            this.ItemForPedProveedorBaseImp.Text = "Base Imponible";
            this.ItemForPedProveedorBaseImp.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorBaseImp.TextSize = new System.Drawing.Size(72, 13);
            this.ItemForPedProveedorBaseImp.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorIVA
            // 
            this.ItemForPedProveedorIVA.Control = this.PedProveedorIVATextEdit;
            this.ItemForPedProveedorIVA.CustomizationFormText = "Cuota IVA";
            this.ItemForPedProveedorIVA.Location = new System.Drawing.Point(281, 96);
            this.ItemForPedProveedorIVA.Name = "ItemForPedProveedorIVA";
            this.ItemForPedProveedorIVA.Size = new System.Drawing.Size(160, 51);
            this.ItemForPedProveedorIVA.Text = "Cuota IVA";
            this.ItemForPedProveedorIVA.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorIVA.TextSize = new System.Drawing.Size(49, 13);
            this.ItemForPedProveedorIVA.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorPorcDcto
            // 
            this.ItemForPedProveedorPorcDcto.Control = this.PedProveedorPorcDctoTextEdit;
            this.ItemForPedProveedorPorcDcto.CustomizationFormText = "Dto";
            this.ItemForPedProveedorPorcDcto.Location = new System.Drawing.Point(178, 96);
            this.ItemForPedProveedorPorcDcto.Name = "ItemForPedProveedorPorcDcto";
            this.ItemForPedProveedorPorcDcto.Size = new System.Drawing.Size(103, 51);
            this.ItemForPedProveedorPorcDcto.Text = "Dto";
            this.ItemForPedProveedorPorcDcto.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorPorcDcto.TextSize = new System.Drawing.Size(17, 13);
            this.ItemForPedProveedorPorcDcto.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorImporte
            // 
            this.ItemForPedProveedorImporte.Control = this.PedProveedorImporteTextEdit;
            this.ItemForPedProveedorImporte.CustomizationFormText = "Importe";
            this.ItemForPedProveedorImporte.Location = new System.Drawing.Point(441, 96);
            this.ItemForPedProveedorImporte.Name = "ItemForPedProveedorImporte";
            this.ItemForPedProveedorImporte.Size = new System.Drawing.Size(471, 51);
            this.ItemForPedProveedorImporte.Text = "Importe";
            this.ItemForPedProveedorImporte.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorImporte.TextSize = new System.Drawing.Size(38, 13);
            this.ItemForPedProveedorImporte.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorProvemail
            // 
            this.ItemForPedProveedorProvemail.Control = this.PedProveedorProvemailTextEdit;
            this.ItemForPedProveedorProvemail.CustomizationFormText = "email";
            this.ItemForPedProveedorProvemail.Location = new System.Drawing.Point(455, 72);
            this.ItemForPedProveedorProvemail.Name = "ItemForPedProveedorProvemail";
            this.ItemForPedProveedorProvemail.Size = new System.Drawing.Size(457, 24);
            this.ItemForPedProveedorProvemail.Text = "email";
            this.ItemForPedProveedorProvemail.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorProvemail.TextSize = new System.Drawing.Size(24, 13);
            this.ItemForPedProveedorProvemail.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorSerie
            // 
            this.ItemForPedProveedorSerie.Control = this.PedProveedorSerieTextEdit;
            this.ItemForPedProveedorSerie.CustomizationFormText = "Serie";
            this.ItemForPedProveedorSerie.Location = new System.Drawing.Point(164, 0);
            this.ItemForPedProveedorSerie.Name = "ItemForPedProveedorSerie";
            this.ItemForPedProveedorSerie.Size = new System.Drawing.Size(112, 24);
            this.ItemForPedProveedorSerie.Text = "Serie";
            this.ItemForPedProveedorSerie.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorSerie.TextSize = new System.Drawing.Size(24, 13);
            this.ItemForPedProveedorSerie.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorFecha
            // 
            this.ItemForPedProveedorFecha.Control = this.PedProveedorFechaTextEdit;
            this.ItemForPedProveedorFecha.CustomizationFormText = "Fecha";
            this.ItemForPedProveedorFecha.Location = new System.Drawing.Point(0, 0);
            this.ItemForPedProveedorFecha.Name = "ItemForPedProveedorFecha";
            this.ItemForPedProveedorFecha.Size = new System.Drawing.Size(164, 24);
            this.ItemForPedProveedorFecha.Text = "Fecha";
            this.ItemForPedProveedorFecha.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorFecha.TextSize = new System.Drawing.Size(29, 13);
            this.ItemForPedProveedorFecha.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorFechaEntrada
            // 
            this.ItemForPedProveedorFechaEntrada.Control = this.PedProveedorFechaEntradaTextEdit;
            this.ItemForPedProveedorFechaEntrada.CustomizationFormText = "Ped Proveedor Fecha Entrada";
            this.ItemForPedProveedorFechaEntrada.Location = new System.Drawing.Point(611, 48);
            this.ItemForPedProveedorFechaEntrada.Name = "ItemForPedProveedorFechaEntrada";
            this.ItemForPedProveedorFechaEntrada.Size = new System.Drawing.Size(301, 24);
            this.ItemForPedProveedorFechaEntrada.Text = "Entrada prevista";
            this.ItemForPedProveedorFechaEntrada.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorFechaEntrada.TextSize = new System.Drawing.Size(80, 13);
            this.ItemForPedProveedorFechaEntrada.TextToControlDistance = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPedProveedorNotaInterna,
            this.ItemForPedProveedorUserMod,
            this.ItemForPedProveedorFechaEntradaReal});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(912, 147);
            this.layoutControlGroup2.Text = "Datos de interés";
            // 
            // ItemForPedProveedorNotaInterna
            // 
            this.ItemForPedProveedorNotaInterna.Control = this.PedProveedorNotaInternaTextEdit;
            this.ItemForPedProveedorNotaInterna.CustomizationFormText = "Ped Proveedor Nota Interna";
            this.ItemForPedProveedorNotaInterna.Location = new System.Drawing.Point(0, 0);
            this.ItemForPedProveedorNotaInterna.Name = "ItemForPedProveedorNotaInterna";
            this.ItemForPedProveedorNotaInterna.Size = new System.Drawing.Size(912, 99);
            this.ItemForPedProveedorNotaInterna.Text = "Notas internas";
            this.ItemForPedProveedorNotaInterna.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorNotaInterna.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPedProveedorNotaInterna.TextSize = new System.Drawing.Size(70, 13);
            this.ItemForPedProveedorNotaInterna.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorUserMod
            // 
            this.ItemForPedProveedorUserMod.Control = this.PedProveedorUserModTextEdit;
            this.ItemForPedProveedorUserMod.CustomizationFormText = "Ped Proveedor User Mod";
            this.ItemForPedProveedorUserMod.Location = new System.Drawing.Point(0, 99);
            this.ItemForPedProveedorUserMod.Name = "ItemForPedProveedorUserMod";
            this.ItemForPedProveedorUserMod.Size = new System.Drawing.Size(912, 24);
            this.ItemForPedProveedorUserMod.Text = "Modificado por";
            this.ItemForPedProveedorUserMod.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorUserMod.TextSize = new System.Drawing.Size(70, 13);
            this.ItemForPedProveedorUserMod.TextToControlDistance = 5;
            // 
            // ItemForPedProveedorFechaEntradaReal
            // 
            this.ItemForPedProveedorFechaEntradaReal.Control = this.PedProveedorFechaEntradaRealTextEdit;
            this.ItemForPedProveedorFechaEntradaReal.CustomizationFormText = "Ped Proveedor Fecha Entrada Real";
            this.ItemForPedProveedorFechaEntradaReal.Location = new System.Drawing.Point(0, 123);
            this.ItemForPedProveedorFechaEntradaReal.Name = "ItemForPedProveedorFechaEntradaReal";
            this.ItemForPedProveedorFechaEntradaReal.Size = new System.Drawing.Size(912, 24);
            this.ItemForPedProveedorFechaEntradaReal.Text = "Fecha de entrada real";
            this.ItemForPedProveedorFechaEntradaReal.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPedProveedorFechaEntradaReal.TextSize = new System.Drawing.Size(106, 13);
            this.ItemForPedProveedorFechaEntradaReal.TextToControlDistance = 5;
            // 
            // erpPedProvLineasCollectionByPPLineaPEDProveedorFkBindingSource
            // 
            this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkBindingSource.DataMember = "ErpPedProvLineasCollectionByPPLineaPEDProveedorFk";
            this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkBindingSource.DataSource = this.erpPedidoProveedorBindingSource;
            // 
            // erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl
            // 
            this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl.ContextMenuStrip = this.contextMenuStrip1;
            this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl.DataSource = this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkBindingSource1;
            this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl.Location = new System.Drawing.Point(0, 216);
            this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl.MainView = this.gridView1;
            this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl.Name = "erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl";
            this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl.Size = new System.Drawing.Size(936, 296);
            this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl.TabIndex = 10;
            this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl.EditorKeyUp += new System.Windows.Forms.KeyEventHandler(this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl_EditorKeyUp);
            this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl.ContextMenuStripChanged += new System.EventHandler(this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl_ContextMenuStripChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eliminarLineasSeleccionadasToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(227, 26);
            // 
            // eliminarLineasSeleccionadasToolStripMenuItem
            // 
            this.eliminarLineasSeleccionadasToolStripMenuItem.Name = "eliminarLineasSeleccionadasToolStripMenuItem";
            this.eliminarLineasSeleccionadasToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.eliminarLineasSeleccionadasToolStripMenuItem.Text = "Eliminar lineas seleccionadas";
            this.eliminarLineasSeleccionadasToolStripMenuItem.Click += new System.EventHandler(this.eliminarLineasSeleccionadasToolStripMenuItem_Click);
            // 
            // erpPedProvLineasCollectionByPPLineaPEDProveedorFkBindingSource1
            // 
            this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkBindingSource1.DataMember = "ErpPedProvLineasCollectionByPPLineaPEDProveedorFk";
            this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkBindingSource1.DataSource = this.erpPedidoProveedorBindingSource;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPPLineaId,
            this.colPPLineaPEDProveedorFk,
            this.colPPLineaCodArticulo,
            this.colPPLineaAtributo1,
            this.colPPLineaAtributo2,
            this.colPPLineaCaracteristica1,
            this.colPPLineaCaracteristica2,
            this.colPPLineaLoteProducto,
            this.colPPLineaPrecio,
            this.colPPLineaCantidad,
            this.colPPLineaPorcDto,
            this.colPPLineaPorcIVA,
            this.colPPLineaTotal,
            this.colPPLineaCodAlmacen,
            this.colPPLineaRowVersion,
            this.colPPLineaFechaCaducidad,
            this.colPPLineaMovimientoFk,
            this.colPPLineaDctoLineal,
            this.colPPLineaArticuloDescripcion,
            this.colPPLineaProdatributo1Nombre,
            this.colPPLineaProdatributo2Nombre,
            this.colPPLineaProdCaracteristica1Nombre,
            this.colPPLineaProdCaracteristica2Nombre,
            this.colPPLineaProdcodFamilia,
            this.colPPLineaProdFamiliaDescripcion,
            this.colPPLineaAlmacenNombre,
            this.colPPLineaProdcaduca,
            this.colPPLineaProdlote,
            this.colPPLineaProdtallaColor,
            this.colPPLineaOrden,
            this.colPPLineaProdNumSerie,
            this.colPPLineaPdteRecibir,
            this.colPPLineaRefProveedor,
            this.colPPLineaRecibido,
            this.colPPLineaCuotaIva,
            this.colPPLineaCuotaIvaTotal,
            this.colPPLineaPrecioIva,
            this.colPPLineaTotalIva});
            this.gridView1.GridControl = this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl;
            this.gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            // 
            // colPPLineaId
            // 
            this.colPPLineaId.FieldName = "PPLineaId";
            this.colPPLineaId.Name = "colPPLineaId";
            // 
            // colPPLineaPEDProveedorFk
            // 
            this.colPPLineaPEDProveedorFk.FieldName = "PPLineaPEDProveedorFk";
            this.colPPLineaPEDProveedorFk.Name = "colPPLineaPEDProveedorFk";
            // 
            // colPPLineaCodArticulo
            // 
            this.colPPLineaCodArticulo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPPLineaCodArticulo.AppearanceCell.Options.UseFont = true;
            this.colPPLineaCodArticulo.Caption = "Producto";
            this.colPPLineaCodArticulo.FieldName = "PPLineaCodArticulo";
            this.colPPLineaCodArticulo.Name = "colPPLineaCodArticulo";
            this.colPPLineaCodArticulo.Visible = true;
            this.colPPLineaCodArticulo.VisibleIndex = 3;
            this.colPPLineaCodArticulo.Width = 64;
            // 
            // colPPLineaAtributo1
            // 
            this.colPPLineaAtributo1.FieldName = "PPLineaAtributo1";
            this.colPPLineaAtributo1.Name = "colPPLineaAtributo1";
            // 
            // colPPLineaAtributo2
            // 
            this.colPPLineaAtributo2.FieldName = "PPLineaAtributo2";
            this.colPPLineaAtributo2.Name = "colPPLineaAtributo2";
            // 
            // colPPLineaCaracteristica1
            // 
            this.colPPLineaCaracteristica1.FieldName = "PPLineaCaracteristica1";
            this.colPPLineaCaracteristica1.Name = "colPPLineaCaracteristica1";
            // 
            // colPPLineaCaracteristica2
            // 
            this.colPPLineaCaracteristica2.FieldName = "PPLineaCaracteristica2";
            this.colPPLineaCaracteristica2.Name = "colPPLineaCaracteristica2";
            // 
            // colPPLineaLoteProducto
            // 
            this.colPPLineaLoteProducto.Caption = "Lote";
            this.colPPLineaLoteProducto.FieldName = "PPLineaLoteProducto";
            this.colPPLineaLoteProducto.Name = "colPPLineaLoteProducto";
            this.colPPLineaLoteProducto.Width = 77;
            // 
            // colPPLineaPrecio
            // 
            this.colPPLineaPrecio.Caption = "Precio";
            this.colPPLineaPrecio.DisplayFormat.FormatString = "c3";
            this.colPPLineaPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPPLineaPrecio.FieldName = "PPLineaPrecio";
            this.colPPLineaPrecio.Name = "colPPLineaPrecio";
            this.colPPLineaPrecio.Visible = true;
            this.colPPLineaPrecio.VisibleIndex = 7;
            this.colPPLineaPrecio.Width = 77;
            // 
            // colPPLineaCantidad
            // 
            this.colPPLineaCantidad.Caption = "Cant.";
            this.colPPLineaCantidad.DisplayFormat.FormatString = "n2";
            this.colPPLineaCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPPLineaCantidad.FieldName = "PPLineaCantidad";
            this.colPPLineaCantidad.Name = "colPPLineaCantidad";
            this.colPPLineaCantidad.Visible = true;
            this.colPPLineaCantidad.VisibleIndex = 5;
            this.colPPLineaCantidad.Width = 66;
            // 
            // colPPLineaPorcDto
            // 
            this.colPPLineaPorcDto.Caption = "%Dto";
            this.colPPLineaPorcDto.DisplayFormat.FormatString = "n2";
            this.colPPLineaPorcDto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPPLineaPorcDto.FieldName = "PPLineaPorcDto";
            this.colPPLineaPorcDto.Name = "colPPLineaPorcDto";
            this.colPPLineaPorcDto.Visible = true;
            this.colPPLineaPorcDto.VisibleIndex = 8;
            this.colPPLineaPorcDto.Width = 44;
            // 
            // colPPLineaPorcIVA
            // 
            this.colPPLineaPorcIVA.Caption = "%IVA";
            this.colPPLineaPorcIVA.DisplayFormat.FormatString = "n2";
            this.colPPLineaPorcIVA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPPLineaPorcIVA.FieldName = "PPLineaPorcIVA";
            this.colPPLineaPorcIVA.Name = "colPPLineaPorcIVA";
            this.colPPLineaPorcIVA.Visible = true;
            this.colPPLineaPorcIVA.VisibleIndex = 10;
            this.colPPLineaPorcIVA.Width = 39;
            // 
            // colPPLineaTotal
            // 
            this.colPPLineaTotal.AppearanceCell.BackColor = System.Drawing.Color.LightYellow;
            this.colPPLineaTotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPPLineaTotal.AppearanceCell.Options.UseBackColor = true;
            this.colPPLineaTotal.AppearanceCell.Options.UseFont = true;
            this.colPPLineaTotal.Caption = "Total";
            this.colPPLineaTotal.FieldName = "PPLineaTotal";
            this.colPPLineaTotal.Name = "colPPLineaTotal";
            this.colPPLineaTotal.OptionsColumn.ReadOnly = true;
            this.colPPLineaTotal.Visible = true;
            this.colPPLineaTotal.VisibleIndex = 11;
            this.colPPLineaTotal.Width = 78;
            // 
            // colPPLineaCodAlmacen
            // 
            this.colPPLineaCodAlmacen.Caption = "Alm";
            this.colPPLineaCodAlmacen.FieldName = "PPLineaCodAlmacen";
            this.colPPLineaCodAlmacen.Name = "colPPLineaCodAlmacen";
            this.colPPLineaCodAlmacen.Visible = true;
            this.colPPLineaCodAlmacen.VisibleIndex = 1;
            this.colPPLineaCodAlmacen.Width = 45;
            // 
            // colPPLineaRowVersion
            // 
            this.colPPLineaRowVersion.FieldName = "PPLineaRowVersion";
            this.colPPLineaRowVersion.Name = "colPPLineaRowVersion";
            // 
            // colPPLineaFechaCaducidad
            // 
            this.colPPLineaFechaCaducidad.FieldName = "PPLineaFechaCaducidad";
            this.colPPLineaFechaCaducidad.Name = "colPPLineaFechaCaducidad";
            // 
            // colPPLineaMovimientoFk
            // 
            this.colPPLineaMovimientoFk.FieldName = "PPLineaMovimientoFk";
            this.colPPLineaMovimientoFk.Name = "colPPLineaMovimientoFk";
            // 
            // colPPLineaDctoLineal
            // 
            this.colPPLineaDctoLineal.Caption = "Dto €";
            this.colPPLineaDctoLineal.DisplayFormat.FormatString = "c3";
            this.colPPLineaDctoLineal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPPLineaDctoLineal.FieldName = "PPLineaDctoLineal";
            this.colPPLineaDctoLineal.Name = "colPPLineaDctoLineal";
            this.colPPLineaDctoLineal.Visible = true;
            this.colPPLineaDctoLineal.VisibleIndex = 9;
            this.colPPLineaDctoLineal.Width = 52;
            // 
            // colPPLineaArticuloDescripcion
            // 
            this.colPPLineaArticuloDescripcion.Caption = "Descripción";
            this.colPPLineaArticuloDescripcion.FieldName = "PPLineaArticuloDescripcion";
            this.colPPLineaArticuloDescripcion.Name = "colPPLineaArticuloDescripcion";
            this.colPPLineaArticuloDescripcion.Visible = true;
            this.colPPLineaArticuloDescripcion.VisibleIndex = 4;
            this.colPPLineaArticuloDescripcion.Width = 267;
            // 
            // colPPLineaProdatributo1Nombre
            // 
            this.colPPLineaProdatributo1Nombre.FieldName = "PPLineaProdatributo1Nombre";
            this.colPPLineaProdatributo1Nombre.Name = "colPPLineaProdatributo1Nombre";
            // 
            // colPPLineaProdatributo2Nombre
            // 
            this.colPPLineaProdatributo2Nombre.FieldName = "PPLineaProdatributo2Nombre";
            this.colPPLineaProdatributo2Nombre.Name = "colPPLineaProdatributo2Nombre";
            // 
            // colPPLineaProdCaracteristica1Nombre
            // 
            this.colPPLineaProdCaracteristica1Nombre.FieldName = "PPLineaProdCaracteristica1Nombre";
            this.colPPLineaProdCaracteristica1Nombre.Name = "colPPLineaProdCaracteristica1Nombre";
            // 
            // colPPLineaProdCaracteristica2Nombre
            // 
            this.colPPLineaProdCaracteristica2Nombre.FieldName = "PPLineaProdCaracteristica2Nombre";
            this.colPPLineaProdCaracteristica2Nombre.Name = "colPPLineaProdCaracteristica2Nombre";
            // 
            // colPPLineaProdcodFamilia
            // 
            this.colPPLineaProdcodFamilia.FieldName = "PPLineaProdcodFamilia";
            this.colPPLineaProdcodFamilia.Name = "colPPLineaProdcodFamilia";
            // 
            // colPPLineaProdFamiliaDescripcion
            // 
            this.colPPLineaProdFamiliaDescripcion.FieldName = "PPLineaProdFamiliaDescripcion";
            this.colPPLineaProdFamiliaDescripcion.Name = "colPPLineaProdFamiliaDescripcion";
            // 
            // colPPLineaAlmacenNombre
            // 
            this.colPPLineaAlmacenNombre.FieldName = "PPLineaAlmacenNombre";
            this.colPPLineaAlmacenNombre.Name = "colPPLineaAlmacenNombre";
            // 
            // colPPLineaProdcaduca
            // 
            this.colPPLineaProdcaduca.FieldName = "PPLineaProdcaduca";
            this.colPPLineaProdcaduca.Name = "colPPLineaProdcaduca";
            // 
            // colPPLineaProdlote
            // 
            this.colPPLineaProdlote.FieldName = "PPLineaProdlote";
            this.colPPLineaProdlote.Name = "colPPLineaProdlote";
            // 
            // colPPLineaProdtallaColor
            // 
            this.colPPLineaProdtallaColor.FieldName = "PPLineaProdtallaColor";
            this.colPPLineaProdtallaColor.Name = "colPPLineaProdtallaColor";
            // 
            // colPPLineaOrden
            // 
            this.colPPLineaOrden.Caption = "Orden";
            this.colPPLineaOrden.FieldName = "PPLineaOrden";
            this.colPPLineaOrden.Name = "colPPLineaOrden";
            this.colPPLineaOrden.Visible = true;
            this.colPPLineaOrden.VisibleIndex = 0;
            this.colPPLineaOrden.Width = 41;
            // 
            // colPPLineaProdNumSerie
            // 
            this.colPPLineaProdNumSerie.FieldName = "PPLineaProdNumSerie";
            this.colPPLineaProdNumSerie.Name = "colPPLineaProdNumSerie";
            // 
            // colPPLineaPdteRecibir
            // 
            this.colPPLineaPdteRecibir.AppearanceCell.BackColor = System.Drawing.Color.LightYellow;
            this.colPPLineaPdteRecibir.AppearanceCell.Options.UseBackColor = true;
            this.colPPLineaPdteRecibir.Caption = "Pdte Recibir";
            this.colPPLineaPdteRecibir.FieldName = "PPLineaPdteRecibir";
            this.colPPLineaPdteRecibir.Name = "colPPLineaPdteRecibir";
            this.colPPLineaPdteRecibir.OptionsColumn.ReadOnly = true;
            this.colPPLineaPdteRecibir.Visible = true;
            this.colPPLineaPdteRecibir.VisibleIndex = 6;
            this.colPPLineaPdteRecibir.Width = 70;
            // 
            // colPPLineaRefProveedor
            // 
            this.colPPLineaRefProveedor.AppearanceCell.BackColor = System.Drawing.Color.LightYellow;
            this.colPPLineaRefProveedor.AppearanceCell.Options.UseBackColor = true;
            this.colPPLineaRefProveedor.Caption = "Ref.Prov";
            this.colPPLineaRefProveedor.FieldName = "PPLineaRefProveedor";
            this.colPPLineaRefProveedor.Name = "colPPLineaRefProveedor";
            this.colPPLineaRefProveedor.OptionsColumn.ReadOnly = true;
            this.colPPLineaRefProveedor.Visible = true;
            this.colPPLineaRefProveedor.VisibleIndex = 2;
            this.colPPLineaRefProveedor.Width = 62;
            // 
            // colPPLineaRecibido
            // 
            this.colPPLineaRecibido.FieldName = "PPLineaRecibido";
            this.colPPLineaRecibido.Name = "colPPLineaRecibido";
            // 
            // colPPLineaCuotaIva
            // 
            this.colPPLineaCuotaIva.FieldName = "PPLineaCuotaIva";
            this.colPPLineaCuotaIva.Name = "colPPLineaCuotaIva";
            // 
            // colPPLineaCuotaIvaTotal
            // 
            this.colPPLineaCuotaIvaTotal.FieldName = "PPLineaCuotaIvaTotal";
            this.colPPLineaCuotaIvaTotal.Name = "colPPLineaCuotaIvaTotal";
            // 
            // colPPLineaPrecioIva
            // 
            this.colPPLineaPrecioIva.FieldName = "PPLineaPrecioIva";
            this.colPPLineaPrecioIva.Name = "colPPLineaPrecioIva";
            // 
            // colPPLineaTotalIva
            // 
            this.colPPLineaTotalIva.FieldName = "PPLineaTotalIva";
            this.colPPLineaTotalIva.Name = "colPPLineaTotalIva";
            // 
            // ctrlProductoInformacion1
            // 
            this.ctrlProductoInformacion1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrlProductoInformacion1.Location = new System.Drawing.Point(0, 512);
            this.ctrlProductoInformacion1.Name = "ctrlProductoInformacion1";
            this.ctrlProductoInformacion1.Size = new System.Drawing.Size(936, 59);
            this.ctrlProductoInformacion1.TabIndex = 11;
            this.ctrlProductoInformacion1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrlProductoInformacion1_KeyDown);
            // 
            // PedidoProveedorV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 571);
            this.Controls.Add(this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl);
            this.Controls.Add(this.ctrlProductoInformacion1);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.erpPedidoProveedorBindingNavigator);
            this.Name = "PedidoProveedorV2";
            this.Text = " ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PedidoProveedorV2_FormClosing);
            this.Load += new System.EventHandler(this.PedidoProveedorV2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.erpPedidoProveedorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpPedidoProveedorBindingNavigator)).EndInit();
            this.erpPedidoProveedorBindingNavigator.ResumeLayout(false);
            this.erpPedidoProveedorBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorNumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorSerieTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFCreacionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorCodProveedorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFechaModTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorActivoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorBaseImpTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorIVATextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorImporteTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorNumPedProveedorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorEjercicioTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorRowVersionPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorPeriodoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorUserAltaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvdescuentoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvnombreTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorUserModTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvrazonSocialTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvtipoIdentificacionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvidentificacionFiscalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvtipoCalleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvcalleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvlocalidadTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvprovinciaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvpaisTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvoLocalidadTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvcodPostalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvemailTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvtelefono1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvbancoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorRETextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorStatusFacturadoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFactProveedorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFechaFacturaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorUserFacturaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFechaUserFacturaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFVencimientoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFpagoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorPorcDctoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorPortesTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorPagadoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorProvCondPagoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorEstadoFkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorEstadoDescTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFechaTextEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFechaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFechaEntradaRealTextEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFechaEntradaRealTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFechaEntradaTextEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorFechaEntradaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PedProveedorNotaInternaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFCreacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFechaMod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorRowVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorPeriodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvdescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvnombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvtipoCalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvcalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvlocalidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvprovincia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvpais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvoLocalidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvcodPostal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorActivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorUserAlta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvtipoIdentificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvidentificacionFiscal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorEjercicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorNumPedProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoGeneratedGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvbanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorStatusFacturado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFechaFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFechaUserFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFpago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorPagado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorRE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFactProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorUserFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFVencimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorPortes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvCondPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoGeneratedGroup0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorCodProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvrazonSocial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorEstadoFk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorEstadoDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvtelefono1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorBaseImp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorIVA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorPorcDcto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorProvemail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFechaEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorNotaInterna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorUserMod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPedProveedorFechaEntradaReal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.erpPedProvLineasCollectionByPPLineaPEDProveedorFkBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
