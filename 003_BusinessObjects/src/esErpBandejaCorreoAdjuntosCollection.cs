/*
 * Abstract base for attachment collections. It wires dynamic queries to the collection and narrows
 * base members to ErpBandejaCorreoAdjuntos. InitQuery sets OnQueryLoaded as the load callback and
 * copies the collection's connection, so query results fill this collection. HookupQuery applies
 * the same wiring to queries that the base class passes in.
 */
using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpBandejaCorreoAdjuntosCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpBandejaCorreoAdjuntosCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpBandejaCorreoAdjuntosCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpBandejaCorreoAdjuntosQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when at least one row was loaded, so an empty result reads as
			// false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// If the query is not an esErpBandejaCorreoAdjuntosQuery, the as cast passes null and
			// InitQuery throws NullReferenceException on its first member access.
			this.InitQuery(query as esErpBandejaCorreoAdjuntosQuery);
		}
		#endregion
		
		virtual public ErpBandejaCorreoAdjuntos DetachEntity(ErpBandejaCorreoAdjuntos entity)
		{
			return base.DetachEntity(entity) as ErpBandejaCorreoAdjuntos;
		}
		
		virtual public ErpBandejaCorreoAdjuntos AttachEntity(ErpBandejaCorreoAdjuntos entity)
		{
			return base.AttachEntity(entity) as ErpBandejaCorreoAdjuntos;
		}
		
		virtual public void Combine(ErpBandejaCorreoAdjuntosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpBandejaCorreoAdjuntos this[int index]
		{
			get
			{
				return base[index] as ErpBandejaCorreoAdjuntos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpBandejaCorreoAdjuntos);
		}
	}
}
