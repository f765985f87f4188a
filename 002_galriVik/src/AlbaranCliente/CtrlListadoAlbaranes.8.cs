/*
 * Part of the user control that lists customer delivery notes in a grid. It handles moving
 * selected notes to another customer, totalling the selected rows in a grid footer, sending the
 * selected ids to the Silicie export form, and sending a grouped email print in compressed or
 * uncompressed form. Most actions follow the same path: take the selected grid rows, turn them
 * into row handles with obtener_hijos_grid, read each note's id from colalbaranCliente_Id, load
 * the record, check it, then act. The field suma is shared state, written by the selection handler
 * and read by the footer draw handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BusinessObjects;
using TiendaDatos;
using TiendaNegocio;
using System.Linq;
using galriVik.Genericas;
using System.Drawing.Printing;
using galriVik.Informes2;
using System.Windows;
using TiendaComun;


using DevExpress.Utils;
using DevExpress.XtraBars;
using galriVik.Informes2.AlbaranCliente;


namespace galriVik.AlbaranCliente
{
    public partial class ctrlListadoAlbaranes : UserControl
    {
        /// <summary>
        /// Running sum of albaranCliente_totalCobrar over the selected rows. It is recomputed only
        /// while coltotalseleccionado is visible, so it can keep an old value while that column is
        /// hidden; the footer shows a fixed zero in that case.
        /// </summary>
        decimal suma = 0;

        /// <summary>
        /// Reassigns the selected notes to a customer chosen in Frmcambiocliente. A first pass
        /// loads each note, checks it and sums its amount to collect. Only after the dialog returns
        /// OK does a second pass rewrite and save each note, then reload the list.
        /// </summary>
        private void BtnCambioCliente_Click(object sender, EventArgs e)
        {
            int[] selectedrows = gridView1.GetSelectedRows();
            List<int> Lineasid = new List<int>();
            // The handles written into Lineasid are the ones read from here on; the raw
            // selectedrows array is not used again.
            Funciones_Estandar.obtener_hijos_grid(selectedrows, ref gridView1, ref Lineasid);

            if (Lineasid.Count > 0)
            {
                decimal total = 0;

                List<int> Facturas_Id = new List<int>();
                for (int i = 0; i < Lineasid.Count; i++)
                {
                    ErpAlbaranCliente alb = new ErpAlbaranCliente();
                    alb.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(Lineasid[i], colalbaranCliente_Id)));
                    // One invoiced note stops the whole action with a message. Because this pass
                    // only loads records, nothing has been saved by then.
                    if (alb.AlbaranClienteStatusFacturado != (int)TiendaComun.Helps.AlbaranCliente.esEstado_Albaran.Facturado_6)
                    {
                        // A note with no amount to collect adds nothing. For example, totals of
                        // 10.50 and null give total = 10.50.
                        if (alb.AlbaranClienteTotalCobrar != null)
                            total += (decimal)alb.AlbaranClienteTotalCobrar;
                        // Despite its name, this list holds delivery note ids. They are reloaded
                        // by key in the second pass.
                        Facturas_Id.Add((int)alb.AlbaranClienteId);

                    }
                    else
                    {
                        mbox.msgbox("Existen Elementos Facturados en la selección", false);
                        return;
                    }

                }

                string cliente_ = "";

                // The dialog is prefilled only when the user has a till assigned and that till has
                // a cash customer code. Otherwise cliente_ stays empty. Int32.Parse throws if Caja
                // is not numeric text.
                if (UsuarioData.Caja != "")
                {
                    CajaDS dscaja = new CajaDS();
                    CajaCN.CargarCaja(dscaja, Int32.Parse(UsuarioData.Caja));

                    if (dscaja.ERP_CAJA.Count > 0)
                        if (!dscaja.ERP_CAJA[0].Iscaja_codclientecontadoNull())
                            cliente_ = dscaja.ERP_CAJA[0].caja_codclientecontado;
                }


                // The dialog gets the default customer code and the summed total. Its cliente
                // property is used below as the primary key of the chosen customer.
                Frmcambiocliente frmcamb = new Frmcambiocliente(cliente_, total);
                if (frmcamb.ShowDialog() == DialogResult.OK)
                {
                    ErpCliente cliente = new ErpCliente();
                    // If the chosen customer does not load, no note is changed and the grid is not
                    // reloaded.
                    if (cliente.LoadByPrimaryKey(frmcamb.cliente))
                    {
                        foreach (int Facturas_Id__ in Facturas_Id)
                        {
                            ErpAlbaranCliente alb = new ErpAlbaranCliente();
                            if (alb.LoadByPrimaryKey(Facturas_Id__))
                            {


                                // A note that already belongs to the chosen customer only has its
                                // original-customer link cleared before the save below.
                                if (alb.AlbaranClienteCodCliente == cliente.ClienteCodigo)
                                {
                                    alb.AlbaranclienteOriginalFk = null;

                                }
                                else
                                {

                                    ErpCliente cli = new ErpCliente();

                                    // Looks up the note's current customer by code. If that
                                    // customer is not found, none of the customer fields are
                                    // rewritten.
                                    cli.Query.Where(cli.Query.ClienteCodigo == alb.AlbaranClienteCodCliente);
                                    if (cli.Query.Load())
                                    {
                                        // When the new customer is a cash customer, the previous
                                        // customer's id is kept in AlbaranclienteOriginalFk.
                                        // Otherwise that field keeps whatever value it already
                                        // had.
                                        if (ClienteCN.Es_Contado(cliente.ClienteCodigo))
                                        {

                                            alb.AlbaranclienteOriginalFk = cli.ClienteId;
                                        }

                                        alb.AlbaranClienteCodCliente = cliente.ClienteCodigo;
                                        ErpMovimientoCajaCollection mov_Caja = new ErpMovimientoCajaCollection();
                                        // Matches cash movements of document type 2 with a
                                        // customer set, whose document text is serie, number and
                                        // ejercicio joined by backslashes. For example, serie "A",
                                        // number 15 and ejercicio "24" give "A\15\24". The match
                                        // is on that text only, not on the old customer code.
                                        mov_Caja.Query.Where(mov_Caja.Query.MovCajaTipoDoc == 2 & mov_Caja.Query.MovCajaCodCliente.IsNotNull() & mov_Caja.Query.MovCajaDoc == alb.AlbaranClienteSerie + "\\" + Convert.ToString(alb.AlbaranClienteNum) + "\\" + alb.AlbaranClienteEjercicio);
                                        mov_Caja.Query.OrderBy(mov_Caja.Query.MovCajaId.Descending);
                                        if (mov_Caja.Query.Load())
                                        {
                                            foreach (ErpMovimientoCaja mov_caja_ in mov_Caja)
                                            {
                                                mov_caja_.MovCajaCodCliente = cliente.ClienteCodigo;

                                            }
                                            // The movements are saved here, before the note itself
                                            // is saved further down.
                                            mov_Caja.Save();

                                        }

                                        // Copies the chosen customer's group, names, tax id,
                                        // addresses, phone, VAT group, RE flag and payment
                                        // condition onto the note. This overwrites the values the
                                        // note held for the previous customer.
                                        alb.AlbaranClienteCligrupoFk = cliente.ClienteGrupoFk;
                                        alb.AlbaranClienteClinombre = cliente.ClienteNombre;
                                        alb.AlbaranClienteClirazonSocial = cliente.ClienteRazonSocial;
                                        alb.AlbaranClienteCliidentificacionFiscal = cliente.ClienteIdentificacionFiscal;
                                        alb.AlbaranClienteClitipoCalleEnv = cliente.ClienteTipoCalleEnv;
                                        alb.AlbaranClienteClicalleEnv = cliente.ClienteCalleEnv;
                                        alb.AlbaranClienteClilocalidadEnv = cliente.ClienteLocalidadEnv;
                                        alb.AlbaranClienteCliprovEnvio = cliente.ClienteProvEnvio;
                                        alb.AlbaranClienteClipaisEnvio = cliente.ClientePaisEnvio;
                                        alb.AlbaranClienteClicalleFact = cliente.ClienteCalleFact;
                                        alb.AlbaranClienteClilocalidadFact = cliente.ClienteLocalidadFact;
                                        alb.AlbaranClienteCliprovinciaFact = cliente.ClienteProvinciaFact;
                                        alb.AlbaranClienteClipaisFact = cliente.ClientePaisFact;
                                        alb.AlbaranClienteClicodPostalEnvio = cliente.ClienteCodPostalEnvio;

                                        alb.AlbaranClienteClicodPostalFact = cliente.ClienteCodPostalFact;
                                        alb.AlbaranClienteClitelefono = cliente.ClienteTelefono1;
                                        alb.AlbaranClienteClitipoCalleFact = cliente.ClienteTipoCalleFact;
                                        alb.AlbaranClienteClioLocalidadEnv = cliente.ClienteOLocalidadEnv;
                                        alb.AlbaranClienteClioLocalidadFact = cliente.ClienteOLocalidadFact;
                                        alb.AlbaranclientePrefijoFac = cliente.ClientePrefijoFac;
                                        alb.AlbaranclientePrefijoEnv = cliente.ClientePrefijoEnv;
                                        alb.AlbaranClienteCligrupoIva = cliente.ClienteGrupoIva;
                                        alb.AlbaranClienteCliaplicaRE = (bool)cliente.ClienteAplicaRe;

                                        // The payment condition key is stored on the note as text.
                                        alb.AlbaranClienteClicondicionPagoFk = cliente.ClienteCondicionPagoFk.ToString();
                                        ErpClienteBanco clibanco = new ErpClienteBanco();
                                        // Only the customer's default bank account is copied.
                                        // Without one, the four bank fields are set to empty
                                        // strings, so no bank data from the previous customer
                                        // remains.
                                        clibanco.Query.Where(clibanco.Query.BancoClienteClienteFk == cliente.ClienteId && clibanco.Query.BancoClienteDefecto == true);
                                        if (clibanco.Query.Load())
                                        {
                                            alb.AlbaranClienteClibancoCodigo = clibanco.BancoclienteCodigo;
                                            alb.AlbaranClienteClibancoOficina = clibanco.BancoClienteOficina;
                                            alb.AlbaranClienteClibancoDC = clibanco.BancoClienteDC;
                                            alb.AlbaranClienteClibancoCuenta = clibanco.BancoClienteCuenta;

                                        }
                                        else
                                        {
                                            alb.AlbaranClienteClibancoCodigo = "";
                                            alb.AlbaranClienteClibancoOficina = "";
                                            alb.AlbaranClienteClibancoDC = "";
                                            alb.AlbaranClienteClibancoCuenta = "";
                                        }

                                        // Records the current user as the last modifier.
                                        // Delegation, work number and work year are cleared rather
                                        // than copied from the new customer.
                                        alb.AlbaranClienteUserMod = UsuarioCN.UsuarioToString(mainSGI.UsuarioActual);
                                        alb.AlbaranClienteIdDelegacion = null;
                                        alb.AlbaranClienteNumObra = null;
                                        alb.AlbaranClienteEjercicioObra = null;


                                    }

                                }

                            }
                            // Each note is saved inside the loop, one at a time.
                            alb.Save();

                        }

                        // The list is reloaded once, after every note has been processed.
                        CargarAlbaran();
                    }
                }
                // The dialog is disposed whether or not it returned OK.
                frmcamb.Dispose();
            }
        }

        /// <summary>
        /// Sets the text of the footer summary tagged "IMP". It shows suma in the current culture's
        /// currency format when coltotalseleccionado is visible, and the fixed text "0,00€"
        /// otherwise.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Info.SummaryItem.Tag == "IMP")
            {
                if (coltotalseleccionado.Visible)
                {
                    e.Info.DisplayText = suma.ToString("C2");
                }
                else
                    e.Info.DisplayText = "0,00€";
            }
        }

        /// <summary>
        /// Rebuilds suma from scratch on every selection change. RefreshData makes the grid redraw,
        /// so the footer picks up the new value.
        /// </summary>
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (coltotalseleccionado.Visible)
            {
                suma = 0;
                int[] rows = gridView1.GetSelectedRows();
                for (int i = 0; i < rows.Length; i++)
                {

                    // Each selected row is read as a typed ERP_ALBARAN_CLIENTE row, and its amount
                    // to collect is added directly to suma.
                    var row = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)gridView1.GetRow(gridView1.GetSelectedRows()[i])).Row;
                    suma += row.albaranCliente_totalCobrar;

                }
                gridView1.RefreshData();
            }
        }


        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
        }

        /// <summary>
        /// Builds a semicolon-separated list of the selected note ids. For example, rows with ids
        /// 5, 8 and 12 give "5;8;12". The list and the value 2 are passed to frmexportasilicie.
        /// This method reads the selected handles directly and does not call obtener_hijos_grid.
        /// </summary>
        private void btnexpsilicie_Click(object sender, EventArgs e)
        {
            string facturas = "";

            int[] rows = gridView1.GetSelectedRows();
            for (int i = 0; i < rows.Length; i++)
            {
                if (facturas == "")
                    facturas = gridView1.GetRowCellDisplayText(rows[i], colalbaranCliente_Id);
                else
                    facturas += ";" + gridView1.GetRowCellDisplayText(rows[i], colalbaranCliente_Id);

            }

            Silicie.frmexportasilicie frm = new Silicie.frmexportasilicie(2, facturas);
            frm.ShowDialog();
            frm.Dispose();
        }




        /// <summary>
        /// Builds one valued delivery note report for all selected notes and opens ImprimirInforme
        /// for a grouped email send. Each note must pass the authorized-person check and have a
        /// customer email; any failure shows a message and returns before the report is built.
        /// </summary>
        private void envioDePresupuestosAgrupadosPorEmailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //******IMPRIMIR PERSONALIZADO***************************
            if (this.gridView1.SelectedRowsCount == 0) return;

            ErpAlbaranClienteCollection c = new ErpAlbaranClienteCollection();

            List<string> Correos = new List<string>();
            List<int> Alb = new List<int>();
            List<string> Cod_CliEE = new List<string>();

            int[] selectedrows = this.gridView1.GetSelectedRows();

            List<int> Lineasid = new List<int>();
            Funciones_Estandar.obtener_hijos_grid(selectedrows, ref this.gridView1, ref Lineasid);


            for (int i = 0; i < Lineasid.Count; i++)
            {
                // Alb, Cod_CliEE and Correos are filled in step, one entry per note in selection
                // order. ImprimirInforme receives all three lists.
                int alb = int.Parse(this.gridView1.GetRowCellDisplayText(Lineasid[i], this.colalbaranCliente_Id));
                Alb.Add(alb);

                string cod_cli = this.gridView1.GetRowCellDisplayText(Lineasid[i], this.ColCodCli);
                Cod_CliEE.Add(cod_cli);

                ErpAlbaranCliente ped = new ErpAlbaranCliente();
                ped.LoadByPrimaryKey(alb);

                ErpCliente cli_aux = new ErpCliente();
                cli_aux.Query.Where(cli_aux.Query.ClienteCodigo == ped.AlbaranClienteCodCliente);
                if (cli_aux.Query.Load())
                {
                    // For customers with the authorized flag set, the note must have
                    // AlbaranclienteTerceroEntrega filled in. The message identifies the note as
                    // serie-number/ejercicio.
                    if (cli_aux.ClienteAutorizado.GetValueOrDefault())
                    {
                        if (ped.AlbaranclienteTerceroEntrega == null)
                        {
                            MessageBox.Show("Imposible generar la impresión, Albarán: " + ped.AlbaranClienteSerie + "-" + ped.AlbaranClienteNum.GetValueOrDefault() + "/" + ped.AlbaranClienteEjercicio + ". Rellene el autorizado");
                            return;
                        }

                    }
                }


                // Chapters are recalculated for each note as the loop reaches it. Notes earlier in
                // the loop have already been recalculated even if a later note fails the email
                // check.
                CapitulosCN.Recalcula_Capitulos_Orden(1, Alb[i]);

                // Devuelve_Correo_Defecto_Cliente runs a fresh database lookup each time; here it
                // is called once for the check and again to store the address.
                if (Devuelve_Correo_Defecto_Cliente(cod_cli).Trim() == "")
                {
                    MessageBox.Show("Correo Cliente " + cod_cli + " No Configurado");
                    return;
                }

                Correos.Add(Devuelve_Correo_Defecto_Cliente(cod_cli));


            }



            //crear impresión
            if (c.CustomCargaAlbaran_y_Delegaciones_por_id(Alb))
            {
                // Each loaded note runs cambiaCodigosPorTexto before the collection is bound to
                // the report.
                foreach (ErpAlbaranCliente pedido in c)
                {
                    pedido.cambiaCodigosPorTexto();
                }

                inf01_albaran_venta_valorado rpt = new inf01_albaran_venta_valorado();
                rpt.DataSource = c;

                // The footer label uses only the first loaded note. Its number, serie and
                // ejercicio are joined with no separator, so 15, "A" and "24" give "15A24".
                rpt.lblpie.Value = ErpLineaembalajeCollection.detalleEmbalajesToString(c[0].AlbaranClienteNum.GetValueOrDefault().ToString() + c[0].AlbaranClienteSerie + c[0].AlbaranClienteEjercicio) + "\r\n";

                rpt.RequestParameters = false;
                // The third argument comes from AlbaranClienteCN.copia_albaran for the current
                // company. Setting sin_comprimir to false selects the compressed variant of the
                // grouped email.
                var frm = new ImprimirInforme(rpt, "AlbaranCliente", TiendaNegocio.AlbaranClienteCN.copia_albaran(TiendaComun.EmpresaData.Empresa));
                frm.Cod_clientes = Cod_CliEE;
                frm.ids_Docs_alb = Alb;
                frm.Correos = Correos;
                frm.agrupado_email = true;
                frm.sin_comprimir = false;

                frm.ShowDialog();
                frm.Dispose();
            }
            //fin crear impresión
        }

        /// <summary>
        /// Same flow as the grouped email handler above, except that sin_comprimir is set to true.
        /// </summary>
        private void envioDePresupuestosAgrupadosPorEmailsinComprimirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //******IMPRIMIR PERSONALIZADO***************************
            if (this.gridView1.SelectedRowsCount == 0) return;

            ErpAlbaranClienteCollection c = new ErpAlbaranClienteCollection();

            List<string> Correos = new List<string>();
            List<int> Alb = new List<int>();
            List<string> Cod_CliEE = new List<string>();

            int[] selectedrows = this.gridView1.GetSelectedRows();

            List<int> Lineasid = new List<int>();
            Funciones_Estandar.obtener_hijos_grid(selectedrows, ref this.gridView1, ref Lineasid);


            for (int i = 0; i < Lineasid.Count; i++)
            {
                int alb = int.Parse(this.gridView1.GetRowCellDisplayText(Lineasid[i], this.colalbaranCliente_Id));
                Alb.Add(alb);

                string cod_cli = this.gridView1.GetRowCellDisplayText(Lineasid[i], this.ColCodCli);
                Cod_CliEE.Add(cod_cli);

                ErpAlbaranCliente ped = new ErpAlbaranCliente();
                ped.LoadByPrimaryKey(alb);

                ErpCliente cli_aux = new ErpCliente();
                cli_aux.Query.Where(cli_aux.Query.ClienteCodigo == ped.AlbaranClienteCodCliente);
                if (cli_aux.Query.Load())
                {
                    if (cli_aux.ClienteAutorizado.GetValueOrDefault())
                    {
                        if (ped.AlbaranclienteTerceroEntrega == null)
                        {
                            MessageBox.Show("Imposible generar la impresión, Albarán: " + ped.AlbaranClienteSerie + "-" + ped.AlbaranClienteNum.GetValueOrDefault() + "/" + ped.AlbaranClienteEjercicio + ". Rellene el autorizado");
                            return;
                        }

                    }
                }


                CapitulosCN.Recalcula_Capitulos_Orden(1, Alb[i]);

                if (Devuelve_Correo_Defecto_Cliente(cod_cli).Trim() == "")
                {
                    MessageBox.Show("Correo Cliente " + cod_cli + " No Configurado");
                    return;
                }

                Correos.Add(Devuelve_Correo_Defecto_Cliente(cod_cli));


            }



            //crear impresión
            if (c.CustomCargaAlbaran_y_Delegaciones_por_id(Alb))
            {
                foreach (ErpAlbaranCliente pedido in c)
                {
                    pedido.cambiaCodigosPorTexto();
                }

                inf01_albaran_venta_valorado rpt = new inf01_albaran_venta_valorado();
                rpt.DataSource = c;

                rpt.lblpie.Value = ErpLineaembalajeCollection.detalleEmbalajesToString(c[0].AlbaranClienteNum.GetValueOrDefault().ToString() + c[0].AlbaranClienteSerie + c[0].AlbaranClienteEjercicio) + "\r\n";

                rpt.RequestParameters = false;
                var frm = new ImprimirInforme(rpt, "AlbaranCliente", TiendaNegocio.AlbaranClienteCN.copia_albaran(TiendaComun.EmpresaData.Empresa));
                frm.Cod_clientes = Cod_CliEE;
                frm.ids_Docs_alb = Alb;
                frm.Correos = Correos;
                frm.agrupado_email = true;
                frm.agrupado_email = true;

                frm.sin_comprimir = true;

                frm.ShowDialog();
                frm.Dispose();
            }
            //fin crear impresión

        }

        /// <summary>
        /// Returns the customer's email address, or an empty string when none is found. It starts
        /// from the trimmed ClienteEmail on the customer record. Any ClienteEmails row flagged
        /// Defecto then replaces it; if several rows are flagged, the last one loaded wins. That
        /// address is returned as stored, without trimming.
        /// </summary>
        private string Devuelve_Correo_Defecto_Cliente(string cliente)
        {
            string Correo = "";

            ErpCliente cliCN = new ErpCliente();
            cliCN.Query.Where(cliCN.Query.ClienteCodigo == cliente);
            if (cliCN.Query.Load())
            {
                if (cliCN.ClienteEmail != null)
                {
                    if (cliCN.ClienteEmail.Trim() != "")
                        Correo = cliCN.ClienteEmail.Trim();
                }
            }

            cliCN = null;

            // This second lookup runs whether or not the customer record loaded, so a flagged
            // address is still used when the customer code is not in the customer table.
            ErpClienteEmailsCollection cliemailCN = new ErpClienteEmailsCollection();
            cliemailCN.Query.Where(cliemailCN.Query.CodCliente == cliente);
            if (cliemailCN.Query.Load())
            {
                foreach (ErpClienteEmails ce in cliemailCN)
                {
                    if ((bool)ce.Defecto)
                    {
                        Correo = ce.Email;
                    }
                }
            }
            return Correo;



        }

    }
}
