/*
 * Collection of ErpProveedorContacto entities. HookupQuery passes each query to InitQuery, which
 * sets the load callback and gives the query the collection's connection. OnQueryLoaded then fills
 * the collection and reports whether any row arrived.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProveedorContactoCollection : esEntityCollection
	{
		public esErpProveedorContactoCollection()
		{

		}

		protected override string GetCollectionName()
		{
			// Fixed name reported for this collection type.
			return "ErpProveedorContactoCollection";
		}


		#region Query Logic
		protected void InitQuery(esErpProveedorContactoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpProveedorContactoQuery);
		}
		#endregion
		
		#region Public Properties
		#endregion
		
		#region Private Methods, Functions, & Quasi-Properties
		#endregion
		
		#region Indexers

		/// <summary>
		/// Detach and attach delegate to the base and cast the result back; a result of another
		/// type becomes null.
		/// </summary>
		virtual public ErpProveedorContacto DetachEntity(ErpProveedorContacto entity)
		{
			return base.DetachEntity(entity) as ErpProveedorContacto;
		}
		
		virtual public ErpProveedorContacto AttachEntity(ErpProveedorContacto entity)
		{
			return base.AttachEntity(entity) as ErpProveedorContacto;
		}
		
		virtual public void Combine(ErpProveedorContactoCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpProveedorContacto this[int index]
		{
			get
			{
				return base[index] as ErpProveedorContacto;
			}
		}		
		
		/// <summary>
		/// Entity type the base collection creates for each row.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpProveedorContacto);
		}
		
		#endregion
	}
}
