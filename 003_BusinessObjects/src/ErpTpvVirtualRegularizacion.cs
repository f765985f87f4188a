/*
 * Concrete entity for one ERP_TPV_VIRTUAL_REGULARIZACION row. It adds to its generated base the
 * metadata link and a lazily created query that is wired to this entity before it loads. The
 * save-key hooks are empty and no hierarchical properties are exposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	public class ErpTpvVirtualRegularizacion : esErpTpvVirtualRegularizacion
	{

		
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
		
		public ErpTpvVirtualRegularizacion()
		{

		}
	
		public ErpTpvVirtualRegularizacion(DataRow row) : base(row)
		{

		}
		
		#region Properties
		
		protected override IMetadata Meta
		{
			get { return ErpTpvVirtualRegularizacionMetadata.Meta(); }
		}
		
		
		/// <summary>
		/// Supplies the query that LoadByPrimaryKeyDynamic in the base class filters on; it shares
		/// the field behind Query.
		/// </summary>
		override protected esErpTpvVirtualRegularizacionQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTpvVirtualRegularizacionQuery();
				base.InitQuery(this.query);
			}
			
			return this.query;
		}

		
		#endregion // Properties


		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpTpvVirtualRegularizacionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTpvVirtualRegularizacionQuery();
					base.InitQuery(this.query);
				}
		
				return this.query;
			}
			
		}
		
		/// <summary>
		/// Drops the cached query so the next access builds a new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Replaces the cached query with the caller's, hooks it to this entity and loads it. The
		/// result comes from OnQueryLoaded, which rejects more than one row.
		/// </summary>
		public bool Load(ErpTpvVirtualRegularizacionQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
		
		
		private ErpTpvVirtualRegularizacionQuery query;
	}
}
