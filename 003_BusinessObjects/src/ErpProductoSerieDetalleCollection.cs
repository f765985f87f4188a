using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Typed collection of ErpProductoSerieDetalle. It keeps its own lazily created query, separate
	/// from any entity's.
	/// </summary>
	[Serializable]
	[XmlType("ErpProductoSerieDetalleCollection")]
	public class ErpProductoSerieDetalleCollection : esErpProductoSerieDetalleCollection, IEnumerable<ErpProductoSerieDetalle>
	{
		private ErpProductoSerieDetalleQuery query;

		#region Constructors
		public ErpProductoSerieDetalleCollection() : base() {}
		#endregion Constructors
		
		#region CollectionToList Operator Overload

		/// <summary>
		/// 	Uses implicit type conversion to turn a ErpProductoSerieDetalleCollection
		/// 	into a generic List&lt;ErpProductoSerieDetalle&gt;
		/// </summary>
		public static implicit operator List<ErpProductoSerieDetalle>(ErpProductoSerieDetalleCollection coll)
		{
			// Builds a new list, so later changes to the list do not reach the collection. An
			// empty collection gives an empty list.
			List<ErpProductoSerieDetalle> list = new List<ErpProductoSerieDetalle>();

			foreach (ErpProductoSerieDetalle emp in (IEnumerable<ErpProductoSerieDetalle>)coll)
				list.Add(emp);

			return list;
		}

		#endregion

		#region Dynamic Query Object
		/// <summary>
		/// 	This method is called from the base class and creates an instance
		/// 	of the dynamic helper query object for this class.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			// The query is cached per collection instance, so its conditions carry over until
			// QueryReset.
			if (this.query == null)
			{
				this.query = new ErpProductoSerieDetalleQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		#endregion Dynamic Query Object

		#region Metadata

		protected override IMetadata Meta
		{
			get	{ return ErpProductoSerieDetalleMetadata.Meta(); }
		}
		#endregion Metadata

		#region Create A Query Object That Utilizes This Collection
		/// <summary>
		/// Called for each loaded row, so every element is the concrete ErpProductoSerieDetalle
		/// type.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new BusinessObjects.ErpProductoSerieDetalle(row);
		}

		/// <summary>
		/// 	This method creates a new Entity based off the Entity associated with this collection.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpProductoSerieDetalle();
		}
		#endregion Create A Query Object That Utilizes This Collection

		#region Properties
		
		[BrowsableAttribute(false)]
		public ErpProductoSerieDetalleQuery Query
		{
		    get
		    {
		        if (this.query == null)
		        {
		            this.query = new ErpProductoSerieDetalleQuery();
		            this.InitQuery(query);
		        }

		        return this.query;
		    }
		}
		#endregion Properties

		#region Public Load() methods based on IQueryable properties
		/// <summary>
        /// This load method takes a query and sets
        /// the query accordingly.
        /// </summary>
        /// <returns>Returns true on success, false otherwise</returns>
        public bool Load(ErpProductoSerieDetalleQuery query)
        {
        	// Replaces the cached query with the caller's and binds it to this collection before
        	// running it.
        	this.query = query;
			this.InitQuery(this.query);
        	return this.Query.Load();
        }
		#endregion Public Load() methods based on IQueryable properties
		
		#region Public QueryReset - used in Connection Switching Logic
		public void QueryReset()
		{
			this.query = null;
		}
		#endregion Public QueryReset - used in Connection Switching Logic
		
		#region Find By Primary Key
		
		/// <summary>
		///  Finds an ErpProductoSerieDetalle object by primary key
		/// </summary>
		/// <returns>ErpProductoSerieDetalle</returns>
		public ErpProductoSerieDetalle FindByPrimaryKey(System.Int32 detalleSerieId)
		{
			// Returns null when no entity with that key is present in the collection.
			return base.FindByPrimaryKey(detalleSerieId) as ErpProductoSerieDetalle;
		}

		#endregion Find By Primary Key
		
		#region IEnumerable<ErpProductoSerieDetalle> Members

		/// <summary>
		/// Adapts the untyped enumerator. Elements of another type come out as null through the as
		/// cast.
		/// </summary>
		IEnumerator<ErpProductoSerieDetalle> IEnumerable<ErpProductoSerieDetalle>.GetEnumerator()
		{
		    IEnumerable enumer = (IEnumerable)this;
		    System.Collections.IEnumerator iterator = enumer.GetEnumerator();
		    while (iterator.MoveNext())
		    {
		        yield return iterator.Current as ErpProductoSerieDetalle;
		    }
		}

		#endregion

		#region AddNew Typed Version
		
		/// <summary>
		///  Adds a new ErpProductoSerieDetalle object to the collection
		/// </summary>
		/// <returns>ErpProductoSerieDetalle</returns>
		public ErpProductoSerieDetalle AddNew()
		{
			// The base creates the entity through CreateEntity, so the cast always finds an
			// ErpProductoSerieDetalle.
			ErpProductoSerieDetalle entity = base.AddNewEntity() as ErpProductoSerieDetalle;
			
			return entity;
		}
		#endregion
	}
}
