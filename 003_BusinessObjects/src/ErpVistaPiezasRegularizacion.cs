/*
 * Concrete entity for one row of the columns described in ErpVistaPiezasRegularizacionMetadata,
 * created empty or from a DataRow. Query and GetDynamicQuery lazily create one shared query object
 * and hook it to this entity through InitQuery. QueryReset drops that object, so the next access
 * builds a fresh one.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPiezasRegularizacion : esErpVistaPiezasRegularizacion
	{
		private ErpVistaPiezasRegularizacionQuery query;
		
		public ErpVistaPiezasRegularizacion()
		{
	
		}
	
		public ErpVistaPiezasRegularizacion(DataRow row) : base(row)
		{
	
		}
    
   
		
		protected override IMetadata Meta
        {
            get { return ErpVistaPiezasRegularizacionMetadata.Meta(); }
        }
		
        protected override esErpVistaPiezasRegularizacionQuery GetDynamicQuery()
        {
			if (this.query == null)
			{
				this.query = new ErpVistaPiezasRegularizacionQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic
        [System.ComponentModel.Browsable(false)]
        public ErpVistaPiezasRegularizacionQuery Query
        {
            get
            {
				if (this.query == null)
				{
					this.query = new ErpVistaPiezasRegularizacionQuery();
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
        /// Replaces any held query with the caller's, hooks it to this entity, then loads through
        /// it.
        /// </summary>
        public bool Load(ErpVistaPiezasRegularizacionQuery query)
        {
			this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }

        #endregion
	}
}
