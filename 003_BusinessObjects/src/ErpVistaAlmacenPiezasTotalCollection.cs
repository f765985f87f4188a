/*
 * Loads rows from the ERP_VISTA_ALMACEN_PIEZAS_TOTAL views into ErpVistaAlmacenPiezasTotal
 * entities, either through hand-written SQL text or through a lazily created dynamic query object.
 * The Custom* methods build a SQL string from an article code, plus optional warehouse and medida
 * filters, with text values passed through EscapeSql, and then run it with the base Load as plain
 * text. The CreateEntityForCollection override supplies the concrete entity for each DataRow. The
 * single query field is shared by GetDynamicQuery, the Query property, QueryReset and Load(query),
 * so a query created or supplied there is reused until QueryReset clears it.
 * CustomCargarAlmacenTotal reads the static DBHelperBusiness.metal flag to choose between two
 * pricing formulas.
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
	[XmlType("ErpVistaAlmacenPiezasTotalCollection")]
	public class ErpVistaAlmacenPiezasTotalCollection : esErpVistaAlmacenPiezasTotalCollection, IEnumerable< ErpVistaAlmacenPiezasTotal>
	{
        /// <summary>
        /// Shared dynamic query for GetDynamicQuery, the Query property and Load(query); it stays
        /// null until one of them creates or receives a query, and QueryReset sets it back to null.
        /// </summary>
        private ErpVistaAlmacenPiezasTotalQuery query;

        /// <summary>
        /// Doubles every single quote so a text value stays inside the quoted SQL literal it is
        /// concatenated into, so O'Neil becomes O''Neil; null comes back as null, which C#
        /// concatenation turns into the empty literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads every row of one article across all warehouses and returns whatever the base Load
        /// returns for the text query.
        /// </summary>
        public bool CustomCargarAlmacen(string codart)
        {
            // The left join keeps rows whose codigo_alm has no erp_almacen match, leaving their
            // warehouse columns null; Desalmcen puts code and name together as '(code) name', so
            // code 01 and name Central give '(01) Central'.
            string consulta = " select ERP_VISTA_ALMACEN_PIEZAS_TOTAL.*,'('+almacen_codigo+') '+almacen_nombre as Desalmcen from ERP_VISTA_ALMACEN_PIEZAS_TOTAL left join erp_almacen on almacen_codigo =  codigo_alm  where codigo_art = '" + EscapeSql(codart) + "'";
            return this.Load(esQueryType.Text,consulta);
        }



        /// <summary>
        /// Loads the article's rows from the _COMPLETO view joined with warehouse and product data
        /// and adds computed columns. M multiplies three factors, each producto_min_n / 1000 or
        /// 1.00 when that column is null or zero, by medida / 1000 cast to decimal; min_1 = 2000,
        /// min_2 = 0, min_3 null and medida = 1500 give 2 * 1 * 1 * 1.5 = 3.0. PVP1 to PVP6
        /// multiply a factor taken from M by producto_precioVenta1 to 6, so with precioVenta1 = 10
        /// the PVP1 built when metal is false is 30.
        /// </summary>
        public bool CustomCargarAlmacenTotal(string codart)
        {
            string consulta = "";
            // When DBHelperBusiness.metal is false, each PVP uses the raw M product. When it is
            // true, M is still returned unrounded, but each PVP factor is Round(M, 4) if
            // producto_equivalencia_m or producto_equivalencia_p is null or zero, and otherwise
            // Round(Round(M, 4) * (producto_equivalencia_p / producto_equivalencia_m), 3). With M
            // = 3.0, p = 6 and m = 3 the factor is 6.000, so PVP1 with precioVenta1 = 10 is 60.
            // Both strings use the same joins and codart filter, so only the PVP expressions
            // differ.
            if (!DBHelperBusiness.metal)
                consulta = " select ERP_VISTA_ALMACEN_PIEZAS_TOTAL_COMPLETO.*,'('+almacen_codigo+') '+almacen_nombre as Desalmcen,(CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end ) * (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end ) * (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) * (cast( medida as decimal(18,2)) / 1000) as M,  ((CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end ) * (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end ) * (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) * (cast( medida as decimal(18,2)) / 1000 )) * producto_precioVenta1 as PVP1,((CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end ) * (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end ) * (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) * (cast( medida as decimal(18,2)) / 1000 )) * producto_precioVenta2 AS PVP2,((CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end ) * (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end ) * (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) * (cast( medida as decimal(18,2)) / 1000 )) * producto_precioVenta3 AS PVP3,((CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end ) * (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end ) * (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) * (cast( medida as decimal(18,2)) / 1000 )) * producto_precioVenta4 AS PVP4,((CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end ) * (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end ) * (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) * (cast( medida as decimal(18,2)) / 1000 )) * producto_precioVenta5 AS PVP5,((CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end ) * (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end ) * (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) * (cast( medida as decimal(18,2)) / 1000 )) * producto_precioVenta6 AS PVP6 from ERP_VISTA_ALMACEN_PIEZAS_TOTAL_COMPLETO left join erp_almacen on almacen_codigo =  codigo_alm  left join erp_producto on codigo_art = producto_codigo  where codigo_art = '" + EscapeSql(codart) + "'";
            else
                consulta = " select ERP_VISTA_ALMACEN_PIEZAS_TOTAL_COMPLETO.*,'('+almacen_codigo+') '+almacen_nombre as Desalmcen" +
                        ",(CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end )" +
                        " * (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end )" +
                        " * (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end )" +
                        " * (cast( medida as decimal(18,2)) / 1000) as M," +
                        " ( case when  isnull(producto_equivalencia_m,0) = 0 or isnull(producto_equivalencia_p,0) = 0" +
                        "  then  Round(((CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end )" +
                        " * (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end )" +
                        " * (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) * (cast( medida as decimal(18,2)) / 1000 )),4)" +
                        " else  Round( Round(((CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end )" +
                        " * (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end )" +
                        " * (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) * (cast( medida as decimal(18,2)) / 1000 )),4) " +
                        " * ( producto_equivalencia_p / producto_equivalencia_m ),3) end)   * producto_precioVenta1 as PVP1,( case when " +
                        " isnull(producto_equivalencia_m,0) = 0 or isnull(producto_equivalencia_p,0) = 0   then  Round(((CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end ) " +
                        "* (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end ) " +
                        "* (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) " +
                        "* (cast( medida as decimal(18,2)) / 1000 )),4) else  " +
                        "Round( Round(((CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end ) " +
                        "* (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end ) " +
                        "* (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) " +
                        "* (cast( medida as decimal(18,2)) / 1000 )),4)  " +
                        "* ( producto_equivalencia_p / producto_equivalencia_m ),3) end) " +
                        "* producto_precioVenta2 AS PVP2,( case when  " +
                        "isnull(producto_equivalencia_m,0) = 0 or isnull(producto_equivalencia_p,0) = 0   then  " +
                        "Round(((CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end ) " +
                        "* (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end ) " +
                        "* (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) " +
                        "* (cast( medida as decimal(18,2)) / 1000 )),4) " +
                        "else  Round( Round(((CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end ) " +
                        "* (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end ) " +
                        "* (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) " +
                        "* (cast( medida as decimal(18,2)) / 1000 )),4)  " +
                        "* ( producto_equivalencia_p / producto_equivalencia_m ),3) end) * producto_precioVenta3 AS PVP3,( case when  " +
                        "isnull(producto_equivalencia_m,0) = 0 or isnull(producto_equivalencia_p,0) = 0   then  " +
                        "Round(((CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end ) " +
                        "* (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end ) " +
                        "* (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) " +
                        "* (cast( medida as decimal(18,2)) / 1000 )),4) else  " +
                        "Round( Round(((CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end ) " +
                        "* (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end ) " +
                        "* (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) " +
                        "* (cast( medida as decimal(18,2)) / 1000 )),4)  " +
                        "* ( producto_equivalencia_p / producto_equivalencia_m ),3) end) * producto_precioVenta4 " +
                        "AS PVP4,( case when  isnull(producto_equivalencia_m,0) = 0 or isnull(producto_equivalencia_p,0) = 0   then  " +
                        "Round(((CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end ) " +
                        "* (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end ) " +
                        "* (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) " +
                        "* (cast( medida as decimal(18,2)) / 1000 )),4) else  Round( Round(((CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end ) " +
                        "* (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end ) " +
                        "* (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) " +
                        "* (cast( medida as decimal(18,2)) / 1000 )),4)  * ( producto_equivalencia_p / producto_equivalencia_m ),3) end) * producto_precioVenta5 " +
                        "AS PVP5,( case when  isnull(producto_equivalencia_m,0) = 0 or isnull(producto_equivalencia_p,0) = 0   then  Round(((CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end ) * (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end ) * (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) * (cast( medida as decimal(18,2)) / 1000 )),4) " +
                        "else  Round( Round(((CASE WHEN producto_min_1 IS NULL OR producto_min_1 = 0 Then 1.00 else producto_min_1 / 1000 end ) * (CASE WHEN producto_min_2 IS NULL OR producto_min_2 = 0 Then 1.00 else producto_min_2 / 1000 end ) * (CASE WHEN producto_min_3 IS NULL OR producto_min_3 = 0 Then 1.00 else producto_min_3 / 1000 end ) * (cast( medida as decimal(18,2)) / 1000 )),4)  * ( producto_equivalencia_p / producto_equivalencia_m ),3) end) * producto_precioVenta6 AS PVP6 " +
                        "from ERP_VISTA_ALMACEN_PIEZAS_TOTAL_COMPLETO left join erp_almacen on almacen_codigo =  codigo_alm  left join erp_producto on codigo_art = producto_codigo  where codigo_art = '" + EscapeSql(codart) + "'";
            // Runs whichever string was chosen as plain SQL text; the columns M and PVP1 to PVP6
            // come back alongside the view columns.
            return this.Load(esQueryType.Text, consulta);
        }



        
        /// <summary>
        /// Narrows the load to one article, one warehouse and one medida value; medida is an int
        /// written into the SQL without quotes, while codart and alm pass through EscapeSql.
        /// </summary>
        public bool CustomCargarProducto(string codart,string alm,int medida)
        {
            string consulta = " select ERP_VISTA_ALMACEN_PIEZAS_TOTAL.*,'('+almacen_codigo+') '+almacen_nombre as Desalmcen from ERP_VISTA_ALMACEN_PIEZAS_TOTAL left join erp_almacen on almacen_codigo =  codigo_alm  where codigo_art = '" + EscapeSql(codart) + "' and codigo_alm = '" + EscapeSql(alm) + "' and medida = " + medida.ToString();
			return this.Load(esQueryType.Text,consulta);
        }
        
        /// <summary>
        /// Same filter as the three-argument overload but without the medida condition, so every
        /// medida row of the article in that warehouse is loaded.
        /// </summary>
        public bool CustomCargarProducto(string codart, string alm)
        {
            string consulta = " select ERP_VISTA_ALMACEN_PIEZAS_TOTAL.*,'('+almacen_codigo+') '+almacen_nombre as Desalmcen from ERP_VISTA_ALMACEN_PIEZAS_TOTAL left join erp_almacen on almacen_codigo =  codigo_alm  where codigo_art = '" + EscapeSql(codart) + "' and codigo_alm = '" + EscapeSql(alm) + "'";
            return this.Load(esQueryType.Text, consulta);
        }
        

        /// <summary>
        /// Convierte en lista de datos
        /// </summary>
        public static implicit operator List<ErpVistaAlmacenPiezasTotal>(ErpVistaAlmacenPiezasTotalCollection coll)
        {
            // Builds a new list holding the same entity references in enumeration order; adding to
            // or removing from the list leaves the collection unchanged, an empty collection gives
            // an empty list, and a null collection throws when the foreach starts.
            List< ErpVistaAlmacenPiezasTotal> list = new List< ErpVistaAlmacenPiezasTotal>();

            foreach(ErpVistaAlmacenPiezasTotal emp in coll)
            {
                list.Add(emp);
            }

            return list;
        }

        #region Protected Methods.
        protected override IMetadata Meta
        {
            get { return ErpVistaAlmacenPiezasTotalMetadata.Meta(); }
        }

        protected override esDynamicQuery GetDynamicQuery()
        {
            // Creates the query on first use and runs InitQuery on it once; later calls return the
            // same object until QueryReset clears the field.
            if (this.query == null)
            {
                this.query = new ErpVistaAlmacenPiezasTotalQuery();
                this.InitQuery(query);
            }
            return query;
        }

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            // Wraps a DataRow in the concrete entity type, which is the type that the typed
            // enumerator and the list conversion cast to.
            return new ErpVistaAlmacenPiezasTotal(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpVistaAlmacenPiezasTotal();
        }
        #endregion

        public override bool LoadAll()
        {
            // Forces StoredProcedure as the access type when all rows are loaded.
            return base.LoadAll(esSqlAccessType.StoredProcedure);
        }

        #region Query Logic
        [System.ComponentModel.Browsable(false)]
        public ErpVistaAlmacenPiezasTotalQuery Query
        {
            get
            {
                // Same lazy pattern as GetDynamicQuery over the same field, so a query built
                // through this property is the one GetDynamicQuery returns.
                if (query == null)
                {
                    query = new ErpVistaAlmacenPiezasTotalQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
        public void QueryReset()
        {
            // Drops the current query so that the next access to Query or GetDynamicQuery builds a
            // fresh one.
            this.query = null;
        }
        public bool Load(ErpVistaAlmacenPiezasTotalQuery query)
        {
            // Adopts the caller's query as the shared one and runs InitQuery on it before loading;
            // Query then returns that same object because the field is no longer null, so the
            // result is that query's Load.
            this.query = query;
            this.InitQuery(this.query);
            return Query.Load();
        }


        public ErpVistaAlmacenPiezasTotal AddNew()
        {
            // The as-cast gives null if the base creates an entity of another type; CreateEntity
            // in this class returns ErpVistaAlmacenPiezasTotal.
            ErpVistaAlmacenPiezasTotal entity = base.AddNewEntity() as ErpVistaAlmacenPiezasTotal;

            return entity;
        }
        #endregion

        #region IEnumerable<ErpVistaAlmacenPiezasTotal> Members
        IEnumerator<ErpVistaAlmacenPiezasTotal> IEnumerable<ErpVistaAlmacenPiezasTotal>.GetEnumerator()
        {
            // Walks the non-generic enumerator and casts each item with as, so an item that is not
            // an ErpVistaAlmacenPiezasTotal comes out as null instead of throwing; items are
            // produced lazily as the caller iterates.
            IEnumerable enumer = (IEnumerable)this;
            IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpVistaAlmacenPiezasTotal;
            }
        }
        #endregion
    }
}
