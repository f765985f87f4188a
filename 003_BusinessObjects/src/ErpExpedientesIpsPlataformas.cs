/*
 * Single-row entity over the ERP_EXPEDIENTES_IPS_PLATAFORMAS table. Its one cached
 * ErpExpedientesIpsPlataformasQuery is created lazily and shared by Query, GetDynamicQuery and
 * Load. InitQuery wires each new query before it runs, and QueryReset clears the field so the next
 * access builds a new one.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpExpedientesIpsPlataformas : esErpExpedientesIpsPlataformas
	{
		/// <summary>
		/// An empty list means no child objects are offered for hierarchical binding.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		#region Apply Deep Session KeyProperties if doInsert

		/// <summary>
		/// Empty: no key values are copied to or from other objects around a save.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		#endregion
		#region Apply Deep Session KeyProperties if doUpdate
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion		
		
		
		public ErpExpedientesIpsPlataformas()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow; the collection's CreateEntityForCollection calls this for
		/// loaded rows.
		/// </summary>
		public ErpExpedientesIpsPlataformas(DataRow row)
			: base(row)
		{
		}

		#region esDynamicQuery
		override protected IMetadata Meta
		{
			get
			{
				return ErpExpedientesIpsPlataformasMetadata.Meta();
			}
		}
		
		override protected esErpExpedientesIpsPlataformasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpExpedientesIpsPlataformasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpExpedientesIpsPlataformasQuery Query
		{
			get
			{		
				if (this.query == null)
				{
					this.query = new ErpExpedientesIpsPlataformasQuery();
					InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}	
		
		/// <summary>
		/// Takes the caller's query as the cached one and wires callback and connection before
		/// loading, so Query afterwards returns that object.
		/// </summary>
		public bool Load(ErpExpedientesIpsPlataformasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		#endregion
		
		#region esQuery
		private ErpExpedientesIpsPlataformasQuery query;
		#endregion	
	}
}
