/*
 * Provides an abstract typed collection of ErpVistaGestioncobros entities over the EntitySpaces
 * esEntityCollection, with wrappers that cast base results to the entity type and with query
 * wiring like the single entity's.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Interfaces;

using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaGestioncobrosCollection : esEntityCollection
	{
		public esErpVistaGestioncobrosCollection()
		{
		}

		protected override string GetCollectionName() 
		{
			return "ErpVistaGestioncobrosCollection";
		}

        protected void InitQuery(esErpVistaGestioncobrosQuery query)
        {
		    query.OnLoadDelegate = OnQueryLoaded;
		    query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Loads every returned row and returns true only when at least one row arrived.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
		    this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The as cast turns a query of another type into null, which InitQuery then dereferences
		/// on its first line.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query) 
		{
            InitQuery(query as esErpVistaGestioncobrosQuery);
        }

		#region IEnumerable<ErpVistaGestioncobros> Members

		public virtual ErpVistaGestioncobros DetachEntity(ErpVistaGestioncobros entity)
		{
			return base.DetachEntity(entity) as ErpVistaGestioncobros;
		}
		
		public virtual ErpVistaGestioncobros AttachEntity(ErpVistaGestioncobros entity)
		{
			return base.AttachEntity(entity) as ErpVistaGestioncobros;
		}
		
		public virtual void Combine(ErpVistaGestioncobrosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Because of the as cast, an element of another type yields null rather than an exception.
		/// </summary>
		new public ErpVistaGestioncobros this[int index]
		{
			get
			{
				return base[index] as ErpVistaGestioncobros;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaGestioncobros);
		}
		#endregion

	}
}
