using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;



namespace BusinessObjects
{
	// ErpOfertas
	[Serializable]
	public class ErpOfertas : esErpOfertas
	{
		/// <summary>
		/// Query is cached lazily and cleared only by QueryReset or replaced by Load.
		/// </summary>
		private ErpOfertasQuery query;	
		/// <summary>
		/// Offers have no child collections, so this list is always empty.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor>	GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			return props;
		}
		
		/// <summary>
		/// With no related entities, none of the key hooks has anything to copy.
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
		public ErpOfertas()
		{		
		}
	
		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PreSave.
		/// </summary>
		public ErpOfertas(DataRow row) : base(row)
		{
		}
		
		
		
		override protected IMetadata Meta
		{
			get { return ErpOfertasMetadata.Meta(); }
		}		
		
		/// <summary>
		/// Returns the same cached instance as the Query property.
		/// </summary>
		override protected esErpOfertasQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpOfertasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic
		/// <summary>
		/// Used internally for retrieving ErpOfertasQuery objects.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpOfertasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpOfertasQuery();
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
		/// 	Used internally. Loads a single row into the entity from a dynamic generated query according to a passed in ErpOfertasQuery instance.
		/// </summary>
		/// <param name="query">ErpOfertasQuery accessed via the 'Query' property.</param>
		public bool Load(ErpOfertasQuery query)
		{
			// Replaces the cached query, so filters built earlier are dropped.
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}		
		#endregion
		
		

	}
}
