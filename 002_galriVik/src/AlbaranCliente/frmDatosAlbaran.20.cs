/*
 * Keeps a delivery note's work-order (obra) and delegation header fields in step with its client,
 * and reprices its lines when the client changes. Typed codes are checked against the database,
 * and empty or invalid input falls back to "0", "Sin Obra" or "Sin Delegación". comboBoxModo
 * chooses between delegation mode and obra mode, which is single or multi depending on whether
 * MultiObra.CFG exists. For confirmed notes, the context-menu handler picks a new value and then
 * calls guarda_datos and recargar_albaran. Client changes reload notes, prefixes, discount,
 * operation type and default distributor, and can reprice lines by combining nested discounts
 * multiplicatively.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;
using BusinessObjects;
using TiendaComun;
using galriVik.Genericas;
using System.Data;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : ControlFormulario.FormBase
    {
        #region [ Métodos ]

        /// <summary>
        /// Looks up the obra by client code and obra code together. On a match it fills
        /// description, ejercicio and number from the stored record. On no match it warns, resets
        /// the fields and sets Cancel so focus stays in the box. Empty text, "0" or no client
        /// resets to no obra without cancelling; edtnumobra is left as it is in that branch.
        /// </summary>
        private void tNumObra_Validating_1(object sender, CancelEventArgs e)
        {
            if (tNumObra.Text.Trim() != "" && tNumObra.Text.Trim() != "0" && (albaranCliente_CodClienteTextBox.Text != ""))
            {
                ErpObras oObra = new ErpObras();
                // Both conditions are joined with &, so an obra code that exists only for another
                // client does not load and takes the error branch.
                oObra.Query.Where(oObra.Query.ObraCodCliente == albaranCliente_CodClienteTextBox.Text & oObra.Query.ObraCodigo == int.Parse(tNumObra.Text));
                if (oObra.Query.Load())
                {
                    // The typed text is replaced by the stored code, so the box shows the database
                    // value rather than what the user entered.
                    tNumObra.Text = Convert.ToString(oObra.ObraCodigo.Value);
                    tDescObra.Text = oObra.ObraNombre;
                    tEjercicioObra.Text = oObra.ObraEjercicio;
                    edtnumobra.Text = oObra.ObraNumero.ToString();
                    e.Cancel = false;
                }
                else
                {
                    MessageBox.Show("La obra no pertenece al cliente seleccionado");
                    tNumObra.Text = "0";
                    tDescObra.Text = "Sin Obra";
                    tEjercicioObra.Text = "";
                    edtnumobra.Text = "0";
                    e.Cancel = true;
                }
            }
            else
            {
                tNumObra.Text = "0";
                tDescObra.Text = "Sin Obra";
                tEjercicioObra.Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Index 0 is delegation mode: it shows the delegation panel and clears every obra field,
        /// including the multi-obra display and obra_multi (-1 means none). Any other index clears
        /// the delegation instead. Switching modes therefore discards the values of the mode being
        /// left.
        /// </summary>
        private void comboBoxModo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxModo.SelectedIndex == 0)

            {
                pdelega.Visible = true; pobra.Visible = false;
                pObramulti.Visible = false;
                tNumObra.Text = "0"; edtnumobra.Text = "0"; tDescObra.Text = "Sin Obra"; tEjercicioObra.Text = "";
                linkLabelobra.Text = "Asignar Obra";
                editnumobramulti.Text = ""; edtnombreobr.Text = "";
                obra_multi = -1;
            }
            else

            {
                internodelega.Text = "";
                coddelega.Text = "0"; nomdelega.Text = "Sin Delegación";
                pdelega.Visible = false; pobra.Visible = false;
                pObramulti.Visible = false;
                // Both obra panels are hidden first, then exactly one is shown: the multi-obra
                // panel when MultiObra.CFG exists, otherwise the single-obra panel.
                if (Genericas.Funciones_Estandar.existe_cfg("MultiObra.CFG")) { pObramulti.Visible = true; } else pobra.Visible = true;
            }
        }

        /// <summary>
        /// Checks a delegation number against the selected client. The client is loaded by code to
        /// get its internal ClienteId, and the delegation is then searched by that Id plus the
        /// number. coddelega holds the client-facing number, while internodelega holds the
        /// delegation's internal Id.
        /// </summary>
        private void coddelega_Validating(object sender, CancelEventArgs e)
        {
            if (coddelega.Text.Trim() != "" && coddelega.Text.Trim() != "0" && (albaranCliente_CodClienteTextBox.Text.Trim() != ""))
            {

                ErpDelegaciones Delegacion = new ErpDelegaciones();
                ErpCliente Cliente = new ErpCliente();

                Cliente.Query.Where(Cliente.Query.ClienteCodigo == albaranCliente_CodClienteTextBox.Text.Trim());
                Cliente.Query.Load();
                int deleg;
                // A non-numeric entry such as "A1" is caught here. The handler warns, resets all
                // three delegation fields, returns focus and cancels validation before any
                // delegation query runs.
                try
                {
                    deleg = int.Parse(coddelega.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Imposible realizar la operación, El código delegación no puede contener caracteres");
                    e.Cancel = true;
                    internodelega.Text = ""; coddelega.Text = "0"; nomdelega.Text = "Sin Delegación";
                    coddelega.Focus();
                    return;
                }

                // The filter uses the client's internal Id rather than its code, so a delegation
                // number that belongs to another client is not found.
                Delegacion.Query.Where(Delegacion.Query.ClienteFk == Cliente.ClienteId.Value & Delegacion.Query.Delegacion == deleg);

                if (Delegacion.Query.Load())
                {
                    nomdelega.Text = Delegacion.Nombre;
                    coddelega.Text = Delegacion.Delegacion.ToString();
                    // internodelega receives the record's primary key, which is the value other
                    // code uses to identify the delegation.
                    internodelega.Text = Delegacion.Id.Value.ToString();
                    e.Cancel = false;
                }
                else
                {
                    MessageBox.Show("Imposible realizar la operación, La delegación no corresponde al cliente seleccionado");
                    internodelega.Text = ""; coddelega.Text = "0"; nomdelega.Text = "Sin Delegación";
                    e.Cancel = true;
                }

            }
            else
            {
                // Empty text, "0" or no client clears the delegation and lets focus leave.
                internodelega.Text = "";
                coddelega.Text = "0"; nomdelega.Text = "Sin Delegación";
                e.Cancel = false;
            }



        }

        /// <summary>
        /// Changes obra or delegation on an already saved note. New notes are refused. The note is
        /// reloaded from the database by the Id of the current binding row so that its state is
        /// fresh.
        /// </summary>
        private void cambiarDelegaciónObraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bNuevo)
            {
                MessageBox.Show("Solo se pueden cambiar Obra/Delegación en albaranes confirmados");
                return;
            }

            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow alcli = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
            ErpAlbaranCliente eRPA = new ErpAlbaranCliente();
            if (eRPA.LoadByPrimaryKey(alcli.albaranCliente_Id))
            {
                // A status of 1 means the note was already invoiced, so the change is refused.
                if (eRPA.AlbaranClienteStatusFacturado == 1)
                {
                    MessageBox.Show("El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
                    return;
                }

                // This recomputes the collected amount from the database: total rounded to 2
                // decimals minus pending. For example, a total of 120.456 becomes 120.46, minus
                // 20.46 pending gives 100.00. If the form's cobrado differs, a payment was
                // recorded after the form loaded, and the change is stopped.
                decimal cobradoref = Math.Round(eRPA.AlbaranClienteTotalCobrar.GetValueOrDefault(),2) - eRPA.AlbaranClientePendiente.GetValueOrDefault();

                if (cobrado != cobradoref)
                {
                    ControlFormulario.mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false);
                    return;
                }
            }

            // Delegation mode. A client Id of -1 means the code did not resolve. The selector
            // returns the chosen delegation's internal Id as text, or "" when nothing is picked.
            if (comboBoxModo.SelectedIndex == 0)
            {
                int id_cliente = TiendaNegocio.ClienteCN.devuelve_id_cliente(albaranCliente_CodClienteTextBox.Text);
                if (id_cliente != -1)
                {
                    string s = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Delegaciones, id_cliente.ToString(), false, false, false);
                    if (s != "")
                    {
                        string deleg = "";
                        string nom_deleg = "";
                        // The code and name are returned through the ref parameters from the
                        // internal Id.
                        TiendaNegocio.Delegaciones.Devuelve_info_delegacion(int.Parse(s), ref deleg, ref nom_deleg);
                        internodelega.Text = s; coddelega.Text = deleg; nomdelega.Text = nom_deleg;
                        // The note is saved first and then reloaded, so the form shows the
                        // persisted state after the change.
                        guarda_datos();
                        recargar_albaran(alcli.albaranCliente_Id);
                       
                    }
                }
            }
            else
            {
                // Single-obra mode. The selection dialog is limited to the client through f.clt.
                // seleccionado is -1 when nothing was chosen, otherwise it is the obra's primary
                // key.
                if (!Funciones_Estandar.existe_cfg("MultiObra.CFG"))
                {
                    FacturasProv.frmSeleccionaObra f = new FacturasProv.frmSeleccionaObra();
                    f.clt = albaranCliente_CodClienteTextBox.Text.Trim();
                    f.ShowDialog();
                    f.Dispose();
                    if (f.seleccionado != -1)
                    {
                        int pos = f.seleccionado;
                        ErpObras obraN = new ErpObras();
                        obraN.LoadByPrimaryKey(pos);

                        tNumObra.Text = obraN.ObraCodigo.ToString();
                        edtnumobra.Text = obraN.ObraNumero.ToString();
                        // Runs the obra-code validation with a fresh CancelEventArgs to fill
                        // description and ejercicio from the chosen record. Its Cancel result is
                        // not read here.
                        tNumObra_Validating_1(sender, new CancelEventArgs());
                        guarda_datos();
                        recargar_albaran(alcli.albaranCliente_Id);
                    }
                }
                else
                {
                    // Multi-obra mode. The dialog is opened without a client filter. The chosen
                    // obra's Id goes into obra_multi, both the single and multi displays are
                    // filled directly, and the link text becomes "Cancelar".
                    FacturasProv.frmSeleccionaObra f = new FacturasProv.frmSeleccionaObra();
                    f.ShowDialog();
                    f.Dispose();
                    if (f.seleccionado != -1)
                    {
                        int pos = f.seleccionado;
                        ErpObras obraN = new ErpObras();
                        obraN.LoadByPrimaryKey(pos);
                        obra_multi = pos;
                        tNumObra.Text = Convert.ToString(obraN.ObraCodigo.Value);
                        edtnumobra.Text = Convert.ToString(obraN.ObraNumero.Value);
                        tDescObra.Text = obraN.ObraNombre;
                        tEjercicioObra.Text = obraN.ObraEjercicio;
                        linkLabelobra.Text = "Cancelar";
                        editnumobramulti.Text = obraN.ObraCodCliente + " / " + obraN.ObraNumero.ToString();
                        edtnombreobr.Text = obraN.ObraNombre;
                        guarda_datos();
                        recargar_albaran(alcli.albaranCliente_Id);
                    }
                }
            }
        }

        /// <summary>
        /// Fills obra fields from a stored obra code. "0" or blank clears everything, sets
        /// obra_multi to -1 and restores the "Asignar Obra" link text. Otherwise the obra is loaded
        /// by code alone, with no client filter, and both the single and multi displays are filled.
        /// </summary>
        private void rellena_datos_obra(string cod_obra)
        {
            if (cod_obra.Trim() == "0" || cod_obra.Trim() == "")
            {
                obra_multi = -1;
                tNumObra.Text = "0";
                edtnumobra.Text = "0";
                tDescObra.Text = "Sin Obra";
                tEjercicioObra.Text = "";
                linkLabelobra.Text = "Asignar Obra";
                editnumobramulti.Text = "";
                edtnombreobr.Text = "";
                return;
            }

            else
            {
                ErpObras obraN = new ErpObras();
                obraN.Query.Where(obraN.Query.ObraCodigo == cod_obra);
                obraN.Query.Load();
                // obra_multi becomes 0 if the loaded record has no ObraId.
                obra_multi = obraN.ObraId.GetValueOrDefault();
                tNumObra.Text = Convert.ToString(obraN.ObraCodigo.Value);
                edtnumobra.Text = Convert.ToString(obraN.ObraNumero.Value);
                tDescObra.Text = obraN.ObraNombre;
                tEjercicioObra.Text = obraN.ObraEjercicio;
                linkLabelobra.Text = "Cancelar";
                editnumobramulti.Text = obraN.ObraCodCliente + " / " + obraN.ObraNumero.ToString();
                edtnombreobr.Text = obraN.ObraNombre;
                return;
            }

        }

        /// <summary>
        /// Persists the header after an obra or delegation change. The current row is taken before
        /// EndEdit so its Id is available. EndEdit pushes pending control edits into the dataset
        /// before it is saved.
        /// </summary>
        private void guarda_datos()
        {
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowPpal = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
            eRP_ALBARAN_CLIENTEBindingSource.EndEdit();


            TiendaNegocio.AlbaranClienteCN.ActualizarDatos(this.albaranClienteDS, mainSGI.DependActual);

            // The business header update and the IVA summary both run after the dataset save,
            // keyed on the same note Id.
            guarda_datos_bussines_cabecera(rowPpal.albaranCliente_Id);

            TiendaNegocio.AlbaranClienteCN.Actualiza_Info_Iva_Cabecera(rowPpal.albaranCliente_Id, false);


        }

        /// <summary>
        /// Same check as the obra-code validation, but keyed on the obra number. There is no else
        /// branch, so empty text or "0" leaves every field untouched and never cancels.
        /// </summary>
        private void edtnumobra_Validating(object sender, CancelEventArgs e)
        {
            if (edtnumobra.Text.Trim() != "" && edtnumobra.Text.Trim() != "0" && (albaranCliente_CodClienteTextBox.Text != ""))
            {
                ErpObras oObra = new ErpObras();
                oObra.Query.Where(oObra.Query.ObraCodCliente == albaranCliente_CodClienteTextBox.Text & oObra.Query.ObraNumero == int.Parse(edtnumobra.Text));
                if (oObra.Query.Load())
                {
                    tNumObra.Text = Convert.ToString(oObra.ObraCodigo.Value);
                    edtnumobra.Text = Convert.ToString(oObra.ObraNumero.Value);
                    tDescObra.Text = oObra.ObraNombre;
                    tEjercicioObra.Text = oObra.ObraEjercicio;
                    e.Cancel = false;
                }
                else
                {
                    MessageBox.Show("La obra no pertenece al cliente seleccionado");
                    tNumObra.Text = "0";
                    edtnumobra.Text = "0";
                    tDescObra.Text = "Sin Obra";
                    tEjercicioObra.Text = "";
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Has no body.
        /// </summary>
        private void eRP_ALBARAN_CLIENTE_LINEASBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        private void comprueba_y_Asigna_Desglose(int id_linea)
        {
        }

        /// <summary>
        /// Runs after the client code is accepted. A row without an Original version has not yet
        /// been saved, so client data is always applied to it. An existing row is refreshed only
        /// when the code differs from cliente_ant, and in that case its lines are also repriced.
        /// </summary>
        private void albaranCliente_CodClienteTextBox_Validated(object sender, EventArgs e)
        {

            // EndEdit copies the textbox value into the row so that the row's version state and
            // client code can be compared.
            eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowPpal = albaranClienteDS.ERP_ALBARAN_CLIENTE[0];
            if (!rowPpal.HasVersion(DataRowVersion.Original))
            {



                ErpCliente Cliente = new ErpCliente();
                Cliente.Query.Where(Cliente.Query.ClienteCodigo == albaranCliente_CodClienteTextBox.Text);
                if (Cliente.Query.Load())
                {

                    // A blank client observation removes the note tab. Otherwise the tab is added
                    // if missing and filled, and when ClienteAviso is true, tab index 6 is
                    // selected.
                    if (Cliente.ClienteObservacion == null || Cliente.ClienteObservacion.Trim() == "")
                    {
                        textNotaInterna.Text = "";
                          if (tabControl1.TabPages.Contains(tabPageNota)) tabControl1.TabPages.Remove(tabPageNota);
                   
                    }
                    else
                    {
                        if (!tabControl1.TabPages.Contains(tabPageNota)) tabControl1.TabPages.Add(tabPageNota);
                        textNotaInterna.Text = Cliente.ClienteObservacion;
                        if (Cliente.ClienteAviso.GetValueOrDefault()) tabControl1.SelectedIndex = 6;

                        
                        
                    }

                    
                    edtprefac.Text = Cliente.ClientePrefijoFac;
                    edtpreenv.Text = Cliente.ClientePrefijoEnv;

                    // Delegation, obra and tariff fields are reset for the new client. The
                    // client's global discount is then loaded into edtdesc and locked.
                    reinicia_delega_obra();
                    reinicia_tarifas();
                    edtdesc.Text = TiendaNegocio.ClienteCN.Obtener_Descuento_global(albaranCliente_CodClienteTextBox.Text).ToString();

                    this.edtdesc.Properties.ReadOnly = true;

                    // A null operation type selects index 0.
                    this.cmbTipoOperacion.SelectedIndex = Cliente.ClienteTipoOpera.GetValueOrDefault();

                    

                    // Only when panelasigtercero is enabled is the client's default distributor
                    // (Top 1 with PorDefecto) proposed. A deactivated distributor, no default, or
                    // a disabled panel clears the representative fields.
                    if (panelasigtercero.Enabled)
                    {
                        ErpDistribuidoresClientes c = new ErpDistribuidoresClientes();
                        c.Query.es.Top = 1;
                        c.Query.Where(c.Query.CodigoClt == albaranCliente_CodClienteTextBox.Text & c.Query.PorDefecto == true);
                        if (c.Query.Load())
                        {
                            ErpDistribuidores t = new ErpDistribuidores();
                            t.LoadByPrimaryKey(c.TerceroFk.GetValueOrDefault());
                            if (!t.DistribuidorDesactivado.GetValueOrDefault())
                            {
                                this.edtrepresentante.Text = t.DistribuidorCodigo.GetValueOrDefault().ToString();
                                this.edtnomrepresen.Text = t.DistribuidorRazon;
                            }
                            else
                            {
                                this.edtrepresentante.Text = "";
                                this.edtnomrepresen.Text = "";
                            }
                        }
                        else
                        {
                            this.edtrepresentante.Text = "";
                            this.edtnomrepresen.Text = "";
                        }

                    }
                    else
                    {
                        this.edtrepresentante.Text = "";
                        this.edtnomrepresen.Text = "";
                    }

                }

                // Department initialisation runs only for unsaved notes.
                inicializa_departamento(albaranCliente_SerieTextBox.Text, tCodAgente.Text, ref id_departamento);
            }
            else
            {
                if (cliente_ant != rowPpal.albaranCliente_CodCliente)
                {



                    ErpCliente Cliente = new ErpCliente();
                    Cliente.Query.Where(Cliente.Query.ClienteCodigo == albaranCliente_CodClienteTextBox.Text);
                    if (Cliente.Query.Load())
                    {
                        if (Cliente.ClienteObservacion == null || Cliente.ClienteObservacion.Trim() == "")
                        {
                            textNotaInterna.Text = "";
                            if (tabControl1.TabPages.Contains(tabPageNota)) tabControl1.TabPages.Remove(tabPageNota);
                    }
                        else
                        {
                            if (!tabControl1.TabPages.Contains(tabPageNota)) tabControl1.TabPages.Add(tabPageNota);

                            textNotaInterna.Text = Cliente.ClienteObservacion;
                            if (Cliente.ClienteAviso.GetValueOrDefault()) tabControl1.SelectedIndex = 6;
                            

                            

                        }

                        edtprefac.Text = Cliente.ClientePrefijoFac;
                        edtpreenv.Text = Cliente.ClientePrefijoEnv;
                        reinicia_delega_obra();
                        reinicia_tarifas();

                        edtdesc.Text = TiendaNegocio.ClienteCN.Obtener_Descuento_global(albaranCliente_CodClienteTextBox.Text).ToString();


                        this.edtdesc.Properties.ReadOnly = true;
                        // When the note already has lines, they are repriced and the tariff
                        // controls are disabled. With no lines, only the discount change is
                        // recalculated.
                        if (this.bindingSourceVistaAlbaranLineas.Count > 0)
                        {
                            this.RecalculaTarifas();
                            tCodTarifa.Enabled = false;
                            comboBoxTarifa.Enabled = false;
                        }
                        else
                            this.RecalculaCambioDescuento();

                        this.cmbTipoOperacion.SelectedIndex = Cliente.ClienteTipoOpera.GetValueOrDefault();

                       

                        if (panelasigtercero.Enabled)
                        {
                            ErpDistribuidoresClientes c = new ErpDistribuidoresClientes();
                            c.Query.es.Top = 1;
                            c.Query.Where(c.Query.CodigoClt == albaranCliente_CodClienteTextBox.Text & c.Query.PorDefecto == true);
                            if (c.Query.Load())
                            {
                                ErpDistribuidores t = new ErpDistribuidores();
                                t.LoadByPrimaryKey(c.TerceroFk.GetValueOrDefault());
                                if (!t.DistribuidorDesactivado.GetValueOrDefault())
                                {
                                    this.edtrepresentante.Text = t.DistribuidorCodigo.GetValueOrDefault().ToString();
                                    this.edtnomrepresen.Text = t.DistribuidorRazon;
                                }
                                else
                                {
                                    this.edtrepresentante.Text = "";
                                    this.edtnomrepresen.Text = "";
                                }
                            }
                            else
                            {
                                this.edtrepresentante.Text = "";
                                this.edtnomrepresen.Text = "";
                            }
                        }
                        else
                        {
                            this.edtrepresentante.Text = "";
                            this.edtnomrepresen.Text = "";
                        }


                    }
                }
            }
            
            // Focus moves to the agent code whichever branch ran.
            tCodAgente.Focus();
        }

        /// <summary>
        /// Answering No recalculates discounts only. Answering Yes shows a progress bar through
        /// HiloNuevoCN, reprices the lines, saves, refreshes prices from tariffs, saves business
        /// data, reloads and recalculates chapters.
        /// </summary>
        public void RecalculaTarifas()
        {


            if (ControlFormulario.mbox.msgbox("Ha cambiado de cliente, El descuento global asigando al cliente se aplicará automátiamente. ¿Desea aplicar la tarifa de precios del cliente a las lineas del albarán ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                HiloNuevoCN HilooPedido = new HiloNuevoCN();
                HilooPedido.HiloDeCarga(() => new Genericas.frmBarraProgreso("Recalculando Precios, Espere."));
                try
                {





                    foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow eRP_ALBARAN_CLIENTE_LINEASRow in this.albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                    {

                        // Chapter lines are never touched, and neither are lines whose
                        // Caracteristica2 is set to anything but 1. "Varios" lines that pass the
                        // Caracteristica2 check get only the discount recalculation. All other
                        // eligible lines get tariff price plus discount.
                        if (eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO
                            && eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_CodArticulo != EmpresaData.CODIGOVARIOS
                            && (eRP_ALBARAN_CLIENTE_LINEASRow.IsAlbCliLinea_Caracteristica2Null() || eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Caracteristica2 == 1))
                            RecalculaLineaTarifaDescuento(eRP_ALBARAN_CLIENTE_LINEASRow);
                        else
                            if (eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO
                            && (eRP_ALBARAN_CLIENTE_LINEASRow.IsAlbCliLinea_Caracteristica2Null() || eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Caracteristica2 == 1))
                            RecalculaLineaDescuento(eRP_ALBARAN_CLIENTE_LINEASRow);
                    }

                    // These steps run after every line is updated, so the save and the reload see
                    // the repriced rows.
                    this.EstablecePrecios(this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
                    TiendaNegocio.AlbaranClienteCN.ActualizarDatos(this.albaranClienteDS, mainSGI.DependActual);
                    TiendaNegocio.AlbaranClienteCN.Rellena_Nuevos_Datos_Desde_Tarifas(this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    this.Guarda_Bussines(this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                    recargar_albaran(this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    this.RecalculaCapitulos(-1, false);
                    HilooPedido.FinalizarHilo(5000);

                }
                catch (Exception ex)
                {
                    // The progress bar is closed on both the success and error paths so it does
                    // not stay open after an exception.
                    HilooPedido.FinalizarHilo(5000);
                    MessageBox.Show("Error inexperado: " + ex.Message);
                }
            }
            else
                RecalculaCambioDescuento();
        }

        // Recalcular Línea de albarán con precios de tarifa
        private void RecalculaLineaTarifaDescuento(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineaAlbaran)
        {
            // The tariff price is applied using the tariff code and the mode mapped from the combo
            // index. Next, a discount list is built: first the global discount, then the line's
            // own discount when it is nonzero, formatted with n2.
            ProductoCN.CambioTarifaAlbaranCliente(lineaAlbaran.AlbCliLinea_CodArticulo, lineaAlbaran, tCodTarifa.Text, Funciones_Estandar.ObtenerModoTarifa(comboBoxTarifa.SelectedIndex));
            ListBox listadto = new ListBox();
            listadto.Items.Clear();

            listadto.Items.Add(edtdesc.Text);

            if (!lineaAlbaran.IsAlbCliLinea_PorcDtoNull() && lineaAlbaran.AlbCliLinea_PorcDto != 0)
                listadto.Items.Add(lineaAlbaran.AlbCliLinea_PorcDto.ToString("n2"));
            if (decimal.Parse(edtdesc.Text) != 0)
            {
                lineaAlbaran.AlbCliLinea_PorcDto = calcula_descuento_final(listadto);
            }


            RecalculaLinea(lineaAlbaran, listadto);
        }

        /// <summary>
        /// Reads the stored line to get its IRPF retention percent (0 if null) and, in rental or
        /// retal mode, its rental units for the row recalculation. It then stores the discount list
        /// joined with "|".
        /// </summary>
        private void RecalculaLinea(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineaAlbaran, ListBox listadto)
        {
            ErpAlbaranClienteLineas oLinea = new ErpAlbaranClienteLineas();
            oLinea.LoadByPrimaryKey(lineaAlbaran.AlbCliLinea_Id);

            decimal irpf;
            irpf = 0;
            irpf = oLinea.AlbCliLineaPorcentRet.GetValueOrDefault();

            if (!es_alquiler && !retal) lineaAlbaran.RecalculaLinea(irpf, false, 0m);
            else
            {
                lineaAlbaran.RecalculaLinea(irpf , true, oLinea.AlbcliLineaUndesAlquiler.GetValueOrDefault());
            }

            string descanidados = "";
            
            foreach (string s in listadto.Items)
            {
                // Items are joined in list order, so ["10", "5.00"] becomes "10|5.00|" before the
                // trailing separator is removed.
                descanidados += s + "|";
            }
            // An empty list leaves the string as "", so Substring is skipped; it would otherwise
            // receive a length of -1.
            if (descanidados.Trim() != "")
            {
                descanidados = descanidados.Substring(0, descanidados.Length - 1);
            }
            lineaAlbaran.AlbCliLinea_ProdCaracteristica2Nombre = descanidados;
        }


        /// <summary>
        /// Combines successive discounts, each one applied to what remains. For 10 and 5: 100
        /// becomes 90, then 85.5, giving 14.5. An empty list returns 0. The result is rounded to 2
        /// decimals, away from zero.
        /// </summary>
        private decimal calcula_descuento_final(ListBox listadto)
        {
            decimal res = 100;
            foreach (object o in listadto.Items)
            {
                res = res - (res * decimal.Parse(o.ToString()) / 100);
            }
            return Math.Round(100-res, 2, MidpointRounding.AwayFromZero);




        }

        /// <summary>
        /// Loads the line's stored nested discounts and puts the current global discount in slot 0.
        /// When the list is empty, the indexed assignment throws and the catch inserts the value
        /// instead. PorcDto is then overwritten with the combined figure.
        /// </summary>
        private void RecalculaLineaDescuento(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineaAlbaran)
        {
            ListBox listadto = new ListBox();
            carga_descuentos(lineaAlbaran.AlbCliLinea_Id, listadto);
            try
            {
                listadto.Items[0] = edtdesc.Text;
            }
            catch
            {
                listadto.Items.Insert(0, (edtdesc.Text));
            }
            lineaAlbaran.AlbCliLinea_PorcDto = calcula_descuento_final(listadto);
              
            RecalculaLinea(lineaAlbaran, listadto);
        }

        /// <summary>
        /// Builds the IVA-table combo with a leading "Ninguna" entry whose Id is 0, followed by the
        /// tables ordered by code. A selected value of 0 therefore means no table.
        /// </summary>
        private void Carga_Combo_Tabla_Iva()
        {
            ErpVistaTablasIvaCollection coigi = new ErpVistaTablasIvaCollection();

            coigi.Query.OrderBy(coigi.Query.TipoIvaCodigo.Ascending);
            coigi.Query.Load();


            ErpVistaTablasIvaCollection ee = new ErpVistaTablasIvaCollection();

            ErpVistaTablasIva r = ee.AddNew();
            r.TipoIvaId = 0;
            r.TipoIvaNombre = "Ninguna";



            foreach (ErpVistaTablasIva cr in coigi) ee.Add(cr);


            this.cmbTablaIVA.DataSource = ee;
            this.cmbTablaIVA.DisplayMember = "TipoIvaNombre";
            this.cmbTablaIVA.ValueMember = "TipoIvaId";
        }
        /// <summary>
        /// Splits the stored pipe-separated discounts into list items in their saved order. A
        /// missing line or an empty string leaves the list unchanged.
        /// </summary>
        private void carga_descuentos(int Id_Linea, ListBox listadto)
        {
            ErpAlbaranClienteLineas ld = new ErpAlbaranClienteLineas();

            if (ld.LoadByPrimaryKey(Id_Linea))
            {

                if (ld.AlbCliLineaDescAnidados != null && ld.AlbCliLineaDescAnidados.Trim() != "")

                {
                    string[] desc_anid = ld.AlbCliLineaDescAnidados.Split(new char[] { '|' });

                    foreach (string ddd in desc_anid)
                        listadto.Items.Add(ddd);


                }
            }
        }
        #endregion

      
    }
}
