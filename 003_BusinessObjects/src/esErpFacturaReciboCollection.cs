/*
 * Base collection of ERP_FACTURA_RECIBO entities that hooks dynamic queries to its own load
 * callback and wraps base collection members with ErpFacturaRecibo-typed versions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpFacturaReciboCollection : esEntityCollection
	{
		public esErpFacturaReciboCollection()
		{

		}
	
		#region Protected members
		
		protected override string GetCollectionName()
		{ 
			return "ErpFacturaReciboCollection";
		}
		
		protected void InitQuery(esErpFacturaReciboQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when at least one row was loaded; an empty result gives false.
			return this.RowCount > 0 ? true : false;
		}
		
		/// <summary>
		/// The query must be an esErpFacturaReciboQuery, because the as-cast yields null otherwise
		/// and InitQuery dereferences it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpFacturaReciboQuery);
		}
		#endregion
		
		public virtual ErpFacturaRecibo DetachEntity(ErpFacturaRecibo entity)
		{
			return base.DetachEntity(entity) as ErpFacturaRecibo;
		}
		
		public virtual ErpFacturaRecibo AttachEntity(ErpFacturaRecibo entity)
		{
			return base.AttachEntity(entity) as ErpFacturaRecibo;
		}
		
		public virtual void Combine(ErpFacturaReciboCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpFacturaRecibo this[int index]
		{
			get
			{
				// The as-cast returns null for an element that is not an ErpFacturaRecibo.
				return base[index] as ErpFacturaRecibo;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpFacturaRecibo);
		}
	}
}
