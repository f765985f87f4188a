using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Base for lists of CrmCliente entities, with typed wrappers over the untyped collection
	/// members.
	/// </summary>
	[Serializable]
	abstract public class esCrmClienteCollection : esEntityCollection
	{
		public esCrmClienteCollection()
		{}

		protected override string GetCollectionName()
		{
			// The name the framework uses for this collection.
			return "CrmClienteCollection";
		}

		protected void InitQuery(esCrmClienteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Queries run on the collection's own connection and fill this collection when loaded.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

        protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row was loaded; an empty result returns false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// If the query is not an esCrmClienteQuery, the cast gives null and InitQuery then
			// throws a NullReferenceException.
			this.InitQuery(query as esCrmClienteQuery);
		}
		
		/// <summary>
		/// Detaches a CrmCliente from this collection.
		/// </summary>
		public virtual CrmCliente DetachEntity(CrmCliente entity)
		{
			return base.DetachEntity(entity) as CrmCliente;
		}
		
		/// <summary>
		/// Attaches a CrmCliente to this collection.
		/// </summary>
		public virtual CrmCliente AttachEntity(CrmCliente entity)
		{
			return base.AttachEntity(entity) as CrmCliente;
		}
		
		/// <summary>
		/// Merges another CrmClienteCollection's data into this collection.
		/// </summary>
		public virtual void Combine(CrmClienteCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Gets a CrmCliente object.
		/// </summary>
		public new CrmCliente this[int index]
		{
			get
			{
				// The as cast gives null rather than throwing if the item is not a CrmCliente.
				return base[index] as CrmCliente;
			}
		}
		
		/// <summary>
		/// Returns the Type of Entity this Collection holds.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(CrmCliente);
		}

	}
}
