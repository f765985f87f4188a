/*
 * Describes the ERP_PROVEEDOR_OFERTAS table to EntitySpaces: eleven columns with their .NET types,
 * key flags and sizes, plus a provider map with database type names, source and destination table
 * and stored procedure names. A single instance is built during static initialization. The
 * _esDefault field initializer calls RegisterDelegateesDefault, which creates the instance,
 * registers its esDefault method under the name "esDefault" and runs it once so the provider map
 * is cached. Meta returns that instance, and GetProviderMetadata later looks the map up by name.
 * The nested ColumnNames and PropertyNames classes hold the database spelling and the property
 * spelling of each column as constants.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProveedorOfertasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor and Init
		
		/// <summary>
		/// Shared instance; assigned only by RegisterDelegateesDefault and returned by Meta.
		/// </summary>
		private static ErpProveedorOfertasMetadata meta;

		/// <summary>
		/// Maps a map name to the method that builds that provider map; only "esDefault" is
		/// registered here.
		/// </summary>
		protected static System.Collections.Generic.Dictionary<string, MapToMeta> mapDelegates;

		// must be called when this class is instantiated
		private static int RegisterDelegateesDefault()
		{
			// Runs from the _esDefault static field initializer, and its int result exists only to
			// serve as that initializer; a second call would throw, because Dictionary.Add rejects
			// the existing "esDefault" key.
			System.Type t = typeof(ErpProveedorOfertasMetadata);
			
			// Synchronize to prevent other threads from accessing the delegates collection
			// until we complete this load
			lock (t)
			{
				// Neither static field has an initializer of its own, so both are still null when
				// this runs, and they are created here.
				if(mapDelegates == null)
				{
					mapDelegates = new System.Collections.Generic.Dictionary<string, MapToMeta>();
				}
				
				if(meta == null)
				{
					meta = new ErpProveedorOfertasMetadata();
				}
				
				// Binding to the instance method means the provider map is built and cached on
				// this same shared instance.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				
				// Invoking the delegate now fills _providerMetadataMaps before any caller asks for
				// the map.
				mapMethod("esDefault");
			}
			
			return 0;
		}

		/// <summary>
		/// Ordinals 0 to 10 follow the table's column order. id is auto-increment but outside the
		/// key. The primary key is id_presu, ind_lin_presu, cod_proveedor and cod_articulo, none of
		/// them nullable, and only the last six columns are marked nullable.
		/// </summary>
		protected ErpProveedorOfertasMetadata()
		{
			_columns = new EntitySpaces.Interfaces.esColumnMetadataCollection();
			EntitySpaces.Interfaces.esColumnMetadata c;

			
			c = new EntitySpaces.Interfaces.esColumnMetadata("id", 0, typeof(System.Int32),  EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			c = new EntitySpaces.Interfaces.esColumnMetadata("id_presu", 1, typeof(System.Int32),  EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = "IdPresu";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			c = new EntitySpaces.Interfaces.esColumnMetadata("ind_lin_presu", 2, typeof(System.Int32),  EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = "IndLinPresu";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			c = new EntitySpaces.Interfaces.esColumnMetadata("cod_proveedor", 3, typeof(System.Int32),  EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = "CodProveedor";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			// A string column that is part of the key, limited to 50 characters.
			c = new EntitySpaces.Interfaces.esColumnMetadata("cod_articulo", 4, typeof(System.String),  EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "CodArticulo";
			c.IsInPrimaryKey = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
			
			c = new EntitySpaces.Interfaces.esColumnMetadata("ref_proveedor", 5, typeof(System.String),  EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "RefProveedor";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new EntitySpaces.Interfaces.esColumnMetadata("desc_arti", 6, typeof(System.String),  EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "DescArti";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new EntitySpaces.Interfaces.esColumnMetadata("Nombre_Prov", 7, typeof(System.String),  EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "NombreProv";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Precision 18 with scale 6 leaves 12 digits before the point and 6 after, for example
			// 123456789012.123456; Precio_Oferta below uses the same limits.
			c = new EntitySpaces.Interfaces.esColumnMetadata("Cantidad", 8, typeof(System.Decimal),  EntitySpaces.Interfaces.esSystemType.Decimal);
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new EntitySpaces.Interfaces.esColumnMetadata("Precio_Oferta", 9, typeof(System.Decimal),  EntitySpaces.Interfaces.esSystemType.Decimal);
			c.PropertyName = "PrecioOferta";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new EntitySpaces.Interfaces.esColumnMetadata("Enviado", 10, typeof(System.Boolean),  EntitySpaces.Interfaces.esSystemType.Boolean);
			c.PropertyName = "Enviado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the instance built by the static initializer, which has completed before any
		/// static member can be used.
		/// </summary>
		static public ErpProveedorOfertasMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false: one provider map serves every connection.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public EntitySpaces.Interfaces.esColumnMetadataCollection Columns
		{
			// The column collection filled by the constructor, with ordinals 0 to 10.
			get { return base._columns; }
		}
		
    #region ColumnNames
        /// <summary>
        /// Database spellings, whose case varies between columns, for example id against
        /// Nombre_Prov.
        /// </summary>
        public class ColumnNames
        { 
			public const string Id = "id";
			public const string IdPresu = "id_presu";
			public const string IndLinPresu = "ind_lin_presu";
			public const string CodProveedor = "cod_proveedor";
			public const string CodArticulo = "cod_articulo";
			public const string RefProveedor = "ref_proveedor";
			public const string DescArti = "desc_arti";
			public const string NombreProv = "Nombre_Prov";
			public const string Cantidad = "Cantidad";
			public const string PrecioOferta = "Precio_Oferta";
			public const string Enviado = "Enviado";
        }
        #endregion
    
        #region PropertyNames
        /// <summary>
        /// Property spellings, the names that FindByPropertyName matches.
        /// </summary>
        public class PropertyNames
        { 
			public const string Id = "Id";
			public const string IdPresu = "IdPresu";
			public const string IndLinPresu = "IndLinPresu";
			public const string CodProveedor = "CodProveedor";
			public const string CodArticulo = "CodArticulo";
			public const string RefProveedor = "RefProveedor";
			public const string DescArti = "DescArti";
			public const string NombreProv = "NombreProv";
			public const string Cantidad = "Cantidad";
			public const string PrecioOferta = "PrecioOferta";
			public const string Enviado = "Enviado";
        }
        #endregion

		/// <summary>
		/// Looks up the builder for mapName and runs it; for an unregistered name, the dictionary
		/// indexer throws KeyNotFoundException.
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
		/// Static initializers run in textual order, and the two fields above have no initializers,
		/// so the values set during registration are not overwritten later.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();

		/// <summary>
		/// Builds the map only when mapName is not yet cached, then returns the entry stored under
		/// "esDefault"; the only registration uses that name, so later calls return the cached
		/// object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// Each column name must match the spelling used in the constructor; it is paired
				// with a database type name and a .NET type.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_presu", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ind_lin_presu", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_proveedor", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_articulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ref_proveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("desc_arti", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nombre_Prov", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Precio_Oferta", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Enviado", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// Reads and writes go to the same table.
				meta.Source = "ERP_PROVEEDOR_OFERTAS";
				meta.Destination = "ERP_PROVEEDOR_OFERTAS";
				
				// Stored procedure names used when the connection works through stored procedures
				// instead of dynamic SQL.
				meta.spInsert = "proc_ERP_PROVEEDOR_OFERTASInsert";				
				meta.spUpdate = "proc_ERP_PROVEEDOR_OFERTASUpdate";		
				meta.spDelete = "proc_ERP_PROVEEDOR_OFERTASDelete";
				meta.spLoadAll = "proc_ERP_PROVEEDOR_OFERTASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PROVEEDOR_OFERTASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
	}
}
