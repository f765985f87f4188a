/*
 * Abstract EntitySpaces collection base for ErpEstadoPresupuesto entities. InitQuery gives a query
 * this collection's connection and its OnQueryLoaded callback, which fills the collection from the
 * returned table and reports whether any rows arrived. The typed indexer and the Attach, Detach
 * and Combine members cast base results to ErpEstadoPresupuesto.
 */
using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstadoPresupuestoCollection : esEntityCollection
	{
		public esErpEstadoPresupuestoCollection() {}

		#region Collection Methods

		protected override string GetCollectionName()
		{
			return "ErpEstadoPresupuestoCollection";
		}

		protected void InitQuery(esErpEstadoPresupuestoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// An empty result table still goes through PopulateCollection and returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpEstadoPresupuestoQuery);
		}
	
		#endregion
		
		#region Casting and Cloning Methods
		
		public virtual ErpEstadoPresupuesto DetachEntity(ErpEstadoPresupuesto entity)
		{
			return base.DetachEntity(entity) as ErpEstadoPresupuesto;
		}
		
		public virtual ErpEstadoPresupuesto AttachEntity(ErpEstadoPresupuesto entity)
		{
			return base.AttachEntity(entity) as ErpEstadoPresupuesto;
		}
		
		public virtual void Combine(ErpEstadoPresupuestoCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Because of the as cast, an element of another type comes back as null.
		/// </summary>
		new public ErpEstadoPresupuesto this[int index]
		{
			get { return base[index] as ErpEstadoPresupuesto; }
		}
		
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpEstadoPresupuesto);
		}
	}
}
