/*
 * Event handlers and lookup helpers for a form that edits one ERP_ALBARAN_CLIENTE header row held
 * in albaranClienteDS and bound through eRP_ALBARAN_CLIENTEBindingSource. Handlers that read the
 * bound row call EndEdit on the binding source first, so values typed into controls reach the row
 * before business calls such as EstablecePrecios or ClienteCN methods use it. The shared search
 * button opens a frmSelectorCodigos picker chosen by the name of the active control and writes the
 * returned code back into a field. Validating handlers check typed codes against the database and
 * report problems through PonError or mbox.msgbox. Several lookups depend on earlier fields:
 * province needs the country code, locality needs the province code, and works or bank lookups
 * need the customer code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraEditors;
using galriVik.Genericas;
using System.Drawing;
using ControlFormulario;
using TiendaNegocio;
using TiendaDatos;
using BusinessObjects;
using galriVik.FacturasProv;
using EntitySpaces.Interfaces;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : FormBase
    {

        /// <summary>
        /// Copies the shipping address into the billing fields. Each coded field is set and then
        /// its KeyUp handler is called with a synthetic Return key, in the order street type,
        /// country, province, locality, so each code is set after the one it depends on.
        /// </summary>
        private void btncopiar_Click(object sender, System.EventArgs e)
        {
            Cliente_calleFactTextBox.Text = Cliente_calleEnvTextBox.Text;

            tCodTipoCalleFact.Text = tCodTipoCalleEnv.Text;
            tCodTipoCalleFac_KeyUp(sender, new KeyEventArgs(Keys.Return));
            tCodPaisFact.Text = tCodPaisEnv.Text;
            tCodPaisFact_KeyUp(sender, new KeyEventArgs(Keys.Return));
            tCodProvFact.Text = tCodProvEnv.Text;
            tCodProvFact_KeyUp(sender, new KeyEventArgs(Keys.Return));
            tCodLocFact.Text = tCodLocEnv.Text;
            tCodLocFact_KeyUp(sender, new KeyEventArgs(Keys.Return));

            // Postcode and free-text locality are plain copies with no handler call.
            tCPFact.Text = Cliente_codPostalEnvioTextBox.Text;
            tOtraLocFact.Text = Cliente_oLocalidadEnvTextBox.Text;

            // Commits the copied values to the bound header row instead of leaving them only in
            // the controls.
            eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
            
            // Leaves the cursor on the first billing field.
            tCodTipoCalleFact.Focus();

        }

        /// <summary>
        /// Recalculates prices only when a header row exists and the lines table holds at least one
        /// row, so an empty grid is never priced.
        /// </summary>
        private void btnrecalcular_Click(object sender, System.EventArgs e)
        {
            if (albaranClienteDS.ERP_ALBARAN_CLIENTE.Count > 0)
            {
                if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count > 0)
                {
                    EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
                }
            }
        }


        /// <summary>
        /// Refreshes customer-derived data on the current header row from the customer whose code
        /// is typed. Does nothing while the code box is empty.
        /// </summary>
        private void lbActualizarDatos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (albaranCliente_CodClienteTextBox.Text != "")
            {
                // EndEdit first, so the row read next holds the typed customer code.
                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                // Unwraps the typed header row from the DataRowView that the binding source
                // exposes as Current.
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow qAlb = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                // Passes the customer code and the header row so ClienteCN can write the
                // customer's data into that row.
                ClienteCN.InsertarDatosClienteAlbaran(qAlb.albaranCliente_CodCliente, qAlb);

                int faCliBanco = ClienteCN.devuelve_banco_defecto_cliente(qAlb.albaranCliente_CodCliente);
                // -1 is treated as no default bank, and the row's bank data is then left as it
                // was.
                if (faCliBanco != -1)
                {
                    ClienteCN.InsertarDatosBancariosClienteAlbaran(faCliBanco, qAlb);
                }
                // Loads the customer entity by code to show its invoice and shipping prefixes. If
                // no customer matches, both prefix boxes keep their previous text.
                ErpCliente qCliente = new ErpCliente();
                qCliente.Query.Where(qCliente.Query.ClienteCodigo.Equal(qAlb.albaranCliente_CodCliente));
                if (qCliente.Query.Load())
                {
                    edtprefac.Text = qCliente.ClientePrefijoFac;
                    edtpreenv.Text = qCliente.ClientePrefijoEnv;
                }


                EstablecerComboCliente(qAlb);

                // The tooltip repeats the description label, so text cut off by the label's width
                // can still be read.
                toolTip1.SetToolTip(lblDescCliente, lblDescCliente.Text);


            }
        }



        private void albaranCliente_cliaplicaRECheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            // EndEdit first, so the new checkbox value is in row 0 before prices are recomputed
            // from it.
            eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
            EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);

        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void albaranCliente_SerieTextBox_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Search button handler. It chooses the lookup by the name of ActiveControl, so it acts on
        /// whichever field had focus. Two switches run in sequence: the first compares exact
        /// mixed-case names and the second upper-cased names. A name found in neither does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, System.EventArgs e)
        {
            string qDesc = "";
            int qidCliente;
            string qNumCodigo;
            switch (this.ActiveControl.Name)
            {
                case "albaranCliente_CodClienteTextBox":
                    bttBusqCliente_Click(sender, e);
                    break;
                case "albaranCliente_SerieTextBox":
                    // The series picker opens only while the series box is editable, so a locked
                    // series is never replaced.
                    if (albaranCliente_SerieTextBox.ReadOnly == false) albaranCliente_SerieTextBox.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                    break;
                case "edttrans":
                    edttrans.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Trasportista);
                    break;
                case "albaranCliente_clibancoCodigoTextBox":
                    bttBusqBanco_Click(sender, e);
                    break;
                case "albaranCliente_cligrupo_fkTextBox":
                    bttBusqGrupo_Click(sender, e);
                    break;
                case "tNumObra":
                    // Without a customer, the general works list is shown and CargaObra then loads
                    // the work, which can also fill the customer. With a customer, only that
                    // customer's works are offered and just the code is written.
                    if (albaranCliente_CodClienteTextBox.Text.Trim() == "") //si no tenemos codigo de cliente
                    {
                        qDesc = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Obras);
                        if (qDesc != "")
                        {
                            tNumObra.Text = qDesc;
                            CargaObra();
                        }
                    }
                    else
                    {
                        qDesc = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.ObrasClt, albaranCliente_CodClienteTextBox.Text, false, false,false);
                        if (qDesc != "")
                        {
                            tNumObra.Text = qDesc;
                        }
                    }
                    break;
                case "tCodAgente":
                    // Agent code from the Dependientes picker. An empty result keeps the previous
                    // code.
                    qDesc = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes, false, false);
                    if (qDesc != "")
                    {
                        tCodAgente.Text = qDesc;
                    }
                    break;

                case "edtnumobra":
                    // Works picker filtered by customer. seleccionado is -1 when nothing was
                    // chosen; otherwise it is the work's primary key, used to load the work and
                    // fill both its code and its number.
                    galriVik.FacturasProv.frmSeleccionaObra qObra = new frmSeleccionaObra();
                    qObra.clt = albaranCliente_CodClienteTextBox.Text.Trim();
                    qObra.ShowDialog();
                    qObra.Dispose();
                    if (qObra.seleccionado != -1)
                    {
                        int qIDObra = qObra.seleccionado;
                        ErpObras qObraS = new ErpObras();
                        qObraS.LoadByPrimaryKey(qIDObra);
                        tNumObra.Text = qObraS.ObraCodigo.ToString();
                        edtnumobra.Text = qObraS.ObraNumero.ToString();
                    }
                    break;

                case "coddelega":
                    qidCliente = ClienteCN.devuelve_id_cliente(albaranCliente_CodClienteTextBox.Text);
                    // -1 means no customer matches the typed code. The branch picker needs the
                    // customer id, so nothing happens.
                    if (qidCliente == -1) break;

                    qNumCodigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Delegaciones, qidCliente.ToString(), false, false, false);
                    if (qNumCodigo != "")
                    {
                        string cod = "";
                        string nom = "";
                        // The picker returns the branch's internal id. Devuelve_info_delegacion
                        // fills its visible code and name through the ref arguments, and the
                        // internal id goes to internodelega.
                        TiendaNegocio.Delegaciones.Devuelve_info_delegacion(int.Parse(qNumCodigo),ref cod,ref nom);
                        internodelega.Text = qNumCodigo;
                        coddelega.Text = cod;
                        nomdelega.Text = nom;
                        
                       
                    }
                    break;

                case "tCodTarifa":
                    qNumCodigo = "";
                    // The kind of rate comes from comboBoxTarifa: index 0 picks a zone, index 1 a
                    // rate group and index 2 a price rate. Any other index leaves tCodTarifa
                    // untouched, and in every case an empty result keeps the previous code.
                    switch (comboBoxTarifa.SelectedIndex)
                    {
                        case 0: //zonas tarifas
                            string qZon = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.ZonaTarifas, false, false);
                            if (qZon.Trim().Length > 0)
                            {
                                string err = "";
                                // The zone is loaded only if ExisteZonasTarifas confirms it. Its
                                // first ERP_TARIFAS_ZONAS row then supplies the code, so a zone
                                // with several rows yields only the first code.
                                if (TarifasZonasCN.ExisteZonasTarifas(int.Parse(qZon), out err))
                                {
                                    TarifasZonaDS ds = new TarifasZonaDS();
                                    TarifasZonasCN.CargaZonas(ds, int.Parse(qZon));
                                    qNumCodigo = ds.ERP_TARIFAS_ZONAS[0].tarifa_zona_codigo;
                                }
                            }
                            if (qNumCodigo != "") tCodTarifa.Text = qNumCodigo;
                            break;
                        case 1: //grupos tarifas
                            qNumCodigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.GrupoTarifas, false, false);
                            if (qNumCodigo != "") tCodTarifa.Text = qNumCodigo;
                            break;
                        case 2: //tarifa precios
                            qNumCodigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TarifaPrecios, false, false);
                            if (qNumCodigo != "") tCodTarifa.Text = qNumCodigo;
                            break;
                    }
                    break;

            }
            // Second dispatch, on the upper-cased control name. Province and locality pickers
            // parse the parent field's code, so the parent must already hold a number before the
            // child lookup.
            switch ((this.ActiveControl.Name).ToUpper())
            {
                case "TCODTIPOIDENTIFICACION":
                    tCodTipoIdentificacion.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TipoIdentificacion, false, false);
                    break;
                case "TCODTIPOCALLEENV":
                    tCodTipoCalleEnv.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TipoCalle, false, false);
                    break;
                case "TCODTIPOCALLEFACT":
                    tCodTipoCalleFact.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TipoCalle, false, false);
                    break;
                case "TCODPAISENV":
                    tCodPaisEnv.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Pais);
                    break;
                case "TCODPAISFACT":
                    tCodPaisFact.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Pais);
                    break;
                case "TCODPROVENV":
                    // Provinces are filtered by the shipping country code parsed from tCodPaisEnv.
                    tCodProvEnv.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Provincia, int.Parse(tCodPaisEnv.Text));
                    break;

                case "EDTREPRESENTANTE":
                    edtrepresentante.Text = frmSelectorCodigos.SeleccionaCodigoDis(albaranCliente_CodClienteTextBox.Text, VentanasSeleccion.Distribuidores, false, false);
                    break;

                case "TCODPROVFACT":
                    // Billing provinces are filtered by the billing country code.
                    tCodProvFact.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Provincia, int.Parse(tCodPaisFact.Text));
                    break;
                case "TCODLOCENV":
                    // Localities are filtered by the shipping province code. The billing case
                    // below does the same with the billing province.
                    tCodLocEnv.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Localidad, int.Parse(tCodProvEnv.Text));
                    break;
                case "TCODLOCFACT":
                    tCodLocFact.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Localidad, int.Parse(tCodProvFact.Text));
                    break;
                // The four bank boxes share one behaviour. It loads the customer by code, offers
                // that customer's bank accounts by ClienteId, then fills code, office, DC and
                // account together from the chosen ErpClienteBanco, whichever of the four had
                // focus. Nothing happens without a customer code or when the picker returns empty.
                case "ALBARANCLIENTE_CLIBANCOCODIGOTEXTBOX":
                    if (albaranCliente_CodClienteTextBox.Text.Trim() != "")
                    {
                        ErpCliente qCli = new ErpCliente();
                        qCli.Query.Where(qCli.Query.ClienteCodigo.Equal(albaranCliente_CodClienteTextBox.Text.Trim()));
                        qCli.Query.Load();
                        qNumCodigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.BancosCliente, Convert.ToString(qCli.ClienteId.Value), false, false, false);
                        if (qNumCodigo != "")
                        {
                            ErpClienteBanco datosbanco = new ErpClienteBanco();
                            datosbanco.LoadByPrimaryKey(int.Parse(qNumCodigo));
                            albaranCliente_clibancoCodigoTextBox.Text = datosbanco.BancoclienteCodigo;
                            albaranCliente_clibancoOficinaTextBox.Text = datosbanco.BancoClienteOficina;
                            albaranCliente_clibancoDCTextBox.Text = datosbanco.BancoClienteDC;
                            albaranCliente_clibancoCuentaTextBox.Text = datosbanco.BancoClienteCuenta;
                        }
                    }
                    break;
                // Same lookup as the bank code box, reached from the office box.
                case "ALBARANCLIENTE_CLIBANCOOFICINATEXTBOX":
                    if (albaranCliente_CodClienteTextBox.Text.Trim() != "")
                    {
                        ErpCliente qCliOficina = new ErpCliente();
                        qCliOficina.Query.Where(qCliOficina.Query.ClienteCodigo.Equal(albaranCliente_CodClienteTextBox.Text.Trim()));
                        qCliOficina.Query.Load();
                        qNumCodigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.BancosCliente, Convert.ToString(qCliOficina.ClienteId.Value), false, false, false);
                        if (qNumCodigo != "")
                        {
                            ErpClienteBanco datosbancoOficina = new ErpClienteBanco();
                            datosbancoOficina.LoadByPrimaryKey(int.Parse(qNumCodigo));
                            albaranCliente_clibancoCodigoTextBox.Text = datosbancoOficina.BancoclienteCodigo;
                            albaranCliente_clibancoOficinaTextBox.Text = datosbancoOficina.BancoClienteOficina;
                            albaranCliente_clibancoDCTextBox.Text = datosbancoOficina.BancoClienteDC;
                            albaranCliente_clibancoCuentaTextBox.Text = datosbancoOficina.BancoClienteCuenta;
                        }
                    }
                    break;
                // Same lookup, reached from the DC box.
                case "ALBARANCLIENTE_CLIBANCODCTEXTBOX":
                    if (albaranCliente_CodClienteTextBox.Text.Trim() != "")
                    {
                        ErpCliente qCliDC = new ErpCliente();
                        qCliDC.Query.Where(qCliDC.Query.ClienteCodigo.Equal(albaranCliente_CodClienteTextBox.Text.Trim()));
                        qCliDC.Query.Load();
                        qNumCodigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.BancosCliente, Convert.ToString(qCliDC.ClienteId.Value), false, false, false);
                        if (qNumCodigo != "")
                        {
                            ErpClienteBanco datosbancoDC = new ErpClienteBanco();
                            datosbancoDC.LoadByPrimaryKey(int.Parse(qNumCodigo));
                            albaranCliente_clibancoCodigoTextBox.Text = datosbancoDC.BancoclienteCodigo;
                            albaranCliente_clibancoOficinaTextBox.Text = datosbancoDC.BancoClienteOficina;
                            albaranCliente_clibancoDCTextBox.Text = datosbancoDC.BancoClienteDC;
                            albaranCliente_clibancoCuentaTextBox.Text = datosbancoDC.BancoClienteCuenta;
                        }
                    }
                    break;
                // Same lookup, reached from the account box.
                case "ALBARANCLIENTE_CLIBANCOCUENTATEXTBOX":
                    if (albaranCliente_CodClienteTextBox.Text.Trim() != "")
                    {
                        ErpCliente qCliCuenta = new ErpCliente();
                        qCliCuenta.Query.Where(qCliCuenta.Query.ClienteCodigo.Equal(albaranCliente_CodClienteTextBox.Text.Trim()));
                        qCliCuenta.Query.Load();
                        qNumCodigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.BancosCliente, Convert.ToString(qCliCuenta.ClienteId.Value), false, false, false);
                        if (qNumCodigo != "")
                        {
                            ErpClienteBanco datosbancoCuenta = new ErpClienteBanco();
                            datosbancoCuenta.LoadByPrimaryKey(int.Parse(qNumCodigo));
                            albaranCliente_clibancoCodigoTextBox.Text = datosbancoCuenta.BancoclienteCodigo;
                            albaranCliente_clibancoOficinaTextBox.Text = datosbancoCuenta.BancoClienteOficina;
                            albaranCliente_clibancoDCTextBox.Text = datosbancoCuenta.BancoClienteDC;
                            albaranCliente_clibancoCuentaTextBox.Text = datosbancoCuenta.BancoClienteCuenta;
                        }
                    }
                    break;
            }
        }



        /// <summary>
        /// Sets the group code from the picker and then its description. The description is
        /// recomputed even when the picker returns an empty code.
        /// </summary>
        private void bttBusqGrupo_Click(object sender, System.EventArgs e)
        {
            albaranCliente_cligrupo_fkTextBox.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.GrupoCliente, false, false);
            lbldescripcionGrupo.Text = TiendaNegocio.GrupoClienteCN.GrupoClienteToString(albaranCliente_cligrupo_fkTextBox.Text);
        }


        private void tCodTipoCalleEnv_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void tCodPaisEnv_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void tCodProvEnv_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void tCodLocEnv_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void tCodTipoCalleFac_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void tCodPaisFact_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void tCodProvFact_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void tCodLocFact_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Shows an error both next to the control, through the error provider, and in lblError.
        /// Passing an empty string clears both.
        /// </summary>
        private void PonError(Control qControl, string error)
        {
            errorVentana.SetError(qControl, error);
            lblError.Text = error;
        }

        private void tCodTipoIdentificacion_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Only checks that the date picker's text parses; the parsed value is discarded.
        /// Unparseable text is replaced with today's short date.
        /// </summary>
        private void albaranCliente_EjercicioTextBox_Leave(object sender, System.EventArgs e)
        {
            try
            {
                DateTime.Parse(albaranCliente_FechaDateTimePicker.Text);
            }
            catch
            {
                albaranCliente_FechaDateTimePicker.Text = DateTime.Now.ToShortDateString();
            }
        }

        private void albaranCliente_ImporteTextBox_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Runs the navigator's save handler before Imprime(1), so printing follows a save attempt.
        /// </summary>
        private void bImprimePlantilla_Click(object sender, System.EventArgs e)
        {
            albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(sender, e);
            Imprime(1);
        }

        private void bPlantilla_Click(object sender, System.EventArgs e)
        {

        }

        private void RefrescaGrid()
        {

        }

        /// <summary>
        /// Only non-empty agent codes are checked. Validation is never cancelled here, so focus can
        /// leave a wrong code, which is then shown as an error.
        /// </summary>
        private void tCodAgente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodAgente.Text != "")
            {
                CargaAgente();
            }

        }

        /// <summary>
        /// A numeric code that exists fills tAgente with its description and clears the error, and
        /// an unknown code sets the error. Text that int.Parse rejects lands in the catch and shows
        /// a message box instead.
        /// </summary>
        private void CargaAgente()
        {
            if (tCodAgente.Text != "")
            {
                try
                {
                    if (DependientesCN.existe_dependiente(int.Parse(tCodAgente.Text)))
                    {
                        tAgente.Text = DependientesCN.Dependiente_toString(tCodAgente.Text);
                        PonError(tCodAgente, "");
                    }
                    else
                    {
                        PonError(tCodAgente, "El código de agente introducido no es correcto");

                    }
                }
                catch
                {
                    Tecla = true;
                    mbox.msgbox("El código de agente introducido no es correcto", true);
                }
            }

        }
        /// <summary>
        /// An empty or "0" work code means no work: code and number become "0" and the description
        /// "Sin Obra". Otherwise the work is looked up by ObraCodigo to fill its name and number. A
        /// non-numeric code reaches the catch.
        /// </summary>
        private void CargaNomObra()
        {
            if (tNumObra.Text != "" && tNumObra.Text.Trim() != "0")
            {
                try
                {
                    ErpObras qObras = new ErpObras();
                    qObras.Query.Where(qObras.Query.ObraCodigo.Equal(int.Parse(tNumObra.Text)));
                    if (qObras.Query.Load())
                    {
                        tDescObra.Text = qObras.ObraNombre;
                        edtnumobra.Text = qObras.ObraNumero.ToString();
                    }
                    else
                    {
                        PonError(tNumObra, "El código de obra introducido no es correcto");
                    }
                }
                catch
                {
                    Tecla = true;
                    mbox.msgbox("El código de obra introducido no es correcto", false);
                }
            }
            else
            {
                tNumObra.Text = "0";
                edtnumobra.Text = "0";
                tDescObra.Text = "Sin Obra";
            }
        }

        /// <summary>
        /// Series validation. An empty or unknown series cancels the move with a message and
        /// refocuses the box. For a known series, an empty exercise is filled with the current
        /// year. The series panel is then shown or hidden by estado_serie_alquiler for row 0's id,
        /// and the rectificativa panel by Es_Serie_Rectificada.
        /// </summary>
        private void albaranCliente_SerieTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (albaranCliente_SerieTextBox.Text != "")
            {
                // ExisteSerie returns a number; 0 is treated as not found.
                if (SeriesCN.ExisteSerie(albaranCliente_SerieTextBox.Text) != 0)
                {
                    if (albaranCliente_EjercicioTextBox.Text == "")
                    {
                        albaranCliente_EjercicioTextBox.Text = DateTime.Now.Year.ToString();
                    }
                    if (!SeriesCN.estado_serie_alquiler(albaranCliente_SerieTextBox.Text.Trim(), albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id))
                    {
                        quitar_panel_serie();
                    }
                    else
                        añadir_panel_serie();

                    if (ClienteCN.Es_Serie_Rectificada(albaranCliente_SerieTextBox.Text.Trim()))
                    {
                        añadir_panel_rectificativa();
                    }
                    else
                        quitar_panel_Rectificativa();
                }
                else
                {
                    Tecla = true;
                    mbox.msgbox("La serie especificada no existe", true);
                    e.Cancel = true;
                    albaranCliente_SerieTextBox.Focus();
                }
            }
            else
            {
                Tecla = true;
                mbox.msgbox("Indique una serie válida", false);
                e.Cancel = true;
                albaranCliente_SerieTextBox.Focus();
            }

        }

        /// <summary>
        /// The date's year, compared as text, must equal TiendaComun.Funciones.WorkYear. A date in
        /// any other year sets the error and cancels. Unparseable text is replaced with today's
        /// date and validation passes.
        /// </summary>
        private void albaranCliente_FechaDateTimePicker_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (DateTime.Parse(albaranCliente_FechaDateTimePicker.Text).Year.ToString() != TiendaComun.Funciones.WorkYear)
                {
                    PonError(albaranCliente_FechaDateTimePicker, "La fecha no pertenece al ejercicio actual");
                    e.Cancel = true;
                }
            }
            catch
            {
                albaranCliente_FechaDateTimePicker.Text = DateTime.Now.ToShortDateString();
            }
        }



        private void tPendiente_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// While a new record is being entered, bHuecos is visible only while the number box has
        /// focus. The Leave handler below hides it again.
        /// </summary>
        private void albaranCliente_NumTextBox_Enter(object sender, System.EventArgs e)
        {
            if (bNuevo)
            {
                bHuecos.Visible = true;
            }
        }

        private void albaranCliente_NumTextBox_Leave(object sender, System.EventArgs e)
        {
            if (bNuevo)
            {
                bHuecos.Visible = false;
            }
        }

        /// <summary>
        /// Opens frmHuecos with the current row's series and date. On OK, the chosen number is
        /// written to the row and ResetBindings(false) refreshes the bound controls so it shows.
        /// Any other result leaves the row unchanged, and the dialog is disposed either way.
        /// </summary>
        private void bHuecos_Click(object sender, System.EventArgs e)
        {
            eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow dt = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
            frmHuecos f = new frmHuecos(albaranCliente_SerieTextBox.Text, dt.albaranCliente_Fecha);
            if (f.ShowDialog() == DialogResult.OK)
            {
                dt.albaranCliente_Num = f.numero;
                eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
            }

            f.Dispose();

        }

        private void button1_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Writes the internal note text into the customer's ClienteObservacion and saves the
        /// customer. Nothing is saved without a customer code or when no customer matches.
        /// </summary>
        private void bInfo_Click(object sender, System.EventArgs e)
        {
            if (albaranCliente_CodClienteTextBox.Text != "")
            {
                BusinessObjects.ErpCliente q = new ErpCliente();
                q.Query.Where(q.Query.ClienteCodigo.Equal(albaranCliente_CodClienteTextBox.Text));
                if (q.Query.Load())
                {
                    q.ClienteObservacion = textNotaInterna.Text;
                    q.Save();
                }
            }

        }

        private void albaranCliente_IVATextBox_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, System.EventArgs e)
        {

        }

        private void albaranCliente_NumTextBox_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// With both work code and customer code filled, the work must belong to that customer. A
        /// match normalises the code and fills its exercise; otherwise a message appears, both
        /// boxes are cleared and the move is cancelled. If either box is empty, both work boxes are
        /// cleared and focus may leave.
        /// </summary>
        private void tNumObra_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tNumObra.Text != "" && albaranCliente_CodClienteTextBox.Text != "")
            {
                ErpObras qObras = new ErpObras();
                qObras.Query.Where(qObras.Query.ObraCodCliente.Equal(albaranCliente_CodClienteTextBox.Text) & qObras.Query.ObraCodigo.Equal(int.Parse(tNumObra.Text)));
                if (qObras.Query.Load())
                {
                    tNumObra.Text = Convert.ToString(qObras.ObraCodigo.Value);
                    tEjercicioObra.Text = qObras.ObraEjercicio;
                    e.Cancel = false;
                }
                else
                {
                    mbox.msgbox("La obra no pertenece al cliente seleccionado", true);
                    tNumObra.Text = "";
                    tEjercicioObra.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                tNumObra.Text = "";
                tEjercicioObra.Text = "";
                e.Cancel = false;
            }

        }

        /// <summary>
        /// Loads the work by code into an ObrasDS, and does nothing for an empty or "0" code. If
        /// found, name and exercise are filled. When no customer is shown yet (lblDescCliente
        /// empty), the work's customer code is copied in and the customer validation handler is run
        /// directly with a fresh CancelEventArgs, whose result is not checked. If not found, a
        /// message appears, the code is cleared and focus returns. A conversion failure goes to the
        /// catch.
        /// </summary>
        private void CargaObra()
        {
            if (tNumObra.Text != "" && tNumObra.Text != "0")
            {
                try
                {
                    ObrasDS ds = new ObrasDS();
                    ObrasCN.CargarObra(ds, Convert.ToInt32(tNumObra.Text));
                    if (ds.ERP_OBRAS.Count > 0)
                    {
                        tDescObra.Text = ds.ERP_OBRAS[0].obra_nombre;
                        tEjercicioObra.Text = ds.ERP_OBRAS[0].obra_ejercicio;
                        if (lblDescCliente.Text == "")
                        {
                            albaranCliente_CodClienteTextBox.Text = ds.ERP_OBRAS[0].obra_codCliente;

                             albaranCliente_CodClienteTextBox_Validating(this, new CancelEventArgs());
                        }
                    }
                    else
                    {
                        Tecla = true;
                        mbox.msgbox("El código de obra indicado no existe", false);
                        tNumObra.Text = "";
                        tNumObra.Focus();
                    }
                }

                catch
                {
                    Tecla = true;
                    mbox.msgbox("El código de obra indicado no es correcto", false);
                }
            }
        }

        private void gradientPanel1_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the costs group between expanded (195 by 109) and collapsed (195 by 20) and
        /// swaps the arrow icon. Any height other than exactly 109 counts as collapsed, so the next
        /// click expands it.
        /// </summary>
        private void bCosto_Click(object sender, System.EventArgs e)
        {
            if (grpCostes.Size.Height == 109)
            {
                bCosto.Image = Resource16.go_down;
                grpCostes.Size = new System.Drawing.Size(195, 20);
            }
            else
            {
                bCosto.Image = Resource16.go_up;
                grpCostes.Size = new System.Drawing.Size(195, 109);
            }

            // DoEvents processes pending window messages so the resize repaints at once.
            System.Windows.Forms.Application.DoEvents();
        }

        private void label5_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// A non-empty identification type code is looked up, and an empty qDesc after ExisteCodigo
        /// counts as not found. Not found sets the error on the description label, cancels
        /// validation and returns focus. A found code fills the description and clears the error.
        /// </summary>
        private void tCodTipoIdentificacion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodTipoIdentificacion.Text != "")
            {
                string qDesc = "";
                TipoIdentificacionCN.ExisteCodigo(int.Parse(tCodTipoIdentificacion.Text), out qDesc);
                if (qDesc != "")
                {
                    tDescTipoIdent.Text = qDesc;
                    PonError(tDescTipoIdent, "");
                }
                else
                {
                    PonError(tDescTipoIdent, "El código de identificación no existe");
                    e.Cancel = true;
                    tCodTipoIdentificacion.Focus();
                }

            }
        }

        /// <summary>
        /// Same check for the shipping street type, but here the error is set on the code box
        /// itself rather than on the description label.
        /// </summary>
        private void tCodTipoCalleEnv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodTipoCalleEnv.Text != "")
            {
                string qDesc = "";
                TipoCalleCN.ExisteCodigo(int.Parse(tCodTipoCalleEnv.Text), out qDesc);
                if (qDesc != "")
                {
                    tDescTipoCalleEnv.Text = qDesc;
                    PonError(tCodTipoCalleEnv, "");
                }
                else
                {
                    PonError(tCodTipoCalleEnv, "El código de tipo de calle no existe");
                    e.Cancel = true;
                    tCodTipoCalleEnv.Focus();
                }

            }
        }
    }
}
