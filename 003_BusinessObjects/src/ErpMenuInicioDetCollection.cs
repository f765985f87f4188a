/*
 * Holds many ErpMenuInicioDet entities and declares the concrete query type. Like the entity, the
 * collection caches one bound query and creates ErpMenuInicioDet objects for its rows. It also
 * offers typed enumeration, typed lookup and an implicit conversion to List.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{	
	[Serializable]	
	[System.Xml.Serialization.XmlType("ErpMenuInicioDetCollection")]
	public class ErpMenuInicioDetCollection : esErpMenuInicioDetCollection, IEnumerable<ErpMenuInicioDet>
	{
	    #region Query Logic 
        ErpMenuInicioDetQuery query;

		protected override IMetadata Meta
		{
			get			
			{
				return ErpMenuInicioDetMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Same lazy, shared query that Query returns. InitQuery makes loaded rows fill this
		/// collection instead of a single entity.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{   
			if (null == query)
            {                
				query = new ErpMenuInicioDetQuery();
				InitQuery(query as ErpMenuInicioDetQuery);
            }
			return query;
		}
		#endregion	
		
		#region SqlTableQuery functions
	
		/// <summary>
		/// Factory hooks: one wraps an existing DataRow in an entity, the other makes an entity
		/// with no row.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
		   return new ErpMenuInicioDet(row);
		}

		protected override esEntity CreateEntity()
		{
		    return new ErpMenuInicioDet();
		}
				
		#endregion	

		/// <summary>
        /// Convert ErpMenuInicioDetCollection to List of ErpMenuInicioDet
        /// </summary>
        /// <returns>List</returns>      
        public static implicit operator List<ErpMenuInicioDet>(ErpMenuInicioDetCollection coll)
        {        
            // Copies the entity references into a new list. An empty collection yields an empty
            // list, and adding to or removing from the collection later does not change the list.
            List<ErpMenuInicioDet> list = new List<ErpMenuInicioDet>();

            foreach (ErpMenuInicioDet emp in coll)
            {
                list.Add(emp);
            }

            return list;
        }

		#region QueryReset
        
        [System.ComponentModel.Browsable(false)]
        public ErpMenuInicioDetQuery Query
        {
			get
			{   
	            if (query == null)
                {
                    query = new ErpMenuInicioDetQuery();
					InitQuery(query as ErpMenuInicioDetQuery);
					
                }

                return query;
			}
        }		
		
		public void QueryReset()
        {
			query = null;
        }		
		
		#endregion
		
		#region Load Methods
		public bool Load(ErpMenuInicioDetQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region IEnumerable<ErpMenuInicioDet> Members

        /// <summary>
        /// Walks the non-generic enumerator and casts each item with as, so an item that is not an
        /// ErpMenuInicioDet comes out as null rather than throwing.
        /// </summary>
        System.Collections.Generic.IEnumerator<ErpMenuInicioDet> System.Collections.Generic.IEnumerable<ErpMenuInicioDet>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

            foreach (object obj in enumer)
            {
                yield return obj as ErpMenuInicioDet;
            }
        }

        #endregion

		#region ICreateEntity Members

		/// <summary>
		/// Hides the base AddNew so callers get the typed entity that AddNewEntity creates.
		/// </summary>
		public new ErpMenuInicioDet AddNew()
		{
			ErpMenuInicioDet entity = base.AddNewEntity() as ErpMenuInicioDet;
			
			return entity;
		}

		/// <summary>
		/// The as cast yields null whenever the base lookup does not return an ErpMenuInicioDet.
		/// </summary>
		public ErpMenuInicioDet FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpMenuInicioDet;
		}

		#endregion
	}
	
	[Serializable]
	public class ErpMenuInicioDetQuery : esErpMenuInicioDetQuery
	{
		public ErpMenuInicioDetQuery()
		{
		}
		
		/// <summary>
		/// Stores the given alias in es.JoinAlias; the parameterless constructor leaves it unset.
		/// </summary>
		public ErpMenuInicioDetQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
