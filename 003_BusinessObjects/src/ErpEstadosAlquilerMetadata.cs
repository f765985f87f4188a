/*
 * Describes the ERP_ESTADOS_ALQUILER table for EntitySpaces: six column descriptions with
 * ordinals, types, key and nullability, plus constants that pair column names with property names.
 * A static field initializer calls RegisterDelegateesDefault when the type is initialized. That
 * call creates the single instance that Meta returns and registers the esDefault map, which
 * supplies database type maps, the table name and stored procedure names. GetProviderMetadata
 * looks that map up by name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEstadosAlquilerMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected ErpEstadosAlquilerMetadata()
		{	
			
			// Ordinals 0 to 5 follow the order the columns are added. The PropertyName on each
			// links it to PropertyNames.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;				
			
			c = new esColumnMetadata(ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpEstadosAlquilerMetadata.PropertyNames.EstadoAlquilerId;
			// This is the only key column. Auto-increment means the database assigns its value on
			// insert, so a new entity lacks it until saved.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;	
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerCodigo, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpEstadosAlquilerMetadata.PropertyNames.EstadoAlquilerCodigo;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerDescripcion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpEstadosAlquilerMetadata.PropertyNames.EstadoAlquilerDescripcion;
			// 50 characters is the column's declared maximum, matching the nvarchar type map
			// below.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerDefecto, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpEstadosAlquilerMetadata.PropertyNames.EstadoAlquilerDefecto;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerFinalizado, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpEstadosAlquilerMetadata.PropertyNames.EstadoAlquilerFinalizado;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerEntregado, 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpEstadosAlquilerMetadata.PropertyNames.EstadoAlquilerEntregado;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);
				
		}
		#endregion		

		static public ErpEstadosAlquilerMetadata Meta()
		{
			// Returns the shared instance that RegisterDelegateesDefault sets during static
			// initialization, before any caller can reach this.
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
        /// Database column names, as used in query items and type maps.
        /// </summary>
        public class ColumnNames
        { 
			public const string EstadoAlquilerId = "estado_alquiler_id";
			public const string EstadoAlquilerCodigo = "estado_alquiler_codigo";
			public const string EstadoAlquilerDescripcion = "estado_alquiler_descripcion";
			public const string EstadoAlquilerDefecto = "estado_alquiler_defecto";
			public const string EstadoAlquilerFinalizado = "estado_alquiler_finalizado";
			public const string EstadoAlquilerEntregado = "estado_alquiler_entregado";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Names of the matching properties, in the same order as ColumnNames.
		/// </summary>
		public class PropertyNames
        {
			public const string EstadoAlquilerId = "EstadoAlquilerId";
			public const string EstadoAlquilerCodigo = "EstadoAlquilerCodigo";
			public const string EstadoAlquilerDescripcion = "EstadoAlquilerDescripcion";
			public const string EstadoAlquilerDefecto = "EstadoAlquilerDefecto";
			public const string EstadoAlquilerFinalizado = "EstadoAlquilerFinalizado";
			public const string EstadoAlquilerEntregado = "EstadoAlquilerEntregado";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for a name never registered, and
			// "esDefault" is the only name registered. The null branch covers only a registered
			// null delegate.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
	
		static private ErpEstadosAlquilerMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
			
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_ESTADOS_ALQUILER
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
            lock (typeof(ErpEstadosAlquilerMetadata))
            {
                // Both static fields start null, so this check and the next create them only if
                // nothing has yet.
                if(ErpEstadosAlquilerMetadata.mapDelegates == null)
                {
                    ErpEstadosAlquilerMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpEstadosAlquilerMetadata.meta == null)
                {
                    ErpEstadosAlquilerMetadata.meta = new ErpEstadosAlquilerMetadata();
                }
                
                // Binds the delegate to the singleton instance and calls it once, so the esDefault
                // map is built at registration rather than on first use. Add would throw if
                // esDefault were registered twice.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{			
			// Builds the map on the first call only; later calls return the stored instance.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
                // Pairs each column with its database type and CLR type. For example,
                // estado_alquiler_defecto is a bit read as System.Boolean.
                meta.AddTypeMap("estado_alquiler_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estado_alquiler_codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estado_alquiler_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("estado_alquiler_defecto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estado_alquiler_finalizado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estado_alquiler_entregado", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// Reads and writes target the same table.
				meta.Source = "ERP_ESTADOS_ALQUILER";
				meta.Destination = "ERP_ESTADOS_ALQUILER";
				
				// Stored procedure names for each operation on this table.
				meta.spInsert = "proc_ERP_ESTADOS_ALQUILERInsert";				
				meta.spUpdate = "proc_ERP_ESTADOS_ALQUILERUpdate";		
				meta.spDelete = "proc_ERP_ESTADOS_ALQUILERDelete";
				meta.spLoadAll = "proc_ERP_ESTADOS_ALQUILERLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ESTADOS_ALQUILERLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Initializing this static field runs RegisterDelegateesDefault once, when the class is
		/// first initialized.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
