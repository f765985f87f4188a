/*
 * Saves, prints and invoices the customer delivery note that is current in
 * eRP_ALBARAN_CLIENTEBindingSource. Imprime first stores the header when the note is not yet
 * invoiced, and rental type 3 skips this step. It then either builds the valued delivery-note
 * report or loads the invoice the note was billed into, and opens the print dialog.
 * tsBttFacturar_Click reloads the stored note to detect changes made elsewhere and settles the
 * series and payment terms. It then collects invoice data in a dialog, saves, invoices and runs
 * the follow-up dialogs before closing the form. Small helpers build report text: serial-number
 * lists, shipping address names and a discount flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.AlbaranClienteDSTableAdapters;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Buques;
using galriVik.Clientes;
using galriVik.Facturas.Vencimientos;
using galriVik.Informes2;
using galriVik.Informes2.FacturaCliente;
using System.IO.Compression;
using galriVik.Ditas;
using galriVik.Genericas;
using DevExpress.XtraTreeList.Nodes;
using KeyData = TiendaComun.KeyData;
using galriVik.Informes2.AlbaranCliente;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : FormBase
    {

        /// <summary>
        /// A tipo of 0 prints the delivery note and 1 prints the invoice linked to it. Any other
        /// value only runs the save step.
        /// </summary>
        private void Imprime(int tipo)
        {
            // With no current row, nothing is saved or printed.
            if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
            {
                // Validate commits pending control edits. If a control rejects its value, printing
                // is abandoned.
                if (!this.Validate())
                    return;
                // EndEdit pushes edited values into the data row so that ActualizarDatos below
                // stores them.
                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();



                // Rental notes of type 3 skip the whole save step and go straight to printing.
                if (!(es_alquiler && tipo_alq == 3))
                {
                    ErpAlbaranCliente ea = new ErpAlbaranCliente();
                    // The invoiced status is read from the database rather than from the in-memory
                    // row, so a note invoiced elsewhere is not saved over.
                    if (ea.LoadByPrimaryKey(((AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row).albaranCliente_Id))
                    {
                        if (ea.AlbaranClienteStatusFacturado != 1)
                        {
                            // Credentials are requested only when the customer is found and marked
                            // authorised. For tipo_alq 2 the return credentials are requested when
                            // that code box is empty; otherwise the delivery ones are requested
                            // when their box is empty.
                            AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                            ErpCliente cl = new ErpCliente();
                            cl.Query.Where(cl.Query.ClienteCodigo.Equal(albaranCliente_CodClienteTextBox.Text.Trim()));
                            if (cl.Query.Load())
                            {
                                if (cl.ClienteAutorizado == true)
                                {
                                    if (tipo_alq == 2)
                                    {
                                        if (edtcodterdev.Text.Trim() == "")
                                        {
                                            credenciales_devolucion();
                                        }
                                    }
                                    else
                                    {
                                        if (edtcodterentr.Text.Trim() == "")
                                        {
                                            credenciales_entrega();
                                        }
                                    }
                                }
                            }
                            // Header business data, then VAT info, then a reload, in this order.
                            // The report below therefore reads freshly stored totals.
                            guarda_datos_bussines_cabecera(((AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row).albaranCliente_Id);
                            AlbaranClienteCN.Actualiza_Info_Iva_Cabecera(((AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row).albaranCliente_Id, false);
                            recargar_albaran(((AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row).albaranCliente_Id);
                        }
                    }
                }


                if (tipo == 0)
                {
                    // Chapters are renumbered for document kind 1, and the form reloads only when
                    // the call reports true.
                    if (CapitulosCN.Recalcula_Capitulos_Orden(1, ((AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row).albaranCliente_Id))
                    {
                        recarga();
                    }
                    treeList1.MoveFirst();
                    ErpAlbaranClienteCollection acol = new ErpAlbaranClienteCollection();
                    // Loads the note together with its branch data. acol[0] is then treated as the
                    // single note being printed.
                    if (acol.CustomCargaAlbaran_y_Delegaciones_por_id(((AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row).albaranCliente_Id))
                    {
                        foreach (var itme in acol)
                        {
                            // Each loaded item swaps its codes for text before the report binds to
                            // it.
                            itme.cambiaCodigosPorTexto();
                        }
                        var report = new inf01_albaran_venta_valorado();

                        acol[0].ErpAlbClienteMovCajaCollectionByAlbaranClienteFk.LoadAll();
                        // The packaging key is number, series and year joined without separators.
                        // For example, number 15 and series A give "15A" followed by the year.
                        report.lblpie.Value = ErpLineaembalajeCollection.detalleEmbalajesToString(acol[0].AlbaranClienteNum.GetValueOrDefault().ToString() + acol[0].AlbaranClienteSerie + acol[0].AlbaranClienteEjercicio) + "\r\n";
                        report.DataSource = acol;
                        ImprimirInforme frm = new ImprimirInforme(report, "AlbaranCliente", AlbaranClienteCN.copia_albaran(EmpresaData.Empresa));
                        frm.Cod_clientes.Add(acol[0].AlbaranClienteCodCliente);

                        // The first part linked to the note, if any, is passed to the print
                        // dialog. Otherwise parte_id keeps its default.
                        ErpParteAlbaran pa = new ErpParteAlbaran();
                        pa.Query.es.Top = 1;
                        pa.Query.Where(pa.Query.AlbaranFk.Equal(((AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row).albaranCliente_Id));
                        if (pa.Query.Load())
                            frm.parte_id = pa.ParteFk.GetValueOrDefault();

                        // Document-management data for the dialog: the note id, type code ALBACLI
                        // and a title such as "Albarán A-15/" followed by the year.
                        frm.id_doc_documental = acol[0].AlbaranClienteId.GetValueOrDefault();
                        List<int> lmias = new List<int>();
                        lmias.Add(frm.id_doc_documental);
                        frm.tipo_doc_documental = "ALBACLI";
                        frm.texto_documental = "Albarán " + acol[0].AlbaranClienteSerie + "-" + acol[0].AlbaranClienteNum.GetValueOrDefault().ToString() + "/" + acol[0].AlbaranClienteEjercicio;
                        frm.ids_Docs_alb = lmias;
                        frm.albaranesClientes = true;
                        // For rental notes, and only when documentalalquiler.cfg exists, lines are
                        // reshaped to what is still pending. Type M lines with nothing pending are
                        // marked deleted, and the other lines take the pending quantity as their
                        // quantity. These changes are made on the collection bound to the report.
                        if (es_alquiler && ControlFormulario.FormBase.Existe_cfg("documentalalquiler.cfg"))
                        {
                            frm.id_alquiler = acol[0].AlbaranClienteId.GetValueOrDefault();
                            frm.guarda_alquiler = true;
                            List<ErpAlbaranClienteLineas> lbor = new List<ErpAlbaranClienteLineas>();
                            foreach (ErpAlbaranClienteLineas item in acol[0].ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                            {
                                ErpVistaAlbaranClienteLineas vac = new ErpVistaAlbaranClienteLineas();
                                vac.Query.Where(vac.Query.AlbCliLineaId.Equal(item.AlbCliLineaId.GetValueOrDefault()));
                                if (vac.Query.Load())
                                {
                                    if (vac.AlbCliLineaTipoProducto.ToUpper() == "M" && vac.Cantpendiente.GetValueOrDefault() == 0)
                                    {
                                        lbor.Add(item);
                                    }
                                    else
                                    {
                                        item.AlbCliLineaCantidad = vac.Cantpendiente.GetValueOrDefault();
                                    }
                                }
                            }
                            // Deletions are applied after the loop ends, not while the line
                            // collection is being enumerated.
                            if (lbor.Count > 0)
                            {
                                foreach (ErpAlbaranClienteLineas item in lbor)
                                {
                                    item.MarkAsDeleted();
                                }
                            }
                        }
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    // The form is reloaded whether or not the note could be loaded for printing.
                    recarga();
                }
                else if (tipo == 1)
                {
                    // Any exception while loading or showing the invoice ends in one generic error
                    // message. This includes int.Parse on a non-numeric invoice year.
                    try
                    {
                        InformeFacturaCliente report = new InformeFacturaCliente();
                        List<string> s = new List<string>();
                        List<int> ans = new List<int>();
                        ans.Add(((AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row).albaranCliente_Id);
                        AlbaranClienteDS.ERP_ALBARAN_CLIENTERow a = ((AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row);
                        ErpFacturasEmitidasCollection coll = new ErpFacturasEmitidasCollection();
                        bool quedetalle = false;
                        // The invoice is found by the series, number and year stored on the note.
                        // If it is not found, nothing is shown.
                        if (coll.Custom_Carga_Factura_y_Delegacion_por_numero(a.albaranCliente_serieFactura, a.albaranCliente_numeroFactura, int.Parse(a.albaranCliente_facturaEjercicio)))
                        {
                            string cli = Convert.ToString(coll[0].CodCliente);
                            ErpCliente Cli = new ErpCliente();
                            Cli.Query.Where(Cli.Query.ClienteCodigo.Equal(cli));
                            if (Cli.Query.Load())
                            {
                                // For customers flagged as without detail, the collection is
                                // reloaded by invoice id in its summary form, and sin_detalle
                                // tells the dialog.
                                if (Cli.ClienteSinDetalle.GetValueOrDefault())
                                {
                                    string ids = "";
                                    ids = coll[0].IdFactura.GetValueOrDefault().ToString();
                                    coll.QueryReset();
                                    coll.Custom_Carga_Lista_Facturas_Delegaciones_por_id_sin_detalle(ids);
                                    quedetalle = true;
                                }
                            }

                            report.DataSource = coll;

                            report.RequestParameters = false;
                            ImprimirInforme frm = new ImprimirInforme(report, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));
                            frm.Cod_clientes.Add(a.albaranCliente_CodCliente);
                            frm.sin_detalle = quedetalle;

                            List<int> l = new List<int>();
                            l.Add(coll[0].IdFactura.GetValueOrDefault());
                            frm.ids_Docs = l;
                            frm.ShowDialog();
                            frm.Dispose();

                        }
                    }
                    catch
                    {
                        mbox.msgbox("Error al imprimir", false);
                    }
                }
            }

        }

        /// <summary>
        /// Returns true at the first line whose discount percentage is non-null and above zero. For
        /// example, with percentages null, 0 and 5, it returns true at the third line. An empty
        /// table, or one with only null or zero discounts, gives false.
        /// </summary>
        private bool mostrar_descuentos(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASDataTable Lineas)
        {
            bool paso = false;
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow LAlb in Lineas)
            {
                if (!LAlb.IsAlbCliLinea_PorcDtoNull())
                {
                    if (LAlb.AlbCliLinea_PorcDto > 0)
                    {
                        paso = true;
                        break;
                    }
                }
            }
            return paso;
        }

        /// <summary>
        /// Replaces the stored locality, province and country values in the first header row with
        /// names looked up through DBHelper. It then prefixes the street with its street-type name.
        /// At least one header row must exist.
        /// </summary>
        private void cargaDireccionEnvio(AlbaranClienteDS alb)
        {
            string loc = DBHelper.ObtenerLocalidad(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clilocalidadEnv);
            string prov = DBHelper.ObtenerProvincia(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliprovEnvio);
            string pais = "";
            // The country is looked up only when it is not null; otherwise an empty string is
            // written.
            if (!alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clipaisEnvioNull())
            {
                pais = DBHelper.ObtenerPais(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clipaisEnvio.ToString());
            }


            alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clilocalidadEnv = loc;
            alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliprovEnvio = prov;
            alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente = pais;
            if (!alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clitipoCalleEnvNull() && !alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clicalleEnvNull())
            {
                string tipoc = AlbaranClienteCN.ObtenerNombreCalle(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clitipoCalleEnv);
                // MaxLength is widened first to type name plus space plus street, so that
                // assigning the longer text does not exceed the column limit. For example, "Calle"
                // (5) and "Mayor" (5) need 11 for "Calle Mayor".
                alb.ERP_ALBARAN_CLIENTE.albaranCliente_clicalleEnvColumn.MaxLength = tipoc.Length + alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv.Length + 1;
                alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv = tipoc + " " + alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv;
                // Trim removes the edge space left when either the type name or the street is
                // empty.
                alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv = alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv.Trim();
            }
        }

        /// <summary>
        /// Writes the line's serial numbers into AlbCliLinea_AlmacenNombre. It collects every
        /// serial row whose line key matches this line's id. The field is cleared first, so a line
        /// with no serials ends with an empty string.
        /// </summary>
        private void CargaNumerosSerie(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESDataTable Series)
        {
            linea.AlbCliLinea_AlmacenNombre = "";
            string serie = "";
            foreach (AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow ls in Series)
            {
                if (linea.AlbCliLinea_Id == ls.lineaSerie_linea_fk)
                {
                    serie = serie + ls.lineaSerie_numSerie + ", ";
                }
            }
            if (serie.Length > 0)
            {
                // Drops the trailing ", " and wraps the rest in parentheses. For example, serials
                // S1 and S2 build "S1, S2, " and become "(S1, S2)". The column limit is raised
                // only when the text is longer, and the raised limit applies to the whole column.
                serie = "(" + serie.Substring(0, serie.Length - 2) + ")";
                if (serie.Length > linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength)
                {
                    linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength = serie.Length;
                }
                linea.AlbCliLinea_AlmacenNombre = serie;
            }
        }


        /// <summary>
        /// Each line is matched against the full serial table, so the work grows as lines times
        /// serials.
        /// </summary>
        private void CargaNumerosS(TiendaDatos.AlbaranClienteDS dsalb)
        {
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea in dsalb.ERP_ALBARAN_CLIENTE_LINEAS)
            {
                CargaNumerosSerie(linea, dsalb.ERP_ALB_CLI_LINEA_SERIES);
            }
        }

        /// <summary>
        /// Enter edits the selected line and Delete removes it, each only while the matching button
        /// is enabled. The keyboard therefore follows the same permissions as the buttons.
        /// </summary>
        private void eRP_ALBARAN_CLIENTE_LINEASDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && bModificarDetalle.Enabled)
            {
                tsModLinea_Click(sender, e);
            }
            if (e.KeyCode == Keys.Delete && bEliminarDetalle.Enabled)
            {
                if (bEliminarDetalle.Enabled)
                {
                    bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Invoices the current note. The steps are: stale-data checks on the stored note, defaults
        /// for sale type and payment terms, series choice, the invoice dialog, then save and
        /// invoice. After that come installments, due dates, receipts, payment and printing, and
        /// finally the form closes.
        /// </summary>
        private void tsBttFacturar_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
                return;
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow xr = ((AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row);
            ErpAlbaranCliente xch = new ErpAlbaranCliente();
            // The stored note is reloaded to catch invoicing or payments recorded by others since
            // the form opened.
            if (xch.LoadByPrimaryKey(xr.albaranCliente_Id))
            {
                if (xch.AlbaranClienteStatusFacturado == 1)
                {
                    MessageBox.Show("El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
                    return;
                }
                // The collected amount is the total to collect rounded to 2 decimals minus the
                // pending amount. For example, a total of 100.004 becomes 100.00, and with 40
                // pending that gives 60. If cobrado holds 50, another payment was recorded and
                // invoicing stops.
                decimal valorActual = Math.Round(xch.AlbaranClienteTotalCobrar.GetValueOrDefault(), 2) - xch.AlbaranClientePendiente.GetValueOrDefault();
                if (cobrado != valorActual)
                {
                    mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false);
                    return;
                }
                // Rectifying series need the rectified invoice to be set; an id_fac_rec of -1
                // means it is missing.
                if (ClienteCN.Es_Serie_Rectificada(albaranCliente_SerieTextBox.Text.Trim()))
                {
                    if (id_fac_rec == -1)
                    {
                        mbox.msgbox("No Tiene indicado a la Factura que se Rectifica, Imposible realizar la Operación, Rellene los Datos Rectidicativo de la pestaña correspondiente", false);
                        return;
                    }
                }
            }
            int factid = 0;
            string serie = "";
            // The sale type copies the note type. When the type is null, both are set to 1.
            if (xr.IsalbaranCliente_tipoNull())
            {
                xr.albaranCliente_TipoVenta = 1;
                xr.albaranCliente_tipo = 1;
            }
            else
            {
                xr.albaranCliente_TipoVenta = xr.albaranCliente_tipo;
            }
            // Payment terms are filled only when empty. The customer's condition is used first; a
            // result of -1 falls back to the company default, and a default of 0 leaves the terms
            // empty.
            int condicioncli = ClienteCN.ClienteCondicionPago(albaranCliente_CodClienteTextBox.Text);
            if (xr.IsalbaranCliente_factCondPago_fkNull())
            {
                if (condicioncli != -1)
                    xr.albaranCliente_factCondPago_fk = condicioncli.ToString();
                else
                {
                    if (EmpresaData.FORMAPAGOCLIENTE != 0)
                    {
                        xr.albaranCliente_factCondPago_fk = EmpresaData.FORMAPAGOCLIENTE.ToString();
                    }
                }
            }

            int albid = xr.albaranCliente_Num;
            if (!xr.IsalbaranCliente_SerieNull())
            {
                serie = xr.albaranCliente_Serie;
            }
            else
            {
                serie = "";
            }
            // A null or empty series stops invoicing before anything is saved.
            if (serie == "")
            {
                mbox.msgbox("Debe especificar una serie válida para el albarán", false);
                return;
            }
            // albid starts at 0 for the dialog. A non-zero number entered there replaces it
            // afterwards.
            albid = 0;
            // The series is swapped when the note and the customer both lack a tax id, the
            // customer is not cash, and SinCifFactura.cfg is absent. A non-cash series then
            // becomes the cash series of the user's till. If the till value cannot be converted,
            // the series stays unchanged.
            if (xr.albaranCliente_cliidentificacionFiscal == null || xr.albaranCliente_cliidentificacionFiscal.Trim() == "")
            {
                ErpCliente cl = new ErpCliente();
                cl.Query.Where(cl.Query.ClienteCodigo.Equal(xr.albaranCliente_CodCliente));
                if (cl.Query.Load())
                {
                    if (ClienteCN.Es_Contado(cl.ClienteCodigo) == false)
                    {
                        if (!Funciones_Estandar.existe_cfg("SinCifFactura.cfg") && (cl.ClienteIdentificacionFiscal == null || cl.ClienteIdentificacionFiscal.Trim() == ""))
                        {
                            if (ClienteCN.Es_Serie_Contado(serie) == false)
                            {
                                try
                                {
                                    int cj = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
                                    serie = ClienteCN.Serie_Contado(cj);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }
            frmFactRapida fr = new frmFactRapida(serie, true);
            fr.NumFactura = albid;
            fr.SerieFactura = serie;
            fr.StartPosition = FormStartPosition.CenterParent;
            if (condicioncli != -1) fr.CondicionPago = int.Parse(xr.albaranCliente_clicondicionPago_fk);
            // Cancelling the dialog leaves the note unsaved and uninvoiced.
            if (fr.ShowDialog() == DialogResult.OK)
            {
                if (fr.NumFactura != 0) albid = fr.NumFactura;
                if (fr.SerieFactura != "") serie = fr.SerieFactura;
                string enlacegenerado = "";
                // Payment terms are written back only when the dialog's value differs from the
                // customer's condition.
                if (fr.CondicionPago != condicioncli)
                {
                    xr.albaranCliente_factCondPago_fk = fr.CondicionPago.ToString();
                }
                // Save, header business data and VAT info run before invoicing, so the invoice
                // uses stored totals.
                AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                guarda_datos_bussines_cabecera(xr.albaranCliente_Id);
                AlbaranClienteCN.Actualiza_Info_Iva_Cabecera(xr.albaranCliente_Id, false);
                factid = xr.albaranCliente_Id;
                int[] ids = new int[1];
                ids[0] = factid;
                string mensaje = "";
                // The simplified/cash check runs on the single note id. On failure its message is
                // shown and invoicing stops, although the note is already saved.
                if (!AlbaranClienteCN.comprueba_simplificada_efectivo("-1", serie, ref mensaje, ids))
                {
                    mbox.msgbox(mensaje, false);
                    return;
                }
                // The tax-id test is repeated with the series finally chosen in the dialog. Here a
                // non-cash series without a tax id is refused instead of swapped.
                if (xr.albaranCliente_cliidentificacionFiscal == null || xr.albaranCliente_cliidentificacionFiscal.Trim() == "")
                {
                    ErpCliente cl = new ErpCliente();
                    cl.Query.Where(cl.Query.ClienteCodigo.Equal(xr.albaranCliente_CodCliente));
                    if (cl.Query.Load())
                    {
                        if (ClienteCN.Es_Contado(cl.ClienteCodigo) == false)
                        {
                            if (!Funciones_Estandar.existe_cfg("SinCifFactura.cfg") && (cl.ClienteIdentificacionFiscal == null || cl.ClienteIdentificacionFiscal.Trim() == ""))
                            {
                                if (ClienteCN.Es_Serie_Contado(serie) == false)
                                {
                                    mbox.msgbox("Imposible generar la Factura a un centro Ordinario, Rellene el Cif del Cliente", false);
                                    return;
                                }
                            }
                        }
                    }
                }
                // Through the ref arguments, albid receives the generated invoice number and
                // enlacegenerado a link value. The later lookups and the receipts dialog use them.
                FacturasCN.FacturarAlbaranCliente(ref albid, fr.FechaFactura, serie, ref enlacegenerado, fr.CondicionPago.ToString(), -1, ids);
                ErpVistaCondicionPlazo vcp = new ErpVistaCondicionPlazo();
                vcp.Query.Where(vcp.Query.CondicionId.Equal(fr.CondicionPago)).Load();
                // For terms marked as Dita, the invoice is located by number, invoice-date year
                // and series, and handed to the installment dialog.
                if (vcp.CondicionDita == true)
                {
                    ErpFacturasEmitidas erfe = new ErpFacturasEmitidas();
                    erfe.Query.Where(erfe.Query.NumeroFactura.Equal(albid) &
                                    erfe.Query.EjercicioFactura.Equal(int.Parse(fr.FechaFactura.Year.ToString())) &
                                    erfe.Query.SerieFactura.Equal(serie)).Load();
                    Ditas.FrmNuevaDitaFactura fd = new Ditas.FrmNuevaDitaFactura(erfe, fr.CondicionPago);
                    fd.ShowDialog();
                    fd.Dispose();
                }

                // Due dates are generated only when the payment terms call for them.
                if (AlbaranClienteCN.Debe_Generar_Vencimientos(fr.CondicionPago.ToString(), "-1"))
                {
                    Facturas.Vencimientos.frmVencimientosEmitidas fv = new frmVencimientosEmitidas(albid, serie, fr.FechaFactura.Year.ToString(), false, -1);
                    fv.ShowDialog();
                    fv.Dispose();
                }

                // The form is locked against further edits now that the note is invoiced.
                bGuardar.Enabled = false;
                button1.Visible = true;

                bNuevoDetalle.Enabled = false;
                bEliminarDetalle.Enabled = false;
                bPlantilla.Enabled = false;
                bFacturar.Visible = false;
                bcobro.Visible = false;
                btnsolicitafirma.Enabled = false;
                bModificarDetalle.Enabled = false;
                label1.Visible = true;


                int ida = xr.albaranCliente_Id;
                AlbaranClienteDS alb = new AlbaranClienteDS();
                AlbaranClienteCN.CargarAlbaran(alb, ida);

                // The receipts prompt appears only on non-Syvavo installations. Syvavo
                // installations instead may collect payment and offer printing below.
                if (!KeyData.Soy_Syvavo)
                {
                    if (mbox.msgbox("¿Desea generar los recibos de la factura?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                    {
                        frmListadoRecibos f = new frmListadoRecibos(albid, serie, fr.FechaFactura.Year.ToString(), enlacegenerado, -1);
                        f.ShowDialog();
                        f.Dispose();
                    }
                }


                // Buque installations open the ship payment dialog for the new invoice once it is
                // found.
                if (KeyData.Soy_Buque)
                {
                    ErpFacturasEmitidas ef = new ErpFacturasEmitidas();
                    ef.Query.Where(ef.Query.SerieFactura.Equal(serie) & ef.Query.NumeroFactura.Equal(albid) & ef.Query.EjercicioFactura.Equal(int.Parse(fr.FechaFactura.Year.ToString())));
                    if (ef.Query.Load())
                    {
                        FrmBuquePago fp = new FrmBuquePago(ef.IdFactura.Value);
                        fp.ShowDialog();
                        fp.Dispose();
                    }
                }

                if (KeyData.Soy_Syvavo)
                {
                    // Collection from the note happens only when CobraFacDesdeAlb.cfg exists and
                    // the new invoice can be loaded.
                    if (Existe_cfg("CobraFacDesdeAlb.cfg"))
                    {
                        ErpFacturasEmitidas ef = new ErpFacturasEmitidas();
                        ef.Query.Where(ef.Query.SerieFactura.Equal(serie) & ef.Query.NumeroFactura.Equal(albid) & ef.Query.EjercicioFactura.Equal(int.Parse(fr.FechaFactura.Year.ToString())));
                        if (ef.Query.Load())
                        {
                            int ide = ef.IdFactura.GetValueOrDefault();
                            cobra_factura(ide);
                        }
                    }
                    // The text reads "A - 15 / " followed by the year, or "15 / " followed by the
                    // year when the series is blank.
                    string desc = "";
                    if (serie.Trim() == "")
                        desc = albid.ToString() + " / " + fr.FechaFactura.Year.ToString();
                    else
                        desc = serie + " - " + albid.ToString() + " / " + fr.FechaFactura.Year.ToString();
                    if (mbox.msgbox("¿ Desea imprimir la factura generada : " + desc + " ?", "Imprimir", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                        Imprimir_Factura(serie, albid, fr.FechaFactura.Year.ToString());
                }
                if (carga_nuevo)
                    nuevo = true;
                this.Close();
            }
            fr.Dispose();

        }
    }
}
