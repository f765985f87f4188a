/*
 * Records machinery and expense charges against the current work report (id_parte) and lets the
 * user edit or delete them from the grids. Each save button checks the required text fields, then
 * uses modoOperacion to either append a new row (0) or overwrite the row the binding source holds
 * as Current, saves the collection, and clears the inputs. Clicking the Editar or Eliminar cells
 * in the expense grid either copies the stored row into the inputs and sets edit mode, or deletes
 * the row after confirmation. The validando flag stops the code field's validation from reloading
 * master data while the grid copies a row into the inputs. A charge whose Estado is "F" cannot be
 * edited: the user is instead offered the customer delivery note or invoice it belongs to.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using C1.Win.C1FlexGrid;
using ControlFormulario;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using TiendaComun;
using TiendaNegocio;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Resource22 = galriVik.Properties.Resources;
using galriVik.Properties;

using galriVik.Genericas;

using DevExpress.Utils;


#endregion

namespace galriVik.Oportunidad.PartesAviso
{
    public partial class FrmCargosAviso : FormBase
    {
        #region Maquinaria
        /// <summary>
        /// Saves the machinery charge typed in the input panel. The three required fields are
        /// checked in order and only the first empty one is reported. When all are filled,
        /// modoOperacion chooses between appending a row (0) and overwriting the row selected in
        /// bs_Maquinaria; the collection is then saved and the panel cleared for the next entry.
        /// </summary>
        private void botonMaquinaria_Click(object sender, EventArgs e)
        {
            if (edtmaquinariacod.Text.Trim() == "")
                MessageBox.Show("El campo maquinaria no puede estar vacío");
            else if (edtmaquinariaprecio.Text.Trim() == "")
                MessageBox.Show("El campo precio no puede estar vacío");
            else if (editmaquinariacantidad.Text.Trim() == "")
                MessageBox.Show("El campo cantidad no puede estar vacío");
            else
            {
                if (modoOperacion == 0) // Añadir
                {
                    // Sorting and filters are cleared before adding so the appended row is the
                    // last visible grid row that MoveLast selects after saving.
                    gridViewMaquinaria.ClearSorting();
                    gridViewMaquinaria.ClearColumnsFilter();

                    // AddNew puts the row in erpObrCargosMaquinariaCollection1 at once; it reaches
                    // the database only at the Save call that follows both branches.
                    ErpObrCargosMaquinaria maquinaria = erpObrCargosMaquinariaCollection1.AddNew();

                    // Runs before edtmaquinariaprecio is parsed below, so whatever it leaves in
                    // that field is what Precio takes.
                    refrescar_precio_maquinaria();

                    // Index 0 of the billable combo means billable; any other index, including -1
                    // with nothing selected, stores false.
                    if (comboBoxFacturableMaquinaria.SelectedIndex == 0)
                        maquinaria.Facturar = true;
                    else
                        maquinaria.Facturar = false;

                    // The code, price and quantity fields must hold numbers that parse under the
                    // current culture; Int32.Parse and decimal.Parse throw otherwise, and this
                    // method has no catch.
                    maquinaria.Codigo = Int32.Parse(edtmaquinariacod.Text);
                    maquinaria.Fecha = editfechamaquinaria.DateTime;
                    maquinaria.Comentario = edtmaquinariacomen.Text;
                    // Unidad and TipoCargo store combo positions, not texts, so the item order in
                    // those combos must match the stored codes.
                    maquinaria.Unidad = comboBoxMaquinariaUnidades.SelectedIndex;
                    maquinaria.TipoCargo = comboBoxTipoMaquinaria.SelectedIndex;
                    maquinaria.Precio = decimal.Parse(edtmaquinariaprecio.Text);
                    maquinaria.Cantidad = decimal.Parse(editmaquinariacantidad.Text);
                    maquinaria.ParteId = id_parte;
                    // Cost is looked up from the machine code and the selected unit index, so
                    // changing the unit changes Costo while Precio stays as typed.
                    maquinaria.Costo = CargoObraCN.ObtenerCostoMaquinaria(edtmaquinariacod.Text.Trim(), comboBoxMaquinariaUnidades.SelectedIndex);
                    maquinaria.Cliente = int.Parse(tCodCliente.Text.Trim());
                    // New charges start with an empty Estado and Facturado false; only Estado "F"
                    // blocks a later edit in the else branch.
                    maquinaria.Estado = "";
                    maquinaria.Facturado = false;
                    ErpObrMaestroMaquinaria M_ = new ErpObrMaestroMaquinaria();
                    M_.Query.Where(M_.Query.Codigo.Equal(int.Parse(edtmaquinariacod.Text)));
                    M_.Query.Load();
                    maquinaria.Nombre = edtnommaq.Text;
                }
                else // Edición o borrado
                {
                   
                    // Edit mode overwrites whatever row bs_Maquinaria reports as Current, so the
                    // binding source must still point at the row being edited.
                    ErpObrCargosMaquinaria maquinaria = (ErpObrCargosMaquinaria)bs_Maquinaria.Current;
                    
                    // A charge with Estado "F" is locked: the delivery note matching its Numero,
                    // Centro and Ejercicio is looked up, and if found the method returns without
                    // saving after offering to open that note or its invoice. If no note matches,
                    // the edit goes ahead.
                    if (maquinaria.Estado == "F")
                    {
                        ErpAlbaranCliente AC_ = new ErpAlbaranCliente();
                        // Top = 1 limits the query to one row, so if several notes match only the
                        // first returned is examined.
                        AC_.Query.es.Top = 1;
                        // A locked charge must have Numero and Ejercicio set, since .Value throws
                        // on null; the year is compared as text against the note's year column.
                        AC_.Query.Where(AC_.Query.AlbaranClienteNum.Equal(maquinaria.Numero.Value)
                            & AC_.Query.AlbaranClienteSerie.Equal(maquinaria.Centro)
                            & AC_.Query.AlbaranClienteEjercicio.Equal(Convert.ToString(maquinaria.Ejercicio.Value)));
                        if (AC_.Query.Load())
                        {

                            // Status 1 means the note has been invoiced; the invoice is then found
                            // through the series, number and year stored on the note.
                            if (AC_.AlbaranClienteStatusFacturado == 1)
                            {
                                //la factura
                                ErpFacturasEmitidas FActura_ = new ErpFacturasEmitidas();
                                FActura_.Query.Where(FActura_.Query.SerieFactura.Equal(AC_.AlbaranClienteSerieFactura)
                                    & FActura_.Query.NumeroFactura.Equal(AC_.AlbaranClienteNumeroFactura.Value)
                                    & FActura_.Query.EjercicioFactura.Equal(AC_.AlbaranClienteFacturaEjercicio));
                                
                                // When the invoice record loads, its detail form is offered;
                                // otherwise the note itself is offered. Either way the method
                                // returns with the charge unchanged.
                                if (FActura_.Query.Load())
                                {

                                    if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a una factura, ¿Deseas ir a la factura?", "",
                                          MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {

                                        // The form is shown modally and disposed right after, so
                                        // control comes back here only once the user closes it.
                                        Facturas.frmDetalleLineasFacturaNew cF = new galriVik.Facturas.frmDetalleLineasFacturaNew(FActura_.IdFactura.Value);
                                        cF.ShowDialog();
                                        cF.Dispose();


                                    }
                                    return;
                                }
                                else
                                {
                                    if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "",
                                           MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {

                                        galriVik.AlbaranCliente.frmDatosAlbaran d = new galriVik.AlbaranCliente.frmDatosAlbaran(AC_.AlbaranClienteId.Value);
                                        d.ShowDialog();
                                        d.Dispose();



                                    }
                                    return;
                                }


                            }
                            else
                            {
                                // Note not yet invoiced: only the note can be opened, and the
                                // charge stays unchanged.
                                if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "",
                                     MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {

                                    galriVik.AlbaranCliente.frmDatosAlbaran d = new galriVik.AlbaranCliente.frmDatosAlbaran(AC_.AlbaranClienteId.Value);
                                    d.ShowDialog();
                                    d.Dispose();



                                }
                                return;

                            }
                           
                        }
                    }

                    // Same field mapping as the add branch, except Estado and Facturado are not
                    // touched, so an edit never resets a charge's billing state.
                    refrescar_precio_maquinaria();

                    maquinaria.Codigo = Int32.Parse(edtmaquinariacod.Text);
                    maquinaria.Fecha = editfechamaquinaria.DateTime;
                    maquinaria.Comentario = edtmaquinariacomen.Text;
                    maquinaria.Unidad = comboBoxMaquinariaUnidades.SelectedIndex;
                    maquinaria.TipoCargo = comboBoxTipoMaquinaria.SelectedIndex;
                    maquinaria.Precio = decimal.Parse(edtmaquinariaprecio.Text);
                    maquinaria.Cantidad = decimal.Parse(editmaquinariacantidad.Text);
                    maquinaria.ParteId = id_parte;
                    // Cost is looked up again on every edit, so an edited machinery charge takes
                    // the current cost for its code and unit.
                    maquinaria.Costo = CargoObraCN.ObtenerCostoMaquinaria(edtmaquinariacod.Text.Trim(), comboBoxMaquinariaUnidades.SelectedIndex);
                    maquinaria.Cliente = int.Parse(tCodCliente.Text.Trim());
                    ErpObrMaestroMaquinaria M_ = new ErpObrMaestroMaquinaria();
                    M_.Query.Where(M_.Query.Codigo.Equal(int.Parse(edtmaquinariacod.Text)));
                    M_.Query.Load();
                    maquinaria.Nombre = edtnommaq.Text;
                    if (comboBoxFacturableMaquinaria.SelectedIndex == 0)
                        maquinaria.Facturar = true;
                    else
                        maquinaria.Facturar = false;
                }
                // One Save covers both branches, writing the added or changed row.
                erpObrCargosMaquinariaCollection1.Save();
                // Passing false refreshes the displayed values without treating the data schema as
                // changed.
                bs_Maquinaria.ResetBindings(false);
                // Only after an add is the cursor moved, to the new row, which is last because
                // sorting and filtering were cleared beforehand.
                if (modoOperacion == 0)
                {
                    bs_Maquinaria.MoveLast();
                    gridViewMaquinaria.MoveLast();
                }
                limpia_datos_Maquinaria();
                para_tabulador = true;
                edtmaquinariacod.Focus();


            }
        }
        #endregion
        #region Gastos

        /// <summary>
        /// Replaces the expense code text with the code returned by the shared selector opened for
        /// expenses.
        /// </summary>
        private void edtgastocod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            edtgastocod.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Gastos, true, false);
        }

        /// <summary>
        /// Fills name and price from the expense master when the code field is validated. It is
        /// skipped while validando is true, which the grid's edit path sets while copying a stored
        /// row into the inputs, so the row's saved name and price are not replaced by master
        /// values.
        /// </summary>
        private void edtgastocod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!validando)
            {
                if (edtgastocod.Text.Trim() != "")
                {
                    ErpObrMaestroGastos g = new ErpObrMaestroGastos();
                    // The text must parse as a whole number; int.Parse throws otherwise.
                    g.Query.Where(g.Query.Codigo.Equal(int.Parse(edtgastocod.Text.Trim())));
                    if (g.Query.Load())
                    {
                        edtnombregasto.Text = g.Nobmre;
                        // Price uses EmpresaData.DECIMALES decimals: with 2, a Total of 1234.5
                        // shows as "1,234.50" under an English culture and "1.234,50" under a
                        // Spanish one.
                        edtpreciogasto.Text = string.Format("{0:n" + EmpresaData.DECIMALES + "}", g.Total.Value);
                        e.Cancel = false;



                    }
                    else
                    {
                        // An unknown code only shows a message; e.Cancel stays false, so focus may
                        // leave the field with the text kept.
                        MessageBox.Show("el gasto no existe");
                    }
                }

            }

        }

        /// <summary>
        /// Turns the mouse position into a grid hit test and acts only on data cells of the columns
        /// captioned "Editar" or "Eliminar"; clicks elsewhere do nothing.
        /// </summary>
        private void gridControlGasto_Click(object sender, EventArgs e)
        {
            // No selected row means bs_Gastos has no current row to edit or delete.
            if (gridViewgasto.SelectedRowsCount == 0)
            {
                return;
            }

            Point pt = gridControlGasto.PointToClient(Control.MousePosition);
            GridHitInfo info = gridViewgasto.CalcHitInfo(pt);


            if (info.InRowCell)
            {
                GridColumn col = info.Column;
                // Columns are matched by caption text, so renaming a caption in the designer
                // silently disables its action.
                if (col.Caption == "Editar")
                { //Modificación
                    // Mode 1 makes btngasto_Click overwrite the current row instead of adding.
                    // validando stays true until the fields are filled so the code field's
                    // validation does not reload master values.
                    modoOperacion = 1;
                    validando = true;
                    btngasto.Image = new Bitmap(Resource22._1272916389_edit_list_icon22);
                    ErpObrCargosGastos gasto = (ErpObrCargosGastos)bs_Gastos.Current;

                    edtgastocod.Text = Convert.ToString(gasto.Codigo);

                    edtnombregasto.Text = gasto.Nombre;
                    // Fecha.Value throws if the stored row has no date.
                    edtfechagasto.Text = gasto.Fecha.Value.ToShortDateString();
                    edtcomentariogasto.Text = gasto.Comentario;
                    if (gasto.Facturar.GetValueOrDefault())
                    {
                        comboBoxFacturableGasto.SelectedIndex = 0;
                    }
                    else
                        comboBoxFacturableGasto.SelectedIndex = 1;

                    // Price and quantity get the company decimal count; btngasto_Click reads them
                    // back with decimal.Parse, whose default style accepts the group separators
                    // that "n" adds.
                    edtpreciogasto.Text = string.Format("{0:n" + EmpresaData.DECIMALES + "}", gasto.Precio.Value);
                    edtcantgasto.Text = string.Format("{0:n" + EmpresaData.DECIMALES + "}", gasto.Cantidad.Value);

                    habilitar_cancelar(true);
                    // The grid is disabled so the current row cannot change while its values are
                    // being edited in the inputs.
                    gridControlGasto.Enabled = false;
                    edtnombregasto.Focus();
                    validando = false;

                }
                else if (col.Caption == "Eliminar")
                {//Eliminación
                    if (MessageBox.Show("¿Desea eliminar el cargo seleccionado?", "",
                         MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            // Mode 3 is set before deleting; on failure the catch resets it to 0,
                            // the add mode.
                            modoOperacion = 3;
                            ErpObrCargosGastos gasto = (ErpObrCargosGastos)bs_Gastos.Current;

                            // MarkAsDeleted only flags the entity; the row leaves the database at
                            // the collection Save on the next line.
                            gasto.MarkAsDeleted();
                            erpObrCargosGastosCollection1.Save();
                            MessageBox.Show("Se ha eliminado el cargo correctamente");
                            limpia_datos_Gastos();
                        }
                        catch
                        {
                            modoOperacion = 0;
                            limpia_datos_Gastos();
                            MessageBox.Show("Error al eliminar el cargo.");
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Supplies the icons for the unbound Editar and Eliminar columns each time the grid asks
        /// for one of their cell values; both come from the Images lookup under "Edita" and
        /// "Elimina".
        /// </summary>
        private void gridViewgasto_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {

            if (e.Column == colEditarGastos & e.IsGetData)
            {
                e.Value = Images["Edita"];
            }
            if (e.Column == colEliminarGastos & e.IsGetData)
            {
                e.Value = Images["Elimina"];
            }
        }

        /// <summary>
        /// Expense version of botonMaquinaria_Click, with the same required-field checks, the same
        /// add or edit switch on modoOperacion and the same lock on Estado "F". Expenses have no
        /// unit or charge type, and cost comes from the price rather than a lookup.
        /// </summary>
        private void btngasto_Click(object sender, EventArgs e)
        {
            if (edtgastocod.Text.Trim() == "")
                MessageBox.Show("El campo Gasto no puede estar vacío");
            else if (edtpreciogasto.Text.Trim() == "")
                MessageBox.Show("El campo precio no puede estar vacío");
            else if (edtcantgasto.Text.Trim() == "")
                MessageBox.Show("El campo cantidad no puede estar vacío");
            else
            {
                if (modoOperacion == 0) //Añadir
                {
                    gridViewgasto.ClearSorting();
                    gridViewgasto.ClearColumnsFilter();

                    //Preparación para añadir la línea editada a la Tabla
                    ErpObrCargosGastos gasto = erpObrCargosGastosCollection1.AddNew();

                    if (comboBoxFacturableGasto.SelectedIndex == 0)
                        gasto.Facturar = true;
                    else
                        gasto.Facturar = false;

                    gasto.Codigo = Int32.Parse(edtgastocod.Text);
                    gasto.Fecha = edtfechagasto.DateTime;
                    gasto.Comentario = edtcomentariogasto.Text;

                    gasto.Precio = decimal.Parse(edtpreciogasto.Text);
                    gasto.Cantidad = decimal.Parse(edtcantgasto.Text);
                    gasto.ParteId = id_parte;
                    // A new expense starts with cost equal to price, so a price of 12.50 gives
                    // Costo 12.50.
                    gasto.Costo = gasto.Precio;
                    gasto.Cliente = int.Parse(tCodCliente.Text.Trim());
                    gasto.Estado = "";
                    gasto.Facturado = false;

                    //Cogemos el nombre del gasto
                    ErpObrMaestroGastos G_ = new ErpObrMaestroGastos();
                    G_.Query.Where(G_.Query.Codigo.Equal(int.Parse(edtgastocod.Text)));
                    G_.Query.Load();
                    gasto.Nombre = edtnombregasto.Text;
                    

                }
                else // Edición o borrado
                {
                    ErpObrCargosGastos gasto = (ErpObrCargosGastos)bs_Gastos.Current;
                  
                    // Same lock as for machinery: a charge in state "F" leads to its delivery note
                    // or invoice and is never saved here.
                    if (gasto.Estado == "F")
                    {
                        ErpAlbaranCliente AC_ = new ErpAlbaranCliente();
                        AC_.Query.es.Top = 1;
                        AC_.Query.Where(AC_.Query.AlbaranClienteNum.Equal(gasto.Numero.Value)
                            & AC_.Query.AlbaranClienteSerie.Equal(gasto.Centro)
                            & AC_.Query.AlbaranClienteEjercicio.Equal(Convert.ToString(gasto.Ejercicio)));
                        
                        if (AC_.Query.Load())
                        {

                            if (AC_.AlbaranClienteStatusFacturado == 1)
                            {
                                //la factura
                                ErpFacturasEmitidas FActura_ = new ErpFacturasEmitidas();
                                FActura_.Query.Where(FActura_.Query.SerieFactura.Equal(AC_.AlbaranClienteSerieFactura)
                                    & FActura_.Query.NumeroFactura.Equal(AC_.AlbaranClienteNumeroFactura.Value)
                                    & FActura_.Query.EjercicioFactura.Equal(AC_.AlbaranClienteFacturaEjercicio));
                                if (FActura_.Query.Load())
                                {

                                    if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a una factura, ¿Deseas ir a la factura?", "",
                                          MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {

                                        galriVik.Facturas.frmDetalleLineasFacturaNew cF = new galriVik.Facturas.frmDetalleLineasFacturaNew(FActura_.IdFactura.Value);
                                        cF.ShowDialog();
                                        cF.Dispose();


                                    }
                                    return;
                                }
                                else
                                {
                                    if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "",
                                           MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {

                                        galriVik.AlbaranCliente.frmDatosAlbaran d = new galriVik.AlbaranCliente.frmDatosAlbaran(AC_.AlbaranClienteId.Value);
                                        d.ShowDialog();
                                        d.Dispose();



                                    }
                                    return;
                                }


                            }
                            else
                            {
                                if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "",
                                     MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {

                                    galriVik.AlbaranCliente.frmDatosAlbaran d = new galriVik.AlbaranCliente.frmDatosAlbaran(AC_.AlbaranClienteId.Value);
                                    d.ShowDialog();
                                    d.Dispose();



                                }
                                return;

                            }
                            

                        }
                    }

                    //Preparación para añadir la línea editada a la Tabla
                    gasto.Codigo = Int32.Parse(edtgastocod.Text);
                    gasto.Fecha = edtfechagasto.DateTime;
                    gasto.Comentario = edtcomentariogasto.Text;
                    // Cost follows the new price only while it still equals the old price, so this
                    // check must run before Precio is overwritten. Precio 10 and Costo 10 with a
                    // new price of 12 gives Costo 12; Precio 10 and Costo 8 keeps Costo 8.
                    if (gasto.Precio.GetValueOrDefault() != gasto.Costo.GetValueOrDefault())
                        gasto.Costo = gasto.Costo;
                    else
                        gasto.Costo = decimal.Parse(edtpreciogasto.Text);

                    gasto.Precio = decimal.Parse(edtpreciogasto.Text);
                    gasto.Cantidad = decimal.Parse(edtcantgasto.Text);
                    gasto.ParteId = id_parte;
                    gasto.Cliente = int.Parse(tCodCliente.Text.Trim());


                    //Cogemos el nombre del gasto
                    ErpObrMaestroGastos G_ = new ErpObrMaestroGastos();
                    G_.Query.Where(G_.Query.Codigo.Equal(int.Parse(edtgastocod.Text)));
                    G_.Query.Load();
                    gasto.Nombre = edtnombregasto.Text;
                    if (comboBoxFacturableGasto.SelectedIndex == 0)
                        gasto.Facturar = true;
                    else
                        gasto.Facturar = false;
                }
                // Saves the added or changed expense row in one call for both branches.
                erpObrCargosGastosCollection1.Save();
                // Expenses are reloaded through Recarga_Gastos(true) after saving, where machinery
                // only resets bindings; MoveLast then selects the last row of the reloaded list.
                Recarga_Gastos(true);
                if (modoOperacion == 0)
                {
                    bs_Gastos.MoveLast();
                    gridViewgasto.MoveLast();
                }
                limpia_datos_Gastos();
                para_tabulador = true;
                edtgastocod.Focus();

            }
        }
        #endregion

        private void edtalmacenMaterial_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Supplies the edit and delete icons for the third-party grid's two unbound columns, in
        /// the same way as the expense grid.
        /// </summary>
        private void gridViewTercero_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == terceroeditar & e.IsGetData)
            {
                e.Value = Images["Edita"];
            }
            if (e.Column == eliminartercero & e.IsGetData)
            {
                e.Value = Images["Elimina"];
            }
        }
    }
}
