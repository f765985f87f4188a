/*
 * Wraps notification records as a typed collection over the EntitySpaces base class, paired with a
 * query type whose second constructor sets a join alias. One lazily created query is cached in a
 * field shared by GetDynamicQuery and the Query property, and it is passed to InitQuery when
 * created. QueryReset drops it, and Load swaps in the caller's query. Rows become
 * ErpParteNotificacion entities built from DataRows, and typed enumeration, list conversion and
 * key lookup cast the base results to that type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;

namespace BusinessObjects
{
    [Serializable]
	[System.Xml.Serialization.XmlType("ErpParteNotificacionCollection")]
	public partial class ErpParteNotificacionCollection : esErpParteNotificacionCollection, IEnumerable<ErpParteNotificacion>
	{
		public ErpParteNotificacionCollection()
		{
		}
		
		/// <summary>
		/// Builds a new list on every conversion by walking the typed enumerator, so adding to or
		/// removing from that list leaves the collection unchanged.
		/// </summary>
		public static implicit operator List<ErpParteNotificacion>(ErpParteNotificacionCollection coll)
		{
			List<ErpParteNotificacion> list = new List<ErpParteNotificacion>();
			
			foreach (ErpParteNotificacion emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
			
		}

    	#region Housekeeping methods

		override protected IMetadata Meta
		{
			get
			{
				return ErpParteNotificacionMetadata.Meta();
			}
		}	

		private ErpParteNotificacionQuery query;
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new ErpParteNotificacionQuery();
				InitQuery(query);
			}
			
			return query;
		}
		#endregion
		
		override protected esEntity CreateEntityForCollection(DataRow row) 
		{ 
			return new ErpParteNotificacion(row); 
		}
			
        #region IEnumerable<ErpParteNotificacion> Members

        /// <summary>
        /// Adapts the base non-generic enumerator; the as cast yields null for an item of another
        /// type instead of throwing.
        /// </summary>
        IEnumerator<ErpParteNotificacion> IEnumerable<ErpParteNotificacion>.GetEnumerator()
        {
            IEnumerable enumer = this;
            
            IEnumerator iterator = enumer.GetEnumerator();
            
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpParteNotificacion;
            }
		}
		
		#endregion
				
		override protected esEntity CreateEntity()
		{ 
			return new ErpParteNotificacion(); 
		}			

		#region Query Logic

		[System.ComponentModel.Browsable(false)]
		public ErpParteNotificacionQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new ErpParteNotificacionQuery();
					this.InitQuery(query);
				}
				
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		/// <summary>
		/// Replaces the cached query, so the Query property then returns the caller's object; it
		/// goes through InitQuery before loading, as lazily created queries do.
		/// </summary>
		public bool Load(ErpParteNotificacionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			
			return this.Query.Load();
		}
		#endregion

        #region Array Like Operations
        
		public ErpParteNotificacion AddNew()
		{
		    ErpParteNotificacion entity = base.AddNewEntity() as ErpParteNotificacion;
		    return entity;
		}
		
        public ErpParteNotificacion FindByPrimaryKey(int notificaId)
        {
            return base.FindByPrimaryKey(notificaId) as ErpParteNotificacion;
        }
		#endregion
				
	}

    [Serializable]
	public partial class ErpParteNotificacionQuery : esErpParteNotificacionQuery
	{
		public ErpParteNotificacionQuery() 
		{
			
		}
		
		public ErpParteNotificacionQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
