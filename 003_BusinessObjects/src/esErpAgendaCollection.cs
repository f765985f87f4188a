/*
 * Typed base collection for ErpAgenda entities on top of esEntityCollection. It casts results to
 * ErpAgenda and wires queries so that a loaded DataTable fills this collection.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects 
{
	[Serializable]
	public abstract class esErpAgendaCollection : esEntityCollection
	{
		public esErpAgendaCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpAgendaCollection";
		}

		#region Query Logic		
		protected void InitQuery(esErpAgendaQuery query)
		{
			// Routes the query's loaded table back into this collection and runs the query on the
			// collection's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when at least one row was loaded and false for an empty table.
			return (this.RowCount > 0) ? true : false;
		}
		#endregion
		
		#region HookupQuery
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query that is not an esErpAgendaQuery becomes null here, and InitQuery then throws
			// a NullReferenceException.
			this.InitQuery(query as esErpAgendaQuery);
		}
		#endregion
		
		#region DetachEntity
		/// <summary>
		/// Detaches the entity.
		/// </summary>		
		public virtual ErpAgenda DetachEntity(ErpAgenda entity)
		{
			return base.DetachEntity(entity) as ErpAgenda;
		}
		#endregion
		
		#region AttachEntity
		/// <summary>
		/// Attaches the entity.
		/// </summary>	
		public virtual ErpAgenda AttachEntity(ErpAgenda entity)
		{
			return base.AttachEntity(entity) as ErpAgenda;
		}
		#endregion
		
		#region Combine		
		/// <summary>
		/// Combines the specified agenda collection.
		/// </summary>
		/// <param name="collection">The agenda collection.</param>		
		public virtual void Combine(ErpAgendaCollection collection)
		{
			base.Combine(collection);
		}
		
		public ErpAgenda this[int index]
		{
			// The "as" cast returns null rather than throwing when the element is not an
			// ErpAgenda.
			get { return base[index] as ErpAgenda; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpAgenda);
		}
		#endregion
	}
}
