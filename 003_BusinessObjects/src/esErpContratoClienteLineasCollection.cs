/*
 * Abstract EntitySpaces collection base that gives typed access to ErpContratoClienteLineas
 * entities. Any query hooked up to it gets this collection's connection and a load callback, so
 * running the query fills this collection from the returned DataTable. Attach, detach, combine and
 * the indexer pass through to the base collection and cast results to the entity type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpContratoClienteLineasCollection : esEntityCollection
	{
		public esErpContratoClienteLineasCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpContratoClienteLineasCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpContratoClienteLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}	
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when the table produced at least one row; an empty table yields false.
			return (this.RowCount > 0) ? true : false;			
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpContratoClienteLineasQuery);
		}
		#endregion
		
		virtual public ErpContratoClienteLineas DetachEntity(ErpContratoClienteLineas entity)
		{
			return base.DetachEntity(entity) as ErpContratoClienteLineas;
		}
		
		virtual public ErpContratoClienteLineas AttachEntity(ErpContratoClienteLineas entity)
		{
			return base.AttachEntity(entity) as ErpContratoClienteLineas;
		}
		
		virtual public void Combine(ErpContratoClienteLineasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpContratoClienteLineas this[int index]
		{
			get
			{
				// The as-cast gives null rather than throwing if the stored element is not
				// ErpContratoClienteLineas.
				return base[index] as ErpContratoClienteLineas;
			}
		}
		
		override public Type GetEntityType()
		{
			return typeof(ErpContratoClienteLineas);
		}
	}
}
