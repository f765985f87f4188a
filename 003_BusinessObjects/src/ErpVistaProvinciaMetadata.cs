/*
 * Supplies EntitySpaces column and provider metadata for the ERP_VISTA_PROVINCIA source as one
 * shared instance. Initializing the type runs RegisterDelegateesDefault through a static field.
 * That call creates the instance, registers the esDefault mapping delegate and invokes it once, so
 * the provider map is built up front. Meta() hands out the instance, and GetProviderMetadata
 * resolves a map name to its delegate to fetch the type maps, source and stored procedure names.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[System.Serializable]
	public class ErpVistaProvinciaMetadata : esMetadata, IMetadata
	{
		#region Construction

		static private ErpVistaProvinciaMetadata meta;
		/// <summary>
		/// Keyed by map name; in this code it only ever holds esDefault.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		protected ErpVistaProvinciaMetadata()
		{
			// Ordinals 0 to 2 follow the order the columns are added, and provincia_codigo is the
			// only column not marked nullable.
			_columns = new esColumnMetadataCollection();
				esColumnMetadata c;
				c = new esColumnMetadata("provincia_codigo", 0, typeof(System.String), esSystemType.String);
				c.PropertyName = "ProvinciaCodigo";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				_columns.Add(c);


				c = new esColumnMetadata("provincia_nombre", 1, typeof(System.String), esSystemType.String);
				c.PropertyName = "ProvinciaNombre";
				c.CharacterMaxLength = 250;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);


				c = new esColumnMetadata("provincia_pais_fk", 2, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "ProvinciaPaisFk";
				c.NumericPrecision = 10;
				c.IsNullable = true;
				_columns.Add(c);
					
		}
		#endregion
		
		static public ErpVistaProvinciaMetadata Meta()
		{
			return meta;
		}
		
		public System.Guid DataID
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
			 public const string ProvinciaCodigo = "provincia_codigo";
			 public const string ProvinciaNombre = "provincia_nombre";
			 public const string ProvinciaPaisFk = "provincia_pais_fk";
		}
		#endregion	
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string ProvinciaCodigo = "ProvinciaCodigo";
			 public const string ProvinciaNombre = "ProvinciaNombre";
			 public const string ProvinciaPaisFk = "ProvinciaPaisFk";
		}
		#endregion	
		
		#region MetadataProviderFactory
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for an unregistered name, so the
			// null return covers only a key that was stored with a null delegate.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		#endregion
			
		#region ProviderSpecific
		
		#region esDefault
		
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaProvinciaMetadata))
			{ 
				if (ErpVistaProvinciaMetadata.mapDelegates == null)
				{
					ErpVistaProvinciaMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (ErpVistaProvinciaMetadata.meta == null)
				{
					ErpVistaProvinciaMetadata.meta = new ErpVistaProvinciaMetadata();
				}

				// The delegate is bound to the shared instance, so each call reads and fills that
				// instance's provider map cache.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);				
				// Calling it here builds and caches the esDefault map before any caller asks for
				// it.
				mapDelegate("esDefault");
			}
			return 0;
		}	
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The check uses the requested name, but the map is stored and returned under
			// esDefault. For esDefault this means the map is built once and later calls return the
			// cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				meta.AddTypeMap("provincia_codigo", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("provincia_nombre", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("provincia_pais_fk", new esTypeMap("int", "System.Int32"));			
				meta.Source = "ERP_VISTA_PROVINCIA";
				meta.Destination = "ERP_VISTA_PROVINCIA";
				
				meta.spInsert = "proc_ERP_VISTA_PROVINCIAInsert";				
				meta.spUpdate = "proc_ERP_VISTA_PROVINCIAUpdate";		
				meta.spDelete = "proc_ERP_VISTA_PROVINCIADelete";
				meta.spLoadAll = "proc_ERP_VISTA_PROVINCIALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_PROVINCIALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// The static field initializer triggers registration when the type is first used; the
		/// stored value itself is always 0.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion

	}
}
