/*
 * Holds the LogErpAlbaranClienteLineas entities loaded by one query and adds typed access on top
 * of the untyped EntitySpaces base collection. The base calls CreateEntityForCollection for each
 * loaded DataRow and CreateEntity for new items, and both build this entity type. Like the entity,
 * it keeps one cached query that GetDynamicQuery, Query and Load share and QueryReset clears.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    [XmlType("LogErpAlbaranClienteLineasCollection")]
	public class LogErpAlbaranClienteLineasCollection : esLogErpAlbaranClienteLineasCollection, IEnumerable<LogErpAlbaranClienteLineas>
	{
        #region Private Members
		/// <summary>
		/// Null until first use or after QueryReset; Load overwrites it with the caller's query.
		/// </summary>
		private LogErpAlbaranClienteLineasQuery query;
		#endregion
		
		#region Constructor

        public LogErpAlbaranClienteLineasCollection() {}
            
        #endregion
		
		#region Query Logic
        /// <summary>
        /// Copies the elements into a new List in enumeration order. Adding to or removing from
        /// that list does not change this collection.
        /// </summary>
        public static implicit operator List<LogErpAlbaranClienteLineas>(LogErpAlbaranClienteLineasCollection coll)
        {
            List<LogErpAlbaranClienteLineas> list = new List<LogErpAlbaranClienteLineas>();

            foreach (LogErpAlbaranClienteLineas emp in coll)
            {
                list.Add(emp);
            }

            return list;
        }
		
		protected override IMetadata Meta
		{
			get
			{
				return LogErpAlbaranClienteLineasMetadata.Meta();
			}
		}	
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			
			if (this.query == null)
			{
				this.query = new LogErpAlbaranClienteLineasQuery();			
				this.InitQuery(query);
			}	
			
			return this.query;
		} 
		
		/// <summary>
		/// Called once per loaded row, so each element wraps its own DataRow.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new LogErpAlbaranClienteLineas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new LogErpAlbaranClienteLineas();
		}

		[System.ComponentModel.Browsable(false)]
		public LogErpAlbaranClienteLineasQuery Query
		{
			get
			{
			 	if (this.query == null)
			 	{
		 			this.query = new LogErpAlbaranClienteLineasQuery();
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
		/// Binds the caller's query to this collection through InitQuery before running it, and
		/// returns the bool that Load reports.
		/// </summary>
		public bool Load(LogErpAlbaranClienteLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public LogErpAlbaranClienteLineas AddNew()
		{
			// The as cast yields null rather than throwing if the base hands back some other
			// entity type.
			LogErpAlbaranClienteLineas entity = base.AddNewEntity() as LogErpAlbaranClienteLineas;
			
			return entity;		
		}
		
		public LogErpAlbaranClienteLineas FindByPrimaryKey(int id)
		{
			// The as cast yields null if the base returns no entity of this type for the given int
			// key.
			return base.FindByPrimaryKey(id) as LogErpAlbaranClienteLineas;
		}
		
		#endregion
		
		/// <summary>
		/// Adapts the base's non-generic enumerator to the generic one so foreach and LINQ see
		/// typed items. Each item passes through an as cast on the way.
		/// </summary>
		IEnumerator<LogErpAlbaranClienteLineas> IEnumerable<LogErpAlbaranClienteLineas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as LogErpAlbaranClienteLineas;
			}
		}
	}
}
