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
	/// Abstract base for a collection of ErpAlbCliLineaLotes rows; same load pattern as the other
	/// collections.
	/// </summary>
	[Serializable]
	abstract public class esErpAlbCliLineaLotesCollection : esEntityCollection
	{
		public esErpAlbCliLineaLotesCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpAlbCliLineaLotesCollection";
		}

		/// <summary>
		/// Sends loaded rows into this collection and runs the query on the collection's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpAlbCliLineaLotesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Returns false on an empty result so callers can detect that nothing was loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// A query of another type casts to null, and InitQuery then fails on it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpAlbCliLineaLotesQuery);
		}

		#region ArrayList Wrappers

		/// <summary>
		/// Removes the entity from the current collection's internal ArrayList
		/// </summary>
		public virtual ErpAlbCliLineaLotes DetachEntity(ErpAlbCliLineaLotes entity)
		{
			return base.DetachEntity(entity) as ErpAlbCliLineaLotes;
		}
		
		/// <summary>
		/// Adds the entity to the collection's internal ArrayList
		/// </summary>
		public virtual ErpAlbCliLineaLotes AttachEntity(ErpAlbCliLineaLotes entity)
		{
			return base.AttachEntity(entity) as ErpAlbCliLineaLotes;
		}

		/// <summary>
		/// Combines data from the supplied collection into this collection.
		/// </summary>
		/// <param name="collection">Required - The collection to combine data from.</param>
		public virtual void Combine(ErpAlbCliLineaLotesCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Gets the ErpAlbCliLineaLotes object based on its Index.
		/// </summary>
		/// <value>Returns the ErpAlbCliLineaLotes object based on its Index.</value>
		public new ErpAlbCliLineaLotes this[int index]
		{
			get
			{
				return base[index] as ErpAlbCliLineaLotes;
			}
		}

		#endregion
		
		/// <summary>
		/// Returns the type of object in the collection.
		/// </summary>
		/// <returns>A Type object representing the Type of object in the collection.</returns>
		public override Type GetEntityType()
		{
			return typeof(ErpAlbCliLineaLotes);
		}	
	}
}
