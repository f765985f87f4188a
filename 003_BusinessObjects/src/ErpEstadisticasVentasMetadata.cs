/*
 * Describes the ERP_ESTADISTICAS_VENTAS database object to the EntitySpaces framework: 35 columns
 * with their CLR types, sizes and nullability, plus a provider map holding database types, source
 * and destination names and stored procedure names. A single shared instance is created during
 * static initialization. That step also registers the esDefault map builder in a static delegate
 * dictionary and runs it once, so the provider map exists before first use. Callers get the
 * instance through Meta() and look up provider data by map name through GetProviderMetadata, which
 * dispatches to the registered builder. The nested constant classes give the column names and the
 * matching property names.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{	
	/// <summary>
	/// Implements IMetadata on top of esMetadata; the inherited _columns, _dataID and
	/// _providerMetadataMaps fields hold the state that the members below fill and expose.
	/// </summary>
	[Serializable]
	public class ErpEstadisticasVentasMetadata : esMetadata, IMetadata
	{
		#region Static Methods
		/// <summary>
		/// The one shared instance, created under the lock in RegisterDelegateesDefault and
		/// returned by Meta(); inside esDefault a local variable with the same name hides this
		/// field.
		/// </summary>
		private static ErpEstadisticasVentasMetadata meta;

		/// <summary>
		/// Static initializers run in textual order, so this one runs before any static method can
		/// be called and builds the instance; the stored 0 is only a by-product. mapDelegates,
		/// declared further down, has no initializer, so nothing resets it afterwards; giving it
		/// one would run after this line and discard the registration.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		#region MapDelegates
		/// <summary>
		/// Creates the delegate dictionary and the instance if they are missing, registers the
		/// instance's esDefault method under the name "esDefault" and calls it once so the provider
		/// map is built eagerly. Dictionary.Add throws ArgumentException on a duplicate key, so
		/// this must run only once, which the static initializer ensures.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application

			lock (typeof(ErpEstadisticasVentasMetadata))
			{
				// Null on the first run, since the field has no initializer of its own.
				if(ErpEstadisticasVentasMetadata.mapDelegates == null)
				{
					ErpEstadisticasVentasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (meta == null)
				{
					meta = new ErpEstadisticasVentasMetadata();
				}
				
				// The delegate is bound to the shared instance, so later calls through
				// mapDelegates fill that instance's provider map.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate now stores the provider map in _providerMetadataMaps; later
				// GetProviderMetadata calls find it already there and return it without
				// rebuilding.
				mapMethod("esDefault");
			}
			return 0;
		}

		
		/// <summary>
		/// Builds the provider-specific metadata the first time it is asked for and caches it;
		/// later calls return the cached object. The check uses mapName, while the store and the
		/// return use the fixed key "esDefault"; for the only registered name, "esDefault", the two
		/// are the same.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local hides the static field of the same name, so the lines below configure
				// provider metadata, not the shared class instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
					// Each entry pairs a column name with its database type and CLR type name. The
					// 35 entries follow the same order as the constructor's columns, so a new
					// column needs an entry here as well as there and in both constant classes.
					meta.AddTypeMap("albaranCliente_Id", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("albaranCliente_Num", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("albaranCliente_Serie", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("albaranCliente_Ejercicio", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("albaranCliente_CodCliente", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("albaranCliente_clinombre", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("albaranCliente_clirazonSocial", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("periodo", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("albaranCliente_clilocalidadFact", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("albaranCliente_cliprovinciaFact", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("AlbCliLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("AlbCliLinea_Precio", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("AlbCliLinea_PorcIVA", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("Beneficio", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("AlbCliLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("AlbCliLinea_precioCosto", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("AlbCliLinea_CuotaIva", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("AlbCliLinea_ProdcodFamilia", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("desc_producto", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("Agente_Comercial", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("desactivado", new esTypeMap("bit", "System.Boolean"));
					meta.AddTypeMap("desc_ficha_producto", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("Provincia_Nombre", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("Dependiente", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("albarancliente_id_departamento", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
					meta.AddTypeMap("Nombre_Departamento", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("AlbCliLinea_ProdFamiliaDescripcion", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("SubFam1", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("SubFam2", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("SubFam3", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("SubFam4", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("SubFam5", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("cod_marca", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("Nom_marca", new esTypeMap("nvarchar", "System.String"));			
				
				// Source and Destination both name ERP_ESTADISTICAS_VENTAS, the database object
				// used for reading and for writing.
				meta.Source = "ERP_ESTADISTICAS_VENTAS";
				meta.Destination = "ERP_ESTADISTICAS_VENTAS";
				
				// One stored procedure name for each operation: insert, update, delete, load-all
				// and load-by-primary-key.
				meta.spInsert = "proc_ERP_ESTADISTICAS_VENTASInsert";				
				meta.spUpdate = "proc_ERP_ESTADISTICAS_VENTASUpdate";		
				meta.spDelete = "proc_ERP_ESTADISTICAS_VENTASDelete";
				meta.spLoadAll = "proc_ERP_ESTADISTICAS_VENTASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ESTADISTICAS_VENTASLoadByPrimaryKey";
				
				// Assigning through the indexer rather than Add means a repeated store would
				// replace the entry instead of throwing.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			// Reads back from the dictionary, so the first call and all later calls return the
			// same object.
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		/// <summary>
		/// Returns the instance the static initializer created; that initializer runs before this
		/// method can execute, so the field is already set.
		/// </summary>
		static public ErpEstadisticasVentasMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Exposes the identifier held in the inherited _dataID field; this class never sets it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false: this class keeps one provider map, registered as esDefault, rather than
		/// one per provider.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// The collection filled by the constructor, in ordinal order 0 to 34.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return	base._columns; }
		}

		/// <summary>
		/// Looks up the builder registered under mapName and runs it; after the first call that
		/// builder returns the cached map.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for a name that was never
			// registered. "esDefault" is the only name this class adds, so the null branch below
			// covers only a null delegate stored under a known key.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names, spelled exactly as in the type maps and the constructor; for
		/// example AlbaranClienteId holds "albaranCliente_Id".
		/// </summary>
		public class ColumnNames
		{ 
			public const string AlbaranClienteId = "albaranCliente_Id";
			public const string AlbaranClienteNum = "albaranCliente_Num";
			public const string AlbaranClienteSerie = "albaranCliente_Serie";
			public const string AlbaranClienteEjercicio = "albaranCliente_Ejercicio";
			public const string AlbaranClienteCodCliente = "albaranCliente_CodCliente";
			public const string AlbaranClienteClinombre = "albaranCliente_clinombre";
			public const string AlbaranClienteClirazonSocial = "albaranCliente_clirazonSocial";
			public const string Periodo = "periodo";
			public const string AlbaranClienteClilocalidadFact = "albaranCliente_clilocalidadFact";
			public const string AlbaranClienteCliprovinciaFact = "albaranCliente_cliprovinciaFact";
			public const string AlbCliLineaCodArticulo = "AlbCliLinea_CodArticulo";
			public const string AlbCliLineaPrecio = "AlbCliLinea_Precio";
			public const string AlbCliLineaPorcIVA = "AlbCliLinea_PorcIVA";
			public const string Beneficio = "Beneficio";
			public const string AlbCliLineaCantidad = "AlbCliLinea_Cantidad";
			public const string AlbCliLineaPrecioCosto = "AlbCliLinea_precioCosto";
			public const string AlbCliLineaCuotaIva = "AlbCliLinea_CuotaIva";
			public const string AlbCliLineaProdcodFamilia = "AlbCliLinea_ProdcodFamilia";
			public const string DescProducto = "desc_producto";
			public const string AgenteComercial = "Agente_Comercial";
			public const string Desactivado = "desactivado";
			public const string DescFichaProducto = "desc_ficha_producto";
			public const string ProvinciaNombre = "Provincia_Nombre";
			public const string Dependiente = "Dependiente";
			public const string AlbaranclienteIdDepartamento = "albarancliente_id_departamento";
			public const string Fecha = "Fecha";
			public const string NombreDepartamento = "Nombre_Departamento";
			public const string AlbCliLineaProdFamiliaDescripcion = "AlbCliLinea_ProdFamiliaDescripcion";
			public const string SubFam1 = "SubFam1";
			public const string SubFam2 = "SubFam2";
			public const string SubFam3 = "SubFam3";
			public const string SubFam4 = "SubFam4";
			public const string SubFam5 = "SubFam5";
			public const string CodMarca = "cod_marca";
			public const string NomMarca = "Nom_marca";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Property names matching ColumnNames member by member. Each value equals the PropertyName
		/// the constructor assigns, so column "albaranCliente_Id" pairs with "AlbaranClienteId".
		/// </summary>
		public class PropertyNames
		{
			public const string AlbaranClienteId = "AlbaranClienteId";
			public const string AlbaranClienteNum = "AlbaranClienteNum";
			public const string AlbaranClienteSerie = "AlbaranClienteSerie";
			public const string AlbaranClienteEjercicio = "AlbaranClienteEjercicio";
			public const string AlbaranClienteCodCliente = "AlbaranClienteCodCliente";
			public const string AlbaranClienteClinombre = "AlbaranClienteClinombre";
			public const string AlbaranClienteClirazonSocial = "AlbaranClienteClirazonSocial";
			public const string Periodo = "Periodo";
			public const string AlbaranClienteClilocalidadFact = "AlbaranClienteClilocalidadFact";
			public const string AlbaranClienteCliprovinciaFact = "AlbaranClienteCliprovinciaFact";
			public const string AlbCliLineaCodArticulo = "AlbCliLineaCodArticulo";
			public const string AlbCliLineaPrecio = "AlbCliLineaPrecio";
			public const string AlbCliLineaPorcIVA = "AlbCliLineaPorcIVA";
			public const string Beneficio = "Beneficio";
			public const string AlbCliLineaCantidad = "AlbCliLineaCantidad";
			public const string AlbCliLineaPrecioCosto = "AlbCliLineaPrecioCosto";
			public const string AlbCliLineaCuotaIva = "AlbCliLineaCuotaIva";
			public const string AlbCliLineaProdcodFamilia = "AlbCliLineaProdcodFamilia";
			public const string DescProducto = "DescProducto";
			public const string AgenteComercial = "AgenteComercial";
			public const string Desactivado = "Desactivado";
			public const string DescFichaProducto = "DescFichaProducto";
			public const string ProvinciaNombre = "ProvinciaNombre";
			public const string Dependiente = "Dependiente";
			public const string AlbaranclienteIdDepartamento = "AlbaranclienteIdDepartamento";
			public const string Fecha = "Fecha";
			public const string NombreDepartamento = "NombreDepartamento";
			public const string AlbCliLineaProdFamiliaDescripcion = "AlbCliLineaProdFamiliaDescripcion";
			public const string SubFam1 = "SubFam1";
			public const string SubFam2 = "SubFam2";
			public const string SubFam3 = "SubFam3";
			public const string SubFam4 = "SubFam4";
			public const string SubFam5 = "SubFam5";
			public const string CodMarca = "CodMarca";
			public const string NomMarca = "NomMarca";
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Shared by every instance and keyed by map name; in this class it is filled only by
		/// RegisterDelegateesDefault.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		#endregion		
	
		/// <summary>
		/// Protected, so outside code reaches the instance through Meta(). Builds one
		/// esColumnMetadata per column with its ordinal, CLR type, framework type, size and
		/// nullability.
		/// </summary>
		protected ErpEstadisticasVentasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			// One variable is reused: each column is fully configured before _columns.Add, and the
			// next new replaces the reference.
			esColumnMetadata col = null;
			
			// albaranCliente_Id is the only column not marked nullable. NumericPrecision 10
			// matches the ten digits of Int32.MaxValue, 2147483647.
			col = new esColumnMetadata("albaranCliente_Id", 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "AlbaranClienteId";
			col.NumericPrecision = 10;		
			_columns.Add(col);
			
			col = new esColumnMetadata("albaranCliente_Num", 1, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "AlbaranClienteNum";
			col.NumericPrecision = 10;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("albaranCliente_Serie", 2, typeof(System.String), esSystemType.String);
			col.PropertyName = "AlbaranClienteSerie";
			// CharacterMaxLength caps string length in characters. It is 50 here and 100, 250 or
			// 500 for other names and descriptions, and 1073741823 for the two billing location
			// columns below.
			col.CharacterMaxLength = 50;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("albaranCliente_Ejercicio", 3, typeof(System.String), esSystemType.String);
			col.PropertyName = "AlbaranClienteEjercicio";
			col.CharacterMaxLength = 50;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("albaranCliente_CodCliente", 4, typeof(System.String), esSystemType.String);
			col.PropertyName = "AlbaranClienteCodCliente";
			col.CharacterMaxLength = 50;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("albaranCliente_clinombre", 5, typeof(System.String), esSystemType.String);
			col.PropertyName = "AlbaranClienteClinombre";
			col.CharacterMaxLength = 250;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("albaranCliente_clirazonSocial", 6, typeof(System.String), esSystemType.String);
			col.PropertyName = "AlbaranClienteClirazonSocial";
			col.CharacterMaxLength = 500;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("periodo", 7, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Periodo";
			col.NumericPrecision = 10;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("albaranCliente_clilocalidadFact", 8, typeof(System.String), esSystemType.String);
			col.PropertyName = "AlbaranClienteClilocalidadFact";
			col.CharacterMaxLength = 1073741823;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("albaranCliente_cliprovinciaFact", 9, typeof(System.String), esSystemType.String);
			col.PropertyName = "AlbaranClienteCliprovinciaFact";
			col.CharacterMaxLength = 1073741823;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("AlbCliLinea_CodArticulo", 10, typeof(System.String), esSystemType.String);
			col.PropertyName = "AlbCliLineaCodArticulo";
			col.CharacterMaxLength = 50;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			// Precision 18 with scale 6 gives decimal(18,6): up to 12 digits before the point and
			// 6 after, so 123456789012.123456 fits.
			col = new esColumnMetadata("AlbCliLinea_Precio", 11, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "AlbCliLineaPrecio";
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("AlbCliLinea_PorcIVA", 12, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "AlbCliLineaPorcIVA";
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;		
			_columns.Add(col);
			
			// Beneficio allows 38 digits with 12 after the point, leaving 26 before it;
			// AlbCliLinea_precioCosto below uses 37 and 12, leaving 25.
			col = new esColumnMetadata("Beneficio", 13, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "Beneficio";
			col.NumericPrecision = 38;
			col.NumericScale = 12;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("AlbCliLinea_Cantidad", 14, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "AlbCliLineaCantidad";
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("AlbCliLinea_precioCosto", 15, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "AlbCliLineaPrecioCosto";
			col.NumericPrecision = 37;
			col.NumericScale = 12;
			col.IsNullable = true;		
			_columns.Add(col);
			
			// Scale 5 here, one digit fewer after the point than the other line amounts, so the 18
			// total digits leave 13 before it.
			col = new esColumnMetadata("AlbCliLinea_CuotaIva", 16, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "AlbCliLineaCuotaIva";
			col.NumericPrecision = 18;
			col.NumericScale = 5;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("AlbCliLinea_ProdcodFamilia", 17, typeof(System.String), esSystemType.String);
			col.PropertyName = "AlbCliLineaProdcodFamilia";
			col.CharacterMaxLength = 500;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("desc_producto", 18, typeof(System.String), esSystemType.String);
			col.PropertyName = "DescProducto";
			col.CharacterMaxLength = 500;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("Agente_Comercial", 19, typeof(System.String), esSystemType.String);
			col.PropertyName = "AgenteComercial";
			col.CharacterMaxLength = 250;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			// Boolean and DateTime columns get precision 0 and no character length.
			col = new esColumnMetadata("desactivado", 20, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "Desactivado";
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("desc_ficha_producto", 21, typeof(System.String), esSystemType.String);
			col.PropertyName = "DescFichaProducto";
			col.CharacterMaxLength = 250;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("Provincia_Nombre", 22, typeof(System.String), esSystemType.String);
			col.PropertyName = "ProvinciaNombre";
			col.CharacterMaxLength = 250;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("Dependiente", 23, typeof(System.String), esSystemType.String);
			col.PropertyName = "Dependiente";
			col.CharacterMaxLength = 250;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("albarancliente_id_departamento", 24, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "AlbaranclienteIdDepartamento";
			col.NumericPrecision = 10;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("Fecha", 25, typeof(System.DateTime), esSystemType.DateTime);
			col.PropertyName = "Fecha";
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("Nombre_Departamento", 26, typeof(System.String), esSystemType.String);
			col.PropertyName = "NombreDepartamento";
			col.CharacterMaxLength = 100;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("AlbCliLinea_ProdFamiliaDescripcion", 27, typeof(System.String), esSystemType.String);
			col.PropertyName = "AlbCliLineaProdFamiliaDescripcion";
			col.CharacterMaxLength = 250;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("SubFam1", 28, typeof(System.String), esSystemType.String);
			col.PropertyName = "SubFam1";
			col.CharacterMaxLength = 250;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("SubFam2", 29, typeof(System.String), esSystemType.String);
			col.PropertyName = "SubFam2";
			col.CharacterMaxLength = 250;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("SubFam3", 30, typeof(System.String), esSystemType.String);
			col.PropertyName = "SubFam3";
			col.CharacterMaxLength = 250;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("SubFam4", 31, typeof(System.String), esSystemType.String);
			col.PropertyName = "SubFam4";
			col.CharacterMaxLength = 250;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("SubFam5", 32, typeof(System.String), esSystemType.String);
			col.PropertyName = "SubFam5";
			col.CharacterMaxLength = 250;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			col = new esColumnMetadata("cod_marca", 33, typeof(System.String), esSystemType.String);
			col.PropertyName = "CodMarca";
			col.CharacterMaxLength = 50;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
			
			// Last column, ordinal 34. A new column would take ordinal 35 and need matching
			// entries in esDefault, ColumnNames and PropertyNames.
			col = new esColumnMetadata("Nom_marca", 34, typeof(System.String), esSystemType.String);
			col.PropertyName = "NomMarca";
			col.CharacterMaxLength = 250;		
			col.NumericPrecision = 0;
			col.IsNullable = true;		
			_columns.Add(col);
					
		}
	}
}
