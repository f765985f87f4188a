/*
 * Abstract base collection for ApuntesIngles entities. It wires queries to its own load callback
 * and connection, fills itself from each loaded table, and exposes typed attach, detach, combine
 * and indexer members.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esApuntesInglesCollection : esEntityCollection
	{
		public esApuntesInglesCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ApuntesInglesCollection";
		}

		#region Query Logic
		protected void InitQuery(esApuntesInglesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the loaded table gave at least one row; an empty result returns false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Queries handed over by the base are expected to be esApuntesInglesQuery; the as cast
			// gives null otherwise.
			this.InitQuery(query as esApuntesInglesQuery);
		}
		#endregion

				
		
		public virtual ApuntesIngles DetachEntity(ApuntesIngles entity)
		{
			return base.DetachEntity(entity) as ApuntesIngles;
		}
		
		public virtual ApuntesIngles AttachEntity(ApuntesIngles entity)
		{
			return base.AttachEntity(entity) as ApuntesIngles;
		}
		
		public virtual void Combine(ApuntesInglesCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ApuntesIngles this[int index]
		{
			// Elements not of type ApuntesIngles read as null.
			get { return base[index] as ApuntesIngles; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ApuntesIngles);
		}
	}
}
