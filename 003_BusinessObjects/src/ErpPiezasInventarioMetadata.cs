/*
 * Describes the ERP_PIEZAS_INVENTARIO table to EntitySpaces. The constructor lists six columns
 * with their ordinals, CLR types, key flags and nullability. The esDefault map ties each column to
 * a SQL type and names the table and its five stored procedures. Everything hangs off one static
 * instance: the _esDefault field initializer runs RegisterDelegateesDefault during type
 * initialization. That method creates the instance, stores the esDefault delegate in mapDelegates
 * and calls it once, so the provider map is built and cached before any caller asks. Meta() hands
 * out the instance, and GetProviderMetadata reaches the cached map through the registered
 * delegate.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPiezasInventarioMetadata : esMetadata, IMetadata
	{
        /// <summary>
        /// Singleton created in RegisterDelegateesDefault; reading it through Meta() forces the
        /// static field initializers to run first, so callers get the built instance.
        /// </summary>
        private static ErpPiezasInventarioMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata; the only entry added
		/// is "esDefault".
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so instances come from RegisterDelegateesDefault or subclasses. The second
		/// constructor argument of each column is its ordinal, 0 to 5 in the order added.
		/// </summary>
		protected ErpPiezasInventarioMetadata()
		{
 			_columns = new esColumnMetadataCollection();

			esColumnMetadata m;
		
			// Identity primary key, so IsAutoIncrement is set; precision 10 is the digit count of
			// Int32.
			m = new esColumnMetadata("id_piezas_inventario", 0, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "IdPiezasInventario";
			m.IsInPrimaryKey = true;
			m.IsAutoIncrement = true;
			m.NumericPrecision = 10;
            _columns.Add(m);

			m = new esColumnMetadata("linea_inventario_fk", 1, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "LineaInventarioFk";
			m.NumericPrecision = 10;
			m.IsNullable = true;
            _columns.Add(m);

			m = new esColumnMetadata("piezas", 2, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "Piezas";
			m.NumericPrecision = 10;
			m.IsNullable = true;
            _columns.Add(m);

			m = new esColumnMetadata("medida", 3, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "Medida";
			m.NumericPrecision = 10;
			m.IsNullable = true;
            _columns.Add(m);

			m = new esColumnMetadata("paquete", 4, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "Paquete";
			m.NumericPrecision = 10;
			m.IsNullable = true;
            _columns.Add(m);

			// The only string column: at most 50 characters, matching the nvarchar entry in the
			// esDefault type map, with precision 0 since it is not numeric.
			m = new esColumnMetadata("nom_paquete", 5, typeof(System.String), esSystemType.String);
			m.PropertyName = "NomPaquete";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
            _columns.Add(m);

		}

		public static ErpPiezasInventarioMetadata Meta()
		{
			return meta;
		}	

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed at false: the metadata describes a single provider layout, the esDefault map.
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
        /// Database column names, used as stored procedure parameter keys and as query item names.
        /// </summary>
        public class ColumnNames
		{ 
            public const string IdPiezasInventario = "id_piezas_inventario";
            public const string LineaInventarioFk = "linea_inventario_fk";
            public const string Piezas = "piezas";
            public const string Medida = "medida";
            public const string Paquete = "paquete";
            public const string NomPaquete = "nom_paquete";
        }
        #endregion
		
        #region PropertyNames
        /// <summary>
        /// CLR property names; they must match the PropertyName values set in the constructor,
        /// since FindByPropertyName looks them up.
        /// </summary>
        public class PropertyNames
		{ 
            public const string IdPiezasInventario = "IdPiezasInventario";
            public const string LineaInventarioFk = "LineaInventarioFk";
            public const string Piezas = "Piezas";
            public const string Medida = "Medida";
            public const string Paquete = "Paquete";
            public const string NomPaquete = "NomPaquete";
        }
        #endregion

		/// <summary>
		/// An unregistered name makes the Dictionary indexer throw KeyNotFoundException, so the
		/// null branch covers only a registered null delegate.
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
	
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPiezasInventarioMetadata))
			{
                if (ErpPiezasInventarioMetadata.mapDelegates == null)
                {
                    ErpPiezasInventarioMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpPiezasInventarioMetadata.meta == null)
                {
                    ErpPiezasInventarioMetadata.meta = new ErpPiezasInventarioMetadata();
                }

				// Binds the delegate to the singleton, so the cached map lives in that one
				// instance's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key; type initialization runs once, so the
				// key is added once.
				mapDelegates.Add("esDefault", mapDelegate);
				// Called once here so the map exists before first use; the result is discarded.
				mapDelegate("esDefault");
			}
			return 0;
		}
		 
		/// <summary>
		/// Builds the map on the first call and returns the same cached object afterwards. It tests
		/// for mapName but stores and reads under "esDefault", which agree when called with
		/// "esDefault", as the registration does.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local hides the static meta field for the rest of the block.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				meta.AddTypeMap("id_piezas_inventario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("linea_inventario_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("piezas", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("medida", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("paquete", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nom_paquete", new esTypeMap("nvarchar", "System.String"));			
				
				
				// The same table is used both for reading and for writing.
				meta.Source = "ERP_PIEZAS_INVENTARIO";
				meta.Destination = "ERP_PIEZAS_INVENTARIO";
				
				meta.spInsert = "proc_ERP_PIEZAS_INVENTARIOInsert";				
				meta.spUpdate = "proc_ERP_PIEZAS_INVENTARIOUpdate";		
				meta.spDelete = "proc_ERP_PIEZAS_INVENTARIODelete";
				meta.spLoadAll = "proc_ERP_PIEZAS_INVENTARIOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PIEZAS_INVENTARIOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion 
		
		/// <summary>
		/// Field initializer that triggers registration; the int return exists only so the call can
		/// initialize a field. meta and mapDelegates have no initializers and are still null here,
		/// which is why the registration checks for null and creates them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
