/*
 * Base collection for ErpBandejaCorreo entities that narrows the general collection API to that
 * entity type. A query hooked up through HookupQuery or InitQuery reports its loaded table to
 * OnQueryLoaded. OnQueryLoaded fills the collection and returns true only when at least one row
 * arrived.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	public abstract class esErpBandejaCorreoCollection : esEntityCollection
	{
		public esErpBandejaCorreoCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpBandejaCorreoCollection";
		}

		#region 3.0 Structures And Properties

		protected void InitQuery(esErpBandejaCorreoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query runs on the collection's own connection.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query) 
		{
			this.InitQuery(query as esErpBandejaCorreoQuery);
		}
		
		#endregion
		
		virtual public ErpBandejaCorreo DetachEntity(ErpBandejaCorreo entity)
		{
			return base.DetachEntity(entity) as ErpBandejaCorreo;
		}
		
		virtual public ErpBandejaCorreo AttachEntity(ErpBandejaCorreo entity)
		{
			return base.AttachEntity(entity) as ErpBandejaCorreo;
		}
		
		virtual public void Combine(ErpBandejaCorreoCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; the as cast gives null if the stored
		/// item is not an ErpBandejaCorreo.
		/// </summary>
		new public ErpBandejaCorreo this[int index]
		{
			get
			{
				return base[index] as ErpBandejaCorreo;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpBandejaCorreo);
		}
	}
}
