/*
 * Event handlers for an order-proposal form whose grid (gridView1) shows ErpGeneraPedidos rows
 * bound through bindingSource1 to erpGeneraPedidosCollection1. Lines come into the proposal from
 * an Excel sheet or from the purchase basket, and the heavier loads run through
 * Funciones_Estandar.Ejecuta_Funcion_Con_Carga with a caption and a confirmation text. Several
 * handlers work on the selected grid rows: they print annual statistics, reclassify incomplete
 * articles, or delete lines together with their basket records. After any handler changes entity
 * objects directly, it calls ResetBindings(false) so the grid repaints. The warehouse list in lalm
 * can only be rebuilt while the proposal has no lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TiendaNegocio;
using BusinessObjects;
using galriVik.Genericas;
using TiendaComun;
using galriVik.Informes2;
using galriVik.Almacenes;
using EntitySpaces.Interfaces;
using galriVik.Comunes;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.Common;
using System.Data;

namespace galriVik.Almacenes.Aprovisionamiento
{
    public partial class frmGeneraPedidos : ControlFormulario.FormBase
    {
        private void btnimportaexell_Click(object sender, EventArgs e)
        {
            // The dialog supplies the sheet as a table. It is disposed on both the OK path and the
            // cancel path.
            galriVik.Administracion.FrmPedirExcel frmpedirexcell = new galriVik.Administracion.FrmPedirExcel();




            if (frmpedirexcell.ShowDialog() == DialogResult.OK)
            {
                // The sheet is kept in the form field tabla, where the processing routines read
                // it.
                tabla = frmpedirexcell.table;
                frmpedirexcell.Dispose();
               
                
            }
            else
            {
                frmpedirexcell.Dispose();
                return;
            }


             
                // If the config file ImportaGeneraPedidoAvanzado.cfg exists, the advanced import
                // routine runs; otherwise the plain one does. Both routines run under the same
                // loading caption and confirmation question.
                if (!Existe_cfg("ImportaGeneraPedidoAvanzado.cfg"))
                    Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Insertando Generador de Excel", procesar_excell, "¿ Deseas Cargar los Artículos del Excel Seleccionado  ?", false);
                else
                    Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Insertando Generador de Excel", procesar_excell_avanzado, "¿ Deseas Cargar los Artículos del Excel Seleccionado  ?", false);
            
           
           
            // Closes the dialog's connection only after the chosen import routine has finished.
            frmpedirexcell.con.Close();
        }

       
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
           
            // Loads the purchase basket into the proposal through procesar_compra.
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Insertando Generador desde Cesta de Compra", procesar_compra, "¿ Deseas Cargar la Cesta de Compra ?", false);
           
        }

        private void imprimirEstadisticasAnualesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount > 0)
            {
                try
                {
                    List<string> codigos = new List<string>();
                    // Selected row handles are turned into product codes, using the display text
                    // of the Codigo column.
                    int[] idx = this.gridView1.GetSelectedRows();

                    for (int i = 0; i < idx.Length; i++)
                    {
                        codigos.Add(this.gridView1.GetRowCellDisplayText(idx[i], this.colCodigo));
                    }                    

                    VistaProductosCollection estadisticas = new VistaProductosCollection();
                    estadisticas.CustomCargarEstadisticasAnuales(codigos, "-1");

                    // The report is built and shown only when at least one statistics row came
                    // back.
                    if (estadisticas.Count > 0)
                    {
                        galriVik.Informes2.Productos.informeVistaProductos x = new galriVik.Informes2.Productos.informeVistaProductos();
                        x.DataSource = estadisticas;
                        ImprimirInforme y = new ImprimirInforme(x, "Productos");
                        y.ShowDialog();
                        y.Dispose();
                    }
                }
                catch { }
            }
        }

      
        private void actualizarArticulosImcompletosSeleccionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount > 0)
            {
                int[] idx = this.gridView1.GetSelectedRows();

                for (int i = 0; i < idx.Length; i++)
                {
                    ErpGeneraPedidos x = (ErpGeneraPedidos)this.gridView1.GetRow(idx[i]);

                    // Rows whose Sobrestock is 1 are left as they are. For any other row,
                    // Sobrestock becomes 2 when the product's trimmed type code equals the trimmed
                    // incompleto_estado, and 0 otherwise. If no product matches the code, the
                    // value stays unchanged.
                    if (x.Sobrestock != 1)
                    {
                        ErpProducto prod = new ErpProducto();

                        prod.Query.Where(prod.Query.ProductoCodigo .Equal(x.Codigo));
                        if (prod.Query.Load())
                        {
                            if (prod.ProductoCodTipo.Trim() ==incompleto_estado.Trim())
                            {
                                x.Sobrestock = 2;
                            }
                            else
                                x.Sobrestock = 0;
                        }
                    }
                }


                // The rows were edited directly, so the binding is reset to show the new flags.
                this.bindingSource1.ResetBindings(false);
            }
        }

        private void eliminarLineasSeleccionadasDePropuestaYCestaDeCompraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿ Deseas Eliminar las Líneas Seleccionadas de la Propuesta y de la Cesta de Compra ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int[] idx = this.gridView1.GetSelectedRows();

                // All selected rows are gathered before any of them is marked deleted, so every
                // handle lookup runs against the view as it was when the selection was read.
                List<ErpGeneraPedidos> eliminables = new List<ErpGeneraPedidos>();

                for (int i = 0; i < idx.Length; i++)
                {
                    ErpGeneraPedidos x = (ErpGeneraPedidos)this.gridView1.GetRow(idx[i]);

                    eliminables.Add(x);                    
                }

                foreach (ErpGeneraPedidos x in eliminables)
                {
                    if (x.IdCesta != null)
                    {
                        // IdCesta holds basket ids separated by pipes. For example, "12| 15"
                        // deletes basket records 12 and 15, because each piece is trimmed before
                        // int.Parse.
                        string[] ids = x.IdCesta.Split('|');

                        for (int i = 0; i < ids.Length; i++)
                        {
                            ErpCestaCompra cest = new ErpCestaCompra();
                            cest.LoadByPrimaryKey(int.Parse(ids[i].Trim()));
                            // Each basket record is deleted and saved at once.
                            cest.MarkAsDeleted();
                            cest.Save();
                        }
                    }
                    // The proposal row itself is only marked deleted here and is not saved in this
                    // handler.
                    x.MarkAsDeleted();
                }

                this.bindingSource1.ResetBindings(false);
                // Selection is cleared so the deleted rows' handles are not acted on again.
                this.gridView1.ClearSelection();
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Reloads the basket without wiping the proposal. As the prompt says, articles already
            // in the proposal keep their current values.
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Insertando Generador desde Cesta de Compra", procesar_compra_sin_alerta, "Si recargas la cesta, los artículos que ya estén en `la propuesta, no se reiniciarán.¿ Deseas Continuar ?", false);
        }

        private void toolStripButtonreinicia_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("Si reinicia la cesta, perderás la actual propuesta. ¿ Deseas Continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                // All current lines are marked deleted before the basket is loaded again, which
                // gives a fresh proposal. The empty message passes no confirmation text, because
                // the user already agreed above.
                this.erpGeneraPedidosCollection1.MarkAllAsDeleted();
                this.bindingSource1.ResetBindings(false);



                Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Insertando Generador desde Cesta de Compra", procesar_compra_sin_alerta, "", false);
            }
            
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Warehouses may only change while the proposal is empty; otherwise the user is told
            // to remove the lines first.
            if (erpGeneraPedidosCollection1.Count==0)
            {
                
            // The list is rebuilt first from the warehouses assigned to the current employee
            // (DepAlmResFk matched to the id of mainSGI.DependActual). A code is added only when
            // its warehouse record loads.
            lalm.Clear();
            ErpDependienteAlmacenCollection col_depalm = new ErpDependienteAlmacenCollection();
            col_depalm.Query.Where(col_depalm.Query.DepAlmResFk.Equal(DependientesCN.devuelve_id(mainSGI.DependActual)));
            if (col_depalm.Query.Load())
            {
                foreach (ErpDependienteAlmacen depalm in col_depalm)
                {
                    ErpAlmacen almacen = new ErpAlmacen();
                    almacen.Query.Where(almacen.Query.AlmacenCodigo.Equal(depalm.DepAlmAlmacenCod));
                    if (almacen.Query.Load())
                    {
                        lalm.Add(almacen.AlmacenCodigo, almacen.AlmacenNombre);
                    }


                    
                }
            }
            else
            {
                // With no employee assignment, it falls back to the user's own warehouse, which
                // must also have AlmacenPra set to true. If none matches, the form shows a message
                // and closes.
                ErpAlmacenCollection coleccion_almacenes = new ErpAlmacenCollection();
                coleccion_almacenes.Query.Where(coleccion_almacenes.Query.AlmacenPra.Equal(true) & coleccion_almacenes.Query.AlmacenCodigo.Equal(TiendaComun.UsuarioData.Almacen));
                if (!coleccion_almacenes.Query.Load())
                {
                    mbox.msgbox("Configure el almacén del usuario correctamente", false);
                    this.Close();
                    return;
                }
                
                foreach (ErpAlmacen ideposito in coleccion_almacenes)
                {
                    lalm.Add(ideposito.AlmacenCodigo, ideposito.AlmacenNombre);
                }
            }

            // Refreshes the warehouse selection from the rebuilt lalm.
            recarga_almacenes();
            }
            else
            {
                MessageBox.Show("No se puede añadir almacén, con lineas cargadas, elimine las lineas y vuelva a intentarlo");
            }
        }

        private void paraCubrirPendienteDeServirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            
            // Adjusts order quantities so they cover the quantity pending to be served, running
            // llegar_stock_pendiente under the loading caption.
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Modificando Cantidades a Pedir (LLegar a Cubrir Pendiente de Servir)...", llegar_stock_pendiente, "", false);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components before the base form disposes.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    
    }
}
