/*
 * Describes how ErpProductoCodbarras maps to storage. The constructor lists three columns with
 * their ordinals, types and key flags. esDefault builds a provider map holding the database type
 * names, the ERP_PRODUCTO_CODBARRAS source and destination, and the stored procedure names. The
 * single shared instance is created during static initialization, because the _esDefault
 * initializer calls RegisterDelegateesDefault. That call registers the esDefault delegate and runs
 * it once, so the map is cached before GetProviderMetadata looks up a delegate by map name.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoCodbarrasMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared singleton, assigned only inside RegisterDelegateesDefault.
		/// </summary>
		static private ErpProductoCodbarrasMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		
		/// <summary>
		/// Ordinals 0 to 2 follow the order in which columns are added. Only prod_codbarra_id is
		/// primary key and auto-increment, and both string columns are nullable with at most 50
		/// characters.
		/// </summary>
		protected ErpProductoCodbarrasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata(ErpProductoCodbarrasMetadata.ColumnNames.ProdCodbarraCodproducto, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProdCodbarraCodproducto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoCodbarrasMetadata.ColumnNames.ProdCodbarraCodigo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProdCodbarraCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoCodbarrasMetadata.ColumnNames.ProdCodbarraId , 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProdCodbarraId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Reading the static field here ensures the static initializers, and with them the
		/// registration, have run before meta is returned.
		/// </summary>
		static public ErpProductoCodbarrasMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		public Boolean MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}
		
		public esProviderSpecificMetadata GetProviderMetadata(String mapName)
		{
			// An unknown map name throws KeyNotFoundException from the dictionary indexer rather
			// than reaching the null branch.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault

		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpProductoCodbarrasMetadata))
			{
				if(ErpProductoCodbarrasMetadata.mapDelegates == null)
				{
					ErpProductoCodbarrasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpProductoCodbarrasMetadata.meta == null)
				{
					ErpProductoCodbarrasMetadata.meta = new ErpProductoCodbarrasMetadata();
				}				
				
				// Dictionary.Add throws on a repeated key, so this must run only once per type.
				// Invoking the delegate right away fills the cached map.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map on the first call only; later calls return the instance cached under
			// esDefault.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("prod_codbarra_codproducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("prod_codbarra_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("prod_codbarra_id", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_PRODUCTO_CODBARRAS";
				meta.Destination = "ERP_PRODUCTO_CODBARRAS";
				
				meta.spInsert = "proc_ERP_PRODUCTO_CODBARRASInsert";				
				meta.spUpdate = "proc_ERP_PRODUCTO_CODBARRASUpdate";		
				meta.spDelete = "proc_ERP_PRODUCTO_CODBARRASDelete";
				meta.spLoadAll = "proc_ERP_PRODUCTO_CODBARRASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PRODUCTO_CODBARRASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Static field initializers run in textual order, so meta and mapDelegates are still null
		/// at this point and RegisterDelegateesDefault creates them.
		/// </summary>
		static private int _esDefault = ErpProductoCodbarrasMetadata.RegisterDelegateesDefault();

		#region ColumnNames
		
		public class ColumnNames
		{ 
			public const string ProdCodbarraCodproducto = "prod_codbarra_codproducto";
			public const string ProdCodbarraCodigo = "prod_codbarra_codigo";
			public const string ProdCodbarraId = "prod_codbarra_id";
		}
		#endregion	
	
		#region PropertyNames
		
		public class PropertyNames
		{ 
			public const string ProdCodbarraCodproducto = "ProdCodbarraCodproducto";
			public const string ProdCodbarraCodigo = "ProdCodbarraCodigo";
			public const string ProdCodbarraId = "ProdCodbarraId";
		}
		#endregion		
	}
}
