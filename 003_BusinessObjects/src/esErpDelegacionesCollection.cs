/*
 * Generated base for a collection of ErpDelegaciones entities. Queries are bound so that loading
 * fills this collection through OnQueryLoaded, using the collection's connection. Base members are
 * wrapped with ErpDelegaciones-typed versions.
 */
#region Using directives

using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDelegacionesCollection : esEntityCollection		
	{
		public esErpDelegacionesCollection()
		{

		}
		
		#region Query Logic
			
		protected override string GetCollectionName()
		{
			return "ErpDelegacionesCollection";
		}

        #region FillCollection
        protected void InitQuery(esErpDelegacionesQuery query)
        {
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }
		
		protected bool OnQueryLoaded(DataTable table)
		{
		    this.PopulateCollection(table);
			// True only when the load produced at least one row; an empty result still populates
			// the collection.
			return (this.RowCount > 0) ? true : false;
		}
        #endregion

		#region QueryLoaded - Private Methods
		
		override protected void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query) 
		{
			// Expects an esErpDelegacionesQuery; the as-cast turns any other query type into null
			// before InitQuery uses it.
			this.InitQuery(query as esErpDelegacionesQuery);
		}

		#endregion
		
		#endregion
					
		#region Casting
		
		public virtual ErpDelegaciones DetachEntity(ErpDelegaciones entity)
		{
			return base.DetachEntity(entity) as ErpDelegaciones;
		}
		
		public virtual ErpDelegaciones AttachEntity(ErpDelegaciones entity)
		{
			return base.AttachEntity(entity) as ErpDelegaciones;
		}
		
		public virtual void Combine(ErpDelegacionesCollection collection)
		{
			base.Combine(collection);
		}		
		
		/// <summary>
		/// Typed indexer hiding the base one; items that are not ErpDelegaciones come back as null.
		/// </summary>
		new public ErpDelegaciones this[int index]
		{
			get { return base[index] as ErpDelegaciones; }
        }

		public override Type GetEntityType()
		{
			return typeof(ErpDelegaciones);
		}
		#endregion
	}		
}
