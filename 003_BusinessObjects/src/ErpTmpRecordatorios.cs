/*
 * The concrete entity for one Erp_Tmp_Recordatorios row, built on esErpTmpRecordatorios. It
 * creates a single ErpTmpRecordatoriosQuery on first use and wires it to this entity through
 * InitQuery. That query is reused until QueryReset clears it. Load swaps in a query the caller
 * built. The save-key hooks do nothing, and the hierarchical property list is empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTmpRecordatorios : esErpTmpRecordatorios
	{
		/// <summary>
		/// Returns a new empty list on each call, so no hierarchical properties are exposed.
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

      	public ErpTmpRecordatorios()
		{

		}
		
		public ErpTmpRecordatorios(DataRow row) : base(row)
		{

		}
		
	
		#region Dynamic Query Engine
		protected override IMetadata Meta
		{
			get { return ErpTmpRecordatoriosMetadata.Meta(); }
		}
		
		/// <summary>
		/// Shares the cached query field with Query, so the Where that the base
		/// LoadByPrimaryKeyDynamic adds lands on that same instance.
		/// </summary>
		protected override esErpTmpRecordatoriosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTmpRecordatoriosQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]  // Hide the query property in the PropertyGrid
		public ErpTmpRecordatoriosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTmpRecordatoriosQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Stores the caller's query and initialises it so its result reaches OnQueryLoaded. It
		/// then loads through Query, which returns the field just set.
		/// </summary>
		public bool Load(ErpTmpRecordatoriosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
				
		private ErpTmpRecordatoriosQuery query;
	}
}
