/*
 * Describes the ERP_CLASIFICACION_CARGOS table: five columns with their positions, types, lengths
 * and key flags, plus one provider map named esDefault. The esDefault map gives the SQL types, the
 * source and destination table, and the stored procedure names. A static field initializer runs
 * RegisterDelegateesDefault during type initialization. That call creates the single shared
 * instance, returned by Meta(), and registers and builds the esDefault map.
 */
using System;
using System.Data.SqlTypes;
using System.Collections.Generic;
using EntitySpaces;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpClasificacionCargosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		protected ErpClasificacionCargosMetadata()
		{
		
			// Columns are added in ordinal order 0 to 4. Database names and property names can
			// differ, for example Id_Padre versus IdPadre, and inmovilizado_fk versus
			// InmovilizadoFk.
			_columns = new esColumnMetadataCollection();
				
			#region Columns
								
			//--------------- Id Column ---------------
			esColumnMetadata colId = new esColumnMetadata("Id", 0, typeof(System.Int32),  esSystemType.Int32);
			colId.PropertyName = "Id";
			// Id is the auto-increment primary key, so its value exists only after insert. This is
			// why child rows receive it in the post-save step.
			colId.IsInPrimaryKey = true;
			colId.IsAutoIncrement = true;
			colId.NumericPrecision = 10;
			
			_columns.Add(colId);
			//--------------- Codigo Column ---------------
			esColumnMetadata colCodigo = new esColumnMetadata("Codigo", 1, typeof(System.String),  esSystemType.String);
			colCodigo.PropertyName = "Codigo";
			// Codigo holds at most 10 characters, and Descripcion (below) holds at most 100. Both
			// columns allow null.
			colCodigo.CharacterMaxLength = 10;
			colCodigo.NumericPrecision = 0;
			colCodigo.IsNullable = true;
			
			_columns.Add(colCodigo);
			//--------------- Descripcion Column ---------------
			esColumnMetadata colDescripcion = new esColumnMetadata("Descripcion", 2, typeof(System.String),  esSystemType.String);
			colDescripcion.PropertyName = "Descripcion";
			colDescripcion.CharacterMaxLength = 100;
			colDescripcion.NumericPrecision = 0;
			colDescripcion.IsNullable = true;
			
			_columns.Add(colDescripcion);
			//--------------- IdPadre Column ---------------
			esColumnMetadata colIdPadre = new esColumnMetadata("Id_Padre", 3, typeof(System.Int32),  esSystemType.Int32);
			colIdPadre.PropertyName = "IdPadre";
			colIdPadre.NumericPrecision = 10;
			colIdPadre.IsNullable = true;
			
			_columns.Add(colIdPadre);
			//--------------- InmovilizadoFk Column ---------------
			esColumnMetadata colInmovilizadoFk = new esColumnMetadata("inmovilizado_fk", 4, typeof(System.Int32),  esSystemType.Int32);
			colInmovilizadoFk.PropertyName = "InmovilizadoFk";
			colInmovilizadoFk.NumericPrecision = 10;
			colInmovilizadoFk.IsNullable = true;
			
			_columns.Add(colInmovilizadoFk);
			
			#endregion
		}
		#endregion

		public static ErpClasificacionCargosMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			get	{ return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}
				
		#region ColumnNames
		public class ColumnNames
		{ 
            public const string Id = "Id";
            public const string Codigo = "Codigo";
            public const string Descripcion = "Descripcion";
            public const string IdPadre = "Id_Padre";
            public const string InmovilizadoFk = "inmovilizado_fk";
		}
		#endregion
	
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string Codigo = "Codigo";
            public const string Descripcion = "Descripcion";
            public const string IdPadre = "IdPadre";
            public const string InmovilizadoFk = "InmovilizadoFk";
		}
		#endregion

		#region IMetadata Members

		/// <summary>
		/// Only "esDefault" is ever registered. Any other map name throws KeyNotFoundException from
		/// the dictionary indexer.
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

		#region Private Methods
		/// <summary>
		/// Runs once, from the _esDefault field initializer, under a lock on the type. It creates
		/// the dictionary and the singleton if they are missing, then registers esDefault. It
		/// returns 0 only so that it can serve as a field initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpClasificacionCargosMetadata))
			{
                if(ErpClasificacionCargosMetadata.mapDelegates == null)
                {
                    ErpClasificacionCargosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if(ErpClasificacionCargosMetadata.meta == null)
                {
                    ErpClasificacionCargosMetadata.meta = new ErpClasificacionCargosMetadata();
                }				
				
				// Dictionary.Add throws on a duplicate key, so this registration relies on running
				// only once. The immediate call below builds and caches the map up front.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");				
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call, stores it under "esDefault", and returns the
		/// cached map on later calls.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();							
				
				// Type maps are keyed by database column name and pair a SQL Server type with a
				// .NET type. For example, Codigo maps to nvarchar and System.String.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Id_Padre", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("inmovilizado_fk", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reads and writes both use the same table.
				meta.Source = "ERP_CLASIFICACION_CARGOS";
				meta.Destination = "ERP_CLASIFICACION_CARGOS";
				
				// Stored procedure names used for insert, update, delete, load-all and load-by-key
				// operations.
				meta.spInsert = "proc_ERP_CLASIFICACION_CARGOSInsert";				
				meta.spUpdate = "proc_ERP_CLASIFICACION_CARGOSUpdate";		
				meta.spDelete = "proc_ERP_CLASIFICACION_CARGOSDelete";
				meta.spLoadAll = "proc_ERP_CLASIFICACION_CARGOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CLASIFICACION_CARGOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		static private ErpClasificacionCargosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static fields initialize in declaration order, so meta and mapDelegates are still null
		/// when this runs. RegisterDelegateesDefault creates both of them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

	}
}
