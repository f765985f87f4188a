/*
 * Describes the ERP_EMPLEADOS_VACACIONES table to the EntitySpaces runtime. For each of its five
 * columns it records the ordinal, the .NET type, the flags and the SQL type, and it also names the
 * source and destination table and one stored procedure per operation. The class is a singleton
 * built during static initialization. The _esDefault field initializer calls
 * RegisterDelegateesDefault, which creates the instance, registers its esDefault builder under the
 * map name "esDefault" and runs it once so the provider map is cached. Callers then reach the
 * instance through Meta() and the provider map through GetProviderMetadata. ColumnNames holds the
 * database spellings and PropertyNames the matching property spellings.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEmpleadosVacacionesMetadata : esMetadata, IMetadata
	{
		#region Static Variables
        	
		/// <summary>
		/// Singleton instance. It stays null until RegisterDelegateesDefault runs from the static
		/// initializer of _esDefault.
		/// </summary>
		private static ErpEmpleadosVacacionesMetadata meta;
		
		static public ErpEmpleadosVacacionesMetadata Meta()
		{
			return meta;
		}
		#endregion
		
		#region Protected Static for Dynamic Query access to Esdelegates
		
		/// <summary>
		/// Maps a map name to its builder delegate. Only "esDefault" is ever added here, so
		/// GetProviderMetadata succeeds only for that name.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		#endregion

		#region Constructor
		
		/// <summary>
		/// Declared after meta and mapDelegates, so both are still null when this initializer calls
		/// RegisterDelegateesDefault, and that method creates them.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		
		/// <summary>
		/// Protected, so instances come from RegisterDelegateesDefault or subclasses. It builds the
		/// column list in ordinal order 0 to 4, reusing the one variable c for each column.
		/// </summary>
		protected ErpEmpleadosVacacionesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			
			esColumnMetadata c;
            //	Column Name Id
            c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "Id";
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
            c.NumericPrecision = 10;
            _columns.Add(c);
            
            
            
            
            
            // The column name keeps the database spelling Id_empleado, while PropertyName gives
            // the entity-facing name IdEmpleado.
            c = new esColumnMetadata("Id_empleado", 1, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "IdEmpleado";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
            
            
            
            
            
            // Holds at most 150 characters. String and date columns carry precision 0.
            c = new esColumnMetadata("Nombre_empleado", 2, typeof(System.String), esSystemType.String);
            c.PropertyName = "NombreEmpleado";
            c.CharacterMaxLength = 150;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            
            
            
            
            
            c = new esColumnMetadata("Fecha_Inicio", 3, typeof(System.DateTime), esSystemType.DateTime);
            c.PropertyName = "FechaInicio";
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            
            
            
            
            
            c = new esColumnMetadata("Fecha_Fin", 4, typeof(System.DateTime), esSystemType.DateTime);
            c.PropertyName = "FechaFin";
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            
            		
		}
		#endregion	
		
		#region Properties	
			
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
		
		#region Protected Properties
		#endregion		
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_EMPLEADOS_VACACIONES
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the provider map only on the first call; later calls go straight to the
			// cached entry. The check uses mapName while storage uses the fixed key "esDefault",
			// and these match because the only registered delegate is invoked with "esDefault".
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
							
				// Each map pairs a column's SQL Server type name with its .NET type name. nvarchar
				// marks Nombre_empleado as a Unicode string column.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Id_empleado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Nombre_empleado", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fecha_Inicio", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Fecha_Fin", new esTypeMap("datetime", "System.DateTime"));			
				
				
				
				meta.Source = "ERP_EMPLEADOS_VACACIONES";
				meta.Destination = "ERP_EMPLEADOS_VACACIONES";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key.
				// Each is the table name wrapped as proc_<table><Operation>.
				meta.spInsert = "proc_ERP_EMPLEADOS_VACACIONESInsert";				
				meta.spUpdate = "proc_ERP_EMPLEADOS_VACACIONESUpdate";		
				meta.spDelete = "proc_ERP_EMPLEADOS_VACACIONESDelete";
				meta.spLoadAll = "proc_ERP_EMPLEADOS_VACACIONESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_EMPLEADOS_VACACIONESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpEmpleadosVacacionesMetadata))
			{
                // The null checks create the shared dictionary and the singleton only if they do
                // not yet exist. Because the static initializer runs once, both are null on entry.
                if(ErpEmpleadosVacacionesMetadata.mapDelegates == null)
                {
                    ErpEmpleadosVacacionesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpEmpleadosVacacionesMetadata.meta == null)
                {
                    ErpEmpleadosVacacionesMetadata.meta = new ErpEmpleadosVacacionesMetadata();
                }
                
				// The delegate is bound to the singleton. Calling it here builds and caches the
				// "esDefault" provider map before any caller asks for it. Add throws if
				// "esDefault" is already registered.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
		
        #region MAP FUNCTIONS	
        
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for any name other than
			// "esDefault". The null branch is reached only if a null delegate was stored.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
               
		#endregion	
		
		#region SERIALIZATION
		#endregion		
		
		#region Column Names
		
		/// <summary>
		/// Database column spellings, used as keys when row values are read and written.
		/// </summary>
		public class ColumnNames
		{ 		
		    public const string Id = "Id";
		    public const string IdEmpleado = "Id_empleado";
            public const string NombreEmpleado = "Nombre_empleado";
            public const string FechaInicio = "Fecha_Inicio";
            public const string FechaFin = "Fecha_Fin";
		} 
		#endregion	
		
		#region Property Names
	    /// <summary>
	    /// Entity property spellings. Id is the same in both sets; the others drop the underscores,
	    /// so for example Nombre_empleado becomes NombreEmpleado.
	    /// </summary>
	    public class PropertyNames
		{   		
		    public const string Id = "Id";
		    public const string IdEmpleado = "IdEmpleado";
            public const string NombreEmpleado = "NombreEmpleado";
            public const string FechaInicio = "FechaInicio";
            public const string FechaFin = "FechaFin";
		}
		#endregion		
	
	}
}
