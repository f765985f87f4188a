/*
 * Handles the toolbar search, keyboard shortcuts, per-field validation, change detection and
 * printing for the parte de aviso form, working on the bound entity `parte` through the
 * `ERP_PARTESAVISO_BS` binding source. Validators push the typed code into `parte` with `EndEdit`,
 * check it against the business classes, and fill the matching description boxes, or reset them to
 * their empty defaults. The client validator also copies the client's shipping address and contact
 * into `parte` and then reruns the address validators, so those run after it. Before saving,
 * `comprobar_cambios_generales` writes the remaining control values into `parte` and compares
 * every tracked column with its original value. The form-level fields `id_pre`, `obra_ant`,
 * `modo_change`, `bNuevo`, `guardaynuevo` and `imprimiendo` are shared with the rest of the form.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.Utils;
using TiendaNegocio;
using TiendaComun;
using galriVik.Genericas;
using ControlFormulario;
using EntitySpaces.Interfaces;
using KeyData = TiendaComun.KeyData;

// ReSharper disable InconsistentNaming
#endregion

namespace galriVik.PartesAviso {
    using Delegaciones = TiendaNegocio.Delegaciones;

    public partial class frmFichaParteAviso : FormBase {
        #region Variables

        /// <summary>
        /// Holds the obra number as it is known within the current client, not the obra id; "0" or
        /// an empty text means no obra, and `comprobar_cambios_generales` turns any other value
        /// into `ParteObraId` using the client code.
        /// </summary>
        private System.Windows.Forms.TextBox tCodObra;

        #endregion

        #region Rutinas Internas

        #region Botones

        #region ToolBar

        /// <summary>
        /// Opens the selector that matches the focused field. It dispatches twice: first on the
        /// focused control's own name, then on its container's name, so a field inside a control
        /// named EditContrato, edtdepar, edtclasi or edtsec is handled by the second switch. Any
        /// case that ends with `return` skips the second switch.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e) {
            var codigo = "";
            switch (ActiveControl.Name) {
                case "tCodCliente":
                    if (!tCodCliente.ReadOnly) {
                        // The selector returns a pair: element 0 is a client code and element 1 is
                        // a group code. An empty element 1 means a plain client was picked;
                        // otherwise a client group was picked.
                        var seleccionado = Funciones_Estandar.Selecciona_cliente_partes("-1");
                        if (seleccionado[1] == "") {
                            var code = seleccionado[0];

                            if (code != "") {
                                // The client is shown only if the chosen code exists; otherwise
                                // the field stays as it was.
                                if (TiendaNegocio.ClienteCN.ExisteCodigo(code)) {
                                    tCodCliente.Text = code;
                                    tCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(code);
                                }
                            }
                        } else {
                            // A group pick fills both the client and the group field, then moves
                            // focus with `mcontrol(1)`. The key handler uses the same step for
                            // Return and Down.
                            tCodCliente.Text = seleccionado[0];
                            mcontrol(1);
                            edtcltgrupo.Text = seleccionado[1];
                            // Setting `Text` in code does not raise the validation events, so they
                            // are run here by hand. `Validated` runs only if `Validating` did not
                            // cancel, matching the order of the real events.
                            var ee = new CancelEventArgs();
                            edtcltgrupo_Validating(sender, ee);
                            if (!ee.Cancel) edtcltgrupo_Validated(sender, new EventArgs());
                        }
                    }
                    break;
                case "edtcltgrupo":
                    // "-1" is only a starting value; it is always replaced before it is used,
                    // because a client without a group returns early.
                    var codgrupos = "-1";
                    var c = new ErpCliente();
                    c.Query.Where(c.Query.ClienteCodigo.Equal(tCodCliente.Text.Trim()));
                    if (c.Query.Load()) {
                        // Reads the group code of the client from the common ERP table, filtering
                        // by the client id. An id of 0 is used when that id is null.
                        var val = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_GRUPO_CLIENTE",
                            "grupoCliente_codigo",
                            $"grupocliente_cliente_id={c.ClienteId.GetValueOrDefault().ToString()}");
                        // Any non-string result, for example no matching row, is treated as a
                        // client without a group. The method then returns, which also skips the
                        // second switch.
                        if (val is string) codgrupos = (string)val;
                        else {
                            System.Windows.Forms.MessageBox.Show("El cliente no esta asigando a ningún grupo");
                            return;
                        }

                        var seleccionado = Funciones_Estandar.Selecciona_cliente_partes(codgrupos);
                        if (seleccionado[0] != "") {
                            var code = seleccionado[0];
                            if (TiendaNegocio.ClienteCN.ExisteCodigo(code)) {
                                edtcltgrupo.Text = code;
                            }
                        }
                    }
                    break;
                case "tCodEstado":
                    codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.EstadoPartes, false);
                    if (codigo != "") {
                        var cli = "";
                        if (TiendaNegocio.EstadoPartesAvisoCN.ExisteCodigo(codigo, out cli)) {
                            tEstado.Text = cli;
                            tCodEstado.Text = codigo;
                        }
                    }
                    break;
                case "tCodObra":
                    if (!tCodObra.ReadOnly) {
                        codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.ObrasClt,
                            tCodCliente.Text, false);
                        if (codigo != "") {
                            // This first description is overwritten a few lines below by the name
                            // from `devuelve_datos_obra`, which also supplies the code shown.
                            // `int.Parse` throws if the selector returns a non-numeric code.
                            tObra.Text =
                                TiendaNegocio.ObrasCN.Obra_to_String(
                                    int.Parse(codigo));

                            var nombre_obra = "";
                            var codobra = 0;
                            TiendaNegocio.ObrasCN.devuelve_datos_obra(codigo, out nombre_obra,
                                out codobra);
                            tObra.Text = nombre_obra;
                            tCodObra.Text = codobra.ToString();
                        }
                    }
                    break;
                case "tCodUsuario":
                    tCodUsuario.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados);
                    break;
                case "edtcodrecogido":
                    edtcodrecogido.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados);
                    break;
                // Picks a presupuesto for the current client. `id_pre` keeps its id, and -1 means
                // none was chosen.
                case "tDoc":
                    var ver_presu = new Presupuestos.FrmSeleccionaPresupuesto(tCodCliente.Text);
                    ver_presu.ShowDialog();
                    ver_presu.Dispose();
                    id_pre = ver_presu.seleccionado;
                    if (id_pre != -1) {
                        var p = new ErpPresupuesto();
                        p.LoadByPrimaryKey(id_pre);
                        // Shows the presupuesto as serie, number and ejercicio joined by
                        // backslashes, and shows the link that opens it.
                        tDoc.Text = p.PresupuestoSerie + @"\" + p.PresupuestoNum.ToString() + @"\" +
                                    p.PresupuestoEjercicio;
                        linkLabelpresup.Visible = true;
                    }
                    break;
                case "tCodPaisEnv":
                    tCodPaisEnv.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Pais);
                    break;
                case "tCodTipoCalleEnv":
                    tCodTipoCalleEnv.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TipoCalle,
                        false);
                    break;
                case "tCodProvEnv":
                    // The province list is filtered by country, so `tCodPaisEnv` must hold a
                    // number; `int.Parse` throws on an empty or non-numeric text.
                    tCodProvEnv.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Provincia,
                        int.Parse(tCodPaisEnv.Text));
                    break;
                case "tCodLocEnv":
                    // Same rule one level down: the localidad list needs a numeric province code
                    // in `tCodProvEnv`.
                    tCodLocEnv.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Localidad,
                        int.Parse(tCodProvEnv.Text));
                    break;
                case "coddelega":
                    // `devuelve_id_cliente` gives -1 when the client code is unknown, and then no
                    // selector opens.
                    var id_cli = TiendaNegocio.ClienteCN.devuelve_id_cliente(tCodCliente.Text);
                    if (id_cli != -1) {
                        var id = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Delegaciones,
                            id_cli.ToString(), false);
                        if (id != "") {
                            var cod = "";
                            var nom = "";
                            // `Devuelve_info_delegacion` fills both the code and the name by
                            // reference, but only the code is written to the form here.
                            Delegaciones.Devuelve_info_delegacion(int.Parse(id), ref cod, ref nom);
                            coddelega.Text = cod;
                        }
                    }

                    break;
            }

            switch (ActiveControl.Parent.Name) {
                case "EditContrato":
                    // Looks up the client by code to get its id. The series dialog is opened with
                    // 1 as its first argument, and `num_serie_sel` is -1 when nothing was chosen.
                    var c1 = new ErpCliente();
                    c1.Query.Where(c1.Query.ClienteCodigo.Equal(tCodCliente.Text.Trim()));
                    if (c1.Query.Load()) {
                        var serie = new Servicios.FrmSeriesServicios(1, c1.ClienteId.GetValueOrDefault());
                        serie.ShowDialog();
                        serie.Dispose();
                        if (serie.num_serie_sel != -1) EditContrato.Text = serie.num_serie_sel.ToString();
                    }
                    break;
                case "edtdepar":
                    busca_departamento();
                    break;
                case "edtclasi":
                    busca_clasificacion();
                    break;
                case "edtsec":
                    edtsec.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.SeccionesC);
                    break;
            }
        }

        #endregion

        #endregion

        #region Eventos

        /// <summary>
        /// Each shortcut is tested on its own, so one key can trigger more than one action. Save
        /// ignores the key when Control is held, because Ctrl combinations are handled at the end.
        /// </summary>
        private void frmFichaParteAviso_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == KeyData.tguarda && !e.Control) {
                e.Handled = true;
                bGuardar_Click(sender, e);
            }

            // Print and search run only while their buttons are enabled, so the shortcut obeys the
            // same state as the toolbar.
            if (e.KeyCode == KeyData.timprime && bImprimir.Enabled) {
                e.Handled = true;
                bImprimir_Click(sender, e);
            }

            if (e.KeyCode == Keys.Escape) {
                e.Handled = true;
                Close();
            }

            if (e.KeyCode == KeyData.tbusca && bBuscar.Enabled) {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }

            // Return and Down move to the next field, and Up to the previous one. The two rich
            // text boxes `re_aviso` and `re_solucion` are left out so those keys keep their normal
            // editing use there.
            if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) && !re_aviso.Focused && !re_solucion.Focused) {
                e.Handled = true;
                mcontrol(1);
            }

            if (e.KeyCode == Keys.Up && !re_aviso.Focused && !re_solucion.Focused) {
                e.Handled = true;
                mcontrol(-1);
            }

            // Backspace in the presupuesto field unlinks the presupuesto altogether: it resets
            // `id_pre` to -1 and hides the link, instead of deleting one character.
            if (e.KeyCode == Keys.Back && tDoc.Focused) {
                id_pre = -1;
                tDoc.Text = "";
                linkLabelpresup.Visible = false;
            }

            // Ctrl+G switches the save button between enabled and disabled each time it is
            // pressed.
            if (e.Control && e.KeyCode == Keys.G) bGuardar.Enabled = !bGuardar.Enabled;
        }

        /// <summary>
        /// Runs when focus leaves the client field. An empty field clears the obra and its
        /// apartados. Otherwise it reacts only if the bound client code changed, and on a change it
        /// reloads the client's address and contact into `parte`. `reinicia_datos_riesgo` runs at
        /// the end in every case, even after a cancel.
        /// </summary>
        private void tCodCliente_Validating(object sender, CancelEventArgs e) {
            if (tCodCliente.Text != "") {
                // The old code is captured before `EndEdit` copies the typed text into `parte`, so
                // the two values can be compared as strings afterwards.
                var o = parte.ParteClienteCodigo.ToString();

                ERP_PARTESAVISO_BS.EndEdit();
                try {
                    // Parsing is used only as a check that the code is numeric; its result is
                    // discarded.
                    int.Parse(tCodCliente.Text);
                } catch {
                    MessageBox.Show("El código de cliente seleccionado es incorrecto");
                    e.Cancel = true;
                    return;
                }

                if (devuelve_valor(o) != devuelve_valor(parte.ParteClienteCodigo)) {
                    if (TiendaNegocio.ClienteCN.ExisteCodigo(tCodCliente.Text)) {
                        tCodCliente.Text = tCodCliente.Text;
                        tCliente.Text =
                            TiendaNegocio.ClienteCN.ClienteToString(tCodCliente.Text);
                        // A new client invalidates the previous obra and apartado, so both go back
                        // to "no obra". The presupuesto is kept only while `modo_change` is set.
                        tCodObra.Text = "0";
                        tObra.Text = "Sin Obra";
                        cmbapartados.DataSource = null;
                        cmbapartados.Items.Clear();
                        if (!modo_change) {
                            linkLabelpresup.Visible = false;
                            tDoc.Text = "";
                        }

                        var c = new ErpCliente();
                        c.Query.Where(c.Query.ClienteCodigo.Equal(tCodCliente.Text.Trim()));
                        if (c.Query.Load()) {
                            // The delegación and client group belong to the old client, so they
                            // are cleared before the new client's shipping address fields are
                            // copied into `parte`.
                            parte.ParteDelegaFk = null;
                            nomdelega.Text = "";
                            coddelega.Text = "";
                            parte.ParteClienteGrupo = null;
                            edtcltgrupo.Text = "";
                            edtdescltgrupo.Text = "";
                            parte.ParteTipoVia = c.ClienteTipoCalleEnv;
                            parte.PartePrefijo = c.ClientePrefijoEnv;
                            parte.ParteDireccion = c.ClienteCalleEnv;
                            parte.PartePais = c.ClientePaisEnvio;
                            parte.ParteCodlocalidad = c.ClienteLocalidadEnv;
                            parte.ParteCodprov = c.ClienteProvinciaFact;
                            parte.ParteCodpostal = c.ClienteCodPostalEnvio;
                            parte.ParteOtralocalidad = c.ClienteOLocalidadEnv;
                            parte.ParteCargo1 = c.ClienteCargo;

                            // When the `serel.cfg` configuration exists, contact 1 joins the
                            // contact person with any non-blank mobile and phones. For example,
                            // person P with mobile M and phone 1 T gives "P, M, Tfno1. T". Contact
                            // 2 takes the client's department. Without the configuration, only the
                            // contact person is copied.
                            if (FormBase.Existe_cfg("serel.cfg")) {
                                var aux = "";
                                aux = c.ClientePersonacontacto;
                                if (c.ClienteMovil != null && c.ClienteMovil.Trim() != "")
                                    aux = aux + ", " + c.ClienteMovil;
                                if (c.ClienteTelefono1 != null && c.ClienteTelefono1.Trim() != "")
                                    aux = aux + ", Tfno1. " + c.ClienteTelefono1;
                                if (c.ClienteTelefono2 != null && c.ClienteTelefono2.Trim() != "")
                                    aux = aux + ", Tfno2. " + c.ClienteTelefono2;
                                parte.ParteContacto1 = aux;
                                if (c.ClienteDepartamento != null)
                                    parte.ParteContacto2 = c.ClienteDepartamento;
                                else
                                    parte.ParteContacto2 = null;
                            } else parte.ParteContacto1 = c.ClientePersonacontacto;

                            // Refreshes the bound controls from `parte` so they show the copied
                            // address. The address validators then rebuild their descriptions, and
                            // their cancel results are ignored.
                            ERP_PARTESAVISO_BS.ResetBindings(false);

                            tCodPaisEnv_Validating(sender, new CancelEventArgs());
                            tCodProvEnv_Validating(sender, new CancelEventArgs());
                            tCodLocEnv_Validating(sender, new CancelEventArgs());
                            tCodTipoCalleEnv_Validating(sender, new CancelEventArgs());
                        }

                        if (!modo_change) id_pre = -1;
                        e.Cancel = false;
                    } else {
                        // An unknown client clears the client, the obra, the apartados and the
                        // presupuesto, and cancels so that focus stays on the field.
                        tCodCliente.Text = "";
                        mbox.msgbox("El código de cliente indicado no existe", false);
                        tCliente.Text = "";
                        tCodObra.Text = "0";
                        tObra.Text = "Sin Obra";
                        cmbapartados.DataSource = null;
                        cmbapartados.Items.Clear();
                        linkLabelpresup.Visible = false;
                        tDoc.Text = "";
                        id_pre = -1;
                        e.Cancel = true;
                    }
                } else
                    e.Cancel = false;
            } else {
                tCodObra.Text = "0";
                tObra.Text = "Sin Obra";
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();
            }

            reinicia_datos_riesgo(tCodCliente.Text);
        }

        /// <summary>
        /// Compares values as strings. `Convert.ToString` returns an empty string for null, so a
        /// null value and an empty text count as equal. An exception also yields an empty string.
        /// </summary>
        private string devuelve_valor(object valor) {
            try {
                return Convert.ToString(valor);
            } catch {
                return "";
            }
        }

        /// <summary>
        /// "" and "0" both mean no obra and just reset the fields. Any other value must be numeric
        /// and must belong to the current client; otherwise it is reset and the event is cancelled.
        /// </summary>
        private void tCodObra_Validating(object sender, CancelEventArgs e) {
            if (tCodObra.Text != "" && tCodObra.Text != "0") {
                try {
                    int.Parse(tCodObra.Text);
                } catch {
                    MessageBox.Show("El número de obra seleccionado es incorrecto");
                    e.Cancel = true;
                    return;
                }

                if (tCodCliente.Text.Trim() != "") {
                    if (TiendaNegocio.ObrasCN.Existe_Obra_Cliente(int.Parse(tCodObra.Text),
                        int.Parse(tCodCliente.Text))) {
                        // The description and apartados are reloaded only when the code differs
                        // from `obra_ant`, so re-validating the same obra keeps the selected
                        // apartado.
                        if (tCodObra.Text != obra_ant) {
                            tObra.Text = TiendaNegocio.ObrasCN.Obra_to_String(
                                TiendaNegocio.ObrasCN.devuelve_id_obra(int.Parse(tCodObra.Text),
                                    int.Parse(tCodCliente.Text)));
                            Carga_Combo_Apartados(
                                TiendaNegocio.ObrasCN.devuelve_id_obra(int.Parse(tCodObra.Text),
                                    int.Parse(tCodCliente.Text)));
                        }
                    } else {
                        tCodObra.Text = "0";
                        tObra.Text = "Sin Obra";
                        cmbapartados.DataSource = null;
                        cmbapartados.Items.Clear();
                        MessageBox.Show("El número de obra seleccionado es incorrecto");
                        e.Cancel = true;
                    }
                } else {
                    tCodObra.Text = "0";
                    tObra.Text = "Sin Obra";
                    cmbapartados.DataSource = null;
                    cmbapartados.Items.Clear();
                    // With no client, the obra cannot be checked. It is reset and focus moves to
                    // the client field, but the event is not cancelled.
                    MessageBox.Show("El Cliente no puede estar vacío");
                    tCodCliente.Focus();
                }
            } else {
                tCodObra.Text = "0";
                tObra.Text = "Sin Obra";
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();
            }
        }

        /// <summary>
        /// Copies the obra, apartado, both employees and the place from the controls into `parte`.
        /// It then returns true if any tracked column differs, as a string, from the value
        /// originally loaded. Because it writes into `parte`, it has side effects even when it
        /// returns false.
        /// </summary>
        private bool comprobar_cambios_generales() {
            var cambios = false;

            ERP_PARTESAVISO_BS.EndEdit();

            // Turns the per-client obra number into the obra id, which needs a numeric client
            // code. "0" or an empty text stores null.
            if (tCodObra.Text.Trim() != "0" && tCodObra.Text.Trim() != "")
                parte.ParteObraId = TiendaNegocio.ObrasCN.devuelve_id_obra(int.Parse(tCodObra.Text),
                    int.Parse(tCodCliente.Text));
            else
                parte.ParteObraId = null;


            if (Convert.ToInt32(cmbapartados.SelectedValue) != -1 && cmbapartados.Items.Count > 0)
                parte.ParteApartado = Convert.ToInt32(cmbapartados.SelectedValue);
            else
                parte.ParteApartado = null;

            // Employee codes are stored as employee ids, and an empty code stores null.
            if (edtcodrecogido.Text.Trim() != "")
                parte.ParteUsuarioCreaId = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(
                    int.Parse(edtcodrecogido.Text.Trim()));
            else parte.ParteUsuarioCreaId = null;

            if (tCodUsuario.Text.Trim() != "")
                parte.ParteUsuarioRealizaId = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(
                    int.Parse(tCodUsuario.Text.Trim()));
            else parte.ParteUsuarioRealizaId = null;

            // The place is stored as the selected index in text form, so "-1" is stored when
            // nothing is selected.
            parte.ParteLugar = comboBoxlugar.SelectedIndex.ToString();

            // Each test below compares the original value with the current one through
            // `devuelve_valor`. Only the columns listed here count as changes.
            if (devuelve_valor(parte.GetOriginalColumnValue(parte.Query.ParteApartado)) !=
                devuelve_valor(parte.ParteApartado))
                cambios = true;

                       
            if (devuelve_valor(parte.GetOriginalColumnValue(parte.Query.ParteClienteCodigo)) !=
                devuelve_valor(parte.ParteClienteCodigo))
                cambios = true;

            if (devuelve_valor(parte.GetOriginalColumnValue(parte.Query.ParteEstadoId)) !=
                devuelve_valor(parte.ParteEstadoId))
                cambios = true;

            if (devuelve_valor(parte.GetOriginalColumnValue(parte.Query.ParteFechaalta)) !=
                devuelve_valor(parte.ParteFechaalta))
                cambios = true;


            if (devuelve_valor(parte.GetOriginalColumnValue(parte.Query.ParteFechaFin)) !=
                devuelve_valor(parte.ParteFechaFin))
                cambios = true;

            if (devuelve_valor(parte.GetOriginalColumnValue(parte.Query.ParteFechaprevista)) !=
                devuelve_valor(parte.ParteFechaprevista))
                cambios = true;

            if (devuelve_valor(parte.GetOriginalColumnValue(parte.Query.ParteFechaPrevistaFin)) !=
                devuelve_valor(parte.ParteFechaPrevistaFin))
                cambios = true;

            if (devuelve_valor(parte.GetOriginalColumnValue(parte.Query.ParteObraId)) != devuelve_valor(parte.ParteObraId)
            )
                cambios = true;

            if (devuelve_valor(parte.GetOriginalColumnValue(parte.Query.PartePersonaAvisa)) !=
                devuelve_valor(parte.PartePersonaAvisa))
                cambios = true;

            if (devuelve_valor(parte.GetOriginalColumnValue(parte.Query.ParteTiempo)) != devuelve_valor(parte.ParteTiempo)
            )
                cambios = true;

            if (devuelve_valor(parte.GetOriginalColumnValue(parte.Query.ParteUsuarioCreaId)) !=
                devuelve_valor(parte.ParteUsuarioCreaId))
                cambios = true;

            if (devuelve_valor(parte.GetOriginalColumnValue(parte.Query.ParteUsuarioRealizaId)) !=
                devuelve_valor(parte.ParteUsuarioRealizaId))
                cambios = true;

            if (devuelve_valor(parte.GetOriginalColumnValue(parte.Query.ParteLugar)) !=
                devuelve_valor(parte.ParteLugar))
                cambios = true;

            if (devuelve_valor(parte.GetOriginalColumnValue(parte.Query.ParteGarantia)) !=
                devuelve_valor(parte.ParteGarantia))
                cambios = true;

            if (devuelve_valor(parte.GetOriginalColumnValue(parte.Query.ParteNumserie)) !=
                devuelve_valor(parte.ParteNumserie))
                cambios = true;

            if (devuelve_valor(parte.GetOriginalColumnValue(parte.Query.ParteConcepto)) !=
                devuelve_valor(parte.ParteConcepto))
                cambios = true;

            return cambios;
        }

        /// <summary>
        /// Checks the code of the employee who carries out the parte. An empty code clears the
        /// name. A non-numeric or unknown code is cleared and the event is cancelled.
        /// </summary>
        private void tCodUsuario_Validating(object sender, CancelEventArgs e) {
            if (tCodUsuario.Text != "") {
                try {
                    int.Parse(tCodUsuario.Text);
                } catch {
                    MessageBox.Show("El código de empleado introducido es incorrecto");
                    e.Cancel = true;
                    return;
                }

                var existe = TiendaNegocio.EmpleadosCN.existe_empleado(int.Parse(tCodUsuario.Text));
                if (existe) {
                    tUsuario.Text =
                        TiendaNegocio.EmpleadosCN.Empleado_toString(int.Parse(tCodUsuario.Text));
                } else {
                    mbox.msgbox("El código de Empleado indicado no existe", false);
                    tCodUsuario.Text = "";
                    tUsuario.Text = "";
                    e.Cancel = true;
                }
            } else {
                tCodUsuario.Text = "";
                tUsuario.Text = "";
            }
        }


        /// <summary>
        /// An unknown or empty state code does not cancel; it falls back to "0" with the text "Sin
        /// Estado".
        /// </summary>
        private void tCodEstado_Validating(object sender, CancelEventArgs e) {
            if (tCodEstado.Text.Trim() != "") {
                var cli = "";
                var existe = TiendaNegocio.EstadoPartesAvisoCN.ExisteCodigo(tCodEstado.Text, out cli);
                if (existe) {
                    tEstado.Text = cli;
                } else {
                    mbox.msgbox("El código de estado de parte de aviso indicado no existe", false);
                    tCodEstado.Text = "0";
                    tEstado.Text = "Sin Estado";
                }
            } else {
                tCodEstado.Text = "0";
                tEstado.Text = "Sin Estado";
            }
        }

        #endregion

        #endregion

        #region Procedimientos

        private void CargaDatos() {
        }

        /// <summary>
        /// Printing needs a stored parte, so it runs only when the form is not creating a new one,
        /// or when `guardaynuevo` is set. The report data is loaded by parte id, with 0 when the id
        /// is null.
        /// </summary>
        private void bImprimir_Click(object sender, EventArgs e) {
            if (!bNuevo || guardaynuevo) {
                var col = new ErpPartesAvisoCollection();
                col.CustomImprimirParteAvisos(parte.ParteId.GetValueOrDefault());

                var informe = new galriVik.Informes2.Obras.Parte_Aviso();
                informe.DataSource = col;
                var i = new Informes2.ImprimirInforme(informe, "PartesAviso");

                i.Cod_clientes.Add(parte.ParteClienteCodigo.ToString());
                i.parte_sin_soporte = true;
                // `imprimiendo` is true when the print dialog was cancelled, and false for any
                // other result.
                if (i.ShowDialog() == DialogResult.Cancel)
                    imprimiendo = true;
                else
                    imprimiendo = false;
                i.Dispose();
            }
        }

        private void tCodEstado_TextChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Same checks as `tCodUsuario_Validating`, applied to the employee who took the parte; the
        /// name goes to `nomrecogido`.
        /// </summary>
        private void edtcodrecogido_Validating(object sender, CancelEventArgs e) {
            if (edtcodrecogido.Text != "") {
                try {
                    int.Parse(edtcodrecogido.Text);
                } catch {
                    MessageBox.Show("El código de empleado introducido es incorrecto");
                    e.Cancel = true;
                    return;
                }

                var existe = TiendaNegocio.EmpleadosCN.existe_empleado(int.Parse(edtcodrecogido.Text));
                if (existe) {
                    nomrecogido.Text =
                        TiendaNegocio.EmpleadosCN.Empleado_toString(int.Parse(edtcodrecogido.Text));
                } else {
                    mbox.msgbox("El código de Empleado indicado no existe", false);
                    edtcodrecogido.Text = "";
                    nomrecogido.Text = "";
                    e.Cancel = true;
                }
            } else {
                edtcodrecogido.Text = "";
                nomrecogido.Text = "";
            }
        }

        private void Carga_Combo_Apartados(int obra) {
            var c = new ErpObrasFaseCollection();
            c.Query.Where(c.Query.ObraFaseObraFk.Equal(obra));
            c.Query.Load();
            if (obra != -1) {
                var nw = c.AddNew();
                nw.ObraFaseId = -1;
                nw.ObraFaseDescripcion = "Todos";
                cmbapartados.DataSource = c;
                cmbapartados.DisplayMember = "ObraFaseDescripcion";
                cmbapartados.ValueMember = "ObraFaseId";
                cmbapartados.SelectedValue = -1;
            } else {
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();
            }
        }

        private void Carga_Combo_Apartados_listado(int obra, int selecc) {
            var c = new ErpObrasFaseCollection();
            c.Query.Where(c.Query.ObraFaseObraFk.Equal(obra));
            c.Query.Load();
            if (obra != -1) {
                var nw = c.AddNew();
                nw.ObraFaseId = -1;
                nw.ObraFaseDescripcion = "Todos";
                cmbapartados.DataSource = c;
                cmbapartados.DisplayMember = "ObraFaseDescripcion";
                cmbapartados.ValueMember = "ObraFaseId";
                cmbapartados.SelectedValue = selecc;
            } else {
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();
            }
        }

        #endregion
    }
}
