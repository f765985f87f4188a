/*
 * Maps the ERP_BANCOS table for EntitySpaces through three cooperating types: a query class with
 * one typed item per column, a collection that turns loaded DataRows into ErpBancos entities, and
 * a metadata singleton that describes 21 columns, their SQL types and the stored procedure names.
 * The static initializer of _esDefault calls RegisterDelegateesDefault, which builds the metadata
 * and fills its provider map before Meta() can hand it out. The query and the collection both read
 * that one shared instance. The collection keeps a single query object, created on first use by
 * either Query or GetDynamicQuery, replaced by Load and cleared by QueryReset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    /// <summary>
    /// Abstract base for ErpBancos queries. Each property builds an esQueryItem from a ColumnNames
    /// constant and a system type, and that item is then used in where, select or order clauses.
    /// </summary>
    [Serializable]
    abstract public class esErpBancosQuery : esDynamicQuery
    {
        /// <summary>
        /// Returns the shared metadata singleton, so every query reads the same column definitions.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return ErpBancosMetadata.Meta(); }
        }

        #region QueryItem Properties

        /// <summary>
        /// Int32 item for the primary key. Every read creates a new item bound to this query, and
        /// nothing is cached.
        /// </summary>
        public EntitySpaces.Interfaces.esQueryItem Id
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.Id, esSystemType.Int32); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem Nombre
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.Nombre, esSystemType.String); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem CodigoBanco
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.CodigoBanco, esSystemType.String); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem CodigoOficina
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.CodigoOficina, esSystemType.String); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem CodigoDc
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.CodigoDc, esSystemType.String); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem CodigoCuenta
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.CodigoCuenta, esSystemType.String); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem CodigoIban
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.CodigoIban, esSystemType.String); }
        } 
        
        /// <summary>
        /// Boolean item, matching the bit type map for banco_defecto.
        /// </summary>
        public EntitySpaces.Interfaces.esQueryItem BancoDefecto
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.BancoDefecto, esSystemType.Boolean); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem Observacion
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.Observacion, esSystemType.String); }
        } 
        
        /// <summary>
        /// Pais is an Int32 column, unlike the text address fields next to it.
        /// </summary>
        public EntitySpaces.Interfaces.esQueryItem Pais
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.Pais, esSystemType.Int32); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem CodigoPostal
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.CodigoPostal, esSystemType.String); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem Localidad
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.Localidad, esSystemType.String); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem Provincia
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.Provincia, esSystemType.String); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem Swift
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.Swift, esSystemType.String); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem Direccion
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.Direccion, esSystemType.String); }
        } 
        
        /// <summary>
        /// IdTabla and TipoTabla are both Int32 columns.
        /// </summary>
        public EntitySpaces.Interfaces.esQueryItem IdTabla
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.IdTabla, esSystemType.Int32); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem TipoTabla
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.TipoTabla, esSystemType.Int32); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem CuentaContable
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.CuentaContable, esSystemType.String); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem Ordenante
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.Ordenante, esSystemType.String); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem Presentador
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.Presentador, esSystemType.String); }
        } 
        
        /// <summary>
        /// ClaveCCobro is a string item whose column allows only one character.
        /// </summary>
        public EntitySpaces.Interfaces.esQueryItem ClaveCCobro
        {
            get { return new esQueryItem(this, ErpBancosMetadata.ColumnNames.ClaveCCobro, esSystemType.String); }
        } 

        #endregion
    }

    [Serializable]
    [XmlType("ErpBancosCollection")]
	public class ErpBancosCollection : esErpBancosCollection, IEnumerable<ErpBancos>
	{
        #region Static Quick Access Methods

		/// <summary>
		/// Lazily created query behind both Query and GetDynamicQuery. It stays null until first
		/// use or after QueryReset, and Load overwrites it.
		/// </summary>
		private ErpBancosQuery query;
		
		/// <summary>
        /// Convert a BusinessObjects.ErpBancosCollection into a List of BusinessObjects.ErpBancos objects
        /// </summary>
        public static implicit operator List<ErpBancos>(ErpBancosCollection coll)
        {
            // Builds a new list holding the same entity objects the collection yields. An empty
            // collection gives an empty list, and a null collection throws when foreach starts.
            List<ErpBancos> list = new List<ErpBancos>();
            
            // The cast chooses the explicit typed enumerator, because the class also exposes the
            // non-generic one.
            foreach (ErpBancos emp in (IEnumerable<ErpBancos>)coll)
            {
                list.Add(emp);
            }
            
            return list;
        }
        #endregion

        /// <summary>
        /// Same singleton that the query class returns, so the collection and its queries agree on
        /// columns.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return ErpBancosMetadata.Meta(); }
        }

        #region Query Logic
        /// <summary>
        /// Framework hook that returns the query the Query property uses, creating and initializing
        /// it when absent. Criteria set either way therefore land on one object.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (null == query)
            {
                query = new ErpBancosQuery();
                this.InitQuery(query);
            }
            return query;
        }
        #endregion

        /// <summary>
        /// Wraps each loaded DataRow in an ErpBancos entity when the collection is filled.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpBancos(row);
        }

        /// <summary>
        /// Creates an empty ErpBancos for the base class when a new entity is needed.
        /// </summary>
        protected override esEntity CreateEntity()
        {
            return new ErpBancos();
        }
  
        #region Query Logic
		/// <summary>
		/// BrowsableAttribute(false) hides the property from designers and property grids. Repeated
		/// reads return the same query, so criteria added across calls accumulate until QueryReset.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpBancosQuery Query
		{
			get
			{
                if (null == query)
                {
                    query = new ErpBancosQuery();
                    this.InitQuery(query);
                }
			
				return query;
			}
		}

		/// <summary>
		/// Dropping the reference makes the next Query or GetDynamicQuery call build a fresh query
		/// with no criteria.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// The parameter shadows the field, so the assignment must use this.query. The caller's
		/// query becomes the stored one and InitQuery wires it to this collection before it loads.
		/// </summary>
		public bool Load(ErpBancosQuery query)
		{
            this.query = query;
            this.InitQuery(this.query);
            // Query returns the object just stored, so the caller's own criteria are executed. The
            // result is whatever that query's Load reports.
            return this.Query.Load();
		} 
        #endregion

		/// <summary>
		/// Delegates creation to the base class. The as cast gives null if the base returns
		/// something other than ErpBancos.
		/// </summary>
		public ErpBancos AddNew()
		{
			ErpBancos entity = base.AddNewEntity() as ErpBancos;
			return entity;
		}

		/// <summary>
		/// Looks up by the int id, which is the only primary-key column. The as cast turns any
		/// non-ErpBancos result into null.
		/// </summary>
		public ErpBancos FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpBancos;
		}
		
		#region IEnumerable<ErpBancos> Members

		/// <summary>
		/// Lazy typed enumerator built with yield. It walks the base non-generic enumerator and
		/// casts each element, and an element that is not ErpBancos comes out as null.
		/// </summary>
		IEnumerator<ErpBancos> IEnumerable<ErpBancos>.GetEnumerator()
		{
			// Casting to the non-generic interface reaches the base enumerator rather than
			// re-entering this generic method.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpBancos;
            }
		}

		#endregion
    }

    /// <summary>
    /// Concrete query type that ErpBancosCollection creates and loads.
    /// </summary>
    [Serializable]
	public class ErpBancosQuery : esErpBancosQuery
	{
		public ErpBancosQuery()
		{
		
		}		
		
		/// <summary>
		/// Sets es.JoinAlias, the alias under which this query's table appears when it is joined
		/// into another query.
		/// </summary>
		public ErpBancosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

    /// <summary>
    /// Holds column and provider metadata for ERP_BANCOS. It is created only through
    /// RegisterDelegateesDefault and is shared by all queries and collections.
    /// </summary>
    [Serializable]
    public class ErpBancosMetadata : esMetadata, IMetadata
    {
        /// <summary>
        /// The singleton instance, assigned once inside the locked registration method.
        /// </summary>
        private static ErpBancosMetadata meta;
        /// <summary>
        /// Maps a provider map name to the method that builds its metadata. In the shown code only
        /// "esDefault" is added.
        /// </summary>
        protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

        #region Protected Constructor
        /// <summary>
        /// Protected so that instances come only from the registration path. It adds the columns in
        /// ordinal order 0 to 20, and each ordinal must match the column's position in loaded rows.
        /// </summary>
        protected ErpBancosMetadata()
        {
	        _columns = new esColumnMetadataCollection();
            esColumnMetadata c;

            // id is the only primary key and the only auto-increment column, so its value comes
            // from the database on insert. It is also the only column not marked nullable.
            c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "Id";
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement  = true;
            c.NumericPrecision = 10;
            _columns.Add(c);

            // Every column after id is nullable. String columns get NumericPrecision 0 and a
            // CharacterMaxLength, while Int32 columns get precision 10.
            c = new esColumnMetadata("nombre", 1, typeof(System.String), esSystemType.String);
            c.PropertyName = "Nombre";
            c.CharacterMaxLength = 250;
            c.NumericPrecision = 0;
            c.IsNullable = true;;
            _columns.Add(c);

            c = new esColumnMetadata("codigo_banco", 2, typeof(System.String), esSystemType.String);
            c.PropertyName = "CodigoBanco";
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;;
            _columns.Add(c);

            c = new esColumnMetadata("codigo_oficina", 3, typeof(System.String), esSystemType.String);
            c.PropertyName = "CodigoOficina";
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;;
            _columns.Add(c);

            c = new esColumnMetadata("codigo_dc", 4, typeof(System.String), esSystemType.String);
            c.PropertyName = "CodigoDc";
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;;
            _columns.Add(c);

            c = new esColumnMetadata("codigo_cuenta", 5, typeof(System.String), esSystemType.String);
            c.PropertyName = "CodigoCuenta";
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;;
            _columns.Add(c);

            c = new esColumnMetadata("codigo_iban", 6, typeof(System.String), esSystemType.String);
            c.PropertyName = "CodigoIban";
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;;
            _columns.Add(c);

            // A Boolean column takes no character length, so only precision and nullability are
            // set.
            c = new esColumnMetadata("banco_defecto", 7, typeof(System.Boolean), esSystemType.Boolean);
            c.PropertyName = "BancoDefecto";
            c.NumericPrecision = 0;
            c.IsNullable = true;;
            _columns.Add(c);

            // Observacion allows up to 2500 characters, the widest column in the table.
            c = new esColumnMetadata("observacion", 8, typeof(System.String), esSystemType.String);
            c.PropertyName = "Observacion";
            c.CharacterMaxLength = 2500;
            c.NumericPrecision = 0;
            c.IsNullable = true;;
            _columns.Add(c);

            c = new esColumnMetadata("pais", 9, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "Pais";
            c.NumericPrecision = 10;
            c.IsNullable = true;;
            _columns.Add(c);

            c = new esColumnMetadata("codigo_postal", 10, typeof(System.String), esSystemType.String);
            c.PropertyName = "CodigoPostal";
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;;
            _columns.Add(c);

            c = new esColumnMetadata("localidad", 11, typeof(System.String), esSystemType.String);
            c.PropertyName = "Localidad";
            c.CharacterMaxLength = 250;
            c.NumericPrecision = 0;
            c.IsNullable = true;;
            _columns.Add(c);

            c = new esColumnMetadata("provincia", 12, typeof(System.String), esSystemType.String);
            c.PropertyName = "Provincia";
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;;
            _columns.Add(c);

            c = new esColumnMetadata("swift", 13, typeof(System.String), esSystemType.String);
            c.PropertyName = "Swift";
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;;
            _columns.Add(c);

            c = new esColumnMetadata("direccion", 14, typeof(System.String), esSystemType.String);
            c.PropertyName = "Direccion";
            c.CharacterMaxLength = 250;
            c.NumericPrecision = 0;
            c.IsNullable = true;;
            _columns.Add(c);

            c = new esColumnMetadata("id_tabla", 15, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "IdTabla";
            c.NumericPrecision = 10;
            c.IsNullable = true;;
            _columns.Add(c);

            c = new esColumnMetadata("tipo_tabla", 16, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "TipoTabla";
            c.NumericPrecision = 10;
            c.IsNullable = true;;
            _columns.Add(c);

            // This column name keeps its mixed case and has no underscores, unlike most others.
            // ColumnNames and the type map use the identical string, and all three must stay equal
            // for lookups to match.
            c = new esColumnMetadata("CuentaContable", 17, typeof(System.String), esSystemType.String);
            c.PropertyName = "CuentaContable";
            c.CharacterMaxLength = 15;
            c.NumericPrecision = 0;
            c.IsNullable = true;;
            _columns.Add(c);

            c = new esColumnMetadata("ordenante", 18, typeof(System.String), esSystemType.String);
            c.PropertyName = "Ordenante";
            c.CharacterMaxLength = 15;
            c.NumericPrecision = 0;
            c.IsNullable = true;;
            _columns.Add(c);

            c = new esColumnMetadata("presentador", 19, typeof(System.String), esSystemType.String);
            c.PropertyName = "Presentador";
            c.CharacterMaxLength = 15;
            c.NumericPrecision = 0;
            c.IsNullable = true;;
            _columns.Add(c);

            // ClaveCCobro allows exactly one character.
            c = new esColumnMetadata("ClaveCCobro", 20, typeof(System.String), esSystemType.String);
            c.PropertyName = "ClaveCCobro";
            c.CharacterMaxLength = 1;
            c.NumericPrecision = 0;
            c.IsNullable = true;;
            _columns.Add(c);

        }
        #endregion
    
        /// <summary>
        /// Returns the singleton that the _esDefault static initializer created during type
        /// initialization.
        /// </summary>
        static public ErpBancosMetadata Meta()
        {
            return meta;
        }

        /// <summary>
        /// Exposes the base identifier stored in _dataID.
        /// </summary>
        public Guid DataID
        {
            get { return base._dataID; }
        }

        /// <summary>
        /// Returning false tells the framework to use only the single default provider map.
        /// </summary>
        public bool MultiProviderMode
        {
            get { return false; }
        }

        /// <summary>
        /// Exposes the column collection that the constructor filled.
        /// </summary>
        public esColumnMetadataCollection Columns
        {
            get { return base._columns; }
        }

        /// <summary>
        /// The Dictionary indexer throws KeyNotFoundException for a name that was never registered.
        /// For "esDefault" it invokes esDefault and returns the cached provider metadata.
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
        /// Database column names. Query items and the type map use them, and each must equal the
        /// name given in the constructor.
        /// </summary>
        public class ColumnNames
        {
            public const string Id = "id";
            public const string Nombre = "nombre";
            public const string CodigoBanco = "codigo_banco";
            public const string CodigoOficina = "codigo_oficina";
            public const string CodigoDc = "codigo_dc";
            public const string CodigoCuenta = "codigo_cuenta";
            public const string CodigoIban = "codigo_iban";
            public const string BancoDefecto = "banco_defecto";
            public const string Observacion = "observacion";
            public const string Pais = "pais";
            public const string CodigoPostal = "codigo_postal";
            public const string Localidad = "localidad";
            public const string Provincia = "provincia";
            public const string Swift = "swift";
            public const string Direccion = "direccion";
            public const string IdTabla = "id_tabla";
            public const string TipoTabla = "tipo_tabla";
            public const string CuentaContable = "CuentaContable";
            public const string Ordenante = "ordenante";
            public const string Presentador = "presentador";
            public const string ClaveCCobro = "ClaveCCobro";
        }
        #endregion

        #region PropertyNames
        /// <summary>
        /// .NET property names matching the PropertyName values set in the constructor.
        /// </summary>
        public class PropertyNames
        {
            public const string Id = "Id";
            public const string Nombre = "Nombre";
            public const string CodigoBanco = "CodigoBanco";
            public const string CodigoOficina = "CodigoOficina";
            public const string CodigoDc = "CodigoDc";
            public const string CodigoCuenta = "CodigoCuenta";
            public const string CodigoIban = "CodigoIban";
            public const string BancoDefecto = "BancoDefecto";
            public const string Observacion = "Observacion";
            public const string Pais = "Pais";
            public const string CodigoPostal = "CodigoPostal";
            public const string Localidad = "Localidad";
            public const string Provincia = "Provincia";
            public const string Swift = "Swift";
            public const string Direccion = "Direccion";
            public const string IdTabla = "IdTabla";
            public const string TipoTabla = "TipoTabla";
            public const string CuentaContable = "CuentaContable";
            public const string Ordenante = "Ordenante";
            public const string Presentador = "Presentador";
            public const string ClaveCCobro = "ClaveCCobro";
        }
        #endregion
        
        /// <summary>
        /// Called from the static initializer of _esDefault. Under a lock on the type it creates
        /// the delegate map and the singleton if missing, registers esDefault, then invokes it so
        /// provider metadata exists before first use. It returns 0 only so its call can initialize
        /// an int field, and a second call would throw on the duplicate "esDefault" key.
        /// </summary>
        static private int RegisterDelegateesDefault()
        {
            // This is only executed once per the life of the application
            lock (typeof(ErpBancosMetadata))
            {
                if (ErpBancosMetadata.mapDelegates == null)
                {
                    ErpBancosMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }

                if (ErpBancosMetadata.meta == null)
                {
                    ErpBancosMetadata.meta = new ErpBancosMetadata();
                }

                // Add the delegate
                ErpBancosMetadata.mapDelegates.Add("esDefault", new esMetadata.MapToMeta(meta.esDefault));

                // This will force the setting of all Provider Specific Meta Data
                ErpBancosMetadata.mapDelegates["esDefault"]("esDefault");
            }
            return 0;
        }

        /// <summary>
        /// Builds the provider metadata on the first call and stores it in _providerMetadataMaps
        /// under "esDefault". Later calls skip the build and return the stored entry.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
            
				// Datatype mappings
                meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				// Pairs each column with its SQL Server type and CLR type. The keys must match the
				// names in ColumnNames.
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("codigo_banco", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("codigo_oficina", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("codigo_dc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("codigo_cuenta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("codigo_iban", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("banco_defecto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("observacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pais", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo_postal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("localidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("provincia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("swift", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("direccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("id_tabla", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo_tabla", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("CuentaContable", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ordenante", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presentador", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ClaveCCobro", new esTypeMap("nvarchar", "System.String"));

				// Reads and writes both target the ERP_BANCOS table.
				meta.Source = "ERP_BANCOS";
				meta.Destination = "ERP_BANCOS";
				
				// Names the stored procedures for insert, update, delete, load-all and load-by-key
				// operations on this table.
				meta.spInsert = "proc_ERP_BANCOSInsert";				
				meta.spUpdate = "proc_ERP_BANCOSUpdate";		
				meta.spDelete = "proc_ERP_BANCOSDelete";
				meta.spLoadAll = "proc_ERP_BANCOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_BANCOSLoadByPrimaryKey";
				
                this._providerMetadataMaps["esDefault"] = meta;
            }            

            return this._providerMetadataMaps["esDefault"];
        }

        /// <summary>
        /// Its initializer triggers the one-time registration when the type initializes. The stored
        /// value itself is never read here.
        /// </summary>
        static private int _esDefault = ErpBancosMetadata.RegisterDelegateesDefault();
    }
}
