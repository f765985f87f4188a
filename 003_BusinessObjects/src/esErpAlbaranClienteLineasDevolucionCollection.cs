/*
 * Abstract base collection for ErpAlbaranClienteLineasDevolucion entities, built on the same
 * scheme. InitQuery attaches a query's load callback and connection, and OnQueryLoaded fills the
 * collection and reports whether any row came back. Typed wrappers cast base results to
 * ErpAlbaranClienteLineasDevolucion.
 */
using System; 
using System.Data; 
using System.Xml.Serialization; 

using EntitySpaces.Core; 
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAlbaranClienteLineasDevolucionCollection : esEntityCollection
	{
		public esErpAlbaranClienteLineasDevolucionCollection()
		{

		}

		#region Protected Methods
		
		protected override string GetCollectionName()
		{
			return "ErpAlbaranClienteLineasDevolucionCollection";
		}

		
		protected void InitQuery(esErpAlbaranClienteLineasDevolucionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true when at least one row was loaded and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}
		
		/// <summary>
		/// With a query of another type, the as cast passes null to InitQuery, whose first
		/// assignment then throws NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpAlbaranClienteLineasDevolucionQuery);
		}
		#endregion
		
		virtual public ErpAlbaranClienteLineasDevolucion DetachEntity(ErpAlbaranClienteLineasDevolucion entity)
		{
			return base.DetachEntity(entity) as ErpAlbaranClienteLineasDevolucion;
		}
		
		virtual public ErpAlbaranClienteLineasDevolucion AttachEntity(ErpAlbaranClienteLineasDevolucion entity)
		{
			return base.AttachEntity(entity) as ErpAlbaranClienteLineasDevolucion;
		}
		
		virtual public void Combine(ErpAlbaranClienteLineasDevolucionCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Typed indexer hiding the base one; the as cast yields null for an item of another type.
		/// </summary>
		new public ErpAlbaranClienteLineasDevolucion this[int index]
		{
			get
			{
				return base[index] as ErpAlbaranClienteLineasDevolucion;
			}
		}
		
		/// <summary>
		/// Reports the concrete entity type this collection holds.
		/// </summary>
		override public Type GetEntityType()
		{
			return typeof(ErpAlbaranClienteLineasDevolucion);
		}
	}
}
