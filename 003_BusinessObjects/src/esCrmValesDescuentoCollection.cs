/*
 * Abstract collection of CrmValesDescuento rows. HookupQuery passes each dynamic query to
 * InitQuery, which makes it run on the collection's connection and deliver its DataTable to
 * OnQueryLoaded. The other members wrap base methods with signatures typed to CrmValesDescuento,
 * and GetEntityType reports CrmValesDescuento as the entity type.
 */
using System;
using System.Data.SqlTypes;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esCrmValesDescuentoCollection : esEntityCollection
	{
		public esCrmValesDescuentoCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "CrmValesDescuentoCollection";
		}

		#region Query Logic
		protected void InitQuery(esCrmValesDescuentoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;			
			query.es.Connection = ((IEntityCollection)this).Connection;	
		}
				
		protected bool OnQueryLoaded(DataTable table)
		{ 		
			this.PopulateCollection(table);
				
			// True only when the loaded table produced at least one row.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Expects an esCrmValesDescuentoQuery; the as cast yields null for any other query
			// type.
			this.InitQuery(query as esCrmValesDescuentoQuery);
		}
		
        #endregion
		
		#region Overrides of esEntityCollection

		public virtual CrmValesDescuento DetachEntity(CrmValesDescuento entity)
		{
			// The as cast returns null rather than throwing when the base result is not a
			// CrmValesDescuento.
			return base.DetachEntity(entity) as CrmValesDescuento;
		}

	    #endregion
        
        #region Casting Helpers

		public virtual CrmValesDescuento AttachEntity(CrmValesDescuento entity)
		{
			return base.AttachEntity(entity) as CrmValesDescuento;
		}

		/// <summary>
		/// Typed overload that forwards to base.Combine.
		/// </summary>
		public virtual void Combine(CrmValesDescuentoCollection collection)
		{
			base.Combine(collection);
		}
	
	    new public CrmValesDescuento this[int index] 
	    {
            get { return base[index] as CrmValesDescuento; }
	    }

	    #endregion
		
        override public Type GetEntityType()
        {
            return typeof(CrmValesDescuento);
        }
        
	}
}
