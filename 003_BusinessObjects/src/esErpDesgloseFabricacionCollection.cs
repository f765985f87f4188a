/*
 * Base for the ErpDesgloseFabricacion collection. InitQuery routes a query's results into
 * PopulateCollection and shares the collection's connection. The typed indexer, attach, detach and
 * combine members narrow the base versions to ErpDesgloseFabricacion.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpDesgloseFabricacionCollection : esEntityCollection
	{
		public esErpDesgloseFabricacionCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpDesgloseFabricacionCollection";
		}

		protected void InitQuery(esErpDesgloseFabricacionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the table and reports true only when it now holds at least one
		/// row.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Lets the base collection wire any query it is handed to this collection.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpDesgloseFabricacionQuery);
		}
		
		public virtual ErpDesgloseFabricacion DetachEntity(ErpDesgloseFabricacion entity)
		{
			return base.DetachEntity(entity) as ErpDesgloseFabricacion;
		}
		
		public virtual ErpDesgloseFabricacion AttachEntity(ErpDesgloseFabricacion entity)
		{
			return base.AttachEntity(entity) as ErpDesgloseFabricacion;
		}
		
		public virtual void Combine(ErpDesgloseFabricacionCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpDesgloseFabricacion this[int index]
		{
			get
			{
				return base[index] as ErpDesgloseFabricacion;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpDesgloseFabricacion);
		}
	}
}
