/*
 * Implements menu and button handlers of the albarán editing form. They cover repricing selected
 * lines by a profit percentage or by the customer tariff, selecting and deselecting tree nodes,
 * capturing a signature through one of two external processes, printing a ticket with cash amounts
 * taken from cash movements, changing the operation type, sending selected lines to the material
 * request draft or the purchase basket, and validating the representative code. The two repricing
 * handlers edit rows of the in-memory albaranClienteDS and then call EstablecePrecios,
 * AlbaranClienteCN.ActualizarDatos, Guarda_Bussines, recargar_albaran and RecalculaCapitulos(-1,
 * false) while a progress form started through HiloNuevoCN is shown. Handlers that act on a
 * selection expand it with the ids from CapitulosCN.devuelve_hijos, skipping duplicates. They then
 * ignore lines whose article code is EmpresaData.CODIGOCAPITULO and lines whose Caracteristica2 is
 * set to a value other than 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaDatos;
using TiendaComun;
using BusinessObjects;
using DevExpress.XtraGrid.Views.Layout;
using EntitySpaces.Interfaces;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using galriVik.Genericas;
using ControlFormulario;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using KeyData = TiendaComun.KeyData;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : FormBase
    {
        /// <summary>
        /// Evento disparado para aplicar un porcentaje de beneficio a las líneas seleccionadas.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aplicarPorcentajeBeneficioALíneaSeleccionadaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Read-only forms, rental mode (es_alquiler) and retal mode leave without touching any
            // line; the user is only told the action is unavailable when the form is not
            // read-only.
            if (soloLectura || es_alquiler || retal)
            {
                if (!soloLectura)
                    MessageBox.Show("Módulo No Implementado para Módulo ALQUILER NI MÓDULO RETAL");
                return;
            }
            Decimal porcentaje = 0;
            // A null result from the InputBox means the user cancelled and the handler returns
            // silently; text that Convert.ToDecimal rejects shows an error and also returns before
            // any line is changed.
            string strprecio = InputBox.showInputBox("Asignar Porcentaje", "Introduzca el Porcentaje a Asignar", "", 5, true, false, false, false);
            if (strprecio != null)
            {
                try
                {
                    porcentaje = Convert.ToDecimal(strprecio);
                }
                catch
                {
                    MessageBox.Show("El importe introducido es incorrecto");
                    return;
                }
            }
            else
                return;
            // The percentage is kept to two decimals, rounding halves away from zero, so 12.345
            // becomes 12.35 and -12.345 becomes -12.35.
            porcentaje = Math.Round(porcentaje, 2, MidpointRounding.AwayFromZero);
            // The progress form runs on a loading thread; every exit after this point, including
            // the empty-selection return and the catch block, calls FinalizarHilo(5000) to close
            // it.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Recalculando Precios, Espere."));
            try
            {
                TreeListSelection seleccionadas = treeList1.Selection;
                List<int> listIdlinIncl = new List<int>();
                foreach (TreeListNode nodo in seleccionadas)
                {
                    List<int> listaLineasHijasIncluirCambio = new List<int>();
                    // A node whose id is already in the list, for example a child already added
                    // through its selected parent, is not expanded again.
                    if (!listIdlinIncl.Contains((int)(nodo.GetValue(colidlinea))))
                    {
                        listIdlinIncl.Add((int)(nodo.GetValue(colidlinea)));
                        listaLineasHijasIncluirCambio = TiendaNegocio.CapitulosCN.devuelve_hijos(1, (int)(nodo.GetValue(colidlinea)));
                        foreach (int idlinhij in listaLineasHijasIncluirCambio)
                        {
                            if (!listIdlinIncl.Contains(idlinhij))
                            {
                                listIdlinIncl.Add(idlinhij);
                            }
                        }
                    }
                }

                // Nothing selected: the progress form is closed and no save or reload happens.
                if (listIdlinIncl.Count == 0)
                {
                    hilo.FinalizarHilo(5000);
                    return;
                }

                foreach (int idlin in listIdlinIncl)
                {
                    // Rows are looked up in the loaded DataSet by line id, so changes are made to
                    // the in-memory rows that ActualizarDatos later persists.
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.FindByAlbCliLinea_Id(idlin);

                    // Only non-chapter lines that are fixed (Caracteristica2 null or 1) are
                    // repriced; optional lines keep their price.
                    if (row.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && (row.IsAlbCliLinea_Caracteristica2Null() || row.AlbCliLinea_Caracteristica2 == 1))      // 1-FIJO 2-OPCIONAL
                    {
                        ErpAlbaranClienteLineas erpALCL = new ErpAlbaranClienteLineas();
                        // The cost price comes from the database entity for the line, not from the
                        // DataSet row; a null cost is treated as 0.
                        erpALCL.LoadByPrimaryKey(idlin);

                        bool error = false;
                        // The business layer derives the line's total sale amount from cost and
                        // percentage and reports through the out flag; the price fields below are
                        // rewritten only when that flag is true.
                        decimal totalVenta = TiendaNegocio.AlbaranClienteCN.calcular_total_venta_sobre_beneficio(row, erpALCL.AlbCliLineaPrecioCosto ?? 0, porcentaje, out error);
                        if (error)
                        {
                            // The unit price is obtained by undoing quantity and discount: precio
                            // = total / (cantidad × (1 − dto/100)). Example: total 90, quantity 2,
                            // discount 10% gives divisor 0.9 and price 90 / 1.8 = 50, rounded to
                            // EmpresaData.DECIMALES.
                            decimal divisor = 1 - row.AlbCliLinea_PorcDto / 100;
                            decimal precioSImp = Math.Round(totalVenta / (row.AlbCliLinea_Cantidad * divisor), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            row.AlbCliLinea_Precio = precioSImp;
                            // The VAT-inclusive price is rebuilt from the new net price, e.g. 50
                            // at 21% gives 60.50, with the same rounding.
                            row.AlbCliLinea_PrecioIva = Math.Round(precioSImp * (1 + row.AlbCliLinea_PorcIVA / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            // RecalculaLinea refreshes the row's derived amounts using the
                            // retention percentage stored on the entity, 0 when null.
                            row.RecalculaLinea(erpALCL.AlbCliLineaPorcentRet ?? 0, false, 0);
                        }
                    }
                }

                // The order matters: header totals are set from the edited rows, the DataSet is
                // persisted, the average profit is recomputed for the albarán, business data is
                // saved, the albarán is reloaded, and chapter totals are recalculated on the
                // reloaded rows.
                EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
                AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                EstableceBeneficioMedio(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                Guarda_Bussines(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                recargar_albaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                RecalculaCapitulos(-1, false);
                hilo.FinalizarHilo(5000);
            }
            catch (Exception ex)
            {
                // Any exception in collecting, repricing or saving closes the progress form and
                // shows its message.
                hilo.FinalizarHilo(5000);
                MessageBox.Show("Error inexperado: " + ex.Message);
            }
        }


        /// <summary>
        /// Evento disparado para recalcular la tarifa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void recalcularTarifaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Re-running the tariff code field's Validated handler repeats its tariff logic
            // without the user having to edit the field.
            if (soloLectura)
                return;
            tCodTarifa_Validated(sender, new EventArgs());
        }

        /// <summary>
        /// Evento disparado para seleccionar las filas del albarán
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Iterates the root node collection of the tree, marking each node selected.
            foreach (TreeListNode row in treeList1.Nodes)
            {
                row.Selected = true;
            }
        }

        /// <summary>
        /// Evento disparado para quitar la selección de las filas del albarán.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void quitarSelecciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deselection walks the line records stored in the database for the current albarán
            // and finds each tree node by key; a null line id is looked up as key 0.
            ErpAlbaranClienteLineasCollection erpALCLC = new ErpAlbaranClienteLineasCollection();
            erpALCLC.Query.Where(erpALCLC.Query.AlbCliLineaAlbaranFk == albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
            if (erpALCLC.Query.Load())
            {
                foreach (ErpAlbaranClienteLineas erpALCL in erpALCLC)
                {
                    TreeListNode row = treeList1.FindNodeByKeyID(erpALCL.AlbCliLineaId ?? 0);
                    row.Selected = false;
                }
            }
        }

        /// <summary>
        /// Requests a customer signature for the current albarán, asking first whether to replace
        /// one that already exists, then dispatching to the signature device configured for the
        /// employee.
        /// </summary>
        private void btnsolicitafirma_Click(object sender, EventArgs e)
        {
            // Tiene_firma_asignada reports whether the stored albarán already has a signature;
            // answering No keeps it and ends the handler.
            if (Tiene_firma_asignada(((AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row).albaranCliente_Id))
                if (MessageBox.Show("El albarán ya tiene asignada una firma, ¿Desea cambiarla?", "Firma", MessageBoxButtons.YesNo) == DialogResult.No) { return; }





            // For an authorised customer with an empty delivery third-party code,
            // credenciales_entrega is called before the signature is taken.
            ErpCliente erpc = new ErpCliente();
            erpc.Query.Where(erpc.Query.ClienteCodigo == albaranCliente_CodClienteTextBox.Text.Trim());
            if (erpc.Query.Load())
            {
                if (erpc.ClienteAutorizado ?? false)
                {
                    if (edtcodterentr.Text.Trim() == "")
                    {
                        credenciales_entrega();
                    }
                }
            }
            // Signature capture runs only when Existe_cfg("firma.cfg") is true; the device type
            // returned for the employee picks the path, 0 for the file-driven process and 1 for
            // the tablet service, and any other value does nothing.
            if (Existe_cfg("firma.cfg"))
            {
                int id_disposi = TiendaNegocio.EmpleadosCN.Devuelve_dispositivo_firma_empleado(mainSGI.DependActual);
                switch (id_disposi)
                {
                    case 0:


                        // The temporary file is named with the user id, so each user writes a
                        // separate file under the server path.
                        string fichero = UsuarioData.Ruta_Servidor + "\\datos_firma" + UsuarioData.Id_Usuario.ToString() + ".tmp";
                        // The file holds, one per line in this order, the SQL server, the company,
                        // the database user and password, the table, the signature column and the
                        // filter that identifies the albarán row; its path is then handed to the
                        // external process.
                        System.IO.TextWriter file_temp = new System.IO.StreamWriter(fichero);
                        file_temp.WriteLine(ConfigSQL.Servidor);
                        file_temp.WriteLine(UsuarioData.Empresa);
                        file_temp.WriteLine(ConfigSQL.UsuarioBBDD);
                        file_temp.WriteLine(ConfigSQL.PassBBDD);
                        file_temp.WriteLine("ERP_ALBARAN_CLIENTE");
                        file_temp.WriteLine("albarancliente_firma");
                        file_temp.WriteLine("albaranCliente_Id=" + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id.ToString());
                        file_temp.Close();
                        // The path is wrapped in double quotes so it stays one argument even if it
                        // contains spaces.
                        char c1 = '"';
                        Funciones.lanza_proceso_dll(Funciones.func_dll.firmaDll, c1.ToString() + fichero + c1.ToString(), true);
                        break;
                    case 1:
                        // The tablet call receives the company and the document reference
                        // serie-num/ejercicio, then a literal separator and the albarán id; its
                        // reply is split on '|', where the first field is an ErpDispfirma key or
                        // "-1" and the second chooses the cleanup.
                        string[] retdisp = Funciones.lanza_proceso_dll(Funciones.func_dll.srvcFirmaTablet, EmpresaData.Empresa.ToString() + " Albaran:" + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie + "-" + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num.ToString() + "/" + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio + "@|@A" + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id.ToString(), true).Split('|');
                        if (retdisp[0] != "-1")
                        {
                            ErpDispfirma    edf = new ErpDispfirma();
                            // When the device record exists, its image is copied into the
                            // albarán's signature field and saved.
                            if (edf.LoadByPrimaryKey(int.Parse(retdisp[0])))
                            {
                                ErpAlbaranCliente eac = new ErpAlbaranCliente();
                                eac.LoadByPrimaryKey(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                                eac.AlbaranclienteFirma = edf.Imagen;
                                eac.Save();

                                // A second field of "0" clears the image but keeps the device
                                // record; any other value deletes the record.
                                if (retdisp[1] == "0")
                                    edf.Imagen = null;
                                else
                                    edf.MarkAsDeleted();
                                edf.Save();
                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Reprices the lines of an already created albarán from the customer's tariffs, refusing
        /// when the stored albarán is invoiced or its collected amount differs from the form's
        /// value.
        /// </summary>
        private void recalcularTarifaClienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bNuevo)
            {
                MessageBox.Show("Solo se pueden cambiar la tarifa de cliente en albaranes creados");
                return;
            }

            ErpAlbaranCliente erpALB = new ErpAlbaranCliente();
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowAlb = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

            ErpAlbaranCliente erpah = new ErpAlbaranCliente();
            // The checks use the stored albarán, not the form's copy, so changes made by other
            // users are detected.
            if (erpah.LoadByPrimaryKey(rowAlb.albaranCliente_Id))
            {
                if ((erpah.AlbaranClienteStatusFacturado ?? 0) == 1)
                {
                    MessageBox.Show("El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
                    return;
                }
                // Collected amount = total to collect rounded to 2 decimals minus pending; e.g.
                // total 100.004 and pending 40 give 60. If the form's cobrado differs, a payment
                // was recorded since the form loaded and the handler stops.
                decimal cobrado1 = Math.Round(erpah.AlbaranClienteTotalCobrar ?? 0, 2) - (erpah.AlbaranClientePendiente ?? 0);
                if (cobrado != cobrado1)
                {
                    mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false);
                    return;
                }
            }
            // Tariffs are reset before any line is recalculated.
            reinicia_tarifas();
            if (bindingSourceVistaAlbaranLineas.Count > 0)
            {
                HiloNuevoCN hilo = new HiloNuevoCN();
                hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Recalculando Precios, Espere."));
                try
                {
                    foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                    {
                        // Besides chapter and optional lines, lines with the
                        // EmpresaData.CODIGOVARIOS article code are left at their price.
                        if (row.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && row.AlbCliLinea_CodArticulo != EmpresaData.CODIGOVARIOS && (row.IsAlbCliLinea_Caracteristica2Null() || row.AlbCliLinea_Caracteristica2 == 1))      // 1-FIJO 2-OPCIONAL
                        {
                            RecalculaLineaTarifaDescuento(row);
                        }
                    }
                    EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
                    AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                    // Tariff-derived data is filled for the albarán after ActualizarDatos has
                    // persisted the recalculated lines and before the business save.
                    AlbaranClienteCN.Rellena_Nuevos_Datos_Desde_Tarifas(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    Guarda_Bussines(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    recargar_albaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    RecalculaCapitulos(-1, false);

                    hilo.FinalizarHilo(5000);
                }
                catch (Exception ex)
                {
                    hilo.FinalizarHilo(5000);
                    MessageBox.Show("Error inexperado: " + ex.Message);
                }
            }
            else
            {
                // With no lines there is nothing to reprice; the albarán is still saved and
                // reloaded.
                Guarda_Bussines(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                recargar_albaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
            }
        }
        /// <summary>
        /// Returns false only when a row with this id and a null signature exists (the query
        /// returns an int); any other result, including no matching row at all, returns true.
        /// </summary>
        private bool Tiene_firma_asignada(int idalbaran)
        {
            bool retu = false;
            String cad_dif = "";
            object obj = ControlFormulario.FormBase.Devuelve_un_campo_simpleG(UsuarioData.Empresa, "ERP_ALBARAN_CLIENTE", "albaranCliente_Id", " albaranCliente_Id=" + idalbaran.ToString() + " And albarancliente_firma is null", ref cad_dif);
            if (obj is int)
            {
                retu = false;
            }
            else
                retu = true;

            return retu;
        }

        /// <summary>
        /// Any error while reading the current row or printing is swallowed without a message.
        /// </summary>
        private void btnimprimirticket_Click(object sender, EventArgs e)
        {
            try
            {
                imprimir_ticket(((AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row).albaranCliente_Id);
            }
            catch { }
        }



        /// <summary>
        /// Loads the ticket data for the albarán into a new DataSet and prints it with the cash box
        /// code and the delivered and change amounts, which come from the albarán's movements when
        /// not invoiced and from the invoice's cash movements when invoiced.
        /// </summary>
        private void imprimir_ticket(int id_alb)
        {
            galriVik.Informes.frmImpresoras frmimp = new galriVik.Informes.frmImpresoras(true);
            AlbaranClienteDS allcliDS = new AlbaranClienteDS();
            AlbaranClienteCN.CargarDatosTicket(allcliDS, id_alb);
            // An empty result means no albarán was found for the id; the user is asked to select
            // the sale.
            if (allcliDS.ERP_ALBARAN_CLIENTE.Count == 0)
                mbox.msgbox("Seleccione la venta.", "Imprimir Albarán", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
            else
            {
                if (allcliDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_statusFacturado != 1)
                {
                    MovCajaDS movDS = new MovCajaDS();
                    MovimientoCajaCN.ObtenerMovimientosAlbaran(allcliDS, movDS, id_alb);
                    decimal cantidadEntregada = 0;
                    // With KeyData.Soy_Syvavo the delivered amount is the sum over all movements
                    // with a non-null value, e.g. 20 and 30 give 50; otherwise only the first
                    // movement counts, giving 20.
                    if (KeyData.Soy_Syvavo)
                    {
                        cantidadEntregada = 0;
                        if (movDS.ERP_MOVIMIENTO_CAJA.Count > 0)
                        {
                            for (int i = 0; i < movDS.ERP_MOVIMIENTO_CAJA.Count; i++)
                            {
                                if (!movDS.ERP_MOVIMIENTO_CAJA[i].IsmovCaja_cantidadEntregadaNull())
                                {
                                    cantidadEntregada += decimal.Parse(movDS.ERP_MOVIMIENTO_CAJA[i][movDS.ERP_MOVIMIENTO_CAJA.movCaja_cantidadEntregadaColumn.ColumnName].ToString());
                                }
                            }
                        }
                    }
                    else
                    {
                        if (movDS.ERP_MOVIMIENTO_CAJA.Count > 0)
                        {
                            if (!movDS.ERP_MOVIMIENTO_CAJA[0].IsmovCaja_cantidadEntregadaNull())
                            {
                                cantidadEntregada = decimal.Parse(movDS.ERP_MOVIMIENTO_CAJA[0][movDS.ERP_MOVIMIENTO_CAJA.movCaja_cantidadEntregadaColumn.ColumnName].ToString());
                            }
                        }
                    }
                    // The change amount is always taken from the first movement only, 0 when there
                    // are none or it is null.
                    decimal cantidadCambio = 0;
                    if (movDS.ERP_MOVIMIENTO_CAJA.Count > 0)
                    {
                        if (!movDS.ERP_MOVIMIENTO_CAJA[0].IsmovCaja_cantidadCambioNull())
                        {
                            cantidadCambio = decimal.Parse(movDS.ERP_MOVIMIENTO_CAJA[0][movDS.ERP_MOVIMIENTO_CAJA.movCaja_cantidadCambioColumn.ColumnName].ToString());
                        }
                    }
                    // The user's cash box is used unless the albarán records its own, non-null and
                    // different from -1.
                    string cajaEdit = CajaCN.CajaToCodigo(UsuarioData.Caja);
                    if (!allcliDS.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_CajaNull() && allcliDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Caja != -1)
                        cajaEdit = CajaCN.CajaToCodigo(allcliDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Caja.ToString());
                    AlbaranClienteCN.Imprimir_Albaran_Factura(allcliDS.ERP_ALBARAN_CLIENTE[0], cajaEdit, cantidadEntregada, cantidadCambio);
                }
                else
                {
                    ErpMovimientoCajaCollection mvcc = new ErpMovimientoCajaCollection();
                    // The cash movement document key is serie\number\ejercicio of the invoice;
                    // only movements with that key, a non-null customer code and the lineasCaja
                    // document type are read.
                    String docfra = allcliDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura + @"\" + allcliDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura.ToString() + @"\" + allcliDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_facturaEjercicio;
                    mvcc.Query.Where(mvcc.Query.MovCajaDoc == docfra & mvcc.Query.MovCajaCodCliente.IsNotNull() & mvcc.Query.MovCajaTipoDoc == (int)EnumTipoDocCaja.lineasCaja);
                    Decimal cantidadEntregada = 0, cantidadCambio = 0;
                    if (mvcc.Query.Load())
                    {
                        cantidadEntregada = 0;
                        // Delivered amounts are summed over all matching movements (null counts as
                        // 0), while the change comes from the first one.
                        foreach (ErpMovimientoCaja erm in mvcc)
                            cantidadEntregada += erm.MovCajaCantidadEntregada ?? 0;
                        cantidadCambio = mvcc[0].MovCajaCantidadCambio ?? 0;
                    }
                    string cajaEdit = CajaCN.CajaToCodigo(UsuarioData.Caja);
                    if (!allcliDS.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_CajaNull() && allcliDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Caja != -1)
                        cajaEdit = CajaCN.CajaToCodigo(allcliDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Caja.ToString());
                    AlbaranClienteCN.Imprimir_Albaran_Factura(allcliDS.ERP_ALBARAN_CLIENTE[0], cajaEdit, cantidadEntregada, cantidadCambio);
                }
            }
        }

        /// <summary>
        /// Shows the operation type dialog preset with the stored type (0 when null), saves the
        /// chosen type and reloads the albarán on OK; the dialog is disposed either way.
        /// </summary>
        private void cambiarTipoDeOperaciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErpAlbaranCliente erpALB = new ErpAlbaranCliente();
            if (erpALB.LoadByPrimaryKey(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id))
            {
                int tipo_op = erpALB.AlbaranclienteTipoOpera ?? 0;
                galriVik.Facturas.frmcambiatipoopera frmc = new Facturas.frmcambiatipoopera(tipo_op);
                if (frmc.ShowDialog() == DialogResult.OK)
                {
                    erpALB.AlbaranclienteTipoOpera = frmc.tipo_dev;
                    erpALB.Save();
                    recargar_albaran(erpALB.AlbaranClienteId ?? 0);
                }
                frmc.Dispose();
            }
        }

        private void pasarLíneasAlBorradorDeSolicitudesDeMaterialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After confirmation the helper receives the tree, the line id column and the value 2
            // and works on the selected lines.
            if (MessageBox.Show("Se van a pasar los artículos de las líneas seleccionadas al borrador de solicitudes de material, ¿Está seguro de continuar?", "Borrador de Material", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                galriVik.Genericas.Funciones_Estandar.pasa_articulos_a_borrador_de_peticiones_Tree(mainSGI.UsuarioActual, treeList1, colidlinea, 2);
                MessageBox.Show("Se han traspasado las líneas seleccionadas, recuerde que debe modificarlas para asignarle un almacén antes de enviar la solicitud");
            }
        }

        /// <summary>
        /// Evento disparado para añadir líneas seleccionadas a la cesta de compra.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void añadirLíneasSeleccionadasALaCestaDeCompraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selection is expanded with child lines exactly as in the profit percentage handler,
            // each id once.
            TreeListSelection seleccionadas = treeList1.Selection;
            List<int> listIdlinIncl = new List<int>();
            foreach (TreeListNode nodo in seleccionadas)
            {
                List<int> listaLineasHijasIncluirCambio = new List<int>();
                if (!listIdlinIncl.Contains((int)(nodo.GetValue(colidlinea))))
                {
                    listIdlinIncl.Add((int)(nodo.GetValue(colidlinea)));
                    listaLineasHijasIncluirCambio = TiendaNegocio.CapitulosCN.devuelve_hijos(1, (int)(nodo.GetValue(colidlinea)));
                    foreach (int idlinhij in listaLineasHijasIncluirCambio)
                    {
                        if (!listIdlinIncl.Contains(idlinhij))
                        {
                            listIdlinIncl.Add(idlinhij);
                        }
                    }
                }
            }

            if (listIdlinIncl.Count == 0)
                return;

            // Maps product id to total quantity; repeated products add up, e.g. two lines of
            // product 7 with 3 and 2 give 7 → 5.
            Dictionary<int, decimal> cantidadPedidaIdArticulo = new Dictionary<int, decimal>();
            foreach (int idlin in listIdlinIncl)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.FindByAlbCliLinea_Id(idlin);
                if (row.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && (row.IsAlbCliLinea_Caracteristica2Null() || row.AlbCliLinea_Caracteristica2 == 1))
                {
                    ErpProducto erpPro = new ErpProducto();
                    erpPro.Query.Where(erpPro.Query.ProductoCodigo == row.AlbCliLinea_CodArticulo);
                    // Lines whose article code matches no product contribute nothing.
                    if (erpPro.Query.Load())
                    {
                        // Products without breakdown add the line quantity; products with
                        // breakdown add the child products and quantities of the component
                        // movements recorded for that line.
                        if (!(erpPro.ProductoConDesglose ?? false))
                        {
                            if (!cantidadPedidaIdArticulo.ContainsKey(erpPro.ProductoId ?? 0))
                                cantidadPedidaIdArticulo.Add(erpPro.ProductoId ?? 0, row.AlbCliLinea_Cantidad);
                            else
                                cantidadPedidaIdArticulo[erpPro.ProductoId ?? 0] = cantidadPedidaIdArticulo[erpPro.ProductoId ?? 0] + row.AlbCliLinea_Cantidad;
                        }
                        else
                        {
                            ErpMovimientosComponentesCollection colMove = new ErpMovimientosComponentesCollection();
                            colMove = ProductoCN.devuelve_movimientos_desglose(row.AlbCliLinea_Id);
                            foreach (ErpMovimientosComponentes ermc in colMove)
                            {
                                if (!cantidadPedidaIdArticulo.ContainsKey(ermc.MovimientosComponentesIdHijo ?? 0))
                                    cantidadPedidaIdArticulo.Add(ermc.MovimientosComponentesIdHijo ?? 0, ermc.MovimientosComponentesCantidad ?? 0);
                                else
                                    cantidadPedidaIdArticulo[ermc.MovimientosComponentesIdHijo ?? 0] = cantidadPedidaIdArticulo[ermc.MovimientosComponentesIdHijo ?? 0] + (ermc.MovimientosComponentesCantidad ?? 0);
                            }
                        }
                    }
                }
            }
            // The purchase form opens only when at least one product quantity was collected, and
            // receives the map plus a reference "Alb: serie - num / ejercicio".
            if (cantidadPedidaIdArticulo.Count > 0)
            {
                ErpAlbaranCliente erpalc = new ErpAlbaranCliente();
                erpalc.LoadByPrimaryKey(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                Almacenes.FrmAñadirCompraPeticion frmaccp = new Almacenes.FrmAñadirCompraPeticion(cantidadPedidaIdArticulo, "Alb: " + erpalc.AlbaranClienteSerie + " - " + erpalc.AlbaranClienteNum.ToString() + " / " + erpalc.AlbaranClienteEjercicio);
                frmaccp.ShowDialog();
                frmaccp.Dispose();
            }
        }

        /// <summary>
        /// Validates the representative code: it must be a numeric code of an existing distributor
        /// linked to the current customer code and not deactivated; otherwise the fields are
        /// cleared and focus returns to the code.
        /// </summary>
        private void edtrepresentante_Validating(object sender, CancelEventArgs e)
        {
            if (edtrepresentante.Text != "")
            {
                try
                {
                    ErpDistribuidores erpTerc = new ErpDistribuidores();
                    // int.Parse throws on non-numeric text; that case is handled by the catch
                    // below, which clears both fields and refocuses without an error message or
                    // cancelling validation.
                    erpTerc.Query.Where(erpTerc.Query.DistribuidorCodigo == int.Parse(edtrepresentante.Text.Trim()));
                    if (erpTerc.Query.Load())
                    {
                        ErpDistribuidoresClientes edc = new ErpDistribuidoresClientes();
                        edc.Query.Where(edc.Query.CodigoClt == albaranCliente_CodClienteTextBox.Text.Trim() & edc.Query.TerceroFk == (erpTerc.DistribuidorId ?? 0));
                        // A missing customer link or a deactivated distributor cancels validation
                        // with an error on the name field, so the user cannot leave the code
                        // field.
                        if (!edc.Query.Load() || (erpTerc.DistribuidorDesactivado ?? false))
                        {
                            edtnomrepresen.Text = "";
                            edtrepresentante.Text = "";
                            PonError(edtnomrepresen, "Seleccione un Tercero Válido");
                            e.Cancel = true;
                            edtrepresentante.Focus();
                        }
                        else
                            edtnomrepresen.Text = erpTerc.DistribuidorRazon;
                    }
                    else
                    {
                        // An unknown distributor code is rejected the same way, with its own error
                        // text.
                        edtnomrepresen.Text = "";
                        edtrepresentante.Text = "";
                        PonError(edtnomrepresen, "Seleccione un Represente Válido");
                        e.Cancel = true;
                        edtrepresentante.Focus();
                    }
                }
                catch
                {
                    edtnomrepresen.Text = "";
                    edtrepresentante.Text = "";
                    edtrepresentante.Focus();
                }
            }
            else
            {
                // An empty code is accepted and just clears the representative name.
                edtnomrepresen.Text = "";
            }
        }

        private void label46_Click(object sender, EventArgs e)
        {

        }
    }


}
