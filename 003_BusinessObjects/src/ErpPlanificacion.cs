/*
 * A single ErpPlanificacion entity that adds no hierarchical properties and no key propagation on
 * save to its generated base. It keeps its own EntitySpaces query in a lazily created field used
 * by GetDynamicQuery, Query and Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Xml.Serialization; 
using EntitySpaces.Core; 
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpPlanificacion : esErpPlanificacion
	{
        private ErpPlanificacionQuery query;
        /// <summary>
        /// Returns an empty list, so this entity exposes no related collections through the
        /// hierarchy.
        /// </summary>
        protected override System.Collections.Generic.List<EntitySpaces.Core.esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<EntitySpaces.Core.esPropertyDescriptor> props = new System.Collections.Generic.List<EntitySpaces.Core.esPropertyDescriptor>();
			
            return props;
		}
		
		/// <summary>
		/// These three save-key hooks are empty, so saving copies no key values to or from related
		/// objects.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ErpPlanificacion"/> class.
		/// </summary>
		public ErpPlanificacion()
		{
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ErpPlanificacion"/> class.
		/// </summary>
		/// <param name="row">The DataRow.</param>
		public ErpPlanificacion(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return ErpPlanificacionMetadata.Meta(); }
		}

		/// <summary>
		/// Creates and binds the query on first use and returns the same instance until QueryReset.
		/// </summary>
		protected override esErpPlanificacionQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPlanificacionQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpPlanificacionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPlanificacionQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
        /// <summary>
        /// Loads an entity using a supplied ErpPlanificacionQuery.
        /// </summary>	
		public bool Load(ErpPlanificacionQuery query)
		{
			// Storing the caller's query first makes the Query getter return it, so the load runs
			// against the supplied conditions.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
	}	
	
}
