using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Base for the collection of customer-to-group links; the concrete CrmClienteGrupoCollection
	/// is the type that Combine takes and that the indexer and GetEntityType expose.
	/// </summary>
	[Serializable]
	abstract public class esCrmClienteGrupoCollection : esEntityCollection
	{
		public esCrmClienteGrupoCollection()
		{  
		}

        override protected string GetCollectionName()
        {
            return "CrmClienteGrupoCollection";
		}

		#region Query Logic

		protected void InitQuery(esCrmClienteGrupoQuery query)
		{
			// Loading a query fills this collection through OnQueryLoaded, so the query has to be
			// wired here before it runs.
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
			// The cast gives null for any query that is not an esCrmClienteGrupoQuery, and
			// InitQuery would then fail on the null.
			this.InitQuery(query as esCrmClienteGrupoQuery);
		}
		#endregion
		
		#region Casting Methods

		/// <summary>
		/// Detaches the entity from the backing collection after it's
		/// been added to this collection, if that entity hasn't been
		/// modified and is no longer part of any other collection.
		/// </summary>
		public virtual CrmClienteGrupo DetachEntity(CrmClienteGrupo entity)
        {
            return base.DetachEntity(entity) as CrmClienteGrupo;
        }
        
		/// <summary>
		/// Attaches the entity to the collection backing, allows
		/// for entity hierarchies attached to the collection.
		/// </summary>
		public virtual CrmClienteGrupo AttachEntity(CrmClienteGrupo entity)
        {
			return base.AttachEntity(entity) as CrmClienteGrupo;
        }

		/// <summary>
		/// Combines data from the supplied collection into this collection.
		/// This will automatically attach any non-deleted entities to your
		/// collection and update any existing entities with changed data.
		/// </summary>
		public virtual void Combine(CrmClienteGrupoCollection collection)
        {
			base.Combine(collection);
        }

	    /// <summary>
	    /// Hides the base indexer; a row of any other entity type comes back as null instead of
	    /// throwing.
	    /// </summary>
	    new public CrmClienteGrupo this[int index]
	    {
            get { return base[index] as CrmClienteGrupo; }
        }

        public override Type GetEntityType()
        {
            return typeof(CrmClienteGrupo);
        }

		#endregion
	}
}
