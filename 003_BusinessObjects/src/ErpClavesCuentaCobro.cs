/*
 * Single-row entity for the ERP_CLAVES_CUENTA_COBRO table, built on esErpClavesCuentaCobro.
 * GetDynamicQuery, Query and Load all use one cached query field. Every query created here or
 * passed in goes through InitQuery, so its results flow back into this entity. The save-key hooks
 * are empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpClavesCuentaCobro : esErpClavesCuentaCobro
	{
		/// <summary>
		/// Cached query that GetDynamicQuery, Query and Load share. It is null until first use and
		/// again after QueryReset.
		/// </summary>
		private ErpClavesCuentaCobroQuery query;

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

		public ErpClavesCuentaCobro()
		{
		}

		public ErpClavesCuentaCobro(DataRow row) : base(row)
		{
		}

		override protected IMetadata Meta
		{
			get
			{
				return ErpClavesCuentaCobroMetadata.Meta();
			}
		}

		#region Dynamic Query Get Methods

		override protected esErpClavesCuentaCobroQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpClavesCuentaCobroQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#endregion

		#region Query

		[BrowsableAttribute(false)]
		public ErpClavesCuentaCobroQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpClavesCuentaCobroQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		public bool Load(ErpClavesCuentaCobroQuery query)
		{
			// The cached query is replaced before it is wired, so Query below returns this same
			// instance instead of building a new one.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
	}
}
