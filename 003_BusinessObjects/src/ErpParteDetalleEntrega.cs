/*
 * Concrete entity for a single delivery-detail record. It ties the generated base class to the
 * shared metadata singleton and keeps one cached dynamic query in the query field. GetDynamicQuery
 * and Query both create that query on first use and hook it to this entity through InitQuery.
 * QueryReset clears it, so the next access builds a fresh one.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpParteDetalleEntrega : esErpParteDetalleEntrega
	{
		#region Custom Methods and Properties

		/// <summary>
		/// Returns an empty list, so this entity exposes no child or parent properties for
		/// hierarchical data binding.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> propertyCol = new List<esPropertyDescriptor>();
			return propertyCol;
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
		#endregion				
		
		public ErpParteDetalleEntrega()
		{
		}
	
		public ErpParteDetalleEntrega(DataRow row) : base(row)
		{
		}

		#region Dynamic Query Get
		protected override IMetadata Meta
		{
			get { return ErpParteDetalleEntregaMetadata.Meta(); }
		}
		
		protected override esErpParteDetalleEntregaQuery GetDynamicQuery()
        {
        	if (this.query == null)
			{
				this.query = new ErpParteDetalleEntregaQuery();
				this.InitQuery(this.query);
			}
			
  			return this.query;
        }
		#endregion
       
		#region Dynamic Query 
		[Browsable(false)]
		public ErpParteDetalleEntregaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpParteDetalleEntregaQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Replaces any cached query with the caller's query and hooks it to this entity's load
		/// callback and connection before loading. The result comes from OnQueryLoaded, which
		/// throws if more than one row matches.
		/// </summary>
		public bool Load(ErpParteDetalleEntregaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
		
		

		private ErpParteDetalleEntregaQuery query;		
	}
}
