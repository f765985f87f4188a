/*
 * Lists customer delivery notes loaded by the collection's custom query in a multi-select grid,
 * with two actions on the selected rows. One copies the series, number, fiscal year and date of an
 * issued invoice picked in a dialog onto the rows. The other clears those fields and sets
 * StatusFacturado to 0. Both actions take the ids from the hidden Id column, reload those records
 * by id, change them, save them and then call recarga so the grid shows the saved state.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraGrid.Views.Base;
using galriVik.Facturas;

#endregion

namespace galriVik.AlbaranCliente
{
    public partial class Frmreasociar : ControlFormulario.FormBase
    {
        public Frmreasociar()
        {
            InitializeComponent();
        }

        private void Frmreasociar_Load(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// QueryReset clears the earlier query before the custom load refills the collection.
        /// ResetBindings(false) then makes the grid re-read the data, since the binding source
        /// itself did not change.
        /// </summary>
        private void recarga()
        {
            erpAlbaranClienteCollection1.QueryReset();
            erpAlbaranClienteCollection1.customAlbaranesSinEnganche();
            bindingSource1.ResetBindings(false);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            FrmFacturaSinEnganche f = new FrmFacturaSinEnganche();
            f.ShowDialog();
            f.Dispose();
            // A value of -1 means no invoice was picked in the dialog, and nothing changes. Only
            // this value is read after Dispose.
            if (f.seleccionado != -1)
            {
                ErpFacturasEmitidas facturaEmitida = new ErpFacturasEmitidas();
                facturaEmitida.LoadByPrimaryKey(f.seleccionado);

                if (gridViewAlbaran.SelectedRowsCount > 0)
                {
                    List<int> Ids = new List<int>();

                    int fila = 0;
                    for (int i = 0; i < gridViewAlbaran.SelectedRowsCount; i++)
                    {
                        // The id is parsed from the display text of the Id column, so int.Parse
                        // throws on an empty or formatted value.
                        fila = gridViewAlbaran.GetSelectedRows()[i];
                        Ids.Add(
                            int.Parse(gridViewAlbaran.GetRowCellDisplayText(fila, colalbaranCliente_Id)));                        
                    }

                    ErpAlbaranClienteCollection albaranCliente = new ErpAlbaranClienteCollection();
                    // A single IN query over all the selected ids lets one Load and one Save cover
                    // every row.
                    albaranCliente.Query.Where(albaranCliente.Query.AlbaranClienteId.In(Ids));

                    // When Load returns false, nothing is saved and the grid is not reloaded.
                    if (albaranCliente.Query.Load())
                    {
                        foreach (ErpAlbaranCliente albaranCliente2 in albaranCliente)
                        {
                            albaranCliente2.AlbaranClienteSerieFactura = facturaEmitida.SerieFactura;
                            albaranCliente2.AlbaranClienteNumeroFactura = facturaEmitida.NumeroFactura;
                            // The delivery-note field keeps the fiscal year as text, so the number
                            // is converted.
                            albaranCliente2.AlbaranClienteFacturaEjercicio = facturaEmitida.EjercicioFactura.ToString();
                            albaranCliente2.AlbaranClienteFechaFactura = facturaEmitida.FechaFactura;
                        }                        
                        albaranCliente.Save();
                        recarga();
                    }
                }
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
                if (gridViewAlbaran.SelectedRowsCount > 0)
                {
                    List<int> Ids = new List<int>();

                    int fila = 0;
                    for (int i = 0; i < gridViewAlbaran.SelectedRowsCount; i++)
                    {
                        fila = gridViewAlbaran.GetSelectedRows()[i];
                        Ids.Add(
                            int.Parse(gridViewAlbaran.GetRowCellDisplayText(fila, colalbaranCliente_Id)));                        
                    }

                    ErpAlbaranClienteCollection albaranCliente = new ErpAlbaranClienteCollection();
                    albaranCliente.Query.Where(albaranCliente.Query.AlbaranClienteId.In(Ids));

                    if (albaranCliente.Query.Load())
                    {
                        foreach (ErpAlbaranCliente albaranCliente2 in albaranCliente)
                        {
                            albaranCliente2.AlbaranClienteSerieFactura = null;
                            albaranCliente2.AlbaranClienteNumeroFactura = null;
                            albaranCliente2.AlbaranClienteFacturaEjercicio = null;
                            albaranCliente2.AlbaranClienteFechaFactura =null;
                            // Only this path resets the invoiced status; reassigning an invoice
                            // leaves the status as it was.
                            albaranCliente2.AlbaranClienteStatusFacturado = 0;
                           
                        }
                        albaranCliente.Save();
                        recarga();
                    }
                }
            
        }

        private void Frmreasociar_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
