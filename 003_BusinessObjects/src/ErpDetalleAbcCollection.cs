/*
 * Loads ABC-analysis detail rows into a typed EntitySpaces collection, either through raw SQL
 * built here or through a lazily created ErpDetalleAbcQuery. CustomCargarDeltalleClaSificacion
 * lists the details of one master record with product, supplier and classification data.
 * CustomCargarListadoBajoMinimos builds a filtered listing that adds monthly sales columns,
 * pending order quantities and a quantity to order. Its text filters reach the SQL either inline,
 * with quotes doubled by EscaparTexto, or as named parameters cleaned by ValorParametro.
 * CustomCargarVentas gathers one value per month into a dictionary keyed by the same month codes
 * the listing uses, and the query field is shared by GetDynamicQuery, Query, Load and QueryReset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    /// <summary>
    /// Enumerates as ErpDetalleAbc through the explicit generic GetEnumerator and converts
    /// implicitly to List&lt;ErpDetalleAbc&gt;.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlType("ErpDetalleAbcCollection")]
    public class ErpDetalleAbcCollection : esErpDetalleAbcCollection, IEnumerable<ErpDetalleAbc>
    {
        /// <summary>
        /// Created lazily by GetDynamicQuery or Query and replaced by Load; QueryReset sets it back
        /// to null so the next access builds a new one.
        /// </summary>
        private ErpDetalleAbcQuery query;

        /// <summary>
        /// Loads every detail of master id, highest abc_ventas first, with extra aliased columns
        /// such as Seccion, Codproveedor, Stockreal and Nombretipo beside the table's own columns.
        /// The id is an int, so it is written into the text directly, and the method returns what
        /// the base Load returns.
        /// </summary>
        public Boolean CustomCargarDeltalleClaSificacion(int id)
        {
            // Every join is a left join, so a detail with no matching stock row, classification or
            // supplier still comes back with those columns null. The stock view row is picked with
            // acumulado_codAlmacen '-1'. Nombretipo maps producto_tipo 0, 1 and 2 to text; any
            // other value, null included, falls to 'Sin Tipo'.
            String sql = "select ERP_DETALLE_ABC.*," +
                         "v.seccion_desc as Seccion," +
                         "proveedor_codigo as Codproveedor," +
                         "proveedor_razonSocial as Razonprov," +
                         "producto_codigo as Codproducto," +
                         "producto_descripcion as Descripcionprod," +
                         "producto_referenciaweb as Web," +
                         "clas_alm_codigo AS Clascodigo," +
                         "clas_alm_descripcion as Clasnombre," +
                         "v.acumulado_stockReal as Stockreal," +
                         "v.producto_tipo as Productotipo," +
                         "(case when v.producto_tipo = 0 then 'Reposición' " +
                           "when v.producto_tipo = 1 then 'Encargo' " +
                           "when v.producto_tipo = 2 then 'Exposición' else 'Sin Tipo' end) as Nombretipo " +
                         "from ERP_DETALLE_ABC " +
                         " left join vista_productos_con_stock v on v.producto_id = abc_producto_fk and v.acumulado_codAlmacen ='-1' "+
                         " left Join ERP_CLASIFICACION_ALMACEN on ERP_CLASIFICACION_ALMACEN.clas_alm_id = abc_clasificacion " +
                         " left join erp_proveedor on proveedor_codigo = producto_codproveedor  " +
                         " where abc_maestro_fk = " + id + " order by abc_ventas desc";
            return this.Load(EntitySpaces.Interfaces.esQueryType.Select, sql);
           
        }

        /// <summary>
        /// Lists the details of master clas that pass every range filter, with each product's
        /// quantity to order in Can_pedir. arti_ini, arti_fin and web are inlined as quoted text
        /// and tipo_art as a number, while clas, the supplier and section bounds and Tipo go
        /// through parameters. tipo_art 3 and Tipo 'T' each switch off their filter, and an empty
        /// or blank web does the same for the web reference.
        /// </summary>
        public Boolean CustomCargarListadoBajoMinimos(string clas, string prov_ini, string prov_fin,
            string seccion_ini, string seccion_fin, string arti_ini, string arti_fin, string web, string Tipo,
            int tipo_art, int operacion)
        {
            String sql = "";

            // operacion picks what Can_pedir subtracts from producto_stockMaximo. With maximum 50,
            // real stock 20, supplier pending UPR 10 and customer pending UPS 4: case 0 gives
            // 50-20 = 30, case 1 gives 50-(20+10-4) = 24, and case 2 gives 50-(20+10) = 20.
            switch(operacion)
            {
                case 0:
                    sql = @" select *,producto_stockMaximo -(acumulado_stockReal )   as Can_pedir";
                    break;
                case 1:
                    sql = @" select *,producto_stockMaximo -(acumulado_stockReal + UPR - UPS  )   as Can_pedir";
                    break;
                case 2:
                    sql = @" select *,producto_stockMaximo -(acumulado_stockReal + UPR  )   as Can_pedir";
                    break;
            }

            // The inner select is wrapped as vista so the outer level can use its aliases: ABCV
            // adds the twelve month columns EN to DI, and Can_pedir uses UPR and UPS. UPS and UPR
            // sum the pending quantities of customer and supplier order lines for the same article
            // in the master's almacen_abc, and isnull turns "no lines" into 0. A null or blank
            // supplier code counts as 0, as does a non-numeric section code. Because the WHERE
            // compares v.producto_codigo, details with no stock row for that warehouse drop out.
            sql = sql + ",(EN + FE + MA + MY + JU + AB + JL + AG + SE + OC + NOV + DI) AS ABCV  from(select estadisticas_enero  as EN " +
                  ", estadisticas_febrero as  FE , estadisticas_marzo as  MA , estadisticas_mayo as " +
                  " MY , estadisticas_junio as  JU , estadisticas_abril as AB , estadisticas_julio as " +
                  " JL , estadisticas_agosto as  AG , estadisticas_septiembre as SE , estadisticas_octubre as " +
                  " OC , estadisticas_noviembre as NOV , estadisticas_diciembre as DI " +
                  " ,v.seccion_desc as Seccion " +
                  " , v.producto_tipo, v.producto_codigo , v.producto_descripcion , v.producto_referenciaweb, v.producto_stockMaximo , v.producto_stockMinimo,v.acumulado_stockReal " +
                  ", c.clas_alm_codigo AS Clascodigo , c.clas_alm_descripcion as Clasnombre " +
                  ", (select isnull(SUM(PedCliLinea_PdteRecibir), 0) from ERP_PEDIDO_CLIENTE_LINEAS l where l.PedCliLinea_PdteRecibir != 0 and l.PedCliLinea_CodArticulo = v.producto_codigo and l.PedCliLinea_CodAlmacen = m.almacen_abc) as UPS " +
                  ",(select isnull(sum(PPLinea_PdteRecibir), 0)  from ERP_PED_PROV_LINEAS l where l.PPLinea_PdteRecibir != 0 and l.PPLinea_CodArticulo = v.producto_codigo and l.PPLinea_codalmacen = m.almacen_abc) AS UPR " +
                  " ,D.abc_producto_fk, D.abc_unidades_venta AS Acumventas,d.abc_meses_operacion as MS , proveedor_codigo as Codproveedor,proveedor_razonSocial as Razonprov " +
                  " from ERP_DETALLE_ABC D " +
                  "       left join ERP_MAESTRO_ABC m on m.id_maestro_abc = abc_maestro_fk " +
                  "       left join vista_productos_con_stock v on v.producto_id = abc_producto_fk and v.acumulado_codAlmacen = m.almacen_abc " +
                  "       left join ERP_CLASIFICACION_ALMACEN c on clas_alm_id = abc_clasificacion " +
                  "       left join erp_proveedor on proveedor_codigo = v.producto_codproveedor " +
                  " left join ERP_ESTADISTICAS_ABC on D.abc_id = estadisticas_detalle_abc " +
                  "   where abc_maestro_fk = @clas " +
                  "  and  v.producto_codigo >= '" + EscaparTexto(arti_ini) + "' and v.producto_codigo <='" + EscaparTexto(arti_fin) + "' " +
                      " and (case when producto_codproveedor is null or  rtrim(LTRIM(producto_codproveedor)) = '' then 0 else Cast(producto_codproveedor as int) end) >= @prov_ini" +
                      " and(case when producto_codproveedor is null or  rtrim(LTRIM(producto_codproveedor)) = '' then 0 else cast(producto_codproveedor as int) end) <= @prov_fin" +
                      " and(case when isnumeric(producto_codseccion) = 1 then cast(producto_codseccion as int) else 0 end) >= @seccion_ini " +
                      "and(case when isnumeric(producto_codseccion) = 1 then cast(producto_codseccion as int) else 0 end) <= @seccion_fin" +
                      " and  ((Rtrim(Ltrim('" + EscaparTexto(web) + "')) = '') or  (v.producto_referenciaweb like '%'+'" + EscaparTexto(web) + "'+'%')   ) " +
                       " AND ( @Tipo = c.clas_alm_codigo OR @Tipo = 'T') " +
                      "AND ( " + tipo_art.ToString() + " = v.producto_tipo OR " + tipo_art.ToString() + " = 3 )) as vista ORDER BY vista.producto_codigo ";

            // Names match the @ markers in the SQL. ValorParametro turns null into DBNull and
            // strips one pair of surrounding quotes, so both 5 and '5' reach the query as 5.
            esParameters parms = new esParameters();
            parms.Add("clas", ValorParametro(clas));
            parms.Add("prov_ini", ValorParametro(prov_ini));
            parms.Add("prov_fin", ValorParametro(prov_fin));
            parms.Add("seccion_ini", ValorParametro(seccion_ini));
            parms.Add("seccion_fin", ValorParametro(seccion_fin));
            parms.Add("Tipo", ValorParametro(Tipo));

            return this.Load(EntitySpaces.Interfaces.esQueryType.Select, sql, parms);
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside one SQL string literal: a'b becomes
        /// a''b. A null result concatenated into the SQL adds nothing, so a null bound ends up as
        /// ''.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Prepares a filter value for esParameters: null becomes DBNull.Value, and any other value
        /// is trimmed.
        /// </summary>
        private static object ValorParametro(string valor)
        {
            if (valor == null)
                return DBNull.Value;
            string texto = valor.Trim();
            // A value is unwrapped only when it has at least two characters and starts and ends
            // with a quote; its doubled quotes are then undone, so 'A''B' becomes A'B. A lone
            // quote character is returned unchanged.
            if (texto.Length >= 2 && texto.StartsWith("'") && texto.EndsWith("'"))
                return texto.Substring(1, texto.Length - 2).Replace("''", "'");
            return texto;
        }

        /// <summary>
        /// Returns twelve entries keyed EN, FE, MA, AB, MY, JU, JL, AG, SE, OC, NOV and DI, the
        /// same codes the listing query uses for its month columns. For each code, one
        /// ErpEstadisticasAbc instance runs CustomCargarVenta with cod, alm and fecha. When the
        /// call returns true, the matching month property is read, with null read as 0; when it
        /// returns false, the entry is 0. Each key is added once, so Add never meets a duplicate.
        /// </summary>
        public Dictionary<string,decimal> CustomCargarVentas(string cod,string alm,DateTime fecha )
        {
            Dictionary<string, decimal> puntero = new Dictionary<string, decimal>();
            ErpEstadisticasAbc objeto = new ErpEstadisticasAbc();
            if (objeto.CustomCargarVenta("EN",cod,alm,fecha))
            {                               
                    puntero.Add("EN",objeto.EstadisticasEnero.GetValueOrDefault());
            }else{
                puntero.Add("EN", 0);
            }


            // Clearing the query means the next CustomCargarVenta call gets a newly built query
            // object rather than the one used for EN; the same reset comes before every later
            // month.
            objeto.QueryReset();

            if (objeto.CustomCargarVenta("FE", cod, alm, fecha))
            {
                puntero.Add("FE", objeto.EstadisticasFebrero.GetValueOrDefault());
            }else{
                puntero.Add("FE", 0);
            }

           

            objeto.QueryReset();

            if (objeto.CustomCargarVenta("MA", cod, alm, fecha))
            {
                puntero.Add("MA", objeto.EstadisticasMarzo.GetValueOrDefault());
            }
            else
            {
                puntero.Add("MA", 0);
            }


            // Abril hasta mayo
            objeto.QueryReset();

            if (objeto.CustomCargarVenta("AB", cod, alm, fecha))
            {
                puntero.Add("AB", objeto.EstadisticasAbril.GetValueOrDefault());
            }
            else
            {
                puntero.Add("AB", 0);
            }


            objeto.QueryReset();
            if (objeto.CustomCargarVenta("MY", cod, alm, fecha))
            {
                puntero.Add("MY", objeto.EstadisticasMayo.GetValueOrDefault());
            }
            else
            {
                puntero.Add("MY", 0);
            }


            // Junio hasta julio
            objeto.QueryReset();
            if (objeto.CustomCargarVenta("JU", cod, alm, fecha))
            {
                puntero.Add("JU", objeto.EstadisticasJunio.GetValueOrDefault());
            }
            else
            {
                puntero.Add("JU", 0);
            }

            objeto.QueryReset();
            if (objeto.CustomCargarVenta("JL", cod, alm, fecha))
            {
                puntero.Add("JL", objeto.EstadisticasJulio.GetValueOrDefault());
            }
            else
            {
                puntero.Add("JL", 0);
            }



            // Agosto hasta septiembre
            objeto.QueryReset();
            if (objeto.CustomCargarVenta("AG", cod, alm, fecha))
            {
                puntero.Add("AG", objeto.EstadisticasAgosto.GetValueOrDefault());
            }
            else
            {
                puntero.Add("AG", 0);
            }



            objeto.QueryReset();
            if (objeto.CustomCargarVenta("SE", cod, alm, fecha))
            {
                puntero.Add("SE", objeto.EstadisticasSeptiembre.GetValueOrDefault());
            }
            else
            {
                puntero.Add("SE", 0);
            }



            // Octubre hasta noviembre
            objeto.QueryReset();
            if (objeto.CustomCargarVenta("OC", cod, alm, fecha))
            {
                puntero.Add("OC", objeto.EstadisticasOctubre.GetValueOrDefault());
            }
            else
            {
                puntero.Add("OC", 0);
            }



            objeto.QueryReset();
            if (objeto.CustomCargarVenta("NOV", cod, alm, fecha))
            {
                puntero.Add("NOV", objeto.EstadisticasNoviembre.GetValueOrDefault());
            }
            else
            {
                puntero.Add("NOV", 0);
            }



            // Diciembre
            objeto.QueryReset();
            if (objeto.CustomCargarVenta("DI", cod, alm, fecha))
            {
                puntero.Add("DI", objeto.EstadisticasDiciembre.GetValueOrDefault());
            }
            else
            {
                puntero.Add("DI", 0);
            }

            // Every month has an entry, so callers can index any of the twelve keys without
            // checking first.
            return puntero;
                       


        }

        public ErpDetalleAbcCollection()
        {
        }

        /// <summary>
        /// Conversion a list
        /// </summary>
        public static implicit operator List<ErpDetalleAbc>(ErpDetalleAbcCollection coll)
        {
            // Each conversion fills a new list by walking the typed enumerator. The list holds the
            // entities present at that moment, and entities added to the collection later don't
            // appear in it.
            List<ErpDetalleAbc> list = new List<ErpDetalleAbc>();

            foreach (ErpDetalleAbc emp in coll)
            {
                list.Add(emp);
            }

            return list;
        }

        protected override IMetadata Meta
        {
            get
            {
                return ErpDetalleAbcMetadata.Meta();
            }
        }

        /// <summary>
        /// Uses the same lazy creation as Query, so both return the one query stored in the field
        /// until QueryReset or Load replaces it.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpDetalleAbcQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpDetalleAbc(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpDetalleAbc();
        }

        [System.ComponentModel.Browsable(false)]
        public ErpDetalleAbcQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpDetalleAbcQuery();
                    base.InitQuery(this.query);
                }

                return this.query;
            }
        }

        /// <summary>
        /// Conditions set on the old query are not carried into the next one that Query builds.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Stores the given query, initializes it against this collection and loads through it;
        /// afterwards Query returns this same object.
        /// </summary>
        public bool Load(ErpDetalleAbcQuery query)
        {
            this.query = query;
            base.InitQuery(this.query);
            return this.Query.Load();
        }

        /// <summary>
        /// The base creates and adds the entity; the as cast returns it typed.
        /// </summary>
        public ErpDetalleAbc AddNew()
        {
            ErpDetalleAbc entity = base.AddNewEntity() as ErpDetalleAbc;

            return entity;
        }

        /// <summary>
        /// Result is null whenever the base returns nothing or returns an object that isn't
        /// ErpDetalleAbc.
        /// </summary>
        public ErpDetalleAbc FindByPrimaryKey(int abcId)
        {
            return base.FindByPrimaryKey(abcId) as ErpDetalleAbc;
        }

        /// <summary>
        /// Wraps the non-generic enumerator and casts each item with as, so an item of another type
        /// comes out as null instead of throwing.
        /// </summary>
        IEnumerator<ErpDetalleAbc> IEnumerable<ErpDetalleAbc>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpDetalleAbc;
            }
        }
    }
}
