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
	/// Concrete collection of distributor family commission rows; it supplies the query, metadata
	/// and entity factory the esEntityCollection base class needs to load and save rows.
	/// </summary>
	[Serializable]
	[XmlType("ErpDistribuidoresFamiliasCollection")]
	public class ErpDistribuidoresFamiliasCollection : esErpDistribuidoresFamiliasCollection, IEnumerable<ErpDistribuidoresFamilias>
	{
		private ErpDistribuidoresFamiliasQuery query;

		/// <summary>
		/// Casts the current ErpDistribuidoresFamiliasCollection to a List&lt;ErpDistribuidoresFamilias&gt;.
		/// </summary>
		/// <param name="coll">The current ErpDistribuidoresFamiliasCollection.</param>
		/// <returns>A List&lt;ErpDistribuidoresFamilias&gt; containing the current ErpDistribuidoresFamiliasCollection.</returns>
		public static implicit operator List<ErpDistribuidoresFamilias>(ErpDistribuidoresFamiliasCollection coll)
		{
			// Builds a new list on each conversion, so adding to or removing from the list leaves
			// the collection unchanged.
			List<ErpDistribuidoresFamilias> list = new List<ErpDistribuidoresFamilias>();
			
			// Uses the typed enumerator below, so every item arrives already cast to
			// ErpDistribuidoresFamilias.
			foreach (ErpDistribuidoresFamilias emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		protected override IMetadata Meta
		{
			get { return ErpDistribuidoresFamiliasMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			// The query is created once and reused, so filters set through Query stay in force
			// until QueryReset is called.
			if (this.query == null)
			{
				this.query = new ErpDistribuidoresFamiliasQuery();
				// The query needs the load callback and connection from InitQuery, or its results
				// never reach this collection.
				this.InitQuery(query);
			}

			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDistribuidoresFamilias(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpDistribuidoresFamilias();
		}
		
		/// <summary>
		/// Provides access to the query that shaped this collection
		/// </summary>
		[BrowsableAttribute( false )]		
		public ErpDistribuidoresFamiliasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDistribuidoresFamiliasQuery();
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
			// The next access to Query or GetDynamicQuery builds a fresh query with no filters.
			this.query = null;
		}
        
        /// <summary>
        /// After calling QueryReset, call Load(query) to load an ErpDistribuidoresFamiliasCollection directly with the supplied query.
        /// </summary>
        /// <param name="query">A ErpDistribuidoresFamiliasQuery instance.</param>
        public bool Load(ErpDistribuidoresFamiliasQuery query)
		{
            // The supplied query replaces the cached one, so later calls to Query return this same
            // instance.
            this.query = query;
            // This hooks the callback before loading, so the rows fill this collection and not a
            // different one.
            this.InitQuery(query);
            return this.Query.Load();
		}
		
		
		/// <summary>
		/// Adds a new entity to the collection.
		/// </summary>
		/// <returns>The added entity</returns>
		public ErpDistribuidoresFamilias AddNew()
		{
			// The base class creates the entity through CreateEntity and adds it to the
			// collection.
			ErpDistribuidoresFamilias entity = base.AddNewEntity() as ErpDistribuidoresFamilias;
			
			return entity;
		}

		/// <summary>
		/// Finds the specified primary key in the collection or queries the database to retreive it.
		/// </summary>
		/// <param name="id">The key to find.</param>	
        /// <returns>A ErpDistribuidoresFamilias object.</returns>	
		public ErpDistribuidoresFamilias FindByPrimaryKey(System.Int32 id)
		{
			// The cast gives null when no row with this key is found.
			return base.FindByPrimaryKey(id) as ErpDistribuidoresFamilias;
		}
        
		#region IEnumerable<ErpDistribuidoresFamilias> Members

		IEnumerator<ErpDistribuidoresFamilias> IEnumerable<ErpDistribuidoresFamilias>.GetEnumerator()
		{
			// Goes through the non-generic enumerator from the base class and casts each item;
			// anything that is not ErpDistribuidoresFamilias comes out as null.
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpDistribuidoresFamilias;
			}
		}
		#endregion
		

	}
}
