/*
 * ErpTransCamionesMetadata describes the ERP_TRANS_CAMIONES table. It covers seven columns with
 * their types, keys and sizes, the mapping between column and property names, and a provider map
 * holding SQL types, the table name and stored procedure names. A single instance is created
 * during static initialization, and Meta() hands that instance to the entity, collection and query
 * classes. GetProviderMetadata looks up a registered delegate by map name, and that delegate
 * builds the provider map once and caches it.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTransCamionesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		protected ErpTransCamionesMetadata()
		{	
			// Ordinals 0 to 6 follow the order in which the columns are added. IdCamion alone is
			// primary key and auto-increment, and it is the one column not marked nullable.
			_columns = new esColumnMetadataCollection();
		
			esColumnMetadata c;

			c = new esColumnMetadata(ErpTransCamionesMetadata.ColumnNames.IdCamion, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTransCamionesMetadata.PropertyNames.IdCamion;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTransCamionesMetadata.ColumnNames.IdTrans, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTransCamionesMetadata.PropertyNames.IdTrans;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpTransCamionesMetadata.ColumnNames.Descripcion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTransCamionesMetadata.PropertyNames.Descripcion;
			// Descripcion holds at most 100 characters. Matricula and MatriculaRemolque hold at
			// most 20 each.
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpTransCamionesMetadata.ColumnNames.Matricula, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTransCamionesMetadata.PropertyNames.Matricula;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpTransCamionesMetadata.ColumnNames.Conductordef, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTransCamionesMetadata.PropertyNames.Conductordef;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTransCamionesMetadata.ColumnNames.MatriculaRemolque, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTransCamionesMetadata.PropertyNames.MatriculaRemolque;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpTransCamionesMetadata.ColumnNames.Remolquedef, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTransCamionesMetadata.PropertyNames.Remolquedef;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		#endregion		
	
		static public ErpTransCamionesMetadata Meta()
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

		#region ColumnNames
		/// <summary>
		/// Database column names, used for row access, query items and metadata. PropertyNames
		/// holds the matching property names that SetProperty looks up.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string IdCamion = "id_camion";
			 public const string IdTrans = "id_trans";
			 public const string Descripcion = "descripcion";
			 public const string Matricula = "matricula";
			 public const string Conductordef = "conductordef";
			 public const string MatriculaRemolque = "matricula_remolque";
			 public const string Remolquedef = "remolquedef";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string IdCamion = "IdCamion";
			 public const string IdTrans = "IdTrans";
			 public const string Descripcion = "Descripcion";
			 public const string Matricula = "Matricula";
			 public const string Conductordef = "Conductordef";
			 public const string MatriculaRemolque = "MatriculaRemolque";
			 public const string Remolquedef = "Remolquedef";
		}
		#endregion		
	
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for an unregistered map name, so
			// null is returned only when a registered name maps to a null delegate.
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
			lock (typeof(ErpTransCamionesMetadata))
			{
				if(ErpTransCamionesMetadata.mapDelegates == null)
				{
					ErpTransCamionesMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, MapToMeta>();
				}
				
				if (ErpTransCamionesMetadata.meta == null)
				{
					ErpTransCamionesMetadata.meta = new ErpTransCamionesMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws if esDefault is already registered. The call right after
				// it builds and caches the provider map up front.
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// When mapName is esDefault, the map is built on the first call, and every later call
			// returns the cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				// Each entry pairs a column name with its SQL type and its .NET type. These names
				// must stay in step with ColumnNames.
				meta.AddTypeMap("id_camion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_trans", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("matricula", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("conductordef", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("matricula_remolque", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("remolquedef", new esTypeMap("int", "System.Int32"));			
				
				
			
				// Reads and writes both target ERP_TRANS_CAMIONES. The sp fields name the stored
				// procedure for each operation.
				meta.Source = "ERP_TRANS_CAMIONES";
				meta.Destination = "ERP_TRANS_CAMIONES";
				
				meta.spInsert = "proc_ERP_TRANS_CAMIONESInsert";				
				meta.spUpdate = "proc_ERP_TRANS_CAMIONESUpdate";		
				meta.spDelete = "proc_ERP_TRANS_CAMIONESDelete";
				meta.spLoadAll = "proc_ERP_TRANS_CAMIONESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TRANS_CAMIONESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private ErpTransCamionesMetadata meta;
		static protected System.Collections.Generic.Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static initializers run in text order. meta and mapDelegates have no initializers, so
		/// they are still null when this line calls RegisterDelegateesDefault. An initializer for
		/// either one placed after this line would overwrite what registration created.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
