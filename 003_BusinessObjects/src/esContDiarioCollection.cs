/*
 * Typed EntitySpaces collection base for ContDiario rows. A query routed through HookupQuery gets
 * this collection's connection and a load callback, and when the query runs, OnQueryLoaded fills
 * the collection from the resulting DataTable. The remaining members narrow base operations to
 * ContDiario.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esContDiarioCollection : esEntityCollection
	{
		public esContDiarioCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ContDiarioCollection";
		}

		#region Query Logic
		protected void InitQuery(esContDiarioQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection first, then returns true only when the loaded table produced at
		/// least one row; an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esContDiarioQuery);
		}
		#endregion

		public virtual ContDiario DetachEntity(ContDiario entity)
		{
			return base.DetachEntity(entity) as ContDiario;
		}

		public virtual ContDiario AttachEntity(ContDiario entity)
		{
			return base.AttachEntity(entity) as ContDiario;
		}

		public virtual void Combine(ContDiarioCollection collection)
		{
			base.Combine(collection);
		}

		public ContDiario this[int index]
		{
			get { return base[index] as ContDiario; }
		}

		public override Type GetEntityType()
		{
			return typeof(ContDiario);
		}
	}
}
