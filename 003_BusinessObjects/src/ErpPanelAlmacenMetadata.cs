/*
 * Describes the ERP_PANEL_ALMACEN table to the EntitySpaces framework. It records the nine columns
 * with their .NET types, sizes and nullability, and, per provider map, the database type names,
 * the table name and the stored procedures for each operation. The static initializer of
 * _esDefault runs RegisterDelegateesDefault, which creates the shared instance and registers
 * esDefault under the map name "esDefault". Callers get that instance from Meta() and ask
 * GetProviderMetadata for a map name, which runs the registered delegate and returns the cached
 * provider metadata.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class ErpPanelAlmacenMetadata : esMetadata, IMetadata
    {
        #region Protected Constructor
            /// <summary>
            /// Protected, so outside code gets the instance through Meta() instead of constructing
            /// one. The second argument is the column ordinal, 0 to 8. Each PropertyName must match
            /// the PropertyNames constants below, and each first argument must match ColumnNames,
            /// because lookups by name go through these strings.
            /// </summary>
            protected ErpPanelAlmacenMetadata()
            {
                _columns = new esColumnMetadataCollection();
                esColumnMetadata c;

                // Id is the key and is auto-incremented, so the database supplies its value on
                // insert. It is the only column here not marked nullable.
                c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
                c.PropertyName = "Id";
                c.IsInPrimaryKey = true;
                c.IsAutoIncrement = true;
                c.NumericPrecision = 10;
                _columns.Add(c);

                c = new esColumnMetadata("Cod_Articulo", 1, typeof(System.String), esSystemType.String);
                c.PropertyName = "CodArticulo";
                c.CharacterMaxLength = 50;
                c.NumericPrecision = 0;
                c.IsNullable = true;
                _columns.Add(c);

                c = new esColumnMetadata("Id_Articulo", 2, typeof(System.Int32), esSystemType.Int32);
                c.PropertyName = "IdArticulo";
                c.NumericPrecision = 10;
                c.IsNullable = true;
                _columns.Add(c);

                c = new esColumnMetadata("Nombre", 3, typeof(System.String), esSystemType.String);
                c.PropertyName = "Nombre";
                c.CharacterMaxLength = 500;
                c.NumericPrecision = 0;
                c.IsNullable = true;
                _columns.Add(c);

                // Precision 18 with scale 6 leaves 12 digits before the point and 6 after, so
                // 123456789012.123456 fits. The two quantity columns that follow use the same
                // sizes.
                c = new esColumnMetadata("Cant_Pedida", 4, typeof(System.Decimal), esSystemType.Decimal);
                c.PropertyName = "CantPedida";
                c.NumericPrecision = 18;
                c.NumericScale = 6;
                c.IsNullable = true;
                _columns.Add(c);

                c = new esColumnMetadata("Cant_Servida", 5, typeof(System.Decimal), esSystemType.Decimal);
                c.PropertyName = "CantServida";
                c.NumericPrecision = 18;
                c.NumericScale = 6;
                c.IsNullable = true;
                _columns.Add(c);

                c = new esColumnMetadata("Cant_Reservada", 6, typeof(System.Decimal), esSystemType.Decimal);
                c.PropertyName = "CantReservada";
                c.NumericPrecision = 18;
                c.NumericScale = 6;
                c.IsNullable = true;
                _columns.Add(c);

                c = new esColumnMetadata("Ult_Estado", 7, typeof(System.String), esSystemType.String);
                c.PropertyName = "UltEstado";
                c.CharacterMaxLength = 250;
                c.NumericPrecision = 0;
                c.IsNullable = true;
                _columns.Add(c);

                c = new esColumnMetadata("Almacen", 8, typeof(System.String), esSystemType.String);
                c.PropertyName = "Almacen";
                c.CharacterMaxLength = 50;
                c.NumericPrecision = 0;
                c.IsNullable = true;
                _columns.Add(c);

        }
        #endregion
        
        /// <summary>
        /// Returns the instance built during registration, which runs from a static initializer
        /// before outside code can reach this member.
        /// </summary>
        static public ErpPanelAlmacenMetadata Meta()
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
            get { return base._columns; }
        }

        /// <summary>
        /// Looks up the delegate registered for mapName and runs it. For "esDefault" that delegate
        /// is esDefault, which returns the cached provider map.
        /// </summary>
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
        }
        
        /// <summary>
        /// Creates the delegate dictionary and the shared instance if they are absent. It registers
        /// the instance's esDefault method for "esDefault" and calls it once, so the provider map
        /// is cached before any lookup. It returns 0 only so it can serve as a static field
        /// initializer.
        /// </summary>
        static private int RegisterDelegateesDefault()
        {
            // This is only executed once per the life of the application
            lock (typeof(ErpPanelAlmacenMetadata))
            {
                if(ErpPanelAlmacenMetadata.mapDelegates == null)
                {
                    ErpPanelAlmacenMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpPanelAlmacenMetadata.meta == null)
                {
                    ErpPanelAlmacenMetadata.meta = new ErpPanelAlmacenMetadata();
                }
                
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
            return 0;
        }

        /// <summary>
        /// Builds the provider metadata on the first call and stores it in _providerMetadataMaps
        /// under "esDefault"; later calls return the stored object. Each type map pairs a column
        /// with its database type name and its .NET type.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if(!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
                
				
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Cod_Articulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Id_Articulo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cant_Pedida", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Cant_Servida", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Cant_Reservada", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Ult_Estado", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Almacen", new esTypeMap("nvarchar", "System.String"));			
				
				// Source and Destination name the same table, so reads and writes target one
				// table. The procedure names cover insert, update, delete, load-all and
				// load-by-key.
				meta.Source = "ERP_PANEL_ALMACEN";
				meta.Destination = "ERP_PANEL_ALMACEN";
				
				meta.spInsert = "proc_ERP_PANEL_ALMACENInsert";				
				meta.spUpdate = "proc_ERP_PANEL_ALMACENUpdate";		
				meta.spDelete = "proc_ERP_PANEL_ALMACENDelete";
				meta.spLoadAll = "proc_ERP_PANEL_ALMACENLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PANEL_ALMACENLoadByPrimaryKey";	
				
				this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
        }

        /// <summary>
        /// Registration runs from this initializer. meta and mapDelegates are declared later and
        /// have no initializers, so they keep what registration sets. Giving either one an
        /// initializer would run after this line and replace those values.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();
	
		/// <summary>
		/// Raw database column names, for places that need the column rather than the property.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "Id";
            public const string CodArticulo = "Cod_Articulo";
            public const string IdArticulo = "Id_Articulo";
            public const string Nombre = "Nombre";
            public const string CantPedida = "Cant_Pedida";
            public const string CantServida = "Cant_Servida";
            public const string CantReservada = "Cant_Reservada";
            public const string UltEstado = "Ult_Estado";
            public const string Almacen = "Almacen";	
		}

		/// <summary>
		/// Entity property names, matching the PropertyName set on each column in the constructor.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string CodArticulo = "CodArticulo";
            public const string IdArticulo = "IdArticulo";
            public const string Nombre = "Nombre";
            public const string CantPedida = "CantPedida";
            public const string CantServida = "CantServida";
            public const string CantReservada = "CantReservada";
            public const string UltEstado = "UltEstado";
            public const string Almacen = "Almacen";	
		}

		#region Protected Members
		
		private static ErpPanelAlmacenMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#endregion
	}
}
