namespace galriVik
{
    partial class MainNuevoSGI
    {
        private void InitializeComponentPart3()
        {
            // 
            // submeniva
            // 
            this.submeniva.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnborradorLiq),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLiquidaGeneradas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnpagosiva)});
            this.submeniva.Name = "submeniva";
            // 
            // btnborradorLiq
            // 
            this.btnborradorLiq.Caption = "Borrador de Liquidaciones";
            this.btnborradorLiq.Description = "galriVik.Impuestos.frmVistaLiquidacion";
            this.btnborradorLiq.Id = 298;
            this.btnborradorLiq.Name = "btnborradorLiq";
            // 
            // btnLiquidaGeneradas
            // 
            this.btnLiquidaGeneradas.Caption = "Liquidaciones Generadas";
            this.btnLiquidaGeneradas.Description = "galriVik.Impuestos.frmliquidacionesiva";
            this.btnLiquidaGeneradas.Id = 297;
            this.btnLiquidaGeneradas.Name = "btnLiquidaGeneradas";
            // 
            // btnpagosiva
            // 
            this.btnpagosiva.Caption = "Venc. Pago Liquidaciones";
            this.btnpagosiva.Description = "galriVik.Impuestos.frmListVencimientosImpuestos";
            this.btnpagosiva.Id = 278;
            this.btnpagosiva.Name = "btnpagosiva";
            // 
            // submenss
            // 
            this.submenss.Caption = "Seguridad Social";
            this.submenss.Id = 275;
            this.submenss.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnpagosSegSocial),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemseguridadsocial)});
            this.submenss.Name = "submenss";
            // 
            // btnpagosSegSocial
            // 
            this.btnpagosSegSocial.Caption = "Vencimientos Pagos S.S";
            this.btnpagosSegSocial.Description = "galriVik.Impuestos.frmListVencimientosImpuestos";
            this.btnpagosSegSocial.Id = 279;
            this.btnpagosSegSocial.Name = "btnpagosSegSocial";
            // 
            // barButtonItemseguridadsocial
            // 
            this.barButtonItemseguridadsocial.Caption = "Resúmen Gráfico";
            this.barButtonItemseguridadsocial.Description = "galriVik.Cuadros_de_Mando.frmGeneracionCuadro";
            this.barButtonItemseguridadsocial.Id = 288;
            this.barButtonItemseguridadsocial.Name = "barButtonItemseguridadsocial";
            // 
            // submenirpf
            // 
            this.submenirpf.Caption = "IRPF";
            this.submenirpf.Id = 276;
            this.submenirpf.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnpagosirpfnominas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnirpfretenciones),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem63),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemresumenirpf)});
            this.submenirpf.Name = "submenirpf";
            // 
            // btnpagosirpfnominas
            // 
            this.btnpagosirpfnominas.Caption = "Venc. Pagos IRPF Nóminas";
            this.btnpagosirpfnominas.Description = "galriVik.Impuestos.frmListVencimientosImpuestos";
            this.btnpagosirpfnominas.Id = 280;
            this.btnpagosirpfnominas.Name = "btnpagosirpfnominas";
            // 
            // btnirpfretenciones
            // 
            this.btnirpfretenciones.Caption = "Venc. Pagos IRPF Retenciones de Profesionales";
            this.btnirpfretenciones.Description = "galriVik.Impuestos.frmListVencimientosImpuestos";
            this.btnirpfretenciones.Id = 281;
            this.btnirpfretenciones.Name = "btnirpfretenciones";
            // 
            // barButtonItem63
            // 
            this.barButtonItem63.Caption = "Venc. Pagos IRPF Retenciones de Arrendamiento";
            this.barButtonItem63.Description = "galriVik.Impuestos.frmListVencimientosImpuestos";
            this.barButtonItem63.Id = 284;
            this.barButtonItem63.Name = "barButtonItem63";
            // 
            // barButtonItemresumenirpf
            // 
            this.barButtonItemresumenirpf.Caption = "Resúmen Gráfico";
            this.barButtonItemresumenirpf.Description = "galriVik.Cuadros_de_Mando.frmGeneracionCuadro";
            this.barButtonItemresumenirpf.Id = 289;
            this.barButtonItemresumenirpf.Name = "barButtonItemresumenirpf";
            // 
            // submensociedades
            // 
            this.submensociedades.Caption = "Impuesto de Sociedades";
            this.submensociedades.Id = 277;
            this.submensociedades.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnimpusociedades),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemresumensociedades)});
            this.submensociedades.Name = "submensociedades";
            // 
            // btnimpusociedades
            // 
            this.btnimpusociedades.Caption = "Venc. Pagos Impuesto de Sociedades";
            this.btnimpusociedades.Description = "galriVik.Impuestos.frmListVencimientosImpuestos";
            this.btnimpusociedades.Id = 282;
            this.btnimpusociedades.Name = "btnimpusociedades";
            // 
            // barButtonItemresumensociedades
            // 
            this.barButtonItemresumensociedades.Caption = "Resúmen Gráfico";
            this.barButtonItemresumensociedades.Description = "galriVik.Cuadros_de_Mando.frmGeneracionCuadro";
            this.barButtonItemresumensociedades.Id = 290;
            this.barButtonItemresumensociedades.Name = "barButtonItemresumensociedades";
            // 
            // barSubItemespecie
            // 
            this.barSubItemespecie.Caption = "Conceptos en Especie";
            this.barSubItemespecie.Id = 447;
            this.barSubItemespecie.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemespecie1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemespecie2)});
            this.barSubItemespecie.Name = "barSubItemespecie";
            // 
            // barSubItemespecie1
            // 
            this.barSubItemespecie1.Caption = "Especie 1";
            this.barSubItemespecie1.Id = 430;
            this.barSubItemespecie1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemvencimientoespecie1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemresumengraficoespecie1)});
            this.barSubItemespecie1.Name = "barSubItemespecie1";
            // 
            // barButtonItemvencimientoespecie1
            // 
            this.barButtonItemvencimientoespecie1.Caption = "Vencimientos Pagos en Especie 1";
            this.barButtonItemvencimientoespecie1.Id = 437;
            this.barButtonItemvencimientoespecie1.Name = "barButtonItemvencimientoespecie1";
            // 
            // barButtonItemresumengraficoespecie1
            // 
            this.barButtonItemresumengraficoespecie1.Caption = "Resumen Gráfico";
            this.barButtonItemresumengraficoespecie1.Id = 432;
            this.barButtonItemresumengraficoespecie1.Name = "barButtonItemresumengraficoespecie1";
            // 
            // barSubItemespecie2
            // 
            this.barSubItemespecie2.Caption = "Especie 2";
            this.barSubItemespecie2.Id = 442;
            this.barSubItemespecie2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemvencimientospagoespecie2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemresumengraficoespecie2)});
            this.barSubItemespecie2.Name = "barSubItemespecie2";
            // 
            // barButtonItemvencimientospagoespecie2
            // 
            this.barButtonItemvencimientospagoespecie2.Caption = "Vencimientos Pagos en Especie 2";
            this.barButtonItemvencimientospagoespecie2.Id = 434;
            this.barButtonItemvencimientospagoespecie2.Name = "barButtonItemvencimientospagoespecie2";
            // 
            // barButtonItemresumengraficoespecie2
            // 
            this.barButtonItemresumengraficoespecie2.Caption = "Resumen Gráfico ";
            this.barButtonItemresumengraficoespecie2.Id = 435;
            this.barButtonItemresumengraficoespecie2.Name = "barButtonItemresumengraficoespecie2";
            // 
            // submenfin
            // 
            this.submenfin.Caption = "Finanzas";
            this.submenfin.Id = 270;
            this.submenfin.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem20)});
            this.submenfin.Name = "submenfin";
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "Préstamos";
            this.barButtonItem20.Description = "galriVik.Bancos.frmListaPrestamos";
            this.barButtonItem20.Id = 271;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // barButtonItemtesoreria2
            // 
            this.barButtonItemtesoreria2.Caption = "Tesorería";
            this.barButtonItemtesoreria2.Id = 299;
            this.barButtonItemtesoreria2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnApuntesTeso),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnExtractoBancario)});
            this.barButtonItemtesoreria2.Name = "barButtonItemtesoreria2";
            // 
            // btnApuntesTeso
            // 
            this.btnApuntesTeso.Caption = "Apuntes de Tesorería";
            this.btnApuntesTeso.Description = "galriVik.Tesoreria.frmMovimientosTesoreria";
            this.btnApuntesTeso.Id = 300;
            this.btnApuntesTeso.Name = "btnApuntesTeso";
            // 
            // BtnExtractoBancario
            // 
            this.BtnExtractoBancario.Caption = "Extracto Bancario";
            this.BtnExtractoBancario.Description = "galriVik.Bancos.FrmExtractoBanco";
            this.BtnExtractoBancario.Id = 301;
            this.BtnExtractoBancario.Name = "BtnExtractoBancario";
            // 
            // barSubItem10
            // 
            this.barSubItem10.Caption = "Empleados";
            this.barSubItem10.Id = 226;
            this.barSubItem10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEmpleado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemlisemp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemadminnomina),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemnuevanomina),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemvencimientosnomina),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemremesanomina),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemanticipos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMovempleado),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnrecursoshumanos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnescritorioempleado)});
            this.barSubItem10.Name = "barSubItem10";
            // 
            // barButtonItemEmpleado
            // 
            this.barButtonItemEmpleado.Caption = "Gestión Empleados";
            this.barButtonItemEmpleado.Description = "galriVik.Obras.FrmEmpleados";
            this.barButtonItemEmpleado.Id = 193;
            this.barButtonItemEmpleado.Name = "barButtonItemEmpleado";
            // 
            // barButtonItemlisemp
            // 
            this.barButtonItemlisemp.Caption = "Listado de Empleados";
            this.barButtonItemlisemp.Description = "galriVik.Empleados.frmListadoEmpleados";
            this.barButtonItemlisemp.Id = 255;
            this.barButtonItemlisemp.Name = "barButtonItemlisemp";
            // 
            // barButtonItemadminnomina
            // 
            this.barButtonItemadminnomina.Caption = "Administración de Nóminas";
            this.barButtonItemadminnomina.Description = "galriVik.Nominas.frmListadoNominas";
            this.barButtonItemadminnomina.Id = 228;
            this.barButtonItemadminnomina.Name = "barButtonItemadminnomina";
            // 
            // barButtonItemnuevanomina
            // 
            this.barButtonItemnuevanomina.Caption = "Nueva Nómina";
            this.barButtonItemnuevanomina.Description = "galriVik.Nominas.FrmNomina";
            this.barButtonItemnuevanomina.Id = 229;
            this.barButtonItemnuevanomina.Name = "barButtonItemnuevanomina";
            // 
            // barButtonItemvencimientosnomina
            // 
            this.barButtonItemvencimientosnomina.Caption = "Vencimientos Nómina";
            this.barButtonItemvencimientosnomina.Description = "galriVik.Nominas.frmListaVencimientosNominas";
            this.barButtonItemvencimientosnomina.Id = 230;
            this.barButtonItemvencimientosnomina.Name = "barButtonItemvencimientosnomina";
            // 
            // barButtonItemremesanomina
            // 
            this.barButtonItemremesanomina.Caption = "Administración de Remesas";
            this.barButtonItemremesanomina.Description = "galriVik.Remesas.frmListaRemesasNomina";
            this.barButtonItemremesanomina.Id = 231;
            this.barButtonItemremesanomina.Name = "barButtonItemremesanomina";
            // 
            // barButtonItemanticipos
            // 
            this.barButtonItemanticipos.Caption = "Anticipos";
            this.barButtonItemanticipos.Description = "galriVik.TPV.frmGenMovimiento";
            this.barButtonItemanticipos.Id = 232;
            this.barButtonItemanticipos.Name = "barButtonItemanticipos";
            // 
            // barButtonItemMovempleado
            // 
            this.barButtonItemMovempleado.Caption = "Movimientos Empleados";
            this.barButtonItemMovempleado.Description = "galriVik.Tesoreria.frmListadoMovimientosEmpleados";
            this.barButtonItemMovempleado.Id = 234;
            this.barButtonItemMovempleado.Name = "barButtonItemMovempleado";
            // 
            // btnrecursoshumanos
            // 
            this.btnrecursoshumanos.Caption = "Recursos Humanos";
            this.btnrecursoshumanos.Id = 401;
            this.btnrecursoshumanos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnareas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btntiposdefaltas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btntiposmaterial),
            new DevExpress.XtraBars.LinkPersistInfo(this.btndiasfestivos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnvacaciones),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDispControlHorario),
            new DevExpress.XtraBars.LinkPersistInfo(this.btncontrolhorario),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnentregamaterial),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnplannigempleados),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnbolsaemp),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmailingempleados),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemconfigtarifas),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemhorasempleado)});
            this.btnrecursoshumanos.Name = "btnrecursoshumanos";
            this.btnrecursoshumanos.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnareas
            // 
            this.btnareas.Caption = "Areas de Trabajo";
            this.btnareas.Id = 404;
            this.btnareas.Name = "btnareas";
            // 
            // btntiposdefaltas
            // 
            this.btntiposdefaltas.Caption = "Tipos de Faltas de Asistencia";
            this.btntiposdefaltas.Id = 406;
            this.btntiposdefaltas.Name = "btntiposdefaltas";
            // 
            // btntiposmaterial
            // 
            this.btntiposmaterial.Caption = "Tipos de Material (EPIS)";
            this.btntiposmaterial.Id = 407;
            this.btntiposmaterial.Name = "btntiposmaterial";
            // 
            // btndiasfestivos
            // 
            this.btndiasfestivos.Caption = "Días Festivos";
            this.btndiasfestivos.Id = 402;
            this.btndiasfestivos.Name = "btndiasfestivos";
            // 
            // btnvacaciones
            // 
            this.btnvacaciones.Caption = "Falta de Asistencia al Trabajo";
            this.btnvacaciones.Id = 403;
            this.btnvacaciones.Name = "btnvacaciones";
            // 
            // btnDispControlHorario
            // 
            this.btnDispControlHorario.Caption = "Adm. Dispositivos Control Horario";
            this.btnDispControlHorario.Id = 420;
            this.btnDispControlHorario.Name = "btnDispControlHorario";
            // 
            // btncontrolhorario
            // 
            this.btncontrolhorario.Caption = "Control Horario Empleados";
            this.btncontrolhorario.Description = "galriVik.ControlHorario.frmHorarios";
            this.btncontrolhorario.Id = 356;
            this.btncontrolhorario.Name = "btncontrolhorario";
            // 
            // btnentregamaterial
            // 
            this.btnentregamaterial.Caption = "Entrega de Material a empleados";
            this.btnentregamaterial.Id = 408;
            this.btnentregamaterial.Name = "btnentregamaterial";
            // 
            // btnplannigempleados
            // 
            this.btnplannigempleados.Caption = "Planning Empleados";
            this.btnplannigempleados.Id = 405;
            this.btnplannigempleados.Name = "btnplannigempleados";
            // 
            // btnbolsaemp
            // 
            this.btnbolsaemp.Caption = "Bolsa de Empleados";
            this.btnbolsaemp.Id = 410;
            this.btnbolsaemp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ListadoPotenciales),
            new DevExpress.XtraBars.LinkPersistInfo(this.btncategoriasprof)});
            this.btnbolsaemp.Name = "btnbolsaemp";
            // 
            // ListadoPotenciales
            // 
            this.ListadoPotenciales.Caption = "Listado de Empleados";
            this.ListadoPotenciales.Id = 417;
            this.ListadoPotenciales.Name = "ListadoPotenciales";
            // 
            // btncategoriasprof
            // 
            this.btncategoriasprof.Caption = "Categorias Profesionales";
            this.btncategoriasprof.Id = 412;
            this.btncategoriasprof.Name = "btncategoriasprof";
            // 
            // bmailingempleados
            // 
            this.bmailingempleados.Caption = "Mailings a Empleados";
            this.bmailingempleados.Id = 413;
            this.bmailingempleados.Name = "bmailingempleados";
            // 
            // barSubItemconfigtarifas
            // 
            this.barSubItemconfigtarifas.Caption = "Configuración Tarifas Empleados";
            this.barSubItemconfigtarifas.Id = 398;
            this.barSubItemconfigtarifas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemnombretarifas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btntarifashoraempleado)});
            this.barSubItemconfigtarifas.Name = "barSubItemconfigtarifas";
            // 
            // barButtonItemnombretarifas
            // 
            this.barButtonItemnombretarifas.Caption = "Nombre Tarifas Empleados";
            this.barButtonItemnombretarifas.Id = 399;
            this.barButtonItemnombretarifas.Name = "barButtonItemnombretarifas";
            // 
            // btntarifashoraempleado
            // 
            this.btntarifashoraempleado.Caption = "Tarifas Hora Empleados";
            this.btntarifashoraempleado.Id = 397;
            this.btntarifashoraempleado.Name = "btntarifashoraempleado";
            // 
            // barButtonItemhorasempleado
            // 
            this.barButtonItemhorasempleado.Caption = "Horas de Empleados";
            this.barButtonItemhorasempleado.Id = 414;
            this.barButtonItemhorasempleado.Name = "barButtonItemhorasempleado";
            // 
            // btnescritorioempleado
            // 
            this.btnescritorioempleado.Caption = "Configuración Escritorio Empleado";
            this.btnescritorioempleado.Id = 465;
            this.btnescritorioempleado.Name = "btnescritorioempleado";
            // 
            // barSubItem8
            // 
            this.barSubItem8.Caption = "eCommerce";
            this.barSubItem8.Id = 102;
            this.barSubItem8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNotificaciones)});
            this.barSubItem8.Name = "barSubItem8";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Enlace con tienda online";
            this.barButtonItem13.Id = 103;
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Imagenes a disco (quitar)";
            this.barButtonItem14.Id = 104;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "Operaciones Proceso Background";
            this.barButtonItem19.Id = 117;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // barNotificaciones
            // 
            this.barNotificaciones.Caption = "Enviar notificación";
            this.barNotificaciones.Description = "galriVik.Notificaciones.ListadoNotificaciones";
            this.barNotificaciones.Id = 357;
            this.barNotificaciones.Name = "barNotificaciones";
            // 
            // bcambiodeempresa
            // 
            this.bcambiodeempresa.Caption = "Cambio de empresa";
            this.bcambiodeempresa.Description = "galriVik.Configuracion.frmSelectorEmpresa";
            this.bcambiodeempresa.Id = 49;
            this.bcambiodeempresa.Name = "bcambiodeempresa";
            // 
            // barSubItemalquiler
            // 
            this.barSubItemalquiler.Caption = "Alquiler";
            this.barSubItemalquiler.Id = 452;
            this.barSubItemalquiler.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAlquiler),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItembtnconfiguraalquiler)});
            this.barSubItemalquiler.Name = "barSubItemalquiler";
            // 
            // barButtonItemAlquiler
            // 
            this.barButtonItemAlquiler.Caption = "Alquileres";
            this.barButtonItemAlquiler.Description = "galriVik.Alquiler.FrmListadoAlquiler";
            this.barButtonItemAlquiler.Id = 451;
            this.barButtonItemAlquiler.Name = "barButtonItemAlquiler";
            // 
            // barButtonItembtnconfiguraalquiler
            // 
            this.barButtonItembtnconfiguraalquiler.Caption = "Nuevo Presupuesto Alquiler";
            this.barButtonItembtnconfiguraalquiler.Id = 453;
            this.barButtonItembtnconfiguraalquiler.Name = "barButtonItembtnconfiguraalquiler";
            // 
            // barSubItemTickets
            // 
            this.barSubItemTickets.Caption = "Gestión de Tickets";
            this.barSubItemTickets.Id = 436;
            this.barSubItemTickets.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenutickets),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemlistadotickets)});
            this.barSubItemTickets.Name = "barSubItemTickets";
            this.barSubItemTickets.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubItemMenutickets
            // 
            this.barSubItemMenutickets.Caption = "Menú Tickets";
            this.barSubItemMenutickets.Id = 446;
            this.barSubItemMenutickets.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemestadostickets),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemtipostickets),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItempriporidadestickets),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCategoriastickets),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCanalentrada),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemcalidadticket),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem75),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem76)});
            this.barSubItemMenutickets.Name = "barSubItemMenutickets";
            // 
            // barButtonItemestadostickets
            // 
            this.barButtonItemestadostickets.Caption = "Estados Tickets";
            this.barButtonItemestadostickets.Id = 456;
            this.barButtonItemestadostickets.Name = "barButtonItemestadostickets";
            // 
            // barButtonItemtipostickets
            // 
            this.barButtonItemtipostickets.Caption = "Tipos de Tickets";
            this.barButtonItemtipostickets.Id = 439;
            this.barButtonItemtipostickets.Name = "barButtonItemtipostickets";
            // 
            // barButtonItempriporidadestickets
            // 
            this.barButtonItempriporidadestickets.Caption = "Gestión de Prioridades";
            this.barButtonItempriporidadestickets.Id = 440;
            this.barButtonItempriporidadestickets.Name = "barButtonItempriporidadestickets";
            // 
            // barButtonItemCategoriastickets
            // 
            this.barButtonItemCategoriastickets.Caption = "Categorías";
            this.barButtonItemCategoriastickets.Id = 441;
            this.barButtonItemCategoriastickets.Name = "barButtonItemCategoriastickets";
            // 
            // barButtonItemCanalentrada
            // 
            this.barButtonItemCanalentrada.Caption = "Canal de Entrada";
            this.barButtonItemCanalentrada.Id = 449;
            this.barButtonItemCanalentrada.Name = "barButtonItemCanalentrada";
            // 
            // barButtonItemcalidadticket
            // 
            this.barButtonItemcalidadticket.Caption = "Control de Calidad";
            this.barButtonItemcalidadticket.Id = 457;
            this.barButtonItemcalidadticket.Name = "barButtonItemcalidadticket";
            // 
            // barButtonItem75
            // 
            this.barButtonItem75.Caption = "Encuesta Técnica";
            this.barButtonItem75.Id = 458;
            this.barButtonItem75.Name = "barButtonItem75";
            // 
            // barButtonItem76
            // 
            this.barButtonItem76.Caption = "Encuesta Personal";
            this.barButtonItem76.Id = 459;
            this.barButtonItem76.Name = "barButtonItem76";
            // 
            // barButtonItemlistadotickets
            // 
            this.barButtonItemlistadotickets.Caption = "Gestión de Tickets";
            this.barButtonItemlistadotickets.Id = 443;
            this.barButtonItemlistadotickets.Name = "barButtonItemlistadotickets";
            // 
            // barSubItemsopor
            // 
            this.barSubItemsopor.Caption = "Soporte";
            this.barSubItemsopor.Id = 326;
            this.barSubItemsopor.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemagendasoporte),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemparavisos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemsoporte)});
            this.barSubItemsopor.Name = "barSubItemsopor";
            // 
            // barButtonItemagendasoporte
            // 
            this.barButtonItemagendasoporte.Caption = "Agenda";
            this.barButtonItemagendasoporte.Description = "galriVik.Agenda.frmAgendaV2";
            this.barButtonItemagendasoporte.Id = 328;
            this.barButtonItemagendasoporte.Name = "barButtonItemagendasoporte";
            // 
            // barButtonItemparavisos
            // 
            this.barButtonItemparavisos.Caption = "Avisos";
            this.barButtonItemparavisos.Description = "galriVik.PartesAviso.frmListadoAvisos";
            this.barButtonItemparavisos.Id = 327;
            this.barButtonItemparavisos.Name = "barButtonItemparavisos";
            // 
            // barButtonItemsoporte
            // 
            this.barButtonItemsoporte.Caption = "Centro de Incidencias y Soporte";
            this.barButtonItemsoporte.Description = "galriVik.Administracion.FrmSoporte";
            this.barButtonItemsoporte.Id = 324;
            this.barButtonItemsoporte.Name = "barButtonItemsoporte";
            // 
            // barSubItem11
            // 
            this.barSubItem11.Caption = "Gestión de Servicios";
            this.barSubItem11.Id = 136;
            this.barSubItem11.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem38),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemrevisiones),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnrevisionpendientes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem41),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItempartesextintores),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMovimientosExt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPendientes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExtintores)});
            this.barSubItem11.Name = "barSubItem11";
            // 
            // barButtonItem38
            // 
            this.barButtonItem38.Caption = "Servicios Contratados";
            this.barButtonItem38.Description = "galriVik.Servicios.FrmFiltroServicios";
            this.barButtonItem38.Id = 140;
            this.barButtonItem38.Name = "barButtonItem38";
            // 
            // barButtonItemrevisiones
            // 
            this.barButtonItemrevisiones.Caption = "Revisiones";
            this.barButtonItemrevisiones.Description = "galriVik.Servicios.FrmRevisionOperador";
            this.barButtonItemrevisiones.Id = 215;
            this.barButtonItemrevisiones.Name = "barButtonItemrevisiones";
            // 
            // btnrevisionpendientes
            // 
            this.btnrevisionpendientes.Caption = "Revisiones Pendientes";
            this.btnrevisionpendientes.Id = 394;
            this.btnrevisionpendientes.Name = "btnrevisionpendientes";
            // 
            // barButtonItem41
            // 
            this.barButtonItem41.Caption = "Cuotas de Servicios";
            this.barButtonItem41.Description = "galriVik.Servicios.FrmFiltroCuotas";
            this.barButtonItem41.Id = 143;
            this.barButtonItem41.Name = "barButtonItem41";
            // 
            // barButtonItempartesextintores
            // 
            this.barButtonItempartesextintores.Caption = "Partes de Trabajo Extintores";
            this.barButtonItempartesextintores.Id = 393;
            this.barButtonItempartesextintores.Name = "barButtonItempartesextintores";
            // 
            // barMovimientosExt
            // 
            this.barMovimientosExt.Caption = "Movimientos de Extintores";
            this.barMovimientosExt.Description = "galriVik.Servicios.FrmMovimientoExtintores";
            this.barMovimientosExt.Id = 162;
            this.barMovimientosExt.Name = "barMovimientosExt";
            // 
            // barButtonItemPendientes
            // 
            this.barButtonItemPendientes.Caption = "Movimientos de Extintores Pendientes";
            this.barButtonItemPendientes.Description = "galriVik.Servicios.FrmMovimientosExtintoresPendientes";
            this.barButtonItemPendientes.Id = 191;
            this.barButtonItemPendientes.Name = "barButtonItemPendientes";
            // 
            // barSubItem13
            // 
            this.barSubItem13.Caption = "Menú Servicios";
            this.barSubItem13.Id = 161;
            this.barSubItem13.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem40),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem39),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem36),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem37),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem35),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem42)});
            this.barSubItem13.Name = "barSubItem13";
            // 
            // barButtonItem40
            // 
            this.barButtonItem40.Caption = "Maestro de Servicios";
            this.barButtonItem40.Description = "galriVik.Servicios.FrmMaestroServicio";
            this.barButtonItem40.Id = 142;
            this.barButtonItem40.Name = "barButtonItem40";
            // 
            // barButtonItem39
            // 
            this.barButtonItem39.Caption = "Estados de Contratos";
            this.barButtonItem39.Description = "galriVik.Servicios.FrmEstadoServicios";
            this.barButtonItem39.Id = 141;
            this.barButtonItem39.Name = "barButtonItem39";
            // 
            // barButtonItem36
            // 
            this.barButtonItem36.Caption = "Tipos de Servicios";
            this.barButtonItem36.Description = "galriVik.Servicios.FrmTipoServicio";
            this.barButtonItem36.Id = 138;
            this.barButtonItem36.Name = "barButtonItem36";
            // 
            // barButtonItem37
            // 
            this.barButtonItem37.Caption = "SubTipos de Servicios";
            this.barButtonItem37.Description = "galriVik.Servicios.FrmSubTipoServicios";
            this.barButtonItem37.Id = 139;
            this.barButtonItem37.Name = "barButtonItem37";
            // 
            // barButtonItem35
            // 
            this.barButtonItem35.Caption = "Adm. Periodos";
            this.barButtonItem35.Description = "galriVik.Servicios.FrmPeriodo";
            this.barButtonItem35.Id = 137;
            this.barButtonItem35.Name = "barButtonItem35";
            // 
            // barButtonItem42
            // 
            this.barButtonItem42.Caption = "Hojas de Instalación";
            this.barButtonItem42.Description = "galriVik.Servicios.FrmListadoHojaInstalacion";
            this.barButtonItem42.Id = 144;
            this.barButtonItem42.Name = "barButtonItem42";
            // 
            // barExtintores
            // 
            this.barExtintores.Caption = "Tablas Auxiliares Extintores";
            this.barExtintores.Id = 149;
            this.barExtintores.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem47),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem48),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem49),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem50)});
            this.barExtintores.Name = "barExtintores";
            // 
            // barButtonItem47
            // 
            this.barButtonItem47.Caption = "Agentes Externos";
            this.barButtonItem47.Description = "galriVik.Administracion.FrmTablasAuxiliares";
            this.barButtonItem47.Id = 150;
            this.barButtonItem47.Name = "barButtonItem47";
            // 
            // barButtonItem48
            // 
            this.barButtonItem48.Caption = "Fabricantes";
            this.barButtonItem48.Description = "galriVik.Administracion.FrmTablasAuxiliares";
            this.barButtonItem48.Id = 151;
            this.barButtonItem48.Name = "barButtonItem48";
            // 
            // barButtonItem49
            // 
            this.barButtonItem49.Caption = "Tipos de Eficacia";
            this.barButtonItem49.Description = "galriVik.Administracion.FrmTablasAuxiliares";
            this.barButtonItem49.Id = 152;
            this.barButtonItem49.Name = "barButtonItem49";
            // 
            // barButtonItem50
            // 
            this.barButtonItem50.Caption = "Tipos de Reparación";
            this.barButtonItem50.Description = "galriVik.Administracion.FrmTablasAuxiliares";
            this.barButtonItem50.Id = 153;
            this.barButtonItem50.Name = "barButtonItem50";
            // 
            // menuObras
            // 
            this.menuObras.Caption = "Obras";
            this.menuObras.Id = 165;
            this.menuObras.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemparte),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnlistadoobras),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAvisos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem59),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemparteaviso),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnvalidacargostemporales),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemplanning),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnincidencias),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnplanningeconomico)});
            this.menuObras.Name = "menuObras";
            // 
            // barSubItem12
            // 
            this.barSubItem12.Caption = "Menú Obras";
            this.barSubItem12.Id = 155;
            this.barSubItem12.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem60),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTipoContrato),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem51),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem52),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemestadosobra),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemtipostareas),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemtipodeobra)});
            this.barSubItem12.Name = "barSubItem12";
            // 
            // barButtonItem60
            // 
            this.barButtonItem60.Caption = "Parámetros Globales";
            this.barButtonItem60.Description = "galriVik.Obras.FrmConfiguracionGeneralObras";
            this.barButtonItem60.Id = 168;
            this.barButtonItem60.Name = "barButtonItem60";
            // 
            // barButtonItemTipoContrato
            // 
            this.barButtonItemTipoContrato.Caption = "Tipo Contrato";
            this.barButtonItemTipoContrato.Description = "galriVik.Obras.FrmTipoContrato";
            this.barButtonItemTipoContrato.Id = 208;
            this.barButtonItemTipoContrato.Name = "barButtonItemTipoContrato";
            // 
            // barButtonItem51
            // 
            this.barButtonItem51.Caption = "Maquinarias";
            this.barButtonItem51.Description = "galriVik.Obras.FrmMaquinaria";
            this.barButtonItem51.Id = 156;
            this.barButtonItem51.Name = "barButtonItem51";
            // 
            // barButtonItem52
            // 
            this.barButtonItem52.Caption = "Gastos";
            this.barButtonItem52.Description = "galriVik.Obras.FrmGastos";
            this.barButtonItem52.Id = 157;
            this.barButtonItem52.Name = "barButtonItem52";
            // 
            // barButtonItemestadosobra
            // 
            this.barButtonItemestadosobra.Caption = "Estados Obra";
            this.barButtonItemestadosobra.Description = "galriVik.Obras.FrmEstadoObraNueva";
            this.barButtonItemestadosobra.Id = 209;
            this.barButtonItemestadosobra.Name = "barButtonItemestadosobra";
            // 
            // barButtonItemtipostareas
            // 
            this.barButtonItemtipostareas.Caption = "Tipos de Tareas";
            this.barButtonItemtipostareas.Description = "galriVik.Obras.FrmTiposTareas";
            this.barButtonItemtipostareas.Id = 384;
            this.barButtonItemtipostareas.Name = "barButtonItemtipostareas";
            // 
            // barButtonItemtipodeobra
            // 
            this.barButtonItemtipodeobra.Caption = "Tipos de Obra";
            this.barButtonItemtipodeobra.Description = "galriVik.Obras.FrmTiposObra";
            this.barButtonItemtipodeobra.Id = 383;
            this.barButtonItemtipodeobra.Name = "barButtonItemtipodeobra";
            // 
            // barSubItemparte
            // 
            this.barSubItemparte.Caption = "Menú Partes Aviso";
            this.barSubItemparte.Id = 247;
            this.barSubItemparte.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bestadoavisosclientes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemtipoparte),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemprioridades),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnclasificaCargos)});
            this.barSubItemparte.Name = "barSubItemparte";
            // 
            // bestadoavisosclientes
            // 
            this.bestadoavisosclientes.Caption = "Estados Parte de Aviso";
            this.bestadoavisosclientes.Description = "galriVik.PartesAviso.frmListadoEstAvisos";
            this.bestadoavisosclientes.Id = 25;
            this.bestadoavisosclientes.Name = "bestadoavisosclientes";
            // 
            // barButtonItemtipoparte
            // 
            this.barButtonItemtipoparte.Caption = "Tipos de Partes de Aviso";
            this.barButtonItemtipoparte.Description = "galriVik.Oportunidad.PartesAviso.FrmTipoParte";
            this.barButtonItemtipoparte.Id = 249;
            this.barButtonItemtipoparte.Name = "barButtonItemtipoparte";
            // 
            // barButtonItemprioridades
            // 
            this.barButtonItemprioridades.Caption = "Gestión de Prioridades";
            this.barButtonItemprioridades.Description = "galriVik.Oportunidad.ParteAviso.FrmPrioridadParte";
            this.barButtonItemprioridades.Id = 250;
            this.barButtonItemprioridades.Name = "barButtonItemprioridades";
            // 
            // btnclasificaCargos
            // 
            this.btnclasificaCargos.Caption = "Clasificación de Cargos";
            this.btnclasificaCargos.Description = "galriVik.Obras.frmCargosManoObraTemporales";
            this.btnclasificaCargos.Id = 259;
            this.btnclasificaCargos.Name = "btnclasificaCargos";
            // 
            // btnlistadoobras
            // 
            this.btnlistadoobras.Caption = "Gestión de Obras";
            this.btnlistadoobras.Description = "galriVik.Obras.frmListadoObras";
            this.btnlistadoobras.Id = 170;
            this.btnlistadoobras.Name = "btnlistadoobras";
            // 
            // barButtonItemAvisos
            // 
            this.barButtonItemAvisos.Caption = "Gestión de Partes de Aviso";
            this.barButtonItemAvisos.Description = "galriVik.PartesAviso.frmFichaParteAviso";
            this.barButtonItemAvisos.Id = 186;
            this.barButtonItemAvisos.Name = "barButtonItemAvisos";
            // 
            // barButtonItem59
            // 
            this.barButtonItem59.Caption = "Nueva Obra";
            this.barButtonItem59.Description = "galriVik.Obras.frmAdministracionObrasNew";
            this.barButtonItem59.Id = 167;
            this.barButtonItem59.Name = "barButtonItem59";
            // 
            // barButtonItemparteaviso
            // 
            this.barButtonItemparteaviso.Caption = "Nuevo Parte de Aviso";
            this.barButtonItemparteaviso.Description = "galriVik.PartesAviso.frmFichaParteAviso";
            this.barButtonItemparteaviso.Id = 248;
            this.barButtonItemparteaviso.Name = "barButtonItemparteaviso";
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem28.Text = "Cargos";
            toolTipItem28.LeftIndent = 6;
            toolTipItem28.Text = "galriVik.Oportunidad.PartesAviso.FrmCargosAviso";
            superToolTip14.Items.Add(toolTipTitleItem28);
            superToolTip14.Items.Add(toolTipItem28);
            this.barButtonItemparteaviso.SuperTip = superToolTip14;
            // 
            // btnvalidacargostemporales
            // 
            this.btnvalidacargostemporales.Caption = "Validación de Cargos de Obra (Agenda)";
            this.btnvalidacargostemporales.Description = "galriVik.Obras.frmCargosManoObraTemporales";
            this.btnvalidacargostemporales.Id = 258;
            this.btnvalidacargostemporales.Name = "btnvalidacargostemporales";
            // 
            // barButtonItemplanning
            // 
            this.barButtonItemplanning.Caption = "Planning";
            this.barButtonItemplanning.Description = "galriVik.Obras.Frmplaning";
            this.barButtonItemplanning.Id = 385;
            this.barButtonItemplanning.Name = "barButtonItemplanning";
            // 
            // btnincidencias
            // 
            this.btnincidencias.Caption = "Incidencias";
            this.btnincidencias.Description = "galriVik.Obras.frmListaIncidencias";
            this.btnincidencias.Id = 386;
            this.btnincidencias.Name = "btnincidencias";
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem29.Text = "Nueva Incidencia";
            toolTipItem29.LeftIndent = 6;
            toolTipItem29.Text = "galriVik.Obras.FrmIncidenciaParte";
            superToolTip16.Items.Add(toolTipTitleItem29);
            superToolTip16.Items.Add(toolTipItem29);
            this.btnincidencias.SuperTip = superToolTip16;
            // 
            // btnplanningeconomico
            // 
            this.btnplanningeconomico.Caption = "Planning Económico de Obras";
            this.btnplanningeconomico.Id = 395;
            this.btnplanningeconomico.Name = "btnplanningeconomico";
            // 
            // barSubItemdepartamental
            // 
            this.barSubItemdepartamental.Caption = "Gestión Departamental";
            this.barSubItemdepartamental.Id = 237;
            this.barSubItemdepartamental.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemparametrosdepart),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemdepartamento),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItempresupuestaria),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemcontroldepartamental),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemestadisticasdepartamental),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDatosEco)});
            this.barSubItemdepartamental.Name = "barSubItemdepartamental";
            // 
            // barButtonItemparametrosdepart
            // 
            this.barButtonItemparametrosdepart.Caption = "Parametros Globales";
            this.barButtonItemparametrosdepart.Description = "galriVik.Departamentos.FrmConfiguracionGeneralDepartamentos";
            this.barButtonItemparametrosdepart.Id = 343;
            this.barButtonItemparametrosdepart.Name = "barButtonItemparametrosdepart";
            // 
            // barButtonItemdepartamento
            // 
            this.barButtonItemdepartamento.Caption = "Departamentos";
            this.barButtonItemdepartamento.Description = "galriVik.Departamentos.FrmAdmDepartamentos";
            this.barButtonItemdepartamento.Id = 238;
            this.barButtonItemdepartamento.Name = "barButtonItemdepartamento";
            // 
            // barButtonItempresupuestaria
            // 
            this.barButtonItempresupuestaria.Caption = "Contabilidad Presupuestaria";
            this.barButtonItempresupuestaria.Description = "galriVik.Departamentos.FrmPresupuestaria";
            this.barButtonItempresupuestaria.Id = 240;
            this.barButtonItempresupuestaria.Name = "barButtonItempresupuestaria";
        }
    }
}
