/*
 * Handles the user-facing events of the contract form: cancelling an edit, checking typed codes
 * against the database, keyboard shortcuts, lookup dialogs and deleting a contract. Each lookup
 * field shows bBuscar on Enter and hides it on Leave. bBuscar_Click then picks the dialog from the
 * focused control's parent name, or for tDoc from the control's own name. Validating handlers
 * accept or reject a code by querying EntitySpaces entities and setting e.Cancel, which keeps
 * focus in the field until the value is fixed. The handlers share form state such as modo_nuevo,
 * tipo_obra, cliente, lista_cliente, id_pre, ser_ant, actual and extintores_nuevos.
 */
using System;
using System.Windows.Forms;
using ControlFormulario;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using TiendaDatos;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using BusinessObjects;
using EntitySpaces.Interfaces;
using galriVik.Genericas;
using TiendaNegocio;
using EntitySpaces.Core;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace galriVik.Servicios
{
    public partial class FrmContratos : FormBase
    {



        /// <summary>
        /// Leaves edit mode and restores the browsing layout. In new mode the form is closed first.
        /// Close does not leave the method, so the reset steps below still run.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            if (modo_nuevo)
            {
                this.Close();
            }

            // The grid is refreshed and re-enabled before recarga reloads the data.
            // posicionamiento_grid runs last so that it works on the reloaded rows.
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga();
            btnrenova.Visible = false;
            labelNorenova.Visible = false;
            // The client box is reopened only when no fixed client was given (cliente is -1) or
            // the form was opened from a client list. Otherwise the client stays locked.
            if (cliente == (-1) || lista_cliente)
                editcodclt.Enabled = true;
            // tipo_obra decides which combos come back: apartado and obra, or delegation alone.
            // This matches editcodclt_Validating, which fills the obras combo or the delegaciones
            // combo on the same flag.
            if (tipo_obra)
            {
                comboBoxApartado.Enabled = true;
                comboBoxObra.Enabled = true;
            }
            else
            {
                comboBoxDelega.Enabled = true;
            }


            editNumSerie.Enabled= true;

            posicionamiento_grid(sender, e);
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }






        private void editPeriodoFac_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs only while the field is enabled, so a locked field never blocks focus. A true
        /// result from Recalcular_Precio_Fac cancels validation and keeps focus here; false lets
        /// focus move on.
        /// </summary>
        private void editPeriodoFac_Validating(object sender, CancelEventArgs e)
        {
            if (editPeriodoFac.Enabled)
            {
                if (Recalcular_Precio_Fac())
                {
                    e.Cancel = true;
                }
                else
                    e.Cancel = false;
            }
        }

        /// <summary>
        /// Checks the payment-condition code. The trimmed text goes to CondPagoCN.Pago, and a
        /// CondicionId above zero (a null id counts as 0) is accepted, with its description taken
        /// from CondicionPagoToString. An empty field is rejected, unlike the dependent,
        /// distributor and email fields, where empty is allowed.
        /// </summary>
        private void editcodfpago_Validating(object sender, CancelEventArgs e)
        {
            if (editcodfpago.Enabled)
            {
                if (editcodfpago.Text != "")
                {

                    int codigoForma;
                    string txtForma = "";

                    // This lookup sits outside the try. Only failures inside the block below fall
                    // into the catch, which treats them the same as an invalid code.
                    ErpVistaCondicionPlazo c = CondPagoCN.Pago(editcodfpago.Text.Trim());
                    try
                    {
                        if (c.CondicionId.GetValueOrDefault() > 0)
                        {
                            codigoForma = c.CondicionId.GetValueOrDefault();
                            txtForma = CondPagoCN.CondicionPagoToString(codigoForma);
                            editdesfpago.Text = txtForma;
                        }
                        else
                        {
                            editdesfpago.Text = "Seleccione una forma de pago";
                            MessageBox.Show("Error forma pago incorrecta");
                            e.Cancel = true;
                            editcodfpago.Focus();
                        }
                    }
                    catch
                    {
                        {
                            editdesfpago.Text = "Seleccione una forma de pago";
                            MessageBox.Show("Error forma pago incorrecta");
                            e.Cancel = true;
                            editcodfpago.Focus();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Error, Forma de pago vacía");
                    editcodfpago.Focus();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Checks the dependent code. The text goes through int.Parse, so it is expected to hold a
        /// whole number. On a match, the stored code and name are written back. On no match, both
        /// fields are cleared and focus stays here. An empty field just clears the name and lets
        /// focus go.
        /// </summary>
        private void editcoddep_Validating(object sender, CancelEventArgs e)
        {
            if (editcoddep.Enabled)
            {
                if (editcoddep.Text.Trim() != "")
                {
                    ErpDependientes d = new ErpDependientes();

                    d.Query.Where(d.Query.Codigo == int.Parse(editcoddep.Text));

                    if (d.Query.Load())
                    {
                        editcoddep.Text = Convert.ToString(d.Codigo.Value);
                        editnomdep.Text = d.Nombre;
                        e.Cancel = false;
                    }
                    else
                    {
                        editcoddep.Text = "";
                        editnomdep.Text = "";
                        MessageBox.Show("Error, dependiente no válido");
                        editcoddep.Focus();
                        e.Cancel = true;

                    }
                }
                else
                {
                    editnomdep.Text = "";
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Checks the distributor code against the client table by ClienteCodigo. It has the same
        /// three outcomes as the dependent check: match fills code and name, no match clears both
        /// and blocks, empty clears the name and allows leaving.
        /// </summary>
        private void editcoddis_Validating(object sender, CancelEventArgs e)
        {
            if (editcoddis.Enabled)
            {
                if (editcoddis.Text.Trim() != "")
                {
                    ErpCliente d = new ErpCliente();

                    d.Query.Where(d.Query.ClienteCodigo == editcoddis.Text);

                    if (d.Query.Load())
                    {
                        editcoddis.Text = d.ClienteCodigo;
                        editnomdis.Text = d.ClienteNombre;
                        e.Cancel = false;
                    }
                    else
                    {
                        editcoddis.Text = "";
                        editnomdis.Text = "";
                        MessageBox.Show("Error, distribuidor no válido");
                        editcoddis.Focus();
                        e.Cancel = true;

                    }
                }
                else
                {
                    editnomdis.Text = "";
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// An email entry is valid only if its Id belongs to the client in editcodclt. The same
        /// code under another client fails, so changing the client can invalidate the email already
        /// typed.
        /// </summary>
        private void editcodemail_Validating(object sender, CancelEventArgs e)
        {
            if (editcodemail.Enabled)
            {
                if (editcodemail.Text.Trim() != "")
                {
                    ErpClienteEmails d = new ErpClienteEmails();

                    d.Query.Where(d.Query.CodCliente == editcodclt.Text & d.Query.Id == editcodemail.Text);

                    if (d.Query.Load())
                    {
                        editcodemail.Text = Convert.ToString(d.Id.Value);
                        editdesemail.Text = d.Email;
                        e.Cancel = false;
                    }
                    else
                    {
                        editcodemail.Text = "";
                        editdesemail.Text = "";
                        MessageBox.Show("Error, email del cliente no válido");
                        editcodemail.Focus();
                        e.Cancel = true;

                    }
                }
                else
                {
                    editdesemail.Text = "";
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Checks the client code. On a match, the name and razón social are filled and the obras
        /// or delegaciones combo is rebuilt for that client, depending on tipo_obra. The grid is
        /// then reloaded and repositioned. An empty client is always rejected here.
        /// </summary>
        private void editcodclt_Validating(object sender, CancelEventArgs e)
        {
            if (editcodclt.Enabled)
            {
                if (editcodclt.Text.Trim() != "")
                {
                    ErpCliente c = new ErpCliente();

                    c.Query.Where(c.Query.ClienteCodigo == editcodclt.Text);

                    if (c.Query.Load())
                    {
                        if (tipo_obra)
                        {
                            editnombreclt.Text = c.ClienteNombre;
                            edit_razon.Text = c.ClienteRazonSocial;
                            Inicializar_Combo_Obras(editcodclt.Text);
                            recarga();
                            posicionamiento_grid(sender, e);
                            e.Cancel = false;
                        }
                        else
                        {
                            editnombreclt.Text = c.ClienteNombre;
                            edit_razon.Text = c.ClienteRazonSocial;
                            Inicializar_Combo_Delegaciones(editcodclt.Text);
                            recarga();
                            posicionamiento_grid(sender, e);
                            e.Cancel = false;

                        }
                    }
                    else
                    {
                        editnombreclt.Text = "";
                        edit_razon.Text = "";
                        MessageBox.Show("Error, cliente no válido");
                        editcodclt.Focus();
                        e.Cancel = true;

                    }
                }
                else
                {
                    MessageBox.Show("Error, el campo cliente no puede estar vacio");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Keeps the trimmed service code as it was before editing in ser_ant, then shows bBuscar
        /// like the other lookup fields.
        /// </summary>
        private void EditcodSer_Enter(object sender, EventArgs e)
        {
            ser_ant = EditcodSer.Text.Trim();
            bBuscar.Visible = true;
        }

        /// <summary>
        /// Each Enter/Leave pair below keeps bBuscar visible only while a field that has a lookup
        /// dialog holds focus.
        /// </summary>
        private void EditcodSer_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editPeriodoFac_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editPeriodoFac_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editcodfpago_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editcodfpago_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editserie_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editserie_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editcoddep_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editcoddep_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editcoddis_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editcoddis_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editcodemail_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editcodemail_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editcodclt_Click(object sender, EventArgs e)
        {

        }

        private void editcodclt_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editcodclt_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        /// <summary>
        /// Each key test below is separate, not else-if, so one key event can fire more than one
        /// action. KeyData holds the configured shortcut keys.
        /// </summary>
        private void FrmContratos_KeyUp(object sender, KeyEventArgs e)
        {
            // Backspace inside tDoc unlinks the chosen budget. id_pre goes back to -1, the same
            // value the budget selector returns when nothing is picked.
            if (e.KeyCode == Keys.Back && tDoc.Focused)
            {
                e.Handled = true;
                id_pre = -1;
                tDoc.Text = "";
                linkLabelpresup.Visible = false;
            }

            if (e.KeyCode == KeyData.trefrescar)
            {
                e.Handled = true;
                bRefrescar_Click(sender, e);

            }
            if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }


            // The shortcut only fires while btnhoja is visible, so a hidden button cannot be
            // triggered from the keyboard.
            if (e.KeyCode == KeyData.timporta && btnhoja.Visible)
            {
                e.Handled = true;
                btnhoja_Click(sender, e);
            }
            // Only fires while btnaddobra is visible. A fresh EventArgs is passed in place of the
            // key event.
            if (e.KeyCode == KeyData.timprime && btnaddobra.Visible)
            {
                btnaddobra_Click(sender, new EventArgs());
                e.Handled = true;
            }

            // Up and Down move focus through mcontrol with a step of -1 or 1.
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }

            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }

            // Ctrl+F flips editFUltPrueba and EditFUltRt, and editFfabrica copies the new
            // EditFUltRt state. editFUltPruebaBie and EditFUltRtBie take the opposite of their
            // main fields, while editFfabricaBie copies EditFUltRt. Example: if EditFUltRt becomes
            // read-only, editFfabrica and editFfabricaBie are read-only and EditFUltRtBie is
            // editable.
            if (e.Control && e.KeyCode == Keys.F)
            {
                e.Handled = true;
                editFUltPrueba.ReadOnly = !editFUltPrueba.ReadOnly;
                EditFUltRt.ReadOnly = !EditFUltRt.ReadOnly;
                editFfabrica.ReadOnly = EditFUltRt.ReadOnly;//esta es fija

                editFUltPruebaBie.ReadOnly = !editFUltPrueba.ReadOnly;
                EditFUltRtBie.ReadOnly = !EditFUltRt.ReadOnly;
                editFfabricaBie.ReadOnly = EditFUltRt.ReadOnly;//esta es fija

            }

            // Return moves to the next control unless Funciones_Estandar.enter is set. That flag
            // is cleared at the end of this handler for every key, so it holds back only the
            // Return of the current key event.
            if (e.KeyCode == Keys.Return && !Funciones_Estandar.enter)
            {               


                    mcontrol(1);
                    e.Handled = true;
               

            }

            Funciones_Estandar.enter = false;
        }

        /// <summary>
        /// Opens the lookup for the focused field. The first switch matches on the focused
        /// control's parent name, so its cases name the editor that hosts the focused inner box. A
        /// selector result of "" means nothing was chosen, and the field is then left as it was.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (this.ActiveControl.Parent.Name)
            {
                case ("editcodclt"):
                    {
                        string a = Funciones_Estandar.Selecciona_cliente();

                        if (a != "")
                        {
                            editcodclt.Text = a;
                        }
                        break;
                    }
                case ("editpropietario"):
                    {
                        string a = Funciones_Estandar.Selecciona_cliente();

                        if (a != "")
                        {
                            editpropietario.Text = a;
                        }
                        break;
                    }

                case ("editpropietarioBie"):
                    {
                        string a = Funciones_Estandar.Selecciona_cliente();

                        if (a != "")
                        {
                            editpropietarioBie.Text = a;
                        }
                        break;
                    }

                case ("editserie"):
                    {
                        // The series selector's result is assigned directly, without the empty
                        // check the other cases use.
                        editserie.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);

                        break;

                    }
                case ("editcoddis"):
                    {
                        string a = Funciones_Estandar.Selecciona_cliente();

                        if (a != "")
                        {
                            editcoddis.Text = a;
                        }
                        break;

                    }
                case ("editcoddep"):
                    {
                        string a = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes);

                        if (a != "")
                        {
                            editcoddep.Text = a;
                        }
                        break;

                    }
                case ("editPeriodoFac"):
                    {
                        string a = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.CondicionesPagoServicios);

                        if (a != "")
                        {
                            editPeriodoFac.Text = a;
                        }
                        break;
                    }
                case ("editcodfpago"):
                    {
                        string a = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.CondicionesPago);

                        if (a != "")
                        {
                            editcodfpago.Text = a;
                        }
                        break;
                    }
                case ("editcodemail"):
                    {
                        string a = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Emails, editcodclt.Text, false, false, true);

                        if (a != "")
                        {
                            editcodemail.Text = a;
                        }
                        break;
                    }
                case ("EditcodSer"):
                    {
                        string a = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.MaestroServicios);

                        if (a != "")
                        {
                            EditcodSer.Text = a;
                        }
                        break;
                    }
                // Lists installation sheets for the current service program and invoiced client.
                // Both loads are expected to find a row, since their ids are read with .Value.
                case ("editnumhoja"):
                    {
                        ErpMaestroServicios mserv = new ErpMaestroServicios();
                        mserv.Query.Where(mserv.Query.Codigo == EditcodSer.Text.Trim());
                        mserv.Query.Load();

                        ErpCliente cli = new ErpCliente();
                        cli.Query.Where(cli.Query.ClienteCodigo == editcodclt.Text.Trim());
                        cli.Query.Load();

                        // Builds a SQL filter text. Example: SubtipoServicioFk 4 and ClienteId 120
                        // give " dbo.ERP_HOJAS_INSTALACION.Programa_fk= 4 and
                        // dbo.ERP_HOJAS_INSTALACION.clientefac_fk= 120".
                        string consulta = @" dbo.ERP_HOJAS_INSTALACION.Programa_fk= " + Convert.ToString(mserv.SubtipoServicioFk.Value) + " and dbo.ERP_HOJAS_INSTALACION.clientefac_fk= "+cli.ClienteId.Value.ToString()+"";

                        FrmListadoHojaInstalacion f = new FrmListadoHojaInstalacion(consulta);
                        f.ShowDialog();
                        f.Dispose();

                        // seleccionado is read after the dialog closes. An empty string leaves
                        // editnumhoja unchanged.
                        if (f.seleccionado != "")
                        {
                            editnumhoja.Text = f.seleccionado;
                        }
                        break;
                    }
                case ("editAgente"):
                    {
                        string a = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Aux1);

                        if (a != "")
                        {
                            editAgente.Text = a;
                        }
                        break;
                    }
                case ("editEficacia"):
                    {
                        string a = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Aux3);

                        if (a != "")
                        {
                            editEficacia.Text = a;
                        }
                        break;
                    }

                // Unlike editAgente and editEficacia, these two cases open the selector only while
                // their editor is enabled.
                case ("editAgentec"):
                    {
                        if (editAgentec.Enabled)
                        {
                            string a = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Aux1);

                            if (a != "")
                            {
                                editAgentec.Text = a;
                            }
                        }
                        break;
                    }
                case ("editEficaciac"):
                    {
                        if (editEficaciac.Enabled)
                        {
                            string a = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Aux3);

                            if (a != "")
                            {
                                editEficaciac.Text = a;
                            }
                        }
                        break;
                    }

                case ("editFabricante"):
                    {
                        string a = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Aux2);

                        if (a != "")
                        {
                            editFabricante.Text = a;
                        }
                        break;
                    }
                case ("editFabricanteBie"):
                    {
                        string a = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Aux2);

                        if (a != "")
                        {
                            editFabricanteBie.Text = a;
                        }
                        break;
                    }
                case ("editFabricanteNormal"):
                    {
                        string a = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Aux2);

                        if (a != "")
                        {
                            editFabricanteNormal.Text = a;
                        }
                        break;
                    }

                // Chain from service to product to serial number. The service master is found by
                // EditcodSer, its ProductoFk loads the product, and FrmSeleccionarSerie lists
                // serials for that product code. Nothing opens when the service code has no match.
                case ("editNumSerie"):
                    {
                        ErpMaestroServicios mserv = new ErpMaestroServicios();
                        mserv.Query.Where(mserv.Query.Codigo == EditcodSer.Text.Trim());                        

                        if (mserv.Query.Load())
                        {
                            //numero de serie de producto seleccionado de servicio


                            ErpProducto prod = new ErpProducto();
                            prod.LoadByPrimaryKey(mserv.ProductoFk.Value);

                            FrmSeleccionarSerie f = new FrmSeleccionarSerie(prod.ProductoCodigo, true);
                            f.ShowDialog();
                            f.Dispose();

                            // num_serie_sel is -1 when no serial was picked. Otherwise it is a
                            // product-serial key, and that row's ProdSerieNumSerie text is copied
                            // into the field.
                            if (f.num_serie_sel != -1)
                            {
                                ErpProductoSerie serie = new ErpProductoSerie();
                                serie.LoadByPrimaryKey(f.num_serie_sel);
                                editNumSerie.Text = serie.ProdSerieNumSerie;
                            }
                        }
                        break;
                    }
                // Same service-to-product-to-serial chain as editNumSerie, but the chosen serial
                // text lands in editreferencia.
                case ("editreferencia"):
                    {
                        ErpMaestroServicios mserv = new ErpMaestroServicios();
                        mserv.Query.Where(mserv.Query.Codigo == EditcodSer.Text.Trim());

                        if (mserv.Query.Load())
                        {
                            //numero de serie de producto seleccionado de servicio


                            ErpProducto prod = new ErpProducto();
                            prod.LoadByPrimaryKey(mserv.ProductoFk.Value);

                            FrmSeleccionarSerie f = new FrmSeleccionarSerie(prod.ProductoCodigo, true);
                            f.ShowDialog();
                            f.Dispose();

                            if (f.num_serie_sel != -1)
                            {
                                ErpProductoSerie serie = new ErpProductoSerie();
                                serie.LoadByPrimaryKey(f.num_serie_sel);
                                editreferencia.Text = serie.ProdSerieNumSerie;
                            }
                        }
                        break;
                    }

            }

            // The second switch runs after the first and matches the focused control's own name,
            // so tDoc is found directly.
            switch (this.ActiveControl.Name)
            {
                case ("tDoc"):

                    // The budget selector is limited to the client in editcodclt.
                    galriVik.Presupuestos.FrmSeleccionaPresupuesto frm = new galriVik.Presupuestos.FrmSeleccionaPresupuesto(editcodclt.Text);
                    frm.ShowDialog();
                    frm.Dispose();

                    id_pre = frm.seleccionado;

                    if (id_pre != -1)
                    {

                        ErpPresupuesto pre = new ErpPresupuesto();

                        pre.LoadByPrimaryKey(id_pre);

                        // Budgets flagged with PresupuestoCertificacion cannot be linked. A
                        // message is shown and tDoc is left unchanged.
                        if(pre.PresupuestoCertificacion.GetValueOrDefault())
                        {
                            mbox.msgbox("Imposible Selccionar un Presupuesto Certificado", false);
                            return;
                        }

                        // tDoc shows the budget as serie\num\ejercicio. Example: serie "P", number
                        // 15 and ejercicio 9 give "P\15\9". linkLabelpresup is then shown, and
                        // Backspace in tDoc hides it again.
                        tDoc.Text = pre.PresupuestoSerie + "\\" + pre.PresupuestoNum + "\\" + pre.PresupuestoEjercicio;
                        linkLabelpresup.Visible = true;
                    }
            break;

            }
        }

        private void textEdit1_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void textEdit1_Enter_1(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        /// <summary>
        /// Shows the focused control's name and its parent's name, the two names bBuscar_Click
        /// switches on.
        /// </summary>
        private void textEdit1_KeyUp(object sender, KeyEventArgs e)
        {
            MessageBox.Show(this.ActiveControl.Name);
            MessageBox.Show(this.ActiveControl.Parent.Name);

        }

        private void caja_almacenTextBox_Enter(object sender, EventArgs e)
        {
            MessageBox.Show(this.ActiveControl.Name);
        }

        private void caja_almacenTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            MessageBox.Show(this.ActiveControl.Name);
        }

        /// <summary>
        /// Deletes the focused contract together with its due items (vencimientos). It needs a
        /// selected row whose Id cell display text parses as an int; otherwise only "Imposible
        /// realizar la operación" is shown.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            {
                int valor_int;
                if (gridView1.SelectedRowsCount > 0 && int.TryParse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, this.colId), out valor_int))
                {

                    if (MessageBox.Show("¿Desea eliminar el contrato de servicio?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {


                        try
                        {

                            // actual is the collection entity for the focused Id, so marking it
                            // deleted and saving erpServiciosCollection1 removes it from the
                            // database.
                            actual = (ErpServicios)erpServiciosCollection1.FindByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, this.colId)));




                            ErpVencimientosServiciosCollection e_resueltos = new ErpVencimientosServiciosCollection();

                            // In extinguisher mode (Soy_Extintor), any due item that is resolved
                            // or invoiced blocks the deletion. Otherwise only invoiced ones block.
                            // The contract id is also taken out of extintores_nuevos at this
                            // point.
                            if( TiendaComun.KeyData.Soy_Extintor)
                            {
                                e_resueltos.Query.Where(e_resueltos.Query.ServicioCltFk == actual.Id.Value  & (e_resueltos.Query.Resuelto==true | e_resueltos.Query.Facturado==true));
                                
                                //Eliminación de serie de extintor actual... Si no ha sido resuelta el vencimiento y no se ha facturado no será un alquiler
                                if (extintores_nuevos.Contains((int)actual.Id.Value))
                                {
                                    extintores_nuevos.Remove((int)actual.Id.Value);
                                }
                            }
                            else
                                e_resueltos.Query.Where(e_resueltos.Query.ServicioCltFk == actual.Id.Value & e_resueltos.Query.Facturado==true);

                          

                            // Load returns true when at least one blocking due item exists. The
                            // method then stops before anything is marked deleted.
                            if (e_resueltos.Query.Load())
                            {
                                MessageBox.Show("Imposible realizar la operación, el contrato tiene cuotas resueltas asociadas");
                                return;
                            }


                            // QueryReset drops the blocking filter so the same collection can load
                            // every due item of the contract.
                            e_resueltos.QueryReset();
                            e_resueltos.Query.Where(e_resueltos.Query.ServicioCltFk == actual.Id.Value);

                            if (e_resueltos.Query.Load())

                            {
                                // Each due item is checked for linked work-order lines, both
                                // pickup (recogida) and delivery (entrega). The first link found
                                // aborts the whole deletion and names its ParteFk. Items are only
                                // marked inside the loop, so an abort saves nothing.
                                foreach (ErpVencimientosServicios s in e_resueltos)
                                {

                                    ErpParteDetalleRecogida d = new ErpParteDetalleRecogida();
                                    d.Query.Where(d.Query.VencimientoFk == s.Id.GetValueOrDefault());
                                    if (d.Query.Load())
                                    {
                                        mbox.msgbox("Imposible eliminar los Vencimientos, se ha creado un Parte de Trabajo asociado: " + d.ParteFk.GetValueOrDefault().ToString(), false);
                                        return;
                                    }

                                    ErpParteDetalleEntrega w = new ErpParteDetalleEntrega();
                                    // Top 1 is enough because only the existence of a delivery
                                    // line matters.
                                    w.Query.es.Top = 1;
                                    w.Query.Where(w.Query.IdVencimiento == s.Id.GetValueOrDefault());
                                    if (w.Query.Load())
                                    {
                                        mbox.msgbox("Imposible eliminar los Vencimientos, se ha creado un Parte de Trabajo asociado: " + w.ParteFk.GetValueOrDefault().ToString(), false);
                                        return;
                                    }

                                    s.MarkAsDeleted();
                                }
                                // Due items are saved as deleted before the contract itself. The
                                // two saves are separate, and an exception from either is reported
                                // by the catch below with its message.
                                e_resueltos.Save();
                            }

                            actual.MarkAsDeleted();



                            erpServiciosCollection1.Save();

                            MessageBox.Show("Se ha eliminado el contrato  correctamente");

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error al eliminar el contrato. Nota: " + ex.Message);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Imposible realizar la operación");
                }
            }
        }
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {

        }
    }
}
