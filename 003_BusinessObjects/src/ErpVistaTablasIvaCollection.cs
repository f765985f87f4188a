/*
 * Loads and holds ErpVistaTablasIva entities on the EntitySpaces collection base. Typed
 * ErpVistaTablasIvaQuery objects drive loading: one field is created on first use and shared by
 * Query and GetDynamicQuery, Load swaps in a caller's query, and LoadAll always requests dynamic
 * SQL. Each loaded DataRow becomes an ErpVistaTablasIva through CreateEntityForCollection.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaTablasIvaCollection")]
	public class ErpVistaTablasIvaCollection : esErpVistaTablasIvaCollection, IEnumerable<ErpVistaTablasIva>
	{
        private ErpVistaTablasIvaQuery query;
		
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ErpVistaTablasIvaCollection() : base()
		{	    
		}

		/// <summary>
		/// Quick conversion to List of Objects
		/// </summary>
        public static implicit operator List<ErpVistaTablasIva>(ErpVistaTablasIvaCollection coll)
        {
            List<ErpVistaTablasIva> list = new List<ErpVistaTablasIva>();
            
            // The same entity objects go into a new list, so list changes don't affect the
            // collection.
            foreach (ErpVistaTablasIva emp in coll)
            {
                list.Add(emp);
            }
            
            return list;
        }
		
		#region Overrides

        /// <summary>
        /// Gets the associated TableMetadata object for this esEntityCollection
        /// </summary>
		protected override IMetadata Meta
		{
			get 
			{
				return ErpVistaTablasIvaMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaTablasIvaQuery();
				this.InitQuery(this.query);
			}			
			
			return this.query;
		}		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Wraps one loaded DataRow using the entity's row constructor; CreateEntity below
			// makes an entity without a row.
			return new ErpVistaTablasIva(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaTablasIva();
		}	
        #endregion
		
		#region LoadAll overloads
        public override bool LoadAll()
        {
            // DynamicSQL is passed explicitly instead of using the parameterless base overload.
            return base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
        }
        #endregion
		
		#region Query Logic
        [Browsable(false)]
		public ErpVistaTablasIvaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaTablasIvaQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}

        public void QueryReset()
		{
            // After this, the next Query or GetDynamicQuery call builds a new query with no
            // criteria.
            this.query = null;
		}		
		
		public bool Load(ErpVistaTablasIvaQuery query)
		{
            this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		#region Genny Added Methods
		
		public ErpVistaTablasIva AddNew()
		{
			ErpVistaTablasIva entity = this.AddNewEntity() as ErpVistaTablasIva;
			return entity;
		}		
		#endregion
	
        #region IEnumerable<ErpVistaTablasIva> Members

        IEnumerator<ErpVistaTablasIva> IEnumerable<ErpVistaTablasIva>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iter = enumer.GetEnumerator();

            // The as cast yields null for any item that is not an ErpVistaTablasIva.
            while (iter.MoveNext())
                yield return iter.Current as ErpVistaTablasIva;

        }
        #endregion
    }
}
