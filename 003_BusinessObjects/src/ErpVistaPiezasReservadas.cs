/*
 * Entity for a single row of ERP_VISTA_PIEZAS_RESERVADAS that owns one lazily built query.
 * GetDynamicQuery and Query create it once and wire it through InitQuery. QueryReset drops it so
 * the next access builds a fresh one, and Load swaps in a caller's query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPiezasReservadas : esErpVistaPiezasReservadas
	{
		private ErpVistaPiezasReservadasQuery query;

		public ErpVistaPiezasReservadas()
		{	
		}
	
		public ErpVistaPiezasReservadas(DataRow row) : base(row)
		{	
		}
		
	 
		protected override IMetadata Meta
		{
			get { return ErpVistaPiezasReservadasMetadata.Meta(); }
		}
		
		override protected esErpVistaPiezasReservadasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaPiezasReservadasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpVistaPiezasReservadasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaPiezasReservadasQuery();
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
		/// The caller's query replaces any cached one and gets this entity's load callback and
		/// connection, so its results populate this entity.
		/// </summary>
		public bool Load(ErpVistaPiezasReservadasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
}
