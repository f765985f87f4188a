/*
 * Column metadata and a provider type map for the source ERP_VISTA_ALMACEN_PIEZAS_TOTAL, which has
 * seven columns. The static initializer of _esDefault runs RegisterDelegateesDefault when the type
 * initializes; it creates the shared metadata instance and the delegate dictionary, registers the
 * "esDefault" map and builds it at once. Meta() then returns that shared instance, and
 * GetProviderMetadata finds map builders by name in the dictionary.
 */
using System;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaAlmacenPiezasTotalMetadata : EntitySpaces.Core.esMetadata, EntitySpaces.Interfaces.IMetadata
	{		
		#region Private Constructor	
		/// <summary>
		/// Shared instance, created once under the lock in RegisterDelegateesDefault.
		/// </summary>
		private static ErpVistaAlmacenPiezasTotalMetadata meta;
       	/// <summary>
       	/// Map name to builder delegate; filled only with "esDefault".
       	/// </summary>
       	protected static Dictionary<string, EntitySpaces.Core.esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Builds the column list in ordinal order 0 to 6, pairing each database column name with
		/// its property name.
		/// </summary>
		protected ErpVistaAlmacenPiezasTotalMetadata()
		{
			_columns = new EntitySpaces.Interfaces.esColumnMetadataCollection();
			
			EntitySpaces.Interfaces.esColumnMetadata c;
			
			// String columns carry a maximum length (250 here, 50 for codigo_alm); the int columns
			// carry precision 10 instead.
			c = new EntitySpaces.Interfaces.esColumnMetadata("codigo_art", 0, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "CodigoArt";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new EntitySpaces.Interfaces.esColumnMetadata("codigo_alm", 1, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "CodigoAlm";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new EntitySpaces.Interfaces.esColumnMetadata("medida", 2, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = "Medida";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);


            // From here on, column and property names are identical.
            c = new EntitySpaces.Interfaces.esColumnMetadata("Piezas", 3, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "Piezas";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);

            c = new EntitySpaces.Interfaces.esColumnMetadata("Reservado", 4, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "Reservado";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);

            c = new EntitySpaces.Interfaces.esColumnMetadata("Pdis", 5, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "Pdis";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);

            c = new EntitySpaces.Interfaces.esColumnMetadata("Disponible", 6, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "Disponible";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);

		}
		
		/// <summary>
		/// Reading the static field triggers the static initializers first, so _esDefault has
		/// already run and meta is set.
		/// </summary>
		public static ErpVistaAlmacenPiezasTotalMetadata Meta()
		{
			return meta; 
		}
				
		#endregion

		#region IMetadata Members

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed at false: this metadata serves a single provider.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		public EntitySpaces.Interfaces.esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for an unknown map name; the null
		/// branch is taken only when a stored delegate is null.
		/// </summary>
		public EntitySpaces.Interfaces.esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Database column names, some lowercase, matching the names in the constructor and in the
		/// type map.
		/// </summary>
		public class ColumnNames
		{
            public const string CodigoArt = "codigo_art";
            public const string CodigoAlm = "codigo_alm";
            public const string Medida = "medida";
            public const string Piezas = "Piezas";
            public const string Reservado = "Reservado";
            public const string Pdis = "Pdis";
            public const string Disponible = "Disponible";
		}		
		#endregion	

		#region PropertyNames
		/// <summary>
		/// Property names used for lookups such as FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{
            public const string CodigoArt = "CodigoArt";
            public const string CodigoAlm = "CodigoAlm";
            public const string Medida = "Medida";
            public const string Piezas = "Piezas";
            public const string Reservado = "Reservado";
            public const string Pdis = "Pdis";
            public const string Disponible = "Disponible";
		}		
		#endregion
		
		#region MapDelegates

		#region MAP esDefault
		/// <summary>
		/// A second call would fail at Add, because "esDefault" would already be in the dictionary.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaAlmacenPiezasTotalMetadata))
			{
                if (ErpVistaAlmacenPiezasTotalMetadata.mapDelegates == null)
				{
					ErpVistaAlmacenPiezasTotalMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

                if (ErpVistaAlmacenPiezasTotalMetadata.meta == null)
				{
                    ErpVistaAlmacenPiezasTotalMetadata.meta = new ErpVistaAlmacenPiezasTotalMetadata();
				}
				
				// The delegate is bound to the shared instance, so every map lookup builds on and
				// caches in that one object.
				MapToMeta map = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", map);
				// Invoking the delegate right away builds and caches the map before any caller
				// asks for it.
				map("esDefault");
			}
			return 0;
		}			

		/// <summary>
		/// The check uses mapName, but the result is stored and returned under "esDefault"; with
		/// the registered name, the map is built on the first call and reused afterwards.
		/// </summary>
		private EntitySpaces.Interfaces.esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				EntitySpaces.Interfaces.esProviderSpecificMetadata meta = new EntitySpaces.Interfaces.esProviderSpecificMetadata();
				

				// Each entry pairs a column with its database type name and its .NET type name.
				meta.AddTypeMap("codigo_art", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("codigo_alm", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("medida", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Piezas", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Reservado", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Pdis", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Disponible", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				
				
				
				// Reads and writes both use the same view name.
				meta.Source = "ERP_VISTA_ALMACEN_PIEZAS_TOTAL";
				meta.Destination = "ERP_VISTA_ALMACEN_PIEZAS_TOTAL";
				
				meta.spInsert = "proc_ERP_VISTA_ALMACEN_PIEZAS_TOTALInsert";				
				meta.spUpdate = "proc_ERP_VISTA_ALMACEN_PIEZAS_TOTALUpdate";		
				meta.spDelete = "proc_ERP_VISTA_ALMACEN_PIEZAS_TOTALDelete";
				meta.spLoadAll = "proc_ERP_VISTA_ALMACEN_PIEZAS_TOTALLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_ALMACEN_PIEZAS_TOTALLoadByPrimaryKey";
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		

       
		
		#endregion
		
		/// <summary>
		/// Static field initializer whose only job is to run the one-time registration; the
		/// returned 0 itself is not read here.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();

    }
}
