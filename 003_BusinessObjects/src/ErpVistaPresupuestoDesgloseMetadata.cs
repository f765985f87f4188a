/*
 * Describes, for EntitySpaces, the 203 columns of the database object
 * ERP_VISTA_PRESUPUESTO_DESGLOSE and one provider map, "esDefault". Each column entry records its
 * name, ordinal (0 to 202), .NET type, size and nullability. The map pairs each column with its
 * native SQL type and names the source, the destination and the stored procedures. One shared
 * instance is built during type initialization: the static field _esDefault calls
 * RegisterDelegateesDefault, which creates the instance, registers the esDefault builder under
 * that key and runs it once so the map is cached. Meta() then returns that instance, and
 * GetProviderMetadata sends a map name to its builder.
 */
using System; 
using EntitySpaces.Core; 
using EntitySpaces.Interfaces;
using System.Data.Common;
using System.Collections.Generic;

namespace BusinessObjects
{
	/// <summary>
	/// Instances can be serialized, but the shared singleton, its delegate table and the _esDefault
	/// marker are static fields, so they are never part of a serialized instance. A deserialized
	/// copy is a separate object from the one that Meta() returns.
	/// </summary>
	[Serializable]
	public class ErpVistaPresupuestoDesgloseMetadata : esMetadata, IMetadata
	{
		#region Singleton
		/// <summary>
		/// Holds the single shared instance. It stays null until RegisterDelegateesDefault assigns
		/// it during type initialization, and from then on every caller of Meta() gets this same
		/// object, so its column list and cached provider maps are shared by the whole application.
		/// </summary>
		private static ErpVistaPresupuestoDesgloseMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds that map. The only key ever added is
		/// "esDefault". Because the field is static and protected, a derived class would share this
		/// one table rather than get its own.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Returns the shared instance without creating anything itself. Reading the static field
		/// forces the type's static initializers to run first, including the one for _esDefault, so
		/// by the time this returns, the instance and its default provider map already exist.
		/// </summary>
		public static ErpVistaPresupuestoDesgloseMetadata Meta()
		{
            return meta;
		}
		#endregion
				
		#region Constructor - Mapping Info
        /// <summary>
        /// Protected, so code outside this class and its subclasses cannot create more copies. Here
        /// it runs once, inside the lock in RegisterDelegateesDefault. It only fills the column
        /// list; the provider map is built afterwards by esDefault, so the column list is complete
        /// before any map refers to it.
        /// </summary>
        protected ErpVistaPresupuestoDesgloseMetadata()
		{
			#region Properties
			// Replaces the inherited _columns with a new collection, which the Columns property
			// returns. The collection keeps the order of the Add calls, and each ordinal passed
			// below equals its position, running from 0 to 202 without gaps, so a new column
			// belongs after the last Add with ordinal 203.
			_columns = new esColumnMetadataCollection();
			// One variable is reused for every column. Each block must begin with a new
			// esColumnMetadata: if the new were left out, the setters would change the object
			// already added to the collection instead of creating a separate column.
			esColumnMetadata c; 
			
			// Ordinal 0. This column and presupuesto_obra (ordinal 46) are the only two that never
			// set IsNullable = true, so they keep esColumnMetadata's default nullability while
			// every other column is marked nullable.
			c = new esColumnMetadata("presupuesto_Id", 0, typeof(System.Int32), esSystemType.Int32);
			// Links the database column to its constant in PropertyNames. Using the constant means
			// a renamed property constant fails to compile here instead of drifting apart. The
			// column name itself is a literal, so renaming a column takes the same edit here, in
			// the AddTypeMap key in esDefault and in ColumnNames.
			c.PropertyName = PropertyNames.PresupuestoId;
			// 10 is the number of decimal digits in Int32's largest value, 2147483647. Every Int32
			// column in this list uses this same precision of 10.
			c.NumericPrecision = 10;		
			_columns.Add(c);
			
 			// Unlike ordinal 0, this Int32 column is marked nullable, so a row may carry no value
 			// for it. Code reading it should allow for null rather than assume a number.
 			c = new esColumnMetadata("presupuesto_Num", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresupuestoNum;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// The first DateTime column. esDefault maps every DateTime column to the SQL type
 			// "datetime", so a value must fit that type's range when it is saved.
 			c = new esColumnMetadata("presupuesto_Fecha", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.PresupuestoFecha;
			// Precision describes only numbers, so DateTime, string, Boolean and byte-array
			// columns all set it to 0. Only the Int16, Int32 and Decimal columns give it a real
			// digit count.
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// String columns give their size in characters through CharacterMaxLength. Most use 50
 			// like this one. The fixed sizes range from 2 (rol_centro) to 2500 (descripcion),
 			// apart from the large text columns declared with 1073741823.
 			c = new esColumnMetadata("presupuesto_Serie", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoSerie;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// The only Int16 column in the list. esDefault maps it to "smallint", so it holds
 			// values from -32768 to 32767, a narrower range than the Int32 columns around it.
 			c = new esColumnMetadata("presupuesto_Activo", 4, typeof(System.Int16), esSystemType.Int16);
			c.PropertyName = PropertyNames.PresupuestoActivo;
			// 5 is the number of digits in 32767, the largest Int16 value, in the same way that
			// Int32 columns use 10 for 2147483647.
			c.NumericPrecision = 5;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// The first Decimal column. BaseImp, IVA and Importe, at ordinals 5 to 7, all share
 			// the shape decimal(18,2).
 			c = new esColumnMetadata("presupuesto_BaseImp", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresupuestoBaseImp;
			// Precision 18 with scale 2 leaves 16 digits before the point, so the largest value
			// that fits is 9999999999999999.99.
			c.NumericPrecision = 18;
			// Scale 2 allows two places after the point. For example, 10.25 fits exactly, but
			// 10.255 has one digit more than this column holds.
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_IVA", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresupuestoIVA;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// Same type, precision, scale and nullability as presupuesto_BaseImp and
 			// presupuesto_IVA. Nothing in this metadata ties the three values together; each is
 			// stored as read.
 			c = new esColumnMetadata("presupuesto_Importe", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresupuestoImporte;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// Ejercicio is stored as text of up to 50 characters, not as a number. Comparisons and
 			// sorting on it therefore follow string rules, so "2" sorts after "10".
 			c = new esColumnMetadata("presupuesto_Ejercicio", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoEjercicio;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// Periodo is stored as text in the same way as presupuesto_Ejercicio. Both are
 			// nullable strings of up to 50 characters.
 			c = new esColumnMetadata("presupuesto_Periodo", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoPeriodo;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// The first of two byte-array columns; the other is Preslinea_Rowversion at ordinal
			// 134. Both carry the same four flags and map to "timestamp" in esDefault.
			c = new esColumnMetadata("presupuesto_RowVersion", 10, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.PresupuestoRowVersion;
			// For a byte array, CharacterMaxLength gives the size in bytes. 8 is the fixed length
			// of a SQL Server timestamp (rowversion) value.
			c.CharacterMaxLength = 8;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			// Marks the value as produced by the database rather than set through the object,
			// which matches its "timestamp" native type. Assigning it in code is not how it
			// changes.
			c.IsComputed = true;
			// Makes this column a concurrency token. The value loaded with the row can be compared
			// when saving, so a change made to the same row in between can be detected rather than
			// overwritten.
			c.IsConcurrency = true;
			_columns.Add(c);
			
 			// The client code is kept as text (nvarchar, 50 characters), not as a number. Leading
 			// zeros and letters therefore survive.
 			c = new esColumnMetadata("presupuesto_CodCliente", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoCodCliente;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// clinombre allows 250 characters, while clirazonSocial just below allows 500.
 			// Similar-looking name columns have different limits, so check the exact column before
 			// copying a value between them.
 			c = new esColumnMetadata("presupuesto_clinombre", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoClinombre;
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// One of several 500-character text columns in the presupuesto group, with
 			// clicalleEnv, clilocalidadEnv and clicalleFact.
 			c = new esColumnMetadata("presupuesto_clirazonSocial", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoClirazonSocial;
			c.CharacterMaxLength = 500;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// Despite the _fk suffix in its name, this column is only described here as a nullable
 			// Int32. The metadata declares no relation to any other object.
 			c = new esColumnMetadata("presupuesto_clitipoIdentificacion_fk", 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresupuestoClitipoIdentificacionFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_cliidentificacionFiscal", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoCliidentificacionFiscal;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// clitipoCalleEnv is an Int32, while clicalleEnv next to it is text. The Fact
 			// counterpart, clitipoCalleFact, sits much later at ordinal 28, so related columns are
 			// not kept together by ordinal.
 			c = new esColumnMetadata("presupuesto_clitipoCalleEnv", 16, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresupuestoClitipoCalleEnv;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_clicalleEnv", 17, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoClicalleEnv;
			c.CharacterMaxLength = 500;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// clilocalidadEnv (500 characters) differs from clioLocalidadEnv at ordinal 29 (50
 			// characters) only by the letter o. They are separate columns with separate
 			// properties.
 			c = new esColumnMetadata("presupuesto_clilocalidadEnv", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoClilocalidadEnv;
			c.CharacterMaxLength = 500;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// Declared with 1073741823 characters, which is 2^30 − 1, the largest length in this
 			// list. esDefault maps this column to "nvarchar", while observacion, notaInterna and
 			// Desc_Larga, with the same length, map to "ntext".
 			c = new esColumnMetadata("presupuesto_cliprovEnvio", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoCliprovEnvio;
			// The length alone does not tell which native type a column has. clilocalidadFact and
			// cliprovinciaFact share this size and also map to "nvarchar", so check the AddTypeMap
			// line when the SQL type matters.
			c.CharacterMaxLength = 1073741823;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// The shipping country is an Int32 here, while the shipping province (cliprovEnvio) is
 			// text. Country and province are held in different forms.
 			c = new esColumnMetadata("presupuesto_clipaisEnvio", 20, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresupuestoClipaisEnvio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_clicalleFact", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoClicalleFact;
			c.CharacterMaxLength = 500;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_clilocalidadFact", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoClilocalidadFact;
			// Same 2^30 − 1 length and "nvarchar" mapping as presupuesto_cliprovEnvio. Its Env
			// counterpart, clilocalidadEnv, is capped at 500 characters instead.
			c.CharacterMaxLength = 1073741823;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_cliprovinciaFact", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoCliprovinciaFact;
			// Same 2^30 − 1 length and "nvarchar" mapping as presupuesto_cliprovEnvio. The Fact
			// and Env addresses do not share the same size limits.
			c.CharacterMaxLength = 1073741823;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_clipaisFact", 24, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresupuestoClipaisFact;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// Postal codes are stored as text of up to 50 characters, so leading zeros are kept.
 			// The Fact version follows at ordinal 26.
 			c = new esColumnMetadata("presupuesto_clicodPostalEnvio", 25, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoClicodPostalEnvio;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_clicodPostalFact", 26, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoClicodPostalFact;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// Allows 50 characters. The unprefixed telefono column at ordinal 176 allows only 15,
 			// so a value that fits here can be too long there.
 			c = new esColumnMetadata("presupuesto_clitelefono", 27, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoClitelefono;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_clitipoCalleFact", 28, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresupuestoClitipoCalleFact;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// Differs from presupuesto_clilocalidadEnv only by the letter o. The property
 			// constants PresupuestoClioLocalidadEnv and PresupuestoClilocalidadEnv are easy to
 			// confuse, and their limits differ (50 against 500).
 			c = new esColumnMetadata("presupuesto_clioLocalidadEnv", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoClioLocalidadEnv;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_clioLocalidadFact", 30, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoClioLocalidadFact;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// Like clicondicionPago_fk and cligrupo_fk, this column is held as text of up to 50
 			// characters, not as an integer id.
 			c = new esColumnMetadata("presupuesto_cligrupoIva", 31, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoCligrupoIva;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_clicondicionPago_fk", 32, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoClicondicionPagoFk;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// The bank fields at ordinals 33 to 36 (Codigo, Oficina, DC, Cuenta) are each a
 			// separate 50-character string. Nothing here joins them into a single value.
 			c = new esColumnMetadata("presupuesto_clibancoCodigo", 33, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoClibancoCodigo;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_clibancoOficina", 34, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoClibancoOficina;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_clibancoDC", 35, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoClibancoDC;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_clibancoCuenta", 36, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoClibancoCuenta;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// falta and fmodifica (ordinals 37 and 38) are nullable DateTime columns. The matching
 			// userAlta and userMod columns are 50-character strings.
 			c = new esColumnMetadata("presupuesto_falta", 37, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.PresupuestoFalta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_fmodifica", 38, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.PresupuestoFmodifica;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_userAlta", 39, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoUserAlta;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_userMod", 40, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoUserMod;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// observacion and notaInterna are declared with 2^30 − 1 characters and map to "ntext"
 			// in esDefault, one of only three ntext columns in this list.
 			c = new esColumnMetadata("presupuesto_observacion", 41, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoObservacion;
			c.CharacterMaxLength = 1073741823;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_notaInterna", 42, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoNotaInterna;
			c.CharacterMaxLength = 1073741823;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_cligrupo_fk", 43, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoCligrupoFk;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// The first Boolean column. Every Boolean column has precision 0 and maps to "bit" in
 			// esDefault.
 			c = new esColumnMetadata("presupuesto_cliaplicaRE", 44, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PresupuestoCliaplicaRE;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_estado", 45, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresupuestoEstado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// The only Boolean column that does not set IsNullable = true, so it keeps the default
 			// nullability of esColumnMetadata, like presupuesto_Id at ordinal 0.
 			c = new esColumnMetadata("presupuesto_obra", 46, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PresupuestoObra;
			c.NumericPrecision = 0;
			_columns.Add(c);
			
 			// numobra is an Int32, while the matching ejercicioobra at ordinal 48 is text, as
 			// presupuesto_Ejercicio is. Keep the two types apart when combining them.
 			c = new esColumnMetadata("presupuesto_numobra", 47, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresupuestoNumobra;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_ejercicioobra", 48, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoEjercicioobra;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// plazoentrega is a nullable Int32. This metadata gives no unit for it.
 			c = new esColumnMetadata("presupuesto_plazoentrega", 49, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresupuestoPlazoentrega;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// CodDep (Int32) and NombreDep (150-character text) at ordinals 50 and 51 sit apart
 			// from presupuesto_id_departamento at ordinal 59, which is also an Int32.
 			c = new esColumnMetadata("presupuesto_CodDep", 50, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresupuestoCodDep;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_NombreDep", 51, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoNombreDep;
			c.CharacterMaxLength = 150;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_IdDelegacion", 52, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresupuestoIdDelegacion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_codpuerto", 53, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresupuestoCodpuerto;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_codTarifa", 54, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoCodTarifa;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_modoTarifa", 55, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresupuestoModoTarifa;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// desGlobal uses decimal(18,6), a finer scale than the amounts at ordinals 5 to 7,
 			// which use scale 2.
 			c = new esColumnMetadata("presupuesto_desGlobal", 56, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresupuestoDesGlobal;
			c.NumericPrecision = 18;
			// Scale 6 leaves 12 digits before the point, so the largest value is
			// 999999999999.999999. For example, 12.5 is held as 12.500000.
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_fprev_recogida", 57, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.PresupuestoFprevRecogida;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_fprev_entrega", 58, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.PresupuestoFprevEntrega;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_id_departamento", 59, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresupuestoIdDepartamento;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_certificacion", 60, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PresupuestoCertificacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// total_ejecutado uses scale 6, while porc_garantia and total_liquido just below use
 			// scale 2. Check each column's scale before adding or comparing these values.
 			c = new esColumnMetadata("presupuesto_total_ejecutado", 61, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresupuestoTotalEjecutado;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_porc_garantia", 62, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresupuestoPorcGarantia;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_total_liquido", 63, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresupuestoTotalLiquido;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// titulo, referencia and licitacion are nullable 250-character text columns.
 			c = new esColumnMetadata("presupuesto_titulo", 64, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoTitulo;
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_referencia", 65, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoReferencia;
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_licitacion", 66, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoLicitacion;
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// fechavalidez, fechaaceptacion and fechafinalizacion, together with fecha_cancela and
 			// fecharevisa later on, are all nullable DateTime columns that map to "datetime".
 			c = new esColumnMetadata("presupuesto_fechavalidez", 67, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.PresupuestoFechavalidez;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_fechaaceptacion", 68, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.PresupuestoFechaaceptacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_fechafinalizacion", 69, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.PresupuestoFechafinalizacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// The agente_* columns (acepta, cancela, finaliza, revisa) are each 50-character
 			// strings, the same size as userAlta and userMod.
 			c = new esColumnMetadata("presupuesto_agente_acepta", 70, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoAgenteAcepta;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_agente_cancela", 71, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoAgenteCancela;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_agente_finaliza", 72, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoAgenteFinaliza;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_fecha_cancela", 73, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.PresupuestoFechaCancela;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// prefijo_env and prefijo_fac allow 250 characters each, more than most text columns
 			// in this group.
 			c = new esColumnMetadata("presupuesto_prefijo_env", 74, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoPrefijoEnv;
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_prefijo_fac", 75, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoPrefijoFac;
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_fecharevisa", 76, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.PresupuestoFecharevisa;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("presupuesto_agente_revisa", 77, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresupuestoAgenteRevisa;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// The columns for ordinals 78 to 140 start here. Their prefix is spelled PresLinea_,
 			// Preslinea_, preslinea_ and presLinea_, and each literal must be kept exactly as
 			// written, because the AddTypeMap keys and ColumnNames repeat that spelling.
 			c = new esColumnMetadata("PresLinea_Id", 78, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// PresLinea_presupuesto_fk is a nullable Int32 with the same type as presupuesto_Id at
 			// ordinal 0. The metadata declares no link between the two.
 			c = new esColumnMetadata("PresLinea_presupuesto_fk", 79, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaPresupuestoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_CodArticulo", 80, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaCodArticulo;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// Atributo1, Atributo2, Caracteristica1 and Caracteristica2 are Int32 columns. Their
 			// *Nombre text columns come later, at ordinals 93 to 96.
 			c = new esColumnMetadata("PresLinea_Atributo1", 81, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaAtributo1;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_Atributo2", 82, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaAtributo2;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_Caracteristica1", 83, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaCaracteristica1;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_Caracteristica2", 84, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaCaracteristica2;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_LoteProducto", 85, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaLoteProducto;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// Precio, Cantidad, PorcDto, PorcIVA and Total (ordinals 86 to 90) all use
 			// decimal(18,6), which gives 12 digits before the point and 6 after.
 			c = new esColumnMetadata("PresLinea_Precio", 86, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaPrecio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_Cantidad", 87, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaCantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// PorcDto uses scale 6 like Precio. For example, 7.5 is held as 7.500000. The metadata
 			// does not apply it to any other value.
 			c = new esColumnMetadata("PresLinea_PorcDto", 88, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaPorcDto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_PorcIVA", 89, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaPorcIVA;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_Total", 90, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// FechaCaducidad is a nullable DateTime. The Boolean PresLinea_Prodcaduca at ordinal
 			// 101 is a separate column.
 			c = new esColumnMetadata("PresLinea_FechaCaducidad", 91, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.PresLineaFechaCaducidad;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_DctoLineal", 92, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaDctoLineal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// The line text columns from ordinal 93 to 100 each allow 500 characters and map to
 			// "nvarchar".
 			c = new esColumnMetadata("PresLinea_Prodatributo1Nombre", 93, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaProdatributo1Nombre;
			c.CharacterMaxLength = 500;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_Prodatributo2Nombre", 94, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaProdatributo2Nombre;
			c.CharacterMaxLength = 500;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_ProdCaracteristica1Nombre", 95, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaProdCaracteristica1Nombre;
			c.CharacterMaxLength = 500;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_ProdCaracteristica2Nombre", 96, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaProdCaracteristica2Nombre;
			c.CharacterMaxLength = 500;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_ProdcodFamilia", 97, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaProdcodFamilia;
			c.CharacterMaxLength = 500;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_ProdFamiliaDescripcion", 98, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaProdFamiliaDescripcion;
			c.CharacterMaxLength = 500;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_CodAlmacen", 99, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaCodAlmacen;
			c.CharacterMaxLength = 500;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_AlmacenNombre", 100, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaAlmacenNombre;
			c.CharacterMaxLength = 500;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// Prodcaduca, Prodlote and ProdtallaColor are nullable Booleans that map to "bit".
 			// Code reading them should allow for null as well as true and false.
 			c = new esColumnMetadata("PresLinea_Prodcaduca", 101, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PresLineaProdcaduca;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_Prodlote", 102, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PresLineaProdlote;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_ProdtallaColor", 103, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PresLineaProdtallaColor;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// PresLinea_orden is a decimal(18,2), not an integer, so a value such as 1.5 fits.
 			// PresLinea_Orden_Capitulo at ordinal 125 uses the same shape.
 			c = new esColumnMetadata("PresLinea_orden", 104, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaOrden;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// The prefix here is all lower case. Its PropertyName constant,
 			// PreslineaProdDescripcion, keeps a lower-case l, while most constants in this group
 			// start with PresLinea.
 			c = new esColumnMetadata("preslinea_prodDescripcion", 105, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PreslineaProdDescripcion;
			c.CharacterMaxLength = 500;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_Modulo", 106, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PresLineaModulo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// preslinea_capitulo is 250-character text. The Boolean Preslinea_es_capitulo at
 			// ordinal 127 and the decimal PresLinea_Orden_Capitulo at ordinal 125 are separate
 			// columns.
 			c = new esColumnMetadata("preslinea_capitulo", 107, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PreslineaCapitulo;
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("preslinea_costo", 108, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaCosto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// The database name starts with presLinea_ (lower-case p, upper-case L). Its property
 			// is PresLineaTipoProducto.
 			c = new esColumnMetadata("presLinea_TipoProducto", 109, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaTipoProducto;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("preslinea_oferta", 110, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PreslineaOferta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_idLineaOferta", 111, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaIdLineaOferta;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_CodTarifa", 112, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaCodTarifa;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// PresLinea_margen uses decimal(18,2), while preslinea_costo and PresLinea_CostoMedio
 			// use scale 6.
 			c = new esColumnMetadata("PresLinea_margen", 113, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaMargen;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// CuotaIva, CuotaIvaTotal, PrecioIva and TotalIva (ordinals 114 to 117) are the only
 			// columns with scale 5.
 			c = new esColumnMetadata("PresLinea_CuotaIva", 114, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaCuotaIva;
			c.NumericPrecision = 18;
			// Scale 5 leaves 13 digits before the point, so the largest value is
			// 9999999999999.99999. For example, 21 is held as 21.00000.
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_CuotaIvaTotal", 115, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaCuotaIvaTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_PrecioIva", 116, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaPrecioIva;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_TotalIva", 117, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaTotalIva;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// The third and last "ntext" column, declared with 2^30 − 1 characters like
 			// presupuesto_observacion and presupuesto_notaInterna.
 			c = new esColumnMetadata("PresLinea_Desc_Larga", 118, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaDescLarga;
			c.CharacterMaxLength = 1073741823;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_RefProveedor", 119, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaRefProveedor;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// ReferenciaWeb allows 100 characters, while RefProveedor just above allows 50.
 			c = new esColumnMetadata("PresLinea_ReferenciaWeb", 120, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaReferenciaWeb;
			c.CharacterMaxLength = 100;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_accesorio", 121, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PresLineaAccesorio;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_CostoMedio", 122, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaCostoMedio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_DescAnidados", 123, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaDescAnidados;
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// Undes_Alquiler uses decimal(18,6), the same shape as the quantity columns, so
 			// fractional values fit.
 			c = new esColumnMetadata("PresLinea_Undes_Alquiler", 124, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaUndesAlquiler;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("PresLinea_Orden_Capitulo", 125, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaOrdenCapitulo;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// Preslinea_id_padre and Preslinea_id_padre_tasa (ordinal 133) are nullable Int32
 			// columns. The metadata does not state what they refer to.
 			c = new esColumnMetadata("Preslinea_id_padre", 126, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PreslineaIdPadre;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("Preslinea_es_capitulo", 127, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PreslineaEsCapitulo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// "seleccionado" carries no prefix, although it sits among the line columns. Its
 			// constants are ColumnNames.Seleccionado ("seleccionado") and
 			// PropertyNames.Seleccionado ("Seleccionado").
 			c = new esColumnMetadata("seleccionado", 128, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Seleccionado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// Preslinea_ejecutado, Preslinea_ejecutado_seleccion and the two cantidad_ejecutada
 			// columns use scale 6. Preslinea_porc_seleccion, between them, uses scale 2.
 			c = new esColumnMetadata("Preslinea_ejecutado", 129, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaEjecutado;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("Preslinea_porc_seleccion", 130, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaPorcSeleccion;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("Preslinea_ejecutado_seleccion", 131, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaEjecutadoSeleccion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("Preslinea_tasa", 132, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PreslineaTasa;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("Preslinea_id_padre_tasa", 133, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PreslineaIdPadreTasa;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			// The second row-version column. Its flags and its 8-byte size match
			// presupuesto_RowVersion at ordinal 10, so this object carries two concurrency tokens.
			c = new esColumnMetadata("Preslinea_Rowversion", 134, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.PreslineaRowversion;
			c.CharacterMaxLength = 8;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			c.IsComputed = true;
			c.IsConcurrency = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("Preslinea_cantidad_ejecutada", 135, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaCantidadEjecutada;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("Preslinea_cantidad_ejecutada_seleccion", 136, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaCantidadEjecutadaSeleccion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// Preslinea_virtual_codProd (50-character text) and Preslinea_virtual_Crear (Boolean)
 			// are both nullable.
 			c = new esColumnMetadata("Preslinea_virtual_codProd", 137, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PreslineaVirtualCodProd;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("Preslinea_virtual_Crear", 138, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PreslineaVirtualCrear;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("Preslinea_ProdSerie", 139, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PreslineaProdSerie;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("Preslinea_Cargo", 140, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PreslineaCargo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// The movimientos_componentes_ columns run from ordinal 141 to 161. Three more with
 			// this prefix come at ordinals 200 to 202, after the unprefixed block.
 			c = new esColumnMetadata("movimientos_componentes_idLinea", 141, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.MovimientosComponentesIdLinea;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_linea_alb", 142, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.MovimientosComponentesLineaAlb;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_id_mov", 143, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.MovimientosComponentesIdMov;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_tipo", 144, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.MovimientosComponentesTipo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_codarticulo", 145, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.MovimientosComponentesCodarticulo;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_descripcion", 146, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.MovimientosComponentesDescripcion;
			c.CharacterMaxLength = 500;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// cantidad, precio, costo, costo_medio and the cantidad_* columns in this group all
 			// use decimal(18,6).
 			c = new esColumnMetadata("movimientos_componentes_cantidad", 147, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.MovimientosComponentesCantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_precio", 148, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.MovimientosComponentesPrecio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_tarifa", 149, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.MovimientosComponentesTarifa;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_id_hijo", 150, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.MovimientosComponentesIdHijo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_id_doc", 151, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.MovimientosComponentesIdDoc;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_almacen", 152, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.MovimientosComponentesAlmacen;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_codemp", 153, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.MovimientosComponentesCodemp;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_tipo_mano", 154, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.MovimientosComponentesTipoMano;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_unidad", 155, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.MovimientosComponentesUnidad;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_costo", 156, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.MovimientosComponentesCosto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_costo_medio", 157, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.MovimientosComponentesCostoMedio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_cantidad_actual", 158, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.MovimientosComponentesCantidadActual;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_cantidad_presup", 159, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.MovimientosComponentesCantidadPresup;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_cantidad_rectificada", 160, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.MovimientosComponentesCantidadRectificada;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// movimientos_componentes_rectificada is a nullable Boolean.
 			// movimientos_componentes_cantidad_rectificada, just above it, is the decimal column.
 			c = new esColumnMetadata("movimientos_componentes_rectificada", 161, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.MovimientosComponentesRectificada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// The unprefixed columns run from "id" at ordinal 162 through "pais_nombre" at ordinal
 			// 199. None of the 203 columns in this list sets IsInPrimaryKey, "id" included.
 			c = new esColumnMetadata("id", 162, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("delegacion", 163, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Delegacion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("cliente_fk", 164, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// cod_centro allows 10 characters and rol_centro allows only 2. Longer values exceed
 			// the declared sizes.
 			c = new esColumnMetadata("cod_centro", 165, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodCentro;
			c.CharacterMaxLength = 10;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("rol_centro", 166, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.RolCentro;
			c.CharacterMaxLength = 2;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// nom_res, apellido1_res and apellido2_res each allow 40 characters.
 			c = new esColumnMetadata("nom_res", 167, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.NomRes;
			c.CharacterMaxLength = 40;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("apellido1_res", 168, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Apellido1Res;
			c.CharacterMaxLength = 40;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("apellido2_res", 169, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Apellido2Res;
			c.CharacterMaxLength = 40;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// At 2500 characters, descripcion is the largest fixed size in this list. Only the
 			// 2^30 − 1 columns are larger.
 			c = new esColumnMetadata("descripcion", 170, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descripcion;
			c.CharacterMaxLength = 2500;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("direccion", 171, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Direccion;
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("codigo_postal", 172, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodigoPostal;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("poblacion", 173, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Poblacion;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("provincia", 174, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Provincia;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("pais", 175, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Pais;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// telefono and fax allow only 15 characters, fewer than presupuesto_clitelefono (50).
 			c = new esColumnMetadata("telefono", 176, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Telefono;
			c.CharacterMaxLength = 15;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("fax", 177, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Fax;
			c.CharacterMaxLength = 15;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// web, email, contactos and contac_adicionales each allow 100 characters.
 			c = new esColumnMetadata("web", 178, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Web;
			c.CharacterMaxLength = 100;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("email", 179, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Email;
			c.CharacterMaxLength = 100;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("contactos", 180, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Contactos;
			c.CharacterMaxLength = 100;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("CnoCnae", 181, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CnoCnae;
			c.CharacterMaxLength = 15;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// CodInePob allows 9 characters and CnoCnae allows 15. Both column names are used
 			// exactly as written, with no underscore.
 			c = new esColumnMetadata("CodInePob", 182, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodInePob;
			c.CharacterMaxLength = 9;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("contac_adicionales", 183, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ContacAdicionales;
			c.CharacterMaxLength = 100;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// GLN_fisico and punto_logico each allow 14 characters. The underscore is removed in
 			// the property name, which becomes GLNFisico.
 			c = new esColumnMetadata("GLN_fisico", 184, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.GLNFisico;
			c.CharacterMaxLength = 14;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("punto_logico", 185, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PuntoLogico;
			c.CharacterMaxLength = 14;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// facturaE, like exenta_iva at ordinal 194, is a nullable Boolean that maps to "bit".
 			c = new esColumnMetadata("facturaE", 186, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.FacturaE;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("bandera", 187, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Bandera;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("nacionalidad", 188, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Nacionalidad;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("pais_idioma", 189, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PaisIdioma;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("numero_barco", 190, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.NumeroBarco;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// nombre allows 150 characters, like tipoNave_descrip. tipoNave_cod is an Int32.
 			c = new esColumnMetadata("nombre", 191, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Nombre;
			c.CharacterMaxLength = 150;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("tipoNave_cod", 192, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.TipoNaveCod;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("tipoNave_descrip", 193, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.TipoNaveDescrip;
			c.CharacterMaxLength = 150;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("exenta_iva", 194, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ExentaIva;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("cod_provincia", 195, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodProvincia;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("cod_localidad", 196, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodLocalidad;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("otra_localidad", 197, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.OtraLocalidad;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// pais_id (Int32) and pais_nombre (50-character text) are separate from pais at
 			// ordinal 175, which is also an Int32.
 			c = new esColumnMetadata("pais_id", 198, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PaisId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("pais_nombre", 199, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PaisNombre;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// The last three columns, ordinals 200 to 202, go back to the movimientos_componentes_
 			// prefix after the unprefixed block.
 			c = new esColumnMetadata("movimientos_componentes_referencia_presto", 200, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.MovimientosComponentesReferenciaPresto;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
 			c = new esColumnMetadata("movimientos_componentes_depart_gasto", 201, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.MovimientosComponentesDepartGasto;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
 			// The last Add, at ordinal 202, leaves 203 columns. A new column goes after this one
 			// with ordinal 203 and needs a matching AddTypeMap in esDefault and constants in
 			// ColumnNames and PropertyNames.
 			c = new esColumnMetadata("movimientos_componentes_orden", 202, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.MovimientosComponentesOrden;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			

			#endregion	
		}
		#endregion
		
		/// <summary>
		/// Serves IMetadata's request for a provider map by looking up the builder registered under
		/// mapName and running it. "esDefault" is the only name registered, so that is the only
		/// name that returns a map.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
            // The Dictionary indexer throws KeyNotFoundException for any name that is not
            // registered. The null check below is therefore reached only for a registered key.
            MapToMeta mapMethod = mapDelegates[mapName];

            // The builder returns the map cached in _providerMetadataMaps, so repeated calls
            // return the same object without rebuilding it.
            if (mapMethod != null)
			    return mapMethod(mapName);
            else
                return null;
		}
				
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_VISTA_PRESUPUESTO_DESGLOSE
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
            // This is only executed once per the life of the application
            lock (typeof(ErpVistaPresupuestoDesgloseMetadata))
            {
                // Each static is created only if it is still null, so the dictionary and the
                // instance are never replaced once set.
                if (ErpVistaPresupuestoDesgloseMetadata.mapDelegates == null)
                {
                    ErpVistaPresupuestoDesgloseMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                // The constructor called here fills only the column list. The provider map comes
                // from the delegate call a few lines below.
                if (ErpVistaPresupuestoDesgloseMetadata.meta == null)
                {
                    ErpVistaPresupuestoDesgloseMetadata.meta = new ErpVistaPresupuestoDesgloseMetadata();
                }

                // meta here is the static singleton, since this method declares no local of that
                // name. The delegate is therefore bound to the shared instance and caches its map
                // in that instance's _providerMetadataMaps.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws ArgumentException if "esDefault" is already present. The
                // only caller is the _esDefault static initializer, which runs once, so the key is
                // added once.
                mapDelegates.Add("esDefault", mapMethod);
                // Runs the builder once at startup so the "esDefault" map is cached before any
                // caller asks for it. The returned map is not needed here.
                mapMethod("esDefault");
            }
            // The return value exists only so that this method can initialize the static int field
            // _esDefault; 0 carries no meaning.
            return 0;
		}
		
		/// <summary>
		/// Builds the provider map for this object on the first call and returns the cached copy on
		/// later calls. The map gives each column's native SQL type and .NET type, the source and
		/// destination names, and the stored procedure names.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The cache check uses mapName, but the code below stores and returns under the fixed
			// key "esDefault". The two agree because "esDefault" is the only name registered in
			// mapDelegates.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static singleton field of the same name. Within this
				// block, meta is the new provider map, not the metadata instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each AddTypeMap is keyed by the database column name exactly as the constructor
				// spells it. The first argument is the native SQL type and the second is the .NET
				// type name, which matches the typeof used for that column.
				meta.AddTypeMap("presupuesto_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_Num", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_Serie", new esTypeMap("nvarchar", "System.String"));
				// "smallint" matches the Int16 column and its precision of 5. This is the only
				// smallint entry.
				meta.AddTypeMap("presupuesto_Activo", new esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("presupuesto_BaseImp", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("presupuesto_IVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("presupuesto_Importe", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("presupuesto_Ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_Periodo", new esTypeMap("nvarchar", "System.String"));
				// "timestamp" with System.Byte[] matches the 8-byte, computed, concurrency column
				// declared at ordinal 10.
				meta.AddTypeMap("presupuesto_RowVersion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("presupuesto_CodCliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clinombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clirazonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clitipoIdentificacion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_cliidentificacionFiscal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clitipoCalleEnv", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_clicalleEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clilocalidadEnv", new esTypeMap("nvarchar", "System.String"));
				// Mapped to "nvarchar" even though the column was declared with 1073741823
				// characters, the same as the ntext columns.
				meta.AddTypeMap("presupuesto_cliprovEnvio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clipaisEnvio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_clicalleFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clilocalidadFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_cliprovinciaFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clipaisFact", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_clicodPostalEnvio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clicodPostalFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clitelefono", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clitipoCalleFact", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_clioLocalidadEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clioLocalidadFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_cligrupoIva", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clicondicionPago_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clibancoCodigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clibancoOficina", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clibancoDC", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clibancoCuenta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_falta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_fmodifica", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_userAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_userMod", new esTypeMap("nvarchar", "System.String"));
				// "ntext" is used only here, for presupuesto_notaInterna just below, and for
				// PresLinea_Desc_Larga. Every other string maps to "nvarchar".
				meta.AddTypeMap("presupuesto_observacion", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("presupuesto_notaInterna", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("presupuesto_cligrupo_fk", new esTypeMap("nvarchar", "System.String"));
				// Every Boolean column maps to "bit", including presupuesto_obra, which is the one
				// Boolean not marked nullable.
				meta.AddTypeMap("presupuesto_cliaplicaRE", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("presupuesto_estado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_obra", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("presupuesto_numobra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_ejercicioobra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_plazoentrega", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_CodDep", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_NombreDep", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_IdDelegacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_codpuerto", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_codTarifa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_modoTarifa", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_desGlobal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("presupuesto_fprev_recogida", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_fprev_entrega", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_id_departamento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_certificacion", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("presupuesto_total_ejecutado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("presupuesto_porc_garantia", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("presupuesto_total_liquido", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("presupuesto_titulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_referencia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_licitacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_fechavalidez", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_fechaaceptacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_fechafinalizacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_agente_acepta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_agente_cancela", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_agente_finaliza", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_fecha_cancela", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_prefijo_env", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_prefijo_fac", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_fecharevisa", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_agente_revisa", new esTypeMap("nvarchar", "System.String"));
				// Type maps for the line columns. Their keys keep the mixed prefix casing of the
				// constructor literals, such as "preslinea_prodDescripcion" and
				// "presLinea_TipoProducto".
				meta.AddTypeMap("PresLinea_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_presupuesto_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_Atributo1", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_Atributo2", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_Caracteristica1", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_Caracteristica2", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_LoteProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_Precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_PorcDto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_PorcIVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_Total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_FechaCaducidad", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("PresLinea_DctoLineal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_Prodatributo1Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_Prodatributo2Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_ProdCaracteristica1Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_ProdCaracteristica2Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_ProdcodFamilia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_ProdFamiliaDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_CodAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_AlmacenNombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_Prodcaduca", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PresLinea_Prodlote", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PresLinea_ProdtallaColor", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PresLinea_orden", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("preslinea_prodDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_Modulo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("preslinea_capitulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("preslinea_costo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("presLinea_TipoProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("preslinea_oferta", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PresLinea_idLineaOferta", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_CodTarifa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_margen", new esTypeMap("decimal", "System.Decimal"));
				// The four scale-5 decimal columns map to plain "decimal". Precision and scale
				// come from the column list, not from this map.
				meta.AddTypeMap("PresLinea_CuotaIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_CuotaIvaTotal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_PrecioIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_TotalIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_Desc_Larga", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("PresLinea_RefProveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_ReferenciaWeb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_accesorio", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PresLinea_CostoMedio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_DescAnidados", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_Undes_Alquiler", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_Orden_Capitulo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_id_padre", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Preslinea_es_capitulo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("seleccionado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Preslinea_ejecutado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_porc_seleccion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_ejecutado_seleccion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_tasa", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Preslinea_id_padre_tasa", new esTypeMap("int", "System.Int32"));
				// The second "timestamp" entry, matching the computed concurrency column at
				// ordinal 134.
				meta.AddTypeMap("Preslinea_Rowversion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("Preslinea_cantidad_ejecutada", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_cantidad_ejecutada_seleccion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_virtual_codProd", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Preslinea_virtual_Crear", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Preslinea_ProdSerie", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Preslinea_Cargo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movimientos_componentes_idLinea", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movimientos_componentes_linea_alb", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movimientos_componentes_id_mov", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movimientos_componentes_tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movimientos_componentes_codarticulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("movimientos_componentes_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("movimientos_componentes_cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("movimientos_componentes_precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("movimientos_componentes_tarifa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("movimientos_componentes_id_hijo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movimientos_componentes_id_doc", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movimientos_componentes_almacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("movimientos_componentes_codemp", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movimientos_componentes_tipo_mano", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movimientos_componentes_unidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movimientos_componentes_costo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("movimientos_componentes_costo_medio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("movimientos_componentes_cantidad_actual", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("movimientos_componentes_cantidad_presup", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("movimientos_componentes_cantidad_rectificada", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("movimientos_componentes_rectificada", new esTypeMap("bit", "System.Boolean"));
				// Type maps for the unprefixed columns at ordinals 162 to 199, in the same order
				// as the constructor.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("delegacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_centro", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("rol_centro", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("nom_res", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("apellido1_res", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("apellido2_res", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("direccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("codigo_postal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("poblacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("provincia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pais", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("telefono", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fax", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("web", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("email", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contactos", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CnoCnae", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CodInePob", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contac_adicionales", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("GLN_fisico", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("punto_logico", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("facturaE", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("bandera", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("nacionalidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pais_idioma", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("numero_barco", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipoNave_cod", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipoNave_descrip", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("exenta_iva", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cod_provincia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cod_localidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("otra_localidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pais_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pais_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("movimientos_componentes_referencia_presto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("movimientos_componentes_depart_gasto", new esTypeMap("int", "System.Int32"));
				// The last of 203 entries, one for each column. A column added to the constructor
				// without an entry here would have no native type in the map.
				meta.AddTypeMap("movimientos_componentes_orden", new esTypeMap("int", "System.Int32"));

				
				// Source is the name read from; Destination, on the next line, is the name written
				// to. Both are the same object name here.
				meta.Source = "ERP_VISTA_PRESUPUESTO_DESGLOSE";
				meta.Destination = "ERP_VISTA_PRESUPUESTO_DESGLOSE";
				
				// The insert, update and delete procedure names are the object name plus a suffix.
				// The metadata only records the names; whether they are called depends on how the
				// provider saves.
				meta.spInsert = "proc_ERP_VISTA_PRESUPUESTO_DESGLOSEInsert";				
				meta.spUpdate = "proc_ERP_VISTA_PRESUPUESTO_DESGLOSEUpdate";		
				meta.spDelete = "proc_ERP_VISTA_PRESUPUESTO_DESGLOSEDelete";
				// The load procedure names follow the same pattern, with LoadAll and
				// LoadByPrimaryKey suffixes.
				meta.spLoadAll = "proc_ERP_VISTA_PRESUPUESTO_DESGLOSELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_PRESUPUESTO_DESGLOSELoadByPrimaryKey";
				
				// Stores the map under the fixed key "esDefault", so later calls skip the build
				// and return this same object.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached map whether it was just built or already present.
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

        /// <summary>
        /// Runs during type initialization, so reading meta in Meta() triggers it first. meta and
        /// mapDelegates are declared earlier and have no initializers, so nothing resets the values
        /// it assigns. The int itself is never read.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();

		#region Properties	
			
		/// <summary>
		/// Returns the _dataID inherited from the base class. This class never assigns it itself.
		/// </summary>
		public  Guid DataID
		{
			get { return base._dataID; }
		}	
		
		/// <summary>
		/// Always false, which fits a single registered map: "esDefault" is the only provider map
		/// this class builds.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns the collection filled by the constructor. The instance is shared, so any change
		/// to this collection is seen by every user of Meta().
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}


        #endregion

		#region ColumnNames
		/// <summary>
		/// Database column names as constants, one for each column and spelled exactly as in the
		/// constructor and the AddTypeMap keys. Because they are const, their values are compiled
		/// into callers, so changing one requires rebuilding any assembly that uses it.
		/// </summary>
		public class ColumnNames
		{ 
			 /// <summary>
			 /// The constant names drop underscores and capitalize the next letter, while the
			 /// values keep the database spelling. Here PresupuestoId holds "presupuesto_Id".
			 /// </summary>
			 public const string PresupuestoId = "presupuesto_Id";
			 public const string PresupuestoNum = "presupuesto_Num";
			 public const string PresupuestoFecha = "presupuesto_Fecha";
			 public const string PresupuestoSerie = "presupuesto_Serie";
			 public const string PresupuestoActivo = "presupuesto_Activo";
			 public const string PresupuestoBaseImp = "presupuesto_BaseImp";
			 public const string PresupuestoIVA = "presupuesto_IVA";
			 public const string PresupuestoImporte = "presupuesto_Importe";
			 public const string PresupuestoEjercicio = "presupuesto_Ejercicio";
			 public const string PresupuestoPeriodo = "presupuesto_Periodo";
			 public const string PresupuestoRowVersion = "presupuesto_RowVersion";
			 public const string PresupuestoCodCliente = "presupuesto_CodCliente";
			 public const string PresupuestoClinombre = "presupuesto_clinombre";
			 public const string PresupuestoClirazonSocial = "presupuesto_clirazonSocial";
			 public const string PresupuestoClitipoIdentificacionFk = "presupuesto_clitipoIdentificacion_fk";
			 public const string PresupuestoCliidentificacionFiscal = "presupuesto_cliidentificacionFiscal";
			 public const string PresupuestoClitipoCalleEnv = "presupuesto_clitipoCalleEnv";
			 public const string PresupuestoClicalleEnv = "presupuesto_clicalleEnv";
			 public const string PresupuestoClilocalidadEnv = "presupuesto_clilocalidadEnv";
			 public const string PresupuestoCliprovEnvio = "presupuesto_cliprovEnvio";
			 public const string PresupuestoClipaisEnvio = "presupuesto_clipaisEnvio";
			 public const string PresupuestoClicalleFact = "presupuesto_clicalleFact";
			 public const string PresupuestoClilocalidadFact = "presupuesto_clilocalidadFact";
			 public const string PresupuestoCliprovinciaFact = "presupuesto_cliprovinciaFact";
			 public const string PresupuestoClipaisFact = "presupuesto_clipaisFact";
			 public const string PresupuestoClicodPostalEnvio = "presupuesto_clicodPostalEnvio";
			 public const string PresupuestoClicodPostalFact = "presupuesto_clicodPostalFact";
			 public const string PresupuestoClitelefono = "presupuesto_clitelefono";
			 public const string PresupuestoClitipoCalleFact = "presupuesto_clitipoCalleFact";
			 public const string PresupuestoClioLocalidadEnv = "presupuesto_clioLocalidadEnv";
			 public const string PresupuestoClioLocalidadFact = "presupuesto_clioLocalidadFact";
			 public const string PresupuestoCligrupoIva = "presupuesto_cligrupoIva";
			 public const string PresupuestoClicondicionPagoFk = "presupuesto_clicondicionPago_fk";
			 public const string PresupuestoClibancoCodigo = "presupuesto_clibancoCodigo";
			 public const string PresupuestoClibancoOficina = "presupuesto_clibancoOficina";
			 public const string PresupuestoClibancoDC = "presupuesto_clibancoDC";
			 public const string PresupuestoClibancoCuenta = "presupuesto_clibancoCuenta";
			 public const string PresupuestoFalta = "presupuesto_falta";
			 public const string PresupuestoFmodifica = "presupuesto_fmodifica";
			 public const string PresupuestoUserAlta = "presupuesto_userAlta";
			 public const string PresupuestoUserMod = "presupuesto_userMod";
			 public const string PresupuestoObservacion = "presupuesto_observacion";
			 public const string PresupuestoNotaInterna = "presupuesto_notaInterna";
			 public const string PresupuestoCligrupoFk = "presupuesto_cligrupo_fk";
			 public const string PresupuestoCliaplicaRE = "presupuesto_cliaplicaRE";
			 public const string PresupuestoEstado = "presupuesto_estado";
			 public const string PresupuestoObra = "presupuesto_obra";
			 public const string PresupuestoNumobra = "presupuesto_numobra";
			 public const string PresupuestoEjercicioobra = "presupuesto_ejercicioobra";
			 public const string PresupuestoPlazoentrega = "presupuesto_plazoentrega";
			 public const string PresupuestoCodDep = "presupuesto_CodDep";
			 public const string PresupuestoNombreDep = "presupuesto_NombreDep";
			 public const string PresupuestoIdDelegacion = "presupuesto_IdDelegacion";
			 public const string PresupuestoCodpuerto = "presupuesto_codpuerto";
			 public const string PresupuestoCodTarifa = "presupuesto_codTarifa";
			 public const string PresupuestoModoTarifa = "presupuesto_modoTarifa";
			 public const string PresupuestoDesGlobal = "presupuesto_desGlobal";
			 public const string PresupuestoFprevRecogida = "presupuesto_fprev_recogida";
			 public const string PresupuestoFprevEntrega = "presupuesto_fprev_entrega";
			 public const string PresupuestoIdDepartamento = "presupuesto_id_departamento";
			 public const string PresupuestoCertificacion = "presupuesto_certificacion";
			 public const string PresupuestoTotalEjecutado = "presupuesto_total_ejecutado";
			 public const string PresupuestoPorcGarantia = "presupuesto_porc_garantia";
			 public const string PresupuestoTotalLiquido = "presupuesto_total_liquido";
			 public const string PresupuestoTitulo = "presupuesto_titulo";
			 public const string PresupuestoReferencia = "presupuesto_referencia";
			 public const string PresupuestoLicitacion = "presupuesto_licitacion";
			 public const string PresupuestoFechavalidez = "presupuesto_fechavalidez";
			 public const string PresupuestoFechaaceptacion = "presupuesto_fechaaceptacion";
			 public const string PresupuestoFechafinalizacion = "presupuesto_fechafinalizacion";
			 public const string PresupuestoAgenteAcepta = "presupuesto_agente_acepta";
			 public const string PresupuestoAgenteCancela = "presupuesto_agente_cancela";
			 public const string PresupuestoAgenteFinaliza = "presupuesto_agente_finaliza";
			 public const string PresupuestoFechaCancela = "presupuesto_fecha_cancela";
			 public const string PresupuestoPrefijoEnv = "presupuesto_prefijo_env";
			 public const string PresupuestoPrefijoFac = "presupuesto_prefijo_fac";
			 public const string PresupuestoFecharevisa = "presupuesto_fecharevisa";
			 public const string PresupuestoAgenteRevisa = "presupuesto_agente_revisa";
			 /// <summary>
			 /// The line column constants keep every casing variant of the prefix in their values,
			 /// so a lookup by these strings matches the database name exactly.
			 /// </summary>
			 public const string PresLineaId = "PresLinea_Id";
			 public const string PresLineaPresupuestoFk = "PresLinea_presupuesto_fk";
			 public const string PresLineaCodArticulo = "PresLinea_CodArticulo";
			 public const string PresLineaAtributo1 = "PresLinea_Atributo1";
			 public const string PresLineaAtributo2 = "PresLinea_Atributo2";
			 public const string PresLineaCaracteristica1 = "PresLinea_Caracteristica1";
			 public const string PresLineaCaracteristica2 = "PresLinea_Caracteristica2";
			 public const string PresLineaLoteProducto = "PresLinea_LoteProducto";
			 public const string PresLineaPrecio = "PresLinea_Precio";
			 public const string PresLineaCantidad = "PresLinea_Cantidad";
			 public const string PresLineaPorcDto = "PresLinea_PorcDto";
			 public const string PresLineaPorcIVA = "PresLinea_PorcIVA";
			 public const string PresLineaTotal = "PresLinea_Total";
			 public const string PresLineaFechaCaducidad = "PresLinea_FechaCaducidad";
			 public const string PresLineaDctoLineal = "PresLinea_DctoLineal";
			 public const string PresLineaProdatributo1Nombre = "PresLinea_Prodatributo1Nombre";
			 public const string PresLineaProdatributo2Nombre = "PresLinea_Prodatributo2Nombre";
			 public const string PresLineaProdCaracteristica1Nombre = "PresLinea_ProdCaracteristica1Nombre";
			 public const string PresLineaProdCaracteristica2Nombre = "PresLinea_ProdCaracteristica2Nombre";
			 public const string PresLineaProdcodFamilia = "PresLinea_ProdcodFamilia";
			 public const string PresLineaProdFamiliaDescripcion = "PresLinea_ProdFamiliaDescripcion";
			 public const string PresLineaCodAlmacen = "PresLinea_CodAlmacen";
			 public const string PresLineaAlmacenNombre = "PresLinea_AlmacenNombre";
			 public const string PresLineaProdcaduca = "PresLinea_Prodcaduca";
			 public const string PresLineaProdlote = "PresLinea_Prodlote";
			 public const string PresLineaProdtallaColor = "PresLinea_ProdtallaColor";
			 public const string PresLineaOrden = "PresLinea_orden";
			 /// <summary>
			 /// The value "preslinea_prodDescripcion" starts in lower case, unlike its neighbours.
			 /// Using the constant avoids retyping that spelling.
			 /// </summary>
			 public const string PreslineaProdDescripcion = "preslinea_prodDescripcion";
			 public const string PresLineaModulo = "PresLinea_Modulo";
			 public const string PreslineaCapitulo = "preslinea_capitulo";
			 public const string PreslineaCosto = "preslinea_costo";
			 public const string PresLineaTipoProducto = "presLinea_TipoProducto";
			 public const string PreslineaOferta = "preslinea_oferta";
			 public const string PresLineaIdLineaOferta = "PresLinea_idLineaOferta";
			 public const string PresLineaCodTarifa = "PresLinea_CodTarifa";
			 public const string PresLineaMargen = "PresLinea_margen";
			 public const string PresLineaCuotaIva = "PresLinea_CuotaIva";
			 public const string PresLineaCuotaIvaTotal = "PresLinea_CuotaIvaTotal";
			 public const string PresLineaPrecioIva = "PresLinea_PrecioIva";
			 public const string PresLineaTotalIva = "PresLinea_TotalIva";
			 public const string PresLineaDescLarga = "PresLinea_Desc_Larga";
			 public const string PresLineaRefProveedor = "PresLinea_RefProveedor";
			 public const string PresLineaReferenciaWeb = "PresLinea_ReferenciaWeb";
			 public const string PresLineaAccesorio = "PresLinea_accesorio";
			 public const string PresLineaCostoMedio = "PresLinea_CostoMedio";
			 public const string PresLineaDescAnidados = "PresLinea_DescAnidados";
			 public const string PresLineaUndesAlquiler = "PresLinea_Undes_Alquiler";
			 public const string PresLineaOrdenCapitulo = "PresLinea_Orden_Capitulo";
			 public const string PreslineaIdPadre = "Preslinea_id_padre";
			 public const string PreslineaEsCapitulo = "Preslinea_es_capitulo";
			 /// <summary>
			 /// Seleccionado holds the bare "seleccionado", the only column in the line range
			 /// without a prefix.
			 /// </summary>
			 public const string Seleccionado = "seleccionado";
			 public const string PreslineaEjecutado = "Preslinea_ejecutado";
			 public const string PreslineaPorcSeleccion = "Preslinea_porc_seleccion";
			 public const string PreslineaEjecutadoSeleccion = "Preslinea_ejecutado_seleccion";
			 public const string PreslineaTasa = "Preslinea_tasa";
			 public const string PreslineaIdPadreTasa = "Preslinea_id_padre_tasa";
			 public const string PreslineaRowversion = "Preslinea_Rowversion";
			 public const string PreslineaCantidadEjecutada = "Preslinea_cantidad_ejecutada";
			 public const string PreslineaCantidadEjecutadaSeleccion = "Preslinea_cantidad_ejecutada_seleccion";
			 public const string PreslineaVirtualCodProd = "Preslinea_virtual_codProd";
			 public const string PreslineaVirtualCrear = "Preslinea_virtual_Crear";
			 public const string PreslineaProdSerie = "Preslinea_ProdSerie";
			 public const string PreslineaCargo = "Preslinea_Cargo";
			 /// <summary>
			 /// The movimientos_componentes_ constants are all lower-case apart from idLinea and
			 /// codarticulo spelled as in the database.
			 /// </summary>
			 public const string MovimientosComponentesIdLinea = "movimientos_componentes_idLinea";
			 public const string MovimientosComponentesLineaAlb = "movimientos_componentes_linea_alb";
			 public const string MovimientosComponentesIdMov = "movimientos_componentes_id_mov";
			 public const string MovimientosComponentesTipo = "movimientos_componentes_tipo";
			 public const string MovimientosComponentesCodarticulo = "movimientos_componentes_codarticulo";
			 public const string MovimientosComponentesDescripcion = "movimientos_componentes_descripcion";
			 public const string MovimientosComponentesCantidad = "movimientos_componentes_cantidad";
			 public const string MovimientosComponentesPrecio = "movimientos_componentes_precio";
			 public const string MovimientosComponentesTarifa = "movimientos_componentes_tarifa";
			 public const string MovimientosComponentesIdHijo = "movimientos_componentes_id_hijo";
			 public const string MovimientosComponentesIdDoc = "movimientos_componentes_id_doc";
			 public const string MovimientosComponentesAlmacen = "movimientos_componentes_almacen";
			 public const string MovimientosComponentesCodemp = "movimientos_componentes_codemp";
			 public const string MovimientosComponentesTipoMano = "movimientos_componentes_tipo_mano";
			 public const string MovimientosComponentesUnidad = "movimientos_componentes_unidad";
			 public const string MovimientosComponentesCosto = "movimientos_componentes_costo";
			 public const string MovimientosComponentesCostoMedio = "movimientos_componentes_costo_medio";
			 public const string MovimientosComponentesCantidadActual = "movimientos_componentes_cantidad_actual";
			 public const string MovimientosComponentesCantidadPresup = "movimientos_componentes_cantidad_presup";
			 public const string MovimientosComponentesCantidadRectificada = "movimientos_componentes_cantidad_rectificada";
			 public const string MovimientosComponentesRectificada = "movimientos_componentes_rectificada";
			 /// <summary>
			 /// Id holds "id", in lower case. The property constant with the same name holds "Id".
			 /// </summary>
			 public const string Id = "id";
			 public const string Delegacion = "delegacion";
			 public const string ClienteFk = "cliente_fk";
			 public const string CodCentro = "cod_centro";
			 public const string RolCentro = "rol_centro";
			 public const string NomRes = "nom_res";
			 public const string Apellido1Res = "apellido1_res";
			 public const string Apellido2Res = "apellido2_res";
			 public const string Descripcion = "descripcion";
			 public const string Direccion = "direccion";
			 public const string CodigoPostal = "codigo_postal";
			 public const string Poblacion = "poblacion";
			 public const string Provincia = "provincia";
			 public const string Pais = "pais";
			 public const string Telefono = "telefono";
			 public const string Fax = "fax";
			 public const string Web = "web";
			 public const string Email = "email";
			 public const string Contactos = "contactos";
			 public const string CnoCnae = "CnoCnae";
			 public const string CodInePob = "CodInePob";
			 public const string ContacAdicionales = "contac_adicionales";
			 /// <summary>
			 /// GLNFisico holds "GLN_fisico". The constant name drops the underscore but the value
			 /// keeps it.
			 /// </summary>
			 public const string GLNFisico = "GLN_fisico";
			 public const string PuntoLogico = "punto_logico";
			 public const string FacturaE = "facturaE";
			 public const string Bandera = "bandera";
			 public const string Nacionalidad = "nacionalidad";
			 public const string PaisIdioma = "pais_idioma";
			 public const string NumeroBarco = "numero_barco";
			 public const string Nombre = "nombre";
			 public const string TipoNaveCod = "tipoNave_cod";
			 public const string TipoNaveDescrip = "tipoNave_descrip";
			 public const string ExentaIva = "exenta_iva";
			 public const string CodProvincia = "cod_provincia";
			 public const string CodLocalidad = "cod_localidad";
			 public const string OtraLocalidad = "otra_localidad";
			 public const string PaisId = "pais_id";
			 public const string PaisNombre = "pais_nombre";
			 public const string MovimientosComponentesReferenciaPresto = "movimientos_componentes_referencia_presto";
			 public const string MovimientosComponentesDepartGasto = "movimientos_componentes_depart_gasto";
			 /// <summary>
			 /// The last constant here pairs with ordinal 202 and with the last AddTypeMap entry.
			 /// </summary>
			 public const string MovimientosComponentesOrden = "movimientos_componentes_orden";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Property names as constants. The constructor uses them as each column's PropertyName, so
		/// every column has exactly one entry here. The values are the Pascal-case forms without
		/// underscores, for example "presupuesto_clitipoIdentificacion_fk" becomes
		/// "PresupuestoClitipoIdentificacionFk".
		/// </summary>
		public class PropertyNames
		{ 
			 /// <summary>
			 /// Each value here equals its constant's own name, so PropertyNames.X always holds
			 /// "X". By contrast, ColumnNames.X holds the database spelling.
			 /// </summary>
			 public const string PresupuestoId = "PresupuestoId";
			 public const string PresupuestoNum = "PresupuestoNum";
			 public const string PresupuestoFecha = "PresupuestoFecha";
			 public const string PresupuestoSerie = "PresupuestoSerie";
			 public const string PresupuestoActivo = "PresupuestoActivo";
			 public const string PresupuestoBaseImp = "PresupuestoBaseImp";
			 /// <summary>
			 /// "PresupuestoIVA" keeps the upper-case IVA from "presupuesto_IVA", while
			 /// "PresLineaCuotaIva" keeps the mixed case of its own column. Casing follows each
			 /// column name rather than a single rule.
			 /// </summary>
			 public const string PresupuestoIVA = "PresupuestoIVA";
			 public const string PresupuestoImporte = "PresupuestoImporte";
			 public const string PresupuestoEjercicio = "PresupuestoEjercicio";
			 public const string PresupuestoPeriodo = "PresupuestoPeriodo";
			 public const string PresupuestoRowVersion = "PresupuestoRowVersion";
			 public const string PresupuestoCodCliente = "PresupuestoCodCliente";
			 public const string PresupuestoClinombre = "PresupuestoClinombre";
			 public const string PresupuestoClirazonSocial = "PresupuestoClirazonSocial";
			 public const string PresupuestoClitipoIdentificacionFk = "PresupuestoClitipoIdentificacionFk";
			 public const string PresupuestoCliidentificacionFiscal = "PresupuestoCliidentificacionFiscal";
			 public const string PresupuestoClitipoCalleEnv = "PresupuestoClitipoCalleEnv";
			 public const string PresupuestoClicalleEnv = "PresupuestoClicalleEnv";
			 public const string PresupuestoClilocalidadEnv = "PresupuestoClilocalidadEnv";
			 public const string PresupuestoCliprovEnvio = "PresupuestoCliprovEnvio";
			 public const string PresupuestoClipaisEnvio = "PresupuestoClipaisEnvio";
			 public const string PresupuestoClicalleFact = "PresupuestoClicalleFact";
			 public const string PresupuestoClilocalidadFact = "PresupuestoClilocalidadFact";
			 public const string PresupuestoCliprovinciaFact = "PresupuestoCliprovinciaFact";
			 public const string PresupuestoClipaisFact = "PresupuestoClipaisFact";
			 public const string PresupuestoClicodPostalEnvio = "PresupuestoClicodPostalEnvio";
			 public const string PresupuestoClicodPostalFact = "PresupuestoClicodPostalFact";
			 public const string PresupuestoClitelefono = "PresupuestoClitelefono";
			 public const string PresupuestoClitipoCalleFact = "PresupuestoClitipoCalleFact";
			 public const string PresupuestoClioLocalidadEnv = "PresupuestoClioLocalidadEnv";
			 public const string PresupuestoClioLocalidadFact = "PresupuestoClioLocalidadFact";
			 public const string PresupuestoCligrupoIva = "PresupuestoCligrupoIva";
			 public const string PresupuestoClicondicionPagoFk = "PresupuestoClicondicionPagoFk";
			 public const string PresupuestoClibancoCodigo = "PresupuestoClibancoCodigo";
			 public const string PresupuestoClibancoOficina = "PresupuestoClibancoOficina";
			 public const string PresupuestoClibancoDC = "PresupuestoClibancoDC";
			 public const string PresupuestoClibancoCuenta = "PresupuestoClibancoCuenta";
			 public const string PresupuestoFalta = "PresupuestoFalta";
			 public const string PresupuestoFmodifica = "PresupuestoFmodifica";
			 public const string PresupuestoUserAlta = "PresupuestoUserAlta";
			 public const string PresupuestoUserMod = "PresupuestoUserMod";
			 public const string PresupuestoObservacion = "PresupuestoObservacion";
			 public const string PresupuestoNotaInterna = "PresupuestoNotaInterna";
			 public const string PresupuestoCligrupoFk = "PresupuestoCligrupoFk";
			 public const string PresupuestoCliaplicaRE = "PresupuestoCliaplicaRE";
			 public const string PresupuestoEstado = "PresupuestoEstado";
			 public const string PresupuestoObra = "PresupuestoObra";
			 public const string PresupuestoNumobra = "PresupuestoNumobra";
			 public const string PresupuestoEjercicioobra = "PresupuestoEjercicioobra";
			 public const string PresupuestoPlazoentrega = "PresupuestoPlazoentrega";
			 public const string PresupuestoCodDep = "PresupuestoCodDep";
			 public const string PresupuestoNombreDep = "PresupuestoNombreDep";
			 public const string PresupuestoIdDelegacion = "PresupuestoIdDelegacion";
			 public const string PresupuestoCodpuerto = "PresupuestoCodpuerto";
			 public const string PresupuestoCodTarifa = "PresupuestoCodTarifa";
			 public const string PresupuestoModoTarifa = "PresupuestoModoTarifa";
			 public const string PresupuestoDesGlobal = "PresupuestoDesGlobal";
			 public const string PresupuestoFprevRecogida = "PresupuestoFprevRecogida";
			 public const string PresupuestoFprevEntrega = "PresupuestoFprevEntrega";
			 public const string PresupuestoIdDepartamento = "PresupuestoIdDepartamento";
			 public const string PresupuestoCertificacion = "PresupuestoCertificacion";
			 public const string PresupuestoTotalEjecutado = "PresupuestoTotalEjecutado";
			 public const string PresupuestoPorcGarantia = "PresupuestoPorcGarantia";
			 public const string PresupuestoTotalLiquido = "PresupuestoTotalLiquido";
			 public const string PresupuestoTitulo = "PresupuestoTitulo";
			 public const string PresupuestoReferencia = "PresupuestoReferencia";
			 public const string PresupuestoLicitacion = "PresupuestoLicitacion";
			 public const string PresupuestoFechavalidez = "PresupuestoFechavalidez";
			 public const string PresupuestoFechaaceptacion = "PresupuestoFechaaceptacion";
			 public const string PresupuestoFechafinalizacion = "PresupuestoFechafinalizacion";
			 public const string PresupuestoAgenteAcepta = "PresupuestoAgenteAcepta";
			 public const string PresupuestoAgenteCancela = "PresupuestoAgenteCancela";
			 public const string PresupuestoAgenteFinaliza = "PresupuestoAgenteFinaliza";
			 public const string PresupuestoFechaCancela = "PresupuestoFechaCancela";
			 public const string PresupuestoPrefijoEnv = "PresupuestoPrefijoEnv";
			 public const string PresupuestoPrefijoFac = "PresupuestoPrefijoFac";
			 public const string PresupuestoFecharevisa = "PresupuestoFecharevisa";
			 public const string PresupuestoAgenteRevisa = "PresupuestoAgenteRevisa";
			 public const string PresLineaId = "PresLineaId";
			 public const string PresLineaPresupuestoFk = "PresLineaPresupuestoFk";
			 public const string PresLineaCodArticulo = "PresLineaCodArticulo";
			 public const string PresLineaAtributo1 = "PresLineaAtributo1";
			 public const string PresLineaAtributo2 = "PresLineaAtributo2";
			 public const string PresLineaCaracteristica1 = "PresLineaCaracteristica1";
			 public const string PresLineaCaracteristica2 = "PresLineaCaracteristica2";
			 public const string PresLineaLoteProducto = "PresLineaLoteProducto";
			 public const string PresLineaPrecio = "PresLineaPrecio";
			 public const string PresLineaCantidad = "PresLineaCantidad";
			 public const string PresLineaPorcDto = "PresLineaPorcDto";
			 public const string PresLineaPorcIVA = "PresLineaPorcIVA";
			 public const string PresLineaTotal = "PresLineaTotal";
			 public const string PresLineaFechaCaducidad = "PresLineaFechaCaducidad";
			 public const string PresLineaDctoLineal = "PresLineaDctoLineal";
			 public const string PresLineaProdatributo1Nombre = "PresLineaProdatributo1Nombre";
			 public const string PresLineaProdatributo2Nombre = "PresLineaProdatributo2Nombre";
			 public const string PresLineaProdCaracteristica1Nombre = "PresLineaProdCaracteristica1Nombre";
			 public const string PresLineaProdCaracteristica2Nombre = "PresLineaProdCaracteristica2Nombre";
			 public const string PresLineaProdcodFamilia = "PresLineaProdcodFamilia";
			 public const string PresLineaProdFamiliaDescripcion = "PresLineaProdFamiliaDescripcion";
			 public const string PresLineaCodAlmacen = "PresLineaCodAlmacen";
			 public const string PresLineaAlmacenNombre = "PresLineaAlmacenNombre";
			 public const string PresLineaProdcaduca = "PresLineaProdcaduca";
			 public const string PresLineaProdlote = "PresLineaProdlote";
			 public const string PresLineaProdtallaColor = "PresLineaProdtallaColor";
			 /// <summary>
			 /// "PresLineaOrden" comes from "PresLinea_orden", with the letter after the underscore
			 /// capitalized.
			 /// </summary>
			 public const string PresLineaOrden = "PresLineaOrden";
			 /// <summary>
			 /// "PreslineaProdDescripcion" keeps the lower-case l of the database prefix, so it is
			 /// not "PresLineaProdDescripcion".
			 /// </summary>
			 public const string PreslineaProdDescripcion = "PreslineaProdDescripcion";
			 public const string PresLineaModulo = "PresLineaModulo";
			 public const string PreslineaCapitulo = "PreslineaCapitulo";
			 public const string PreslineaCosto = "PreslineaCosto";
			 public const string PresLineaTipoProducto = "PresLineaTipoProducto";
			 public const string PreslineaOferta = "PreslineaOferta";
			 public const string PresLineaIdLineaOferta = "PresLineaIdLineaOferta";
			 public const string PresLineaCodTarifa = "PresLineaCodTarifa";
			 public const string PresLineaMargen = "PresLineaMargen";
			 public const string PresLineaCuotaIva = "PresLineaCuotaIva";
			 public const string PresLineaCuotaIvaTotal = "PresLineaCuotaIvaTotal";
			 public const string PresLineaPrecioIva = "PresLineaPrecioIva";
			 public const string PresLineaTotalIva = "PresLineaTotalIva";
			 public const string PresLineaDescLarga = "PresLineaDescLarga";
			 public const string PresLineaRefProveedor = "PresLineaRefProveedor";
			 public const string PresLineaReferenciaWeb = "PresLineaReferenciaWeb";
			 public const string PresLineaAccesorio = "PresLineaAccesorio";
			 public const string PresLineaCostoMedio = "PresLineaCostoMedio";
			 public const string PresLineaDescAnidados = "PresLineaDescAnidados";
			 public const string PresLineaUndesAlquiler = "PresLineaUndesAlquiler";
			 public const string PresLineaOrdenCapitulo = "PresLineaOrdenCapitulo";
			 public const string PreslineaIdPadre = "PreslineaIdPadre";
			 public const string PreslineaEsCapitulo = "PreslineaEsCapitulo";
			 /// <summary>
			 /// "Seleccionado" is just the capitalized column name, since that column has no
			 /// prefix.
			 /// </summary>
			 public const string Seleccionado = "Seleccionado";
			 public const string PreslineaEjecutado = "PreslineaEjecutado";
			 public const string PreslineaPorcSeleccion = "PreslineaPorcSeleccion";
			 public const string PreslineaEjecutadoSeleccion = "PreslineaEjecutadoSeleccion";
			 public const string PreslineaTasa = "PreslineaTasa";
			 public const string PreslineaIdPadreTasa = "PreslineaIdPadreTasa";
			 public const string PreslineaRowversion = "PreslineaRowversion";
			 public const string PreslineaCantidadEjecutada = "PreslineaCantidadEjecutada";
			 public const string PreslineaCantidadEjecutadaSeleccion = "PreslineaCantidadEjecutadaSeleccion";
			 public const string PreslineaVirtualCodProd = "PreslineaVirtualCodProd";
			 public const string PreslineaVirtualCrear = "PreslineaVirtualCrear";
			 public const string PreslineaProdSerie = "PreslineaProdSerie";
			 public const string PreslineaCargo = "PreslineaCargo";
			 public const string MovimientosComponentesIdLinea = "MovimientosComponentesIdLinea";
			 public const string MovimientosComponentesLineaAlb = "MovimientosComponentesLineaAlb";
			 public const string MovimientosComponentesIdMov = "MovimientosComponentesIdMov";
			 public const string MovimientosComponentesTipo = "MovimientosComponentesTipo";
			 public const string MovimientosComponentesCodarticulo = "MovimientosComponentesCodarticulo";
			 public const string MovimientosComponentesDescripcion = "MovimientosComponentesDescripcion";
			 public const string MovimientosComponentesCantidad = "MovimientosComponentesCantidad";
			 public const string MovimientosComponentesPrecio = "MovimientosComponentesPrecio";
			 public const string MovimientosComponentesTarifa = "MovimientosComponentesTarifa";
			 public const string MovimientosComponentesIdHijo = "MovimientosComponentesIdHijo";
			 public const string MovimientosComponentesIdDoc = "MovimientosComponentesIdDoc";
			 public const string MovimientosComponentesAlmacen = "MovimientosComponentesAlmacen";
			 public const string MovimientosComponentesCodemp = "MovimientosComponentesCodemp";
			 public const string MovimientosComponentesTipoMano = "MovimientosComponentesTipoMano";
			 public const string MovimientosComponentesUnidad = "MovimientosComponentesUnidad";
			 public const string MovimientosComponentesCosto = "MovimientosComponentesCosto";
			 public const string MovimientosComponentesCostoMedio = "MovimientosComponentesCostoMedio";
			 public const string MovimientosComponentesCantidadActual = "MovimientosComponentesCantidadActual";
			 public const string MovimientosComponentesCantidadPresup = "MovimientosComponentesCantidadPresup";
			 public const string MovimientosComponentesCantidadRectificada = "MovimientosComponentesCantidadRectificada";
			 public const string MovimientosComponentesRectificada = "MovimientosComponentesRectificada";
			 /// <summary>
			 /// "Id" here pairs with ColumnNames.Id, which holds "id". The two classes give
			 /// different strings for the same column.
			 /// </summary>
			 public const string Id = "Id";
			 public const string Delegacion = "Delegacion";
			 public const string ClienteFk = "ClienteFk";
			 public const string CodCentro = "CodCentro";
			 public const string RolCentro = "RolCentro";
			 public const string NomRes = "NomRes";
			 public const string Apellido1Res = "Apellido1Res";
			 public const string Apellido2Res = "Apellido2Res";
			 public const string Descripcion = "Descripcion";
			 public const string Direccion = "Direccion";
			 public const string CodigoPostal = "CodigoPostal";
			 public const string Poblacion = "Poblacion";
			 public const string Provincia = "Provincia";
			 public const string Pais = "Pais";
			 public const string Telefono = "Telefono";
			 public const string Fax = "Fax";
			 public const string Web = "Web";
			 public const string Email = "Email";
			 public const string Contactos = "Contactos";
			 public const string CnoCnae = "CnoCnae";
			 public const string CodInePob = "CodInePob";
			 public const string ContacAdicionales = "ContacAdicionales";
			 /// <summary>
			 /// "GLNFisico" comes from "GLN_fisico", with the underscore removed and the f
			 /// capitalized.
			 /// </summary>
			 public const string GLNFisico = "GLNFisico";
			 public const string PuntoLogico = "PuntoLogico";
			 public const string FacturaE = "FacturaE";
			 public const string Bandera = "Bandera";
			 public const string Nacionalidad = "Nacionalidad";
			 public const string PaisIdioma = "PaisIdioma";
			 public const string NumeroBarco = "NumeroBarco";
			 public const string Nombre = "Nombre";
			 public const string TipoNaveCod = "TipoNaveCod";
			 public const string TipoNaveDescrip = "TipoNaveDescrip";
			 public const string ExentaIva = "ExentaIva";
			 public const string CodProvincia = "CodProvincia";
			 public const string CodLocalidad = "CodLocalidad";
			 public const string OtraLocalidad = "OtraLocalidad";
			 public const string PaisId = "PaisId";
			 public const string PaisNombre = "PaisNombre";
			 public const string MovimientosComponentesReferenciaPresto = "MovimientosComponentesReferenciaPresto";
			 public const string MovimientosComponentesDepartGasto = "MovimientosComponentesDepartGasto";
			 /// <summary>
			 /// The last property constant pairs with ordinal 202. A column added after it needs a
			 /// new constant here before the constructor can reference it.
			 /// </summary>
			 public const string MovimientosComponentesOrden = "MovimientosComponentesOrden";
		}
		#endregion
		
	}
}
