/*
 * Event handlers for the form: a button click and a double-click on gridView2 both open
 * frmAdministracionObrasNew modally for the IdObra of the row current in bindingSource1. Changes
 * in CmbEjercicio or cmbPeriodo call recarga unless iniciando is true. Dispose releases the
 * designer components.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using System.Xml.Schema;
using DevExpress.XtraPrinting;
using BusinessObjects;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
namespace galriVik.Cuadros_de_Mando
{
    public partial class frmPlanningEconomico : ControlFormulario.FormBase
    {
        private void BtnGeneraObra_Click(object sender, EventArgs e)
        {
            try
            {
                // If no row is current, the cast yields null, and reading IdObra then throws; the
                // empty catch below swallows that, so nothing opens.
                BusinessObjects.ErpTmpPlanningEconomico erpTmpVentasPeriodo = (BusinessObjects.ErpTmpPlanningEconomico)bindingSource1.Current;

                // GetValueOrDefault passes 0 when IdObra is null.
                galriVik.Obras.frmAdministracionObrasNew frmObra = new galriVik.Obras.frmAdministracionObrasNew(erpTmpVentasPeriodo.IdObra.GetValueOrDefault(), "");

                frmObra.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here.
                frmObra.Dispose();
            }
            catch
            {
            }
        }

        

        private void toolStripButton8_Click(object sender, EventArgs e)
        {

        }


        private void gridView2_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                BusinessObjects.ErpTmpPlanningEconomico erpTmpVentasPeriodo = (BusinessObjects.ErpTmpPlanningEconomico)bindingSource1.Current;

                galriVik.Obras.frmAdministracionObrasNew frmObra = new galriVik.Obras.frmAdministracionObrasNew(erpTmpVentasPeriodo.IdObra.GetValueOrDefault(), "");

                frmObra.ShowDialog();
                frmObra.Dispose();
            }
            catch
            {
            }
            
        }
        private void CmbEjercicio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While iniciando is true, combo changes are ignored and do not call recarga.
            if (iniciando) return;
            recarga();
        }

        private void cmbPeriodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniciando) return;
            recarga();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
