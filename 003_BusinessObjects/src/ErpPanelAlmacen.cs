/*
 * Concrete entity whose metadata comes from ErpPanelAlmacenMetadata. It supplies a lazily created
 * query, which the base class's dynamic primary-key load depends on, and has no related child
 * properties or keys to apply around a save.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPanelAlmacen : esErpPanelAlmacen
	{
		public ErpPanelAlmacen()
		{

		}

		public ErpPanelAlmacen(DataRow row)
			: base(row)
		{

		}

        /// <summary>
        /// Creates and hooks the query once, then reuses it on later calls.
        /// </summary>
        override protected esErpPanelAlmacenQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPanelAlmacenQuery();
                this.InitQuery(query);
			}
			return this.query;
		}

        protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();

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

		#region Parameters
        protected override IMetadata Meta
        {
            get { return ErpPanelAlmacenMetadata.Meta(); }
        }
		
		[System.ComponentModel.Browsable(false)]
		public ErpPanelAlmacenQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPanelAlmacenQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
            query = null;
        }

		/// <summary>
		/// Replaces the cached query with the caller's and hooks it before loading; the base
		/// OnQueryLoaded throws if more than one row comes back.
		/// </summary>
		public bool Load(ErpPanelAlmacenQuery query)
		{
            this.query = query;
            this.InitQuery(query);
			return this.Query.Load();
		}
		
		#endregion

		private ErpPanelAlmacenQuery query;
	}
}
