/*
 * Entity for one row of ERP_VISTA_BONO_SERVICIOS, adding query plumbing to the typed columns of
 * esErpVistaBonoServicios. GetDynamicQuery, Query and Load share one lazily built query field, and
 * each of them wires that query through InitQuery before use.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Xml.Serialization;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaBonoServicios : esErpVistaBonoServicios
	{
		public ErpVistaBonoServicios()
		{	
		}
	
		public ErpVistaBonoServicios(DataRow row) : base(row)
		{	
		}
	
		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaBonoServiciosMetadata.Meta();
			}
		}
		
		override protected esErpVistaBonoServiciosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaBonoServiciosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		[BrowsableAttribute( false )]
		public ErpVistaBonoServiciosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaBonoServiciosQuery();
					base.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpVistaBonoServiciosQuery query)
		{
			// Rewiring a caller-built query points its load callback and connection at this
			// entity, and Query then returns that same query.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpVistaBonoServiciosQuery query;
	}
}
