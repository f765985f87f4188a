/*
 * Manages the tercero charge rows of erpObrCargosTerceroCollection1, which are shown through
 * bs_Terceros and gridViewTercero. A grid click on the Editar column loads the current row into
 * the edit controls and sets modoOperacion to 1. A click on Eliminar sets it to 3 and deletes the
 * row. botonTercero_Click then either adds a row (mode 0) or writes the controls back into the
 * current row (any other mode), and saves the collection. Each path first calls
 * refrescar_precio_tercero, which keeps the distributor's per-unit quantity and value totals in
 * step and saves the distributor on its own. The validando flag stops the code validation and
 * combo handlers from reloading list prices while a row is being loaded for editing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BusinessObjects;
using EntitySpaces;
using EntitySpaces.Core;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using TiendaComun;
using TiendaNegocioAlmacen;
using TiendaNegocio;
using ControlFormulario;

namespace galriVik.Oportunidad.PartesAviso
{
    public partial class FrmCargosAviso : FormBase
    {
        /// <summary>
        /// Saves the edit controls as a tercero charge. It adds a new row in mode 0, otherwise
        /// updates bs_Terceros.Current, then saves the whole collection, refreshes the grid, clears
        /// the controls and returns focus to the code field.
        /// </summary>
        private void botonTercero_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked below. A code, price, quantity or client text that is not
            // a number makes Convert.ToInt32, Decimal.Parse or int.Parse throw, and nothing in
            // this method catches it.
            try
            {
                //validaciones
                if (edttercerocod.Text.Trim() == "")
                {
                    MessageBox.Show("El campo tercero no puede estar vacío");
                    return;
                }
                if (edtterceroprecio.Text.Trim() == "") 
                {
                    MessageBox.Show("El campo precio no puede estar vacío.");
                    return;
                }
                if (edtterceroCant.Text.Trim() == "") 
                {
                    MessageBox.Show("El campo cantidad no puede estar vacío.");
                    return;
                }
                if (modoOperacion == 0)
                {
                    // Sorting and filtering are cleared before AddNew, so the new row ends up last
                    // in the view and the MoveLast calls after saving land on it.
                    gridViewTercero.ClearSorting();
                    gridViewTercero.ClearColumnsFilter();

                    //AGREGAMOS EL NUEVO NUMERO DE CARGO
                    ErpObrCargosTercero cargo = erpObrCargosTerceroCollection1.AddNew();

                    // In mode 0 refrescar_precio_tercero reads only the edit controls, not the new
                    // row, so it can run before the row is filled. It saves the distributor totals
                    // at once, before the collection is saved further down.
                    refrescar_precio_tercero();

                    // Index 0 of the facturable combo means the charge is billable. Any other
                    // index, including -1, stores false.
                    if (comboBoxFacturableTercero.SelectedIndex == 0)
                        cargo.Facturar = true;
                    else
                        cargo.Facturar = false;

                    cargo.CodDis = Convert.ToInt32(edttercerocod.Text);
                    cargo.Fecha = (edttercerofecha.DateTime);
                    cargo.Comentario = edttercerodesc.Text;
                    cargo.Unidad = comboBoxTerceroUnidades.SelectedIndex;
                    cargo.TipoCargo = ComboboxTipoTercero.SelectedIndex;
                    cargo.Precio = Decimal.Parse(edtterceroprecio.Text);
                    cargo.Cantidad =  Decimal.Parse(edtterceroCant.Text);
                    cargo.ParteId = id_parte;
                    // Costo comes from CargoObraCN for the code and unit index. Precio is whatever
                    // the price field holds, which ObtenerPrecioTercero fills from either the sale
                    // or the cost list.
                    cargo.Costo = CargoObraCN.ObtenerCostoTercero(edttercerocod.Text.Trim(), comboBoxTerceroUnidades.SelectedIndex);
                    cargo.Cliente = Convert.ToInt32(tCodCliente.Text.Trim());
                    // New rows start with an empty Estado and Facturado false. Only Estado "F"
                    // makes the edit branch below look for a delivery note.
                    cargo.Estado = "";
                    cargo.Facturado = false;
                    cargo.Nombre = edtnomtercero.Text;

                }
                else
                {

                    #region EDICION TERCERO

                    // This is the row the Editar click loaded. The grid stays disabled during the
                    // edit, so Current cannot move to another row.
                    ErpObrCargosTercero cargoO = (ErpObrCargosTercero)this.bs_Terceros.Current;

                    #region VALIDACION ALBARANES
                    // For Estado "F" the matching delivery note is searched by the row's Numero,
                    // by Centro as its series and by Ejercicio as text. If one loads, every branch
                    // below shows a message and returns before anything is changed or saved. If
                    // none loads, the edit goes on normally.
                    if (cargoO.Estado == "F")
                    {
                        ErpAlbaranCliente albaran = new ErpAlbaranCliente();
                        albaran.Query.es.Top = 1;
                        albaran.Query.Where(albaran.Query.AlbaranClienteNum == cargoO.Numero && albaran.Query.AlbaranClienteSerie == cargoO.Centro && albaran.Query.AlbaranClienteEjercicio == cargoO.Ejercicio.ToString());
                        if (albaran.Query.Load())
                        {

                            // A status of 1 leads to a search for the invoice by the note's
                            // invoice series, number and year. AlbaranClienteNumeroFactura.Value
                            // throws if that number is null.
                            if (albaran.AlbaranClienteStatusFacturado.GetValueOrDefault() == 1)
                            {

                                ErpFacturasEmitidas factura = new ErpFacturasEmitidas();

                                factura.Query.Where(factura.Query.SerieFactura == albaran.AlbaranClienteSerieFactura
                                   && factura.Query.NumeroFactura == albaran.AlbaranClienteNumeroFactura.Value && factura.Query.EjercicioFactura == albaran.AlbaranClienteFacturaEjercicio);
                                if (factura.Query.Load())
                                {

                                    // Answering Yes opens the invoice detail modally and disposes
                                    // it when it closes. Either answer ends the save with no
                                    // changes.
                                    if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a una factura, ¿Deseas ir a la factura?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        Facturas.frmDetalleLineasFacturaNew msg = new Facturas.frmDetalleLineasFacturaNew(factura.IdFactura.Value);
                                        msg.ShowDialog();
                                        msg.Dispose();
                                    }
                                    return;
                                }
                                else
                                {
                                    // The note is marked as invoiced, but no invoice matches its
                                    // keys, so the user is offered the delivery note instead.
                                    if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        AlbaranCliente.frmDatosAlbaran msg = new AlbaranCliente.frmDatosAlbaran(albaran.AlbaranClienteId.Value);
                                        msg.ShowDialog();
                                        msg.Dispose();
                                    }
                                    return;
                                }


                            }
                            else
                            {
                                if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    AlbaranCliente.frmDatosAlbaran msg = new AlbaranCliente.frmDatosAlbaran(albaran.AlbaranClienteId.Value);
                                    msg.ShowDialog();
                                    msg.Dispose();
                                }
                                return;
                            }
                        }
                    }
                    #endregion

                    // In mode 1 this resets the distributor figures tied to the row's Id and then
                    // adds the new quantity and amount from the controls.
                    refrescar_precio_tercero();

                    //datos básicos
                    cargoO.CodDis = Convert.ToInt32(edttercerocod.Text);
                    cargoO.Fecha = edttercerofecha.DateTime;
                    cargoO.Comentario = edttercerodesc.Text;
                    cargoO.Unidad = comboBoxTerceroUnidades.SelectedIndex;
                    cargoO.TipoCargo = ComboboxTipoTercero.SelectedIndex;
                    cargoO.Precio = Decimal.Parse(edtterceroprecio.Text);
                    cargoO.Cantidad = Decimal.Parse(edtterceroCant.Text);
                    cargoO.ParteId = id_parte;
                    cargoO.Costo = CargoObraCN.ObtenerCostoTercero(edttercerocod.Text.Trim(), comboBoxTerceroUnidades.SelectedIndex);
                    cargoO.Cliente = Convert.ToInt32(tCodCliente.Text.Trim());
                    cargoO.Nombre = edtnomtercero.Text;
                    if (comboBoxFacturableTercero.SelectedIndex == 0)
                        cargoO.Facturar = true;
                    else
                        cargoO.Facturar = false;
                    #endregion

                   
                    
                }

                //GUARDAMOS LOS CAMBIOS
                erpObrCargosTerceroCollection1.Save();


                // ResetBindings(false) refreshes the bound values only, which is enough because
                // the schema did not change.
                bs_Terceros.ResetBindings(false);

                //POSICIONAMOS EN EL REGISTRO ADECUADO
                if (modoOperacion == 0)
                {
                    bs_Terceros.MoveLast();
                    gridViewTercero.MoveLast();
                }

                //limpiadatos
                limpia_datos_Tercero();

                para_tabulador = true;
                edttercerocod.Focus();
            }
            finally { }
        }


        /// <summary>
        /// Keeps the distributor's running totals per unit index in step with charge changes. Mode
        /// 0 adds the amounts in the controls. Mode 1 calls CargoObraCN.reinicia_maestro_tercero
        /// with the current row's Id and then adds the new amounts. Any other mode calls only
        /// reinicia_maestro_tercero.
        /// </summary>
        private void refrescar_precio_tercero()
        {

            #region AGREGAR
            if (modoOperacion == 0)
            {

                ErpDistribuidores distribuidor = new ErpDistribuidores();
                distribuidor.Query.Where(distribuidor.Query.DistribuidorCodigo == int.Parse(edttercerocod.Text.Trim()));
                distribuidor.Query.Load();
                
                // Unit index 0, 1 or 2 chooses which TotU/TotV pair grows. Any other index adds
                // nothing, but the distributor is still saved.
                switch (comboBoxTerceroUnidades.SelectedIndex)
                {
                    case 0:
                       
                        distribuidor.TotU0 = distribuidor.TotU0 + Convert.ToDecimal(edtterceroCant.Text); 

                        // The value is quantity × price rounded to EmpresaData.DECIMALES, with
                        // midpoints rounded away from zero. Example: quantity 3, price 12.345 and
                        // 2 decimals give 37.035, which becomes 37.04; TotU0 grows by 3 and TotV0
                        // by 37.04.
                        distribuidor.TotV0 = distribuidor.TotV0 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtterceroCant.Text) * Convert.ToDecimal(edtterceroprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 1:

                        distribuidor.TotU1 = distribuidor.TotU1 + Convert.ToDecimal(edtterceroCant.Text);
                        distribuidor.TotV1 = distribuidor.TotV1 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtterceroCant.Text) * Convert.ToDecimal(edtterceroprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 2:

                        distribuidor.TotU2 = distribuidor.TotU2 + Convert.ToDecimal(edtterceroCant.Text); 
                        distribuidor.TotV2 = distribuidor.TotV2 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtterceroCant.Text) * Convert.ToDecimal(edtterceroprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                }
                // This saves the distributor at once and apart from the charge collection, which
                // the caller saves afterwards.
                distribuidor.Save();


            }
            #endregion
            else
            {
                #region EDITAR
                if (modoOperacion == 1)
                {

                    ErpObrCargosTercero cargo = (ErpObrCargosTercero)this.bs_Terceros.Current;

                    // Cargo.Id.Value requires a row that has already been saved and has an Id,
                    // otherwise it throws. The code fields are read from the controls, so the
                    // distributor updated is the one now typed in.
                    CargoObraCN.reinicia_maestro_tercero(cargo.Id.Value);

                    ErpDistribuidores distribuidor = new ErpDistribuidores();
                    distribuidor.Query.Where(distribuidor.Query.DistribuidorCodigo == int.Parse(edttercerocod.Text.Trim()));
                    distribuidor.Query.Load();
                    switch (comboBoxTerceroUnidades.SelectedIndex)
                    {
                        case 0:
                            distribuidor.TotU0 = distribuidor.TotU0 + Convert.ToDecimal(edtterceroCant.Text); 

                            distribuidor.TotV0 = distribuidor.TotV0 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtterceroCant.Text) * Convert.ToDecimal(edtterceroprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 1:

                            distribuidor.TotU1 = distribuidor.TotU1 + Convert.ToDecimal(edtterceroCant.Text);

                            distribuidor.TotV1 = distribuidor.TotV1 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtterceroCant.Text) * Convert.ToDecimal(edtterceroprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 2:

                            distribuidor.TotU2 = distribuidor.TotU2 + Convert.ToDecimal(edtterceroCant.Text); 

                            distribuidor.TotV2 = distribuidor.TotV2 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtterceroCant.Text) * Convert.ToDecimal(edtterceroprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                    }
                    distribuidor.Save();


                }
                #endregion

                #region BAJA TERCERO

                else
                {
                    // Reached with mode 3 from the Eliminar click. Nothing is added back, so the
                    // only change to the totals is the one reinicia_maestro_tercero makes.
                    ErpObrCargosTercero cargo = (ErpObrCargosTercero)this.bs_Terceros.Current;

                    CargoObraCN.reinicia_maestro_tercero(cargo.Id.Value);
                }
                #endregion


            }

           
        }


        /// <summary>
        /// Handles clicks on the action columns of the tercero grid. The mouse position is
        /// converted to grid coordinates and hit-tested, so only clicks inside a data cell go on.
        /// </summary>
        private void gridControlTercero_Click(object sender, EventArgs e)
        {
            if (gridViewTercero.SelectedRowsCount == 0)
            {//no hay fila seleccionada
                return;
            }
            Point point = gridControlTercero.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridViewTercero.CalcHitInfo(point);
            if (info.InRowCell)
            {
                int RHandle = info.RowHandle;
                GridColumn column = info.Column;
                // The columns are told apart by caption text. The row acted on is
                // bs_Terceros.Current, which the click has already made current, not RHandle.
                if (column.Caption == "Editar")//si pulsamos en la columna de opciones
                {                    
                    // With validando set to true, the code Validating handler and the combo
                    // SelectedIndexChanged handlers skip ObtenerPrecioTercero. Without it, setting
                    // the combos would overwrite the stored price with the list price.
                    modoOperacion = 1;
                    validando = true;
                    botonTercero.Image = new Bitmap(Resource22._1272916389_edit_list_icon22);                   
                    ErpObrCargosTercero cargo = (ErpObrCargosTercero)bs_Terceros.Current;
                    edttercerocod.Text = Convert.ToString(cargo.CodDis);
                    edtnomtercero.Text = cargo.Nombre;                    
                    edttercerofecha.Text = cargo.Fecha.Value.ToShortDateString();                    
                    edttercerodesc.Text = cargo.Comentario;
                    if (cargo.Facturar.GetValueOrDefault())                    
                        comboBoxFacturableTercero.SelectedIndex = 0;                    
                    else
                        comboBoxFacturableTercero.SelectedIndex = 1;
                    ComboboxTipoTercero.SelectedIndex = cargo.TipoCargo.Value;
                    comboBoxTerceroUnidades.SelectedIndex = cargo.Unidad.Value;
                    // The number is formatted with DECIMALES places and group separators, for
                    // example 1234.5 shows as 1,234.50 with 2 decimals under a culture using comma
                    // grouping. Decimal.Parse in botonTercero_Click reads it back under the same
                    // culture.
                    edtterceroprecio.Text = string.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", cargo.Precio.Value);
                    edtterceroCant.Text = string.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", cargo.Cantidad.Value);
                    habilitar_cancelar(true);
                    // The grid stays disabled so that Current cannot change before the edit is
                    // saved or cancelled.
                    gridControlTercero.Enabled = false;
                    edtnomtercero.Focus();
                    validando = false;
                }
                else if (column.Caption == "Eliminar")
                {
                    if (MessageBox.Show("¿Desea eliminar el cargo seleccionado?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            // Mode 3 sends refrescar_precio_tercero to its last branch, which only
                            // resets the distributor figures for this row's Id.
                            modoOperacion = 3;
                            
                            ErpObrCargosTercero cargo = (ErpObrCargosTercero)this.bs_Terceros.Current;
                            //restamos cantidades y dinero de la parte del distribuidor que corresponda
                            refrescar_precio_tercero();
                            
                            // MarkAsDeleted only flags the row, and the collection Save that
                            // follows removes it.
                            cargo.MarkAsDeleted();
                            erpObrCargosTerceroCollection1.Save();                      

                            MessageBox.Show("Se ha eliminado el cargo correctamente");
                            limpia_datos_Tercero();
                        }
                        catch
                        {
                            // On any exception the form goes back to add mode and the controls are
                            // cleared. Distributor changes already saved by
                            // refrescar_precio_tercero stay as they are.
                            modoOperacion = 0;
                            limpia_datos_Tercero();
                            MessageBox.Show("Error al eliminar el cargo.");
                        }
                    }
                }
            }



        }

        /// <summary>
        /// Checks the typed code against the distributors when focus leaves the field, except while
        /// validando is set. A match fills the name and the list price. A code not found clears
        /// both fields, cancels the validation and keeps focus in the field. A code that is not a
        /// number makes int.Parse throw.
        /// </summary>
        private void edttercerocod_Validating(object sender, CancelEventArgs e)
        {
            if (!validando)
            {
                if (edttercerocod.Text.Trim() != "")
                {
                    ErpDistribuidores distribuidor = new ErpDistribuidores();
                    distribuidor.Query.Where(distribuidor.Query.DistribuidorCodigo == int.Parse(edttercerocod.Text.Trim()));
                    if (distribuidor.Query.Load())
                    {
                        edtnomtercero.Text = distribuidor.DistribuidorRazon;
                        ObtenerPrecioTercero();
                        e.Cancel = false;
                    }
                    else
                    {
                        edttercerocod.Text = "";
                        edtnomtercero.Text = "";
                        MessageBox.Show("El tercero no existe");
                        e.Cancel = true;
                        edttercerocod.Focus();
                    }

                }
                else
                    edtnomtercero.Text = "";
            }
        }

        

        /// <summary>
        /// Fills the price field from the distributor for the current code. Each distributor holds
        /// three sale values and three cost values, one per unit index. TipoCargo index 0 reads
        /// Valor0–2 and any other index reads Costo0–2. A null value shows as zero, and a unit
        /// index outside 0–2 leaves the price text unchanged.
        /// </summary>
        private void ObtenerPrecioTercero()
        {
            if (edttercerocod.Text.Trim() != "")
            {

            ErpDistribuidores distribuidor = new ErpDistribuidores();
            distribuidor.Query.Where(distribuidor.Query.DistribuidorCodigo == int.Parse(edttercerocod.Text.Trim()));
            distribuidor.Query.Load();
            //1º ODEMOS LA LISTA A UTILIZAR
            if (ComboboxTipoTercero.SelectedIndex == 0)//VENTA
            {
                switch (comboBoxTerceroUnidades.SelectedIndex)
                {
                    case 0:
                        edtterceroprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", distribuidor.Valor0.GetValueOrDefault());
                        break;
                    case 1:
                        edtterceroprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", distribuidor.Valor1.GetValueOrDefault());
                        break;
                    case 2:
                        edtterceroprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", distribuidor.Valor2.GetValueOrDefault());
                        break;
                }
            }
            else//COSTE
            {
                switch (comboBoxTerceroUnidades.SelectedIndex)
                {
                    case 0:
                        edtterceroprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", distribuidor.Costo0.GetValueOrDefault());
                        break;
                    case 1:
                        edtterceroprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", distribuidor.Costo1.GetValueOrDefault());
                        break;
                    case 2:
                        edtterceroprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", distribuidor.Costo2.GetValueOrDefault());
                        break;
                }
            }
        }
        }

        /// <summary>
        /// Changing the charge type or the unit reloads the list price, except while a grid row is
        /// being loaded for editing.
        /// </summary>
        private void ComboboxTipoTercero_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!validando)
                ObtenerPrecioTercero();
        }

        private void comboBoxTerceroUnidades_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!validando)
                ObtenerPrecioTercero();

        }
        #region VENTANAS 

        /// <summary>
        /// Maximizes the form and records the pair of this form's Name and the current user through
        /// DBHelperBusiness.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, UsuarioData.Id_Usuario);

        }

        /// <summary>
        /// Restores normal size and removes that form/user pair again.
        /// </summary>
        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }
        #endregion
    }
}
