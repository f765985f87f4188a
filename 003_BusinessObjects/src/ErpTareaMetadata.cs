/*
 * Describes the ERP_TAREA table to EntitySpaces. It gives twelve columns with their ordinals, CLR
 * types, sizes and nullability, plus the database type names, table name and stored procedure
 * names. A static field initializer runs RegisterDelegateesDefault when the type is initialized.
 * That call builds the single shared instance returned by Meta(), then registers and primes the
 * esDefault provider map. Query classes such as esErpTareaQuery reach the column list through
 * Meta(). GetProviderMetadata looks maps up by name.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTareaMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance built by RegisterDelegateesDefault; it is null until type initialization
		/// runs that method.
		/// </summary>
		private static ErpTareaMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata; only the esDefault
		/// key is added here.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Constructors
		/// <summary>
		/// Protected, so instances come from RegisterDelegateesDefault. Each column gets its
		/// ordinal, 0 to 11, and a PropertyName from PropertyNames. That links database column
		/// names to entity property names for lookups such as FindByPropertyName.
		/// </summary>
		protected ErpTareaMetadata()
		{
						
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The only key column; IsAutoIncrement marks it as generated by the database, and it
			// is the one column not marked nullable.
			c = new esColumnMetadata("tarea_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTareaMetadata.PropertyNames.TareaId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("tarea_titulo", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTareaMetadata.PropertyNames.TareaTitulo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tarea_fecha_fin", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpTareaMetadata.PropertyNames.TareaFechaFin;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tarea_prioridad", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTareaMetadata.PropertyNames.TareaPrioridad;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tarea_descripcion", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTareaMetadata.PropertyNames.TareaDescripcion;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tarea_estado", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTareaMetadata.PropertyNames.TareaEstado;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tarea_porcRealizado", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTareaMetadata.PropertyNames.TareaPorcRealizado;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("tarea_fmodificacion", 7, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpTareaMetadata.PropertyNames.TareaFmodificacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tarea_cliente_fk", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTareaMetadata.PropertyNames.TareaClienteFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tarea_userAlta", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTareaMetadata.PropertyNames.TareaUserAlta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tarea_userMod", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTareaMetadata.PropertyNames.TareaUserMod;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tarea_FechaAlta", 11, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpTareaMetadata.PropertyNames.TareaFechaAlta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion

		
		/// <summary>
		/// Reading the static meta field makes type initialization run first, so the instance is
		/// already built when it is returned.
		/// </summary>
		static public ErpTareaMetadata Meta()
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
		/// <summary>
		/// Database column names, matching the names given to esColumnMetadata in the constructor
		/// and to the type maps in esDefault.
		/// </summary>
		public class ColumnNames
		{ 
			 
			public const string TareaId = "tarea_id";
			 
			public const string TareaTitulo = "tarea_titulo";
			 
			public const string TareaFechaFin = "tarea_fecha_fin";
			 
			public const string TareaPrioridad = "tarea_prioridad";
			 
			public const string TareaDescripcion = "tarea_descripcion";
			 
			public const string TareaEstado = "tarea_estado";
			 
			public const string TareaPorcRealizado = "tarea_porcRealizado";
			 
			public const string TareaFmodificacion = "tarea_fmodificacion";
			 
			public const string TareaClienteFk = "tarea_cliente_fk";
			 
			public const string TareaUserAlta = "tarea_userAlta";
			 
			public const string TareaUserMod = "tarea_userMod";
			 
			public const string TareaFechaAlta = "tarea_FechaAlta";
		}
		#endregion
	
		#region PropertyNames
		/// <summary>
		/// Entity property names, assigned to each column's PropertyName in the constructor.
		/// </summary>
		public class PropertyNames
		{ 
			 
			public const string TareaId = "TareaId";
			 
			public const string TareaTitulo = "TareaTitulo";
			 
			public const string TareaFechaFin = "TareaFechaFin";
			 
			public const string TareaPrioridad = "TareaPrioridad";
			 
			public const string TareaDescripcion = "TareaDescripcion";
			 
			public const string TareaEstado = "TareaEstado";
			 
			public const string TareaPorcRealizado = "TareaPorcRealizado";
			 
			public const string TareaFmodificacion = "TareaFmodificacion";
			 
			public const string TareaClienteFk = "TareaClienteFk";
			 
			public const string TareaUserAlta = "TareaUserAlta";
			 
			public const string TareaUserMod = "TareaUserMod";
			 
			public const string TareaFechaAlta = "TareaFechaAlta";
		}
		#endregion
		
		/// <summary>
		/// mapName must be a registered key such as esDefault; the dictionary indexer throws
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

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_TAREA.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTareaMetadata))
			{
				if(ErpTareaMetadata.mapDelegates == null)
				{
					ErpTareaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpTareaMetadata.meta == null)
				{
					ErpTareaMetadata.meta = new ErpTareaMetadata();
				}
				
				// The delegate is bound to the shared instance, and calling it once right away
				// builds and caches the esDefault map before any caller asks for it.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Add throws on a duplicate key, so this depends on the registration running only
				// once, from the static initializer.
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			// The return value only gives the static field initializer something to assign.
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call, stores it in _providerMetadataMaps under
		/// esDefault, and later calls return that stored copy.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				// Each type map pairs a column with its database type name and CLR type; the
				// column names must match those used in the constructor.
				meta.AddTypeMap("tarea_id", new esTypeMap("int", "System.Int32"));

				
				meta.AddTypeMap("tarea_titulo", new esTypeMap("nvarchar", "System.String"));

				
				meta.AddTypeMap("tarea_fecha_fin", new esTypeMap("datetime", "System.DateTime"));

				
				meta.AddTypeMap("tarea_prioridad", new esTypeMap("nvarchar", "System.String"));

				
				meta.AddTypeMap("tarea_descripcion", new esTypeMap("nvarchar", "System.String"));

				
				meta.AddTypeMap("tarea_estado", new esTypeMap("nvarchar", "System.String"));

				
				meta.AddTypeMap("tarea_porcRealizado", new esTypeMap("nvarchar", "System.String"));

				
				meta.AddTypeMap("tarea_fmodificacion", new esTypeMap("datetime", "System.DateTime"));

				
				meta.AddTypeMap("tarea_cliente_fk", new esTypeMap("nvarchar", "System.String"));

				
				meta.AddTypeMap("tarea_userAlta", new esTypeMap("nvarchar", "System.String"));

				
				meta.AddTypeMap("tarea_userMod", new esTypeMap("nvarchar", "System.String"));

				
				meta.AddTypeMap("tarea_FechaAlta", new esTypeMap("datetime", "System.DateTime"));

				

				// Source and Destination both name ERP_TAREA, so reads and writes target the same
				// table.
				meta.Source = "ERP_TAREA";
				meta.Destination = "ERP_TAREA";
				
				// Names of the stored procedures for insert, update, delete, load-all and
				// load-by-key on ERP_TAREA.
				meta.spInsert = "proc_ERP_TAREAInsert";				
				meta.spUpdate = "proc_ERP_TAREAUpdate";		
				meta.spDelete = "proc_ERP_TAREADelete";
				meta.spLoadAll = "proc_ERP_TAREALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TAREALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Assigning this field during type initialization runs the registration, so meta and
		/// mapDelegates are set before Meta() or GetProviderMetadata can be used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
