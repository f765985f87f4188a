/*
 * Handles the ticket form's search button, its exit button, Enter in the cashier box and a check
 * for products that take free text. The search handler branches on the name of the focused control
 * and opens the matching picker: articles for the line grid, a previous sale to reload, or a
 * client, bank, group, VAT group, representative, delegation, series or tariff code. Reloading a
 * sale fills albaranClienteDS, restores the stored tariff, and then turns buttons, the grid and
 * the edit flags on or off. Which ones depend on whether the sale has a pending amount and whether
 * its cash register is closed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using galriVik.AlbaranCliente;

using TiendaNegocio;
using TiendaComun;
using galriVik.Genericas;
using System.Data;
using BusinessObjects;
using EntitySpaces.Core;
using C1.Win.C1FlexGrid;
using Infragistics.Win;
using TiendaDatos;
using ControlFormulario;

namespace galriVik.TPV
{
    public partial class frmGenTicket2 : FormBase
    {
        /// <summary>
        /// The same button does something different for each focused control, because the switch
        /// uses ActiveControl.Name. A focused control whose name is not listed gets no action.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            // An empty string here means the picker returned nothing, and only a non-empty code
            // replaces the editor text.
            string cod_respuesta = "";
            switch (this.ActiveControl.Name.ToString())
            {
                // For a control with an empty name, line editing starts only when the grid is on
                // column 0 or edit mode is already on.
                case "":

                    //Centrar el control en el que estamos.
                    if (dgLineas.Col == 0 || this.modo_edicion)
                    {
                        // Edit mode is switched on here, so later presses also reach the article
                        // picker while the grid keeps focus.
                        modo_edicion = true;

                        // The chosen article code always goes into column 0, whatever column the
                        // grid was on.
                        dgLineas.Col = 0;

                        // If no cell editor is open, one is started and given a single space, so
                        // Editor is not null when the picked code is written and selected.
                        if (dgLineas.Editor == null)
                        {
                            dgLineas.StartEditing();
                            dgLineas.Editor.Text = " ";
                        }

                        // Maps the tariff combo index to a mode: 0 is Zonas, 1 is Grupos and 2 is
                        // Articulos. Any other index, including -1 when nothing is selected, keeps
                        // Sin_tarifa. For example, SelectedIndex 1 sends Grupos to the article
                        // picker.
                        TiendaNegocio.TarifasCN.ModoTarifa modo = TiendaNegocio.TarifasCN.ModoTarifa.Sin_tarifa;

                        switch (this.comboBoxTarifa.SelectedIndex)
                        {
                            case 0:
                                modo = TiendaNegocio.TarifasCN.ModoTarifa.Zonas;
                                break;

                            case 1:
                                modo = TiendaNegocio.TarifasCN.ModoTarifa.Grupos;
                                break;

                            case 2:
                                modo = TiendaNegocio.TarifasCN.ModoTarifa.Articulos;
                                break;
                        }

                        // The picker receives the tariff code text, the mode, the user's warehouse
                        // and the client code, so it can work with the current tariff and client.
                        cod_respuesta = Funciones_Estandar.Selecciona_Articulo(tCodTarifa.Text, modo, TiendaComun.UsuarioData.Almacen, false, false, this.albaranCliente_CodClienteTextBox.Text);

                        if (cod_respuesta != "")
                        {
                            dgLineas.Editor.Text = cod_respuesta;
                        }

                        // Focus goes back to the cell editor whether or not a code was picked.
                        dgLineas.Editor.Select();
                    }

                 break;

                // This case repeats the article search for the focused grid, but only when edit
                // mode is already on. It never switches edit mode on itself.
                case "dgLineas":                       

                    if (modo_edicion)
                    {
                        dgLineas.Col = 0;

                        if (dgLineas.Editor == null)
                        {
                            dgLineas.StartEditing();
                            dgLineas.Editor.Text = " ";
                        }

                        TiendaNegocio.TarifasCN.ModoTarifa modo = TiendaNegocio.TarifasCN.ModoTarifa.Sin_tarifa;

                        switch (this.comboBoxTarifa.SelectedIndex)
                        {
                            case 0:
                                modo = TiendaNegocio.TarifasCN.ModoTarifa.Zonas;
                                break;

                            case 1:
                                modo = TiendaNegocio.TarifasCN.ModoTarifa.Grupos;
                                break;

                            case 2:
                                modo = TiendaNegocio.TarifasCN.ModoTarifa.Articulos;
                                break;
                        }

                        cod_respuesta = Funciones_Estandar.Selecciona_Articulo(tCodTarifa.Text, modo, TiendaComun.UsuarioData.Almacen, false, false, albaranCliente_CodClienteTextBox.Text);

                        if (cod_respuesta != "")
                        {
                            dgLineas.Editor.Text = cod_respuesta;
                        }

                        dgLineas.Editor.Select();
                        
                    }

                    break;

                // Reloads an earlier sale for the current till and cashier, so that it can be
                // changed or paid.
                case "albaranCliente_NumTextBox":

                    // Convert.ToInt32 throws if the till stored in UsuarioData.Caja is not
                    // numeric.
                    galriVik.AlbaranCliente.FrmSeleccionaVenta vSel = new FrmSeleccionaVenta(Convert.ToInt32(TiendaComun.UsuarioData.Caja), albaranCliente_cajeroAltaTextBox.Text);
                    vSel.ShowDialog();
                    vSel.Dispose();

                    // The value -1 means no sale was picked. Any other value is the sale id, which
                    // is used by CargarDatosTicket and by both cajaCerrada calls.
                    if (vSel.seleccionado != -1)
                    {
                        // The dataset is cleared first, so lines from the ticket on screen do not
                        // mix with the loaded ones.
                        albaranClienteDS.Clear();

                        TiendaNegocio.AlbaranClienteCN.CargarDatosTicket(this.albaranClienteDS, vSel.seleccionado);
                        foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rwLineasVenta in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Rows)
                        {
                            // Each loaded line is marked as part of the original ticket and as
                            // already inserted, which keeps it apart from lines added later.
                            rwLineasVenta.LineaTicketOriginal = true;
                            rwLineasVenta.LineaInsertada = true;
                        }

                        // The Tag value MODIFICACION marks the form as editing an existing sale
                        // and not creating a new one.
                        this.Tag = "MODIFICACION";

                        albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.EndInit();

                        refrescaPagos();

                        // The iniciando flag stays raised while the tariff combo and code are set
                        // from the stored sale, and is lowered once they are set.
                        this.iniciando = true;

                        // A header with a positive id takes its tariff mode and code from the
                        // ErpAlbaranCliente entity. A null stored mode becomes 0 through
                        // GetValueOrDefault. A header without an id falls back to the Articulos
                        // mode with no tariff code.
                        if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id > 0)
                        {
                            ErpAlbaranCliente aberta = new ErpAlbaranCliente();
                            aberta.LoadByPrimaryKey(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                            comboBoxTarifa.SelectedIndex = (int)aberta.AlbaranclienteModoTarifa.GetValueOrDefault();
                            tCodTarifa.Text = aberta.AlbaranClienteCodTarifa;

                            string descripcion;

                            // ExisteTarifa returns the description through its out parameter. An
                            // empty description shows "Sin Tarifa" in the label.
                            TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out descripcion);

                            if (descripcion != "")
                            {
                                lblDescTarifa.Text = descripcion;
                            }
                            else
                            {
                                lblDescTarifa.Text = "Sin Tarifa";
                            }

                        }
                        else
                        {
                            comboBoxTarifa.SelectedIndex = (int)TarifasCN.ModoTarifa.Articulos;
                            tCodTarifa.Text = "";
                            lblDescTarifa.Text = "Sin Tarifa";
                        }

                        this.iniciando = false;

                        MuestraNumSerie();

                        btnpagoscredito.Visible = true;

                        // The sale already exists, so the buttons that issue a ticket, invoice or
                        // delivery note are disabled, while credit payment and collection stay
                        // enabled.
                        bFactura.Enabled = false;
                        bTicket.Enabled = false;
                        bAlbaran.Enabled = false;

                        btnemiteticket.Enabled = false;
                        btnemitefactura.Enabled = false;
                        btnemitealbaran.Enabled = false;
                        btnpagoscredito.Enabled = true;
                        btncobroAlbCredito.Enabled = true;


                        this.ModoValidacionGeneral = false;

                        chverpagos.Checked = true;
                        chverpagos.Visible = true;

                        // The result of comprueba_pre_ticket changes only bLiquidar. The estimate,
                        // package import and machining buttons are disabled in both branches.
                        if (comprueba_pre_ticket())
                        {
                            bLiquidar.Enabled = true;
                            btngenerapresupuesto.Enabled = false;
                            btnimportapaquete.Enabled = false;
                            btnmecanizado.Enabled = false;
                        }
                        else
                        {
                            bLiquidar.Enabled = false;
                            btngenerapresupuesto.Enabled = false;
                            btnimportapaquete.Enabled = false;
                            btnmecanizado.Enabled = false;
                        }

                        btndtototal.Enabled = false;


                        //Habilitamos o deshabilitamos el grid en cuestión.
                        if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente == 0)
                        {
                            //Lo ponemos visible y delantero
                            lblarqueados.BringToFront();
                            // This branch runs for a sale with no pending amount. The
                            // closed-register label and the reprint button are shown only when
                            // cajaCerrada is true for the picked sale, and the main panel is
                            // enabled only when it is false.
                            lblarqueados.Visible = cajaCerrada(vSel.seleccionado);

                            btnreimprimir.Visible = lblarqueados.Visible;

                            pnprincipal.Enabled = !cajaCerrada(vSel.seleccionado);

                            btnpagoscredito.Visible = false;

                            // A closed register leaves the grid read-only with detail and edit
                            // modes off. An open register makes the lines editable again.
                            if (lblarqueados.Visible)
                            {
                                this.dgLineas.Enabled = false;
                                this.modo_detalle = false;
                                this.modo_edicion = false;
                            }
                            else
                            {
                                this.dgLineas.Enabled = true;
                                this.modo_detalle = true;
                                this.modo_edicion = true;
                            }

                            
                        }
                        else
                        {
                            // A sale with a pending amount shows the credit payments button and
                            // always locks the grid. Its lines can then only be settled, not
                            // edited.
                            btnpagoscredito.Visible = true;
                            
                            this.dgLineas.Enabled = false;

                            this.modo_detalle = false;
                            this.modo_edicion = false;
                        }

                        // The client, cashier and tax id fields are locked, because they belong to
                        // the loaded sale.
                        this.albaranCliente_CodClienteTextBox.Enabled = false;

                        albaranCliente_cajeroAltaTextBox.Enabled = false;
                        // The cashier description is looked up from the trimmed cashier code.
                        tDescCajero.Text = TiendaNegocio.DependientesCN.Dependiente_toString(albaranCliente_cajeroAltaTextBox.Text.Trim());

                        Cliente_identificacionFiscalTextBox.Enabled = false;

                        reinicia_datos_riesgo();

                            // ResetCurrentItem makes the controls bound to the header re-read the
                            // current row after the load. The move forward and back return to the
                            // same position.
                            this.eRP_ALBARAN_CLIENTEBindingSource.MoveNext();
                            this.eRP_ALBARAN_CLIENTEBindingSource.ResetCurrentItem();
                            this.eRP_ALBARAN_CLIENTEBindingSource .MovePrevious () ;
                       
                    }


                    break;

                // The picked client code is written only when it is not blank after trimming.
                // Otherwise the box keeps its old value.
                case "albaranCliente_CodClienteTextBox": //codigo del cliente

                    string codigo_cliente = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();

                    if (codigo_cliente.Trim() != "")
                        albaranCliente_CodClienteTextBox.Text = codigo_cliente;
                    break;

                // Writes the picked client straight into the current header row and resets the
                // delegation to code "0", "Sin Delegación" and id -1. It then copies the client's
                // data into the row and rebuilds the client combos.
                case "albaranCliente_CodClienteTextBox1": //codigo del cliente

                    string codigo_cliente1 = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();

                    if (codigo_cliente1 != "")
                    {
                        AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rw = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

                        rw.albaranCliente_CodCliente = codigo_cliente1;

                        this.coddelega.Text = "0";
                        this.nomdelega.Text = "Sin Delegación";
                        this.delegaciones = -1;

                        ClienteCN.InsertarDatosClienteAlbaran(this.albaranCliente_CodClienteTextBox.Text, rw);

                        EstablecerComboCliente(rw);
                    }

                    break;

                case "albaranCliente_cligrupo_fkTextBox":

                    bttBusqGrupo_Click(sender, e);

                    break;

                case "albaranCliente_clibancoCodigoTextBox":

                    // The bank picker needs a client code first. int.Parse throws if that code is
                    // not numeric.
                    if (albaranCliente_CodClienteTextBox.Text != "")
                    {
                        string codigo = "";

                        codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.BancosCliente, int.Parse(albaranCliente_CodClienteTextBox.Text));

                        if (codigo != "")
                        {
                            TiendaDatos.ClienteDS cds = new TiendaDatos.ClienteDS();
                            this.lblDescBanco.Text = TiendaNegocio.BancoCN.BancoToString(codigo);
                            // The bank details are read from the first ERP_CLIENTE_BANCO row that
                            // CargarDatosBancariosClienteCodigo loads for that client and bank
                            // code.
                            TiendaNegocio.ClienteCN.CargarDatosBancariosClienteCodigo(cds, int.Parse(this.albaranCliente_CodClienteTextBox.Text), int.Parse(codigo));

                            albaranCliente_clibancoCodigoTextBox.Text = cds.ERP_CLIENTE_BANCO[0].bancocliente_codigo;
                            albaranCliente_clibancoCuentaTextBox.Text = cds.ERP_CLIENTE_BANCO[0].bancoCliente_cuenta;
                            albaranCliente_clibancoDCTextBox.Text = cds.ERP_CLIENTE_BANCO[0].bancoCliente_DC;
                            albaranCliente_clibancoOficinaTextBox.Text = cds.ERP_CLIENTE_BANCO[0].bancoCliente_oficina;
                        }
                    }
                    else
                    {
                        // When no client code is set, the user is warned and focus moves to the
                        // client code box.
                        this.Tecla = true;
                        mbox.msgbox("Indique primero el código del cliente", false);
                        albaranCliente_CodClienteTextBox.Focus();
                    }
                    break;

                case "albaranCliente_cligrupoIvaTextBox":

                    button1_Click(sender, e);

                    break;

                case "edtrepresentante":
                    edtrepresentante.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDis(albaranCliente_CodClienteTextBox.Text, VentanasSeleccion.Distribuidores, false, false);
                    break;

                case "coddelega":
                    // devuelve_id_cliente returns -1 when the client code matches no client, and
                    // then nothing is done.
                    int id_cliente = TiendaNegocio.ClienteCN.devuelve_id_cliente(albaranCliente_CodClienteTextBox.Text);

                    if (id_cliente != -1)
                    {
                        string codi = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Delegaciones, id_cliente.ToString(), false, false,false);

                        if (codi != "")
                        {
                            string codi1 = "";
                            string deno1 = "";

                            // The delegation code from the picker is parsed as an integer. Only
                            // the code returned by reference is shown in the box.
                            TiendaNegocio.Delegaciones.Devuelve_info_delegacion(int.Parse(codi), ref codi1, ref deno1);

                            this.coddelega.Text = codi1;
                        }
                    }

                    break;

                case "albaranCliente_SerieTextBox":
                    string serie = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);

                    if (serie != "")
                    {
                        this.albaranCliente_SerieTextBox.Text = serie;
                        // A new series resets tariffs and risk. If lines already exist, their
                        // prices are recalculated and the tariff code box is locked.
                        reinicia_tarifas_y_riesgo();

                        if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count > 0)
                        {
                            RecalculaTarifasLinea();
                            this.tCodTarifa.Enabled = false;
                        }
                    }

                    break;

                case "tCodTarifa":

                    // The tariff picker depends on the combo index. A combo index other than 0, 1
                    // or 2 leaves the code unchanged.
                    switch (this.comboBoxTarifa.SelectedIndex)
                    {
                        case 0: //Zonas

                            string zona = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.ZonaTarifas, false, false);

                            // A zone counts only when it is not blank and ExisteZonasTarifas
                            // confirms it. Its code then comes from the first ERP_TARIFAS_ZONAS
                            // row. int.Parse throws if the picked zone is not numeric.
                            if (zona.Trim().Length > 0)
                            {
                                string descripcion = "";
                                if (TiendaNegocio.TarifasZonasCN.ExisteZonasTarifas(int.Parse(zona), out descripcion))
                                {
                                    TiendaDatos.TarifasZonaDS tzds = new TarifasZonaDS();

                                    TiendaNegocio.TarifasZonasCN.CargaZonas(tzds, int.Parse(zona));

                                    this.tCodTarifa.Text = tzds.ERP_TARIFAS_ZONAS[0].tarifa_zona_codigo;
                                }
                            }
                            break;

                        case 1: //Grupo

                            // The group and article pickers write their result directly, so
                            // cancelling them empties tCodTarifa.
                            this.tCodTarifa.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.GrupoTarifas, false, false);

                            break;

                        case 2: //Artículos

                            this.tCodTarifa.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TarifaPrecios, false, false);

                            break;
                    }


                    break;
            }
        }


        private void bSalir_Click(object sender, EventArgs e)
        {
            
            // While the payments panel is visible, exit does not close the form. It sets
            // comp_lin_sin_liquidar and clears the form through bttLimpia_Click.
            if (this.grbpagos.Visible)
            {
                this.comp_lin_sin_liquidar = true;
                bttLimpia_Click(sender, e);
            }
            else
                this.salir();
        }

        private void albaranCliente_cajeroAltaTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Validation runs before the lookup, and a non-empty cashier code is then turned
                // into a name. An empty name means the code matched no cashier.
                albaranCliente_cajeroAltaTextBox_Validated(sender, e);

                if (albaranCliente_cajeroAltaTextBox.Text != "")
                {
                    //Buscamos el nombre del cajero en la BBDD
                    tDescCajero.Text = TiendaNegocio.DependientesCN.Dependiente_toString(this.albaranCliente_cajeroAltaTextBox.Text);

                    if (tDescCajero.Text == "")
                    {
                        // When PreguntaCajero is off, the unknown code is kept and the description
                        // stays blank.
                        if (!TiendaComun.TpvData.PreguntaCajero)
                            return;

                        albaranCliente_cajeroAltaTextBox.Text = "";

                        albaranCliente_cajeroAltaTextBox.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, true);

                        // The picker is shown again after each warning until a cashier is chosen,
                        // so the form cannot go on without one.
                        while (albaranCliente_cajeroAltaTextBox.Text == "")
                        {
                            this.Tecla = true;
                            mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);

                            albaranCliente_cajeroAltaTextBox.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, true);
                        }
                        tDescCajero.Text = TiendaNegocio.DependientesCN.Dependiente_toString(this.albaranCliente_cajeroAltaTextBox.Text);

                    }
                }
                else {
                    // If Enter is pressed on an empty box, focus stays on the box and the key is
                    // marked handled.
                    albaranCliente_cajeroAltaTextBox.Focus();
                    e.Handled = true;
                }
            }
        }

        private bool comprueba_varios(string codigo)
        {
            // The code must equal EmpresaData.CODIGOVARIOS exactly, with no trimming, to match
            // here.
            if (TiendaComun.EmpresaData.CODIGOVARIOS == codigo)
            {
                return true;
            }
            else
            {
                // Otherwise the first product whose code equals the trimmed input is loaded. It
                // counts when its type is "V" in any letter case.
                ErpProducto producto = new ErpProducto();
                producto.Query.es.Top = 1;
                producto.Query.Where(producto.Query.ProductoCodigo == codigo.Trim());
                if (producto.Query.Load())
                {
                    if (producto.ProductoCodTipo != null && producto.ProductoCodTipo.ToUpper() == "V")
                    {
                        return true;
                    }

                }
                // A code that matches no product, or a product with a null or other type, returns
                // false.
                return false;
            }

        }
    }
}
