using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Concrete send-log entity. It has no related child collections and no key propagation on
	/// save.
	/// </summary>
	[Serializable]
	public class ErpProveedoresLogEnvio : esErpProveedoresLogEnvio
	{
		#region BindingList
	    protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
           List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
           return props;
        }
        #endregion

		#region esEntity_Events
        /// <summary>
        /// These are left empty because there are no related entities whose keys need copying
        /// before or after save.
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
		#endregion
		
		#region Constructors
		/// <summary>
		/// Default constructor ErpProveedoresLogEnvio.
		/// </summary>
		public ErpProveedoresLogEnvio()
		{
		}
		
		/// <summary>
		/// Constructor for ErpProveedoresLogEnvio.
		/// </summary>
		/// <param name="row"></param>
		public ErpProveedoresLogEnvio(DataRow row) : base(row)
		{
		}
		#endregion

		#region MetaData / Query Logic
		/// <summary>
		/// Retrieves the meta-data stored inside the ErpProveedoresLogEnvioMetadata class.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpProveedoresLogEnvioMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Method called in base.InitQuery to allow auto-generation
		/// of the query object used by the base objects.
		/// </summary>
		protected override esErpProveedoresLogEnvioQuery GetDynamicQuery()
		{
			if (this.query == null)
            {
				this.query = new ErpProveedoresLogEnvioQuery();
				this.InitQuery(this.query);
            }

            return this.query;
		}		

		[System.ComponentModel.Browsable(false)]
		public ErpProveedoresLogEnvioQuery Query
		{
			get
			{
                if (this.query == null)
                {
                    this.query = new ErpProveedoresLogEnvioQuery();
                    base.InitQuery(this.query);
                }

                return this.query;
			}
		}
		
		/// <summary>
		/// Resets the default query object returned in Query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Method loads entity from query passed.		/// </summary>
		/// <param name="query">Typed query of type ErpProveedoresLogEnvioQuery.</param>
		/// <returns>bool</returns>
		public bool Load(ErpProveedoresLogEnvioQuery query)
		{
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
		}

		private ErpProveedoresLogEnvioQuery query;
		#endregion

	}
}
