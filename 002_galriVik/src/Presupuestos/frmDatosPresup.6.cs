/*
 * Maintains the header of a budget (presupuesto) form and keeps its lookup text boxes consistent
 * with the current row of eRP_PRESUPUESTOBindingSource. Code boxes such as country, province,
 * locality, street type and identification type are checked by handlers that fetch a description
 * and report errors through PonError. Those handlers react to the Return key and are also called
 * directly with a synthetic Enter whenever code is loaded from the row or picked in a selector.
 * bBuscar_Click opens the selector that matches the focused control and writes the chosen code
 * back. comprobar_lineas_guardar decides whether saving may continue, and deletes the stored
 * header when the budget has no lines and the user agrees.
 */
namespace galriVik.Presupuestos
{
    using System;
    using System.Windows.Forms;

    public partial class frmDatosPresup : ControlFormulario.FormBase
    {
        /// <summary>
        /// Copies the client's country, identification, province and locality codes from the budget
        /// row into the lookup boxes, then runs their validation and KeyUp handlers so the
        /// description boxes fill in. A locality is only used when its province is present. For
        /// example, with billing province "28" and a null billing locality, tCodProvFact gets "28"
        /// and is validated, and tCodLocFact is left unchanged.
        /// </summary>
        private void EstablecerComboCliente(TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow presupuesto)
        {
            EventArgs e = new EventArgs();
            // ResetBindings(false) refreshes the bound controls from the current values before any
            // box is written; false means only values are re-read, not the schema.
            this.eRP_PRESUPUESTOBindingSource.ResetBindings(false);
            string strProvEnv = "";
            string strProvFact = "";
            string strLocFact = "";
            string strLocEnv = "";
            string strNIF = "";
            string strDireccion = "";
            
            // Province and locality are read into locals first, so the later steps only need to
            // test for an empty string. A locality that has no province is never read.
            if (!presupuesto.Ispresupuesto_cliprovinciaFactNull())
            {
                strProvFact = presupuesto.presupuesto_cliprovinciaFact;
                if (!presupuesto.Ispresupuesto_clilocalidadFactNull())
                    strLocFact = presupuesto.presupuesto_clilocalidadFact;
            }
            if (!presupuesto.Ispresupuesto_cliprovEnvioNull())
            {
                strProvEnv = presupuesto.presupuesto_cliprovEnvio;
                if (!presupuesto.Ispresupuesto_clilocalidadEnvNull())
                    strLocEnv = presupuesto.presupuesto_clilocalidadEnv;
            }
            // Any exception raised while reading the column is swallowed, and a typed row raises
            // one for a DBNull value. The box then keeps its previous text, and the validator
            // below checks that text.
            try
            {
                this.tCodPaisEnv.Text = presupuesto.presupuesto_clipaisEnvio.ToString();
            }
            catch
            {
            }
            try
            {
                this.tCodPaisFact.Text = presupuesto.presupuesto_clipaisFact.ToString();
            }
            catch
            {
            }
            try
            {
                this.tCodTipoIdentificacion.Text = presupuesto.presupuesto_clitipoIdentificacion_fk.ToString();
            }
            catch
            {
            }

            // The validators are called directly with new CancelEventArgs whose Cancel flag is
            // never read, so a failed validation does not stop this method. The two street-type
            // boxes are not assigned here and are validated with whatever text they already hold.
            this.tCodTipoIdentificacion_Validating(this,new System.ComponentModel.CancelEventArgs());
            this.tCodPaisEnv_Validating(this, new System.ComponentModel.CancelEventArgs());
            this.tCodPaisFact_Validating(this, new System.ComponentModel.CancelEventArgs());
            this.tCodTipoCalleEnv_Validating(this, new System.ComponentModel.CancelEventArgs());
            this.tCodTipoCalleFact_Validating(this, new System.ComponentModel.CancelEventArgs());
            // Province is validated before locality. Keys.Enter has the same value as Keys.Return,
            // so the synthetic KeyEventArgs passes each handler's Return test and triggers the
            // lookup.
            if (strProvFact != "")
            {
                this.tCodProvFact.Text = strProvFact;
                this.tCodProvFact_KeyUp(this, new KeyEventArgs(Keys.Enter));
                if (strLocFact != "")
                {
                    this.tCodLocFact.Text = strLocFact;
                    this.tCodLocFact_KeyUp(this, new KeyEventArgs(Keys.Enter));
                }
            }
            // Same province-then-locality sequence for the delivery address, using the values
            // captured above.
            if (strProvEnv != "")
            {
                this.tCodProvEnv.Text = strProvEnv;
                this.tCodProvEnv_KeyUp(this, new KeyEventArgs(Keys.Enter));
                if (strLocEnv != "")
                {
                    this.tCodLocEnv.Text = strLocEnv;
                    this.tCodLocEnv_KeyUp(this, new KeyEventArgs(Keys.Enter));
                }
            }
            // EndEdit commits the values the bound controls pushed during validation into the
            // underlying budget row.
            this.eRP_PRESUPUESTOBindingSource.EndEdit();
        }

        private void presupuesto_IVALabel_Click(object sender, EventArgs e)
        {

        }

        private void presupuesto_IVALabel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The no_pide_fecha flag is set before Close, so it already holds true while the
        /// form-closing logic runs inside Close.
        /// </summary>
        private void bSalir_Click(object sender, System.EventArgs e)
        {
            no_pide_fecha = true;
            base.Close();
        }

        /// <summary>
        /// Returns true when saving may proceed. A saved budget (presupuesto_Id not 0) with zero
        /// lines in bindingSourceLineasPresupuestoVista prompts the user. Yes deletes the header
        /// and returns true; No returns false. A new budget (Id 0), or one with lines, returns true
        /// without asking. For example, Id 57 with 0 lines and a Yes answer removes the header and
        /// sets cerrando_y_Borrando.
        /// </summary>
        private bool comprobar_lineas_guardar()
        {
            TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow p;
            // The current item of the binding source is a DataRowView, and its Row is the typed
            // budget row.
            p = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow)((System.Data.DataRowView)this.eRP_PRESUPUESTOBindingSource.Current).Row;
            if ((p.presupuesto_Id != 0) && (this.bindingSourceLineasPresupuestoVista.Count == 0))
            {
                if (MessageBox.Show("El presupuesto no tiene líneas de detalle, si continua se eliminará la cabecera ¿Desea Continuar?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The budget is loaded again into presupuestoDS and the bindings are refreshed
                    // before RemoveCurrent, so the removal applies to the current item after the
                    // reload. ActualizarDatos is then called with the data set holding the removed
                    // row and the grid-edit flag.
                    TiendaNegocio.PresupuestoCN.CargarPresupuesto(this.presupuestoDS, p.presupuesto_Id);
                    this.eRP_PRESUPUESTOBindingSource.ResetBindings(false);
                    this.eRP_PRESUPUESTOBindingSource.RemoveCurrent();
                    TiendaNegocio.PresupuestoCN.ActualizarDatos(this.presupuestoDS, this.edicion_en_rejilla);
                    // These flags record that the form is closing because the header was deleted;
                    // id_presupuesto_parte is reset to -1.
                    this.cerrando_y_Borrando = true;
                    this.id_presupuesto_parte = -1;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Opens a code selector for whichever control has focus and writes the choice back. Two
        /// switches run in turn: the first matches exact control names and the second matches
        /// upper-cased names. No upper-cased name in the first switch appears in the second, so at
        /// most one branch acts, and a focused control listed in neither does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, System.EventArgs e)
        {
            string strCodigoCliente = "";
            switch (this.ActiveControl.Name)
            {
                case "tCodEstadoPresup":
                    // The chosen state code is followed by a synthetic Enter on
                    // tCodEstadoPresup_KeyUp.
                    this.tCodEstadoPresup.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.EstadoPresupuesto);
                    tCodEstadoPresup_KeyUp(sender, new KeyEventArgs(Keys.Enter));
                    break;
                case "presupuesto_SerieTextBox":
                    this.presupuesto_SerieTextBox.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Series, false, false);
                    break;
                // The fiscal-year box has no selector, so a search while it has focus does
                // nothing.
                case "presupuesto_EjercicioTextBox":
                    break;
                // Selecting a client: an empty return means nothing was chosen, and nothing
                // changes except the tooltip below.
                case "presupuesto_CodClienteTextBox":
                    strCodigoCliente = "";
                    strCodigoCliente = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
                    if (strCodigoCliente != "")
                    {
                        // EndEdit commits edits pending in the bound controls before the row's
                        // client code is overwritten directly.
                        this.eRP_PRESUPUESTOBindingSource.EndEdit();
                        this.presupuesto_CodClienteTextBox.Text = strCodigoCliente;
                        this.lblResumenCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(this.presupuesto_CodClienteTextBox.Text);
                        TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow presup = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow)((System.Data.DataRowView)this.eRP_PRESUPUESTOBindingSource.Current).Row;
                        presup.presupuesto_CodCliente = strCodigoCliente;
                        this.lblResumenCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(this.presupuesto_CodClienteTextBox.Text);
                        // HasVersion(Original) is false for a row that was added and never saved.
                        // Client data is copied into the row for a new row, or when the chosen
                        // code differs from the stored original. For example, an original "C001"
                        // re-picked as "C001" skips the copy, while "C002" triggers it.
                        if (!presup.HasVersion(System.Data.DataRowVersion.Original))
                        {
                            TiendaNegocio.ClienteCN.InsertarDatosClientePresupuesto(this.presupuesto_CodClienteTextBox.Text, presup);
                        }
                        else
                        {
                            if (presup["presupuesto_CodCliente", System.Data.DataRowVersion.Original].ToString() != this.presupuesto_CodClienteTextBox.Text)
                            {
                                TiendaNegocio.ClienteCN.InsertarDatosClientePresupuesto(this.presupuesto_CodClienteTextBox.Text, presup);
                            }
                        }

                        // After the client data is copied, each province is pushed into its box
                        // and validated through a synthetic Enter. The locality text is set but no
                        // KeyUp is run for it here, so its description box is not refreshed by
                        // this branch.
                        if (!presup.Ispresupuesto_cliprovinciaFactNull())
                        {
                            this.tCodProvFact.Text = presup.presupuesto_cliprovinciaFact;
                            this.tCodProvFact_KeyUp(sender, new KeyEventArgs(Keys.Enter));
                            if (!presup.Ispresupuesto_clilocalidadFactNull())
                                this.tCodLocFact.Text = presup.presupuesto_clilocalidadFact;
                        }
                        if (!presup.Ispresupuesto_cliprovEnvioNull())
                        {
                            this.tCodProvEnv.Text = presup.presupuesto_cliprovEnvio;
                            this.tCodProvEnv_KeyUp(sender, new KeyEventArgs(Keys.Enter));
                            if (!presup.Ispresupuesto_clilocalidadEnvNull())
                                this.tCodLocEnv.Text = presup.presupuesto_clilocalidadEnv;
                        }

                    }
                    // The tooltip is set whether or not a client was chosen, so it always mirrors
                    // the summary label's current text.
                    this.toolTip1.SetToolTip(this.lblResumenCliente, this.lblResumenCliente.Text);
                    break;
                // Work selection: with no client code, the selector lists every work (Obras);
                // otherwise it lists the client's works (ObrasClt), filtered by the client code.
                // Only a non-empty choice overwrites tNumObra.
                case "tNumObra":
                    if (presupuesto_CodClienteTextBox.Text.Trim() == "")
                    {
                        strCodigoCliente = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Obras);
                        if (strCodigoCliente != "")
                        {
                            tNumObra.Text = strCodigoCliente;
                        }
                    }
                    else
                    {
                        strCodigoCliente = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.ObrasClt, presupuesto_CodClienteTextBox.Text, false, false, false);
                        if (strCodigoCliente != "")
                        {
                            tNumObra.Text = strCodigoCliente;
                        }

                    }
                    break;
                // Opens the work dialog limited to the trimmed client code. A seleccionado of -1
                // is treated as no choice. Any other value is used as the work's primary key, and
                // that work's code and number fill tNumObra and edtnumobra.
                case "edtnumobra":
                    galriVik.FacturasProv.frmSeleccionaObra fobras = new galriVik.FacturasProv.frmSeleccionaObra();
                    fobras.clt = this.presupuesto_CodClienteTextBox.Text.Trim();
                    fobras.ShowDialog();
                    fobras.Dispose();

                    if (fobras.seleccionado != -1)
                    {
                        int idobra = fobras.seleccionado;
                        BusinessObjects.ErpObras obraseleccionada = new BusinessObjects.ErpObras();
                        obraseleccionada.LoadByPrimaryKey(idobra);
                        this.tNumObra.Text = obraseleccionada.ObraCodigo.ToString();
                        this.edtnumobra.Text = obraseleccionada.ObraNumero.ToString();
                    }
                    break;
                case "edtdep":
                    // The department lookup is delegated to its button handler, with null sender
                    // and arguments.
                    this.edtdep_ButtonClick(null, null);
                    break;
                // Delegation selection needs a client: devuelve_id_cliente returning -1 skips the
                // selector. The selector returns the delegation's internal id as text. That id is
                // parsed, and Devuelve_info_delegacion fills the code and name through ref
                // parameters. The three boxes get the id, the code and the name.
                case "coddelega":
                    int id_cliente = TiendaNegocio.ClienteCN.devuelve_id_cliente(this.presupuesto_CodClienteTextBox.Text);
                    if (id_cliente != -1)
                    {
                        string delega = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Delegaciones, id_cliente.ToString(), false, false, false);
                        if (delega != "")
                        {
                            string strcodigo = "";
                            string strnombre = "";
                            TiendaNegocio.Delegaciones.Devuelve_info_delegacion(Int32.Parse(delega), ref strcodigo, ref strnombre);

                            this.internodelega.Text = delega;
                            this.coddelega.Text = strcodigo;
                            this.nomdelega.Text = strnombre;
                        }
                    }
                    break;
                // The tariff source depends on comboBoxTarifa: index 0 is price zones, 1 is
                // article discount groups, and 2 is price lists. Any other index, including -1
                // when nothing is selected, leaves tCodTarifa untouched. A result is written only
                // when it is non-empty.
                case "tCodTarifa":
                    string strtarifa = "";
                    switch (this.comboBoxTarifa.SelectedIndex)
                    {
                        case 0:
                            //Zonas de tarifas
                            string id_zona = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.ZonaTarifas, false, false);
                            // A zone id is used only if ExisteZonasTarifas accepts it. The zone's
                            // rows are then loaded, and the first row's tarifa_zona_codigo becomes
                            // the tariff code. For example, zone "3" yields ERP_TARIFAS_ZONAS[0]'s
                            // code.
                            if (id_zona.Trim().Length > 0)
                            {
                                string msgtarifa = "";
                                if (TiendaNegocio.TarifasZonasCN.ExisteZonasTarifas(Int32.Parse(id_zona), out msgtarifa))
                                {
                                    TiendaDatos.TarifasZonaDS tarifazonadsPref = new TiendaDatos.TarifasZonaDS();
                                    TiendaNegocio.TarifasZonasCN.CargaZonas(tarifazonadsPref, Int32.Parse(id_zona));
                                    strtarifa = tarifazonadsPref.ERP_TARIFAS_ZONAS[0].tarifa_zona_codigo;
                                }
                            }
                            if (strtarifa != "")
                                this.tCodTarifa.Text = strtarifa;
                            break;
                        case 1:
                            //AGRUPACION DE ARTICULOS DESCUENTO
                            strtarifa = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.GrupoTarifas, false, false);
                            if (strtarifa != "")
                                this.tCodTarifa.Text = strtarifa;
                            break;
                        case 2:
                            //Tarifas
                            strtarifa = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.TarifaPrecios, false, false);
                            if (strtarifa != "")
                                this.tCodTarifa.Text = strtarifa;
                            break;
                    }
                    break;
            }

            // The second switch compares upper-cased names, so it matches these controls
            // regardless of the casing of their Name.
            switch (this.ActiveControl.Name.ToUpper())
            {
                // Unlike the first switch, these branches write the selector result even when it
                // is empty, which clears the box.
                case "TCODTIPOIDENTIFICACION":
                    this.tCodTipoIdentificacion.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.TipoIdentificacion, false, false);
                    break;
                case "TCODTIPOCALLEENV":
                    this.tCodTipoCalleEnv.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.TipoCalle, false, false);
                    break;
                case "TCODTIPOCALLEFACT":
                    this.tCodTipoCalleFact.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.TipoCalle, false, false);
                    break;
                case "TCODPAISENV":
                    this.tCodPaisEnv.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Pais);
                    break;
                case "TCODPAISFACT":
                    this.tCodPaisFact.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Pais);
                    break;
                case "TCODPROVENV":
                    // The province selector is filtered by the country in the matching box, and
                    // the locality selector by the matching province. Both are read with
                    // int.Parse, so that box must hold an integer.
                    this.tCodProvEnv.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Provincia, int.Parse(this.tCodPaisEnv.Text));
                    break;
                case "TCODPROVFACT":
                    this.tCodProvFact.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Provincia, int.Parse(this.tCodPaisFact.Text));
                    break;
                case "TCODLOCENV":
                    this.tCodLocEnv.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Localidad, int.Parse(this.tCodProvEnv.Text));
                    break;
                case "TCODLOCFACT":
                    this.tCodLocFact.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Localidad, int.Parse(this.tCodProvFact.Text));
                    break;
                // All four bank-account boxes behave the same way. The client is loaded by its
                // trimmed code and its ClienteId filters the bank selector. The chosen bank record
                // is loaded by primary key, and its code, branch, check digits and account number
                // fill all four boxes together. Nothing happens when the client code is blank.
                case "PRESUPUESTO_CLIBANCOCODIGOTEXTBOX":
                    if (this.presupuesto_CodClienteTextBox.Text.Trim() != "")
                    {
                        BusinessObjects.ErpCliente cl = new BusinessObjects.ErpCliente();
                        cl.Query.Where(cl.Query.ClienteCodigo == this.presupuesto_CodClienteTextBox.Text.Trim());
                        cl.Query.Load();
                        string strNumBanco = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.BancosCliente, Convert.ToString(cl.ClienteId.Value), false, false, false);
                        if (strNumBanco != "")
                        {
                            BusinessObjects.ErpClienteBanco bancoseleccionado = new BusinessObjects.ErpClienteBanco();
                            bancoseleccionado.LoadByPrimaryKey(Int32.Parse(strNumBanco));
                            this.presupuesto_clibancoCodigoTextBox.Text = bancoseleccionado.BancoclienteCodigo;
                            this.presupuesto_clibancoOficinaTextBox.Text = bancoseleccionado.BancoClienteOficina;
                            this.presupuesto_clibancoDCTextBox.Text = bancoseleccionado.BancoClienteDC;
                            this.presupuesto_clibancoCuentaTextBox.Text = bancoseleccionado.BancoClienteCuenta;
                        }
                    }
                    break;
                case "PRESUPUESTO_CLIBANCOOFICINATEXTBOX":
                    if (this.presupuesto_CodClienteTextBox.Text.Trim() != "")
                    {
                        BusinessObjects.ErpCliente cl = new BusinessObjects.ErpCliente();
                        cl.Query.Where(cl.Query.ClienteCodigo == this.presupuesto_CodClienteTextBox.Text.Trim());
                        cl.Query.Load();
                        string strNumBanco = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.BancosCliente, Convert.ToString(cl.ClienteId.Value), false, false, false);
                        if (strNumBanco != "")
                        {
                            BusinessObjects.ErpClienteBanco bancoseleccionado = new BusinessObjects.ErpClienteBanco();
                            bancoseleccionado.LoadByPrimaryKey(Int32.Parse(strNumBanco));
                            this.presupuesto_clibancoCodigoTextBox.Text = bancoseleccionado.BancoclienteCodigo;
                            this.presupuesto_clibancoOficinaTextBox.Text = bancoseleccionado.BancoClienteOficina;
                            this.presupuesto_clibancoDCTextBox.Text = bancoseleccionado.BancoClienteDC;
                            this.presupuesto_clibancoCuentaTextBox.Text = bancoseleccionado.BancoClienteCuenta;
                        }
                    }
                    break;
                case "PRESUPUESTO_CLIBANCODCTEXTBOX":
                    if (this.presupuesto_CodClienteTextBox.Text.Trim() != "")
                    {
                        BusinessObjects.ErpCliente cl = new BusinessObjects.ErpCliente();
                        cl.Query.Where(cl.Query.ClienteCodigo == this.presupuesto_CodClienteTextBox.Text.Trim());
                        cl.Query.Load();
                        string strNumBanco = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.BancosCliente, Convert.ToString(cl.ClienteId.Value), false, false, false);
                        if (strNumBanco != "")
                        {
                            BusinessObjects.ErpClienteBanco bancoseleccionado = new BusinessObjects.ErpClienteBanco();
                            bancoseleccionado.LoadByPrimaryKey(Int32.Parse(strNumBanco));
                            this.presupuesto_clibancoCodigoTextBox.Text = bancoseleccionado.BancoclienteCodigo;
                            this.presupuesto_clibancoOficinaTextBox.Text = bancoseleccionado.BancoClienteOficina;
                            this.presupuesto_clibancoDCTextBox.Text = bancoseleccionado.BancoClienteDC;
                            this.presupuesto_clibancoCuentaTextBox.Text = bancoseleccionado.BancoClienteCuenta;
                        }
                    }
                    break;
                case "PRESUPUESTO_CLIBANCOCUENTATEXTBOX":
                    if (this.presupuesto_CodClienteTextBox.Text.Trim() != "")
                    {
                        BusinessObjects.ErpCliente cl = new BusinessObjects.ErpCliente();
                        cl.Query.Where(cl.Query.ClienteCodigo == this.presupuesto_CodClienteTextBox.Text.Trim());
                        cl.Query.Load();
                        string strNumBanco = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.BancosCliente, Convert.ToString(cl.ClienteId.Value), false, false, false);
                        if (strNumBanco != "")
                        {
                            BusinessObjects.ErpClienteBanco bancoseleccionado = new BusinessObjects.ErpClienteBanco();
                            bancoseleccionado.LoadByPrimaryKey(Int32.Parse(strNumBanco));
                            this.presupuesto_clibancoCodigoTextBox.Text = bancoseleccionado.BancoclienteCodigo;
                            this.presupuesto_clibancoOficinaTextBox.Text = bancoseleccionado.BancoClienteOficina;
                            this.presupuesto_clibancoDCTextBox.Text = bancoseleccionado.BancoClienteDC;
                            this.presupuesto_clibancoCuentaTextBox.Text = bancoseleccionado.BancoClienteCuenta;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// On Return with a non-empty code, looks up the identification-type description. Only the
        /// out description is checked, and an empty one means the code was not found. The error is
        /// shown on tDescTipoIdent rather than on the code box. Unlike the other handlers, an empty
        /// code does nothing here. The code must be an integer because it is parsed with int.Parse.
        /// </summary>
        private void tCodTipoIdentificacion_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) && (this.tCodTipoIdentificacion.Text != ""))
            {
                string desc = "";
                TiendaNegocio.TipoIdentificacionCN.ExisteCodigo(int.Parse(this.tCodTipoIdentificacion.Text), out desc);
                if (desc != "")
                {
                    this.tDescTipoIdent.Text = desc;
                    this.PonError(this.tDescTipoIdent, "");

                }
                else
                {
                    PonError(this.tDescTipoIdent, "Ese código de identificación no existe");
                    e.Handled = true;
                    this.tCodTipoIdentificacion.Focus();
                }
            }
        }

        /// <summary>
        /// The pattern shared by the address handlers below: on Return, a non-empty code is looked
        /// up, and a non-empty description fills the description box and clears the error. An
        /// unknown code sets an error, marks the key handled and returns focus to the box. An empty
        /// code returns focus silently. Other keys are ignored. Street-type codes are parsed with
        /// int.Parse.
        /// </summary>
        private void tCodTipoCalleEnv_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.tCodTipoCalleEnv.Text != "")
                {
                    string desc = "";
                    TiendaNegocio.TipoCalleCN.ExisteCodigo(int.Parse(this.tCodTipoCalleEnv.Text), out desc);
                    if (desc != "")
                    {
                        this.tDescTipoCalleEnv.Text = desc;
                        this.PonError(this.tCodTipoCalleEnv, "");

                    }
                    else
                    {
                        PonError(this.tCodTipoCalleEnv, "Ese código de tipo de calle no existe");
                        e.Handled = true;
                        this.tCodTipoCalleEnv.Focus();
                    }
                }
                else
                {
                    e.Handled = true;
                    this.tCodTipoCalleEnv.Focus();
                }
            }
        }

        /// <summary>
        /// Delivery country: the code is parsed as an integer and looked up. The description fills
        /// tDescPaisEnv, or the error keeps focus on the box.
        /// </summary>
        private void tCodPaisEnv_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.tCodPaisEnv.Text != "")
                {
                    string desc = "";
                    TiendaNegocio.PaisCN.ExisteCodigo(int.Parse(this.tCodPaisEnv.Text), out desc);
                    if (desc != "")
                    {
                        this.tDescPaisEnv.Text = desc;
                        this.PonError(this.tCodPaisEnv, "");
                    }
                    else
                    {
                        PonError(this.tCodPaisEnv, "Ese código de pais no existe");
                        e.Handled = true;
                        this.tCodPaisEnv.Focus();
                    }
                }
                else
                {
                    e.Handled = true;
                    this.tCodPaisEnv.Focus();
                }
            }
        }

        /// <summary>
        /// Delivery province: the code is passed as text without parsing, so province codes need
        /// not be numeric to reach the lookup.
        /// </summary>
        private void tCodProvEnv_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.tCodProvEnv.Text != "")
                {
                    string desc = "";
                    TiendaNegocio.ProvinciaCN.ExisteCodigo(this.tCodProvEnv.Text, out desc);
                    if (desc != "")
                    {
                        this.tDescProvEnv.Text = desc;
                        this.PonError(this.tCodProvEnv, "");
                    }
                    else
                    {
                        PonError(this.tCodProvEnv, "Ese código de provincia no existe");
                        e.Handled = true;
                        this.tCodProvEnv.Focus();
                    }
                }
                else
                {
                    e.Handled = true;
                    this.tCodProvEnv.Focus();
                }
            }
        }

        /// <summary>
        /// Delivery locality: looked up as text in the same way as provinces. The result fills
        /// tDescLocEnv, or an error is set on tCodLocEnv.
        /// </summary>
        private void tCodLocEnv_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.tCodLocEnv.Text != "")
                {
                    string desc = "";
                    TiendaNegocio.LocalidadCN.ExisteCodigo(this.tCodLocEnv.Text, out desc);
                    if (desc != "")
                    {
                        this.tDescLocEnv.Text = desc;
                        this.PonError(this.tCodLocEnv, "");
                    }
                    else
                    {
                        PonError(this.tCodLocEnv, "Ese código de localidad no existe");
                        e.Handled = true;
                        this.tCodLocEnv.Focus();
                    }
                }
                else
                {
                    e.Handled = true;
                    this.tCodLocEnv.Focus();
                }
            }
        }

        /// <summary>
        /// Billing street type: an integer code, validated with the same pattern; the description
        /// goes to tDescTipoCalleFact.
        /// </summary>
        private void tCodTipoCalleFac_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.tCodTipoCalleFact.Text != "")
                {
                    string desc = "";
                    TiendaNegocio.TipoCalleCN.ExisteCodigo(int.Parse(this.tCodTipoCalleFact.Text), out desc);
                    if (desc != "")
                    {
                        this.tDescTipoCalleFact.Text = desc;
                        this.PonError(this.tCodTipoCalleFact, "");
                    }
                    else
                    {
                        PonError(this.tCodTipoCalleFact, "Ese código de tipo de calle no existe");
                        e.Handled = true;
                        this.tCodTipoCalleFact.Focus();
                    }
                }
                else
                {
                    e.Handled = true;
                    this.tCodTipoCalleFact.Focus();
                }
            }
        }

        /// <summary>
        /// Billing country: an integer code whose description fills tDescPaisFact. The provinces
        /// selector in bBuscar_Click later parses this same box.
        /// </summary>
        private void tCodPaisFact_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.tCodPaisFact.Text != "")
                {
                    string desc = "";
                    TiendaNegocio.PaisCN.ExisteCodigo(int.Parse(this.tCodPaisFact.Text), out desc);
                    if (desc != "")
                    {
                        this.tDescPaisFact.Text = desc;
                        this.PonError(this.tCodPaisFact, "");
                    }
                    else
                    {
                        PonError(this.tCodPaisFact, "Ese código de pais no existe");
                        e.Handled = true;
                        this.tCodPaisFact.Focus();
                    }
                }
                else
                {
                    e.Handled = true;
                    this.tCodPaisFact.Focus();
                }
            }
        }

        /// <summary>
        /// Billing province: a text code whose description fills tDescProvFact.
        /// EstablecerComboCliente and the client selection call this with a synthetic Enter.
        /// </summary>
        private void tCodProvFact_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.tCodProvFact.Text != "")
                {
                    string desc = "";
                    TiendaNegocio.ProvinciaCN.ExisteCodigo(this.tCodProvFact.Text, out desc);
                    if (desc != "")
                    {
                        this.tDescProvFact.Text = desc;
                        this.PonError(this.tCodProvFact, "");
                    }
                    else
                    {
                        PonError(this.tCodProvFact, "Ese código de provincia no existe");
                        e.Handled = true;
                        this.tCodProvFact.Focus();
                    }
                }

                else
                {
                    e.Handled = true;
                    this.tCodProvFact.Focus();
                }
            }
        }

        /// <summary>
        /// Billing locality: a text code validated the same way. EstablecerComboCliente calls it
        /// after the billing province.
        /// </summary>
        private void tCodLocFact_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.tCodLocFact.Text != "")
                {
                    string desc = "";
                    TiendaNegocio.LocalidadCN.ExisteCodigo(this.tCodLocFact.Text, out desc);
                    if (desc != "")
                    {
                        this.tDescLocFact.Text = desc;
                        this.PonError(this.tCodLocFact, "");
                    }
                    else
                    {
                        PonError(this.tCodLocFact, "Ese código de localidad no existe");
                        e.Handled = true;
                        this.tCodLocFact.Focus();
                    }
                }
                else
                {
                    e.Handled = true;
                    this.tCodLocFact.Focus();
                }
            }
        }

        /// <summary>
        /// Shows an error both as the error provider's icon on the given control and as text in
        /// lblError. Passing an empty string clears both, which is how the handlers remove a
        /// previous error.
        /// </summary>
        private void PonError(Control qControl, string error)
        {
            this.errorVentana.SetError(qControl, error);
            this.lblError.Text = error;
        }

        /// <summary>
        /// When focus leaves the fiscal-year box, the date picker's text is test-parsed as a date
        /// in the current culture, and the parsed value is discarded. If parsing throws, the picker
        /// is set to the current date and time.
        /// </summary>
        private void presupuesto_EjercicioTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                DateTime fech1 = DateTime.Parse(this.presupuesto_FechaDateTimePicker.Text);
            }
            catch
            {
                this.presupuesto_FechaDateTimePicker.Text = DateTime.Now.ToString();
            }
        }

        private void tCodEstadoPresup_KeyUp(object sender, KeyEventArgs e)
        {

        }
    }
}
