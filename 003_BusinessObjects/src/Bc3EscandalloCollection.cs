/*
 * Typed collection of Bc3Escandallo entities. It supplies the metadata, creates a Bc3Escandallo
 * for each loaded row or new item, and exposes a cached query whose results fill the collection. A
 * typed enumerator wraps the base non-generic one, and an implicit conversion copies the items
 * into a List<Bc3Escandallo>.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{	
	[Serializable]
	[System.Xml.Serialization.XmlType("Bc3EscandalloCollection")]
	public class Bc3EscandalloCollection : esBc3EscandalloCollection, IEnumerable<Bc3Escandallo>
	{
		#region EntitySpaces Query Logic

		public Bc3EscandalloCollection()
		{
		}

        #region Implicit Conversion
		
		/// <summary>
		/// Builds a new list on each conversion, so later changes to the collection do not show in
		/// it. An empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<Bc3Escandallo>(Bc3EscandalloCollection coll)
		{
			List<Bc3Escandallo> list = new List<Bc3Escandallo>();
			
			foreach (Bc3Escandallo emp in (IEnumerable<Bc3Escandallo>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
        #endregion
		
		/// <summary>
		/// Returns the Bc3EscandalloMetadata.Meta() instance of MetadataBase
		/// </summary>
		protected override IMetadata Meta
		{
			get	{ return Bc3EscandalloMetadata.Meta(); }
		}
		
        #region Query Logic
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new Bc3EscandalloQuery();
                this.InitQuery(this.query);
            }
            return this.query;
        }
        #endregion

		#region protected ArrayList Convenience Methods
		
		/// <summary>
		/// Called for each row the base collection loads, wrapping that DataRow in an entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new Bc3Escandallo(row);
		}

		protected override esEntity CreateEntity()
		{
			return new Bc3Escandallo();
		}

		#endregion
		#endregion

		#region EntitySpaces Query Logic

		private Bc3EscandalloQuery query;
        
        [System.ComponentModel.Browsable(false)]
		public Bc3EscandalloQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new Bc3EscandalloQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}		
		
		/// <summary>
		/// Discards the cached query, so the next use of Query starts from a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Loads the current collection based on the Bc3EscandalloQuery supplied.
		/// </summary>		
		public bool Load(Bc3EscandalloQuery query)
		{
			// Replaces the cached query with the caller's and wires it to this collection. It then
			// loads through Query, which returns that same object.
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion	
		
		#region IEnumerable<T> Functions
				
		IEnumerator<Bc3Escandallo> IEnumerable<Bc3Escandallo>.GetEnumerator()
		{
			// Walks the base non-generic enumerator and casts each item; an item that is not a
			// Bc3Escandallo comes through as null.
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as Bc3Escandallo;			
			}
		}

		#endregion	
		
		
		/// <summary>
		/// Adds a new Bc3Escandallo. It will not be commited to the database
		/// until the Save() method is called.
		/// </summary>		
		public Bc3Escandallo AddNew()
		{
			// The base AddNewEntity builds the item through CreateEntity, so the cast yields a
			// Bc3Escandallo.
			Bc3Escandallo entity = this.AddNewEntity() as Bc3Escandallo;
			
			return entity;
		}
				
        #region Find Methods
		
		/// <summary>
		/// Finds a Bc3Escandallo by primary key.
		/// </summary>
		public Bc3Escandallo FindByPrimaryKey(System.Int32 id)
		{
			// The as cast gives null if the base lookup returns nothing or another type.
			return base.FindByPrimaryKey(id) as Bc3Escandallo;
		}

        #endregion		
	}
}
