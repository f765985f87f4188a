/*
 * Concrete entity for one ERP_PRODUCTO_REFERENCIAS row that links its abstract base to the shared
 * metadata and a lazily created query. The query is wired to this entity through InitQuery, so
 * loading it fills the entity through the base class's callback. Load swaps in a query built by
 * the caller before running it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoReferencias : esErpProductoReferencias
	{
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// There are no child relations, so the hierarchical save has no properties to walk.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
	
		/// <summary>
		/// Left empty because the entity has no related objects whose keys need copying around a
		/// save.
		/// </summary>
		protected override void ApplyPreSaveKeys() {}
		protected override void ApplyPostSaveKeys() {}
		protected override void ApplyPostOneSaveKeys() {}

		public ErpProductoReferencias()
		{
		}
	
		public ErpProductoReferencias(DataRow row)
			: base(row)
		{
		}

		#region Housekeeping methods
		protected override IMetadata Meta
		{
			get
			{
				return ErpProductoReferenciasMetadata.Meta();
			}
		}

		protected override esErpProductoReferenciasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpProductoReferenciasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion

		[BrowsableAttribute( false )]
		public ErpProductoReferenciasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpProductoReferenciasQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpProductoReferenciasQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpProductoReferenciasQuery query;
	}
}
