/*
 * Entity for VencimientoRecibo with no parent or child links: GetHierarchicalProperties returns an
 * empty list, and the three save-key hooks do nothing. A single query object, created lazily in
 * the query field, is shared by GetDynamicQuery and the public Query property. QueryReset discards
 * it, and Load replaces it with a query the caller has built.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class VencimientoRecibo : esVencimientoRecibo
	{
		VencimientoReciboQuery query;

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}

		/// <summary>
		/// With no cached parents, there are no foreign keys to copy before a save.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		#region Linq Methods

		public VencimientoRecibo()
		{
		}

		public VencimientoRecibo(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return VencimientoReciboMetadata.Meta(); }
		}

		protected override esVencimientoReciboQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new VencimientoReciboQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#endregion

		#region Static Quick Access Methods

        [System.ComponentModel.Browsable(false)]
		public VencimientoReciboQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new VencimientoReciboQuery();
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
		/// Stores and initializes the caller's query, then runs it through Query, which now returns
		/// that same instance.
		/// </summary>
		public bool Load(VencimientoReciboQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		#endregion
	}
}
