using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Typed list for the customer card view; it follows the same pattern as the voucher movement
	/// collection.
	/// </summary>
	[Serializable]
	abstract public class esCrmVistaTarjetasClienteCollection : esEntityCollection
	{
		public esCrmVistaTarjetasClienteCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "CrmVistaTarjetasClienteCollection";
		}
				
		#region Query Logic
		protected void InitQuery(esCrmVistaTarjetasClienteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the list from the loaded table; true only when rows were returned, false on an
		/// empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}		
		
		/// <summary>
		/// The cast gives null for any other query type, and InitQuery would then fail on the null
		/// query.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esCrmVistaTarjetasClienteQuery);
		}
		#endregion
		
		#region Methods Dealing With Updating
		public virtual CrmVistaTarjetasCliente DetachEntity(CrmVistaTarjetasCliente entity)
		{
			return base.DetachEntity(entity) as CrmVistaTarjetasCliente;
		}
		
		public virtual CrmVistaTarjetasCliente AttachEntity(CrmVistaTarjetasCliente entity)
		{
			return base.AttachEntity(entity) as CrmVistaTarjetasCliente;
		}
		
		/// <summary>
		/// Combines this collection with the one passed in.
		/// 
		/// If the two collections have any Entity object in common foreach collBy<PropName> collection that has
		/// been populated then this collection will contain duplicate records. You can't have the same 
		/// entity object in the same collection twice.
		/// </summary>
		/// <param name="collection">A collection of the same type.</param>
		public virtual void Combine(CrmVistaTarjetasClienteCollection collection)
		{
			base.Combine(collection);
		}
		#endregion
		
		public CrmVistaTarjetasCliente this[int index]
		{
			get
			{
				return base[index] as CrmVistaTarjetasCliente;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(CrmVistaTarjetasCliente);
		}
	}
}
