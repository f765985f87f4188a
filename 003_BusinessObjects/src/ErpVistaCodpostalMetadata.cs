/*
 * Describes the eight columns of the ERP_VISTA_CODPOSTAL source for the EntitySpaces runtime. For
 * each column it records the database name, property name, CLR and system type, ordinal, length
 * and nullability, and it names the database types and stored procedures used against the source.
 * One shared instance is built during type initialization by the _esDefault field initializer,
 * which also registers the esDefault map delegate and calls it once, so the provider map is cached
 * before any caller asks. The entity, collection and query classes reach their column list through
 * Meta(), and GetProviderMetadata returns the table and procedure names.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaCodpostalMetadata : esMetadata, IMetadata
	{
		#region Id

		/// <summary>
		/// Only Id is spelled the same as its property; the other columns use lower-case names with
		/// underscores.
		/// </summary>
		public class ColumnNames
		{
            public const string Id = "Id";
            public const string CodPostal = "cod_postal";
            public const string LocalidadNombre = "localidad_nombre";
            public const string LocalidadCodigo = "localidad_codigo";
            public const string CodPoblacion = "cod_poblacion";
            public const string NombrePoblacion = "nombre_poblacion";
            public const string ProvinciaCodigo = "provincia_codigo";
            public const string ProvinciaNombre = "provincia_nombre";
		}

		/// <summary>
		/// SetProperty looks these names up with FindByPropertyName, so callers pass "CodPostal"
		/// rather than "cod_postal".
		/// </summary>
		public class PropertyNames
		{
            public const string Id = "Id";
            public const string CodPostal = "CodPostal";
            public const string LocalidadNombre = "LocalidadNombre";
            public const string LocalidadCodigo = "LocalidadCodigo";
            public const string CodPoblacion = "CodPoblacion";
            public const string NombrePoblacion = "NombrePoblacion";
            public const string ProvinciaCodigo = "ProvinciaCodigo";
            public const string ProvinciaNombre = "ProvinciaNombre";
		}
		#endregion
	
		/// <summary>
		/// Ordinals 0 to 7 follow the Add order and must stay in step with it. Id, LocalidadCodigo
		/// and ProvinciaCodigo are added without IsNullable = true, while the other five string
		/// columns are marked nullable.
		/// </summary>
		protected ErpVistaCodpostalMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Id is an Int32 with precision 10 and no character length.
			c = new esColumnMetadata(ErpVistaCodpostalMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaCodpostalMetadata.PropertyNames.Id;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaCodpostalMetadata.ColumnNames.CodPostal, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaCodpostalMetadata.PropertyNames.CodPostal;
			// The recorded lengths are 10 for CodPostal and CodPoblacion, 500 for LocalidadNombre,
			// 50 for both codigo columns, 300 for NombrePoblacion and 250 for ProvinciaNombre.
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaCodpostalMetadata.ColumnNames.LocalidadNombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaCodpostalMetadata.PropertyNames.LocalidadNombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaCodpostalMetadata.ColumnNames.LocalidadCodigo, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaCodpostalMetadata.PropertyNames.LocalidadCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaCodpostalMetadata.ColumnNames.CodPoblacion, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaCodpostalMetadata.PropertyNames.CodPoblacion;
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaCodpostalMetadata.ColumnNames.NombrePoblacion, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaCodpostalMetadata.PropertyNames.NombrePoblacion;
			c.CharacterMaxLength = 300;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaCodpostalMetadata.ColumnNames.ProvinciaCodigo, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaCodpostalMetadata.PropertyNames.ProvinciaCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaCodpostalMetadata.ColumnNames.ProvinciaNombre, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaCodpostalMetadata.PropertyNames.ProvinciaNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
	
		#region StaticMethods
		
		/// <summary>
		/// Returns the instance built by RegisterDelegateesDefault. That runs from a static field
		/// initializer, so the value is set by the time meta is read.
		/// </summary>
		public static ErpVistaCodpostalMetadata Meta()
		{
			return meta;
		}
		#endregion
		static private ErpVistaCodpostalMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		
		#region esMetadata Properties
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
		#endregion		
		
		/// <summary>
		/// Dictionary's indexer throws KeyNotFoundException for an unregistered name, so the null
		/// branch only covers a stored null delegate. "esDefault" is the only name registered.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		/// <summary>
		/// The lock on the type object serializes registration. A second call would make
		/// Dictionary.Add throw ArgumentException for the existing "esDefault" key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaCodpostalMetadata))
			{
                if(ErpVistaCodpostalMetadata.mapDelegates == null)
                {
                    ErpVistaCodpostalMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
                if (ErpVistaCodpostalMetadata.meta == null)
				{
					ErpVistaCodpostalMetadata.meta = new ErpVistaCodpostalMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the map once and returns the cached one afterwards. The check uses mapName while
		/// storage and lookup use "esDefault", so caching lines up when mapName is "esDefault", the
		/// only key registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata Ordinal = new esProviderSpecificMetadata();
				
				
				// Each entry pairs a column name from ColumnNames with its database type name and
				// CLR type name.
				Ordinal.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				Ordinal.AddTypeMap("cod_postal", new esTypeMap("nvarchar", "System.String"));
				Ordinal.AddTypeMap("localidad_nombre", new esTypeMap("nvarchar", "System.String"));
				Ordinal.AddTypeMap("localidad_codigo", new esTypeMap("nvarchar", "System.String"));
				Ordinal.AddTypeMap("cod_poblacion", new esTypeMap("nvarchar", "System.String"));
				Ordinal.AddTypeMap("nombre_poblacion", new esTypeMap("nvarchar", "System.String"));
				Ordinal.AddTypeMap("provincia_codigo", new esTypeMap("nvarchar", "System.String"));
				Ordinal.AddTypeMap("provincia_nombre", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Source and Destination both name ERP_VISTA_CODPOSTAL; the sp fields give the
				// procedure for insert, update, delete, load-all and load-by-key.
				Ordinal.Source = "ERP_VISTA_CODPOSTAL";
                Ordinal.Destination = "ERP_VISTA_CODPOSTAL";
				Ordinal.spInsert = "proc_ERP_VISTA_CODPOSTALInsert";
				Ordinal.spUpdate = "proc_ERP_VISTA_CODPOSTALUpdate";		
				Ordinal.spDelete = "proc_ERP_VISTA_CODPOSTALDelete";
				Ordinal.spLoadAll = "proc_ERP_VISTA_CODPOSTALLoadAll";
				Ordinal.spLoadByPrimaryKey = "proc_ERP_VISTA_CODPOSTALLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = Ordinal;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
        
		#endregion

        /// <summary>
        /// Exists only to trigger registration at type initialization; the stored value is always
        /// 0.
        /// </summary>
        static private int _esDefault = ErpVistaCodpostalMetadata.RegisterDelegateesDefault();
}
}
