/*
 * Abstract typed collection base for ContCentroTrabajo. InitQuery hooks each query so its loaded
 * table flows into OnQueryLoaded, which fills the whole collection. HookupQuery applies the same
 * wiring to queries the framework hands in. The typed DetachEntity, AttachEntity, Combine and
 * indexer call the base versions and narrow results to ContCentroTrabajo. GetCollectionName and
 * GetEntityType give the framework the collection's name and element type.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esContCentroTrabajoCollection : esEntityCollection
	{
		public esContCentroTrabajoCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ContCentroTrabajoCollection";
		}

		#region Query Logic
		protected void InitQuery(esContCentroTrabajoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the loaded table produced at least one entity, false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Narrows the framework's query to this collection's query type and gives it the same
			// delegate and connection wiring.
			this.InitQuery(query as esContCentroTrabajoQuery);
		}
		#endregion

		public virtual ContCentroTrabajo DetachEntity(ContCentroTrabajo entity)
		{
			return base.DetachEntity(entity) as ContCentroTrabajo;
		}

		public virtual ContCentroTrabajo AttachEntity(ContCentroTrabajo entity)
		{
			return base.AttachEntity(entity) as ContCentroTrabajo;
		}

		public virtual void Combine(ContCentroTrabajoCollection collection)
		{
			base.Combine(collection);
		}

		public ContCentroTrabajo this[int index]
		{
			// The as cast returns null for an entity at that index that is not a
			// ContCentroTrabajo.
			get { return base[index] as ContCentroTrabajo; }
		}

		public override Type GetEntityType()
		{
			return typeof(ContCentroTrabajo);
		}
	}
}
