/*
 * Holds column and provider metadata for the ERP_ESTADO_TAREA table, built once per application.
 * During type initialisation the static field _esDefault runs RegisterDelegateesDefault. That
 * method creates the single instance, registers its esDefault map under the "esDefault" key, and
 * calls the map right away so the provider map is cached before first use. The constructor lists
 * the four columns with their ordinals, types and limits. Meta() hands out the shared instance,
 * and GetProviderMetadata looks up a map delegate by name, while ColumnNames and PropertyNames
 * pair each database column name with its entity property name.
 */
namespace BusinessObjects
{
	using System;	
	using System.Collections.Generic;
    using System.Data.Common;
	using System.Data.SqlClient;
    using System.Data.SqlTypes;
	using System.Security.Permissions;

	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	#region ErpEstadoTareaMetadata

	[Serializable]
	public class ErpEstadoTareaMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Assigned only inside RegisterDelegateesDefault, which runs from the static initialiser,
		/// so any call to Meta() sees it already set.
		/// </summary>
		private static ErpEstadoTareaMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		protected ErpEstadoTareaMetadata()
		{	
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;

			// Ordinal 0, an auto-increment primary key; precision 10 is the digit count of
			// Int32.MaxValue.
			c = new esColumnMetadata(ErpEstadoTareaMetadata.ColumnNames.EstadoTareaId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpEstadoTareaMetadata.PropertyNames.EstadoTareaId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpEstadoTareaMetadata.ColumnNames.EstadoTareaNombre, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpEstadoTareaMetadata.PropertyNames.EstadoTareaNombre;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);

			// Image column whose length is Int32.MaxValue; it is the only column marked nullable
			// in this constructor.
			c = new esColumnMetadata(ErpEstadoTareaMetadata.ColumnNames.EstadoTareaImagen, 2, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = ErpEstadoTareaMetadata.PropertyNames.EstadoTareaImagen;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpEstadoTareaMetadata.ColumnNames.EstadoTareaPuedeFinalizar, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpEstadoTareaMetadata.PropertyNames.EstadoTareaPuedeFinalizar;
			c.NumericPrecision = 0;
			_columns.Add(c);
		}

        static public ErpEstadoTareaMetadata Meta()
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
			 public const string EstadoTareaId = "estado_tarea_id";
			 public const string EstadoTareaNombre = "estado_tarea_nombre";
			 public const string EstadoTareaImagen = "estado_tarea_imagen";
			 public const string EstadoTareaPuedeFinalizar = "estado_tarea_puede_finalizar";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string EstadoTareaId = "EstadoTareaId";
			 public const string EstadoTareaNombre = "EstadoTareaNombre";
			 public const string EstadoTareaImagen = "EstadoTareaImagen";
			 public const string EstadoTareaPuedeFinalizar = "EstadoTareaPuedeFinalizar";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered name makes the Dictionary indexer throw KeyNotFoundException before
			// the null check is reached.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_ESTADO_TAREA
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpEstadoTareaMetadata))
			{
				if (ErpEstadoTareaMetadata.mapDelegates == null)
				{
					ErpEstadoTareaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpEstadoTareaMetadata.meta == null)
				{
					ErpEstadoTareaMetadata.meta = new ErpEstadoTareaMetadata();
				}

				// Bound to the shared meta instance; calling it at once fills
				// _providerMetadataMaps so later lookups only read the cache. A second
				// registration would throw from Add on the duplicate key, so this must stay on the
				// once-only static path.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}			
		
		/// <summary>
		/// Maps to ERP_ESTADO_TAREA
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{ 
			// Builds the map only the first time it is called for a name, but stores and returns
			// it under "esDefault" whatever name is passed in.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
							
				// Pairs each column with its SQL Server type and the .NET type it is read into.
				meta.AddTypeMap("estado_tarea_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estado_tarea_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("estado_tarea_imagen", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("estado_tarea_puede_finalizar", new esTypeMap("bit", "System.Boolean"));
				
				meta.Source = "ERP_ESTADO_TAREA";
				meta.Destination = "ERP_ESTADO_TAREA";
				
				// Procedure names used for inserts, updates, deletes and loads on the
				// stored-procedure path; spLoadByPrimaryKey is the one the entity's primary-key
				// load reads.
				meta.spInsert = "proc_ERP_ESTADO_TAREAInsert";				
				meta.spUpdate = "proc_ERP_ESTADO_TAREAUpdate";		
				meta.spDelete = "proc_ERP_ESTADO_TAREADelete";
				meta.spLoadAll = "proc_ERP_ESTADO_TAREALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ESTADO_TAREALoadByPrimaryKey";
								
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Declared after meta and mapDelegates, so its initialiser runs when the type is first
		/// touched and performs the one-time registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
	
	#endregion
	
}
