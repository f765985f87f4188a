using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Base for the collection of customer groups; the concrete CrmGrupoClienteCollection is the
	/// type used by Combine and by the indexer.
	/// </summary>
	[Serializable]
	abstract public class esCrmGrupoClienteCollection : esEntityCollection
	{
		public esCrmGrupoClienteCollection()
		{  
		}

        override protected string GetCollectionName()
        {
            return "CrmGrupoClienteCollection";
		}

		#region Query Logic

		protected void InitQuery(esCrmGrupoClienteQuery query)
		{
			// Loading a query fills this collection through OnQueryLoaded, so it has to be wired
			// before the query runs.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query shares the collection's connection, so it runs against the same database
			// and access settings.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
			// True only when at least one row came back; an empty result is not an error.
			return this.RowCount > 0;
		}

		override protected void HookupQuery(esDynamicQuery query)
		{
			// The cast gives null for any other query type, and InitQuery would then fail on the
			// null.
			this.InitQuery(query as esCrmGrupoClienteQuery);
		}
		#endregion
		
		#region Casting Methods

		/// <summary>
		/// Detaches the entity from the backing collection after it's
		/// been added to this collection, if that entity hasn't been
		/// modified and is no longer part of any other collection.
		/// </summary>
		public virtual CrmGrupoCliente DetachEntity(CrmGrupoCliente entity)
        {
            return base.DetachEntity(entity) as CrmGrupoCliente;
        }
        
		/// <summary>
		/// Attaches the entity to the collection backing, allows
		/// for entity hierarchies attached to the collection.
		/// </summary>
		public virtual CrmGrupoCliente AttachEntity(CrmGrupoCliente entity)
        {
			return base.AttachEntity(entity) as CrmGrupoCliente;
        }

		/// <summary>
		/// Combines data from the supplied collection into this collection.
		/// This will automatically attach any non-deleted entities to your
		/// collection and update any existing entities with changed data.
		/// </summary>
		public virtual void Combine(CrmGrupoClienteCollection collection)
        {
			base.Combine(collection);
        }

	    /// <summary>
	    /// Hides the base indexer; a row of any other entity type comes back as null instead of
	    /// throwing.
	    /// </summary>
	    new public CrmGrupoCliente this[int index]
	    {
            get { return base[index] as CrmGrupoCliente; }
        }

        public override Type GetEntityType()
        {
            return typeof(CrmGrupoCliente);
        }

		#endregion
	}
}
