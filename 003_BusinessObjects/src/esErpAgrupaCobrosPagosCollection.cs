/*
 * Abstract base collection for ERP_AGRUPA_COBROS_PAGOS entities. InitQuery hooks a query so its
 * loaded DataTable populates this collection. Typed wrappers cast the base collection's members to
 * ErpAgrupaCobrosPagos.
 */
using System; 
using System.Data; 
using System.Xml.Serialization; 

using EntitySpaces.Core; 
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAgrupaCobrosPagosCollection : esEntityCollection
	{
		public esErpAgrupaCobrosPagosCollection()
		{

		}

		#region Protected Methods
		
		protected override string GetCollectionName()
		{
			return "ErpAgrupaCobrosPagosCollection";
		}

		
		protected void InitQuery(esErpAgrupaCobrosPagosQuery query)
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
		/// Expects an esErpAgrupaCobrosPagosQuery; with any other type the as cast yields null, and
		/// InitQuery's first assignment throws NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpAgrupaCobrosPagosQuery);
		}
		#endregion
		
		virtual public ErpAgrupaCobrosPagos DetachEntity(ErpAgrupaCobrosPagos entity)
		{
			return base.DetachEntity(entity) as ErpAgrupaCobrosPagos;
		}
		
		virtual public ErpAgrupaCobrosPagos AttachEntity(ErpAgrupaCobrosPagos entity)
		{
			return base.AttachEntity(entity) as ErpAgrupaCobrosPagos;
		}
		
		virtual public void Combine(ErpAgrupaCobrosPagosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed one; an item of another type comes back as null.
		/// </summary>
		new public ErpAgrupaCobrosPagos this[int index]
		{
			get
			{
				return base[index] as ErpAgrupaCobrosPagos;
			}
		}
		
		override public Type GetEntityType()
		{
			return typeof(ErpAgrupaCobrosPagos);
		}
	}
}
