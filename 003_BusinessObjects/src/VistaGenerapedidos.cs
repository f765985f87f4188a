/*
 * Entity for one row of VistaGenerapedidos with no custom members or save hooks. A query object,
 * built lazily in the query field, is shared by GetDynamicQuery and the public Query property.
 * QueryReset clears it, and Load replaces it with a query the caller has built before running it.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class VistaGenerapedidos : esVistaGenerapedidos
	{
		VistaGenerapedidosQuery query;

		#region Linq Methods

		public VistaGenerapedidos()
		{
		}

		public VistaGenerapedidos(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return VistaGenerapedidosMetadata.Meta(); }
		}

		protected override esVistaGenerapedidosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new VistaGenerapedidosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#endregion

		#region Static Quick Access Methods
		
        [System.ComponentModel.Browsable(false)]
		public VistaGenerapedidosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new VistaGenerapedidosQuery();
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
		/// After this call, Query returns the caller's query, so any further conditions are added
		/// to it.
		/// </summary>
		public bool Load(VistaGenerapedidosQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		#endregion
	}
}
