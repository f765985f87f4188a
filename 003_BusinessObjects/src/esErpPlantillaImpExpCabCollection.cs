/*
 * Typed collection of ErpPlantillaImpExpCab entities. A query attached by HookupQuery shares the
 * collection's connection and fills the collection through OnQueryLoaded. The typed members narrow
 * base results to ErpPlantillaImpExpCab.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlantillaImpExpCabCollection : esEntityCollection
	{
		public esErpPlantillaImpExpCabCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpPlantillaImpExpCabCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpPlantillaImpExpCabQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result is not an error; it just returns false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Only an esErpPlantillaImpExpCabQuery survives the as cast; other query types arrive
			// at InitQuery as null.
			this.InitQuery(query as esErpPlantillaImpExpCabQuery);
		}
		#endregion

		public virtual ErpPlantillaImpExpCab DetachEntity(ErpPlantillaImpExpCab entity)
		{
			return base.DetachEntity(entity) as ErpPlantillaImpExpCab;
		}

		public virtual ErpPlantillaImpExpCab AttachEntity(ErpPlantillaImpExpCab entity)
		{
			// Yields null if the base returns something other than an ErpPlantillaImpExpCab.
			return base.AttachEntity(entity) as ErpPlantillaImpExpCab;
		}

		public virtual void Combine(ErpPlantillaImpExpCabCollection collection)
		{
			base.Combine(collection);
		}

		public ErpPlantillaImpExpCab this[int index]
		{
			get { return base[index] as ErpPlantillaImpExpCab; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpPlantillaImpExpCab);
		}
	}
}
