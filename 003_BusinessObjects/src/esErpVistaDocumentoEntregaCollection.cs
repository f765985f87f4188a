/*
 * Abstract base for a typed collection of ErpVistaDocumentoEntrega entities, narrowing the untyped
 * esEntityCollection members to that entity type. When a query is hooked up, InitQuery gives it
 * the collection's connection and a load callback, so the loaded rows fill this collection.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDocumentoEntregaCollection : esEntityCollection
	{
		public esErpVistaDocumentoEntregaCollection()
		{
		
		}

		protected override string GetCollectionName()
		{
			return "ErpVistaDocumentoEntregaCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaDocumentoEntregaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the collection from the loaded table and reports true only when at least one
			// row arrived.
			this.PopulateCollection(table);
			
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for a query of another type, and InitQuery would then throw
			// NullReferenceException on its first line.
			this.InitQuery(query as esErpVistaDocumentoEntregaQuery);
		}
		#endregion
			
		virtual public ErpVistaDocumentoEntrega DetachEntity(ErpVistaDocumentoEntrega entity)
		{
			return base.DetachEntity(entity) as ErpVistaDocumentoEntrega;
		}
		
		virtual public ErpVistaDocumentoEntrega AttachEntity(ErpVistaDocumentoEntrega entity)
		{
			return base.AttachEntity(entity) as ErpVistaDocumentoEntrega;
		}
		
		virtual public void Combine(ErpVistaDocumentoEntregaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; the as cast returns null for any item that is not an
		/// ErpVistaDocumentoEntrega.
		/// </summary>
		new public ErpVistaDocumentoEntrega this[int index]
		{
			get
			{
				return base[index] as ErpVistaDocumentoEntrega;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaDocumentoEntrega);
		}
	}
}
