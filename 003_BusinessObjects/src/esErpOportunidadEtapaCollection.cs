/*
 * Base collection of ErpOportunidadEtapa entities. HookupQuery passes dynamic queries to
 * InitQuery, which sets the load callback and connection, and OnQueryLoaded fills the collection
 * from the result table. The remaining members narrow base results to the typed entity.
 */
#region Using directives

using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpOportunidadEtapaCollection : esEntityCollection
	{
		public esErpOportunidadEtapaCollection()
		{

		}
	
		#region Housekeeping methods
		
		override protected string GetCollectionName()
		{
			return "ErpOportunidadEtapaCollection";
		}

		protected void InitQuery(esErpOportunidadEtapaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// False when the query returned no rows.
			return (this.RowCount > 0) ? true : false;
		}

		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpOportunidadEtapaQuery);
		}
		#endregion

		#region Entity Detach and Attach methods
		public virtual ErpOportunidadEtapa DetachEntity(ErpOportunidadEtapa entity)
		{
			return base.DetachEntity(entity) as ErpOportunidadEtapa;
		}

		public virtual ErpOportunidadEtapa AttachEntity(ErpOportunidadEtapa entity)
		{
			return base.AttachEntity(entity) as ErpOportunidadEtapa;
		}

		public virtual void Combine(ErpOportunidadEtapaCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Hides the base indexer; as returns null for an element of another type.
		/// </summary>
		new public ErpOportunidadEtapa this[int index]
		{
			get
			{
				return base[index] as ErpOportunidadEtapa;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpOportunidadEtapa);
		}
		#endregion
	}
}
