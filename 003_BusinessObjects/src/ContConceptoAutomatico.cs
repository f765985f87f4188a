/*
 * Entity for ContConceptoAutomatico records holding Id, Concepto and Numero. It is built either by
 * the framework from a database row or by hand from a row with id, concept and number columns. One
 * cached query is shared by GetDynamicQuery, Query and Load, and QueryReset clears it. The key
 * hooks are empty and the hierarchical property list has no entries.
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
	public class ContConceptoAutomatico : esContConceptoAutomatico
	{
        private ContConceptoAutomaticoQuery query;
        /// <summary>
        /// Both id and number go through int.Parse with no fallback, so an empty or non-integer
        /// value in either column throws. Concepto is copied as text, and a DBNull becomes an empty
        /// string.
        /// </summary>
        public ContConceptoAutomatico(DataRow dr, object obj)
        {
            this.Id = new Int32?(int.Parse(dr["id"].ToString()));
            this.Concepto = dr["concept"].ToString();
            this.Numero = new Int32?(int.Parse(dr["number"].ToString()));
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

		public ContConceptoAutomatico()
        {

        }

        public ContConceptoAutomatico(System.Data.DataRow row) : base(row) { }
		
        protected override EntitySpaces.Interfaces.IMetadata Meta {
            get { return ContConceptoAutomaticoMetadata.Meta(); }
        }
		
		#region Dynamic Query
        /// <summary>
        /// Creates and initialises the query on first use only. Later calls return the same
        /// instance until QueryReset sets it back to null.
        /// </summary>
        protected override esContConceptoAutomaticoQuery GetDynamicQuery() {
            if (this.query == null) {
				this.query = new ContConceptoAutomaticoQuery();
                this.InitQuery(query);
			}
			return this.query;
		}
        #endregion		
				
				
        [BrowsableAttribute(false)]
        public ContConceptoAutomaticoQuery Query {
            get {
                if (this.query == null) {
                    this.query = new ContConceptoAutomaticoQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

        /// <summary>
        /// The next Query or GetDynamicQuery call then builds a new, freshly initialised query in
        /// place of the dropped one.
        /// </summary>
        public void QueryReset() {
            this.query = null;
        }
		

        /// <summary>
        /// Stores the caller's query as the cached one and initialises it. Query then returns that
        /// instance, so Load runs exactly the given query and returns its result.
        /// </summary>
        public bool Load(ContConceptoAutomaticoQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }		

	
	

    }
}
