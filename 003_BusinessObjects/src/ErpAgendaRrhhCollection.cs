using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	[XmlType("ErpAgendaRrhhCollection")]
	public class ErpAgendaRrhhCollection : esErpAgendaRrhhCollection, IEnumerable<ErpAgendaRrhh>
	{		
		#region Programming Interface
		
		public ErpAgendaRrhhCollection()
		{
		}
		
		/// <summary>
		/// Copies the entities into a new list; later changes to the collection do not reach the
		/// list, but the entities themselves are shared.
		/// </summary>
		public static implicit operator List<ErpAgendaRrhh>(ErpAgendaRrhhCollection coll)
		{
			List<ErpAgendaRrhh> list = new List<ErpAgendaRrhh>();
			
			foreach (ErpAgendaRrhh emp in coll)
			{
				list.Add(emp);	
			}
			
			return list;
		}
		
		#endregion
		
		#region IEnumerable<ErpAgendaRrhh> Members

		
		IEnumerator<ErpAgendaRrhh> IEnumerable<ErpAgendaRrhh>.GetEnumerator()
		{
		    System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while(iterator.MoveNext())
            {
                // The 'as' cast yields null for any item that is not an ErpAgendaRrhh instead of
                // throwing.
                yield return iterator.Current as ErpAgendaRrhh;
            }
		}

		#endregion
		
		#region Protected Methods		
		
		protected override IMetadata Meta
		{
			get{ return ErpAgendaRrhhMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAgendaRrhhQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Each loaded row is wrapped in an ErpAgendaRrhh, so enumerating the collection gives the
		/// typed class.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpAgendaRrhh(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpAgendaRrhh();
		}
		#endregion
		
				
		#region Query Logic
		
		/// <summary>
		/// Used to create or refresh the IQueryable query. Once this method
		/// as been called you can use the Query property directly as seen below.
		/// 
		/// <code>
		/// 
		/// listObj.Query.Where(listObj.Query.Name.Like("Jo%"));
		/// listObj.Query.OrderByDesc(listObj.Query.Id);
		/// listObj.Query.Load();
		/// 
		/// </code>
		/// </summary>
		[Browsable(false)]
		public ErpAgendaRrhhQuery Query 
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAgendaRrhhQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}

		/// <summary>
		/// Causes the current Query to go out of scope. Calling Query will give you a new
		/// or refreshed IQueryable query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Loads this collection using the passed in query, you can reuse your queries.
		/// </summary>
		/// <param name="query"></param>
		public bool Load(ErpAgendaRrhhQuery query)
		{
			// This replaces any cached query, and conditions set earlier through Query are
			// dropped.
			this.query = query;
			
			this.InitQuery(this.query);
			
			return this.Query.Load();
		}
		#endregion
		
		#region Private Members

		private ErpAgendaRrhhQuery query;
		#endregion			
				
		#region Entity Access

		public new ErpAgendaRrhh AddNew()
		{
			return this.AddNewEntity() as ErpAgendaRrhh;
		}
		
		public ErpAgendaRrhh FindByPrimaryKey(int id)
		{
			// The key is boxed as object to call the base lookup; it returns null when no loaded
			// entity has that Id.
			return this.FindByPrimaryKey((object)id) as ErpAgendaRrhh;
		}

		#endregion
	}
}
