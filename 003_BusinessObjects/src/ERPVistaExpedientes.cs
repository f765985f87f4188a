/*
 * Represents one row of the view data as an entity, built empty or from a DataRow. It creates one
 * query object lazily and caches it, so GetDynamicQuery and Query hand back the same instance
 * until QueryReset clears it or Load replaces it.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ERPVistaExpedientes : esERPVistaExpedientes
	{
        private ERPVistaExpedientesQuery query;
		
		public ERPVistaExpedientes()
		{
		}	
		
		public ERPVistaExpedientes(DataRow row) : base(row)
		{
		}
		

		protected override IMetadata Meta { get { return ERPVistaExpedientesMetadata.Meta(); } }
		
		protected override esERPVistaExpedientesQuery GetDynamicQuery()
		{
            if (this.query == null)
            {
                this.query = new ERPVistaExpedientesQuery();
                InitQuery(this.query);
            }
			return this.query;
		}

		[BrowsableAttribute( false )]
		public ERPVistaExpedientesQuery Query
		{
			get
			{
                if (this.query == null)
                {
                    this.query = new ERPVistaExpedientesQuery();
                    InitQuery(query);
                }

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's and initialises it before loading it, so
		/// later reads of Query return this same object. The result is whatever that query's Load
		/// returns.
		/// </summary>
		public bool Load(ERPVistaExpedientesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}

		
		
	}
}
