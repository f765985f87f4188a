/*
 * Describes the ERP_CUADROS_MANDOS_PALETA table to EntitySpaces. It defines three Int32 columns
 * (id, color, orden), their property names, and the stored procedure names for each operation. The
 * static field _esDefault runs RegisterDelegateesDefault during type initialization. That call
 * creates the single instance, registers the esDefault delegate and builds the provider map once.
 * Callers get the instance through Meta() and ask GetProviderMetadata for a map by name, which
 * calls esDefault and returns its cached esProviderSpecificMetadata.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCuadrosMandosPaletaMetadata : esMetadata, IMetadata
	{
		#region Singleton
		/// <summary>
		/// Shared instance returned by Meta(); it is assigned only inside RegisterDelegateesDefault
		/// while the type lock is held.
		/// </summary>
		private static ErpCuadrosMandosPaletaMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata; only "esDefault" is
		/// registered here.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		public static ErpCuadrosMandosPaletaMetadata Meta() 
		{
			return meta;
		}

		/// <summary>
		/// Protected, so the only instance shown is the one RegisterDelegateesDefault creates.
		/// Columns take ordinals 0 to 2, with id as the auto-increment key and the other two
		/// nullable.
		/// </summary>
		protected ErpCuadrosMandosPaletaMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata col;
								
			col = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Id";
			col.IsInPrimaryKey = true;
			col.IsAutoIncrement = true;
			col.NumericPrecision = 10;
			_columns.Add(col);	

				
			col = new esColumnMetadata("color", 1, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Color";
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);	

				
			col = new esColumnMetadata("orden", 2, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Orden";
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);	
		}
		#endregion
	
		 		 
		public  Guid DataID
		{
			get { return base._dataID; }
		}

		public  Boolean MultiProviderMode
		{
			get { return false; }
		}

		
		public  esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names, matching the first argument given to each esColumnMetadata in the
		/// constructor; PropertyNames holds the matching entity property names.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string Color = "color";
			public const string Orden = "orden";
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Color = "Color";
			public const string Orden = "Orden";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for an unregistered name, so the
			// null branch is reached only if a null delegate had been stored.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_PALETA.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCuadrosMandosPaletaMetadata))
			{
                if (ErpCuadrosMandosPaletaMetadata.mapDelegates == null)
                {
                    ErpCuadrosMandosPaletaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpCuadrosMandosPaletaMetadata.meta == null)
                {
                    ErpCuadrosMandosPaletaMetadata.meta = new ErpCuadrosMandosPaletaMetadata();
                }

				// Binds the delegate to the shared instance, registers it, then calls it once so
				// the provider map already exists after type initialization; Add throws if
				// "esDefault" is already present, so this must run only once.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first call; later calls return the entry cached under
			// "esDefault".
			if(!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("color", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("orden", new esTypeMap("int", "System.Int32"));			

								
				meta.Source = "ERP_CUADROS_MANDOS_PALETA";
				meta.Destination = "ERP_CUADROS_MANDOS_PALETA";
				
				// Procedure names for insert, update, delete, load-all and load-by-key, all
				// derived from the table name.
				meta.spInsert = "proc_ERP_CUADROS_MANDOS_PALETAInsert";				
				meta.spUpdate = "proc_ERP_CUADROS_MANDOS_PALETAUpdate";		
				meta.spDelete = "proc_ERP_CUADROS_MANDOS_PALETADelete";
				meta.spLoadAll = "proc_ERP_CUADROS_MANDOS_PALETALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CUADROS_MANDOS_PALETALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Static initializer whose only job is to trigger registration; the returned 0 exists just
		/// to have something to assign.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
