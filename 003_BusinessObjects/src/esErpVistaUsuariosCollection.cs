/*
 * Abstract collection base for the users view. It names the collection, wires queries to its
 * connection and load callback, and gives typed attach, detach, combine and indexer access over
 * the base collection.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaUsuariosCollection : esEntityCollection
	{
		public esErpVistaUsuariosCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpVistaUsuariosCollection";
		}

		#region Query Logic		
		protected void InitQuery(esErpVistaUsuariosQuery query)
		{
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}		
		/// <summary>
		/// Fills the collection from the table and returns true only when at least one row was
		/// loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}	
		/// <summary>
		/// The query must be an esErpVistaUsuariosQuery; the as cast yields null for any other
		/// type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaUsuariosQuery);
		}	
		#endregion
		
				
		public virtual ErpVistaUsuarios DetachEntity(ErpVistaUsuarios entity)
		{
			return base.DetachEntity(entity) as ErpVistaUsuarios;
		}
		
		public virtual ErpVistaUsuarios AttachEntity(ErpVistaUsuarios entity)
		{
			return base.AttachEntity(entity) as ErpVistaUsuarios;
		}		
		
	    
	    public virtual void Combine(ErpVistaUsuariosCollection collection)
        {
        	base.Combine(collection);
        }
				
		/// <summary>
		/// Read-only typed indexer; the as cast gives null for an element of another type.
		/// </summary>
		new public ErpVistaUsuarios this[int index]
		{
			get
			{
				return base[index] as ErpVistaUsuarios;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaUsuarios);
		}
	}
}
