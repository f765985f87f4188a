/*
 * Concrete entity for one ErpPortapapeles record, adding a lazily built query to its abstract
 * base. Query, GetDynamicQuery and Load all store into the same query field and pass it through
 * InitQuery, so the load callback fills this entity. QueryReset drops that field, so the next
 * access builds and wires a fresh query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPortapapeles : esErpPortapapeles
	{
		#region Protected Overrides
        
        /// <summary>
        /// Returns an empty list, so this entity exposes no child collections as hierarchical
        /// properties.
        /// </summary>
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
  
            return props;
        }
        #endregion
	
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		public ErpPortapapeles()
		{
		}
	
		public ErpPortapapeles(DataRow row)
			: base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpPortapapelesMetadata.Meta();
			}
		}
		
		
		override protected esErpPortapapelesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPortapapelesQuery();
				this.InitQuery(query);
			}
			return this.query;		
		}
		
		#region Query Logic
        [BrowsableAttribute( false )]
		public ErpPortapapelesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPortapapelesQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Used internally. For advanced users only.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}	

        /// <summary>
        /// Adopts the caller's query as this entity's own and wires it to this entity before
        /// loading. It returns whatever that load reports.
        /// </summary>
        public bool Load(ErpPortapapelesQuery query)
        {
            this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
        }

		private ErpPortapapelesQuery query;
		#endregion
	}	
}
