using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esMovimientosFechaCollection : esEntityCollection
	{
		public esMovimientosFechaCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "MovimientosFechaCollection";
		}

		#region Query Logic
		protected void InitQuery(esMovimientosFechaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Reports a load as successful only when at least one row came back, so an empty result
		/// yields false rather than an error.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}

		/// <summary>
		/// If the query is not an esMovimientosFechaQuery, the cast yields null and InitQuery fails
		/// when it sets the delegate.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esMovimientosFechaQuery);
		}
		#endregion
		
				
		/// <summary>
		/// Detaches the Entity from the Collection.
		/// It's safe to call this method if the entity is not in the collection.
		/// </summary>
		public virtual MovimientosFecha DetachEntity(MovimientosFecha entity)
		{
			return base.DetachEntity(entity) as MovimientosFecha;
		}
		
		/// <summary>
		/// Attaches a transient entity to the Collection.
		/// </summary>
		public virtual MovimientosFecha AttachEntity(MovimientosFecha entity)
		{
			return base.AttachEntity(entity) as MovimientosFecha;
		}
		
		/// <summary>
		/// Combines the below with another Collection
		/// </summary>
		public virtual void Combine(MovimientosFechaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Returns null rather than throwing when the stored entity is not a MovimientosFecha.
		/// </summary>
		public MovimientosFecha this[int index] 
		{
			get { return base[index] as MovimientosFecha; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(MovimientosFecha);
		}

		#region Collection Rollup

		#endregion		
	}
}
