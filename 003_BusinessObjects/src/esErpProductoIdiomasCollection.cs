using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Base collection of ErpProductoIdiomas rows. Queries run on the collection's connection, so
	/// they take part in its transaction.
	/// </summary>
	[Serializable]
	abstract public class esErpProductoIdiomasCollection : esEntityCollection
	{		
		public esErpProductoIdiomasCollection()
        {
		}
		
		protected override string GetCollectionName()
        {
			return "ErpProductoIdiomasCollection";
        }

		protected void InitQuery(esErpProductoIdiomasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query takes on the collection's connection, so loads share its transaction.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when the load returned rows. An empty result still repopulates the
			// collection.
			return (this.RowCount > 0) ? true : false;
		}

		override protected void HookupQuery(esDynamicQuery query)
		{
			// A query of another type casts to null, and InitQuery then throws.
			this.InitQuery(query as esErpProductoIdiomasQuery);
		}

		#region Collection flattner
		public virtual ErpProductoIdiomas DetachEntity(ErpProductoIdiomas entity)
		{
			return base.DetachEntity(entity) as ErpProductoIdiomas;
		}
		
		/// <summary>
		/// Use AttachEntity to attach a ErpProductoIdiomas object to this collection. Sets the 
		/// entity's es.Connection (even if it's null) so the previous loaded with
		/// entity, for instance a cached entity or a transaction entity, can 
		/// participate in the current Connection or transaction.
		/// </summary>
		/// <param name="entity">Entity to attach.</param>
		/// <remarks>
        /// <para>
        /// Use this Method to attach an Entity with this Collection's
        /// Transaction object via the Entity's Connection.
        /// </para>
		/// <para>
		/// Set the Connection of an Entity to use it's Transaction,
		/// to null/nil/Nothing/undef etc to use the Default 
		/// Connection.
		/// </para>
		/// </remarks>
		public virtual ErpProductoIdiomas AttachEntity(ErpProductoIdiomas entity)
		{
			return base.AttachEntity(entity) as ErpProductoIdiomas;
		}

		/// <param name="collection">A ErpProductoIdiomasCollection object with
		/// the same ConnectionInfo properties</param>
		public virtual void Combine(ErpProductoIdiomasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Provides direct access to the collection.
		/// </summary>
		public ErpProductoIdiomas this[int index]
        {
			get { return base[index] as ErpProductoIdiomas; }
		}

		#endregion
		
		public override Type GetEntityType()
        {
			return typeof(ErpProductoIdiomas);
		}
		
	}
}
