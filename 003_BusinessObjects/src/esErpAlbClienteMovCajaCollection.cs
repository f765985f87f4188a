using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	/// <summary>
	/// Abstract base for a collection of ErpAlbClienteMovCaja rows; queries hooked to it fill the
	/// collection rather than a single entity.
	/// </summary>
	[Serializable]
	abstract public class esErpAlbClienteMovCajaCollection : esEntityCollection
	{
		public esErpAlbClienteMovCajaCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpAlbClienteMovCajaCollection";
		}

		/// <summary>
		/// Routes query results back into this collection and makes the query use the collection's
		/// own connection, so it loads through the same connection settings.
		/// </summary>
		protected void InitQuery(esErpAlbClienteMovCajaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the loaded table; an empty result yields false, so callers can
		/// tell "no rows" from a successful load.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The cast gives null for a query of another type, and InitQuery would then fail on the
		/// null query.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpAlbClienteMovCajaQuery);
		}

		#region ArrayList Wrappers

		/// <summary>
		/// Removes the entity from the current collection's internal ArrayList
		/// </summary>
		public virtual ErpAlbClienteMovCaja DetachEntity(ErpAlbClienteMovCaja entity)
		{
			return base.DetachEntity(entity) as ErpAlbClienteMovCaja;
		}
		
		/// <summary>
		/// Adds the entity to the collection's internal ArrayList
		/// </summary>
		public virtual ErpAlbClienteMovCaja AttachEntity(ErpAlbClienteMovCaja entity)
		{
			return base.AttachEntity(entity) as ErpAlbClienteMovCaja;
		}

		/// <summary>
		/// Combines data from the supplied collection into this collection.
		/// </summary>
		/// <param name="collection">Required - The collection to combine data from.</param>
		public virtual void Combine(ErpAlbClienteMovCajaCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Gets the ErpAlbClienteMovCaja object based on its Index.
		/// </summary>
		/// <value>Returns the ErpAlbClienteMovCaja object based on its Index.</value>
		public new ErpAlbClienteMovCaja this[int index]
		{
			get
			{
				return base[index] as ErpAlbClienteMovCaja;
			}
		}

		#endregion
		
		/// <summary>
		/// Returns the type of object in the collection.
		/// </summary>
		/// <returns>A Type object representing the Type of object in the collection.</returns>
		public override Type GetEntityType()
		{
			return typeof(ErpAlbClienteMovCaja);
		}	
	}
}
