/*
 * Typed collection of ErpTicketEncTec entities: it creates entity instances for loaded rows, keeps
 * one lazily built query wired through InitQuery, and gives typed wrappers for adding, primary-key
 * lookup, enumeration and conversion to a List.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;


namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpTicketEncTecCollection")]
	public class ErpTicketEncTecCollection : esErpTicketEncTecCollection, IEnumerable<ErpTicketEncTec>
	{
		private ErpTicketEncTecQuery query;

		public ErpTicketEncTecCollection()
		{
  
		}	
		
		/// <summary>
		/// Copies the current members into a new list; later changes to the collection do not show
		/// in the returned list.
		/// </summary>
		public static implicit operator List<ErpTicketEncTec>(ErpTicketEncTecCollection coll)
		{
			List<ErpTicketEncTec> list = new List<ErpTicketEncTec>();
			
			foreach (ErpTicketEncTec emp in coll)
				list.Add(emp);
				
			return list;
		}

		override protected IMetadata Meta
		{
			get { return ErpTicketEncTecMetadata.Meta(); }
		}
		
		
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			// Shares the cached query with the Query property, so both routes work on one query
			// object wired to this collection.
			if(this.query == null)
			{
				this.query = new ErpTicketEncTecQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTicketEncTec(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpTicketEncTec();
		}		
		
		[BrowsableAttribute( false )]
		public ErpTicketEncTecQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpTicketEncTecQuery();
					InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		public bool Load(ErpTicketEncTecQuery query)
	    {
			// Replaces any cached query with the caller's, wires it to this collection's load
			// callback and connection, then loads; the query remains the collection's Query
			// afterwards.
			this.query = query;
			InitQuery(this.query);
		    return Query.Load();
		}		
		
		public ErpTicketEncTec AddNew()
		{
			// The as cast yields null rather than throwing if the base returns some other entity
			// type.
			ErpTicketEncTec entity = base.AddNewEntity() as ErpTicketEncTec;
			
			return entity;
		}

		public ErpTicketEncTec FindByPrimaryKey(int  id)
		{
			return base.FindByPrimaryKey(id) as ErpTicketEncTec;
		}
		
		#region IEnumerable<ErpTicketEncTec> Members

		IEnumerator<ErpTicketEncTec> IEnumerable<ErpTicketEncTec>.GetEnumerator()
		{
			// Walks the non-generic enumerator and casts each item, so a member that is not an
			// ErpTicketEncTec would throw InvalidCastException.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			foreach (ErpTicketEncTec item in enumer)
				yield return item;
		}

		#endregion
	}
}
