/*
 * Abstract typed collection base for ContConceptoAutomatico. InitQuery points a query's results at
 * OnQueryLoaded and gives the query this collection's connection. OnQueryLoaded fills the
 * collection from the loaded table, and HookupQuery applies the same wiring to framework-supplied
 * queries. The typed DetachEntity, AttachEntity, Combine and indexer call the base versions and
 * narrow results with as. GetCollectionName and GetEntityType report the name and element type.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esContConceptoAutomaticoCollection : esEntityCollection
	{
		public esContConceptoAutomaticoCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ContConceptoAutomaticoCollection";
		}

		#region Query Logic
		protected void InitQuery(esContConceptoAutomaticoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the table produced at least one entity; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Narrows the framework's query to esContConceptoAutomaticoQuery and wires it like any
			// other query here.
			this.InitQuery(query as esContConceptoAutomaticoQuery);
		}
		#endregion

		public virtual ContConceptoAutomatico DetachEntity(ContConceptoAutomatico entity)
		{
			return base.DetachEntity(entity) as ContConceptoAutomatico;
		}

		public virtual ContConceptoAutomatico AttachEntity(ContConceptoAutomatico entity)
		{
			return base.AttachEntity(entity) as ContConceptoAutomatico;
		}

		public virtual void Combine(ContConceptoAutomaticoCollection collection)
		{
			base.Combine(collection);
		}

		public ContConceptoAutomatico this[int index]
		{
			// Returns null when the entity at that index is not a ContConceptoAutomatico.
			get { return base[index] as ContConceptoAutomatico; }
		}

		public override Type GetEntityType()
		{
			return typeof(ContConceptoAutomatico);
		}
	}
}
