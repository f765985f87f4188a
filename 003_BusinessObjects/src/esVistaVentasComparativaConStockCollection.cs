/*
 * Base collection for VistaVentasComparativaConStock entities that hooks an EntitySpaces dynamic
 * query up to fill this collection and narrows inherited members to the concrete entity type.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaVentasComparativaConStockCollection : esEntityCollection
	{
		public esVistaVentasComparativaConStockCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "VistaVentasComparativaConStockCollection";
		}

		#region Query Logic
		protected void InitQuery(esVistaVentasComparativaConStockQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			// Each returned row becomes an entity here; the result is true only when at least one
			// row arrived.
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as-cast yields null for any other query type, and InitQuery then throws a
			// NullReferenceException when it sets the callback.
			this.InitQuery(query as esVistaVentasComparativaConStockQuery);
		}
		#endregion
		
		#region Static Quick Access Methods

		#endregion
		
		#region Casting functions

		public virtual VistaVentasComparativaConStock DetachEntity(VistaVentasComparativaConStock entity)
		{
			return base.DetachEntity(entity) as VistaVentasComparativaConStock;
		}
		
		public virtual VistaVentasComparativaConStock AttachEntity(VistaVentasComparativaConStock entity)
		{
			return base.AttachEntity(entity) as VistaVentasComparativaConStock;
		}
		
		public virtual void Combine(VistaVentasComparativaConStockCollection collection)
		{
			base.Combine(collection);
		}
		
		new public VistaVentasComparativaConStock this[int index]
		{
			get { return base[index] as VistaVentasComparativaConStock; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(VistaVentasComparativaConStock);
		}
		#endregion
	}
}
