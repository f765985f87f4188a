/*
 * Typed collection base for ErpAux3. HookupQuery casts the query and passes it to InitQuery, which
 * shares this collection's connection with it and sets OnQueryLoaded to fill the collection,
 * reporting true when rows came back.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAux3Collection : esEntityCollection
	{
		public esErpAux3Collection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpAux3Collection";
		}

		#region Query Logic
		protected void InitQuery(esErpAux3Query query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// A query of another type becomes null here, and InitQuery then fails.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpAux3Query);
		}
		#endregion

		public virtual ErpAux3 DetachEntity(ErpAux3 entity)
		{
			return base.DetachEntity(entity) as ErpAux3;
		}

		public virtual ErpAux3 AttachEntity(ErpAux3 entity)
		{
			return base.AttachEntity(entity) as ErpAux3;
		}

		public virtual void Combine(ErpAux3Collection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// The as cast gives null when the stored item is not an ErpAux3.
		/// </summary>
		public ErpAux3 this[int index]
		{
			get { return base[index] as ErpAux3; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpAux3);
		}
	}
}
