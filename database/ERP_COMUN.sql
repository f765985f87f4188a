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

CREATE TABLE [dbo].[ERP_CNAE] (
	[cnae_id] int IDENTITY(1,1) NOT NULL,
	[cnae_codigo] nvarchar(50) NULL,
	[cnae_descripcion] nvarchar(500) NULL,
	CONSTRAINT [PK_ERP_CNAE] PRIMARY KEY ([cnae_id])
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
	[condicion_id_ceges] int NULL,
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
	[grupocliente_cliente_id] int NULL,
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
	[permisos_defecto_grupo] int NULL,
	[permisos_defecto_usuario] int NULL,
	CONSTRAINT [PK_ERP_PERMISOS_FORMULARIOS] PRIMARY KEY ([permisos_id])
)
GO

CREATE TABLE [dbo].[ERP_PERMISOS_GRUPOS] (
	[permisos_idgrupo] int NOT NULL,
	[permisos_idelto] int NOT NULL,
	[permisos_accion] nvarchar(50) NULL,
	[permisos_permisos] int NULL,
	CONSTRAINT [PK_ERP_PERMISOS_GRUPOS] PRIMARY KEY ([permisos_idgrupo], [permisos_idelto])
)
GO

CREATE TABLE [dbo].[ERP_PERMISOS_USUARIOS] (
	[permisos_idusuario] int NOT NULL,
	[permisos_idelto] int NOT NULL,
	[permisos_accion] nvarchar(50) NULL,
	[permisos_permisos] int NULL,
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

CREATE TABLE [dbo].[ERP_TABLAS] (
	[tabla_id] int IDENTITY(1,1) NOT NULL,
	[tabla_nombre] nvarchar(150) NULL,
	[tabla_alias] nvarchar(150) NULL,
	[tabla_visible] bit NULL,
	CONSTRAINT [PK_ERP_TABLAS] PRIMARY KEY ([tabla_id])
)
GO

CREATE TABLE [dbo].[ERP_COLUMNAS_TABLA] (
	[columna_id] int IDENTITY(1,1) NOT NULL,
	[columna_tabla_fk] int NULL,
	[columna_descripcion] nvarchar(250) NULL,
	[columna_tipo] nvarchar(50) NULL,
	[columna_valor] nvarchar(250) NULL,
	[columna_mostrar] bit NULL,
	[columna_prevalencia] int NULL,
	CONSTRAINT [PK_ERP_COLUMNAS_TABLA] PRIMARY KEY ([columna_id])
)
GO


-- ---------------------------------------------------------------------------------------------
-- Seed rows: one company (GALRIVIK), one user (login admin, password admin), its settings row,
-- the current fiscal year and its periods, and the lookup rows the forms' combos read.
-- ---------------------------------------------------------------------------------------------
-- The code takes country 6 as Spain (the Facturae export, banks, the customer card's NIF check).
INSERT INTO [dbo].[ERP_PAIS] ([pais_nombre], [pais_idioma]) VALUES (N'Alemania', N'de')
INSERT INTO [dbo].[ERP_PAIS] ([pais_nombre], [pais_idioma]) VALUES (N'Portugal', N'pt')
INSERT INTO [dbo].[ERP_PAIS] ([pais_nombre], [pais_idioma]) VALUES (N'Francia', N'fr')
INSERT INTO [dbo].[ERP_PAIS] ([pais_nombre], [pais_idioma]) VALUES (N'Italia', N'it')
INSERT INTO [dbo].[ERP_PAIS] ([pais_nombre], [pais_idioma]) VALUES (N'Andorra', N'ca')
INSERT INTO [dbo].[ERP_PAIS] ([pais_nombre], [pais_idioma]) VALUES (N'España', N'es')
GO
INSERT INTO [dbo].[ERP_PROVINCIA] ([provincia_codigo], [provincia_nombre], [provincia_pais_fk]) VALUES (N'28', N'Madrid', 6)
INSERT INTO [dbo].[ERP_PROVINCIA] ([provincia_codigo], [provincia_nombre], [provincia_pais_fk]) VALUES (N'08', N'Barcelona', 6)
INSERT INTO [dbo].[ERP_PROVINCIA] ([provincia_codigo], [provincia_nombre], [provincia_pais_fk]) VALUES (N'46', N'Valencia', 6)
INSERT INTO [dbo].[ERP_PROVINCIA] ([provincia_codigo], [provincia_nombre], [provincia_pais_fk]) VALUES (N'41', N'Sevilla', 6)
GO
INSERT INTO [dbo].[ERP_LOCALIDAD] ([localidad_codigo], [localidad_nombre], [localidad_provincia_fk]) VALUES (N'28079', N'Madrid', N'28')
INSERT INTO [dbo].[ERP_LOCALIDAD] ([localidad_codigo], [localidad_nombre], [localidad_provincia_fk]) VALUES (N'28005', N'Alcalá de Henares', N'28')
INSERT INTO [dbo].[ERP_LOCALIDAD] ([localidad_codigo], [localidad_nombre], [localidad_provincia_fk]) VALUES (N'08019', N'Barcelona', N'08')
INSERT INTO [dbo].[ERP_LOCALIDAD] ([localidad_codigo], [localidad_nombre], [localidad_provincia_fk]) VALUES (N'46250', N'Valencia', N'46')
INSERT INTO [dbo].[ERP_LOCALIDAD] ([localidad_codigo], [localidad_nombre], [localidad_provincia_fk]) VALUES (N'41091', N'Sevilla', N'41')
GO
INSERT INTO [dbo].[ERP_CODIGO_POSTAL] ([cod_postal], [cod_poblacion], [nombre_poblacion], [localidad_fk]) VALUES (N'28001', N'28079', N'Madrid', N'28079')
INSERT INTO [dbo].[ERP_CODIGO_POSTAL] ([cod_postal], [cod_poblacion], [nombre_poblacion], [localidad_fk]) VALUES (N'08001', N'08019', N'Barcelona', N'08019')
GO
INSERT INTO [dbo].[ERP_TIPO_CALLE] ([calle_nombre]) VALUES (N'Calle')
INSERT INTO [dbo].[ERP_TIPO_CALLE] ([calle_nombre]) VALUES (N'Avenida')
INSERT INTO [dbo].[ERP_TIPO_CALLE] ([calle_nombre]) VALUES (N'Plaza')
INSERT INTO [dbo].[ERP_TIPO_CALLE] ([calle_nombre]) VALUES (N'Paseo')
INSERT INTO [dbo].[ERP_TIPO_CALLE] ([calle_nombre]) VALUES (N'Carretera')
GO
INSERT INTO [dbo].[ERP_TIPO_IDENTIFICACION] ([tipoIden_nombre]) VALUES (N'NIF')
INSERT INTO [dbo].[ERP_TIPO_IDENTIFICACION] ([tipoIden_nombre]) VALUES (N'CIF')
INSERT INTO [dbo].[ERP_TIPO_IDENTIFICACION] ([tipoIden_nombre]) VALUES (N'NIE')
INSERT INTO [dbo].[ERP_TIPO_IDENTIFICACION] ([tipoIden_nombre]) VALUES (N'Pasaporte')
GO
INSERT INTO [dbo].[ERP_TIPO_IVA] ([tipoIva_codigo], [tipoIva_nombre], [tipoIva_porcIva], [tipoIva_porcRe]) VALUES (N'1', N'General', 21, 5.2)
INSERT INTO [dbo].[ERP_TIPO_IVA] ([tipoIva_codigo], [tipoIva_nombre], [tipoIva_porcIva], [tipoIva_porcRe]) VALUES (N'2', N'Reducido', 10, 1.4)
INSERT INTO [dbo].[ERP_TIPO_IVA] ([tipoIva_codigo], [tipoIva_nombre], [tipoIva_porcIva], [tipoIva_porcRe]) VALUES (N'3', N'Superreducido', 4, 0.5)
INSERT INTO [dbo].[ERP_TIPO_IVA] ([tipoIva_codigo], [tipoIva_nombre], [tipoIva_porcIva], [tipoIva_porcRe]) VALUES (N'4', N'Exento', 0, 0)
GO
INSERT INTO [dbo].[ERP_GRUPOIVA] ([grupoiva_nombre], [grupoiva_valor]) VALUES (N'General', 0)
INSERT INTO [dbo].[ERP_GRUPOIVA] ([grupoiva_nombre], [grupoiva_valor]) VALUES (N'Recargo de equivalencia', 1)
INSERT INTO [dbo].[ERP_GRUPOIVA] ([grupoiva_nombre], [grupoiva_valor]) VALUES (N'Exento', 2)
GO
INSERT INTO [dbo].[ERP_FORMA_PAGO] ([fpago_descripcion], [recibo], [Efectivo], [Vale], [Tranferencia], [aplica_caja], [id_fpago_doc_caja], [Cod_FPago], [Nom_FPago], [Clave], [devolucion], [bizum], [pagare], [empresa_fk], [id_clave_cobro], [fpago_web])
	VALUES (N'Contado', 0, 1, 0, 0, 1, 0, N'CON', N'Contado', 0, 0, 0, 0, 1, 0, 0)
INSERT INTO [dbo].[ERP_FORMA_PAGO] ([fpago_descripcion], [recibo], [Efectivo], [Vale], [Tranferencia], [aplica_caja], [id_fpago_doc_caja], [Cod_FPago], [Nom_FPago], [Clave], [devolucion], [bizum], [pagare], [empresa_fk], [id_clave_cobro], [fpago_web])
	VALUES (N'Tarjeta', 0, 0, 0, 0, 1, 0, N'TAR', N'Tarjeta', 0, 0, 0, 0, 1, 0, 0)
INSERT INTO [dbo].[ERP_FORMA_PAGO] ([fpago_descripcion], [recibo], [Efectivo], [Vale], [Tranferencia], [aplica_caja], [id_fpago_doc_caja], [Cod_FPago], [Nom_FPago], [Clave], [devolucion], [bizum], [pagare], [empresa_fk], [id_clave_cobro], [fpago_web])
	VALUES (N'Transferencia', 1, 0, 0, 1, 0, 0, N'TRF', N'Transferencia', 0, 0, 0, 0, 1, 0, 0)
GO
INSERT INTO [dbo].[ERP_CONDICION_PLAZO] ([condicion_nombre], [condicion_numeroplazos], [condicion_diasPrimerPlazo], [condicion_diasEntrePlazo], [condicion_formaPago], [condicion_codigo], [condicion_necesitabanco], [condicion_diafijo], [condicion_servicio], [condicion_a_fecha_registro_prov], [codicion_tipo_mov_fk], [condicion_dita], [codicion_empresa_fk], [Desactivada])
	VALUES (N'Contado', 1, 0, 0, N'1', N'CON', 0, 0, 0, 0, 1, 0, 1, 0)
INSERT INTO [dbo].[ERP_CONDICION_PLAZO] ([condicion_nombre], [condicion_numeroplazos], [condicion_diasPrimerPlazo], [condicion_diasEntrePlazo], [condicion_formaPago], [condicion_codigo], [condicion_necesitabanco], [condicion_diafijo], [condicion_servicio], [condicion_a_fecha_registro_prov], [codicion_tipo_mov_fk], [condicion_dita], [codicion_empresa_fk], [Desactivada])
	VALUES (N'Transferencia 30 días', 1, 30, 0, N'3', N'T30', 0, 0, 0, 0, 3, 0, 1, 0)
GO
INSERT INTO [dbo].[ERP_GRUPO_CLIENTE] ([grupoCliente_codigo], [grupoCliente_Nombre], [grupoCliente_Observacion], [grupocliente_descuento], [grupocliente_defecto], [grupocliente_mostrarimpuestos]) VALUES (N'1', N'General', N'', 0, 1, 1)
GO
INSERT INTO [dbo].[ERP_ESTADO_PARTESAVISO] ([estado_descripcion], [estado_finalizado], [estado_creacion], [estado_no_iso], [estado_color], [estado_fin_tecnico], [nombre]) VALUES (N'Abierto', 0, 1, 0, 0, 0, N'Abierto')
INSERT INTO [dbo].[ERP_ESTADO_PARTESAVISO] ([estado_descripcion], [estado_finalizado], [estado_creacion], [estado_no_iso], [estado_color], [estado_fin_tecnico], [nombre]) VALUES (N'Finalizado', 1, 0, 0, 0, 1, N'Finalizado')
GO
INSERT INTO [dbo].[ERP_ESTADO_PEDIDOS_CLIENTE] ([estcli_desc], [estcli_defecto], [estcli_estadofinal], [estcli_cancelado], [estcli_prestashop], [estcli_no_mostrar], [estcli_parcial], [estcli_preparado], [estcli_color], [estcli_fuente]) VALUES (N'Pendiente', 1, 0, 0, 0, 0, 0, 0, 0, 0)
INSERT INTO [dbo].[ERP_ESTADO_PEDIDOS_CLIENTE] ([estcli_desc], [estcli_defecto], [estcli_estadofinal], [estcli_cancelado], [estcli_prestashop], [estcli_no_mostrar], [estcli_parcial], [estcli_preparado], [estcli_color], [estcli_fuente]) VALUES (N'Servido', 0, 1, 0, 0, 0, 0, 0, 0, 0)
INSERT INTO [dbo].[ERP_ESTADO_PEDIDOS_CLIENTE] ([estcli_desc], [estcli_defecto], [estcli_estadofinal], [estcli_cancelado], [estcli_prestashop], [estcli_no_mostrar], [estcli_parcial], [estcli_preparado], [estcli_color], [estcli_fuente]) VALUES (N'Cancelado', 0, 0, 1, 0, 0, 0, 0, 0, 0)
GO
-- State 1 is the received one (the order card keeps it for "Recepcionar pedido completo"), 2 the pending default it falls back to.
INSERT INTO [dbo].[ERP_ESTADO_PEDIDOS_PROVEEDOR] ([estprob_desc], [estprov_estadofinal], [estprov_estadodefecto], [estprov_estadocancelado], [estprov_estadoparcial], [estprov_color], [estprov_fuente]) VALUES (N'Recibido', 1, 0, 0, 0, 0, N'')
INSERT INTO [dbo].[ERP_ESTADO_PEDIDOS_PROVEEDOR] ([estprob_desc], [estprov_estadofinal], [estprov_estadodefecto], [estprov_estadocancelado], [estprov_estadoparcial], [estprov_color], [estprov_fuente]) VALUES (N'Pendiente', 0, 1, 0, 0, 0, N'')
INSERT INTO [dbo].[ERP_ESTADO_PEDIDOS_PROVEEDOR] ([estprob_desc], [estprov_estadofinal], [estprov_estadodefecto], [estprov_estadocancelado], [estprov_estadoparcial], [estprov_color], [estprov_fuente]) VALUES (N'Cancelado', 0, 0, 1, 0, 0, N'')
GO
INSERT INTO [dbo].[ERP_TIPO_PRODUCTO] ([tipoProducto_Codigo], [tipoProducto_nombre], [tipoProducto_Observacion], [tipoProducto_controlaStock]) VALUES (N'P', N'Producto', N'', 1)
INSERT INTO [dbo].[ERP_TIPO_PRODUCTO] ([tipoProducto_Codigo], [tipoProducto_nombre], [tipoProducto_Observacion], [tipoProducto_controlaStock]) VALUES (N'S', N'Servicio', N'', 0)
GO
INSERT INTO [dbo].[ERP_BANCO] ([banco_codigo], [banco_nombre], [banco_bic]) VALUES (N'0049', N'Banco Santander', N'BSCHESMMXXX')
INSERT INTO [dbo].[ERP_BANCO] ([banco_codigo], [banco_nombre], [banco_bic]) VALUES (N'0182', N'BBVA', N'BBVAESMMXXX')
INSERT INTO [dbo].[ERP_BANCO] ([banco_codigo], [banco_nombre], [banco_bic]) VALUES (N'2100', N'CaixaBank', N'CAIXESBBXXX')
GO
INSERT INTO [dbo].[ERP_MARCAS] ([marca_codigo], [marca_nombre], [marca_dto], [marca_Observacion]) VALUES (N'GEN', N'Genérica', 0, N'')
GO
INSERT INTO [dbo].[ERP_EMPRESAS] ([empresa_nombre], [empresa_directorio], [empresa_razonSocial], [empresa_cif], [empresa_codigo], [empresa_calle], [empresa_localidad], [empresa_provincia], [empresa_pais], [empresa_cp],
	[empresa_telefono1], [empresa_email], [empresa_clienteContado], [empresa_fCreacion], [empresa_inicio], [empresa_serieTicket], [empresa_cli_grupoiva], [empresa_cli_creditoinicial], [empresa_cli_grupo], [empresa_cli_formapago],
	[empresa_prov_grupoiva], [empresa_prov_creditoinicial], [empresa_prov_formapago], [empresa_cajaactual], [empresa_almacen], [empresa_cli_serieFactura], [empresa_cli_serieAlbaran], [empresa_cli_seriePresupuesto], [empresa_cli_seriePedido], [empresa_prov_seriePedido],
	[empresa_prov_serieAlbaran], [empresa_decimales], [empresa_estadorecibos], [empresa_codigoentidades_alfanum], [empresa_ganancia_seguncompra], [empresa_ganancia], [empresa_actualizapreciocompra], [empresa_codcapitulo], [empresa_cli_serieObra], [empresa_porcRetObra],
	[empresa_codvarios], [empresa_cli_seriealbcredito], [empresa_longCodContable], [empresa_codtarifaalbaran], [empresa_webbot], [empresa_decimalescompras], [empresa_actualizaprecioventa], [empresa_productoslongitudcodigo], [empresa_tarjeta_fidelidad], [empresa_muestra_cambio],
	[empresa_dtomarcas], [empresa_sjtoRet], [empresa_porcentRet], [empresa_tipoCostoMedio], [empresa_factura_copia], [empresa_pedido_copia], [empresa_albaran_copia], [empresa_saldo_devolucion],
	[empresa_venta_rapida], [empresa_pregunta_cajero], [empresa_modifica_ticket], [empresa_precio_iva_ticket], [empresa_debajo_stock], [empresa_venta_rapida_tactil], [empresa_digitos_balanza], [empresa_ivainc], [empresa_ticket_num_caracteres], [empresa_modo_historial])
VALUES (N'galriVik Demo', N'GALRIVIK', N'galriVik Demo S.L.', N'B00000000', N'GALRIVIK', N'Calle Mayor 1', N'28079', N'28', N'6', N'28001',
	N'910000000', N'info@example.com', N'1', GETDATE(), 0, N'T', N'General', 0, N'1', 1,
	N'General', 0, 1, N'1', N'01', N'A', N'A', N'A', N'A', N'A',
	N'A', 2, 1, 0, 1, 30, 0, N'CAP', N'A', 0,
	N'VARIOS', N'A', 10, N'1', 0, 2, 0, 0, 0, 1,
	0, 0, 0, 0, 0, 0, 0, 0,
	0, 0, 1, 1, 1, 0, N'', 1, 40, 0)
GO
INSERT INTO [dbo].[ERP_USUARIO] ([usuario_nombre], [usuario_login], [usuario_password], [usuario_rol], [usuario_codCajero], [usuario_alias], [usuario_almacen], [usuario_empresa_fk], [usuario_caja_fk],
	[usuario_veo], [usuario_vendedor], [usuario_filtro_fecha], [usuario_acceso], [usuario_no_change_ejercicio], [usuario_regula], [usuario_seguridad])
-- password "admin" in the form TiendaNegocio.HashHelper compares: Base64(salt) + '$' + Base64(SHA-256(salt + UTF-8 password))
VALUES (N'Administrador', N'admin', N'AQ==$RA7DRDXrIdYQSBUdeEOmz/EH7T13tzOa1NI9QLOtim0=', 2, N'1', N'Admin', N'01', 1, 1,
	1, 1, 0, 1, 0, 1, 1)
GO
INSERT INTO [dbo].[ERP_USUARIO_EMPRESA] ([usuarioEmpresa_usuario_fk], [usuarioEmpresa_empresa_fk]) VALUES (1, 1)
GO
INSERT INTO [dbo].[ERP_CONF_XML] ([id_usuario_fk], [Empresa], [Almacen], [ImpresoraTicket], [ImpresoraInformes], [ImpresoraTermica], [Ejercicio], [Caja], [MargenPersonalizado],
	[Puerto], [Puerto_Remoto], [BStop], [BDatos], [Paridad], [Velocidad], [TipoBusqueda], [CampoBusqueda], [CampoBusquedaParte], [CampoBusquedaPeticion], [CampoBusquedaObra])
VALUES (1, N'GALRIVIK', N'01', N'', N'', N'', N'2026', N'1', N'False',
	N'', N'', N'1', N'8', N'Par', N'9600', N'0', N'0', N'0', N'0', N'0')
GO
INSERT INTO [dbo].[ERP_ESTADO_PERIODO] ([EstadoPeriodo_Periodo], [EstadoPeriodo_Ejercicio], [EstadoPeriodo_Estado], [EstadoPeriodo_empresa_fk]) VALUES (N'01', N'2026', 1, 1)
INSERT INTO [dbo].[ERP_ESTADO_PERIODO] ([EstadoPeriodo_Periodo], [EstadoPeriodo_Ejercicio], [EstadoPeriodo_Estado], [EstadoPeriodo_empresa_fk]) VALUES (N'02', N'2026', 1, 1)
INSERT INTO [dbo].[ERP_ESTADO_PERIODO] ([EstadoPeriodo_Periodo], [EstadoPeriodo_Ejercicio], [EstadoPeriodo_Estado], [EstadoPeriodo_empresa_fk]) VALUES (N'03', N'2026', 1, 1)
INSERT INTO [dbo].[ERP_ESTADO_PERIODO] ([EstadoPeriodo_Periodo], [EstadoPeriodo_Ejercicio], [EstadoPeriodo_Estado], [EstadoPeriodo_empresa_fk]) VALUES (N'04', N'2026', 1, 1)
INSERT INTO [dbo].[ERP_ESTADO_PERIODO] ([EstadoPeriodo_Periodo], [EstadoPeriodo_Ejercicio], [EstadoPeriodo_Estado], [EstadoPeriodo_empresa_fk]) VALUES (N'05', N'2026', 1, 1)
INSERT INTO [dbo].[ERP_ESTADO_PERIODO] ([EstadoPeriodo_Periodo], [EstadoPeriodo_Ejercicio], [EstadoPeriodo_Estado], [EstadoPeriodo_empresa_fk]) VALUES (N'06', N'2026', 1, 1)
INSERT INTO [dbo].[ERP_ESTADO_PERIODO] ([EstadoPeriodo_Periodo], [EstadoPeriodo_Ejercicio], [EstadoPeriodo_Estado], [EstadoPeriodo_empresa_fk]) VALUES (N'07', N'2026', 1, 1)
INSERT INTO [dbo].[ERP_ESTADO_PERIODO] ([EstadoPeriodo_Periodo], [EstadoPeriodo_Ejercicio], [EstadoPeriodo_Estado], [EstadoPeriodo_empresa_fk]) VALUES (N'08', N'2026', 1, 1)
INSERT INTO [dbo].[ERP_ESTADO_PERIODO] ([EstadoPeriodo_Periodo], [EstadoPeriodo_Ejercicio], [EstadoPeriodo_Estado], [EstadoPeriodo_empresa_fk]) VALUES (N'09', N'2026', 1, 1)
INSERT INTO [dbo].[ERP_ESTADO_PERIODO] ([EstadoPeriodo_Periodo], [EstadoPeriodo_Ejercicio], [EstadoPeriodo_Estado], [EstadoPeriodo_empresa_fk]) VALUES (N'10', N'2026', 1, 1)
INSERT INTO [dbo].[ERP_ESTADO_PERIODO] ([EstadoPeriodo_Periodo], [EstadoPeriodo_Ejercicio], [EstadoPeriodo_Estado], [EstadoPeriodo_empresa_fk]) VALUES (N'11', N'2026', 1, 1)
INSERT INTO [dbo].[ERP_ESTADO_PERIODO] ([EstadoPeriodo_Periodo], [EstadoPeriodo_Ejercicio], [EstadoPeriodo_Estado], [EstadoPeriodo_empresa_fk]) VALUES (N'12', N'2026', 1, 1)
INSERT INTO [dbo].[ERP_ESTADO_PERIODO] ([EstadoPeriodo_Periodo], [EstadoPeriodo_Ejercicio], [EstadoPeriodo_Estado], [EstadoPeriodo_empresa_fk]) VALUES (N'99', N'2026', 1, 1)
GO
INSERT INTO [dbo].[ERP_CNAE] ([cnae_codigo], [cnae_descripcion]) VALUES (N'4719', N'Otro comercio al por menor en establecimientos no especializados')
INSERT INTO [dbo].[ERP_CNAE] ([cnae_codigo], [cnae_descripcion]) VALUES (N'4690', N'Comercio al por mayor no especializado')
GO
-- The application's roles: ERP_USUARIO.usuario_rol is 1 + the index of the user form's role list (Usuario, Administrador).
CREATE TABLE [dbo].[ERP_ROLES] (
	[rol_id] int NOT NULL,
	[rol_nombre] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_ROLES] PRIMARY KEY ([rol_id])
)
GO
INSERT INTO [dbo].[ERP_ROLES] ([rol_id], [rol_nombre]) VALUES (1, N'Usuario')
INSERT INTO [dbo].[ERP_ROLES] ([rol_id], [rol_nombre]) VALUES (2, N'Administrador')
GO

-- The comment of a bank, which its card (frmNuevoBanco) shows and saves.
ALTER TABLE [dbo].[ERP_BANCO] ADD [banco_comentario] nvarchar(50) NULL
-- The company's default VAT for new customers, suppliers and products is a VAT type code (ERP_TIPO_IVA),
-- as the product card and the quote read it; the codes are numbers, as the supplier card parses its VAT
-- into the int ProveedorTipoIva (issues 18, 19).
UPDATE [dbo].[ERP_EMPRESAS] SET [empresa_cli_grupoiva] = '1', [empresa_prov_grupoiva] = '1' WHERE [empresa_cli_grupoiva] = 'General'
-- The product type flagged as "incomplete" (the supplier order card and frmGeneraPedidos read it under this spelling).
ALTER TABLE [dbo].[ERP_TIPO_PRODUCTO] ADD [tipoProudcto_incompleto] bit NULL
GO
-- The voucher payment method: the till's payment (frmPagar2) looks up the company's voucher method to tell a voucher payment from others (issue 24).
INSERT INTO [dbo].[ERP_FORMA_PAGO] ([fpago_descripcion], [recibo], [Efectivo], [Vale], [Tranferencia], [aplica_caja], [id_fpago_doc_caja], [Cod_FPago], [Nom_FPago], [Clave], [devolucion], [bizum], [pagare], [empresa_fk], [id_clave_cobro], [fpago_web])
	VALUES (N'Vale', 0, 0, 1, 0, 1, 0, N'VAL', N'Vale', 0, 0, 0, 0, 1, 0, 0)
GO
-- The company's cash-payment limit (Spain's 1,000 EUR): the till refuses a payment whose cash part goes over it, so a null limit (0) refused every cash sale (issue 24).
UPDATE [dbo].[ERP_EMPRESAS] SET [empresa_limite_efectivo] = 1000 WHERE [empresa_limite_efectivo] IS NULL
GO
-- Product type M, the one a new product, a variant or a product taken from a budget gets (frmNuevoProducto): the card refuses an unknown type (issue 19).
INSERT INTO [dbo].[ERP_TIPO_PRODUCTO] ([tipoProducto_Codigo], [tipoProducto_nombre], [tipoProducto_Observacion], [tipoProducto_controlaStock]) VALUES (N'M', N'Mercancía', N'', 1)
-- The company's simplified-invoice limit (Spain's 400 EUR): the touch till's cash payment sends a ticket above it to an ordinary invoice, so a null limit (0) refused every ticket (issue 24).
UPDATE [dbo].[ERP_EMPRESAS] SET [empresa_limite_simpli] = 400 WHERE [empresa_limite_simpli] IS NULL
GO
-- A payment condition for ditas (condicion_dita): a new dita's first due date takes its payment method from it (FrmNuevaDita.CreaVencimiento) (issue 22).
INSERT INTO [dbo].[ERP_CONDICION_PLAZO] ([condicion_nombre], [condicion_numeroplazos], [condicion_diasPrimerPlazo], [condicion_diasEntrePlazo], [condicion_formaPago], [condicion_codigo], [condicion_necesitabanco], [condicion_diafijo], [condicion_servicio], [condicion_a_fecha_registro_prov], [codicion_tipo_mov_fk], [condicion_dita], [codicion_empresa_fk], [Desactivada])
	VALUES (N'Dita', 1, 0, 0, N'3', N'DIT', 0, 0, 0, 0, 3, 1, 1, 0)
GO
