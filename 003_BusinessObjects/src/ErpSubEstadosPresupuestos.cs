/*
 * Entity for one row of the ERP_SUB_ESTADOS_PRESUPUESTOS table. It lazily creates one query
 * object, caches it and hooks it to this entity through the base class's InitQuery, so loading
 * that query fills this instance. Column layout comes from the shared metadata singleton.
 * Load(query) swaps in a query the caller built, and QueryReset drops the cached one so the next
 * access builds a fresh query.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpSubEstadosPresupuestos : esErpSubEstadosPresupuestos
	{
		/// <summary>
		/// Returns the same cached query as the Query property, so the base class's dynamic
		/// primary-key load adds its key filter to whatever the caller already put on Query.
		/// </summary>
		override protected esErpSubEstadosPresupuestosQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new ErpSubEstadosPresupuestosQuery();
				this.InitQuery(query);
			}
			return query;
		}

		#region Overrides of Entity

		protected override List<EntitySpaces.Core.esPropertyDescriptor> GetHierarchicalProperties()
		{
			var props = new List<EntitySpaces.Core.esPropertyDescriptor>();	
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

		#endregion

		private ErpSubEstadosPresupuestosQuery query;

		public ErpSubEstadosPresupuestos()
		{
		}

		public ErpSubEstadosPresupuestos(DataRow row) : base(row)
		{
		}

		#region Parent Container Hierarchical Properties
		#endregion

		#region Collection Hierarchical Properties
		#endregion
		
		#region Static Quick Access Methods
		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get
			{
				return ErpSubEstadosPresupuestosMetadata.Meta();
			}
		}	
		
		[BrowsableAttribute( false )]
		public ErpSubEstadosPresupuestosQuery Query
		{
			get 
			{
				if( null == query )
				{
					query = new ErpSubEstadosPresupuestosQuery();
					this.InitQuery(query);
				}
				return query; 
			}
		}

		public void QueryReset()
		{
			query = null;
		}


		/// <summary>
		/// Replaces the cached query and wires it to this entity before loading, so a query built
		/// elsewhere still fills this instance through OnQueryLoaded, which throws if more than one
		/// row comes back.
		/// </summary>
		public bool Load(ErpSubEstadosPresupuestosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion		
		

								
	}
}
