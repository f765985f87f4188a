/*
 * Part of a DevExpress WinForms form for administering a work ("obra") and its charges. The
 * reinicia_previsto_* methods reload the charge selected in one of the form's bindings from the
 * database, price it by the work's settings, subtract the rounded amount from the matching running
 * total on the work and on the charge's phase, and save both. The remaining handlers size each
 * section's info panels to the form width, reload all charge grids when the section combo changes,
 * look up employees and refresh the labour price, and open the current labour charge for editing
 * or delete it. The shared validando flag is raised while code fills the editor fields, so that
 * change and validating handlers don't run during the fill; modoOperacion holds the current
 * operation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using galriVik.Genericas; 
using Ionic.Zip;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

namespace galriVik.Obras
{
    /// <summary>
    /// Summary description for frmAdmistracionObra.
    /// </summary>
    public partial class frmAdministracionObrasNew : ControlFormulario.FormBase
    {
        #region Arranque por Codigo y Clase de la clase base

        /// <summary>
        /// Removes the selected third-party charge's amount from the work's and its phase's
        /// realized third-party totals, then saves the phase (if found) and the work.
        /// bs_Terceros.Current must be a charge, or the cast or the Id read fails.
        /// </summary>
        private void reinicia_previsto_tercero(BusinessObjects.ErpObras obr)
        {
            // The current grid row is used only for its Id; all values used below come from the
            // fresh copy loaded on the next lines, not from any unsaved edits in the grid.
            BusinessObjects.ErpObrCargosTercero bMaq = (BusinessObjects.ErpObrCargosTercero)bs_Terceros.Current;
            BusinessObjects.ErpObrCargosTercero bMaq2 = new BusinessObjects.ErpObrCargosTercero();
            bMaq2.LoadByPrimaryKey(bMaq.Id.GetValueOrDefault());

            // If the charge's phase id does not load, only the work total is adjusted and no phase
            // is saved.
            BusinessObjects.ErpObrasFase fase = new BusinessObjects.ErpObrasFase();
            bool fase_cargada = false;
            if (fase.LoadByPrimaryKey(bMaq2.Fase.GetValueOrDefault()))
                fase_cargada = true;


            // "P" prices the charge at its sale price; any other value uses its cost. The chosen
            // field and Cantidad must be non-null, since .Value throws on null.
            decimal precio;
            if (obr.ObraTipoAcumularPrecio == "P")
                precio = bMaq2.Precio.Value;
            else
                precio = bMaq2.Costo.Value;

            // Accumulation rule: "T" always subtracts, "F" subtracts only billable charges, "N"
            // only non-billable ones; any other combination subtracts nothing, though both records
            // are still saved. Example with DECIMALES = 2: price 12.345 × quantity 2 = 24.69, so a
            // total of 100 becomes 75.31.
            if (obr.ObraTipoAcumularCargo == "T")
            {
                // A null work total stays null instead of becoming negative, while the phase total
                // treats null as zero, so a null phase total becomes the negated amount.
                if (obr.ObraTotalTerceroRealizado.HasValue)
                    obr.ObraTotalTerceroRealizado -= Math.Round(precio * bMaq2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                if (fase_cargada)
                    fase.ObraFaseTotalTerceroRealizado = fase.ObraFaseTotalTerceroRealizado.GetValueOrDefault() - Math.Round(precio * bMaq2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            }
            else
            {
                if (obr.ObraTipoAcumularCargo == "F" && bMaq2.Facturar.GetValueOrDefault())
                {
                    if (obr.ObraTotalTerceroRealizado.HasValue)
                        obr.ObraTotalTerceroRealizado -= Math.Round(precio * bMaq2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    if (fase_cargada)
                        fase.ObraFaseTotalTerceroRealizado = fase.ObraFaseTotalTerceroRealizado.GetValueOrDefault() - Math.Round(precio * bMaq2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                }
                else
                    if (obr.ObraTipoAcumularCargo == "N" && !bMaq2.Facturar.GetValueOrDefault())
                    {
                        if (obr.ObraTotalTerceroRealizado.HasValue)
                            obr.ObraTotalTerceroRealizado -= Math.Round(precio * bMaq2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        if (fase_cargada)
                            fase.ObraFaseTotalTerceroRealizado = fase.ObraFaseTotalTerceroRealizado.GetValueOrDefault() - Math.Round(precio * bMaq2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    }
            }
            // The phase is saved before the work. Nothing wraps the two saves together, so a
            // failure on the work leaves the phase already changed.
            if (fase_cargada)
                fase.Save();
            obr.Save();
        }

        /// <summary>
        /// Same reversal as the third-party version, for the charge selected in bs_Maquinaria and
        /// the realized machinery totals of the work and its phase.
        /// </summary>
        private void reinicia_previsto_maquinaria(BusinessObjects.ErpObras obr)
        {
            BusinessObjects.ErpObrCargosMaquinaria bMaq = (BusinessObjects.ErpObrCargosMaquinaria)bs_Maquinaria.Current;
            BusinessObjects.ErpObrCargosMaquinaria bMaq2 = new BusinessObjects.ErpObrCargosMaquinaria();
            bMaq2.LoadByPrimaryKey(bMaq.Id.GetValueOrDefault());

            BusinessObjects.ErpObrasFase fase = new BusinessObjects.ErpObrasFase();
            bool fase_cargada = false;
            if (fase.LoadByPrimaryKey(bMaq2.Fase.GetValueOrDefault()))
                fase_cargada = true;


            // "P" selects Precio and any other value selects Costo. Both Cantidad and the chosen
            // field must hold values.
            decimal precio;
            if (obr.ObraTipoAcumularPrecio == "P")
                precio = bMaq2.Precio.Value;
            else
                precio = bMaq2.Costo.Value;

            // Same three accumulation modes: "T" for every charge, "F" only for billable, "N" only
            // for non-billable.
            if (obr.ObraTipoAcumularCargo == "T")
            {
                // The work total changes only when it already has a value. The phase total starts
                // from zero when null.
                if (obr.ObraTotalMaquinariaRealizado.HasValue)
                    obr.ObraTotalMaquinariaRealizado -= Math.Round(precio * bMaq2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                if (fase_cargada)
                    fase.ObraFaseTotalMaquinariaRealizado = fase.ObraFaseTotalMaquinariaRealizado.GetValueOrDefault() - Math.Round(precio * bMaq2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            }
            else
            {
                if (obr.ObraTipoAcumularCargo == "F" && bMaq2.Facturar.GetValueOrDefault())
                {
                    if (obr.ObraTotalMaquinariaRealizado.HasValue)
                        obr.ObraTotalMaquinariaRealizado -= Math.Round(precio * bMaq2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    if (fase_cargada)
                        fase.ObraFaseTotalMaquinariaRealizado = fase.ObraFaseTotalMaquinariaRealizado.GetValueOrDefault() - Math.Round(precio * bMaq2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                }
                else
                    if (obr.ObraTipoAcumularCargo == "N" && !bMaq2.Facturar.GetValueOrDefault())
                    {
                        if (obr.ObraTotalMaquinariaRealizado.HasValue)
                            obr.ObraTotalMaquinariaRealizado -= Math.Round(precio * bMaq2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        if (fase_cargada)
                            fase.ObraFaseTotalMaquinariaRealizado = fase.ObraFaseTotalMaquinariaRealizado.GetValueOrDefault() - Math.Round(precio * bMaq2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    }
            }
            if (fase_cargada)
                fase.Save();
            obr.Save();
        }

        /// <summary>
        /// Reverses the selected expense charge from bs_Gastos against the realized expense totals
        /// of the work and, when its phase loads, the phase.
        /// </summary>
        private void reinicia_previsto_Gasto(BusinessObjects.ErpObras obr)
        {
            BusinessObjects.ErpObrCargosGastos bCargoGasto = (BusinessObjects.ErpObrCargosGastos)bs_Gastos.Current;
            BusinessObjects.ErpObrCargosGastos bCargoGasto2 = new BusinessObjects.ErpObrCargosGastos();
            bCargoGasto2.LoadByPrimaryKey(bCargoGasto.Id.GetValueOrDefault());

            BusinessObjects.ErpObrasFase fase = new BusinessObjects.ErpObrasFase();
            bool fase_cargada = false;
            if (fase.LoadByPrimaryKey(bCargoGasto2.Fase.GetValueOrDefault()))
                fase_cargada = true;

            // The initial zero is always overwritten by one of the two branches below.
            decimal precio = 0;
            if (obr.ObraTipoAcumularPrecio == "P")
                precio = bCargoGasto2.Precio.Value;
            else
                precio = bCargoGasto2.Costo.Value;

            // "T" subtracts every expense. "F" and "N" subtract only billable or only non-billable
            // ones, matching the other charge kinds.
            if (obr.ObraTipoAcumularCargo == "T")
            {
                if (obr.ObraTotalGastoRealizado.HasValue)
                    obr.ObraTotalGastoRealizado -= Math.Round(precio * bCargoGasto2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                if (fase_cargada)
                    fase.ObraFaseTotalGastoRealizado = fase.ObraFaseTotalGastoRealizado.GetValueOrDefault() - Math.Round(precio * bCargoGasto2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            }
            else
            {
                if (obr.ObraTipoAcumularCargo == "F" && bCargoGasto2.Facturar.GetValueOrDefault())
                {
                    if (obr.ObraTotalGastoRealizado.HasValue)
                        obr.ObraTotalGastoRealizado -= Math.Round(precio * bCargoGasto2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    if (fase_cargada)
                        fase.ObraFaseTotalGastoRealizado = fase.ObraFaseTotalGastoRealizado.GetValueOrDefault() - Math.Round(precio * bCargoGasto2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                }
                else
                    if (obr.ObraTipoAcumularCargo == "N" && !bCargoGasto2.Facturar.GetValueOrDefault())
                    {
                        if (obr.ObraTotalGastoRealizado.HasValue)
                            obr.ObraTotalGastoRealizado -= Math.Round(precio * bCargoGasto2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        if (fase_cargada)
                            fase.ObraFaseTotalGastoRealizado = fase.ObraFaseTotalGastoRealizado.GetValueOrDefault() - Math.Round(precio * bCargoGasto2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    }
            }
            // As in the other reversals, the phase is saved first, then the work.
            if (fase_cargada)
                fase.Save();
            obr.Save();
        }

        /// <summary>
        /// Performs the same computation as reinicia_previsto_tercero on the same bs_Terceros
        /// selection and the same third-party totals.
        /// </summary>
        private void reinicia_previsto_Tercero(BusinessObjects.ErpObras obr)
        {
            BusinessObjects.ErpObrCargosTercero bMaq = (BusinessObjects.ErpObrCargosTercero)bs_Terceros.Current;
            BusinessObjects.ErpObrCargosTercero bMaq2 = new BusinessObjects.ErpObrCargosTercero();
            bMaq2.LoadByPrimaryKey(bMaq.Id.GetValueOrDefault());


            BusinessObjects.ErpObrasFase fase = new BusinessObjects.ErpObrasFase();
            bool fase_cargada = false;
            if (fase.LoadByPrimaryKey(bMaq2.Fase.GetValueOrDefault()))
                fase_cargada = true;

            decimal precio;
            precio = 0;
            if (obr.ObraTipoAcumularPrecio == "P")
                precio = bMaq2.Precio.Value;
            else
                precio = bMaq2.Costo.Value;

            // Mode "T" subtracts unconditionally, while "F" and "N" filter on Facturar.
            if (obr.ObraTipoAcumularCargo == "T")
            {
                if (obr.ObraTotalTerceroRealizado.HasValue)
                    obr.ObraTotalTerceroRealizado -= Math.Round(precio * bMaq2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                if (fase_cargada)
                    fase.ObraFaseTotalTerceroRealizado = fase.ObraFaseTotalTerceroRealizado.GetValueOrDefault() - Math.Round(precio * bMaq2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            }
            else
            {
                if (obr.ObraTipoAcumularCargo == "F" && bMaq2.Facturar.GetValueOrDefault())
                {
                    if (obr.ObraTotalTerceroRealizado.HasValue)
                        obr.ObraTotalTerceroRealizado -= Math.Round(precio * bMaq2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    if (fase_cargada)
                        fase.ObraFaseTotalTerceroRealizado = fase.ObraFaseTotalTerceroRealizado.GetValueOrDefault() - Math.Round(precio * bMaq2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                }
                else
                    if (obr.ObraTipoAcumularCargo == "N" && !bMaq2.Facturar.GetValueOrDefault())
                    {
                        if (obr.ObraTotalTerceroRealizado.HasValue)
                            obr.ObraTotalTerceroRealizado -= Math.Round(precio * bMaq2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        if (fase_cargada)
                            fase.ObraFaseTotalTerceroRealizado = fase.ObraFaseTotalTerceroRealizado.GetValueOrDefault() - Math.Round(precio * bMaq2.Cantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    }
            }
            if (fase_cargada)
                fase.Save();
            obr.Save();
        }



        #endregion

        #region Eventos de los controles

        /// <summary>
        /// Fills the grid's unbound edit and delete columns with the "Edita" and "Elimina" images
        /// from Images whenever the grid asks for a cell value. Set requests are ignored.
        /// </summary>
        private void gridView3_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == coleditamaq && e.IsGetData)
            {
                e.Value = Images["Edita"];
            }
            if (e.Column == coleliminamaq && e.IsGetData)
            {
                e.Value = Images["Elimina"];
            }
        }

        private void labelControl16_Click(object sender, EventArgs e)
        {

        }

        private void panel8_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Clase auxiliar para el redimensionamiento
        /// </summary>
        private class GarreRafo
        {
            /// <summary>
            /// The mini panel whose width is rescaled.
            /// </summary>
            public Panel Panel { get; set; }
            /// <summary>
            /// Width the panel had at the reference size; each resize scales from this value, so
            /// repeated resizes don't compound rounding.
            /// </summary>
            public int OriginalWidth { get; set; }
        }



        /// <summary>
        /// Scales each mini panel from its original width by panel.Width / tamsize, where tamsize
        /// is the container's reference width. Each panel is capped by what remains of the
        /// container width minus 50. Any leftover space goes to the last panel tagged "4". Example:
        /// tamsize 1000, container 1500, so the factor is 1.5. Widths 300, 400 and 200 become 450,
        /// 600 and 300, and the remaining 1450 drops to 100, which the "4" panel then absorbs.
        /// </summary>
        private void ResizePanel(int tamsize, Panel panel, List<GarreRafo> minipanels)
        {
            // A zero reference width would make the factor divide by zero, so no panel is touched.
            if (tamsize == 0) return;

            float factor = (float)panel.Width / (float)tamsize;
            int remainingWidth = panel.Width - 50; // Espacio disponible ajustado
            Panel lastResizablePanel = null;

            foreach (var garreRafo in minipanels)
            {
                int newWidth = (int)(garreRafo.OriginalWidth * factor);

                // Once earlier panels have used up the space, later panels receive only what is
                // left, possibly zero.
                if (remainingWidth < newWidth)
                {
                    newWidth = remainingWidth; // Ajuste del ancho si no se ajusta al espacio disponible
                }

                remainingWidth -= newWidth;
                garreRafo.Panel.Width = newWidth;

                // Guardar el último panel que puede ser ajustado
                if (garreRafo.Panel.Tag.ToString() == "4")
                {
                    lastResizablePanel = garreRafo.Panel;
                }
            }

            // Ajuste final si quedó espacio disponible
            if (remainingWidth > 0)
            {
                if (lastResizablePanel != null)
                    lastResizablePanel.Width += remainingWidth;
            }
        }

        /// <summary>
        /// Rescales the info panels of all five charge sections (labour, machinery, expenses,
        /// materials, third parties) whenever the form is resized.
        /// </summary>
        private void frmAdministracionObrasNew_Resize(object sender, EventArgs e)
        {

            ResizePanel(panelmanosize, panelBotoneraManoObra, panelesInfoMano);
            ResizePanel(panelmaquinariasize, panelmaquinaria, panelesInfoMaquinaria);
            ResizePanel(panelgastosize, panelGasto, panelesInfoGastos);
            ResizePanel(panelmaterialsize, panelMateriales, panelesInfoMartiales);
            ResizePanel(paneltercerosize, panelTercero, panelesInfoTercero);
        }

        /// <summary>
        /// Changing the selected section reloads all five charge grids. The reload is skipped while
        /// validando is set, so programmatic selection changes don't trigger it.
        /// </summary>
        private void cmbapartados_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            if (!validando)
            {
                Recarga_ManoObra(true);
                Recarga_Maquinaria();
                Recarga_Gastos(true);
                Recarga_Materiales(true);
                Recarga_Terceros(true);
            }
        }
        
        /// <summary>
        /// Looks up the typed employee code, shows the name and recalculates the labour price.
        /// Blank text is skipped, non-numeric text makes int.Parse throw, and an unknown code
        /// clears the name and shows a message without cancelling validation.
        /// </summary>
        private void edtmanoobraemp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!validando)
            {

                if (edtmanoobraemp.Text.Trim() != "")
                {
                    BusinessObjects.ErpObrMaestroEmpleados empleado = new BusinessObjects.ErpObrMaestroEmpleados();
                    empleado.Query.Where(empleado.Query.Codigo.Equal(int.Parse(edtmanoobraemp.Text.Trim())));
                    if (empleado.Query.Load())
                    {
                        edtnommanoobra.Text = empleado.Nombre;
                        ObtenerPrecioManoObra();
                        e.Cancel = false;
                    }
                    else
                    {
                        edtnommanoobra.Text = "";
                        MessageBox.Show("El empleado no existe");
                    }
                }
            }
        }
        //obtiene el precio referente a la seleccion de mano de obra
        private void comboBoxFacturableManoObra_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the billable choice recalculates the labour price, except during
            // programmatic filling.
            if (!validando)
                ObtenerPrecioManoObra();
        }

        private void ComboboxTipoManoObra_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the labour charge type also recalculates the price, unless validando is
            // set.
            if (!validando)
                ObtenerPrecioManoObra();
        }

        private void comboBoxManoObraUnidades_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the unit recalculates the price as well, under the same validando guard.
            if (!validando)
                ObtenerPrecioManoObra();
        }

        private void gridControlManoObraUnidad_Click(object sender, EventArgs e)
        {

        }        

        /// <summary>
        /// Hit-tests the mouse position against the labour grid, so clicks on headers or empty
        /// space are ignored. The action is chosen by the clicked column's caption, and the row
        /// acted on is bs_ManoObra.Current.
        /// </summary>
        private void gridControlManoObra_Click(object sender, EventArgs e)
        {
           //clic al eliminar o editar mano de obra
            if (gridViewManoObra.SelectedRowsCount == 0)
                return;
            Point pt = gridControlManoObra.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridViewManoObra.CalcHitInfo(pt);
            if (info.InRowCell)
            {
                int rowhandle = info.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn column = info.Column;

                if (column.Caption == "Editar")
                {

                    // Edit and delete are both refused when the closed-work and permission check
                    // fails.
                    if (!comprueba_obra_cerrada_permisos())
                    {
                        MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                        return;
                    }

                    // Mode 1 marks an edit in progress. validando stays raised until the fields
                    // are filled, so setting the combos and employee code below doesn't fire the
                    // price and lookup handlers.
                    modoOperacion = 1;
                    validando = true;
                    button2.Image = new Bitmap(Resource22._1272916389_edit_list_icon22);
                    BusinessObjects.ErpObrCargosManoObra bManoObra = (BusinessObjects.ErpObrCargosManoObra)bs_ManoObra.Current;
                    edtmanoobraemp.Text = Convert.ToString(bManoObra.CodEmp);
                    edtnommanoobra.Text = bManoObra.Nombre;
                    edtmanoobrafecha.Text = bManoObra.Fecha.Value.ToShortDateString();
                    edtmanoobradesc.Text = bManoObra.Comentario;
                    // Billable charges map to combo index 0 and non-billable ones to index 1.
                    if (bManoObra.Facturar.GetValueOrDefault())
                    {
                        comboBoxFacturableManoObra.SelectedIndex = 0;
                    }
                    else
                        comboBoxFacturableManoObra.SelectedIndex = 1;
                    // The stored type and unit codes are used directly as combo indexes, so the
                    // combo item order must match those codes.
                    ComboboxTipoManoObra.SelectedIndex = bManoObra.TipoCargo.Value;
                    comboBoxManoObraUnidades.SelectedIndex = bManoObra.Unidad.Value;
                    //Para la manera de cargas configurable
                    edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", bManoObra.Precio.Value);
                    // Amounts are formatted with the company's decimal count, e.g. "{0:n2}" shows
                    // 1234.5 as 1,234.50 under a culture using those separators.
                    edtmanoobraCant.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", bManoObra.Cantidad.Value);
                    habilitar_cancelar(true);
                    // The grid stays disabled while editing, so the selection cannot move away
                    // from the row being edited.
                    gridControlManoObra.Enabled = false;
                    edtnommanoobra.Focus();
                    validando = false;
                }
                else if (column.Caption == "Eliminar")
                {

                    if (!comprueba_obra_cerrada_permisos())
                    {
                        MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                        return;
                    }

                    // Deletion runs only after the user answers Yes.
                    if (MessageBox.Show("¿Desea eliminar el cargo seleccionado?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            // Mode 3 marks a delete. Both refresh calls run while the row is still
                            // current and not yet marked deleted, and only then is the collection
                            // saved.
                            modoOperacion = 3;
                            BusinessObjects.ErpObrCargosManoObra manoobra = (BusinessObjects.ErpObrCargosManoObra)bs_ManoObra.Current;
                            refrescar_precio_mano_obra();
                            refrescar_realizado_mano_obra(false);
                            manoobra.MarkAsDeleted();
                            erpObrCargosManoObraCollection1.Save();
                            MessageBox.Show("Se ha eliminado el cargo correctamente");
                            limpia_datos_Mano_Obra();
                        }
                        catch
                        {
                            // On any exception the mode goes back to 0 and the fields are cleared,
                            // so the form returns to an idle state.
                            modoOperacion = 0;
                            limpia_datos_Mano_Obra();
                            MessageBox.Show("Error al eliminar el cargo.");
                        }
                    }

                }


            }

        }

        private void btninserta_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs once the form is first shown. It maximizes the window for the current user, then
        /// sizes the panels so they use the final window width, and then reloads the views.
        /// </summary>
        private void frmAdministracionObrasNew_Shown(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);

            ResizePanel(panelmanosize, panelBotoneraManoObra, panelesInfoMano);
            ResizePanel(panelmaquinariasize, panelmaquinaria, panelesInfoMaquinaria);
            ResizePanel(panelgastosize, panelGasto, panelesInfoGastos);
            ResizePanel(panelmaterialsize, panelMateriales, panelesInfoMartiales);
            ResizePanel(paneltercerosize, panelTercero, panelesInfoTercero);

            recarga_vistas();



            // Each pending entry in series_alb becomes one ErpApartadoSeries row linked to
            // id_obra, with the key as number and the value as description. All rows are written
            // in a single collection save.
            if (series_alb.Count > 0)
            {
                BusinessObjects.ErpApartadoSeriesCollection col = new BusinessObjects.ErpApartadoSeriesCollection();
                foreach (var item in series_alb)
                {
                    var serie = col.AddNew();
                    serie.ApartadoSerieNumero = item.Key;
                    serie.ApartadoSerieDescripcion = item.Value;
                    serie.ApartadoSerieObrafk = id_obra;
                }
                col.Save();

            }

            //pestaña documentos
            if (Existe_cfg("cargadocumentosobra.cfg"))
            {

                tabControl1.SelectedIndex = 4;
                ultraTabControl3.SelectedTab = ultraTabPageControl4.Tab;


            }

            // The supplier-invoice button is hidden every time the form is shown.
            btnGenerarFacturaProv.Visible = false;
        }



        #endregion

    }
}
