/*
 * Holds and loads ErpPrioridadTarea entities through EntitySpaces. One cached
 * ErpPrioridadTareaQuery is shared by GetDynamicQuery, Query and Load, and QueryReset drops it so
 * the next access builds a new one. Loaded rows become entities through CreateEntityForCollection,
 * and the collection can be enumerated as ErpPrioridadTarea or converted to a List.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPrioridadTareaCollection")]
	public class ErpPrioridadTareaCollection : esErpPrioridadTareaCollection, IEnumerable<ErpPrioridadTarea>
	{
		#region Convenience Methods

        /// <summary>
        /// Builds a new List holding the same entity objects in enumeration order.
        /// </summary>
        public static implicit operator List<ErpPrioridadTarea>(ErpPrioridadTareaCollection coll)
        {
            List<ErpPrioridadTarea> list = new List<ErpPrioridadTarea>();

            foreach (ErpPrioridadTarea emp in coll)
                list.Add(emp);

            return list;
        }
            
		#endregion
        
        #region esDynamicQuery Members

		override protected IMetadata Meta
		{
			get
			{
				return ErpPrioridadTareaMetadata.Meta();
			}
		}		

		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPrioridadTareaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#endregion
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPrioridadTarea(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpPrioridadTarea();
		}		
		
		
		#region Query Logic		
		
		ErpPrioridadTareaQuery query;

        [BrowsableAttribute(false)]
        public ErpPrioridadTareaQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpPrioridadTareaQuery();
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
		/// Replaces the cached query with the given one, initialises it and returns the result of
		/// loading through it.
		/// </summary>
		public bool Load(ErpPrioridadTareaQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		#endregion
		
		
		#region Public Enumerators

		
		/// <summary>
		/// Items that are not ErpPrioridadTarea come out as null from the as cast.
		/// </summary>
		IEnumerator<ErpPrioridadTarea> IEnumerable<ErpPrioridadTarea>.GetEnumerator()
		{
		    IEnumerable enumer = (IEnumerable)this as IEnumerable;
		    IEnumerator iterator = enumer.GetEnumerator();
		    while (iterator.MoveNext())
		        yield return iterator.Current as ErpPrioridadTarea;	
		}
		#endregion
		
	
		#region Find By Primary Key Methods
		
		public ErpPrioridadTarea AddNew()
		{
			ErpPrioridadTarea entity = base.AddNewEntity() as ErpPrioridadTarea;
			
			return entity;
		}
		
		public ErpPrioridadTarea FindByPrimaryKey(int prioridadTareaId)
		{
			return base.FindByPrimaryKey(prioridadTareaId) as ErpPrioridadTarea;
		}
		
		#endregion
	}
}
