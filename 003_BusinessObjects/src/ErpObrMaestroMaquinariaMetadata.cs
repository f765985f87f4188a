/*
 * Describes one database table to the EntitySpaces framework: sixteen columns with their types,
 * nullability and key flags, plus one provider map, "esDefault", that holds database type names,
 * the table name and stored procedure names. A single instance is built when the class is first
 * initialised, through the static field _esDefault, and Meta() hands that instance out. The
 * constructor fills the column collection. The registration step then stores a delegate to
 * esDefault in mapDelegates and calls it once, so the provider map is built and cached before
 * GetProviderMetadata looks it up by name.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpObrMaestroMaquinariaMetadata : esMetadata, IMetadata
	{
		#region Static Variables
		/// <summary>
		/// Singleton created by RegisterDelegateesDefault; it stays null until that static
		/// initializer has run.
		/// </summary>
		private static ErpObrMaestroMaquinariaMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds it; only "esDefault" is ever added,
		/// and GetProviderMetadata reads from it.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		#endregion

		#region Protected Constructor
		/// <summary>
		/// Protected, so instances come only from the registration step or a subclass. Ordinals 0
		/// to 15 follow the order in which columns are added. The first constructor argument is the
		/// database column name, while PropertyName takes the entity-side name, which drops the
		/// underscore for columns such as Valor_0 (property Valor0).
		/// </summary>
		protected ErpObrMaestroMaquinariaMetadata()
		{	
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;			
			
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ColumnNames.Id;
			// Id is the only key column and its value is generated by the database, so inserts
			// should not supply it.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("Codigo", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ColumnNames.Codigo;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("Nombre", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ColumnNames.Nombre;
			// Nombre holds at most 150 characters and may be null, whereas Codigo above is not
			// marked nullable.
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Unidad", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ColumnNames.Unidad;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Valor_0", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Valor0;
			// Precision 18 with scale 6 allows up to 12 digits before the decimal point and 6
			// after, for example 123456789012.123456; all twelve decimal columns share this shape.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Valor_1", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Valor1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Valor_2", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Valor2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Tot_U0", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotU0;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Tot_U1", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotU1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Tot_U2", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotU2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Tot_V0", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotV0;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Tot_V1", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotV1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Tot_V2", 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotV2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Costo_0", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Costo0;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Costo_1", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Costo1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Costo_2", 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Costo2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance, which the static initializer of _esDefault sets, so it is
		/// non-null once the type has been initialised.
		/// </summary>
		static public ErpObrMaestroMaquinariaMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed at false, because only the single esDefault provider map is offered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

        public esColumnMetadataCollection Columns
		{
            get { return base._columns; }
		}

		/// <summary>
		/// Looks up the delegate by name and runs it. The dictionary indexer throws
		/// KeyNotFoundException for a name that was never registered, so the null branch only
		/// covers a null delegate stored under a known name.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
        #region ColumnNames
        /// <summary>
        /// Database column names, matching the first argument passed to esColumnMetadata in the
        /// constructor.
        /// </summary>
        public class ColumnNames
        {
            public const string Id = "Id";
            public const string Codigo = "Codigo";
            public const string Nombre = "Nombre";
            public const string Unidad = "Unidad";
            public const string Valor0 = "Valor_0";
            public const string Valor1 = "Valor_1";
            public const string Valor2 = "Valor_2";
            public const string TotU0 = "Tot_U0";
            public const string TotU1 = "Tot_U1";
            public const string TotU2 = "Tot_U2";
            public const string TotV0 = "Tot_V0";
            public const string TotV1 = "Tot_V1";
            public const string TotV2 = "Tot_V2";
            public const string Costo0 = "Costo_0";
            public const string Costo1 = "Costo_1";
            public const string Costo2 = "Costo_2";
        }
        #endregion
		
        #region PropertyNames
        /// <summary>
        /// Entity property names; they equal ColumnNames except that underscores are removed.
        /// </summary>
        public class PropertyNames
        {
            public const string Id = "Id";
            public const string Codigo = "Codigo";
            public const string Nombre = "Nombre";
            public const string Unidad = "Unidad";
            public const string Valor0 = "Valor0";
            public const string Valor1 = "Valor1";
            public const string Valor2 = "Valor2";
            public const string TotU0 = "TotU0";
            public const string TotU1 = "TotU1";
            public const string TotU2 = "TotU2";
            public const string TotV0 = "TotV0";
            public const string TotV1 = "TotV1";
            public const string TotV2 = "TotV2";
            public const string Costo0 = "Costo0";
            public const string Costo1 = "Costo1";
            public const string Costo2 = "Costo2";
        }
        #endregion

		/// <summary>
		/// Static initializer that exists to run the registration once, when the type is
		/// initialised; the stored value is always 0.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
        static private int RegisterDelegateesDefault()
        {
            // This is only executed once per the life of the application
            lock (typeof(ErpObrMaestroMaquinariaMetadata))
            {
                if (ErpObrMaestroMaquinariaMetadata.mapDelegates == null)
                {
                    ErpObrMaestroMaquinariaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
                if (ErpObrMaestroMaquinariaMetadata.meta == null)
                {
				ErpObrMaestroMaquinariaMetadata.meta = new ErpObrMaestroMaquinariaMetadata();
                }
          
                // Binds esDefault to the singleton instance. Add would throw ArgumentException if
                // "esDefault" were already present, which cannot happen while the registration
                // runs only from the static initializer.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                // Calling the delegate here builds and caches the provider map up front, so later
                // GetProviderMetadata calls get the cached object.
                mapMethod("esDefault");
            }
            return 0;
        }		

		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps, so
		/// later calls return the same object. It always stores and returns the entry under
		/// "esDefault", whatever mapName is passed, so the ContainsKey check matches the cache only
		/// when mapName is "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
        {
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();				
				
				// Keys here are database column names; each maps to a SQL type name and the .NET
				// type used for the property.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Unidad", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Valor_0", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Valor_1", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Valor_2", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Tot_U0", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Tot_U1", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Tot_U2", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Tot_V0", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Tot_V1", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Tot_V2", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Costo_0", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Costo_1", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Costo_2", new esTypeMap("decimal", "System.Decimal"));			
				


				// Reads and writes target the same table.
				meta.Source = "ERP_OBR_MAESTRO_MAQUINARIA";
				meta.Destination = "ERP_OBR_MAESTRO_MAQUINARIA";
				
				// Stored procedure names used for insert, update, delete, loading all rows and
				// loading a single row by primary key.
				meta.spInsert = "proc_ERP_OBR_MAESTRO_MAQUINARIAInsert";				
				meta.spUpdate = "proc_ERP_OBR_MAESTRO_MAQUINARIAUpdate";		
				meta.spDelete = "proc_ERP_OBR_MAESTRO_MAQUINARIADelete";
				meta.spLoadAll = "proc_ERP_OBR_MAESTRO_MAQUINARIALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_OBR_MAESTRO_MAQUINARIALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
    }
}
