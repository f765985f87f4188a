/*
 * Event handlers for a fixed-asset charges form. They look up a distributor's cost for the chosen
 * unit column and record the user's maximized-window preference. They also export the form's grids
 * to Excel, set a user-entered value as the cost of the current expense row, and open the works
 * form linked to an expense through its charge key. The price lookup is skipped while the form's
 * validando flag is set, and most handlers that touch data swallow any exception silently.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl; 

using BusinessObjects; 

using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using TiendaComun;
using System.Xml.Serialization;
using ControlFormulario;
using Infragistics.Win.UltraWinDataSource;
using System.Data.SqlClient;
using galriVik.Obras;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using galriVik.Inmovilizado;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;

namespace galriVik.Inmovilizado
{
    public partial class FrmCargosInmovilizado : FormBase  
    {
        /// <summary>
        /// Loads the distributor whose code is typed in edttercerocod and writes one of its three
        /// costs into edtterceroprecio. The code text must parse as an int. The price is formatted
        /// with EmpresaData.DECIMALES decimal places, so with 2 decimals a cost of 1234.5 shows as
        /// 1,234.50 (group separator per current culture).
        /// </summary>
        private void ObtenerPrecioTercero()
        {
            if (this.edttercerocod.Text.Trim() != "")
            {
                ErpDistribuidores _prov = new ErpDistribuidores();
                _prov.Query.Where(_prov.Query.DistribuidorCodigo == int.Parse(this.edttercerocod.Text.Trim()));
                _prov.Query.Load();
                // The unit combo index picks the cost column: 0 selects Costo0, 1 selects Costo1
                // and 2 selects Costo2. A null cost shows as zero, and any other index, such as -1
                // when nothing is selected, leaves the price text as it was.
                switch (comboBoxTerceroUnidades.SelectedIndex)
                {
                    case 0:
                        this.edtterceroprecio.Text = string .Format("{0:n" + TiendaComun.EmpresaData.DECIMALES  + "}", _prov.Costo0.GetValueOrDefault() );
                        break;
                    case 1:
                        this.edtterceroprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES  + "}", _prov.Costo1.GetValueOrDefault() );
                        break;
                    case 2:
                        this.edtterceroprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES  + "}", _prov.Costo2.GetValueOrDefault() );
                        break;
                    default:
                        break;
                }
            }
        }
        private void ComboboxTipoTercero_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combo handlers skip the lookup while validando is true, so the price is only
            // refreshed on changes made outside that state.
            if (!validando)
                ObtenerPrecioTercero();
        }
        private void comboBoxTerceroUnidades_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!validando)
                ObtenerPrecioTercero();
        }
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // Stores this form's name against the current user so the maximized state can be kept;
            // the restore handler below removes that same pair.
            DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name , TiendaComun.UsuarioData.Id_Usuario);
        }
        
        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario); 
        }
        private void gridViewMaterial_DoubleClick(object sender, System.EventArgs e)
        {
        }
        private void selecionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridViewMaterial.SelectAll();
        }

        private void noSeleccionarNadaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridViewMaterial.ClearSelection();
        }
        private void quitarMarcaDeFinalizadoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void quitarAsociaciónConPresupuestoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        //Asignamos al gasto seleccionado el costo introducido por el usuario.
        private void definirCostoGastoSeleccionadoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The outer catch hides every failure, such as no current expense row or a failed
            // save, without telling the user.
            try
            {
                this.Validate();
                decimal porcentaje = 0;
                // A null result means the input box was dismissed, and the method returns without
                // changing anything.
                string value = galriVik.Genericas.InputBox.showInputBox("Asignar Porcentaje A Línea", "Introduzca el Porcentaje a Asignar", "", 5, true, false, false, false);
                if (value != null)
                {
                    try
                    {
                        // Text that Convert.ToDecimal cannot parse shows an error message and
                        // leaves the row untouched.
                        porcentaje = Convert.ToDecimal(value);
                    }
                    catch
                    {
                        MessageBox.Show("El importe introducido es incorrecto");
                        return;
                    }
                }
                else return;

                // Rounds to two decimals with midpoints away from zero, so 12.345 becomes 12.35
                // and -12.345 becomes -12.35.
                porcentaje = Math.Round(porcentaje, 2, MidpointRounding.AwayFromZero);

                // The value is written to the row currently selected in bs_Gastos. It is persisted
                // by saving the whole erpObrCargosGastosCollection1, and ResetBindings(false) then
                // refreshes bound controls with values only, not schema.
                ErpInmoCargosGastos _gasto = (ErpInmoCargosGastos)bs_Gastos.Current;
                _gasto.Costo = porcentaje;
                erpObrCargosGastosCollection1.Save();
                bs_Gastos.ResetBindings(false);
 

            }
            catch
            {
            }
        }
        private void edtCodArtMaterial_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void panel12_Paint(object sender, PaintEventArgs e)
        {
        }
        private void btnMaterial_MouseClick(object sender, MouseEventArgs e)
        {
            // Forwards a mouse click on the material button to the btnMaterial_Click handler with
            // empty event arguments.
            btnMaterial_Click(sender, new EventArgs());
        }
 
        private void btnMaterial_Click_1(object sender, EventArgs e)
        {
 
        }
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Each export item passes its own grid to FuncionesComponentes.ExportaExcel with the
            // same three remaining arguments.
            FuncionesComponentes.ExportaExcel(gridControlTercero, false, "", true);
        }
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControlManoObra, false, "", true);
        }
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControlMaquinaria, false, "", true);
        }
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControlGasto, false, "", true);
        }
        private void exportarAExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControlMaterial, false, "", true);
        }

        private void gridViewgasto_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Acts only when the selected expense has a CargoFk. The charge row is loaded by
                // that key, and the works administration form is opened modally for the charge's
                // Obra, with 0 if it is null. The form is disposed once closed, and any exception
                // is swallowed.
                ErpInmoCargosGastos _gasto = (ErpInmoCargosGastos)bs_Gastos.Current;
                if (_gasto.CargoFk.HasValue)
                {
                    ErpObrCargosGastos  _cargo = new ErpObrCargosGastos();
                    if (_cargo.LoadByPrimaryKey(_gasto.CargoFk.GetValueOrDefault()))
                    {
                        frmAdministracionObrasNew _frm = new frmAdministracionObrasNew(_cargo.Obra.GetValueOrDefault(), "");
                        _frm.ShowDialog();
                        _frm.Dispose();
                    }
                }
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only on an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
 
}
