/*
 * Pairs a typed collection base with the single-row entity for solicitud data. Each class wires a
 * query through InitQuery so the rows it loads flow back into the object that owns it: the
 * collection fills itself with every row, while the entity keeps one and, through OnQueryLoaded in
 * esErpPiezasSolicitud, throws if more than one arrives. The entity creates its query lazily, in
 * one field shared by GetDynamicQuery and Query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.ComponentModel;

namespace BusinessObjects
{
	// ErpPiezasSolicitudCollection
	[Serializable]
	public abstract class esErpPiezasSolicitudCollection : esEntityCollection
	{
		public esErpPiezasSolicitudCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpPiezasSolicitudCollection";
		}

		#region Protected Methods

		protected void InitQuery(esErpPiezasSolicitudQuery query)
		{
			// Routing the load callback here makes query.Load() populate this collection; the
			// connection is copied so the query runs on the collection's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when the loaded table produced at least one entity; an empty result gives
			// false.
			return this.RowCount > 0 ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPiezasSolicitudQuery);
		}
		#endregion
		
		#region Methods

		public virtual ErpPiezasSolicitud DetachEntity(ErpPiezasSolicitud entity)
		{
			return base.DetachEntity(entity) as ErpPiezasSolicitud;
		}
		
		public virtual ErpPiezasSolicitud AttachEntity(ErpPiezasSolicitud entity)
		{
			return base.AttachEntity(entity) as ErpPiezasSolicitud;
		}

		public virtual void Combine(ErpPiezasSolicitudCollection collection)
		{
			base.Combine(collection);
		}
		
		#endregion
		
		#region Helpers

		public ErpPiezasSolicitud this[int index]
		{
			get { return base[index] as ErpPiezasSolicitud; }
		}

		#endregion
		
		#region Collection Properties
		
		public override Type GetEntityType()
		{
			return typeof(ErpPiezasSolicitud);
		}
		#endregion
	}

	// ErpPiezasSolicitud
	[Serializable]
	public class ErpPiezasSolicitud : esErpPiezasSolicitud
	{
		#region Constructors
		
		public ErpPiezasSolicitud()
		{

		}
		
		public ErpPiezasSolicitud(DataRow row)
			: base(row)
		{
		}
		#endregion
		
		/// <summary>
		/// Returns an empty list: the entity exposes no hierarchical child properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
				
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
		
		#region Query Logic
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpPiezasSolicitudMetadata.Meta();
			}
		}
		
		protected override esErpPiezasSolicitudQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPiezasSolicitudQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public ErpPiezasSolicitudQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPiezasSolicitudQuery();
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
		/// The given query replaces any stored one and is rewired to this entity before loading, so
		/// its rows land here.
		/// </summary>
		public bool Load(ErpPiezasSolicitudQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		private ErpPiezasSolicitudQuery query;
	}
}
