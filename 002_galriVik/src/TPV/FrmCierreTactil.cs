/*
 * Runs the touch-screen close of a cash register session. On load the form fills cajaDS with the
 * current session and gates buttons on the "VER LISTADO DE CAJAS" permission. It shows the
 * expected cash as the opening change plus the cash movements. Closing runs in a fixed order:
 * comprueba_descuadre asks for the counted cash and stores the gap in the descuadre field;
 * actualiza_totales fills the bound detail row; CajaCN.CierreCaja closes the session; two helpers
 * write summaries. The dataset is then reloaded and idDetalleCaja moves to the new session.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using TiendaDatos;
using System.Collections.Generic;

namespace galriVik.TPV
{
    public partial class FrmCierreTactil : ControlFormulario.FormBase
    {
        string m_sCodCajero;

        /// <summary>
        /// The register id and cashier code are kept in fields and reused by every later query and
        /// permission check; the cierre argument is not read in the shown body.
        /// </summary>
        public FrmCierreTactil(int iCajaId, string sCodCajero, bool cierre)
        {
            InitializeComponent();
            m_iCajaId = iCajaId;
            m_sCodCajero = sCodCajero;           
        }

        private int m_iCajaId = 0;
        /// <summary>
        /// The fields from here down are per-form state; idDetalleCaja, serie_contado and descuadre
        /// are the ones the closing methods read, so they must be set before those run.
        /// </summary>
        bool validando = false;
        private bool arqueada = false;
        public int n_ticket_cargar = -1;
        private bool cierrecaja = false;
        private bool vista = false;
        /// <summary>
        /// Id of the open session detail row; set in Load and replaced after a close, and passed to
        /// every sum query.
        /// </summary>
        private int idDetalleCaja = 0;
        private bool cambia_saldo = false;
        string serie_contado;
        decimal imp_devolucion = 0;
        decimal num_devolucion = 0;
        /// <summary>
        /// Set only through the out argument of descuadrado; actualiza_totales and the CierreCaja
        /// call read it afterwards, so the close flow depends on comprueba_descuadre running first.
        /// </summary>
        decimal descuadre = 0;
        
        private void FrmCierreTactil_Load(object sender, EventArgs e)
        {
            // Fills cajaDS with the register row and its current detail row; the rest of Load and
            // the bindings read row [0] of these tables.
            CajaCN.InformacionActualCaja2(cajaDS,m_iCajaId, m_sCodCajero);

            // si no es el cajero solo permitiré ver el saldo actual en lugar del desglose de fomras de pago y no podrá moncer listado de cajas, solo verlo
            Int32 idcaja = UsuarioCN.CajeroToId(m_sCodCajero);
            // One permission decides both the balance label and, through btnmovimientos.Enabled,
            // the save, balance, date and journal buttons below.
            edtsaldoactual.Visible=ErpPermisosUsuarioCollection.tienepermiso(idcaja, "VER LISTADO DE CAJAS");
            btnmovimientos.Enabled=ErpPermisosUsuarioCollection.tienepermiso(idcaja, "VER LISTADO DE CAJAS");

            // The Enabled flags are copied from btnmovimientos, so changing the permission rule in
            // one place updates all four buttons.
            butonsaldo.Enabled = btnmovimientos.Enabled;
            btnguardar.Enabled = btnmovimientos.Enabled;
            btnfechaapertura.Enabled = btnmovimientos.Enabled;
            btndiariocaja.Enabled = btnmovimientos.Enabled;

            AlbaranClienteDS ds = new AlbaranClienteDS();

            // The session id is taken from this query, not from the bound row; later sums and
            // summaries use it.
            CajaDS.ERP_CAJA_DETTellaTow fila_detalle = CajaCN.ObtenerDetalleCajaActual(m_sCodCajero, m_iCajaId);

            idDetalleCaja = fila_detalle.detalleCaja_id;

            
            // The cash series of the register is kept for the invoice-sum queries that filter by
            // series.
            serie_contado = cajaDS.ERP_CAJA[0].caja_serie;

            // Runs last because it needs both idDetalleCaja and the loaded detail row.
            calcula_saldo_actual();
            
        }

        /// <summary>
        /// Expected cash = opening change + sum of type "0" movements paid with the company's cash
        /// payment method, written to edtefectivo as currency text. Example: change 100.00 and
        /// movements 50.00 show 150.00. Other methods later parse this text back, so it is the
        /// single source of the expected balance.
        /// </summary>
        private void calcula_saldo_actual()
        {
            /// calcular saldo actual de caja para mostrarlo en saldo actual ( la diferencia entre Efectivo y Efectivo contado)
            
            // monto la sumatoria de movimientos de caja 
            ErpVistaFormaPagoCollection collFormaPamgo = new ErpVistaFormaPagoCollection();
            // Only the first cash payment method of the company is used; row [0] is read below
            // without a count check, so such a method must exist.
            collFormaPamgo.Query.es.Top = 1;
            collFormaPamgo.Query.Where(collFormaPamgo.Query.Efectivo == true && collFormaPamgo.Query.EmpresaFk == EmpresaData.Empresa);
            collFormaPamgo.Query.Load();

            ErpMovimientoCaja movimiento = new ErpMovimientoCaja();
            decimal suma;
            suma=0;
            // If the sum query returns false, suma stays 0 and the balance is just the opening
            // change.
            if (movimiento.CustomSumMovimientosPorTipoOperacion(idDetalleCaja,"0",collFormaPamgo[0].FpagoId.GetValueOrDefault()))
                suma = (decimal)movimiento.GetColumn("suma");
            decimal importe = cajaDS.ERP_CAJA_DETALLE[0].detalleCaja_CambioInical + suma;

            // Formatted with "c2" in the current culture; later parses use NumberStyles.Currency
            // in the same culture, so the text reads back as the same value.
            edtefectivo.Text = importe.ToString("c2");

        }
        

        private void btnmovimientos_Click(object sender, EventArgs e)
        {
            // EndEdit commits pending edits so the current row holds the latest values before its
            // id is read.
            eRP_CAJA_DETALLEBindingSource.EndEdit();
            CajaDS.ERP_CAJA_DETTellaTow detalle = (CajaDS.ERP_CAJA_DETTellaTow)((DataRowView)eRP_CAJA_DETALLEBindingSource.Current).Row;
            // The listing opens without a dialog and, when this form is an MDI child, joins the
            // same parent.
            frmListadoMovimientos movimientos = new frmListadoMovimientos(detalle.detalleCaja_id);
            if (this.MdiParent != null)
                movimientos.MdiParent = this.MdiParent;
            movimientos.Show();
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btndiariocaja_Click(object sender, EventArgs e)
        {
            // Modal journal for this register; disposed right after it closes.
            frmListadoCajasTactil frm = new frmListadoCajasTactil(m_iCajaId.ToString());
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Asks for the counted cash until it is non-negative and either within tolerance or
        /// accepted by the user. Cancelling any prompt returns false, which aborts the close. It
        /// returns true on exit from the loop, and descuadre is left holding the last computed gap.
        /// </summary>
        private bool comprueba_descuadre()
        {
            bool retorno = true;

            bool ok = false;
            decimal saldo = 0;

            // si soy el cajero solo si he visto las formas de pago y el saldo podré introducir el saldo,
            // en caso contrario asignaré el saldo actual para forzar el cuadre
            Int32 idcaja = UsuarioCN.CajeroToId(m_sCodCajero);
            // Without the permission the prompt starts at 0, so the cashier must type the count;
            // with it the prompt is prefilled with the expected balance.
            if (ErpPermisosUsuarioCollection.tienepermiso(idcaja, "VER LISTADO DE CAJAS"))
                saldo = decimal.Parse(edtefectivo.Text.Trim(), System.Globalization.NumberStyles.Currency);

            FrmInputTactilNumerico frm2 = new FrmInputTactilNumerico("Saldo de Caja Actual", "Introduzca el saldo de la caja", saldo, 2, true);
            if (frm2.ShowDialog() == DialogResult.OK)
            {
                saldo = frm2.valor;
                frm2.Dispose();
            }
            else
            {
                frm2.Dispose();
                return false;
            }
            
            // Each pass either re-prompts (negative value, or a mismatch the user refuses) or sets
            // ok; every re-prompt can exit with false on cancel.
            while (!ok)
            {
                if (saldo < 0)
                {
                    mbox.msgbox("El Saldo no puede ser negativo");
                    frm2 = new FrmInputTactilNumerico("Saldo de Caja Actual", "Introduzca el saldo de la caja", saldo, 2, true);
                    if (frm2.ShowDialog() == DialogResult.OK)
                    {
                        saldo = frm2.valor;
                        frm2.Dispose();
                    }
                    else
                    {
                        frm2.Dispose();
                        return false;
                    }
                }
                else
                {
                    // descuadrado writes the gap into the descuadre field even when it returns
                    // false, so a small in-tolerance difference is still carried into the close.
                    if (descuadrado(saldo, out descuadre))
                    {
                        if (mbox.msgbox("El Saldo Actual está decuadrado en " + descuadre.ToString("n2") + ". ¿ Deseas admitir el descuadre ?", "Cierre de Caja", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.No)
                        {
                            frm2 = new FrmInputTactilNumerico("Saldo de Caja Actual", "Introduzca el saldo de la caja", saldo, 2, true);
                            if (frm2.ShowDialog() == DialogResult.OK)
                            {
                                saldo = frm2.valor;
                                frm2.Dispose();
                            }
                            else
                            {
                                frm2.Dispose();
                                return false;
                            }
                        }
                        else
                        {
                            ok = true;
                        }
                    }
                    else
                        ok = true;
                }
            }

            return retorno;
        }

        /// <summary>
        /// Gap = expected balance (parsed from edtefectivo) minus counted cash; it is a mismatch
        /// only when its absolute value exceeds CajaCN.descuadre_permitido. Example: expected
        /// 150.00, counted 145.00, allowed 2.00 gives des = 5.00 and true; counted 149.00 gives
        /// 1.00 and false.
        /// </summary>
        private bool descuadrado(decimal saldo, out decimal des)
        {
            bool retorno = true;
            des = 0;

            decimal descuadre_permitido = CajaCN.descuadre_permitido(m_iCajaId);

            decimal saldo_actual = decimal.Parse(edtefectivo.Text.Trim(), System.Globalization.NumberStyles.Currency);

            // Positive means less cash was counted than expected, negative means more.
            des = saldo_actual - saldo;

            if (Math.Abs(des) <= descuadre_permitido)
                retorno = false;
            

            return retorno;
        }

        /// <summary>
        /// Fills the session row with return totals and counts, sale count, document totals, cash
        /// movement total and the gap. The "0" code matches the aggregate row that
        /// inserta_detalle_todos stores with CodDep 0. Each field keeps its old value when its
        /// query returns false.
        /// </summary>
        private void actualiza_totales(TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow detalleCaja)
        {
            
            decimal suma_albaran_tpv=0;
            decimal suma_fact_ordinaria = 0;
            decimal suma_fact_simplificada = 0;

            ErpAlbaranCliente devolucion=new ErpAlbaranCliente ();
            if (devolucion.CustomSumaDevoluciones(idDetalleCaja, "0"))
            {
                detalleCaja.detalleCaja_devoluciones = (decimal)devolucion.GetColumn("suma");
                detalleCaja.detalleCaja_numDevoluciones = (int)devolucion.GetColumn("numDevolucion");
            }

            ErpAlbaranCliente ventas_total=new ErpAlbaranCliente ();
            if (ventas_total.CustomSumaVentas(idDetalleCaja, "0"))
            {
                detalleCaja.detalleCaja_numVentasTotal = (int)ventas_total.GetColumn("numVentas");
            }

            ErpAlbaranCliente tpv = new ErpAlbaranCliente();
            if (tpv.CustomSumaAlbaranTPV(idDetalleCaja, "0"))
            { 
                suma_albaran_tpv = (decimal)tpv.GetColumn("suma");
            }

            ErpAlbaranCliente normal = new ErpAlbaranCliente();
            if (normal.CustomSumaFacturaOridinaria(idDetalleCaja, "0",serie_contado))
            {
                suma_fact_ordinaria = (decimal)normal.GetColumn("suma");
            }

            ErpAlbaranCliente simplificada = new ErpAlbaranCliente();
            if (simplificada.CustomSumaFacturaSimplificada(idDetalleCaja, "0", serie_contado))
            {
                suma_fact_simplificada = (decimal)simplificada.GetColumn("suma");
            }

            // Real total is the sum of TPV delivery notes, ordinary invoices and simplified
            // invoices of the cash series.
            detalleCaja.detalleCaja_totalReal = suma_albaran_tpv + suma_fact_ordinaria + suma_fact_simplificada;
            // Sum of all movements of the session, with no payment-method filter, unlike
            // calcula_saldo_actual.
            detalleCaja.detalleCaja_totalPagadoCajaReal = dame_saldo_caja();
            detalleCaja.detalleCaja_descuadreTotalReal = descuadre;
            // Cash taken in the session: expected balance minus opening change. Example: 150.00 -
            // 100.00 = 50.00.
            detalleCaja.detalleCaja_totalPagadoCaja = decimal.Parse(edtefectivo.Text.Trim(), System.Globalization.NumberStyles.Currency)-
                                                        decimal.Parse(tCambioInicial.Text.Trim(), System.Globalization.NumberStyles.Currency);

        }
        /// <summary>
        /// Returns 0 when the movement sum query returns false.
        /// </summary>
        private decimal dame_saldo_caja()
        {
            ErpMovimientoCaja movimiento = new ErpMovimientoCaja();
            decimal importe = 0;

            if (movimiento.CustomSumMovimientos(idDetalleCaja))
                importe = (decimal)movimiento.GetColumn("suma");

            return importe;
        }

        /// <summary>
        /// Full close: confirm, counted-cash check, next opening date, stamp and total the current
        /// row, ask the new opening change, close through CajaCN, write summaries, optionally
        /// print, then reload the new session.
        /// </summary>
        private void bNueva_Click(object sender, EventArgs e)
        {
            DateTime fecha_apertura = DateTime.Now;
            // Validate pushes the values typed in the editors into the bound row before it is
            // stamped.
            Validate();
	
            if (mbox.msgbox("¿Confirma que desea cerrar la caja?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
            {
                if (!comprueba_descuadre())
                    return;

                // The next opening date defaults to tomorrow; cancelling here aborts after the
                // cash check, with nothing yet written.
                FrmInputTactilFecha frm = new FrmInputTactilFecha("Selección fecha apertura", "Fecha Apertura de la Caja", DateTime.Now.AddDays(1));
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    fecha_apertura = frm.valor;
                }
                else
                    return;
                frm.Dispose();
              
                // cargar fechas de cierre
                eRP_CAJA_DETALLEBindingSource.EndEdit();

                TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow detalleCaja = 
                    (TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow)((System.Data.DataRowView)eRP_CAJA_DETALLEBindingSource.Current).Row;

                // Close and modify times share one DateTime.Now value; the closing cashier is
                // stored as both closer and editor.
                detalleCaja.detalleCaja_fCierra = DateTime.Now;
                detalleCaja.detalleCaja_fModifica = detalleCaja.detalleCaja_fCierra;
                detalleCaja.detallaCaja_arqueadaModifica = m_sCodCajero;

                detalleCaja.detalleCaja_arqueada = 1;
                detalleCaja.detalleCaja_CajeroCierra = m_sCodCajero;
                // Must run after comprueba_descuadre so descuadre is current.
                actualiza_totales(detalleCaja);

                eRP_CAJA_DETALLEBindingSource.EndEdit();
                // solicito cambio inicial
                decimal cambio_inicial=0;
                Int32 idcaja = UsuarioCN.CajeroToId(m_sCodCajero);
                if (ErpPermisosUsuarioCollection.tienepermiso(idcaja, "VER LISTADO DE CAJAS"))
                    cambio_inicial = decimal.Parse(edtefectivo.Text.Trim(), System.Globalization.NumberStyles.Currency);
                bool ok = true;
                // Cancel sets ok false and the dialog reopens, so the close cannot continue
                // without an opening change value.
                do 
                {
                FrmInputTactilNumerico frmCambio = new FrmInputTactilNumerico("Apertura de Caja", "Introduzca cambio inicial", cambio_inicial, 2, true);
                if (frmCambio.ShowDialog() == DialogResult.OK)
                {
                    cambio_inicial = frmCambio.valor;
                    ok = true;
                    frmCambio.Dispose();
                }
                else
                {
                    ok=false;
                    frmCambio.Dispose();
                }
                } while (!ok);
                // doy salida a la caja
                CajaCN.CierreCaja(cajaDS,fecha_apertura, decimal.Parse(edtefectivo.Text.Trim(), System.Globalization.NumberStyles.Currency) - descuadre, cambio_inicial);

                // Both summaries use idDetalleCaja before it is moved to the new session below, so
                // they describe the session just closed.
                guarda_datos_bussines(idDetalleCaja);
                guarda_desglose_por_dependiente(idDetalleCaja);

                if (ErpPermisosUsuarioCollection.tienepermiso(idcaja, "VER LISTADO DE CAJAS"))
                {
                    if (mbox.msgbox("¿Imprimir el detalle de tickets?", "Informe de cierre de caja", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                    {
                        ErpCajaDetalleCollection ec = new ErpCajaDetalleCollection();
                        // The report source joins the closed session with its movements; nothing
                        // prints if the load returns false.
                        ErpCajaDetalleQuery eq = CajaCN.monta_join_caja_Movimientos(idDetalleCaja);

                        if (ec.Load(eq))
                        {
                            galriVik.Informes2.ListadoCaja.ListadoCaja report = new galriVik.Informes2.ListadoCaja.ListadoCaja();
                            report.DataSource = ec ;
                            ImprimirInformeTactil imf = new ImprimirInformeTactil(report, "ListadoCaja");
                            imf.ShowDialog();
                            imf.Dispose();
                            
                        }

                    }
                }

                // Reload and ResetBindings move the form to the new session row created by the
                // close.
                CajaCN.InformacionActualCaja2(cajaDS,m_iCajaId, m_sCodCajero);
                eRP_CAJA_DETALLEBindingSource.ResetBindings(false);
                cambia_saldo = false;

                mbox.msgbox("La caja se ha cerrado correctamente. Se procede a la apertura automática de la nueva caja.");
                detalleCaja =
                    (TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow)((System.Data.DataRowView)eRP_CAJA_DETALLEBindingSource.Current).Row;
                // From here on all sums use the new session; calcula_saldo_actual then shows its
                // opening balance.
                idDetalleCaja= detalleCaja.detalleCaja_id;
                arqueada = false;

                calcula_saldo_actual();
                
            }
        }

        /// <summary>
        /// Saves one aggregate summary row with CodDep 0, holding counts and totals computed with
        /// the "0" code. Any count or amount whose query returns false is saved as 0.
        /// </summary>
        private void inserta_detalle_todos(int id_detalle)
        {
            decimal suma_albaran_tpv = 0;
            decimal suma_fact_ordinaria = 0;
            decimal suma_fact_simplificada = 0;
            int num_devoluciones=0;
            int num_ventas=0;

            ErpAlbaranCliente devolucion = new ErpAlbaranCliente();
            if (devolucion.CustomSumaDevoluciones(id_detalle, "0"))
            {
                num_devoluciones = (int)devolucion.GetColumn("numDevolucion");
            }

            ErpAlbaranCliente ventas_total = new ErpAlbaranCliente();
            if (ventas_total.CustomSumaVentas(id_detalle, "0"))
            {
                num_ventas = (int)ventas_total.GetColumn("numVentas");
            }

            ErpAlbaranCliente normal = new ErpAlbaranCliente();
            if (normal.CustomSumaAlbaranTPV(id_detalle, "0"))
            {
                suma_albaran_tpv = (decimal)normal.GetColumn("suma");
            }

            ErpAlbaranCliente alias_normal = new ErpAlbaranCliente();
            if (alias_normal.CustomSumaFacturaOridinaria(id_detalle, "0", serie_contado))
            {
                suma_fact_ordinaria = (decimal)alias_normal.GetColumn("suma");
            }

            ErpAlbaranCliente simplificada = new ErpAlbaranCliente();
            if (simplificada.CustomSumaFacturaSimplificada(id_detalle, "0", serie_contado))
            {
                suma_fact_simplificada = (decimal)simplificada.GetColumn("suma");
            }

            

            // guardo desglose por dependiente
            ErpDetalleCajaDep dep = new ErpDetalleCajaDep();
            dep.AddNew();

            dep.IdDetalleFk = id_detalle;
            dep.NumDevolucion = num_devoluciones;
            dep.NumVenta = num_ventas;
            dep.ImporteFacturaSimpli = suma_fact_simplificada;
            dep.ImporteFacturaOrdinaria = suma_fact_ordinaria;
            dep.ImporteAlbaranes = suma_albaran_tpv;
            dep.CodDep = 0;
            dep.Save();
            

        }

        /// <summary>
        /// Writes the aggregate row first, then one row per staff member flagged as cashier, each
        /// computed with that member's code, and saves them in one collection save. If the staff
        /// query loads nothing, only the aggregate row exists.
        /// </summary>
        private void guarda_desglose_por_dependiente(int id_detalle)
        {
            inserta_detalle_todos(id_detalle);
            // guardo desglose por dependiente
            ErpDependientesCollection dependientes = new ErpDependientesCollection();
            dependientes.Query.Where(dependientes.Query.EsCajero == true);
            if (dependientes.Query.Load())
            {
                ErpDetalleCajaDepCollection coll = new ErpDetalleCajaDepCollection();

                foreach (ErpDependientes dep in dependientes)
                {
                    // Each new row gets values of its own; the locals below restart at 0 per
                    // member so a failed query does not carry a previous member's figure.
                    ErpDetalleCajaDep dc = coll.AddNew();

                    decimal suma_albaran_tpv = 0;
                    decimal suma_fact_ordinaria = 0;
                    decimal suma_fact_simplificada = 0;
                    int num_devoluciones = 0;
                    int num_ventas = 0;

                    ErpAlbaranCliente devolucion = new ErpAlbaranCliente();
                    if (devolucion.CustomSumaDevoluciones(id_detalle, dep.Codigo.ToString()))
                    {
                        num_devoluciones = (int)devolucion.GetColumn("numDevolucion");
                    }

                    ErpAlbaranCliente ventas_total = new ErpAlbaranCliente();
                    if (ventas_total.CustomSumaVentas(id_detalle, dep.Codigo.ToString()))
                    {
                        num_ventas = (int)ventas_total.GetColumn("numVentas");
                    }

                    ErpAlbaranCliente normal = new ErpAlbaranCliente();
                    if (normal.CustomSumaAlbaranTPV(id_detalle, dep.Codigo.ToString()))
                    {
                        suma_albaran_tpv = (decimal)normal.GetColumn("suma");
                    }

                    ErpAlbaranCliente alias_normal = new ErpAlbaranCliente();
                    if (alias_normal.CustomSumaFacturaOridinaria(id_detalle, dep.Codigo.ToString(), serie_contado))
                    {
                        suma_fact_ordinaria = (decimal)alias_normal.GetColumn("suma");
                    }

                    ErpAlbaranCliente simplificada = new ErpAlbaranCliente();
                    if (simplificada.CustomSumaFacturaSimplificada(id_detalle, dep.Codigo.ToString(), serie_contado))
                    {
                        suma_fact_simplificada = (decimal)simplificada.GetColumn("suma");
                    }
                    
                    dc.IdDetalleFk = id_detalle;
                    dc.NumDevolucion = num_devoluciones;
                    dc.NumVenta = num_ventas ;
                    dc.ImporteFacturaSimpli = suma_fact_simplificada;
                    dc.ImporteFacturaOrdinaria = suma_fact_ordinaria;
                    dc.ImporteAlbaranes = suma_albaran_tpv;
                    dc.CodDep = dep.Codigo;
                }

                coll.Save();
            }

        }

        /// <summary>
        /// Loads the session row by key and stores its three document totals through the entity;
        /// those totals are computed the same way as in actualiza_totales.
        /// </summary>
        private void guarda_datos_bussines(int id_detalle)
        {
            ErpCajaDetalle detalle = new ErpCajaDetalle();
            detalle.LoadByPrimaryKey(id_detalle);

            decimal suma_albaran_tpv=0;
            decimal suma_fact_ordinaria=0;
            decimal suma_fact_simplificada=0;
            ErpAlbaranCliente tpv = new ErpAlbaranCliente();
            if (tpv.CustomSumaAlbaranTPV(id_detalle, "0"))
            {
                suma_albaran_tpv = (decimal)tpv.GetColumn("suma");
            }

            ErpAlbaranCliente normal = new ErpAlbaranCliente();
            if (normal.CustomSumaFacturaOridinaria(id_detalle, "0", serie_contado))
            {
                suma_fact_ordinaria = (decimal)normal.GetColumn("suma");
            }

            ErpAlbaranCliente simplificada = new ErpAlbaranCliente();
            if (simplificada.CustomSumaFacturaSimplificada(id_detalle, "0", serie_contado))
            {
                suma_fact_simplificada = (decimal)simplificada.GetColumn("suma");
            }
            detalle.DetalleCajaFacturaSimplificada = suma_fact_simplificada;
            detalle.DetalleCajaAlbaranes = suma_albaran_tpv;
            detalle.DetalleCajaFacturaOrdinaria = suma_fact_ordinaria;
            detalle.Save();
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            Validate();
            // Validate first so typed edits reach cajaDS; the session is saved and the form closes
            // without stamping close fields.
            CajaCN.GuardarSinCierre(cajaDS);
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The on-screen keyboard starts with the current note; on OK it is written to the
            // editor and directly to row [0], so the row changes even if the editor never
            // validates.
            galriVik.Genericas.FrmTeclado frm = new galriVik.Genericas.FrmTeclado(this.detallaCaja_observacionTextBox.Text.Trim());
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.detallaCaja_observacionTextBox.Text = frm.cadena;
                cajaDS.ERP_CAJA_DETALLE[0].detallaCaja_observacion = frm.cadena;
            }
            frm.Dispose();
        }

        private void butonsaldo_Click(object sender, EventArgs e)
        {
            // The numeric keypad value sets the opening change in both the editor and row [0],
            // then the expected balance is recalculated from the row.
            galriVik.Genericas.FrmTecladoNumerico frm = new galriVik.Genericas.FrmTecladoNumerico();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                tCambioInicial.Text = Convert.ToDecimal(frm.numero).ToString("c2");
                cajaDS.ERP_CAJA_DETALLE[0].detalleCaja_CambioInical = Convert.ToDecimal(frm.numero);
                calcula_saldo_actual();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Recalculates after leaving the opening change editor; calcula_saldo_actual reads row
        /// [0], so the binding must have written the value by then.
        /// </summary>
        private void tCambioInicial_Validated(object sender, EventArgs e)
        {
            calcula_saldo_actual();
        }

        private void detallaCaja_observacionTextBox_Validated(object sender, EventArgs e)
        {
        }

        private void btnfechaapertura_Click(object sender, EventArgs e)
        {
            // The date picker starts at the stored opening date; on OK both the row and the
            // read-only editor are updated, the editor as a short date.
            FrmInputTactilFecha frm = new FrmInputTactilFecha("Fecha Apertura Caja", "Introduzca la Fecha de Apertura", cajaDS.ERP_CAJA_DETALLE[0].detalleCaja_fApertura);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                cajaDS.ERP_CAJA_DETALLE[0].detalleCaja_fApertura = frm.valor;
                detalleCaja_fAperturaTextBox.Text = frm.valor.ToShortDateString();
            }
            frm.Dispose();
        }

        private void FrmCierreTactil_KeyUp(object sender, KeyEventArgs e)
        {
            // Down and Return pass 1 to mcontrol, Up passes -1, and Escape closes the form; each
            // marks the key handled.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }
    }
}
