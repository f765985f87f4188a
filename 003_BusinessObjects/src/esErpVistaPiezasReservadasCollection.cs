/*
 * Abstract base for the ErpVistaPiezasReservadas collection, with typed indexer, attach, detach
 * and combine wrappers over esEntityCollection. InitQuery points a query's load callback at
 * OnQueryLoaded and gives the query this collection's connection.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Core.Collections;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpVistaPiezasReservadasCollection : esEntityCollection
	{
		public esErpVistaPiezasReservadasCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpVistaPiezasReservadasCollection";
		}

        #region Query Logic
		protected void InitQuery(esErpVistaPiezasReservadasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and returns true only when at least one row
		/// resulted.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;			
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaPiezasReservadasQuery);
		}
		#endregion
				
		virtual public ErpVistaPiezasReservadas DetachEntity(ErpVistaPiezasReservadas entity)
		{
			return base.DetachEntity(entity) as ErpVistaPiezasReservadas;
		}
		
		virtual public ErpVistaPiezasReservadas AttachEntity(ErpVistaPiezasReservadas entity)
		{
			return base.AttachEntity(entity) as ErpVistaPiezasReservadas;
		}
		
		virtual public void Combine(ErpVistaPiezasReservadasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; the as cast gives null for an item of another type.
		/// </summary>
		new public ErpVistaPiezasReservadas this[int index]
		{
			get
			{
				return base[index] as ErpVistaPiezasReservadas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaPiezasReservadas);
		}
	}
}
