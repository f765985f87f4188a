/*
 * Typed collection of ErpConsumoSubOrden entities built on the EntitySpaces base collection. One
 * query object is created lazily and shared by GetDynamicQuery, the Query property and Load, until
 * QueryReset clears it. Medidas_Origales fills the collection from hand-written SQL instead of
 * that query. The enumerator and the implicit List conversion then expose the loaded rows with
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
    /// Encapsulates a collection of ErpConsumoSubOrden objects.
    /// </summary>
    [Serializable]
    [XmlType("ErpConsumoSubOrdenCollection")]
    public class ErpConsumoSubOrdenCollection : esErpConsumoSubOrdenCollection, IEnumerable<ErpConsumoSubOrden>
    {
        private ErpConsumoSubOrdenQuery query;

        public Boolean Medidas_Origales(int sub_orden) {

            // The inner select sums cantidad per medida_pieza, paquete_fk and sub_orden_fk over
            // the whole table, and the sub-order filter is then applied to those groups. For
            // example, two rows with the same size and package and quantities 3 and 4 become one
            // row with 7. The left join keeps groups that have no matching erp_paquete row, and
            // paquete_nombre is a literal column, not a value read from the join.
            string Sql = @"select medida_pieza,paquete_fk,sub_orden_fk,cantidad,'' as paquete_nombre from (
                        select medida_pieza, paquete_fk, sub_orden_fk, sum(cantidad) as cantidad from ERP_CONSUMO_SUB_ORDEN 
                        group by medida_pieza,paquete_fk,sub_orden_fk) as vista 
                        left join erp_paquete on paquete_fk = id_paquete
                        where vista.sub_orden_fk = " + sub_orden.ToString();
            // Returns the result that the base Load reports for this raw SQL text.
            return Load((esQueryType)5, Sql); 
        }

        public ErpConsumoSubOrdenCollection()
        {
        }

        public static implicit operator List<ErpConsumoSubOrden>(ErpConsumoSubOrdenCollection coll)
        {
            // Copies the elements into a new List in enumeration order.
            List<ErpConsumoSubOrden> list = new List<ErpConsumoSubOrden>();
   
            foreach (ErpConsumoSubOrden emp in coll)
            {
                list.Add(emp);
            }

            return list;
        }
 
        override protected IMetadata Meta
        {
            get { return ErpConsumoSubOrdenMetadata.Meta(); }
        }
        
        /// <summary>
        /// Query Factory for ErpConsumoSubOrden.
        /// </summary>
        /// <returns>An instance of the ErpConsumoSubOrdenQuery class.</returns>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpConsumoSubOrdenQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
        override protected esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpConsumoSubOrden(row);
        }	
        
        override protected esEntity CreateEntity()
        {
            return new ErpConsumoSubOrden();
        }	
        
		
        #region Query Logic
        [BrowsableAttribute( false )]
        public ErpConsumoSubOrdenQuery Query
        {
            get
            {
				if (this.query == null)
				{
					this.query = new ErpConsumoSubOrdenQuery();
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
		/// Replaces the cached query with the caller's, initialises it against this collection,
		/// then loads through it, so later Query reads return this same object.
		/// </summary>
		public bool Load(ErpConsumoSubOrdenQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
        
        /// <summary>
        /// Adds a new entity to the collection.
        /// </summary>
		public ErpConsumoSubOrden AddNew()
		{
			ErpConsumoSubOrden entity = base.AddNewEntity() as ErpConsumoSubOrden;
			
			return entity;
		}

		        
		/// <summary>
		/// Finds an entity in the collection by the primary key.
		/// </summary>
        /// <returns>An instance of ErpConsumoSubOrden that matches the specified primary key,
        /// or null if not found.</returns>
		public ErpConsumoSubOrden FindByPrimaryKey(int idConsumo)
		{
			return base.FindByPrimaryKey(idConsumo) as ErpConsumoSubOrden;
		}
		
        #region IEnumerable<ErpConsumoSubOrden>
		
		IEnumerator<ErpConsumoSubOrden> IEnumerable<ErpConsumoSubOrden>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            
            while(iterator.MoveNext())
            {
                // The as cast turns any element that is not an ErpConsumoSubOrden into null rather
                // than throwing.
                yield return iterator.Current as ErpConsumoSubOrden;
            }	
		}
		
		#endregion
    }
}
