/*
 * Describes the ten columns of the vista_detalle_produccion_panaderia view to EntitySpaces:
 * database name, ordinal, .NET type, size and nullability, plus a provider map with SQL type
 * names, source and destination names and stored procedure names. One shared instance is created
 * during static initialization by RegisterDelegateesDefault. That method also registers esDefault
 * as the delegate for the "esDefault" map and calls it once, so the provider map is built and
 * cached before any caller asks. Callers get the instance from Meta() and the map from
 * GetProviderMetadata, which finds the delegate by name and returns the cached map.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class VistaDetalleProduccionPanaderiaMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor		
		
		/// <summary>
		/// Protected, so code outside this class and its subclasses uses the instance from Meta().
		/// Each esColumnMetadata gets a database column name, a zero-based ordinal and a .NET type,
		/// and the ordinals run 0 to 9 in the same order as the Add calls.
		/// </summary>
		protected VistaDetalleProduccionPanaderiaMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// id, id_cli and id_art leave IsNullable unset, while the other seven columns set it
			// to true.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.NumericPrecision = 10;			
			_columns.Add(c);		
			
			c = new esColumnMetadata("cod_cliente", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CodCliente";
			c.NumericPrecision = 10;
			c.IsNullable = true;			
			_columns.Add(c);		
			
			c = new esColumnMetadata("nombre_cliente", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "NombreCliente";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);		
			
			c = new esColumnMetadata("orden", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Orden";
			c.NumericPrecision = 10;
			c.IsNullable = true;			
			_columns.Add(c);		
			
			c = new esColumnMetadata("telefono", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Telefono";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);		
			
			c = new esColumnMetadata("cod_articulo", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodArticulo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);		
			
			c = new esColumnMetadata("desc_arti", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "DescArti";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);		
			
			// Precision 18 with scale 6 allows 12 digits before the decimal point and 6 after it,
			// for example 123456789012.123456.
			c = new esColumnMetadata("cantidad", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;			
			_columns.Add(c);		
			
			c = new esColumnMetadata("id_cli", 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdCli";
			c.NumericPrecision = 10;			
			_columns.Add(c);		
			
			c = new esColumnMetadata("id_art", 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdArt";
			c.NumericPrecision = 10;			
			_columns.Add(c);				
		}		
		#endregion
		
		/// <summary>
		/// Returns the instance that RegisterDelegateesDefault stored. That method runs from the
		/// _esDefault initializer before any static member is used, so the value is already set
		/// when callers get here.
		/// </summary>
		static public VistaDetalleProduccionPanaderiaMetadata Meta()
		{
			return meta;
		}	
		
		#region MultiProviderMode
		
		public Guid DataID
		{
			get { return base._dataID; }			
		}
		
        public bool MultiProviderMode
        {
            // Reports false. "esDefault" is the only map this class registers.
            get { return false; }
        }
		
		#endregion
				
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region Multiple Provider MetaData
		
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            // An unknown mapName throws KeyNotFoundException from the dictionary indexer. The null
            // branch is taken only if a null delegate was stored under that name.
            MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
        }
		

		#endregion
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(VistaDetalleProduccionPanaderiaMetadata))
			{
                if (VistaDetalleProduccionPanaderiaMetadata.mapDelegates == null)
                {
                    VistaDetalleProduccionPanaderiaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (VistaDetalleProduccionPanaderiaMetadata.meta == null)
                {
                    VistaDetalleProduccionPanaderiaMetadata.meta = new VistaDetalleProduccionPanaderiaMetadata();
                }
				
				// The delegate is bound to the shared instance, so the map cached in its
				// _providerMetadataMaps is the same one that later GetProviderMetadata calls
				// return. Calling it at once builds that map during type initialization. A second
				// Add of the same key would throw.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{			
			// The map is built only on the first call and reused afterwards. The delegate is
			// registered only under "esDefault", so mapName matches the key used to store the map.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
			
				// Each column name is paired with its SQL type name and .NET type name, and these
				// names agree with the types given in the constructor.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_cliente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre_cliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("telefono", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cod_articulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("desc_arti", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("id_cli", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_art", new esTypeMap("int", "System.Int32"));			
				// Source and Destination name the same view, so reads and writes both target
				// vista_detalle_produccion_panaderia.
				meta.Source = "vista_detalle_produccion_panaderia";
				meta.Destination = "vista_detalle_produccion_panaderia";
				
				meta.spInsert = "proc_vista_detalle_produccion_panaderiaInsert";				
				meta.spUpdate = "proc_vista_detalle_produccion_panaderiaUpdate";		
				meta.spDelete = "proc_vista_detalle_produccion_panaderiaDelete";
				meta.spLoadAll = "proc_vista_detalle_produccion_panaderiaLoadAll";
				meta.spLoadByPrimaryKey = "proc_vista_detalle_produccion_panaderiaLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Static field initializers run in textual order, so this call runs first. The two fields
		/// declared after it have no initializers, so the values it assigns to them are kept.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private VistaDetalleProduccionPanaderiaMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
	
		/// <summary>
		/// Database column names, matching the first argument of each esColumnMetadata in the
		/// constructor. PropertyNames holds the matching PropertyName values.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "id";
            public const string CodCliente = "cod_cliente";
            public const string NombreCliente = "nombre_cliente";
            public const string Orden = "orden";
            public const string Telefono = "telefono";
            public const string CodArticulo = "cod_articulo";
            public const string DescArti = "desc_arti";
            public const string Cantidad = "cantidad";
            public const string IdCli = "id_cli";
            public const string IdArt = "id_art";
		}
        
        public class PropertyNames
        {
            public const string Id = "Id";
            public const string CodCliente = "CodCliente";
            public const string NombreCliente = "NombreCliente";
            public const string Orden = "Orden";
            public const string Telefono = "Telefono";
            public const string CodArticulo = "CodArticulo";
            public const string DescArti = "DescArti";
            public const string Cantidad = "Cantidad";
            public const string IdCli = "IdCli";
            public const string IdArt = "IdArt";
        }		
	}
}
