using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;

using BusinessObjects;

namespace BusinessObjects
{

	/// <summary>
	/// Typed collection of ErpNomina records, loaded through esErpNominaQuery.
	/// </summary>
	[Serializable]
	abstract public class esErpNominaCollection : esEntityCollection
	{
		public esErpNominaCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpNominaCollection";
		}

		#region Query Logic
		
		protected void InitQuery(esErpNominaQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Returns false when no rows came back, so callers can tell an empty load from a filled
		/// one.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0);	
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type casts to null, and InitQuery then fails on the null query.
			this.InitQuery(query as esErpNominaQuery);
		}
		#endregion
		
		#region DetachEntity
		
		/// <summary>
		/// Detach a ErpNomina Entity from this Collection.
		/// </summary>
		/// <param name="entity">ErpNomina Entity instance</param>
		public virtual ErpNomina DetachEntity(ErpNomina entity)
		{
			return base.DetachEntity(entity) as ErpNomina;
		}
		#endregion

		#region AttachEntity
		
		/// <summary>
		///	Attach a ErpNomina Entity to this Collection
		/// </summary>
		/// <param name="entity">ErpNomina Entity instance</param>
		public virtual ErpNomina AttachEntity(ErpNomina entity)
		{
			return base.AttachEntity(entity) as ErpNomina;
		}
		#endregion
		
		#region Combine
		
		/// <summary>
		/// Combines data from the supplied collection into this collection.
		/// </summary>
		/// <param name="collection"></param>
		public virtual void Combine(ErpNominaCollection collection)
		{
			base.Combine(collection);
		}
		
		public new ErpNomina this[int index]
		{
			get
			{
				// Returns null instead of throwing if the item at that index is not an ErpNomina.
				return base[index] as ErpNomina;
			}
		}
		#endregion
		
		#region GetEntityType
		public override Type GetEntityType()
		{
			return typeof(ErpNomina);
		}
		#endregion
	}
}
