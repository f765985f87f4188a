/*
 * Abstract base collection for ErpVistaUltimasCompras entities. It wires queries so loaded tables
 * populate the collection, and narrows the base attach, detach, combine and indexer members to
 * that entity type.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaUltimasComprasCollection : esEntityCollection
	{
		public esErpVistaUltimasComprasCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpVistaUltimasComprasCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaUltimasComprasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when at least one row was loaded; an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Any query that is not an esErpVistaUltimasComprasQuery becomes null through the as cast,
		/// and InitQuery then throws NullReferenceException when it sets OnLoadDelegate.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaUltimasComprasQuery);
		}
		#endregion
				
		
		public virtual ErpVistaUltimasCompras DetachEntity(ErpVistaUltimasCompras entity)
		{
			return base.DetachEntity(entity) as ErpVistaUltimasCompras;
		}
		
		public virtual ErpVistaUltimasCompras AttachEntity(ErpVistaUltimasCompras entity)
		{
			return base.AttachEntity(entity) as ErpVistaUltimasCompras;
		}
		
		public virtual void Combine(ErpVistaUltimasComprasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// The as cast returns null for an element of any other type.
		/// </summary>
		new public ErpVistaUltimasCompras this[int index]
		{
			get
			{
				return base[index] as ErpVistaUltimasCompras;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaUltimasCompras);
		}
	}
}
