/*
 * Base collection for ERP_CLIENTE_CONTACTO rows. InitQuery binds a query so that loading fills
 * this collection, and HookupQuery does the same for queries the framework passes in. The other
 * members wrap base methods with ErpClienteContacto types.
 */
using System;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	using BusinessObjects;


	[Serializable]
	abstract public class esErpClienteContactoCollection : esEntityCollection
	{
		public esErpClienteContactoCollection()
		{

		}

		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpClienteContactoCollection";
		}

		protected void InitQuery(esErpClienteContactoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}		
		
		/// <summary>
		/// Returns true only when at least one row was loaded, so an empty result reports false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpClienteContactoQuery);
		}
		#endregion
		
		virtual public ErpClienteContacto DetachEntity(ErpClienteContacto entity)
		{
			return base.DetachEntity(entity) as ErpClienteContacto;
		}
		
		virtual public ErpClienteContacto AttachEntity(ErpClienteContacto entity)
		{
			return base.AttachEntity(entity) as ErpClienteContacto;
		}
		
		virtual public void Combine(ErpClienteContactoCollection collection)
		{
			base.Combine(collection);
		}
		
		[BrowsableAttribute( false )]
		public ErpClienteContacto this[int index]
		{
			get
			{
				// Yields null when the item at index is not an ErpClienteContacto.
				return base[index] as ErpClienteContacto;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpClienteContacto);
		}
	}
}
