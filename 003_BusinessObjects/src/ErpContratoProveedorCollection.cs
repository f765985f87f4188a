/*
 * Typed collection of ErpContratoProveedor entities built on the EntitySpaces base collection. One
 * query object is created lazily on first use by GetDynamicQuery or Query, replaced by Load and
 * discarded by QueryReset, so all three share it. Entity factories build items either empty or
 * from a DataRow. The explicit enumerator and the implicit List conversion yield those items with
 * their concrete type.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    /// <summary>
    /// Encapsulates a collection of ErpContratoProveedor objects.
    /// </summary>
    [Serializable]
    [XmlType("ErpContratoProveedorCollection")]
    public class ErpContratoProveedorCollection : esErpContratoProveedorCollection, IEnumerable<ErpContratoProveedor>
    {
        private ErpContratoProveedorQuery query;

        public ErpContratoProveedorCollection()
        {
        }
 
        /// <summary>
        /// Copies each element into a new List, so later additions to or removals from the
        /// collection do not change the list's membership.
        /// </summary>
        public static implicit operator List<ErpContratoProveedor>(ErpContratoProveedorCollection coll)
        {
            List<ErpContratoProveedor> list = new List<ErpContratoProveedor>();
   
            foreach (ErpContratoProveedor emp in coll)
            {
                list.Add(emp);
            }

            return list;
        }
 
        override protected IMetadata Meta
        {
            get { return ErpContratoProveedorMetadata.Meta(); }
        }
        
        /// <summary>
        /// Query Factory for ErpContratoProveedor.
        /// </summary>
        /// <returns>An instance of the ErpContratoProveedorQuery class.</returns>
		override protected esDynamicQuery GetDynamicQuery()
		{
			// Shares the query field with the Query property, so whichever runs first creates and
			// initialises it, and both then return the same object.
			if (this.query == null)
			{
				this.query = new ErpContratoProveedorQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
        override protected esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpContratoProveedor(row);
        }	
        
        override protected esEntity CreateEntity()
        {
            return new ErpContratoProveedor();
        }	
        
		
        #region Query Logic
        [BrowsableAttribute( false )]
        public ErpContratoProveedorQuery Query
        {
            get
            {
				if (this.query == null)
				{
					this.query = new ErpContratoProveedorQuery();
					InitQuery(this.query);
				}
				
                return this.query;
            }
        }
		
		/// <summary>
		/// Clearing the field makes the next GetDynamicQuery or Query access build and initialise a
		/// fresh query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Takes the caller's query as the cached one, initialises it and loads through it,
		/// returning the Load result.
		/// </summary>
		public bool Load(ErpContratoProveedorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
        
        /// <summary>
        /// Adds a new entity to the collection.
        /// </summary>
		public ErpContratoProveedor AddNew()
		{
			ErpContratoProveedor entity = base.AddNewEntity() as ErpContratoProveedor;
			
			return entity;
		}

		        
		/// <summary>
		/// Finds an entity in the collection by the primary key.
		/// </summary>
        /// <returns>An instance of ErpContratoProveedor that matches the specified primary key,
        /// or null if not found.</returns>
		public ErpContratoProveedor FindByPrimaryKey(int contratoId)
		{
			// The as cast also yields null when the entity found is not an ErpContratoProveedor.
			return base.FindByPrimaryKey(contratoId) as ErpContratoProveedor;
		}
		
        #region IEnumerable<ErpContratoProveedor>
		
		IEnumerator<ErpContratoProveedor> IEnumerable<ErpContratoProveedor>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            
            while(iterator.MoveNext())
            {
                // Elements of another type come through as null rather than raising a cast
                // exception.
                yield return iterator.Current as ErpContratoProveedor;
            }	
		}
		
		#endregion
    }
}
