/*
 * Typed collection base for LogErpFacturasEmitidasLineas entities. Queries are given this
 * collection's connection, and their loaded rows fill it through OnQueryLoaded. The indexer and
 * the attach, detach and combine methods cast results back to the concrete entity type.
 */
using System;
using System.Data;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esLogErpFacturasEmitidasLineasCollection : esEntityCollection
	{
		public esLogErpFacturasEmitidasLineasCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "LogErpFacturasEmitidasLineasCollection";
		}

		protected void InitQuery(esLogErpFacturasEmitidasLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
		    query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Unlike the single entity, any number of rows is accepted; the result is true when at
		/// least one row was loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Applies the same setup as InitQuery to queries handed in through this
			// esEntityCollection override.
			this.InitQuery(query as esLogErpFacturasEmitidasLineasQuery);
		}
		
		#region Detach / Attach
		
		public virtual LogErpFacturasEmitidasLineas DetachEntity(LogErpFacturasEmitidasLineas entity)
		{
			return base.DetachEntity(entity) as LogErpFacturasEmitidasLineas;
		}
		
		public virtual LogErpFacturasEmitidasLineas AttachEntity(LogErpFacturasEmitidasLineas entity)
		{
			return base.AttachEntity(entity) as LogErpFacturasEmitidasLineas;
		}
		
		public virtual void Combine(LogErpFacturasEmitidasLineasCollection collection)
		{
			base.Combine(collection);
		}
		#endregion
		
		new public LogErpFacturasEmitidasLineas this[int index]
		{
			get
			{
				return base[index] as LogErpFacturasEmitidasLineas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(LogErpFacturasEmitidasLineas);
		}
	}
}
