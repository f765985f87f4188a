/*
 * Handles actions on the customer albaran list: a cashier password check for an employee code, a
 * report drop-down built from per-user settings, commission creation for the selected grid rows,
 * and opening linked order or supplier albaran forms from grid cells. Both commission handlers
 * read ErpAlbaranCliente ids from gridView1 rows. They check every record before opening a dialog,
 * sum the total amount and taxable base, and pass both sums to a commission dialog. If the dialog
 * returns OK, its commission id is written on each record. Report menu items carry their report id
 * in Tag, and the click handler forwards that id to the main window.
 */
#region usando
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaNegocio;
using BusinessObjects;
using galriVik.Genericas;
using TiendaDatos;
using ControlFormulario;
using System.IO.Compression;
#endregion
using galriVik.PedCliente;

namespace galriVik.AlbaranCliente
{
    public partial class ctrlListadoAlbaranes : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Returns true when the employee with code cod exists and either the company does not
        /// require employee control or an entered password matches theirs. An empty cod, an unknown
        /// code or a cancelled first prompt returns false, and a non-numeric cod makes int.Parse
        /// throw.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool bCorrecto = true;
            bool bComprobado = false;
            int nIntento = 1;

            if (cod == "") return false;
            ErpDependientes tercero = new ErpDependientes();
            tercero.Query.Where(tercero.Query.Codigo == int.Parse(cod));
            if (tercero.Query.Load())
            {
                if (EmpresaCN.EmpresaControlDep(TiendaComun.EmpresaData.Empresa))
                {
                    string Pass = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                    if (Pass != null)
                    {
                        // nIntento starts at 1 and the loop stops once it reaches 3, so at most
                        // two entered passwords are compared: wrong then right gives true, wrong
                        // twice gives false.
                        while (!bComprobado && nIntento < 3)
                        {
                            if (DependientesCN.Comprueba_Pass(tercero.Password, Pass)) { bComprobado = true; bCorrecto = true; } //CONTRASEÑA CORRECTA
                            else //CONTRASEÑA INCORRECTA
                            {
                                MessageBox.Show("La contraseña no es correcta");
                                Pass = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                            }
                            nIntento++;
                        }
                        // Reached when the loop ended without any matching password.
                        if (!bComprobado) bCorrecto = false;
                    }
                    else bCorrecto = false;
                }
                else
                    bCorrecto = true;
            }
            else //TERCERO NO ENCONTRADO
            {
                bCorrecto = false;
            }
            return bCorrecto;
        }

        /// <summary>
        /// Adds the "Listados e Informes" drop-down only when at least one report is configured for
        /// the current user and this control's Name; otherwise the navigator is left unchanged.
        /// </summary>
        private void Carga_Informes_de_Generador()
        {
            ErpConfiguracionInformesFormularioCollection informes = new ErpConfiguracionInformesFormularioCollection();
            informes.Query.Where(informes.Query.IdUsuario == DBHelperBusiness.id_usuario && informes.Query.Formulario == this.Name);
            if (informes.Query.Load())
            {
                System.Windows.Forms.ToolStripDropDownButton principal = new System.Windows.Forms.ToolStripDropDownButton();
                // Inserting at Count - 1 places the button just before the navigator's last
                // existing item.
                eRP_ALBARAN_CLIENTEBindingNavigator.Items.Insert(eRP_ALBARAN_CLIENTEBindingNavigator.Items.Count - 1, principal);
                principal.Text = "Listados e Informes";

                foreach (ErpConfiguracionInformesFormulario informe in informes)
                {
                    System.Windows.Forms.ToolStripItem hijo = principal.DropDownItems.Add(informe.NombreInforme);
                    // Informes_Item_Pulsado reads this report id back from Tag when the item is
                    // clicked.
                    hijo.Tag = informe.IdInforme.Value;
                    hijo.Click += Informes_Item_Pulsado;
                }
            }
        }

        private void Informes_Item_Pulsado(object sender, EventArgs e)
        {
            // sender is a child item created in Carga_Informes_de_Generador, so its Tag holds a
            // report id.
            System.Windows.Forms.ToolStripItem hijo = (System.Windows.Forms.ToolStripItem)sender;
            int numInforme = int.Parse(hijo.Tag.ToString());
            // Sends the report id as both message parameters to this process's main window, which
            // handles the rest.
            TiendaComun.Funciones.SendMessage(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle, 1025, new IntPtr(numInforme), new IntPtr(numInforme));
        }

        private void toolStripSeparator4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Groups the selected albaran records under one new employee commission. All records are
        /// checked before the dialog opens, so a rejected selection saves nothing.
        /// </summary>
        private void crearComisionDependienteDocumentosSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0) return;
            List<ErpAlbaranCliente> comisionados = new List<ErpAlbaranCliente>();
            int[] filasSeleccionadas = gridView1.GetSelectedRows();

            List<int> filasTotales = new List<int>();
            // The shared helper fills filasTotales with the row handles to process, derived from
            // the selected rows.
            galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(filasSeleccionadas, ref gridView1, ref filasTotales);
            decimal dBase = 0;
            decimal dImporte = 0;

            List<int> idcomisionistas = new List<int>();

            for (int i = 0; i < filasTotales.Count; i++)
            {
                ErpAlbaranCliente alb = new ErpAlbaranCliente();
                // The id comes from the cell's display text, so that text must parse as an int.
                alb.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(filasTotales[i], colalbaranCliente_Id)));

                if (alb.AlbaranclienteComisionDep.HasValue)
                {
                    MessageBox.Show("Existen Documentos comisionados en la selección");
                    return;
                }
                // GetValueOrDefault turns a missing agent into 0, so records with no agent group
                // together under 0. With agents 5, 5 and 7, the third record makes the count 2 and
                // the method stops.
                if (!idcomisionistas.Contains(alb.AlbaranClienteAgenteFk.GetValueOrDefault()))
                    idcomisionistas.Add(alb.AlbaranClienteAgenteFk.GetValueOrDefault());

                if (idcomisionistas.Count > 1)
                {
                    MessageBox.Show("Existen Diferentes Dependientes en la selección"); return;
                }
                dImporte += alb.AlbaranClienteImporte.GetValueOrDefault();
                dBase += alb.AlbaranClienteBaseImp.GetValueOrDefault();
                comisionados.Add(alb);
            }

            // idcomisionistas holds the single agent code found above. It is matched on Codigo to
            // find the employee whose IdDependiente the dialog takes.
            ErpDependientes dependiente = new ErpDependientes();
            dependiente.Query.Where(dependiente.Query.Codigo == idcomisionistas[0]);
            if (dependiente.Query.Load())
            {
                galriVik.Dependientes.FrmNuevaComision com = new Dependientes.FrmNuevaComision(-1, dependiente.IdDependiente.GetValueOrDefault());
                // b and t pass the summed taxable base and total amount to the dialog.
                com.b = dBase;
                com.t = dImporte;
                if (com.ShowDialog() == DialogResult.OK)
                {
                    // Records are stamped and saved only when the dialog returns OK; cancelling
                    // leaves them unchanged.
                    foreach (ErpAlbaranCliente a in comisionados)
                    {
                        a.AlbaranclienteComisionDep = com.id_comi;
                        a.Save();
                    }
                }
                com.Dispose();
            }
        }

        /// <summary>
        /// Follows the same flow as the employee commission, but uses each record's third party and
        /// marks AlbaranclienteComisionTer.
        /// </summary>
        private void crearComisionTerceroDocumentosSelccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0) return;
            List<ErpAlbaranCliente> comisionados = new List<ErpAlbaranCliente>();
            int[] filasSeleccionadas = gridView1.GetSelectedRows();

            List<int> filasTotales = new List<int>();
            galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(filasSeleccionadas, ref gridView1, ref filasTotales);
            decimal dBase = 0;
            decimal dImporte = 0;

            List<int> idcomisionistas = new List<int>();

            for (int i = 0; i < filasTotales.Count; i++)
            {
                ErpAlbaranCliente alb = new ErpAlbaranCliente();
                alb.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(filasTotales[i], colalbaranCliente_Id)));

                if (alb.AlbaranclienteComisionTer.HasValue)
                {
                    MessageBox.Show("Existen Documentos comisionados en la selección");
                    return;
                }
                // Unlike the employee version, a record with no third party stops the method
                // instead of being grouped under 0.
                if (!alb.AlbaranclienteTeceroFk.HasValue)
                {
                    MessageBox.Show("Existen Documentos Sin Terceros en la selección");
                    return;
                }
                if (!idcomisionistas.Contains(alb.AlbaranclienteTeceroFk.GetValueOrDefault()))
                    idcomisionistas.Add(alb.AlbaranclienteTeceroFk.GetValueOrDefault());

                if (idcomisionistas.Count > 1)
                {
                    MessageBox.Show("Existen Diferentes Terceros en la selección"); return;
                }
                dImporte += alb.AlbaranClienteImporte.GetValueOrDefault();
                dBase += alb.AlbaranClienteBaseImp.GetValueOrDefault();
                comisionados.Add(alb);
            }
            // The third-party id goes to the dialog directly, with no lookup as in the employee
            // version.
            galriVik.Distribuidores.FrmNuevaComisionDis com = new Distribuidores.FrmNuevaComisionDis(-1, idcomisionistas[0]);
            com.b = dBase;
            com.t = dImporte;
            if (com.ShowDialog() == DialogResult.OK)
            {
                foreach (ErpAlbaranCliente a in comisionados)
                {
                    a.AlbaranclienteComisionTer = com.id_comi;
                    a.Save();
                }
            }
            com.Dispose();
        }

        private void repositoryItemHyperLinkEdit1_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {

        }

        private void gridControl1_Click(object sender, EventArgs e)
        {
            // Click gives no coordinates, so the current mouse position is hit-tested to find the
            // clicked cell.
            System.Drawing.Point pt = gridControl1.PointToClient(System.Windows.Forms.Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView1.CalcHitInfo(pt);
            if (info.InRowCell)
            {
                int rowHandle = info.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn column = info.Column;
                if (column.Name == docpedido.Name)
                {
                    // The order form opens only while at least one row is selected. The order id
                    // still comes from the clicked row's colidpedido cell.
                    if (gridView1.SelectedRowsCount > 0)
                    {
                        int idPedidoCliente = -1;
                        try
                        {
                            idPedidoCliente = int.Parse(gridView1.GetRowCellDisplayText(rowHandle, colidpedido));
                        }
                        catch { }
                        if (idPedidoCliente != -1)
                        {
                            PedClienteDS ds = new PedClienteDS();
                            PedClienteCN.CargarPedido(ds, idPedidoCliente, false);
                            // The form is given the first order row that was loaded into the
                            // dataset.
                            galriVik.PedCliente.frmDatosPedido frm = new frmDatosPedido(ds.ERP_PEDIDO_CLIENTE[0]);
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }
                }
                // This check is separate, not an else, so it runs after the order check on every
                // cell click.
                if (column.Name == colalbprov.Name)
                {
                    int idAlbCliente = -1;
                    try
                    {
                        idAlbCliente = int.Parse(gridView1.GetRowCellDisplayText(rowHandle, colalbaranCliente_Id));
                    }
                    catch { }
                    if (idAlbCliente != -1)
                    {
                        ErpAlbaranCliente albaran = new ErpAlbaranCliente();
                        if (albaran.LoadByPrimaryKey(idAlbCliente))
                        {
                            // Only albaranes linked to a supplier albaran open a form; clicks on
                            // other rows do nothing.
                            if (albaran.AlbaranclienteAlbProvFk.HasValue)
                            {
                                AlbaranProvDS ds = new AlbaranProvDS();
                                AlbaranProveedorCN.CargarAlbaran(ds, albaran.AlbaranclienteAlbProvFk.GetValueOrDefault());
                                galriVik.AlbaranProveedor.frmDatosAlbProv frmAlb = new AlbaranProveedor.frmDatosAlbProv(ds.ERP_ALBARAN_PROVEEDOR[0]);
                                frmAlb.ShowDialog();
                                frmAlb.Dispose();
                            }
                        }
                    }
                }
            }
        }
    }
}
