/*
 * Describes the ERP_CLAVES_CUENTA_COBRO table to EntitySpaces: four columns with their types,
 * sizes and key flags. A default provider map names the source table and the stored procedures for
 * insert, update, delete, load-all and load-by-key. One instance is created during static
 * initialization, when the _esDefault field initializer runs RegisterDelegateesDefault. Meta
 * returns that instance to the entity, collection and query classes. GetProviderMetadata looks up
 * a map delegate by name and calls it; the delegate builds the provider map on first use and
 * returns the cached map afterwards.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;

using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpClavesCuentaCobroMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance, set once by RegisterDelegateesDefault and returned by Meta.
		/// </summary>
		private static ErpClavesCuentaCobroMetadata meta;
		
		/// <summary>
		/// Map name to builder delegate; the only name registered is "esDefault".
		/// </summary>
		protected  static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		protected ErpClavesCuentaCobroMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
			
			// Id is the auto-increment primary key and the only non-nullable column.
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// Column names keep the table's casing (clave, descripcion), while property names are
			// Pascal case. The ColumnNames and PropertyNames classes below mirror this split.
			c = new esColumnMetadata("clave", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Clave";
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("descripcion", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Cuenta", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Cuenta";
			c.CharacterMaxLength = 15;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		static public ErpClavesCuentaCobroMetadata Meta()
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
		
		#region MapDelegates
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		

		#region esDefault
	
		/// <summary>
		/// Runs from the _esDefault initializer. It creates the dictionary and the instance only if
		/// they are absent. Then it registers esDefault and calls it once, so the default map is
		/// built up front. Dictionary.Add throws if "esDefault" is already present.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
            // This is only executed once per the life of the application
			lock (typeof(ErpClavesCuentaCobroMetadata))
			{
                if (ErpClavesCuentaCobroMetadata.mapDelegates == null)
                {
					ErpClavesCuentaCobroMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
                if (ErpClavesCuentaCobroMetadata.meta == null)
                {
                    ErpClavesCuentaCobroMetadata.meta = new ErpClavesCuentaCobroMetadata();
                }

				// The delegate is bound to the shared instance, so every caller fills and reads
				// that one instance's map cache.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// Builds the default provider map only when mapName is not yet a key in the cache. It
		/// always returns the entry stored under "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
								
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("clave", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cuenta", new esTypeMap("nvarchar", "System.String"));
													
				
				meta.Source = "ERP_CLAVES_CUENTA_COBRO";
				meta.Destination = "ERP_CLAVES_CUENTA_COBRO";
				
				meta.spInsert = "proc_ERP_CLAVES_CUENTA_COBROInsert";				
				meta.spUpdate = "proc_ERP_CLAVES_CUENTA_COBROUpdate";		
				meta.spDelete = "proc_ERP_CLAVES_CUENTA_COBRODelete";
				meta.spLoadAll = "proc_ERP_CLAVES_CUENTA_COBROLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CLAVES_CUENTA_COBROLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		#endregion

		/// <summary>
		/// Static field initializers run in textual order. meta and mapDelegates have none, so this
		/// call is what sets them before Meta can return anything.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

        #region Property/ColumnNames To Child Entity Names

		/// <summary>
		/// Database column names, used by the entity's getters and setters and by the query items.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "Id";
			public const string Clave = "clave";
			public const string Descripcion = "descripcion";
			public const string Cuenta = "Cuenta";
		}
		#endregion
		
		#region Property Names

		/// <summary>
		/// Property names; they differ from ColumnNames only in the case of Clave and Descripcion.
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Clave = "Clave";
			public const string Descripcion = "Descripcion";
			public const string Cuenta = "Cuenta";
		}
		#endregion
	}
}
