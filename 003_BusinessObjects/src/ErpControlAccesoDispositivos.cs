/*
 * Concrete entity for one erp_control_acceso_dispositivos row. It supplies the shared metadata and
 * a lazily created query that InitQuery wires to this entity, so loading that query fills the
 * entity.
 */
using System;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class ErpControlAccesoDispositivos : esErpControlAccesoDispositivos
	{		
		private ErpControlAccesoDispositivosQuery query;
		/// <summary>
		/// Returns a new, empty list; no related properties are declared for this entity.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		#region patterns
		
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
		
		
		public ErpControlAccesoDispositivos()
		{
		}

		public ErpControlAccesoDispositivos(DataRow row) : base(row)
		{
		}

    	protected override IMetadata Meta
		{
			get { return ErpControlAccesoDispositivosMetadata.Meta(); }
		}
		
		/// <summary>
		/// Builds and hooks up the query on first use and reuses it afterwards; the Query property
		/// shares the same field.
		/// </summary>
		protected override esErpControlAccesoDispositivosQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpControlAccesoDispositivosQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		[BrowsableAttribute( false )]
		public ErpControlAccesoDispositivosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpControlAccesoDispositivosQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
			
		/// <summary>
		/// After a reset, the next Query or GetDynamicQuery call builds a fresh query instead of
		/// reusing the cached one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;;
		}

		/// <summary>
		/// The query passed in replaces the cached one and is hooked to this entity before Load
		/// runs, so its results populate this entity through OnQueryLoaded.
		/// </summary>
		public bool Load(ErpControlAccesoDispositivosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}


}
