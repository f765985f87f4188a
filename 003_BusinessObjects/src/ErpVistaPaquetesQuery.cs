/*
 * Provides the column-level query surface and the concrete collection, entity and query classes
 * for ErpVistaPaquetes, built on the abstract bases. The collection and the entity each hold one
 * lazily created query, wire it through their InitQuery, and load it so that rows come back
 * through their OnQueryLoaded. A collection may take any number of rows, while the entity accepts
 * at most one.
 */
namespace BusinessObjects
{
	using System;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	
	
	/// <summary>
	/// Each getter returns a new esQueryItem bound to this query, carrying the column name and
	/// system type used when building conditions and selections.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaPaquetesQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaPaquetesMetadata.Meta();
			}
		}


		public esQueryItem IdPaquete
		{
			get
			{
				return new esQueryItem(this, ErpVistaPaquetesMetadata.ColumnNames.IdPaquete, esSystemType.Int32);
			}
		}

		public esQueryItem FechaPaquete
		{
			get
			{
				return new esQueryItem(this, ErpVistaPaquetesMetadata.ColumnNames.FechaPaquete, esSystemType.DateTime);
			}
		}

		public esQueryItem DescripcionPaquete
		{
			get
			{
				return new esQueryItem(this, ErpVistaPaquetesMetadata.ColumnNames.DescripcionPaquete, esSystemType.String);
			}
		}

		public esQueryItem LotePaquete
		{
			get
			{
				return new esQueryItem(this, ErpVistaPaquetesMetadata.ColumnNames.LotePaquete, esSystemType.String);
			}
		}

		public esQueryItem Estado
		{
			get
			{
				return new esQueryItem(this, ErpVistaPaquetesMetadata.ColumnNames.Estado, esSystemType.Int32);
			}
		}

		public esQueryItem FechaApertura
		{
			get
			{
				return new esQueryItem(this, ErpVistaPaquetesMetadata.ColumnNames.FechaApertura, esSystemType.DateTime);
			}
		}
	}
	

}

namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Collections;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	
	using System.Xml.Serialization;

	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
						
	/// <summary>
	/// GetDynamicQuery, Query and Load all share the query field, so they return or replace the
	/// same instance.
	/// </summary>
	[Serializable]
	[XmlType("ErpVistaPaquetesCollection")]
	public class ErpVistaPaquetesCollection : esErpVistaPaquetesCollection, IEnumerable<ErpVistaPaquetes>
	{
		private ErpVistaPaquetesQuery query;
		public ErpVistaPaquetesCollection() : base() {}

		/// <summary>
		/// Copies through the typed enumerator, which casts with 'as'; an empty collection gives an
		/// empty list.
		/// </summary>
		public static implicit operator List<ErpVistaPaquetes>(ErpVistaPaquetesCollection coll)
		{
			List<ErpVistaPaquetes> list = new List<ErpVistaPaquetes>();
			
			foreach (ErpVistaPaquetes emp in (IEnumerable<ErpVistaPaquetes>)coll)
			{
				list.Add(emp);
			}

			return list;
		}
	
		override protected IMetadata Meta 
		{ 
			get { return ErpVistaPaquetesMetadata.Meta(); } 
		}
		
		/// <summary>
		/// Wiring through InitQuery on creation points the query's load delegate and connection at
		/// this collection before any load.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
					this.query = new ErpVistaPaquetesQuery();					
					this.InitQuery(this.query);
			}
			return this.query;
		}		
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaPaquetes(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaPaquetes();
		}			
			
		public override bool LoadAll()
		{
			return base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
		}
		
		
		[BrowsableAttribute( false )]
		public ErpVistaPaquetesQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpVistaPaquetesQuery();
					InitQuery(query);
				}
				
				return query;
			}
		}
		
		/// <summary>
		/// Clearing the field makes the next access build a new query without the old conditions.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Replaces and rewires the cached query; the Query getter then returns that same instance
		/// to load, and the result comes back through OnQueryLoaded, which is true when any row
		/// loaded.
		/// </summary>
		public bool Load(ErpVistaPaquetesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpVistaPaquetes AddNew()
		{
			ErpVistaPaquetes entity = base.AddNewEntity() as ErpVistaPaquetes;
			
			return entity;
		}
		

		#region IEnumerable<ErpVistaPaquetes> Members

		IEnumerator<ErpVistaPaquetes> IEnumerable<ErpVistaPaquetes>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;

			foreach (object emp in enumer)
				yield return emp as ErpVistaPaquetes;
		}

		#endregion
	}
}

namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Collections;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.Collections.Generic;
					
	using System.Xml.Serialization;

	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
						
	/// <summary>
	/// Concrete entity; its query is created on demand and wired by InitQuery, so a load fills this
	/// one entity.
	/// </summary>
	[Serializable]
	public class ErpVistaPaquetes : esErpVistaPaquetes
	{
		private ErpVistaPaquetesQuery query;
	
		override protected IMetadata Meta 
		{ 
			get { return ErpVistaPaquetesMetadata.Meta(); } 
		}

		override protected esErpVistaPaquetesQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
					this.query = new ErpVistaPaquetesQuery();					
					this.InitQuery(this.query);
			}
			return this.query;
		}
		
		public ErpVistaPaquetes() : base() {}	
		public ErpVistaPaquetes(DataRow row) : base(row) {}
		
		[BrowsableAttribute( false )]
		public ErpVistaPaquetesQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpVistaPaquetesQuery();
					InitQuery(query);
				}
				
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Same replace-and-rewire steps as the collection, except that loading more than one row
		/// throws in OnQueryLoaded.
		/// </summary>
		public bool Load(ErpVistaPaquetesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
	}
}

namespace BusinessObjects
{
	using System;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	
	
	[Serializable]
	public class ErpVistaPaquetesQuery : esErpVistaPaquetesQuery
	{
		public ErpVistaPaquetesQuery() : base() {}
		/// <summary>
		/// Sets the alias that identifies this query when it takes part in a join.
		/// </summary>
		public ErpVistaPaquetesQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
	}	
}
