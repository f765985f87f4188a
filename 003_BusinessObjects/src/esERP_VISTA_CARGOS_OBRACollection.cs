/*
 * Describes the rows of the ERP_VISTA_CARGOS_OBRA source to EntitySpaces and provides typed query,
 * collection and entity classes over it. ErpVistaCargosObraMetadata builds one shared instance
 * that holds 21 column descriptions (ordinal, .NET type, size, nullability) and a provider map
 * with database types, the source and destination name, and stored procedure names. The query
 * classes expose one esQueryItem per column for building filters. The collection and the entity
 * each create and cache a query on first use, pass it through InitQuery, and run it through Load.
 * Loaded DataTable rows become ErpVistaCargosObra objects through CreateEntityForCollection.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{	
	/// <summary>
	/// Column accessors for building queries. Each getter returns a new esQueryItem on every call,
	/// tied to this query instance and carrying the column name from ColumnNames and its
	/// esSystemType, so items are not shared between query objects.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaCargosObraQuery : esDynamicQuery
	{		
		/// <summary>
		/// Points the query at the shared metadata singleton, which holds the column list and the
		/// provider map.
		/// </summary>
		protected override IMetadata Meta
		{ 
			get { return ErpVistaCargosObraMetadata.Meta(); }
		}
		
		public esQueryItem Id
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Fecha
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.Fecha, esSystemType.DateTime); }
		} 
		
		public esQueryItem Codigo
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.Codigo, esSystemType.String); }
		} 
		
		public esQueryItem Descripcion
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.Descripcion, esSystemType.String); }
		} 
		
		public esQueryItem Cantidad
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.Cantidad, esSystemType.Decimal); }
		} 
		
		public esQueryItem Precio
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.Precio, esSystemType.Decimal); }
		} 
		
		public esQueryItem Preciocosto
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.Preciocosto, esSystemType.Decimal); }
		} 
		
		public esQueryItem Preciocostomedio
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.Preciocostomedio, esSystemType.Decimal); }
		} 
		
		public esQueryItem Comentario
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.Comentario, esSystemType.String); }
		} 
		
		public esQueryItem Descuento
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.Descuento, esSystemType.Decimal); }
		} 
		
		public esQueryItem Facturar
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.Facturar, esSystemType.Boolean); }
		} 
		
		public esQueryItem Facturado
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.Facturado, esSystemType.Boolean); }
		} 
		
		public esQueryItem Coddepart
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.Coddepart, esSystemType.String); }
		} 
		
		public esQueryItem Nomdepart
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.Nomdepart, esSystemType.String); }
		} 
		
		/// <summary>
		/// The item is built from ColumnNames.ParteId, which is "parte_id", so the query refers to
		/// the underscored column even though the property is called ParteId.
		/// </summary>
		public esQueryItem ParteId
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.ParteId, esSystemType.Int32); }
		} 
		
		public esQueryItem Nomapartado
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.Nomapartado, esSystemType.String); }
		} 
		
		public esQueryItem Obra
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.Obra, esSystemType.Int32); }
		} 
		
		public esQueryItem Tipo
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.Tipo, esSystemType.String); }
		} 
		
		public esQueryItem Tipocod
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.Tipocod, esSystemType.Int32); }
		} 
		
		public esQueryItem FacturarAnt
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.FacturarAnt, esSystemType.Boolean); }
		} 
		
		public esQueryItem PrecioAnt
		{ 
			get { return new esQueryItem(this, ErpVistaCargosObraMetadata.ColumnNames.PrecioAnt, esSystemType.Decimal); }
		} 
		
	}

	

	/// <summary>
	/// Typed collection of ErpVistaCargosObra rows. It caches one query in the private field shared
	/// by GetDynamicQuery, Query and Load, and it implements the generic IEnumerable on top of the
	/// base enumeration.
	/// </summary>
	[Serializable]
	[XmlType("ErpVistaCargosObraCollection")]
	public class ErpVistaCargosObraCollection : esErpVistaCargosObraCollection, IEnumerable<ErpVistaCargosObra>
	{
		public ErpVistaCargosObraCollection()
		{

		}
		
		/// <summary>
		/// Builds a new list by enumerating the collection in order, so adding or removing entities
		/// in the collection afterwards does not change the list. A null collection makes the
		/// foreach throw a NullReferenceException.
		/// </summary>
		public static implicit operator List<ErpVistaCargosObra>(ErpVistaCargosObraCollection coll)
		{
			List<ErpVistaCargosObra> list = new List<ErpVistaCargosObra>();
			
			foreach (ErpVistaCargosObra emp in coll)
				list.Add(emp);
				
			return list;
		}


        #region Housekeeping methods
		override protected IMetadata Meta
		{
			get{ return ErpVistaCargosObraMetadata.Meta();}
		}
		

		/// <summary>
		/// Creates the query on first use and initialises it once. Later calls return the same
		/// cached instance until QueryReset clears it.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaCargosObraQuery();
				this.InitQuery(query);
			}
		
			return this.query;
		}
		
		/// <summary>
		/// Wraps one row of a loaded DataTable as a typed entity, so each row of the result becomes
		/// an ErpVistaCargosObra in the collection.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaCargosObra(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaCargosObra();
		}
		

		#endregion

        /// <summary>
        /// Loads with stored-procedure access rather than dynamic SQL. The metadata registers
        /// proc_ERP_VISTA_CARGOS_OBRALoadAll as spLoadAll for this case.
        /// </summary>
        public override bool LoadAll()
        {
            return base.LoadAll(esSqlAccessType.StoredProcedure);
        }
    	
		/// <summary>
		/// Uses the same lazily created field as GetDynamicQuery, so conditions added through Query
		/// are the ones that a later Load runs. It is hidden from property grids by
		/// Browsable(false).
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpVistaCargosObraQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaCargosObraQuery();
					InitQuery(query);
				}
		
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query, and with it every condition added so far. The next access to
		/// Query or GetDynamicQuery builds and initialises a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Replaces the cached query with the caller's and initialises it before running it. Query
		/// then returns that same instance, so its Load result is returned as this method's result.
		/// </summary>
		public bool Load(ErpVistaCargosObraQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
            return this.Query.Load();
		}
		
		/// <summary>
		/// Adds a new entity through the base collection and casts it with as. The cast yields null
		/// if the base returns something other than ErpVistaCargosObra.
		/// </summary>
		public ErpVistaCargosObra AddNew()
		{
			ErpVistaCargosObra entity = base.AddNewEntity() as ErpVistaCargosObra;
		
			return entity;
		}

		/// <summary>
		/// Casting this to the non-generic IEnumerable calls the base enumerator instead of this
		/// method, which avoids recursion. Each item is converted with as, so an item of another
		/// type would be yielded as null.
		/// </summary>
		IEnumerator<ErpVistaCargosObra> IEnumerable<ErpVistaCargosObra>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable) this;
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaCargosObra;
			}
		}		

		/// <summary>
		/// Backing field for the collection's query. It stays null until first use, and it is also
		/// set by Load or cleared by QueryReset.
		/// </summary>
		private ErpVistaCargosObraQuery query;
	}


	/// <summary>
	/// A single row of the source. Like the collection, it keeps its own cached query for loading
	/// itself.
	/// </summary>
	[Serializable]
	public class ErpVistaCargosObra : esErpVistaCargosObra
	{	
		public ErpVistaCargosObra()
		{
		}
		
        /// <summary>
        /// Builds the entity over an existing DataRow; the collection uses this when it populates
        /// itself from a table.
        /// </summary>
        public ErpVistaCargosObra(DataRow row)
			: base(row)
		{					
		}	
			
		#region Housekeeping methods		
		override protected IMetadata Meta
		{
			get{ return ErpVistaCargosObraMetadata.Meta();}
		}
	
		/// <summary>
		/// Same lazy creation as in the collection, but typed to esErpVistaCargosObraQuery. It
		/// shares its field with the Query property.
		/// </summary>
		override protected esErpVistaCargosObraQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaCargosObraQuery();
				this.InitQuery(query);
			}
		
			return this.query;
		}

        #endregion
		
		[BrowsableAttribute( false )]
		public ErpVistaCargosObraQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaCargosObraQuery();
					InitQuery(query);
				}
		
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Adopts the caller's query and initialises it for this entity, then runs it through
		/// Query, which now returns that same instance.
		/// </summary>
		public bool Load(ErpVistaCargosObraQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpVistaCargosObraQuery query;
	}



	/// <summary>
	/// Concrete query type. The parameterless constructor is used for ordinary loads, and the alias
	/// overload is used when the query takes part in a join.
	/// </summary>
	[Serializable]
	public class ErpVistaCargosObraQuery : esErpVistaCargosObraQuery
	{
		public ErpVistaCargosObraQuery()
        {
       }
		
		/// <summary>
		/// Stores the alias in es.JoinAlias so this query's columns are known by that alias in a
		/// joined query.
		/// </summary>
		public ErpVistaCargosObraQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;	
		}

	}
	


	/// <summary>
	/// Column and provider metadata for the source. Only one instance exists, created inside
	/// RegisterDelegateesDefault and returned by Meta().
	/// </summary>
	[Serializable]
	public class ErpVistaCargosObraMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Adds the 21 columns with ordinals 0 to 20 in order. Each one gets its property name and,
		/// where relevant, its size, precision and nullability.
		/// </summary>
		protected ErpVistaCargosObraMetadata()
		{
			_columns = new esColumnMetadataCollection();
            
            esColumnMetadata c;
			
			// Id is the only leading column left non-nullable; Descuento, Tipo and Tipocod further
			// down are the other columns without IsNullable.
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.Id;
			c.NumericPrecision = 10;
            _columns.Add(c);

			
			
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.Fecha, 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.Fecha;
			c.IsNullable = true;
            _columns.Add(c);

			
			
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.Codigo, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.Codigo;
			// String sizes follow the provider map's nvarchar columns: Codigo 50, Descripcion 500,
			// Comentario 250, Coddepart 15, Nomdepart 100, Nomapartado 500. Tipo is a varchar of
			// 10.
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
            _columns.Add(c);

			
			
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.Descripcion, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 500;
			c.IsNullable = true;
            _columns.Add(c);

			
			
			// Precision 18 with scale 6 allows up to 12 digits before the decimal point and 6
			// after it, for example 123456789012.123456. The same shape is used for every price
			// column and PrecioAnt.
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.Cantidad, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.Cantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
            _columns.Add(c);

			
			
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.Precio, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.Precio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
            _columns.Add(c);

			
			
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.Preciocosto, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.Preciocosto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
            _columns.Add(c);

			
			
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.Preciocostomedio, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.Preciocostomedio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
            _columns.Add(c);

			
			
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.Comentario, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.Comentario;
			c.CharacterMaxLength = 250;
			c.IsNullable = true;
            _columns.Add(c);

			
			
			// Precision 2 with scale 2 leaves no integer digits, so stored values lie between
			// -0.99 and 0.99. This is also the only decimal column mapped as numeric and not
			// nullable.
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.Descuento, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.Descuento;
			c.NumericPrecision = 2;
			c.NumericScale = 2;
            _columns.Add(c);

			
			
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.Facturar, 10, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.Facturar;
			c.IsNullable = true;
            _columns.Add(c);

			
			
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.Facturado, 11, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.Facturado;
			c.IsNullable = true;
            _columns.Add(c);

			
			
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.Coddepart, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.Coddepart;
			c.CharacterMaxLength = 15;
			c.IsNullable = true;
            _columns.Add(c);

			
			
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.Nomdepart, 13, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.Nomdepart;
			c.CharacterMaxLength = 100;
			c.IsNullable = true;
            _columns.Add(c);

			
			
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.ParteId, 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.ParteId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);

			
			
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.Nomapartado, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.Nomapartado;
			c.CharacterMaxLength = 500;
			c.IsNullable = true;
            _columns.Add(c);

			
			
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.Obra, 16, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.Obra;
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);

			
			
			// Tipo and Tipocod are declared without IsNullable, unlike most of the other columns.
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.Tipo, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.Tipo;
			c.CharacterMaxLength = 10;
            _columns.Add(c);

			
			
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.Tipocod, 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.Tipocod;
			c.NumericPrecision = 10;
            _columns.Add(c);

			
			
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.FacturarAnt, 19, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.FacturarAnt;
			c.IsNullable = true;
            _columns.Add(c);

			
			
			c = new esColumnMetadata(ErpVistaCargosObraMetadata.ColumnNames.PrecioAnt, 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaCargosObraMetadata.PropertyNames.PrecioAnt;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
            _columns.Add(c);

		}
		#endregion
		
		/// <summary>
		/// Returns the singleton that the static initialisation below created.
		/// </summary>
		static public ErpVistaCargosObraMetadata Meta()
		{
			return meta;
		}
		
		
		/// <summary>
		/// Exposes the identifier held by the esMetadata base.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

        /// <summary>
        /// Reports a single provider map, so callers use the esDefault map registered below.
        /// </summary>
        public bool MultiProviderMode
        {
            get { return false; }
        }

        public esColumnMetadataCollection Columns
		{
			get	{ return this._columns; }
		}



        #region ColumnNames
        /// <summary>
        /// Source column names as used in queries and type maps. They match PropertyNames except
        /// ParteId, whose column is "parte_id".
        /// </summary>
        public class ColumnNames
        { 
			 public const string Id = "Id";
			 public const string Fecha = "Fecha";
			 public const string Codigo = "Codigo";
			 public const string Descripcion = "Descripcion";
			 public const string Cantidad = "Cantidad";
			 public const string Precio = "Precio";
			 public const string Preciocosto = "Preciocosto";
			 public const string Preciocostomedio = "Preciocostomedio";
			 public const string Comentario = "Comentario";
			 public const string Descuento = "Descuento";
			 public const string Facturar = "Facturar";
			 public const string Facturado = "Facturado";
			 public const string Coddepart = "Coddepart";
			 public const string Nomdepart = "Nomdepart";
			 public const string ParteId = "parte_id";
			 public const string Nomapartado = "Nomapartado";
			 public const string Obra = "Obra";
			 public const string Tipo = "Tipo";
			 public const string Tipocod = "Tipocod";
			 public const string FacturarAnt = "FacturarAnt";
			 public const string PrecioAnt = "PrecioAnt";
        }
        #endregion

        #region PropertyNames
        /// <summary>
        /// Entity property names that are assigned to each column's PropertyName in the
        /// constructor.
        /// </summary>
        public class PropertyNames
        {
			 public const string Id = "Id";
			 public const string Fecha = "Fecha";
			 public const string Codigo = "Codigo";
			 public const string Descripcion = "Descripcion";
			 public const string Cantidad = "Cantidad";
			 public const string Precio = "Precio";
			 public const string Preciocosto = "Preciocosto";
			 public const string Preciocostomedio = "Preciocostomedio";
			 public const string Comentario = "Comentario";
			 public const string Descuento = "Descuento";
			 public const string Facturar = "Facturar";
			 public const string Facturado = "Facturado";
			 public const string Coddepart = "Coddepart";
			 public const string Nomdepart = "Nomdepart";
			 public const string ParteId = "ParteId";
			 public const string Nomapartado = "Nomapartado";
			 public const string Obra = "Obra";
			 public const string Tipo = "Tipo";
			 public const string Tipocod = "Tipocod";
			 public const string FacturarAnt = "FacturarAnt";
			 public const string PrecioAnt = "PrecioAnt";
        }
        #endregion
		
		/// <summary>
		/// Looks up the delegate registered under mapName and calls it. Only "esDefault" is
		/// registered by this class.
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
		/// Runs from the static field initializer of _esDefault, before Meta() can be used. The
		/// lock on the type guards the creation of the dictionary and the singleton.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaCargosObraMetadata))
			{
                if(ErpVistaCargosObraMetadata.mapDelegates == null)
                {
                    ErpVistaCargosObraMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }
                
                if (ErpVistaCargosObraMetadata.meta == null)
                {
                    ErpVistaCargosObraMetadata.meta = new ErpVistaCargosObraMetadata();
                }
                
                // Binds the delegate to the singleton's esDefault method so the map is built
                // against that instance's _providerMetadataMaps.
                esMetadata.MapToMeta mapMethod = new esMetadata.MapToMeta(meta.esDefault);
                ErpVistaCargosObraMetadata.mapDelegates.Add("esDefault", mapMethod);
				

				// Calls the delegate once right away so the esDefault map is built during type
				// initialisation and not on first lookup.
				mapMethod("esDefault");
			}
			return 0;
		}
		
        /// <summary>
        /// Builds the provider map the first time it is asked for and caches it in
        /// _providerMetadataMaps. Later calls return the cached object.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if(!_providerMetadataMaps.ContainsKey(mapName))
            {
                // This local meta is the provider map being built; it hides the static singleton
                // field of the same name inside this block.
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
                
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.Id, new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.Fecha, new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.Codigo, new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.Descripcion, new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.Cantidad, new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.Precio, new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.Preciocosto, new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.Preciocostomedio, new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.Comentario, new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.Descuento, new esTypeMap("numeric", "System.Decimal"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.Facturar, new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.Facturado, new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.Coddepart, new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.Nomdepart, new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.ParteId, new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.Nomapartado, new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.Obra, new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.Tipo, new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.Tipocod, new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.FacturarAnt, new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap(ErpVistaCargosObraMetadata.ColumnNames.PrecioAnt, new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// The same name serves as both the read source and the write destination.
				meta.Source = "ERP_VISTA_CARGOS_OBRA";
				meta.Destination = "ERP_VISTA_CARGOS_OBRA";
				
				// Stored procedure names used when EntitySpaces runs inserts, updates, deletes and
				// loads through stored procedures, as LoadAll does in the collection.
				meta.spInsert = "proc_ERP_VISTA_CARGOS_OBRAInsert";				
				meta.spUpdate = "proc_ERP_VISTA_CARGOS_OBRAUpdate";		
				meta.spDelete = "proc_ERP_VISTA_CARGOS_OBRADelete";
				meta.spLoadAll = "proc_ERP_VISTA_CARGOS_OBRALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_CARGOS_OBRALoadByPrimaryKey";

                // Stored under the fixed key "esDefault", and the return below reads that same
                // key.
                this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
        }
		#endregion
		
		static private ErpVistaCargosObraMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Forces RegisterDelegateesDefault to run during type initialisation; the stored 0 only
		/// exists to trigger the call.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
	}
}
