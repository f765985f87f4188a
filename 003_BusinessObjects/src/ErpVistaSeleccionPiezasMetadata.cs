/*
 * Metadata for ERP_VISTA_SELECCION_PIEZAS: three Int32 columns, none marked nullable, whose column
 * and property names are identical and which map to the SQL int type. The static initializer
 * builds the single instance through RegisterDelegateesDefault, which also registers and runs the
 * esDefault delegate. Meta() returns that instance to the query class. GetProviderMetadata finds
 * the delegate by map name, and esDefault builds the provider map once and caches it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaSeleccionPiezasMetadata : esMetadata, IMetadata
	{
		protected ErpVistaSeleccionPiezasMetadata()
		{
			_columns = new esColumnMetadataCollection();


			esColumnMetadata c;

			// Position 0. NumericPrecision 10 is the digit count of Int32, whose largest value is
			// 2,147,483,647.
			c = new esColumnMetadata(ErpVistaSeleccionPiezasMetadata.ColumnNames.Piezas, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Piezas;
			c.NumericPrecision = 10;
			_columns.Add(c);
			

			c = new esColumnMetadata(ErpVistaSeleccionPiezasMetadata.ColumnNames.Variable, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Variable;
			c.NumericPrecision = 10;
			_columns.Add(c);
			

			c = new esColumnMetadata(ErpVistaSeleccionPiezasMetadata.ColumnNames.SinStock, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.SinStock;
			c.NumericPrecision = 10;
			_columns.Add(c);

			
		}
		
		#region Static Meta Properties
		
		static public ErpVistaSeleccionPiezasMetadata Meta()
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

		#endregion
		
		#region Implementation of IMetadata

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Map names that were never registered throw KeyNotFoundException from the indexer.
			// The only registered name is "esDefault".
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#endregion

		#region MAP esDefault
		
		/// <summary>
		/// The call made during registration builds the map and stores it under "esDefault", so
		/// later callers get the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
		    if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
	
				
				meta.AddTypeMap(ErpVistaSeleccionPiezasMetadata.ColumnNames.Piezas, new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap(ErpVistaSeleccionPiezasMetadata.ColumnNames.Variable, new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap(ErpVistaSeleccionPiezasMetadata.ColumnNames.SinStock, new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reads and writes both target ERP_VISTA_SELECCION_PIEZAS.
				meta.Source = "ERP_VISTA_SELECCION_PIEZAS";
				meta.Destination = "ERP_VISTA_SELECCION_PIEZAS";
				
				meta.spInsert = "proc_ERP_VISTA_SELECCION_PIEZASInsert";				
				meta.spUpdate = "proc_ERP_VISTA_SELECCION_PIEZASUpdate";		
				meta.spDelete = "proc_ERP_VISTA_SELECCION_PIEZASDelete";
				meta.spLoadAll = "proc_ERP_VISTA_SELECCION_PIEZASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_SELECCION_PIEZASLoadByPrimaryKey";
				

				
				_providerMetadataMaps["esDefault"] = meta;
			}

			return _providerMetadataMaps["esDefault"];
		}
		
		#endregion

		/// <summary>
		/// Runs under a lock on the type. It creates mapDelegates and meta when they are null,
		/// binds esDefault to that instance and invokes it once to prebuild the provider map.
		/// Dictionary.Add would throw if "esDefault" were added twice.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaSeleccionPiezasMetadata))
			{
                if(ErpVistaSeleccionPiezasMetadata.mapDelegates == null)
                {
                    ErpVistaSeleccionPiezasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpVistaSeleccionPiezasMetadata.meta == null)
                {
                    ErpVistaSeleccionPiezasMetadata.meta = new ErpVistaSeleccionPiezasMetadata();
                }
                
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}

			return 0;
		}

		
		
		#region Property Constants
		
		public class ColumnNames
		{ 
            public const string Piezas = "Piezas";
            public const string Variable = "Variable";
            public const string SinStock = "SinStock";
		}
		
		public class PropertyNames
		{ 
            public const string Piezas = "Piezas";
            public const string Variable = "Variable";
            public const string SinStock = "SinStock";
        }
		
		#endregion
		
		static private ErpVistaSeleccionPiezasMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Runs while meta and mapDelegates still hold their default null values, so registration
		/// creates both on first use of the type. The returned 0 is not read by the shown code.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
	}
}
