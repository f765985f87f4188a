/*
 * Holds the EntitySpaces description of the ERP_TPV_VIRTUAL_REGULARIZACION table. It has three
 * Int32 columns: the first is the auto-increment primary key and the other two accept null. It
 * also records the table name and the stored procedures for each operation. The entity, collection
 * and query types all reach this description through Meta(). One instance is built when the static
 * field _esDefault is initialized: RegisterDelegateesDefault creates it, registers esDefault as
 * the provider-map delegate and runs it once to cache the provider metadata.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	public class ErpTpvVirtualRegularizacionMetadata : esMetadata, IMetadata
	{

		#region Singleton Code Block
		
		/// <summary>
		/// The shared instance returned by Meta(), assigned in RegisterDelegateesDefault.
		/// </summary>
		private static ErpTpvVirtualRegularizacionMetadata meta;
		
		/// <summary>
		/// Delegates keyed by map name; "esDefault" is the only entry added.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// Builds the column list with ordinals 0 to 2; precision 10 is the digit count of the
		/// largest Int32.
		/// </summary>
		protected ErpTpvVirtualRegularizacionMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpTpvVirtualRegularizacionMetadata.ColumnNames.VirtualRegularizacionesId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTpvVirtualRegularizacionMetadata.PropertyNames.VirtualRegularizacionesId;
			// The key is generated by the database on insert and is the column LoadByPrimaryKey
			// filters on.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpTpvVirtualRegularizacionMetadata.ColumnNames.VirtualRegularizacionFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTpvVirtualRegularizacionMetadata.PropertyNames.VirtualRegularizacionFk;
			c.NumericPrecision = 10;
			// Both other columns accept null.
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpTpvVirtualRegularizacionMetadata.ColumnNames.VirtualLineaFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTpvVirtualRegularizacionMetadata.PropertyNames.VirtualLineaFk;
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
			// Locks on the type object while creating the dictionary and the singleton.
			lock (typeof(ErpTpvVirtualRegularizacionMetadata))
			{
				if (ErpTpvVirtualRegularizacionMetadata.mapDelegates == null)
				{
					ErpTpvVirtualRegularizacionMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpTpvVirtualRegularizacionMetadata.meta == null)
				{
					ErpTpvVirtualRegularizacionMetadata.meta = new ErpTpvVirtualRegularizacionMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// A second Add with the same key would throw, so this runs once, from the
				// _esDefault initializer.
				mapDelegates.Add("esDefault", mapMethod);
				// Runs the delegate immediately so the provider metadata is built and cached up
				// front.
				mapMethod("esDefault");
			}
			// The return value only serves to initialize _esDefault.
			return 0;
			
		}
			
	
		/// <summary>
		/// Creates the provider metadata on the first call and stores it under "esDefault". Later
		/// "esDefault" requests return the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
            {
			    esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

			    
				    // Maps the column names to database type "int" and CLR type System.Int32.
				    meta.AddTypeMap("virtual_regularizaciones_id", new esTypeMap("int", "System.Int32"));
				    meta.AddTypeMap("virtual_regularizacion_fk", new esTypeMap("int", "System.Int32"));
				    meta.AddTypeMap("virtual_linea_fk", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reads and writes use the same table.
				meta.Source = "ERP_TPV_VIRTUAL_REGULARIZACION";
				meta.Destination = "ERP_TPV_VIRTUAL_REGULARIZACION";
				
				// Procedures used on the stored-procedure path; the entity's
				// LoadByPrimaryKeyStoredProcedure uses the load-by-key one.
				meta.spInsert = "proc_ERP_TPV_VIRTUAL_REGULARIZACIONInsert";				
				meta.spUpdate = "proc_ERP_TPV_VIRTUAL_REGULARIZACIONUpdate";		
				meta.spDelete = "proc_ERP_TPV_VIRTUAL_REGULARIZACIONDelete";
				meta.spLoadAll = "proc_ERP_TPV_VIRTUAL_REGULARIZACIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TPV_VIRTUAL_REGULARIZACIONLoadByPrimaryKey";
				
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Returns the singleton; static initialization has created it before this runs.
		/// </summary>
		static public ErpTpvVirtualRegularizacionMetadata Meta()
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
			 public const string VirtualRegularizacionesId = "virtual_regularizaciones_id";
			 public const string VirtualRegularizacionFk = "virtual_regularizacion_fk";
			 public const string VirtualLineaFk = "virtual_linea_fk";
		}	
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string VirtualRegularizacionesId = "VirtualRegularizacionesId";
			 public const string VirtualRegularizacionFk = "VirtualRegularizacionFk";
			 public const string VirtualLineaFk = "VirtualLineaFk";
		}
		#endregion
	
		/// <summary>
		/// Runs the delegate registered for mapName; the Dictionary indexer throws
		/// KeyNotFoundException for names other than "esDefault".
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
		/// Maps to ERP_TPV_VIRTUAL_REGULARIZACION
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		
	}
}
