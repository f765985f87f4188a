/*
 * Represents one ERP_PROPUESTA_CARGA_CABECERA row in the same shape as the other entities. A
 * single cached query field is created on demand by GetDynamicQuery or Query, then wired through
 * InitQuery, so results populate this entity over its own connection. Load installs a caller's
 * query in that field. QueryReset drops it, so the next access builds a new one. Metadata comes
 * from the shared ErpPropuestaCargaCabeceraMetadata instance.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPropuestaCargaCabecera : esErpPropuestaCargaCabecera
	{
		private ErpPropuestaCargaCabeceraQuery query;

		#region LevelUp & LevelDown Code


		/// <summary>
		/// An empty list means no hierarchical properties are exposed.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		/// <summary>
		/// These three save hooks do nothing, so no keys are copied to related objects before or
		/// after saving.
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
		#endregion LevelUp & LevelDown Code

		#region Constructors
		public ErpPropuestaCargaCabecera() : base() {}
		public ErpPropuestaCargaCabecera(DataRow row) : base(row) {}
		#endregion Constructors

		#region Dynamic Query
		/// <summary>
		/// 	ORM Dynamic Query
		/// </summary>
		protected override esErpPropuestaCargaCabeceraQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPropuestaCargaCabeceraQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion Dynamic Query

		#region Properties

		[BrowsableAttribute(false)]
		public ErpPropuestaCargaCabeceraQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPropuestaCargaCabeceraQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		#endregion Properties

		#region Public QueryReset - used in Connection Switching Logic
		public void QueryReset()
		{
			this.query = null;
		}
		#endregion Public QueryReset - used in Connection Switching Logic		
		
		#region Public Load() methods based on IQueryable properties
		/// <summary>
        /// This load method takes a query and sets
        /// the query accordingly.
        /// </summary>
        /// <returns>Returns true on success, false otherwise</returns>
        public bool Load(ErpPropuestaCargaCabeceraQuery query)
        {
        	// A null query fails inside InitQuery. Otherwise Query returns this same instance for
        	// the load.
        	this.query = query;
			this.InitQuery(this.query);
        	return this.Query.Load();
        }
		#endregion Public Load() methods based on IQueryable properties

		#region Metadata

		protected override IMetadata Meta
		{
			get { return ErpPropuestaCargaCabeceraMetadata.Meta(); }
		}

		#endregion Metadata
	}
}
