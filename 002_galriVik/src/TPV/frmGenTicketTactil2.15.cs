/*
 * Manages the editable line grid of a touch-screen sales ticket. A line whose article code is null
 * or whitespace counts as blank, and the add, remove and detect helpers all use that test.
 * gridView1_ValidatingEditor takes each edited cell and handles it by column. A typed article code
 * is resolved to a product, the cashier may be asked for a weight, and the line is filled from the
 * product and tariff. Other columns write the typed value back to the line. Each path recalculates
 * the line and the ticket totals and then resets both binding sources so the grid redraws.
 * Form-level flags such as bloquea_rejilla, fija_error, activa_editor, nueva_cant and avance are
 * read or set along the way.
 */
#region Using

using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraEditors;
using galriVik.Genericas;
using TiendaComun;
using TiendaDatos;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinMaskedEdit;
using DevExpress.XtraReports.UI;
using TiendaNegocio;
using EntitySpaces.Core;
using System.Management;

#endregion

namespace galriVik.TPV
{
    public partial class frmGenTicketTactil2 : ControlFormulario.FormBase
    {

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Validate runs validation for the control that has focus before the new line is
            // added, so a half-typed cell is processed first.
            this.Validate();
            nueva_linea();
        }

        /// <summary>
        /// Keeps at most one blank line: a row is added only when none exists, but in both cases
        /// the grid focuses the last row and opens its editor. Does nothing while bloquea_rejilla
        /// is set.
        /// </summary>
        private void nueva_linea()
        {
            int cant = 1;
            if (bloquea_rejilla) return;
            fija_error = false;
            activa_editor = true;
            DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
            DevExpress.XtraGrid.GridControl grid = view.GridControl;
            // The quantity box goes back to "1" so the next article entered on the new line starts
            // from a quantity of one.
            tCantidad.Text = "1";
            nueva_cant = true;
            if (!existe_blanco())
            {
                // Redraw is suspended while the row is added, and the finally block resumes it
                // even if AddNew or RecalculaLinea throws.
                view.BeginUpdate();
                dgLineas.BeginUpdate();
                try
                {
                 
                    // The empty article code is what makes this row blank, so existe_blanco will
                    // find it and block a second blank row.
                    ErpAlbaranClienteLineas newRow = Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();
                    newRow.AlbCliLineaCodArticulo = "";
                    newRow.AlbCliLineaCodAlmacen = _datosCaja.caja_almacen;
                    newRow.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(_datosCaja.caja_almacen);

          
                    newRow.AlbCliLineaCantidad = Convert.ToDecimal(cant);
                    string tarifa = que_tarifa();
                   

                    newRow.AlbCliLineaProdDescripcion = "";
                    newRow.AlbCliLineaPorcIVA = 0;
                    newRow.AlbCliLineaPrecio = 0;


                    newRow.AlbCliLineaPrecioIva = 0;
                    newRow.AlbCliLineaPorcDto = 0;
                    newRow.AlbCliLineaDctoLineal = 0;
                    newRow.AlbCliLineaPorcentRet = 0;

                    // Recalculates this line's amounts from its zeroed prices, treating prices as
                    // VAT-inclusive when KeyData.Iva_Inc_Precios says so, rounded to
                    // EmpresaData.DECIMALES places.
                    newRow.RecalculaLinea(KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES);
          
            
                }
                finally
                {
                    view.EndUpdate();
                    dgLineas.EndUpdate();
                }
                // Ticket totals are recomputed before the line binding source is reset, so the
                // grid shows the new row together with up-to-date totals.
                EstablecePrecios(Ticket_actual);
                bindingSourcelineas.ResetBindings(false);


            }
                  // Puts the cursor on the first visible column of the last row and opens its
                  // editor so the cashier can type a code straight away.
                  view.Focus();
            view.FocusedColumn = view.VisibleColumns[0];
            view.FocusedRowHandle = view.RowCount - 1;
            view.ShowEditor();



        }

        /// <summary>
        /// Same row creation as nueva_linea but without suspending redraw, recomputing ticket
        /// totals, resetting bindings or moving focus, so the caller must refresh. Returns true
        /// only when a row was added; it returns false when the grid is locked or a blank line
        /// already exists.
        /// </summary>
        private bool nueva_linea_sin_refresco()
        {
            int cant = 1;
            bool res = false;
            if (bloquea_rejilla) return false;
            fija_error = false;
            activa_editor = true;
            DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
            DevExpress.XtraGrid.GridControl grid = view.GridControl;
            tCantidad.Text = "1";
            nueva_cant = true;
           
             if (! existe_blanco())
            {

                ErpAlbaranClienteLineas newRow =Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();
                newRow.AlbCliLineaCodArticulo = "";
                newRow.AlbCliLineaCodAlmacen = _datosCaja.caja_almacen;
                newRow.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(_datosCaja.caja_almacen);

                
                    newRow.AlbCliLineaCantidad = Convert.ToDecimal(cant);
                    string tarifa = que_tarifa();
                   

                    newRow.AlbCliLineaProdDescripcion =  "";
                    newRow.AlbCliLineaPorcIVA = 0;
                    newRow.AlbCliLineaPrecio= 0;


                    newRow.AlbCliLineaPrecioIva=0;
                    newRow.AlbCliLineaPorcDto= 0;
                    newRow.AlbCliLineaDctoLineal = 0;
                    newRow.AlbCliLineaPorcentRet = 0;

                    newRow.RecalculaLinea(KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES);
                    res = true;
            }
            return res;
        }


    

        /// <summary>
        /// Marks every blank line as deleted, then recomputes the ticket totals. Both binding
        /// sources are reset in the finally block so the grid is refreshed even if a step throws.
        /// </summary>
        private void elimina_blanco()
        {

            gridView1.BeginUpdate();
            dgLineas.BeginUpdate();
            try
            {
                foreach (ErpAlbaranClienteLineas linea in Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                {
                    if (linea.AlbCliLineaCodArticulo == null || linea.AlbCliLineaCodArticulo.Trim() == "") linea.MarkAsDeleted();
                }

                EstablecePrecios(Ticket_actual);
            
            }
            finally
            {
                dgLineas.EndUpdate();
                gridView1.EndUpdate();
                eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                bindingSourcelineas.ResetBindings(false);
            }

        }

        /// <summary>
        /// Same blank-line deletion as elimina_blanco, but with no totals recomputation and no grid
        /// refresh.
        /// </summary>
        private void elimina_blanco_sin_refresco()
        {

      
         foreach (ErpAlbaranClienteLineas linea in Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                {
                    if (linea.AlbCliLineaCodArticulo == null || linea.AlbCliLineaCodArticulo.Trim() == "") linea.MarkAsDeleted();
                }

        
            

        }
        /// <summary>
        /// Stops at the first line whose code is null or whitespace; an empty collection yields
        /// false.
        /// </summary>
        private bool existe_blanco()
        {
            bool res = false;
            foreach (ErpAlbaranClienteLineas linea in Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
            {
                if (linea.AlbCliLineaCodArticulo == null || linea.AlbCliLineaCodArticulo.Trim() == "")
                {
                    res = true;
                    break;
                }
            }
            return res;
        }

        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
      
        }

      

        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // sl is the default quantity of 1 that is used when a blank line is reset.
            int sl = 1;
            // avance starts true and is cleared only when a code entry is blank or rejected.
            avance = true;
            fija_error = false;
            // The current item of the line binding source is taken as the row being edited.
            ErpAlbaranClienteLineas linea = (ErpAlbaranClienteLineas)bindingSourcelineas.Current;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // The previous code is kept so a blank or rejected entry can be put back on the line
            // and in the editor.
            string codAnterior = linea.AlbCliLineaCodArticulo;
           

            // Pending binding-source edits are committed before the entity is modified directly.
            bindingSourcelineas.EndEdit();

            if (view.FocusedColumn == colAlbCliLineaCodArticulo )
            {
                if (e.Value != null)
                {
                    // Re-entering the same code returns at once, with no product lookup and no
                    // recalculation.
                    if (linea.AlbCliLineaCodArticulo == Convert.ToString(e.Value))
                    {
                        return;
                    } 
                     linea.AlbCliLineaCodArticulo = Convert.ToString(e.Value) ;
                }
               // A blank code, including one left when e.Value is null, restores the previous
               // code. This is not treated as an error, so fija_error stays false and the editor
               // stays valid.
               if (linea.AlbCliLineaCodArticulo == null || linea.AlbCliLineaCodArticulo.Trim() == "")
                {

                    linea.AlbCliLineaCodArticulo = codAnterior;
                    e.Value = codAnterior;
                    avance = false;
                    fija_error = false;
           
                    eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                    bindingSourcelineas.ResetBindings(false);
                   
                }
                else
                {
                    string codArtEntrada = linea.AlbCliLineaCodArticulo.Trim();
                    decimal cantidad = linea.AlbCliLineaCantidad.GetValueOrDefault();
                    // The typed code goes through ProductoCN.remplaza_asterico with the configured
                    // product code length before lookup.
                    codArtEntrada =  ProductoCN.remplaza_asterico(codArtEntrada, EmpresaData.LONCODPRODUCTO);

                    

                    // The code is passed with the current tariff number; a reply of "-1" means no
                    // replacement, and the code from the previous step is kept.
                    string codArtAux = Genericas.Funciones_Estandar.devuelve_cod_articulo_new (codArtEntrada, que_tarifa_numero());

                    if (codArtAux != "-1") codArtEntrada = codArtAux;


                    ErpProducto productoEntrada = new ErpProducto();
                    productoEntrada.Query.Where(productoEntrada.Query.ProductoCodigo == codArtEntrada);

                    // A code is rejected when no product loads or the product is a parent
                    // (EsPadre). Setting e.Valid to false keeps the editor open with the error
                    // text, and fija_error records the failure.
                    if (!productoEntrada.Query.Load() || ProductoCN.EsPadre(productoEntrada.ProductoId.GetValueOrDefault()) )
                    {
                        e.Valid = false;
                        e.ErrorText = "Código No Existente";
                        linea.AlbCliLineaCodArticulo = codAnterior;
                        e.Value = codAnterior;
                        avance = false;
                        fija_error = true;

                        eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                        bindingSourcelineas.ResetBindings(false);

                    }
                    else
                    {

                        // For products flagged by Obtener_peso_balanza, a dialog is opened with
                        // the product's VAT-inclusive price for the current tariff. The quantity
                        // is replaced by the dialog's cantidad only on OK; otherwise the line
                        // keeps its existing quantity.
                        if (ProductoCN.Obtener_peso_balanza(productoEntrada.ProductoCodigo))
                        {

                            frmsolicitarpeso f = new frmsolicitarpeso(ProductoCN.dame_precio_con_iva_tarifa(productoEntrada.ProductoId.GetValueOrDefault(), que_tarifa_numero()));
                           
                            f.ShowDialog();
                             f.Dispose();
                            if (f.DialogResult == DialogResult.OK)
                                {
                                    cantidad = f.cantidad;
                                   
                                }
                            

                        }
                        else
                        {

                            try
                            {

                                // In quick touch mode, a line that had no code before takes its
                                // quantity from tCantidad. For example, with "3" in the box and a
                                // blank line, cantidad becomes 3. If the text cannot be parsed,
                                // the empty catch keeps the line's existing quantity.
                                if (TpvData.VRapidaTactil)
                                {
                                    if (codAnterior == null || codAnterior.Trim() == "") { cantidad = Convert.ToDecimal(tCantidad.Text); }

                                }

                            }
                            catch { }


                        }


                        // The resolved code, the till's warehouse, the link to the current ticket
                        // and the chosen quantity are written before the line is filled from
                        // product data.
                        linea.AlbCliLineaCodArticulo = codArtEntrada;
                        e.Value = codArtEntrada;
                        linea.AlbCliLineaCodAlmacen = _datosCaja.caja_almacen;
                        linea.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(_datosCaja.caja_almacen);
                        linea.AlbCliLineaAlbaranFk = Ticket_actual.AlbaranClienteId;
                        linea.AlbCliLineaCantidad = cantidad;
                        string tarifa = que_tarifa();

                        // Fills the rest of the line (description, prices, VAT) from the product,
                        // using the client code in the text box, the current tariff and the
                        // CampoIvaTarifa tariff mode.
                        ProductoCN.InsertaDatosEnAlbaranClienteTPV(linea.AlbCliLineaCodArticulo,
                            linea, albaranCliente_CodClienteTextBox.Text, tarifa, TarifasCN.ModoTarifa.CampoIvaTarifa, true);

                        EstablecePrecios(Ticket_actual);

                        eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                        bindingSourcelineas.ResetBindings(false);
                    }
                   
                }

                // The code column returns here, so the common recalculation at the end of the
                // method does not run again for this column.
                return;
            }
            else if (view.FocusedColumn == colAlbCliLineaProdDescripcion)
            {

                // Editing the description on a blank line first resets the line to defaults and
                // sets e.Value to "", so the typed text is replaced by an empty description.
                if (linea.AlbCliLineaCodArticulo == null || linea.AlbCliLineaCodArticulo.Trim() == "")
                {
                    linea.AlbCliLineaCodArticulo = "";
                    linea.AlbCliLineaCodAlmacen = _datosCaja.caja_almacen;
                    linea.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(_datosCaja.caja_almacen);


                    linea.AlbCliLineaCantidad = Convert.ToDecimal(sl);
                    string tarifa = que_tarifa();


                    linea.AlbCliLineaProdDescripcion = "";
                    linea.AlbCliLineaPorcIVA = 0;
                    linea.AlbCliLineaPrecio = 0;


                    linea.AlbCliLineaPrecioIva = 0;
                    linea.AlbCliLineaPorcDto = 0;
                    linea.AlbCliLineaDctoLineal = 0;
                    linea.AlbCliLineaPorcentRet = 0;
                    e.Value = "";
   
                }

                if (e.Value != null) linea.AlbCliLineaProdDescripcion= Convert.ToString(e.Value);
                else
                    linea.AlbCliLineaProdDescripcion = null ;
 
            }
            else if (view.FocusedColumn == colAlbCliLineaCantidad)
                {

                    // Editing the quantity on a blank line resets it and forces e.Value to 1, so
                    // the quantity becomes 1 whatever was typed. A null value also gives 1.
                    if (linea.AlbCliLineaCodArticulo == null || linea.AlbCliLineaCodArticulo.Trim() == "")
                    {
                        linea.AlbCliLineaCodArticulo = "";
                        linea.AlbCliLineaCodAlmacen = _datosCaja.caja_almacen;
                        linea.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(_datosCaja.caja_almacen);


                        linea.AlbCliLineaCantidad = Convert.ToDecimal(sl);
                        string tarifa = que_tarifa();


                        linea.AlbCliLineaProdDescripcion = "";
                        linea.AlbCliLineaPorcIVA = 0;
                        linea.AlbCliLineaPrecio = 0;


                        linea.AlbCliLineaPrecioIva = 0;
                        linea.AlbCliLineaPorcDto = 0;
                        linea.AlbCliLineaDctoLineal = 0;
                        linea.AlbCliLineaPorcentRet = 0;
                        e.Value = 1;
 
                    }

                    if (e.Value != null) linea.AlbCliLineaCantidad = Convert.ToDecimal(e.Value);
                    else
                        linea.AlbCliLineaCantidad = Convert.ToDecimal(sl);
 
                }
            else if (view.FocusedColumn == colAlbCliLineaPrecioIva)
            {

                // Editing the price on a blank line resets it and forces the VAT-inclusive price
                // to 0.
                if (linea.AlbCliLineaCodArticulo == null || linea.AlbCliLineaCodArticulo.Trim() == "")
                {
                    linea.AlbCliLineaCodArticulo = "";
                    linea.AlbCliLineaCodAlmacen = _datosCaja.caja_almacen;
                    linea.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(_datosCaja.caja_almacen);


                    linea.AlbCliLineaCantidad = Convert.ToDecimal(sl);
                    string tarifa = que_tarifa();


                    linea.AlbCliLineaProdDescripcion = "";
                    linea.AlbCliLineaPorcIVA = 0;
                    linea.AlbCliLineaPrecio = 0;


                    linea.AlbCliLineaPrecioIva = 0;
                    linea.AlbCliLineaPorcDto = 0;
                    linea.AlbCliLineaDctoLineal = 0;
                    linea.AlbCliLineaPorcentRet = 0;
                    e.Value = 0;
                }

                if (e.Value != null) linea.AlbCliLineaPrecioIva = Convert.ToDecimal(e.Value);
                else
                    linea.AlbCliLineaPrecioIva = 0;

                // The net price is derived from the VAT-inclusive price: PrecioIva / (1 + PorcIVA
                // / 100), rounded to DECIMALES places away from zero. For example, 12.10 at 21%
                // gives 12.10 / 1.21 = 10.00, and 10 at 21% gives 8.2644…, which rounds to 8.26
                // with two decimals.
                linea.AlbCliLineaPrecio = Math.Round(linea.AlbCliLineaPrecioIva.GetValueOrDefault() / (1 + linea.AlbCliLineaPorcIVA.GetValueOrDefault() / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                 


            }
            else if (view.FocusedColumn == colAlbCliLineaPorcDto)
            {

                // Editing the discount on a blank line resets it and forces the discount to 0.
                if (linea.AlbCliLineaCodArticulo == null || linea.AlbCliLineaCodArticulo.Trim() == "")
                {
                    linea.AlbCliLineaCodArticulo = "";
                    linea.AlbCliLineaCodAlmacen = _datosCaja.caja_almacen;
                    linea.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(_datosCaja.caja_almacen);


                    linea.AlbCliLineaCantidad = Convert.ToDecimal(sl);
                    string tarifa = que_tarifa();


                    linea.AlbCliLineaProdDescripcion = "";
                    linea.AlbCliLineaPorcIVA = 0;
                    linea.AlbCliLineaPrecio = 0;


                    linea.AlbCliLineaPrecioIva = 0;
                    linea.AlbCliLineaPorcDto = 0;
                    linea.AlbCliLineaDctoLineal = 0;
                    linea.AlbCliLineaPorcentRet = 0;
                    e.Value = 0;
                }

                if (e.Value != null) linea.AlbCliLineaPorcDto = Convert.ToDecimal(e.Value);
                else
                    linea.AlbCliLineaPorcDto = 0;

            }


                // Shared tail for every column except the article code, including any column not
                // matched above. It recalculates the line, then the ticket totals, then refreshes
                // both binding sources.
                linea.RecalculaLinea(KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES);
                EstablecePrecios(Ticket_actual);

                eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                bindingSourcelineas.ResetBindings(false);

               
               

        }

        /// <summary>
        /// Reopens the grid editor once validation completes, so touch entry can carry on without
        /// another tap.
        /// </summary>
        private void gridView1_Validated(object sender, EventArgs e)
        {
            gridView1.ShowEditor();
        }

        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {

        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
       
        }

        private void dgLineas_Validating(object sender, CancelEventArgs e)
        {
           
        }

        private void dgLineas_Validated(object sender, EventArgs e)
        {
            
        }

        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
   
        }

        private void gridView1_GotFocus(object sender, EventArgs e)
        {
        
        }

        private void gridView1_LostFocus(object sender, EventArgs e)
        {
     
        }

        private void gridView1_ColumnChanged(object sender, EventArgs e)
        {
        
        }

        private void dgLineas_Enter(object sender, EventArgs e)
        {
    
        }

        private void frmGenTicketTactil2_Deactivate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs each time an editor is shown. Each key handler is removed before it is added, so
        /// the same editor instance never ends up with duplicate subscriptions when it is shown
        /// again.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
           
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                view.ActiveEditor.KeyDown -= new KeyEventHandler(Editor_KeyDown);
                view.ActiveEditor.KeyDown += new KeyEventHandler(Editor_KeyDown);
                view.ActiveEditor.KeyUp -= new KeyEventHandler(Editor_Keyup);
                view.ActiveEditor.KeyUp += new KeyEventHandler(Editor_Keyup);
            }
            
        }

    }
}
