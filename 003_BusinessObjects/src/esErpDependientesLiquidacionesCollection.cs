/*
 * Abstract base for the liquidaciones collection. It wires queries to the collection's connection
 * and load callback and fills the collection from each loaded table. It also wraps the base
 * attach, detach, combine and indexer members with casts to the entity type.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDependientesLiquidacionesCollection : esEntityCollection
	{
		public esErpDependientesLiquidacionesCollection() {}
	
		protected override string GetCollectionName()
		{
			return "ErpDependientesLiquidacionesCollection";
		}

		#region Query Logic	
		protected void InitQuery(esErpDependientesLiquidacionesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when at least one row was loaded and false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The query must be an esErpDependientesLiquidacionesQuery. Any other type casts to
			// null, and InitQuery then fails when it dereferences it.
			this.InitQuery(query as esErpDependientesLiquidacionesQuery);
		}
		#endregion
				
		virtual public ErpDependientesLiquidaciones DetachEntity(ErpDependientesLiquidaciones entity)
		{
			return base.DetachEntity(entity) as ErpDependientesLiquidaciones;
		}
		
		virtual public ErpDependientesLiquidaciones AttachEntity(ErpDependientesLiquidaciones entity)
		{
			return base.AttachEntity(entity) as ErpDependientesLiquidaciones;
		}
		
		virtual public void Combine(ErpDependientesLiquidacionesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Read-only typed indexer that hides the base one. It yields null if the element is not an
		/// ErpDependientesLiquidaciones.
		/// </summary>
		new public ErpDependientesLiquidaciones this[int index]
		{
			get
			{
				return base[index] as ErpDependientesLiquidaciones;
			}
		}

		/// <summary>
		/// Tells the base collection which entity type it holds.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpDependientesLiquidaciones);
		}
	}
}
