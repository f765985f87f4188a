/*
 * Typed collection of ErpPreguntasFrecuentesClaves entities. HookupQuery passes an
 * esErpPreguntasFrecuentesClavesQuery to InitQuery, which sets the collection's connection on it
 * and routes its result table to OnQueryLoaded to populate the collection. The remaining members
 * wrap base operations with casts to ErpPreguntasFrecuentesClaves.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPreguntasFrecuentesClavesCollection : esEntityCollection
	{
		public esErpPreguntasFrecuentesClavesCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpPreguntasFrecuentesClavesCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpPreguntasFrecuentesClavesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the load filled at least one row; false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type reaches InitQuery as null.
			this.InitQuery(query as esErpPreguntasFrecuentesClavesQuery);
		}
		#endregion

		public virtual ErpPreguntasFrecuentesClaves DetachEntity(ErpPreguntasFrecuentesClaves entity)
		{
			return base.DetachEntity(entity) as ErpPreguntasFrecuentesClaves;
		}

		public virtual ErpPreguntasFrecuentesClaves AttachEntity(ErpPreguntasFrecuentesClaves entity)
		{
			return base.AttachEntity(entity) as ErpPreguntasFrecuentesClaves;
		}

		public virtual void Combine(ErpPreguntasFrecuentesClavesCollection collection)
		{
			base.Combine(collection);
		}

		public ErpPreguntasFrecuentesClaves this[int index]
		{
			// The as cast gives null rather than throwing when the stored item has another type.
			get { return base[index] as ErpPreguntasFrecuentesClaves; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpPreguntasFrecuentesClaves);
		}
	}
}
