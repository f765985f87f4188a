/*
 * Defines the queryable columns of the issued-invoice log for EntitySpaces dynamic queries, each
 * as a property binding this query to a column name and a system type. Meta returns the same
 * shared metadata that the entity and collection use. Callers instantiate
 * LogErpFacturasEmitidasQuery, since this class is abstract with a protected constructor. Column
 * strings follow no single naming rule, so the string inside each getter, not the property name,
 * is what a filter or sort on that property refers to.
 */
using System;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esLogErpFacturasEmitidasQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		/// <summary>
		/// Returns the shared table metadata, the same source the entity and collection classes
		/// read.
		/// </summary>
		override protected IMetadata Meta {
            get { return LogErpFacturasEmitidasMetadata.Meta(); }
        }
        /// <summary>
        /// Every getter builds a fresh esQueryItem on each read and nothing is cached, so each use
        /// in a clause starts from a new item tied to this query. For example, Query.Id == 5
        /// compares the Int32 column Id with 5.
        /// </summary>
        public esQueryItem Id
        {
             get { return new esQueryItem(this, "Id", esSystemType.Int32); }
        }
        /// <summary>
        /// Property names drop underscores that the column keeps: FechaRegistro refers to
        /// Fecha_Registro, typed DateTime.
        /// </summary>
        public esQueryItem FechaRegistro
        {
             get { return new esQueryItem(this, "Fecha_Registro", esSystemType.DateTime); }
        }
        public esQueryItem Operacion
        {
             get { return new esQueryItem(this, "Operacion", esSystemType.String); }
        }
        /// <summary>
        /// Id_Factura, Numero_Factura and Ejercicio_Factura are Int32 while Serie_Factura is a
        /// String, so comparisons on the series take text values.
        /// </summary>
        public esQueryItem IdFactura
        {
             get { return new esQueryItem(this, "Id_Factura", esSystemType.Int32); }
        }
        public esQueryItem SerieFactura
        {
             get { return new esQueryItem(this, "Serie_Factura", esSystemType.String); }
        }
        public esQueryItem NumeroFactura
        {
             get { return new esQueryItem(this, "Numero_Factura", esSystemType.Int32); }
        }
        public esQueryItem FechaFactura
        {
             get { return new esQueryItem(this, "Fecha_Factura", esSystemType.DateTime); }
        }
        public esQueryItem EjercicioFactura
        {
             get { return new esQueryItem(this, "Ejercicio_Factura", esSystemType.Int32); }
        }
        public esQueryItem CliNombre
        {
             get { return new esQueryItem(this, "Cli_Nombre", esSystemType.String); }
        }
        public esQueryItem CliRazonSocial
        {
             get { return new esQueryItem(this, "Cli_Razon_Social", esSystemType.String); }
        }
        /// <summary>
        /// This column keeps a lowercase suffix, Cli_identificacion_fiscal, unlike the neighbouring
        /// Cli columns.
        /// </summary>
        public esQueryItem CliIdentificacionFiscal
        {
             get { return new esQueryItem(this, "Cli_identificacion_fiscal", esSystemType.String); }
        }
        /// <summary>
        /// Despite the fk suffix, this column is typed String, so filter values must be text rather
        /// than a number.
        /// </summary>
        public esQueryItem FormaPagoFk
        {
             get { return new esQueryItem(this, "Forma_Pago_fk", esSystemType.String); }
        }
        public esQueryItem CliCalleFac
        {
             get { return new esQueryItem(this, "Cli_Calle_Fac", esSystemType.String); }
        }
        public esQueryItem CliLocalidadFac
        {
             get { return new esQueryItem(this, "Cli_Localidad_Fac", esSystemType.String); }
        }
        /// <summary>
        /// The property spells CLi with a capital L, exactly as the column CLi_Nombre_Localidad
        /// does.
        /// </summary>
        public esQueryItem CLiNombreLocalidad
        {
             get { return new esQueryItem(this, "CLi_Nombre_Localidad", esSystemType.String); }
        }
        public esQueryItem CliProvinciaFac
        {
             get { return new esQueryItem(this, "Cli_Provincia_Fac", esSystemType.String); }
        }
        public esQueryItem CliNombreProvincia
        {
             get { return new esQueryItem(this, "Cli_Nombre_Provincia", esSystemType.String); }
        }
        /// <summary>
        /// Cli_Pais_Fac is Int32 while its name column Cli_Nombre_Pais is a String.
        /// Cli_Tipo_Calle_Fac below is likewise Int32 among otherwise text address columns.
        /// </summary>
        public esQueryItem CliPaisFac
        {
             get { return new esQueryItem(this, "Cli_Pais_Fac", esSystemType.Int32); }
        }
        public esQueryItem CliNombrePais
        {
             get { return new esQueryItem(this, "Cli_Nombre_Pais", esSystemType.String); }
        }
        public esQueryItem CliCodPostalFac
        {
             get { return new esQueryItem(this, "Cli_CodPostal_Fac", esSystemType.String); }
        }
        public esQueryItem CliTipoCalleFac
        {
             get { return new esQueryItem(this, "Cli_Tipo_Calle_Fac", esSystemType.Int32); }
        }
        public esQueryItem CliOLocalidadFac
        {
             get { return new esQueryItem(this, "Cli_O_Localidad_Fac", esSystemType.String); }
        }
        /// <summary>
        /// Cod_Cliente and Agente are both Int32 columns.
        /// </summary>
        public esQueryItem CodCliente
        {
             get { return new esQueryItem(this, "Cod_Cliente", esSystemType.Int32); }
        }
        public esQueryItem Agente
        {
             get { return new esQueryItem(this, "Agente", esSystemType.Int32); }
        }
        /// <summary>
        /// Three groups with the same shape follow, suffixed 1 to 3: Base, Iva, Imp_Iva, Rec and
        /// Imp_rec, all Double. The Imp_rec columns use a lowercase rec that the property names
        /// capitalise.
        /// </summary>
        public esQueryItem Base1
        {
             get { return new esQueryItem(this, "Base1", esSystemType.Double); }
        }
        public esQueryItem Iva1
        {
             get { return new esQueryItem(this, "Iva1", esSystemType.Double); }
        }
        public esQueryItem ImpIva1
        {
             get { return new esQueryItem(this, "Imp_Iva1", esSystemType.Double); }
        }
        public esQueryItem Rec1
        {
             get { return new esQueryItem(this, "Rec1", esSystemType.Double); }
        }
        public esQueryItem ImpRec1
        {
             get { return new esQueryItem(this, "Imp_rec1", esSystemType.Double); }
        }
        public esQueryItem Base2
        {
             get { return new esQueryItem(this, "Base2", esSystemType.Double); }
        }
        public esQueryItem Iva2
        {
             get { return new esQueryItem(this, "Iva2", esSystemType.Double); }
        }
        public esQueryItem ImpIva2
        {
             get { return new esQueryItem(this, "Imp_Iva2", esSystemType.Double); }
        }
        public esQueryItem Rec2
        {
             get { return new esQueryItem(this, "Rec2", esSystemType.Double); }
        }
        public esQueryItem ImpRec2
        {
             get { return new esQueryItem(this, "Imp_rec2", esSystemType.Double); }
        }
        public esQueryItem Base3
        {
             get { return new esQueryItem(this, "Base3", esSystemType.Double); }
        }
        public esQueryItem Iva3
        {
             get { return new esQueryItem(this, "Iva3", esSystemType.Double); }
        }
        public esQueryItem ImpIva3
        {
             get { return new esQueryItem(this, "Imp_Iva3", esSystemType.Double); }
        }
        public esQueryItem Rec3
        {
             get { return new esQueryItem(this, "Rec3", esSystemType.Double); }
        }
        public esQueryItem ImpRec3
        {
             get { return new esQueryItem(this, "Imp_rec3", esSystemType.Double); }
        }
        /// <summary>
        /// Ceconta_Contab is a Boolean, one of several flag columns along with Enviado_Sii,
        /// Enviado_CeGes, factura_acuenta and silicie.
        /// </summary>
        public esQueryItem CecontaContab
        {
             get { return new esQueryItem(this, "Ceconta_Contab", esSystemType.Boolean); }
        }
        /// <summary>
        /// Cobrado, Total and, further down, Total_Cobrar are Double, like the amounts in the three
        /// groups above.
        /// </summary>
        public esQueryItem Cobrado
        {
             get { return new esQueryItem(this, "Cobrado", esSystemType.Double); }
        }
        public esQueryItem Total
        {
             get { return new esQueryItem(this, "Total", esSystemType.Double); }
        }
        public esQueryItem IdDelegacion
        {
             get { return new esQueryItem(this, "IdDelegacion", esSystemType.Int32); }
        }
        /// <summary>
        /// The three retention columns have no underscore, so column and property names match
        /// exactly.
        /// </summary>
        public esQueryItem BaseRetencion
        {
             get { return new esQueryItem(this, "BaseRetencion", esSystemType.Double); }
        }
        public esQueryItem PorcentRetencion
        {
             get { return new esQueryItem(this, "PorcentRetencion", esSystemType.Double); }
        }
        public esQueryItem ImporteRetencion
        {
             get { return new esQueryItem(this, "ImporteRetencion", esSystemType.Double); }
        }
        public esQueryItem TotalCobrar
        {
             get { return new esQueryItem(this, "Total_Cobrar", esSystemType.Double); }
        }
        public esQueryItem FechaPago
        {
             get { return new esQueryItem(this, "Fecha_Pago", esSystemType.DateTime); }
        }
        public esQueryItem Penalizacion
        {
             get { return new esQueryItem(this, "Penalizacion", esSystemType.Double); }
        }
        /// <summary>
        /// From here, many column names are all lowercase, such as fecha_salida and cod_puerto,
        /// while the properties stay Pascal case.
        /// </summary>
        public esQueryItem FechaSalida
        {
             get { return new esQueryItem(this, "fecha_salida", esSystemType.DateTime); }
        }
        public esQueryItem FechaLlegada
        {
             get { return new esQueryItem(this, "fecha_llegada", esSystemType.DateTime); }
        }
        public esQueryItem CodPuerto
        {
             get { return new esQueryItem(this, "cod_puerto", esSystemType.Int32); }
        }
        public esQueryItem NomPuerto
        {
             get { return new esQueryItem(this, "nom_puerto", esSystemType.String); }
        }
        public esQueryItem Observaciones
        {
             get { return new esQueryItem(this, "observaciones", esSystemType.String); }
        }
        /// <summary>
        /// Buques_Num_Pales is Int32, but Buques_peso_pales is Double and mixes lowercase words.
        /// </summary>
        public esQueryItem BuquesNumPales
        {
             get { return new esQueryItem(this, "Buques_Num_Pales", esSystemType.Int32); }
        }
        public esQueryItem BuquesPesoPales
        {
             get { return new esQueryItem(this, "Buques_peso_pales", esSystemType.Double); }
        }
        public esQueryItem IdObra
        {
             get { return new esQueryItem(this, "IdObra", esSystemType.Int32); }
        }
        public esQueryItem ImporAsig
        {
             get { return new esQueryItem(this, "impor_asig", esSystemType.Double); }
        }
        /// <summary>
        /// Enviado_Sii and Fecha_Envio_Sii pair a Boolean flag with a DateTime. The CeGes columns
        /// below follow the same pattern and add an Int32 Id_CeGes.
        /// </summary>
        public esQueryItem EnviadoSii
        {
             get { return new esQueryItem(this, "Enviado_Sii", esSystemType.Boolean); }
        }
        public esQueryItem FechaEnvioSii
        {
             get { return new esQueryItem(this, "Fecha_Envio_Sii", esSystemType.DateTime); }
        }
        public esQueryItem IdDepartamento
        {
             get { return new esQueryItem(this, "id_departamento", esSystemType.Int32); }
        }
        public esQueryItem EnviadoCeGes
        {
             get { return new esQueryItem(this, "Enviado_CeGes", esSystemType.Boolean); }
        }
        public esQueryItem FechaEnvioCeGes
        {
             get { return new esQueryItem(this, "Fecha_Envio_CeGes", esSystemType.DateTime); }
        }
        public esQueryItem IdCeGes
        {
             get { return new esQueryItem(this, "Id_CeGes", esSystemType.Int32); }
        }
        /// <summary>
        /// porc_garantia and total_liquido are Double, while the three factura_ columns after them
        /// are Strings.
        /// </summary>
        public esQueryItem PorcGarantia
        {
             get { return new esQueryItem(this, "porc_garantia", esSystemType.Double); }
        }
        public esQueryItem TotalLiquido
        {
             get { return new esQueryItem(this, "total_liquido", esSystemType.Double); }
        }
        public esQueryItem FacturaTitulo
        {
             get { return new esQueryItem(this, "factura_titulo", esSystemType.String); }
        }
        public esQueryItem FacturaReferencia
        {
             get { return new esQueryItem(this, "factura_referencia", esSystemType.String); }
        }
        public esQueryItem FacturaLicitacion
        {
             get { return new esQueryItem(this, "factura_licitacion", esSystemType.String); }
        }
        /// <summary>
        /// Tipo_Opera and Id_Liquidacion are Int32 columns.
        /// </summary>
        public esQueryItem TipoOpera
        {
             get { return new esQueryItem(this, "Tipo_Opera", esSystemType.Int32); }
        }
        public esQueryItem IdLiquidacion
        {
             get { return new esQueryItem(this, "Id_Liquidacion", esSystemType.Int32); }
        }
        /// <summary>
        /// rango_ini and rango_fin are String columns, so ordering on them is textual and "10"
        /// sorts before "9".
        /// </summary>
        public esQueryItem RangoIni
        {
             get { return new esQueryItem(this, "rango_ini", esSystemType.String); }
        }
        public esQueryItem RangoFin
        {
             get { return new esQueryItem(this, "rango_fin", esSystemType.String); }
        }
        public esQueryItem CliPrefijo
        {
             get { return new esQueryItem(this, "cli_prefijo", esSystemType.String); }
        }
        public esQueryItem FacturaAcuenta
        {
             get { return new esQueryItem(this, "factura_acuenta", esSystemType.Boolean); }
        }
        public esQueryItem FechaEnvio
        {
             get { return new esQueryItem(this, "fecha_envio", esSystemType.DateTime); }
        }
        public esQueryItem FechaRecepcion
        {
             get { return new esQueryItem(this, "fecha_recepcion", esSystemType.DateTime); }
        }
        public esQueryItem FechaEnvioCliente
        {
             get { return new esQueryItem(this, "fecha_envio_cliente", esSystemType.DateTime); }
        }
        /// <summary>
        /// silicie is a Boolean flag and fecha_env_silicie is its DateTime counterpart; these are
        /// the last columns this query exposes.
        /// </summary>
        public esQueryItem Silicie
        {
             get { return new esQueryItem(this, "silicie", esSystemType.Boolean); }
        }
        public esQueryItem FechaEnvSilicie
        {
             get { return new esQueryItem(this, "fecha_env_silicie", esSystemType.DateTime); }
        }

        /// <summary>
        /// Protected because the class is abstract. Instances come from
        /// LogErpFacturasEmitidasQuery, whose constructors run this one before setting any join
        /// alias.
        /// </summary>
        protected esLogErpFacturasEmitidasQuery()
        {
        }
		
	}
}
