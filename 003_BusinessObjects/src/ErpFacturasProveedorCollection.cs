/*
 * Loads supplier invoice rows into an EntitySpaces collection, either through the generated query
 * object or through hand-written SQL that joins invoices with works, departments, contracts,
 * received due dates and tax breakdowns. Each Custom method builds a SQL string and passes it,
 * with any values for its {n} placeholders, to the base Load using esQueryType.Text. Afterwards
 * the collection holds whatever columns that query returned. One query field is shared:
 * GetDynamicQuery, Query and Load(query) read and write it, and QueryReset clears it. The implicit
 * List conversion, the generic enumerator, AddNew and FindByPrimaryKey give typed access by
 * casting the base class's untyped entities.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.Collections.Generic;   

namespace BusinessObjects
{
	/// <summary>
	/// Typed collection of supplier invoices; every row loaded, including rows from the custom SQL,
	/// is wrapped as an ErpFacturasProveedor through CreateEntityForCollection.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType( "ErpFacturasProveedorCollection" )]
	public class ErpFacturasProveedorCollection : esErpFacturasProveedorCollection, IEnumerable<ErpFacturasProveedor>
	{
        /// <summary>
        /// The one query instance for this collection. GetDynamicQuery or Query create it lazily,
        /// Load(query) replaces it and QueryReset clears it.
        /// </summary>
        private ErpFacturasProveedorQuery query;

        /// <summary>
        /// Builds a payment ledger for one supplier. Each invoice gives a row with its total in
        /// Debe, the paid amount in Haber and Total - Pagado in Pendiente. Each received due date
        /// gives a row with its amount in Haber and its collected value in VCobrado. The two parts
        /// are joined with UNION ALL, so both must keep the same column order and compatible types.
        /// </summary>
        public bool CustomCargarGestionPagos(string Proveedor)
        {
            
            

            // The supplier value fills both {0} placeholders, so both parts filter on the same
            // supplier. Example: an invoice with Total 500 and Pagado 200 gives Debe 500, Haber
            // 200, Pendiente 300. The final order by fecha sorts both kinds of rows together.
            string sql = "SELECT     Fecha AS Fecha, 'FACTURA' AS Tipo, Centro AS Serie, Registro AS NumFac, Ejercicio as Ejercicio, Comentario AS Descripcion, Total AS Debe, Pagado AS Haber, Total - Pagado AS Pendiente, 0 as VCobrado FROM  dbo.ERP_FACTURAS_PROVEEDOR  WHERE proveedor={0} UNION ALL  SELECT     Fecha AS Fecha, 'VENCIMIENTO' AS Tipo, FacturaSerie AS Serie, FacturaRegistro AS NumFac,FacturaEjercicio AS Ejercicio, Recibo AS Descripcion, 0 AS Debe, Importe AS Haber, 0 AS Pendiente, Cobrado as VCobrado FROM  dbo.VENCIMIENTO_RECIBIDAS WHERE proveedor={0} order by fecha ";


            // The result comes from the base Load, and the loaded entities carry the union's
            // aliased columns.
            return this.Load(esQueryType.Text, sql, Proveedor);


        }
        /// <summary>
        /// Este custom carga la coleecion ErpFacturasProveedor con el nombre de la obra, el identificador de la obra, el nombre del departamento y el identificador del departamento.
        /// El filtrado se realizara por el año.
        /// </summary>
        public bool CustomCargarObrasyDepartamentos(string ejercicio = "", bool saldo = false)
        {
            // Only an empty string is replaced by the current year from the local clock; null is
            // not equal to "" and is passed on as it is.
            if (ejercicio == "")
            {
                ejercicio = System.DateTime.Now.Year.ToString();
            }

            string sql = "";
            // Without saldo, the Saldo column is an empty string, so both query shapes return the
            // same column names.
            if (!saldo)
            {
                // Baseimponible adds the three taxable bases and the exempt amount, counting each
                // null as 0: Base1 100, Base2 null, Base3 null, Exenta 20 gives 120. Importeiva
                // adds the three VAT amounts the same way. The left joins keep invoices that have
                // no work or department.
                sql = "select *,(isnull(Base1,0) + isnull(Base2,0) + isnull(Base3,0) + isnull(Exenta,0)) AS Baseimponible,(isnull(Imp_Iva1,0) + isnull(Imp_Iva2,0) + isnull(Imp_Iva3,0)) as Importeiva,ERP_DEPARTAMENTOS.Codigo as CodDep,'' AS Saldo,ERP_DEPARTAMENTOS.Nombre as NomDep from ERP_FACTURAS_PROVEEDOR left join ERP_OBRAS on ERP_FACTURAS_PROVEEDOR.id_obra=ERP_OBRAS.obra_id  left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_FACTURAS_PROVEEDOR.id_departamento order by fecha desc ,idfactura desc ";
            }
            else
            {
                // Saldo is a correlated subquery. For each row it sums the bases of all invoices
                // of the same supplier whose Ejercicio equals {0}. The outer isnull turns a
                // supplier with none into 0. Example: bases 120 and 80 in that year give Saldo 200
                // on every row of that supplier, including its rows from other years, since the
                // outer query has no year filter.
                sql = "select *,(isnull(Base1,0) + isnull(Base2,0) + isnull(Base3,0) + isnull(Exenta,0)) AS Baseimponible,(isnull(Imp_Iva1,0) + isnull(Imp_Iva2,0) + isnull(Imp_Iva3,0)) as Importeiva,(select isnull(sum(isnull(f.Base1,0) + isnull(f.Base2,0) + isnull(f.Base3,0) + isnull(f.Exenta,0)),0) from ERP_FACTURAS_PROVEEDOR f where Ejercicio = {0} and ERP_FACTURAS_PROVEEDOR.Proveedor = f.Proveedor ) as Saldo, ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep from ERP_FACTURAS_PROVEEDOR left join ERP_OBRAS on ERP_FACTURAS_PROVEEDOR.id_obra=ERP_OBRAS.obra_id  left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_FACTURAS_PROVEEDOR.id_departamento order by fecha desc ,idfactura desc ";
            }



            // ejercicio is the only parameter and fills {0} when the saldo query is chosen.
            return this.Load(esQueryType.Text, sql, ejercicio);
        }
        /// <summary>
        /// Returns the same kind of result as CustomCargarObrasyDepartamentos, with extra columns
        /// and a WHERE clause assembled from the flags in filtro. The number, supplier, year range
        /// and series go through the parameter list. Dates and amounts are written into the SQL
        /// text.
        /// </summary>
        public bool CustomCargarObrasyDepartamentosFiltro(FiltroProv filtro, string ejercicio = "", bool saldo = false)
        {
            if (ejercicio == "")
            {
                ejercicio = System.DateTime.Now.Year.ToString();
            }

            // The list is positional: index 0 is always ejercicio. Each later condition takes its
            // placeholder number from parametros.Count just before adding its value, so the text
            // and the list stay aligned.
            List<object> parametros = new List<object>();
            parametros.Add(ejercicio);

            string sql = "";
            if (!saldo)
            {
                // Also returns several derived columns. Retificaa holds the rectified invoice as
                // text through the self-join R: Centro A, Registro 15, Ejercicio 7 gives A-15/7.
                // The rectified invoice's Concepto comes back too. Inmovilizado is 1 when any
                // ERP_FAC_PRO_INMOVILIZADO row points at the invoice, else 0. fpagodesc is the
                // payment-term name looked up by FPago in ERP_COMUN. The string ends before WHERE
                // and ORDER BY so both can be appended.
                sql = "select CASE WHEN R.IdFactura IS NOT NULL THEN R.Centro + '-' + CAST( R.Registro AS NVARCHAR(50)) +'/'+CAST( R.Ejercicio AS NVARCHAR(50) ) else '' end as Retificaa, R.Concepto as Conceptora,   ERP_FACTURAS_PROVEEDOR.*,ERP_OBRAS.*,ERP_DEPARTAMENTOS.*,ERP_CONTRATO_PROVEEDOR.*,(isnull(ERP_FACTURAS_PROVEEDOR.Base1,0) + isnull(ERP_FACTURAS_PROVEEDOR.Base2,0) + isnull(ERP_FACTURAS_PROVEEDOR.Base3,0) + isnull(ERP_FACTURAS_PROVEEDOR.Exenta,0)) AS Baseimponible,(isnull(ERP_FACTURAS_PROVEEDOR.Imp_Iva1,0) + isnull(ERP_FACTURAS_PROVEEDOR.Imp_Iva2,0) + isnull(ERP_FACTURAS_PROVEEDOR.Imp_Iva3,0)) as Importeiva,ERP_DEPARTAMENTOS.Codigo as CodDep,'' AS Saldo,ERP_DEPARTAMENTOS.Nombre as NomDep,contrato_nombre as Contrato,isnull((select top 1  case when id is not null then cast( 1 as bit)  else cast( 0 as bit) end  as inmovilizado from ERP_FAC_PRO_INMOVILIZADO where factura_fk = ERP_FACTURAS_PROVEEDOR.IdFactura ),cast(0 as bit)) as Inmovilizado,(Select condicion_nombre from ERP_COMUN.dbo.ERP_CONDICION_PLAZO where condicion_id=ERP_FACTURAS_PROVEEDOR.FPago) as fpagodesc from ERP_FACTURAS_PROVEEDOR left join ERP_OBRAS on ERP_FACTURAS_PROVEEDOR.id_obra=ERP_OBRAS.obra_id  left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_FACTURAS_PROVEEDOR.id_departamento   left join ERP_CONTRATO_PROVEEDOR on contrato_id = contrato_fk  left join ERP_FACTURAS_PROVEEDOR R ON R.IdFactura = ERP_FACTURAS_PROVEEDOR.factura_rectifica_a ";
            }
            else
            {
                // Identical to the select above, except that Saldo is the per-supplier sum of
                // bases for year {0} instead of an empty string. The clauses appended below apply
                // to both shapes.
                sql = "select CASE WHEN R.IdFactura IS NOT NULL THEN R.Centro + '-' + CAST( R.Registro AS NVARCHAR(50)) +'/'+CAST( R.Ejercicio AS NVARCHAR(50) ) else '' end as Retificaa, R.Concepto as Conceptora, ERP_FACTURAS_PROVEEDOR.*,ERP_OBRAS.*,ERP_DEPARTAMENTOS.*,ERP_CONTRATO_PROVEEDOR.*,(isnull(ERP_FACTURAS_PROVEEDOR.Base1,0) + isnull(ERP_FACTURAS_PROVEEDOR.Base2,0) + isnull(ERP_FACTURAS_PROVEEDOR.Base3,0) + isnull(ERP_FACTURAS_PROVEEDOR.Exenta,0)) AS Baseimponible,(isnull(ERP_FACTURAS_PROVEEDOR.Imp_Iva1,0) + isnull(ERP_FACTURAS_PROVEEDOR.Imp_Iva2,0) + isnull(ERP_FACTURAS_PROVEEDOR.Imp_Iva3,0)) as Importeiva,(select isnull(sum(isnull(f.Base1,0) + isnull(f.Base2,0) + isnull(f.Base3,0) + isnull(f.Exenta,0)),0) from ERP_FACTURAS_PROVEEDOR f where Ejercicio = {0} and ERP_FACTURAS_PROVEEDOR.Proveedor = f.Proveedor ) as Saldo, ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,contrato_nombre as Contrato,isnull((select top 1  case when id is not null then cast( 1 as bit)  else cast( 0 as bit) end  as inmovilizado from ERP_FAC_PRO_INMOVILIZADO where factura_fk = ERP_FACTURAS_PROVEEDOR.IdFactura ),cast(0 as bit)) as Inmovilizado,(Select condicion_nombre from ERP_COMUN.dbo.ERP_CONDICION_PLAZO where condicion_id=ERP_FACTURAS_PROVEEDOR.FPago) as fpagodesc from ERP_FACTURAS_PROVEEDOR left join ERP_OBRAS on ERP_FACTURAS_PROVEEDOR.id_obra=ERP_OBRAS.obra_id  left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_FACTURAS_PROVEEDOR.id_departamento   left join ERP_CONTRATO_PROVEEDOR on contrato_id = contrato_fk  left join ERP_FACTURAS_PROVEEDOR R ON R.IdFactura = ERP_FACTURAS_PROVEEDOR.factura_rectifica_a ";
            }



            // WHERE is added only when at least one flag is set. The paid and unpaid flags are in
            // this test, and the block at the end always writes some condition once this branch is
            // entered, so WHERE is never left empty.
            if ((filtro.FiltraEjercicio) || (filtro.FiltraImportes) || (filtro.FiltraNumero) || (filtro.FiltroProveedor) || (filtro.FiltroFechas) || (filtro.FiltroImPagados) || (filtro.FiltroPagados) ||(filtro.FiltroSerie))
            {
                // dr stays true until the first condition is written; after that, each condition
                // is prefixed with and.
                bool dr = true;
                sql += " where ";


                if (filtro.FiltroFechas)
                {
                    // Style 103 (dd/mm/yyyy) conversions drop the time of day from Fecha, so both
                    // bounds include whole days. The bounds from ToShortDateString are parsed as
                    // day/month/year, so that text must come out in that order.
                    string sqlcondiciona = " CONVERT(DateTIme, CONVERT(varchar, ERP_FACTURAS_PROVEEDOR.Fecha , 103))>= CONVERT(DateTIme, CONVERT(varchar,'"+filtro.FechaDesde.ToShortDateString()+ "' , 103)) and CONVERT(DateTIme, CONVERT(varchar, ERP_FACTURAS_PROVEEDOR.Fecha , 103))<= CONVERT(DateTIme, CONVERT(varchar,'"+filtro.FechaHasta.ToShortDateString()+"' , 103)) ";
                    if (dr)
                    {
                        sql += sqlcondiciona;
                        dr = false;
                    }
                    else
                    {
                        sql = sql + " and " + sqlcondiciona;
                    }

                }

                if (filtro.FiltraImportes)
                {
                    // Compares total_cobrar, inclusive at both ends. Replace turns a decimal comma
                    // into the dot SQL expects, so 1250,75 is written as 1250.75.
                    string sqlcondiciona = " ERP_FACTURAS_PROVEEDOR.total_cobrar >=  " + filtro.ImporteDesde.ToString().Replace(",", ".") + " and ERP_FACTURAS_PROVEEDOR.total_cobrar <=  " + filtro.ImporteHasta.ToString().Replace(",",".") + " ";
                    if (dr)
                    {
                        sql += sqlcondiciona;
                        dr = false;
                    }
                    else
                    {
                        sql = sql + " and " + sqlcondiciona;
                    }


                }
                if (filtro.FiltraNumero)
                {
                    // The placeholder number is read before the value is added: with only
                    // ejercicio in the list, this writes {1} and NumDocumento becomes element 1.
                    string sqlcondiciona = " ERP_FACTURAS_PROVEEDOR.Registro = {" + parametros.Count + "}";
                    parametros.Add(filtro.NumDocumento);
                    if (dr)
                    {
                        sql += sqlcondiciona;
                        dr = false;
                    }
                    else
                    {
                        sql = sql + " and " + sqlcondiciona;
                    }


                }
                if (filtro.FiltroProveedor)
                {
                    // Same pattern; if the number filter was also used, this writes {2}.
                    string sqlcondiciona = " ERP_FACTURAS_PROVEEDOR.Proveedor = {" + parametros.Count + "}";
                    parametros.Add(filtro.CodigoProveedor);
                    if (dr)
                    {
                        sql += sqlcondiciona;
                        dr = false;
                    }
                    else
                    {
                        sql = sql + " and " + sqlcondiciona;
                    }

                }

                if (filtro.FiltraEjercicio)
                {
                    // The year range needs two slots, numbered Count and Count + 1 before either
                    // value is added. With three values already present, it writes {3} and {4} for
                    // ejerDesde and ejerHasta. Both ends are inclusive.
                    string sqlcondiciona = " ERP_FACTURAS_PROVEEDOR.Ejercicio >= {" + parametros.Count + "} and  ERP_FACTURAS_PROVEEDOR.Ejercicio <= {" + (parametros.Count + 1) + "}";
                    parametros.Add(filtro.ejerDesde);
                    parametros.Add(filtro.ejerHasta);
                    if (dr)
                    {
                        sql += sqlcondiciona;
                        dr = false;
                    }
                    else
                    {
                        sql = sql + " and " + sqlcondiciona;
                    }

                }


                if (filtro.FiltroSerie)
                {
                    // Filters on Centro, the column CustomCargarGestionPagos returns as Serie.
                    string sqlcondiciona = " ERP_FACTURAS_PROVEEDOR.Centro = {" + parametros.Count + "} ";
                    parametros.Add(filtro.Serie);
                    if (dr)
                    {
                        sql += sqlcondiciona;
                        dr = false;
                    }
                    else
                    {
                        sql = sql + " and " + sqlcondiciona;
                    }

                }

                // Paid and unpaid together means no payment restriction. 1=1 is written only when
                // nothing follows WHERE yet, so WHERE is not left directly before ORDER BY.
                if (filtro.FiltroImPagados&&filtro.FiltroPagados)
                {
                    
                        if (dr)
                        {
                            sql +=  " 1=1 ";
                            dr = false;
                    }
                }
                else
                {
                    // With neither flag set, 1 = 0 makes the query return no rows, even when other
                    // filters are active.
                    if (!filtro.FiltroPagados && !filtro.FiltroImPagados)
                    {
                        if (dr)
                        {
                            sql += " 1 = 0 ";
                            dr = false;
                        }
                        else
                        {
                            sql += " and 1 = 0 ";
                        }
                    }
                    else
                    {
                        // Exactly one flag is set here. Paid means total_Cobrar equals Pagado.
                        // Unpaid means they differ, so an invoice with Pagado above total_Cobrar
                        // also counts as unpaid.
                        if (filtro.FiltroPagados)
                        {
                            if (dr)
                            {
                                sql += " ERP_FACTURAS_PROVEEDOR.total_Cobrar = ERP_FACTURAS_PROVEEDOR.Pagado ";
                                dr = false;
                            }
                            else
                            {
                                sql += " and ERP_FACTURAS_PROVEEDOR.total_Cobrar = ERP_FACTURAS_PROVEEDOR.Pagado ";
                            }
                        }
                        else
                        {
                            if (dr)
                            {
                                sql += " ERP_FACTURAS_PROVEEDOR.total_Cobrar <> ERP_FACTURAS_PROVEEDOR.Pagado ";
                                dr = false;
                            }
                            else
                            {
                                sql += " and ERP_FACTURAS_PROVEEDOR.total_Cobrar <> ERP_FACTURAS_PROVEEDOR.Pagado ";
                            }
                        }
                    }
                }
                

                
                

            }

            

            
            // Appended after any WHERE clause: newest date first, and higher idfactura first
            // within a date.
            sql += " order by ERP_FACTURAS_PROVEEDOR.fecha desc ,ERP_FACTURAS_PROVEEDOR.idfactura desc";



            // The array positions match the {n} numbers written into the text.
            return this.Load(esQueryType.Text, sql, parametros.ToArray());
        }
        /// <summary>
        /// Returns one department's invoices for a year, optionally one month (mes 0 means all
        /// months), leaving out TIpo_Fac 0. The first part takes invoices assigned directly by
        /// id_departamento. The second takes invoices split across departments in
        /// ERP_MULTI_DEPART_RECIBIDAS, reporting the department's share as Base1, with Exenta,
        /// Base2 and Base3 set to 0.
        /// </summary>
        public bool CustomCargarFacturasProveedorDepartamento(int dep, string ejecicio , int mes)
        {
            // The department and month are written into the text as digits. The year goes through
            // {0} and is compared with year(Fecha), not with Ejercicio.
            string s= "select IdFactura,Registro,Fecha,Ejercicio,Proveedor,Concepto,Base1,Nombre,Exenta,Base2,Base3,Centro from ERP_FACTURAS_PROVEEDOR where TIpo_Fac <> 0 and  id_departamento = " + dep.ToString()+" and year(Fecha) = {0} " ;
            if (mes != 0) s = s + " and month(Fecha) ="+mes.ToString();
            
            string m = "";
            // Grouping collapses several split lines of the same invoice for this department into
            // one row: shares 30 and 20 give Base1 50.
            m += "select IdFactura,Registro,Fecha,Ejercicio,Proveedor,Concepto,sum(m.importe) as Base1,Nombre, 0 as Exenta,0 as Base2,0 as Base3,Centro from ERP_FACTURAS_PROVEEDOR inner join ERP_MULTI_DEPART_RECIBIDAS m on m.id_factura_fk = IdFactura where TIpo_Fac <> 0 and  m.id_departamento = " + dep.ToString() + " and year(Fecha) = {0} ";
            if (mes != 0) m = m + " and month(Fecha) =" + mes.ToString();
            m += " group by IdFactura,Registro,Fecha,Ejercicio,Proveedor,Concepto,Nombre,Exenta,Base2,Base3,Centro ";


            // UNION ALL needs both parts to list the same twelve columns in the same order; the
            // final order by sorts the combined rows.
            string sql = s + " union all "+m+" order by Fecha desc";

            // ejecicio fills {0} in both parts.
            return this.Load(esQueryType.Text, sql, ejecicio);
        }

        /// <summary>
        /// Custom que me saca todos los tipos de iva de una liquidacion
        /// sumando las bases y el iva de estos 
        /// </summary>
        /// <param name="id_liquida">Identificador de liquidacion </param>
        public bool Custom_Facturas_Desglose_Iva_liquidacion_Tipos_Iva(int id_liquida)
        {
            // The inner UNION ALL turns the three base, rate and amount slots of each invoice in
            // the settlement into separate rows; the outer query groups them by rate and totals
            // base and VAT. Example: base1 100 at 21 and base2 50 at 10 on one invoice, plus base1
            // 200 at 21 on another, give groups 21 with base 300 and 10 with base 50. Unused slots
            // are not filtered here, so they form a group under whatever rate they hold.
            string sql = "Select distinct(iva) as Iva ,sum(base) as Base ,sum(Imp_Iva) as Imp_Iva from (" +
                " select base1 as Base ,Iva1 as Iva ,Imp_iva1 as Imp_Iva from ERP_FACTURAS_PROVEEDOR where Id_Liquidacion=" + id_liquida.ToString() +
                " Union all select base2 as Base ,Iva2 as Iva ,Imp_iva2 as Imp_Iva from ERP_FACTURAS_PROVEEDOR where Id_Liquidacion=" + id_liquida.ToString() +
                " Union all select base3 as Base ,Iva3 as Iva ,Imp_iva3 as Imp_Iva from ERP_FACTURAS_PROVEEDOR where Id_Liquidacion=" + id_liquida.ToString() +
                ") as consu group by Iva order by Iva";

            // The settlement id is written into all three parts, so no parameters are passed.
            return this.Load(esQueryType.Text, sql);

        }

        /// <summary>
        /// Custom que me saca todos los recargos de una liquidacion
        /// sumando las bases y el recargo de estos
        /// </summary>
        /// <param name="id_liquida">Identificador de liquidacion</param>
        public bool Custom_Facturas_Desglose_Recargo_liquidacion_Tipos_Iva(int id_liquida)
        {
            // Same unpivot as the VAT breakdown, but for the surcharge slots, and each part keeps
            // only slots whose Rec is not 0. A null Rec is left out too, since null <> 0 is not
            // true in SQL.
            string sql = "Select distinct(Rec) as Rec ,sum(base) as Base ,sum(Imp_Rec) as Imp_Rec from (" +
                " select base1 as Base ,Rec1 as Rec ,Imp_Rec1 as Imp_Rec from ERP_FACTURAS_PROVEEDOR where Rec1<>0 And Id_Liquidacion=" + id_liquida.ToString() +
                " Union all select base2 as Base ,Rec2 as Rec ,Imp_Rec2 as Imp_Rec from ERP_FACTURAS_PROVEEDOR where Rec2<>0 And Id_Liquidacion=" + id_liquida.ToString() +
                " Union all select base3 as Base ,Rec3 as Rec ,Imp_Rec3 as Imp_Rec from ERP_FACTURAS_PROVEEDOR where Rec3<>0 And Id_Liquidacion=" + id_liquida.ToString() +
                ") as consu group by Rec order by Rec";

            return this.Load(esQueryType.Text, sql);

        }


        /// <summary>
        /// Custom que me saca todas las facturas pagadas asta una fecha(año) en paricular.
        /// </summary>
        /// <param name="ejer">Año limite de las facturas</param>
        public bool Custom_Facturas_Pagadas(int ejer)
        {
            // Paid means total_cobrar equals Pagado, as in the filter above. The year limit is
            // inclusive and taken from Fecha, not Ejercicio.
            string sql = "select * from erp_facturas_proveedor where total_cobrar = Pagado and year(Fecha) <= "+ejer.ToString()+"";

            return this.Load(esQueryType.Text, sql);

        }

        public ErpFacturasProveedorCollection()
        {
        }

        /// <summary>
        /// Builds a new list on each conversion. It holds the same entity objects, so edits to them
        /// show in the collection, but adding or removing list items does not.
        /// </summary>
        public static implicit operator List<ErpFacturasProveedor>(ErpFacturasProveedorCollection coll)
        {
            List<ErpFacturasProveedor> list = new List<ErpFacturasProveedor>();
            foreach (ErpFacturasProveedor entity in (IEnumerable<ErpFacturasProveedor>)coll)
            {
                list.Add(entity);
            }
            return list;
        }

        /// <summary>
        /// Supplies the table and column mapping the base class uses for queries and entities.
        /// </summary>
        protected override IMetadata Meta
        {
            get
            {
                return ErpFacturasProveedorMetadata.Meta();
            }
        }

        /// <summary>
        /// Creates and initialises the shared query on first use; it returns the same object as the
        /// Query property.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpFacturasProveedorQuery();
                this.InitQuery(this.query);
            }
            return this.query;
        }

        /// <summary>
        /// Wraps a loaded DataRow, so entities from custom SQL also carry the extra aliased
        /// columns.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpFacturasProveedor(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpFacturasProveedor();
        }

        [System.ComponentModel.Browsable(false)]
        public ErpFacturasProveedorQuery Query
        {
            get
            {
                // Same lazy creation as GetDynamicQuery; whichever runs first creates the instance
                // the other returns.
                if (this.query == null)
                {
                    this.query = new ErpFacturasProveedorQuery();
                    this.InitQuery(this.query);
                }
                return this.query;
            }
        }

        /// <summary>
        /// Forgets the stored query and any conditions set on it, so the next access starts a new
        /// one.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// The given query replaces the stored one and is initialised for this collection before
        /// loading; Query then returns that same object.
        /// </summary>
        public bool Load(ErpFacturasProveedorQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }

        public ErpFacturasProveedor AddNew()
        {
            // The as cast gives null if the base class returns something other than an
            // ErpFacturasProveedor.
            ErpFacturasProveedor entity = base.AddNewEntity() as ErpFacturasProveedor;
            return entity;
        }

        public ErpFacturasProveedor FindByPrimaryKey(int idFactura)
        {
            // The int key is boxed for the base lookup; the as cast gives null for any other
            // result type.
            return base.FindByPrimaryKey((object)idFactura) as ErpFacturasProveedor;
        }

        /// <summary>
        /// Walks the untyped enumerator and casts each item with as, so an item of another type
        /// would come through as null. The implicit List conversion uses this path.
        /// </summary>
        IEnumerator<ErpFacturasProveedor> IEnumerable<ErpFacturasProveedor>.GetEnumerator()
        {
            IEnumerable enumer = this;
            IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpFacturasProveedor;
            }
        }
    }
}
