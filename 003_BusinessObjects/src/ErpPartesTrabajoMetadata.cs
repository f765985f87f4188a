/*
 * Describes the work-part table to the framework. The constructor lists eleven columns in ordinal
 * order with their CLR type, key and auto-increment flags, precision, scale, length limits and
 * defaults. The esDefault provider map pairs each column with its SQL type and names the table and
 * stored procedures. A static field initializer creates the one shared instance and registers that
 * map the first time the type is used, and Meta() hands that instance to the collection and the
 * queries. Nested constant classes hold the column and property names so queries and entities can
 * refer to columns without literal strings.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    public class ErpPartesTrabajoMetadata : esMetadata, IMetadata
    {
        #region Protected Constructor
        
		protected ErpPartesTrabajoMetadata()
        {
			_columns = new esColumnMetadataCollection();
			esColumnMetadata col;
    
			// Column: ptrabajo_id
			col = new esColumnMetadata("ptrabajo_id", 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpPartesTrabajoMetadata.PropertyNames.PtrabajoId;
			// ptrabajo_id is the only key column, which is why FindByPrimaryKey takes one int.
			col.IsInPrimaryKey = true;
			// The database assigns this value, so a new record has no id until it is inserted.
			col.IsAutoIncrement = true;
			col.NumericPrecision = 10;
			_columns.Add(col);
			
			// Column: ptrabajo_codobra
			col = new esColumnMetadata("ptrabajo_codobra", 1, typeof(System.String), esSystemType.String);
			col.PropertyName = ErpPartesTrabajoMetadata.PropertyNames.PtrabajoCodobra;
			// The 50-character limit pairs with the nvarchar type given for this column in the
			// provider map.
			col.CharacterMaxLength = 50;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
			
			// Column: ptrabajo_fecha
			col = new esColumnMetadata("ptrabajo_fecha", 2, typeof(System.DateTime), esSystemType.DateTime);
			col.PropertyName = ErpPartesTrabajoMetadata.PropertyNames.PtrabajoFecha;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
			
			// Column: ptrabajo_codprod
			col = new esColumnMetadata("ptrabajo_codprod", 3, typeof(System.String), esSystemType.String);
			col.PropertyName = ErpPartesTrabajoMetadata.PropertyNames.PtrabajoCodprod;
			col.CharacterMaxLength = 50;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
			
			// Column: ptrabajo_descripcion
			col = new esColumnMetadata("ptrabajo_descripcion", 4, typeof(System.String), esSystemType.String);
			col.PropertyName = ErpPartesTrabajoMetadata.PropertyNames.PtrabajoDescripcion;
			col.CharacterMaxLength = 50;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
			
			// Column: ptrabajo_pcosto
			col = new esColumnMetadata("ptrabajo_pcosto", 5, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = ErpPartesTrabajoMetadata.PropertyNames.PtrabajoPcosto;
			// Precision 18 with scale 2 allows 16 digits before the point and two after, for
			// example 12345.67.
			col.NumericPrecision = 18;
			col.NumericScale = 2;
			col.IsNullable = true;
			_columns.Add(col);
			
			// Column: ptrabajo_horasn
			col = new esColumnMetadata("ptrabajo_horasn", 6, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = ErpPartesTrabajoMetadata.PropertyNames.PtrabajoHorasn;
			col.NumericPrecision = 18;
			// Scale 1 keeps one decimal place, so 7.5 is stored exactly, while 7.55 does not fit
			// the scale.
			col.NumericScale = 1;
			col.IsNullable = true;
			_columns.Add(col);
			
			// Column: ptrabajo_horasextra
			col = new esColumnMetadata("ptrabajo_horasextra", 7, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = ErpPartesTrabajoMetadata.PropertyNames.PtrabajoHorasextra;
			col.NumericPrecision = 18;
			col.NumericScale = 1;
			col.IsNullable = true;
			_columns.Add(col);
			
			// Column: ptrabajo_total
			col = new esColumnMetadata("ptrabajo_total", 8, typeof(System.Decimal), esSystemType.Decimal);
			// Stored as its own nullable column with scale 2, like the other amount columns.
			col.PropertyName = ErpPartesTrabajoMetadata.PropertyNames.PtrabajoTotal;
			col.NumericPrecision = 18;
			col.NumericScale = 2;
			col.IsNullable = true;
			_columns.Add(col);
			
			// Column: ptrabajo_pcostoe
			col = new esColumnMetadata("ptrabajo_pcostoe", 9, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = ErpPartesTrabajoMetadata.PropertyNames.PtrabajoPcostoe;
			col.NumericPrecision = 18;
			col.NumericScale = 2;
			col.IsNullable = true;
			_columns.Add(col);
			
			// Column: ptrabajo_dieta
			col = new esColumnMetadata("ptrabajo_dieta", 10, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = ErpPartesTrabajoMetadata.PropertyNames.PtrabajoDieta;
			col.NumericPrecision = 18;
			col.NumericScale = 2;
			// This is the only column with a database default, the SQL Server expression ((0)), so
			// an insert that omits the column stores zero; an explicit null still stays null
			// because the column is nullable.
			col.HasDefault = true;
			col.Default = @"((0))";
			col.IsNullable = true;
			_columns.Add(col);
			
		}
		#endregion
		
		static public ErpPartesTrabajoMetadata Meta()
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
			 public const string PtrabajoId = "ptrabajo_id";
			 public const string PtrabajoCodobra = "ptrabajo_codobra";
			 public const string PtrabajoFecha = "ptrabajo_fecha";
			 public const string PtrabajoCodprod = "ptrabajo_codprod";
			 public const string PtrabajoDescripcion = "ptrabajo_descripcion";
			 public const string PtrabajoPcosto = "ptrabajo_pcosto";
			 public const string PtrabajoHorasn = "ptrabajo_horasn";
			 public const string PtrabajoHorasextra = "ptrabajo_horasextra";
			 public const string PtrabajoTotal = "ptrabajo_total";
			 public const string PtrabajoPcostoe = "ptrabajo_pcostoe";
			 public const string PtrabajoDieta = "ptrabajo_dieta";
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string PtrabajoId = "PtrabajoId";
			 public const string PtrabajoCodobra = "PtrabajoCodobra";
			 public const string PtrabajoFecha = "PtrabajoFecha";
			 public const string PtrabajoCodprod = "PtrabajoCodprod";
			 public const string PtrabajoDescripcion = "PtrabajoDescripcion";
			 public const string PtrabajoPcosto = "PtrabajoPcosto";
			 public const string PtrabajoHorasn = "PtrabajoHorasn";
			 public const string PtrabajoHorasextra = "PtrabajoHorasextra";
			 public const string PtrabajoTotal = "PtrabajoTotal";
			 public const string PtrabajoPcostoe = "PtrabajoPcostoe";
			 public const string PtrabajoDieta = "PtrabajoDieta";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for any name that was not
			// registered; only esDefault is registered below.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs once from the static field initializer under a type lock, creating the shared
		/// instance before Meta() can return it.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
		    // This is only executed once per the life of the application
			lock (typeof(ErpPartesTrabajoMetadata))
			{
                if (ErpPartesTrabajoMetadata.mapDelegates == null)
                {
                    ErpPartesTrabajoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (meta == null)
                {
                    meta = new ErpPartesTrabajoMetadata();
                }
                
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                // Calling the map once builds the provider metadata now, so the first query does
                // not pay for it.
                mapMethod("esDefault");
			}
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
		    if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each entry pairs a column with its SQL Server type name and CLR type: nvarchar
				// to String, decimal to Decimal, datetime to DateTime.
				meta.AddTypeMap("ptrabajo_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ptrabajo_codobra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ptrabajo_fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("ptrabajo_codprod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ptrabajo_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ptrabajo_pcosto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ptrabajo_horasn", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ptrabajo_horasextra", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ptrabajo_total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ptrabajo_pcostoe", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ptrabajo_dieta", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Reads and writes both target the same table.
				meta.Source = "ERP_PARTES_TRABAJO";
				meta.Destination = "ERP_PARTES_TRABAJO";
				
				// These procedure names are used when the connection's access type selects stored
				// procedures instead of dynamic SQL.
				meta.spInsert = "proc_ERP_PARTES_TRABAJOInsert";				
				meta.spUpdate = "proc_ERP_PARTES_TRABAJOUpdate";		
				meta.spDelete = "proc_ERP_PARTES_TRABAJODelete";
				meta.spLoadAll = "proc_ERP_PARTES_TRABAJOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PARTES_TRABAJOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private ErpPartesTrabajoMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// meta and mapDelegates have no initializers, so this call's assignments are not
		/// overwritten by later static initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
