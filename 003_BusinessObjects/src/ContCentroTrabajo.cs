/*
 * Entity for ContCentroTrabajo records holding Id, Nombre and Codigo. It is built either by the
 * framework from a database row or by hand from a row whose columns are named id, name and code.
 * It keeps one query object that GetDynamicQuery, Query and Load share, so a query built through
 * Query is the one a later Load runs. The key hooks are empty and the hierarchical property list
 * has no entries.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using System.Xml.Serialization;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
    [Serializable]
	public class ContCentroTrabajo : esContCentroTrabajo
	{
        private ContCentroTrabajoQuery query;

        /// <summary>
        /// Fills the entity from a row that uses the lower-case column names id, name and code, not
        /// the row the base row constructor receives. int.Parse throws if the id text is empty or
        /// not a whole number.
        /// </summary>
        public ContCentroTrabajo(DataRow dr, object obj)
        {
            this.Id = new Int32?(int.Parse(dr["id"].ToString()));
            this.Nombre = dr["name"].ToString();
            this.Codigo = dr["code"].ToString();
        }

		
		/// <summary>
		/// Returns a new empty list, so no child collections are exposed as hierarchical
		/// properties.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
        {
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
						
			return props;	
		}	
	
		#region Methods Protected, Applies Foreign and Composite Keys
		protected override void ApplyPreSaveKeys()
		{
	
		}

		protected override void ApplyPostSaveKeys()
		{
	
		}

		#region Cascading Save Related
		protected override void ApplyPostOneSaveKeys()
		{
		

		}
		#endregion		
		#endregion

		public ContCentroTrabajo()
        {

        }

        public ContCentroTrabajo(System.Data.DataRow row) : base(row) { }
		
        protected override EntitySpaces.Interfaces.IMetadata Meta {
            get { return ContCentroTrabajoMetadata.Meta(); }
        }
		
		#region Dynamic Query
        /// <summary>
        /// Creates the query on first use and runs InitQuery on it once. Later calls return the
        /// same instance until QueryReset clears it.
        /// </summary>
        protected override esContCentroTrabajoQuery GetDynamicQuery() {
            if (this.query == null) {
				this.query = new ContCentroTrabajoQuery();
                this.InitQuery(query);
			}
			return this.query;
		}
        #endregion		
				
				
        [BrowsableAttribute(false)]
        public ContCentroTrabajoQuery Query {
            get {
                if (this.query == null) {
                    this.query = new ContCentroTrabajoQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

        /// <summary>
        /// After the cached query is dropped, the next Query or GetDynamicQuery call builds and
        /// initialises a fresh one, and conditions set on the old one no longer apply.
        /// </summary>
        public void QueryReset() {
            this.query = null;
        }
		

        /// <summary>
        /// Replaces the cached query with the caller's and initialises it. It then loads through
        /// the Query property, which now returns that same instance, and returns whatever that Load
        /// reports.
        /// </summary>
        public bool Load(ContCentroTrabajoQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }		

	
	

    }
}
