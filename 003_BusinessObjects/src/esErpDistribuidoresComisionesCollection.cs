/*
 * Abstract base for the commission collection that connects its dynamic queries to the
 * collection's connection and load callback. It fills itself from the returned table and offers
 * typed wrappers over the untyped base helpers.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDistribuidoresComisionesCollection : esEntityCollection
	{
		#region Constructors

		public esErpDistribuidoresComisionesCollection()
		{

		}

		#endregion

		#region Query Logic

		protected override string GetCollectionName()
		{
			return "ErpDistribuidoresComisionesCollection";
		}

		protected void InitQuery(esErpDistribuidoresComisionesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Returns true only when at least one row was loaded, so an empty result reports false
		/// rather than failing.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Lets the base class hand over a query typed only as esDynamicQuery and still bind it
		/// through InitQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpDistribuidoresComisionesQuery);
		}

		#endregion

		#region Entity Collection Helpers

		public virtual ErpDistribuidoresComisiones DetachEntity(ErpDistribuidoresComisiones entity)
		{
			return base.DetachEntity(entity) as ErpDistribuidoresComisiones;
		}

		public virtual ErpDistribuidoresComisiones AttachEntity(ErpDistribuidoresComisiones entity)
		{
			return base.AttachEntity(entity) as ErpDistribuidoresComisiones;
		}

		public virtual void Combine(ErpDistribuidoresComisionesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Read-only typed indexer; the as cast yields null for a member of another type.
		/// </summary>
		public ErpDistribuidoresComisiones this[int index]
		{
			get
			{
				return base[index] as ErpDistribuidoresComisiones;
			}
		}

		#endregion

		public override Type GetEntityType()
		{
			return typeof(ErpDistribuidoresComisiones);
		}
	}
}
