/*
 * Concrete ErpVistaTablasIva entity over the esErpVistaTablasIva base, holding a lazily created
 * ErpVistaTablasIvaQuery that Query and GetDynamicQuery share.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaTablasIva : esErpVistaTablasIva
	{
		private ErpVistaTablasIvaQuery query;

		public ErpVistaTablasIva()
		{
		}

		/// <summary>
		/// Used by ErpVistaTablasIvaCollection to wrap each DataRow it loads into an entity.
		/// </summary>
		public ErpVistaTablasIva(DataRow row)
			: base(row)
		{
		}
		
		#region Overrides

        /// <summary>
        /// Gets the associated TableMetadata object for this esEntityCollection
        /// </summary>
		protected override IMetadata Meta
		{
			get 
			{
				return ErpVistaTablasIvaMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Returns the typed base query rather than esDynamicQuery, creating and initialising the
		/// shared field on the first call.
		/// </summary>
		protected override esErpVistaTablasIvaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaTablasIvaQuery();
				this.InitQuery(this.query);
			}			
			
			return this.query;
		}
        #endregion
		
		#region Query Logic
        [Browsable(false)]
		public ErpVistaTablasIvaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaTablasIvaQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}

        public void QueryReset()
		{
            this.query = null;
		}		
		
		public bool Load(ErpVistaTablasIvaQuery query)
		{
            // The caller's query becomes the stored one, so later Query calls return it until
            // QueryReset.
            this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
    }
}
