using System;
using System.Data;

using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Typed base collection for LogErpFacturasEmitidas records; the strongly typed members below
	/// wrap the untyped base ones.
	/// </summary>
	[Serializable]
	public abstract class esLogErpFacturasEmitidasCollection : esEntityCollection
	{
		public esLogErpFacturasEmitidasCollection()
		{
			
		}

		protected override string GetCollectionName()
		{
			return "LogErpFacturasEmitidasCollection";
		}

		#region Protected - Override Methods
		
		/// <summary>
		/// Sends loaded rows back into this collection and makes the query use this collection's
		/// connection, so both take part in the same connection.
		/// </summary>
		protected void InitQuery(esLogErpFacturasEmitidasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when the load produced at least one row.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The "as" cast yields null for any other query type, and InitQuery would then throw on
		/// the null query.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esLogErpFacturasEmitidasQuery);
		}
		
		#endregion
		
		#region DetachEntity
		
		/// <summary>
		/// Lets you remove an entity from this collection without deleting it
		/// </summary>
		/// <param name="entity">The LogErpFacturasEmitidas object to remove.</param>
		public virtual LogErpFacturasEmitidas DetachEntity(LogErpFacturasEmitidas entity)
		{
			// The entity leaves the collection but is not marked for deletion, so a later save
			// does not delete it.
			return base.DetachEntity(entity) as LogErpFacturasEmitidas;
		}
		
		#endregion
		
		#region AttachEntity
		
		/// <summary>
		/// Lets you attach an entity to this collection.
		/// </summary>
		/// <param name="entity">The LogErpFacturasEmitidas object to add.</param>
		public virtual LogErpFacturasEmitidas AttachEntity(LogErpFacturasEmitidas entity)
		{
			return base.AttachEntity(entity) as LogErpFacturasEmitidas;
		}
		
		#endregion
		
		#region Combine
		
		/// <summary>
		/// Combines data from the provided collection into this collection.
		/// </summary>
		/// <param name="collection">The collection to combine with.</param>
		public virtual void Combine(LogErpFacturasEmitidasCollection collection)
		{
			// Adds the records of the other collection to this one.
			base.Combine(collection);
		}
		
		#endregion
		
		#region Indexer

		/// <summary>
		/// Gets the LogErpFacturasEmitidas object in the specified index.
		/// </summary>
		public new LogErpFacturasEmitidas this[int index]
		{
			get
			{
				// Yields null when the item at the index is not a LogErpFacturasEmitidas.
				return base[index] as LogErpFacturasEmitidas;
			}
		}
		
		#endregion
		
		#region GetEntityType
		
		public override Type GetEntityType()
		{
			return typeof(LogErpFacturasEmitidas);
		}
		
		#endregion
	}
}
