/*
 * Typed collection of ErpTicket entities. It creates an ErpTicket for each loaded row and for each
 * new row, and keeps one lazily created ErpTicketQuery. It also exposes typed AddNew,
 * FindByPrimaryKey, enumeration and a List conversion; Load swaps in a caller's query and runs it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using System.Xml.Serialization;
using System.ComponentModel;

using BusinessObjects;
namespace BusinessObjects
{
	[System.Serializable]
	[XmlType("ErpTicketCollection")]
	public class ErpTicketCollection : esErpTicketCollection, IEnumerable<ErpTicket>
	{
		#region Query Logic

		protected override IMetadata Meta { get { return ErpTicketMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpTicketQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTicket(row);
		}
		protected override esEntity CreateEntity()        	
		{        
			return new ErpTicket();
        }   	
		#endregion
		
		#region	Static Quick Access Methods

		#endregion
			
		#region Private Methods
		
		#endregion
		#region Constructors
		public ErpTicketCollection()	{}
	
	    /// <summary>
	    /// Copies each element reference into a new List, so later adds or removes on either side
	    /// don't affect the other; the entities themselves are shared.
	    /// </summary>
	    public static implicit operator List<ErpTicket>(ErpTicketCollection coll)
		{
			List<ErpTicket> list = new List<ErpTicket>();
			
			foreach (ErpTicket emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
	
		#endregion
		
	
		#region Query Properties

		[BrowsableAttribute(false)]
		public ErpTicketQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTicketQuery();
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
		/// The passed query replaces any existing one until QueryReset or another Load.
		/// </summary>
		public bool Load(ErpTicketQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
			
		#region Non-'Many To Many' Related Methods


		public ErpTicket AddNew()
		{
			ErpTicket entity = base.AddNewEntity() as ErpTicket;
			
			return entity;
		}

		/// <summary>
		/// Returns null if the base lookup yields nothing or a non-ErpTicket object, because of the
		/// as-cast.
		/// </summary>
		public ErpTicket FindByPrimaryKey(System.Int32 ticketId)
		{
			return base.FindByPrimaryKey(ticketId) as ErpTicket;
		}
		#endregion
		
		#region IEnumerable<ErpTicket> Members
		
		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with as, so an item of another type
		/// comes through as null rather than throwing.
		/// </summary>
		IEnumerator<ErpTicket> IEnumerable<ErpTicket>.GetEnumerator()
		{
		    System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
		    System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
		    while (iterator.MoveNext())
		    {
				yield return iterator.Current as ErpTicket;
			}
		}
		
		#endregion
		
		private ErpTicketQuery query;
	}
}
