using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Collection of language catalogue rows; also enumerable as ErpIdiomas so it works with typed
	/// foreach and LINQ.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpIdiomasCollection")]
	public class ErpIdiomasCollection : esErpIdiomasCollection, System.Collections.Generic.IEnumerable<ErpIdiomas>
	{	
		private ErpIdiomasQuery query;
	
		public ErpIdiomasCollection() 
		{
		}
		
		/// <summary>
		/// Copies the current items into a new list; later changes to the collection do not reach
		/// the returned list.
		/// </summary>
		public static implicit operator List<ErpIdiomas>(ErpIdiomasCollection coll)
		{
			List<ErpIdiomas> list = new List<ErpIdiomas>();
		
			foreach (ErpIdiomas emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		#region static Meta Methods
			
		protected override IMetadata Meta
		{
			get
			{
				return ErpIdiomasMetadata.Meta();
			}
		}
		
		#endregion
		
		#region Dynamic Query Methods
	
		/// <summary>
		/// Gets the dynamic query object that is used by the IEnumerator implementation.
		/// </summary>	
		/// <returns>An esDynamicQuery object</returns> 
		protected override esDynamicQuery GetDynamicQuery()
		{
			// The query is built lazily and cached, so repeated calls share one query object until
			// QueryReset clears it.
			if(this.query == null)
			{
			this.query = new ErpIdiomasQuery();
			InitQuery(this.query);
			}
			
			return this.query; 
		}
		
		#endregion
		
		#region IEnumerable<ErpIdiomas> Members
		/// <summary>
		/// Wraps the untyped enumerator; any item that is not an ErpIdiomas comes out as null
		/// because of the "as" cast.
		/// </summary>
		IEnumerator<ErpIdiomas> IEnumerable<ErpIdiomas>.GetEnumerator() 
		{
			IEnumerable iterator = this;
			
			foreach(object obj in iterator)
			{
				yield return obj as ErpIdiomas;	
			}
		}
		#endregion
	
		#region CreateEntity/CreateEntityForCollection Factory Methods
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
	    	return new ErpIdiomas(row);
		}
		#endregion

		[BrowsableAttribute( false )]
		public ErpIdiomasQuery Query
		{
			get
			{
				// Same lazy creation as GetDynamicQuery; InitQuery must run so results populate
				// this collection on its connection.
				if (this.query == null)
				{
					this.query = new ErpIdiomasQuery();
					InitQuery(this.query);
				}
		
				return this.query;
			}
		}
		
	 
		
		public void QueryReset()
		{
			// The next access to Query builds a fresh query, dropping any Where or OrderBy clauses
			// set earlier.
			this.query = null;
		}
		

		/// <summary>
		/// The given query replaces the cached one and is rewired to this collection before
		/// loading; returns true only when rows came back.
		/// </summary>
		public bool Load(ErpIdiomasQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		
		#region AddNew() Methods
		override protected esEntity CreateEntity()
		{
			return new ErpIdiomas();
		}			
		
		/// <summary>
		/// Adds a new entity to the collection.
		/// </summary>	
		/// <returns>A ErpIdiomas instance</returns>
		/// <remarks>The entity is attached to a datatable that will only accept legal values, and will throw exceptions if
		/// necessary. This method is used to add an entity with default values to a collection. This is used in many of the ORM
		/// tools.</remarks>
		public ErpIdiomas AddNew()
		{
			ErpIdiomas entity = base.AddNewEntity() as ErpIdiomas;
			
			return entity;
		}
		#endregion

		#region FindByPrimaryKey
		/// <summary>
		/// Finds an instance of ErpIdiomas by primary key.
		/// If access to the database is required, use FindByPrimaryKeyDynamic().
		/// </summary>
		/// <param name="idIdioma"></param>
		/// <returns><c>ErpIdiomas</c> instance if found, <c>null</c> otherwise</returns>
		public ErpIdiomas FindByPrimaryKey(Int32 idIdioma)
		{
			// Searches only the rows already loaded; no database access happens here.
			return base.FindByPrimaryKey(idIdioma) as ErpIdiomas;
		}
		#endregion
	}
}
