/*
 * Abstract typed collection of ErpVistaDocumentoEntregaLineas entities. HookupQuery passes a query
 * to InitQuery, which points the query's load callback at OnQueryLoaded, and the typed members
 * below cast base results to the concrete entity.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDocumentoEntregaLineasCollection : esEntityCollection
	{
		public esErpVistaDocumentoEntregaLineasCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpVistaDocumentoEntregaLineasCollection";
		}

		protected void InitQuery(esErpVistaDocumentoEntregaLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Keeps every row, unlike the single entity, and reports true only when at least one row
		/// came back.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}

		/// <summary>
		/// The as cast yields null for a query of another type, and InitQuery then throws
		/// NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaDocumentoEntregaLineasQuery);
		}

		public virtual ErpVistaDocumentoEntregaLineas DetachEntity(ErpVistaDocumentoEntregaLineas entity)
		{
			return base.DetachEntity(entity) as ErpVistaDocumentoEntregaLineas;
		}
		
		public virtual ErpVistaDocumentoEntregaLineas AttachEntity(ErpVistaDocumentoEntregaLineas entity)
		{
			return base.AttachEntity(entity) as ErpVistaDocumentoEntregaLineas;
		}

		public virtual void Combine(ErpVistaDocumentoEntregaLineasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaDocumentoEntregaLineas this[int index]
		{
			get
			{
				return base[index] as ErpVistaDocumentoEntregaLineas;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpVistaDocumentoEntregaLineas);
		}
	}
}
