/*
 * Abstract base collection for detail entities. It hooks each query to its own load callback and
 * connection and fills itself from the loaded table. It also offers typed attach, detach, combine,
 * indexer and entity-type members for ErpPlantillaImpExpDet.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlantillaImpExpDetCollection : esEntityCollection
	{
		public esErpPlantillaImpExpDetCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpPlantillaImpExpDetCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpPlantillaImpExpDetQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns false when the query loaded no rows.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for a query of any other type.
			this.InitQuery(query as esErpPlantillaImpExpDetQuery);
		}
		#endregion

				
		
		public virtual ErpPlantillaImpExpDet DetachEntity(ErpPlantillaImpExpDet entity)
		{
			return base.DetachEntity(entity) as ErpPlantillaImpExpDet;
		}
		
		public virtual ErpPlantillaImpExpDet AttachEntity(ErpPlantillaImpExpDet entity)
		{
			return base.AttachEntity(entity) as ErpPlantillaImpExpDet;
		}
		
		public virtual void Combine(ErpPlantillaImpExpDetCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpPlantillaImpExpDet this[int index]
		{
			// Elements of another type read as null.
			get { return base[index] as ErpPlantillaImpExpDet; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpPlantillaImpExpDet);
		}
	}
}
