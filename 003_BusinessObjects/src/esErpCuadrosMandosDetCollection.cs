/*
 * Base collection of detail rows. It names the collection, reports ErpCuadrosMandosDet as its
 * entity type, and wraps the base attach, detach, combine and indexer calls with casts to that
 * type. Queries hooked to it load their table into the collection through OnQueryLoaded.
 */
using System;
using System.Data;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCuadrosMandosDetCollection : esEntityCollection
	{
		public esErpCuadrosMandosDetCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpCuadrosMandosDetCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpCuadrosMandosDetQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);		
			// Returns true only when at least one row loaded, so an empty result reports false.
			return this.RowCount > 0 ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Lets the base attach any dynamic query by casting it to the detail query type.
			this.InitQuery(query as esErpCuadrosMandosDetQuery);
		}
		#endregion
		
		#region Indexers

		public virtual ErpCuadrosMandosDet DetachEntity(ErpCuadrosMandosDet entity)
		{
			return base.DetachEntity(entity) as ErpCuadrosMandosDet;
		}
		
		public virtual ErpCuadrosMandosDet AttachEntity(ErpCuadrosMandosDet entity)
		{
			return base.AttachEntity(entity) as ErpCuadrosMandosDet;
		}
		
		public virtual void Combine(ErpCuadrosMandosDetCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpCuadrosMandosDet this[int index]
		{
			get
			{
				// The cast with as yields null instead of throwing when the stored entity is of
				// another type.
				return base[index] as ErpCuadrosMandosDet;
			}
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpCuadrosMandosDet);
		}
	}
}
