/*
 * Defines the typed collection, entity and query classes for the ErpVistaEntrega view on top of
 * the es-prefixed base classes. Both the collection and the entity keep a private query field that
 * is built and passed to InitQuery on first access through Query or GetDynamicQuery, so both paths
 * share one instance. Load(query) puts a caller's query in that field, initializes it, then runs
 * it. QueryReset clears the field so the next access builds a fresh query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaEntregaCollection")]
	public class ErpVistaEntregaCollection : esErpVistaEntregaCollection, IEnumerable<ErpVistaEntrega>
	{
		public ErpVistaEntregaCollection()
		{
		}
		
		/// <summary>
		/// Walks the typed enumerator below and adds each item to a new list, so later changes to
		/// the list do not change the collection.
		/// </summary>
		public static implicit operator List<ErpVistaEntrega>(ErpVistaEntregaCollection coll)
		{
			List<ErpVistaEntrega> list = new List<ErpVistaEntrega>();
			
			foreach (ErpVistaEntrega emp in (IEnumerable<ErpVistaEntrega>)coll)
			{
				list.Add(emp);
			}
		
			return list;
		}
		
		protected override IMetadata Meta
		{            
			get { return ErpVistaEntregaMetadata.Meta(); }         
		}
		
		/// <summary>
		/// Shares the query field with the Query property, so both return the same instance until
		/// QueryReset clears it.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new ErpVistaEntregaQuery();
				this.InitQuery(query);
			}
			
			return query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaEntrega(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaEntrega();
		}
		
		/// <summary>
		/// Always loads through DynamicSQL, whatever access type the base would pick.
		/// </summary>
		public override bool LoadAll()
		{     
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		[BrowsableAttribute( false )]
		public ErpVistaEntregaQuery Query 
		{ 
			get
			{
				if (null == query)
				{
					query = new ErpVistaEntregaQuery();
					this.InitQuery(query);
				}
				
				return query; 
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Replaces any cached query with the one passed in, so later Query calls return it and not
		/// a fresh query.
		/// </summary>
		public bool Load(ErpVistaEntregaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);			
			// The field was just set, so Query returns it without building a new one.
			return this.Query.Load();
		}
		
		/// <summary>
		/// The `as` cast gives null if the base creates an entity that is not an ErpVistaEntrega.
		/// </summary>
		new public ErpVistaEntrega AddNew()
		{
			ErpVistaEntrega entity = this.AddNewEntity() as ErpVistaEntrega;
			
            return entity;
		}		
		
		#region IEnumerable<ErpVistaEntrega> Members
		
		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with `as`, so an item of another
		/// type comes back as null.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpVistaEntrega> System.Collections.Generic.IEnumerable<ErpVistaEntrega>.GetEnumerator()
		{
			IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaEntrega;
			}
		}
		
		#endregion
		
		private ErpVistaEntregaQuery query;
	}


	[Serializable]
	public class ErpVistaEntrega : esErpVistaEntrega
	{
		public ErpVistaEntrega()
		{
		}
		
		/// <summary>
		/// Used by CreateEntityForCollection to build one entity for each DataRow.
		/// </summary>
		public ErpVistaEntrega(DataRow row)
			: base(row)
		{
		}
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaEntregaMetadata.Meta();
			}
		}
		
		
		
		/// <summary>
		/// Follows the same lazy pattern as the collection: one query for each entity, kept until
		/// QueryReset.
		/// </summary>
		override protected esErpVistaEntregaQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new ErpVistaEntregaQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		[BrowsableAttribute( false )]
		public ErpVistaEntregaQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new ErpVistaEntregaQuery();
					this.InitQuery(query);
				}
				
				return query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// As in the collection, the query passed in replaces the cached one before Load runs it.
		/// </summary>
		public bool Load(ErpVistaEntregaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);			
			return this.Query.Load();
		}
		
		private ErpVistaEntregaQuery query;		
	}
	


	[Serializable]
	public class ErpVistaEntregaQuery : esErpVistaEntregaQuery
	{
		public ErpVistaEntregaQuery()
		{

		}		
		
		/// <summary>
		/// Sets es.JoinAlias to the given alias; the parameterless constructor leaves it unset.
		/// </summary>
		public ErpVistaEntregaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
