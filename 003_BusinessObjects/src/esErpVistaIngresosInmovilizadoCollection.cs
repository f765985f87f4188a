/*
 * Abstract base for the ErpVistaIngresosInmovilizado collection. InitQuery points a query's load
 * callback and connection at this collection, so any DataTable the query loads is poured into it.
 * The other members are typed wrappers over the base attach, detach, combine and indexer.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpVistaIngresosInmovilizadoCollection : esEntityCollection
	{
		public esErpVistaIngresosInmovilizadoCollection()
		{
		}

		protected override System.String GetCollectionName()
		{
			return "ErpVistaIngresosInmovilizadoCollection";
		}

		protected void InitQuery(esErpVistaIngresosInmovilizadoQuery query)
		{
			// Routes query results to OnQueryLoaded, so rows land in this collection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = this.Connection;
		}

		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row was loaded, so an empty result reports false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The "as" cast passes null to InitQuery if the query is of another type.
			this.InitQuery(query as esErpVistaIngresosInmovilizadoQuery);
		}

		#region Detach Logic
		public virtual ErpVistaIngresosInmovilizado DetachEntity(ErpVistaIngresosInmovilizado entity)
		{
			return base.DetachEntity(entity) as ErpVistaIngresosInmovilizado;
		}

		public virtual ErpVistaIngresosInmovilizado AttachEntity(ErpVistaIngresosInmovilizado entity)
		{
			return base.AttachEntity(entity) as ErpVistaIngresosInmovilizado;
		}

		public virtual void Combine(ErpVistaIngresosInmovilizadoCollection collection)
		{
			base.Combine(collection);
		}

		#endregion
		
		public ErpVistaIngresosInmovilizado this[int index]
		{
			get
			{
				return base[index] as ErpVistaIngresosInmovilizado;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpVistaIngresosInmovilizado);
		}
	}
}
