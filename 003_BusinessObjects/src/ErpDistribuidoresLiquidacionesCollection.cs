using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Concrete collection of distributor settlements; it supplies the query, metadata and entity
	/// factory for the esEntityCollection base class.
	/// </summary>
	[Serializable]
	[XmlType("ErpDistribuidoresLiquidacionesCollection")]
	public class ErpDistribuidoresLiquidacionesCollection : esErpDistribuidoresLiquidacionesCollection, IEnumerable<ErpDistribuidoresLiquidaciones>
	{
		private ErpDistribuidoresLiquidacionesQuery query;

		/// <summary>
		/// Casts the current ErpDistribuidoresLiquidacionesCollection to a List&lt;ErpDistribuidoresLiquidaciones&gt;.
		/// </summary>
		/// <param name="coll">The current ErpDistribuidoresLiquidacionesCollection.</param>
		/// <returns>A List&lt;ErpDistribuidoresLiquidaciones&gt; containing the current ErpDistribuidoresLiquidacionesCollection.</returns>
		public static implicit operator List<ErpDistribuidoresLiquidaciones>(ErpDistribuidoresLiquidacionesCollection coll)
		{
			// A new list is built on each conversion, so changing the list does not change the
			// collection.
			List<ErpDistribuidoresLiquidaciones> list = new List<ErpDistribuidoresLiquidaciones>();
			
			// Each item comes through the typed enumerator below, already cast.
			foreach (ErpDistribuidoresLiquidaciones emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		protected override IMetadata Meta
		{
			get { return ErpDistribuidoresLiquidacionesMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			// The cached query is reused, so any filters on it carry over until QueryReset is
			// called.
			if (this.query == null)
			{
				this.query = new ErpDistribuidoresLiquidacionesQuery();
				// Without the callback and connection, the loaded rows would not populate this
				// collection.
				this.InitQuery(query);
			}

			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDistribuidoresLiquidaciones(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpDistribuidoresLiquidaciones();
		}
		
		/// <summary>
		/// Provides access to the query that shaped this collection
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpDistribuidoresLiquidacionesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDistribuidoresLiquidacionesQuery();
					this.InitQuery(query);
				}
					
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the query cache.
		/// </summary>
		public void QueryReset()
		{
			// After this, Query builds a new query with no filters.
			this.query = null;
		}
		
		/// <summary>
		/// After calling QueryReset, call Load(query) to load an ErpDistribuidoresLiquidacionesCollection directly with the supplied query.
		/// </summary>
		/// <param name="query">A ErpDistribuidoresLiquidacionesQuery instance.</param>
		public bool Load(ErpDistribuidoresLiquidacionesQuery query)
		{
			// The passed query becomes the cached one and gets this collection's callback before
			// it loads.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Adds a new entity to the collection.
		/// </summary>
		/// <returns>The added entity</returns>
		public ErpDistribuidoresLiquidaciones AddNew()
		{
			// The base class creates the entity through CreateEntity and adds it to this
			// collection.
			ErpDistribuidoresLiquidaciones entity = base.AddNewEntity() as ErpDistribuidoresLiquidaciones;
			
			return entity;
		}

		/// <summary>
		/// Finds the specified primary key in the collection or queries the database to retrieve it.
		/// </summary>
		/// <param name="id">The key to find.</param>
		/// <returns>A ErpDistribuidoresLiquidaciones object.</returns>
		public ErpDistribuidoresLiquidaciones FindByPrimaryKey(System.Int32 id)
		{
			// Returns null when no row with this key exists.
			return base.FindByPrimaryKey(id) as ErpDistribuidoresLiquidaciones;
		}
		
		#region IEnumerable<ErpDistribuidoresLiquidaciones> Members

		IEnumerator<ErpDistribuidoresLiquidaciones> IEnumerable<ErpDistribuidoresLiquidaciones>.GetEnumerator()
		{
			// Each item from the non-generic base enumerator is cast; any item of another type
			// comes out as null.
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpDistribuidoresLiquidaciones;
			}
		}
		#endregion
	}
}
