/*
 * Abstract collection of CrmValeFamilias rows. A dynamic query reaches it through HookupQuery,
 * which calls InitQuery so the query runs on the collection's connection and hands its DataTable
 * to OnQueryLoaded. The remaining members wrap base methods with signatures typed to
 * CrmValeFamilias.
 */
using System;
using System.Data.SqlTypes;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esCrmValeFamiliasCollection : esEntityCollection
	{
		public esCrmValeFamiliasCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "CrmValeFamiliasCollection";
		}

		#region Query Logic
		protected void InitQuery(esCrmValeFamiliasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;			
			query.es.Connection = ((IEntityCollection)this).Connection;	
		}
				
		protected bool OnQueryLoaded(DataTable table)
		{ 		
			this.PopulateCollection(table);
				
			// True when at least one row was loaded; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast expects an esCrmValeFamiliasQuery, whose load callback and connection
			// InitQuery then sets.
			this.InitQuery(query as esCrmValeFamiliasQuery);
		}
		
        #endregion
		
		#region Overrides of esEntityCollection

		public virtual CrmValeFamilias DetachEntity(CrmValeFamilias entity)
		{
			// The base result is cast with as, so anything other than a CrmValeFamilias comes back
			// as null.
			return base.DetachEntity(entity) as CrmValeFamilias;
		}

	    #endregion
        
        #region Casting Helpers

		public virtual CrmValeFamilias AttachEntity(CrmValeFamilias entity)
		{
			return base.AttachEntity(entity) as CrmValeFamilias;
		}

		public virtual void Combine(CrmValeFamiliasCollection collection)
		{
			base.Combine(collection);
		}
	
	    /// <summary>
	    /// Hides the base indexer with a typed one that uses the same as cast.
	    /// </summary>
	    new public CrmValeFamilias this[int index] 
	    {
            get { return base[index] as CrmValeFamilias; }
	    }

	    #endregion
		
        override public Type GetEntityType()
        {
            return typeof(CrmValeFamilias);
        }
        
	}
}
