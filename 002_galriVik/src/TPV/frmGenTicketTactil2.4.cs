/*
 * Drives a touch-screen sales form: it starts a new ticket, settles which cashier owns it, loads
 * the customer's tariff, reacts to a change of customer, and handles the ticket and credit
 * buttons. It also holds helpers that rewrite address and serial-number fields in typed datasets.
 * NuevoTicket first resolves the cashier, then builds a fresh header collection with one new
 * header stored in Ticket_actual, and binds the line grid to that header's child collection. The
 * customer handlers and the button handlers then read and change that same Ticket_actual. The
 * fields tarifa_actual_cliente, sCodCajero, last_familia and ModoValidacionGeneral are shared
 * state between these methods. Family buttons are redrawn only when the tariff code read before a
 * customer change differs from the one read after it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using C1.Win.C1FlexGrid;
using TiendaNegocio;
using TiendaDatos;
using TiendaComun;
using System.IO.Compression;
using BusinessObjects;
using galriVik.Genericas;
using ControlFormulario;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraNavBar;
using System.Web;
using EntitySpaces.Interfaces;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using DevExpress.XtraBars.Docking2010.Views;
using ZXing;
using DevExpress.XtraGrid.Views.Base;
using System.Media;

namespace galriVik.TPV
{
    public partial class frmGenTicketTactil2 : FormBase
    {
        /// <summary>
        /// Re-enables the sale controls and resets editing state. It then settles the cashier,
        /// which may mean closing the form, and only after that replaces the ticket collection with
        /// a new header. It finishes with one blank line that has quantity 1.
        /// </summary>
        void NuevoTicket()
        {
            // Set just before Close() when a cashier's password check fails. If an exception
            // follows, the catch schedules Close through BeginInvoke and does not show the error
            // text.
            bool cerrar = false;
            try
            {
                this.albaranCliente_CodClienteTextBox.Enabled = true;
                this.pdelega.Enabled = true;
                this.pobra.Enabled = true;
                this.edtobserva.Enabled = true;
                this.edtbarras.Text = "";
                this.panel4.Enabled = true;
                this.panel5.Enabled = true;
                this.panelbarras.Enabled = true;
                this.panFamilias.Enabled = true;
                this.bCajero.Enabled = true;
                this.bCliente.Enabled = true;
                this.bUltima.Enabled = true;
                this.bLiquidar.Enabled = true;
                this.btnefectivo.Enabled = true;
                this.buttonbizum.Enabled = true;
                this.button5.Enabled = true;


                // lineactual goes back to 1, and detail mode, edit mode and bLibre are switched on
                // before any header exists for the new ticket.
                lineactual = 1;
                modo_detalle = true;
                modo_edicion = true;
                bLibre = true;

                reinicia_obra_delegacion();

                // Not run on the first load, and only when Tag is "VENTA". The outgoing ticket's
                // id is kept in ultimaVenta only if it is positive, so a header that was never
                // saved (null id, read as 0) leaves ultimaVenta unchanged.
                if (!primeraCarga && this.Tag.ToString() == "VENTA")
                {
                    if (((esErpAlbaranCliente)this.Ticket_actual).AlbaranClienteId.GetValueOrDefault() > 0) ultimaVenta = ((esErpAlbaranCliente)this.Ticket_actual).AlbaranClienteId.GetValueOrDefault();
                }

                this.bLiquidar.Enabled = true;
                this.btnemiteticket.Enabled = true;
                this.btnemitefactura.Enabled = true;
                this.btnemitealbaran.Enabled = true;
                this.btncobroAlbCredito.Enabled = false;
                this.lblarqueados.Visible = false;
                this.lbltipoalbaran.Visible = false;

                // Active Grid de Lineas
                this.dgLineas.Enabled = true;

                // obtiene el cajero activo

                string CajeroUsuario;
                // A cashier already kept in sCodCajero is shown at once. Both branches below then
                // reuse it instead of asking again.
                if (sCodCajero != "")
                {
                    CajeroUsuario = sCodCajero;
                    // Poner automaticamente el cajero seleccionado
                    albaranCliente_cajeroAltaTextBox.Text = sCodCajero;
                }

                // With PreguntaCajero on, the cashier comes from the list dialog. With it off, the
                // logged-in dependiente (mainSGI.DependActual) is used when that record exists and
                // is flagged EsCajero, and the list dialog is the fallback.
                if (TiendaComun.TpvData.PreguntaCajero)
                {
                    if (sCodCajero != "")
                    {
                        CajeroUsuario = sCodCajero;
                    }
                    else
                    {

                        albaranCliente_cajeroAltaTextBox.Text = "";
                        // The dialog's seleccionado field holds -1 when nothing was chosen. Any
                        // other value becomes the cashier code as text.
                        FrmListadoCajeros cajeros = new FrmListadoCajeros();
                        cajeros.ShowDialog();
                        cajeros.Dispose();
                        if (cajeros.seleccionado == -1)
                            CajeroUsuario = "";
                        else
                            CajeroUsuario = cajeros.seleccionado.ToString();

                        // The dialog reopens after every warning until a code is picked, so this
                        // loop only ends once a cashier has been selected.
                        while (CajeroUsuario == "")
                        {
                            Tecla = true;
                            mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                            cajeros = new FrmListadoCajeros();
                            cajeros.ShowDialog();
                            cajeros.Dispose();
                            if (cajeros.seleccionado == -1)
                                CajeroUsuario = "";
                            else
                                CajeroUsuario = cajeros.seleccionado.ToString();
                        }

                        // Comprueba_Pass gates the chosen cashier. On failure the form closes and
                        // the method returns before a new ticket is built, so Ticket_actual still
                        // holds the previous ticket.
                        if (Comprueba_Pass(CajeroUsuario))
                        {
                            albaranCliente_cajeroAltaTextBox.Text = CajeroUsuario;
                            sCodCajero = CajeroUsuario;
                        }
                        else
                        {
                            cerrar = true;
                            Close();
                            return;
                        }
                    }

                    // The window caption shows the description of the resolved cashier.
                    Text = DependientesCN.Dependiente_toString(CajeroUsuario);
                }
                else
                {
                    if (sCodCajero != "")
                    {
                        CajeroUsuario = sCodCajero;
                    }
                    else
                    {
                        // Loads the dependiente whose code equals mainSGI.DependActual. If the
                        // load fails or EsCajero is not true, the code falls through to the list
                        // dialog below.
                        ErpDependientes usu = new ErpDependientes();
                        usu.Query.Where(usu.Query.Codigo == mainSGI.DependActual);

                        if (usu.Query.Load() && usu.EsCajero == true)
                        {
                            CajeroUsuario = mainSGI.DependActual.ToString();
                            if (Comprueba_Pass(CajeroUsuario))
                            {
                                albaranCliente_cajeroAltaTextBox.Text = CajeroUsuario;
                                sCodCajero = CajeroUsuario;
                            }
                            else
                            {
                                cerrar = true;
                                Close();
                                return;
                            }
                        }
                        else
                        {
                            albaranCliente_cajeroAltaTextBox.Text = "";

                            FrmListadoCajeros cajeros = new FrmListadoCajeros();
                            cajeros.ShowDialog();
                            cajeros.Dispose();
                            if (cajeros.seleccionado == -1)
                                CajeroUsuario = "";
                            else
                                CajeroUsuario = cajeros.seleccionado.ToString();

                            while (CajeroUsuario == "")
                            {
                                Tecla = true;
                                mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                                cajeros = new FrmListadoCajeros();
                                cajeros.ShowDialog();
                                cajeros.Dispose();
                                if (cajeros.seleccionado == -1)
                                    CajeroUsuario = "";
                                else
                                    CajeroUsuario = cajeros.seleccionado.ToString();
                            }

                            if (Comprueba_Pass(CajeroUsuario))
                            {
                                albaranCliente_cajeroAltaTextBox.Text = CajeroUsuario;
                                sCodCajero = CajeroUsuario;
                            }
                            else
                            {
                                cerrar = true;
                                Close();
                                return;
                            }
                        }
                    }

                    Text = DependientesCN.Dependiente_toString(CajeroUsuario);
                }
                // Calls the Validated handler directly. That handler writes the cashier onto
                // whatever Ticket_actual is at this moment, which is still the previous ticket
                // because the new header is created further down, and its empty catch hides any
                // error.
                albaranCliente_cajeroAltaTextBox_Validated(this, new EventArgs());
                albaranCliente_cajeroAltaTextBox.Text = CajeroUsuario;
                tDescCajero.Text = DependientesCN.Dependiente_toString(CajeroUsuario);

                // Comprueba los permisos para el cajero
                Permisos(CajeroUsuario);
                // Creamos el nuevo tiket

                gridView1.BeginUpdate();
                // Both grids are suspended while the collections and bindings are replaced. The
                // finally resumes them even if building the ticket throws.
                dgLineas.BeginUpdate();
                try
                {
                    // Each ticket gets its own collection. AddNew returns the single header that
                    // becomes Ticket_actual, and that header is the one bound to the form.
                    erpAlbaranClienteCollection1 = new ErpAlbaranClienteCollection();
                    // the lines bind through the header's child collection below
                    erpAlbaranClienteCollection1.EnableHierarchicalBinding = true;
                    this.eRP_ALBARAN_CLIENTEBindingSource.DataSource = erpAlbaranClienteCollection1;
                    Ticket_actual = null;
                    Ticket_actual = erpAlbaranClienteCollection1.AddNew();

                    // Clears all state for returns: the line-to-return map, the return header
                    // collection, the return list and the current return. It also hides the return
                    // label and button, so a new sale starts with no pending return.
                    enlace_devoluciones = new Dictionary<ErpAlbaranClienteLineas, ErpVistaDevolucion>();
                    erpAlbaranClienteCollection2 = new ErpAlbaranClienteCollection();
                    devoluciones = new ErpVistaDevolucionCollection();
                    devolucion_actual = null;
                    labeldevolucion.Visible = false;
                    bDevolucion.Visible = false;

                    // Datos_Nuevo_Ticket runs first because InsertarDatosClienteAlbaran reads the
                    // customer code that the header holds at that point.
                    Datos_Nuevo_Ticket(Ticket_actual);
                    ClienteCN.InsertarDatosClienteAlbaran(((esErpAlbaranCliente)Ticket_actual).AlbaranClienteCodCliente, Ticket_actual);

                    this.habilita_cif_contado(true);

                    // Keeps the previous customer's tariff before obtiene_tarifa_actual overwrites
                    // tarifa_actual_cliente. For example, previous "T1" and new "" differ, so
                    // family buttons are redrawn when pinta_tarifa is set.
                    string tarifa_actual = tarifa_actual_cliente;

                    tarifa_actual_cliente = obtiene_tarifa_actual(((esErpAlbaranCliente)Ticket_actual).AlbaranClienteCodCliente);
                    // DataMember names the header's child collection property. The line grid
                    // therefore follows the lines of the current header in
                    // erpAlbaranClienteCollection1.
                    this.bindingSourcelineas.DataSource = erpAlbaranClienteCollection1;
                    this.bindingSourcelineas.DataMember = "ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk";

                    this.albaranCliente_cajeroAltaTextBox.Text = CajeroUsuario;
                    // Fires the cashier box's KeyUp handler with a Return key, as if the cashier
                    // code had just been typed.
                    albaranCliente_cajeroAltaTextBox_KeyUp(this, new KeyEventArgs(Keys.Return));

                    if (this.radioButtonbarras.Checked)
                    {
                        edtbarras.Focus();
                        edtbarras.SelectAll();
                    }


                    // After the first load, Tag becomes "VENTA" unless the form is in "DEVOLUCION"
                    // mode. On the first load Tag is left as it is.
                    if (!primeraCarga && this.Tag.ToString() != "DEVOLUCION")
                    {
                        this.Tag = "VENTA";
                    }
                    else
                    {
                    }
                    // General validation is off while the blank starting line is added. tCantidad
                    // is reset to 1, and nueva_cant marks that the quantity is fresh.
                    ModoValidacionGeneral = false;
                    nueva_linea();
                    tCantidad.Text = "1";
                    nueva_cant = true;

                    // Redraws the last-pressed product buttons only when the tariff changed. A
                    // last_familia whose Tag is "-1" is redrawn through PulsaFavoritos, and any
                    // other through PulsaFamilia.
                    if (pinta_tarifa == true && tarifa_actual != tarifa_actual_cliente)
                    {
                        if (last_familia != null)
                        {
                            if (last_familia.Tag != "-1")
                                PulsaFamilia(last_familia, new EventArgs());
                            else
                                PulsaFavoritos(last_familia, new EventArgs());

                        }
                    }




                }
                finally
                {
                    gridView1.EndUpdate();
                    dgLineas.EndUpdate();
                }

                // Runs after EndUpdate. It moves to the last header, which is the new one, and
                // refreshes both binding sources so the controls show it.
                this.eRP_ALBARAN_CLIENTEBindingSource.MoveLast();
                this.eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                this.bindingSourcelineas.ResetBindings(false);


            }
            catch (Exception caught)
            {
                // When the close was already requested, BeginInvoke posts Close so it runs after
                // this handler unwinds.
                if (cerrar)
                    BeginInvoke(new Action(() => Close()));
                else
                    MessageBox.Show(caught.ToString());
            }


        }

        /// <summary>
        /// Returns the customer's ClienteTarifaFk exactly as stored, not trimmed, or "" when the
        /// customer is not found or has a blank tariff. radioButton7.Tag gets the trimmed code only
        /// if that tariff row exists; otherwise it gets "". For example, a tariff code that is not
        /// in ErpTarifas is still returned, but with Tag "" and an empty label. radioButton7 is
        /// checked at the end.
        /// </summary>
        private string obtiene_tarifa_actual(string cod)
        {
            string tarifa_actual = "";

            labelTarifa.Text = "";

            ErpCliente obj = new ErpCliente();
            obj.Query.Where(obj.Query.ClienteCodigo == cod);

            radioButton7.Tag = "";
            if (obj.Query.Load())
            {
                if (obj.ClienteTarifaFk != null && obj.ClienteTarifaFk.Trim() != "")
                {
                    tarifa_actual = obj.ClienteTarifaFk;
                    radioButton7.Tag = obj.ClienteTarifaFk.Trim();
                    ErpTarifas tarifa = new ErpTarifas();
                    tarifa.Query.Where(tarifa.Query.TarifaCodigo == radioButton7.Tag);

                    if (tarifa.Query.Load())
                    {
                        labelTarifa.Text = "Tarifa Aplicada: " + tarifa.TarifaNombre.ToString();
                    }
                    else
                    {
                        radioButton7.Tag = "";
                    }
                }
            }
            radioButton7.Checked = true;
            return tarifa_actual;
        }

        /// <summary>
        /// Builds a return header in its own collection (erpAlbaranClienteCollection2), so
        /// Ticket_actual and its bindings are not touched. The line-to-return map is reset for the
        /// new return, and any exception is only shown.
        /// </summary>
        private void NuevaDevolucion(string cod_cliente, string concepto)
        {
            try
            {
                erpAlbaranClienteCollection2 = new ErpAlbaranClienteCollection();
                devolucion_actual = null;
                devolucion_actual = erpAlbaranClienteCollection2.AddNew();

                enlace_devoluciones = new Dictionary<ErpAlbaranClienteLineas, ErpVistaDevolucion>();
                Datos_Nuevo_Ticket_devolucion(devolucion_actual, cod_cliente, concepto);
                ClienteCN.InsertarDatosClienteAlbaran(cod_cliente, devolucion_actual);

            }
            catch (Exception caught)
            {
                MessageBox.Show(caught.ToString());
            }
        }

        private void EstablecerComboCliente(ErpAlbaranCliente nuevoAlbaran)
        {
        }

        /// <summary>
        /// Opens the cash-movement form for the cashier code in the text box and the current till,
        /// as an MDI child when this form has an MDI parent. Without a till selected, only a
        /// message is shown.
        /// </summary>
        private void bttMovimiento_Click(object sender, System.EventArgs e)
        {
            if (TiendaComun.UsuarioData.Caja != null)
            {
                int caja = System.Convert.ToInt32(TiendaComun.UsuarioData.Caja);
                frmGenMovimiento movimiento = new frmGenMovimiento(this.albaranCliente_cajeroAltaTextBox.Text, caja, true, -1);
                if (this.MdiParent != null)
                    movimiento.MdiParent = this.MdiParent;
                movimiento.Show();

            }
            else
            {
                MessageBox.Show("Seleccione la caja", "Generar Movimiento");
            }
        }

        /// <summary>
        /// Refuses an empty ticket. Otherwise it marks the ticket as sale type 1 and sets the
        /// pending amount to the full AlbaranClienteImporte, with null read as 0. It then runs form
        /// validation with ModoValidacionGeneral on.
        /// </summary>
        private void bTicket_Click(object sender, System.EventArgs e)
        {
            if (Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count == 0)
            {
                MessageBox.Show("Seleccione un articulo", "Imprimir Ticket");
                return;
            }

            if (TiendaComun.UsuarioData.Caja != null)
            {
                ((esErpAlbaranCliente)Ticket_actual).AlbaranClienteTipoVenta = 1;
                ((esErpAlbaranCliente)Ticket_actual).AlbaranClientePendiente = ((esErpAlbaranCliente)Ticket_actual).AlbaranClienteImporte.GetValueOrDefault();
                // Commits pending header edits so Validate and the line count see the current
                // values.
                this.eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                ModoValidacionGeneral = true;
                if (this.Validate())
                {
                    this.eRP_ALBARAN_CLIENTEBindingSource.EndEdit();

                    int ides = System.Convert.ToInt32(TiendaComun.UsuarioData.Caja);

                    // The line count is read again after validation. If there are no lines,
                    // ModoValidacionGeneral is switched back off. When validation passes and lines
                    // exist, it stays on.
                    if (Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count == 0)
                    {
                        MessageBox.Show("Seleccione un articulo", "Imprimir Ticket");

                        ModoValidacionGeneral = false;
                        return;
                    }
                }
                else
                {
                    ModoValidacionGeneral = false;
                }
            }
            else
            {
                MessageBox.Show("Seleccione la caja", "Generar Movimiento");
            }
            // Reached on every path except the empty-ticket returns, so Tag is set back to "VENTA"
            // even when validation fails or no till is selected.
            this.Tag = "VENTA";
        }
        /// <summary>
        /// Cancels, and keeps focus in the box, when the text is blank or
        /// UsuarioCN.ExisteCodigoCajero rejects the code.
        /// </summary>
        private void albaranCliente_cajeroAltaTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (albaranCliente_cajeroAltaTextBox.Text.Trim() != "")
            {
                e.Cancel = !(TiendaNegocio.UsuarioCN.ExisteCodigoCajero(albaranCliente_cajeroAltaTextBox.Text));
            }
            else
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Only runs once validation passes. It copies the code onto the header and shows the
        /// cashier description in the label and in the caption. Errors are ignored by the empty
        /// catch.
        /// </summary>
        private void albaranCliente_cajeroAltaTextBox_Validated(object sender, System.EventArgs e)
        {
            if (albaranCliente_cajeroAltaTextBox.Text.Trim() != "")
            {
                try
                {

                    ((esErpAlbaranCliente)Ticket_actual).AlbaranClienteCajeroAlta = albaranCliente_cajeroAltaTextBox.Text;
                    tDescCajero.Text = TiendaNegocio.UsuarioCN.CajeroToString(((esErpAlbaranCliente)Ticket_actual).AlbaranClienteCajeroAlta);
                    Text = tDescCajero.Text;
                    
                }
                catch { }
            }
            else
            {

            }

        }

        /// <summary>
        /// Nothing changes when the dialog returns -1. A chosen code updates the text box,
        /// sCodCajero, the header's cashier, the description label and the caption together.
        /// </summary>
        private void bttBuscCajero_Click(object sender, System.EventArgs e)
        {
            string codigo_seleccionado;
            FrmListadoCajeros cajeros = new FrmListadoCajeros();
            cajeros.ShowDialog();
            cajeros.Dispose();
            if (cajeros.seleccionado == -1)
                codigo_seleccionado = "";
            else
                codigo_seleccionado = cajeros.seleccionado.ToString();

            if (codigo_seleccionado != "")
            {
                this.Visible = true;
                albaranCliente_cajeroAltaTextBox.Text = codigo_seleccionado;
                sCodCajero = codigo_seleccionado;
                ((esErpAlbaranCliente)Ticket_actual).AlbaranClienteCajeroAlta = albaranCliente_cajeroAltaTextBox.Text;
                tDescCajero.Text = TiendaNegocio.UsuarioCN.CajeroToString(codigo_seleccionado);
                Text = tDescCajero.Text;
            }
        }
        private void eRP_ALBARAN_CLIENTE_LINEASBindingSource_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
        }

        /// <summary>
        /// Loads the till with the given id into a new dataset. It returns the first row, or null
        /// when no row comes back.
        /// </summary>
        private TiendaDatos.CajaDS.ERP_CAJARow cajaActual(int id)
        {
            TiendaDatos.CajaDS cajaDS = new TiendaDatos.CajaDS();
            TiendaNegocio.CajaCN.CargarCaja(cajaDS, id);
            TiendaDatos.CajaDS.ERP_CAJARow caj;

            if (cajaDS.ERP_CAJA.Count > 0)
            {
                caj = cajaDS.ERP_CAJA[0];
            }
            else
            {
                caj = null;
            }

            return caj;
        }

        /// <summary>
        /// Keeps _datosCaja pointing at the row selected in the till combo. When the binding source
        /// has no current item, the previous row is kept.
        /// </summary>
        private void cmbCaja_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.eRPCAJABindingSource.Current != null)
            {
                this._datosCaja = (TiendaDatos.CajaDS.ERP_CAJARow)((System.Data.DataRowView)this.eRPCAJABindingSource.Current).Row;
            }
        }

        /// <summary>
        /// A blank code passes with no change, and an unknown code cancels. A known code copies the
        /// customer onto the header, reloads the series and enables the cash-customer CIF fields
        /// only for cash customers. It then reloads the tariff, may reprice the lines, and finally
        /// recalculates prices.
        /// </summary>
        private void albaranCliente_CodClienteTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (albaranCliente_CodClienteTextBox.Text != "")
            {
                e.Cancel = !(TiendaNegocio.ClienteCN.ExisteCodigo(albaranCliente_CodClienteTextBox.Text));
                if (!e.Cancel)
                {
                    ((esErpAlbaranCliente)Ticket_actual).AlbaranClienteCodCliente = albaranCliente_CodClienteTextBox.Text;
                    TiendaNegocio.ClienteCN.InsertarDatosClienteAlbaran(((esErpAlbaranCliente)Ticket_actual).AlbaranClienteCodCliente, Ticket_actual);

                    recarga_serie_cliente();
                    if (TiendaNegocio.ClienteCN.Es_Contado(((esErpAlbaranCliente)Ticket_actual).AlbaranClienteCodCliente))
                        this.habilita_cif_contado(true);
                    else
                        this.habilita_cif_contado(false);

                    reinicia_obra_delegacion();

                    // The tariff held before the change is compared with the new customer's tariff
                    // below to decide on repricing and redrawing.
                    string tarifa_actual = tarifa_actual_cliente;

                    tarifa_actual_cliente = obtiene_tarifa_actual(((esErpAlbaranCliente)Ticket_actual).AlbaranClienteCodCliente);

                    // Runs before the line count is read, so the count below sees the collection
                    // as elimina_blanco leaves it.
                    elimina_blanco();

                    if (tarifa_actual != tarifa_actual_cliente && Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count>0)
                    {
                        // preguntar si modificar precios de las lineas registradas
                        if (mbox.msgbox("La Tarifa del Cliente Cambió. ¿Deseas Aplicar La Tarifa del Cliente a las Lineas Registradas?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                        {
                            // Each line is repriced in importe mode with the tariff from
                            // que_tarifa. The description is saved before the call and written
                            // back after it, so any edited description survives the repricing.
                            foreach (ErpAlbaranClienteLineas linya in Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                            {
                                string tarifa = que_tarifa();
                                string coment = linya.AlbCliLineaProdDescripcion;
                                ProductoCN.InsertaDatosEnAlbaranClienteTPV(linya.AlbCliLineaCodArticulo, linya, albaranCliente_CodClienteTextBox.Text, tarifa, TarifasCN.ModoTarifa.importe, true);
                                linya.AlbCliLineaProdDescripcion = coment;
                            }

                            bindingSourcelineas.ResetBindings(false);
                        }

                        // The buttons are redrawn here whether the user answered yes or no.
                        // Together with the else branch, a redraw happens whenever the tariff
                        // changed, pinta_tarifa is set and last_familia exists.
                        if (pinta_tarifa == true)
                        {
                            if (last_familia != null)
                            {
                                if (last_familia.Tag != "-1")
                                    PulsaFamilia(last_familia, new EventArgs());
                                else
                                    PulsaFavoritos(last_familia, new EventArgs());

                            }
                        }
                    }
                    else
                    {
                        if (tarifa_actual != tarifa_actual_cliente && pinta_tarifa == true)
                        {
                            if (last_familia != null)
                            {
                                if (last_familia.Tag != "-1")
                                    PulsaFamilia(last_familia, new EventArgs());
                                else
                                    PulsaFavoritos(last_familia, new EventArgs());

                            }
                        }

                    }

                    // Runs on every accepted customer code, whether or not the tariff changed.
                    EstablecePrecios(Ticket_actual);

                    this.eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Only sets the customer code and copies the customer's data onto the header. Series, CIF
        /// fields, tariff and repricing handled by the Validating handler are not run here.
        /// </summary>
        private void bttBusqCliente_Click(object sender, System.EventArgs e)
        {
            string codigo_seleccionado = "";
            codigo_seleccionado = Funciones_Estandar.Selecciona_cliente();

            if (codigo_seleccionado != "")
            {
                ((esErpAlbaranCliente)Ticket_actual).AlbaranClienteCodCliente = codigo_seleccionado;
                TiendaNegocio.ClienteCN.InsertarDatosClienteAlbaran(((esErpAlbaranCliente)Ticket_actual).AlbaranClienteCodCliente, Ticket_actual);
                this.eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
            }
        }

        private void albaranCliente_cligrupo_fkTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void bttBusqGrupo_Click(object sender, System.EventArgs e)
        {
        }

        private void albaranCliente_clipaisEnvioComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void albaranCliente_cliprovEnvioComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void albaranCliente_clipaisFactComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void albaranCliente_cliprovinciaFactComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void estaNumSer(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, String numero)
        {

        }

        private void eliminarNumerosQuitados(String[] antes, String[] ahora)
        {
        }

        private void MuestraNumSerie()
        {
        }
        public bool numerosDeSerie()
        {
            return false;
        }
        /// <summary>
        /// Replaces the first company row's locality, province and country codes with their names.
        /// The dataset must hold at least one company row. After the call the fields hold names, so
        /// a second call would pass names back into the lookups.
        /// </summary>
        private void cargaDireccionEmpresa(TiendaDatos.EmpresaDS dsEmp)
        {
            string localidad = TiendaComun.DBHelper.ObtenerLocalidad(dsEmp.ERP_EMPRESAS[0].empresa_localidad);
            string provincia = TiendaComun.DBHelper.ObtenerProvincia(dsEmp.ERP_EMPRESAS[0].empresa_provincia);
            string pais = TiendaComun.DBHelper.ObtenerPais(dsEmp.ERP_EMPRESAS[0].empresa_pais);

            dsEmp.ERP_EMPRESAS[0].empresa_pais = pais;
            dsEmp.ERP_EMPRESAS[0].empresa_localidad = localidad;
            dsEmp.ERP_EMPRESAS[0].empresa_provincia = provincia;
        }
        /// <summary>
        /// Rewrites the first row's shipping locality as a name, and the province as
        /// "&lt;province&gt; &lt;country&gt;". With no country the province keeps a trailing space.
        /// When both street type and street are present, the street becomes the type name, a space
        /// and the street, then trimmed.
        /// </summary>
        private void cargaDireccionEnvio(TiendaDatos.AlbaranClienteDS alb)
        {
            string localidad = TiendaComun.DBHelper.ObtenerLocalidad(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clilocalidadEnv);
            string provincia = TiendaComun.DBHelper.ObtenerProvincia(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliprovEnvio);
            string pais = "";
            if (alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clipaisEnvioNull() == false)
            {
                pais = TiendaComun.DBHelper.ObtenerPais(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clipaisEnvio.ToString());
            }
            alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clilocalidadEnv = localidad;
            alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliprovEnvio = provincia + " " + pais;
            
            if (!alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clitipoCalleEnvNull() && !alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clicalleEnvNull())
            {
                string calle = AlbaranClienteCN.ObtenerNombreCalle(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clitipoCalleEnv);
                alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv = calle + " " + alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv;
                alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv = alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv.Trim();
            }
        }

        /// <summary>
        /// Gathers the serial numbers of every series row whose lineaSerie_linea_fk matches the
        /// line id into AlbCliLinea_AlmacenNombre. For example, "A1" and "B2" give "A1, B2, ", and
        /// the trailing two characters are cut to leave "(A1, B2)". A line with no serials ends up
        /// with "".
        /// </summary>
        private void CargaNumerosSerie(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, TiendaDatos.AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESDataTable Series)
        {
            linea.AlbCliLinea_AlmacenNombre = "";
            string num = "";
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow r in Series)
            {
                if (linea.AlbCliLinea_Id == r.lineaSerie_linea_fk)
                {
                    num += r.lineaSerie_numSerie + ", ";
                }
            }
            if (num.Length > 0)
            {
                num = "(" + num.Substring(0, num.Length - 2) + ")";//Quitamos el ultimo caracter
                // The column's MaxLength is widened when needed so a long list of serials can be
                // stored without a length error.
                if (num.Length > linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength)
                {
                    linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength = num.Length;
                }
                linea.AlbCliLinea_AlmacenNombre = num;
            }
        }

        /// <summary>
        /// Fills the serial-number text for every line of the delivery-note dataset. Each line
        /// scans the whole series table.
        /// </summary>
        private void CargaNumerosS(TiendaDatos.AlbaranClienteDS dsalb)
        {
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lin in dsalb.ERP_ALBARAN_CLIENTE_LINEAS)
            {
                CargaNumerosSerie(lin, dsalb.ERP_ALB_CLI_LINEA_SERIES);
            }
        }

        /// <summary>
        /// Returns true as soon as any line has a non-null discount percentage above 0. A table
        /// with no lines, or with only null or zero discounts, returns false.
        /// </summary>
        private bool mostrar_descuentos(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASDataTable Lineas)
        {
            bool descuentos = false;

            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lin in Lineas)
            {
                if (!lin.IsAlbCliLinea_PorcDtoNull())
                {
                    if (lin.AlbCliLinea_PorcDto > 0)
                    {
                        descuentos = true;
                        break;
                    }
                }
            }
            return descuentos;
        }

        /// <summary>
        /// After a yes to the credit prompt, it validates the form and marks the ticket as type 2
        /// and sale type 2. It sets a null pending amount to 0 and rejects a ticket with no lines.
        /// A failed validation only turns ModoValidacionGeneral off.
        /// </summary>
        private void bAlbaran_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("¿Desea realizar un albarán a crédito?", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    this.Tag = "VENTA";

                    if (TiendaComun.UsuarioData.Caja != null)
                    {
                        int caja = System.Convert.ToInt32(TiendaComun.UsuarioData.Caja);

                        ModoValidacionGeneral = true;

                        this.eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                        if (this.Validate())
                        {
                            DialogResult entregaCuenta = MessageBox.Show("¿Desea realizar alguna entrega al contado?", "Albaran Crédito", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            ((esErpAlbaranCliente)Ticket_actual).AlbaranClienteTipo = 2;
                            ((esErpAlbaranCliente)Ticket_actual).AlbaranClienteTipoVenta = 2;
                            ((esErpAlbaranCliente)Ticket_actual).AlbaranClientePendiente = ((esErpAlbaranCliente)Ticket_actual).AlbaranClientePendiente.GetValueOrDefault();

                            if (Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count == 0)
                            {
                                MessageBox.Show("Seleccione un articulo", "Albaran Crédito");

                                ModoValidacionGeneral = false;
                                return;
                            }
                        }
                        else
                        {
                            ModoValidacionGeneral = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Seleccione la caja", "Generar Movimiento");
                    }
                }
                catch (Exception caught)
                {
                    MessageBox.Show(caught.ToString());
                }
            }
        }

        private void ImprimeAlbaran()
        {
        }

        /// <summary>
        /// Does the same rewrite as the delivery-note version, using the invoice's billing fields.
        /// The street column's MaxLength is first set to exactly the type name length plus the
        /// street length plus 1 for the space. For example, 7 + 3 + 1 = 11 fits "Avenida Sol".
        /// </summary>
        private void cargaDireccionEnvio(TiendaDatos.FacturaDS fac)
        {
            string localidad = TiendaComun.DBHelper.ObtenerLocalidad(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clilocalidadFact);
            string provincia = TiendaComun.DBHelper.ObtenerProvincia(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_cliprovinciaFact);
            string pais = "";
            if (fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clipaisFactNull() == false)
            {
                pais = TiendaComun.DBHelper.ObtenerPais(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clipaisFact.ToString());
            }
            fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clilocalidadFact = localidad;
            fac.ERP_FACTURA_CLIENTE[0].albaranCliente_cliprovinciaFact = provincia + " " + pais;
            if (!fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clitipoCalleFactNull() && !fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clicalleFactNull())
            {
                string calle = AlbaranClienteCN.ObtenerNombreCalle(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clitipoCalleFact);
                fac.ERP_FACTURA_CLIENTE.albaranCliente_clicalleFactColumn.MaxLength = (calle.Length + fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact.Length) + 1;
                fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact = calle + " " + fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact;
                fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact = fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact.Trim();
            }
        }

        /// <summary>
        /// Does the same serial-number gathering as the delivery-note version, for invoice lines
        /// and the invoice series table. The result is written into the line's
        /// AlbCliLinea_AlmacenNombre column.
        /// </summary>
        private void CargaNumerosSerie(TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow linea, TiendaDatos.FacturaDS.ERP_FACT_LINEA_SERIESDataTable Series)
        {
            linea.AlbCliLinea_AlmacenNombre = "";
            string num = "";
            foreach (TiendaDatos.FacturaDS.ERP_FACT_LINEA_SERIESRow r in Series)
            {
                if (linea.AlbCliLinea_Id == r.lineaSerie_linea_fk)
                {
                    num += r.lineaSerie_numSerie + ", ";
                }
            }
            if (num.Length > 0)
            {
                num = "(" + num.Substring(0, num.Length - 2) + ")";//Quitamos el ultimo caracter
                if (num.Length > linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength)
                {
                    linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength = num.Length;
                }
                linea.AlbCliLinea_AlmacenNombre = num;
            }
        }

        /// <summary>
        /// Applies the serial-number text to every line of the invoice dataset.
        /// </summary>
        private void CargaNumerosS(TiendaDatos.FacturaDS fac)
        {
            foreach (TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow lin in fac.ERP_FACTURA_CLIENTE_LINEAS)
            {
                CargaNumerosSerie(lin, fac.ERP_FACT_LINEA_SERIES);
            }
        }
    }
}
