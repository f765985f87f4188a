/*
 * Typed collection of ErpPreguntasFrecuentes entities. A hooked-up query runs on the collection's
 * connection, and its result table fills the collection through OnQueryLoaded. The typed members
 * cast base results to ErpPreguntasFrecuentes.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPreguntasFrecuentesCollection : esEntityCollection
	{
		public esErpPreguntasFrecuentesCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpPreguntasFrecuentesCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpPreguntasFrecuentesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Any non-empty load yields true; zero rows yield false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null through the as cast before it reaches
			// InitQuery.
			this.InitQuery(query as esErpPreguntasFrecuentesQuery);
		}
		#endregion

		public virtual ErpPreguntasFrecuentes DetachEntity(ErpPreguntasFrecuentes entity)
		{
			return base.DetachEntity(entity) as ErpPreguntasFrecuentes;
		}

		public virtual ErpPreguntasFrecuentes AttachEntity(ErpPreguntasFrecuentes entity)
		{
			return base.AttachEntity(entity) as ErpPreguntasFrecuentes;
		}

		public virtual void Combine(ErpPreguntasFrecuentesCollection collection)
		{
			base.Combine(collection);
		}

		public ErpPreguntasFrecuentes this[int index]
		{
			// Returns null when the base item is not an ErpPreguntasFrecuentes.
			get { return base[index] as ErpPreguntasFrecuentes; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpPreguntasFrecuentes);
		}
	}
}
