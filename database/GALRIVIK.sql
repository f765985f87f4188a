-- Company database "GALRIVIK": the catalogue is named after the company code (ERP_EMPRESAS.empresa_codigo).
-- Tables from the BusinessObjects (EntitySpaces) metadata; views the jobs read; procedures they call; seed rows.
SET NOCOUNT ON
GO

CREATE TABLE [dbo].[Appointments] (
	[UniqueID] int IDENTITY(1,1) NOT NULL,
	[Type] int NULL,
	[StartDate] smalldatetime NULL,
	[EndDate] smalldatetime NULL,
	[AllDay] bit NULL,
	[Subject] nvarchar(250) NULL,
	[Location] nvarchar(250) NULL,
	[Description] nvarchar(max) NULL,
	[Status] int NULL,
	[Label] int NULL,
	[ResourceID] int NULL,
	[ResourceIDs] nvarchar(max) NULL,
	[ReminderInfo] nvarchar(max) NULL,
	[RecurrenceInfo] nvarchar(max) NULL,
	[Id_Creador_Evento] int NULL,
	[Tipo_Recurrencia] int NULL,
	[Id_Servicio] int NULL,
	[Id_Cliente] int NULL,
	[Id_Detalle_Recordatorio] int NULL,
	[Id_ParteAviso] int NULL,
	[Solucion] nvarchar(max) NULL,
	[prioriadad_fk] int NULL,
	CONSTRAINT [PK_Appointments] PRIMARY KEY ([UniqueID])
)
GO

CREATE TABLE [dbo].[BC3_CONF] (
	[id] int IDENTITY(1,1) NOT NULL,
	[raiz_nuevo] nvarchar(10) NULL,
	[destino_actual] int NULL,
	[iva_en_pecios] bit NULL,
	[porc_iva] decimal(18, 6) NULL,
	CONSTRAINT [PK_BC3_CONF] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[BC3_ESCANDALLO] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Id_Articulo] int NOT NULL,
	[Id_Desglose] int NOT NULL,
	[Cod_desglose] nvarchar(50) NOT NULL,
	[Nom_desglose] nvarchar(150) NULL,
	[Factor] decimal(18, 6) NULL,
	[Rendimiento] decimal(18, 6) NULL,
	[Precio] decimal(18, 6) NULL,
	CONSTRAINT [PK_BC3_ESCANDALLO] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[BC3_FAMILIAS] (
	[Id_Familia] int IDENTITY(1,1) NOT NULL,
	[Documento] nvarchar(50) NOT NULL,
	[Codigo] nvarchar(50) NOT NULL,
	[Nombre] nvarchar(100) NULL,
	[Id_Padre] int NULL,
	[Fecha_Modificacion] datetime NULL,
	CONSTRAINT [PK_BC3_FAMILIAS] PRIMARY KEY ([Id_Familia])
)
GO

CREATE TABLE [dbo].[BC3_PRODUCTOS] (
	[Id_Producto] int IDENTITY(1,1) NOT NULL,
	[Documento] nvarchar(50) NULL,
	[Cod_Producto] nvarchar(50) NULL,
	[Id_Familia] int NULL,
	[Descripcion] nvarchar(150) NULL,
	[Desc_Ampliada] ntext NULL,
	[Precio] decimal(18, 6) NULL,
	[Unidad] nvarchar(20) NULL,
	[Fecha_Mod] datetime NULL,
	CONSTRAINT [PK_BC3_PRODUCTOS] PRIMARY KEY ([Id_Producto])
)
GO

CREATE TABLE [dbo].[BC3_TMP_IMPORTA_PRE] (
	[Id_linea] int IDENTITY(1,1) NOT NULL,
	[Id_Usuario] int NULL,
	[Codigo] nvarchar(25) NULL,
	[descripcion] nvarchar(250) NULL,
	[desc_ampliada] nvarchar(max) NULL,
	[Precio] decimal(18, 6) NULL,
	[Cantidad] decimal(18, 6) NULL,
	[Total] decimal(18, 6) NULL,
	[Es_Capitulo] bit NULL,
	[Id_Padre] int NULL,
	[nivel] int NULL,
	[Es_Partida] bit NULL,
	CONSTRAINT [PK_BC3_TMP_IMPORTA_PRE] PRIMARY KEY ([Id_linea])
)
GO

CREATE TABLE [dbo].[CodigosWeb] (
	[idWeb] int NOT NULL,
	[codigoPadre] nvarchar(50) NULL,
	[codigoHijo] nvarchar(50) NULL,
	CONSTRAINT [PK_CodigosWeb] PRIMARY KEY ([idWeb])
)
GO

CREATE TABLE [dbo].[CONT_CUENTA_CONTABLE] (
	[ID] int NOT NULL,
	[numero] varchar(50) NOT NULL,
	[documento] varchar(50) NULL,
	[nombre] varchar(50) NOT NULL,
	[descripcion] varchar(50) NOT NULL,
	[pais] varchar(50) NULL,
	[provincia] nvarchar(50) NULL,
	[ciudad] nvarchar(50) NULL,
	[codigo_postal] nvarchar(50) NULL,
	[direccion] nvarchar(50) NULL,
	[tipo_operacion] nvarchar(50) NULL,
	[cuenta_amortizacion] nvarchar(50) NULL,
	[cuenta_base_exenta] nvarchar(50) NULL,
	[porcentaje_amortizacion] int NULL,
	[saldo_cuenta_amortizacion] int NULL,
	[periodo_amortizacion] int NULL,
	[fecha_adquisicion] date NULL,
	[cuenta_dotacion] nvarchar(50) NULL,
	[saldo_cuenta_dotacion] int NULL,
	[cuenta_vencimientos] nvarchar(50) NULL,
	[cuenta_banco] nvarchar(50) NULL,
	[cuenta_corriente_banco] varchar(50) NULL,
	[bic] varchar(50) NULL,
	[iban_pais] varchar(50) NULL,
	[enlace_iva] bit NULL,
	[iva_deducible] bit NULL,
	[ventas_contado] bit NULL,
	[criterio_caja] bit NULL,
	[operaciones_terceros] bit NULL,
	[forma_pago_fk] int NULL,
	[tabla_iva_fk] int NULL,
	CONSTRAINT [PK_CONT_CUENTA_CONTABLE] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[CONT_EMPRESA] (
	[id] int NOT NULL,
	[nombre] nvarchar(50) NULL,
	[telefono] nvarchar(50) NULL,
	[direccion] nvarchar(250) NULL,
	[email] nvarchar(250) NULL,
	[pais] nvarchar(50) NULL,
	[provincia] nvarchar(50) NULL,
	[ciudad] nvarchar(150) NULL,
	CONSTRAINT [PK_CONT_EMPRESA] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[CONT_FORMA_PAGO] (
	[id] int NOT NULL,
	[nombre] varchar(50) NULL,
	[numero] int NULL,
	[n_plazos] int NULL,
	[dia_fijo] int NULL,
	[n_dias] int NULL,
	CONSTRAINT [PK_CONT_FORMA_PAGO] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[CONT_LINEA_TABLA_IVA] (
	[id] int NOT NULL,
	[orden] int NULL,
	[porcentaje_iva] decimal(18, 2) NULL,
	[cuenta_iva] nvarchar(50) NULL,
	[porcentaje_recargo] decimal(18, 2) NULL,
	[cuenta_recargo] nvarchar(50) NULL,
	[tabla_iva_fk] int NULL,
	CONSTRAINT [PK_CONT_LINEA_TABLA_IVA] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[CRM_ACTIVIDADES] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Actividad] nvarchar(250) NULL,
	[Descripcion] ntext NULL,
	[FechaIni] datetime NULL,
	[FechaFin] datetime NULL,
	[IdEstado] int NULL,
	[IdTIpo] int NULL,
	[IdPadre] int NULL,
	[Dependiente] int NULL,
	[CodCli] int NULL,
	[TipoCli] nvarchar(1) NULL,
	[IdCreador] int NULL,
	[UsuarioCrea] int NULL,
	[FechaCrea] datetime NULL,
	[IdUbicacion] int NULL,
	[IdSector] int NULL,
	[IdRealiza] int NULL,
	[Agenda] bit NULL,
	[IdAgenda] int NULL,
	[FPrevistaInicio] datetime NULL,
	[FPrevistaFin] datetime NULL,
	[id_presupuesto] int NULL,
	[id_negocio] int NULL,
	[prioridad_fk] int NULL,
	[area_trabajo_fk] int NULL,
	[UsuarioAsigna] int NULL,
	[id_llamada] int NULL,
	CONSTRAINT [PK_CRM_ACTIVIDADES] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[CRM_CLIENTE] (
	[id] int IDENTITY(1,1) NOT NULL,
	[nombre] nvarchar(100) NULL,
	[apellidos] nvarchar(100) NULL,
	[dni] nvarchar(50) NULL,
	[fechaNacimiento] datetime NULL,
	[telefono] nvarchar(50) NULL,
	[email] nvarchar(100) NULL,
	[movil] nvarchar(50) NULL,
	[domicilio] nvarchar(250) NULL,
	[poblacion] nvarchar(50) NULL,
	[provincia] nvarchar(50) NULL,
	[codigoPostal] nvarchar(50) NULL,
	[tarjetaNum] nvarchar(50) NULL,
	[saldoPuntos] decimal(18, 2) NULL,
	[ultimoCanje] datetime NULL,
	[ultimaCompra] datetime NULL,
	[envioPubli] bit NULL,
	[intereses] nvarchar(250) NULL,
	[activo] bit NULL,
	[fechaModificacion] datetime NULL,
	[fechaAlta] datetime NULL,
	[numero1] int NULL,
	[texto1] nvarchar(250) NULL,
	[ClienteGestionCodigo] nvarchar(50) NULL,
	CONSTRAINT [PK_CRM_CLIENTE] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[CRM_CLIENTE_GRUPO] (
	[id_grupo] int NOT NULL,
	[id_cliente] int NOT NULL,
	CONSTRAINT [PK_CRM_CLIENTE_GRUPO] PRIMARY KEY ([id_grupo], [id_cliente])
)
GO

CREATE TABLE [dbo].[CRM_COMO_CONOCIO] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Codigo] int NULL,
	[Nombre] nvarchar(250) NULL,
	[defecto] bit NULL,
	[defecto_servicio] bit NULL,
	CONSTRAINT [PK_CRM_COMO_CONOCIO] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[CRM_ESTADOS] (
	[Codigo] int NOT NULL,
	[Descripcion] nvarchar(250) NULL,
	[Color] int NULL,
	[defecto] bit NULL,
	[final] bit NULL,
	CONSTRAINT [PK_CRM_ESTADOS] PRIMARY KEY ([Codigo])
)
GO

CREATE TABLE [dbo].[CRM_GRUPO_CLIENTE] (
	[id_grupo] int IDENTITY(1,1) NOT NULL,
	[nombre] nvarchar(50) NULL,
	[observaciones] nvarchar(250) NULL,
	[activo] bit NULL,
	CONSTRAINT [PK_CRM_GRUPO_CLIENTE] PRIMARY KEY ([id_grupo])
)
GO

CREATE TABLE [dbo].[CRM_MOVIMIENTO_CANJES] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[ClienteCRM_Id] int NULL,
	[FechaCanje] datetime NULL,
	[SaldoAnterior] decimal(18, 2) NULL,
	[ValorEnPuntos] decimal(18, 2) NULL,
	[SaldoPosterior] decimal(18, 2) NULL,
	[MovimientoStock] int NULL,
	[usuarioCanje] nvarchar(50) NULL,
	[almacenCanje] nvarchar(50) NULL,
	[CodigoProducto] nvarchar(50) NULL,
	[DescripcionProducto] nvarchar(250) NULL,
	CONSTRAINT [PK_CRM_MOVIMIENTO_CANJES] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[CRM_MOVIMIENTO_TARJETA] (
	[ClienteCRM_id] int NOT NULL,
	[albaranCliente_fk] int NOT NULL,
	[importeCompra] decimal(18, 2) NULL,
	[puntos] decimal(18, 2) NULL,
	[tarjetaNum] nvarchar(50) NULL,
	CONSTRAINT [PK_CRM_MOVIMIENTO_TARJETA] PRIMARY KEY ([ClienteCRM_id], [albaranCliente_fk])
)
GO

CREATE TABLE [dbo].[CRM_NEGOCIOS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Codigo] int NULL,
	[Tipo_cliente] nvarchar(1) NULL,
	[Cod_cliente] int NULL,
	[Tipo_Negocio_fk] int NULL,
	[Descripcion] nvarchar(250) NULL,
	[Peticion] nvarchar(max) NULL,
	[como_conocio_fk] int NULL,
	[estado] int NULL,
	[probabilidad_acepta] decimal(18, 6) NULL,
	[importe_aproximado] decimal(18, 6) NULL,
	[fecha] datetime NULL,
	[fecha_ganancia] datetime NULL,
	CONSTRAINT [PK_CRM_NEGOCIOS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[CRM_PRODUCTOS_EXCLUIDOS_TARJETA] (
	[productoCodigo] nvarchar(50) NOT NULL,
	CONSTRAINT [PK_CRM_PRODUCTOS_EXCLUIDOS_TARJETA] PRIMARY KEY ([productoCodigo])
)
GO

CREATE TABLE [dbo].[CRM_TIPOS] (
	[Codigo] int NOT NULL,
	[Descripcion] nvarchar(250) NULL,
	[Agenda] bit NULL,
	[Color] int NULL,
	CONSTRAINT [PK_CRM_TIPOS] PRIMARY KEY ([Codigo])
)
GO

CREATE TABLE [dbo].[CRM_TIPOS_NEGOCIOS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[codigo] int NULL,
	[Nombre] nvarchar(250) NULL,
	CONSTRAINT [PK_CRM_TIPOS_NEGOCIOS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[CRM_UBICACIONES] (
	[Codigo] int NOT NULL,
	[descripcion] nvarchar(250) NULL,
	[color] int NULL,
	CONSTRAINT [PK_CRM_UBICACIONES] PRIMARY KEY ([Codigo])
)
GO

CREATE TABLE [dbo].[CRM_VALES_DESCUENTO] (
	[id_vale] int IDENTITY(1,1) NOT NULL,
	[codigo_vale] varchar(20) NULL,
	[id_tipo_de_descuento] int NULL,
	[id_crm_cliente] int NULL,
	[id_crm_grupo_cliente] int NULL,
	[concepto_vale] nvarchar(150) NULL,
	[valor] decimal(17, 2) NULL,
	[cantidad_vales] int NULL,
	[cantidad_por_usuario] int NULL,
	[acumulable] bit NULL,
	[compra_minima] decimal(17, 2) NULL,
	[desde] datetime NULL,
	[hasta] datetime NULL,
	[activo] bit NULL,
	[cajero] nvarchar(50) NULL,
	CONSTRAINT [PK_CRM_VALES_DESCUENTO] PRIMARY KEY ([id_vale])
)
GO

CREATE TABLE [dbo].[CRM_VALES_MOVIMIENTOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_vale] int NULL,
	[id_albaran] int NULL,
	[observaciones] nvarchar(250) NULL,
	[cantidad_cobrada] decimal(18, 6) NULL,
	CONSTRAINT [PK_CRM_VALES_MOVIMIENTOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[CRM_VALE_FAMILIAS] (
	[id_vale] int NOT NULL,
	[id_familia] int NOT NULL,
	CONSTRAINT [PK_CRM_VALE_FAMILIAS] PRIMARY KEY ([id_vale], [id_familia])
)
GO

CREATE TABLE [dbo].[cvetAnimales] (
	[IdAnimal] int IDENTITY(1,1) NOT NULL,
	[IdCliente] int NOT NULL,
	[Numero] nvarchar(25) NULL,
	[NombreAnimal] nvarchar(50) NOT NULL,
	[Chip] nvarchar(25) NULL,
	[Especie] nvarchar(50) NULL,
	[Raza] nvarchar(50) NULL,
	[Sexo] nvarchar(7) NULL CONSTRAINT [DF_cvetAnimales_Sexo] DEFAULT ('Macho'),
	[FechaNac] datetime NULL,
	[FechaDef] datetime NULL,
	[ObservacionesAnimal] ntext NULL,
	[Pedigri] bit NOT NULL CONSTRAINT [DF_cvetAnimales_Pedigri] DEFAULT ((0)),
	[Pelo] nvarchar(50) NULL,
	[Caracter] nvarchar(50) NULL,
	[NombreFichero] nvarchar(255) NULL,
	[Capa] nvarchar(50) NULL,
	[Alimentacion] nvarchar(50) NULL,
	[Habitat] nvarchar(50) NULL,
	[idImagen] int NULL,
	[Esterilizado] bit NOT NULL CONSTRAINT [DF_cvetAnimales_Esterilizado] DEFAULT ((0)),
	[Ubicacion] nvarchar(50) NULL,
	[Censo] nvarchar(100) NULL,
	[ObserVM] ntext NULL,
	[Aviso] ntext NULL,
	[Igualado] bit NOT NULL CONSTRAINT [DF_cvetAnimales_Igualado] DEFAULT ((0)),
	[FechaValidezIguala] datetime NULL,
	[CaducidadIgualaAnterior] datetime NULL,
	[FechaAlta] datetime NULL CONSTRAINT [DF_cvetAnimales_FechaAlta] DEFAULT (getdate()),
	[FechaModif] datetime NULL,
	[Pasaporte] nvarchar(50) NULL,
	[Tatuaje] nvarchar(50) NULL,
	[FechaChip] datetime NULL,
	[FechaAltaIguala] datetime NULL,
	[FechaBajaIguala] datetime NULL,
	[idVeterinariIguala] int NULL,
	[numero1] int NULL,
	CONSTRAINT [PK_cvetAnimales] PRIMARY KEY ([IdAnimal])
)
GO

CREATE TABLE [dbo].[cvetVacunaciones] (
	[id] int IDENTITY(1,1) NOT NULL,
	[idVisita] int NULL,
	[ProximaFecha] datetime NULL,
	[FechaVacuna] datetime NULL,
	[FechaModificacion] datetime NULL,
	[idAnimal] int NULL,
	[Vacuna] nvarchar(250) NULL,
	[Revacunado] bit NULL,
	[CadenciaDias] int NULL,
	CONSTRAINT [PK_cvetVacunaciones] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[cvetVisitas] (
	[id] int IDENTITY(1,1) NOT NULL,
	[FechaVisita] datetime NULL,
	[IdCliente] int NULL,
	[IdAnimal] int NULL,
	[IdOperador] int NULL,
	[HoraVisita] datetime NULL,
	[IdAlbaran] int NULL,
	[Observaciones] ntext NULL,
	[FechaModificacion] datetime NULL,
	[Sintomas] ntext NULL,
	[Diagnostico] nvarchar(250) NULL,
	[Tratamiento] ntext NULL,
	[Numero1] int NULL,
	CONSTRAINT [PK_cvetVisitas] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_ACUENTAS_PRESUPUESTO] (
	[acuenta_id] int IDENTITY(1,1) NOT NULL,
	[acuenta_fecha] datetime NULL,
	[acuenta_presupuesto_fk] int NULL,
	[acuenta_factura_fk] int NULL,
	[acuenta_linea_alb_asig] int NULL,
	[acuenta_dependiente] nvarchar(50) NULL,
	[acuenta_importe] decimal(18, 2) NULL,
	[acuenta_iva] decimal(18, 2) NULL,
	[acuenta_comentario] nvarchar(250) NULL,
	[acuenta_albaran_fk] int NULL,
	CONSTRAINT [PK_ERP_ACUENTAS_PRESUPUESTO] PRIMARY KEY ([acuenta_id])
)
GO

CREATE TABLE [dbo].[ERP_ACUMULADO] (
	[acumulado_id] int IDENTITY(1,1) NOT NULL,
	[acumulado_CodProducto] nvarchar(50) NOT NULL,
	[acumulado_ejercicio] nvarchar(50) NOT NULL,
	[acumulado_periodo] nvarchar(50) NOT NULL,
	[acumulado_codAlmacen] nvarchar(50) NOT NULL,
	[acumulado_atributo1] nvarchar(50) NULL,
	[acumulado_atributo2] nvarchar(50) NULL,
	[acumulado_caracteristica1] nvarchar(50) NULL,
	[acumulado_caracteristica2] nvarchar(50) NULL,
	[acumulado_lote] nvarchar(50) NULL,
	[acumulado_totalEntrada] decimal(18, 6) NULL,
	[acumulado_importeEntrada] decimal(18, 6) NULL,
	[acumulado_totalSalida] decimal(18, 6) NULL,
	[acumulado_importeSalida] decimal(18, 6) NULL,
	[acumulado_fechaUltEntrada] datetime NULL,
	[acumulado_fechaUltSalida] datetime NULL,
	[acumulado_precioMedioEntrada] decimal(18, 6) NULL,
	[acumulado_precioUltimaEntrada] decimal(18, 6) NULL,
	[acumulado_precioUltimaSalida] decimal(18, 6) NULL,
	[acumulado_fechaCaducidad] datetime NULL,
	[acumulado_statusRecalculo] bit NULL,
	[acumulado_stockReal] decimal(18, 6) NULL,
	[acumulado_CodProveedor] nvarchar(50) NULL,
	[acumulado_RowVersion] timestamp NOT NULL,
	[acumulado_StockVirtual] decimal(18, 6) NULL,
	[acumulado_totalCompras] decimal(18, 6) NULL,
	[acumulado_importeCompras] decimal(18, 6) NULL,
	[acumulado_pmcp] decimal(18, 6) NULL,
	[acumulado_totalVentas] decimal(18, 6) NULL,
	[acumulado_importeVentas] decimal(18, 6) NULL,
	[acumulado_pmvp] decimal(18, 6) NULL,
	[acumulado_pmcstkdisp] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_ACUMULADO] PRIMARY KEY ([acumulado_id], [acumulado_CodProducto], [acumulado_ejercicio], [acumulado_periodo], [acumulado_codAlmacen])
)
GO

CREATE TABLE [dbo].[ERP_AGENDA] (
	[agendaID] int IDENTITY(1,1) NOT NULL,
	[agenda_propiedades] varbinary(2048) NULL,
	[agenda_inicio] datetime NOT NULL,
	[agenda_fin] datetime NOT NULL,
	[agenda_asunto] nvarchar(200) NOT NULL,
	[agenda_todoslosdias] bit NOT NULL CONSTRAINT [DF_ERP_AGENDA_agenda_todoslosdias] DEFAULT ((0)),
	[agenda_idUsuario] int NULL,
	[agenda_idEmpresa] int NULL,
	[agenda_idGrupo] int NULL,
	[agenda_tipoaviso] int NULL,
	[agenda_usuario] nvarchar(50) NULL CONSTRAINT [DF_ERP_AGENDA_agenda_usuario] DEFAULT ((0)),
	CONSTRAINT [PK_ERP_AGENDA] PRIMARY KEY ([agendaID])
)
GO

CREATE TABLE [dbo].[ERP_AGENDA_ESTADOS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Codigo] int NOT NULL,
	[Descripcion] nvarchar(50) NULL,
	[Color] int NULL,
	[defecto] bit NULL,
	[final] bit NULL,
	CONSTRAINT [PK_ERP_AGENDA_ESTADOS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_AGENDA_ETIQUETAS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Codigo] int NOT NULL,
	[Descripcion] nvarchar(50) NULL,
	[Color] int NULL,
	[defecto] bit NULL,
	[Asig_destino] bit NULL,
	[Tipo_destino] int NULL,
	CONSTRAINT [PK_ERP_AGENDA_ETIQUETAS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_AGENDA_RRHH] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[usuario] int NULL,
	[tododia] int NULL,
	[Tipo] int NULL,
	[estado] int NULL,
	[label] int NULL,
	[descripcion] nvarchar(max) NULL,
	[StartDate] datetime NULL,
	[EndDate] datetime NULL,
	[ResourceId] int NULL,
	[ResourceIds] nvarchar(max) NULL,
	[Asunto] nvarchar(150) NULL,
	[idfestivo] int NULL,
	[idvacaciones] int NULL,
	[Idcontrolhorario1] int NULL,
	[Idcontrolhorario2] int NULL,
	CONSTRAINT [PK_ERP_AGENDA_RRHH] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_AGRUPA_COBROS_PAGOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[descripcion] nvarchar(500) NULL,
	[tipo_agrupa] int NULL,
	CONSTRAINT [PK_ERP_AGRUPA_COBROS_PAGOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_ALBARAN_CLIENTE] (
	[albaranCliente_Id] int IDENTITY(1,1) NOT NULL,
	[albaranCliente_Num] int NULL,
	[albaranCliente_Fecha] datetime NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_albaranCliente_Fecha] DEFAULT (getdate()),
	[albaranCliente_Serie] nvarchar(50) NULL,
	[albaranCliente_Activo] bit NULL,
	[albaranCliente_BaseImp] decimal(18, 2) NULL,
	[albaranCliente_IVA] decimal(18, 2) NULL,
	[albaranCliente_RE] decimal(18, 2) NULL,
	[albaranCliente_statusFacturado] int NULL,
	[albaranCliente_serieFactura] nvarchar(50) NULL,
	[albaranCliente_numeroFactura] int NULL,
	[albaranCliente_FechaFactura] datetime NULL,
	[albaranCliente_UserFactura] nvarchar(50) NULL,
	[albaranCliente_FechaUserFactura] datetime NULL,
	[albaranCliente_Importe] decimal(18, 2) NULL,
	[albaranCliente_Ejercicio] nvarchar(50) NULL,
	[albaranCliente_Periodo] nvarchar(50) NOT NULL,
	[albaranCliente_RowVersion] timestamp NOT NULL,
	[albaranCliente_CodCliente] nvarchar(50) NULL,
	[albaranCliente_cligrupo_fk] nvarchar(50) NULL,
	[albaranCliente_clinombre] nvarchar(250) NULL,
	[albaranCliente_clirazonSocial] nvarchar(500) NULL,
	[albaranCliente_clitipoIdentificacion_fk] int NULL,
	[albaranCliente_cliidentificacionFiscal] nvarchar(50) NULL,
	[albaranCliente_clitipoCalleEnv] int NULL,
	[albaranCliente_clicalleEnv] nvarchar(max) NULL,
	[albaranCliente_clilocalidadEnv] nvarchar(max) NULL,
	[albaranCliente_cliprovEnvio] nvarchar(max) NULL,
	[albaranCliente_clipaisEnvio] int NULL,
	[albaranCliente_clicalleFact] nvarchar(max) NULL,
	[albaranCliente_clilocalidadFact] nvarchar(max) NULL,
	[albaranCliente_cliprovinciaFact] nvarchar(max) NULL,
	[albaranCliente_clipaisFact] int NULL,
	[albaranCliente_clicodPostalEnvio] nvarchar(50) NULL,
	[albaranCliente_clicodPostalFact] nvarchar(50) NULL,
	[albaranCliente_clitelefono] nvarchar(50) NULL,
	[albaranCliente_clitipoCalleFact] int NULL,
	[albaranCliente_clioLocalidadEnv] nvarchar(50) NULL,
	[albaranCliente_clioLocalidadFact] nvarchar(50) NULL,
	[albaranCliente_cligrupoIva] nvarchar(50) NULL,
	[albaranCliente_clicondicionPago_fk] nvarchar(50) NULL,
	[albaranCliente_clibancoCodigo] nvarchar(50) NULL,
	[albaranCliente_clibancoOficina] nvarchar(50) NULL,
	[albaranCliente_clibancoDC] nvarchar(50) NULL,
	[albaranCliente_clibancoCuenta] nvarchar(50) NULL,
	[albaranCliente_falta] datetime NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_albaranCliente_falta] DEFAULT (getdate()),
	[albaranCliente_fmodifica] datetime NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_albaranCliente_fmodifica] DEFAULT (getdate()),
	[albaranCliente_userAlta] nvarchar(50) NULL,
	[albaranCliente_userMod] nvarchar(50) NULL,
	[albaranCliente_observacion] nvarchar(max) NULL,
	[albaranCliente_notaInterna] nvarchar(max) NULL,
	[albaranCliente_facturaEjercicio] nvarchar(50) NULL,
	[albaranCliente_facturaPeriodo] nvarchar(50) NULL,
	[albaranCliente_tipo] int NULL,
	[albaranCliente_cajeroAlta] nvarchar(50) NULL,
	[albaranCliente_clitelefonoFact] nvarchar(50) NULL,
	[albaranCliente_facturaPagada] bit NULL,
	[albaranCliente_albaranPagado] bit NULL,
	[albaranCliente_factCondPago_fk] nvarchar(50) NULL,
	[albaranCliente_factura_fk] int NULL,
	[albaranCliente_cliaplicaRE] bit NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_albaranCliente_cliaplicaRE] DEFAULT ((0)),
	[albaranCliente_Caja] int NULL,
	[albaranCliente_TipoVenta] int NULL,
	[albaranCliente_Pendiente] decimal(18, 2) NULL,
	[albaranCliente_Listado] bit NULL,
	[albaranCliente_Enviado] bit NULL,
	[albaranCliente_Agente_fk] int NULL,
	[albaranCliente_detallecaja_fk] int NULL,
	[albaranCliente_arqueado] bit NULL,
	[albaranCliente_traspasado] bit NULL,
	[albaranCliente_numPresup] int NULL,
	[albaranCliente_seriePresup] nvarchar(50) NULL,
	[albaranCliente_ejercicioPresup] nvarchar(50) NULL,
	[albaranCliente_numObra] int NULL,
	[albaranCliente_ejercicioObra] nvarchar(50) NULL,
	[albaranCliente_cancelado] bit NOT NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_albaranCliente_cancelado] DEFAULT ((0)),
	[albaranCliente_totmanoobra] decimal(18, 6) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_albaranCliente_totmanoobra] DEFAULT ((0)),
	[albaranCliente_totmaterial] decimal(18, 6) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_albaranCliente_totmaterial] DEFAULT ((0)),
	[albaranCliente_totgastos] decimal(18, 6) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_albaranCliente_totgastos] DEFAULT ((0)),
	[albaranCliente_albProv] nvarchar(50) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_albaranCliente_albProv] DEFAULT (''),
	[albaranCliente_porcRetencion] decimal(18, 2) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_albaranCliente_porcRetencion] DEFAULT ((0)),
	[albaranCliente_importeRetencion] decimal(18, 6) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_albaranCliente_importeRetencion] DEFAULT ((0)),
	[albaranCliente_oConceptoDesc] nvarchar(150) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_albaranCliente_oConceptoDesc] DEFAULT (''),
	[albaranCliente_oConceptoImporte] decimal(18, 6) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_albaranCliente_oConceptoImporte] DEFAULT ((0)),
	[albaranCliente_totalCobrar] decimal(18, 4) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_albaranCliente_totalCobrar] DEFAULT ((0)),
	[albarancliente_codzona] nvarchar(50) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_albarancliente_codzona] DEFAULT (''),
	[AlbCliLinea_capitulo] nvarchar(250) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_AlbCliLinea_capitulo] DEFAULT (''),
	[albaranCliente_nummovimiento] nvarchar(50) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_albaranCliente_nummovimiento] DEFAULT (''),
	[Ceconta_Contab] bit NULL,
	[albarancliente_FormaPagoWeb] nvarchar(50) NULL,
	[albaranCliente_Base1] decimal(18, 4) NULL,
	[albaranCliente_porc_iva1] decimal(18, 2) NULL,
	[albaranCliente_Imp_Iva1] decimal(18, 4) NULL,
	[albaranCliente_porc_Rec1] decimal(18, 2) NULL,
	[albaranCliente_Imp_Rec1] decimal(18, 4) NULL,
	[albaranCliente_Base2] decimal(18, 4) NULL,
	[albaranCliente_porc_iva2] decimal(18, 2) NULL,
	[albaranCliente_Imp_Iva2] decimal(18, 4) NULL,
	[albaranCliente_porc_Rec2] decimal(18, 2) NULL,
	[albaranCliente_Imp_Rec2] decimal(18, 4) NULL,
	[albaranCliente_Base3] decimal(18, 4) NULL,
	[albaranCliente_porc_iva3] decimal(18, 2) NULL,
	[albaranCliente_Imp_Iva3] decimal(18, 4) NULL,
	[albaranCliente_Exenta] decimal(18, 4) NULL,
	[albaranCliente_porc_Rec3] decimal(18, 2) NULL,
	[albaranCliente_Imp_Rec3] decimal(18, 4) NULL,
	[albaranCliente_Imp_Asig] decimal(18, 4) NULL,
	[albaranCliente_IdDelegacion] int NULL,
	[albaranCliente_BaseRetencion] decimal(18, 4) NULL,
	[albaranCliente_Fllegada] datetime NULL,
	[albaranCliente_Fsalida] datetime NULL,
	[albaranCliente_PuertoCod] int NULL,
	[albaranCliente_PuertoNombre] nvarchar(150) NULL,
	[albaranCliente_PorcDto] decimal(18, 6) NULL,
	[albaranCliente_CantDto] decimal(18, 6) NULL,
	[albaranCliente_codTarifa] nvarchar(50) NULL,
	[albarancliente_modoTarifa] int NULL,
	[albarancliente_parteAviso_fk] int NULL,
	[albarancliente_periodo_fac_fk] int NULL,
	[albarancliente_periodoContrato] int NULL,
	[albarancliente_firma] image NULL,
	[albarancliente_fentrega] datetime NULL,
	[albarancliente_fdevolucion] datetime NULL,
	[albarancliente_estado_alquiler_fk] int NULL,
	[albarancliente_tercero_entrega] int NULL,
	[albarancliente_tercero_devolucion] int NULL,
	[albarancliente_id_departamento] int NULL,
	[albarancliente_porc_garantia] decimal(18, 2) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_albarancliente_porc_garantia] DEFAULT ((0)),
	[albarancliente_certificacion] bit NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_albarancliente_certificacion] DEFAULT ((0)),
	[albarancliente_transportista_fk] int NULL,
	[albarancliente_camion_fk] int NULL,
	[albarancliente_conductor_fk] int NULL,
	[albarancliente_total_liquido] decimal(18, 2) NULL,
	[albarancliente_titulo] nvarchar(250) NULL,
	[albarancliente_referencia] nvarchar(250) NULL,
	[albarancliente_licitacion] nvarchar(250) NULL,
	[albarancliente_Tipo_Opera] int NULL,
	[albarancliente_tecero_fk] int NULL,
	[albarancliente_comision_dep] int NULL,
	[albarancliente_comision_ter] int NULL,
	[albarancliente_prefijo_env] nvarchar(250) NULL,
	[albarancliente_prefijo_fac] nvarchar(250) NULL,
	[albarancliente_factura_acuenta] bit NULL,
	[albarancliente_fecha_envio] datetime NULL,
	[albarancliente_fecha_recepcion] datetime NULL,
	[albarancliente_idremolque] int NULL,
	[albarancliente_original_fk] int NULL,
	[silicie] bit NULL,
	[fecha_env_silicie] datetime NULL,
	[albarancliente_rectifica_fk] int NULL,
	[albarancliente_fecha_carga] datetime NULL,
	[albarancliente_ruta_fk] int NULL,
	[albaranCliente_Base4] decimal(18, 4) NULL,
	[albaranCliente_porc_iva4] decimal(18, 2) NULL,
	[albaranCliente_Imp_Iva4] decimal(18, 4) NULL,
	[albaranCliente_porc_Rec4] decimal(18, 4) NULL,
	[albaranCliente_Imp_Rec4] decimal(18, 4) NULL,
	[albarancliente_tipoalq] int NULL,
	[albarancliente_alquiler_fk] int NULL,
	[albarancliente_fecha_alquiler_fac] datetime NULL,
	[albarancliente_alb_prov_fk] int NULL,
	[albarancliente_codusuarioalta] int NULL,
	[albarancliente_codusuariomod] int NULL,
	[albarancliente_Base5] decimal(18, 4) NULL,
	[albaranCliente_porc_iva5] decimal(18, 4) NULL,
	[albaranCliente_porc_Rec5] decimal(18, 4) NULL,
	[albaranCliente_Imp_Rec5] decimal(18, 4) NULL,
	[albaranCliente_Imp_Iva5] decimal(18, 2) NULL,
	[albaranCliente_bruto_exento] decimal(18, 2) NULL,
	[albarancliente_bruto1] decimal(18, 2) NULL,
	[albarancliente_bruto2] decimal(18, 2) NULL,
	[albarancliente_bruto3] decimal(18, 2) NULL,
	[albarancliente_bruto4] decimal(18, 2) NULL,
	[albarancliente_bruto5] decimal(18, 2) NULL,
	[albarancliente_garan0] decimal(18, 2) NULL,
	[albarancliente_garan1] decimal(18, 2) NULL,
	[albarancliente_garan2] decimal(18, 2) NULL,
	[albarancliente_garan3] decimal(18, 2) NULL,
	[albarancliente_garan4] decimal(18, 2) NULL,
	[albarancliente_garan5] decimal(18, 2) NULL,
	[albarancliente_ult_cert] bit NULL,
	[albarancliente_periodo_ini] datetime NULL,
	[albarancliente_periodo_fin] datetime NULL,
	[albarancliente_tipo_rectifica] int NULL,
	[albarancliente_total_rectifica] bit NULL,
	[albarancliente_en_borrador] bit NULL,
	[albarancliente_usuario_borrador] int NULL,
	[albaranCliente_tabla_iva_fk] int NULL,
	CONSTRAINT [PK_ERP_ALBARAN_CLIENTE] PRIMARY KEY ([albaranCliente_Id])
)
GO

CREATE TABLE [dbo].[ERP_ALBARAN_CLIENTE_LINEAS] (
	[AlbCliLinea_Id] int IDENTITY(1,1) NOT NULL,
	[AlbCliLinea_albaran_fk] int NULL,
	[AlbCliLinea_CodArticulo] nvarchar(50) NULL,
	[AlbCliLinea_Atributo1] int NULL,
	[AlbCliLinea_Atributo2] int NULL,
	[AlbCliLinea_movimiento_fk] int NULL,
	[AlbCliLinea_Caracteristica1] int NULL,
	[AlbCliLinea_Caracteristica2] int NULL,
	[AlbCliLinea_LoteProducto] nvarchar(50) NULL,
	[AlbCliLinea_Precio] decimal(18, 6) NULL,
	[AlbCliLinea_Cantidad] decimal(18, 6) NULL,
	[AlbCliLinea_PorcDto] decimal(18, 6) NULL,
	[AlbCliLinea_PorcIVA] decimal(18, 6) NULL,
	[AlbCliLinea_Total] decimal(18, 6) NULL,
	[AlbCliLinea_FechaCaducidad] datetime NULL,
	[AlbCliLinea_DctoLineal] decimal(18, 6) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_LINEAS_AlbCliLinea_DctoLineal] DEFAULT ((0)),
	[AlbCliLinea_Prodatributo1Nombre] nvarchar(500) NULL,
	[AlbCliLinea_Prodatributo2Nombre] nvarchar(500) NULL,
	[AlbCliLinea_ProdCaracteristica1Nombre] nvarchar(500) NULL,
	[AlbCliLinea_ProdCaracteristica2Nombre] nvarchar(500) NULL,
	[AlbCliLinea_ProdcodFamilia] nvarchar(500) NULL,
	[AlbCliLinea_ProdFamiliaDescripcion] nvarchar(500) NULL,
	[AlbCliLinea_CodAlmacen] nvarchar(50) NULL,
	[AlbCliLinea_AlmacenNombre] nvarchar(500) NULL,
	[AlbCliLinea_Prodcaduca] bit NULL,
	[AlbCliLinea_Prodlote] bit NULL,
	[AlbCliLinea_ProdtallaColor] bit NULL,
	[AlbCliLinea_orden] decimal(18, 2) NULL,
	[AlbCliLinea_prodDescripcion] nvarchar(500) NULL,
	[AlbCliLinea_prodCodBarras] nvarchar(50) NULL,
	[AlbCliLinea_PrecioIva] decimal(18, 6) NULL,
	[AlbCliLinea_prodNumSerie] bit NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_LINEAS_AlbCliLinea_prodNumSerie] DEFAULT ((0)),
	[AlbCliLinea_precioCosto] decimal(18, 6) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_LINEAS_AlbCliLinea_precioCosto] DEFAULT ((0)),
	[AlbCliLinea_tipoProducto] nvarchar(50) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_LINEAS_AlbCliLinea_tipoProducto] DEFAULT (''),
	[AlbCliLinea_oferta] bit NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_LINEAS_AlbCliLinea_oferta] DEFAULT ((0)),
	[AlbCliLinea_idLineaOferta] int NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_LINEAS_AlbCliLinea_idLineaOferta] DEFAULT ((-1)),
	[AlbCliLinea_codseccion] nvarchar(50) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_LINEAS_AlbCliLinea_codseccion] DEFAULT (''),
	[AlbCliLinea_CodTarifa] nvarchar(50) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_LINEAS_AlbCliLinea_CodTarifa] DEFAULT (''),
	[AlbCliLinea_capitulo] nvarchar(250) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_LINEAS_AlbCliLinea_capitulo] DEFAULT (''),
	[AlbCliLinea_margen] decimal(18, 2) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_LINEAS_AlbCliLinea_margen] DEFAULT ((0)),
	[AlbCliLinea_CuotaIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_LINEAS_AlbCliLinea_CuotaIva] DEFAULT ((0)),
	[AlbCliLinea_CuotaIvaTotal] decimal(18, 5) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_LINEAS_AlbCliLinea_CuotaIvaTotal] DEFAULT ((0)),
	[AlbCliLinea_TotalIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_LINEAS_AlbCliLinea_TotalIva] DEFAULT ((0)),
	[AlbCliLinea_PedidoLinea_Id] int NULL,
	[AlbCliLinea_Desc_Larga] ntext NULL,
	[AlbCliLinea_RefProveedor] nvarchar(50) NULL,
	[ALbCliLinea_ReferenciaWeb] nvarchar(100) NULL,
	[AlbCliLinea_PorcentRet] decimal(18, 6) NULL,
	[AlbCliLinea_ImpRetencion] decimal(18, 6) NULL,
	[AlbCliLinea_CostoMedio] decimal(18, 6) NULL,
	[AlbCliLinea_lineafac_fk] int NULL,
	[AlbCliLinea_Desglose_Padre] bit NULL,
	[AlbCliLinea_Desglose_Id_Padre] int NULL,
	[AlbCliLinea_Desglose_Precio] decimal(18, 6) NULL,
	[AlbCliLinea_Desglose_PrecioIVA] decimal(18, 6) NULL,
	[AlbCliLinea_DescAnidados] nvarchar(250) NULL,
	[AlbcliLinea_Undes_Alquiler] decimal(18, 6) NULL,
	[AlbcliLinea_Orden_Capitulo] decimal(18, 2) NULL,
	[AlbcliLinea_id_padre] int NULL,
	[AlbcliLinea_es_capitulo] bit NULL,
	[seleccionado] bit NULL CONSTRAINT [DF_ERP_ALBARAN_CLIENTE_LINEAS_seleccionado] DEFAULT ((0)),
	[AlbcliLinea_tasa] int NULL,
	[AlbcliLinea_id_padre_tasa] int NULL,
	[AlbcliLinea_Rowversion] timestamp NOT NULL,
	[AlbcliLinea_orden_cap_pre] decimal(18, 2) NULL,
	[AlbcliLinea_parte_id] int NULL,
	[Albclilinea_acuenta_id] int NULL,
	[Albclilinea_mov_retal] int NULL,
	[Albclilinea_departamento_fk] int NULL,
	[Albclilinea_departamento_gasto_fk] int NULL,
	[Albclilinea_num_percha] int NULL,
	[Albclilinea_anticipo_ped] int NULL,
	[albclilinea_bulto] int NULL,
	[Albclilinea_padre_manu_fk] int NULL,
	[Albclilinea_unidades_piezas] decimal(18, 6) NULL,
	[Albclilinea_medida1] decimal(18, 6) NULL,
	[Albclilinea_medida2] decimal(18, 6) NULL,
	[Albclilinea_medida3] decimal(18, 6) NULL,
	[Albclilinea_libre] decimal(18, 6) NULL,
	[Albclilinea_alqlinea_fk] int NULL,
	CONSTRAINT [PK_ERP_ALBARAN_CLIENTE_LINEAS] PRIMARY KEY ([AlbCliLinea_Id])
)
GO

CREATE TABLE [dbo].[ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCION] (
	[id_devolucion] int IDENTITY(1,1) NOT NULL,
	[id_linea_orginal] int NULL,
	[id_linea_devolucion] int NULL,
	[cantidad_devuelta] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCION] PRIMARY KEY ([id_devolucion])
)
GO

CREATE TABLE [dbo].[ERP_ALBARAN_PROVEEDOR] (
	[AlbProveedor_Id] int IDENTITY(1,1) NOT NULL,
	[AlbProveedor_Num] int NULL,
	[AlbProveedor_Serie] nvarchar(50) NULL,
	[AlbProveedor_FCreacion] datetime NULL,
	[AlbProveedor_Fecha] datetime NULL,
	[AlbProveedor_CodProveedor] nvarchar(50) NULL,
	[AlbProveedor_FechaMod] datetime NULL,
	[AlbProveedor_Activo] smallint NULL,
	[AlbProveedor_BaseImp] decimal(18, 2) NULL,
	[AlbProveedor_IVA] decimal(18, 2) NULL,
	[AlbProveedor_Importe] decimal(18, 2) NULL,
	[AlbProveedor_NumAlbProveedor] nvarchar(50) NULL,
	[AlbProveedor_Ejercicio] nvarchar(50) NULL,
	[AlbProveedor_RowVersion] timestamp NOT NULL,
	[AlbProveedor_periodo] nvarchar(50) NULL,
	[AlbProveedor_userAlta] nvarchar(50) NULL,
	[AlbProveedor_userMod] nvarchar(50) NULL,
	[AlbProveedor_provdescuento] decimal(18, 6) NULL,
	[AlbProveedor_provnombre] nvarchar(250) NULL,
	[AlbProveedor_provrazonSocial] nvarchar(500) NULL,
	[AlbProveedor_provtipoIdentificacion] int NULL,
	[AlbProveedor_providentificacionFiscal] nvarchar(50) NULL,
	[AlbProveedor_provtipoCalle] int NULL,
	[AlbProveedor_provcalle] nvarchar(250) NULL,
	[AlbProveedor_provlocalidad] nvarchar(50) NULL,
	[AlbProveedor_provprovincia] nvarchar(50) NULL,
	[AlbProveedor_provpais] nvarchar(50) NULL,
	[AlbProveedor_provoLocalidad] nvarchar(250) NULL,
	[AlbProveedor_provcodPostal] nvarchar(50) NULL,
	[AlbProveedor_provemail] nvarchar(50) NULL,
	[AlbProveedor_provtelefono1] nvarchar(50) NULL,
	[AlbProveedor_provbanco] nvarchar(50) NULL,
	[AlbProveedor_RE] decimal(18, 2) NULL,
	[AlbProveedor_statusFacturado] int NULL,
	[AlbProveedor_FactProveedor] nvarchar(50) NULL,
	[AlbProveedor_FechaFactura] datetime NULL,
	[AlbProveedor_UserFactura] nvarchar(50) NULL,
	[AlbProveedor_FechaUserFactura] datetime NULL,
	[AlbProveedor_FVencimiento] datetime NULL,
	[AlbProveedor_Fpago] int NULL,
	[AlbProveedor_porcDcto] decimal(18, 6) NULL,
	[AlbProveedor_portes] decimal(18, 6) NULL,
	[AlbProveedor_pagado] bit NULL,
	[AlbProveedor_provCondPago] int NULL,
	[AlbProveedor_provBancoCodigo] nvarchar(50) NULL,
	[AlbProveedor_provBancoOficina] nvarchar(50) NULL,
	[AlbProveedor_provBancoDC] nvarchar(50) NULL,
	[AlbProveedor_provBancoCuenta] nvarchar(50) NULL,
	[AlbProveedor_numObra] int NULL,
	[AlbProveedor_ejercicioObra] nvarchar(50) NULL,
	[AlbProveedor_albGenerado] bit NULL CONSTRAINT [DF_ERP_ALBARAN_PROVEEDOR_AlbProveedor_albGenerado] DEFAULT ((0)),
	[AlbProveedor_revisado] bit NULL CONSTRAINT [DF_ERP_ALBARAN_PROVEEDOR_AlbProveedor_revisado] DEFAULT ((0)),
	[AlbProveedor_aplicaRE] bit NULL,
	[Ceconta_Contab] bit NULL,
	[AlbProveedor_CodDep] int NULL,
	[AlbProveedor_NombreDep] nvarchar(150) NULL,
	[AlbProveedor_GastosGestion] decimal(18, 6) NULL,
	[AlbProveedor_ImpGastos] decimal(18, 6) NULL,
	[albProveedor_NotaInterna] nvarchar(max) NULL,
	[albProveedor_id_departamento] int NULL,
	[albproveedor_apartado_fk] int NULL,
	[albproveedor_contrato] int NULL,
	[albproveedor_de_traspaso] bit NULL,
	[albProveedor_tabla_iva_fk] int NULL,
	CONSTRAINT [PK_ERP_ALBARAN_PROVEEDOR] PRIMARY KEY ([AlbProveedor_Id])
)
GO

CREATE TABLE [dbo].[ERP_ALB_CLIENTE_MOV_CAJA] (
	[albaranCliente_fk] int NOT NULL,
	[albCliCaja_movimiento_fk] int NOT NULL,
	[fPago_fk] int NULL,
	[albCliCaja_cantidad] decimal(18, 6) NULL,
	[albCliCaja_fecha] datetime NULL CONSTRAINT [DF_ERP_ALB_CLIENTE_MOV_CAJA_albCliCaja_fecha] DEFAULT (getdate()),
	CONSTRAINT [PK_ERP_ALB_CLIENTE_MOV_CAJA] PRIMARY KEY ([albaranCliente_fk], [albCliCaja_movimiento_fk])
)
GO

CREATE TABLE [dbo].[ERP_ALB_CLI_LINEA_LOTES] (
	[LineaLoteId] int IDENTITY(1,1) NOT NULL,
	[LineaLote_IdLinea] int NOT NULL,
	[LineaLote_NumLote] nvarchar(100) NOT NULL,
	[LineaLote_Cantidad] decimal(18, 6) NOT NULL,
	[LineaLote_FechaCaducidad] datetime NULL,
	[LineaLote_Ubicacion] nvarchar(50) NULL,
	[LineaLote_Cajas] int NULL,
	[LineaLote_IdLineaFac] int NULL,
	[LineaLote_IdMovimiento] int NULL,
	[LineaLote_FSalida] datetime NULL,
	[LineaLote_IdEntrada] int NULL,
	[LineaLote_IdDevolucion] int NULL,
	CONSTRAINT [PK_ERP_ALB_CLI_LINEA_LOTES] PRIMARY KEY ([LineaLoteId])
)
GO

CREATE TABLE [dbo].[ERP_ALB_CLI_LINEA_SERIES] (
	[lineaSerie_id] int IDENTITY(1,1) NOT NULL,
	[lineaSerie_linea_fk] int NULL,
	[lineaSerie_numSerie] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_ALB_CLI_LINEA_SERIES] PRIMARY KEY ([lineaSerie_id])
)
GO

CREATE TABLE [dbo].[ERP_ALB_PROV_LINEAS] (
	[APLinea_Id] int IDENTITY(1,1) NOT NULL,
	[APLinea_AlbProveedor_fk] int NOT NULL,
	[APLinea_CodArticulo] nvarchar(50) NULL,
	[APLinea_Atributo1] nvarchar(50) NULL,
	[APLinea_Atributo2] nvarchar(50) NULL,
	[APLinea_Caracteristica1] nvarchar(50) NULL,
	[APLinea_Caracteristica2] nvarchar(50) NULL,
	[APLinea_LoteProducto] nvarchar(50) NULL,
	[APLinea_Precio] decimal(18, 6) NULL,
	[APLinea_Cantidad] decimal(18, 6) NULL,
	[APLinea_PorcDto] decimal(18, 6) NULL,
	[APLinea_PorcIVA] decimal(18, 6) NULL,
	[APLinea_Total] decimal(18, 6) NULL,
	[APLinea_CodAlmacen] nvarchar(50) NULL,
	[APLinea_RowVersion] timestamp NOT NULL,
	[APLinea_FechaCaducidad] datetime NULL,
	[APLinea_Movimiento_fk] int NULL,
	[APLinea_DctoLineal] decimal(18, 6) NULL CONSTRAINT [DF_ERP_ALB_PROV_LINEAS_APLinea_DctoLineal] DEFAULT ((0)),
	[APLinea_ArticuloDescripcion] nvarchar(500) NULL,
	[APLinea_Prodatributo1Nombre] nvarchar(500) NULL,
	[APLinea_Prodatributo2Nombre] nvarchar(500) NULL,
	[APLinea_ProdCaracteristica1Nombre] nvarchar(500) NULL,
	[APLinea_ProdCaracteristica2Nombre] nvarchar(500) NULL,
	[APLinea_ProdcodFamilia] nvarchar(500) NULL,
	[APLinea_ProdFamiliaDescripcion] nvarchar(500) NULL,
	[APLinea_AlmacenNombre] nvarchar(500) NULL,
	[APLinea_Prodcaduca] bit NULL,
	[APLinea_Prodlote] bit NULL,
	[APLinea_ProdtallaColor] bit NULL,
	[APLinea_orden] int NULL,
	[APLinea_prodNumSerie] bit NULL CONSTRAINT [DF_ERP_ALB_PROV_LINEAS_APLinea_prodNumSerie] DEFAULT ((0)),
	[APLinea_CuotaIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_ALB_PROV_LINEAS_APLinea_CuotaIva] DEFAULT ((0)),
	[APLinea_CuotaIvaTotal] decimal(18, 5) NULL CONSTRAINT [DF_ERP_ALB_PROV_LINEAS_APLinea_CuotaIvaTotal] DEFAULT ((0)),
	[APLinea_PrecioIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_ALB_PROV_LINEAS_APLinea_PrecioIva] DEFAULT ((0)),
	[APLinea_TotalIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_ALB_PROV_LINEAS_APLinea_TotalIva] DEFAULT ((0)),
	[APLinea_PedidoLinea_id] int NULL,
	[APLinea_ReferenciaWeb] nvarchar(100) NULL,
	[APLinea_DescAnidados] nvarchar(50) NULL,
	[APLinea_cargo_fk] int NULL,
	[APLinea_departamento_fk] int NULL,
	[APLinea_ProdTransformado] bit NULL,
	[APLinea_unidades_piezas] decimal(18, 6) NULL,
	[APLinea_medida1] decimal(18, 6) NULL,
	[APLinea_medida2] decimal(18, 6) NULL,
	[APLinea_medida3] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_ALB_PROV_LINEAS] PRIMARY KEY ([APLinea_Id])
)
GO

CREATE TABLE [dbo].[ERP_ALB_PROV_LINEA_LOTES] (
	[LineaLoteId] int IDENTITY(1,1) NOT NULL,
	[LineaLote_IdLinea] int NOT NULL,
	[LineaLote_NumLote] nvarchar(100) NOT NULL,
	[LineaLote_Cantidad] decimal(18, 6) NOT NULL,
	[LineaLote_FechaCaducidad] datetime NULL,
	[LineaLote_IdMovimiento] int NULL,
	[LineaLote_Ubicacion] nvarchar(50) NULL,
	[LineaLote_Cajas] int NULL,
	[LineaLote_FEntrada] datetime NULL,
	CONSTRAINT [PK_ERP_ALB_PROV_LINEA_LOTES] PRIMARY KEY ([LineaLoteId])
)
GO

CREATE TABLE [dbo].[ERP_ALB_PROV_LINEA_SERIES] (
	[lineaPSerie_id] int IDENTITY(1,1) NOT NULL,
	[lineaPSerie_linea_fk] int NULL,
	[lineaPSerie_numSerie] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_ALB_PROV_LINEA_SERIES] PRIMARY KEY ([lineaPSerie_id])
)
GO

CREATE TABLE [dbo].[ERP_ALERTAS_EMPLEADOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] int NULL,
	[alerta_bajo_minimo] bit NULL,
	[alerta_avisos] bit NULL,
	[alerta_crm] bit NULL,
	[alerta_presupuesto] bit NULL,
	[alerta_incidencia] bit NULL,
	[alerta_verifactu] bit NULL,
	[fecha_alerta_verifactu] datetime NULL,
	CONSTRAINT [PK_ERP_ALERTAS_EMPLEADOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_ALMACEN] (
	[almacen_id] int IDENTITY(1,1) NOT NULL,
	[almacen_codigo] nvarchar(50) NOT NULL,
	[almacen_nombre] nvarchar(50) NULL,
	[almacen_RowVersion] timestamp NOT NULL,
	[almacen_encargado] nvarchar(150) NULL,
	[almacen_direccion] nvarchar(150) NULL,
	[almacen_localidad] nvarchar(50) NULL,
	[almacen_provincia] nvarchar(50) NULL,
	[almacen_pais] nvarchar(50) NULL,
	[almacen_telefono] nchar(10) NULL,
	[almacen_telefono2] nvarchar(50) NULL,
	[almacen_fax] nvarchar(50) NULL,
	[almacen_movil] nvarchar(50) NULL,
	[almacen_observacion] nvarchar(500) NULL,
	[almacen_predeterminado] bit NULL,
	[almacen_pra] bit NULL,
	[almacen_pra_orden] nvarchar(250) NULL,
	[almacen_tipo_regularizacion_fk] int NULL,
	[almacen_es_virtual] bit NULL,
	[almacen_emp_virtual] nvarchar(150) NULL,
	[almacen_virt_cent_real] nvarchar(50) NULL,
	[almacen_virt_busca] int NULL,
	[almacen_serie_pedcli] nvarchar(50) NULL,
	[almacen_cliente_pedcli] nvarchar(50) NULL,
	[almacen_serie_pedpro] nvarchar(50) NULL,
	[almacen_prov_pedpro] nvarchar(50) NULL,
	[almacen_tarifa] int NULL,
	[almacen_alm_pedclipro] nvarchar(50) NULL,
	[almacen_unidad_negocio] int NULL,
	CONSTRAINT [PK_ERP_ALMACEN] PRIMARY KEY ([almacen_id])
)
GO

CREATE TABLE [dbo].[ERP_ANOTACIONES_TAREAS] (
	[anotacion_id] int IDENTITY(1,1) NOT NULL,
	[anotacion_descripcion] nvarchar(max) NULL,
	[anotacion_fecha] datetime NULL,
	[anotacion_tarea_fk] int NULL,
	[anotacion_clasificacion] int NULL,
	[anotacion_empleado] int NULL,
	[anotacion_obtencion] int NULL,
	[anotacion_revisada] bit NULL,
	CONSTRAINT [PK_ERP_ANOTACIONES_TAREAS] PRIMARY KEY ([anotacion_id])
)
GO

CREATE TABLE [dbo].[ERP_APARTADO_SERIES] (
	[apartado_serie_id] int IDENTITY(1,1) NOT NULL,
	[apartado_serie_numero] nvarchar(50) NULL,
	[apartado_serie_descripcion] nvarchar(250) NULL,
	[apartado_serie_aparfk] int NULL,
	[apartado_serie_obrafk] int NULL,
	CONSTRAINT [PK_ERP_APARTADO_SERIES] PRIMARY KEY ([apartado_serie_id])
)
GO

CREATE TABLE [dbo].[ERP_ARMAS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Asiento] int NOT NULL,
	[Ejercicio] int NULL,
	[F_Ent] datetime NULL,
	[Procede] nvarchar(50) NULL,
	[Num_Gi] nvarchar(10) NULL,
	[F_Gi] datetime NULL,
	[L_Impor] nvarchar(20) NULL,
	[F_Impor] datetime NULL,
	[Canti] int NULL,
	[Clase] nvarchar(20) NULL,
	[Marca] nvarchar(20) NULL,
	[Calibre] int NULL,
	[Num_Serie] nvarchar(25) NULL,
	[Contra] nvarchar(5) NULL,
	[Deposito] nvarchar(20) NULL,
	[Obse] nvarchar(30) NULL,
	[F_Salida] datetime NULL,
	[Nombre] nvarchar(30) NULL,
	[Apellidos] nvarchar(50) NULL,
	[Poblacion] nvarchar(40) NULL,
	[Direccion] nvarchar(60) NULL,
	[Provincia] nvarchar(30) NULL,
	[P_A_L] nvarchar(20) NULL,
	[FE_L] datetime NULL,
	[P_A_R] nvarchar(20) NULL,
	[FE_R] datetime NULL,
	[Cantidad] int NULL,
	CONSTRAINT [PK_ERP_ARMAS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_ASIGNACION_PERMISOS_OPERADOR] (
	[codigo_operador] int NOT NULL,
	[codigo_permiso] nvarchar(50) NOT NULL,
	[permitido] bit NOT NULL,
	CONSTRAINT [PK_ERP_ASIGNACION_PERMISOS_OPERADOR] PRIMARY KEY ([codigo_operador], [codigo_permiso])
)
GO

CREATE TABLE [dbo].[ERP_AUTORIZACION] (
	[id] int IDENTITY(1,1) NOT NULL,
	[fecha] datetime NULL,
	[id_usuario] int NULL,
	[tipo_autorizacion] nvarchar(250) NULL,
	CONSTRAINT [PK_ERP_AUTORIZACION] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_AUX1] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] int NULL,
	[descripcion] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_AUX1] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_AUX4] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] int NULL,
	[descripcion] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_AUX4] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_BANCOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[nombre] nvarchar(250) NULL,
	[codigo_banco] nvarchar(50) NULL,
	[codigo_oficina] nvarchar(50) NULL,
	[codigo_dc] nvarchar(50) NULL,
	[codigo_cuenta] nvarchar(50) NULL,
	[codigo_iban] nvarchar(50) NULL,
	[banco_defecto] bit NULL,
	[observacion] nvarchar(2500) NULL,
	[pais] int NULL,
	[codigo_postal] nvarchar(50) NULL,
	[localidad] nvarchar(250) NULL,
	[provincia] nvarchar(50) NULL,
	[swift] nvarchar(50) NULL,
	[direccion] nvarchar(250) NULL,
	[id_tabla] int NULL,
	[tipo_tabla] int NULL,
	[CuentaContable] nvarchar(15) NULL,
	[ordenante] nvarchar(15) NULL,
	[presentador] nvarchar(15) NULL,
	[ClaveCCobro] nvarchar(1) NULL,
	CONSTRAINT [PK_ERP_BANCOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_BANDEJA_CORREO] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_correo] nvarchar(50) NULL,
	[correo_from] nvarchar(150) NULL,
	[correo_to] nvarchar(150) NULL,
	[correo_asunto] nvarchar(250) NULL,
	[correo_fecha] datetime NULL,
	[correo_copia] nvarchar(150) NULL,
	[correo_copia_oculta] nvarchar(150) NULL,
	[correo_cuerpo] nvarchar(max) NULL,
	CONSTRAINT [PK_ERP_BANDEJA_CORREO] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_BANDEJA_CORREO_ADJUNTOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_correo_fk] int NULL,
	[nombre_archivo] nvarchar(250) NULL,
	[archivo] varbinary(max) NULL,
	CONSTRAINT [PK_ERP_BANDEJA_CORREO_ADJUNTOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_BONO_SERVICIOS] (
	[id_bono] int IDENTITY(1,1) NOT NULL,
	[parte_fk] int NULL,
	[contrato_fk] int NULL,
	[bono_duracion] decimal(18, 6) NULL,
	[caducado] bit NULL,
	[fecha] datetime NULL,
	[id_linea_parte] int NULL,
	CONSTRAINT [PK_ERP_BONO_SERVICIOS] PRIMARY KEY ([id_bono])
)
GO

CREATE TABLE [dbo].[ERP_BORRADOR_RECIBIDAS_VERIFACTU] (
	[idusuario] int NOT NULL,
	[IdFactura] int IDENTITY(1,1) NOT NULL,
	[Registro] int NULL,
	[Fecha] datetime NULL,
	[Ejercicio] int NULL,
	[Proveedor] nvarchar(50) NULL,
	[Concepto] nvarchar(100) NULL,
	[Base1] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Base1] DEFAULT ((0)),
	[Iva1] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Iva1] DEFAULT ((0)),
	[Rec1] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Rec1] DEFAULT ((0)),
	[Imp_Iva1] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Imp_Iva1] DEFAULT ((0)),
	[Imp_Rec1] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Imp_Rec1] DEFAULT ((0)),
	[Pagado] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Pagado] DEFAULT ((0)),
	[Total] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Total] DEFAULT ((0)),
	[Nombre] nvarchar(500) NULL,
	[Ceconta_Contab] bit NULL,
	[Exenta] decimal(18, 6) NULL,
	[CIF] nvarchar(20) NULL,
	[Base2] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Base2] DEFAULT ((0)),
	[Iva2] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Iva2] DEFAULT ((0)),
	[Imp_Iva2] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Imp_Iva2] DEFAULT ((0)),
	[Rec2] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Rec2] DEFAULT ((0)),
	[Imp_Rec2] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Imp_Rec2] DEFAULT ((0)),
	[Base3] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Base3] DEFAULT ((0)),
	[Iva3] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Iva3] DEFAULT ((0)),
	[Imp_Iva3] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Imp_Iva3] DEFAULT ((0)),
	[Rec3] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Rec3] DEFAULT ((0)),
	[Imp_Rec3] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Imp_Rec3] DEFAULT ((0)),
	[NumRegFra] int NULL,
	[Conforme] bit NULL,
	[Comentario] nvarchar(250) NULL,
	[Centro] nvarchar(50) NULL,
	[TipoFra] nvarchar(50) NULL,
	[FPago] int NULL,
	[Porcent_Ret] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Porcent_Ret] DEFAULT ((0)),
	[Import_Ret] decimal(18, 6) NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Import_Ret] DEFAULT ((0)),
	[ConcFra] int NULL,
	[Cod_Poblacion_prov] nvarchar(50) NULL,
	[Nom_Poblacion_prov] nvarchar(250) NULL,
	[Cod_Provincia_prov] nvarchar(50) NULL,
	[Nom_Provincia_prov] nvarchar(250) NULL,
	[banco_empresa_fk] int NULL,
	[banco_proveedor_fk] int NULL,
	[fin_enlace] bit NULL,
	[Enviado_Sii] bit NULL,
	[Fecha_Envio_Sii] datetime NULL,
	[id_departamento] int NULL,
	[base_retencion] decimal(18, 6) NULL,
	[total_cobrar] decimal(18, 6) NULL,
	[fecha_registro] datetime NULL,
	[id_obra] int NULL,
	[id_dependiente] int NULL,
	[tipo_crea_vencimiento] int NULL,
	[id_ceges] int NULL,
	[Enviado_CeGes] bit NULL,
	[Fecha_Envio_CeGes] datetime NULL,
	[inputar_gasto_obra] bit NULL,
	[fecha_sistema] datetime NULL,
	[apartado_fk] int NULL,
	[Tipo_Opera] int NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_Tipo_Opera] DEFAULT ((0)),
	[TIpo_Fac] int NULL CONSTRAINT [DF_ERP_BORRADOR_RECIBIDAS_VERIFACTU_TIpo_Fac] DEFAULT ((0)),
	[Id_Liquidacion] int NULL,
	[Multi_Depart] bit NULL,
	[contrato_fk] int NULL,
	[iva1_repercutido] bit NULL,
	[iva2_repercutido] bit NULL,
	[iva3_repercutido] bit NULL,
	[Base4] decimal(18, 6) NULL,
	[Iva4] decimal(18, 6) NULL,
	[Imp_Iva4] decimal(18, 6) NULL,
	[Rec4] decimal(18, 6) NULL,
	[Imp_Rec4] decimal(18, 6) NULL,
	[iva4_repercutido] bit NULL,
	[Base5] decimal(18, 6) NULL,
	[Iva5] decimal(18, 6) NULL,
	[Imp_Iva5] decimal(18, 6) NULL,
	[Rec5] decimal(18, 6) NULL,
	[Imp_Rec5] decimal(18, 6) NULL,
	[iva5_repercutido] bit NULL,
	[duplicada] bit NULL,
	[Huella] nvarchar(250) NULL,
	CONSTRAINT [PK_ERP_BORRADOR_RECIBIDAS_VERIFACTU] PRIMARY KEY ([idusuario], [IdFactura])
)
GO

CREATE TABLE [dbo].[ERP_CAJA] (
	[caja_id] int IDENTITY(1,1) NOT NULL,
	[caja_codigo] nvarchar(50) NULL,
	[caja_descripcion] nvarchar(500) NULL,
	[caja_almacen] nvarchar(500) NULL,
	[caja_fcreacion] datetime NULL CONSTRAINT [DF_ERP_CAJA_caja_fcreacion] DEFAULT (getdate()),
	[caja_fModificacion] datetime NULL,
	[caja_userAlta] nvarchar(50) NULL,
	[caja_userMod] nvarchar(50) NULL,
	[caja_serie] nvarchar(50) NULL,
	[caja_codclientecontado] nvarchar(50) NULL CONSTRAINT [DF_ERP_CAJA_caja_codclientecontado] DEFAULT (''),
	[caja_descuadre_permitido] decimal(18, 6) NULL,
	[caja_codigo_contable] nvarchar(50) NULL,
	[caja_serie_cliente] nvarchar(50) NULL,
	[caja_serie_rectificativa] nvarchar(50) NULL,
	[caja_clave_cobro_tarjerta] int NULL,
	[caja_clave_cobro_bizum] int NULL,
	[caja_texto_proteccion] nvarchar(max) NULL,
	CONSTRAINT [PK_ERP_CAJA] PRIMARY KEY ([caja_id])
)
GO

CREATE TABLE [dbo].[ERP_CAJA_DETALLE] (
	[detalleCaja_id] int IDENTITY(1,1) NOT NULL,
	[detalleCaja_caja_fk] int NULL,
	[detalleCaja_fApertura] datetime NULL,
	[detalleCaja_arqueada] int NULL,
	[detalleCaja_CambioInical] decimal(18, 2) NULL,
	[detallaCaja_CajeroApertura] nvarchar(50) NULL,
	[detalleCaja_CajeroCierra] nvarchar(50) NULL,
	[detallaCaja_arqueadaModifica] nvarchar(50) NULL,
	[detalleCaja_fModifica] datetime NULL,
	[detalleCaja_fCierra] datetime NULL,
	[detallaCaja_totalContado] decimal(18, 2) NULL,
	[detallaCaja_totalCredito] decimal(18, 2) NULL,
	[detalleCaja_totalReal] decimal(18, 2) NULL,
	[detalleCaja_descuadreTotalReal] decimal(18, 6) NULL,
	[detallaCaja_observacion] ntext NULL,
	[detalleCaja_totalPagadoCaja] decimal(18, 6) NULL,
	[detalleCaja_ejercicio] nvarchar(50) NULL,
	[detalleCaja_numVentasContado] int NULL CONSTRAINT [DF_ERP_CAJA_DETALLE_detalleCaja_numVentasContado] DEFAULT ((0)),
	[detalleCaja_numVentasCredito] int NULL CONSTRAINT [DF_ERP_CAJA_DETALLE_detalleCaja_numVentasCredito] DEFAULT ((0)),
	[detalleCaja_numVentasTotal] int NULL CONSTRAINT [DF_ERP_CAJA_DETALLE_detalleCaja_numVentasTotal] DEFAULT ((0)),
	[detalleCaja_totalPagadoCajaReal] decimal(18, 6) NULL,
	[detalleCaja_entregaCredito] decimal(18, 6) NULL,
	[detalleCaja_CobrosPagos] decimal(18, 6) NULL,
	[detalleCaja_devoluciones] decimal(18, 6) NULL,
	[detalleCaja_numDevoluciones] int NULL,
	[detalleCaja_numCobroPago] int NULL,
	[detalleCaja_Factura_Simplificada] decimal(18, 6) NULL,
	[detalleCaja_Factura_Ordinaria] decimal(18, 6) NULL,
	[detalleCaja_Albaranes] decimal(18, 6) NULL,
	[detalleCaja_Cobrado_Albaranes] decimal(18, 6) NULL,
	[detalleCaja_supervisada] bit NULL,
	[detalleCaja_Supervisor] int NULL,
	CONSTRAINT [PK_ERP_CAJA_DETALLE] PRIMARY KEY ([detalleCaja_id])
)
GO

CREATE TABLE [dbo].[ERP_CALENDARIO_CRECIMIENTO] (
	[calendariocrecimiento_codigo] nvarchar(50) NOT NULL,
	[calendariocrecimiento_descripcion] nvarchar(250) NOT NULL,
	[calendariocrecimiento_activo] bit NOT NULL,
	[calendariocrecimiento_diasdefecto] decimal(18, 0) NULL,
	CONSTRAINT [PK_ERP_CALENDARIO_CRECIMIENTO] PRIMARY KEY ([calendariocrecimiento_codigo])
)
GO

CREATE TABLE [dbo].[ERP_CALENDARIO_CRECIMIENTO_LINEAS] (
	[calendariocrecimientolinea_id] int IDENTITY(1,1) NOT NULL,
	[calendariocrecimientolinea_calendario_fk] nvarchar(50) NOT NULL,
	[calendariocrecimientolinea_semana] int NULL,
	[calendariocrecimientolinea_dias] decimal(18, 2) NULL,
	[calendariocrecimientolinea_semanarecogida] int NULL,
	CONSTRAINT [PK_ERP_CALENDARIO_CRECIMIENTO_LINEAS] PRIMARY KEY ([calendariocrecimientolinea_id])
)
GO

CREATE TABLE [dbo].[ERP_CAMPANYAS] (
	[id_Campanya] int IDENTITY(1,1) NOT NULL,
	[Descripcion] nvarchar(100) NULL,
	[id_plantilla] int NULL,
	[filtro] ntext NULL,
	[origen_datos] int NULL,
	[campo_email] nvarchar(100) NULL,
	[empleados] bit NULL,
	CONSTRAINT [PK_ERP_CAMPANYAS] PRIMARY KEY ([id_Campanya])
)
GO

CREATE TABLE [dbo].[ERP_CAMPANYAS_ADJUNTOS] (
	[id_adjunto] int IDENTITY(1,1) NOT NULL,
	[id_campanya] int NOT NULL,
	[Nombre_archivo] nvarchar(100) NULL,
	[archivo] varbinary(max) NULL,
	CONSTRAINT [PK_ERP_CAMPANYAS_ADJUNTOS] PRIMARY KEY ([id_adjunto])
)
GO

CREATE TABLE [dbo].[ERP_CARACTERISTICAS] (
	[Id_Caracteristica] int NOT NULL,
	[Nombre] nvarchar(100) NULL,
	CONSTRAINT [PK_ERP_CARACTERISTICAS] PRIMARY KEY ([Id_Caracteristica])
)
GO

CREATE TABLE [dbo].[ERP_CARACTERISTICAS_VALORES] (
	[id_caracteristica] int NOT NULL,
	[id_valor] int NOT NULL,
	[nombre] nvarchar(100) NULL,
	CONSTRAINT [PK_ERP_CARACTERISTICAS_VALORES] PRIMARY KEY ([id_caracteristica], [id_valor])
)
GO

CREATE TABLE [dbo].[ERP_CARGO_SERIE] (
	[id_linea] int IDENTITY(1,1) NOT NULL,
	[cargo_fk] int NULL,
	[producto_serie_fk] int NULL,
	CONSTRAINT [PK_ERP_CARGO_SERIE] PRIMARY KEY ([id_linea])
)
GO

CREATE TABLE [dbo].[ERP_CATEGORIA_PROFESIONAL] (
	[id] int IDENTITY(1,1) NOT NULL,
	[descripcion] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_CATEGORIA_PROFESIONAL] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_CERTIFICACION] (
	[cert_id] int IDENTITY(1,1) NOT NULL,
	[cert_num] int NULL,
	[cert_serie] nvarchar(50) NULL,
	[cert_ejercicio] nvarchar(50) NULL,
	[cert_fecha] datetime NULL,
	[cert_numerocert] int NULL,
	[cert_codcliente] int NULL,
	[cert_razonsocial] nvarchar(50) NULL,
	[cert_domicilio] nvarchar(50) NULL,
	[cert_localidad] nvarchar(50) NULL,
	[cert_cp] nvarchar(50) NULL,
	[cert_provincia] nvarchar(50) NULL,
	[cert_pais] nvarchar(50) NULL,
	[cert_total] decimal(18, 2) NULL,
	[cert_usuariocrea] nvarchar(50) NULL,
	[cert_usuariomodifica] nvarchar(50) NULL,
	[cert_fechacreacion] datetime NULL,
	[cert_fechamodificacion] datetime NULL,
	[cert_codObra] int NULL,
	[cert_pcosto_fk] int NULL,
	[cert_peridodo] nvarchar(50) NULL,
	[cert_baseimp] decimal(18, 6) NULL,
	[cert_iva] decimal(18, 16) NULL,
	[cert_telefono] nvarchar(50) NULL,
	[cert_pagada] bit NULL,
	[cert_obs] text NULL CONSTRAINT [DF_ERP_CERTIFICACION_cert_obs] DEFAULT (''),
	[cert_factura] nvarchar(50) NULL CONSTRAINT [DF_ERP_CERTIFICACION_cert_factura] DEFAULT (''),
	CONSTRAINT [PK_ERP_CERTIFICACION] PRIMARY KEY ([cert_id])
)
GO

CREATE TABLE [dbo].[ERP_CERTIFICACIONES_LINEAS] (
	[certificacion_linea_id] int IDENTITY(1,1) NOT NULL,
	[certificacion_linea_alb_fk] int NULL,
	[certificacion_linea_preslinea_fk] int NULL,
	[certificacion_linea_ejecutado] decimal(18, 6) NULL,
	[certificacion_linea_porcentaje] decimal(18, 2) NULL,
	[certificacion_linea_cantidad] decimal(18, 6) NULL,
	[certificacion_linea_alblinea_fk] int NULL,
	[certificacion_linea_ejecutado_anterior] decimal(18, 6) NULL,
	[certificacion_linea_porcentaje_anterior] decimal(18, 6) NULL,
	[certifiacion_linea_cantidad_anterior] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_CERTIFICACIONES_LINEAS] PRIMARY KEY ([certificacion_linea_id])
)
GO

CREATE TABLE [dbo].[ERP_CERTIFICACION_DETALLE] (
	[cert_detalle_id] int IDENTITY(1,1) NOT NULL,
	[cert_detalle_linea_fk] int NULL,
	[cert_detalle_porc] decimal(18, 2) NULL,
	[cert_detalle_unidad] decimal(18, 2) NULL,
	[cert_detalle_total] decimal(18, 2) NULL,
	[cert_detalle_desc] nvarchar(150) NULL,
	[cert_detalle_certid] int NOT NULL,
	CONSTRAINT [PK_ERP_CERTIFICACION_DETALLE] PRIMARY KEY ([cert_detalle_id])
)
GO

CREATE TABLE [dbo].[ERP_CERTIFICACION_LINEAS] (
	[certLinea_id] int IDENTITY(1,1) NOT NULL,
	[certLinea_orden] decimal(18, 2) NULL,
	[certLinea_ofer] decimal(18, 2) NULL,
	[certLinea_mont] decimal(18, 2) NULL,
	[certLinea_porc] decimal(18, 2) NULL,
	[certLinea_desc] nvarchar(250) NULL,
	[certLinea_unidad] decimal(18, 6) NULL,
	[certLinea_total] decimal(18, 6) NULL,
	[certLinea_cert_fk] int NULL,
	[certLinea_capitulo] nvarchar(250) NULL,
	[certLinea_cert] decimal(18, 2) NULL,
	CONSTRAINT [PK_ERP_CERTIFICACION_LINEAS] PRIMARY KEY ([certLinea_id])
)
GO

CREATE TABLE [dbo].[ERP_CESTA_COMPRA] (
	[cesta_compra_id] int IDENTITY(1,1) NOT NULL,
	[cesta_compra_prod_fk] int NULL,
	[cesta_compra_alm] nvarchar(50) NULL,
	[cesta_compra_cantidad] decimal(18, 6) NULL,
	[cesta_compra_generado] bit NULL,
	[cesta_compra_usuario] int NULL,
	[cesta_compra_observacion] nvarchar(500) NULL,
	[cesta_compra_fecha] datetime NULL,
	CONSTRAINT [PK_ERP_CESTA_COMPRA] PRIMARY KEY ([cesta_compra_id])
)
GO

CREATE TABLE [dbo].[ERP_CESTA_PETICION] (
	[cesta_peticion_id] int IDENTITY(1,1) NOT NULL,
	[cesta_peticion_linea_fk] int NULL,
	[cesta_peticion_cesta_fk] int NULL,
	[cesta_peticion_cantidad] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_CESTA_PETICION] PRIMARY KEY ([cesta_peticion_id])
)
GO

CREATE TABLE [dbo].[ERP_CESTA_PRESUPUESTO] (
	[cesta_id] int IDENTITY(1,1) NOT NULL,
	[cesta_prod_fk] int NULL,
	[cesta_alm] nvarchar(50) NULL,
	[cesta_cantidad] decimal(18, 6) NULL,
	[cesta_generado] bit NULL,
	[cesta_usuario] int NULL,
	[cesta_observacion] nvarchar(500) NULL,
	[cesta_fecha] datetime NULL,
	[cesta_descripcion] nvarchar(500) NULL,
	[cesta_linea_pre] int NULL,
	[cesta_proveedor] int NULL,
	CONSTRAINT [PK_ERP_CESTA_PRESUPUESTO] PRIMARY KEY ([cesta_id])
)
GO

CREATE TABLE [dbo].[ERP_CHAT_BANDEJA_ENTRADA] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_sesion] nvarchar(100) NULL,
	[mensaje] nvarchar(500) NULL,
	[adjunto] varbinary(max) NULL,
	[extension_adjunto] nvarchar(10) NULL,
	[fecha] datetime NULL,
	[cliente_nif] nvarchar(15) NULL,
	[cliente_nombre] nvarchar(100) NULL,
	CONSTRAINT [PK_ERP_CHAT_BANDEJA_ENTRADA] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_CHAT_BANDEJA_SALIDA] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_sesion] nvarchar(100) NULL,
	[mensaje] nvarchar(500) NULL,
	[adjunto] varbinary(max) NULL,
	[extension_adjunto] nvarchar(10) NULL,
	[fecha] datetime NULL,
	[leido] bit NULL,
	[cliente_nif] nvarchar(15) NULL,
	[cliente_nombre] nvarchar(100) NULL,
	CONSTRAINT [PK_ERP_CHAT_BANDEJA_SALIDA] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_CHAT_KEEPALIVE] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_sesion] nvarchar(100) NULL,
	[ultimo_acceso] datetime NULL,
	[id_agente] nvarchar(100) NULL,
	CONSTRAINT [PK_ERP_CHAT_KEEPALIVE] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_CJ_DETALLE_CONTADO] (
	[detalleContado_id] int IDENTITY(1,1) NOT NULL,
	[detalleContado_detCaja_fk] int NULL,
	[detalleContado_fPago_fk] int NULL,
	[detalleContado_Cantidad] decimal(18, 2) NULL CONSTRAINT [DF_ERP_CJ_DETALLE_CONTADO_detalleContado_Cantidad] DEFAULT ((0)),
	[detalleContado_numVentas] int NULL CONSTRAINT [DF_ERP_CJ_DETALLE_CONTADO_detalleContado_numVentas] DEFAULT ((0)),
	[detalleContado_tipo] int NULL,
	CONSTRAINT [PK_ERP_CJ_DETALLE_CONTADO] PRIMARY KEY ([detalleContado_id])
)
GO

CREATE TABLE [dbo].[ERP_CLASIFICACION_ALMACEN] (
	[clas_alm_id] int IDENTITY(1,1) NOT NULL,
	[clas_alm_codigo] nvarchar(5) NULL,
	[clas_alm_descripcion] nvarchar(250) NULL,
	[clas_alm_tipo_min] int NULL,
	[clas_alm_stock_min] decimal(18, 2) NULL,
	[clas_alm_stock_max] decimal(18, 2) NULL,
	[clas_alm_tipo_max] int NULL,
	[clas_alm_volumen] decimal(18, 2) NULL,
	[clas_alm_orden] int NULL,
	[clas_dias_entre_pedido] int NULL,
	[clas_inmovilizado] bit NULL,
	CONSTRAINT [PK_ERP_CLASIFICACION_ALMACEN] PRIMARY KEY ([clas_alm_id])
)
GO

CREATE TABLE [dbo].[ERP_CLASIFICACION_CARGOS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Codigo] nvarchar(10) NULL,
	[Descripcion] nvarchar(100) NULL,
	[Id_Padre] int NULL,
	[inmovilizado_fk] int NULL,
	CONSTRAINT [PK_ERP_CLASIFICACION_CARGOS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_CLAVES_CUENTA_COBRO] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[clave] nvarchar(1) NULL,
	[descripcion] nvarchar(50) NULL,
	[Cuenta] nvarchar(15) NULL,
	CONSTRAINT [PK_ERP_CLAVES_CUENTA_COBRO] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_CLIENTE] (
	[cliente_id] int IDENTITY(1,1) NOT NULL,
	[cliente_codigo] nvarchar(50) NULL,
	[cliente_userAlta] nvarchar(50) NULL,
	[cliente_fechaAlta] datetime NULL,
	[cliente_userMod] nvarchar(50) NULL,
	[cliente_fechaMod] datetime NULL,
	[cliente_grupo_fk] nvarchar(50) NULL,
	[cliente_nombre] nvarchar(250) NULL,
	[cliente_razonSocial] nvarchar(500) NULL,
	[cliente_tipoIdentificacion_fk] int NULL,
	[cliente_identificacionFiscal] nvarchar(50) NULL,
	[cliente_tipoCalleEnv] int NULL,
	[cliente_calleEnv] nvarchar(250) NULL,
	[cliente_localidadEnv] nvarchar(50) NULL,
	[cliente_provEnvio] nvarchar(max) NULL,
	[cliente_paisEnvio] int NULL,
	[cliente_calleFact] nvarchar(250) NULL,
	[cliente_localidadFact] nvarchar(50) NULL,
	[cliente_provinciaFact] nvarchar(50) NULL,
	[cliente_paisFact] int NULL,
	[cliente_codPostalEnvio] nvarchar(50) NULL,
	[cliente_codPostalFact] nvarchar(50) NULL,
	[cliente_empresa] nvarchar(50) NULL,
	[cliente_departamento] nvarchar(50) NULL,
	[cliente_cargo] nvarchar(50) NULL,
	[cliente_clienteSitioWeb] nvarchar(50) NULL,
	[cliente_email] nvarchar(250) NULL,
	[cliente_telefono1] nvarchar(50) NULL,
	[cliente_telefono2] nvarchar(50) NULL,
	[cliente_fax] nvarchar(50) NULL,
	[cliente_movil] nvarchar(50) NULL,
	[cliente_tipoCalleFact] int NULL,
	[cliente_oLocalidadEnv] nvarchar(50) NULL,
	[cliente_oLocalidadFact] nvarchar(50) NULL,
	[cliente_grupoIva] nvarchar(50) NULL,
	[cliente_condicionPago_fk] int NULL,
	[cliente_bloqueoAlbaran] bit NULL,
	[cliente_bloqueoPedido] bit NULL,
	[cliente_codigoContable] nvarchar(50) NULL,
	[cliente_observacion] ntext NULL,
	[cliente_diapago] int NULL,
	[cliente_aplicaRe] bit NULL,
	[cliente_credito] decimal(18, 6) NULL,
	[cliente_persoContacto] nvarchar(500) NULL,
	[cliente_codAgente] nvarchar(50) NULL,
	[cliente_activo] bit NULL CONSTRAINT [DF_ERP_CLIENTE_cliente_activo] DEFAULT ((1)),
	[cliente_saldo] decimal(18, 6) NULL CONSTRAINT [DF_ERP_CLIENTE_cliente_saldo] DEFAULT ((0)),
	[cliente_Tarifa_fk] nvarchar(50) NULL,
	[cliente_GrupoTarifa_fk] nvarchar(50) NULL,
	[cliente_Zona_fk] int NULL,
	[cliente_agente1_fk] int NULL,
	[cliente_agente2_fk] int NULL,
	[cliente_agente3_fk] int NULL,
	[cliente_coms1] decimal(18, 6) NULL,
	[cliente_coms2] decimal(18, 6) NULL,
	[cliente_coms3] decimal(18, 6) NULL,
	[cliente_esempresa] bit NULL,
	[cliente_fechafactura] nvarchar(50) NULL CONSTRAINT [DF_ERP_CLIENTE_cliente_fechafactura] DEFAULT (''),
	[cliente_diasaviso] int NULL CONSTRAINT [DF_ERP_CLIENTE_cliente_diasaviso] DEFAULT ((0)),
	[cliente_albaranSinValorar] bit NULL,
	[cliente_envioPorAgencia] bit NULL,
	[cliente_saldoinicialfecha] datetime NULL,
	[cliente_saldoinicial] decimal(18, 2) NULL,
	[cliente_personacontacto] nvarchar(250) NULL,
	[cliente_seriepordefecto] nvarchar(50) NULL,
	[cliente_password] nvarchar(50) NULL,
	[Permiso_Arma_Larga] nvarchar(20) NULL,
	[Fecha_Arma_Larga] datetime NULL,
	[Localidad_Arma_Larga] nvarchar(50) NULL,
	[Permiso_Arma_Rayada] nvarchar(20) NULL,
	[Fecha_Arma_Rayada] datetime NULL,
	[Localidad_Arma_Rayada] nvarchar(50) NULL,
	[Permiso_Arma_Otra] nvarchar(20) NULL,
	[Fecha_Arma_Otra] datetime NULL,
	[Localidad_Arma_Otra] nvarchar(50) NULL,
	[Cliente_Sin_Iva] bit NULL,
	[cliente_SujetoRetencion] bit NULL,
	[cliente_yo_mismo] bit NULL,
	[cliente_almacen_entrada] int NULL,
	[cliente_almacen_salida] int NULL,
	[cliente_almacen_clientes] int NULL,
	[cliente_almacen_desposito] int NULL,
	[cliente_respresentante] text NULL,
	[cliente_tipoIndentificacion_Representante] int NULL,
	[cliente_identificacion_fiscal_Representante] nvarchar(50) NULL,
	[cliente_tipo_comision] nvarchar(2) NULL,
	[cliente_distribuidor] int NULL,
	[cliente_descuento] decimal(18, 6) NULL,
	[cliente_aviso] bit NULL,
	[cliente_codigo_cnae_fk] int NULL,
	[cliente_periodo_fk] int NULL,
	[cliente_periodo_fac] int NULL,
	[cliente_estado_fk] int NULL,
	[cliente_adjuntar_zip] bit NULL,
	[cliente_idceges] int NULL,
	[cliente_aplica_garantia_total] bit NULL,
	[cliente_permiso_proteccion_datos] bit NULL,
	[cliente_autorizacion_sepa] bit NULL,
	[cliente_Tipo_Opera] int NULL CONSTRAINT [DF_ERP_CLIENTE_cliente_Tipo_Opera] DEFAULT ((0)),
	[cliente_tipo_envio] int NULL,
	[cliente_web_B2B] bit NULL,
	[cliente_pass_B2B] nvarchar(50) NULL,
	[cliente_prefijo_env] nvarchar(250) NULL,
	[cliente_prefijo_fac] nvarchar(250) NULL,
	[cliente_autorizado] bit NULL,
	[cliente_sin_detalle] bit NULL,
	[cliente_user_app] nvarchar(50) NULL,
	[cliente_pwd_app] nvarchar(50) NULL,
	[cliente_gasto_financiero] decimal(18, 6) NULL,
	[cliente_garantia_base] bit NULL,
	[cliente_contado] bit NULL,
	[cliente_alumno] bit NULL,
	CONSTRAINT [PK_ERP_CLIENTE] PRIMARY KEY ([cliente_id])
)
GO

CREATE TABLE [dbo].[ERP_CLIENTES_LOG_ENVIOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_cliente] int NOT NULL,
	[Nombre_Cliente] nvarchar(500) NULL,
	[Fecha_Envio] datetime NULL,
	[Direccion_Envio] nvarchar(500) NULL,
	[CC] nvarchar(500) NULL,
	[CCO] nvarchar(500) NULL,
	[Asunto] nvarchar(500) NULL,
	[Mensaje] varbinary(max) NULL,
	[adjuntos] nvarchar(max) NULL,
	[id_campanya] int NULL,
	[Nombre_Campanya] nvarchar(500) NULL,
	[enviado] bit NULL,
	[error] nvarchar(max) NULL,
	[Entidad] nvarchar(250) NULL,
	[Msg_Completo] varbinary(max) NULL,
	[Email_envia] nvarchar(500) NULL,
	CONSTRAINT [PK_ERP_CLIENTES_LOG_ENVIOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_CLIENTE_BANCO] (
	[bancoCliente_id] int IDENTITY(1,1) NOT NULL,
	[bancoCliente_cliente_fk] int NULL,
	[bancocliente_codigo] nvarchar(50) NULL,
	[bancoCliente_oficina] nvarchar(50) NULL,
	[bancoCliente_DC] nvarchar(50) NULL,
	[bancoCliente_cuenta] nvarchar(50) NULL,
	[bancoCliente_observacion] nvarchar(250) NULL,
	[bancoCliente_defecto] bit NULL,
	[bancoCliente_defecto_sv] bit NULL,
	[bancocliente_iban] nvarchar(50) NULL,
	[bancocliente_nombre] nvarchar(250) NULL,
	[bancocliente_sepa] bit NULL,
	[bancocliente_inactivo] bit NULL,
	CONSTRAINT [PK_ERP_CLIENTE_BANCO] PRIMARY KEY ([bancoCliente_id])
)
GO

CREATE TABLE [dbo].[ERP_CLIENTE_CONTACTO] (
	[contacto_fk] int NOT NULL,
	[cliente_fk] int NOT NULL,
	CONSTRAINT [PK_ERP_CLIENTE_CONTACTO] PRIMARY KEY ([contacto_fk], [cliente_fk])
)
GO

CREATE TABLE [dbo].[ERP_CLIENTE_EMAILS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Cod_Cliente] nvarchar(50) NOT NULL,
	[Nombre] nvarchar(100) NULL,
	[Cargo] nvarchar(100) NULL,
	[Email] nvarchar(150) NULL,
	[Defecto] bit NULL,
	[Tipo] int NULL,
	CONSTRAINT [PK_ERP_CLIENTE_EMAILS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_CLIENTE_FIRMA] (
	[id_firma] int IDENTITY(1,1) NOT NULL,
	[cod_cliente_firma] nvarchar(50) NULL,
	[cliente_firma] image NULL,
	[fecha_firma] datetime NULL,
	CONSTRAINT [PK_ERP_CLIENTE_FIRMA] PRIMARY KEY ([id_firma])
)
GO

CREATE TABLE [dbo].[ERP_CLIENTE_TELEFONOS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[id_clientefk] int NULL,
	[telefono] nvarchar(25) NULL,
	CONSTRAINT [PK_ERP_CLIENTE_TELEFONOS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_CODIGO_ENTIDAD] (
	[Entidad] nvarchar(50) NOT NULL,
	[NombreColumna] nvarchar(50) NOT NULL,
	[Mascara] nvarchar(50) NOT NULL,
	[Ultimo_asignado] nvarchar(50) NULL,
	[Descripcion] nvarchar(250) NULL,
	CONSTRAINT [PK_ERP_CODIGO_ENTIDAD] PRIMARY KEY ([Entidad])
)
GO

CREATE TABLE [dbo].[ERP_COMBINACION] (
	[combinacion_id] int IDENTITY(1,1) NOT NULL,
	[combinacion_descripcion] nvarchar(250) NULL,
	[combinacion_activa] bit NULL,
	[combinacion_codigo] int NULL,
	CONSTRAINT [PK_ERP_COMBINACION] PRIMARY KEY ([combinacion_id])
)
GO

CREATE TABLE [dbo].[ERP_COMBINACION_PRODUCTO] (
	[id] int IDENTITY(1,1) NOT NULL,
	[producto_fk] int NULL,
	[combinacion_fk] int NULL,
	[cantidad] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_COMBINACION_PRODUCTO] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_COMPARATIVA_OBRA] (
	[comparativa_id] int IDENTITY(1,1) NOT NULL,
	[comparativa_producto_fk] int NULL,
	[comparativa_presupuestado] decimal(18, 6) NULL,
	[comparativa_ejecutado] decimal(18, 6) NULL,
	[comparativa_diferencia] decimal(18, 6) NULL,
	[comparativa_usuario] int NULL,
	[comparativa_obra] int NULL,
	[comparativa_ejecucion] decimal(18, 6) NULL,
	[comparativa_precio_presupuesto] decimal(18, 6) NULL,
	[comparativa_costo_presupuesto] decimal(18, 6) NULL,
	[comparativa_precio_realizado] decimal(18, 6) NULL,
	[comparativa_costo_realizado] decimal(18, 6) NULL,
	[comparativa_precio_facturable] decimal(18, 6) NULL,
	[comparativa_costo_facturable] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_COMPARATIVA_OBRA] PRIMARY KEY ([comparativa_id])
)
GO

CREATE TABLE [dbo].[ERP_CONFIGURACION_DEPARTAMENTOS] (
	[depart_config_id] int IDENTITY(1,1) NOT NULL,
	[depart_negocio] int NULL,
	[depart_cuenta_ingreso] nvarchar(50) NULL,
	[depart_cuenta_compra] nvarchar(50) NULL,
	[depart_cuenta_existencia] nvarchar(50) NULL,
	[depart_gasto_regularizacion] nvarchar(50) NULL,
	[depart_ingreso_regularizacion] nvarchar(50) NULL,
	[depart_ingreso_rebu] nvarchar(50) NULL,
	[depart_gasto_rebu] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_CONFIGURACION_DEPARTAMENTOS] PRIMARY KEY ([depart_config_id])
)
GO

CREATE TABLE [dbo].[ERP_CONFIGURACION_INFORMES_FORMULARIO] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_usuario] int NULL,
	[formulario] nvarchar(250) NULL,
	[id_informe] int NULL,
	[Nombre_Informe] nvarchar(500) NULL,
	CONSTRAINT [PK_ERP_CONFIGURACION_INFORMES_FORMULARIO] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_CONFIGURACION_OBRAS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[art_maquinaria] int NULL,
	[art_empleado] int NULL,
	[art_gastos] int NULL,
	[enlace_auto] bit NULL,
	[tipo_valoracion] nvarchar(5) NULL,
	[FamIniManoObra] int NULL,
	[FamFinManoObra] int NULL,
	[FamIniMaquinaria] int NULL,
	[FamFinMaquinaria] int NULL,
	[FamiIniGasto] int NULL,
	[FamFinGasto] int NULL,
	[ArtIniManoObra] nvarchar(50) NULL,
	[ArtFinManoObra] nvarchar(50) NULL,
	[ArtIniMaquinaria] nvarchar(50) NULL,
	[ArtFinMaquinaria] nvarchar(50) NULL,
	[ArtIniGasto] nvarchar(50) NULL,
	[ArtFinGasto] nvarchar(50) NULL,
	[art_tercero] int NULL,
	[FamIniTercero] int NULL,
	[FamFinTercero] int NULL,
	[ArtIniTercero] nvarchar(50) NULL,
	[ArtFinTercero] nvarchar(50) NULL,
	[CodGastoFacProv] int NULL,
	[tipodesglosecomponentes] bit NULL,
	[verificacion_departamental] bit NULL,
	[solicita_obra] bit NULL,
	[clasifica_cargos] bit NULL,
	CONSTRAINT [PK_ERP_CONFIGURACION_OBRAS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_CONFIGURACION_REJILLA] (
	[configuracion_rejilla_ventana] nvarchar(50) NOT NULL,
	[configuracion_rejilla_rejilla] nvarchar(50) NOT NULL,
	[configuracion_rejilla_usuario] int NOT NULL,
	[configuracion_rejilla_defecto] bit NOT NULL,
	[ID_CONFIGURACION] int IDENTITY(1,1) NOT NULL,
	[configuracion_rejilla_nombre] varchar(50) NOT NULL,
	[configuracion_rejilla_xml] image NOT NULL,
	[configuracion_rejilla_row] int NULL,
	CONSTRAINT [PK_ERP_CONFIGURACION_REJILLA] PRIMARY KEY ([ID_CONFIGURACION])
)
GO

CREATE TABLE [dbo].[ERP_CONFIG_ALQUILER] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Excluye_sabado] bit NULL,
	[Excluye_domingo] bit NULL,
	[Excluye_dia_Final] bit NULL,
	[Excluye_festivo] bit NULL,
	[Excluye_prod_fk] int NULL,
	CONSTRAINT [PK_ERP_CONFIG_ALQUILER] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_CONFIG_EST_DEPART] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_departamento] int NULL,
	[tipo] int NULL,
	[id_user] int NULL,
	CONSTRAINT [PK_ERP_CONFIG_EST_DEPART] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_CONFI_CFG] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[nombre_cfg] nvarchar(100) NULL,
	[descripcion] nvarchar(1000) NULL,
	[activado] bit NULL,
	[contenido] nvarchar(250) NULL,
	CONSTRAINT [PK_ERP_CONFI_CFG] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_CONFI_SERIES_VERIFACTU] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_empresa] int NULL,
	[serie] nvarchar(10) NULL,
	[nombre_serie] nvarchar(150) NULL,
	[certificado] nvarchar(250) NULL,
	[razon_social] nvarchar(250) NULL,
	[cif] nvarchar(50) NULL,
	[activo] bit NULL,
	CONSTRAINT [PK_ERP_CONFI_SERIES_VERIFACTU] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_CONSTANTES_DEPARTAMENTALES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] nvarchar(50) NULL,
	[nombre] nvarchar(50) NULL,
	[departamento] nvarchar(50) NULL,
	[grupo] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_CONSTANTES_DEPARTAMENTALES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_CONSUMO_SUB_ORDEN] (
	[id_consumo] int IDENTITY(1,1) NOT NULL,
	[medida_pieza] int NULL,
	[consumo_pieza] int NULL,
	[sobrante_pieza] int NULL,
	[tipo_sobrante] int NULL,
	[sub_orden_fk] int NULL,
	[cantidad] int NULL,
	[paquete_fk] int NULL,
	[cod_articulo] nvarchar(50) NULL,
	[cod_almacen] nvarchar(50) NULL,
	[paquete_nombre] nvarchar(250) NULL,
	[se_cobra_almacen] bit NULL,
	CONSTRAINT [PK_ERP_CONSUMO_SUB_ORDEN] PRIMARY KEY ([id_consumo])
)
GO

CREATE TABLE [dbo].[ERP_CONSUMO_SUB_ORDEN_TEMP] (
	[id_consumo_temporal] int IDENTITY(1,1) NOT NULL,
	[medida_pieza] int NULL,
	[consumo_pieza] int NULL,
	[sobrante_pieza] int NULL,
	[tipo_sobrante] int NULL,
	[paquete_fk] int NULL,
	[cantidad] int NULL,
	[cod_articulo] nvarchar(50) NULL,
	[cod_almacen] nvarchar(50) NULL,
	[llave] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_CONSUMO_SUB_ORDEN_TEMP] PRIMARY KEY ([id_consumo_temporal])
)
GO

CREATE TABLE [dbo].[ERP_CONTACTO] (
	[contacto_id] int IDENTITY(1,1) NOT NULL,
	[contacto_nombre] nvarchar(max) NULL,
	[contacto_tlfno] nvarchar(50) NULL,
	[contacto_tfnoPart] nvarchar(50) NULL,
	[contacto_Mvl] nvarchar(50) NULL,
	[contacto_Fax] nvarchar(50) NULL,
	[contacto_email] nvarchar(50) NULL,
	[contacto_titulo] nvarchar(50) NULL,
	[contacto_dpto] nvarchar(50) NULL,
	[contacto_aydte_nombre] nvarchar(50) NULL,
	[contacto_aydteTfno] nvarchar(50) NULL,
	[contacto_descripcion] nvarchar(max) NULL,
	[contacto_tipoCalle1_fk] int NULL,
	[contacto_tipoCalle2_fk] int NULL,
	[contacto_calle1] nvarchar(50) NULL,
	[contacto_calle2] nvarchar(50) NULL,
	[contacto_pais1] int NULL,
	[contacto_pais2] int NULL,
	[contacto_prov1] nvarchar(50) NULL,
	[contacto_prov2] nvarchar(50) NULL,
	[contacto_loc1] nvarchar(50) NULL,
	[contacto_loc2] nvarchar(50) NULL,
	[contacto_oloc1] nvarchar(50) NULL,
	[contacto_oloc2] nvarchar(50) NULL,
	[contacto_cp1] nvarchar(50) NULL,
	[contacto_cp2] nvarchar(50) NULL,
	[contacto_userAlta] nvarchar(50) NULL,
	[contacto_userMod] nvarchar(50) NULL,
	[contacto_fechaAlta] datetime NULL,
	[contacto_fechaMod] datetime NULL,
	[contacto_cliente_fk] int NULL,
	[contacto_proveedor_fk] int NULL,
	CONSTRAINT [PK_ERP_CONTACTO] PRIMARY KEY ([contacto_id])
)
GO

CREATE TABLE [dbo].[ERP_CONTADOR] (
	[contdocum_id] int IDENTITY(1,1) NOT NULL,
	[contdocum_tipo] int NULL,
	[contdocum_serie] nvarchar(50) NULL,
	[contdocum_ejercicio] nvarchar(50) NULL,
	[contdocum_numero] int NULL,
	CONSTRAINT [PK_ERP_CONTADOR] PRIMARY KEY ([contdocum_id])
)
GO

CREATE TABLE [dbo].[ERP_CONTASEC] (
	[seccion_codigo] nvarchar(50) NOT NULL,
	[seccion_desc] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_CONTASEC] PRIMARY KEY ([seccion_codigo])
)
GO

CREATE TABLE [dbo].[ERP_CONTRATO_CLIENTE] (
	[contratoCliente_Id] int IDENTITY(1,1) NOT NULL,
	[contratoCliente_Num] int NULL,
	[contratoCliente_Fecha] datetime NULL CONSTRAINT [DF_ERP_CONTRATO_CLIENTE_contratoCliente_Fecha] DEFAULT (getdate()),
	[contratoCliente_Serie] nvarchar(50) NULL,
	[contratoCliente_Activo] bit NULL,
	[contratoCliente_BaseImp] decimal(18, 2) NULL,
	[contratoCliente_IVA] decimal(18, 2) NULL,
	[contratoCliente_RE] decimal(18, 2) NULL,
	[contratoCliente_statusFacturado] int NULL,
	[contratoCliente_serieFactura] nvarchar(50) NULL,
	[contratoCliente_numeroFactura] int NULL,
	[contratoCliente_FechaFactura] datetime NULL,
	[contratoCliente_UserFactura] nvarchar(50) NULL,
	[contratoCliente_FechaUserFactura] datetime NULL,
	[contratoCliente_Importe] decimal(18, 2) NULL,
	[contratoCliente_Ejercicio] nvarchar(50) NULL,
	[contratoCliente_Periodo] nvarchar(50) NULL,
	[contratoCliente_RowVersion] timestamp NOT NULL,
	[contratoCliente_CodCliente] nvarchar(50) NULL,
	[contratoCliente_cligrupo_fk] nvarchar(50) NULL,
	[contratoCliente_clinombre] nvarchar(250) NULL,
	[contratoCliente_clirazonSocial] nvarchar(500) NULL,
	[contratoCliente_clitipoIdentificacion_fk] int NULL,
	[contratoCliente_cliidentificacionFiscal] nvarchar(50) NULL,
	[contratoCliente_clitipoCalleEnv] int NULL,
	[contratoCliente_clicalleEnv] nvarchar(50) NULL,
	[contratoCliente_clilocalidadEnv] nvarchar(50) NULL,
	[contratoCliente_cliprovEnvio] nvarchar(50) NULL,
	[contratoCliente_clipaisEnvio] int NULL,
	[contratoCliente_clicalleFact] nvarchar(50) NULL,
	[contratoCliente_clilocalidadFact] nvarchar(max) NULL,
	[contratoCliente_cliprovinciaFact] nvarchar(50) NULL,
	[contratoCliente_clipaisFact] int NULL,
	[contratoCliente_clicodPostalEnvio] nvarchar(50) NULL,
	[contratoCliente_clicodPostalFact] nvarchar(50) NULL,
	[contratoCliente_clitelefono] nvarchar(50) NULL,
	[contratoCliente_clitipoCalleFact] int NULL,
	[contratoCliente_clioLocalidadEnv] nvarchar(50) NULL,
	[contratoCliente_clioLocalidadFact] nvarchar(50) NULL,
	[contratoCliente_cligrupoIva] nvarchar(50) NULL,
	[contratoCliente_clicondicionPago_fk] nvarchar(50) NULL,
	[contratoCliente_clibancoCodigo] nvarchar(50) NULL,
	[contratoCliente_clibancoOficina] nvarchar(50) NULL,
	[contratoCliente_clibancoDC] nvarchar(50) NULL,
	[contratoCliente_clibancoCuenta] nvarchar(50) NULL,
	[contratoCliente_falta] datetime NULL CONSTRAINT [DF_ERP_CONTRATO_CLIENTE_contratoCliente_falta] DEFAULT (getdate()),
	[contratoCliente_fmodifica] datetime NULL CONSTRAINT [DF_ERP_CONTRATO_CLIENTE_contratoCliente_fmodifica] DEFAULT (getdate()),
	[contratoCliente_userAlta] nvarchar(50) NULL,
	[contratoCliente_userMod] nvarchar(50) NULL,
	[contratoCliente_observacion] nvarchar(max) NULL,
	[contratoCliente_notaInterna] nvarchar(max) NULL,
	[contratoCliente_facturaEjercicio] nvarchar(50) NULL,
	[contratoCliente_facturaPeriodo] nvarchar(50) NULL,
	[contratoCliente_tipo] int NULL,
	[contratoCliente_cajeroAlta] nvarchar(50) NULL,
	[contratoCliente_clitelefonoFact] nvarchar(50) NULL,
	[contratoCliente_facturaPagada] bit NULL,
	[contratoCliente_albaranPagado] bit NULL,
	[contratoCliente_factCondPago_fk] nvarchar(50) NULL,
	[contratoCliente_factura_fk] int NULL,
	[contratoCliente_cliaplicaRE] bit NULL CONSTRAINT [DF_ERP_CONTRATO_CLIENTE_contratoCliente_cliaplicaRE] DEFAULT ((0)),
	[contratoCliente_Caja] int NULL,
	[contratoCliente_TipoVenta] int NULL,
	[contratoCliente_Pendiente] decimal(18, 2) NULL,
	[contratoCliente_Listado] bit NULL,
	[contratoCliente_Enviado] bit NULL,
	[contratoCliente_Agente_fk] int NULL,
	[contratoCliente_detallecaja_fk] int NULL,
	[contratoCliente_arqueado] bit NULL,
	[contratoCliente_traspasado] bit NULL,
	[contratoCliente_finicio] datetime NULL,
	[contratoCliente_ffin] datetime NULL,
	[contratoCliente_periodofact_fk] int NULL,
	[contratoCliente_renovarauto] bit NULL,
	[contratoCliente_periodoserv_fk] int NULL,
	[contratoCliente_diasaviso] int NULL,
	[contratoCliente_avisar] bit NULL,
	[contratoCliente_formapago_fk] int NULL,
	[contratoCliente_condicionpago_fk] int NOT NULL CONSTRAINT [DF_ERP_CONTRATO_CLIENTE_contratoCliente_condicionpago_fk] DEFAULT ((0)),
	[contratoCliente_primerrecibo] datetime NULL,
	CONSTRAINT [PK_ERP_CONTRATO_CLIENTE] PRIMARY KEY ([contratoCliente_Id])
)
GO

CREATE TABLE [dbo].[ERP_CONTRATO_CLIENTE_LINEAS] (
	[ContCliLinea_Id] int IDENTITY(1,1) NOT NULL,
	[ContCliLinea_albaran_fk] int NULL,
	[ContCliLinea_CodArticulo] nvarchar(50) NULL,
	[ContCliLinea_Atributo1] int NULL,
	[ContCliLinea_Atributo2] int NULL,
	[ContCliLinea_movimiento_fk] int NULL,
	[ContCliLinea_Caracteristica1] int NULL,
	[ContCliLinea_Caracteristica2] int NULL,
	[ContCliLinea_LoteProducto] nvarchar(50) NULL,
	[ContCliLinea_Precio] decimal(18, 6) NULL,
	[ContCliLinea_Cantidad] decimal(18, 6) NULL,
	[ContCliLinea_PorcDto] decimal(18, 6) NULL,
	[ContCliLinea_PorcIVA] decimal(18, 6) NULL,
	[ContCliLinea_Total] decimal(18, 2) NULL,
	[ContCliLinea_FechaCaducidad] datetime NULL,
	[ContCliLinea_DctoLineal] decimal(18, 6) NULL CONSTRAINT [DF_ERP_CONTRATO_CLIENTE_LINEAS_ContCliLinea_DctoLineal] DEFAULT ((0)),
	[ContCliLinea_Prodatributo1Nombre] nvarchar(500) NULL,
	[ContCliLinea_Prodatributo2Nombre] nvarchar(500) NULL,
	[ContCliLinea_ProdCaracteristica1Nombre] nvarchar(500) NULL,
	[ContCliLinea_ProdCaracteristica2Nombre] nvarchar(500) NULL,
	[ContCliLinea_ProdcodFamilia] nvarchar(500) NULL,
	[ContCliLinea_ProdFamiliaDescripcion] nvarchar(500) NULL,
	[ContCliLinea_CodAlmacen] nvarchar(50) NULL,
	[ContCliLinea_AlmacenNombre] nvarchar(500) NULL,
	[ContCliLinea_Prodcaduca] bit NULL,
	[ContCliLinea_Prodlote] bit NULL,
	[ContCliLinea_ProdtallaColor] bit NULL,
	[ContCliLinea_orden] int NULL,
	[ContCliLinea_prodDescripcion] nvarchar(500) NULL,
	[ContCliLinea_prodCodBarras] nvarchar(50) NULL,
	[ContCliLinea_PrecioIva] decimal(18, 6) NULL,
	[ContCliLinea_prodNumSerie] bit NULL CONSTRAINT [DF_ERP_CONTRATO_CLIENTE_LINEAS_ContCliLinea_prodNumSerie] DEFAULT ((0)),
	[ContCliLinea_CuotaIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_CONTRATO_CLIENTE_LINEAS_ContCliLinea_CuotaIva] DEFAULT ((0)),
	[ContCliLinea_CuotaIvaTotal] decimal(18, 5) NULL CONSTRAINT [DF_ERP_CONTRATO_CLIENTE_LINEAS_ContCliLinea_CuotaIvaTotal] DEFAULT ((0)),
	[ContCliLinea_TotalIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_CONTRATO_CLIENTE_LINEAS_ContCliLinea_TotalIva] DEFAULT ((0)),
	CONSTRAINT [PK_ERP_CONTRATO_CLIENTE_LINEAS] PRIMARY KEY ([ContCliLinea_Id])
)
GO

CREATE TABLE [dbo].[ERP_CONTRATO_PERIODOS] (
	[contfact_id] int IDENTITY(1,1) NOT NULL,
	[contfact_fecha] datetime NULL,
	[contfact_albarannum] int NULL,
	[contfact_albaranserie] nvarchar(50) NULL,
	[contfact_albaranejercicio] nvarchar(50) NULL,
	[contfact_factnum] int NULL,
	[contfact_factserie] nvarchar(50) NULL,
	[contfact_factejercicio] nvarchar(50) NULL,
	[contfact_contrato_fk] int NULL,
	CONSTRAINT [PK_ERP_CONTRATO_PERIODOS] PRIMARY KEY ([contfact_id])
)
GO

CREATE TABLE [dbo].[ERP_CONTRATO_PROVEEDOR] (
	[contrato_id] int IDENTITY(1,1) NOT NULL,
	[contrato_nombre] nvarchar(250) NULL,
	[contrato_observacion] nvarchar(max) NULL,
	[contrato_importe] decimal(18, 2) NULL,
	[contrato_aviso] decimal(18, 2) NULL,
	[contrato_proveedor_fk] int NULL,
	[contrato_desactivado] bit NULL,
	[contrato_fecha_ini] datetime NULL,
	[contrato_fecha_fin] datetime NULL,
	CONSTRAINT [PK_ERP_CONTRATO_PROVEEDOR] PRIMARY KEY ([contrato_id])
)
GO

CREATE TABLE [dbo].[erp_control_acceso_dispositivos] (
	[id] int IDENTITY(1,1) NOT NULL,
	[ip_dispositivo] nvarchar(100) NULL,
	[puerto_dispositivo] int NULL,
	[nombre_dispositivo] nvarchar(150) NULL,
	CONSTRAINT [PK_erp_control_acceso_dispositivos] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_CONTROL_DEPARTAMENTAL] (
	[controldepartamental_idlinea] int IDENTITY(1,1) NOT NULL,
	[controldepartamental_iddepartamento] int NULL,
	[controldepartamental_codigodepartamento] nvarchar(50) NULL,
	[controdepartamental_nombre] nvarchar(150) NULL,
	[controldepartamental_realizadoobra] decimal(18, 2) NULL,
	[controldepartamental_gastoreal] decimal(18, 2) NULL,
	[controldepartamental_gastoejecutado] decimal(18, 2) NULL,
	[controldepartamental_desviaciongasto] decimal(18, 2) NULL,
	[controldepartamental_ingresos] decimal(18, 2) NULL,
	[controldepartamental_beneficioreal] decimal(18, 2) NULL,
	[controldepartamental_beneficioejecutado] decimal(18, 2) NULL,
	[controldepartamental_desviacionbeneficio] decimal(18, 2) NULL,
	[controldepartamental_departamentopadre] int NULL,
	[controldepartamental_gastoprevisto] decimal(18, 2) NULL,
	[controldepartamental_CostesPresupuestados] decimal(18, 2) NULL,
	[controldepartamental_IngresosPresupuestados] decimal(18, 2) NULL,
	[controldepartamental_PorcDiferenciaPresupuesto] decimal(18, 2) NULL,
	[controldepartamental_deviacioncostepresupuestoasignado] decimal(18, 2) NULL,
	[controldepartamental_desviacioncostepresupuestoejecutado] decimal(18, 2) NULL,
	[controldepartamental_desviacioningresopresupuestado] decimal(18, 2) NULL,
	CONSTRAINT [PK_ERP_CONTROL_DEPARTAMENTAL] PRIMARY KEY ([controldepartamental_idlinea])
)
GO

CREATE TABLE [dbo].[ERP_CONTROL_HORARIO_LABORAL] (
	[id] int IDENTITY(1,1) NOT NULL,
	[cod_empleado] int NULL,
	[Nombre_empleado] nvarchar(100) NULL,
	[fecha] datetime NULL,
	[Hora_entrada] datetime NULL,
	[Hora_salida] datetime NULL,
	[reg] int NULL,
	[fecha_sincronizacion_entrada] datetime NULL,
	[fecha_sincronizacion_salida] datetime NULL,
	CONSTRAINT [PK_ERP_CONTROL_HORARIO_LABORAL] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_CUADROS_MANDOS_CAB] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Descripcion] nvarchar(150) NULL,
	[formperlinea] int NULL,
	[tipo] int NULL,
	CONSTRAINT [PK_ERP_CUADROS_MANDOS_CAB] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_CUADROS_MANDOS_DET] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_cabecera_fk] int NOT NULL,
	[Descripcion] nvarchar(150) NULL,
	[Consulta_Sql] nvarchar(max) NULL,
	[Formato] varbinary(max) NULL,
	[visible] bit NULL,
	[formato_xml] nvarchar(max) NULL,
	[Resultado_agenda] varbinary(max) NULL,
	[ok_agenda] bit NULL,
	[orden] int NULL,
	CONSTRAINT [PK_ERP_CUADROS_MANDOS_DET] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_CUADROS_MANDOS_DET_USUARIOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_cuadro] int NULL,
	[cod_usuario] int NULL,
	CONSTRAINT [PK_ERP_CUADROS_MANDOS_DET_USUARIOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_CUADROS_MANDOS_PALETA] (
	[id] int IDENTITY(1,1) NOT NULL,
	[color] int NULL,
	[orden] int NULL,
	CONSTRAINT [PK_ERP_CUADROS_MANDOS_PALETA] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_CUADROS_MANDOS_PARAM] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_formato_fk] int NOT NULL,
	[nombre_param] nvarchar(50) NULL,
	[tipo_param] int NULL,
	[valor_defecto] nvarchar(200) NULL,
	CONSTRAINT [PK_ERP_CUADROS_MANDOS_PARAM] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_CURSOS_ALUMNOS] (
	[id_curso] int IDENTITY(1,1) NOT NULL,
	[curso_fk] int NULL,
	[alumno_fk] int NULL,
	[ejercicio] int NULL,
	CONSTRAINT [PK_ERP_CURSOS_ALUMNOS] PRIMARY KEY ([id_curso])
)
GO

CREATE TABLE [dbo].[ERP_DATOS_ECONOMICOS_DEPARTAMENTALES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[titulo] nvarchar(50) NULL,
	[orden] int NULL,
	[formula_importe] nvarchar(150) NULL,
	[formula_porcentaje] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_DATOS_ECONOMICOS_DEPARTAMENTALES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_DELEGACIONES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[delegacion] int NOT NULL,
	[cliente_fk] int NOT NULL,
	[cod_centro] nvarchar(10) NULL,
	[rol_centro] nvarchar(2) NULL,
	[nom_res] nvarchar(40) NULL,
	[apellido1_res] nvarchar(40) NULL,
	[apellido2_res] nvarchar(40) NULL,
	[descripcion] nvarchar(2500) NULL,
	[direccion] nvarchar(250) NULL,
	[codigo_postal] nvarchar(50) NULL,
	[poblacion] nvarchar(50) NULL,
	[provincia] nvarchar(50) NULL,
	[pais] int NULL,
	[telefono] nvarchar(15) NULL,
	[fax] nvarchar(15) NULL,
	[web] nvarchar(100) NULL,
	[email] nvarchar(100) NULL,
	[contactos] nvarchar(100) NULL,
	[CnoCnae] nvarchar(15) NULL,
	[CodInePob] nvarchar(9) NULL,
	[contac_adicionales] nvarchar(100) NULL,
	[GLN_fisico] nvarchar(14) NULL,
	[punto_logico] nvarchar(14) NULL,
	[facturaE] bit NULL,
	[bandera] nvarchar(50) NULL,
	[nacionalidad] nvarchar(50) NULL,
	[pais_idioma] nvarchar(50) NULL,
	[numero_barco] nvarchar(50) NULL,
	[nombre] nvarchar(150) NULL,
	[tipoNave_cod] int NULL,
	[tipoNave_descrip] nvarchar(150) NULL,
	[exenta_iva] bit NULL,
	[cod_provincia] nvarchar(50) NULL,
	[cod_localidad] nvarchar(50) NULL,
	[otra_localidad] nvarchar(50) NULL,
	[matricula] nvarchar(50) NULL,
	[num_bastidor] nvarchar(50) NULL,
	[marca] nvarchar(50) NULL,
	[modelo] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_DELEGACIONES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_DELEGA_SALDO] (
	[DelegaSaldo_id] int IDENTITY(1,1) NOT NULL,
	[DelegaSaldo_delega_fk] int NULL,
	[DelegaSaldo_importe] decimal(18, 2) NULL,
	[DelegaSaldo_ejercicio] int NULL,
	CONSTRAINT [PK_ERP_DELEGA_SALDO] PRIMARY KEY ([DelegaSaldo_id])
)
GO

CREATE TABLE [dbo].[ERP_DEMONACT] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[IdOpcion] int NULL,
	[Parametros] nvarchar(250) NULL,
	[FechaHoraInsercion] datetime NULL,
	[FechaHoraProcesado] datetime NULL,
	[Procesado] bit NULL,
	CONSTRAINT [PK_ERP_DEMONACT] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_DEMON_ASINC] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Tipo_Operacion] int NULL,
	[parametros] nvarchar(150) NULL,
	[procesado] bit NULL,
	[param_extra] ntext NULL,
	CONSTRAINT [PK_ERP_DEMON_ASINC] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_DEMON_VERIFACTU] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_factura] int NULL,
	[procesado] bit NULL CONSTRAINT [DF_ERP_DEMON_VERIFACTU_procesado] DEFAULT ((0)),
	CONSTRAINT [PK_ERP_DEMON_VERIFACTU] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_DEPARTAMENTOS] (
	[Id_Depart] int IDENTITY(1,1) NOT NULL,
	[Codigo] nvarchar(50) NOT NULL,
	[Nombre] nvarchar(100) NULL,
	[Id_Padre] int NULL,
	[Cuenta_C] nvarchar(20) NULL,
	[obra_fk] int NULL,
	[apartado_fk] int NULL,
	[coste_aux] decimal(18, 6) NULL,
	[Centro_Contable] nvarchar(4) NULL,
	[Diario_Contable] nvarchar(4) NULL,
	[Cuenta_C_Ingresos] nvarchar(20) NULL,
	[Control_departamental] bit NULL,
	[Unidad_negocio] bit NULL,
	CONSTRAINT [PK_ERP_DEPARTAMENTOS] PRIMARY KEY ([Id_Depart])
)
GO

CREATE TABLE [dbo].[ERP_DEPENDIENTES] (
	[Id_Dependiente] int IDENTITY(1,1) NOT NULL,
	[Codigo] int NULL,
	[Nombre] nvarchar(150) NULL,
	[Comision_Venta] decimal(18, 2) NULL,
	[Tipo_Comision_Venta] nvarchar(2) NULL,
	[Comision_Supervisor] decimal(18, 2) NULL,
	[Tipo_Comision_Supervisor] nvarchar(2) NULL,
	[Cod_Supervisor] int NULL,
	[Id_Usuario] int NULL,
	[Es_cajero] bit NULL,
	[Password] nvarchar(max) NULL,
	[unidad_negocio_venta] int NULL,
	[unidad_negocio_compra] int NULL,
	[cod_serie] nvarchar(50) NULL,
	[Mod_tarifa_tactil] bit NULL,
	CONSTRAINT [PK_ERP_DEPENDIENTES] PRIMARY KEY ([Id_Dependiente])
)
GO

CREATE TABLE [dbo].[ERP_DEPENDIENTES_COMISIONES] (
	[idLiq] int IDENTITY(1,1) NOT NULL,
	[idDep] int NOT NULL,
	[idAlbaran] int NULL,
	[Num_Albaran] nvarchar(20) NULL,
	[Comision_Sobre] nvarchar(1) NULL,
	[Tipo_Comision] nvarchar(25) NULL,
	[Fecha_Albaran] datetime NULL,
	[Total_Albaran] decimal(18, 2) NULL,
	[Base_Imponible] decimal(18, 2) NULL,
	[Total_Costo] decimal(18, 2) NULL,
	[Beneficio] decimal(18, 2) NULL,
	[Comision] decimal(18, 2) NULL,
	[Liquidado] decimal(18, 2) NULL,
	[IdLiquidacion] int NULL,
	[comentarios_comision] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_DEPENDIENTES_COMISIONES] PRIMARY KEY ([idLiq])
)
GO

CREATE TABLE [dbo].[ERP_DEPENDIENTES_DEPARTAMENTOS] (
	[dep_depart_id] int IDENTITY(1,1) NOT NULL,
	[dep_depart_res_fk] int NULL,
	[dep_depart_dpto_fk] int NULL,
	CONSTRAINT [PK_ERP_DEPENDIENTES_DEPARTAMENTOS] PRIMARY KEY ([dep_depart_id])
)
GO

CREATE TABLE [dbo].[ERP_DEPENDIENTES_FAMILIAS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[id_dependiente] int NOT NULL,
	[id_familia_fk] int NOT NULL,
	[cod_familia] nvarchar(50) NULL,
	[nombre_familias] nvarchar(150) NULL,
	[Comision_Venta] decimal(18, 2) NULL,
	[Comision_SuperVisor] decimal(18, 2) NULL,
	[Cant_Comision_Venta] decimal(18, 2) NULL,
	[Cant_Comision_Super] decimal(18, 2) NULL,
	CONSTRAINT [PK_ERP_DEPENDIENTES_FAMILIAS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_DEPENDIENTES_LIQUIDACIONES] (
	[id_Liquidacion] int IDENTITY(1,1) NOT NULL,
	[id_dependiente] int NOT NULL,
	[fecha_Liq] datetime NULL,
	[importe] decimal(18, 2) NULL,
	CONSTRAINT [PK_ERP_DEPENDIENTES_LIQUIDACIONES] PRIMARY KEY ([id_Liquidacion])
)
GO

CREATE TABLE [dbo].[ERP_DEPENDIENTE_ALMACEN] (
	[dep_alm_id] int IDENTITY(1,1) NOT NULL,
	[dep_alm_res_fk] int NULL,
	[dep_alm_almacen_cod] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_DEPENDIENTE_ALMACEN] PRIMARY KEY ([dep_alm_id])
)
GO

CREATE TABLE [dbo].[ERP_DESGLOSE_FABRICACION] (
	[fabricacion_id] int IDENTITY(1,1) NOT NULL,
	[fabricacion_fecha_sistema] datetime NULL,
	[fabricacion_fecha] datetime NULL,
	[fabricacion_obra] int NULL,
	[fabricacion_cargo] int NULL,
	[fabricacion_parte] int NULL,
	CONSTRAINT [PK_ERP_DESGLOSE_FABRICACION] PRIMARY KEY ([fabricacion_id])
)
GO

CREATE TABLE [dbo].[ERP_DESGLOSE_LOTES] (
	[desglose_lote_id] int IDENTITY(1,1) NOT NULL,
	[desglose_lote_padre] int NULL,
	[desglose_lote_id_entrada] int NULL,
	[desglose_loteNumlote] nvarchar(100) NULL,
	[desglose_lote_cantidad] decimal(18, 6) NULL,
	[desglose_lote_FechaCaducidad] datetime NULL,
	[desglose_lote_ubicacion] nvarchar(50) NULL,
	[desglose_lote_cajas] int NULL,
	[desglose_lote_FSalida] datetime NULL,
	CONSTRAINT [PK_ERP_DESGLOSE_LOTES] PRIMARY KEY ([desglose_lote_id])
)
GO

CREATE TABLE [dbo].[ERP_DESGLOSE_SERIE] (
	[id_linea_serie_desglose] int IDENTITY(1,1) NOT NULL,
	[id_linea_padre] int NULL,
	[id_art_desglosado] int NULL,
	[producto_serie_fk] int NULL,
	[producto_serie_visible] bit NULL,
	CONSTRAINT [PK_ERP_DESGLOSE_SERIE] PRIMARY KEY ([id_linea_serie_desglose])
)
GO

CREATE TABLE [dbo].[ERP_DETALLE_ABC] (
	[abc_id] int IDENTITY(1,1) NOT NULL,
	[abc_producto_fk] int NULL,
	[abc_unidades_venta] decimal(18, 6) NULL,
	[abc_venta] decimal(18, 6) NULL,
	[abc_costo] decimal(18, 6) NULL,
	[abc_costo_unitario] decimal(18, 6) NULL,
	[abc_meses_operacion] int NULL,
	[abc_stock_mensual] decimal(18, 6) NULL,
	[abc_ventas] decimal(18, 6) NULL,
	[abc_clasificacion] int NULL,
	[abc_acumulado_ventas] decimal(18, 6) NULL,
	[abc_porc_venta] decimal(18, 6) NULL,
	[abc_acumulado_porc_venta] decimal(18, 6) NULL,
	[abc_maestro_fk] int NULL,
	CONSTRAINT [PK_ERP_DETALLE_ABC] PRIMARY KEY ([abc_id])
)
GO

CREATE TABLE [dbo].[ERP_DETALLE_CAJA_DEP] (
	[id_detalle_dep] int NOT NULL,
	[cod_dep] int NULL,
	[id_detalle_fk] int NULL,
	[importe_factura_simpli] decimal(18, 6) NULL,
	[importe_factura_ordinaria] decimal(18, 6) NULL,
	[importe_albaranes] decimal(18, 6) NULL,
	[num_venta] int NULL,
	[num_devolucion] int NULL,
	CONSTRAINT [PK_ERP_DETALLE_CAJA_DEP] PRIMARY KEY ([id_detalle_dep])
)
GO

CREATE TABLE [dbo].[ERP_DETALLE_CONSUMO] (
	[id_detalle_consumo] int IDENTITY(1,1) NOT NULL,
	[consumo_sub_orden_fk] int NULL,
	[cantidad] int NULL,
	[medida] int NULL,
	CONSTRAINT [PK_ERP_DETALLE_CONSUMO] PRIMARY KEY ([id_detalle_consumo])
)
GO

CREATE TABLE [dbo].[ERP_DETALLE_PROCESOS] (
	[id_detalle] int IDENTITY(1,1) NOT NULL,
	[proceso_fk] int NULL,
	[orden_fk] int NULL,
	[descripcion] nvarchar(500) NULL,
	[operario] int NULL,
	[estado] int NULL,
	CONSTRAINT [PK_ERP_DETALLE_PROCESOS] PRIMARY KEY ([id_detalle])
)
GO

CREATE TABLE [dbo].[ERP_DETALLE_REGLAS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_Cabecera] int NOT NULL,
	[Tarifa] int NOT NULL,
	[Opcion] int NOT NULL,
	[Formula] nvarchar(50) NULL,
	[Orden] decimal(5, 2) NULL,
	CONSTRAINT [PK_ERP_DETALLE_REGLAS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_DETALLE_REGLA_CALIDAD] (
	[detalleregla_id] int IDENTITY(1,1) NOT NULL,
	[detalleregla_orden] int NULL,
	[detalleregla_nombre] text NULL,
	[detalleregla_obligatorio] bit NULL,
	[detalleregla_regla_fk] int NULL,
	CONSTRAINT [PK_ERP_DETALLE_REGLA_CALIDAD] PRIMARY KEY ([detalleregla_id])
)
GO

CREATE TABLE [dbo].[ERP_DETALLE_REGLA_PARTE] (
	[linearegla_parte_id] int IDENTITY(1,1) NOT NULL,
	[linearegla_parte_linea_fk] int NULL,
	[linearegla_parte_regla_fk] int NULL,
	[linearegla_parte_parte_fk] int NULL,
	[linearegla_parte_resultado] int NULL,
	CONSTRAINT [PK_ERP_DETALLE_REGLA_PARTE] PRIMARY KEY ([linearegla_parte_id])
)
GO

CREATE TABLE [dbo].[ERP_DETALLE_RUTA] (
	[rutadetalle_id] int IDENTITY(1,1) NOT NULL,
	[rutadetalle_ruta_fk] int NULL,
	[rutadetalle_cliente_fk] int NULL,
	[rutadetalle_delegacion_fk] int NULL,
	[rutadetalle_orden] int NULL,
	[rutadetalle_localidad_fk] nvarchar(50) NULL,
	[rutadetalle_cliente_activo] bit NULL CONSTRAINT [DF_ERP_DETALLE_RUTA_rutadetalle_cliente_activo] DEFAULT ((1)),
	CONSTRAINT [PK_ERP_DETALLE_RUTA] PRIMARY KEY ([rutadetalle_id])
)
GO

CREATE TABLE [dbo].[ERP_DETALLE_RUTA_PRODUCTOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_detalle_ruta_fk] int NULL,
	[cod_producto] nvarchar(50) NULL,
	[desc_producto] nvarchar(250) NULL,
	[cantidad] decimal(18, 6) NULL,
	[activo] bit NULL,
	CONSTRAINT [PK_ERP_DETALLE_RUTA_PRODUCTOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_DIAS_FESTIVOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[fecha] datetime NULL,
	[Descripcion] nvarchar(150) NULL,
	[cod_localidad] int NULL,
	[nombre_localidad] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_DIAS_FESTIVOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_DIPLOMAS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[curso_fk] int NULL,
	[alumno_fk] int NULL,
	[plantilla] ntext NULL,
	[fecha] datetime NULL,
	[fecha_inicio] datetime NULL,
	[fecha_fin] datetime NULL,
	[contenido] nvarchar(500) NULL,
	[diploma] nvarchar(250) NULL,
	[horas] int NULL,
	[expediente] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_DIPLOMAS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_DISPFIRMA] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[IpDisp] nvarchar(50) NULL,
	[Puerto] int NULL,
	[Descripcion] nvarchar(50) NULL,
	[Imagen] image NULL,
	[Fecha_Hora] datetime NULL,
	[desconectado] bit NULL,
	CONSTRAINT [PK_ERP_DISPFIRMA] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_DISTRIBUIDORES] (
	[distribuidor_id] int IDENTITY(1,1) NOT NULL,
	[distribuidor_Resnombre] nvarchar(50) NULL,
	[distribuidor_Resapellido1] nvarchar(50) NULL,
	[distribuidor_Resapellido2] nvarchar(50) NULL,
	[distribuidor_tipoIdentificacion_fk] int NULL,
	[distribuidor_identificacionFiscal] nvarchar(50) NULL,
	[distribuidor_tipoCalle] int NULL,
	[distribuidor_calle] nvarchar(250) NULL,
	[distribuidor_localidad] nvarchar(50) NULL,
	[distribuidor_prov] nvarchar(50) NULL,
	[distribuidor_pais] int NULL,
	[distribuidor_codPostal] nvarchar(50) NULL,
	[distribuidor_oLocalidad] nvarchar(50) NULL,
	[distribuidor_telefono] nvarchar(50) NULL,
	[distribuidor_movil] nvarchar(50) NULL,
	[distribuidor_email] nvarchar(50) NULL,
	[distribuidor_observaciones] text NULL,
	[distribuidor_razon] nvarchar(500) NULL,
	[distribuidor_nombreComercial] nvarchar(500) NULL,
	[distribuidor_web] nvarchar(500) NULL,
	[distribuidor_comision_venta] decimal(18, 2) NULL,
	[distribuidor_tipo_comision_venta] nvarchar(2) NULL,
	[distribuidor_codigo] int NULL,
	[Valor_0] decimal(18, 6) NULL,
	[Valor_1] decimal(18, 6) NULL,
	[Valor_2] decimal(18, 6) NULL,
	[Tot_U0] decimal(18, 6) NULL,
	[Tot_U1] decimal(18, 6) NULL,
	[Tot_U2] decimal(18, 6) NULL,
	[Tot_V0] decimal(18, 6) NULL,
	[Tot_V1] decimal(18, 6) NULL,
	[Tot_V2] decimal(18, 6) NULL,
	[Costo_0] decimal(18, 6) NULL,
	[Costo_1] decimal(18, 6) NULL,
	[Costo_2] decimal(18, 6) NULL,
	[distribuidor_tipo] int NULL,
	[distribuidor_desactivado] bit NULL,
	[usuario] nvarchar(50) NULL,
	[password] nvarchar(50) NULL,
	[id_padre] int NULL,
	[nombre_padre] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_DISTRIBUIDORES] PRIMARY KEY ([distribuidor_id])
)
GO

CREATE TABLE [dbo].[ERP_DISTRIBUIDORES_CLIENTES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo_clt] nvarchar(50) NULL,
	[tercero_fk] int NULL,
	[Por_defecto] bit NULL,
	CONSTRAINT [PK_ERP_DISTRIBUIDORES_CLIENTES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_DISTRIBUIDORES_COMISIONES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[idDis] int NULL,
	[idAlb] int NULL,
	[Num_Albaran] nvarchar(20) NULL,
	[Comision_sobre] nvarchar(1) NULL,
	[Tipo_Comision] nvarchar(25) NULL,
	[Fecha_Albaran] datetime NULL,
	[Total_albaran] decimal(18, 2) NULL,
	[Base_imponible] decimal(18, 2) NULL,
	[Total_costo] decimal(18, 2) NULL,
	[Beneficio] decimal(18, 2) NULL,
	[Comision] decimal(18, 2) NULL,
	[Liquidado] decimal(18, 2) NULL,
	[idLiquidacion] int NULL,
	[comentarios_comision] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_DISTRIBUIDORES_COMISIONES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_DISTRIBUIDORES_FAMILIAS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_distribuidor] int NULL,
	[id_familia_fk] int NULL,
	[cod_familia] nvarchar(50) NULL,
	[nombre_familias] nvarchar(150) NULL,
	[Comision_Venta] decimal(18, 2) NULL,
	[Cant_Comision_Venta] decimal(18, 2) NULL,
	CONSTRAINT [PK_ERP_DISTRIBUIDORES_FAMILIAS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_DISTRIBUIDORES_LIQUIDACIONES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_distribuidor] int NULL,
	[fecha_liq] datetime NULL,
	[importe] decimal(18, 2) NULL,
	CONSTRAINT [PK_ERP_DISTRIBUIDORES_LIQUIDACIONES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_DITAS] (
	[id_dita] int IDENTITY(1,1) NOT NULL,
	[cliente_codigo_fk] nvarchar(50) NULL,
	[importe] decimal(18, 2) NULL,
	[periodo_dias] nchar(10) NULL,
	[factura_fk] int NULL,
	[descripcion] nvarchar(250) NULL,
	[estado] int NULL,
	[fecha] datetime NULL,
	[diasparaempezar] int NULL,
	CONSTRAINT [PK_ERP_DITAS] PRIMARY KEY ([id_dita])
)
GO

CREATE TABLE [dbo].[ERP_DOCUMENTOS] (
	[documento_id] int IDENTITY(1,1) NOT NULL,
	[documento_tipo] int NULL,
	[documento_num] int NULL,
	[documento_serie] nvarchar(50) NULL,
	[documento_ejercicio] nvarchar(50) NULL,
	[documento_ruta] text NULL,
	[documento_usuario] nvarchar(50) NULL,
	[documento_fecha] datetime NULL,
	[documento_desc] text NULL,
	CONSTRAINT [PK_ERP_DOCUMENTOS] PRIMARY KEY ([documento_id])
)
GO

CREATE TABLE [dbo].[ERP_DOCUMENTO_ENTREGA] (
	[salida_doc_id] int IDENTITY(1,1) NOT NULL,
	[salida_doc_numero] int NULL,
	[salida_doc_fecha] datetime NULL,
	[salida_doc_dep] int NULL,
	[salida_doc_observacion] nvarchar(250) NULL,
	[salida_doc_pedclt_fk] int NULL,
	CONSTRAINT [PK_ERP_DOCUMENTO_ENTREGA] PRIMARY KEY ([salida_doc_id])
)
GO

CREATE TABLE [dbo].[ERP_DOCUMENTO_ENTREGA_LINEAS] (
	[linea_salida_id] int IDENTITY(1,1) NOT NULL,
	[linea_salida_pedlinea_fk] int NULL,
	[linea_salida_doc_fk] int NULL,
	[linea_salida_cantidad] decimal(18, 6) NULL,
	[linea_salida_mov_fk] int NULL,
	CONSTRAINT [PK_ERP_DOCUMENTO_ENTREGA_LINEAS] PRIMARY KEY ([linea_salida_id])
)
GO

CREATE TABLE [dbo].[ERP_EMBALAJE] (
	[embalaje_codigo] int NOT NULL,
	[embalaje_nombre] nvarchar(50) NOT NULL,
	[embalaje_ancho] decimal(18, 6) NULL,
	[embalaje_largo] decimal(18, 6) NULL,
	[embalaje_alto] decimal(18, 6) NULL,
	[embalaje_pesomax] decimal(18, 6) NULL,
	[embalaje_codigoproducto] nvarchar(50) NULL,
	[embalaje_numero_subdivisiones] int NULL,
	CONSTRAINT [PK_ERP_EMBALAJE] PRIMARY KEY ([embalaje_codigo])
)
GO

CREATE TABLE [dbo].[ERP_EMPLEADOS_OBRAS] (
	[id_obra_emp] int IDENTITY(1,1) NOT NULL,
	[emp_fk] int NULL,
	[obra_fk] int NULL,
	[apartado_fk] int NULL,
	CONSTRAINT [PK_ERP_EMPLEADOS_OBRAS] PRIMARY KEY ([id_obra_emp])
)
GO

CREATE TABLE [dbo].[ERP_EMPLEADOS_POTENCIALES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[nombre] nvarchar(100) NULL,
	[apellidos] nvarchar(100) NULL,
	[dni] nvarchar(50) NULL,
	[fechaNacimiento] datetime NULL,
	[telefono] nvarchar(50) NULL,
	[email] nvarchar(100) NULL,
	[movil] nvarchar(50) NULL,
	[domicilio] nvarchar(250) NULL,
	[poblacion] nvarchar(50) NULL,
	[provincia] nvarchar(50) NULL,
	[codigoPostal] nvarchar(50) NULL,
	[fechaModificacion] datetime NULL,
	[fechaAlta] datetime NULL,
	[EmpGestionCodigo] int NULL,
	[id_categoria] int NULL,
	[desc_categoria] nvarchar(250) NULL,
	[marca_candidato] bit NULL,
	CONSTRAINT [PK_ERP_EMPLEADOS_POTENCIALES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_EMPLEADOS_VACACIONES] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Id_empleado] int NULL,
	[Nombre_empleado] nvarchar(150) NULL,
	[Fecha_Inicio] datetime NULL,
	[Fecha_Fin] datetime NULL,
	CONSTRAINT [PK_ERP_EMPLEADOS_VACACIONES] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_EMPLEADO_PLANTILLAS] (
	[emp_plantilla_id] int IDENTITY(1,1) NOT NULL,
	[emp_plantilla_emp_fk] int NULL,
	[emp_plantilla_tipo] int NULL,
	[emp_plantilla_planfk] int NULL,
	CONSTRAINT [PK_ERP_EMPLEADO_PLANTILLAS] PRIMARY KEY ([emp_plantilla_id])
)
GO

CREATE TABLE [dbo].[ERP_EMPRESA_AFILIACION_SS] (
	[id_afiliacion] int IDENTITY(1,1) NOT NULL,
	[numero_afiliacion] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_EMPRESA_AFILIACION_SS] PRIMARY KEY ([id_afiliacion])
)
GO

CREATE TABLE [dbo].[ERP_ENLACE_REVISION] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[descripcion] nvarchar(250) NULL,
	[visto] bit NULL,
	CONSTRAINT [PK_ERP_ENLACE_REVISION] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_ENTIDAD_DEPARTAMENTO] (
	[Entidad_Depart_id] int IDENTITY(1,1) NOT NULL,
	[Entidad_Depart_doc] int NULL,
	[Entidad_Depart_tipo_doc] int NULL,
	[Entidad_Depart_tipo] int NULL,
	[Entidad_Depart_Dpto] int NULL,
	[Entidad_Depart_cuenta] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_ENTIDAD_DEPARTAMENTO] PRIMARY KEY ([Entidad_Depart_id])
)
GO

CREATE TABLE [dbo].[ERP_ENVIOS] (
	[id_envios] int NOT NULL,
	[id_doc] int NULL,
	[tipo_doc] int NULL,
	[fecha] datetime NULL,
	CONSTRAINT [PK_ERP_ENVIOS] PRIMARY KEY ([id_envios])
)
GO

CREATE TABLE [dbo].[ERP_ESCANDALLO] (
	[escandallo_id] int IDENTITY(1,1) NOT NULL,
	[escandallo_fecha_alta] datetime NULL,
	[escandallo_descripcion] nvarchar(100) NULL,
	[escandallo_codigo_producto] nvarchar(50) NULL,
	[escandallo_descripcion_producto] nvarchar(250) NULL,
	[escandallo_activo] bit NULL,
	[escandallo_costefijo_sino] bit NULL,
	[escandallo_costefijo_euros] decimal(18, 6) NULL,
	[escandallo_coste_sobre_pmcp] bit NULL,
	[escandallo_coste_sobre_puc] bit NULL,
	[escandallo_disponibilidad_fija] bit NULL,
	[escandallo_disponibilidad_horas] decimal(18, 2) NULL,
	[escandallo_disponibilidad_calendario_fk] nvarchar(50) NULL,
	[escandallo_pordefecto] bit NULL,
	[escandallo_unidadesproducidas] decimal(18, 2) NULL,
	[escandallo_add_manoobra] bit NULL,
	CONSTRAINT [PK_ERP_ESCANDALLO] PRIMARY KEY ([escandallo_id])
)
GO

CREATE TABLE [dbo].[ERP_ESCANDALLO_FASES] (
	[escandallofase_codigo] nvarchar(50) NOT NULL,
	[escandallofase_descripcion] nvarchar(250) NULL,
	[escandallofase_pasiva] bit NULL,
	[escandallofase_costehora] decimal(18, 6) NULL,
	[escandallofase_deCrecimiento] bit NULL,
	CONSTRAINT [PK_ERP_ESCANDALLO_FASES] PRIMARY KEY ([escandallofase_codigo])
)
GO

CREATE TABLE [dbo].[ERP_ESCANDALLO_LINEAS] (
	[escandallolinea_id] int IDENTITY(1,1) NOT NULL,
	[escandallolinea_escandallo_fk] int NULL,
	[escandallolinea_fase] int NULL,
	[escandallolinea_desfasehoras] decimal(18, 2) NULL,
	[escandallolinea_controldetiempo] bit NULL,
	[escandallolinea_controldeoperario] bit NULL,
	[escandallolinea_autocompletar] bit NULL,
	[escandallolinea_ordenenlafase] int NULL,
	[escandallolinea_tipolinea] nvarchar(50) NULL,
	[escandallolinea_codigo] nvarchar(50) NULL,
	[escandallolinea_nombre] nvarchar(250) NULL,
	[escandallolinea_cantidad] decimal(18, 6) NULL,
	[escandallolinea_porcentajemerma] decimal(18, 2) NULL,
	[escandallolinea_multiplocantidad] int NULL,
	[escandallolinea_simbolocantidad] nvarchar(50) NULL,
	[escandallo_idpadre] int NULL,
	[escandallo_esgasto] bit NULL,
	[escandallo_almacen] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_ESCANDALLO_LINEAS] PRIMARY KEY ([escandallolinea_id])
)
GO

CREATE TABLE [dbo].[ERP_ESCANDALLO_PROCESOS] (
	[escandalloproceso_codigo] nvarchar(50) NOT NULL,
	[escandalloproceso_descripcion] nvarchar(250) NULL,
	[escandalloproceso_horas] decimal(18, 2) NULL,
	CONSTRAINT [PK_ERP_ESCANDALLO_PROCESOS] PRIMARY KEY ([escandalloproceso_codigo])
)
GO

CREATE TABLE [dbo].[ERP_ESTADISTICAS_ABC] (
	[estadistica_id] int IDENTITY(1,1) NOT NULL,
	[estadistica_abc] int NULL,
	[estadistica_alm] nvarchar(50) NULL,
	[estadistica_prod_fk] int NULL,
	[estadistica_operacion] int NULL,
	[estadisticas_enero] decimal(18, 6) NULL,
	[estadisticas_febrero] decimal(18, 6) NULL,
	[estadisticas_marzo] decimal(18, 6) NULL,
	[estadisticas_abril] decimal(18, 6) NULL,
	[estadisticas_mayo] decimal(18, 6) NULL,
	[estadisticas_junio] decimal(18, 6) NULL,
	[estadisticas_julio] decimal(18, 6) NULL,
	[estadisticas_agosto] decimal(18, 6) NULL,
	[estadisticas_septiembre] decimal(18, 6) NULL,
	[estadisticas_octubre] decimal(18, 6) NULL,
	[estadisticas_noviembre] decimal(18, 6) NULL,
	[estadisticas_diciembre] decimal(18, 6) NULL,
	[estadisticas_precio] decimal(18, 6) NULL,
	[estadisticas_pacto] decimal(18, 6) NULL,
	[estadisticas_detalle_abc] int NULL,
	CONSTRAINT [PK_ERP_ESTADISTICAS_ABC] PRIMARY KEY ([estadistica_id])
)
GO

CREATE TABLE [dbo].[ERP_ESTADISTICAS_COMPRAS] (
	[AlbProveedor_Id] int NOT NULL,
	[AlbProveedor_Num] int NULL,
	[AlbProveedor_Serie] nvarchar(50) NULL,
	[AlbProveedor_Fecha] datetime NULL,
	[AlbProveedor_CodProveedor] nvarchar(50) NULL,
	[AlbProveedor_Importe] decimal(18, 2) NULL,
	[AlbProveedor_Ejercicio] nvarchar(50) NULL,
	[periodo] int NULL,
	[AlbProveedor_provnombre] nvarchar(250) NULL,
	[AlbProveedor_provrazonSocial] nvarchar(500) NULL,
	[AlbProveedor_provlocalidad] nvarchar(50) NULL,
	[AlbProveedor_provprovincia] nvarchar(50) NULL,
	[AlbProveedor_CodDep] int NULL,
	[Provincia_Nombre] nvarchar(250) NULL,
	[AlbProveedor_NombreDep] nvarchar(150) NULL,
	[albProveedor_id_departamento] int NULL,
	[Nombre_Departamento] nvarchar(100) NULL,
	[APLinea_CodArticulo] nvarchar(50) NULL,
	[APLinea_Precio] decimal(18, 6) NULL,
	[APLinea_Cantidad] decimal(18, 6) NULL,
	[APLinea_Total] decimal(18, 6) NULL,
	[APLinea_CodAlmacen] nvarchar(50) NULL,
	[APLinea_ArticuloDescripcion] nvarchar(500) NULL,
	[APLinea_ProdcodFamilia] nvarchar(500) NULL,
	[APLinea_AlmacenNombre] nvarchar(500) NULL,
	[APLinea_PrecioIva] decimal(18, 5) NULL,
	[APLinea_TotalIva] decimal(18, 5) NULL,
	[AlbCliLinea_ProdFamiliaDescripcion] nvarchar(250) NULL,
	[SubFam1] nvarchar(250) NULL,
	[SubFam2] nvarchar(250) NULL,
	[SubFam3] nvarchar(250) NULL,
	[SubFam4] nvarchar(250) NULL,
	[SubFam5] nvarchar(250) NULL,
	[cod_marca] nvarchar(50) NULL,
	[Nom_marca] nvarchar(250) NULL
)
GO

CREATE TABLE [dbo].[ERP_ESTADISTICAS_DEPARTAMENTALES_MESES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[mes] nvarchar(50) NULL,
	[valor_ingreso_actual] decimal(18, 2) NULL,
	[valor_costo_actual] decimal(18, 2) NULL,
	[valor_beneficio_actual] decimal(18, 2) NULL,
	[valor_ingreso_1anterior] decimal(18, 2) NULL,
	[valor_costo_1anterior] decimal(18, 2) NULL,
	[valor_beneficio_1anterior] decimal(18, 2) NULL,
	[valor_ingreso_2anterior] decimal(18, 2) NULL,
	[valor_costo_2anterior] decimal(18, 2) NULL,
	[valor_beneficio_2anterior] decimal(18, 2) NULL,
	[fecha_calculo] datetime NULL,
	[id_user] int NULL,
	CONSTRAINT [PK_ERP_ESTADISTICAS_DEPARTAMENTALES_MESES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_ESTADISTICAS_VENTAS] (
	[albaranCliente_Id] int NOT NULL,
	[albaranCliente_Num] int NULL,
	[albaranCliente_Serie] nvarchar(50) NULL,
	[albaranCliente_Ejercicio] nvarchar(50) NULL,
	[albaranCliente_CodCliente] nvarchar(50) NULL,
	[albaranCliente_clinombre] nvarchar(250) NULL,
	[albaranCliente_clirazonSocial] nvarchar(500) NULL,
	[periodo] int NULL,
	[albaranCliente_clilocalidadFact] nvarchar(max) NULL,
	[albaranCliente_cliprovinciaFact] nvarchar(max) NULL,
	[AlbCliLinea_CodArticulo] nvarchar(50) NULL,
	[AlbCliLinea_Precio] decimal(18, 6) NULL,
	[AlbCliLinea_PorcIVA] decimal(18, 6) NULL,
	[Beneficio] decimal(38, 12) NULL,
	[AlbCliLinea_Cantidad] decimal(18, 6) NULL,
	[AlbCliLinea_precioCosto] decimal(37, 12) NULL,
	[AlbCliLinea_CuotaIva] decimal(18, 5) NULL,
	[AlbCliLinea_ProdcodFamilia] nvarchar(500) NULL,
	[desc_producto] nvarchar(500) NULL,
	[Agente_Comercial] nvarchar(250) NULL,
	[desactivado] bit NULL,
	[desc_ficha_producto] nvarchar(250) NULL,
	[Provincia_Nombre] nvarchar(250) NULL,
	[Dependiente] nvarchar(250) NULL,
	[albarancliente_id_departamento] int NULL,
	[Fecha] datetime NULL,
	[Nombre_Departamento] nvarchar(100) NULL,
	[AlbCliLinea_ProdFamiliaDescripcion] nvarchar(250) NULL,
	[SubFam1] nvarchar(250) NULL,
	[SubFam2] nvarchar(250) NULL,
	[SubFam3] nvarchar(250) NULL,
	[SubFam4] nvarchar(250) NULL,
	[SubFam5] nvarchar(250) NULL,
	[cod_marca] nvarchar(50) NULL,
	[Nom_marca] nvarchar(250) NULL
)
GO

CREATE TABLE [dbo].[ERP_ESTADOS_ALQUILER] (
	[estado_alquiler_id] int IDENTITY(1,1) NOT NULL,
	[estado_alquiler_codigo] int NULL,
	[estado_alquiler_descripcion] nvarchar(50) NULL,
	[estado_alquiler_defecto] bit NULL,
	[estado_alquiler_finalizado] bit NULL,
	[estado_alquiler_entregado] bit NULL,
	CONSTRAINT [PK_ERP_ESTADOS_ALQUILER] PRIMARY KEY ([estado_alquiler_id])
)
GO

CREATE TABLE [dbo].[ERP_ESTADOS_OBRA] (
	[estado_obra_id] int IDENTITY(1,1) NOT NULL,
	[estado_obra_descripcion] nvarchar(50) NULL,
	[estado_obra_defecto] bit NULL,
	[estado_obra_finalizado] bit NULL,
	[estado_obra_codigo] nvarchar(5) NULL,
	[estado_obra_provisional] bit NULL,
	[estado_obra_aceptada] bit NULL,
	[estado_obra_abierta] bit NULL,
	[estado_obra_probable] bit NULL,
	[estado_obra_anulada] bit NULL,
	CONSTRAINT [PK_ERP_ESTADOS_OBRA] PRIMARY KEY ([estado_obra_id])
)
GO

CREATE TABLE [dbo].[ERP_ESTADO_PRESUPUESTO] (
	[estado_pres_id] int IDENTITY(1,1) NOT NULL,
	[estado_pres_descripcion] nvarchar(50) NOT NULL,
	[estado_pres_aceptado] bit NOT NULL CONSTRAINT [DF_ERP_ESTADO_PRESUPUESTO_estado_pres_aceptado] DEFAULT ((0)),
	[estado_pres_cancelado] bit NULL,
	[estado_pres_finalizado] bit NULL,
	[estado_pres_defecto] bit NULL,
	[estado_pres_revisado] bit NULL,
	[estado_pres_enviado] bit NULL,
	[estado_pres_rechazado] bit NULL,
	[estado_pres_probable] bit NULL,
	[estado_pres_mes_sig] bit NULL,
	CONSTRAINT [PK_ERP_ESTADO_PRESUPUESTO] PRIMARY KEY ([estado_pres_id])
)
GO

CREATE TABLE [dbo].[ERP_ESTADO_RECIBO] (
	[estado_id] int IDENTITY(1,1) NOT NULL,
	[estado_nombre] nvarchar(50) NOT NULL,
	[estado_puede_pagar] bit NOT NULL,
	[estado_defecto_recibo] bit NULL,
	[estado_devolucion] bit NULL,
	CONSTRAINT [PK_ERP_ESTADO_RECIBO] PRIMARY KEY ([estado_id])
)
GO

CREATE TABLE [dbo].[ERP_ESTADO_SERVICIOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] nvarchar(50) NULL,
	[nombre] nvarchar(50) NULL,
	[activado] bit NULL,
	[color] int NULL,
	[mantenimiento] bit NULL,
	[inactivo] bit NULL,
	[baja] bit NULL,
	CONSTRAINT [PK_ERP_ESTADO_SERVICIOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_ESTADO_TAREA] (
	[estado_tarea_id] int IDENTITY(1,1) NOT NULL,
	[estado_tarea_nombre] nvarchar(50) NOT NULL,
	[estado_tarea_imagen] image NULL,
	[estado_tarea_puede_finalizar] bit NOT NULL,
	CONSTRAINT [PK_ERP_ESTADO_TAREA] PRIMARY KEY ([estado_tarea_id])
)
GO

CREATE TABLE [dbo].[ERP_EST_PANEL_ALM] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Id_Panel_Fk] int NULL,
	[Id_Padre] int NULL,
	[Tipo_Doc] int NULL,
	[Estado] int NULL,
	[Fecha_Alta] datetime NULL,
	[Fecha_Prev] datetime NULL,
	[Fecha_Doc] datetime NULL,
	[Id_Doc] int NULL,
	[Id_Linea_Doc] int NULL,
	[Decripcion] nvarchar(250) NULL,
	[Estado_Final] bit NULL,
	[RowVersionDoc] varbinary(8) NULL,
	CONSTRAINT [PK_ERP_EST_PANEL_ALM] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_ETIQUETAS] (
	[etiquetas_id] int IDENTITY(1,1) NOT NULL,
	[etiquetas_usuario] int NULL,
	[etiquetas_codproducto] nvarchar(50) NULL,
	[etiquetas_descripcion] nvarchar(250) NULL,
	[etiquetas_codbarra] nvarchar(100) NULL,
	[etiquetas_precio] decimal(18, 6) NULL,
	[etiquetas_cantidad] int NULL,
	[etiquetas_campo1] nvarchar(50) NULL,
	[etiquetas_campo2] nvarchar(50) NULL,
	[etiquetas_campo3] nvarchar(50) NULL,
	[etiquetas_campo4] nvarchar(50) NULL,
	[etiquetas_campo5] nvarchar(50) NULL,
	[etiqueta_ventana] int NULL,
	[etiqueta_proveedor] int NULL,
	CONSTRAINT [PK_ERP_ETIQUETAS] PRIMARY KEY ([etiquetas_id])
)
GO

CREATE TABLE [dbo].[ERP_ETIQ_TERMI] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Descripcion] nvarchar(100) NULL,
	[Etiqueta] ntext NULL,
	CONSTRAINT [PK_ERP_ETIQ_TERMI] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_EXPEDIENTES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[cod_producto] varchar(50) NOT NULL,
	[fecha] datetime NULL,
	[hora] datetime NULL,
	[realizado] bit NULL,
	[finalizado] bit NULL,
	[resultado] decimal(18, 6) NULL,
	[descripcion] varchar(250) NULL,
	[facturado_ventas] bit NULL,
	[cantidad] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_EXPEDIENTES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_EXPEDIENTES_COMISIONES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_plataforma] int NULL,
	[cod_art] nvarchar(50) NULL,
	[comision] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_EXPEDIENTES_COMISIONES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_EXPEDIENTES_IPS_PLATAFORMAS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_plataforma_fk] int NULL,
	[dir_ip] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_EXPEDIENTES_IPS_PLATAFORMAS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_EXPEDIENTES_PLATAFORMAS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Nombre] nvarchar(50) NULL,
	[tipo_cobro] int NULL,
	[Cod_cliente] int NULL,
	[Nombre_Cliente] nvarchar(150) NULL,
	[porcent_comision] decimal(18, 6) NULL,
	[iva_comision] decimal(18, 6) NULL,
	[iva_venta] decimal(18, 6) NULL,
	[REAV] bit NULL,
	[Intracomunitaria] bit NULL,
	CONSTRAINT [PK_ERP_EXPEDIENTES_PLATAFORMAS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_EXPEDIENTES_RECURSOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[nombre] varchar(50) NULL,
	[precio] decimal(18, 6) NULL,
	[Tipo] int NULL,
	[base] decimal(18, 6) NULL,
	[imp_iva] decimal(18, 6) NULL,
	[iva] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_EXPEDIENTES_RECURSOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_EXPEDIENTES_SALDOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_exp_fk] int NOT NULL,
	[id_recurso_fk] int NULL,
	[tipo_mov] int NULL,
	[descripcion] varchar(150) NULL,
	[importe] decimal(18, 6) NULL,
	[importe_bruto] decimal(18, 6) NULL,
	[cantidad] decimal(18, 6) NULL,
	[precio] decimal(18, 6) NULL,
	[id_facPro] int NULL CONSTRAINT [DF_ERP_EXPEDIENTES_SALDOS_id_facPro] DEFAULT ((0)),
	[vendedor] nvarchar(150) NULL,
	[tiporecurso] int NULL,
	[pago] nvarchar(100) NULL,
	[Ip_plataforma] nvarchar(50) NULL,
	[bruto] decimal(18, 6) NULL,
	[factura_V] nvarchar(30) NULL,
	[cliente] nvarchar(150) NULL,
	[id_plataforma] int NULL,
	[comision_gasto_gen] bit NULL,
	[estado] nvarchar(30) NULL,
	[id_turitop] nvarchar(50) NULL,
	[fecha_cancelacion] datetime NULL,
	[es_reav] bit NULL,
	[intracomunitari] bit NULL,
	CONSTRAINT [PK_ERP_EXPEDIENTES_SALDOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_EXPEDIENTES_SALDOS_PENDIENTES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_exp_fk] int NOT NULL,
	[id_recurso_fk] int NULL,
	[tipo_mov] int NULL,
	[descripcion] varchar(150) NULL,
	[importe] decimal(18, 6) NULL,
	[importe_bruto] decimal(18, 6) NULL,
	[cantidad] decimal(18, 6) NULL,
	[precio] decimal(18, 6) NULL,
	[id_facPro] int NULL CONSTRAINT [DF_ERP_EXPEDIENTES_SALDOS_PENDIENTES_id_facPro] DEFAULT ((0)),
	[vendedor] nvarchar(150) NULL,
	[tiporecurso] int NULL,
	[pago] nvarchar(100) NULL,
	[Ip_plataforma] nvarchar(50) NULL,
	[bruto] decimal(18, 6) NULL,
	[factura_V] nvarchar(30) NULL,
	[cliente] nvarchar(150) NULL,
	[id_plataforma] int NULL,
	[comision_gasto_gen] bit NULL,
	[estado] nvarchar(30) NULL,
	[id_turitop] nvarchar(50) NULL,
	[fecha_cancelacion] datetime NULL,
	[es_reav] bit NULL,
	[intracomunitari] bit NULL,
	CONSTRAINT [PK_ERP_EXPEDIENTES_SALDOS_PENDIENTES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_FABRICACION_DESGLOSE_DETALLE] (
	[fabricacion_detalle_id] int IDENTITY(1,1) NOT NULL,
	[fabricacion_detalle_codigo] nvarchar(50) NULL,
	[fabricacion_detalle_nombre] nvarchar(500) NULL,
	[fabricacion_detalle_cantidad] decimal(18, 6) NULL,
	[fabricacion_detalle_rectificacion] decimal(18, 6) NULL,
	[fabricacion_detalle_codemp] int NULL,
	[fabricacion_detalle_fabrica_fk] int NULL,
	CONSTRAINT [PK_ERP_FABRICACION_DESGLOSE_DETALLE] PRIMARY KEY ([fabricacion_detalle_id])
)
GO

CREATE TABLE [dbo].[ERP_FACTURAPROV_RECIBO] (
	[ERP_facturaReciboProv_factura] nvarchar(max) NOT NULL,
	[ERP_facturaReciboProv_recibo] int NOT NULL,
	[ERP_facturaReciboProv_observaciones] nvarchar(max) NULL,
	[ERP_facturaReciboProv_id] int IDENTITY(1,1) NOT NULL,
	CONSTRAINT [PK_ERP_FACTURAPROV_RECIBO] PRIMARY KEY ([ERP_facturaReciboProv_id])
)
GO

CREATE TABLE [dbo].[ERP_FACTURAS_EMITIDAS] (
	[Id_Factura] int IDENTITY(1,1) NOT NULL,
	[Serie_Factura] nvarchar(40) NULL,
	[Numero_Factura] int NULL,
	[Fecha_Factura] datetime NULL,
	[Ejercicio_Factura] int NULL,
	[Cli_Nombre] nvarchar(250) NULL,
	[Cli_Razon_Social] nvarchar(250) NULL,
	[Cli_identificacion_fiscal] nvarchar(50) NULL,
	[Forma_Pago_fk] nvarchar(50) NULL,
	[Cli_Calle_Fac] nvarchar(max) NULL,
	[Cli_Localidad_Fac] nvarchar(max) NULL,
	[CLi_Nombre_Localidad] nvarchar(max) NULL,
	[Cli_Provincia_Fac] nvarchar(max) NULL,
	[Cli_Nombre_Provincia] nvarchar(max) NULL,
	[Cli_Pais_Fac] int NULL,
	[Cli_Nombre_Pais] nchar(10) NULL,
	[Cli_CodPostal_Fac] nvarchar(50) NULL,
	[Cli_Tipo_Calle_Fac] int NULL,
	[Cli_O_Localidad_Fac] nvarchar(250) NULL,
	[Cod_Cliente] int NULL,
	[Agente] int NULL,
	[Base1] decimal(18, 6) NULL,
	[Iva1] decimal(18, 6) NULL,
	[Imp_Iva1] decimal(18, 6) NULL,
	[Rec1] decimal(18, 6) NULL,
	[Imp_rec1] decimal(18, 6) NULL,
	[Base2] decimal(18, 6) NULL,
	[Iva2] decimal(18, 6) NULL,
	[Imp_Iva2] decimal(18, 6) NULL,
	[Rec2] decimal(18, 6) NULL,
	[Imp_rec2] decimal(18, 6) NULL,
	[Base3] decimal(18, 6) NULL,
	[Iva3] decimal(18, 6) NULL,
	[Imp_Iva3] decimal(18, 6) NULL,
	[Rec3] decimal(18, 6) NULL,
	[Imp_rec3] decimal(18, 6) NULL,
	[Ceconta_Contab] bit NULL,
	[Cobrado] decimal(18, 6) NULL,
	[Total] decimal(18, 6) NULL,
	[IdDelegacion] int NULL,
	[BaseRetencion] decimal(18, 6) NULL,
	[PorcentRetencion] decimal(18, 6) NULL,
	[ImporteRetencion] decimal(18, 6) NULL,
	[Total_Cobrar] decimal(18, 6) NULL,
	[Fecha_Pago] datetime NULL,
	[Penalizacion] decimal(18, 6) NULL,
	[fecha_salida] datetime NULL,
	[fecha_llegada] datetime NULL,
	[cod_puerto] int NULL,
	[nom_puerto] nvarchar(150) NULL,
	[observaciones] nvarchar(max) NULL,
	[Buques_Num_Pales] int NULL,
	[Buques_peso_pales] decimal(18, 2) NULL,
	[IdObra] int NULL,
	[impor_asig] decimal(18, 4) NULL,
	[Enviado_Sii] bit NULL,
	[Fecha_Envio_Sii] datetime NULL,
	[id_departamento] int NULL,
	[Enviado_CeGes] bit NULL,
	[Fecha_Envio_CeGes] datetime NULL,
	[Id_CeGes] int NULL,
	[porc_garantia] decimal(18, 2) NULL,
	[total_liquido] decimal(18, 2) NULL,
	[factura_titulo] nvarchar(250) NULL,
	[factura_referencia] nvarchar(250) NULL,
	[factura_licitacion] nvarchar(250) NULL,
	[Tipo_Opera] int NULL CONSTRAINT [DF_ERP_FACTURAS_EMITIDAS_Tipo_Opera] DEFAULT ((0)),
	[Id_Liquidacion] int NULL,
	[rango_ini] nvarchar(50) NULL,
	[rango_fin] nvarchar(50) NULL,
	[cli_prefijo] nvarchar(250) NULL,
	[factura_acuenta] bit NULL,
	[fecha_envio] datetime NULL,
	[fecha_recepcion] datetime NULL,
	[fecha_envio_cliente] datetime NULL,
	[silicie] bit NULL,
	[fecha_env_silicie] datetime NULL,
	[rectifica_fk] int NULL,
	[id_resumen_fac] int NULL,
	[Base4] decimal(18, 6) NULL,
	[Iva4] decimal(18, 6) NULL,
	[Imp_Iva4] decimal(18, 6) NULL,
	[Rec4] decimal(18, 6) NULL,
	[Imp_rec4] decimal(18, 6) NULL,
	[Base5] decimal(18, 6) NULL,
	[Iva5] decimal(18, 6) NULL,
	[Imp_Iva5] decimal(18, 6) NULL,
	[Rec5] decimal(18, 6) NULL,
	[Imp_rec5] decimal(18, 6) NULL,
	[razon_legal] nvarchar(250) NULL,
	[imp_financiero] decimal(18, 2) NULL,
	[porc_financiero] decimal(18, 6) NULL,
	[base_exenta] decimal(18, 6) NULL,
	[bruto_exento] decimal(18, 6) NULL,
	[bruto1] decimal(18, 6) NULL,
	[bruto2] decimal(18, 6) NULL,
	[bruto3] decimal(18, 6) NULL,
	[bruto4] decimal(18, 6) NULL,
	[bruto5] decimal(18, 6) NULL,
	[garan0] decimal(18, 6) NULL,
	[garan1] decimal(18, 6) NULL,
	[garan2] decimal(18, 6) NULL,
	[garan3] decimal(18, 6) NULL,
	[garan4] decimal(18, 6) NULL,
	[garan5] decimal(18, 6) NULL,
	[verifactu_fecha_presenta] datetime2 NULL,
	[verifactu_estado_presenta] nvarchar(50) NULL,
	[verifactu_csv] nvarchar(250) NULL,
	[verifactu_huella] nvarchar(250) NULL,
	[verifactu_error] nvarchar(250) NULL,
	[tipo_rectifica] int NULL,
	[rectifica_total] bit NULL,
	[verifactu_plataforma] int NULL,
	CONSTRAINT [PK_ERP_FACTURAS_EMITIDAS] PRIMARY KEY ([Id_Factura])
)
GO

CREATE TABLE [dbo].[ERP_FACTURAS_EMITIDAS_LINEAS] (
	[Id_Linea] int IDENTITY(1,1) NOT NULL,
	[Id_Cabecera_fk] int NOT NULL,
	[Cod_Articulo] nvarchar(50) NULL,
	[Descripcion] nvarchar(500) NULL,
	[LoteProducto] nvarchar(50) NULL,
	[NumSeria] nvarchar(50) NULL,
	[Precio] decimal(18, 6) NULL,
	[Precio_Costo] decimal(18, 6) NULL,
	[Cantidad] decimal(18, 6) NULL,
	[Porc_Dto] decimal(18, 6) NULL,
	[Porc_Iva] decimal(18, 6) NULL,
	[Dto_Cantidad] decimal(18, 6) NULL,
	[Cod_Familia] nchar(20) NULL,
	[Desc_Familia] nvarchar(150) NULL,
	[Almacen] nvarchar(5) NULL,
	[Almacen_Nombre] nvarchar(150) NULL,
	[orden] int NULL,
	[Cod_Barras] nvarchar(50) NULL,
	[Precio_Iva] decimal(18, 6) NULL,
	[Cuota_Iva] decimal(18, 6) NULL,
	[Cuota_Iva_Total] decimal(18, 6) NULL,
	[Total] decimal(18, 6) NULL,
	[Total_Linea] decimal(18, 6) NULL,
	[Descripcion_Larga] ntext NULL,
	[PorcentRet] decimal(18, 6) NULL,
	[ImporteRet] decimal(18, 6) NULL,
	[cant_alquiler] decimal(18, 6) NULL,
	[rios_fecha_desde] nvarchar(20) NULL,
	[rios_fecha_hasta] nvarchar(20) NULL,
	CONSTRAINT [PK_ERP_FACTURAS_EMITIDAS_LINEAS] PRIMARY KEY ([Id_Linea])
)
GO

CREATE TABLE [dbo].[ERP_FACTURAS_PROVEEDOR] (
	[IdFactura] int IDENTITY(1,1) NOT NULL,
	[Registro] int NOT NULL,
	[Fecha] datetime NULL,
	[Ejercicio] int NULL,
	[Proveedor] nvarchar(50) NULL,
	[Concepto] nvarchar(100) NULL,
	[Base1] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Base1] DEFAULT ((0)),
	[Iva1] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Iva1] DEFAULT ((0)),
	[Rec1] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Rec1] DEFAULT ((0)),
	[Imp_Iva1] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Imp_Iva1] DEFAULT ((0)),
	[Imp_Rec1] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Imp_Rec1] DEFAULT ((0)),
	[Pagado] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Pagado] DEFAULT ((0)),
	[Total] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Total] DEFAULT ((0)),
	[Nombre] nvarchar(500) NULL,
	[Ceconta_Contab] bit NULL,
	[Exenta] decimal(18, 6) NULL,
	[CIF] nvarchar(20) NULL,
	[Base2] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Base2] DEFAULT ((0)),
	[Iva2] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Iva2] DEFAULT ((0)),
	[Imp_Iva2] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Imp_Iva2] DEFAULT ((0)),
	[Rec2] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Rec2] DEFAULT ((0)),
	[Imp_Rec2] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Imp_Rec2] DEFAULT ((0)),
	[Base3] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Base3] DEFAULT ((0)),
	[Iva3] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Iva3] DEFAULT ((0)),
	[Imp_Iva3] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Imp_Iva3] DEFAULT ((0)),
	[Rec3] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Rec3] DEFAULT ((0)),
	[Imp_Rec3] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Imp_Rec3] DEFAULT ((0)),
	[NumRegFra] int NULL,
	[Conforme] bit NULL,
	[Comentario] nvarchar(250) NULL,
	[Centro] nvarchar(50) NULL,
	[TipoFra] nvarchar(50) NULL,
	[FPago] int NULL,
	[Porcent_Ret] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Porcent_Ret] DEFAULT ((0)),
	[Import_Ret] decimal(18, 6) NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Import_Ret] DEFAULT ((0)),
	[ConcFra] int NULL,
	[Cod_Poblacion_prov] nvarchar(50) NULL,
	[Nom_Poblacion_prov] nvarchar(250) NULL,
	[Cod_Provincia_prov] nvarchar(50) NULL,
	[Nom_Provincia_prov] nvarchar(250) NULL,
	[banco_empresa_fk] int NULL,
	[banco_proveedor_fk] int NULL,
	[fin_enlace] bit NULL,
	[Enviado_Sii] bit NULL,
	[Fecha_Envio_Sii] datetime NULL,
	[id_departamento] int NULL,
	[base_retencion] decimal(18, 6) NULL,
	[total_cobrar] decimal(18, 6) NULL,
	[fecha_registro] datetime NULL,
	[id_obra] int NULL,
	[id_dependiente] int NULL,
	[tipo_crea_vencimiento] int NULL,
	[id_ceges] int NULL,
	[Enviado_CeGes] bit NULL,
	[Fecha_Envio_CeGes] datetime NULL,
	[inputar_gasto_obra] bit NULL,
	[fecha_sistema] datetime NULL,
	[apartado_fk] int NULL,
	[Tipo_Opera] int NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_Tipo_Opera] DEFAULT ((0)),
	[TIpo_Fac] int NULL CONSTRAINT [DF_ERP_FACTURAS_PROVEEDOR_TIpo_Fac] DEFAULT ((0)),
	[Id_Liquidacion] int NULL,
	[Multi_Depart] bit NULL,
	[contrato_fk] int NULL,
	[iva1_repercutido] bit NULL,
	[iva2_repercutido] bit NULL,
	[iva3_repercutido] bit NULL,
	[Base4] decimal(18, 6) NULL,
	[Iva4] decimal(18, 6) NULL,
	[Imp_Iva4] decimal(18, 6) NULL,
	[Rec4] decimal(18, 6) NULL,
	[Imp_Rec4] decimal(18, 6) NULL,
	[iva4_repercutido] bit NULL,
	[Base5] decimal(18, 6) NULL,
	[Iva5] decimal(18, 6) NULL,
	[Imp_Iva5] decimal(18, 6) NULL,
	[Rec5] decimal(18, 6) NULL,
	[Imp_Rec5] decimal(18, 6) NULL,
	[iva5_repercutido] bit NULL,
	[factura_rectifica_a] int NULL,
	CONSTRAINT [PK_ERP_FACTURAS_PROVEEDOR] PRIMARY KEY ([IdFactura])
)
GO

CREATE TABLE [dbo].[ERP_FACTURA_RECIBO] (
	[ERP_facturaRecibo_factura] nvarchar(max) NOT NULL,
	[ERP_facturaRecibo_recibo] int NOT NULL,
	[ERP_facturaRecibo_observaciones] nvarchar(max) NULL,
	[ERP_facturaRecibo_id] int IDENTITY(1,1) NOT NULL,
	CONSTRAINT [PK_ERP_FACTURA_RECIBO] PRIMARY KEY ([ERP_facturaRecibo_id])
)
GO

CREATE TABLE [dbo].[ERP_FAC_PRO_INMOVILIZADO] (
	[id] int IDENTITY(1,1) NOT NULL,
	[factura_fk] int NULL,
	[inmo_fk] int NULL,
	[porcen] decimal(18, 6) NULL,
	[importe] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_FAC_PRO_INMOVILIZADO] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_FAMILIA] (
	[familia_id] int IDENTITY(1,1) NOT NULL,
	[familia_nombre] nvarchar(250) NULL,
	[familia_principal_fk] int NULL,
	[familia_observacion] ntext NULL,
	[familia_alta] datetime NULL,
	[familia_modifica] datetime NULL,
	[familia_codigo] nvarchar(50) NULL,
	[familia_margen] decimal(18, 6) NOT NULL CONSTRAINT [DF_ERP_FAMILIA_familia_margen] DEFAULT ((0)),
	[familia_margen2] decimal(18, 6) NOT NULL CONSTRAINT [DF_ERP_FAMILIA_familia_margen2] DEFAULT ((0)),
	[familia_margen3] decimal(18, 6) NOT NULL CONSTRAINT [DF_ERP_FAMILIA_familia_margen3] DEFAULT ((0)),
	[familia_imagen] image NULL,
	[familia_tactil] bit NULL,
	[familia_orden_tactil] int NULL,
	CONSTRAINT [PK_ERP_FAMILIA] PRIMARY KEY ([familia_id])
)
GO

CREATE TABLE [dbo].[ERP_FIRMA_CLIENTE_PENDIENTE] (
	[firma_cliente_pendiente_id] int IDENTITY(1,1) NOT NULL,
	[firma_cliente_pendiente_empleado_fk] int NULL,
	[firma_cliente_pendiente_cliente_fk] int NULL,
	[firma_cliente_pendiente_fecha] datetime NULL,
	[firma_cliente_pendiente_texto] nvarchar(max) NULL,
	[firma_cliente_pendiente_procesado] bit NULL,
	[firma_cliente_pendiente_firma] image NULL,
	[firma_cliente_pendiente_recepcion_comercial] bit NULL,
	CONSTRAINT [PK_ERP_FIRMA_CLIENTE_PENDIENTE] PRIMARY KEY ([firma_cliente_pendiente_id])
)
GO

CREATE TABLE [dbo].[ERP_FORMATOS_CARPETAS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[NombreCarpeta] nvarchar(150) NULL,
	[Id_Padre] int NULL,
	CONSTRAINT [PK_ERP_FORMATOS_CARPETAS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_FORMATOS_IMPRESOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Tipo_Formato] nvarchar(150) NOT NULL,
	[nombre_archivo] nvarchar(150) NULL,
	[archivo] varbinary(max) NULL,
	[Id_Carpeta] int NULL,
	[Consulta] nvarchar(max) NULL,
	[aviso_abierto] bit NULL,
	[aviso_cerrado] bit NULL,
	[defecto_sin_detalle] bit NULL,
	[factura_sin_detalle] bit NULL,
	CONSTRAINT [PK_ERP_FORMATOS_IMPRESOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_FORMATOS_IMPRESOS_PARAMETROS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_formato_fk] int NULL,
	[nombre_param] nvarchar(100) NULL,
	[tipo_param] int NULL,
	[valor_param] nvarchar(250) NULL,
	[tipo_busqueda] int NULL,
	CONSTRAINT [PK_ERP_FORMATOS_IMPRESOS_PARAMETROS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_FORMATOS_IMP_USUARIOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Id_Usuario] int NULL,
	[Id_Formato] int NULL,
	[Tipo_Formato] nvarchar(150) NULL,
	[Centro] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_FORMATOS_IMP_USUARIOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_FORMATO_PRODUCTO] (
	[formato_id] int IDENTITY(1,1) NOT NULL,
	[formato_codigo] varchar(4) NOT NULL,
	[formato_descripcion] nvarchar(50) NULL,
	[formato_unidades] decimal(18, 2) NULL,
	[formato_dimension_unidades] nvarchar(50) NULL,
	[formato_unidades_por_subdivision_embalaje] int NULL,
	[formato_traduccion] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_FORMATO_PRODUCTO] PRIMARY KEY ([formato_id])
)
GO

CREATE TABLE [dbo].[ERP_GENERA_PEDIDOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] nvarchar(50) NULL,
	[producto_descripcion] nchar(10) NULL,
	[stock_minimo] decimal(18, 6) NULL,
	[stock_maximo] decimal(18, 6) NULL,
	[v15] decimal(18, 6) NULL,
	[v30] decimal(18, 6) NULL,
	[v60] decimal(18, 6) NULL,
	[v180] decimal(18, 6) NULL,
	[vfiltro] decimal(18, 6) NULL,
	[familia] nvarchar(250) NULL,
	[almacen] nvarchar(50) NULL,
	[referencia_proveedor] nvarchar(250) NULL,
	[stock_r] decimal(18, 6) NULL,
	[stock_v] decimal(18, 6) NULL,
	[pedir] decimal(18, 6) NULL,
	[unidades_caja] decimal(18, 6) NULL,
	[precio_pacto] decimal(18, 6) NULL,
	[precio_UC] decimal(18, 6) NULL,
	[proveedor_codigo] nvarchar(50) NULL,
	[razon_social] nvarchar(250) NULL,
	[no_duplicar] int NULL,
	[seccion] nvarchar(250) NULL,
	[observaciones] nvarchar(250) NULL,
	[Existemasbarato] int NULL,
	[Web] nvarchar(250) NULL,
	[dto_global] decimal(18, 2) NULL,
	[dto_1] decimal(18, 2) NULL,
	[dto_2] decimal(18, 2) NULL,
	[dto_3] decimal(18, 2) NULL,
	[dto_total] decimal(18, 2) NULL,
	[generada] bit NULL,
	[procesando] bit NULL,
	[clasifica_cod] nvarchar(50) NULL,
	[clasifica_nombre] nvarchar(250) NULL,
	[id_cesta] nvarchar(500) NULL,
	[v365] decimal(18, 6) NULL,
	[sobrestock] int NULL,
	[fecha] datetime NULL,
	CONSTRAINT [PK_ERP_GENERA_PEDIDOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_GESTION_DOCUMENTAL] (
	[Id_Archivo] int IDENTITY(1,1) NOT NULL,
	[Descripcion_Archivo] nvarchar(500) NULL,
	[Tipo_Doc] nvarchar(50) NOT NULL,
	[Id_Doc] bigint NOT NULL,
	[extension] nvarchar(50) NULL,
	[fecha] datetime NULL,
	[usuario] int NULL,
	[privado] bit NULL,
	[solicita_firma] bit NULL,
	[firmado] bit NULL,
	[seleccionado] bit NULL,
	CONSTRAINT [PK_ERP_GESTION_DOCUMENTAL] PRIMARY KEY ([Id_Archivo])
)
GO

CREATE TABLE [dbo].[ERP_HISTORIAL_DESACTIVADO] (
	[id_desactivado] int IDENTITY(1,1) NOT NULL,
	[cliente_fk] int NULL,
	[producto_fk] int NULL,
	CONSTRAINT [PK_ERP_HISTORIAL_DESACTIVADO] PRIMARY KEY ([id_desactivado])
)
GO

CREATE TABLE [dbo].[ERP_HISTORICO_SOLICITA_MATERIAL_CAB] (
	[id] int IDENTITY(1,1) NOT NULL,
	[idusuario] int NULL,
	[fecha_solicitud] datetime NULL,
	[procesada] bit NULL,
	[iddepar] int NULL,
	[coddepar] nvarchar(50) NULL,
	[descdepar] nvarchar(200) NULL,
	CONSTRAINT [PK_ERP_HISTORICO_SOLICITA_MATERIAL_CAB] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_HISTORICO_SOLICITA_MATERIAL_DET] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_cabecera] int NULL,
	[id_articulo] int NULL,
	[cod_articulo] nvarchar(50) NULL,
	[desc_articulo] nvarchar(250) NULL,
	[cantidad] decimal(18, 6) NULL,
	[almacen] nvarchar(50) NULL,
	[Observaciones] nvarchar(250) NULL,
	CONSTRAINT [PK_ERP_HISTORICO_SOLICITA_MATERIAL_DET] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_HOJAS_INSTALACION] (
	[id] int IDENTITY(1,1) NOT NULL,
	[numero] int NULL,
	[programa_fk] int NULL,
	[clientefac_fk] int NULL,
	[clienteuso_fk] int NULL,
	[factura] nvarchar(50) NULL,
	[version] nvarchar(50) NULL,
	[obsercab] text NULL,
	[cliente_hoja] nvarchar(50) NULL,
	[dni] nvarchar(50) NULL,
	[tfno] nvarchar(50) NULL,
	[email] nvarchar(250) NULL,
	[domicilio] nvarchar(250) NULL,
	[poblacion] nvarchar(150) NULL,
	[provincia] nvarchar(150) NULL,
	[cp] nvarchar(50) NULL,
	[sistema_op] nvarchar(50) NULL,
	[ordenador] nvarchar(150) NULL,
	[fecha_instalacion] datetime NULL,
	[serie1] nvarchar(50) NULL,
	[serie2] nvarchar(50) NULL,
	[fecha_compilacion] datetime NULL,
	[fecha_comp_mayor] bit NULL,
	[puestos] int NULL,
	[clave_principal] nvarchar(50) NULL,
	[fecha_clave_principal] datetime NULL,
	[clave_temporal] nvarchar(50) NULL,
	[fecha_clave_tem_ini] datetime NULL,
	[agente_principal] int NULL,
	[nombre_agente_p] nvarchar(50) NULL,
	[nombre_agente_t] nvarchar(50) NULL,
	[agente_temporal] nvarchar(50) NULL,
	[recibe_p] nvarchar(50) NULL,
	[recibe_t] nvarchar(50) NULL,
	[num_dias_tem] int NULL,
	[fecha_clave_tem_fin] datetime NULL,
	[contrato_fk] int NULL,
	CONSTRAINT [PK_ERP_HOJAS_INSTALACION] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_HOJA_CARGA] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Fecha_carga] datetime NULL,
	[Emp_genera] nchar(50) NULL,
	[Emp_destino] nchar(50) NULL,
	[Ruta_fk] int NULL,
	CONSTRAINT [PK_ERP_HOJA_CARGA] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_HOJA_CARGA_LINEA] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Alb_fk] int NULL,
	[Orden] int NULL,
	[Hoja_fk] int NULL,
	CONSTRAINT [PK_ERP_HOJA_CARGA_LINEA] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_HORAS_VALORES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[fecha] datetime NULL,
	[hora_ini] datetime NULL,
	[hora_fin] datetime NULL,
	[ordinaria] decimal(18, 6) NULL,
	[extra] decimal(18, 6) NULL,
	[tarifa_festivo] decimal(18, 6) NULL,
	[plus_festivo] bit NULL,
	[plus_comida] bit NULL,
	[plus_noctuno] bit NULL,
	[empleado_fk] int NULL,
	[obra_fk] int NULL,
	CONSTRAINT [PK_ERP_HORAS_VALORES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_IDIOMAS] (
	[Id_Idioma] int IDENTITY(1,1) NOT NULL,
	[cod_Idioma] int NOT NULL,
	[Descripcion] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_IDIOMAS] PRIMARY KEY ([Id_Idioma])
)
GO

CREATE TABLE [dbo].[ERP_IGNORA_DICCIONARIO] (
	[id] int IDENTITY(1,1) NOT NULL,
	[palabra] nvarchar(250) NULL,
	[usuario] int NULL,
	CONSTRAINT [PK_ERP_IGNORA_DICCIONARIO] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_INCIDENCIAS_IMAGEN] (
	[imagen_id] int IDENTITY(1,1) NOT NULL,
	[imagen_incidenciafk] int NULL,
	[imagen_foto] image NULL,
	[imagen_partefk] int NULL,
	CONSTRAINT [PK_ERP_INCIDENCIAS_IMAGEN] PRIMARY KEY ([imagen_id])
)
GO

CREATE TABLE [dbo].[ERP_INCIDENCIAS_PARTE] (
	[incidencia_id] int IDENTITY(1,1) NOT NULL,
	[incidencia_descripcion] ntext NULL,
	[incidencia_fecha] datetime NULL,
	[incidencia_serie_fk] int NULL,
	[incidencia_parte_fk] int NULL,
	[contacto] nvarchar(250) NULL,
	[telefono] nvarchar(50) NULL,
	[alertado] bit NULL,
	[visto_cod_empleado] int NULL,
	[visto_razon_social] nvarchar(250) NULL,
	CONSTRAINT [PK_ERP_INCIDENCIAS_PARTE] PRIMARY KEY ([incidencia_id])
)
GO

CREATE TABLE [dbo].[ERP_INMOVILIZADO] (
	[id] int IDENTITY(1,1) NOT NULL,
	[descripcion] nvarchar(250) NULL,
	[producto_fk] int NULL,
	[cuenta_contable] nvarchar(15) NULL,
	[codigo] int NULL,
	CONSTRAINT [PK_ERP_INMOVILIZADO] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_INMO_CARGOS_GASTOS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Codigo] int NULL,
	[Nombre] nvarchar(250) NULL,
	[Comentario] nvarchar(250) NULL,
	[Fecha] datetime NULL,
	[Cantidad] decimal(18, 6) NULL,
	[Precio] decimal(18, 6) NULL,
	[Costo] decimal(18, 6) NULL,
	[Facturar] bit NULL,
	[Facturado] bit NULL,
	[inmo_fk] int NULL,
	[alb_fk] int NULL,
	[cargo_fk] int NULL,
	CONSTRAINT [PK_ERP_INMO_CARGOS_GASTOS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_INMO_CARGOS_MANO_OBRA] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Cod_Emp] int NULL,
	[Nombre] nvarchar(500) NULL,
	[Comentario] nvarchar(500) NULL,
	[Fecha] datetime NULL,
	[Cantidad] decimal(18, 6) NULL,
	[Precio] decimal(18, 6) NULL,
	[Costo] decimal(18, 6) NULL,
	[alb_fk] int NULL,
	[Facturar] bit NULL,
	[Facturado] bit NULL,
	[nomina_fk] int NULL,
	[inmo_fk] int NULL,
	[unidad] int NULL,
	CONSTRAINT [PK_ERP_INMO_CARGOS_MANO_OBRA] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_INMO_CARGOS_MAQUINARIA] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Codigo] int NULL,
	[Nombre] nvarchar(250) NULL,
	[Comentario] nvarchar(250) NULL,
	[Fecha] datetime NULL,
	[Cantidad] decimal(18, 6) NULL,
	[Precio] decimal(18, 6) NULL,
	[Costo] decimal(18, 6) NULL,
	[Facturar] bit NULL,
	[Facturado] bit NULL,
	[inmo_fk] int NULL,
	[alb_fk] int NULL,
	[unidad] int NULL,
	CONSTRAINT [PK_ERP_INMO_CARGOS_MAQUINARIA] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_INMO_CARGOS_MATERIALES] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Codigo_Art] nvarchar(50) NULL,
	[Descripcion] nvarchar(500) NULL,
	[Comentario] nvarchar(250) NULL,
	[Cantidad] decimal(18, 6) NULL,
	[Precio] decimal(18, 6) NULL,
	[Fecha] datetime NULL,
	[Almacen] nvarchar(15) NULL,
	[Precio_Costo] decimal(18, 6) NULL,
	[Cod_Proveedor] int NULL,
	[Facturar] bit NULL,
	[idMov] int NULL,
	[Facturado] bit NULL,
	[es_desglose] bit NULL,
	[id_alb_prov] int NULL,
	[id_padre_tasa] int NULL,
	[precio_costo_medio] decimal(18, 6) NULL,
	[inmo_fk] int NULL,
	[alb_fk] int NULL,
	CONSTRAINT [PK_ERP_INMO_CARGOS_MATERIALES] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_INMO_CARGOS_TERCERO] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Cod_Dis] int NULL,
	[Nombre] nvarchar(250) NULL,
	[Comentario] nvarchar(250) NULL,
	[Fecha] datetime NULL,
	[Cantidad] decimal(18, 6) NULL,
	[Precio] decimal(18, 6) NULL,
	[Costo] decimal(18, 6) NULL,
	[Facturar] bit NULL,
	[Facturado] bit NULL,
	[inmo_fk] int NULL,
	[alb_fk] int NULL,
	[unidad] int NULL,
	CONSTRAINT [PK_ERP_INMO_CARGOS_TERCERO] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_INTERVENTORES_TAREA] (
	[id] int IDENTITY(1,1) NOT NULL,
	[tarea_fk] int NULL,
	[empleado_fk] int NULL,
	[finalizado] bit NULL,
	CONSTRAINT [PK_ERP_INTERVENTORES_TAREA] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_INVENTARIO] (
	[inventario_codigo] nchar(10) NOT NULL,
	[inventario_CodAlmacen_fk] nvarchar(50) NOT NULL,
	[inventario_FechaHora] datetime NOT NULL,
	[inventario_Generado] bit NOT NULL DEFAULT (0),
	[inventario_responsable] int NULL,
	[invertario_fecha_generacion] datetime NULL,
	[inventario_nombre] nvarchar(250) NULL,
	[inventario_abiertas] bit NULL,
	[inventario_fecha_cancelacion] datetime NULL,
	[inventario_cancelado] bit NULL,
	[inventario_motivo_cancelacion] nvarchar(250) NULL,
	[inventario_responsable_cancelacion] int NULL,
	[inventario_de_traspaso] bit NULL,
	[inventario_apertura] bit NULL,
	CONSTRAINT [PK_ERP_INVENTARIO] PRIMARY KEY ([inventario_codigo])
)
GO

CREATE TABLE [dbo].[ERP_INVENTARIO_LINEAS] (
	[inventarioLineas_id] int IDENTITY(1,1) NOT NULL,
	[inventarioLineas_inventario_fk] nchar(10) NOT NULL,
	[inventarioLineas_orden] int NOT NULL,
	[inventarioLineas_codigo] nvarchar(50) NOT NULL,
	[inventarioLineas_descripcion] nvarchar(250) NULL,
	[inventarioLineas_stock] decimal(18, 6) NOT NULL,
	[inventarioLineas_cantidad] decimal(18, 6) NULL,
	[inventarioLineas_userAlta] nvarchar(50) NOT NULL,
	[inventarioLineas_seleccionado] bit NOT NULL,
	[inventarioLineas_generado] bit NOT NULL,
	[inventarioLineas_Movimiento_fk] int NULL,
	[inventarioLineas_Lote] nvarchar(50) NULL,
	[inventarioLineas_ControlLote] bit NULL,
	[inventarioLineas_Costo] decimal(18, 6) NULL,
	[inventarioLineas_CostoMedio] decimal(18, 6) NULL,
	[inventarioLineas_ubicacion] nvarchar(max) NULL,
	[invertarioLineas_FechaRecuento] datetime NULL,
	[inventarioLineas_Diferencia] decimal(18, 6) NULL,
	[inventarioLineas_CodFamilia] nvarchar(50) NULL,
	[inventarioLineas_NombreFamilia] nvarchar(150) NULL,
	[inventarioLineas_Medida] nvarchar(50) NULL,
	[inventarioLineas_CaducidadLote] datetime NULL,
	[inventarioLineas_refweb] nvarchar(500) NULL,
	[inventarioLineas_marca] nvarchar(500) NULL,
	[inventarioLineas_Tipo_id] int NULL,
	[invetarioLineas_Tipo_nombre] nvarchar(150) NULL,
	[inventarioLineas_departamento] int NULL,
	[inventarioLineas_coddepartamento] nvarchar(50) NULL,
	[inventarioLineas_codbarras] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_INVENTARIO_LINEAS] PRIMARY KEY ([inventarioLineas_id])
)
GO

CREATE TABLE [dbo].[ERP_LINEADOC_MEDIDA] (
	[lineamedida_id] int IDENTITY(1,1) NOT NULL,
	[lineamedida_detallemedidafk] int NULL,
	[lineamedida_lineadoc] int NULL,
	[lineamedida_cantidad] decimal(18, 6) NULL,
	[lineamedida_multiplo] int NULL,
	[lineamedida_tipo] int NULL,
	CONSTRAINT [PK_ERP_LINEADOC_MEDIDA] PRIMARY KEY ([lineamedida_id])
)
GO

CREATE TABLE [dbo].[ERP_LINEAEMBALAJE] (
	[lineaembalaje_id] int IDENTITY(1,1) NOT NULL,
	[lineaembalaje_embalaje_codigo] int NOT NULL,
	[lineaembalaje_nombre] nvarchar(50) NOT NULL,
	[lineaembalaje_seleccionado] bit NOT NULL,
	[lineaembalaje_bloqueado] bit NOT NULL,
	[lineaembalaje_cantidad] decimal(18, 0) NOT NULL,
	[lineaembalaje_tipodoc] int NOT NULL,
	[lineaembalaje_doc_ser_ejer] nvarchar(50) NOT NULL,
	CONSTRAINT [PK_ERP_LINEAEMBALAJE] PRIMARY KEY ([lineaembalaje_id])
)
GO

CREATE TABLE [dbo].[ERP_LIQUIDACIONES_IVA] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Periodo] int NULL,
	[Ejercicio] int NULL,
	[Imp_Repercutido] decimal(18, 6) NULL,
	[Imp_Soportado] decimal(18, 6) NULL,
	[Saldo] decimal(18, 6) NULL,
	[reav_base_reav] decimal(18, 6) NULL,
	[reav_total_recibidas] decimal(18, 6) NULL,
	[reav_iva_intracom] decimal(18, 6) NULL,
	[reav_iva_general] decimal(18, 6) NULL,
	[reav_total_acreedores] decimal(18, 6) NULL,
	[reav_base_recibidas] decimal(18, 6) NULL,
	[reav_base_general] decimal(18, 6) NULL,
	[reav_base_acreedores] decimal(18, 6) NULL,
	[reav_base_intracom] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_LIQUIDACIONES_IVA] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_LOGERROR] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Fecha_Hora] datetime NULL,
	[Usuario] int NULL,
	[N_Usuario] nvarchar(250) NULL,
	[Error] nvarchar(max) NULL,
	[FuncionError] ntext NULL,
	[PilaError] ntext NULL,
	CONSTRAINT [PK_ERP_LOGERROR] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_LOG_ACCESO] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Id_usuario] int NULL,
	[Nombre] nvarchar(50) NULL,
	[tipo_acceso] nvarchar(50) NULL,
	[fecha_hora] datetime NULL,
	CONSTRAINT [PK_ERP_LOG_ACCESO] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_LOTE_INVENTARIO] (
	[id_lote_inventario] int IDENTITY(1,1) NOT NULL,
	[lote] nvarchar(100) NULL,
	[cantidad] decimal(18, 6) NULL,
	[fecha_caducidad] datetime NULL,
	[ubicacion] nvarchar(50) NULL,
	[cajas] int NULL,
	[linea_inventario_fk] int NULL,
	[id_entrada] int NULL,
	[fecha_entrada] datetime NULL,
	CONSTRAINT [PK_ERP_LOTE_INVENTARIO] PRIMARY KEY ([id_lote_inventario])
)
GO

CREATE TABLE [dbo].[ERP_MAESTRO_ABC] (
	[id_maestro_abc] int IDENTITY(1,1) NOT NULL,
	[fecha_creacion_abc] datetime NULL,
	[generado_abc] bit NULL,
	[fecha_generacion_abc] datetime NULL,
	[tipo_costo_abc] int NULL,
	[periodo_inicial_abc] datetime NULL,
	[periodo_final_abc] datetime NULL,
	[observaciones] nvarchar(500) NULL,
	[fecha_modificacion_abc] datetime NULL,
	[almacen_abc] nvarchar(50) NULL,
	[almacen_nombre] nvarchar(250) NULL,
	[Inmovilizado] bit NULL,
	CONSTRAINT [PK_ERP_MAESTRO_ABC] PRIMARY KEY ([id_maestro_abc])
)
GO

CREATE TABLE [dbo].[ERP_MAESTRO_REGLAS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Nombre_Regla] nvarchar(50) NULL,
	[recalcular_regla] bit NULL,
	[no_automatica] bit NULL,
	CONSTRAINT [PK_ERP_MAESTRO_REGLAS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_MAESTRO_SERVICIOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] nvarchar(50) NULL,
	[descripcion] nvarchar(250) NULL,
	[producto_fk] int NULL,
	[tipo_servicio_fk] int NULL,
	[subtipo_servicio_fk] int NULL,
	[precio] decimal(18, 6) NULL,
	[retencion_fk] int NULL,
	[producto_revision_fk] int NULL,
	[producto_retimbrado_fk] int NULL,
	[producto_recarga_fk] int NULL,
	[id_recordatorio] int NULL,
	[bono] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_MAESTRO_SERVICIOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_MARKETING] (
	[marketing_id] int IDENTITY(1,1) NOT NULL,
	[marketing_nombre] nvarchar(50) NULL,
	[marketing_medio] nvarchar(50) NULL,
	[marketing_url] nvarchar(50) NULL,
	[marketing_comentarios] nvarchar(50) NULL,
	[marketing_activo] bit NULL,
	[marketing_fModificacion] datetime NULL,
	[marketing_modUser_fk] int NULL,
	[marketing_fcreacion] datetime NULL,
	[marketing_propietario_fk] int NULL,
	CONSTRAINT [PK_ERP_MARKETING] PRIMARY KEY ([marketing_id])
)
GO

CREATE TABLE [dbo].[ERP_MATERIAL_EPI] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Descripcion] nvarchar(150) NULL,
	[cod_articulo] nvarchar(50) NULL,
	[desc_articulo] nvarchar(250) NULL,
	[cod_almacen] nvarchar(10) NULL,
	[desc_almacen] nvarchar(250) NULL,
	CONSTRAINT [PK_ERP_MATERIAL_EPI] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_MATERIAL_EPI_EMPLEADO] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[id_material_fk] int NULL,
	[Desc_Material] nvarchar(250) NULL,
	[id_mov] int NULL,
	[id_material_fecha_fk] int NULL,
	CONSTRAINT [PK_ERP_MATERIAL_EPI_EMPLEADO] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_MATERIAL_EPI_FECHA] (
	[id] int IDENTITY(1,1) NOT NULL,
	[decripcion] nvarchar(250) NULL,
	[fecha] datetime NULL,
	[id_empleado] int NULL,
	CONSTRAINT [PK_ERP_MATERIAL_EPI_FECHA] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_MEDIDA_DETALLE] (
	[medidadetalle_id] int IDENTITY(1,1) NOT NULL,
	[medidadetalle_descripcion] nvarchar(250) NULL,
	[medidadetalle_medidafk] int NULL,
	CONSTRAINT [PK_ERP_MEDIDA_DETALLE] PRIMARY KEY ([medidadetalle_id])
)
GO

CREATE TABLE [dbo].[ERP_MENU_INICIO_CAB] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Nombre] nvarchar(150) NULL,
	[orden] int NULL,
	[cod_usuario] int NULL,
	CONSTRAINT [PK_ERP_MENU_INICIO_CAB] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_MENU_INICIO_DET] (
	[id] int IDENTITY(1,1) NOT NULL,
	[idcab] int NULL,
	[texto1] nvarchar(50) NULL,
	[texto2] nvarchar(50) NULL,
	[carpeta_recurso] nvarchar(150) NULL,
	[nombre_recurso] nvarchar(150) NULL,
	[nombre_boton] nvarchar(150) NULL,
	[orden] int NULL,
	CONSTRAINT [PK_ERP_MENU_INICIO_DET] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_MENU_INICIO_EMP] (
	[id] int IDENTITY(1,1) NOT NULL,
	[cod_empleado] int NULL,
	[nombre_empleado] nvarchar(150) NULL,
	[activo] bit NULL,
	CONSTRAINT [PK_ERP_MENU_INICIO_EMP] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_MENU_LITE] (
	[id] int IDENTITY(1,1) NOT NULL,
	[opcion] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_MENU_LITE] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_MODULO] (
	[modulo_id] int NOT NULL,
	[modulo_Codigo] nvarchar(50) NOT NULL,
	[modulo_desc] text NULL,
	[modulo_titulo] nvarchar(100) NULL,
	[modulo_BaseImp] decimal(18, 2) NULL,
	[modulo_IVA] decimal(18, 2) NULL,
	[modulo_Importe] decimal(18, 2) NULL,
	[modulo_Observaciones] nvarchar(500) NULL,
	[modulo_total_material] decimal(18, 6) NOT NULL CONSTRAINT [DF_ERP_MODULO_modulo_total_material] DEFAULT ((0)),
	[modulo_total_inmaterial] decimal(18, 6) NOT NULL CONSTRAINT [DF_ERP_MODULO_modulo_total_inmaterial] DEFAULT ((0)),
	[modulo_PorcIVA] int NULL CONSTRAINT [DF_ERP_MODULO_modulo_PorcIVA] DEFAULT ((0)),
	[modulo_margen] decimal(18, 2) NULL CONSTRAINT [DF_ERP_MODULO_modulo_margen] DEFAULT ((0)),
	[modulo_precio] decimal(18, 2) NULL CONSTRAINT [DF_ERP_MODULO_modulo_precio] DEFAULT ((0)),
	CONSTRAINT [PK_ERP_MODULO] PRIMARY KEY ([modulo_id])
)
GO

CREATE TABLE [dbo].[ERP_MODULO_LINEAS] (
	[modLinea_id] int IDENTITY(1,1) NOT NULL,
	[modLinea_modulo_fk] int NULL,
	[modLinea_CodArt] nvarchar(50) NULL,
	[modLinea_Descripcion] nvarchar(250) NULL,
	[modLinea_Cantidad] decimal(18, 6) NULL,
	[modLinea_CodAlmacen] nvarchar(50) NULL,
	[modLinea_Precio] decimal(18, 6) NULL,
	[modLinea_PorcIVA] decimal(18, 6) NULL,
	[modLinea_Total] decimal(18, 2) NULL,
	[modLinea_AlmacenNombre] nvarchar(500) NULL,
	[modLinea_orden] decimal(18, 6) NULL,
	[modLinea_ProdcodFamilia] nvarchar(150) NULL,
	[modLinea_ProdFamiliaDescripcion] nvarchar(500) NULL,
	[modLinea_TipoProducto] nvarchar(50) NULL,
	[modLinea_Costo] decimal(18, 6) NULL CONSTRAINT [DF_ERP_MODULO_LINEAS_modLinea_Costo] DEFAULT ((0)),
	[modLinea_CuotaIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_MODULO_LINEAS_modLinea_CuotaIva] DEFAULT ((0)),
	[modLinea_CuotaIvaTotal] decimal(18, 5) NULL CONSTRAINT [DF_ERP_MODULO_LINEAS_modLinea_CuotaIvaTotal] DEFAULT ((0)),
	[modLinea_PrecioIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_MODULO_LINEAS_modLinea_PrecioIva] DEFAULT ((0)),
	[modLinea_TotalIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_MODULO_LINEAS_modLinea_TotalIva] DEFAULT ((0)),
	CONSTRAINT [PK_ERP_MODULO_LINEAS] PRIMARY KEY ([modLinea_id])
)
GO

CREATE TABLE [dbo].[ERP_MOVIMIENTO] (
	[movimiento_id] int IDENTITY(1,1) NOT NULL,
	[movimiento_codigoProducto] nvarchar(50) NULL,
	[movimiento_atributo1] nvarchar(50) NULL,
	[movimiento_atributo2] nvarchar(50) NULL,
	[movimiento_caracteristica1] nvarchar(50) NULL,
	[movimiento_caracteristica2] nvarchar(50) NULL,
	[movimiento_loteProducto] nvarchar(50) NULL,
	[movimiento_codProveedor] nvarchar(50) NULL,
	[movimiento_codAlmacen] nvarchar(50) NULL,
	[movimiento_periodo] nvarchar(50) NULL,
	[movimiento_ejercicio] nvarchar(50) NULL,
	[movimiento_unidadEntrada] decimal(18, 6) NULL,
	[movimiento_precioCosteEntrada] decimal(18, 6) NULL,
	[movimiento_importeEntrada] decimal(18, 6) NULL,
	[movimiento_fechaEntrada] datetime NULL,
	[movimiento_unidadSalida] decimal(18, 6) NULL,
	[movimiento_precioVenta] decimal(18, 6) NULL,
	[movimiento_precioCosteSalida] decimal(18, 6) NULL,
	[movimiento_importeSalida] decimal(18, 6) NULL,
	[movimiento_fechaSalida] datetime NULL,
	[movimiento_tipo] int NOT NULL,
	[movimiento_estado_fk] int NOT NULL,
	[movimiento_documento] nvarchar(50) NULL,
	[movimiento_serie] nvarchar(50) NULL,
	[movimiento_destino] nvarchar(200) NULL,
	[movimiento_origen] nvarchar(50) NULL,
	[movimiento_comentario] ntext NULL,
	[movimiento_UnidadStock] decimal(18, 6) NULL,
	[movimiento_RowVersion] timestamp NOT NULL,
	[movimiento_merma] bit NULL CONSTRAINT [DF_ERP_MOVIMIENTO_movimiento_merma] DEFAULT ((0)),
	[movimiento_tipoMovimiento] nchar(1) NULL,
	[movimiento_usuario] int NULL,
	[movimiento_peticion_fk] int NULL,
	[movimiento_cancela_entrada] bit NULL,
	CONSTRAINT [PK_ERP_MOVIMIENTO] PRIMARY KEY ([movimiento_id])
)
GO

CREATE TABLE [dbo].[ERP_MOVIMIENTOS_COMPONENTES] (
	[movimientos_componentes_idLinea] int IDENTITY(1,1) NOT NULL,
	[movimientos_componentes_linea_alb] int NULL,
	[movimientos_componentes_id_mov] int NULL,
	[movimientos_componentes_tipo] int NULL,
	[movimientos_componentes_codarticulo] nvarchar(50) NULL,
	[movimientos_componentes_descripcion] nvarchar(500) NULL,
	[movimientos_componentes_cantidad] decimal(18, 6) NULL,
	[movimientos_componentes_precio] decimal(18, 6) NULL,
	[movimientos_componentes_tarifa] nvarchar(50) NULL,
	[movimientos_componentes_id_hijo] int NULL,
	[movimientos_componentes_id_doc] int NULL,
	[movimientos_componentes_almacen] nvarchar(50) NULL,
	[movimientos_componentes_codemp] int NULL,
	[movimientos_componentes_tipo_mano] int NULL,
	[movimientos_componentes_unidad] int NULL,
	[movimientos_componentes_costo] decimal(18, 6) NULL,
	[movimientos_componentes_costo_medio] decimal(18, 6) NULL,
	[movimientos_componentes_cantidad_actual] decimal(18, 6) NULL,
	[movimientos_componentes_cantidad_presup] decimal(18, 6) NULL,
	[movimientos_componentes_cantidad_rectificada] decimal(18, 6) NULL,
	[movimientos_componentes_rectificada] bit NULL,
	[movimientos_componentes_referencia_presto] nvarchar(50) NULL,
	[movimientos_componentes_depart_gasto] int NULL,
	[movimientos_componentes_orden] int NULL,
	CONSTRAINT [PK_ERP_MOVIMIENTOS_COMPONENTES] PRIMARY KEY ([movimientos_componentes_idLinea])
)
GO

CREATE TABLE [dbo].[ERP_MOVIMIENTOS_EXTINTORES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[tipo] int NULL,
	[cliente_fk] int NULL,
	[obra_fk] int NULL,
	[comentarios] text NULL,
	[fecha_movimiento] datetime NULL,
	[contrato_fk] int NULL,
	[codalmacen] nvarchar(50) NULL,
	[Pendiente] bit NULL,
	CONSTRAINT [PK_ERP_MOVIMIENTOS_EXTINTORES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_MOVIMIENTO_CAJA] (
	[movCaja_id] int IDENTITY(1,1) NOT NULL,
	[movCaja_caja_fk] int NULL,
	[movCaja_CodCajero] nvarchar(50) NULL,
	[movCaja_tipo] int NULL,
	[movCaja_observacion] ntext NULL,
	[movCaja_fpago_fk] int NULL,
	[movCaja_arqueo] bit NULL,
	[movCaja_cantidad] decimal(18, 2) NULL CONSTRAINT [DF_ERP_MOVIMIENTO_CAJA_movCaja_cantidad] DEFAULT ((0)),
	[movCaja_fCreacion] datetime NULL,
	[movCaja_ejercicio] nvarchar(50) NULL,
	[movCaja_Fecha] nvarchar(50) NULL,
	[movCaja_hora] nvarchar(50) NULL,
	[movCaja_detalleCaja_fk] int NULL,
	[movCaja_cantidadEntregada] decimal(18, 2) NULL,
	[movCaja_cantidadCambio] decimal(18, 2) NULL,
	[movCaja_CodCliente] nvarchar(50) NULL,
	[movCaja_Doc] nvarchar(50) NULL,
	[movCaja_TipoDoc] int NULL,
	[Ceconta_Contab] bit NULL,
	[movCaja_CodProveedor] nvarchar(50) NULL,
	[movCaja_DocPresu] nvarchar(50) NULL,
	[movCaja_ClaveCobro] nvarchar(1) NULL,
	[movCaja_Empleado] int NULL,
	[movCaja_CajaOperacion] int NULL,
	[movCaja_Banco] int NULL,
	[movCaja_IdRecibo] int NULL,
	[movcaja_IdFacturaOtroClt] int NULL,
	[movcaja_idnomina] int NULL,
	[movcaja_es_anticipo] bit NULL,
	[movcaja_abonado] bit NULL CONSTRAINT [DF_ERP_MOVIMIENTO_CAJA_movcaja_abonado] DEFAULT ((0)),
	[movcaja_Banco_Orig] int NULL,
	[movcaja_id_impuesto] int NULL,
	[movCaja_idReciboPago] int NULL,
	[movCaja_idAgrupa] int NULL,
	[movCaja_vencimientofk] int NULL,
	[movCaja_id_ped] int NULL,
	[movcaja_id_pre] int NULL,
	[movcaja_rectifica_prov] int NULL,
	[movcaja_id_contrato] int NULL,
	[movcaja_acuenta_tactil] bit NULL,
	CONSTRAINT [PK_ERP_MOVIMIENTO_CAJA] PRIMARY KEY ([movCaja_id])
)
GO

CREATE TABLE [dbo].[ERP_MOVIMIENTO_SERIE] (
	[seriemovimiento_id] int IDENTITY(1,1) NOT NULL,
	[seriemovimiento_num] nvarchar(max) NULL,
	[seriemovimiento_numser] nvarchar(50) NULL,
	[seriemovimiento_mov_fk] int NULL,
	CONSTRAINT [PK_ERP_MOVIMIENTO_SERIE] PRIMARY KEY ([seriemovimiento_id])
)
GO

CREATE TABLE [dbo].[ERP_MULTI_DEPART_RECIBIDAS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_factura_fk] int NULL,
	[id_departamento] int NULL,
	[cod_depart] nvarchar(50) NULL,
	[nom_depart] nvarchar(100) NULL,
	[importe] numeric(18, 6) NULL,
	CONSTRAINT [PK_ERP_MULTI_DEPART_RECIBIDAS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_NOMINA] (
	[id_nomina] int IDENTITY(1,1) NOT NULL,
	[num_afiliacion_sstrab] nvarchar(50) NULL,
	[num_afiliacion_ssemp_fk] int NULL,
	[empleado_nomina_fk] int NULL,
	[empleado_realiza_fk] int NULL,
	[empleado_modifica_fk] int NULL,
	[tipo_movimiento] int NULL,
	[forma_pago] int NULL,
	[banco_emp_fk] int NULL,
	[liquido_a_pagar] decimal(18, 6) NULL,
	[anticipos] decimal(18, 6) NULL,
	[retribucion_irpf_emp] decimal(18, 6) NULL,
	[ss_empleado] decimal(18, 6) NULL,
	[ss_cargo_empresa] decimal(18, 6) NULL,
	[coste_empresa] decimal(18, 6) NULL,
	[retribucion_bruta] decimal(18, 6) NULL,
	[fecha_nomina] datetime NULL,
	[observaciones] nvarchar(250) NULL,
	[contabilizado] bit NULL,
	[categoria] nvarchar(50) NULL,
	[domicilio] nvarchar(500) NULL,
	[indennizacion] decimal(18, 2) NULL,
	[id_departamento] int NULL,
	[embargos] decimal(18, 2) NULL,
	[ss_autonomo] decimal(18, 6) NULL,
	[id_obra] int NULL,
	[id_apartado] int NULL,
	[bruto_dpto] int NULL,
	[inden_dpto] int NULL,
	[ss_dpto] int NULL,
	[serie] nvarchar(50) NULL,
	[especie1] decimal(18, 2) NULL,
	[especie2] decimal(18, 2) NULL,
	CONSTRAINT [PK_ERP_NOMINA] PRIMARY KEY ([id_nomina])
)
GO

CREATE TABLE [dbo].[ERP_NOMINA_DEPARTAMENTOS] (
	[nomina_depart_id] int IDENTITY(1,1) NOT NULL,
	[nomina_fk] int NULL,
	[departamento] int NULL,
	[dep_bruto] int NULL,
	[dep_ss] int NULL,
	[dep_inden] int NULL,
	[porcentaje] decimal(18, 2) NULL,
	[unidad_negocio] int NULL,
	[nombre_negocio] nvarchar(250) NULL,
	CONSTRAINT [PK_ERP_NOMINA_DEPARTAMENTOS] PRIMARY KEY ([nomina_depart_id])
)
GO

CREATE TABLE [dbo].[ERP_NOTIFICACIONES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[titulo] nchar(50) NULL,
	[texto] nchar(50) NULL,
	[textoDeNotificacion] nchar(50) NULL,
	[fecha] datetime NULL,
	CONSTRAINT [PK_ERP_NOTIFICACIONES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_OPCIONES_CONTENIDAS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Nombre] nvarchar(150) NULL,
	[Descripcion] nvarchar(500) NULL,
	[Coincide] bit NULL,
	[Contiene] nvarchar(max) NULL,
	CONSTRAINT [PK_ERP_OPCIONES_CONTENIDAS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_ESTADO_OBRA] (
	[estObra_id] int IDENTITY(1,1) NOT NULL,
	[estObra_descripcion] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_ESTADO_OBRA] PRIMARY KEY ([estObra_id])
)
GO

CREATE TABLE [dbo].[ERP_UNIDAD_MEDIDA] (
	[medida_id] int IDENTITY(1,1) NOT NULL,
	[medida_codigo] nvarchar(50) NULL,
	[medida_descripcion] nvarchar(150) NULL,
	[medida_pieza_completa] bit NULL,
	CONSTRAINT [PK_ERP_UNIDAD_MEDIDA] PRIMARY KEY ([medida_id])
)
GO

CREATE TABLE [dbo].[ERP_HOJAS_INSTALACION_ANOTACIONES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[hoja_instalacion_fk] int NULL,
	[fecha] datetime NULL,
	[anotacion] ntext NULL,
	CONSTRAINT [PK_ERP_HOJAS_INSTALACION_ANOTACIONES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_OPCIONES_BOTONES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_usuario] int NULL,
	[formulario] nvarchar(250) NULL,
	[nombre_boton] nvarchar(250) NULL,
	[habilitado] bit NULL,
	CONSTRAINT [PK_ERP_OPCIONES_BOTONES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_PLANTILLA_IMP_EXP_CAB] (
	[id] int IDENTITY(1,1) NOT NULL,
	[descripcion] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_PLANTILLA_IMP_EXP_CAB] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_PREGUNTAS_FRECUENTES] (
	[id] int IDENTITY(1,1) NOT NULL,
	CONSTRAINT [PK_ERP_PREGUNTAS_FRECUENTES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_PLANTILLAS_MAIL_EMPLEADOS] (
	[id_plantilla_emp] int IDENTITY(1,1) NOT NULL,
	[emp_fk] int NULL,
	[plantilla_fk] int NULL,
	CONSTRAINT [PK_ERP_PLANTILLAS_MAIL_EMPLEADOS] PRIMARY KEY ([id_plantilla_emp])
)
GO

CREATE TABLE [dbo].[ERP_OBRAS] (
	[obra_id] int IDENTITY(1,1) NOT NULL,
	[obra_Codigo] int NULL,
	[obra_ejercicio] nvarchar(50) NULL,
	[obra_nombre] nvarchar(250) NULL,
	[obra_descripcion] text NULL,
	[obra_codCliente] nvarchar(50) NULL,
	[obra_fechaCreacion] datetime NULL,
	[obra_codUsuario] nvarchar(50) NULL,
	[obra_cligrupo_fk] nvarchar(50) NULL,
	[obra_clinombre] nvarchar(250) NULL,
	[obra_clirazonSocial] nvarchar(500) NULL,
	[obra_clitipoIdentificacion_fk] int NULL,
	[obra_cliidentificacionFiscal] nvarchar(50) NULL,
	[obra_clitipoCalleEnv] int NULL,
	[obra_clicalleEnv] nvarchar(250) NULL,
	[obra_clilocalidadEnv] nvarchar(50) NULL,
	[obra_cliprovEnvio] nvarchar(50) NULL,
	[obra_clipaisEnvio] int NULL,
	[obra_clicalleFact] nvarchar(250) NULL,
	[obra_clilocalidadFact] nvarchar(max) NULL,
	[obra_cliprovinciaFact] nvarchar(50) NULL,
	[obra_clipaisFact] int NULL,
	[obra_clicodPostalEnvio] nvarchar(50) NULL,
	[obra_clicodPostalFact] nvarchar(50) NULL,
	[obra_clitelefono] nvarchar(50) NULL,
	[obra_clitipoCalleFact] int NULL,
	[obra_clioLocalidadEnv] nvarchar(50) NULL,
	[obra_clioLocalidadFact] nvarchar(50) NULL,
	[obra_cligrupoIva] nvarchar(50) NULL,
	[obra_clicondicionPago_fk] nvarchar(50) NULL,
	[obra_clibancoCodigo] nvarchar(50) NULL,
	[obra_clibancoOficina] nvarchar(50) NULL,
	[obra_clibancoDC] nvarchar(50) NULL,
	[obra_clibancoCuenta] nvarchar(50) NULL,
	[obra_cliaplicaRE] bit NULL,
	[obra_clitelefonoFact] nvarchar(50) NULL,
	[obra_estado] int NULL,
	[obra_fechainicio] datetime NULL,
	[obra_fechaprevistafin] datetime NULL,
	[obra_fechafin] datetime NULL,
	[obra_unidades] int NULL,
	[obra_act_stock_paso_doc] bit NULL,
	[obra_act_stock_cargo] bit NULL,
	[obra_facturar_material] bit NULL,
	[obra_facturar_maquinaria] bit NULL,
	[obra_facturar_manoObra] bit NULL,
	[obra_facturar_gasto] bit NULL,
	[obra_tipo_precio_material_fac] nvarchar(5) NULL,
	[obra_tipo_precio_material_noFac] nvarchar(5) NULL,
	[obra_tipo_precio_manoObra_fac] nvarchar(5) NULL,
	[obra_tipo_precio_manoObra_noFac] nvarchar(5) NULL,
	[obra_tipo_precio_maquinaria_fac] nvarchar(5) NULL,
	[obra_tipo_precio_maquinaria_noFac] nvarchar(5) NULL,
	[obra_tipo_acumular_cargo] nvarchar(5) NULL,
	[obra_tipo_acumular_precio] nvarchar(5) NULL,
	[obra_fecha_prevista_inicio] datetime NULL,
	[obra_fecha_adjudicacion] datetime NULL,
	[obra_duracion_prevista] decimal(18, 2) NULL,
	[obra_duracion_real] decimal(18, 2) NULL,
	[obra_total_materiales_previsto] decimal(18, 6) NULL,
	[obra_total_materiales_realizado] decimal(18, 6) NULL,
	[obra_total_mano_obra_previsto] decimal(18, 6) NULL,
	[obra_total_mano_obra_realizado] decimal(18, 6) NULL,
	[obra_total_gasto_previsto] decimal(18, 6) NULL,
	[obra_total_gasto_realizado] decimal(18, 6) NULL,
	[obra_total_maquinaria_previsto] decimal(18, 6) NULL,
	[obra_total_maquinaria_realizado] decimal(18, 6) NULL,
	[res_tecnico_fk] int NULL,
	[res_comercial_fk] int NULL,
	[obra_numero] int NULL,
	[obra_facturar_tercero] bit NULL,
	[obra_tipo_precio_tercero_fac] nvarchar(5) NULL,
	[obra_tipo_precio_tercero_noFac] nvarchar(5) NULL,
	[obra_total_tercero_previsto] decimal(18, 6) NULL,
	[obra_total_tercero_realizado] decimal(18, 6) NULL,
	[obra_tipo_contrato_fk] int NULL,
	[obra_crea_servicio] bit NULL,
	[obra_servicio_especial] bit NULL,
	[obra_precio_contrato] decimal(18, 6) NULL,
	[obra_estado_fk] int NULL,
	[obra_iddepartamento] int NULL,
	[obra_tipo_desglose] bit NULL,
	[obra_control_depar] bit NULL,
	[obra_fecha_certificacion] datetime NULL,
	[obra_porc_garantia] decimal(18, 2) NULL,
	[obra_forma_pago_garantia] int NULL,
	[obra_clasifica_cargos] bit NULL,
	[obra_clasificacion_fk] int NULL,
	[obra_prefijo_env] nvarchar(250) NULL,
	[obra_prefijo_fac] nvarchar(250) NULL,
	[obra_sin_iva] bit NULL,
	[obra_planning_automatico] bit NULL,
	[obra_trabajadores_montaje] decimal(18, 6) NULL,
	[obra_tipo_obra] int NULL,
	[obra_negocio_fk] int NULL,
	[obra_precio_hora] decimal(18, 6) NULL,
	[obra_precio_desplazamiento] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_OBRAS] PRIMARY KEY ([obra_id])
)
GO

CREATE TABLE [dbo].[ERP_OBRAS_DETALLE] (
	[obraDet_id] int IDENTITY(1,1) NOT NULL,
	[obraDet_doc] nvarchar(50) NOT NULL,
	[obraDet_fecha] datetime NOT NULL,
	[obraDet_idobra_fk] int NOT NULL,
	[obraDet_tipoDoc] nvarchar(1) NULL,
	[obraDet_idElto] int NULL,
	CONSTRAINT [PK_ERP_OBRAS_DETALLE] PRIMARY KEY ([obraDet_id])
)
GO

CREATE TABLE [dbo].[ERP_OBRAS_FASE] (
	[obraFase_id] int IDENTITY(1,1) NOT NULL,
	[obraFase_obra_fk] int NULL,
	[obraFase_descripcion] nvarchar(500) NULL,
	[obraFase_ruta] text NULL,
	[obraFase_realizada] bit NULL,
	[obraFase_fecha] datetime NULL,
	[obraFase_codigo] int NULL,
	[obraFas_requiereadj] bit NOT NULL CONSTRAINT [DF_ERP_OBRAS_FASE_obraFas_requiereadj] DEFAULT ((0)),
	[obraFase_comentario] nvarchar(250) NULL CONSTRAINT [DF_ERP_OBRAS_FASE_obraFase_comentario] DEFAULT (''),
	[obraFase_dependiente_fk] int NULL,
	[obraFase_total_materiales_previsto] decimal(18, 6) NULL,
	[obraFase_total_materiales_realizado] decimal(18, 6) NULL,
	[obraFase_total_mano_obra_previsto] decimal(18, 6) NULL,
	[obraFase_total_mano_obra_realizado] decimal(18, 6) NULL,
	[obraFase_total_gasto_previsto] decimal(18, 6) NULL,
	[obraFase_total_gasto_realizado] decimal(18, 6) NULL,
	[obraFase_total_maquinaria_previsto] decimal(18, 6) NULL,
	[obraFase_total_maquinaria_realizado] decimal(18, 6) NULL,
	[obraFase_total_tercero_previsto] decimal(18, 6) NULL,
	[obraFase_total_tercero_realizado] decimal(18, 6) NULL,
	[obraFase_departamento] int NULL,
	[obrafase_precio_no_aplica] bit NULL CONSTRAINT [DF_ERP_OBRAS_FASE_obrafase_precio_no_aplica] DEFAULT ((0)),
	[obraFase_seguimiento] nvarchar(250) NULL,
	CONSTRAINT [PK_ERP_OBRAS_FASE] PRIMARY KEY ([obraFase_id])
)
GO

CREATE TABLE [dbo].[ERP_OBR_CARGOS_GASTOS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Cliente] int NOT NULL,
	[Obra] int NULL,
	[Fase] int NULL,
	[Codigo] int NULL,
	[Nombre] nvarchar(250) NULL,
	[Comentario] nvarchar(250) NULL,
	[Fecha] datetime NULL,
	[Cantidad] decimal(18, 6) NULL,
	[Precio] decimal(18, 6) NULL,
	[Estado] nvarchar(1) NULL,
	[Aviso] int NULL,
	[Costo] decimal(18, 6) NULL,
	[Tipo_Doc] nvarchar(1) NULL,
	[Centro] nvarchar(20) NULL,
	[Numero] int NULL,
	[Ejercicio] int NULL,
	[Facturar] bit NULL,
	[Facturado] bit NULL,
	[parte_id] int NULL,
	[factura_prov_fk] int NULL,
	[departamento_fk] int NULL,
	[cod_departamento] nvarchar(15) NULL,
	[ClasificaCargofk] int NULL,
	[empleado_fk] int NULL,
	[Linea] int NULL,
	CONSTRAINT [PK_ERP_OBR_CARGOS_GASTOS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_OBR_CARGOS_MANO_OBRA] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Cliente] int NOT NULL,
	[Obra] int NULL,
	[Fase] int NULL,
	[Cod_Emp] int NULL,
	[Nombre] nvarchar(500) NULL,
	[Comentario] nvarchar(500) NULL,
	[Fecha] datetime NULL,
	[Cantidad] decimal(18, 6) NULL,
	[Precio] decimal(18, 6) NULL,
	[Unidad] int NULL,
	[Estado] nvarchar(1) NULL,
	[Aviso] int NULL,
	[Costo] decimal(18, 6) NULL,
	[Tipo_Doc] nvarchar(1) NULL,
	[Cento] nvarchar(20) NULL,
	[Numero] int NULL,
	[Ejercicio] int NULL,
	[Facturar] bit NULL,
	[Kms] int NULL,
	[Tipo_Cargo] int NULL,
	[Facturado] bit NULL,
	[parte_id] int NULL,
	[cuadre_virtual] bit NULL CONSTRAINT [DF_ERP_OBR_CARGOS_MANO_OBRA_cuadre_virtual] DEFAULT ((0)),
	[departamento_fk] int NULL,
	[cod_departamento] nvarchar(15) NULL,
	[ClasificaCargofk] int NULL,
	[nomina_fk] int NULL,
	[valores_horas_fk] int NULL,
	[empleado_fk] int NULL,
	[Linea] int NULL,
	CONSTRAINT [PK_ERP_OBR_CARGOS_MANO_OBRA] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_OBR_CARGOS_MAQUINARIA] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Cliente] int NOT NULL,
	[Obra] int NULL,
	[Fase] int NULL,
	[Codigo] int NULL,
	[Nombre] nvarchar(250) NULL,
	[Comentario] nvarchar(250) NULL,
	[Fecha] datetime NULL,
	[Cantidad] decimal(18, 6) NULL,
	[Precio] decimal(18, 6) NULL,
	[Unidad] int NULL,
	[Estado] nvarchar(1) NULL,
	[Aviso] int NULL,
	[Costo] decimal(18, 6) NULL,
	[Tipo_Doc] nvarchar(1) NULL,
	[Centro] nvarchar(20) NULL,
	[Numero] int NULL,
	[Ejercicio] int NULL,
	[Facturar] bit NULL,
	[Tipo_Cargo] int NULL,
	[Facturado] bit NULL,
	[parte_id] int NULL,
	[departamento_fk] int NULL,
	[cod_departamento] nvarchar(15) NULL,
	[ClasificaCargofk] int NULL,
	[empleado_fk] int NULL,
	[Linea] int NULL,
	CONSTRAINT [PK_ERP_OBR_CARGOS_MAQUINARIA] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_OBR_CARGOS_MATERIALES] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Cliente] int NOT NULL,
	[Obra] int NULL,
	[Fase] int NULL,
	[Codigo_Art] nvarchar(50) NULL,
	[Descripcion] nvarchar(500) NULL,
	[Comentario] nvarchar(250) NULL,
	[Cantidad] decimal(18, 6) NULL,
	[Precio] decimal(18, 6) NULL,
	[Fecha] datetime NULL,
	[Almacen] nvarchar(15) NULL,
	[Estado] nvarchar(1) NULL,
	[Parte_Aviso] int NULL,
	[Precio_Costo] decimal(18, 6) NULL,
	[Tipo_Documento] nvarchar(1) NULL,
	[Serie_Doc] nvarchar(15) NULL,
	[Num_Doc] int NULL,
	[Ejer_Doc] int NULL,
	[Cod_Proveedor] int NULL,
	[Facturar] bit NULL,
	[Tipo_Pedido] nvarchar(1) NULL,
	[Centro_Pedido] nvarchar(1) NULL,
	[Numero_Pedido] int NULL,
	[Ejercicio_Pedido] int NULL,
	[C_Stock] nvarchar(1) NULL,
	[Tipo_Car] nvarchar(1) NULL,
	[idMov] int NULL,
	[Facturado] bit NULL,
	[parte_id] int NULL,
	[es_desglose] bit NULL,
	[departamento_fk] int NULL,
	[cod_departamento] nvarchar(15) NULL,
	[id_alb_prov] int NULL,
	[documento_alb] nvarchar(50) NULL,
	[id_padre_tasa] int NULL,
	[ClasificaCargofk] int NULL,
	[precio_costo_medio] decimal(18, 6) NULL,
	[fabricado] bit NULL,
	[presup_linea_fk] int NULL,
	[departamento_desglose] int NULL,
	[empleado_fk] int NULL,
	[Linea_Doc] int NULL,
	CONSTRAINT [PK_ERP_OBR_CARGOS_MATERIALES] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_OBR_CARGOS_TERCERO] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Cliente] int NULL,
	[Obra] int NULL,
	[Fase] int NULL,
	[Cod_Dis] int NULL,
	[Nombre] nvarchar(250) NULL,
	[Comentario] nvarchar(250) NULL,
	[Fecha] datetime NULL,
	[Cantidad] decimal(18, 6) NULL,
	[Precio] decimal(18, 6) NULL,
	[Unidad] int NULL,
	[Estado] nvarchar(1) NULL,
	[Aviso] int NULL,
	[Costo] decimal(18, 6) NULL,
	[Tipo_Doc] nvarchar(1) NULL,
	[Centro] nvarchar(20) NULL,
	[Numero] int NULL,
	[Ejercicio] int NULL,
	[Facturar] bit NULL,
	[Tipo_Cargo] int NULL,
	[Facturado] bit NULL,
	[parte_id] int NULL,
	[departamento_fk] int NULL,
	[cod_departamento] nvarchar(15) NULL,
	[ClasificaCargofk] int NULL,
	[factura_prov_fk] int NULL,
	[empleado_fk] int NULL,
	[Linea] int NULL,
	CONSTRAINT [PK_ERP_OBR_CARGOS_TERCERO] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_OBR_MAESTRO_EMPLEADOS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Codigo] int NOT NULL,
	[Nombre] nvarchar(250) NULL,
	[Categoria] nvarchar(250) NULL,
	[Domicilio] nvarchar(250) NULL,
	[Poblacion] nvarchar(250) NULL,
	[Provincia] nvarchar(250) NULL,
	[Fecha] datetime NULL,
	[DNI] nvarchar(20) NULL,
	[Telefono] nvarchar(20) NULL,
	[Unidad] nchar(20) NULL,
	[Cuenta] nvarchar(50) NULL,
	[Cod_Prv] nvarchar(50) NULL,
	[Cod_Pbl] nvarchar(50) NULL,
	[Valor_0] decimal(18, 6) NULL,
	[Valor_1] decimal(18, 6) NULL,
	[Valor_2] decimal(18, 6) NULL,
	[Valor_3] decimal(18, 6) NULL,
	[Valor_4] decimal(18, 6) NULL,
	[Valor_5] decimal(18, 6) NULL,
	[Valor_6] decimal(18, 6) NULL,
	[Valor_7] decimal(18, 6) NULL,
	[Valor_8] decimal(18, 6) NULL,
	[Valor_9] decimal(18, 6) NULL,
	[Tot_U0] decimal(18, 6) NULL,
	[Tot_U1] decimal(18, 6) NULL,
	[Tot_U2] decimal(18, 6) NULL,
	[Tot_U3] decimal(18, 6) NULL,
	[Tot_U4] decimal(18, 6) NULL,
	[Tot_U5] decimal(18, 6) NULL,
	[Tot_U6] decimal(18, 6) NULL,
	[Tot_U7] decimal(18, 6) NULL,
	[Tot_U8] decimal(18, 6) NULL,
	[Tot_U9] decimal(18, 6) NULL,
	[Tot_V0] decimal(18, 6) NULL,
	[Tot_V1] decimal(18, 6) NULL,
	[Tot_V2] decimal(18, 6) NULL,
	[Tot_V3] decimal(18, 6) NULL,
	[Tot_V4] decimal(18, 6) NULL,
	[Tot_V5] decimal(18, 6) NULL,
	[Tot_V6] decimal(18, 6) NULL,
	[Tot_V7] decimal(18, 6) NULL,
	[Tot_V8] decimal(18, 6) NULL,
	[Tot_V9] decimal(18, 6) NULL,
	[Costo_0] decimal(18, 6) NULL,
	[Costo_1] decimal(18, 6) NULL,
	[Costo_2] decimal(18, 6) NULL,
	[Costo_3] decimal(18, 6) NULL,
	[Costo_4] decimal(18, 6) NULL,
	[Costo_5] decimal(18, 6) NULL,
	[Costo_6] decimal(18, 6) NULL,
	[Costo_7] decimal(18, 6) NULL,
	[Costo_8] decimal(18, 6) NULL,
	[Costo_9] decimal(18, 6) NULL,
	[Nota] nvarchar(250) NULL,
	[dependiente_fk] int NULL,
	[Emp_Es_Dependiente] bit NULL,
	[Emp_Es_Usuario] bit NULL,
	[codigo_contable] nvarchar(50) NULL,
	[login_agenda] nvarchar(20) NULL,
	[pass_agenda] nvarchar(20) NULL,
	[email_personal] nvarchar(150) NULL,
	[email_empresa] nvarchar(150) NULL,
	[num_afiliacion_ss] nvarchar(50) NULL,
	[num_afiliacion_ss_empresa_fk] int NULL,
	[departamento_fk] int NULL,
	[num_horas_reales] int NULL,
	[num_horas_totales] decimal(18, 2) NULL,
	[fecha_baja_contrato] datetime NULL,
	[formapago_fk] int NULL,
	[tipo_movimiento_fk] int NULL,
	[email_copia] nvarchar(150) NULL,
	[obra_fk] int NULL,
	[apartado_fk] int NULL,
	[es_supervisor] bit NULL,
	[alertas_inicio] bit NULL,
	[alerta_bajo_minimo] bit NULL,
	[alerta_avisos] bit NULL,
	[defecto_alerta] int NULL,
	[bruto_dpto] int NULL,
	[inden_dpto] int NULL,
	[ss_dpto] int NULL,
	[Valor_10] decimal(18, 6) NULL,
	[Valor_11] numeric(18, 6) NULL,
	[Costo_10] decimal(18, 6) NULL,
	[Costo_11] decimal(18, 6) NULL,
	[Tot_V10] decimal(18, 6) NULL,
	[Tot_U10] decimal(18, 6) NULL,
	[Tot_V11] decimal(18, 6) NULL,
	[Tot_U11] decimal(18, 6) NULL,
	[password_correo] nvarchar(150) NULL,
	[demonio_asincrono] bit NULL,
	[demonio_centralita] bit NULL,
	[extintores_total_usuario] bit NULL,
	[cod_almacen] nvarchar(50) NULL,
	[cod_area] int NULL,
	[turno] int NULL,
	[dispositivo_firma] int NULL,
	[email_secundario] nvarchar(150) NULL,
	[passemail_secundario] nvarchar(150) NULL,
	[desactiva_app] bit NULL,
	[es_responsable_area_trabajo] bit NULL,
	[demonio_chat] bit NULL,
	[pin_movil] int NULL,
	[control_horario_movil] bit NULL,
	[uid_tarjeta_nfc] nvarchar(50) NULL,
	[cod_localidad] nvarchar(50) NULL,
	[alerta_notificacion] bit NULL,
	[alerta_time] int NULL,
	CONSTRAINT [PK_ERP_OBR_MAESTRO_EMPLEADOS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_OBR_MAESTRO_GASTOS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Codigo] int NOT NULL,
	[Nobmre] nvarchar(50) NULL,
	[Total] decimal(18, 6) NULL,
	[es_desplazamiento] bit NULL,
	CONSTRAINT [PK_ERP_OBR_MAESTRO_GASTOS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_OBR_MAESTRO_MAQUINARIA] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Codigo] int NOT NULL,
	[Nombre] nvarchar(150) NULL,
	[Unidad] nvarchar(50) NULL,
	[Valor_0] decimal(18, 6) NULL,
	[Valor_1] decimal(18, 6) NULL,
	[Valor_2] decimal(18, 6) NULL,
	[Tot_U0] decimal(18, 6) NULL,
	[Tot_U1] decimal(18, 6) NULL,
	[Tot_U2] decimal(18, 6) NULL,
	[Tot_V0] decimal(18, 6) NULL,
	[Tot_V1] decimal(18, 6) NULL,
	[Tot_V2] decimal(18, 6) NULL,
	[Costo_0] decimal(18, 6) NULL,
	[Costo_1] decimal(18, 6) NULL,
	[Costo_2] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_OBR_MAESTRO_MAQUINARIA] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_OFERTAS] (
	[oferta_id] int IDENTITY(1,1) NOT NULL,
	[oferta_codVenta] nvarchar(50) NULL CONSTRAINT [DF_ERP_OFERTAS_oferta_codVenta] DEFAULT (''),
	[oferta_cantVenta] decimal(18, 6) NULL CONSTRAINT [DF_ERP_OFERTAS_oferta_cantVenta] DEFAULT ((0)),
	[oferta_codRegalo] nvarchar(50) NULL CONSTRAINT [DF_ERP_OFERTAS_oferta_codRegalo] DEFAULT (''),
	[oferta_cantRegalo] decimal(18, 6) NULL CONSTRAINT [DF_ERP_OFERTAS_oferta_cantRegalo] DEFAULT ((0)),
	[oferta_finicio] datetime NULL,
	[oferta_ffin] datetime NULL,
	[oferta_Precio] decimal(18, 6) NULL CONSTRAINT [DF_ERP_OFERTAS_oferta_Precio] DEFAULT ((0)),
	[oferta_PorcDcto] decimal(18, 6) NULL,
	[oferta_tipooferta] bit NULL CONSTRAINT [DF_ERP_OFERTAS_oferta_tipooferta] DEFAULT ((0)),
	[oferta_descripcion] nvarchar(250) NULL CONSTRAINT [DF_ERP_OFERTAS_oferta_descripcion] DEFAULT (''),
	[oferta_tipodctoprecio] bit NULL CONSTRAINT [DF_ERP_OFERTAS_oferta_tipodctoprecio] DEFAULT ((0)),
	[oferta_PVP] decimal(18, 6) NULL CONSTRAINT [DF_ERP_OFERTAS_oferta_PVP] DEFAULT ((0)),
	[oferta_extra] text NULL CONSTRAINT [DF_ERP_OFERTAS_oferta_extra] DEFAULT (''),
	[oferta_almacen] nvarchar(50) NULL,
	[oferta_activa_Apli] bit NULL CONSTRAINT [DF_ERP_OFERTAS_oferta_activa_Apli] DEFAULT ((0)),
	[oferta_activa_web] bit NULL CONSTRAINT [DF_ERP_OFERTAS_oferta_activa_web] DEFAULT ((0)),
	[oferta_marca_agua] bit NULL,
	[oferta_marca_agua_act_web] int NULL,
	[oferta_grupo_cliente] nvarchar(150) NULL,
	[oferta_no_bloque] bit NULL,
	CONSTRAINT [PK_ERP_OFERTAS] PRIMARY KEY ([oferta_id])
)
GO

CREATE TABLE [dbo].[ERP_OPCIONES_PROHIBIDAS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_usuario] int NULL,
	[nombre_opcion] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_OPCIONES_PROHIBIDAS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_OPERADOR] (
	[operador_codigo] int NOT NULL,
	[operador_nombre] nvarchar(50) NOT NULL,
	[operador_activo] bit NOT NULL,
	[clavedepaso] nvarchar(50) NULL,
	[operador_grupo] nvarchar(250) NULL,
	[operador_codigoBarras] nvarchar(50) NULL,
	[numero1] int NULL,
	[operador_dni] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_OPERADOR] PRIMARY KEY ([operador_codigo])
)
GO

CREATE TABLE [dbo].[ERP_OPERADOR_PERMISOS] (
	[codigo] nvarchar(3) NOT NULL,
	[permiso] nvarchar(1) NOT NULL,
	CONSTRAINT [PK_ERP_OPERADOR_PERMISOS] PRIMARY KEY ([codigo])
)
GO

CREATE TABLE [dbo].[ERP_OPORTUNIDAD] (
	[oportunidad_id] int IDENTITY(1,1) NOT NULL,
	[oportunidad_nombre] nvarchar(max) NULL,
	[Oportunidad_fecha] datetime NULL,
	[Oportunidad_importe] nvarchar(max) NULL,
	[Oportunidad_Probabilidad] nvarchar(max) NULL,
	[Oportunidad_Origen] nvarchar(max) NULL,
	[Oportunidad_Etapa_fk] int NULL,
	[Oportunidad_detalle] nvarchar(max) NULL,
	[Oportunidad_fmodificacion] datetime NULL,
	[Oportunidad_marketing_fk] int NULL,
	[Oportunidad_cliente_fk] nvarchar(50) NULL,
	[Oportunidad_userAlta] nvarchar(50) NULL,
	[Oportunidad_userMod] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_OPORTUNIDAD] PRIMARY KEY ([oportunidad_id])
)
GO

CREATE TABLE [dbo].[ERP_OPORTUNIDAD_CLIENTE] (
	[oportunidad_fk] int NOT NULL,
	[cliente_fk] nvarchar(50) NOT NULL,
	CONSTRAINT [PK_ERP_OPORTUNIDAD_CLIENTE] PRIMARY KEY ([oportunidad_fk], [cliente_fk])
)
GO

CREATE TABLE [dbo].[ERP_OPORTUNIDAD_ETAPA] (
	[oportEtapa_id] int IDENTITY(1,1) NOT NULL,
	[oportEtapa_Nombre] nvarchar(250) NULL,
	CONSTRAINT [PK_ERP_OPORTUNIDAD_ETAPA] PRIMARY KEY ([oportEtapa_id])
)
GO

CREATE TABLE [dbo].[ERP_ORDEN_PRODUCCION] (
	[orden_id] int IDENTITY(1,1) NOT NULL,
	[orden_codigoproducto] nvarchar(50) NULL,
	[orden_descripcionproducto] nvarchar(250) NULL,
	[orden_fecha] datetime NULL,
	[orden_cantidad] decimal(18, 6) NULL,
	[orden_lote] nvarchar(50) NULL,
	[orden_produccionpropia] bit NULL,
	[orden_almacendestino] nvarchar(50) NULL,
	[orden_escandalloid] int NULL,
	[orden_estado] nvarchar(50) NULL,
	[orden_fechafin] datetime NULL,
	[orden_cantidadreal] decimal(18, 6) NULL,
	[orden_finalizada] bit NULL,
	[orden_faseactualid] int NULL,
	[orden_faseactualcodigo] nvarchar(50) NULL,
	[orden_faseactualdescripcion] nvarchar(250) NULL,
	[orden_faseactualestado] nvarchar(50) NULL,
	[orden_fechamovstock] datetime NULL,
	[orden_movimientostock] int NULL,
	[orden_iniciada] bit NULL,
	[orden_clientecodigo] nvarchar(50) NULL,
	[orden_clientenombre] nvarchar(250) NULL,
	[orden_porcentajenogerminado] decimal(18, 2) NULL,
	[orden_costeproduccion] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_ORDEN_PRODUCCION] PRIMARY KEY ([orden_id])
)
GO

CREATE TABLE [dbo].[ERP_ORDEN_PRODUCCION_FASE] (
	[ordenfase_id] int IDENTITY(1,1) NOT NULL,
	[ordenfase_ordenid] int NULL,
	[ordenfase_fase] int NULL,
	[ordenfase_codigofase] nvarchar(50) NULL,
	[ordenfase_descripcion] nvarchar(250) NULL,
	[ordenfase_pasiva] bit NULL,
	[ordenfase_costehora] decimal(18, 6) NULL,
	[ordenfase_costemateriales] decimal(18, 6) NULL,
	[ordenfase_costemanoobra] decimal(18, 6) NULL,
	[ordenfase_duraciontotalhoras] decimal(18, 2) NULL,
	[ordenfase_costepasiva] decimal(18, 6) NULL,
	[ordenfase_costetotal] decimal(18, 6) NULL,
	[ordenfase_iniciada] bit NULL,
	[ordenfase_finalizada] bit NULL,
	[ordenfase_fechainicio] datetime NULL,
	[ordenfase_fechafin] datetime NULL,
	[ordenfase_cantidadinicio] decimal(18, 6) NULL,
	[ordenfase_cantidadfin] decimal(18, 6) NULL,
	[ordenfase_porcentajecompletado] int NULL,
	CONSTRAINT [PK_ERP_ORDEN_PRODUCCION_FASE] PRIMARY KEY ([ordenfase_id])
)
GO

CREATE TABLE [dbo].[ERP_ORDEN_PRODUCCION_MATERIAL] (
	[ordenmaterial_id] int IDENTITY(1,1) NOT NULL,
	[ordenmaterial_ordenid] int NULL,
	[ordenmaterial_codigoproducto] nvarchar(50) NULL,
	[ordenmaterial_descripcionproducto] nvarchar(250) NULL,
	[ordenmaterial_cantidadprevista] decimal(18, 6) NULL,
	[ordenmaterial_cantidadreal] decimal(18, 6) NULL,
	[ordenmaterial_loteproducto] nvarchar(50) NULL,
	[ordenmaterial_movimientostock] int NULL,
	[ordenmaterial_costetotal] decimal(18, 4) NULL,
	[ordenmaterial_fechamov] datetime NULL,
	[ordenmaterial_faseid] int NULL,
	[ordenmaterial_procesoid] int NULL,
	[ordenmaterial_esgasto] bit NULL,
	[ordenmaterial_costo_tmp] decimal(18, 6) NULL,
	[ordenmaterial_cantidad_matprima] decimal(18, 6) NULL,
	[ordenmaterial_almacen] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_ORDEN_PRODUCCION_MATERIAL] PRIMARY KEY ([ordenmaterial_id])
)
GO

CREATE TABLE [dbo].[ERP_ORDEN_PRODUCCION_PICADO] (
	[ordenpicado_id] int IDENTITY(1,1) NOT NULL,
	[ordenpicado_ordenid] int NULL,
	[ordenpicado_ordenfaseid] int NULL,
	[ordenpicado_codigooperador] int NULL,
	[ordenpicado_nombreoperador] nvarchar(50) NULL,
	[ordenpicado_horainicio] datetime NULL,
	[ordenpicado_horafin] datetime NULL,
	[ordenpicado_horas] decimal(18, 2) NULL,
	[ordenpicado_proceso] int NULL,
	CONSTRAINT [PK_ERP_ORDEN_PRODUCCION_PICADO] PRIMARY KEY ([ordenpicado_id])
)
GO

CREATE TABLE [dbo].[ERP_ORDEN_PRODUCCION_PROCESO] (
	[ordenproceso_id] int IDENTITY(1,1) NOT NULL,
	[ordenproceso_ordenid] int NULL,
	[ordenproceso_faseid] int NULL,
	[ordenproceso_proceso] nvarchar(250) NULL,
	[ordenproceso_tiempototal] decimal(18, 2) NULL,
	[ordenproceso_finalizado] bit NULL,
	CONSTRAINT [PK_ERP_ORDEN_PRODUCCION_PROCESO] PRIMARY KEY ([ordenproceso_id])
)
GO

CREATE TABLE [dbo].[ERP_ORDEN_TRABAJO] (
	[id_orden] int IDENTITY(1,1) NOT NULL,
	[seccion_fk] int NULL,
	[estado] int NULL,
	[prioridad_fk] int NULL,
	[fecha] datetime NULL,
	[operario] int NULL,
	[sub_orden_fk] int NULL,
	[ped_linea_tablero_fk] int NULL,
	[id_virtual] nvarchar(250) NULL,
	CONSTRAINT [PK_ERP_ORDEN_TRABAJO] PRIMARY KEY ([id_orden])
)
GO

CREATE TABLE [dbo].[ERP_PANEL_ALMACEN] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Cod_Articulo] nvarchar(50) NULL,
	[Id_Articulo] int NULL,
	[Nombre] nvarchar(500) NULL,
	[Cant_Pedida] decimal(18, 6) NULL,
	[Cant_Servida] decimal(18, 6) NULL,
	[Cant_Reservada] decimal(18, 6) NULL,
	[Ult_Estado] nvarchar(250) NULL,
	[Almacen] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_PANEL_ALMACEN] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_PAQUETE] (
	[id_paquete] int IDENTITY(1,1) NOT NULL,
	[fecha_paquete] datetime NULL,
	[descripcion_paquete] nvarchar(250) NULL,
	[lote_paquete] nvarchar(150) NULL,
	[estado] int NULL,
	[fecha_apertura] datetime NULL,
	CONSTRAINT [PK_ERP_PAQUETE] PRIMARY KEY ([id_paquete])
)
GO

CREATE TABLE [dbo].[ERP_PARTES_AVISO] (
	[parte_id] int IDENTITY(1,1) NOT NULL,
	[parte_fechaalta] datetime NULL,
	[parte_fechavisita] datetime NULL,
	[parte_fechaprevista] datetime NULL,
	[parte_problema] text NULL,
	[parte_solucion] text NULL,
	[parte_tiempo] decimal(18, 6) NULL,
	[parte_desplazamiento] bit NULL,
	[parte_mantenimiento] bit NULL,
	[parte_cliente_codigo] int NULL,
	[parte_estado_id] int NULL,
	[parte_albaran] nvarchar(50) NULL,
	[parte_usuarioCrea_id] int NULL,
	[parte_usuarioRealiza_id] int NULL,
	[parte_apartado] int NULL,
	[parte_persona_avisa] nvarchar(100) NULL,
	[parte_atendido] bit NULL,
	[parte_lugar] nvarchar(1) NULL,
	[parte_garantia] bit NULL,
	[parte_fecha_fin] datetime NULL,
	[parte_fecha_prevista_fin] datetime NULL,
	[parte_obra_id] int NULL,
	[parte_concepto] nvarchar(500) NULL,
	[parte_numserie] nvarchar(50) NULL,
	[parte_presup_fk] int NULL,
	[parte_tipo_fk] int NULL,
	[contrato_fk] int NULL,
	[parte_prioridad_fk] int NULL,
	[parte_nota_interna] ntext NULL,
	[parte_necesita_presupuesto] bit NULL,
	[parte_departamentofk] int NULL,
	[parte_clasificacionfk] int NULL,
	[parte_direccion] nvarchar(250) NULL,
	[parte_codprov] nvarchar(50) NULL,
	[parte_pais] int NULL,
	[parte_otralocalidad] nvarchar(150) NULL,
	[parte_codlocalidad] nvarchar(50) NULL,
	[parte_codpostal] nvarchar(50) NULL,
	[parte_direccion_aviso] nvarchar(250) NULL,
	[parte_cargo1] nvarchar(250) NULL,
	[parte_cargo2] nvarchar(250) NULL,
	[parte_contacto1] nvarchar(250) NULL,
	[parte_contacto2] nvarchar(250) NULL,
	[parte_numero_incidencia] nvarchar(150) NULL,
	[parte_via_aviso] nvarchar(150) NULL,
	[parte_delega_fk] int NULL,
	[parte_area] int NULL,
	[parte_sub_area] int NULL,
	[parte_descrip_corta] nvarchar(250) NULL,
	[parte_es_soporte] bit NULL,
	[parte_prefijo] nvarchar(250) NULL,
	[parte_cliente_grupo] int NULL,
	[parte_llamado1] nvarchar(250) NULL,
	[parte_llamado2] nvarchar(250) NULL,
	[parte_contacto] nvarchar(500) NULL,
	[parte_tipo_via] int NULL,
	[parte_seccion] nvarchar(50) NULL,
	[kilometraje] decimal(18, 0) NULL,
	[parte_canal_entrada] int NULL,
	[parte_facturada] int NULL,
	[parte_calidad] int NULL,
	[parte_encuesta] int NULL,
	[Firma1] image NULL,
	[Firma2] image NULL,
	[parte_encuesta_per] int NULL,
	[parte_enc_obs] nvarchar(350) NULL,
	[parte_encper_obs] nvarchar(350) NULL,
	[parte_calidad_obs] nvarchar(350) NULL,
	CONSTRAINT [PK_ERP_PARTES_AVISO] PRIMARY KEY ([parte_id])
)
GO

CREATE TABLE [dbo].[ERP_PARTES_AVISO_SESIONES] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[IdParte_fk] int NOT NULL,
	[idUsuario] int NOT NULL,
	[Nombre_Usuario] nvarchar(150) NULL,
	[Fecha_Anotacion_Inicio] datetime NULL,
	[Fecha_Inicio] datetime NULL,
	[Fecha_Anotacion_Fin] datetime NULL,
	[Fecha_Fin] datetime NULL,
	[Horas_Realizadas] decimal(18, 6) NULL,
	[Trabajo_Realizado] ntext NULL,
	[Estado] int NULL,
	[Firma] image NULL,
	[contacto] nvarchar(250) NULL,
	[trabajo_ampliado] text NULL,
	[horas_sesion] decimal(18, 6) NULL,
	[tipo_fk] int NULL,
	[no_visible_app] int NULL,
	CONSTRAINT [PK_ERP_PARTES_AVISO_SESIONES] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_PARTES_TRABAJO] (
	[ptrabajo_id] int IDENTITY(1,1) NOT NULL,
	[ptrabajo_codobra] nvarchar(50) NULL,
	[ptrabajo_fecha] datetime NULL,
	[ptrabajo_codprod] nvarchar(50) NULL,
	[ptrabajo_descripcion] nvarchar(50) NULL,
	[ptrabajo_pcosto] decimal(18, 2) NULL,
	[ptrabajo_horasn] decimal(18, 1) NULL,
	[ptrabajo_horasextra] decimal(18, 1) NULL,
	[ptrabajo_total] decimal(18, 2) NULL,
	[ptrabajo_pcostoe] decimal(18, 2) NULL,
	[ptrabajo_dieta] decimal(18, 2) NULL CONSTRAINT [DF_ERP_PARTES_TRABAJO_ptrabajo_dieta] DEFAULT ((0)),
	CONSTRAINT [PK_ERP_PARTES_TRABAJO] PRIMARY KEY ([ptrabajo_id])
)
GO

CREATE TABLE [dbo].[ERP_PARTE_ALBARAN] (
	[id_parte_alb] int IDENTITY(1,1) NOT NULL,
	[parte_fk] int NULL,
	[albaran_fk] int NULL,
	CONSTRAINT [PK_ERP_PARTE_ALBARAN] PRIMARY KEY ([id_parte_alb])
)
GO

CREATE TABLE [dbo].[ERP_PARTE_AVISO_FOTOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_parte] int NULL,
	[descripcion] nvarchar(500) NULL,
	[foto] image NULL,
	CONSTRAINT [PK_ERP_PARTE_AVISO_FOTOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_PARTE_DETALLE_ENTREGA] (
	[id_mov] int IDENTITY(1,1) NOT NULL,
	[id_contrato] int NULL,
	[tipo] int NULL,
	[parte_fk] int NULL,
	[estado] int NULL,
	[mov_extintor] int NULL,
	[id_vencimiento] int NULL,
	[id_mov_almacen] int NULL,
	CONSTRAINT [PK_ERP_PARTE_DETALLE_ENTREGA] PRIMARY KEY ([id_mov])
)
GO

CREATE TABLE [dbo].[ERP_PARTE_DETALLE_RECOGIDA] (
	[id_mov] int IDENTITY(1,1) NOT NULL,
	[id_contrato] int NULL,
	[tipo] int NULL,
	[parte_fk] int NULL,
	[vencimiento_fk] int NULL,
	[estado] int NULL,
	[mov_extintor] int NULL,
	[id_mov_almacen] int NULL,
	CONSTRAINT [PK_ERP_PARTE_DETALLE_RECOGIDA] PRIMARY KEY ([id_mov])
)
GO

CREATE TABLE [dbo].[ERP_PARTE_FIRMA] (
	[firma_id] int IDENTITY(1,1) NOT NULL,
	[firma_tecnico] image NULL,
	[firma_cliente] image NULL,
	[firma_parte_fk] int NULL,
	CONSTRAINT [PK_ERP_PARTE_FIRMA] PRIMARY KEY ([firma_id])
)
GO

CREATE TABLE [dbo].[ERP_PARTE_NOTIFICACION] (
	[notifica_id] int IDENTITY(1,1) NOT NULL,
	[notifica_cod_emp] int NULL,
	[notifica_nom_emp] nvarchar(250) NULL,
	[notifica_parte_fk] int NULL,
	[notifica_suplente] bit NULL,
	[notifica_orden] int NULL,
	CONSTRAINT [PK_ERP_PARTE_NOTIFICACION] PRIMARY KEY ([notifica_id])
)
GO

CREATE TABLE [dbo].[ERP_PARTE_TRABAJO_EXTINTORES] (
	[parte_trabajo_id] int IDENTITY(1,1) NOT NULL,
	[parte_trabajo_emp] int NULL,
	[parte_trabajo_fecha] datetime NULL,
	[parte_trabajo_finalizado] int NULL,
	[parte_trabajo_obra] int NULL,
	[parte_trabajo_cliente] int NULL,
	[parte_trabajo_apartado] int NULL,
	[parte_trabajo_observacion] nvarchar(250) NULL,
	[parte_trabajo_tipo] int NULL,
	[parte_trabajo_recogida] int NULL,
	CONSTRAINT [PK_ERP_PARTE_TRABAJO_EXTINTORES] PRIMARY KEY ([parte_trabajo_id])
)
GO

CREATE TABLE [dbo].[ERP_PEDIDOS_INTERNOS] (
	[interno_id] int IDENTITY(1,1) NOT NULL,
	[interno_alm_origen] nvarchar(50) NULL,
	[interno_alm_destino] nvarchar(50) NULL,
	[interno_usuario_origen] nvarchar(50) NULL,
	[interno_codProducto] nvarchar(50) NULL,
	[interno_descripcion] nvarchar(250) NULL,
	[interno_cantidad_pedida] decimal(18, 6) NULL,
	[interno_fecha] datetime NULL,
	[interno_estado] int NULL,
	[interno_cantidad_enviada] decimal(18, 6) NULL,
	[interno_recibido] bit NULL,
	[interno_comentario] nvarchar(250) NULL,
	[interno_incidencia] nvarchar(250) NULL,
	[interno_numserie] text NULL,
	[interno_solucionado] bit NULL,
	[interno_usuario_destino] nvarchar(50) NULL,
	[interno_precio] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PEDIDOS_INTERNOS_interno_precio] DEFAULT ((0)),
	[interno_fecha_envio] datetime NULL,
	[interno_fecha_recepcion] datetime NULL,
	[interno_fecha_incidencia] datetime NULL,
	[interno_fecha_incidencia_solucionada] datetime NULL,
	CONSTRAINT [PK_ERP_PEDIDOS_INTERNOS] PRIMARY KEY ([interno_id])
)
GO

CREATE TABLE [dbo].[ERP_PEDIDO_ALBARAN_CLIENTe] (
	[pedCliente_fk] int NOT NULL,
	[albCliente_fk] int NOT NULL,
	CONSTRAINT [PK_ERP_PEDIDO_ALBARAN_CLIENTe] PRIMARY KEY ([pedCliente_fk], [albCliente_fk])
)
GO

CREATE TABLE [dbo].[ERP_PEDIDO_ALBARAN_PROVEEDOR] (
	[pedproveedor_fk] int NOT NULL,
	[albproveedor_fk] int NOT NULL,
	CONSTRAINT [PK_ERP_PEDIDO_ALBARAN_PROVEEDOR] PRIMARY KEY ([pedproveedor_fk], [albproveedor_fk])
)
GO

CREATE TABLE [dbo].[ERP_PEDIDO_CLIENTE] (
	[pedidoCliente_Id] int IDENTITY(1,1) NOT NULL,
	[pedidoCliente_Num] int NULL,
	[pedidoCliente_Fecha] datetime NULL CONSTRAINT [DF_ERP_PEDIDO_CLIENTE_pedidoCliente_Fecha] DEFAULT (getdate()),
	[pedidoCliente_Serie] nvarchar(50) NULL,
	[pedidoCliente_FCreacion] datetime NULL,
	[pedidoCliente_FMod] datetime NULL,
	[pedidoCliente_Activo] smallint NULL,
	[pedidoCliente_BaseImp] decimal(18, 2) NULL,
	[pedidoCliente_IVA] decimal(18, 2) NULL,
	[pedidoCliente_Importe] decimal(18, 2) NULL,
	[pedidoCliente_Ejercicio] nvarchar(50) NULL,
	[pedidoCliente_Periodo] nvarchar(50) NULL,
	[pedidoCliente_RowVersion] timestamp NOT NULL,
	[pedidoCliente_CodCliente] nvarchar(50) NULL,
	[pedidoCliente_cligrupo_fk] nvarchar(50) NULL,
	[pedidoCliente_clinombre] nvarchar(250) NULL,
	[pedidoCliente_clirazonSocial] nvarchar(500) NULL,
	[pedidoCliente_clitipoIdentificacion_fk] int NULL,
	[pedidoCliente_cliidentificacionFiscal] nvarchar(50) NULL,
	[pedidoCliente_clitipoCalleEnv] int NULL,
	[pedidoCliente_clicalleEnv] nvarchar(500) NULL,
	[pedidoCliente_clilocalidadEnv] nvarchar(250) NULL,
	[pedidoCliente_cliprovEnvio] nvarchar(max) NULL,
	[pedidoCliente_clipaisEnvio] int NULL,
	[pedidoCliente_clicalleFact] nvarchar(500) NULL,
	[pedidoCliente_clilocalidadFact] nvarchar(max) NULL,
	[pedidoCliente_cliprovinciaFact] nvarchar(max) NULL,
	[pedidoCliente_clipaisFact] int NULL,
	[pedidoCliente_clicodPostalEnvio] nvarchar(50) NULL,
	[pedidoCliente_clicodPostalFact] nvarchar(50) NULL,
	[pedidoCliente_clitelefono] nvarchar(50) NULL,
	[pedidoCliente_clitipoCalleFact] int NULL,
	[pedidoCliente_clioLocalidadEnv] nvarchar(250) NULL,
	[pedidoCliente_clioLocalidadFact] nvarchar(250) NULL,
	[pedidoCliente_cligrupoIva] nvarchar(50) NULL,
	[pedidoCliente_clicondicionPago_fk] int NULL,
	[pedidoCliente_clibancoCodigo] nvarchar(50) NULL,
	[pedidoCliente_clibancoOficina] nvarchar(50) NULL,
	[pedidoCliente_clibancoDC] nvarchar(50) NULL,
	[pedidoCliente_clibancoCuenta] nvarchar(50) NULL,
	[pedidoCliente_userAlta] nvarchar(50) NULL,
	[pedidoCliente_userMod] nvarchar(50) NULL,
	[pedidoCliente_observacion] ntext NULL,
	[pedidoCliente_notaInterna] ntext NULL,
	[pedidoCliente_presupuesto_fk] int NULL,
	[pedidoCliente_cliaplicaRE] bit NULL,
	[pedidoCliente_estado_fk] int NULL,
	[pedidoCliente_estado_desc] nvarchar(50) NULL,
	[pedidoCliente_albaranSinValorar] bit NULL,
	[pedidoCliente_envioPorAgencia] bit NULL,
	[pedidoCliente_operador_fk] int NULL,
	[pedidoCliente_operador_nombre] nvarchar(50) NULL,
	[pedidoCliente_prioridad] int NULL,
	[pedidoCliente_FormaPagoWeb] nvarchar(50) NULL,
	[pedidoCliente_CodDep] int NULL,
	[pedidoCliente_NombreDep] nvarchar(150) NULL,
	[pedidoCliente_IdDelegacion] int NULL,
	[pedidoCliente_Fllegada] datetime NULL,
	[pedidoCliente_Fsalida] datetime NULL,
	[pedidoCliente_PuertoCod] int NULL,
	[pedidoCliente_PuertoNombre] nvarchar(150) NULL,
	[pedidoCliente_obra_fk] int NULL,
	[pedidoCliente_codTarifa] nvarchar(50) NULL,
	[pedidoCliente_modoTarifa] int NULL,
	[pedidoCliente_desGlobal] decimal(18, 6) NULL,
	[pedidoCliente_fprev_recogida] datetime NULL,
	[pedidoCliente_fprev_entrega] datetime NULL,
	[pedidoCliente_id_departamento] int NULL,
	[pedidocliente_transportista_fk] int NULL,
	[pedidocliente_camion_fk] int NULL,
	[pedidocliente_conductor_fk] int NULL,
	[pedidocliente_generaprov] bit NULL,
	[pedidocliente_seguimiento] nvarchar(250) NULL,
	[pedidocliente_prefijo_env] nvarchar(250) NULL,
	[pedidocliente_prefijo_fac] nvarchar(250) NULL,
	[pedidocliente_impservir] decimal(18, 2) NULL,
	[pedidocliente_idremolque] int NULL,
	[pedidocliente_preparado] bit NULL,
	[pedidocliente_alb_anticipo] int NULL,
	[pedidocliente_prioridad_fk] int NULL,
	[pedidocliente_trasporte] bit NULL,
	[pedidocliente_ruta_fk] int NULL,
	[pedidocliente_fecha_carga] datetime NULL,
	[pedidocliente_freal_ent] datetime NULL,
	[pedidocliente_fprv_inst] datetime NULL,
	[pedidocliente_freal_inst] datetime NULL,
	CONSTRAINT [PK_ERP_PEDIDO_CLIENTE] PRIMARY KEY ([pedidoCliente_Id])
)
GO

CREATE TABLE [dbo].[ERP_PEDIDO_CLIENTE_LINEAS] (
	[PedCliLinea_Id] int IDENTITY(1,1) NOT NULL,
	[PedCliLinea_pedido_fk] int NULL,
	[PedCliLinea_CodArticulo] nvarchar(50) NULL,
	[PedCliLinea_Atributo1] nvarchar(50) NULL,
	[PedCliLinea_Atributo2] nvarchar(50) NULL,
	[PedCliLinea_movimiento_fk] int NULL,
	[PedCliLinea_Caracteristica1] nvarchar(50) NULL,
	[PedCliLinea_Caracteristica2] nvarchar(50) NULL,
	[PedCliLinea_LoteProducto] nvarchar(50) NULL,
	[PedCliLinea_Precio] decimal(18, 6) NULL,
	[PedCliLinea_Cantidad] decimal(18, 6) NULL,
	[PedCliLinea_PorcDto] decimal(18, 6) NULL,
	[PedCliLinea_PorcIVA] decimal(18, 6) NULL,
	[PedCliLinea_Total] decimal(18, 6) NULL,
	[PedCliLinea_FechaCaducidad] datetime NULL,
	[PedCliLinea_DctoLineal] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PEDIDO_CLIENTE_LINEAS_PedCliLinea_DctoLineal] DEFAULT ((0)),
	[PedCliLinea_Prodatributo1Nombre] nvarchar(500) NULL,
	[PedCliLinea_Prodatributo2Nombre] nvarchar(500) NULL,
	[PedCliLinea_ProdCaracteristica1Nombre] nvarchar(500) NULL,
	[PedCliLinea_ProdCaracteristica2Nombre] nvarchar(500) NULL,
	[PedCliLinea_ProdcodFamilia] nvarchar(500) NULL,
	[PedCliLinea_ProdFamiliaDescripcion] nvarchar(500) NULL,
	[PedCliLinea_CodAlmacen] nvarchar(50) NULL,
	[PedCliLinea_AlmacenNombre] nvarchar(500) NULL,
	[PedCliLinea_Prodcaduca] bit NULL,
	[PedCliLinea_Prodlote] bit NULL,
	[PedCliLinea_ProdtallaColor] bit NULL,
	[PedCliLinea_orden] decimal(18, 2) NULL,
	[PedCliLinea_prodDescripcion] nvarchar(500) NULL,
	[PedCliLinea_CuotaIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_PEDIDO_CLIENTE_LINEAS_PedCliLinea_CuotaIva] DEFAULT ((0)),
	[PedCliLinea_CuotaIvaTotal] decimal(18, 5) NULL CONSTRAINT [DF_ERP_PEDIDO_CLIENTE_LINEAS_PedCliLinea_CuotaIvaTotal] DEFAULT ((0)),
	[PedCliLinea_PrecioIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_PEDIDO_CLIENTE_LINEAS_PedCliLinea_PrecioIva] DEFAULT ((0)),
	[PedCliLinea_TotalIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_PEDIDO_CLIENTE_LINEAS_PedCliLinea_TotalIva] DEFAULT ((0)),
	[PedCliLinea_prodNumSerie] bit NULL,
	[PedCliLinea_PdteRecibir] decimal(18, 6) NULL,
	[PedCliLinea_RefProveedor] nvarchar(50) NULL,
	[PedCliLinea_Recibido] decimal(18, 6) NULL,
	[PedCliLinea_RowVersion] timestamp NOT NULL,
	[PedCliLinea_Desc_Larga] ntext NULL,
	[PedCliLinea_ReferenciaWeb] nvarchar(100) NULL,
	[PedCliLinea_Costo] decimal(18, 6) NULL,
	[PedCliLinea_MarcaHayStock] bit NULL,
	[PedCliLinea_CostoMedio] decimal(18, 6) NULL,
	[PedCliLinea_DescAnidados] nvarchar(250) NULL,
	[pedCliLinea_codTarifa] nvarchar(50) NULL,
	[pedCliLinea_Undes_Alquiler] decimal(18, 6) NULL,
	[pedCliLinea_servido] decimal(18, 6) NULL,
	[pedCliLinea_retal] int NULL,
	[pedCliLinea_unidades_pieza] decimal(18, 6) NULL,
	[pedCliLinea_medida1] decimal(18, 6) NULL,
	[pedCliLinea_medida2] decimal(18, 6) NULL,
	[pedCliLinea_medida3] decimal(18, 6) NULL,
	[pedCliLinea_libre] decimal(18, 6) NULL,
	[pedCliLinea_reservado_fijo] bit NULL,
	[pedClilinea_cantidad_reservada] decimal(18, 6) NULL,
	[pedClilinea_idoferta] int NULL,
	CONSTRAINT [PK_ERP_PEDIDO_CLIENTE_LINEAS] PRIMARY KEY ([PedCliLinea_Id])
)
GO

CREATE TABLE [dbo].[ERP_PEDIDO_PROVEEDOR] (
	[PedProveedor_Id] int IDENTITY(1,1) NOT NULL,
	[PedProveedor_Num] int NULL,
	[PedProveedor_Serie] nvarchar(50) NULL,
	[PedProveedor_FCreacion] datetime NULL,
	[PedProveedor_Fecha] datetime NULL,
	[PedProveedor_CodProveedor] nvarchar(50) NULL,
	[PedProveedor_FechaMod] datetime NULL,
	[PedProveedor_Activo] smallint NULL,
	[PedProveedor_BaseImp] decimal(18, 2) NULL,
	[PedProveedor_IVA] decimal(18, 2) NULL,
	[PedProveedor_Importe] decimal(18, 2) NULL,
	[PedProveedor_NumPedProveedor] nvarchar(50) NULL,
	[PedProveedor_Ejercicio] nvarchar(50) NULL,
	[PedProveedor_RowVersion] timestamp NOT NULL,
	[PedProveedor_periodo] nvarchar(50) NULL,
	[PedProveedor_userAlta] nvarchar(50) NULL,
	[PedProveedor_userMod] nvarchar(50) NULL,
	[PedProveedor_provdescuento] decimal(18, 6) NULL,
	[PedProveedor_provnombre] nvarchar(250) NULL,
	[PedProveedor_provrazonSocial] nvarchar(500) NULL,
	[PedProveedor_provtipoIdentificacion] int NULL,
	[PedProveedor_providentificacionFiscal] nvarchar(50) NULL,
	[PedProveedor_provtipoCalle] int NULL,
	[PedProveedor_provcalle] nvarchar(250) NULL,
	[PedProveedor_provlocalidad] nvarchar(50) NULL,
	[PedProveedor_provprovincia] nvarchar(50) NULL,
	[PedProveedor_provpais] nvarchar(250) NULL,
	[PedProveedor_provoLocalidad] nvarchar(250) NULL,
	[PedProveedor_provcodPostal] nvarchar(50) NULL,
	[PedProveedor_provemail] nvarchar(50) NULL,
	[PedProveedor_provtelefono1] nvarchar(50) NULL,
	[PedProveedor_provbanco] nvarchar(50) NULL,
	[PedProveedor_RE] decimal(18, 6) NULL,
	[PedProveedor_statusFacturado] int NULL,
	[PedProveedor_FactProveedor] nvarchar(50) NULL,
	[PedProveedor_FechaFactura] datetime NULL,
	[PedProveedor_UserFactura] nvarchar(50) NULL,
	[PedProveedor_FechaUserFactura] datetime NULL,
	[PedProveedor_FVencimiento] datetime NULL,
	[PedProveedor_Fpago] int NULL,
	[PedProveedor_porcDcto] decimal(18, 6) NULL,
	[PedProveedor_portes] decimal(18, 6) NULL,
	[PedProveedor_pagado] bit NULL,
	[PedProveedor_provCondPago] int NULL,
	[PedProveedor_NotaInterna] nvarchar(max) NULL,
	[PedProveedor_estado_fk] int NULL,
	[PedProveedor_estado_desc] nvarchar(50) NULL,
	[PedProveedor_fecha_entrada] datetime NULL,
	[PedProveedor_fecha_entrada_real] datetime NULL,
	[PedProveedor_CodDep] int NULL,
	[PedProveedor_NombreDep] nvarchar(150) NULL,
	[PedProveedor_id_departamento] int NULL,
	[PedProveedor_id_obra] int NULL,
	[PedProveedor_id_apartado] int NULL,
	[PedProveedor_Obra_Alb_Provisional] int NULL,
	[PedProveedor_Apartado_Alb_Provisional] int NULL,
	[PedProveedor_clt_fk] int NULL,
	[pedidoprov_marca_fk] nvarchar(50) NULL,
	[PedProveedor_tabla_iva] int NULL,
	CONSTRAINT [PK_ERP_PEDIDO_PROVEEDOR] PRIMARY KEY ([PedProveedor_Id])
)
GO

CREATE TABLE [dbo].[ERP_PED_PROV_LINEAS] (
	[PPLinea_Id] int IDENTITY(1,1) NOT NULL,
	[PPLinea_PEDProveedor_fk] int NOT NULL,
	[PPLinea_CodArticulo] nvarchar(50) NULL,
	[PPLinea_Atributo1] nvarchar(50) NULL,
	[PPLinea_Atributo2] nvarchar(50) NULL,
	[PPLinea_Caracteristica1] nvarchar(50) NULL,
	[PPLinea_Caracteristica2] nvarchar(50) NULL,
	[PPLinea_LoteProducto] nvarchar(50) NULL,
	[PPLinea_Precio] decimal(18, 6) NULL,
	[PPLinea_Cantidad] decimal(18, 6) NULL,
	[PPLinea_PorcDto] decimal(18, 6) NULL,
	[PPLinea_PorcIVA] decimal(18, 6) NULL,
	[PPLinea_Total] decimal(18, 6) NULL,
	[PPLinea_CodAlmacen] nvarchar(50) NULL,
	[PPLinea_RowVersion] timestamp NOT NULL,
	[PPLinea_FechaCaducidad] datetime NULL,
	[PPLinea_Movimiento_fk] int NULL,
	[PPLinea_DctoLineal] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PED_PROV_LINEAS_PPLinea_DctoLineal] DEFAULT ((0)),
	[PPLinea_ArticuloDescripcion] nvarchar(500) NULL,
	[PPLinea_Prodatributo1Nombre] nvarchar(500) NULL,
	[PPLinea_Prodatributo2Nombre] nvarchar(500) NULL,
	[PPLinea_ProdCaracteristica1Nombre] nvarchar(500) NULL,
	[PPLinea_ProdCaracteristica2Nombre] nvarchar(500) NULL,
	[PPLinea_ProdcodFamilia] nvarchar(500) NULL,
	[PPLinea_ProdFamiliaDescripcion] nvarchar(500) NULL,
	[PPLinea_AlmacenNombre] nvarchar(500) NULL,
	[PPLinea_Prodcaduca] bit NULL,
	[PPLinea_Prodlote] bit NULL,
	[PPLinea_ProdtallaColor] bit NULL,
	[PPLinea_orden] int NULL,
	[PPLinea_prodNumSerie] bit NULL CONSTRAINT [DF_ERP_PED_PROV_LINEAS_PPLinea_prodNumSerie] DEFAULT ((0)),
	[PPLinea_PdteRecibir] decimal(18, 6) NULL,
	[PPLinea_RefProveedor] nvarchar(50) NULL,
	[PPLinea_Recibido] decimal(18, 6) NULL,
	[PPLinea_CuotaIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_PED_PROV_LINEAS_PPLinea_CuotaIva] DEFAULT ((0)),
	[PPLinea_CuotaIvaTotal] decimal(18, 5) NULL CONSTRAINT [DF_ERP_PED_PROV_LINEAS_PPLinea_CuotaIvaTotal] DEFAULT ((0)),
	[PPLinea_PrecioIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_PED_PROV_LINEAS_PPLinea_PrecioIva] DEFAULT ((0)),
	[PPLinea_TotalIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_PED_PROV_LINEAS_PPLinea_TotalIva] DEFAULT ((0)),
	[PPLinea_Desc_Anidados] nvarchar(50) NULL,
	[PPLinea_ReferenciaWeb] nvarchar(100) NULL,
	[PPLinea_RecepParcial] decimal(18, 6) NULL,
	[PPLinea_DestinoArt] nvarchar(500) NULL,
	[PPLinea_unidades_piezas] decimal(18, 6) NULL,
	[PPLinea_medida1] decimal(18, 6) NULL,
	[PPLinea_medida2] decimal(18, 6) NULL,
	[PPLinea_medida3] decimal(18, 6) NULL,
	[PPLinea_Desc_Larga] ntext NULL,
	CONSTRAINT [PK_ERP_PED_PROV_LINEAS] PRIMARY KEY ([PPLinea_Id])
)
GO

CREATE TABLE [dbo].[ERP_PERIODO] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] nvarchar(50) NULL,
	[periodo] nvarchar(50) NULL,
	[dias] int NULL,
	[servicio_mes] bit NULL,
	CONSTRAINT [PK_ERP_PERIODO] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_PERMISO] (
	[id] int IDENTITY(1,1) NOT NULL,
	[permiso] nvarchar(250) NULL,
	CONSTRAINT [PK_ERP_PERMISO] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_PERMISOS_USUARIO] (
	[permiso_id] int NOT NULL,
	[usuario_id] int NOT NULL,
	[permitido] bit NOT NULL,
	CONSTRAINT [PK_ERP_PERMISOS_USUARIO] PRIMARY KEY ([permiso_id], [usuario_id])
)
GO

CREATE TABLE [dbo].[ERP_PETICIONES_SERIES] (
	[serie_peticion_id] int IDENTITY(1,1) NOT NULL,
	[serie_peticion_prodserie] int NULL,
	[serie_peticion_linea_fk] int NULL,
	[serie_peticion_entregado] bit NULL,
	CONSTRAINT [PK_ERP_PETICIONES_SERIES] PRIMARY KEY ([serie_peticion_id])
)
GO

CREATE TABLE [dbo].[ERP_PETICION_ALMACEN] (
	[peticion_id] int IDENTITY(1,1) NOT NULL,
	[peticion_tipo_mov_fk] int NULL,
	[peticion_alm_origen] nvarchar(50) NULL,
	[peticion_alm_destino] nvarchar(50) NULL,
	[peticion_num_doc] int NULL,
	[peticion_fecha_dependiente] datetime NULL,
	[peticion_dependiente_fk] int NULL,
	[peticion_fecha_valida] datetime NULL,
	[peticion_dependiente_valida_fk] int NULL,
	[peticion_fecha_genera] datetime NULL,
	[peticion_dependiente_genera_fk] int NULL,
	[peticion_estado] int NULL,
	[peticion_departamento_solicitud] int NULL,
	[peticion_observacion] text NULL,
	[peticion_alm_transitorio] nvarchar(50) NULL,
	[peticion_fecha_confirmacion] datetime NULL,
	[peticion_dependiente_confirma_fk] int NULL,
	[peticion_obra] int NULL,
	[peticion_apartado] int NULL,
	CONSTRAINT [PK_ERP_PETICION_ALMACEN] PRIMARY KEY ([peticion_id])
)
GO

CREATE TABLE [dbo].[ERP_PETICION__ALMACEN_LINEAS] (
	[peticion_linea_id] int IDENTITY(1,1) NOT NULL,
	[peticion_linea_pet_fk] int NULL,
	[peticion_linea_prod_fk] int NULL,
	[peticion_linea_tipo] int NULL,
	[peticion_linea_cantidad] decimal(18, 6) NULL,
	[peticion_linea_cantidad_validada] decimal(18, 6) NULL,
	[peticion_linea_comentario] nvarchar(250) NULL,
	[peticion_linea_estado] int NULL,
	[peticion_linea_coste] decimal(18, 6) NULL,
	[peticion_linea_id_mov_origen] int NULL,
	[peticion_linea_id_mov_destino] int NULL,
	[peticion_linea_cantidad_genera] decimal(18, 6) NULL,
	[peticion_linea_cantidad_entrega] decimal(18, 6) NULL,
	[peticion_linea_solicitud_fk] int NULL,
	[peticion_linea_departamento] int NULL,
	CONSTRAINT [PK_ERP_PETICION__ALMACEN_LINEAS] PRIMARY KEY ([peticion_linea_id])
)
GO

CREATE TABLE [dbo].[ERP_PIEZAS_COMPRAS] (
	[id_entrada] int IDENTITY(1,1) NOT NULL,
	[codigo_art] nvarchar(250) NULL,
	[codigo_alm] nvarchar(50) NULL,
	[paquete_fk] int NULL,
	[medida] int NULL,
	[linea_prov_fk] int NULL,
	[linea_peticion_fk] int NULL,
	[cantidad] int NULL,
	[inventario_fk] nchar(10) NULL,
	CONSTRAINT [PK_ERP_PIEZAS_COMPRAS] PRIMARY KEY ([id_entrada])
)
GO

CREATE TABLE [dbo].[ERP_PIEZAS_INVENTARIO] (
	[id_piezas_inventario] int IDENTITY(1,1) NOT NULL,
	[linea_inventario_fk] int NULL,
	[piezas] int NULL,
	[medida] int NULL,
	[paquete] int NULL,
	[nom_paquete] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_PIEZAS_INVENTARIO] PRIMARY KEY ([id_piezas_inventario])
)
GO

CREATE TABLE [dbo].[ERP_PIEZAS_PEDIDO] (
	[ped_linea_prov_id] int IDENTITY(1,1) NOT NULL,
	[ped_linea_prov_medida] int NULL,
	[ped_linea_prov_cantidad] int NULL,
	[ped_linea_prov_fk] int NULL,
	CONSTRAINT [PK_ERP_PIEZAS_PEDIDO] PRIMARY KEY ([ped_linea_prov_id])
)
GO

CREATE TABLE [dbo].[ERP_PIEZAS_PETICION_LINEAS] (
	[id_regula_pet] int IDENTITY(1,1) NOT NULL,
	[linea_peticion_fk] int NULL,
	[medida] int NULL,
	[cantidad] int NULL,
	[paquete] int NULL,
	[nom_paquete] nvarchar(250) NULL,
	CONSTRAINT [PK_ERP_PIEZAS_PETICION_LINEAS] PRIMARY KEY ([id_regula_pet])
)
GO

CREATE TABLE [dbo].[ERP_PIEZAS_PRESUPUESTO] (
	[pre_linea_piezas] int IDENTITY(1,1) NOT NULL,
	[pre_linea_fk] int NULL,
	[pre_linea_piezas_medida] int NULL,
	[pre_linea_piezas_cantidad] int NULL,
	[pre_linea_piezas_paquete_fk] int NULL,
	CONSTRAINT [PK_ERP_PIEZAS_PRESUPUESTO] PRIMARY KEY ([pre_linea_piezas])
)
GO

CREATE TABLE [dbo].[ERP_PIEZAS_REGULARIZACION] (
	[id_regula] int IDENTITY(1,1) NOT NULL,
	[linea_doc_fk] int NULL,
	[tipoc_doc] int NULL,
	[compras_fk] int NULL,
	[medida] int NULL,
	[piezas] int NULL,
	[cod_art] nvarchar(50) NULL,
	[cod_alm] nvarchar(50) NULL,
	[nombre_art] nvarchar(250) NULL,
	[regulada] bit NULL,
	[fecha] datetime NULL,
	[usuario] nvarchar(50) NULL,
	[nombre_usuario] nvarchar(250) NULL,
	[peticion_fk] int NULL,
	[albprov_fk] int NULL,
	[linea_alb_prov_fk] int NULL,
	[peticion_prov_fk] int NULL,
	[usuario_regula] nvarchar(50) NULL,
	[nombre_usuario_regula] nvarchar(250) NULL,
	[seleccionado] bit NULL,
	[descartada] bit NULL,
	[observa_descarte] nvarchar(150) NULL,
	[peticion_entrada_regularizacion] int NULL,
	[peticion_regularizacion_fk] int NULL,
	CONSTRAINT [PK_ERP_PIEZAS_REGULARIZACION] PRIMARY KEY ([id_regula])
)
GO

CREATE TABLE [dbo].[ERP_PIEZAS_SOLICITUD] (
	[solicitud_id] int IDENTITY(1,1) NOT NULL,
	[solicitud_sub_fk] int NULL,
	[solicitud_cantidad] int NULL,
	[solicitud_medida] int NULL,
	CONSTRAINT [PK_ERP_PIEZAS_SOLICITUD] PRIMARY KEY ([solicitud_id])
)
GO

CREATE TABLE [dbo].[ERP_PLANIFICACION] (
	[planificacion_id] int IDENTITY(1,1) NOT NULL,
	[planificacion_codigoproducto] nvarchar(50) NULL,
	[planificacion_descripcionproducto] nvarchar(250) NULL,
	[planificacion_temporadaid] int NULL,
	[planificacion_temporadaejercicio] nvarchar(50) NULL,
	[planificacion_temporadafechainicio] datetime NULL,
	[planificacion_temporadafechafin] datetime NULL,
	[phvs1] decimal(18, 2) NULL,
	[pins1] decimal(18, 2) NULL,
	[pprods1] decimal(18, 2) NULL,
	[pvrs1] decimal(18, 2) NULL,
	[psss1] decimal(18, 2) NULL,
	[phvs2] decimal(18, 2) NULL,
	[pins2] decimal(18, 2) NULL,
	[pprods2] decimal(18, 2) NULL,
	[pvrs2] decimal(18, 2) NULL,
	[psss2] decimal(18, 2) NULL,
	[phvs3] decimal(18, 2) NULL,
	[pins3] decimal(18, 2) NULL,
	[pprods3] decimal(18, 2) NULL,
	[pvrs3] decimal(18, 2) NULL,
	[psss3] decimal(18, 2) NULL,
	[phvs4] decimal(18, 2) NULL,
	[pins4] decimal(18, 2) NULL,
	[pprods4] decimal(18, 2) NULL,
	[pvrs4] decimal(18, 2) NULL,
	[psss4] decimal(18, 2) NULL,
	[phvs5] decimal(18, 2) NULL,
	[pins5] decimal(18, 2) NULL,
	[pprods5] decimal(18, 2) NULL,
	[pvrs5] decimal(18, 2) NULL,
	[psss5] decimal(18, 2) NULL,
	[phvs6] decimal(18, 2) NULL,
	[pins6] decimal(18, 2) NULL,
	[pprods6] decimal(18, 2) NULL,
	[pvrs6] decimal(18, 2) NULL,
	[psss6] decimal(18, 2) NULL,
	[phvs7] decimal(18, 2) NULL,
	[pins7] decimal(18, 2) NULL,
	[pprods7] decimal(18, 2) NULL,
	[pvrs7] decimal(18, 2) NULL,
	[psss7] decimal(18, 2) NULL,
	[phvs8] decimal(18, 2) NULL,
	[pins8] decimal(18, 2) NULL,
	[pprods8] decimal(18, 2) NULL,
	[pvrs8] decimal(18, 2) NULL,
	[psss8] decimal(18, 2) NULL,
	[phvs9] decimal(18, 2) NULL,
	[pins9] decimal(18, 2) NULL,
	[pprods9] decimal(18, 2) NULL,
	[pvrs9] decimal(18, 2) NULL,
	[psss9] decimal(18, 2) NULL,
	[phvs10] decimal(18, 2) NULL,
	[pins10] decimal(18, 2) NULL,
	[pprods10] decimal(18, 2) NULL,
	[pvrs10] decimal(18, 2) NULL,
	[psss10] decimal(18, 2) NULL,
	[phvs11] decimal(18, 2) NULL,
	[pins11] decimal(18, 2) NULL,
	[pprods11] decimal(18, 2) NULL,
	[pvrs11] decimal(18, 2) NULL,
	[psss11] decimal(18, 2) NULL,
	[phvs12] decimal(18, 2) NULL,
	[pins12] decimal(18, 2) NULL,
	[pprods12] decimal(18, 2) NULL,
	[pvrs12] decimal(18, 2) NULL,
	[psss12] decimal(18, 2) NULL,
	[phvs13] decimal(18, 2) NULL,
	[pins13] decimal(18, 2) NULL,
	[pprods13] decimal(18, 2) NULL,
	[pvrs13] decimal(18, 2) NULL,
	[psss13] decimal(18, 2) NULL,
	[phvs14] decimal(18, 2) NULL,
	[pins14] decimal(18, 2) NULL,
	[pprods14] decimal(18, 2) NULL,
	[pvrs14] decimal(18, 2) NULL,
	[psss14] decimal(18, 2) NULL,
	[phvs15] decimal(18, 2) NULL,
	[pins15] decimal(18, 2) NULL,
	[pprods15] decimal(18, 2) NULL,
	[pvrs15] decimal(18, 2) NULL,
	[psss15] decimal(18, 2) NULL,
	[phvs16] decimal(18, 2) NULL,
	[pins16] decimal(18, 2) NULL,
	[pprods16] decimal(18, 2) NULL,
	[pvrs16] decimal(18, 2) NULL,
	[psss16] decimal(18, 2) NULL,
	[phvs17] decimal(18, 2) NULL,
	[pins17] decimal(18, 2) NULL,
	[pprods17] decimal(18, 2) NULL,
	[pvrs17] decimal(18, 2) NULL,
	[psss17] decimal(18, 2) NULL,
	[phvs18] decimal(18, 2) NULL,
	[pins18] decimal(18, 2) NULL,
	[pprods18] decimal(18, 2) NULL,
	[pvrs18] decimal(18, 2) NULL,
	[psss18] decimal(18, 2) NULL,
	[phvs19] decimal(18, 2) NULL,
	[pins19] decimal(18, 2) NULL,
	[pprods19] decimal(18, 2) NULL,
	[pvrs19] decimal(18, 2) NULL,
	[psss19] decimal(18, 2) NULL,
	[phvs20] decimal(18, 2) NULL,
	[pins20] decimal(18, 2) NULL,
	[pprods20] decimal(18, 2) NULL,
	[pvrs20] decimal(18, 2) NULL,
	[psss20] decimal(18, 2) NULL,
	[phvs21] decimal(18, 2) NULL,
	[pins21] decimal(18, 2) NULL,
	[pprods21] decimal(18, 2) NULL,
	[pvrs21] decimal(18, 2) NULL,
	[psss21] decimal(18, 2) NULL,
	[phvs22] decimal(18, 2) NULL,
	[pins22] decimal(18, 2) NULL,
	[pprods22] decimal(18, 2) NULL,
	[pvrs22] decimal(18, 2) NULL,
	[psss22] decimal(18, 2) NULL,
	[phvs23] decimal(18, 2) NULL,
	[pins23] decimal(18, 2) NULL,
	[pprods23] decimal(18, 2) NULL,
	[pvrs23] decimal(18, 2) NULL,
	[psss23] decimal(18, 2) NULL,
	[phvs24] decimal(18, 2) NULL,
	[pins24] decimal(18, 2) NULL,
	[pprods24] decimal(18, 2) NULL,
	[pvrs24] decimal(18, 2) NULL,
	[psss24] decimal(18, 2) NULL,
	[phvs25] decimal(18, 2) NULL,
	[pins25] decimal(18, 2) NULL,
	[pprods25] decimal(18, 2) NULL,
	[pvrs25] decimal(18, 2) NULL,
	[psss25] decimal(18, 2) NULL,
	[phvs26] decimal(18, 2) NULL,
	[pins26] decimal(18, 2) NULL,
	[pprods26] decimal(18, 2) NULL,
	[pvrs26] decimal(18, 2) NULL,
	[psss26] decimal(18, 2) NULL,
	[phvs27] decimal(18, 2) NULL,
	[pins27] decimal(18, 2) NULL,
	[pprods27] decimal(18, 2) NULL,
	[pvrs27] decimal(18, 2) NULL,
	[psss27] decimal(18, 2) NULL,
	[phvs28] decimal(18, 2) NULL,
	[pins28] decimal(18, 2) NULL,
	[pprods28] decimal(18, 2) NULL,
	[pvrs28] decimal(18, 2) NULL,
	[psss28] decimal(18, 2) NULL,
	[phvs29] decimal(18, 2) NULL,
	[pins29] decimal(18, 2) NULL,
	[pprods29] decimal(18, 2) NULL,
	[pvrs29] decimal(18, 2) NULL,
	[psss29] decimal(18, 2) NULL,
	[phvs30] decimal(18, 2) NULL,
	[pins30] decimal(18, 2) NULL,
	[pprods30] decimal(18, 2) NULL,
	[pvrs30] decimal(18, 2) NULL,
	[psss30] decimal(18, 2) NULL,
	[phvs31] decimal(18, 2) NULL,
	[pins31] decimal(18, 2) NULL,
	[pprods31] decimal(18, 2) NULL,
	[pvrs31] decimal(18, 2) NULL,
	[psss31] decimal(18, 2) NULL,
	[phvs32] decimal(18, 2) NULL,
	[pins32] decimal(18, 2) NULL,
	[pprods32] decimal(18, 2) NULL,
	[pvrs32] decimal(18, 2) NULL,
	[psss32] decimal(18, 2) NULL,
	[phvs33] decimal(18, 2) NULL,
	[pins33] decimal(18, 2) NULL,
	[pprods33] decimal(18, 2) NULL,
	[pvrs33] decimal(18, 2) NULL,
	[psss33] decimal(18, 2) NULL,
	[phvs34] decimal(18, 2) NULL,
	[pins34] decimal(18, 2) NULL,
	[pprods34] decimal(18, 2) NULL,
	[pvrs34] decimal(18, 2) NULL,
	[psss34] decimal(18, 2) NULL,
	[phvs35] decimal(18, 2) NULL,
	[pins35] decimal(18, 2) NULL,
	[pprods35] decimal(18, 2) NULL,
	[pvrs35] decimal(18, 2) NULL,
	[psss35] decimal(18, 2) NULL,
	[phvs36] decimal(18, 2) NULL,
	[pins36] decimal(18, 2) NULL,
	[pprods36] decimal(18, 2) NULL,
	[pvrs36] decimal(18, 2) NULL,
	[psss36] decimal(18, 2) NULL,
	[phvs37] decimal(18, 2) NULL,
	[pins37] decimal(18, 2) NULL,
	[pprods37] decimal(18, 2) NULL,
	[pvrs37] decimal(18, 2) NULL,
	[psss37] decimal(18, 2) NULL,
	[phvs38] decimal(18, 2) NULL,
	[pins38] decimal(18, 2) NULL,
	[pprods38] decimal(18, 2) NULL,
	[pvrs38] decimal(18, 2) NULL,
	[psss38] decimal(18, 2) NULL,
	[phvs39] decimal(18, 2) NULL,
	[pins39] decimal(18, 2) NULL,
	[pprods39] decimal(18, 2) NULL,
	[pvrs39] decimal(18, 2) NULL,
	[psss39] decimal(18, 2) NULL,
	[phvs40] decimal(18, 2) NULL,
	[pins40] decimal(18, 2) NULL,
	[pprods40] decimal(18, 2) NULL,
	[pvrs40] decimal(18, 2) NULL,
	[psss40] decimal(18, 2) NULL,
	[phvs41] decimal(18, 2) NULL,
	[pins41] decimal(18, 2) NULL,
	[pprods41] decimal(18, 2) NULL,
	[pvrs41] decimal(18, 2) NULL,
	[psss41] decimal(18, 2) NULL,
	[phvs42] decimal(18, 2) NULL,
	[pins42] decimal(18, 2) NULL,
	[pprods42] decimal(18, 2) NULL,
	[pvrs42] decimal(18, 2) NULL,
	[psss42] decimal(18, 2) NULL,
	[phvs43] decimal(18, 2) NULL,
	[pins43] decimal(18, 2) NULL,
	[pprods43] decimal(18, 2) NULL,
	[pvrs43] decimal(18, 2) NULL,
	[psss43] decimal(18, 2) NULL,
	[phvs44] decimal(18, 2) NULL,
	[pins44] decimal(18, 2) NULL,
	[pprods44] decimal(18, 2) NULL,
	[pvrs44] decimal(18, 2) NULL,
	[psss44] decimal(18, 2) NULL,
	[phvs45] decimal(18, 2) NULL,
	[pins45] decimal(18, 2) NULL,
	[pprods45] decimal(18, 2) NULL,
	[pvrs45] decimal(18, 2) NULL,
	[psss45] decimal(18, 2) NULL,
	[phvs46] decimal(18, 2) NULL,
	[pins46] decimal(18, 2) NULL,
	[pprods46] decimal(18, 2) NULL,
	[pvrs46] decimal(18, 2) NULL,
	[psss46] decimal(18, 2) NULL,
	[phvs47] decimal(18, 2) NULL,
	[pins47] decimal(18, 2) NULL,
	[pprods47] decimal(18, 2) NULL,
	[pvrs47] decimal(18, 2) NULL,
	[psss47] decimal(18, 2) NULL,
	[phvs48] decimal(18, 2) NULL,
	[pins48] decimal(18, 2) NULL,
	[pprods48] decimal(18, 2) NULL,
	[pvrs48] decimal(18, 2) NULL,
	[psss48] decimal(18, 2) NULL,
	[phvs49] decimal(18, 2) NULL,
	[pins49] decimal(18, 2) NULL,
	[pprods49] decimal(18, 2) NULL,
	[pvrs49] decimal(18, 2) NULL,
	[psss49] decimal(18, 2) NULL,
	[phvs50] decimal(18, 2) NULL,
	[pins50] decimal(18, 2) NULL,
	[pprods50] decimal(18, 2) NULL,
	[pvrs50] decimal(18, 2) NULL,
	[psss50] decimal(18, 2) NULL,
	[phvs51] decimal(18, 2) NULL,
	[pins51] decimal(18, 2) NULL,
	[pprods51] decimal(18, 2) NULL,
	[pvrs51] decimal(18, 2) NULL,
	[psss51] decimal(18, 2) NULL,
	[phvs52] decimal(18, 2) NULL,
	[pins52] decimal(18, 2) NULL,
	[pprods52] decimal(18, 2) NULL,
	[pvrs52] decimal(18, 2) NULL,
	[psss52] decimal(18, 2) NULL,
	[phvs53] decimal(18, 2) NULL,
	[pins53] decimal(18, 2) NULL,
	[pprods53] decimal(18, 2) NULL,
	[pvrs53] decimal(18, 2) NULL,
	[psss53] decimal(18, 2) NULL,
	CONSTRAINT [PK_ERP_PLANIFICACION] PRIMARY KEY ([planificacion_id])
)
GO

CREATE TABLE [dbo].[ERP_PLANNING_COBROS] (
	[planing_cobro_id] int IDENTITY(1,1) NOT NULL,
	[planing_cobro_fecha] datetime NULL,
	[planing_cobro_obra] int NULL,
	[planing_cobro_importe] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_PLANNING_COBROS] PRIMARY KEY ([planing_cobro_id])
)
GO

CREATE TABLE [dbo].[ERP_PLANNING_FILTRO] (
	[id] int IDENTITY(1,1) NOT NULL,
	[empleado_fk] int NULL,
	[obra] nvarchar(50) NULL,
	[memp] nvarchar(50) NULL,
	[emp] nvarchar(50) NULL,
	[tipoobra] nvarchar(50) NULL,
	[tipofecha] nvarchar(50) NULL,
	[fechaini] nvarchar(50) NULL,
	[fechafin] nvarchar(50) NULL,
	[estadotarea] nvarchar(50) NULL,
	[estadopendiente] nvarchar(50) NULL,
	[estadoproceso] nvarchar(50) NULL,
	[estadofinalizada] nvarchar(50) NULL,
	[estadocaducada] nvarchar(50) NULL,
	[estadoobra] nvarchar(50) NULL,
	[tipocontrato] nvarchar(50) NULL,
	[tipoejercicio] nvarchar(50) NULL,
	[ejerini] nvarchar(50) NULL,
	[ejerfin] nvarchar(50) NULL,
	[tipocliente] nvarchar(50) NULL,
	[cliente] nvarchar(50) NULL,
	[Intervinientes] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_PLANNING_FILTRO] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_PLANNING_PAGOS] (
	[planing_pago_id] int IDENTITY(1,1) NOT NULL,
	[planing_pago_fecha] datetime NULL,
	[planing_pago_obra] int NULL,
	[planing_pago_importe] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_PLANNING_PAGOS] PRIMARY KEY ([planing_pago_id])
)
GO

CREATE TABLE [dbo].[ERP_PLANTILLAS] (
	[plantilla_id] int IDENTITY(1,1) NOT NULL,
	[plantilla_nombre] nvarchar(50) NULL,
	[plantilla_descripcion] text NULL,
	CONSTRAINT [PK_ERP_PLANTILLAS] PRIMARY KEY ([plantilla_id])
)
GO

CREATE TABLE [dbo].[ERP_PLANTILLAS_LINEAS] (
	[plandet_id] int IDENTITY(1,1) NOT NULL,
	[plandet_idplantilla] int NULL,
	[plandet_idProducto] nvarchar(50) NULL,
	[plandet_descProducto] nvarchar(150) NULL,
	[plandet_cantProducto] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_PLANTILLAS_LINEAS] PRIMARY KEY ([plandet_id])
)
GO

CREATE TABLE [dbo].[ERP_PLANTILLAS_MAIL] (
	[Id_Plantilla] int IDENTITY(1,1) NOT NULL,
	[Descripcion] nvarchar(100) NULL,
	[Plantilla] ntext NULL,
	[Aplica_app] bit NULL,
	[texto_enriquecido] bit NULL,
	CONSTRAINT [PK_ERP_PLANTILLAS_MAIL] PRIMARY KEY ([Id_Plantilla])
)
GO

CREATE TABLE [dbo].[ERP_PLANTILLA_COSTO] (
	[pcosto_id] int IDENTITY(1,1) NOT NULL,
	[pcosto_desc] nvarchar(250) NULL,
	[pcosto_presup_fk] int NULL,
	[pcosto_fecha] datetime NULL,
	[pcosto_totalgastos] decimal(18, 6) NULL,
	[pcosto_totalmaterial] decimal(18, 6) NULL,
	[pcosto_totalgastosbanco] decimal(18, 6) NULL,
	[pcosto_unidades] int NULL,
	[pcosto_totalmanoobra] decimal(18, 6) NULL,
	[pcosto_costo] decimal(18, 6) NULL,
	[pcosto_preciomanoobra] decimal(18, 6) NULL,
	[pcosto_negoc_cant] decimal(18, 2) NULL,
	[pcosto_negoc_dias] int NULL,
	[pcosto_retenc_cant] decimal(18, 6) NULL,
	[pcosto_retenc_dias] int NULL,
	[pcosto_fianza_cant] decimal(18, 6) NULL,
	[pcosto_fianza_dias] int NULL,
	[pcosto_entre] nvarchar(150) NULL,
	[pcosto_cert_actual] decimal(18, 6) NOT NULL CONSTRAINT [DF_ERP_PLANTILLA_COSTO_pcosto_cert_actual] DEFAULT ((1)),
	[pcosto_codcliente] nvarchar(50) NULL,
	[pcosto_serie] nvarchar(50) NULL,
	[pcosto_numero] int NULL,
	[pcosto_ejercicio] nvarchar(50) NULL,
	[pcosto_tot_c1] decimal(18, 6) NULL,
	[pcosto_tot_c2] decimal(18, 6) NULL,
	[pcosto_tot_c3] decimal(18, 6) NULL,
	[pcosto_tot_c4] decimal(18, 6) NULL,
	[pcosto_tot_c5] decimal(18, 6) NULL,
	[pcosto_tot_c6] decimal(18, 6) NULL,
	[pcosto_tot_c7] decimal(18, 6) NULL,
	[pcosto_tot_c8] decimal(18, 6) NULL,
	[pcosto_tot_c9] decimal(18, 6) NULL,
	[pcosto_tot_c10] decimal(18, 6) NULL,
	[pcosto_tot_c11] decimal(18, 6) NULL,
	[pcosto_tot_c12] decimal(18, 6) NULL,
	[pcosto_tot_c13] decimal(18, 6) NULL,
	[pcosto_tot_c14] decimal(18, 6) NULL,
	[pcosto_tot_c15] decimal(18, 6) NULL,
	[pcosto_tot_c16] decimal(18, 6) NULL,
	[pcosto_tot_c17] decimal(18, 6) NULL,
	[pcosto_tot_c18] decimal(18, 6) NULL,
	[pcosto_tot_c19] decimal(18, 6) NULL,
	[pcosto_tot_c20] decimal(18, 6) NULL,
	[pcosto_tot_c21] decimal(18, 6) NULL,
	[pcosto_tot_c22] decimal(18, 6) NULL,
	[pcosto_tot_c23] decimal(18, 6) NULL,
	[pcosto_tot_c24] decimal(18, 6) NULL,
	[pcosto_tot_c25] decimal(18, 6) NULL,
	[pcosto_obra_fk] int NULL,
	[pcosto_cerrada] bit NOT NULL CONSTRAINT [DF_ERP_PLANTILLA_COSTO_pcosto_cerrada] DEFAULT ((0)),
	CONSTRAINT [PK_ERP_PLANTILLA_COSTO] PRIMARY KEY ([pcosto_id])
)
GO

CREATE TABLE [dbo].[ERP_PLANTILLA_COSTO_DETALLE] (
	[pcosto_detalle_id] int IDENTITY(1,1) NOT NULL,
	[pcosto_detalle_porc] decimal(18, 0) NULL,
	[pcosto_detalle_unidad] decimal(18, 0) NULL,
	[pcosto_detalle_descripcion] nvarchar(150) NULL,
	[pcosto_detalle_idlinea_fk] int NOT NULL,
	[pcosto_detalle_numcert] int NOT NULL,
	[pcosto_detalle_total] decimal(18, 2) NULL CONSTRAINT [DF_ERP_PLANTILLA_COSTO_DETALLE_pcosto_detalle_total] DEFAULT ((0)),
	CONSTRAINT [PK_ERP_PLANTILLA_COSTO_DETALLE] PRIMARY KEY ([pcosto_detalle_id])
)
GO

CREATE TABLE [dbo].[ERP_PLANTILLA_COSTO_LINEAS] (
	[pcosto_det_id] int IDENTITY(1,1) NOT NULL,
	[pcosto_pcosto_fk] int NOT NULL,
	[pcosto_det_codart] nvarchar(50) NULL,
	[pcosto_det_descripcion] nvarchar(250) NULL,
	[pcosto_det_cant] decimal(18, 6) NULL,
	[pcosto_det_cantreal] decimal(18, 6) NULL,
	[pcosto_det_tiempo] decimal(18, 6) NULL,
	[pcosto_det_total] decimal(18, 6) NULL,
	[pcosto_det_pcostoMO] decimal(18, 6) NULL,
	[pcosto_det_pcostoMT] decimal(18, 6) NULL,
	[pcosto_det_c1] decimal(18, 6) NULL,
	[pcosto_det_c2] decimal(18, 6) NULL,
	[pcosto_det_c3] decimal(18, 6) NULL,
	[pcosto_det_c4] decimal(18, 6) NULL,
	[pcosto_det_c5] decimal(18, 6) NULL,
	[pcosto_det_c6] decimal(18, 6) NULL,
	[pcosto_det_c7] decimal(18, 6) NULL,
	[pcosto_det_c8] decimal(18, 6) NULL,
	[pcosto_det_c9] decimal(18, 6) NULL,
	[pcosto_det_c10] decimal(18, 6) NULL,
	[pcosto_det_c11] decimal(18, 6) NULL,
	[pcosto_det_c12] decimal(18, 6) NULL,
	[pcosto_det_c13] decimal(18, 6) NULL,
	[pcosto_det_c14] decimal(18, 6) NULL,
	[pcosto_det_c15] decimal(18, 6) NULL,
	[pcosto_det_c16] decimal(18, 6) NULL,
	[pcosto_det_c17] decimal(18, 6) NULL,
	[pcosto_det_c18] decimal(18, 6) NULL,
	[pcosto_det_c19] decimal(18, 6) NULL,
	[pcosto_det_c20] decimal(18, 6) NULL,
	[pcosto_det_c21] decimal(18, 6) NULL,
	[pcosto_det_c22] decimal(18, 6) NULL,
	[pcosto_det_c23] decimal(18, 6) NULL,
	[pcosto_det_c24] decimal(18, 6) NULL,
	[pcosto_det_c25] decimal(18, 6) NULL,
	[pcosto_gasto] bit NOT NULL CONSTRAINT [DF_ERP_PLANTILLA_COSTO_LINEAS_pcosto_gasto] DEFAULT ((0)),
	[pcosto_total_cert] decimal(18, 6) NULL,
	[pcosto_det_u1] decimal(18, 6) NULL,
	[pcosto_det_u2] decimal(18, 6) NULL,
	[pcosto_det_u3] decimal(18, 6) NULL,
	[pcosto_det_u4] decimal(18, 6) NULL,
	[pcosto_det_u5] decimal(18, 6) NULL,
	[pcosto_det_u6] decimal(18, 6) NULL,
	[pcosto_det_u7] decimal(18, 6) NULL,
	[pcosto_det_u8] decimal(18, 6) NULL,
	[pcosto_det_u9] decimal(18, 6) NULL,
	[pcosto_det_u10] decimal(18, 6) NULL,
	[pcosto_det_u11] decimal(18, 6) NULL,
	[pcosto_det_u12] decimal(18, 6) NULL,
	[pcosto_det_u13] decimal(18, 6) NULL,
	[pcosto_det_u14] decimal(18, 6) NULL,
	[pcosto_det_u15] decimal(18, 6) NULL,
	[pcosto_det_u16] decimal(18, 6) NULL,
	[pcosto_det_u17] decimal(18, 6) NULL,
	[pcosto_det_u18] decimal(18, 6) NULL,
	[pcosto_det_u19] decimal(18, 6) NULL,
	[pcosto_det_u20] decimal(18, 6) NULL,
	[pcosto_det_u21] decimal(18, 6) NULL,
	[pcosto_det_u22] decimal(18, 6) NULL,
	[pcosto_det_u23] decimal(18, 6) NULL,
	[pcosto_det_u24] decimal(18, 6) NULL,
	[pcosto_det_u25] decimal(18, 6) NULL,
	[pcosto_det_UnidMont] decimal(18, 6) NULL,
	[pcosto_det_UnidPorc] decimal(18, 2) NULL,
	[pcosto_det_EjecPorc] decimal(18, 2) NULL,
	[pcosto_orden] decimal(18, 2) NULL,
	[pcosto_capitulo] nvarchar(250) NULL,
	[pcosto_PVPModuloSinIVA] decimal(18, 6) NULL,
	[pcosto_desplazamiento] bit NULL CONSTRAINT [DF_ERP_PLANTILLA_COSTO_LINEAS_pcosto_desplazamiento] DEFAULT ((0)),
	CONSTRAINT [PK_ERP_PLANTILLA_COSTO_LINEAS] PRIMARY KEY ([pcosto_det_id])
)
GO

CREATE TABLE [dbo].[ERP_PLANTILLA_IMP_EXP_DET] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_cab_fk] int NULL,
	[relacion] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_PLANTILLA_IMP_EXP_DET] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_PORTAPAPELES] (
	[Usuario] int NOT NULL,
	[Cod_Art] nvarchar(50) NULL,
	[Desc_Art] nvarchar(500) NULL,
	[Cantidad] decimal(18, 6) NULL,
	[Precio] decimal(18, 6) NULL,
	[Dto_Cant] decimal(18, 6) NULL,
	[Dto_Por] decimal(18, 6) NULL,
	[Iva] decimal(18, 6) NULL,
	[Importe] decimal(18, 6) NULL,
	[Id_Ticket] nvarchar(20) NULL,
	[Id] int IDENTITY(1,1) NOT NULL,
	[Desc_Ampliada] ntext NULL,
	[Dto_Anidados] nvarchar(200) NULL,
	[orden_capitulo] decimal(18, 6) NULL,
	[id_padre] int NULL,
	[id_comienzo_capitulo] int NULL,
	[id_linea] int NULL,
	[precio_compra] decimal(18, 6) NULL,
	[tipo_doc] int NULL,
	[unidades_piezas] decimal(18, 6) NULL,
	[medida1] decimal(18, 6) NULL,
	[medida2] decimal(18, 6) NULL,
	[medida3] decimal(18, 6) NULL,
	[libre] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_PORTAPAPELES] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_PREGUNTAS_FRECUENTES_CLAVES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_pregunta_fk] int NULL,
	[palabra] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_PREGUNTAS_FRECUENTES_CLAVES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_PRESTAMOS_CAB] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Descripcion] nvarchar(150) NULL,
	[Fecha_adquisicion] datetime NULL,
	[Importe] decimal(18, 6) NULL,
	[A_Amorti] int NULL,
	[N_Referencia] nvarchar(50) NULL,
	[Cod_Banco] nvarchar(50) NULL,
	[Nombre_Banco] nvarchar(250) NULL,
	[Saldo_Pte] decimal(18, 6) NULL,
	[Cuenta_Amortiza] nvarchar(15) NULL,
	[Cuenta_Interes] nvarchar(15) NULL,
	[depart_interes] int NULL,
	CONSTRAINT [PK_ERP_PRESTAMOS_CAB] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_PRESTAMOS_INTERESES] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Id_Prestamo] int NULL,
	[Porcentaje] decimal(18, 6) NULL,
	[Fecha_Aplica] datetime NULL,
	CONSTRAINT [PK_ERP_PRESTAMOS_INTERESES] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_PRESUPUESTARIA] (
	[id_presupuestaria] int IDENTITY(1,1) NOT NULL,
	[id_departamento] int NULL,
	[coste_dep] decimal(18, 2) NULL,
	[ingreso_dep] decimal(18, 2) NULL,
	[coste_subdep] decimal(18, 2) NULL,
	[ingreso_subdep] decimal(18, 2) NULL,
	[coste_total] decimal(18, 2) NULL,
	[ingreso_total] decimal(18, 2) NULL,
	[ejercicio] int NULL,
	[porc_costo] decimal(18, 6) NULL,
	[porc_ingreso] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_PRESUPUESTARIA] PRIMARY KEY ([id_presupuestaria])
)
GO

CREATE TABLE [dbo].[ERP_PRESUPUESTARIA_MESES] (
	[presup_mes_id] int IDENTITY(1,1) NOT NULL,
	[presup_mes_pres_fk] int NULL,
	[presup_mes_enero_coste] decimal(18, 2) NULL,
	[presup_mes_febrero_coste] decimal(18, 2) NULL,
	[presup_mes_marzo_coste] decimal(18, 2) NULL,
	[presup_mes_abril_coste] decimal(18, 2) NULL,
	[presup_mes_mayo_coste] decimal(18, 2) NULL,
	[presup_mes_junio_coste] decimal(18, 2) NULL,
	[presup_mes_julio_coste] decimal(18, 2) NULL,
	[presup_mes_agosto_coste] decimal(18, 2) NULL,
	[presup_mes_septiembre_coste] decimal(18, 2) NULL,
	[presup_mes_octubre_coste] decimal(18, 2) NULL,
	[presup_mes_noviembre_coste] decimal(18, 2) NULL,
	[presup_mes_diciembre_coste] decimal(18, 2) NULL,
	[presup_mes_enero_ingreso] decimal(18, 2) NULL,
	[presup_mes_febrero_ingreso] decimal(18, 2) NULL,
	[presup_mes_marzo_ingreso] decimal(18, 2) NULL,
	[presup_mes_abril_ingreso] decimal(18, 2) NULL,
	[presup_mes_mayo_ingreso] decimal(18, 2) NULL,
	[presup_mes_junio_ingreso] decimal(18, 2) NULL,
	[presup_mes_julio_ingreso] decimal(18, 2) NULL,
	[presup_mes_agosto_ingreso] decimal(18, 2) NULL,
	[presup_mes_septiembre_ingreso] decimal(18, 2) NULL,
	[presup_mes_octubre_ingreso] decimal(18, 2) NULL,
	[presup_mes_noviembre_ingreso] decimal(18, 2) NULL,
	[presup_mes_diciembre_ingreso] decimal(18, 2) NULL,
	CONSTRAINT [PK_ERP_PRESUPUESTARIA_MESES] PRIMARY KEY ([presup_mes_id])
)
GO

CREATE TABLE [dbo].[ERP_PRESUPUESTO] (
	[presupuesto_Id] int IDENTITY(1,1) NOT NULL,
	[presupuesto_Num] int NULL,
	[presupuesto_Fecha] datetime NULL CONSTRAINT [DF_ERP_PRESUPUESTO_presupuesto_Fecha] DEFAULT (getdate()),
	[presupuesto_Serie] nvarchar(50) NULL,
	[presupuesto_Activo] smallint NULL,
	[presupuesto_BaseImp] decimal(18, 2) NULL,
	[presupuesto_IVA] decimal(18, 2) NULL,
	[presupuesto_Importe] decimal(18, 2) NULL,
	[presupuesto_Ejercicio] nvarchar(50) NULL,
	[presupuesto_Periodo] nvarchar(50) NULL,
	[presupuesto_RowVersion] timestamp NOT NULL,
	[presupuesto_CodCliente] nvarchar(50) NULL,
	[presupuesto_clinombre] nvarchar(250) NULL,
	[presupuesto_clirazonSocial] nvarchar(500) NULL,
	[presupuesto_clitipoIdentificacion_fk] int NULL,
	[presupuesto_cliidentificacionFiscal] nvarchar(50) NULL,
	[presupuesto_clitipoCalleEnv] int NULL,
	[presupuesto_clicalleEnv] nvarchar(500) NULL,
	[presupuesto_clilocalidadEnv] nvarchar(500) NULL,
	[presupuesto_cliprovEnvio] nvarchar(max) NULL,
	[presupuesto_clipaisEnvio] int NULL,
	[presupuesto_clicalleFact] nvarchar(500) NULL,
	[presupuesto_clilocalidadFact] nvarchar(max) NULL,
	[presupuesto_cliprovinciaFact] nvarchar(max) NULL,
	[presupuesto_clipaisFact] int NULL,
	[presupuesto_clicodPostalEnvio] nvarchar(50) NULL,
	[presupuesto_clicodPostalFact] nvarchar(50) NULL,
	[presupuesto_clitelefono] nvarchar(50) NULL,
	[presupuesto_clitipoCalleFact] int NULL,
	[presupuesto_clioLocalidadEnv] nvarchar(50) NULL,
	[presupuesto_clioLocalidadFact] nvarchar(50) NULL,
	[presupuesto_cligrupoIva] nvarchar(50) NULL,
	[presupuesto_clicondicionPago_fk] nvarchar(50) NULL,
	[presupuesto_clibancoCodigo] nvarchar(50) NULL,
	[presupuesto_clibancoOficina] nvarchar(50) NULL,
	[presupuesto_clibancoDC] nvarchar(50) NULL,
	[presupuesto_clibancoCuenta] nvarchar(50) NULL,
	[presupuesto_falta] datetime NULL CONSTRAINT [DF_ERP_PRESUPUESTO_presupuesto_falta] DEFAULT (getdate()),
	[presupuesto_fmodifica] datetime NULL CONSTRAINT [DF_ERP_PRESUPUESTO_presupuesto_fmodifica] DEFAULT (getdate()),
	[presupuesto_userAlta] nvarchar(50) NULL,
	[presupuesto_userMod] nvarchar(50) NULL,
	[presupuesto_observacion] ntext NULL,
	[presupuesto_notaInterna] ntext NULL,
	[presupuesto_cligrupo_fk] nvarchar(50) NULL,
	[presupuesto_cliaplicaRE] bit NULL CONSTRAINT [DF_ERP_PRESUPUESTO_presupuesto_cliaplicaRE] DEFAULT ((0)),
	[presupuesto_estado] int NULL,
	[presupuesto_obra] bit NOT NULL CONSTRAINT [DF_ERP_PRESUPUESTO_presupuesto_obra] DEFAULT ((0)),
	[presupuesto_numobra] int NULL,
	[presupuesto_ejercicioobra] nvarchar(50) NULL,
	[presupuesto_plazoentrega] int NULL CONSTRAINT [DF_ERP_PRESUPUESTO_presupuesto_plazoentrega] DEFAULT ((0)),
	[presupuesto_CodDep] int NULL,
	[presupuesto_NombreDep] nvarchar(150) NULL,
	[presupuesto_IdDelegacion] int NULL,
	[presupuesto_codpuerto] int NULL,
	[presupuesto_codTarifa] nvarchar(50) NULL,
	[presupuesto_modoTarifa] int NULL,
	[presupuesto_desGlobal] decimal(18, 6) NULL,
	[presupuesto_fprev_recogida] datetime NULL,
	[presupuesto_fprev_entrega] datetime NULL,
	[presupuesto_id_departamento] int NULL,
	[presupuesto_certificacion] bit NULL CONSTRAINT [DF_ERP_PRESUPUESTO_presupuesto_certificacion] DEFAULT ((0)),
	[presupuesto_total_ejecutado] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRESUPUESTO_presupuesto_total_ejecutado] DEFAULT ((0)),
	[presupuesto_porc_garantia] decimal(18, 2) NULL CONSTRAINT [DF_ERP_PRESUPUESTO_presupuesto_porc_garantia] DEFAULT ((0)),
	[presupuesto_total_liquido] decimal(18, 2) NULL,
	[presupuesto_titulo] nvarchar(250) NULL,
	[presupuesto_referencia] nvarchar(250) NULL,
	[presupuesto_licitacion] nvarchar(250) NULL,
	[presupuesto_fechavalidez] datetime NULL,
	[presupuesto_fechaaceptacion] datetime NULL,
	[presupuesto_fechafinalizacion] datetime NULL,
	[presupuesto_agente_acepta] nvarchar(50) NULL,
	[presupuesto_agente_cancela] nvarchar(50) NULL,
	[presupuesto_agente_finaliza] nvarchar(50) NULL,
	[presupuesto_fecha_cancela] datetime NULL,
	[presupuesto_prefijo_env] nvarchar(250) NULL,
	[presupuesto_prefijo_fac] nvarchar(250) NULL,
	[presupuesto_fecharevisa] datetime NULL,
	[presupuesto_agente_revisa] nvarchar(50) NULL,
	[presupuesto_incremento_horas] decimal(18, 6) NULL,
	[presupuesto_subestado] int NULL,
	[presupuesto_finicio] datetime NULL,
	[presupuesto_ffin] datetime NULL,
	[presupuesto_agente_rechaza] nvarchar(50) NULL,
	[presupuesto_fecharechaza] datetime NULL,
	[presupuesto_agente_envia] nvarchar(50) NULL,
	[presupuesto_fechaenvia] datetime NULL,
	[presupuesto_finicioreal] datetime NULL,
	[presupuesto_id_negocio_fk] int NULL,
	[presupuesto_firma] image NULL,
	CONSTRAINT [PK_ERP_PRESUPUESTO] PRIMARY KEY ([presupuesto_Id])
)
GO

CREATE TABLE [dbo].[ERP_PRESUPUESTO_LINEAS] (
	[PresLinea_Id] int IDENTITY(1,1) NOT NULL,
	[PresLinea_presupuesto_fk] int NULL,
	[PresLinea_CodArticulo] nvarchar(50) NULL,
	[PresLinea_Atributo1] int NULL,
	[PresLinea_Atributo2] int NULL,
	[PresLinea_Caracteristica1] int NULL,
	[PresLinea_Caracteristica2] int NULL,
	[PresLinea_LoteProducto] nvarchar(50) NULL,
	[PresLinea_Precio] decimal(18, 6) NULL,
	[PresLinea_Cantidad] decimal(18, 6) NULL,
	[PresLinea_PorcDto] decimal(18, 6) NULL,
	[PresLinea_PorcIVA] decimal(18, 6) NULL,
	[PresLinea_Total] decimal(18, 6) NULL,
	[PresLinea_FechaCaducidad] datetime NULL,
	[PresLinea_DctoLineal] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRESUPUESTO_LINEAS_PresLinea_DctoLineal] DEFAULT ((0)),
	[PresLinea_Prodatributo1Nombre] nvarchar(500) NULL,
	[PresLinea_Prodatributo2Nombre] nvarchar(500) NULL,
	[PresLinea_ProdCaracteristica1Nombre] nvarchar(500) NULL,
	[PresLinea_ProdCaracteristica2Nombre] nvarchar(500) NULL,
	[PresLinea_ProdcodFamilia] nvarchar(500) NULL,
	[PresLinea_ProdFamiliaDescripcion] nvarchar(500) NULL,
	[PresLinea_CodAlmacen] nvarchar(500) NULL,
	[PresLinea_AlmacenNombre] nvarchar(500) NULL,
	[PresLinea_Prodcaduca] bit NULL,
	[PresLinea_Prodlote] bit NULL,
	[PresLinea_ProdtallaColor] bit NULL,
	[PresLinea_orden] decimal(18, 2) NULL,
	[preslinea_prodDescripcion] nvarchar(500) NULL,
	[PresLinea_Modulo] bit NOT NULL CONSTRAINT [DF_ERP_PRESUPUESTO_LINEAS_PresLinea_Modulo] DEFAULT ((0)),
	[preslinea_capitulo] nvarchar(250) NOT NULL CONSTRAINT [DF_ERP_PRESUPUESTO_LINEAS_preslinea_capitulo] DEFAULT (''),
	[preslinea_costo] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRESUPUESTO_LINEAS_preslinea_costo] DEFAULT ((0)),
	[presLinea_TipoProducto] nvarchar(50) NULL CONSTRAINT [DF_ERP_PRESUPUESTO_LINEAS_presLinea_TipoProducto] DEFAULT (''),
	[preslinea_oferta] bit NULL CONSTRAINT [DF_ERP_PRESUPUESTO_LINEAS_preslinea_oferta] DEFAULT ((0)),
	[PresLinea_idLineaOferta] int NULL CONSTRAINT [DF_ERP_PRESUPUESTO_LINEAS_PresLinea_idLineaOferta] DEFAULT ((-1)),
	[PresLinea_CodTarifa] nvarchar(50) NULL CONSTRAINT [DF_ERP_PRESUPUESTO_LINEAS_PresLinea_CodTarifa] DEFAULT (''),
	[PresLinea_margen] decimal(18, 2) NULL CONSTRAINT [DF_ERP_PRESUPUESTO_LINEAS_PresLinea_margen] DEFAULT ((0)),
	[PresLinea_CuotaIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_PRESUPUESTO_LINEAS_PresLinea_CuotaIva] DEFAULT ((0)),
	[PresLinea_CuotaIvaTotal] decimal(18, 5) NULL CONSTRAINT [DF_ERP_PRESUPUESTO_LINEAS_PresLinea_CuotaIvaTotal] DEFAULT ((0)),
	[PresLinea_PrecioIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_PRESUPUESTO_LINEAS_PresLinea_PrecioIva] DEFAULT ((0)),
	[PresLinea_TotalIva] decimal(18, 5) NULL CONSTRAINT [DF_ERP_PRESUPUESTO_LINEAS_PresLinea_TotalIva] DEFAULT ((0)),
	[PresLinea_Desc_Larga] ntext NULL,
	[PresLinea_RefProveedor] nvarchar(50) NULL,
	[PresLinea_ReferenciaWeb] nvarchar(100) NULL,
	[PresLinea_accesorio] bit NULL,
	[PresLinea_CostoMedio] decimal(18, 6) NULL,
	[PresLinea_DescAnidados] nvarchar(250) NULL,
	[PresLinea_Undes_Alquiler] decimal(18, 6) NULL,
	[PresLinea_Orden_Capitulo] decimal(18, 2) NULL,
	[Preslinea_id_padre] int NULL,
	[Preslinea_es_capitulo] bit NULL,
	[seleccionado] bit NULL CONSTRAINT [DF_ERP_PRESUPUESTO_LINEAS_seleccionado] DEFAULT ((0)),
	[Preslinea_ejecutado] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRESUPUESTO_LINEAS_Preslinea_ejecutado] DEFAULT ((0)),
	[Preslinea_porc_seleccion] decimal(18, 2) NULL CONSTRAINT [DF_ERP_PRESUPUESTO_LINEAS_Preslinea_porc_seleccion] DEFAULT ((0)),
	[Preslinea_ejecutado_seleccion] decimal(18, 6) NULL,
	[Preslinea_tasa] int NULL,
	[Preslinea_id_padre_tasa] int NULL,
	[Preslinea_Rowversion] timestamp NOT NULL,
	[Preslinea_cantidad_ejecutada] decimal(18, 6) NULL,
	[Preslinea_cantidad_ejecutada_seleccion] decimal(18, 6) NULL,
	[Preslinea_virtual_codProd] nvarchar(50) NULL,
	[Preslinea_virtual_Crear] bit NULL,
	[Preslinea_ProdSerie] int NULL,
	[Preslinea_Cargo] int NULL,
	[Preslinea_referencia_presto] nvarchar(50) NULL,
	[Preslinea_retal] int NULL,
	[Preslinea_horas_tarea] decimal(18, 6) NULL,
	[Preslinea_fecha_inicio] datetime NULL,
	[Preslinea_parte_id] int NULL,
	[Preslinea_unidades_piezas] decimal(18, 6) NULL,
	[Preslinea_medida1] decimal(18, 6) NULL,
	[Preslinea_medida2] decimal(18, 6) NULL,
	[Preslinea_medida3] decimal(18, 6) NULL,
	[Preslinea_libre] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_PRESUPUESTO_LINEAS] PRIMARY KEY ([PresLinea_Id])
)
GO

CREATE TABLE [dbo].[ERP_PRESUP_ALBARAN_CLIENTE] (
	[albaranCliente_fk] int NOT NULL,
	[presupCliente_fk] int NOT NULL,
	CONSTRAINT [PK_ERP_PRESUP_ALBARAN_CLIENTE] PRIMARY KEY ([albaranCliente_fk], [presupCliente_fk])
)
GO

CREATE TABLE [dbo].[ERP_PRESUP_PEDIDO_CLIENTE] (
	[presupuesto_fk] int NOT NULL,
	[pedido_fk] int NOT NULL,
	CONSTRAINT [PK_ERP_PRESUP_PEDIDO_CLIENTE] PRIMARY KEY ([presupuesto_fk], [pedido_fk])
)
GO

CREATE TABLE [dbo].[ERP_PREVISION_SERVICIOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[fecha_vencimiento] datetime NULL,
	[facturado] bit NULL,
	[servicioClt_fk] int NULL,
	[albaran_fk] int NULL,
	[periodo_inicial] datetime NULL,
	[periodo_final] datetime NULL,
	[precio] decimal(18, 6) NULL,
	[fecha_libramiento] datetime NULL,
	[actual] bit NULL,
	[cantidad] decimal(18, 6) NULL,
	[descuento] decimal(18, 6) NULL,
	[total_unitario] decimal(18, 6) NULL,
	[total] decimal(18, 6) NULL,
	[nuevo] bit NULL,
	[retimbrado] bit NULL,
	[revision] bit NULL,
	[recarga] bit NULL,
	[bueno] bit NULL,
	[marca_facturable] bit NULL,
	[agente_fk] int NULL,
	[eficacia_fk] int NULL,
	[dependiente_fk] int NULL,
	[reparacion_fk] int NULL,
	[observaciones] text NULL,
	[real] bit NULL,
	CONSTRAINT [PK_ERP_PREVISION_SERVICIOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_PRIORIDAD_PARTE] (
	[prioridad_id] int IDENTITY(1,1) NOT NULL,
	[prioridad_codigo] nvarchar(50) NULL,
	[prioridad_nombre] nvarchar(250) NULL,
	[prioridad_color] int NULL,
	[prioridad_valor] int NULL,
	CONSTRAINT [PK_ERP_PRIORIDAD_PARTE] PRIMARY KEY ([prioridad_id])
)
GO

CREATE TABLE [dbo].[ERP_PRIORIDAD_TAREA] (
	[prioridad_tarea_id] int IDENTITY(1,1) NOT NULL,
	[prioridad_tarea_nombre] nvarchar(50) NULL,
	[prioridad_tarea_imagen] image NULL,
	CONSTRAINT [PK_ERP_PRIORIDAD_TAREA] PRIMARY KEY ([prioridad_tarea_id])
)
GO

CREATE TABLE [dbo].[ERP_PROCESOS_OT] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] nvarchar(50) NULL,
	[nombre] nvarchar(250) NULL,
	[crear_auto] bit NULL,
	CONSTRAINT [PK_ERP_PROCESOS_OT] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_PROCESOS_TIEMPO] (
	[id] int IDENTITY(1,1) NOT NULL,
	[detalle_proceso_fk] int NULL,
	[fecha_ini] datetime NULL,
	[fecha_fin] datetime NULL,
	[minutos] int NULL,
	[operario] int NULL,
	CONSTRAINT [PK_ERP_PROCESOS_TIEMPO] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_PRODUCTO] (
	[producto_id] int IDENTITY(1,1) NOT NULL,
	[producto_codigo] nvarchar(50) NOT NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_codigo] DEFAULT (''),
	[producto_fCreacion] datetime NULL,
	[producto_porcIvaVenta] decimal(18, 6) NULL,
	[producto_precioVenta1] decimal(18, 6) NULL,
	[producto_marca_fk] nvarchar(50) NULL,
	[producto_descripcion] nvarchar(250) NULL,
	[producto_desc_corta] nvarchar(max) NULL,
	[producto_desc_larga] ntext NULL,
	[producto_RowVersion] timestamp NOT NULL,
	[producto_caduca] bit NULL,
	[producto_lote] bit NULL,
	[producto_tallaColor] bit NULL,
	[producto_userAlta] nvarchar(50) NULL,
	[producto_userMod] nvarchar(50) NULL,
	[producto_FechaMod] nvarchar(50) NULL,
	[producto_familia_fk] nvarchar(50) NULL,
	[producto_PrecioCompra] decimal(18, 6) NULL,
	[producto_imagen] image NULL,
	[producto_garantia] nvarchar(500) NULL,
	[producto_porcIvaCompra] decimal(18, 6) NULL,
	[producto_codTipo] nvarchar(50) NULL,
	[producto_stockMinimo] decimal(18, 6) NULL,
	[producto_stockMaximo] decimal(18, 6) NULL,
	[producto_similar] nvarchar(50) NULL,
	[producto_valoracionStock] int NULL,
	[producto_precioModifica] datetime NULL,
	[producto_bloqueadoVenta] bit NULL,
	[producto_bloqueadoCompra] bit NULL,
	[producto_codigoBarras] nvarchar(50) NULL,
	[producto_precioVenta2] decimal(18, 6) NULL,
	[producto_precioVenta3] decimal(18, 6) NULL,
	[producto_precioVenta1SinIva] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_precioVenta1SinIva] DEFAULT ((0)),
	[producto_precioVenta2SinIva] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_precioVenta2SinIva] DEFAULT ((0)),
	[producto_precioVenta3SinIva] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_precioVenta3SinIva] DEFAULT ((0)),
	[producto_PrecioCompraSinIva] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_PrecioCompraSinIva] DEFAULT ((0)),
	[producto_codIvaVenta] nvarchar(50) NULL,
	[producto_codIvaCompra] nvarchar(50) NULL,
	[producto_controlaSerie] bit NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_controlaSerie] DEFAULT ((0)),
	[producto_margenVenta1] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_margenVenta1] DEFAULT ((0)),
	[producto_margenVenta2] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_margenVenta2] DEFAULT ((0)),
	[producto_margenVenta3] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_margenVenta3] DEFAULT ((0)),
	[producto_identificaCliente] bit NULL,
	[producto_codproveedor] nvarchar(100) NULL,
	[producto_lotepedido] decimal(18, 6) NULL,
	[producto_seccion] int NULL,
	[producto_zona] int NULL,
	[producto_agente1_fk] int NULL,
	[producto_agente2_fk] int NULL,
	[producto_agente3_fk] int NULL,
	[producto_coms1] decimal(18, 6) NULL,
	[producto_coms2] decimal(18, 6) NULL,
	[producto_coms3] decimal(18, 6) NULL,
	[producto_precioVenta4] decimal(18, 6) NULL,
	[producto_precioVenta5] decimal(18, 6) NULL,
	[producto_precioVenta6] decimal(18, 6) NULL,
	[producto_precioVenta4SinIva] decimal(18, 6) NULL,
	[producto_precioVenta5SinIva] decimal(18, 6) NULL,
	[producto_precioVenta6SinIva] decimal(18, 6) NULL,
	[producto_margenVenta4] decimal(18, 6) NULL,
	[producto_margenVenta5] decimal(18, 6) NULL,
	[producto_margenVenta6] decimal(18, 6) NULL,
	[producto_refproveedor] nvarchar(100) NULL,
	[producto_ultimacompra] datetime NULL,
	[producto_ultimaventa] datetime NULL,
	[producto_codseccion] nvarchar(50) NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_codseccion] DEFAULT (''),
	[producto_cuotaiva1] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_cuotaiva1] DEFAULT ((0)),
	[producto_cuotaiva2] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_cuotaiva2] DEFAULT ((0)),
	[producto_cuotaiva3] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_cuotaiva3] DEFAULT ((0)),
	[producto_cuotaiva4] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_cuotaiva4] DEFAULT ((0)),
	[producto_cuotaiva5] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_cuotaiva5] DEFAULT ((0)),
	[producto_cuotaiva6] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_cuotaiva6] DEFAULT ((0)),
	[producto_relacionpadre] nvarchar(150) NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_relacionpadre] DEFAULT (''),
	[producto_relacionunidad] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_relacionunidad] DEFAULT ((0)),
	[producto_puntopedido] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PRODUCTO_producto_puntopedido] DEFAULT ((0)),
	[producto_color_codigo] int NULL,
	[producto_dimension_ancho] decimal(18, 6) NULL,
	[producto_dimension_largo] decimal(18, 6) NULL,
	[producto_dimension_alto] decimal(18, 6) NULL,
	[producto_peso] decimal(18, 6) NULL,
	[producto_esFabricado] bit NULL,
	[producto_formatoCompra] nchar(1) NULL,
	[producto_formatoCompraEquivalenciaUnidades] decimal(18, 2) NULL,
	[producto_orden] decimal(18, 2) NULL,
	[producto_formato_presentacion] nvarchar(4) NULL,
	[producto_fijar_precio_venta] int NULL,
	[producto_stock_disponible_para_venta] decimal(18, 2) NULL,
	[producto_pvpr] decimal(18, 2) NULL,
	[producto_en_liquidacion] bit NULL,
	[producto_aprovisionamiento] int NULL,
	[producto_publicarEnWeb] bit NULL,
	[producto_descripcionTicket] varchar(50) NULL,
	[producto_visibleIndividualmente] bit NULL,
	[producto_productosAsociados] nvarchar(250) NULL,
	[producto_unidadDeMedida] nvarchar(50) NULL,
	[producto_cantidadDeUnidadDeMedida] decimal(18, 2) NULL,
	[producto_precioOfertaSinIva] decimal(18, 6) NULL,
	[producto_precioOfertaConIva] decimal(18, 6) NULL,
	[producto_ofertaDesde] datetime NULL,
	[producto_ofertaHasta] datetime NULL,
	[producto_imagenes] varchar(50) NULL,
	[producto_padreId] int NULL,
	[producto_declinacion] nvarchar(250) NULL,
	[producto_ordenHijo] int NULL,
	[producto_desactivado] bit NULL,
	[producto_publicarEnWebSinStock] bit NULL,
	[producto_conDesglose] bit NULL,
	[producto_mostraprecioenweb] bit NULL,
	[producto_unidadesminimasweb] int NULL,
	[producto_referenciaweb] nvarchar(35) NULL,
	[producto_marcaaguaoferta] bit NULL,
	[producto_CuentaContable] nvarchar(15) NULL,
	[producto_disponibleVentaWeb] bit NULL,
	[producto_undsporcaja] decimal(18, 6) NULL,
	[producto_newdesccorta] nvarchar(250) NULL,
	[producto_metatitulo] nvarchar(255) NULL,
	[producto_metadesc] nvarchar(255) NULL,
	[producto_retencion_fk] int NULL,
	[producto_regla_actprecio] int NULL,
	[producto_PrecioCompraFijo] decimal(18, 6) NULL,
	[producto_estado] int NULL,
	[producto_visibilidad] int NULL,
	[producto_alquiler] bit NULL,
	[producto_no_tocar_margen] bit NULL,
	[producto_idceges] int NULL,
	[producto_pacto_defecto_fk] int NULL,
	[producto_clas_alm] int NULL,
	[producto_cantidad_entera] bit NULL,
	[producto_desc_web] ntext NULL,
	[producto_modelo] nvarchar(250) NULL,
	[producto_tipo] int NULL,
	[producto_operacion] int NULL,
	[producto_pedir] decimal(18, 6) NULL,
	[producto_no_alerta] bit NULL,
	[producto_resumen] ntext NULL,
	[producto_gastos_envio] decimal(18, 6) NULL,
	[producto_preferencia_disponibilidad] int NULL,
	[producto_etiqueta_stock] nvarchar(250) NULL,
	[producto_etiqueta_no_stock] nvarchar(250) NULL,
	[producto_fecha_disponibilidad] datetime NULL,
	[producto_unidad_medida] int NULL,
	[producto_dimension] decimal(18, 6) NULL,
	[producto_retal] int NULL,
	[producto_es_despiece] bit NULL,
	[producto_min_1] decimal(18, 6) NULL,
	[producto_min_2] decimal(18, 6) NULL,
	[producto_min_3] decimal(18, 6) NULL,
	[producto_mult_1] decimal(18, 6) NULL,
	[producto_mult_2] decimal(18, 6) NULL,
	[producto_mult_3] decimal(18, 6) NULL,
	[producto_gestion_paquete] bit NULL,
	[producto_mecanizado] bit NULL,
	[producto_graduacion] decimal(18, 6) NULL,
	[producto_no_tpv] bit NULL,
	[producto_imagen_tpv] bit NULL,
	[producto_favoritos_tpv] bit NULL,
	[producto_num_piezas] int NULL,
	[producto_permite_orden] bit NULL,
	[producto_equivalencia_m] decimal(18, 6) NULL,
	[producto_equivalencia_p] decimal(18, 6) NULL,
	[producto_multixcaja] bit NULL,
	[producto_mostrar_nota_interna] bit NULL,
	[producto_nota_interna] ntext NULL,
	[producto_undsporenvase] decimal(18, 6) NULL,
	[producto_marcado_para_etiquetas] bit NULL,
	[producto_orden_etiqueta] decimal(18, 1) NULL,
	[producto_orden_favorito] int NULL,
	[producto_orden_familia] int NULL,
	[producto_tipo_energetico] int NULL,
	[producto_horas_curso] int NULL,
	[producto_diploma] nvarchar(250) NULL,
	[producto_inicio_curso] datetime NULL,
	[producto_fin_curso] datetime NULL,
	[producto_contenido_curso] nvarchar(500) NULL,
	[producto_curso_activo] bit NULL,
	[producto_plantilla_curso_fk] int NULL,
	CONSTRAINT [PK_ERP_PRODUCTO] PRIMARY KEY ([producto_id])
)
GO

CREATE TABLE [dbo].[ERP_PRODUCTO_ACCESORIOS] (
	[prod_accesorio_id] int IDENTITY(1,1) NOT NULL,
	[prod_accesorio_IdArticulo] int NOT NULL,
	[prod_accesorio_Id_Accesorio] int NOT NULL,
	[prod_accesorio_cod_Accesorio] nvarchar(50) NULL,
	[prod_accesorio_nom_accesorio] nvarchar(250) NULL,
	[prod_accesorio_web] bit NULL,
	[prod_accesorio_aplicacion] bit NULL,
	[prod_accesorio_tarifa] int NULL,
	[prod_accesorio_cantidad] decimal(18, 2) NULL,
	[prod_accesorio_addpedidos] bit NULL,
	CONSTRAINT [PK_ERP_PRODUCTO_ACCESORIOS] PRIMARY KEY ([prod_accesorio_id])
)
GO

CREATE TABLE [dbo].[ERP_PRODUCTO_BLOQUEHTML] (
	[Bloque_Id] int IDENTITY(1,1) NOT NULL,
	[Bloque_CodArticulo] nvarchar(50) NULL,
	[Bloque_NMarca] nvarchar(50) NULL,
	[Bloque_Html] ntext NULL,
	[Bloque_idPlantilla] int NULL,
	CONSTRAINT [PK_ERP_PRODUCTO_BLOQUEHTML] PRIMARY KEY ([Bloque_Id])
)
GO

CREATE TABLE [dbo].[ERP_PRODUCTO_CARACTERISTICAS] (
	[Id_Producto] int NOT NULL,
	[Id_Caracteristica] int NOT NULL,
	[id_valor] int NOT NULL,
	CONSTRAINT [PK_ERP_PRODUCTO_CARACTERISTICAS] PRIMARY KEY ([Id_Producto], [Id_Caracteristica], [id_valor])
)
GO

CREATE TABLE [dbo].[ERP_PRODUCTO_CODBARRAS] (
	[prod_codbarra_codproducto] nvarchar(50) NULL,
	[prod_codbarra_codigo] nvarchar(50) NULL,
	[prod_codbarra_id] int IDENTITY(1,1) NOT NULL,
	CONSTRAINT [PK_ERP_PRODUCTO_CODBARRAS] PRIMARY KEY ([prod_codbarra_id])
)
GO

CREATE TABLE [dbo].[ERP_PRODUCTO_COLOR] (
	[productocolor_codigo] int IDENTITY(1,1) NOT NULL,
	[productocolor_nombre] nvarchar(50) NOT NULL,
	[productocolor_colorrgb] int NULL,
	CONSTRAINT [PK_ERP_PRODUCTO_COLOR] PRIMARY KEY ([productocolor_codigo])
)
GO

CREATE TABLE [dbo].[ERP_PRODUCTO_DESGLOSE] (
	[Producto_Id] int NOT NULL,
	[Desglose_Id] int NOT NULL,
	[Desglose_Codigo] nvarchar(50) NOT NULL,
	[Nombre] nvarchar(250) NULL,
	[Cantidad] decimal(18, 6) NULL,
	[familia_fk] nvarchar(50) NULL,
	[lineadesglose_id] int IDENTITY(1,1) NOT NULL,
	[desglose_orden] int NULL,
	CONSTRAINT [PK_ERP_PRODUCTO_DESGLOSE] PRIMARY KEY ([lineadesglose_id])
)
GO

CREATE TABLE [dbo].[ERP_PRODUCTO_EMBALAJE] (
	[productoembalaje_codigoproducto] nvarchar(50) NOT NULL,
	[productoembalaje_codigoembalaje] int NOT NULL,
	CONSTRAINT [PK_ERP_PRODUCTO_EMBALAJE] PRIMARY KEY ([productoembalaje_codigoproducto], [productoembalaje_codigoembalaje])
)
GO

CREATE TABLE [dbo].[ERP_PRODUCTO_FAMILIAS] (
	[prod_familia_id] int IDENTITY(1,1) NOT NULL,
	[prod_familia_Idarticulo] int NULL,
	[prod_familia_Idfamilia] int NULL,
	CONSTRAINT [PK_ERP_PRODUCTO_FAMILIAS] PRIMARY KEY ([prod_familia_id])
)
GO

CREATE TABLE [dbo].[ERP_PRODUCTO_IDIOMAS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Cod_Producto] nvarchar(20) NOT NULL,
	[Cod_Idioma] int NOT NULL,
	[Desc_Idioma] nvarchar(50) NULL,
	[Descripcion] nvarchar(100) NULL,
	[Descripcion_Larga] ntext NULL,
	CONSTRAINT [PK_ERP_PRODUCTO_IDIOMAS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_PRODUCTO_IMAGENES] (
	[Imagen_Id] int IDENTITY(1,1) NOT NULL,
	[Producto_Id] int NOT NULL,
	[Orden] int NULL,
	[Num_serie_fk] int NULL,
	CONSTRAINT [PK_ERP_PRODUCTO_IMAGENES] PRIMARY KEY ([Imagen_Id])
)
GO

CREATE TABLE [dbo].[ERP_PRODUCTO_REFERENCIAS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Tipo_per] int NULL,
	[Cod_articulo] nvarchar(50) NULL,
	[Cod_FabPro] nvarchar(50) NULL,
	[referencia] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_PRODUCTO_REFERENCIAS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_PRODUCTO_SERIE] (
	[prodSerie_id] int IDENTITY(1,1) NOT NULL,
	[prodSerie_CodProducto] nvarchar(50) NULL,
	[prodSerie_NumSerie] nvarchar(250) NULL,
	[prodSerie_estado] int NULL,
	[prodSerie_codAlmacen] nvarchar(50) NULL,
	[prodSerie_FechaEntrada] datetime NULL,
	[prodSerie_FechaFabricacion] datetime NULL,
	[ProdSerie_Agente] int NULL,
	[ProdSerie_Eficacia] int NULL,
	[ProdSerie_Fabricante] int NULL,
	[ProdSerie_Capacidad] int NULL,
	[prodSerie_Seleccionado] bit NULL,
	[prodSerie_bastidor] nvarchar(250) NULL,
	[prodSerie_km] decimal(18, 2) NULL,
	[prodSerie_Itv] datetime NULL,
	[prodSerie_Fechamatricula] datetime NULL,
	[prodSerie_color] nvarchar(250) NULL,
	[prodSerie_Cilindrada] nvarchar(500) NULL,
	[prodSerie_Precio] decimal(18, 6) NULL,
	[prodSerie_iva] decimal(18, 2) NULL,
	[prodSerie_cv] nvarchar(250) NULL,
	[prodSerie_precioIva] decimal(18, 2) NULL,
	[prodSerie_datoscompletos] bit NULL,
	[prodSerie_publicarweb] bit NULL,
	CONSTRAINT [PK_ERP_PRODUCTO_SERIE] PRIMARY KEY ([prodSerie_id])
)
GO

CREATE TABLE [dbo].[ERP_PRODUCTO_SERIE_DETALLE] (
	[detalleSerie_id] int IDENTITY(1,1) NOT NULL,
	[detalleSerie_prodserie_fk] int NULL,
	[detalleSerie_Detalle] text NULL,
	CONSTRAINT [PK_ERP_PRODUCTO_SERIE_DETALLE] PRIMARY KEY ([detalleSerie_id])
)
GO

CREATE TABLE [dbo].[ERP_PROD_TACTIL] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Cod_Producto] nvarchar(20) NULL,
	[Orden] int NULL,
	CONSTRAINT [PK_ERP_PROD_TACTIL] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_PROPUESTA_CARGA_CABECERA] (
	[id] int IDENTITY(1,1) NOT NULL,
	[descripcion] nvarchar(100) NULL,
	[fecha] datetime NULL,
	[id_ruta_fk] int NULL,
	[ruta_desc] nvarchar(50) NULL,
	[fecha_ventas] datetime NULL,
	[propuesta_creada] bit NULL,
	[tipo] int NULL,
	CONSTRAINT [PK_ERP_PROPUESTA_CARGA_CABECERA] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_PROPUESTA_CARGA_DETALLE_CARGA] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_propuesta_fk] int NOT NULL,
	[cod_articulo] nvarchar(50) NULL,
	[cantidad] decimal(18, 6) NULL,
	[desc_arti] nvarchar(150) NULL,
	[envases] decimal(18, 6) NULL,
	[cajas] decimal(18, 6) NULL,
	[id_det_propuesta] int NULL,
	CONSTRAINT [PK_ERP_PROPUESTA_CARGA_DETALLE_CARGA] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_PROPUESTA_CARGA_DETALLE_RUTA] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_cabecera_fk] int NULL,
	[cod_cliente] int NULL,
	[nombre_cliente] nvarchar(100) NULL,
	[orden] int NULL,
	[telefono] nvarchar(50) NULL,
	[tipo_contacto] int NULL,
	[Existe_pedido] bit NULL CONSTRAINT [DF_ERP_PROPUESTA_CARGA_DETALLE_RUTA_Existe_pedido] DEFAULT ('false'),
	[id_delegacion] int NULL,
	CONSTRAINT [PK_ERP_PROPUESTA_CARGA_DETALLE_RUTA] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_PROVEEDOR] (
	[proveedor_id] int IDENTITY(1,1) NOT NULL,
	[proveedor_codigo] nvarchar(50) NOT NULL CONSTRAINT [DF_ERP_PROVEEDOR_proveedor_codigo] DEFAULT (''),
	[proveedor_RowVersion] timestamp NOT NULL,
	[proveedor_descuento] decimal(18, 6) NULL,
	[proveedor_Activo] bit NULL,
	[proveedor_userAlta] nvarchar(50) NULL,
	[proveedor_fechaAlta] datetime NULL CONSTRAINT [DF_ERP_PROVEEDOR_proveedor_fechaAlta] DEFAULT (getdate()),
	[proveedor_userMod] nvarchar(50) NULL,
	[proveedor_fechaMod] datetime NULL CONSTRAINT [DF_ERP_PROVEEDOR_proveedor_fechaMod] DEFAULT (getdate()),
	[proveedor_nombre] nvarchar(250) NULL,
	[proveedor_razonSocial] nvarchar(500) NULL,
	[proveedor_tipoIdentificacion] int NULL,
	[proveedor_identificacionFiscal] nvarchar(50) NULL,
	[proveedor_tipoCalle] int NULL,
	[proveedor_calle] nvarchar(250) NULL,
	[proveedor_localidad] nvarchar(50) NULL,
	[proveedor_provincia] nvarchar(50) NULL,
	[proveedor_pais] nvarchar(50) NULL,
	[proveedor_oLocalidad] nvarchar(250) NULL,
	[proveedor_codPostal] nvarchar(50) NULL,
	[proveedor_email] nvarchar(50) NULL,
	[proveedor_sitioWeb] nvarchar(100) NULL,
	[proveedor_telefono1] nvarchar(50) NULL,
	[proveedor_telefono2] nvarchar(50) NULL,
	[proveedor_fax] nvarchar(50) NULL,
	[proveedor_movil] nvarchar(50) NULL,
	[proveedor_banco] nvarchar(50) NULL,
	[proveedor_codigoContable] nvarchar(50) NULL,
	[proveedor_bloqueoAlbaran] bit NULL,
	[proveedor_bloqueoPedido] bit NULL,
	[proveedor_condPago_fk] int NULL,
	[proveedor_obs] text NULL CONSTRAINT [DF_ERP_PROVEEDOR_proveedor_obs] DEFAULT (''),
	[proveedor_GastosGestion] decimal(18, 6) NULL,
	[proveedorBancoEmpresaFk] int NULL,
	[proveedor_representante] text NULL,
	[proveedor_identificacion_fiscal_Representante] nvarchar(50) NULL,
	[proveedor_tipoIndentificacion_Representante] int NULL,
	[proveedor_personacontacto] nvarchar(250) NULL,
	[proveedor_tipo_iva] int NULL,
	[proveedor_recargo_equival] bit NULL,
	[proveedor_cod_cliente] nvarchar(50) NULL,
	[proveedor_adjuntar_zip] bit NULL,
	[proveedor_idcges] int NULL,
	[proveedor_Tipo_Opera] int NULL CONSTRAINT [DF_ERP_PROVEEDOR_proveedor_Tipo_Opera] DEFAULT ((0)),
	[proveedor_Tipo_fac] int NULL CONSTRAINT [DF_ERP_PROVEEDOR_proveedor_Tipo_fac] DEFAULT ((0)),
	[proveedor_depar_fk] int NULL,
	[proveedor_tercero] int NULL,
	[proveedor_retencion] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_PROVEEDOR] PRIMARY KEY ([proveedor_id])
)
GO

CREATE TABLE [dbo].[ERP_PROVEEDORES_LOG_ENVIO] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_proveedor] int NULL,
	[Nombre_Proveedor] nvarchar(250) NULL,
	[Fecha_Envio] datetime NULL,
	[Direccion_Envio] nvarchar(150) NULL,
	[CC] nvarchar(150) NULL,
	[CCO] nvarchar(150) NULL,
	[Asunto] nvarchar(250) NULL,
	[Mensaje] varbinary(max) NULL,
	[adjuntos] nvarchar(max) NULL,
	[enviado] bit NULL,
	[Entidad] nvarchar(150) NULL,
	[Msg_Completo] varbinary(max) NULL,
	[error] nvarchar(250) NULL,
	CONSTRAINT [PK_ERP_PROVEEDORES_LOG_ENVIO] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_PROVEEDOR_BANCO] (
	[provBanco_id] int IDENTITY(1,1) NOT NULL,
	[provBanco_proveedor_fk] int NULL,
	[provBanco_banco] nvarchar(50) NULL,
	[provBanco_oficina] nvarchar(50) NULL,
	[provBanco_DC] nvarchar(50) NULL,
	[provBanco_Cuenta] nvarchar(50) NULL,
	[provBanco_Nota] nvarchar(500) NULL,
	[provBanco_defecto] bit NULL,
	[provBanco_Desc] nvarchar(200) NULL,
	[provBanco_iban] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_PROVEEDOR_BANCO] PRIMARY KEY ([provBanco_id])
)
GO

CREATE TABLE [dbo].[ERP_PROVEEDOR_CONTACTO] (
	[contacto_fk] int NOT NULL,
	[proveedor_fk] int NOT NULL,
	CONSTRAINT [PK_ERP_PROVEEDOR_CONTACTO] PRIMARY KEY ([contacto_fk], [proveedor_fk])
)
GO

CREATE TABLE [dbo].[ERP_PROVEEDOR_EMAILS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Cod_Prov] nvarchar(50) NOT NULL,
	[Nombre] nvarchar(100) NULL,
	[Cargo] nvarchar(100) NULL,
	[Email] nvarchar(150) NULL,
	[Defecto] bit NULL,
	[Defecto_Ofertas] bit NULL,
	CONSTRAINT [PK_ERP_PROVEEDOR_EMAILS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_PROVEEDOR_OFERTAS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_presu] int NOT NULL,
	[ind_lin_presu] int NOT NULL,
	[cod_proveedor] int NOT NULL,
	[cod_articulo] nvarchar(50) NOT NULL,
	[ref_proveedor] nvarchar(50) NULL,
	[desc_arti] nvarchar(150) NULL,
	[Nombre_Prov] nvarchar(150) NULL,
	[Cantidad] decimal(18, 6) NULL,
	[Precio_Oferta] decimal(18, 6) NULL,
	[Enviado] bit NULL,
	CONSTRAINT [PK_ERP_PROVEEDOR_OFERTAS] PRIMARY KEY ([id_presu], [ind_lin_presu], [cod_proveedor], [cod_articulo])
)
GO

CREATE TABLE [dbo].[ERP_PROVEEDOR_PACTO] (
	[proveedor_codigo] nvarchar(50) NULL,
	[producto_codigo] nvarchar(50) NULL,
	[referenciaProveedor] nvarchar(100) NULL,
	[unidadesCaja] decimal(18, 4) NULL,
	[precioCompra] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PROVEEDOR_PACTO_precioCompra] DEFAULT ((0)),
	[dto1] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PROVEEDOR_PACTO_dto1] DEFAULT ((0)),
	[dto2] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PROVEEDOR_PACTO_dto2] DEFAULT ((0)),
	[dto3] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PROVEEDOR_PACTO_dto3] DEFAULT ((0)),
	[dtoEuros] decimal(18, 6) NULL CONSTRAINT [DF_ERP_PROVEEDOR_PACTO_dtoEuros] DEFAULT ((0)),
	[producto_descripcion] nvarchar(250) NULL,
	[proveedor_nombre] nvarchar(250) NULL,
	[id_pacto] int IDENTITY(1,1) NOT NULL,
	[fecha_pacto_ini] datetime NULL,
	[fecha_pacto_fin] datetime NULL,
	[observaciones] text NULL,
	[pacto_defecto] bit NULL,
	CONSTRAINT [PK_ERP_PROVEEDOR_PACTO] PRIMARY KEY ([id_pacto])
)
GO

CREATE TABLE [dbo].[ERP_PROYECTOS] (
	[proyecto_id] int IDENTITY(1,1) NOT NULL,
	[proyecto_nombre] nvarchar(50) NULL,
	[proyecto_codCliente] nvarchar(50) NULL,
	[proyecto_fechaCreacion] datetime NULL,
	[proyecto_codUsuario] nvarchar(50) NULL,
	[proyecto_ejercicio] nvarchar(50) NULL,
	[proyecto_periodo] nvarchar(50) NULL,
	[proyecto_cliente] nvarchar(250) NULL,
	CONSTRAINT [PK_ERP_PROYECTOS] PRIMARY KEY ([proyecto_id])
)
GO

CREATE TABLE [dbo].[ERP_PROYECTOS_DETALLE] (
	[proydet_id] int IDENTITY(1,1) NOT NULL,
	[proydet_doc] nvarchar(50) NOT NULL,
	[proydet_fecha] datetime NOT NULL,
	[proydet_codProyecto] int NOT NULL,
	[proydet_tipoDoc] nvarchar(1) NULL,
	[proydet_idElto] int NULL,
	CONSTRAINT [PK_ERP_PROYECTOS_DETALLE] PRIMARY KEY ([proydet_id])
)
GO

CREATE TABLE [dbo].[ERP_PUERTOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] int NULL,
	[nombre] nvarchar(150) NULL,
	[direccion] nvarchar(250) NULL,
	[localidad] nvarchar(150) NULL,
	[provincia] nvarchar(150) NULL,
	[cp] nvarchar(50) NULL,
	[observaciones] text NULL,
	[pais] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_PUERTOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_RECIBO] (
	[recibo_id] int IDENTITY(1,1) NOT NULL,
	[recibo_facturaNumero] int NOT NULL,
	[recibo_pagado] bit NULL,
	[recibo_cantidad] decimal(18, 2) NULL,
	[recibo_femision] datetime NULL,
	[recibo_facturaSerie] nvarchar(50) NOT NULL,
	[recibo_facturaEjercicio] nvarchar(50) NOT NULL,
	[recibo_userCrea] nvarchar(50) NULL,
	[recibo_userModifica] nvarchar(50) NULL,
	[recibo_fCreacion] datetime NULL CONSTRAINT [DF_ERP_RECIBO_recibo_fCreacion] DEFAULT (getdate()),
	[recibo_fModificacion] datetime NULL,
	[recibo_marca] image NULL,
	[recibo_banco_codigo] nvarchar(50) NULL,
	[recibo_banco_oficina] nvarchar(50) NULL,
	[recibo_banco_dc] nvarchar(50) NULL,
	[recibo_banco_cuenta] nvarchar(50) NULL,
	[recibo_fecha_impresion] datetime NULL,
	[recibo_notainterna] nvarchar(max) NULL,
	[recibo_estado] int NULL,
	[recibo_estado_nombre] nvarchar(max) NULL,
	[recibo_formapago_fk] int NULL,
	[recibo_cliente] nvarchar(250) NULL,
	[recibo_contabilizado] bit NULL CONSTRAINT [DF_ERP_RECIBO_recibo_contabilizado] DEFAULT ((0)),
	[Ceconta_Contab] bit NULL,
	[recibo_codcli] int NULL,
	[recibo_id_remesa] int NULL,
	[recibo_cod_remesa] int NULL,
	[recibo_id_movcaja_cobro] int NULL,
	[recibo_presup_fk] int NULL,
	[recibo_efecto] nvarchar(50) NULL,
	[recibo_observaciones] nvarchar(500) NULL,
	CONSTRAINT [PK_ERP_RECIBO] PRIMARY KEY ([recibo_id], [recibo_facturaNumero], [recibo_facturaSerie], [recibo_facturaEjercicio])
)
GO

CREATE TABLE [dbo].[ERP_RECIBOS_PROVEEDOR] (
	[reciboProv_id] int IDENTITY(1,1) NOT NULL,
	[reciboProv_fCreacion] datetime NULL,
	[reciboProv_fVencimiento] datetime NULL,
	[reciboProv_pagado] bit NULL,
	[reciboProv_cantidad] decimal(18, 2) NULL,
	[reciboProv_albProv_fk] int NULL,
	[reciboProv_fLibramiento] datetime NULL,
	[reciboProv_bancoEmp_fk] int NULL,
	[reciboProv_userCrea] nvarchar(50) NULL,
	[reciboProv_userModifica] nvarchar(50) NULL,
	[reciboProv_formapago_fk] int NULL,
	[reciboProv_estado] int NULL,
	[reciboProv_marca1] image NULL,
	[reciboProv_estado_nombre] nvarchar(50) NULL,
	[reciboProv_codProveedor] nvarchar(50) NULL,
	[reciboProv_factura] nvarchar(150) NOT NULL,
	[reciboProv_serie] nvarchar(50) NULL,
	[reciboProv_ejercicio] nvarchar(50) NULL,
	[reciboProv_periodo] nvarchar(50) NULL,
	[reciboProv_nota] nvarchar(250) NULL,
	[reciboProv_femision] datetime NULL,
	[reciboProv_banco_codigo] nvarchar(50) NULL,
	[reciboProv_banco_oficina] nvarchar(50) NULL,
	[reciboProv_banco_dc] nvarchar(50) NULL,
	[reciboProv_banco_cuenta] nvarchar(50) NULL,
	[reciboProv_proveedor] nvarchar(250) NULL,
	[Ceconta_Contab] bit NULL,
	CONSTRAINT [PK_ERP_RECIBOS_PROVEEDOR] PRIMARY KEY ([reciboProv_id], [reciboProv_factura])
)
GO

CREATE TABLE [dbo].[ERP_RECORDATORIOS_AGENDA_DETALLE] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Id_Maestro_fk] int NOT NULL,
	[Descripcion] nvarchar(max) NULL,
	[dia_evento] int NULL,
	[mes_evento] int NULL,
	[Repeticiones] int NULL,
	[Dias_Repeticion] int NULL,
	[Tipo_Prim_Rep] int NULL,
	[Horas_Estimadas] decimal(18, 6) NULL,
	[Enlace_Parte] bit NULL,
	[Id_Tipo_Parte] int NULL,
	[Lugar] int NULL,
	[marcar_semana] int NULL,
	CONSTRAINT [PK_ERP_RECORDATORIOS_AGENDA_DETALLE] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_RECORDATORIOS_AGENDA_MAESTRO] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Descripcion] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_RECORDATORIOS_AGENDA_MAESTRO] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_REGLAS_CALIDAD] (
	[reglacalidad_id] int IDENTITY(1,1) NOT NULL,
	[regla_nombre] text NULL,
	[regla_codigo] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_REGLAS_CALIDAD] PRIMARY KEY ([reglacalidad_id])
)
GO

CREATE TABLE [dbo].[ERP_REMESAS_COBROS] (
	[Id_Remesa] int IDENTITY(1,1) NOT NULL,
	[Cod_Remesa] int NOT NULL,
	[Fecha_Remesa] datetime NULL,
	[Importe_Remesa] decimal(18, 6) NULL,
	[Pagada_Remesa] bit NULL,
	[Feche_C19] datetime NULL,
	[NBanco] varchar(100) NULL,
	[CCBanco] varchar(25) NULL,
	[IdBanco] int NULL,
	[FechaCobro] datetime NULL,
	[FechaCobro_Solicitada] datetime NULL,
	[Formato_SEPA] int NULL,
	CONSTRAINT [PK_ERP_REMESAS_COBROS] PRIMARY KEY ([Id_Remesa])
)
GO

CREATE TABLE [dbo].[ERP_REMESA_NOMINA] (
	[id_remesa_nomina] int IDENTITY(1,1) NOT NULL,
	[banco_empresa_fk] int NULL,
	[total_pago] decimal(18, 6) NULL,
	[pagado] bit NULL,
	[fecha_remesa] datetime NULL,
	[fecha_pago] datetime NULL,
	[fecha_C34] datetime NULL,
	[n_banco] nvarchar(250) NULL,
	[cc_banco] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_REMESA_NOMINA] PRIMARY KEY ([id_remesa_nomina])
)
GO

CREATE TABLE [dbo].[ERP_REMESA_PROVEEDOR] (
	[id_remesa_proveedor] int IDENTITY(1,1) NOT NULL,
	[banco_empresa_fk] int NULL,
	[total_pago] decimal(18, 6) NULL,
	[pagado] bit NULL,
	[fecha_remesa] datetime NULL,
	[fecha_pago] datetime NULL,
	[fecha_C34] datetime NULL,
	[n_banco] nvarchar(250) NULL,
	[cc_banco] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_REMESA_PROVEEDOR] PRIMARY KEY ([id_remesa_proveedor])
)
GO

CREATE TABLE [dbo].[ERP_RESULTADOS_ECO_DEPART] (
	[id] int NOT NULL,
	[titulo] nvarchar(150) NULL,
	[imp_actual] decimal(18, 2) NULL,
	[imp_ano1] decimal(18, 2) NULL,
	[imp_ano2] decimal(18, 2) NULL,
	[por_actual] decimal(18, 2) NULL,
	[por_ano1] decimal(18, 2) NULL,
	[por_ano2] decimal(18, 2) NULL,
	[orden] int NULL,
	[fecha_calculo] datetime NULL,
	[id_user] int NULL,
	CONSTRAINT [PK_ERP_RESULTADOS_ECO_DEPART] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_RESUMEN_FACTURAS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Descripcion] nvarchar(250) NULL,
	[fecha] datetime NULL,
	[docini] nvarchar(30) NULL,
	[docfin] nvarchar(30) NULL,
	[contabilizado] bit NULL,
	[cod_cliente] int NULL,
	[nombre_cli] nvarchar(250) NULL,
	[Serie] nvarchar(40) NULL,
	[Numero] int NULL,
	[Ejercicio] int NULL,
	[base1] decimal(18, 6) NULL,
	[base2] decimal(18, 6) NULL,
	[base3] decimal(18, 6) NULL,
	[iva1] decimal(18, 6) NULL,
	[iva2] decimal(18, 6) NULL,
	[iva3] decimal(18, 6) NULL,
	[imp_iva1] decimal(18, 6) NULL,
	[imp_iva2] decimal(18, 6) NULL,
	[imp_iva3] decimal(18, 6) NULL,
	[rec1] decimal(18, 6) NULL,
	[rec2] decimal(18, 6) NULL,
	[rec3] decimal(18, 6) NULL,
	[imp_rec1] decimal(18, 6) NULL,
	[imp_rec2] decimal(18, 6) NULL,
	[imp_rec3] decimal(18, 6) NULL,
	[Exenta] decimal(18, 6) NULL,
	[total] decimal(18, 6) NULL,
	[base4] decimal(18, 6) NULL,
	[iva4] decimal(18, 6) NULL,
	[imp_iva4] decimal(18, 6) NULL,
	[rec4] decimal(18, 6) NULL,
	[imp_rec4] decimal(18, 6) NULL,
	[base5] decimal(18, 6) NULL,
	[iva5] decimal(18, 6) NULL,
	[imp_iva5] decimal(18, 6) NULL,
	[rec5] decimal(18, 6) NULL,
	[imp_rec5] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_RESUMEN_FACTURAS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_RETENCION] (
	[id] int IDENTITY(1,1) NOT NULL,
	[nombre] nvarchar(50) NULL,
	[tipo] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_RETENCION] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_RUTAS] (
	[ruta_id] int IDENTITY(1,1) NOT NULL,
	[ruta_codigo] int NULL,
	[ruta_nombre] nvarchar(250) NULL,
	[ruta_descripción] text NULL,
	[ruta_prev_auto] bit NULL CONSTRAINT [DF_ERP_RUTAS_ruta_prev_auto] DEFAULT ((0)),
	[tipo] int NULL,
	[formato_imp] int NULL,
	[ruta_tipo] int NULL,
	CONSTRAINT [PK_ERP_RUTAS] PRIMARY KEY ([ruta_id])
)
GO

CREATE TABLE [dbo].[ERP_SECCIONES] (
	[seccion_id] int IDENTITY(1,1) NOT NULL,
	[seccion_descripcion] nvarchar(50) NULL,
	[seccion_idzona] int NULL,
	[seccion_codigo] nvarchar(50) NOT NULL CONSTRAINT [DF_ERP_SECCIONES_seccion_codigo] DEFAULT (''),
	CONSTRAINT [PK_ERP_SECCIONES] PRIMARY KEY ([seccion_id])
)
GO

CREATE TABLE [dbo].[ERP_SECCIONES_OT] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] nvarchar(50) NULL,
	[nombre] nvarchar(250) NULL,
	[tipo] int NULL,
	[defecto] bit NULL,
	[operario] int NULL,
	CONSTRAINT [PK_ERP_SECCIONES_OT] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_SERIES] (
	[serie_codigo] nvarchar(50) NOT NULL,
	[serie_descripcion] nvarchar(50) NULL,
	[serie_visible] nchar(1) NOT NULL CONSTRAINT [DF_ERP_SERIES_serie_visible] DEFAULT ('S'),
	[serie_alquiler] bit NULL,
	[serie_idceges] int NULL,
	[serie_proforma] bit NULL,
	[serie_facturacion] nvarchar(50) NULL,
	[serie_unidad_negocio] int NULL,
	[serie_cod_tarifa] nvarchar(50) NULL,
	[serie_rectificativa] bit NULL,
	[serie_cod_almacen] nvarchar(50) NULL,
	[serie_contado] bit NULL,
	CONSTRAINT [PK_ERP_SERIES] PRIMARY KEY ([serie_codigo])
)
GO

CREATE TABLE [dbo].[ERP_SERVICIOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[servicio_fk] int NULL,
	[cliente_fk] int NULL,
	[cantidad] decimal(18, 6) NULL,
	[precio] decimal(18, 6) NULL,
	[avisar_renovacion] bit NULL,
	[fecha_contrato] datetime NULL,
	[fecha_vencimiento] datetime NULL,
	[periodo_fk] int NULL,
	[estado_servicios_fk] int NULL,
	[descuento] decimal(18, 6) NULL,
	[observaciones] ntext NULL,
	[forma_pago_fk] int NULL,
	[precio_fac] decimal(18, 6) NULL,
	[descripcion] nvarchar(250) NULL,
	[contacto] ntext NULL,
	[serie_fk] nvarchar(50) NULL,
	[dependiente_fk] int NULL,
	[email_fk] int NULL,
	[distribuidor_fk] int NULL,
	[forma_pago_fac_fk] int NULL,
	[fecha_alta] datetime NULL,
	[Hoja_instalacion_fk] int NULL,
	[obra_fk] int NULL,
	[fase_fk] int NULL,
	[precio_art_renova] bit NULL,
	[num_serie] nvarchar(50) NULL,
	[fabricante_fk] int NULL,
	[baja] bit NULL,
	[capacidad] decimal(18, 2) NULL,
	[fecha_fabricacion] datetime NULL,
	[Agente] int NULL,
	[Eficacia] int NULL,
	[delega_fk] int NULL,
	[fecha_aviso] datetime NULL,
	[propietario_fk] int NULL,
	[id_recordatorio] int NULL,
	[fecha_ultimo_retimbrado] datetime NULL,
	[fecha_ultima_revision] datetime NULL,
	[id_cargo] int NULL,
	[id_banco] int NULL,
	[albaran_contrato_fk] int NULL,
	[albaran_linea_contrato_fk] int NULL,
	[creado_app] bit NULL,
	[ref_extintor] nvarchar(150) NULL,
	[presupuesto_contrato_fk] int NULL,
	CONSTRAINT [PK_ERP_SERVICIOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_SESION_PARTE_FOTOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[sesion_fk] int NULL,
	[foto] image NULL,
	[descripcion] ntext NULL,
	CONSTRAINT [PK_ERP_SESION_PARTE_FOTOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_SUBTIPO_SERVICIOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] int NULL,
	[nombre] nvarchar(50) NULL,
	[descripcion] ntext NULL,
	[tipo_servicio_fk] int NULL,
	[es_cef_plus] bit NULL,
	CONSTRAINT [PK_ERP_SUBTIPO_SERVICIOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_SUB_ESTADOS_PRESUPUESTOS] (
	[subestado_id] int IDENTITY(1,1) NOT NULL,
	[subestado_nombre] nvarchar(150) NULL,
	[subestado_defecto] bit NULL,
	[subestado_color] int NULL,
	[subestado_estado_fk] int NULL,
	[subestado_fuente_negra] bit NULL,
	[subestado_fuera_validez] bit NULL,
	[subestado_concluido] bit NULL,
	[Subestado_prevista] bit NULL,
	CONSTRAINT [PK_ERP_SUB_ESTADOS_PRESUPUESTOS] PRIMARY KEY ([subestado_id])
)
GO

CREATE TABLE [dbo].[ERP_SUB_ORDEN_TRABAJO] (
	[id_suborden] int IDENTITY(1,1) NOT NULL,
	[linea_doc_fk] int NULL,
	[medida] int NULL,
	[mov_fk] int NULL,
	[tipo] int NULL,
	[cantidad] int NULL,
	[tipo_doc] int NULL,
	CONSTRAINT [PK_ERP_SUB_ORDEN_TRABAJO] PRIMARY KEY ([id_suborden])
)
GO

CREATE TABLE [dbo].[ERP_TAREA] (
	[tarea_id] int IDENTITY(1,1) NOT NULL,
	[tarea_titulo] nvarchar(50) NULL,
	[tarea_fecha_fin] datetime NULL,
	[tarea_prioridad] nvarchar(50) NULL,
	[tarea_descripcion] nvarchar(max) NULL,
	[tarea_estado] nvarchar(50) NULL,
	[tarea_porcRealizado] nvarchar(50) NULL,
	[tarea_fmodificacion] datetime NULL,
	[tarea_cliente_fk] nvarchar(50) NULL,
	[tarea_userAlta] nvarchar(50) NULL,
	[tarea_userMod] nvarchar(50) NULL,
	[tarea_FechaAlta] datetime NULL,
	CONSTRAINT [PK_ERP_TAREA] PRIMARY KEY ([tarea_id])
)
GO

CREATE TABLE [dbo].[ERP_TAREAS_OBRAS] (
	[tarea_id] int IDENTITY(1,1) NOT NULL,
	[obra_fk] int NULL,
	[tipo_tarea_fk] int NULL,
	[descripcion] nvarchar(max) NULL,
	[fecha_inicio] datetime NULL,
	[fecha_fin] datetime NULL,
	[estado] int NULL,
	[empleado_fk] int NULL,
	[horas_previstas] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_TAREAS_OBRAS] PRIMARY KEY ([tarea_id])
)
GO

CREATE TABLE [dbo].[ERP_TAREA_OBRA_TIEMPO] (
	[emp_tarea_id] int IDENTITY(1,1) NOT NULL,
	[emp_tarea_empfk] int NULL,
	[emp_tarea_tarea_fk] int NULL,
	[emp_tarea_tiempo] decimal(18, 6) NULL,
	[emp_tarea_descripcion] ntext NULL,
	[emp_tarea_fecha] datetime NULL,
	[emp_tarea_partefk] int NULL,
	CONSTRAINT [PK_ERP_TAREA_OBRA_TIEMPO] PRIMARY KEY ([emp_tarea_id])
)
GO

CREATE TABLE [dbo].[ERP_TAREA_USUARIO] (
	[tarea_fk] int NOT NULL,
	[usuario_fk] int NOT NULL,
	CONSTRAINT [PK_ERP_TAREA_USUARIO] PRIMARY KEY ([tarea_fk], [usuario_fk])
)
GO

CREATE TABLE [dbo].[ERP_TARIFAS] (
	[tarifa_id] int IDENTITY(1,1) NOT NULL,
	[tarifa_codigo] nvarchar(50) NULL,
	[tarifa_nombre] nvarchar(50) NULL,
	[tarifa_anidada] bit NULL CONSTRAINT [DF_ERP_TARIFAS_tarifa_anidada] DEFAULT ((0)),
	CONSTRAINT [PK_ERP_TARIFAS] PRIMARY KEY ([tarifa_id])
)
GO

CREATE TABLE [dbo].[ERP_TARIFAS_DETALLE] (
	[tarifadet_Id] int IDENTITY(1,1) NOT NULL,
	[tarifadet_Tarifa_fk] int NULL,
	[tarifadet_CodProdIni] nvarchar(50) NULL,
	[tarifadet_CodProdFin] nvarchar(50) NULL,
	[tarifadet_CodFamIni] nvarchar(50) NULL,
	[tarifadet_CodFamFin] nvarchar(50) NULL,
	[tarifadet_Precio] nvarchar(50) NULL,
	[tarifadet_Operacion] nchar(1) NULL,
	[tarifadet_Valor] decimal(18, 6) NULL,
	[tarifadet_Clase] nvarchar(50) NULL,
	[tarifadet_DescFamIni] nvarchar(250) NULL,
	[tarifadet_DescFamFin] nvarchar(250) NULL,
	[tarifadet_tipo] int NULL,
	[tarifadet_provini] int NULL,
	[tarifadet_provfin] int NULL,
	[tarifadet_orden] decimal(18, 2) NULL,
	[tarifadet_descprodIni] nvarchar(250) NULL,
	[tarifadet_descprodFin] nvarchar(250) NULL,
	CONSTRAINT [PK_ERP_TARIFAS_DETALLE] PRIMARY KEY ([tarifadet_Id])
)
GO

CREATE TABLE [dbo].[ERP_TARIFAS_EMP_NOMBRE] (
	[id] int IDENTITY(1,1) NOT NULL,
	[indice] int NULL,
	[nombre] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_TARIFAS_EMP_NOMBRE] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_TARIFAS_GRUPOS] (
	[tarifa_grupo_id] int IDENTITY(1,1) NOT NULL,
	[tarifa_grupo_nombre] nvarchar(50) NULL,
	[tarifa_grupo_tarifa_fk] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_TARIFAS_GRUPOS] PRIMARY KEY ([tarifa_grupo_id])
)
GO

CREATE TABLE [dbo].[ERP_TARIFAS_HORAS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[hora_ini] datetime NULL,
	[hora_fin] datetime NULL,
	[es_plus_festivo] bit NULL,
	[es_tarifa_festivo] bit NULL,
	[es_tarifa_extra] bit NULL,
	[es_tarifa_ordinaria] bit NULL,
	[es_plus_comida] bit NULL,
	[es_plus_nocturno] bit NULL,
	[indice_tarifa_empleado] int NULL,
	[precio_coste_defecto] decimal(18, 2) NULL,
	[precio_venta_defecto] decimal(18, 2) NULL,
	[descripcion] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_TARIFAS_HORAS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_TARIFAS_ZONAS] (
	[tarifa_zona_id] int IDENTITY(1,1) NOT NULL,
	[tarifa_zona_nombre] nvarchar(50) NULL,
	[tarifa_zona_tarifa_fk] nvarchar(50) NULL,
	[tarifa_zona_codigo] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_TARIFAS_ZONAS] PRIMARY KEY ([tarifa_zona_id])
)
GO

CREATE TABLE [dbo].[ERP_TEMPORADA] (
	[temporada_id] int IDENTITY(1,1) NOT NULL,
	[temporada_fechainicio] datetime NOT NULL,
	[temporada_fechafin] datetime NOT NULL,
	[temporada_ejercicio] nvarchar(50) NOT NULL,
	CONSTRAINT [PK_ERP_TEMPORADA] PRIMARY KEY ([temporada_id])
)
GO

CREATE TABLE [dbo].[ERP_TEMP_EXPORTA_SILICIE] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[id_dep] int NULL,
	[fecha] datetime NULL,
	[clavedoc] nvarchar(50) NULL,
	[tipo_doc] nvarchar(50) NULL,
	[nombre] nvarchar(250) NULL,
	[tipo_ident] int NULL,
	[nif] nvarchar(50) NULL,
	[cod_prod] nvarchar(50) NULL,
	[desc_prod] nvarchar(250) NULL,
	[graduacion] decimal(18, 6) NULL,
	[litros] decimal(18, 6) NULL,
	[absolutos] decimal(18, 6) NULL,
	[Num_doc] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_TEMP_EXPORTA_SILICIE] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_TEMP_PROPUESTA_FABRICACION] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_usuario] int NULL,
	[cod_articulo] nvarchar(25) NULL,
	[dec_articulo] nvarchar(150) NULL,
	[cantidad_propuesta] decimal(18, 6) NULL,
	[cantidad] decimal(18, 6) NULL,
	[fabricar] bit NULL,
	[id_escandallo] int NULL,
	[cant_envases] decimal(18, 6) NULL,
	[cant_cajas] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_TEMP_PROPUESTA_FABRICACION] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_TICKET] (
	[ticket_id] int IDENTITY(1,1) NOT NULL,
	[ticket_numero] int NULL,
	[ticket_ejercicio] nvarchar(50) NULL,
	[ticket_fecha] nvarchar(50) NULL,
	[ticket_hora] nvarchar(50) NULL,
	[ticket_cajero] nvarchar(50) NULL,
	[ticket_caja] nvarchar(50) NULL,
	[ticket_subTotal] decimal(18, 6) NULL,
	[ticket_iva] decimal(18, 6) NULL,
	[ticket_total] decimal(18, 6) NULL,
	[ticket_recibido] decimal(18, 6) NULL,
	[ticket_formaPago] int NULL,
	[ticket_fCrecion] datetime NOT NULL CONSTRAINT [DF_ERP_TICKET_ticket_fCrecion] DEFAULT (getdate()),
	[ticket_contabilizado] bit NULL,
	CONSTRAINT [PK_ERP_TICKET] PRIMARY KEY ([ticket_id])
)
GO

CREATE TABLE [dbo].[ERP_TICKET_CALIDAD] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] nvarchar(50) NULL,
	[descripcion] nvarchar(250) NULL,
	[defecto] bit NULL,
	[color] int NULL,
	[fuente] bit NULL,
	CONSTRAINT [PK_ERP_TICKET_CALIDAD] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_TICKET_DETALLE] (
	[detalle_ticket_id] int IDENTITY(1,1) NOT NULL,
	[detalle_tick_fk] int NULL,
	[detalleTicket_CodArticulo] nvarchar(50) NULL,
	[detalleTicket_Atributo1] int NULL,
	[detalleTicket_Atributo2] int NULL,
	[detalleTicket_Caracteristica1] int NULL,
	[detalleTicket_Caracteristica2] int NULL,
	[detalleTicket_LoteProducto] nvarchar(50) NULL,
	[detalleTicket_Precio] decimal(18, 6) NULL,
	[detalleTicket_Cantidad] decimal(18, 6) NULL,
	[detalleTicket_PorcDto] decimal(18, 6) NULL,
	[detalleTicket_PorcIVA] decimal(18, 6) NULL,
	[detalleTicket_Total] decimal(18, 6) NULL,
	[detalleTicket_FechaCaducidad] datetime NULL,
	[detalleTicket_DctoLineal] decimal(18, 6) NULL,
	[detalleTicket_Prodatributo1Nombre] nvarchar(250) NULL,
	[detalleTicket_Prodatributo2Nombre] nvarchar(250) NULL,
	[detalleTicket_ProdCaracteristica1Nombre] nvarchar(250) NULL,
	[detalleTicket_ProdCaracteristica2Nombre] nvarchar(250) NULL,
	[detalleTicket_Prodcaduca] bit NULL,
	[detalleTicket_Prodlote] bit NULL,
	[detalleTicket_ProdtallaColor] bit NULL,
	[detalleTicket_orden] int NULL,
	[detalleTicket_prodDescripcion] nvarchar(500) NULL,
	[detalleTicket_movimiento_fk] int NULL,
	CONSTRAINT [PK_ERP_TICKET_DETALLE] PRIMARY KEY ([detalle_ticket_id])
)
GO

CREATE TABLE [dbo].[ERP_TICKET_ENC_PER] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] nvarchar(50) NULL,
	[descripcion] nvarchar(250) NULL,
	[defecto] bit NULL,
	[color] int NULL,
	[fuente] bit NULL,
	CONSTRAINT [PK_ERP_TICKET_ENC_PER] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_TICKET_ENC_TEC] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] nvarchar(50) NULL,
	[descripcion] nvarchar(250) NULL,
	[defecto] bit NULL,
	[color] int NULL,
	[fuente] bit NULL,
	CONSTRAINT [PK_ERP_TICKET_ENC_TEC] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_TIPOPARTE_REGLAS] (
	[tipo_regla_id] int IDENTITY(1,1) NOT NULL,
	[tiporegla_tipo_fk] int NULL,
	[tiporegla_regla_fk] int NULL,
	CONSTRAINT [PK_ERP_TIPOPARTE_REGLAS] PRIMARY KEY ([tipo_regla_id])
)
GO

CREATE TABLE [dbo].[ERP_TIPOS_NAVES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] int NULL,
	[descripcion] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_TIPOS_NAVES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_TIPOS_TERCEROS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[descripcion] nvarchar(100) NULL,
	[autorizado] bit NULL,
	CONSTRAINT [PK_ERP_TIPOS_TERCEROS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_TIPO_CONTRATO] (
	[TipoContrato_id] int IDENTITY(1,1) NOT NULL,
	[TipoContrato_codigo] nvarchar(5) NULL,
	[TipoContrato_nombre] nvarchar(50) NULL,
	[TipoContrato_estadoser_fk] int NULL,
	CONSTRAINT [PK_ERP_TIPO_CONTRATO] PRIMARY KEY ([TipoContrato_id])
)
GO

CREATE TABLE [dbo].[ERP_TIPO_OBRA] (
	[tipoobra_id] int IDENTITY(1,1) NOT NULL,
	[tipoobra_nombre] nvarchar(250) NULL,
	[tipoobra_codigo] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_TIPO_OBRA] PRIMARY KEY ([tipoobra_id])
)
GO

CREATE TABLE [dbo].[ERP_TIPO_OBRA_DETALLE] (
	[detalle_id] int IDENTITY(1,1) NOT NULL,
	[detalle_tipo_obra_fk] int NULL,
	[detalle_tipo_tarea_fk] int NULL,
	[detalle_dias] int NULL,
	CONSTRAINT [PK_ERP_TIPO_OBRA_DETALLE] PRIMARY KEY ([detalle_id])
)
GO

CREATE TABLE [dbo].[ERP_TIPO_PARTE] (
	[tipo_parte_id] int IDENTITY(1,1) NOT NULL,
	[tipo_parte_nombre] nvarchar(50) NULL,
	[tipo_parte_codigo] nvarchar(50) NULL,
	[tipo_parte_defecto] bit NULL,
	[tipo_parte_defecto_servicios] bit NULL,
	[tipo_parte_prioridad_fk] int NULL,
	[obra_facturar_material] bit NULL,
	[obra_facturar_maquinaria] bit NULL,
	[obra_facturar_manoObra] bit NULL,
	[obra_facturar_gasto] bit NULL,
	[obra_tipo_precio_material_fac] nvarchar(5) NULL,
	[obra_tipo_precio_material_noFac] nvarchar(5) NULL,
	[obra_tipo_precio_manoObra_fac] nvarchar(5) NULL,
	[obra_tipo_precio_manoObra_noFac] nvarchar(5) NULL,
	[obra_tipo_precio_maquinaria_fac] nvarchar(5) NULL,
	[obra_tipo_precio_maquinaria_noFac] nvarchar(5) NULL,
	[obra_tipo_precio_tercero_fac] nvarchar(5) NULL,
	[obra_tipo_precio_tercero_noFac] nvarchar(5) NULL,
	[parte_serie_defecto] nvarchar(50) NULL,
	[parte_serie_nombre] nvarchar(250) NULL,
	[obra_tipo_desglose] bit NULL,
	[obra_control_depar] bit NULL,
	[parte_control_calidad] bit NULL,
	[obra_facturar_tercero] bit NULL,
	[plantilla_abierto] int NULL,
	[plantilla_cerrado] int NULL,
	CONSTRAINT [PK_ERP_TIPO_PARTE] PRIMARY KEY ([tipo_parte_id])
)
GO

CREATE TABLE [dbo].[ERP_TIPO_REGULARIZACION] (
	[tipo_regularizacion_id] int IDENTITY(1,1) NOT NULL,
	[tipo_regularizacion_nombre] nvarchar(100) NULL,
	[tipo_regularizacion_cuenta_contable] nvarchar(15) NULL,
	[tipo_regularizacion_inventario] bit NULL,
	[tipo_regularizacion_codigo] nvarchar(5) NULL,
	[tipo_regularizacion_mov] int NULL,
	[tipo_regularizacion_ingreso] nvarchar(50) NULL,
	[tipo_regularizacion_apertura] bit NULL,
	[tipo_regularizacion_gasto] nvarchar(50) NULL,
	[tipo_regularizacion_entrada_auto] bit NULL,
	[tipo_regularizacion_salida_auto] bit NULL,
	CONSTRAINT [PK_ERP_TIPO_REGULARIZACION] PRIMARY KEY ([tipo_regularizacion_id])
)
GO

CREATE TABLE [dbo].[ERP_TIPO_SERVICIOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] int NULL,
	[nombre] nvarchar(50) NULL,
	[tipo] int NULL,
	[tipo_servicio_serie] nvarchar(50) NULL,
	[caducidad] int NULL,
	[retimbrado] int NULL,
	[imprimir] bit NULL,
	[defecto] bit NULL,
	[agrupa_app] bit NULL,
	CONSTRAINT [PK_ERP_TIPO_SERVICIOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_TIPO_SESION] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] int NULL,
	[Nombre] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_TIPO_SESION] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_TIPO_TAREAS_OBRA] (
	[tipo_tarea_id] int IDENTITY(1,1) NOT NULL,
	[tipo_tarea_descripcion] nvarchar(250) NULL,
	[tipo_tarea_observacion] nvarchar(500) NULL,
	[tipo_tarea_codigo] nvarchar(50) NULL,
	[tipo_tarea_final] bit NULL,
	[tipo_tarea_orden] int NULL,
	[tipo_tarea_color] int NULL,
	[tipo_tarea_activa] bit NULL,
	CONSTRAINT [PK_ERP_TIPO_TAREAS_OBRA] PRIMARY KEY ([tipo_tarea_id])
)
GO

CREATE TABLE [dbo].[ERP_TMP_HOJA_CARGA] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[IdUsuario] int NULL,
	[IdDoc] int NULL,
	[Documento] nvarchar(150) NULL,
	[Nombre] nvarchar(150) NULL,
	[Direccion] nvarchar(150) NULL,
	[Poblacion] nvarchar(150) NULL,
	[Provincia] nvarchar(150) NULL,
	[Cod_postal] nvarchar(15) NULL,
	[Cod_Articulo] nvarchar(20) NULL,
	[Descripcion] nvarchar(150) NULL,
	[Cantidad] decimal(18, 6) NULL,
	[Importe] decimal(18, 6) NULL,
	[Orden] int NULL,
	[idcliente] int NULL,
	[ruta] int NULL,
	CONSTRAINT [PK_ERP_TMP_HOJA_CARGA] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_TMP_INFORME_CONTROL_HORARIO] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_usuario] int NULL,
	[empleado] int NULL,
	[dia] int NULL,
	[mes] int NULL,
	[ano] int NULL,
	[hora_inicio_1] datetime NULL,
	[hora_fin_1] datetime NULL,
	[hora_inicio_2] datetime NULL,
	[hora_fin_2] datetime NULL,
	[Observa] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_TMP_INFORME_CONTROL_HORARIO] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_TMP_OBR_CARGOS_MANO_OBRA] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Cliente] int NOT NULL,
	[Obra] int NULL,
	[Fase] int NULL,
	[Cod_Emp] int NULL,
	[Nombre] nvarchar(250) NULL,
	[Comentario] nvarchar(250) NULL,
	[Fecha] datetime NULL,
	[Cantidad] decimal(18, 6) NULL,
	[Precio] decimal(18, 6) NULL,
	[Unidad] int NULL,
	[Estado] nvarchar(1) NULL,
	[Aviso] int NULL,
	[Costo] decimal(18, 6) NULL,
	[Tipo_Doc] nvarchar(1) NULL,
	[Cento] nvarchar(20) NULL,
	[Numero] int NULL,
	[Ejercicio] int NULL,
	[Facturar] bit NULL,
	[Kms] int NULL,
	[Tipo_Cargo] int NULL,
	[Facturado] bit NULL,
	[parte_id] int NULL,
	[cuadre_virtual] bit NULL CONSTRAINT [DF_ERP_TMP_OBR_CARGOS_MANO_OBRA_cuadre_virtual] DEFAULT ((0)),
	[departamento_fk] int NULL,
	[cod_departamento] nvarchar(15) NULL,
	[Usr_Tecnico] int NULL,
	[fecha_Ins_tecnico] datetime NULL,
	[Usr_Supervisor] int NULL,
	[fecha_Supervision] datetime NULL,
	[validado] bit NULL,
	[descartado] bit NULL,
	[ClasificaCargofk] int NULL,
	CONSTRAINT [PK_ERP_TMP_OBR_CARGOS_MANO_OBRA] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_TMP_OFERTAS_MULTIPLES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_usuario] int NULL,
	[cod_articulo] nvarchar(50) NULL,
	[descripción] nvarchar(150) NULL,
	[tipo] int NULL,
	[porcentaje] decimal(18, 6) NULL,
	[fijo] decimal(18, 6) NULL,
	[no_bloque] bit NULL,
	CONSTRAINT [PK_ERP_TMP_OFERTAS_MULTIPLES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_TMP_PLANNING_ECONOMICO] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_usuario] int NULL,
	[cliente] int NULL,
	[nombre_cliente] nvarchar(250) NULL,
	[id_obra] int NULL,
	[cod_obra] int NULL,
	[nombre_obra] nvarchar(150) NULL,
	[Fecha_obra] datetime NULL,
	[Fecha_Prevista_Obra] datetime NULL,
	[id_presupuesto] int NULL,
	[presupuesto] nvarchar(500) NULL,
	[Fecha_Presupesto] datetime NULL,
	[Fecha_Validez_Pre] datetime NULL,
	[Fecha_Acepta_Pre] datetime NULL,
	[Fecha_Prev_Fin_Pre] datetime NULL,
	[id_albaran] int NULL,
	[albaran] nvarchar(500) NULL,
	[id_factura] int NULL,
	[factura] nvarchar(500) NULL,
	[mes_siguiete] decimal(18, 6) NULL,
	[seguro] decimal(18, 6) NULL,
	[aceptado] decimal(18, 6) NULL,
	[probable] decimal(18, 6) NULL,
	[no_probable] decimal(18, 6) NULL,
	[id_parte] int NULL,
	[fecha_prevista_parte] datetime NULL,
	[periodo] int NULL,
	[ejercicio] int NULL,
	[fecha_genera] datetime NULL,
	[estado_color] int NULL,
	CONSTRAINT [PK_ERP_TMP_PLANNING_ECONOMICO] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_TMP_PRINT] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Ticket] nvarchar(max) NULL,
	[caja] nvarchar(50) NULL,
	[impreso] bit NULL,
	[Tipo_Etiq] int NULL,
	[Usuario] int NULL,
	CONSTRAINT [PK_ERP_TMP_PRINT] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_TMP_RECORDATORIOS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[IdUsuario] int NULL,
	[Num_rec] int NULL,
	[Fecha_Inicio] datetime NULL,
	[Fecha_Fin] datetime NULL,
	[Texto] nvarchar(500) NULL,
	[Idcontrato] int NULL,
	[empleado] int NULL,
	[Crea_Parte] bit NULL,
	[Tipo_Parte] int NULL,
	[Asunto] nvarchar(max) NULL,
	[ID_Evento] int NULL,
	[Cliente_codigo] nvarchar(50) NULL,
	[cliente_nombre] nvarchar(250) NULL,
	[tipo_parte_nombre] nvarchar(250) NULL,
	[dia_semana] nvarchar(50) NULL,
	[lugar] int NULL,
	CONSTRAINT [PK_ERP_TMP_RECORDATORIOS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_TPV_VIRTUAL_PIEZAS] (
	[vitual_piezas_id] int IDENTITY(1,1) NOT NULL,
	[virtual_cantidad] int NULL,
	[virtual_medida] int NULL,
	[virtual_paquete] int NULL,
	[virtual_linea_fk] int NULL,
	CONSTRAINT [PK_ERP_TPV_VIRTUAL_PIEZAS] PRIMARY KEY ([vitual_piezas_id])
)
GO

CREATE TABLE [dbo].[ERP_TPV_VIRTUAL_REGULARIZACION] (
	[virtual_regularizaciones_id] int IDENTITY(1,1) NOT NULL,
	[virtual_regularizacion_fk] int NULL,
	[virtual_linea_fk] int NULL,
	CONSTRAINT [PK_ERP_TPV_VIRTUAL_REGULARIZACION] PRIMARY KEY ([virtual_regularizaciones_id])
)
GO

CREATE TABLE [dbo].[ERP_TRANSFORMACIONES] (
	[id] int IDENTITY(1,1) NOT NULL,
	[nombre] nvarchar(50) NOT NULL,
	CONSTRAINT [PK_ERP_TRANSFORMACIONES] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_TRANSPORTISTAS] (
	[id_trans] int IDENTITY(1,1) NOT NULL,
	[Codigo] int NULL,
	[Nombre] nvarchar(100) NULL,
	[Direccion] nvarchar(100) NULL,
	[NIF] nvarchar(20) NULL,
	[Serie] nvarchar(50) NULL,
	[proveedor_fk] int NULL,
	[login_agenda] nvarchar(50) NULL,
	[pass_agenda] nvarchar(50) NULL,
	[formato_alb] int NULL,
	[plantilla_mail] int NULL,
	[email_empresa] nvarchar(150) NULL,
	[email_copia] nvarchar(150) NULL,
	[password_correo] nvarchar(150) NULL,
	[email_oculto] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_TRANSPORTISTAS] PRIMARY KEY ([id_trans])
)
GO

CREATE TABLE [dbo].[ERP_TRANS_CAMIONES] (
	[id_camion] int IDENTITY(1,1) NOT NULL,
	[id_trans] int NULL,
	[descripcion] nvarchar(100) NULL,
	[matricula] nvarchar(20) NULL,
	[conductordef] int NULL,
	[matricula_remolque] nvarchar(20) NULL,
	[remolquedef] int NULL,
	CONSTRAINT [PK_ERP_TRANS_CAMIONES] PRIMARY KEY ([id_camion])
)
GO

CREATE TABLE [dbo].[ERP_TRANS_CONDUCTORES] (
	[idconductor] int IDENTITY(1,1) NOT NULL,
	[idtrans] int NULL,
	[Nombre] nvarchar(100) NULL,
	[Nif] nvarchar(20) NULL,
	CONSTRAINT [PK_ERP_TRANS_CONDUCTORES] PRIMARY KEY ([idconductor])
)
GO

CREATE TABLE [dbo].[ERP_TRANS_REMOLQUE] (
	[id_remolque] int IDENTITY(1,1) NOT NULL,
	[trasportista_fk] int NULL,
	[matricula_remolque] nvarchar(20) NULL,
	CONSTRAINT [PK_ERP_TRANS_REMOLQUE] PRIMARY KEY ([id_remolque])
)
GO

CREATE TABLE [dbo].[ERP_VACACICIONES] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Cod_empleado] int NULL,
	[nombre_empleado] nvarchar(150) NULL,
	[Fecha_Inicio] datetime NULL,
	[Fecha_Fin] datetime NULL,
	[dias] int NULL,
	[id_tipo_vacaciones] int NULL,
	[tipo_descripcion] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_VACACICIONES] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_VACIONES_TIPOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[descipcion] nvarchar(250) NULL,
	[color] int NULL,
	[codigo] int NULL,
	CONSTRAINT [PK_ERP_VACIONES_TIPOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_VENCIMIENTOS_NOMINA] (
	[id_ven] int IDENTITY(1,1) NOT NULL,
	[numero_ven] nvarchar(50) NULL,
	[fecha_libramiento] datetime NULL,
	[fecha_vencimiento] datetime NULL,
	[tipo_movimiento] int NULL,
	[importe] decimal(18, 6) NULL,
	[nomina_fk] int NULL,
	[pagado] bit NULL,
	[remesa_fk] int NULL,
	[observaciones] nvarchar(250) NULL,
	[contabilizado] bit NULL,
	[Tipo_Venci] int NULL CONSTRAINT [DF_ERP_VENCIMIENTOS_NOMINA_Tipo_Venci] DEFAULT ((0)),
	[IVA_Imp_Soportado] decimal(18, 6) NULL,
	[IVA_Imp_Repercutido] decimal(18, 6) NULL,
	[IVA_Periodo] int NULL,
	[IVA_Ejercicio] int NULL,
	[IRPF_Factura_fk] int NULL,
	[PREST_Prestamo_fk] int NULL,
	[PREST_Imp_Amorti] decimal(18, 6) NULL,
	[PREST_Imp_Interes] decimal(18, 6) NULL,
	[PREST_Imp_Porcent] decimal(18, 6) NULL,
	[PREST_Saldo_Pdte] decimal(18, 6) NULL,
	[Fecha_Pago] datetime NULL,
	[id_documento] int NULL,
	CONSTRAINT [PK_ERP_VENCIMIENTOS_NOMINA] PRIMARY KEY ([id_ven])
)
GO

CREATE TABLE [dbo].[ERP_VENCIMIENTOS_SERVICIOS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[fecha_vencimiento] datetime NULL,
	[facturado] bit NULL,
	[servicioClt_fk] int NULL,
	[albaran_fk] int NULL,
	[periodo_inicial] datetime NULL,
	[periodo_final] datetime NULL,
	[precio] decimal(18, 6) NULL,
	[fecha_libramiento] datetime NULL,
	[actual] bit NULL,
	[cantidad] decimal(18, 6) NULL,
	[descuento] decimal(18, 6) NULL,
	[total_unitario] decimal(18, 6) NULL,
	[total] decimal(18, 6) NULL,
	[nuevo] bit NULL,
	[retimbrado] bit NULL,
	[revision] bit NULL,
	[recarga] bit NULL,
	[bueno] bit NULL,
	[marca_facturable] bit NULL,
	[agente_fk] int NULL,
	[eficacia_fk] int NULL,
	[dependiente_fk] int NULL,
	[reparacion_fk] int NULL,
	[observaciones] text NULL,
	[clt_fk] int NULL,
	[obra_fk] int NULL,
	[fase_fk] int NULL,
	[fecha_certificado] datetime NULL,
	[resuelto] bit NULL,
	[delega_fk] int NULL,
	[avisado] bit NULL,
	[fecha_aviso] datetime NULL,
	[linea_alb] int NULL,
	[ref_contrato] nvarchar(250) NULL,
	[des_servicio] nvarchar(250) NULL,
	[Num_Cuota] int NULL,
	[estado_revision] int NULL,
	[contrato_nuevo_fk] int NULL,
	[defectuoso] bit NULL,
	[descartado] bit NULL,
	[caducado] bit NULL,
	[reparacion] bit NULL,
	[descartado_total] bit NULL,
	[linea_pre_fk] int NULL,
	[pre_fk] int NULL,
	[Estadorecogida] int NULL,
	CONSTRAINT [PK_ERP_VENCIMIENTOS_SERVICIOS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_VENCIMIENTOS_SERVICIOS_AUX] (
	[id] int IDENTITY(1,1) NOT NULL,
	[servicioClt_fk] int NULL,
	[fecha_libramiento] datetime NULL,
	[fecha_vencimiento] datetime NULL,
	[periodo_inicial] datetime NULL,
	[periodo_final] datetime NULL,
	[nuevo] bit NULL,
	[revision] bit NULL,
	[recarga] bit NULL,
	[retimbrado] bit NULL,
	[marca_facturable] bit NULL,
	[Observaciones] text NULL,
	[Num_Cuota] int NULL,
	[defectuoso] bit NULL,
	[caducado] bit NULL,
	[descartado] bit NULL,
	[descartado_total] bit NULL,
	[idUsuario] int NULL,
	[precio_cuota] decimal(18, 6) NULL,
	CONSTRAINT [PK_ERP_VENCIMIENTOS_SERVICIOS_AUX] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_VIRTUAL_TPV] (
	[Usuario] int NOT NULL,
	[Cod_Art] nvarchar(50) NULL,
	[Desc_Art] nvarchar(250) NULL,
	[Cantidad] decimal(18, 6) NULL,
	[Precio] decimal(18, 6) NULL,
	[Dto_Cant] decimal(18, 6) NULL,
	[Dto_Por] decimal(18, 6) NULL,
	[Iva] decimal(18, 6) NULL,
	[Importe] decimal(18, 6) NULL,
	[Nombre_TPV] nvarchar(50) NULL,
	[Id] int IDENTITY(1,1) NOT NULL,
	[Desc_Ampliada] ntext NULL,
	[Dto_Anidados] nvarchar(200) NULL,
	[Cliente] int NULL,
	[Tarifa] varchar(50) NULL,
	[Dependiente] int NULL,
	[PrecioIva] decimal(18, 6) NULL,
	[text_precio] nvarchar(50) NULL,
	[serie] nvarchar(50) NULL,
	CONSTRAINT [PK_ERP_VIRTUAL_TPV] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ERP_ZONAS] (
	[zona_id] int IDENTITY(1,1) NOT NULL,
	[zona_descripcion] nvarchar(50) NULL,
	[zona_codigo] nvarchar(50) NOT NULL CONSTRAINT [DF_ERP_ZONAS_zona_codigo] DEFAULT (''),
	CONSTRAINT [PK_ERP_ZONAS] PRIMARY KEY ([zona_id])
)
GO

CREATE TABLE [dbo].[ESTADISTICAS_VENTAS] (
	[Id] uniqueidentifier NOT NULL CONSTRAINT [DF_ESTADISTICAS_VENTAS_Id] DEFAULT (newid()),
	[Cliente] nvarchar(500) NULL,
	[Producto] nvarchar(250) NULL,
	[Serie] nvarchar(50) NULL,
	[Numero] int NULL,
	[Ejercicio] int NULL,
	[Mes] nvarchar(4000) NULL,
	[Uds] decimal(38, 6) NULL,
	[Euros] decimal(38, 2) NULL,
	[Uds_Aa] decimal(38, 6) NULL,
	[Euros_Aa] decimal(38, 2) NULL,
	[Provincia] nvarchar(250) NULL,
	[Localidad] nvarchar(500) NULL,
	[Almacen] nvarchar(50) NULL,
	[Agente] nvarchar(250) NULL,
	[Costo] decimal(38, 12) NULL,
	[Costo_Aa] decimal(38, 12) NULL,
	[Proveedor] nvarchar(250) NULL,
	[Uds_2Aa] decimal(38, 6) NULL,
	[Euros_2Aa] decimal(38, 2) NULL,
	[Costo_2Aa] decimal(38, 12) NULL,
	[CostoPMC] decimal(38, 12) NULL,
	[CostoPMC_Aa] decimal(38, 12) NULL,
	[CostoPMC_2Aa] decimal(38, 12) NULL,
	[CostoPUC] decimal(38, 12) NULL,
	[CostoPUC_Aa] decimal(38, 12) NULL,
	[CostoPUC_2Aa] decimal(38, 12) NULL,
	[Producto_Codigo] nvarchar(50) NULL,
	[Familia] nvarchar(250) NULL,
	[SubFam1] nvarchar(250) NULL,
	[SubFam2] nvarchar(250) NULL,
	[SubFam3] nvarchar(250) NULL,
	[SubFam4] nvarchar(250) NULL,
	[SubFam5] nvarchar(250) NULL,
	[Tipo] nvarchar(50) NULL,
	[unidadDeMedida] nvarchar(50) NULL,
	[cantidadDeUnidadDeMedida] decimal(18, 2) NULL,
	[codseccion] nvarchar(50) NULL,
	[esFabricado] varchar(1) NULL,
	CONSTRAINT [PK_ESTADISTICAS_VENTAS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[ESTADISTICAS_VENTAS_SEMANA] (
	[Id] uniqueidentifier NOT NULL CONSTRAINT [DF_ESTADISTICAS_VENTAS_SEMANA_Id] DEFAULT (newid()),
	[cliente] nvarchar(500) NULL,
	[producto] nvarchar(250) NULL,
	[Sem] int NULL,
	[uds] decimal(38, 6) NULL,
	[euros] decimal(38, 2) NULL,
	[uds_aa] decimal(38, 6) NULL,
	[euros_aa] decimal(38, 2) NULL,
	[provincia] nvarchar(250) NULL,
	[localidad] nvarchar(500) NULL,
	[agente] nvarchar(250) NULL,
	[almacen] nvarchar(50) NULL,
	[familia] nvarchar(250) NULL,
	[SubFam1] nvarchar(250) NULL,
	[SubFam2] nvarchar(250) NULL,
	[SubFam3] nvarchar(250) NULL,
	[SubFam4] nvarchar(250) NULL,
	[SubFam5] nvarchar(250) NULL,
	[Proveedor] nvarchar(250) NULL,
	CONSTRAINT [PK_ESTADISTICAS_VENTAS_SEMANA] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[LOG_ERP_ALBARAN_CLIENTE] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Fecha_Registro] datetime NULL,
	[Operacion] nvarchar(50) NULL,
	[albaranCliente_Id] int NOT NULL,
	[albaranCliente_Num] int NULL,
	[albaranCliente_Fecha] datetime NULL,
	[albaranCliente_Serie] nvarchar(50) NULL,
	[albaranCliente_Activo] bit NULL,
	[albaranCliente_BaseImp] decimal(18, 2) NULL,
	[albaranCliente_IVA] decimal(18, 2) NULL,
	[albaranCliente_RE] decimal(18, 2) NULL,
	[albaranCliente_statusFacturado] int NULL,
	[albaranCliente_serieFactura] nvarchar(50) NULL,
	[albaranCliente_numeroFactura] int NULL,
	[albaranCliente_FechaFactura] datetime NULL,
	[albaranCliente_UserFactura] nvarchar(50) NULL,
	[albaranCliente_FechaUserFactura] datetime NULL,
	[albaranCliente_Importe] decimal(18, 2) NULL,
	[albaranCliente_Ejercicio] nvarchar(50) NULL,
	[albaranCliente_Periodo] nvarchar(50) NOT NULL,
	[albaranCliente_RowVersion] timestamp NOT NULL,
	[albaranCliente_CodCliente] nvarchar(50) NULL,
	[albaranCliente_cligrupo_fk] nvarchar(50) NULL,
	[albaranCliente_clinombre] nvarchar(250) NULL,
	[albaranCliente_clirazonSocial] nvarchar(500) NULL,
	[albaranCliente_clitipoIdentificacion_fk] int NULL,
	[albaranCliente_cliidentificacionFiscal] nvarchar(50) NULL,
	[albaranCliente_clitipoCalleEnv] int NULL,
	[albaranCliente_clicalleEnv] nvarchar(max) NULL,
	[albaranCliente_clilocalidadEnv] nvarchar(max) NULL,
	[albaranCliente_cliprovEnvio] nvarchar(max) NULL,
	[albaranCliente_clipaisEnvio] int NULL,
	[albaranCliente_clicalleFact] nvarchar(max) NULL,
	[albaranCliente_clilocalidadFact] nvarchar(max) NULL,
	[albaranCliente_cliprovinciaFact] nvarchar(max) NULL,
	[albaranCliente_clipaisFact] int NULL,
	[albaranCliente_clicodPostalEnvio] nvarchar(50) NULL,
	[albaranCliente_clicodPostalFact] nvarchar(50) NULL,
	[albaranCliente_clitelefono] nvarchar(50) NULL,
	[albaranCliente_clitipoCalleFact] int NULL,
	[albaranCliente_clioLocalidadEnv] nvarchar(50) NULL,
	[albaranCliente_clioLocalidadFact] nvarchar(50) NULL,
	[albaranCliente_cligrupoIva] nvarchar(50) NULL,
	[albaranCliente_clicondicionPago_fk] nvarchar(50) NULL,
	[albaranCliente_clibancoCodigo] nvarchar(50) NULL,
	[albaranCliente_clibancoOficina] nvarchar(50) NULL,
	[albaranCliente_clibancoDC] nvarchar(50) NULL,
	[albaranCliente_clibancoCuenta] nvarchar(50) NULL,
	[albaranCliente_falta] datetime NULL,
	[albaranCliente_fmodifica] datetime NULL,
	[albaranCliente_userAlta] nvarchar(50) NULL,
	[albaranCliente_userMod] nvarchar(50) NULL,
	[albaranCliente_observacion] nvarchar(max) NULL,
	[albaranCliente_notaInterna] nvarchar(max) NULL,
	[albaranCliente_facturaEjercicio] nvarchar(50) NULL,
	[albaranCliente_facturaPeriodo] nvarchar(50) NULL,
	[albaranCliente_tipo] int NULL,
	[albaranCliente_cajeroAlta] nvarchar(50) NULL,
	[albaranCliente_clitelefonoFact] nvarchar(50) NULL,
	[albaranCliente_facturaPagada] bit NULL,
	[albaranCliente_albaranPagado] bit NULL,
	[albaranCliente_factCondPago_fk] nvarchar(50) NULL,
	[albaranCliente_factura_fk] int NULL,
	[albaranCliente_cliaplicaRE] bit NULL,
	[albaranCliente_Caja] int NULL,
	[albaranCliente_TipoVenta] int NULL,
	[albaranCliente_Pendiente] decimal(18, 2) NULL,
	[albaranCliente_Listado] bit NULL,
	[albaranCliente_Enviado] bit NULL,
	[albaranCliente_Agente_fk] int NULL,
	[albaranCliente_detallecaja_fk] int NULL,
	[albaranCliente_arqueado] bit NULL,
	[albaranCliente_traspasado] bit NULL,
	[albaranCliente_numPresup] int NULL,
	[albaranCliente_seriePresup] nvarchar(50) NULL,
	[albaranCliente_ejercicioPresup] nvarchar(50) NULL,
	[albaranCliente_numObra] int NULL,
	[albaranCliente_ejercicioObra] nvarchar(50) NULL,
	[albaranCliente_cancelado] bit NOT NULL,
	[albaranCliente_totmanoobra] decimal(18, 6) NULL,
	[albaranCliente_totmaterial] decimal(18, 6) NULL,
	[albaranCliente_totgastos] decimal(18, 6) NULL,
	[albaranCliente_albProv] nvarchar(50) NULL,
	[albaranCliente_porcRetencion] decimal(18, 2) NULL,
	[albaranCliente_importeRetencion] decimal(18, 6) NULL,
	[albaranCliente_oConceptoDesc] nvarchar(150) NULL,
	[albaranCliente_oConceptoImporte] decimal(18, 6) NULL,
	[albaranCliente_totalCobrar] decimal(18, 4) NULL,
	[albarancliente_codzona] nvarchar(50) NULL CONSTRAINT [DF_LOG_ERP_ALBARAN_CLIENTE_albarancliente_codzona] DEFAULT (''),
	[AlbCliLinea_capitulo] nvarchar(250) NULL CONSTRAINT [DF_LOG_ERP_ALBARAN_CLIENTE_AlbCliLinea_capitulo] DEFAULT (''),
	[albaranCliente_nummovimiento] nvarchar(50) NULL CONSTRAINT [DF_LOG_ERP_ALBARAN_CLIENTE_albaranCliente_nummovimiento] DEFAULT (''),
	[Ceconta_Contab] bit NULL,
	[albarancliente_FormaPagoWeb] nvarchar(50) NULL,
	[albaranCliente_Base1] decimal(18, 4) NULL,
	[albaranCliente_porc_iva1] decimal(18, 2) NULL,
	[albaranCliente_Imp_Iva1] decimal(18, 4) NULL,
	[albaranCliente_porc_Rec1] decimal(18, 2) NULL,
	[albaranCliente_Imp_Rec1] decimal(18, 4) NULL,
	[albaranCliente_Base2] decimal(18, 4) NULL,
	[albaranCliente_porc_iva2] decimal(18, 2) NULL,
	[albaranCliente_Imp_Iva2] decimal(18, 4) NULL,
	[albaranCliente_porc_Rec2] decimal(18, 2) NULL,
	[albaranCliente_Imp_Rec2] decimal(18, 4) NULL,
	[albaranCliente_Base3] decimal(18, 4) NULL,
	[albaranCliente_porc_iva3] decimal(18, 2) NULL,
	[albaranCliente_Imp_Iva3] decimal(18, 4) NULL,
	[albaranCliente_Exenta] decimal(18, 4) NULL,
	[albaranCliente_porc_Rec3] decimal(18, 2) NULL,
	[albaranCliente_Imp_Rec3] decimal(18, 4) NULL,
	[albaranCliente_Imp_Asig] decimal(18, 4) NULL,
	[albaranCliente_IdDelegacion] int NULL,
	[albaranCliente_BaseRetencion] decimal(18, 4) NULL,
	[albaranCliente_Fllegada] datetime NULL,
	[albaranCliente_Fsalida] datetime NULL,
	[albaranCliente_PuertoCod] int NULL,
	[albaranCliente_PuertoNombre] nvarchar(150) NULL,
	[albaranCliente_PorcDto] decimal(18, 6) NULL,
	[albaranCliente_CantDto] decimal(18, 6) NULL,
	[albaranCliente_codTarifa] nvarchar(50) NULL,
	[albarancliente_modoTarifa] int NULL,
	[albarancliente_parteAviso_fk] int NULL,
	[albarancliente_periodo_fac_fk] int NULL,
	[albarancliente_periodoContrato] int NULL,
	[albarancliente_firma] image NULL,
	[albarancliente_fentrega] datetime NULL,
	[albarancliente_fdevolucion] datetime NULL,
	[albarancliente_estado_alquiler_fk] int NULL,
	[albarancliente_tercero_entrega] int NULL,
	[albarancliente_tercero_devolucion] int NULL,
	[albarancliente_id_departamento] int NULL,
	[albarancliente_porc_garantia] decimal(18, 2) NULL,
	[albarancliente_certificacion] bit NULL,
	[albarancliente_transportista_fk] int NULL,
	[albarancliente_camion_fk] int NULL,
	[albarancliente_conductor_fk] int NULL,
	[albarancliente_total_liquido] decimal(18, 2) NULL,
	[albarancliente_titulo] nvarchar(250) NULL,
	[albarancliente_referencia] nvarchar(250) NULL,
	[albarancliente_licitacion] nvarchar(250) NULL,
	[albarancliente_Tipo_Opera] int NULL,
	[albarancliente_tecero_fk] int NULL,
	[albarancliente_comision_dep] int NULL,
	[albarancliente_comision_ter] int NULL,
	[albarancliente_prefijo_env] nvarchar(250) NULL,
	[albarancliente_prefijo_fac] nvarchar(250) NULL,
	[albarancliente_factura_acuenta] bit NULL,
	[albarancliente_fecha_envio] datetime NULL,
	[albarancliente_fecha_recepcion] datetime NULL,
	[albarancliente_idremolque] int NULL,
	[albarancliente_original_fk] int NULL,
	[silicie] bit NULL,
	[fecha_env_silicie] datetime NULL,
	CONSTRAINT [PK_LOG_ERP_ALBARAN_CLIENTE] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[LOG_ERP_ALBARAN_CLIENTE_LINEAS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[id_logfk] int NULL,
	[AlbCliLinea_Id] int NOT NULL,
	[AlbCliLinea_albaran_fk] int NULL,
	[AlbCliLinea_CodArticulo] nvarchar(50) NULL,
	[AlbCliLinea_Atributo1] int NULL,
	[AlbCliLinea_Atributo2] int NULL,
	[AlbCliLinea_movimiento_fk] int NULL,
	[AlbCliLinea_Caracteristica1] int NULL,
	[AlbCliLinea_Caracteristica2] int NULL,
	[AlbCliLinea_LoteProducto] nvarchar(50) NULL,
	[AlbCliLinea_Precio] decimal(18, 6) NULL,
	[AlbCliLinea_Cantidad] decimal(18, 6) NULL,
	[AlbCliLinea_PorcDto] decimal(18, 6) NULL,
	[AlbCliLinea_PorcIVA] decimal(18, 6) NULL,
	[AlbCliLinea_Total] decimal(18, 6) NULL,
	[AlbCliLinea_FechaCaducidad] datetime NULL,
	[AlbCliLinea_DctoLineal] decimal(18, 6) NULL,
	[AlbCliLinea_Prodatributo1Nombre] nvarchar(500) NULL,
	[AlbCliLinea_Prodatributo2Nombre] nvarchar(500) NULL,
	[AlbCliLinea_ProdCaracteristica1Nombre] nvarchar(500) NULL,
	[AlbCliLinea_ProdCaracteristica2Nombre] nvarchar(500) NULL,
	[AlbCliLinea_ProdcodFamilia] nvarchar(500) NULL,
	[AlbCliLinea_ProdFamiliaDescripcion] nvarchar(500) NULL,
	[AlbCliLinea_CodAlmacen] nvarchar(50) NULL,
	[AlbCliLinea_AlmacenNombre] nvarchar(500) NULL,
	[AlbCliLinea_Prodcaduca] bit NULL,
	[AlbCliLinea_Prodlote] bit NULL,
	[AlbCliLinea_ProdtallaColor] bit NULL,
	[AlbCliLinea_orden] decimal(18, 2) NULL,
	[AlbCliLinea_prodDescripcion] nvarchar(500) NULL,
	[AlbCliLinea_prodCodBarras] nvarchar(50) NULL,
	[AlbCliLinea_PrecioIva] decimal(18, 6) NULL,
	[AlbCliLinea_prodNumSerie] bit NULL,
	[AlbCliLinea_precioCosto] decimal(18, 6) NULL,
	[AlbCliLinea_tipoProducto] nvarchar(50) NULL,
	[AlbCliLinea_oferta] bit NULL,
	[AlbCliLinea_idLineaOferta] int NULL,
	[AlbCliLinea_codseccion] nvarchar(50) NULL,
	[AlbCliLinea_CodTarifa] nvarchar(50) NULL,
	[AlbCliLinea_capitulo] nvarchar(250) NULL,
	[AlbCliLinea_margen] decimal(18, 2) NULL,
	[AlbCliLinea_CuotaIva] decimal(18, 5) NULL,
	[AlbCliLinea_CuotaIvaTotal] decimal(18, 5) NULL,
	[AlbCliLinea_TotalIva] decimal(18, 5) NULL,
	[AlbCliLinea_PedidoLinea_Id] int NULL,
	[AlbCliLinea_Desc_Larga] ntext NULL,
	[AlbCliLinea_RefProveedor] nvarchar(50) NULL,
	[ALbCliLinea_ReferenciaWeb] nvarchar(100) NULL,
	[AlbCliLinea_PorcentRet] decimal(18, 6) NULL,
	[AlbCliLinea_ImpRetencion] decimal(18, 6) NULL,
	[AlbCliLinea_CostoMedio] decimal(18, 6) NULL,
	[AlbCliLinea_lineafac_fk] int NULL,
	[AlbCliLinea_Desglose_Padre] bit NULL,
	[AlbCliLinea_Desglose_Id_Padre] int NULL,
	[AlbCliLinea_Desglose_Precio] decimal(18, 6) NULL,
	[AlbCliLinea_Desglose_PrecioIVA] decimal(18, 6) NULL,
	[AlbCliLinea_DescAnidados] nvarchar(250) NULL,
	[AlbcliLinea_Undes_Alquiler] decimal(18, 6) NULL,
	[AlbcliLinea_Orden_Capitulo] decimal(18, 2) NULL,
	[AlbcliLinea_id_padre] int NULL,
	[AlbcliLinea_es_capitulo] bit NULL,
	[seleccionado] bit NULL,
	[AlbcliLinea_tasa] int NULL,
	[AlbcliLinea_id_padre_tasa] int NULL,
	[AlbcliLinea_Rowversion] timestamp NOT NULL,
	[AlbcliLinea_orden_cap_pre] decimal(18, 2) NULL,
	[AlbcliLinea_parte_id] int NULL,
	[Albclilinea_acuenta_id] int NULL,
	[Albclilinea_mov_retal] int NULL,
	[Albclilinea_departamento_fk] int NULL,
	[Albclilinea_departamento_gasto_fk] int NULL,
	CONSTRAINT [PK_LOG_ERP_ALBARAN_CLIENTE_LINEAS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[LOG_ERP_ALBARAN_PROVEEDOR] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Fecha_Registro] datetime NULL,
	[Operacion] nvarchar(50) NULL,
	[AlbProveedor_Id] int NOT NULL,
	[AlbProveedor_Num] int NULL,
	[AlbProveedor_Serie] nvarchar(50) NULL,
	[AlbProveedor_FCreacion] datetime NULL,
	[AlbProveedor_Fecha] datetime NULL,
	[AlbProveedor_CodProveedor] nvarchar(50) NULL,
	[AlbProveedor_FechaMod] datetime NULL,
	[AlbProveedor_Activo] smallint NULL,
	[AlbProveedor_BaseImp] decimal(18, 2) NULL,
	[AlbProveedor_IVA] decimal(18, 2) NULL,
	[AlbProveedor_Importe] decimal(18, 2) NULL,
	[AlbProveedor_NumAlbProveedor] nvarchar(50) NULL,
	[AlbProveedor_Ejercicio] nvarchar(50) NULL,
	[AlbProveedor_RowVersion] timestamp NOT NULL,
	[AlbProveedor_periodo] nvarchar(50) NULL,
	[AlbProveedor_userAlta] nvarchar(50) NULL,
	[AlbProveedor_userMod] nvarchar(50) NULL,
	[AlbProveedor_provdescuento] decimal(18, 6) NULL,
	[AlbProveedor_provnombre] nvarchar(250) NULL,
	[AlbProveedor_provrazonSocial] nvarchar(500) NULL,
	[AlbProveedor_provtipoIdentificacion] int NULL,
	[AlbProveedor_providentificacionFiscal] nvarchar(50) NULL,
	[AlbProveedor_provtipoCalle] int NULL,
	[AlbProveedor_provcalle] nvarchar(250) NULL,
	[AlbProveedor_provlocalidad] nvarchar(50) NULL,
	[AlbProveedor_provprovincia] nvarchar(50) NULL,
	[AlbProveedor_provpais] nvarchar(50) NULL,
	[AlbProveedor_provoLocalidad] nvarchar(250) NULL,
	[AlbProveedor_provcodPostal] nvarchar(50) NULL,
	[AlbProveedor_provemail] nvarchar(50) NULL,
	[AlbProveedor_provtelefono1] nvarchar(50) NULL,
	[AlbProveedor_provbanco] nvarchar(50) NULL,
	[AlbProveedor_RE] decimal(18, 2) NULL,
	[AlbProveedor_statusFacturado] int NULL,
	[AlbProveedor_FactProveedor] nvarchar(50) NULL,
	[AlbProveedor_FechaFactura] datetime NULL,
	[AlbProveedor_UserFactura] nvarchar(50) NULL,
	[AlbProveedor_FechaUserFactura] datetime NULL,
	[AlbProveedor_FVencimiento] datetime NULL,
	[AlbProveedor_Fpago] int NULL,
	[AlbProveedor_porcDcto] decimal(18, 6) NULL,
	[AlbProveedor_portes] decimal(18, 6) NULL,
	[AlbProveedor_pagado] bit NULL,
	[AlbProveedor_provCondPago] int NULL,
	[AlbProveedor_provBancoCodigo] nvarchar(50) NULL,
	[AlbProveedor_provBancoOficina] nvarchar(50) NULL,
	[AlbProveedor_provBancoDC] nvarchar(50) NULL,
	[AlbProveedor_provBancoCuenta] nvarchar(50) NULL,
	[AlbProveedor_numObra] int NULL,
	[AlbProveedor_ejercicioObra] nvarchar(50) NULL,
	[AlbProveedor_albGenerado] bit NULL CONSTRAINT [DF_LOG_ERP_ALBARAN_PROVEEDOR_AlbProveedor_albGenerado] DEFAULT ((0)),
	[AlbProveedor_revisado] bit NULL CONSTRAINT [DF_LOG_ERP_ALBARAN_PROVEEDOR_AlbProveedor_revisado] DEFAULT ((0)),
	[AlbProveedor_aplicaRE] bit NULL,
	[Ceconta_Contab] bit NULL,
	[AlbProveedor_CodDep] int NULL,
	[AlbProveedor_NombreDep] nvarchar(150) NULL,
	[AlbProveedor_GastosGestion] decimal(18, 6) NULL,
	[AlbProveedor_ImpGastos] decimal(18, 6) NULL,
	[albProveedor_NotaInterna] nvarchar(max) NULL,
	[albProveedor_id_departamento] int NULL,
	[albproveedor_apartado_fk] int NULL,
	[albproveedor_contrato] int NULL,
	[albproveedor_de_traspaso] bit NULL,
	CONSTRAINT [PK_LOG_ERP_ALBARAN_PROVEEDOR] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[LOG_ERP_ALB_PROV_LINEAS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[id_logfk] int NULL,
	[APLinea_Id] int NOT NULL,
	[APLinea_AlbProveedor_fk] int NOT NULL,
	[APLinea_CodArticulo] nvarchar(50) NULL,
	[APLinea_Atributo1] nvarchar(50) NULL,
	[APLinea_Atributo2] nvarchar(50) NULL,
	[APLinea_Caracteristica1] nvarchar(50) NULL,
	[APLinea_Caracteristica2] nvarchar(50) NULL,
	[APLinea_LoteProducto] nvarchar(50) NULL,
	[APLinea_Precio] decimal(18, 6) NULL,
	[APLinea_Cantidad] decimal(18, 6) NULL,
	[APLinea_PorcDto] decimal(18, 6) NULL,
	[APLinea_PorcIVA] decimal(18, 6) NULL,
	[APLinea_Total] decimal(18, 6) NULL,
	[APLinea_CodAlmacen] nvarchar(50) NULL,
	[APLinea_RowVersion] timestamp NOT NULL,
	[APLinea_FechaCaducidad] datetime NULL,
	[APLinea_Movimiento_fk] int NULL,
	[APLinea_DctoLineal] decimal(18, 6) NULL,
	[APLinea_ArticuloDescripcion] nvarchar(500) NULL,
	[APLinea_Prodatributo1Nombre] nvarchar(500) NULL,
	[APLinea_Prodatributo2Nombre] nvarchar(500) NULL,
	[APLinea_ProdCaracteristica1Nombre] nvarchar(500) NULL,
	[APLinea_ProdCaracteristica2Nombre] nvarchar(500) NULL,
	[APLinea_ProdcodFamilia] nvarchar(500) NULL,
	[APLinea_ProdFamiliaDescripcion] nvarchar(500) NULL,
	[APLinea_AlmacenNombre] nvarchar(500) NULL,
	[APLinea_Prodcaduca] bit NULL,
	[APLinea_Prodlote] bit NULL,
	[APLinea_ProdtallaColor] bit NULL,
	[APLinea_orden] int NULL,
	[APLinea_prodNumSerie] bit NULL,
	[APLinea_CuotaIva] decimal(18, 5) NULL CONSTRAINT [DF_LOG_ERP_ALB_PROV_LINEAS_APLinea_CuotaIva] DEFAULT ((0)),
	[APLinea_CuotaIvaTotal] decimal(18, 5) NULL CONSTRAINT [DF_LOG_ERP_ALB_PROV_LINEAS_APLinea_CuotaIvaTotal] DEFAULT ((0)),
	[APLinea_PrecioIva] decimal(18, 5) NULL CONSTRAINT [DF_LOG_ERP_ALB_PROV_LINEAS_APLinea_PrecioIva] DEFAULT ((0)),
	[APLinea_TotalIva] decimal(18, 5) NULL CONSTRAINT [DF_LOG_ERP_ALB_PROV_LINEAS_APLinea_TotalIva] DEFAULT ((0)),
	[APLinea_PedidoLinea_id] int NULL,
	[APLinea_ReferenciaWeb] nvarchar(100) NULL,
	[APLinea_DescAnidados] nvarchar(50) NULL,
	[APLinea_cargo_fk] int NULL,
	[APLinea_departamento_fk] int NULL,
	CONSTRAINT [PK_LOG_ERP_ALB_PROV_LINEAS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[LOG_ERP_FACTURAS_EMITIDAS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Fecha_Registro] datetime NULL,
	[Operacion] nvarchar(50) NULL,
	[Id_Factura] int NOT NULL,
	[Serie_Factura] nvarchar(40) NULL,
	[Numero_Factura] int NULL,
	[Fecha_Factura] datetime NULL,
	[Ejercicio_Factura] int NULL,
	[Cli_Nombre] nvarchar(250) NULL,
	[Cli_Razon_Social] nvarchar(250) NULL,
	[Cli_identificacion_fiscal] nvarchar(50) NULL,
	[Forma_Pago_fk] nvarchar(50) NULL,
	[Cli_Calle_Fac] nvarchar(max) NULL,
	[Cli_Localidad_Fac] nvarchar(max) NULL,
	[CLi_Nombre_Localidad] nvarchar(max) NULL,
	[Cli_Provincia_Fac] nvarchar(max) NULL,
	[Cli_Nombre_Provincia] nvarchar(max) NULL,
	[Cli_Pais_Fac] int NULL,
	[Cli_Nombre_Pais] nchar(10) NULL,
	[Cli_CodPostal_Fac] nvarchar(50) NULL,
	[Cli_Tipo_Calle_Fac] int NULL,
	[Cli_O_Localidad_Fac] nvarchar(250) NULL,
	[Cod_Cliente] int NULL,
	[Agente] int NULL,
	[Base1] decimal(18, 6) NULL,
	[Iva1] decimal(18, 6) NULL,
	[Imp_Iva1] decimal(18, 6) NULL,
	[Rec1] decimal(18, 6) NULL,
	[Imp_rec1] decimal(18, 6) NULL,
	[Base2] decimal(18, 6) NULL,
	[Iva2] decimal(18, 6) NULL,
	[Imp_Iva2] decimal(18, 6) NULL,
	[Rec2] decimal(18, 6) NULL,
	[Imp_rec2] decimal(18, 6) NULL,
	[Base3] decimal(18, 6) NULL,
	[Iva3] decimal(18, 6) NULL,
	[Imp_Iva3] decimal(18, 6) NULL,
	[Rec3] decimal(18, 6) NULL,
	[Imp_rec3] decimal(18, 6) NULL,
	[Ceconta_Contab] bit NULL,
	[Cobrado] decimal(18, 6) NULL,
	[Total] decimal(18, 6) NULL,
	[IdDelegacion] int NULL,
	[BaseRetencion] decimal(18, 6) NULL,
	[PorcentRetencion] decimal(18, 6) NULL,
	[ImporteRetencion] decimal(18, 6) NULL,
	[Total_Cobrar] decimal(18, 6) NULL,
	[Fecha_Pago] datetime NULL,
	[Penalizacion] decimal(18, 6) NULL,
	[fecha_salida] datetime NULL,
	[fecha_llegada] datetime NULL,
	[cod_puerto] int NULL,
	[nom_puerto] nvarchar(150) NULL,
	[observaciones] nvarchar(max) NULL,
	[Buques_Num_Pales] int NULL,
	[Buques_peso_pales] decimal(18, 2) NULL,
	[IdObra] int NULL,
	[impor_asig] decimal(18, 4) NULL,
	[Enviado_Sii] bit NULL,
	[Fecha_Envio_Sii] datetime NULL,
	[id_departamento] int NULL,
	[Enviado_CeGes] bit NULL,
	[Fecha_Envio_CeGes] datetime NULL,
	[Id_CeGes] int NULL,
	[porc_garantia] decimal(18, 2) NULL,
	[total_liquido] decimal(18, 2) NULL,
	[factura_titulo] nvarchar(250) NULL,
	[factura_referencia] nvarchar(250) NULL,
	[factura_licitacion] nvarchar(250) NULL,
	[Tipo_Opera] int NULL,
	[Id_Liquidacion] int NULL,
	[rango_ini] nvarchar(50) NULL,
	[rango_fin] nvarchar(50) NULL,
	[cli_prefijo] nvarchar(250) NULL,
	[factura_acuenta] bit NULL,
	[fecha_envio] datetime NULL,
	[fecha_recepcion] datetime NULL,
	[fecha_envio_cliente] datetime NULL,
	[silicie] bit NULL,
	[fecha_env_silicie] datetime NULL,
	CONSTRAINT [PK_LOG_ERP_FACTURAS_EMITIDAS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[LOG_ERP_FACTURAS_EMITIDAS_LINEAS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[id_logfk] int NULL,
	[Id_Linea] int NOT NULL,
	[Id_Cabecera_fk] int NOT NULL,
	[Cod_Articulo] nvarchar(50) NULL,
	[Descripcion] nvarchar(500) NULL,
	[LoteProducto] nvarchar(50) NULL,
	[NumSeria] nvarchar(50) NULL,
	[Precio] decimal(18, 6) NULL,
	[Precio_Costo] decimal(18, 6) NULL,
	[Cantidad] decimal(18, 6) NULL,
	[Porc_Dto] decimal(18, 6) NULL,
	[Porc_Iva] decimal(18, 6) NULL,
	[Dto_Cantidad] decimal(18, 6) NULL,
	[Cod_Familia] nchar(20) NULL,
	[Desc_Familia] nvarchar(150) NULL,
	[Almacen] nvarchar(5) NULL,
	[Almacen_Nombre] nvarchar(150) NULL,
	[orden] int NULL,
	[Cod_Barras] nvarchar(50) NULL,
	[Precio_Iva] decimal(18, 6) NULL,
	[Cuota_Iva] decimal(18, 6) NULL,
	[Cuota_Iva_Total] decimal(18, 6) NULL,
	[Total] decimal(18, 6) NULL,
	[Total_Linea] decimal(18, 6) NULL,
	[Descripcion_Larga] ntext NULL,
	[PorcentRet] decimal(18, 6) NULL,
	[ImporteRet] decimal(18, 6) NULL,
	[cant_alquiler] decimal(18, 6) NULL,
	CONSTRAINT [PK_LOG_ERP_FACTURAS_EMITIDAS_LINEAS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[LOG_ERP_FACTURAS_PROVEEDOR] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Fecha_Registro_log] datetime NULL,
	[Operacion] nvarchar(50) NULL,
	[IdFactura] int NOT NULL,
	[Registro] int NOT NULL,
	[Fecha] datetime NULL,
	[Ejercicio] int NULL,
	[Proveedor] nvarchar(50) NULL,
	[Concepto] nvarchar(100) NULL,
	[Base1] decimal(18, 6) NULL,
	[Iva1] decimal(18, 6) NULL,
	[Rec1] decimal(18, 6) NULL,
	[Imp_Iva1] decimal(18, 6) NULL,
	[Imp_Rec1] decimal(18, 6) NULL,
	[Pagado] decimal(18, 6) NULL,
	[Total] decimal(18, 6) NULL,
	[Nombre] nvarchar(500) NULL,
	[Ceconta_Contab] bit NULL,
	[Exenta] decimal(18, 6) NULL,
	[CIF] nvarchar(20) NULL,
	[Base2] decimal(18, 6) NULL,
	[Iva2] decimal(18, 6) NULL,
	[Imp_Iva2] decimal(18, 6) NULL,
	[Rec2] decimal(18, 6) NULL,
	[Imp_Rec2] decimal(18, 6) NULL,
	[Base3] decimal(18, 6) NULL,
	[Iva3] decimal(18, 6) NULL,
	[Imp_Iva3] decimal(18, 6) NULL,
	[Rec3] decimal(18, 6) NULL,
	[Imp_Rec3] decimal(18, 6) NULL,
	[NumRegFra] int NULL,
	[Conforme] bit NULL,
	[Comentario] nvarchar(250) NULL,
	[Centro] nvarchar(50) NULL,
	[TipoFra] nvarchar(50) NULL,
	[FPago] int NULL,
	[Porcent_Ret] decimal(18, 6) NULL,
	[Import_Ret] decimal(18, 6) NULL,
	[ConcFra] int NULL,
	[Cod_Poblacion_prov] nvarchar(50) NULL,
	[Nom_Poblacion_prov] nvarchar(250) NULL,
	[Cod_Provincia_prov] nvarchar(50) NULL,
	[Nom_Provincia_prov] nvarchar(250) NULL,
	[banco_empresa_fk] int NULL,
	[banco_proveedor_fk] int NULL,
	[fin_enlace] bit NULL,
	[Enviado_Sii] bit NULL,
	[Fecha_Envio_Sii] datetime NULL,
	[id_departamento] int NULL,
	[base_retencion] decimal(18, 6) NULL,
	[total_cobrar] decimal(18, 6) NULL,
	[fecha_registro] datetime NULL,
	[id_obra] int NULL,
	[id_dependiente] int NULL,
	[tipo_crea_vencimiento] int NULL,
	[id_ceges] int NULL,
	[Enviado_CeGes] bit NULL,
	[Fecha_Envio_CeGes] datetime NULL,
	[inputar_gasto_obra] bit NULL,
	[fecha_sistema] datetime NULL,
	[apartado_fk] int NULL,
	[Tipo_Opera] int NULL,
	[TIpo_Fac] int NULL,
	[Id_Liquidacion] int NULL,
	[Multi_Depart] bit NULL,
	[contrato_fk] int NULL,
	CONSTRAINT [PK_LOG_ERP_FACTURAS_PROVEEDOR] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[Movimientos_fecha] (
	[id] int NOT NULL,
	[Producto] nvarchar(50) NULL,
	[Almacen] nvarchar(50) NULL,
	[Fecha] datetime NULL,
	[Tipo] int NOT NULL,
	[Estado] int NOT NULL,
	[Documento] nvarchar(50) NULL,
	[Origen] nvarchar(50) NULL,
	[Destino] nvarchar(50) NULL,
	[Comentario] ntext NULL,
	[Unidades] decimal(18, 6) NULL
)
GO

CREATE TABLE [dbo].[Necesidades] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Producto] nvarchar(50) NULL,
	[Descripcion] nvarchar(250) NULL,
	[Almacen] nvarchar(50) NULL,
	[Fecha] datetime NULL,
	[Cantidad] decimal(18, 2) NULL,
	[Estado] nvarchar(25) NULL,
	[Prioridad] int NULL,
	[Envio] int NULL,
	[EnvioAlmacen] nvarchar(50) NULL,
	[CantidadEnviada] decimal(18, 2) NULL,
	[FechaEnvio] datetime NULL,
	[MovimientoStock] nvarchar(50) NULL,
	CONSTRAINT [PK_Necesidades] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[planif] (
	[planif_id] int IDENTITY(1,1) NOT NULL,
	[planif_ejercicioventa] nvarchar(50) NULL,
	[planif_semanaventa] int NULL,
	[planif_ejercicioproduccion] nvarchar(50) NULL,
	[planif_semanaproduccion] int NULL,
	[planif_codigoproducto] nvarchar(50) NULL,
	[planif_descripcionproducto] nvarchar(250) NULL,
	[planif_Ventas_ant] decimal(18, 0) NULL,
	[planif_Incremento_porc] decimal(18, 0) NULL,
	[planif_Prevision_ventas] decimal(18, 0) NULL,
	[planif_Produccion_real] decimal(18, 0) NULL,
	[planif_Ventas_reales] decimal(18, 0) NULL,
	[planif_codigofamilia] nvarchar(50) NULL,
	[planif_descripcion_familia] nvarchar(250) NULL,
	[planif_bloqueadoporfecha] bit NULL,
	[planif_generadaOrdenProd] bit NULL,
	[planif_horashombrePrevistas] decimal(18, 2) NULL,
	[planif_horashombreReales] decimal(18, 2) NULL,
	CONSTRAINT [PK_planif] PRIMARY KEY ([planif_id])
)
GO

CREATE TABLE [dbo].[PRA_generaPedidos] (
	[acumulado_codAlmacen] nvarchar(50) NOT NULL,
	[producto_codigo] nvarchar(50) NULL,
	[producto_descripcion] nvarchar(250) NULL,
	[acumulado_stockReal] decimal(38, 6) NULL,
	[producto_refproveedor] nvarchar(100) NULL,
	[proveedor_razonSocial] nvarchar(500) NULL,
	[marca_nombre] nvarchar(250) NULL,
	[producto_PrecioCompra] decimal(18, 6) NULL,
	[Familia] nvarchar(1756) NULL,
	[StockMinimo] decimal(18, 0) NULL,
	[PuntoPedido] decimal(18, 0) NULL,
	[StockMaximo] decimal(18, 0) NULL,
	[PedirMultiplosDe] decimal(18, 0) NULL,
	[PedidoDirectoEnTienda] bit NULL,
	[PdteRecibir] decimal(38, 6) NULL,
	[FechaPedido] datetime NULL,
	[PI] decimal(38, 2) NULL,
	[FechaPI] datetime NULL,
	[Pedir] int NOT NULL,
	[producto_aprovisionamiento] int NULL,
	[producto_bloqueadoVenta] bit NULL,
	[producto_bloqueadoCompra] bit NULL,
	[OBSERVACIONES] varchar(1) NOT NULL,
	[UltimaCompra] datetime NULL,
	[UltimaVenta] datetime NULL,
	[VL30] decimal(38, 6) NULL
)
GO

CREATE TABLE [dbo].[productos_etiquetas_agrupadas] (
	[idProducto] int NOT NULL,
	[etiquetas] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[Producto_PRA] (
	[Codigo] nvarchar(50) NULL,
	[Almacen] nvarchar(50) NULL,
	[StockMinimo] decimal(18, 6) NULL,
	[StockMaximo] decimal(18, 6) NULL,
	[PuntoPedido] decimal(18, 0) NULL,
	[PedirMultiplosDe] decimal(18, 0) NULL,
	[PedidoDirectoEnTienda] bit NULL,
	[FechaInicio] datetime NULL,
	[FechaFin] datetime NULL,
	[Activa] bit NULL,
	[id] int IDENTITY(1,1) NOT NULL,
	[FechaModificacion] datetime NULL,
	[ModificadoPor] nvarchar(50) NULL,
	[v15] decimal(18, 6) NULL,
	[v30] decimal(18, 6) NULL,
	[v60] decimal(18, 6) NULL,
	[v180] decimal(18, 6) NULL,
	[Compras] decimal(18, 6) NULL,
	[Ubicacion] nvarchar(50) NULL,
	[Codclas] nvarchar(5) NULL,
	[v365] decimal(18, 6) NULL,
	CONSTRAINT [PK_Producto_PRA] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[RECUENTO] (
	[codigo] nvarchar(50) NULL,
	[descripcion] nvarchar(250) NULL,
	[almacen] nvarchar(50) NULL,
	[solicitadoPor] nvarchar(50) NULL,
	[fechaSolicitud] datetime NULL,
	[recontadoPor] nvarchar(50) NULL,
	[fechaRecuento] datetime NULL,
	[stockPrograma] decimal(18, 2) NULL,
	[stockRecuento] decimal(18, 2) NULL,
	[diferencia] decimal(18, 2) NULL,
	[observaciones] text NULL,
	[fechaProceso] datetime NULL,
	[nMov] int NULL,
	[id] int IDENTITY(1,1) NOT NULL,
	CONSTRAINT [PK_RECUENTO] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[Resources] (
	[UniqueID] int IDENTITY(1,1) NOT NULL,
	[ResourceID] int NOT NULL,
	[ResourceName] nvarchar(50) NULL,
	[Color] int NULL,
	[Image] image NULL,
	[CustomField1] nvarchar(max) NULL,
	CONSTRAINT [PK_Resources] PRIMARY KEY ([UniqueID])
)
GO

CREATE TABLE [dbo].[TAGS] (
	[id] int IDENTITY(1,1) NOT NULL,
	[Tag] nvarchar(50) NOT NULL,
	CONSTRAINT [PK_TAGS] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[TAGS_PRODUCTOS] (
	[idTag] int NOT NULL,
	[idProducto] int NOT NULL,
	CONSTRAINT [PK_TAGS_PRODUCTOS] PRIMARY KEY ([idTag], [idProducto])
)
GO

CREATE TABLE [dbo].[tmp_agenda] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[usuario] int NULL,
	[tododia] int NULL,
	[Tipo] int NULL,
	[estado] int NULL,
	[label] int NULL,
	[descripcion] nvarchar(max) NULL,
	[StartDate] datetime NULL,
	[EndDate] datetime NULL,
	[ResourceId] int NULL,
	[ResourceIds] nvarchar(max) NULL,
	[Asunto] nvarchar(150) NULL,
	[IdPed] int NULL,
	[IdLineaPed] int NULL,
	[IdAlbaran] int NULL,
	CONSTRAINT [PK_tmp_agenda] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[TMP_ARBOL_FAMILIAS] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Cod_Fami] nvarchar(50) NULL,
	[Fami1] nvarchar(250) NULL,
	[Fami2] nvarchar(250) NULL,
	[Fami3] nvarchar(250) NULL,
	[Fami4] nvarchar(250) NULL,
	[Fami5] nvarchar(250) NULL,
	[Fami6] nvarchar(250) NULL,
	[Fami7] nvarchar(250) NULL,
	[Fami8] nvarchar(250) NULL,
	[Fami9] nvarchar(250) NULL,
	[Fami10] nvarchar(250) NULL,
	CONSTRAINT [PK_TMP_ARBOL_FAMILIAS] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[TMP_SOLICITUDES_MATERIAL] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_usuario] int NULL,
	[id_articulo] int NULL,
	[cod_articulo] nvarchar(50) NULL,
	[desc_articulo] nvarchar(250) NULL,
	[cantidad] decimal(18, 6) NULL,
	[almacen] nvarchar(50) NULL,
	[desc_almacen] nvarchar(250) NULL,
	[Observaciones] nvarchar(250) NULL,
	[seleccionado] bit NULL,
	CONSTRAINT [PK_TMP_SOLICITUDES_MATERIAL] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[TMP_VIDA_ARTICULO_CAB] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[Fecha] datetime NULL,
	[idusuario] int NULL,
	[tipo_doc] nvarchar(50) NULL,
	[doc] nvarchar(50) NULL,
	[iddoc] int NULL,
	[cantidad] decimal(18, 6) NULL,
	CONSTRAINT [PK_TMP_VIDA_ARTICULO_CAB] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[TMP_VIDA_ARTICULO_DET] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_cab] int NULL,
	[tipo_doc] nvarchar(50) NULL,
	[doc] nvarchar(50) NULL,
	[lote] nvarchar(50) NULL,
	[cantidad] decimal(18, 6) NULL,
	CONSTRAINT [PK_TMP_VIDA_ARTICULO_DET] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[TMP_VIDA_ARTICULO_LOT] (
	[id] int IDENTITY(1,1) NOT NULL,
	[id_linea_fk] int NULL,
	[tipo_doc] nvarchar(50) NULL,
	[lote] nvarchar(50) NULL,
	[cantidad] decimal(18, 6) NULL,
	CONSTRAINT [PK_TMP_VIDA_ARTICULO_LOT] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[VENCIMIENTO_EMITIDAS] (
	[Cliente] nvarchar(50) NULL,
	[FacturaNum] int NULL,
	[FacturaEjercicio] nvarchar(50) NULL,
	[FacturaSerie] nvarchar(50) NULL,
	[Fecha] datetime NULL,
	[Importe] decimal(18, 6) NULL,
	[Recibo] nvarchar(5) NULL,
	[Emitido] bit NULL,
	[Efecto] nvarchar(50) NULL,
	[Cobrado] bit NULL,
	[Contabilizado] bit NULL,
	[FechaLibramiento] datetime NULL,
	[NumVto] int IDENTITY(1,1) NOT NULL,
	[NumRecibo] int NULL,
	[FormaPago] int NULL,
	[FormaPagoDesc] nvarchar(150) NULL,
	[RazonSocial] nvarchar(500) NULL,
	[Observaciones] nvarchar(500) NULL,
	[presup_fk] int NULL,
	[dita_fk] int NULL,
	CONSTRAINT [PK_VENCIMIENTO_EMITIDAS] PRIMARY KEY ([NumVto])
)
GO

CREATE TABLE [dbo].[VENCIMIENTO_RECIBIDAS] (
	[Proveedor] nvarchar(50) NULL,
	[FacturaRegistro] int NULL,
	[FacturaEjercicio] nvarchar(50) NULL,
	[FacturaSerie] nvarchar(50) NULL,
	[Fecha] datetime NULL,
	[Importe] decimal(18, 6) NULL,
	[Recibo] nvarchar(5) NULL,
	[Emitido] bit NULL,
	[Efecto] nvarchar(50) NULL,
	[Cobrado] bit NULL,
	[Contabilizado] bit NULL,
	[FechaLibramiento] datetime NULL,
	[NumVto] int IDENTITY(1,1) NOT NULL,
	[NumRecibo] int NULL,
	[FormaPago] int NULL,
	[FormaPagoDesc] nvarchar(150) NULL,
	[RazonSocial] nvarchar(500) NULL,
	[Observaciones] nvarchar(500) NULL,
	[banco_empresa_fk] int NULL,
	[banco_proveedor_fk] int NULL,
	[remesa_proveedor_fk] int NULL,
	CONSTRAINT [PK_VENCIMIENTO_RECIBIDAS] PRIMARY KEY ([NumVto])
)
GO

CREATE TABLE [dbo].[VENCIMIENTO_RECIBO] (
	[Cliente] nvarchar(50) NULL,
	[FacturaNum] int NULL,
	[FacturaEjercicio] nvarchar(50) NULL,
	[FacturaSerie] nvarchar(50) NULL,
	[Fecha] datetime NULL,
	[Importe] decimal(18, 6) NULL,
	[Cobrado] bit NULL,
	[Efecto] nvarchar(50) NULL,
	[Contabilizado] bit NULL,
	[NCC] nvarchar(20) NULL,
	[Concepto] nvarchar(50) NULL,
	[Remesa] int NULL,
	[NumRec] int IDENTITY(1,1) NOT NULL,
	[FechaEnvio] datetime NULL,
	[RazonSocial] nvarchar(500) NULL,
	CONSTRAINT [PK_VENCIMIENTO_RECIBO] PRIMARY KEY ([NumRec])
)
GO

CREATE TABLE [dbo].[vistasrejillas] (
	[vistarejilla_id] int IDENTITY(1,1) NOT NULL,
	[vistarejilla_orden] int NULL,
	[vistarejilla_rejilla] nvarchar(50) NULL,
	[vistarejilla_usuario] nvarchar(50) NULL,
	[vistarejilla_descripcion] nvarchar(100) NULL,
	[vistarejilla_xml] xml NOT NULL,
	CONSTRAINT [PK_vistasrejillas] PRIMARY KEY ([vistarejilla_id])
)
GO

-- Tables the code names in SQL text or typed DataSets that have no metadata class.

CREATE TABLE [dbo].[ERP_AREA_TRABAJO] (
	[id] int IDENTITY(1,1) NOT NULL,
	[NombreArea] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_AREA_TRABAJO] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_AUX2] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] int NULL,
	[descripcion] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_AUX2] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[ERP_AUX3] (
	[id] int IDENTITY(1,1) NOT NULL,
	[codigo] int NULL,
	[descripcion] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_AUX3] PRIMARY KEY ([id])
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

CREATE TABLE [dbo].[ERP_INFORMES] (
	[informes_id] int IDENTITY(1,1) NOT NULL,
	[informes_nombre] nvarchar(150) NULL,
	[informes_descripcion] nvarchar(500) NULL,
	[informes_fichero] nvarchar(250) NULL,
	[informes_entidad] nvarchar(150) NULL,
	[informes_parametros] nvarchar(max) NULL,
	[informes_sql] nvarchar(max) NULL,
	[informes_defecto] bit NULL,
	[informes_personalizado] bit NULL,
	[informes_BBDD] nvarchar(50) NULL,
	[informes_tipo_fk] int NULL,
	CONSTRAINT [PK_ERP_INFORMES] PRIMARY KEY ([informes_id])
)
GO

CREATE TABLE [dbo].[ERP_INFORMES_TIPOS] (
	[tipoinforme_id] int IDENTITY(1,1) NOT NULL,
	[tipoinforme_descripcion] nvarchar(150) NULL,
	CONSTRAINT [PK_ERP_INFORMES_TIPOS] PRIMARY KEY ([tipoinforme_id])
)
GO

CREATE TABLE [dbo].[ERP_OPERARIO_HORARIOS] (
	[ID] int IDENTITY(1,1) NOT NULL,
	[FECHA] datetime NULL,
	[HORARIO_FK] int NULL,
	[HORAS] int NULL,
	[MINUTOS] int NULL,
	CONSTRAINT [PK_ERP_OPERARIO_HORARIOS] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[ERP_PLANTILLA_HORARIOS] (
	[ID] int IDENTITY(1,1) NOT NULL,
	[DEPARTAMENTO_FK] int NULL,
	[EJERCICIO] nvarchar(50) NULL,
	[ENTRADA] nvarchar(5) NULL,
	[SALIDA] nvarchar(5) NULL,
	CONSTRAINT [PK_ERP_PLANTILLA_HORARIOS] PRIMARY KEY ([ID])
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

-- Views the entity classes read, each over the table(s) its name and columns point to; the common tables
-- are read from ERP_COMUN. A column that no table holds comes back NULL.

CREATE VIEW [dbo].[CRM_VISTA_TARJETAS_CLIENTE]
AS
SELECT
	[id],
	[nombre],
	[apellidos],
	[dni],
	[fechaNacimiento],
	[telefono],
	[email],
	[movil],
	[domicilio],
	[poblacion],
	[provincia],
	[codigoPostal],
	[tarjetaNum],
	[saldoPuntos],
	[ultimoCanje],
	[ultimaCompra],
	[envioPubli],
	[intereses],
	[activo],
	CAST(NULL AS decimal(18, 2)) AS [importeCompra],
	CAST(NULL AS decimal(18, 2)) AS [puntos],
	CAST(NULL AS datetime) AS [albaranCliente_Fecha],
	CAST(NULL AS nvarchar(500)) AS [albaranCliente_clirazonSocial],
	CAST(NULL AS nvarchar(50)) AS [AlbCliLinea_CodArticulo],
	CAST(NULL AS decimal(18, 6)) AS [AlbCliLinea_Cantidad],
	CAST(NULL AS nvarchar(250)) AS [producto_descripcion],
	CAST(NULL AS nvarchar(1756)) AS [Familia],
	CAST(NULL AS nvarchar(50)) AS [albaranCliente_Ejercicio],
	CAST(NULL AS nvarchar(50)) AS [albaranCliente_Periodo]
FROM dbo.[CRM_CLIENTE]
GO

CREATE VIEW [dbo].[ERP_CLIENTE_PROTECCION]
AS
SELECT
	[cliente_id],
	[cliente_codigo],
	[cliente_userAlta],
	[cliente_fechaAlta],
	[cliente_userMod],
	[cliente_fechaMod],
	[cliente_grupo_fk],
	[cliente_nombre],
	[cliente_razonSocial],
	[cliente_tipoIdentificacion_fk],
	[cliente_identificacionFiscal],
	[cliente_tipoCalleEnv],
	[cliente_calleEnv],
	[cliente_localidadEnv],
	[cliente_provEnvio],
	[cliente_paisEnvio],
	[cliente_calleFact],
	[cliente_localidadFact],
	[cliente_provinciaFact],
	[cliente_paisFact],
	[cliente_codPostalEnvio],
	[cliente_codPostalFact],
	[cliente_empresa],
	[cliente_departamento],
	[cliente_cargo],
	[cliente_clienteSitioWeb],
	[cliente_email],
	[cliente_telefono1],
	[cliente_telefono2],
	[cliente_fax],
	[cliente_movil],
	[cliente_tipoCalleFact],
	[cliente_oLocalidadEnv],
	[cliente_oLocalidadFact],
	[cliente_grupoIva],
	[cliente_condicionPago_fk],
	[cliente_bloqueoAlbaran],
	[cliente_bloqueoPedido],
	[cliente_codigoContable],
	[cliente_observacion],
	[cliente_diapago],
	[cliente_aplicaRe],
	[cliente_credito],
	[cliente_persoContacto],
	[cliente_codAgente],
	[cliente_activo],
	[cliente_saldo],
	[cliente_Tarifa_fk],
	[cliente_GrupoTarifa_fk],
	[cliente_Zona_fk],
	[cliente_agente1_fk],
	[cliente_agente2_fk],
	[cliente_agente3_fk],
	[cliente_coms1],
	[cliente_coms2],
	[cliente_coms3],
	[cliente_esempresa],
	[cliente_fechafactura],
	[cliente_diasaviso],
	[cliente_albaranSinValorar],
	[cliente_envioPorAgencia],
	[cliente_saldoinicialfecha],
	[cliente_saldoinicial],
	[cliente_personacontacto],
	[cliente_seriepordefecto],
	[cliente_password],
	[Permiso_Arma_Larga],
	[Fecha_Arma_Larga],
	[Localidad_Arma_Larga],
	[Permiso_Arma_Rayada],
	[Fecha_Arma_Rayada],
	[Localidad_Arma_Rayada],
	[Permiso_Arma_Otra],
	[Fecha_Arma_Otra],
	[Localidad_Arma_Otra],
	[Cliente_Sin_Iva],
	[cliente_SujetoRetencion],
	[cliente_yo_mismo],
	[cliente_almacen_entrada],
	[cliente_almacen_salida],
	[cliente_almacen_clientes],
	[cliente_almacen_desposito],
	[cliente_respresentante],
	[cliente_tipoIndentificacion_Representante],
	[cliente_identificacion_fiscal_Representante],
	[cliente_tipo_comision],
	[cliente_distribuidor],
	[cliente_descuento],
	[cliente_aviso],
	[cliente_codigo_cnae_fk],
	[cliente_periodo_fk],
	[cliente_periodo_fac],
	[cliente_estado_fk],
	[cliente_adjuntar_zip],
	[cliente_idceges],
	[cliente_aplica_garantia_total],
	[cliente_permiso_proteccion_datos],
	[cliente_autorizacion_sepa],
	[cliente_Tipo_Opera],
	[cliente_tipo_envio],
	[cliente_web_B2B],
	[cliente_pass_B2B],
	[cliente_prefijo_env],
	[cliente_prefijo_fac],
	[cliente_autorizado],
	[cliente_sin_detalle],
	[cliente_user_app],
	[cliente_pwd_app],
	[cliente_gasto_financiero],
	[cliente_garantia_base],
	CAST(NULL AS int) AS [firma_cliente_pendiente_id],
	CAST(NULL AS int) AS [firma_cliente_pendiente_empleado_fk],
	CAST(NULL AS int) AS [firma_cliente_pendiente_cliente_fk],
	CAST(NULL AS datetime) AS [firma_cliente_pendiente_fecha],
	CAST(NULL AS nvarchar(max)) AS [firma_cliente_pendiente_texto],
	CAST(NULL AS bit) AS [firma_cliente_pendiente_procesado],
	CAST(NULL AS image) AS [firma_cliente_pendiente_firma]
FROM dbo.[ERP_CLIENTE]
GO

CREATE VIEW [dbo].[ERP_VISTA_ACUENTA]
AS
SELECT
	[acuenta_id],
	[acuenta_fecha],
	[acuenta_presupuesto_fk],
	[acuenta_factura_fk],
	[acuenta_dependiente],
	[acuenta_importe],
	[acuenta_iva],
	[acuenta_comentario],
	CAST(NULL AS nvarchar(146)) AS [factura],
	CAST(NULL AS decimal(18, 6)) AS [Total_Cobrar],
	CAST(NULL AS decimal(18, 6)) AS [Cobrado],
	CAST(NULL AS decimal(19, 6)) AS [pendiente],
	CAST(NULL AS nvarchar(156)) AS [documento],
	CAST(NULL AS int) AS [albaranCliente_Id]
FROM dbo.[ERP_ACUENTAS_PRESUPUESTO]
GO

CREATE VIEW [dbo].[ERP_VISTA_ALBARAN_CLIENTE_LINEAS]
AS
SELECT
	CAST(NULL AS decimal(38, 12)) AS [Benecosto],
	CAST(NULL AS decimal(38, 12)) AS [Benecostomedio],
	CAST(NULL AS decimal(38, 6)) AS [Benseguncostoporcostomedio],
	CAST(NULL AS decimal(38, 6)) AS [Benseguncostoporultimocosto],
	CAST(NULL AS decimal(38, 6)) AS [Bensegunventaporultimocosto],
	CAST(NULL AS decimal(38, 6)) AS [Bensegunventaporcostemedio],
	CAST(NULL AS decimal(37, 12)) AS [Totalcosto],
	CAST(NULL AS decimal(37, 12)) AS [Totalcostomedio],
	[AlbCliLinea_Id],
	[AlbCliLinea_albaran_fk],
	[AlbCliLinea_CodArticulo],
	[AlbCliLinea_Atributo1],
	[AlbCliLinea_Atributo2],
	[AlbCliLinea_movimiento_fk],
	[AlbCliLinea_Caracteristica1],
	[AlbCliLinea_Caracteristica2],
	[AlbCliLinea_LoteProducto],
	[AlbCliLinea_Precio],
	[AlbCliLinea_Cantidad],
	[AlbCliLinea_PorcDto],
	[AlbCliLinea_PorcIVA],
	[AlbCliLinea_Total],
	[AlbCliLinea_FechaCaducidad],
	[AlbCliLinea_DctoLineal],
	[AlbCliLinea_Prodatributo1Nombre],
	[AlbCliLinea_Prodatributo2Nombre],
	[AlbCliLinea_ProdCaracteristica1Nombre],
	[AlbCliLinea_ProdCaracteristica2Nombre],
	[AlbCliLinea_ProdcodFamilia],
	[AlbCliLinea_ProdFamiliaDescripcion],
	[AlbCliLinea_CodAlmacen],
	[AlbCliLinea_AlmacenNombre],
	[AlbCliLinea_Prodcaduca],
	[AlbCliLinea_Prodlote],
	[AlbCliLinea_ProdtallaColor],
	[AlbCliLinea_orden],
	[AlbCliLinea_prodDescripcion],
	[AlbCliLinea_prodCodBarras],
	[AlbCliLinea_PrecioIva],
	[AlbCliLinea_prodNumSerie],
	[AlbCliLinea_precioCosto],
	[AlbCliLinea_tipoProducto],
	[AlbCliLinea_oferta],
	[AlbCliLinea_idLineaOferta],
	[AlbCliLinea_codseccion],
	[AlbCliLinea_CodTarifa],
	[AlbCliLinea_capitulo],
	[AlbCliLinea_margen],
	[AlbCliLinea_CuotaIva],
	[AlbCliLinea_CuotaIvaTotal],
	[AlbCliLinea_TotalIva],
	[AlbCliLinea_PedidoLinea_Id],
	[AlbCliLinea_Desc_Larga],
	[AlbCliLinea_RefProveedor],
	[ALbCliLinea_ReferenciaWeb],
	[AlbCliLinea_PorcentRet],
	[AlbCliLinea_ImpRetencion],
	[AlbCliLinea_CostoMedio],
	[AlbCliLinea_lineafac_fk],
	[AlbCliLinea_Desglose_Padre],
	[AlbCliLinea_Desglose_Id_Padre],
	[AlbCliLinea_Desglose_Precio],
	[AlbCliLinea_Desglose_PrecioIVA],
	[AlbCliLinea_DescAnidados],
	[AlbcliLinea_Undes_Alquiler],
	[AlbcliLinea_Orden_Capitulo],
	[AlbcliLinea_id_padre],
	[AlbcliLinea_es_capitulo],
	[seleccionado],
	[AlbcliLinea_tasa],
	[AlbcliLinea_id_padre_tasa],
	[AlbcliLinea_Rowversion],
	[AlbcliLinea_orden_cap_pre],
	CAST(NULL AS decimal(18, 2)) AS [Ordenpre],
	CAST(NULL AS numeric(38, 6)) AS [Cantpendiente],
	[Albclilinea_unidades_piezas],
	[Albclilinea_medida1],
	[Albclilinea_medida2],
	[Albclilinea_libre]
FROM dbo.[ERP_ALBARAN_CLIENTE_LINEAS]
GO

CREATE VIEW [dbo].[ERP_VISTA_ALBCLIENTE]
AS
SELECT 
	a.[albaranCliente_Id],
	a.[albaranCliente_Num],
	a.[albaranCliente_Fecha],
	a.[albaranCliente_Serie],
	a.[albaranCliente_Activo],
	a.[albaranCliente_BaseImp],
	a.[albaranCliente_IVA],
	a.[albaranCliente_RE],
	a.[albaranCliente_statusFacturado],
	a.[albaranCliente_serieFactura],
	a.[albaranCliente_numeroFactura],
	a.[albaranCliente_FechaFactura],
	a.[albaranCliente_UserFactura],
	a.[albaranCliente_FechaUserFactura],
	a.[albaranCliente_Importe],
	a.[albaranCliente_Ejercicio],
	a.[albaranCliente_Periodo],
	a.[albaranCliente_RowVersion],
	a.[albaranCliente_CodCliente],
	a.[albaranCliente_cligrupo_fk],
	a.[albaranCliente_clinombre],
	a.[albaranCliente_clirazonSocial],
	a.[albaranCliente_clitipoIdentificacion_fk],
	a.[albaranCliente_cliidentificacionFiscal],
	a.[albaranCliente_clitipoCalleEnv],
	a.[albaranCliente_clicalleEnv],
	a.[albaranCliente_clilocalidadEnv],
	a.[albaranCliente_cliprovEnvio],
	a.[albaranCliente_clipaisEnvio],
	a.[albaranCliente_clicalleFact],
	a.[albaranCliente_clilocalidadFact],
	a.[albaranCliente_cliprovinciaFact],
	a.[albaranCliente_clipaisFact],
	a.[albaranCliente_clicodPostalEnvio],
	a.[albaranCliente_clicodPostalFact],
	a.[albaranCliente_clitelefono],
	a.[albaranCliente_clitipoCalleFact],
	a.[albaranCliente_clioLocalidadEnv],
	a.[albaranCliente_clioLocalidadFact],
	a.[albaranCliente_cligrupoIva],
	a.[albaranCliente_clicondicionPago_fk],
	a.[albaranCliente_clibancoCodigo],
	a.[albaranCliente_clibancoOficina],
	a.[albaranCliente_clibancoDC],
	a.[albaranCliente_clibancoCuenta],
	a.[albaranCliente_falta],
	a.[albaranCliente_fmodifica],
	a.[albaranCliente_userAlta],
	a.[albaranCliente_userMod],
	a.[albaranCliente_observacion],
	a.[albaranCliente_notaInterna],
	a.[albaranCliente_facturaEjercicio],
	a.[albaranCliente_facturaPeriodo],
	a.[albaranCliente_tipo],
	a.[albaranCliente_cajeroAlta],
	a.[albaranCliente_clitelefonoFact],
	a.[albaranCliente_facturaPagada],
	a.[albaranCliente_albaranPagado],
	a.[albaranCliente_factCondPago_fk],
	g.[grupoCliente_Nombre],
	CAST(NULL AS nvarchar(50)) AS [tipoIden_nombre],
	CAST(NULL AS nvarchar(250)) AS [tipoIva_nombre],
	CAST(NULL AS nvarchar(150)) AS [fpago_descripcion],
	a.albaranCliente_clilocalidadFact AS [localidad_facturacion],
	a.albaranCliente_clicalleFact AS [calle_facturacion],
	a.albaranCliente_clilocalidadEnv AS [localidad_envio],
	a.albaranCliente_clicalleEnv AS [calle_envio],
	a.albaranCliente_cliprovEnvio AS [provincia_envio],
	a.albaranCliente_cliprovinciaFact AS [provincia_facturacion],
	CAST(NULL AS nvarchar(50)) AS [pais_facturacion],
	CAST(NULL AS nvarchar(50)) AS [pais_envio]
FROM dbo.[ERP_ALBARAN_CLIENTE] a
LEFT JOIN ERP_COMUN.dbo.[ERP_GRUPO_CLIENTE] g ON g.grupoCliente_codigo = a.albaranCliente_cligrupo_fk
GO

CREATE VIEW [dbo].[ERP_VISTA_BONO]
AS
SELECT 
	b.[id_bono],
	b.[parte_fk],
	pa.[contrato_fk],
	b.[bono_duracion],
	b.[caducado],
	b.[fecha],
	pa.[parte_id],
	pa.[parte_fechaalta],
	pa.[parte_fechavisita],
	pa.[parte_fechaprevista],
	pa.[parte_problema],
	pa.[parte_solucion],
	pa.[parte_tiempo],
	pa.[parte_desplazamiento],
	pa.[parte_mantenimiento],
	pa.[parte_cliente_codigo],
	pa.[parte_estado_id],
	pa.[parte_albaran],
	pa.[parte_usuarioCrea_id],
	pa.[parte_usuarioRealiza_id],
	pa.[parte_apartado],
	pa.[parte_persona_avisa],
	pa.[parte_atendido],
	pa.[parte_lugar],
	pa.[parte_garantia],
	pa.[parte_fecha_fin],
	pa.[parte_fecha_prevista_fin],
	pa.[parte_obra_id],
	pa.[parte_concepto],
	pa.[parte_numserie],
	pa.[parte_presup_fk],
	pa.[parte_tipo_fk],
	CAST(NULL AS int) AS [Expr1],
	pa.[parte_prioridad_fk],
	pa.[parte_nota_interna],
	pa.[parte_necesita_presupuesto],
	pa.[parte_departamentofk],
	pa.[parte_clasificacionfk],
	pa.[parte_direccion],
	pa.[parte_codprov],
	pa.[parte_pais],
	pa.[parte_otralocalidad],
	pa.[parte_codlocalidad],
	pa.[parte_codpostal],
	pa.[parte_direccion_aviso],
	pa.[parte_cargo1],
	pa.[parte_cargo2],
	pa.[parte_contacto1],
	pa.[parte_contacto2],
	pa.[parte_numero_incidencia],
	pa.[parte_via_aviso],
	pa.[parte_delega_fk],
	pa.[parte_area],
	pa.[parte_sub_area],
	s.[id],
	s.[servicio_fk],
	s.[cliente_fk],
	s.[cantidad],
	s.[precio],
	s.[avisar_renovacion],
	s.[fecha_contrato],
	s.[fecha_vencimiento],
	s.[periodo_fk],
	s.[estado_servicios_fk],
	s.[descuento],
	s.[observaciones],
	s.[forma_pago_fk],
	s.[precio_fac],
	s.[descripcion],
	s.[contacto],
	s.[serie_fk],
	s.[dependiente_fk],
	s.[email_fk],
	s.[distribuidor_fk],
	s.[forma_pago_fac_fk],
	s.[fecha_alta],
	s.[Hoja_instalacion_fk],
	s.[obra_fk],
	s.[fase_fk],
	s.[precio_art_renova],
	s.[num_serie],
	s.[fabricante_fk],
	s.[baja],
	s.[capacidad],
	s.[fecha_fabricacion],
	s.[Agente],
	s.[Eficacia],
	s.[delega_fk],
	s.[fecha_aviso],
	s.[propietario_fk],
	s.[id_recordatorio],
	s.[fecha_ultimo_retimbrado],
	s.[fecha_ultima_revision],
	s.[id_cargo],
	s.[id_banco],
	m.descripcion AS [descripser],
	m.bono AS [bonoser]
FROM dbo.[ERP_PARTES_AVISO] pa
LEFT JOIN dbo.[ERP_SERVICIOS] s ON s.id = pa.contrato_fk
LEFT JOIN dbo.[ERP_BONO_SERVICIOS] b ON b.parte_fk = pa.parte_id
LEFT JOIN dbo.[ERP_MAESTRO_SERVICIOS] m ON m.id = s.servicio_fk
GO

CREATE VIEW [dbo].[ERP_VISTA_CESTA_COMPRA]
AS
SELECT 
	p.[producto_descripcion],
	CAST(NULL AS nvarchar(50)) AS [seccion_desc],
	p.[producto_referenciaweb],
	p.[producto_refproveedor],
	f.[familia_nombre],
	pr.[proveedor_razonSocial],
	pr.[proveedor_codigo],
	p.[producto_undsporcaja],
	p.[producto_PrecioCompraSinIva],
	p.[producto_precioVenta1SinIva],
	p.[producto_precioVenta2SinIva],
	p.[producto_precioVenta3SinIva],
	p.[producto_precioVenta4SinIva],
	p.[producto_precioVenta5SinIva],
	p.[producto_precioVenta6SinIva],
	p.[producto_ultimacompra],
	p.[producto_ultimaventa],
	p.[producto_PrecioCompraFijo],
	pr.[proveedor_calle],
	pr.[proveedor_codPostal],
	pr.[proveedor_email],
	pr.[proveedor_telefono1],
	pr.[proveedor_telefono2],
	pr.[proveedor_movil],
	pr.[proveedor_personacontacto],
	pr.[proveedor_cod_cliente],
	pr.[proveedor_oLocalidad],
	pr.[proveedor_pais],
	pr.[proveedor_provincia],
	pr.[proveedor_localidad],
	pr.[proveedor_identificacionFiscal],
	pr.[proveedor_nombre],
	pr.[proveedor_Activo],
	CAST(NULL AS decimal(18, 6)) AS [V15],
	CAST(NULL AS decimal(18, 6)) AS [V30],
	CAST(NULL AS decimal(18, 6)) AS [V60],
	CAST(NULL AS decimal(18, 6)) AS [V180],
	CAST(NULL AS decimal(18, 6)) AS [V365],
	CAST(NULL AS decimal(18, 6)) AS [Stockreal],
	CAST(NULL AS decimal(18, 6)) AS [Stockvirtual],
	CAST(NULL AS decimal(19, 6)) AS [Realvirtual],
	p.[producto_modelo],
	CAST(NULL AS nvarchar(max)) AS [ubicacion],
	CAST(NULL AS nvarchar(250)) AS [marca_nombre],
	CAST(NULL AS nvarchar(50)) AS [marca_codigo],
	p.[producto_id],
	p.[producto_codigo],
	p.[producto_precioVenta1],
	p.[producto_precioVenta2],
	p.[producto_precioVenta3],
	p.[producto_precioVenta4],
	p.[producto_precioVenta5],
	p.[producto_precioVenta6],
	CAST(NULL AS decimal(18, 6)) AS [tarifa],
	p.[producto_PrecioCompra],
	p.[producto_precioOfertaSinIva],
	p.[producto_precioOfertaConIva],
	p.[producto_ofertaDesde],
	p.[producto_ofertaHasta],
	CAST(NULL AS decimal(18, 6)) AS [acumulado_pmcp],
	CAST(NULL AS decimal(18, 6)) AS [acumulado_pmcstkdisp],
	p.[producto_alquiler],
	p.[producto_codigoBarras],
	CAST(NULL AS numeric(4, 4)) AS [cantidadcesta],
	CAST(NULL AS numeric(4, 4)) AS [pedir],
	CAST(NULL AS decimal(18, 6)) AS [Sminimo],
	CAST(NULL AS decimal(18, 6)) AS [Smaximo],
	p.[producto_tipo],
	CAST(NULL AS varchar(1)) AS [observacioncesta],
	CAST(NULL AS varchar(1)) AS [observacionlineacesta],
	p.[producto_clas_alm],
	CAST(NULL AS nvarchar(5)) AS [Codclas]
FROM dbo.[ERP_CESTA_COMPRA] cc
LEFT JOIN dbo.[ERP_PRODUCTO] p ON p.producto_id = cc.cesta_compra_prod_fk
LEFT JOIN dbo.[ERP_ALMACEN] al ON al.almacen_codigo = cc.cesta_compra_alm
LEFT JOIN dbo.[ERP_PROVEEDOR] pr ON pr.proveedor_codigo = p.producto_codproveedor
LEFT JOIN dbo.[ERP_FAMILIA] f ON f.familia_codigo = p.producto_familia_fk
GO

CREATE VIEW [dbo].[ERP_VISTA_CESTA_COMPRA_GESTION]
AS
SELECT 
	cc.[cesta_compra_id],
	cc.[cesta_compra_prod_fk],
	cc.[cesta_compra_alm],
	cc.[cesta_compra_cantidad],
	cc.[cesta_compra_generado],
	cc.[cesta_compra_usuario],
	p.[producto_descripcion],
	s.[seccion_desc],
	p.[producto_referenciaweb],
	p.[producto_refproveedor],
	f.[familia_nombre],
	pr.[proveedor_razonSocial],
	pr.[proveedor_codigo],
	p.[producto_undsporcaja],
	p.[producto_PrecioCompraSinIva],
	p.[producto_precioVenta1SinIva],
	p.[producto_precioVenta2SinIva],
	p.[producto_precioVenta3SinIva],
	p.[producto_precioVenta4SinIva],
	p.[producto_precioVenta5SinIva],
	p.[producto_precioVenta6SinIva],
	p.[producto_ultimacompra],
	p.[producto_ultimaventa],
	p.[producto_PrecioCompraFijo],
	pr.[proveedor_calle],
	pr.[proveedor_codPostal],
	pr.[proveedor_email],
	pr.[proveedor_telefono1],
	pr.[proveedor_telefono2],
	pr.[proveedor_movil],
	pr.[proveedor_personacontacto],
	pr.[proveedor_cod_cliente],
	pr.[proveedor_oLocalidad],
	pr.[proveedor_pais],
	pr.[proveedor_provincia],
	pr.[proveedor_localidad],
	pr.[proveedor_identificacionFiscal],
	pr.[proveedor_nombre],
	pr.[proveedor_Activo],
	pra.[v15] AS [V15],
	pra.[v30] AS [V30],
	pra.[v60] AS [V60],
	pra.[v180] AS [V180],
	pra.[v365] AS [V365],
	CAST(NULL AS decimal(18, 6)) AS [Stockreal],
	CAST(NULL AS decimal(18, 6)) AS [Stockvirtual],
	CAST(NULL AS decimal(19, 6)) AS [Realvirtual],
	p.[producto_modelo],
	pra.[Ubicacion] AS [ubicacion],
	CAST(NULL AS nvarchar(250)) AS [marca_nombre],
	CAST(NULL AS nvarchar(50)) AS [marca_codigo],
	p.[producto_id],
	p.[producto_codigo],
	p.[producto_precioVenta1],
	p.[producto_precioVenta2],
	p.[producto_precioVenta3],
	p.[producto_precioVenta4],
	p.[producto_precioVenta5],
	p.[producto_precioVenta6],
	CAST(NULL AS decimal(18, 6)) AS [tarifa],
	p.[producto_PrecioCompra],
	p.[producto_precioOfertaSinIva],
	p.[producto_precioOfertaConIva],
	p.[producto_ofertaDesde],
	p.[producto_ofertaHasta],
	a.[acumulado_pmcp],
	a.[acumulado_pmcstkdisp],
	p.[producto_alquiler],
	p.[producto_codigoBarras],
	CAST(NULL AS numeric(4, 4)) AS [cantidadcesta],
	CAST(NULL AS numeric(4, 4)) AS [pedir],
	CAST(NULL AS decimal(18, 6)) AS [Sminimo],
	CAST(NULL AS decimal(18, 6)) AS [Smaximo],
	CAST(NULL AS decimal(18, 6)) AS [stockrealalm],
	CAST(NULL AS decimal(18, 6)) AS [Stockvirtualalm],
	CAST(NULL AS decimal(18, 6)) AS [Sminimoalm],
	CAST(NULL AS decimal(18, 6)) AS [Smaximoalm],
	CAST(NULL AS decimal(18, 6)) AS [V15alm],
	CAST(NULL AS decimal(18, 6)) AS [V30alm],
	CAST(NULL AS decimal(18, 6)) AS [V60alm],
	CAST(NULL AS decimal(18, 6)) AS [V180alm],
	CAST(NULL AS decimal(18, 6)) AS [V365alm],
	p.[producto_tipo],
	cc.[cesta_compra_observacion],
	pra.[Codclas],
	CAST(NULL AS int) AS [usuario_cod],
	CAST(NULL AS nvarchar(150)) AS [usuario_nombre],
	cc.[cesta_compra_fecha]
FROM dbo.[ERP_CESTA_COMPRA] cc
LEFT JOIN dbo.[ERP_PRODUCTO] p ON p.producto_id = cc.cesta_compra_prod_fk
LEFT JOIN dbo.[ERP_PROVEEDOR] pr ON pr.proveedor_codigo = p.producto_codproveedor
LEFT JOIN dbo.[ERP_FAMILIA] f ON f.familia_codigo = p.producto_familia_fk
LEFT JOIN dbo.[ERP_CONTASEC] s ON s.seccion_codigo = p.producto_codseccion
LEFT JOIN dbo.[Producto_PRA] pra ON pra.Codigo = p.producto_codigo AND pra.Almacen = cc.cesta_compra_alm
LEFT JOIN dbo.[ERP_ACUMULADO] a ON a.acumulado_CodProducto = p.producto_codigo AND a.acumulado_codAlmacen = cc.cesta_compra_alm AND a.acumulado_periodo = '99' AND a.acumulado_ejercicio = CAST(YEAR(GETDATE()) AS nvarchar(4))
GO

CREATE VIEW [dbo].[ERP_VISTA_CESTA_PRESUPUESTO]
AS
SELECT 
	cp.[cesta_id],
	cp.[cesta_prod_fk],
	cp.[cesta_alm],
	cp.[cesta_cantidad],
	cp.[cesta_generado],
	cp.[cesta_usuario],
	ISNULL(cp.[cesta_descripcion], p.[producto_descripcion]) AS [producto_descripcion],
	s.[seccion_desc],
	p.[producto_referenciaweb],
	f.[familia_nombre],
	pr.[proveedor_razonSocial],
	pr.[proveedor_codigo],
	p.[producto_undsporcaja],
	p.[producto_PrecioCompraSinIva],
	p.[producto_precioVenta1SinIva],
	p.[producto_precioVenta2SinIva],
	p.[producto_precioVenta3SinIva],
	p.[producto_precioVenta4SinIva],
	p.[producto_precioVenta5SinIva],
	p.[producto_precioVenta6SinIva],
	p.[producto_ultimacompra],
	p.[producto_ultimaventa],
	p.[producto_PrecioCompraFijo],
	pr.[proveedor_calle],
	pr.[proveedor_codPostal],
	pr.[proveedor_email],
	pr.[proveedor_telefono1],
	pr.[proveedor_telefono2],
	pr.[proveedor_movil],
	pr.[proveedor_personacontacto],
	pr.[proveedor_cod_cliente],
	pr.[proveedor_oLocalidad],
	pr.[proveedor_pais],
	pr.[proveedor_provincia],
	pr.[proveedor_localidad],
	pr.[proveedor_identificacionFiscal],
	pr.[proveedor_nombre],
	pr.[proveedor_Activo],
	pra.[v15] AS [V15],
	pra.[v30] AS [V30],
	pra.[v60] AS [V60],
	pra.[v180] AS [V180],
	pra.[v365] AS [V365],
	CAST(NULL AS decimal(18, 6)) AS [Stockreal],
	CAST(NULL AS decimal(18, 6)) AS [Stockvirtual],
	CAST(NULL AS decimal(19, 6)) AS [Realvirtual],
	p.[producto_modelo],
	pra.[Ubicacion] AS [ubicacion],
	CAST(NULL AS nvarchar(250)) AS [marca_nombre],
	CAST(NULL AS nvarchar(50)) AS [marca_codigo],
	p.[producto_id],
	p.[producto_codigo],
	p.[producto_precioVenta1],
	p.[producto_precioVenta2],
	p.[producto_precioVenta3],
	p.[producto_precioVenta4],
	p.[producto_precioVenta5],
	p.[producto_precioVenta6],
	CAST(NULL AS decimal(18, 6)) AS [tarifa],
	p.[producto_PrecioCompra],
	p.[producto_precioOfertaSinIva],
	p.[producto_precioOfertaConIva],
	p.[producto_ofertaDesde],
	p.[producto_ofertaHasta],
	a.[acumulado_pmcp],
	a.[acumulado_pmcstkdisp],
	p.[producto_alquiler],
	p.[producto_codigoBarras],
	CAST(NULL AS numeric(4, 4)) AS [cantidadcesta],
	CAST(NULL AS numeric(4, 4)) AS [pedir],
	CAST(NULL AS decimal(18, 6)) AS [Sminimo],
	CAST(NULL AS decimal(18, 6)) AS [Smaximo],
	CAST(NULL AS decimal(18, 6)) AS [stockrealalm],
	CAST(NULL AS decimal(18, 6)) AS [Stockvirtualalm],
	CAST(NULL AS decimal(18, 6)) AS [Sminimoalm],
	CAST(NULL AS decimal(18, 6)) AS [Smaximoalm],
	CAST(NULL AS decimal(18, 6)) AS [V15alm],
	CAST(NULL AS decimal(18, 6)) AS [V30alm],
	CAST(NULL AS decimal(18, 6)) AS [V60alm],
	CAST(NULL AS decimal(18, 6)) AS [V180alm],
	CAST(NULL AS decimal(18, 6)) AS [V365alm],
	p.[producto_tipo],
	cp.[cesta_observacion],
	pra.[Codclas],
	CAST(NULL AS int) AS [usuario_cod],
	CAST(NULL AS nvarchar(150)) AS [usuario_nombre],
	cp.[cesta_fecha],
	CAST(NULL AS nvarchar(152)) AS [Presupuesto]
FROM dbo.[ERP_CESTA_PRESUPUESTO] cp
LEFT JOIN dbo.[ERP_PRODUCTO] p ON p.producto_id = cp.cesta_prod_fk
LEFT JOIN dbo.[ERP_PROVEEDOR] pr ON pr.proveedor_codigo = p.producto_codproveedor
LEFT JOIN dbo.[ERP_FAMILIA] f ON f.familia_codigo = p.producto_familia_fk
LEFT JOIN dbo.[ERP_CONTASEC] s ON s.seccion_codigo = p.producto_codseccion
LEFT JOIN dbo.[Producto_PRA] pra ON pra.Codigo = p.producto_codigo AND pra.Almacen = cp.cesta_alm
LEFT JOIN dbo.[ERP_ACUMULADO] a ON a.acumulado_CodProducto = p.producto_codigo AND a.acumulado_codAlmacen = cp.cesta_alm AND a.acumulado_periodo = '99' AND a.acumulado_ejercicio = CAST(YEAR(GETDATE()) AS nvarchar(4))
GO

CREATE VIEW [dbo].[ERP_VISTA_CHAT]
AS
SELECT
	[id] AS [ID],
	[id_sesion] AS [ID_SESION],
	[mensaje] AS [MENSAJE],
	[adjunto] AS [ADJUNTO],
	[extension_adjunto] AS [EXTENSION_ADJUNTO],
	[fecha] AS [FECHA],
	[leido] AS [LEIDO],
	[cliente_nif] AS [CLIENTE_NIF],
	[cliente_nombre] AS [CLIENTE_NOMBRE],
	CAST(NULL AS bit) AS [ES_MIO]
FROM dbo.[ERP_CHAT_BANDEJA_SALIDA]
GO

CREATE VIEW [dbo].[ERP_VISTA_CODPOSTAL]
AS
SELECT 
	cp.[Id],
	cp.[cod_postal],
	l.[localidad_nombre],
	l.[localidad_codigo],
	cp.[cod_poblacion],
	cp.[nombre_poblacion],
	pr.[provincia_codigo],
	pr.[provincia_nombre]
FROM ERP_COMUN.dbo.[ERP_CODIGO_POSTAL] cp
LEFT JOIN ERP_COMUN.dbo.[ERP_LOCALIDAD] l ON l.localidad_codigo = cp.localidad_fk
LEFT JOIN ERP_COMUN.dbo.[ERP_PROVINCIA] pr ON pr.provincia_codigo = l.localidad_provincia_fk
GO

CREATE VIEW [dbo].[ERP_VISTA_CONDICION_PLAZO]
AS
SELECT
	[condicion_id],
	[condicion_nombre],
	[condicion_numeroplazos],
	[condicion_diasPrimerPlazo],
	[condicion_diasEntrePlazo],
	[condicion_formaPago],
	[condicion_codigo],
	[condicion_necesitabanco],
	[condicion_cuentasbanco],
	[condicion_bacno],
	[condicion_necesitaDocumentoCobro],
	[condicion_tipoDocumentoCobro],
	[condicion_diafijo],
	[condicion_servicio],
	[condicion_a_fecha_registro_prov],
	[condicion_id_ceges],
	[codicion_tipo_mov_fk],
	[condicion_dita],
	[codicion_empresa_fk],
	[Desactivada]
FROM ERP_COMUN.dbo.[ERP_CONDICION_PLAZO]
GO

CREATE VIEW [dbo].[ERP_VISTA_CURSOS_ALUMNOS]
AS
SELECT
	[id_curso],
	[curso_fk],
	[alumno_fk],
	[ejercicio],
	CAST(NULL AS nvarchar(50)) AS [codigo_alumno],
	CAST(NULL AS nvarchar(500)) AS [cliente_razonSocial],
	CAST(NULL AS nvarchar(50)) AS [Nif]
FROM dbo.[ERP_CURSOS_ALUMNOS]
GO

CREATE VIEW [dbo].[ERP_VISTA_DEPENDIENTES_COMISIONES]
AS
SELECT
	CAST(NULL AS int) AS [idLiq],
	CAST(NULL AS int) AS [idDep],
	CAST(NULL AS int) AS [idAlbaran],
	CAST(NULL AS nvarchar(20)) AS [Num_Albaran],
	CAST(NULL AS nvarchar(1)) AS [Comision_Sobre],
	CAST(NULL AS nvarchar(25)) AS [Tipo_Comision],
	CAST(NULL AS datetime) AS [Fecha_Albaran],
	CAST(NULL AS decimal(18, 2)) AS [Total_Albaran],
	CAST(NULL AS decimal(18, 2)) AS [Base_Imponible],
	CAST(NULL AS decimal(18, 2)) AS [Total_Costo],
	CAST(NULL AS decimal(18, 2)) AS [Beneficio],
	CAST(NULL AS decimal(18, 2)) AS [Comision],
	CAST(NULL AS decimal(18, 2)) AS [Liquidado],
	CAST(NULL AS int) AS [IdLiquidacion],
	CAST(NULL AS nvarchar(150)) AS [comentarios_comision],
	[albaranCliente_Id],
	[albaranCliente_Num],
	[albaranCliente_Fecha],
	[albaranCliente_Serie],
	[albaranCliente_Activo],
	[albaranCliente_BaseImp],
	[albaranCliente_IVA],
	[albaranCliente_RE],
	[albaranCliente_statusFacturado],
	[albaranCliente_serieFactura],
	[albaranCliente_numeroFactura],
	[albaranCliente_FechaFactura],
	[albaranCliente_UserFactura],
	[albaranCliente_FechaUserFactura],
	[albaranCliente_Importe],
	[albaranCliente_Ejercicio],
	[albaranCliente_Periodo],
	[albaranCliente_RowVersion],
	[albaranCliente_CodCliente],
	[albaranCliente_cligrupo_fk],
	[albaranCliente_clinombre],
	[albaranCliente_clirazonSocial],
	[albaranCliente_clitipoIdentificacion_fk],
	[albaranCliente_cliidentificacionFiscal],
	[albaranCliente_clitipoCalleEnv],
	[albaranCliente_clicalleEnv],
	[albaranCliente_clilocalidadEnv],
	[albaranCliente_cliprovEnvio],
	[albaranCliente_clipaisEnvio],
	[albaranCliente_clicalleFact],
	[albaranCliente_clilocalidadFact],
	[albaranCliente_cliprovinciaFact],
	[albaranCliente_clipaisFact],
	[albaranCliente_clicodPostalEnvio],
	[albaranCliente_clicodPostalFact],
	[albaranCliente_clitelefono],
	[albaranCliente_clitipoCalleFact],
	[albaranCliente_clioLocalidadEnv],
	[albaranCliente_clioLocalidadFact],
	[albaranCliente_cligrupoIva],
	[albaranCliente_clicondicionPago_fk],
	[albaranCliente_clibancoCodigo],
	[albaranCliente_clibancoOficina],
	[albaranCliente_clibancoDC],
	[albaranCliente_clibancoCuenta],
	[albaranCliente_falta],
	[albaranCliente_fmodifica],
	[albaranCliente_userAlta],
	[albaranCliente_userMod],
	[albaranCliente_observacion],
	[albaranCliente_notaInterna],
	[albaranCliente_facturaEjercicio],
	[albaranCliente_facturaPeriodo],
	[albaranCliente_tipo],
	[albaranCliente_cajeroAlta],
	[albaranCliente_clitelefonoFact],
	[albaranCliente_facturaPagada],
	[albaranCliente_albaranPagado],
	[albaranCliente_factCondPago_fk],
	[albaranCliente_factura_fk],
	[albaranCliente_cliaplicaRE],
	[albaranCliente_Caja],
	[albaranCliente_TipoVenta],
	[albaranCliente_Pendiente],
	[albaranCliente_Listado],
	[albaranCliente_Enviado],
	[albaranCliente_Agente_fk],
	[albaranCliente_detallecaja_fk],
	[albaranCliente_arqueado],
	[albaranCliente_traspasado],
	[albaranCliente_numPresup],
	[albaranCliente_seriePresup],
	[albaranCliente_ejercicioPresup],
	[albaranCliente_numObra],
	[albaranCliente_ejercicioObra],
	[albaranCliente_cancelado],
	[albaranCliente_totmanoobra],
	[albaranCliente_totmaterial],
	[albaranCliente_totgastos],
	[albaranCliente_albProv],
	[albaranCliente_porcRetencion],
	[albaranCliente_importeRetencion],
	[albaranCliente_oConceptoDesc],
	[albaranCliente_oConceptoImporte],
	[albaranCliente_totalCobrar],
	[albarancliente_codzona],
	[AlbCliLinea_capitulo],
	[albaranCliente_nummovimiento],
	[Ceconta_Contab],
	[albarancliente_FormaPagoWeb],
	[albaranCliente_Base1],
	[albaranCliente_porc_iva1],
	[albaranCliente_Imp_Iva1],
	[albaranCliente_porc_Rec1],
	[albaranCliente_Imp_Rec1],
	[albaranCliente_Base2],
	[albaranCliente_porc_iva2],
	[albaranCliente_Imp_Iva2],
	[albaranCliente_porc_Rec2],
	[albaranCliente_Imp_Rec2],
	[albaranCliente_Base3],
	[albaranCliente_porc_iva3],
	[albaranCliente_Imp_Iva3],
	[albaranCliente_Exenta],
	[albaranCliente_porc_Rec3],
	[albaranCliente_Imp_Rec3],
	[albaranCliente_Imp_Asig],
	[albaranCliente_IdDelegacion],
	[albaranCliente_BaseRetencion],
	[albaranCliente_Fllegada],
	[albaranCliente_Fsalida],
	[albaranCliente_PuertoCod],
	[albaranCliente_PuertoNombre],
	[albaranCliente_PorcDto],
	[albaranCliente_CantDto],
	[albaranCliente_codTarifa],
	[albarancliente_modoTarifa],
	[albarancliente_parteAviso_fk],
	[albarancliente_periodo_fac_fk],
	[albarancliente_periodoContrato],
	[albarancliente_firma],
	[albarancliente_fentrega],
	[albarancliente_fdevolucion],
	[albarancliente_estado_alquiler_fk],
	[albarancliente_tercero_entrega],
	[albarancliente_tercero_devolucion],
	[albarancliente_id_departamento],
	[albarancliente_porc_garantia],
	[albarancliente_certificacion],
	[albarancliente_transportista_fk],
	[albarancliente_camion_fk],
	[albarancliente_conductor_fk],
	[albarancliente_total_liquido],
	CAST(NULL AS int) AS [cliente_id],
	CAST(NULL AS nvarchar(50)) AS [cliente_codigo],
	CAST(NULL AS nvarchar(50)) AS [cliente_userAlta],
	CAST(NULL AS datetime) AS [cliente_fechaAlta],
	CAST(NULL AS nvarchar(50)) AS [cliente_userMod],
	CAST(NULL AS datetime) AS [cliente_fechaMod],
	CAST(NULL AS nvarchar(50)) AS [cliente_grupo_fk],
	CAST(NULL AS nvarchar(250)) AS [cliente_nombre],
	CAST(NULL AS nvarchar(500)) AS [cliente_razonSocial],
	CAST(NULL AS int) AS [cliente_tipoIdentificacion_fk],
	CAST(NULL AS nvarchar(50)) AS [cliente_identificacionFiscal],
	CAST(NULL AS int) AS [cliente_tipoCalleEnv],
	CAST(NULL AS nvarchar(250)) AS [cliente_calleEnv],
	CAST(NULL AS nvarchar(50)) AS [cliente_localidadEnv],
	CAST(NULL AS nvarchar(max)) AS [cliente_provEnvio],
	CAST(NULL AS int) AS [cliente_paisEnvio],
	CAST(NULL AS nvarchar(250)) AS [cliente_calleFact],
	CAST(NULL AS nvarchar(50)) AS [cliente_localidadFact],
	CAST(NULL AS nvarchar(50)) AS [cliente_provinciaFact],
	CAST(NULL AS int) AS [cliente_paisFact],
	CAST(NULL AS nvarchar(50)) AS [cliente_codPostalEnvio],
	CAST(NULL AS nvarchar(50)) AS [cliente_codPostalFact],
	CAST(NULL AS nvarchar(50)) AS [cliente_empresa],
	CAST(NULL AS nvarchar(50)) AS [cliente_departamento],
	CAST(NULL AS nvarchar(50)) AS [cliente_cargo],
	CAST(NULL AS nvarchar(50)) AS [cliente_clienteSitioWeb],
	CAST(NULL AS nvarchar(50)) AS [cliente_email],
	CAST(NULL AS nvarchar(50)) AS [cliente_telefono1],
	CAST(NULL AS nvarchar(50)) AS [cliente_telefono2],
	CAST(NULL AS nvarchar(50)) AS [cliente_fax],
	CAST(NULL AS nvarchar(50)) AS [cliente_movil],
	CAST(NULL AS int) AS [cliente_tipoCalleFact],
	CAST(NULL AS nvarchar(50)) AS [cliente_oLocalidadEnv],
	CAST(NULL AS nvarchar(50)) AS [cliente_oLocalidadFact],
	CAST(NULL AS nvarchar(50)) AS [cliente_grupoIva],
	CAST(NULL AS int) AS [cliente_condicionPago_fk],
	CAST(NULL AS bit) AS [cliente_bloqueoAlbaran],
	CAST(NULL AS bit) AS [cliente_bloqueoPedido],
	CAST(NULL AS nvarchar(50)) AS [cliente_codigoContable],
	CAST(NULL AS ntext) AS [cliente_observacion],
	CAST(NULL AS int) AS [cliente_diapago],
	CAST(NULL AS bit) AS [cliente_aplicaRe],
	CAST(NULL AS decimal(18, 6)) AS [cliente_credito],
	CAST(NULL AS nvarchar(500)) AS [cliente_persoContacto],
	CAST(NULL AS nvarchar(50)) AS [cliente_codAgente],
	CAST(NULL AS bit) AS [cliente_activo],
	CAST(NULL AS decimal(18, 6)) AS [cliente_saldo],
	CAST(NULL AS nvarchar(50)) AS [cliente_Tarifa_fk],
	CAST(NULL AS nvarchar(50)) AS [cliente_GrupoTarifa_fk],
	CAST(NULL AS int) AS [cliente_Zona_fk],
	CAST(NULL AS int) AS [cliente_agente1_fk],
	CAST(NULL AS int) AS [cliente_agente2_fk],
	CAST(NULL AS int) AS [cliente_agente3_fk],
	CAST(NULL AS decimal(18, 6)) AS [cliente_coms1],
	CAST(NULL AS decimal(18, 6)) AS [cliente_coms2],
	CAST(NULL AS decimal(18, 6)) AS [cliente_coms3],
	CAST(NULL AS bit) AS [cliente_esempresa],
	CAST(NULL AS nvarchar(50)) AS [cliente_fechafactura],
	CAST(NULL AS int) AS [cliente_diasaviso],
	CAST(NULL AS bit) AS [cliente_albaranSinValorar],
	CAST(NULL AS bit) AS [cliente_envioPorAgencia],
	CAST(NULL AS datetime) AS [cliente_saldoinicialfecha],
	CAST(NULL AS decimal(18, 2)) AS [cliente_saldoinicial],
	CAST(NULL AS nvarchar(250)) AS [cliente_personacontacto],
	CAST(NULL AS nvarchar(50)) AS [cliente_seriepordefecto],
	CAST(NULL AS nvarchar(50)) AS [cliente_password],
	CAST(NULL AS nvarchar(20)) AS [Permiso_Arma_Larga],
	CAST(NULL AS datetime) AS [Fecha_Arma_Larga],
	CAST(NULL AS nvarchar(50)) AS [Localidad_Arma_Larga],
	CAST(NULL AS nvarchar(20)) AS [Permiso_Arma_Rayada],
	CAST(NULL AS datetime) AS [Fecha_Arma_Rayada],
	CAST(NULL AS nvarchar(50)) AS [Localidad_Arma_Rayada],
	CAST(NULL AS nvarchar(20)) AS [Permiso_Arma_Otra],
	CAST(NULL AS datetime) AS [Fecha_Arma_Otra],
	CAST(NULL AS nvarchar(50)) AS [Localidad_Arma_Otra],
	CAST(NULL AS bit) AS [Cliente_Sin_Iva],
	CAST(NULL AS bit) AS [cliente_SujetoRetencion],
	CAST(NULL AS bit) AS [cliente_yo_mismo],
	CAST(NULL AS int) AS [cliente_almacen_entrada],
	CAST(NULL AS int) AS [cliente_almacen_salida],
	CAST(NULL AS int) AS [cliente_almacen_clientes],
	CAST(NULL AS int) AS [cliente_almacen_desposito],
	CAST(NULL AS text) AS [cliente_respresentante],
	CAST(NULL AS int) AS [cliente_tipoIndentificacion_Representante],
	CAST(NULL AS nvarchar(50)) AS [cliente_identificacion_fiscal_Representante],
	CAST(NULL AS nvarchar(2)) AS [cliente_tipo_comision],
	CAST(NULL AS int) AS [cliente_distribuidor],
	CAST(NULL AS decimal(18, 6)) AS [cliente_descuento],
	CAST(NULL AS bit) AS [cliente_aviso],
	CAST(NULL AS int) AS [cliente_codigo_cnae_fk],
	CAST(NULL AS int) AS [cliente_periodo_fk],
	CAST(NULL AS int) AS [cliente_periodo_fac],
	CAST(NULL AS int) AS [cliente_estado_fk],
	CAST(NULL AS bit) AS [cliente_adjuntar_zip],
	CAST(NULL AS int) AS [cliente_idceges],
	CAST(NULL AS bit) AS [cliente_aplica_garantia_total]
FROM dbo.[ERP_ALBARAN_CLIENTE]
GO

CREATE VIEW [dbo].[ERP_VISTA_DETALLE_PROCESOS]
AS
SELECT
	[id_detalle],
	[proceso_fk],
	[orden_fk],
	[descripcion],
	[operario],
	[estado],
	CAST(NULL AS varchar(50)) AS [nombre],
	CAST(NULL AS float) AS [Tiempo]
FROM dbo.[ERP_DETALLE_PROCESOS]
GO

CREATE VIEW [dbo].[ERP_VISTA_DETALLE_RUTA_PRODUCTOS]
AS
SELECT 
	d.[id],
	d.id_detalle_ruta_fk AS [padreid],
	c.cliente_codigo AS [codcliente],
	c.cliente_nombre AS [nombre_comercial],
	CAST(NULL AS nvarchar(2500)) AS [delegacion],
	CAST(NULL AS nvarchar(250)) AS [direccion],
	CAST(NULL AS nvarchar(500)) AS [localidad],
	CAST(NULL AS nvarchar(250)) AS [provincia],
	d.[cod_producto],
	d.[desc_producto],
	d.[cantidad],
	d.[activo],
	r.rutadetalle_orden AS [orden],
	r.rutadetalle_ruta_fk AS [idruta]
FROM dbo.[ERP_DETALLE_RUTA_PRODUCTOS] d
LEFT JOIN dbo.[ERP_DETALLE_RUTA] r ON r.rutadetalle_id = d.id_detalle_ruta_fk
LEFT JOIN dbo.[ERP_CLIENTE] c ON c.cliente_id = r.rutadetalle_cliente_fk
GO

CREATE VIEW [dbo].[ERP_VISTA_DETALLE_TIPO_OBRA]
AS
SELECT
	CAST(NULL AS int) AS [detalle_id],
	CAST(NULL AS int) AS [detalle_dias],
	[tipo_tarea_descripcion],
	[tipo_tarea_codigo],
	[tipo_tarea_final],
	[tipo_tarea_orden],
	[tipo_tarea_activa],
	CAST(NULL AS int) AS [detalle_tipo_obra_fk],
	CAST(NULL AS int) AS [detalle_tipo_tarea_fk],
	CAST(NULL AS bit) AS [Seleccionado]
FROM dbo.[ERP_TIPO_TAREAS_OBRA]
GO

CREATE VIEW [dbo].[ERP_VISTA_DIPLOMAS]
AS
SELECT
	[id],
	[curso_fk],
	[alumno_fk],
	[plantilla],
	[fecha],
	[fecha_inicio],
	[fecha_fin],
	[contenido],
	[diploma],
	[horas],
	[expediente],
	CAST(NULL AS nvarchar(50)) AS [codigo_curso],
	CAST(NULL AS nvarchar(250)) AS [nombre_curso],
	CAST(NULL AS nvarchar(500)) AS [alumno],
	CAST(NULL AS nvarchar(50)) AS [codigo_alumno],
	CAST(NULL AS nvarchar(50)) AS [Nif]
FROM dbo.[ERP_DIPLOMAS]
GO

CREATE VIEW [dbo].[ERP_VISTA_DOCUMENTO_ENTREGA]
AS
SELECT
	CAST(NULL AS int) AS [id],
	CAST(NULL AS int) AS [numero],
	CAST(NULL AS datetime) AS [fecha],
	CAST(NULL AS int) AS [coddep],
	CAST(NULL AS nvarchar(150)) AS [nomdep],
	CAST(NULL AS nvarchar(250)) AS [observacion],
	CAST(NULL AS int) AS [idped],
	CAST(NULL AS nvarchar(154)) AS [Docped],
	CAST(NULL AS nvarchar(500)) AS [razon],
	CAST(NULL AS int) AS [idalb],
	CAST(NULL AS nvarchar(154)) AS [Docalb],
	CAST(NULL AS int) AS [id_fac],
	CAST(NULL AS nvarchar(146)) AS [doc_fac],
	[pedidoCliente_Id],
	[pedidoCliente_Num],
	[pedidoCliente_Fecha],
	[pedidoCliente_Serie],
	[pedidoCliente_FCreacion],
	[pedidoCliente_FMod],
	[pedidoCliente_Activo],
	[pedidoCliente_BaseImp],
	[pedidoCliente_IVA],
	[pedidoCliente_Importe],
	[pedidoCliente_Ejercicio],
	[pedidoCliente_Periodo],
	[pedidoCliente_RowVersion],
	[pedidoCliente_CodCliente],
	[pedidoCliente_cligrupo_fk],
	[pedidoCliente_clinombre],
	[pedidoCliente_clirazonSocial],
	[pedidoCliente_clitipoIdentificacion_fk],
	[pedidoCliente_cliidentificacionFiscal],
	[pedidoCliente_clitipoCalleEnv],
	[pedidoCliente_clicalleEnv],
	[pedidoCliente_clilocalidadEnv],
	[pedidoCliente_cliprovEnvio],
	[pedidoCliente_clipaisEnvio],
	[pedidoCliente_clicalleFact],
	[pedidoCliente_clilocalidadFact],
	[pedidoCliente_cliprovinciaFact],
	[pedidoCliente_clipaisFact],
	[pedidoCliente_clicodPostalEnvio],
	[pedidoCliente_clicodPostalFact],
	[pedidoCliente_clitelefono],
	[pedidoCliente_clitipoCalleFact],
	[pedidoCliente_clioLocalidadEnv],
	[pedidoCliente_clioLocalidadFact],
	[pedidoCliente_cligrupoIva],
	[pedidoCliente_clicondicionPago_fk],
	[pedidoCliente_clibancoCodigo],
	[pedidoCliente_clibancoOficina],
	[pedidoCliente_clibancoDC],
	[pedidoCliente_clibancoCuenta],
	[pedidoCliente_userAlta],
	[pedidoCliente_userMod],
	[pedidoCliente_observacion],
	[pedidoCliente_notaInterna],
	[pedidoCliente_presupuesto_fk],
	[pedidoCliente_cliaplicaRE],
	[pedidoCliente_estado_fk],
	[pedidoCliente_estado_desc],
	[pedidoCliente_albaranSinValorar],
	[pedidoCliente_envioPorAgencia],
	[pedidoCliente_operador_fk],
	[pedidoCliente_operador_nombre],
	[pedidoCliente_prioridad],
	[pedidoCliente_FormaPagoWeb],
	[pedidoCliente_CodDep],
	[pedidoCliente_NombreDep],
	[pedidoCliente_IdDelegacion],
	[pedidoCliente_Fllegada],
	[pedidoCliente_Fsalida],
	[pedidoCliente_PuertoCod],
	[pedidoCliente_PuertoNombre],
	[pedidoCliente_obra_fk],
	[pedidoCliente_codTarifa],
	[pedidoCliente_modoTarifa],
	[pedidoCliente_desGlobal],
	[pedidoCliente_fprev_recogida],
	[pedidoCliente_fprev_entrega],
	[pedidoCliente_id_departamento],
	[pedidocliente_transportista_fk],
	[pedidocliente_camion_fk],
	[pedidocliente_conductor_fk],
	[pedidocliente_generaprov],
	[pedidocliente_seguimiento],
	[pedidocliente_prefijo_env],
	[pedidocliente_prefijo_fac],
	[pedidocliente_impservir],
	[pedidocliente_idremolque],
	[pedidocliente_preparado],
	[pedidocliente_alb_anticipo]
FROM dbo.[ERP_PEDIDO_CLIENTE]
GO

CREATE VIEW [dbo].[ERP_VISTA_DOCUMENTO_ENTREGA_IMPRESION]
AS
SELECT
	CAST(NULL AS int) AS [id],
	CAST(NULL AS int) AS [numero],
	CAST(NULL AS datetime) AS [fecha],
	CAST(NULL AS int) AS [coddep],
	CAST(NULL AS nvarchar(150)) AS [nomdep],
	CAST(NULL AS nvarchar(250)) AS [observacion],
	CAST(NULL AS int) AS [idped],
	CAST(NULL AS nvarchar(154)) AS [Docped],
	CAST(NULL AS nvarchar(500)) AS [razon],
	CAST(NULL AS int) AS [idalb],
	CAST(NULL AS nvarchar(154)) AS [Docalb],
	CAST(NULL AS int) AS [id_fac],
	CAST(NULL AS nvarchar(146)) AS [doc_fac],
	[pedidoCliente_Id],
	[pedidoCliente_Num],
	[pedidoCliente_Fecha],
	[pedidoCliente_Serie],
	[pedidoCliente_FCreacion],
	[pedidoCliente_FMod],
	[pedidoCliente_Activo],
	[pedidoCliente_BaseImp],
	[pedidoCliente_IVA],
	[pedidoCliente_Importe],
	[pedidoCliente_Ejercicio],
	[pedidoCliente_Periodo],
	[pedidoCliente_RowVersion],
	[pedidoCliente_CodCliente],
	[pedidoCliente_cligrupo_fk],
	[pedidoCliente_clinombre],
	[pedidoCliente_clirazonSocial],
	[pedidoCliente_clitipoIdentificacion_fk],
	[pedidoCliente_cliidentificacionFiscal],
	[pedidoCliente_clitipoCalleEnv],
	[pedidoCliente_clicalleEnv],
	[pedidoCliente_clilocalidadEnv],
	[pedidoCliente_cliprovEnvio],
	[pedidoCliente_clipaisEnvio],
	[pedidoCliente_clicalleFact],
	[pedidoCliente_clilocalidadFact],
	[pedidoCliente_cliprovinciaFact],
	[pedidoCliente_clipaisFact],
	[pedidoCliente_clicodPostalEnvio],
	[pedidoCliente_clicodPostalFact],
	[pedidoCliente_clitelefono],
	[pedidoCliente_clitipoCalleFact],
	[pedidoCliente_clioLocalidadEnv],
	[pedidoCliente_clioLocalidadFact],
	[pedidoCliente_cligrupoIva],
	[pedidoCliente_clicondicionPago_fk],
	[pedidoCliente_clibancoCodigo],
	[pedidoCliente_clibancoOficina],
	[pedidoCliente_clibancoDC],
	[pedidoCliente_clibancoCuenta],
	[pedidoCliente_userAlta],
	[pedidoCliente_userMod],
	[pedidoCliente_observacion],
	[pedidoCliente_notaInterna],
	[pedidoCliente_presupuesto_fk],
	[pedidoCliente_cliaplicaRE],
	[pedidoCliente_estado_fk],
	[pedidoCliente_estado_desc],
	[pedidoCliente_albaranSinValorar],
	[pedidoCliente_envioPorAgencia],
	[pedidoCliente_operador_fk],
	[pedidoCliente_operador_nombre],
	[pedidoCliente_prioridad],
	[pedidoCliente_FormaPagoWeb],
	[pedidoCliente_CodDep],
	[pedidoCliente_NombreDep],
	[pedidoCliente_IdDelegacion],
	[pedidoCliente_Fllegada],
	[pedidoCliente_Fsalida],
	[pedidoCliente_PuertoCod],
	[pedidoCliente_PuertoNombre],
	[pedidoCliente_obra_fk],
	[pedidoCliente_codTarifa],
	[pedidoCliente_modoTarifa],
	[pedidoCliente_desGlobal],
	[pedidoCliente_fprev_recogida],
	[pedidoCliente_fprev_entrega],
	[pedidoCliente_id_departamento],
	[pedidocliente_transportista_fk],
	[pedidocliente_camion_fk],
	[pedidocliente_conductor_fk],
	[pedidocliente_generaprov],
	[pedidocliente_seguimiento],
	[pedidocliente_prefijo_env],
	[pedidocliente_prefijo_fac],
	[pedidocliente_impservir],
	[pedidocliente_idremolque],
	[pedidocliente_preparado],
	[pedidocliente_alb_anticipo],
	CAST(NULL AS int) AS [linea_salida_id],
	CAST(NULL AS int) AS [linea_salida_pedlinea_fk],
	CAST(NULL AS int) AS [linea_salida_doc_fk],
	CAST(NULL AS decimal(18, 6)) AS [cantidad],
	CAST(NULL AS int) AS [linea_salida_mov_fk],
	CAST(NULL AS nvarchar(50)) AS [codigo],
	CAST(NULL AS nvarchar(50)) AS [alm],
	CAST(NULL AS nvarchar(500)) AS [descripcion],
	CAST(NULL AS varchar(1)) AS [Texto]
FROM dbo.[ERP_PEDIDO_CLIENTE]
GO

CREATE VIEW [dbo].[ERP_VISTA_EJERCICIO]
AS
SELECT DISTINCT 
	e.[EstadoPeriodo_Ejercicio],
	e.[EstadoPeriodo_empresa_fk]
FROM ERP_COMUN.dbo.[ERP_ESTADO_PERIODO] e
GO

CREATE VIEW [dbo].[ERP_VISTA_EMPRESA]
AS
SELECT
	[empresa_id],
	[empresa_nombre],
	[empresa_directorio],
	[empresa_razonSocial],
	[empresa_cif],
	[empresa_codigo],
	[empresa_calle],
	[empresa_localidad],
	[empresa_provincia],
	[empresa_pais],
	[empresa_logotipo],
	[empresa_cp],
	[empresa_telefono1],
	[empresa_telefono2],
	[empresa_fax1],
	[empresa_fax2],
	[empresa_centralita],
	[empresa_email],
	[empresa_sitioWeb],
	[empresa_cadenaConexion],
	[empresa_clienteContado],
	[empresa_fCreacion],
	[empresa_inicio],
	[empresa_serieTicket],
	[empresa_cli_grupoiva],
	[empresa_cli_creditoinicial],
	[empresa_cli_grupo],
	[empresa_cli_formapago],
	[empresa_prov_grupoiva],
	[empresa_prov_creditoinicial],
	[empresa_prov_formapago],
	[empresa_cajaactual],
	[empresa_almacen],
	[empresa_almacen_rma],
	[empresa_cli_serieFactura],
	[empresa_cli_serieAlbaran],
	[empresa_cli_seriePresupuesto],
	[empresa_cli_seriePedido],
	[empresa_prov_seriePedido],
	[empresa_prov_serieAlbaran],
	[empresa_decimales],
	[empresa_estadorecibos],
	[empresa_codigoentidades_alfanum],
	[empresa_ganancia_seguncompra],
	[empresa_ganancia],
	[empresa_actualizapreciocompra],
	[empresa_codcapitulo],
	[empresa_cli_serieObra],
	[empresa_porcRetObra],
	[empresa_CodFamGastosObra],
	[empresa_servidor],
	[empresa_usuariocorreo],
	[empresa_passcorreo],
	[empresa_codvarios],
	[empresa_CodFamOperarios],
	[empresa_cli_seriealbcredito],
	[empresa_longCodContable],
	[empresa_codtarifaalbaran],
	[empresa_webbot],
	[empresa_decimalescompras],
	[empresa_actualizaprecioventa],
	[empresa_productoslongitudcodigo],
	[empresa_AlmacenDescarta],
	[empresa_tarjeta_fidelidad],
	[empresa_fidelidad_euros_1_puntos],
	[empresa_fidelidad_puntos_euros],
	[empresa_muestra_cambio],
	[empresa_puntos_nueva_tarjeta],
	[empresa_dtomarcas],
	[empresa_sjtoRet],
	[empresa_porcentRet],
	[empresa_tipoCostoMedio],
	[empresa_ResumenPorEjercicioSaldo],
	[empresa_ajuste_rejilla_documento],
	[empresa_SeleccionPrecioCompraFijo],
	[empresa_cltr_dep],
	[empresa_texto_copia],
	[empresa_factura_copia],
	[empresa_pedido_copia],
	[empresa_albaran_copia],
	[empresa_mes_cierre_contabilidad],
	[empresa_dia_cierre_contabilidad],
	[empresa_url_servidor_contabilidad],
	[empresa_id_contabilidad],
	[empresa_pass_superadmin],
	[empresa_login_superadmin],
	[empresa_envio_pre],
	[empresa_envio_albcli],
	[empresa_envio_pedcli],
	[empresa_envio_fac],
	[empresa_envio_pedprov],
	[empresa_envio_albprov],
	[empresa_texto_proteccion],
	[empresa_saldo_devolucion],
	[empresa_dias_devol_recibo],
	[empresa_dias_devol_pagare]
FROM ERP_COMUN.dbo.[ERP_EMPRESAS]
GO

CREATE VIEW [dbo].[ERP_VISTA_ESTADISTICAS_VENTAS]
AS
SELECT
	[acumulado_CodProducto],
	[acumulado_ejercicio],
	[acumulado_codAlmacen],
	[acumulado_periodo],
	[acumulado_totalEntrada],
	[acumulado_totalSalida],
	[acumulado_stockReal],
	[acumulado_StockVirtual],
	[acumulado_totalCompras],
	[acumulado_totalVentas],
	[acumulado_importeVentas],
	CAST(NULL AS decimal(18, 6)) AS [PrecioCompraValoracion],
	CAST(NULL AS nvarchar(2)) AS [aFamilia],
	CAST(NULL AS nvarchar(2)) AS [aSubFamilia],
	CAST(NULL AS decimal(37, 12)) AS [aCosteVentas],
	CAST(NULL AS decimal(38, 12)) AS [aBeneficioBruto],
	CAST(NULL AS decimal(38, 6)) AS [aPorcentajeBeneficioSV],
	CAST(NULL AS nvarchar(250)) AS [aNombreFamilia],
	CAST(NULL AS nvarchar(250)) AS [aNombreSubFamilia],
	CAST(NULL AS nvarchar(250)) AS [producto_descripcion]
FROM dbo.[ERP_ACUMULADO]
GO

CREATE VIEW [dbo].[ERP_VISTA_ESTADISTICAS_VENTAS_ALBARANES]
AS
SELECT 
	al.[albaranCliente_Fecha],
	al.[albaranCliente_Serie],
	al.[albaranCliente_statusFacturado],
	al.[albaranCliente_Num],
	al.[albaranCliente_Ejercicio],
	al.[albaranCliente_Periodo],
	al.[albaranCliente_CodCliente],
	al.[albaranCliente_Caja],
	l.[AlbCliLinea_CodArticulo],
	l.[AlbCliLinea_Cantidad],
	l.[AlbCliLinea_Total],
	l.[AlbCliLinea_CodAlmacen],
	l.[AlbCliLinea_capitulo],
	l.AlbCliLinea_precioCosto AS [PrecioCompraValoracion],
	p.producto_familia_fk AS [aFamilia],
	CAST(NULL AS nvarchar(50)) AS [aSubFamilia],
	ISNULL(l.AlbCliLinea_precioCosto, 0) * ISNULL(l.AlbCliLinea_Cantidad, 0) AS [aCosteVentas],
	ISNULL(l.AlbCliLinea_Total, 0) - ISNULL(l.AlbCliLinea_precioCosto, 0) * ISNULL(l.AlbCliLinea_Cantidad, 0) AS [aBeneficioBruto],
	CAST(NULL AS decimal(38, 6)) AS [aPorcentajeBeneficioSV],
	f.familia_nombre AS [aNombreFamilia],
	CAST(NULL AS nvarchar(250)) AS [aNombreSubFamilia],
	p.[producto_descripcion],
	c.[cliente_razonSocial],
	c.[cliente_Zona_fk],
	c.[cliente_agente1_fk],
	p.[producto_codproveedor]
FROM dbo.[ERP_ALBARAN_CLIENTE_LINEAS] l
LEFT JOIN dbo.[ERP_ALBARAN_CLIENTE] al ON al.albaranCliente_Id = l.AlbCliLinea_albaran_fk
LEFT JOIN dbo.[ERP_PRODUCTO] p ON p.producto_codigo = l.AlbCliLinea_CodArticulo
LEFT JOIN dbo.[ERP_CLIENTE] c ON c.cliente_codigo = al.albaranCliente_CodCliente
LEFT JOIN dbo.[ERP_FAMILIA] f ON f.familia_codigo = p.producto_familia_fk
GO

CREATE VIEW [dbo].[ERP_VISTA_ESTADOS_PARTE]
AS
SELECT
	[estado_id],
	[estado_descripcion],
	[estado_finalizado],
	[estado_creacion],
	[estado_no_iso],
	[estado_color],
	[estado_fin_tecnico]
FROM ERP_COMUN.dbo.[ERP_ESTADO_PARTESAVISO]
GO

CREATE VIEW [dbo].[ERP_VISTA_FACTURAS]
AS
SELECT
	[albaranCliente_serieFactura],
	[albaranCliente_numeroFactura],
	[albaranCliente_FechaFactura],
	[albaranCliente_clinombre],
	[albaranCliente_clirazonSocial],
	[albaranCliente_cliidentificacionFiscal],
	[albaranCliente_factCondPago_fk],
	[albaranCliente_porcRetencion],
	[albaranCliente_importeRetencion],
	[albaranCliente_oConceptoDesc],
	[albaranCliente_oConceptoImporte],
	[albaranCliente_nummovimiento],
	[albaranCliente_facturaEjercicio],
	CAST(NULL AS decimal(38, 6)) AS [BASEIMP_IVA18],
	CAST(NULL AS decimal(38, 6)) AS [BASEIMP_IVA16],
	CAST(NULL AS decimal(38, 6)) AS [BASEIMP_IVA8],
	CAST(NULL AS decimal(38, 6)) AS [BASEIMP_IVA7],
	CAST(NULL AS decimal(38, 6)) AS [BASEIMP_IVA4],
	CAST(NULL AS decimal(38, 6)) AS [BASEIMP_IVA0],
	CAST(NULL AS decimal(38, 5)) AS [CUOTA_IVA18],
	CAST(NULL AS decimal(38, 5)) AS [CUOTA_IVA16],
	CAST(NULL AS decimal(38, 5)) AS [CUOTA_IVA8],
	CAST(NULL AS decimal(38, 5)) AS [CUOTA_IVA7],
	CAST(NULL AS decimal(38, 5)) AS [CUOTA_IVA4],
	CAST(NULL AS decimal(38, 6)) AS [BASEIMP_TOTAL],
	CAST(NULL AS numeric(38, 2)) AS [IMPORTE_FACTURA],
	CAST(NULL AS numeric(38, 2)) AS [TOTAL_COBRAR],
	[albaranCliente_clicalleFact],
	[albaranCliente_clilocalidadFact],
	[albaranCliente_cliprovinciaFact],
	[albaranCliente_clipaisFact],
	[albaranCliente_clicodPostalFact],
	[albaranCliente_clitipoCalleFact],
	[albaranCliente_clioLocalidadFact],
	[albaranCliente_facturaPagada],
	[albaranCliente_CodCliente],
	[albaranCliente_traspasado],
	[albaranCliente_Listado],
	[albaranCliente_Enviado],
	[albaranCliente_numObra],
	[albaranCliente_RE],
	CAST(NULL AS decimal(38, 6)) AS [BASEIMP_IVA21],
	CAST(NULL AS decimal(38, 6)) AS [BASEIMP_IVA10],
	CAST(NULL AS decimal(38, 5)) AS [CUOTA_IVA21],
	CAST(NULL AS decimal(38, 5)) AS [CUOTA_IVA10],
	CAST(NULL AS decimal(38, 2)) AS [PENDIENTE_COBRO_ALBARANES],
	CAST(NULL AS decimal(38, 2)) AS [TOTALALBARANES]
FROM dbo.[ERP_ALBARAN_CLIENTE]
GO

CREATE VIEW [dbo].[ERP_VISTA_FACTURA_V2]
AS
SELECT 
	a.[albaranCliente_serieFactura],
	a.[albaranCliente_numeroFactura],
	a.[albaranCliente_facturaEjercicio],
	a.[albaranCliente_FechaFactura],
	a.[albaranCliente_factCondPago_fk],
	a.[albaranCliente_Serie],
	a.[albaranCliente_Num],
	a.[albaranCliente_Ejercicio],
	a.[albaranCliente_Fecha],
	a.[albaranCliente_observacion],
	a.[albaranCliente_Agente_fk],
	l.[AlbCliLinea_CodArticulo],
	l.[AlbCliLinea_LoteProducto],
	l.[AlbCliLinea_Precio],
	l.[AlbCliLinea_Cantidad],
	l.[AlbCliLinea_PorcDto],
	l.[AlbCliLinea_PorcIVA],
	l.[AlbCliLinea_Total],
	l.[AlbCliLinea_FechaCaducidad],
	l.[AlbCliLinea_DctoLineal],
	l.[AlbCliLinea_ProdcodFamilia],
	l.[AlbCliLinea_ProdFamiliaDescripcion],
	l.[AlbCliLinea_CodAlmacen],
	l.[AlbCliLinea_AlmacenNombre],
	l.[AlbCliLinea_orden],
	l.[AlbCliLinea_prodDescripcion],
	l.[AlbCliLinea_prodCodBarras],
	l.[AlbCliLinea_PrecioIva],
	l.[AlbCliLinea_prodNumSerie],
	l.[AlbCliLinea_tipoProducto],
	l.[AlbCliLinea_oferta],
	l.[AlbCliLinea_idLineaOferta],
	l.[AlbCliLinea_codseccion],
	l.[AlbCliLinea_CuotaIvaTotal],
	l.[AlbCliLinea_TotalIva],
	l.[AlbCliLinea_Desc_Larga],
	l.[AlbCliLinea_RefProveedor],
	p.[producto_pvpr],
	a.[albaranCliente_Id],
	a.albaranCliente_serieFactura + '/' + CAST(a.albaranCliente_numeroFactura AS nvarchar(20)) AS [factura],
	CAST(NULL AS nvarchar(150)) AS [formaPago],
	a.[albaranCliente_CodCliente],
	c.[cliente_nombre],
	c.[cliente_razonSocial],
	c.[cliente_identificacionFiscal],
	c.[cliente_calleFact],
	c.[cliente_codPostalFact],
	pr.[provincia_nombre],
	lo.[localidad_nombre],
	pa.[pais_nombre],
	l.AlbCliLinea_CuotaIvaTotal AS [cuota_iva],
	a.albaranCliente_BaseImp AS [BASEIMP_TOTAL],
	p.[producto_codproveedor],
	a.albaranCliente_Importe AS [TOTALALBARANES],
	a.[albaranCliente_porcRetencion],
	a.[albaranCliente_importeRetencion],
	CAST(NULL AS nvarchar(50)) AS [AlbCliLinea_Num_Serie],
	CAST(NULL AS float) AS [CabIva1],
	CAST(NULL AS float) AS [CabBase1],
	CAST(NULL AS float) AS [CabCuotaIva1],
	CAST(NULL AS float) AS [CabRec1],
	CAST(NULL AS float) AS [CabCuotaRec1],
	CAST(NULL AS float) AS [CabIva2],
	CAST(NULL AS float) AS [CabBase2],
	CAST(NULL AS float) AS [CabCuotaIva2],
	CAST(NULL AS float) AS [CabRec2],
	CAST(NULL AS float) AS [CabCuotaRec2],
	CAST(NULL AS float) AS [CabIva3],
	CAST(NULL AS float) AS [CabBase3],
	CAST(NULL AS float) AS [CabCuotaIva3],
	CAST(NULL AS float) AS [CabRec3],
	CAST(NULL AS float) AS [CabCuotaRec3],
	CAST(NULL AS float) AS [CabExenta],
	a.[Ceconta_Contab],
	l.[ALbCliLinea_ReferenciaWeb]
FROM dbo.[ERP_ALBARAN_CLIENTE_LINEAS] l
LEFT JOIN dbo.[ERP_ALBARAN_CLIENTE] a ON a.albaranCliente_Id = l.AlbCliLinea_albaran_fk
LEFT JOIN dbo.[ERP_PRODUCTO] p ON p.producto_codigo = l.AlbCliLinea_CodArticulo
LEFT JOIN dbo.[ERP_CLIENTE] c ON c.cliente_codigo = a.albaranCliente_CodCliente
LEFT JOIN ERP_COMUN.dbo.[ERP_PROVINCIA] pr ON pr.provincia_codigo = c.cliente_provinciaFact
LEFT JOIN ERP_COMUN.dbo.[ERP_LOCALIDAD] lo ON lo.localidad_codigo = c.cliente_localidadFact
LEFT JOIN ERP_COMUN.dbo.[ERP_PAIS] pa ON pa.pais_id = c.cliente_paisFact
GO

CREATE VIEW [dbo].[ERP_VISTA_FAMILIA_DESCRIPCIONCOMPLETA]
AS
SELECT 
	f.[familia_codigo],
	f.familia_nombre AS [Familia]
FROM dbo.[ERP_FAMILIA] f
GO

CREATE VIEW [dbo].[ERP_VISTA_FORMA_PAGO]
AS
SELECT
	[fpago_id],
	[fpago_descripcion],
	[recibo],
	[Efectivo],
	[Vale],
	[Tranferencia],
	[aplica_caja],
	[id_fpago_doc_caja],
	[Cod_FPago],
	[Nom_FPago],
	[Clave],
	[devolucion],
	[bizum],
	[pagare],
	[empresa_fk]
FROM ERP_COMUN.dbo.[ERP_FORMA_PAGO]
GO

CREATE VIEW [dbo].[ERP_VISTA_GASTOS_INMOVILIZADOS]
AS
SELECT
	[Id],
	[Fecha],
	[Codigo],
	CAST(NULL AS nvarchar(500)) AS [Descripción],
	[Comentario],
	CAST(NULL AS varchar(18)) AS [Tipo],
	[Precio],
	[Cantidad],
	CAST(NULL AS decimal(37, 12)) AS [Importe]
FROM dbo.[ERP_INMO_CARGOS_MAQUINARIA]
GO

CREATE VIEW [dbo].[ERP_VISTA_GENERA_CODIGOCLIENTE]
AS
SELECT 
	MAX(CASE WHEN ISNUMERIC(c.cliente_codigo) = 1 THEN CAST(c.cliente_codigo AS int) END) AS [cliente_codigo]
FROM dbo.[ERP_CLIENTE] c
GO

CREATE VIEW [dbo].[ERP_VISTA_GENERA_CODIGOPROVEEDOR]
AS
SELECT 
	MAX(CASE WHEN ISNUMERIC(p.proveedor_codigo) = 1 THEN CAST(p.proveedor_codigo AS int) END) AS [proveedor_codigo]
FROM dbo.[ERP_PROVEEDOR] p
GO

CREATE VIEW [dbo].[ERP_VISTA_GENERA_PEDIDOS]
AS
SELECT 
	pra.[Codigo],
	pra.[Almacen],
	pra.[StockMinimo],
	pra.[StockMaximo],
	pra.[PuntoPedido],
	pra.[PedirMultiplosDe],
	pra.[PedidoDirectoEnTienda],
	pra.[FechaInicio],
	pra.[FechaFin],
	pra.[Activa],
	pra.[id],
	pra.[FechaModificacion],
	pra.[ModificadoPor],
	pra.[v15],
	pra.[v30],
	pra.[v60],
	pra.[v180],
	pra.[Compras],
	pra.[Ubicacion],
	pra.[Codclas],
	p.[producto_descripcion],
	CAST(NULL AS nvarchar(50)) AS [seccion_desc],
	p.[producto_referenciaweb],
	p.[producto_refproveedor],
	CAST(NULL AS nvarchar(250)) AS [familia_nombre],
	pr.[proveedor_razonSocial],
	pr.[proveedor_codigo],
	a.acumulado_stockReal AS [Stockreal],
	a.acumulado_StockVirtual AS [Stockvirtual],
	ISNULL(a.acumulado_stockReal, 0) + ISNULL(a.acumulado_StockVirtual, 0) AS [Realvirtual],
	p.[producto_undsporcaja],
	p.[producto_PrecioCompraSinIva],
	p.[producto_precioVenta1SinIva],
	p.[producto_precioVenta2SinIva],
	p.[producto_precioVenta3SinIva],
	p.[producto_precioVenta4SinIva],
	p.[producto_precioVenta5SinIva],
	p.[producto_precioVenta6SinIva],
	p.[producto_ultimacompra],
	p.[producto_ultimaventa],
	p.[producto_PrecioCompraFijo],
	pr.[proveedor_calle],
	pr.[proveedor_codPostal],
	pr.[proveedor_email],
	pr.[proveedor_telefono1],
	pr.[proveedor_telefono2],
	pr.[proveedor_movil],
	pr.[proveedor_representante],
	pr.[proveedor_personacontacto],
	pr.[proveedor_cod_cliente],
	pr.[proveedor_oLocalidad],
	pr.[proveedor_pais],
	pr.[proveedor_provincia],
	pr.[proveedor_localidad],
	pr.[proveedor_identificacionFiscal],
	pr.[proveedor_nombre],
	pr.[proveedor_Activo],
	pra.[v365]
FROM dbo.[Producto_PRA] pra
LEFT JOIN dbo.[ERP_PRODUCTO] p ON p.producto_codigo = pra.Codigo
LEFT JOIN dbo.[ERP_PROVEEDOR] pr ON pr.proveedor_codigo = p.producto_codproveedor
LEFT JOIN dbo.[ERP_ACUMULADO] a ON a.acumulado_CodProducto = pra.Codigo AND a.acumulado_codAlmacen = pra.Almacen AND a.acumulado_periodo = '99' AND a.acumulado_ejercicio = CAST(YEAR(GETDATE()) AS nvarchar(4))
GO

CREATE VIEW [dbo].[ERP_VISTA_HISTORIAL_LINEAS_ALB]
AS
SELECT 
	l.AlbCliLinea_Id AS [Id],
	a.albaranCliente_Fecha AS [Fecha],
	a.albaranCliente_Serie + '/' + CAST(a.albaranCliente_Num AS nvarchar(20)) AS [Documento],
	l.AlbCliLinea_CodArticulo AS [Codigo],
	l.AlbCliLinea_Cantidad AS [cantidad],
	l.AlbCliLinea_prodDescripcion AS [descripcion],
	CAST(NULL AS numeric(4, 4)) AS [actual],
	CAST(NULL AS numeric(4, 4)) AS [stock],
	c.cliente_id AS [cliente]
FROM dbo.[ERP_ALBARAN_CLIENTE_LINEAS] l
LEFT JOIN dbo.[ERP_ALBARAN_CLIENTE] a ON a.albaranCliente_Id = l.AlbCliLinea_albaran_fk
LEFT JOIN dbo.[ERP_CLIENTE] c ON c.cliente_codigo = a.albaranCliente_CodCliente
GO

CREATE VIEW [dbo].[ERP_VISTA_HOJA_CARGA]
AS
SELECT
	[Id],
	[Fecha_carga],
	[Emp_genera],
	[Emp_destino],
	[Ruta_fk],
	CAST(NULL AS varchar(12)) AS [Estado]
FROM dbo.[ERP_HOJA_CARGA]
GO

CREATE VIEW [dbo].[ERP_VISTA_HORAS_EMPLEADO]
AS
SELECT
	[id],
	[fecha],
	[hora_ini],
	[hora_fin],
	[ordinaria],
	[extra],
	[tarifa_festivo],
	CAST(NULL AS int) AS [Dia],
	CAST(NULL AS int) AS [Pnocturno],
	CAST(NULL AS int) AS [Pfestivo],
	[empleado_fk],
	CAST(NULL AS int) AS [Codigo],
	CAST(NULL AS nvarchar(250)) AS [Nombre],
	CAST(NULL AS int) AS [Pcomida],
	CAST(NULL AS varchar(1)) AS [Diasemana]
FROM dbo.[ERP_HORAS_VALORES]
GO

CREATE VIEW [dbo].[ERP_VISTA_IMPRESION]
AS
SELECT 
	CAST(NULL AS nvarchar(150)) AS [Tipooperacion],
	i.[impresion_id],
	i.[impresion_tipo_opera],
	i.[impresion_num_alb],
	i.[impresion_num_fac],
	i.[impresion_num_sim],
	i.[impresion_just],
	i.[impresion_empresa_fk]
FROM ERP_COMUN.dbo.[ERP_IMPRESION_TICKET] i
GO

CREATE VIEW [dbo].[ERP_VISTA_INCIDENCIAS_PARTES]
AS
SELECT 
	i.incidencia_id AS [Numero],
	i.incidencia_descripcion AS [Descripcion],
	i.incidencia_fecha AS [Fecha],
	i.[incidencia_serie_fk],
	i.incidencia_parte_fk AS [Parte],
	CAST(NULL AS nvarchar(50)) AS [Serie],
	CAST(NULL AS nvarchar(250)) AS [Serienombre],
	o.[obra_Codigo],
	o.[obra_nombre],
	o.[obra_codCliente],
	o.[obra_clirazonSocial],
	o.[obra_clinombre],
	o.[obra_ejercicio],
	o.[obra_id],
	o.[obra_numero],
	CAST(NULL AS nvarchar(250)) AS [Provobrenv],
	CAST(NULL AS nvarchar(500)) AS [Locobrenv],
	CAST(NULL AS nvarchar(50)) AS [Cpobrenv],
	CAST(NULL AS nvarchar(250)) AS [Provobrfac],
	CAST(NULL AS nvarchar(500)) AS [Locobrfac],
	CAST(NULL AS nvarchar(50)) AS [Cpobrfac],
	CAST(NULL AS nvarchar(500)) AS [Apartado],
	CAST(NULL AS int) AS [Final],
	CAST(NULL AS varchar(13)) AS [Estado],
	CAST(NULL AS nvarchar(250)) AS [Calleenv],
	CAST(NULL AS nvarchar(250)) AS [Callefac],
	i.[contacto],
	i.[telefono],
	i.[visto_cod_empleado],
	i.[visto_razon_social]
FROM dbo.[ERP_INCIDENCIAS_PARTE] i
LEFT JOIN dbo.[ERP_PARTES_AVISO] pa ON pa.parte_id = i.incidencia_parte_fk
LEFT JOIN dbo.[ERP_OBRAS] o ON o.obra_id = pa.parte_obra_id
GO

CREATE VIEW [dbo].[ERP_VISTA_MAXIMIZACION]
AS
SELECT
	[id_max_ven],
	[ventana],
	[usuario]
FROM ERP_COMUN.dbo.[ERP_VENTANA_MAXIMIZACION]
GO

CREATE VIEW [dbo].[ERP_VISTA_ORDENES_PRODUCCION_FASES]
AS
SELECT
	CAST(NULL AS int) AS [orden_id],
	CAST(NULL AS nvarchar(50)) AS [orden_codigoproducto],
	CAST(NULL AS nvarchar(250)) AS [orden_descripcionproducto],
	CAST(NULL AS datetime) AS [orden_fecha],
	CAST(NULL AS decimal(18, 2)) AS [orden_cantidad],
	CAST(NULL AS nvarchar(50)) AS [orden_lote],
	[ordenfase_fase],
	[ordenfase_codigofase],
	[ordenfase_descripcion],
	[ordenfase_pasiva],
	[ordenfase_duraciontotalhoras],
	[ordenfase_fechainicio],
	[ordenfase_fechafin],
	[ordenfase_cantidadinicio],
	[ordenfase_cantidadfin],
	[ordenfase_porcentajecompletado]
FROM dbo.[ERP_ORDEN_PRODUCCION_FASE]
GO

CREATE VIEW [dbo].[ERP_VISTA_ORDEN_PRODUCCION]
AS
SELECT
	[orden_id],
	[orden_codigoproducto],
	[orden_descripcionproducto],
	[orden_fecha],
	[orden_cantidad],
	[orden_lote],
	[orden_produccionpropia],
	[orden_almacendestino],
	[orden_escandalloid],
	[orden_estado],
	[orden_fechafin],
	[orden_cantidadreal],
	[orden_finalizada],
	[orden_faseactualid],
	[orden_faseactualcodigo],
	[orden_faseactualdescripcion],
	[orden_faseactualestado],
	[orden_fechamovstock],
	[orden_movimientostock],
	[orden_iniciada],
	[orden_clientecodigo],
	[orden_clientenombre],
	[orden_porcentajenogerminado],
	[orden_costeproduccion],
	CAST(NULL AS int) AS [ordenmaterial_id],
	CAST(NULL AS int) AS [ordenmaterial_ordenid],
	CAST(NULL AS nvarchar(50)) AS [ordenmaterial_codigoproducto],
	CAST(NULL AS nvarchar(250)) AS [ordenmaterial_descripcionproducto],
	CAST(NULL AS decimal(18, 6)) AS [ordenmaterial_cantidadprevista],
	CAST(NULL AS decimal(18, 6)) AS [ordenmaterial_cantidadreal],
	CAST(NULL AS nvarchar(50)) AS [ordenmaterial_loteproducto],
	CAST(NULL AS int) AS [ordenmaterial_movimientostock],
	CAST(NULL AS decimal(18, 4)) AS [ordenmaterial_costetotal],
	CAST(NULL AS datetime) AS [ordenmaterial_fechamov],
	CAST(NULL AS int) AS [ordenmaterial_faseid],
	CAST(NULL AS int) AS [ordenmaterial_procesoid],
	CAST(NULL AS bit) AS [ordenmaterial_esgasto],
	CAST(NULL AS decimal(18, 6)) AS [ordenmaterial_costo_tmp],
	CAST(NULL AS decimal(18, 6)) AS [ordenmaterial_cantidad_matprima]
FROM dbo.[ERP_ORDEN_PRODUCCION]
GO

CREATE VIEW [dbo].[ERP_VISTA_PAIS]
AS
SELECT
	[pais_id],
	[pais_nombre]
FROM ERP_COMUN.dbo.[ERP_PAIS]
GO

CREATE VIEW [dbo].[ERP_VISTA_PAQUETES]
AS
SELECT
	[id_paquete],
	[fecha_paquete],
	[descripcion_paquete],
	[lote_paquete],
	[estado],
	[fecha_apertura]
FROM dbo.[ERP_PAQUETE]
GO

CREATE VIEW [dbo].[ERP_VISTA_PEDIDOS_CLIENTE]
AS
SELECT
	[estcli_id],
	[estcli_desc],
	[estcli_estadofinal],
	[estcli_cancelado],
	[estcli_defecto],
	[estcli_prestashop],
	[estcli_no_mostrar],
	[estcli_parcial],
	[estcli_preparado],
	[estcli_color],
	[estcli_fuente]
FROM ERP_COMUN.dbo.[ERP_ESTADO_PEDIDOS_CLIENTE]
GO

CREATE VIEW [dbo].[ERP_VISTA_PETICIONES_LINEAS]
AS
SELECT 
	l.[peticion_linea_id],
	l.[peticion_linea_pet_fk],
	l.[peticion_linea_prod_fk],
	l.[peticion_linea_tipo],
	l.[peticion_linea_cantidad],
	l.[peticion_linea_cantidad_validada],
	l.[peticion_linea_comentario],
	l.[peticion_linea_estado],
	l.[peticion_linea_coste],
	l.[peticion_linea_id_mov_origen],
	l.[peticion_linea_id_mov_destino],
	CAST(NULL AS nvarchar(50)) AS [Seccion],
	p.producto_codproveedor AS [Codproveedor],
	CAST(NULL AS nvarchar(500)) AS [Razonprov],
	p.producto_codigo AS [Codproducto],
	p.producto_descripcion AS [Descripcionprod],
	CAST(NULL AS nvarchar(35)) AS [Web],
	CAST(NULL AS nvarchar(5)) AS [Clascodigo],
	CAST(NULL AS nvarchar(250)) AS [Clasnombre],
	CAST(NULL AS nvarchar(50)) AS [acumulado_codAlmacen],
	CAST(NULL AS decimal(38, 6)) AS [Stockreal],
	l.[peticion_linea_cantidad_genera],
	p.[producto_desc_corta],
	CAST(NULL AS nvarchar(5)) AS [Clascodigodes],
	CAST(NULL AS nvarchar(250)) AS [Clasnombredes],
	CAST(NULL AS decimal(38, 6)) AS [Stockdestino],
	c.[peticion_num_doc],
	c.[peticion_fecha_dependiente],
	c.[peticion_fecha_valida],
	c.[peticion_fecha_genera],
	c.[peticion_estado],
	c.[peticion_observacion],
	CAST(NULL AS nvarchar(50)) AS [Coddepart],
	CAST(NULL AS int) AS [Codsolicitante],
	CAST(NULL AS nvarchar(50)) AS [Almacennombre],
	CAST(NULL AS nvarchar(50)) AS [Almacennombredestino],
	CAST(NULL AS nvarchar(150)) AS [Nombresolicitante],
	CAST(NULL AS int) AS [Codresponsabledepart],
	CAST(NULL AS nvarchar(150)) AS [Nombreresponsabledepart],
	CAST(NULL AS int) AS [Codresponsablealmacen],
	CAST(NULL AS nvarchar(150)) AS [Nombreresponsablealmacen],
	CAST(NULL AS nvarchar(100)) AS [Tipomovimiento],
	CAST(NULL AS nvarchar(5)) AS [Tipocodigo],
	CAST(NULL AS int) AS [Ejercicio],
	CAST(NULL AS nvarchar(65)) AS [Documento],
	CAST(NULL AS decimal(18, 6)) AS [PrecioCompraGenerico],
	l.[peticion_linea_cantidad_entrega],
	l.[peticion_linea_solicitud_fk]
FROM dbo.[ERP_PETICION__ALMACEN_LINEAS] l
LEFT JOIN dbo.[ERP_PETICION_ALMACEN] c ON c.peticion_id = l.peticion_linea_pet_fk
LEFT JOIN dbo.[ERP_PRODUCTO] p ON p.producto_id = l.peticion_linea_prod_fk
GO

CREATE VIEW [dbo].[ERP_VISTA_PIEZAS_COMPRAS]
AS
SELECT 
	pc.[codigo_art],
	pc.[codigo_alm],
	pc.[paquete_fk],
	pc.[medida],
	pc.[linea_prov_fk],
	pc.cantidad AS [Piezas],
	p.[producto_min_1],
	p.[producto_min_2],
	p.[producto_min_3],
	pc.cantidad * pc.medida AS [total],
	CAST(NULL AS varchar(1)) AS [nom_paquete]
FROM dbo.[ERP_PIEZAS_COMPRAS] pc
LEFT JOIN dbo.[ERP_PRODUCTO] p ON p.producto_codigo = pc.codigo_art
GO

CREATE VIEW [dbo].[ERP_VISTA_PIEZAS_REGULARIZACION]
AS
SELECT
	[id_regula],
	[linea_doc_fk],
	[tipoc_doc],
	[compras_fk],
	[medida],
	[piezas],
	[cod_art],
	[cod_alm],
	[nombre_art],
	[regulada],
	[fecha],
	[usuario],
	[nombre_usuario],
	[peticion_fk],
	[albprov_fk],
	[linea_alb_prov_fk],
	CAST(NULL AS nvarchar(156)) AS [doc_prov],
	CAST(NULL AS nvarchar(156)) AS [documento],
	[peticion_prov_fk],
	[usuario_regula],
	[nombre_usuario_regula],
	[seleccionado],
	[descartada] AS [Descarte],
	[observa_descarte],
	CAST(NULL AS int) AS [Movimientoentrada],
	CAST(NULL AS int) AS [Peticionsalidaregularizacion]
FROM dbo.[ERP_PIEZAS_REGULARIZACION]
GO

CREATE VIEW [dbo].[ERP_VISTA_PREPARACION_PEDIDO]
AS
SELECT
	[pedidoCliente_Id],
	[pedidoCliente_Num],
	[pedidoCliente_Fecha],
	[pedidoCliente_Serie],
	[pedidoCliente_FCreacion],
	[pedidoCliente_FMod],
	[pedidoCliente_Activo],
	[pedidoCliente_BaseImp],
	[pedidoCliente_IVA],
	[pedidoCliente_Importe],
	[pedidoCliente_Ejercicio],
	[pedidoCliente_Periodo],
	[pedidoCliente_RowVersion],
	[pedidoCliente_CodCliente],
	[pedidoCliente_cligrupo_fk],
	[pedidoCliente_clinombre],
	[pedidoCliente_clirazonSocial],
	[pedidoCliente_clitipoIdentificacion_fk],
	[pedidoCliente_cliidentificacionFiscal],
	[pedidoCliente_clitipoCalleEnv],
	[pedidoCliente_clicalleEnv],
	[pedidoCliente_clilocalidadEnv],
	[pedidoCliente_cliprovEnvio],
	[pedidoCliente_clipaisEnvio],
	[pedidoCliente_clicalleFact],
	[pedidoCliente_clilocalidadFact],
	[pedidoCliente_cliprovinciaFact],
	[pedidoCliente_clipaisFact],
	[pedidoCliente_clicodPostalEnvio],
	[pedidoCliente_clicodPostalFact],
	[pedidoCliente_clitelefono],
	[pedidoCliente_clitipoCalleFact],
	[pedidoCliente_clioLocalidadEnv],
	[pedidoCliente_clioLocalidadFact],
	[pedidoCliente_cligrupoIva],
	[pedidoCliente_clicondicionPago_fk],
	[pedidoCliente_clibancoCodigo],
	[pedidoCliente_clibancoOficina],
	[pedidoCliente_clibancoDC],
	[pedidoCliente_clibancoCuenta],
	[pedidoCliente_userAlta],
	[pedidoCliente_userMod],
	[pedidoCliente_observacion],
	[pedidoCliente_notaInterna],
	[pedidoCliente_presupuesto_fk],
	[pedidoCliente_cliaplicaRE],
	[pedidoCliente_estado_fk],
	[pedidoCliente_estado_desc],
	[pedidoCliente_albaranSinValorar],
	[pedidoCliente_envioPorAgencia],
	[pedidoCliente_operador_fk],
	[pedidoCliente_operador_nombre],
	[pedidoCliente_prioridad],
	[pedidoCliente_FormaPagoWeb],
	[pedidoCliente_CodDep],
	[pedidoCliente_NombreDep],
	[pedidoCliente_IdDelegacion],
	[pedidoCliente_Fllegada],
	[pedidoCliente_Fsalida],
	[pedidoCliente_PuertoCod],
	[pedidoCliente_PuertoNombre],
	[pedidoCliente_obra_fk],
	[pedidoCliente_codTarifa],
	[pedidoCliente_modoTarifa],
	[pedidoCliente_desGlobal],
	[pedidoCliente_fprev_recogida],
	[pedidoCliente_fprev_entrega],
	[pedidoCliente_id_departamento],
	[pedidocliente_transportista_fk],
	[pedidocliente_camion_fk],
	[pedidocliente_conductor_fk],
	[pedidocliente_generaprov],
	[pedidocliente_seguimiento],
	[pedidocliente_prefijo_env],
	[pedidocliente_prefijo_fac],
	[pedidocliente_impservir],
	[pedidocliente_idremolque],
	[pedidocliente_preparado],
	[pedidocliente_alb_anticipo],
	[pedidocliente_prioridad_fk],
	[pedidocliente_trasporte],
	CAST(NULL AS varchar(2)) AS [Anticipada],
	CAST(NULL AS bit) AS [Pedidoprov],
	CAST(NULL AS nvarchar(150)) AS [Nomdependiente],
	CAST(NULL AS nvarchar(150)) AS [nombre],
	CAST(NULL AS int) AS [delegacion],
	CAST(NULL AS nvarchar(50)) AS [CodDep],
	CAST(NULL AS nvarchar(100)) AS [NomDep],
	CAST(NULL AS int) AS [Codtras],
	CAST(NULL AS nvarchar(100)) AS [Nombretras],
	CAST(NULL AS nvarchar(100)) AS [Direcctras],
	CAST(NULL AS nvarchar(100)) AS [Nombrecamion],
	CAST(NULL AS nvarchar(20)) AS [Camatricula],
	CAST(NULL AS nvarchar(20)) AS [Rematricula],
	CAST(NULL AS nvarchar(100)) AS [Nombrecond],
	CAST(NULL AS nvarchar(20)) AS [Cifcond],
	CAST(NULL AS datetime) AS [Fecharecogida],
	CAST(NULL AS datetime) AS [Fechaentrega],
	CAST(NULL AS bit) AS [Preparado],
	CAST(NULL AS datetime) AS [Fecha],
	CAST(NULL AS int) AS [Preferente],
	CAST(NULL AS nvarchar(250)) AS [prioridad_nombre],
	CAST(NULL AS int) AS [prioridad_color],
	CAST(NULL AS int) AS [prioridad_valor],
	CAST(NULL AS bit) AS [trasporte],
	CAST(NULL AS nvarchar(250)) AS [provincia],
	CAST(NULL AS nvarchar(500)) AS [localidad],
	CAST(NULL AS nvarchar(154)) AS [Numeroped]
FROM dbo.[ERP_PEDIDO_CLIENTE]
GO

CREATE VIEW [dbo].[ERP_VISTA_PRESUPUESTARIA]
AS
SELECT
	[id_presupuestaria],
	[id_departamento],
	[coste_dep],
	[ingreso_dep],
	[coste_subdep],
	[ingreso_subdep],
	[coste_total],
	[ingreso_total],
	[ejercicio],
	CAST(NULL AS int) AS [Id_Depart],
	CAST(NULL AS nvarchar(50)) AS [Codigo],
	CAST(NULL AS nvarchar(100)) AS [Nombre],
	CAST(NULL AS int) AS [Id_Padre],
	CAST(NULL AS nvarchar(20)) AS [Cuenta_C],
	CAST(NULL AS decimal(38, 15)) AS [Diferencia],
	[porc_costo],
	[porc_ingreso],
	CAST(NULL AS decimal(19, 2)) AS [Expr1]
FROM dbo.[ERP_PRESUPUESTARIA]
GO

CREATE VIEW [dbo].[ERP_VISTA_PRESUPUESTO_DESGLOSE]
AS
SELECT 
	pre.[presupuesto_Id],
	pre.[presupuesto_Num],
	pre.[presupuesto_Fecha],
	pre.[presupuesto_Serie],
	pre.[presupuesto_Activo],
	pre.[presupuesto_BaseImp],
	pre.[presupuesto_IVA],
	pre.[presupuesto_Importe],
	pre.[presupuesto_Ejercicio],
	pre.[presupuesto_Periodo],
	pre.[presupuesto_RowVersion],
	pre.[presupuesto_CodCliente],
	pre.[presupuesto_clinombre],
	pre.[presupuesto_clirazonSocial],
	pre.[presupuesto_clitipoIdentificacion_fk],
	pre.[presupuesto_cliidentificacionFiscal],
	pre.[presupuesto_clitipoCalleEnv],
	pre.[presupuesto_clicalleEnv],
	pre.[presupuesto_clilocalidadEnv],
	pre.[presupuesto_cliprovEnvio],
	pre.[presupuesto_clipaisEnvio],
	pre.[presupuesto_clicalleFact],
	pre.[presupuesto_clilocalidadFact],
	pre.[presupuesto_cliprovinciaFact],
	pre.[presupuesto_clipaisFact],
	pre.[presupuesto_clicodPostalEnvio],
	pre.[presupuesto_clicodPostalFact],
	pre.[presupuesto_clitelefono],
	pre.[presupuesto_clitipoCalleFact],
	pre.[presupuesto_clioLocalidadEnv],
	pre.[presupuesto_clioLocalidadFact],
	pre.[presupuesto_cligrupoIva],
	pre.[presupuesto_clicondicionPago_fk],
	pre.[presupuesto_clibancoCodigo],
	pre.[presupuesto_clibancoOficina],
	pre.[presupuesto_clibancoDC],
	pre.[presupuesto_clibancoCuenta],
	pre.[presupuesto_falta],
	pre.[presupuesto_fmodifica],
	pre.[presupuesto_userAlta],
	pre.[presupuesto_userMod],
	pre.[presupuesto_observacion],
	pre.[presupuesto_notaInterna],
	pre.[presupuesto_cligrupo_fk],
	pre.[presupuesto_cliaplicaRE],
	pre.[presupuesto_estado],
	pre.[presupuesto_obra],
	pre.[presupuesto_numobra],
	pre.[presupuesto_ejercicioobra],
	pre.[presupuesto_plazoentrega],
	pre.[presupuesto_CodDep],
	pre.[presupuesto_NombreDep],
	pre.[presupuesto_IdDelegacion],
	pre.[presupuesto_codpuerto],
	pre.[presupuesto_codTarifa],
	pre.[presupuesto_modoTarifa],
	pre.[presupuesto_desGlobal],
	pre.[presupuesto_fprev_recogida],
	pre.[presupuesto_fprev_entrega],
	pre.[presupuesto_id_departamento],
	pre.[presupuesto_certificacion],
	pre.[presupuesto_total_ejecutado],
	pre.[presupuesto_porc_garantia],
	pre.[presupuesto_total_liquido],
	pre.[presupuesto_titulo],
	pre.[presupuesto_referencia],
	pre.[presupuesto_licitacion],
	pre.[presupuesto_fechavalidez],
	pre.[presupuesto_fechaaceptacion],
	pre.[presupuesto_fechafinalizacion],
	pre.[presupuesto_agente_acepta],
	pre.[presupuesto_agente_cancela],
	pre.[presupuesto_agente_finaliza],
	pre.[presupuesto_fecha_cancela],
	pre.[presupuesto_prefijo_env],
	pre.[presupuesto_prefijo_fac],
	pre.[presupuesto_fecharevisa],
	pre.[presupuesto_agente_revisa],
	l.[PresLinea_Id],
	l.[PresLinea_presupuesto_fk],
	l.[PresLinea_CodArticulo],
	l.[PresLinea_Atributo1],
	l.[PresLinea_Atributo2],
	l.[PresLinea_Caracteristica1],
	l.[PresLinea_Caracteristica2],
	l.[PresLinea_LoteProducto],
	l.[PresLinea_Precio],
	l.[PresLinea_Cantidad],
	l.[PresLinea_PorcDto],
	l.[PresLinea_PorcIVA],
	l.[PresLinea_Total],
	l.[PresLinea_FechaCaducidad],
	l.[PresLinea_DctoLineal],
	l.[PresLinea_Prodatributo1Nombre],
	l.[PresLinea_Prodatributo2Nombre],
	l.[PresLinea_ProdCaracteristica1Nombre],
	l.[PresLinea_ProdCaracteristica2Nombre],
	l.[PresLinea_ProdcodFamilia],
	l.[PresLinea_ProdFamiliaDescripcion],
	l.[PresLinea_CodAlmacen],
	l.[PresLinea_AlmacenNombre],
	l.[PresLinea_Prodcaduca],
	l.[PresLinea_Prodlote],
	l.[PresLinea_ProdtallaColor],
	l.[PresLinea_orden],
	l.[preslinea_prodDescripcion],
	l.[PresLinea_Modulo],
	l.[preslinea_capitulo],
	l.[preslinea_costo],
	l.[presLinea_TipoProducto],
	l.[preslinea_oferta],
	l.[PresLinea_idLineaOferta],
	l.[PresLinea_CodTarifa],
	l.[PresLinea_margen],
	l.[PresLinea_CuotaIva],
	l.[PresLinea_CuotaIvaTotal],
	l.[PresLinea_PrecioIva],
	l.[PresLinea_TotalIva],
	l.[PresLinea_Desc_Larga],
	l.[PresLinea_RefProveedor],
	l.[PresLinea_ReferenciaWeb],
	l.[PresLinea_accesorio],
	l.[PresLinea_CostoMedio],
	l.[PresLinea_DescAnidados],
	l.[PresLinea_Undes_Alquiler],
	l.[PresLinea_Orden_Capitulo],
	l.[Preslinea_id_padre],
	l.[Preslinea_es_capitulo],
	l.[seleccionado],
	l.[Preslinea_ejecutado],
	l.[Preslinea_porc_seleccion],
	l.[Preslinea_ejecutado_seleccion],
	l.[Preslinea_tasa],
	l.[Preslinea_id_padre_tasa],
	l.[Preslinea_Rowversion],
	l.[Preslinea_cantidad_ejecutada],
	l.[Preslinea_cantidad_ejecutada_seleccion],
	l.[Preslinea_virtual_codProd],
	l.[Preslinea_virtual_Crear],
	l.[Preslinea_ProdSerie],
	l.[Preslinea_Cargo],
	CAST(NULL AS int) AS [movimientos_componentes_idLinea],
	CAST(NULL AS int) AS [movimientos_componentes_linea_alb],
	CAST(NULL AS int) AS [movimientos_componentes_id_mov],
	CAST(NULL AS int) AS [movimientos_componentes_tipo],
	CAST(NULL AS nvarchar(50)) AS [movimientos_componentes_codarticulo],
	CAST(NULL AS nvarchar(500)) AS [movimientos_componentes_descripcion],
	CAST(NULL AS decimal(18, 6)) AS [movimientos_componentes_cantidad],
	CAST(NULL AS decimal(18, 6)) AS [movimientos_componentes_precio],
	CAST(NULL AS nvarchar(50)) AS [movimientos_componentes_tarifa],
	CAST(NULL AS int) AS [movimientos_componentes_id_hijo],
	CAST(NULL AS int) AS [movimientos_componentes_id_doc],
	CAST(NULL AS nvarchar(50)) AS [movimientos_componentes_almacen],
	CAST(NULL AS int) AS [movimientos_componentes_codemp],
	CAST(NULL AS int) AS [movimientos_componentes_tipo_mano],
	CAST(NULL AS int) AS [movimientos_componentes_unidad],
	CAST(NULL AS decimal(18, 6)) AS [movimientos_componentes_costo],
	CAST(NULL AS decimal(18, 6)) AS [movimientos_componentes_costo_medio],
	CAST(NULL AS decimal(18, 6)) AS [movimientos_componentes_cantidad_actual],
	CAST(NULL AS decimal(18, 6)) AS [movimientos_componentes_cantidad_presup],
	CAST(NULL AS decimal(18, 6)) AS [movimientos_componentes_cantidad_rectificada],
	CAST(NULL AS bit) AS [movimientos_componentes_rectificada],
	CAST(NULL AS int) AS [id],
	CAST(NULL AS int) AS [delegacion],
	CAST(NULL AS int) AS [cliente_fk],
	CAST(NULL AS nvarchar(10)) AS [cod_centro],
	CAST(NULL AS nvarchar(2)) AS [rol_centro],
	CAST(NULL AS nvarchar(40)) AS [nom_res],
	CAST(NULL AS nvarchar(40)) AS [apellido1_res],
	CAST(NULL AS nvarchar(40)) AS [apellido2_res],
	CAST(NULL AS nvarchar(2500)) AS [descripcion],
	CAST(NULL AS nvarchar(250)) AS [direccion],
	CAST(NULL AS nvarchar(50)) AS [codigo_postal],
	CAST(NULL AS nvarchar(50)) AS [poblacion],
	CAST(NULL AS nvarchar(50)) AS [provincia],
	CAST(NULL AS int) AS [pais],
	CAST(NULL AS nvarchar(15)) AS [telefono],
	CAST(NULL AS nvarchar(15)) AS [fax],
	CAST(NULL AS nvarchar(100)) AS [web],
	CAST(NULL AS nvarchar(100)) AS [email],
	CAST(NULL AS nvarchar(100)) AS [contactos],
	CAST(NULL AS nvarchar(15)) AS [CnoCnae],
	CAST(NULL AS nvarchar(9)) AS [CodInePob],
	CAST(NULL AS nvarchar(100)) AS [contac_adicionales],
	CAST(NULL AS nvarchar(14)) AS [GLN_fisico],
	CAST(NULL AS nvarchar(14)) AS [punto_logico],
	CAST(NULL AS bit) AS [facturaE],
	CAST(NULL AS nvarchar(50)) AS [bandera],
	CAST(NULL AS nvarchar(50)) AS [nacionalidad],
	CAST(NULL AS nvarchar(50)) AS [pais_idioma],
	CAST(NULL AS nvarchar(50)) AS [numero_barco],
	CAST(NULL AS nvarchar(150)) AS [nombre],
	CAST(NULL AS int) AS [tipoNave_cod],
	CAST(NULL AS nvarchar(150)) AS [tipoNave_descrip],
	CAST(NULL AS bit) AS [exenta_iva],
	CAST(NULL AS nvarchar(50)) AS [cod_provincia],
	CAST(NULL AS nvarchar(50)) AS [cod_localidad],
	CAST(NULL AS nvarchar(50)) AS [otra_localidad],
	CAST(NULL AS int) AS [pais_id],
	CAST(NULL AS nvarchar(50)) AS [pais_nombre],
	CAST(NULL AS nvarchar(50)) AS [movimientos_componentes_referencia_presto],
	CAST(NULL AS int) AS [movimientos_componentes_depart_gasto],
	CAST(NULL AS int) AS [movimientos_componentes_orden]
FROM dbo.[ERP_PRESUPUESTO_LINEAS] l
LEFT JOIN dbo.[ERP_PRESUPUESTO] pre ON pre.presupuesto_Id = l.PresLinea_presupuesto_fk
GO

CREATE VIEW [dbo].[ERP_VISTA_PRESUPUESTO_LINEAS]
AS
SELECT
	[PresLinea_Id],
	[PresLinea_presupuesto_fk],
	[PresLinea_CodArticulo],
	[PresLinea_Atributo1],
	[PresLinea_Atributo2],
	[PresLinea_Caracteristica1],
	[PresLinea_Caracteristica2],
	[PresLinea_LoteProducto],
	[PresLinea_Precio],
	[PresLinea_Cantidad],
	[PresLinea_PorcDto],
	[PresLinea_PorcIVA],
	[PresLinea_Total],
	[PresLinea_FechaCaducidad],
	[PresLinea_DctoLineal],
	[PresLinea_Prodatributo1Nombre],
	[PresLinea_Prodatributo2Nombre],
	[PresLinea_ProdCaracteristica1Nombre],
	[PresLinea_ProdCaracteristica2Nombre],
	[PresLinea_ProdcodFamilia],
	[PresLinea_ProdFamiliaDescripcion],
	[PresLinea_CodAlmacen],
	[PresLinea_AlmacenNombre],
	[PresLinea_Prodcaduca],
	[PresLinea_Prodlote],
	[PresLinea_ProdtallaColor],
	[PresLinea_orden],
	[preslinea_prodDescripcion],
	[PresLinea_Modulo],
	[preslinea_capitulo],
	[preslinea_costo],
	[presLinea_TipoProducto],
	[preslinea_oferta],
	[PresLinea_idLineaOferta],
	[PresLinea_CodTarifa],
	[PresLinea_margen],
	[PresLinea_CuotaIva],
	[PresLinea_CuotaIvaTotal],
	[PresLinea_PrecioIva],
	[PresLinea_TotalIva],
	[PresLinea_Desc_Larga],
	[PresLinea_RefProveedor],
	[PresLinea_ReferenciaWeb],
	[PresLinea_accesorio],
	[PresLinea_CostoMedio],
	[PresLinea_DescAnidados],
	[PresLinea_Undes_Alquiler],
	[PresLinea_Orden_Capitulo],
	[Preslinea_id_padre],
	[Preslinea_es_capitulo],
	[seleccionado],
	[Preslinea_ejecutado],
	[Preslinea_porc_seleccion],
	[Preslinea_ejecutado_seleccion],
	[Preslinea_tasa],
	[Preslinea_id_padre_tasa],
	[Preslinea_Rowversion],
	CAST(NULL AS decimal(38, 12)) AS [Benecosto],
	CAST(NULL AS decimal(38, 12)) AS [Benecostomedio],
	CAST(NULL AS decimal(38, 6)) AS [Benseguncostoporcostomedio],
	CAST(NULL AS decimal(38, 6)) AS [Benseguncostoporultimocosto],
	CAST(NULL AS decimal(38, 6)) AS [Bensegunventaporultimocosto],
	CAST(NULL AS decimal(38, 6)) AS [Bensegunventaporcostemedio],
	CAST(NULL AS decimal(37, 12)) AS [Totalcosto],
	CAST(NULL AS decimal(37, 12)) AS [Totalcostomedio],
	[Preslinea_cantidad_ejecutada],
	[Preslinea_cantidad_ejecutada_seleccion],
	[Preslinea_referencia_presto],
	[Preslinea_unidades_piezas],
	[Preslinea_medida1],
	[Preslinea_medida2],
	[Preslinea_libre]
FROM dbo.[ERP_PRESUPUESTO_LINEAS]
GO

CREATE VIEW [dbo].[ERP_VISTA_PRODUCTO]
AS
SELECT 
	a.[acumulado_stockReal],
	a.[acumulado_ejercicio],
	a.[acumulado_periodo],
	p.[producto_porcIvaVenta],
	p.[producto_precioVenta1],
	p.[producto_marca_fk],
	p.[producto_descripcion],
	p.[producto_desc_corta],
	p.[producto_desc_larga],
	p.[producto_caduca],
	p.[producto_lote],
	p.[producto_tallaColor],
	p.[producto_userAlta],
	p.[producto_userMod],
	p.[producto_FechaMod],
	p.[producto_familia_fk],
	p.[producto_imagen],
	p.[producto_garantia],
	p.[producto_porcIvaCompra],
	p.[producto_codTipo],
	p.[producto_stockMinimo],
	p.[producto_stockMaximo],
	p.[producto_similar],
	p.[producto_valoracionStock],
	p.[producto_precioModifica],
	p.[producto_bloqueadoVenta],
	p.[producto_bloqueadoCompra],
	p.[producto_codigoBarras],
	p.[producto_precioVenta2],
	p.[producto_precioVenta3],
	p.[producto_precioVenta1SinIva],
	p.[producto_precioVenta2SinIva],
	p.[producto_precioVenta3SinIva],
	p.[producto_PrecioCompraSinIva],
	p.[producto_controlaSerie],
	p.[producto_margenVenta1],
	p.[producto_margenVenta2],
	p.[producto_margenVenta3],
	p.[producto_identificaCliente],
	p.[producto_codproveedor],
	p.[producto_lotepedido],
	p.[producto_seccion],
	p.[producto_precioVenta4],
	p.[producto_precioVenta5],
	p.[producto_precioVenta6],
	p.[producto_precioVenta4SinIva],
	p.[producto_precioVenta5SinIva],
	p.[producto_precioVenta6SinIva],
	p.[producto_margenVenta4],
	p.[producto_margenVenta5],
	p.[producto_margenVenta6],
	p.[producto_refproveedor],
	p.[producto_ultimacompra],
	p.[producto_ultimaventa],
	p.[producto_codseccion],
	p.[producto_relacionpadre],
	p.[producto_relacionunidad],
	p.[producto_puntopedido],
	p.[producto_esFabricado],
	p.[producto_formatoCompra],
	p.[producto_formatoCompraEquivalenciaUnidades],
	p.[producto_orden],
	p.[producto_fijar_precio_venta],
	p.[producto_stock_disponible_para_venta],
	p.[producto_pvpr],
	p.[producto_en_liquidacion],
	pr.[proveedor_nombre],
	p.[producto_id],
	p.[producto_codigo],
	p.[producto_operacion],
	p.[producto_pedir]
FROM dbo.[ERP_PRODUCTO] p
LEFT JOIN dbo.[ERP_ACUMULADO] a ON a.acumulado_CodProducto = p.producto_codigo
LEFT JOIN dbo.[ERP_PROVEEDOR] pr ON pr.proveedor_codigo = p.producto_codproveedor
GO

CREATE VIEW [dbo].[ERP_VISTA_PRODUCTO_COMBINACION]
AS
SELECT
	CAST(NULL AS int) AS [id],
	CAST(NULL AS int) AS [producto_fk],
	CAST(NULL AS int) AS [combinacion_fk],
	[producto_codigo],
	[producto_descripcion],
	CAST(NULL AS numeric(4, 4)) AS [cantidad],
	[producto_precioVenta1SinIva],
	[producto_precioVenta2SinIva],
	[producto_precioVenta3SinIva],
	[producto_precioVenta2],
	[producto_precioVenta3],
	[producto_precioVenta1],
	[producto_precioVenta4],
	[producto_precioVenta5],
	[producto_precioVenta6],
	[producto_precioVenta4SinIva],
	[producto_precioVenta5SinIva],
	[producto_precioVenta6SinIva],
	[producto_refproveedor],
	CAST(NULL AS decimal(18, 6)) AS [Cantidad_Origen]
FROM dbo.[ERP_PRODUCTO]
GO

CREATE VIEW [dbo].[ERP_VISTA_PRODUCTO_RAPIDA]
AS
SELECT 
	p.[producto_descripcion],
	s.[seccion_desc],
	p.[producto_referenciaweb],
	p.[producto_refproveedor],
	f.[familia_nombre],
	pr.[proveedor_razonSocial],
	pr.[proveedor_codigo],
	p.[producto_undsporcaja],
	p.[producto_PrecioCompraSinIva],
	p.[producto_precioVenta1SinIva],
	p.[producto_precioVenta2SinIva],
	p.[producto_precioVenta3SinIva],
	p.[producto_precioVenta4SinIva],
	p.[producto_precioVenta5SinIva],
	p.[producto_precioVenta6SinIva],
	p.[producto_ultimacompra],
	p.[producto_ultimaventa],
	p.[producto_PrecioCompraFijo],
	pr.[proveedor_calle],
	pr.[proveedor_codPostal],
	pr.[proveedor_email],
	pr.[proveedor_telefono1],
	pr.[proveedor_telefono2],
	pr.[proveedor_movil],
	pr.[proveedor_personacontacto],
	pr.[proveedor_cod_cliente],
	pr.[proveedor_oLocalidad],
	pr.[proveedor_pais],
	pr.[proveedor_provincia],
	pr.[proveedor_localidad],
	pr.[proveedor_identificacionFiscal],
	pr.[proveedor_nombre],
	CAST(NULL AS int) AS [Expr1],
	CAST(NULL AS decimal(18, 6)) AS [V15],
	CAST(NULL AS decimal(18, 6)) AS [V30],
	CAST(NULL AS decimal(18, 6)) AS [V60],
	CAST(NULL AS decimal(18, 6)) AS [V180],
	CAST(NULL AS decimal(18, 6)) AS [V365],
	CAST(NULL AS decimal(18, 6)) AS [Stockreal],
	CAST(NULL AS decimal(18, 6)) AS [Stockvirtual],
	CAST(NULL AS decimal(19, 6)) AS [Realvirtual],
	p.[producto_modelo],
	CAST(NULL AS nvarchar(max)) AS [ubicacion],
	m.[marca_nombre],
	m.[marca_codigo],
	p.[producto_id],
	p.[producto_codigo],
	p.[producto_precioVenta1],
	p.[producto_precioVenta2],
	p.[producto_precioVenta3],
	p.[producto_precioVenta4],
	p.[producto_precioVenta5],
	p.[producto_precioVenta6],
	CAST(NULL AS decimal(18, 6)) AS [tarifa],
	p.[producto_PrecioCompra],
	p.[producto_precioOfertaSinIva],
	p.[producto_precioOfertaConIva],
	p.[producto_ofertaDesde],
	p.[producto_ofertaHasta],
	CAST(NULL AS decimal(18, 6)) AS [acumulado_pmcp],
	CAST(NULL AS decimal(18, 6)) AS [acumulado_pmcstkdisp],
	p.[producto_alquiler],
	p.[producto_codigoBarras],
	p.[producto_tipo],
	CAST(NULL AS int) AS [Bventa],
	CAST(NULL AS int) AS [Bcompra],
	p.[producto_unidad_medida],
	p.[producto_retal],
	CAST(NULL AS decimal(18, 6)) AS [Dimension],
	CAST(NULL AS nvarchar(50)) AS [Medidacodigo],
	CAST(NULL AS nvarchar(250)) AS [Medidadescrip],
	CAST(NULL AS decimal(37, 12)) AS [Stockpordimension],
	CAST(NULL AS decimal(38, 6)) AS [reservado],
	p.[producto_desactivado]
FROM dbo.[ERP_PRODUCTO] p
LEFT JOIN dbo.[ERP_FAMILIA] f ON f.familia_codigo = p.producto_familia_fk
LEFT JOIN dbo.[ERP_PROVEEDOR] pr ON pr.proveedor_codigo = p.producto_codproveedor
LEFT JOIN ERP_COMUN.dbo.[ERP_MARCAS] m ON m.marca_codigo = p.producto_marca_fk
LEFT JOIN dbo.[ERP_CONTASEC] s ON s.seccion_codigo = p.producto_codseccion
GO

CREATE VIEW [dbo].[ERP_VISTA_PROVINCIA]
AS
SELECT
	[provincia_codigo],
	[provincia_nombre],
	[provincia_pais_fk]
FROM ERP_COMUN.dbo.[ERP_PROVINCIA]
GO

CREATE VIEW [dbo].[ERP_VISTA_SALDOCLIENTES]
AS
SELECT
	c.[cliente_codigo],
	c.[cliente_razonSocial],
	ISNULL(SUM(a.[albaranCliente_Importe]), 0) AS [TotalVentas],
	ISNULL(SUM(CASE WHEN a.[albaranCliente_albaranPagado] = 1 THEN 0 ELSE a.[albaranCliente_Importe] END), 0) AS [SaldoPendiente],
	ISNULL(SUM(CASE WHEN a.[albaranCliente_albaranPagado] = 1 THEN a.[albaranCliente_Importe] ELSE 0 END), 0) AS [TotalCobros],
	CAST(0 AS decimal(18, 2)) AS [RecibosPagados],
	CAST(0 AS decimal(18, 2)) AS [RecibosPendientesdePago],
	CAST(0 AS decimal(18, 2)) AS [VencimientosPendientes]
FROM dbo.[ERP_CLIENTE] c
LEFT JOIN dbo.[ERP_ALBARAN_CLIENTE] a ON a.[albaranCliente_CodCliente] = c.[cliente_codigo]
GROUP BY c.[cliente_codigo], c.[cliente_razonSocial]
GO

CREATE VIEW [dbo].[ERP_VISTA_STOCK_ALM]
AS
SELECT 
	al.[almacen_nombre],
	a.[acumulado_codAlmacen],
	a.[acumulado_stockReal],
	a.[acumulado_StockVirtual],
	a.[acumulado_precioMedioEntrada],
	a.[acumulado_CodProducto],
	a.[acumulado_ejercicio],
	a.[acumulado_periodo],
	a.acumulado_stockReal AS [acumulado_StockDisponible]
FROM dbo.[ERP_ACUMULADO] a
LEFT JOIN dbo.[ERP_ALMACEN] al ON al.almacen_codigo = a.acumulado_codAlmacen
LEFT JOIN dbo.[ERP_PRODUCTO] p ON p.producto_codigo = a.acumulado_CodProducto
GO

CREATE VIEW [dbo].[ERP_VISTA_STOCK_ALM_LOTES]
AS
SELECT 
	al.[almacen_nombre],
	a.[acumulado_codAlmacen],
	a.[acumulado_stockReal],
	a.[acumulado_StockVirtual],
	a.[acumulado_precioMedioEntrada],
	a.[acumulado_CodProducto],
	a.[acumulado_ejercicio],
	a.[acumulado_periodo],
	a.[acumulado_lote],
	a.acumulado_stockReal AS [acumulado_StockDisponible]
FROM dbo.[ERP_ACUMULADO] a
LEFT JOIN dbo.[ERP_ALMACEN] al ON al.almacen_codigo = a.acumulado_codAlmacen
LEFT JOIN dbo.[ERP_PRODUCTO] p ON p.producto_codigo = a.acumulado_CodProducto
GO

CREATE VIEW [dbo].[ERP_VISTA_STOCK_ALM_PRECIO_ACCESORIO]
AS
SELECT 
	al.[almacen_nombre],
	a.[acumulado_codAlmacen],
	a.[acumulado_stockReal],
	a.[acumulado_StockVirtual],
	a.[acumulado_precioMedioEntrada],
	a.[acumulado_CodProducto],
	a.[acumulado_ejercicio],
	a.[acumulado_periodo],
	a.acumulado_stockReal AS [acumulado_StockDisponible],
	p.producto_precioVenta1 AS [pvpacc1],
	p.producto_precioVenta1 AS [precio1],
	p.producto_precioVenta2 AS [pvpacc2],
	p.producto_precioVenta2 AS [precio2],
	p.producto_precioVenta3 AS [pvpacc3],
	p.producto_precioVenta3 AS [precio3],
	p.producto_precioVenta4 AS [pvpacc4],
	p.producto_precioVenta4 AS [precio4],
	p.producto_precioVenta5 AS [pvpacc5],
	p.producto_precioVenta5 AS [precio5],
	p.producto_precioVenta6 AS [pvpacc6],
	p.producto_precioVenta6 AS [precio6]
FROM dbo.[ERP_ACUMULADO] a
LEFT JOIN dbo.[ERP_ALMACEN] al ON al.almacen_codigo = a.acumulado_codAlmacen
LEFT JOIN dbo.[ERP_PRODUCTO] p ON p.producto_codigo = a.acumulado_CodProducto
GO

CREATE VIEW [dbo].[ERP_VISTA_TABLAS_IVA]
AS
SELECT
	[tipoIva_id],
	[tipoIva_codigo],
	[tipoIva_nombre],
	[tipoIva_porcIva],
	[tipoIva_porcRe]
FROM ERP_COMUN.dbo.[ERP_TIPO_IVA]
GO

CREATE VIEW [dbo].[ERP_VISTA_TAREA_OBRA_TIEMPO]
AS
SELECT
	[emp_tarea_id],
	[emp_tarea_empfk],
	[emp_tarea_tarea_fk],
	[emp_tarea_tiempo],
	[emp_tarea_fecha],
	CAST(NULL AS int) AS [Codigo],
	CAST(NULL AS nvarchar(250)) AS [Nombre],
	CAST(NULL AS varchar(5)) AS [Hora],
	CAST(NULL AS varchar(2)) AS [Doc],
	[emp_tarea_partefk],
	CAST(NULL AS ntext) AS [Descripcion]
FROM dbo.[ERP_TAREA_OBRA_TIEMPO]
GO

CREATE VIEW [dbo].[ERP_VISTA_ULTIMAS_COMPRAS]
AS
SELECT 
	l.[APLinea_CodArticulo],
	l.[APLinea_Precio],
	l.[APLinea_ArticuloDescripcion],
	a.[AlbProveedor_Num],
	a.[AlbProveedor_Serie],
	a.[AlbProveedor_Fecha],
	a.[AlbProveedor_provrazonSocial],
	l.[APLinea_Cantidad],
	a.[AlbProveedor_CodProveedor],
	l.[APLinea_PorcDto]
FROM dbo.[ERP_ALB_PROV_LINEAS] l
LEFT JOIN dbo.[ERP_ALBARAN_PROVEEDOR] a ON a.AlbProveedor_Id = l.APLinea_AlbProveedor_fk
GO

CREATE VIEW [dbo].[ERP_VISTA_USUARIOS]
AS
SELECT
	[usuario_id],
	[usuario_nombre],
	[usuario_login],
	[usuario_password],
	[usuario_rol],
	[usuario_codCajero],
	[usuario_alias],
	[usuario_almacen],
	[usuario_empresa_fk],
	[usuario_caja_fk],
	[usuario_windows],
	[usuario_maquina],
	[usuario_veo],
	[usuario_vendedor],
	[usuario_filtro_fecha],
	[usuario_escaner],
	[usuario_carperta_personal],
	[usuario_id_plantilla],
	[usuario_ejerini],
	[usuario_ejerfin],
	[usuario_token_contabilidad],
	[usuario_puerto_visor],
	[usuario_carpeta_temporal]
FROM ERP_COMUN.dbo.[ERP_USUARIO]
GO

CREATE VIEW [dbo].[ERP_VISTA_VALES]
AS
SELECT
	[id_vale],
	[codigo_vale],
	[id_tipo_de_descuento],
	[id_crm_cliente],
	[id_crm_grupo_cliente],
	[concepto_vale],
	CAST(NULL AS decimal(17, 2)) AS [PENDIENTE],
	[cantidad_vales],
	[cantidad_por_usuario],
	[acumulable],
	[compra_minima],
	[desde],
	[hasta],
	[activo],
	[cajero],
	CAST(NULL AS nvarchar(50)) AS [cliente_codigo],
	CAST(NULL AS nvarchar(500)) AS [cliente_razonSocial],
	CAST(NULL AS decimal(38, 6)) AS [COBRADA],
	CAST(NULL AS decimal(38, 6)) AS [TOTAL]
FROM dbo.[CRM_VALES_DESCUENTO]
GO

CREATE VIEW [dbo].[ERP_Vista_Expedientes]
AS
SELECT
	[id],
	[cod_producto],
	[fecha],
	[hora],
	[realizado],
	[finalizado],
	[resultado],
	[descripcion],
	[facturado_ventas],
	CAST(NULL AS int) AS [sinasignar],
	CAST(NULL AS int) AS [asignados],
	[cantidad],
	CAST(NULL AS varchar(50)) AS [id_turitop],
	CAST(NULL AS int) AS [existe_producto]
FROM dbo.[ERP_EXPEDIENTES]
GO

CREATE VIEW [dbo].[ERP_Vista_Expedientes_Saldos]
AS
SELECT
	CAST(NULL AS datetime) AS [fecha],
	CAST(NULL AS varchar(250)) AS [descexp],
	[id],
	[id_exp_fk],
	[id_recurso_fk],
	[tipo_mov],
	[descripcion],
	[importe],
	[importe_bruto],
	[cantidad],
	[precio],
	[id_facPro],
	[vendedor],
	[tiporecurso],
	[pago],
	[Ip_plataforma],
	[bruto],
	[factura_V],
	[cliente],
	[id_plataforma],
	[comision_gasto_gen]
FROM dbo.[ERP_EXPEDIENTES_SALDOS]
GO

CREATE VIEW [dbo].[VISTA_GESTION_PAGOS]
AS
SELECT
	p.[proveedor_codigo],
	p.[proveedor_razonSocial],
	ISNULL(SUM(f.[Total]), 0) AS [Total],
	ISNULL(SUM(f.[Pagado]), 0) AS [Pagado]
FROM dbo.[ERP_PROVEEDOR] p
LEFT JOIN dbo.[ERP_FACTURAS_PROVEEDOR] f ON f.[Proveedor] = p.[proveedor_codigo]
GROUP BY p.[proveedor_codigo], p.[proveedor_razonSocial]
GO

CREATE VIEW [dbo].[VISTA_LOCALIDADES]
AS
SELECT 
	l.[localidad_codigo],
	l.[localidad_nombre],
	l.localidad_provincia_fk AS [provincia],
	pr.provincia_pais_fk AS [pais]
FROM ERP_COMUN.dbo.[ERP_LOCALIDAD] l
LEFT JOIN ERP_COMUN.dbo.[ERP_PROVINCIA] pr ON pr.provincia_codigo = l.localidad_provincia_fk
GO

CREATE VIEW [dbo].[Vista_Ruta_Detalle]
AS
SELECT
	[rutadetalle_id],
	[rutadetalle_ruta_fk],
	[rutadetalle_cliente_fk],
	[rutadetalle_delegacion_fk],
	[rutadetalle_orden],
	[rutadetalle_localidad_fk],
	[rutadetalle_cliente_activo],
	CAST(NULL AS int) AS [id],
	CAST(NULL AS int) AS [id_detalle_ruta_fk],
	CAST(NULL AS nvarchar(50)) AS [cod_producto],
	CAST(NULL AS nvarchar(250)) AS [desc_producto],
	CAST(NULL AS decimal(18, 6)) AS [cantidad],
	CAST(NULL AS bit) AS [activo],
	CAST(NULL AS bigint) AS [Contador]
FROM dbo.[ERP_DETALLE_RUTA]
GO

CREATE VIEW [dbo].[Vista_descripciones_Txt_Plano]
AS
SELECT 
	p.[producto_id],
	p.[producto_codigo],
	CAST(dbo.html2texto(CAST(p.producto_desc_larga AS nvarchar(max))) AS varchar(max)) AS [desc_larga],
	CAST(NULL AS varchar(max)) AS [desc_web],
	CAST(p.producto_desc_corta AS varchar(max)) AS [desc_resumen]
FROM dbo.[ERP_PRODUCTO] p
GO

CREATE VIEW [dbo].[Vista_generaPedidosV2]
AS
SELECT 
	pra.[Codigo],
	pra.[Almacen],
	pra.[StockMinimo],
	pra.[StockMaximo],
	pra.[PuntoPedido],
	pra.[PedidoDirectoEnTienda],
	pra.[FechaInicio],
	pra.[FechaFin],
	pra.[Activa],
	pra.[FechaModificacion],
	pra.[ModificadoPor],
	pra.[v15],
	pra.[v30],
	pra.[v60],
	pra.[v180],
	pra.[Compras],
	a.acumulado_precioUltimaEntrada AS [PrecioUC],
	CAST(NULL AS decimal(38, 6)) AS [PrecioPacto],
	CAST(NULL AS nvarchar(100)) AS [referenciaProveedor],
	CAST(NULL AS int) AS [unidadesCaja],
	f.familia_nombre AS [Familia],
	a.acumulado_stockReal AS [StockR],
	a.acumulado_StockVirtual AS [StockV],
	CAST(NULL AS int) AS [Pedir],
	p.[producto_descripcion],
	CAST(NULL AS varchar(1)) AS [Observaciones],
	pr.[proveedor_razonSocial],
	pr.[proveedor_codigo],
	CAST(NULL AS nvarchar(100)) AS [proveedor_codigo_ficha],
	CAST(NULL AS nvarchar(250)) AS [proveedor_razonSocialFicha],
	p.[producto_padreId],
	p.[producto_bloqueadoCompra],
	CAST(NULL AS int) AS [almacen_pra]
FROM dbo.[Producto_PRA] pra
LEFT JOIN dbo.[ERP_PRODUCTO] p ON p.producto_codigo = pra.Codigo
LEFT JOIN dbo.[ERP_PROVEEDOR] pr ON pr.proveedor_codigo = p.producto_codproveedor
LEFT JOIN dbo.[ERP_FAMILIA] f ON f.familia_codigo = p.producto_familia_fk
LEFT JOIN dbo.[ERP_ACUMULADO] a ON a.acumulado_CodProducto = pra.Codigo AND a.acumulado_codAlmacen = pra.Almacen AND a.acumulado_periodo = '99' AND a.acumulado_ejercicio = CAST(YEAR(GETDATE()) AS nvarchar(4))
GO

CREATE VIEW [dbo].[albaranes_iva_fpago]
AS
SELECT
	[albaranCliente_Id],
	[albaranCliente_Num],
	[albaranCliente_Fecha],
	[albaranCliente_Serie],
	[albaranCliente_Activo],
	[albaranCliente_BaseImp],
	[albaranCliente_IVA],
	[albaranCliente_RE],
	[albaranCliente_statusFacturado],
	[albaranCliente_serieFactura],
	[albaranCliente_numeroFactura],
	[albaranCliente_FechaFactura],
	[albaranCliente_UserFactura],
	[albaranCliente_FechaUserFactura],
	[albaranCliente_Importe],
	[albaranCliente_Ejercicio],
	[albaranCliente_Periodo],
	[albaranCliente_RowVersion],
	[albaranCliente_CodCliente],
	[albaranCliente_cligrupo_fk],
	[albaranCliente_clinombre],
	[albaranCliente_clirazonSocial],
	[albaranCliente_clitipoIdentificacion_fk],
	[albaranCliente_cliidentificacionFiscal],
	[albaranCliente_clitipoCalleEnv],
	[albaranCliente_clicalleEnv],
	[albaranCliente_clilocalidadEnv],
	[albaranCliente_cliprovEnvio],
	[albaranCliente_clipaisEnvio],
	[albaranCliente_clicalleFact],
	[albaranCliente_clilocalidadFact],
	[albaranCliente_cliprovinciaFact],
	[albaranCliente_clipaisFact],
	[albaranCliente_clicodPostalEnvio],
	[albaranCliente_clicodPostalFact],
	[albaranCliente_clitelefono],
	[albaranCliente_clitipoCalleFact],
	[albaranCliente_clioLocalidadEnv],
	[albaranCliente_clioLocalidadFact],
	[albaranCliente_cligrupoIva],
	[albaranCliente_clicondicionPago_fk],
	[albaranCliente_clibancoCodigo],
	[albaranCliente_clibancoOficina],
	[albaranCliente_clibancoDC],
	[albaranCliente_clibancoCuenta],
	[albaranCliente_falta],
	[albaranCliente_fmodifica],
	[albaranCliente_userAlta],
	[albaranCliente_userMod],
	[albaranCliente_observacion],
	[albaranCliente_notaInterna],
	[albaranCliente_facturaEjercicio],
	[albaranCliente_facturaPeriodo],
	[albaranCliente_tipo],
	[albaranCliente_cajeroAlta],
	[albaranCliente_clitelefonoFact],
	[albaranCliente_facturaPagada],
	[albaranCliente_albaranPagado],
	[albaranCliente_factCondPago_fk],
	[albaranCliente_factura_fk],
	[albaranCliente_cliaplicaRE],
	[albaranCliente_Caja],
	[albaranCliente_TipoVenta],
	[albaranCliente_Pendiente],
	[albaranCliente_Listado],
	[albaranCliente_Enviado],
	[albaranCliente_Agente_fk],
	[albaranCliente_detallecaja_fk],
	[albaranCliente_arqueado],
	[albaranCliente_traspasado],
	[albaranCliente_numPresup],
	[albaranCliente_seriePresup],
	[albaranCliente_ejercicioPresup],
	[albaranCliente_numObra],
	[albaranCliente_ejercicioObra],
	[albaranCliente_cancelado],
	[albaranCliente_totmanoobra],
	[albaranCliente_totmaterial],
	[albaranCliente_totgastos],
	[albaranCliente_albProv],
	[albaranCliente_porcRetencion],
	[albaranCliente_importeRetencion],
	[albaranCliente_oConceptoDesc],
	[albaranCliente_oConceptoImporte],
	[albaranCliente_totalCobrar],
	[albarancliente_codzona],
	[AlbCliLinea_capitulo],
	[albaranCliente_nummovimiento],
	CAST(NULL AS decimal(38, 2)) AS [BaseIva1],
	CAST(NULL AS decimal(38, 5)) AS [CuotaIva1],
	CAST(NULL AS decimal(38, 2)) AS [BaseIva2],
	CAST(NULL AS decimal(38, 5)) AS [CuotaIva2],
	CAST(NULL AS decimal(38, 2)) AS [BaseIva3],
	CAST(NULL AS decimal(38, 5)) AS [CuotaIva3],
	CAST(NULL AS varchar(60)) AS [FormaPago]
FROM dbo.[ERP_ALBARAN_CLIENTE]
GO

CREATE VIEW [dbo].[erp_vista_estados_pedidos_proveedor]
AS
SELECT
	[estprov_id],
	[estprob_desc],
	[estprov_estadofinal],
	[estprov_estadodefecto],
	[estprov_estadocancelado]
FROM ERP_COMUN.dbo.[ERP_ESTADO_PEDIDOS_PROVEEDOR]
GO

CREATE VIEW [dbo].[erp_vista_productos_escandallos]
AS
SELECT
	[escandallo_id],
	[escandallo_codigo_producto],
	[escandallo_descripcion_producto],
	[escandallo_descripcion],
	CAST(NULL AS decimal(38, 11)) AS [eurosLinea]
FROM dbo.[ERP_ESCANDALLO]
GO

CREATE VIEW [dbo].[vista_detalle_produccion_panaderia]
AS
SELECT
	[id],
	[cod_cliente],
	[nombre_cliente],
	[orden],
	[telefono],
	CAST(NULL AS nvarchar(50)) AS [cod_articulo],
	CAST(NULL AS nvarchar(150)) AS [desc_arti],
	CAST(NULL AS decimal(18, 6)) AS [cantidad],
	CAST(NULL AS int) AS [id_cli],
	CAST(NULL AS int) AS [id_art]
FROM dbo.[ERP_PROPUESTA_CARGA_DETALLE_RUTA]
GO

CREATE VIEW [dbo].[vista_familias_para_web]
AS
SELECT 
	f.[familia_codigo],
	f.familia_nombre AS [Familia]
FROM dbo.[ERP_FAMILIA] f
GO

CREATE VIEW [dbo].[vista_informe_ventas]
AS
SELECT 
	al.[albaranCliente_Fecha],
	al.[albaranCliente_CodCliente],
	c.[cliente_nombre],
	c.[cliente_Tarifa_fk],
	c.[cliente_agente1_fk],
	l.[AlbCliLinea_CodArticulo],
	l.[AlbCliLinea_Cantidad],
	l.[AlbCliLinea_Total],
	l.[AlbCliLinea_CodAlmacen],
	l.[AlbCliLinea_AlmacenNombre],
	p.[producto_descripcion],
	p.[producto_familia_fk],
	p.[producto_codseccion],
	p.[producto_orden],
	f.familia_nombre AS [Familia]
FROM dbo.[ERP_ALBARAN_CLIENTE_LINEAS] l
LEFT JOIN dbo.[ERP_ALBARAN_CLIENTE] al ON al.albaranCliente_Id = l.AlbCliLinea_albaran_fk
LEFT JOIN dbo.[ERP_PRODUCTO] p ON p.producto_codigo = l.AlbCliLinea_CodArticulo
LEFT JOIN dbo.[ERP_CLIENTE] c ON c.cliente_codigo = al.albaranCliente_CodCliente
LEFT JOIN dbo.[ERP_FAMILIA] f ON f.familia_codigo = p.producto_familia_fk
GO

CREATE VIEW [dbo].[vista_pedidoProveedorStockVentas]
AS
SELECT 
	pp.[PedProveedor_Num],
	pp.[PedProveedor_Serie],
	pp.[PedProveedor_CodProveedor],
	pp.[PedProveedor_Ejercicio],
	pp.[PedProveedor_provnombre],
	pp.[PedProveedor_estado_desc],
	pp.[PedProveedor_Fecha],
	l.[PPLinea_CodArticulo],
	l.[PPLinea_Cantidad],
	l.[PPLinea_Precio],
	a.[acumulado_totalVentas],
	a.[acumulado_stockReal],
	l.[PPLinea_CodAlmacen],
	pra.[StockMinimo],
	pra.[StockMaximo],
	pra.[PuntoPedido],
	pra.[PedirMultiplosDe],
	l.[PPLinea_ArticuloDescripcion],
	pp.[PedProveedor_Id],
	l.[PPLinea_PorcDto],
	l.[PPLinea_Total],
	l.[PPLinea_RefProveedor],
	l.[PPLinea_AlmacenNombre]
FROM dbo.[ERP_PED_PROV_LINEAS] l
LEFT JOIN dbo.[ERP_PEDIDO_PROVEEDOR] pp ON pp.PedProveedor_Id = l.PPLinea_PEDProveedor_fk
LEFT JOIN dbo.[Producto_PRA] pra ON pra.Codigo = l.PPLinea_CodArticulo AND pra.Almacen = l.PPLinea_CodAlmacen
LEFT JOIN dbo.[ERP_ACUMULADO] a ON a.acumulado_CodProducto = l.PPLinea_CodArticulo AND a.acumulado_codAlmacen = l.PPLinea_CodAlmacen AND a.acumulado_periodo = '99' AND a.acumulado_ejercicio = CAST(YEAR(GETDATE()) AS nvarchar(4))
GO

CREATE VIEW [dbo].[vista_productos]
AS
SELECT 
	p.[producto_id],
	p.[producto_codigo],
	p.[producto_fCreacion],
	p.[producto_porcIvaVenta],
	p.[producto_precioVenta1],
	p.[producto_marca_fk],
	p.[producto_descripcion],
	p.[producto_desc_corta],
	p.[producto_desc_larga],
	p.[producto_RowVersion],
	p.[producto_caduca],
	p.[producto_lote],
	p.[producto_tallaColor],
	p.[producto_userAlta],
	p.[producto_userMod],
	p.[producto_FechaMod],
	p.[producto_familia_fk],
	p.[producto_PrecioCompra],
	p.[producto_imagen],
	p.[producto_garantia],
	p.[producto_porcIvaCompra],
	p.[producto_codTipo],
	p.[producto_stockMinimo],
	p.[producto_stockMaximo],
	p.[producto_similar],
	p.[producto_valoracionStock],
	p.[producto_precioModifica],
	p.[producto_bloqueadoVenta],
	p.[producto_bloqueadoCompra],
	p.[producto_codigoBarras],
	p.[producto_precioVenta2],
	p.[producto_precioVenta3],
	p.[producto_precioVenta1SinIva],
	p.[producto_precioVenta2SinIva],
	p.[producto_precioVenta3SinIva],
	p.[producto_PrecioCompraSinIva],
	p.[producto_codIvaVenta],
	p.[producto_codIvaCompra],
	p.[producto_controlaSerie],
	p.[producto_margenVenta1],
	p.[producto_margenVenta2],
	p.[producto_margenVenta3],
	p.[producto_identificaCliente],
	p.[producto_codproveedor],
	p.[producto_lotepedido],
	p.[producto_seccion],
	p.[producto_zona],
	p.[producto_agente1_fk],
	p.[producto_agente2_fk],
	p.[producto_agente3_fk],
	p.[producto_coms1],
	p.[producto_coms2],
	p.[producto_coms3],
	p.[producto_precioVenta4],
	p.[producto_precioVenta5],
	p.[producto_precioVenta6],
	p.[producto_precioVenta4SinIva],
	p.[producto_precioVenta5SinIva],
	p.[producto_precioVenta6SinIva],
	p.[producto_margenVenta4],
	p.[producto_margenVenta5],
	p.[producto_margenVenta6],
	p.[producto_refproveedor],
	p.[producto_ultimacompra],
	p.[producto_ultimaventa],
	p.[producto_codseccion],
	p.[producto_cuotaiva1],
	p.[producto_cuotaiva2],
	p.[producto_cuotaiva3],
	p.[producto_cuotaiva4],
	p.[producto_cuotaiva5],
	p.[producto_cuotaiva6],
	p.[producto_relacionpadre],
	p.[producto_relacionunidad],
	p.[producto_puntopedido],
	p.[producto_color_codigo],
	p.[producto_dimension_ancho],
	p.[producto_dimension_largo],
	p.[producto_dimension_alto],
	p.[producto_peso],
	p.[producto_esFabricado],
	p.[producto_formatoCompra],
	p.[producto_formatoCompraEquivalenciaUnidades],
	p.[producto_orden],
	p.[producto_formato_presentacion],
	p.[producto_fijar_precio_venta],
	p.[producto_stock_disponible_para_venta],
	p.[producto_pvpr],
	p.[producto_en_liquidacion],
	p.[producto_aprovisionamiento],
	p.[producto_publicarEnWeb],
	p.[producto_descripcionTicket],
	p.[producto_visibleIndividualmente],
	p.[producto_productosAsociados],
	p.[producto_unidadDeMedida],
	p.[producto_cantidadDeUnidadDeMedida],
	p.[producto_precioOfertaSinIva],
	p.[producto_precioOfertaConIva],
	p.[producto_ofertaDesde],
	p.[producto_ofertaHasta],
	p.[producto_imagenes],
	p.[producto_padreId],
	p.[producto_declinacion],
	p.[producto_ordenHijo],
	p.[producto_desactivado],
	f.familia_nombre AS [Familia],
	m.[marca_nombre],
	p.[producto_tipo],
	p.[producto_operacion],
	p.[producto_pedir],
	CAST(NULL AS numeric(6, 6)) AS [pacto],
	CAST(NULL AS numeric(6, 6)) AS [producto_precio_medio]
FROM dbo.[ERP_PRODUCTO] p
LEFT JOIN ERP_COMUN.dbo.[ERP_MARCAS] m ON m.marca_codigo = p.producto_marca_fk
LEFT JOIN dbo.[ERP_FAMILIA] f ON f.familia_codigo = p.producto_familia_fk
GO

CREATE VIEW [dbo].[vista_productos_con_stock]
AS
SELECT 
	a.[acumulado_ejercicio],
	p.[producto_id],
	p.[producto_codigo],
	p.[producto_fCreacion],
	p.[producto_CuentaContable],
	p.[producto_porcIvaVenta],
	p.[producto_precioVenta1],
	p.[producto_marca_fk],
	p.[producto_descripcion],
	CAST(NULL AS nvarchar(max)) AS [Ubicacion],
	p.[producto_RowVersion],
	p.[producto_caduca],
	p.[producto_lote],
	p.[producto_tallaColor],
	p.[producto_userAlta],
	p.[producto_userMod],
	p.[producto_FechaMod],
	p.[producto_familia_fk],
	p.[producto_PrecioCompra],
	p.[producto_imagen],
	p.[producto_garantia],
	p.[producto_porcIvaCompra],
	p.[producto_codTipo],
	p.[producto_stockMinimo],
	CAST(NULL AS decimal(18, 6)) AS [v15],
	CAST(NULL AS decimal(18, 6)) AS [v30],
	CAST(NULL AS decimal(18, 6)) AS [v60],
	CAST(NULL AS decimal(18, 6)) AS [v180],
	CAST(NULL AS decimal(18, 6)) AS [v365],
	p.[producto_stockMaximo],
	p.[producto_similar],
	p.[producto_valoracionStock],
	p.[producto_precioModifica],
	p.[producto_bloqueadoVenta],
	p.[producto_bloqueadoCompra],
	p.[producto_codigoBarras],
	p.[producto_precioVenta2],
	p.[producto_precioVenta3],
	p.[producto_precioVenta1SinIva],
	p.[producto_precioVenta2SinIva],
	p.[producto_precioVenta3SinIva],
	p.[producto_PrecioCompraSinIva],
	p.[producto_codIvaVenta],
	p.[producto_codIvaCompra],
	p.[producto_controlaSerie],
	p.[producto_margenVenta1],
	p.[producto_margenVenta2],
	p.[producto_margenVenta3],
	p.[producto_identificaCliente],
	p.[producto_codproveedor],
	p.[producto_lotepedido],
	p.[producto_seccion],
	p.[producto_zona],
	p.[producto_agente1_fk],
	p.[producto_agente2_fk],
	p.[producto_agente3_fk],
	p.[producto_coms1],
	p.[producto_coms2],
	p.[producto_coms3],
	p.[producto_precioVenta4],
	p.[producto_precioVenta5],
	p.[producto_precioVenta6],
	p.[producto_precioVenta4SinIva],
	p.[producto_precioVenta5SinIva],
	p.[producto_precioVenta6SinIva],
	p.[producto_margenVenta4],
	p.[producto_margenVenta5],
	p.[producto_margenVenta6],
	p.[producto_refproveedor],
	p.[producto_ultimacompra],
	p.[producto_ultimaventa],
	p.[producto_codseccion],
	CAST(NULL AS nvarchar(50)) AS [seccion_desc],
	p.[producto_cuotaiva1],
	p.[producto_cuotaiva2],
	p.[producto_cuotaiva3],
	p.[producto_cuotaiva4],
	p.[producto_cuotaiva5],
	p.[producto_cuotaiva6],
	p.[producto_relacionpadre],
	p.[producto_relacionunidad],
	p.[producto_puntopedido],
	p.[producto_color_codigo],
	p.[producto_dimension_ancho],
	p.[producto_dimension_largo],
	p.[producto_dimension_alto],
	p.[producto_peso],
	p.[producto_esFabricado],
	p.[producto_formatoCompra],
	p.[producto_formatoCompraEquivalenciaUnidades],
	p.[producto_orden],
	p.[producto_formato_presentacion],
	p.[producto_fijar_precio_venta],
	CAST(NULL AS nvarchar(50)) AS [Desc_Formato_Venta],
	p.[producto_stock_disponible_para_venta],
	p.[producto_pvpr],
	p.[producto_en_liquidacion],
	p.[producto_aprovisionamiento],
	p.[producto_publicarEnWeb],
	p.[producto_mostraprecioenweb],
	p.[producto_unidadesminimasweb],
	p.[producto_descripcionTicket],
	p.[producto_visibleIndividualmente],
	p.[producto_productosAsociados],
	p.[producto_unidadDeMedida],
	p.[producto_cantidadDeUnidadDeMedida],
	p.[producto_precioOfertaSinIva],
	p.[producto_precioOfertaConIva],
	p.[producto_ofertaDesde],
	p.[producto_ofertaHasta],
	m.[marca_nombre],
	pr.[proveedor_nombre],
	f.familia_nombre AS [Familia],
	a.[acumulado_lote],
	al.[almacen_codigo] AS [acumulado_codAlmacen],
	CAST(NULL AS datetime) AS [Fecha_Ult_Inventario],
	CAST(NULL AS nchar(10)) AS [Ult_Inventario],
	a.[acumulado_stockReal],
	a.[acumulado_totalCompras],
	a.[acumulado_precioUltimaEntrada],
	a.[acumulado_importeCompras],
	CAST(NULL AS decimal(18, 6)) AS [Disponibilidad],
	a.[acumulado_pmcp],
	a.[acumulado_pmcstkdisp],
	a.[acumulado_totalVentas],
	a.[acumulado_totalSalida],
	a.[acumulado_importeVentas],
	a.[acumulado_pmvp],
	p.[producto_padreId],
	p.[producto_declinacion],
	p.[producto_ordenHijo],
	p.[producto_desactivado],
	CAST(NULL AS decimal(18, 6)) AS [PrecioVenta],
	CAST(NULL AS varchar(7)) AS [Oferta],
	p.[producto_referenciaweb],
	p.[producto_estado],
	p.[producto_visibilidad],
	p.[producto_alquiler],
	CAST(NULL AS varchar(15)) AS [Estado_web],
	CAST(NULL AS varchar(16)) AS [Visibilidad_Web],
	CAST(NULL AS nvarchar(max)) AS [etiquetas],
	CAST(NULL AS nvarchar(50)) AS [Reglaprecios],
	CAST(NULL AS decimal(38, 6)) AS [Precioneto],
	CAST(NULL AS nvarchar(50)) AS [Pactoproveedor],
	CAST(NULL AS nvarchar(100)) AS [Pactoreferencia],
	CAST(NULL AS decimal(18, 4)) AS [Pactocantidad],
	CAST(NULL AS decimal(18, 6)) AS [Pactopreciocompra],
	CAST(NULL AS decimal(18, 6)) AS [Pactodto1],
	CAST(NULL AS decimal(18, 6)) AS [Pactodto2],
	CAST(NULL AS decimal(18, 6)) AS [Pactodto3],
	CAST(NULL AS decimal(18, 6)) AS [Pactodtoeuros],
	CAST(NULL AS nvarchar(250)) AS [Pactoproveedornombre],
	CAST(NULL AS int) AS [id_pacto],
	CAST(NULL AS datetime) AS [fecha_pacto_ini],
	CAST(NULL AS datetime) AS [fecha_pacto_fin],
	CAST(NULL AS text) AS [Pactoobservaciones],
	CAST(NULL AS bit) AS [pacto_defecto],
	p.[producto_regla_actprecio],
	CAST(NULL AS nvarchar(5)) AS [Codclas],
	CAST(NULL AS nvarchar(250)) AS [Nombreclas],
	CAST(NULL AS nvarchar(250)) AS [Modelo],
	CAST(NULL AS nvarchar(250)) AS [DescCorta],
	p.[producto_desc_corta],
	p.[producto_tipo],
	a.[acumulado_StockVirtual],
	CAST(NULL AS decimal(18, 6)) AS [Dimension],
	CAST(NULL AS nvarchar(50)) AS [Medidacodigo],
	CAST(NULL AS nvarchar(250)) AS [Medidadescrip],
	CAST(NULL AS decimal(38, 6)) AS [Stockpordimension],
	CAST(NULL AS nvarchar(50)) AS [Codretal],
	CAST(NULL AS nvarchar(250)) AS [Desretal],
	CAST(NULL AS decimal(18, 6)) AS [Grados],
	CAST(NULL AS nvarchar(50)) AS [Cuentacontablecompras],
	p.[producto_no_tpv],
	p.[producto_imagen_tpv],
	p.[producto_favoritos_tpv],
	p.[producto_undsporcaja],
	p.[producto_fecha_disponibilidad],
	CAST(NULL AS decimal(38, 6)) AS [Uds],
	CAST(NULL AS int) AS [Numpiezas],
	CAST(NULL AS bit) AS [OrdenTrabajo],
	CAST(NULL AS decimal(38, 6)) AS [Reservado],
	CAST(NULL AS decimal(38, 6)) AS [Disponible],
	CAST(NULL AS varchar(18)) AS [Tipoenergetico]
FROM dbo.[ERP_PRODUCTO] p
CROSS JOIN (SELECT [almacen_codigo] FROM dbo.[ERP_ALMACEN] UNION SELECT N'-1') al
LEFT JOIN dbo.[ERP_ACUMULADO] a ON a.acumulado_CodProducto = p.producto_codigo AND a.acumulado_codAlmacen = al.almacen_codigo
	AND a.acumulado_ejercicio = CAST(YEAR(GETDATE()) AS nvarchar(50)) AND a.acumulado_periodo = '99'
LEFT JOIN ERP_COMUN.dbo.[ERP_MARCAS] m ON m.marca_codigo = p.producto_marca_fk
LEFT JOIN dbo.[ERP_FAMILIA] f ON f.familia_codigo = p.producto_familia_fk
LEFT JOIN dbo.[ERP_PROVEEDOR] pr ON pr.proveedor_codigo = p.producto_codproveedor
GO

-- Views the code reads only through SQL text (no metadata class): collection state of the invoices from their
-- receipts, cash movements with the account of their collection key, price-list names, yearly stock per product,
-- the quick product view with its accessories' stock, and the family tree.
CREATE VIEW [dbo].[ERP_VISTA_TOTALRECVEN]
AS
SELECT [recibo_facturaNumero] AS [Numero], [recibo_facturaSerie] AS [Serie], [recibo_facturaEjercicio] AS [Ejercicio], SUM([recibo_cantidad]) AS [Importe]
FROM [dbo].[ERP_RECIBO]
GROUP BY [recibo_facturaNumero], [recibo_facturaSerie], [recibo_facturaEjercicio]
GO

CREATE VIEW [dbo].[ERP_VISTA_COBRADOSVENREC]
AS
SELECT [recibo_facturaNumero] AS [Numero], [recibo_facturaSerie] AS [Serie], [recibo_facturaEjercicio] AS [Ejercicio], SUM([recibo_cantidad]) AS [Importe]
FROM [dbo].[ERP_RECIBO]
WHERE [recibo_pagado] = 1
GROUP BY [recibo_facturaNumero], [recibo_facturaSerie], [recibo_facturaEjercicio]
GO

CREATE VIEW [dbo].[ERP_VISTA_ESTADO_COBRO]
AS
SELECT [recibo_facturaNumero] AS [Numero], [recibo_facturaSerie] AS [Serie], [recibo_facturaEjercicio] AS [Ejercicio], MAX([recibo_estado_nombre]) AS [estado], SUM([recibo_cantidad]) AS [Importe]
FROM [dbo].[ERP_RECIBO]
WHERE [recibo_estado_nombre] IS NOT NULL AND [recibo_estado_nombre] <> ''
GROUP BY [recibo_facturaNumero], [recibo_facturaSerie], [recibo_facturaEjercicio]
GO

CREATE VIEW [dbo].[ERP_VISTA_MOVIMIENTOS_CAJA]
AS
SELECT m.*, k.[Cuenta] AS [CuentaContable]
FROM [dbo].[ERP_MOVIMIENTO_CAJA] m
LEFT JOIN [dbo].[ERP_CLAVES_CUENTA_COBRO] k ON k.[clave] = m.[movCaja_ClaveCobro]
GO

CREATE VIEW [dbo].[ERP_VISTA_NOMBRES_TARIFAS_EMP]
AS
SELECT [indice], [nombre]
FROM [dbo].[ERP_TARIFAS_EMP_NOMBRE]
GO

CREATE VIEW [dbo].[ERP_VISTA_ESTADISTICAS_ANUALES]
AS
SELECT p.*, a.[acumulado_ejercicio], a.[acumulado_codAlmacen], a.[acumulado_stockReal], a.[acumulado_StockVirtual], a.[acumulado_totalEntrada], a.[acumulado_importeEntrada],
	a.[acumulado_totalSalida], a.[acumulado_importeSalida], a.[acumulado_totalCompras], a.[acumulado_importeCompras], a.[acumulado_totalVentas], a.[acumulado_importeVentas]
FROM [dbo].[ERP_PRODUCTO] p
JOIN [dbo].[ERP_ACUMULADO] a ON a.[acumulado_CodProducto] = p.[producto_codigo] AND a.[acumulado_periodo] = '99'
GO

CREATE VIEW [dbo].[ERP_VISTA_PRODUCTO_RAPIDA_SUMA_ACCESORIO]
AS
SELECT 
	p.[producto_descripcion],
	s.[seccion_desc],
	p.[producto_referenciaweb],
	p.[producto_refproveedor],
	f.[familia_nombre],
	pr.[proveedor_razonSocial],
	pr.[proveedor_codigo],
	p.[producto_undsporcaja],
	p.[producto_PrecioCompraSinIva],
	p.[producto_precioVenta1SinIva],
	p.[producto_precioVenta2SinIva],
	p.[producto_precioVenta3SinIva],
	p.[producto_precioVenta4SinIva],
	p.[producto_precioVenta5SinIva],
	p.[producto_precioVenta6SinIva],
	p.[producto_ultimacompra],
	p.[producto_ultimaventa],
	p.[producto_PrecioCompraFijo],
	pr.[proveedor_calle],
	pr.[proveedor_codPostal],
	pr.[proveedor_email],
	pr.[proveedor_telefono1],
	pr.[proveedor_telefono2],
	pr.[proveedor_movil],
	pr.[proveedor_personacontacto],
	pr.[proveedor_cod_cliente],
	pr.[proveedor_oLocalidad],
	pr.[proveedor_pais],
	pr.[proveedor_provincia],
	pr.[proveedor_localidad],
	pr.[proveedor_identificacionFiscal],
	pr.[proveedor_nombre],
	CAST(NULL AS int) AS [Expr1],
	CAST(NULL AS decimal(18, 6)) AS [V15],
	CAST(NULL AS decimal(18, 6)) AS [V30],
	CAST(NULL AS decimal(18, 6)) AS [V60],
	CAST(NULL AS decimal(18, 6)) AS [V180],
	CAST(NULL AS decimal(18, 6)) AS [V365],
	CAST(NULL AS decimal(18, 6)) AS [Stockreal],
	CAST(NULL AS decimal(18, 6)) AS [Stockvirtual],
	CAST(NULL AS decimal(19, 6)) AS [Realvirtual],
	p.[producto_modelo],
	CAST(NULL AS nvarchar(max)) AS [ubicacion],
	m.[marca_nombre],
	m.[marca_codigo],
	p.[producto_id],
	p.[producto_codigo],
	p.[producto_precioVenta1],
	p.[producto_precioVenta2],
	p.[producto_precioVenta3],
	p.[producto_precioVenta4],
	p.[producto_precioVenta5],
	p.[producto_precioVenta6],
	CAST(NULL AS decimal(18, 6)) AS [tarifa],
	p.[producto_PrecioCompra],
	p.[producto_precioOfertaSinIva],
	p.[producto_precioOfertaConIva],
	p.[producto_ofertaDesde],
	p.[producto_ofertaHasta],
	CAST(NULL AS decimal(18, 6)) AS [acumulado_pmcp],
	CAST(NULL AS decimal(18, 6)) AS [acumulado_pmcstkdisp],
	p.[producto_alquiler],
	p.[producto_codigoBarras],
	p.[producto_tipo],
	CAST(NULL AS int) AS [Bventa],
	CAST(NULL AS int) AS [Bcompra],
	p.[producto_unidad_medida],
	p.[producto_retal],
	CAST(NULL AS decimal(18, 6)) AS [Dimension],
	CAST(NULL AS nvarchar(50)) AS [Medidacodigo],
	CAST(NULL AS nvarchar(250)) AS [Medidadescrip],
	CAST(NULL AS decimal(37, 12)) AS [Stockpordimension],
	CAST(NULL AS decimal(38, 6)) AS [reservado],
	p.[producto_desactivado]
FROM dbo.[ERP_PRODUCTO] p
LEFT JOIN dbo.[ERP_FAMILIA] f ON f.familia_codigo = p.producto_familia_fk
LEFT JOIN dbo.[ERP_PROVEEDOR] pr ON pr.proveedor_codigo = p.producto_codproveedor
LEFT JOIN ERP_COMUN.dbo.[ERP_MARCAS] m ON m.marca_codigo = p.producto_marca_fk
LEFT JOIN dbo.[ERP_CONTASEC] s ON s.seccion_codigo = p.producto_codseccion
GO

CREATE VIEW [dbo].[VISTA_FAMILIAS_NIVEL012345]
AS
SELECT f.[familia_codigo], f.[familia_nombre] AS [Familia_nombre], f1.[familia_nombre] AS [nombre_nivel1], f2.[familia_nombre] AS [nombre_nivel2],
	f3.[familia_nombre] AS [nombre_nivel3], f4.[familia_nombre] AS [nombre_nivel4], f5.[familia_nombre] AS [nombre_nivel5]
FROM [dbo].[ERP_FAMILIA] f
LEFT JOIN [dbo].[ERP_FAMILIA] f1 ON f1.[familia_id] = f.[familia_principal_fk]
LEFT JOIN [dbo].[ERP_FAMILIA] f2 ON f2.[familia_id] = f1.[familia_principal_fk]
LEFT JOIN [dbo].[ERP_FAMILIA] f3 ON f3.[familia_id] = f2.[familia_principal_fk]
LEFT JOIN [dbo].[ERP_FAMILIA] f4 ON f4.[familia_id] = f3.[familia_principal_fk]
LEFT JOIN [dbo].[ERP_FAMILIA] f5 ON f5.[familia_id] = f4.[familia_principal_fk]
GO

-- Service vouchers (bonos): hours bought with each service contract (ERP_SERVICIOS x ERP_MAESTRO_SERVICIOS.bono)
-- and hours used by the work orders (ERP_BONO_SERVICIOS), per contract and per customer.
CREATE VIEW [dbo].[ERP_VISTA_BONO_SERVICIOS]
AS
SELECT s.[cliente_fk], CAST((SELECT COUNT(*) FROM [dbo].[ERP_BONO_SERVICIOS] b WHERE b.[contrato_fk] = s.[id]) AS numeric(18, 0)) AS [aplicado],
	m.[codigo] AS [Referencia], m.[descripcion] AS [nombre], s.[id],
	ISNULL(m.[bono], 0) * ISNULL(s.[cantidad], 1) AS [bono],
	ISNULL((SELECT SUM(b.[bono_duracion]) FROM [dbo].[ERP_BONO_SERVICIOS] b WHERE b.[contrato_fk] = s.[id]), 0) AS [bono_consumido],
	ISNULL(m.[bono], 0) * ISNULL(s.[cantidad], 1) - ISNULL((SELECT SUM(b.[bono_duracion]) FROM [dbo].[ERP_BONO_SERVICIOS] b WHERE b.[contrato_fk] = s.[id]), 0) AS [bonodisponible]
FROM [dbo].[ERP_SERVICIOS] s
JOIN [dbo].[ERP_MAESTRO_SERVICIOS] m ON m.[id] = s.[servicio_fk]
WHERE m.[bono] > 0
GO

CREATE VIEW [dbo].[ERP_VISTA_BONO_TOTAL]
AS
SELECT s.[cliente_fk] AS [cliente_id], SUM(ISNULL(m.[bono], 0) * ISNULL(s.[cantidad], 1)) AS [total_bono]
FROM [dbo].[ERP_SERVICIOS] s
JOIN [dbo].[ERP_MAESTRO_SERVICIOS] m ON m.[id] = s.[servicio_fk]
WHERE m.[bono] > 0
GROUP BY s.[cliente_fk]
GO

CREATE VIEW [dbo].[ERP_VISTA_BONO_CONSUMIDO]
AS
SELECT s.[cliente_fk], SUM(ISNULL(b.[bono_duracion], 0)) AS [bono_consumido]
FROM [dbo].[ERP_BONO_SERVICIOS] b
JOIN [dbo].[ERP_SERVICIOS] s ON s.[id] = b.[contrato_fk]
GROUP BY s.[cliente_fk]
GO

CREATE VIEW [dbo].[ERP_VISTA_BONO_CLIENTE]
AS
SELECT s.[cliente_fk] AS [cliente_id],
	SUM(ISNULL(m.[bono], 0) * ISNULL(s.[cantidad], 1)) - ISNULL((SELECT SUM(b.[bono_duracion]) FROM [dbo].[ERP_BONO_SERVICIOS] b
		JOIN [dbo].[ERP_SERVICIOS] s2 ON s2.[id] = b.[contrato_fk] WHERE s2.[cliente_fk] = s.[cliente_fk]), 0) AS [BONO_CLIENTE]
FROM [dbo].[ERP_SERVICIOS] s
JOIN [dbo].[ERP_MAESTRO_SERVICIOS] m ON m.[id] = s.[servicio_fk]
WHERE m.[bono] > 0
GROUP BY s.[cliente_fk]
GO

-- Supplier balances from the supplier delivery notes.
CREATE VIEW [dbo].[ERP_VISTA_SALDOPROVEEDORES]
AS
SELECT p.[proveedor_codigo], p.[proveedor_razonSocial],
	ISNULL(SUM(a.[AlbProveedor_Importe]), 0) AS [TotalCompras],
	ISNULL(SUM(CASE WHEN a.[AlbProveedor_pagado] = 1 THEN 0 ELSE a.[AlbProveedor_Importe] END), 0) AS [SaldoPendiente],
	ISNULL(SUM(CASE WHEN a.[AlbProveedor_pagado] = 1 THEN a.[AlbProveedor_Importe] ELSE 0 END), 0) AS [TotalPagos],
	CAST(0 AS decimal(18, 2)) AS [VencimientosPendientes]
FROM [dbo].[ERP_PROVEEDOR] p
LEFT JOIN [dbo].[ERP_ALBARAN_PROVEEDOR] a ON a.[AlbProveedor_CodProveedor] = p.[proveedor_codigo]
GROUP BY p.[proveedor_codigo], p.[proveedor_razonSocial]
GO

-- E-mail addresses of the customers by tax id.
CREATE VIEW [dbo].[ERP_VISTA_CLIENTE_CORREOS]
AS
SELECT c.[cliente_identificacionFiscal] AS [CIF], e.[Email] AS [Correo], CASE WHEN e.[Defecto] = 1 THEN 1 ELSE 0 END AS [Defecto], e.[Id] AS [Orden], e.[Tipo]
FROM [dbo].[ERP_CLIENTE_EMAILS] e
JOIN [dbo].[ERP_CLIENTE] c ON c.[cliente_codigo] = e.[Cod_Cliente]
GO

-- Lines of the delivery documents with the article of the order line they serve.
CREATE VIEW [dbo].[ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS]
AS
SELECT l.[linea_salida_id], l.[linea_salida_pedlinea_fk], l.[linea_salida_doc_fk], l.[linea_salida_cantidad] AS [cantidad], l.[linea_salida_mov_fk],
	pl.[PedCliLinea_CodArticulo] AS [codigo], pl.[PedCliLinea_CodAlmacen] AS [alm], pl.[PedCliLinea_prodDescripcion] AS [descripcion],
	CAST(pl.[PedCliLinea_CodArticulo] + ' ' + ISNULL(pl.[PedCliLinea_prodDescripcion], '') AS varchar(250)) AS [Texto]
FROM [dbo].[ERP_DOCUMENTO_ENTREGA_LINEAS] l
LEFT JOIN [dbo].[ERP_PEDIDO_CLIENTE_LINEAS] pl ON pl.[PedCliLinea_Id] = l.[linea_salida_pedlinea_fk]
GO

-- Supplier orders and the delivery notes made from them.
CREATE VIEW [dbo].[ERP_VISTA_PEDIDO_ALBARAN_PROV]
AS
SELECT pa.[pedproveedor_fk] AS [id_ped], a.[AlbProveedor_Serie] + '/' + CAST(a.[AlbProveedor_Num] AS nvarchar(20)) AS [documento], pa.[albproveedor_fk] AS [id_alb]
FROM [dbo].[ERP_PEDIDO_ALBARAN_PROVEEDOR] pa
LEFT JOIN [dbo].[ERP_ALBARAN_PROVEEDOR] a ON a.[AlbProveedor_Id] = pa.[albproveedor_fk]
GO

-- Activity codes (CNAE), kept in the common database.
CREATE VIEW [dbo].[ERP_VISTA_CNAE]
AS
SELECT [cnae_codigo], [cnae_descripcion], [cnae_id]
FROM ERP_COMUN.dbo.[ERP_CNAE]
GO

-- Collections and payments to manage: the issued and received invoices with what is still pending.
CREATE VIEW [dbo].[ERP_VISTA_GESTIONCOBROS]
AS
SELECT f.[Fecha_Factura] AS [Fecha], f.[Serie_Factura] AS [Serie], f.[Numero_Factura] AS [Num], f.[Ejercicio_Factura] AS [Ejercicio], f.[Cod_Cliente] AS [CodCliente],
	f.[Total_Cobrar] AS [TotalDoc], f.[Cobrado], 1 AS [Facturado], f.[Cli_Razon_Social] AS [Descripcion], CAST('FACTURA' AS varchar(20)) AS [Tipo], f.[Id_Factura] AS [IdOriginal],
	f.[Cobrado] AS [FacCobrado], ISNULL(f.[Total_Cobrar], 0) - ISNULL(f.[Cobrado], 0) AS [Pte_Cobro], 0 AS [Tipo_Cobro], 1 AS [orden], CAST(0 AS bit) AS [ReciboDevuelto],
	CAST(NULL AS nvarchar(50)) AS [EstadoReciboNombre], CAST(NULL AS nvarchar(50)) AS [ClaveCobro], f.[Forma_Pago_fk] AS [FormaPago]
FROM [dbo].[ERP_FACTURAS_EMITIDAS] f
GO

CREATE VIEW [dbo].[ERP_VISTA_GESTIONPAGOS]
AS
SELECT f.[Fecha], CAST('' AS nvarchar(50)) AS [Serie], f.[Registro] AS [Num], f.[Ejercicio], f.[Proveedor] AS [CodProv], f.[Total] AS [TotalDoc], f.[Pagado], 1 AS [Facturado],
	f.[Nombre] AS [Descripcion], CAST('FACTURA' AS varchar(20)) AS [Tipo], f.[IdFactura] AS [IdOriginal], f.[Pagado] AS [FacPagado], ISNULL(f.[Total], 0) - ISNULL(f.[Pagado], 0) AS [Pte_Pago],
	0 AS [Tipo_Cobro], 1 AS [orden], CAST(NULL AS nvarchar(50)) AS [ClaveCobro], f.[Concepto]
FROM [dbo].[ERP_FACTURAS_PROVEEDOR] f
GO

-- The charges of a work (expenses, labour, machinery, materials and subcontracts) in one list.
CREATE VIEW [dbo].[ERP_VISTA_CARGOS_OBRA]
AS
SELECT g.[Id], g.[Fecha], CAST(g.[Codigo] AS nvarchar(50)) AS [Codigo], g.[Nombre] AS [Descripcion], g.[Cantidad], g.[Precio], g.[Costo] AS [Preciocosto], g.[Costo] AS [Preciocostomedio], g.[Comentario],
	CAST(0 AS numeric(18, 2)) AS [Descuento], g.[Facturar], g.[Facturado], g.[cod_departamento] AS [Coddepart], CAST(NULL AS nvarchar(150)) AS [Nomdepart], g.[parte_id],
	CAST(NULL AS nvarchar(150)) AS [Nomapartado], g.[Obra], CAST('GASTOS' AS varchar(20)) AS [Tipo], 1 AS [Tipocod], g.[Facturar] AS [FacturarAnt], g.[Precio] AS [PrecioAnt]
FROM [dbo].[ERP_OBR_CARGOS_GASTOS] g
UNION ALL
SELECT m.[Id], m.[Fecha], CAST(m.[Cod_Emp] AS nvarchar(50)), m.[Nombre], m.[Cantidad], m.[Precio], m.[Costo], m.[Costo], m.[Comentario], 0, m.[Facturar], m.[Facturado], m.[cod_departamento], NULL, m.[parte_id],
	NULL, m.[Obra], 'MANO DE OBRA', 2, m.[Facturar], m.[Precio]
FROM [dbo].[ERP_OBR_CARGOS_MANO_OBRA] m
UNION ALL
SELECT q.[Id], q.[Fecha], CAST(q.[Codigo] AS nvarchar(50)), q.[Nombre], q.[Cantidad], q.[Precio], q.[Costo], q.[Costo], q.[Comentario], 0, q.[Facturar], q.[Facturado], q.[cod_departamento], NULL, q.[parte_id],
	NULL, q.[Obra], 'MAQUINARIA', 3, q.[Facturar], q.[Precio]
FROM [dbo].[ERP_OBR_CARGOS_MAQUINARIA] q
UNION ALL
SELECT t.[Id], t.[Fecha], CAST(t.[Codigo_Art] AS nvarchar(50)), t.[Descripcion], t.[Cantidad], t.[Precio], t.[Precio_Costo], t.[precio_costo_medio], t.[Comentario], 0, t.[Facturar], t.[Facturado], t.[cod_departamento], NULL, t.[parte_id],
	NULL, t.[Obra], 'MATERIALES', 4, t.[Facturar], t.[Precio]
FROM [dbo].[ERP_OBR_CARGOS_MATERIALES] t
UNION ALL
SELECT s.[Id], s.[Fecha], CAST(s.[Cod_Dis] AS nvarchar(50)), s.[Nombre], s.[Cantidad], s.[Precio], s.[Costo], s.[Costo], s.[Comentario], 0, s.[Facturar], s.[Facturado], s.[cod_departamento], NULL, s.[parte_id],
	NULL, s.[Obra], 'TERCEROS', 5, s.[Facturar], s.[Precio]
FROM [dbo].[ERP_OBR_CARGOS_TERCERO] s
GO

-- Units and amounts sold per month, this year and last, from ESTADISTICAS_VENTAS (filled by acumulaEstadisticas).
CREATE VIEW [dbo].[VISTA_VENTAS_POR_MES_COMPARATIVA]
AS
SELECT e.[Almacen], e.[Producto_Codigo],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '01' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Ene_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '02' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Feb_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '03' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Mar_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '04' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Abr_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '05' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [May_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '06' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Jun_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '07' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Jul_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '08' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Ago_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '09' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Sep_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '10' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Oct_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '11' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Nov_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '12' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Dic_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '01' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Ene_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '02' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Feb_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '03' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Mar_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '04' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Abr_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '05' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [May_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '06' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Jun_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '07' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Jul_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '08' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Ago_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '09' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Sep_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '10' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Oct_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '11' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Nov_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '12' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Dic_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '01' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Ene_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '02' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Feb_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '03' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Mar_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '04' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Abr_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '05' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [May_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '06' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Jeur_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '07' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Jul_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '08' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Ago_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '09' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Sep_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '10' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Oct_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '11' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Nov_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '12' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Dic_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '01' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Ene_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '02' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Feb_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '03' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Mar_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '04' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Abr_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '05' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [May_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '06' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Jeur_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '07' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Jul_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '08' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Ago_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '09' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Sep_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '10' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Oct_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '11' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Nov_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '12' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Dic_eur_Aa]
FROM [dbo].[ESTADISTICAS_VENTAS] e
GROUP BY e.[Almacen], e.[Producto_Codigo]
GO

CREATE VIEW [dbo].[VISTA_VENTAS_COMPARATIVA_CON_STOCK]
AS
SELECT p.[producto_codigo], p.[producto_descripcion], p.[producto_bloqueadoCompra], p.[producto_bloqueadoVenta], p.[producto_en_liquidacion], pr.[proveedor_nombre],
	p.[producto_refproveedor], e.[Almacen], a.[acumulado_stockReal],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '01' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Ene_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '02' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Feb_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '03' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Mar_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '04' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Abr_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '05' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [May_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '06' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Jun_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '07' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Jul_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '08' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Ago_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '09' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Sep_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '10' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Oct_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '11' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Nov_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '12' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Dic_un],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '01' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Ene_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '02' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Feb_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '03' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Mar_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '04' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Abr_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '05' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [May_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '06' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Jun_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '07' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Jul_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '08' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Ago_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '09' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Sep_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '10' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Oct_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '11' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Nov_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '12' THEN ISNULL(e.[Uds], 0) ELSE 0 END) AS [Dic_un_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '01' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Ene_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '02' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Feb_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '03' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Mar_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '04' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Abr_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '05' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [May_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '06' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Jun_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '07' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Jul_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '08' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Ago_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '09' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Sep_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '10' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Oct_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '11' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Nov_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) AND e.[Mes] = '12' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Dic_eur],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '01' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Ene_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '02' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Feb_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '03' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Mar_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '04' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Abr_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '05' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [May_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '06' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Jun_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '07' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Jul_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '08' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Ago_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '09' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Sep_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '10' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Oct_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '11' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Nov_eur_Aa],
	SUM(CASE WHEN e.[Ejercicio] = YEAR(GETDATE()) - 1 AND e.[Mes] = '12' THEN ISNULL(e.[Euros], 0) ELSE 0 END) AS [Dic_eur_Aa]
FROM [dbo].[ESTADISTICAS_VENTAS] e
JOIN [dbo].[ERP_PRODUCTO] p ON p.[producto_codigo] = e.[Producto_Codigo]
LEFT JOIN [dbo].[ERP_PROVEEDOR] pr ON pr.[proveedor_codigo] = p.[producto_codproveedor]
LEFT JOIN [dbo].[ERP_ACUMULADO] a ON a.[acumulado_CodProducto] = p.[producto_codigo] AND a.[acumulado_codAlmacen] = e.[Almacen] AND a.[acumulado_periodo] = '99'
	AND a.[acumulado_ejercicio] = CAST(YEAR(GETDATE()) AS nvarchar(4))
GROUP BY p.[producto_codigo], p.[producto_descripcion], p.[producto_bloqueadoCompra], p.[producto_bloqueadoVenta], p.[producto_en_liquidacion], pr.[proveedor_nombre],
	p.[producto_refproveedor], e.[Almacen], a.[acumulado_stockReal]
GO

-- Purchase and quote baskets not yet turned into orders, per product.
CREATE VIEW [dbo].[ERP_VISTA_CESTA_NO_GENERADA]
AS
SELECT [cesta_compra_prod_fk] AS [producto_id], SUM([cesta_compra_cantidad]) AS [cantidadcesta], [cesta_compra_usuario] AS [usuario], [cesta_compra_alm] AS [almacen]
FROM [dbo].[ERP_CESTA_COMPRA]
WHERE [cesta_compra_generado] = 0 OR [cesta_compra_generado] IS NULL
GROUP BY [cesta_compra_prod_fk], [cesta_compra_usuario], [cesta_compra_alm]
GO

CREATE VIEW [dbo].[ERP_VISTA_CESTA_NO_GENERADA_PRESUPUESTO]
AS
SELECT [cesta_prod_fk] AS [producto_id], [cesta_descripcion], SUM([cesta_cantidad]) AS [cantidadcesta], [cesta_alm] AS [almacen]
FROM [dbo].[ERP_CESTA_PRESUPUESTO]
WHERE [cesta_generado] = 0 OR [cesta_generado] IS NULL
GROUP BY [cesta_prod_fk], [cesta_descripcion], [cesta_alm]
GO

-- Amount of the customers' delivery notes not yet invoiced.
CREATE VIEW [dbo].[ERP_VISTA_AUX_SALDOCLIENTES_PDTEFACTURAR]
AS
SELECT SUM([albaranCliente_Importe]) AS [Importe], [albaranCliente_CodCliente]
FROM [dbo].[ERP_ALBARAN_CLIENTE]
WHERE [albaranCliente_statusFacturado] = 0 OR [albaranCliente_statusFacturado] IS NULL
GROUP BY [albaranCliente_CodCliente]
GO

-- Sales lines by agent and section.
CREATE VIEW [dbo].[ERP_VISTA_VENTAS_X_SECCION_ALDANEX]
AS
SELECT a.[albaranCliente_Agente_fk] AS [Agente], l.[AlbCliLinea_CodArticulo] AS [articulo], a.[albaranCliente_Fecha] AS [fecha], l.[AlbCliLinea_Cantidad] AS [catidad], l.[AlbCliLinea_codseccion] AS [seccion]
FROM [dbo].[ERP_ALBARAN_CLIENTE_LINEAS] l
JOIN [dbo].[ERP_ALBARAN_CLIENTE] a ON a.[albaranCliente_Id] = l.[AlbCliLinea_albaran_fk]
GO

-- Purchases, sales and stock of a product per period and warehouse, from its stock totals.
CREATE VIEW [dbo].[VISTA_GRAFICO_PRODUCTO]
AS
SELECT [acumulado_CodProducto] AS [producto], [acumulado_periodo] AS [periodo], [acumulado_codAlmacen] AS [almacen], [acumulado_totalEntrada] AS [compras],
	[acumulado_totalSalida] AS [ventas], [acumulado_stockReal] AS [stock], ISNULL([acumulado_totalEntrada], 0) - ISNULL([acumulado_totalSalida], 0) AS [saldoStock]
FROM [dbo].[ERP_ACUMULADO]
GO

-- Employees taking part in a task, and employees assigned to the works.
CREATE VIEW [dbo].[ERP_VISTA_INTERVENTORES]
AS
SELECT i.[id], i.[tarea_fk], i.[empleado_fk], i.[finalizado], e.[Codigo], e.[Nombre], e.[Id] AS [idemp], CAST(t.[tarea_titulo] AS varchar(250)) AS [Doc],
	CAST(CASE WHEN i.[finalizado] = 1 THEN 'SI' ELSE 'NO' END AS varchar(2)) AS [Finalizada]
FROM [dbo].[ERP_INTERVENTORES_TAREA] i
LEFT JOIN [dbo].[ERP_OBR_MAESTRO_EMPLEADOS] e ON e.[Id] = i.[empleado_fk]
LEFT JOIN [dbo].[ERP_TAREA] t ON t.[tarea_id] = i.[tarea_fk]
GO

CREATE VIEW [dbo].[ERP_VISTA_OBRAS_EMPLEADOS]
AS
SELECT o.[obra_id], CAST(o.[obra_Codigo] AS nvarchar(50)) AS [Codigo], o.[obra_nombre] AS [Obra], o.[obra_clinombre] AS [Cliente], eo.[id_obra_emp] AS [emp_id],
	CAST(NULL AS nvarchar(150)) AS [apartado], eo.[apartado_fk] AS [id_apartado], e.[Codigo] AS [emp_cod], e.[Nombre] AS [emp_nombre], e.[Categoria] AS [categoria]
FROM [dbo].[ERP_EMPLEADOS_OBRAS] eo
JOIN [dbo].[ERP_OBRAS] o ON o.[obra_id] = eo.[obra_fk]
LEFT JOIN [dbo].[ERP_OBR_MAESTRO_EMPLEADOS] e ON e.[Id] = eo.[emp_fk]
GO

-- ---------------------------------------------------------------------------------------------
-- Procedures the jobs call.
-- ---------------------------------------------------------------------------------------------
-- CRUD of the dOOdads entities in TiendaAlmacen (_ERP_ACUMULADO, _ERP_MOVIMIENTO): key and row version come back as OUTPUT.
CREATE PROCEDURE [dbo].[proc_ERP_ACUMULADOLoadAll]
AS
BEGIN
	SET NOCOUNT ON
	SELECT * FROM [dbo].[ERP_ACUMULADO]
END
GO

CREATE PROCEDURE [dbo].[proc_ERP_ACUMULADOLoadByPrimaryKey]
	@Acumulado_id int,
	@Acumulado_CodProducto nvarchar(50),
	@Acumulado_ejercicio nvarchar(50),
	@Acumulado_periodo nvarchar(50),
	@Acumulado_codAlmacen nvarchar(50)
AS
BEGIN
	SET NOCOUNT ON
	SELECT * FROM [dbo].[ERP_ACUMULADO]
	WHERE [acumulado_id] = @Acumulado_id AND [acumulado_CodProducto] = @Acumulado_CodProducto AND [acumulado_ejercicio] = @Acumulado_ejercicio AND [acumulado_periodo] = @Acumulado_periodo AND [acumulado_codAlmacen] = @Acumulado_codAlmacen
END
GO

CREATE PROCEDURE [dbo].[proc_ERP_ACUMULADOInsert]
	@Acumulado_id int = NULL OUTPUT,
	@Acumulado_CodProducto nvarchar(50) = NULL,
	@Acumulado_ejercicio nvarchar(50) = NULL,
	@Acumulado_periodo nvarchar(50) = NULL,
	@Acumulado_codAlmacen nvarchar(50) = NULL,
	@Acumulado_atributo1 nvarchar(50) = NULL,
	@Acumulado_atributo2 nvarchar(50) = NULL,
	@Acumulado_caracteristica1 nvarchar(50) = NULL,
	@Acumulado_caracteristica2 nvarchar(50) = NULL,
	@Acumulado_lote nvarchar(50) = NULL,
	@Acumulado_totalEntrada decimal(18, 6) = NULL,
	@Acumulado_importeEntrada decimal(18, 6) = NULL,
	@Acumulado_totalSalida decimal(18, 6) = NULL,
	@Acumulado_importeSalida decimal(18, 6) = NULL,
	@Acumulado_fechaUltEntrada datetime = NULL,
	@Acumulado_fechaUltSalida datetime = NULL,
	@Acumulado_precioMedioEntrada decimal(18, 6) = NULL,
	@Acumulado_precioUltimaEntrada decimal(18, 6) = NULL,
	@Acumulado_precioUltimaSalida decimal(18, 6) = NULL,
	@Acumulado_fechaCaducidad datetime = NULL,
	@Acumulado_statusRecalculo bit = NULL,
	@Acumulado_stockReal decimal(18, 6) = NULL,
	@Acumulado_CodProveedor nvarchar(50) = NULL,
	@Acumulado_RowVersion timestamp = NULL OUTPUT,
	@Acumulado_StockVirtual decimal(18, 6) = NULL,
	@Acumulado_totalCompras decimal(18, 6) = NULL,
	@Acumulado_importeCompras decimal(18, 6) = NULL,
	@Acumulado_pmcp decimal(18, 6) = NULL,
	@Acumulado_totalVentas decimal(18, 6) = NULL,
	@Acumulado_importeVentas decimal(18, 6) = NULL,
	@Acumulado_pmvp decimal(18, 6) = NULL
AS
BEGIN
	INSERT INTO [dbo].[ERP_ACUMULADO] ([acumulado_CodProducto], [acumulado_ejercicio], [acumulado_periodo], [acumulado_codAlmacen], [acumulado_atributo1], [acumulado_atributo2], [acumulado_caracteristica1], [acumulado_caracteristica2], [acumulado_lote], [acumulado_totalEntrada], [acumulado_importeEntrada], [acumulado_totalSalida], [acumulado_importeSalida], [acumulado_fechaUltEntrada], [acumulado_fechaUltSalida], [acumulado_precioMedioEntrada], [acumulado_precioUltimaEntrada], [acumulado_precioUltimaSalida], [acumulado_fechaCaducidad], [acumulado_statusRecalculo], [acumulado_stockReal], [acumulado_CodProveedor], [acumulado_StockVirtual], [acumulado_totalCompras], [acumulado_importeCompras], [acumulado_pmcp], [acumulado_totalVentas], [acumulado_importeVentas], [acumulado_pmvp])
	VALUES (@Acumulado_CodProducto, @Acumulado_ejercicio, @Acumulado_periodo, @Acumulado_codAlmacen, @Acumulado_atributo1, @Acumulado_atributo2, @Acumulado_caracteristica1, @Acumulado_caracteristica2, @Acumulado_lote, @Acumulado_totalEntrada, @Acumulado_importeEntrada, @Acumulado_totalSalida, @Acumulado_importeSalida, @Acumulado_fechaUltEntrada, @Acumulado_fechaUltSalida, @Acumulado_precioMedioEntrada, @Acumulado_precioUltimaEntrada, @Acumulado_precioUltimaSalida, @Acumulado_fechaCaducidad, @Acumulado_statusRecalculo, @Acumulado_stockReal, @Acumulado_CodProveedor, @Acumulado_StockVirtual, @Acumulado_totalCompras, @Acumulado_importeCompras, @Acumulado_pmcp, @Acumulado_totalVentas, @Acumulado_importeVentas, @Acumulado_pmvp)
	SET @Acumulado_id = SCOPE_IDENTITY()
	SELECT @Acumulado_RowVersion = [acumulado_RowVersion] FROM [dbo].[ERP_ACUMULADO] WHERE [acumulado_id] = @Acumulado_id
END
GO

CREATE PROCEDURE [dbo].[proc_ERP_ACUMULADOUpdate]
	@Acumulado_id int = NULL,
	@Acumulado_CodProducto nvarchar(50) = NULL,
	@Acumulado_ejercicio nvarchar(50) = NULL,
	@Acumulado_periodo nvarchar(50) = NULL,
	@Acumulado_codAlmacen nvarchar(50) = NULL,
	@Acumulado_atributo1 nvarchar(50) = NULL,
	@Acumulado_atributo2 nvarchar(50) = NULL,
	@Acumulado_caracteristica1 nvarchar(50) = NULL,
	@Acumulado_caracteristica2 nvarchar(50) = NULL,
	@Acumulado_lote nvarchar(50) = NULL,
	@Acumulado_totalEntrada decimal(18, 6) = NULL,
	@Acumulado_importeEntrada decimal(18, 6) = NULL,
	@Acumulado_totalSalida decimal(18, 6) = NULL,
	@Acumulado_importeSalida decimal(18, 6) = NULL,
	@Acumulado_fechaUltEntrada datetime = NULL,
	@Acumulado_fechaUltSalida datetime = NULL,
	@Acumulado_precioMedioEntrada decimal(18, 6) = NULL,
	@Acumulado_precioUltimaEntrada decimal(18, 6) = NULL,
	@Acumulado_precioUltimaSalida decimal(18, 6) = NULL,
	@Acumulado_fechaCaducidad datetime = NULL,
	@Acumulado_statusRecalculo bit = NULL,
	@Acumulado_stockReal decimal(18, 6) = NULL,
	@Acumulado_CodProveedor nvarchar(50) = NULL,
	@Acumulado_RowVersion timestamp = NULL OUTPUT,
	@Acumulado_StockVirtual decimal(18, 6) = NULL,
	@Acumulado_totalCompras decimal(18, 6) = NULL,
	@Acumulado_importeCompras decimal(18, 6) = NULL,
	@Acumulado_pmcp decimal(18, 6) = NULL,
	@Acumulado_totalVentas decimal(18, 6) = NULL,
	@Acumulado_importeVentas decimal(18, 6) = NULL,
	@Acumulado_pmvp decimal(18, 6) = NULL
AS
BEGIN
	UPDATE [dbo].[ERP_ACUMULADO] SET
		[acumulado_CodProducto] = @Acumulado_CodProducto,
		[acumulado_ejercicio] = @Acumulado_ejercicio,
		[acumulado_periodo] = @Acumulado_periodo,
		[acumulado_codAlmacen] = @Acumulado_codAlmacen,
		[acumulado_atributo1] = @Acumulado_atributo1,
		[acumulado_atributo2] = @Acumulado_atributo2,
		[acumulado_caracteristica1] = @Acumulado_caracteristica1,
		[acumulado_caracteristica2] = @Acumulado_caracteristica2,
		[acumulado_lote] = @Acumulado_lote,
		[acumulado_totalEntrada] = @Acumulado_totalEntrada,
		[acumulado_importeEntrada] = @Acumulado_importeEntrada,
		[acumulado_totalSalida] = @Acumulado_totalSalida,
		[acumulado_importeSalida] = @Acumulado_importeSalida,
		[acumulado_fechaUltEntrada] = @Acumulado_fechaUltEntrada,
		[acumulado_fechaUltSalida] = @Acumulado_fechaUltSalida,
		[acumulado_precioMedioEntrada] = @Acumulado_precioMedioEntrada,
		[acumulado_precioUltimaEntrada] = @Acumulado_precioUltimaEntrada,
		[acumulado_precioUltimaSalida] = @Acumulado_precioUltimaSalida,
		[acumulado_fechaCaducidad] = @Acumulado_fechaCaducidad,
		[acumulado_statusRecalculo] = @Acumulado_statusRecalculo,
		[acumulado_stockReal] = @Acumulado_stockReal,
		[acumulado_CodProveedor] = @Acumulado_CodProveedor,
		[acumulado_StockVirtual] = @Acumulado_StockVirtual,
		[acumulado_totalCompras] = @Acumulado_totalCompras,
		[acumulado_importeCompras] = @Acumulado_importeCompras,
		[acumulado_pmcp] = @Acumulado_pmcp,
		[acumulado_totalVentas] = @Acumulado_totalVentas,
		[acumulado_importeVentas] = @Acumulado_importeVentas,
		[acumulado_pmvp] = @Acumulado_pmvp
	WHERE [acumulado_id] = @Acumulado_id AND [acumulado_CodProducto] = @Acumulado_CodProducto AND [acumulado_ejercicio] = @Acumulado_ejercicio AND [acumulado_periodo] = @Acumulado_periodo AND [acumulado_codAlmacen] = @Acumulado_codAlmacen AND [acumulado_RowVersion] = @Acumulado_RowVersion
	SELECT @Acumulado_RowVersion = [acumulado_RowVersion] FROM [dbo].[ERP_ACUMULADO] WHERE [acumulado_id] = @Acumulado_id
END
GO

CREATE PROCEDURE [dbo].[proc_ERP_ACUMULADODelete]
	@Acumulado_id int,
	@Acumulado_CodProducto nvarchar(50),
	@Acumulado_ejercicio nvarchar(50),
	@Acumulado_periodo nvarchar(50),
	@Acumulado_codAlmacen nvarchar(50)
AS
BEGIN
	DELETE FROM [dbo].[ERP_ACUMULADO]
	WHERE [acumulado_id] = @Acumulado_id AND [acumulado_CodProducto] = @Acumulado_CodProducto AND [acumulado_ejercicio] = @Acumulado_ejercicio AND [acumulado_periodo] = @Acumulado_periodo AND [acumulado_codAlmacen] = @Acumulado_codAlmacen
END
GO

CREATE PROCEDURE [dbo].[proc_ERP_MOVIMIENTOLoadAll]
AS
BEGIN
	SET NOCOUNT ON
	SELECT * FROM [dbo].[ERP_MOVIMIENTO]
END
GO

CREATE PROCEDURE [dbo].[proc_ERP_MOVIMIENTOLoadByPrimaryKey]
	@Movimiento_id int
AS
BEGIN
	SET NOCOUNT ON
	SELECT * FROM [dbo].[ERP_MOVIMIENTO]
	WHERE [movimiento_id] = @Movimiento_id
END
GO

CREATE PROCEDURE [dbo].[proc_ERP_MOVIMIENTOInsert]
	@Movimiento_id int = NULL OUTPUT,
	@Movimiento_codigoProducto nvarchar(50) = NULL,
	@Movimiento_atributo1 nvarchar(50) = NULL,
	@Movimiento_atributo2 nvarchar(50) = NULL,
	@Movimiento_caracteristica1 nvarchar(50) = NULL,
	@Movimiento_caracteristica2 nvarchar(50) = NULL,
	@Movimiento_loteProducto nvarchar(50) = NULL,
	@Movimiento_codProveedor nvarchar(50) = NULL,
	@Movimiento_codAlmacen nvarchar(50) = NULL,
	@Movimiento_periodo nvarchar(50) = NULL,
	@Movimiento_ejercicio nvarchar(50) = NULL,
	@Movimiento_unidadEntrada decimal(18, 6) = NULL,
	@Movimiento_precioCosteEntrada decimal(18, 6) = NULL,
	@Movimiento_importeEntrada decimal(18, 6) = NULL,
	@Movimiento_fechaEntrada datetime = NULL,
	@Movimiento_unidadSalida decimal(18, 6) = NULL,
	@Movimiento_precioVenta decimal(18, 6) = NULL,
	@Movimiento_precioCosteSalida decimal(18, 6) = NULL,
	@Movimiento_importeSalida decimal(18, 6) = NULL,
	@Movimiento_fechaSalida datetime = NULL,
	@Movimiento_tipo int = NULL,
	@Movimiento_estado_fk int = NULL,
	@Movimiento_documento nvarchar(50) = NULL,
	@Movimiento_serie nvarchar(50) = NULL,
	@Movimiento_destino nvarchar(200) = NULL,
	@Movimiento_origen nvarchar(50) = NULL,
	@Movimiento_comentario ntext = NULL,
	@Movimiento_UnidadStock decimal(18, 6) = NULL,
	@Movimiento_RowVersion timestamp = NULL OUTPUT,
	@Movimiento_merma bit = NULL,
	@Movimiento_tipoMovimiento nchar(1) = NULL,
	@Movimiento_usuario int = NULL,
	@Movimiento_peticion_fk int = NULL,
	@Movimiento_cancela_entrada bit = NULL
AS
BEGIN
	INSERT INTO [dbo].[ERP_MOVIMIENTO] ([movimiento_codigoProducto], [movimiento_atributo1], [movimiento_atributo2], [movimiento_caracteristica1], [movimiento_caracteristica2], [movimiento_loteProducto], [movimiento_codProveedor], [movimiento_codAlmacen], [movimiento_periodo], [movimiento_ejercicio], [movimiento_unidadEntrada], [movimiento_precioCosteEntrada], [movimiento_importeEntrada], [movimiento_fechaEntrada], [movimiento_unidadSalida], [movimiento_precioVenta], [movimiento_precioCosteSalida], [movimiento_importeSalida], [movimiento_fechaSalida], [movimiento_tipo], [movimiento_estado_fk], [movimiento_documento], [movimiento_serie], [movimiento_destino], [movimiento_origen], [movimiento_comentario], [movimiento_UnidadStock], [movimiento_merma], [movimiento_tipoMovimiento], [movimiento_usuario], [movimiento_peticion_fk], [movimiento_cancela_entrada])
	VALUES (@Movimiento_codigoProducto, @Movimiento_atributo1, @Movimiento_atributo2, @Movimiento_caracteristica1, @Movimiento_caracteristica2, @Movimiento_loteProducto, @Movimiento_codProveedor, @Movimiento_codAlmacen, @Movimiento_periodo, @Movimiento_ejercicio, @Movimiento_unidadEntrada, @Movimiento_precioCosteEntrada, @Movimiento_importeEntrada, @Movimiento_fechaEntrada, @Movimiento_unidadSalida, @Movimiento_precioVenta, @Movimiento_precioCosteSalida, @Movimiento_importeSalida, @Movimiento_fechaSalida, @Movimiento_tipo, @Movimiento_estado_fk, @Movimiento_documento, @Movimiento_serie, @Movimiento_destino, @Movimiento_origen, @Movimiento_comentario, @Movimiento_UnidadStock, @Movimiento_merma, @Movimiento_tipoMovimiento, @Movimiento_usuario, @Movimiento_peticion_fk, @Movimiento_cancela_entrada)
	SET @Movimiento_id = SCOPE_IDENTITY()
	SELECT @Movimiento_RowVersion = [movimiento_RowVersion] FROM [dbo].[ERP_MOVIMIENTO] WHERE [movimiento_id] = @Movimiento_id
END
GO

CREATE PROCEDURE [dbo].[proc_ERP_MOVIMIENTOUpdate]
	@Movimiento_id int = NULL,
	@Movimiento_codigoProducto nvarchar(50) = NULL,
	@Movimiento_atributo1 nvarchar(50) = NULL,
	@Movimiento_atributo2 nvarchar(50) = NULL,
	@Movimiento_caracteristica1 nvarchar(50) = NULL,
	@Movimiento_caracteristica2 nvarchar(50) = NULL,
	@Movimiento_loteProducto nvarchar(50) = NULL,
	@Movimiento_codProveedor nvarchar(50) = NULL,
	@Movimiento_codAlmacen nvarchar(50) = NULL,
	@Movimiento_periodo nvarchar(50) = NULL,
	@Movimiento_ejercicio nvarchar(50) = NULL,
	@Movimiento_unidadEntrada decimal(18, 6) = NULL,
	@Movimiento_precioCosteEntrada decimal(18, 6) = NULL,
	@Movimiento_importeEntrada decimal(18, 6) = NULL,
	@Movimiento_fechaEntrada datetime = NULL,
	@Movimiento_unidadSalida decimal(18, 6) = NULL,
	@Movimiento_precioVenta decimal(18, 6) = NULL,
	@Movimiento_precioCosteSalida decimal(18, 6) = NULL,
	@Movimiento_importeSalida decimal(18, 6) = NULL,
	@Movimiento_fechaSalida datetime = NULL,
	@Movimiento_tipo int = NULL,
	@Movimiento_estado_fk int = NULL,
	@Movimiento_documento nvarchar(50) = NULL,
	@Movimiento_serie nvarchar(50) = NULL,
	@Movimiento_destino nvarchar(200) = NULL,
	@Movimiento_origen nvarchar(50) = NULL,
	@Movimiento_comentario ntext = NULL,
	@Movimiento_UnidadStock decimal(18, 6) = NULL,
	@Movimiento_RowVersion timestamp = NULL OUTPUT,
	@Movimiento_merma bit = NULL,
	@Movimiento_tipoMovimiento nchar(1) = NULL,
	@Movimiento_usuario int = NULL,
	@Movimiento_peticion_fk int = NULL,
	@Movimiento_cancela_entrada bit = NULL
AS
BEGIN
	UPDATE [dbo].[ERP_MOVIMIENTO] SET
		[movimiento_codigoProducto] = @Movimiento_codigoProducto,
		[movimiento_atributo1] = @Movimiento_atributo1,
		[movimiento_atributo2] = @Movimiento_atributo2,
		[movimiento_caracteristica1] = @Movimiento_caracteristica1,
		[movimiento_caracteristica2] = @Movimiento_caracteristica2,
		[movimiento_loteProducto] = @Movimiento_loteProducto,
		[movimiento_codProveedor] = @Movimiento_codProveedor,
		[movimiento_codAlmacen] = @Movimiento_codAlmacen,
		[movimiento_periodo] = @Movimiento_periodo,
		[movimiento_ejercicio] = @Movimiento_ejercicio,
		[movimiento_unidadEntrada] = @Movimiento_unidadEntrada,
		[movimiento_precioCosteEntrada] = @Movimiento_precioCosteEntrada,
		[movimiento_importeEntrada] = @Movimiento_importeEntrada,
		[movimiento_fechaEntrada] = @Movimiento_fechaEntrada,
		[movimiento_unidadSalida] = @Movimiento_unidadSalida,
		[movimiento_precioVenta] = @Movimiento_precioVenta,
		[movimiento_precioCosteSalida] = @Movimiento_precioCosteSalida,
		[movimiento_importeSalida] = @Movimiento_importeSalida,
		[movimiento_fechaSalida] = @Movimiento_fechaSalida,
		[movimiento_tipo] = @Movimiento_tipo,
		[movimiento_estado_fk] = @Movimiento_estado_fk,
		[movimiento_documento] = @Movimiento_documento,
		[movimiento_serie] = @Movimiento_serie,
		[movimiento_destino] = @Movimiento_destino,
		[movimiento_origen] = @Movimiento_origen,
		[movimiento_comentario] = @Movimiento_comentario,
		[movimiento_UnidadStock] = @Movimiento_UnidadStock,
		[movimiento_merma] = @Movimiento_merma,
		[movimiento_tipoMovimiento] = @Movimiento_tipoMovimiento,
		[movimiento_usuario] = @Movimiento_usuario,
		[movimiento_peticion_fk] = @Movimiento_peticion_fk,
		[movimiento_cancela_entrada] = @Movimiento_cancela_entrada
	WHERE [movimiento_id] = @Movimiento_id AND [movimiento_RowVersion] = @Movimiento_RowVersion
	SELECT @Movimiento_RowVersion = [movimiento_RowVersion] FROM [dbo].[ERP_MOVIMIENTO] WHERE [movimiento_id] = @Movimiento_id
END
GO

CREATE PROCEDURE [dbo].[proc_ERP_MOVIMIENTODelete]
	@Movimiento_id int
AS
BEGIN
	DELETE FROM [dbo].[ERP_MOVIMIENTO]
	WHERE [movimiento_id] = @Movimiento_id
END
GO

-- Products whose id is in the comma-separated list @Lista (ProductoCN.ObtenerProductosLista).
CREATE PROCEDURE [dbo].[ProductosLista]
	@Lista varchar(max)
AS
BEGIN
	SET NOCOUNT ON
	SELECT * FROM [dbo].[ERP_PRODUCTO]
	WHERE ',' + @Lista + ',' LIKE '%,' + CAST([producto_id] AS varchar(20)) + ',%'
END
GO

-- Rebuilds ESTADISTICAS_VENTAS (the sales analysis of frmTablaDinamica) from the delivery note lines.
CREATE PROCEDURE [dbo].[acumulaEstadisticas]
AS
BEGIN
	SET NOCOUNT ON
	DELETE FROM [dbo].[ESTADISTICAS_VENTAS]
	INSERT INTO [dbo].[ESTADISTICAS_VENTAS] ([Id], [Cliente], [Producto], [Serie], [Numero], [Ejercicio], [Mes], [Uds], [Euros], [Uds_Aa], [Euros_Aa],
		[Provincia], [Localidad], [Almacen], [Agente], [Costo], [Costo_Aa], [Proveedor], [Uds_2Aa], [Euros_2Aa], [Costo_2Aa],
		[CostoPMC], [CostoPMC_Aa], [CostoPMC_2Aa], [CostoPUC], [CostoPUC_Aa], [CostoPUC_2Aa], [Producto_Codigo], [Familia],
		[Tipo], [unidadDeMedida], [cantidadDeUnidadDeMedida], [codseccion], [esFabricado])
	SELECT NEWID(), a.[albaranCliente_CodCliente] + ' ' + ISNULL(a.[albaranCliente_clinombre], ''), l.[AlbCliLinea_prodDescripcion], a.[albaranCliente_Serie], a.[albaranCliente_Num],
		CAST(a.[albaranCliente_Ejercicio] AS int), a.[albaranCliente_Periodo], ISNULL(l.[AlbCliLinea_Cantidad], 0), ISNULL(l.[AlbCliLinea_Total], 0), 0, 0,
		a.[albaranCliente_cliprovinciaFact], a.[albaranCliente_clilocalidadFact], l.[AlbCliLinea_CodAlmacen], CAST(a.[albaranCliente_Agente_fk] AS nvarchar(50)),
		ISNULL(l.[AlbCliLinea_precioCosto], 0) * ISNULL(l.[AlbCliLinea_Cantidad], 0), 0, p.[producto_codproveedor], 0, 0, 0,
		ISNULL(l.[AlbCliLinea_CostoMedio], 0) * ISNULL(l.[AlbCliLinea_Cantidad], 0), 0, 0,
		ISNULL(l.[AlbCliLinea_precioCosto], 0) * ISNULL(l.[AlbCliLinea_Cantidad], 0), 0, 0, l.[AlbCliLinea_CodArticulo], f.[familia_nombre],
		p.[producto_codTipo], p.[producto_unidadDeMedida], p.[producto_cantidadDeUnidadDeMedida], p.[producto_codseccion],
		CASE WHEN p.[producto_esFabricado] = 1 THEN 'S' ELSE 'N' END
	FROM [dbo].[ERP_ALBARAN_CLIENTE] a
	JOIN [dbo].[ERP_ALBARAN_CLIENTE_LINEAS] l ON l.[AlbCliLinea_albaran_fk] = a.[albaranCliente_Id]
	LEFT JOIN [dbo].[ERP_PRODUCTO] p ON p.[producto_codigo] = l.[AlbCliLinea_CodArticulo]
	LEFT JOIN [dbo].[ERP_FAMILIA] f ON f.[familia_codigo] = p.[producto_familia_fk]
END
GO

CREATE PROCEDURE [dbo].[acumularEstadisticas]
AS
BEGIN
	SET NOCOUNT ON
	EXEC [dbo].[acumulaEstadisticas]
END
GO

-- Rebuilds the stock totals (ERP_ACUMULADO) of year @ejercicio: the year's rows are deleted, the whole-year rows
-- (period 99) open with the closing stock of @ejercicioAnterior, then the year's movements are added per period
-- and to period 99.
CREATE PROCEDURE [dbo].[RegeneraAcumulados]
	@ejercicio nvarchar(50),
	@ejercicioAnterior nvarchar(50)
AS
BEGIN
	SET NOCOUNT ON
	DELETE FROM [dbo].[ERP_ACUMULADO] WHERE [acumulado_ejercicio] = @ejercicio

	INSERT INTO [dbo].[ERP_ACUMULADO] ([acumulado_CodProducto], [acumulado_ejercicio], [acumulado_periodo], [acumulado_codAlmacen], [acumulado_lote],
		[acumulado_totalEntrada], [acumulado_importeEntrada], [acumulado_totalSalida], [acumulado_importeSalida], [acumulado_precioMedioEntrada],
		[acumulado_precioUltimaEntrada], [acumulado_stockReal], [acumulado_StockVirtual], [acumulado_CodProveedor], [acumulado_fechaCaducidad], [acumulado_statusRecalculo])
	SELECT [acumulado_CodProducto], @ejercicio, '99', [acumulado_codAlmacen], [acumulado_lote],
		0, 0, 0, 0, [acumulado_precioMedioEntrada],
		[acumulado_precioUltimaEntrada], [acumulado_stockReal], [acumulado_StockVirtual], [acumulado_CodProveedor], [acumulado_fechaCaducidad], 0
	FROM [dbo].[ERP_ACUMULADO]
	WHERE [acumulado_ejercicio] = @ejercicioAnterior AND [acumulado_periodo] = '99'

	INSERT INTO [dbo].[ERP_ACUMULADO] ([acumulado_CodProducto], [acumulado_ejercicio], [acumulado_periodo], [acumulado_codAlmacen], [acumulado_lote],
		[acumulado_totalEntrada], [acumulado_importeEntrada], [acumulado_totalSalida], [acumulado_importeSalida], [acumulado_fechaUltEntrada],
		[acumulado_fechaUltSalida], [acumulado_precioMedioEntrada], [acumulado_stockReal], [acumulado_StockVirtual], [acumulado_statusRecalculo])
	SELECT [movimiento_codigoProducto], @ejercicio, [movimiento_periodo], [movimiento_codAlmacen], ISNULL([movimiento_loteProducto], ''),
		SUM(ISNULL([movimiento_unidadEntrada], 0)), SUM(ISNULL([movimiento_importeEntrada], 0)), SUM(ISNULL([movimiento_unidadSalida], 0)), SUM(ISNULL([movimiento_importeSalida], 0)), MAX([movimiento_fechaEntrada]),
		MAX([movimiento_fechaSalida]),
		CASE WHEN SUM(ISNULL([movimiento_unidadEntrada], 0)) = 0 THEN 0 ELSE SUM(ISNULL([movimiento_importeEntrada], 0)) / SUM(ISNULL([movimiento_unidadEntrada], 0)) END,
		SUM(ISNULL([movimiento_unidadEntrada], 0)) - SUM(ISNULL([movimiento_unidadSalida], 0)),
		SUM(ISNULL([movimiento_unidadEntrada], 0)) - SUM(ISNULL([movimiento_unidadSalida], 0)), 0
	FROM [dbo].[ERP_MOVIMIENTO]
	WHERE [movimiento_ejercicio] = @ejercicio AND [movimiento_periodo] <> '99'
	GROUP BY [movimiento_codigoProducto], [movimiento_periodo], [movimiento_codAlmacen], ISNULL([movimiento_loteProducto], '')

	INSERT INTO [dbo].[ERP_ACUMULADO] ([acumulado_CodProducto], [acumulado_ejercicio], [acumulado_periodo], [acumulado_codAlmacen], [acumulado_lote],
		[acumulado_totalEntrada], [acumulado_importeEntrada], [acumulado_totalSalida], [acumulado_importeSalida], [acumulado_precioMedioEntrada],
		[acumulado_stockReal], [acumulado_StockVirtual], [acumulado_statusRecalculo])
	SELECT DISTINCT m.[acumulado_CodProducto], @ejercicio, '99', m.[acumulado_codAlmacen], m.[acumulado_lote], 0, 0, 0, 0, 0, 0, 0, 0
	FROM [dbo].[ERP_ACUMULADO] m
	WHERE m.[acumulado_ejercicio] = @ejercicio AND m.[acumulado_periodo] <> '99'
		AND NOT EXISTS (SELECT 1 FROM [dbo].[ERP_ACUMULADO] y WHERE y.[acumulado_ejercicio] = @ejercicio AND y.[acumulado_periodo] = '99'
			AND y.[acumulado_CodProducto] = m.[acumulado_CodProducto] AND y.[acumulado_codAlmacen] = m.[acumulado_codAlmacen]
			AND ISNULL(y.[acumulado_lote], '') = ISNULL(m.[acumulado_lote], ''))

	UPDATE [dbo].[ERP_ACUMULADO] SET
		[acumulado_totalEntrada] = (SELECT ISNULL(SUM(s.[acumulado_totalEntrada]), 0) FROM [dbo].[ERP_ACUMULADO] s WHERE s.[acumulado_ejercicio] = @ejercicio AND s.[acumulado_periodo] <> '99'
			AND s.[acumulado_CodProducto] = [ERP_ACUMULADO].[acumulado_CodProducto] AND s.[acumulado_codAlmacen] = [ERP_ACUMULADO].[acumulado_codAlmacen] AND ISNULL(s.[acumulado_lote], '') = ISNULL([ERP_ACUMULADO].[acumulado_lote], '')),
		[acumulado_importeEntrada] = (SELECT ISNULL(SUM(s.[acumulado_importeEntrada]), 0) FROM [dbo].[ERP_ACUMULADO] s WHERE s.[acumulado_ejercicio] = @ejercicio AND s.[acumulado_periodo] <> '99'
			AND s.[acumulado_CodProducto] = [ERP_ACUMULADO].[acumulado_CodProducto] AND s.[acumulado_codAlmacen] = [ERP_ACUMULADO].[acumulado_codAlmacen] AND ISNULL(s.[acumulado_lote], '') = ISNULL([ERP_ACUMULADO].[acumulado_lote], '')),
		[acumulado_totalSalida] = (SELECT ISNULL(SUM(s.[acumulado_totalSalida]), 0) FROM [dbo].[ERP_ACUMULADO] s WHERE s.[acumulado_ejercicio] = @ejercicio AND s.[acumulado_periodo] <> '99'
			AND s.[acumulado_CodProducto] = [ERP_ACUMULADO].[acumulado_CodProducto] AND s.[acumulado_codAlmacen] = [ERP_ACUMULADO].[acumulado_codAlmacen] AND ISNULL(s.[acumulado_lote], '') = ISNULL([ERP_ACUMULADO].[acumulado_lote], '')),
		[acumulado_importeSalida] = (SELECT ISNULL(SUM(s.[acumulado_importeSalida]), 0) FROM [dbo].[ERP_ACUMULADO] s WHERE s.[acumulado_ejercicio] = @ejercicio AND s.[acumulado_periodo] <> '99'
			AND s.[acumulado_CodProducto] = [ERP_ACUMULADO].[acumulado_CodProducto] AND s.[acumulado_codAlmacen] = [ERP_ACUMULADO].[acumulado_codAlmacen] AND ISNULL(s.[acumulado_lote], '') = ISNULL([ERP_ACUMULADO].[acumulado_lote], ''))
	WHERE [acumulado_ejercicio] = @ejercicio AND [acumulado_periodo] = '99'

	UPDATE [dbo].[ERP_ACUMULADO] SET
		[acumulado_stockReal] = ISNULL([acumulado_stockReal], 0) + [acumulado_totalEntrada] - [acumulado_totalSalida],
		[acumulado_StockVirtual] = ISNULL([acumulado_StockVirtual], 0) + [acumulado_totalEntrada] - [acumulado_totalSalida],
		[acumulado_precioMedioEntrada] = CASE WHEN [acumulado_totalEntrada] = 0 THEN [acumulado_precioMedioEntrada] ELSE [acumulado_importeEntrada] / [acumulado_totalEntrada] END
	WHERE [acumulado_ejercicio] = @ejercicio AND [acumulado_periodo] = '99'
END
GO

-- Replenishment (PRA) rows: one PRODUCTO_PRA row for every product in every warehouse that takes part in replenishment.
CREATE PROCEDURE [dbo].[PRA_creaPraParaTodosLosProductos]
AS
BEGIN
	SET NOCOUNT ON
	INSERT INTO [dbo].[PRODUCTO_PRA] ([Codigo], [Almacen], [StockMinimo], [StockMaximo], [PuntoPedido], [PedirMultiplosDe], [PedidoDirectoEnTienda], [Activa], [FechaModificacion],
		[v15], [v30], [v60], [v180], [v365], [Compras])
	SELECT p.[producto_codigo], a.[almacen_codigo], ISNULL(p.[producto_stockMinimo], 0), ISNULL(p.[producto_stockMaximo], 0), 0, 1, 0, 1, GETDATE(), 0, 0, 0, 0, 0, 0
	FROM [dbo].[ERP_PRODUCTO] p
	CROSS JOIN [dbo].[ERP_ALMACEN] a
	WHERE a.[almacen_pra] = 1
		AND NOT EXISTS (SELECT 1 FROM [dbo].[PRODUCTO_PRA] x WHERE x.[Codigo] = p.[producto_codigo] AND x.[Almacen] = a.[almacen_codigo])
END
GO

-- Units sold in the last 15, 30, 60, 180 and 365 days per product and warehouse, from the outgoing stock movements.
CREATE PROCEDURE [dbo].[PRA_asignav15]
AS
BEGIN
	SET NOCOUNT ON
	UPDATE [dbo].[PRODUCTO_PRA] SET [v15] = (SELECT ISNULL(SUM(m.[movimiento_unidadSalida]), 0) FROM [dbo].[ERP_MOVIMIENTO] m
		WHERE m.[movimiento_codigoProducto] = [PRODUCTO_PRA].[Codigo] AND m.[movimiento_codAlmacen] = [PRODUCTO_PRA].[Almacen]
		AND m.[movimiento_fechaSalida] >= DATEADD(day, -15, GETDATE()))
END
GO

CREATE PROCEDURE [dbo].[PRA_asignav30]
AS
BEGIN
	SET NOCOUNT ON
	UPDATE [dbo].[PRODUCTO_PRA] SET [v30] = (SELECT ISNULL(SUM(m.[movimiento_unidadSalida]), 0) FROM [dbo].[ERP_MOVIMIENTO] m
		WHERE m.[movimiento_codigoProducto] = [PRODUCTO_PRA].[Codigo] AND m.[movimiento_codAlmacen] = [PRODUCTO_PRA].[Almacen]
		AND m.[movimiento_fechaSalida] >= DATEADD(day, -30, GETDATE()))
END
GO

CREATE PROCEDURE [dbo].[PRA_asignav60]
AS
BEGIN
	SET NOCOUNT ON
	UPDATE [dbo].[PRODUCTO_PRA] SET [v60] = (SELECT ISNULL(SUM(m.[movimiento_unidadSalida]), 0) FROM [dbo].[ERP_MOVIMIENTO] m
		WHERE m.[movimiento_codigoProducto] = [PRODUCTO_PRA].[Codigo] AND m.[movimiento_codAlmacen] = [PRODUCTO_PRA].[Almacen]
		AND m.[movimiento_fechaSalida] >= DATEADD(day, -60, GETDATE()))
END
GO

CREATE PROCEDURE [dbo].[PRA_asignav180]
AS
BEGIN
	SET NOCOUNT ON
	UPDATE [dbo].[PRODUCTO_PRA] SET [v180] = (SELECT ISNULL(SUM(m.[movimiento_unidadSalida]), 0) FROM [dbo].[ERP_MOVIMIENTO] m
		WHERE m.[movimiento_codigoProducto] = [PRODUCTO_PRA].[Codigo] AND m.[movimiento_codAlmacen] = [PRODUCTO_PRA].[Almacen]
		AND m.[movimiento_fechaSalida] >= DATEADD(day, -180, GETDATE()))
END
GO

CREATE PROCEDURE [dbo].[PRA_asignav365]
AS
BEGIN
	SET NOCOUNT ON
	UPDATE [dbo].[PRODUCTO_PRA] SET [v365] = (SELECT ISNULL(SUM(m.[movimiento_unidadSalida]), 0) FROM [dbo].[ERP_MOVIMIENTO] m
		WHERE m.[movimiento_codigoProducto] = [PRODUCTO_PRA].[Codigo] AND m.[movimiento_codAlmacen] = [PRODUCTO_PRA].[Almacen]
		AND m.[movimiento_fechaSalida] >= DATEADD(day, -365, GETDATE()))
END
GO

-- Text of an HTML fragment: tags removed, &nbsp; as a space (used in the work-order lists' SQL).
CREATE FUNCTION [dbo].[html2texto] (@html nvarchar(max))
RETURNS nvarchar(max)
AS
BEGIN
	DECLARE @ini int
	DECLARE @fin int
	SET @ini = CHARINDEX('<', @html)
	SET @fin = CHARINDEX('>', @html, @ini)
	WHILE @ini > 0 AND @fin > @ini
	BEGIN
		SET @html = STUFF(@html, @ini, @fin - @ini + 1, '')
		SET @ini = CHARINDEX('<', @html)
		SET @fin = CHARINDEX('>', @html, @ini)
	END
	RETURN REPLACE(@html, '&nbsp;', ' ')
END
GO

-- ---------------------------------------------------------------------------------------------
-- Seed rows: a warehouse, a till, the series, a family and section, one customer (also the cash
-- customer), one supplier, one product, the cashier linked to user 1 and the lookup rows of the forms combos.
-- Numeric and bit columns of these rows are 0 rather than NULL.
-- ---------------------------------------------------------------------------------------------
INSERT INTO [dbo].[ERP_ALMACEN] ([almacen_codigo], [almacen_nombre], [almacen_direccion], [almacen_localidad], [almacen_provincia], [almacen_pais], [almacen_predeterminado], [almacen_tarifa], [almacen_pra], [almacen_tipo_regularizacion_fk], [almacen_es_virtual], [almacen_virt_busca], [almacen_unidad_negocio])
VALUES (N'01', N'Almacén central', N'Calle Mayor 1', N'28079', N'28', N'1', 1, 1, 0, 0, 0, 0, 0)

GO

INSERT INTO [dbo].[ERP_SERIES] ([serie_codigo], [serie_descripcion], [serie_visible], [serie_facturacion], [serie_cod_almacen], [serie_alquiler], [serie_idceges], [serie_proforma], [serie_unidad_negocio], [serie_rectificativa], [serie_contado])
VALUES (N'A', N'Serie general', N'S', N'A', N'01', 0, 0, 0, 0, 0, 0)

INSERT INTO [dbo].[ERP_SERIES] ([serie_codigo], [serie_descripcion], [serie_visible], [serie_facturacion], [serie_cod_almacen], [serie_contado], [serie_alquiler], [serie_idceges], [serie_proforma], [serie_unidad_negocio], [serie_rectificativa])
VALUES (N'T', N'Tickets', N'S', N'T', N'01', 1, 0, 0, 0, 0, 0)

GO

INSERT INTO [dbo].[ERP_CAJA] ([caja_codigo], [caja_descripcion], [caja_almacen], [caja_fcreacion], [caja_userAlta], [caja_serie], [caja_codclientecontado], [caja_serie_cliente], [caja_serie_rectificativa], [caja_descuadre_permitido], [caja_clave_cobro_tarjerta], [caja_clave_cobro_bizum])
VALUES (N'1', N'Caja 1', N'01', GETDATE(), N'admin', N'T', N'1', N'A', N'A', 0, 0, 0)

GO

INSERT INTO [dbo].[ERP_FAMILIA] ([familia_codigo], [familia_nombre], [familia_alta], [familia_margen], [familia_margen2], [familia_margen3], [familia_principal_fk], [familia_tactil], [familia_orden_tactil])
VALUES (N'01', N'General', GETDATE(), 30, 30, 30, 0, 0, 0)

INSERT INTO [dbo].[ERP_CONTASEC] ([seccion_codigo], [seccion_desc])
VALUES (N'01', N'General')

GO

INSERT INTO [dbo].[ERP_CLIENTE] ([cliente_codigo], [cliente_nombre], [cliente_razonSocial], [cliente_fechaAlta], [cliente_userAlta], [cliente_grupo_fk], [cliente_tipoIdentificacion_fk], [cliente_identificacionFiscal], [cliente_tipoCalleFact], [cliente_calleFact], [cliente_localidadFact], [cliente_provinciaFact], [cliente_paisFact], [cliente_codPostalFact], [cliente_tipoCalleEnv], [cliente_calleEnv], [cliente_localidadEnv], [cliente_provEnvio], [cliente_paisEnvio], [cliente_codPostalEnvio], [cliente_grupoIva], [cliente_condicionPago_fk], [cliente_email], [cliente_telefono1], [cliente_bloqueoAlbaran], [cliente_bloqueoPedido], [cliente_diapago], [cliente_aplicaRe], [cliente_credito], [cliente_Zona_fk], [cliente_agente1_fk], [cliente_agente2_fk], [cliente_agente3_fk], [cliente_coms1], [cliente_coms2], [cliente_coms3], [cliente_esempresa], [cliente_albaranSinValorar], [cliente_envioPorAgencia], [cliente_saldoinicial], [Cliente_Sin_Iva], [cliente_SujetoRetencion], [cliente_yo_mismo], [cliente_almacen_entrada], [cliente_almacen_salida], [cliente_almacen_clientes], [cliente_almacen_desposito], [cliente_tipoIndentificacion_Representante], [cliente_distribuidor], [cliente_descuento], [cliente_aviso], [cliente_codigo_cnae_fk], [cliente_periodo_fk], [cliente_periodo_fac], [cliente_estado_fk], [cliente_adjuntar_zip], [cliente_idceges], [cliente_aplica_garantia_total], [cliente_permiso_proteccion_datos], [cliente_autorizacion_sepa], [cliente_tipo_envio], [cliente_web_B2B], [cliente_autorizado], [cliente_sin_detalle], [cliente_gasto_financiero], [cliente_garantia_base], [cliente_contado], [cliente_alumno])
VALUES (N'1', N'Clientes contado', N'Clientes contado', GETDATE(), N'admin', N'1', 1, N'00000000T', 1, N'Calle Mayor 1', N'28079', N'28', 6, N'28001', 1, N'Calle Mayor 1', N'28079', N'28', 6, N'28001', N'General', 1, N'cliente@example.com', N'910000001', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0)

INSERT INTO [dbo].[ERP_PROVEEDOR] ([proveedor_codigo], [proveedor_nombre], [proveedor_razonSocial], [proveedor_Activo], [proveedor_userAlta], [proveedor_fechaAlta], [proveedor_identificacionFiscal], [proveedor_calle], [proveedor_localidad], [proveedor_provincia], [proveedor_pais], [proveedor_codPostal], [proveedor_email], [proveedor_telefono1], [proveedor_descuento], [proveedor_tipoIdentificacion], [proveedor_tipoCalle], [proveedor_bloqueoAlbaran], [proveedor_bloqueoPedido], [proveedor_condPago_fk], [proveedor_GastosGestion], [proveedorBancoEmpresaFk], [proveedor_tipoIndentificacion_Representante], [proveedor_tipo_iva], [proveedor_recargo_equival], [proveedor_adjuntar_zip], [proveedor_idcges], [proveedor_depar_fk], [proveedor_tercero], [proveedor_retencion])
VALUES (N'1', N'Proveedor general', N'Proveedor general S.A.', 1, N'admin', GETDATE(), N'A00000000', N'Calle Mayor 2', N'28079', N'28', N'6', N'28001', N'proveedor@example.com', N'910000002', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0)

GO

INSERT INTO [dbo].[ERP_PRODUCTO] ([producto_codigo], [producto_descripcion], [producto_desc_corta], [producto_fCreacion], [producto_porcIvaVenta], [producto_porcIvaCompra], [producto_codIvaVenta], [producto_codIvaCompra], [producto_precioVenta1], [producto_precioVenta1SinIva], [producto_PrecioCompra], [producto_PrecioCompraSinIva], [producto_margenVenta1], [producto_marca_fk], [producto_familia_fk], [producto_codTipo], [producto_codproveedor], [producto_codseccion], [producto_codigoBarras], [producto_userAlta], [producto_caduca], [producto_lote], [producto_tallaColor], [producto_stockMinimo], [producto_stockMaximo], [producto_valoracionStock], [producto_bloqueadoVenta], [producto_bloqueadoCompra], [producto_precioVenta2], [producto_precioVenta3], [producto_identificaCliente], [producto_lotepedido], [producto_seccion], [producto_zona], [producto_agente1_fk], [producto_agente2_fk], [producto_agente3_fk], [producto_coms1], [producto_coms2], [producto_coms3], [producto_precioVenta4], [producto_precioVenta5], [producto_precioVenta6], [producto_precioVenta4SinIva], [producto_precioVenta5SinIva], [producto_precioVenta6SinIva], [producto_margenVenta4], [producto_margenVenta5], [producto_margenVenta6], [producto_color_codigo], [producto_dimension_ancho], [producto_dimension_largo], [producto_dimension_alto], [producto_peso], [producto_esFabricado], [producto_formatoCompraEquivalenciaUnidades], [producto_orden], [producto_fijar_precio_venta], [producto_stock_disponible_para_venta], [producto_pvpr], [producto_en_liquidacion], [producto_aprovisionamiento], [producto_publicarEnWeb], [producto_visibleIndividualmente], [producto_cantidadDeUnidadDeMedida], [producto_precioOfertaSinIva], [producto_precioOfertaConIva], [producto_padreId], [producto_ordenHijo], [producto_desactivado], [producto_publicarEnWebSinStock], [producto_conDesglose], [producto_mostraprecioenweb], [producto_unidadesminimasweb], [producto_marcaaguaoferta], [producto_disponibleVentaWeb], [producto_undsporcaja], [producto_retencion_fk], [producto_regla_actprecio], [producto_PrecioCompraFijo], [producto_estado], [producto_visibilidad], [producto_alquiler], [producto_no_tocar_margen], [producto_idceges], [producto_pacto_defecto_fk], [producto_clas_alm], [producto_cantidad_entera], [producto_tipo], [producto_operacion], [producto_pedir], [producto_no_alerta], [producto_gastos_envio], [producto_preferencia_disponibilidad], [producto_unidad_medida], [producto_dimension], [producto_retal], [producto_es_despiece], [producto_min_1], [producto_min_2], [producto_min_3], [producto_mult_1], [producto_mult_2], [producto_mult_3], [producto_gestion_paquete], [producto_mecanizado], [producto_graduacion], [producto_no_tpv], [producto_imagen_tpv], [producto_favoritos_tpv], [producto_num_piezas], [producto_permite_orden], [producto_equivalencia_m], [producto_equivalencia_p], [producto_multixcaja], [producto_mostrar_nota_interna], [producto_undsporenvase], [producto_marcado_para_etiquetas], [producto_orden_etiqueta], [producto_orden_favorito], [producto_orden_familia], [producto_tipo_energetico], [producto_horas_curso], [producto_curso_activo], [producto_plantilla_curso_fk])
VALUES (N'0001', N'Producto de ejemplo', N'Producto ejemplo', GETDATE(), 21, 21, N'1', N'1', 12.1, 10, 6.05, 5, 100, N'GEN', N'01', N'P', N'1', N'01', N'8400000000017', N'admin', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0)

GO

INSERT INTO [dbo].[ERP_DEPENDIENTES] ([Codigo], [Nombre], [Id_Usuario], [Es_cajero], [cod_serie], [Comision_Venta], [Comision_Supervisor], [Cod_Supervisor], [unidad_negocio_venta], [unidad_negocio_compra], [Mod_tarifa_tactil])
VALUES (1, N'Administrador', 1, 1, N'T', 0, 0, 0, 0, 0, 0)

GO

-- lookup rows the forms' combos read
INSERT INTO [dbo].[ERP_ESTADO_OBRA] ([estObra_descripcion]) VALUES (N'ABIERTA')
INSERT INTO [dbo].[ERP_ESTADO_OBRA] ([estObra_descripcion]) VALUES (N'CERRADA')
INSERT INTO [dbo].[ERP_ESTADO_RECIBO] ([estado_nombre], [estado_puede_pagar], [estado_defecto_recibo], [estado_devolucion])
VALUES (N'Pendiente', 0, 1, 0)

INSERT INTO [dbo].[ERP_ESTADO_RECIBO] ([estado_nombre], [estado_puede_pagar], [estado_defecto_recibo], [estado_devolucion])
VALUES (N'Cobrado', 1, 0, 0)

INSERT INTO [dbo].[ERP_ESTADO_RECIBO] ([estado_nombre], [estado_puede_pagar], [estado_devolucion], [estado_defecto_recibo])
VALUES (N'Devuelto', 0, 1, 0)

INSERT INTO [dbo].[ERP_ESTADO_PRESUPUESTO] ([estado_pres_descripcion], [estado_pres_aceptado], [estado_pres_defecto], [estado_pres_cancelado], [estado_pres_finalizado], [estado_pres_revisado], [estado_pres_enviado], [estado_pres_rechazado], [estado_pres_probable], [estado_pres_mes_sig])
VALUES (N'Pendiente', 0, 1, 0, 0, 0, 0, 0, 0, 0)

INSERT INTO [dbo].[ERP_ESTADO_PRESUPUESTO] ([estado_pres_descripcion], [estado_pres_aceptado], [estado_pres_cancelado], [estado_pres_finalizado], [estado_pres_defecto], [estado_pres_revisado], [estado_pres_enviado], [estado_pres_rechazado], [estado_pres_probable], [estado_pres_mes_sig])
VALUES (N'Aceptado', 1, 0, 0, 0, 0, 0, 0, 0, 0)

INSERT INTO [dbo].[ERP_ESTADO_PRESUPUESTO] ([estado_pres_descripcion], [estado_pres_aceptado], [estado_pres_rechazado], [estado_pres_cancelado], [estado_pres_finalizado], [estado_pres_defecto], [estado_pres_revisado], [estado_pres_enviado], [estado_pres_probable], [estado_pres_mes_sig])
VALUES (N'Rechazado', 0, 1, 0, 0, 0, 0, 0, 0, 0)

INSERT INTO [dbo].[ERP_TARIFAS] ([tarifa_codigo], [tarifa_nombre])
VALUES (N'1', N'Tarifa general')

INSERT INTO [dbo].[ERP_ZONAS] ([zona_codigo], [zona_descripcion])
VALUES (N'01', N'General')

INSERT INTO [dbo].[ERP_RETENCION] ([nombre], [tipo])
VALUES (N'Sin retención', 0)

INSERT INTO [dbo].[ERP_RETENCION] ([nombre], [tipo])
VALUES (N'IRPF 15%', 15)

INSERT INTO [dbo].[ERP_PRIORIDAD_PARTE] ([prioridad_codigo], [prioridad_nombre], [prioridad_valor], [prioridad_color])
VALUES (N'N', N'Normal', 1, 0)

INSERT INTO [dbo].[ERP_ESTADO_SERVICIOS] ([codigo], [nombre], [activado], [color], [mantenimiento], [inactivo], [baja])
VALUES (N'A', N'Activo', 1, 0, 0, 0, 0)

INSERT INTO [dbo].[ERP_PERIODO] ([codigo], [periodo], [dias], [servicio_mes])
VALUES (N'M', N'Mensual', 30, 1)

INSERT INTO [dbo].[ERP_PERIODO] ([codigo], [periodo], [dias], [servicio_mes])
VALUES (N'A', N'Anual', 365, 0)

GO

-- Sales agents: the agent card (Comisionistas/frmComisionista) binds these columns.
CREATE TABLE [dbo].[ERP_AGENTES] (
	[agente_id] int IDENTITY(1,1) NOT NULL,
	[agente_codigo] nvarchar(50) NULL,
	[agente_nombre] nvarchar(150) NULL,
	[agente_apellidos] nvarchar(150) NULL,
	[agente_tipoIdetificacion] nvarchar(50) NULL,
	[agente_Identificacion] nvarchar(50) NULL,
	[agente_localidad] nvarchar(50) NULL,
	[agente_provincia] nvarchar(50) NULL,
	[agente_pais] int NULL,
	[agente_CP] nvarchar(10) NULL,
	[agente_Email] nvarchar(100) NULL,
	[agente_telefono] nvarchar(50) NULL,
	[agente_movil] nvarchar(50) NULL,
	[agente_fax] nvarchar(50) NULL,
	[agente_notaInterna] nvarchar(max) NULL,
	[agente_comision_heredada] bit NULL,
	CONSTRAINT [PK_ERP_AGENTES] PRIMARY KEY ([agente_id])
)
GO

-- The lines of a sale that can be returned: what was sold, what earlier returns took back
-- (ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCION) and what is still pending; read by FrmDevolucion.
CREATE VIEW [dbo].[ERP_VISTA_DEVOLUCION]
AS
SELECT
	CAST(0 AS bit) AS [seleccionado],
	l.[AlbCliLinea_albaran_fk] AS [Id],
	l.[AlbCliLinea_Id] AS [Idlinea],
	l.[AlbCliLinea_CodArticulo] AS [Codigo],
	l.[AlbCliLinea_prodDescripcion] AS [Descripcion],
	ISNULL(d.devuelto, 0) AS [Devuelto],
	l.[AlbCliLinea_Cantidad] AS [Cantidad],
	l.[AlbCliLinea_Cantidad] - ISNULL(d.devuelto, 0) AS [Pendiente],
	CAST(0 AS decimal(18, 6)) AS [Seleccionada],
	l.[AlbCliLinea_Precio] AS [Total_unitario],
	l.[AlbCliLinea_PrecioIva] AS [Total_unitario_iva],
	l.[AlbCliLinea_PorcIVA] AS [Iva],
	l.[AlbCliLinea_orden] AS [Orden],
	l.[AlbCliLinea_PorcDto] AS [Dto],
	l.[AlbCliLinea_DctoLineal] AS [Dtolineal],
	l.[AlbCliLinea_Total] AS [total_linea],
	l.[AlbCliLinea_PorcentRet] AS [retencion],
	a.[albaranCliente_factura_fk] AS [Id_fac],
	CAST(l.[AlbCliLinea_orden] AS int) AS [orderfac],
	l.[AlbCliLinea_CodAlmacen] AS [almacen]
FROM dbo.[ERP_ALBARAN_CLIENTE_LINEAS] l
JOIN dbo.[ERP_ALBARAN_CLIENTE] a ON a.albaranCliente_Id = l.AlbCliLinea_albaran_fk
LEFT JOIN (SELECT id_linea_orginal, SUM(cantidad_devuelta) AS devuelto FROM dbo.[ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCION] GROUP BY id_linea_orginal) d ON d.id_linea_orginal = l.AlbCliLinea_Id
WHERE ISNULL(l.[AlbcliLinea_es_capitulo], 0) = 0
GO

-- The billing periods the code selector lists (TiendaDatos.PeriodosFacturacionDS).
CREATE TABLE [dbo].[ERP_PERIODOS_FACTURACION] (
	[id] int IDENTITY(1,1) NOT NULL,
	[perfact_id] nvarchar(10) NULL,
	[perfact_desc] nvarchar(100) NULL,
	CONSTRAINT [PK_ERP_PERIODOS_FACTURACION] PRIMARY KEY ([id])
)
GO

-- The products of the intra-community operation (TiendaNegocio.UsuarioCN.ProdIntraOperacion).
ALTER TABLE [dbo].[ERP_PRODUCTO] ADD [producto_intraOperacion] bit NULL
GO

-- The default work-report type that the support desk (FrmSoporte) and the work-report forms preselect.
INSERT INTO [dbo].[ERP_TIPO_PARTE] ([tipo_parte_codigo], [tipo_parte_nombre], [tipo_parte_defecto], [tipo_parte_defecto_servicios], [tipo_parte_prioridad_fk])
VALUES (N'G', N'General', 1, 1, 1)
GO
-- The company itself as a client ("yo mismo"): the extinguisher movements take from it the
-- warehouses a unit enters, is kept in and leaves to (the one seeded warehouse).
INSERT INTO [dbo].[ERP_CLIENTE] ([cliente_codigo], [cliente_nombre], [cliente_razonSocial], [cliente_fechaAlta], [cliente_userAlta], [cliente_yo_mismo], [cliente_almacen_entrada], [cliente_almacen_salida], [cliente_almacen_clientes], [cliente_almacen_desposito])
VALUES (N'EMP', N'galriVik Demo', N'galriVik Demo', GETDATE(), N'admin', 1, 1, 1, 1, 1)

-- The touch till (Ventas > Tpv Táctil) shows the seeded product among its favourites
UPDATE [dbo].[ERP_PRODUCTO] SET [producto_favoritos_tpv] = 1, [producto_no_tpv] = 0 WHERE [producto_codigo] = N'0001'
-- A rectifying series, which a till card requires (frmDatosCaja: Serie Rectificativa).
INSERT INTO [dbo].[ERP_SERIES] ([serie_codigo], [serie_descripcion], [serie_visible], [serie_facturacion], [serie_cod_almacen], [serie_contado], [serie_alquiler], [serie_idceges], [serie_proforma], [serie_unidad_negocio], [serie_rectificativa])
VALUES (N'R', N'Rectificativas', N'S', N'R', N'01', 0, 0, 0, 0, 0, 1)
-- The counter customer has no sales agent of its own (0 names none): a sales document made for it
-- keeps the user's own agent.
UPDATE [dbo].[ERP_CLIENTE] SET [cliente_agente1_fk] = NULL, [cliente_agente2_fk] = NULL, [cliente_agente3_fk] = NULL WHERE [cliente_codigo] = N'1'
-- The work states that the work form (frmAdministracionObrasNew) lists and preselects, the first as default.
INSERT INTO [dbo].[ERP_ESTADOS_OBRA] ([estado_obra_descripcion], [estado_obra_defecto], [estado_obra_finalizado], [estado_obra_codigo], [estado_obra_provisional], [estado_obra_aceptada], [estado_obra_abierta], [estado_obra_probable], [estado_obra_anulada])
VALUES (N'Abierta', 1, 0, N'A', 0, 1, 1, 0, 0)
GO
INSERT INTO [dbo].[ERP_ESTADOS_OBRA] ([estado_obra_descripcion], [estado_obra_defecto], [estado_obra_finalizado], [estado_obra_codigo], [estado_obra_provisional], [estado_obra_aceptada], [estado_obra_abierta], [estado_obra_probable], [estado_obra_anulada])
VALUES (N'Finalizada', 0, 1, N'F', 0, 1, 0, 0, 0)
GO

-- The recipe (escandallo) of the sample product, active and the default, that a production order by hand (frmOrdenProduccion) follows.
INSERT INTO [dbo].[ERP_ESCANDALLO] ([escandallo_fecha_alta], [escandallo_descripcion], [escandallo_codigo_producto], [escandallo_descripcion_producto], [escandallo_activo], [escandallo_costefijo_sino], [escandallo_costefijo_euros], [escandallo_pordefecto], [escandallo_unidadesproducidas], [escandallo_add_manoobra])
VALUES (GETDATE(), N'Escandallo de ejemplo', N'0001', N'Producto de ejemplo', 1, 0, 0, 1, 1, 0)
GO

-- Appointments of the seeded user (admin, usuario_id 1) that the agenda (Soporte > Agenda, frmAgendaV2) shows from today on.
INSERT INTO [dbo].[Appointments] ([Type], [StartDate], [EndDate], [AllDay], [Subject], [Location], [Description], [Status], [Label], [ResourceID], [Id_Creador_Evento])
VALUES (0, DATEADD(hour, 24, GETDATE()), DATEADD(hour, 25, GETDATE()), 0, N'Visita cliente', N'Oficina del cliente', N'Presentar la oferta', 0, 0, 1, 1)
GO
INSERT INTO [dbo].[Appointments] ([Type], [StartDate], [EndDate], [AllDay], [Subject], [Location], [Description], [Status], [Label], [ResourceID], [Id_Creador_Evento])
VALUES (0, DATEADD(hour, 48, GETDATE()), DATEADD(hour, 50, GETDATE()), 0, N'Revisión de la instalación', N'Almacén', N'Revisión anual', 0, 0, 1, 1)
GO

-- Sales lines of this year's delivery notes that the sales analysis (Ventas > Análisis de ventas, frmAnaliticoVentasNew) aggregates and charts.
INSERT INTO [dbo].[ERP_ESTADISTICAS_VENTAS] ([albaranCliente_Id], [albaranCliente_Num], [albaranCliente_Serie], [albaranCliente_Ejercicio], [albaranCliente_CodCliente], [albaranCliente_clinombre], [albaranCliente_clirazonSocial], [periodo], [AlbCliLinea_CodArticulo], [AlbCliLinea_Precio], [AlbCliLinea_PorcIVA], [Beneficio], [AlbCliLinea_Cantidad], [AlbCliLinea_precioCosto], [AlbCliLinea_CuotaIva], [desc_producto], [desactivado], [Fecha])
VALUES (1, 1, N'A', CONVERT(nvarchar(4), YEAR(GETDATE())), N'1', N'Cliente contado', N'Cliente contado', 1, N'0001', 100, 21, 40, 2, 60, 21, N'Producto de ejemplo', 0, GETDATE())
GO
INSERT INTO [dbo].[ERP_ESTADISTICAS_VENTAS] ([albaranCliente_Id], [albaranCliente_Num], [albaranCliente_Serie], [albaranCliente_Ejercicio], [albaranCliente_CodCliente], [albaranCliente_clinombre], [albaranCliente_clirazonSocial], [periodo], [AlbCliLinea_CodArticulo], [AlbCliLinea_Precio], [AlbCliLinea_PorcIVA], [Beneficio], [AlbCliLinea_Cantidad], [AlbCliLinea_precioCosto], [AlbCliLinea_CuotaIva], [desc_producto], [desactivado], [Fecha])
VALUES (2, 2, N'A', CONVERT(nvarchar(4), YEAR(GETDATE())), N'1', N'Cliente contado', N'Cliente contado', 2, N'0001', 150, 21, 60, 3, 90, 31.5, N'Producto de ejemplo', 0, GETDATE())
GO
INSERT INTO [dbo].[ERP_ESTADISTICAS_VENTAS] ([albaranCliente_Id], [albaranCliente_Num], [albaranCliente_Serie], [albaranCliente_Ejercicio], [albaranCliente_CodCliente], [albaranCliente_clinombre], [albaranCliente_clirazonSocial], [periodo], [AlbCliLinea_CodArticulo], [AlbCliLinea_Precio], [AlbCliLinea_PorcIVA], [Beneficio], [AlbCliLinea_Cantidad], [AlbCliLinea_precioCosto], [AlbCliLinea_CuotaIva], [desc_producto], [desactivado], [Fecha])
VALUES (3, 3, N'B', CONVERT(nvarchar(4), YEAR(GETDATE())), N'1', N'Cliente contado', N'Cliente contado', 2, N'0001', 50, 21, 20, 1, 30, 10.5, N'Producto de ejemplo', 0, GETDATE())
-- The seeded family is a main family: it names no parent (NULL, not 0), as the product card's
-- family text (FamiliaCN.FamiliaToString) reads it.
UPDATE [dbo].[ERP_FAMILIA] SET [familia_principal_fk] = NULL WHERE [familia_codigo] = N'01' AND [familia_principal_fk] = 0
GO
-- Stock movement types (Tablas Auxiliares > Tipos de Movimientos de Almacén), one of each kind the type form offers
-- (tipo_regularizacion_mov 0 Entrada, 1 Salida, 2 Traspaso): the warehouse requests and movements choose among them (issue 20).
INSERT INTO [dbo].[ERP_TIPO_REGULARIZACION] ([tipo_regularizacion_codigo], [tipo_regularizacion_nombre], [tipo_regularizacion_mov], [tipo_regularizacion_inventario], [tipo_regularizacion_apertura]) VALUES (N'ENT', N'Entrada', 0, 0, 0)
INSERT INTO [dbo].[ERP_TIPO_REGULARIZACION] ([tipo_regularizacion_codigo], [tipo_regularizacion_nombre], [tipo_regularizacion_mov], [tipo_regularizacion_inventario], [tipo_regularizacion_apertura]) VALUES (N'SAL', N'Salida', 1, 0, 0)
INSERT INTO [dbo].[ERP_TIPO_REGULARIZACION] ([tipo_regularizacion_codigo], [tipo_regularizacion_nombre], [tipo_regularizacion_mov], [tipo_regularizacion_inventario], [tipo_regularizacion_apertura]) VALUES (N'TRA', N'Traspaso', 2, 0, 0)
-- A mail template: the notice-type card (FrmTipoParte) selects the first template of its open and closed
-- notice combos when it opens.
INSERT INTO [dbo].[ERP_PLANTILLAS_MAIL] ([Descripcion], [Plantilla], [Aplica_app], [texto_enriquecido])
VALUES (N'Aviso de parte', N'Parte de aviso', 0, 0)
GO

-- The staff member of the seeded user (dependiente 1), the CRM states and types with their colours, and two
-- CRM appointments he carries out, which the CRM appointments list (CRM > Administración de Citas CRM,
-- frmlistadoActividades) lists and its planning (frmplanningcrm) draws.
INSERT INTO [dbo].[ERP_OBR_MAESTRO_EMPLEADOS] ([Codigo], [Nombre], [Emp_Es_Dependiente], [Emp_Es_Usuario], [es_supervisor], [es_responsable_area_trabajo])
VALUES (1, N'Administrador', 1, 1, 1, 0)
GO
INSERT INTO [dbo].[CRM_ESTADOS] ([Codigo], [Descripcion], [Color], [defecto], [final]) VALUES (1, N'Pendiente', -989556, 1, 0)
GO
INSERT INTO [dbo].[CRM_ESTADOS] ([Codigo], [Descripcion], [Color], [defecto], [final]) VALUES (2, N'Realizada', -7278960, 0, 1)
GO
INSERT INTO [dbo].[CRM_TIPOS] ([Codigo], [Descripcion], [Agenda], [Color]) VALUES (1, N'Visita', 1, -7876870)
GO
INSERT INTO [dbo].[CRM_TIPOS] ([Codigo], [Descripcion], [Agenda], [Color]) VALUES (2, N'Llamada', 1, -23296)
GO
INSERT INTO [dbo].[CRM_ACTIVIDADES] ([Actividad], [Descripcion], [FPrevistaInicio], [FPrevistaFin], [IdEstado], [IdTIpo], [CodCli], [TipoCli], [IdCreador], [UsuarioCrea], [FechaCrea], [IdRealiza], [Agenda])
VALUES (N'Visita comercial', N'Presentar el catálogo', DATEADD(hour, 24, GETDATE()), DATEADD(hour, 26, GETDATE()), 1, 1, 1, N'R', 1, 1, GETDATE(), 1, 0)
GO
INSERT INTO [dbo].[CRM_ACTIVIDADES] ([Actividad], [Descripcion], [FPrevistaInicio], [FPrevistaFin], [IdEstado], [IdTIpo], [CodCli], [TipoCli], [IdCreador], [UsuarioCrea], [FechaCrea], [IdRealiza], [Agenda])
VALUES (N'Llamada de seguimiento', N'Confirmar el pedido', DATEADD(hour, 72, GETDATE()), DATEADD(hour, 73, GETDATE()), 2, 2, 1, N'R', 1, 1, GETDATE(), 1, 0)
GO

-- The seeded supplier has no company bank, representative's id type or associated third party (NULL, not 0),
-- as the supplier card (frmNuevoProveedor) reads and saves them: 0 names a bank and an id type that do not exist.
UPDATE [dbo].[ERP_PROVEEDOR] SET [proveedorBancoEmpresaFk] = NULL, [proveedor_tipoIndentificacion_Representante] = NULL, [proveedor_tercero] = NULL WHERE [proveedor_codigo] = N'1'
GO

-- A department and its budget for this year, which the budget (Gestión Departamental > Contabilidad
-- Presupuestaria, FrmPresupuestaria) lists and the departmental control and its chart (FrmEstadisticasDepartamento) compare.
INSERT INTO [dbo].[ERP_DEPARTAMENTOS] ([Codigo], [Nombre]) VALUES (N'01', N'General')
GO
INSERT INTO [dbo].[ERP_PRESUPUESTARIA] ([id_departamento], [coste_dep], [ingreso_dep], [coste_subdep], [ingreso_subdep], [coste_total], [ingreso_total], [ejercicio], [porc_costo], [porc_ingreso])
VALUES (1, 12000, 20000, 0, 0, 12000, 20000, YEAR(GETDATE()), 100, 100)
GO

-- A pending customer order of this year with one line (Ventas > Pedidos lists it; its "Servir"
-- card, frmDatosPedidoServir, shows the line in its grid) and a delivery note with one line
-- (Ventas > Albaranes); the series' counters stand at the numbers these take.
INSERT INTO [dbo].[ERP_PEDIDO_CLIENTE] ([pedidoCliente_Num], [pedidoCliente_Fecha], [pedidoCliente_Serie], [pedidoCliente_FCreacion], [pedidoCliente_Activo], [pedidoCliente_BaseImp], [pedidoCliente_IVA], [pedidoCliente_Importe], [pedidoCliente_Ejercicio], [pedidoCliente_Periodo], [pedidoCliente_CodCliente], [pedidoCliente_clinombre], [pedidoCliente_clirazonSocial], [pedidoCliente_cliidentificacionFiscal], [pedidoCliente_clicalleEnv], [pedidoCliente_clilocalidadEnv], [pedidoCliente_cliprovEnvio], [pedidoCliente_clipaisEnvio], [pedidoCliente_clicodPostalEnvio], [pedidoCliente_userAlta], [pedidoCliente_cliaplicaRE], [pedidoCliente_estado_fk], [pedidoCliente_estado_desc], [pedidoCliente_albaranSinValorar], [pedidoCliente_envioPorAgencia], [pedidocliente_preparado])
VALUES (1, GETDATE(), N'A', GETDATE(), 1, 20, 4.2, 24.2, CONVERT(nvarchar(4), YEAR(GETDATE())), RIGHT(N'0' + CONVERT(nvarchar(2), MONTH(GETDATE())), 2), N'1', N'Clientes contado', N'Clientes contado', N'00000000T', N'Calle Mayor 1', N'28079', N'28', 6, N'28001', N'admin', 0, 1, N'Pendiente', 0, 0, 0)
GO
INSERT INTO [dbo].[ERP_PEDIDO_CLIENTE_LINEAS] ([PedCliLinea_pedido_fk], [PedCliLinea_CodArticulo], [PedCliLinea_Precio], [PedCliLinea_Cantidad], [PedCliLinea_PorcDto], [PedCliLinea_PorcIVA], [PedCliLinea_Total], [PedCliLinea_DctoLineal], [PedCliLinea_CodAlmacen], [PedCliLinea_orden], [PedCliLinea_prodDescripcion], [PedCliLinea_CuotaIva], [PedCliLinea_CuotaIvaTotal], [PedCliLinea_PrecioIva], [PedCliLinea_TotalIva], [PedCliLinea_PdteRecibir], [PedCliLinea_Recibido], [pedCliLinea_servido])
VALUES (1, N'0001', 10, 2, 0, 21, 20, 0, N'01', 1, N'Producto de ejemplo', 2.1, 4.2, 12.1, 24.2, 2, 0, 0)
GO
INSERT INTO [dbo].[ERP_ALBARAN_CLIENTE] ([albaranCliente_Num], [albaranCliente_Fecha], [albaranCliente_Serie], [albaranCliente_BaseImp], [albaranCliente_IVA], [albaranCliente_Importe], [albaranCliente_Ejercicio], [albaranCliente_Periodo], [albaranCliente_CodCliente], [albaranCliente_clinombre], [albaranCliente_clirazonSocial], [albaranCliente_cliidentificacionFiscal], [albaranCliente_traspasado])
VALUES (1, GETDATE(), N'A', 30, 6.3, 36.3, CONVERT(nvarchar(4), YEAR(GETDATE())), RIGHT(N'0' + CONVERT(nvarchar(2), MONTH(GETDATE())), 2), N'1', N'Clientes contado', N'Clientes contado', N'00000000T', 0)
GO
INSERT INTO [dbo].[ERP_ALBARAN_CLIENTE_LINEAS] ([AlbCliLinea_albaran_fk], [AlbCliLinea_CodArticulo], [AlbCliLinea_Precio], [AlbCliLinea_Cantidad], [AlbCliLinea_PorcDto], [AlbCliLinea_PorcIVA], [AlbCliLinea_Total], [AlbCliLinea_CodAlmacen], [AlbCliLinea_prodDescripcion])
VALUES (1, N'0001', 10, 3, 0, 21, 30, N'01', N'Producto de ejemplo')
GO
INSERT INTO [dbo].[ERP_CONTADOR] ([contdocum_tipo], [contdocum_serie], [contdocum_ejercicio], [contdocum_numero]) VALUES (7, N'A', CONVERT(nvarchar(4), YEAR(GETDATE())), 1)
GO
INSERT INTO [dbo].[ERP_CONTADOR] ([contdocum_tipo], [contdocum_serie], [contdocum_ejercicio], [contdocum_numero]) VALUES (0, N'A', CONVERT(nvarchar(4), YEAR(GETDATE())), 1)
GO

-- The rentals list (Alquiler > Alquileres, FrmListadoAlquiler, a tree): each rental delivery note
-- (albarancliente_tipoalq 1) with, under it (Padre), its return and periodic-billing notes (2, 3);
-- the estado is 1 once the rental's state is a finished one.
CREATE VIEW [dbo].[ERP_VISTA_ALQUILER] AS
SELECT a.[albaranCliente_Id] AS [Id], ISNULL(p.[albaranCliente_Fecha], a.[albaranCliente_Fecha]) AS [Fechapadre], a.[albaranCliente_Fecha] AS [Fecha],
	ISNULL(p.[albaranCliente_Serie], a.[albaranCliente_Serie]) AS [Seriepadre], a.[albaranCliente_Serie] AS [Serie], a.[albaranCliente_Num] AS [Numero],
	a.[albaranCliente_Ejercicio] AS [Ejercicio], a.[albaranCliente_CodCliente] AS [Codigo_cliente], a.[albaranCliente_clirazonSocial] AS [Razón],
	a.[albaranCliente_clinombre] AS [Nombre_comercial], a.[albarancliente_tipoalq] AS [Tipo],
	CASE a.[albarancliente_tipoalq] WHEN 1 THEN 'Alquiler' WHEN 2 THEN 'Devolución Alquiler' WHEN 3 THEN 'Facturación Periódica Alquiler' END AS [Nombre_tipo],
	a.[albarancliente_fecha_alquiler_fac] AS [Fecha_ini_fac], a.[albaranCliente_Importe] AS [Total], CAST(NULL AS decimal(18, 2)) AS [Pdte_cobro],
	CASE WHEN e.[estado_alquiler_finalizado] = 1 THEN 1 ELSE 0 END AS [estado],
	CASE WHEN a.[albarancliente_tipoalq] = 1 THEN 0 ELSE ISNULL(a.[albarancliente_alquiler_fk], 0) END AS [Padre],
	e.[estado_alquiler_descripcion] AS [nombre_estado], 0 AS [seleccionado]
FROM [dbo].[ERP_ALBARAN_CLIENTE] a
LEFT JOIN [dbo].[ERP_ALBARAN_CLIENTE] p ON p.[albaranCliente_Id] = a.[albarancliente_alquiler_fk] AND a.[albarancliente_tipoalq] <> 1
LEFT JOIN [dbo].[ERP_ESTADOS_ALQUILER] e ON e.[estado_alquiler_id] = ISNULL(p.[albarancliente_estado_alquiler_fk], a.[albarancliente_estado_alquiler_fk])
WHERE a.[albarancliente_tipoalq] > 0
GO
-- A public administration as customer, with the three administrative centres (accounting office,
-- managing body, processing unit) that a Facturae e-invoice names: its tax id makes it a legal
-- entity, so its invoices export under its corporate name (FacturaXMLV32).
INSERT INTO [dbo].[ERP_CLIENTE] ([cliente_codigo], [cliente_nombre], [cliente_razonSocial], [cliente_fechaAlta], [cliente_userAlta], [cliente_grupo_fk], [cliente_tipoIdentificacion_fk], [cliente_identificacionFiscal], [cliente_tipoCalleFact], [cliente_calleFact], [cliente_localidadFact], [cliente_provinciaFact], [cliente_paisFact], [cliente_codPostalFact], [cliente_tipoCalleEnv], [cliente_calleEnv], [cliente_localidadEnv], [cliente_provEnvio], [cliente_paisEnvio], [cliente_codPostalEnvio], [cliente_grupoIva], [cliente_condicionPago_fk], [cliente_email], [cliente_telefono1], [cliente_bloqueoAlbaran], [cliente_bloqueoPedido], [cliente_diapago], [cliente_aplicaRe], [cliente_credito], [cliente_Zona_fk], [cliente_agente1_fk], [cliente_agente2_fk], [cliente_agente3_fk], [cliente_coms1], [cliente_coms2], [cliente_coms3], [cliente_esempresa], [cliente_albaranSinValorar], [cliente_envioPorAgencia], [cliente_saldoinicial], [Cliente_Sin_Iva], [cliente_SujetoRetencion], [cliente_yo_mismo], [cliente_almacen_entrada], [cliente_almacen_salida], [cliente_almacen_clientes], [cliente_almacen_desposito], [cliente_tipoIndentificacion_Representante], [cliente_distribuidor], [cliente_descuento], [cliente_aviso], [cliente_codigo_cnae_fk], [cliente_periodo_fk], [cliente_periodo_fac], [cliente_estado_fk], [cliente_adjuntar_zip], [cliente_idceges], [cliente_aplica_garantia_total], [cliente_permiso_proteccion_datos], [cliente_autorizacion_sepa], [cliente_tipo_envio], [cliente_web_B2B], [cliente_autorizado], [cliente_sin_detalle], [cliente_gasto_financiero], [cliente_garantia_base], [cliente_contado], [cliente_alumno])
VALUES (N'2', N'Ayuntamiento de Ejemplo', N'Ayuntamiento de Ejemplo', GETDATE(), N'admin', N'1', 1, N'P2807900B', 1, N'Calle Mayor 1', N'28079', N'28', 6, N'28001', 1, N'Calle Mayor 1', N'28079', N'28', 6, N'28001', N'General', 1, N'facturacion@example.com', N'910000003', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0)
GO
INSERT INTO [dbo].[ERP_DELEGACIONES] ([delegacion], [cliente_fk], [cod_centro], [rol_centro], [descripcion], [direccion], [codigo_postal], [poblacion], [provincia], [pais], [facturaE])
SELECT 1, [cliente_id], N'L01280796', N'01', N'Oficina contable', N'Plaza Mayor 1', N'28001', N'Madrid', N'Madrid', 6, 1 FROM [dbo].[ERP_CLIENTE] WHERE [cliente_codigo] = N'2'
GO
INSERT INTO [dbo].[ERP_DELEGACIONES] ([delegacion], [cliente_fk], [cod_centro], [rol_centro], [descripcion], [direccion], [codigo_postal], [poblacion], [provincia], [pais], [facturaE])
SELECT 2, [cliente_id], N'L01280796', N'02', N'Organo gestor', N'Plaza Mayor 1', N'28001', N'Madrid', N'Madrid', 6, 1 FROM [dbo].[ERP_CLIENTE] WHERE [cliente_codigo] = N'2'
GO
INSERT INTO [dbo].[ERP_DELEGACIONES] ([delegacion], [cliente_fk], [cod_centro], [rol_centro], [descripcion], [direccion], [codigo_postal], [poblacion], [provincia], [pais], [facturaE])
SELECT 3, [cliente_id], N'L01280796', N'03', N'Unidad tramitadora', N'Plaza Mayor 1', N'28001', N'Madrid', N'Madrid', 6, 1 FROM [dbo].[ERP_CLIENTE] WHERE [cliente_codigo] = N'2'

-- The touch till (frmGenTicketTactil2.CargarFamilias) shows the families marked for touch: the
-- demo company's family is one, so its product has a button.
UPDATE [dbo].[ERP_FAMILIA] SET [familia_tactil] = 1 WHERE [familia_codigo] = N'01'
-- The plainest recipe for the sample product (Producción > Producción): one phase (Montaje, phase 0),
-- its process (Ensamblado) and a component, the second sample product, two per unit made; a production
-- order by hand follows it (frmPropuestaFabricacion.GeneraFasesDeEscandallo), is started and finished;
-- the sample product is a manufactured one, so a finished order books it into stock.
UPDATE [dbo].[ERP_PRODUCTO] SET [producto_esFabricado] = 1 WHERE [producto_codigo] = N'0001'
GO
INSERT INTO [dbo].[ERP_PRODUCTO] ([producto_codigo], [producto_descripcion], [producto_desc_corta], [producto_fCreacion], [producto_porcIvaVenta], [producto_porcIvaCompra], [producto_codIvaVenta], [producto_codIvaCompra], [producto_precioVenta1], [producto_precioVenta1SinIva], [producto_PrecioCompra], [producto_PrecioCompraSinIva], [producto_margenVenta1], [producto_marca_fk], [producto_familia_fk], [producto_codTipo], [producto_codproveedor], [producto_codseccion], [producto_codigoBarras], [producto_userAlta], [producto_caduca], [producto_lote], [producto_tallaColor], [producto_stockMinimo], [producto_stockMaximo], [producto_valoracionStock], [producto_bloqueadoVenta], [producto_bloqueadoCompra], [producto_precioVenta2], [producto_precioVenta3], [producto_identificaCliente], [producto_lotepedido], [producto_seccion], [producto_zona], [producto_agente1_fk], [producto_agente2_fk], [producto_agente3_fk], [producto_coms1], [producto_coms2], [producto_coms3], [producto_precioVenta4], [producto_precioVenta5], [producto_precioVenta6], [producto_precioVenta4SinIva], [producto_precioVenta5SinIva], [producto_precioVenta6SinIva], [producto_margenVenta4], [producto_margenVenta5], [producto_margenVenta6], [producto_color_codigo], [producto_dimension_ancho], [producto_dimension_largo], [producto_dimension_alto], [producto_peso], [producto_esFabricado], [producto_formatoCompraEquivalenciaUnidades], [producto_orden], [producto_fijar_precio_venta], [producto_stock_disponible_para_venta], [producto_pvpr], [producto_en_liquidacion], [producto_aprovisionamiento], [producto_publicarEnWeb], [producto_visibleIndividualmente], [producto_cantidadDeUnidadDeMedida], [producto_precioOfertaSinIva], [producto_precioOfertaConIva], [producto_padreId], [producto_ordenHijo], [producto_desactivado], [producto_publicarEnWebSinStock], [producto_conDesglose], [producto_mostraprecioenweb], [producto_unidadesminimasweb], [producto_marcaaguaoferta], [producto_disponibleVentaWeb], [producto_undsporcaja], [producto_retencion_fk], [producto_regla_actprecio], [producto_PrecioCompraFijo], [producto_estado], [producto_visibilidad], [producto_alquiler], [producto_no_tocar_margen], [producto_idceges], [producto_pacto_defecto_fk], [producto_clas_alm], [producto_cantidad_entera], [producto_tipo], [producto_operacion], [producto_pedir], [producto_no_alerta], [producto_gastos_envio], [producto_preferencia_disponibilidad], [producto_unidad_medida], [producto_dimension], [producto_retal], [producto_es_despiece], [producto_min_1], [producto_min_2], [producto_min_3], [producto_mult_1], [producto_mult_2], [producto_mult_3], [producto_gestion_paquete], [producto_mecanizado], [producto_graduacion], [producto_no_tpv], [producto_imagen_tpv], [producto_favoritos_tpv], [producto_num_piezas], [producto_permite_orden], [producto_equivalencia_m], [producto_equivalencia_p], [producto_multixcaja], [producto_mostrar_nota_interna], [producto_undsporenvase], [producto_marcado_para_etiquetas], [producto_orden_etiqueta], [producto_orden_favorito], [producto_orden_familia], [producto_tipo_energetico], [producto_horas_curso], [producto_curso_activo], [producto_plantilla_curso_fk])
VALUES (N'0002', N'Componente de ejemplo', N'Componente ejemplo', GETDATE(), 21, 21, N'1', N'1', 12.1, 10, 6.05, 5, 100, N'GEN', N'01', N'P', N'1', N'01', N'8400000000024', N'admin', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0)
GO
INSERT INTO [dbo].[ERP_ESCANDALLO_FASES] ([escandallofase_codigo], [escandallofase_descripcion], [escandallofase_pasiva], [escandallofase_costehora], [escandallofase_deCrecimiento])
VALUES (N'MON', N'Montaje', 0, 0, 0)
GO
INSERT INTO [dbo].[ERP_ESCANDALLO_PROCESOS] ([escandalloproceso_codigo], [escandalloproceso_descripcion], [escandalloproceso_horas])
VALUES (N'ENS', N'Ensamblado', 1)
GO
INSERT INTO [dbo].[ERP_ESCANDALLO_LINEAS] ([escandallolinea_escandallo_fk], [escandallolinea_fase], [escandallolinea_autocompletar], [escandallolinea_tipolinea], [escandallolinea_codigo], [escandallolinea_nombre])
SELECT [escandallo_id], 0, 0, N'FASE', N'MON', N'Montaje' FROM [dbo].[ERP_ESCANDALLO] WHERE [escandallo_descripcion] = N'Escandallo de ejemplo'
GO
INSERT INTO [dbo].[ERP_ESCANDALLO_LINEAS] ([escandallolinea_escandallo_fk], [escandallolinea_fase], [escandallolinea_tipolinea], [escandallolinea_codigo], [escandallolinea_nombre], [escandallolinea_cantidad], [escandallolinea_multiplocantidad], [escandallo_idpadre])
SELECT l.[escandallolinea_escandallo_fk], 0, N'PROCESO', N'ENS', N'Ensamblado', 3600, 1, l.[escandallolinea_id] FROM [dbo].[ERP_ESCANDALLO_LINEAS] l WHERE l.[escandallolinea_tipolinea] = N'FASE' AND l.[escandallolinea_codigo] = N'MON'
GO
INSERT INTO [dbo].[ERP_ESCANDALLO_LINEAS] ([escandallolinea_escandallo_fk], [escandallolinea_fase], [escandallolinea_tipolinea], [escandallolinea_codigo], [escandallolinea_nombre], [escandallolinea_cantidad], [escandallo_idpadre])
SELECT l.[escandallolinea_escandallo_fk], 0, N'COMPONENTE', N'0002', N'Componente de ejemplo', 2, l.[escandallolinea_id] FROM [dbo].[ERP_ESCANDALLO_LINEAS] l WHERE l.[escandallolinea_tipolinea] = N'PROCESO' AND l.[escandallolinea_codigo] = N'ENS'
-- A business type and a way of contact, which a new business (CRM > Negocios, frmnegocios) preselects.
INSERT INTO [dbo].[CRM_TIPOS_NEGOCIOS] ([codigo], [Nombre]) VALUES (1, N'Venta')
GO
INSERT INTO [dbo].[CRM_COMO_CONOCIO] ([Codigo], [Nombre], [defecto], [defecto_servicio]) VALUES (1, N'Recomendación', 1, 0)
GO
-- The delivery documents list (Ventas > Documentos de Entregas, frmListaDocumentoEntrega): each
-- delivery document (ERP_DOCUMENTO_ENTREGA) with the dependent who made it, its customer order and
-- the order's advance delivery note and that note's invoice.
ALTER VIEW [dbo].[ERP_VISTA_DOCUMENTO_ENTREGA]
AS
SELECT d.[salida_doc_id] AS [id], d.[salida_doc_numero] AS [numero], d.[salida_doc_fecha] AS [fecha], d.[salida_doc_dep] AS [coddep],
	dep.[Nombre] AS [nomdep], d.[salida_doc_observacion] AS [observacion], d.[salida_doc_pedclt_fk] AS [idped],
	CAST(p.[pedidoCliente_Serie] + '/' + CAST(p.[pedidoCliente_Num] AS nvarchar(20)) + '/' + p.[pedidoCliente_Ejercicio] AS nvarchar(154)) AS [Docped],
	p.[pedidoCliente_clirazonSocial] AS [razon], a.[albaranCliente_Id] AS [idalb],
	CAST(a.[albaranCliente_Serie] + '/' + CAST(a.[albaranCliente_Num] AS nvarchar(20)) + '/' + a.[albaranCliente_Ejercicio] AS nvarchar(154)) AS [Docalb],
	f.[Id_Factura] AS [id_fac], CAST(f.[Serie_Factura] + '/' + CAST(f.[Numero_Factura] AS nvarchar(20)) AS nvarchar(146)) AS [doc_fac],
	p.*
FROM [dbo].[ERP_DOCUMENTO_ENTREGA] d
LEFT JOIN [dbo].[ERP_DEPENDIENTES] dep ON dep.[Codigo] = d.[salida_doc_dep]
LEFT JOIN [dbo].[ERP_PEDIDO_CLIENTE] p ON p.[pedidoCliente_Id] = d.[salida_doc_pedclt_fk]
LEFT JOIN [dbo].[ERP_ALBARAN_CLIENTE] a ON a.[albaranCliente_Id] = p.[pedidocliente_alb_anticipo]
LEFT JOIN [dbo].[ERP_FACTURAS_EMITIDAS] f ON f.[Id_Factura] = a.[albaranCliente_factura_fk]
GO
-- A customer order sold in advance: its goods were already invoiced on the seeded delivery note
-- (its advance note), so serving it from Ventas > Pedidos ("Servir") makes a delivery document
-- (frmDatosPedidoServirMercancia, FrmGeneraDocumentoEntrega) instead of a new note.
INSERT INTO [dbo].[ERP_PEDIDO_CLIENTE] ([pedidoCliente_Num], [pedidoCliente_Fecha], [pedidoCliente_Serie], [pedidoCliente_FCreacion], [pedidoCliente_Activo], [pedidoCliente_BaseImp], [pedidoCliente_IVA], [pedidoCliente_Importe], [pedidoCliente_Ejercicio], [pedidoCliente_Periodo], [pedidoCliente_CodCliente], [pedidoCliente_clinombre], [pedidoCliente_clirazonSocial], [pedidoCliente_cliidentificacionFiscal], [pedidoCliente_clicalleEnv], [pedidoCliente_clilocalidadEnv], [pedidoCliente_cliprovEnvio], [pedidoCliente_clipaisEnvio], [pedidoCliente_clicodPostalEnvio], [pedidoCliente_userAlta], [pedidoCliente_cliaplicaRE], [pedidoCliente_estado_fk], [pedidoCliente_estado_desc], [pedidoCliente_albaranSinValorar], [pedidoCliente_envioPorAgencia], [pedidocliente_preparado], [pedidocliente_alb_anticipo])
SELECT 2, GETDATE(), N'A', GETDATE(), 1, 30, 6.3, 36.3, CONVERT(nvarchar(4), YEAR(GETDATE())), RIGHT(N'0' + CONVERT(nvarchar(2), MONTH(GETDATE())), 2), N'1', N'Clientes contado', N'Clientes contado', N'00000000T', N'Calle Mayor 1', N'28079', N'28', 6, N'28001', N'admin', 0, 1, N'Pendiente', 0, 0, 0, [albaranCliente_Id]
FROM [dbo].[ERP_ALBARAN_CLIENTE] WHERE [albaranCliente_Serie] = N'A' AND [albaranCliente_Num] = 1
GO
INSERT INTO [dbo].[ERP_PEDIDO_CLIENTE_LINEAS] ([PedCliLinea_pedido_fk], [PedCliLinea_CodArticulo], [PedCliLinea_Precio], [PedCliLinea_Cantidad], [PedCliLinea_PorcDto], [PedCliLinea_PorcIVA], [PedCliLinea_Total], [PedCliLinea_DctoLineal], [PedCliLinea_CodAlmacen], [PedCliLinea_orden], [PedCliLinea_prodDescripcion], [PedCliLinea_CuotaIva], [PedCliLinea_CuotaIvaTotal], [PedCliLinea_PrecioIva], [PedCliLinea_TotalIva], [PedCliLinea_PdteRecibir], [PedCliLinea_Recibido], [pedCliLinea_servido])
SELECT [pedidoCliente_Id], N'0001', 10, 3, 0, 21, 30, 0, N'01', 1, N'Producto de ejemplo', 2.1, 6.3, 12.1, 36.3, 3, 0, 0
FROM [dbo].[ERP_PEDIDO_CLIENTE] WHERE [pedidoCliente_Serie] = N'A' AND [pedidoCliente_Num] = 2
GO
UPDATE [dbo].[ERP_CONTADOR] SET [contdocum_numero] = 2 WHERE [contdocum_tipo] = 7 AND [contdocum_serie] = N'A'
GO
-- A rental series: a new note of Alquiler > Alquileres ("Nuevo", frmDatosAlbaran in rental mode)
-- takes the first series marked for rentals, and a note of a rental series is a rental.
INSERT INTO [dbo].[ERP_SERIES] ([serie_codigo], [serie_descripcion], [serie_visible], [serie_facturacion], [serie_cod_almacen], [serie_contado], [serie_alquiler], [serie_idceges], [serie_proforma], [serie_unidad_negocio], [serie_rectificativa])
VALUES (N'L', N'Alquileres', N'S', N'A', N'01', 0, 1, 0, 0, 0, 0)
GO
-- The works' general parameters (the articles their labour, machinery, expense and third-party
-- charges are billed under): a service call's or a work's charges are billed only once they are
-- set (CargoObraCN.DefinidoCodigo); the demo company bills them under its product (issue 26).
INSERT INTO [dbo].[ERP_CONFIGURACION_OBRAS] ([art_maquinaria], [art_empleado], [art_gastos], [art_tercero])
SELECT [producto_id], [producto_id], [producto_id], [producto_id] FROM [dbo].[ERP_PRODUCTO] WHERE [producto_codigo] = N'0001'
GO

-- CRM appointment locations: a new appointment takes the first location and is refused without one
-- (FrmNuevaActividad), so the demo company has its office (issue 18).
INSERT INTO [dbo].[CRM_UBICACIONES] ([Codigo], [descripcion]) VALUES (1, N'Oficina')
-- The seeded user's assistant (code 1) is the central warehouse's manager, the one Existencias > Inventarios
-- lets generate a stock count of the warehouse.
UPDATE [dbo].[ERP_ALMACEN] SET [almacen_encargado] = N'1' WHERE [almacen_codigo] = N'01'
GO
-- The central warehouse takes part in the supply proposal (almacen_pra): Compras / Gastos > Propuesta de Pedidos
-- (frmGeneraPedidos) closes unless the user's warehouse does, and its stock adds up into the all-warehouse totals.
UPDATE [dbo].[ERP_ALMACEN] SET [almacen_pra] = 1 WHERE [almacen_codigo] = N'01'
GO
-- The seeded product is restocked at the central warehouse between 5 and 20 units (its supply settings,
-- Producto_PRA): Propuesta de Pedidos lists it among the products to order for the warehouse.
INSERT INTO [dbo].[Producto_PRA] ([Codigo], [Almacen], [StockMinimo], [StockMaximo], [PedirMultiplosDe], [Activa]) VALUES (N'0001', N'01', 5, 20, 1, 1)
-- The till's cash customer (ERP_CAJA.caja_codclientecontado): a walk-in sale carries no tax id,
-- so the classic till settles it (frmGenTicket2.bLiquidar asks for a new customer only when the
-- cashier types one); the demo customer keeps its own for its invoices (issue 24).
INSERT INTO [dbo].[ERP_CLIENTE] ([cliente_codigo], [cliente_nombre], [cliente_razonSocial], [cliente_fechaAlta], [cliente_userAlta], [cliente_grupo_fk], [cliente_tipoIdentificacion_fk], [cliente_identificacionFiscal], [cliente_tipoCalleFact], [cliente_calleFact], [cliente_localidadFact], [cliente_provinciaFact], [cliente_paisFact], [cliente_codPostalFact], [cliente_tipoCalleEnv], [cliente_calleEnv], [cliente_localidadEnv], [cliente_provEnvio], [cliente_paisEnvio], [cliente_codPostalEnvio], [cliente_grupoIva], [cliente_condicionPago_fk], [cliente_email], [cliente_telefono1], [cliente_bloqueoAlbaran], [cliente_bloqueoPedido], [cliente_diapago], [cliente_aplicaRe], [cliente_credito], [cliente_Zona_fk], [cliente_agente1_fk], [cliente_agente2_fk], [cliente_agente3_fk], [cliente_coms1], [cliente_coms2], [cliente_coms3], [cliente_esempresa], [cliente_albaranSinValorar], [cliente_envioPorAgencia], [cliente_saldoinicial], [Cliente_Sin_Iva], [cliente_SujetoRetencion], [cliente_yo_mismo], [cliente_almacen_entrada], [cliente_almacen_salida], [cliente_almacen_clientes], [cliente_almacen_desposito], [cliente_tipoIndentificacion_Representante], [cliente_distribuidor], [cliente_descuento], [cliente_aviso], [cliente_codigo_cnae_fk], [cliente_periodo_fk], [cliente_periodo_fac], [cliente_estado_fk], [cliente_adjuntar_zip], [cliente_idceges], [cliente_aplica_garantia_total], [cliente_permiso_proteccion_datos], [cliente_autorizacion_sepa], [cliente_tipo_envio], [cliente_web_B2B], [cliente_autorizado], [cliente_sin_detalle], [cliente_gasto_financiero], [cliente_garantia_base], [cliente_contado], [cliente_alumno])
SELECT N'0', [cliente_nombre], [cliente_razonSocial], GETDATE(), [cliente_userAlta], [cliente_grupo_fk], [cliente_tipoIdentificacion_fk], N'', [cliente_tipoCalleFact], [cliente_calleFact], [cliente_localidadFact], [cliente_provinciaFact], [cliente_paisFact], [cliente_codPostalFact], [cliente_tipoCalleEnv], [cliente_calleEnv], [cliente_localidadEnv], [cliente_provEnvio], [cliente_paisEnvio], [cliente_codPostalEnvio], [cliente_grupoIva], [cliente_condicionPago_fk], [cliente_email], [cliente_telefono1], [cliente_bloqueoAlbaran], [cliente_bloqueoPedido], [cliente_diapago], [cliente_aplicaRe], [cliente_credito], [cliente_Zona_fk], [cliente_agente1_fk], [cliente_agente2_fk], [cliente_agente3_fk], [cliente_coms1], [cliente_coms2], [cliente_coms3], [cliente_esempresa], [cliente_albaranSinValorar], [cliente_envioPorAgencia], [cliente_saldoinicial], [Cliente_Sin_Iva], [cliente_SujetoRetencion], [cliente_yo_mismo], [cliente_almacen_entrada], [cliente_almacen_salida], [cliente_almacen_clientes], [cliente_almacen_desposito], [cliente_tipoIndentificacion_Representante], [cliente_distribuidor], [cliente_descuento], [cliente_aviso], [cliente_codigo_cnae_fk], [cliente_periodo_fk], [cliente_periodo_fac], [cliente_estado_fk], [cliente_adjuntar_zip], [cliente_idceges], [cliente_aplica_garantia_total], [cliente_permiso_proteccion_datos], [cliente_autorizacion_sepa], [cliente_tipo_envio], [cliente_web_B2B], [cliente_autorizado], [cliente_sin_detalle], [cliente_gasto_financiero], [cliente_garantia_base], [cliente_contado], [cliente_alumno]
FROM [dbo].[ERP_CLIENTE] WHERE [cliente_codigo] = N'1'
GO
UPDATE [dbo].[ERP_CAJA] SET [caja_codclientecontado] = N'0' WHERE [caja_codigo] = N'1'
GO
-- The work-order incidents (Obras > Incidencias): an incident is reported on a series of a job's
-- section (ERP_APARTADO_SERIES, which names the job), and it is closed when its work report is in a
-- finished state; the open list (Final = 0) then shows every incident whose report is not.
ALTER VIEW [dbo].[ERP_VISTA_INCIDENCIAS_PARTES]
AS
SELECT 
	i.incidencia_id AS [Numero],
	i.incidencia_descripcion AS [Descripcion],
	i.incidencia_fecha AS [Fecha],
	i.[incidencia_serie_fk],
	i.incidencia_parte_fk AS [Parte],
	s.apartado_serie_numero AS [Serie],
	s.apartado_serie_descripcion AS [Serienombre],
	o.[obra_Codigo],
	o.[obra_nombre],
	o.[obra_codCliente],
	o.[obra_clirazonSocial],
	o.[obra_clinombre],
	o.[obra_ejercicio],
	o.[obra_id],
	o.[obra_numero],
	CAST(NULL AS nvarchar(250)) AS [Provobrenv],
	CAST(NULL AS nvarchar(500)) AS [Locobrenv],
	CAST(NULL AS nvarchar(50)) AS [Cpobrenv],
	CAST(NULL AS nvarchar(250)) AS [Provobrfac],
	CAST(NULL AS nvarchar(500)) AS [Locobrfac],
	CAST(NULL AS nvarchar(50)) AS [Cpobrfac],
	CAST(NULL AS nvarchar(500)) AS [Apartado],
	CAST(ISNULL(e.estado_finalizado, 0) AS int) AS [Final],
	CAST(e.estado_descripcion AS varchar(13)) AS [Estado],
	CAST(NULL AS nvarchar(250)) AS [Calleenv],
	CAST(NULL AS nvarchar(250)) AS [Callefac],
	i.[contacto],
	i.[telefono],
	i.[visto_cod_empleado],
	i.[visto_razon_social]
FROM dbo.[ERP_INCIDENCIAS_PARTE] i
LEFT JOIN dbo.[ERP_APARTADO_SERIES] s ON s.apartado_serie_id = i.incidencia_serie_fk
LEFT JOIN dbo.[ERP_PARTES_AVISO] pa ON pa.parte_id = i.incidencia_parte_fk
LEFT JOIN ERP_COMUN.dbo.[ERP_ESTADO_PARTESAVISO] e ON e.estado_id = pa.parte_estado_id
LEFT JOIN dbo.[ERP_OBRAS] o ON o.obra_id = ISNULL(s.apartado_serie_obrafk, pa.parte_obra_id)
GO
-- The lots that came in (ERP_ALB_PROV_LINEA_LOTES, by a supplier note's line or a manufacturing
-- entry's movement) with what is left of each after the exits that name it as their entry
-- (ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada): the lot pickers and Vida de un Lote read them.
CREATE VIEW [dbo].[ERP_VISTA_STOCK_LOTES]
AS
SELECT m.[movimiento_codigoProducto] AS [Articulo],
	e.[LineaLote_Cantidad] - ISNULL(s.[Salida], 0) AS [Cantidad],
	e.[LineaLote_NumLote] AS [NumLote],
	e.[LineaLote_FechaCaducidad] AS [FechaCad],
	m.[movimiento_codAlmacen] AS [Almacen],
	e.[LineaLote_Ubicacion] AS [Ubicacion],
	e.[LineaLote_Cajas] AS [Cajas],
	e.[LineaLoteId] AS [IDEntrada],
	e.[LineaLote_Cantidad] AS [Entrada],
	ISNULL(s.[Salida], 0) AS [Salida],
	e.[LineaLote_FEntrada] AS [FEntrada]
FROM [dbo].[ERP_ALB_PROV_LINEA_LOTES] e
LEFT JOIN [dbo].[ERP_ALB_PROV_LINEAS] l ON l.[APLinea_Id] = e.[LineaLote_IdLinea]
LEFT JOIN [dbo].[ERP_MOVIMIENTO] m ON m.[movimiento_id] = ISNULL(e.[LineaLote_IdMovimiento], l.[APLinea_Movimiento_fk])
LEFT JOIN (SELECT [LineaLote_IdEntrada], SUM([LineaLote_Cantidad]) AS [Salida] FROM [dbo].[ERP_ALB_CLI_LINEA_LOTES] GROUP BY [LineaLote_IdEntrada]) s ON s.[LineaLote_IdEntrada] = e.[LineaLoteId]
GO
-- The life of a lot (Existencias > ... > Vida de un Lote / Serie): its entry and each exit that
-- names it, with the stock movement of each (T_Movi '1' a supplier note, '2' a delivery note;
-- documento "number/series" as the movements hold it).
CREATE VIEW [dbo].[ERP_VISTA_VIDA_LOTE]
AS
SELECT e.[LineaLote_NumLote] AS [Num_Lote], e.[LineaLote_Cantidad] AS [Cant_Lote], e.[LineaLote_Ubicacion] AS [Ubicacion],
	e.[LineaLote_Cajas] AS [Cajas], e.[LineaLote_FechaCaducidad] AS [Fec_Cad], e.[LineaLote_IdLinea] AS [Id_Alb],
	m.[movimiento_unidadEntrada] AS [Cant_linea], m.[movimiento_codigoProducto] AS [Articulo], p.[producto_descripcion] AS [Descripcion],
	m.[movimiento_id] AS [MovId], m.[movimiento_codAlmacen] AS [Almacen], ISNULL(e.[LineaLote_FEntrada], m.[movimiento_fechaEntrada]) AS [Fec_Mov],
	m.[movimiento_fechaEntrada] AS [Fec_Entrada], m.[movimiento_unidadEntrada] AS [Cant_Entrada],
	m.[movimiento_fechaSalida] AS [Fec_Salida], m.[movimiento_unidadSalida] AS [Cant_Salida],
	m.[movimiento_tipoMovimiento] AS [T_Movi], m.[movimiento_destino] AS [Destino], m.[movimiento_origen] AS [Origen],
	m.[movimiento_comentario] AS [Comentario], m.[movimiento_documento] AS [documento], m.[movimiento_ejercicio] AS [Ejercicio],
	e.[LineaLoteId] AS [IdEntrada]
FROM [dbo].[ERP_ALB_PROV_LINEA_LOTES] e
LEFT JOIN [dbo].[ERP_ALB_PROV_LINEAS] l ON l.[APLinea_Id] = e.[LineaLote_IdLinea]
JOIN [dbo].[ERP_MOVIMIENTO] m ON m.[movimiento_id] = ISNULL(e.[LineaLote_IdMovimiento], l.[APLinea_Movimiento_fk])
LEFT JOIN [dbo].[ERP_PRODUCTO] p ON p.[producto_codigo] = m.[movimiento_codigoProducto]
UNION ALL
SELECT s.[LineaLote_NumLote], s.[LineaLote_Cantidad], s.[LineaLote_Ubicacion],
	s.[LineaLote_Cajas], s.[LineaLote_FechaCaducidad], s.[LineaLote_IdLinea],
	m.[movimiento_unidadSalida], m.[movimiento_codigoProducto], p.[producto_descripcion],
	m.[movimiento_id], m.[movimiento_codAlmacen], ISNULL(s.[LineaLote_FSalida], m.[movimiento_fechaSalida]),
	m.[movimiento_fechaEntrada], m.[movimiento_unidadEntrada],
	m.[movimiento_fechaSalida], m.[movimiento_unidadSalida],
	m.[movimiento_tipoMovimiento], m.[movimiento_destino], m.[movimiento_origen],
	m.[movimiento_comentario], m.[movimiento_documento], m.[movimiento_ejercicio],
	s.[LineaLote_IdEntrada]
FROM [dbo].[ERP_ALB_CLI_LINEA_LOTES] s
LEFT JOIN [dbo].[ERP_ALBARAN_CLIENTE_LINEAS] l ON l.[AlbCliLinea_Id] = s.[LineaLote_IdLinea]
JOIN [dbo].[ERP_MOVIMIENTO] m ON m.[movimiento_id] = ISNULL(s.[LineaLote_IdMovimiento], l.[AlbCliLinea_movimiento_fk])
LEFT JOIN [dbo].[ERP_PRODUCTO] p ON p.[producto_codigo] = m.[movimiento_codigoProducto]
GO

-- An extinguisher under contract with the cash customer, with one movement done and one pending
-- (Gestión de Servicios > Movimientos de Extintores / Movimientos de Extintores Pendientes).
INSERT INTO [dbo].[ERP_MAESTRO_SERVICIOS] ([codigo], [descripcion], [producto_fk])
SELECT N'906', N'Extintor polvo 6 kg', [producto_id] FROM [dbo].[ERP_PRODUCTO] WHERE [producto_codigo] = N'0001'
INSERT INTO [dbo].[ERP_SERVICIOS] ([servicio_fk], [cliente_fk], [num_serie], [fecha_contrato])
SELECT m.[id], c.[cliente_id], N'EXT-0001', GETDATE() FROM [dbo].[ERP_MAESTRO_SERVICIOS] m JOIN [dbo].[ERP_CLIENTE] c ON c.[cliente_codigo] = N'0' WHERE m.[codigo] = N'906'
INSERT INTO [dbo].[ERP_MOVIMIENTOS_EXTINTORES] ([tipo], [cliente_fk], [comentarios], [fecha_movimiento], [contrato_fk], [codalmacen], [Pendiente])
SELECT 0, [cliente_fk], N'Retirado a revisión', GETDATE(), [id], N'01', 0 FROM [dbo].[ERP_SERVICIOS] WHERE [num_serie] = N'EXT-0001'
INSERT INTO [dbo].[ERP_MOVIMIENTOS_EXTINTORES] ([tipo], [cliente_fk], [comentarios], [fecha_movimiento], [contrato_fk], [codalmacen], [Pendiente])
SELECT 1, [cliente_fk], N'Pendiente de devolver', GETDATE(), [id], N'01', 1 FROM [dbo].[ERP_SERVICIOS] WHERE [num_serie] = N'EXT-0001'
-- Saldo Cliente (frmSaldoCliente): customer 39 with a 121 invoice and a delivery note of 50 still to invoice, on a credit of 200
INSERT INTO [dbo].[ERP_CLIENTE] ([cliente_codigo], [cliente_nombre], [cliente_razonSocial], [cliente_fechaAlta], [cliente_userAlta], [cliente_credito], [cliente_saldoinicial])
VALUES (N'39', N'Cliente saldo', N'Cliente saldo', GETDATE(), N'admin', 200, 0)
INSERT INTO [dbo].[ERP_FACTURAS_EMITIDAS] ([Serie_Factura], [Numero_Factura], [Fecha_Factura], [Ejercicio_Factura], [Cli_Razon_Social], [Cod_Cliente], [Cobrado], [Total_Cobrar])
VALUES (N'A', 7391, GETDATE(), YEAR(GETDATE()), N'Cliente saldo', 39, 0, 121)
INSERT INTO [dbo].[ERP_ALBARAN_CLIENTE] ([albaranCliente_Num], [albaranCliente_Fecha], [albaranCliente_Serie], [albaranCliente_Importe], [albaranCliente_totalCobrar], [albaranCliente_Ejercicio], [albaranCliente_Periodo], [albaranCliente_CodCliente], [albaranCliente_clirazonSocial], [albaranCliente_traspasado])
VALUES (7391, GETDATE(), N'A', 50, 50, CONVERT(nvarchar(4), YEAR(GETDATE())), RIGHT(N'0' + CONVERT(nvarchar(2), MONTH(GETDATE())), 2), N'39', N'Cliente saldo', 0)
GO
