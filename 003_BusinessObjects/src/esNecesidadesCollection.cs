using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esNecesidadesCollection : esEntityCollection
	{
		public esNecesidadesCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "NecesidadesCollection";
		}

		#region Query Logic
		protected void InitQuery(esNecesidadesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// A load with no rows returns false, so callers can tell an empty result from a filled
		/// collection.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}

		/// <summary>
		/// The cast gives null for a query of another type, and InitQuery then fails when it sets
		/// the delegate.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esNecesidadesQuery);
		}
		#endregion
		
				
		/// <summary>
		/// Detaches the Entity from the Collection.
		/// It's safe to call this method if the entity is not in the collection.
		/// </summary>
		public virtual Necesidades DetachEntity(Necesidades entity)
		{
			return base.DetachEntity(entity) as Necesidades;
		}
		
		/// <summary>
		/// Attaches a transient entity to the Collection.
		/// </summary>
		public virtual Necesidades AttachEntity(Necesidades entity)
		{
			return base.AttachEntity(entity) as Necesidades;
		}
		
		/// <summary>
		/// Combines the below with another Collection
		/// </summary>
		public virtual void Combine(NecesidadesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Returns null rather than throwing when the stored entity is not a Necesidades.
		/// </summary>
		public Necesidades this[int index] 
		{
			get { return base[index] as Necesidades; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(Necesidades);
		}

		#region Collection Rollup

		#endregion		
	}
}
