/*
 * Describes to EntitySpaces how the ERP_PROPUESTA_CARGA_DETALLE_RUTA table maps onto entity
 * properties: nine columns with ordinals, types, lengths and nullability, plus a provider map of
 * SQL types and stored procedure names. The class keeps one shared instance in a static field. The
 * initializer of _esDefault runs at type initialization and creates that instance and the delegate
 * dictionary. It then registers esDefault under the name "esDefault" and calls it once, so the
 * provider map exists before any lookup. Callers reach the instance through Meta() and fetch the
 * map through GetProviderMetadata.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPropuestaCargaDetalleRutaMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance, set by RegisterDelegateesDefault and returned by Meta().
		/// </summary>
		private static ErpPropuestaCargaDetalleRutaMetadata meta;
		/// <summary>
		/// Map name to the delegate that builds that provider map; only "esDefault" is registered
		/// here.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		protected ErpPropuestaCargaDetalleRutaMetadata()
		{

			// Ordinals 0 to 8 follow the order of the Add calls. The first argument of each
			// esColumnMetadata must match the ColumnNames constant and the AddTypeMap key for the
			// same column.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			

			// The sole primary key column; IsAutoIncrement marks its value as generated on insert.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;	
			c.NumericPrecision = 10;	
			_columns.Add(c);
				
			c = new esColumnMetadata("id_cabecera_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdCabeceraFk";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cod_cliente", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CodCliente";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("nombre_cliente", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "NombreCliente";		
			c.CharacterMaxLength = 100;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("orden", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Orden";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("telefono", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Telefono";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipo_contacto", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoContacto";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The column name keeps its capital E exactly as written here, in AddTypeMap and in
			// ColumnNames.ExistePedido.
			c = new esColumnMetadata("Existe_pedido", 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ExistePedido";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("id_delegacion", 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdDelegacion";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		
		}
		
		public static ErpPropuestaCargaDetalleRutaMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			// Only the "esDefault" provider map is registered, so no per-provider switching
			// applies.
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unknown name makes the dictionary indexer throw KeyNotFoundException. The null
			// branch applies only if a null delegate was stored.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		/// <summary>
		/// Called only from the static initializer of _esDefault, which the runtime runs once; a
		/// second call would make Add throw ArgumentException for the duplicate "esDefault" key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPropuestaCargaDetalleRutaMetadata))
			{
                if(ErpPropuestaCargaDetalleRutaMetadata.mapDelegates == null)
                {
                    ErpPropuestaCargaDetalleRutaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if(ErpPropuestaCargaDetalleRutaMetadata.meta == null)
                {
                    ErpPropuestaCargaDetalleRutaMetadata.meta = new ErpPropuestaCargaDetalleRutaMetadata();
                }

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Builds and caches the default map at registration rather than on first lookup.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		
		
		/// <summary>
		/// Builds the provider map on the first call and stores it under "esDefault"; later calls
		/// with that name return the same object. Source and Destination name the table read and
		/// written, and the sp fields name the stored procedure for each operation.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_cabecera_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_cliente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre_cliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("telefono", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipo_contacto", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Existe_pedido", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("id_delegacion", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_PROPUESTA_CARGA_DETALLE_RUTA";
				meta.Destination = "ERP_PROPUESTA_CARGA_DETALLE_RUTA";
				
				meta.spInsert = "proc_ERP_PROPUESTA_CARGA_DETALLE_RUTAInsert";				
				meta.spUpdate = "proc_ERP_PROPUESTA_CARGA_DETALLE_RUTAUpdate";		
				meta.spDelete = "proc_ERP_PROPUESTA_CARGA_DETALLE_RUTADelete";
				meta.spLoadAll = "proc_ERP_PROPUESTA_CARGA_DETALLE_RUTALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PROPUESTA_CARGA_DETALLE_RUTALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
        /// <summary>
        /// Static field initializers run in textual order during type initialization, so
        /// registration completes before Meta() or GetProviderMetadata can be used; the returned 0
        /// is not read in this class.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();

		/// <summary>
		/// Database column names, identical to the first argument given to each esColumnMetadata.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "id";
            public const string IdCabeceraFk = "id_cabecera_fk";
            public const string CodCliente = "cod_cliente";
            public const string NombreCliente = "nombre_cliente";
            public const string Orden = "orden";
            public const string Telefono = "telefono";
            public const string TipoContacto = "tipo_contacto";
            public const string ExistePedido = "Existe_pedido";
            public const string IdDelegacion = "id_delegacion";
		}

		/// <summary>
		/// Entity property names, matching each column's PropertyName.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string IdCabeceraFk = "IdCabeceraFk";
            public const string CodCliente = "CodCliente";
            public const string NombreCliente = "NombreCliente";
            public const string Orden = "Orden";
            public const string Telefono = "Telefono";
            public const string TipoContacto = "TipoContacto";
            public const string ExistePedido = "ExistePedido";
            public const string IdDelegacion = "IdDelegacion";
		}
	}
}
