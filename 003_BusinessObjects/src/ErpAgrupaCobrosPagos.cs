/*
 * Concrete entity for one ERP_AGRUPA_COBROS_PAGOS row. It supplies the shared metadata and a
 * lazily created ErpAgrupaCobrosPagosQuery that InitQuery wires to this entity, so loading that
 * query fills this object. The foreign-key hooks and the hierarchical property list are empty.
 */
using System; 
using System.ComponentModel; 
using System.Data; 
using EntitySpaces.Core; 
using EntitySpaces.Interfaces;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAgrupaCobrosPagos : esErpAgrupaCobrosPagos
	{	
		#region Custom Properties
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			
			return props;
		}
		#endregion
	
		#region Foreign Key Updates
		override protected void ApplyPreSaveKeys()
		{
		
		}
		override protected void ApplyPostSaveKeys()
		{
		
		}
		override protected void ApplyPostOneSaveKeys()
		{
		
		}
		#endregion

		public ErpAgrupaCobrosPagos()
		{

		}

		public ErpAgrupaCobrosPagos(DataRow row)
			: base(row)
		{

		}
				
		#region Housekeeping methods
		protected override IMetadata Meta
		{
			get { return ErpAgrupaCobrosPagosMetadata.Meta(); }
		}
		
		/// <summary>
		/// Overrides the base version, which returns null, so LoadByPrimaryKeyDynamic gets a real
		/// query. The query is created once and reused until QueryReset clears it.
		/// </summary>
		override protected esErpAgrupaCobrosPagosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAgrupaCobrosPagosQuery();
                this.InitQuery(query);				
			}
			
			return this.query; 
		}
		
		[BrowsableAttribute( false )]
		public ErpAgrupaCobrosPagosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAgrupaCobrosPagosQuery();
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
		/// Replaces any cached query with the caller's and hooks it to this entity before loading.
		/// The Query getter then returns that same object, because the field is no longer null.
		/// </summary>
		public bool Load(ErpAgrupaCobrosPagosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		private ErpAgrupaCobrosPagosQuery query;		
	}
}
