/*
 * Describes the table CRM_CLIENTE_GRUPO to EntitySpaces. Its two integer columns, id_grupo and
 * id_cliente, together form the primary key. A static field initializer creates the single
 * metadata instance, registers the esDefault map builder and runs it once. That way the table
 * name, column type map and stored procedure names are cached before Meta() or GetProviderMetadata
 * is used. Query and entity classes read this description through Meta().
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
	public class CrmClienteGrupoMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Ordinals 0 and 1 give each column's position in the collection. Both columns are key
		/// parts, so a row is identified only by the pair. Precision 10 is the digit count of a SQL
		/// int, whose largest value 2147483647 has ten digits.
		/// </summary>
		protected CrmClienteGrupoMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
		    c = new esColumnMetadata(CrmClienteGrupoMetadata.ColumnNames.IdGrupo, 0, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = CrmClienteGrupoMetadata.PropertyNames.IdGrupo;			
			c.IsInPrimaryKey = true;	
			c.NumericPrecision = 10;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteGrupoMetadata.ColumnNames.IdCliente, 1, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = CrmClienteGrupoMetadata.PropertyNames.IdCliente;			
			c.IsInPrimaryKey = true;	
			c.NumericPrecision = 10;
			_columns.Add(c);			
		}
		
		#endregion		
		
		static public CrmClienteGrupoMetadata Meta()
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
		public class ColumnNames
        {
			public const string IdGrupo = "id_grupo";
			public const string IdCliente = "id_cliente";
        }
		#endregion	
		
		#region PropertyNames
		public class PropertyNames
        {
			public const string IdGrupo = "IdGrupo";
			public const string IdCliente = "IdCliente";
        }
		#endregion		

		#region Protected Members
		
		private static CrmClienteGrupoMetadata meta;
		protected static System.Collections.Generic.Dictionary<string, MapToMeta> mapDelegates;
		#endregion
		
		// esProviderMetadata
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so only "esDefault" reaches the delegate call.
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
			lock (typeof(CrmClienteGrupoMetadata))
			{
                if(CrmClienteGrupoMetadata.mapDelegates == null)
                {
                    CrmClienteGrupoMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, MapToMeta>();
                }

                if (CrmClienteGrupoMetadata.meta == null)
                {
                    CrmClienteGrupoMetadata.meta = new CrmClienteGrupoMetadata();
                }

                // Invoking the delegate right after registering it builds and caches the esDefault
                // map while the lock is still held.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
			}
            return 0;
    	}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

			
				// Keys are the database column names and must equal the ColumnNames constants; the
				// first string of each esTypeMap is the SQL type.
				meta.AddTypeMap("id_grupo", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("id_cliente", new esTypeMap("int", "System.Int32"));			



				meta.Source = "CRM_CLIENTE_GRUPO";
				meta.Destination = "CRM_CLIENTE_GRUPO";
				
				// Stored procedure names are used when the connection does not use dynamic SQL.
				// For example, the entity's primary-key load passes id_grupo and id_cliente to the
				// LoadByPrimaryKey procedure.
				meta.spInsert = "proc_CRM_CLIENTE_GRUPOInsert";				
				meta.spUpdate = "proc_CRM_CLIENTE_GRUPOUpdate";		
				meta.spDelete = "proc_CRM_CLIENTE_GRUPODelete";
				meta.spLoadAll = "proc_CRM_CLIENTE_GRUPOLoadAll";
				meta.spLoadByPrimaryKey = "proc_CRM_CLIENTE_GRUPOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// The initializer makes the registration run as part of type initialization, before code
		/// can read meta or mapDelegates.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
