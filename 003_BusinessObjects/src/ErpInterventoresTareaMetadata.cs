/*
 * Describes the four columns of ERP_INTERVENTORES_TAREA and how they map to the provider. The
 * metadata lives in one shared instance that the static initializer of _esDefault creates. That
 * initializer also registers the "esDefault" map delegate and runs it once, which builds the type
 * maps, the table names and the stored procedure names. Entities, collections and queries all
 * reach this data through Meta().
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpInterventoresTareaMetadata : esMetadata, IMetadata
	{
		private static ErpInterventoresTareaMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		protected ErpInterventoresTareaMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata m;
			
			// The integer passed to each esColumnMetadata is the column's position, from 0 to 3.
			m = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = PropertyNames.Id;
			// Id is the only key column and is auto-incremented, so it is normally left unset on
			// insert.
			m.IsInPrimaryKey = true;
			m.IsAutoIncrement = true;
			m.NumericPrecision = 10;
			_columns.Add(m);
				
			m = new esColumnMetadata(ColumnNames.TareaFk, 1, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = PropertyNames.TareaFk;
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);
				
			m = new esColumnMetadata(ColumnNames.EmpleadoFk, 2, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = PropertyNames.EmpleadoFk;
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);
				
			m = new esColumnMetadata(ColumnNames.Finalizado, 3, typeof(System.Boolean), esSystemType.Boolean);
			m.PropertyName = PropertyNames.Finalizado;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
				

			
		}
		
		/// <summary>
		/// The shared instance is created by RegisterDelegateesDefault during static
		/// initialization, before this field is read.
		/// </summary>
		static public ErpInterventoresTareaMetadata Meta()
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
			public const string Id = "id";
			public const string TareaFk = "tarea_fk";
			public const string EmpleadoFk = "empleado_fk";
			public const string Finalizado = "finalizado";
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string TareaFk = "TareaFk";
			public const string EmpleadoFk = "EmpleadoFk";
			public const string Finalizado = "Finalizado";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for any name other than a
			// registered one, such as "esDefault".
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpInterventoresTareaMetadata))
			{
				if (ErpInterventoresTareaMetadata.mapDelegates == null)
				{
					ErpInterventoresTareaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpInterventoresTareaMetadata.meta == null)
				{
					ErpInterventoresTareaMetadata.meta = new ErpInterventoresTareaMetadata();
				}
				
				// The delegate is bound to the shared instance and called once at once, so the
				// "esDefault" provider map exists before any query asks for it.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built only on the first call for a name. Later calls return the stored
			// map.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


									
				// Each type map pairs a column with its SQL type and its .NET type. For example,
				// finalizado is a bit column read as System.Boolean.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));			
									
				meta.AddTypeMap("tarea_fk", new esTypeMap("int", "System.Int32"));			
									
				meta.AddTypeMap("empleado_fk", new esTypeMap("int", "System.Int32"));			
									
				meta.AddTypeMap("finalizado", new esTypeMap("bit", "System.Boolean"));			
									
		

				
				meta.Source = "ERP_INTERVENTORES_TAREA";
				meta.Destination = "ERP_INTERVENTORES_TAREA";
				
				meta.spInsert = "proc_ERP_INTERVENTORES_TAREAInsert";				
				meta.spUpdate = "proc_ERP_INTERVENTORES_TAREAUpdate";		
				meta.spDelete = "proc_ERP_INTERVENTORES_TAREADelete";
				meta.spLoadAll = "proc_ERP_INTERVENTORES_TAREALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_INTERVENTORES_TAREALoadByPrimaryKey";
				
				// The map is stored under the fixed key "esDefault", whatever mapName was passed
				// in.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// This static initializer exists only to run the registration. The value 0 that it stores
		/// is not read in this class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
