/*
 * Loads and saves the business side of a client record on this form. Cargar_Datos_Bussines reads
 * one ErpCliente by primary key and copies its weapon permits, flags, payment and billing
 * conditions, CNAE, discount, shipping and app login into the controls, or blanks them all when no
 * row exists. Guardar_Datos_Bussines reloads the same row, writes the control values back,
 * validates dates and the app login, stores any pending signature and then saves the client. The
 * delegations and contracts buttons first require guarda_todo to succeed, then open their dialog
 * modally and afterwards reload the client and this data. firma_temporal, id_ultima_fac,
 * clt_selecionado and bCambioCliente are shared with the rest of the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO.Compression;
using System.Security.Cryptography;
using BusinessObjects;
using TiendaNegocio;

using TiendaComun;
using mbox = ControlFormulario.mbox;

using DevExpress.XtraPrinting;

using galriVik.Delegaciones;


using ControlFormulario;

namespace galriVik.Clientes
{
    public partial class frmNuevoCliente2 : FormBase
    {
        /// <summary>
        /// Fills the business controls for id_Cliente. When posiciona is true and the client has a
        /// warning flag, the tab control also jumps to index 1; reload paths after a dialog pass
        /// false so the user stays on the current tab.
        /// </summary>
        private void Cargar_Datos_Bussines(int id_Cliente, bool posiciona = true)
        {
            ErpCliente cli = new ErpCliente();
            // LoadByPrimaryKey returns false when no row matches. The else branch then blanks
            // every control and also resets the last-invoice link, risk and last-payment fields,
            // which the found branch leaves untouched.
            if (cli.LoadByPrimaryKey(id_Cliente))
            {
                edtpermisolarga.Text = cli.PermisoArmaLarga;
                // A null date shows as an empty box. A set date uses the current culture's short
                // format, and Guardar_Datos_Bussines parses it back with Convert.ToDateTime under
                // that same culture.
                if (!cli.FechaArmaLarga.HasValue)
                    edtfechalarga.Text = "";
                else
                    edtfechalarga.Text = cli.FechaArmaLarga.GetValueOrDefault().ToShortDateString();
                edtlugarlarga.Text = cli.LocalidadArmaLarga;
                edtpermisorayada.Text = cli.PermisoArmaRayada;
                if (!cli.FechaArmaRayada.HasValue)
                    edtfecharayada.Text = "";
                else
                    edtfecharayada.Text = cli.FechaArmaRayada.GetValueOrDefault().ToShortDateString();
                edtlugarrayada.Text = cli.LocalidadArmaRayada;
                edtpermisootra.Text = cli.PermisoArmaOtra;
                edtpreenv.Text = cli.ClientePrefijoEnv;
                edtprefac.Text = cli.ClientePrefijoFac;
                if (!cli.FechaArmaOtra.HasValue)
                    edtfechaotra.Text = "";
                else
                    edtfechaotra.Text = cli.FechaArmaOtra.GetValueOrDefault().ToShortDateString();
                edtlugarotra.Text = cli.LocalidadArmaOtra;

                // chkconiva is checked only when ClienteSinIva is true, and a null value counts as
                // false. Each nullable flag below follows the same rule. Saving always writes an
                // explicit true or false, so a null flag becomes false after the next save.
                if (cli.ClienteSinIva.HasValue)
                {
                    if (cli.ClienteSinIva.GetValueOrDefault())
                        chkconiva.Checked = true;
                    else
                        chkconiva.Checked = false;
                }
                else
                    chkconiva.Checked = false;
                if (cli.ClienteSujetoRetencion.HasValue)
                {
                    chkretenciones.Checked = cli.ClienteSujetoRetencion.GetValueOrDefault();
                }
                else
                    chkretenciones.Checked = false;
                if (cli.ClienteAdjuntarZip.HasValue)
                {
                    checkBoxcmpadjunto.Checked = cli.ClienteAdjuntarZip.GetValueOrDefault();
                }
                else
                    checkBoxcmpadjunto.Checked = false;
                if (cli.ClienteSinDetalle.HasValue)
                    checkBoxSinDetalle.Checked = cli.ClienteSinDetalle.GetValueOrDefault();
                else
                    checkBoxSinDetalle.Checked = false;
                if (cli.ClienteAplicaGarantiaTotal.HasValue)
                {
                    checkBoxgarantiatotal.Checked = cli.ClienteAplicaGarantiaTotal.GetValueOrDefault();
                }
                else
                    checkBoxgarantiatotal.Checked = false;
                if (cli.ClienteGarantiaBase.HasValue)
                {
                    checkBoxgarantiabase.Checked = cli.ClienteGarantiaBase.GetValueOrDefault();
                }
                else
                    checkBoxgarantiabase.Checked = false;
                if (cli.ClientePermisoProteccionDatos.HasValue)
                {
                    checkBoxprotecciondatos.Checked = cli.ClientePermisoProteccionDatos.GetValueOrDefault();
                }
                else
                    checkBoxprotecciondatos.Checked = false;
                if (cli.ClienteAutorizacionSepa.HasValue)
                {
                    checkBoxSEPA.Checked = cli.ClienteAutorizacionSepa.GetValueOrDefault();
                }
                else
                    checkBoxSEPA.Checked = false;
                if (cli.ClienteAutorizado.HasValue)
                {
                    checkBoxautorizado.Checked = cli.ClienteAutorizado.GetValueOrDefault();
                }
                else
                    checkBoxautorizado.Checked = false;
                // GetValueOrDefault already maps null to false, so this line behaves like the
                // explicit HasValue checks around it.
                checkBoxcontado.Checked = cli.ClienteContado.GetValueOrDefault();
                if (cli.ClienteAviso.HasValue)
                {
                    CheckAviso.Checked = cli.ClienteAviso.GetValueOrDefault();
                }
                else
                    CheckAviso.Checked = false;
                if ((cli.ClienteRespresentante) != null)
                {
                    edtnombreres.Text = cli.ClienteRespresentante;
                }
                else
                    edtnombreres.Text = "";

                // The numeric type is shown as it is, and its description comes from the out
                // parameter of ExisteCodigo.
                if (cli.ClienteTipoIndentificacionRepresentante.HasValue)
                {
                    String descr = "";
                    edttipoidentificacionres.Text = cli.ClienteTipoIndentificacionRepresentante.Value.ToString();
                    TiendaNegocio.TipoIdentificacionCN.ExisteCodigo(cli.ClienteTipoIndentificacionRepresentante.Value, out descr);
                    edtnombretipores.Text = descr;
                }
                else
                {
                    edttipoidentificacionres.Text = "";
                    edtnombretipores.Text = "";
                }

                if ((cli.ClienteIdentificacionFiscalRepresentante) != null)
                {
                    edtresponsableidentificacionfiscal.Text = cli.ClienteIdentificacionFiscalRepresentante;
                }
                else
                    edtresponsableidentificacionfiscal.Text = "";

                // Both the description and the condition code are looked up from the stored id.
                // There is no else branch, so a null id leaves both fields with whatever they held
                // before.
                if (cli.ClienteCondicionPagoFk.HasValue)
                {
                    tFormaDePagoDescripcion.Text = TiendaNegocio.CondPagoCN.CondicionPagoToString(cli.ClienteCondicionPagoFk.Value);
                    object oObjeto = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + Convert.ToString(cli.ClienteCondicionPagoFk.Value));
                    editcodpago.Text = (String)oObjeto;
                }

                if ((cli.ClienteTipoComision) != null)
                {
                    edttipocomision.Text = cli.ClienteTipoComision;
                }
                else
                    edttipocomision.Text = "";
                // The group label is set only for a non-blank group code. A blank code leaves the
                // label unchanged.
                if ((cli.ClienteGrupoFk) != null && cli.ClienteGrupoFk.Trim() != "")
                {
                    lblGrupoCliNombre.Text = TiendaNegocio.GrupoClienteCN.GrupoClienteToString(cli.ClienteGrupoFk);
                }
                // These two representative fields are always blanked here, whatever the client
                // holds.
                edtrepresentante.Text = "";
                edtnomrepresen.Text = "";
                // -1 is the no-selection value for both combos. Guardar_Datos_Bussines turns -1
                // back into null.
                if (cli.ClientePeriodoFk.HasValue)
                {
                    comboBoxPeriodo.SelectedValue = cli.ClientePeriodoFk.GetValueOrDefault();
                }
                else
                    comboBoxPeriodo.SelectedValue = -1;

                if (cli.ClienteEstadoFk.HasValue)
                {
                    comboBoxEstado.SelectedValue = cli.ClienteEstadoFk.GetValueOrDefault();
                }
                else
                    comboBoxEstado.SelectedValue = -1;

                // The billing period id is resolved twice from ERP_CONDICION_PLAZO, once for its
                // code and once for its name.
                if (cli.ClientePeriodoFac.HasValue)
                {
                    object oObjeto = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + Convert.ToString(cli.ClientePeriodoFac.Value));
                    editPeriodoFac.Text = (String)oObjeto;

                    oObjeto = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_nombre", "condicion_id=" + Convert.ToString(cli.ClientePeriodoFac.Value));
                    editPeriodoDesFac.Text = (String)oObjeto;
                }
                else
                {
                    editPeriodoFac.Text = "";
                    editPeriodoDesFac.Text = "";
                }
                // The CNAE view is queried by id so that the code and description can be shown
                // side by side.
                if (cli.ClienteCodigoCnaeFk.HasValue)
                {
                    ErpVistaCnae cnae = new ErpVistaCnae();
                    cnae.Query.Where(cnae.Query.CnaeId == cli.ClienteCodigoCnaeFk.Value);
                    cnae.Query.Load();
                    edtcnae.Text = cnae.CnaeCodigo;
                    desc_cnae.Text = cnae.CnaeDescripcion;
                }
                else
                {
                    edtcnae.Text = "";
                    desc_cnae.Text = "";
                }
                // The single & evaluates both operands. The jump to tab 1 needs both a warning
                // flag and posiciona; for example, btndelega_Click passes false, so the tab never
                // moves after that dialog closes.
                if (cli.ClienteAviso.GetValueOrDefault() & posiciona)
                    TabControl1.SelectedIndex = 1;
                // A null discount or financial expense shows as "0", which decimal.Parse accepts
                // on save.
                if (cli.ClienteDescuento.HasValue)
                {
                    edtdesc.Text = cli.ClienteDescuento.GetValueOrDefault().ToString();
                }
                else
                {
                    edtdesc.Text = "0";
                }
                if (cli.ClienteGastoFinanciero.HasValue)
                {
                    edtgasto.Text = cli.ClienteGastoFinanciero.GetValueOrDefault().ToString();
                }
                else
                {
                    edtgasto.Text = "0";
                }
                // The stored integers are used directly as combo indexes, so a null value selects
                // index 0.
                cmbTipoOperacion.SelectedIndex = cli.ClienteTipoOpera.GetValueOrDefault();

                comboBoxEnvio.SelectedIndex = cli.ClienteTipoEnvio.GetValueOrDefault();

                chkclienteB2B.Checked = cli.ClienteWebB2B.GetValueOrDefault();
                // The B2B password box is editable only while the B2B checkbox is ticked. Saving
                // blanks the password when the box is unticked.
                edtpassB2B.Enabled = chkclienteB2B.Checked;
                edtpassB2B.Text = cli.ClientePassB2B;

                edtloginapp.Text = cli.ClienteUserApp;
                editpassapp.Text = cli.ClientePwdApp;
                // Dropping any captured signature here means a later save cannot write a signature
                // taken before this client was loaded.
                firma_temporal = null;
                cli = null;
            }
            else
            {
                // Nothing matched the id, so everything is cleared. id_ultima_fac goes back to -1,
                // which turns the last-invoice link off.
                firma_temporal = null;
                edtpermisolarga.Text = "";
                edtfechalarga.Text = "";
                edtlugarlarga.Text = "";
                edtpermisorayada.Text = "";
                edtfecharayada.Text = "";
                edtlugarrayada.Text = "";
                edtpermisootra.Text = "";
                edtfechaotra.Text = "";
                edtlugarotra.Text = "";
                chkconiva.Checked = false;
                chkretenciones.Checked = false;
                checkBoxcmpadjunto.Checked = false;
                checkBoxSinDetalle.Checked = false;
                checkBoxgarantiatotal.Checked = false;
                checkBoxgarantiabase.Checked = false;
                checkBoxprotecciondatos.Checked = false;
                checkBoxSEPA.Checked = false;
                checkBoxautorizado.Checked = false;
                checkBoxcontado.Checked = false;
                CheckAviso.Checked = false;

                edtnombreres.Text = "";
                edttipoidentificacionres.Text = "";
                edtnombretipores.Text = "";
                edtresponsableidentificacionfiscal.Text = "";
                edtnombreres.Text = "";
                edttipocomision.Text = "";
                edtrepresentante.Text = "";
                editPeriodoDesFac.Text = "";

                editPeriodoFac.Text = "";
                comboBoxPeriodo.SelectedValue = -1;
                comboBoxEstado.SelectedValue = -1;
                edtnomrepresen.Text = "";
                edtcnae.Text = "";
                desc_cnae.Text = "";
                edtdesc.Text = "0";
                edtgasto.Text = "0";
                TabControl1.SelectedIndex = 0;
                linkLabelfac.Text = "";
                id_ultima_fac = -1;
                edtfechaultfac.Text = "";
                edtsaldoriesgo.Text = "";
                edtprocenriesgo.Text = "";
                edtprocenriesgo.ForeColor = System.Drawing.Color.Green;
                edtfechaUltimoCobro.Text = "";
                // A client with no row starts with shipping option index 4 rather than 0.
                comboBoxEnvio.SelectedIndex = 4;

                chkclienteB2B.Checked = false;
                edtpassB2B.Text = "";

                editpassapp.Text = "";
                edtloginapp.Text = "";
            }
        }

        /// <summary>
        /// Writes the controls back into the stored client. If the row does not exist, nothing
        /// happens. Every early return below exits before both the signature write and cli.Save, so
        /// nothing is stored, and the void return gives the caller no sign that the save was
        /// skipped.
        /// </summary>
        private void Guardar_Datos_Bussines(int id_Cliente)
        {
            ErpCliente cli = new ErpCliente();

            if (cli.LoadByPrimaryKey(id_Cliente))
            {
                cli.PermisoArmaLarga = edtpermisolarga.Text;
                if (edtfechalarga.Text.Trim() == "")
                    cli.FechaArmaLarga = null;
                else
                {
                    // A date that Convert.ToDateTime cannot parse shows a message and aborts the
                    // whole save.
                    try
                    {
                        cli.FechaArmaLarga = Convert.ToDateTime(edtfechalarga.Text);
                    }
                    catch
                    {
                        MessageBox.Show("La fecha de expedición de arma larga es incorrecta");
                        return;
                    }
                }
                cli.LocalidadArmaLarga = edtlugarlarga.Text;
                cli.PermisoArmaRayada = edtpermisorayada.Text;
                if (edtfecharayada.Text.Trim() == "")
                    cli.FechaArmaRayada = null;
                else
                {
                    try
                    {
                        cli.FechaArmaRayada = Convert.ToDateTime(edtfecharayada.Text);
                    }
                    catch
                    {
                        MessageBox.Show("La fecha de expedición de arma rayada es incorrecta");
                        return;
                    }
                }
                cli.LocalidadArmaRayada = edtlugarrayada.Text;
                cli.PermisoArmaOtra = edtpermisootra.Text;
                cli.ClientePrefijoEnv = edtpreenv.Text.Trim();
                cli.ClientePrefijoFac = edtprefac.Text.Trim();
                if (edtfechaotra.Text.Trim() == "")
                    cli.FechaArmaOtra = null;
                else
                {
                    try
                    {
                        cli.FechaArmaOtra = Convert.ToDateTime(edtfechaotra.Text);
                    }
                    catch
                    {
                        MessageBox.Show("La fecha de expedición de la otra arma es incorrecta");
                        return;
                    }
                }
                // Every checkbox is written as an explicit true or false, never null.
                if (chkconiva.Checked)
                    cli.ClienteSinIva = true;
                else
                    cli.ClienteSinIva = false;
                cli.LocalidadArmaOtra = edtlugarotra.Text;

                if (chkretenciones.Checked)
                    cli.ClienteSujetoRetencion = true;
                else
                    cli.ClienteSujetoRetencion = false;
                if (checkBoxcmpadjunto.Checked)
                    cli.ClienteAdjuntarZip = true;
                else
                    cli.ClienteAdjuntarZip = false;
                if (checkBoxSinDetalle.Checked)
                    cli.ClienteSinDetalle = true;
                else
                    cli.ClienteSinDetalle = false;
                if (checkBoxgarantiatotal.Checked)
                    cli.ClienteAplicaGarantiaTotal = true;
                else
                    cli.ClienteAplicaGarantiaTotal = false;
                if (checkBoxgarantiabase.Checked)
                    cli.ClienteGarantiaBase = true;
                else
                    cli.ClienteGarantiaBase = false;
                if (checkBoxprotecciondatos.Checked)
                    cli.ClientePermisoProteccionDatos = true;
                else
                    cli.ClientePermisoProteccionDatos = false;
                if (checkBoxautorizado.Checked)
                    cli.ClienteAutorizado = true;
                else
                    cli.ClienteAutorizado = false;
                if (checkBoxcontado.Checked)
                    cli.ClienteContado = true;
                else
                    cli.ClienteContado = false;
                if (CheckAviso.Checked)
                    cli.ClienteAviso = true;
                else
                    cli.ClienteAviso = false;

                cli.ClienteIdentificacionFiscalRepresentante = edtresponsableidentificacionfiscal.Text;
                cli.ClienteRespresentante = edtnombreres.Text;
                // int.Parse throws on non-numeric text, and nothing in this method catches that.
                if (edttipoidentificacionres.Text.Trim() != "")
                {
                    cli.ClienteTipoIndentificacionRepresentante = int.Parse(edttipoidentificacionres.Text);
                }
                else
                    cli.ClienteTipoIndentificacionRepresentante = null;

                // Any exception raised while checking the condition is swallowed. In that case, as
                // when no valid condition is found, the stored payment condition keeps its
                // previous value.
                ErpVistaCondicionPlazo pago = TiendaNegocio.CondPagoCN.Pago(editcodpago.Text.Trim());
                try
                {
                    // si no hay condición válida no se guarda nada
                    if (pago.CondicionId > 0)
                        cli.ClienteCondicionPagoFk = pago.CondicionId.GetValueOrDefault();
                }
                catch
                {
                }
                // An explicit commission type wins. Otherwise "V" is used when tCodAgente1 holds
                // an agent code, and null when it does not. For example, a blank type with agent
                // code "12" stores "V".
                if (edttipocomision.Text.Trim() != "")
                {
                    cli.ClienteTipoComision = edttipocomision.Text.Trim();
                }
                else
                {
                    if (tCodAgente1.Text.Trim() != "")
                    {
                        cli.ClienteTipoComision = "V";
                    }
                    else
                        cli.ClienteTipoComision = null;
                }

                // -1 from the combo, the value Cargar_Datos_Bussines uses for no selection, is
                // stored as null. Any other value is stored as the foreign key.
                if (Convert.ToInt32(comboBoxPeriodo.SelectedValue) != -1)
                {
                    cli.ClientePeriodoFk = Convert.ToInt32(comboBoxPeriodo.SelectedValue);
                }
                else
                    cli.ClientePeriodoFk = null;
                if (Convert.ToInt32(comboBoxEstado.SelectedValue) != -1)
                {
                    cli.ClienteEstadoFk = Convert.ToInt32(comboBoxEstado.SelectedValue);
                }
                else
                    cli.ClienteEstadoFk = null;
                // Unlike the payment condition, an unknown billing period code or a failed lookup
                // clears ClientePeriodoFac to null.
                if (editPeriodoFac.Text.Trim() != "")
                {
                    try
                    {
                        pago = TiendaNegocio.CondPagoCN.Pago(editPeriodoFac.Text.Trim());
                        if (pago.CondicionId > 0)
                            cli.ClientePeriodoFac = pago.CondicionId.GetValueOrDefault();
                        else
                            cli.ClientePeriodoFac = null;
                    }
                    catch
                    {
                        cli.ClientePeriodoFac = null;
                    }
                }
                else
                    cli.ClientePeriodoFac = null;
                // The typed CNAE code must match a row. With no match CnaeId has no value, so
                // reading .Value throws before anything is saved.
                if (edtcnae.Text.Trim() != "")
                {
                    ErpVistaCnae cnae = new ErpVistaCnae();
                    cnae.Query.Where(cnae.Query.CnaeCodigo == edtcnae.Text.Trim());
                    cnae.Query.Load();
                    cli.ClienteCodigoCnaeFk = cnae.CnaeId.Value;
                }
                else
                    cli.ClienteCodigoCnaeFk = null;

                // decimal.Parse uses the current culture, the same one ToString used when the
                // value was shown.
                if (edtdesc.Text.Trim() != "")
                {
                    cli.ClienteDescuento = decimal.Parse(edtdesc.Text.Trim());
                }
                else
                    cli.ClienteDescuento = (decimal)0.0;

                if (edtgasto.Text.Trim() != "")
                {
                    cli.ClienteGastoFinanciero = decimal.Parse(edtgasto.Text.Trim());
                }
                else
                    cli.ClienteGastoFinanciero = (decimal)0.0;
                cli.ClienteTipoOpera = cmbTipoOperacion.SelectedIndex;
                cli.ClienteTipoEnvio = comboBoxEnvio.SelectedIndex;
                // clt_selecionado is set to the client code even if a later check aborts the save.
                clt_selecionado = cli.ClienteCodigo;
                cli.ClienteWebB2B = chkclienteB2B.Checked;
                // The B2B password is kept only while B2B is enabled; otherwise it is cleared.
                if (chkclienteB2B.Checked)
                {
                    cli.ClientePassB2B = edtpassB2B.Text;
                }
                else
                    cli.ClientePassB2B = "";

                // An app login must be unique across clients. The query looks for one other client
                // (Top 1, excluding this ClienteId) with the same trimmed login, and a match
                // aborts the save. A unique login still needs a non-blank password. A blank login
                // clears the login and the password, including the on-screen password box.
                if (edtloginapp.Text.Trim() != "")
                {
                    ErpCliente queryApp = new ErpCliente();
                    queryApp.Query.es.Top = 1;
                    queryApp.Query.Where(queryApp.Query.ClienteUserApp == edtloginapp.Text.Trim() & queryApp.Query.ClienteId != cli.ClienteId.GetValueOrDefault());
                    if (queryApp.Query.Load())
                    {
                        mbox.msgbox("Login App Existente", false);
                        return;
                    }
                    else
                    {
                        if (editpassapp.Text.Trim() == "")
                        {
                            mbox.msgbox("Rellene Pass App", false);
                            return;
                        }
                    }
                    cli.ClienteUserApp = edtloginapp.Text.Trim();
                    cli.ClientePwdApp = editpassapp.Text.Trim();
                }
                else
                {
                    cli.ClienteUserApp = "";
                    cli.ClientePwdApp = "";
                    editpassapp.Text = "";
                }

                // A signature captured since the last load is stored as an upsert. The first
                // existing row for the code in Cliente_codigoTextBox gets the new image and
                // timestamp; if there is none, a new row is created with the code taken from
                // cli.ClienteCodigo.
                if (firma_temporal != null)
                {
                    ErpClienteFirma firma = new ErpClienteFirma();
                    firma.Query.es.Top = 1;
                    firma.Query.Where(firma.Query.CodClienteFirma == Cliente_codigoTextBox.Text.Trim());
                    if (firma.Query.Load())
                    {
                        firma.FechaFirma = DateTime.Now;
                        firma.ClienteFirma = firma_temporal;
                        firma.Save();
                    }
                    else
                    {
                        ErpClienteFirma firma2 = new ErpClienteFirma();
                        firma2.CodClienteFirma = cli.ClienteCodigo;
                        firma2.FechaFirma = DateTime.Now;
                        firma2.ClienteFirma = firma_temporal;
                        firma2.Save();
                    }
                }

                // The client row is saved last, after the signature. An exception from the
                // signature save therefore stops the client save.
                cli.Save();
                cli = null;
            }
        }

        /// <summary>
        /// Opens the delegations dialog for the current client only after guarda_todo succeeds.
        /// Once the dialog closes, the client and business data are reloaded without moving the
        /// tab.
        /// </summary>
        private void btndelega_Click(object sender, EventArgs e)
        {
            if (!(guarda_todo()))
                return;
            FrmDelegaciones frmdelega = new FrmDelegaciones(m_iClienteId);
            frmdelega.ShowDialog();
            frmdelega.Dispose();
            // bCambioCliente is cleared both before and after the reload, so any value it takes
            // while recarga_cliente and Cargar_Datos_Bussines refill the controls is discarded.
            bCambioCliente = false;
            recarga_cliente(m_iClienteId);
            Cargar_Datos_Bussines(m_iClienteId, false);
            bCambioCliente = false;

        }

        /// <summary>
        /// chkAplicaRE and chkretenciones exclude each other. Ticking one unticks the other, and
        /// the handler fired by that untick does nothing because its box is then unchecked, so the
        /// two handlers never loop.
        /// </summary>
        private void chkAplicaRE_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAplicaRE.Checked)
                chkretenciones.Checked = false;
        }

        private void chkretenciones_CheckedChanged(object sender, EventArgs e)
        {
            if (chkretenciones.Checked)
                chkAplicaRE.Checked = false;
        }

        /// <summary>
        /// Same save, modal dialog and reload sequence as btndelega_Click, but for the contracts
        /// dialog. It also refreshes the services list afterwards.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            if (!(guarda_todo()))
                return;
            Servicios.FrmContratos frm = new Servicios.FrmContratos(-1, m_iClienteId,false,0);
            frm.ShowDialog();
            frm.Dispose();
            bCambioCliente = false;
            recarga_cliente(m_iClienteId);
            Cargar_Datos_Bussines(m_iClienteId, false);
            bCambioCliente = false;
            recarga_servicios();
        }

        /// <summary>
        /// Recomputes the sales figures when the risk field loses focus. e.Cancel is never set, so
        /// the focus change always goes ahead.
        /// </summary>
        private void clienteRiesgo_Validating(object sender, CancelEventArgs e)
        {
            CalcularDatosVenta();
        }



        /// <summary>
        /// -1 means no last invoice, which Cargar_Datos_Bussines sets when it clears the form, so
        /// the click opens an invoice only when a real id is held.
        /// </summary>
        private void linkLabelfac_Click(object sender, EventArgs e)
        {
            if (id_ultima_fac != -1)
            {
                SeleccionFactura(id_ultima_fac);
            }
        }
    }
}
