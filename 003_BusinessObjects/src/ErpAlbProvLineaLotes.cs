/*
 * Concrete single-record entity for the ERP_ALB_PROV_LINEA_LOTES table; it completes the abstract
 * base by supplying the shared metadata and a dynamic query that is created lazily and cached. The
 * first use of either GetDynamicQuery or Query creates that query and wires it through InitQuery,
 * so both paths share one instance until QueryReset clears it or Load replaces it.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAlbProvLineaLotes : esErpAlbProvLineaLotes
	{
		#region Navigation
		
		/// <summary>
		/// Returns an empty list, so no related entities are exposed as hierarchical navigation
		/// properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();						
			return props;		
		}
		#endregion

		#region ApplyPreSaveKeys	
		
		protected override void ApplyPreSaveKeys()
		{

		}
		#endregion
		#region ApplyPostSaveKeys
		
		protected override void ApplyPostSaveKeys()
		{			
		}
		#endregion

		#region ApplyPostOneSaveKeys
		
		protected override void ApplyPostOneSaveKeys()
		{			
		}
		#endregion

		#region Constructors
		public ErpAlbProvLineaLotes()
		{
		}
		
		public ErpAlbProvLineaLotes(DataRow row)
		        : base(row)
		{
		}
		
        #endregion		

		#region Meta
		
		protected override IMetadata Meta
		{
			get { return ErpAlbProvLineaLotesMetadata.Meta(); }
		}
		#endregion
		
		#region GetDynamicQuery
		
		protected override esErpAlbProvLineaLotesQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpAlbProvLineaLotesQuery();
				this.InitQuery(query);
			}
		
			return this.query;
		}
		#endregion
		
		#region Query Dynamic
		
		[Browsable(false)]
		public ErpAlbProvLineaLotesQuery Query
		{
		    get
		    {
		        if(this.query == null)
		        {
		            this.query = new ErpAlbProvLineaLotesQuery();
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
        /// Replaces the cached query with the caller's, wires it to this entity, then loads it;
        /// Query returns that same instance because the field is already set.
        /// </summary>
        public bool Load(ErpAlbProvLineaLotesQuery query)
        {
            this.query = query;
            this.InitQuery(query);
            return this.Query.Load();
        }

		#endregion
		
		private ErpAlbProvLineaLotesQuery query;
	}
}
