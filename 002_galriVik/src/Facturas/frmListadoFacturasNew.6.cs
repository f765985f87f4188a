/*
 * Handlers for the invoice list grid (gridView1), each acting on the selected or focused rows. The
 * draft handlers first check every selected row and cancel the whole batch if any row fails. If
 * all pass, they set IdLiquidacion or IdResumenFac on the bound objects, save
 * erpFacturasEmitidasCollection1 in one call and refresh the grid. The date handlers reload each
 * invoice by key, save the chosen date and copy it to the ErpAlbaranCliente rows linked through
 * AlbaranClienteFacturaFk. Other handlers turn selected ids into lists for grouped email printing
 * or SILICIE export, and EstablecePreciosDevolucion recomputes an ErpAlbaranCliente's totals from
 * its lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace galriVik.Facturas
{
    public partial class frmListadoFacturasNew : FormBase
    {
        /// <summary>
        /// Puts the selected invoices into the liquidation draft by setting IdLiquidacion to -1; a
        /// positive IdLiquidacion means the invoice already belongs to a liquidation and blocks the
        /// whole batch.
        /// </summary>
        private void pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea pasar las facturas seleccionadas al borrador de liquidaciones?",
                "Borrador de Liquidaciones", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                return;

            // HiloDeCarga shows the progress form on another thread; FinalizarHilo must run on
            // every exit path, so both the normal path and the catch call it.
            HiloNuevoCN cn = new HiloNuevoCN();
            cn.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Pasando facturas al borrador de liquidaciones..."));

            try
            {
                // This instance is only a placeholder; the variable is reassigned to each bound
                // row in the update loop.
                BusinessObjects.ErpFacturasEmitidas factura = new BusinessObjects.ErpFacturasEmitidas();

                String mensajeError = "";
                Boolean noincluido = true;

                if (gridView1.SelectedRowsCount > 0)
                {
                    //Compruebo si ya esta incluida en una liquidación
                    int[] x = gridView1.GetSelectedRows();
                    for (int i = 0; i < x.Length; i++)
                    {
                        // Lets the UI process pending messages while the progress form is up
                        // during a long selection.
                        Application.DoEvents();
                        object row = gridView1.GetRowCellValue(x[i], colIdLiquidacion);
                        // Non-integer cell values, such as an empty IdLiquidacion, skip the check.
                        // A row already at -1 also passes and is simply set to -1 again.
                        if (row is Int32)
                        {
                            if ((int)row > 0)
                            {
                                noincluido = false;
                                mensajeError = "Alguna/s de las factura/s seleccionada/s está ya incluida en una liquidación y no se puede incluir en el borrador de liquidaciones, proceso cancelado";
                                // The first offending row stops the scan, and the update loop
                                // below is skipped, so no row is changed when any row is rejected.
                                break;
                            }
                        }
                    }


                    if (noincluido)
                    {
                        for (int i = 0; i < x.Length; i++)
                        {
                            Application.DoEvents();
                            // GetRow returns the object bound to the grid, so assigning to it
                            // edits erpFacturasEmitidasCollection1 directly; rows for which it
                            // yields no object are skipped.
                            factura = (ErpFacturasEmitidas)gridView1.GetRow(x[i]);

                            if (factura != null)
                            {
                                factura.IdLiquidacion = -1;
                            }
                        }
                        // One Save persists every row changed above; RefreshDataSource then
                        // redraws the grid from the modified objects.
                        erpFacturasEmitidasCollection1.Save();
                        xtra.RefreshDataSource();
                    }
                }
                cn.FinalizarHilo();
                // The rejection message is shown only after the progress form has been closed by
                // FinalizarHilo.
                if (!noincluido)
                    mbox.msgbox(mensajeError, false);
            }

            catch (Exception ex)
            {
                cn.FinalizarHilo();
                System.Windows.Forms.MessageBox.Show("error inexperado, " + ex.Message);
            }

        }

        /// <summary>
        /// Reverse of the draft insertion: only rows whose IdLiquidacion is exactly -1 may leave
        /// the draft, and they are set back to null.
        /// </summary>
        private void quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea quitar las facturas seleccionadas al borrador de liquidaciones?",
                "Borrador de Liquidaciones", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                return;

            HiloNuevoCN cn = new HiloNuevoCN();
            cn.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Pasando facturas al borrador de liquidaciones..."));

            try
            {
                BusinessObjects.ErpFacturasEmitidas factura = new BusinessObjects.ErpFacturasEmitidas();

                String mensajeError = "";
                Boolean estanincluido = true;

                if (gridView1.SelectedRowsCount > 0)
                {
                    //Compruebo si ya esta incluida en una liquidación
                    int[] x = gridView1.GetSelectedRows();
                    for (int i = 0; i < x.Length; i++)
                    {
                        object row = gridView1.GetRowCellValue(x[i], colIdLiquidacion);
                        // Non-integer values, such as a null IdLiquidacion, skip the check, so
                        // such rows pass and are set to null again.
                        if (row is Int32)
                        {
                            if ((int)row != -1)
                            {
                                estanincluido = false;
                                mensajeError = "Alguna/s de las factura/s seleccionada/s no están incluida en una liquidación y no se puede quitar del borrador de liquidaciones, proceso cancelado";
                                break;
                            }
                        }
                    }
                     
                    if (estanincluido)
                    {
                        for (int i = 0; i < x.Length; i++)
                        {
                            factura = (ErpFacturasEmitidas)gridView1.GetRow(x[i]);
                            factura.IdLiquidacion = null;
                        }
                        // Same single Save and grid refresh as when adding to the draft.
                        erpFacturasEmitidasCollection1.Save();
                        xtra.RefreshDataSource();

                    }
                }
                cn.FinalizarHilo();
                if (!estanincluido)
                    mbox.msgbox(mensajeError, false);
            }

            catch (Exception ex)
            {
                cn.FinalizarHilo();
                System.Windows.Forms.MessageBox.Show("error inexperado, " + ex.Message);
            }
        }

        /// <summary>
        /// Does nothing, without any message, unless a row is selected and the current user holds
        /// the "VER SALDO DE CLIENTES" permission.
        /// </summary>
        private void btnRestablecercobrado_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0 && BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER SALDO DE CLIENTES"))
            {

                if (System.Windows.Forms.MessageBox.Show("Se va Restablecer los Cobros de la factura seleccionada y esto puede provocar errores en la contabilidad, ¿Está seguro de continuar?", "Eliminar Cobros",
                    MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    return;

                // Works on the focused row only, not on every selected row. The id is parsed from
                // display text, so int.Parse throws if colIdFactura shows anything other than a
                // plain integer.
                int id = int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdFactura));
                BusinessObjects.ErpFacturasEmitidas f = new ErpFacturasEmitidas();
                f.LoadByPrimaryKey(id);

                // A missing number or year is passed as 0, or "0" for the year string.
                FacturasCN.RestablecerCobradoFacturaCliente(f.NumeroFactura.GetValueOrDefault(), f.SerieFactura, f.EjercicioFactura.GetValueOrDefault().ToString());

                // QueryReset clears the previous query before reloading with the form's current
                // filtro, exigible and calcula_estado, so the grid shows the restored payment
                // state.
                erpFacturasEmitidasCollection1.QueryReset();
                erpFacturasEmitidasCollection1.Custom_Carga_Todas_Facturas_Con_Delegaciones(filtro, exigible, calcula_estado);
                gridView1.RefreshData();

            }
        }

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
        }

        /// <summary>
        /// Asks for one date and writes it to every selected invoice. Each invoice is reloaded by
        /// primary key and saved on its own, so the grid's bound objects are not changed.
        /// </summary>
        private void registrarFechaDeEnvíoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Presupuestos.FrmFechaPresup f = new galriVik.Presupuestos.FrmFechaPresup();
            f.tit = "Fecha de Envío";
            if (f.ShowDialog() == DialogResult.OK)
            {
                DateTime fecha = f.fecha;
                int i = 0;

                int[] x = gridView1.GetSelectedRows();

                for (i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    BusinessObjects.ErpFacturasEmitidas fa = (ErpFacturasEmitidas)gridView1.GetRow(x[i]);
                    BusinessObjects.ErpFacturasEmitidas factura1 = new ErpFacturasEmitidas();
                    factura1.LoadByPrimaryKey(fa.IdFactura.GetValueOrDefault());

                    // With coche.cfg present, the date goes to FechaEnvio and is copied to the
                    // linked ErpAlbaranCliente rows. Otherwise it goes to FechaEnvioCliente and
                    // those rows are left alone.
                    if (FormBase.Existe_cfg("coche.cfg"))
                    {
                        factura1.FechaEnvio = fecha;
                    }
                    else
                    {
                        factura1.FechaEnvioCliente = fecha;
                    }

                    factura1.Save();

                    if (FormBase.Existe_cfg("coche.cfg"))
                    {
                        BusinessObjects.ErpAlbaranClienteCollection ac = new ErpAlbaranClienteCollection();
                        // Selects the ErpAlbaranCliente rows whose AlbaranClienteFacturaFk is this
                        // invoice; Load returns false when there are none, and then nothing is
                        // saved.
                        ac.Query.Where(ac.Query.AlbaranClienteFacturaFk == factura1.IdFactura.GetValueOrDefault());

                        if (ac.Query.Load())
                        {
                            foreach (ErpAlbaranCliente alb in ac)
                            {
                                // Copies the value from the invoice just saved, so the invoice and
                                // its linked rows hold the same date.
                                alb.AlbaranclienteFechaEnvio = factura1.FechaEnvio;
                            }
                            ac.Save();
                        }
                    }
                }
            }
            // The dialog is disposed whether the user confirmed or cancelled.
            f.Dispose();
        }

        /// <summary>
        /// Same flow as the send date, but FechaRecepcion is always copied to the linked
        /// ErpAlbaranCliente rows, with no coche.cfg check.
        /// </summary>
        private void registrarFechaDeRecepciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Presupuestos.FrmFechaPresup f = new galriVik.Presupuestos.FrmFechaPresup();
            f.tit = "Fecha de Recepción";
            if (f.ShowDialog() == DialogResult.OK)
            {
                DateTime fechaRecepcion = f.fecha;
                int i = 0;

                int[] x = gridView1.GetSelectedRows();

                for (i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    BusinessObjects.ErpFacturasEmitidas fa = (ErpFacturasEmitidas)gridView1.GetRow(x[i]);
                    BusinessObjects.ErpFacturasEmitidas factura1 = new ErpFacturasEmitidas();
                    factura1.LoadByPrimaryKey(fa.IdFactura.GetValueOrDefault());
                    factura1.FechaRecepcion = fechaRecepcion;
                    factura1.Save();

                    BusinessObjects.ErpAlbaranClienteCollection ac = new ErpAlbaranClienteCollection();
                    ac.Query.Where(ac.Query.AlbaranClienteFacturaFk == factura1.IdFactura.GetValueOrDefault());
                    if (ac.Query.Load())
                    {
                        foreach (ErpAlbaranCliente alb in ac)
                        {
                            alb.AlbaranclienteFechaRecepcion = factura1.FechaRecepcion;
                        }

                        ac.Save();
                    }
                }
            }
            f.Dispose();
        }

        /// <summary>
        /// Collects the selected invoice ids, client codes and default emails, loads those invoices
        /// in one query and opens the print form in grouped email mode.
        /// </summary>
        private void envioAgrupadoPorEmailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                int i;
                String cliente = "";
                int[] x = gridView1.GetSelectedRows();



                List<int> id_facturas = new List<int>();
                List<String> codclientes = new List<string>();
                List<String> correos = new List<string>();
                ErpFacturasEmitidasCollection facturasCollection = new ErpFacturasEmitidasCollection();
                String condi = "";

                for (i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    int idfactura = Convert.ToInt32(gridView1.GetRowCellDisplayText(x[i], colIdFactura));
                    String codcliente = gridView1.GetRowCellDisplayText(x[i], colCodCliente);

                    id_facturas.Add(idfactura);
                    codclientes.Add(codcliente);
                    // Any selected client without a default email aborts the whole operation
                    // before anything is loaded or printed.
                    if (Devuelve_Correo_Defecto_Cliente(codcliente).Trim() == "")
                    {
                        System.Windows.Forms.MessageBox.Show("Correo Cliente " + codcliente + " No Configurado");
                        return;
                    }
                    correos.Add(Devuelve_Correo_Defecto_Cliente(codcliente));

                    // Builds a comma-separated id list without a trailing comma; for example, ids
                    // 12, 15 and 20 give "12,15,20".
                    if (i != gridView1.SelectedRowsCount - 1)
                        condi = condi + idfactura.ToString() + ",";
                    else
                        condi += idfactura.ToString();
                }

                // The custom loader takes that comma-separated string; when it returns false, "No
                // hay datos que listar" is shown instead.
                if (facturasCollection.Custom_Carga_Lista_Facturas_Delegaciones_por_id(condi))
                {
                    galriVik.Informes2.FacturaCliente.InformeFacturaCliente InformeFacturaCliente = new galriVik.Informes2.FacturaCliente.InformeFacturaCliente();
                    InformeFacturaCliente.DataSource = facturasCollection;

                    galriVik.Informes2.ImprimirInforme ii = new galriVik.Informes2.ImprimirInforme(InformeFacturaCliente, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));

                    // The three lists are parallel: index i in each belongs to the same selected
                    // row.
                    ii.ids_Docs = id_facturas;
                    ii.Cod_clientes = codclientes;
                    ii.Correos = correos;

                    ii.agrupado_email = true;

                    ii.ShowDialog();
                    ii.Dispose();
                }
                else
                    System.Windows.Forms.MessageBox.Show("No hay datos que listar");
            }
        }
        /// <summary>
        /// Returns the client's email for sending. It starts from the trimmed ClienteEmail and is
        /// then replaced by any ErpClienteEmails entry marked Defecto. It returns "" when neither
        /// source has a value.
        /// </summary>
        private string Devuelve_Correo_Defecto_Cliente(string cliente)
        {
            string emailenviar = "";
            ErpCliente c = new ErpCliente();
            c.Query.Where(c.Query.ClienteCodigo == cliente);

            if (c.Query.Load())
            {
                if (c.ClienteEmail != null)
                {
                    if (c.ClienteEmail.Trim() != "")
                        emailenviar = c.ClienteEmail.Trim();
                }
            }

            c = null;

            ErpClienteEmailsCollection clientesemails = new ErpClienteEmailsCollection();
            clientesemails.Query.Where(clientesemails.Query.CodCliente == cliente);

            if (clientesemails.Query.Load())
            {
                foreach (ErpClienteEmails correo in clientesemails)
                {
                    // Every entry with Defecto true overwrites the result, so when several are
                    // marked, the last one loaded wins. This value is used without trimming.
                    if (correo.Defecto.Value)
                        emailenviar = correo.Email;
                }
            }

            return emailenviar;

        }

        /// <summary>
        /// Builds a semicolon-separated id list for SILICIE export, for example "12;15;20", and
        /// asks for confirmation when any selected row is already marked in colSilicie.
        /// </summary>
        private void btnexpsilicie_Click(object sender, EventArgs e)
        {
            string selec = "";
            int[] x = gridView1.GetSelectedRows();
            Boolean yaenviada = false;
            for (int i = 0; i < x.Length; i++)
            {
                if (selec == "")
                    selec = gridView1.GetRowCellDisplayText(x[i], colIdFactura);
                else
                    selec += ";" + gridView1.GetRowCellDisplayText(x[i], colIdFactura);

                // Once one row shows "SELECCIONADO" (case-insensitive), the remaining rows are no
                // longer checked.
                if (!yaenviada)
                {
                    String estadoSilicie = gridView1.GetRowCellDisplayText(x[i], colSilicie);
                    yaenviada = estadoSilicie.ToUpper() == "SELECCIONADO";
                }
            }

            if (yaenviada)
            {
                if (MessageBox.Show("Alguna de las facturas seleccionadas ya ha sido enviada a la plataforma silicie, ¿Desea Continuar?",
                    "Enviar Silicie", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    return;
            }

            // The export form receives the id list built above, and is disposed when it closes.
            galriVik.Silicie.frmexportasilicie frm = new galriVik.Silicie.frmexportasilicie(3, selec);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Same pattern as the liquidation draft, but uses IdResumenFac and colIdResumenFac1; a
        /// positive value means the invoice is already in a summary.
        /// </summary>
        private void pasarLosSeleccionadosAlBorradorDeResumenDeFacturasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea pasar las facturas seleccionadas al borrador de resumen de facturas?",
                "Borrador de Resumen", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                return;

            HiloNuevoCN cn = new HiloNuevoCN();
            cn.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Pasando facturas al borrador de Resúmenes..."));

            try
            {
                BusinessObjects.ErpFacturasEmitidas factura = new BusinessObjects.ErpFacturasEmitidas();

                String mensajeError = "";
                Boolean noincluido = true;

                if (gridView1.SelectedRowsCount > 0)
                {
                    //Compruebo si ya esta incluida en un resumen de facturas
                    int[] x = gridView1.GetSelectedRows();
                    for (int i = 0; i < x.Length; i++)
                    {
                        Application.DoEvents();
                        object row = gridView1.GetRowCellValue(x[i], colIdResumenFac1);
                        if (row is Int32)
                        {
                            if ((int)row > 0)
                            {
                                noincluido = false;
                                mensajeError = "Alguna/s de las factura/s seleccionada/s está ya incluida en un resumen de facturas y no puede ser incluida en otro, proceso cancelado";
                                break;
                            }
                        }
                    }


                    if (noincluido)
                    {
                        for (int i = 0; i < x.Length; i++)
                        {
                            Application.DoEvents();
                            factura = (ErpFacturasEmitidas)gridView1.GetRow(x[i]);

                            if (factura != null)
                            {
                                factura.IdResumenFac = -1;
                            }
                        }
                        erpFacturasEmitidasCollection1.Save();
                        xtra.RefreshDataSource();
                        // Reloads the summary draft list so it shows the invoices just marked with
                        // -1.
                        recarga_borrador_resumen_facturas();
                    }
                }
                cn.FinalizarHilo();
                if (!noincluido)
                    mbox.msgbox(mensajeError, false);
            }

            catch (Exception ex)
            {
                cn.FinalizarHilo();
                System.Windows.Forms.MessageBox.Show("error inexperado, " + ex.Message);
            }
        }

        /// <summary>
        /// Reloads Facturasborradorresumen with the invoices marked -1, ordered by series, number
        /// and year. QueryReset stops conditions from piling up across calls, and
        /// ResetBindings(false) refreshes the bound controls without a schema change.
        /// </summary>
        private void recarga_borrador_resumen_facturas()
        {
            Facturasborradorresumen.QueryReset();
            Facturasborradorresumen.Query.Where(Facturasborradorresumen.Query.IdResumenFac==-1);
            Facturasborradorresumen.Query.OrderBy(Facturasborradorresumen.Query.SerieFactura.Ascending, Facturasborradorresumen.Query.NumeroFactura.Ascending, Facturasborradorresumen.Query.EjercicioFactura.Ascending);
            Facturasborradorresumen.Query.Load();
            bindingSourceBorradorResumen.ResetBindings(false);
        }

        private void bAbonar_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Recomputes an ErpAlbaranCliente's totals from its lines. For example, base 100, IVA 21,
        /// RE 0 and a retention of 15 give AlbaranClienteImporte 121 and AlbaranClienteTotalCobrar
        /// 106.
        /// </summary>
        private void EstablecePreciosDevolucion(ErpAlbaranCliente albaran, bool tpv)
        {
            if (albaran != null)
            {
                decimal valorBase = 0;
                decimal valorIva = 0;
                decimal valorIre = 0;
                // The base, IVA and RE amounts come back through the out parameters; the last
                // argument is the inverse of tpv.
                System.Data.DataSet ds = AlbaranClienteCN.ObtenerDesgloseIva(albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk, albaran.AlbaranClienteCliaplicaRE.GetValueOrDefault(), out valorBase, out valorIva, out valorIre, !tpv);
                albaran.AlbaranClienteBaseImp = valorBase;
                albaran.AlbaranClienteIVA = valorIva;
                albaran.AlbaranClienteRE = valorIre;
                albaran.AlbaranClienteImporte = Math.Round(valorBase + valorIva + valorIre, 2);
                // The retention percentage is reset here and set again from the lines at the end.
                albaran.AlbaranClientePorcRetencion = 0;

                // Clears the other-concept description and amount, so they no longer count in the
                // totals.
                albaran.AlbaranClienteOConceptoDesc = "";
                albaran.AlbaranClienteOConceptoImporte = 0;
                albaran.AlbaranClienteImporteRetencion = 0;
                albaran.AlbaranClienteTotalCobrar = albaran.AlbaranClienteImporte;

                decimal retenn;

                retenn = AlbaranClienteCN.Devuelve_Importe_Retencion(albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk);

                // Subtracts the retention from the amount and rounds halves away from zero.
                albaran.AlbaranClienteTotalCobrar = Math.Round((albaran.AlbaranClienteTotalCobrar.GetValueOrDefault() - retenn), 2, MidpointRounding.AwayFromZero);
               
                albaran.AlbaranClienteImporteRetencion = retenn;
                // The net amount equals the amount to collect unless a guarantee percentage
                // applies below.
                albaran.AlbaranclienteTotalLiquido = albaran.AlbaranClienteTotalCobrar;

                // With a 5% guarantee and the numbers above, a client whose
                // ClienteAplicaGarantiaTotal is set gets 106 - 5.30 = 100.70; otherwise the
                // percentage applies to the base, giving 106 - 5.00 = 101.00. If the client is not
                // found, the net amount stays 106.
                if (albaran.AlbaranclientePorcGarantia.GetValueOrDefault() != 0)
                {
                    //Aplicar el tanto por ciento de garantia en el total
                    BusinessObjects.ErpCliente c = new ErpCliente();
                    c.Query.Where(c.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);

                    if (c.Query.Load())
                    {
                        if (c.ClienteAplicaGarantiaTotal.GetValueOrDefault())
                            albaran.AlbaranclienteTotalLiquido = albaran.AlbaranClienteTotalCobrar.GetValueOrDefault() - Math.Round((albaran.AlbaranClienteTotalCobrar.GetValueOrDefault() * ((decimal)albaran.AlbaranclientePorcGarantia.GetValueOrDefault()) / 100), 2, MidpointRounding.AwayFromZero);
                        else
                            albaran.AlbaranclienteTotalLiquido = albaran.AlbaranClienteTotalCobrar.GetValueOrDefault() - Math.Round((albaran.AlbaranClienteBaseImp.GetValueOrDefault() * ((decimal)albaran.AlbaranclientePorcGarantia.GetValueOrDefault()) / 100), 2, MidpointRounding.AwayFromZero);
                    }
                }


                // The retention base and percentage are taken from the albaran's lines after all
                // other totals are set.
                albaran.AlbaranClienteBaseRetencion = Math.Round(AlbaranClienteCN.Devuelve_Base_ret_Albaran(albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk), 2, MidpointRounding.AwayFromZero);
                albaran.AlbaranClientePorcRetencion = AlbaranClienteCN.Devuelve_porcent_ret_Albaran(albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk);
            }
        }
    }
}
