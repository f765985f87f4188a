/*
 * Concrete entity for one row of ERP_DISTRIBUIDORES_FAMILIAS. It supplies the typed query object
 * and the metadata that the abstract base esErpDistribuidoresFamilias needs to load and save. The
 * query is created lazily and cached in one field. GetDynamicQuery, Query and Load all share that
 * field. Each query created or supplied here goes through InitQuery, so its load callback and
 * connection point back at this entity. The save-key hooks do nothing, and no hierarchical
 * properties are exposed.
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
	public class ErpDistribuidoresFamilias : esErpDistribuidoresFamilias
	{
		/// <summary>
		/// Returns a new empty list on each call, so data binding sees no child or parent
		/// properties for this entity.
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
		
		protected override esErpDistribuidoresFamiliasQuery GetDynamicQuery()
		{
			// Lazy creation means the first caller builds and wires the query and later calls
			// reuse it. Conditions added earlier therefore stay on it until QueryReset clears the
			// field.
			if (this.query == null)
			{
				this.query = new ErpDistribuidoresFamiliasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Provides access to the query that shaped this entity
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpDistribuidoresFamiliasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDistribuidoresFamiliasQuery();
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
		/// After calling QueryReset, call Load(query) to load an ErpDistribuidoresFamilias directly with the supplied query.
		/// </summary>
		/// <param name="query">A ErpDistribuidoresFamiliasQuery instance.</param>
		public bool Load(ErpDistribuidoresFamiliasQuery query)
		{
			// The supplied query replaces the cached one and is wired here, so a query built
			// without InitQuery still fills this entity. The result is whatever the query's Load
			// reports.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Private Members
		private ErpDistribuidoresFamiliasQuery query;
		#endregion
		
		#region MetaDataProperties
		protected override IMetadata Meta
		{
			get { return ErpDistribuidoresFamiliasMetadata.Meta(); }
		}
		#endregion		

		#region Constructors
		public ErpDistribuidoresFamilias()
		{
			
		}
		
		public ErpDistribuidoresFamilias(DataRow row)
			: base(row)
		{
			
		}
		#endregion


	}
}
