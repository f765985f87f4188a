/*
 * Base for a typed collection of ErpObrCargosManoObra entities: when a query is hooked up,
 * InitQuery gives it this collection's connection and routes its loaded DataTable to
 * OnQueryLoaded, which fills the collection. The remaining members wrap base methods with casts to
 * the entity type.
 */
using System;
using System.Data;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpObrCargosManoObraCollection : esEntityCollection
	{
		public esErpObrCargosManoObraCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpObrCargosManoObraCollection";
		}
		
		protected void InitQuery(esErpObrCargosManoObraQuery query)
		{
			query.OnLoadDelegate = new EntitySpaces.Interfaces.esDynamicQuery.QueryLoadedDelegate(this.OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only if the collection holds rows after populating.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// A query that is not an esErpObrCargosManoObraQuery becomes null under the as cast, and
		/// InitQuery then throws NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpObrCargosManoObraQuery);
		}
		
		#region Housekeeping methods
		
		public virtual ErpObrCargosManoObra DetachEntity(ErpObrCargosManoObra entity)
		{
			return base.DetachEntity(entity) as ErpObrCargosManoObra;
		}
		
		public virtual ErpObrCargosManoObra AttachEntity(ErpObrCargosManoObra entity)
		{
			return base.AttachEntity(entity) as ErpObrCargosManoObra;
		}
		
		public virtual void Combine(ErpObrCargosManoObraCollection collection)
		{
			base.Combine(collection);
		}
		
	    new public ErpObrCargosManoObra this[int index]
		{
			get { return base[index] as ErpObrCargosManoObra; } 
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpObrCargosManoObra);
		}

		#endregion
	}
}
