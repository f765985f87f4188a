/*
 * Concrete entity for one barcode row, built on esErpProductoCodbarras, which holds its properties
 * and load logic. It supplies the ErpProductoCodbarrasMetadata singleton and one lazily created
 * ErpProductoCodbarrasQuery, hooked through InitQuery so that loading the query fills this entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoCodbarras : esErpProductoCodbarras
	{
        /// <summary>
        /// Returns an empty list, so the entity has no hierarchical parent or child properties.
        /// </summary>
        override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

        #region Custom Event Hooks

        override protected void ApplyPreSaveKeys() {}
        override protected void ApplyPostSaveKeys() {}
        override protected void ApplyPostOneSaveKeys() {}

        #endregion

		#region Convenience Properties and Methods
		public ErpProductoCodbarras() 
		{
		}
		
		public ErpProductoCodbarras(DataRow row)
			: base(row) 
		{
		}		
		
		override protected IMetadata Meta
		{
			get { return ErpProductoCodbarrasMetadata.Meta(); }
		}
		
		/// <summary>
		/// Both this method and Query create the query only once, so conditions added through
		/// either one land on the same object until QueryReset clears it.
		/// </summary>
		override protected esErpProductoCodbarrasQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpProductoCodbarrasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpProductoCodbarrasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpProductoCodbarrasQuery();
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
		/// Replaces the cached query with the caller's query, hooks it up, then loads it into this
		/// entity.
		/// </summary>
		public bool Load(ErpProductoCodbarrasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpProductoCodbarrasQuery query;		
		#endregion
		
	}
}
