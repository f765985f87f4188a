/*
 * Describes the ERP_VISTA_ALMACEN_PIEZAS source to EntitySpaces: five Int32 columns (Piezas,
 * Reservadas, Disponible, Pdis, Variable) and a provider map naming the table and its stored
 * procedures. One instance is built during type initialization. The static _esDefault field calls
 * RegisterDelegateesDefault, which creates the instance, registers esDefault under "esDefault" and
 * calls it so the provider map is cached before any lookup. Meta() returns that shared instance.
 * GetProviderMetadata turns a map name into the cached provider metadata through the delegate
 * dictionary.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaAlmacenPiezasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Builds the columns in ordinal order 0 to 4. Each pairs the column name with its CLR
		/// type, the EntitySpaces system type and a precision of 10 digits, and takes its property
		/// name from the matching PropertyNames constant. The constructor is protected, so the
		/// instance comes from RegisterDelegateesDefault.
		/// </summary>
		protected ErpVistaAlmacenPiezasMetadata()
		{	
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
		
			c = new esColumnMetadata(ColumnNames.Piezas, 0, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.Piezas;			
			c.NumericPrecision = 10;		
			_columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Reservadas, 1, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.Reservadas;			
			c.NumericPrecision = 10;		
			_columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Disponible, 2, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.Disponible;			
			c.NumericPrecision = 10;		
			_columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Pdis, 3, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.Pdis;			
			c.NumericPrecision = 10;		
			_columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Variable, 4, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.Variable;			
			c.NumericPrecision = 10;		
			_columns.Add(c);
			
		}
		#endregion
		
		/// <summary>
		/// Reading the static field means the static initializers, and so
		/// RegisterDelegateesDefault, have already run before the instance is returned.
		/// </summary>
		static public ErpVistaAlmacenPiezasMetadata Meta()
		{
			return meta;
		}	

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false; the class registers the single map "esDefault".
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		/// <summary>
		/// The lock and the null checks create the dictionary and the instance only if they are
		/// absent. Adding "esDefault" a second time would throw ArgumentException. Calling the
		/// delegate at once fills the provider map cache.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaAlmacenPiezasMetadata))
			{
                if(ErpVistaAlmacenPiezasMetadata.mapDelegates == null)
                {
					ErpVistaAlmacenPiezasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpVistaAlmacenPiezasMetadata.meta == null)
                {
                    ErpVistaAlmacenPiezasMetadata.meta = new ErpVistaAlmacenPiezasMetadata();
                }
                
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
		    }

			return 0;
		}	
		
		/// <summary>
		/// An unregistered mapName makes the dictionary indexer throw KeyNotFoundException. Null
		/// comes back only for a key stored with a null delegate.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region esDefault

		/// <summary>
		/// The initializer exists to run RegisterDelegateesDefault as part of type initialization.
		/// </summary>
		private static int _esDefault = ErpVistaAlmacenPiezasMetadata.RegisterDelegateesDefault();
		/// <summary>
		/// Builds the provider metadata on the first call, stores it under "esDefault" and returns
		/// the same object on later calls. Every column maps the SQL type "int" to System.Int32,
		/// and reads and writes use the same object name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("Piezas", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Reservadas", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Disponible", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Pdis", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Variable", new esTypeMap("int", "System.Int32"));			
				
				
				meta.Source = "ERP_VISTA_ALMACEN_PIEZAS";
				meta.Destination = "ERP_VISTA_ALMACEN_PIEZAS";
				
				meta.spInsert = "proc_ERP_VISTA_ALMACEN_PIEZASInsert";				
				meta.spUpdate = "proc_ERP_VISTA_ALMACEN_PIEZASUpdate";		        
				meta.spDelete = "proc_ERP_VISTA_ALMACEN_PIEZASDelete";
				meta.spLoadAll = "proc_ERP_VISTA_ALMACEN_PIEZASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_ALMACEN_PIEZASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// The shared instance, set inside the lock in RegisterDelegateesDefault.
		/// </summary>
		static private ErpVistaAlmacenPiezasMetadata meta;

		/// <summary>
		/// Maps each map name to the delegate that produces its provider metadata.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region ColumnNames
		/// <summary>
		/// Database column names; here each one equals its property name.
		/// </summary>
		public class ColumnNames
		{ 		
			public const string Piezas = "Piezas";
			public const string Reservadas = "Reservadas";
			public const string Disponible = "Disponible";
			public const string Pdis = "Pdis";
			public const string Variable = "Variable";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{
			public const string Piezas = "Piezas";
			public const string Reservadas = "Reservadas";
			public const string Disponible = "Disponible";
			public const string Pdis = "Pdis";
			public const string Variable = "Variable";
		}
		#endregion		
	}
}
