/*
 * Describes the ERP_TPV_VIRTUAL_PIEZAS table to EntitySpaces. It lists five Int32 columns: the
 * first is the auto-increment primary key and the other four accept null. It also gives the table
 * name and the stored procedures for insert, update, delete, load-all and load-by-key. One
 * instance is created during static initialization: the initializer of _esDefault calls
 * RegisterDelegateesDefault, which builds the instance, registers esDefault as the map delegate
 * and runs it once so the provider metadata is cached. Meta() hands out that instance, and
 * GetProviderMetadata runs the delegate registered under a map name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	public class ErpTpvVirtualPiezasMetadata : esMetadata, IMetadata
	{

		#region Singleton Code Block
		
		/// <summary>
		/// The shared instance, set by RegisterDelegateesDefault and returned by Meta().
		/// </summary>
		private static ErpTpvVirtualPiezasMetadata meta;
		
		/// <summary>
		/// Maps a map name to the delegate that builds that map's provider metadata; only
		/// "esDefault" is added here.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected, so instances come from RegisterDelegateesDefault. Each column gets its
		/// ordinal (0 to 4), CLR type and EntitySpaces type; precision 10 is the digit count of the
		/// largest Int32.
		/// </summary>
		protected ErpTpvVirtualPiezasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpTpvVirtualPiezasMetadata.ColumnNames.VitualPiezasId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTpvVirtualPiezasMetadata.PropertyNames.VitualPiezasId;
			// The key column is marked as generated by the database on insert.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpTpvVirtualPiezasMetadata.ColumnNames.VirtualCantidad, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTpvVirtualPiezasMetadata.PropertyNames.VirtualCantidad;
			c.NumericPrecision = 10;
			// The non-key columns accept null.
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpTpvVirtualPiezasMetadata.ColumnNames.VirtualMedida, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTpvVirtualPiezasMetadata.PropertyNames.VirtualMedida;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpTpvVirtualPiezasMetadata.ColumnNames.VirtualPaquete, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTpvVirtualPiezasMetadata.PropertyNames.VirtualPaquete;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpTpvVirtualPiezasMetadata.ColumnNames.VirtualLineaFk, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTpvVirtualPiezasMetadata.PropertyNames.VirtualLineaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		// To minimize the number of methods called in the static constructor
		// we'll collapse all the MapTo delegates refers to one method.
		// The dictionary is used as a cache if the method is called for the
		// same map name.
		private static int RegisterDelegateesDefault()
		{
			// Locks on the type object so the dictionary and the singleton are created at most
			// once per check.
			lock (typeof(ErpTpvVirtualPiezasMetadata))
			{
				if (ErpTpvVirtualPiezasMetadata.mapDelegates == null)
				{
					ErpTpvVirtualPiezasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpTpvVirtualPiezasMetadata.meta == null)
				{
					ErpTpvVirtualPiezasMetadata.meta = new ErpTpvVirtualPiezasMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so this registration can succeed only
				// once; the static initializer of _esDefault is its caller.
				mapDelegates.Add("esDefault", mapMethod);
				// Running the delegate now builds and caches the esDefault provider metadata
				// before any query asks for it.
				mapMethod("esDefault");
			}
			// The return value exists only so this method can initialize the static field
			// _esDefault.
			return 0;
			
		}
			
	
		/// <summary>
		/// Builds the provider metadata on the first call and stores it under "esDefault". Later
		/// calls with "esDefault" find it in _providerMetadataMaps and return the same object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
            {
			    esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

			    
				    // Maps each column name to database type "int" and CLR type System.Int32,
				    // matching the column metadata built in the constructor.
				    meta.AddTypeMap("vitual_piezas_id", new esTypeMap("int", "System.Int32"));
				    meta.AddTypeMap("virtual_cantidad", new esTypeMap("int", "System.Int32"));
				    meta.AddTypeMap("virtual_medida", new esTypeMap("int", "System.Int32"));
				    meta.AddTypeMap("virtual_paquete", new esTypeMap("int", "System.Int32"));
				    meta.AddTypeMap("virtual_linea_fk", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reads and writes use the same table.
				meta.Source = "ERP_TPV_VIRTUAL_PIEZAS";
				meta.Destination = "ERP_TPV_VIRTUAL_PIEZAS";
				
				// Procedure names used when the connection works through stored procedures instead
				// of dynamic SQL.
				meta.spInsert = "proc_ERP_TPV_VIRTUAL_PIEZASInsert";				
				meta.spUpdate = "proc_ERP_TPV_VIRTUAL_PIEZASUpdate";		
				meta.spDelete = "proc_ERP_TPV_VIRTUAL_PIEZASDelete";
				meta.spLoadAll = "proc_ERP_TPV_VIRTUAL_PIEZASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TPV_VIRTUAL_PIEZASLoadByPrimaryKey";
				
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Returns the singleton, which the type's static initialization has created by the time
		/// this runs.
		/// </summary>
		static public ErpTpvVirtualPiezasMetadata Meta()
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
		
		#region ColumnNames
		public class ColumnNames
		{ 
			 public const string VitualPiezasId = "vitual_piezas_id";
			 public const string VirtualCantidad = "virtual_cantidad";
			 public const string VirtualMedida = "virtual_medida";
			 public const string VirtualPaquete = "virtual_paquete";
			 public const string VirtualLineaFk = "virtual_linea_fk";
		}	
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string VitualPiezasId = "VitualPiezasId";
			 public const string VirtualCantidad = "VirtualCantidad";
			 public const string VirtualMedida = "VirtualMedida";
			 public const string VirtualPaquete = "VirtualPaquete";
			 public const string VirtualLineaFk = "VirtualLineaFk";
		}
		#endregion
	
		/// <summary>
		/// Looks up the delegate registered for mapName and runs it; the Dictionary indexer throws
		/// KeyNotFoundException for any name other than "esDefault".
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
		
		/// <summary>
		/// Maps to ERP_TPV_VIRTUAL_PIEZAS
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		
	}
}
