/*
 * Typed base for collections of ErpFacturasEmitidas: a query hooked to it gets the collection's
 * connection and a load callback that fills the collection from the returned table, and casting
 * wrappers return the base class's entities as ErpFacturasEmitidas.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpFacturasEmitidasCollection : esEntityCollection
	{	
        #region Protected Query Initializers
				
		protected void InitQuery(esErpFacturasEmitidasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;		
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
            this.PopulateCollection(table);
			// Tells the query whether the load found anything: true only when at least one row was
			// added.
			return (this.RowCount > 0);
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null through the cast, and InitQuery would then fail
			// on it.
			this.InitQuery(query as esErpFacturasEmitidasQuery);
		}
		
		#endregion
		
		#region Casting Static Methods
		public virtual ErpFacturasEmitidas DetachEntity(ErpFacturasEmitidas entity)
		{
			return base.DetachEntity(entity) as ErpFacturasEmitidas;
		}
		
		public virtual ErpFacturasEmitidas AttachEntity(ErpFacturasEmitidas entity)
		{
			return base.AttachEntity(entity) as ErpFacturasEmitidas;
		}
		
		public virtual void Combine(ErpFacturasEmitidasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpFacturasEmitidas this[int index]
		{
			get
			{
				// The cast yields null for an element that is not ErpFacturasEmitidas.
				return base[index] as ErpFacturasEmitidas;
			}
		}
		#endregion

		protected override string GetCollectionName()
		{
			return "ErpFacturasEmitidasCollection";
		}

		public override Type GetEntityType()
		{
			return typeof(ErpFacturasEmitidas);
		}	
	}
}
