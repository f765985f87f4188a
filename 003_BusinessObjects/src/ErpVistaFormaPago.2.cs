/*
 * Concrete payment-method entity that ties its base entity to ErpVistaFormaPagoMetadata and owns
 * one lazily created ErpVistaFormaPagoQuery. GetDynamicQuery and Query share the same query field,
 * so whichever runs first creates and initializes it and the other reuses it. QueryReset clears it
 * so the next access builds a fresh one.
 */
using System;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	public class ErpVistaFormaPago : esErpVistaFormaPago
	{

		#region QueryDynamic

		private ErpVistaFormaPagoQuery query;

		public ErpVistaFormaPago()
		{

		}
		
		public ErpVistaFormaPago(DataRow row) : base(row)
		{
			
		}
		
		
		protected override IMetadata Meta
        {
            get
            {
                return ErpVistaFormaPagoMetadata.Meta();
            }
        }
		
		
		protected override esErpVistaFormaPagoQuery GetDynamicQuery()
        {
			if (this.query == null)
			{
				this.query = new ErpVistaFormaPagoQuery();
				this.InitQuery(query);
			}

			return this.query;
        }
		

		[BrowsableAttribute( false )]
		public ErpVistaFormaPagoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaFormaPagoQuery();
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
		/// Replaces the stored query, wires it through InitQuery, then loads through Query, which
		/// now returns that same object.
		/// </summary>
		public bool Load(ErpVistaFormaPagoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
            return this.Query.Load();
		}
		
		#endregion
	}
}
