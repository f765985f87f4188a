/*
 * Describes the ERP_HISTORIAL_DESACTIVADO table to EntitySpaces. It has three integer columns: the
 * auto-increment key id_desactivado and the nullable keys cliente_fk and producto_fk. The
 * "esDefault" provider map gives their int type maps, the table name and five stored procedure
 * names. The static initializer of _esDefault builds the one shared instance, registers the
 * esDefault delegate and runs it, so Meta() and GetProviderMetadata hand out metadata that is
 * already built. Both ErpHistorialDesactivado and esErpHistorialDesactivadoQuery reach it through
 * Meta().
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class ErpHistorialDesactivadoMetadata : esMetadata, IMetadata
    {
        #region Delegates
        /// <summary>
        /// This runs before the fields below in textual order; because they have no initializers,
        /// the instance and dictionary it creates survive.
        /// </summary>
        private static int _esDefault = RegisterDelegateesDefault();
        #endregion

        static private ErpHistorialDesactivadoMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Constructor
		/// <summary>
		/// Ordinals 0 to 2 give the column order, and the names match ColumnNames and the type map
		/// keys in esDefault.
		/// </summary>
		protected ErpHistorialDesactivadoMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("id_desactivado", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdDesactivado";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_fk", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

		}
		#endregion
	
		static public ErpHistorialDesactivadoMetadata Meta()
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
            public const string IdDesactivado = "id_desactivado";
			public const string ClienteFk = "cliente_fk";
			public const string ProductoFk = "producto_fk";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{
            public const string IdDesactivado = "IdDesactivado";
			public const string ClienteFk = "ClienteFk";
			public const string ProductoFk = "ProductoFk";
		}
		#endregion
		
		#region Properties
		public  esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered name throws KeyNotFoundException from the indexer; only "esDefault"
			// is ever added.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#endregion
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to dbo.ERP_HISTORIAL_DESACTIVADO
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// Get the delegate for this map
            lock (typeof(ErpHistorialDesactivadoMetadata))
            {
                // Under the lock, the dictionary and the instance are created only if absent; Add
                // throws ArgumentException on a second "esDefault", and the static initializer
                // runs once per type.
                if (ErpHistorialDesactivadoMetadata.mapDelegates == null)
                {
                    ErpHistorialDesactivadoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                if (ErpHistorialDesactivadoMetadata.meta == null)
                {
                    ErpHistorialDesactivadoMetadata.meta = new ErpHistorialDesactivadoMetadata();
                }


                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");

            }
			return 0;
		}		

		private esProviderSpecificMetadata esDefault(string mapName)
		{			
			// The first call, made from RegisterDelegateesDefault, builds the map and stores it
			// under "esDefault"; later calls skip this block and return the stored map.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("id_desactivado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_fk", new esTypeMap("int", "System.Int32"));
			
				
				// Source	   
				meta.Source = "ERP_HISTORIAL_DESACTIVADO";
				meta.Destination = "ERP_HISTORIAL_DESACTIVADO";
				
				meta.spInsert = "proc_ERP_HISTORIAL_DESACTIVADOInsert";				
				meta.spUpdate = "proc_ERP_HISTORIAL_DESACTIVADOUpdate";		
				meta.spDelete = "proc_ERP_HISTORIAL_DESACTIVADODelete";
				meta.spLoadAll = "proc_ERP_HISTORIAL_DESACTIVADOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_HISTORIAL_DESACTIVADOLoadByPrimaryKey";
	
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

	}
}
