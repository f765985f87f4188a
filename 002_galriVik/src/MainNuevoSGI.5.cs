/*
 * Configures the main form's menu bar items: captions, ids, names, type-name strings in
 * Description, tooltips, click handlers and the link lists that nest items into submenus.
 */
using System.Windows.Forms;
using galriVik;
using galriVik.Almacenes;
using galriVik.Clientes;
using galriVik.Ditas;
using galriVik.Facturas;
using galriVik.Informes2;
using galriVik.Presupuestos;
using galriVik.Proveedores;
using galriVik.Servicios;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.LookAndFeel;
using BusinessObjects;

namespace galriVik
{
	public partial class MainNuevoSGI : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Creates all sixteen tooltips up front; each gets one title and one body item and goes to
		/// a single button, whose title and body lines match one for one.
		/// </summary>
		private void InitializeComponentPart2()
		{
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
			this.btnofertasmenu.Name = "btnofertasmenu";
			this.btnlistadoofertas.Caption = "Listado de Ofertas";
			this.btnlistadoofertas.Id = 463;
			this.btnlistadoofertas.Name = "btnlistadoofertas";
			this.btnofertasmultiples.Caption = "Ofertas Múltiples";
			this.btnofertasmultiples.Id = 464;
			this.btnofertasmultiples.Name = "btnofertasmultiples";
			this.bclientes.Caption = "Clientes";
			this.bclientes.Description = "galriVik.Clientes.frmListadoClientes";
			this.bclientes.Id = 56;
			this.bclientes.Name = "bclientes";
			toolTipTitleItem1.Text = "Nuevo Cliente\r\nSaldo Cliente";
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "galriVik.Clientes.frmNuevoCliente2\r\ngalriVik.Clientes.frmSaldoCliente";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			this.bclientes.SuperTip = superToolTip1;
			this.bclientes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bclientes_ItemClick);
			this.barButtonItem28.Caption = "Dependientes";
			this.barButtonItem28.Description = "galriVik.Dependientes.frmListadoDependientes";
			this.barButtonItem28.Id = 129;
			this.barButtonItem28.Name = "barButtonItem28";
			toolTipTitleItem2.Text = "Nuevo Dependiente\r\nDatos Liquidación Dependiente";
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "galriVik.Dependientes.frmDatosDependiente\r\ngalriVik.Dependientes.frmComisionesDep";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			this.barButtonItem28.SuperTip = superToolTip2;
			this.barButtonDistribuidores.Caption = "Terceros";
			this.barButtonDistribuidores.Description = "galriVik.Distribuidores.frmListadoDistribuidores";
			this.barButtonDistribuidores.Id = 181;
			this.barButtonDistribuidores.Name = "barButtonDistribuidores";
			toolTipTitleItem3.Text = "Nuevo Distribuidor";
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "galriVik.Distribuidores.frmDatosDistribuidores";
			superToolTip3.Items.Add(toolTipTitleItem3);
			superToolTip3.Items.Add(toolTipItem3);
			this.barButtonDistribuidores.SuperTip = superToolTip3;
			this.barButtonItemrutas.Caption = "Rutas";
			this.barButtonItemrutas.Description = "galriVik.Rutas.frmListaRuta";
			this.barButtonItemrutas.Id = 235;
			this.barButtonItemrutas.Name = "barButtonItemrutas";
			toolTipTitleItem4.Text = "Nueva Ruta";
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "galriVik.Rutas.FrmRutas";
			superToolTip4.Items.Add(toolTipTitleItem4);
			superToolTip4.Items.Add(toolTipItem4);
			this.barButtonItemrutas.SuperTip = superToolTip4;
			this.bpresupuestos.Caption = "Presupuestos";
			this.bpresupuestos.Description = "galriVik.Presupuestos.frmListadoPresup";
			this.bpresupuestos.Id = 58;
			this.bpresupuestos.Name = "bpresupuestos";
			toolTipTitleItem5.Text = "Nuevo Presupuesto";
			toolTipItem5.LeftIndent = 6;
			toolTipItem5.Text = "galriVik.Presupuestos.frmDatosPresup";
			superToolTip5.Items.Add(toolTipTitleItem5);
			superToolTip5.Items.Add(toolTipItem5);
			this.bpresupuestos.SuperTip = superToolTip5;
			this.barButtonItemimpotpre.Caption = "Importar Presupuesto";
			this.barButtonItemimpotpre.Description = "galriVik.BC3.frmImportarPresupuesto";
			this.barButtonItemimpotpre.Id = 256;
			this.barButtonItemimpotpre.Name = "barButtonItemimpotpre";
			this.bpedidos.Caption = "Pedidos";
			this.bpedidos.Description = "galriVik.PedCliente.frmListPedClienteServir";
			this.bpedidos.Id = 59;
			this.bpedidos.Name = "bpedidos";
			toolTipTitleItem6.Text = "Nuevo Pedido";
			toolTipItem6.LeftIndent = 6;
			toolTipItem6.Text = "galriVik.PedCliente.frmDatosPedido";
			superToolTip6.Items.Add(toolTipTitleItem6);
			superToolTip6.Items.Add(toolTipItem6);
			this.bpedidos.SuperTip = superToolTip6;
			this.barButtonItemdocumentodeventas.Caption = "Documentos de Entregas";
			this.barButtonItemdocumentodeventas.Description = "galriVik.DocumentoEntrega.frmListaDocumentoEntrega";
			this.barButtonItemdocumentodeventas.Id = 396;
			this.barButtonItemdocumentodeventas.Name = "barButtonItemdocumentodeventas";
			this.balbaranes.Caption = "Albaranes";
			this.balbaranes.Description = "galriVik.AlbaranCliente.frmListadoAlbaranes";
			this.balbaranes.Id = 60;
			this.balbaranes.Name = "balbaranes";
			toolTipTitleItem7.Text = "Nuevo Albaran";
			toolTipItem7.LeftIndent = 6;
			toolTipItem7.Text = "galriVik.AlbaranCliente.frmDatosAlbaran";
			superToolTip7.Items.Add(toolTipTitleItem7);
			superToolTip7.Items.Add(toolTipItem7);
			this.balbaranes.SuperTip = superToolTip7;
			this.balbaranes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(balbaranes_ItemClick);
			this.bfacturas.Caption = "Facturas";
			this.bfacturas.Description = "galriVik.Facturas.frmListadoFacturasNew";
			this.bfacturas.Id = 61;
			this.bfacturas.Name = "bfacturas";
			this.bfacturas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bfacturas_ItemClick);
			this.btnREsumenFac.Caption = "Resúmenes de Facturas";
			this.btnREsumenFac.Description = "galriVik.Facturas.frmlistadoresumenfacturas";
			this.btnREsumenFac.Id = 388;
			this.btnREsumenFac.Name = "btnREsumenFac";
			this.btpv.Caption = "TPV";
			this.btpv.Description = "galriVik.TPV.frmGenTicket2";
			this.btpv.Id = 62;
			this.btpv.Name = "btpv";
			this.btpv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btpv_ItemClick);
			this.btpvtactil.Caption = "Tpv Táctil";
			this.btpvtactil.Description = "galriVik.TPV.frmGenTicketTactil2";
			this.btpvtactil.Id = 373;
			this.btpvtactil.Name = "btpvtactil";
			this.bcontroldecajas.Caption = "Control de cajas";
			this.bcontroldecajas.Description = "galriVik.TPV.frmListadoCajas";
			this.bcontroldecajas.Id = 63;
			this.bcontroldecajas.Name = "bcontroldecajas";
			this.bsaldodeclientes.Caption = "Saldo de clientes";
			this.bsaldodeclientes.Description = "galriVik.Clientes.frmListadoSaldoClientes";
			this.bsaldodeclientes.Id = 64;
			this.bsaldodeclientes.Name = "bsaldodeclientes";
			this.barButtonItemditas.Caption = "Gestión de Ditas";
			this.barButtonItemditas.Description = "galriVik.Ditas.ListadoDitas";
			this.barButtonItemditas.Id = 355;
			this.barButtonItemditas.Name = "barButtonItemditas";
			toolTipTitleItem8.Text = "Nueva Dita";
			toolTipItem8.LeftIndent = 6;
			toolTipItem8.Text = "galriVik.Ditas.FrmNuevaDita";
			superToolTip8.Items.Add(toolTipTitleItem8);
			superToolTip8.Items.Add(toolTipItem8);
			this.barButtonItemditas.SuperTip = superToolTip8;
			this.barButtonItemditas.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.brecibosclientes.Caption = "Vencimientos de clientes";
			this.brecibosclientes.Description = " galriVik.Facturas.Vencimientos.frmVencimientosEmitidas";
			this.brecibosclientes.Id = 84;
			this.brecibosclientes.Name = "brecibosclientes";
			toolTipTitleItem9.Text = "Nuevo Vencimiento";
			toolTipItem9.LeftIndent = 6;
			toolTipItem9.Text = "galriVik.Facturas.Vencimientos.Nuevo_VenciEmitida";
			superToolTip9.Items.Add(toolTipTitleItem9);
			superToolTip9.Items.Add(toolTipItem9);
			this.brecibosclientes.SuperTip = superToolTip9;
			this.barButtonItem30.Caption = "Listado de Recibos de Clientes";
			this.barButtonItem30.Description = "galriVik.RecibosEmi.frmListadoRecibosImp";
			this.barButtonItem30.Id = 131;
			this.barButtonItem30.Name = "barButtonItem30";
			this.barButtonItem30.Tag = (object)"brecibos";
			this.barButtonItem57.Caption = "Administración de Remesas";
			this.barButtonItem57.Description = "galriVik.Remesas.frmListaRemesas";
			this.barButtonItem57.Id = 164;
			this.barButtonItem57.Name = "barButtonItem57";
			this.btnListadoHojasCarga.Caption = "Listado Hoja Carga Albaran";
			this.btnListadoHojasCarga.Description = "galriVik.HojaCarga.FrmListadoHojaCarga";
			this.btnListadoHojasCarga.Id = 415;
			this.btnListadoHojasCarga.Name = "btnListadoHojasCarga";
			this.banalisisdeventas.Caption = "Análisis de ventas";
			this.banalisisdeventas.Description = "galriVik.Analiticas.frmAnaliticoVentasNew";
			this.banalisisdeventas.Id = 65;
			this.banalisisdeventas.Name = "banalisisdeventas";
			this.barButtonItem8.Caption = "Análisis de ventas por semana";
			this.barButtonItem8.Description = "galriVik.Analiticas.frmTablaDinamica";
			this.barButtonItem8.Id = 97;
			this.barButtonItem8.Name = "barButtonItem8";
			this.barButtonItem16.Caption = "Acumular Estadísticas";
			this.barButtonItem16.Id = 108;
			this.barButtonItem16.Name = "barButtonItem16";
			this.menucompras.Caption = "Compras / Gastos";
			this.menucompras.Id = 3;
			this.menucompras.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[9]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.bproveedores),
				new DevExpress.XtraBars.LinkPersistInfo(this.bpedidosprov),
				new DevExpress.XtraBars.LinkPersistInfo(this.balbaranesprov),
				new DevExpress.XtraBars.LinkPersistInfo(this.bfacturasprov),
				new DevExpress.XtraBars.LinkPersistInfo(this.bprevisionpagos, beginGroup: true),
				new DevExpress.XtraBars.LinkPersistInfo(this.bGeneraPedidosProv),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemremesapago),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnestadisticascompras)
			});
			this.menucompras.Name = "menucompras";
			this.bproveedores.Caption = "Proveedores / Acreedores";
			this.bproveedores.Description = "galriVik.Proveedores.frmListadoProv";
			this.bproveedores.Id = 66;
			this.bproveedores.Name = "bproveedores";
			toolTipTitleItem10.Text = "Nuevo Proveedor";
			toolTipItem10.LeftIndent = 6;
			toolTipItem10.Text = "galriVik.Proveedores.frmNuevoProveedor";
			superToolTip10.Items.Add(toolTipTitleItem10);
			superToolTip10.Items.Add(toolTipItem10);
			this.bproveedores.SuperTip = superToolTip10;
			this.bpedidosprov.Caption = "Pedidos";
			this.bpedidosprov.Description = "galriVik.PedProveedor.frmListPedProveedor";
			this.bpedidosprov.Id = 67;
			this.bpedidosprov.Name = "bpedidosprov";
			toolTipTitleItem11.Text = "Nuevo Pedido Proveedo";
			toolTipItem11.LeftIndent = 6;
			toolTipItem11.Text = "galriVik.PedProveedor.frmDatosPedidoProveedor";
			superToolTip11.Items.Add(toolTipTitleItem11);
			superToolTip11.Items.Add(toolTipItem11);
			this.bpedidosprov.SuperTip = superToolTip11;
			this.bpedidosprov.Tag = (object)"bpedidosprov";
			this.balbaranesprov.Caption = "Albaranes";
			this.balbaranesprov.Description = " galriVik.AlbaranProveedor.frmListadoAlbProv";
			this.balbaranesprov.Id = 68;
			this.balbaranesprov.Name = "balbaranesprov";
			toolTipTitleItem12.Text = "Nuevo Albaran Proveedor";
			toolTipItem12.LeftIndent = 6;
			toolTipItem12.Text = "galriVik.AlbaranProveedor.frmDatosAlbProv";
			superToolTip12.Items.Add(toolTipTitleItem12);
			superToolTip12.Items.Add(toolTipItem12);
			this.balbaranesprov.SuperTip = superToolTip12;
			this.bfacturasprov.Caption = "Facturas";
			this.bfacturasprov.Description = "galriVik.FacturasProv.frmListadoFacturasProveedor";
			this.bfacturasprov.Id = 69;
			this.bfacturasprov.Name = "bfacturasprov";
			toolTipTitleItem13.Text = "Nueva Factura Proveedor";
			toolTipItem13.LeftIndent = 6;
			toolTipItem13.Text = "galriVik.FacturasProv.frmNuevaFacturaProveedor";
			superToolTip13.Items.Add(toolTipTitleItem13);
			superToolTip13.Items.Add(toolTipItem13);
			this.bfacturasprov.SuperTip = superToolTip13;
			this.bprevisionpagos.Caption = "Saldo de Proveedores / Acreedores";
			this.bprevisionpagos.Description = "galriVik.Proveedores.frmListadoSaldoProveedores";
			this.bprevisionpagos.Id = 70;
			this.bprevisionpagos.Name = "bprevisionpagos";
			this.bGeneraPedidosProv.Caption = "Propuesta de Pedidos";
			this.bGeneraPedidosProv.Description = "galriVik.Almacenes.Aprovisionamiento.frmGeneraPedidos";
			this.bGeneraPedidosProv.Id = 118;
			this.bGeneraPedidosProv.Name = "bGeneraPedidosProv";
			this.barButtonItem22.Caption = "Vencimientos Recibidos";
			this.barButtonItem22.Description = "galriVik.FacturasProv.Vencimientos.frmListaVencimientosRecibidas";
			this.barButtonItem22.Id = 121;
			this.barButtonItem22.Name = "barButtonItem22";
			toolTipTitleItem14.Text = "Nuevo Vencimiento proveedor";
			toolTipItem14.LeftIndent = 6;
			toolTipItem14.Text = "galriVik.FacturasProv.Vencimientos.frmNuevoVenciRecibidas";
			superToolTip14.Items.Add(toolTipTitleItem14);
			superToolTip14.Items.Add(toolTipItem14);
			this.barButtonItem22.SuperTip = superToolTip14;
			this.barButtonItemremesapago.Caption = "Administración de Remesas de Pago";
			this.barButtonItemremesapago.Description = "galriVik.Remesas.frmListaRemesasProveedor";
			this.barButtonItemremesapago.Id = 225;
			this.barButtonItemremesapago.Name = "barButtonItemremesapago";
			this.btnestadisticascompras.Caption = "Análisis Estadísticos de Compras";
			this.btnestadisticascompras.Description = "galriVik.Analiticas.frmAnaliticaCompras";
			this.btnestadisticascompras.Id = 325;
			this.btnestadisticascompras.Name = "btnestadisticascompras";
			this.menuproduccion.Caption = "Producción";
			this.menuproduccion.Id = 5;
			this.menuproduccion.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[7]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.bproduccion),
				new DevExpress.XtraBars.LinkPersistInfo(this.bplanificacionproduccion),
				new DevExpress.XtraBars.LinkPersistInfo(this.btransformacion),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnrealizatrans),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnpropuestafabrica),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnpropestapanaderia),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnpropuestacargahuevos)
			});
			this.menuproduccion.Name = "menuproduccion";
			this.bproduccion.Caption = "Producción";
			this.bproduccion.Description = "galriVik.Fabricacion.frmListadoOrdenProduccion";
			this.bproduccion.Id = 77;
			this.bproduccion.Name = "bproduccion";
			toolTipTitleItem15.Text = "Orden Producción";
			toolTipItem15.LeftIndent = 6;
			toolTipItem15.Text = "galriVik.Fabricacion.frmOrdenProduccion";
			superToolTip15.Items.Add(toolTipTitleItem15);
			superToolTip15.Items.Add(toolTipItem15);
			this.bproduccion.SuperTip = superToolTip15;
			this.bplanificacionproduccion.Caption = "Planificación producción";
			this.bplanificacionproduccion.Description = "galriVik.Fabricacion.frmPlanif";
			this.bplanificacionproduccion.Id = 78;
			this.bplanificacionproduccion.Name = "bplanificacionproduccion";
			this.bplanificacionproduccion.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btransformacion.Caption = "Administrar Transformaciones";
			this.btransformacion.Id = 370;
			this.btransformacion.Name = "btransformacion";
			this.btnrealizatrans.Caption = "Realizar Tranformación";
			this.btnrealizatrans.Description = "galriVik.Fabricacion.frmtransformacion";
			this.btnrealizatrans.Id = 371;
			this.btnrealizatrans.Name = "btnrealizatrans";
			this.btnpropuestafabrica.Caption = "Propuesta de Fabricación (Pedidos y Ventas)";
			this.btnpropuestafabrica.Id = 423;
			this.btnpropuestafabrica.Name = "btnpropuestafabrica";
			this.btnpropuestafabrica.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnpropestapanaderia.Caption = "Propuesta de Fabricación (Panadería)";
			this.btnpropestapanaderia.Id = 454;
			this.btnpropestapanaderia.Name = "btnpropestapanaderia";
			this.btnpropestapanaderia.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnpropuestacargahuevos.Caption = "Propuesta de Carga (Pedidos y Ventas)";
			this.btnpropuestacargahuevos.Id = 455;
			this.btnpropuestacargahuevos.Name = "btnpropuestacargahuevos";
			this.btnpropuestacargahuevos.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barSubItemordentrabajo.Caption = "Orden de Trabajo";
			this.barSubItemordentrabajo.Id = 354;
			this.barSubItemordentrabajo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[4]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemProcesos),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemprioridadesot),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemseccionesot),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemgestionot)
			});
			this.barSubItemordentrabajo.Name = "barSubItemordentrabajo";
			this.barSubItemordentrabajo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItemProcesos.Caption = "Procesos";
			this.barButtonItemProcesos.Description = "galriVik.Orden.FrmProcesos";
			this.barButtonItemProcesos.Id = 350;
			this.barButtonItemProcesos.Name = "barButtonItemProcesos";
			this.barButtonItemprioridadesot.Caption = "Prioridades";
			this.barButtonItemprioridadesot.Description = "galriVik.Oportunidad.ParteAviso.FrmPrioridadParte";
			this.barButtonItemprioridadesot.Id = 351;
			this.barButtonItemprioridadesot.Name = "barButtonItemprioridadesot";
			this.barButtonItemseccionesot.Caption = "Secciones";
			this.barButtonItemseccionesot.Description = "galriVik.Orden.FrmSeccionOt";
			this.barButtonItemseccionesot.Id = 352;
			this.barButtonItemseccionesot.Name = "barButtonItemseccionesot";
			this.barButtonItemgestionot.Caption = "Gestión de Ordenes de Trabajo";
			this.barButtonItemgestionot.Description = "galriVik.Orden.frmListaOrden";
			this.barButtonItemgestionot.Id = 353;
			this.barButtonItemgestionot.Name = "barButtonItemgestionot";
			this.menuexistencias.Caption = "Existencias";
			this.menuexistencias.Id = 4;
			this.menuexistencias.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[9]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.bproductos),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemsolicitudmateria),
				new DevExpress.XtraBars.LinkPersistInfo(this.bpedidosinternos),
				new DevExpress.XtraBars.LinkPersistInfo(this.bconsultamovimientosstock, beginGroup: true),
				new DevExpress.XtraBars.LinkPersistInfo(this.binventarios),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemmercanciaservir),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnvida),
				new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemgesalm, beginGroup: true),
				new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemclasalm)
			});
			this.menuexistencias.Name = "menuexistencias";
			this.bproductos.Caption = "Productos";
			this.bproductos.Description = "galriVik.Productos.frmListadoProductos";
			this.bproductos.Id = 55;
			this.bproductos.Name = "bproductos";
			toolTipTitleItem16.Text = "Nuevo Producto\r\nCambios Globales";
			toolTipItem16.LeftIndent = 6;
			toolTipItem16.Text = "galriVik.Productos.frmNuevoProducto\r\ngalriVik.Productos.cambiosGlobales_Productos";
			superToolTip16.Items.Add(toolTipTitleItem16);
			superToolTip16.Items.Add(toolTipItem16);
			this.bproductos.SuperTip = superToolTip16;
			this.barButtonItemsolicitudmateria.Caption = "Solicitud de Material";
			this.barButtonItemsolicitudmateria.Description = "galriVik.Productos.frmCestaTemporalSolicitudMaterial";
			this.barButtonItemsolicitudmateria.Id = 316;
			this.barButtonItemsolicitudmateria.Name = "barButtonItemsolicitudmateria";
			this.barButtonItemsolicitudmateria.Tag = (object)"bsolicitud";
			this.bpedidosinternos.Caption = "Pedidos internos";
			this.bpedidosinternos.Description = "galriVik.PedInternos.frmListadoPedidos";
			this.bpedidosinternos.Id = 74;
			this.bpedidosinternos.Name = "bpedidosinternos";
			this.bpedidosinternos.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.bconsultamovimientosstock.Caption = "Consulta de movimientos de Almacén";
			this.bconsultamovimientosstock.Description = "galriVik.Productos.frmMovimientosProducto";
			this.bconsultamovimientosstock.Id = 71;
			this.bconsultamovimientosstock.Name = "bconsultamovimientosstock";
			this.binventarios.Caption = "Inventarios";
			this.binventarios.Description = "galriVik.Almacenes.frminventario";
			this.binventarios.Id = 76;
			this.binventarios.Name = "binventarios";
			this.barButtonItemmercanciaservir.Caption = "Servir Mercancía Pendiente Con Stock Disponible";
			this.barButtonItemmercanciaservir.Description = "galriVik.AlbaranProveedor.FrmMercanciaServir";
			this.barButtonItemmercanciaservir.Id = 317;
			this.barButtonItemmercanciaservir.Name = "barButtonItemmercanciaservir";
			this.btnvida.Caption = "Vida de un artículo";
			this.btnvida.Description = "galriVik.Productos.frmMovimientosProducto";
			this.btnvida.Id = 122;
			this.btnvida.Name = "btnvida";
			this.btnvida.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barSubItemgesalm.Caption = "Gestión de Almacén";
			this.barSubItemgesalm.Id = 268;
			this.barSubItemgesalm.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[7]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemgesalmpet),
				new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemloteseries),
				new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemrecalculamientos),
				new DevExpress.XtraBars.LinkPersistInfo(this.bconsultaEST),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemcestadecompra),
				new DevExpress.XtraBars.LinkPersistInfo(this.btncestadepresupuestos),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnpaquetes)
			});
			this.barSubItemgesalm.Name = "barSubItemgesalm";
			this.barSubItemgesalmpet.Caption = "Gestión de Movimientos de Almacén";
			this.barSubItemgesalmpet.Id = 307;
			this.barSubItemgesalmpet.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[5]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemnuepet),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemmispet),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemgespet),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemregularizacionesAlmacen),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemanticipada)
			});
			this.barSubItemgesalmpet.Name = "barSubItemgesalmpet";
			this.barButtonItemnuepet.Caption = "Nueva Petición";
			this.barButtonItemnuepet.Description = "galriVik.Almacenes.FrmPeticion";
			this.barButtonItemnuepet.Id = 272;
			this.barButtonItemnuepet.Name = "barButtonItemnuepet";
			this.barButtonItemnuepet.Tag = (object)"bnuevapeticion";
			this.barButtonItemmispet.Caption = "Mis Peticiones";
			this.barButtonItemmispet.Description = "galriVik.Almacenes.FrmPeticion";
			this.barButtonItemmispet.Id = 273;
			this.barButtonItemmispet.Name = "barButtonItemmispet";
			this.barButtonItemmispet.Tag = (object)"bmispeticiones";
			this.barButtonItemgespet.Caption = "Gestión de Peticiones";
			this.barButtonItemgespet.Description = "galriVik.Almacenes.frmListaPeticion";
			this.barButtonItemgespet.Id = 314;
			this.barButtonItemgespet.Name = "barButtonItemgespet";
			this.barButtonItemgespet.Tag = (object)"bgestionpeticiones";
			this.barButtonItemregularizacionesAlmacen.Caption = "Gestión de Movimientos de Almacén";
			this.barButtonItemregularizacionesAlmacen.Description = "galriVik.Almacenes.frmListaPeticionMadera";
			this.barButtonItemregularizacionesAlmacen.Id = 358;
			this.barButtonItemregularizacionesAlmacen.Name = "barButtonItemregularizacionesAlmacen";
			this.barButtonItemanticipada.Caption = "Movimientos de Piezas Automáticas";
			this.barButtonItemanticipada.Description = "galriVik.Almacenes.frmListaRegularizacionMadera";
			this.barButtonItemanticipada.Id = 359;
			this.barButtonItemanticipada.Name = "barButtonItemanticipada";
			this.barButtonItemanticipada.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barSubItemloteseries.Caption = "Control de Lotes / Series";
			this.barSubItemloteseries.Id = 308;
			this.barSubItemloteseries.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[6]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.bnuevomovimientostock),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem32),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem56),
				new DevExpress.XtraBars.LinkPersistInfo(this.bconsultaproductopornumerodeserie),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem29),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemtrazalote)
			});
			this.barSubItemloteseries.Name = "barSubItemloteseries";
			this.bnuevomovimientostock.Caption = "Nuevo movimiento de stock";
			this.bnuevomovimientostock.Description = "galriVik.Almacenes.frmTraspaso";
			this.bnuevomovimientostock.Id = 75;
			this.bnuevomovimientostock.Name = "bnuevomovimientostock";
			this.barButtonItem32.Caption = "Vida de un Lote / Serie";
			this.barButtonItem32.Description = "galriVik.Fabricacion.frmVidadeLote";
			this.barButtonItem32.Id = 133;
			this.barButtonItem32.Name = "barButtonItem32";
			this.barButtonItem56.Caption = "Consultar existencias por número de serie";
			this.barButtonItem56.Description = "galriVik.Servicios.FrmSeleccionarSerie";
			this.barButtonItem56.Id = 163;
			this.barButtonItem56.Name = "barButtonItem56";
			this.bconsultaproductopornumerodeserie.Caption = "Buscar movimientos por número de serie";
			this.bconsultaproductopornumerodeserie.Description = "galriVik.Productos.frmConsultaNumser";
			this.bconsultaproductopornumerodeserie.Id = 72;
			this.bconsultaproductopornumerodeserie.Name = "bconsultaproductopornumerodeserie";
			this.bconsultaproductopornumerodeserie.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItem29.Caption = "Entradas y Salidas de Armas";
			this.barButtonItem29.Description = "galriVik.Armas.frmListadoArmas";
			this.barButtonItem29.Id = 130;
			this.barButtonItem29.Name = "barButtonItem29";
			this.barButtonItemtrazalote.Caption = "Trazabilidad Lotes";
			this.barButtonItemtrazalote.Id = 416;
			this.barButtonItemtrazalote.Name = "barButtonItemtrazalote";
			this.barSubItemrecalculamientos.Caption = "Recalculos de Almacén";
			this.barSubItemrecalculamientos.Id = 321;
			this.barSubItemrecalculamientos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[7]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.brecalculostock),
				new DevExpress.XtraBars.LinkPersistInfo(this.brecalculorelacionados),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRotación),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemfechacompra),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemutlventa),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemrecalculoestadisticasanuales),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemactualizadesglosestock)
			});
			this.barSubItemrecalculamientos.Name = "barSubItemrecalculamientos";
			this.brecalculostock.Caption = "Recálculo de stock";
			this.brecalculostock.Id = 88;
			this.brecalculostock.Name = "brecalculostock";
			this.brecalculorelacionados.Caption = "Recálculo productos relacionados";
			this.brecalculorelacionados.Id = 89;
			this.brecalculorelacionados.Name = "brecalculorelacionados";
			this.brecalculorelacionados.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItemRotación.Caption = "Actualizar Rotación Artículos";
			this.barButtonItemRotación.Id = 313;
			this.barButtonItemRotación.Name = "barButtonItemRotación";
			this.barButtonItemfechacompra.Caption = "Actualizar Fecha Compra Artículos";
			this.barButtonItemfechacompra.Id = 264;
			this.barButtonItemfechacompra.Name = "barButtonItemfechacompra";
			this.barButtonItemutlventa.Caption = "Actualizar Fecha Venta Artículos";
			this.barButtonItemutlventa.Id = 265;
			this.barButtonItemutlventa.Name = "barButtonItemutlventa";
			this.barButtonItemrecalculoestadisticasanuales.Caption = "Actualizar Estadísticas Anuales";
			this.barButtonItemrecalculoestadisticasanuales.Id = 344;
			this.barButtonItemrecalculoestadisticasanuales.Name = "barButtonItemrecalculoestadisticasanuales";
			this.barButtonItemactualizadesglosestock.Caption = "Actualizar Stock Desgloses de Componentes";
			this.barButtonItemactualizadesglosestock.Id = 347;
			this.barButtonItemactualizadesglosestock.Name = "barButtonItemactualizadesglosestock";
			this.bconsultaEST.Caption = "Consulta de Entradas/Salidas/Traspasos";
			this.bconsultaEST.Description = "galriVik.Almacenes.Traspaso.frmLstTraspasos";
			this.bconsultaEST.Id = 73;
			this.bconsultaEST.Name = "bconsultaEST";
			this.barButtonItemcestadecompra.Caption = "Cesta de Compra";
			this.barButtonItemcestadecompra.Description = "galriVik.Almacenes.FrmCestaCompra";
			this.barButtonItemcestadecompra.Id = 318;
			this.barButtonItemcestadecompra.Name = "barButtonItemcestadecompra";
			this.barButtonItemcestadecompra.Tag = (object)"bcesta";
			this.btncestadepresupuestos.Caption = "Cesta de Presupuestos";
			this.btncestadepresupuestos.Description = "galriVik.Presupuestos.FrmCestaPresupuesto";
			this.btncestadepresupuestos.Id = 391;
			this.btncestadepresupuestos.Name = "btncestadepresupuestos";
			this.btnpaquetes.Caption = "Gestión de Paquetes";
			this.btnpaquetes.Description = "galriVik.Paquetes.frmListaPaquetes";
			this.btnpaquetes.Id = 347;
			this.btnpaquetes.Name = "btnpaquetes";
			this.barSubItemclasalm.Caption = "Clasificación de Almacén";
			this.barSubItemclasalm.Id = 260;
			this.barSubItemclasalm.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[3]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemconclas),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemgene),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItembajominimos)
			});
			this.barSubItemclasalm.Name = "barSubItemclasalm";
			this.barButtonItemconclas.Caption = "Configuración de la Clasificación del Almacén";
			this.barButtonItemconclas.Description = "galriVik.Almacenes.FrmClasificacionAlmacen";
			this.barButtonItemconclas.Id = 310;
			this.barButtonItemconclas.Name = "barButtonItemconclas";
			this.barButtonItemgene.Caption = "Gestión de Clasificación de Almacén";
			this.barButtonItemgene.Description = "galriVik.Almacenes.frmListaAbc";
			this.barButtonItemgene.Id = 311;
			this.barButtonItemgene.Name = "barButtonItemgene";
			this.barButtonItembajominimos.Caption = "Listado Bajo Pedidos";
			this.barButtonItembajominimos.Description = "galriVik.Almacenes.FrmListadoBajoPedido";
			this.barButtonItembajominimos.Id = 312;
			this.barButtonItembajominimos.Name = "barButtonItembajominimos";
			this.menuinformes.Caption = "Informes";
			this.menuinformes.Id = 6;
			this.menuinformes.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[6]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.edtestadoempresa),
				new DevExpress.XtraBars.LinkPersistInfo(this.blistadoseinformes),
				new DevExpress.XtraBars.LinkPersistInfo(this.bimprimiretiquetas),
				new DevExpress.XtraBars.LinkPersistInfo(this.btncuadromandomenu),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnexcellAldanex)
			});
			this.menuinformes.Name = "menuinformes";
			this.edtestadoempresa.Caption = "Estados de la Empresa";
			this.edtestadoempresa.Id = 294;
			this.edtestadoempresa.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[2]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.btnestadogastoingreso),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnestadosituacion)
			});
			this.edtestadoempresa.Name = "edtestadoempresa";
			this.btnestadogastoingreso.Caption = "Gastos e Ingresos";
			this.btnestadogastoingreso.Description = "galriVik.Cuadros_de_Mando.frmEstadoEmpresa";
			this.btnestadogastoingreso.Id = 295;
			this.btnestadogastoingreso.Name = "btnestadogastoingreso";
			this.btnestadosituacion.Caption = "Situación";
			this.btnestadosituacion.Description = "galriVik.Cuadros_de_Mando.frmEstadoEmpresa";
			this.btnestadosituacion.Id = 296;
			this.btnestadosituacion.Name = "btnestadosituacion";
			this.blistadoseinformes.Caption = "Listados e informes";
			this.blistadoseinformes.Description = "galriVik.Informes2.informesmain";
			this.blistadoseinformes.Id = 79;
			this.blistadoseinformes.Name = "blistadoseinformes";
			this.blistadoseinformes.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.bimprimiretiquetas.Caption = "Imprimir etiquetas";
			this.bimprimiretiquetas.Description = "galriVik.Informes.frmEtiquetas";
			this.bimprimiretiquetas.Id = 80;
			this.bimprimiretiquetas.Name = "bimprimiretiquetas";
			this.btncuadromandomenu.Caption = "Cuadros de Mando";
			this.btncuadromandomenu.Id = 261;
			this.btncuadromandomenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[2]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.btncuadroconf),
				new DevExpress.XtraBars.LinkPersistInfo(this.btncuadrogenera)
			});
			this.btncuadromandomenu.Name = "btncuadromandomenu";
			this.btncuadroconf.Caption = "Configuración";
			this.btncuadroconf.Description = "galriVik.Cuadros_de_Mando.frmConfCuadros";
			this.btncuadroconf.Id = 262;
			this.btncuadroconf.Name = "btncuadroconf";
			this.btncuadrogenera.Caption = "Generación";
			this.btncuadrogenera.Description = "galriVik.Cuadros_de_Mando.frmConfCuadros";
			this.btncuadrogenera.Id = 263;
			this.btncuadrogenera.Name = "btncuadrogenera";
			this.barButtonItem17.Caption = "Generador Informes";
			this.barButtonItem17.Id = 110;
			this.barButtonItem17.Name = "barButtonItem17";
			this.barButtonItem17.Tag = (object)"binfomegenera";
			this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem17_ItemClick);
			this.btnexcellAldanex.Caption = "Excel compartivo ventas (Aldanex)";
			this.btnexcellAldanex.Id = 419;
			this.btnexcellAldanex.Name = "btnexcellAldanex";
			this.btnexcellAldanex.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.menufinanzas.Caption = "Impuestos y Finanzas";
			this.menufinanzas.Id = 306;
			this.menufinanzas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[3]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.submenimp),
				new DevExpress.XtraBars.LinkPersistInfo(this.submenfin),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemtesoreria2)
			});
			this.menufinanzas.Name = "menufinanzas";
			this.submenimp.Caption = "Impuestos";
			this.submenimp.Id = 269;
			this.submenimp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[5]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.submeniva),
				new DevExpress.XtraBars.LinkPersistInfo(this.submenss),
				new DevExpress.XtraBars.LinkPersistInfo(this.submenirpf),
				new DevExpress.XtraBars.LinkPersistInfo(this.submensociedades),
				new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemespecie)
			});
			this.submenimp.Name = "submenimp";
			this.submeniva.Caption = "IVA";
			this.submeniva.Id = 274;
		}
	}
}
