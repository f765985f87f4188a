using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAgendaRrhh : esErpAgendaRrhh
	{
		#region Custom Property Hierarchy

		/// <summary>
		/// This entity has no related entities, so no hierarchical properties are shown for data
		/// binding.
		/// </summary>
		protected override System.Collections.Generic.List<EntitySpaces.Core.esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;

		}

		#endregion
		
		#region "Integrity Checking"
		
		override protected void ApplyPreSaveKeys()
		{
		}

		override protected void ApplyPostSaveKeys()
		{	
		} 
		
		override protected void ApplyPostOneSaveKeys()
		{	
		} 
		#endregion	
		
		#region Programming Interface
		
		public ErpAgendaRrhh()
		{
		}

		public ErpAgendaRrhh(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get{ return ErpAgendaRrhhMetadata.Meta(); }
		}
		
		/// <summary>
		/// The query is built once and then reused, so loads by key share it with the Query
		/// property until QueryReset is called.
		/// </summary>
		protected override esErpAgendaRrhhQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAgendaRrhhQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
		}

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
		/// Loads this entity using the passed in query, you can reuse your queries.
		/// </summary>
		/// <param name="query"></param>
		public bool Load(ErpAgendaRrhhQuery query)
		{
			// The query passed in replaces the cached one and is rebound to this entity, so it
			// loads here even if it was built for another object.
			this.query = query;
			
			this.InitQuery(this.query);
			
			return this.Query.Load();
		}
		#endregion
		
		#region Private Variables
		
		private ErpAgendaRrhhQuery query;
		#endregion
	}
}
