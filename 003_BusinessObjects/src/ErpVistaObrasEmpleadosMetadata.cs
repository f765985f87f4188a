/*
 * Holds the column and provider metadata for ERP_VISTA_OBRAS_EMPLEADOS as one shared instance.
 * Type initialization runs RegisterDelegateesDefault through the _esDefault field initializer.
 * That method creates the instance, registers the "esDefault" map builder and calls it once, so
 * the provider map exists before first use. The constructor describes ten columns by database
 * name, ordinal, .NET type and limits. ColumnNames and PropertyNames give the matching string
 * constants for each side of the mapping.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaObrasEmpleadosMetadata : esMetadata, IMetadata
	{		
		/// <summary>
		/// The singleton returned by Meta(); it is set only inside RegisterDelegateesDefault.
		/// </summary>
		static private ErpVistaObrasEmpleadosMetadata meta;

		/// <summary>
		/// Maps a map name to its builder delegate; only "esDefault" is added here.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// The initializer runs registration as part of static initialization, so Meta() returns a
		/// built instance on first use of the type.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();


		/// <summary>
		/// Columns are added at ordinals 0 to 9; Int32 columns get NumericPrecision 10, and string
		/// columns get a CharacterMaxLength such as 157 for Codigo or 500 for Cliente and apartado.
		/// </summary>
		protected ErpVistaObrasEmpleadosMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
				
			c = new esColumnMetadata("obra_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraId";
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("Codigo", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Codigo";
			c.CharacterMaxLength = 157;
			c.NumericPrecision = 0;
			// IsNullable is set to true only for some columns; obra_id, apartado and id_apartado
			// leave it at the esColumnMetadata default.
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Obra", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Obra";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Cliente", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Cliente";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("emp_id", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EmpId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("apartado", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Apartado";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata("id_apartado", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdApartado";
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("emp_cod", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EmpCod";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("emp_nombre", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "EmpNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("categoria", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "Categoria";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
	
		}
		
		#region Static Meta Properties
		
		/// <summary>
		/// Returns the instance built during static initialization; no metadata is created per
		/// call.
		/// </summary>
		static public ErpVistaObrasEmpleadosMetadata Meta()
		{
			return meta;
		}	
			
		
		#endregion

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
		
		/// <summary>
		/// Database column names, which differ from the property names for seven of the ten fields:
		/// ObraId maps to "obra_id", while Codigo, Obra and Cliente are spelled the same on both
		/// sides.
		/// </summary>
		public class ColumnNames
		{ 
            
			public const string ObraId = "obra_id";
			public const string Codigo = "Codigo";
			public const string Obra = "Obra";
			public const string Cliente = "Cliente";
			public const string EmpId = "emp_id";
			public const string Apartado = "apartado";
			public const string IdApartado = "id_apartado";
			public const string EmpCod = "emp_cod";
			public const string EmpNombre = "emp_nombre";
			public const string Categoria = "categoria";
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Property names as matched by SetProperty and the typed properties; use these, not
		/// ColumnNames, when naming entity members.
		/// </summary>
		public class PropertyNames
		{ 
            
			public const string ObraId = "ObraId";
			public const string Codigo = "Codigo";
			public const string Obra = "Obra";
			public const string Cliente = "Cliente";
			public const string EmpId = "EmpId";
			public const string Apartado = "Apartado";
			public const string IdApartado = "IdApartado";
			public const string EmpCod = "EmpCod";
			public const string EmpNombre = "EmpNombre";
			public const string Categoria = "Categoria";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// A name that was never registered makes the dictionary indexer throw
			// KeyNotFoundException before the null check is reached; only "esDefault" is
			// registered here.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Maps to ERP_VISTA_OBRAS_EMPLEADOS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// Locks on the type object while creating the shared dictionary and instance and
			// registering the delegate.
			lock (typeof(ErpVistaObrasEmpleadosMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				if(ErpVistaObrasEmpleadosMetadata.meta == null)
				{
					ErpVistaObrasEmpleadosMetadata.meta = new ErpVistaObrasEmpleadosMetadata();
				}

				// The delegate is bound to the singleton and invoked once so the esDefault
				// provider map is built eagerly; Add throws ArgumentException if "esDefault" is
				// already present.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}			
			
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the provider metadata only when no entry exists for the map name, then caches
			// it in _providerMetadataMaps so later calls return the same object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each column is tied to its database type, int or nvarchar, and to the matching
				// .NET type name.
				meta.AddTypeMap("obra_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Obra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("emp_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("apartado", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("id_apartado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("emp_cod", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("emp_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("categoria", new esTypeMap("nvarchar", "System.String"));
				

				// Source and Destination name the same database object, so reads and writes use
				// one name; the sp fields name the stored procedures for insert, update, delete
				// and both loads.
				meta.Source = "ERP_VISTA_OBRAS_EMPLEADOS";
				meta.Destination = "ERP_VISTA_OBRAS_EMPLEADOS";
				
				meta.spInsert = "proc_ERP_VISTA_OBRAS_EMPLEADOSInsert";				
				meta.spUpdate = "proc_ERP_VISTA_OBRAS_EMPLEADOSUpdate";		
				meta.spDelete = "proc_ERP_VISTA_OBRAS_EMPLEADOSDelete";
				meta.spLoadAll = "proc_ERP_VISTA_OBRAS_EMPLEADOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_OBRAS_EMPLEADOSLoadByPrimaryKey";
				
				// Stored under the fixed key "esDefault", which is also the key returned below.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
	}
}
