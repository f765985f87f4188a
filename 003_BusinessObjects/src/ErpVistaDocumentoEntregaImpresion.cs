/*
 * Wraps a view-backed entity around one cached query object that GetDynamicQuery and the public
 * Query property both create lazily and share. QueryReset drops that cache so the next access
 * builds a fresh one, and Load swaps in a caller-built query before loading through it.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDocumentoEntregaImpresion : esErpVistaDocumentoEntregaImpresion
	{
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load; null means the next access creates a new
		/// query and passes it to InitQuery.
		/// </summary>
		private ErpVistaDocumentoEntregaImpresionQuery query;
		
		public ErpVistaDocumentoEntregaImpresion()
		{
		}	
		public ErpVistaDocumentoEntregaImpresion(DataRow row) : base(row)
		{
		}
		protected override IMetadata Meta
		{
			get {return ErpVistaDocumentoEntregaImpresionMetadata.Meta();}
		}		
		
		protected override esErpVistaDocumentoEntregaImpresionQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaDocumentoEntregaImpresionQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaDocumentoEntregaImpresionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaDocumentoEntregaImpresionQuery();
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
		/// Replaces any cached query with the given one, so later Query calls return it; the result
		/// is whatever that query's Load returns.
		/// </summary>
		public bool Load(ErpVistaDocumentoEntregaImpresionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
	
	[Serializable]
	public class ErpVistaDocumentoEntregaImpresionQuery : esErpVistaDocumentoEntregaImpresionQuery
	{
		public ErpVistaDocumentoEntregaImpresionQuery()
		{
		}
		
		/// <summary>
		/// Sets the alias this query is known by when it is joined into another query.
		/// </summary>
		public ErpVistaDocumentoEntregaImpresionQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
