/*
 * Concrete entity for one ERP_PLANNING_COBROS row. It adds a lazily loaded many-to-one link to
 * ErpObras through PlaningCobroObra and keeps that foreign key in step with the linked object
 * before a save. It also owns a cached ErpPlanningCobrosQuery that GetDynamicQuery, Query and Load
 * share, so a load fills this same entity through InitQuery.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPlanningCobros : esErpPlanningCobros
	{
		
		#region UpToErpObrasByPlaningCobroObra - Many To One
		
		/// <summary>
		/// Many to One
		/// </summary>

		[XmlIgnore]
		public ErpObras UpToErpObrasByPlaningCobroObra
		{
			get
			{
				// Loads only when nothing is cached and the foreign key is set. The new ErpObras
				// uses this entity's connection name and is registered with SetPreSave. It is
				// filtered on ObraId == PlaningCobroObra. The result of Load is not checked, so a
				// key with no matching row still returns the empty ErpObras object.
				if(this._UpToErpObrasByPlaningCobroObra == null && PlaningCobroObra != null)
				{
					this._UpToErpObrasByPlaningCobroObra = new ErpObras();
					this._UpToErpObrasByPlaningCobroObra.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrasByPlaningCobroObra", this._UpToErpObrasByPlaningCobroObra);				
					this._UpToErpObrasByPlaningCobroObra.Query.Where(this._UpToErpObrasByPlaningCobroObra.Query.ObraId == this.PlaningCobroObra);
					this._UpToErpObrasByPlaningCobroObra.Query.Load();
				}
				
				return this._UpToErpObrasByPlaningCobroObra;
			}
			
			set
			{
				// Assigning the key before the cache matters: the base PlaningCobroObra setter can
				// null _UpToErpObrasByPlaningCobroObra, so caching value afterwards keeps it. Null
				// clears both the key and the cached object.
				this.RemovePreSave("UpToErpObrasByPlaningCobroObra");
				

				if(value == null)
				{
					this.PlaningCobroObra = null;
					this._UpToErpObrasByPlaningCobroObra = null;
				}
				else
				{
					this.PlaningCobroObra = value.ObraId;
					this._UpToErpObrasByPlaningCobroObra = value;
					this.SetPreSave("UpToErpObrasByPlaningCobroObra", this._UpToErpObrasByPlaningCobroObra);
				}
				
			}
		}
		#endregion
		
		

		/// <summary>
		/// No child collections are exposed, so the list is always empty.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		/// <summary>
		/// Copies the linked object's ObraId into the foreign key before saving, which picks up an
		/// id the related row received when it was saved first. Deleted rows are skipped.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpObrasByPlaningCobroObra != null)
			{
				this.PlaningCobroObra = this._UpToErpObrasByPlaningCobroObra.ObraId;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		

		
		
		#region Housekeeping methods
		
		public ErpPlanningCobros()
		{		
		}
	
		public ErpPlanningCobros(DataRow row) : base(row)
		{
		}
		#endregion
	
		#region Properties
		protected override IMetadata Meta
		{
			get
			{
				return ErpPlanningCobrosMetadata.Meta();
			}
		}
		#endregion	
		
		#region Query Logic
		/// <summary>
		/// Creates and wires the query on first use; Query and Load share the same cached field.
		/// </summary>
		protected override esErpPlanningCobrosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPlanningCobrosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		#region Dynamic Queries

		[BrowsableAttribute(false)]
		public ErpPlanningCobrosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPlanningCobrosQuery();
					this.InitQuery(query);
				}
				

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query so the next access builds a fresh one with no earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Replaces the cached query with the caller's and wires it to this entity, so the loaded
		/// rows populate this object through OnQueryLoaded.
		/// </summary>
		public bool Load(ErpPlanningCobrosQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		#endregion		
		
		#region Private Fields
		private ErpPlanningCobrosQuery query;
		#endregion
	}
}
