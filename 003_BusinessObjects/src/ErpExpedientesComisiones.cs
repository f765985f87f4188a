/*
 * Single-row entity over the ERP_EXPEDIENTES_COMISIONES table. Its data access goes through one
 * lazily created ErpExpedientesComisionesQuery stored in the query field, which the Query
 * property, GetDynamicQuery and Load all share. Each new query is wired by InitQuery before use,
 * and QueryReset drops it so the next access starts from a new query.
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
	public class ErpExpedientesComisiones : esErpExpedientesComisiones
	{
		/// <summary>
		/// Returns an empty list, so no child objects are exposed as hierarchical properties.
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
		
		
		public ErpExpedientesComisiones()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow; the collection's CreateEntityForCollection uses this to turn
		/// a loaded row into an entity.
		/// </summary>
		public ErpExpedientesComisiones(DataRow row)
			: base(row)
		{
		}

		#region esDynamicQuery
		override protected IMetadata Meta
		{
			get
			{
				return ErpExpedientesComisionesMetadata.Meta();
			}
		}
		
		override protected esErpExpedientesComisionesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpExpedientesComisionesQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpExpedientesComisionesQuery Query
		{
			get
			{		
				if (this.query == null)
				{
					this.query = new ErpExpedientesComisionesQuery();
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
		/// Replaces the cached query with the caller's and wires its load callback and connection
		/// before loading, so Query afterwards returns this same object.
		/// </summary>
		public bool Load(ErpExpedientesComisionesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		#endregion
		
		#region esQuery
		private ErpExpedientesComisionesQuery query;
		#endregion	
	}
}
