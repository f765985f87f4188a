/*
 * Concrete entity for one ErpTpvVirtualPiezas row: it supplies the metadata and a lazily created
 * query that the base class uses to load itself. GetDynamicQuery, Query and Load share one query
 * field, so every load path reuses the same query object until QueryReset clears it or Load
 * replaces it.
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
	public class ErpTpvVirtualPiezas : esErpTpvVirtualPiezas
	{	
		private ErpTpvVirtualPiezasQuery query;	
		
		#region GetHierarchicalProperties
		/// <summary>
		/// Returns an empty list, so no related child collections are exposed.
		/// </summary>
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}
		#endregion

		#region ApplyPreSaveKeys/PostSaveKeys
		/// <summary>
		/// These three overrides are empty, so no key values are copied to or from related objects
		/// around a save.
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
		#endregion

        #region Table Metadata
        public ErpTpvVirtualPiezas()
        {
		}
	
		public ErpTpvVirtualPiezas(DataRow row) : base(row)
		{
		}

		override protected IMetadata Meta
		{
			get	{ return ErpTpvVirtualPiezasMetadata.Meta(); }
		}
        #endregion
		
		#region DynamicQuery
		override protected esErpTpvVirtualPiezasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTpvVirtualPiezasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion

        #region Dynamic Query Based Properties
		[BrowsableAttribute(false)]
		public ErpTpvVirtualPiezasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTpvVirtualPiezasQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		#endregion

        #region Static Query Methods
		public void QueryReset()
        {
            this.query = null;
        }
        
		/// <summary>
		/// Replaces the cached query with the caller's, wires it through InitQuery so the loaded
		/// row fills this entity, then runs it through Query, which now returns that same object.
		/// </summary>
		public bool Load(ErpTpvVirtualPiezasQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
        #endregion
	}
}
