using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpEmbalaje : esErpEmbalaje
	{
        /// <summary>
        /// Created lazily by Query and GetDynamicQuery, which share this one instance until
        /// QueryReset clears it.
        /// </summary>
        private ErpEmbalajeQuery query;

		/// <summary>
		/// Packaging has no child collections, so no hierarchical properties are exposed.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		#region ApplyPreSaveKeys, ApplyPostSaveKeys, ApplyPostOneSaveKeys
		/// <summary>
		///	Called from esEntity.Save()
		/// Applies the _ApplyPreSaveKeys list to this entity.
		/// </summary>
		protected override void ApplyPreSaveKeys() 
		{
		}

		/// <summary>
		///	Called from esEntity.Save()
		/// Applies the _ApplyPostSaveKeys list to this entity.
		/// </summary>
		protected override void ApplyPostSaveKeys() 
		{


		}

		/// <summary>
		///	Called from esEntity.Save()
		/// Applies the _ApplyPostOneSaveKeys list to this entity.
		/// </summary>
		protected override void ApplyPostOneSaveKeys() 
		{


		}
		#endregion
		
		// Custom Strongly Typed Code

		public ErpEmbalaje() : base()
		{
		}
		public ErpEmbalaje(DataRow row) : base(row)
		{
		}

		#region Dynamic Query
						
		protected override IMetadata Meta 
		{
			get 
			{ 
				return ErpEmbalajeMetadata.Meta();
			}	
		}
		
		/// <summary>
		/// Returns the same query instance as Query, so conditions added through either one apply
		/// to the next load.
		/// </summary>
		protected override esErpEmbalajeQuery GetDynamicQuery()
		{
			if (null == this.query)
			{
				this.query = new ErpEmbalajeQuery();
				InitQuery(this.query);
			}
							
			return this.query;
		}

		#endregion
		
		[System.ComponentModel.Browsable(false)]
		public ErpEmbalajeQuery Query
		{
			get 
			{
				if (null == this.query)
				{
					this.query = new ErpEmbalajeQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Drops the accumulated query. The next access to Query starts from a fresh, empty query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The passed query becomes the entity's own query. It is initialised against this entity
		/// before loading.
		/// </summary>
		public bool Load(ErpEmbalajeQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
		    return Query.Load();
		}
		
	}
}
