/*
 * Abstract base for mail-tray collections. It wires queries so their results fill this collection,
 * and it offers typed attach, detach, combine and index members over the base collection.
 */
using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpBandejaCorreoCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpBandejaCorreoCollection()
		{
            
		}

		#region Query Logic
		protected void InitQuery(esErpBandejaCorreoQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// A query that runs but finds no rows returns false.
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
		
		new public ErpBandejaCorreo this[int index]
		{
			get
			{
				// Read-only typed indexer; the as cast gives null for an item of another type.
				return base[index] as ErpBandejaCorreo;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpBandejaCorreo);
		}
	}
}
