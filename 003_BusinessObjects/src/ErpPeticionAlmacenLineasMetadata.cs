/*
 * Describes one database table to the EntitySpaces framework: the column list with types, keys and
 * sizes, plus a provider map naming the source table, the column type mappings and the stored
 * procedures for insert, update, delete and loads. Everything is built once during static
 * initialization. The _esDefault field initializer runs RegisterDelegateesDefault, which creates
 * the shared singleton (whose constructor fills the column collection), registers its esDefault
 * method as the "esDefault" map delegate and calls it once so the provider map is cached. Meta,
 * Columns and GetProviderMetadata then read that shared state.
 */
using System;
using System.Collections.Generic;

namespace BusinessObjects
{
    /// <summary>
    /// Metadata singleton whose constructor is protected, so the instance comes from
    /// RegisterDelegateesDefault and callers reach it through Meta.
    /// </summary>
    [Serializable]
    public class ErpPeticionAlmacenLineasMetadata : EntitySpaces.Core.esMetadata, EntitySpaces.Interfaces.IMetadata
    {
        /// <summary>
        /// Shared instance returned by Meta; it stays null until the _esDefault initializer assigns
        /// it, and the runtime completes that before any static member of this class is used.
        /// </summary>
        private static ErpPeticionAlmacenLineasMetadata meta;

        /// <summary>
        /// Map name to the delegate that builds provider metadata; only "esDefault" is added here,
        /// and the field is static, so it is shared by every instance.
        /// </summary>
        protected static System.Collections.Generic.Dictionary<string, EntitySpaces.Core.esMetadata.MapToMeta> mapDelegates;

        protected ErpPeticionAlmacenLineasMetadata()
        {
            // Columns are added with ordinal positions 0 to 14 in the same order as ColumnNames,
            // so adding or moving a column means updating the ordinals, both name classes and the
            // type map in esDefault together.
            _columns = new EntitySpaces.Interfaces.esColumnMetadataCollection();
            // One variable is reused for every column; Add has already stored each object before c
            // is pointed at the next new instance.
            EntitySpaces.Interfaces.esColumnMetadata c;

            c = new EntitySpaces.Interfaces.esColumnMetadata("peticion_linea_id", 0, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "PeticionLineaId";
            // Primary key generated by the database; it is the one column that leaves IsNullable
            // unset, while every other column is marked nullable.
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
            // Precision 10 matches the digit count of Int32.MaxValue, 2147483647.
            c.NumericPrecision = 10;
            _columns.Add(c);


            c = new EntitySpaces.Interfaces.esColumnMetadata("peticion_linea_pet_fk", 1, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "PeticionLineaPetFk";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);


            c = new EntitySpaces.Interfaces.esColumnMetadata("peticion_linea_prod_fk", 2, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "PeticionLineaProdFk";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);


            c = new EntitySpaces.Interfaces.esColumnMetadata("peticion_linea_tipo", 3, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "PeticionLineaTipo";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);


            c = new EntitySpaces.Interfaces.esColumnMetadata("peticion_linea_cantidad", 4, typeof(decimal), EntitySpaces.Interfaces.esSystemType.Decimal);
            c.PropertyName = "PeticionLineaCantidad";
            // Precision 18 with scale 6 leaves 12 integer digits and 6 fractional ones, so a value
            // such as 123456789012.123456 fits while a 13-digit integer part does not; the other
            // decimal columns use the same limits.
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
            _columns.Add(c);


            c = new EntitySpaces.Interfaces.esColumnMetadata("peticion_linea_cantidad_validada", 5, typeof(decimal), EntitySpaces.Interfaces.esSystemType.Decimal);
            c.PropertyName = "PeticionLineaCantidadValidada";
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
            _columns.Add(c);


            c = new EntitySpaces.Interfaces.esColumnMetadata("peticion_linea_comentario", 6, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
            c.PropertyName = "PeticionLineaComentario";
            // Holds up to 250 characters and is mapped to nvarchar in esDefault; precision is 0
            // because the column is not numeric.
            c.CharacterMaxLength = 250;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);


            c = new EntitySpaces.Interfaces.esColumnMetadata("peticion_linea_estado", 7, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "PeticionLineaEstado";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);


            c = new EntitySpaces.Interfaces.esColumnMetadata("peticion_linea_coste", 8, typeof(decimal), EntitySpaces.Interfaces.esSystemType.Decimal);
            c.PropertyName = "PeticionLineaCoste";
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
            _columns.Add(c);


            c = new EntitySpaces.Interfaces.esColumnMetadata("peticion_linea_id_mov_origen", 9, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "PeticionLineaIdMovOrigen";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);


            c = new EntitySpaces.Interfaces.esColumnMetadata("peticion_linea_id_mov_destino", 10, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "PeticionLineaIdMovDestino";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);


            c = new EntitySpaces.Interfaces.esColumnMetadata("peticion_linea_cantidad_genera", 11, typeof(decimal), EntitySpaces.Interfaces.esSystemType.Decimal);
            c.PropertyName = "PeticionLineaCantidadGenera";
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
            _columns.Add(c);


            c = new EntitySpaces.Interfaces.esColumnMetadata("peticion_linea_cantidad_entrega", 12, typeof(decimal), EntitySpaces.Interfaces.esSystemType.Decimal);
            c.PropertyName = "PeticionLineaCantidadEntrega";
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
            _columns.Add(c);


            c = new EntitySpaces.Interfaces.esColumnMetadata("peticion_linea_solicitud_fk", 13, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "PeticionLineaSolicitudFk";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);


            c = new EntitySpaces.Interfaces.esColumnMetadata("peticion_linea_departamento", 14, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "PeticionLineaDepartamento";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);

        }

        /// <summary>
        /// Returns the singleton built during static initialization; no lazy creation happens here.
        /// </summary>
        static public ErpPeticionAlmacenLineasMetadata Meta()
        {
            return meta;
        }

        public Guid DataID
        {
            // Identifier held by the esMetadata base class; this class never assigns it.
            get { return base._dataID; }
        }

        public bool MultiProviderMode
        {
            // Always false; the class registers just the one "esDefault" provider map.
            get { return false; }
        }

        public EntitySpaces.Interfaces.esColumnMetadataCollection Columns
        {
            // The collection filled by the constructor, returned directly by this getter.
            get { return base._columns; }
        }

        #region ColumnNames

        /// <summary>
        /// Database column names, matching the names passed to esColumnMetadata and the keys used
        /// in the esDefault type map.
        /// </summary>
        public class ColumnNames
        {
            public const string PeticionLineaId = "peticion_linea_id";
            public const string PeticionLineaPetFk = "peticion_linea_pet_fk";
            public const string PeticionLineaProdFk = "peticion_linea_prod_fk";
            public const string PeticionLineaTipo = "peticion_linea_tipo";
            public const string PeticionLineaCantidad = "peticion_linea_cantidad";
            public const string PeticionLineaCantidadValidada = "peticion_linea_cantidad_validada";
            public const string PeticionLineaComentario = "peticion_linea_comentario";
            public const string PeticionLineaEstado = "peticion_linea_estado";
            public const string PeticionLineaCoste = "peticion_linea_coste";
            public const string PeticionLineaIdMovOrigen = "peticion_linea_id_mov_origen";
            public const string PeticionLineaIdMovDestino = "peticion_linea_id_mov_destino";
            public const string PeticionLineaCantidadGenera = "peticion_linea_cantidad_genera";
            public const string PeticionLineaCantidadEntrega = "peticion_linea_cantidad_entrega";
            public const string PeticionLineaSolicitudFk = "peticion_linea_solicitud_fk";
            public const string PeticionLineaDepartamento = "peticion_linea_departamento";
        }
        #endregion

        #region PropertyNames

        /// <summary>
        /// Entity property names, matching the PropertyName assigned to each column in the
        /// constructor.
        /// </summary>
        public class PropertyNames
        {
            public const string PeticionLineaId = "PeticionLineaId";
            public const string PeticionLineaPetFk = "PeticionLineaPetFk";
            public const string PeticionLineaProdFk = "PeticionLineaProdFk";
            public const string PeticionLineaTipo = "PeticionLineaTipo";
            public const string PeticionLineaCantidad = "PeticionLineaCantidad";
            public const string PeticionLineaCantidadValidada = "PeticionLineaCantidadValidada";
            public const string PeticionLineaComentario = "PeticionLineaComentario";
            public const string PeticionLineaEstado = "PeticionLineaEstado";
            public const string PeticionLineaCoste = "PeticionLineaCoste";
            public const string PeticionLineaIdMovOrigen = "PeticionLineaIdMovOrigen";
            public const string PeticionLineaIdMovDestino = "PeticionLineaIdMovDestino";
            public const string PeticionLineaCantidadGenera = "PeticionLineaCantidadGenera";
            public const string PeticionLineaCantidadEntrega = "PeticionLineaCantidadEntrega";
            public const string PeticionLineaSolicitudFk = "PeticionLineaSolicitudFk";
            public const string PeticionLineaDepartamento = "PeticionLineaDepartamento";
        }
        #endregion

        public EntitySpaces.Interfaces.esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            // The Dictionary indexer throws KeyNotFoundException for a name that was never
            // registered, so the null check covers only a stored null delegate; the one name
            // registered here is "esDefault".
            MapToMeta mapMethod = mapDelegates[mapName];
            return (mapMethod != null) ? mapMethod(mapName) : null;
        }

        #region MAP esDefault

        /// <summary>
        /// Maps to ERP_PETICION__ALMACEN_LINEAS.
        /// </summary>
        private static int RegisterDelegateesDefault()
        {
            // The lock makes creating the dictionary and singleton and adding the delegate one
            // step.
            lock (typeof(ErpPeticionAlmacenLineasMetadata))
            {
                if (ErpPeticionAlmacenLineasMetadata.mapDelegates == null)
                {
                    ErpPeticionAlmacenLineasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpPeticionAlmacenLineasMetadata.meta == null)
                {
                    ErpPeticionAlmacenLineasMetadata.meta = new ErpPeticionAlmacenLineasMetadata();
                }
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                // Add throws ArgumentException on a duplicate key, so this registration must run
                // only once; calling it from a static field initializer, which runs once, keeps
                // that rule.
                mapDelegates.Add("esDefault", mapMethod);
                // Calling the delegate now builds and caches the provider metadata eagerly, so
                // later GetProviderMetadata calls return the cached object.
                mapMethod("esDefault");
            }

            // The return value only lets this method serve as the _esDefault field initializer and
            // carries no meaning.
            return 0;
        }

        private EntitySpaces.Interfaces.esProviderSpecificMetadata esDefault(string mapName)
        {
            // Builds the provider metadata on the first call; the object is stored under
            // "esDefault", and a call with "esDefault" afterwards returns that same cached object.
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                // This local shadows the static meta field; it holds provider metadata, not the
                // singleton.
                EntitySpaces.Interfaces.esProviderSpecificMetadata meta = new EntitySpaces.Interfaces.esProviderSpecificMetadata();


                // Each entry pairs a column name with its database type and CLR type; the names
                // must match those given in the constructor.
                meta.AddTypeMap("peticion_linea_id", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("peticion_linea_pet_fk", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("peticion_linea_prod_fk", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("peticion_linea_tipo", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("peticion_linea_cantidad", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("peticion_linea_cantidad_validada", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("peticion_linea_comentario", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("peticion_linea_estado", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("peticion_linea_coste", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("peticion_linea_id_mov_origen", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("peticion_linea_id_mov_destino", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("peticion_linea_cantidad_genera", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("peticion_linea_cantidad_entrega", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("peticion_linea_solicitud_fk", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("peticion_linea_departamento", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));			
				
				
				// Reads and writes both target the same table.
				meta.Source = "ERP_PETICION__ALMACEN_LINEAS";
				meta.Destination = "ERP_PETICION__ALMACEN_LINEAS";
				
				// Stored procedure names for each persistence operation, each built from the table
				// name.
				meta.spInsert = "proc_ERP_PETICION__ALMACEN_LINEASInsert";				
				meta.spUpdate = "proc_ERP_PETICION__ALMACEN_LINEASUpdate";		
				meta.spDelete = "proc_ERP_PETICION__ALMACEN_LINEASDelete";
				meta.spLoadAll = "proc_ERP_PETICION__ALMACEN_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PETICION__ALMACEN_LINEASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

        /// <summary>
        /// Static field initializers run in textual order when the class is first used; meta and
        /// mapDelegates have no initializers, so they are still null when this call creates them,
        /// and the whole metadata setup happens here.
        /// </summary>
        static private int _esDefault = ErpPeticionAlmacenLineasMetadata.RegisterDelegateesDefault();
	}
}
