/*
 * Describes one database table to the EntitySpaces runtime. The protected constructor fills a
 * column collection with each column's database name, ordinal, CLR type and esSystemType,
 * precision, length and nullability. esDefault builds the provider map: SQL types, table name and
 * stored procedure names. A single shared instance is created by RegisterDelegateesDefault, which
 * the static field _esDefault runs during type initialization. Meta() hands that instance out, and
 * GetProviderMetadata reaches esDefault through the mapDelegates dictionary. ColumnNames holds
 * database column names and PropertyNames the matching property names, and several of them differ,
 * so each lookup must use the right set.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
    [Serializable]
    public class ErpObrCargosMaquinariaMetadata : esMetadata, IMetadata
    {
        /// <summary>
        /// Builds the column list in table order. The second argument to each esColumnMetadata is
        /// the zero-based ordinal, running from 0 to 26 in the order the columns are added. The
        /// first argument is the database name from ColumnNames, while PropertyName holds the
        /// entity property name; for example ColumnNames.TipoDoc is "Tipo_Doc" but its PropertyName
        /// is "TipoDoc".
        /// </summary>
        protected ErpObrCargosMaquinariaMetadata()
        {
            _columns                                    = new esColumnMetadataCollection();
            esColumnMetadata              m;

            // Id is the primary key and is marked auto-increment; it and Cliente are the only two
            // columns that leave IsNullable unset.
            m = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName            = "Id";
            m.IsInPrimaryKey          = true;
            m.IsAutoIncrement         = true;

            // Precision 10 is the digit count of an Int32, whose maximum 2147483647 has 10 digits;
            // every Int32 column below uses the same value.
            m.NumericPrecision        = 10;
            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.Cliente, 1, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName            = "Cliente";
            m.NumericPrecision        = 10;
            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.Obra, 2, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName            = "Obra";
            m.NumericPrecision        = 10;
            m.IsNullable              = true;

            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.Fase, 3, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName            = "Fase";
            m.NumericPrecision        = 10;
            m.IsNullable              = true;

            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.Codigo, 4, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName            = "Codigo";
            m.NumericPrecision        = 10;
            m.IsNullable              = true;

            _columns.Add(m);

            // String, date and boolean columns set NumericPrecision to 0 and rely on
            // CharacterMaxLength, here 250 characters, for their size.
            m = new esColumnMetadata(ColumnNames.Nombre, 5, typeof(System.String), esSystemType.String);
            m.PropertyName            = "Nombre";
            m.CharacterMaxLength      = 250;
            m.NumericPrecision        = 0;
            m.IsNullable              = true;

            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.Comentario, 6, typeof(System.String), esSystemType.String);
            m.PropertyName            = "Comentario";
            m.CharacterMaxLength      = 250;
            m.NumericPrecision        = 0;
            m.IsNullable              = true;

            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.Fecha, 7, typeof(System.DateTime), esSystemType.DateTime);
            m.PropertyName            = "Fecha";
            m.NumericPrecision        = 0;
            m.IsNullable              = true;

            _columns.Add(m);

            // Precision 18 with scale 6 leaves 12 digits before the decimal point and 6 after, so
            // the largest value is 999999999999.999999; Precio and Costo use the same shape.
            m = new esColumnMetadata(ColumnNames.Cantidad, 8, typeof(System.Decimal), esSystemType.Decimal);
            m.PropertyName            = "Cantidad";
            m.NumericPrecision        = 18;
            m.NumericScale            = 6;
            m.IsNullable              = true;

            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.Precio, 9, typeof(System.Decimal), esSystemType.Decimal);
            m.PropertyName            = "Precio";
            m.NumericPrecision        = 18;
            m.NumericScale            = 6;
            m.IsNullable              = true;

            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.Unidad, 10, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName            = "Unidad";
            m.NumericPrecision        = 10;
            m.IsNullable              = true;

            _columns.Add(m);

            // Estado holds at most one character, and TipoDoc below has the same limit.
            m = new esColumnMetadata(ColumnNames.Estado, 11, typeof(System.String), esSystemType.String);
            m.PropertyName            = "Estado";
            m.CharacterMaxLength      = 1;
            m.NumericPrecision        = 0;
            m.IsNullable              = true;

            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.Aviso, 12, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName            = "Aviso";
            m.NumericPrecision        = 10;
            m.IsNullable              = true;

            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.Costo, 13, typeof(System.Decimal), esSystemType.Decimal);
            m.PropertyName            = "Costo";
            m.NumericPrecision        = 18;
            m.NumericScale            = 6;
            m.IsNullable              = true;

            _columns.Add(m);

            // The database column is "Tipo_Doc", so queries and the type map in esDefault use that
            // spelling while the entity property is TipoDoc. TipoCargo, ParteId, DepartamentoFk,
            // CodDepartamento and EmpleadoFk split the same way.
            m = new esColumnMetadata(ColumnNames.TipoDoc, 14, typeof(System.String), esSystemType.String);
            m.PropertyName            = "TipoDoc";
            m.CharacterMaxLength      = 1;
            m.NumericPrecision        = 0;
            m.IsNullable              = true;

            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.Centro, 15, typeof(System.String), esSystemType.String);
            m.PropertyName            = "Centro";
            m.CharacterMaxLength      = 20;
            m.NumericPrecision        = 0;
            m.IsNullable              = true;

            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.Numero, 16, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName            = "Numero";
            m.NumericPrecision        = 10;
            m.IsNullable              = true;

            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.Ejercicio, 17, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName            = "Ejercicio";
            m.NumericPrecision        = 10;
            m.IsNullable              = true;

            _columns.Add(m);

            // Facturar and Facturado are nullable booleans, so a row can hold true, false or no
            // value.
            m = new esColumnMetadata(ColumnNames.Facturar, 18, typeof(System.Boolean), esSystemType.Boolean);
            m.PropertyName            = "Facturar";
            m.NumericPrecision        = 0;
            m.IsNullable              = true;

            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.TipoCargo, 19, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName            = "TipoCargo";
            m.NumericPrecision        = 10;
            m.IsNullable              = true;

            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.Facturado, 20, typeof(System.Boolean), esSystemType.Boolean);
            m.PropertyName            = "Facturado";
            m.NumericPrecision        = 0;
            m.IsNullable              = true;

            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.ParteId, 21, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName            = "ParteId";
            m.NumericPrecision        = 10;
            m.IsNullable              = true;

            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.DepartamentoFk, 22, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName            = "DepartamentoFk";
            m.NumericPrecision        = 10;
            m.IsNullable              = true;

            _columns.Add(m);

            // The department code is limited to 15 characters, narrower than Centro's 20.
            m = new esColumnMetadata(ColumnNames.CodDepartamento, 23, typeof(System.String), esSystemType.String);
            m.PropertyName            = "CodDepartamento";
            m.CharacterMaxLength      = 15;
            m.NumericPrecision        = 0;
            m.IsNullable              = true;

            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.ClasificaCargofk, 24, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName            = "ClasificaCargofk";
            m.NumericPrecision        = 10;
            m.IsNullable              = true;

            _columns.Add(m);

            m = new esColumnMetadata(ColumnNames.EmpleadoFk, 25, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName            = "EmpleadoFk";
            m.NumericPrecision        = 10;
            m.IsNullable              = true;

            _columns.Add(m);

            // Linea is the last column, at ordinal 26, which makes 27 columns in all.
            m = new esColumnMetadata(ColumnNames.Linea, 26, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName            = "Linea";
            m.NumericPrecision        = 10;
            m.IsNullable              = true;

            _columns.Add(m);
        }
        /// <summary>
        /// Returns the shared instance. Reading the static field meta forces type initialization
        /// first, which runs the _esDefault initializer, so meta is set before this method returns
        /// it.
        /// </summary>
        public static ErpObrCargosMaquinariaMetadata Meta()
        {
            return meta;
        }
        /// <summary>
        /// Passes through the identifier held in the base class's _dataID; nothing in this class
        /// assigns it.
        /// </summary>
        public Guid DataID
        {
            get { return base._dataID; }
        }
        /// <summary>
        /// Fixed at false; this class registers only one provider map, "esDefault".
        /// </summary>
        public bool MultiProviderMode
        {
            get { return false; }
        }
        /// <summary>
        /// Exposes the collection filled by the constructor, with its 27 columns in ordinal order.
        /// </summary>
        public esColumnMetadataCollection Columns
        {
            get { return base._columns; }
        }
        /// <summary>
        /// Looks up the delegate registered under mapName and invokes it. The Dictionary indexer
        /// throws KeyNotFoundException for a name that was never registered, so in this class only
        /// "esDefault" resolves. The null branch is reached only for a key stored with a null
        /// delegate.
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
        /// Called from the _esDefault initializer. It creates the delegate table and the shared
        /// instance if they are missing, and registers esDefault under the key "esDefault". It then
        /// calls that delegate at once, so the provider map is built and cached before any query
        /// asks for it. It returns 0 only so that it can serve as a field initializer.
        /// </summary>
        static private int RegisterDelegateesDefault()
        {
            // This is only executed once per the life of the application
            lock (typeof(ErpObrCargosMaquinariaMetadata))
            {
                if (ErpObrCargosMaquinariaMetadata.mapDelegates == null)
                {
                    ErpObrCargosMaquinariaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpObrCargosMaquinariaMetadata.meta == null)
                {
                    ErpObrCargosMaquinariaMetadata.meta = new ErpObrCargosMaquinariaMetadata();
                }

                // The delegate is bound to the shared instance meta. Every GetProviderMetadata
                // call, on whichever instance it is made, therefore builds and reads the cache on
                // that one object.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws ArgumentException if "esDefault" is already present, so
                // this registration must not run a second time against the same dictionary.
                mapDelegates.Add("esDefault", mapMethod);
                // Warm-up call that builds the provider map now, inside the lock; its return value
                // is discarded.
                mapMethod("esDefault");
            }
            return 0;
        }

        /// <summary>
        /// Builds the provider-specific metadata on the first call and caches it in
        /// _providerMetadataMaps; later calls return the cached object. The presence check uses
        /// mapName, but the entry is stored and read under the fixed key "esDefault". The two agree
        /// because the only caller passes "esDefault".
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                // This local meta hides the static field of the same name, so inside this block it
                // means the new provider metadata, not the shared instance.
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

            
                // Each type map is keyed by the database column name, matching the ColumnNames
                // values such as "Tipo_Doc" and "parte_id". It pairs the SQL type with the CLR
                // type used in the column list, so renaming a column means changing it here and in
                // ColumnNames together.
                meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Cliente", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Obra", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Fase", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Comentario", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("Precio", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("Unidad", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Estado", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Aviso", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Costo", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("Tipo_Doc", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Centro", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Numero", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Ejercicio", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Facturar", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("Tipo_Cargo", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Facturado", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("parte_id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("departamento_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("cod_departamento", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("ClasificaCargofk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("empleado_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Linea", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source and Destination both name the same table.
				meta.Source = "ERP_OBR_CARGOS_MAQUINARIA";
				meta.Destination = "ERP_OBR_CARGOS_MAQUINARIA";
				
				// Stored procedure names for the insert, update, delete, load-all and
				// load-by-primary-key operations.
				meta.spInsert = "proc_ERP_OBR_CARGOS_MAQUINARIAInsert";				
				meta.spUpdate = "proc_ERP_OBR_CARGOS_MAQUINARIAUpdate";		
				meta.spDelete = "proc_ERP_OBR_CARGOS_MAQUINARIADelete";
				meta.spLoadAll = "proc_ERP_OBR_CARGOS_MAQUINARIALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_OBR_CARGOS_MAQUINARIALoadByPrimaryKey";
				
				// Cached under "esDefault" so that the next call skips the rebuild.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Runs registration during type initialization. C# executes static field initializers in
		/// textual order, and meta and mapDelegates are declared further down without initializers,
		/// so they keep the values set here. Giving either of them an initializer such as "= null"
		/// would run after this line and wipe those values.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
        /// <summary>
        /// Database column names, used as the first argument of each esColumnMetadata and as the
        /// keys of the type map. Several differ from the property names, for example "parte_id"
        /// against ParteId.
        /// </summary>
        public class ColumnNames
        {
            public const string Id = "Id";
            public const string Cliente = "Cliente";
            public const string Obra = "Obra";
            public const string Fase = "Fase";
            public const string Codigo = "Codigo";
            public const string Nombre = "Nombre";
            public const string Comentario = "Comentario";
            public const string Fecha = "Fecha";
            public const string Cantidad = "Cantidad";
            public const string Precio = "Precio";
            public const string Unidad = "Unidad";
            public const string Estado = "Estado";
            public const string Aviso = "Aviso";
            public const string Costo = "Costo";
            public const string TipoDoc = "Tipo_Doc";
            public const string Centro = "Centro";
            public const string Numero = "Numero";
            public const string Ejercicio = "Ejercicio";
            public const string Facturar = "Facturar";
            public const string TipoCargo = "Tipo_Cargo";
            public const string Facturado = "Facturado";
            public const string ParteId = "parte_id";
            public const string DepartamentoFk = "departamento_fk";
            public const string CodDepartamento = "cod_departamento";
            public const string ClasificaCargofk = "ClasificaCargofk";
            public const string EmpleadoFk = "empleado_fk";
            public const string Linea = "Linea";
        }
        /// <summary>
        /// Entity property names for the same columns, matching the PropertyName values set in the
        /// constructor.
        /// </summary>
        public class PropertyNames
        {
            public const string Id = "Id";
            public const string Cliente = "Cliente";
            public const string Obra = "Obra";
            public const string Fase = "Fase";
            public const string Codigo = "Codigo";
            public const string Nombre = "Nombre";
            public const string Comentario = "Comentario";
            public const string Fecha = "Fecha";
            public const string Cantidad = "Cantidad";
            public const string Precio = "Precio";
            public const string Unidad = "Unidad";
            public const string Estado = "Estado";
            public const string Aviso = "Aviso";
            public const string Costo = "Costo";
            public const string TipoDoc = "TipoDoc";
            public const string Centro = "Centro";
            public const string Numero = "Numero";
            public const string Ejercicio = "Ejercicio";
            public const string Facturar = "Facturar";
            public const string TipoCargo = "TipoCargo";
            public const string Facturado = "Facturado";
            public const string ParteId = "ParteId";
            public const string DepartamentoFk = "DepartamentoFk";
            public const string CodDepartamento = "CodDepartamento";
            public const string ClasificaCargofk = "ClasificaCargofk";
            public const string EmpleadoFk = "EmpleadoFk";
            public const string Linea = "Linea";
        }
        /// <summary>
        /// Shared instance returned by Meta(); it is assigned only inside
        /// RegisterDelegateesDefault, under the lock.
        /// </summary>
        static private ErpObrCargosMaquinariaMetadata meta;
        /// <summary>
        /// Maps a provider map name to its builder delegate. RegisterDelegateesDefault fills it
        /// with the single "esDefault" entry, and GetProviderMetadata reads it.
        /// </summary>
        static protected Dictionary<string, MapToMeta> mapDelegates;
    }
}
