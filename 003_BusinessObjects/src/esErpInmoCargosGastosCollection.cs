/*
 * Abstract collection base for ErpInmoCargosGastos entities. InitQuery binds a query's load
 * callback and connection to the collection. OnQueryLoaded fills the collection from the loaded
 * table and reports whether any row arrived, and the typed members cast base results to
 * ErpInmoCargosGastos.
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
	abstract public class esErpInmoCargosGastosCollection : esEntityCollection
	{
		public esErpInmoCargosGastosCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpInmoCargosGastosCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpInmoCargosGastosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result gives false.
			return (this.RowCount > 0);
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The query must be an esErpInmoCargosGastosQuery. Any other type becomes null through
			// the cast, and InitQuery then throws NullReferenceException.
			this.InitQuery(query as esErpInmoCargosGastosQuery);
		}
		#endregion
			
		public virtual ErpInmoCargosGastos DetachEntity(ErpInmoCargosGastos entity)
		{
			return base.DetachEntity(entity) as ErpInmoCargosGastos;
		}
		
		public virtual ErpInmoCargosGastos AttachEntity(ErpInmoCargosGastos entity)
		{
			return base.AttachEntity(entity) as ErpInmoCargosGastos;
		}
		
		public virtual void Combine(ErpInmoCargosGastosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// The cast gives null for an element that is not an ErpInmoCargosGastos.
		/// </summary>
		new public ErpInmoCargosGastos this[int index]
		{
			get
			{
				return base[index] as ErpInmoCargosGastos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpInmoCargosGastos);
		}
	}
}
