/*
 * Provides the base for a collection of ErpVistaDevolucion entities. It connects
 * esErpVistaDevolucionQuery loads to the collection and returns items typed as ErpVistaDevolucion
 * through the indexer and the attach and detach helpers.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDevolucionCollection : esEntityCollection
	{		
		public esErpVistaDevolucionCollection()
		{}	

		#region Query Logic

		protected override string GetCollectionName()
		{
			return "ErpVistaDevolucionCollection";
		}

		protected void InitQuery(esErpVistaDevolucionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;				
		}		

		/// <summary>
		/// Fills the collection from the loaded table and reports true only when RowCount is
		/// positive afterward.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			base.PopulateCollection(table);
            return this.RowCount > 0 ? true : false;
		}

		/// <summary>
		/// The query must be an esErpVistaDevolucionQuery; any other type becomes null through the
		/// as cast, and InitQuery then throws NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaDevolucionQuery);
		}
		#endregion
		
		public virtual ErpVistaDevolucion DetachEntity(ErpVistaDevolucion entity)
		{
			return base.DetachEntity(entity) as ErpVistaDevolucion;
		}

        public virtual ErpVistaDevolucion AttachEntity(ErpVistaDevolucion entity)
        {
            return base.AttachEntity(entity) as ErpVistaDevolucion;
        }
				
		public virtual void Combine(ErpVistaDevolucionCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// The as cast yields null when the item at index is not an ErpVistaDevolucion.
		/// </summary>
		new public ErpVistaDevolucion this[int index]
		{
			get { return base[index] as ErpVistaDevolucion; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaDevolucion);
		}		
	}
}
