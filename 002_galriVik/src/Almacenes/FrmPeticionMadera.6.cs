/*
 * Event handlers for the warehouse request form cover several tasks: choosing origin and
 * destination warehouse codes with the search key, printing the stored request lines, copying
 * generated quantities into delivered ones, and moving lines into or out of the purchase basket.
 * Request lines are reached through bindingSource2, which sits over
 * erpVistaPeticionesLineasCollection1. Most handlers call Validate first so that pending edits are
 * committed before any line is read. Basket removals write straight to the
 * ErpPeticionAlmacenLineas, ErpCestaPeticion and ErpCestaCompra entities, and then reset the
 * binding so the grid shows the new state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using ControlFormulario;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using Infragistics.Win.UltraWinDataSource;
using BusinessObjects;
using TiendaComun;
using galriVik.Genericas;

using EntitySpaces.Interfaces;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Almacenes
{
    public partial class FrmPeticionMadera : FormBase
    {
        private void sinSelecciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the grid selection is cleared; the rows and their data stay as they are.
            gridView1.ClearSelection();
        }

        private void edtalmorigen_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the key mapped to KeyData.tbusca opens the warehouse selector; other keys do
            // nothing here.
            if (e.KeyCode == KeyData.tbusca)
            {
                string dirCodigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                // An empty result from the selector means no choice was made, so the origin box
                // keeps its current text.
                if (dirCodigo != "")
                {
                    edtalmorigen.Text = dirCodigo;
                }
            }
        }

        /// <summary>
        /// This is the same lookup as the origin field, but the chosen code goes into the
        /// destination box.
        /// </summary>
        private void editalmdestino_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
                string dirCodigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                if (dirCodigo != "")
                {
                    editalmdestino.Text = dirCodigo;
                }
            }
        }

        private void btnGestDoc_Click(object sender, EventArgs e)
        {
          
        }

        private void btnimp_Click(object sender, EventArgs e)
        {
            // If validation of the focused editor fails, nothing is printed.
            if (!this.Validate()) return;

            // Printing is only offered outside new mode (modo_nuevo 1), because the lines are
            // queried by the stored request id.
            if (modo_nuevo != 1)
            {
                ErpVistaPeticionesLineasCollection col = new ErpVistaPeticionesLineasCollection();
                // A request without an id is filtered as id 0 through GetValueOrDefault.
                col.Query.Where(col.Query.PeticionLineaPetFk.Equal(peticion.PeticionId.GetValueOrDefault()));

                // When Load finds no lines, no preview opens and no message is shown.
                if (col.Query.Load())
                {
                    Informes2.Almacen.InformePeticion informe = new Informes2.Almacen.InformePeticion();
                    informe.DataSource = col;
                    Informes2.ImprimirInforme vp = new Informes2.ImprimirInforme(informe, "PeticionAlmacen");
                    vp.ShowDialog();
                    // The preview is modal, so it is disposed only after the user closes it.
                    vp.Dispose();
                }
            }
            else
                MessageBox.Show("Genere los movimientos, para poder imprimir.");
        }

        private void edtalmtransitorio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void btnentregado_Click(object sender, EventArgs e)
        {
            // The copy below runs whatever Validate returns.
            Validate();

            foreach (ErpVistaPeticionesLineas peticionlinea in erpVistaPeticionesLineasCollection1)
            {
                // Rows flagged as deleted are skipped, so their values stay untouched.
                if (peticionlinea.es.RowState != DataRowState.Deleted)
                {
                    // A null generated quantity becomes a delivered quantity of 0.
                    peticionlinea.PeticionLineaCantidadEntrega = peticionlinea.PeticionLineaCantidadGenera.GetValueOrDefault();
                }
            }

            // Passing false refreshes the bound values without re-reading the schema.
            bindingSource2.ResetBindings(false);
        }

        private void edtalmtransitorio_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void btnmovtrasito_Click(object sender, EventArgs e)
        {
                      
        }

        private void btnresolver_Click(object sender, EventArgs e)
        {
           
        }

        private void gridControl_Click(object sender, EventArgs e)
        {
            
        }

        private void añadirAComparaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;


            // Pending grid edits are pushed into bindingSource1 before the selection is read.
            bindingSource1.EndEdit();
            
            // The dictionary is keyed by product id, so two selected lines with the same product
            // make Dictionary.Add throw.
            Dictionary<int, ErpVistaPeticionesLineas> listcestacompra = new Dictionary<int, ErpVistaPeticionesLineas>();
            
            int[] filasSeleccionadas = gridView1.GetSelectedRows();

            var listaseleccion = new List<int>();
            // Only listaseleccion, filled by reference from the selected handles, drives the loop
            // below.
            Genericas.Funciones_Estandar.obtener_hijos_grid(filasSeleccionadas, ref gridView1,
                                                            ref listaseleccion);


            for (int i = 0; i < listaseleccion.Count; i++)
            {
                // The grid handle is turned into a line id, and Find then locates that id in
                // bindingSource2, so the grid's sort order has no effect.
                int indiceActual = bindingSource2.Find("PeticionLineaId", gridView1.GetRowCellValue(listaseleccion[i], colPeticionLineaId));
                ErpVistaPeticionesLineas peticionlinea = (ErpVistaPeticionesLineas)bindingSource2[indiceActual];

                // The first line with a non-zero state ends the whole action before the basket
                // form opens, so none of the earlier lines are added either.
                if (peticionlinea.PeticionLineaEstado.GetValueOrDefault() != 0)
                {
                    mbox.msgbox("No se puede añadir a la cesta una línea ya Existente" +
                        peticionlinea.Codproducto, false);
                    return ;
                }

                listcestacompra.Add(peticionlinea.PeticionLineaProdFk.GetValueOrDefault(), peticionlinea);
            }


            // The dictionary of selected lines is handed to the basket form, which is shown
            // modally.
            FrmAñadirCompraPeticion frmcesta = new FrmAñadirCompraPeticion(listcestacompra);
            frmcesta.ShowDialog();
            frmcesta.Dispose();

            bindingSource2.ResetBindings(false);

            
        }

        private void btnpeticionesnoresueltas_Click(object sender, EventArgs e)
        {
            
        }

        private void quitarDeCestaDeCompraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;

            if (mbox.msgbox("¿Desea Quitar la Línea de la Cesta de Compra?", "Petición Almacén", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Only the current row of bindingSource2 is handled, not a multi-row selection.
                ErpVistaPeticionesLineas peticionlinea = (ErpVistaPeticionesLineas)bindingSource2.Current;

                // Only state 1 counts as being in the basket; any other state shows a message and
                // returns without a refresh.
                if (peticionlinea.PeticionLineaEstado.GetValueOrDefault() == 1)
                {
                    ErpCestaPeticion divisioncestapeticion = new ErpCestaPeticion();
                    divisioncestapeticion.Query.Where(divisioncestapeticion.Query.CestaPeticionLineaFk.Equal(
                                                      peticionlinea.PeticionLineaId.GetValueOrDefault()));

                    // If no basket link row exists for the line, nothing changes apart from the
                    // binding refresh.
                    if (divisioncestapeticion.Query.Load())
                    {
                        ErpCestaCompra cestacompra = new ErpCestaCompra();
                        if (cestacompra.LoadByPrimaryKey(divisioncestapeticion.CestaPeticionCestaFk.GetValueOrDefault()))
                        {
                            // Example: a basket quantity of 10 with a share of 4 leaves 6, so the
                            // basket row is kept; a share of 10 leaves 0, so the basket row is
                            // deleted as well.
                            if (cestacompra.CestaCompraCantidad.GetValueOrDefault() -
                                divisioncestapeticion.CestaPeticionCantidad.GetValueOrDefault() <= 0)
                            {
                                cestacompra.MarkAsDeleted();
                                divisioncestapeticion.MarkAsDeleted();
                                peticionlinea.PeticionLineaEstado = 0;
                                // The bound view row is changed in memory only, so the stored
                                // request line is loaded and reset to state 0 separately.
                                ErpPeticionAlmacenLineas peticionalmacenlinea = new ErpPeticionAlmacenLineas();
                                peticionalmacenlinea.LoadByPrimaryKey(peticionlinea.PeticionLineaId.GetValueOrDefault());
                                peticionalmacenlinea.PeticionLineaEstado = 0;
                                // Saving goes in the order line, link, basket; each Save stands
                                // alone.
                                peticionalmacenlinea.Save();
                                divisioncestapeticion.Save();
                                cestacompra.Save();
                            }
                            else
                            {
                                // The basket row is kept, reduced by this line's share, and only
                                // the link is deleted.
                                cestacompra.CestaCompraCantidad = cestacompra.CestaCompraCantidad.GetValueOrDefault() -
                                                                  divisioncestapeticion.CestaPeticionCantidad.
                                                                      GetValueOrDefault();
                                divisioncestapeticion.MarkAsDeleted();
                                peticionlinea.PeticionLineaEstado = 0;
                                ErpPeticionAlmacenLineas peticionalmacenlinea = new ErpPeticionAlmacenLineas();
                                peticionalmacenlinea.LoadByPrimaryKey(peticionlinea.PeticionLineaId.GetValueOrDefault());
                                peticionalmacenlinea.PeticionLineaEstado = 0;
                                peticionalmacenlinea.Save();
                                divisioncestapeticion.Save();
                                cestacompra.Save();
                                
                            }
                        }
                    }
                }
                else
                {
                    mbox.msgbox("La Línea Seleccionada no está incluida en la cesta de compra", false);
                    return;
                }

                // The refresh makes the grid show the line's new state.
                bindingSource2.ResetBindings(false);
                
            }
        }

        private void btnimpexcell_Click(object sender, EventArgs e)
        {
        }
    }
}
