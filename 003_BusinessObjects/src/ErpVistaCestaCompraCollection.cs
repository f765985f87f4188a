/*
 * Loads ERP_VISTA_CESTA_COMPRA rows into ErpVistaCestaCompra entities. CustomCargarAñadirCesta
 * builds a where clause from product ids and wraps the view in SQL that adds stock figures for one
 * warehouse in the current year. The remaining members keep one lazily created query in a shared
 * field, convert the collection to a List, and enumerate it as typed entities.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaCestaCompraCollection")]
	public class ErpVistaCestaCompraCollection : esErpVistaCestaCompraCollection, IEnumerable< ErpVistaCestaCompra>
	{
        private ErpVistaCestaCompraQuery query;

        /// <summary>
        /// Doubles single quotes so the warehouse code stays inside its SQL literal; null stays
        /// null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public bool CustomCargarAñadirCesta(string alm, List<int> ids)
        {
            string sql = "";
            
            string consulta = "";

            // One id gives a single equality, and more ids give an OR chain: [4, 7, 9] yields
            // where producto_id= 4 or producto_id= 7 or producto_id = 9, with the last term added
            // after the loop while i is Count - 1. An empty list goes to the else branch, skips
            // the loop and throws ArgumentOutOfRangeException at ids[0]; a null list throws
            // NullReferenceException.
            if (ids.Count == 1)
            {

                consulta = " where ERP_VISTA_CESTA_COMPRA.producto_id= " + ids[0].ToString() + " ";

            }
            else
            {
                int i = 0;
                consulta = " where ";
                for (i = 0; i < ids.Count - 1; i++)
                {
                    consulta = consulta + "ERP_VISTA_CESTA_COMPRA.producto_id= " + ids[i].ToString() + " or ";
                }
                consulta = consulta + "ERP_VISTA_CESTA_COMPRA.producto_id = " + ids[i].ToString() + " ";
            }

            // Each row gets two scalar subqueries on erp_acumulado, one for stockreal and one for
            // stockvirtual, filtered by the current year from { fn NOW() }, periodo 99, the
            // escaped warehouse code and the row's producto_codigo. A missing row gives null,
            // which COALESCE turns into 0, so stock 5 with no virtual value gives 5, 0 and 5. More
            // than one matching erp_acumulado row makes a scalar subquery fail.
            sql = "SELECT *,COALESCE(stock, 0) as Stockrealalm,COALESCE(virtual,0) as Stockvirtualalm,COALESCE(stock,0) + COALESCE(virtual,0) as Stockrealvirtualalm FROM ( SELECT*,(SELECT erp_acumulado.acumulado_stockreal  as stock from erp_acumulado where acumulado_ejercicio = YEAR({ fn NOW() }) AND acumulado_periodo = 99 AND  acumulado_codAlmacen = '" + EscapeSql(alm) + "' AND acumulado_CodProducto = ERP_VISTA_CESTA_COMPRA.producto_codigo ) as stock ,(SELECT erp_acumulado.acumulado_stockvirtual  as stock from erp_acumulado where acumulado_ejercicio = YEAR({ fn NOW() }) AND acumulado_periodo = 99 AND  acumulado_codAlmacen = '" + EscapeSql(alm) + "' AND acumulado_CodProducto = ERP_VISTA_CESTA_COMPRA.producto_codigo ) as virtual  FROM ERP_VISTA_CESTA_COMPRA " + consulta + "  ) AS VISTA ";
            
           
            return this.Load(esQueryType.Text, sql);
        }
        /// <summary>
        /// Convierte en lista de datos
        /// </summary>
        public static implicit operator List<ErpVistaCestaCompra>(ErpVistaCestaCompraCollection coll)
        {
            List< ErpVistaCestaCompra> list = new List< ErpVistaCestaCompra>();

            foreach(ErpVistaCestaCompra emp in coll)
            {
                list.Add(emp);
            }

            return list;
        }

        #region Protected Methods.
        protected override IMetadata Meta
        {
            get { return ErpVistaCestaCompraMetadata.Meta(); }
        }

        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpVistaCestaCompraQuery();
                this.InitQuery(query);
            }
            return query;
        }

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpVistaCestaCompra(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpVistaCestaCompra();
        }
        #endregion

        public override bool LoadAll()
        {
            return base.LoadAll(esSqlAccessType.StoredProcedure);
        }

        #region Query Logic
        [System.ComponentModel.Browsable(false)]
        public ErpVistaCestaCompraQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new ErpVistaCestaCompraQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
        public void QueryReset()
        {
            this.query = null;
        }
        public bool Load(ErpVistaCestaCompraQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return Query.Load();
        }


        public ErpVistaCestaCompra AddNew()
        {
            ErpVistaCestaCompra entity = base.AddNewEntity() as ErpVistaCestaCompra;

            return entity;
        }
        #endregion

        #region IEnumerable<ErpVistaCestaCompra> Members
        /// <summary>
        /// Casts each item from the non-generic enumerator with as, lazily, so an item of another
        /// type comes out as null.
        /// </summary>
        IEnumerator<ErpVistaCestaCompra> IEnumerable<ErpVistaCestaCompra>.GetEnumerator()
        {
            IEnumerable enumer = (IEnumerable)this;
            IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpVistaCestaCompra;
            }
        }
        #endregion
	}
}
