/*
 * Describes the ERP_VISTA_DETALLE_TIPO_OBRA data source to EntitySpaces. It holds a column list
 * with property names, types and nullability, plus a default provider map with database type
 * names, source and destination names, and stored procedure names for each CRUD operation. A
 * static field initializer builds one shared instance, registers its esDefault map builder and
 * runs it once, so the provider map is already built before Meta() hands the instance out. Callers
 * read columns through Columns and provider details through GetProviderMetadata("esDefault").
 * ColumnNames and PropertyNames give the two name forms as constants.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_DETALLE_TIPO_OBRA' table miscellaneous column information.
	/// </summary>
	[Serializable]
	public class ErpVistaDetalleTipoObraMetadata : esMetadata, IMetadata
	{
		#region Private Constructor

		/// <summary>
		/// Protected, so instances come only from the static registration below. Columns are added
		/// in ordinal order 0 to 9, and detalle_id is the one column not marked nullable.
		/// </summary>
		protected ErpVistaDetalleTipoObraMetadata()
		{
			_columns = new esColumnMetadataCollection();
            esColumnMetadata c;

			c = new esColumnMetadata("detalle_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DetalleId";
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("detalle_dias", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DetalleDias";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tipo_tarea_descripcion", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "TipoTareaDescripcion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tipo_tarea_codigo", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "TipoTareaCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tipo_tarea_final", 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "TipoTareaFinal";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tipo_tarea_orden", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoTareaOrden";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tipo_tarea_activa", 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "TipoTareaActiva";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("detalle_tipo_obra_fk", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DetalleTipoObraFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("detalle_tipo_tarea_fk", 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DetalleTipoTareaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Seleccionado", 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Seleccionado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
					
		}
		#endregion

		/// <summary>
		/// Returns the single instance that RegisterDelegateesDefault creates while the type
		/// initializes, so it is set by the time any caller can reach this method.
		/// </summary>
		static public ErpVistaDetalleTipoObraMetadata Meta()
		{
			return _meta;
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
            get { return base._columns; }
        }

		#region ColumnNames

		/// <summary>
		/// Column names spelled exactly as in the data source, including the capitalized
		/// Seleccionado. These are the same keys used by the type maps in esDefault.
		/// </summary>
		public class ColumnNames
		{ 
			public const string DetalleId = "detalle_id";
			public const string DetalleDias = "detalle_dias";
			public const string TipoTareaDescripcion = "tipo_tarea_descripcion";
			public const string TipoTareaCodigo = "tipo_tarea_codigo";
			public const string TipoTareaFinal = "tipo_tarea_final";
			public const string TipoTareaOrden = "tipo_tarea_orden";
			public const string TipoTareaActiva = "tipo_tarea_activa";
			public const string DetalleTipoObraFk = "detalle_tipo_obra_fk";
			public const string DetalleTipoTareaFk = "detalle_tipo_tarea_fk";
			public const string Seleccionado = "Seleccionado";
		}

        #endregion

        #region PropertyNames

        /// <summary>
        /// Property names matching the PropertyName given to each column in the constructor.
        /// </summary>
        public class PropertyNames
		{
            public const string DetalleId = "DetalleId";
            public const string DetalleDias = "DetalleDias";
            public const string TipoTareaDescripcion = "TipoTareaDescripcion";
            public const string TipoTareaCodigo = "TipoTareaCodigo";
            public const string TipoTareaFinal = "TipoTareaFinal";
            public const string TipoTareaOrden = "TipoTareaOrden";
            public const string TipoTareaActiva = "TipoTareaActiva";
            public const string DetalleTipoObraFk = "DetalleTipoObraFk";
            public const string DetalleTipoTareaFk = "DetalleTipoTareaFk";
            public const string Seleccionado = "Seleccionado";
		}
		#endregion

		/// <summary>
		/// Looks up the builder registered for mapName and runs it. Only "esDefault" is registered,
		/// so any other name makes the Dictionary indexer throw KeyNotFoundException before the
		/// null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region Protected Data Members

        /// <summary>
        /// Static initializers run in textual order, so this "= null" runs before _esDefault's
        /// initializer. If it came after, it would wipe the instance that RegisterDelegateesDefault
        /// just created.
        /// </summary>
        private static ErpVistaDetalleTipoObraMetadata _meta = null;
        protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();

		/// <summary>
		/// Initializing this field is what runs RegisterDelegateesDefault, once, when the type is
		/// first initialized; the returned 0 only gives the field a value.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();

		#endregion	
		
		/// <summary>
		/// Takes a lock on the type object and makes sure the dictionary and the singleton exist.
		/// It registers the instance's esDefault method under "esDefault" and calls it once, so the
		/// provider map is built eagerly. A second run would throw, because Dictionary.Add rejects
		/// a duplicate key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ErpVistaDetalleTipoObraMetadata))
			{
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
					
				if (_meta == null)
				{
					_meta = new ErpVistaDetalleTipoObraMetadata();
				}
					
				MapToMeta mapMethod = new MapToMeta(_meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
            return 0;
		}

		/// <summary>
		/// Builds the provider metadata on the first call and caches it in _providerMetadataMaps
		/// under "esDefault"; later calls return the cached object. Each type map pairs a column
		/// with its database type name and its .NET type, for example tipo_tarea_final with bit and
		/// System.Boolean.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("detalle_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("detalle_dias", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo_tarea_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipo_tarea_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipo_tarea_final", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("tipo_tarea_orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo_tarea_activa", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("detalle_tipo_obra_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("detalle_tipo_tarea_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Seleccionado", new esTypeMap("bit", "System.Boolean"));			
				

				meta.Source = "ERP_VISTA_DETALLE_TIPO_OBRA";
				meta.Destination = "ERP_VISTA_DETALLE_TIPO_OBRA";
				
				// Each stored procedure name is "proc_" plus the data source name plus the
				// operation name.
				meta.spInsert = "proc_ERP_VISTA_DETALLE_TIPO_OBRAInsert";				
				meta.spUpdate = "proc_ERP_VISTA_DETALLE_TIPO_OBRAUpdate";		
				meta.spDelete = "proc_ERP_VISTA_DETALLE_TIPO_OBRADelete";
				meta.spLoadAll = "proc_ERP_VISTA_DETALLE_TIPO_OBRALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_DETALLE_TIPO_OBRALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
    }
}
