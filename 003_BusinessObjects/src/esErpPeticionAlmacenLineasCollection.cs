/*
 * Abstract typed base for collections of ErpPeticionAlmacenLineas entities. Queries are wired so
 * that their loaded DataTable fills this collection over the collection's own connection, and base
 * members are re-exposed with the entity type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPeticionAlmacenLineasCollection : esEntityCollection
	{
		public esErpPeticionAlmacenLineasCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpPeticionAlmacenLineasCollection";
		}

		#region Save Related

		protected void InitQuery(esErpPeticionAlmacenLineasQuery query)
		{
			// Routes the query's loaded table into this collection through OnQueryLoaded.
			query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when at least one row was loaded.
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Casts the framework query to this table's query type before wiring it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPeticionAlmacenLineasQuery);
		}
		#endregion

        #region Entity Attach and Detach

		virtual public ErpPeticionAlmacenLineas DetachEntity(ErpPeticionAlmacenLineas entity)
		{
			return base.DetachEntity(entity) as ErpPeticionAlmacenLineas;
		}
		
		virtual public ErpPeticionAlmacenLineas AttachEntity(ErpPeticionAlmacenLineas entity)
		{
			return base.AttachEntity(entity) as ErpPeticionAlmacenLineas;
		}
		
		virtual public void Combine(ErpPeticionAlmacenLineasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Each typed wrapper casts with as, so an item of another type comes back as null.
		/// </summary>
		new public ErpPeticionAlmacenLineas this[int index]
		{
			get
			{
				return base[index] as ErpPeticionAlmacenLineas;
			}
		}

		
		#endregion
	
        #region IEnumerable<ErpPeticionAlmacenLineas> Members

        /// <summary>
        /// Tells the base class which entity type to create for each row.
        /// </summary>
        override public Type GetEntityType()
        {
            return typeof(ErpPeticionAlmacenLineas);
        }
        #endregion

	}
}
