/*
 * Single movement-series entity over esErpMovimientoSerie. It exposes no hierarchical properties,
 * applies no keys around saves, and keeps its own lazily built query.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using System.Data;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core; 

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMovimientoSerie : esErpMovimientoSerie
	{
		private ErpMovimientoSerieQuery query;

		/// <summary>
		/// An empty list means no child collections are exposed as properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}

		/// <summary>
		/// All three key hooks are empty, so a save copies no key values before or after writing.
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
		/// Default Constructor.  
		/// </summary>					
		public ErpMovimientoSerie()
		{
		}

		/// <summary>
		/// Used when retrieving an entity through a Query.
		/// </summary>		
		public ErpMovimientoSerie(DataRow row) : base(row)
		{
		}

		#region Query Logic
		protected override IMetadata Meta { get { return ErpMovimientoSerieMetadata.Meta(); } }
		
		/// <summary>
		/// Builds and initialises the query once; this method, Query and Load share the field.
		/// </summary>
		protected override esErpMovimientoSerieQuery GetDynamicQuery()
        {            
			if(this.query == default(ErpMovimientoSerieQuery))
			{
				this.query = new ErpMovimientoSerieQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
        }		
		#endregion

		[BrowsableAttribute(false)]
		public ErpMovimientoSerieQuery Query
		{
			get
			{
				if(this.query == default(ErpMovimientoSerieQuery))
				{
					this.query = new ErpMovimientoSerieQuery();
					this.InitQuery(this.query);
				}
			
				return this.query;
			}		
		}
		
		/// <summary>
		/// Clears the shared query so the next access builds a fresh one without conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = default(ErpMovimientoSerieQuery);
		}
		
		/// <summary>
		/// Replaces the shared query with the caller's, initialises it and loads through it.
		/// </summary>
		public Boolean Load(ErpMovimientoSerieQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
}
