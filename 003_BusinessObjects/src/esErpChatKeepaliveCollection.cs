/*
 * The base collection for keepalive entities. It names the collection, reports ErpChatKeepalive as
 * its entity type and hooks up queries so their results fill it. HookupQuery and the Query
 * accessors both go through InitQuery, which sets the load callback and gives the query the
 * collection's connection.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpChatKeepaliveCollection : esEntityCollection
	{
		public esErpChatKeepaliveCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpChatKeepaliveCollection";
		}		
		
		#region Query Logic
		protected void InitQuery(esErpChatKeepaliveQuery query)
		{		
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true when at least one row was loaded and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// A query of another type becomes null through the as cast, and InitQuery then throws
		/// NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpChatKeepaliveQuery);
		}
		#endregion
		
		#region Entity Detach/Attach
		public virtual ErpChatKeepalive DetachEntity(ErpChatKeepalive entity)
		{
			return base.DetachEntity(entity) as ErpChatKeepalive;
		}
		
		public virtual ErpChatKeepalive AttachEntity(ErpChatKeepalive entity)
		{
			return base.AttachEntity(entity) as ErpChatKeepalive;
		}
		#endregion

		public virtual void Combine(ErpChatKeepaliveCollection collection)
		{
			base.Combine(collection);
		}

		new public ErpChatKeepalive this[int index]
		{
			get
			{
				return base[index] as ErpChatKeepalive;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpChatKeepalive);
		}

	}
}
