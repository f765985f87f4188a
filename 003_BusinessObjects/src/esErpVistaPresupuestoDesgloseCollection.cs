/*
 * Abstract, strongly typed EntitySpaces collection of ErpVistaPresupuestoDesglose entities:
 * HookupQuery wires a query to this collection's connection and to OnQueryLoaded, which fills the
 * collection from the loaded table.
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
	public abstract class esErpVistaPresupuestoDesgloseCollection : esEntityCollection
	{
		public esErpVistaPresupuestoDesgloseCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpVistaPresupuestoDesgloseCollection";
		}
		
		#region Query Logic

		/// <summary>
		/// Must run before the query loads, or results go nowhere and use no collection connection.
		/// </summary>
		protected void InitQuery(esErpVistaPresupuestoDesgloseQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}	
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only if the load produced at least one row; an empty table gives false.
			return (this.RowCount > 0) ? true : false;
		}
	
        protected override void HookupQuery(esDynamicQuery query)
        {
			// For any other query type the as cast yields null, and InitQuery then throws on its
			// first member access.
			this.InitQuery(query as esErpVistaPresupuestoDesgloseQuery);
        }

		#endregion
				
		public virtual ErpVistaPresupuestoDesglose DetachEntity(ErpVistaPresupuestoDesglose entity)
		{
			return base.DetachEntity(entity) as ErpVistaPresupuestoDesglose;
		}
		
		public virtual ErpVistaPresupuestoDesglose AttachEntity(ErpVistaPresupuestoDesglose entity)
		{
			return base.AttachEntity(entity) as ErpVistaPresupuestoDesglose;
		}
		
		public virtual void Combine(ErpVistaPresupuestoDesgloseCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; an item of another type comes back as null.
		/// </summary>
		new public ErpVistaPresupuestoDesglose this[int index]
		{
			get
			{
				return base[index] as ErpVistaPresupuestoDesglose;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaPresupuestoDesglose);
		}
	}
}
