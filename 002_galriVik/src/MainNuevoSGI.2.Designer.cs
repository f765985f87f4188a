using System.Windows.Forms;
namespace galriVik {
    partial class MainNuevoSGI {
        private void InitializeComponentPart4() {
            this.barButtonItemcontroldepartamental.Caption = "Control Departamental y Presupuestario";
            this.barButtonItemcontroldepartamental.Description = "galriVik.Departamentos.FrmControlDepartemental";
            this.barButtonItemcontroldepartamental.Id = 239;
            this.barButtonItemcontroldepartamental.Name = "barButtonItemcontroldepartamental";
            // 
            // barButtonItemestadisticasdepartamental
            // 
            this.barButtonItemestadisticasdepartamental.Caption = "Resumen Gráfico";
            this.barButtonItemestadisticasdepartamental.Description = "galriVik.Departamentos.FrmEstadisticasDepartamento";
            this.barButtonItemestadisticasdepartamental.Id = 345;
            this.barButtonItemestadisticasdepartamental.Name = "barButtonItemestadisticasdepartamental";
            // 
            // barButtonItemDatosEco
            // 
            this.barButtonItemDatosEco.Caption = "Datos Económicos";
            this.barButtonItemDatosEco.Description = "galriVik.Departamentos.FrmEstadisticasDepartamento";
            this.barButtonItemDatosEco.Id = 346;
            this.barButtonItemDatosEco.Name = "barButtonItemDatosEco";
            // 
            // barSubIteminmovilizado
            // 
            this.barSubIteminmovilizado.Caption = "Inmovilizados";
            this.barSubIteminmovilizado.Id = 374;
            this.barSubIteminmovilizado.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemconfiinmo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonIteminmovilizado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemresumeninmovilizado)});
            this.barSubIteminmovilizado.Name = "barSubIteminmovilizado";
            // 
            // barSubItemconfiinmo
            // 
            this.barSubItemconfiinmo.Caption = "Configuraciones";
            this.barSubItemconfiinmo.Id = 377;
            this.barSubItemconfiinmo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemgastoinmo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemmaquiinmo)});
            this.barSubItemconfiinmo.Name = "barSubItemconfiinmo";
            // 
            // barButtonItemgastoinmo
            // 
            this.barButtonItemgastoinmo.Caption = "Gastos";
            this.barButtonItemgastoinmo.Description = "galriVik.Obras.FrmGastos";
            this.barButtonItemgastoinmo.Id = 378;
            this.barButtonItemgastoinmo.Name = "barButtonItemgastoinmo";
            // 
            // barButtonItemmaquiinmo
            // 
            this.barButtonItemmaquiinmo.Caption = "Maquinarias";
            this.barButtonItemmaquiinmo.Description = "galriVik.Obras.FrmMaquinaria";
            this.barButtonItemmaquiinmo.Id = 379;
            this.barButtonItemmaquiinmo.Name = "barButtonItemmaquiinmo";
            // 
            // barButtonIteminmovilizado
            // 
            this.barButtonIteminmovilizado.Caption = "Gestión de Inmovilizados";
            this.barButtonIteminmovilizado.Description = "galriVik.Inmovilizado.FrmListadoInmovilizado";
            this.barButtonIteminmovilizado.Id = 375;
            this.barButtonIteminmovilizado.Name = "barButtonIteminmovilizado";
            // 
            // barButtonItemresumeninmovilizado
            // 
            this.barButtonItemresumeninmovilizado.Caption = "Resumén Gráfico";
            this.barButtonItemresumeninmovilizado.Description = "galriVik.Inmovilizado.FrmEstadisticasInmovilizado";
            this.barButtonItemresumeninmovilizado.Id = 376;
            this.barButtonItemresumeninmovilizado.Name = "barButtonItemresumeninmovilizado";
            // 
            // MenuCRM
            // 
            this.MenuCRM.Caption = "CRM";
            this.MenuCRM.Id = 448;
            this.MenuCRM.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuCampanyas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAgenda),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuCRMAuxiliares),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnadmcitas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnnegocios)});
            this.MenuCRM.Name = "MenuCRM";
            // 
            // barButtonItem27
            // 
            this.barButtonItem27.Caption = "Listado de Clientes Potenciales (Leads)";
            this.barButtonItem27.Description = "galriVik.CRM.frmNewCRMListadoClientes";
            this.barButtonItem27.Id = 128;
            this.barButtonItem27.Name = "barButtonItem27";
            // 
            // MenuCampanyas
            // 
            this.MenuCampanyas.Caption = "Campañas de Mailing";
            this.MenuCampanyas.Description = "galriVik.Campañas.frmListacampanyas";
            this.MenuCampanyas.Id = 174;
            this.MenuCampanyas.Name = "MenuCampanyas";
            // 
            // btnAgenda
            // 
            this.btnAgenda.Caption = "Agenda";
            this.btnAgenda.Description = "galriVik.Agenda.frmAgendaV2";
            this.btnAgenda.Id = 192;
            this.btnAgenda.Name = "btnAgenda";
            // 
            // MenuCRMAuxiliares
            // 
            this.MenuCRMAuxiliares.Caption = "Tablas Auxiliares";
            this.MenuCRMAuxiliares.Id = 329;
            this.MenuCRMAuxiliares.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEstadosCRM),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnsectores),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnubicaciones),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnformascontacto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btntiposAnotaciones2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btntipnegocio),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemprioridadescrm)});
            this.MenuCRMAuxiliares.Name = "MenuCRMAuxiliares";
            // 
            // btnEstadosCRM
            // 
            this.btnEstadosCRM.Caption = "Estados";
            this.btnEstadosCRM.Description = "galriVik.CRM.FrmAuxiliares";
            this.btnEstadosCRM.Id = 330;
            this.btnEstadosCRM.Name = "btnEstadosCRM";
            // 
            // btnsectores
            // 
            this.btnsectores.Caption = "Sectores Clientes";
            this.btnsectores.Description = "galriVik.CRM.FrmAuxiliares";
            this.btnsectores.Id = 332;
            this.btnsectores.Name = "btnsectores";
            // 
            // btnubicaciones
            // 
            this.btnubicaciones.Caption = "Ubicaciones";
            this.btnubicaciones.Description = "galriVik.CRM.FrmAuxiliares";
            this.btnubicaciones.Id = 333;
            this.btnubicaciones.Name = "btnubicaciones";
            // 
            // btnformascontacto
            // 
            this.btnformascontacto.Caption = "Formas Contacto";
            this.btnformascontacto.Description = "galriVik.CRM.frm_listado_como_conocio";
            this.btnformascontacto.Id = 389;
            this.btnformascontacto.Name = "btnformascontacto";
            // 
            // btntiposAnotaciones2
            // 
            this.btntiposAnotaciones2.Caption = "Tipos de Anotaciones";
            this.btntiposAnotaciones2.Id = 421;
            this.btntiposAnotaciones2.Name = "btntiposAnotaciones2";
            // 
            // btntipnegocio
            // 
            this.btntipnegocio.Caption = "Tipos de Negocios";
            this.btntipnegocio.Id = 422;
            this.btntipnegocio.Name = "btntipnegocio";
            // 
            // barButtonItemprioridadescrm
            // 
            this.barButtonItemprioridadescrm.Caption = "Prioridades";
            this.barButtonItemprioridadescrm.Id = 461;
            this.barButtonItemprioridadescrm.Name = "barButtonItemprioridadescrm";
            // 
            // btnadmcitas
            // 
            this.btnadmcitas.Caption = "Administración de Citas CRM";
            this.btnadmcitas.Description = "galriVik.CRM.frmlistadoActividades";
            this.btnadmcitas.Id = 334;
            this.btnadmcitas.Name = "btnadmcitas";
            // 
            // btnnegocios
            // 
            this.btnnegocios.Caption = "Negocios";
            this.btnnegocios.Description = "galriVik.CRM.frmlistadonegocios";
            this.btnnegocios.Id = 387;
            this.btnnegocios.Name = "btnnegocios";
            // 
            // barsubExpedientes
            // 
            this.barsubExpedientes.Caption = "Expedientes";
            this.barsubExpedientes.Id = 361;
            this.barsubExpedientes.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonContExp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRecurExp),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnadmplatformas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnComisionesPlataformas),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem70)});
            this.barsubExpedientes.Name = "barsubExpedientes";
            this.barsubExpedientes.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonContExp
            // 
            this.barButtonContExp.Caption = "Control de Expedientes";
            this.barButtonContExp.Description = "galriVik.Expedientes.ListadoExpedientes";
            this.barButtonContExp.Id = 360;
            this.barButtonContExp.Name = "barButtonContExp";
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem2.Text = "Nuevo Expediente";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "galriVik.Expedientes.FrmNuevoExpediente";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonContExp.SuperTip = superToolTip2;
            // 
            // barButtonRecurExp
            // 
            this.barButtonRecurExp.Caption = "Recursos de Expedientes";
            this.barButtonRecurExp.Description = "galriVik.Expedientes.ListadoExpRecursos";
            this.barButtonRecurExp.Id = 362;
            this.barButtonRecurExp.Name = "barButtonRecurExp";
            // 
            // btnadmplatformas
            // 
            this.btnadmplatformas.Caption = "Administración de Plataformas";
            this.btnadmplatformas.Description = "galriVik.Expedientes.frmAdmPlataformas";
            this.btnadmplatformas.Id = 368;
            this.btnadmplatformas.Name = "btnadmplatformas";
            // 
            // btnComisionesPlataformas
            // 
            this.btnComisionesPlataformas.Caption = "Comisiones de Plataformas";
            this.btnComisionesPlataformas.Description = "galriVik.Expedientes.frmcontrolcomisiones";
            this.btnComisionesPlataformas.Id = 369;
            this.btnComisionesPlataformas.Name = "btnComisionesPlataformas";
            // 
            // barButtonItem70
            // 
            this.barButtonItem70.Caption = "Control Ingresos Pendientes";
            this.barButtonItem70.Description = "galriVik.Expedientes.ListadoSaldosPendientes";
            this.barButtonItem70.Id = 382;
            this.barButtonItem70.Name = "barButtonItem70";
            // 
            // menutablasauxiliares
            // 
            this.menutablasauxiliares.Caption = "Tablas Auxiliares";
            this.menutablasauxiliares.Id = 8;
            this.menutablasauxiliares.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.balmacenes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemmovalm),
            new DevExpress.XtraBars.LinkPersistInfo(this.bcajas),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbancos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btiposiva, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bpaises),
            new DevExpress.XtraBars.LinkPersistInfo(this.bprovincias),
            new DevExpress.XtraBars.LinkPersistInfo(this.blocalidades),
            new DevExpress.XtraBars.LinkPersistInfo(this.btiposdevia),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem31),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem33),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem43),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem45),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem46),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTiposOper),
            new DevExpress.XtraBars.LinkPersistInfo(this.bformaspago),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnbc3),
            new DevExpress.XtraBars.LinkPersistInfo(this.admetiquetas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdmTransportistas),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemISO)});
            this.menutablasauxiliares.Name = "menutablasauxiliares";
            // 
            // balmacenes
            // 
            this.balmacenes.Caption = "Almacenes";
            this.balmacenes.Description = "galriVik.Almacenes.frmListadoAlmacen";
            this.balmacenes.Id = 10;
            this.balmacenes.Name = "balmacenes";
            // 
            // barButtonItemmovalm
            // 
            this.barButtonItemmovalm.Caption = "Tipos de Movimientos de Almacén";
            this.barButtonItemmovalm.Description = "galriVik.Almacenes.FrmTiposRegularizacion";
            this.barButtonItemmovalm.Id = 305;
            this.barButtonItemmovalm.Name = "barButtonItemmovalm";
            // 
            // bcajas
            // 
            this.bcajas.Caption = "Cajas";
            this.bcajas.Description = "galriVik.Administracion.frmListadoCajas";
            this.bcajas.Id = 41;
            this.bcajas.Name = "bcajas";
            // 
            // bbancos
            // 
            this.bbancos.Caption = "Bancos";
            this.bbancos.Description = "galriVik.Comunes.frmListadoBancos";
            this.bbancos.Id = 26;
            this.bbancos.Name = "bbancos";
            // 
            // btiposiva
            // 
            this.btiposiva.Caption = "Tipos de IVA";
            this.btiposiva.Description = "galriVik.Comunes.frmListadoTipoIva";
            this.btiposiva.Id = 27;
            this.btiposiva.Name = "btiposiva";
            // 
            // bpaises
            // 
            this.bpaises.Caption = "Paises";
            this.bpaises.Description = "galriVik.Comunes.frmListadoPaises";
            this.bpaises.Id = 33;
            this.bpaises.Name = "bpaises";
            // 
            // bprovincias
            // 
            this.bprovincias.Caption = "Provincias";
            this.bprovincias.Description = "galriVik.Comunes.frmListadoProvincias";
            this.bprovincias.Id = 34;
            this.bprovincias.Name = "bprovincias";
            // 
            // blocalidades
            // 
            this.blocalidades.Caption = "Localidades";
            this.blocalidades.Description = " galriVik.Comunes.frmListadoLocalidades";
            this.blocalidades.Id = 35;
            this.blocalidades.Name = "blocalidades";
            // 
            // btiposdevia
            // 
            this.btiposdevia.Caption = "Tipos de vía";
            this.btiposdevia.Description = "galriVik.Comunes.frmListTipoCalle";
            this.btiposdevia.Id = 85;
            this.btiposdevia.Name = "btiposdevia";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Documentos";
            this.barSubItem2.Id = 13;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bseries),
            new DevExpress.XtraBars.LinkPersistInfo(this.bestadorecibos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bestadopresupuestos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bestadopedidosproveedor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEstadosAlquiler),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemestadospedidoscliente)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // bseries
            // 
            this.bseries.Caption = "Series";
            this.bseries.Description = "galriVik.Comunes.frmListadoSeries";
            this.bseries.Id = 21;
            this.bseries.Name = "bseries";
            // 
            // bestadorecibos
            // 
            this.bestadorecibos.Caption = "Estados de recibos";
            this.bestadorecibos.Description = "galriVik.Genericas.frmEstadoRecibos";
            this.bestadorecibos.Id = 22;
            this.bestadorecibos.Name = "bestadorecibos";
            // 
            // bestadopresupuestos
            // 
            this.bestadopresupuestos.Caption = "Estados de presupuestos";
            this.bestadopresupuestos.Description = "galriVik.Presupuestos.frmListaEstadoPresup";
            this.bestadopresupuestos.Id = 23;
            this.bestadopresupuestos.Name = "bestadopresupuestos";
            // 
            // bestadopedidosproveedor
            // 
            this.bestadopedidosproveedor.Caption = "Estados de pedidos a proveedor";
            this.bestadopedidosproveedor.Description = "galriVik.PedProveedor.frmListaEstadoPedProv";
            this.bestadopedidosproveedor.Id = 24;
            this.bestadopedidosproveedor.Name = "bestadopedidosproveedor";
            // 
            // barButtonItemEstadosAlquiler
            // 
            this.barButtonItemEstadosAlquiler.Caption = "Estados Alquiler";
            this.barButtonItemEstadosAlquiler.Description = "galriVik.Alquiler.FrmEstadoAlquiler";
            this.barButtonItemEstadosAlquiler.Id = 212;
            this.barButtonItemEstadosAlquiler.Name = "barButtonItemEstadosAlquiler";
            this.barButtonItemEstadosAlquiler.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemestadospedidoscliente
            // 
            this.barButtonItemestadospedidoscliente.Caption = "Estados Pedido Cliente";
            this.barButtonItemestadospedidoscliente.Description = "galriVik.PedCliente.FrmEstadosPedidoCliente";
            this.barButtonItemestadospedidoscliente.Id = 335;
            this.barButtonItemestadospedidoscliente.Name = "barButtonItemestadospedidoscliente";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Productos";
            this.barSubItem1.Id = 12;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bfamilias),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmarcas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btipoproducto),
            new DevExpress.XtraBars.LinkPersistInfo(this.bembalajes),
            new DevExpress.XtraBars.LinkPersistInfo(this.bcolores),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsecciones),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem44),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReglasActPrecios),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemunidadmedida)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // bfamilias
            // 
            this.bfamilias.Caption = "Familias";
            this.bfamilias.Description = "galriVik.FacturasProv.Familias.FrmListadoFamiliaNew";
            this.bfamilias.Id = 14;
            this.bfamilias.Name = "bfamilias";
            // 
            // bmarcas
            // 
            this.bmarcas.Caption = "Marcas";
            this.bmarcas.Description = "galriVik.Comunes.frmListadoMarcas";
            this.bmarcas.Id = 15;
            this.bmarcas.Name = "bmarcas";
            // 
            // btipoproducto
            // 
            this.btipoproducto.Caption = "Tipos de producto";
            this.btipoproducto.Description = "galriVik.Comunes.frmListadoTipoProducto";
            this.btipoproducto.Id = 16;
            this.btipoproducto.Name = "btipoproducto";
            this.btipoproducto.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bembalajes
            // 
            this.bembalajes.Caption = "Embalajes";
            this.bembalajes.Description = "galriVik.Fabricacion.frmEmbalajes";
            this.bembalajes.Id = 17;
            this.bembalajes.Name = "bembalajes";
            // 
            // bcolores
            // 
            this.bcolores.Caption = "Colores";
            this.bcolores.Description = "galriVik.Productos.frmColoresProducto";
            this.bcolores.Id = 18;
            this.bcolores.Name = "bcolores";
            // 
            // bsecciones
            // 
            this.bsecciones.Caption = "Secciones";
            this.bsecciones.Description = "galriVik.Contabilidad.frmListadoSecciones";
            this.bsecciones.Id = 20;
            this.bsecciones.Name = "bsecciones";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Calendarios";
            this.barButtonItem9.Description = "galriVik.Fabricacion.frmListaCalendario";
            this.barButtonItem9.Id = 98;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem44
            // 
            this.barButtonItem44.Caption = "Formatos de Venta";
            this.barButtonItem44.Description = "galriVik.Productos.frmFormatos";
            this.barButtonItem44.Id = 146;
            this.barButtonItem44.Name = "barButtonItem44";
            // 
            // btnReglasActPrecios
            // 
            this.btnReglasActPrecios.Caption = "Reglas de Actualización de Precios";
            this.btnReglasActPrecios.Description = "galriVik.ReglasPrecios.FrmReglasActPrecios";
            this.btnReglasActPrecios.Id = 176;
            this.btnReglasActPrecios.Name = "btnReglasActPrecios";
            // 
            // barButtonItemunidadmedida
            // 
            this.barButtonItemunidadmedida.Caption = "Unidades de Medida";
            this.barButtonItemunidadmedida.Description = "galriVik.Administracion.frmListaMedidas";
            this.barButtonItemunidadmedida.Id = 339;
            this.barButtonItemunidadmedida.Name = "barButtonItemunidadmedida";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "Ventas";
            this.barSubItem3.Id = 28;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bgruposclientes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btarifas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btarifasdegrupo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btarifaszona),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnclavescuentacobro)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // bgruposclientes
            // 
            this.bgruposclientes.Caption = "Grupos de clientes";
            this.bgruposclientes.Description = "galriVik.Comunes.frmListadoGrupCliente";
            this.bgruposclientes.Id = 30;
            this.bgruposclientes.Name = "bgruposclientes";
            // 
            // btarifas
            // 
            this.btarifas.Caption = "Tarifas de venta";
            this.btarifas.Description = "galriVik.Tarifas.frmListadoTarifas";
            this.btarifas.Id = 31;
            this.btarifas.Name = "btarifas";
            // 
            // btarifasdegrupo
            // 
            this.btarifasdegrupo.Caption = "Tarifas de venta por grupo de cliente";
            this.btarifasdegrupo.Description = "galriVik.Tarifas.frmListadoGruposTarifas";
            this.btarifasdegrupo.Id = 32;
            this.btarifasdegrupo.Name = "btarifasdegrupo";
            // 
            // btarifaszona
            // 
            this.btarifaszona.Caption = "Tarifas de venta por zona";
            this.btarifaszona.Description = "galriVik.Tarifas.frmListadoZonasTarifas";
            this.btarifaszona.Id = 86;
            this.btarifaszona.Name = "btarifaszona";
            // 
            // btnclavescuentacobro
            // 
            this.btnclavescuentacobro.Caption = "Claves de Cuenta de Cobro";
            this.btnclavescuentacobro.Description = "galriVik.Administracion.frmClaveCuentaCobro";
            this.btnclavescuentacobro.Id = 175;
            this.btnclavescuentacobro.Name = "btnclavescuentacobro";
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "Características";
            this.barButtonItem21.Description = "galriVik.Productos.frmcaracteristicas";
            this.barButtonItem21.Id = 120;
            this.barButtonItem21.Name = "barButtonItem21";
            // 
            // barButtonItem31
            // 
            this.barButtonItem31.Caption = "Idiomas";
            this.barButtonItem31.Description = "galriVik.Auxiliares.frmIdiomas";
            this.barButtonItem31.Id = 132;
            this.barButtonItem31.Name = "barButtonItem31";
            // 
            // barButtonItem33
            // 
            this.barButtonItem33.Caption = "Bancos de la Empresa";
            this.barButtonItem33.Description = "galriVik.Bancos.FrmBancos";
            this.barButtonItem33.Id = 134;
            this.barButtonItem33.Name = "barButtonItem33";
            // 
            // barButtonItem43
            // 
            this.barButtonItem43.Caption = "Adm. Retenciones";
            this.barButtonItem43.Description = "galriVik.Servicios.FrmRetencion";
            this.barButtonItem43.Id = 145;
            this.barButtonItem43.Name = "barButtonItem43";
            // 
            // barButtonItem45
            // 
            this.barButtonItem45.Caption = "Gestión de Puertos";
            this.barButtonItem45.Description = "galriVik.Buques.FrmPuertos";
            this.barButtonItem45.Id = 147;
            this.barButtonItem45.Name = "barButtonItem45";
            // 
            // barButtonItem46
            // 
            this.barButtonItem46.Caption = "Tipos de Naves";
            this.barButtonItem46.Description = "galriVik.Administracion.FrmTablasAuxiliares";
            this.barButtonItem46.Id = 148;
            this.barButtonItem46.Name = "barButtonItem46";
            // 
            // barButtonItemTiposOper
            // 
            this.barButtonItemTiposOper.Caption = "Tipos de Movimientos";
            this.barButtonItemTiposOper.Description = "galriVik.Administracion.FrmTipoOperacion";
            this.barButtonItemTiposOper.Id = 206;
            this.barButtonItemTiposOper.Name = "barButtonItemTiposOper";
            // 
            // bformaspago
            // 
            this.bformaspago.Caption = "Formas de pago";
            this.bformaspago.Description = "galriVik.Comunes.frmListadoCondPago";
            this.bformaspago.Id = 29;
            this.bformaspago.Name = "bformaspago";
            // 
            // btnbc3
            // 
            this.btnbc3.Caption = "Gestión de catálogos BC3";
            this.btnbc3.Description = "galriVik.BC3.FrmGestionBC3";
            this.btnbc3.Id = 217;
            this.btnbc3.Name = "btnbc3";
            // 
            // admetiquetas
            // 
            this.admetiquetas.Caption = "Administración de Etiquetas";
            this.admetiquetas.Description = "galriVik.Tags.frmTags";
            this.admetiquetas.Id = 220;
            this.admetiquetas.Name = "admetiquetas";
            // 
            // btnAdmTransportistas
            // 
            this.btnAdmTransportistas.Caption = "Administración de Transportistas";
            this.btnAdmTransportistas.Description = "galriVik.Transportistas.FrmTransportistas";
            this.btnAdmTransportistas.Id = 244;
            this.btnAdmTransportistas.Name = "btnAdmTransportistas";
            // 
            // barButtonItemISO
            // 
            this.barButtonItemISO.Caption = "Administración de Normas ISO";
            this.barButtonItemISO.Description = "galriVik.NormasISO.frmListaNormasISO";
            this.barButtonItemISO.Id = 252;
            this.barButtonItemISO.Name = "barButtonItemISO";
            // 
            // menusistema
            // 
            this.menusistema.Caption = "Aplicación";
            this.menusistema.Id = 7;
            this.menusistema.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bejerciciosyperiodos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bcopiasdeseguridad, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnformulario),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnterminales),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemrestablecermenulate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAlertas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnbandejaentrada)});
            this.menusistema.Name = "menusistema";
            // 
            // bejerciciosyperiodos
            // 
            this.bejerciciosyperiodos.Caption = "Gestión de ejercicios y periodos";
            this.bejerciciosyperiodos.Description = "galriVik.Administracion.frmGestionPeriodos";
            this.bejerciciosyperiodos.Id = 43;
            this.bejerciciosyperiodos.Name = "bejerciciosyperiodos";
            // 
            // bcopiasdeseguridad
            // 
            this.bcopiasdeseguridad.Caption = "Copias de seguridad";
            this.bcopiasdeseguridad.Description = "galriVik.Administracion.frmBBDD";
            this.bcopiasdeseguridad.Id = 50;
            this.bcopiasdeseguridad.Name = "bcopiasdeseguridad";
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "Configuración";
            this.barSubItem5.Id = 44;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bempresas),
            new DevExpress.XtraBars.LinkPersistInfo(this.bconfiguracionlocal),
            new DevExpress.XtraBars.LinkPersistInfo(this.bconfiguraciontpv),
            new DevExpress.XtraBars.LinkPersistInfo(this.bconfigurarwebcam),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdmFormatosImpresos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnadmplantillas),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuAgenda),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnconfietiquetas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnasignainformes)});
            this.barSubItem5.Name = "barSubItem5";
            // 
            // bempresas
            // 
            this.bempresas.Caption = "Empresas";
            this.bempresas.Description = "galriVik.Administracion.frmListadoEmpresas";
            this.bempresas.Id = 40;
            this.bempresas.Name = "bempresas";
            // 
            // bconfiguracionlocal
            // 
            this.bconfiguracionlocal.Caption = "Configuración local";
            this.bconfiguracionlocal.Description = "galriVik.Configuracion.frmConfLocal";
            this.bconfiguracionlocal.Id = 45;
            this.bconfiguracionlocal.Name = "bconfiguracionlocal";
            // 
            // bconfiguraciontpv
            // 
            this.bconfiguraciontpv.Caption = "Configuracion TPV";
            this.bconfiguraciontpv.Description = "galriVik.Configuracion.frmConfTPV";
            this.bconfiguraciontpv.Id = 46;
            this.bconfiguraciontpv.Name = "bconfiguraciontpv";
            // 
            // bconfigurarwebcam
            // 
            this.bconfigurarwebcam.Caption = "Configurar webcam";
            this.bconfigurarwebcam.Id = 47;
            this.bconfigurarwebcam.Name = "bconfigurarwebcam";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Cambio IVA 09/2012";
            this.barButtonItem6.Description = "galriVik.Genericas.frmCambioIVA2012";
            this.barButtonItem6.Id = 95;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "Configurar Ticket";
            this.barButtonItem15.Description = "galriVik.Configuracion.frmConfTicket";
            this.barButtonItem15.Id = 109;
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "Configurar Vistas Rejilla";
            this.barButtonItem23.Description = "galriVik.Genericas.frmCopiaPlantillas";
            this.barButtonItem23.Id = 123;
            this.barButtonItem23.Name = "barButtonItem23";
            // 
            // btnAdmFormatosImpresos
            // 
            this.btnAdmFormatosImpresos.Caption = "Administración de Formatos Impresos";
            this.btnAdmFormatosImpresos.Description = "galriVik.Configuracion.frmAdminFormatosImpresos";
            this.btnAdmFormatosImpresos.Id = 187;
            this.btnAdmFormatosImpresos.Name = "btnAdmFormatosImpresos";
            // 
            // btnadmplantillas
            // 
            this.btnadmplantillas.Caption = "Administración Plantillas Mail";
            this.btnadmplantillas.Description = "galriVik.Plantillas.frmPlantillasMails";
            this.btnadmplantillas.Id = 171;
            this.btnadmplantillas.Name = "btnadmplantillas";
            // 
            // MenuAgenda
            // 
            this.MenuAgenda.Caption = "Configuración Agenda";
            this.MenuAgenda.Id = 196;
            this.MenuAgenda.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnadmrecordatoriosagenda),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuestadosagenda),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuetiquetasagenda),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemprioridadagenda)});
            this.MenuAgenda.Name = "MenuAgenda";
            // 
            // btnadmrecordatoriosagenda
            // 
            this.btnadmrecordatoriosagenda.Caption = "Administración de Recordatorios de Agenda";
            this.btnadmrecordatoriosagenda.Description = "galriVik.Agenda.frmListaRecordatoriosAgenda";
            this.btnadmrecordatoriosagenda.Id = 340;
            this.btnadmrecordatoriosagenda.Name = "btnadmrecordatoriosagenda";
            // 
            // menuestadosagenda
            // 
            this.menuestadosagenda.Caption = "Administración Estados Agenda";
            this.menuestadosagenda.Description = "galriVik.Agenda.frmestadosagenda";
            this.menuestadosagenda.Id = 198;
            this.menuestadosagenda.Name = "menuestadosagenda";
            // 
            // menuetiquetasagenda
            // 
            this.menuetiquetasagenda.Caption = "Administración Etiquetas Agenda";
            this.menuetiquetasagenda.Description = "galriVik.Agenda.frmlabelsagenda";
            this.menuetiquetasagenda.Id = 197;
            this.menuetiquetasagenda.Name = "menuetiquetasagenda";
            // 
            // barButtonItemprioridadagenda
            // 
            this.barButtonItemprioridadagenda.Caption = "Administración de Prioridad";
            this.barButtonItemprioridadagenda.Id = 460;
            this.barButtonItemprioridadagenda.Name = "barButtonItemprioridadagenda";
            // 
            // btnconfietiquetas
            // 
            this.btnconfietiquetas.Caption = "Configuración de Formatos de Etiquetas Térmicas";
            this.btnconfietiquetas.Description = "galriVik.Configuracion.frmConfiEtiquetasTermicas";
            this.btnconfietiquetas.Id = 257;
            this.btnconfietiquetas.Name = "btnconfietiquetas";
            // 
            // btnasignainformes
            // 
            this.btnasignainformes.Caption = "Asignación de informes a formularios por usuario";
            this.btnasignainformes.Description = "galriVik.Informes2.frmasignainformes";
            this.btnasignainformes.Id = 319;
            this.btnasignainformes.Name = "btnasignainformes";
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "Permisos";
            this.barSubItem6.Id = 52;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bgestionpermisos),
            new DevExpress.XtraBars.LinkPersistInfo(this.basignarpermisos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bvisibilidadcolumnas)});
            this.barSubItem6.Name = "barSubItem6";
            // 
            // bgestionpermisos
            // 
            this.bgestionpermisos.Caption = "Gestionar permisos";
            this.bgestionpermisos.Description = "galriVik.Administracion.frmCambioPermisos";
            this.bgestionpermisos.Id = 53;
            this.bgestionpermisos.Name = "bgestionpermisos";
            // 
            // basignarpermisos
            // 
            this.basignarpermisos.Caption = "Asignar permisos";
            this.basignarpermisos.Description = "galriVik.Permisos.frmPermisosPorUsuario";
            this.basignarpermisos.Id = 54;
            this.basignarpermisos.Name = "basignarpermisos";
            // 
            // bvisibilidadcolumnas
            // 
            this.bvisibilidadcolumnas.Caption = "Visibilidad de columnas";
            this.bvisibilidadcolumnas.Description = "galriVik.Genericas.frmVisivilidad";
            this.bvisibilidadcolumnas.Id = 42;
            this.bvisibilidadcolumnas.Name = "bvisibilidadcolumnas";
            // 
            // btnformulario
            // 
            this.btnformulario.Caption = "Formulario de Registro";
            this.btnformulario.Id = 112;
            this.btnformulario.Name = "btnformulario";
            // 
            // btnterminales
            // 
            this.btnterminales.Caption = "Registro de Terminales";
            this.btnterminales.Id = 113;
            this.btnterminales.Name = "btnterminales";
            // 
            // barButtonItemrestablecermenulate
            // 
            this.barButtonItemrestablecermenulate.Caption = "Restablecer Menú Lateral";
            this.barButtonItemrestablecermenulate.Id = 213;
            this.barButtonItemrestablecermenulate.Name = "barButtonItemrestablecermenulate";
            // 
            // barButtonItemAlertas
            // 
            this.barButtonItemAlertas.Caption = "Alertas";
            this.barButtonItemAlertas.Description = "galriVik.Administracion.FrmListadoAlertas";
            this.barButtonItemAlertas.Id = 315;
            this.barButtonItemAlertas.Name = "barButtonItemAlertas";
            // 
            // btnbandejaentrada
            // 
            this.btnbandejaentrada.Caption = "Bandeja de Entrada de Correo";
            this.btnbandejaentrada.Id = 470;
            this.btnbandejaentrada.Name = "btnbandejaentrada";
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "Desarrollo";
            this.barSubItem7.Id = 82;
            this.barSubItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bubicaciones),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem34),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem54),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem55),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem61),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNumCuota),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRenumeraAlbaranProveedor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMovAlbProv),
            new DevExpress.XtraBars.LinkPersistInfo(this.CreaReglasActPrecios),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem62),
            new DevExpress.XtraBars.LinkPersistInfo(this.barnumeroobras),
            new DevExpress.XtraBars.LinkPersistInfo(this.baralbarannulos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnimportaformatos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btncobradofac),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDuplicadosCobros),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAlbaranesDesfasados),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCuadreAlbaran),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteAlbaranCompuesto),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPagoProveedores),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReconstruccion),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFechaExtintor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemsincrousr),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemdetalledesglose),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemivaprov),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCobraAlbaranDeFacturaPagada),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemInsertaPermisos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemimportaemail),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemimportacliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemalbnulos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtontotalcobrarprov),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAlbaranesTraspasados),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActSaldoPen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemimportaprov),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemcapitulo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemtarifaorden),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemcobrafac),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemsolore),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItempactosdefecto),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemgarantia),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemparte),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItempacto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnactclavecobro),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnrecalculopreciosobra),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemrecalculorealizado),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnrecalculaidspetmov),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnactformatosgnerador),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemestadospedcliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnActPrecioComponentes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemtraspaso),
            new DevExpress.XtraBars.LinkPersistInfo(this.btngeneracfg),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemdepartamentos),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnCreaOperadores),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemrefrescauidad),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemalbaranespedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.btncreamovimientos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemalbdemov),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemimportafamilias),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImportamadera),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReorganizaclt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReorprov),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemrecalcularconstomadera),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem67),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemregistraemp),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnrenumeracodcli),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnrenumeropro)});
            this.barSubItem7.Name = "barSubItem7";
            this.barSubItem7.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "generar tarifas";
            this.barButtonItem4.Id = 83;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "facturacion periodica";
            this.barButtonItem5.Id = 87;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // bubicaciones
            // 
            this.bubicaciones.Caption = "Ubicaciones";
            this.bubicaciones.Id = 19;
            this.bubicaciones.Name = "bubicaciones";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Analítica";
            this.barButtonItem7.Id = 96;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "crm clientes";
            this.barButtonItem10.Id = 99;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Albaranes IVA";
            this.barButtonItem11.Id = 100;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem34
            // 
            this.barButtonItem34.Caption = "Actualizar Lotes";
            this.barButtonItem34.Id = 135;
            this.barButtonItem34.Name = "barButtonItem34";
            // 
            // barButtonItem54
            // 
            this.barButtonItem54.Caption = "Actualiza Pendiente Albaran";
            this.barButtonItem54.Id = 159;
            this.barButtonItem54.Name = "barButtonItem54";
            // 
            // barButtonItem55
            // 
            this.barButtonItem55.Caption = "Actualiza referencia contrato";
            this.barButtonItem55.Id = 160;
            this.barButtonItem55.Name = "barButtonItem55";
        }
    }
}
