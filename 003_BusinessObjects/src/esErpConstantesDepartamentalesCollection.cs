/*
 * Abstract base collection for ERP_CONSTANTES_DEPARTAMENTALES entities. A query handed to it is
 * wired by InitQuery, so its load callback fills this collection. Typed wrappers over the base
 * members return ErpConstantesDepartamentales items instead of the general entity type.
 */
using System; using System.Collections; using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpConstantesDepartamentalesCollection : esEntityCollection
	{
		public esErpConstantesDepartamentalesCollection()
		{

		}

		/// <summary>
		/// Fixed name reported to the base collection.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "ErpConstantesDepartamentalesCollection";
		}
	
		#region Query Logic
		protected void InitQuery(esErpConstantesDepartamentalesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}	

		/// <summary>
		/// Fills the collection from the loaded table and returns true only when at least one row
		/// arrived. An empty result gives false rather than an error.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);

            return (this.RowCount > 0);
		}
		
		/// <summary>
		/// Called by the base to attach a query; the as cast passes null for a query of another
		/// type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query) 
		{
            this.InitQuery(query as esErpConstantesDepartamentalesQuery);
		}		
		#endregion
		
		virtual public ErpConstantesDepartamentales DetachEntity(ErpConstantesDepartamentales entity)
		{
			return base.DetachEntity(entity) as ErpConstantesDepartamentales;
		}
		
		/// <summary>
		/// Attaches an entity to the collection.
		/// </summary>
		/// <seealso cref="DetachEntity"/>
		/// <seealso cref="Combine"/>
		virtual public ErpConstantesDepartamentales AttachEntity(ErpConstantesDepartamentales entity)
		{
			return base.AttachEntity(entity) as ErpConstantesDepartamentales;
		}
		
		/// <summary>
		/// Combines this collection with another.
		/// </summary>
		/// <param name="collection">The collection to combine.</param>
		virtual public void Combine(ErpConstantesDepartamentalesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed one; the as cast yields null for an item of another
		/// type.
		/// </summary>
		public new ErpConstantesDepartamentales this[int index]
		{
			get
			{
				return base[index] as ErpConstantesDepartamentales;
			}
		}
		
		/// <summary>
		/// Reports ErpConstantesDepartamentales as the element type.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpConstantesDepartamentales);
		}
	}
}
