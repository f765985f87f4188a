/*
 * Represents one row of the product-combination view as an entity and gives it a query object
 * created on demand. Query and GetDynamicQuery share one cached field: whichever runs first builds
 * and initializes the query, and later calls reuse it until QueryReset clears it. Load puts a
 * query built by the caller in its place, initializes it and loads through it.
 */
namespace BusinessObjects
{
    
    
    [System.Serializable()]
    public class ErpVistaProductoCombinacion : esErpVistaProductoCombinacion
    {
        public ErpVistaProductoCombinacion()
        {
        }
        
        public ErpVistaProductoCombinacion(System.Data.DataRow row) : 
                base(row)
        {
        }
        
        protected override EntitySpaces.Interfaces.IMetadata Meta
        {
            get
            {
                return BusinessObjects.ErpVistaProductoCombinacionMetadata.Meta();
            }
        }
        
        protected override esErpVistaProductoCombinacionQuery GetDynamicQuery()
        {
            if ((this.query == null))
            {
                this.query = new ErpVistaProductoCombinacionQuery();
                this.InitQuery(this.query);
            }
            return this.query;
        }
        [System.ComponentModel.BrowsableAttribute(false)]
        public ErpVistaProductoCombinacionQuery Query
        {
            get
            {
                if ((this.query == null))
                {
                    this.query = new ErpVistaProductoCombinacionQuery();
                    this.InitQuery(this.query);
                }
                return this.query;
            }
        }
        
        /// <summary>
        /// Clearing the field makes the next Query or GetDynamicQuery access build and initialize a
        /// fresh query, which drops any conditions set on the old one.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }
        
        public bool Load(ErpVistaProductoCombinacionQuery query)
        {
            // The caller's query is stored first, so the Query getter below returns that same
            // object instead of building a new one.
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
        
        private ErpVistaProductoCombinacionQuery query;
    }
}
