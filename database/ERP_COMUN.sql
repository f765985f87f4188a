-- Common database ERP_COMUN (ERP_COMUN_<x> when the program is started with argument <x>): companies, users,
-- per-user settings, permissions and the lookup tables shared by every company.
SET NOCOUNT ON
GO

CREATE TABLE [dbo].[ERP_BANCO] (
	[banco_id] int IDENTITY(1,1) NOT NULL,
	[banco_codigo] nvarchar(50) NULL,
	[banco_nombre] nvarchar(150) NULL,
	[banco_bic] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_BANCO] PRIMARY KEY ([banco_id])
)
GO

CREATE TABLE [dbo].[ERP_CODIGO_POSTAL] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[cod_postal] nvarchar(10) NULL,
	[cod_poblacion] nvarchar(10) NULL,
	[nombre_poblacion] nvarchar(300) NULL,
	[localidad_fk] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_CODIGO_POSTAL] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_CONDICION_PLAZO] (
	[condicion_id] int IDENTITY(1,1) NOT NULL,
	[condicion_nombre] nvarchar(150) NULL,
	[condicion_numeroplazos] int NULL,
	[condicion_diasPrimerPlazo] int NULL,
	[condicion_diasEntrePlazo] int NULL,
	[condicion_formaPago] nvarchar(150) NULL,
	[condicion_codigo] nvarchar(50) NULL,
	[condicion_necesitabanco] bit NOT NULL,
	[condicion_cuentasbanco] text NULL,
	[condicion_bacno] nvarchar(50) NULL,
	[condicion_necesitaDocumentoCobro] nvarchar(50) NULL,
	[condicion_tipoDocumentoCobro] nvarchar(50) NULL,
	[condicion_diafijo] int NULL,
	[condicion_servicio] bit NULL,
	[condicion_a_fecha_registro_prov] bit NULL,
	[condicion_id_gallaro] int NULL,
	[codicion_tipo_mov_fk] int NULL,
	[condicion_dita] bit NOT NULL,
	[codicion_empresa_fk] int NULL,
	[Desactivada] bit NULL,
	CONSTRAINT [PK_ERP_CONDICION_PLAZO] PRIMARY KEY ([condicion_id])
)
GO

CREATE TABLE [dbo].[ERP_CONF_XML] (
	[id_usuario_fk] int NOT NULL,
	[Empresa] nvarchar(250) NULL,
	[Almacen] nvarchar(250) NULL,
	[ImpresoraTicket] nvarchar(250) NULL,
	[ImpresoraInformes] nvarchar(250) NULL,
	[ImpresoraTermica] nvarchar(250) NULL,
	[Ejercicio] nvarchar(250) NULL,
	[Caja] nvarchar(250) NULL,
	[MargenPersonalizado] nvarchar(250) NULL,
	[Puerto] nvarchar(250) NULL,
	[Puerto_Remoto] nvarchar(250) NULL,
	[BStop] nvarchar(250) NULL,
	[BDatos] nvarchar(250) NULL,
	[Paridad] nvarchar(250) NULL,
	[Velocidad] nvarchar(250) NULL,
	[TipoBusqueda] nvarchar(250) NULL,
	[CampoBusqueda] nvarchar(250) NULL,
	[CampoBusquedaParte] nvarchar(250) NULL,
	[CampoBusquedaPeticion] nvarchar(250) NULL,
	[CampoBusquedaObra] nvarchar(250) NULL,
	[menuSuperior] ntext NULL,
	[menuizquierdo] ntext NULL,
	CONSTRAINT [PK_ERP_CONF_XML] PRIMARY KEY ([id_usuario_fk])
)
GO

CREATE TABLE [dbo].[ERP_CONTADOR] (
	[contdocum_id] int IDENTITY(1,1) NOT NULL,
	[contdocum_tipo] int NULL,
	[contdocum_serie] nvarchar(50) NULL,
	[contdocum_ejercicio] nvarchar(50) NULL,
	[contdocum_numero] int NULL,
	[contdocum_empresa_fk] int NULL,
	CONSTRAINT [PK_ERP_CONTADOR] PRIMARY KEY ([contdocum_id])
)
GO

CREATE TABLE [dbo].[ERP_EMPRESAS] (
	[empresa_id] int IDENTITY(1,1) NOT NULL,
	[empresa_nombre] nvarchar(50) NULL,
	[empresa_directorio] nvarchar(50) NULL,
	[empresa_razonSocial] nvarchar(50) NULL,
	[empresa_cif] nvarchar(50) NULL,
	[empresa_codigo] nvarchar(50) NULL,
	[empresa_calle] nvarchar(50) NULL,
	[empresa_localidad] nvarchar(50) NULL,
	[empresa_provincia] nvarchar(50) NULL,
	[empresa_pais] nvarchar(50) NULL,
	[empresa_logotipo] image NULL,
	[empresa_cp] nvarchar(50) NULL,
	[empresa_telefono1] nvarchar(50) NULL,
	[empresa_telefono2] nvarchar(50) NULL,
	[empresa_fax1] nvarchar(50) NULL,
	[empresa_fax2] nvarchar(50) NULL,
	[empresa_centralita] nvarchar(50) NULL,
	[empresa_email] nvarchar(50) NULL,
	[empresa_sitioWeb] nvarchar(50) NULL,
	[empresa_cadenaConexion] nvarchar(250) NULL,
	[empresa_clienteContado] nvarchar(50) NULL,
	[empresa_fCreacion] datetime NULL,
	[empresa_inicio] bit NOT NULL,
	[empresa_serieTicket] nvarchar(50) NULL,
	[empresa_cli_grupoiva] nvarchar(50) NULL,
	[empresa_cli_creditoinicial] decimal(18, 6) NULL,
	[empresa_cli_grupo] nvarchar(50) NULL,
	[empresa_cli_formapago] int NULL,
	[empresa_prov_grupoiva] nvarchar(50) NULL,
	[empresa_prov_creditoinicial] decimal(18, 6) NULL,
	[empresa_prov_formapago] int NULL,
	[empresa_cajaactual] nvarchar(50) NULL,
	[empresa_almacen] nvarchar(50) NULL,
	[empresa_almacen_rma] nvarchar(50) NULL,
	[empresa_cli_serieFactura] nvarchar(50) NULL,
	[empresa_cli_serieAlbaran] nvarchar(50) NULL,
	[empresa_cli_seriePresupuesto] nvarchar(50) NULL,
	[empresa_cli_seriePedido] nvarchar(50) NULL,
	[empresa_prov_seriePedido] nvarchar(50) NULL,
	[empresa_prov_serieAlbaran] nvarchar(50) NULL,
	[empresa_decimales] int NULL,
	[empresa_estadorecibos] int NULL,
	[empresa_codigoentidades_alfanum] bit NULL,
	[empresa_ganancia_seguncompra] bit NULL,
	[empresa_ganancia] decimal(18, 6) NULL,
	[empresa_actualizapreciocompra] bit NOT NULL,
	[empresa_codcapitulo] nvarchar(50) NOT NULL,
	[empresa_cli_serieObra] nvarchar(50) NOT NULL,
	[empresa_porcRetObra] int NOT NULL,
	[empresa_CodFamGastosObra] nvarchar(50) NULL,
	[empresa_servidor] nvarchar(150) NULL,
	[empresa_usuariocorreo] nvarchar(150) NULL,
	[empresa_passcorreo] nvarchar(50) NULL,
	[empresa_codvarios] nvarchar(50) NOT NULL,
	[empresa_CodFamOperarios] nvarchar(50) NULL,
	[empresa_cli_seriealbcredito] nvarchar(50) NULL,
	[empresa_longCodContable] int NULL,
	[empresa_codtarifaalbaran] nvarchar(50) NULL,
	[empresa_webbot] bit NULL,
	[empresa_decimalescompras] int NULL,
	[empresa_actualizaprecioventa] bit NULL,
	[empresa_productoslongitudcodigo] int NULL,
	[empresa_AlmacenDescarta] nvarchar(50) NULL,
	[empresa_tarjeta_fidelidad] bit NULL,
	[empresa_fidelidad_euros_1_puntos] decimal(18, 6) NULL,
	[empresa_fidelidad_puntos_euros] decimal(18, 6) NULL,
	[empresa_muestra_cambio] bit NULL,
	[empresa_puntos_nueva_tarjeta] int NULL,
	[empresa_dtomarcas] bit NULL,
	[empresa_sjtoRet] bit NULL,
	[empresa_porcentRet] decimal(18, 2) NULL,
	[empresa_tipoCostoMedio] int NULL,
	[empresa_ResumenPorEjercicioSaldo] bit NULL,
	[empresa_ajuste_rejilla_documento] bit NULL,
	[empresa_SeleccionPrecioCompraFijo] bit NULL,
	[empresa_cltr_dep] bit NULL,
	[empresa_texto_copia] nchar(13) NULL,
	[empresa_factura_copia] bit NULL,
	[empresa_pedido_copia] bit NULL,
	[empresa_albaran_copia] bit NULL,
	[empresa_mes_cierre_contabilidad] int NULL,
	[empresa_dia_cierre_contabilidad] int NULL,
	[empresa_url_servidor_contabilidad] nvarchar(150) NULL,
	[empresa_id_contabilidad] int NULL,
	[empresa_pass_superadmin] nvarchar(100) NULL,
	[empresa_login_superadmin] nvarchar(100) NULL,
	[empresa_envio_pre] bit NULL,
	[empresa_envio_albcli] bit NULL,
	[empresa_envio_pedcli] bit NULL,
	[empresa_envio_fac] bit NULL,
	[empresa_envio_pedprov] bit NULL,
	[empresa_envio_albprov] bit NULL,
	[empresa_texto_proteccion] nvarchar(max) NULL,
	[empresa_saldo_devolucion] bit NULL,
	[empresa_dias_devol_recibo] int NULL,
	[empresa_dias_devol_pagare] int NULL,
	[empresa_almacen_clas] nvarchar(50) NULL,
	[empresa_api_key] nvarchar(250) NULL,
	[empresa_aplicar_pacto] bit NULL,
	[empresa_aplicar_precio_compra_generico] bit NULL,
	[empresa_autentifica] bit NULL,
	[empresa_autentifica2] bit NULL,
	[empresa_balanza_cod_pos_ini] int NULL,
	[empresa_balanza_cod_pos_fin] int NULL,
	[empresa_balanza_decimal_pos_ini] int NULL,
	[empresa_balanza_decimal_pos_fin] int NULL,
	[empresa_balanza_entero_pos_ini] int NULL,
	[empresa_balanza_entero_pos_fin] int NULL,
	[empresa_balanza_precio_decimal_pos_ini] int NULL,
	[empresa_balanza_precio_decimal_pos_fin] int NULL,
	[empresa_balanza_precio_entero_pos_ini] int NULL,
	[empresa_balanza_precio_entero_pos_fin] int NULL,
	[empresa_benef_costo_linea] bit NULL,
	[empresa_calculo_meses_almacen] int NULL,
	[empresa_cantidad_tpv] bit NULL,
	[empresa_certificado_verifactu] nvarchar(max) NULL,
	[empresa_cesta_compartida] bit NULL,
	[empresa_codigo_contrato] nvarchar(50) NULL,
	[empresa_comision_auto] bit NULL,
	[empresa_debajo_stock] bit NULL,
	[empresa_desglose_varios] bit NULL,
	[empresa_dias_recogida] int NULL,
	[empresa_dias_validez] int NULL,
	[empresa_digitos_balanza] nvarchar(50) NULL,
	[empresa_enablessl] bit NULL,
	[empresa_enablessl2] bit NULL,
	[empresa_envio_auto_verifactu] bit NULL,
	[empresa_genera_virtual] bit NULL,
	[empresa_hay_barras_balanza] bit NULL,
	[empresa_id_instala_verifactu] datetime NULL,
	[empresa_imprimir_qr_ticket_verifactu] bit NULL,
	[empresa_ip_webservice] nvarchar(250) NULL,
	[empresa_ip_webservice_verifactu] nvarchar(250) NULL,
	[empresa_ivainc] bit NULL,
	[empresa_limite_efectivo] decimal(18, 2) NULL,
	[empresa_limite_simpli] decimal(18, 2) NULL,
	[empresa_modifica_ticket] bit NULL,
	[empresa_modo_historial] int NULL,
	[empresa_num_copia_factura] int NULL,
	[empresa_num_copia_factura_simp] int NULL,
	[empresa_num_copia_justificante] int NULL,
	[empresa_num_copia_venta] int NULL,
	[empresa_passcorreo2] nvarchar(50) NULL,
	[empresa_pedir_desglose] bit NULL,
	[empresa_perchero] int NULL,
	[empresa_plataforma_verifactu] int NULL,
	[empresa_precio_iva_ticket] bit NULL,
	[empresa_pregunta_cajero] bit NULL,
	[empresa_presupuesto_rapido] bit NULL,
	[empresa_puerto_pop] int NULL,
	[empresa_puerto_smtp] int NULL,
	[empresa_puerto_smtp2] int NULL,
	[empresa_puerto_verifactu] int NULL,
	[empresa_prov_serieFactura] nvarchar(50) NULL,
	[empresa_raiz_proveedor] nvarchar(50) NULL,
	[empresa_riesgo_estricto] bit NULL,
	[empresa_salto_linea_doc] bit NULL,
	[empresa_saltos_fac] int NULL,
	[empresa_serie_alquiler] nvarchar(50) NULL,
	[empresa_serie_rectificada] nvarchar(50) NULL,
	[empresa_serie_tintoreria] nvarchar(50) NULL,
	[empresa_server_agenda] nvarchar(250) NULL,
	[empresa_servidor2] nvarchar(150) NULL,
	[empresa_servidor_pop] nvarchar(150) NULL,
	[empresa_texto_ticket] nvarchar(max) NULL,
	[empresa_ticket_num_caracteres] int NULL,
	[empresa_tipo_envio_auto_verifactu] int NULL,
	[empresa_tpv_seleccion_alb] bit NULL,
	[empresa_tpv_seleccion_fac] bit NULL,
	[empresa_tpv_seleccion_fac_simp] bit NULL,
	[empresa_tpv_seleccion_jus] bit NULL,
	[empresa_usuariocorreo2] nvarchar(150) NULL,
	[empresa_venta_rapida] bit NULL,
	[empresa_venta_rapida_tactil] bit NULL,
	CONSTRAINT [PK_ERP_EMPRESAS] PRIMARY KEY ([empresa_id])
)
GO

CREATE TABLE [dbo].[ERP_ESTADO_PARTESAVISO] (
	[estado_id] int IDENTITY(1,1) NOT NULL,
	[estado_descripcion] nvarchar(50) NULL,
	[estado_finalizado] bit NULL,
	[estado_creacion] bit NULL,
	[estado_no_iso] bit NULL,
	[estado_color] int NULL,
	[estado_fin_tecnico] bit NULL,
	[nombre] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_ESTADO_PARTESAVISO] PRIMARY KEY ([estado_id])
)
GO

CREATE TABLE [dbo].[ERP_ESTADO_PEDIDOS_CLIENTE] (
	[estcli_id] int IDENTITY(1,1) NOT NULL,
	[estcli_desc] nvarchar(50) NULL,
	[estcli_defecto] bit NULL,
	[estcli_estadofinal] bit NULL,
	[estcli_cancelado] bit NULL,
	[estcli_prestashop] bit NULL,
	[estcli_no_mostrar] bit NULL,
	[estcli_parcial] bit NULL,
	[estcli_preparado] bit NULL,
	[estcli_color] int NULL,
	[estcli_fuente] bit NULL,
	CONSTRAINT [PK_ERP_ESTADO_PEDIDOS_CLIENTE] PRIMARY KEY ([estcli_id])
)
GO

CREATE TABLE [dbo].[ERP_ESTADO_PEDIDOS_PROVEEDOR] (
	[estprov_id] int IDENTITY(1,1) NOT NULL,
	[estprob_desc] nvarchar(50) NOT NULL,
	[estprov_estadofinal] bit NULL,
	[estprov_estadodefecto] bit NULL,
	[estprov_estadocancelado] bit NULL,
	[estprov_estadoparcial] bit NULL,
	[estprov_color] int NULL,
	[estprov_fuente] nvarchar(250) NULL,
	CONSTRAINT [PK_ERP_ESTADO_PEDIDOS_PROVEEDOR] PRIMARY KEY ([estprov_id])
)
GO

CREATE TABLE [dbo].[ERP_ESTADO_PERIODO] (
	[EstadoPeriodo_id] int IDENTITY(1,1) NOT NULL,
	[EstadoPeriodo_Periodo] nvarchar(50) NULL,
	[EstadoPeriodo_Ejercicio] nvarchar(50) NULL,
	[EstadoPeriodo_Estado] int NULL,
	[EstadoPeriodo_empresa_fk] int NULL,
	CONSTRAINT [PK_ERP_ESTADO_PERIODO] PRIMARY KEY ([EstadoPeriodo_id])
)
GO

CREATE TABLE [dbo].[ERP_FORMA_PAGO] (
	[fpago_id] int IDENTITY(1,1) NOT NULL,
	[fpago_descripcion] nvarchar(150) NULL,
	[recibo] bit NULL,
	[Efectivo] bit NULL,
	[Vale] bit NULL,
	[Tranferencia] bit NULL,
	[aplica_caja] bit NULL,
	[id_fpago_doc_caja] int NULL,
	[Cod_FPago] nvarchar(50) NULL,
	[Nom_FPago] nvarchar(150) NULL,
	[Clave] int NULL,
	[devolucion] bit NULL,
	[bizum] bit NULL,
	[pagare] bit NULL,
	[empresa_fk] int NULL,
	[id_clave_cobro] int NULL,
	[fpago_web] bit NULL,
	CONSTRAINT [PK_ERP_FORMA_PAGO] PRIMARY KEY ([fpago_id])
)
GO

CREATE TABLE [dbo].[ERP_GRUPOIVA] (
	[grupoiva_id] int IDENTITY(1,1) NOT NULL,
	[grupoiva_nombre] nvarchar(50) NULL,
	[grupoiva_valor] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_GRUPOIVA] PRIMARY KEY ([grupoiva_id])
)
GO

CREATE TABLE [dbo].[ERP_GRUPO_CLIENTE] (
	[grupoCliente_id] int IDENTITY(1,1) NOT NULL,
	[grupoCliente_codigo] nvarchar(50) NULL,
	[grupoCliente_Nombre] nvarchar(150) NULL,
	[grupoCliente_Observacion] nvarchar(500) NULL,
	[grupocliente_descuento] decimal(18, 2) NULL,
	[grupocliente_defecto] bit NULL,
	[grupocliente_mostrarimpuestos] bit NULL,
	CONSTRAINT [PK_ERP_GRUPO_CLIENTE] PRIMARY KEY ([grupoCliente_id])
)
GO

CREATE TABLE [dbo].[ERP_IMPRESION_TICKET] (
	[impresion_id] int IDENTITY(1,1) NOT NULL,
	[impresion_tipo_opera] int NULL,
	[impresion_num_alb] int NULL,
	[impresion_num_fac] int NULL,
	[impresion_num_sim] int NULL,
	[impresion_just] int NULL,
	[impresion_empresa_fk] int NULL,
	CONSTRAINT [PK_ERP_IMPRESION_TICKET] PRIMARY KEY ([impresion_id])
)
GO

CREATE TABLE [dbo].[ERP_LOCALIDAD] (
	[localidad_codigo] nvarchar(50) NOT NULL,
	[localidad_nombre] nvarchar(500) NULL,
	[localidad_provincia_fk] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_LOCALIDAD] PRIMARY KEY ([localidad_codigo])
)
GO

CREATE TABLE [dbo].[ERP_MARCAS] (
	[marca_id] int IDENTITY(1,1) NOT NULL,
	[marca_codigo] nvarchar(50) NULL,
	[marca_nombre] nvarchar(150) NULL,
	[marca_dto] decimal(18, 6) NULL,
	[marca_Observacion] nvarchar(500) NULL,
	CONSTRAINT [PK_ERP_MARCAS] PRIMARY KEY ([marca_id])
)
GO

CREATE TABLE [dbo].[ERP_PAIS] (
	[pais_id] int IDENTITY(1,1) NOT NULL,
	[pais_nombre] nvarchar(50) NULL,
	[pais_idioma] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_PAIS] PRIMARY KEY ([pais_id])
)
GO

CREATE TABLE [dbo].[ERP_PERMISOS_FORMULARIOS] (
	[permisos_id] int IDENTITY(1,1) NOT NULL,
	[permisos_elemento] nvarchar(250) NULL,
	[permisos_descripcion] nvarchar(250) NULL,
	[permisos_accion] nvarchar(50) NULL,
	[permisos_padre] nvarchar(250) NULL,
	[permisos_idPadre] int NULL,
	[permisos_defecto_grupo] bit NULL,
	[permisos_defecto_usuario] bit NULL,
	CONSTRAINT [PK_ERP_PERMISOS_FORMULARIOS] PRIMARY KEY ([permisos_id])
)
GO

CREATE TABLE [dbo].[ERP_PERMISOS_GRUPOS] (
	[permisos_idgrupo] int NOT NULL,
	[permisos_idelto] int NOT NULL,
	[permisos_accion] nvarchar(50) NULL,
	[permisos_permisos] bit NULL,
	CONSTRAINT [PK_ERP_PERMISOS_GRUPOS] PRIMARY KEY ([permisos_idgrupo], [permisos_idelto])
)
GO

CREATE TABLE [dbo].[ERP_PERMISOS_USUARIOS] (
	[permisos_idusuario] int NOT NULL,
	[permisos_idelto] int NOT NULL,
	[permisos_accion] nvarchar(50) NULL,
	[permisos_permisos] bit NULL,
	CONSTRAINT [PK_ERP_PERMISOS_USUARIOS] PRIMARY KEY ([permisos_idusuario], [permisos_idelto])
)
GO

CREATE TABLE [dbo].[ERP_PROVINCIA] (
	[provincia_codigo] nvarchar(50) NOT NULL,
	[provincia_nombre] nvarchar(250) NULL,
	[provincia_pais_fk] int NULL,
	CONSTRAINT [PK_ERP_PROVINCIA] PRIMARY KEY ([provincia_codigo])
)
GO

CREATE TABLE [dbo].[ERP_TIPO_CALLE] (
	[calle_id] int IDENTITY(1,1) NOT NULL,
	[calle_nombre] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_TIPO_CALLE] PRIMARY KEY ([calle_id])
)
GO

CREATE TABLE [dbo].[ERP_TIPO_IDENTIFICACION] (
	[tipoIden_id] int IDENTITY(1,1) NOT NULL,
	[tipoIden_nombre] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_TIPO_IDENTIFICACION] PRIMARY KEY ([tipoIden_id])
)
GO

CREATE TABLE [dbo].[ERP_TIPO_IVA] (
	[tipoIva_id] int IDENTITY(1,1) NOT NULL,
	[tipoIva_codigo] nvarchar(50) NULL,
	[tipoIva_nombre] nvarchar(250) NULL,
	[tipoIva_porcIva] decimal(18, 6) NULL,
	[tipoIva_porcRe] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_TIPO_IVA] PRIMARY KEY ([tipoIva_id])
)
GO

CREATE TABLE [dbo].[ERP_TIPO_PRODUCTO] (
	[tipoProducto_id] int IDENTITY(1,1) NOT NULL,
	[tipoProducto_Codigo] nvarchar(50) NULL,
	[tipoProducto_nombre] nvarchar(150) NULL,
	[tipoProducto_Observacion] nvarchar(500) NULL,
	[tipoProducto_controlaStock] bit NULL,
	CONSTRAINT [PK_ERP_TIPO_PRODUCTO] PRIMARY KEY ([tipoProducto_id])
)
GO

CREATE TABLE [dbo].[ERP_USUARIO] (
	[usuario_id] int IDENTITY(1,1) NOT NULL,
	[usuario_nombre] nvarchar(250) NULL,
	[usuario_login] nvarchar(250) NULL,
	[usuario_password] nvarchar(50) NULL,
	[usuario_rol] int NULL,
	[usuario_codCajero] nvarchar(50) NULL,
	[usuario_alias] nvarchar(50) NULL,
	[usuario_almacen] nvarchar(50) NULL,
	[usuario_empresa_fk] int NULL,
	[usuario_caja_fk] int NULL,
	[usuario_windows] nvarchar(50) NULL,
	[usuario_maquina] nvarchar(50) NULL,
	[usuario_veo] bit NULL,
	[usuario_vendedor] bit NULL,
	[usuario_filtro_fecha] int NULL,
	[usuario_escaner] nvarchar(500) NULL,
	[usuario_carperta_personal] nvarchar(500) NULL,
	[usuario_id_plantilla] int NULL,
	[usuario_ejerini] int NULL,
	[usuario_ejerfin] int NULL,
	[usuario_token_contabilidad] nvarchar(250) NULL,
	[usuario_puerto_visor] nvarchar(15) NULL,
	[usuario_carpeta_temporal] nvarchar(500) NULL,
	[usuario_acceso] bit NULL,
	[usuario_no_change_ejercicio] bit NULL,
	[usuario_regula] bit NULL,
	[usuario_seguridad] bit NULL,
	CONSTRAINT [PK_ERP_USUARIO] PRIMARY KEY ([usuario_id])
)
GO

CREATE TABLE [dbo].[ERP_USUARIO_EMPRESA] (
	[usuarioEmpresa_id] int IDENTITY(1,1) NOT NULL,
	[usuarioEmpresa_usuario_fk] int NOT NULL,
	[usuarioEmpresa_empresa_fk] int NOT NULL,
	CONSTRAINT [PK_ERP_USUARIO_EMPRESA] PRIMARY KEY ([usuarioEmpresa_id])
)
GO

CREATE TABLE [dbo].[ERP_VENTANA_MAXIMIZACION] (
	[id_max_ven] int IDENTITY(1,1) NOT NULL,
	[ventana] nvarchar(50) NULL,
	[usuario] int NULL,
	CONSTRAINT [PK_ERP_VENTANA_MAXIMIZACION] PRIMARY KEY ([id_max_ven])
)
GO
