/*
 * Sets up numeric display, reloads and clears the per-asset charge lists (ManoObra, Terceros,
 * Materiales, Gastos, Maquinaria), scales the entry strips to the window, handles keyboard
 * shortcuts and deletes material charges tied to a parent charge. Each Recarga_ method filters its
 * collection by InmoFk equal to id_inmovilizado, loads it, and then calls the matching
 * limpia_datos_ method. That method puts the entry fields back to defaults, sets modoOperacion to
 * 0, re-enables the grid and swaps the cancel button back for the exit button. The fields
 * validando, modoOperacion and para_tabulador are shared state read by the key handler and the
 * cancel logic.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSpellChecker;

using BusinessObjects;
using EntitySpaces.Interfaces;

using TiendaComun;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Comunes;
using galriVik.Clientes;

namespace galriVik.Inmovilizado
{
    public partial class FrmCargosInmovilizado : ControlFormulario.FormBase
    {
        /// <summary>
        /// Builds every format string from EmpresaData.DECIMALES, so all amounts, prices and
        /// quantities show the same number of decimals; for example, with DECIMALES = 2 the format
        /// strings become "C2" and "N2".
        /// </summary>
        private void muestra_decimales()
        {
            // Amount columns use the currency format "C", while price and quantity columns below
            // use the plain number format "N". Under an en-US culture with two decimals, 1234.5
            // shows as "$1,234.50" here and as "1,234.50" in the "N" columns.
            this.colimporta4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimporta4.DisplayFormat.FormatString = "C" + EmpresaData.DECIMALES;
            this.colImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporte.DisplayFormat.FormatString = "C" + EmpresaData.DECIMALES;
            this.colimportemaqui.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimportemaqui.DisplayFormat.FormatString = "C" + EmpresaData.DECIMALES;
            this.colimporte3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimporte3.DisplayFormat.FormatString = "C" + EmpresaData.DECIMALES;
            this.colimportetercero.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimportetercero.DisplayFormat.FormatString = "C" + EmpresaData.DECIMALES;
            this.colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.colPrecio1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio1.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.colPrecio2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio2.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.colPrecio3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio3.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.colpreciotercero.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpreciotercero.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidad.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.colCantidad1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidad1.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.colCantidad2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidad2.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.colCantidad3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidad3.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.colcantidadtercero.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcantidadtercero.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            // Editors get a numeric mask as well as display and edit formats.
            // UseMaskAsDisplayFormat makes the unfocused text follow the same "N" mask that
            // applies while typing.
            this.edtpreciomaterial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpreciomaterial.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.edtpreciomaterial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpreciomaterial.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.edtpreciomaterial.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES;
            this.edtpreciomaterial.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtpreciomaterial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtmanoobraprecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtmanoobraprecio.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.edtmanoobraprecio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtmanoobraprecio.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.edtmanoobraprecio.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES;
            this.edtmanoobraprecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtmanoobraprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtmaquinariaprecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtmaquinariaprecio.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.edtmaquinariaprecio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtmaquinariaprecio.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.edtmaquinariaprecio.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES;
            this.edtmaquinariaprecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtmaquinariaprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtpreciogasto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpreciogasto.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.edtpreciogasto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpreciogasto.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.edtpreciogasto.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES;
            this.edtpreciogasto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtpreciogasto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtterceroprecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtterceroprecio.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.edtterceroprecio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtterceroprecio.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.edtterceroprecio.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES;
            this.edtterceroprecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtterceroprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcantmaterial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcantmaterial.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.edtcantmaterial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcantmaterial.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.edtcantmaterial.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES;
            this.edtcantmaterial.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcantmaterial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtmanoobraCant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtmanoobraCant.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.edtmanoobraCant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtmanoobraCant.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.edtmanoobraCant.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES;
            this.edtmanoobraCant.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtmanoobraCant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editmaquinariacantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editmaquinariacantidad.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.editmaquinariacantidad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editmaquinariacantidad.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.editmaquinariacantidad.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES;
            this.editmaquinariacantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editmaquinariacantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcantgasto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcantgasto.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.edtcantgasto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcantgasto.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.edtcantgasto.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES;
            this.edtcantgasto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcantgasto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtterceroCant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtterceroCant.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.edtterceroCant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtterceroCant.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES;
            this.edtterceroCant.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES;
            this.edtterceroCant.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtterceroCant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        }

        /// <summary>
        /// Reloads the ManoObra charges of the current asset. It clears the entry fields before
        /// refreshing the binding so the form does not stay half-edited against a changed list.
        /// </summary>
        private void Recarga_ManoObra()
        {
            // Clears any earlier filter, so the Where below is the only condition and earlier
            // asset ids don't pile up.
            erpObrCargosManoObraCollection1.QueryReset();
            erpObrCargosManoObraCollection1.Query.Where(erpObrCargosManoObraCollection1.Query.InmoFk.Equal(this.id_inmovilizado));
            erpObrCargosManoObraCollection1.Query.Load();

            this.limpia_datos_Mano_Obra();
            // Passing false signals that only values changed, not the schema, so bound controls
            // re-read their data without rebuilding columns.
            this.bs_ManoObra.ResetBindings(false);
            this.bs_ManoObra.MoveFirst();
        }

        /// <summary>
        /// Same pattern as Recarga_ManoObra, applied to the Terceros collection and its
        /// limpia_datos_Tercero reset.
        /// </summary>
        private void Recarga_Terceros()
        {
            erpObrCargosTerceroCollection1.QueryReset();
            erpObrCargosTerceroCollection1.Query.Where(erpObrCargosTerceroCollection1.Query.InmoFk.Equal(this.id_inmovilizado));
            erpObrCargosTerceroCollection1.Query.Load();

            this.limpia_datos_Tercero();
            this.bs_ManoObra.ResetBindings(false);
            this.bs_ManoObra.MoveFirst();
        }

        /// <summary>
        /// Reloads the Materiales charges for id_inmovilizado, clears the material entry fields and
        /// moves the bound list to its first row.
        /// </summary>
        private void Recarga_Materiales()
        {
            erpObrCargosMaterialesCollection1.QueryReset();
            erpObrCargosMaterialesCollection1.Query.Where(erpObrCargosMaterialesCollection1.Query.InmoFk.Equal(this.id_inmovilizado));
            erpObrCargosMaterialesCollection1.Query.Load();

            this.limpia_datos_Materiales();
            this.bs_Materiales.ResetBindings(false);
            this.bs_Materiales.MoveFirst();
        }

        /// <summary>
        /// Reloads the Gastos charges for the current asset, then resets the expense entry fields
        /// and the Gastos binding position.
        /// </summary>
        private void Recarga_Gastos()
        {
            erpObrCargosGastosCollection1.QueryReset();
            erpObrCargosGastosCollection1.Query.Where(erpObrCargosGastosCollection1.Query.InmoFk.Equal(this.id_inmovilizado));
            erpObrCargosGastosCollection1.Query.Load();

            this.limpia_datos_Gastos();
            this.bs_Gastos.ResetBindings(false);
            this.bs_Gastos.MoveFirst();
        }

        /// <summary>
        /// Reloads the Maquinaria charges for the current asset, then resets the machinery entry
        /// fields and the binding position.
        /// </summary>
        private void Recarga_Maquinaria()
        {
            erpObrCargosMaquinariaCollection1.QueryReset();
            erpObrCargosMaquinariaCollection1.Query.Where(erpObrCargosMaquinariaCollection1.Query.InmoFk.Equal(this.id_inmovilizado));
            erpObrCargosMaquinariaCollection1.Query.Load();

            this.limpia_datos_Maquinaria();
            this.bs_Maquinaria.ResetBindings(false);
            this.bs_Maquinaria.MoveFirst();
        }

        /// <summary>
        /// Returns the ManoObra entry panel to its new-entry state. The date becomes now, the unit
        /// combo goes to its first item, the quantity becomes 1 and the add icon returns to the
        /// button.
        /// </summary>
        private void limpia_datos_Mano_Obra()
        {
            // validando stays true while the fields are rewritten in code and is set back to false
            // as the last step, so it brackets every programmatic change below.
            this.validando = true;
            this.edtmanoobraemp.Text = "";
            this.edtmanoobrafecha.DateTime = System.DateTime.Now;
            this.edtmanoobradesc.Text = "";

            this.edtnommanoobra.Text = "";
            // Index 0 requires the combo to hold at least one item; on an empty list this
            // assignment throws.
            this.comboBoxManoObraUnidades.SelectedIndex = 0;
            this.button2.Image = new Bitmap(Resource22.list_add);

            this.edtmanoobraprecio.Text = "";
            // Quantity defaults to 1 in the company's decimal format; with DECIMALES = 2 the
            // "{0:n2}" pattern gives "1.00" under an en-US culture.
            this.edtmanoobraCant.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", 1);
            // Mode 0 marks that nothing is being edited; btncancela_Click acts only when this is
            // 1.
            this.modoOperacion = 0;

            // The grid is re-enabled so a new row can be chosen, and the cancel button is hidden
            // in favour of exit.
            this.gridControlManoObra.Enabled = true;
            this.habilitar_cancelar(false);
            this.validando = false;
        }

        /// <summary>
        /// Shows exactly one of the cancel and exit buttons. The key handler relies on
        /// btnsalir.Visible to decide whether Escape closes the form or cancels the edit.
        /// </summary>
        private void habilitar_cancelar(bool hab)
        {
            this.btncancela.Visible = hab;
            this.btnsalir.Visible = !hab;
        }

        /// <summary>
        /// Resets the material entry fields for a new entry. The price editor is enabled again, and
        /// the warehouse is refilled with the user's default Almacen rather than left blank.
        /// </summary>
        private void limpia_datos_Materiales() 
        {
            this.validando = true;
            this.edtCodArtMaterial.Text = "";
            this.edtdesart.Text = "";
            this.edtpreciomaterial.Enabled = true;

            this.edtalmacenMaterial.Text = TiendaComun.UsuarioData.Almacen;
            this.edtfechaMaterial.DateTime = System.DateTime.Now;
            this.edtComentarioMaterial.Text = "";
            this.btnMaterial.Image = new Bitmap(Resource22.list_add);

            this.edtpreciomaterial.Text = "";
            this.edtcantmaterial.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", 1);
            this.modoOperacion = 0;

            this.gridControlMaterial.Enabled = true;
            this.habilitar_cancelar(false);
            this.validando = false;
        }

        /// <summary>
        /// Resets the Gastos entry fields to a blank entry dated now with quantity 1, restores the
        /// add icon and unlocks the grid.
        /// </summary>
        private void limpia_datos_Gastos()
        {
            this.validando = true;
            this.edtgastocod.Text = "";
            this.edtfechagasto.DateTime = System.DateTime.Now;
            this.edtnombregasto.Text = "";
            this.edtcomentariogasto.Text = "";
            this.btngasto.Image = new Bitmap(Resource22.list_add);

            this.edtpreciogasto.Text = "";
            this.edtcantgasto.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", 1);
            this.modoOperacion = 0;

            this.gridControlGasto.Enabled = true;
            this.habilitar_cancelar(false);
            this.validando = false;
        }

        /// <summary>
        /// Resets the Maquinaria entry fields, including the unit combo to its first item. Like the
        /// ManoObra combo, it needs at least one item there.
        /// </summary>
        private void limpia_datos_Maquinaria()
        {
            this.validando = true;
            this.edtmaquinariacod.Text = "";
            this.edtnommaq.Text = "";
            this.editfechamaquinaria.DateTime = System.DateTime.Now;
            this.edtmaquinariacomen.Text = "";
            this.comboBoxMaquinariaUnidades.SelectedIndex = 0;
            this.botonMaquinaria.Image = new Bitmap(Resource22.list_add);

            this.edtmaquinariaprecio.Text = "";
            this.editmaquinariacantidad.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", 1);
            this.modoOperacion = 0;

            this.gridControlMaquinaria.Enabled = true;
            this.habilitar_cancelar(false);
            this.validando = false;
        }

        /// <summary>
        /// When the form is first shown, the window is sized for the current user and then each of
        /// the five entry strips is scaled to the new width.
        /// </summary>
        private void FrmCargosInmovilizado_Shown(object sender, System.EventArgs e)
        {
            Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);

            ResizePanel(this.panelmanosize, this.panelBotoneraManoObra, panelesInfoMano);
            ResizePanel(this.panelmaquinariasize, this.panelmaquinaria, panelesInfoMaquinaria);
            ResizePanel(this.panelgastosize, this.panelGasto, panelesInfoGastos);
            ResizePanel(this.panelmaterialsize, this.panelMateriales, panelesInfoMartiales);
            ResizePanel(this.paneltercerosize, this.panelTercero, panelesInfoTercero);
        }

        /// <summary>
        /// Scales the mini-panels of one strip in proportion to the strip's current width against
        /// its stored reference width tamsize. A zero reference means no size was recorded, and it
        /// also avoids a division by zero.
        /// </summary>
        private void ResizePanel(int tamsize, Panel panel, List<GarreRafo> minipanels)
        {
            if (tamsize == 0)
                return;

            // Example: tamsize 1000 and panel width 1500 give factor 1.5, so a mini-panel that was
            // 400 wide becomes 600.
            float factor = (float)panel.Width / (float)tamsize;
            // 50 pixels are held back from the available width, and each mini-panel draws its
            // share from what remains.
            int to_rest = panel.Width - 50;
            Panel ultimo = null;

            foreach (GarreRafo minipanel in minipanels)
            {
                int new_size = (int)((float)minipanel.OriginalWidth * factor);

                // Once the budget runs short, a panel gets only the remaining width. For example,
                // with 1450 budget and wanted sizes 600, 600 and 400, the last one gets 250 and
                // later panels get 0.
                if (to_rest < new_size)
                {
                    new_size = to_rest;
                }

                to_rest = to_rest - new_size;
                minipanel.Panel.Width = new_size;

                // The panel tagged "4" gets any leftover width at the end. If several carry that
                // tag, the last one wins. Tag is converted to a string, so every mini-panel needs
                // a non-null Tag.
                if (minipanel.Panel.Tag.ToString() == "4")
                    ultimo = minipanel.Panel;


            }
            // Rounding down in the (int) casts can leave spare pixels; they go to the tagged panel
            // so the strip fills its width.
            if (to_rest > 0) { 
                if (ultimo!=null)
                   ultimo.Width= ultimo.Width+to_rest;

            }
       }

        /// <summary>
        /// Re-applies the proportional layout on every resize, using the same reference widths as
        /// the Shown handler.
        /// </summary>
        private void FrmCargosInmovilizado_Resize(object sender, EventArgs e)
        {
             ResizePanel(this.panelmanosize, this.panelBotoneraManoObra,panelesInfoMano);
             ResizePanel(this.panelmaquinariasize, this.panelmaquinaria, panelesInfoMaquinaria);
             ResizePanel(this.panelgastosize, this.panelGasto, panelesInfoGastos);
             ResizePanel(this.panelmaterialsize, this.panelMateriales, panelesInfoMartiales);
             ResizePanel(this.paneltercerosize, this.panelTercero, panelesInfoTercero);
        }

        /// <summary>
        /// Opens a lookup window for the field that holds focus. The Parent of the focused control
        /// is matched by name against the editors below, and focus anywhere else does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                switch (this.ActiveControl.Parent.Name)
                {
                    case "edtCodArtMaterial":
                        // The article selector's return value replaces the code text directly.
                        this.edtCodArtMaterial.Text = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.DISTRIBUIDOR, "", false, false);
                        break;
                    case "edtalmacenMaterial":
                        this.edtalmacenMaterial.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                        // Setting Text from code does not run the field's validation, so
                        // edtalmacenMaterial_Validating is called here directly after the
                        // warehouse is picked.
                        this.edtalmacenMaterial_Validating(sender, new System.ComponentModel.CancelEventArgs());
                        break;
                    case "edtmanoobraemp":
                        this.edtmanoobraemp.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados, true, false);
                        break;
                    case "edtmaquinariacod":
                        this.edtmaquinariacod.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Maquinarias, true, false);
                        break;
                    case "edtgastocod":
                        this.edtgastocod.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Gastos, true, false);
                        break;
                }
            }
            catch { mbox.msgbox("El valor indicado en el filtro de búsqueda no tiene el formato correcto", false); }
        }

        /// <summary>
        /// Cancels an edit in progress. All five entry panels are cleared together, not only the
        /// one being edited, and focus goes back to the asset code.
        /// </summary>
        private void btncancela_Click(object sender, System.EventArgs e)
        {
            if (this.modoOperacion == 1)
            {
                this.limpia_datos_Mano_Obra();
                this.limpia_datos_Maquinaria();
                this.limpia_datos_Gastos();
                this.limpia_datos_Materiales();
                this.limpia_datos_Tercero();
                this.edtcodinmo.Focus();
            }
        }

        private void btnsalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Central keyboard handler. The checks run in order and several can fire for one key. For
        /// example, Return on btnMaterial runs the add or modify action and then also moves focus
        /// forward unless para_tabulador is set.
        /// </summary>
        private void FrmCargosInmovilizado_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && this.btnMaterial.Focused)
            {
                e.Handled = true;
                btnMaterial_Click(sender, e);
            }

            if (e.KeyCode == KeyData.tbusca && this.bBuscar.Visible)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            // The two Escape checks are exclusive through btnsalir.Visible. With no edit pending
            // the form closes; while cancel is visible, Escape cancels instead.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape && this.btnsalir.Visible)
            {
                e.Handled = true;
                this.Close();
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Escape && !this.btnsalir.Visible)
            {
                e.Handled = true;
                btncancela_Click(sender, new System.EventArgs());
            }


            // Up and Down move focus through mcontrol by -1 or +1.
            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }

            // para_tabulador suppresses one Return-to-next-control step. It is cleared by the else
            // branch on any key that doesn't take this path, including every key other than
            // Return.
            if (e.KeyCode == System.Windows.Forms.Keys.Return && !para_tabulador)
            {
                e.Handled = true;
                mcontrol(1);
            }
            else
                para_tabulador = false;
        }

        /// <summary>
        /// Maps a zero-based list index to a one-character type code. Indexes 0 to 5 give "1" to
        /// "6", 6 gives "T", 7 gives "C" and 8 gives "M"; any other index, such as -1 when nothing
        /// is selected, falls back to "1".
        /// </summary>
        private string devuelve_tipo_material(int index)
        {
            string tipo = "1";
            switch (index)
            {
                case 0:
                    tipo = "1";
                    break;
                case 1:
                    tipo = "2";
                    break;
                case 2:
                    tipo = "3";
                    break;
                case 3:
                    tipo = "4";
                    break;
                case 4:
                    tipo = "5";
                    break;
                case 5:
                    tipo = "6";
                    break;
                case 6:
                    tipo = "T";
                    break;
                case 7:
                    tipo = "C";
                    break;
                case 8:
                    tipo = "M";
                    break;
            }
            return tipo;
        }

        /// <summary>
        /// Focuses the material grid row whose Id equals cargo by walking up from the last row.
        /// </summary>
        private void Posicionamiento_material(int cargo)
        {
            this.gridViewMaterial.MoveLast();
            bool lo_encuentra = false;

            while (!lo_encuentra)
            {
                try
                {

                    // The cast to int throws if the cell is null or not an int. The catch then
                    // leaves focus on the last row and stops the search.
                    if (((int)this.gridViewMaterial.GetRowCellValue(this.gridViewMaterial.FocusedRowHandle, this.colId)) != cargo)
                    {
                        this.gridViewMaterial.MovePrev();
                    }
                    else
                    {
                        lo_encuentra = true;
                    }
                }
                catch
                {
                    this.gridViewMaterial.MoveLast();
                    return;
                }
            }
        }

        /// <summary>
        /// Deletes every material charge whose IdPadreTasa equals id_cargo. It queries a separate
        /// collection to find them, then deletes the matching objects from the bound collection so
        /// the grid reflects the removal.
        /// </summary>
        private void Elimina_Tasa(int id_cargo)
        {
            ErpInmoCargosMaterialesCollection col_rm = new ErpInmoCargosMaterialesCollection();
            col_rm.Query.Where(col_rm.Query.IdPadreTasa.Equal(id_cargo));

            // Load returns false when no rows match, so nothing is deleted or saved in that case.
            if (col_rm.Query.Load())
            {
                foreach (ErpInmoCargosMateriales item in col_rm)
                {
                    // Each child is looked up by Id in the bound list; the row found there, not
                    // the queried copy, is the object deleted and saved.
                    int fila = this.bs_Materiales.Find("Id",item.Id.GetValueOrDefault());
                    ErpInmoCargosMateriales cargo = (ErpInmoCargosMateriales)this.bs_Materiales[fila];
                    if (cargo.IdMov.HasValue)
                    {
                        // A charge tied to a warehouse movement has that movement reversed before
                        // the charge is removed.
                        TiendaNegocio.AlmacenCN.deshacermovimiento(cargo.IdMov.Value);
                    }
                    cargo.MarkAsDeleted();
                    // Saving inside the loop persists each deletion on its own, so a failure
                    // partway leaves the earlier children already deleted.
                    erpObrCargosMaterialesCollection1.Save();
                    this.limpia_datos_Materiales();
                }
            }
        }
    }
}
