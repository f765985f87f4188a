/*
 * Defines the concrete collection, single-row entity and query classes for bonus totals, each
 * built on the es-prefixed base types it extends. The collection and the entity each create an
 * ErpVistaBonoTotalQuery on first use and wire it with InitQuery. They keep it in a private field
 * that Query, GetDynamicQuery and Load all share. QueryReset drops that field so the next access
 * builds a fresh, unfiltered query. Column layout for both comes from
 * ErpVistaBonoTotalMetadata.Meta().
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlTypes;
using BusinessObjects;
using System.Collections.Generic;

namespace BusinessObjects
{

	[Serializable]
	[XmlType("ErpVistaBonoTotalCollection")]
	public class ErpVistaBonoTotalCollection : esErpVistaBonoTotalCollection, IEnumerable<ErpVistaBonoTotal>
	{
		public ErpVistaBonoTotalCollection()
		{
		}

		/// <summary>
		/// Builds a new List and adds each entity in enumeration order, so later adds or removes on
		/// the collection do not change the returned list. A null collection throws
		/// NullReferenceException in the foreach.
		/// </summary>
		public static implicit operator List<ErpVistaBonoTotal>(ErpVistaBonoTotalCollection coll)
		{
			List<ErpVistaBonoTotal> list = new List<ErpVistaBonoTotal>();
			
			foreach (ErpVistaBonoTotal emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaBonoTotalMetadata.Meta();
			}
		}
		
				
		/// <summary>
		/// Shares the cached query field with the Query property, so the base class and callers
		/// work on the same query object and its filters.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaBonoTotalQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaBonoTotal(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaBonoTotal();
		}
		
		#region Query Logic
		
		/// <summary>
		/// Forces dynamic SQL for a full load instead of leaving the access type to the base class.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		[BrowsableAttribute( false )]
		public ErpVistaBonoTotalQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new ErpVistaBonoTotalQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The caller's query replaces the cached one and is wired to this collection first. Query
		/// then returns that same object, so Load runs it and fills this collection. The query
		/// stays cached afterwards until QueryReset.
		/// </summary>
		public bool Load(ErpVistaBonoTotalQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			
			return Query.Load();
		}
		
		private ErpVistaBonoTotalQuery query;
		
		#endregion
		
		/// <summary>
		/// The as cast gives null if the base ever creates an entity of another type; CreateEntity
		/// here always returns ErpVistaBonoTotal.
		/// </summary>
		public ErpVistaBonoTotal AddNew()
		{
			ErpVistaBonoTotal entity = base.AddNewEntity() as ErpVistaBonoTotal;
			
			return entity;
		}
		
		/// <summary>
		/// Adapts the non-generic enumerator to the generic interface; an item of another type
		/// comes out as null instead of throwing.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpVistaBonoTotal> System.Collections.Generic.IEnumerable<ErpVistaBonoTotal>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaBonoTotal;
			}
		}

	}



	[Serializable]
	public class ErpVistaBonoTotal : esErpVistaBonoTotal
	{
		public ErpVistaBonoTotal()
		{
		}
		
		public ErpVistaBonoTotal(DataRow row)
			: base(row)
		{
		}
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaBonoTotalMetadata.Meta();
			}
		}
		
		
		/// <summary>
		/// Same lazy creation as the collection, but the query's load callback fills this single
		/// entity.
		/// </summary>
		protected override esErpVistaBonoTotalQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaBonoTotalQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpVistaBonoTotalQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new ErpVistaBonoTotalQuery();
					InitQuery(this.query);
				}
				
				return this.query; 
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Loads through the caller's query, which stays cached on this entity afterwards.
		/// </summary>
		public bool Load(ErpVistaBonoTotalQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);

			return Query.Load();
		}
		
		private ErpVistaBonoTotalQuery query;
		
		#endregion
		
		
	
	}



	[Serializable]
	public class ErpVistaBonoTotalQuery : esErpVistaBonoTotalQuery
	{
		public ErpVistaBonoTotalQuery()
		{
		}
		
		/// <summary>
		/// Sets the alias this query carries when it is joined with other queries.
		/// </summary>
		public ErpVistaBonoTotalQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
