using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
        /// <summary>
        /// Typed collection of ErpObras entities. It is marked serializable and given an XML type
        /// name, and it adds typed enumeration and a conversion to List&lt;ErpObras&gt; on top of
        /// the generated base collection. The Custom* methods each build one SQL statement and load
        /// its rows into this collection through the base Load, returning that call's boolean
        /// result.
        /// </summary>
        [Serializable]
        [System.Xml.Serialization.XmlType("ErpObrasCollection")]
        public class ErpObrasCollection : esErpObrasCollection, IEnumerable<ErpObras>
        {
                /// <summary>
                /// Lazily created dynamic query shared by the Query getter, GetDynamicQuery and
                /// Load(ErpObrasQuery). It stays null until one of those creates or assigns it, and
                /// QueryReset sets it back to null so the next access builds a fresh query.
                /// </summary>
                private ErpObrasQuery query;

                /// <summary>
                /// Implicit conversion that copies the entities into a new List&lt;ErpObras&gt; in
                /// enumeration order. The list is a separate object, so adding to or removing from
                /// it does not change the collection, although both hold the same entity instances.
                /// </summary>
                static public implicit operator List<ErpObras> (ErpObrasCollection coll)
                {
                        List<ErpObras> list = new List<ErpObras>();

                        // Each enumerated item is appended as it comes, so an empty collection
                        // converts to an empty list rather than null.
                        foreach (ErpObras emp in coll)
                        {
                                list.Add(emp);
                        }

                        return list;
                }

                /// <summary>
                /// Metadata the base class uses to map columns and properties; it is taken from
                /// ErpObrasMetadata.Meta() on every read rather than cached here.
                /// </summary>
                protected override IMetadata Meta
                {
                        get
                        {
                                return ErpObrasMetadata.Meta();
                        }
                }

                /// <summary>
                /// Override through which the base class obtains the query object. It shares the
                /// query field with the public Query getter, so whichever is touched first creates
                /// the instance and both then return the same one.
                /// </summary>
                override protected esDynamicQuery GetDynamicQuery()
                {
                        if (this.query == null)
                        {
                                this.query = new ErpObrasQuery();
                                // InitQuery runs only on the instance created here, right after
                                // creation, so a query reused on later calls is not initialized a
                                // second time.
                                this.InitQuery(query);
                        }
                        return this.query;
                }


                /// <summary>
                /// Factory the base class calls to wrap an existing DataRow as an ErpObras entity
                /// when it fills the collection from loaded data.
                /// </summary>
                override protected esEntity CreateEntityForCollection(DataRow row)
                {
                        return new ErpObras(row);
                }

                /// <summary>
                /// Factory for an empty ErpObras entity, used by the base class when it needs a new
                /// entity that has no backing row yet.
                /// </summary>
                override protected esEntity CreateEntity()
                {
                        return new ErpObras();
                }

                /// <summary>
                /// Used internally by the entity's DynamicQuery mechanism.
                /// </summary>
                [BrowsableAttribute(false)]
                public ErpObrasQuery Query
                {
                        // Getter with the same lazy creation as GetDynamicQuery: it builds and
                        // initializes an ErpObrasQuery only when the field is null. Filters added
                        // through this property persist on the field until QueryReset or
                        // Load(ErpObrasQuery) replaces it.
                        get
                        {
                                if (this.query == null)
                                {
                                        this.query = new ErpObrasQuery();
                                        this.InitQuery(this.query);
                                }
                                return this.query;
                        }
                }

                /// <summary>
                /// Drops the current query so filters, ordering or other state set through Query
                /// are not carried into the next load; the following access to Query or
                /// GetDynamicQuery creates a new one.
                /// </summary>
                public void QueryReset()
                {
                        this.query = null;
                }

                /// <summary>
                /// Replaces the stored query with the caller's query, initializes it against this
                /// collection and loads it. The caller's object is stored in the field, so later
                /// access to Query returns that same instance.
                /// </summary>
                public bool Load(ErpObrasQuery query)
                {
                        this.query = query;
                        this.InitQuery(this.query);
                        // The Query getter sees the field just assigned and therefore returns the
                        // caller's query; the result is whatever that query's Load reports.
                        return this.Query.Load();
                }

                /// <summary>
                /// Creates a new entity within the collection for adding entities to the collection
                /// </summary>
                /// <returns>returns a new ErpObras object</returns>
                public new ErpObras AddNew()
                {
                        // The base AddNewEntity result is cast with as, so if it is not an
                        // ErpObras the method returns null instead of throwing.
                        ErpObras entity = this.AddNewEntity() as ErpObras;

                        return entity;
                }

                /// <summary>
                /// Finds an entity in the collection whose primary key(s) match the
                /// specified primary key value(s).
                /// </summary>
                /// <param name="obraId">A <c>Int32</c>representing the primary key value.</param>
                /// <returns>An instance of ErpObras</returns>
                new public ErpObras FindByPrimaryKey(Int32 obraId)
                {
                        // The cast to object makes the call bind to the base overload taking an
                        // object key; without it the call would resolve to this Int32 overload and
                        // recurse into itself. The as cast returns null when no entity with that
                        // obraId is found or the match is not an ErpObras.
                        return this.FindByPrimaryKey((object)obraId) as ErpObras;
                }

                #region IEnumerable<ErpObras> Members

                /// <summary>
                /// Explicit IEnumerable&lt;ErpObras&gt; implementation that walks the non-generic
                /// enumerator of the same collection and yields each item lazily as the caller
                /// moves through it.
                /// </summary>
                IEnumerator<ErpObras> IEnumerable<ErpObras>.GetEnumerator()
                {
                        System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

                        System.Collections.IEnumerator iterator = enumer.GetEnumerator();

                        while (iterator.MoveNext())
                        {
                                // The as cast yields null for any item that is not an ErpObras
                                // rather than throwing, so callers of this enumerator may see null
                                // elements in that case.
                                yield return iterator.Current as ErpObras;
                        }
                }

                #endregion

                /// <summary>
                /// Prepares text for a single-quoted T-SQL literal: null becomes an empty string,
                /// and each single quote is doubled so the value stays inside its quotes. For
                /// example O'Neill becomes O''Neill and then appears in the statement as
                /// 'O''Neill'. It adds no surrounding quotes; callers write those themselves.
                /// </summary>
                private static string SqlTexto(string valor)
                {
                        return valor == null ? "" : valor.Replace("'", "''");
                }

                /// <summary>
                /// Turns caller text into a numeric token for SQL. If the text parses as a 64-bit
                /// integer under NumberStyles.Integer with the invariant culture, the trimmed text
                /// is returned unchanged; otherwise the literal NULL is returned. Null, empty,
                /// decimal or non-numeric input therefore becomes NULL.
                /// </summary>
                private static string SqlNumero(string valor)
                {
                        long numero;
                        // NumberStyles.Integer accepts leading and trailing white space and a
                        // leading sign, so " 42 " and "-7" pass, while "4.2", "1e3" or values
                        // outside the long range fail.
                        if (long.TryParse(valor, NumberStyles.Integer, CultureInfo.InvariantCulture, out numero))
                        {
                                // The original text is kept, only trimmed, so " 42 " is written as
                                // 42 and "+5" is written as +5; the parsed number itself is
                                // discarded.
                                return valor.Trim();
                        }
                        // A comparison such as obra_codCliente = NULL or Cast(...) >= NULL is
                        // never true under the standard SQL NULL rules, so invalid numeric input
                        // filters out every row instead of producing a syntax error.
                        return "NULL";
                }

                /// <summary>
                /// Main list loader for obras. With documentos it adds linked budget, invoice and
                /// delivery-note references plus two base-amount sums. The flags work inversely:
                /// ejercicios true means no year filter and false means filter by the ejer_ini to
                /// ejer_fin range; clientes true means all clients and false means only
                /// cod_cliente; Nocerrados true hides obras whose state is flagged finished. The
                /// combination ejercicios true, clientes true and Nocerrados false loads every obra
                /// with no WHERE clause.
                /// </summary>
                public bool CustomObras(bool ejercicios, bool clientes, bool Nocerrados, String cod_cliente, String ejer_ini, string ejer_fin, bool documentos = false)
                {
                        #region Consulta 
                        String StrSql = "";

                        String StrSql1 = "";
                        String StrSql2 = "";
                        String StrSql3 = "";
                        String StrSql4 = "";
                        // These four fragments are empty unless documentos is true, so the select
                        // list below can always concatenate them; each non-empty fragment ends
                        // with a comma because it is placed before the contract-type column.
                        if (documentos)
                        {
                                // Presupuestos column: when exactly one budget has
                                // presupuesto_numobra equal to the obra code, it shows that budget
                                // as serie-number-year; otherwise the budgets are concatenated
                                // with ' | ' separators through FOR XML PATH, and STUFF removes
                                // the first character of that string. With no budgets the
                                // concatenation yields NULL, so the column is NULL.
                                StrSql1 = "(case when (( select count(*) from ERP_PRESUPUESTO where  ERP_OBRAS.obra_Codigo = presupuesto_numobra)  = 1) then (select (presupuesto_Serie +'-'+ CAST(presupuesto_Num AS nvarchar(50)) +'-'+ CAST(presupuesto_Ejercicio AS nvarchar(10))) from  ERP_PRESUPUESTO where ERP_OBRAS.obra_Codigo = presupuesto_numobra)   else STUFF((SELECT    CAST(' | ' AS varchar(MAX)) + presupuesto_Serie +'-'+ CAST(presupuesto_Num AS nvarchar(50)) +'-'+ CAST(presupuesto_Ejercicio AS nvarchar(10)) from  ERP_PRESUPUESTO  where ERP_OBRAS.obra_Codigo = presupuesto_numobra  FOR XML PATH('')), 1, 1, '') end) as Presupuestos,";
                                // Facturas column built the same way from issued invoices, except
                                // that invoices are matched by idObra against the numeric obra_id
                                // rather than by the obra code.
                                StrSql2 = "(case when (( select count(*) from ERP_FACTURAS_EMITIDAS where  ERP_OBRAS.obra_id = idObra) = 1) then(select (Serie_Factura +'-'+ CAST(Numero_Factura AS nvarchar(50)) +'-'+ CAST(Ejercicio_Factura AS nvarchar(10))) from  ERP_FACTURAS_EMITIDAS where ERP_OBRAS.obra_id = idObra) else STUFF((SELECT    CAST(' | ' AS varchar(MAX)) + Serie_Factura +'-'+ CAST(Numero_Factura AS nvarchar(50)) +'-'+ CAST(Ejercicio_Factura AS nvarchar(10)) from  ERP_FACTURAS_EMITIDAS where ERP_OBRAS.obra_id = idObra FOR XML PATH('')), 1, 1, '') end) as Facturas,";
                                // Albaranes column built the same way from customer delivery
                                // notes, matched on albaranCliente_numObra against the obra code.
                                StrSql3 = "(case when (( select count(*) from ERP_ALBARAN_CLIENTE where  ERP_OBRAS.obra_Codigo = albaranCliente_numObra) = 1) then (select(albaranCliente_Serie + '-' + CAST(albaranCliente_Num AS nvarchar(50)) + '-' + CAST(albaranCliente_Ejercicio AS nvarchar(10))) from ERP_ALBARAN_CLIENTE where ERP_OBRAS.obra_codigo = albaranCliente_numObra) else STUFF((SELECT    CAST(' | ' AS varchar(MAX)) + albaranCliente_Serie + '-' + CAST(albaranCliente_Num AS nvarchar(50)) + '-' + CAST(albaranCliente_Ejercicio AS nvarchar(10)) from ERP_ALBARAN_CLIENTE where ERP_OBRAS.obra_codigo = albaranCliente_numObra FOR XML PATH('')), 1, 1, '') end) as Albaranes,";
                                // BIP totals presupuesto_BaseImp over the obra's budgets, and BIA
                                // totals the four base amounts plus the exempt amount over its
                                // delivery notes; isnull around SUM turns an obra with no matching
                                // rows into 0 instead of NULL.
                                StrSql4 = "(select  isnull(sum(presupuesto_BaseImp),0) as bi from ERP_PRESUPUESTO where presupuesto_numobra =  ERP_OBRAS.obra_Codigo ) as BIP, (select  isnull(SUM( albaranCliente_Base1 +albaranCliente_Base2 + albaranCliente_Base3 + albaranCliente_Base4 + albaranCliente_Exenta  ),0)  FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_numObra = ERP_OBRAS.obra_codigo ) as BIA,  ";
                        }

                        // Only the exact combination ejercicios true, clientes true and Nocerrados
                        // false skips filtering; every other combination goes to the branch that
                        // builds a WHERE clause, even if that clause ends up empty.
                        if (ejercicios == true && clientes == true && Nocerrados == false)
                        {
                                // Select list and joins shared by several loaders. Totalrealizado
                                // and Totalprevisto each add the five cost categories (materials,
                                // labour, expenses, machinery, third parties), every term rounded
                                // to 2 decimals with NULL read as 0; for example 10.004 + 5.006 +
                                // NULLs gives 10.00 + 5.01 = 15.01. The inner join to ERP_CLIENTE
                                // drops obras whose client code has no client row. Province and
                                // locality names come from the database named by
                                // DBHelperBusiness.bd_comun, joined four times under different
                                // aliases for the client's billing and shipping addresses and the
                                // obra's billing and shipping addresses.
                                StrSql = "select ERP_OBRAS.*," + StrSql1 + StrSql2 + StrSql3 + StrSql4 + "ERP_TIPO_CONTRATO.TipoContrato_nombre AS Tipocontrato,ERP_ESTADOS_OBRA.estado_obra_descripcion AS Estado,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,(round(isnull(obra_total_materiales_realizado,0),2) + round(isnull(obra_total_mano_obra_realizado,0),2) + round(isnull(obra_total_gasto_realizado,0),2) +round(isnull(obra_total_maquinaria_realizado,0),2) +round(isnull(obra_total_tercero_realizado,0),2)  ) as Totalrealizado,(round(isnull(obra_total_materiales_previsto,0),2) + round(isnull(obra_total_mano_obra_previsto,0),2) + round(isnull(obra_total_gasto_previsto,0),2) +round(isnull(obra_total_maquinaria_previsto,0),2) +round(isnull(obra_total_tercero_previsto,0),2)  ) as Totalprevisto,ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac " +
                                "from ERP_OBRAS " +
                                "Inner Join dbo.ERP_CLIENTE on obra_codcliente=dbo.ERP_CLIENTE.cliente_codigo " +
                                "Left Join dbo.ERP_TIPO_CONTRATO " +
                                " on dbo.ERP_TIPO_CONTRATO.TipoContrato_id=dbo.ERP_OBRAS.obra_tipo_contrato_fk " +
                                "Left Join dbo.ERP_ESTADOS_OBRA " +
                                " on dbo.ERP_ESTADOS_OBRA.estado_obra_id=dbo.ERP_OBRAS.obra_estado_fk " +
                                "left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_OBRAS.obra_iddepartamento "+
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS " +
                                " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provEnvio " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadEnv " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact ";
                        }
                        else
                        {
                                StrSql = "select ERP_OBRAS.*," + StrSql1 + StrSql2 + StrSql3 + StrSql4 + "ERP_TIPO_CONTRATO.TipoContrato_nombre AS Tipocontrato,ERP_ESTADOS_OBRA.estado_obra_descripcion AS Estado,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,(round(isnull(obra_total_materiales_realizado,0),2) + round(isnull(obra_total_mano_obra_realizado,0),2) + round(isnull(obra_total_gasto_realizado,0),2) +round(isnull(obra_total_maquinaria_realizado,0),2) +round(isnull(obra_total_tercero_realizado,0),2)  ) as Totalrealizado,(round(isnull(obra_total_materiales_previsto,0),2) + round(isnull(obra_total_mano_obra_previsto,0),2) + round(isnull(obra_total_gasto_previsto,0),2) +round(isnull(obra_total_maquinaria_previsto,0),2) +round(isnull(obra_total_tercero_previsto,0),2)  ) as Totalprevisto,ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac " +
                               "from ERP_OBRAS " +
                               "Inner Join dbo.ERP_CLIENTE on obra_codcliente=dbo.ERP_CLIENTE.cliente_codigo " +
                               "Left Join dbo.ERP_TIPO_CONTRATO " +
                               " on dbo.ERP_TIPO_CONTRATO.TipoContrato_id=dbo.ERP_OBRAS.obra_tipo_contrato_fk " +
                               "Left Join dbo.ERP_ESTADOS_OBRA " +
                               " on dbo.ERP_ESTADOS_OBRA.estado_obra_id=dbo.ERP_OBRAS.obra_estado_fk " +
                               "left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_OBRAS.obra_iddepartamento "+
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS " +
                               " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provEnvio " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadEnv " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact ";
                               

                                // WHERE text built up filter by filter: the first filter added
                                // starts it with where, and each later one is appended with and,
                                // so any subset of filters forms a valid clause.
                                String whe = "";
                                // Year range filter: obra_ejercicio is cast to int and compared
                                // inclusively with both bounds, so ejer_ini "2" and ejer_fin "5"
                                // keep obras whose year value is 2, 3, 4 or 5. A bound that
                                // SqlNumero rejects becomes NULL and removes every row.
                                if (ejercicios == false)
                                {
                                    if (whe == "")
                                    {
                                        whe = " where Cast(obra_ejercicio as int) >= " + SqlNumero(ejer_ini) + " and Cast(obra_ejercicio as int) <= " + SqlNumero(ejer_fin) + " ";
                                    }
                                    else 
                                    {
                                       whe = whe + " and  Cast(obra_ejercicio as int) >= " + SqlNumero(ejer_ini) + " and Cast(obra_ejercicio as int) <= " + SqlNumero(ejer_fin) + " ";
                                    }
                                }

                                // Client filter on obra_codCliente; cod_cliente goes through
                                // SqlNumero, so a non-numeric code becomes NULL and matches
                                // nothing.
                                if (clientes == false)
                                {
                                    if (whe == "")
                                    {
                                        whe = " where obra_codCliente =  " + SqlNumero(cod_cliente) + " ";
                                    }
                                    else
                                    {
                                        whe = whe + " and  obra_codCliente =  " + SqlNumero(cod_cliente) + " ";
                                    }
                                }
                               
                                // To hide finished obras, the states flagged EstadoObraFinalizado
                                // are loaded first and their ids are written into a NOT IN list.
                                // This needs a database round trip before the main query is sent.
                                if (Nocerrados == true)
                                {
                                    ErpEstadosObraCollection estados = new ErpEstadosObraCollection();
                                    // The filter is added to the state collection's own Query,
                                    // which is created lazily on first access just as in this
                                    // class.
                                    estados.Query.Where(estados.Query.EstadoObraFinalizado == true);
                                    List<string> lstFinal = new List<string>();
                                    // The NOT IN clause is added only when this load returns true;
                                    // otherwise no state filter is applied and finished obras stay
                                    // in the result.
                                    if (estados.Query.Load())
                                    {
                                        foreach (ErpEstadosObra Estado in estados)
                                        {
                                            // A state whose id is null is written as 0, because
                                            // GetValueOrDefault returns the default value for an
                                            // empty nullable int.
                                            lstFinal.Add(Estado.EstadoObraId.GetValueOrDefault().ToString());
                                        }
                                        // Ids are joined with a comma and a space, so finished
                                        // states 4 and 9 produce obra_estado_fk NOT IN (4, 9).
                                        // Under SQL NULL rules an obra whose obra_estado_fk is
                                        // NULL is also left out by NOT IN.
                                        string Estadofon = String.Join(", ", lstFinal.ToArray());
                                        if (whe == "")
                                        {
                                            // When no year or client filter was added before, the
                                            // state filter opens the WHERE clause itself.
                                            whe = " where obra_estado_fk NOT IN (" + Estadofon + ") ";
                                        }
                                        else
                                        {
                                            whe = whe + " AND obra_estado_fk NOT IN (" + Estadofon + ") ";
                                        }
                                    }
                                }

                                // The clause is appended after all joins; when none of the three
                                // filters applied, whe is empty and the statement is unfiltered.
                                StrSql = StrSql + whe;

                                

                        }

                        // The finished text is run as raw SQL through the base Load, which fills
                        // the collection from its rows and returns the result of the load.
                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSql);

                        #endregion
                }

                /// <summary>
                /// Loads obras that have no budget row (the left join to ERP_PRESUPUESTO finds
                /// nothing), whose state is flagged cancelled, and whose planned end date falls in
                /// the current month and year of the database server clock.
                /// </summary>
                public bool CustomObrasAnuladas()
                {
                        // The full planned total, five categories each rounded to 2 decimals with
                        // NULL read as 0, is returned under the alias
                        // obra_total_materiales_previsto, so that entity field carries the whole
                        // planned total rather than the materials part alone. An obra with several
                        // budgets would repeat, but the presupuesto_id is null test keeps only
                        // obras with none.
                        String StrSql = "select obra_id, (round(isnull(obra_total_materiales_previsto,0),2) + round(isnull(obra_total_mano_obra_previsto,0),2) + round(isnull(obra_total_gasto_previsto,0),2) +round(isnull(obra_total_maquinaria_previsto,0),2) +round(isnull(obra_total_tercero_previsto,0),2)  ) as obra_total_materiales_previsto  from ERP_OBRAS left join ERP_PRESUPUESTO on  presupuesto_numobra = obra_Codigo left join ERP_ESTADOS_OBRA on obra_estado_fk = ERP_ESTADOS_OBRA.estado_obra_id where presupuesto_id is null and  estado_obra_anulada is not null and estado_obra_anulada = 1  AND  obra_fechaprevistafin is not null and YEAR(obra_fechaprevistafin) = YEAR(GETDATE())  AND MONTH(obra_fechaprevistafin) = MONTH(GETDATE()) ";
                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSql);
               
                }

                /// <summary>
                /// Loads only obra_id for obras whose state is flagged finished and whose actual
                /// end date obra_fechafin lies in the current month and year of the server clock;
                /// obras without an end date are excluded.
                /// </summary>
                public bool CustomObrasFinalizadas()
                {
                        String StrSql = "select obra_id  from ERP_OBRAS  left join ERP_ESTADOS_OBRA on obra_estado_fk = ERP_ESTADOS_OBRA.estado_obra_id where   estado_obra_finalizado is not null and estado_obra_finalizado = 1  AND obra_fechafin is not null and YEAR(obra_fechafin) = YEAR(GETDATE())  AND MONTH(obra_fechafin) = MONTH(GETDATE()) ";
                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSql);

                }

                /// <summary>
                /// Loads only obra_id for every obra whose state is flagged as the default state,
                /// without any date or budget condition.
                /// </summary>
                public bool CustomObrasEstadoDefecto()
                {
                        String StrSql = "select obra_id  from ERP_OBRAS  left join ERP_ESTADOS_OBRA on obra_estado_fk = ERP_ESTADOS_OBRA.estado_obra_id where   estado_obra_defecto is not null and estado_obra_defecto = 1   ";
                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSql);

                }

                /// <summary>
                /// Loads obras without any budget row whose state is flagged probable, with the
                /// same planned-total alias as CustomObrasAnuladas; there is no date condition
                /// here.
                /// </summary>
                public bool CustomObrasProbables()
                {
                        String StrSql = "select obra_id, (round(isnull(obra_total_materiales_previsto,0),2) + round(isnull(obra_total_mano_obra_previsto,0),2) + round(isnull(obra_total_gasto_previsto,0),2) +round(isnull(obra_total_maquinaria_previsto,0),2) +round(isnull(obra_total_tercero_previsto,0),2)  ) as obra_total_materiales_previsto  from ERP_OBRAS left join ERP_PRESUPUESTO on  presupuesto_numobra = obra_Codigo left join ERP_ESTADOS_OBRA on obra_estado_fk = ERP_ESTADOS_OBRA.estado_obra_id where presupuesto_id is null and  estado_obra_probable is not null and estado_obra_probable = 1   ";
                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSql);
                }

                /// <summary>
                /// Loads obras without any budget row whose state is flagged accepted, again
                /// returning the planned total in the obra_total_materiales_previsto column.
                /// </summary>
                public bool CustomObrasAceptadas()
                {
                        String StrSql = "select obra_id, (round(isnull(obra_total_materiales_previsto,0),2) + round(isnull(obra_total_mano_obra_previsto,0),2) + round(isnull(obra_total_gasto_previsto,0),2) +round(isnull(obra_total_maquinaria_previsto,0),2) +round(isnull(obra_total_tercero_previsto,0),2)  ) as obra_total_materiales_previsto  from ERP_OBRAS left join ERP_PRESUPUESTO on  presupuesto_numobra = obra_Codigo left join ERP_ESTADOS_OBRA on obra_estado_fk = ERP_ESTADOS_OBRA.estado_obra_id where presupuesto_id is null and  estado_obra_aceptada is not null and estado_obra_aceptada = 1   ";
                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSql);

                }

                /// <summary>
                /// Loads the obras that can still be planned: those with no rows in
                /// ERP_TAREAS_OBRAS and whose state is not flagged finished, ordered by planned
                /// start date. It uses the shared select list plus the obra type name.
                /// </summary>
                public bool CustomObrasSeleccionaPlanning()
                {
                        String StrSql = "";

                        #region Formamos Select
                        // Compared with the shared select list, this one also joins ERP_TIPO_OBRA
                        // on obra_tipo_obra and returns its name as Nomtipoobra; it has no
                        // document columns.
                        StrSql = "select ERP_OBRAS.*, ERP_TIPO_OBRA.tipoobra_nombre as Nomtipoobra, ERP_TIPO_CONTRATO.TipoContrato_nombre AS Tipocontrato,ERP_ESTADOS_OBRA.estado_obra_descripcion AS Estado,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,(round(isnull(obra_total_materiales_realizado,0),2) + round(isnull(obra_total_mano_obra_realizado,0),2) + round(isnull(obra_total_gasto_realizado,0),2) +round(isnull(obra_total_maquinaria_realizado,0),2) +round(isnull(obra_total_tercero_realizado,0),2)  ) as Totalrealizado,(round(isnull(obra_total_materiales_previsto,0),2) + round(isnull(obra_total_mano_obra_previsto,0),2) + round(isnull(obra_total_gasto_previsto,0),2) +round(isnull(obra_total_maquinaria_previsto,0),2) +round(isnull(obra_total_tercero_previsto,0),2)  ) as Totalprevisto,ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac " +
                                "from ERP_OBRAS " +
                                "Inner Join dbo.ERP_CLIENTE on obra_codcliente=dbo.ERP_CLIENTE.cliente_codigo " +
                                "Left Join dbo.ERP_TIPO_CONTRATO " +
                                " on dbo.ERP_TIPO_CONTRATO.TipoContrato_id=dbo.ERP_OBRAS.obra_tipo_contrato_fk " +
                                "Left Join dbo.ERP_TIPO_OBRA " +
                                " on dbo.ERP_TIPO_OBRA.tipoobra_id=dbo.ERP_OBRAS.obra_tipo_obra " +
                                "Left Join dbo.ERP_ESTADOS_OBRA " +
                                " on dbo.ERP_ESTADOS_OBRA.estado_obra_id=dbo.ERP_OBRAS.obra_estado_fk " +
                                "left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_OBRAS.obra_iddepartamento " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS " +
                                " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provEnvio " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadEnv " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact ";
                         #endregion
                       


                                // The task-count condition is written directly into whe, so whe is
                                // never empty here and the finished-state filter below is always
                                // appended with AND.
                                String whe = " where ((select  count(*) from ERP_TAREAS_OBRAS where ERP_TAREAS_OBRAS.obra_fk = ERP_OBRAS.obra_id  ) = 0 )  ";
                                //no seleccionamos las finalizadas.
                                ErpEstadosObraCollection estados = new ErpEstadosObraCollection();
                                // Same finished-state lookup as in CustomObras: the ids of states
                                // flagged finished are read before the main statement is built.
                                estados.Query.Where(estados.Query.EstadoObraFinalizado == true);
                                List<string> lstFinal = new List<string>();
                                // If this load returns false, the finished-state condition is left
                                // out and only the no-tasks condition filters the obras.
                                if (estados.Query.Load())
                                {
                                        foreach (ErpEstadosObra Estado in estados)
                                        {
                                                lstFinal.Add(Estado.EstadoObraId.GetValueOrDefault().ToString());
                                        }
                                        string Estadofon = String.Join(", ", lstFinal.ToArray());
                                        if (whe == "")
                                        {
                                                whe = " where obra_estado_fk NOT IN (" + Estadofon + ") ";
                                        }
                                        else
                                        {
                                                // Appends the exclusion, for example AND
                                                // obra_estado_fk NOT IN (4, 9); obras with a NULL
                                                // state are also excluded by NOT IN.
                                                whe = whe + " AND obra_estado_fk NOT IN (" + Estadofon + ") ";
                                        }
                                }

                                // The ORDER BY must come after the WHERE text, so it is appended
                                // last; ties on obra_fecha_prevista_inicio have no defined order.
                                StrSql = StrSql + whe + " order by obra_fecha_prevista_inicio";



                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSql);
                }

                /// <summary>
                /// Planning grid loader driven by a dictionary of string filters. It adds one empty
                /// column per active task type, keeps only obras with a type (not -1) and at least
                /// one task, and orders by planned start date. When filtro["obra"] is non-empty
                /// only that key is read; otherwise the keys memp, emp, tipoobra, tipofecha,
                /// fechaini, fechafin, estadotarea, estadopendiente, estadoproceso,
                /// estadofinalizada, estadocaducada, estadoobra, tipocontrato, tipoejercicio,
                /// ejerini, ejerfin, tipocliente and cliente must all be present, because a missing
                /// key makes the dictionary indexer throw KeyNotFoundException.
                /// </summary>
                public bool CustomObrasPlanning(Dictionary<string, string> filtro)
                {
                        #region Consulta 
                        String StrSql = "";
                        String StrSql1 = "";

                        #region Cargamos tareas Gerente  / TIPOS DE TAREAS dado que las necesitamos para sacar las columnas



                        // Active task types are loaded in ascending TipoTareaOrden before the main
                        // query, since their ids decide which placeholder columns the select list
                        // contains.
                        int i = 0;
                        ErpTipoTareasObraCollection TipotareasG = new ErpTipoTareasObraCollection();
                        TipotareasG.Query.Where(TipotareasG.Query.TipoTareaActiva == true);
                        TipotareasG.Query.OrderBy(TipotareasG.Query.TipoTareaOrden.Ascending);
                        // When no active task type is loaded, StrSql1 stays empty and the select
                        // list simply has no Col columns.
                        if (TipotareasG.Query.Load())
                        {
                                for (i = 0; i <= TipotareasG.Count - 1; i++)
                                {
                                        // Each active type adds an empty-string column named Col
                                        // plus its id, so types 3 and 7 give ", '' as Col3 , '' as
                                        // Col7". The columns carry no data from the database; they
                                        // are spaces in the result that the caller can fill per
                                        // task type. A null id would produce Col0.
                                        StrSql1 = StrSql1 + " , '' as Col" + TipotareasG[i].TipoTareaId.GetValueOrDefault().ToString() + " ";
                                }
                        }
                        #endregion
                        // Shared select list with the obra type name, followed by the generated
                        // Col columns; StrSql1 begins with a comma, so it attaches directly after
                        // the last fixed column.
                        StrSql = "select ERP_OBRAS.*, ERP_TIPO_OBRA.tipoobra_nombre as Nomtipoobra, ERP_TIPO_CONTRATO.TipoContrato_nombre AS Tipocontrato,ERP_ESTADOS_OBRA.estado_obra_descripcion AS Estado,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,(round(isnull(obra_total_materiales_realizado,0),2) + round(isnull(obra_total_mano_obra_realizado,0),2) + round(isnull(obra_total_gasto_realizado,0),2) +round(isnull(obra_total_maquinaria_realizado,0),2) +round(isnull(obra_total_tercero_realizado,0),2)  ) as Totalrealizado,(round(isnull(obra_total_materiales_previsto,0),2) + round(isnull(obra_total_mano_obra_previsto,0),2) + round(isnull(obra_total_gasto_previsto,0),2) +round(isnull(obra_total_maquinaria_previsto,0),2) +round(isnull(obra_total_tercero_previsto,0),2)  ) as Totalprevisto,ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac " + StrSql1 + " " +
                                "from ERP_OBRAS " +
                                "Inner Join dbo.ERP_CLIENTE on obra_codcliente=dbo.ERP_CLIENTE.cliente_codigo " +
                                "Left Join dbo.ERP_TIPO_CONTRATO " +
                                " on dbo.ERP_TIPO_CONTRATO.TipoContrato_id=dbo.ERP_OBRAS.obra_tipo_contrato_fk " +
                                "Left Join dbo.ERP_TIPO_OBRA " +
                                " on dbo.ERP_TIPO_OBRA.tipoobra_id=dbo.ERP_OBRAS.obra_tipo_obra " +
                                "Left Join dbo.ERP_ESTADOS_OBRA " +
                                " on dbo.ERP_ESTADOS_OBRA.estado_obra_id=dbo.ERP_OBRAS.obra_estado_fk " +
                                "left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_OBRAS.obra_iddepartamento " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS " +
                                " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provEnvio " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadEnv " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact ";






                        #region filtros

                        // Base condition applied in every case: the obra has a type other than -1
                        // and at least one task row. Every optional filter below is appended with
                        // and, so none of them can widen the result beyond this.
                        string where = " where (obra_tipo_obra is not null and obra_tipo_obra <> -1) and  ((select  count(*) from ERP_TAREAS_OBRAS where ERP_TAREAS_OBRAS.obra_fk = ERP_OBRAS.obra_id  ) > 0 ) ";
                        // A non-empty obra key selects that single obra_id and skips all other
                        // filters. Otherwise: memp "1" keeps obras with at least one task without
                        // an employee; memp "2" keeps obras where employee emp is assigned to a
                        // task directly or appears as an intervener on one of its tasks through
                        // ERP_INTERVENTORES_TAREA; any other memp value adds nothing. A tipoobra
                        // other than "-1" then restricts to that obra type.
                        if (filtro["obra"] != "")
                        {
                                where = where + " and obra_id = " + SqlNumero(filtro["obra"]);
                        }
                        else
                        {
                                //Filtros para Empleado
                                if (filtro["memp"] == "1")
                                {
                                        where = where + " and  ((select  count(*) from ERP_TAREAS_OBRAS where ERP_TAREAS_OBRAS.obra_fk = ERP_OBRAS.obra_id AND ERP_TAREAS_OBRAS.empleado_fk is  null ) > 0 ) ";
                                }
                                else if (filtro["memp"] == "2")
                                {
                                        where = where + " and  (    ( (select  count(*) from ERP_TAREAS_OBRAS where ERP_TAREAS_OBRAS.obra_fk = ERP_OBRAS.obra_id AND ERP_TAREAS_OBRAS.empleado_fk is not null and ERP_TAREAS_OBRAS.empleado_fk = " + SqlNumero(filtro["emp"]) + " ) > 0  ) or  ( (select  count(*) from ERP_TAREAS_OBRAS Inner join ERP_INTERVENTORES_TAREA I ON I.tarea_fk = ERP_TAREAS_OBRAS.tarea_id  where ERP_TAREAS_OBRAS.obra_fk = ERP_OBRAS.obra_id AND I.empleado_fk is not null and I.empleado_fk = " + SqlNumero(filtro["emp"]) + " ) > 0  )  ) ";
                                }


                                //Filtros para tipo Obra
                                if (filtro["tipoobra"] != "-1")
                                {
                                        where = where + " and  (ERP_TIPO_OBRA.tipoobra_id = " + SqlNumero(filtro["tipoobra"]) + " ) ";
                                }


                                //Filtros para Fechas
                                if (filtro["tipofecha"] != "0")
                                {
                                        // Date filter selected by tipofecha, each bound compared
                                        // as text in quotes after SqlTexto: "1" keeps obras having
                                        // a task whose end date lies in the range, "2" ranges
                                        // obra_fechainicio, "3" ranges obra_fechafin, and "4"
                                        // keeps obras with at least one task lacking an end date,
                                        // ignoring fechaini and fechafin. Any other non-"0" value
                                        // falls through the switch and adds nothing.
                                        switch (filtro["tipofecha"])
                                        {
                                                // CONVERT with style 103 writes the date as
                                                // dd/mm/yyyy text, and converting that back to
                                                // DateTime drops the time of day, so a task ending
                                                // late on the last day of the range still counts;
                                                // the conversion back follows the session's date
                                                // format.
                                                case "1":
                                                        where = where + " and  ((select  count(*) from ERP_TAREAS_OBRAS where ERP_TAREAS_OBRAS.obra_fk = ERP_OBRAS.obra_id AND ERP_TAREAS_OBRAS.fecha_fin is not null and  CONVERT(DateTIme, CONVERT(varchar, ERP_TAREAS_OBRAS.fecha_fin, 103)) >= '" + SqlTexto(filtro["fechaini"]) + "' and  CONVERT(DateTIme, CONVERT(varchar, ERP_TAREAS_OBRAS.fecha_fin, 103)) <= '" + SqlTexto(filtro["fechafin"]) + "' ) > 0 ) ";
                                                        break;
                                                // Range on the obra's own start date; obras with no
                                                // start date are excluded by the is not null test.
                                                case "2":
                                                        where = where + " and  ( obra_fechainicio is not null and CONVERT(DateTIme, CONVERT(varchar, obra_fechainicio , 103)) >= '" + SqlTexto(filtro["fechaini"]) + "' and  CONVERT(DateTIme, CONVERT(varchar, obra_fechainicio , 103)) <= '" + SqlTexto(filtro["fechafin"]) + "'  ) ";
                                                        break;
                                                // Range on the obra's actual end date obra_fechafin,
                                                // with the bounds applied the same way as the other
                                                // cases.
                                                case "3":
                                                        where = where + " and  ( obra_fechainicio is not null and CONVERT(DateTIme, CONVERT(varchar, obra_fechafin , 103)) >= '" + SqlTexto(filtro["fechaini"]) + "' and  CONVERT(DateTIme, CONVERT(varchar, obra_fechafin , 103)) <= '" + SqlTexto(filtro["fechafin"]) + "'  ) ";
                                                        break;
                                                // Case 4 only needs a task without an end date and
                                                // uses no bounds.
                                                case "4":  //fecha estimada
                                                        where = where + " and  ((select  count(*) from ERP_TAREAS_OBRAS where ERP_TAREAS_OBRAS.obra_fk = ERP_OBRAS.obra_id AND ERP_TAREAS_OBRAS.fecha_fin is  null  ) > 0 ) ";
                                                        break;
                                        }
                                }


                                //Filtros para estados tarea
                                if (filtro["estadotarea"] != "0")
                                {
                                        // Task-state filter, applied when estadotarea is not "0":
                                        // each checked state adds an EXISTS-style count test and
                                        // the tests are joined with or inside one pair of
                                        // parentheses, so an obra matches if any task meets any
                                        // checked state. The states are estado 0, 1 and 2 for the
                                        // first three flags, and the fourth flag means a task with
                                        // an end date earlier than today that is not in estado 2.
                                        // If the filter is on but no flag is "1", the else branch
                                        // adds 1 <> 1 so the load returns no obras at all.
                                        if (filtro["estadopendiente"] == "1" || filtro["estadoproceso"] == "1" || filtro["estadofinalizada"] == "1" || filtro["estadocaducada"] == "1")
                                        {
                                                // isfirst decides whether a condition is written
                                                // bare or prefixed with or, so that the
                                                // parenthesised group never starts with or; checking
                                                // pendiente and caducada gives "( (pending test) or
                                                // (expired test) )".
                                                bool isfirst = true;
                                                where = where + " and ( ";
                                                // Pending state: at least one task of the obra has
                                                // estado 0.
                                                if (filtro["estadopendiente"] == "1")
                                                {
                                                        if (isfirst == true)
                                                        {
                                                                where = where + " ((select  count(*) from ERP_TAREAS_OBRAS where ERP_TAREAS_OBRAS.obra_fk = ERP_OBRAS.obra_id AND ERP_TAREAS_OBRAS.estado = 0  ) > 0 ) ";
                                                                isfirst = false;
                                                        }
                                                        else
                                                        {
                                                                where = where + " or ((select  count(*) from ERP_TAREAS_OBRAS where ERP_TAREAS_OBRAS.obra_fk = ERP_OBRAS.obra_id AND ERP_TAREAS_OBRAS.estado = 0  ) > 0 ) ";
                                                        }
                                                }
                                                // In-progress state: at least one task has estado 1.
                                                if (filtro["estadoproceso"] == "1")
                                                {
                                                        if (isfirst == true)
                                                        {
                                                                where = where + " ((select  count(*) from ERP_TAREAS_OBRAS where ERP_TAREAS_OBRAS.obra_fk = ERP_OBRAS.obra_id AND ERP_TAREAS_OBRAS.estado = 1  ) > 0 ) ";
                                                                isfirst = false;
                                                        }
                                                        else
                                                        {
                                                                where = where + " or ((select  count(*) from ERP_TAREAS_OBRAS where ERP_TAREAS_OBRAS.obra_fk = ERP_OBRAS.obra_id AND ERP_TAREAS_OBRAS.estado = 1  ) > 0 ) ";
                                                        }
                                                }
                                                // Finished state: at least one task has estado 2.
                                                if (filtro["estadofinalizada"] == "1")
                                                {
                                                        if (isfirst == true)
                                                        {
                                                                where = where + " ((select  count(*) from ERP_TAREAS_OBRAS where ERP_TAREAS_OBRAS.obra_fk = ERP_OBRAS.obra_id AND ERP_TAREAS_OBRAS.estado = 2  ) > 0 ) ";
                                                                isfirst = false;
                                                        }
                                                        else
                                                        {
                                                                where = where + " or ((select  count(*) from ERP_TAREAS_OBRAS where ERP_TAREAS_OBRAS.obra_fk = ERP_OBRAS.obra_id AND ERP_TAREAS_OBRAS.estado = 2  ) > 0 ) ";
                                                        }
                                                }
                                                // Expired state: a task with an end date earlier
                                                // than today that is not in estado 2. Today's date
                                                // comes from DateTime.Now.ToShortDateString() on the
                                                // application machine, in its current culture's
                                                // short date format, rather than from the database
                                                // clock; the SQL side then converts that text to a
                                                // date.
                                                if (filtro["estadocaducada"] == "1")
                                                {
                                                        if (isfirst == true)
                                                        {
                                                                where = where + " ((select  count(*) from ERP_TAREAS_OBRAS where ERP_TAREAS_OBRAS.obra_fk = ERP_OBRAS.obra_id AND ERP_TAREAS_OBRAS.fecha_fin is not null and CONVERT(DateTIme, CONVERT(varchar, ERP_TAREAS_OBRAS.fecha_fin, 103)) < '" + DateTime.Now.ToShortDateString() + "' and  ERP_TAREAS_OBRAS.estado <> 2 ) > 0 ) ";
                                                                isfirst = false;
                                                        }
                                                        else
                                                        {
                                                                where = where + " or ((select  count(*) from ERP_TAREAS_OBRAS where ERP_TAREAS_OBRAS.obra_fk = ERP_OBRAS.obra_id AND ERP_TAREAS_OBRAS.fecha_fin is not null and CONVERT(DateTIme, CONVERT(varchar, ERP_TAREAS_OBRAS.fecha_fin, 103)) < '" + DateTime.Now.ToShortDateString() + "' and  ERP_TAREAS_OBRAS.estado <> 2 ) > 0 ) ";
                                                        }
                                                }
                                                where = where + " ) ";
                                        }
                                        else
                                        {
                                                where = where + " and ( 1 <> 1 ) ";
                                        }
                                }

                                // Obra-state filter: "1" keeps obras not in a finished state and
                                // "2" keeps only obras in a finished state, using the same
                                // finished-state id lookup as the other loaders. Any other non-"0"
                                // value reads the states but adds nothing to the clause.
                                if (filtro["estadoobra"] != "0")
                                {
                                        // The state ids are loaded before the switch, so both
                                        // cases share one lookup and one joined list.
                                        ErpEstadosObraCollection estados = new ErpEstadosObraCollection();
                                        estados.Query.Where(estados.Query.EstadoObraFinalizado == true);
                                        List<string> lstFinal = new List<string>();
                                        // When this load returns false, neither case adds a
                                        // condition and obras in any state are kept.
                                        if (estados.Query.Load())
                                        {
                                                foreach (ErpEstadosObra objEstado in estados)
                                                {
                                                        lstFinal.Add(objEstado.EstadoObraId.GetValueOrDefault().ToString());
                                                }
                                                string Estadofon = String.Join(", ", lstFinal.ToArray());
                                                // The joined list, for example "4, 9", is used in
                                                // NOT IN for case "1" and IN for case "2".
                                                switch (filtro["estadoobra"])
                                                {
                                                        // Obras whose state is NULL are excluded by NOT IN
                                                        // as well as by IN.
                                                        case "1":
                                                                // buscamos las obras no finalizadas
                                                                where = where + " AND obra_estado_fk NOT IN (" + Estadofon + ") ";
                                                                break;
                                                        // IN keeps only obras whose state id appears in the
                                                        // finished list.
                                                        case "2":
                                                                where = where + " AND obra_estado_fk IN (" + Estadofon + ") ";
                                                                break;
                                                }
                                        }
                                }


                                //Filtros para Tipo de Contrato
                                if (filtro["tipocontrato"] != "-1")
                                {
                                        where = where + " and ( obra_tipo_contrato_fk = " + SqlNumero(filtro["tipocontrato"]) + " ) ";
                                }

                                //Filtros para Tipo de Ejercicio
                                if (filtro["tipoejercicio"] != "0")
                                {
                                        where = where + " and  ( Cast(obra_ejercicio as int) >= " + SqlNumero(filtro["ejerini"]) + " and Cast(obra_ejercicio as int) <= " + SqlNumero(filtro["ejerfin"]) + " ) ";
                                }
                                //Filtros para Tipo de Cliente
                                if (filtro["tipocliente"] != "0")
                                {
                                        where = where + " and  ( obra_codCliente =  " + SqlNumero(filtro["cliente"]) + " ) ";
                                }
                        }
                        #endregion


                        // Besides the filters above, a tipocontrato other than "-1" restricts
                        // obra_tipo_contrato_fk, a tipoejercicio other than "0" applies the
                        // inclusive ejerini to ejerfin year range, and a tipocliente other than
                        // "0" restricts obra_codCliente to cliente, each numeric value passed
                        // through SqlNumero. The ORDER BY is appended after the WHERE text, which
                        // is why it comes last.
                        StrSql = StrSql + where + " order by obra_fecha_prevista_inicio";






                        // The completed statement, base condition plus any filters and the
                        // ordering, is loaded as raw SQL into this collection.
                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSql);

                        #endregion
                }

                /// <summary>
                /// Loads every obra of one client with the shared select list and no document
                /// columns. cod_cliente goes through SqlNumero, so non-numeric input becomes NULL
                /// and the result is empty.
                /// </summary>
                public bool CustomObrasCliente(String cod_cliente)
                {
                        #region Consulta 
                        String StrSql = "";

                        // The client filter is written straight after the last join; obras whose
                        // client code has no ERP_CLIENTE row are already removed by the inner
                        // join.
                        StrSql = "select ERP_OBRAS.*,ERP_TIPO_CONTRATO.TipoContrato_nombre AS Tipocontrato,ERP_ESTADOS_OBRA.estado_obra_descripcion AS Estado,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,(round(isnull(obra_total_materiales_realizado,0),2) + round(isnull(obra_total_mano_obra_realizado,0),2) + round(isnull(obra_total_gasto_realizado,0),2) +round(isnull(obra_total_maquinaria_realizado,0),2) +round(isnull(obra_total_tercero_realizado,0),2)  ) as Totalrealizado,(round(isnull(obra_total_materiales_previsto,0),2) + round(isnull(obra_total_mano_obra_previsto,0),2) + round(isnull(obra_total_gasto_previsto,0),2) +round(isnull(obra_total_maquinaria_previsto,0),2) +round(isnull(obra_total_tercero_previsto,0),2)  ) as Totalprevisto,ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac " +
                               "from ERP_OBRAS " +
                               "Inner Join dbo.ERP_CLIENTE on obra_codcliente=dbo.ERP_CLIENTE.cliente_codigo " +
                               "Left Join dbo.ERP_TIPO_CONTRATO " +
                               " on dbo.ERP_TIPO_CONTRATO.TipoContrato_id=dbo.ERP_OBRAS.obra_tipo_contrato_fk " +
                               "Left Join dbo.ERP_ESTADOS_OBRA " +
                               " on dbo.ERP_ESTADOS_OBRA.estado_obra_id=dbo.ERP_OBRAS.obra_estado_fk " +
                               "left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_OBRAS.obra_iddepartamento " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS " +
                               " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provEnvio " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadEnv " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact " +
                               "where obra_Codcliente =" + SqlNumero(cod_cliente);

                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSql);

                        #endregion
                }

                /// <summary>
                /// Loads the obras whose obra_id is in the list, with the shared select list plus
                /// Realizadoapartados, the actual cost summed over the obra's phases. The ids are
                /// ints written with ToString, so no escaping is needed. An empty list throws
                /// ArgumentOutOfRangeException when ids[0] is read, and a null list throws
                /// NullReferenceException on ids.Count.
                /// </summary>
                public bool CustomObras(List<int> ids) {
                        #region Consulta 
                        String StrSql = "";

                        String Where = "";

                        // A single id gets a plain equality test; the else branch handles two or
                        // more ids.
                        if (ids.Count == 1)
                        {
                                Where = " where obra_id = " + ids[0].ToString() + " ";
                        }
                        else
                        {
                                int i;
                                Where = " where ";
                                // The loop writes every id except the last, each followed by or,
                                // and leaves i at ids.Count - 1. For [5, 9, 12] it writes "obra_id
                                // = 5 or obra_id = 9 or " and stops with i at 2.
                                for (i = 0; i <= ids.Count - 2; i++)
                                {
                                        Where = Where + "obra_id = " + ids[i].ToString() + " or ";
                                }
                                // The last id closes the chain without a trailing or, giving "
                                // where obra_id = 5 or obra_id = 9 or obra_id = 12 ".
                                Where = Where + "obra_id = " + ids[i].ToString() + " ";
                        }
                        // Realizadoapartados rounds each phase's five actual-cost categories to 2
                        // decimals with NULL read as 0, then sums them across the obra's phases;
                        // an obra with no phase rows gets NULL because SUM over no rows is NULL.
                        StrSql = "select ERP_OBRAS.*,ERP_TIPO_CONTRATO.TipoContrato_nombre AS Tipocontrato,ERP_ESTADOS_OBRA.estado_obra_descripcion AS Estado,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,(round(isnull(obra_total_materiales_realizado,0),2) + round(isnull(obra_total_mano_obra_realizado,0),2) + round(isnull(obra_total_gasto_realizado,0),2) +round(isnull(obra_total_maquinaria_realizado,0),2) +round(isnull(obra_total_tercero_realizado,0),2)  ) as Totalrealizado,(round(isnull(obra_total_materiales_previsto,0),2) + round(isnull(obra_total_mano_obra_previsto,0),2) + round(isnull(obra_total_gasto_previsto,0),2) +round(isnull(obra_total_maquinaria_previsto,0),2) +round(isnull(obra_total_tercero_previsto,0),2)  ) as Totalprevisto,ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac,(select sum(round(isnull(obraFase_total_materiales_realizado,0),2) + round(isnull(obraFase_total_mano_obra_realizado,0),2) + round(isnull(obraFase_total_gasto_realizado,0),2) +round(isnull(obraFase_total_maquinaria_realizado,0),2) +round(isnull(obraFase_total_tercero_realizado,0),2)) as suma from ERP_OBRAS_FASE where obraFase_obra_fk = obra_id) as Realizadoapartados " +
                               "from ERP_OBRAS " +
                               "Inner Join dbo.ERP_CLIENTE on obra_codcliente=dbo.ERP_CLIENTE.cliente_codigo " +
                               "Left Join dbo.ERP_TIPO_CONTRATO " +
                               " on dbo.ERP_TIPO_CONTRATO.TipoContrato_id=dbo.ERP_OBRAS.obra_tipo_contrato_fk " +
                               "Left Join dbo.ERP_ESTADOS_OBRA " +
                               " on dbo.ERP_ESTADOS_OBRA.estado_obra_id=dbo.ERP_OBRAS.obra_estado_fk " +
                               "left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_OBRAS.obra_iddepartamento "+
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS " +
                               " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provEnvio " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadEnv " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact " +
                               "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact " +
                               Where;

                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSql);

                        #endregion
                }

                /// <summary>
                /// Loads one obra by id with the shared select list and Realizadoapartados, plus
                /// the twenty-three caller strings returned unchanged as constant text columns
                /// beside the database values. Several aliases differ from their parameter names
                /// (presupuesto_iva_ becomes presupuesto_iva, consumos_elementales becomes
                /// consumo_elementales, remesa becomes remsesa, rendimiento_bruto becomes
                /// rendiemiento_bruto, recobros_impagados becomes recobros_impagos), and anything
                /// reading the result must use the alias.
                /// </summary>
                public bool CustomRenrafen(int id, String ejercicio, String coeficiente, String fecha_revision, String serie, String presupuesto_total_gasto, String presupuesto_base_gasto, String presupuesto_iva_, String presupuesto_consumo, String presupuesto_mano_obra, String consumos_elementales, String imputacion_mano_obra, String total_obra, String total_ingreso, String remesa, String resto, String cumplimiento_consumo, String cumplimiento_mano_obra, String rendimiento_neto, String costos_estructura, String rendimiento_bruto, String devoluciones, String recobros_impagados, String rcash)
                {
                        #region Consulta 
                        String StrSql = "";

                        // id is an int, so the filter is written with ToString and needs no
                        // escaping; an id with no obra, or whose client has no ERP_CLIENTE row,
                        // yields an empty load.
                        String Where = " where obra_id = " + id.ToString() ;

                       

                        // Every caller string passes through SqlTexto and sits between single
                        // quotes, so a null argument becomes '' and a value such as 12,5 comes
                        // back as the text '12,5'; the database does not convert or validate these
                        // values.
                        StrSql = 
                                "select  ERP_OBRAS.*,ERP_TIPO_CONTRATO.TipoContrato_nombre AS Tipocontrato,ERP_ESTADOS_OBRA.estado_obra_descripcion AS Estado,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,(round(isnull(obra_total_materiales_realizado,0),2) + round(isnull(obra_total_mano_obra_realizado,0),2) + round(isnull(obra_total_gasto_realizado,0),2) +round(isnull(obra_total_maquinaria_realizado,0),2) +round(isnull(obra_total_tercero_realizado,0),2)  ) as Totalrealizado,(round(isnull(obra_total_materiales_previsto,0),2) + round(isnull(obra_total_mano_obra_previsto,0),2) + round(isnull(obra_total_gasto_previsto,0),2) +round(isnull(obra_total_maquinaria_previsto,0),2) +round(isnull(obra_total_tercero_previsto,0),2)  ) as Totalprevisto,ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac,(select sum(round(isnull(obraFase_total_materiales_realizado,0),2) + round(isnull(obraFase_total_mano_obra_realizado,0),2) + round(isnull(obraFase_total_gasto_realizado,0),2) +round(isnull(obraFase_total_maquinaria_realizado,0),2) +round(isnull(obraFase_total_tercero_realizado,0),2)) as suma from ERP_OBRAS_FASE where obraFase_obra_fk = obra_id) as Realizadoapartados, '" + SqlTexto(ejercicio) + "' as ejercicio ,'" + SqlTexto(coeficiente) + "' as coeficiente,'" + SqlTexto(fecha_revision) + "' as fecha_revision,'" + SqlTexto(serie) + "' as serie,'" + SqlTexto(presupuesto_total_gasto) + "' as presupuesto_total_gasto, '" + SqlTexto(presupuesto_base_gasto) + "' as presupuesto_base_gasto,'" + SqlTexto(presupuesto_iva_) + "' as presupuesto_iva,'" + SqlTexto(presupuesto_consumo) + "' as presupuesto_consumo,'" + SqlTexto(presupuesto_mano_obra) + "' as presupuesto_mano_obra,'" + SqlTexto(consumos_elementales) + "' as consumo_elementales,'" + SqlTexto(imputacion_mano_obra) + "' as imputacion_mano_obra,'" + SqlTexto(total_obra) + "' as total_obra,'" + SqlTexto(total_ingreso) + "' as total_ingreso,'" + SqlTexto(remesa) + "' as remsesa,'" + SqlTexto(resto) + "' as resto,'" + SqlTexto(cumplimiento_consumo) + "' as cumplimiento_consumo,'" + SqlTexto(cumplimiento_mano_obra) + "' as cumplimiento_mano_obra,'" + SqlTexto(rendimiento_neto) + "' as rendimiento_neto,'" + SqlTexto(costos_estructura) + "' as costos_estructura,'" + SqlTexto(rendimiento_bruto) + "' as rendiemiento_bruto,'" + SqlTexto(devoluciones) + "' as devoluciones,'" + SqlTexto(recobros_impagados) + "' as recobros_impagos,'" + SqlTexto(rcash) + "' as rcash " +
                                "from ERP_OBRAS " +
                                "Inner Join dbo.ERP_CLIENTE on obra_codcliente=dbo.ERP_CLIENTE.cliente_codigo " +
                                "Left Join dbo.ERP_TIPO_CONTRATO " +
                                " on dbo.ERP_TIPO_CONTRATO.TipoContrato_id=dbo.ERP_OBRAS.obra_tipo_contrato_fk " +
                                "Left Join dbo.ERP_ESTADOS_OBRA " +
                                " on dbo.ERP_ESTADOS_OBRA.estado_obra_id=dbo.ERP_OBRAS.obra_estado_fk " +
                                "left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_OBRAS.obra_iddepartamento "+
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS " +
                                " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provEnvio " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadEnv " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact " +
                                Where;

                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSql);

                        #endregion
                }

                /// <summary>
                /// Loads one obra row with twenty-three caller strings echoed back as extra
                /// columns, binding everything as esParameters instead of splicing text. Unlike
                /// CustomRenrafen it returns only ERP_OBRAS.* and the echoed values, with no joins
                /// or computed totals.
                /// </summary>
                public bool CustomMedina(int id, String ejercicio, String coeficiente, String fecha_revision, String serie, String totalll, String tr, String ggybi, String trr, String tc, String tg, String tg_manager, String tt_manager, String fac, String vt1, String vt2, String tbi, String tmg_mano, String tmg_manager, String medina, String gastos_gral, String totalpi, String total_ant, String totalpn)
                {
                        // Twenty-four parameters are added: id for the filter and twenty-three for
                        // the echoed columns. Each name must match the @ placeholder of the same
                        // name in the statement, so renaming one side alone breaks the query.
                        esParameters parms = new esParameters();
                        parms.Add("id", id);
                        parms.Add("ejercicio", ejercicio);
                        parms.Add("coeficiente", coeficiente);
                        parms.Add("fecha_revision", fecha_revision);
                        parms.Add("serie", serie);
                        parms.Add("totalll", totalll);
                        parms.Add("tr", tr);
                        parms.Add("ggybi", ggybi);
                        parms.Add("trr", trr);
                        parms.Add("tc", tc);
                        parms.Add("tg", tg);
                        parms.Add("tg_manager", tg_manager);
                        parms.Add("tt_manager", tt_manager);
                        parms.Add("fac", fac);
                        parms.Add("vt1", vt1);
                        parms.Add("vt2", vt2);
                        parms.Add("tbi", tbi);
                        parms.Add("tmg_mano", tmg_mano);
                        parms.Add("tmg_manager", tmg_manager);
                        parms.Add("medina", medina);
                        parms.Add("gastos_gral", gastos_gral);
                        parms.Add("totalpi", totalpi);
                        parms.Add("total_ant", total_ant);
                        parms.Add("totalpn", totalpn);

                        // The column aliases equal the parameter names, so each value comes back
                        // under its own name, for example @tbi as tbi.
                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL,
                                "select ERP_OBRAS.*, @ejercicio as ejercicio, @coeficiente as coeficiente, @fecha_revision as fecha_revision, @serie as serie, @totalll as totalll, @tr as tr, @ggybi as ggybi, @trr as trr, @tc as tc, @tg as tg, @tg_manager as tg_manager, @tt_manager as tt_manager, @fac as fac, @vt1 as vt1, @vt2 as vt2, @tbi as tbi, @tmg_mano as tmg_mano, @tmg_manager as tmg_manager, @medina as medina, @gastos_gral as gastos_gral, @totalpi as totalpi, @total_ant as total_ant, @totalpn as totalpn from ERP_OBRAS where obra_id = @id", parms);
                }

                /// <summary>
                /// Loads material charge lines chosen by their ERP_OBR_CARGOS_MATERIALES.id, each
                /// joined to its obra's shared select columns and to its phase description as
                /// apartado, which is '' when the line has no phase. The inner join gives one row
                /// per charge line, and a line whose obra or client row is missing is dropped. An
                /// empty list throws ArgumentOutOfRangeException on ids[0].
                /// </summary>
                public bool CustomObrasMateriales(List<int> ids)
                {
                        #region Consulta 
                        String StrSql = "";

                        String Where = "";

                        // Same or-chain build as CustomObras(List<int>), but on the charge line
                        // id: [3, 8] gives " where ERP_OBR_CARGOS_MATERIALES.id = 3 or
                        // ERP_OBR_CARGOS_MATERIALES.id = 8 ".
                        if (ids.Count == 1)
                        {
                                Where = " where ERP_OBR_CARGOS_MATERIALES.id = " + ids[0].ToString() + " ";
                        }
                        else
                        {
                                int i;
                                Where = " where ";
                                for (i = 0; i <= ids.Count - 2; i++)
                                {
                                        Where = Where + "ERP_OBR_CARGOS_MATERIALES.id = " + ids[i].ToString() + " or ";
                                }
                                Where = Where + "ERP_OBR_CARGOS_MATERIALES.id = " + ids[i].ToString() + " ";
                        }
                        // ERP_OBR_CARGOS_MATERIALES.* is selected after the obra columns, so where
                        // both tables have a column with the same name, the result holds two
                        // columns of that name.
                        StrSql = 
                                "select ERP_OBRAS.*,ERP_TIPO_CONTRATO.TipoContrato_nombre AS Tipocontrato,ERP_ESTADOS_OBRA.estado_obra_descripcion AS Estado,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,(round(isnull(obra_total_materiales_realizado,0),2) + round(isnull(obra_total_mano_obra_realizado,0),2) + round(isnull(obra_total_gasto_realizado,0),2) +round(isnull(obra_total_maquinaria_realizado,0),2) +round(isnull(obra_total_tercero_realizado,0),2)  ) as Totalrealizado,(round(isnull(obra_total_materiales_previsto,0),2) + round(isnull(obra_total_mano_obra_previsto,0),2) + round(isnull(obra_total_gasto_previsto,0),2) +round(isnull(obra_total_maquinaria_previsto,0),2) +round(isnull(obra_total_tercero_previsto,0),2)  ) as Totalprevisto,ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac,ERP_OBR_CARGOS_MATERIALES.*,isnull(obraFase_descripcion,'') as apartado "+
                                "from ERP_OBRAS "+
                                "Inner Join dbo.ERP_CLIENTE on obra_codcliente=dbo.ERP_CLIENTE.cliente_codigo " +
                                "Left Join dbo.ERP_TIPO_CONTRATO " +
                                " on dbo.ERP_TIPO_CONTRATO.TipoContrato_id=dbo.ERP_OBRAS.obra_tipo_contrato_fk " +
                                "Left Join dbo.ERP_ESTADOS_OBRA " +
                                " on dbo.ERP_ESTADOS_OBRA.estado_obra_id=dbo.ERP_OBRAS.obra_estado_fk " +
                                "left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_OBRAS.obra_iddepartamento " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS " +
                                " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provEnvio " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadEnv " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact " +
                                "inner join ERP_OBR_CARGOS_MATERIALES on ERP_OBR_CARGOS_MATERIALES.Obra = obra_id left join ERP_OBRAS_FASE on ERP_OBR_CARGOS_MATERIALES.Fase = ERP_OBRAS_FASE.obraFase_id" + 
                                Where;

                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSql);

                        #endregion
                }

                /// <summary>
                /// Labour counterpart of CustomObrasMateriales: rows from ERP_OBR_CARGOS_MANO_OBRA
                /// chosen by charge id, one row per line, with the obra columns and the phase
                /// description as apartado. An empty id list throws ArgumentOutOfRangeException on
                /// ids[0].
                /// </summary>
                public bool CustomObrasManoObra(List<int> ids)
                {
                        #region Consulta 
                        String StrSql = "";

                        String Where = "";

                        if (ids.Count == 1)
                        {
                                Where = " where ERP_OBR_CARGOS_MANO_OBRA.id = " + ids[0].ToString() + " ";
                        }
                        else
                        {
                                int i;
                                Where = " where ";
                                for (i = 0; i <= ids.Count - 2; i++)
                                {
                                        Where = Where + "ERP_OBR_CARGOS_MANO_OBRA.id = " + ids[i].ToString() + " or ";
                                }
                                Where = Where + "ERP_OBR_CARGOS_MANO_OBRA.id = " + ids[i].ToString() + " ";
                        }
                        // The Where text starts with a space, which keeps it separated from the
                        // phase join it is appended to.
                        StrSql = 
                                "select ERP_OBRAS.*,ERP_TIPO_CONTRATO.TipoContrato_nombre AS Tipocontrato,ERP_ESTADOS_OBRA.estado_obra_descripcion AS Estado,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,(round(isnull(obra_total_materiales_realizado,0),2) + round(isnull(obra_total_mano_obra_realizado,0),2) + round(isnull(obra_total_gasto_realizado,0),2) +round(isnull(obra_total_maquinaria_realizado,0),2) +round(isnull(obra_total_tercero_realizado,0),2)  ) as Totalrealizado,(round(isnull(obra_total_materiales_previsto,0),2) + round(isnull(obra_total_mano_obra_previsto,0),2) + round(isnull(obra_total_gasto_previsto,0),2) +round(isnull(obra_total_maquinaria_previsto,0),2) +round(isnull(obra_total_tercero_previsto,0),2)  ) as Totalprevisto,ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac,ERP_OBR_CARGOS_MANO_OBRA.*,isnull(obraFase_descripcion,'') as apartado "+
                                "from ERP_OBRAS "+
                                "Inner Join dbo.ERP_CLIENTE on obra_codcliente=dbo.ERP_CLIENTE.cliente_codigo " +
                                "Left Join dbo.ERP_TIPO_CONTRATO " +
                                " on dbo.ERP_TIPO_CONTRATO.TipoContrato_id=dbo.ERP_OBRAS.obra_tipo_contrato_fk " +
                                "Left Join dbo.ERP_ESTADOS_OBRA " +
                                " on dbo.ERP_ESTADOS_OBRA.estado_obra_id=dbo.ERP_OBRAS.obra_estado_fk " +
                                "left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_OBRAS.obra_iddepartamento " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS " +
                                " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provEnvio " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadEnv " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact " +
                                "inner join ERP_OBR_CARGOS_MANO_OBRA on ERP_OBR_CARGOS_MANO_OBRA.Obra = obra_id left join ERP_OBRAS_FASE on ERP_OBR_CARGOS_MANO_OBRA.Fase = ERP_OBRAS_FASE.obraFase_id" +
                                Where;

                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSql);

                        #endregion
                }

                /// <summary>
                /// Machinery counterpart of CustomObrasMateriales, selecting
                /// ERP_OBR_CARGOS_MAQUINARIA lines by id with the same obra columns, phase
                /// description and empty-list behaviour.
                /// </summary>
                public bool CustomObrasMaquinaria(List<int> ids)
                {
                        #region Consulta 
                        String StrSql = "";

                        String Where = "";

                        if (ids.Count == 1)
                        {
                                Where = " where ERP_OBR_CARGOS_MAQUINARIA.id = " + ids[0].ToString() + " ";
                        }
                        else
                        {
                                int i;
                                Where = " where ";
                                for (i = 0; i <= ids.Count - 2; i++)
                                {
                                        Where = Where + "ERP_OBR_CARGOS_MAQUINARIA.id = " + ids[i].ToString() + " or ";
                                }
                                Where = Where + "ERP_OBR_CARGOS_MAQUINARIA.id = " + ids[i].ToString() + " ";
                        }
                        // The phase join is a left join, so machinery lines without a phase are
                        // kept and get '' as apartado through isnull.
                        StrSql = 
                                "select ERP_OBRAS.*,ERP_TIPO_CONTRATO.TipoContrato_nombre AS Tipocontrato,ERP_ESTADOS_OBRA.estado_obra_descripcion AS Estado,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,(round(isnull(obra_total_materiales_realizado,0),2) + round(isnull(obra_total_mano_obra_realizado,0),2) + round(isnull(obra_total_gasto_realizado,0),2) +round(isnull(obra_total_maquinaria_realizado,0),2) +round(isnull(obra_total_tercero_realizado,0),2)  ) as Totalrealizado,(round(isnull(obra_total_materiales_previsto,0),2) + round(isnull(obra_total_mano_obra_previsto,0),2) + round(isnull(obra_total_gasto_previsto,0),2) +round(isnull(obra_total_maquinaria_previsto,0),2) +round(isnull(obra_total_tercero_previsto,0),2)  ) as Totalprevisto,ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac,ERP_OBR_CARGOS_MAQUINARIA.*,isnull(obraFase_descripcion,'') as apartado "+
                                "from ERP_OBRAS " +
                                "Inner Join dbo.ERP_CLIENTE on obra_codcliente=dbo.ERP_CLIENTE.cliente_codigo " +
                                "Left Join dbo.ERP_TIPO_CONTRATO " +
                                " on dbo.ERP_TIPO_CONTRATO.TipoContrato_id=dbo.ERP_OBRAS.obra_tipo_contrato_fk " +
                                "Left Join dbo.ERP_ESTADOS_OBRA " +
                                " on dbo.ERP_ESTADOS_OBRA.estado_obra_id=dbo.ERP_OBRAS.obra_estado_fk " +
                                "left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_OBRAS.obra_iddepartamento " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS " +
                                " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provEnvio " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadEnv " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact " +
                                "inner join ERP_OBR_CARGOS_MAQUINARIA on ERP_OBR_CARGOS_MAQUINARIA.Obra = obra_id left join ERP_OBRAS_FASE on ERP_OBR_CARGOS_MAQUINARIA.Fase = ERP_OBRAS_FASE.obraFase_id" + 
                                Where;

                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSql);

                        #endregion
                }

                /// <summary>
                /// Expense counterpart of CustomObrasMateriales, selecting ERP_OBR_CARGOS_GASTOS
                /// lines by id with the same obra columns, phase description and empty-list
                /// behaviour.
                /// </summary>
                public bool CustomObrasGastos(List<int> ids)
                {
                        #region Consulta 
                        String StrSql = "";

                        String Where = "";

                        if (ids.Count == 1)
                        {
                                Where = " where ERP_OBR_CARGOS_GASTOS.id = " + ids[0].ToString() + " ";
                        }
                        else
                        {
                                int i;
                                Where = " where ";
                                for (i = 0; i <= ids.Count - 2; i++)
                                {
                                        Where = Where + "ERP_OBR_CARGOS_GASTOS.id = " + ids[i].ToString() + " or ";
                                }
                                Where = Where + "ERP_OBR_CARGOS_GASTOS.id = " + ids[i].ToString() + " ";
                        }
                        // Each line appears once because the charge table is joined on its Obra
                        // column to a single obra row; the left join to ERP_OBRAS_FASE adds at
                        // most one phase per line when phase ids are unique.
                        StrSql = 
                                "select ERP_OBRAS.*,ERP_TIPO_CONTRATO.TipoContrato_nombre AS Tipocontrato,ERP_ESTADOS_OBRA.estado_obra_descripcion AS Estado,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,(round(isnull(obra_total_materiales_realizado,0),2) + round(isnull(obra_total_mano_obra_realizado,0),2) + round(isnull(obra_total_gasto_realizado,0),2) +round(isnull(obra_total_maquinaria_realizado,0),2) +round(isnull(obra_total_tercero_realizado,0),2)  ) as Totalrealizado,(round(isnull(obra_total_materiales_previsto,0),2) + round(isnull(obra_total_mano_obra_previsto,0),2) + round(isnull(obra_total_gasto_previsto,0),2) +round(isnull(obra_total_maquinaria_previsto,0),2) +round(isnull(obra_total_tercero_previsto,0),2)  ) as Totalprevisto,ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac,ERP_OBR_CARGOS_GASTOS.*,isnull(obraFase_descripcion,'') as apartado "+
                                "from ERP_OBRAS " +
                                "Inner Join dbo.ERP_CLIENTE on obra_codcliente=dbo.ERP_CLIENTE.cliente_codigo " +
                                "Left Join dbo.ERP_TIPO_CONTRATO " +
                                " on dbo.ERP_TIPO_CONTRATO.TipoContrato_id=dbo.ERP_OBRAS.obra_tipo_contrato_fk " +
                                "Left Join dbo.ERP_ESTADOS_OBRA " +
                                " on dbo.ERP_ESTADOS_OBRA.estado_obra_id=dbo.ERP_OBRAS.obra_estado_fk " +
                                "left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_OBRAS.obra_iddepartamento " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS " +
                                " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provEnvio " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadEnv " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact " +
                                "inner join ERP_OBR_CARGOS_GASTOS on ERP_OBR_CARGOS_GASTOS.Obra = obra_id left join ERP_OBRAS_FASE on ERP_OBR_CARGOS_GASTOS.Fase = ERP_OBRAS_FASE.obraFase_id" + 
                                Where;

                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSql);

                        #endregion
                }

                /// <summary>
                /// Third-party counterpart of CustomObrasMateriales, selecting
                /// ERP_OBR_CARGOS_TERCERO lines by id with the same obra columns, phase description
                /// and empty-list behaviour.
                /// </summary>
                public bool CustomObrasTerceros(List<int> ids)
                {
                        #region Consulta 
                        String StrSql = "";

                        String Where = "";

                        if (ids.Count == 1)
                        {
                                Where = " where ERP_OBR_CARGOS_TERCERO.id = " + ids[0].ToString() + " ";
                        }
                        else
                        {
                                int i;
                                Where = " where ";
                                for (i = 0; i <= ids.Count - 2; i++)
                                {
                                        Where = Where + "ERP_OBR_CARGOS_TERCERO.id = " + ids[i].ToString() + " or ";
                                }
                                Where = Where + "ERP_OBR_CARGOS_TERCERO.id = " + ids[i].ToString() + " ";
                        }
                        // Select list for third-party lines; apart from the charge table and alias
                        // it matches the other four charge loaders.
                        StrSql = 
                                "select ERP_OBRAS.*,ERP_TIPO_CONTRATO.TipoContrato_nombre AS Tipocontrato,ERP_ESTADOS_OBRA.estado_obra_descripcion AS Estado,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,(round(isnull(obra_total_materiales_realizado,0),2) + round(isnull(obra_total_mano_obra_realizado,0),2) + round(isnull(obra_total_gasto_realizado,0),2) +round(isnull(obra_total_maquinaria_realizado,0),2) +round(isnull(obra_total_tercero_realizado,0),2)  ) as Totalrealizado,(round(isnull(obra_total_materiales_previsto,0),2) + round(isnull(obra_total_mano_obra_previsto,0),2) + round(isnull(obra_total_gasto_previsto,0),2) +round(isnull(obra_total_maquinaria_previsto,0),2) +round(isnull(obra_total_tercero_previsto,0),2)  ) as Totalprevisto,ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac,ERP_OBR_CARGOS_TERCERO.*,isnull(obraFase_descripcion,'') as apartado " +
                                "from ERP_OBRAS " +
                                "Inner Join dbo.ERP_CLIENTE on obra_codcliente=dbo.ERP_CLIENTE.cliente_codigo " +
                                "Left Join dbo.ERP_TIPO_CONTRATO " +
                                " on dbo.ERP_TIPO_CONTRATO.TipoContrato_id=dbo.ERP_OBRAS.obra_tipo_contrato_fk " +
                                "Left Join dbo.ERP_ESTADOS_OBRA " +
                                " on dbo.ERP_ESTADOS_OBRA.estado_obra_id=dbo.ERP_OBRAS.obra_estado_fk " +
                                "left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_OBRAS.obra_iddepartamento " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS " +
                                " on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provEnvio " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadEnv " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact " +
                                "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact " +
                                "inner join ERP_OBR_CARGOS_TERCERO on ERP_OBR_CARGOS_TERCERO.Obra = obra_id left join ERP_OBRAS_FASE on ERP_OBR_CARGOS_TERCERO.Fase = ERP_OBRAS_FASE.obraFase_id" +
                                Where;

                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSql);

                        #endregion
                }



                /// <summary>
                /// Cost statistics for one obra between two dates, built as a UNION ALL of five
                /// branches over the charge tables (materials, labour, machinery, third parties,
                /// expenses), each tagged by a literal tipo from '0' to '4'. The agrup flags choose
                /// which of phase, department and line item stay as separate rows; when no flag
                /// affecting a branch is set, that branch returns its raw charge lines. apartado -1
                /// means every phase, and nivel sets how many leading characters of the department
                /// code are used when grouping departments.
                /// </summary>
                public bool CustomObrasEstadisticas(String fecha_ini, String fecha_fin, int obra, int apartado, bool agrupapart, bool agrupdepart, bool agrupart,bool agrupemp,bool agrupmaq,bool agrupter,bool agrupgasto,int nivel=1)
                {
                        #region Consulta 
                        bool preg;
                        bool pregemp;
                        bool pregmaq;
                        bool pregter;
                        bool preggasto;
                        // Each branch gets its own decision: it is aggregated when grouping by
                        // phase, by department, or by that branch's own item (article, employee,
                        // machine, third party, expense). For example agrupemp alone makes the
                        // labour branch aggregate while the other four keep their raw lines.
                        preg = false;
                        //si se ha agrupado por apartado, departamento o articulo el grid hay que hacer todos los cruces
                        if (agrupapart == true || agrupdepart == true || agrupart == true)
                                preg =true;

                        pregemp = false;
                        //si se ha agrupado por apartado, departamento o empleados el grid hay que hacer todos los cruces
                        if (agrupapart == true || agrupdepart == true || agrupemp == true)
                                pregemp = true;

                        pregmaq = false;
                        //si se ha agrupado por apartado, departamento o maquinaria el grid hay que hacer todos los cruces
                        if (agrupapart == true || agrupdepart == true || agrupmaq == true)
                                pregmaq = true;
                        pregter = false;
                        //si se ha agrupado por apartado, departamento o tercero el grid hay que hacer todos los cruces
                        if (agrupapart == true || agrupdepart == true || agrupter == true)
                                pregter = true;
                        preggasto = false;
                        //si se ha agrupado por apartado, departamento o gasto el grid hay que hacer todos los cruces
                        if (agrupapart == true || agrupdepart == true || agrupgasto == true)
                                preggasto = true;

                        // The date bounds are escaped once and reused by all five WHERE clauses
                        // and by the two echoed columns in the outer select.
                        string fechaIni = SqlTexto(fecha_ini);
                        string fechaFin = SqlTexto(fecha_fin);

                        #region Longitud del codigo de departamento
                        // longcodigo becomes the length of the longest department code, but at
                        // least 1, and is used to pad shorter codes with zeros in the department
                        // join; codes 1, 12 and 1203 give 4. All departments are read before the
                        // statement is built.
                        int longcodigo = 1;
                        ErpDepartamentosCollection departamentos = new ErpDepartamentosCollection();
                        if (departamentos.Query.Load())
                        {
                                foreach (ErpDepartamentos departamento in departamentos)
                                {
                                        // Codigo.Length is read directly on each department, so a
                                        // department with a null code throws
                                        // NullReferenceException here.
                                        int longitud = departamento.Codigo.Length;
                                        if (longitud > longcodigo) longcodigo = longitud;
                                }
                        }
                        #endregion

                        #region Materiales
                        // Materials branch template, written in aggregated form with SUM; the
                        // steps below either wrap non-grouped columns in MIN or turn the sums back
                        // into plain per-line values. The order of the twelve columns must match
                        // the other four branches for the UNION ALL.
                        string SelMat = "select  c.cliente_codigo as Codcliente,c.cliente_razonSocial as Clienterazon,o.obra_ejercicio as ejercicio,o.obra_nombre,ISNULL(f.obraFase_descripcion,'') as Apartado,ISNULL(d.Codigo,'')as Deparcodigo,ISNULL(d.Nombre,'') as Deparnombre, m.Codigo_Art as Codigolinea,p.producto_descripcion as descripcion, sum(m.Cantidad) as Cantidad,sum(m.Cantidad * m.Precio) as Costetotal,'0' as tipo ";
                        string GroupMat = "";
                        // When the branch aggregates but a dimension is not grouped, its columns
                        // are wrapped in MIN so they stay legal alongside GROUP BY; the Replace
                        // also hits the same name inside ISNULL, giving
                        // ISNULL(MIN(f.obraFase_descripcion),'').
                        if (agrupapart == false && preg == true) SelMat = SelMat.Replace("f.obraFase_descripcion", "MIN(f.obraFase_descripcion)");
                        if (agrupdepart == false && preg == true)
                        {
                                SelMat = SelMat.Replace("d.Codigo", "MIN(d.Codigo)");
                                SelMat = SelMat.Replace("d.Nombre", "MIN(d.Nombre)");
                        }
                        if (agrupart == false && preg == true)
                        {
                                SelMat = SelMat.Replace("m.Codigo_Art", "MIN(m.Codigo_Art)");
                                SelMat = SelMat.Replace("p.producto_descripcion", "MIN(p.producto_descripcion)");
                        }
                        // An aggregating branch starts from a GROUP BY on every dimension and then
                        // drops the dimensions not grouped. With only agrupdepart set, the final
                        // clause is group by
                        // d.Codigo,d.Nombre,c.cliente_codigo,c.cliente_razonSocial,o.obra_ejercicio,o.obra_nombre,
                        // and the phase, article and description columns are MINs.
                        if (preg == true)
                        {
                                GroupMat = " group by d.Codigo,d.Nombre,m.Codigo_Art,p.producto_descripcion,c.cliente_codigo,c.cliente_razonSocial,o.obra_ejercicio,o.obra_nombre,f.obraFase_descripcion";
                        }
                        else
                        {
                                // Without aggregation the branch returns one row per charge line,
                                // so the sums become plain quantity and quantity times price; the
                                // Replace text has to match the template exactly, including its
                                // case.
                                SelMat = SelMat.Replace("sum(m.Cantidad)", "m.Cantidad");
                                SelMat = SelMat.Replace("sum(m.Cantidad * m.Precio)", "m.Cantidad * m.Precio");
                        }
                        // These removals also run when GroupMat is empty, where they change
                        // nothing; when it is set, each one removes exactly the columns that the
                        // MIN replacements above wrapped.
                        if (agrupapart == false) GroupMat = GroupMat.Replace(",f.obraFase_descripcion", "");
                        if (agrupdepart == false) GroupMat = GroupMat.Replace("d.Codigo,d.Nombre,", "");
                        if (agrupart == false) GroupMat = GroupMat.Replace("m.Codigo_Art,p.producto_descripcion,", "");

                        // The department join first pads the charge's department code with zeros
                        // to longcodigo and takes its first nivel characters; if a department with
                        // that shortened code exists, the line joins to it, otherwise to its own
                        // code. With longcodigo 4, code 12 and nivel 1, the padded 1200 gives 1,
                        // so the line rolls up to department 1 when that department exists.
                        string FromMat = " from  ERP_OBR_CARGOS_MATERIALES m left join ERP_OBRAS o on m.Obra = o.obra_id  left join ERP_OBRAS_FASE f on f.obraFase_id = m.Fase  left join ERP_DEPARTAMENTOS d on d.Codigo = (CASE WHEN((SELECT m.cod_departamento  FROM ERP_DEPARTAMENTOS DP WHERE DP.Codigo = (Left(m.cod_departamento + replicate('0', (" + longcodigo.ToString() + " - len(m.cod_departamento)))," + nivel.ToString() + ")))) IS not null then Left(m.cod_departamento +replicate('0', (" + longcodigo.ToString() + " - len(m.cod_departamento)))  ," + nivel.ToString() + ") else  m.cod_departamento end)  LEFT JOIN ERP_CLIENTE C ON O.obra_codCliente = c.cliente_codigo  LEFT JOIN ERP_PRODUCTO P ON p.producto_codigo = m.Codigo_Art ";
                        string WhereMat;
                        // apartado -1 leaves out the phase condition; any other value restricts
                        // the lines to that phase id. Both variants filter by obra id and by the
                        // line date truncated to the day through the style 103 round trip,
                        // inclusive at both ends.
                        if (apartado != -1)
                                WhereMat = " where o.obra_id =" + obra.ToString() + " and m.Fase = " + apartado.ToString() + " and CONVERT(DateTIme, CONVERT(varchar, m.Fecha, 103)) >= '" + fechaIni + "'  and CONVERT(DateTIme, CONVERT(varchar, m.Fecha, 103)) <= '" + fechaFin + "'";
                        else
                                WhereMat = " where o.obra_id =" + obra.ToString() + " and CONVERT(DateTIme, CONVERT(varchar, m.Fecha, 103)) >= '" + fechaIni + "'  and CONVERT(DateTIme, CONVERT(varchar, m.Fecha, 103)) <= '" + fechaFin + "'";
                        #endregion

                        #region Empleados
                        // Labour branch, tagged '1', with the employee code cast to varchar(20) so
                        // that Codigolinea has a text type matching the article code in the
                        // materials branch across the union.
                        string SelEmp = "select c.cliente_codigo as Codcliente,c.cliente_razonSocial as Clienterazon,o.obra_ejercicio as ejercicio,o.obra_nombre,ISNULL(f.obraFase_descripcion, '') as Apartado,ISNULL(d.Codigo, '') as Deparcodigo,ISNULL(d.Nombre, '') as Deparnombre, cast(E.Cod_Emp as varchar(20)) as Codigolinea,EMP.Nombre as descripcion, SUM(E.Cantidad) as Cantidad,sum(E.Cantidad * E.Precio) as Costetotal,'1' as tipo ";
                        string GroupEmp = "";
                        if (agrupapart == false && pregemp == true) SelEmp = SelEmp.Replace("f.obraFase_descripcion", "MIN(f.obraFase_descripcion)");
                        if (agrupdepart == false && pregemp == true)
                        {
                                SelEmp = SelEmp.Replace("d.Codigo", "MIN(d.Codigo)");
                                SelEmp = SelEmp.Replace("d.Nombre", "MIN(d.Nombre)");
                        }
                        if (agrupemp == false && pregemp == true)
                        {
                                SelEmp = SelEmp.Replace("E.Cod_Emp", "MIN(E.Cod_Emp)");
                                SelEmp = SelEmp.Replace("EMP.Nombre", "MIN(EMP.Nombre)");
                        }
                        // Aggregation for labour follows pregemp, so it is switched on by grouping
                        // by phase, by department or by employee.
                        if (pregemp == true)
                        {
                                GroupEmp = "group by d.Codigo,d.Nombre,E.Cod_Emp,EMP.Nombre,c.cliente_codigo,c.cliente_razonSocial,o.obra_ejercicio,o.obra_nombre,f.obraFase_descripcion";
                        }
                        else
                        {
                                SelEmp = SelEmp.Replace("SUM(E.Cantidad)", "E.Cantidad");
                                SelEmp = SelEmp.Replace("sum(E.Cantidad * E.Precio)", "E.Cantidad * E.Precio");
                        }
                        if (agrupapart == false) GroupEmp = GroupEmp.Replace(",f.obraFase_descripcion", "");
                        if (agrupdepart == false) GroupEmp = GroupEmp.Replace("d.Codigo,d.Nombre,", "");
                        if (agrupemp == false) GroupEmp = GroupEmp.Replace("E.Cod_Emp,EMP.Nombre,", "");

                        // Same department roll-up as the materials branch, applied to the labour
                        // line's cod_departamento, with employee names taken from
                        // ERP_OBR_MAESTRO_EMPLEADOS.
                        string FromEmp = " from  ERP_OBR_CARGOS_MANO_OBRA E left join ERP_OBRAS o on E.Obra = o.obra_id  left join ERP_OBRAS_FASE f on f.obraFase_id = E.Fase  left join ERP_DEPARTAMENTOS d on d.Codigo = (CASE WHEN((SELECT E.cod_departamento  FROM ERP_DEPARTAMENTOS DP WHERE DP.Codigo = (Left(E.cod_departamento + replicate('0', (" + longcodigo.ToString() + " - len(E.cod_departamento))), " + nivel.ToString() + ")))) IS not null then Left(E.cod_departamento +replicate('0', (" + longcodigo.ToString() + " - len(E.cod_departamento)))  ," + nivel.ToString() + ") else  E.cod_departamento end)  LEFT JOIN ERP_CLIENTE C ON O.obra_codCliente = c.cliente_codigo  LEFT JOIN ERP_OBR_MAESTRO_EMPLEADOS EMP ON EMP.Codigo = E.Cod_Emp ";
                        string WhereEmp;
                        if (apartado != -1)
                                WhereEmp = " where o.obra_id =" + obra.ToString() + " and E.Fase = " + apartado.ToString() + " and CONVERT(DateTIme, CONVERT(varchar, E.Fecha, 103)) >= '" + fechaIni + "'  and CONVERT(DateTIme, CONVERT(varchar, E.Fecha, 103)) <= '" + fechaFin + "'";
                        else
                                WhereEmp = " where o.obra_id =" + obra.ToString() + " and CONVERT(DateTIme, CONVERT(varchar, E.Fecha, 103)) >= '" + fechaIni + "'  and CONVERT(DateTIme, CONVERT(varchar, E.Fecha, 103)) <= '" + fechaFin + "'";
                        #endregion

                        #region Maquinaria
                        // Machinery branch, tagged '2', with the machine code cast to text for
                        // Codigolinea; the MIN wrapping and GROUP BY pruning follow pregmaq and
                        // agrupmaq.
                        string SelMaq = "select c.cliente_codigo as Codcliente,c.cliente_razonSocial as Clienterazon,o.obra_ejercicio as ejercicio,o.obra_nombre,ISNULL(f.obraFase_descripcion, '') as Apartado,ISNULL(d.Codigo, '') as Deparcodigo,ISNULL(d.Nombre, '') as Deparnombre, cast(mq.Codigo as varchar(20)) as Codigolinea,Q.Nombre as descripcion, SUM(mq.Cantidad) as Cantidad,sum(mq.Cantidad * mq.Precio) as Costetotal,'2' as tipo ";
                        string GroupMaq = "";
                        if (agrupapart == false && pregmaq == true) SelMaq = SelMaq.Replace("f.obraFase_descripcion", "MIN(f.obraFase_descripcion)");
                        if (agrupdepart == false && pregmaq == true)
                        {
                                SelMaq = SelMaq.Replace("d.Codigo", "MIN(d.Codigo)");
                                SelMaq = SelMaq.Replace("d.Nombre", "MIN(d.Nombre)");
                        }
                        if (agrupmaq == false && pregmaq == true)
                        {
                                SelMaq = SelMaq.Replace("mq.Codigo", "MIN(mq.Codigo)");
                                SelMaq = SelMaq.Replace("Q.Nombre", "MIN(Q.Nombre)");
                        }
                        if (pregmaq == true)
                        {
                                GroupMaq = "group by d.Codigo,d.Nombre,mq.Codigo,Q.Nombre,c.cliente_codigo,c.cliente_razonSocial,o.obra_ejercicio,o.obra_nombre,f.obraFase_descripcion";
                        }
                        else
                        {
                                SelMaq = SelMaq.Replace("SUM(mq.Cantidad)", "mq.Cantidad");
                                SelMaq = SelMaq.Replace("sum(mq.Cantidad * mq.Precio)", "mq.Cantidad * mq.Precio");
                        }
                        if (agrupapart == false) GroupMaq = GroupMaq.Replace(",f.obraFase_descripcion", "");
                        if (agrupdepart == false) GroupMaq = GroupMaq.Replace("d.Codigo,d.Nombre,", "");
                        if (agrupmaq == false) GroupMaq = GroupMaq.Replace("mq.Codigo,Q.Nombre,", "");

                        // Department roll-up for machinery lines, with machine names from
                        // ERP_OBR_MAESTRO_MAQUINARIA joined on the line's Codigo.
                        string FromMaq = " from  ERP_OBR_CARGOS_MAQUINARIA mq left join ERP_OBRAS o on mq.Obra = o.obra_id  left join ERP_OBRAS_FASE f on f.obraFase_id = mq.Fase  left join ERP_DEPARTAMENTOS d on d.Codigo = (CASE WHEN((SELECT mq.cod_departamento  FROM ERP_DEPARTAMENTOS DP WHERE DP.Codigo = (Left(mq.cod_departamento + replicate('0', (" + longcodigo.ToString() + " - len(mq.cod_departamento))), " + nivel.ToString() + ")))) IS not null then Left(mq.cod_departamento +replicate('0', (" + longcodigo.ToString() + " - len(mq.cod_departamento)))  ," + nivel.ToString() + ") else  mq.cod_departamento end)  LEFT JOIN ERP_CLIENTE C ON O.obra_codCliente = c.cliente_codigo  LEFT JOIN ERP_OBR_MAESTRO_MAQUINARIA Q ON Q.Codigo = mq.Codigo ";
                        string WhereMaq;
                        if (apartado != -1)
                                WhereMaq = " where o.obra_id =" + obra.ToString() + " and mq.Fase = " + apartado.ToString() + " and CONVERT(DateTIme, CONVERT(varchar, mq.Fecha, 103)) >= '" + fechaIni + "'  and CONVERT(DateTIme, CONVERT(varchar, mq.Fecha, 103)) <= '" + fechaFin + "'";
                        else
                                WhereMaq = " where o.obra_id =" + obra.ToString() + " and CONVERT(DateTIme, CONVERT(varchar, mq.Fecha, 103)) >= '" + fechaIni + "'  and CONVERT(DateTIme, CONVERT(varchar, mq.Fecha, 103)) <= '" + fechaFin + "'";
                        #endregion

                        #region Terceros
                        // Third-party branch, tagged '3', whose Codigolinea is the distributor
                        // code cast to text and whose description is the distributor's company
                        // name.
                        string SelTer = "select c.cliente_codigo as Codcliente,c.cliente_razonSocial as Clienterazon,o.obra_ejercicio as ejercicio,o.obra_nombre,ISNULL(f.obraFase_descripcion, '') as Apartado,ISNULL(d.Codigo, '') as Deparcodigo,ISNULL(d.Nombre, '') as Deparnombre, cast(t.Cod_Dis as varchar(20)) as Codigolinea,dis.distribuidor_razon as descripcion, SUM(t.Cantidad) as Cantidad,sum(t.Cantidad * t.Precio) as Costetotal,'3' as tipo ";
                        string GroupTer = "";
                        if (agrupapart == false && pregter == true) SelTer = SelTer.Replace("f.obraFase_descripcion", "MIN(f.obraFase_descripcion)");
                        if (agrupdepart == false && pregter == true)
                        {
                                SelTer = SelTer.Replace("d.Codigo", "MIN(d.Codigo)");
                                SelTer = SelTer.Replace("d.Nombre", "MIN(d.Nombre)");
                        }
                        if (agrupter == false && pregter == true)
                        {
                                SelTer = SelTer.Replace("t.Cod_Dis", "MIN(t.Cod_Dis)");
                                SelTer = SelTer.Replace("dis.distribuidor_razon", "MIN(dis.distribuidor_razon)");
                        }
                        if (pregter == true)
                        {
                                GroupTer = "group by d.Codigo,d.Nombre,t.Cod_Dis,dis.distribuidor_razon,c.cliente_codigo,c.cliente_razonSocial,o.obra_ejercicio,o.obra_nombre,f.obraFase_descripcion";
                        }
                        else
                        {
                                SelTer = SelTer.Replace("SUM(t.Cantidad)", "t.Cantidad");
                                SelTer = SelTer.Replace("sum(t.Cantidad * t.Precio)", "t.Cantidad * t.Precio");
                        }
                        if (agrupapart == false) GroupTer = GroupTer.Replace(",f.obraFase_descripcion", "");
                        if (agrupdepart == false) GroupTer = GroupTer.Replace("d.Codigo,d.Nombre,", "");
                        if (agrupter == false) GroupTer = GroupTer.Replace("t.Cod_Dis,dis.distribuidor_razon,", "");

                        // Department roll-up for third-party lines, with the distributor joined on
                        // Cod_Dis.
                        string FromTer = " from  ERP_OBR_CARGOS_TERCERO t left join ERP_OBRAS o on t.Obra = o.obra_id  left join ERP_OBRAS_FASE f on f.obraFase_id = t.Fase  left join ERP_DEPARTAMENTOS d on d.Codigo = (CASE WHEN((SELECT t.cod_departamento  FROM ERP_DEPARTAMENTOS DP WHERE DP.Codigo = (Left(t.cod_departamento + replicate('0', (" + longcodigo.ToString() + " - len(t.cod_departamento))), " + nivel.ToString() + ")))) IS not null then Left(t.cod_departamento +replicate('0', (" + longcodigo.ToString() + " - len(t.cod_departamento)))  ," + nivel.ToString() + ") else  t.cod_departamento end)  LEFT JOIN ERP_CLIENTE C ON O.obra_codCliente = c.cliente_codigo  LEFT JOIN ERP_DISTRIBUIDORES DIS ON DIS.distribuidor_codigo = t.Cod_Dis ";
                        string WhereTer;
                        if (apartado != -1)
                                WhereTer = " where o.obra_id =" + obra.ToString() + " and t.Fase = " + apartado.ToString() + " and CONVERT(DateTIme, CONVERT(varchar, t.Fecha, 103)) >= '" + fechaIni + "'  and CONVERT(DateTIme, CONVERT(varchar, t.Fecha, 103)) <= '" + fechaFin + "'";
                        else
                                WhereTer = " where o.obra_id =" + obra.ToString() + " and CONVERT(DateTIme, CONVERT(varchar, t.Fecha, 103)) >= '" + fechaIni + "'  and CONVERT(DateTIme, CONVERT(varchar, t.Fecha, 103)) <= '" + fechaFin + "'";
                        #endregion

                        #region Gastos
                        // Description used for expense lines that are not grouped: the expense
                        // master name when the line has no supplier invoice, otherwise the
                        // supplier name followed by ", Num. Fac: " and the invoice's Concepto. It
                        // is kept in a variable because the code below replaces this exact text in
                        // the select.
                        string DescGasto = "case when fp.idfactura is null then gas.Nobmre else pv.proveedor_razonSocial+', Num. Fac: '+ fp.Concepto end";
                        string SelGas = "select c.cliente_codigo as Codcliente,c.cliente_razonSocial as Clienterazon,o.obra_ejercicio as ejercicio,o.obra_nombre,ISNULL(f.obraFase_descripcion, '') as Apartado,ISNULL(d.Codigo, '') as Deparcodigo,ISNULL(d.Nombre, '') as Deparnombre, cast(g.Codigo as varchar(20)) as Codigolinea, " + DescGasto + " as descripcion, SUM(g.Cantidad) as Cantidad,sum(g.Cantidad * g.Precio) as Costetotal,'4' as tipo ";
                        string GroupGas = "";
                        if (agrupapart == false && preggasto == true) SelGas = SelGas.Replace("f.obraFase_descripcion", "MIN(f.obraFase_descripcion)");
                        if (agrupdepart == false && preggasto == true)
                        {
                                SelGas = SelGas.Replace("d.Codigo", "MIN(d.Codigo)");
                                SelGas = SelGas.Replace("d.Nombre", "MIN(d.Nombre)");
                        }
                        // Grouping by expense item swaps the CASE for the plain master name, since
                        // the CASE reads invoice columns that are not part of the GROUP BY.
                        if (agrupgasto == true)
                        {
                                SelGas = SelGas.Replace(DescGasto, "gas.Nobmre");
                        }
                        // When the branch aggregates without grouping by expense item, the code
                        // and the description both become MINs, and the description is reduced to
                        // MIN(gas.Nobmre), so supplier invoice details are not shown in that case.
                        if (agrupgasto == false && preggasto == true)
                        {
                                SelGas = SelGas.Replace("g.Codigo", "MIN(g.Codigo)");
                                SelGas = SelGas.Replace(DescGasto, "MIN(gas.Nobmre)");
                        }
                        if (preggasto == true)
                        {
                                // The expense GROUP BY lists gas.Nobmre next to g.Codigo; with
                                // agrupgasto both stay and match the replaced description column.
                                GroupGas = "group by d.Codigo,d.Nombre,g.Codigo,gas.Nobmre,c.cliente_codigo,c.cliente_razonSocial,o.obra_ejercicio,o.obra_nombre,f.obraFase_descripcion";
                        }
                        else
                        {
                                SelGas = SelGas.Replace("SUM(g.Cantidad)", "g.Cantidad");
                                SelGas = SelGas.Replace("sum(g.Cantidad * g.Precio)", "g.Cantidad * g.Precio");
                        }
                        if (agrupapart == false) GroupGas = GroupGas.Replace(",f.obraFase_descripcion", "");
                        if (agrupdepart == false) GroupGas = GroupGas.Replace("d.Codigo,d.Nombre,", "");
                        if (agrupgasto == false) GroupGas = GroupGas.Replace("g.Codigo,gas.Nobmre,", "");

                        // Besides the department roll-up, the expense branch joins the expense
                        // master, the supplier invoice on factura_prov_fk and that invoice's
                        // supplier, which supply the data for the CASE description.
                        string FromGas = " from  ERP_OBR_CARGOS_GASTOS g left join ERP_OBRAS o on g.Obra = o.obra_id  left join ERP_OBRAS_FASE f on f.obraFase_id = g.Fase  left join ERP_DEPARTAMENTOS d on d.Codigo = (CASE WHEN((SELECT g.cod_departamento  FROM ERP_DEPARTAMENTOS DP WHERE DP.Codigo = (Left(g.cod_departamento + replicate('0', (" + longcodigo.ToString() + " - len(g.cod_departamento))), " + nivel.ToString() + ")))) IS not null then Left(g.cod_departamento +replicate('0', (" + longcodigo.ToString() + " - len(g.cod_departamento)))  ," + nivel.ToString() + ") else  g.cod_departamento end)  LEFT JOIN ERP_CLIENTE C ON O.obra_codCliente = c.cliente_codigo  LEFT JOIN ERP_OBR_MAESTRO_GASTOS gas ON gas.Codigo = g.Codigo  LEFT JOIN ERP_FACTURAS_PROVEEDOR fp on g.factura_prov_fk = fp.IdFactura  LEFT JOIN ERP_PROVEEDOR pv ON pv.proveedor_codigo = fp.Proveedor ";
                        string WhereGas;
                        if (apartado != -1)
                                WhereGas = " where o.obra_id =" + obra.ToString() + " and g.Fase = " + apartado.ToString() + " and CONVERT(DateTIme, CONVERT(varchar, g.Fecha, 103)) >= '" + fechaIni + "'  and CONVERT(DateTIme, CONVERT(varchar, g.Fecha, 103)) <= '" + fechaFin + "'";
                        else
                                WhereGas = " where o.obra_id =" + obra.ToString() + " and CONVERT(DateTIme, CONVERT(varchar, g.Fecha, 103)) >= '" + fechaIni + "'  and CONVERT(DateTIme, CONVERT(varchar, g.Fecha, 103)) <= '" + fechaFin + "'";
                        #endregion

                        // The five branches are joined with UNION ALL, so identical rows from
                        // different branches are all kept, each branch being told apart by its
                        // tipo value; every branch must keep the same twelve columns in the same
                        // order.
                        string sql = SelMat + FromMat + WhereMat + GroupMat +
                                " union all " + SelEmp + FromEmp + WhereEmp + GroupEmp +
                                " union all " + SelMaq + FromMaq + WhereMaq + GroupMaq +
                                " union all " + SelTer + FromTer + WhereTer + GroupTer +
                                " union all " + SelGas + FromGas + WhereGas + GroupGas;

                        // The union is wrapped as a derived table so the escaped date bounds can
                        // be returned on every row as fecha_ini and fecha_fin.
                        String StrSqlTotal = "select *,'" + fechaIni + "' as fecha_ini,'" + fechaFin + "' as fecha_fin from (" + sql + ") as vista";
                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSqlTotal);
                        #endregion
                }

                /// <summary>
                /// Actual cost per obra for one department and year, optionally one month, taken
                /// from the five charge tables by their departamento_fk. Each category sums Precio
                /// times Cantidad rounded to redondeo decimals per line, for example Round(3.456 *
                /// 2, 2) = 6.91, then per obra the categories are summed and added into
                /// Totalrealizado. Only obras with at least one matching charge appear, because the
                /// totals are inner-joined to erp_obras.
                /// </summary>
                public bool CustomObrasDepartamento(int dep, String ejecicio, int mes,int redondeo)
                {
                        #region Consulta 
                        String StrSql = "";

                        // The outer select reads the five per-category sums from the vista2
                        // derived table and adds them into Totalrealizado, beside the obra's
                        // contract type, state and department columns.
                        StrSql = "select ERP_OBRAS.*,ERP_TIPO_CONTRATO.TipoContrato_nombre AS Tipocontrato,ERP_ESTADOS_OBRA.estado_obra_descripcion AS Estado,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,Summateriales,Summanoobra,Summaquinaria,Sumgasto,Sumtercero, (Summateriales+Summanoobra+Summaquinaria+Sumgasto+Sumtercero )as Totalrealizado from(";
                        // This level collapses the per-table rows into one row per obra by summing
                        // each category column.
                        StrSql = StrSql + " Select Obra_id, sum(material) as Summateriales,  sum(mano_obra) as Summanoobra,  sum(maquinaria) as Summaquinaria,  sum(gasto) as Sumgasto , sum(tercero) as Sumtercero  from(";

                        // Materials part: one row per obra, with the material total in its own
                        // column and zeros in the other four. The case turns a NULL sum into 0.
                        // The year comes from ejecicio through SqlNumero, so non-numeric text
                        // becomes NULL and matches no line.
                        StrSql = StrSql + @"select Obra as Obra_id, case when sum(Round((Precio*Cantidad)," + redondeo.ToString() + @")) is not null  then sum(Round((Precio*Cantidad)," + redondeo.ToString() + @"))  else 0 end as material,0 as mano_obra,0 as maquinaria,0 as gasto,0 as tercero from ERP_OBR_CARGOS_MATERIALES where departamento_fk = " + dep.ToString() + " and year(Fecha) =" + SqlNumero(ejecicio) + " ";
                        // mes 0 means the whole year; any other value restricts to that calendar
                        // month of Fecha.
                        if (mes != 0) StrSql = StrSql + " and month(Fecha) =" + mes.ToString() + " ";
                        StrSql = StrSql + " group by Obra ";
                        // Plain UNION removes duplicate rows. Because each table writes its total
                        // into a different column, only all-zero rows for the same obra can
                        // coincide, and removing one of them does not change any sum.
                        StrSql = StrSql + " union ";
                        StrSql = StrSql + @"select Obra as Obra_id,0 as material,case when sum(Round((Precio*Cantidad)," + redondeo.ToString() + @")) is not null  then sum(Round((Precio*Cantidad)," + redondeo.ToString() + @"))  else 0 end as mano_obra,0 as maquinaria,0 as gasto,0 as tercero from ERP_OBR_CARGOS_MANO_OBRA where departamento_fk = " + dep.ToString() + " and year(Fecha) =" + SqlNumero(ejecicio) + " ";
                        if (mes != 0) StrSql = StrSql + " and month(Fecha) =" + mes.ToString() + " ";
                        StrSql = StrSql + " group by Obra ";
                        StrSql = StrSql + " union ";
                        StrSql = StrSql + @"select Obra as Obra_id,0 as material,0 as mano_obra,case when sum(Round((Precio*Cantidad)," + redondeo.ToString() + @")) is not null  then sum(Round((Precio*Cantidad)," + redondeo.ToString() + @"))  else 0 end as maquinaria,0 as gasto,0 as tercero from ERP_OBR_CARGOS_MAQUINARIA where departamento_fk = " + dep.ToString() + " and year(Fecha) =" + SqlNumero(ejecicio) + " ";
                        if (mes != 0) StrSql = StrSql + " and month(Fecha) =" + mes.ToString() + " ";
                        StrSql = StrSql + " group by Obra ";
                        StrSql = StrSql + " union ";
                        StrSql = StrSql + @"select Obra as Obra_id,0 as material,0 as mano_obra,0 as maquinaria,case when sum(Round((Precio*Cantidad)," + redondeo.ToString() + @")) is not null  then sum(Round((Precio*Cantidad)," + redondeo.ToString() + @"))  else 0 end as gasto,0 as tercero from ERP_OBR_CARGOS_GASTOS where departamento_fk = " + dep.ToString() + " and year(Fecha) =" + SqlNumero(ejecicio) + " ";
                        if (mes != 0) StrSql = StrSql + " and month(Fecha) =" + mes.ToString() + " ";
                        StrSql = StrSql + " group by Obra ";
                        StrSql = StrSql + " union ";
                        StrSql = StrSql + @"select Obra as Obra_id,0 as material,0 as mano_obra,0 as maquinaria,0 as gasto,case when sum(Round((Precio*Cantidad)," + redondeo.ToString() + @")) is not null  then sum(Round((Precio*Cantidad)," + redondeo.ToString() + @"))  else 0 end as tercero from ERP_OBR_CARGOS_TERCERO where departamento_fk = " + dep.ToString() + " and year(Fecha) =" + SqlNumero(ejecicio) + " ";
                        if (mes != 0) StrSql = StrSql + " and month(Fecha) =" + mes.ToString() + " ";
                        StrSql = StrSql + " group by Obra ";
                        // Closes the per-table union, groups it by obra and joins the result to
                        // erp_obras, so a charge whose Obra has no obra row is left out.
                        StrSql = StrSql + " ) as vista group by vista.Obra_id) as vista2 inner join erp_obras on vista2.Obra_id = erp_obras.obra_id ";
                        // Contract type, state and department are left-joined, so obras missing
                        // any of them are still returned with NULLs in those columns.
                        StrSql = StrSql + @" Left Join ERP_TIPO_CONTRATO
                                on dbo.ERP_TIPO_CONTRATO.TipoContrato_id=dbo.ERP_OBRAS.obra_tipo_contrato_fk
                                Left Join dbo.ERP_ESTADOS_OBRA
                                 on dbo.ERP_ESTADOS_OBRA.estado_obra_id=dbo.ERP_OBRAS.obra_estado_fk
                                left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_OBRAS.obra_iddepartamento";


                        
                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSql);

                        #endregion
                }

                /// <summary>
                /// Lists the obras of one year with planned and actual totals and Realizado, the
                /// actual cost as a percentage of the plan. Here the five categories are added
                /// without isnull, so one NULL category makes that total NULL. Realizado is 100 *
                /// Totalrealizado / Totalprevisto, for example 50 of 200 gives 25. When the planned
                /// total is 0 or NULL the case falls to its else branch and gives 100, and when
                /// only the actual total is NULL it gives NULL.
                /// </summary>
                public bool CustomObrasDepartamento(int dep, String ejercicio)
                {
                        #region Consulta 
                        String StrSql = "";

                        // The obra columns and totals sit in an inner query named vista so that
                        // the outer select can compute Realizado from the Totalprevisto and
                        // Totalrealizado aliases.
                        StrSql = "select * ,(case when Totalprevisto <> 0 then (100 * Totalrealizado )/ Totalprevisto else 100 end ) as Realizado from (select ERP_OBRAS.*,ERP_TIPO_CONTRATO.TipoContrato_nombre AS Tipocontrato,ERP_ESTADOS_OBRA.estado_obra_descripcion AS Estado,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,(obra_total_materiales_realizado + obra_total_mano_obra_realizado + obra_total_gasto_realizado + obra_total_maquinaria_realizado + obra_total_tercero_realizado) as Totalrealizado,(obra_total_materiales_previsto + obra_total_mano_obra_previsto + obra_total_gasto_previsto + obra_total_maquinaria_previsto + obra_total_tercero_previsto) as Totalprevisto from ERP_OBRAS ";
                        StrSql = StrSql + @" Left Join dbo.ERP_TIPO_CONTRATO
								on dbo.ERP_TIPO_CONTRATO.TipoContrato_id=dbo.ERP_OBRAS.obra_tipo_contrato_fk
								Left Join dbo.ERP_ESTADOS_OBRA
								 on dbo.ERP_ESTADOS_OBRA.estado_obra_id=dbo.ERP_OBRAS.obra_estado_fk
								left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_OBRAS.obra_iddepartamento ";

                        // A dep of -1 or 0 means every department, keeping only the year
                        // condition; any other value also restricts obra_iddepartamento. The year
                        // goes through SqlNumero, so non-numeric text matches nothing.
                        if (dep != -1 && dep != 0)  StrSql = StrSql + " where ERP_OBRAS.obra_iddepartamento = " + dep.ToString() + " and obra_ejercicio=" + SqlNumero(ejercicio) + " ) as vista";
                        else StrSql = StrSql + " where  obra_ejercicio=" + SqlNumero(ejercicio) + " ) as vista";


                        




                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, StrSql);

                        #endregion
                }

                /// <summary>
                /// Materials cost per obra for one department, year and optional month, combining
                /// two sources. The first takes material lines assigned to the department and
                /// values them at average cost times quantity rounded to redondeo decimals. The
                /// second takes lines without a department whose type-1 component movements name
                /// the department as expense department, valued at component average cost times
                /// quantity without rounding. Both are summed per obra as Importe.
                /// </summary>
                public bool CustomObrasDepartamentoMateriales(int dep, String ejecicio, int mes, int redondeo)
                {
                        #region Consulta 
                        String StrSql = "";

                        // Lines assigned to the department directly; the left join to ERP_OBRAS
                        // lets a line with no matching obra through with NULL obra columns, and
                        // those lines are grouped together later.
                        StrSql = "select obra_id,obra_nombre,obra_codCliente,obra_clirazonSocial,obra_fechaCreacion,obra_ejercicio,obra_numero, Round((precio_costo_medio*Cantidad)," + redondeo.ToString() + @") as suma from ERP_OBR_CARGOS_MATERIALES left join  ERP_OBRAS  on obra = obra_id where departamento_fk = " + dep.ToString() + " and year(Fecha) =" + SqlNumero(ejecicio) + " ";
                        if (mes != 0) StrSql = StrSql + " and month(Fecha) =" + mes.ToString() + " ";

                        // Lines without a department are counted through their component
                        // movements: each movement of type 1 linked to the line id and naming this
                        // department adds its own cost times quantity, so one line can contribute
                        // several amounts.
                        String StrSql2 = "select obra_id,obra_nombre,obra_codCliente,obra_clirazonSocial,obra_fechaCreacion,obra_ejercicio,obra_numero,(movimientos_componentes_costo_medio*movimientos_componentes_cantidad) as suma from ERP_OBR_CARGOS_MATERIALES left join  ERP_OBRAS  on obra = obra_id inner join ERP_MOVIMIENTOS_COMPONENTES on movimientos_componentes_linea_alb = id and movimientos_componentes_tipo = 1   where   departamento_fk is null and movimientos_componentes_depart_gasto is not null and  movimientos_componentes_depart_gasto = " + dep.ToString() + " and year(Fecha) = " + SqlNumero(ejecicio) + " ";
                        if (mes != 0) StrSql2 = StrSql2 + " and month(Fecha) =" + mes.ToString();
                        String Strsql3;

                        // UNION ALL keeps equal amounts from both sources, so they are added
                        // rather than merged; the outer GROUP BY then sums them per obra. An obra
                        // with 10.50 from direct lines and 4.25 from component movements gets
                        // Importe 14.75.
                        Strsql3 = "select obra_id,obra_nombre,obra_codCliente,obra_clirazonSocial,obra_fechaCreacion,obra_ejercicio,obra_numero, Sum(suma)  as Importe from ("+ StrSql + " union all " + StrSql2 + ") as vista group by obra_id,obra_nombre,obra_codCliente,obra_clirazonSocial,obra_fechaCreacion,obra_ejercicio,obra_numero ";

                
                        
                        return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, Strsql3);
                        #endregion                
                }
        }
}
