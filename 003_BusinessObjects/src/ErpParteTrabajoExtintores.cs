/*
 * Concrete entity for one work-order record that adds only plumbing to its generated base. It
 * declares no hierarchical child properties and leaves the key hooks around saves empty. A lazily
 * created query is cached in a field that GetDynamicQuery and the Query property share; QueryReset
 * clears it, and Load installs and hooks the caller's query before loading.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;

namespace BusinessObjects
{
    [Serializable]
	public partial class ErpParteTrabajoExtintores : esErpParteTrabajoExtintores
	{	
        override protected List<esPropertyDescriptor> GetHierarchicalProperties()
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

		#region Housekeeping methods

		override protected IMetadata Meta
		{
			get
			{
				return ErpParteTrabajoExtintoresMetadata.Meta();
			}
		}	

		private ErpParteTrabajoExtintoresQuery query;
		/// <summary>
		/// Overrides the base version, which returns null, so that LoadByPrimaryKey's dynamic-SQL
		/// path has a hooked query to filter.
		/// </summary>
		override protected esErpParteTrabajoExtintoresQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new ErpParteTrabajoExtintoresQuery();
				InitQuery(query);
			}
			
			return query;
		}
		#endregion
		
		public ErpParteTrabajoExtintores()
		{
			
		}
				
		public ErpParteTrabajoExtintores(DataRow row) : base(row)
		{
			
		}
		

		#region Query Logic

		[System.ComponentModel.Browsable(false)]
		public ErpParteTrabajoExtintoresQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new ErpParteTrabajoExtintoresQuery();
					this.InitQuery(query);
				}
				
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		public bool Load(ErpParteTrabajoExtintoresQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			
			return this.Query.Load();
		}
		#endregion
		
	}
}
