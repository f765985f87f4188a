/*
 * Binds the ERP_VISTA_INTERVENTORES source to EntitySpaces through a typed collection, a
 * single-row entity and a query class, all of which take their column layout from
 * ErpVistaInterventoresMetadata. The collection and the entity each keep a query that is created
 * lazily and wired by InitQuery before use. Load swaps in a caller's query, wires it and then runs
 * it, so the results flow back into the owning object. The metadata has a single instance, built
 * by a static initializer; it describes nine columns with their .NET and SQL Server types and
 * names the stored procedures for the default provider map.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaInterventoresCollection")]
	public class ErpVistaInterventoresCollection : esErpVistaInterventoresCollection, IEnumerable<ErpVistaInterventores>
	{
		/// <summary>
		/// Convert ErpVistaInterventoresCollection to List&lt;ErpVistaInterventores&gt;
		/// </summary>
		public static implicit operator List<ErpVistaInterventores>(ErpVistaInterventoresCollection coll)
		{
			// Copies each entity reference into a new list in enumeration order. An empty
			// collection yields an empty list, and items added to the collection later do not
			// appear in this list.
			List<ErpVistaInterventores> list = new List<ErpVistaInterventores>();
			
			// The cast selects the explicit generic enumerator below, whose as-cast turns any item
			// that is not ErpVistaInterventores into null.
			foreach (ErpVistaInterventores emp in (IEnumerable<ErpVistaInterventores>)coll)
				list.Add(emp);
				
			return list;
		}
		
		protected override IMetadata Meta
		{
			get{ return ErpVistaInterventoresMetadata.Meta(); }
		}
		
		
		/// <summary>
		/// The framework calls this when it needs the query. It creates and wires one on first use
		/// and returns that same instance until QueryReset clears it.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaInterventoresQuery();
				this.InitQuery(query);
			}
			
			return query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row) 
		{ 	
			return new ErpVistaInterventores(row); 	
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaInterventores();
		}
		
		/// <summary>
		/// Loads every row with dynamically generated SQL instead of the spLoadAll procedure named
		/// in the metadata.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		#region IEnumerable<ErpVistaInterventores> Members

		/// <summary>
		/// Walks the base collection's non-generic enumerator. Items are cast with as, so an item
		/// of another type comes back as null rather than throwing.
		/// </summary>
		IEnumerator<ErpVistaInterventores> IEnumerable<ErpVistaInterventores>.GetEnumerator()
		{
			IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while(iterator.MoveNext())
				yield return iterator.Current as ErpVistaInterventores;
		}

		#endregion

		/// <summary>
		/// Gives public access to the same lazily created query that GetDynamicQuery uses, so
		/// conditions set here apply to the next load. The attribute hides it from designer
		/// property grids.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpVistaInterventoresQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaInterventoresQuery();
					InitQuery(query);
				}
				
				return query;
			}
		}
				
		/// <summary>
		/// Drops the stored query so the next Query or GetDynamicQuery access builds a fresh one
		/// with none of the earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		
		/// <summary>
		/// Replaces the stored query with the caller's and wires it to this collection. It then
		/// loads through Query, which now returns that same object, and reports whatever that Load
		/// returns.
		/// </summary>
		public bool Load(ErpVistaInterventoresQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			
			return Query.Load();
		}	
		
		
		/// <summary>
		/// Adds a new blank (default values) ErpVistaInterventores object to the collection.
		/// </summary>
		/// <returns>A reference to the new ErpVistaInterventores object.</returns>
		public ErpVistaInterventores AddNew()
		{
			// The as-cast returns null if the base creates an entity of another type; CreateEntity
			// above supplies ErpVistaInterventores.
			ErpVistaInterventores entity = base.AddNewEntity() as ErpVistaInterventores;
			
			return entity;
		}

		
		/// <summary>
		/// Shared by GetDynamicQuery, Query, QueryReset and Load; null means no query has been
		/// built yet.
		/// </summary>
		private ErpVistaInterventoresQuery query;
	}
	



	/// <summary>
	/// Single-row entity for the same source, with the same lazy query creation, reset and load
	/// pattern as the collection. The DataRow constructor lets the collection wrap the rows it
	/// loaded.
	/// </summary>
	[Serializable]
	public class ErpVistaInterventores : esErpVistaInterventores
	{
		#region Custom Code
		
		#endregion			

		public ErpVistaInterventores()
		{
		}
		
		public ErpVistaInterventores(DataRow row)
			: base(row)
		{
		}

		protected override IMetadata Meta
		{
			get{ return ErpVistaInterventoresMetadata.Meta(); }
		}
		
		protected override esErpVistaInterventoresQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaInterventoresQuery();
				this.InitQuery(query);
			}
			
			return query;
		}
		
		[BrowsableAttribute( false )]
		public ErpVistaInterventoresQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaInterventoresQuery();
					InitQuery(query);
				}
				
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		
		public bool Load(ErpVistaInterventoresQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
	
		#region Static Quick Access Methods	
		#endregion	

		private ErpVistaInterventoresQuery query;
}
	



	/// <summary>
	/// The joinAlias constructor stores the alias in es.JoinAlias so that this query can be told
	/// apart from others when it takes part in a join.
	/// </summary>
	[Serializable]
	public class ErpVistaInterventoresQuery : esErpVistaInterventoresQuery
	{
		public ErpVistaInterventoresQuery()
			: base()
		{
		}
		
		public ErpVistaInterventoresQuery(string joinAlias)
			: base()
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
	



	/// <summary>
	/// The constructor is protected and RegisterDelegateesDefault creates the one instance, so
	/// Meta() is the way to reach it.
	/// </summary>
	[Serializable]
	public class ErpVistaInterventoresMetadata : esMetadata, IMetadata
	{
		#region Protected Compiler Generated Members
		private static ErpVistaInterventoresMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		protected ErpVistaInterventoresMetadata()
		{
			#region Columns
			
			// Ordinals 0 to 8 follow the order in which columns are added. The id and Finalizada
			// columns leave IsNullable unset, while the other seven are marked nullable. Only the
			// string columns get a CharacterMaxLength: 250 for Nombre and 2 for Doc and
			// Finalizada.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata cEspInterno;
			
			cEspInterno = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			cEspInterno.PropertyName = "Id";
			cEspInterno.NumericPrecision = 10;
			_columns.Add(cEspInterno);
			
			cEspInterno = new esColumnMetadata("tarea_fk", 1, typeof(System.Int32), esSystemType.Int32);
			cEspInterno.PropertyName = "TareaFk";
			cEspInterno.NumericPrecision = 10;
			cEspInterno.IsNullable = true;
			_columns.Add(cEspInterno);
			
			cEspInterno = new esColumnMetadata("empleado_fk", 2, typeof(System.Int32), esSystemType.Int32);
			cEspInterno.PropertyName = "EmpleadoFk";
			cEspInterno.NumericPrecision = 10;
			cEspInterno.IsNullable = true;
			_columns.Add(cEspInterno);
			
			cEspInterno = new esColumnMetadata("finalizado", 3, typeof(System.Boolean), esSystemType.Boolean);
			cEspInterno.PropertyName = "Finalizado";
			cEspInterno.NumericPrecision = 0;
			cEspInterno.IsNullable = true;
			_columns.Add(cEspInterno);
			
			cEspInterno = new esColumnMetadata("Codigo", 4, typeof(System.Int32), esSystemType.Int32);
			cEspInterno.PropertyName = "Codigo";
			cEspInterno.NumericPrecision = 10;
			cEspInterno.IsNullable = true;
			_columns.Add(cEspInterno);
			
			cEspInterno = new esColumnMetadata("Nombre", 5, typeof(System.String), esSystemType.String);
			cEspInterno.PropertyName = "Nombre";
			cEspInterno.CharacterMaxLength = 250;
			cEspInterno.NumericPrecision = 0;
			cEspInterno.IsNullable = true;
			_columns.Add(cEspInterno);
			
			cEspInterno = new esColumnMetadata("idemp", 6, typeof(System.Int32), esSystemType.Int32);
			cEspInterno.PropertyName = "Idemp";
			cEspInterno.NumericPrecision = 10;
			cEspInterno.IsNullable = true;
			_columns.Add(cEspInterno);
			
			cEspInterno = new esColumnMetadata("Doc", 7, typeof(System.String), esSystemType.String);
			cEspInterno.PropertyName = "Doc";
			cEspInterno.CharacterMaxLength = 2;
			cEspInterno.NumericPrecision = 0;
			cEspInterno.IsNullable = true;
			_columns.Add(cEspInterno);
			
			cEspInterno = new esColumnMetadata("Finalizada", 8, typeof(System.String), esSystemType.String);
			cEspInterno.PropertyName = "Finalizada";
			cEspInterno.CharacterMaxLength = 2;
			cEspInterno.NumericPrecision = 0;
			_columns.Add(cEspInterno);
			
			#endregion
		}
	
		/// <summary>
		/// Returns the instance built during static initialization; reading the static field makes
		/// sure the initializer has run first.
		/// </summary>
		public static ErpVistaInterventoresMetadata Meta()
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
		
		/// <summary>
		/// Looks the name up among the registered delegates and lets that delegate build or return
		/// the provider metadata; esDefault is the only one registered.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];
			
			if(mapDelegate != null)
				return mapDelegate(mapName);
				
			return null;
		}

		#endregion
				
		#region Private Compiler Generated Members
		
		/// <summary>
		/// Runs as the initializer of _esDefault, so it executes once, when the type is
		/// initialized. It creates the delegate dictionary and the single instance, registers
		/// esDefault and calls it at once so the provider map is built up front. The returned 0
		/// only gives the static field a value to hold.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application			
			lock(typeof(ErpVistaInterventoresMetadata))
			{			
				if(ErpVistaInterventoresMetadata.mapDelegates == null)
				{
					ErpVistaInterventoresMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpVistaInterventoresMetadata.meta == null)
				{
					ErpVistaInterventoresMetadata.meta = new ErpVistaInterventoresMetadata();
				}
				
				// meta here is the static field just assigned, so the delegate is bound to the
				// single instance.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}

			return 0;
		}		
			
		/// <summary>
		/// Builds the provider-specific map on the first call and caches it in
		/// _providerMetadataMaps under esDefault; later calls return the cached entry.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Pairs each column with its SQL Server type and .NET type; for example,
				// finalizado is a bit read as System.Boolean and Nombre is an nvarchar read as
				// System.String.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("tarea_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("empleado_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("finalizado", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("idemp", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Doc", new esTypeMap("varchar", "System.String"));			
				meta.AddTypeMap("Finalizada", new esTypeMap("varchar", "System.String"));		
				
				
				
				// Reads and writes use the same object name, and the five procedure names serve
				// stored-procedure access.
				meta.Source = "ERP_VISTA_INTERVENTORES";
				meta.Destination = "ERP_VISTA_INTERVENTORES";
				
				meta.spInsert = "proc_ERP_VISTA_INTERVENTORESInsert";				
				meta.spUpdate = "proc_ERP_VISTA_INTERVENTORESUpdate";		
				meta.spDelete = "proc_ERP_VISTA_INTERVENTORESDelete";
				meta.spLoadAll = "proc_ERP_VISTA_INTERVENTORESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_INTERVENTORESLoadByPrimaryKey";
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Static field initializers run in textual order, and meta and mapDelegates have no
		/// initializer of their own, so this call is what fills them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		#endregion

		#region ColumnNames

		/// <summary>
		/// Database column names, such as tarea_fk, as used in the metadata constructor and in the
		/// type map.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Id = "id";
			 public const string TareaFk = "tarea_fk";
			 public const string EmpleadoFk = "empleado_fk";
			 public const string Finalizado = "finalizado";
			 public const string Codigo = "Codigo";
			 public const string Nombre = "Nombre";
			 public const string Idemp = "idemp";
			 public const string Doc = "Doc";
			 public const string Finalizada = "Finalizada";
		}
		
		#endregion	
		
		#region PropertyNames
		
		/// <summary>
		/// Matching .NET property names; for example, TareaFk corresponds to the column tarea_fk.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string TareaFk = "TareaFk";
			 public const string EmpleadoFk = "EmpleadoFk";
			 public const string Finalizado = "Finalizado";
			 public const string Codigo = "Codigo";
			 public const string Nombre = "Nombre";
			 public const string Idemp = "Idemp";
			 public const string Doc = "Doc";
			 public const string Finalizada = "Finalizada";
		}
		
		#endregion		
	}
}
