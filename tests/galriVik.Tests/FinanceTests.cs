/*
 * Holds the finance fixture, the finance tests and the helpers they share. Finanzas extends
 * Arranque: it sets the static common and company connection strings, company 1, a default
 * EntitySpaces connection named Finanzas and the forms' fonts. It also offers Valor for one-value
 * parameterised SQL, and Factura and Recibo to seed an invoice and its receipts. Some tests call
 * business methods directly and check the rows with Valor. Others show a form, type into its
 * controls with Usuario.Teclea, and run a private handler with Usuario.Pulsa, which closes and
 * counts the message boxes shown. Every test writes into one company database, so most pick their
 * own series, codes or names to find their rows.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    /// <summary>The company database on the stand-in, connected as the program's start connects it.</summary>
    public class Finanzas : Arranque
    {
        public Finanzas()
        {
            // The common and company connection strings are Servidor followed by the database
            // name. Valor and the direct SqlConnections below use these static values.
            ConfigSQL.Comun = Servidor + "ERP_COMUN";
            ConfigSQL.Empresa = Servidor + Empresa;
            EmpresaData.Empresa = 1;
            esConnectionElement conexion = new esConnectionElement();
            conexion.Name = "Finanzas";
            conexion.ConnectionString = ConfigSQL.Empresa;
            conexion.Provider = "EntitySpaces.SqlClientProvider";
            conexion.ProviderClass = "DataProvider";
            conexion.SqlAccessType = esSqlAccessType.DynamicSQL;
            conexion.ProviderMetadataKey = "esDefault";
            esConfigSettings.ConnectionInfo.Connections.Add(conexion);
            // Default names this connection, so entities created without naming one load and save
            // through the company database.
            esConfigSettings.ConnectionInfo.Default = "Finanzas";
            // the forms' fonts, as the main window's start sets them
            ControlFormulario.KeyData.Fuente_Formulario = new System.Drawing.Font("Tahoma", 8.25F);
            ControlFormulario.KeyData.Fuente_Formulario_bold_8 = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ControlFormulario.KeyData.Fuente_Formulario_bold = new System.Drawing.Font("Tahoma", 10.0F, System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// Runs any SQL and returns the first column of the first row, or null when there is none.
        /// INSERT and UPDATE calls use it too and ignore the result.
        /// </summary>
        public object Valor(string sql, params object[] valores)
        {
            using (SqlConnection cn = new SqlConnection(ConfigSQL.Empresa))
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand(sql, cn);
                // Values are bound in order, for example Valor("… @p0 … @p1", 5, "X") binds @p0 =
                // 5 and @p1 = "X". AddWithValue takes each parameter's SQL type from the .NET
                // value.
                for (int i = 0; i < valores.Length; i++) cmd.Parameters.AddWithValue("@p" + i, valores[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>A customer invoice of the series with the next number, as the invoicing saves it.</summary>
        public ErpFacturasEmitidas Factura(string serie, decimal total)
        {
            // Two calls for the same series in one test, as in the settlement test, get
            // consecutive numbers, because the first invoice is saved before the second number is
            // asked for.
            int numero = FacturasCN.SiguienteNumFactura("2026", serie);
            ErpFacturasEmitidas f = new ErpFacturasEmitidas();
            f.AddNew();
            f.SerieFactura = serie;
            f.NumeroFactura = numero;
            f.EjercicioFactura = 2026;
            // Every invoice made here is dated 2 March 2026, for customer 1, with nothing
            // collected yet. Tests that need other values change them and save again.
            f.FechaFactura = new DateTime(2026, 3, 2);
            f.CodCliente = 1;
            f.TotalCobrar = total;
            f.Cobrado = 0;
            f.Save();
            return f;
        }

        /// <summary>
        /// Adds an unpaid receipt for customer 1 that points at the invoice by number, series and
        /// year (as text). Returns the id the save assigned.
        /// </summary>
        public int Recibo(ErpFacturasEmitidas f, decimal importe)
        {
            ErpRecibo r = new ErpRecibo();
            r.AddNew();
            r.ReciboFacturaNumero = f.NumeroFactura;
            r.ReciboFacturaSerie = f.SerieFactura;
            r.ReciboFacturaEjercicio = f.EjercicioFactura.ToString();
            r.ReciboCantidad = importe;
            r.ReciboPagado = false;
            r.ReciboCodcli = 1;
            r.Save();
            return r.ReciboId.Value;
        }
    }

    public class FinanceTests : IClassFixture<Finanzas>
    {
        readonly Finanzas db;
        public FinanceTests(Finanzas f) { db = f; }

        /// <summary>
        /// Each call builds a new dictionary with the same six keys, so each business call below
        /// gets its own copy.
        /// </summary>
        static Dictionary<string, string> Movimiento()
        {
            // What the payment-method window hands back (FrmSeleccionaMetodoPago.DatosMovimiento).
            return new Dictionary<string, string> { { "metodo", "1" }, { "clave", "" }, { "fecha", "02/03/2026" }, { "detalle", "-1" }, { "cajero", "" }, { "caja", "-1" } };
        }

        // Invoice list > delete: an invoice with no delivery note goes with its receipts, and its
        // number, the last of the series, is given back.
        [Fact]
        public void Deleting_an_unlinked_invoice_removes_its_receipts_and_gives_its_number_back()
        {
            ErpFacturasEmitidas f = db.Factura("FD", 121);
            db.Recibo(f, 121);
            string ejercicio = f.EjercicioFactura.ToString();

            // The invoice has to report no linked note before it is deleted. The receipts are
            // removed next, then the counter is reset.
            Assert.True(FacturasCN.Comprueba_Sin_Enlace(f.NumeroFactura.Value, f.SerieFactura, ejercicio));
            FacturasCN.EliminarCobroDirecto(f.NumeroFactura.Value, f.SerieFactura, ejercicio);
            FacturasCN.RestableceContador(f);

            Assert.Equal(0, Convert.ToInt32(db.Valor("SELECT COUNT(*) FROM ERP_RECIBO WHERE recibo_facturaSerie = 'FD'")));
            // The invoice was the last of series FD, so once the counter is reset its number
            // becomes the next one again.
            Assert.Equal(f.NumeroFactura.Value, FacturasCN.SiguienteNumFactura("2026", "FD"));
        }

        // Remittances: a receipt of a remittance collected, then returned by the bank.
        [Fact]
        public void A_receipt_collected_then_returned_leaves_the_invoice_unpaid_with_both_movements()
        {
            ErpFacturasEmitidas f = db.Factura("FR", 100);
            int recibo = db.Recibo(f, 100);
            string ejercicio = f.EjercicioFactura.ToString();

            // The full 100 is collected. The invoice's Cobrado rises to 100 and the receipt is
            // flagged paid.
            ReciboCN.Dar_Recibo_Por_Pagado(recibo, f.NumeroFactura.Value, "FR", ejercicio, 100, 1, "REM. 1", Movimiento(), false, 0);
            Assert.Equal(100m, Convert.ToDecimal(db.Valor("SELECT Cobrado FROM ERP_FACTURAS_EMITIDAS WHERE Id_Factura = @p0", f.IdFactura.Value)));
            Assert.True(Convert.ToBoolean(db.Valor("SELECT recibo_pagado FROM ERP_RECIBO WHERE recibo_id = @p0", recibo)));

            // The return books a second cash movement against the receipt. The two movements add
            // up to 0, Cobrado goes back to 0 and the receipt is unpaid again.
            ReciboCN.Dar_Recibo_Por_Devuelto(recibo, f.NumeroFactura.Value, "FR", ejercicio, 1, "DEVOLUCIÓN", Movimiento(), false);
            Assert.Equal(0m, Convert.ToDecimal(db.Valor("SELECT Cobrado FROM ERP_FACTURAS_EMITIDAS WHERE Id_Factura = @p0", f.IdFactura.Value)));
            Assert.False(Convert.ToBoolean(db.Valor("SELECT recibo_pagado FROM ERP_RECIBO WHERE recibo_id = @p0", recibo)));
            Assert.Equal(0m, Convert.ToDecimal(db.Valor("SELECT SUM(movCaja_cantidad) FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_IdRecibo = @p0", recibo)));
            Assert.Equal(2, Convert.ToInt32(db.Valor("SELECT COUNT(*) FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_IdRecibo = @p0", recibo)));
        }

        // Customer due dates > new due date: a receipt above what is left of the invoice is refused.
        [Fact]
        public void A_receipt_above_what_the_invoice_has_left_is_refused()
        {
            ErpFacturasEmitidas f = db.Factura("FV", 300);
            db.Recibo(f, 200);
            decimal pendiente = 0;

            // 300 invoiced minus the 200 receipt leaves 100. A receipt of 150 is refused and
            // pendiente receives the 100 through ref. A receipt of exactly 100 is allowed.
            Assert.False(ReciboCN.FacturaPermiteRecibo(f.IdFactura.Value, 150, ref pendiente));
            Assert.Equal(100m, pendiente);
            Assert.True(ReciboCN.FacturaPermiteRecibo(f.IdFactura.Value, 100, ref pendiente));
        }

        // Customer due dates: collecting a due date of the invoice books it and marks it collected.
        [Fact]
        public void Collecting_a_due_date_marks_it_and_adds_to_the_invoice()
        {
            ErpFacturasEmitidas f = db.Factura("FC", 80);
            VencimientoEmitidas v = new VencimientoEmitidas();
            v.AddNew();
            v.Cliente = "1";
            v.FacturaNum = f.NumeroFactura;
            v.FacturaSerie = "FC";
            v.FacturaEjercicio = "2026";
            v.Importe = 80;
            v.Cobrado = false;
            v.Save();

            // True while the invoice has an unpaid due date. After the only one is collected the
            // check turns false, and its 80 is added to Cobrado.
            Assert.True(FacturasCN.comprueba_vencimientos_impagados("FC", f.NumeroFactura.Value, 2026));
            ReciboCN.Dar_Vencimiento_Por_Pagado(v.NumVto.Value, f.NumeroFactura.Value, "FC", "2026", 1, "COBRO VCTO", false, Movimiento());

            Assert.False(FacturasCN.comprueba_vencimientos_impagados("FC", f.NumeroFactura.Value, 2026));
            Assert.Equal(80m, Convert.ToDecimal(db.Valor("SELECT Cobrado FROM ERP_FACTURAS_EMITIDAS WHERE Id_Factura = @p0", f.IdFactura.Value)));
        }

        // Remittances > new: the amount of a remittance is what its receipts add up to.
        [Fact]
        public void A_remittance_adds_up_its_receipts_and_takes_the_next_code()
        {
            ErpFacturasEmitidas f = db.Factura("FM", 50);
            int r1 = db.Recibo(f, 20), r2 = db.Recibo(f, 30);
            // The remittance is inserted with amount 0, so the 50 checked below can only come from
            // the receipts linked to it.
            db.Valor("INSERT INTO ERP_REMESAS_COBROS (Cod_Remesa, Importe_Remesa, Pagada_Remesa) VALUES (7, 0, 0)");
            int id = Convert.ToInt32(db.Valor("SELECT Id_Remesa FROM ERP_REMESAS_COBROS WHERE Cod_Remesa = 7"));
            db.Valor("UPDATE ERP_RECIBO SET recibo_id_remesa = @p0 WHERE recibo_id IN (@p1, @p2)", id, r1, r2);

            // 20 + 30 = 50.
            Assert.Equal(50m, RemesasCN.devuelve_Importe_Remesa(id));
            // With 7 as the highest remittance code, the next code given is 8.
            Assert.Equal(8, RemesasCN.devuelve_Nuevo_Nunmero_Remesa());
        }

        // Receipt states: the seeded "Cobrado" marks a receipt paid, "Devuelto" returned.
        [Fact]
        public void Receipt_states_say_which_is_paid_and_which_returned()
        {
            int cobrado = Convert.ToInt32(db.Valor("SELECT estado_id FROM ERP_ESTADO_RECIBO WHERE estado_nombre = 'Cobrado'"));
            int devuelto = Convert.ToInt32(db.Valor("SELECT estado_id FROM ERP_ESTADO_RECIBO WHERE estado_nombre = 'Devuelto'"));

            Assert.True(EstadoRecibosCN.SePuedePagar(new EstadoReciboDS(), cobrado));
            Assert.False(EstadoRecibosCN.SePuedePagar(new EstadoReciboDS(), devuelto));
            // "Devuelto" counts as a return and not as paid, while "Cobrado" may be paid.
            Assert.True(EstadoRecibosCN.devolucion(devuelto));
            Assert.False(EstadoRecibosCN.pagado(devuelto));
        }
            // Nuevo ejercicio > crear ejercicio: a company without the current year gets its twelve periods, open.
        [Fact]
        public void Creating_the_new_year_opens_its_twelve_periods()
        {
            // The year comes from today's date. Its periods for company 1 are first deleted from
            // the common database, so the creation has something to do.
            string ejercicio = DateTime.Today.Year.ToString();
            using (SqlConnection cn = new SqlConnection(ConfigSQL.Comun))
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("DELETE FROM ERP_ESTADO_PERIODO WHERE EstadoPeriodo_Ejercicio = @p0 AND EstadoPeriodo_empresa_fk = 1", cn);
                cmd.Parameters.AddWithValue("@p0", ejercicio);
                cmd.ExecuteNonQuery();
            }
            Assert.False(EstadoPeriodoCN.existeEjercicio(1, ejercicio));

            // detectarCambioEjercicio creates the missing year for company 1. Period "12" is then
            // expected to be open.
            AlmacenCN.detectarCambioEjercicio(1);

            Assert.True(EstadoPeriodoCN.existeEjercicio(1, ejercicio));
            Assert.Equal(TiendaComun.Enumerados.EstadoPeriodo.Abierto, EstadoPeriodoCN.ObtenerEstadoPeriodo(1, "12", ejercicio));
        }
            // Impuestos > IVA > Borrador de Liquidaciones: the settlement's invoices add up by VAT rate.
        [Fact]
        public void The_settlement_draft_adds_up_its_invoices_by_VAT_rate()
        {
            ErpFacturasEmitidas a = db.Factura("FL", 121), b = db.Factura("FL", 60.5m);
            // Invoice a holds base 100 at 21 % in the first slot and invoice b holds base 50 at 21
            // % in the second, both in settlement 77. Grouped by rate, 21 % adds up to 100 + 50 =
            // 150.
            a.Base1 = 100; a.Iva1 = 21; a.ImpIva1 = 21; a.IdLiquidacion = 77; a.Save();
            b.Base2 = 50; b.Iva2 = 21; b.ImpIva2 = 10.5m; b.IdLiquidacion = 77; b.Save();

            ErpFacturasEmitidasCollection resumen = new ErpFacturasEmitidasCollection();
            resumen.Custom_Facturas_Desglose_Iva_liquidacion_Tipos_Iva(77);

            decimal base21 = 0;
            foreach (ErpFacturasEmitidas r in resumen)
                if (r.GetColumn("Iva") != null && r.GetColumn("Iva") != DBNull.Value && Convert.ToDecimal(r.GetColumn("Iva")) == 21)
                    base21 = Convert.ToDecimal(r.GetColumn("Base"));
            Assert.Equal(150m, base21);
        }


        // Supplier invoices > multiple payment: each invoice is paid what it had left, as one
        // payment (negative) of the grouping, booked against "centre\register\year".
        [Fact]
        public void Paying_a_supplier_invoice_books_what_it_had_left_and_settles_it()
        {
            ErpFacturasProveedor f = new ErpFacturasProveedor();
            f.AddNew();
            f.Centro = "PP"; f.Registro = 7; f.Ejercicio = 2026; f.Proveedor = "1";
            // Of the 200 total, 50 is already paid, so 150 is left.
            f.TotalCobrar = 200; f.Pagado = 50;
            f.Save();

            ReciboCN.Dar_Documento_prov_Por_Pagado(f.IdFactura.Value, 1, "PAGO MULTIPLE", Movimiento(), 0);

            // Pagado reaches the full 200. The cash movement booked is −150, since a payment is
            // negative.
            Assert.Equal(200m, Convert.ToDecimal(db.Valor("SELECT Pagado FROM ERP_FACTURAS_PROVEEDOR WHERE IdFactura = @p0", f.IdFactura.Value)));
            // The document key is centre\register\year, here PP\7\2026. Each backslash is doubled
            // in the C# string.
            Assert.Equal(-150m, Convert.ToDecimal(db.Valor("SELECT SUM(movCaja_cantidad) FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_Doc = @p0 AND movCaja_CodProveedor = '1'", "PP\\7\\2026")));
        }

        // Invoices > conciliation: the customer's payments on account of the period are the
        // collections made through no receipt.
        [Fact]
        public void The_conciliation_lists_the_customers_payments_on_account_not_its_receipts()
        {
            ErpFacturasEmitidas f = db.Factura("FC", 80);
            int recibo = db.Recibo(f, 80);
            // The receipt is paid in full and so has its own cash movement in the period. The 30
            // on account goes through no receipt, and its movement id is returned.
            ReciboCN.Dar_Recibo_Por_Pagado(recibo, f.NumeroFactura.Value, "FC", "2026", 80, 1, "RECIBO", Movimiento(), false, 0);
            int aCuenta = MovimientoCajaCN.Apunte_En_Gestion_de_Cobros_Facturas_Sin_Doc("1", 30, 1, "A CUENTA", Movimiento(), false, -1, 0);

            MovCajaDS ds = new MovCajaDS();
            // The range runs to 23:59:59 on 31 December, so movements on the last day count.
            MovimientoCajaCN.ObtenerMovCajaPagosClienteFechas(ds, 1, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31, 23, 59, 59));

            List<int> ids = new List<int>();
            foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow r in ds.ERP_MOVIMIENTO_CAJA) ids.Add(r.movCaja_id);
            Assert.Contains(aCuenta, ids);
            // None of the listed ids may belong to the receipt. An empty list is written as IN
            // (0), so the SQL stays valid.
            Assert.Equal(0, Convert.ToInt32(db.Valor("SELECT COUNT(*) FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_IdRecibo = @p0 AND movCaja_id IN (" + (ids.Count == 0 ? "0" : string.Join(",", ids)) + ")", recibo)));
        }


        // Rentals > periodic notes: the rental's note copied for its customer under the next
        // number of the series, not invoiced, with the lines at the days to bill and their totals.
        [Fact]
        public void A_periodic_rental_note_copies_the_customer_and_bills_the_days_given()
        {
            DateTime fecha = new DateTime(2026, 5, 4);
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            a.AddNew();
            // Note AQ/1 is created here, so the copy is expected to be numbered 2, the next in
            // series AQ.
            a.AlbaranClienteSerie = "AQ"; a.AlbaranClienteEjercicio = "2026"; a.AlbaranClienteNum = 1;
            a.AlbaranClienteFecha = fecha; a.AlbaranClientePeriodo = "05"; a.AlbaranClienteCodCliente = "1"; a.AlbaranClienteClirazonSocial = "ALQUILADOR";
            a.AlbaranclienteTipoalq = 1;
            a.Save();
            ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
            l.AddNew();
            l.AlbCliLineaAlbaranFk = a.AlbaranClienteId; l.AlbCliLineaCodArticulo = "1";
            l.AlbCliLineaCantidad = 1; l.AlbCliLineaPrecio = 10; l.AlbCliLineaPorcDto = 0; l.AlbCliLineaTotal = 10;
            l.Save();
            ErpVistaAlbaranClienteLineasCollection lineas = new ErpVistaAlbaranClienteLineasCollection();
            lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk == a.AlbaranClienteId.Value);
            Assert.True(lineas.Query.Load());
            // The quantity is changed only in the loaded view rows and never saved. The copy takes
            // 5 from them, giving a total of 5 × 10 = 50 with no discount.
            lineas[0].AlbCliLineaCantidad = 5;

            ErpAlbaranCliente nuevo = AlbaranClienteCN.Genera_Albaran_alquiler(a.AlbaranClienteId.Value,
                new Dictionary<string, string> { { "Serie", "AQ" }, { "Fecha", "2026-05-31" }, { "Pvp", "0" } }, lineas, 3, 1);

            Assert.NotEqual(a.AlbaranClienteId, nuevo.AlbaranClienteId);
            Assert.Equal(2, nuevo.AlbaranClienteNum.GetValueOrDefault());
            Assert.Equal(3, Convert.ToInt32(db.Valor("SELECT albarancliente_tipoalq FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_Id = @p0", nuevo.AlbaranClienteId.Value)));
            Assert.Equal("ALQUILADOR", Convert.ToString(db.Valor("SELECT albaranCliente_clirazonSocial FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_Id = @p0", nuevo.AlbaranClienteId.Value)));
            Assert.Equal(50m, Convert.ToDecimal(db.Valor("SELECT AlbCliLinea_Total FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_albaran_fk = @p0 AND AlbCliLinea_Cantidad = 5", nuevo.AlbaranClienteId.Value)));
        }
            // Impuestos y Finanzas > Finanzas > Préstamos > Nuevo: the loan typed in its card is saved
        // (the card opens on a new loan whose date is still empty).
        [Fact]
        public void A_new_loan_typed_in_its_card_is_saved()
        {
            // -1 opens the card on a new loan.
            using (galriVik.Bancos.frmCabeceraPrestamos f = new galriVik.Bancos.frmCabeceraPrestamos(-1))
            {
                f.Show();
                Usuario.Teclea(f, "edtdesc", "PRESTAMO FURGONETA");
                Usuario.Teclea(f, "Importe", "10000");
                Usuario.Teclea(f, "Amorti", "5");
                Usuario.Pulsa(f, "btnguardar_Click");
            }
            Assert.Equal(10000m, Convert.ToDecimal(db.Valor("SELECT Importe FROM ERP_PRESTAMOS_CAB WHERE Descripcion = @p0", "PRESTAMO FURGONETA")));
            Assert.Equal(5, Convert.ToInt32(db.Valor("SELECT A_Amorti FROM ERP_PRESTAMOS_CAB WHERE Descripcion = @p0", "PRESTAMO FURGONETA")));
        }

        // Impuestos y Finanzas > Impuestos > Impuesto de Sociedades > Venc. Pagos: a new due date
        // typed in the list is saved with its kind, and one without a due date is refused.
        [Fact]
        public void A_tax_due_date_is_saved_with_its_kind_and_refused_without_a_date()
        {
            List<TiendaComun.Enumerados.Tipos_Vencimientos> tipo = new List<TiendaComun.Enumerados.Tipos_Vencimientos> { TiendaComun.Enumerados.Tipos_Vencimientos.IMPUESTO_SOCIEDADES };
            using (galriVik.Impuestos.frmListVencimientosImpuestos f = new galriVik.Impuestos.frmListVencimientosImpuestos(tipo))
            {
                f.Show();
                // A new row is added to type into. With no due date set yet, accepting shows two
                // messages and saves nothing.
                Usuario.Pulsa(f, "bindingNavigatorAddNewItem_Click");
                Usuario.Teclea(f, "edtimporte", "250");
                Assert.Equal(2, Usuario.Pulsa(f, "btnacepta_Click"));
                Assert.Equal(0, Convert.ToInt32(db.Valor("SELECT COUNT(*) FROM ERP_VENCIMIENTOS_NOMINA WHERE Tipo_Venci = 6")));
                // The date is typed as the thread culture's short date text.
                Usuario.Teclea(f, "edtfvenci", new DateTime(2027, 1, 20).ToShortDateString());
                Assert.Equal(1, Usuario.Pulsa(f, "btnacepta_Click"));
            }
            Assert.Equal(250m, Convert.ToDecimal(db.Valor("SELECT importe FROM ERP_VENCIMIENTOS_NOMINA WHERE Tipo_Venci = 6")));
        }

        // Impuestos > IVA > Venc. Pago Liquidaciones: the VAT amounts typed key by key stay in the
        // row, which works out the amount to pay from them, and are saved and read back.
        [Fact]
        public void A_VAT_due_date_keeps_the_amounts_typed_and_pays_their_difference()
        {
            List<TiendaComun.Enumerados.Tipos_Vencimientos> tipo = new List<TiendaComun.Enumerados.Tipos_Vencimientos> { TiendaComun.Enumerados.Tipos_Vencimientos.IVA };
            using (galriVik.Impuestos.frmListVencimientosImpuestos f = new galriVik.Impuestos.frmListVencimientosImpuestos(tipo))
            {
                f.Show();
                Usuario.Pulsa(f, "bindingNavigatorAddNewItem_Click");
                Usuario.Teclea(f, "edtfvenci", new DateTime(2026, 4, 20).ToShortDateString());
                Usuario.Teclea(f, "edtperiodo", "1");
                Usuario.Teclea(f, "edtejercicio", "2026");
                // 2100 is typed as VAT charged and 1350.25 as VAT borne. The amount to pay is 2100
                // − 1350.25 = 749.75.
                foreach (var campo in new[] { Tuple.Create("edtrepercu", 2100m), Tuple.Create("edtsoportado", 1350.25m) })
                {
                    // typed key by key, each key's KeyUp working out the amount to pay
                    Control inner = ((DevExpress.XtraEditors.BaseEdit)f.GetType().GetField(campo.Item1, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).InnerControl;
                    inner.Focus();
                    string texto = campo.Item2.ToString();
                    // Each prefix of the text is set in turn ("2", "21", "210", "2100") and a
                    // KeyUp is raised after each, as typing would.
                    for (int i = 1; i <= texto.Length; i++)
                    {
                        inner.Text = texto.Substring(0, i);
                        // OnKeyUp is protected on Control, so it is looked up on typeof(Control)
                        // and invoked on the inner box.
                        typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(inner, new object[] { new KeyEventArgs(Keys.D0) });
                    }
                }
                Assert.Equal(1, Usuario.Pulsa(f, "btnacepta_Click"));
            }
            Assert.Equal(2100m, Convert.ToDecimal(db.Valor("SELECT IVA_Imp_Repercutido FROM ERP_VENCIMIENTOS_NOMINA WHERE Tipo_Venci = @p0", (int)TiendaComun.Enumerados.Tipos_Vencimientos.IVA)));
            Assert.Equal(749.75m, Convert.ToDecimal(db.Valor("SELECT importe FROM ERP_VENCIMIENTOS_NOMINA WHERE Tipo_Venci = @p0", (int)TiendaComun.Enumerados.Tipos_Vencimientos.IVA)));
        }

        // Inmovilizados > Resumen Gráfico: each asset's charges are added up by kind.
        [Fact]
        public void The_fixed_asset_summary_adds_up_each_assets_charges_by_kind()
        {
            // Code 901 is what the asset is found by on the next line.
            db.Valor("INSERT INTO ERP_INMOVILIZADO (descripcion, codigo) VALUES (@p0, 901)", "NAVE INDUSTRIAL");
            int id = Convert.ToInt32(db.Valor("SELECT id FROM ERP_INMOVILIZADO WHERE codigo = 901"));
            // Materials: 100 × 0.5 + 10 × 7 = 50 + 70 = 120. Labour: 8 × 20 = 160. That gives one
            // row for each of the two kinds.
            db.Valor("INSERT INTO ERP_INMO_CARGOS_MATERIALES (Descripcion, Cantidad, Precio_Costo, inmo_fk) VALUES (N'Ladrillo', 100, 0.5, @p0)", id);
            db.Valor("INSERT INTO ERP_INMO_CARGOS_MATERIALES (Descripcion, Cantidad, Precio_Costo, inmo_fk) VALUES (N'Cemento', 10, 7, @p0)", id);
            db.Valor("INSERT INTO ERP_INMO_CARGOS_MANO_OBRA (Nombre, Cantidad, Costo, inmo_fk) VALUES (N'Albañil', 8, 20, @p0)", id);
            using (galriVik.Inmovilizado.FrmEstadisticasInmovilizado f = new galriVik.Inmovilizado.FrmEstadisticasInmovilizado())
            {
                f.Show();
                // Costes is a public DataTable on the form. Select keeps only this asset's rows.
                var filas = f.Costes.Select("Inmovilizado = 'NAVE INDUSTRIAL'");
                Assert.Equal(2, filas.Length);
                Assert.Equal(120m, Convert.ToDecimal(filas.Single(r => (string)r["Tipo"] == "Material")["Importe"]));
                Assert.Equal(160m, Convert.ToDecimal(filas.Single(r => (string)r["Tipo"] == "Mano de obra")["Importe"]));
            }
        }

        // Vencimientos de clientes > Nuevo Vencimiento: a due date typed for an invoice is saved
        // with its amount.
        [Fact]
        public void A_customer_due_date_typed_for_an_invoice_is_saved_with_its_amount()
        {
            ErpFacturasEmitidas factura = db.Factura("V", 121);
            // Factura sets only TotalCobrar, so Total is also given 121 before the due-date card
            // opens.
            factura.Total = 121;
            factura.Save();
            using (galriVik.Facturas.Vencimientos.Nuevo_VenciEmitida f = new galriVik.Facturas.Vencimientos.Nuevo_VenciEmitida(1, "V", factura.NumeroFactura.Value, "2026"))
            {
                f.Show();
                Usuario.Teclea(f, "dateEdit1", new DateTime(2027, 2, 15).ToShortDateString());
                Usuario.Teclea(f, "BI1", 60.5m.ToString());
                // The due date is expected to be saved after btnelimina_Click runs, with the 60.5
                // typed in BI1.
                Usuario.Pulsa(f, "btnelimina_Click");
            }
            Assert.Equal(60.5m, Convert.ToDecimal(db.Valor("SELECT Importe FROM VENCIMIENTO_EMITIDAS WHERE FacturaSerie = 'V' AND FacturaNum = @p0", factura.NumeroFactura.Value)));
        }
    }

    /// <summary>The cards of the auxiliary tables, typed in as a user would.</summary>
    public class KeyCardsTests : IClassFixture<Finanzas>
    {
        readonly Finanzas db;
        public KeyCardsTests(Finanzas f) { db = f; }

        // Tablas Auxiliares > Productos > Familias > Nueva: the code typed is checked on leaving its
        // box without asking anything, and the family is saved with its name.
        [Fact]
        public void A_new_family_typed_in_its_card_is_saved()
        {
            using (galriVik.Familias.frmNuevaFamilia f = new galriVik.Familias.frmNuevaFamilia(-1, true))
            {
                // New mode is set before Show, so the card opens on a new family.
                f.modo_nuevo = true;
                f.Show();
                Usuario.Teclea(f, "familia_codigoTextBox", "77");
                Usuario.Teclea(f, "familia_nombreTextBox", "MENAJE");
                // The code's Validating handler gets a fresh CancelEventArgs and must show no
                // message. Saving must show none either.
                Assert.Equal(0, Usuario.Pulsa(f, "familia_codigoTextBox_Validating", new System.ComponentModel.CancelEventArgs()));
                Assert.Equal(0, Usuario.Pulsa(f, "eRP_FAMILIABindingNavigatorSaveItem_Click"));
            }
            Assert.Equal("MENAJE", db.Valor("SELECT familia_nombre FROM ERP_FAMILIA WHERE familia_codigo = '77'"));
        }

        // Tablas Auxiliares > Bancos de la Empresa > Nueva Entrada: an account without its number is
        // refused; the one typed whole is saved with the IBAN check digits worked out for it.
        [Fact]
        public void A_company_bank_account_is_refused_without_its_number_and_saved_whole()
        {
            // its countries come from the common database through the maquina.xml of the program's folder (the runner's)
            string maquina = System.IO.Path.Combine(Application.StartupPath, "maquina.xml");
            // Overwrites any copy already there. The finally block deletes it whether or not the
            // steps pass.
            System.IO.File.Copy(System.IO.Path.Combine(db.Ruta, "maquina.xml"), maquina, true);
            // The using statement's body is the try, so the file is deleted before the form is
            // disposed.
            using (galriVik.Bancos.FrmBancos f = new galriVik.Bancos.FrmBancos())
            try
            {
                f.Show();
                Usuario.Pulsa(f, "btnentrada_Click");
                Usuario.Teclea(f, "editNom", "CUENTA OPERACIONES");
                Usuario.Teclea(f, "editbanco", "2100");
                Usuario.Teclea(f, "editoficina", "0418");
                Usuario.Teclea(f, "editdc", "45");
                // Without the account number, one message is shown and nothing is saved. With the
                // number typed, accepting shows none.
                Assert.Equal(1, Usuario.Pulsa(f, "btnacepta_Click"));
                Usuario.Teclea(f, "editcuenta", "0200051332");
                Assert.Equal(0, Usuario.Pulsa(f, "btnacepta_Click"));
            }
            finally { System.IO.File.Delete(maquina); }
            Assert.Equal("0200051332", db.Valor("SELECT codigo_cuenta FROM ERP_BANCOS WHERE nombre = 'CUENTA OPERACIONES'"));
            // The stored IBAN prefix is ES followed by the check digits the form works out from
            // the numbers typed.
            Assert.Equal("ES91", db.Valor("SELECT codigo_iban FROM ERP_BANCOS WHERE nombre = 'CUENTA OPERACIONES'"));
        }
    }

    /// <summary>The finance lists of the main menu, each opened as its menu item opens it (by the
    /// form named in its Description).</summary>
    public class FinanceListsTests : IClassFixture<Finanzas>
    {
        readonly Finanzas db;
        public FinanceListsTests(Finanzas f) { db = f; }

        // Each list shows the row saved for it (and a treasury list not the rows of the others).
        [Theory]
        [InlineData("galriVik.Facturas.frmlistadoresumenfacturas", "INSERT INTO ERP_RESUMEN_FACTURAS (Descripcion, Contabilizado) VALUES ('RESUMEN MARZO', 0)", "RESUMEN MARZO")]
        [InlineData("galriVik.Facturas.Vencimientos.frmVencimientosEmitidas", "INSERT INTO VENCIMIENTO_EMITIDAS (Cliente, FacturaNum, FacturaSerie, FacturaEjercicio, Importe, Cobrado, Emitido) VALUES ('1', 5, 'VL', '2026', 42, 0, 0)", "VL")]
        [InlineData("galriVik.RecibosEmi.frmListadoRecibosImp", "INSERT INTO ERP_RECIBO (recibo_facturaSerie, recibo_facturaNumero, recibo_facturaEjercicio, recibo_cantidad, recibo_codcli) VALUES ('RL', 4, '2026', 77.5, 1)", "RL")]
        [InlineData("galriVik.Remesas.frmListaRemesas", "INSERT INTO ERP_REMESAS_COBROS (Cod_Remesa, Importe_Remesa, Pagada_Remesa, NBanco) VALUES (31, 10, 0, 'BANCO COBROS')", "BANCO COBROS")]
        [InlineData("galriVik.Remesas.frmListaRemesasProveedor", "INSERT INTO ERP_REMESA_PROVEEDOR (total_pago, pagado, n_banco) VALUES (10, 0, 'BANCO PAGOS')", "BANCO PAGOS")]
        [InlineData("galriVik.Remesas.frmListaRemesasNomina", "INSERT INTO ERP_REMESA_NOMINA (total_pago, pagado, n_banco) VALUES (10, 0, 'BANCO NOMINAS')", "BANCO NOMINAS")]
        [InlineData("galriVik.Impuestos.frmliquidacionesiva", "INSERT INTO ERP_LIQUIDACIONES_IVA (Periodo, Ejercicio, Imp_Repercutido, Imp_Soportado, Saldo) VALUES (3, 2031, 10, 4, 6)", "2031")]
        [InlineData("galriVik.Bancos.frmListaPrestamos", "INSERT INTO ERP_PRESTAMOS_CAB (Descripcion, Importe) VALUES ('PRESTAMO NAVE', 5000)", "PRESTAMO NAVE")]
        [InlineData("galriVik.Ditas.ListadoDitas", "INSERT INTO ERP_DITAS (cliente_codigo_fk, importe, descripcion, estado) VALUES ('1', 15, 'DITA MENSUAL', 0)", "DITA MENSUAL")]
        [InlineData("galriVik.Bancos.FrmExtractoBanco", "INSERT INTO ERP_MOVIMIENTO_CAJA (movCaja_observacion, movCaja_cantidad, movcaja_Banco_Orig) VALUES ('CARGO BANCO', 5, 1)", "CARGO BANCO")]
        [InlineData("galriVik.Tesoreria.frmMovimientosTesoreria", "INSERT INTO ERP_MOVIMIENTO_CAJA (movCaja_observacion, movCaja_cantidad, movCaja_tipo) VALUES ('APUNTE TESORERIA', 5, 5)", "APUNTE TESORERIA")]
        [InlineData("galriVik.Tesoreria.frmListadoMovimientosEmpleados", "INSERT INTO ERP_MOVIMIENTO_CAJA (movCaja_observacion, movCaja_cantidad, movCaja_Empleado) VALUES ('ANTICIPO EMPLEADO', 5, 1)", "ANTICIPO EMPLEADO")]
        public void The_list_opened_from_its_menu_shows_its_rows(string formulario, string alta, string valor)
        {
            // The row for this list is inserted first. Then comes a cash movement that no list may
            // show; "VENTA CONTADO" must be absent from every list's cells.
            db.Valor(alta);
            db.Valor("INSERT INTO ERP_MOVIMIENTO_CAJA (movCaja_observacion, movCaja_cantidad, movCaja_tipo) VALUES ('VENTA CONTADO', 5, 1)");
            // The form is found by its full name in the program's assembly, reached through
            // FrmBancos' type, and built with its parameterless constructor.
            using (Form f = (Form)Activator.CreateInstance(typeof(galriVik.Bancos.FrmBancos).Assembly.GetType(formulario)))
            {
                f.Show();
                // DoEvents lets the messages queued by Show run before the grid is read.
                Application.DoEvents();
                // The first grid found on the form is read. A main view that is not a ColumnView
                // gives null here.
                DevExpress.XtraGrid.Views.Base.ColumnView vista = Rejilla(f).MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
                List<string> celdas = new List<string>();
                for (int i = 0; i < vista.RowCount; i++)
                    foreach (DevExpress.XtraGrid.Columns.GridColumn c in vista.Columns) celdas.Add(Convert.ToString(vista.GetRowCellValue(i, c)));
                Assert.Contains(valor, celdas);
                Assert.DoesNotContain("VENTA CONTADO", celdas);
            }
        }

        // Inmovilizados > Gestión de Inmovilizados > Insert: the new asset's card proposes the next
        // code, refuses an asset without its product, and saves the one typed; the list shows it.
        [Fact]
        public void A_new_fixed_asset_is_refused_without_its_product_and_saved_and_listed_with_it()
        {
            using (galriVik.Inmovilizado.FrmInmovilizado f = new galriVik.Inmovilizado.FrmInmovilizado())
            {
                f.Show();
                Usuario.Teclea(f, "edtidesinmo", "CARRETILLA ELEVADORA");
                // With no product one message is shown and nothing is saved. After the product is
                // typed, one message is shown again and the asset is saved.
                Assert.Equal(1, Usuario.Pulsa(f, "bGuardar_Click"));
                Assert.Equal(0, Convert.ToInt32(db.Valor("SELECT COUNT(*) FROM ERP_INMOVILIZADO WHERE descripcion = 'CARRETILLA ELEVADORA'")));
                Usuario.Teclea(f, "edtprod", "0002");
                Assert.Equal(1, Usuario.Pulsa(f, "bGuardar_Click"));
            }
            // The asset comes back with producto_fk 2 for the product typed as 0002.
            Assert.Equal(2, Convert.ToInt32(db.Valor("SELECT producto_fk FROM ERP_INMOVILIZADO WHERE descripcion = 'CARRETILLA ELEVADORA'")));
            using (galriVik.Inmovilizado.FrmListadoInmovilizado f = new galriVik.Inmovilizado.FrmListadoInmovilizado())
            {
                f.Show();
                DevExpress.XtraGrid.Views.Base.ColumnView vista = (DevExpress.XtraGrid.Views.Base.ColumnView)Rejilla(f).MainView;
                Assert.Contains(Enumerable.Range(0, vista.RowCount), i => Convert.ToString(vista.GetRowCellValue(i, "Descripcion")) == "CARRETILLA ELEVADORA");
            }
        }

        // Ventas > Análisis de ventas por semana: "Recalcular" accumulates the delivery notes' lines
        // (the seeded note A/1 among them) into the statistics that the pivot then loads.
        [Fact]
        public void The_weekly_sales_analysis_loads_the_accumulated_note_lines()
        {
            EmpresaData.CadenaConexion = ConfigSQL.Empresa;
            using (galriVik.Analiticas.frmTablaDinamica f = new galriVik.Analiticas.frmTablaDinamica())
            {
                BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
                // The stored procedure runs first to accumulate the notes. cargadatos then fills
                // col, which must include note A/1.
                f.GetType().GetMethod("Ejecuta_proc_almacenado", x).Invoke(f, null);
                f.GetType().GetMethod("cargadatos", x).Invoke(f, null);
                EstadisticasVentasCollection col = (EstadisticasVentasCollection)f.GetType().GetField("col", x).GetValue(f);
                Assert.Contains(col, v => v.Serie == "A" && v.Numero == 1);
            }
        }

        // Compras / Gastos > Análisis Estadísticos de Compras: the pivot loads the purchase
        // statistics of the last five years.
        [Fact]
        public void The_purchase_analysis_loads_the_recent_purchase_statistics()
        {
            // One statistic is for the current year and one for 2001. The pivot must load only the
            // recent one, number 12.
            db.Valor("INSERT INTO ERP_ESTADISTICAS_COMPRAS (AlbProveedor_Id, AlbProveedor_Num, AlbProveedor_Serie, AlbProveedor_Ejercicio, APLinea_Total) VALUES (901, 12, 'PC', @p0, 80)", DateTime.Now.Year.ToString());
            db.Valor("INSERT INTO ERP_ESTADISTICAS_COMPRAS (AlbProveedor_Id, AlbProveedor_Num, AlbProveedor_Serie, AlbProveedor_Ejercicio, APLinea_Total) VALUES (902, 13, 'PC', '2001', 80)");
            using (galriVik.Analiticas.frmAnaliticaCompras f = new galriVik.Analiticas.frmAnaliticaCompras())
            {
                f.Show();
                ErpEstadisticasComprasCollection col = (ErpEstadisticasComprasCollection)f.GetType().GetField("erpEstadisticasComprasCollection1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                Assert.Contains(col, c => c.AlbProveedorNum == 12);
                Assert.DoesNotContain(col, c => c.AlbProveedorNum == 13);
            }
        }

        // Tablas Auxiliares > Productos > Secciones: the insert key adds a row to type in, which the
        // save key refuses without its code and saves once typed.
        [Fact]
        public void A_new_accounting_section_typed_in_the_list_is_refused_without_its_code_and_saved()
        {
            using (galriVik.Contabilidad.frmListadoSecciones f = new galriVik.Contabilidad.frmListadoSecciones())
            {
                f.Show();
                // The insert key is sent to the grid through its protected OnKeyDown. The row it
                // adds is then found by the empty code it starts with.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Rejilla(f), new object[] { new KeyEventArgs(ControlFormulario.KeyData.tinserta) });
                ContaSecDS secciones = (ContaSecDS)f.GetType().GetField("secciones", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                ContaSecDS.ERP_CONTASECRow nueva = secciones.ERP_CONTASEC.FindByseccion_codigo("");
                nueva.seccion_desc = "Taller";
                // Saving without a code shows one message. After the code is set, saving shows
                // none.
                Assert.Equal(1, Usuario.Pulsa(f, "Guardar"));
                nueva["seccion_codigo"] = "TL";
                Assert.Equal(0, Usuario.Pulsa(f, "Guardar"));
            }
            Assert.True(ContaSecCN.ExisteSeccion("TL"));
            ContaSecDS leidas = new ContaSecDS();
            // "Tall" matches the description Taller, and exactly one section comes back.
            ContaSecCN.CargaTodas(leidas, "Tall");
            Assert.Equal(1, leidas.ERP_CONTASEC.Count);
        }

        /// <summary>
        /// Searches the control tree depth first and returns the first GridControl, or null if the
        /// form has none.
        /// </summary>
        static DevExpress.XtraGrid.GridControl Rejilla(Control padre)
        {
            foreach (Control c in padre.Controls)
            {
                // The search only recurses into controls that are not grids themselves.
                DevExpress.XtraGrid.GridControl g = c as DevExpress.XtraGrid.GridControl ?? Rejilla(c);
                if (g != null) return g;
            }
            return null;
        }
    }

    /// <summary>What a user does on a form: types in a field and leaves it (its bindings take the
    /// value), presses a button (its handler runs; the message boxes it shows are answered OK and
    /// counted).</summary>
    static class Usuario
    {
        public static void Teclea(Form f, string campo, string texto)
        {
            // The field may be public or private. The control's Text is set first, then each
            // binding writes it to its source, as leaving the field would.
            Control c = (Control)f.GetType().GetField(campo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f);
            c.Text = texto;
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        /// <summary>
        /// The handler is invoked with (null, e or EventArgs.Empty), or with no arguments when it
        /// takes none. Returns how many message boxes were closed while it ran.
        /// </summary>
        public static int Pulsa(Form f, string manejador, EventArgs e = null)
        {
            int mensajes = 0;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            // A Forms timer ticks on the UI thread, so it only runs while a modal message box in
            // the handler is pumping messages. Each box closed lets the handler go on.
            t.Tick += (s, e) =>
            {
                // ToList copies the open forms before any is closed, since closing changes
                // Application.OpenForms during the loop.
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.GetType().Name == "MessageBoxForm" || m is ControlFormulario.mbox).ToList()) { mensajes++; m.Close(); }
            };
            t.Start();
            MethodInfo m = f.GetType().GetMethod(manejador, BindingFlags.Instance | BindingFlags.NonPublic);
            // The timer is stopped and disposed in finally, so a handler that throws leaves no
            // timer ticking.
            try { m.Invoke(f, m.GetParameters().Length == 0 ? null : new object[] { null, e ?? EventArgs.Empty }); }
            finally { t.Stop(); t.Dispose(); }
            return mensajes;
        }
    }
}
