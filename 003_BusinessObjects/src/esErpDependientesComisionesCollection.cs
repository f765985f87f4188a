/*
 * Typed base collection for ErpDependientesComisiones entities. It wires its queries so that
 * loaded rows fill this collection, and it narrows the base members to that entity type.
 * HookupQuery routes each query through InitQuery, which sets OnQueryLoaded as the load callback
 * and gives the query the collection's connection.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDependientesComisionesCollection : esEntityCollection
	{
		public esErpDependientesComisionesCollection() {}

		protected override string GetCollectionName()
		{
			return "ErpDependientesComisionesCollection";
		}

		protected void InitQuery(esErpDependientesComisionesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Returns true only if the collection holds at least one row afterwards; an empty result
		/// table gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The query must be an esErpDependientesComisionesQuery; otherwise `as` yields null and
		/// InitQuery throws NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpDependientesComisionesQuery);
		}

		public virtual ErpDependientesComisiones DetachEntity(ErpDependientesComisiones entity)
		{
			return base.DetachEntity(entity) as ErpDependientesComisiones;
		}
		
		public virtual ErpDependientesComisiones AttachEntity(ErpDependientesComisiones entity)
		{
			return base.AttachEntity(entity) as ErpDependientesComisiones;
		}
		
		public virtual void Combine(ErpDependientesComisionesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; an item of another type comes back as null instead of throwing.
		/// </summary>
		new public ErpDependientesComisiones this[int index]
		{
			get
			{
				return base[index] as ErpDependientesComisiones;
			}
		}
	
        /// <summary>
        /// Tells the base collection which entity type its rows represent.
        /// </summary>
        public override Type GetEntityType()
        {
            return typeof(ErpDependientesComisiones);
        }	

	}
}
