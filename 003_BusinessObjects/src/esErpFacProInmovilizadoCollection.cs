/*
 * Generated base for a collection of ErpFacProInmovilizado entities. It connects queries to the
 * collection so that a load fills it through OnQueryLoaded, and wraps the base collection
 * operations with casts to the entity type. HookupQuery lets the base class attach queries it
 * receives in the same way.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpFacProInmovilizadoCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpFacProInmovilizadoCollection()
		{
		}
	
		protected override string GetCollectionName()
		{
			return "ErpFacProInmovilizadoCollection";
		}

		protected void InitQuery(esErpFacProInmovilizadoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			
			// Reports success when the load produced at least one row; an empty result returns
			// false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpFacProInmovilizadoQuery);
		}

		#region Collection Methods

		public virtual ErpFacProInmovilizado DetachEntity(ErpFacProInmovilizado entity)
		{
			return base.DetachEntity(entity) as ErpFacProInmovilizado;
		}
		
		public virtual ErpFacProInmovilizado AttachEntity(ErpFacProInmovilizado entity)
		{
			return base.AttachEntity(entity) as ErpFacProInmovilizado;
		}
		
		public virtual void Combine(ErpFacProInmovilizadoCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpFacProInmovilizado this[int index]
		{
			get
			{
				// The as cast yields null if the stored item is not an ErpFacProInmovilizado.
				return base[index] as ErpFacProInmovilizado;
			}
		}
		
		override public System.Type GetEntityType()
		{
			return typeof(ErpFacProInmovilizado);
		}
		
		#endregion
	}
}
