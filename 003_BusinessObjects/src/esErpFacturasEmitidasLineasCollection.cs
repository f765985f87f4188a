/*
 * Gives the framework's entity collection base typed access to ErpFacturasEmitidasLineas. When the
 * framework hands a query to HookupQuery, InitQuery directs its results to OnQueryLoaded and gives
 * it the collection's connection. The loaded table then fills the collection, and other members
 * cast base results to the concrete entity type.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;




namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpFacturasEmitidasLineasCollection : esEntityCollection
	{
		public esErpFacturasEmitidasLineasCollection() {}
	
		protected override string GetCollectionName()
		{
			return "ErpFacturasEmitidasLineasCollection";
		}

        #region Query Logic
		protected void InitQuery(esErpFacturasEmitidasLineasQuery query)
		{
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
            this.PopulateCollection(table);
            // Returns true only when at least one row was loaded; an empty result gives false.
            return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
            // Cast with as: a query of another type arrives as null, and InitQuery then fails when
            // it assigns the load callback.
            this.InitQuery(query as esErpFacturasEmitidasLineasQuery);
		}		
		#endregion
        	
		/// <summary>
		/// Detach an entity from the collection.
		/// </summary>
		public virtual ErpFacturasEmitidasLineas DetachEntity(ErpFacturasEmitidasLineas entity)
		{
			return base.DetachEntity(entity) as ErpFacturasEmitidasLineas;
		}
		
		/// <summary>
		/// Attaches an entity to the collection.
		/// </summary>
		public virtual ErpFacturasEmitidasLineas AttachEntity(ErpFacturasEmitidasLineas entity)
		{
			return base.AttachEntity(entity) as ErpFacturasEmitidasLineas;
		}
		
		/// <summary>
		/// Combines the contents of the specified collection.
		/// </summary>
		public virtual void Combine(ErpFacturasEmitidasLineasCollection collection)
		{
			base.Combine(collection);
		}

		public new ErpFacturasEmitidasLineas this[int index]
		{
			get
			{
				// Cast with as, so an item of another type comes back as null instead of throwing.
				return base[index] as ErpFacturasEmitidasLineas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpFacturasEmitidasLineas);
		}
	}
}
