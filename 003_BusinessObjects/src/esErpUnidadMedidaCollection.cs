/*
 * Typed collection of ErpUnidadMedida entities. HookupQuery hands an esErpUnidadMedidaQuery to
 * InitQuery, which binds it to the collection's connection and to OnQueryLoaded so that its result
 * table fills the collection. The typed members cast base results to ErpUnidadMedida.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpUnidadMedidaCollection : esEntityCollection
	{
		public esErpUnidadMedidaCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpUnidadMedidaCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpUnidadMedidaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns false for an empty load instead of throwing.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Other query types reach InitQuery as null.
			this.InitQuery(query as esErpUnidadMedidaQuery);
		}
		#endregion

		public virtual ErpUnidadMedida DetachEntity(ErpUnidadMedida entity)
		{
			return base.DetachEntity(entity) as ErpUnidadMedida;
		}

		public virtual ErpUnidadMedida AttachEntity(ErpUnidadMedida entity)
		{
			return base.AttachEntity(entity) as ErpUnidadMedida;
		}

		public virtual void Combine(ErpUnidadMedidaCollection collection)
		{
			base.Combine(collection);
		}

		public ErpUnidadMedida this[int index]
		{
			// Returns null rather than throwing if the base item is not an ErpUnidadMedida.
			get { return base[index] as ErpUnidadMedida; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpUnidadMedida);
		}
	}
}
