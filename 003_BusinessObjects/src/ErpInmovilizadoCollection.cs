/*
 * Loads erp_inmovilizado rows with computed money columns, and supplies the EntitySpaces
 * collection plumbing for ErpInmovilizado. CustomCargarInmovilizados uses tipo_fecha to pick one
 * of three date filters. It builds two correlated SQL subquery expressions, venta and gasto,
 * embeds them in one text query, and passes that query to the base Load. The Query property,
 * GetDynamicQuery, QueryReset and Load(ErpInmovilizadoQuery) all share one lazily created query
 * field, so a Where added through Query is what a later Query.Load() runs. The factory overrides
 * and the explicit generic enumerator make loaded rows surface as ErpInmovilizado objects.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    /// <summary>
    /// Marked Serializable and given an XML type name. Enumeration as
    /// IEnumerable&lt;ErpInmovilizado&gt; goes through the explicit GetEnumerator at the end of the
    /// class.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType("ErpInmovilizadoCollection")]
    public class ErpInmovilizadoCollection : esErpInmovilizadoCollection, IEnumerable<ErpInmovilizado>
    {
        #region QUERY DYNAMIC
        /// <summary>
        /// Single query instance shared by GetDynamicQuery, Query, QueryReset and Load. It stays
        /// null until one of them first needs it.
        /// </summary>
        private ErpInmovilizadoQuery query;
        #endregion

        /// <summary>
        /// Loads every erp_inmovilizado row, since the outer query has no WHERE, and adds the
        /// columns Ingreso, Gasto, Beneficio, Beneventa and Benegasto. tipo_fecha 1 applies no date
        /// filter, 0 keeps only dated rows from the current calendar year, and any other value
        /// keeps rows from fecha_ini through fecha_fin inclusive. The two DateTime arguments are
        /// read only in that last case.
        /// </summary>
        public Boolean CustomCargarInmovilizados(int tipo_fecha, DateTime fecha_ini, DateTime fecha_fin)
        {
            // venta becomes the Ingreso expression. It adds the sum of AlbCliLinea_Total over
            // erp_albaran_cliente_lineas whose article code matches the producto_codigo of the
            // product that this asset's producto_fk points to. To that it adds the billable
            // charges: ERP_INMO_CARGOS_GASTOS rows linked through cargo_fk to an
            // ERP_OBR_CARGOS_GASTOS row with Facturar = 1, valued at that linked row's Precio
            // times Cantidad, rounded to 4 places.
            string venta = "";
            // gasto becomes the Gasto expression, the sum of six subqueries matched on inmo_fk.
            // Five of them take Precio times Cantidad, rounded to 4 places, from
            // ERP_INMO_CARGOS_GASTOS, _MANO_OBRA, _MAQUINARIA, _TERCERO and _MATERIALES; the sixth
            // takes importe from ERP_FAC_PRO_INMOVILIZADO.
            string gasto = "";

            // Unfiltered variant that sums every related row. Each subquery is wrapped in
            // isnull(..., 0) because SQL SUM over no rows yields NULL, and one NULL term would
            // turn the whole Ingreso or Gasto into NULL.
            if (tipo_fecha == 1)
            {
                //SELECT precio venta
                venta =
                    "( "
                     + "( "
                         + "select isnull( "
                         + "sum(AlbCliLinea_Total),0 )    "
                         + "from erp_albaran_cliente_lineas    "
                         + "inner join erp_producto on producto_codigo = AlbCliLinea_CodArticulo "
         + "inner join erp_inmovilizado i on i.producto_fk = producto_id  "
                         + "where i.id = erp_inmovilizado.id "
             + ") "
                     + "+ "
                         + "(select isnull "
                            + "(sum(Round((ERP_OBR_CARGOS_GASTOS.Precio * ERP_OBR_CARGOS_GASTOS.Cantidad), 4)), 0) "
               + "from ERP_INMO_CARGOS_GASTOS inner join ERP_OBR_CARGOS_GASTOS on ERP_OBR_CARGOS_GASTOS.Id = ERP_INMO_CARGOS_GASTOS.cargo_fk "
               + "where inmo_fk = erp_inmovilizado.id  and ERP_OBR_CARGOS_GASTOS.Facturar = 1 "
         + ") "
                     + ") "
                    + " ";

                //SELECT precio compra
                gasto =
                    "( "
                    + "(select isnull(sum(Round((Precio * Cantidad), 4)), 0) "
                      + "from ERP_INMO_CARGOS_GASTOS "
                      + "where inmo_fk = erp_inmovilizado.id) "

                 + "+"
                + "(select isnull(sum(Round((Precio * Cantidad), 4)), 0) "
                  + "from ERP_INMO_CARGOS_MANO_OBRA "
                  + "where inmo_fk = erp_inmovilizado.id) "

                   + "+"
                + "(select isnull(sum(Round((Precio * Cantidad), 4)), 0) "
                 + "from ERP_INMO_CARGOS_MAQUINARIA "
                 + "where inmo_fk = erp_inmovilizado.id) "

                  + "+ "
                + "(select isnull(sum(Round((Precio * Cantidad), 4)), 0) "
                  + "from ERP_INMO_CARGOS_TERCERO "
                  + "where inmo_fk = erp_inmovilizado.id) "

                   + "+ "
                + "(select isnull(sum(Round((Precio * Cantidad), 4)), 0) "
                 + "from ERP_INMO_CARGOS_MATERIALES "
                 + "where inmo_fk = erp_inmovilizado.id) "

                  + "+ "
                + "(select isnull(sum(importe), 0) "
                  + "from ERP_FAC_PRO_INMOVILIZADO "
                  + "where inmo_fk = erp_inmovilizado.id)  "
                + ") "
                + " ";
            }
            else
            { 

            // Current-year variant: each subquery gains a year(...) test. venta joins
            // erp_albaran_cliente to reach albaranCliente_Fecha, the billable charges test
            // ERP_INMO_CARGOS_GASTOS.fecha, the five cost tables test their own fecha, and the
            // invoice part joins erp_facturas_proveedor to test its Fecha. A charge dated in the
            // previous year, for example, is left out of both totals.
            if (tipo_fecha == 0)
            {
                // Year from the clock of the machine running this code. It is inserted into the
                // SQL text as a number literal.
                int año = System.DateTime.Now.Year;

                //SELECT precio venta
                venta =
                    "( "
                        + "( "
                            + "select isnull( "
                            + "sum(AlbCliLinea_Total),0 )    "
                            + "from erp_albaran_cliente_lineas    "
                            + "inner join erp_producto on producto_codigo = AlbCliLinea_CodArticulo "
            + "inner join erp_inmovilizado i on i.producto_fk = producto_id  "
            + "inner join erp_albaran_cliente on albaranCliente_Id = AlbCliLinea_albaran_fk  "
                             + "where i.id = erp_inmovilizado.id and year(albaranCliente_Fecha) = " + año.ToString() + " " + ") "
                        + "+ "
                            + "(select isnull "
                            + "(sum(Round((ERP_OBR_CARGOS_GASTOS.Precio * ERP_OBR_CARGOS_GASTOS.Cantidad), 4)), 0) "
              + "from ERP_INMO_CARGOS_GASTOS inner join ERP_OBR_CARGOS_GASTOS on ERP_OBR_CARGOS_GASTOS.Id = ERP_INMO_CARGOS_GASTOS.cargo_fk "
              + "where inmo_fk = erp_inmovilizado.id  and year(ERP_INMO_CARGOS_GASTOS.fecha) = " + año.ToString() + "  and ERP_OBR_CARGOS_GASTOS.Facturar = 1 "
		+ "" + ") "
                        + ") "
                    + " ";

                //SELECT precio compra
                gasto = 
                      "( "
                        + "(select isnull(sum(Round((Precio * Cantidad), 4)), 0) "
                            + "from ERP_INMO_CARGOS_GASTOS "
                            + "where inmo_fk = erp_inmovilizado.id and year(fecha) = " + año.ToString() + ") "

                         +"+"
                        + "(select isnull(sum(Round((Precio * Cantidad), 4)), 0) "
                          + "from ERP_INMO_CARGOS_MANO_OBRA "
                          + "where inmo_fk = erp_inmovilizado.id  and year(fecha) = " + año.ToString() + ") "

                           + "+"
                        + "(select isnull(sum(Round((Precio * Cantidad), 4)), 0) "
                         + "from ERP_INMO_CARGOS_MAQUINARIA "
                         + "where inmo_fk = erp_inmovilizado.id  and year(fecha) = " + año.ToString() + ") "

                          + "+ "
                        + "(select isnull(sum(Round((Precio * Cantidad), 4)), 0) "
                          + "from ERP_INMO_CARGOS_TERCERO "
                          + "where inmo_fk = erp_inmovilizado.id  and year(fecha) = " + año.ToString() + ") "

                           + "+ "
                        + "(select isnull(sum(Round((Precio * Cantidad), 4)), 0) "
                         + "from ERP_INMO_CARGOS_MATERIALES "
                         + "where inmo_fk = erp_inmovilizado.id and year(fecha) = " + año.ToString() + ") "

                          + "+ "
                        + "(select isnull(sum(importe), 0) "
                          + "from ERP_FAC_PRO_INMOVILIZADO "
                          + "left join erp_facturas_proveedor on IdFactura = factura_fk "
                          + "where inmo_fk = erp_inmovilizado.id  and year(erp_facturas_proveedor.Fecha) = " + año.ToString() + "  "
                        + ") "
                        + ") "
                    + " ";
            

            }
            else
            {
                // Range variant that builds one WHERE fragment per date column. Each column is
                // passed through CONVERT style 103, which keeps only day, month and year, then
                // turned back into DateTime, so the time part is dropped before the inclusive >=
                // and <= tests. The bounds come from ToShortDateString and are embedded as quoted
                // literals for SQL Server to convert. This fragment qualifies the column as
                // ERP_INMO_CARGOS_GASTOS.fecha, since its subquery also joins
                // ERP_OBR_CARGOS_GASTOS.
                String fecha_ingresos = "  CONVERT(DateTIme, CONVERT(varchar, ERP_INMO_CARGOS_GASTOS.fecha, 103))"
                                                                                                + ">= CONVERT(DateTIme,'" + fecha_ini.ToShortDateString() + "' ) "
                + " and CONVERT(DateTIme, CONVERT(varchar, ERP_INMO_CARGOS_GASTOS.fecha, 103))" +
                            "<= CONVERT(DateTIme,'" + fecha_fin.ToShortDateString() + "' ) "; 
                // Unqualified fecha, shared by the five single-table cost subqueries in gasto.
                String fecha_gastos = "  CONVERT(DateTIme, CONVERT(varchar, fecha, 103))"
                                                                +">= CONVERT(DateTIme,'" + fecha_ini.ToShortDateString() + "' ) "
                    + " and CONVERT(DateTIme, CONVERT(varchar, fecha, 103))" +
                                "<= CONVERT(DateTIme,'" + fecha_fin.ToShortDateString() + "' ) ";
                // Bounds on erp_facturas_proveedor.Fecha, used by the invoice subquery once it
                // joins that table on factura_fk.
                String fecha_gastos1 = "  CONVERT(DateTIme, CONVERT(varchar, erp_facturas_proveedor.Fecha, 103))"
                                                                + ">= CONVERT(DateTIme,'" + fecha_ini.ToShortDateString() + "' ) "
                    + " and CONVERT(DateTIme, CONVERT(varchar, erp_facturas_proveedor.Fecha, 103))" +
                                "<= CONVERT(DateTIme,'" + fecha_fin.ToShortDateString() + "' ) ";

                // Bounds on the header date albaranCliente_Fecha, which is why the venta subquery
                // in this branch joins erp_albaran_cliente.
                String fecha_albaran = "CONVERT(DateTIme, CONVERT(varchar, albaranCliente_Fecha, 103)) >= CONVERT(DateTIme, '" + fecha_ini.ToShortDateString()
                    + "') "
                    + " and CONVERT(DateTIme, CONVERT(varchar, albaranCliente_Fecha, 103))" +
                               "<= CONVERT(DateTIme, '" + fecha_fin.ToShortDateString() + "') ";
                //SELECT precio venta
                venta =
                    "( "
                     + "( "
                         + "select isnull( "
                         + "sum(AlbCliLinea_Total),0 )    "
                         + "from erp_albaran_cliente_lineas    "
                         + "inner join erp_producto on producto_codigo = AlbCliLinea_CodArticulo "
         + "inner join erp_inmovilizado i on i.producto_fk = producto_id  "
                         + "inner join erp_albaran_cliente on albaranCliente_Id = AlbCliLinea_albaran_fk  "
                              + "where i.id = erp_inmovilizado.id and " + fecha_albaran + " "
             + ") "
                     + "+ "
                         + "(select isnull "
                            + "(sum(Round((ERP_OBR_CARGOS_GASTOS.Precio * ERP_OBR_CARGOS_GASTOS.Cantidad), 4)), 0) "
               + "from ERP_INMO_CARGOS_GASTOS inner join ERP_OBR_CARGOS_GASTOS on ERP_OBR_CARGOS_GASTOS.Id = ERP_INMO_CARGOS_GASTOS.cargo_fk "
               + "where inmo_fk = erp_inmovilizado.id and " + fecha_ingresos + " and ERP_OBR_CARGOS_GASTOS.Facturar = 1 "
		    + "" + ") "
                     + ") "
                    + " ";
               
                //SELECT precio compra
                gasto =
                        "( "
                              +"(select isnull(sum(Round((Precio * Cantidad), 4)), 0) "
                                    + "from ERP_INMO_CARGOS_GASTOS "
                                    + "where inmo_fk = erp_inmovilizado.id and " + fecha_gastos + ") "

                              +"+"
                              + "(select isnull(sum(Round((Precio * Cantidad), 4)), 0) "
                                + "from ERP_INMO_CARGOS_MANO_OBRA "
                                + "where inmo_fk = erp_inmovilizado.id  and " + fecha_gastos + " ) "

                                 + "+"
                              + "(select isnull(sum(Round((Precio * Cantidad), 4)), 0) "
                               + "from ERP_INMO_CARGOS_MAQUINARIA "
                               + "where inmo_fk = erp_inmovilizado.id  and " + fecha_gastos + ") "

                                + "+ "
                              + "(select isnull(sum(Round((Precio * Cantidad), 4)), 0) "
                                + "from ERP_INMO_CARGOS_TERCERO "
                                + "where inmo_fk = erp_inmovilizado.id   and " + fecha_gastos + ") "

                                 + "+ "
                              + "(select isnull(sum(Round((Precio * Cantidad), 4)), 0) "
                               + "from ERP_INMO_CARGOS_MATERIALES "
                               + "where inmo_fk = erp_inmovilizado.id and " + fecha_gastos + ") "

                                + "+ "
                              + "(select isnull(sum(importe), 0) "
                                + "from ERP_FAC_PRO_INMOVILIZADO "
                                + "left join erp_facturas_proveedor on IdFactura = factura_fk "
                                + "where inmo_fk = erp_inmovilizado.id  and " + fecha_gastos1 + "  "
                              + ") "
                          + ") "
                    + " ";
            
            }
        }



            // The inner select appends Ingreso and Gasto to all erp_inmovilizado columns. Wrapping
            // it as the derived table vista lets the outer select use those aliases, which a
            // single select list cannot reference. Beneficio is Round(Ingreso,2) minus
            // Round(Gasto,2): Ingreso 1000.456 and Gasto 750.004 give 1000.46 - 750.00 = 250.46.
            // Beneventa and Benegasto divide that difference by the rounded Ingreso or Gasto and
            // multiply by 100. The CASE returns 0 when Ingreso or Gasto equals 0.
            string sql =
                " select *, Round(Ingreso,2) - Round(Gasto,2) as Beneficio, "
              + " (Case when Ingreso <> 0 then ((Round(Ingreso,2) - Round(Gasto,2)) / Round(Ingreso,2)) * 100 else 0 end) as Beneventa,"
              + "(Case when Gasto <> 0 then ((Round(Ingreso,2) - Round(Gasto,2)) / Round(Gasto,2)) * 100 else 0 end) as Benegasto "
              +"   from ("
              +"    select *," + venta + " as Ingreso," + gasto + " as Gasto from erp_inmovilizado ) as vista ";
            // Runs the string as raw text SQL and fills this collection from its rows. The method
            // returns whatever the base Load reports.
            return this.Load(esQueryType.Text, sql);
        }

        public ErpInmovilizadoCollection() { }
        /// <summary>
        /// Copies the collection's entity references into a new List in enumeration order. The list
        /// holds the same ErpInmovilizado objects, so edits to an entity show in both, but adding
        /// or removing list items leaves the collection unchanged.
        /// </summary>
        public static implicit operator List<ErpInmovilizado>(ErpInmovilizadoCollection coll)
        {
            List<ErpInmovilizado> list = new List<ErpInmovilizado>();
            foreach (ErpInmovilizado emp in coll)
            {
                list.Add(emp); 
            } 
            return list;
        }
        protected override IMetadata Meta
        {
            get { return ErpInmovilizadoMetadata.Meta(); }
        }
        /// <summary>
        /// Returns the same lazily created instance as the Query property. InitQuery is called only
        /// once, when that instance is created.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpInmovilizadoQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        /// <summary>
        /// Wraps a DataRow in an ErpInmovilizado so rows loaded into the collection come back
        /// typed. CreateEntity below supplies empty ones for AddNew.
        /// </summary>
        protected override esEntity CreateEntityForCollection(System.Data.DataRow row)
        {
            return new ErpInmovilizado(row);
        }
        protected override esEntity CreateEntity()
        {
            return new ErpInmovilizado();
        }

        /// <summary>
        /// Hidden from designers by Browsable(false). Where clauses added here stay on the cached
        /// field until QueryReset or Load(query) replaces it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ErpInmovilizadoQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpInmovilizadoQuery();
                    this.InitQuery(query);
                }
                return this.query;
            }
        }
        /// <summary>
        /// Drops the cached query, so the next Query or GetDynamicQuery access starts from a fresh
        /// instance without earlier Where clauses.
        /// </summary>
        public void QueryReset() { this.query = null; }

        /// <summary>
        /// The field must be assigned before InitQuery runs and before Query is read. Otherwise the
        /// getter would return the previous or a newly created query, and a different query would
        /// run.
        /// </summary>
        public bool Load(ErpInmovilizadoQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return Query.Load();
        }

        #region FROM STRUCT

        /// <summary>
        /// Adds a new ErpInmovilizado to the collection.
        /// </summary>
        public ErpInmovilizado AddNew()
        {
            // The as cast yields null if the base returns anything other than an ErpInmovilizado.
            ErpInmovilizado entity = base.AddNewEntity() as ErpInmovilizado;

            return entity;
        }

        /// <summary>
        /// Find a single row by the collection's primary key.
        /// </summary>
        public ErpInmovilizado FindByPrimaryKey(System.Int32 id)
        {
            // Delegates to the base lookup on the id key. The as cast turns a null or
            // non-ErpInmovilizado result into null.
            return base.FindByPrimaryKey(id) as ErpInmovilizado;
        }
        #endregion
        /// <summary>
        /// Adapts the base non-generic enumerator to IEnumerable&lt;ErpInmovilizado&gt;. An element
        /// of another type is yielded as null through as, not thrown on.
        /// </summary>
        System.Collections.Generic.IEnumerator<ErpInmovilizado> System.Collections.Generic.IEnumerable<ErpInmovilizado>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = this;
            System.Collections.IEnumerator iter = enumer.GetEnumerator();
            while (iter.MoveNext())
                yield return iter.Current as ErpInmovilizado;
        }
    }
}
