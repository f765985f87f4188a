/*
 * Abstract base for the presupuesto collection. It attaches a query's load callback and connection
 * to the collection, and counts a load as successful only when it returns at least one row. It
 * also offers typed attach, detach, combine and indexer wrappers that cast the base results to
 * ErpVistaCestaNoGeneradaPresupuesto.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaCestaNoGeneradaPresupuestoCollection : esEntityCollection
	{
		public esErpVistaCestaNoGeneradaPresupuestoCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpVistaCestaNoGeneradaPresupuestoCollection";
		}
		
		#region Query Logic
		/// <summary>
		/// Called before a query runs so that its results land in this collection through this
		/// collection's connection.
		/// </summary>
		protected void InitQuery(esErpVistaCestaNoGeneradaPresupuestoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// An empty result still fills the collection, but the method returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The base class calls this hook to wire a query. The as cast gives null for a query of
		/// another type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query) 
		{
			this.InitQuery(query as esErpVistaCestaNoGeneradaPresupuestoQuery);
		}
		#endregion
			
		
		virtual public ErpVistaCestaNoGeneradaPresupuesto DetachEntity(ErpVistaCestaNoGeneradaPresupuesto entity)
		{
			return base.DetachEntity(entity) as ErpVistaCestaNoGeneradaPresupuesto;
		}
		
		virtual public ErpVistaCestaNoGeneradaPresupuesto AttachEntity(ErpVistaCestaNoGeneradaPresupuesto entity)
		{
			return base.AttachEntity(entity) as ErpVistaCestaNoGeneradaPresupuesto;
		}
		
		virtual public void Combine(ErpVistaCestaNoGeneradaPresupuestoCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer and casts with as, giving null for an item of another type.
		/// </summary>
		new public ErpVistaCestaNoGeneradaPresupuesto this[int index]
		{
			get
			{
				return base[index] as ErpVistaCestaNoGeneradaPresupuesto;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaCestaNoGeneradaPresupuesto);
		}
	}
}
