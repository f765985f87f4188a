using System;
using System.Data;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_PUERTOS_collection' table
	/// </summary>

	[Serializable]
	public abstract class esErpPuertosCollection : esEntityCollection
	{
		public esErpPuertosCollection()
		{

		}
		
		/// <summary>
		/// The name the base collection uses to identify this collection, for example as the name
		/// of its data table.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "ErpPuertosCollection";
		}
		
        #region Query Logic
		/// <summary>
		/// Binds the query's load callback and connection to this collection.
		/// </summary>
		protected void InitQuery(esErpPuertosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result gives false, even though the collection was still cleared and
			// repopulated.
			return (this.RowCount > 0);
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Any query that is not an esErpPuertosQuery becomes null and makes InitQuery fail.
			this.InitQuery(query as esErpPuertosQuery);
		}
		#endregion
		
		#region Casting Functions
		/// <summary>
		///  Detaches an ErpPuertos Entity from this ErpPuertosCollection.
		/// </summary>
        /// <remarks>Forwards the call to <see cref="EntitySpaces.Core.esEntityCollection.DetachEntity"/></remarks>
		new public virtual ErpPuertos DetachEntity(ErpPuertos entity)
		{
			return base.DetachEntity(entity) as ErpPuertos;
		}
		
		/// <summary>
        /// Attaches a ErpPuertos Entity to this ErpPuertosCollection.
		/// </summary>
		/// <remarks>Forwards the call to <see cref="EntitySpaces.Core.esEntityCollection.AttachEntity"/></remarks>
		new public virtual ErpPuertos AttachEntity(ErpPuertos entity)
		{
			return base.AttachEntity(entity) as ErpPuertos;
		}
		
		/// <summary>
		/// Combines a ErpPuertosCollection with this one.
		/// </summary>
		/// <remarks>Forwards the call to <see cref="EntitySpaces.Core.esEntityCollection.Combine"/></remarks>
		new public virtual void Combine(ErpPuertosCollection collection)
		{
			base.Combine(collection);
		}
	
		/// <summary>
		/// Indexer property to be able to treat the collection array-like
		/// </summary>
		public ErpPuertos this[int index]
		{
			// Yields null rather than throwing when the stored element has another type.
			get { return base[index] as ErpPuertos; }
		}
		
		/// <summary>
		/// Return the instantiated Type, must implement!
		/// </summary>
		override public Type GetEntityType()
		{
			// Each loaded row is created as an instance of this type.
			return typeof(ErpPuertos);
		}
		#endregion
	}
}
