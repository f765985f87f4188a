/*
 * A typed collection of ErpEscandalloLineas entities: the base collection calls HookupQuery for a
 * query, InitQuery routes its loaded table to OnQueryLoaded on this collection's connection, and
 * the other members wrap base methods with casts to the entity type.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEscandalloLineasCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpEscandalloLineasCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpEscandalloLineasCollection";
		}

		protected void InitQuery(esErpEscandalloLineasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		protected bool OnQueryLoaded(DataTable table)
		{

			this.PopulateCollection(table);

			// True when at least one row was loaded; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpEscandalloLineasQuery);
		}

		#region Collection Methods

		public virtual ErpEscandalloLineas DetachEntity(ErpEscandalloLineas entity)
		{
			return base.DetachEntity((esEntity)entity) as ErpEscandalloLineas;
		}

		
		
		public virtual ErpEscandalloLineas AttachEntity(ErpEscandalloLineas entity)
		{
			return base.AttachEntity((esEntity)entity) as ErpEscandalloLineas;
		}
		
		
		
	
		public virtual void Combine(ErpEscandalloLineasCollection collection)
		{
			this.Combine((esEntityCollection)collection);
		}
		
		#endregion

		public ErpEscandalloLineas this[int index] 
		{ 
			get 
			{
				// The "as" cast means an element that is not an ErpEscandalloLineas comes back as
				// null rather than throwing.
				return base[index] as ErpEscandalloLineas;
			}
		}
		
		override public System.Type GetEntityType()
		{
			return typeof(BusinessObjects.ErpEscandalloLineas);
		}		
	}
}
