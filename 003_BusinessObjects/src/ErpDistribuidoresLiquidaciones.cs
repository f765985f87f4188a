/*
 * Concrete entity for one row of ERP_DISTRIBUIDORES_LIQUIDACIONES, layered on
 * esErpDistribuidoresLiquidaciones. It gives the base the typed query and the metadata singleton
 * it needs. One cached query field backs GetDynamicQuery, Query and Load. Every query placed in
 * that field is run through InitQuery, so loaded rows land in this entity over its connection. The
 * save-key hooks are empty, and the hierarchical property list is always empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDistribuidoresLiquidaciones : esErpDistribuidoresLiquidaciones
	{
		/// <summary>
		/// A new empty list is returned each time, so no related-entity properties appear to data
		/// binding.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> proplist = new System.Collections.Generic.List<esPropertyDescriptor>();
			return proplist;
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
		
		#region Query Logic
		
		protected override esErpDistribuidoresLiquidacionesQuery GetDynamicQuery()
		{
			// The first use creates and wires the query; afterwards the same object is returned,
			// so earlier Where conditions remain until QueryReset.
			if (this.query == null)
			{
				this.query = new ErpDistribuidoresLiquidacionesQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Provides access to the query that shaped this entity
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpDistribuidoresLiquidacionesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDistribuidoresLiquidacionesQuery();
					this.InitQuery(query);
				}
					
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the query cache.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// After calling QueryReset, call Load(query) to load an ErpDistribuidoresLiquidaciones directly with the supplied query.
		/// </summary>
		/// <param name="query">A ErpDistribuidoresLiquidacionesQuery instance.</param>
		public bool Load(ErpDistribuidoresLiquidacionesQuery query)
		{
			// Replaces any cached query with the caller's, wires its callback and connection, then
			// loads through it. The return value is the query's Load result.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Private Members
		private ErpDistribuidoresLiquidacionesQuery query;
		#endregion
		
		#region MetaDataProperties
		protected override IMetadata Meta
		{
			get { return ErpDistribuidoresLiquidacionesMetadata.Meta(); }
		}
		#endregion		

		#region Constructors
		public ErpDistribuidoresLiquidaciones()
		{
			
		}
		
		public ErpDistribuidoresLiquidaciones(DataRow row)
			: base(row)
		{
			
		}
		#endregion


	}
}
