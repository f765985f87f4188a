/*
 * Base for the typed master agenda collection. It hooks each query to this collection, so loaded
 * rows populate it and the query uses the collection's connection. It also wraps the inherited
 * attach, detach, combine and indexer calls with casts to the concrete entity type.
 */
using System;
using System.Data;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]	
	abstract public class esErpRecordatoriosAgendaMaestroCollection : esEntityCollection
	{
		#region Convenience Methods

		public esErpRecordatoriosAgendaMaestroCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
            return "ErpRecordatoriosAgendaMaestroCollection";
		}
		
		protected void InitQuery(esErpRecordatoriosAgendaMaestroQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			// Returns true only when the collection holds at least one row after loading, so an
			// empty result reports false.
			this.PopulateCollection(table);			
			return (this.RowCount > 0) ? true : false;		
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpRecordatoriosAgendaMaestroQuery);
		}

		#endregion
				
		virtual public ErpRecordatoriosAgendaMaestro DetachEntity(ErpRecordatoriosAgendaMaestro entity)
		{
			return base.DetachEntity(entity) as ErpRecordatoriosAgendaMaestro;
		}
		
		virtual public ErpRecordatoriosAgendaMaestro AttachEntity(ErpRecordatoriosAgendaMaestro entity)
		{
			return base.AttachEntity(entity) as ErpRecordatoriosAgendaMaestro;
		}
		
		virtual public void Combine(ErpRecordatoriosAgendaMaestroCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer so it returns the concrete type; only a getter is provided.
		/// </summary>
		new public ErpRecordatoriosAgendaMaestro this[int index]
		{
			get
			{
				return base[index] as ErpRecordatoriosAgendaMaestro;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpRecordatoriosAgendaMaestro);
		}
		
	}
}
