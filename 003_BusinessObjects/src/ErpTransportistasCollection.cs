/*
 * Holds a set of ErpTransportistas entities together with the query that fills it. Query and
 * GetDynamicQuery build and cache one ErpTransportistasQuery, while Load swaps in a caller's query
 * and runs it. CreateEntityForCollection and CreateEntity supply the typed entity instances.
 * AddNew, FindByPrimaryKey, a generic enumerator and an implicit List conversion expose the
 * entries as ErpTransportistas.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data;

namespace BusinessObjects
{
	[Serializable]
    [XmlType("ErpTransportistasCollection")]
	public class ErpTransportistasCollection : esErpTransportistasCollection, IEnumerable<ErpTransportistas>
	{
		public ErpTransportistasCollection()
		{			
		}

	    /// <summary>
	    /// Copies the entries, in enumeration order, into a new List. Later adds or removals on the
	    /// collection do not change the list, though both refer to the same entity objects.
	    /// </summary>
	    public static implicit operator List<ErpTransportistas>(ErpTransportistasCollection coll)
	    {
	        List<ErpTransportistas> list = new List<ErpTransportistas>();
	        foreach (ErpTransportistas emp in coll)
		    	list.Add(emp);
		    return list;
		}

        protected override IMetadata Meta
        {
            get { return ErpTransportistasMetadata.Meta(); }
        }
        
		
	        protected override esDynamicQuery GetDynamicQuery()
	        {
	            if (this.query == null)
	            {
	                this.query = new ErpTransportistasQuery();
	                base.InitQuery(this.query);
	            }
	            return this.query;
	        }
		
        #region IEnumerable<ErpTransportistas> Members

        /// <summary>
        /// Adapts the non-generic enumerator. Because of the as cast, an element that is not an
        /// ErpTransportistas comes out as null instead of throwing.
        /// </summary>
        IEnumerator<ErpTransportistas> IEnumerable<ErpTransportistas>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;

            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpTransportistas;
            }
        }

        #endregion		
		
		#region Housekeeping methods
        protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpTransportistas(row);
        }

        protected override EntitySpaces.Core.esEntity CreateEntity()
        {
            return new ErpTransportistas();
        }
        	
		
		[BrowsableAttribute( false )]
		public ErpTransportistasQuery Query
		{
			get
			{
			    if (this.query == null)
			    {
			        this.query = new ErpTransportistasQuery();
			        base.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Replaces the cached query with the given one before running it, so later Query reads
		/// return the caller's query.
		/// </summary>
		public bool Load(ErpTransportistasQuery query)
		{
			this.query = query;
		    base.InitQuery(this.query);

            return this.Query.Load();
		}
		
       public ErpTransportistas AddNew()
        {
            // Because of the as cast, a result that is not an ErpTransportistas comes back as
            // null.
            ErpTransportistas entity = base.AddNewEntity() as ErpTransportistas;
            return entity;
        }

        
        /// <summary>
        /// Looks up an entry by its IdTrans value; the as cast yields null for any result of
        /// another type.
        /// </summary>
        public ErpTransportistas FindByPrimaryKey(Int32 idTrans)
        {
            return base.FindByPrimaryKey(idTrans) as ErpTransportistas;
        }

		private ErpTransportistasQuery query;
		#endregion	
				
	}
}
