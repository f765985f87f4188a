/*
 * Entity for one ContEmpresa row whose queries go through a lazily built ContEmpresaQuery shared
 * by GetDynamicQuery, Query and Load. Its overrides offer no hierarchical properties and run
 * nothing around saving keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;




namespace BusinessObjects
{
	[Serializable]
	public class ContEmpresa : esContEmpresa
	{
        private ContEmpresaQuery query;
        #region Constructors

        public ContEmpresa() { }

        #region Overrides

        /// <summary>
        /// Returns a new empty list on every call.
        /// </summary>
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> result = new List<esPropertyDescriptor>();

            return result;
        }

        /// <summary>
        /// Empty override: no key values are set before a save.
        /// </summary>
        protected override void ApplyPreSaveKeys()
        {
        }

        protected override void ApplyPostSaveKeys()
        {
        }

        protected override void ApplyPostOneSaveKeys()
        {
        }

        public ContEmpresa(DataRow row) : base(row) { }

        public ContEmpresa(DataRow dr, Object obj)
        {
        }

        #endregion


        #endregion


        protected override IMetadata Meta
		{
			get { return ContEmpresaMetadata.Meta(); }
		}	

	
	
		#region Query Logic
		
		/// <summary>
		/// Creates and initialises the query only once; later calls return the same instance until
		/// QueryReset clears it.
		/// </summary>
		protected override esContEmpresaQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ContEmpresaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ContEmpresaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ContEmpresaQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		
		public bool Load(ContEmpresaQuery query)
		{
			// Storing the passed query first makes Query return it, so Load runs that query; a
			// later QueryReset makes the next access build a fresh one.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		

		
	}
}
