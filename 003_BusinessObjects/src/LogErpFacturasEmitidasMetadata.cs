/*
 * Describes the LOG_ERP_FACTURAS_EMITIDAS table to EntitySpaces. The constructor lists 80 columns
 * with their ordinal, CLR type, property name, length or precision, nullability and key flags.
 * esDefault builds a provider map holding the database types plus the table and stored procedure
 * names. One shared instance is kept: the static field _esDefault runs RegisterDelegateesDefault
 * during type initialisation, and that method creates the instance, registers esDefault under the
 * name "esDefault" and calls it once so the map is cached. Meta returns the shared instance, and
 * GetProviderMetadata finds a builder by name in mapDelegates and returns the map it caches.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{	
	[Serializable()]
	public partial class LogErpFacturasEmitidasMetadata : esMetadata, IMetadata
	{		
	/// <summary>
	/// Creates the shared instance and the name-to-builder dictionary if they are still null, wraps
	/// esDefault on that instance in a MapToMeta delegate, stores it under "esDefault" and calls it
	/// once. The lock on the type object serialises callers, and the returned 0 only gives the
	/// _esDefault initialiser a value. It must run only once, because a second call finds
	/// "esDefault" already in the dictionary and Dictionary.Add throws ArgumentException.
	/// </summary>
	private static int RegisterDelegateesDefault()
	{
		// This is only executed once per the life of the application
		lock (typeof(LogErpFacturasEmitidasMetadata))
		{
			// mapDelegates has no initialiser, so it is still null when this runs from the
			// _esDefault initialiser. Static initialisers run in textual order, so an initialiser
			// added to the declaration further down would run later and replace this dictionary
			// with an empty one.
			if (LogErpFacturasEmitidasMetadata.mapDelegates == null)
			{
				mapDelegates = new Dictionary<string, MapToMeta>();
			}
			
			if (LogErpFacturasEmitidasMetadata.meta == null)
			{
				// Runs the protected constructor, which fills _columns with all 80 column
				// descriptions before any provider map exists.
				meta = new LogErpFacturasEmitidasMetadata();
			}

			// The delegate is bound to the shared meta instance, so every GetProviderMetadata call
			// reads and fills that instance's cache, whichever instance it is made on.
			MapToMeta mapMethod = new MapToMeta(meta.esDefault);
			mapDelegates.Add("esDefault", mapMethod);
			// Calling the builder here caches the "esDefault" map during type initialisation, so
			// the first GetProviderMetadata call finds it already built.
			mapMethod("esDefault");
		}
		return 0;
	}

	/// <summary>
	/// Returns the provider map cached under "esDefault" in _providerMetadataMaps and builds it on
	/// the first call. The map holds one type map per column, pairing the database type with the
	/// CLR type, then the table name and five stored procedure names. It is reached through the
	/// delegate registered under "esDefault", and GetProviderMetadata passes its lookup key as
	/// mapName, so mapName is "esDefault" on every call made that way.
	/// </summary>
	private esProviderSpecificMetadata esDefault(string mapName)
	{
		// The cache check makes later calls return the same map object instead of building a new
		// one.
		if(!_providerMetadataMaps.ContainsKey(mapName))
		{												
			// This local meta hides the static field of the same name inside the block. It is the
			// provider map, not the shared metadata instance.
			esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			// Each key must equal the matching ColumnNames constant and the name given to
			// esColumnMetadata in the constructor. The first argument is the database type and the
			// second the CLR type name, which agrees with the typeof for that column (int with
			// System.Int32, nvarchar with System.String, and so on).
			meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Fecha_Registro", new esTypeMap("datetime", "System.DateTime"));
			meta.AddTypeMap("Operacion", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("Id_Factura", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Serie_Factura", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("Numero_Factura", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Fecha_Factura", new esTypeMap("datetime", "System.DateTime"));
			meta.AddTypeMap("Ejercicio_Factura", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Cli_Nombre", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("Cli_Razon_Social", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("Cli_identificacion_fiscal", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("Forma_Pago_fk", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("Cli_Calle_Fac", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("Cli_Localidad_Fac", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("CLi_Nombre_Localidad", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("Cli_Provincia_Fac", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("Cli_Nombre_Provincia", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("Cli_Pais_Fac", new esTypeMap("int", "System.Int32"));
			// Cli_Nombre_Pais is the only nchar column. nchar is fixed length, and the constructor
			// gives it a CharacterMaxLength of 10.
			meta.AddTypeMap("Cli_Nombre_Pais", new esTypeMap("nchar", "System.String"));
			meta.AddTypeMap("Cli_CodPostal_Fac", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("Cli_Tipo_Calle_Fac", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Cli_O_Localidad_Fac", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("Cod_Cliente", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Agente", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Base1", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Iva1", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Imp_Iva1", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Rec1", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Imp_rec1", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Base2", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Iva2", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Imp_Iva2", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Rec2", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Imp_rec2", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Base3", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Iva3", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Imp_Iva3", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Rec3", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Imp_rec3", new esTypeMap("decimal", "System.Decimal"));
			// bit columns map to System.Boolean. There are five of them: Ceconta_Contab,
			// Enviado_Sii, Enviado_CeGes, factura_acuenta and silicie.
			meta.AddTypeMap("Ceconta_Contab", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("Cobrado", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Total", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("IdDelegacion", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("BaseRetencion", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("PorcentRetencion", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("ImporteRetencion", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Total_Cobrar", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Fecha_Pago", new esTypeMap("datetime", "System.DateTime"));
			meta.AddTypeMap("Penalizacion", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("fecha_salida", new esTypeMap("datetime", "System.DateTime"));
			meta.AddTypeMap("fecha_llegada", new esTypeMap("datetime", "System.DateTime"));
			meta.AddTypeMap("cod_puerto", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("nom_puerto", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("observaciones", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("Buques_Num_Pales", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Buques_peso_pales", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("IdObra", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("impor_asig", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Enviado_Sii", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("Fecha_Envio_Sii", new esTypeMap("datetime", "System.DateTime"));
			meta.AddTypeMap("id_departamento", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Enviado_CeGes", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("Fecha_Envio_CeGes", new esTypeMap("datetime", "System.DateTime"));
			meta.AddTypeMap("Id_CeGes", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("porc_garantia", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("total_liquido", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("factura_titulo", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("factura_referencia", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("factura_licitacion", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("Tipo_Opera", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Id_Liquidacion", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("rango_ini", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("rango_fin", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("cli_prefijo", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("factura_acuenta", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("fecha_envio", new esTypeMap("datetime", "System.DateTime"));
			meta.AddTypeMap("fecha_recepcion", new esTypeMap("datetime", "System.DateTime"));
			meta.AddTypeMap("fecha_envio_cliente", new esTypeMap("datetime", "System.DateTime"));
            meta.AddTypeMap("silicie", new esTypeMap("bit", "System.Boolean"));
	meta.AddTypeMap("fecha_env_silicie", new esTypeMap("datetime", "System.DateTime"));

			

			// Source and Destination name the same table.
			meta.Source = "LOG_ERP_FACTURAS_EMITIDAS";
			meta.Destination = "LOG_ERP_FACTURAS_EMITIDAS";
			
			// Each stored procedure name is proc_, then the table name, then the operation:
			// Insert, Update, Delete, LoadAll or LoadByPrimaryKey.
			meta.spInsert = "proc_LOG_ERP_FACTURAS_EMITIDASInsert";
			meta.spUpdate = "proc_LOG_ERP_FACTURAS_EMITIDASUpdate";
			meta.spDelete = "proc_LOG_ERP_FACTURAS_EMITIDASDelete";
			meta.spLoadAll = "proc_LOG_ERP_FACTURAS_EMITIDASLoadAll";
			meta.spLoadByPrimaryKey = "proc_LOG_ERP_FACTURAS_EMITIDASLoadByPrimaryKey";
				
			// Stored under the literal key "esDefault", the same key the return below reads.
			this._providerMetadataMaps["esDefault"] = meta;
		}

		return this._providerMetadataMaps["esDefault"];
	}
			
	/// <summary>
	/// Initialising this static field is what triggers registration: RegisterDelegateesDefault runs
	/// when the type is initialised, before meta or mapDelegates are read. The stored 0 itself
	/// carries no meaning.
	/// </summary>
	private static int _esDefault = RegisterDelegateesDefault();
	
		/// <summary>
		/// Protected, so outside code cannot create instances and gets the shared one through Meta.
		/// Builds the 80 column descriptions in ordinal order 0 to 79 and assigns them to _columns,
		/// which the Columns property returns.
		/// </summary>
		protected LogErpFacturasEmitidasMetadata()
		{
			
						
			// A single col variable is reused for every column. Each block creates a new
			// esColumnMetadata, sets its properties and adds it, so all settings for a column must
			// come before col is assigned the next one.
			esColumnMetadataCollection cols = new esColumnMetadataCollection();
			esColumnMetadata col;
			
				// Column "Id"
				col = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
				// The second constructor argument is the ordinal. Ordinals run from 0 to 79 with
				// no gaps, in the same order as the ColumnNames constants and the type-map
				// entries.
				col.PropertyName = "Id";
				// Id is the only primary-key column, and IsAutoIncrement marks its value as
				// assigned by the database on insert.
				col.IsInPrimaryKey = true;

				col.IsAutoIncrement = true;
				// NumericPrecision 10 on int columns is the digit count of Int32.MaxValue,
				// 2147483647.
				col.NumericPrecision = 10;
				cols.Add(col);

				// Column "Fecha_Registro"
				col = new esColumnMetadata("Fecha_Registro", 1, typeof(System.DateTime), esSystemType.DateTime);
				col.PropertyName = "FechaRegistro";
				// Columns that are not numeric carry NumericPrecision 0. Only decimal columns also
				// set NumericScale.
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Operacion"
				col = new esColumnMetadata("Operacion", 2, typeof(System.String), esSystemType.String);
				col.PropertyName = "Operacion";
				// CharacterMaxLength is the nvarchar length in characters. It is 50 here and 250
				// for the name, title and reference columns.
				col.CharacterMaxLength = 50;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Id_Factura"
				col = new esColumnMetadata("Id_Factura", 3, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName = "IdFactura";
				col.NumericPrecision = 10;

				// Like Id, Id_Factura does not set IsNullable; every other column sets it to true.
				cols.Add(col);

				// Column "Serie_Factura"
				col = new esColumnMetadata("Serie_Factura", 4, typeof(System.String), esSystemType.String);
				col.PropertyName = "SerieFactura";
				// Serie_Factura allows 40 characters, the only string column with that length.
				col.CharacterMaxLength = 40;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Numero_Factura"
				col = new esColumnMetadata("Numero_Factura", 5, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName = "NumeroFactura";
				col.NumericPrecision = 10;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Fecha_Factura"
				col = new esColumnMetadata("Fecha_Factura", 6, typeof(System.DateTime), esSystemType.DateTime);
				col.PropertyName = "FechaFactura";
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Ejercicio_Factura"
				col = new esColumnMetadata("Ejercicio_Factura", 7, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName = "EjercicioFactura";
				col.NumericPrecision = 10;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Cli_Nombre"
				col = new esColumnMetadata("Cli_Nombre", 8, typeof(System.String), esSystemType.String);
				col.PropertyName = "CliNombre";
				col.CharacterMaxLength = 250;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Cli_Razon_Social"
				col = new esColumnMetadata("Cli_Razon_Social", 9, typeof(System.String), esSystemType.String);
				col.PropertyName = "CliRazonSocial";
				col.CharacterMaxLength = 250;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Cli_identificacion_fiscal"
				col = new esColumnMetadata("Cli_identificacion_fiscal", 10, typeof(System.String), esSystemType.String);
				col.PropertyName = "CliIdentificacionFiscal";
				col.CharacterMaxLength = 50;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Forma_Pago_fk"
				col = new esColumnMetadata("Forma_Pago_fk", 11, typeof(System.String), esSystemType.String);
				col.PropertyName = "FormaPagoFk";
				col.CharacterMaxLength = 50;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Cli_Calle_Fac"
				col = new esColumnMetadata("Cli_Calle_Fac", 12, typeof(System.String), esSystemType.String);
				col.PropertyName = "CliCalleFac";
				// 1073741823 (2^30 − 1) is the largest CharacterMaxLength here. It is used for the
				// five address text columns from Cli_Calle_Fac to Cli_Nombre_Provincia and for
				// observaciones.
				col.CharacterMaxLength = 1073741823;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Cli_Localidad_Fac"
				col = new esColumnMetadata("Cli_Localidad_Fac", 13, typeof(System.String), esSystemType.String);
				col.PropertyName = "CliLocalidadFac";
				col.CharacterMaxLength = 1073741823;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "CLi_Nombre_Localidad"
				col = new esColumnMetadata("CLi_Nombre_Localidad", 14, typeof(System.String), esSystemType.String);
				col.PropertyName = "CLiNombreLocalidad";
				col.CharacterMaxLength = 1073741823;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Cli_Provincia_Fac"
				col = new esColumnMetadata("Cli_Provincia_Fac", 15, typeof(System.String), esSystemType.String);
				col.PropertyName = "CliProvinciaFac";
				col.CharacterMaxLength = 1073741823;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Cli_Nombre_Provincia"
				col = new esColumnMetadata("Cli_Nombre_Provincia", 16, typeof(System.String), esSystemType.String);
				col.PropertyName = "CliNombreProvincia";
				col.CharacterMaxLength = 1073741823;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Cli_Pais_Fac"
				col = new esColumnMetadata("Cli_Pais_Fac", 17, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName = "CliPaisFac";
				col.NumericPrecision = 10;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Cli_Nombre_Pais"
				col = new esColumnMetadata("Cli_Nombre_Pais", 18, typeof(System.String), esSystemType.String);
				col.PropertyName = "CliNombrePais";
				// Matches the fixed nchar length of Cli_Nombre_Pais given in the type map.
				col.CharacterMaxLength = 10;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Cli_CodPostal_Fac"
				col = new esColumnMetadata("Cli_CodPostal_Fac", 19, typeof(System.String), esSystemType.String);
				col.PropertyName = "CliCodPostalFac";
				col.CharacterMaxLength = 50;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Cli_Tipo_Calle_Fac"
				col = new esColumnMetadata("Cli_Tipo_Calle_Fac", 20, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName = "CliTipoCalleFac";
				col.NumericPrecision = 10;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Cli_O_Localidad_Fac"
				col = new esColumnMetadata("Cli_O_Localidad_Fac", 21, typeof(System.String), esSystemType.String);
				col.PropertyName = "CliOLocalidadFac";
				col.CharacterMaxLength = 250;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Cod_Cliente"
				col = new esColumnMetadata("Cod_Cliente", 22, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName = "CodCliente";
				col.NumericPrecision = 10;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Agente"
				col = new esColumnMetadata("Agente", 23, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName = "Agente";
				col.NumericPrecision = 10;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Base1"
				col = new esColumnMetadata("Base1", 24, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "Base1";
				// Precision 18 with scale 6 allows 12 digits before the decimal point and 6 after,
				// so the largest magnitude is 999999999999.999999. Every decimal column from Base1
				// to Penalizacion uses these settings.
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Iva1"
				col = new esColumnMetadata("Iva1", 25, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "Iva1";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Imp_Iva1"
				col = new esColumnMetadata("Imp_Iva1", 26, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "ImpIva1";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Rec1"
				col = new esColumnMetadata("Rec1", 27, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "Rec1";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Imp_rec1"
				col = new esColumnMetadata("Imp_rec1", 28, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "ImpRec1";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Base2"
				col = new esColumnMetadata("Base2", 29, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "Base2";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Iva2"
				col = new esColumnMetadata("Iva2", 30, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "Iva2";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Imp_Iva2"
				col = new esColumnMetadata("Imp_Iva2", 31, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "ImpIva2";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Rec2"
				col = new esColumnMetadata("Rec2", 32, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "Rec2";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Imp_rec2"
				col = new esColumnMetadata("Imp_rec2", 33, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "ImpRec2";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Base3"
				col = new esColumnMetadata("Base3", 34, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "Base3";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Iva3"
				col = new esColumnMetadata("Iva3", 35, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "Iva3";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Imp_Iva3"
				col = new esColumnMetadata("Imp_Iva3", 36, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "ImpIva3";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Rec3"
				col = new esColumnMetadata("Rec3", 37, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "Rec3";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Imp_rec3"
				col = new esColumnMetadata("Imp_rec3", 38, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "ImpRec3";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Ceconta_Contab"
				col = new esColumnMetadata("Ceconta_Contab", 39, typeof(System.Boolean), esSystemType.Boolean);
				col.PropertyName = "CecontaContab";
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Cobrado"
				col = new esColumnMetadata("Cobrado", 40, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "Cobrado";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Total"
				col = new esColumnMetadata("Total", 41, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "Total";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "IdDelegacion"
				col = new esColumnMetadata("IdDelegacion", 42, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName = "IdDelegacion";
				col.NumericPrecision = 10;
				col.IsNullable = true;
				cols.Add(col);

				// Column "BaseRetencion"
				col = new esColumnMetadata("BaseRetencion", 43, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "BaseRetencion";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "PorcentRetencion"
				col = new esColumnMetadata("PorcentRetencion", 44, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "PorcentRetencion";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "ImporteRetencion"
				col = new esColumnMetadata("ImporteRetencion", 45, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "ImporteRetencion";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Total_Cobrar"
				col = new esColumnMetadata("Total_Cobrar", 46, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "TotalCobrar";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Fecha_Pago"
				col = new esColumnMetadata("Fecha_Pago", 47, typeof(System.DateTime), esSystemType.DateTime);
				col.PropertyName = "FechaPago";
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Penalizacion"
				col = new esColumnMetadata("Penalizacion", 48, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "Penalizacion";
				col.NumericPrecision = 18;
				col.NumericScale = 6;
				col.IsNullable = true;
				cols.Add(col);

				// Column "fecha_salida"
				col = new esColumnMetadata("fecha_salida", 49, typeof(System.DateTime), esSystemType.DateTime);
				col.PropertyName = "FechaSalida";
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "fecha_llegada"
				col = new esColumnMetadata("fecha_llegada", 50, typeof(System.DateTime), esSystemType.DateTime);
				col.PropertyName = "FechaLlegada";
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "cod_puerto"
				col = new esColumnMetadata("cod_puerto", 51, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName = "CodPuerto";
				col.NumericPrecision = 10;
				col.IsNullable = true;
				cols.Add(col);

				// Column "nom_puerto"
				col = new esColumnMetadata("nom_puerto", 52, typeof(System.String), esSystemType.String);
				col.PropertyName = "NomPuerto";
				col.CharacterMaxLength = 150;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "observaciones"
				col = new esColumnMetadata("observaciones", 53, typeof(System.String), esSystemType.String);
				col.PropertyName = "Observaciones";
				col.CharacterMaxLength = 1073741823;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Buques_Num_Pales"
				col = new esColumnMetadata("Buques_Num_Pales", 54, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName = "BuquesNumPales";
				col.NumericPrecision = 10;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Buques_peso_pales"
				col = new esColumnMetadata("Buques_peso_pales", 55, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "BuquesPesoPales";
				col.NumericPrecision = 18;
				// Scale 2 leaves 16 integer digits; porc_garantia and total_liquido use the same
				// 18,2.
				col.NumericScale = 2;
				col.IsNullable = true;
				cols.Add(col);

				// Column "IdObra"
				col = new esColumnMetadata("IdObra", 56, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName = "IdObra";
				col.NumericPrecision = 10;
				col.IsNullable = true;
				cols.Add(col);

				// Column "impor_asig"
				col = new esColumnMetadata("impor_asig", 57, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "ImporAsig";
				col.NumericPrecision = 18;
				// impor_asig uses scale 4, which leaves 14 integer digits; it is the only decimal
				// column with that scale.
				col.NumericScale = 4;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Enviado_Sii"
				col = new esColumnMetadata("Enviado_Sii", 58, typeof(System.Boolean), esSystemType.Boolean);
				col.PropertyName = "EnviadoSii";
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Fecha_Envio_Sii"
				col = new esColumnMetadata("Fecha_Envio_Sii", 59, typeof(System.DateTime), esSystemType.DateTime);
				col.PropertyName = "FechaEnvioSii";
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "id_departamento"
				col = new esColumnMetadata("id_departamento", 60, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName = "IdDepartamento";
				col.NumericPrecision = 10;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Enviado_CeGes"
				col = new esColumnMetadata("Enviado_CeGes", 61, typeof(System.Boolean), esSystemType.Boolean);
				col.PropertyName = "EnviadoCeGes";
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Fecha_Envio_CeGes"
				col = new esColumnMetadata("Fecha_Envio_CeGes", 62, typeof(System.DateTime), esSystemType.DateTime);
				col.PropertyName = "FechaEnvioCeGes";
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Id_CeGes"
				col = new esColumnMetadata("Id_CeGes", 63, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName = "IdCeGes";
				col.NumericPrecision = 10;
				col.IsNullable = true;
				cols.Add(col);

				// Column "porc_garantia"
				col = new esColumnMetadata("porc_garantia", 64, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "PorcGarantia";
				col.NumericPrecision = 18;
				col.NumericScale = 2;
				col.IsNullable = true;
				cols.Add(col);

				// Column "total_liquido"
				col = new esColumnMetadata("total_liquido", 65, typeof(System.Decimal), esSystemType.Decimal);
				col.PropertyName = "TotalLiquido";
				col.NumericPrecision = 18;
				col.NumericScale = 2;
				col.IsNullable = true;
				cols.Add(col);

				// Column "factura_titulo"
				col = new esColumnMetadata("factura_titulo", 66, typeof(System.String), esSystemType.String);
				col.PropertyName = "FacturaTitulo";
				col.CharacterMaxLength = 250;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "factura_referencia"
				col = new esColumnMetadata("factura_referencia", 67, typeof(System.String), esSystemType.String);
				col.PropertyName = "FacturaReferencia";
				col.CharacterMaxLength = 250;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "factura_licitacion"
				col = new esColumnMetadata("factura_licitacion", 68, typeof(System.String), esSystemType.String);
				col.PropertyName = "FacturaLicitacion";
				col.CharacterMaxLength = 250;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "Tipo_Opera"
				col = new esColumnMetadata("Tipo_Opera", 69, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName = "TipoOpera";
				col.NumericPrecision = 10;
				col.IsNullable = true;
				cols.Add(col);

				// Column "Id_Liquidacion"
				col = new esColumnMetadata("Id_Liquidacion", 70, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName = "IdLiquidacion";
				col.NumericPrecision = 10;
				col.IsNullable = true;
				cols.Add(col);

				// Column "rango_ini"
				col = new esColumnMetadata("rango_ini", 71, typeof(System.String), esSystemType.String);
				col.PropertyName = "RangoIni";
				col.CharacterMaxLength = 50;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "rango_fin"
				col = new esColumnMetadata("rango_fin", 72, typeof(System.String), esSystemType.String);
				col.PropertyName = "RangoFin";
				col.CharacterMaxLength = 50;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "cli_prefijo"
				col = new esColumnMetadata("cli_prefijo", 73, typeof(System.String), esSystemType.String);
				col.PropertyName = "CliPrefijo";
				col.CharacterMaxLength = 250;
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "factura_acuenta"
				col = new esColumnMetadata("factura_acuenta", 74, typeof(System.Boolean), esSystemType.Boolean);
				col.PropertyName = "FacturaAcuenta";
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "fecha_envio"
				col = new esColumnMetadata("fecha_envio", 75, typeof(System.DateTime), esSystemType.DateTime);
				col.PropertyName = "FechaEnvio";
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "fecha_recepcion"
				col = new esColumnMetadata("fecha_recepcion", 76, typeof(System.DateTime), esSystemType.DateTime);
				col.PropertyName = "FechaRecepcion";
				col.NumericPrecision = 0;
				col.IsNullable = true;

				cols.Add(col);

				// Column "fecha_envio_cliente"
				col = new esColumnMetadata("fecha_envio_cliente", 77, typeof(System.DateTime), esSystemType.DateTime);
				col.PropertyName = "FechaEnvioCliente";
				col.NumericPrecision = 0;
				col.IsNullable = true;
				cols.Add(col);

                // Column "silicie"
                col = new esColumnMetadata("silicie", 78, typeof(System.Boolean), esSystemType.Boolean);
                // silicie and fecha_env_silicie take the last two ordinals, 78 and 79, and are
                // also the last entries in the type map and in both constant classes.
                col.PropertyName = "Silicie";
                col.NumericPrecision = 0;
                col.IsNullable = true;
                cols.Add(col);


                // Column "fecha_env_silicie"
                col = new esColumnMetadata("fecha_env_silicie", 79, typeof(System.DateTime), esSystemType.DateTime);
                col.PropertyName = "FechaEnvSilicie";
				col.NumericPrecision = 0;
				col.IsNullable = true;


                // fecha_env_silicie is the last column added. A new column would take ordinal 80
                // here and needs matching entries in esDefault, ColumnNames and PropertyNames.
                cols.Add(col);
				
				
			// _columns is the base-class field that Columns returns. It is assigned only once the
			// collection is complete.
			_columns = cols;
			
		}
		
		/// <summary>
		/// Returns the shared instance created by RegisterDelegateesDefault. Reading the static
		/// meta field forces type initialisation to finish first, so the instance already exists
		/// when it is returned.
		/// </summary>
		static public LogErpFacturasEmitidasMetadata Meta()
		{
			return meta;
		}	
		
		
		/// <summary>
		/// Returns the base-class _dataID value unchanged.
		/// </summary>
		public  Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false, matching the single "esDefault" provider map registered here.
		/// </summary>
		public  bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns the collection built by the constructor, in ordinal order.
		/// </summary>
		public  esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		/// <summary>
		/// Looks the name up in mapDelegates and calls that delegate, which returns the cached map
		/// of the shared instance. Only "esDefault" is registered, and the Dictionary indexer
		/// throws KeyNotFoundException for any other name.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		/// <summary>
		/// The one instance built in RegisterDelegateesDefault and returned by Meta. It has no
		/// initialiser, so the value assigned during registration stays in place.
		/// </summary>
		static private LogErpFacturasEmitidasMetadata meta;
		/// <summary>
		/// Maps a provider-map name to its builder delegate. It is static and shared by all
		/// instances, and after registration it holds only "esDefault".
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
	}
}
