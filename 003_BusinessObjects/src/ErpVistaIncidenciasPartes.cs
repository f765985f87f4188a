/*
 * Maps the ERP_VISTA_INCIDENCIAS_PARTES table onto EntitySpaces entity, collection, query and
 * metadata classes. The collection and the single entity each create a query object lazily, wire
 * it up with InitQuery, and load through it. The collection then wraps each DataRow it receives in
 * an entity. Both classes take their column layout from one static metadata instance, which the
 * metadata class's static field initializer builds once. That metadata lists 30 columns with
 * ordinal, CLR type, length and nullability, and registers an "esDefault" map holding database
 * type names, the source and destination table, and stored procedure names.
 */
using System;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using System.Xml.Serialization;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_INCIDENCIAS_PARTES' table
	/// </summary>

	[Serializable]
	[XmlType("ErpVistaIncidenciasPartesCollection")]
	public partial class ErpVistaIncidenciasPartesCollection : esErpVistaIncidenciasPartesCollection, System.Collections.Generic.IEnumerable<ErpVistaIncidenciasPartes>
	{
		public ErpVistaIncidenciasPartesCollection()
		{
		}

        /// <summary>
        /// Builds a new List holding the same entity references in enumeration order. Later adds or
        /// removes on the collection do not change the list, but edits to an entity show through
        /// both. A null collection makes the foreach throw NullReferenceException.
        /// </summary>
        public static implicit operator System.Collections.Generic.List<ErpVistaIncidenciasPartes>(ErpVistaIncidenciasPartesCollection coll)
        {
            System.Collections.Generic.List<ErpVistaIncidenciasPartes> list = new System.Collections.Generic.List<ErpVistaIncidenciasPartes>();
            
            foreach (ErpVistaIncidenciasPartes emp in coll)
            {
                list.Add(emp);
            }
            
            return list;
        }
		
		/// <summary>
		/// Returns the single static metadata instance, so every collection and entity of this type
		/// shares one column list.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaIncidenciasPartesMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Creates the query on first use and stores it in the same field that Query and Load use.
		/// The base class and callers therefore see one query object until QueryReset clears it.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaIncidenciasPartesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Wraps an already loaded DataRow in an entity, so the row's values are not copied into a
		/// fresh row.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaIncidenciasPartes(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaIncidenciasPartes();
		}

		/// <summary>
		/// Passes DynamicSQL, so a parameterless LoadAll does not take the stored-procedure route
		/// that the metadata names in spLoadAll.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}

		#region IEnumerable<ErpVistaIncidenciasPartes> Members

        /// <summary>
        /// Walks the non-generic enumerator and casts each item with "as". An item of another type
        /// comes out as null instead of throwing InvalidCastException.
        /// </summary>
        System.Collections.Generic.IEnumerator<ErpVistaIncidenciasPartes> System.Collections.Generic.IEnumerable<ErpVistaIncidenciasPartes>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext()) 
            {
                yield return iterator.Current as ErpVistaIncidenciasPartes;   
            }
        }

		#endregion

		/// <summary>
		/// Hidden from designers. On first access it creates a query and runs InitQuery, so
		/// conditions added to the returned object apply to the next load of this collection.
		/// </summary>
		[BrowsableAttribute(false)]
		public ErpVistaIncidenciasPartesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaIncidenciasPartesQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Drops the stored query, so the next Query or GetDynamicQuery call builds a fresh one
		/// without the conditions set on the old object.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Adopts the caller's query in place of any stored one. InitQuery must run before Load so
		/// that the query is hooked to this collection before it executes. Query then returns this
		/// same object, because the field is no longer null, and its Load result is passed back.
		/// </summary>
		public bool Load(ErpVistaIncidenciasPartesQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		/// <summary>
		/// The base creates the entity and adds it to the collection. The "as" cast gives null if
		/// that entity is not an ErpVistaIncidenciasPartes.
		/// </summary>
		public ErpVistaIncidenciasPartes AddNew()
		{
			ErpVistaIncidenciasPartes entity = base.AddNewEntity() as ErpVistaIncidenciasPartes;
			
			return entity;
		}
		

		#region Explicit Query
		/// <summary>
		/// Backing field shared by GetDynamicQuery, Query, QueryReset and Load. Null means no query
		/// has been built yet.
		/// </summary>
		private ErpVistaIncidenciasPartesQuery query = null;
		#endregion
	}

	/// <summary>
	/// Encapsulates the 'ERP_VISTA_INCIDENCIAS_PARTES' table
	/// </summary>

	[Serializable]
	public partial class ErpVistaIncidenciasPartes : esErpVistaIncidenciasPartes
	{
		public ErpVistaIncidenciasPartes()
		{
		}

		/// <summary>
		/// Builds an entity around an existing DataRow, which is the path CreateEntityForCollection
		/// uses.
		/// </summary>
		public ErpVistaIncidenciasPartes(DataRow row)
			: base(row)
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaIncidenciasPartesMetadata.Meta();
			}
		}

		/// <summary>
		/// Same lazy pattern as the collection. Each entity keeps its own query, separate from any
		/// collection that holds it.
		/// </summary>
		protected override esErpVistaIncidenciasPartesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaIncidenciasPartesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}			

		/// <summary>
		/// Hidden from designers. It creates and initialises the entity's query on first access and
		/// returns the same object afterwards.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpVistaIncidenciasPartesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaIncidenciasPartesQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Clears the entity's query so that the next access starts from a new, unconditioned
		/// query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}


		/// <summary>
		/// Stores and initialises the caller's query before running it. Without InitQuery first,
		/// the loaded data would not be tied to this entity.
		/// </summary>
		public bool Load(ErpVistaIncidenciasPartesQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		#region Explicit Query
		/// <summary>
		/// Per-entity query field. It stays null until Query, GetDynamicQuery or Load sets it.
		/// </summary>
		private ErpVistaIncidenciasPartesQuery query = null;
		#endregion
	}


	/// <summary>
	/// Encapsulates the 'ERP_VISTA_INCIDENCIAS_PARTES' table
	/// </summary>

	[Serializable]
	public partial class ErpVistaIncidenciasPartesQuery : esErpVistaIncidenciasPartesQuery
	{
		public ErpVistaIncidenciasPartesQuery()
		{
		}

		/// <summary>
		/// Sets the alias this query goes by when it takes part in a join, so its columns can be
		/// told apart from the other query's.
		/// </summary>
		public ErpVistaIncidenciasPartesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

	[Serializable]
	public partial class ErpVistaIncidenciasPartesMetadata : esMetadata, IMetadata
	{
		#region MapDelegates
		/// <summary>
		/// A static field initializer, so RegisterDelegateesDefault runs while the type is being
		/// initialised, before Meta() can hand out the instance. The fields meta and mapDelegates
		/// have no initializers of their own, so the values assigned during this call are not
		/// overwritten afterwards. The returned 0 is not used.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		#endregion

		#region ColumnNames
		/// <summary>
		/// Database column names. Several differ from the property names in case or underscores,
		/// for example "obra_Codigo" against "ObraCodigo" and "contacto" against "Contacto".
		/// </summary>
		public class ColumnNames
		{
			public const string Numero = "Numero";
			public const string Descripcion = "Descripcion";
			public const string Fecha = "Fecha";
			public const string IncidenciaSerieFk = "incidencia_serie_fk";
			public const string Parte = "Parte";
			public const string Serie = "Serie";
			public const string Serienombre = "Serienombre";
			public const string ObraCodigo = "obra_Codigo";
			public const string ObraNombre = "obra_nombre";
			public const string ObraCodCliente = "obra_codCliente";
			public const string ObraClirazonSocial = "obra_clirazonSocial";
			public const string ObraClinombre = "obra_clinombre";
			public const string ObraEjercicio = "obra_ejercicio";
			public const string ObraId = "obra_id";
			public const string ObraNumero = "obra_numero";
			public const string Provobrenv = "Provobrenv";
			public const string Locobrenv = "Locobrenv";
			public const string Cpobrenv = "Cpobrenv";
			public const string Provobrfac = "Provobrfac";
			public const string Locobrfac = "Locobrfac";
			public const string Cpobrfac = "Cpobrfac";
			public const string Apartado = "Apartado";
			public const string Final = "Final";
			public const string Estado = "Estado";
			public const string Calleenv = "Calleenv";
			public const string Callefac = "Callefac";
			public const string Contacto = "contacto";
			public const string Telefono = "telefono";
			public const string VistoCodEmpleado = "visto_cod_empleado";
			public const string VistoRazonSocial = "visto_razon_social";
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Property names on the entity, paired one-to-one with ColumnNames through PropertyName in
		/// the constructor.
		/// </summary>
		public class PropertyNames
		{
			public const string Numero = "Numero";
			public const string Descripcion = "Descripcion";
			public const string Fecha = "Fecha";
			public const string IncidenciaSerieFk = "IncidenciaSerieFk";
			public const string Parte = "Parte";
			public const string Serie = "Serie";
			public const string Serienombre = "Serienombre";
			public const string ObraCodigo = "ObraCodigo";
			public const string ObraNombre = "ObraNombre";
			public const string ObraCodCliente = "ObraCodCliente";
			public const string ObraClirazonSocial = "ObraClirazonSocial";
			public const string ObraClinombre = "ObraClinombre";
			public const string ObraEjercicio = "ObraEjercicio";
			public const string ObraId = "ObraId";
			public const string ObraNumero = "ObraNumero";
			public const string Provobrenv = "Provobrenv";
			public const string Locobrenv = "Locobrenv";
			public const string Cpobrenv = "Cpobrenv";
			public const string Provobrfac = "Provobrfac";
			public const string Locobrfac = "Locobrfac";
			public const string Cpobrfac = "Cpobrfac";
			public const string Apartado = "Apartado";
			public const string Final = "Final";
			public const string Estado = "Estado";
			public const string Calleenv = "Calleenv";
			public const string Callefac = "Callefac";
			public const string Contacto = "Contacto";
			public const string Telefono = "Telefono";
			public const string VistoCodEmpleado = "VistoCodEmpleado";
			public const string VistoRazonSocial = "VistoRazonSocial";
		}
		#endregion
		
		/// <summary>
		/// Returns the instance built during static initialisation. It is never null, because type
		/// initialisation completes before this method can run.
		/// </summary>
		public static ErpVistaIncidenciasPartesMetadata Meta()
		{
			return meta;
		}
	
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false, so only the single "esDefault" map is offered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

        public esColumnMetadataCollection Columns
        {
            get	{ return base._columns; }
        }

		#region Constructor
		/// <summary>
		/// Protected, and called only from RegisterDelegateesDefault here, which keeps the metadata
		/// a single instance. Each column's second argument is its ordinal, 0 through 29, in the
		/// same order as the columns are added. IsNullable is left unset only for Numero, Final and
		/// Estado.
		/// </summary>
		protected ErpVistaIncidenciasPartesMetadata()
		{
			_columns = new esColumnMetadataCollection();

            esColumnMetadata c;
            
			c = new esColumnMetadata(ColumnNames.Numero, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Numero;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Descripcion, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descripcion;
			// This length matches the ntext type that esDefault declares for Descripcion.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Fecha, 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.IncidenciaSerieFk, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IncidenciaSerieFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Parte, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Parte;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Serie, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Serie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Serienombre, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Serienombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ObraCodigo, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraCodigo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ObraNombre, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ObraCodCliente, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraCodCliente;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ObraClirazonSocial, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClirazonSocial;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ObraClinombre, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClinombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ObraEjercicio, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ObraId, 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ObraNumero, 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraNumero;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Provobrenv, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Provobrenv;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Locobrenv, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Locobrenv;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Cpobrenv, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Cpobrenv;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Provobrfac, 18, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Provobrfac;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Locobrfac, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Locobrfac;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Cpobrfac, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Cpobrfac;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Apartado, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Apartado;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Final, 22, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Final;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Estado, 23, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Estado;
			// Estado has the shortest text limit, 13 characters. It is also the only column mapped
			// to varchar rather than nvarchar in esDefault.
			c.CharacterMaxLength = 13;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Calleenv, 24, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Calleenv;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Callefac, 25, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Callefac;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Contacto, 26, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Contacto;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Telefono, 27, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Telefono;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.VistoCodEmpleado, 28, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.VistoCodEmpleado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.VistoRazonSocial, 29, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.VistoRazonSocial;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion

		/// <summary>
		/// Looks the name up in the dictionary indexer, so a name that was never registered throws
		/// KeyNotFoundException rather than returning null. Only "esDefault" is registered, so the
		/// null branch is reached only if a null delegate was stored.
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
		/// Runs under a lock on the type. It creates the dictionary and the instance if they are
		/// missing, registers the esDefault delegate and calls it once. A second call would throw
		/// ArgumentException from Add, because "esDefault" would already be a key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaIncidenciasPartesMetadata))
			{
				if (ErpVistaIncidenciasPartesMetadata.mapDelegates == null)
				{
					ErpVistaIncidenciasPartesMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaIncidenciasPartesMetadata.meta == null)
				{
					ErpVistaIncidenciasPartesMetadata.meta = new ErpVistaIncidenciasPartesMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate right away builds and caches the provider map. Later
				// GetProviderMetadata calls then only read _providerMetadataMaps.
				mapMethod("esDefault");
			}
			return 0;
		}
	
		/// <summary>
		/// Builds the provider map once per metadata instance and stores it under "esDefault".
		/// Calls after the first return the cached map.
		/// </summary>
		private esProviderSpecificMetadata esDefault (string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Keys are database column names from ColumnNames, not property names. Each entry
				// pairs a database type name with the CLR type, for example "obra_Codigo" to int
				// and System.Int32.
				meta.AddTypeMap("Numero", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Descripcion", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("incidencia_serie_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Parte", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Serienombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("obra_Codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("obra_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("obra_codCliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("obra_clirazonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("obra_clinombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("obra_ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("obra_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("obra_numero", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Provobrenv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Locobrenv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cpobrenv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Provobrfac", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Locobrfac", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cpobrfac", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Apartado", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Final", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Estado", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("Calleenv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Callefac", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("telefono", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("visto_cod_empleado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("visto_razon_social", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Source and Destination name the same table, so reads and writes target one
				// object.
				meta.Source = "ERP_VISTA_INCIDENCIAS_PARTES";
				meta.Destination = "ERP_VISTA_INCIDENCIAS_PARTES";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key. The
				// collection's parameterless LoadAll asks for DynamicSQL instead of using
				// spLoadAll.
				meta.spInsert = "proc_ERP_VISTA_INCIDENCIAS_PARTESInsert";				
				meta.spUpdate = "proc_ERP_VISTA_INCIDENCIAS_PARTESUpdate";		
				meta.spDelete = "proc_ERP_VISTA_INCIDENCIAS_PARTESDelete";
				meta.spLoadAll = "proc_ERP_VISTA_INCIDENCIAS_PARTESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_INCIDENCIAS_PARTESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Assigned only inside RegisterDelegateesDefault, under the type lock.
		/// </summary>
		static private ErpVistaIncidenciasPartesMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata. Only "esDefault" is
		/// added.
		/// </summary>
		static protected System.Collections.Generic.Dictionary<string, MapToMeta> mapDelegates;
				
	}
}
