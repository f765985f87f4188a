/*
 * Describes the ERP_PRIORIDAD_TAREA table to EntitySpaces: its three columns (key, name, image),
 * their types, and the stored procedures used for it. The static initializer of _esDefault runs
 * RegisterDelegateesDefault the first time a static field is read. That call creates the single
 * shared instance, registers esDefault under the name "esDefault", and calls it once so the
 * provider map is built ahead of use. Meta hands out that instance. GetProviderMetadata looks up a
 * map builder by name and returns what it produces.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPrioridadTareaMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance, created inside RegisterDelegateesDefault and returned by Meta.
		/// </summary>
		static private ErpPrioridadTareaMetadata meta;
		/// <summary>
		/// Map name to builder delegate; RegisterDelegateesDefault adds only the "esDefault" entry.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
        /// <summary>
        /// Protected so that outside code does not build instances; RegisterDelegateesDefault
        /// creates the shared one. The second argument of each column (0, 1, 2) is its position in
        /// the table.
        /// </summary>
        protected ErpPrioridadTareaMetadata()
        {
            _columns = new esColumnMetadataCollection();
		                        
            esColumnMetadata c;

			c = new esColumnMetadata(ColumnNames.PrioridadTareaId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PrioridadTareaId;
			// The database generates the key on insert, so new rows carry no id until saved.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
            
            _columns.Add(c);
            			
			c = new esColumnMetadata(ColumnNames.PrioridadTareaNombre, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PrioridadTareaNombre;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
            c.IsNullable = true;
            
            _columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PrioridadTareaImagen, 2, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.PrioridadTareaImagen;
			// The length equals int.MaxValue.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
            c.IsNullable = true;
            
            _columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Reading meta triggers the static initializers first, so this returns the instance built
		/// by RegisterDelegateesDefault.
		/// </summary>
		static public ErpPrioridadTareaMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

        /// <summary>
        /// Always false: only one provider map, "esDefault", is registered.
        /// </summary>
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
		/// Database column names; the constructor pairs each with the matching entry in
		/// PropertyNames.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string PrioridadTareaId = "prioridad_tarea_id";
			 public const string PrioridadTareaNombre = "prioridad_tarea_nombre";
			 public const string PrioridadTareaImagen = "prioridad_tarea_imagen";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string PrioridadTareaId = "PrioridadTareaId";
			 public const string PrioridadTareaNombre = "PrioridadTareaNombre";
			 public const string PrioridadTareaImagen = "PrioridadTareaImagen";
		}
		#endregion
		
		#region ProviderMetadataMaps
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
            // The Dictionary indexer throws KeyNotFoundException for a name that was never
            // registered, so the null branch is reached only when a null delegate was stored.
            esMetadata.MapToMeta mapDelegate = mapDelegates[mapName];

            if (mapDelegate != null)
                return mapDelegate(mapName);
            else
                return null;
		}
		#endregion

		/// <summary>
		/// Runs inside the lock so that creating the instance and registering the delegate happen
		/// together. Dictionary.Add would throw on a second "esDefault" entry; the only caller is
		/// the _esDefault initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPrioridadTareaMetadata))
			{
                if (ErpPrioridadTareaMetadata.mapDelegates == null)
                {
                    ErpPrioridadTareaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpPrioridadTareaMetadata.meta == null)
                {
                    ErpPrioridadTareaMetadata.meta = new ErpPrioridadTareaMetadata();
                }
                
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Calls the builder once so the map is already cached in _providerMetadataMaps
				// before first use.
				mapDelegate("esDefault");
			}
			return 0;
		}
		
		#region Static Meta Properties

        /// <summary>
        /// The value 0 gives the initializer something to store; the point is the registration side
        /// effect.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only when none is cached under this name; later calls return the
			// stored map.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("prioridad_tarea_id", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("prioridad_tarea_nombre", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("prioridad_tarea_imagen", new esTypeMap("image", "System.Byte[]"));
				
				
				
				// Reads and writes both target the same table.
				meta.Source = "ERP_PRIORIDAD_TAREA";
				meta.Destination = "ERP_PRIORIDAD_TAREA";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key.
				meta.spInsert = "proc_ERP_PRIORIDAD_TAREAInsert";				
				meta.spUpdate = "proc_ERP_PRIORIDAD_TAREAUpdate";		
				meta.spDelete = "proc_ERP_PRIORIDAD_TAREADelete";
				meta.spLoadAll = "proc_ERP_PRIORIDAD_TAREALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PRIORIDAD_TAREALoadByPrimaryKey";
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
	}
}
