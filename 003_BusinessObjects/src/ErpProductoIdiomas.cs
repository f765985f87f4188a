using System;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using BusinessObjects;
using EntitySpaces.Core;
using System.Data;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoIdiomas : esErpProductoIdiomas
	{
		/// <summary>
		/// Cached query shared by Query, GetDynamicQuery and Load; it is rebuilt only after
		/// QueryReset.
		/// </summary>
		private ErpProductoIdiomasQuery query;
		
		#region Hierarchical members
		
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// No related child properties are exposed, so the list is always empty.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}
			
		#region ApplyPreSaveKeys
		/// <summary>
		/// No foreign keys are copied before save, so nothing is done here.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		#endregion
			
		#region ApplyPostSaveKeys
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		#endregion
			
		#region ApplyPostOneSaveKeys
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys for the parent
		/// object during hierarchical PostOneSave.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
			
		#endregion
		
		public ErpProductoIdiomas()
		{
		}
		
		public ErpProductoIdiomas(DataRow row)
			: base(row)
		{
		}
				
		/// <summary>
		/// Used internally to get the selected rows from ErpProductoIdiomasQuery 
		/// </summary>
		override protected esErpProductoIdiomasQuery GetDynamicQuery()
		{
			// Reuses the cached query, so criteria added on earlier loads stay in place until
			// QueryReset clears them.
			if (this.query == null)
			{
				this.query = new ErpProductoIdiomasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Properties
		
		[BrowsableAttribute( false )]
		public ErpProductoIdiomasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpProductoIdiomasQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		#endregion
		
		#region Convenience Methods
		/// <summary>
		///	Allows the developer to "clean up" a used instance for potential reuse without reallocation overhead.
		/// </summary>	
		public void QueryReset()
		{
			// The next access to Query builds a fresh query with no earlier criteria.
			this.query = null;
		}
		
		public bool Load(ErpProductoIdiomasQuery query)
		{
			// Replaces any cached query with the caller's and binds it to this entity before
			// loading, so the result fills this instance.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
			
		#endregion
		
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpProductoIdiomasMetadata.Meta();
			}
		}
	}
}
