/*
 * Wraps one ErpVistaEmpresa record on top of the esErpVistaEmpresa base, supplying its metadata
 * and a query object built on demand. GetDynamicQuery, the Query property and Load all share the
 * query field. Whichever of them runs first creates and initialises the query, and the others
 * reuse it until QueryReset sets it back to null.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaEmpresa : esErpVistaEmpresa
	{
        private ErpVistaEmpresaQuery query;
		public ErpVistaEmpresa()
		{

		}
	
		public ErpVistaEmpresa(DataRow row)
			: base(row)
		{

		}
		
		#region Protected Overrides
		protected override IMetadata Meta
		{
			get { return ErpVistaEmpresaMetadata.Meta(); }
		}
		
		protected override esErpVistaEmpresaQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpVistaEmpresaQuery();
                this.InitQuery(this.query);
            }

            return this.query;
        }
		#endregion
		

		[BrowsableAttribute( false )]
		public ErpVistaEmpresaQuery Query
		{
			get
			{
                if (this.query == null)
                {
                    this.query = new ErpVistaEmpresaQuery();
                    this.InitQuery(this.query);
                }

				return this.query; 
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}


		/// <summary>
		/// Replaces any cached query with the caller's and initialises it before loading. The
		/// result is whatever that query's Load returns.
		/// </summary>
		public bool Load(ErpVistaEmpresaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}


	}



	[Serializable]
	public class ErpVistaEmpresaQuery : esErpVistaEmpresaQuery
	{
		public ErpVistaEmpresaQuery()
		{

		}
		
		public ErpVistaEmpresaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}

}
