/*
 * Describes the ERP_TEMP_EXPORTA_SILICIE table to EntitySpaces through fourteen column
 * descriptions and one provider map that holds SQL types, the table name and stored procedure
 * names. The static field initializer at the bottom calls RegisterDelegateesDefault once during
 * type initialization. That call creates the single shared instance returned by Meta, registers
 * its esDefault method under the key "esDefault", and runs it once so the provider map is cached
 * before first use. GetProviderMetadata later finds that delegate by name. ColumnNames holds
 * database column names and PropertyNames holds entity property names, and the constructor pairs
 * them column by column.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	public class ErpTempExportaSilicieMetadata : esMetadata, IMetadata
	{
		#region Static Private
		/// <summary>
		/// Single shared instance, created in RegisterDelegateesDefault and returned by Meta; it
		/// stays null until type initialization has run that method.
		/// </summary>
		private static ErpTempExportaSilicieMetadata meta;
		#endregion

		#region Static Private
		/// <summary>
		/// Maps a map name to the delegate that builds provider metadata; type initialization fills
		/// it with only the "esDefault" entry.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		#endregion

		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault. Each column gets its
		/// database name, an ordinal that follows the add order from 0 to 13, a .NET type, and the
		/// property name that links it to the entity.
		/// </summary>
		protected ErpTempExportaSilicieMetadata()
		{
			// Property Collection Helpers
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Add all the columns 
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			// Id is the only key column and is flagged auto-increment; every other column in this
			// table is marked nullable.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("id_dep", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdDep;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("fecha", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("clavedoc", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Clavedoc;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipo_doc", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.TipoDoc;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("nombre", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Nombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipo_ident", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.TipoIdent;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("nif", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Nif;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cod_prod", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodProd;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("desc_prod", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.DescProd;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Precision 18 with scale 6 leaves 12 digits before the decimal point and 6 after, so
			// the largest value is 999999999999.999999; litros and absolutos have the same limits.
			c = new esColumnMetadata("graduacion", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Graduacion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("litros", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Litros;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("absolutos", 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Absolutos;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The column name keeps its capital N, "Num_doc", and must match the table exactly,
			// while its property is NumDoc.
			c = new esColumnMetadata("Num_doc", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.NumDoc;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
	
		static public ErpTempExportaSilicieMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
	
		/// <summary>
		/// Looks up the delegate with the dictionary indexer, so a name other than "esDefault"
		/// throws KeyNotFoundException rather than reaching the null branch. The null branch only
		/// covers a null delegate stored under a known key.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault Delegates
		
		/// <summary>
		/// Builds the provider map on the first call and caches it in the inherited
		/// _providerMetadataMaps, and later calls return the cached object. The check uses mapName,
		/// but the store and the read use the fixed key "esDefault", so they agree only when
		/// mapName is "esDefault", which is the only name registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
		
				// Each entry pairs a column with its SQL Server type name and its .NET type; these
				// must stay in step with the typeof values given in the constructor.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_dep", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("clavedoc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipo_doc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipo_ident", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nif", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cod_prod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("desc_prod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("graduacion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("litros", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("absolutos", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Num_doc", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Source is the table read from and Destination the table written to; both name
				// the same table.
				meta.Source = "ERP_TEMP_EXPORTA_SILICIE";
				meta.Destination = "ERP_TEMP_EXPORTA_SILICIE";
				
				// Stored procedure names used by loads and saves that go through stored procedures
				// instead of dynamic SQL.
				meta.spInsert = "proc_ERP_TEMP_EXPORTA_SILICIEInsert";				
				meta.spUpdate = "proc_ERP_TEMP_EXPORTA_SILICIEUpdate";		
				meta.spDelete = "proc_ERP_TEMP_EXPORTA_SILICIEDelete";
				meta.spLoadAll = "proc_ERP_TEMP_EXPORTA_SILICIELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TEMP_EXPORTA_SILICIELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Runs under a lock on the type, and the null checks keep any dictionary or instance that
		/// already exists. Add throws ArgumentException if "esDefault" is already present, so this
		/// must run only once, and the static initializer is its only caller. The delegate is bound
		/// to the shared instance.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTempExportaSilicieMetadata))
			{
				if(ErpTempExportaSilicieMetadata.mapDelegates == null)
				{
					ErpTempExportaSilicieMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(ErpTempExportaSilicieMetadata.meta == null)
				{
					ErpTempExportaSilicieMetadata.meta = new ErpTempExportaSilicieMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invokes the map right away so the provider metadata exists before any caller
				// asks for it.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Database column names, used as keys in the constructor and the type map.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "Id";
			public const string IdDep = "id_dep";
			public const string Fecha = "fecha";
			public const string Clavedoc = "clavedoc";
			public const string TipoDoc = "tipo_doc";
			public const string Nombre = "nombre";
			public const string TipoIdent = "tipo_ident";
			public const string Nif = "nif";
			public const string CodProd = "cod_prod";
			public const string DescProd = "desc_prod";
			public const string Graduacion = "graduacion";
			public const string Litros = "litros";
			public const string Absolutos = "absolutos";
			public const string NumDoc = "Num_doc";
		}

		/// <summary>
		/// .NET property names the entity classes expose; for example, column "tipo_ident" becomes
		/// property "TipoIdent".
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string IdDep = "IdDep";
			public const string Fecha = "Fecha";
			public const string Clavedoc = "Clavedoc";
			public const string TipoDoc = "TipoDoc";
			public const string Nombre = "Nombre";
			public const string TipoIdent = "TipoIdent";
			public const string Nif = "Nif";
			public const string CodProd = "CodProd";
			public const string DescProd = "DescProd";
			public const string Graduacion = "Graduacion";
			public const string Litros = "Litros";
			public const string Absolutos = "Absolutos";
			public const string NumDoc = "NumDoc";
		}
		
		/// <summary>
		/// Declared after meta and mapDelegates, neither of which has an initializer, so
		/// registration finds both null and creates them. The returned 0 is only stored here.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
	}
}
