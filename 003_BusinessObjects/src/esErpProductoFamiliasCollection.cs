using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Base collection of ErpProductoFamilias rows. Its queries use the collection's own
	/// connection, so loads join any transaction set on it.
	/// </summary>
	[Serializable]
	abstract public class esErpProductoFamiliasCollection : esEntityCollection
	{		
		public esErpProductoFamiliasCollection()
        {
		}
		
		protected override string GetCollectionName()
        {
			return "ErpProductoFamiliasCollection";
        }

		protected void InitQuery(esErpProductoFamiliasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query copies the collection's connection. Loads then run on the same connection
			// or transaction as the collection.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when at least one row came back. An empty result still replaces
			// the contents and returns false.
			return (this.RowCount > 0) ? true : false;
		}

		override protected void HookupQuery(esDynamicQuery query)
		{
			// The cast yields null for any other query type, and InitQuery would then throw on
			// that null.
			this.InitQuery(query as esErpProductoFamiliasQuery);
		}

		#region Collection flattner
		public virtual ErpProductoFamilias DetachEntity(ErpProductoFamilias entity)
		{
			return base.DetachEntity(entity) as ErpProductoFamilias;
		}
		
		/// <summary>
		/// Use AttachEntity to attach a ErpProductoFamilias object to this collection. Sets the 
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
		public virtual ErpProductoFamilias AttachEntity(ErpProductoFamilias entity)
		{
			return base.AttachEntity(entity) as ErpProductoFamilias;
		}

		/// <param name="collection">A ErpProductoFamiliasCollection object with
		/// the same ConnectionInfo properties</param>
		public virtual void Combine(ErpProductoFamiliasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Provides direct access to the collection.
		/// </summary>
		public ErpProductoFamilias this[int index]
        {
			get { return base[index] as ErpProductoFamilias; }
		}

		#endregion
		
		public override Type GetEntityType()
        {
			return typeof(ErpProductoFamilias);
		}
		
	}
}
