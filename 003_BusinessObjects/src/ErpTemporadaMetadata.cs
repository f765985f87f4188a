/*
 * Describes the ERP_TEMPORADA table to EntitySpaces through four column descriptions and one
 * cached provider map. Type initialization calls RegisterDelegateesDefault from the last static
 * field. That call creates the shared instance returned by Meta, registers its esDefault builder
 * under "esDefault", and runs it once, and GetProviderMetadata then finds that builder by name.
 * esErpTemporadaQuery reads this instance for its column metadata, and esErpTemporada uses
 * ColumnNames to reach row values.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	public class ErpTemporadaMetadata : esMetadata, IMetadata
	{
		#region Static Private
		private static ErpTemporadaMetadata meta;
		#endregion

		#region Static Private
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		#endregion

		/// <summary>
		/// Unlike the export table, the date and ejercicio columns are not marked nullable; only
		/// temporada_id is key and auto-increment. Ordinals 0 to 3 follow the add order.
		/// </summary>
		protected ErpTemporadaMetadata()
		{
			// Property Collection Helpers
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Add all the columns 
			c = new esColumnMetadata("temporada_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.TemporadaId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("temporada_fechainicio", 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.TemporadaFechainicio;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata("temporada_fechafin", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.TemporadaFechafin;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata("temporada_ejercicio", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.TemporadaEjercicio;
			// CharacterMaxLength 50 goes with the nvarchar type given for this column in the
			// provider map.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
		}
	
		static public ErpTemporadaMetadata Meta()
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
		
	
		/// <summary>
		/// An unknown map name throws KeyNotFoundException from the indexer; null is returned only
		/// for a null delegate under a registered key.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault Delegates
		
		/// <summary>
		/// Builds the map on the first call and caches it under the fixed key "esDefault"; every
		/// later call returns the same object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
		
				meta.AddTypeMap("temporada_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("temporada_fechainicio", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("temporada_fechafin", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("temporada_ejercicio", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_TEMPORADA";
				meta.Destination = "ERP_TEMPORADA";
				
				// Procedure names used when the entity loads or saves through stored procedures;
				// LoadByPrimaryKey in esErpTemporada passes the key as parameter "temporada_id".
				meta.spInsert = "proc_ERP_TEMPORADAInsert";				
				meta.spUpdate = "proc_ERP_TEMPORADAUpdate";		
				meta.spDelete = "proc_ERP_TEMPORADADelete";
				meta.spLoadAll = "proc_ERP_TEMPORADALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TEMPORADALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Must run only once, because Add throws on a duplicate "esDefault" key; the static
		/// initializer below is its only caller.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTemporadaMetadata))
			{
				if(ErpTemporadaMetadata.mapDelegates == null)
				{
					ErpTemporadaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(ErpTemporadaMetadata.meta == null)
				{
					ErpTemporadaMetadata.meta = new ErpTemporadaMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Column names as they appear in the database; the entity getters and setters use these to
		/// index the row.
		/// </summary>
		public class ColumnNames
		{
			public const string TemporadaId = "temporada_id";
			public const string TemporadaFechainicio = "temporada_fechainicio";
			public const string TemporadaFechafin = "temporada_fechafin";
			public const string TemporadaEjercicio = "temporada_ejercicio";
		}

		public class PropertyNames
		{
			public const string TemporadaId = "TemporadaId";
			public const string TemporadaFechainicio = "TemporadaFechainicio";
			public const string TemporadaFechafin = "TemporadaFechafin";
			public const string TemporadaEjercicio = "TemporadaEjercicio";
		}
		
		/// <summary>
		/// Forces registration during type initialization, so Meta returns a built instance from
		/// the first access.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
	}
}
