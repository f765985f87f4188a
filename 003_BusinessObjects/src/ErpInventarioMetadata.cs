/*
 * Describes one database table, ERP_INVENTARIO, to the EntitySpaces framework: its fourteen
 * columns, its SQL types and its stored procedures. A single instance is built when the type is
 * first used, by the static field initializer that calls RegisterDelegateesDefault. That call
 * creates the instance, whose constructor fills the column collection. It then registers the
 * esDefault map under the name "esDefault" and runs it once, so the provider metadata is cached
 * before anyone asks for it. Callers reach the instance through Meta() and get per-provider
 * details through GetProviderMetadata.
 */
using System;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Each column is kept in three parallel places: the constructor, the esDefault type maps and
	/// the ColumnNames/PropertyNames constants. Adding or renaming a column means changing all of
	/// them consistently.
	/// </summary>
	[Serializable]
	public class ErpInventarioMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The one shared instance. RegisterDelegateesDefault sets it and Meta() returns it.
		/// </summary>
		private static ErpInventarioMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds its metadata. Only "esDefault" is
		/// ever added here.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;        
		
		/// <summary>
		/// The constructor is protected, so outside code gets the instance through Meta() rather
		/// than building one. The constructor only describes columns; provider details are added
		/// later by esDefault.
		/// </summary>
		protected ErpInventarioMetadata()
		{
			_columns = new esColumnMetadataCollection();
            esColumnMetadata c;
            
			// The second argument is the column's ordinal, running 0 to 13 in table order, so a
			// new column takes the next free number.
			c = new esColumnMetadata("inventario_codigo", 0, typeof(System.String), esSystemType.String);
			c.PropertyName = "InventarioCodigo";
			// inventario_codigo is the only primary-key column, so loading by primary key takes
			// this single string value.
			c.IsInPrimaryKey = true;
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			_columns.Add(c);

            // Columns 1 to 3 leave IsNullable unset, unlike every later column, which sets it to
            // true.
            c = new esColumnMetadata("inventario_CodAlmacen_fk", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "InventarioCodAlmacenFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);

            c = new esColumnMetadata("inventario_FechaHora", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "InventarioFechaHora";
			c.NumericPrecision = 0;
			_columns.Add(c);

            c = new esColumnMetadata("inventario_Generado", 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "InventarioGenerado";
			c.NumericPrecision = 0;
			_columns.Add(c);

            // Int32 columns report a numeric precision of 10; string, date and boolean columns use
            // 0.
            c = new esColumnMetadata("inventario_responsable", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "InventarioResponsable";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

            c = new esColumnMetadata("invertario_fecha_generacion", 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "InvertarioFechaGeneracion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

            c = new esColumnMetadata("inventario_nombre", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "InventarioNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

            c = new esColumnMetadata("inventario_abiertas", 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "InventarioAbiertas";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

            c = new esColumnMetadata("inventario_fecha_cancelacion", 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "InventarioFechaCancelacion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

            c = new esColumnMetadata("inventario_cancelado", 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "InventarioCancelado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

            c = new esColumnMetadata("inventario_motivo_cancelacion", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "InventarioMotivoCancelacion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

            c = new esColumnMetadata("inventario_responsable_cancelacion", 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "InventarioResponsableCancelacion";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

            c = new esColumnMetadata("inventario_de_traspaso", 12, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "InventarioDeTraspaso";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

            c = new esColumnMetadata("inventario_apertura", 13, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "InventarioApertura";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}

        /// <summary>
        /// The static field initializer runs before this method can read meta, so the returned
        /// instance already holds its columns and default map.
        /// </summary>
        public static ErpInventarioMetadata Meta()
        {
            return meta;
        }

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// False means only the single "esDefault" provider map applies to this table.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

        public esColumnMetadataCollection Columns
        {
			get	{ return base._columns; }
        }		
		
		/// <summary>
		/// Returns the provider metadata registered under mapName. A name that was never added
		/// makes the Dictionary indexer throw KeyNotFoundException before the null check is
		/// reached.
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
		/// The Add call throws on a duplicate key, so this method must run only once. Its single
		/// caller is the static initializer of _esDefault.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpInventarioMetadata))
			{
                if (ErpInventarioMetadata.mapDelegates == null)
                {
                    ErpInventarioMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }

                if (meta == null)
                {
                    meta = new ErpInventarioMetadata();
                }
									
				// Invoking the delegate right after registering it builds and caches the provider
				// metadata up front.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}

			return 0;
		}		
	
		/// <summary>
		/// Builds the provider metadata on the first call and stores it in _providerMetadataMaps.
		/// Each later call returns that same cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local is also named meta and hides the static field within this block.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each entry pairs a column name with its SQL Server type and CLR type. For
				// example, inventario_codigo maps to nchar and System.String, and every bit column
				// maps to System.Boolean.
				meta.AddTypeMap("inventario_codigo", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("inventario_CodAlmacen_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("inventario_FechaHora", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("inventario_Generado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("inventario_responsable", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("invertario_fecha_generacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("inventario_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("inventario_abiertas", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("inventario_fecha_cancelacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("inventario_cancelado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("inventario_motivo_cancelacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("inventario_responsable_cancelacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("inventario_de_traspaso", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("inventario_apertura", new esTypeMap("bit", "System.Boolean"));

				
				// Reads and writes both target the ERP_INVENTARIO table.
				meta.Source = "ERP_INVENTARIO";
				meta.Destination = "ERP_INVENTARIO";
				
				// Names the stored procedures used for insert, update, delete, load-all and
				// load-by-primary-key.
				meta.spInsert = "proc_ERP_INVENTARIOInsert";				
				meta.spUpdate = "proc_ERP_INVENTARIOUpdate";		
				meta.spDelete = "proc_ERP_INVENTARIODelete";
				meta.spLoadAll = "proc_ERP_INVENTARIOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_INVENTARIOLoadByPrimaryKey";
				
				// Stores the result under "esDefault" whatever mapName was passed, and the return
				// below reads that same key.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion		
		
		/// <summary>
		/// Static field initializers run in textual order. Because meta and mapDelegates above have
		/// no initializers, they are still null when this call runs and it creates both.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		/// <summary>
		/// Database column names, exactly as given to esColumnMetadata and AddTypeMap.
		/// </summary>
		public class ColumnNames
		{
			public const string InventarioCodigo = "inventario_codigo";
			public const string InventarioCodAlmacenFk = "inventario_CodAlmacen_fk";
			public const string InventarioFechaHora = "inventario_FechaHora";
			public const string InventarioGenerado = "inventario_Generado";
			public const string InventarioResponsable = "inventario_responsable";
			public const string InvertarioFechaGeneracion = "invertario_fecha_generacion";
			public const string InventarioNombre = "inventario_nombre";
			public const string InventarioAbiertas = "inventario_abiertas";
			public const string InventarioFechaCancelacion = "inventario_fecha_cancelacion";
			public const string InventarioCancelado = "inventario_cancelado";
			public const string InventarioMotivoCancelacion = "inventario_motivo_cancelacion";
			public const string InventarioResponsableCancelacion = "inventario_responsable_cancelacion";
			public const string InventarioDeTraspaso = "inventario_de_traspaso";
			public const string InventarioApertura = "inventario_apertura";
		}

		/// <summary>
		/// Entity property names, matching each column's PropertyName set in the constructor.
		/// </summary>
		public class PropertyNames
		{
			public const string InventarioCodigo = "InventarioCodigo";
			public const string InventarioCodAlmacenFk = "InventarioCodAlmacenFk";
			public const string InventarioFechaHora = "InventarioFechaHora";
			public const string InventarioGenerado = "InventarioGenerado";
			public const string InventarioResponsable = "InventarioResponsable";
			public const string InvertarioFechaGeneracion = "InvertarioFechaGeneracion";
			public const string InventarioNombre = "InventarioNombre";
			public const string InventarioAbiertas = "InventarioAbiertas";
			public const string InventarioFechaCancelacion = "InventarioFechaCancelacion";
			public const string InventarioCancelado = "InventarioCancelado";
			public const string InventarioMotivoCancelacion = "InventarioMotivoCancelacion";
			public const string InventarioResponsableCancelacion = "InventarioResponsableCancelacion";
			public const string InventarioDeTraspaso = "InventarioDeTraspaso";
			public const string InventarioApertura = "InventarioApertura";
		}
	}
}
