/*
 * Abstract base for ErpVistaCondicionPlazoCollection. It names the collection, wires queries so a
 * loaded table fills it, and narrows attach, detach, combine and indexing to
 * ErpVistaCondicionPlazo.
 */
using System;
using System.Data.SqlTypes;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaCondicionPlazoCollection : esEntityCollection
	{
		public esErpVistaCondicionPlazoCollection()
		{
		}
		
			
		protected override string GetCollectionName()
		{
			return "ErpVistaCondicionPlazoCollection";
		}	
    
		#region Query Logic
		/// <summary>
		/// HookupQuery passes queries handed over by the base class through here, giving each one
		/// this collection's load callback and connection.
		/// </summary>
		protected void InitQuery(esErpVistaCondicionPlazoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// PopulateCollection runs even for an empty table; the result is true only when at least
		/// one row was loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
				
		/// <summary>
		/// A query of another type becomes null through as, and InitQuery then throws
		/// NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaCondicionPlazoQuery);
		}
		#endregion
				
		virtual public ErpVistaCondicionPlazo DetachEntity(ErpVistaCondicionPlazo entity)
		{
			return base.DetachEntity(entity) as ErpVistaCondicionPlazo;
		}
		
		virtual public ErpVistaCondicionPlazo AttachEntity(ErpVistaCondicionPlazo entity)
		{
			return base.AttachEntity(entity) as ErpVistaCondicionPlazo;
		}
		
		virtual public void Combine(ErpVistaCondicionPlazoCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; as yields null for an element of another type.
		/// </summary>
		new public ErpVistaCondicionPlazo this[int index]
		{
			get
			{
				return base[index] as ErpVistaCondicionPlazo;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaCondicionPlazo);
		}
	}
}
