/*
 * Holds a set of ErpMenuInicioEmp entities that are loaded through one ErpMenuInicioEmpQuery. The
 * query is created lazily and kept in one field, so Query, Load and the framework's dynamic
 * loading share it until QueryReset clears it. CreateEntityForCollection wraps each DataRow that
 * comes back. The typed enumerator and the List conversion return those rows as ErpMenuInicioEmp.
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
	[System.Xml.Serialization.XmlType("ErpMenuInicioEmpCollection")]
	public class ErpMenuInicioEmpCollection : esErpMenuInicioEmpCollection, IEnumerable<ErpMenuInicioEmp>, IEnumerable
	{
	    private ErpMenuInicioEmpQuery query;

		#region Constructors
		
		public ErpMenuInicioEmpCollection()
		{

		}
		
		#endregion
	
        #region Protected Properties

		protected override IMetadata Meta
		{
			get { return ErpMenuInicioEmpMetadata.Meta(); }
		}
		
        #endregion

		#region Protected Methods
		protected override esDynamicQuery GetDynamicQuery()
		{
			// The query is built only on first use, and InitQuery hooks it to this collection
			// before it is returned, so later calls reuse the same configured query.
			if (this.query == null)
			{
				this.query = new ErpMenuInicioEmpQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpMenuInicioEmp(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpMenuInicioEmp();
		}
		#endregion
			
		#region IEnumerable<ErpMenuInicioEmp> Members

        /// <summary>
        /// Walks the base non-generic enumerator and casts each item with as, so an item of any
        /// other type is yielded as null instead of throwing.
        /// </summary>
        IEnumerator<ErpMenuInicioEmp> IEnumerable<ErpMenuInicioEmp>.GetEnumerator()
        {
            IEnumerable enumer = this;

            IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpMenuInicioEmp;
            }
        }

		#endregion
	
        #region Convenience Methods		
        /// <summary>
        /// Copies the item references into a new list in enumeration order; an empty collection
        /// gives an empty list.
        /// </summary>
        public static implicit operator List<ErpMenuInicioEmp>(ErpMenuInicioEmpCollection coll)
        {	
			List<ErpMenuInicioEmp> list = new List<ErpMenuInicioEmp>();
            
			foreach (ErpMenuInicioEmp emp in (IEnumerable<ErpMenuInicioEmp>)coll)
			{
				list.Add(emp);
			}

			return list;	
        }
		#endregion
	
		#region Query Logic
        [BrowsableAttribute(false)]
        public ErpMenuInicioEmpQuery Query
        {
            get { return (ErpMenuInicioEmpQuery)this.GetDynamicQuery(); }
        }

        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// The caller's query replaces the stored one and is hooked up before loading, so the Query
        /// getter then returns it and its Load result is passed back.
        /// </summary>
        public bool Load(ErpMenuInicioEmpQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
			return this.Query.Load();
        }		

		#endregion		
		
		#region Public Methods
		
        public ErpMenuInicioEmp AddNew()
        {
            ErpMenuInicioEmp entity = base.AddNewEntity() as ErpMenuInicioEmp;  
            return entity;      
        }
		
		public ErpMenuInicioEmp FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpMenuInicioEmp;
		}
		#endregion
	}
}
