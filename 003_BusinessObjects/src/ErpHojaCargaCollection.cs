using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpHojaCargaCollection")]
	public partial class ErpHojaCargaCollection : esErpHojaCargaCollection, IEnumerable< ErpHojaCarga >
	{
		public ErpHojaCargaCollection()
		{
		}
		
		/// <summary>
		/// Copies the entities into a new list, so later changes to the collection do not affect
		/// it; a null collection throws in the foreach.
		/// </summary>
		public static implicit operator List< ErpHojaCarga >(ErpHojaCargaCollection coll)
		{
			List< ErpHojaCarga > list = new List<ErpHojaCarga>();
		
			foreach (ErpHojaCarga emp in coll)
			{
				list.Add(emp);
			}
		
			return list;
		}	
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpHojaCargaMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Builds and binds the query once; later calls reuse it with any filters already added.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpHojaCargaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}	
		
		
		/// <summary>
		/// Wraps an existing row, while CreateEntity below starts an empty entity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			 return new ErpHojaCarga(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpHojaCarga();
		}		
		
		#region Custom .Query Property (to get a typed query)
		
		private ErpHojaCargaQuery query = null;
		
		/// <summary>
		/// Gets the typed query, creating it on first use.
		/// </summary>
		/// <value>The built query</value>
		[BrowsableAttribute( false )]
        public ErpHojaCargaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpHojaCargaQuery();
					this.InitQuery(this.query);
				}
		
				return this.query; 
			}
		}
		
        /// <summary>
        /// Resets the internal ErpHojaCargaQuery so that calling the .Query
        /// property will create a new query.
        /// </summary>
        public void QueryReset()
		{
			this.query = null;
		}	
		
		/// <summary>
		/// Uses the specified query as the internal query and loads it.
		/// </summary>
		/// <param name="query">The query to use</param>
		public bool Load(ErpHojaCargaQuery query)
		{
			// Replaces the cached query; InitQuery must run first so results fill this collection.
			this.query = query;
			this.InitQuery(this.query);
			// Returns true only when at least one row was loaded.
			return this.Query.Load();
		}
		#endregion
		

		#region IEnumerable< ErpHojaCarga > Members

		IEnumerator< ErpHojaCarga > IEnumerable< ErpHojaCarga >.GetEnumerator()
		{
		    System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
                yield return iterator.Current as ErpHojaCarga;
		}

		#endregion
		
		/// <summary>
		/// Adds a new entity to the collection.
		/// </summary>
		new public ErpHojaCarga AddNew()
		{
			// Gives null if the base creates an entity of another type.
			ErpHojaCarga entity = base.AddNewEntity() as ErpHojaCarga;
			return entity;
		}
		
		/// <summary>
		/// Finds an entity in the collection by its primary key.
		/// </summary>
		public ErpHojaCarga FindByPrimaryKey(System.Int32 id)
		{
			// Searches only the rows already in the collection; it does not query the database.
			return base.FindByPrimaryKey(id) as ErpHojaCarga;
		}
		
	}
}
