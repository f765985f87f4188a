/*
 * Loads sets of issued-invoice rows through the EntitySpaces collection base, mostly by building
 * SQL text and passing it to Load with esQueryType.Text, where {n} placeholders are filled from
 * the trailing arguments. Most loaders left-join the invoice table to delegations, works and the
 * country table in the database named by DBHelperBusiness.bd_comun, and some also to clients,
 * departments and other lookups, so loaded rows carry extra columns beyond the invoice's own. A
 * few methods answer yes/no questions instead, such as numbering checks, a single-client check and
 * a configuration lookup, and for these the code reads Count or the entity load result afterwards.
 * The filtered listing builds its SELECT in a fixed order: base columns, a payment-state
 * expression, an outstanding-amount expression, the joins, then WHERE conditions. The lower part
 * supplies the typed query, entity factories and typed enumeration that the base class relies on.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Collections.Generic;

namespace BusinessObjects
{

	/// <summary>
	/// Typed collection of ErpFacturasEmitidas entities; besides the generated plumbing it carries
	/// hand-written loaders whose SQL text decides which columns each loaded row exposes.
	/// </summary>
	[Serializable]
        [System.Xml.Serialization.XmlType("ErpFacturasEmitidasCollection")]
	public class ErpFacturasEmitidasCollection : esErpFacturasEmitidasCollection, IEnumerable<ErpFacturasEmitidas>
	{
        /// <summary>
        /// Lazily created query object shared by the Query property, GetDynamicQuery and
        /// Load(ErpFacturasEmitidasQuery); it stays null until first use, and QueryReset sets it
        /// back to null. The raw-text loaders below do not go through it.
        /// </summary>
        private ErpFacturasEmitidasQuery query;

        /// <summary>
        /// Loads one invoice by Id_Factura together with its delegation, work and billing-country
        /// columns; returns the result of Load, so an id that matches no invoice gives an empty
        /// collection.
        /// </summary>
        public bool CustomCargaFactura_y_Delegaciones_por_id(int id)
        {
            // The left joins keep the invoice row even when IdDelegacion, IdObra or Cli_Pais_Fac
            // point nowhere; the joined columns then come back as NULL. The country table is read
            // from the shared database named by DBHelperBusiness.bd_comun, so that value must be
            // set before the call.
            String q = "select * " +
              "from ERP_FACTURAS_EMITIDAS  " +
              "left join ERP_DELEGACIONES on ERP_FACTURAS_EMITIDAS.IdDelegacion=ERP_DELEGACIONES.id " +
              "left join ERP_OBRAS on ERP_FACTURAS_EMITIDAS.IdObra=ERP_OBRAS.obra_id  " +
              "left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  " +
              "on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_FACTURAS_EMITIDAS.Cli_Pais_Fac  " +
              "where ERP_FACTURAS_EMITIDAS.Id_Factura={0}";

            // The id is passed as a Load argument and fills the {0} placeholder instead of being
            // concatenated into the text.
            return this.Load(esQueryType.Text, q, id);

        }

        /// <summary>
        /// Returns true when the requested number cannot be used at the given date because it is
        /// taken, or because a higher number in the same series and year has an earlier date.
        /// Example: asking for number 10 when number 12 of that series and year exists with a date
        /// before fecha gives true. Only when neither holds is false returned. The series and year
        /// are compared as strings.
        /// </summary>
        public bool noConcuerda(int numero, string serie, string ejercicio, string fecha)
        {
            // A separate single entity is used for the exact-match probe, so this collection's
            // rows are not touched by that first check.
            ErpFacturasEmitidas fa = new ErpFacturasEmitidas();
            // Exact match on number, series and year; the three conditions are combined with the
            // query library's & operator into one AND clause.
            fa.Query.Where(fa.Query.NumeroFactura.Equal(numero) & fa.Query.SerieFactura.Equal(serie) & fa.Query.EjercicioFactura.Equal(ejercicio));
            // The entity's Load returns true when a row matched, meaning the number is already in
            // use.
            if (fa.Query.Load())
            {
                // An existing invoice with the same number, series and year is reported as a
                // conflict without running the date check.
                return true;
            }
            else
            {
                // The number is concatenated as text, while series, year and date go through
                // {0}..{2}. ISNULL on Serie_Factura makes a NULL series in the table equal to an
                // empty series argument. Both dates are converted to varchar and back with the
                // same style so the time part is dropped and the comparison is by whole days;
                // fecha must therefore be a string SQL Server can read in that style.
                String q = "select * from erp_facturas_emitidas where (Numero_Factura >" + numero.ToString() + ") "
                    + "AND (ISNULL(Serie_Factura, N'') = {0}) "
                    + "AND (Ejercicio_Factura = {1}) "
                    + "AND (CONVERT(DateTIme, CONVERT(varchar, Fecha_Factura , 103)) < CONVERT(DateTIme, CONVERT(varchar, {2} , 103)) )";

                // The query results are loaded into this collection, so after the call the caller
                // can also inspect the conflicting invoices that caused a true result.
                this.Load(esQueryType.Text, q, serie.ToString(), ejercicio.ToString(), fecha.ToString());

                // Any row means some later-numbered invoice predates the requested date, which is
                // reported as a conflict.
                if (this.Count > 0)
                    return true;

                else
                    return false;
            }
        }

        /// <summary>
        /// Mirror image of noConcuerda: true when the number is taken, or when a lower number in
        /// the same series and year has a later date. Example: asking for number 10 when number 7
        /// exists with a date after fecha gives true. Both methods together check that the
        /// numbering and date order stay consistent from both sides.
        /// </summary>
        public bool noPosibleNumeroParaFechaIntroducida(int numero, string serie, string ejercicio, string fecha)
        {
            // Same exact-match probe as in noConcuerda, using its own entity so this collection is
            // only filled by the date query.
            ErpFacturasEmitidas fa = new ErpFacturasEmitidas();
            fa.Query.Where(fa.Query.NumeroFactura.Equal(numero) & fa.Query.SerieFactura.Equal(serie) & fa.Query.EjercicioFactura.Equal(ejercicio));
            if (fa.Query.Load())
            {
                return true;
            }
            else
            {
                // Only the comparison signs differ from noConcuerda: a lower Numero_Factura
                // together with a later Fecha_Factura, again compared by whole days after the
                // style conversion.
                String q = "select * from erp_facturas_emitidas where (Numero_Factura <" + numero.ToString() + ") "
                    + "AND (ISNULL(Serie_Factura, N'') = {0}) "
                    + "AND (Ejercicio_Factura = {1}) "
                    + "AND (CONVERT(DateTIme, CONVERT(varchar, Fecha_Factura , 103)) > CONVERT(DateTIme, CONVERT(varchar, {2} , 103)) )";

                // Loads the conflicting lower-numbered invoices into this collection; the Count
                // check below reads them.
                this.Load(esQueryType.Text, q, serie.ToString(), ejercicio.ToString(), fecha.ToString());

                if (this.Count > 0)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Loads one invoice identified by series, number and year, with the same delegation, work
        /// and country joins as the load by id.
        /// </summary>
        public bool Custom_Carga_Factura_y_Delegacion_por_numero(string serie, int numero, int ejercicio)
        {
            // Number and year are concatenated as integers; only the series goes through the {0}
            // placeholder.
            String q = "select * " +
              "from ERP_FACTURAS_EMITIDAS  " +
              "left join ERP_DELEGACIONES on ERP_FACTURAS_EMITIDAS.IdDelegacion=ERP_DELEGACIONES.id " +
              "left join ERP_OBRAS on ERP_FACTURAS_EMITIDAS.IdObra=ERP_OBRAS.obra_id  " +
              "left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  " +
              "on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_FACTURAS_EMITIDAS.Cli_Pais_Fac  " +
              "where ERP_FACTURAS_EMITIDAS.Serie_Factura={0} And ERP_FACTURAS_EMITIDAS.Numero_Factura=" + numero.ToString() + " And ERP_FACTURAS_EMITIDAS.Ejercicio_Factura=" + ejercicio.ToString();

            // A null series is sent as an empty string, so the query looks for Serie_Factura equal
            // to '' rather than for NULL; invoices whose series is stored as NULL are not found
            // this way.
            return this.Load(esQueryType.Text, q, serie ?? "");

        }

        /// <summary>
        /// Returns true when all invoices in ids belong to at most one client code. The rows are
        /// grouped by Cod_Cliente, so the loaded count equals the number of distinct clients.
        /// Example: ids {4, 9} with both invoices for the same client load one row and give true;
        /// two clients load two rows and give false. Ids that match nothing load zero rows and also
        /// give true.
        /// </summary>
        public bool CustomClienteUnico(List<int> ids)
        {

            // The local named query holds the SQL text and hides the field of the same name inside
            // this method.
            string condiciones, query;

            // A single id gets a plain equality; longer lists are turned into a chain of OR
            // comparisons below.
            if (ids.Count == 1)
            {
                // The id is an int, so its ToString output is digits only.
                condiciones = " where dbo.ERP_FACTURAS_EMITIDAS.Id_Factura = " + ids[0].ToString() + " ";
            }
            else
            {
                // i is declared outside the loop because its final value, Count - 1, selects the
                // last id after the loop ends.
                int i = 0;
                condiciones = " where ";
                // Each id except the last is written with a trailing " or ". Example: ids {3, 5,
                // 8} produce "Id_Factura = 3 or Id_Factura = 5 or Id_Factura = 8". An empty list
                // skips the loop and then reads ids[0], which throws.
                for (i = 0; i < ids.Count - 1; i++)
                {
                    condiciones = condiciones + "dbo.ERP_FACTURAS_EMITIDAS.Id_Factura = " + ids[i].ToString() + " or ";
                }
                // The last id is appended without " or " so the clause ends cleanly before the
                // group by.
                condiciones = condiciones + "dbo.ERP_FACTURAS_EMITIDAS.Id_Factura = " + ids[i].ToString() + " ";
            }

            // Only Cod_Cliente is selected, so the loaded entities carry no other invoice data.
            query = "SELECT Cod_Cliente from ERP_FACTURAS_EMITIDAS " + condiciones + "group by Cod_Cliente";
            // The grouped rows replace the collection's contents and are read through Count just
            // below.
            this.Load(esQueryType.Text, query);

            // More than one group means more than one distinct client among the given invoices.
            if (this.Count > 1)
                return false;
            else
                return true;


        }


        /// <summary>
        /// Loads several invoices by id with delegation, work, client, dependant name, client
        /// delivery province and locality, and billing country. lista is a comma-separated list of
        /// integer ids that ListaIds checks and rewrites before it goes into the IN clause.
        /// </summary>
        public bool Custom_Carga_Lista_Facturas_Delegaciones_por_id(string lista)
        {
            // DEP.nombre is aliased Nombredependiente, and the province and locality names from
            // the shared database are aliased Provcltenv and Loccltenv. The other tables are
            // selected with .* so their column names pass through unchanged. The province and
            // locality joins are driven by the client's delivery codes, not by the invoice.
            string q = "select DEP.nombre as Nombredependiente, ERP_FACTURAS_EMITIDAS.*,ERP_DELEGACIONES.*,ERP_OBRAS.*," + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.*,ERP_CLIENTE.*,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv " +
            "from ERP_FACTURAS_EMITIDAS  " +
            "left join ERP_DELEGACIONES on ERP_FACTURAS_EMITIDAS.IdDelegacion=ERP_DELEGACIONES.id " +
            "left join ERP_OBRAS on ERP_FACTURAS_EMITIDAS.IdObra=ERP_OBRAS.obra_id  " +
            "left join ERP_CLIENTE on Cod_Cliente = cliente_codigo  " +
            "left join ERP_DEPENDIENTES AS DEP on DEP.Codigo = agente  " +
             "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provEnvio " +
                    "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadEnv " +
            "left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  " +
            "on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_FACTURAS_EMITIDAS.Cli_Pais_Fac  " +
            "where ERP_FACTURAS_EMITIDAS.Id_Factura in (" + ListaIds(lista) + ")";

            // No placeholders are used; the id list is already part of the text.
            return this.Load(esQueryType.Text, q);

        }

        /// <summary>
        /// Rebuilds a comma-separated id list so that only integers reach the SQL IN clause.
        /// Example: " 5, 07 ,3" becomes "5,7,3". Any part that is not an integer, including an
        /// empty part from "1,,2" or an empty lista, makes int.Parse throw before any query runs.
        /// </summary>
        private static string ListaIds(string lista)
        {
            // Ids are collected as strings because string.Join builds the output from them.
            List<string> ids = new List<string>();
            // Each part is trimmed, parsed and printed again, which drops surrounding spaces and
            // leading zeros.
            foreach (string parte in lista.Split(','))
                ids.Add(int.Parse(parte.Trim()).ToString());
            // The output keeps the input order and any duplicates, which is harmless inside an IN
            // list.
            return string.Join(",", ids);
        }

        /// <summary>
        /// Loads one row per pair of invoice and linked delivery note for the given ids, with
        /// total_alb being the sum of the invoice line totals that came from that note. Invoices
        /// that have no linked delivery-note lines produce no rows at all. Most joined columns are
        /// wrapped in Isnull so missing values arrive as 0 or as an empty string instead of NULL.
        /// </summary>
        public bool Custom_Carga_Lista_Facturas_Delegaciones_por_id_sin_detalle(string lista)
        {
            // The inner derived table vista groups invoice lines by invoice and delivery note,
            // skipping lines flagged as chapters, where AlbcliLinea_es_capitulo is 1, and lines
            // not linked to any note. The outer query joins vista back to the invoice, the
            // delivery note, delegation, work, client, delivery province and locality, and billing
            // country. albdes is built as "Albarán serie/número - ejercicio". Delegation and
            // client columns get suffixed aliases such as _deelega where their names would
            // otherwise clash with invoice columns.
            string q = " " +
                     " select erp_facturas_emitidas.*," +
                     " vista.id_fac, " +
                     " vista.id_alb, " +
                     " vista.total_alb, " +
                     " " +
                      " Isnull( albaranCliente_Id,0) as albaranCliente_Id, " +
                     " Isnull( albaranCliente_Num,0) as albaranCliente_Num, " +
                     " Isnull( albaranCliente_Fecha,0) as albaranCliente_Fecha, " +
                     " Isnull( albaranCliente_Serie,0) as albaranCliente_Serie, " +
                     " Isnull( albaranCliente_Activo,0) as albaranCliente_Activo, " +
                     " Isnull( albaranCliente_BaseImp,0) as albaranCliente_BaseImp, " +
                     " Isnull( albaranCliente_IVA,0) as albaranCliente_IVA, " +
                     " Isnull( albaranCliente_RE,0) as albaranCliente_RE, " +
                     " Isnull( albaranCliente_statusFacturado,0) as albaranCliente_statusFacturado, " +
                     " Isnull( albaranCliente_serieFactura,0) as albaranCliente_serieFactura, " +
                     " Isnull( albaranCliente_numeroFactura,0) as albaranCliente_numeroFactura, " +
                     " Isnull( albaranCliente_FechaFactura,0) as albaranCliente_FechaFactura," +
                     " Isnull( albaranCliente_UserFactura,0) as albaranCliente_UserFactura ," +
                     " Isnull( albaranCliente_FechaUserFactura,0) as albaranCliente_FechaUserFactura," +
                     " Isnull( albaranCliente_Importe,0) as albaranCliente_Importe," +
                     " Isnull( albaranCliente_Ejercicio,0) as albaranCliente_Ejercicio, " +
                     " Isnull( albaranCliente_Periodo,0) as albaranCliente_Periodo, " +
                     " Isnull( albaranCliente_CodCliente,0) as albaranCliente_CodCliente, " +
                     " Isnull( albaranCliente_cligrupo_fk,0) as albaranCliente_cligrupo_fk, " +
                     " Isnull( albaranCliente_clinombre,0) as albaranCliente_clinombre, " +
                     " Isnull( albaranCliente_clirazonSocial,0) as albaranCliente_clirazonSocial, " +
                     " Isnull( albaranCliente_clitipoIdentificacion_fk,0) as albaranCliente_clitipoIdentificacion_fk, " +
                     " Isnull( albaranCliente_cliidentificacionFiscal,0) as albaranCliente_cliidentificacionFiscal, " +
                     " Isnull( albaranCliente_clitipoCalleEnv,0) as albaranCliente_clitipoCalleEnv, " +
                     " Isnull( albaranCliente_clicalleEnv,0) as albaranCliente_clicalleEnv, " +
                     " Isnull( albaranCliente_clilocalidadEnv,0) as albaranCliente_clilocalidadEnv, " +
                     " Isnull( albaranCliente_cliprovEnvio,0) as albaranCliente_cliprovEnvio, " +
                     " Isnull( albaranCliente_clipaisEnvio,0) as albaranCliente_clipaisEnvio, " +
                     " Isnull( albaranCliente_clicalleFact,0) as albaranCliente_clicalleFact, " +
                     "  Isnull( albaranCliente_clilocalidadFact,0) as albaranCliente_clilocalidadFact, " +
                     " Isnull( albaranCliente_cliprovinciaFact,0) as albaranCliente_cliprovinciaFact, " +
                     " Isnull( albaranCliente_clipaisFact,0) as albaranCliente_clipaisFact," +
                     "  Isnull( albaranCliente_clicodPostalEnvio,0) as albaranCliente_clicodPostalEnvio, " +
                     " Isnull( albaranCliente_clicodPostalFact,0) as albaranCliente_clicodPostalFact, " +
                     " Isnull( albaranCliente_clitelefono,0) as albaranCliente_clitelefono," +
                     "  Isnull( albaranCliente_clitipoCalleFact,0) as albaranCliente_clitipoCalleFact, " +
                     " Isnull( albaranCliente_clioLocalidadEnv,0) as albaranCliente_clioLocalidadEnv, " +
                     " Isnull( albaranCliente_clioLocalidadFact,0) as albaranCliente_clioLocalidadFact," +
                     "  Isnull( albaranCliente_cligrupoIva,0) as albaranCliente_cligrupoIva, " +
                     " Isnull( albaranCliente_clicondicionPago_fk,0) as albaranCliente_clicondicionPago_fk, " +
                     " Isnull( albaranCliente_clibancoCodigo,0) as albaranCliente_clibancoCodigo, " +
                     " Isnull( albaranCliente_clibancoOficina,0) as albaranCliente_clibancoOficina, " +
                     " Isnull( albaranCliente_clibancoDC,0) as albaranCliente_clibancoDC, " +
                     " Isnull( albaranCliente_clibancoCuenta,0) as albaranCliente_clibancoCuenta, " +
                     "  Isnull( albaranCliente_falta,0) as albaranCliente_falta, " +
                     " Isnull( albaranCliente_fmodifica,0) as albaranCliente_fmodifica, " +
                     " Isnull( albaranCliente_userAlta,0) as albaranCliente_userAlta, " +
                     "  Isnull( albaranCliente_userMod,0) as albaranCliente_userMod, " +
                     " Isnull( albaranCliente_observacion,'') as albaranCliente_observacion, " +
                     " Isnull( albaranCliente_notaInterna,'') as albaranCliente_notaInterna, " +
                     "  Isnull( albaranCliente_facturaEjercicio,0) as albaranCliente_facturaEjercicio, " +
                     " Isnull( albaranCliente_facturaPeriodo,0) as albaranCliente_facturaPeriodo, " +
                     " Isnull( albaranCliente_tipo,0) as albaranCliente_tipo, " +
                     "  Isnull( albaranCliente_cajeroAlta,0) as albaranCliente_cajeroAlta, " +
                     " Isnull( albaranCliente_clitelefonoFact,0) as albaranCliente_clitelefonoFact, " +
                     " Isnull( albaranCliente_facturaPagada,0) as albaranCliente_facturaPagada, " +
                     "  Isnull( albaranCliente_albaranPagado,0) as albaranCliente_albaranPagado, " +
                     " Isnull( albaranCliente_factCondPago_fk,0) as albaranCliente_factCondPago_fk, " +
                     " Isnull( albaranCliente_factura_fk,0) as albaranCliente_factura_fk, " +
                     "  Isnull( albaranCliente_cliaplicaRE,0) as albaranCliente_cliaplicaRE, " +
                     " Isnull( albaranCliente_Caja,0) as albaranCliente_Caja, " +
                     " Isnull( albaranCliente_TipoVenta,0) as albaranCliente_TipoVenta, " +
                     "  Isnull( albaranCliente_Pendiente,0) as albaranCliente_Pendiente, " +
                     " Isnull( albaranCliente_Listado,0) as albaranCliente_Listado, " +
                     " Isnull( albaranCliente_Enviado,0) as albaranCliente_Enviado, " +
                     "  Isnull( albaranCliente_Agente_fk,0) as albaranCliente_Agente_fk, " +
                     " Isnull( albaranCliente_detallecaja_fk,0) as albaranCliente_detallecaja_fk, " +
                     " Isnull( albaranCliente_arqueado,0) as albaranCliente_arqueado, " +
                     " Isnull( albaranCliente_traspasado,0) as albaranCliente_traspasado, " +
                     " Isnull( albaranCliente_numPresup,0) as albaranCliente_numPresup, " +
                     " Isnull( albaranCliente_seriePresup,0) as albaranCliente_seriePresup, " +
                     "  Isnull( albaranCliente_ejercicioPresup,0) as albaranCliente_ejercicioPresup, " +
                     " Isnull( albaranCliente_numObra,0) as albaranCliente_numObra, " +
                     " Isnull( albaranCliente_ejercicioObra,0) as albaranCliente_ejercicioObra, " +
                     "  Isnull( albaranCliente_cancelado,0) as albaranCliente_cancelado, " +
                     " Isnull( albaranCliente_totmanoobra,0) as albaranCliente_totmanoobra, " +
                     " Isnull( albaranCliente_totmaterial,0) as albaranCliente_totmaterial, " +
                     "  Isnull( albaranCliente_totgastos,0) as albaranCliente_totgastos, " +
                     " Isnull( albaranCliente_albProv,0) as albaranCliente_albProv, " +
                     " Isnull( albaranCliente_porcRetencion,0) as albaranCliente_porcRetencion, " +
                     "  Isnull( albaranCliente_importeRetencion,0) as albaranCliente_importeRetencion, " +
                     " Isnull( albaranCliente_oConceptoDesc,0) as albaranCliente_oConceptoDesc, " +
                     " Isnull( albaranCliente_oConceptoImporte,0) as albaranCliente_oConceptoImporte, " +
                     "  Isnull( albaranCliente_totalCobrar,0) as albaranCliente_totalCobrar, " +
                     " Isnull( albarancliente_codzona,0) as albarancliente_codzona, " +
                     " Isnull( AlbCliLinea_capitulo,0) as AlbCliLinea_capitulo, " +
                     "  Isnull( albaranCliente_nummovimiento,0) as albaranCliente_nummovimiento, " +
                     " Isnull( albarancliente_FormaPagoWeb,0) as albarancliente_FormaPagoWeb, " +
                     "  Isnull( albaranCliente_Base1,0) as albaranCliente_Base1, " +
                     " Isnull( albaranCliente_porc_iva1,0) as albaranCliente_porc_iva1, " +
                     " Isnull( albaranCliente_Imp_Iva1,0) as albaranCliente_Imp_Iva1, " +
                     "  Isnull( albaranCliente_porc_Rec1,0) as  albaranCliente_porc_Rec1, " +
                     " Isnull( albaranCliente_Imp_Rec1,0) as albaranCliente_Imp_Rec1, " +
                     " Isnull( albaranCliente_Base2,0) as albaranCliente_Base2, " +
                     "  Isnull( albaranCliente_porc_iva2,0) as albaranCliente_porc_iva2, " +
                     " Isnull( albaranCliente_Imp_Iva2,0) as albaranCliente_Imp_Iva2, " +
                     " Isnull( albaranCliente_porc_Rec2,0) as albaranCliente_porc_Rec2, " +
                     "  Isnull( albaranCliente_Imp_Rec2,0) as albaranCliente_Imp_Rec2, " +
                     " Isnull( albaranCliente_Base3,0) as albaranCliente_Base3, " +
                     " Isnull( albaranCliente_porc_iva3,0) as albaranCliente_porc_iva3, " +
                     "  Isnull( albaranCliente_Imp_Iva3,0) as albaranCliente_Imp_Iva3, " +
                     " Isnull( albaranCliente_Exenta,0) as albaranCliente_Exenta, " +
                     " Isnull( albaranCliente_porc_Rec3,0) as albaranCliente_porc_Rec3, " +
                     "  Isnull( albaranCliente_Imp_Rec3,0) as albaranCliente_Imp_Rec3, " +
                     " Isnull( albaranCliente_Imp_Asig,0) as albaranCliente_Imp_Asig, " +
                     " Isnull( albaranCliente_IdDelegacion,0) as albaranCliente_IdDelegacion, " +
                     " Isnull( albaranCliente_BaseRetencion,0) as albaranCliente_BaseRetencion, " +
                     " Isnull( albaranCliente_Fllegada,0) as albaranCliente_Fllegada, " +
                    " Isnull( albaranCliente_Fsalida,0) as albaranCliente_Fsalida, " +
                     "  Isnull( albaranCliente_PuertoCod,0) as albaranCliente_PuertoCod, " +
                     " Isnull( albaranCliente_PuertoNombre,0) as albaranCliente_PuertoNombre, " +
                     " Isnull( albaranCliente_PorcDto,0) as albaranCliente_PorcDto, " +
                     "  Isnull( albaranCliente_CantDto,0) as albaranCliente_CantDto, " +
                     " Isnull( albaranCliente_codTarifa,0) as albaranCliente_codTarifa, " +
                     " Isnull( albarancliente_modoTarifa,0) as albarancliente_modoTarifa, " +
                     "  Isnull( albarancliente_parteAviso_fk,0) as albarancliente_parteAviso_fk, " +
                     " Isnull( albarancliente_periodo_fac_fk,0) as albarancliente_periodo_fac_fk, " +
                     " Isnull( albarancliente_periodoContrato,0) as albarancliente_periodoContrato, " +
                     " Isnull( albarancliente_fentrega,0) as albarancliente_fentrega, " +
                     " Isnull( albarancliente_fdevolucion,0) as albarancliente_fdevolucion, " +
                     "  Isnull( albarancliente_estado_alquiler_fk,0) as albarancliente_estado_alquiler_fk, " +
                     " Isnull( albarancliente_tercero_entrega,0) as albarancliente_tercero_entrega, " +
                     " Isnull( albarancliente_tercero_devolucion,0) as albarancliente_tercero_devolucion, " +
                     " Isnull( albarancliente_id_departamento,0) as albarancliente_id_departamento, " +
                     " Isnull( albarancliente_porc_garantia,0) as albarancliente_porc_garantia, " +
                     " Isnull( albarancliente_certificacion,0) as albarancliente_certificacion, " +
                     "  Isnull( albarancliente_transportista_fk,0) as albarancliente_transportista_fk, " +
                     " Isnull( albarancliente_camion_fk,0) as albarancliente_camion_fk, " +
                     " Isnull( albarancliente_conductor_fk,0) as albarancliente_conductor_fk, " +
                     "  Isnull( albarancliente_total_liquido,0), " +
                     "  'Albarán ' + albaranCliente_Serie + '/' + CAST(albaranCliente_Num AS nvarchar(50))  + ' - ' + CAST(albaranCliente_Ejercicio AS nvarchar(50)) AS albdes, " +
                     " Isnull( dbo.ERP_DELEGACIONES.id,0) as id_deelega , " +
                     "  Isnull( dbo.ERP_DELEGACIONES.delegacion,0) as delegacion, " +
                     "  Isnull( dbo.ERP_DELEGACIONES.cliente_fk,0) as cliente_fk_deelega, " +
                     " Isnull( dbo.ERP_DELEGACIONES.cod_centro,0) as cod_centro, " +
                     "  Isnull( dbo.ERP_DELEGACIONES.rol_centro,0) as rol_centro, " +
                     "  Isnull( dbo.ERP_DELEGACIONES.nom_res,0) as nom_res, " +
                     " Isnull( dbo.ERP_DELEGACIONES.apellido1_res,0) as apellido1_res, " +
                     " Isnull( dbo.ERP_DELEGACIONES.apellido2_res,0) as apellido2_res, " +
                     "  Isnull( dbo.ERP_DELEGACIONES.descripcion,0) as descripcion_deelega, " +
                     " Isnull( dbo.ERP_DELEGACIONES.direccion,0) as direccion_deelega, " +
                     " Isnull( dbo.ERP_DELEGACIONES.codigo_postal,0) as codigo_postal_deelega, " +
                     " Isnull( dbo.ERP_DELEGACIONES.poblacion,0) as poblacion_deleega, " +
                     " Isnull( dbo.ERP_DELEGACIONES.provincia,0) as provincia_deelega, " +
                     " Isnull( dbo.ERP_DELEGACIONES.pais,0) as pais_deelega, " +
                     "  Isnull( dbo.ERP_DELEGACIONES.telefono,0) as telefono_deelega, " +
                     " Isnull( dbo.ERP_DELEGACIONES.fax,0) as fax_deelega, " +
                     " Isnull( dbo.ERP_DELEGACIONES.web,0) as web_deelega, " +
                     "  Isnull( dbo.ERP_DELEGACIONES.email,0) as email_deelega, " +
                     " Isnull( dbo.ERP_DELEGACIONES.contactos,0) as contactos_deelega, " +
                     "   " +
                     " Isnull( dbo.ERP_DELEGACIONES.CnoCnae,0) as CnoCnae, " +
                     "  Isnull( dbo.ERP_DELEGACIONES.CodInePob,0) as CodInePob, " +
                     " Isnull( dbo.ERP_DELEGACIONES.contac_adicionales,0) as contac_adicionales, " +
                     "  Isnull( dbo.ERP_DELEGACIONES.GLN_fisico,0) as GLN_fisico, " +
                     " Isnull( dbo.ERP_DELEGACIONES.punto_logico,0) as punto_logico, " +
                     " Isnull( dbo.ERP_DELEGACIONES.facturaE,0) as facturaE, " +
                     " Isnull( dbo.ERP_DELEGACIONES.bandera,0) as bandera, " +
                     " Isnull( dbo.ERP_DELEGACIONES.nacionalidad,0) as nacionalidad, " +
                     " Isnull( dbo.ERP_DELEGACIONES.pais_idioma,0) as pais_idioma, " +
                     " Isnull( dbo.ERP_DELEGACIONES.numero_barco,0) as numero_barco, " +
                     " Isnull( dbo.ERP_DELEGACIONES.nombre,0) as nombre, " +
                     " Isnull( dbo.ERP_DELEGACIONES.tipoNave_cod,0) as tipoNave_cod, " +
                     " Isnull( dbo.ERP_DELEGACIONES.tipoNave_descrip,0) as tipoNave_descrip, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_id,0) as obra_id , " +
                     "  Isnull( dbo.ERP_OBRAS.obra_Codigo,0) as obra_Codigo, " +
                     " Isnull( dbo.ERP_OBRAS.obra_ejercicio,0) as obra_ejercicio, " +
                     " Isnull( dbo.ERP_OBRAS.obra_nombre,0) as obra_nombre, " +
                     " Isnull( dbo.ERP_OBRAS.obra_descripcion,'') as obra_descripcion, " +
                     " Isnull( dbo.ERP_OBRAS.obra_codCliente,0) as obra_codCliente, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_fechaCreacion,0) as obra_fechaCreacion, " +
                     " Isnull( dbo.ERP_OBRAS.obra_codUsuario,0) as obra_codUsuario, " +
                     " Isnull( dbo.ERP_OBRAS.obra_cligrupo_fk,0) as obra_cligrupo_fk, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_clinombre,0) as obra_clinombre, " +
                     " Isnull( dbo.ERP_OBRAS.obra_clirazonSocial,0) as obra_clirazonSocial, " +
                     " Isnull( dbo.ERP_OBRAS.obra_clitipoIdentificacion_fk,0) as obra_clitipoIdentificacion_fk, " +
                     " Isnull( dbo.ERP_OBRAS.obra_cliidentificacionFiscal,0) as obra_cliidentificacionFiscal, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_clitipoCalleEnv,0) as obra_clitipoCalleEnv, " +
                     " Isnull( dbo.ERP_OBRAS.obra_clicalleEnv,0) as obra_clicalleEnv, " +
                     " Isnull( dbo.ERP_OBRAS.obra_clilocalidadEnv,0) as obra_clilocalidadEnv, " +
                     " Isnull( dbo.ERP_OBRAS.obra_cliprovEnvio,0) as obra_cliprovEnvio, " +
                     " Isnull( dbo.ERP_OBRAS.obra_clipaisEnvio,0) as obra_clipaisEnvio, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_clicalleFact,0) as obra_clicalleFact, " +
                     " Isnull( dbo.ERP_OBRAS.obra_clilocalidadFact,0) as obra_clilocalidadFact, " +
                     " Isnull( dbo.ERP_OBRAS.obra_cliprovinciaFact,0) as obra_cliprovinciaFact, " +
                     " Isnull( dbo.ERP_OBRAS.obra_clipaisFact,0) as obra_clipaisFact, " +
                     " Isnull( dbo.ERP_OBRAS.obra_clicodPostalEnvio,0) as obra_clicodPostalEnvio, " +
                     " Isnull( dbo.ERP_OBRAS.obra_clicodPostalFact,0) as obra_clicodPostalFact, " +
                     " Isnull( dbo.ERP_OBRAS.obra_clitelefono,0) as obra_clitelefono, " +
                     " Isnull( dbo.ERP_OBRAS.obra_clitipoCalleFact,0) as obra_clitipoCalleFact, " +
                     " Isnull( dbo.ERP_OBRAS.obra_clioLocalidadEnv,0) as obra_clioLocalidadEnv, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_clioLocalidadFact,0) as obra_clioLocalidadFact, " +
                     " Isnull( dbo.ERP_OBRAS.obra_cligrupoIva,0) as obra_cligrupoIva, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_clicondicionPago_fk,0) as obra_clicondicionPago_fk, " +
                     " Isnull( dbo.ERP_OBRAS.obra_clibancoCodigo,0) as obra_clibancoCodigo, " +
                     " Isnull( dbo.ERP_OBRAS.obra_clibancoOficina,0) as obra_clibancoOficina, " +
                     " Isnull( dbo.ERP_OBRAS.obra_clibancoDC,0) as obra_clibancoDC, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_clibancoCuenta,0) as obra_clibancoCuenta, " +
                     " Isnull( dbo.ERP_OBRAS.obra_cliaplicaRE,0) as obra_cliaplicaRE, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_clitelefonoFact,0) as obra_clitelefonoFact, " +
                     " Isnull( dbo.ERP_OBRAS.obra_estado,0) as obra_estado, " +
                     " Isnull( dbo.ERP_OBRAS.obra_fechainicio,0) as obra_fechainicio, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_fechaprevistafin,0) as obra_fechaprevistafin, " +
                     " Isnull( dbo.ERP_OBRAS.obra_fechafin,0) as obra_fechafin, " +
                     " Isnull( dbo.ERP_OBRAS.obra_unidades,0) as obra_unidades, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_act_stock_paso_doc,0) as obra_act_stock_paso_doc, " +
                     " Isnull( dbo.ERP_OBRAS.obra_act_stock_cargo,0) as obra_act_stock_cargo, " +
                     " Isnull( dbo.ERP_OBRAS.obra_facturar_material,0) as obra_facturar_material, " +
                     " Isnull( dbo.ERP_OBRAS.obra_facturar_maquinaria,0) as obra_facturar_maquinaria, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_facturar_manoObra,0) as obra_facturar_manoObra, " +
                     " Isnull( dbo.ERP_OBRAS.obra_facturar_gasto,0) as obra_facturar_gasto, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_tipo_precio_material_fac,0) as obra_tipo_precio_material_fac, " +
                     " Isnull( dbo.ERP_OBRAS.obra_tipo_precio_material_noFac,0) as obra_tipo_precio_material_noFac, " +
                     " Isnull( dbo.ERP_OBRAS.obra_tipo_precio_manoObra_fac,0) as obra_tipo_precio_manoObra_fac, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_tipo_precio_manoObra_noFac,0) as obra_tipo_precio_manoObra_noFac, " +
                     " Isnull( dbo.ERP_OBRAS.obra_tipo_precio_maquinaria_fac,0) as obra_tipo_precio_maquinaria_fac, " +
                     " Isnull( dbo.ERP_OBRAS.obra_tipo_precio_maquinaria_noFac,0) as obra_tipo_precio_maquinaria_noFac, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_tipo_acumular_cargo,0) as obra_tipo_acumular_cargo, " +
                     " Isnull( dbo.ERP_OBRAS.obra_tipo_acumular_precio,0) as obra_tipo_acumular_precio, " +
                     " Isnull( dbo.ERP_OBRAS.obra_fecha_prevista_inicio,0) as obra_fecha_prevista_inicio, " +
                     " Isnull( dbo.ERP_OBRAS.obra_fecha_adjudicacion,0) as obra_fecha_adjudicacion, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_duracion_prevista,0) as obra_duracion_prevista, " +
                     " Isnull( dbo.ERP_OBRAS.obra_duracion_real,0) as obra_duracion_real, " +
                     " Isnull( dbo.ERP_OBRAS.obra_total_materiales_previsto,0) as obra_total_materiales_previsto, " +
                     " Isnull( dbo.ERP_OBRAS.obra_total_materiales_realizado,0) as obra_total_materiales_realizado, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_total_mano_obra_previsto,0) as obra_total_mano_obra_previsto, " +
                     " Isnull( dbo.ERP_OBRAS.obra_total_mano_obra_realizado,0) as obra_total_mano_obra_realizado, " +
                     " Isnull( dbo.ERP_OBRAS.obra_total_gasto_previsto,0) as obra_total_gasto_previsto, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_total_gasto_realizado,0) as obra_total_gasto_realizado, " +
                     " Isnull( dbo.ERP_OBRAS.obra_total_maquinaria_previsto,0) as obra_total_maquinaria_previsto, " +
                     " Isnull( dbo.ERP_OBRAS.obra_total_maquinaria_realizado,0) as obra_total_maquinaria_realizado, " +
                     " Isnull( dbo.ERP_OBRAS.res_tecnico_fk,0) as res_tecnico_fk, " +
                     " Isnull( dbo.ERP_OBRAS.res_comercial_fk,0) as res_comercial_fk, " +
                     " Isnull( dbo.ERP_OBRAS.obra_numero,0) as obra_numero, " +
                     " Isnull( dbo.ERP_OBRAS.obra_facturar_tercero,0) as obra_facturar_tercero, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_tipo_precio_tercero_fac,0) as obra_tipo_precio_tercero_fac, " +
                     " Isnull( dbo.ERP_OBRAS.obra_tipo_precio_tercero_noFac,0) as obra_tipo_precio_tercero_noFac, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_total_tercero_previsto,0) as obra_total_tercero_previsto, " +
                     " Isnull( dbo.ERP_OBRAS.obra_total_tercero_realizado,0) as obra_total_tercero_realizado, " +
                     " Isnull( dbo.ERP_OBRAS.obra_tipo_contrato_fk,0) as obra_tipo_contrato_fk, " +
                     " Isnull( dbo.ERP_OBRAS.obra_crea_servicio,0) as obra_crea_servicio, " +
                     " Isnull( dbo.ERP_OBRAS.obra_servicio_especial,0) as obra_servicio_especial, " +
                     "  Isnull( dbo.ERP_OBRAS.obra_precio_contrato,0) as obra_precio_contrato, " +
                     " Isnull( dbo.ERP_OBRAS.obra_estado_fk,0) as obra_estado_fk, " +
                     " Isnull( dbo.ERP_OBRAS.obra_iddepartamento,0) as obra_iddepartamento, " +
                     " Isnull( dbo.ERP_OBRAS.obra_tipo_desglose,0) as obra_tipo_desglose, " +
                     " Isnull( dbo.ERP_OBRAS.obra_control_depar,0) as obra_control_depar, " +
                     " Isnull( dbo.ERP_OBRAS.obra_fecha_certificacion,0) as obra_fecha_certificacion, " +
                     " Isnull( dbo.ERP_OBRAS.obra_porc_garantia,0) as obra_porc_garantia, " +
                     " Isnull( dbo.ERP_OBRAS.obra_forma_pago_garantia,0) as obra_forma_pago_garantia, " +
                     "  " +
                     " Isnull( " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.pais_id,0) as pais_id, " +
                     " Isnull( " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.pais_nombre,'') as pais_nombre, " +
                     "  Isnull( dbo.ERP_CLIENTE.cliente_id,0) as cliente_id, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_codigo,0) as cliente_codigo, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_userAlta,0) as cliente_userAlta, " +
                     "  Isnull( dbo.ERP_CLIENTE.cliente_fechaAlta,0) as cliente_fechaAlta, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_userMod,0) as cliente_userMod, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_fechaMod,0) as cliente_fechaMod, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_grupo_fk,0) as cliente_grupo_fk, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_nombre,0) as cliente_nombre," +
                     "  Isnull( dbo.ERP_CLIENTE.cliente_razonSocial,0) as cliente_razonSocial, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_tipoIdentificacion_fk,0) as cliente_tipoIdentificacion_fk, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_identificacionFiscal,0) as cliente_identificacionFiscal, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_tipoCalleEnv,0) as cliente_tipoCalleEnv, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_calleEnv,0) as cliente_calleEnv, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_localidadEnv,0) as cliente_localidadEnv, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_provEnvio,0) as cliente_provEnvio, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_paisEnvio,0) as cliente_paisEnvio, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_calleFact,0) as cliente_calleFact," +
                     " Isnull( dbo.ERP_CLIENTE.cliente_localidadFact,0) as cliente_localidadFact, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_provinciaFact,0) as cliente_provinciaFact, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_paisFact,0) as cliente_paisFact, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_codPostalEnvio,0) as cliente_codPostalEnvio, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_codPostalFact,0) as cliente_codPostalFact, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_empresa,0) as cliente_empresa, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_departamento,0) as cliente_departamento, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_cargo,0) as cliente_cargo, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_clienteSitioWeb,0) as cliente_clienteSitioWeb, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_email,0) as cliente_email, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_telefono1,0) as cliente_telefono1, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_telefono2,0) as cliente_telefono2, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_fax,0) as cliente_fax, " +
                     "  Isnull( dbo.ERP_CLIENTE.cliente_movil,0) as cliente_movil, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_tipoCalleFact,0) as cliente_tipoCalleFact, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_oLocalidadEnv,0) as cliente_oLocalidadEnv, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_oLocalidadFact,0) as cliente_oLocalidadFact, " +
                     "  Isnull( dbo.ERP_CLIENTE.cliente_grupoIva,0) as cliente_grupoIva, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_condicionPago_fk,0) as cliente_condicionPago_fk, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_bloqueoAlbaran,0) as cliente_bloqueoAlbaran, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_bloqueoPedido,0) as cliente_bloqueoPedido, " +
                     "  Isnull( dbo.ERP_CLIENTE.cliente_codigoContable,0) as cliente_codigoContable, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_observacion,'') as cliente_observacion," +
                     " Isnull( dbo.ERP_CLIENTE.cliente_diapago,0) as cliente_diapago," +
                     "Isnull( dbo.ERP_CLIENTE.cliente_aplicaRe,0) as cliente_aplicaRe, " +
                     "  Isnull( dbo.ERP_CLIENTE.cliente_credito,0) as cliente_credito, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_persoContacto,0) as cliente_persoContacto, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_codAgente,0) as cliente_codAgente, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_activo,0) as cliente_activo, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_saldo,0) as cliente_saldo," +
                     "  Isnull( dbo.ERP_CLIENTE.cliente_Tarifa_fk,0) as cliente_Tarifa_fk, " +
                     "  Isnull( dbo.ERP_CLIENTE.cliente_GrupoTarifa_fk,0) as cliente_GrupoTarifa_fk, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_Zona_fk,0) as cliente_Zona_fk, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_agente1_fk,0) as cliente_agente1_fk, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_agente2_fk,0) as cliente_agente2_fk, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_agente3_fk,0) as cliente_agente3_fk, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_coms1,0) as cliente_coms1, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_coms2,0) as cliente_coms2, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_coms3,0) as cliente_coms3," +
                     "  Isnull( dbo.ERP_CLIENTE.cliente_esempresa,0) as cliente_esempresa, " +
                     "  Isnull( dbo.ERP_CLIENTE.cliente_fechafactura,0) as cliente_fechafactura, " +
                     "  Isnull( dbo.ERP_CLIENTE.cliente_diasaviso,0) as cliente_diasaviso, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_albaranSinValorar,0) as cliente_albaranSinValorar, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_envioPorAgencia,0) as cliente_envioPorAgencia, " +
                     "  Isnull( dbo.ERP_CLIENTE.cliente_saldoinicialfecha,0) as cliente_saldoinicialfecha, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_saldoinicial,0) as cliente_saldoinicial, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_personacontacto,0) as cliente_personacontacto, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_seriepordefecto,0) as cliente_seriepordefecto, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_password,0) as cliente_password, " +
                     "  Isnull( dbo.ERP_CLIENTE.Permiso_Arma_Larga,0) as Permiso_Arma_Larga, " +
                     " Isnull( dbo.ERP_CLIENTE.Fecha_Arma_Larga,0) as Fecha_Arma_Larga, " +
                     " Isnull( dbo.ERP_CLIENTE.Localidad_Arma_Larga,0) as Localidad_Arma_Larga, " +
                     " Isnull( dbo.ERP_CLIENTE.Permiso_Arma_Rayada,0) as Permiso_Arma_Rayada, " +
                     "  Isnull( dbo.ERP_CLIENTE.Fecha_Arma_Rayada,0) as Fecha_Arma_Rayada, " +
                     " Isnull( dbo.ERP_CLIENTE.Localidad_Arma_Rayada,0) as Localidad_Arma_Rayada, " +
                     " Isnull( dbo.ERP_CLIENTE.Permiso_Arma_Otra,0) as Permiso_Arma_Otra, " +
                     "  Isnull( dbo.ERP_CLIENTE.Fecha_Arma_Otra,0) as Fecha_Arma_Otra, " +
                     "  Isnull( dbo.ERP_CLIENTE.Localidad_Arma_Otra,0) as Localidad_Arma_Otra, " +
                     "  Isnull( dbo.ERP_CLIENTE.Cliente_Sin_Iva,0) as Cliente_Sin_Iva, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_SujetoRetencion,0) as cliente_SujetoRetencion, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_yo_mismo,0) as cliente_yo_mismo, " +
                     "  Isnull( dbo.ERP_CLIENTE.cliente_almacen_entrada,0) as cliente_almacen_entrada, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_almacen_salida,0) as cliente_almacen_salida, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_almacen_clientes,0) as cliente_almacen_clientes, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_almacen_desposito,0) as cliente_almacen_desposito, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_respresentante,'') as cliente_respresentante, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_tipoIndentificacion_Representante,0) as cliente_tipoIndentificacion_Representante, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_identificacion_fiscal_Representante,0) as cliente_identificacion_fiscal_Representante, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_tipo_comision,0) as cliente_tipo_comision, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_distribuidor,0) as cliente_distribuidor, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_descuento,0) as cliente_descuento, " +
                     "  Isnull( dbo.ERP_CLIENTE.cliente_aviso,0) as cliente_aviso, " +
                     "  Isnull( dbo.ERP_CLIENTE.cliente_codigo_cnae_fk,0) as cliente_codigo_cnae_fk, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_periodo_fk,0) as cliente_periodo_fk, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_periodo_fac,0) as cliente_periodo_fac, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_estado_fk,0) as cliente_estado_fk, " +
                     "  Isnull( dbo.ERP_CLIENTE.cliente_adjuntar_zip,0) as cliente_adjuntar_zip, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_idceges,0) as cliente_idceges, " +
                     " Isnull( dbo.ERP_CLIENTE.cliente_aplica_garantia_total,0) as cliente_aplica_garantia_total, " +
                     "  Isnull(ProviciaEnv.provincia_nombre,'') AS Provcltenv,  " +
                     "  Isnull( LocalidadEnv.localidad_nombre,'') AS Loccltenv  " +
                     "from(  " +
                     " select  " +
                     "  " +
                     " id_factura as id_fac,  " +
                     " albaranCliente_Id as id_alb,  " +
                     " sum(ERP_FACTURAS_EMITIDAS_LINEAS.Total) as total_alb  " +
                     "  from erp_facturas_emitidas  " +
                     "left join ERP_FACTURAS_EMITIDAS_LINEAS on Id_Cabecera_fk = Id_Factura " +
                    "left join erp_albaran_cliente_lineas on AlbCliLinea_lineafac_fk = Id_Linea " +
                     " left join erp_albaran_cliente on AlbCliLinea_albaran_fk = albaranCliente_Id " +
                     " where ERP_FACTURAS_EMITIDAS.Id_Factura in (" + ListaIds(lista) + ") " +
                     " and albaranCliente_Id is not null and(AlbcliLinea_es_capitulo is null or AlbcliLinea_es_capitulo = 0)  " +
                     "  group by id_factura, albaranCliente_Id" +
                     " ) " +
                     " as vista " +
                     " left join erp_facturas_emitidas on id_factura = id_fac " +
                     " left join erp_albaran_cliente on albarancliente_id = id_alb " +
                     " left join ERP_DELEGACIONES on ERP_FACTURAS_EMITIDAS.IdDelegacion=ERP_DELEGACIONES.id " +
                     " left join ERP_OBRAS on ERP_FACTURAS_EMITIDAS.IdObra=ERP_OBRAS.obra_id  " +
                     " left join ERP_CLIENTE on Cod_Cliente = cliente_codigo " +
                     " LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provEnvio " +
                     " LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadEnv" +
                     " left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS " +
            "on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_FACTURAS_EMITIDAS.Cli_Pais_Fac " +
                     "";

            // The id list is inserted through ListaIds inside the derived table, so the outer
            // joins only see the filtered invoices.
            return this.Load(esQueryType.Text, q);
        }

        /// <summary>
        /// Loads every invoice with delegation, work, country and department, adding CodDep and
        /// NomDep from the department table.
        /// </summary>
        public bool Custom_Carga_Todas_Facturas_Con_Delegaciones()
        {
            // Ordering by date and then by id, both descending, puts the newest invoice first and
            // breaks ties within the same day by the higher id.
            String q = "select *,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep " +
              "from ERP_FACTURAS_EMITIDAS  " +
              "left join ERP_DELEGACIONES on ERP_FACTURAS_EMITIDAS.IdDelegacion=ERP_DELEGACIONES.id " +
              "left join ERP_OBRAS on ERP_FACTURAS_EMITIDAS.IdObra=ERP_OBRAS.obra_id  " +
              "left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  " +
              "on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_FACTURAS_EMITIDAS.Cli_Pais_Fac  " +
              "left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_FACTURAS_EMITIDAS.id_departamento " +
              "order by fecha_factura desc,Id_Factura desc";

            // There is no WHERE clause, so the whole invoice table is loaded into the collection.
            return this.Load(esQueryType.Text, q);

        }

        /// <summary>
        /// Reports whether a named option is switched on. It first looks in ErpConfiCfg, where the
        /// Activado flag decides, and only if that is missing or off does it check
        /// ErpOpcionesContenidas, where the Coincide flag decides. Either source being on is
        /// enough, and a NULL flag counts as off through GetValueOrDefault.
        /// </summary>
        public static bool Existe_cfg(string nombre_cfg)
        {

            // Starts as false, so a name found in neither table reports false.
            bool existe = false;

            ErpConfiCfg cfg = new ErpConfiCfg();
            // The name is lower-cased before comparison, so callers can pass it in any case, but
            // the stored names must match the lower-case form.
            cfg.Query.Where(cfg.Query.NombreCfg.Equal(nombre_cfg.ToLower()));
            if (cfg.Query.Load())
            {
                // A found row with Activado NULL or false leaves existe false, which lets the
                // second table still be checked.
                existe = cfg.Activado.GetValueOrDefault();

            }
            // The fallback lookup runs only while the answer is still false, so a true from the
            // first table is never overridden.
            if (!existe)
            {
                // Same lower-cased comparison as above, this time against the Nombre column.
                ErpOpcionesContenidas opc = new ErpOpcionesContenidas();
                opc.Query.Where(opc.Query.Nombre.Equal(nombre_cfg.ToLower()));
                if (opc.Query.Load())
                {
                    // Coincide is read the same way as Activado, with NULL treated as false.
                    existe = opc.Coincide.GetValueOrDefault();

                }

            }

            // The result is true only if one of the two tables holds an enabled row for the name.
            return existe;


        }

        /// <summary>
        /// Builds the SQL fragment for the Estadocobro column used by the filtered listing. When a
        /// day window is positive, it first checks for recent paid receipts or collected promissory
        /// due amounts and reports 'POSIBLE DEVOLUCIÓN' if their total is non-zero. Otherwise the
        /// state comes from erp_vista_estado_cobro when that view has the invoice, else 'COBRADO',
        /// 'PENDIENTE' or 'PARCIAL' by comparing total_cobrar with cobrado. The fragment refers to
        /// ERP_FACTURAS_EMITIDAS columns, so it only works inside a query over that table, and it
        /// ends with the alias and no trailing comma.
        /// </summary>
        public string cadena_saldo_devolucion(int dias_recibos, int dias_pagare)
        {

            // Stays empty only if no branch assigns it; every path below does assign a CASE
            // expression.
            string estcobro = "";

          // Both windows positive: the recent-payment sum covers paid receipts and also collected,
          // not yet emitted promissory due amounts.
          if (dias_recibos > 0 && dias_pagare > 0) {

               // Receipts count when paid and issued on or after today minus a number of days:
               // dias_pagare when their payment form is a promissory note, otherwise dias_recibos.
               // Example: with dias_recibos 30 and dias_pagare 60, a non-promissory receipt issued
               // 45 days ago is outside its window, while a promissory one issued 45 days ago is
               // inside. Due amounts from VENCIMIENTO_EMITIDAS count when Cobrado is 1, Emitido is
               // 0, the form is a promissory note and the date lies within dias_pagare days. The
               // day counts are ints, so only digits and a minus sign enter the text.
               estcobro= @"
                                
                             CASE WHEN   (                                

                                isnull
                                (
                                (select isnull(sum(recibo_cantidad),0) from ERP_RECIBO 

                                INNER join  ERP_COMUN.dbo.ERP_FORMA_PAGO  p on recibo_formapago_fk = p.fpago_id 

                                where recibo_facturaNumero = ERP_FACTURAS_EMITIDAS.Numero_Factura and recibo_facturaSerie = ERP_FACTURAS_EMITIDAS.Serie_Factura and  ERP_FACTURAS_EMITIDAS.Ejercicio_Factura = recibo_facturaEjercicio and  recibo_pagado = 1 and CONVERT(DATE, recibo_femision) >=  (case when ISNULL(p.pagare,0)  = 1 then   DATEADD(DAY, -" + dias_pagare.ToString() + @", CAST(GETDATE() AS DATE)) else DATEADD(DAY, -" + dias_recibos.ToString() + @", CAST(GETDATE() AS DATE)) end) ) , 0)  +



                                isnull(

                                ( select isnull(sum(Importe),0) from VENCIMIENTO_EMITIDAS INNER join ERP_COMUN.dbo.ERP_CONDICION_PLAZO c on c.condicion_id = VENCIMIENTO_EMITIDAS.FormaPago 
                                INNER join  ERP_COMUN.dbo.ERP_FORMA_PAGO  p on c.codicion_tipo_mov_fk = p.fpago_id 


                                where FacturaNum = ERP_FACTURAS_EMITIDAS.Numero_Factura and FacturaSerie = ERP_FACTURAS_EMITIDAS.Serie_Factura and  ERP_FACTURAS_EMITIDAS.Ejercicio_Factura = FacturaEjercicio and Cobrado = 1 and Emitido = 0  and pagare = 1 and  CONVERT(DATE,Fecha )>= DATEADD(DAY, -" + dias_pagare.ToString() + @", CAST(GETDATE() AS DATE))) ,0)  ) <> 0 THEN  'POSIBLE DEVOLUCIÓN'  WHEN(SELECT Numero from erp_vista_estado_cobro where Numero = ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = ERP_FACTURAS_EMITIDAS.Serie_Factura and  ERP_FACTURAS_EMITIDAS.Ejercicio_Factura = Ejercicio) IS NOT NULL THEN(SELECT estado from erp_vista_estado_cobro where Numero = ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = ERP_FACTURAS_EMITIDAS.Serie_Factura and ERP_FACTURAS_EMITIDAS.Ejercicio_Factura= Ejercicio)  WHEN ERP_FACTURAS_EMITIDAS.total_cobrar = ERP_FACTURAS_EMITIDAS.cobrado THEN 'COBRADO'  WHEN ERP_FACTURAS_EMITIDAS.cobrado = 0 THEN 'PENDIENTE'  ELSE 'PARCIAL' END as Estadocobro ";
            }
            else
            {
                // Only the receipt window is positive: the promissory due-amount subquery is left
                // out.
                if (dias_recibos > 0)
                {

                      // The receipt subquery still picks dias_pagare for promissory payment forms,
                      // and here that value is 0 or less. Example: with dias_pagare 0, DATEADD of
                      // -0 days keeps only promissory receipts issued today or later.
                      estcobro = @"
                                
                              Case When  (                                

                                isnull
                                (
                                (select isnull(sum(recibo_cantidad),0) from ERP_RECIBO 

                                INNER join  ERP_COMUN.dbo.ERP_FORMA_PAGO  p on recibo_formapago_fk = p.fpago_id 

                                where recibo_facturaNumero = ERP_FACTURAS_EMITIDAS.Numero_Factura and recibo_facturaSerie = ERP_FACTURAS_EMITIDAS.Serie_Factura and  ERP_FACTURAS_EMITIDAS.Ejercicio_Factura = recibo_facturaEjercicio and  recibo_pagado = 1 and CONVERT(DATE, recibo_femision) >=  (case when ISNULL(p.pagare,0)  = 1 then   DATEADD(DAY, -" + dias_pagare.ToString() + @", CAST(GETDATE() AS DATE)) else DATEADD(DAY, -" + dias_recibos.ToString() + @", CAST(GETDATE() AS DATE)) end) ) , 0)  



                                  ) <> 0 THEN 'POSIBLE DEVOLUCIÓN'  WHEN(SELECT Numero from erp_vista_estado_cobro where Numero = ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = ERP_FACTURAS_EMITIDAS.Serie_Factura and  ERP_FACTURAS_EMITIDAS.Ejercicio_Factura = Ejercicio) IS NOT NULL THEN(SELECT estado from erp_vista_estado_cobro where Numero = ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = ERP_FACTURAS_EMITIDAS.Serie_Factura and ERP_FACTURAS_EMITIDAS.Ejercicio_Factura= Ejercicio)  WHEN ERP_FACTURAS_EMITIDAS.total_cobrar = ERP_FACTURAS_EMITIDAS.cobrado THEN 'COBRADO'  WHEN ERP_FACTURAS_EMITIDAS.cobrado = 0 THEN 'PENDIENTE'  ELSE 'PARCIAL' END as Estadocobro ";
                }
                else
                {
                    // Only the promissory window is positive: the receipt subquery is left out and
                    // only collected promissory due amounts are checked.
                    if (dias_pagare > 0)
                    {
                      // Same due-amount subquery as in the combined branch, followed by the same
                      // fallback states.
                      estcobro = @"
                                
                              CASE WHEN  (                                

                               

                                isnull(

                                ( select isnull(sum(Importe),0) from VENCIMIENTO_EMITIDAS INNER join ERP_COMUN.dbo.ERP_CONDICION_PLAZO c on c.condicion_id = VENCIMIENTO_EMITIDAS.FormaPago 
                                INNER join  ERP_COMUN.dbo.ERP_FORMA_PAGO  p on c.codicion_tipo_mov_fk = p.fpago_id 


                                where FacturaNum = ERP_FACTURAS_EMITIDAS.Numero_Factura and FacturaSerie = ERP_FACTURAS_EMITIDAS.Serie_Factura and  ERP_FACTURAS_EMITIDAS.Ejercicio_Factura = FacturaEjercicio and Cobrado = 1 and Emitido = 0  and pagare = 1 and  CONVERT(DATE,Fecha )>= DATEADD(DAY, -" + dias_pagare.ToString() + @", CAST(GETDATE() AS DATE))) ,0)  ) <> 0 THEN 'POSIBLE DEVOLUCIÓN'  WHEN(SELECT Numero from erp_vista_estado_cobro where Numero = ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = ERP_FACTURAS_EMITIDAS.Serie_Factura and  ERP_FACTURAS_EMITIDAS.Ejercicio_Factura = Ejercicio) IS NOT NULL THEN(SELECT estado from erp_vista_estado_cobro where Numero = ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = ERP_FACTURAS_EMITIDAS.Serie_Factura and ERP_FACTURAS_EMITIDAS.Ejercicio_Factura= Ejercicio)  WHEN ERP_FACTURAS_EMITIDAS.total_cobrar = ERP_FACTURAS_EMITIDAS.cobrado THEN 'COBRADO'  WHEN ERP_FACTURAS_EMITIDAS.cobrado = 0 THEN 'PENDIENTE'  ELSE 'PARCIAL' END as Estadocobro ";
                    }
                    else
                    {
                        // Neither window is positive: no possible-return check, only the view
                        // lookup and the three plain states. This is the same CASE that the
                        // filtered listing writes inline when the company feature is off.
                        estcobro = ""+
                     " CASE WHEN "+
                    "(SELECT Numero from erp_vista_estado_cobro where Numero=ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = ERP_FACTURAS_EMITIDAS.Serie_Factura and  ERP_FACTURAS_EMITIDAS.Ejercicio_Factura=Ejercicio) IS NOT NULL "+
                           " THEN (SELECT estado from erp_vista_estado_cobro where Numero=ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = ERP_FACTURAS_EMITIDAS.Serie_Factura and  ERP_FACTURAS_EMITIDAS.Ejercicio_Factura=Ejercicio) " +
                           " WHEN ERP_FACTURAS_EMITIDAS.total_cobrar = ERP_FACTURAS_EMITIDAS.cobrado THEN 'COBRADO' " +
                           " WHEN ERP_FACTURAS_EMITIDAS.cobrado = 0 THEN 'PENDIENTE' "+
                           " ELSE 'PARCIAL' END as Estadocobro " ;}
                }
            }
          // The caller appends this directly after a SELECT list that ends in a comma, so the
          // fragment must start with an expression.
          return estcobro;
        }


        /// <summary>
        /// Filtered invoice listing with client, delegation, work, department, dependant,
        /// payment-term name and the rectified invoice joined in. Estadocobro is computed only when
        /// calcula_estado is set, otherwise it is the literal 'Indefinido'. Penexigible is computed
        /// only when calcula_exigible is set, otherwise it is 0. WHERE conditions are added only
        /// for the filter flags that are on. Client and series are passed as parameters; the other
        /// filter values are written into the text.
        /// </summary>
        public bool Custom_Carga_Todas_Facturas_Con_Delegaciones(Filtro filtro, Boolean calcula_exigible, Boolean calcula_estado)
        {

            // The column list ends with a comma after verifactu_error, so the Estadocobro
            // expression appended next must always follow. Tipoenvio maps cliente_tipo_envio 0 to
            // 4 to named channels, and any other value, NULL included, falls to 'Agrupado Por
            // Email'. Tiporec maps tipo_rectifica 0 to 4 to 'R1' to 'R5', NULL to 'No Procede' and
            // any other value to ''; for example 2 gives 'R3'. Rectifica shows the rectified
            // invoice as "serie - número / ejercicio", or '' when there is none.
            string q = "select erp_cliente.* , ERP_DELEGACIONES.* , ERP_OBRAS.*, ERP_FACTURAS_EMITIDAS.*,isnull(di.Importe,0) as Importedita,DEP.nombre as Nombredependiente,di.periodo_dias as Peridodita," +
                      "(case when cliente_tipo_envio = 0 then 'Email' when cliente_tipo_envio = 1 then 'Carta' when cliente_tipo_envio = 2 then 'Email + Carta' when cliente_tipo_envio = 3 then 'Otro' when cliente_tipo_envio = 4 then 'Sin Envío' else 'Agrupado Por Email' end) as Tipoenvio," +
                      "(ERP_FACTURAS_EMITIDAS.Total_Cobrar - ERP_FACTURAS_EMITIDAS.total_liquido) as Imporgaran," +
                      "(ERP_FACTURAS_EMITIDAS.Total_Cobrar - ERP_FACTURAS_EMITIDAS.cobrado) as Pencobro,"+
                      "ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep, " +
                      "(Select condicion_nombre from " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO Where condicion_id=ERP_FACTURAS_EMITIDAS.Forma_Pago_fk) as nombrefpago, " +
                      "case when rec.id_factura is not null then rec.Serie_Factura +' - '+cast( rec.Numero_Factura as nvarchar(50)) +' / '+ cast( rec.Ejercicio_Factura as nvarchar(50))   else '' end as Rectifica,"+
                    " case when ERP_FACTURAS_EMITIDAS.tipo_rectifica is null then 'No Procede' when ERP_FACTURAS_EMITIDAS.tipo_rectifica = 0 then 'R1' when ERP_FACTURAS_EMITIDAS.tipo_rectifica = 1 then 'R2' when ERP_FACTURAS_EMITIDAS.tipo_rectifica = 2 then 'R3' when ERP_FACTURAS_EMITIDAS.tipo_rectifica = 3 then 'R4' when ERP_FACTURAS_EMITIDAS.tipo_rectifica = 4 then 'R5' else '' end as Tiporec,    ERP_FACTURAS_EMITIDAS.verifactu_fecha_presenta,ERP_FACTURAS_EMITIDAS.verifactu_estado_presenta,ERP_FACTURAS_EMITIDAS.verifactu_csv,ERP_FACTURAS_EMITIDAS.verifactu_huella,ERP_FACTURAS_EMITIDAS.verifactu_error,";


            // The state column needs a company lookup, so that database read happens only when the
            // caller asks for it.
            if (calcula_estado)
            {
                // The company row is chosen by DBHelperBusiness.empresa_id, which must be set
                // before calling.
                ErpVistaEmpresa emp = new ErpVistaEmpresa();
                emp.Query.Where(emp.Query.EmpresaId.Equal(DBHelperBusiness.empresa_id));
                if (emp.Query.Load())
                {
                    // A NULL flag counts as off; the possible-return variant is used only when the
                    // company has it explicitly on.
                    if (emp.EmpresaSaldoDevolucion.GetValueOrDefault())
                    {
                        // Day windows that are NULL become 0 through GetValueOrDefault, and
                        // cadena_saldo_devolucion then skips the matching subquery.
                        q = q + this.cadena_saldo_devolucion(emp.EmpresaDiasDevolRecibo.GetValueOrDefault(), emp.EmpresaDiasDevolPagare.GetValueOrDefault());

                    }
                    else
                    {
                        // Plain state CASE used when the company feature is off; its output
                        // matches cadena_saldo_devolucion with both windows at 0.
                        q = q + " CASE WHEN " +
                  "(SELECT Numero from erp_vista_estado_cobro where Numero=ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = ERP_FACTURAS_EMITIDAS.Serie_Factura and  ERP_FACTURAS_EMITIDAS.Ejercicio_Factura=Ejercicio) IS NOT NULL " +
             " THEN (SELECT estado from erp_vista_estado_cobro where Numero=ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = ERP_FACTURAS_EMITIDAS.Serie_Factura and  ERP_FACTURAS_EMITIDAS.Ejercicio_Factura=Ejercicio) " +
             " WHEN ERP_FACTURAS_EMITIDAS.total_cobrar = ERP_FACTURAS_EMITIDAS.cobrado THEN 'COBRADO' " +
             " WHEN ERP_FACTURAS_EMITIDAS.cobrado = 0 THEN 'PENDIENTE' " +
             " ELSE 'PARCIAL' END as Estadocobro ";
                    }
                }
                else
                {

                    // With no company row found, the same plain CASE is used, so the SELECT list
                    // stays valid either way.
                    q = q + " CASE WHEN " +
                 "(SELECT Numero from erp_vista_estado_cobro where Numero=ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = ERP_FACTURAS_EMITIDAS.Serie_Factura and  ERP_FACTURAS_EMITIDAS.Ejercicio_Factura=Ejercicio) IS NOT NULL " +
                        " THEN (SELECT estado from erp_vista_estado_cobro where Numero=ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = ERP_FACTURAS_EMITIDAS.Serie_Factura and  ERP_FACTURAS_EMITIDAS.Ejercicio_Factura=Ejercicio) " +
                        " WHEN ERP_FACTURAS_EMITIDAS.total_cobrar = ERP_FACTURAS_EMITIDAS.cobrado THEN 'COBRADO' " +
                        " WHEN ERP_FACTURAS_EMITIDAS.cobrado = 0 THEN 'PENDIENTE' " +
                        " ELSE 'PARCIAL' END as Estadocobro ";

                }
            }
            else
            {

                // A constant keeps the Estadocobro column present so callers can read it whatever
                // calcula_estado is.
                q = q + "'Indefinido' as Estadocobro ";
            }





            // Each Penexigible variant starts with a comma because it follows Estadocobro, which
            // has no trailing comma.
            if (calcula_exigible)
            {
             // The named option chooses between two formulas; it is read from the database on
             // every call of this method that has calcula_exigible set.
             if (Existe_cfg("exigiblenocaducado.cfg"))
                {
                   // Penexigible = total_cobrar − ERP_VISTA_TOTALRECVEN importe − (cobrado −
                   // ERP_VISTA_COBRADOSVENREC importe), with a missing view row counted as 0.
                   // Example: total 100, view total 30, cobrado 50, view collected 20 gives 100 −
                   // 30 − (50 − 20) = 40.
                   q = q +
            ", (ERP_FACTURAS_EMITIDAS.total_cobrar - ISNULL((SELECT Importe from ERP_VISTA_TOTALRECVEN where Numero = ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = ERP_FACTURAS_EMITIDAS.Serie_Factura and  ERP_FACTURAS_EMITIDAS.Ejercicio_Factura = Ejercicio), 0) - (ERP_FACTURAS_EMITIDAS.cobrado - ISNULL((SELECT Importe from ERP_VISTA_COBRADOSVENREC where Numero = ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = ERP_FACTURAS_EMITIDAS.Serie_Factura and  ERP_FACTURAS_EMITIDAS.Ejercicio_Factura = Ejercicio), 0)) ) AS Penexigible ";
                }
                else
                { q = q +
                ", (ERP_FACTURAS_EMITIDAS.total_cobrar - ISNULL((SELECT Importe from ERP_VISTA_TOTALRECVEN where Numero = ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = ERP_FACTURAS_EMITIDAS.Serie_Factura and  ERP_FACTURAS_EMITIDAS.Ejercicio_Factura = Ejercicio), 0) - (ERP_FACTURAS_EMITIDAS.cobrado - ISNULL((SELECT Importe from ERP_VISTA_COBRADOSVENREC where Numero = ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = ERP_FACTURAS_EMITIDAS.Serie_Factura and  ERP_FACTURAS_EMITIDAS.Ejercicio_Factura = Ejercicio), 0)) +ISNULL((SELECT Importe from erp_vista_estado_cobro where Numero = ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = ERP_FACTURAS_EMITIDAS.Serie_Factura and  ERP_FACTURAS_EMITIDAS.Ejercicio_Factura = Ejercicio),0)) AS Penexigible ";
                }
            }
            else
            {

                // A constant 0 keeps the Penexigible column in every result.
                q = q + ",   0 AS Penexigible ";
            }

            // The self join aliased rec supplies the invoice named by rectifica_fk for the
            // Rectifica column. The join to erp_ditas is a left join, so an invoice with several
            // rows there would appear once per row.
            q = q + "  from ERP_FACTURAS_EMITIDAS  " +
            "left join ERP_DELEGACIONES on ERP_FACTURAS_EMITIDAS.IdDelegacion=ERP_DELEGACIONES.id " +
            "left join ERP_OBRAS on ERP_FACTURAS_EMITIDAS.IdObra=ERP_OBRAS.obra_id  " +
            "left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  " +
            "on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_FACTURAS_EMITIDAS.Cli_Pais_Fac  " +
            "left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_FACTURAS_EMITIDAS.id_departamento " +
            "left join erp_cliente on cliente_codigo = ERP_FACTURAS_EMITIDAS.Cod_Cliente " +
            "Left join erp_ditas di on factura_fk = Id_Factura  left join ERP_DEPENDIENTES DEP on DEP.Codigo = ERP_FACTURAS_EMITIDAS.agente " +
            "left join ERP_FACTURAS_EMITIDAS rec on ERP_FACTURAS_EMITIDAS.rectifica_fk = rec.Id_Factura ";

            // Holds values for the {n} placeholders, in the same order the placeholders are
            // written.
            List<object> parametros = new List<object>();

            // WHERE is written only if at least one flag is on. With every flag off there is no
            // WHERE and the whole table is returned. FiltroPagados and FiltroImPagados are part of
            // this test, so turning on only one of them still opens the WHERE clause.
            if (filtro.FiltraEjercicio || filtro.FiltraImportes || filtro.FiltraNumero || filtro.FiltroCliente || filtro.FiltroFechas || filtro.FiltroImPagados || filtro.FiltroPagados || filtro.FiltroSerie)
            {


                // True until the first condition is written; each block then prefixes " and " only
                // when an earlier block has already written a condition.
                Boolean agregacondicion = true;


                // After this point at least one condition must follow; the paid/unpaid block at
                // the end always writes one when no earlier block did.
                q = q + " where ";

                // Date range filter, inclusive at both ends, compared by whole days.
                if (filtro.FiltroFechas == true)
                {
                    // Dates are written with ToShortDateString, which follows the current culture,
                    // while SQL converts them with a fixed style. The range therefore only reads
                    // correctly when the culture's short date matches that style. Both sides drop
                    // the time part, so invoices on FechaHasta itself are included.
                    string cfiltro = " CONVERT(DateTIme, CONVERT(varchar, ERP_FACTURAS_EMITIDAS.Fecha_Factura , 103))>= CONVERT(DateTIme, CONVERT(varchar,'"
                              + filtro.FechaDesde.ToShortDateString() + "' , 103)) and CONVERT(DateTIme, CONVERT(varchar, ERP_FACTURAS_EMITIDAS.Fecha_Factura , 103))<= CONVERT(DateTIme, CONVERT(varchar,'"
                              + filtro.FechaHasta.ToShortDateString() + "' , 103)) ";
                    if (agregacondicion)
                    {
                        // The first condition goes in without a leading connector.
                        q = q + cfiltro;
                        // Later conditions will now be joined with " and ".
                        agregacondicion = false;

                    }
                    else
                    {


                        // An earlier condition is already present, so this one is joined with "
                        // and ".
                        q = q + " and " + cfiltro;
                    }
                }



                // Amount range on Total_Cobrar, inclusive at both ends.
                if (filtro.FiltraImportes == true)
                {
                    // Any comma in the printed amount is turned into a point so SQL reads it as a
                    // decimal. Example: 1234,5 in a comma-decimal culture becomes 1234.5.
                    string cfiltro = " ERP_FACTURAS_EMITIDAS.Total_Cobrar >=  "
                              + (filtro.ImporteDesde.ToString().Replace(",", "."))
                              + " and ERP_FACTURAS_EMITIDAS.Total_Cobrar <=  "
                              + (filtro.ImporteHasta.ToString().Replace(",", "."))
                              + " ";

                    // Same first-or-and pattern as the date block.
                    if (agregacondicion)
                    {
                        q = q + cfiltro;
                        agregacondicion = false;

                    }
                    else
                    {


                        q = q + " and " + cfiltro;
                    }


                }

                // Exact invoice number; NumDocumento is concatenated directly into the text.
                if (filtro.FiltraNumero == true)
                {
                    // No quotes are added, so NumDocumento must print as a plain number for the
                    // SQL to be valid.
                    string cfiltro = " ERP_FACTURAS_EMITIDAS.Numero_Factura = " + filtro.NumDocumento;
                    if (agregacondicion)
                    {
                        q = q + cfiltro;
                        agregacondicion = false;

                    }
                    else
                    {


                        q = q + " and " + cfiltro;
                    }




                }

                // Client filter through a parameter, so the code string reaches the query as a
                // value rather than as SQL text.
                if (filtro.FiltroCliente == true)
                {

                    // The placeholder index is taken from the list size before the value is added,
                    // so it matches that value's position. Example: with client and series both
                    // on, client is {0} and series is {1}.
                    string cfiltro = " ERP_FACTURAS_EMITIDAS.Cod_Cliente = {" + parametros.Count + "}";
                    // Added right after its placeholder index is read, which keeps positions and
                    // indices in step.
                    parametros.Add(filtro.CodigoCliente);
                    if (agregacondicion)
                    {
                        q = q + cfiltro;
                        agregacondicion = false;

                    }
                    else
                    {


                        q = q + " and " + cfiltro;
                    }


                }


                // Inclusive range of fiscal years; both bounds are concatenated directly into the
                // text.
                if (filtro.FiltraEjercicio == true)
                {
                    // Example: ejerDesde 1 and ejerHasta 3 produce "Ejercicio_Factura >= 1 and
                    // Ejercicio_Factura <= 3".
                    string cfiltro = " ERP_FACTURAS_EMITIDAS.Ejercicio_Factura >= "
                             + filtro.ejerDesde + " and "
                             + " ERP_FACTURAS_EMITIDAS.Ejercicio_Factura <= " + filtro.ejerHasta;

                    if (agregacondicion)
                    {
                        q = q + cfiltro;
                        agregacondicion = false;

                    }
                    else
                    {


                        q = q + " and " + cfiltro;
                    }


                }

                // Series filter through a parameter, indexed the same way as the client one.
                if (filtro.FiltroSerie == true)
                {
                    // Takes the next free index, {0} if the client filter is off and {1} if it is
                    // on.
                    string cfiltro = " ERP_FACTURAS_EMITIDAS.Serie_Factura = {" + parametros.Count + "} ";
                    // A null series is sent as "", so it matches an empty stored series and not a
                    // NULL one.
                    parametros.Add(filtro.Serie ?? "");
                    if (agregacondicion)
                    {
                        q = q + cfiltro;
                        agregacondicion = false;
                    }
                    else
                    {


                        q = q + " and " + cfiltro;
                    }


                }

                // Paid/unpaid block: both on means no restriction, both off means no rows, and
                // exactly one on filters by comparing Total_Cobrar with Cobrado.
                if (filtro.FiltroImPagados == true && filtro.FiltroPagados == true)
                {
                    if (agregacondicion)
                    {
                        // "1=1" is written only when no earlier condition exists, so the WHERE
                        // keyword is never left empty; otherwise nothing is added.
                        q = q + " 1=1 ";
                        agregacondicion = false;

                    }

                }
                else if (filtro.FiltroPagados == false && filtro.FiltroImPagados == false)
                {
                    // Both flags off makes the whole query return nothing, even if other filters
                    // were given. Example: client filter on with both payment flags off gives
                    // "Cod_Cliente = {0} and 1 = 0", so zero rows.
                    if (agregacondicion)
                    {
                        // The always-false condition is written as the first condition.
                        q = q + " 1 = 0 ";
                        agregacondicion = false;

                    }
                    else
                    {


                        // The always-false condition is joined to the earlier conditions.
                        q = q + " and 1 = 0 ";
                    }


                }
                else
                {
                    // Exactly one payment flag is on here, so checking FiltroPagados is enough to
                    // pick the branch.
                    if (filtro.FiltroPagados == true)
                    {
                        if (agregacondicion)
                        {
                            // Paid means the amount to collect equals the amount collected; partly
                            // or fully unpaid invoices are excluded.
                            q = q + " ERP_FACTURAS_EMITIDAS.Total_Cobrar = ERP_FACTURAS_EMITIDAS.Cobrado ";
                            agregacondicion = false;

                        }
                        else
                        {


                            q = q + " and ERP_FACTURAS_EMITIDAS.Total_Cobrar = ERP_FACTURAS_EMITIDAS.Cobrado ";
                        }


                    }
                    else
                    {

                        // Only FiltroImPagados is on: any difference between Total_Cobrar and
                        // Cobrado counts as unpaid, including partial payments.
                        if (agregacondicion)
                        {
                            // Written bare because it is the first condition.
                            q = q + " ERP_FACTURAS_EMITIDAS.Total_Cobrar <> ERP_FACTURAS_EMITIDAS.Cobrado ";
                            agregacondicion = false;

                        }
                        else
                        {


                            q = q + " and ERP_FACTURAS_EMITIDAS.Total_Cobrar <> ERP_FACTURAS_EMITIDAS.Cobrado ";
                        }

                    }





                }


            }


            // Parameters are passed only when a placeholder was written, so a query without {n}
            // uses the plain overload.
            if (parametros.Count > 0)
                return this.Load(esQueryType.Text, q, parametros.ToArray());

            // Reached when neither client nor series filtering was on.
            return this.Load(esQueryType.Text, q);

        }



        /// <summary>
        /// Loads every invoice of one client with payment-term name, Tipoenvio, Imporgaran,
        /// Pencobro and the plain Estadocobro CASE; there is no Penexigible column and no
        /// possible-return check here.
        /// </summary>
        public bool Custom_Carga_Todas_Facturas_Con_Delegaciones_listado(string clt)
        {

            
            // select * brings every joined table's columns, and the computed columns are added
            // after them. Imporgaran is Total_Cobrar minus total_liquido, and Pencobro is
            // Total_Cobrar minus cobrado. Example: Total_Cobrar 120, total_liquido 100 and cobrado
            // 50 give Imporgaran 20 and Pencobro 70.
            string q = "select *,isnull(di.Importe,0) as Importedita,di.periodo_dias as Peridodita," +
                      "(case when cliente_tipo_envio = 0 then 'Email' when cliente_tipo_envio = 1 then 'Carta' when cliente_tipo_envio = 2 then 'Email + Carta' when cliente_tipo_envio = 3 then 'Otro' when cliente_tipo_envio = 4 then 'Sin Envío' else 'Agrupado Por Email' end) as Tipoenvio," +
                      "(Total_Cobrar - total_liquido) as Imporgaran," +
                      "(Total_Cobrar - cobrado) as Pencobro,"+
                      "ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep, " +
                      "(Select condicion_nombre from " + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO Where condicion_id=Forma_Pago_fk) as nombrefpago" +
                     
                    ", CASE WHEN " +
                   "(SELECT Numero from erp_vista_estado_cobro where Numero=ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = Serie_Factura and  Ejercicio_Factura=Ejercicio) IS NOT NULL " +
                          " THEN (SELECT estado from erp_vista_estado_cobro where Numero=ERP_FACTURAS_EMITIDAS.Numero_Factura and Serie = Serie_Factura and  Ejercicio_Factura=Ejercicio) " +
                          " WHEN ERP_FACTURAS_EMITIDAS.total_cobrar = ERP_FACTURAS_EMITIDAS.cobrado THEN 'COBRADO' " +
                          " WHEN ERP_FACTURAS_EMITIDAS.cobrado = 0 THEN 'PENDIENTE' " +
                          " ELSE 'PARCIAL' END as Estadocobro " +

                  "" +
                   "  from ERP_FACTURAS_EMITIDAS  " +
            "left join ERP_DELEGACIONES on ERP_FACTURAS_EMITIDAS.IdDelegacion=ERP_DELEGACIONES.id " +
            "left join ERP_OBRAS on ERP_FACTURAS_EMITIDAS.IdObra=ERP_OBRAS.obra_id  " +
            "left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  " +
            "on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_FACTURAS_EMITIDAS.Cli_Pais_Fac  " +
            "left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_FACTURAS_EMITIDAS.id_departamento " +
            "left join erp_cliente on cliente_codigo = Cod_Cliente " +
                      "Left join erp_ditas di on factura_fk = Id_Factura ";

            // The WHERE is appended last, after the joins, and refers to {0}, which is filled from
            // clt.
            q = q + "where ERP_FACTURAS_EMITIDAS.Cod_Cliente = {0}";

            // clt fills {0}; only that one value is passed.
            return this.Load(esQueryType.Text, q, clt);

        }

        /// <summary>
        /// Loads every invoice of one client with delegation, work, country and department, newest
        /// first.
        /// </summary>
        public bool Custom_Carga_Todas_Facturas_Con_Delegaciones_Cliente(string cliente)
        {
            // Same joins and ordering as the unfiltered overload, plus the client filter before
            // the ORDER BY.
            String q = "select *,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep  " +
              "from ERP_FACTURAS_EMITIDAS  " +
              "left join ERP_DELEGACIONES on ERP_FACTURAS_EMITIDAS.IdDelegacion=ERP_DELEGACIONES.id " +
              "left join ERP_OBRAS on ERP_FACTURAS_EMITIDAS.IdObra=ERP_OBRAS.obra_id  " +
              "left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  " +
              "on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_FACTURAS_EMITIDAS.Cli_Pais_Fac  " +
              "left Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_FACTURAS_EMITIDAS.id_departamento " +
              "where ERP_FACTURAS_EMITIDAS.Cod_Cliente={0} order by fecha_factura desc,Id_Factura desc";

            // cliente fills {0}.
            return this.Load(esQueryType.Text, q, cliente);
        }

        /// <summary>
        /// Loads a client's invoices that are not fully collected, that is where Total_Cobrar −
        /// Cobrado is not zero, ordered by amount. orden 1 sorts ascending and any other value
        /// sorts descending.
        /// </summary>
        public bool Custom_Facturas_pendientes_cliente(string cliente, int orden = 1)
        {

            // No joins: only the invoice's own columns are loaded.
            String q = "select * " +
             "from ERP_FACTURAS_EMITIDAS  " +

             "where ERP_FACTURAS_EMITIDAS.Cod_Cliente = {0} and ( Total_Cobrar - Cobrado <> 0 ) ";

            // Only the exact value 1 gives ascending order; the default argument is 1.
            if (orden == 1)
            {
                q += " order by Total_Cobrar asc ";

            }
            else
            {
                // Any orden other than 1, such as 0 or 2, lands here.
                q += " order by Total_Cobrar desc ";
            }


            // cliente fills {0}.
            return this.Load(esQueryType.Text, q, cliente);


        }

        /// <summary>
        /// Loads invoices for which no delivery note points back by series, number and year.
        /// </summary>
        public bool Custom_Facturas_Sin_Albaran()
        {
            // The left join followed by "albaranCliente_Id is null" keeps only invoices with no
            // matching delivery note. An invoice matched by several notes is excluded, not
            // repeated, because those joined rows have a non-null id.
            String q = "select * " +
              "from ERP_FACTURAS_EMITIDAS  " +
              "left join erp_albaran_cliente  on albaranCliente_serieFactura = Serie_Factura and  albaranCliente_numeroFactura = Numero_Factura and albaranCliente_facturaEjercicio = Ejercicio_Factura " +
              "where   albaranCliente_Id is null ";

            return this.Load(esQueryType.Text, q);
        }

        /// <summary>
        /// Same as Custom_Facturas_Sin_Albaran, limited to one fiscal year.
        /// </summary>
        public bool Custom_Facturas_Sin_Albaran_Ejercicio(int ejercicio)
        {
            // The year is an int concatenated into the text.
            String q = "select * " +
              "from ERP_FACTURAS_EMITIDAS  " +
              "left join erp_albaran_cliente  on albaranCliente_serieFactura = Serie_Factura and  albaranCliente_numeroFactura = Numero_Factura and albaranCliente_facturaEjercicio = Ejercicio_Factura " +
              "where   albaranCliente_Id is null and Ejercicio_Factura =  " + ejercicio.ToString();

            return this.Load(esQueryType.Text, q);
        }

        /// <summary>
        /// Loads every invoice whose collected amount equals its amount to collect.
        /// </summary>
        public bool Custom_Facturas_pagadas()
        {

            // Exact equality is used, so even a tiny rounding difference leaves an invoice out.
            String q = "select * " +
              "from ERP_FACTURAS_EMITIDAS  " +
               "where ERP_FACTURAS_EMITIDAS.Total_Cobrar=ERP_FACTURAS_EMITIDAS.Cobrado";

            return this.Load(esQueryType.Text, q);

        }

        /// <summary>
        /// Fully collected invoices up to and including the given year, not only that year.
        /// </summary>
        public bool Custom_Facturas_pagadas_ejercicio(int ano)
        {


            // "<=" takes every earlier year as well; for example ano 3 matches years 1, 2 and 3.
            String q = "select * " +
              "from ERP_FACTURAS_EMITIDAS  " +
               "where ERP_FACTURAS_EMITIDAS.Total_Cobrar=ERP_FACTURAS_EMITIDAS.Cobrado and Ejercicio_Factura <= " + ano.ToString();

            return this.Load(esQueryType.Text, q);

        }

        /// <summary>
        /// Loads the ids of invoices whose linked delivery notes add up to a different total than
        /// the invoice, by more than 0.02.
        /// </summary>
        public bool Custom_Facturas_Descuadradas()
        {

            // Delivery notes are matched to invoices by series, number and year, and their
            // albarancliente_totalcobrar values are summed per invoice. Differences of 0.02 or
            // less are ignored. Example: notes adding up to 100.01 against an invoice of 100.00
            // are not returned, while 100.05 is. Only id_factura is selected, so the loaded
            // entities carry just that column. Invoices with no linked note are not considered at
            // all because of the inner join.
            String q = "SELECT id_factura " +
              " from erp_albaran_cliente " +
              " inner join erp_facturas_emitidas on serie_factura=albarancliente_seriefactura and numero_factura = albarancliente_numerofactura  and ejercicio_factura = albaranCliente_facturaEjercicio " +
              " group by id_factura, total_cobrar,Ejercicio_Factura " +
              "   having sum(albarancliente_totalcobrar) <> total_cobrar and Abs(sum(albarancliente_totalcobrar) -total_cobrar)>0.02";

            return this.Load(esQueryType.Text, q);

        }

        /// <summary>
        /// Totals base and tax per VAT rate for one settlement. Each invoice has three rate slots,
        /// which are stacked into one list and grouped by rate, sorted by rate. Example: invoice A
        /// with base1 100 at rate 21 and base2 50 at rate 10, plus invoice B with base1 200 at rate
        /// 21, gives rate 10 with base 50 and rate 21 with base 300.
        /// </summary>
        public bool Custom_Facturas_Desglose_Iva_liquidacion_Tipos_Iva(int id_liquida)
        {

            // UNION ALL keeps duplicate rows from different invoices and slots, so equal amounts
            // are all summed. Unused slots with rate 0 are kept, so a row for rate 0 can appear.
            String q = "Select distinct(iva) as Iva ,sum(base) as Base ,sum(Imp_Iva) as Imp_Iva from (" +
              "select base1 as Base ,Iva1 as Iva ,Imp_iva1 as Imp_Iva from ERP_FACTURAS_EMITIDAS where Id_Liquidacion=" + id_liquida.ToString() +
              "" +
              " Union all " +
              "select base2 as Base ,Iva2 as Iva ,Imp_iva2 as Imp_Iva from ERP_FACTURAS_EMITIDAS where Id_Liquidacion=" + id_liquida.ToString() +
              "" +
              " Union all " +
              "select base3 as Base ,Iva3 as Iva ,Imp_iva3 as Imp_Iva from ERP_FACTURAS_EMITIDAS where Id_Liquidacion=" + id_liquida.ToString() + ") as consu group by Iva order by Iva";

            return this.Load(esQueryType.Text, q);

        }

        /// <summary>
        /// Same grouping as the VAT breakdown but for the surcharge slots, skipping any slot whose
        /// surcharge rate is 0.
        /// </summary>
        public bool Custom_Facturas_Desglose_Recargo_liquidacion_Tipos_Iva(int id_liquida)
        {

            // Each arm filters its own Rec column to be non-zero, so invoices without a surcharge
            // contribute nothing. The result has one row per distinct surcharge rate, sorted
            // ascending.
            String q = "Select distinct(Rec) as Rec ,sum(base) as Base ,sum(Imp_Rec) as Imp_Rec from (" +
              "select base1 as Base ,Rec1 as Rec ,Imp_Rec1 as Imp_Rec from ERP_FACTURAS_EMITIDAS where Rec1<>0 And Id_Liquidacion=" + id_liquida.ToString() +
              "" +
              " Union all " +
              "select base2 as Base ,Rec2 as Rec ,Imp_Rec2 as Imp_Rec from ERP_FACTURAS_EMITIDAS where Rec2<>0 And Id_Liquidacion=" + id_liquida.ToString() +
              "" +
              " Union all " +
              "select base3 as Base ,Rec3 as Rec ,Imp_Rec3 as Imp_Rec from ERP_FACTURAS_EMITIDAS where Rec3<>0 And Id_Liquidacion=" + id_liquida.ToString() + ") as consu group by Rec order by Rec";

            return this.Load(esQueryType.Text, q);

        }

        /// <summary>
        /// Loads one row per fiscal identifier for the given year whose invoiced total reaches
        /// 3005.06. Each row has the four quarterly totals, the overall total, a name and an email.
        /// Invoices are grouped by Cli_identificacion_fiscal, so different client codes with the
        /// same identifier are merged into one row.
        /// </summary>
        public bool Custom_Modelo347(int ejercicio, double importe)
        {

            string q;

            // The inner query assigns each invoice's Total_Cobrar to one quarter by the month of
            // Fecha_Factura. Example: for one identifier, 2000 in month 2 and 1500 in month 11
            // give Pri_Trim 2000, Cua_Trim 1500 and a total of 3500, which passes the HAVING. The
            // email comes from an active client with the matching code, and min picks one when
            // there are several. The year is inserted with string.Format; the text has no other
            // braces for Format to misread.
            q = string.Format("select CIF as CIF, Nombre as Nombre, Pri_Trim as Pri_Trim, Seg_Trim as Seg_Trim, Ter_Trim as Ter_Trim, Cua_Trim as Cua_Trim, Importe_Total as Importe_Total, Correo as Correo from " +
                                "(Select min(correo) as Correo,sum(Pri_Trim) as Pri_Trim,sum(Seg_Trim) as Seg_Trim,sum(Ter_Trim) as Ter_Trim,sum(Cua_Trim) as Cua_Trim " +
                                ",sum(Total_Cobrar) as Importe_Total ,min(Cli_Nombre) as Nombre ,CIF " +
                                "From(SELECT " +
                                " (select cliente_email from erp_cliente where Cod_Cliente=cliente_codigo and cliente_activo = 1) as Correo " +
                                ",(CASE WHEN MONTH(Fecha_Factura)>=1 and MONTH(Fecha_Factura)<=3 THEN Total_Cobrar ELSE '0' end) AS Pri_Trim " +
                                ",(CASE WHEN MONTH(Fecha_Factura)>=4 and MONTH(Fecha_Factura)<=6 THEN Total_Cobrar ELSE '0' end) AS Seg_Trim " +
                                ",(CASE WHEN MONTH(Fecha_Factura)>=7 and MONTH(Fecha_Factura)<=9 THEN Total_Cobrar ELSE '0' end) AS Ter_Trim " +
                                ",(CASE WHEN MONTH(Fecha_Factura)>=10 and MONTH(Fecha_Factura)<=12 THEN Total_Cobrar ELSE '0' end) AS Cua_Trim " +
                                ",Total_Cobrar ,Cli_Nombre ,Cli_identificacion_fiscal as CIF " +
                                "FROM ERP_FACTURAS_EMITIDAS  WHERE Ejercicio_Factura= {0} " +
                                ") as Tabla1 group by CIF " +
                                "HAVING (((SUM(Total_Cobrar))>=3005.06)) " +
                                ") as vista_final order by Nombre"
                                , ejercicio);




            // The year is already in the text, so no parameters are passed.
            return this.Load(esQueryType.Text, q);


        }

        /// <summary>
        /// The empty constructor leaves the query unset; it is created on first access through
        /// Query or GetDynamicQuery.
        /// </summary>
        public ErpFacturasEmitidasCollection()
        {

        }

        /// <summary>
        /// Copies the loaded entities into a new List in collection order through the typed
        /// enumerator below. Later changes to the list do not add or remove entities in the
        /// collection.
        /// </summary>
        public static implicit operator List<ErpFacturasEmitidas>(ErpFacturasEmitidasCollection coll)
        {
            List<ErpFacturasEmitidas> list = new List<ErpFacturasEmitidas>();

            // The explicit cast selects the typed IEnumerable implementation, which is only
            // reachable through the interface.
            foreach (ErpFacturasEmitidas factura in (IEnumerable<ErpFacturasEmitidas>)coll)
            {
                list.Add(factura);
            }

            return list;
        }

        /// <summary>
        /// Metadata describing the invoice table's columns, which the base class uses to map rows
        /// to entity properties.
        /// </summary>
        protected override IMetadata Meta
        {
            get
            {
                // Returns the generated metadata object for ErpFacturasEmitidas.
                return ErpFacturasEmitidasMetadata.Meta();
            }
        }

        /// <summary>
        /// Called by the base class when it needs the collection's query. It creates and
        /// initialises the query on first use and afterwards returns the same instance, as the
        /// Query property does.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            // Creation is lazy, so a collection that only uses raw-text loads never builds a query
            // object.
            if (this.query == null)
            {
                this.query = new ErpFacturasEmitidasQuery();
                this.InitQuery(this.query);
            }
            return this.query;
        }

        /// <summary>
        /// The base class calls this for each loaded DataRow to wrap it in a typed entity.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpFacturasEmitidas(row);
        }

        /// <summary>
        /// Used when the base class adds a new, empty entity, for example through AddNewEntity.
        /// </summary>
        protected override esEntity CreateEntity()
        {
            return new ErpFacturasEmitidas();
        }

        /// <summary>
        /// Hidden from property browsers; callers set Where and similar conditions on it and then
        /// call Load. The first access creates the query and ties it to this collection with
        /// InitQuery.
        /// </summary>
        [Browsable(false)]
        public ErpFacturasEmitidasQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpFacturasEmitidasQuery();
                    this.InitQuery(this.query);
                }

                return this.query;
            }
        }

        /// <summary>
        /// Drops the cached query, so conditions set earlier are discarded and the next access to
        /// Query starts from a fresh object.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Adopts a query built elsewhere, ties it to this collection with InitQuery and loads
        /// through it. Because the field is replaced, later uses of Query return this same object.
        /// </summary>
        public bool Load(ErpFacturasEmitidasQuery query)
        {
            // The supplied query replaces any cached one, together with its conditions.
            this.query = query;
            this.InitQuery(this.query);
            // The Query getter now returns the query just set, because the field is no longer
            // null.
            return this.Query.Load();
        }

        /// <summary>
        /// Adds a new empty entity to the collection and returns it typed; nothing reaches the
        /// database until it is saved.
        /// </summary>
        public ErpFacturasEmitidas AddNew()
        {
            ErpFacturasEmitidas entity = base.AddNewEntity() as ErpFacturasEmitidas;

            return entity;
        }

        /// <summary>
        /// Looks up an already loaded entity by Id_Factura; it searches the rows in memory and does
        /// not query the database.
        /// </summary>
        public ErpFacturasEmitidas FindByPrimaryKey(int idFactura)
        {
            return base.FindByPrimaryKey(idFactura) as ErpFacturasEmitidas;
        }

        /// <summary>
        /// Typed enumeration built on the base class's non-generic enumerator; each item is cast
        /// with as, so an element of another type would come out as null.
        /// </summary>
        IEnumerator<ErpFacturasEmitidas> IEnumerable<ErpFacturasEmitidas>.GetEnumerator()
        {
            // Going through the non-generic interface reaches the base class enumerator rather
            // than this method again.
            System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                // yield makes the sequence lazy: items are read from the base enumerator one at a
                // time as the caller iterates.
                yield return iterator.Current as ErpFacturasEmitidas;
            }
        }

    }
}
