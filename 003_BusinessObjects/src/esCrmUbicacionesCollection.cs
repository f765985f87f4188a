/*
 * Base collection for CrmUbicaciones. It wires dynamic queries so a loaded table fills the
 * collection, and it wraps esEntityCollection members with typed versions that cast their results
 * with as.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esCrmUbicacionesCollection : esEntityCollection
	{
		public esCrmUbicacionesCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "CrmUbicacionesCollection";
		}

        #region Query Logic
		
		protected void InitQuery(esCrmUbicacionesQuery query)
		{
			// Routes the loaded table to OnQueryLoaded and gives the query this collection's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
            this.PopulateCollection(table);
            // Returns false when the loaded table produced no rows.
            return (this.RowCount > 0) ? true : false;
        }
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null through the as cast, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query as esCrmUbicacionesQuery);
		}
		#endregion
		
        #region Methods
		
		public virtual CrmUbicaciones DetachEntity(CrmUbicaciones entity)
		{
			return base.DetachEntity(entity) as CrmUbicaciones;
		}
		
		public virtual CrmUbicaciones AttachEntity(CrmUbicaciones entity)
		{
			return base.AttachEntity(entity) as CrmUbicaciones;
		}
		
		public virtual void Combine(CrmUbicacionesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed one; an item of another type reads as null.
		/// </summary>
		new public CrmUbicaciones this[int index]
		{
			get { return base[index] as CrmUbicaciones; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(CrmUbicaciones);
		}
		#endregion
	}
}
