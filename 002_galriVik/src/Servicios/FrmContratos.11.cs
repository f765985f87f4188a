/*
 * Event handlers for the contracts form: checking an extinguisher serial number against the chosen
 * service model, switching between work-site and branch mode, managing grid layouts, and creating
 * delivery notes when the form closes. Serial validation goes from the service code to its
 * product, then to a serial row (limited to the default warehouse when one is flagged), then to
 * any service that already holds that serial. That chain either fills the extinguisher fields,
 * refuses the serial, or opens a transfer dialog and reloads the form. The handlers share form
 * state such as recargando, crea_mov, modo_nuevo, tipo_obra, validando, extintores_nuevos and the
 * layout stream str. After any dialog that edits work sites or branches, the code rebuilds the
 * combo, restores the previous selection, calls recarga and then repositions the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using BusinessObjects;
using EntitySpaces.Interfaces;

using DevExpress.XtraGrid.Views.Grid;

using System.IO;
using DevExpress.XtraGrid.Columns;


using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using galriVik.Genericas;
using DevExpress.Utils;

using EntitySpaces.LoaderMT;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpellChecker;
using TiendaNegocioAlmacen;
using DevExpress.XtraBars;

namespace galriVik.Servicios
{
    public partial class FrmContratos : ControlFormulario.FormBase
    {
        /// <summary>
        /// The price is recalculated only while the checkbox is enabled, so toggling it while it is
        /// disabled leaves the billing price untouched.
        /// </summary>
        private void checkBoxprecio_art_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxprecio_art.Enabled)
            {
                Recalcular_Precio_Fac();
            }
        }

        /// <summary>
        /// Checks the typed serial number, and is skipped entirely while recargando is set.
        /// crea_mov ends true only when the serial row exists, its ProdSerieEstado is not 0 and no
        /// service holds it; every other path leaves it false. Depending on the case, the handler
        /// cancels validation (focus stays), clears the field without cancelling, or runs the
        /// customer-transfer flow.
        /// </summary>
        private void editNumSerie_Validating_1(object sender, CancelEventArgs e)
        {
            if (!recargando)
            {
                // crea_mov is reset first so a result from an earlier validation does not carry
                // over to this serial.
                crea_mov = false;
                // An empty serial is accepted at once (e.Cancel = false) with no lookups.
                if (editNumSerie.Text.Trim() != "")
                {
                    // The service master row is found by the code in EditcodSer, and its
                    // ProductoFk gives the product the serial has to belong to.
                    ErpMaestroServicios bjmtp = new ErpMaestroServicios();
                    bjmtp.Query.Where(bjmtp.Query.Codigo == EditcodSer.Text.Trim());

                    if (bjmtp.Query.Load())
                    {
                        ErpProducto bjp = new ErpProducto();
                        bjp.LoadByPrimaryKey(bjmtp.ProductoFk.Value);

                        ErpProductoSerie bps = new ErpProductoSerie();
                        ErpAlmacen bpa = new ErpAlmacen();
                        // When a warehouse is flagged AlmacenPredeterminado, the serial must be
                        // stocked in that warehouse; otherwise any warehouse matches. The &
                        // operator joins the query conditions.
                        bpa.Query.Where(bpa.Query.AlmacenPredeterminado == true);
                        bool hainformacion = bpa.Query.Load();

                        if (!hainformacion)
                            bps.Query.Where(bps.Query.ProdSerieCodProducto == bjp.ProductoCodigo & bps.Query.ProdSerieNumSerie == editNumSerie.Text.Trim());
                        else
                            bps.Query.Where(bps.Query.ProdSerieCodProducto == bjp.ProductoCodigo & bps.Query.ProdSerieNumSerie== editNumSerie.Text.Trim() & bps.Query.ProdSerieCodAlmacen == bpa.AlmacenCodigo);
    
                        // If no serial row matches, control goes to the else branch below, where
                        // edit mode still checks for a service that holds the serial.
                        if (bps.Query.Load())
                        {
                            // With ProdSerieEstado 0, the code only acts when a service already
                            // holds this serial for the product; if none does, nothing is filled
                            // and crea_mov stays false.
                            if (bps.ProdSerieEstado == 0)
                            {
                                ErpServicios bsv = new ErpServicios();
                                // When CustomObtenerServicioExtintor returns true, bsv.Id is then
                                // read as the service that already holds the serial.
                                if (bsv.CustomObtenerServicioExtintor(bps.ProdSerieNumSerie, bjp.ProductoId.Value))
                                {
                                {
                                    // In new mode a serial already in use is refused: validation
                                    // is cancelled and the field cleared.
                                    if (modo_nuevo)
                                    {
                                        MessageBox.Show("Imposible realizar la operación, el extintor seleccionado no esta disponible");
                                        e.Cancel = true;                                        
                                       this.editNumSerie.Text = "";

                                    }
                                    else
                                    {
                                        // In edit mode the user may move the extinguisher to the
                                        // current customer, work site and section through
                                        // FrmCambioExtintor.
                                        if (MessageBox.Show("Se ha detectado que el número de serie introducido para el módelo seleccionado ya esta asginado, ¿Deseas cambiar el extintor de cliente?", "", 
                                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            // The customer is looked up by the code in editcodclt
                                            // so that its ClienteId can be passed to the transfer
                                            // dialog.
                                            ErpCliente clt = new ErpCliente();
                                            clt.Query.Where(clt.Query.ClienteCodigo == editcodclt.Text.Trim());
                                            clt.Query.Load();


                                            FrmCambioExtintor fr = new FrmCambioExtintor(bsv.Id.Value, clt.ClienteId.Value, Convert.ToInt32(comboBoxObra.SelectedValue), Convert.ToInt32(comboBoxApartado.SelectedValue));
                                            fr.ShowDialog();
                                            fr.Dispose();

                                            // When the transfer dialog returns OK, the form is
                                            // refilled from the service that was moved, and the
                                            // grid is then positioned on that service.
                                            if (fr.DialogResult == DialogResult.OK)
                                            {
                                                // The cancel handler runs before the fields are
                                                // refilled, so the values set below replace whatever
                                                // state it leaves.
                                                this.btncancela_Click(sender, new EventArgs());

                                                // DoEvents lets queued UI messages from the cancel
                                                // step finish before the service and customer are
                                                // loaded again.
                                                Application.DoEvents();
                                                ErpServicios sv = new ErpServicios();
                                                sv.LoadByPrimaryKey(bsv.Id.Value);
                                                ErpCliente bcli = new ErpCliente();
                                                bcli.LoadByPrimaryKey(sv.ClienteFk.Value);

                                                editcodclt.Text = bcli.ClienteCodigo;
                                                editnombreclt.Text = bcli.ClienteNombre;
                                                this.edit_razon.Text = clt.ClienteRazonSocial;

                                                // The work-site combo must be rebuilt for the
                                                // customer before its SelectedValue is set, or the
                                                // stored ObraFk would not be in the list.
                                                Inicializar_Combo_Obras(clt.ClienteCodigo);

                                                // A service with no work site or phase selects -1 in
                                                // the matching combo.
                                                if (sv.ObraFk.HasValue)
                                                    comboBoxObra.SelectedValue = sv.ObraFk.Value;

                                                else
                                                    comboBoxObra.SelectedValue = -1;

                                                if (sv.FaseFk.HasValue)
                                                    comboBoxApartado.SelectedValue = sv.FaseFk.Value;

                                                else
                                                    comboBoxApartado.SelectedValue = -1;

                                                editnombreclt.Focus();

                                                // The grid is reloaded first, then Posicionamiento
                                                // focuses the row of the moved service by its id.
                                                recarga();
                                                Application.DoEvents();
                                                Posicionamiento(sv.Id.Value);

                                            }
                                            else
                                            {
                                                // If the transfer is declined or does not return OK,
                                                // the serial is cleared but validation is not
                                                // cancelled, so focus can leave the empty field.
                                                this.editNumSerie.Text = "";
                                            }

                                        }
                                        else
                                            this.editNumSerie.Text = "";
                                    }
                                    }
                                }
                            }
                            else
                            {
                                    // A serial whose state is not 0 is accepted only if
                                    // CustomObtenerServicioExtintor finds no service holding it
                                    // for this product.
                                    ErpServicios bsv = new ErpServicios();
                                    if (!bsv.CustomObtenerServicioExtintor(this.editNumSerie.Text.Trim(), bjp.ProductoId.Value))
                                    {
                                // crea_mov is set only on this path. It marks the serial as
                                // accepted and taken from stock data.
                                crea_mov = true;
                                ErpAux2 baux2 = new ErpAux2();
                                // Manufacturer, agent and efficacy are each read through their
                                // foreign key from ErpAux2, ErpAux1 and ErpAux3. Each shows that
                                // table's Codigo and Descripcion, and both boxes are blanked when
                                // the key is null.
                                if (bps.ProdSerieFabricante != null)
                                {
                                    baux2.LoadByPrimaryKey(bps.ProdSerieFabricante.Value);
                                    this.editFabricante.Text = baux2.Codigo.GetValueOrDefault().ToString();
                                    this.editDesFabricante.Text = baux2.Descripcion;
                                }
                                else
                                {
                                    editFabricante.Text = "";
                                    editDesFabricante.Text = "";
                                }

                                // The manufacturing date fills both the manufacture box and
                                // EditFUltRt; when it is null both boxes are emptied.
                                if (bps.ProdSerieFechaFabricacion != null)
                                {
                                    editFfabrica.Text = bps.ProdSerieFechaFabricacion.Value.ToShortDateString();
                                    EditFUltRt.Text = bps.ProdSerieFechaFabricacion.Value.ToShortDateString();
                                }
                                else
                                {
                                    editFfabrica.Text = "";
                                    EditFUltRt.Text = "";
                                }

                                // The last test date is always set to today on acceptance.
                                editFUltPrueba.Text = DateTime.Now.ToShortDateString();

                                // A null capacity is shown as 0 through GetValueOrDefault.
                                this.editCapacidad.Text = bps.ProdSerieCapacidad.GetValueOrDefault().ToString();


                                ErpAux1 baux1 = new ErpAux1();
                                if (bps.ProdSerieAgente != null)
                                {
                                    baux1.LoadByPrimaryKey(bps.ProdSerieAgente.Value);
                                    this.editAgente.Text = baux1.Codigo.GetValueOrDefault().ToString();
                                    this.editDesAgente.Text = baux1.Descripcion;
                                }
                                else
                                {
                                    editAgente.Text = "";
                                    editDesAgente.Text = "";
                                }

                                ErpAux3 baux3 = new ErpAux3();
                                if (bps.ProdSerieEficacia != null)
                                {
                                    baux3.LoadByPrimaryKey(bps.ProdSerieEficacia.Value);
                                    this.editEficacia.Text = baux3.Codigo.GetValueOrDefault().ToString();
                                    this.editDesEfi.Text = baux3.Descripcion;
                                }
                                else
                                {
                                    editEficacia.Text = "";
                                    editDesEfi.Text = "";
                                }

                                // Only in edit mode, the contract date becomes today and the
                                // expiry date is recomputed from it.
                                if (!this.modo_nuevo)
                                {
                                    this.editFCon.Text = DateTime.Now.ToShortDateString();
                                    Recalcular_Fecha_Vencimiento();
                                }
                                    }
                                    else
                                    {
                                        // The message shows the id of the contract that holds the
                                        // serial. The field is cleared, but e.Cancel is not set.
                                        MessageBox.Show("Imposible realizar la operación, el extintor seleccionado ha sido asignado con anterioridad, Contrato ---> " + bsv.Id.Value);
                                        this.editNumSerie.Text = "";
                                    }

                            }
                        }
                        else
                        {
                            // Serial not found in stock: edit mode still runs the same
                            // existing-service and transfer flow as above, while new mode shows an
                            // error.
                            if (!modo_nuevo)
                            {
                                ErpServicios bsv = new ErpServicios();
                                if (bsv.CustomObtenerServicioExtintor(this.editNumSerie.Text.Trim(), bjp.ProductoId.Value))
                                {
                                    if (MessageBox.Show("Se ha detectado que el número de serie introducido para el módelo seleccionado ya esta asginado, ¿Deseas cambiar el extintor de cliente?", "",
                                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        ErpCliente clt = new ErpCliente();
                                        clt.Query.Where(clt.Query.ClienteCodigo==editcodclt.Text.Trim());
                                        clt.Query.Load();


                                        FrmCambioExtintor fr = new FrmCambioExtintor(bsv.Id.Value, clt.ClienteId.Value, Convert.ToInt32(comboBoxObra.SelectedValue), Convert.ToInt32(comboBoxApartado.SelectedValue));
                                        fr.ShowDialog();
                                        fr.Dispose();

                                        if (fr.DialogResult == DialogResult.OK)
                                        {
                                            this.btncancela_Click(sender, new EventArgs());

                                            Application.DoEvents();
                                            ErpServicios sv = new ErpServicios();
                                            sv.LoadByPrimaryKey(bsv.Id.Value);
                                            ErpCliente bcli = new ErpCliente();
                                            bcli.LoadByPrimaryKey(sv.ClienteFk.Value);

                                            editcodclt.Text = bcli.ClienteCodigo;
                                            editnombreclt.Text = bcli.ClienteNombre;
                                            this.edit_razon.Text = clt.ClienteRazonSocial;

                                            Inicializar_Combo_Obras(clt.ClienteCodigo);

                                            if (sv.ObraFk.HasValue)
                                                comboBoxObra.SelectedValue = sv.ObraFk.Value;

                                            else
                                                comboBoxObra.SelectedValue = -1;

                                            if (sv.FaseFk.HasValue)
                                                comboBoxApartado.SelectedValue = sv.FaseFk.Value;

                                            else
                                                comboBoxApartado.SelectedValue = -1;

                                            editnombreclt.Focus();

                                            recarga();
                                            Application.DoEvents();
                                            Posicionamiento(sv.Id.Value);

                                        }
                                        else
                                        {
                                            this.editNumSerie.Text = "";
                                        }

                                    }
                                    else
                                        this.editNumSerie.Text = "";


                                }
                            }
                            else
                            {
                                
                                 // In new mode an unknown serial cancels validation, so the user
                                 // has to correct it before leaving the field.
                                 MessageBox.Show("El Número de serie Introducido no Corresponde al módelo de servicio introducido o no existe en almacen predeterminado");
                                e.Cancel = true;
                            }
                        }
                    }
                    else
                    {
                        // An unknown service code cancels validation, because no product is
                        // available to match serials against.
                        MessageBox.Show("El Servicio seleccionado no es correcto, seleccione un modelo válido");
                        e.Cancel = true;
                    }
                }
                else
                    e.Cancel = false;

            }
        }

        /// <summary>
        /// KeyData.Soy_Extintor selects the FrmFiltroCuotas constructor. Otherwise the focused grid
        /// row's id is passed as a one-item list; in extintor mode no list is passed. Both use the
        /// customer code as an int, and FrmVen is shown only when the filter dialog returns OK.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            if (!TiendaComun.KeyData.Soy_Extintor)
            {
                int ise;
                // TryParse on the displayed id keeps a row whose id cell is not numeric from
                // reaching the dialog; that case shows an error instead.
                if (int.TryParse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId), out ise))
                {
                    List<int> lista = new List<int>();
                    lista.Add(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId)));

                    FrmFiltroCuotas frmf = new FrmFiltroCuotas(null, lista, "", "", int.Parse(editcodclt.Text));

                    if (frmf.ShowDialog() == DialogResult.OK)
                        frmf.FrmVen.ShowDialog();

                    frmf.Dispose();
                }
                else
                    MessageBox.Show("Imposible realizar la operación");
            }
            else
            {
                FrmFiltroCuotas frmf = new FrmFiltroCuotas(null,"", "", int.Parse(editcodclt.Text));

                if (frmf.ShowDialog() == DialogResult.OK)
                    frmf.FrmVen.ShowDialog();

                frmf.Dispose();
            }


        }
 
        /// <summary>
        /// Centred shows the form on its own in the middle of the screen. Otherwise it becomes an
        /// MDI child of padre, and focus returns to this form after it is shown.
        /// </summary>
        public void posicionForm(object formu, bool centrado)
        {
            if (centrado)
            {
                ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
                ((Form)formu).Show();
            }
            else
            {
                ((Form)formu).MdiParent = padre;
                ((Form)formu).Show();
                this.Focus();
            }
        }

        /// <summary>
        /// comboBoxModo index 0 means branch mode (tipo_obra false), and any other index means
        /// work-site mode. The handler returns early when the mode does not change, so it reloads
        /// only on a real switch. With KeyData.Soy_Obras, the add-work-site and add-branch buttons
        /// swap visibility.
        /// </summary>
        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxModo.SelectedIndex == 0)
            {
                if (this.tipo_obra)
                {
                    this.tipo_obra = false;
                    if (TiendaComun.KeyData.Soy_Obras)
                    {
                        this.btnaddobra.Visible = false;
                        this.btnadddelega.Visible = true;
                    }
                }
                else
                    return;
            }
            else
            {
                if (!this.tipo_obra)
                {
                    this.tipo_obra = true;
                    if (TiendaComun.KeyData.Soy_Obras)
                    {
                        this.btnaddobra.Visible = true;
                        this.btnadddelega.Visible = false;
                    }
                }
                else
                    return;
            }

                // The customer is looked up again by code; if none is found, the panels, combos
                // and grid stay as they were even though tipo_obra has already changed.
                ErpCliente bcli = new ErpCliente();
                bcli.Query.Where(bcli.Query.ClienteCodigo == editcodclt.Text);

                if (bcli.Query.Load())
                {

                    // Work-site mode shows panelObra, fills the work-site combo for the customer,
                    // then reloads and repositions the grid.
                    if (this.tipo_obra)
                    {
                        this.panelDelega.Visible = false;
                        this.panelObra.Visible = true;
                        this.editnombreclt.Text = bcli.ClienteNombre;
                        this.edit_razon.Text = bcli.ClienteRazonSocial;


                        Inicializar_Combo_Obras(editcodclt.Text);
                        recarga();
                        posicionamiento_grid(sender, e);
                    }
                    else
                    {
                        // Branch mode shows panelDelega and fills the branch combo instead,
                        // following the same reload and reposition order.
                        this.panelDelega.Visible = true;
                        this.panelObra.Visible = false;
                        this.editnombreclt.Text = bcli.ClienteNombre;
                        this.edit_razon.Text = bcli.ClienteRazonSocial;


                        Inicializar_Combo_Delegaciones(editcodclt.Text);
                        recarga();
                        posicionamiento_grid(sender, e);
                    }
                }
        }

        /// <summary>
        /// The search button is visible only while the manufacturer field has focus.
        /// </summary>
        private void editFabricante_Leave_1(object sender, EventArgs e)
        {
            this.bBuscar.Visible = false;
        }

        private void editFabricante_Enter_1(object sender, EventArgs e)
        {
            this.bBuscar.Visible = true;
        }

        /// <summary>
        /// Text equal to the mask placeholder "/  /" counts as no date and passes. Any other text
        /// must parse, and a failure clears the field and cancels validation.
        /// </summary>
        private void editFaviso_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (editFaviso.Text.Trim() != "/  /")
                {
                    // The parsed value is not used; the call is there so that an invalid date
                    // throws and reaches the catch.
                    DateTime dt = DateTime.Parse(editFaviso.Text);
                }
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha de Aviso no Válida");
                editFaviso.Text = "";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A non-empty owner code must match a customer by ClienteCodigo, and its business name is
        /// then shown. An unknown code clears both boxes and cancels validation; an empty code
        /// passes.
        /// </summary>
        private void editpropietario_Validating(object sender, CancelEventArgs e)
        {
            if (editpropietario.Text.Trim() != "")
            {
                ErpCliente bcli = new ErpCliente();
                bcli.Query.Where(bcli.Query.ClienteCodigo == editpropietario.Text);
                if (bcli.Query.Load())
                {
                    editdespropietario.Text = bcli.ClienteRazonSocial;
                }
                else
                {
                    editpropietario.Text = "";
                    editdespropietario.Text = "";
                    MessageBox.Show("Error, propietario no válido");
                    editpropietario.Focus();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// As with the manufacturer field, the search button is shown only while the owner field
        /// has focus.
        /// </summary>
        private void editpropietario_Enter(object sender, EventArgs e)
        {
            this.bBuscar.Visible = true;
        }

        private void editpropietario_Leave(object sender, EventArgs e)
        {
            this.bBuscar.Visible = false;
        }

        /// <summary>
        /// A double-click opens the focused contract for editing only while the grid is enabled.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridControl1.Enabled)
            {
                this.btnmodifica_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// When Recalcular_Precio_Fac returns true, validation is cancelled and focus stays on the
        /// discount field.
        /// </summary>
        private void editdesc_Validating(object sender, CancelEventArgs e)
        {
            if (!this.Recalcular_Precio_Fac())
                e.Cancel = false;
            else
                e.Cancel = true;
        }

        /// <summary>
        /// The validando flag stops a reload while the branch combo is being changed during
        /// validation.
        /// </summary>
        private void comboBoxDelega_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!validando)
            {
                recarga();
                posicionamiento_grid(sender, e);
            }
        }

        /// <summary>
        /// Saves the current grid layout through guardaRegilla and passes
        /// listaConfiguraciones_Click_1 so that saved entries in listaConfiguraciones can be
        /// applied.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.gridView1, listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Restores the default grid layout from the stream str while a progress form is shown.
        /// FinalizarHilo(5000) is called on both the success and the error path.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN h = new HiloNuevoCN();
            h.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(this.str);
                // The stream is rewound after reading so the next restore starts again at its
                // beginning.
                str.Seek(0, SeekOrigin.Begin);
                h.FinalizarHilo(5000);
            }
            catch
            {
                h.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void bOpcVistas_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// The selected branch is kept, FrmDelegaciones is opened for the customer's id, and the
        /// combo is then rebuilt. If the old value cannot be reselected, the catch selects -1
        /// before the grid reloads.
        /// </summary>
        private void btnadddelega_Click(object sender, EventArgs e)
        {
            int i = (int)comboBoxDelega.SelectedValue;
            ErpCliente bcli = new ErpCliente();
            bcli.Query.Where(bcli.Query.ClienteCodigo == editcodclt.Text);
            bcli.Query.Load();
            galriVik.Delegaciones.FrmDelegaciones fr = new galriVik.Delegaciones.FrmDelegaciones(bcli.ClienteId.Value);
            fr.ShowDialog();
            fr.Dispose();
            Inicializar_Combo_Delegaciones(editcodclt.Text);
            try { comboBoxDelega.SelectedValue = i; }
            catch { comboBoxDelega.SelectedValue = -1; }
            recarga();
            posicionamiento_grid(sender, e);
        }

        /// <summary>
        /// With no work site selected (-1), the work-site form opens for a new site of this
        /// customer code. Otherwise it opens the selected site. Afterwards the work-site and
        /// section selections are restored, each falling back to -1.
        /// </summary>
        private void btnaddobra_Click(object sender, EventArgs e)
        {
            int i = (int)comboBoxObra.SelectedValue;
            int j = (int)comboBoxApartado.SelectedValue;

            if ((int)comboBoxObra.SelectedValue == -1)
            {
                galriVik.Obras.frmAdministracionObrasNew fr = new galriVik.Obras.frmAdministracionObrasNew(-1, editcodclt.Text);
                fr.ShowDialog();
                fr.Dispose();
            }
            else
            {
                galriVik.Obras.frmAdministracionObrasNew fr = new galriVik.Obras.frmAdministracionObrasNew((int)comboBoxObra.SelectedValue, "");
                fr.ShowDialog();
                fr.Dispose();
            }
            Inicializar_Combo_Obras(editcodclt.Text);
            
            try { comboBoxObra.SelectedValue = i; }
            catch { comboBoxObra.SelectedValue = -1; }

            try { comboBoxApartado.SelectedValue = j; }
            catch { comboBoxApartado.SelectedValue = -1; }
            recarga();

            posicionamiento_grid(sender, e);


        }

        /// <summary>
        /// In extintor mode, when extintores_nuevos has entries, closing asks for a delivery-note
        /// date and department, and cancelling that dialog also cancels the close.
        /// Reorganizar_extintores_nuevos splits the new extinguishers into groups, and one delivery
        /// note is generated per group with the current department.
        /// </summary>
        private void FrmContratos_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (TiendaComun.KeyData.Soy_Extintor)
            {
                if (extintores_nuevos.Count > 0)
                {
                    List<int> albaranes = new List<int>();
                    string fecha = "";
                    string coddep = "";

                    FrmObtenerFechaVen frf = new FrmObtenerFechaVen("Introducir Datos Albarán/es", -1, -1);
                    frf.ShowDialog();

                    if (frf.DialogResult == DialogResult.OK)
                    {
                        fecha = frf.fecha;
                        coddep = frf.coddep;
                        frf.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("No se ha elegido una fecha válida para el/los albarán/es. Proceso cancelado");
                        frf.Dispose();
                        e.Cancel = true;
                        return;
                    }

                    List<List<int>> grupos;
                    HiloNuevoCN h = new HiloNuevoCN();
                    h.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generando Albaran/es ..."));
                    try
                    {
                        // The list is passed by ref, so Reorganizar_extintores_nuevos may change
                        // extintores_nuevos as well as produce the groups.
                        Reorganizar_extintores_nuevos(ref extintores_nuevos, out grupos);

                        foreach (List<int> grupo in grupos)
                        {
                            albaranes.Add(TiendaNegocio.AlbaranClienteCN.GenerarAlbaranContratos(grupo, fecha, coddep, mainSGI.DependActual));
                        }
                        h.FinalizarHilo(5000);

                        // The question uses the singular wording for exactly one note and the
                        // plural wording otherwise.
                        string pregunta = "";
                        if (albaranes.Count == 1)
                            pregunta = "¿ Deseas Consultar El Albarán Generado ?";
                        else
                            pregunta = " ¿ Deseas Consultar los Albaranes Generados ?";

                        // On Yes, each generated note opens in turn as a modal dialog owned by the
                        // form's parent.
                        if (MessageBox.Show(pregunta, "Albaranes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            for (int k = 0; k < albaranes.Count; k++)
                            {
                                galriVik.AlbaranCliente.frmDatosAlbaran fra = new galriVik.AlbaranCliente.frmDatosAlbaran(albaranes[k]);
                                fra.ShowDialog(this.Parent);
                                fra.Dispose();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure during generation closes the progress form and shows the
                        // exception message, and the form still closes.
                        h.FinalizarHilo(5000);
                        MessageBox.Show("error inexperado, " + ex.Message);
                    }
                }
            }
        }

    }
}
