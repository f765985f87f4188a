/*
 * Wraps one row of ErpVistaAlmacenPiezas data as an entity, with a query object created lazily and
 * held in one field. GetDynamicQuery and the Query property both create and initialise that query
 * on first use and then return the same instance. QueryReset drops it, and Load swaps in a
 * caller's query before running it.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using Newtonsoft.Json;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaAlmacenPiezas : esErpVistaAlmacenPiezas
	{
		public ErpVistaAlmacenPiezas()
		{
			
		}		
		
		public ErpVistaAlmacenPiezas(DataRow row) : base(row) 
		{
	
		}

		#region Custom Properties
		#endregion
		
		#region Query Logic
		
		protected override IMetadata Meta
        {
        	get{return ErpVistaAlmacenPiezasMetadata.Meta();}
        }
		

		protected override esErpVistaAlmacenPiezasQuery GetDynamicQuery()
		{
            if (this.query == null)
            {
                this.query = new ErpVistaAlmacenPiezasQuery();
				this.InitQuery(query);
            }
            return this.query;
		}

        [Browsable(false)]
        public ErpVistaAlmacenPiezasQuery Query
        {
            get
            {
                if(this.query == null)
                {
                    this.query = new ErpVistaAlmacenPiezasQuery();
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
        /// InitQuery must run before loading so the supplied query is tied to this entity; Query
        /// then returns that same instance.
        /// </summary>
        public bool Load(ErpVistaAlmacenPiezasQuery query)
        {
            this.query = query;
            this.InitQuery(query);
            return Query.Load();
        }

        #endregion

        #region Custom Methods
        #endregion

		private ErpVistaAlmacenPiezasQuery query;
    }
}
