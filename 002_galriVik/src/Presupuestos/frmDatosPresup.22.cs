/*
 * Handles the budget form's actions for payments on account, the series field and budget due
 * dates. The on-account button saves the budget and runs a chain of checks. It then collects the
 * amount in a dialog and builds a one-line delivery note. Depending on AcuentaAlbaran.cfg, it
 * either records that note against the budget or invoices it, with optional due dates, till
 * collection and printing. Changing the series switches the form between proforma and normal
 * behaviour and resets department and tariffs. Most actions read the current ERP_PRESUPUESTO row
 * and finish by recomputing the pending amount shown in txtacuenta.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TiendaComun;
using TiendaDatos;
using galriVik;
using galriVik.AlbaranCliente;
using galriVik.Facturas;
using galriVik.Genericas;
using galriVik.Informes;
using galriVik.Presupuestos;
using TiendaNegocio;
using DevExpress.XtraEditors.Repository;
using EntitySpaces.Interfaces;
using galriVik.Informes2;
using DevExpress.XtraGrid;
using TiendaNegocioAlmacen;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using DevExpress.XtraGrid.Views.Layout;

namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup : FormBase
    {





        /// <summary>
        /// Creates a payment on account for the current budget. Every rejection shows a message and
        /// stops before anything is written. Only after all checks pass is the amount asked for,
        /// the delivery note built and recalculated, and then either linked to the budget or turned
        /// into an invoice.
        /// </summary>
        private void btnacuenta_Click(object sender, EventArgs e)
        {
            // The budget is saved first, so the row taken from the binding source and the id
            // passed to PresupuestoCN match what is stored in the database.
            if (guarda_todo())
            {
                PresupuestoDS.ERP_PRESUPUESTORow rowPresupuesto = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)this.eRP_PRESUPUESTOBindingSource.Current).Row;

                bool proforma = false;
                // If the budget's series code is not found, proforma stays false and this check
                // lets the budget through.
                ErpSeries serie = new ErpSeries();
                serie.Query.Where(serie.Query.SerieCodigo == rowPresupuesto.presupuesto_Serie);
                if (serie.Query.Load())
                    proforma = serie.SerieProforma.GetValueOrDefault();

                // The checks form an else-if chain, so only the first reason that applies is
                // reported: proforma series, rental budget (es_alquiler), unassigned collections
                // (pending amount above 0), then PresupuestoCN.No_aplica_acuenta.
                if (proforma)
                    System.Windows.Forms.MessageBox.Show("Imposible generar a cuenta sobre factura, De una Factura Proforma");
                else if (es_alquiler)
                    mbox.msgbox("Imposible generar a cuenta sobre factura, De un Presupuesto de alquiler", false);
                else if (PresupuestoCN.Pendiente_Cobro_Presupuesto(rowPresupuesto.presupuesto_Id, true) > 0)
                    System.Windows.Forms.MessageBox.Show("Imposible generar a cuenta sobre factura, dado que el presupuesto tiene cobros sin asignar a documentos");
                else if (PresupuestoCN.No_aplica_acuenta(rowPresupuesto.presupuesto_Id))
                    System.Windows.Forms.MessageBox.Show("Imposible generar a cuenta sobre factura, dado que el presupuesto esta sujeto a garantia, o a recargo de equivalencia o a retención, Aún no Implementado.");
                else
                {
                    // The tax id check runs only when the budget row has none, where null and
                    // whitespace-only count as empty. It then reads the customer record. A missing
                    // customer, a cash customer or an existing SinCifFactura.cfg skips the check;
                    // otherwise a blank customer tax id stops the process.
                    if (rowPresupuesto.presupuesto_cliidentificacionFiscal == null || rowPresupuesto.presupuesto_cliidentificacionFiscal.Trim() == "")
                    {
                        ErpCliente cliente = new ErpCliente();
                        cliente.Query.Where(cliente.Query.ClienteCodigo == rowPresupuesto.presupuesto_CodCliente);
                        if (cliente.Query.Load())
                        {
                            if (!ClienteCN.Es_Contado(cliente.ClienteCodigo))
                            {
                                if (!Genericas.Funciones_Estandar.existe_cfg("SinCifFactura.cfg"))
                                {
                                    if (cliente.ClienteIdentificacionFiscal == null || cliente.ClienteIdentificacionFiscal.Trim() == "")
                                    {
                                        System.Windows.Forms.MessageBox.Show("Imposible generar la Factura, Rellene el Cif del Cliente");
                                        return;
                                    }
                                }
                            }
                        }
                    }

                    // Adds up the on-account amounts already recorded for this budget, with a null
                    // amount counting as 0. Example: budget 1000, existing entries 600 and 500
                    // give 1100 > 1000, so it is refused; a total of exactly 1000 passes. The
                    // amount about to be entered is not part of this sum.
                    ErpAcuentasPresupuestoCollection colAcuenta = new ErpAcuentasPresupuestoCollection();
                    colAcuenta.Query.Where(colAcuenta.Query.AcuentaPresupuestoFk == rowPresupuesto.presupuesto_Id);
                    if (colAcuenta.Query.Load())
                    {
                        decimal total_acuenta = 0;
                        foreach (ErpAcuentasPresupuesto anAcuenta in colAcuenta)
                        {
                            total_acuenta += anAcuenta.AcuentaImporte.GetValueOrDefault();
                        }
                        if (total_acuenta > rowPresupuesto.presupuesto_Importe)
                        {
                            System.Windows.Forms.MessageBox.Show("Imposible generar a cuenta sobre factura, supera el importe del presupuesto");
                            return;
                        }
                    }

                    // Cash customers and cash series are refused here, after the totals check and
                    // before the data dialog opens.
                    if (ClienteCN.Es_Contado(rowPresupuesto.presupuesto_CodCliente) || ClienteCN.Es_Serie_Contado(rowPresupuesto.presupuesto_Serie))
                        mbox.msgbox("Imposible Generar facturas a cuenta sobre cliente contado o centro contado", false);
                    else
                    {
                        // The dialog gathers the on-account data; later steps read its
                        // DatosFactura by the keys "Comentario", "Importe" and "Iva".
                        FrmObtenerDatosAcuenta frm = new FrmObtenerDatosAcuenta(rowPresupuesto.presupuesto_Id);
                        frm.ShowDialog();
                        frm.Dispose();

                        // Only an OK result goes on to create documents; any other result shows
                        // the cancellation message.
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            // The header is created first because its id is needed for the line.
                            // Recalculation runs before the commission updates, and the delivery
                            // note is reloaded only afterwards. AlbaranClienteTotalCobrar read
                            // below is therefore the recalculated total.
                            int id_albaran = PresupuestoCN.CreaCabeceraAlbaranAcuenta(rowPresupuesto.presupuesto_Id, frm.DatosFactura);
                            PresupuestoCN.GenerarLineaAcuenta(id_albaran, frm.DatosFactura["Comentario"], Convert.ToDecimal(frm.DatosFactura["Importe"]), Convert.ToDecimal(frm.DatosFactura["Iva"]));
                            AlbaranClienteCN.RecalcularAlbaranServicios(id_albaran, false);
                            AlbaranClienteCN.Actualiza_Comisiones_Dependiente(id_albaran, mainSGI.DependActual);
                            AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(id_albaran);

                            // Reloaded to get the date, series, customer, payment condition and
                            // total that the following steps pass on.
                            ErpAlbaranCliente albaran = new ErpAlbaranCliente();
                            albaran.LoadByPrimaryKey(id_albaran);

                            // id_factura_generada stays -1 if the generated invoice cannot be
                            // found. vence records whether due dates were generated. ids_albaranes
                            // is the single delivery note handed to invoicing.
                            int id_factura_generada = -1;
                            bool vence = false;
                            int[] ids_albaranes = new int[1];

                            ids_albaranes[0] = id_albaran;

                            // num_factura and cod_cliente go to FacturarAlbaranCliente by ref; the
                            // invoice number it fills in is what locates the new invoice
                            // afterwards.
                            int num_factura = 0;

                            string cod_cliente = albaran.AlbaranClienteCodCliente;

                            // With AcuentaAlbaran.cfg present, the on-account entry stays a
                            // delivery note and is linked through AcuentaAlbaranFk. Without it,
                            // the delivery note is invoiced and the entry is linked to the invoice
                            // through AcuentaFacturaFk.
                            if (Existe_cfg("AcuentaAlbaran.cfg"))
                            {
                                // The stored amount is the delivery note's recalculated
                                // TotalCobrar, not the typed Importe. VAT and comment come from
                                // the dialog, and the current clerk is stored as text.
                                ErpAcuentasPresupuesto acuenta_presupuesto = new ErpAcuentasPresupuesto();
                                acuenta_presupuesto.AddNew();
                                acuenta_presupuesto.AcuentaFecha = albaran.AlbaranClienteFecha.GetValueOrDefault();
                                acuenta_presupuesto.AcuentaAlbaranFk = albaran.AlbaranClienteId.GetValueOrDefault();
                                acuenta_presupuesto.AcuentaPresupuestoFk = rowPresupuesto.presupuesto_Id;
                                acuenta_presupuesto.AcuentaImporte = albaran.AlbaranClienteTotalCobrar.GetValueOrDefault();
                                acuenta_presupuesto.AcuentaIva = Convert.ToDecimal(frm.DatosFactura["Iva"]);
                                acuenta_presupuesto.AcuentaDependiente = mainSGI.DependActual.ToString();
                                acuenta_presupuesto.AcuentaComentario = frm.DatosFactura["Comentario"];
                                acuenta_presupuesto.Save();

                                // Optionally opens the new delivery note in its own form, owned by
                                // this form's parent.
                                if (mbox.msgbox("Albarán De Acuenta Generado, ¿desea visualizar el albarán ahora?", "Presupuestos", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    AlbaranCliente.frmDatosAlbaran f = new AlbaranCliente.frmDatosAlbaran(albaran.AlbaranClienteId.GetValueOrDefault());
                                    f.ShowDialog(this.Parent);
                                    f.Dispose();
                                }
                            }
                            else
                            {
                                /***********************************************************
                                 * 
                                 * GENERACION FACTURA
                                 * 
                                 * ******************************************/

                                FacturasCN.FacturarAlbaranCliente(ref num_factura, (DateTime)albaran.AlbaranClienteFecha, albaran.AlbaranClienteSerie, ref cod_cliente, albaran.AlbaranClienteClicondicionPagoFk, -1, ids_albaranes);

                                // Once the delivery note is invoiced with its date, series and
                                // payment condition, the payment condition view is loaded. Its
                                // CondicionDita flag decides whether the invoice must also go
                                // through FrmNuevaDitaFactura.
                                ErpVistaCondicionPlazo condiciones = new ErpVistaCondicionPlazo();
                                condiciones.Query.Where(condiciones.Query.CondicionId == albaran.AlbaranClienteClicondicionPagoFk).Load();

                                if (condiciones.CondicionDita.GetValueOrDefault())
                                {
                                    ErpFacturasEmitidas facturaditas = new ErpFacturasEmitidas();
                                    // Number, fiscal year taken from the delivery note date, and
                                    // series together select the invoice just generated.
                                    facturaditas.Query.Where(facturaditas.Query.NumeroFactura == num_factura
                                        & facturaditas.Query.EjercicioFactura == int.Parse(albaran.AlbaranClienteFecha.Value.Year.ToString())
                                        & facturaditas.Query.SerieFactura == albaran.AlbaranClienteSerie);

                                    facturaditas.Query.Load();

                                    // The payment condition key is held as text and parsed with
                                    // int.Parse, which throws if it is not numeric.
                                    using (galriVik.Ditas.FrmNuevaDitaFactura frm2 = new galriVik.Ditas.FrmNuevaDitaFactura(facturaditas, int.Parse(albaran.AlbaranClienteClicondicionPagoFk)))
                                    {
                                        frm2.ShowDialog();
                                    }

                                    facturaditas.QueryReset();
                                }

                                // Loads the generated invoice to get its id and TotalCobrar. If it
                                // is not found, no on-account record is saved and
                                // id_factura_generada stays -1 for the steps below.
                                ErpFacturasEmitidas facturaGenerada = new ErpFacturasEmitidas();
                                facturaGenerada.Query.Where(facturaGenerada.Query.NumeroFactura == num_factura
                                    & facturaGenerada.Query.SerieFactura == albaran.AlbaranClienteSerie
                                    & facturaGenerada.Query.EjercicioFactura == albaran.AlbaranClienteFecha.Value.Year.ToString());

                                if (facturaGenerada.Query.Load())
                                {
                                    id_factura_generada = facturaGenerada.IdFactura.Value;

                                    ErpAcuentasPresupuesto acuenta_presupuesto_1 = new ErpAcuentasPresupuesto();
                                    acuenta_presupuesto_1.AddNew();
                                    // The entry takes the invoice date and the invoice's
                                    // TotalCobrar, while VAT and comment again come from the
                                    // dialog values.
                                    acuenta_presupuesto_1.AcuentaFecha = facturaGenerada.FechaFactura.GetValueOrDefault();
                                    acuenta_presupuesto_1.AcuentaFacturaFk = id_factura_generada;
                                    acuenta_presupuesto_1.AcuentaPresupuestoFk = rowPresupuesto.presupuesto_Id;
                                    acuenta_presupuesto_1.AcuentaImporte = facturaGenerada.TotalCobrar.GetValueOrDefault();
                                    acuenta_presupuesto_1.AcuentaIva = Convert.ToDecimal(frm.DatosFactura["Iva"]);
                                    acuenta_presupuesto_1.AcuentaDependiente = mainSGI.DependActual.ToString();
                                    acuenta_presupuesto_1.AcuentaComentario = frm.DatosFactura["Comentario"];
                                    acuenta_presupuesto_1.Save();
                                }

                                // When the payment condition requires due dates, they are created
                                // for this invoice number, series and year with no bank selected.
                                // They are then shown with mode 0 for invoice ids; the budget
                                // due-date actions below use mode 1 with budget ids. Otherwise an
                                // immediate till collection is offered.
                                if (AlbaranClienteCN.Debe_Generar_Vencimientos(albaran.AlbaranClienteClicondicionPagoFk, "-1"))
                                {
                                    AlbaranClienteCN.VencimientosEmitidas(num_factura, albaran.AlbaranClienteSerie, albaran.AlbaranClienteFecha.Value.Year.ToString(), BancoCN.SeleccionBanco.Ninguno, -1);
                                    vence = true;
                                }

                                if (vence)
                                {
                                    List<int> col = new List<int>();
                                    col.Add(id_factura_generada);

                                    using (Facturas.Vencimientos.frmVencimientosEmitidas f = new Facturas.Vencimientos.frmVencimientosEmitidas(col, 0))
                                    {
                                        f.ShowDialog();
                                    }
                                }
                                else
                                {
                                    // Loaded by id to build the description text and invoice id
                                    // for the till movement.
                                    ErpFacturasEmitidas factura=new ErpFacturasEmitidas();
                                    factura.LoadByPrimaryKey(id_factura_generada);

                                    if (mbox.msgbox("La Factura se ha generado correctamente. ¿Desea realizar el cobro?", "Cobro Factura", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                                        == DialogResult.Yes)
                                    {
                                        // Repeats until the till configuration is valid or the
                                        // user declines. Declining sets es_correcta true with
                                        // cancelado true, which only exits the loop, and no
                                        // collection follows. Example: invalid, user answers Yes,
                                        // edits user data, check still fails, and the question is
                                        // asked again.
                                        bool es_correcta = configuracionValida();
                                        bool cancelado = false;

                                        while (!es_correcta)
                                        {
                                            bool configurar = (System.Windows.Forms.MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?",
                                                "TPV", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes);

                                            if (configurar)
                                            {
                                                using(galriVik.Administracion.frmDatosUsuario f2 = new Administracion.frmDatosUsuario(mainSGI.UsuarioActual))
                                                {
                                                    f2.ShowDialog();
                                                }

                                                es_correcta = configuracionValida();
                                                cancelado = false;
                                                this.Cursor = Cursors.Arrow;
                                            }
                                            else
                                            {
                                                es_correcta = true;
                                                cancelado = true;
                                                this.Cursor = Cursors.Arrow;
                                            }
                                        }

                                        if (es_correcta && !cancelado)
                                        {
                                            // A clerk flagged as cashier uses their own code after
                                            // the password check. Anyone else must pick a cashier.
                                            // A failed first password blanks the code, and the
                                            // loop keeps asking while it is empty. A failed
                                            // password inside the loop marks the cashier invalid,
                                            // closes the form and leaves the loop.
                                            string codigo_cajero1 = "";
                                            bool cajero_valido = true;
                                            ErpDependientes d = new ErpDependientes();
                                            d.Query.Where(d.Query.Codigo == mainSGI.DependActual);
                                            if (d.Query.Load() && d.EsCajero.GetValueOrDefault())
                                            {
                                                codigo_cajero1 = mainSGI.DependActual.ToString();
                                                if (!Comprueba_Pass(codigo_cajero1))
                                                {
                                                    cajero_valido = false;
                                                    this.Close();
                                                }
                                            }
                                            else
                                            {
                                                codigo_cajero1 = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, codigo_cajero1, true, false, true);

                                                if (!Comprueba_Pass(codigo_cajero1))
                                                {
                                                    codigo_cajero1 = "";
                                                }
                                                while (codigo_cajero1 == "")
                                                {
                                                    Tecla = true;
                                                    mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                    codigo_cajero1 = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, false);

                                                    if (!Comprueba_Pass(codigo_cajero1))
                                                    {
                                                        cajero_valido = false;
                                                        this.Close();
                                                        break;
                                                    }
                                                }
                                            }

                                            if (cajero_valido)
                                            {
                                                // The till number comes from UsuarioData.Caja
                                                // through Convert.ToInt32, which throws on
                                                // non-numeric text.
                                                int numCaja = Convert.ToInt32(UsuarioData.Caja);
                                                

                                                // The movement description joins series, number and
                                                // year with backslashes. Example: series A, number
                                                // 15 gives "Cobro Factura A\15\" followed by the
                                                // year.
                                                using (galriVik.TPV.frmGenMovimiento frm2 = new TPV.frmGenMovimiento(codigo_cajero1, 
                                                    numCaja, true, 
                                                    "Cobro Factura " + factura.SerieFactura + "\\" + factura.NumeroFactura.ToString() + "\\" + factura.EjercicioFactura.ToString(),
                                                    factura.IdFactura.Value))
                                                {
                                                    frm2.ShowDialog();
                                                }
                                            }
                                        }
                                    }
                                }

                                // Printing loads the invoice with its delegations by id; only the
                                // first loaded item feeds the id and customer lists handed to the
                                // print form.
                                if (mbox.msgbox("¿ Deseas imprimir la factura generada ?", "", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question) == DialogResult.Yes)
                                {

                                    ErpFacturasEmitidasCollection coleccion = new ErpFacturasEmitidasCollection();
                                    if (coleccion.CustomCargaFactura_y_Delegaciones_por_id(id_factura_generada))
                                    {
                                        List<int> lista_ids = new List<int>();
                                        List<string> lista_cliente = new List<string>();
                                        {
                                            lista_ids.Add((coleccion[0]).IdFactura.GetValueOrDefault());
                                            lista_cliente.Add(coleccion[0].CodCliente.ToString());
                                        }

                                        Informes2.FacturaCliente.InformeFacturaCliente informe = new Informes2.FacturaCliente.InformeFacturaCliente();
                                        informe.DataSource = coleccion;
                                        // RequestParameters false keeps the report from prompting
                                        // for parameters, since its data source is already set to
                                        // the loaded collection.
                                        informe.RequestParameters = false;

                                        // The third argument comes from FacturasCN.copia_factura
                                        // for the current company and is passed unchanged to the
                                        // print form.
                                        using (ImprimirInforme f = new ImprimirInforme(informe, "FacturaCliente", 
                                            FacturasCN.copia_factura(EmpresaData.Empresa)))
                                        {
                                            f.ids_Docs = lista_ids;
                                            f.Cod_clientes = lista_cliente;

                                            f.ShowDialog();
                                        }
                                    }
                                    else
                                        MessageBox.Show("No hay datos que listar");
                                }
                            }

                            // Both branches end here. The pending amount is recomputed, with the
                            // textbox passed by ref along with ColorINFO, and shown as currency
                            // with two decimals in the current culture.
                            txtacuenta.Text = Pendiente_Cobro_Presupuesto_por_tipo(rowPresupuesto.presupuesto_Id, true, ref txtacuenta, ColorINFO).ToString("C2");
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("No se han rellenado correctamente los datos de la entrega A Cuenta. Proceso cancelado");
                            frm.Dispose();
                        }
                    }
                }
            }
        }

        private void txtacuenta_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the on-account history for the first budget row in the dataset and recomputes the
        /// pending amount once the dialog closes.
        /// </summary>
        private void buttonhistorial_Click(object sender, EventArgs e)
        {
            FrmHistorialAcuenta frm = new FrmHistorialAcuenta(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
            frm.ShowDialog();
            frm.Dispose();
            txtacuenta.Text = Pendiente_Cobro_Presupuesto_por_tipo(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id, true, ref txtacuenta, ColorINFO).ToString("C2");
        }

        /// <summary>
        /// Applies a series change. EndEdit first pushes the typed series into the row. A row with
        /// no Original version has never been accepted, meaning a new budget, and is always
        /// re-evaluated. An existing budget is re-evaluated only when its series differs from
        /// serie_ant.
        /// </summary>
        private void presupuesto_SerieTextBox_Validated(object sender, EventArgs e)
        {
            this.eRP_PRESUPUESTOBindingSource.EndEdit();

            PresupuestoDS.ERP_PRESUPUESTORow fila = presupuestoDS.ERP_PRESUPUESTO[0];

            if (!fila.HasVersion(DataRowVersion.Original))
            {
                bool proforma = false;
                // The series is looked up by the textbox text; an unknown code counts as
                // non-proforma.
                ErpSeries serie = new ErpSeries();
                serie.Query.Where(serie.Query.SerieCodigo == presupuesto_SerieTextBox.Text);
                if (serie.Query.Load())
                    proforma = serie.SerieProforma.GetValueOrDefault();

                // A proforma series changes "Albarán" to "Factura" in the button caption and shows
                // the budget due-date menu items; other series do the reverse. Replace does
                // nothing when the word is absent, so repeating the validation leaves the caption
                // stable.
                if (proforma)
                {
                    this.bAlbaran.Text = this.bAlbaran.Text.Replace("Albarán", "Factura");

                    crearVencimientosPresupuestoToolStripMenuItem.Visible = true;
                    verVencimientosPresupuestosToolStripMenuItem.Visible = true;
                }
                else
                {
                    this.bAlbaran.Text = this.bAlbaran.Text.Replace("Factura", "Albarán");

                    crearVencimientosPresupuestoToolStripMenuItem.Visible = false;
                    verVencimientosPresupuestosToolStripMenuItem.Visible = false;
                }

                // The department is re-derived from the new series and the department box, with
                // the result written into id_departamento by ref.
                inicializa_departamento(presupuesto_SerieTextBox.Text, edtdep.Text, ref id_departamento);

                // Line prices are recalculated only if resetting the tariffs actually changed the
                // tariff code and the budget has lines. Example: code 1 before and 2 after, with 3
                // lines, recalculates; the same code, or no lines, does nothing.
                string vieja = tCodTarifa.Text;
                reinicia_tarifas();

                if (vieja != tCodTarifa.Text)
                {
                    if (bindingSourceLineasPresupuestoVista.Count > 0)
                    {
                        RecalculaCambioTarifas();
                    }
                }
            }
            else
            {
                // For a stored budget, serie_ant holds the series to compare against the value
                // just written into the row; an unchanged series skips the whole re-evaluation.
                if (serie_ant != fila.presupuesto_Serie)
                {
                    bool proforma = false;
                    ErpSeries serie = new ErpSeries();
                    serie.Query.Where(serie.Query.SerieCodigo == presupuesto_SerieTextBox.Text);
                    if (serie.Query.Load())
                        proforma = serie.SerieProforma.GetValueOrDefault();

                    if (proforma)
                    {
                        this.bAlbaran.Text = this.bAlbaran.Text.Replace("Albarán", "Factura");

                        crearVencimientosPresupuestoToolStripMenuItem.Visible = true;
                        verVencimientosPresupuestosToolStripMenuItem.Visible = true;
                    }
                    else
                    {
                        this.bAlbaran.Text = this.bAlbaran.Text.Replace("Factura", "Albarán");

                        crearVencimientosPresupuestoToolStripMenuItem.Visible = false;
                        verVencimientosPresupuestosToolStripMenuItem.Visible = false;
                    }

                    inicializa_departamento(presupuesto_SerieTextBox.Text, edtdep.Text, ref id_departamento);

                    string vieja = tCodTarifa.Text;
                    reinicia_tarifas();

                    if (vieja != tCodTarifa.Text)
                    {
                        if (bindingSourceLineasPresupuestoVista.Count > 0)
                        {
                            RecalculaCambioTarifas();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only for an already stored budget: saves it, creates due dates from the budget id with
        /// no bank selected, shows them in mode 1, then recomputes the pending amount. Its menu
        /// item is visible only for proforma series.
        /// </summary>
        private void crearVencimientosPresupuestoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!bNuevo)
            {
                if (guarda_todo())
                {
                    PresupuestoDS.ERP_PRESUPUESTORow rowPresupuesto = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)this.eRP_PRESUPUESTOBindingSource.Current).Row;

                    AlbaranClienteCN.VencimientosEmitidas(rowPresupuesto.presupuesto_Id, BancoCN.SeleccionBanco.Ninguno);

                    List<int> col = new List<int>();
                    col.Add(rowPresupuesto.presupuesto_Id);

                    using (Facturas.Vencimientos.frmVencimientosEmitidas f = new Facturas.Vencimientos.frmVencimientosEmitidas(col, 1))
                    {
                        f.ShowDialog();
                    }

                    txtacuenta.Text = Pendiente_Cobro_Presupuesto_por_tipo(rowPresupuesto.presupuesto_Id, true, ref txtacuenta, ColorINFO).ToString("C2");
                }
            }
        }

        /// <summary>
        /// Saves the budget and checks for due dates whose PresupFk is this budget. If none exist,
        /// it offers to create them. The due-date form opens whether or not any were created,
        /// followed by the pending amount refresh.
        /// </summary>
        private void verVencimientosPresupuestosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!bNuevo)
            {
                if (guarda_todo())
                {
                    PresupuestoDS.ERP_PRESUPUESTORow rowPresupuesto = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)this.eRP_PRESUPUESTOBindingSource.Current).Row;

                    VencimientoEmitidasCollection col = new VencimientoEmitidasCollection();
                    col.Query.Where(col.Query.PresupFk == rowPresupuesto.presupuesto_Id);
                    if (!col.Query.Load())
                    {
                        if (mbox.msgbox("No Existen Vencimientos Creados, ¿ Deseas Crearlos ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            AlbaranClienteCN.VencimientosEmitidas(rowPresupuesto.presupuesto_Id, BancoCN.SeleccionBanco.Ninguno);
                        }
                    }

                    List<int> col1 = new List<int>();
                    col1.Add(rowPresupuesto.presupuesto_Id);

                    using (Facturas.Vencimientos.frmVencimientosEmitidas f = new Facturas.Vencimientos.frmVencimientosEmitidas(col1, 1))
                    {
                        f.ShowDialog();
                    }

                    txtacuenta.Text = Pendiente_Cobro_Presupuesto_por_tipo(rowPresupuesto.presupuesto_Id, true, ref txtacuenta, ColorINFO).ToString("C2");
                }
            }
        }

        private void RecargaUI(object sender, EventArgs e)
        {
        }
    }
}
