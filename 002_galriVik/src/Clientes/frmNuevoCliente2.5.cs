/*
 * Handlers for a customer editing form that look up, check and fill coded fields such as
 * identification type, client group, address parts, tariffs, agents, payment terms, delegation,
 * route and accounting code. The search button opens a picker chosen by whichever control has
 * focus, and Return on a code field or leaving it checks the code through a lookup class and shows
 * its description. PonError puts each message both on the error provider and in lblError.
 * Postal-code picks and tariff-zone checks also write the chosen values straight into the current
 * ERP_CLIENTE row behind eRP_CLIENTEBindingSource. Tab changes reload data while keeping
 * bCambioCliente, and windows that depend on the stored customer open only after guarda_todo
 * succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;
using BusinessObjects;
using galriVik.Genericas;
using System.Linq;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace galriVik.Clientes
{
    public partial class frmNuevoCliente2 : ControlFormulario.FormBase
    {
        /// <summary>
        /// Opens the picker that matches the focused control and writes the chosen code back into
        /// that control. The name is upper-cased before the switch, so each case label is the
        /// control name in capitals. Every branch is inside one try, so any exception is reported
        /// with the same search-format message. That includes a failed Int32.Parse of a parent code
        /// or a postal code shorter than two characters.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                // If no case matches the focused control's name, nothing happens.
                switch (this.ActiveControl.Name.ToUpper())
                {
                    case "TCODTIPOIDENTIFICACION":
                        tCodTipoIdentificacion.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TipoIdentificacion, false, false);
                        break;
                    case "EDTTIPOIDENTIFICACIONRES":
                        edttipoidentificacionres.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TipoIdentificacion, false, false);
                        break;
                    case "CLIENTE_GRUPO_FKTEXTBOX":
                        cliente_grupo_fkTextBox.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.GrupoCliente, false, false);
                        // The group code alone is not readable, so its name is shown in the label
                        // and copied to the tooltip in case the label is too narrow for it.
                        lblGrupoCliNombre.Text = GrupoClienteCN.GrupoClienteToString(cliente_grupo_fkTextBox.Text);
                        toolTip1.SetToolTip(this.lblGrupoCliNombre, lblGrupoCliNombre.Text);
                        break;
                    case "TCODTIPOCALLEENV":
                        tCodTipoCalleEnv.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TipoCalle, false, false);
                        break;
                    case "TCODTIPOCALLEFACT":
                        tCodTipoCalleFact.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TipoCalle, false, false);
                        break;
                    case "TCODPAISENV":
                        // The country picker is called without the two false flags that most other
                        // pickers get.
                        tCodPaisEnv.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Pais);
                        break;
                    case "TCODPAISFACT":
                        tCodPaisFact.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Pais);
                        break;
                    case "TCODPROVENV":
                        // Provinces are listed within a country, so the country code must already
                        // hold a whole number; an empty or non-numeric country makes Parse throw
                        // and the catch shows the format message.
                        tCodProvEnv.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Provincia, Int32.Parse(tCodPaisEnv.Text));
                        break;
                    case "TCODPROVFACT":
                        tCodProvFact.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Provincia, Int32.Parse(tCodPaisFact.Text));
                        break;
                    case "TCODLOCENV":
                        // Localities are listed within a province, so the same parse rule applies
                        // to the province code.
                        tCodLocEnv.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Localidad, Int32.Parse(tCodProvEnv.Text));
                        break;
                    case "TCODLOCFACT":
                        tCodLocFact.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Localidad, Int32.Parse(tCodProvFact.Text));
                        break;
                    case "TCPFACT":
                        {
                            // The postal-code list is modal; its seleccionado field keeps -1 when
                            // nothing was picked, and it is read after Dispose.
                            FrmListadoPostal p_con_listado_postal = new FrmListadoPostal();
                            p_con_listado_postal.ShowDialog();
                            p_con_listado_postal.Dispose();
                            if (p_con_listado_postal.seleccionado != -1)
                            {
                                ErpVistaCodpostal veraa = new ErpVistaCodpostal();
                                // Loads the postal-code view row whose Id is the selected value;
                                // Load returns false if no row matches, and then no field changes.
                                veraa.Query.Where(veraa.Query.Id == p_con_listado_postal.seleccionado);
                                if (veraa.Query.Load())
                                {
                                    tCPFact.Text = veraa.CodPostal;
                                    // The new postal code is also stored in cod_postal_fac_ant
                                    // together with the text box.
                                    cod_postal_fac_ant = veraa.CodPostal;
                                    mcontrol(1);
                                    // The province and locality are written both to the text boxes
                                    // and to the bound row, so the row holds them even before the
                                    // binding pushes the text back.
                                    TiendaDatos.ClienteDS.ERP_CLIENTERow act = ((TiendaDatos.ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row);
                                    // The province code is the first two characters of the postal
                                    // code, e.g. "28001" gives "28".
                                    tCodProvFact.Text = veraa.CodPostal.Substring(0, 2);
                                    act.cliente_provinciaFact = tCodProvFact.Text;
                                    // The Validating handlers are called by hand with a fresh
                                    // CancelEventArgs so the descriptions and errors refresh as if
                                    // the user had typed the values; whatever they set in Cancel
                                    // is ignored here.
                                    tCodProvFact_Validating(tCodProvFact, new System.ComponentModel.CancelEventArgs());
                                    tCodLocFact.Text = veraa.CodPoblacion;
                                    act.cliente_localidadFact = tCodLocFact.Text;
                                    tCodLocFact_Validating(tCodLocFact, new System.ComponentModel.CancelEventArgs());
                                }
                            }
                        } break;
                    case "CLIENTE_CODPOSTALENVIOTEXTBOX":
                        {
                            // Same flow as the billing postal code, but for the shipping address,
                            // saving the code in cod_postal_env_ant and writing cliente_provEnvio
                            // and cliente_localidadEnv.
                            FrmListadoPostal p_con_listado_postal = new FrmListadoPostal();
                            p_con_listado_postal.ShowDialog();
                            p_con_listado_postal.Dispose();
                            if (p_con_listado_postal.seleccionado != -1)
                            {
                                ErpVistaCodpostal veraa = new ErpVistaCodpostal();
                                veraa.Query.Where(veraa.Query.Id == p_con_listado_postal.seleccionado);
                                if (veraa.Query.Load())
                                {
                                    Cliente_codPostalEnvioTextBox.Text = veraa.CodPostal;
                                    cod_postal_env_ant = veraa.CodPostal;
                                    mcontrol(1);
                                    TiendaDatos.ClienteDS.ERP_CLIENTERow act = ((TiendaDatos.ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row);
                                    tCodProvEnv.Text = veraa.CodPostal.Substring(0, 2);
                                    act.cliente_provEnvio = tCodProvEnv.Text;
                                    tCodProvEnv_Validating(tCodProvEnv, new System.ComponentModel.CancelEventArgs());
                                    tCodLocEnv.Text = veraa.CodPoblacion;
                                    act.cliente_localidadEnv = tCodLocEnv.Text;
                                    tCodLocEnv_Validating(tCodLocEnv, new System.ComponentModel.CancelEventArgs());
                                }
                            }
                        } break;
                    case "CLIENTE_CODIGOTEXTBOX":
                        // The client code is picked through Funciones_Estandar.Selecciona_cliente,
                        // not through frmSelectorCodigos.
                        Cliente_codigoTextBox.Text = Funciones_Estandar.Selecciona_cliente();
                        break;
                    case "TCODGRUPOTARIFA":
                        tCodGrupoTarifa.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.GrupoTarifas, false, false);
                        break;
                    case "TCODTARIFA":
                        tCodTarifa.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TarifaPrecios, false, false);
                        break;
                    case "TCODZONATARIFA":
                        // The zone picker result goes into tIDTarifaZona, the zone id field; the
                        // visible zone code is set further down from the loaded zone.
                        tIDTarifaZona.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.ZonaTarifas, false, false);
                        // The id is written to cliente_Zona_fk only when the picked text is not
                        // blank.
                        if (tIDTarifaZona.Text.Trim().Length > 0)
                            ((DataRowView)this.eRP_CLIENTEBindingSource.Current).Row["cliente_Zona_fk"] = Int32.Parse(tIDTarifaZona.Text);
                        string desc = "";
                        // ExisteZonasTarifas checks the id and hands back its description in desc;
                        // only then is the zone loaded to get its code.
                        if (TarifasZonasCN.ExisteZonasTarifas(Int32.Parse(tIDTarifaZona.Text), out desc))
                        {
                            TiendaDatos.TarifasZonaDS tarifazona = new TiendaDatos.TarifasZonaDS();
                            TarifasZonasCN.CargaZonas(tarifazona, Int32.Parse(tIDTarifaZona.Text));
                            // Only the first loaded zone row is used for the code.
                            tCodZonaTarifa.Text = tarifazona.ERP_TARIFAS_ZONAS[0].tarifa_zona_codigo;
                            lblDescZonaTarifa.Text = desc;
                        }
                        break;
                    case "TCODAGENTE1":
                        tCodAgente1.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes, false, false);
                        break;
                    case "EDTREPRESENTANTE":
                        // Representatives are picked from the distributor list, and unlike most
                        // pickers here the first flag is true.
                        edtrepresentante.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Distribuidores, true, false);
                        break;
                    case "EDTCNAE":
                        // The CNAE picker is called with an empty string and three flags.
                        edtcnae.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.CNAE, "", true, false, true);
                        break;
                    case "TCODAGENTE2":
                        tCodAgente2.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes, false, false);
                        break;
                    case "TCODAGENTE3":
                        tCodAgente3.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes, false, false);
                        break;
                    case "EDITCODPAGO":
                        editcodpago.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.CondicionesPago, false, false);
                        break;
                    case "TSERIEPORDEFECTO":
                        tSeriePorDefecto.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                        break;
                    case "EDITPERIODOFAC":
                        string codps = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.CondicionesPagoServicios);
                        // The billing period field changes only when the picker returns a
                        // non-empty code, so an empty result keeps what was there.
                        if (codps != "")
                        {
                            editPeriodoFac.Text = codps;
                        }
                        break;
                    case "CODDELEGA":
                        // Delegations belong to a customer, so the customer id is looked up from
                        // cod_cliente first; -1 means no customer and no picker is opened.
                        int idcli = ClienteCN.devuelve_id_cliente(cod_cliente);
                        if (idcli != -1)
                        {
                            string COD_DELEGACION = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Delegaciones, idcli.ToString(), false, false, false);
                            if (COD_DELEGACION != "")
                            {
                                string codde = "", nomde = "";
                                // The picker returns a delegation id as text; it is parsed and
                                // passed to Devuelve_info_delegacion, which fills the code and
                                // name through the ref strings.
                                TiendaNegocio.Delegaciones.Devuelve_info_delegacion(int.Parse(COD_DELEGACION), ref codde, ref nomde);
                                coddelega.Text = codde;
                                nomdelega.Text = nomde;
                            }
                        }
                        break;
                    case "EDTCODRUTA":
                        string codrutaseleccionada= frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Rutas);
                        //Buscamos la ruta de reparto.
                        if (codrutaseleccionada.Trim() != "") 
                        {
                            // The route code is stored trimmed; a blank or all-space result leaves
                            // the field unchanged.
                            edtcodruta.Text = codrutaseleccionada.Trim();
                        }
                        break;
                    case "CLIENTE_CODIGOCONTABLETEXTBOX":
                        {
                            FrmRangoContable p_con_listado_rangos = new FrmRangoContable();
                            // The accounting code is copied only when the range window closes with
                            // OK.
                            if (p_con_listado_rangos.ShowDialog() == DialogResult.OK)
                            {
                                Cliente_codigoContableTextBox.Text = p_con_listado_rangos.codcontable;
                            }
                            p_con_listado_rangos.Dispose();
                        }
                        break;
                }
            }
            catch
            {
                mbox.msgbox("El valor indicado en el filtro de búsqueda no tiene el formato correcto", false);
            }
        }

        private void Cliente_oLocalidadFactTextBox_KeyUp(object sender, KeyEventArgs e)
        {
        }


        private void Cliente_grupoIvaTextBox_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void Cliente_emailTextBox_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void Cliente_codigoContableTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
            }
        }

        /// <summary>
        /// On Return, checks the typed group code and shows its name. An empty box is not checked
        /// and nothing changes.
        /// </summary>
        private void cliente_grupo_fkTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cliente_grupo_fkTextBox.Text != "")
                {
                    string existe = "";
                    // ExisteCodigo hands back the group name in existe; an empty string means the
                    // code was not found.
                    GrupoClienteCN.ExisteCodigo(cliente_grupo_fkTextBox.Text, out existe);
                    if (existe != "")
                    {
                        lblGrupoCliNombre.Text = existe;
                        // An empty message clears the error icon and lblError after a code that
                        // was wrong before.
                        PonError(this.cliente_grupo_fkTextBox, "");
                    }
                    else
                    {
                        PonError(this.cliente_grupo_fkTextBox, "Ese código de identificación no existe");
                        // When the code is unknown the key is marked handled and focus returns to
                        // the box so the user can correct it.
                        e.Handled = true;
                        this.cliente_grupo_fkTextBox.Focus();
                    }
                }
            }
        }

        private void tCodTipoCalleEnv_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Shows a message on the error provider icon of qControl and in lblError at once; an empty
        /// error clears both.
        /// </summary>
        private void PonError(Control qControl, string error)
        {
            errorVentana.SetError(qControl, error);
            lblError.Text = error;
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



        /// <summary>
        /// On Return, checks the billing country and shows its name. An empty code shows
        /// "Seleccionar" and keeps focus in the box.
        /// </summary>
        private void tCodPaisFact_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (tCodPaisFact.Text != "")
                {
                    string existe = "";
                    // The country code is parsed as an integer, so non-numeric text throws here;
                    // the province and locality checks below pass their codes as text instead.
                    PaisCN.ExisteCodigo(int.Parse(tCodPaisFact.Text), out existe);
                    if (existe != "")
                    {
                        tDescPaisFact.Text = existe;
                        this.PonError(this.tCodPaisFact, "");
                    }
                    else
                    {
                        this.PonError(this.tCodPaisFact, "Ese código de pais no existe");
                        e.Handled = true;
                        tCodPaisFact.Focus();
                    }
                }
                else
                {
                    e.Handled = true;
                    tDescPaisFact.Text = "Seleccionar";
                    tCodPaisFact.Focus();
                }
            }
        }

        private void tCodProvFact_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (tCodProvFact.Text != "")
                {
                    string existe = "";
                    // Same pattern as the country check, for the billing province code.
                    ProvinciaCN.ExisteCodigo(tCodProvFact.Text, out existe);
                    if (existe != "")
                    {
                        tDescProvFact.Text = existe;
                        this.PonError(this.tCodProvFact, "");
                    }
                    else
                    {
                        this.PonError(this.tCodProvFact, "Ese código de provincia no existe");
                        e.Handled = true;
                        tCodProvFact.Focus();
                    }
                }
                else
                {
                    e.Handled = true;
                    tDescProvFact.Text = "Seleccionar";
                    tCodProvFact.Focus();
                }
            }
        }

        private void tCodLocFact_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (tCodLocFact.Text != "")
                {
                    string existe = "";
                    // Same pattern for the billing locality code.
                    LocalidadCN.ExisteCodigo(tCodLocFact.Text, out existe);
                    if (existe != "")
                    {
                        tDescLocFact.Text = existe;
                        this.PonError(this.tCodLocFact, "");
                    }
                    else
                    {
                        this.PonError(this.tCodLocFact, "Ese código de localidad no existe");
                        e.Handled = true;
                        tCodLocFact.Focus();
                    }
                }
                else
                {
                    e.Handled = true;
                    tDescLocFact.Text = "Seleccionar";
                    tCodLocFact.Focus();
                }
            }
        }


        /// <summary>
        /// Makes sure fecha_alta holds a parseable date. If it does not, the text is replaced with
        /// today's short date and focus is never held.
        /// </summary>
        private void Cliente_fechaAltaDateTimePicker_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The parsed value is not used; the Parse call only serves as the test that throws
                // on bad text.
                DateTime da = DateTime.Parse(this.fecha_alta.Text);
            }
            catch
            {
                this.fecha_alta.Text = System.DateTime.Now.ToShortDateString();
            }
        }

        /// <summary>
        /// Checks the tariff group code. An unknown code cancels validation so focus stays; an
        /// empty one shows "Seleccionar" and is accepted.
        /// </summary>
        private void tCodGrupoTarifa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodGrupoTarifa.Text != "")
            {
                string existe = "";
                // This lookup returns the description through a ref string, not an out parameter;
                // an empty string means not found.
                TarifasGruposCN.ExisteGrupoTarifas(Int32.Parse(tCodGrupoTarifa.Text), ref existe);
                if (existe != "")
                {
                    lblDescGrupoTarifa.Text = existe;
                    this.PonError(this.tCodGrupoTarifa, "");
                }
                else
                {
                    e.Cancel = true;
                    this.PonError(this.tCodGrupoTarifa, "Ese código de grupo de tarifas no existe");
                    tCodGrupoTarifa.Focus();
                }
            }
            else
            {
                lblDescGrupoTarifa.Text = "Seleccionar";
            }
        }

        /// <summary>
        /// Same pattern as the tariff group check, for the price tariff code looked up by text.
        /// </summary>
        private void tCodTarifa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodTarifa.Text != "")
            {
                string existe = "";
                TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out existe);
                if (existe != "")
                {
                    lblDescTarifa.Text = existe;
                    this.PonError(this.tCodTarifa, "");
                }
                else
                {
                    e.Cancel = true;
                    this.PonError(this.tCodTarifa, "Ese código de tarifa no existe");
                    tCodTarifa.Focus();
                }
            }
            else
            {
                lblDescTarifa.Text = "Seleccionar";
            }
        }

        /// <summary>
        /// Resolves the visible zone code to a zone id and description and stores the id in
        /// cliente_Zona_fk. An empty code only shows "Seleccionar".
        /// </summary>
        private void tCodZonaTarifa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodZonaTarifa.Text != "")
            {
                string existe = "";
                // First tries the typed text as a zone code; if it exists, the zone is loaded by
                // code to get its id and name from the first row.
                if (TarifasZonasCN.ExisteZonasTarifasCodigo(tCodZonaTarifa.Text, out existe))
                {
                    TiendaDatos.TarifasZonaDS tarifazona = new TiendaDatos.TarifasZonaDS();
                    TarifasZonasCN.CargaZonasCodigo(tarifazona, tCodZonaTarifa.Text);
                    tIDTarifaZona.Text= tarifazona.ERP_TARIFAS_ZONAS[0].tarifa_zona_id.ToString();
                    if (tIDTarifaZona.Text.Trim().Length > 0)
                        ((DataRowView)this.eRP_CLIENTEBindingSource.Current).Row["cliente_Zona_fk"] = Int32.Parse(tIDTarifaZona.Text);
                    lblDescZonaTarifa.Text = tarifazona.ERP_TARIFAS_ZONAS[0].tarifa_zona_nombre;
                    this.PonError(this.tCodZonaTarifa, "");
                }
                else if (tIDTarifaZona.Text != "")
                {
                    if (TarifasZonasCN.ExisteZonasTarifas(Int32.Parse(tIDTarifaZona.Text), out existe))
                    {
                        TiendaDatos.TarifasZonaDS tarifazona = new TiendaDatos.TarifasZonaDS();
                        TarifasZonasCN.CargaZonas(tarifazona, Int32.Parse(tIDTarifaZona.Text));
                        tCodZonaTarifa.Text = tarifazona.ERP_TARIFAS_ZONAS[0].tarifa_zona_codigo;
                        lblDescZonaTarifa.Text = tarifazona.ERP_TARIFAS_ZONAS[0].tarifa_zona_nombre;
                        this.PonError(this.tCodZonaTarifa, "");
                    }
                    else
                    {
                        e.Cancel = true;
                        this.PonError(this.tCodZonaTarifa, "Ese código de zona de tarifas no existe");
                        tCodZonaTarifa.Focus();
                    }
                }
                else
                {
                    // With neither a known code nor a held id, validation is cancelled and focus
                    // is kept on the code.
                    e.Cancel = true;
                    this.PonError(this.tCodZonaTarifa, "Ese código de zona de tarifas no existe");
                    tCodZonaTarifa.Focus();
                }
            }
            else
            {
                lblDescZonaTarifa.Text = "Seleccionar";
            }
        }

        /// <summary>
        /// Checks agent slot 1, 2 or 3 and fills that slot's name box. It returns true only when
        /// the code is numeric but no such dependiente exists, which callers use as Cancel.
        /// </summary>
        private bool CargaAgente(int id)
        {
            int age = 0;
            switch (id)
            {
                case 1:
                    if (tCodAgente1.Text != "")
                    {
                        try
                        {
                            // Parse throws on non-numeric text; the catch below shows a message
                            // and the method still returns false, so validation is not cancelled
                            // then.
                            age = Int32.Parse(tCodAgente1.Text);
                            if (DependientesCN.existe_dependiente(Int32.Parse(tCodAgente1.Text)))
                            {
                                tAgente1.Text = DependientesCN.Dependiente_toString(tCodAgente1.Text);
                                this.PonError(this.tCodAgente1, "");
                            }
                            else
                            {
                                // An unknown agent clears the name box and returns true at once so
                                // the caller keeps focus on the code.
                                this.PonError(this.tCodAgente1, "Ese código de agente no existe");
                                tAgente1.Text = "";
                                return true;
                            }
                        }
                        catch
                        {
                            mbox.msgbox("El código de agente introducido no es correcto", false);
                        }
                    }
                    break;

                case 2:
                    if (tCodAgente2.Text != "")
                    {
                        try
                        {
                            age = Int32.Parse(tCodAgente2.Text);
                            if (DependientesCN.existe_dependiente(Int32.Parse(tCodAgente2.Text)))
                            {
                                tAgente2.Text = DependientesCN.Dependiente_toString(tCodAgente2.Text);
                                this.PonError(this.tCodAgente2, "");
                            }
                            else
                            {
                                this.PonError(this.tCodAgente2, "Ese código de agente no existe");
                                tAgente2.Text = "";
                                return true;
                            }
                        }
                        catch
                        {
                            mbox.msgbox("El código de agente introducido no es correcto", false);
                        }
                    }
                    break;

                case 3:
                    if (tCodAgente3.Text != "")
                    {
                        try
                        {
                            age = Int32.Parse(tCodAgente3.Text);

                            if (DependientesCN.existe_dependiente(Int32.Parse(tCodAgente3.Text)))
                            {
                                tAgente3.Text = DependientesCN.Dependiente_toString(tCodAgente3.Text);
                                this.PonError(this.tCodAgente3, "");
                            }
                            else
                            {
                                this.PonError(this.tCodAgente3, "Ese código de agente no existe");
                                tAgente3.Text = "";
                                return true;
                            }
                        }
                        catch
                        {
                            mbox.msgbox("El código de agente introducido no es correcto", false);
                        }
                    }
                    break;

            }
            // Empty codes, known agents, parse failures and ids other than 1 to 3 all fall through
            // to false.
            return false;
        }

        /// <summary>
        /// Each agent Validating handler cancels only when CargaAgente reports an unknown agent,
        /// and an empty code is always accepted.
        /// </summary>
        private void tCodAgente1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodAgente1.Text != "")
            {
                e.Cancel = CargaAgente(1);
            }
            else
                e.Cancel = false;
        }

        private void tCodAgente2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodAgente2.Text != "")
            {
                e.Cancel = CargaAgente(2);
            }
            else
            {
                e.Cancel = false;
            }
        }

        private void tCodAgente3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodAgente3.Text != "")
            {
                e.Cancel = CargaAgente(3);
            }
            else
                e.Cancel = false;
        }

        /// <summary>
        /// Uses the sender rather than a named box, so the handler can serve several commission
        /// boxes; an empty box becomes "0", which keeps the field numeric.
        /// </summary>
        private void tComis1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((TextBox)sender).Text == "")
            {
                ((TextBox)sender).Text = "0";
            }
        }

        /// <summary>
        /// Return or Down on the last commission box jumps to the tab at index 2 and puts focus on
        /// the email box.
        /// </summary>
        private void tComs3_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return ||
                    e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                this.TabControl1.SelectedIndex = 2; //cuando esta en la ultima casilla de la pestaña pasa a la de datos avanzados
                Cliente_emailTextBox.Focus();
            }
        }

        /// <summary>
        /// Reloads the form on every tab change, then does work for the tab that is now shown.
        /// </summary>
        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // recargar may change bCambioCliente, so its value is saved first and restored
            // afterward; a reload alone then does not change whether the customer counts as
            // modified.
            bool hubo_cambio_cliente = bCambioCliente;
            recargar();
            bCambioCliente = hubo_cambio_cliente;
            // The agents tab is index 1; the three agent names are refreshed there, and the return
            // values are ignored because no validation is in progress.
            if (TabControl1.SelectedIndex == 1)
            {
                CargaAgente(1);
                CargaAgente(2);
                CargaAgente(3);
            }
            if (TabControl1.SelectedIndex == 0)
            {
                this.Cliente_nombreTextBox.Focus();
            }

            // The contracts tab is compared by reference rather than by index, and it reloads the
            // contracted services each time it is shown.
            if (TabControl1.SelectedTab == TabContratos)
            {
                recarga_servicios();
            }
        }

        /// <summary>
        /// Reloads the contracted services and resets the grid's sorting and filters. Any error is
        /// shown in a message box instead of being thrown.
        /// </summary>
        private void recarga_servicios()
        {
            try
            {
                // QueryReset clears the collection's previous query before the new custom load.
                erpServiciosCollection1.QueryReset();
                // The current client code from the text box is passed in two argument positions,
                // together with the fixed "0" and "999999999" values.
                erpServiciosCollection1.CustomCargarServiciosContratados("", "", this.Cliente_codigoTextBox.Text, this.Cliente_codigoTextBox.Text, "0", "999999999", "");
                this.gridView1.ClearSorting();
                this.gridView1.ClearColumnsFilter();
                try
                {
                    // The collection is attached to the grid only the first time and only if it
                    // has rows; after that, RefreshDataSource shows reloaded contents in the same
                    // collection. Any error while attaching is swallowed.
                    if (erpServiciosCollection1.Count != 0 && GridServicios.DataSource == null)
                        this.GridServicios.DataSource = erpServiciosCollection1;
                }
                catch { }
                this.GridServicios.RefreshDataSource();
                // The grid view moves back to the first row after each reload.
                gridView1.MoveFirst();
            }
            catch (Exception excepcion)
            {

                Application.DoEvents();
                MessageBox.Show("error inexperado:" + excepcion.Message);

            }
        }

        /// <summary>
        /// Loads the distributors of client cod_clt. The binding source gets the collection only
        /// when it has rows, and ResetBindings(false) refreshes bound controls because only the
        /// values changed, not the schema.
        /// </summary>
        private void recarga_distribuidores(string cod_clt)
        {
            erpDistribuidoresCollection1.QueryReset();
            erpDistribuidoresCollection1.CustomCargarDistribuidoresCliente(cod_clt);
            if (erpDistribuidoresCollection1.Count > 0)
            {
                bindingSourcetercero.DataSource = erpDistribuidoresCollection1;
            }
            bindingSourcetercero.ResetBindings(false);
        }

        /// <summary>
        /// Same pattern as recarga_distribuidores, for the client's route detail rows.
        /// </summary>
        private void recarga_rutas(string cod_clt)
        {
            erpDetalleRutaCollection1.QueryReset();
            erpDetalleRutaCollection1.CustomCargarRutasCliente(cod_clt);
            if (erpDetalleRutaCollection1.Count > 0)
                bindingSourceruta.DataSource = erpDetalleRutaCollection1;
            bindingSourceruta.ResetBindings(false);
        }


        /// <summary>
        /// Same load as recarga_servicios, with a progress window shown through HiloNuevoCN while
        /// it runs, but without resetting sorting, filters or the grid position.
        /// </summary>
        private void recarga_servicios_con_filtro()
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new frmBarraProgreso("Cargando Servicios Contratados."));
            try
            {
                erpServiciosCollection1.QueryReset();
                erpServiciosCollection1.CustomCargarServiciosContratados("", "", this.Cliente_codigoTextBox.Text, this.Cliente_codigoTextBox.Text, "0", "999999999", "");
                try
                {
                    if (erpServiciosCollection1.Count != 0 && GridServicios.DataSource == null)
                        this.GridServicios.DataSource = erpServiciosCollection1;
                }
                catch { }
                this.GridServicios.RefreshDataSource();
                // FinalizarHilo is called with the same 5000 argument on both the success and the
                // error path, so the progress window is closed either way before any message box
                // is shown.
                hilo.FinalizarHilo(5000);
            }
            catch (Exception excepcion)
            {
                hilo.FinalizarHilo(5000);
                Application.DoEvents();
                MessageBox.Show("error inexperado:" + excepcion.Message);

            }
        }
        /// <summary>
        /// The banks window needs the customer stored, so it opens only if guarda_todo succeeds.
        /// Afterwards the customer and its business data are reloaded.
        /// </summary>
        private void bBancos_Click(object sender, EventArgs e)
        {

            if (guarda_todo())
            {
                frmSeleccionaBancoCliente frm = new frmSeleccionaBancoCliente(m_iClienteId);
                frm.ShowDialog();
                frm.Dispose();
                // bCambioCliente is cleared before the reload and again after it, so the reload
                // itself does not leave the customer marked as changed.
                bCambioCliente = false;
                recarga_cliente(m_iClienteId);
                Cargar_Datos_Bussines(this.m_iClienteId, false);
                bCambioCliente = false;
            }
        }

        /// <summary>
        /// Validate checks the focused control; if it fails, the record does not move.
        /// </summary>
        private void bAnterior_Click(object sender, EventArgs e)
        {
            if (!Validate())
                return;
            // posicionando is true only while the binding source moves, so code that reacts to the
            // position change can tell it apart from user edits.
            posicionando = true;
            eRP_CLIENTEBindingSource.MovePrevious();
            posicionando = false;
        }

        private void bSiguiente_Click(object sender, EventArgs e)
        {
            if (!Validate())
                return;
            posicionando = true;
            eRP_CLIENTEBindingSource.MoveNext();
            posicionando = false;
        }


        /// <summary>
        /// Saves the customer first, then opens the orders list for the current row's client code
        /// if there is a current row, and reloads the customer the same way as after the banks
        /// window.
        /// </summary>
        private void tsbttPedidos_Click(object sender, EventArgs e)
        {
            if (guarda_todo())
            {
                if (eRP_CLIENTEBindingSource.Current != null)
                {
                    ClienteDS.ERP_CLIENTERow misdatos = ((ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row);
                    galriVik.PedCliente.frmListPedCliente frm = new galriVik.PedCliente.frmListPedCliente(misdatos.cliente_codigo);
                    frm.ShowDialog();
                    frm.Dispose();
                }
                bCambioCliente = false;
                recarga_cliente(m_iClienteId);
                Cargar_Datos_Bussines(this.m_iClienteId, false);
                bCambioCliente = false;
            }
        }

        private void tCodZonaTarifa_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enables the tariffs button; tCodZonaTarifa_Leave below disables it again.
        /// </summary>
        private void HabilitaTarifa(object sender, EventArgs e)
        {
            this.bTarifas.Enabled = true;
        }

        private void tCodZonaTarifa_Leave(object sender, EventArgs e)
        {
            this.bTarifas.Enabled = false;
        }
    }
}
