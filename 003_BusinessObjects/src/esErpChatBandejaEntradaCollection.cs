/*
 * Base for collections of ErpChatBandejaEntrada. It wires queries to the collection so their
 * loaded rows populate it, and wraps base members with typed casts. HookupQuery lets the framework
 * pass any esDynamicQuery through the same wiring.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpChatBandejaEntradaCollection : esEntityCollection
	{
		public esErpChatBandejaEntradaCollection()
		{

		}		
		
		protected override string GetCollectionName()
		{
			return "ErpChatBandejaEntradaCollection";
		}
		
		#region Out of memory plumbing code
		
		protected void InitQuery(esErpChatBandejaEntradaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true when at least one row was loaded, so an empty result yields false rather
		/// than an exception.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Routes queries supplied by the framework through InitQuery, so they load into this
		/// collection on its connection.
		/// </summary>
		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpChatBandejaEntradaQuery);
		}
		#endregion

		virtual public ErpChatBandejaEntrada DetachEntity(ErpChatBandejaEntrada entity)
		{
			return base.DetachEntity(entity) as ErpChatBandejaEntrada;
		}
		
		virtual public ErpChatBandejaEntrada AttachEntity(ErpChatBandejaEntrada entity)
		{
			return base.AttachEntity(entity) as ErpChatBandejaEntrada;
		}
		
		virtual public void Combine(ErpChatBandejaEntradaCollection collection)
		{
			base.Combine(collection);
		}

        /// <summary>
        /// Hides the base indexer with a typed one. Items that are not ErpChatBandejaEntrada come
        /// back as null.
        /// </summary>
        public new ErpChatBandejaEntrada this[int index]
		{
			get
			{
				return base[index] as ErpChatBandejaEntrada;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpChatBandejaEntrada);
		}
	}
}
