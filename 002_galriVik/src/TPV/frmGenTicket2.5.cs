/*
 * Part of the point-of-sale ticket form. It builds return documents from lines picked in a return
 * dialog and maps the keyboard to the form's buttons and menu items. It opens product, stock and
 * supply windows for the current grid line, and checks the four bank account fields by length
 * before checking the whole account. It also recomputes an albaran's header totals from its lines.
 * The handlers share form state: the Tecla flag, the current row of
 * eRP_ALBARAN_CLIENTE_LINEASBindingSource, devolucion_actual and the sub-order dictionaries.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using TiendaComun;
using TiendaNegocio;
using BusinessObjects;
using TiendaDatos;
using EntitySpaces.Interfaces;
using System.Data.SqlClient;
using DevExpress.XtraLayout;
using System.Drawing.Printing;
using System.Linq;
using galriVik.Facturas;
using System.Security.Policy;
using DevExpress.Utils;
using ERP_ALBARAN_CLIENTE_LINEASRow = TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow;
using ERP_ALBARAN_CLIENTERow = TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow;

namespace galriVik.TPV
{
    public partial class frmGenTicket2 : ControlFormulario.FormBase
    {
        #region - Eventos
        /// <summary>
        /// Opens FrmDevolucion seeded with the return selections kept on the form, so reopening it
        /// shows earlier choices. On OK it copies every selection back and turns each selected item
        /// into a line with a negative quantity on devolucion_actual. It also decides whether the
        /// return is full or partial.
        /// </summary>
        private void btndevolucion_Click(object sender, EventArgs e)
        {
           
            // Starts as "full return" and becomes true as soon as one item is left out or returned
            // with less than its whole quantity.
            bool total=false;
            //Gestionar ventana para elegir las lineas a devolver
            galriVik.Facturas.FrmDevolucion frmdevolucion = new galriVik.Facturas.FrmDevolucion(devoluciones,concepto, Linea_series_devolucion,lineas_lotes_devolucion,desglose_devolucion,seleccionados_desglose_devolucion,seleccionados_lotes_devolucion,sub_ordenes_devolucion,suborden_consumo_devolucion,
                ((ErpAlbaranCliente)devolucion_actual).AlbaranclienteTipoRectifica.GetValueOrDefault());
            
            // Nothing on the form changes when the dialog is cancelled; only Dispose runs.
            if (frmdevolucion.ShowDialog() == DialogResult.OK)
            {
                Linea_series_devolucion=frmdevolucion.Linea_series;
                lineas_lotes_devolucion = frmdevolucion.lineas_lotes;
                desglose_devolucion = frmdevolucion.desglose;
                seleccionados_desglose_devolucion = frmdevolucion.seleccionados_desglose;
                seleccionados_lotes_devolucion = frmdevolucion.seleccionados_lotes; 
                sub_ordenes_devolucion = frmdevolucion.sub_ordenes;
                suborden_consumo_devolucion = frmdevolucion.suborden_consumo;
                concepto = frmdevolucion.concepto;
                // The return document is started before any lines are added, and then the
                // customer's surcharge flag (RE) is copied from the header of the current sale.
                NuevaDevolucion(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente, concepto);

                ((esErpAlbaranCliente)devolucion_actual).AlbaranClienteCliaplicaRE = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliaplicaRE;

                // The item list replaces the stored one, so the next time the dialog opens it
                // shows these selections.
                devoluciones = frmdevolucion.devolucion;
                
               
                foreach (var item in devoluciones)
                {
                    // An item that is not selected counts as a partial return in the else branch.
                    if (((esErpVistaDevolucion)item).Seleccionado.GetValueOrDefault()==true)
                    {
                        ErpAlbaranClienteLineas linea_devolucion = new ErpAlbaranClienteLineas();
                        // Reloads the original sale line by Idlinea to compare its quantity with
                        // the amount chosen for return. Example: the line sold 3 and 2 are
                        // returned, so the return is marked partial.
                        linea_devolucion.LoadByPrimaryKey(((esErpVistaDevolucion)item).Idlinea.GetValueOrDefault());
                        if (((esErpAlbaranClienteLineas)linea_devolucion).AlbCliLineaCantidad.GetValueOrDefault() != ((esErpVistaDevolucion)item).Seleccionada.GetValueOrDefault()) total = true;
                        // AddNew attaches the line to devolucion_actual's line collection, so it
                        // is saved and totalled with that document.
                        ErpAlbaranClienteLineas linea = devolucion_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();
                        ((esErpAlbaranClienteLineas)linea).AlbCliLineaCodArticulo = ((esErpVistaDevolucion)item).Codigo;
                        ((esErpAlbaranClienteLineas)linea).AlbCliLineaCodAlmacen = _datosCaja.caja_almacen;
                        ((esErpAlbaranClienteLineas)linea).AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(_datosCaja.caja_almacen);
                        ((esErpAlbaranClienteLineas)linea).AlbCliLineaCantidad = -1 * ((esErpVistaDevolucion)item).Seleccionada.GetValueOrDefault();
                        ProductosDS productosDS_tmp = new ProductosDS();

                        ProductoCN.CargarProductoCodigo(productosDS_tmp, ((esErpAlbaranClienteLineas)linea).AlbCliLineaCodArticulo);

                        // No project code is passed for return lines.
                        string obra = "";
                        // Fills product data using the devolucion tariff mode. The description,
                        // discounts, VAT and prices written just after this call overwrite what it
                        // filled in. The order matters, because those values come from the return
                        // item, not from the current tariff.
                        ProductoCN.InsertaDatosEnAlbaranClienteTPV(((esErpAlbaranClienteLineas)linea).AlbCliLineaCodArticulo, linea, albaranCliente_CodClienteTextBox.Text, obra, TarifasCN.ModoTarifa.devolucion, true);

                        ((esErpAlbaranClienteLineas)linea).AlbCliLineaProdDescripcion = ((esErpVistaDevolucion)item).Descripcion; 
                        ((esErpAlbaranClienteLineas)linea).AlbCliLineaDctoLineal = ((esErpVistaDevolucion)item).Dtolineal.GetValueOrDefault();
                        ((esErpAlbaranClienteLineas)linea).AlbCliLineaPorcDto = ((esErpVistaDevolucion)item).Dto;                     
                        ((esErpAlbaranClienteLineas)linea).AlbCliLineaPorcIVA = ((esErpVistaDevolucion)item).Iva;
                        ((esErpAlbaranClienteLineas)linea).AlbCliLineaPrecio = ((esErpVistaDevolucion)item).TotalUnitario.GetValueOrDefault();
                        ((esErpAlbaranClienteLineas)linea).AlbCliLineaPrecioIva = ((esErpVistaDevolucion)item).TotalUnitarioIva.GetValueOrDefault();
                        ((esErpAlbaranClienteLineas)linea).AlbCliLineaOferta = true;
                        // Recomputes line amounts from the prices just set. It must run after
                        // them, or the line keeps amounts from the tariff lookup.
                        linea.RecalculaLinea(KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES);
                        // Records which return item produced each new line.
                        enlace_devoluciones_Business.Add(linea, item);

                    }
                    else 
                        total = true;
                }

                ((esErpAlbaranCliente)devolucion_actual).AlbaranclienteTipoRectifica = frmdevolucion.tipo_retifica;
                ((esErpAlbaranCliente)devolucion_actual).AlbaranclienteTotalRectifica = !total;
                // Totals have to be computed before the label reads AlbaranClienteTotalCobrar
                // below.
                EstablecePrecios(devolucion_actual);
                // The amount to collect is negative for a return, so it is negated for display. A
                // total of -25.5 shows as 25.50 in the current culture's currency format.
                labeldevolucion.Text = "Importe a Devolver: " + (-1 * ((esErpAlbaranCliente)devolucion_actual).AlbaranClienteTotalCobrar.GetValueOrDefault()).ToString("c2");
            }
            // Runs on both OK and cancel, after the dialog's properties have been read.
            frmdevolucion.Dispose();
        }
        /// <summary>
        /// The grid raises this when a typed value cannot be converted to the column type.
        /// Cancelling keeps the bad value out of the row. Tecla makes the form's KeyUp handler
        /// swallow the next key release, such as the key that closes the message, instead of
        /// running it as a shortcut.
        /// </summary>
        private void eRP_ALBARAN_CLIENTE_LINEASDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Tecla = true;
            mbox.msgbox("El valor introducido no es correcto", "Datos Venta", false);
            e.Cancel = true;
        }
        private void albaranCliente_cligrupo_fkTextBox_Validated(object sender, EventArgs e)
        {
            // An empty group code leaves the description label as it was.
            if (albaranCliente_cligrupo_fkTextBox.Text != "")
            {
                lbldescripcionGrupo.Text = GrupoClienteCN.GrupoClienteToString(albaranCliente_cligrupo_fkTextBox.Text);
            }
        }
        /// <summary>
        /// Shows the TPV configuration dialog. Unless it was cancelled, _reconfigurar is set and
        /// the form closes, because the new settings apply only when the form is opened again.
        /// </summary>
        private void btnreconfigurar_Click(object sender, EventArgs e)
        {
            galriVik.Configuracion.frmConfTPV _tmpconfigpermisos = new galriVik.Configuracion.frmConfTPV();
            _tmpconfigpermisos.ShowDialog();
            _tmpconfigpermisos.Dispose();
            // The _cancelar field is read from the dialog after it has closed.
            if (_tmpconfigpermisos._cancelar == false)
            {
                _reconfigurar = true;
                Tecla = true;
                mbox.msgbox("La ventana se cerrará para que los cambios tengan efecto", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                Close();            
            }
            else
            {
                _reconfigurar = false;
            
            }
        }
        /// <summary>
        /// Main keyboard dispatcher. Each key maps to a button or menu handler, usually only while
        /// that control is enabled or visible. Setting e.Handled stops the key from going on to the
        /// focused control.
        /// </summary>
        private void frmGenTicket2_KeyUp(object sender, KeyEventArgs e)
        {

            // Consumes one key release after a message box was shown (see Tecla elsewhere), so the
            // key that dismissed the box does nothing more.
            if (Tecla == true)
            {
                Tecla = false;
                e.Handled = true;
            }
            else
            {
                // Settles (liquidates) the sale from the keyboard. This block is not chained to
                // the shortcuts that follow, so the same key is also checked against them.
                if (e.KeyCode == KeyData.trefrescar && bLiquidar.Enabled)
                {
                    //liquidar desde consola
                    e.Handled = true;

                    //comprobar que la linea esta validada
                    ERP_ALBARAN_CLIENTE_LINEASRow @is = (ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                    // A line with an article code but LineaInsertada false has not been confirmed.
                    // Settling is refused so that line is not lost or charged without validation.
                    if(@is.LineaInsertada == false&& @is.AlbCliLinea_CodArticulo!="")
                    {
                        mbox.msgbox("Debes validar la linea antes de liquidar", false);
                        e.Handled = true;
                        return;
                    }
                    else e.Handled = true;

                    // The settle-related buttons are disabled while this runs so they cannot be
                    // pressed again in the meantime. DoEvents lets the form repaint them as
                    // disabled first.
                    bLiquidar.Enabled = false;
                    btngenerapresupuesto.Enabled = false;
                    btnimportapaquete.Enabled = false;
                    btnmecanizado.Enabled = false;
                    btndtototal.Enabled = false;
                    Application.DoEvents();
                    dgLineas.Refresh();
                    // The pending last line is validated only when the grid has more than one row
                    // and the current column is not the first.
                    if (dgLineas.Rows.Count > 1 && dgLineas.Col > 0)
                    {
                        // validar ultima línea
                        if (ModoValidacionGeneral == false)
                        {
                           
                            
                            // A blank article code means the current line is empty. The settle is
                            // then stopped and the buttons are enabled again.
                            if (@is.AlbCliLinea_CodArticulo != "")
                            {

                                // ModoValidacionGeneral is true only during this sequence. The
                                // line is marked inserted and its changes accepted, then it is
                                // recalculated, the header totals refresh, and a new empty line is
                                // added.
                                ModoValidacionGeneral = true;
                                @is.LineaInsertada = true;
                                @is.AcceptChanges();
                                RecalculaLinea();
                                EstablecePrecios(@is.ERP_ALBARAN_CLIENTERow);
                                NuevaLinea();
                                ModoValidacionGeneral = false;
                            }
                            else
                            {
                                mbox.msgbox("Valide la linea", false);
                                bLiquidar.Enabled = true;
                                btngenerapresupuesto.Enabled = true;
                                btnimportapaquete.Enabled = true;
                                btnmecanizado.Enabled = true;
                                return;
                            }
                        }
                    }
                    // Calls the settle handler directly. The buttons it relies on were disabled
                    // above and are enabled again once it returns.
                    bLiquidar_Click(sender, e);
                    bLiquidar.Enabled = true;
                    btngenerapresupuesto.Enabled = true;
                    btnimportapaquete.Enabled = true;
                    btnmecanizado.Enabled = true;
                }

                // Ctrl+B is handled here and skips the else branch, so the Ctrl+B check further
                // down never sees it.
                if (e.Control && e.KeyCode == Keys.B)
                {
                    chkcbarras.Checked = !chkcbarras.Checked;
                    e.Handled = true;

                }
                else
                {
                    // After the exit handler runs, the cashier code is put back from sCodCajero if
                    // the field ended up empty and a code is known.
                    if (e.KeyCode == Keys.Escape)
                    {
                        e.Handled = true;
                        bSalir_Click(sender, e);
                        if (albaranCliente_cajeroAltaTextBox.Text == "")
                        {
                            if (sCodCajero != "")
                            {
                                albaranCliente_cajeroAltaTextBox.Text = sCodCajero;
                            }
                        }
                    }
                    if (e.KeyCode == KeyData.tnuevo)
                    {//venta
                        e.Handled = true;
                        comp_lin_sin_liquidar = true;
                        bttLimpia_Click(sender, new EventArgs());
                        e.Handled = true;
                    }
                    // F1 applies the total discount only while its button is enabled.
                    if (e.KeyCode == Keys.F1 && btndtototal.Enabled)
                    {
                        e.Handled = true;
                        btndtototal_Click(sender, new EventArgs());
                       
                    }
                    if (e.KeyCode == KeyData.tbusca)
                    {
                        e.Handled = true;
                        //buscar pedidos

                        if (bBuscar.Enabled)
                        {

                            bBuscar_Click(sender, new EventArgs());
                        }
                    }

                    // This key opens credit payments only while the payments group and the credit
                    // payments button are visible.
                    if (e.KeyCode == KeyData.texporta && grbpagos.Visible)
                    {
                        e.Handled = true;
                        if (btnpagoscredito.Visible)
                        {
                            button3_Click_2(sender, new EventArgs());
                        }
                        e.Handled = true;

                    }


                    // Without Ctrl this key closes the cash register. With Ctrl it is handled
                    // further down as the payment description.
                    if (e.KeyCode == KeyData.telimina && e.Control == false)
                    {
                        e.Handled = true;
                        cierreDeCajaToolStripMenuItem_Click(sender, new EventArgs());
                        e.Handled = true;
                    }
                    // Searching for a sale is blocked in the retal, madera and tintoreria modes.
                    if (e.KeyCode == KeyData.tedita && !retal && !madera && !tintoreria)
                    {
                        e.Handled = true;
                        bttBusqVenta_Click(sender, e);
                        e.Handled = true;
                    }
                    if (e.KeyCode == KeyData.tguarda && albaranCliente_CodClienteTextBox.Enabled && e.Control == false)
                    {
                        //cambiar cliente de albaran

                        e.Handled = true;
                        bcambiocliente_Click(sender, new EventArgs());

                    }
                    // The two F2 checks are separate, so when both buttons are visible both
                    // handlers run.
                    if (e.KeyCode == Keys.F2 && btngenerapresupuesto.Visible && btngenerapresupuesto.Enabled)
                    {
                        e.Handled = true;

                        btngenerapresupuesto_Click(sender, new EventArgs());


                    }
                    if (e.KeyCode == Keys.F2 && toolStripButton6.Visible)
                    {
                        e.Handled = true;
                        toolStripButton6_Click(sender, new EventArgs());

                    }
                    // Every Ctrl combination is marked handled here, even if no letter below
                    // matches it.
                    if (e.Control == true)
                    {
                        e.Handled = true;
                        if (e.KeyCode == Keys.H)
                        {
                            e.Handled = true;
                            btncombinaciones_Click(sender, new EventArgs());
                        }
                        if (e.KeyCode == Keys.P)
                        {
                            //pago al credito
                            e.Handled = true;
                            creditoToolStripMenuItem_Click(sender, new EventArgs());
                            e.Handled = true;
                        }
                        if (e.KeyCode == Keys.D)
                        {
                            //pago otros metodos
                            e.Handled = true;
                            otrosPagosToolStripMenuItem_Click(sender, new EventArgs());
                            e.Handled = true;
                        }
                        if (e.KeyCode == Keys.O)
                        {
                            //cobrar al credito
                            cobrosToolStripMenuItem1_Click(sender, new EventArgs());
                            e.Handled = true;
                        }
                        if (e.KeyCode == Keys.L)
                        {
                            e.Handled = true;
                            listadoDeVentasToolStripMenuItem_Click(sender, new EventArgs());
                            e.Handled = true;

                        }
                        if (e.KeyCode == Keys.I)
                        {

                            detalleDeCajaToolStripMenuItem_Click(sender, new EventArgs());
                            e.Handled = true;

                        }
                        if (e.KeyCode == Keys.E)
                        {
                            e.Handled = true;
                            abrirCajónToolStripMenuItem_Click(sender, new EventArgs());
                            e.Handled = true;

                        }
                        if (e.KeyCode == Keys.T)
                        {
                            e.Handled = true;
                            tickectToolStripMenuItem_Click(sender, new EventArgs());
                            e.Handled = true;
                        }
                        if (e.KeyCode == Keys.A)
                        {
                            e.Handled = true;
                            facturaToolStripMenuItem_Click(sender, new EventArgs());
                            e.Handled = true;
                        }
                        if (e.KeyCode == Keys.F)
                        {
                            facturaToolStripMenuItem1_Click(sender, new EventArgs());
                            e.Handled = true;
                        }
                        if (e.KeyCode == Keys.M)
                        {
                            e.Handled = true;
                            cierreDeCajaToolStripMenuItem_Click(sender, new EventArgs());
                            e.Handled = true;
                        }
                        if (e.KeyCode == Keys.N)
                        {
                            e.Handled = true;
                            btnsolicitamaterial_Click(sender, new EventArgs());
                            e.Handled = true;
                        }
                        if (e.KeyCode == Keys.K) // vistas de fabricación
                        {
                            e.Handled = true;
                            toolStripButton5_Click(sender, new EventArgs());
                        }
                        if (e.KeyCode == Keys.B) //ir a ficha producto
                        {
                            e.Handled = true;
                            VER_PRODUCTO();
                        }
                        // Ctrl+R starts a return only while the return button is visible.
                        if (e.KeyCode == Keys.R && bDevolucion.Visible)//lanza devolución
                        {
                            e.Handled = true;
                            btndevolucion_Click(sender, new EventArgs());
                        }
                        // Ctrl+C toggles whether the tariff box can be edited, and focuses it when
                        // it becomes enabled.
                        if (e.KeyCode == Keys.C) // habilita Tarifa
                        {
                            e.Handled = true;
                            tCodTarifa.Enabled = !tCodTarifa.Enabled;
                            if (tCodTarifa.Enabled)
                                tCodTarifa.Focus();
                        }
                        if (e.KeyCode == KeyData.telimina) //descripcion pago
                        {
                            e.Handled = true;

                            button3_Click_3(sender, new EventArgs());
                        }

                        //desbloquear campos cliente contado
                        if (e.Alt && e.KeyCode == Keys.F10)
                        {
                            if (albaranCliente_CodClienteTextBox.Text == _sCodClienteContado)
                            {
                                albaranCliente_clirazonSocialTextBox.Enabled = !albaranCliente_clirazonSocialTextBox.Enabled;
                                albaranCliente_clirazonSocialTextBox.ReadOnly = !albaranCliente_clirazonSocialTextBox.ReadOnly;
                                Cliente_identificacionFiscalTextBox.Enabled = !Cliente_identificacionFiscalTextBox.Enabled;
                                Cliente_identificacionFiscalTextBox.ReadOnly = !Cliente_identificacionFiscalTextBox.ReadOnly;
                                albaranCliente_clitipoIdentificacion_fkComboBox.Enabled = !albaranCliente_clitipoIdentificacion_fkComboBox.Enabled;


                            }
                        }
                        // Ctrl+Alt+V shows or hides the menu item for removing the virtual TPV,
                        // and only when identif_virtual is not blank.
                        if (e.Alt && e.KeyCode == Keys.V)
                        {
                            if (identif_virtual.Trim() != "")
                            {
                                eliminarVirtual.Visible = !eliminarVirtual.Visible;
                                if (eliminarVirtual.Visible)
                                {
                                    eliminarVirtual.Text = "Eliminar TPV Virtual :" + identif_virtual;
                                }
                            }
                        }
                    }
                    if (e.KeyCode == KeyData.timprime)
                    {
                        e.Handled = true;

                        bttBuscCajero_Click(sender, new EventArgs());
                    }
                    // Return and Down call mcontrol(1) and Up calls mcontrol(-1), but only while
                    // the tab control has focus.
                    if (e.KeyCode == Keys.Return)
                    {
                        if (ActiveControl.Name == "tabControl1")
                        {
                            e.Handled = true;
                            mcontrol(1);

                        }

                    }
                    if (e.KeyCode == Keys.Down)
                    {
                        if (ActiveControl.Name == "tabControl1")
                        {
                            e.Handled = true;
                            mcontrol(1);

                        }

                    }
                    if (e.KeyCode == Keys.Up)
                    {
                        if (ActiveControl.Name == "tabControl1")
                        {
                            e.Handled = true;
                            mcontrol(-1);

                        }

                    }
                    if (e.KeyCode == KeyData.ttarifa)
                    {
                        bModificarDetalle_Click(sender, new EventArgs());
                        e.Handled = true;
                    }
                    // In madera mode, F4 outside column 2 opens piece registration read-only for
                    // the current line. This happens only if the article passes
                    // OrdenCN.articulo_madera and the line has an entry in sub_ordenes.
                    if (e.KeyCode == Keys.F4 && madera)
                    {
                        e.Handled = true;
                        //mirar si hay orden de producción
                        if (dgLineas.Col != 2) // editar materiales
                        {
                            ERP_ALBARAN_CLIENTE_LINEASRow rowview = (ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                            if (rowview != null)
                            {
                                if (OrdenCN.articulo_madera(rowview.AlbCliLinea_CodArticulo))
                                {
                                    if (sub_ordenes.ContainsKey(rowview) == true)
                                    {
                                        // suborden_consumo is looked up with the line's sub-order
                                        // as key, so every sub-order stored in sub_ordenes needs a
                                        // matching consumption entry.
                                        galriVik.Orden.FrmRegistraPiezas _frmRegistraPiezas = new Orden.FrmRegistraPiezas(rowview, sub_ordenes[rowview], suborden_consumo[sub_ordenes[rowview]]);
                                        _frmRegistraPiezas.no_edicion = true;
                                        _frmRegistraPiezas.ShowDialog();
                                        _frmRegistraPiezas.Dispose();
                                    }
                                }

                            }

                        }

                    }
                    // Alt+C here is separate from Ctrl+C, which toggles the tariff box.
                    if (btncargosObra.Visible && e.Alt && e.KeyCode == Keys.C)
                    {
                        e.Handled = true;
                        btncargosObra_Click(sender, new EventArgs());
                    }
                    
                }
            }


        }
        #endregion

        #region - Métodos y eventos privados
        /// <summary>
        /// Opens the per-warehouse stock window for the article on the current grid line, and
        /// disposes it after it closes.
        /// </summary>
        private void VerAlmacenes()
        {
            ERP_ALBARAN_CLIENTE_LINEASRow rowview = (ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
            if (rowview != null)
            {
                string codarticulo = rowview.AlbCliLinea_CodArticulo;
                galriVik.Productos.XtraForm1 ventanaalmacenes = new Productos.XtraForm1(codarticulo);
                ventanaalmacenes.ShowDialog();
                ventanaalmacenes.Dispose();

            }
        }
        /// <summary>
        /// Finds the product whose code matches the current line's article and opens it in the
        /// product form in edit mode. If no product matches, nothing happens.
        /// </summary>
        private void VER_PRODUCTO()
        {


            ERP_ALBARAN_CLIENTE_LINEASRow rowview = (ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
            if (rowview != null)
            {
                List<Int32> lista_ids = new List<int>();

                ErpProductoCollection productosColection = new ErpProductoCollection();
                productosColection.Query.Where(productosColection.Query.ProductoCodigo == rowview.AlbCliLinea_CodArticulo);

                // Load returns true only when at least one product row was found. That makes the
                // [0] index below valid.
                if (productosColection.Query.Load())
                {
                    lista_ids.Add(((esErpProducto)productosColection[0]).ProductoId.GetValueOrDefault());
                    // The form gets a list holding just this one product ID, together with the ID
                    // to show.
                    galriVik.Productos.frmNuevoProducto _productoForm = new Productos.frmNuevoProducto(lista_ids, ((esErpProducto)productosColection[0]).ProductoId.GetValueOrDefault());
                    _productoForm.StartPosition = FormStartPosition.CenterScreen;
                    _productoForm.modo_nuevo = false;
                    _productoForm.ShowDialog();
                    _productoForm.Dispose();
                }
            }
        }
        /// <summary>
        /// Opens the supply view as a non-modal window; it is read-only when KeyData.Soy_Syvavo is
        /// set.
        /// </summary>
        private void verPRA()
        {
            // The article is taken from the grid line that is current when the menu is used.
            ERP_ALBARAN_CLIENTE_LINEASRow rowview = (ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
            if (rowview != null)
            {
                string codarticulo = rowview.AlbCliLinea_CodArticulo;
                galriVik.Almacenes.Aprovisionamiento.frmProductoPRA pra = new galriVik.Almacenes.Aprovisionamiento.frmProductoPRA(codarticulo, UsuarioData.Almacen);
                pra.solo_lectura = KeyData.Soy_Syvavo;
                pra.Show();


            }
        }
        private void tmfechaHora_Tick(object sender, EventArgs e)
        {

            string horact = DateTime.Now.Hour.ToString();
            if (horact.Length == 1)
            {
                horact = "0" + horact;
            }
            string minact = DateTime.Now.Minute.ToString();
            if (minact.Length == 1)
            {
                minact = "0" + minact;
            }
            string segact = DateTime.Now.Second.ToString();
            if (segact.Length == 1)
            {
                segact = "0" + segact;
            }
        }
        #endregion

        #region Validación campos Cuenta Bancaria
        /// <summary>
        /// The four bank account handlers follow the same rules. An empty field is accepted. The
        /// wrong length cancels validation so focus stays in the box. The right length triggers the
        /// full account check.
        /// </summary>
        private void albaranCliente_clibancoCodigoTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (albaranCliente_clibancoCodigoTextBox.Text != "")
            {
                // Only the length is tested here: 4 characters for the entity, 4 for the office, 2
                // for the control digits and 10 for the account.
                if (albaranCliente_clibancoCodigoTextBox.Text.Length != 4)
                {
                    Tecla = true;
                    mbox.msgbox("El código de la entidad debe de tener 4 digitos", "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Error, false);
                    e.Cancel = true;
                }
                else
                {
                    ValidaCuentaBanco();
                }
            }
        }

        private void albaranCliente_clibancoOficinaTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (albaranCliente_clibancoOficinaTextBox.Text != "")
            {
                if (albaranCliente_clibancoOficinaTextBox.Text.Length != 4)
                {
                    Tecla = true;
                    mbox.msgbox("El código de la oficina debe de tener 4 digitos", "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Error, false);
                    e.Cancel = true;
                }
                else
                {
                    ValidaCuentaBanco();
                }
            }
        }


        private void albaranCliente_clibancoDCTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (albaranCliente_clibancoDCTextBox.Text != "")
            {
                if (albaranCliente_clibancoDCTextBox.Text.Length != 2)
                {
                    Tecla = true;
                    mbox.msgbox("El código de control debe de tener 2 digitos", "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Error, false);
                    e.Cancel = true;
                }
                else
                {
                    ValidaCuentaBanco();
                }
            }
        }

        private void albaranCliente_clibancoCuentaTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (albaranCliente_clibancoCuentaTextBox.Text != "")
            {
                if (albaranCliente_clibancoCuentaTextBox.Text.Length != 10)
                {
                    Tecla = true;
                    mbox.msgbox("El código de la cuenta debe de tener 10 digitos", "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Error, false);
                    e.Cancel = true;
                }
                else
                {
                    ValidaCuentaBanco();
                }
            }
        }

        /// <summary>
        /// The full check runs only once all four parts have their full lengths (4+4+2+10 = 20
        /// characters). Example: entity "2100" with office "12" skips the check and leaves the
        /// error state unchanged.
        /// </summary>
        private void ValidaCuentaBanco()
        {
            if (albaranCliente_clibancoCodigoTextBox.Text.Length == 4 && albaranCliente_clibancoOficinaTextBox.Text.Length == 4 && albaranCliente_clibancoDCTextBox.Text.Length == 2 && albaranCliente_clibancoCuentaTextBox.Text.Length == 10)
            {
                if (Funciones.ValidaCodigoCuentaCliente(albaranCliente_clibancoCodigoTextBox.Text, albaranCliente_clibancoOficinaTextBox.Text, albaranCliente_clibancoDCTextBox.Text, albaranCliente_clibancoCuentaTextBox.Text) == false)
                {

                    // The error is always shown on the account box, whichever field caused the
                    // check.
                    errorProvider1.SetError(albaranCliente_clibancoCuentaTextBox, "La cuenta introducida no es correcta");
                }
                else
                {
                    // Clear removes every error on errorProvider1, not just the one on the account
                    // box.
                    errorProvider1.Clear();
                }
            }
        }

        /// <summary>
        /// The TextChanged handlers move focus on once a field reaches its full length: entity to
        /// office, office to control digits, control digits to account. Leaving the field fires its
        /// Validating handler.
        /// </summary>
        private void albaranCliente_clibancoCodigoTextBox_TextChanged(object sender, EventArgs e)
        {
            if (albaranCliente_clibancoCodigoTextBox.Text.Length == 4)
            {
                albaranCliente_clibancoOficinaTextBox.Focus();
                albaranCliente_clibancoOficinaTextBox.SelectAll();
            }

        }

        private void albaranCliente_clibancoOficinaTextBox_TextChanged(object sender, EventArgs e)
        {
            if (albaranCliente_clibancoOficinaTextBox.Text.Length == 4)
            {
                albaranCliente_clibancoDCTextBox.Focus();
                albaranCliente_clibancoDCTextBox.SelectAll();
            }
        }

        private void albaranCliente_clibancoDCTextBox_TextChanged(object sender, EventArgs e)
        {
            if (albaranCliente_clibancoDCTextBox.Text.Length == 2)
            {
                albaranCliente_clibancoCuentaTextBox.Focus();
                albaranCliente_clibancoCuentaTextBox.SelectAll();
            }
        }

        private void albaranCliente_clibancoCuentaTextBox_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        private void albaranCliente_cajeroAltaTextBox_MouseHover(object sender, EventArgs e)
        {
            // The tooltip is set only for a non-blank cashier code, and shows the cashier
            // description from UsuarioCN.
            if (albaranCliente_cajeroAltaTextBox.Text.Trim().Length > 0)
            {
                toolTip1.Active = true;
                toolTip1.SetToolTip(albaranCliente_cajeroAltaTextBox, UsuarioCN.CajeroToString(albaranCliente_cajeroAltaTextBox.Text));
            }
        }

        /// <summary>
        /// Método para establecer los precios generales de un albarán.
        /// </summary>
        /// <param name="albaran"></param>
        private void EstablecePrecios(ERP_ALBARAN_CLIENTERow albaran, decimal fuerza_importe = 0)
        {
            // Totals are recomputed only when bLibre is set. A null or detached row is skipped,
            // because it is not part of the bound table.
            if (bLibre)
            {
                if (albaran != null && (albaran.RowState != DataRowState.Detached))
                {
                    decimal BaseImp;
                    BaseImp = 0;
                    decimal IVA;
                    IVA = 0;
                    decimal RE;
                    RE = 0;
                    // The VAT breakdown is built over every row of
                    // albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS. The header's surcharge flag
                    // decides whether RE is computed. Base, VAT and surcharge come back through
                    // the out parameters.
                    DataSet ds = AlbaranClienteCN.ObtenerDesgloseIva(albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS, albaran.albaranCliente_cliaplicaRE, out BaseImp, out IVA, out RE, false, 0);
                    albaran.albaranCliente_BaseImp = BaseImp;
                    albaran.albaranCliente_IVA = IVA;
                    albaran.albaranCliente_RE = RE;
                    // Example: base 100, VAT 21 and surcharge 5.2 give an Importe of 126.20,
                    // rounded to two decimals.
                    albaran.albaranCliente_Importe = Math.Round(BaseImp + IVA + RE, 2);
                    // Withholding and the extra concept are set to zero, so the amount to collect
                    // equals Importe.
                    albaran.albaranCliente_porcRetencion = 0;
                    albaran.albaranCliente_oConceptoDesc = "";
                    albaran.albaranCliente_oConceptoImporte = 0;
                    albaran.albaranCliente_importeRetencion = 0;
                    albaran.albaranCliente_totalCobrar = albaran.albaranCliente_Importe;
                    // EndEdit commits the pending edit on the header row. ResetBindings(false)
                    // then makes the bound controls re-read the new values.
                    eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                    eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);

                }
            }
        }
        private void insertarDescripcionLargaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Does nothing if the grid has no current line, apart from closing the context menu.
            if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null)
            {
                ERP_ALBARAN_CLIENTE_LINEASRow row = (ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                // Copies the product's long description into the line, but only when the article
                // code exists as a product. Otherwise a warning is shown and Tecla is set.
                if (ProductoCN.ExisteCodigo(row.AlbCliLinea_CodArticulo))
                {
                    ProductosDS productosDS_tmp = new ProductosDS();

                    ProductoCN.CargarProductoCodigo(productosDS_tmp, row.AlbCliLinea_CodArticulo);

                    row.AlbCliLinea_prodDescripcion = productosDS_tmp.ERP_PRODUCTO[0].producto_desc_larga;
                }
                else
                {
                    Tecla = true;
                    mbox.msgbox("Especifique los datos del articulo", "Consulta articulo", MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
                }
            }
            // The context menu is closed on every path.
            contextMenuStrip1.Close();
        }

    }
}
