/*
 * Abstract typed base for a collection of ErpVistaEntrega entities on the EntitySpaces
 * esEntityCollection. HookupQuery passes a query to InitQuery, which sends its loaded table to
 * OnQueryLoaded and gives it this collection's connection, so the rows fill this collection. The
 * other members cast base results to ErpVistaEntrega.
 */
#region Using directives

using System;
using System.Data;
using System.Xml.Serialization;
using System.Data.SqlClient;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaEntregaCollection : esEntityCollection
	{
		public esErpVistaEntregaCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpVistaEntregaCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaEntregaQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			// The query runs on the same connection as this collection.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row was loaded; an empty table gives false.
			return this.RowCount > 0 ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for any query that is not an esErpVistaEntregaQuery.
			this.InitQuery(query as esErpVistaEntregaQuery);
		}
		#endregion
		
		virtual public ErpVistaEntrega DetachEntity(ErpVistaEntrega entity)
		{
			return base.DetachEntity(entity) as ErpVistaEntrega;
		}
		
		virtual public ErpVistaEntrega AttachEntity(ErpVistaEntrega entity)
		{
			return base.AttachEntity(entity) as ErpVistaEntrega;
		}
		
		virtual public void Combine(ErpVistaEntregaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Read-only typed indexer hiding the base one; an item of another type comes back as null.
		/// </summary>
		new public ErpVistaEntrega this[int index]
		{
			get
			{
				return base[index] as ErpVistaEntrega;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaEntrega);
		}
	}
}
