/*
 * Pairs each of the 80 columns of the invoice-log metadata with two string constants under the
 * same member name: ColumnNames holds the database column name and PropertyNames the entity
 * property name. Both lists follow the column ordinals 0 to 79 used in the metadata constructor,
 * so Id comes first and FechaEnvSilicie last. Most property names are the column name with the
 * underscores removed and each word capitalised, so Cli_identificacion_fiscal becomes
 * CliIdentificacionFiscal and fecha_salida becomes FechaSalida.
 */
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	public partial class LogErpFacturasEmitidasMetadata
	{
		
		/// <summary>
		/// Database column names, spelled exactly as the keys passed to AddTypeMap in esDefault and
		/// the names given to each esColumnMetadata in the constructor. Casing differs from column
		/// to column (Cli_Nombre, cli_prefijo, CLi_Nombre_Localidad), so a change to one of these
		/// strings must be made in those two places as well.
		/// </summary>
		public class ColumnNames
		{ 
            /// <summary>
            /// Id is the auto-increment primary key. Its column and property names are the same
            /// string, as they are for Operacion, Agente, Total, IdObra and the other columns that
            /// have no underscore.
            /// </summary>
            public const string Id = "Id";
            public const string FechaRegistro = "Fecha_Registro";
            public const string Operacion = "Operacion";
            public const string IdFactura = "Id_Factura";
            public const string SerieFactura = "Serie_Factura";
            public const string NumeroFactura = "Numero_Factura";
            public const string FechaFactura = "Fecha_Factura";
            public const string EjercicioFactura = "Ejercicio_Factura";
            public const string CliNombre = "Cli_Nombre";
            public const string CliRazonSocial = "Cli_Razon_Social";
            /// <summary>
            /// Only the first word of this column name is capitalised; the property
            /// CliIdentificacionFiscal capitalises every word.
            /// </summary>
            public const string CliIdentificacionFiscal = "Cli_identificacion_fiscal";
            public const string FormaPagoFk = "Forma_Pago_fk";
            public const string CliCalleFac = "Cli_Calle_Fac";
            public const string CliLocalidadFac = "Cli_Localidad_Fac";
            /// <summary>
            /// Both the member and the column keep the capital L in CLi, unlike the other Cli_
            /// columns, so code must refer to CLiNombreLocalidad and not CliNombreLocalidad.
            /// </summary>
            public const string CLiNombreLocalidad = "CLi_Nombre_Localidad";
            public const string CliProvinciaFac = "Cli_Provincia_Fac";
            public const string CliNombreProvincia = "Cli_Nombre_Provincia";
            public const string CliPaisFac = "Cli_Pais_Fac";
            public const string CliNombrePais = "Cli_Nombre_Pais";
            public const string CliCodPostalFac = "Cli_CodPostal_Fac";
            public const string CliTipoCalleFac = "Cli_Tipo_Calle_Fac";
            public const string CliOLocalidadFac = "Cli_O_Localidad_Fac";
            public const string CodCliente = "Cod_Cliente";
            public const string Agente = "Agente";
            public const string Base1 = "Base1";
            public const string Iva1 = "Iva1";
            public const string ImpIva1 = "Imp_Iva1";
            public const string Rec1 = "Rec1";
            /// <summary>
            /// Imp_rec1 to Imp_rec3 use a lower-case r, while Imp_Iva1 to Imp_Iva3 use an
            /// upper-case I. The properties ImpRec1 to ImpRec3 capitalise both words.
            /// </summary>
            public const string ImpRec1 = "Imp_rec1";
            public const string Base2 = "Base2";
            public const string Iva2 = "Iva2";
            public const string ImpIva2 = "Imp_Iva2";
            public const string Rec2 = "Rec2";
            public const string ImpRec2 = "Imp_rec2";
            public const string Base3 = "Base3";
            public const string Iva3 = "Iva3";
            public const string ImpIva3 = "Imp_Iva3";
            public const string Rec3 = "Rec3";
            public const string ImpRec3 = "Imp_rec3";
            public const string CecontaContab = "Ceconta_Contab";
            public const string Cobrado = "Cobrado";
            public const string Total = "Total";
            /// <summary>
            /// IdDelegacion, BaseRetencion, PorcentRetencion and ImporteRetencion have no
            /// underscores, so each has identical column and property names.
            /// </summary>
            public const string IdDelegacion = "IdDelegacion";
            public const string BaseRetencion = "BaseRetencion";
            public const string PorcentRetencion = "PorcentRetencion";
            public const string ImporteRetencion = "ImporteRetencion";
            public const string TotalCobrar = "Total_Cobrar";
            public const string FechaPago = "Fecha_Pago";
            public const string Penalizacion = "Penalizacion";
            /// <summary>
            /// From fecha_salida on, most columns are lower case with underscores (cod_puerto,
            /// impor_asig, id_departamento), though Buques_Num_Pales, IdObra, Enviado_Sii and
            /// several others in this stretch keep capitals.
            /// </summary>
            public const string FechaSalida = "fecha_salida";
            public const string FechaLlegada = "fecha_llegada";
            public const string CodPuerto = "cod_puerto";
            public const string NomPuerto = "nom_puerto";
            public const string Observaciones = "observaciones";
            /// <summary>
            /// Buques_Num_Pales and Buques_peso_pales differ in the case of their second word; both
            /// properties capitalise it.
            /// </summary>
            public const string BuquesNumPales = "Buques_Num_Pales";
            public const string BuquesPesoPales = "Buques_peso_pales";
            public const string IdObra = "IdObra";
            public const string ImporAsig = "impor_asig";
            public const string EnviadoSii = "Enviado_Sii";
            public const string FechaEnvioSii = "Fecha_Envio_Sii";
            public const string IdDepartamento = "id_departamento";
            public const string EnviadoCeGes = "Enviado_CeGes";
            public const string FechaEnvioCeGes = "Fecha_Envio_CeGes";
            public const string IdCeGes = "Id_CeGes";
            public const string PorcGarantia = "porc_garantia";
            public const string TotalLiquido = "total_liquido";
            public const string FacturaTitulo = "factura_titulo";
            public const string FacturaReferencia = "factura_referencia";
            public const string FacturaLicitacion = "factura_licitacion";
            public const string TipoOpera = "Tipo_Opera";
            public const string IdLiquidacion = "Id_Liquidacion";
            public const string RangoIni = "rango_ini";
            public const string RangoFin = "rango_fin";
            public const string CliPrefijo = "cli_prefijo";
            public const string FacturaAcuenta = "factura_acuenta";
            public const string FechaEnvio = "fecha_envio";
            public const string FechaRecepcion = "fecha_recepcion";
            public const string FechaEnvioCliente = "fecha_envio_cliente";
            public const string Silicie = "silicie";
            /// <summary>
            /// fecha_env_silicie has ordinal 79 and is the last column. A column added after it
            /// needs a constant here, one in PropertyNames, a type map in esDefault and a block in
            /// the metadata constructor.
            /// </summary>
            public const string FechaEnvSilicie = "fecha_env_silicie";
        }

		
		/// <summary>
		/// Entity property names, each matching the ColumnNames entry with the same member name and
		/// set through col.PropertyName in the metadata constructor. None contains an underscore,
		/// and each keeps the word order of its column, so Total_Cobrar maps to TotalCobrar and
		/// Id_CeGes to IdCeGes.
		/// </summary>
		public class PropertyNames
		{
            public const string Id = "Id";
            public const string FechaRegistro = "FechaRegistro";
            public const string Operacion = "Operacion";
            public const string IdFactura = "IdFactura";
            public const string SerieFactura = "SerieFactura";
            public const string NumeroFactura = "NumeroFactura";
            public const string FechaFactura = "FechaFactura";
            public const string EjercicioFactura = "EjercicioFactura";
            public const string CliNombre = "CliNombre";
            public const string CliRazonSocial = "CliRazonSocial";
            public const string CliIdentificacionFiscal = "CliIdentificacionFiscal";
            public const string FormaPagoFk = "FormaPagoFk";
            public const string CliCalleFac = "CliCalleFac";
            public const string CliLocalidadFac = "CliLocalidadFac";
            /// <summary>
            /// Keeps the CLi casing of its column, which makes it the only property here whose
            /// second letter is upper case.
            /// </summary>
            public const string CLiNombreLocalidad = "CLiNombreLocalidad";
            public const string CliProvinciaFac = "CliProvinciaFac";
            public const string CliNombreProvincia = "CliNombreProvincia";
            public const string CliPaisFac = "CliPaisFac";
            public const string CliNombrePais = "CliNombrePais";
            public const string CliCodPostalFac = "CliCodPostalFac";
            public const string CliTipoCalleFac = "CliTipoCalleFac";
            public const string CliOLocalidadFac = "CliOLocalidadFac";
            public const string CodCliente = "CodCliente";
            public const string Agente = "Agente";
            public const string Base1 = "Base1";
            public const string Iva1 = "Iva1";
            public const string ImpIva1 = "ImpIva1";
            public const string Rec1 = "Rec1";
            public const string ImpRec1 = "ImpRec1";
            public const string Base2 = "Base2";
            public const string Iva2 = "Iva2";
            public const string ImpIva2 = "ImpIva2";
            public const string Rec2 = "Rec2";
            public const string ImpRec2 = "ImpRec2";
            public const string Base3 = "Base3";
            public const string Iva3 = "Iva3";
            public const string ImpIva3 = "ImpIva3";
            public const string Rec3 = "Rec3";
            public const string ImpRec3 = "ImpRec3";
            public const string CecontaContab = "CecontaContab";
            public const string Cobrado = "Cobrado";
            public const string Total = "Total";
            public const string IdDelegacion = "IdDelegacion";
            public const string BaseRetencion = "BaseRetencion";
            public const string PorcentRetencion = "PorcentRetencion";
            public const string ImporteRetencion = "ImporteRetencion";
            public const string TotalCobrar = "TotalCobrar";
            public const string FechaPago = "FechaPago";
            public const string Penalizacion = "Penalizacion";
            public const string FechaSalida = "FechaSalida";
            public const string FechaLlegada = "FechaLlegada";
            public const string CodPuerto = "CodPuerto";
            public const string NomPuerto = "NomPuerto";
            public const string Observaciones = "Observaciones";
            public const string BuquesNumPales = "BuquesNumPales";
            public const string BuquesPesoPales = "BuquesPesoPales";
            public const string IdObra = "IdObra";
            public const string ImporAsig = "ImporAsig";
            public const string EnviadoSii = "EnviadoSii";
            public const string FechaEnvioSii = "FechaEnvioSii";
            public const string IdDepartamento = "IdDepartamento";
            public const string EnviadoCeGes = "EnviadoCeGes";
            public const string FechaEnvioCeGes = "FechaEnvioCeGes";
            public const string IdCeGes = "IdCeGes";
            public const string PorcGarantia = "PorcGarantia";
            public const string TotalLiquido = "TotalLiquido";
            public const string FacturaTitulo = "FacturaTitulo";
            public const string FacturaReferencia = "FacturaReferencia";
            public const string FacturaLicitacion = "FacturaLicitacion";
            public const string TipoOpera = "TipoOpera";
            public const string IdLiquidacion = "IdLiquidacion";
            public const string RangoIni = "RangoIni";
            public const string RangoFin = "RangoFin";
            public const string CliPrefijo = "CliPrefijo";
            public const string FacturaAcuenta = "FacturaAcuenta";
            public const string FechaEnvio = "FechaEnvio";
            public const string FechaRecepcion = "FechaRecepcion";
            public const string FechaEnvioCliente = "FechaEnvioCliente";
            public const string Silicie = "Silicie";
            /// <summary>
            /// The last property, matching column fecha_env_silicie at ordinal 79.
            /// </summary>
            public const string FechaEnvSilicie = "FechaEnvSilicie";
        }

	}
}
