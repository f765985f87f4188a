using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Typed base for a list of voucher movements; derived classes supply the concrete query and
	/// entity types.
	/// </summary>
	[Serializable]
	abstract public class esCrmValesMovimientosCollection : esEntityCollection
	{
		public esCrmValesMovimientosCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "CrmValesMovimientosCollection";
		}
				
		#region Query Logic
		protected void InitQuery(esCrmValesMovimientosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Called once the query has run; fills the collection from the table and reports true only
		/// when at least one row came back, so an empty result yields false.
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
			this.InitQuery(query as esCrmValesMovimientosQuery);
		}
		#endregion
		
		#region Methods Dealing With Updating
		public virtual CrmValesMovimientos DetachEntity(CrmValesMovimientos entity)
		{
			return base.DetachEntity(entity) as CrmValesMovimientos;
		}
		
		public virtual CrmValesMovimientos AttachEntity(CrmValesMovimientos entity)
		{
			return base.AttachEntity(entity) as CrmValesMovimientos;
		}
		
		/// <summary>
		/// Combines this collection with the one passed in.
		/// 
		/// If the two collections have any Entity object in common foreach collBy<PropName> collection that has
		/// been populated then this collection will contain duplicate records. You can't have the same 
		/// entity object in the same collection twice.
		/// </summary>
		/// <param name="collection">A collection of the same type.</param>
		public virtual void Combine(CrmValesMovimientosCollection collection)
		{
			base.Combine(collection);
		}
		#endregion
		
		public CrmValesMovimientos this[int index]
		{
			get
			{
				return base[index] as CrmValesMovimientos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(CrmValesMovimientos);
		}
	}
}
