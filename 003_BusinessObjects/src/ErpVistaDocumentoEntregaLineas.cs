/*
 * A single-row entity for ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS that holds at most one query object.
 * The query is created on first use and wired to this entity by InitQuery, so the rows it loads
 * populate this entity.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDocumentoEntregaLineas : esErpVistaDocumentoEntregaLineas
	{
		private ErpVistaDocumentoEntregaLineasQuery query;
		
		public ErpVistaDocumentoEntregaLineas()
		{
		}
		
		public ErpVistaDocumentoEntregaLineas(DataRow row)
			: base(row)
		{
		}
		
		protected override IMetadata Meta
		{
			get{ return ErpVistaDocumentoEntregaLineasMetadata.Meta(); }
		}
		
		protected override esErpVistaDocumentoEntregaLineasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaDocumentoEntregaLineasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Shares the query field with GetDynamicQuery, so whichever runs first creates it and the
		/// other reuses it until QueryReset clears it.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpVistaDocumentoEntregaLineasQuery Query
		{
			get 
			{
				if (this.query == null)
				{
					this.query = new ErpVistaDocumentoEntregaLineasQuery();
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
		/// The caller's query replaces any held one and is rewired to this entity before loading.
		/// </summary>
		public bool Load(ErpVistaDocumentoEntregaLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		
	}
}
