/*
 * Base collection for CrmTiposNegocios. It wires dynamic queries so a loaded table fills the
 * collection, and it wraps esEntityCollection members with typed versions that cast their results
 * with as.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esCrmTiposNegociosCollection : esEntityCollection
	{
		public esCrmTiposNegociosCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "CrmTiposNegociosCollection";
		}

        #region Query Logic
		
		protected void InitQuery(esCrmTiposNegociosQuery query)
		{
			// Points the query's load callback at this collection and shares the collection's
			// connection with it.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
            this.PopulateCollection(table);
            // True when the loaded table left at least one row in the collection, so an empty
            // result returns false.
            return (this.RowCount > 0) ? true : false;
        }
		
		/// <summary>
		/// If the base passes a query of another type, the as cast gives null and InitQuery then
		/// throws NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esCrmTiposNegociosQuery);
		}
		#endregion
		
        #region Methods
		
		public virtual CrmTiposNegocios DetachEntity(CrmTiposNegocios entity)
		{
			return base.DetachEntity(entity) as CrmTiposNegocios;
		}
		
		public virtual CrmTiposNegocios AttachEntity(CrmTiposNegocios entity)
		{
			return base.AttachEntity(entity) as CrmTiposNegocios;
		}
		
		public virtual void Combine(CrmTiposNegociosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed one; an item of another type reads as null.
		/// </summary>
		new public CrmTiposNegocios this[int index]
		{
			get { return base[index] as CrmTiposNegocios; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(CrmTiposNegocios);
		}
		#endregion
	}
}
