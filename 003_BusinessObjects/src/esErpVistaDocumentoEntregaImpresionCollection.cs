/*
 * Abstract typed base collection, built on EntitySpaces' esEntityCollection, for
 * ErpVistaDocumentoEntregaImpresion entities. When a query is hooked up, InitQuery gives it this
 * collection's connection and a load callback, so the loaded rows fill this collection. The typed
 * members cast base results to the entity type.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;

	[Serializable]
	abstract public class esErpVistaDocumentoEntregaImpresionCollection : esEntityCollection
	{
		public esErpVistaDocumentoEntregaImpresionCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpVistaDocumentoEntregaImpresionCollection";
		}

		#region Query logic		
		protected void InitQuery(esErpVistaDocumentoEntregaImpresionQuery query)
		{
			// The query hands its loaded table to OnQueryLoaded, which fills this collection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}		
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only if the table produced at least one row, so an empty result gives
			// false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaDocumentoEntregaImpresionQuery);
		}		
		#endregion
		
		
		public virtual ErpVistaDocumentoEntregaImpresion DetachEntity(ErpVistaDocumentoEntregaImpresion entity)
		{
			return base.DetachEntity(entity) as ErpVistaDocumentoEntregaImpresion;
		}
		
		public virtual ErpVistaDocumentoEntregaImpresion AttachEntity(ErpVistaDocumentoEntregaImpresion entity)
		{
			return base.AttachEntity(entity) as ErpVistaDocumentoEntregaImpresion;
		}
		
		public virtual void Combine(ErpVistaDocumentoEntregaImpresionCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the untyped base indexer, and gives null when the element is not this entity type.
		/// </summary>
		new public ErpVistaDocumentoEntregaImpresion this[int index]
		{
			get
			{
				return base[index] as ErpVistaDocumentoEntregaImpresion;
			}
		}
		
		/// <summary>
		/// Reports the entity type this collection holds.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpVistaDocumentoEntregaImpresion);
		}
	}
}
