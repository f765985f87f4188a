/*
 * Single-row entity for the ERP_VISTA_PIEZAS_COMPRAS source that builds, keeps and runs its own
 * typed dynamic query. Query and GetDynamicQuery share the one query field: each creates it on
 * first use and passes it through InitQuery, so the rows it loads flow back into this entity.
 * QueryReset drops the field, and Load swaps in a query the caller has built.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPiezasCompras : esErpVistaPiezasCompras
	{
		public ErpVistaPiezasCompras()
		{
		}

		public ErpVistaPiezasCompras(DataRow row)
			: base(row)
		{
		}

		#region Protected
		override protected esErpVistaPiezasComprasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaPiezasComprasQuery();
				this.InitQuery(query);
			}

			return query;
		}

		override protected IMetadata Meta
		{
			get { return ErpVistaPiezasComprasMetadata.Meta(); }
		}

		#endregion Protected

		#region Query Logic

		[Browsable(false)]
		public ErpVistaPiezasComprasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaPiezasComprasQuery();
					base.InitQuery(this.query);
				}
				
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the stored query and wires its load callback and connection to this entity
		/// before running it. The result is whatever the query's Load reports.
		/// </summary>
		public bool Load(ErpVistaPiezasComprasQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
		
	
		private ErpVistaPiezasComprasQuery query;

	}
}
