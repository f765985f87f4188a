/*
 * Base class for the collection. It hooks queries of its own type to OnQueryLoaded and fills
 * itself from the returned table. It also wraps the base collection's attach, detach, combine and
 * indexer with casts to ErpVistaHojaCarga.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates a collection of ErpVistaHojaCarga objects.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaHojaCargaCollection : esEntityCollection
	{
		public esErpVistaHojaCargaCollection()
		{

		}
		
		#region Query Logic
		
		protected void InitQuery(esErpVistaHojaCargaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			// Uses this collection's connection, so a query built elsewhere loads on the same
			// connection once hooked up.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result gives false, and any row gives true.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type arrives as null, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query as esErpVistaHojaCargaQuery);
		}
		
		#endregion
		
		
		#region Casting Methods
		
		/// <summary>
		/// Detaches an ErpVistaHojaCarga from the collection.
		/// </summary>
        public virtual ErpVistaHojaCarga DetachEntity(ErpVistaHojaCarga entity)
		{
			return base.DetachEntity(entity) as ErpVistaHojaCarga;
		}

		public virtual ErpVistaHojaCarga AttachEntity(ErpVistaHojaCarga entity)
		{			
			return base.AttachEntity(entity) as ErpVistaHojaCarga;
		}
		
		public virtual void Combine(ErpVistaHojaCargaCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaHojaCarga this[int index]
		{
			get
			{
				// The as cast yields null instead of throwing if the item at that index is not an
				// ErpVistaHojaCarga.
				return base[index] as ErpVistaHojaCarga;
			}
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaHojaCarga);
		}
		
		#region Private Methods

		override protected string GetCollectionName()
		{
			return "ErpVistaHojaCargaCollection";
		}
		#endregion
	}
}
