/*
 * Abstract base for a typed collection of ErpVistaSaldoclientes entities, layered over
 * esEntityCollection. When a query is hooked up, its load delegate and connection are set, so rows
 * it loads fill this collection. The other members wrap the base methods and cast their results to
 * the entity type.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaSaldoclientesCollection : esEntityCollection
	{
		public esErpVistaSaldoclientesCollection()
		{

		}
		protected override string GetCollectionName()
		{
			return "ErpVistaSaldoclientesCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpVistaSaldoclientesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and returns whether any row arrived. An empty
		/// table yields false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection((DataTable)table);
			return this.RowCount > 0 ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaSaldoclientesQuery);
		}
		#endregion
		
		public virtual ErpVistaSaldoclientes DetachEntity(ErpVistaSaldoclientes entity)
		{
			return base.DetachEntity(entity) as ErpVistaSaldoclientes;
		}
		
		public virtual ErpVistaSaldoclientes AttachEntity(ErpVistaSaldoclientes entity)
		{
			return base.AttachEntity(entity) as ErpVistaSaldoclientes;
		}
		
		public virtual void Combine(ErpVistaSaldoclientesCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaSaldoclientes this[int index]
		{
			get
			{
				return base[index] as ErpVistaSaldoclientes;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaSaldoclientes);
		}
	}
}
