/*
 * Concrete entity for one ERP_ETIQ_TERMI row that completes esErpEtiqTermi by supplying its
 * metadata and a lazily created ErpEtiqTermiQuery. The query is wired to this entity through
 * InitQuery, so loading it fills this object. Load swaps in a caller's query, and QueryReset drops
 * the current one so the next access builds a new one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpEtiqTermi : esErpEtiqTermi
	{
		#region ApplyPreSaveKeys
		/// <summary>
		/// The key hooks are empty, so no key values are copied before or after a save.
		/// </summary>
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

        #region Hierarchical
        /// <summary>
        /// Returns an empty list, so the entity exposes no child collections.
        /// </summary>
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
        
            return props;
        }
        #endregion
		
		public ErpEtiqTermi()
		{

		}
	
		public ErpEtiqTermi(DataRow row)
			: base(row)
		{
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpEtiqTermiMetadata.Meta();
			}
		}
	
		/// <summary>
		/// Overrides the base version, which returns null; LoadByPrimaryKeyDynamic relies on this
		/// to get a usable query.
		/// </summary>
		protected override esErpEtiqTermiQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEtiqTermiQuery();
				InitQuery(this.query);
			}

			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpEtiqTermiQuery Query
		{ 
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEtiqTermiQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}


		/// <summary>
		/// InitQuery must run on the passed query so its results load into this entity. The Query
		/// getter then returns that same query because the field is no longer null.
		/// </summary>
		public bool Load(ErpEtiqTermiQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

        private ErpEtiqTermiQuery query;
		
	}
}
