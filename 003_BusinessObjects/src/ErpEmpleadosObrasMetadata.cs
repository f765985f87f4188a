/*
'===============================================================================
'  ErpEmpleadosObrasMetadata.cs
'===============================================================================
*/

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_EMPLEADOS_OBRAS' table
	/// </summary>
	
	[Serializable]
	public class ErpEmpleadosObrasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Registers the four columns in ordinal order 0 to 3; only id_obra_emp is in the primary
		/// key and auto-increment, and the other three are nullable.
		/// </summary>
		protected ErpEmpleadosObrasMetadata()
		{	
			_columns = new esColumnMetadataCollection();
				
			esColumnMetadata			c;
			
			c = new esColumnMetadata("id_obra_emp", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpEmpleadosObrasMetadata.PropertyNames.IdObraEmp;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("emp_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpEmpleadosObrasMetadata.PropertyNames.EmpFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_fk", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpEmpleadosObrasMetadata.PropertyNames.ObraFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("apartado_fk", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpEmpleadosObrasMetadata.PropertyNames.ApartadoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Returns the singleton built by RegisterDelegateesDefault, which runs in the static
		/// initializer of _esDefault before this can be called.
		/// </summary>
		static public ErpEmpleadosObrasMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// False: only the esDefault map is registered.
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
		/// Database column names, used by the property getters, setters and query items.
		/// </summary>
		public class ColumnNames
		{ 
			public const string IdObraEmp = "id_obra_emp";
			public const string EmpFk = "emp_fk";
			public const string ObraFk = "obra_fk";
			public const string ApartadoFk = "apartado_fk";
		}
		#endregion	
	
	#region PropertyNames
		/// <summary>
		/// .NET property names; SetProperty resolves these through Columns.FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			public const string IdObraEmp = "IdObraEmp";
			public const string EmpFk = "EmpFk";
			public const string ObraFk = "ObraFk";
			public const string ApartadoFk = "ApartadoFk";
		}
		#endregion	
		
		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for an unregistered mapName, so the
		/// null branch is reached only if a null delegate was stored.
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
		/// Runs once, from the _esDefault initializer: under a lock on the type, it creates the
		/// delegate map and the singleton, registers esDefault and calls it once to build that map
		/// eagerly; a second call would throw on the duplicate Add.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpEmpleadosObrasMetadata))
			{
				if (ErpEmpleadosObrasMetadata.mapDelegates == null)
				{
					ErpEmpleadosObrasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpEmpleadosObrasMetadata.meta == null)
				{
					ErpEmpleadosObrasMetadata.meta = new ErpEmpleadosObrasMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider metadata on the first call and caches it; since esDefault is the
		/// only registered name, mapName and the cache key coincide.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
					
				// Each column maps the SQL int type to System.Int32.
				meta.AddTypeMap("id_obra_emp", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("emp_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("obra_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("apartado_fk", new esTypeMap("int", "System.Int32"));

				
				meta.Source = "ERP_EMPLEADOS_OBRAS";
				meta.Destination = "ERP_EMPLEADOS_OBRAS";

				// Stored procedure names; the entity's stored-procedure load by key passes
				// es.spLoadByPrimaryKey with parameter id_obra_emp.
				meta.spInsert = "proc_ERP_EMPLEADOS_OBRASInsert";				
				meta.spUpdate = "proc_ERP_EMPLEADOS_OBRASUpdate";		
				meta.spDelete = "proc_ERP_EMPLEADOS_OBRASDelete";				
				meta.spLoadAll = "proc_ERP_EMPLEADOS_OBRASLoadAll";				
				meta.spLoadByPrimaryKey = "proc_ERP_EMPLEADOS_OBRASLoadByPrimaryKey";				
				

				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Static initializer whose only purpose is to trigger the one-time registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		static private ErpEmpleadosObrasMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
	}
}
