/*
 * Refreshes the cost prices of the material charges selected in the materials grid, remembers the
 * work-status combo's index when it gets focus, and disposes the form's components. The price
 * update reads the Id column of each selected row, loads that charge, replaces its cost and
 * average cost with prices looked up for its article and warehouse, and saves it. Only afterwards
 * does it recalculate the work's realized total and reload the materials, the work record and the
 * summary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using TiendaComun;
using BusinessObjects;


namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : ControlFormulario.FormBase
    {
        private void actualizarPreciosDeCostoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DialogResult dialogResult = mbox.msgbox("¿Estas seguro que desear actualizar el precio de costo de los cargos seleccionados?.", "Actualizar Precios de Costo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true);

            if (dialogResult == DialogResult.Yes)
            {
                int i;
                int[] selectedRows = gridViewMaterial.GetSelectedRows();

                List<int> m_ids = new List<int>();
                for (i = 0; i < gridViewMaterial.SelectedRowsCount; i++)
                {
                    // The key is parsed from the cell's display text, so a blank or non-numeric Id
                    // makes Convert.ToInt32 throw.
                    int m_id = Convert.ToInt32(gridViewMaterial.GetRowCellDisplayText(selectedRows[i], colId));
                    m_ids.Add(m_id);
                }

                if (m_ids.Count > 0)
                {
                    foreach (int m_id in m_ids)
                    {
                        BusinessObjects.ErpObrCargosMateriales esCargoMaterial = new BusinessObjects.ErpObrCargosMateriales();
                        // A charge whose key no longer loads is skipped without notice.
                        if (esCargoMaterial.LoadByPrimaryKey(m_id))
                        {
                            esCargoMaterial.PrecioCosto = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(esCargoMaterial.CodigoArt,
                                esCargoMaterial.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.Coste, "");
                            esCargoMaterial.PrecioCostoMedio = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(esCargoMaterial.CodigoArt,
                                esCargoMaterial.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio, "");
                            esCargoMaterial.Save();
                        }
                    }

                    // Runs once, after every charge is saved, so the totals use the new costs.
                    TiendaNegocio.ObrasCN.recalcular_Realizado_Obra(id_obra);
                    Recarga_Materiales(true);
                    // Clears the previous filter before reloading just the current work;
                    // ResetBindings(false) then refreshes the bound controls without a schema
                    // change.
                    this.erpObrasCollection1.QueryReset();
                    this.erpObrasCollection1.Query.Where(this.erpObrasCollection1.Query.ObraId == id_obra);
                    this.erpObrasCollection1.Query.Load();
                    this.BsObras.ResetBindings(false);
                    refrescar_resumen();
                }
            }
        }

        private void comboBoxEstadoObra_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
        }

        private void comboBoxEstadoObra_Enter(object sender, System.EventArgs e)
        {
            try
            {
                // Any exception while reading the index is swallowed.
                _estadoObraAnterior = comboBoxEstadoObra.SelectedIndex;
            }
            catch { }
        }
        
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
