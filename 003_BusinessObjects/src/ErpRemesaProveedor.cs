using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Concrete entity. Its key is auto-incremented and it has no child relations, so the
	/// hierarchical save hooks do nothing.
	/// </summary>
	[Serializable]
	public class ErpRemesaProveedor : esErpRemesaProveedor
	{
		private ErpRemesaProveedorQuery query;

		/// <summary>
		///	Used internally for retrieving AutoIncrementing keys
		///	during hierarchical PreSave.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Empty because this table has no child collections whose keys need to be propagated.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();			
			return props;
		}
		
		/// <summary>
		/// 	Used internally to update AutoIncrementing keys
		/// 	during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
				
		/// <summary>
		/// 	Used internally to update AutoIncrementing keys
		/// 	during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}

		/// <summary>
		/// 	Used internally.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#region Housekeeping methods
		
		/// <summary>
		/// 	Used internally.
		/// </summary>
		public ErpRemesaProveedor()
		{

		}
	
		public ErpRemesaProveedor(DataRow row) : base(row)
		{
		}
		#endregion
		
		#region Quering dynamic.
		protected override IMetadata Meta
		{
			get
			{
				return ErpRemesaProveedorMetadata.Meta();
			}
		}
       
		/// <summary>
		/// Cached per entity, so repeated loads share one query object and its accumulated
		/// conditions.
		/// </summary>
		protected override esErpRemesaProveedorQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpRemesaProveedorQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		[BrowsableAttribute( false )]
        public ErpRemesaProveedorQuery Query
        {
          get
          {
              if (this.query == null)
              {
                  this.query = new ErpRemesaProveedorQuery();
                  this.InitQuery(query);
              }
              return this.query;
          }
        }

        /// <summary>
        /// Call QueryReset when you wish to reset the underlying query for the current business object.
        /// This method should be called when you wish to reuse the business object and get different results.
        /// </summary>
       	public void QueryReset()
       	{
			// The next access to Query or a dynamic load builds a fresh query with no conditions.
			this.query = null;
		}	

        /// <summary>
        /// Allows you to load the contents of the current object from
        /// the passed in Query. Particularly useful for loading from 
        /// Stored Procedures.
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
		public bool Load(ErpRemesaProveedorQuery query)
		{
			// Replaces any cached query, then rebinds it so the results load into this entity.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

	}
}
