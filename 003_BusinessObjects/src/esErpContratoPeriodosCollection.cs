/*
 * Serves as the base typed collection for ErpContratoPeriodos entities. It hooks the framework's
 * queries so that loaded rows fill this collection, and narrows inherited members to the entity
 * type.
 */
using System;
using System.Data;


using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using System.Data.SqlTypes;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates a collection of ErpContratoPeriodos objects.
	/// </summary>
	[Serializable]
	abstract public class esErpContratoPeriodosCollection : esEntityCollection
	{
		#region Contructor & Accessors

		public esErpContratoPeriodosCollection()
		{

		}
				
		protected override string GetCollectionName()
		{
			return "ErpContratoPeriodosCollection";
		}
		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// Routes the query's loaded results to OnQueryLoaded and runs the query on this
		/// collection's connection.
		/// </summary>
		protected void InitQuery(esErpContratoPeriodosQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and returns true only if at least one row
		/// arrived.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for any other query type, and InitQuery then throws when it
			// dereferences the query.
			InitQuery(query as esErpContratoPeriodosQuery);
		}
		#endregion
		
		#region Methods
		public virtual ErpContratoPeriodos DetachEntity(ErpContratoPeriodos entity)
		{
			return base.DetachEntity(entity) as ErpContratoPeriodos;
		}
		
		

		public virtual ErpContratoPeriodos AttachEntity(ErpContratoPeriodos entity)
		{
			return base.AttachEntity(entity) as ErpContratoPeriodos;
		}
		
		

		public virtual void Combine(ErpContratoPeriodosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpContratoPeriodos this[int index]
		{
			get
			{
				// Yields null when the item at index is not an ErpContratoPeriodos.
				return base[index] as ErpContratoPeriodos;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpContratoPeriodos);
		}
		#endregion
	}
}
