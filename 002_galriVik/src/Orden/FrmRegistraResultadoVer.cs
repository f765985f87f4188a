/*
 * Shows a collection of sub-order consumption rows in a read-only, multi-select grid, lets the
 * user change where the leftover of the selected rows goes, and confirms or exits. The constructor
 * stores the collection, Load binds it, and the destination button edits the bound row objects in
 * place. After each edit, bindings are refreshed so the Destino column, which is computed from
 * TipoSobrante and SeCobraAlmacen, is recalculated. Confirming only sets DialogResult to OK; it
 * does not save, so the caller decides what to do with the edited rows.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using BusinessObjects;
using TiendaComun;
using System.Collections.Generic;
using galriVik.Genericas;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace galriVik.Orden
{
    public partial class FrmRegistraResultadoVer : ControlFormulario.FormBase
    {
        /// <summary>
        /// The default collection only holds until the constructor replaces it with its argument,
        /// which is the list that Load binds.
        /// </summary>
        ErpConsumoSubOrdenCollection consumos= new ErpConsumoSubOrdenCollection();
       public FrmRegistraResultadoVer(ErpConsumoSubOrdenCollection consumo)
        {          
            // Controls must exist before anything touches bindingSource1, so this call comes
            // first.
            InitializeComponent();
            consumos = consumo;
          
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        private void FrmRegistraResultadoVer_Load(object sender, EventArgs e)
        {
            // Passing false to ResetBindings tells the grid to reread the list's items while its
            // schema stays the same.
            bindingSource1.DataSource = consumos;
            bindingSource1.ResetBindings(false);
        }
        private void establece_fijos(int dimensiones, ErpMedidaDetalleCollection d, ErpProducto prod)
        {
           
        }
        private void recarga()
        {
                     

        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnanadir_Click(object sender, EventArgs e)
        {
           
        }

        private void FrmRegistraResultadoVer_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form without setting DialogResult, so the caller does not receive
            // OK.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            // Without Control held, the key in KeyData.tguarda runs the same confirm path as the
            // F3 button.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());


            }
        }

        private void edtpaq_KeyUp(object sender, KeyEventArgs e)
        {
            // Down and Enter both call mcontrol(1), and Up calls mcontrol(-1).
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Enter)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }
        private void gridView4_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
          

        }

        private void gridView4_Click(object sender, EventArgs e)
        {
            // With no row selected, a click does nothing.
            if (gridView4.SelectedRowsCount == 0) return;

            // Converts the screen mouse position to grid coordinates so the hit test can find the
            // clicked cell.
            System.Drawing.Point p = gridControl2.PointToClient(Control.MousePosition);

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo ghi = gridView4.CalcHitInfo(p);

            if (ghi.InRowCell)
            {
                int row = ghi.RowHandle;
                GridColumn col = ghi.Column;
                // Only a click on a cell in a column captioned "Quitar" asks to remove a row. Any
                // exception from the cast or the deletion is silently ignored.
                if (col.Caption == "Quitar")
                {
                    if (MessageBox.Show("¿Desea Quitar la pieza?", "", MessageBoxButtons.YesNo)
                        == DialogResult.Yes)
                    {
                        try
                        {
                            ErpDetalleConsumo linea = (ErpDetalleConsumo)bindingSource1.Current;
                            linea.MarkAsDeleted();
                           bindingSource1.ResetBindings(false);
                        }
                        catch{ }
                    }
                }
            }
        }

        private void edtpaq_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
          
        }

        private void button3_Click(object sender, EventArgs e)
        {
       
        }

        private void edtpaq_VisibleChanged(object sender, EventArgs e)
        {
     
        }

        private void FrmRegistraResultadoVer_Shown(object sender, EventArgs e)
        {
          
            
        }

        private void btnanadir_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void btnanadir_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                btnanadir_Click(sender, new EventArgs());
            }
        }

        private void btnanadir_Click_1(object sender, EventArgs e)
        {

        }

        private void edtpaq_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true; //por si alteran mucho rápido los valores que no pase a alterar los de la medida
        }

        private void edtpaq_Enter(object sender, EventArgs e)
        {
         
        }

        private void edtpieza_Enter(object sender, EventArgs e)
        {
           
        }

        private void edtcv_Enter(object sender, EventArgs e)
        {
           
        }

        private void btnanadir_MouseClick(object sender, MouseEventArgs e)
        {
            btnanadir_Click(sender, new EventArgs());
        }

        private void editfija2_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void groupControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void edtmedida_EditValueChanged(object sender, EventArgs e)
        {

        }
        
        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // On a form opened with ShowDialog, setting DialogResult closes it and returns OK to
            // the caller.
            DialogResult = DialogResult.OK;
        }

        private void seleccionaTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView4.SelectAll();
        }

        private void btnverconsumo_Click(object sender, EventArgs e)
        {
            // Nothing happens unless at least one row is selected.
            if (gridView4.SelectedRowsCount>0)
            {
                int[] selectedRows = gridView4.GetSelectedRows();

                System.Collections.Generic.List<int> filasseleccionadas = new List<int>();
                // Funciones_Estandar.obtener_hijos_grid fills the list from the selected handles,
                // and the loop below uses that list, not selectedRows.
                Funciones_Estandar.obtener_hijos_grid(selectedRows, ref gridView4, ref filasseleccionadas);

                FrmDestinoResultado f = new FrmDestinoResultado();
                // Rows change only if the destination dialog returns OK. Cancelling leaves every
                // row as it was.
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    for (int i = 0; i < filasseleccionadas.Count; i++)
                    {

                        ErpConsumoSubOrden fila = (ErpConsumoSubOrden)gridView4.GetRow(filasseleccionadas[i]);

                        // Rows with a zero leftover keep their current destination.
                        if (fila.SobrantePieza != 0)
                        {
                            // Destino 3 becomes TipoSobrante 2 with SeCobraAlmacen true, which the
                            // Destino column shows as "Almacén Se Cobra". Any other value is
                            // copied as is with SeCobraAlmacen false. For example, 2 shows
                            // "Almacén No Se Cobra", 0 shows "Cliente" and 1 shows "Merma".
                            if (f.destino == 3)
                            {
                                fila.TipoSobrante = 2;
                                fila.SeCobraAlmacen = true;
                            }
                            else
                            {
                                fila.TipoSobrante = f.destino;
                                fila.SeCobraAlmacen = false;
                            }
                        }

                    }
                    // Refreshing makes the grid recompute the Destino column and re-sort by
                    // Sobrante.
                    bindingSource1.ResetBindings(false);
                }
                // The dialog is disposed only after f.destino has been read.
                f.Dispose();
            }
        }
    }
}
