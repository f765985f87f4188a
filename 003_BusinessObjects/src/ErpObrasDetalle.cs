using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;



namespace BusinessObjects
{
	// ErpObrasDetalle
	[Serializable]
	public class ErpObrasDetalle : esErpObrasDetalle
	{
		/// <summary>
		/// The query is created lazily and cached here until QueryReset clears it or Load replaces
		/// it.
		/// </summary>
		private ErpObrasDetalleQuery query;	
		/// <summary>
		/// This entity has no child collections, so the hierarchical property list is always empty.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor>	GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			return props;
		}
		
		/// <summary>
		/// No parent references to copy keys from, so the save hooks below do nothing.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
		}
			
		override protected void ApplyPostSaveKeys()
		{
		}
		
		override protected void ApplyPostOneSaveKeys()
		{
		}
						
		/// <summary>
		/// 	Used internally by the entity's hierarchical properties.
		/// </summary>
		public ErpObrasDetalle()
		{		
		}
	
		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PreSave.
		/// </summary>
		public ErpObrasDetalle(DataRow row) : base(row)
		{
		}
		
		
		
		override protected IMetadata Meta
		{
			get { return ErpObrasDetalleMetadata.Meta(); }
		}		
		
		/// <summary>
		/// Shares the same cached query instance as the Query property, so filters set through
		/// either apply to both.
		/// </summary>
		override protected esErpObrasDetalleQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpObrasDetalleQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic
		/// <summary>
		/// Used internally for retrieving ErpObrasDetalleQuery objects.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpObrasDetalleQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpObrasDetalleQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// 	Resets the DynamicQuery cache.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}		
		
		/// <summary>
		/// 	Used internally. Loads a single row into the entity from a dynamic generated query according to a passed in ErpObrasDetalleQuery instance.
		/// </summary>
		/// <param name="query">ErpObrasDetalleQuery accessed via the 'Query' property.</param>
		public bool Load(ErpObrasDetalleQuery query)
		{
			// The passed query replaces any cached one, so earlier filters on the old query are
			// dropped.
			this.query = query;
			InitQuery(this.query);
			// Returns whatever the query load reports; the entity is populated from the matching
			// row.
			return this.Query.Load();
		}		
		#endregion
		
		

	}
}
