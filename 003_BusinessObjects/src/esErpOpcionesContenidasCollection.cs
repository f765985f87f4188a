/*
 * Typed collection of ErpOpcionesContenidas entities loaded through esErpOpcionesContenidasQuery.
 * HookupQuery and InitQuery attach a query so that its result table fills this collection. The
 * typed wrappers cast base results back to ErpOpcionesContenidas.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpOpcionesContenidasCollection : esEntityCollection
	{
		public esErpOpcionesContenidasCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpOpcionesContenidasCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpOpcionesContenidasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when the load produced at least one row. An empty result gives false
			// rather than an error.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for a query of any other type, and InitQuery then
			// dereferences that null, so only this table's query fits.
			this.InitQuery(query as esErpOpcionesContenidasQuery);
		}
		#endregion

		public virtual ErpOpcionesContenidas DetachEntity(ErpOpcionesContenidas entity)
		{
			return base.DetachEntity(entity) as ErpOpcionesContenidas;
		}

		public virtual ErpOpcionesContenidas AttachEntity(ErpOpcionesContenidas entity)
		{
			return base.AttachEntity(entity) as ErpOpcionesContenidas;
		}

		public virtual void Combine(ErpOpcionesContenidasCollection collection)
		{
			base.Combine(collection);
		}

		public ErpOpcionesContenidas this[int index]
		{
			get { return base[index] as ErpOpcionesContenidas; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpOpcionesContenidas);
		}
	}
}
