/*
 * Base for the typed collection of ErpControlAccesoDispositivos. It names the collection and wires
 * queries so that their results populate it. Detach, Attach and the indexer narrow the base
 * results to the entity type with 'as' casts.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpControlAccesoDispositivosCollection : esEntityCollection
	{
		public esErpControlAccesoDispositivosCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpControlAccesoDispositivosCollection";
		}

		#region Query Logic
		/// <summary>
		/// Gives the query this collection's connection and routes its results to OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esErpControlAccesoDispositivosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the table and reports true when at least one row came back, or
		/// false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The base passes a general query here; the 'as' cast expects this entity's query type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpControlAccesoDispositivosQuery);
		}
		#endregion
		

		public virtual ErpControlAccesoDispositivos DetachEntity(ErpControlAccesoDispositivos entity)
		{
			return base.DetachEntity(entity) as ErpControlAccesoDispositivos;
		}
		
		public virtual ErpControlAccesoDispositivos AttachEntity(ErpControlAccesoDispositivos entity)
		{
			return base.AttachEntity(entity) as ErpControlAccesoDispositivos;
		}
		
		public virtual void Combine(ErpControlAccesoDispositivosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Typed indexer that hides the base one; 'as' returns null if the stored item is of
		/// another type.
		/// </summary>
		new public ErpControlAccesoDispositivos this[int index]
		{
			get
			{
				return base[index] as ErpControlAccesoDispositivos;
			}
		}
		
		override public System.Type GetEntityType()
		{
			return typeof(ErpControlAccesoDispositivos);
		}
	}
}
