/*
 * Describes the ERP_ALB_CLI_LINEA_SERIES table to EntitySpaces. Its columns are an auto-increment
 * int key, a nullable int foreign key and a nullable nvarchar serial number of up to 50
 * characters. It also holds the esDefault type map, the table name and the stored procedure names.
 * A static field initializer registers the esDefault builder, creates the single instance that
 * Meta() returns, and builds the provider metadata eagerly. GetProviderMetadata and later builder
 * calls then read it from the cache.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAlbCliLineaSeriesMetadata : esMetadata, IMetadata
	{
		private static ErpAlbCliLineaSeriesMetadata meta;
		

		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		#region Protected Constructor
		protected ErpAlbCliLineaSeriesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			// The database name comes from ColumnNames and the property name is written inline, so
			// lineaSerie_id pairs with LineaSerieId; the entity's SetProperty finds columns
			// through FindByPropertyName on this pairing.
			c = new esColumnMetadata(ErpAlbCliLineaSeriesMetadata.ColumnNames.LineaSerieId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "LineaSerieId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			

			c = new esColumnMetadata(ErpAlbCliLineaSeriesMetadata.ColumnNames.LineaSerieLineaFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "LineaSerieLineaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			

			c = new esColumnMetadata(ErpAlbCliLineaSeriesMetadata.ColumnNames.LineaSerieNumSerie, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "LineaSerieNumSerie";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		#endregion
		
		static public ErpAlbCliLineaSeriesMetadata Meta()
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
			 public const string LineaSerieId = "lineaSerie_id";
			 public const string LineaSerieLineaFk = "lineaSerie_linea_fk";
			 public const string LineaSerieNumSerie = "lineaSerie_numSerie";
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string LineaSerieId = "LineaSerieId";
			 public const string LineaSerieLineaFk = "LineaSerieLineaFk";
			 public const string LineaSerieNumSerie = "LineaSerieNumSerie";
		}
		#endregion
		
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Any name other than esDefault throws KeyNotFoundException from the dictionary
			// indexer.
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
			lock (typeof(ErpAlbCliLineaSeriesMetadata))
			{
                if (ErpAlbCliLineaSeriesMetadata.mapDelegates == null)
				{
					ErpAlbCliLineaSeriesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpAlbCliLineaSeriesMetadata.meta == null)
				{
					ErpAlbCliLineaSeriesMetadata.meta = new ErpAlbCliLineaSeriesMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
 				// Builds and caches the esDefault metadata during type initialization.
 				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The check uses mapName, but the object is stored and read under esDefault, the only
			// name registered.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("lineaSerie_id", new esTypeMap("int", "System.Int32"));
				

				meta.AddTypeMap("lineaSerie_linea_fk", new esTypeMap("int", "System.Int32"));
				

				meta.AddTypeMap("lineaSerie_numSerie", new esTypeMap("nvarchar", "System.String"));
				

				
				meta.Source = "ERP_ALB_CLI_LINEA_SERIES";
				meta.Destination = "ERP_ALB_CLI_LINEA_SERIES";
				
				meta.spInsert = "proc_ERP_ALB_CLI_LINEA_SERIESInsert";				
				meta.spUpdate = "proc_ERP_ALB_CLI_LINEA_SERIESUpdate";		
				meta.spDelete = "proc_ERP_ALB_CLI_LINEA_SERIESDelete";
				meta.spLoadAll = "proc_ERP_ALB_CLI_LINEA_SERIESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ALB_CLI_LINEA_SERIESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Initializing this field runs RegisterDelegateesDefault once, when the type is
		/// initialized.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
