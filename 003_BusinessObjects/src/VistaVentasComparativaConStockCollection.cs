/*
 * Collection of sales comparison with stock entities, filled through the EntitySpaces loader.
 * CreateEntityForCollection wraps each DataRow as an entity, and LoadAll uses the stored procedure
 * access type. One query field serves Query, GetDynamicQuery and Load(query); it is built lazily
 * and cleared by QueryReset. The typed enumerator and the implicit List conversion let callers
 * handle the rows as typed objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("VistaVentasComparativaConStockCollection")]
	public class VistaVentasComparativaConStockCollection : esVistaVentasComparativaConStockCollection, IEnumerable<VistaVentasComparativaConStock>
	{
        private VistaVentasComparativaConStockQuery query;
		public VistaVentasComparativaConStockCollection()
		{
		}

        /// <summary>
        /// Copies the entity references into a new list in enumeration order.
        /// </summary>
        public static implicit operator List<VistaVentasComparativaConStock>(VistaVentasComparativaConStockCollection coll)
        {
            List<VistaVentasComparativaConStock> list = new List<VistaVentasComparativaConStock>();

            foreach (VistaVentasComparativaConStock emp in coll)
                list.Add(emp);
                
            return list;
        }

		override protected IMetadata Meta
		{
			get { return VistaVentasComparativaConStockMetadata.Meta(); }
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)				
			{
				this.query = new VistaVentasComparativaConStockQuery();
				this.InitQuery(query);
			}
			return this.query;
		}		
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new VistaVentasComparativaConStock(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new VistaVentasComparativaConStock();
		}

        public override bool LoadAll()
        {
            return base.LoadAll(esSqlAccessType.StoredProcedure);
        }

		[Browsable(false)]
		public VistaVentasComparativaConStockQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new VistaVentasComparativaConStockQuery();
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
		/// Installs the caller's query as the shared one, initialises it, and loads through it.
		/// </summary>
		public bool Load(VistaVentasComparativaConStockQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);		
			return this.Query.Load();
		}
		
        public VistaVentasComparativaConStock AddNew()
		{
			// The as cast yields null if the base class creates an entity of another type.
			VistaVentasComparativaConStock entity = this.AddNewEntity() as VistaVentasComparativaConStock;
			
			return entity;
		}
		
        #region IEnumerable<VistaVentasComparativaConStock> Members

        /// <summary>
        /// Wraps the non-generic enumerator; an item of another type becomes null through the as
        /// cast.
        /// </summary>
        IEnumerator<VistaVentasComparativaConStock> IEnumerable<VistaVentasComparativaConStock>.GetEnumerator()
        {
            IEnumerable enumer = (IEnumerable)this;
            IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                yield return iterator.Current as VistaVentasComparativaConStock;
            }
        }

        #endregion
    }
}
