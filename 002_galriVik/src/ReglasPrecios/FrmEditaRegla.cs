/*
 * Edits a price-update rule header and its detail lines. The constructor copies the header's
 * description and two nullable flags into the controls. Accepting writes them back to the same
 * object and closes with OK, without saving the header here. Detail lines are added, changed or
 * deleted through FrmEditaFormula and saved to the database at once. Each of those actions then
 * calls recarga, which reloads the lines of this header ordered by Orden. For a new rule the
 * detail toolbar is disabled and recarga loads nothing. The grid's unbound columns turn numeric
 * codes into readable labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraGrid.Views.Grid;

namespace galriVik.ReglasPrecios
{
    public partial class FrmEditaRegla : ControlFormulario.FormBase
    {
        /// <summary>
        /// Header passed in by the caller; btnacepta_Click changes this same object, so the caller
        /// sees the edited name and flags after an OK result.
        /// </summary>
        ErpMaestroReglas Regla;
        private TextBox textBox1;
        private Label label1;
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton btnacepta;
        private ToolStripButton btncancela;
        private Panel panel3;
        private BindingNavigator bindingNavigator1;
        private ToolStripButton btnentrada;
        private ToolStripButton btnmodifica;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btneliminar;
        private ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private BindingSource bindingSource1;
        private ErpDetalleReglasCollection erpDetalleReglasCollection1;
        private GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCabecera;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifa;
        private DevExpress.XtraGrid.Columns.GridColumn colOpcion;
        private DevExpress.XtraGrid.Columns.GridColumn colFormula;
        private DevExpress.XtraGrid.Columns.GridColumn colOrden;
        private DevExpress.XtraGrid.Columns.GridColumn ColNomTarifa;
        private DevExpress.XtraGrid.Columns.GridColumn ColNomTipo;
        private CheckBox checkBoxrecalculo;
        private CheckBox checkBoxnoautomatica;
        /// <summary>
        /// Set once in the constructor; while true, the detail toolbar stays disabled and recarga
        /// skips its query.
        /// </summary>
        Boolean Es_Nueva = false;

        public FrmEditaRegla(ErpMaestroReglas _Regla, Boolean Nueva_Regla)
        {
            Regla = _Regla;
            InitializeComponent();
            // A null name shows as an empty box so the Trim check in btnacepta_Click has text to
            // work on.
            if (Regla.NombreRegla == null)
                textBox1.Text = "";
            else
                textBox1.Text = Regla.NombreRegla;

            // The flags are nullable; null shows as unchecked and is stored back as false on
            // accept.
            checkBoxrecalculo.Checked = Regla.RecalcularRegla ?? false;
            checkBoxnoautomatica.Checked = Regla.NoAutomatica ?? false;
            Es_Nueva = Nueva_Regla;
            this.bindingNavigator1.Enabled = !Es_Nueva;
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only description keeps the dialog open; any other text is
            // stored exactly as typed, surrounding spaces included.
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("La descripción no puede ser vacía");
            }
            else
            {
                Regla.NombreRegla = textBox1.Text;
                Regla.RecalcularRegla = checkBoxrecalculo.Checked;
                Regla.NoAutomatica = checkBoxnoautomatica.Checked;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnentrada_Click(object sender, EventArgs e)
        {
            // This local Regla hides the header field, so the header is reached through this.Regla
            // below.
            ErpDetalleReglas Regla = new ErpDetalleReglas();
            // If the header Id is null, GetValueOrDefault links the new line to IdCabecera 0.
            Regla.IdCabecera = this.Regla.Id.GetValueOrDefault();
            // The line is passed by ref, so the dialog works on this variable and may fill or
            // replace it.
            FrmEditaFormula Edi = new FrmEditaFormula(ref Regla, true);
            Edi.ShowDialog();
            Edi.Dispose();

            // Only an OK result saves the new line; otherwise it is dropped and the reload shows
            // the table unchanged.
            if (Edi.DialogResult == DialogResult.OK)
                Regla.Save();

            // The reload and ResetBindings make the grid show the saved line in its Orden
            // position.
            recarga();
            bindingSource1.ResetBindings(false);
        }

        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // SelectedRowsCount is 0 when the grid has no rows, so nothing is opened.
            if (gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay datos para modificar");
            }
            else
            {
                // The focused row is the entity bound to the grid, so the dialog edits the object
                // the grid shows.
                ErpDetalleReglas Regla = (ErpDetalleReglas)gridView1.GetFocusedRow();
                FrmEditaFormula Edi = new FrmEditaFormula(ref Regla, false);
                Edi.ShowDialog();
                Edi.Dispose();

                if (Edi.DialogResult == DialogResult.OK)
                {
                    // A fresh copy is loaded by primary key and only Opcion, Orden, Formula and
                    // Tarifa are copied onto it, so just those four fields are written. If the row
                    // is gone from the database, nothing is saved.
                    ErpDetalleReglas Original = new ErpDetalleReglas();
                    if (Original.LoadByPrimaryKey((int)Regla.Id))
                    {
                        Original.Opcion = Regla.Opcion;
                        Original.Orden = Regla.Orden;
                        Original.Formula = Regla.Formula;
                        Original.Tarifa = Regla.Tarifa;
                        Original.Save();
                    }
                }
                // The reload runs on OK and on cancel, so any changes the dialog left on the
                // in-memory grid row are replaced by what the database holds.
                recarga();
                bindingSource1.ResetBindings(false);
            }
        }

        private void FrmEditaRegla_Load(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// Resets the query, filters by the header Id, sorts by Orden ascending and loads into the
        /// collection that bindingSource1 shows. Callers follow it with ResetBindings(false) so the
        /// grid refreshes.
        /// </summary>
        void recarga()
        {
            if (!Es_Nueva)
            {
                erpDetalleReglasCollection1.QueryReset();
                erpDetalleReglasCollection1.Query.Where(erpDetalleReglasCollection1.Query.IdCabecera == Regla.Id);
                erpDetalleReglasCollection1.Query.OrderBy(erpDetalleReglasCollection1.Query.Orden.Ascending);
                erpDetalleReglasCollection1.Query.Load();
            }
        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay datos para modificar");
            }
            else
            {
                // Only a Yes answer deletes and reloads; as with modify, the row is reloaded by
                // key and deleted only if it still exists.
                if (MessageBox.Show("¿Está seguro de eliminar el registro?", "Modificar Regla", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ErpDetalleReglas Regla = (ErpDetalleReglas)gridView1.GetFocusedRow();
                    ErpDetalleReglas Original = new ErpDetalleReglas();
                    if (Original.LoadByPrimaryKey((int)Regla.Id))
                    {
                        Original.MarkAsDeleted();
                        Original.Save();
                    }
                    recarga();
                    bindingSource1.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Fills the two unbound columns from the display text of the bound Tarifa and Opcion
        /// columns, which the designer leaves hidden. Tarifa codes "0" to "5" become "T1" to "T6";
        /// for example "2" gives "T3". A blank or unlisted code leaves e.Value unset, so the cell
        /// stays empty.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == ColNomTarifa && e.IsGetData)
            {
                String Tarifa = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colTarifa);

                if (Tarifa.Trim() != "")
                {
                    switch (Tarifa)
                    {
                        case "0":
                            e.Value = "T1";
                            break;
                        case "1":
                            e.Value = "T2";
                            break;
                        case "2":
                            e.Value = "T3";
                            break;
                        case "3":
                            e.Value = "T4";
                            break;
                        case "4":
                            e.Value = "T5";
                            break;
                        case "5":
                            e.Value = "T6";
                            break;
                    }
                }
            }

            // Opcion codes "0" to "8" each map to a fixed description; any other value shows as
            // empty.
            if (e.Column == ColNomTipo && e.IsGetData)
            {
                String Opcion = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colOpcion);

                if (Opcion.Trim() != "")
                {
                    switch (Opcion)
                    {
                        case "0":
                            e.Value = "No Tocar Precio (Actualizar Margen Comercial Sobre Último Costo)";
                            break;
                        case "1":
                            e.Value = "No Tocar Precio (Actualizar Margen Comercial Sobre Costo Medio)";
                            break;
                        case "2":
                            e.Value = "Actualizar Precio Según Margen Comercial (Sobre Último Costo)";
                            break;
                        case "3":
                            e.Value = "Actualizar Precio Según Margen Comercial (Sobre Costo Medio)";
                            break;
                        case "4":
                            e.Value = "Actualizar Precio Según Fórmula (Cálculo de Margen Sobre Último Costo)";
                            break;
                        case "5":
                            e.Value = "Actualizar Precio Según Fórmula (Cálculo de Margen Sobre Costo Medio)";
                            break;
                        case "6":
                            e.Value = "No Tocar Precio (Actualizar Margen Comercial Sobre Precio Compra Fijo)";
                            break;
                        case "7":
                            e.Value = "Actualizar Precio Según Margen Comercial (Sobre Precio Compra Fijo)";
                            break;
                        case "8":
                            e.Value = "Actualizar Precio Según Fórmula (Cálculo de Margen Sobre Precio Compra Fijo)";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Return or Down calls mcontrol(1) and Up calls mcontrol(-1). The shortcut keys from
        /// TiendaComun.KeyData run the matching button handler only while that button is enabled.
        /// Each test is a separate if, so every check is made for the same key.
        /// </summary>
        private void FrmEditaRegla_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == TiendaComun.KeyData.tnuevo && btnentrada.Enabled)
            {
                e.Handled = true;
                btnentrada_Click(sender, new EventArgs());
            }
            if (e.KeyCode == TiendaComun.KeyData.ttarifa && btnmodifica.Enabled)
            {
                e.Handled = true;
                btnmodifica_Click(sender, new EventArgs());
            }
            if (e.KeyCode == TiendaComun.KeyData.telimina && btneliminar.Enabled)
            {
                e.Handled = true;
                btneliminar_Click(sender, new EventArgs());
            }
            // The save key is ignored when Ctrl is held, so only the plain key accepts the form.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                btnacepta_Click(sender, new EventArgs());
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                btncancela_Click(sender, new EventArgs());
            }
        }
    }
}
