/*
 * Abstract base for collections of ErpConfigAlquiler entities. It gives the framework the
 * collection name, the entity type and a hook that wires each query to this collection's
 * connection and load callback. Typed helpers cast the framework's results back to
 * ErpConfigAlquiler.
 */
using System;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpConfigAlquilerCollection : esEntityCollection
	{		
		#region Protected Properity for Dynamic Query	
		#endregion

		#region Constructor
		public esErpConfigAlquilerCollection() 
		{
		}
		#endregion

		#region Query Builder	
				
		protected override string GetCollectionName()
		{
			return "ErpConfigAlquilerCollection";
		}			

        protected void InitQuery(esErpConfigAlquilerQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
		    query.es.Connection = ((IEntityCollection)this).Connection;
        }
        
        protected bool OnQueryLoaded(DataTable table)
        {
			// Returns true only when the load produced at least one row; an empty result returns
			// false.
			this.PopulateCollection(table);

			if (this.RowCount > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
        }		
		
	    protected override void HookupQuery(esDynamicQuery query)
	    {
			// Expects an esErpConfigAlquilerQuery, because the as cast gives null for any other
			// query type.
			this.InitQuery(query as esErpConfigAlquilerQuery);
	    }
	    #endregion
		
		#region Sorting Helper	 
		
		public virtual ErpConfigAlquiler DetachEntity(ErpConfigAlquiler entity)
		{
			return base.DetachEntity(entity) as ErpConfigAlquiler;
		}
		
		public virtual ErpConfigAlquiler AttachEntity(ErpConfigAlquiler entity)
		{
			return base.AttachEntity(entity) as ErpConfigAlquiler;
		}

		public virtual void Combine(ErpConfigAlquilerCollection collection)
		{
			base.Combine(collection);			
		}
				
		new public ErpConfigAlquiler this[int index]
		{
			get
			{
				// The as cast yields null for an element that is not an ErpConfigAlquiler.
				return base[index] as ErpConfigAlquiler;
			}
		}
		#endregion
	
		public override System.Type GetEntityType()
		{
			return typeof(ErpConfigAlquiler);
		}
    }
}
