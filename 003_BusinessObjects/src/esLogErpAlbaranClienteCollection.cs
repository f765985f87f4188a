/*
 * Typed EntitySpaces collection base for LogErpAlbaranCliente rows. HookupQuery passes a query to
 * InitQuery, which gives it this collection's connection and OnQueryLoaded as its load callback,
 * so the DataTable the query loads fills this collection. The indexer and the attach and detach
 * wrappers cast base results to LogErpAlbaranCliente.
 */
using System;
using System.Data;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;



namespace BusinessObjects
{
	[Serializable]
	abstract public class esLogErpAlbaranClienteCollection : esEntityCollection
	{
		public esLogErpAlbaranClienteCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "LogErpAlbaranClienteCollection";
		}


		#region Query Logic
		protected void InitQuery(esLogErpAlbaranClienteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			base.PopulateCollection(table);
			// Reports whether the load gave any rows, so an empty table yields false.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast passes null for any query of another type.
			this.InitQuery(query as esLogErpAlbaranClienteQuery);
		}
		#endregion

        public virtual LogErpAlbaranCliente DetachEntity(LogErpAlbaranCliente entity)
        {
            return base.DetachEntity(entity) as LogErpAlbaranCliente;
        }

        public virtual LogErpAlbaranCliente AttachEntity(LogErpAlbaranCliente entity)
        {
            return base.AttachEntity(entity) as LogErpAlbaranCliente;
        }

        public virtual void Combine(LogErpAlbaranClienteCollection collection)
        {
			base.Combine(collection);
        }
		
		public new LogErpAlbaranCliente this[int index]
		{
			get
			{
				return base[index] as LogErpAlbaranCliente;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(LogErpAlbaranCliente);
		}
	}
}
