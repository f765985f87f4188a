/*
 * Wraps an ErpVistaBono record around one lazily created query. Query and GetDynamicQuery share
 * that query and set it up through InitQuery before returning it.
 */
using System;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	public class ErpVistaBono : esErpVistaBono
	{
		private ErpVistaBonoQuery query;

		public ErpVistaBono() {}
		public ErpVistaBono(System.Data.DataRow row) : base(row) {}

		protected override IMetadata Meta { get { return ErpVistaBonoMetadata.Meta(); } }

		protected override esErpVistaBonoQuery GetDynamicQuery() { if (this.query == null) { this.query = new ErpVistaBonoQuery(); this.InitQuery(query); } return this.query; }

		#region Query Logic
		[Browsable(false)]
		public ErpVistaBonoQuery Query
		{
			get
			{
				if (this.query == null) 
				{
					this.query = new ErpVistaBonoQuery();
					base.InitQuery(query);
				}
				return this.query;
			}
		}
		public void QueryReset()
		{
			this.query = null;
		}
		/// <summary>
		/// Swaps in the caller's query, sets it up against this entity, and then loads. The query
		/// stays held afterwards until QueryReset clears it.
		/// </summary>
		public bool Load(ErpVistaBonoQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
