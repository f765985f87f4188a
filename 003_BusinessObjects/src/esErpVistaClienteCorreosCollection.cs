/*
 * Base collection for ErpVistaClienteCorreos entities, built the same way as the chat-view
 * collection. Queries are wired to this collection's connection and to a callback that fills the
 * collection from the loaded table. Typed wrappers cast the untyped base results.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects {
	[Serializable]
	abstract public class esErpVistaClienteCorreosCollection : esEntityCollection {
		public esErpVistaClienteCorreosCollection() {}

		protected override string GetCollectionName() {
			return "ErpVistaClienteCorreosCollection";
		}

		#region Query Logic

		protected void InitQuery(esErpVistaClienteCorreosQuery query) {
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection) this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table) {
			this.PopulateCollection(table);
			// Returns true only when the loaded table produced at least one row.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query) {
			this.InitQuery(query as esErpVistaClienteCorreosQuery);
		}

		#endregion

		virtual public ErpVistaClienteCorreos DetachEntity(ErpVistaClienteCorreos entity) {
			return base.DetachEntity(entity) as ErpVistaClienteCorreos;
		}

		virtual public ErpVistaClienteCorreos AttachEntity(ErpVistaClienteCorreos entity) {
			return base.AttachEntity(entity) as ErpVistaClienteCorreos;
		}

		virtual public void Combine(ErpVistaClienteCorreosCollection collection) {
			base.Combine(collection);
		}

		new public ErpVistaClienteCorreos this[int index] {
			// Casts with as, so an item of another type reads as null.
			get { return base[index] as ErpVistaClienteCorreos; }
		}

		public override Type GetEntityType() {
			return typeof(ErpVistaClienteCorreos);
		}
	}
}
