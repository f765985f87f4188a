/*
 * Describes the ERP_PETICIONES_SERIES table to EntitySpaces. It lists four columns with their
 * property names, types and key flags, plus the provider map that names the table and its stored
 * procedures. One shared instance is built during type initialization, when the _esDefault
 * initializer runs RegisterDelegateesDefault. That method creates the instance, whose constructor
 * fills the column list, then registers the esDefault delegate under "esDefault" and calls it once
 * so the provider map is cached in advance. Meta() hands out that instance, and
 * GetProviderMetadata routes a map name through the delegate dictionary to the cached map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPeticionesSeriesMetadata : esMetadata, IMetadata
	{
		#region Columns Struct
		/// <summary>
		/// Database column names. PropertyNames below gives the matching entity property for each,
		/// and the constructor pairs them up.
		/// </summary>
		public class ColumnNames
		{
			public const string SeriePeticionId = "serie_peticion_id";
			public const string SeriePeticionProdserie = "serie_peticion_prodserie";
			public const string SeriePeticionLineaFk = "serie_peticion_linea_fk";
			public const string SeriePeticionEntregado = "serie_peticion_entregado";
		}
		#endregion
		
		#region Properties Struct
		public class PropertyNames
		{
			public const string SeriePeticionId = "SeriePeticionId";
			public const string SeriePeticionProdserie = "SeriePeticionProdserie";
			public const string SeriePeticionLineaFk = "SeriePeticionLineaFk";
			public const string SeriePeticionEntregado = "SeriePeticionEntregado";
		}
		#endregion
		
		/// <summary>
		/// The shared instance; it is only assigned inside RegisterDelegateesDefault, under a lock
		/// on the type.
		/// </summary>
		static private ErpPeticionesSeriesMetadata meta;
		
		protected static Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// This initializer is kept for its side effect: evaluating it during static initialization
		/// runs the registration, and the returned 0 is not otherwise used here.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		
		/// <summary>
		/// Protected, so instances come from RegisterDelegateesDefault. Ordinals 0 to 3 follow the
		/// order of the Add calls. Only serie_peticion_id is key and auto-increment; the other
		/// three are nullable.
		/// </summary>
		protected ErpPeticionesSeriesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata("serie_peticion_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPeticionesSeriesMetadata.PropertyNames.SeriePeticionId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("serie_peticion_prodserie", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPeticionesSeriesMetadata.PropertyNames.SeriePeticionProdserie;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("serie_peticion_linea_fk", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPeticionesSeriesMetadata.PropertyNames.SeriePeticionLineaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("serie_peticion_entregado", 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpPeticionesSeriesMetadata.PropertyNames.SeriePeticionEntregado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		
		}
		
		static public ErpPeticionesSeriesMetadata Meta()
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
		/// Looks the delegate up by map name; the registration shown adds only the "esDefault" key.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPeticionesSeriesMetadata))
			{				
				if(ErpPeticionesSeriesMetadata.mapDelegates == null)
				{
					ErpPeticionesSeriesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpPeticionesSeriesMetadata.meta == null)
				{
					ErpPeticionesSeriesMetadata.meta = new ErpPeticionesSeriesMetadata();
				}
				
				// Binds to the shared instance created just above, so the cache filled by the call
				// below is the one Meta() returns.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}					
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{			
			// Builds the map on the first call only, so the type maps and procedure names are
			// created once per instance and later calls return the cached entry.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata providerMetadata = new esProviderSpecificMetadata();			

				providerMetadata.AddTypeMap("serie_peticion_id", new esTypeMap("int", "System.Int32"));
				providerMetadata.AddTypeMap("serie_peticion_prodserie", new esTypeMap("int", "System.Int32"));
				providerMetadata.AddTypeMap("serie_peticion_linea_fk", new esTypeMap("int", "System.Int32"));
				providerMetadata.AddTypeMap("serie_peticion_entregado", new esTypeMap("bit", "System.Boolean"));			
				
				
				providerMetadata.Source = "ERP_PETICIONES_SERIES";
				providerMetadata.Destination = "ERP_PETICIONES_SERIES";
				
				providerMetadata.spInsert = "proc_ERP_PETICIONES_SERIESInsert";
				providerMetadata.spUpdate = "proc_ERP_PETICIONES_SERIESUpdate";
				providerMetadata.spDelete = "proc_ERP_PETICIONES_SERIESDelete";
				providerMetadata.spLoadAll = "proc_ERP_PETICIONES_SERIESLoadAll";
				providerMetadata.spLoadByPrimaryKey = "proc_ERP_PETICIONES_SERIESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = providerMetadata;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
	}
}
