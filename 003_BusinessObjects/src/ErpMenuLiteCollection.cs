/*
 * Holds ErpMenuLite entities that are loaded through one lazily created ErpMenuLiteQuery. The base
 * class's InitQuery links each query to this collection's connection and load callback.
 * CreateEntityForCollection then turns each result row into an ErpMenuLite. Typed enumeration,
 * AddNew, FindByPrimaryKey and the List conversion cast framework results back to ErpMenuLite.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpMenuLiteCollection")]
	public class ErpMenuLiteCollection : esErpMenuLiteCollection, IEnumerable<ErpMenuLite>, IEnumerable
	{
	    private ErpMenuLiteQuery query;

		#region Constructors
		
		public ErpMenuLiteCollection()
		{

		}
		
		#endregion
	
        #region Protected Properties

		protected override IMetadata Meta
		{
			get { return ErpMenuLiteMetadata.Meta(); }
		}
		
        #endregion

		#region Protected Methods
		/// <summary>
		/// First use creates the query and hooks it up. Later calls and the Query property return
		/// the same instance until QueryReset clears it.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpMenuLiteQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpMenuLite(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpMenuLite();
		}
		#endregion
			
		#region IEnumerable<ErpMenuLite> Members

        /// <summary>
        /// The as cast yields null for any item that is not an ErpMenuLite.
        /// </summary>
        IEnumerator<ErpMenuLite> IEnumerable<ErpMenuLite>.GetEnumerator()
        {
            IEnumerable enumer = this;

            IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpMenuLite;
            }
        }

		#endregion
	
        #region Convenience Methods		
        public static implicit operator List<ErpMenuLite>(ErpMenuLiteCollection coll)
        {	
			List<ErpMenuLite> list = new List<ErpMenuLite>();
            
			foreach (ErpMenuLite emp in (IEnumerable<ErpMenuLite>)coll)
			{
				list.Add(emp);
			}

			return list;	
        }
		#endregion
	
		#region Query Logic
        [BrowsableAttribute(false)]
        public ErpMenuLiteQuery Query
        {
            get { return (ErpMenuLiteQuery)this.GetDynamicQuery(); }
        }

        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Loads with the caller's query, which is stored and hooked up first, so results land in
        /// this collection and Query then returns that query.
        /// </summary>
        public bool Load(ErpMenuLiteQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
			return this.Query.Load();
        }		

		#endregion		
		
		#region Public Methods
		
        public ErpMenuLite AddNew()
        {
            ErpMenuLite entity = base.AddNewEntity() as ErpMenuLite;  
            return entity;      
        }
		
		/// <summary>
		/// The as cast turns a null result, or one that is not an ErpMenuLite, into null.
		/// </summary>
		public ErpMenuLite FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpMenuLite;
		}
		#endregion
	}
}
