/*
 * Part of the product editing form: it shows the measurement inputs that match a product's number
 * of dimensions, and reads and writes a few web fields straight to the ErpProducto entity by id.
 * It also handles parent/child combination products, keeps series and lot control mutually
 * exclusive, refreshes stock figures and opens the product's side dialogs. It computes an EAN
 * check digit, offers to rescale oversized images and keeps the price-rule combo in step with
 * prices. Several handlers share form state: m_iProductoId, the current row of
 * eRP_PRODUCTOBindingSource, the flags metal, stockdisponible and iniciando, and the pair regla /
 * ids_reglas. Actions that need a product id first save a new product through guarda_todo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

using DevExpress.XtraReports.UI;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;

using EntitySpaces.Interfaces;

using TiendaComun;
using TiendaDatos;
using BusinessObjects;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace galriVik.Productos
{
    public partial class frmNuevoProducto : ControlFormulario.FormBase
    {

     
        
        //======================================================================================
        private void establece_fijos(int dimensiones, ErpMedidaDetalleCollection d = null)
        {
            // The dimension count picks how many fixed-measure inputs are shown and which unit
            // label91 shows (m, m2 or m3). Cases 1 to 3 read d[0] up to d[dimensiones-1], so d
            // must be non-null with at least that many details; only case 0 works with the default
            // null. Any other value changes nothing.
            switch(dimensiones){
                case 0:
                    // With no dimensions, the fixed measures and the equivalence values are reset
                    // to "0" so stale numbers are not kept after the panels are hidden.
                    panelmedidasfijas.Visible = false;
                    editfija1.Text = "0";
                    editfija2.Text = "0";
                    editfija3.Text = "0";
                    panelequivalencia.Visible = false;
                    edtmetro.Text = "0";
                    edtpeso.Text = "0";
                    label91.Text = "m";
                    break;
                case 1:
                     // The equivalence panel is only switched on for metal products; when metal is
                     // false, cases 1 to 3 leave its visibility as it was.
                     if(metal){
                        panelequivalencia.Visible = true;
                     }
                    label91.Text = "m";
                    panelmedidasfijas.Visible = true;
                    labelprimeramadera.Visible = true;
                    editfija1.Visible = true;
                    labelmm1.Visible = true;
                    labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    // Unused second and third measures are zeroed as well as hidden, so a product
                    // that drops from more dimensions to one keeps no leftover values.
                    editfija2.Text = "0";
                    editfija3.Text = "0";
                    labelsegundamadera.Visible = false;
                    editfija2.Visible = false;
                    labelmm2.Visible = false;
                    labelterceramadera.Visible = false;
                    editfija3.Visible = false;
                    labelmm3.Visible = false;
                    break;
                case 2:
                     if(metal){
                        panelequivalencia.Visible = true;
                     }
                    label91.Text = "m2";
                    panelmedidasfijas.Visible = true;
                    labelprimeramadera.Visible = true;
                    labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    labelsegundamadera.Visible = true;
                    labelsegundamadera.Text = d[1].MedidadetalleDescripcion;
                    // Only the third measure is zeroed here; the first two stay as entered because
                    // both remain visible.
                    editfija3.Text = "0";
                    labelterceramadera.Visible = false;
                    editfija3.Visible = false;
                    labelmm3.Visible = false;
                    editfija1.Visible = true;
                    labelmm1.Visible = true;
                    editfija2.Visible = true;
                    labelmm2.Visible = true;
                    break;
                case 3:
                     if(metal){
                        panelequivalencia.Visible = true;
                     }
                    label91.Text = "m3";
                    panelmedidasfijas.Visible = true;
                    labelprimeramadera.Visible = true;
                    labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    labelsegundamadera.Visible = true;
                    labelsegundamadera.Text = d[1].MedidadetalleDescripcion;
                    labelterceramadera.Visible = true;
                    labelterceramadera.Text = d[2].MedidadetalleDescripcion;
                    editfija3.Visible = true;
                    labelmm3.Visible = true;
                    editfija1.Visible = true;
                    labelmm1.Visible = true;
                    editfija2.Visible = true;
                    labelmm2.Visible = true;
                    break;
            }
            


          }

//-------------------------------------------------------------------------------------
        private void Rellena_mostrar_precio(int Id)
        {
            // The entity is loaded apart from the form's dataset; if no row has this id, the
            // checkboxes keep their current state.
            ErpProducto P = new ErpProducto();
            if (P.LoadByPrimaryKey(Id))
            {
                // A null database flag is shown as unchecked.
                if (P.ProductoMostraprecioenweb.HasValue) chkprecioenweb.Checked = P.ProductoMostraprecioenweb.Value;
                else chkprecioenweb.Checked = false;

                if (P.ProductoPublicarEnWebSinStock.HasValue)
                {
                    // Same null rule for publishing without stock: null means unchecked.
                    chkmostrarsinstock.Checked = P.ProductoPublicarEnWebSinStock.Value;
                }
                else
                {
                    chkmostrarsinstock.Checked = false;
                }

            }
            P = null;
        }
//-------------------------------------------------------------------------------------
        private void Guarda_mostrar_precio(int Id)
        {
            // Writes both web checkboxes back to the stored product and saves; nothing is written
            // when the id is not found.
            ErpProducto P = new ErpProducto();
            if (P.LoadByPrimaryKey(Id))
            {
                P.ProductoMostraprecioenweb = chkprecioenweb.Checked;
                P.ProductoPublicarEnWebSinStock = chkmostrarsinstock.Checked;
                P.Save();
            }
            P = null;
        }

//-------------------------------------------------------------------------------------
        private void Rellena_Unidades_Minimas_Web(int Id)
        {
            ErpProducto P = new ErpProducto();
            if (P.LoadByPrimaryKey(Id))
            {
                // A null minimum web quantity is shown as 1, matching the default
                // Guarda_Unidades_Minimas_Web stores.
                if (P.ProductoUnidadesminimasweb.HasValue) edtundsminimas.Text = P.ProductoUnidadesminimasweb.Value.ToString();
                else edtundsminimas.Text = "1";
            }
            P = null;
        }
//--------------------------------------------------------------------------------------
        private void Rellena_Referencia_Web(int Id)
        {
            ErpProducto P = new ErpProducto();
            if (P.LoadByPrimaryKey(Id))
            {
                // A null web reference shows as an empty box.
                if (P.ProductoReferenciaweb != null) EdtRefWeb.Text = P.ProductoReferenciaweb.ToString();
                else EdtRefWeb.Text = "";
            }
            P = null;
        }
//-------------------------------------------------------------------------------------
        private void Guarda_Unidades_Minimas_Web(int Id)
        {
            ErpProducto P = new ErpProducto();
            if (P.LoadByPrimaryKey(Id))
            {
                // Blank input stores 1. Text that Convert.ToInt16 cannot parse, or that is outside
                // the Int16 range (for example "40000"), throws and is also stored as 1.
                if (edtundsminimas.Text.Trim() == "") P.ProductoUnidadesminimasweb = 1;
                else
                {
                    try
                    {
                        P.ProductoUnidadesminimasweb = Convert.ToInt16(edtundsminimas.Text.Trim());
                    }
                    catch
                    {
                        P.ProductoUnidadesminimasweb = 1;
                    }
                }

                P.Save();
            }
            P = null;
        }
//-------------------------------------------------------------------------------------
        private void Guarda_Referencia_Web(int Id)
        {
            ErpProducto P = new ErpProducto();
            if (P.LoadByPrimaryKey(Id))
            {
                // The text is stored as typed; an empty box stores an empty string, not null.
                P.ProductoReferenciaweb =EdtRefWeb.Text;
                P.Save();
            }
            P = null;
        }
//----------------------------------------------------------------------------------------
        private void Actualiza_padreId_BloqueadoVenta(int IdPadre)
        {
            // Marks the given product as blocked for sale and sets its parent id to -1.
            // producto_es_declinacion treats -1, like 0, as "not a child", so this product stays a
            // main product.
            ErpProducto P = new ErpProducto();
            if (P.LoadByPrimaryKey(IdPadre))
            {
                P.ProductoBloqueadoVenta = true;
                P.ProductoPadreId = -1;
                P.Save();
            }
            P = null;
        }

        
//-------------------------------------------------------------------------------------
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            // There is only something to detach when the combinations grid has rows.
            if (erpProductoCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea quitar la asociación?", "Quitar Asocicación", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The focused row of gridView3 is the child being detached.
                    ErpProducto pr = (ErpProducto)gridView3.GetFocusedRow();
                    // Clearing the declination text, parent id and order, and making it visible on
                    // its own again, turns the child back into a standalone product.
                    pr.ProductoDeclinacion = "";
                    pr.ProductoPadreId = null;
                    pr.ProductoOrdenHijo = 0;
                    pr.ProductoVisibleIndividualmente = true;
                    // The whole collection is saved, so other pending edits in
                    // erpProductoCollection1 are written too; cargarDeclinaciones then reloads the
                    // grid from the database.
                    erpProductoCollection1.Save();
                    cargarDeclinaciones();
                }
            }
            else
            {
                MessageBox.Show("No hay asociaciones para eliminar");
            }
        }

        private void dvstocks_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Only clicks on the "boton" column of a data row count; RowIndex is -1 for the header
            // row.
            if ((e.RowIndex < 0 || e.ColumnIndex != this.dvstocks.Columns["boton"].Index))
            {
                return;
            }
            // Products with a wood measure, on installations with madera.cfg, show their pieces.
            // Otherwise the stock detail opens for the warehouse code stored in the clicked row.
            if ((this.editmedidamadera.Text.Trim() != "") && ControlFormulario.FormBase.Existe_cfg("madera.cfg"))
            {
                FrmPiezasProducto producto = new FrmPiezasProducto(this.producto_codigoTextBox.Text);
                producto.ShowDialog();
                producto.Dispose();
            }
            else
            {
                galriVik.Genericas.frmStockAlmacenDetalle detalle = new galriVik.Genericas.frmStockAlmacenDetalle(this.producto_codigoTextBox.Text, this.dvstocks.Rows[e.RowIndex].Cells["acumulado_codAlmacen"].Value.ToString());
                detalle.ShowDialog();
                detalle.Dispose();
            }

                    }

        private void producto_controlaSerieCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Series and lot control cannot both be on. Setting Checked back to false fires this
            // handler again, and that second pass goes to the else branch and disables btnserie.
            if (producto_loteCheckBox.Checked && producto_controlaSerieCheckBox.Checked)
            {
                MessageBox.Show("Está marcada la gestión de lotes, no puede tener lotes y series marcadas a la vez");
                producto_controlaSerieCheckBox.Checked = false;
            }
            else btnserie.Enabled = producto_controlaSerieCheckBox.Checked;

        }


        private void btnserie_Click(object sender, EventArgs e)
        {

            // Serial numbers only exist for a saved product, so nothing happens in new-product
            // mode.
            if (!modo_nuevo)
            {
                frmVerNumSeriesProducto num = new frmVerNumSeriesProducto(producto_codigoTextBox.Text);
                num.ShowDialog();
                num.Dispose();

                try
                {
                    ProductosDS.ERP_PRODUCTORow pRow = (ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                    // After the serial-number dialog closes, the stock display is refreshed, since
                    // that dialog may have changed stock.
                    mostrarStockProducto(pRow, Funciones.WorkYear, Funciones.PERIODO_99);

                    AlmacenClass alm = new AlmacenClass();

                    // "-1" asks for stock across all warehouses for the current calendar year. Any
                    // nonzero real stock locks both the series and lot checkboxes.
                    decimal m = alm.getStock("-1", System.DateTime.Now.Year.ToString(), pRow.producto_codigo).dStockReal;
                    if (m != 0)
                    {
                        //y ya es distinto de 0 no puede cambiarse el control de series
                        producto_controlaSerieCheckBox.Enabled = false;
                        producto_loteCheckBox.Enabled = false;
                    }

                   // actulizar el stock real y el stock real físico
                   
                    TiendaComun.Enumerados.StockRealVirtual srv=ProductoCN.ConsultarStockProductoDetalle(pRow.producto_codigo,System.DateTime.Now.Year.ToString(),Funciones.PERIODO_99,"-1");
                    // The three boxes show real stock, available stock and a third figure. Without
                    // stockdisponible they are real, real plus virtual, and virtual. With it they
                    // are real, real minus the quantity pending on customer orders, and that
                    // pending quantity. For example, real 10 with 3 pending shows 10, 7 and 3.
                    if (!stockdisponible)
                    {
                        txtstockrealreal.Text = srv.dStockReal.ToString("n4");
                        txtStockReal.Text = (srv.dStockReal + srv.dStockVirtual).ToString("n4");
                        txtstockvirtu.Text = srv.dStockVirtual.ToString("n4");
                    }
                    else
                    {
                        ErpPedidoClienteLineasCollection c = new ErpPedidoClienteLineasCollection();
                        decimal total = 0;
                        // The custom query puts the pending total in the first row; when it
                        // returns false the total stays 0.
                        if (c.Custom_Lineas_Pedidos_Pendientes_suma("", pRow.producto_codigo))
                        {
                            total = c[0].PedCliLineaPdteRecibir.GetValueOrDefault();
                        }

                         // All three values use "n4", a number with four decimals.
                         txtstockrealreal.Text = srv.dStockReal.ToString("n4");
                        txtStockReal.Text = (srv.dStockReal - total).ToString("n4");
                        txtstockvirtu.Text = total.ToString("n4");

                        
                    
                    }
              

                }
                catch
                { }
            }
        }

       

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // "-1" as the first argument of the purchase-agreement dialog, alongside this
            // product's code.
            Pactos.Compras.frmPactoCompras pac = new galriVik.Pactos.Compras.frmPactoCompras("-1", producto_codigoTextBox.Text);
            pac.ShowDialog();
            pac.Dispose();
        }

        private void richEditControl1_BeforeExport(object sender, DevExpress.XtraRichEdit.BeforeExportEventArgs e)
        {

        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // A new product has id 0 until saved. It is saved first so the family dialog can link
            // to a real id, and nothing opens if saving fails.
            if (m_iProductoId == 0)
            {
                if (!guarda_todo()) return;
            }

            frmFamiliasMultiples multi = new frmFamiliasMultiples(FamiliaCN.dev_familia_id(producto_familia_fkTextBox.Text), m_iProductoId, true);
            multi.ShowDialog();
            multi.Dispose();
            // The dialog writes the families itself, so the form reloads them after it closes.
            carga_familias_multiples();
        }

    

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            ErpCaracteristicasCollection c = new ErpCaracteristicasCollection();
            // The product-characteristics dialog is pointless without defined characteristics, so
            // this check runs before the product is saved.
            if (!c.LoadAll())
            {
                MessageBox.Show("No Existen caracteristicas definidas");
            }
            else
            {
                if (m_iProductoId == 0)
                {
                    if (!guarda_todo()) return;
                }


                frmProdCaracteristicas car = new frmProdCaracteristicas(m_iProductoId);
                car.ShowDialog();
                car.Dispose();
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Same save-first rule as the other dialogs keyed by m_iProductoId.
            if (m_iProductoId == 0)
            {
                if (!guarda_todo()) return;
            }

            frmAccesorios acc = new frmAccesorios(m_iProductoId);
            acc.ShowDialog();
            acc.Dispose();
        }


        private void ultraGroupBox10_Click(object sender, EventArgs e)
        {
            
        }

        private void edtundsminimas_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void edtundsminimas_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) can be typed into the minimum-units box;
            // everything else is swallowed.
            if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void producto_es_declinacion()
        {
            // Decides whether the current product is a child combination and sets the editor to
            // match.
            ProductosDS.ERP_PRODUCTORow pRow = (ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;

 
            bool combinacion = true;
            // A product is a child only when its parent id is set and is neither 0 nor -1. Null, 0
            // and -1 all mean a main product that may hold combinations.
            if (!pRow.Isproducto_padreIdNull())
            {
                if (pRow.producto_padreId != 0 && pRow.producto_padreId != -1)
                {
                    combinacion = false;
                }
            }

            // Only children have an order within their parent; only main products can edit
            // declinations and their buttons.
            edtorden.Enabled = !combinacion;

            declinacionTextbox.Enabled = combinacion;
            gridControl1.Enabled = combinacion;
            simpleButton1.Enabled = combinacion;
            simpleButton2.Enabled = combinacion;
            simpleButton3.Enabled = combinacion;
            simpleButton4.Enabled = combinacion;
            simpleButton5.Enabled = combinacion;
            simpleButton7.Enabled = combinacion;
            chkprecioenweb.Enabled = combinacion;
            producto_publicarEnWebCheckBox.Enabled = combinacion;
            producto_publicarEnWebLabel.Enabled = combinacion;
            lblprecioenweb.Enabled = combinacion;

            // A child never shows its price on the web or publishes on its own, so both are forced
            // off. This writes publicarEnWeb into the bound row, not just the checkbox.
            if (!combinacion)
            {
                chkprecioenweb.Checked = false;
                pRow.producto_publicarEnWeb = false;
                
                //mostrar enlace al producto padre
                ErpProducto erpPadre = new ErpProducto();
                // The link text becomes "( code ) description" of the parent, and the parent id
                // goes into Tag for Enlace_LinkClicked.
                if(erpPadre.LoadByPrimaryKey(pRow.producto_padreId)){
                    Enlace.Text="( " + erpPadre.ProductoCodigo + " ) " + erpPadre.ProductoDescripcion;
                    Enlace.Tag=erpPadre.ProductoId;

                }
            }

            // The combination panel with the parent link is shown only for children.
            panelcombinancion.Visible = !combinacion;
        }
    
//abrir producto padre
        private void Enlace_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
         int prod=0;
         try
         {
             // Tag holds the parent id set in producto_es_declinacion; a Tag that cannot be
             // converted shows a message and opens nothing.
             prod=Convert.ToInt32(Enlace.Tag);
         }
         catch
         {
                MessageBox.Show("Falló la llamada el producto padre");
                return;
         }
            // Opens another instance of this form on the parent alone, with that id as both the
            // list and the starting product.
            frmNuevoProducto frm = new frmNuevoProducto(new System.Collections.Generic.List<int> {prod}, prod);
            frm.ShowDialog();
            frm.Dispose();

        }

        private void producto_publicarEnWebCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Publishing without stock only makes sense for published products, so unpublishing
            // also clears and disables that option.
            chkmostrarsinstock.Enabled = producto_publicarEnWebCheckBox.Checked;
            if (!chkmostrarsinstock.Enabled)
                chkmostrarsinstock.Checked = false;
        }

        private void gridView4_DoubleClick(object sender, EventArgs e)
        {
            // Opens the offer for the focused row, but only when some row is selected.
            if (gridView4.SelectedRowsCount != 0)
            {
                 ErpOfertas oferta = (ErpOfertas)gridView4.GetFocusedRow();

                 Ofertas.frmFichaOferta of = new galriVik.Ofertas.frmFichaOferta((int)oferta.OfertaId);
                 of.ShowDialog();
                 of.Dispose();
             }

        }

        private void revisar_tam_imagenes_para_reescalar(string img1, string img2, string img3, string img4)
        {

            //revisar el tamaño de las imagenes, si no es menor de 1 MB, ofrecerse a reescalar
            long lig1 = 0;
            long lig2 = 0;
            long lig3 = 0;
            long lig4 = 0;

            // Sizes are in KB, using integer division by 1024. An empty path leaves the size at 0,
            // so that image never triggers rescaling. A non-empty path must point to an existing
            // file, since FileInfo.Length throws otherwise.
            if (img1.Trim().Length > 0)
            {
                FileInfo fi = new FileInfo(img1);
                lig1 = fi.Length / 1024;
            }


            if (img2.Trim().Length > 0)
            {
                FileInfo fi2 = new FileInfo(img2);
                lig2 = fi2.Length / 1024;
            }

            if (img3.Trim().Length > 0)
            {
                FileInfo fi3 = new FileInfo(img3);
                lig3 = fi3.Length / 1024;
            }

            if (img4.Trim().Length > 0)
            {
                FileInfo fi4 = new FileInfo(img4);
                lig4 = fi4.Length / 1024;
            }

            // Because of the truncation, the limit is more than 1024 whole KB. A file of 1,049,600
            // bytes gives 1025 KB and is offered for rescaling; 1,049,599 bytes gives 1024 KB and
            // is not.
            if (!(lig1 <= 1024 && lig2 <= 1024 && lig3 <= 1024 && lig4 <= 1024))
            {

                //si alguna imagen excede de 1MB
                if (System.Windows.Forms.MessageBox.Show("Alguna de las imágenes sobrepasa el tamaño recomendado de 1 MB , ¿Desea Reescalarlas a un tamaño menor?", "Reescalado Imágenes", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Only the images over the limit are passed to the rescaling routine, each on
                    // its own call.
                    if (lig1 > 1024)
                    {
                        Funciones.lanza_proceso_dll(Funciones.func_dll.Reescalar_Imagen, img1, false);
                    }

                    if (lig2 > 1024)
                    {
                        Funciones.lanza_proceso_dll(Funciones.func_dll.Reescalar_Imagen, img2, false);
                    }

                    if (lig3 > 1024)
                    {
                        Funciones.lanza_proceso_dll(Funciones.func_dll.Reescalar_Imagen, img3, false);
                    }
                    if (lig4 > 1024)
                    {
                        Funciones.lanza_proceso_dll(Funciones.func_dll.Reescalar_Imagen, img4, false);
                    }
                }
            }
            
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // The row is looked up by the form's product id. The purchase-by-supplier dialog opens
            // only when that code already exists in the database.
            ProductosDS.ERP_PRODUCTORow pRow = productosDS.ERP_PRODUCTO.FindByproducto_id(m_iProductoId);
            if (ProductoCN.ExisteCodigo(pRow.producto_codigo))
            {
                frmProductosCompraProveedor cliprov = new frmProductosCompraProveedor(pRow.producto_codigo, "");
                cliprov.ShowDialog();
                cliprov.Dispose();
            }

        }

        private void chkventaweb_CheckedChanged(object sender, EventArgs e)
        {
            // Selling on the web forces the price to be shown and locks that checkbox. Unchecking
            // unlocks it but leaves it checked.
            if (chkventaweb.Checked)
            {
                chkprecioenweb.Enabled = false;
                chkprecioenweb.Checked = true;
            }
            else
            {
                chkprecioenweb.Enabled = true;
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Same existence check before opening the product's translations.
            ProductosDS.ERP_PRODUCTORow pRow = productosDS.ERP_PRODUCTO.FindByproducto_id(m_iProductoId);
            if (ProductoCN.ExisteCodigo(pRow.producto_codigo))
            {
                frmProdIdiomas cliprov = new frmProdIdiomas(pRow.producto_codigo);
                cliprov.ShowDialog();
                cliprov.Dispose();
            }
        }

        private int calcula_digito_verificacion_EAN(string codigo)
        {

            //EAN13 ej:
            //56312345555555-->donde 45 prefijo de españa, 5555555 codigo producto 0 relleno
            //El último dígito es un número de control que se calcula según el siguiente algoritmo:
            //1Suma los dígitos que ocupan posiciones pares.
            //2Suma los dígitos que ocupan posiciones impares.
            //3Multiplica el resultado de la suma anterior por 3.
            //4Suma al resultado del apartado anterior, los dígitos que ocupan posiciones impares.
            //5Al resultado anterior le añadimos el dígito de control y nos debe dar una cifra terminada en 0.

            int suma = 0;

            // Digits at odd indexes (the 2nd, 4th and so on from the left) are weighted by 3, and
            // the others by 1. Any non-digit ends the calculation with -1 after a message.
            for (int i = 0; i < codigo.Length; i++)
            {
                try
                {
                    int n = int.Parse(codigo[i].ToString());
                    if (i % 2 != 0) suma += n * 3;//es par
                    else suma += n;//es impar
                }
                catch
                {
                    MessageBox.Show("Hay caracteres no numéricos en el código de barras, no se puede calcular ");
                    return -1;
                }
            }


            int dgv = 0;
            // Counts up to the next multiple of 10. For "12" the sum is 1 + 2*3 = 7, three steps
            // reach 10, and the result is 3. A sum that is already a multiple of 10 gives 0.
            for (int j = 0; j < 10; j++)
            {
                if ((suma % 10) == 0) return dgv;
                dgv++;
                suma++;
            }

            return dgv;


        }

        private void producto_controlaSerieLabel_Click(object sender, EventArgs e)
        {

        }

        private void producto_loteCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the series handler: switching lots on while series are on undoes it, and
            // the re-fired event disables btnlote.
            if (producto_loteCheckBox.Checked && producto_controlaSerieCheckBox.Checked)
            {
                MessageBox.Show("Está marcada la gestión de números de serie, no puede tener lotes y series marcadas a la vez");
                producto_loteCheckBox.Checked = false;
            }
            else btnlote.Enabled = producto_loteCheckBox.Checked;
        }

        private void btnlote_Click(object sender, EventArgs e)
        {
            // An empty warehouse code is passed, and the form opens modeless with Show, unlike the
            // modal dialogs elsewhere here.
            galriVik.Genericas.frmStockAlmacenDetalle detalle = new galriVik.Genericas.frmStockAlmacenDetalle(producto_codigoTextBox.Text, "");
            detalle.Show();

            

            
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            
            // Requires a current row; a new product is saved first so the documents can be filed
            // under its producto_id.
            if (eRP_PRODUCTOBindingSource.Current != null)
            {
                if (m_iProductoId == 0)
                {
                    if (!guarda_todo()) return;
                }

                ProductosDS.ERP_PRODUCTORow pRow = (ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;

                // Documents are filed under the "PRODUCTO" entity type and this product's id; the
                // title shows code and description.
                galriVik.Genericas.frmGestionDocumental gestion = new galriVik.Genericas.frmGestionDocumental("Documentos del Producto :" + pRow.producto_codigo + "(" + pRow.producto_descripcion + ")", "PRODUCTO", pRow.producto_id);
                gestion.ShowDialog();
                gestion.Dispose();
                
            }


        }

        private void ultraNumericEditor1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void comboBoxRetencion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of withholding type re-runs the withholding setup.
            Inicializar_TipoRetencion();
        }

        private void rellena_reglas_actualizacion_precios()
        {
            //cargar reglas de actualizacion de precios
            ErpMaestroReglasCollection reglas = new ErpMaestroReglasCollection();
            // Item k of cmbregla pairs with ids_reglas[k]: "No Actualizar" at index 0 pairs with
            // id 0, then each rule name pairs with its id. ids_reglas is only appended to here, so
            // this pairing holds when the list starts empty. cmbregla_SelectedIndexChanged relies
            // on it.
            reglas.LoadAll();

            cmbregla.Items.Clear();
            cmbregla.Items.Add("No Actualizar");
            ids_reglas.Add(0);

            foreach (ErpMaestroReglas r in reglas)
            {
                cmbregla.Items.Add(r.NombreRegla);
                ids_reglas.Add(r.Id.Value);
            }
        }

        private void edtPrecioCompraFijo_Validated(object sender, EventArgs e)
        {
            //formatear precio
            try
            {
                // Accepts the current culture's currency format. Text that does not parse becomes
                // 0. With DECIMALESCOMPRAS = 3 the format is "c3", so 12.5 is shown as currency
                // with three decimals.
                decimal d = decimal.Parse(edtPrecioCompraFijo.Text.Trim(), System.Globalization.NumberStyles.Currency);
                edtPrecioCompraFijo.Text = d.ToString("c" + EmpresaData.DECIMALESCOMPRAS.ToString());
            }
            catch
            {
                decimal d = 0;
                edtPrecioCompraFijo.Text = d.ToString("c" + EmpresaData.DECIMALESCOMPRAS.ToString());
            }


            ProductosDS.ERP_PRODUCTORow pRow = (ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
            // A new fixed purchase price is pushed through the product's current price rule,
            // passing the keep-margin checkbox.
            Actualiza_Precio_Segun_Reglas(pRow, regla,checkBoxNoTocarMargen.Checked,false);

        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            // Same existence check before opening sales by customer.
            ProductosDS.ERP_PRODUCTORow pRow = productosDS.ERP_PRODUCTO.FindByproducto_id(m_iProductoId);
            if (ProductoCN.ExisteCodigo(pRow.producto_codigo))
            {
                frmProductosVentaCliente cliprov = new frmProductosVentaCliente(pRow.producto_codigo);
                cliprov.ShowDialog();
                cliprov.Dispose();
            }

        }

        private void producto_margenVenta1TextBox_Validating(object sender, CancelEventArgs e)
        {
            // Each margin box turns empty text into "0" before validation ends, so the bound
            // numeric field always gets a number.
            if (producto_margenVenta1TextBox.Text == "")
            {
                producto_margenVenta1TextBox.Text = "0";
            }

        }

        private void producto_margenVenta2TextBox_Validating(object sender, CancelEventArgs e)
        {
            if (producto_margenVenta2TextBox.Text == "")
            {
                producto_margenVenta2TextBox.Text = "0";
            }

        }

        private void producto_margenVenta3TextBox_Validating(object sender, CancelEventArgs e)
        {
            if (producto_margenVenta3TextBox.Text == "")
            {
                producto_margenVenta3TextBox.Text = "0";
            }

        }

        private void producto_margenVenta4TextBox_Validating(object sender, CancelEventArgs e)
        {
            if (producto_margenVenta4TextBox.Text == "")
            {
                producto_margenVenta4TextBox.Text = "0";
            }

        }

        private void producto_margenVenta5TextBox_Validating(object sender, CancelEventArgs e)
        {
            if (producto_margenVenta5TextBox.Text == "")
            {
                producto_margenVenta5TextBox.Text = "0";
            }

        }

        private void producto_margenVenta6TextBox_Validating(object sender, CancelEventArgs e)
        {
            if (producto_margenVenta6TextBox.Text == "")
            {
                producto_margenVenta6TextBox.Text = "0";
            }

        }

        private void cmbregla_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made while the form is loading are ignored; iniciando is expected to be true
            // while the combo is filled and positioned.
            if (!iniciando)
            {
                // Nothing happens when the chosen rule id equals the current regla. That is also
                // why the revert in the else branch, which fires this handler again, is harmless.
                if (!(ids_reglas[cmbregla.SelectedIndex] == regla))
                {

                    //mensaje de regla actualizada?
                    //actualizacion de precios
                    if (mbox.msgbox("La regla de precios ha cambiado, ¿deseas asignar la nueva regla?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                    {
                        // Choosing "No Actualizar" sets regla to 0 and recalculates no prices.
                        regla = ids_reglas[cmbregla.SelectedIndex];

                        if (regla != 0)
                        {
                            // EndEdit commits pending edits in the bound controls to the row, so
                            // the recalculation uses the values on screen.
                            eRP_PRODUCTOBindingSource.EndEdit();
                            //Actualizar precios del producto
                            ProductosDS.ERP_PRODUCTORow pRow = (ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                            Actualiza_Precio_Segun_Reglas(pRow, regla, checkBoxNoTocarMargen.Checked,false);

                            ErpMaestroReglas regla_bd_aviso = new ErpMaestroReglas();
                            if (regla_bd_aviso.LoadByPrimaryKey(regla))
                            {
                                // Rules flagged NoAutomatica are only assigned here; the user is
                                // told to press Recalcular to apply them.
                                if (regla_bd_aviso.NoAutomatica.GetValueOrDefault()) mbox.msgbox("Atención. Se ha asignado una regla de precios con la propiedad NO APLICAR AUTOMATICAMENTE, para aplicar la regla asignada, Pulse el Botón Recalcular.", false);
                            }

                        }
                    }
                    else
                        cmbregla.SelectedIndex = ids_reglas.IndexOf(regla);

                }

            }
        
        }
    }
}
