/*
 * Concrete single-row entity for the ERP_VISTA_INGRESOS_INMOVILIZADO view. It supplies the shared
 * metadata and keeps one lazily created query object, which GetDynamicQuery, Query and Load all
 * use. Load swaps in a caller's query, and QueryReset drops the current one so the next access
 * builds a fresh query.
 */
using System;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaIngresosInmovilizado : esErpVistaIngresosInmovilizado
	{
	    private ErpVistaIngresosInmovilizadoQuery query;
		public ErpVistaIngresosInmovilizado() : base() {}
		public ErpVistaIngresosInmovilizado(DataRow row) : base(row) {}

		override protected IMetadata Meta
		{
			get { return ErpVistaIngresosInmovilizadoMetadata.Meta(); }
		}
		
		override protected esErpVistaIngresosInmovilizadoQuery GetDynamicQuery()
		{
		    if (this.query == null)
		    {
		        this.query = new ErpVistaIngresosInmovilizadoQuery();
			    this.InitQuery(query);
			}
		
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public ErpVistaIngresosInmovilizadoQuery Query
		{
			get
			{
			    if (this.query == null)
			    {
			        this.query = new ErpVistaIngresosInmovilizadoQuery();
			        InitQuery(query);
			    }
			
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpVistaIngresosInmovilizadoQuery query)
		{
			// The caller's query replaces any earlier one and is wired to this entity before it
			// runs, so its results land here.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		
	}
}
