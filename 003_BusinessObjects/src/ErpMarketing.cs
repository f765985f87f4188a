using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Entity with no related collections or parents, so its save-key hooks do nothing.
	/// </summary>
	[Serializable]
	public class ErpMarketing : esErpMarketing
	{
		#region Hierarchical Properties
		
		/// <summary>
		/// Used internally for retrieving AutoHierarchicalProperties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Empty list: there are no child collections to expose for hierarchical binding or
			// saves.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
	 		return props;
		}

		#endregion
		
		#region IHierarchical Members (recursive saves)
		/// <summary>Used internally for save operations.</summary>
		override protected void ApplyPreSaveKeys() {}
		/// <summary>Used internally for save operations.</summary>
		override protected void ApplyPostSaveKeys() {}
		/// <summary>Used internally for save operations.</summary>
		override protected void ApplyPostOneSaveKeys() {}
		#endregion

		public ErpMarketing()
		{
		}

		public ErpMarketing(DataRow row)
			: base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get 
			{
                return ErpMarketingMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Shares the cached field with Query, so the base and callers see the same query object.
		/// </summary>
		override protected esErpMarketingQuery GetDynamicQuery()
		{
			if (this.query == null)
			{	
				this.query = new ErpMarketingQuery();
				base.InitQuery(this.query);
			}
			return this.query;
		}
		#region Object Query
		private ErpMarketingQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpMarketingQuery Query
		{
			get
			{
				if(this.query == null)
	        	{
	        	    this.query = new ErpMarketingQuery();
	        	    this.InitQuery(query);
	        	}
	            return this.query;		
			}
		}	
		
        /// <summary>
        /// This method is used to make sure the next call to the ErpMarketingQuery
        /// property will get a new instance, this avoids dirty query objects.
        /// </summary>		
        public void QueryReset()
        {
            this.query = null;
        }	
		
		/// <summary>
		/// Load ErpMarketing from the database using a ErpMarketingQuery object.
		/// </summary>
		/// <param name="query">Must be an instance or descendant of the <see cref="ErpMarketingQuery"/> class.</param>
		public bool Load(ErpMarketingQuery query)
		{
			// Replaces any cached query; call QueryReset before building a new query through the
			// Query property.
			this.query = query;
			base.InitQuery(this.query);
            return this.Query.Load();
		}		
		#endregion
	}
}
