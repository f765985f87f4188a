/*
 * An internal-order entity with no related objects: it exposes no hierarchical properties and its
 * save-key hooks do nothing, so saving writes only its own row. Its query field backs Query,
 * GetDynamicQuery and Load. The query is built on first use, QueryReset drops it, and Load swaps
 * in a caller's query, initialises it and loads the result into this entity.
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
	public class ErpPedidosInternos : esErpPedidosInternos
	{
		private ErpPedidosInternosQuery query;

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpPedidosInternos()
		{
		}

		public ErpPedidosInternos(DataRow row)
			: base(row)
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpPedidosInternosMetadata.Meta();
			}
		}

		protected override esErpPedidosInternosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPedidosInternosQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		[Browsable(false)]
		public ErpPedidosInternosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPedidosInternosQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpPedidosInternosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
}
