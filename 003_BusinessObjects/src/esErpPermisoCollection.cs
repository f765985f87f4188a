/*
 * Base class for ErpPermisoCollection, with the same query hookup as the ERP_PERIODO collection:
 * InitQuery sets the load callback and the collection's connection before a load.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPermisoCollection : esEntityCollection
	{
		public esErpPermisoCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpPermisoCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpPermisoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the loaded table and reports whether any row arrived; an empty
		/// table gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Lets the base class hook up a query it holds; the as cast gives null for a query of
		/// another type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPermisoQuery);
		}
		#endregion

		#region Array-like access
		virtual public ErpPermiso DetachEntity(ErpPermiso entity)
		{
			return base.DetachEntity(entity) as ErpPermiso;
		}
		virtual public ErpPermiso AttachEntity(ErpPermiso entity)
		{
			return base.AttachEntity(entity) as ErpPermiso;
		}
		virtual public void Combine(ErpPermisoCollection collection)
		{
			base.Combine(collection);
		}
		/// <summary>
		/// Typed indexer; returns null where the item is not an ErpPermiso.
		/// </summary>
		new public ErpPermiso this[int index]
		{
			get
            {
			    return base[index] as ErpPermiso;
            }
		}
		#endregion

		override public System.Type GetEntityType()
		{
			return typeof(ErpPermiso);
		}
	}
}
