/*
 * Abstract base for collections of ErpMenuInicioEmp. It follows the same pattern as the detail
 * collection: it binds esErpMenuInicioEmpQuery instances so their rows populate the collection and
 * offers typed attach, detach, combine and index access.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpMenuInicioEmpCollection : esEntityCollection
	{
		public esErpMenuInicioEmpCollection()
		{

		}	
	
		protected override string GetCollectionName() { return "ErpMenuInicioEmpCollection"; }

		#region Query Logic
		protected void InitQuery(esErpMenuInicioEmpQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
	
		/// <summary>
		/// Fills the collection from the loaded table and reports whether at least one row arrived.
		/// </summary>
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
	
		/// <summary>
		/// Expects an esErpMenuInicioEmpQuery; as turns any other query type into null before
		/// InitQuery uses it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpMenuInicioEmpQuery);
		}
		#endregion
		
		virtual public ErpMenuInicioEmp DetachEntity(ErpMenuInicioEmp entity)
		{
			return base.DetachEntity(entity) as ErpMenuInicioEmp;
		}
		
		virtual public ErpMenuInicioEmp AttachEntity(ErpMenuInicioEmp entity)
		{
			return base.AttachEntity(entity) as ErpMenuInicioEmp;
		}
		
		virtual public void Combine(ErpMenuInicioEmpCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Typed view over the base indexer; a stored item of another type comes back as null.
		/// </summary>
		new public ErpMenuInicioEmp this[int index]
		{
			get
			{
				return base[index] as ErpMenuInicioEmp;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpMenuInicioEmp);
		}
	}
}
