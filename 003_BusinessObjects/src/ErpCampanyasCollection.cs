/*
 * Provides the campaign collection and the concrete query type. The collection creates its query
 * lazily and wires it through InitQuery, so a load fills the collection. The base collection
 * builds each item through CreateEntityForCollection, which wraps one DataRow in an ErpCampanyas.
 * A typed enumerator and an implicit conversion to List<ErpCampanyas> let callers treat the
 * contents as campaigns.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType( "ErpCampanyasCollection")]
	public class ErpCampanyasCollection : esErpCampanyasCollection, IEnumerable<ErpCampanyas>
	{
		public ErpCampanyasCollection()
		{
		}
		
		/// <summary>
		/// Copies the item references into a new list; later changes to the collection do not
		/// change the list.
		/// </summary>
		public static implicit operator List<ErpCampanyas>(ErpCampanyasCollection coll)
		{
		    List<ErpCampanyas> list = new List<ErpCampanyas>();
		    
		    foreach (ErpCampanyas emp in coll)
		    {
		        list.Add(emp);
		    }
		    
		    return list;
		}
        #region Housekeeping methods
		
		protected override IMetadata Meta
        {
			get
			{
				return ErpCampanyasMetadata.Meta();
			}
		}	
		
		

		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpCampanyasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
        /// <summary>
        /// Wraps each DataRow in an ErpCampanyas when the collection is populated from a table.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpCampanyas(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpCampanyas();
        }

        #endregion

        #region IEnumerable<ErpCampanyas>
    
        /// <summary>
        /// Adapts the non-generic enumerator; any item that is not an ErpCampanyas comes out as
        /// null because of the as cast.
        /// </summary>
        System.Collections.Generic.IEnumerator<ErpCampanyas> System.Collections.Generic.IEnumerable<ErpCampanyas>.GetEnumerator()
	    {
            System.Collections.IEnumerable enumer = this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpCampanyas;
            }
	    }
        #endregion

		#region Dynamic Query
        [System.ComponentModel.Browsable(false)]
        public ErpCampanyasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpCampanyasQuery();
					this.InitQuery(query);
				}

                return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

        /// <summary>
        /// Adopts the caller's query, wires it so its results fill this collection, and runs it. It
        /// returns true only when at least one row was loaded.
        /// </summary>
        public bool Load(ErpCampanyasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();			
		}
		
		#endregion

		/// <summary>
		/// Adds a new ErpCampanyas to the collection. 
		/// </summary>
		public ErpCampanyas AddNew()
		{
			ErpCampanyas entity = base.AddNewEntity() as ErpCampanyas;
			
			return entity;
		}
		
		/// <summary>
		/// Finds the specified ErpCampanyas in the collection by its primary key(s). 
		/// </summary>
		public ErpCampanyas FindByPrimaryKey(Int32 idCampanya)
		{
			// Delegates to the base search and casts the result, so it returns null when the base
			// finds nothing.
			return base.FindByPrimaryKey(idCampanya) as ErpCampanyas;
		}

        private ErpCampanyasQuery query;
	}


	[Serializable]
	public class ErpCampanyasQuery : esErpCampanyasQuery
	{
		public ErpCampanyasQuery()
		{

		}		
		
		/// <summary>
		/// The alias is stored on es.JoinAlias so this query can take part in a join.
		/// </summary>
		public ErpCampanyasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}

}
