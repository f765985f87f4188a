/*
 * Collection of ErpMovimientoSerie entities with the same plumbing as ErpMovimientoCollection, but
 * without custom loaders. A typed IEnumerable wraps the base enumerator, and an implicit
 * conversion copies the items into a List. Query, Load and GetDynamicQuery share one lazily
 * created ErpMovimientoSerieQuery until QueryReset clears it.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using EntitySpaces.Core;
using System.Data;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core; 

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpMovimientoSerieCollection")]
	public class ErpMovimientoSerieCollection : esErpMovimientoSerieCollection, IEnumerable<ErpMovimientoSerie>
	{
        /// <summary>
        /// Null until first use; replaced by Load and cleared by QueryReset.
        /// </summary>
        private ErpMovimientoSerieQuery query;

		public ErpMovimientoSerieCollection()
		{
		}
		
		/// <summary>
		/// Snapshot copy; the list does not follow later changes to the collection.
		/// </summary>
		public static implicit operator List<ErpMovimientoSerie>(ErpMovimientoSerieCollection coll)
		{
			List<ErpMovimientoSerie> list = new List<ErpMovimientoSerie>();
			
			foreach (ErpMovimientoSerie emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

    	#region IEnumerable<ErpMovimientoSerie> Members

    	/// <summary>
    	/// Items that are not ErpMovimientoSerie come back as null from the as cast.
    	/// </summary>
    	IEnumerator<ErpMovimientoSerie> IEnumerable<ErpMovimientoSerie>.GetEnumerator()
    	{
    	   IEnumerable enumer = this as IEnumerable;
           
           IEnumerator iterator = enumer.GetEnumerator();
           while (iterator.MoveNext())
               yield return iterator.Current as ErpMovimientoSerie;
    	}

    	#endregion
    
		protected override IMetadata Meta { get { return ErpMovimientoSerieMetadata.Meta(); } }

        /// <summary>
        /// Lazily creates and initialises the shared query, so repeated calls return the same
        /// instance.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if(this.query == default(ErpMovimientoSerieQuery))
            {
             this.query = new ErpMovimientoSerieQuery();   
             this.InitQuery(this.query);   
            }
            
            return this.query;
        }

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
        	return new ErpMovimientoSerie(row);
        }

		override protected esEntity CreateEntity()
		{
			return new ErpMovimientoSerie();
		}

		[BrowsableAttribute( false )]
		public ErpMovimientoSerieQuery Query
		{
			get
			{
				if (query == default(ErpMovimientoSerieQuery))
				{
					query = new ErpMovimientoSerieQuery();
					InitQuery(query);
				}

				return this.query;
			}
		} 
		
		public void QueryReset()
		{
			this.query = default(ErpMovimientoSerieQuery);
		}
		
		/// <summary>
		/// The passed query remains the shared one after loading, so Query returns it afterwards.
		/// </summary>
		public Boolean Load(ErpMovimientoSerieQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpMovimientoSerie AddNew()
		{
			ErpMovimientoSerie entity = base.AddNewEntity() as ErpMovimientoSerie;
			
			return entity;
		}

		/// <summary>
		/// Typed wrapper over the base lookup; a result of another type becomes null.
		/// </summary>
		public ErpMovimientoSerie FindByPrimaryKey(int seriemovimientoId)
		{
			return base.FindByPrimaryKey(seriemovimientoId) as ErpMovimientoSerie;
		}
		

    }
}
