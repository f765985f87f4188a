/*
 * Describes the eight columns of ERP_VISTA_DETALLE_PROCESOS to the EntitySpaces runtime: the CLR
 * type, ordinal, precision and length of each column, and a provider map that gives the SQL type
 * per property, the source and destination table and the stored-procedure names. The database
 * column names are mostly snake_case while the property names are PascalCase, and the constructor
 * pairs the two for each column. RegisterDelegateesDefault builds one instance during type
 * initialization, then registers and runs the esDefault builder. Meta() then returns that same
 * object to every ErpVistaDetalleProcesos entity, collection and query.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data.SqlTypes;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDetalleProcesosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Protected, so only the static registration creates an instance. Each column gets an
		/// ordinal from 0 to 7, and the ordinal must follow the order in which columns are added.
		/// </summary>
		protected ErpVistaDetalleProcesosMetadata()
		{	
			_columns = new EntitySpaces.Interfaces.esColumnMetadataCollection();
			
					esColumnMetadata c;
			
			c = new esColumnMetadata(ErpVistaDetalleProcesosMetadata.ColumnNames.IdDetalle, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdDetalle";
			c.NumericPrecision = 10;			
			_columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaDetalleProcesosMetadata.ColumnNames.ProcesoFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProcesoFk";
			c.NumericPrecision = 10;			
			_columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaDetalleProcesosMetadata.ColumnNames.OrdenFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "OrdenFk";
			c.NumericPrecision = 10;			
			_columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaDetalleProcesosMetadata.ColumnNames.Descripcion, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";
			// Descripcion is limited to 150 characters here and Nombre, further down, to 50.
			c.CharacterMaxLength = 150;		
			c.NumericPrecision = 0;			
			_columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaDetalleProcesosMetadata.ColumnNames.Operario, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Operario";
			c.NumericPrecision = 10;			
			_columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaDetalleProcesosMetadata.ColumnNames.Estado, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Estado";
			c.NumericPrecision = 10;			
			_columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaDetalleProcesosMetadata.ColumnNames.Nombre, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nombre";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;			
			_columns.Add(c);
			
			
			// On the entity, Tiempo is carried as System.Decimal with esSystemType.Double and
			// precision 53. The type map below pairs it with SQL float.
			c = new esColumnMetadata(ErpVistaDetalleProcesosMetadata.ColumnNames.Tiempo, 7, typeof(System.Decimal), esSystemType.Double);
			c.PropertyName = "Tiempo";
			c.NumericPrecision = 53;			
			_columns.Add(c);
			
		}
		#endregion
		
		/// <summary>
		/// Reading the static field first runs the static initializers, so the returned instance
		/// already holds its esDefault map.
		/// </summary>
		static public ErpVistaDetalleProcesosMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return _dataID; }
		}
		
		public bool MultiProviderMode
		{
			get { return false; }
		}
				
		public esColumnMetadataCollection Columns
		{
			get	{ return _columns; }
		}
		
	    #region ColumnNames
	    /// <summary>
	    /// Column names as they appear in the data source. These differ from PropertyNames except
	    /// for Tiempo, so code that indexes a DataRow must use these strings and not the property
	    /// names.
	    /// </summary>
	    public class ColumnNames
	    { 
            public const string IdDetalle = "id_detalle";
            public const string ProcesoFk = "proceso_fk";
            public const string OrdenFk = "orden_fk";
            public const string Descripcion = "descripcion";
            public const string Operario = "operario";
            public const string Estado = "estado";
            public const string Nombre = "nombre";
            public const string Tiempo = "Tiempo";
        }
        #endregion
    
	    #region PropertyNames
	    public class PropertyNames
	    { 
            public const string IdDetalle = "IdDetalle";
            public const string ProcesoFk = "ProcesoFk";
            public const string OrdenFk = "OrdenFk";
            public const string Descripcion = "Descripcion";
            public const string Operario = "Operario";
            public const string Estado = "Estado";
            public const string Nombre = "Nombre";
            public const string Tiempo = "Tiempo";
        }
        #endregion
		
		#region Properties
			/// <summary>
			/// Runs the delegate registered for mapName, which returns the cached provider map.
			/// "esDefault" is the only registered name, so the dictionary indexer throws
			/// KeyNotFoundException for any other name.
			/// </summary>
			public esProviderSpecificMetadata GetProviderMetadata(string mapName)
			{
				MapToMeta mapMethod = mapDelegates[mapName];
				
				if (mapMethod != null)
					return mapMethod(mapName);
				else
					return null;
			}
		#endregion

		#region MAP esDefault
		
		/// <summary>
		/// Creates the delegate table and the singleton if they are missing, registers the
		/// esDefault builder and invokes it once so the provider map is ready. Dictionary.Add
		/// throws on a duplicate key, so a second run would fail.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaDetalleProcesosMetadata))
			{
                if (ErpVistaDetalleProcesosMetadata.mapDelegates == null)
                {
                    ErpVistaDetalleProcesosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

				if (ErpVistaDetalleProcesosMetadata.meta == null)
				{
					ErpVistaDetalleProcesosMetadata.meta = new ErpVistaDetalleProcesosMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			
			return 0;
		}

		/// <summary>
		/// The first call fills a provider map and caches it in _providerMetadataMaps under
		/// "esDefault". The map's type entries are keyed by property name, not column name. Every
		/// later call returns the cached instance.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				
				
							meta.AddTypeMap("IdDetalle", new esTypeMap("int", "System.Int32"));
							meta.AddTypeMap("ProcesoFk", new esTypeMap("int", "System.Int32"));
							meta.AddTypeMap("OrdenFk", new esTypeMap("int", "System.Int32"));
							meta.AddTypeMap("Descripcion", new esTypeMap("varchar", "System.String"));
							meta.AddTypeMap("Operario", new esTypeMap("int", "System.Int32"));
							meta.AddTypeMap("Estado", new esTypeMap("int", "System.Int32"));
							meta.AddTypeMap("Nombre", new esTypeMap("varchar", "System.String"));
							meta.AddTypeMap("Tiempo", new esTypeMap("float", "System.Decimal"));
				
				
				meta.Source = "ERP_VISTA_DETALLE_PROCESOS";
				meta.Destination = "ERP_VISTA_DETALLE_PROCESOS";
				
				meta.spInsert = "proc_ERP_VISTA_DETALLE_PROCESOSInsert";				
				meta.spUpdate = "proc_ERP_VISTA_DETALLE_PROCESOSUpdate";		
				meta.spDelete = "proc_ERP_VISTA_DETALLE_PROCESOSDelete";
				meta.spLoadAll = "proc_ERP_VISTA_DETALLE_PROCESOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_DETALLE_PROCESOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Static initializers run in text order. meta and mapDelegates below are declared without
		/// initializers, so they keep the values set by this call. Adding "= null" to either would
		/// discard them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion

		static private ErpVistaDetalleProcesosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
	}
}
