/*
 * Loads, for one client code, a combined list of document and payment rows drawn from several
 * tables by a single SQL UNION, and exposes them as a typed EntitySpaces collection. Four loader
 * methods send that same UNION text to base.Load and differ only in how they wrap it: unchanged,
 * filtered by a year and sorted, sorted only, or reduced to the distinct years. The static
 * pendienteDeCobro calls the unordered loader, adds up amounts according to each row's Tipo, and
 * adds the client's opening balance read through ErpCliente. The remaining members are collection
 * plumbing that share one lazily created ErpVistaGestioncobrosQuery held in the query field.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;
using System.Data.SqlClient;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable and the XmlType name let the collection take part in binary and XML
	/// serialization under the name ErpVistaGestioncobrosCollection. It also implements the generic
	/// IEnumerable so LINQ and typed foreach work over its entities.
	/// </summary>
	[Serializable()]
	[System.Xml.Serialization.XmlType("ErpVistaGestioncobrosCollection")]
	public class ErpVistaGestioncobrosCollection : esErpVistaGestioncobrosCollection, System.Collections.Generic.IEnumerable<ErpVistaGestioncobros>
	{
		/// <summary>
		/// Holds the single query object shared by GetDynamicQuery, the Query property and
		/// Load(query). It stays null until one of them creates it, and QueryReset puts it back to
		/// null.
		/// </summary>
		private ErpVistaGestioncobrosQuery query;

        /// <summary>
        /// Returns the amount still pending from a client. The sum of all ALBARÁN TotalDoc values,
        /// minus the counted payments, plus the client's opening balance. It builds a fresh
        /// collection and an ErpCliente on each call, so it runs two database loads and keeps no
        /// state between calls. Example: ALBARÁN rows of 100 and 50, a RECIBO of 40 with Facturado
        /// 1, a RECIBO of 25 with Facturado 0, and an opening balance of 10 give 150 - 40 + 10 =
        /// 120.
        /// </summary>
        public static decimal pendienteDeCobro(string codCliente)
        {
            // Sum of TotalDoc over every ALBARÁN row, whether or not it is marked as invoiced.
            // This is the positive side of the returned balance.
            decimal totalDoc  = 0;
            decimal saldoEnCobro  = 0;
            decimal saldoFacturado = 0;
            // Payments subtracted from the balance. Only the COBRO and paid RECIBO cases below add
            // to it.
            decimal totalCobros = 0;
            // A new, independent collection, so loading it here never disturbs any collection the
            // caller already holds.
            ErpVistaGestioncobrosCollection gestionCli = new ErpVistaGestioncobrosCollection();
            // The boolean result is not checked. If no rows come back, the loop below does nothing
            // and only the opening balance is returned.
            gestionCli.CustomCargarGestionCobros(codCliente);
            foreach (ErpVistaGestioncobros gc in gestionCli) {
                // A C# string switch compares whole values exactly, accent included. A row whose
                // Tipo is null matches no case and falls to default.
                switch (gc.Tipo) { 
                    // The Tipo literal must match the 'ALBARÁN' constant produced by the first
                    // branch of the UNION.
                    case "ALBARÁN":
                        // GetValueOrDefault turns a NULL TotalDoc into 0, so a document with no
                        // total adds nothing instead of throwing.
                        totalDoc += gc.TotalDoc.GetValueOrDefault();
                        if (gc.Facturado != 1)
                        {
                            saldoEnCobro += gc.TotalDoc.GetValueOrDefault();
                        }
                        break;
                    // Rows typed exactly "COBRO" add their Cobrado amount to the payments total.
                    case "COBRO":
                        // A NULL Cobrado counts as 0.
                        totalCobros += gc.Cobrado.GetValueOrDefault();
                        break;
                    // In RECIBO rows the Facturado column carries recibo_pagado and Cobrado
                    // carries recibo_cantidad, as the RECIBO branch of the query aliases them.
                    case "RECIBO":
                        // Only a receipt with Facturado equal to 1 is subtracted. A null Facturado
                        // compares unequal to 1 and is skipped, as is any other value.
                        if (gc.Facturado == 1)
                        {
                            totalCobros += gc.Cobrado.GetValueOrDefault();
                        }
                        break;
                    // Any Tipo not listed above, such as FACTURA or VENCIMIENTO rows, leaves both
                    // totals unchanged.
                    default:
                        break;
                } 
            }
            // The opening balance lives on the client record, not in the UNION, so it takes a
            // separate lookup by client code.
            ErpCliente cliente = new ErpCliente();
            // Filters on ClienteCodigo using the same code string that was passed to the UNION
            // loader.
            cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(codCliente));
            // Stays 0 when the client record is not found, so an unknown code yields only the
            // UNION-based total.
            decimal saldoIni = 0;
            // Query.Load returns false when no client row matches, and then the opening balance is
            // skipped.
            if (cliente.Query.Load()) {
                // A NULL ClienteSaldoinicial is read as 0.
                saldoIni = cliente.ClienteSaldoinicial.GetValueOrDefault(0);
            }
            // Subtracting payments from documents and then adding the opening balance gives the
            // pending amount. It is negative when the counted payments exceed the documents plus
            // the opening balance, e.g. 100 - 130 + 0 = -30.
            return totalDoc - totalCobros + saldoIni;
        }//fin pendienteDeCobro

        /// <summary>
        /// Loads every row for the client, in whatever order SQL Server returns them. This is the
        /// set pendienteDeCobro sums. UNION, unlike UNION ALL, removes rows that are identical
        /// across all columns. Every branch has the same 19 columns in the same order, because
        /// UNION matches columns by position. The names come from the first branch. Each branch
        /// sets a constant Tipo text and a constant orden from 0 to 7, and the ordered loaders use
        /// orden to break ties between rows with the same Fecha.
        /// </summary>
        public bool CustomCargarGestionCobros(string codigo)
        {
            // ALBARÁN rows take their date through CONVERT style 103 to varchar and back, which
            // keeps only the day. FacCobrado is totalCobrar minus Pendiente. FACTURA rows take
            // Ejercicio from YEAR(Fecha_Factura). VENCIMIENTO rows are limited to those not
            // emitted, without NumRecibo and with Cobrado 0 or NULL, and show Importe as Cobrado.
            // RECIBO rows left-join client and receipt state, but the WHERE on cliente_codigo
            // drops receipts that have no matching client row.
            string MyQuery = @"SELECT        CONVERT(DateTIme, CONVERT(varchar, albaranCliente_Fecha, 103)) AS Fecha, albaranCliente_Serie AS Serie, albaranCliente_Num AS Num, albaranCliente_Ejercicio AS Ejercicio, albaranCliente_CodCliente AS CodCliente, 
                         albaranCliente_totalCobrar AS TotalDoc, NULL AS Cobrado, albaranCliente_statusFacturado AS Facturado, 'Emisión Albaranes' AS Descripcion, 'ALBARÁN' AS Tipo, albaranCliente_Id AS IdOriginal, 
                         albaranCliente_totalCobrar - albaranCliente_Pendiente AS FacCobrado, albaranCliente_Pendiente AS Pte_Cobro, 0 AS Tipo_Cobro, 0 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, NULL AS ClaveCobro, 
                         '' AS FormaPago
FROM            dbo.ERP_ALBARAN_CLIENTE
WHERE albaranCliente_CodCliente = {0} 
UNION
SELECT        Fecha_Factura AS Fecha, Serie_Factura AS Serie, Numero_Factura AS Num, YEAR(Fecha_Factura) AS Ejercicio, Cod_Cliente AS CodCliente, Total_Cobrar AS TotalDoc, NULL AS Cobrado, NULL AS Facturado, 
                         'Facturación Albaranes' AS Descripcion, 'FACTURA' AS Tipo, Id_Factura AS IdOriginal, Cobrado AS FacCobrado, Total_Cobrar - Cobrado AS Pte_Cobro, 0 AS Tipo_Cobro, 1 AS orden, NULL AS ReciboDevuelto, NULL 
                         AS EstadoReciboNombre, NULL AS ClaveCobro, '' AS FormaPago
FROM            dbo.ERP_FACTURAS_EMITIDAS
WHERE Cod_Cliente = {0} 
UNION
SELECT        CONVERT(DateTIme, CONVERT(varchar, Fecha, 103)) AS Expr1, FacturaSerie AS Serie, FacturaNum AS Num, FacturaEjercicio AS Ejercicio, Cliente AS CodCliente, NULL AS TotalDoc, Importe AS Cobrado, Emitido AS Facturado, 
                         'Emisión Vencimiento' AS Descripcion, 'VENCIMIENTO' AS Tipo, NumVto AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 0 AS Tipo_Cobro, 2 AS orden, NULL AS ReciboDevuelto, 'PDTE. COBRO' AS EstadoReciboNombre, NULL 
                         AS ClaveCobro, '' AS FormaPago
FROM            dbo.VENCIMIENTO_EMITIDAS
WHERE        (Emitido = 0) AND (NumRecibo IS NULL) AND (Cobrado = 0 OR
                         Cobrado IS NULL)  AND Cliente = {0} 
UNION
SELECT        CONVERT(DateTIme, CONVERT(varchar, dbo.ERP_RECIBO.recibo_femision, 103)) AS Fecha, dbo.ERP_RECIBO.recibo_facturaSerie AS Serie, dbo.ERP_RECIBO.recibo_facturaNumero AS Num, 
                         dbo.ERP_RECIBO.recibo_facturaEjercicio AS Ejercicio, dbo.ERP_CLIENTE.cliente_codigo AS CodCliente, NULL AS TotalDoc, dbo.ERP_RECIBO.recibo_cantidad AS Cobrado, dbo.ERP_RECIBO.recibo_pagado AS Facturado, 
                         'Emisión recibo domiciliado' AS Descripcion, 'RECIBO' AS Tipo, dbo.ERP_RECIBO.recibo_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 0 AS Tipo_Cobro, 3 AS orden, 
                         dbo.ERP_ESTADO_RECIBO.estado_devolucion AS ReciboDevuelto, dbo.ERP_ESTADO_RECIBO.estado_nombre AS EstadoReciboNombre, NULL AS ClaveCobro, '' AS FormaPago
FROM            dbo.ERP_RECIBO LEFT OUTER JOIN
                         dbo.ERP_CLIENTE ON dbo.ERP_RECIBO.recibo_codcli = dbo.ERP_CLIENTE.cliente_codigo LEFT OUTER JOIN
                         dbo.ERP_ESTADO_RECIBO ON dbo.ERP_RECIBO.recibo_estado = dbo.ERP_ESTADO_RECIBO.estado_id
WHERE dbo.ERP_CLIENTE.cliente_codigo = {0}

UNION
SELECT        TOP (100) PERCENT CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) AS Fecha, CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, 0, CHARINDEX('\', movCaja_Doc)) END AS Serie, 
                         CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1, CHARINDEX('\', movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1) - CHARINDEX('\', movCaja_Doc) - 1) 
                         END AS Num, movCaja_ejercicio AS Ejercicio, movCaja_CodCliente AS CodCliente, NULL AS TotalDoc, movCaja_cantidad AS Cobrado, NULL AS Facturado, SUBSTRING(movCaja_observacion, 1, 100) AS Descripcion, 
                         'COBRO ALBARAN' AS Tipo, movCaja_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 1 AS Tipo_Cobro, 4 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, movCaja_ClaveCobro AS ClaveCobro,
                             (SELECT        fpago_descripcion
                               FROM            erp_comun.dbo.erp_forma_pago
                               WHERE        fpago_id = movCaja_fpago_fk) AS FormaPago
FROM            dbo.ERP_MOVIMIENTO_CAJA
WHERE    movCaja_CodCliente = {0} AND     (movCaja_CodCliente IS NOT NULL) AND (movCaja_cantidad <> 0) AND (movCaja_TipoDoc = 2) AND (movCaja_Doc <> '')

UNION
SELECT        TOP (100) PERCENT CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) AS Fecha, CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, 0, CHARINDEX('\', movCaja_Doc)) END AS Serie, 
                         CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1, CHARINDEX('\', movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1) - CHARINDEX('\', movCaja_Doc) - 1) 
                         END AS Num, movCaja_ejercicio AS Ejercicio, movCaja_CodCliente AS CodCliente, NULL AS TotalDoc, movCaja_cantidad AS Cobrado, NULL AS Facturado, SUBSTRING(movCaja_observacion, 1, 100) AS Descripcion, 
                         'COBRO A CUENTA' AS Tipo, movCaja_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 2 AS Tipo_Cobro, 5 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, movCaja_ClaveCobro AS ClaveCobro,
                             (SELECT        fpago_descripcion
                               FROM            erp_comun.dbo.erp_forma_pago
                               WHERE        fpago_id = movCaja_fpago_fk) AS FormaPago
FROM            dbo.ERP_MOVIMIENTO_CAJA AS ERP_MOVIMIENTO_CAJA_3
WHERE      movCaja_CodCliente = {0}  AND      (movCaja_CodCliente IS NOT NULL) AND (movCaja_cantidad <> 0) AND (movCaja_TipoDoc = 2) AND (movCaja_Doc = '' OR
                         movCaja_Doc IS NULL)
UNION
SELECT        TOP (100) PERCENT CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) AS Fecha, CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, 0, CHARINDEX('\', movCaja_Doc)) END AS Serie, 
                         CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1, CHARINDEX('\', movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1) - CHARINDEX('\', movCaja_Doc) - 1) 
                         END AS Num, movCaja_ejercicio AS Ejercicio, movCaja_CodCliente AS CodCliente, NULL AS TotalDoc, movCaja_cantidad AS Cobrado, NULL AS Facturado, SUBSTRING(movCaja_observacion, 1, 100) AS Descripcion, 
                         'A CUENTA PRES.' AS Tipo, movCaja_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 3 AS Tipo_Cobro, 6 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, movCaja_ClaveCobro AS ClaveCobro,
                             (SELECT        fpago_descripcion
                               FROM            erp_comun.dbo.erp_forma_pago
                               WHERE        fpago_id = movCaja_fpago_fk) AS FormaPago
FROM            dbo.ERP_MOVIMIENTO_CAJA AS ERP_MOVIMIENTO_CAJA_2
WHERE       movCaja_CodCliente = {0}  AND (movCaja_CodCliente IS NOT NULL) AND (movCaja_cantidad <> 0) AND (movCaja_TipoDoc = 1)
UNION
SELECT        TOP (100) PERCENT CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) AS Expr1, CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, 0, CHARINDEX('\', movCaja_Doc)) END AS Serie, 
                         CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1, CHARINDEX('\', movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1) - CHARINDEX('\', movCaja_Doc) - 1) 
                         END AS Num, movCaja_ejercicio AS Ejercicio, movCaja_CodCliente AS CodCliente, NULL AS TotalDoc, movCaja_cantidad AS Cobrado, NULL AS Facturado, SUBSTRING(movCaja_observacion, 1, 100) AS Descripcion, 
                         'COBRO FACTURA' AS Tipo, movCaja_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 4 AS Tipo_Cobro, 7 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, movCaja_ClaveCobro AS ClaveCobro,
                             (SELECT        fpago_descripcion
                               FROM            erp_comun.dbo.erp_forma_pago
                               WHERE        fpago_id = movCaja_fpago_fk) AS FormaPago
FROM            dbo.ERP_MOVIMIENTO_CAJA AS ERP_MOVIMIENTO_CAJA_1
WHERE      movCaja_CodCliente = {0} AND  (movCaja_CodCliente IS NOT NULL) AND (movCaja_cantidad <> 0) AND (movCaja_TipoDoc = 3)";
            // Each {0} in the text stands for codigo, the argument given to base.Load after the
            // SQL. Returns whatever base.Load reports for the load.
            return base.Load(esQueryType.Text, MyQuery, codigo);
        }//fin CustomCargarGestionCobros


        /// <summary>
        /// Loads the same rows as CustomCargarGestionCobros for one client, restricted to one
        /// Ejercicio and sorted by date and then by the branch's orden constant.
        /// </summary>
        public bool CustomCargarGestionCobrosEjercicioOrden(string codigo, string ejercicio)
        {
            // The text is identical to the unordered loader. In its four ERP_MOVIMIENTO_CAJA
            // branches every row needs a non-zero movCaja_cantidad. TipoDoc 2 with a document
            // becomes 'COBRO ALBARAN' (orden 4). TipoDoc 2 without one becomes 'COBRO A CUENTA'
            // (5). TipoDoc 1 becomes 'A CUENTA PRES.' (6), and TipoDoc 3 becomes 'COBRO FACTURA'
            // (7). Fecha joins the date and hour texts and converts them with style 103, so these
            // rows keep their time of day. FormaPago comes from a correlated lookup in
            // erp_comun.dbo.erp_forma_pago.
            string MyQuery = @"SELECT        CONVERT(DateTIme, CONVERT(varchar, albaranCliente_Fecha, 103)) AS Fecha, albaranCliente_Serie AS Serie, albaranCliente_Num AS Num, albaranCliente_Ejercicio AS Ejercicio, albaranCliente_CodCliente AS CodCliente, 
                         albaranCliente_totalCobrar AS TotalDoc, NULL AS Cobrado, albaranCliente_statusFacturado AS Facturado, 'Emisión Albaranes' AS Descripcion, 'ALBARÁN' AS Tipo, albaranCliente_Id AS IdOriginal, 
                         albaranCliente_totalCobrar - albaranCliente_Pendiente AS FacCobrado, albaranCliente_Pendiente AS Pte_Cobro, 0 AS Tipo_Cobro, 0 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, NULL AS ClaveCobro, 
                         '' AS FormaPago
FROM            dbo.ERP_ALBARAN_CLIENTE
WHERE albaranCliente_CodCliente = {0} 
UNION
SELECT        Fecha_Factura AS Fecha, Serie_Factura AS Serie, Numero_Factura AS Num, YEAR(Fecha_Factura) AS Ejercicio, Cod_Cliente AS CodCliente, Total_Cobrar AS TotalDoc, NULL AS Cobrado, NULL AS Facturado, 
                         'Facturación Albaranes' AS Descripcion, 'FACTURA' AS Tipo, Id_Factura AS IdOriginal, Cobrado AS FacCobrado, Total_Cobrar - Cobrado AS Pte_Cobro, 0 AS Tipo_Cobro, 1 AS orden, NULL AS ReciboDevuelto, NULL 
                         AS EstadoReciboNombre, NULL AS ClaveCobro, '' AS FormaPago
FROM            dbo.ERP_FACTURAS_EMITIDAS
WHERE Cod_Cliente = {0} 
UNION
SELECT        CONVERT(DateTIme, CONVERT(varchar, Fecha, 103)) AS Expr1, FacturaSerie AS Serie, FacturaNum AS Num, FacturaEjercicio AS Ejercicio, Cliente AS CodCliente, NULL AS TotalDoc, Importe AS Cobrado, Emitido AS Facturado, 
                         'Emisión Vencimiento' AS Descripcion, 'VENCIMIENTO' AS Tipo, NumVto AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 0 AS Tipo_Cobro, 2 AS orden, NULL AS ReciboDevuelto, 'PDTE. COBRO' AS EstadoReciboNombre, NULL 
                         AS ClaveCobro, '' AS FormaPago
FROM            dbo.VENCIMIENTO_EMITIDAS
WHERE        (Emitido = 0) AND (NumRecibo IS NULL) AND (Cobrado = 0 OR
                         Cobrado IS NULL)  AND Cliente = {0} 
UNION
SELECT        CONVERT(DateTIme, CONVERT(varchar, dbo.ERP_RECIBO.recibo_femision, 103)) AS Fecha, dbo.ERP_RECIBO.recibo_facturaSerie AS Serie, dbo.ERP_RECIBO.recibo_facturaNumero AS Num, 
                         dbo.ERP_RECIBO.recibo_facturaEjercicio AS Ejercicio, dbo.ERP_CLIENTE.cliente_codigo AS CodCliente, NULL AS TotalDoc, dbo.ERP_RECIBO.recibo_cantidad AS Cobrado, dbo.ERP_RECIBO.recibo_pagado AS Facturado, 
                         'Emisión recibo domiciliado' AS Descripcion, 'RECIBO' AS Tipo, dbo.ERP_RECIBO.recibo_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 0 AS Tipo_Cobro, 3 AS orden, 
                         dbo.ERP_ESTADO_RECIBO.estado_devolucion AS ReciboDevuelto, dbo.ERP_ESTADO_RECIBO.estado_nombre AS EstadoReciboNombre, NULL AS ClaveCobro, '' AS FormaPago
FROM            dbo.ERP_RECIBO LEFT OUTER JOIN
                         dbo.ERP_CLIENTE ON dbo.ERP_RECIBO.recibo_codcli = dbo.ERP_CLIENTE.cliente_codigo LEFT OUTER JOIN
                         dbo.ERP_ESTADO_RECIBO ON dbo.ERP_RECIBO.recibo_estado = dbo.ERP_ESTADO_RECIBO.estado_id
WHERE dbo.ERP_CLIENTE.cliente_codigo = {0}

UNION
SELECT        TOP (100) PERCENT CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) AS Fecha, CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, 0, CHARINDEX('\', movCaja_Doc)) END AS Serie, 
                         CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1, CHARINDEX('\', movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1) - CHARINDEX('\', movCaja_Doc) - 1) 
                         END AS Num, movCaja_ejercicio AS Ejercicio, movCaja_CodCliente AS CodCliente, NULL AS TotalDoc, movCaja_cantidad AS Cobrado, NULL AS Facturado, SUBSTRING(movCaja_observacion, 1, 100) AS Descripcion, 
                         'COBRO ALBARAN' AS Tipo, movCaja_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 1 AS Tipo_Cobro, 4 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, movCaja_ClaveCobro AS ClaveCobro,
                             (SELECT        fpago_descripcion
                               FROM            erp_comun.dbo.erp_forma_pago
                               WHERE        fpago_id = movCaja_fpago_fk) AS FormaPago
FROM            dbo.ERP_MOVIMIENTO_CAJA
WHERE    movCaja_CodCliente = {0} AND     (movCaja_CodCliente IS NOT NULL) AND (movCaja_cantidad <> 0) AND (movCaja_TipoDoc = 2) AND (movCaja_Doc <> '')

UNION
SELECT        TOP (100) PERCENT CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) AS Fecha, CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, 0, CHARINDEX('\', movCaja_Doc)) END AS Serie, 
                         CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1, CHARINDEX('\', movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1) - CHARINDEX('\', movCaja_Doc) - 1) 
                         END AS Num, movCaja_ejercicio AS Ejercicio, movCaja_CodCliente AS CodCliente, NULL AS TotalDoc, movCaja_cantidad AS Cobrado, NULL AS Facturado, SUBSTRING(movCaja_observacion, 1, 100) AS Descripcion, 
                         'COBRO A CUENTA' AS Tipo, movCaja_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 2 AS Tipo_Cobro, 5 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, movCaja_ClaveCobro AS ClaveCobro,
                             (SELECT        fpago_descripcion
                               FROM            erp_comun.dbo.erp_forma_pago
                               WHERE        fpago_id = movCaja_fpago_fk) AS FormaPago
FROM            dbo.ERP_MOVIMIENTO_CAJA AS ERP_MOVIMIENTO_CAJA_3
WHERE      movCaja_CodCliente = {0}  AND      (movCaja_CodCliente IS NOT NULL) AND (movCaja_cantidad <> 0) AND (movCaja_TipoDoc = 2) AND (movCaja_Doc = '' OR
                         movCaja_Doc IS NULL)
UNION
SELECT        TOP (100) PERCENT CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) AS Fecha, CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, 0, CHARINDEX('\', movCaja_Doc)) END AS Serie, 
                         CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1, CHARINDEX('\', movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1) - CHARINDEX('\', movCaja_Doc) - 1) 
                         END AS Num, movCaja_ejercicio AS Ejercicio, movCaja_CodCliente AS CodCliente, NULL AS TotalDoc, movCaja_cantidad AS Cobrado, NULL AS Facturado, SUBSTRING(movCaja_observacion, 1, 100) AS Descripcion, 
                         'A CUENTA PRES.' AS Tipo, movCaja_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 3 AS Tipo_Cobro, 6 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, movCaja_ClaveCobro AS ClaveCobro,
                             (SELECT        fpago_descripcion
                               FROM            erp_comun.dbo.erp_forma_pago
                               WHERE        fpago_id = movCaja_fpago_fk) AS FormaPago
FROM            dbo.ERP_MOVIMIENTO_CAJA AS ERP_MOVIMIENTO_CAJA_2
WHERE       movCaja_CodCliente = {0}  AND (movCaja_CodCliente IS NOT NULL) AND (movCaja_cantidad <> 0) AND (movCaja_TipoDoc = 1)
UNION
SELECT        TOP (100) PERCENT CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) AS Expr1, CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, 0, CHARINDEX('\', movCaja_Doc)) END AS Serie, 
                         CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1, CHARINDEX('\', movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1) - CHARINDEX('\', movCaja_Doc) - 1) 
                         END AS Num, movCaja_ejercicio AS Ejercicio, movCaja_CodCliente AS CodCliente, NULL AS TotalDoc, movCaja_cantidad AS Cobrado, NULL AS Facturado, SUBSTRING(movCaja_observacion, 1, 100) AS Descripcion, 
                         'COBRO FACTURA' AS Tipo, movCaja_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 4 AS Tipo_Cobro, 7 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, movCaja_ClaveCobro AS ClaveCobro,
                             (SELECT        fpago_descripcion
                               FROM            erp_comun.dbo.erp_forma_pago
                               WHERE        fpago_id = movCaja_fpago_fk) AS FormaPago
FROM            dbo.ERP_MOVIMIENTO_CAJA AS ERP_MOVIMIENTO_CAJA_1
WHERE      movCaja_CodCliente = {0} AND  (movCaja_CodCliente IS NOT NULL) AND (movCaja_cantidad <> 0) AND (movCaja_TipoDoc = 3)";
            // The UNION becomes a derived table named vista, so its aliases Ejercicio, Fecha and
            // orden can be filtered and sorted as columns. {1} stands for ejercicio. Because
            // ALBARÁN dates are cut to midnight, an albarán and a cash movement on the same day
            // sort with the albarán first. Two rows with equal Fecha fall back to orden, e.g.
            // ALBARÁN (0) before RECIBO (3).
            MyQuery = "select * from ( " + MyQuery + ") as vista where vista.Ejercicio = {1} order by vista.Fecha asc, vista.Orden asc";
            // Argument order matters: codigo fills {0} in every branch and ejercicio fills {1} in
            // the outer filter.
            return base.Load(esQueryType.Text, MyQuery, codigo, ejercicio);
        }//fin CustomCargarGestionCobrosEjercicioOrden


        /// <summary>
        /// Loads the full unfiltered set for the client, in chronological order with orden as the
        /// tie-breaker, without limiting it to a year.
        /// </summary>
        public bool CustomCargarGestionCobrosOrden(string codigo)
        {
            // The cash-movement branches split movCaja_Doc on backslashes. Serie is the text
            // before the first one, and Num is the text between the first and second. Example:
            // 'A\123\X' gives CHARINDEX 2, so SUBSTRING(doc, 0, 2) returns 'A'. The second
            // backslash is at 6, so Num starts at 3 with length 6 - 2 - 1 = 3, giving '123'. A
            // non-empty document is therefore expected to contain at least two backslashes.
            string MyQuery = @"SELECT        CONVERT(DateTIme, CONVERT(varchar, albaranCliente_Fecha, 103)) AS Fecha, albaranCliente_Serie AS Serie, albaranCliente_Num AS Num, albaranCliente_Ejercicio AS Ejercicio, albaranCliente_CodCliente AS CodCliente, 
                         albaranCliente_totalCobrar AS TotalDoc, NULL AS Cobrado, albaranCliente_statusFacturado AS Facturado, 'Emisión Albaranes' AS Descripcion, 'ALBARÁN' AS Tipo, albaranCliente_Id AS IdOriginal, 
                         albaranCliente_totalCobrar - albaranCliente_Pendiente AS FacCobrado, albaranCliente_Pendiente AS Pte_Cobro, 0 AS Tipo_Cobro, 0 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, NULL AS ClaveCobro, 
                         '' AS FormaPago
FROM            dbo.ERP_ALBARAN_CLIENTE
WHERE albaranCliente_CodCliente = {0} 
UNION
SELECT        Fecha_Factura AS Fecha, Serie_Factura AS Serie, Numero_Factura AS Num, YEAR(Fecha_Factura) AS Ejercicio, Cod_Cliente AS CodCliente, Total_Cobrar AS TotalDoc, NULL AS Cobrado, NULL AS Facturado, 
                         'Facturación Albaranes' AS Descripcion, 'FACTURA' AS Tipo, Id_Factura AS IdOriginal, Cobrado AS FacCobrado, Total_Cobrar - Cobrado AS Pte_Cobro, 0 AS Tipo_Cobro, 1 AS orden, NULL AS ReciboDevuelto, NULL 
                         AS EstadoReciboNombre, NULL AS ClaveCobro, '' AS FormaPago
FROM            dbo.ERP_FACTURAS_EMITIDAS
WHERE Cod_Cliente = {0} 
UNION
SELECT        CONVERT(DateTIme, CONVERT(varchar, Fecha, 103)) AS Expr1, FacturaSerie AS Serie, FacturaNum AS Num, FacturaEjercicio AS Ejercicio, Cliente AS CodCliente, NULL AS TotalDoc, Importe AS Cobrado, Emitido AS Facturado, 
                         'Emisión Vencimiento' AS Descripcion, 'VENCIMIENTO' AS Tipo, NumVto AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 0 AS Tipo_Cobro, 2 AS orden, NULL AS ReciboDevuelto, 'PDTE. COBRO' AS EstadoReciboNombre, NULL 
                         AS ClaveCobro, '' AS FormaPago
FROM            dbo.VENCIMIENTO_EMITIDAS
WHERE        (Emitido = 0) AND (NumRecibo IS NULL) AND (Cobrado = 0 OR
                         Cobrado IS NULL)  AND Cliente = {0} 
UNION
SELECT        CONVERT(DateTIme, CONVERT(varchar, dbo.ERP_RECIBO.recibo_femision, 103)) AS Fecha, dbo.ERP_RECIBO.recibo_facturaSerie AS Serie, dbo.ERP_RECIBO.recibo_facturaNumero AS Num, 
                         dbo.ERP_RECIBO.recibo_facturaEjercicio AS Ejercicio, dbo.ERP_CLIENTE.cliente_codigo AS CodCliente, NULL AS TotalDoc, dbo.ERP_RECIBO.recibo_cantidad AS Cobrado, dbo.ERP_RECIBO.recibo_pagado AS Facturado, 
                         'Emisión recibo domiciliado' AS Descripcion, 'RECIBO' AS Tipo, dbo.ERP_RECIBO.recibo_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 0 AS Tipo_Cobro, 3 AS orden, 
                         dbo.ERP_ESTADO_RECIBO.estado_devolucion AS ReciboDevuelto, dbo.ERP_ESTADO_RECIBO.estado_nombre AS EstadoReciboNombre, NULL AS ClaveCobro, '' AS FormaPago
FROM            dbo.ERP_RECIBO LEFT OUTER JOIN
                         dbo.ERP_CLIENTE ON dbo.ERP_RECIBO.recibo_codcli = dbo.ERP_CLIENTE.cliente_codigo LEFT OUTER JOIN
                         dbo.ERP_ESTADO_RECIBO ON dbo.ERP_RECIBO.recibo_estado = dbo.ERP_ESTADO_RECIBO.estado_id
WHERE dbo.ERP_CLIENTE.cliente_codigo = {0}

UNION
SELECT        TOP (100) PERCENT CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) AS Fecha, CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, 0, CHARINDEX('\', movCaja_Doc)) END AS Serie, 
                         CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1, CHARINDEX('\', movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1) - CHARINDEX('\', movCaja_Doc) - 1) 
                         END AS Num, movCaja_ejercicio AS Ejercicio, movCaja_CodCliente AS CodCliente, NULL AS TotalDoc, movCaja_cantidad AS Cobrado, NULL AS Facturado, SUBSTRING(movCaja_observacion, 1, 100) AS Descripcion, 
                         'COBRO ALBARAN' AS Tipo, movCaja_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 1 AS Tipo_Cobro, 4 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, movCaja_ClaveCobro AS ClaveCobro,
                             (SELECT        fpago_descripcion
                               FROM            erp_comun.dbo.erp_forma_pago
                               WHERE        fpago_id = movCaja_fpago_fk) AS FormaPago
FROM            dbo.ERP_MOVIMIENTO_CAJA
WHERE    movCaja_CodCliente = {0} AND     (movCaja_CodCliente IS NOT NULL) AND (movCaja_cantidad <> 0) AND (movCaja_TipoDoc = 2) AND (movCaja_Doc <> '')

UNION
SELECT        TOP (100) PERCENT CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) AS Fecha, CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, 0, CHARINDEX('\', movCaja_Doc)) END AS Serie, 
                         CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1, CHARINDEX('\', movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1) - CHARINDEX('\', movCaja_Doc) - 1) 
                         END AS Num, movCaja_ejercicio AS Ejercicio, movCaja_CodCliente AS CodCliente, NULL AS TotalDoc, movCaja_cantidad AS Cobrado, NULL AS Facturado, SUBSTRING(movCaja_observacion, 1, 100) AS Descripcion, 
                         'COBRO A CUENTA' AS Tipo, movCaja_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 2 AS Tipo_Cobro, 5 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, movCaja_ClaveCobro AS ClaveCobro,
                             (SELECT        fpago_descripcion
                               FROM            erp_comun.dbo.erp_forma_pago
                               WHERE        fpago_id = movCaja_fpago_fk) AS FormaPago
FROM            dbo.ERP_MOVIMIENTO_CAJA AS ERP_MOVIMIENTO_CAJA_3
WHERE      movCaja_CodCliente = {0}  AND      (movCaja_CodCliente IS NOT NULL) AND (movCaja_cantidad <> 0) AND (movCaja_TipoDoc = 2) AND (movCaja_Doc = '' OR
                         movCaja_Doc IS NULL)
UNION
SELECT        TOP (100) PERCENT CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) AS Fecha, CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, 0, CHARINDEX('\', movCaja_Doc)) END AS Serie, 
                         CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1, CHARINDEX('\', movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1) - CHARINDEX('\', movCaja_Doc) - 1) 
                         END AS Num, movCaja_ejercicio AS Ejercicio, movCaja_CodCliente AS CodCliente, NULL AS TotalDoc, movCaja_cantidad AS Cobrado, NULL AS Facturado, SUBSTRING(movCaja_observacion, 1, 100) AS Descripcion, 
                         'A CUENTA PRES.' AS Tipo, movCaja_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 3 AS Tipo_Cobro, 6 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, movCaja_ClaveCobro AS ClaveCobro,
                             (SELECT        fpago_descripcion
                               FROM            erp_comun.dbo.erp_forma_pago
                               WHERE        fpago_id = movCaja_fpago_fk) AS FormaPago
FROM            dbo.ERP_MOVIMIENTO_CAJA AS ERP_MOVIMIENTO_CAJA_2
WHERE       movCaja_CodCliente = {0}  AND (movCaja_CodCliente IS NOT NULL) AND (movCaja_cantidad <> 0) AND (movCaja_TipoDoc = 1)
UNION
SELECT        TOP (100) PERCENT CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) AS Expr1, CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, 0, CHARINDEX('\', movCaja_Doc)) END AS Serie, 
                         CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1, CHARINDEX('\', movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1) - CHARINDEX('\', movCaja_Doc) - 1) 
                         END AS Num, movCaja_ejercicio AS Ejercicio, movCaja_CodCliente AS CodCliente, NULL AS TotalDoc, movCaja_cantidad AS Cobrado, NULL AS Facturado, SUBSTRING(movCaja_observacion, 1, 100) AS Descripcion, 
                         'COBRO FACTURA' AS Tipo, movCaja_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 4 AS Tipo_Cobro, 7 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, movCaja_ClaveCobro AS ClaveCobro,
                             (SELECT        fpago_descripcion
                               FROM            erp_comun.dbo.erp_forma_pago
                               WHERE        fpago_id = movCaja_fpago_fk) AS FormaPago
FROM            dbo.ERP_MOVIMIENTO_CAJA AS ERP_MOVIMIENTO_CAJA_1
WHERE      movCaja_CodCliente = {0} AND  (movCaja_CodCliente IS NOT NULL) AND (movCaja_cantidad <> 0) AND (movCaja_TipoDoc = 3)";
            // Same wrapping as the year loader but without the WHERE, so only {0} is used and a
            // single argument is enough.
            MyQuery = "select * from ( " + MyQuery + ") as vista order by vista.Fecha asc, vista.Orden asc";
            // Only codigo is passed, matching the single placeholder in the wrapped text.
            return base.Load(esQueryType.Text, MyQuery, codigo);
        }//fin CustomCargarGestionCobrosOrden


        /// <summary>
        /// Loads only the distinct Ejercicio values that occur across all of the client's rows.
        /// This suits filling a year selector before calling
        /// CustomCargarGestionCobrosEjercicioOrden.
        /// </summary>
        public bool CustomCargarGestionCobrosEjercicioSolo(string codigo)
        {
            // For the 'COBRO A CUENTA' branch movCaja_Doc is empty or NULL. An empty value hits
            // LEN 0 and yields '' for Serie and Num. A NULL value gives LEN NULL, matches no WHEN,
            // and the ELSE SUBSTRING on NULL leaves both columns NULL.
            string MyQuery = @"SELECT        CONVERT(DateTIme, CONVERT(varchar, albaranCliente_Fecha, 103)) AS Fecha, albaranCliente_Serie AS Serie, albaranCliente_Num AS Num, albaranCliente_Ejercicio AS Ejercicio, albaranCliente_CodCliente AS CodCliente, 
                         albaranCliente_totalCobrar AS TotalDoc, NULL AS Cobrado, albaranCliente_statusFacturado AS Facturado, 'Emisión Albaranes' AS Descripcion, 'ALBARÁN' AS Tipo, albaranCliente_Id AS IdOriginal, 
                         albaranCliente_totalCobrar - albaranCliente_Pendiente AS FacCobrado, albaranCliente_Pendiente AS Pte_Cobro, 0 AS Tipo_Cobro, 0 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, NULL AS ClaveCobro, 
                         '' AS FormaPago
FROM            dbo.ERP_ALBARAN_CLIENTE
WHERE albaranCliente_CodCliente = {0} 
UNION
SELECT        Fecha_Factura AS Fecha, Serie_Factura AS Serie, Numero_Factura AS Num, YEAR(Fecha_Factura) AS Ejercicio, Cod_Cliente AS CodCliente, Total_Cobrar AS TotalDoc, NULL AS Cobrado, NULL AS Facturado, 
                         'Facturación Albaranes' AS Descripcion, 'FACTURA' AS Tipo, Id_Factura AS IdOriginal, Cobrado AS FacCobrado, Total_Cobrar - Cobrado AS Pte_Cobro, 0 AS Tipo_Cobro, 1 AS orden, NULL AS ReciboDevuelto, NULL 
                         AS EstadoReciboNombre, NULL AS ClaveCobro, '' AS FormaPago
FROM            dbo.ERP_FACTURAS_EMITIDAS
WHERE Cod_Cliente = {0} 
UNION
SELECT        CONVERT(DateTIme, CONVERT(varchar, Fecha, 103)) AS Expr1, FacturaSerie AS Serie, FacturaNum AS Num, FacturaEjercicio AS Ejercicio, Cliente AS CodCliente, NULL AS TotalDoc, Importe AS Cobrado, Emitido AS Facturado, 
                         'Emisión Vencimiento' AS Descripcion, 'VENCIMIENTO' AS Tipo, NumVto AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 0 AS Tipo_Cobro, 2 AS orden, NULL AS ReciboDevuelto, 'PDTE. COBRO' AS EstadoReciboNombre, NULL 
                         AS ClaveCobro, '' AS FormaPago
FROM            dbo.VENCIMIENTO_EMITIDAS
WHERE        (Emitido = 0) AND (NumRecibo IS NULL) AND (Cobrado = 0 OR
                         Cobrado IS NULL)  AND Cliente = {0} 
UNION
SELECT        CONVERT(DateTIme, CONVERT(varchar, dbo.ERP_RECIBO.recibo_femision, 103)) AS Fecha, dbo.ERP_RECIBO.recibo_facturaSerie AS Serie, dbo.ERP_RECIBO.recibo_facturaNumero AS Num, 
                         dbo.ERP_RECIBO.recibo_facturaEjercicio AS Ejercicio, dbo.ERP_CLIENTE.cliente_codigo AS CodCliente, NULL AS TotalDoc, dbo.ERP_RECIBO.recibo_cantidad AS Cobrado, dbo.ERP_RECIBO.recibo_pagado AS Facturado, 
                         'Emisión recibo domiciliado' AS Descripcion, 'RECIBO' AS Tipo, dbo.ERP_RECIBO.recibo_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 0 AS Tipo_Cobro, 3 AS orden, 
                         dbo.ERP_ESTADO_RECIBO.estado_devolucion AS ReciboDevuelto, dbo.ERP_ESTADO_RECIBO.estado_nombre AS EstadoReciboNombre, NULL AS ClaveCobro, '' AS FormaPago
FROM            dbo.ERP_RECIBO LEFT OUTER JOIN
                         dbo.ERP_CLIENTE ON dbo.ERP_RECIBO.recibo_codcli = dbo.ERP_CLIENTE.cliente_codigo LEFT OUTER JOIN
                         dbo.ERP_ESTADO_RECIBO ON dbo.ERP_RECIBO.recibo_estado = dbo.ERP_ESTADO_RECIBO.estado_id
WHERE dbo.ERP_CLIENTE.cliente_codigo = {0}

UNION
SELECT        TOP (100) PERCENT CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) AS Fecha, CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, 0, CHARINDEX('\', movCaja_Doc)) END AS Serie, 
                         CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1, CHARINDEX('\', movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1) - CHARINDEX('\', movCaja_Doc) - 1) 
                         END AS Num, movCaja_ejercicio AS Ejercicio, movCaja_CodCliente AS CodCliente, NULL AS TotalDoc, movCaja_cantidad AS Cobrado, NULL AS Facturado, SUBSTRING(movCaja_observacion, 1, 100) AS Descripcion, 
                         'COBRO ALBARAN' AS Tipo, movCaja_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 1 AS Tipo_Cobro, 4 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, movCaja_ClaveCobro AS ClaveCobro,
                             (SELECT        fpago_descripcion
                               FROM            erp_comun.dbo.erp_forma_pago
                               WHERE        fpago_id = movCaja_fpago_fk) AS FormaPago
FROM            dbo.ERP_MOVIMIENTO_CAJA
WHERE    movCaja_CodCliente = {0} AND     (movCaja_CodCliente IS NOT NULL) AND (movCaja_cantidad <> 0) AND (movCaja_TipoDoc = 2) AND (movCaja_Doc <> '')

UNION
SELECT        TOP (100) PERCENT CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) AS Fecha, CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, 0, CHARINDEX('\', movCaja_Doc)) END AS Serie, 
                         CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1, CHARINDEX('\', movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1) - CHARINDEX('\', movCaja_Doc) - 1) 
                         END AS Num, movCaja_ejercicio AS Ejercicio, movCaja_CodCliente AS CodCliente, NULL AS TotalDoc, movCaja_cantidad AS Cobrado, NULL AS Facturado, SUBSTRING(movCaja_observacion, 1, 100) AS Descripcion, 
                         'COBRO A CUENTA' AS Tipo, movCaja_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 2 AS Tipo_Cobro, 5 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, movCaja_ClaveCobro AS ClaveCobro,
                             (SELECT        fpago_descripcion
                               FROM            erp_comun.dbo.erp_forma_pago
                               WHERE        fpago_id = movCaja_fpago_fk) AS FormaPago
FROM            dbo.ERP_MOVIMIENTO_CAJA AS ERP_MOVIMIENTO_CAJA_3
WHERE      movCaja_CodCliente = {0}  AND      (movCaja_CodCliente IS NOT NULL) AND (movCaja_cantidad <> 0) AND (movCaja_TipoDoc = 2) AND (movCaja_Doc = '' OR
                         movCaja_Doc IS NULL)
UNION
SELECT        TOP (100) PERCENT CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) AS Fecha, CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, 0, CHARINDEX('\', movCaja_Doc)) END AS Serie, 
                         CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1, CHARINDEX('\', movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1) - CHARINDEX('\', movCaja_Doc) - 1) 
                         END AS Num, movCaja_ejercicio AS Ejercicio, movCaja_CodCliente AS CodCliente, NULL AS TotalDoc, movCaja_cantidad AS Cobrado, NULL AS Facturado, SUBSTRING(movCaja_observacion, 1, 100) AS Descripcion, 
                         'A CUENTA PRES.' AS Tipo, movCaja_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 3 AS Tipo_Cobro, 6 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, movCaja_ClaveCobro AS ClaveCobro,
                             (SELECT        fpago_descripcion
                               FROM            erp_comun.dbo.erp_forma_pago
                               WHERE        fpago_id = movCaja_fpago_fk) AS FormaPago
FROM            dbo.ERP_MOVIMIENTO_CAJA AS ERP_MOVIMIENTO_CAJA_2
WHERE       movCaja_CodCliente = {0}  AND (movCaja_CodCliente IS NOT NULL) AND (movCaja_cantidad <> 0) AND (movCaja_TipoDoc = 1)
UNION
SELECT        TOP (100) PERCENT CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) AS Expr1, CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, 0, CHARINDEX('\', movCaja_Doc)) END AS Serie, 
                         CASE LEN(movCaja_Doc) WHEN 0 THEN '' ELSE SUBSTRING(movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1, CHARINDEX('\', movCaja_Doc, CHARINDEX('\', movCaja_Doc) + 1) - CHARINDEX('\', movCaja_Doc) - 1) 
                         END AS Num, movCaja_ejercicio AS Ejercicio, movCaja_CodCliente AS CodCliente, NULL AS TotalDoc, movCaja_cantidad AS Cobrado, NULL AS Facturado, SUBSTRING(movCaja_observacion, 1, 100) AS Descripcion, 
                         'COBRO FACTURA' AS Tipo, movCaja_id AS IdOriginal, 0 AS FacCobrado, 0 AS Pte_Cobro, 4 AS Tipo_Cobro, 7 AS orden, NULL AS ReciboDevuelto, NULL AS EstadoReciboNombre, movCaja_ClaveCobro AS ClaveCobro,
                             (SELECT        fpago_descripcion
                               FROM            erp_comun.dbo.erp_forma_pago
                               WHERE        fpago_id = movCaja_fpago_fk) AS FormaPago
FROM            dbo.ERP_MOVIMIENTO_CAJA AS ERP_MOVIMIENTO_CAJA_1
WHERE      movCaja_CodCliente = {0} AND  (movCaja_CodCliente IS NOT NULL) AND (movCaja_cantidad <> 0) AND (movCaja_TipoDoc = 3)";
            // DISTINCT collapses repeated years across all branches, and the sort puts the newest
            // first. Example: rows with Ejercicio 5, 7 and 7 load as two entities, 7 then 5. Each
            // loaded entity has only Ejercicio filled.
            MyQuery = "select distinct Ejercicio from ( " + MyQuery + ") as vista   order by vista.Ejercicio desc ";
            // Since only one column is selected, reading other properties of these entities gives
            // no row data.
            return base.Load(esQueryType.Text, MyQuery, codigo);
        }//fin CustomCargarGestionCobrosEjercicioSolo


		/// <summary>
		/// Creates an empty collection. Rows arrive only through one of the loaders, Load(query),
		/// LoadAll or AddNew.
		/// </summary>
		public ErpVistaGestioncobrosCollection()
		{
		}

		/// <summary>
		/// Casts the esErpVistaGestioncobrosCollection to List{ErpVistaGestioncobros}.
		/// </summary>		
		public static implicit operator List<ErpVistaGestioncobros>(ErpVistaGestioncobrosCollection coll)
		{
			// The list is new, but it holds the same entity objects the collection enumerates, so
			// changes made through the list reach the collection's entities.
			List<ErpVistaGestioncobros> list = new List<ErpVistaGestioncobros>();
			
			// Walks the collection in its current order, so the list order matches whatever the
			// last load produced.
			foreach (ErpVistaGestioncobros emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		/// <summary>
		/// Gets an instance of the related metadata - used internally and should not be called from your code.
		/// </summary>
		protected override IMetadata Meta
		{
			// Supplies the column and type metadata that EntitySpaces uses to map DataRow columns
			// onto ErpVistaGestioncobros properties.
			get { return ErpVistaGestioncobrosMetadata.Meta(); }
		}
		
		/// <summary>
		/// Called when passed as an argument to Query.Load. 
		/// Must return an esDynamicQuery. Used inernally and should not be called from your code.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			// Lazily creates the shared query, the same way the Query property does, so both
			// return the same object until QueryReset clears it.
			if (this.query == null)
			{
				this.query = new ErpVistaGestioncobrosQuery();
				// InitQuery ties the new query to this collection, so loading the query fills this
				// collection.
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Called by our collection Subsystem automagically.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Wraps each loaded DataRow in a typed entity. This is how rows from the custom SQL
			// loaders become ErpVistaGestioncobros objects.
			return new ErpVistaGestioncobros(row);
		}

		/// <summary>
		/// Called by our collection Subsystem automagically.
		/// </summary>
		protected override esEntity CreateEntity()
		{
			// Used when a new row is added, for example through AddNew, to give it a typed entity.
			return new ErpVistaGestioncobros();
		}
				
		/// <summary>
		/// Dynamic Query Loader for ErpVistaGestionCobro entity.
		/// </summary>
		/// <returns>Returns True if success, otherwise False.</returns>
		public override bool LoadAll()
		{
			// Loads every row of the mapped source using dynamic SQL, independently of the custom
			// UNION loaders.
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		///<summary>
		///Gets the query that will be used in method Load.
		///This property should never be called when using WCF.
		///</summary>
		[System.ComponentModel.Browsable(false)]
		public ErpVistaGestioncobrosQuery Query
		{
			// Returns the shared query, creating and initialising it on first access. Conditions
			// set through it persist until QueryReset or Load(query) replaces it.
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaGestioncobrosQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		///<summary>
		///Called by Qs utility method to reset the Query.Load/LoadByPrimaryKey"/> method.
		///Not normally used by the developer.
		///</summary>
		public void QueryReset()
		{
			// Drops the current query and its conditions. The next access to Query or
			// GetDynamicQuery builds a fresh one.
			this.query = null;
		}
		
		///<summary>
		///Allows you to customize the SQL logic that EntitySpaces will use for this specific
		///Load operation. 
		///</summary>
		///<param name="query">The query that will be used in the Load</param>
		///<returns>True if the query loads at least one entity.</returns>
		public bool Load(ErpVistaGestioncobrosQuery query)
		{
			// Stores the caller's query before InitQuery and Query are used. Otherwise the Query
			// getter would create its own new query instead of using the one passed in.
			this.query = query;
			
			this.InitQuery(query);
	
			// Goes through the Query property, which now returns the caller's query because the
			// field is no longer null.
			return this.Query.Load();
		}
		/// <summary>
		/// Exposes the esRowCollection.AddNewRow() method as a fully typed ErpVistaGestioncobros
		/// </summary>
		/// <returns>Returns a ErpVistaGestioncobros</returns>
		public ErpVistaGestioncobros AddNew()
		{
			// AddNewEntity goes through CreateEntity, so the cast returns a typed
			// ErpVistaGestioncobros.
			ErpVistaGestioncobros entity = this.AddNewEntity() as ErpVistaGestioncobros;
			
			return entity;
		}

		/// <summary>
		/// Explicit implementation of the generic interface, so typed foreach and LINQ can see the
		/// collection as a sequence of ErpVistaGestioncobros.
		/// </summary>
		IEnumerator<ErpVistaGestioncobros> IEnumerable<ErpVistaGestioncobros>.GetEnumerator()
		{
			// The cast to the non-generic interface reaches the base collection's enumerator.
			// Calling the generic GetEnumerator here would re-enter this method.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
			
			// Because the method uses yield, nothing is enumerated until the caller first calls
			// MoveNext, and each step advances the base enumerator by one item.
			while (iter.MoveNext())
			{
				// The as cast yields null for any item that is not an ErpVistaGestioncobros
				// instead of throwing.
				yield return iter.Current as ErpVistaGestioncobros;
			}
		}
	}
}
