/*
 * Describes to EntitySpaces the fourteen columns of the ERP_VISTA_DETALLE_RUTA_PRODUCTOS source,
 * how they map to provider types, and the object and stored procedure names to use. Loading the
 * class runs the static initializer for _esDefault. Under a lock, that creates the single metadata
 * instance and the delegate dictionary, registers the esDefault map builder and calls it once, so
 * the provider map is cached up front. Entities reach the column list through Meta(). They reach
 * provider details through GetProviderMetadata, which looks up the delegate registered for a map
 * name and returns the cached map it builds. The nested ColumnNames and PropertyNames classes hold
 * the database and .NET names as constants.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDetalleRutaProductosMetadata : esMetadata, IMetadata
	{

	#region ErpVistaDetalleRutaProductosMetadata

		/// <summary>
		/// Shared instance, set inside RegisterDelegateesDefault during type initialization, before
		/// Meta() first reads it.
		/// </summary>
		private static ErpVistaDetalleRutaProductosMetadata meta;
		
		/// <summary>
		/// Maps a map name to the method that builds its provider metadata; the only key added here
		/// is "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so outside code gets the instance through Meta(). Each descriptor pairs a
		/// database column name with an ordinal from 0 to 13, a CLR type and the PropertyName used
		/// by the entity; every column is marked nullable.
		/// </summary>
		protected ErpVistaDetalleRutaProductosMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;

			// ErpVistaDetalleRutaProductos.id
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);			
			// PropertyName is the .NET name used by property lookups such as FindByPropertyName,
			// while the first constructor argument is the database column.
			c.PropertyName = "Id";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			
			_columns.Add(c);
			
			// ErpVistaDetalleRutaProductos.padreid
			c = new esColumnMetadata("padreid", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Padreid";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			
			_columns.Add(c);
			
			// ErpVistaDetalleRutaProductos.codcliente
			c = new esColumnMetadata("codcliente", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Codcliente";
			// For text columns CharacterMaxLength carries the column length, and NumericPrecision
			// is set to 0 because precision does not apply.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			
			_columns.Add(c);
			
			// ErpVistaDetalleRutaProductos.nombre_comercial
			c = new esColumnMetadata("nombre_comercial", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "NombreComercial";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			
			_columns.Add(c);
			
			// ErpVistaDetalleRutaProductos.delegacion
			c = new esColumnMetadata("delegacion", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Delegacion";
			c.CharacterMaxLength = 2500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			
			_columns.Add(c);
			
			// ErpVistaDetalleRutaProductos.direccion
			c = new esColumnMetadata("direccion", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Direccion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			
			_columns.Add(c);
			
			// ErpVistaDetalleRutaProductos.localidad
			c = new esColumnMetadata("localidad", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Localidad";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			
			_columns.Add(c);
			
			// ErpVistaDetalleRutaProductos.provincia
			c = new esColumnMetadata("provincia", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "Provincia";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			
			_columns.Add(c);
			
			// ErpVistaDetalleRutaProductos.cod_producto
			c = new esColumnMetadata("cod_producto", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodProducto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			
			_columns.Add(c);
			
			// ErpVistaDetalleRutaProductos.desc_producto
			c = new esColumnMetadata("desc_producto", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "DescProducto";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			
			_columns.Add(c);
			
			// ErpVistaDetalleRutaProductos.cantidad
			c = new esColumnMetadata("cantidad", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cantidad";
			// Precision 18 with scale 6 leaves 12 digits before the decimal point, so the largest
			// value is 999999999999.999999.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			
			_columns.Add(c);
			
			// ErpVistaDetalleRutaProductos.activo
			c = new esColumnMetadata("activo", 11, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Activo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			
			_columns.Add(c);
			
			// ErpVistaDetalleRutaProductos.orden
			c = new esColumnMetadata("orden", 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Orden";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			
			_columns.Add(c);
			
			// ErpVistaDetalleRutaProductos.idruta
			c = new esColumnMetadata("idruta", 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Idruta";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			
			_columns.Add(c);
			
		}
	
	
	#endregion
		
		/// <summary>
		/// Returns the shared instance built during type initialization; every call returns the
		/// same object.
		/// </summary>
		static public ErpVistaDetalleRutaProductosMetadata Meta()
		{
			return meta;
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			// Always false for this class.
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}
		
	#region ColumnNames
        /// <summary>
        /// Database column names, each matching the first argument of the corresponding descriptor
        /// in the constructor.
        /// </summary>
        public class ColumnNames
        { 
			
			// ErpVistaDetalleRutaProductos.id
			public const string Id = "id";
			
			// ErpVistaDetalleRutaProductos.padreid
			public const string Padreid = "padreid";
			
			// ErpVistaDetalleRutaProductos.codcliente
			public const string Codcliente = "codcliente";
			
			// ErpVistaDetalleRutaProductos.nombre_comercial
			public const string NombreComercial = "nombre_comercial";
			
			// ErpVistaDetalleRutaProductos.delegacion
			public const string Delegacion = "delegacion";
			
			// ErpVistaDetalleRutaProductos.direccion
			public const string Direccion = "direccion";
			
			// ErpVistaDetalleRutaProductos.localidad
			public const string Localidad = "localidad";
			
			// ErpVistaDetalleRutaProductos.provincia
			public const string Provincia = "provincia";
			
			// ErpVistaDetalleRutaProductos.cod_producto
			public const string CodProducto = "cod_producto";
			
			// ErpVistaDetalleRutaProductos.desc_producto
			public const string DescProducto = "desc_producto";
			
			// ErpVistaDetalleRutaProductos.cantidad
			public const string Cantidad = "cantidad";
			
			// ErpVistaDetalleRutaProductos.activo
			public const string Activo = "activo";
			
			// ErpVistaDetalleRutaProductos.orden
			public const string Orden = "orden";
			
			// ErpVistaDetalleRutaProductos.idruta
			public const string Idruta = "idruta";
			
		}
	#endregion
	
	#region PropertyNames
        /// <summary>
        /// .NET property names matching the PropertyName values set in the constructor; for example
        /// NombreComercial corresponds to column nombre_comercial.
        /// </summary>
        public class PropertyNames
        { 
			
			// ErpVistaDetalleRutaProductos.Id
			public const string Id = "Id";
			
			// ErpVistaDetalleRutaProductos.Padreid
			public const string Padreid = "Padreid";
			
			// ErpVistaDetalleRutaProductos.Codcliente
			public const string Codcliente = "Codcliente";
			
			// ErpVistaDetalleRutaProductos.NombreComercial
			public const string NombreComercial = "NombreComercial";
			
			// ErpVistaDetalleRutaProductos.Delegacion
			public const string Delegacion = "Delegacion";
			
			// ErpVistaDetalleRutaProductos.Direccion
			public const string Direccion = "Direccion";
			
			// ErpVistaDetalleRutaProductos.Localidad
			public const string Localidad = "Localidad";
			
			// ErpVistaDetalleRutaProductos.Provincia
			public const string Provincia = "Provincia";
			
			// ErpVistaDetalleRutaProductos.CodProducto
			public const string CodProducto = "CodProducto";
			
			// ErpVistaDetalleRutaProductos.DescProducto
			public const string DescProducto = "DescProducto";
			
			// ErpVistaDetalleRutaProductos.Cantidad
			public const string Cantidad = "Cantidad";
			
			// ErpVistaDetalleRutaProductos.Activo
			public const string Activo = "Activo";
			
			// ErpVistaDetalleRutaProductos.Orden
			public const string Orden = "Orden";
			
			// ErpVistaDetalleRutaProductos.Idruta
			public const string Idruta = "Idruta";
			
		}
	#endregion
		
	#region StoredProceduresMetadata
		
		#endregion	
		
		#region Properties		
		
		#endregion
		
		#region MapDelgates
		/// <summary>
		/// Looks up the builder registered under mapName and runs it. The Dictionary indexer throws
		/// KeyNotFoundException for a name never registered, so the null branch is reached only if
		/// a null delegate is stored. With the registration shown, the one accepted name is
		/// "esDefault".
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		#endregion

		#region Mappings Default
		
		/// <summary>
		/// Runs from the static field initializer at the bottom of the class. The lock serializes
		/// this setup with any other code locking on the same Type object. Dictionary.Add throws
		/// ArgumentException if "esDefault" is already present, so this relies on running once.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
            lock (typeof(ErpVistaDetalleRutaProductosMetadata))
            {
				if(ErpVistaDetalleRutaProductosMetadata.mapDelegates == null)
				{
					ErpVistaDetalleRutaProductosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpVistaDetalleRutaProductosMetadata.meta == null)
				{
					ErpVistaDetalleRutaProductosMetadata.meta = new ErpVistaDetalleRutaProductosMetadata();
				}

				// The delegate is bound to the singleton instance, so the map it builds is cached
				// in that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate now builds and caches the default map, so later lookups
				// return the stored object.
				mapMethod("esDefault");
            }
            // The int result exists only so the method can serve as a static field initializer.
            return 0;
		}
	
		/// <summary>
		/// Builds the provider map on first use and stores it under "esDefault"; later calls return
		/// that same object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{            
            if(!_providerMetadataMaps.ContainsKey(mapName))
			{	
                // This local meta hides the static field of the same name; it refers to the new
                // provider map, not the singleton.
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				// Each entry pairs a database column with its SQL Server type name and CLR type:
				// text columns map to nvarchar, cantidad to decimal and activo to bit.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("padreid", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codcliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("nombre_comercial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("delegacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("direccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("localidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("provincia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cod_producto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("desc_producto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("activo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("idruta", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reading and writing both target the same database object.
				meta.Source = "ERP_VISTA_DETALLE_RUTA_PRODUCTOS";
				meta.Destination = "ERP_VISTA_DETALLE_RUTA_PRODUCTOS";
				
				// Names of the stored procedures used when an operation runs through stored
				// procedures rather than dynamic SQL.
				meta.spInsert = "proc_ERP_VISTA_DETALLE_RUTA_PRODUCTOSInsert";				
				meta.spUpdate = "proc_ERP_VISTA_DETALLE_RUTA_PRODUCTOSUpdate";		
				meta.spDelete = "proc_ERP_VISTA_DETALLE_RUTA_PRODUCTOSDelete";
				meta.spLoadAll = "proc_ERP_VISTA_DETALLE_RUTA_PRODUCTOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_DETALLE_RUTA_PRODUCTOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns whatever is stored under "esDefault", whether just built or cached earlier.
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Starts RegisterDelegateesDefault during type initialization. The CLR runs static field
		/// initializers once per application domain, before any static field is first read, so
		/// Meta() sees a built instance.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
