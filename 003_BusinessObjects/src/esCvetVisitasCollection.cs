using System;
using System.Data;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Base collection for CvetVisitas entities; unlike the single entity it accepts any number of
	/// loaded rows.
	/// </summary>
	[Serializable]
	abstract public class esCvetVisitasCollection : esEntityCollection
	{
		public esCvetVisitasCollection()
		{
		}
	
		protected override string GetCollectionName()
		{
			return "CvetVisitasCollection";
		}

		#region IDynamicQuery Members

		protected void InitQuery(esCvetVisitasQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection =  ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Reports success only when at least one row was loaded, so an empty result returns false
		/// rather than throwing.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{	
			this.PopulateCollection(table);	
		
			return (this.RowCount > 0) ? true : false;
		}
		
		override protected void HookupQuery(esDynamicQuery query)
		{
			// The cast yields null if a query of another type is passed, and InitQuery then fails
			// with a null reference.
			this.InitQuery(query as esCvetVisitasQuery);
		}

		#endregion
	
		
		#region Detached Entity
		

		/// <summary>
		/// Detaches the given entity from this collection and returns it.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public virtual CvetVisitas DetachEntity(CvetVisitas entity)
		{
			return base.DetachEntity(entity) as CvetVisitas;
		}
		#endregion
		
		#region AttachEntity
		
		/// <summary>
		/// Attach an CvetVisitas as a new entity, next time you do an 
		/// CvetVisitasCollection.Save() this entity will be inserted into the database.
		/// </summary>
		/// <param name="entity"></param>
		public virtual CvetVisitas AttachEntity(CvetVisitas entity)
		{
			// The attached entity is inserted on the collection's next Save.
			return base.AttachEntity(entity) as CvetVisitas;
		}
		#endregion		
		
		#region Combine
		
		/// <summary>
		/// Combines the passed in collection with itself.
		/// </summary>
		/// <param name="collection"></param>
		public virtual void Combine(CvetVisitasCollection collection)
		{
			base.Combine(collection);
		}
		#endregion

		#region Collection Properties
		
		/// <summary>
		/// Get indexer property of CvetVisitasCollection.
		/// </summary>
		public CvetVisitas this[int index]
		{
			get
			{
				// Returns null when the stored item is not a CvetVisitas; an index out of range is
				// left to the base indexer.
				return base[index] as CvetVisitas;
			}
		}
		#endregion		
		
		public override Type GetEntityType()
		{
			return typeof(CvetVisitas);
		}
	}
}
