/*
 * Entity for ContDiario records holding Id, Nombre and Codigo. It is built either by the framework
 * from a database row or by hand from a row with id, name and code columns. GetDynamicQuery, Query
 * and Load share one cached query, and QueryReset clears it. The key hooks are empty and no
 * hierarchical properties are exposed.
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
	public class ContDiario : esContDiario
	{
        private ContDiarioQuery query;
        /// <summary>
        /// Reads the lower-case id, name and code columns. int.Parse throws if id is empty or not a
        /// whole number, and a DBNull name or code becomes an empty string.
        /// </summary>
        public ContDiario(DataRow dr, object obj)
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

		public ContDiario()
        {

        }

        public ContDiario(System.Data.DataRow row) : base(row) { }
		
        protected override EntitySpaces.Interfaces.IMetadata Meta {
            get { return ContDiarioMetadata.Meta(); }
        }
		
		#region Dynamic Query
        /// <summary>
        /// Creates and initialises the query on first use, then returns that same instance until it
        /// is reset.
        /// </summary>
        protected override esContDiarioQuery GetDynamicQuery() {
            if (this.query == null) {
				this.query = new ContDiarioQuery();
                this.InitQuery(query);
			}
			return this.query;
		}
        #endregion		
				
				
        [BrowsableAttribute(false)]
        public ContDiarioQuery Query {
            get {
                if (this.query == null) {
                    this.query = new ContDiarioQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

        /// <summary>
        /// After this, the next Query or GetDynamicQuery call builds a freshly initialised query.
        /// </summary>
        public void QueryReset() {
            this.query = null;
        }
		

        /// <summary>
        /// Makes the caller's query the cached one, initialises it, and loads it through Query,
        /// which now returns that instance.
        /// </summary>
        public bool Load(ContDiarioQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }		

	
	

    }
}
