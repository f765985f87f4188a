/*
 * Supplier-bank entity with no navigation properties: its hierarchical list and key hooks are
 * empty, so saving it writes only its own row. It supplies its metadata and a lazily created
 * query, which QueryReset clears and Load(query) replaces before running it.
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
	public class ErpProveedorBanco : esErpProveedorBanco
	{
	
		/// <summary>
		/// Returns an empty list, so no child collections are reported for this entity.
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

		public ErpProveedorBanco(DataRow row) : base(row) { }
	
		public ErpProveedorBanco() {}
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpProveedorBancoMetadata.Meta();
			}
		}
		
		protected override esErpProveedorBancoQuery GetDynamicQuery()
		{
			return this.Query;
		}		
		
		#region Dynamic Query
		[System.ComponentModel.Browsable(false)]
		public ErpProveedorBancoQuery Query
		{
			get
			{
				if(this.query == null)
				{
					query = new ErpProveedorBancoQuery();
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
		public bool Load(ErpProveedorBancoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
		#endregion
				
		private ErpProveedorBancoQuery query = null;		
	}
}
