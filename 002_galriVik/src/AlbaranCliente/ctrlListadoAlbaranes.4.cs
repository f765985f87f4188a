/*
 * Handles the toolbar and grid events of the customer delivery-note list: printing the selected
 * notes as a valued report, opening a note on double-click or Enter, exporting to Excel, saving
 * the grid view, refreshing, and opening a billing-limits dialog. Printing expands the selected
 * rows to their child rows and collects each note's id and customer code. It stops if an
 * authorized customer's note has no authorized third party, and recalculates chapters for each
 * note. It then loads the notes with their delegations into one collection bound to the report,
 * whose dialog also receives the collected ids and customer codes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using galriVik.Genericas;
using TiendaNegocio;
using BusinessObjects;
using EntitySpaces.Interfaces;
using DevExpress.XtraPrinting;
using Infragistics.Win.UltraWinGrid;
using System.Data.Common;
using Infragistics.Win.UltraWinTabControl;
using galriVik.Informes2;
using TiendaComun;
using System.Linq;
using DevExpress.XtraEditors;
using galriVik.Informes2.AlbaranCliente;

namespace galriVik.AlbaranCliente
{
	public partial class ctrlListadoAlbaranes : UserControl
	{

		private void bImprimir_Click(object sender, EventArgs e)
		{
            // With nothing selected, nothing is printed.
            if (gridView1.SelectedRowsCount == 0) { return; }
            ErpAlbaranClienteCollection ac = new ErpAlbaranClienteCollection();
            List<int> ids_Docs_alb = new List<int>();
            int[] rows = this.gridView1.GetSelectedRows();
            List<int> hijos = new List<int>();
            // The loop reads ids from hijos, the rows this helper derives from the selection, not
            // from rows itself.
            Funciones_Estandar.obtener_hijos_grid(rows, ref gridView1, ref hijos);
            List<string> listaclientes = new List<string>();

            //Rellenamos la lista de los ids
            for (int i = 0; i < hijos.Count; i++)
            {
                // The id comes from the cell's display text, so a non-numeric value makes
                // int.Parse throw.
                int id_doc = int.Parse(gridView1.GetRowCellDisplayText(hijos[i], colalbaranCliente_Id));
                ids_Docs_alb.Add(id_doc);
                string listaClientes=gridView1.GetRowCellDisplayText(hijos[i], ColCodCli);
                listaclientes.Add(listaClientes);

                //Buscamos el cliente para ver si es autorizado
                    ErpAlbaranCliente alb = new ErpAlbaranCliente();
                    // Each note is loaded on its own to find its customer, so there is one load
                    // per row.
                    alb.LoadByPrimaryKey(id_doc);
                    ErpCliente cliente = new ErpCliente();
                    cliente.Query.Where(cliente.Query.ClienteCodigo == alb.AlbaranClienteCodCliente);
                    if (cliente.Query.Load())
                    {
                        if (cliente.ClienteAutorizado == true)
                        {
                            // Only customers flagged as authorized need this field. The return
                            // aborts the whole print, but chapters already recalculated for
                            // earlier notes in this loop stay recalculated.
                            if (alb.AlbaranclienteTerceroEntrega == null)
                            {
                            MessageBox.Show("Imposible generar la impresión, Albarán: " + alb.AlbaranClienteSerie + "-" + alb.AlbaranClienteNum.GetValueOrDefault() + "/" + alb.AlbaranClienteEjercicio + ". Rellene el autorizado");
                            return;
                        }
                        }
                }
                // ids_Docs_alb grows in step with the loop, so index i is the id added in this
                // pass.
                TiendaNegocio.CapitulosCN.Recalcula_Capitulos_Orden(1, ids_Docs_alb[i]);

            }
            // If the load fails, the method ends with no report and no message.
            if (ac.CustomCargaAlbaran_y_Delegaciones_por_id(ids_Docs_alb))
            {
                {
                    foreach (ErpAlbaranCliente ped in ac)
                    {
                        
                            // Converts codes to text on every note before the collection is bound
                            // to the report.
                            ped.cambiaCodigosPorTexto();
                        
                    }
                    inf01_albaran_venta_valorado informe = new inf01_albaran_venta_valorado();
                    informe.DataSource = ac;
                    // The footer uses only the first note. Its key is number, series and year
                    // joined with no separator, so number 15 and series "A" give "15A" followed by
                    // the year.
                    informe.lblpie.Value = ErpLineaembalajeCollection.detalleEmbalajesToString(ac[0].AlbaranClienteNum.GetValueOrDefault().ToString() + ac[0].AlbaranClienteSerie + ac[0].AlbaranClienteEjercicio) + "\r\n";

                    // Stops the report from prompting for its parameters before it is shown.
                    informe.RequestParameters = false;

                    ImprimirInforme dlg = new ImprimirInforme(informe, "AlbaranCliente", AlbaranClienteCN.copia_albaran(EmpresaData.Empresa));
                     dlg.Cod_clientes = listaclientes;
                    dlg.ids_Docs_alb = ids_Docs_alb;
                    dlg.albaranesClientes = true;
                    dlg.ShowDialog();
                    // The dialog is modal, so it is disposed only after the user closes it.
                    dlg.Dispose();

                    return;
                }
            }


		}

		private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{

		}

        private void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
            // Opens a note only when the binding source has a current item.
            if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
            {
                AbrirAlbSeleccionado();
            }
		}

        private void ultraGrid1_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
		{
			
		}

        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter) 
			{
            if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
                {
                    AbrirAlbSeleccionado();
                    // Handled is set only when a note opened, so an Enter with no current item
                    // still reaches the grid.
                    e.Handled = true;
                }
				
			}
		}



		private void bExcel_Click(object sender, EventArgs e)
		{
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
		}


        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
            Funciones_Estandar.guardaRegilla(this.ParentForm, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
		}

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            CargarAlbaran();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            frmfacturarLimites pantalla = new frmfacturarLimites();
            pantalla.StartPosition = FormStartPosition.CenterScreen;
            pantalla.ShowDialog();
            pantalla.Dispose();
            // Runs only after the modal limits dialog closes.
            panelControl1.Visible = false;
        }

        private void añadirIVAToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
