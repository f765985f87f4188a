/*
 * Describes the eleven columns of ERP_VISTA_TAREA_OBRA_TIEMPO to the framework: names, ordinals,
 * CLR types, precision, length and nullability. It also holds the provider map: database type per
 * column, source and destination name, and stored procedure names. One shared instance is built
 * when the static field _esDefault is initialized, which calls RegisterDelegateesDefault. That
 * method creates the instance and the delegate dictionary under a lock, registers the "esDefault"
 * map and runs it once so the provider map is already cached. Meta() hands that instance to the
 * entity, query and collection classes.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaTareaObraTiempoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single shared instance, assigned only inside RegisterDelegateesDefault.
		/// </summary>
		static private ErpVistaTareaObraTiempoMetadata meta;
		/// <summary>
		/// Map name to metadata-building delegate; "esDefault" is the only key ever added.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
	
		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault; the second argument of
		/// each esColumnMetadata is the column ordinal, 0 to 10 in the order the columns are added.
		/// </summary>
		protected ErpVistaTareaObraTiempoMetadata()
		{
		
			_columns = new esColumnMetadataCollection();
						
			esColumnMetadata c;
			
			// EmpTareaId and Hora are the only columns that do not set IsNullable, so they keep
			// the esColumnMetadata default.
			c = new esColumnMetadata(ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaTareaObraTiempoMetadata.PropertyNames.EmpTareaId;
			c.NumericPrecision = 10;
			_columns.Add(c);
		
		
			c = new esColumnMetadata(ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaEmpfk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaTareaObraTiempoMetadata.PropertyNames.EmpTareaEmpfk;
			c.NumericPrecision = 10;
			c.IsNullable = true;		
    	
			_columns.Add(c);
		
		
			c = new esColumnMetadata(ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaTareaFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaTareaObraTiempoMetadata.PropertyNames.EmpTareaTareaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;		
    	
			_columns.Add(c);
		
		
			// Precision 18 with scale 6 leaves 12 digits before the decimal point and 6 after, for
			// example 123456789012.123456.
			c = new esColumnMetadata(ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaTiempo, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaTareaObraTiempoMetadata.PropertyNames.EmpTareaTiempo;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;		
    	
			_columns.Add(c);
		
		
			c = new esColumnMetadata(ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaFecha, 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaTareaObraTiempoMetadata.PropertyNames.EmpTareaFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;		
    	
			_columns.Add(c);
		
		
			c = new esColumnMetadata(ErpVistaTareaObraTiempoMetadata.ColumnNames.Codigo, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaTareaObraTiempoMetadata.PropertyNames.Codigo;
			c.NumericPrecision = 10;
			c.IsNullable = true;		
    	
			_columns.Add(c);
		
		
			c = new esColumnMetadata(ErpVistaTareaObraTiempoMetadata.ColumnNames.Nombre, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaTareaObraTiempoMetadata.PropertyNames.Nombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;		
    	
			_columns.Add(c);
		
		
			c = new esColumnMetadata(ErpVistaTareaObraTiempoMetadata.ColumnNames.Hora, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaTareaObraTiempoMetadata.PropertyNames.Hora;
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			_columns.Add(c);
		
		
			c = new esColumnMetadata(ErpVistaTareaObraTiempoMetadata.ColumnNames.Doc, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaTareaObraTiempoMetadata.PropertyNames.Doc;
			c.CharacterMaxLength = 2;
			c.NumericPrecision = 0;
			c.IsNullable = true;		
    	
			_columns.Add(c);
		
		
			c = new esColumnMetadata(ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaPartefk, 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaTareaObraTiempoMetadata.PropertyNames.EmpTareaPartefk;
			c.NumericPrecision = 10;
			c.IsNullable = true;		
    	
			_columns.Add(c);
		
		
			c = new esColumnMetadata(ErpVistaTareaObraTiempoMetadata.ColumnNames.Descripcion, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaTareaObraTiempoMetadata.PropertyNames.Descripcion;
			// 1073741823 is 2^30 - 1, the character limit of the ntext type this column maps to in
			// esDefault.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;		
    	
			_columns.Add(c);
		
		}
		#endregion
		
		static public ErpVistaTareaObraTiempoMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false, matching the single "esDefault" provider map.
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
		/// Database column names; these strings must match the keys passed to AddTypeMap in
		/// esDefault.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string EmpTareaId = "emp_tarea_id";
			 public const string EmpTareaEmpfk = "emp_tarea_empfk";
			 public const string EmpTareaTareaFk = "emp_tarea_tarea_fk";
			 public const string EmpTareaTiempo = "emp_tarea_tiempo";
			 public const string EmpTareaFecha = "emp_tarea_fecha";
			 public const string Codigo = "Codigo";
			 public const string Nombre = "Nombre";
			 public const string Hora = "Hora";
			 public const string Doc = "Doc";
			 public const string EmpTareaPartefk = "emp_tarea_partefk";
			 public const string Descripcion = "Descripcion";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names, looked up by FindByPropertyName and matched by the switch statements in
		/// SetProperty.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string EmpTareaId = "EmpTareaId";
			 public const string EmpTareaEmpfk = "EmpTareaEmpfk";
			 public const string EmpTareaTareaFk = "EmpTareaTareaFk";
			 public const string EmpTareaTiempo = "EmpTareaTiempo";
			 public const string EmpTareaFecha = "EmpTareaFecha";
			 public const string Codigo = "Codigo";
			 public const string Nombre = "Nombre";
			 public const string Hora = "Hora";
			 public const string Doc = "Doc";
			 public const string EmpTareaPartefk = "EmpTareaPartefk";
			 public const string Descripcion = "Descripcion";
		}
		#endregion		

		/// <summary>
		/// An unknown mapName makes the Dictionary indexer throw KeyNotFoundException before the
		/// null check is reached; "esDefault" is the only name that resolves.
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
		/// Runs through the _esDefault initializer; a second call would throw ArgumentException
		/// from Add on the duplicate "esDefault" key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaTareaObraTiempoMetadata))
			{
                if (mapDelegates == null)
                {
                    mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (meta == null)
                {
                    meta = new ErpVistaTareaObraTiempoMetadata();
                }
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate right away builds and caches the provider map, so
				// GetProviderMetadata later returns the cached object.
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// Builds the provider map on the first call only and returns the cached copy afterwards;
		/// it is called only with "esDefault", so the key it checks and the key it stores are the
		/// same.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each entry pairs a column name with its database type and CLR type, for example
				// emp_tarea_tiempo maps to decimal and System.Decimal.
				meta.AddTypeMap("emp_tarea_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("emp_tarea_empfk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("emp_tarea_tarea_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("emp_tarea_tiempo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("emp_tarea_fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Hora", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("Doc", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("emp_tarea_partefk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Descripcion", new esTypeMap("ntext", "System.String"));
				
				
				
				// Reads and writes both name the same object.
				meta.Source = "ERP_VISTA_TAREA_OBRA_TIEMPO";
				meta.Destination = "ERP_VISTA_TAREA_OBRA_TIEMPO";
				
				// Procedure names handed to the framework; the collection's LoadAll passes
				// DynamicSQL as its access type.
				meta.spInsert = "proc_ERP_VISTA_TAREA_OBRA_TIEMPOInsert";				
				meta.spUpdate = "proc_ERP_VISTA_TAREA_OBRA_TIEMPOUpdate";		
				meta.spDelete = "proc_ERP_VISTA_TAREA_OBRA_TIEMPODelete";
				meta.spLoadAll = "proc_ERP_VISTA_TAREA_OBRA_TIEMPOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_TAREA_OBRA_TIEMPOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// This field exists for its initializer, which performs the one-time registration when the
		/// type is first used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
