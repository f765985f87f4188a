/*
 * Represents one row of the ERP_NOTIFICACIONES table as an EntitySpaces entity. It keeps one
 * cached query that GetDynamicQuery, Query and Load all share. The query is built lazily and
 * passed to InitQuery before first use. QueryReset drops it so the next access builds a new one.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpNotificaciones : esErpNotificaciones
	{
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load. It stays null until first use or after
		/// QueryReset.
		/// </summary>
		private ErpNotificacionesQuery query;

		#region Predefined Methods

		/// <summary>
		/// Returns an empty list, so this entity reports no hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}

		/// <summary>
		/// The three save-key hooks are empty overrides, so no key values are applied before or
		/// after a save.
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

		#endregion
		
	
		public ErpNotificaciones()
		{
		}


		public ErpNotificaciones(DataRow row) : base(row)
		{
		}
		
		#region Static Quick Access Methods
		#endregion
		
		#region Query Logic
		/// <summary>
		/// On the first call it builds the query and runs InitQuery on it. Later calls return that
		/// same instance, so anything set on it carries over until QueryReset.
		/// </summary>
		protected override esErpNotificacionesQuery GetDynamicQuery()
		{
			if(null == this.query)
			{
				this.query = new ErpNotificacionesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion Query Logic
		
		#region Linq Load Methods
		protected override IMetadata Meta
		{
			get { return ErpNotificacionesMetadata.Meta(); }
		}
		#endregion Linq Load Methods
		#region Properties
		[System.ComponentModel.Browsable(false)]
		public ErpNotificacionesQuery Query
		{
			get
			{	
				if(null == this.query)
				{
					this.query = new ErpNotificacionesQuery();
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
		/// Replaces the cached query with the caller's and initializes it. It then loads through
		/// Query, which now returns the caller's object.
		/// </summary>
		public bool Load(ErpNotificacionesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion Properties
	}
}
