/*
 * Describes the ten nullable columns of ERP_VISTA_ULTIMAS_COMPRAS for the framework: each column's
 * database name, ordinal, CLR type, property name, length or precision, and database type map. The
 * static initializer builds a single shared instance, registers the esDefault map delegate and
 * runs it once, so the provider map exists before first use. Entities, collections and queries
 * reach the instance through Meta(). GetProviderMetadata looks maps up by name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaUltimasComprasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructorr
		
		/// <summary>
		/// Columns are added in ordinal order 0 to 9 and every one is nullable. Strings carry a
		/// maximum length; decimals have precision 18 and scale 6, so 123456789012.123456 fits (12
		/// digits before the point, 6 after).
		/// </summary>
		protected ErpVistaUltimasComprasMetadata()
		{	
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
		
			// Column: APLinea_CodArticulo
			c = new esColumnMetadata("APLinea_CodArticulo", 0, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaCodArticulo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		
			// Column: APLinea_Precio
			c = new esColumnMetadata("APLinea_Precio", 1, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "APLineaPrecio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
		
			// Column: APLinea_ArticuloDescripcion
			c = new esColumnMetadata("APLinea_ArticuloDescripcion", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaArticuloDescripcion";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		
			// Column: AlbProveedor_Num
			c = new esColumnMetadata("AlbProveedor_Num", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbProveedorNum";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		
			// Column: AlbProveedor_Serie
			c = new esColumnMetadata("AlbProveedor_Serie", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorSerie";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		
			// Column: AlbProveedor_Fecha
			c = new esColumnMetadata("AlbProveedor_Fecha", 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AlbProveedorFecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		
			// Column: AlbProveedor_provrazonSocial
			c = new esColumnMetadata("AlbProveedor_provrazonSocial", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorProvrazonSocial";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		
			// Column: APLinea_Cantidad
			c = new esColumnMetadata("APLinea_Cantidad", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "APLineaCantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
		
			// Column: AlbProveedor_CodProveedor
			c = new esColumnMetadata("AlbProveedor_CodProveedor", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorCodProveedor";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		
			// Column: APLinea_PorcDto
			c = new esColumnMetadata("APLinea_PorcDto", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "APLineaPorcDto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
		}		
		#endregion
		
		/// <summary>
		/// Returns the shared instance created during static initialization; it is set once the
		/// type has initialized.
		/// </summary>
		static public ErpVistaUltimasComprasMetadata Meta()
		{
			return meta;
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Fixed to false; esDefault is the only map registered.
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
		/// Database column names, with underscores, used by the entity getters and setters and by
		/// the query items.
		/// </summary>
		public class ColumnNames
		{ 
			public const string APLineaCodArticulo = "APLinea_CodArticulo";
			public const string APLineaPrecio = "APLinea_Precio";
			public const string APLineaArticuloDescripcion = "APLinea_ArticuloDescripcion";
			public const string AlbProveedorNum = "AlbProveedor_Num";
			public const string AlbProveedorSerie = "AlbProveedor_Serie";
			public const string AlbProveedorFecha = "AlbProveedor_Fecha";
			public const string AlbProveedorProvrazonSocial = "AlbProveedor_provrazonSocial";
			public const string APLineaCantidad = "APLinea_Cantidad";
			public const string AlbProveedorCodProveedor = "AlbProveedor_CodProveedor";
			public const string APLineaPorcDto = "APLinea_PorcDto";
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// Property names without underscores; SetProperty matches these through FindByPropertyName
		/// and its switch.
		/// </summary>
		public class PropertyNames
		{ 
			public const string APLineaCodArticulo = "APLineaCodArticulo";
			public const string APLineaPrecio = "APLineaPrecio";
			public const string APLineaArticuloDescripcion = "APLineaArticuloDescripcion";
			public const string AlbProveedorNum = "AlbProveedorNum";
			public const string AlbProveedorSerie = "AlbProveedorSerie";
			public const string AlbProveedorFecha = "AlbProveedorFecha";
			public const string AlbProveedorProvrazonSocial = "AlbProveedorProvrazonSocial";
			public const string APLineaCantidad = "APLineaCantidad";
			public const string AlbProveedorCodProveedor = "AlbProveedorCodProveedor";
			public const string APLineaPorcDto = "APLineaPorcDto";
		}
		#endregion	
		
		/// <summary>
		/// Looks the delegate up by name and runs it. The dictionary indexer throws
		/// KeyNotFoundException for a name never registered, and esDefault is the only one
		/// registered here.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
	
		#region MAP esDefault
		
		/// <summary>
		/// Runs once, from the initializer of _esDefault. It creates the dictionary and the shared
		/// instance if they are absent, registers esDefault, and calls it so the provider map is
		/// built at once. Adding the same key twice would throw, which the single static run
		/// avoids.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaUltimasComprasMetadata))
			{
                if (ErpVistaUltimasComprasMetadata.mapDelegates == null)
				{
					ErpVistaUltimasComprasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaUltimasComprasMetadata.meta == null)
				{
					ErpVistaUltimasComprasMetadata.meta = new ErpVistaUltimasComprasMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
                mapDelegate("esDefault");
			}
			return 0;
		}				
		
		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps; later
		/// calls return the cached map. The cache is checked under mapName but stored and read
		/// under esDefault, which match because esDefault is the only registered name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{			
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{			
				esProviderSpecificMetadata  meta = new esProviderSpecificMetadata();
			
				// Each entry ties a column to its database type name and CLR type; the keys must
				// match the column names declared above.
				meta.AddTypeMap("APLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("APLinea_Precio", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("APLinea_ArticuloDescripcion", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("AlbProveedor_Num", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("AlbProveedor_Serie", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("AlbProveedor_Fecha", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("AlbProveedor_provrazonSocial", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("APLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("AlbProveedor_CodProveedor", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("APLinea_PorcDto", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Reads and writes both target the same view name.
				meta.Source = "ERP_VISTA_ULTIMAS_COMPRAS";
				meta.Destination = "ERP_VISTA_ULTIMAS_COMPRAS";
				
				meta.spInsert = "proc_ERP_VISTA_ULTIMAS_COMPRASInsert";				
				meta.spUpdate = "proc_ERP_VISTA_ULTIMAS_COMPRASUpdate";		
				meta.spDelete = "proc_ERP_VISTA_ULTIMAS_COMPRASDelete";
				meta.spLoadAll = "proc_ERP_VISTA_ULTIMAS_COMPRASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_ULTIMAS_COMPRASLoadByPrimaryKey";
				
						
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];			
		}
		#endregion

		/// <summary>
		/// meta and mapDelegates have no initializers, so they are null until
		/// RegisterDelegateesDefault fills them; that method runs from the initializer of
		/// _esDefault, which only keeps the returned 0.
		/// </summary>
		static private ErpVistaUltimasComprasMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
