/*
 * Holds the column and provider metadata for the ERP_DESGLOSE_SERIE table as one shared instance.
 * Type initialization runs RegisterDelegateesDefault through the _esDefault field. That call
 * creates the instance, registers the esDefault mapping delegate and invokes it once, so the map
 * exists before first use. GetProviderMetadata hands out the map by name. Meta() returns the
 * shared instance used by the entity, collection and query classes.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDesgloseSerieMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Declares the five columns in table order with ordinal positions 0 to 4; the key is
		/// auto-increment and the other four columns are nullable.
		/// </summary>
		protected ErpDesgloseSerieMetadata()
		{
			this._columns = new esColumnMetadataCollection();
		 	esColumnMetadata c;
		
			c = new esColumnMetadata(ColumnNames.IdLineaSerieDesglose, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdLineaSerieDesglose;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.IdLineaPadre, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdLineaPadre;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.IdArtDesglosado, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdArtDesglosado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ProductoSerieFk, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoSerieFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ProductoSerieVisible, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoSerieVisible;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
		}		
		#endregion
		
		/// <summary>
		/// Returns the instance already created by the static initializer, which runs before any
		/// caller can reach this method.
		/// </summary>
		static public ErpDesgloseSerieMetadata Meta()
		{
			return meta;
		}	
		
        

		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// False: only the esDefault map is registered.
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
		/// Database column names, used to read and write row values and in the type maps and query
		/// items.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string IdLineaSerieDesglose = "id_linea_serie_desglose";
			 public const string IdLineaPadre = "id_linea_padre";
			 public const string IdArtDesglosado = "id_art_desglosado";
			 public const string ProductoSerieFk = "producto_serie_fk";
			 public const string ProductoSerieVisible = "producto_serie_visible";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names; SetProperty matches these through FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string IdLineaSerieDesglose = "IdLineaSerieDesglose";
			 public const string IdLineaPadre = "IdLineaPadre";
			 public const string IdArtDesglosado = "IdArtDesglosado";
			 public const string ProductoSerieFk = "ProductoSerieFk";
			 public const string ProductoSerieVisible = "ProductoSerieVisible";
		}
		#endregion		
	
		/// <summary>
		/// Looks up the delegate registered for mapName and invokes it to get that map; esDefault
		/// is the only name registered here.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
	
		#region Reflection Information
		static protected Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Called from the _esDefault field initializer. Dictionary.Add throws on a second
		/// esDefault key, so this must not be called again.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDesgloseSerieMetadata))
			{
				if (ErpDesgloseSerieMetadata.mapDelegates == null)
				{
					ErpDesgloseSerieMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpDesgloseSerieMetadata.meta == null)
				{
					 ErpDesgloseSerieMetadata.meta = new ErpDesgloseSerieMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(ErpDesgloseSerieMetadata.meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked now so that the esDefault map is built before any query asks for it.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the esDefault map on first request and caches it in _providerMetadataMaps. The
		/// map holds the SQL type of each column, the table read and written, and the stored
		/// procedure names, such as the one LoadByPrimaryKey calls outside dynamic SQL mode.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
		 	if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
			
				meta.AddTypeMap(ColumnNames.IdLineaSerieDesglose, new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap(ColumnNames.IdLineaPadre, new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap(ColumnNames.IdArtDesglosado, new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap(ColumnNames.ProductoSerieFk, new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap(ColumnNames.ProductoSerieVisible, new esTypeMap("bit", "System.Boolean"));
				
			
				
				meta.Source = "ERP_DESGLOSE_SERIE";
				meta.Destination = "ERP_DESGLOSE_SERIE";
				
				meta.spInsert = "proc_ERP_DESGLOSE_SERIEInsert";				
				meta.spUpdate = "proc_ERP_DESGLOSE_SERIEUpdate";		
				meta.spDelete = "proc_ERP_DESGLOSE_SERIEDelete";
				meta.spLoadAll = "proc_ERP_DESGLOSE_SERIELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DESGLOSE_SERIELoadByPrimaryKey";
				
			
				this._providerMetadataMaps["esDefault"] = meta;
			}			
			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Static initializers run in textual order, and meta below has no initializer, so the
		/// instance set during this call is kept; giving meta an initializer would overwrite it.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		static private ErpDesgloseSerieMetadata meta;
	}
}
