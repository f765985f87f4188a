using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
/// <summary>
/// Encapsulates the 'ERP_INTERVENTORES_TAREA' table
/// </summary>

	[Serializable]
	abstract public class esErpInterventoresTareaCollection : esEntityCollection
	{
		public esErpInterventoresTareaCollection()
		{

		}
		
		
		/// <summary>
		///	Used internally by the entity's hierarchical properties.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "ErpInterventoresTareaCollection";
		}

		
		#region Protected abstract class overrides
		
		#region InitQuery and OnQueryLoaded
        /// <summary>
        /// Wires the query so that loaded rows populate this collection and the query runs on this
        /// collection's connection.
        /// </summary>
        protected void InitQuery(esErpInterventoresTareaQuery query)
        {
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = (this as IEntityCollection).Connection;
        }
        
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when at least one row was loaded; an empty result gives false and
			// is not an error.
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		///	Used internally. (For DynamicQuery and LINQ support only.)
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The cast yields null for a query of another type, and InitQuery then throws on the
			// null.
			this.InitQuery(query as esErpInterventoresTareaQuery);
		}
		#endregion
		
		
		#region DetachEntity/AttachEntity
		/// <summary>
		///	DetachEntity
		/// </summary>
		/// <remarks>
		/// Detach the passed in esEntity from this collection
		///	</remarks>
		public virtual ErpInterventoresTarea DetachEntity(ErpInterventoresTarea entity)
		{
			return base.DetachEntity(entity) as ErpInterventoresTarea;
		}
        
		/// <summary>
		///	AttachEntity
		/// </summary>
		/// <remarks>
		/// Attach the passed in esEntity to this collection
		///	</remarks>
		public virtual ErpInterventoresTarea AttachEntity(ErpInterventoresTarea entity)
		{
			return base.AttachEntity(entity) as ErpInterventoresTarea;
		}
		#endregion
		
		#region Combine
		public virtual void Combine(ErpInterventoresTareaCollection collection)
		{
			base.Combine(collection);
		}
		#endregion
		
		#endregion
		
		#region Indexers
		
		/// <summary>
		/// 	Direct access to the ErpInterventoresTarea via an indexer.
		/// </summary>
		public ErpInterventoresTarea this[int index]
		{
			get
			{
				// The cast yields null, not an exception, if the stored entity is of another type.
				return base[index] as ErpInterventoresTarea;
			}
		}
		#endregion

		#region IEnumerable<ErpInterventoresTarea> Members

		public override System.Type GetEntityType()
		{
			return typeof(ErpInterventoresTarea);
		}

		#endregion
	}
}
