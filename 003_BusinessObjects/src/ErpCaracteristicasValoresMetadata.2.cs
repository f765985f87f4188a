/*
 * Describes the ERP_CARACTERISTICAS_VALORES table to EntitySpaces: its column layout, SQL type
 * map, table name and stored procedure names. The static initializer of _esDefault calls
 * RegisterDelegateesDefault during type initialization. That call builds the single instance
 * returned by Meta() and registers esDefault under the map name "esDefault". GetProviderMetadata
 * looks up that delegate by name, and esDefault builds the provider metadata once, then returns
 * the cached copy.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCaracteristicasValoresMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance, null until the _esDefault initializer runs, which happens before Meta()
		/// can read it.
		/// </summary>
		private static ErpCaracteristicasValoresMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta>	mapDelegates;
		
		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault. Ordinals 0 to 2 follow
		/// the order the columns are added, and id_caracteristica plus id_valor together form a
		/// composite primary key.
		/// </summary>
		protected ErpCaracteristicasValoresMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata("id_caracteristica", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdCaracteristica";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("id_valor", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdValor";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("nombre", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nombre";
			// Nombre is the only nullable column, holds up to 100 characters and is typed as
			// nvarchar in the esDefault map.
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		
		public static ErpCaracteristicasValoresMetadata Meta()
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
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{			
			// The dictionary indexer throws KeyNotFoundException for any name other than the
			// registered "esDefault".
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
			
		/// <summary>
		/// Runs under a lock on the type object. Add throws if "esDefault" is already present, so
		/// this must run only once, and invoking the delegate right away builds the esDefault map
		/// eagerly.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCaracteristicasValoresMetadata))
			{
				if (ErpCaracteristicasValoresMetadata.mapDelegates == null)
				{
					ErpCaracteristicasValoresMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpCaracteristicasValoresMetadata.meta == null)
				{
					ErpCaracteristicasValoresMetadata.meta = new ErpCaracteristicasValoresMetadata();
				}
				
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
				// Built only when the cache lacks mapName; esDefault is only registered and called
				// with "esDefault", so the checked key and the stored key agree.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("id_caracteristica", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_valor", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));
				
				
				
				meta.Source = "ERP_CARACTERISTICAS_VALORES";
				meta.Destination = "ERP_CARACTERISTICAS_VALORES";
				
				meta.spInsert = "proc_ERP_CARACTERISTICAS_VALORESInsert";				
				meta.spUpdate = "proc_ERP_CARACTERISTICAS_VALORESUpdate";		
				meta.spDelete = "proc_ERP_CARACTERISTICAS_VALORESDelete";
				meta.spLoadAll = "proc_ERP_CARACTERISTICAS_VALORESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CARACTERISTICAS_VALORESLoadByPrimaryKey";
				
                this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Static initializers run in textual order after meta and mapDelegates hold null, so
		/// registration finishes before any static field such as meta is read.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		/// <summary>
		/// ColumnNames holds database column names and PropertyNames the matching entity property
		/// names, e.g. id_valor and IdValor.
		/// </summary>
		public class ColumnNames
		{
			public const string IdCaracteristica = "id_caracteristica";
			public const string IdValor = "id_valor";
			public const string Nombre = "nombre";
		};
		
		public class PropertyNames
		{
			public const string IdCaracteristica = "IdCaracteristica";
			public const string IdValor = "IdValor";
			public const string Nombre = "Nombre";
		};
		
	}
}
