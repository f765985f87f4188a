/*
 * Describes the four columns of the VISTA_GESTION_PAGOS source and supplies its provider map. The
 * static field _esDefault runs RegisterDelegateesDefault when the type is initialized. Under a
 * lock on the type, that method creates the delegate dictionary and the singleton, registers the
 * esDefault map under the key "esDefault", and calls the map once so it is built eagerly. Meta()
 * returns the singleton. GetProviderMetadata finds a map by name and invokes it, which returns the
 * cached esProviderSpecificMetadata.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class VistaGestionPagosMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance built during type initialization; Meta() hands out this object rather
		/// than a new one.
		/// </summary>
		private static VistaGestionPagosMetadata meta;
		/// <summary>
		/// Map name to delegate that builds or returns that map; the shown code registers only
		/// "esDefault".
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Constructor
			
		/// <summary>
		/// Builds the column list with ordinals 0 to 3, in the same order as ColumnNames and
		/// PropertyNames.
		/// </summary>
		protected VistaGestionPagosMetadata()
		{
				
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
				
			/////////////////////////////////////////////
			// ProveedorCodigo
				
			c = new esColumnMetadata("proveedor_codigo", 0, typeof(System.String), esSystemType.String);
			// Not marked nullable, unlike the other three columns.
			c.PropertyName = VistaGestionPagosMetadata.PropertyNames.ProveedorCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
				
			/////////////////////////////////////////////
			// ProveedorRazonSocial
				
			c = new esColumnMetadata("proveedor_razonSocial", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaGestionPagosMetadata.PropertyNames.ProveedorRazonSocial;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
				
			/////////////////////////////////////////////
			// Total
				
			c = new esColumnMetadata("Total", 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaGestionPagosMetadata.PropertyNames.Total;
			// Precision 38 with scale 6 allows up to 32 digits before the decimal point and 6
			// after it; Pagado uses the same limits.
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
				
			/////////////////////////////////////////////
			// Pagado
				
			c = new esColumnMetadata("Pagado", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaGestionPagosMetadata.PropertyNames.Pagado;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				

		}
		#endregion
		
		/// <summary>
		/// The static initializer has already run before any static method executes, so callers get
		/// the shared instance.
		/// </summary>
		static public VistaGestionPagosMetadata Meta()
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
            public const string ProveedorCodigo = "proveedor_codigo";
            public const string ProveedorRazonSocial = "proveedor_razonSocial";
            public const string Total = "Total";
            public const string Pagado = "Pagado";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string ProveedorCodigo = "ProveedorCodigo";
            public const string ProveedorRazonSocial = "ProveedorRazonSocial";
            public const string Total = "Total";
            public const string Pagado = "Pagado";
		}
		#endregion	
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unknown mapName throws KeyNotFoundException from the dictionary indexer; the null
			// branch is taken only when a null delegate was stored under that name.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to VISTA_GESTION_PAGOS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(VistaGestionPagosMetadata))
			{
			
				if(VistaGestionPagosMetadata.mapDelegates == null)
				{
					VistaGestionPagosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
			
				if(VistaGestionPagosMetadata.meta == null)
				{
					VistaGestionPagosMetadata.meta = new VistaGestionPagosMetadata();
				}
			
				// The delegate is bound to the singleton, so the map it builds is cached in that
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key; this method runs once, from the static
				// field initializer.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate now builds the map at type initialization instead of on the
				// first lookup.
				mapMethod("esDefault");
			}
			
			// The return value only exists so the method can initialize a static int field.
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first call; later calls skip straight to returning the
			// cached entry.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				meta.AddTypeMap("proveedor_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_razonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Pagado", new esTypeMap("decimal", "System.Decimal"));
			
	
				// Reads and writes both target the view by the same name; the stored procedure
				// names follow the proc_ plus source plus operation pattern.
				meta.Source = "VISTA_GESTION_PAGOS";
				meta.Destination = "VISTA_GESTION_PAGOS";
				
                meta.spInsert = "proc_VISTA_GESTION_PAGOSInsert";				
                meta.spUpdate = "proc_VISTA_GESTION_PAGOSUpdate";		
                meta.spDelete = "proc_VISTA_GESTION_PAGOSDelete";			
                meta.spLoadAll = "proc_VISTA_GESTION_PAGOSLoadAll";	
                meta.spLoadByPrimaryKey = "proc_VISTA_GESTION_PAGOSLoadByPrimaryKey";
				
	
				_providerMetadataMaps["esDefault"] = meta;
			}
	
			return _providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Initializing this field is what triggers registration when the type is first used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
