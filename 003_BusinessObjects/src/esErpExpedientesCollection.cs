/*
 * Base class for a typed collection of ErpExpedientes entities. It wires each query so that loaded
 * rows populate the collection and the query uses the collection's connection. It also narrows the
 * inherited attach, detach, combine and index members to the ErpExpedientes type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using System.Data.Common;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpExpedientesCollection : esEntityCollection
	{
		public esErpExpedientesCollection()
		{
		}
		
		#region Protected
		protected override string GetCollectionName()
		{
			return "ErpExpedientesCollection";
		}
		
		/// <summary>
		/// The as cast turns a query of any other type into null, and InitQuery then fails with a
		/// NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpExpedientesQuery);
			
		}
		
		protected void InitQuery(esErpExpedientesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when the load left at least one row in the collection.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0 ? true : false;
		}
		#endregion
		
		public virtual ErpExpedientes DetachEntity(ErpExpedientes entity)
		{
			return base.DetachEntity(entity) as ErpExpedientes;
		}
		
		public virtual ErpExpedientes AttachEntity(ErpExpedientes entity)
		{
			return base.AttachEntity(entity) as ErpExpedientes;
		}
		
		public virtual void Combine(ErpExpedientesCollection collection)
		{
			base.Combine(collection);
		}
		
		public new ErpExpedientes this[int index]
		{
			get
			{
				return base[index] as ErpExpedientes;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpExpedientes);
		}
	}
}
