/*
 * Event handlers for the form that edits one customer delivery-note line. They react to edits of
 * quantity, cost, margin, warehouse and rental units, and to the breakdown and pieces buttons,
 * keeping the bound line row and the form's own state in step. The breakdown and pieces dialogs
 * receive the current row together with that state (component movements, selected series and lots,
 * sub-order and consumption). When a dialog closes with OK, the form copies its results back,
 * refreshes the bindings and calls RecalculaLinea. A warehouse change discards the breakdown
 * state, since it no longer matches the new warehouse.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using ControlFormulario;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win;



using TiendaComun;

using TiendaDatos;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using TiendaNegocio;
using galriVik.Configuracion; 

#endregion

namespace galriVik.AlbaranCliente {
	public partial class frmDatosLineaAlbaran : ControlFormulario.FormBase {
		#region Eventos
        
        #region Desglose
        private void btndesglose_Click(object sender, EventArgs e)
        {
            // The dialog opens only if validation of the focused control succeeds; otherwise the
            // click does nothing.
            if (!this.Validate())
            {
            }
            else
            {
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow r =(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow) albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                // Price, quantity and VAT-inclusive price are saved because the dialog receives
                // the row itself, and a cancelled dialog must leave these three values as they
                // were.
                decimal precio_ant = r.AlbCliLinea_Precio;
                decimal cantidad_ant = r.AlbCliLinea_Cantidad;
                decimal precioiva_ant = r.AlbCliLinea_PrecioIva;
                Dictionary<int, Dictionary<string, bool>> ser_seleccionados = new Dictionary<int, Dictionary<string, bool>>();
                Dictionary<int, List<TiendaNegocio.Lotes>> Lotes_seleccionados = new Dictionary<int, List<TiendaNegocio.Lotes>>();
                // Copies the lot selections into a new outer dictionary; the lists inside it are
                // the same instances as in lotes_seleccionados_desglose.
                foreach (KeyValuePair<int, List<TiendaNegocio.Lotes>> mt in lotes_seleccionados_desglose)
                {
                    Lotes_seleccionados.Add(mt.Key, mt.Value);
                }
                // For each movement whose child id has selected series, builds a map from serial
                // to flag. The flag is false when the movement quantity is positive and true when
                // it is zero, negative or null (null counts as 0). Example: a quantity of 3 gives
                // false for each serial, and -1 gives true. Add throws if a serial repeats, or if
                // two movements share a child id.
                foreach (BusinessObjects.ErpMovimientosComponentes r1 in movimientos_desglose)
                {
                    if (series_seleccionados_desglose.ContainsKey(r1.MovimientosComponentesIdHijo.GetValueOrDefault()))
                    {
                        Dictionary<string, bool> series_det = new Dictionary<string, bool>();
                        foreach (string ser in series_seleccionados_desglose[r1.MovimientosComponentesIdHijo.GetValueOrDefault()])
                        {
                            if (r1.MovimientosComponentesCantidad.GetValueOrDefault() > 0)
                            {
                                series_det.Add(ser, false);
                            }
                            else
                                series_det.Add(ser, true);
                        }
                        ser_seleccionados.Add(r1.MovimientosComponentesIdHijo.GetValueOrDefault(), series_det);
                    }
                }
                Productos.FrmRepartoDesgloseComponentes f = new Productos.FrmRepartoDesgloseComponentes(r, movimientos_desglose, ser_seleccionados,Lotes_seleccionados,recalcula);
                // A line whose movement key is -1 opens the dialog in view-only mode.
                if (r.IsAlbCliLinea_movimiento_fkNull()==false && r.AlbCliLinea_movimiento_fk == -1)
                {
                    f.solo_ver = true;
                }
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // recalcula goes into the next dialog's constructor, so accepting a breakdown
                    // passes false from then on. The dialog's average cost, series, movements and
                    // lots replace the form's copies.
                    recalcula = false;
                    precio_compra_medio = f.precio_medio;
                    series_seleccionados_desglose = f.Seleccionados;
                    movimientos_desglose = f.Lineas_desglose;
                    lotes_seleccionados_desglose = f.seleccionados_lotes;
                    // Bindings are reset before RecalculaLinea so the recalculation works on the
                    // values the dialog wrote. They are reset again afterwards to display the
                    // results.
                    albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                    RecalculaLinea();
                    albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                }
                else
                {
                    // On cancel, the three values saved before opening are written back to the
                    // row.
                    r.AlbCliLinea_Precio = precio_ant;
                    r.AlbCliLinea_Cantidad = cantidad_ant;
                    r.AlbCliLinea_PrecioIva = precioiva_ant;
                }
                // The dialog is disposed whichever way it closed.
                f.Dispose();
            }
        }
        #endregion

        private void albCliLinea_CantidadTextBox_Enter(object sender, EventArgs e)
        {
            // While the quantity box has focus, the breakdown button is disabled, but only for
            // lines where desglose is set.
            if (desglose) btndesglose.Enabled = false;
        }

        private void albCliLinea_CantidadTextBox_Leave(object sender, EventArgs e)
        {
            if (desglose) btndesglose.Enabled = true;
        }

        /// <summary>
        /// Only for the generic article codes (CODIGOVARIOS, CODIGOCAPITULO) or product type "Z"
        /// does the typed cost become precio_compra_medio. For other articles, the cost comes from
        /// the breakdown or elsewhere.
        /// </summary>
        private void edtcosto_Validated(object sender, EventArgs e)
        {
            try
            {
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow r = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                if (TiendaComun.EmpresaData.CODIGOVARIOS == r.AlbCliLinea_CodArticulo || TiendaComun.EmpresaData.CODIGOCAPITULO == r.AlbCliLinea_CodArticulo || r.AlbCliLinea_tipoProducto=="Z")
                {
                    precio_compra_medio = Convert.ToDecimal(edtcosto.Value);
                }
            }
            catch
            {
                // If reading edtcosto.Value fails, the same check is repeated using the control's
                // Text.
                try
                {
                    TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow r = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                    if (TiendaComun.EmpresaData.CODIGOVARIOS == r.AlbCliLinea_CodArticulo || TiendaComun.EmpresaData.CODIGOCAPITULO == r.AlbCliLinea_CodArticulo || r.AlbCliLinea_tipoProducto == "Z")
                    {
                        precio_compra_medio = Convert.ToDecimal(edtcosto.Text);
                    }
                }
                catch
                {
                    // When both attempts throw, the cost falls back to 0. This happens for any
                    // article type, because the exception can come from the cast or the conversion
                    // as well as the assignment.
                    precio_compra_medio = 0;
                }
            }


            // The line is recalculated on every validation, even when the cost was not taken.
            RecalculaLinea();
        }

        private void editmargen_Validated(object sender, EventArgs e)
        {
            // Acts only when the margin differs from the one captured on Enter. EndEdit first
            // commits pending control values into the row, so the calculation sees them.
            if (margen_ant != Convert.ToDecimal (editmargen.Value))
            {
                albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.EndEdit();
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow l = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                bool cambio = false;
                decimal nuevo_total=0;
                // Rental and offcut lines pass an extra quantity of rental units times line
                // quantity. Convert throws if the units text is not numeric.
                if (retal==false && Alquiler==false)
                    nuevo_total = TiendaNegocio.AlbaranClienteCN.calcular_total_venta_sobre_beneficio(l, precio_compra_medio, Convert.ToDecimal (editmargen.Value), out cambio);
                else
                    nuevo_total = TiendaNegocio.AlbaranClienteCN.calcular_total_venta_sobre_beneficio_retal(l, precio_compra_medio, Convert.ToDecimal(editmargen.Value), out cambio, Convert.ToDecimal(edit_unides_alquiler.Text) * l.AlbCliLinea_Cantidad);
                // When the business call reports a change, the unit price is solved back from the
                // new total. Example: a total of 90, quantity 2 and discount 10 give a factor of
                // 0.9, so 90 / (2 × 0.9) = 50. With 21 VAT, the VAT price is then 60.50. A zero
                // quantity or a 100 discount makes the divisor zero, and decimal division then
                // throws.
                if (cambio)
                {
                    decimal cantidad_ajustable = l.AlbCliLinea_Cantidad;
                    if (retal || Alquiler) cantidad_ajustable = Convert.ToDecimal(edit_unides_alquiler.Text) * cantidad_ajustable;
                    decimal factor_dto = 1 - (l.AlbCliLinea_PorcDto / 100);
                    decimal precio_con_descuento = nuevo_total / (cantidad_ajustable * factor_dto);
                    // Both prices are rounded to EmpresaData.DECIMALES with midpoints away from
                    // zero. The VAT price is derived from the already rounded net price.
                    decimal precio = Math.Round(precio_con_descuento, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    l.AlbCliLinea_Precio = precio;
                    l.AlbCliLinea_PrecioIva = Math.Round(precio * (1 + (l.AlbCliLinea_PorcIVA / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                    RecalculaLinea();
                }
            }
        }

        private void editmargen_Enter(object sender, EventArgs e)
        {
            // This snapshot is what editmargen_Validated compares against to detect a real change.
            margen_ant = Convert.ToDecimal (editmargen.Value);

        }

        private void albCliLinea_CodAlmacenTextBox_Validated(object sender, EventArgs e)
        {
            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow Fila = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
            // A row without an Original version has been added and never accepted. Its series rows
            // are deleted, and the series, lot and breakdown state is reset, even when the
            // warehouse did not change. The sub-order and consumption are replaced only when the
            // warehouse differs from alm_ant.
            if (Fila.HasVersion(System.Data.DataRowVersion.Original) == false)
            {
                //Eliminar las series de la fila
                TiendaDatos.AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] series = Fila.GetERP_ALB_CLI_LINEA_SERIESRows();
                for (int i = 0; i < series.Length; i++)
                {
                    series[i].Delete();
                }
                Admin_Series.Clear();
                AdmLotes.Clear();
                recalcula = true;
                movimientos_desglose =new BusinessObjects.ErpMovimientosComponentesCollection( );
                series_seleccionados_desglose.Clear();
                lotes_seleccionados_desglose.Clear();
                Fila.NumSerieInsertados = false;
                if (alm_ant != Fila.AlbCliLinea_CodAlmacen)
                {
                    sub_orden = new BusinessObjects.ErpSubOrdenTrabajo();
                    consumo = new BusinessObjects.ErpConsumoSubOrdenCollection();
                }
                if (Fila.IsAlbCliLinea_CodArticuloNull() == false && Fila.AlbCliLinea_CodArticulo.Trim() != "")
                {
                    // Stock is shown only for product type "M", queried for the current year and
                    // formatted with four decimals. Every other case blanks the label.
                    if (Fila.IsAlbCliLinea_tipoProductoNull() == false && Fila.AlbCliLinea_tipoProducto.Trim() != "" && Fila.AlbCliLinea_tipoProducto.ToUpper().Trim() == "M")
                    {
                        TiendaNegocioAlmacen.AlmacenClass alm = new TiendaNegocioAlmacen.AlmacenClass();
                        decimal stock_almacen = alm.getStock(Fila.AlbCliLinea_CodAlmacen, DateTime.Now.Year.ToString(), Fila.AlbCliLinea_CodArticulo).dStockReal;
                        labelStockactual.Text = "Stock Almacén: " + stock_almacen.ToString("n4");
                    }
                    else
                        labelStockactual.Text = "";
                }
                else
                {
                    labelStockactual.Text = "";
                }
            }
            else
            {
                // For an existing row, nothing happens unless the warehouse changed. Even then,
                // its series rows and sub-order are kept, and only the breakdown and consumption
                // are reset.
                if (alm_ant != Fila.AlbCliLinea_CodAlmacen)
                {
                    movimientos_desglose = new BusinessObjects.ErpMovimientosComponentesCollection();
                    series_seleccionados_desglose.Clear();
                    lotes_seleccionados_desglose.Clear();
                    recalcula = true;
                    consumo = new BusinessObjects.ErpConsumoSubOrdenCollection();
                    if (Fila.IsAlbCliLinea_CodArticuloNull() == false && Fila.AlbCliLinea_CodArticulo.Trim() != "")
                    {
                        if (Fila.IsAlbCliLinea_tipoProductoNull() == false && Fila.AlbCliLinea_tipoProducto.Trim() != "" && Fila.AlbCliLinea_tipoProducto.ToUpper().Trim() == "M")
                        {
                            TiendaNegocioAlmacen.AlmacenClass alm = new TiendaNegocioAlmacen.AlmacenClass();
                            decimal stock_almacen = alm.getStock(Fila.AlbCliLinea_CodAlmacen, DateTime.Now.Year.ToString(), Fila.AlbCliLinea_CodArticulo).dStockReal;
                            labelStockactual.Text = "Stock Almacén: " + stock_almacen.ToString("n4");
                        }
                        else
                            labelStockactual.Text = "";
                    }
                    else
                    {
                        labelStockactual.Text = "";
                    }

                }
            }
        }

        private void albCliLinea_CodAlmacenTextBox_Enter(object sender, EventArgs e)
        {
            // The warehouse is read from the textbox on Enter, then compared with the row's
            // warehouse after validation.
            alm_ant = albCliLinea_CodAlmacenTextBox.Text;
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnpiezas_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
            {
            }
            else
            {
                // Wood lines open the pieces dialog with the current sub-order, consumption and
                // regularizaciones. On OK, the returned sub-order and consumption replace the
                // form's copies, using the same reset, recalculate, reset order as the breakdown.
                // Other lines go through medidas(true).
                if (madera)
                {
                    TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow r = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                    Orden.FrmRegistraPiezas f = new Orden.FrmRegistraPiezas(r, sub_orden, consumo);
                    f.regularizaciones = regularizaciones;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        sub_orden = f.suborden;
                        consumo = f.consumo;
                        albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                        RecalculaLinea();
                        albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                    }
                    f.Dispose();
                }
                else
                {
                    medidas(true);
                }
            }
        }

        private void albCliLinea_CantidadTextBox_MaskChanged(object sender, MaskChangedEventArgs e)
        {

        }

        private void edit_unides_alquiler_Validating_1(object sender, CancelEventArgs e)
        {
            // Rental units feed the line total, so the line is recalculated before the value is
            // accepted.
            RecalculaLinea();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components, and it is null if the designer
            // added none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


	}
}
