/*
 * Project-detail entity with no navigation properties: its hierarchical list and key hooks are
 * empty, so a save writes only this row. It supplies its metadata and a lazily created query that
 * QueryReset clears and Load(query) replaces before running.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProyectosDetalle : esErpProyectosDetalle
	{
	
		/// <summary>
		/// Returns an empty list, so no child collections are reported for a detail row.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		override protected void ApplyPreSaveKeys()
		{
		}

		override protected void ApplyPostSaveKeys()
		{
		}

		override protected void ApplyPostOneSaveKeys()
		{
		}

		public ErpProyectosDetalle(DataRow row) : base(row) { }
	
		public ErpProyectosDetalle() {}
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpProyectosDetalleMetadata.Meta();
			}
		}
		
		protected override esErpProyectosDetalleQuery GetDynamicQuery()
		{
			return this.Query;
		}		
		
		#region Dynamic Query
		[System.ComponentModel.Browsable(false)]
		public ErpProyectosDetalleQuery Query
		{
			get
			{
				if(this.query == null)
				{
					query = new ErpProyectosDetalleQuery();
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
		/// Replaces the cached query with the caller's, binds it to this entity, and returns the
		/// result of running it.
		/// </summary>
		public bool Load(ErpProyectosDetalleQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
		#endregion
				
		private ErpProyectosDetalleQuery query = null;		
	}
}
