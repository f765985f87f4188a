/*
 * Binds EntitySpaces query loading to a collection typed for ErpPlantillaCosto. HookupQuery passes
 * the query to InitQuery, which points its load callback at OnQueryLoaded and gives it this
 * collection's connection, so loaded rows fill this collection.
 */
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[System.Serializable]
	abstract public class esErpPlantillaCostoCollection : esEntityCollection
	{
		public esErpPlantillaCostoCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpPlantillaCostoCollection";
		}

		#region Query Logic


		protected void InitQuery(esErpPlantillaCostoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query runs on the same connection as the collection.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result table yields false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type arrives as null.
			this.InitQuery(query as esErpPlantillaCostoQuery);
		}

		#endregion


		virtual public ErpPlantillaCosto DetachEntity(ErpPlantillaCosto entity)
		{
			return base.DetachEntity(entity) as ErpPlantillaCosto;
		}

		virtual public ErpPlantillaCosto AttachEntity(ErpPlantillaCosto entity)
		{
			return base.AttachEntity(entity) as ErpPlantillaCosto;
		}

		virtual public void Combine(ErpPlantillaCostoCollection collection)
		{
			base.Combine(collection);
		}

		new public ErpPlantillaCosto this[int index]
		{
			get
			{
				// Null if the item isn't an ErpPlantillaCosto.
				return base[index] as ErpPlantillaCosto;
			}
		}

		public override System.Type GetEntityType()
		{
			return typeof(ErpPlantillaCosto);
		}
	}
}
