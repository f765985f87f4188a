/*
 * Gives the base entity a concrete query object. The query is built lazily and wired by InitQuery
 * so that loaded results fill this entity, then cached and returned by both GetDynamicQuery and
 * Query. Load swaps in a query supplied by the caller, and the save-key hooks do nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using BusinessObjects;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTmpPlanningEconomico : esErpTmpPlanningEconomico
	{
		/// <summary>
		/// Cached query, null until first use or after QueryReset.
		/// </summary>
		private ErpTmpPlanningEconomicoQuery query;	

		#region GetHierarchicalProperties

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		#endregion

		#region ApplyPreSaveKeys
		
		protected override void ApplyPreSaveKeys()
		{
		}
		#endregion
		
        #region ApplyPostSaveKeys

		protected override void ApplyPostSaveKeys()
		{
		}
		#endregion
		
        #region ApplyPostOneSaveKeys

		protected override void ApplyPostOneSaveKeys()
		{
		}

		#endregion		
		
		#region Constructors

		public ErpTmpPlanningEconomico() {}
		public ErpTmpPlanningEconomico(DataRow row)
			: base(row) {}

		#endregion
	
		protected override IMetadata Meta
		{
			get { return ErpTmpPlanningEconomicoMetadata.Meta(); }
		}
		
		#region DynamicQuery
		/// <summary>
		/// LoadByPrimaryKeyDynamic adds its Where condition to this same cached object, which is
		/// also what Query returns.
		/// </summary>
		protected override esErpTmpPlanningEconomicoQuery GetDynamicQuery()
        {
            if(this.query == null)
            {
                this.query = new ErpTmpPlanningEconomicoQuery();
                this.InitQuery(query);
            }
			return this.query;
        }
		#endregion

		#region Intellisense
		
		[System.ComponentModel.Browsable(false)]
		public ErpTmpPlanningEconomicoQuery Query
		{
			get 
			{ 
				if(this.query == null)
				{
					this.query = new ErpTmpPlanningEconomicoQuery();
					this.InitQuery(query);
				}
				return this.query; 
			}
		}
		
		/// <summary>
		/// The next access to Query or GetDynamicQuery then builds and wires a new query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// query must be non-null, since InitQuery dereferences it to set its load callback and
		/// connection.
		/// </summary>
		public bool Load(ErpTmpPlanningEconomicoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}
}
