/*
 * Abstract base for a typed collection of LogErpAlbaranClienteLineas entities built on
 * EntitySpaces' esEntityCollection. When a query is hooked up, InitQuery gives it this
 * collection's connection and a load callback, so loaded rows come back into the collection
 * through OnQueryLoaded. The other members wrap base methods and cast their results to the entity
 * type.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

	
namespace BusinessObjects
{
	[Serializable]
	public abstract class esLogErpAlbaranClienteLineasCollection : esEntityCollection
	{
		public esLogErpAlbaranClienteLineasCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "LogErpAlbaranClienteLineasCollection";
		}

		#region Query Logic

		protected void InitQuery(esLogErpAlbaranClienteLineasQuery query)
		{
			// The query calls this delegate after loading, which fills this collection from the
			// returned table.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}
        
        protected override void HookupQuery(esDynamicQuery query)
		{
			// If the query is not an esLogErpAlbaranClienteLineasQuery, the as cast passes null to
			// InitQuery.
			this.InitQuery(query as esLogErpAlbaranClienteLineasQuery);
		}
		#endregion

		public virtual LogErpAlbaranClienteLineas DetachEntity(LogErpAlbaranClienteLineas entity)
		{
			return base.DetachEntity(entity) as LogErpAlbaranClienteLineas;
		}
		
		public virtual LogErpAlbaranClienteLineas AttachEntity(LogErpAlbaranClienteLineas entity)
		{
			return base.AttachEntity(entity) as LogErpAlbaranClienteLineas;
		}
		
		public virtual void Combine(LogErpAlbaranClienteLineasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public LogErpAlbaranClienteLineas this[int index]
		{
			get
			{
				// Gives null rather than throwing when the item is not a
				// LogErpAlbaranClienteLineas.
				return base[index] as LogErpAlbaranClienteLineas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(LogErpAlbaranClienteLineas);
		}
	}
}
