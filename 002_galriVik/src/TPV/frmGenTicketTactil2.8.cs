/*
 * Handles several events of the touch-screen sale form: reopening the last sale for viewing,
 * building a return from lines picked in a return dialog, leaving the form, and checking a typed
 * series. Reopening resets the form through NuevoTicket, loads the stored ticket and its lines
 * into Ticket_actual, then refreshes the binding sources so the controls show it. Building a
 * return starts a new return with NuevaDevolucion, adds a negative-quantity line for each selected
 * row, records each line against its source row in enlace_devoluciones, and recalculates totals
 * with EstablecePrecios. Ticket_actual, ultimaVenta and the return objects are form state shared
 * with the other handlers of this partial class.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using System.Management;
using BusinessObjects;
using System.Linq;
using EntitySpaces.Core;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace galriVik.TPV
{
    public partial class frmGenTicketTactil2 : ControlFormulario.FormBase
    {
        private void button3_Click_3(object sender, EventArgs e)
        {
            // A sale is reopened only when ultimaVenta holds a positive id; zero or less does
            // nothing.
            if (ultimaVenta > 0)
            {
                int o;
                // The id is copied before NuevoTicket and elimina_blanco run and written back
                // afterwards, so ultimaVenta still holds it after the form is reset.
                o = ultimaVenta;
                
                NuevoTicket();
                elimina_blanco();

                ultimaVenta = o;
                if (Ticket_actual.LoadByPrimaryKey(o))
                {

                    // Entry, customer, mode and liquidation controls are disabled so the reloaded
                    // sale is shown for viewing only.
                    panel4.Enabled = false;
                    panel5.Enabled = false;
                    panelbarras.Enabled = false;
                    panFamilias.Enabled = false;
                    bCajero.Enabled = false;
                    bCliente.Enabled = false;
                    habilita_cif_contado(false);
                   
                    albaranCliente_CodClienteTextBox.Enabled = false;
                    edtobserva.Enabled = false;
                    comboBoxModo.Enabled = false;
                    pdelega.Enabled = false;
                    pobra.Enabled = false;
                    bUltima.Enabled = false;
                    bLiquidar.Enabled = false;
                   
                    string codde = "", nomde = "";
                    // delega and obra start at -1 so that a ticket with no delegation or work does
                    // not keep earlier values; with a delegation id of 0 the code and name boxes
                    // end up empty.
                    delega = -1;
                    if (Ticket_actual.AlbaranClienteIdDelegacion.GetValueOrDefault() != 0)
                    {
                        TiendaNegocio.Delegaciones.Devuelve_info_delegacion(Ticket_actual.AlbaranClienteIdDelegacion.Value, ref codde, ref nomde);
                        delega = Ticket_actual.AlbaranClienteIdDelegacion.GetValueOrDefault();
                        comboBoxModo.SelectedIndex = 0; // Delegacion
                    }
                    coddelega.Text = codde;
                    nomdelega.Text = nomde;

                    obra = -1;
                    // When a ticket has both a delegation and a work, this branch runs last, so
                    // comboBoxModo ends on index 1.
                    if (Ticket_actual.AlbaranClienteNumObra.HasValue)
                    {
                        comboBoxModo.SelectedIndex = 1; // Obra
                        ErpObras o2 = new ErpObras();
                        o2.Query.Where(o2.Query.ObraCodigo == Ticket_actual.AlbaranClienteNumObra);
                        o2.Query.Load();
                        // The work is found by its code; if ObraId comes back null, obra becomes
                        // 0.
                        obra = o2.ObraId.GetValueOrDefault();
                        edtnumobra.Text = Convert.ToString(o2.ObraNumero.Value);
                        tDescObra.Text = o2.ObraNombre;      
                    }


                    // Lines are read by the ticket id, sorted by AlbCliLineaOrden ascending and
                    // added to the ticket's child collection, so the grid keeps their stored
                    // order.
                    ErpAlbaranClienteLineasCollection lineas_venta = new ErpAlbaranClienteLineasCollection();
                    lineas_venta.Query.Where(lineas_venta.Query.AlbCliLineaAlbaranFk == Ticket_actual.AlbaranClienteId.GetValueOrDefault());
                    lineas_venta.Query.OrderBy(lineas_venta.Query.AlbCliLineaOrden.Ascending);
                    if (lineas_venta.Query.Load())
                    {
                        foreach (ErpAlbaranClienteLineas l in lineas_venta)
                        {
                            Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Add(l);
                        }
                    }

                    tDescCajero.Text = UsuarioCN.CajeroToString(Ticket_actual.AlbaranClienteCajeroAlta);
                    // ResetBindings(false) makes the bound controls reread values without treating
                    // the schema as changed.
                    this.eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                    this.bindingSourcelineas.ResetBindings(false);

                }
             }
        }
        
        private void insertarDescripciónCortaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            contextMenuStrip1.Close();

        }

        private void ultimaToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void eRP_ALBARAN_CLIENTE_LINEASDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void eRP_ALBARAN_CLIENTE_LINEASDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
            }
            if (e.KeyCode == KeyData.tinserta)
            {
            }
        }

        private void dgLineas_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
        }
        private void RecalculaLinea()
        {

        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            // The dialog gets the current return rows, concept and rectification type; only on OK
            // do its results replace the form's.
            FrmDevolucionTactil f = new FrmDevolucionTactil(this.devoluciones, concepto, devolucion_actual.AlbaranclienteTipoRectifica.GetValueOrDefault());
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.NuevaDevolucion(Ticket_actual.AlbaranClienteCodCliente, f.concepto);
                this.devoluciones = f.devolucion;
                // total turns true when any row is unselected or returned in part, and its inverse
                // is stored as AlbaranclienteTotalRectifica. For example, a line sold 3 with 3
                // selected leaves it false, while 2 selected sets it true.
                bool total = false;

                foreach (ErpVistaDevolucion d in devoluciones)
                {
                    if (d.Seleccionado.GetValueOrDefault())
                    {
                        ErpAlbaranClienteLineas o = new ErpAlbaranClienteLineas();
                        o.LoadByPrimaryKey(d.Idlinea.GetValueOrDefault());

                        if (o.AlbCliLineaCantidad.GetValueOrDefault() != d.Seleccionada.GetValueOrDefault()) total = true;

                        ErpAlbaranClienteLineas l = devolucion_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();
                        l.AlbCliLineaCodArticulo = d.Codigo;
                        l.AlbCliLineaCodAlmacen = _datosCaja.caja_almacen;
                        l.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(_datosCaja.caja_almacen);
                        // The quantity is negated so the return line subtracts from the sale;
                        // selecting 2 gives -2.
                        l.AlbCliLineaCantidad = -1 * d.Seleccionada.GetValueOrDefault();

                        ProductosDS prod = new ProductosDS();
                        ProductoCN.CargarProductoCodigo(prod, l.AlbCliLineaCodArticulo);
                        string tarifa = que_tarifa();

                        // Product and tariff data fill the line first; the assignments below then
                        // overwrite description, discounts, VAT and prices with the original
                        // sale's values so the refund matches what was charged.
                        ProductoCN.InsertaDatosEnAlbaranClienteTPV(l.AlbCliLineaCodArticulo, l, albaranCliente_CodClienteTextBox.Text, tarifa, TarifasCN.ModoTarifa.PrecioPVP, true);


                        l.AlbCliLineaProdDescripcion = d.Descripcion;
                        l.AlbCliLineaDctoLineal = d.Dtolineal;
                        l.AlbCliLineaPorcDto = d.Dto;
                        l.AlbCliLineaPorcIVA = d.Iva;
                        l.AlbCliLineaPrecio = d.TotalUnitario.GetValueOrDefault();
                        l.AlbCliLineaPrecioIva = d.TotalUnitarioIva.GetValueOrDefault();
                        l.AlbCliLineaOferta = true;
                        // The line totals are recomputed with the VAT-included setting and the
                        // company's decimal count.
                        l.RecalculaLinea(KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES);
                        this.enlace_devoluciones.Add(l, d);

                    }
                    else total = true;

                }
                devolucion_actual.AlbaranclienteTipoRectifica = f.tipo_retifica;
                devolucion_actual.AlbaranclienteTotalRectifica = !total;
                EstablecePrecios(devolucion_actual);
                // A return's amount to collect is negative, so it is negated for display; -12.50
                // is shown as 12.50 in two-decimal currency format.
                labeldevolucion.Text = "Importe a Devolver: " + (-1 * devolucion_actual.AlbaranClienteTotalCobrar.GetValueOrDefault()).ToString("c2");
            }
            // The dialog is disposed whether or not it returned OK.
            f.Dispose();


        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // With a saved ticket loaded the button clears the form instead of closing it; only a
            // form with no saved ticket closes.
            if (Ticket_actual.AlbaranClienteId.GetValueOrDefault() > 0)
            {
                bttLimpia_Click(sender, e);
            }
            else salir();

        }

        private void albaranCliente_cajeroAltaTextBox_KeyUp(object sender, KeyEventArgs e)
        {
        }
        private void dgLineas_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void salir()
        {
            this.Close();
        }
        private void NuevaLinea()
        {
            if (!(primeraCarga))
            {
            }

        }
        private void dgLineas_DoubleClick(object sender, EventArgs e)
        {

        }
        private void dgLineas_CellChanged(object sender, RowColEventArgs e)
        {
        }

        private void bttBusqBanco_Click(object sender, EventArgs e)
        {

        }

        private void albaranCliente_SerieTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            //No dejamos guardar una serie que no exista en la BD
            if (albaranCliente_SerieTextBox.Text.Trim().Length == 0)
            {
                // Whitespace-only input is emptied before the series lookup.
                albaranCliente_SerieTextBox.Text = "";
            }
            // Any nonzero result from ExisteSerie is taken as a missing series: a message is
            // shown, the key is marked handled and focus returns to the box.
            if (TiendaNegocio.SeriesCN.ExisteSerie(albaranCliente_SerieTextBox.Text) != 0)
            {
                MessageBox.Show("La serie especificada no existe");
                e.Handled = true;
                albaranCliente_SerieTextBox.Focus();

            }
        }
    }
}
