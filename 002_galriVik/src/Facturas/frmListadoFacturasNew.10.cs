/*
 * Lets the user send the invoices selected in the grid as documents, each to its client's default
 * email. It collects each selected row's invoice id, client code and email into parallel lists,
 * loads those invoices by a comma-separated id list and hands everything to an ImprimirInforme
 * dialog. Dispose releases the form's components.
 */
namespace galriVik.Facturas
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
    using BusinessObjects;
    using System.Data.OleDb;
    using Infragistics.Win;
    using TiendaNegocio;
    using TiendaComun;
    using TiendaNegocioAlmacen;
    using Image = System.Drawing.Image;
    using DevExpress.XtraReports.UI;
    using galriVik.Informes2.FacturaCliente;
    using galriVik.Informes2;

    public partial class frmListadoFacturasNew : ControlFormulario.FormBase
    {
        #region emailToolStripMenuItem3_Click

        private void envioDeDocumentosSelecciondosSinAgrupaciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no selected rows nothing happens and no message is shown.
            if (gridView1.SelectedRowsCount > 0)
            {
                int i;
                string query = "";
                int[] rowHandle = gridView1.GetSelectedRows();

                List<int> ids_Docs_sel = new List<int>();
                List<string> cliente_sel = new List<string>();

                List<string> emails = new List<string>();
                ErpFacturasEmitidasCollection facturasEmitidasColl = new ErpFacturasEmitidasCollection();
                string id_fact = "";
                // ids_Docs_sel, cliente_sel and emails grow together, so index n in each refers to
                // the same selected row.
                for (i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    int id = Convert.ToInt32(gridView1.GetRowCellDisplayText(rowHandle[i], colIdFactura));
                    string cliente = gridView1.GetRowCellDisplayText(rowHandle[i], colCodCliente);

                    ids_Docs_sel.Add(id);
                    cliente_sel.Add(cliente);
                    // One client without a configured email cancels the whole send, even for rows
                    // already gathered.
                    if (Devuelve_Correo_Defecto_Cliente(cliente).Trim() == "")
                    {
                        MessageBox.Show("Correo Cliente " + cliente + " No Configurado");
                        return;
                    }
                    emails.Add(Devuelve_Correo_Defecto_Cliente(cliente));
                    // Commas go between ids only, so ids 12, 15 and 20 become "12,15,20".
                    if (i != gridView1.SelectedRowsCount - 1)
                        id_fact += id.ToString() + ",";
                    else
                        id_fact += id.ToString();
                }
                // When this load returns false, no report is built and the user sees "No hay datos
                // que listar".
                if (facturasEmitidasColl.Custom_Carga_Lista_Facturas_Delegaciones_por_id(id_fact))
                {
                    InformeFacturaCliente rpt = new InformeFacturaCliente();
                    rpt.DataSource = facturasEmitidasColl;
                    // The report is bound to the loaded collection before being passed to the
                    // dialog.
                    ImprimirInforme imp = new ImprimirInforme(rpt, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));
                    imp.ids_Docs = ids_Docs_sel;
                    imp.Cod_clientes = cliente_sel;
                    imp.Correos = emails;
                    imp.agrupado_email = true;
                    imp.sin_comprimir = true;

                    imp.sin_agrupacion = true;
                    // The dialog is modal, so it is disposed only after the user closes it.
                    imp.ShowDialog();
                    imp.Dispose();
                }
                else
                    MessageBox.Show("No hay datos que listar");
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
