/*
 * Event handlers of the invoice list form act on the rows of gridView1. They cover editing with
 * audit log entries, printing or previewing the selected invoices, managing the grid layout, and
 * stamping shipping or receipt dates onto invoices and their linked delivery notes. Most handlers
 * read the invoice id from the colIdFactura display text of a row handle, then open a modal dialog
 * and dispose it once it closes. The date handlers reload each invoice by primary key before
 * saving. Whether FormBase.Existe_cfg("coche.cfg") returns true decides which shipping date is
 * written and whether delivery notes also change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using BusinessObjects;
using TiendaNegocio;
using ControlFormulario;
using galriVik.Presupuestos;
using galriVik.Informes2;
using galriVik.Genericas;
using galriVik.Facturas;
using EntitySpaces.Interfaces;
namespace galriVik.Clientes
{
    public partial class frmListadoFacturas : FormBase
    {
        /// <summary>
        /// Asks for confirmation first. Only Yes logs the focused invoice and its lines and opens
        /// FrmCambiosFactura with true. No and Cancel do nothing.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount > 0)
            {
                DialogResult result = MessageBox.Show("¿Desea actualizar los datos de la factura seleccionada?. Si continua el Sistema Registrará la operación de edición.", "Actualizar Datos de Factura", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    ErpFacturasEmitidas f =(ErpFacturasEmitidas) this.gridView1.GetFocusedRow();
                    // The header entry is logged with -1, and the id it returns is passed to each
                    // line entry below so the line records point back to this edit entry.
                    int IdLogError = Funciones_Estandar.Inserta_Registro_En_Log("cabfacturascli", "Editar",f,-1);
                    foreach (ErpFacturasEmitidasLineas l in f.ErpFacturasEmitidasLineasCollectionByIdCabeceraFk)
                    {
                        Funciones_Estandar.Inserta_Registro_En_Log("linfacturascli", "",l ,IdLogError);
                    }
                    // The id comes from the focused row's display text, not from the selected
                    // rows, and int.Parse throws if that text is not an integer.
                    FrmCambiosFactura h = new FrmCambiosFactura(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, this.colIdFactura)), true);
                    h.ShowDialog(); h.Dispose();
                }
            }
            else
            {
                MessageBox.Show("Imposible Realizar la operación");
            }
        }

        /// <summary>
        /// Builds one query with a Where per selected row. Selecting invoices 5 and 9 loads headers
        /// where IdFactura = 5 OR IdFactura = 9, and those headers feed the ListadoFacturas report.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            int i;
            int[] selectedRowHandles = this.gridView1.GetSelectedRows();
            ErpFacturasEmitidasCollection cabeceras = new ErpFacturasEmitidasCollection();
            cabeceras.QueryReset();
            // With Or as the default conjunction, the repeated Where calls are alternatives.
            // Combined with And, two different ids could never both match.
            cabeceras.Query.es.DefaultConjunction = esConjunction.Or;
            for (i = 0; i < this.gridView1.SelectedRowsCount; i++)
            {
                int IdFactura = Convert.ToInt32(this.gridView1.GetRowCellDisplayText(selectedRowHandles[i], this.colIdFactura));
                cabeceras.Query.Where(cabeceras.Query.IdFactura == IdFactura);
            }
            // When Load finds no matching rows it returns false, and the user is told there is
            // nothing to list.
            if (cabeceras.Query.Load())
            {
                galriVik.Informes2.ListadoFacturas.ListadoFacturas f = new galriVik.Informes2.ListadoFacturas.ListadoFacturas();
      
                f.DataSource = cabeceras;
                ImprimirInforme m = new ImprimirInforme(f, "ListadoFacturas");
                m.ShowDialog();
                m.Dispose();
            }
            else
            {
                MessageBox.Show("No hay datos que listar");
            }
        }
        /// <summary>
        /// Passes the ids of every selected row, in selection order, to the preview form. With no
        /// selection the list is empty.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            List<int> lista = new List<int>();
            int i;
            int[] selectedRowHandles = this.gridView1.GetSelectedRows();
            
            for (i = 0; i < this.gridView1.SelectedRowsCount; i++)
            {
                int IdFactura = Convert.ToInt32(this.gridView1.GetRowCellDisplayText(selectedRowHandles[i], this.colIdFactura));
                lista.Add(IdFactura);
            }
            frmpreviofacturae f = new frmpreviofacturae(lista);
            f.ShowDialog();
            f.Dispose();
        }
        /// <summary>
        /// Opens the same change form as toolStripButton7_Click, but with false, with no
        /// confirmation and with no log entries.
        /// </summary>
        private void btnmodifampli_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount > 0)
            {
                FrmCambiosFactura h = new FrmCambiosFactura(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, this.colIdFactura)), false);
                h.ShowDialog(); h.Dispose();
            }
            else
            {
                MessageBox.Show("Imposible Realizar la operación");
            }
        }
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current grid layout through the shared helper, which also receives the
            // configuration list and its click handler.
            Funciones_Estandar.guardaRegilla(this, this.gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A progress form runs on a helper thread while the layout is restored.
            // FinalizarHilo(5000) is called on both the success and the error path so it is always
            // ended.
            HiloNuevoCN t = new HiloNuevoCN();
            t.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // Rewinds the shared stream so the next restore reads the default layout from its
                // start again.
                str.Seek(0, SeekOrigin.Begin); 
                t.FinalizarHilo(5000);
                // Without coche.cfg, the colfechaenvio column is disposed after the restore, and
                // any exception from that is ignored.
                if (!FormBase.Existe_cfg("coche.cfg"))
                {
                    try
                    {
                        colfechaenvio.Dispose();
                    }
                    catch
                    {}
                }
            }
            catch
            {
                t.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.SelectAll();
        }
        /// <summary>
        /// For each selected row the invoice is reloaded by id and the chosen date is saved. With
        /// coche.cfg it goes into FechaEnvio and is copied to the delivery notes billed on that
        /// invoice. Without it, it goes only into FechaEnvioCliente.
        /// </summary>
        private void registrarFechaDeEnvíoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmFechaPresup f = new FrmFechaPresup();
            f.tit = "Fecha de Envío";
            if (f.ShowDialog() == DialogResult.OK)
            {
                DateTime fecha = f.fecha;
                int i = 0; int[] selectedRowHandles = this.gridView1.GetSelectedRows();
                for (i = 0; i < this.gridView1.SelectedRowsCount; i++)
                {
                    ErpFacturasEmitidas ap =(ErpFacturasEmitidas)  this.gridView1.GetRow(selectedRowHandles[i]);

                    ErpFacturasEmitidas lineafactura = new ErpFacturasEmitidas();
                    // A null IdFactura becomes 0 here, so the lookup is by key 0.
                    lineafactura.LoadByPrimaryKey(ap.IdFactura.GetValueOrDefault());
                    if (FormBase.Existe_cfg("coche.cfg"))
                    {
                        lineafactura.FechaEnvio = fecha;
                    }
                    else
                    {
                        lineafactura.FechaEnvioCliente  = fecha;
                    }
                    lineafactura.Save();
                    if (FormBase.Existe_cfg("coche.cfg"))
                    {
                        ErpAlbaranClienteCollection cab = new ErpAlbaranClienteCollection();
                        // Delivery notes are found through AlbaranClienteFacturaFk equal to the
                        // invoice id. If none match, nothing is saved for them.
                        cab.Query.Where(cab.Query.AlbaranClienteFacturaFk == lineafactura.IdFactura.GetValueOrDefault());
                        if (cab.Query.Load())
                        {
                            foreach(ErpAlbaranCliente auxalb in cab)
                            {
                                auxalb.AlbaranclienteFechaEnvio = lineafactura.FechaEnvio;
                            }
                            cab.Save();
                        }
                    }
                }
            }
            // The date dialog is disposed whether it returned OK or not.
            f.Dispose();
        }
        /// <summary>
        /// Same loop as the shipping date handler, but it always writes FechaRecepcion and always
        /// copies it to the linked delivery notes, whatever the configuration.
        /// </summary>
        private void registrarFechaDeRecepciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmFechaPresup f = new FrmFechaPresup();
            f.tit = "Fecha de Recepción";
            if (f.ShowDialog() == DialogResult.OK)
            {
                DateTime fecha = f.fecha;
                int i = 0; int[] selectedRowHandles = this.gridView1.GetSelectedRows();
                for (i = 0; i < this.gridView1.SelectedRowsCount; i++)
                {
                    ErpFacturasEmitidas ap = (ErpFacturasEmitidas)this.gridView1.GetRow(selectedRowHandles[i]);

                    ErpFacturasEmitidas lineafactura = new ErpFacturasEmitidas();
                    lineafactura.LoadByPrimaryKey(ap.IdFactura.GetValueOrDefault());
                    lineafactura.FechaRecepcion = fecha; lineafactura.Save();
                    ErpAlbaranClienteCollection cab = new ErpAlbaranClienteCollection();
                    cab.Query.Where(cab.Query.AlbaranClienteFacturaFk == lineafactura.IdFactura.GetValueOrDefault());
                    if (cab.Query.Load())
                    {
                        foreach (ErpAlbaranCliente auxalb in cab)
                        {
                            auxalb.AlbaranclienteFechaRecepcion = lineafactura.FechaRecepcion;
                        }
                        cab.Save();
                    }
                }
            }
            f.Dispose();
        }
        /// <summary>
        /// Releases the designer components container, when one exists, before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
