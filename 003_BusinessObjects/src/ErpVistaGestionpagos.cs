/*
 * Defines the EntitySpaces query, collection, entity and metadata types for the
 * ERP_VISTA_GESTIONPAGOS source. The metadata class builds one shared instance during its static
 * initialization, and that instance carries the column list and the provider map with SQL types
 * and stored procedure names. The query class turns each column into an esQueryItem bound to that
 * metadata. The collection and the entity each create their query lazily, pass it to InitQuery,
 * and run it through Load. Three columns have a database name that differs from the property name:
 * Pte_Pago, Tipo_Cobro and orden.
 */
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace BusinessObjects
{
	#region esErpVistaGestionpagosQuery

	/// <summary>
	/// Represents the EntitySpaces Dynamic Query Object for the ERP_VISTA_GESTIONPAGOS
	/// </summary>
	[Serializable]
	abstract public class esErpVistaGestionpagosQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the single shared metadata instance, so every query describes its columns
		/// against the same object.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaGestionpagosMetadata.Meta(); }
		}
				
		/// <summary>
		/// Each property builds a new esQueryItem on every read, bound to this query, the database
		/// column name and an esSystemType. The type matches the one the metadata constructor
		/// registers for that column, for example DateTime for Fecha.
		/// </summary>
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, ErpVistaGestionpagosMetadata.ColumnNames.Fecha, esSystemType.DateTime); }
		}
		
		public esQueryItem Serie
		{
			get { return new esQueryItem(this, ErpVistaGestionpagosMetadata.ColumnNames.Serie, esSystemType.String); }
		}
		
		public esQueryItem Num
		{
			get { return new esQueryItem(this, ErpVistaGestionpagosMetadata.ColumnNames.Num, esSystemType.Int32); }
		}
		
		public esQueryItem Ejercicio
		{
			get { return new esQueryItem(this, ErpVistaGestionpagosMetadata.ColumnNames.Ejercicio, esSystemType.Int32); }
		}
		
		public esQueryItem CodProv
		{
			get { return new esQueryItem(this, ErpVistaGestionpagosMetadata.ColumnNames.CodProv, esSystemType.String); }
		}
		
		public esQueryItem TotalDoc
		{
			get { return new esQueryItem(this, ErpVistaGestionpagosMetadata.ColumnNames.TotalDoc, esSystemType.Decimal); }
		}
		
		public esQueryItem Pagado
		{
			get { return new esQueryItem(this, ErpVistaGestionpagosMetadata.ColumnNames.Pagado, esSystemType.Decimal); }
		}
		
		public esQueryItem Facturado
		{
			get { return new esQueryItem(this, ErpVistaGestionpagosMetadata.ColumnNames.Facturado, esSystemType.Int32); }
		}
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, ErpVistaGestionpagosMetadata.ColumnNames.Descripcion, esSystemType.String); }
		}
		
		public esQueryItem Tipo
		{
			get { return new esQueryItem(this, ErpVistaGestionpagosMetadata.ColumnNames.Tipo, esSystemType.String); }
		}
		
		public esQueryItem IdOriginal
		{
			get { return new esQueryItem(this, ErpVistaGestionpagosMetadata.ColumnNames.IdOriginal, esSystemType.Int32); }
		}
		
		public esQueryItem FacPagado
		{
			get { return new esQueryItem(this, ErpVistaGestionpagosMetadata.ColumnNames.FacPagado, esSystemType.Decimal); }
		}
		
		/// <summary>
		/// ColumnNames.PtePago holds "Pte_Pago", so the generated SQL uses the underscored name and
		/// not the property name; TipoCobro and Orden behave the same way.
		/// </summary>
		public esQueryItem PtePago
		{
			get { return new esQueryItem(this, ErpVistaGestionpagosMetadata.ColumnNames.PtePago, esSystemType.Decimal); }
		}
		
		public esQueryItem TipoCobro
		{
			get { return new esQueryItem(this, ErpVistaGestionpagosMetadata.ColumnNames.TipoCobro, esSystemType.Int32); }
		}
		
		public esQueryItem Orden
		{
			get { return new esQueryItem(this, ErpVistaGestionpagosMetadata.ColumnNames.Orden, esSystemType.Int32); }
		}
		
		public esQueryItem ClaveCobro
		{
			get { return new esQueryItem(this, ErpVistaGestionpagosMetadata.ColumnNames.ClaveCobro, esSystemType.String); }
		}
		
		public esQueryItem Concepto
		{
			get { return new esQueryItem(this, ErpVistaGestionpagosMetadata.ColumnNames.Concepto, esSystemType.String); }
		}
		
	}

	#endregion
	
	#region ErpVistaGestionpagosCollection
	
	/// <summary>
	/// Represents the DataSource the object ERP_VISTA_GESTIONPAGOS collection for the ErpVistaGestionpagosCollection
	/// </summary>
	[Serializable]
	[XmlType("ErpVistaGestionpagosCollection")]
	public class ErpVistaGestionpagosCollection : esErpVistaGestionpagosCollection, IEnumerable<ErpVistaGestionpagos>
	{
		/// <summary>
		/// Holds the lazily created query that GetDynamicQuery, Query and Load all use; QueryReset
		/// sets it to null so that the next access builds a new one.
		/// </summary>
		private ErpVistaGestionpagosQuery query;

		public ErpVistaGestionpagosCollection()
		{

		}
		
		/// <summary>
		/// Copies every entity into a new List by enumerating through the typed enumerator below.
		/// Later Add or Remove calls on the list do not change the collection.
		/// </summary>
		public static implicit operator List<ErpVistaGestionpagos>(ErpVistaGestionpagosCollection coll)
		{
			List<ErpVistaGestionpagos> list = new List<ErpVistaGestionpagos>();
			
			foreach (ErpVistaGestionpagos emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		override protected IMetadata Meta
		{
			get { return ErpVistaGestionpagosMetadata.Meta(); }
		}
		
		/// <summary>
		/// Uses the same lazy creation as Query, so the base class and callers work with one query
		/// object until QueryReset is called.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaGestionpagosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Wraps a DataRow that has already been loaded in an entity, while CreateEntity below
		/// makes an empty one.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaGestionpagos(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaGestionpagos();
		}

		/// <summary>
		/// Forces stored procedure access; the metadata registers
		/// "proc_ERP_VISTA_GESTIONPAGOSLoadAll" as its spLoadAll name.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.StoredProcedure);
		}

		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpVistaGestionpagosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaGestionpagosQuery();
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
		/// Replaces the stored query with the caller's, initializes it, then loads through the
		/// Query getter. Because the field is no longer null at that point, the getter returns the
		/// query that was just passed in.
		/// </summary>
		public bool Load(ErpVistaGestionpagosQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// The cast uses "as", so a base result of any other type comes back as null instead of
		/// throwing.
		/// </summary>
		public ErpVistaGestionpagos AddNew()
		{
			ErpVistaGestionpagos entity = base.AddNewEntity() as ErpVistaGestionpagos;
			
			return entity;
		}
		
		#endregion
	
		#region IEnumerable<ErpVistaGestionpagos> Members

		/// <summary>
		/// Walks the base collection's non-generic enumerator and casts each item with "as". The
		/// explicit cast to IEnumerable on the next line sends the call to the non-generic
		/// implementation, so this method does not call itself.
		/// </summary>
		IEnumerator<ErpVistaGestionpagos> IEnumerable<ErpVistaGestionpagos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator baseEnum = enumer.GetEnumerator();
			while(baseEnum.MoveNext())
			{
				yield return baseEnum.Current as ErpVistaGestionpagos;
			}
		}

		#endregion		
	}
	
	#endregion
	
	#region ErpVistaGestionpagos
	
	/// <summary>
	/// Represents the ERP_VISTA_GESTIONPAGOS Object Relational Mapping object
	/// <br/>use this to work with individual rows for Insert, Update, Delete, AddNew, or Load</br>
	///</summary>
	[Serializable]
	public class ErpVistaGestionpagos : esErpVistaGestionpagos
	{
		/// <summary>
		/// Lazily created query for a single row, shared by GetDynamicQuery, Query and Load.
		/// </summary>
		private ErpVistaGestionpagosQuery query;

		public ErpVistaGestionpagos()
		{

		}

		/// <summary>
		/// Used by the collection's CreateEntityForCollection to wrap each row it loads.
		/// </summary>
		public ErpVistaGestionpagos(DataRow row) : base(row)
		{

		}

		override protected IMetadata Meta
		{
			get { return ErpVistaGestionpagosMetadata.Meta(); }
		}		


		
		/// <summary>
		/// Uses the same lazy creation as Query, so the framework and callers share one query
		/// instance.
		/// </summary>
		override protected esErpVistaGestionpagosQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaGestionpagosQuery();
				this.InitQuery(query);
			}
			return query;
		}
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpVistaGestionpagosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaGestionpagosQuery();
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
		/// Works the same way as the collection's Load: the passed query becomes the stored one,
		/// and Query returns it.
		/// </summary>
		public bool Load(ErpVistaGestionpagosQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		

		
	}
	


	#endregion
	
	#region ErpVistaGestionpagosQuery
	
	/// <summary>
	/// Represents the DataSource the object ERP_VISTA_GESTIONPAGOS for the ErpVistaGestionpagos
	/// </summary>
	[Serializable]
	public class ErpVistaGestionpagosQuery : esErpVistaGestionpagosQuery
	{
		public ErpVistaGestionpagosQuery()
		{

		}		
		
		/// <summary>
		/// The alias names this query when it is joined with other queries.
		/// </summary>
		public ErpVistaGestionpagosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
	
	#endregion
	
	#region ErpVistaGestionpagosMetadata
	
	/// <summary>
	/// Provides a strongly-typed access to the MetaData structure for the ERP_VISTA_GESTIONPAGOS
	/// </summary>
	[Serializable]
	public class ErpVistaGestionpagosMetadata : esMetadata, IMetadata
	{
		#region MetadataProviderFactory

		/// <summary>
		/// The initializer exists only to run RegisterDelegateesDefault during static
		/// initialization. That fills meta and mapDelegates before Meta() can be called.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		
		#endregion

		/// <summary>
		/// Returns the singleton built during static initialization; all query, collection and
		/// entity Meta properties reach it through this method.
		/// </summary>
		public static ErpVistaGestionpagosMetadata Meta()
		{
			return meta;
		}		
	
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false, so only the "esDefault" provider map is used.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false;	}
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return	base._columns; }
		}
		#region ColumnNames
		
		/// <summary>
		/// These are the database column names. PropertyNames below holds the .NET names, which
		/// differ at PtePago ("Pte_Pago"), TipoCobro ("Tipo_Cobro") and Orden ("orden").
		/// </summary>
		public class ColumnNames
		{
		
			public const string Fecha = "Fecha";
			public const string Serie = "Serie";
			public const string Num = "Num";
			public const string Ejercicio = "Ejercicio";
			public const string CodProv = "CodProv";
			public const string TotalDoc = "TotalDoc";
			public const string Pagado = "Pagado";
			public const string Facturado = "Facturado";
			public const string Descripcion = "Descripcion";
			public const string Tipo = "Tipo";
			public const string IdOriginal = "IdOriginal";
			public const string FacPagado = "FacPagado";
			public const string PtePago = "Pte_Pago";
			public const string TipoCobro = "Tipo_Cobro";
			public const string Orden = "orden";
			public const string ClaveCobro = "ClaveCobro";
			public const string Concepto = "Concepto";
		}
		
		#endregion	

		#region PropertyNames
		
		public class PropertyNames
		{
		
			public const string Fecha = "Fecha";
			public const string Serie = "Serie";
			public const string Num = "Num";
			public const string Ejercicio = "Ejercicio";
			public const string CodProv = "CodProv";
			public const string TotalDoc = "TotalDoc";
			public const string Pagado = "Pagado";
			public const string Facturado = "Facturado";
			public const string Descripcion = "Descripcion";
			public const string Tipo = "Tipo";
			public const string IdOriginal = "IdOriginal";
			public const string FacPagado = "FacPagado";
			public const string PtePago = "PtePago";
			public const string TipoCobro = "TipoCobro";
			public const string Orden = "Orden";
			public const string ClaveCobro = "ClaveCobro";
			public const string Concepto = "Concepto";
		}
		
		#endregion		
		
		#region Properties
	
			/// <summary>
			/// Indexing a Dictionary throws KeyNotFoundException for a missing key, so any name
			/// other than "esDefault" throws before the null check. The null branch is reached only
			/// when the stored delegate itself is null.
			/// </summary>
			public esProviderSpecificMetadata GetProviderMetadata(string mapName)
			{
				MapToMeta mapDelegate = mapDelegates[mapName];

				if (mapDelegate != null) 
					return mapDelegate(mapName);
				else
					return null;
			}
				
		#endregion
		
		/// <summary>
		/// Runs under a lock on the type. It creates the dictionary and the singleton if they are
		/// absent, then registers the "esDefault" delegate bound to the singleton. It calls that
		/// delegate once so the provider map is built right away and not on first use.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ErpVistaGestionpagosMetadata))
			{
				if(ErpVistaGestionpagosMetadata.mapDelegates == null)
				{
					ErpVistaGestionpagosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaGestionpagosMetadata.meta == null)
				{
					ErpVistaGestionpagosMetadata.meta = new ErpVistaGestionpagosMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map only when the requested name is not yet cached. The map links
		/// each database column to its SQL type and CLR type and sets the source and the stored
		/// procedure names. It is stored under "esDefault", and later calls return the cached
		/// object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Type maps are keyed by database column name, so "Pte_Pago", "Tipo_Cobro" and
				// "orden" appear here instead of the property names.
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Num", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Ejercicio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("CodProv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("TotalDoc", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Pagado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Facturado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Tipo", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("IdOriginal", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("FacPagado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Pte_Pago", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Tipo_Cobro", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ClaveCobro", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Concepto", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Reads and writes both target the same name.
				meta.Source = "ERP_VISTA_GESTIONPAGOS";
				meta.Destination = "ERP_VISTA_GESTIONPAGOS";
				
				meta.spInsert = "proc_ERP_VISTA_GESTIONPAGOSInsert";				
				meta.spUpdate = "proc_ERP_VISTA_GESTIONPAGOSUpdate";		
				meta.spDelete = "proc_ERP_VISTA_GESTIONPAGOSDelete";
				meta.spLoadAll = "proc_ERP_VISTA_GESTIONPAGOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_GESTIONPAGOSLoadByPrimaryKey";
				
				_providerMetadataMaps["esDefault"] = meta;
			}

			return _providerMetadataMaps["esDefault"];
		}

		

		/// <summary>
		/// This field has no initializer, so static initialization does not reset the instance that
		/// RegisterDelegateesDefault assigns through _esDefault.
		/// </summary>
		private static ErpVistaGestionpagosMetadata meta;
		#region MapDelegates
		
		protected static Dictionary<string, MapToMeta> mapDelegates;
		#endregion
		
		#region Constructor
		
		/// <summary>
		/// The constructor is protected, so instances come from RegisterDelegateesDefault. Columns
		/// are added in ordinal order from 0 to 16, and each index argument equals the column's
		/// position in _columns.
		/// </summary>
		protected ErpVistaGestionpagosMetadata()
		{
		
			_columns = new esColumnMetadataCollection();
		
			esColumnMetadata c;
			
			c = new esColumnMetadata(ColumnNames.Fecha, 0, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Serie, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Serie;
			// A length of 50 matches the nvarchar type registered for Serie in esDefault.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Num, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Num;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Ejercicio, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Ejercicio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.CodProv, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodProv;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.TotalDoc, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotalDoc;
			// With precision 22 and scale 6, TotalDoc allows 16 digits before the decimal point,
			// so the largest value is 9999999999999999.999999.
			c.NumericPrecision = 22;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Pagado, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pagado;
			// Pagado has precision 24, two digits wider than TotalDoc, leaving 18 digits before
			// the point.
			c.NumericPrecision = 24;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Facturado, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Facturado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Descripcion, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descripcion;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Tipo sets no IsNullable, and neither do IdOriginal, TipoCobro and Orden, so those
			// four columns keep esColumnMetadata's default.
			c = new esColumnMetadata(ColumnNames.Tipo, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Tipo;
			c.CharacterMaxLength = 18;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.IdOriginal, 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdOriginal;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// With precision 18 and scale 6, FacPagado allows 12 digits before the decimal point.
			c = new esColumnMetadata(ColumnNames.FacPagado, 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.FacPagado;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// With precision 19 and scale 6, PtePago allows 13 digits before the point, for
			// example 1234567890123.500000.
			c = new esColumnMetadata(ColumnNames.PtePago, 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PtePago;
			c.NumericPrecision = 19;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.TipoCobro, 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.TipoCobro;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Orden, 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Orden;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ClaveCobro, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClaveCobro;
			// ClaveCobro holds at most one character.
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Concepto is the last column at ordinal 16, so any new column would take index 17 and
			// must also be added to ColumnNames, PropertyNames, the type maps and the query class.
			c = new esColumnMetadata(ColumnNames.Concepto, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Concepto;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				

		}
		#endregion
	}
	
	#endregion
	
	
}
