/*
 * Serves as the abstract base for a typed EntitySpaces collection of LogErpAlbProvLineas entities.
 * Queries hooked to it load a DataTable straight into this collection over the collection's own
 * connection. The typed members wrap base calls and cast their results.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esLogErpAlbProvLineasCollection : EntitySpaces.Core.esEntityCollection
	{
		public esLogErpAlbProvLineasCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "LogErpAlbProvLineasCollection";
		}

		#region Query Logic
		protected void InitQuery(esLogErpAlbProvLineasQuery query)
		{
			// Points the query's load callback back at this collection, so running the query fills
			// it.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when the loaded table yielded at least one row; an empty result gives
			// false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Expects an esLogErpAlbProvLineasQuery; the `as` cast passes null for any other query
			// type.
			this.InitQuery(query as esLogErpAlbProvLineasQuery);
		}
		#endregion

		#region IEnumerable<LogErpAlbProvLineas> Members
		public virtual LogErpAlbProvLineas DetachEntity(LogErpAlbProvLineas entity)
		{
			return base.DetachEntity(entity) as LogErpAlbProvLineas;
		}

		public virtual LogErpAlbProvLineas AttachEntity(LogErpAlbProvLineas entity)
		{
			return base.AttachEntity(entity) as LogErpAlbProvLineas;
		}

		public virtual void Combine(LogErpAlbProvLineasCollection collection)
		{
			base.Combine(collection);
		}

		new public LogErpAlbProvLineas this[int index]
		{
			get
			{
				// The `as` cast gives null, not an exception, for an element that is not a
				// LogErpAlbProvLineas.
				return base[index] as LogErpAlbProvLineas;
			}
		}

		public override System.Type GetEntityType()
		{
			return typeof(LogErpAlbProvLineas);
		}

		#endregion
	}
}
