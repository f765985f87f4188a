/*
 * Concrete entity for one ERP_ENLACE_REVISION row. On top of esErpEnlaceRevision it adds a lazily
 * created, cached query that is wired to this entity before use, so loaded rows populate it. Query
 * and GetDynamicQuery share the same field, so conditions added through one are seen by the other
 * until QueryReset clears it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEnlaceRevision : esErpEnlaceRevision
	{
		#region ApplyKeys

		/// <summary>
		/// This entity declares no hierarchical properties, and its pre-save and post-save key
		/// hooks below do nothing.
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
		#endregion
		
		public ErpEnlaceRevision()
		{
		}
		
		public ErpEnlaceRevision(DataRow row)
			: base(row)
		{
		}
		
		#region Query Logic
		private ErpEnlaceRevisionQuery query;	
		override protected IMetadata Meta 
		{
			get { return ErpEnlaceRevisionMetadata.Meta(); }
		}

		override protected esErpEnlaceRevisionQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpEnlaceRevisionQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		#region Query Properties
		[System.ComponentModel.Browsable(false)]
        public ErpEnlaceRevisionQuery Query
        {
        	get
        	{
        		if (this.query == null)
        		{
        			this.query = new ErpEnlaceRevisionQuery();
        			InitQuery(this.query);
        		}
        		
        		return this.query;
        	}
        }
        #endregion
        
		
		
		public void QueryReset()
        {
            this.query = null;
        }		

		
		/// <summary>
		/// Replaces any cached query with the given one and wires it to this entity. Query then
		/// returns that same instance, because the field is no longer null.
		/// </summary>
		public bool Load(ErpEnlaceRevisionQuery query)
        {
			this.query = query;
			this.InitQuery(query);
            return this.Query.Load();
        }
        
	}
}
