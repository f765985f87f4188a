/*
 * ErpRetencionCollection is a typed collection of ErpRetencion entities. The base class creates
 * its rows through CreateEntity and CreateEntityForCollection, which is why enumeration, AddNew
 * and FindByPrimaryKey can cast their results to ErpRetencion. Query, GetDynamicQuery and Load
 * share one lazily created query field, which InitQuery ties to this collection. An implicit
 * conversion copies the entity references into a new List.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpRetencionCollection")]
	public class ErpRetencionCollection : esErpRetencionCollection, IEnumerable<ErpRetencion>
	{
		public ErpRetencionCollection()
		{

		}		
		
		/// <summary>
		/// Each conversion builds a new list holding the same entity objects, so an edit made to an
		/// element through the list also changes the collection's entity.
		/// </summary>
		public static implicit operator List<ErpRetencion>(ErpRetencionCollection coll)
		{
			List<ErpRetencion> list = new List<ErpRetencion>();
			
			foreach (ErpRetencion emp in coll)
				list.Add(emp);
				
			return list;
		}

		override protected IMetadata Meta
        {
            get { return ErpRetencionMetadata.Meta(); }
        }
        
        override protected esDynamicQuery GetDynamicQuery()
        {
			if (this.query == null)
			{
				this.query = new ErpRetencionQuery();
				this.InitQuery(this.query);
			}

			return this.query;
        }

		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpRetencion(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpRetencion();
		}
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpRetencionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpRetencionQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

        public bool Load(ErpRetencionQuery query)
        {
			this.query = query;
			this.InitQuery(this.query);
		    return this.Query.Load();
		}
		
		private ErpRetencionQuery query;
		#endregion

		#region IEnumerable<ErpRetencion> Members

		IEnumerator<ErpRetencion> IEnumerable<ErpRetencion>.GetEnumerator()
		{
		    System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
		    System.Collections.IEnumerator iterator = enumer.GetEnumerator();
		    // The as cast yields null for any element that is not an ErpRetencion instead of
		    // throwing.
		    while (iterator.MoveNext()) { yield return iterator.Current as ErpRetencion; }        
		}

		#endregion

		#region AddNew Method
		/// <summary>
		/// Adds a new entity to the collection.
		/// </summary>
		public ErpRetencion AddNew()
		{
			ErpRetencion entity = base.AddNewEntity() as ErpRetencion;
			
			return entity;
		}

		#endregion

		#region FindByPrimaryKey
		/// <summary>
		/// 	Finds a ErpRetencion by its primary key.
		/// </summary>
		/// <returns>ErpRetencion</returns>
		public ErpRetencion FindByPrimaryKey(System.Int32 id)
		{
			// The as cast returns null when the base lookup finds no entity with this id or
			// returns another type.
			return base.FindByPrimaryKey(id) as ErpRetencion;
		}

		#endregion
	}
}
