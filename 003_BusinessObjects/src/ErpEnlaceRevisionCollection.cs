/*
 * Typed collection of ErpEnlaceRevision entities. The base collection builds its members through
 * CreateEntity and CreateEntityForCollection. This class casts results back to ErpEnlaceRevision
 * for AddNew, FindByPrimaryKey and enumeration. Its query is created lazily, cached in one field
 * shared by Query and GetDynamicQuery, and wired through InitQuery so that loaded tables populate
 * the collection.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{

	[Serializable]     
	[XmlType("ErpEnlaceRevisionCollection")]
	public class ErpEnlaceRevisionCollection : esErpEnlaceRevisionCollection, IEnumerable<ErpEnlaceRevision>
	{
		public ErpEnlaceRevisionCollection()
		{
		
		}
		
		/// <summary>
		/// Copies the entity references into a new List in enumeration order. An empty collection
		/// yields an empty list.
		/// </summary>
		public static implicit operator List<ErpEnlaceRevision>(ErpEnlaceRevisionCollection coll)
		{
			List<ErpEnlaceRevision> list = new List<ErpEnlaceRevision>();
			
			foreach (ErpEnlaceRevision emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region IEnumerable<ErpEnlaceRevision> Members

		/// <summary>
		/// Adapts the non-generic enumerator. The as cast yields null, rather than throwing, for
		/// any item that is not an ErpEnlaceRevision.
		/// </summary>
		IEnumerator<ErpEnlaceRevision> IEnumerable<ErpEnlaceRevision>.GetEnumerator()
		{
			
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpEnlaceRevision;
			}
			
		}

		#endregion
		
		private ErpEnlaceRevisionQuery query;
		override protected IMetadata Meta
        {
            get { return ErpEnlaceRevisionMetadata.Meta(); }
        }
        override protected esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpEnlaceRevisionQuery();
				InitQuery(this.query);
            }
            return this.query;
        }
		
		/// <summary>
		/// Factory called for each loaded DataRow, so every member built from data is of the
		/// concrete type.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpEnlaceRevision(row);
		}
		override protected esEntity CreateEntity()
		{
			return new ErpEnlaceRevision();
		}
		
		
		#region QUERY LOGIC
		[System.ComponentModel.Browsable(false)]
        public ErpEnlaceRevisionQuery Query
        {
        	get
        	{
        		if (this.query == null)
        		{
        			this.query = new ErpEnlaceRevisionQuery();
        			InitQuery(this.query);
        		}
        		
        		return this.query;
        	}
        }
        
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The given query replaces the cached one and is wired to this collection before loading.
		/// Later Query access returns the same instance.
		/// </summary>
		public bool Load(ErpEnlaceRevisionQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		#region ADDNEW and FINDSYBPK

		public ErpEnlaceRevision AddNew()
		{
			ErpEnlaceRevision entity = this.AddNewEntity() as ErpEnlaceRevision;
			
			return entity;
		}
		
		/// <summary>
		/// The as cast turns any result that is not an ErpEnlaceRevision into null.
		/// </summary>
		public ErpEnlaceRevision FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpEnlaceRevision;
		}
		
		#endregion
	}
	
}
