/*
 * Builds the list of lot entries for one product in one warehouse and hands it back to the caller.
 * The constructor copies the caller's lots into the form's own bound collection
 * (erpLoteInventarioCollection1, shown in the right grid), and Load fills the product header and
 * the left grid of available stock lots. Lines reach the list in three ways: typed in the top
 * editors (btnanadir_Click), picked from the stock grid (bNuevoDetalle_Click, double-click or the
 * Add key), or chosen through the lot search (toolStripButton1_Click). Each path either adds to a
 * matching existing line or appends a new one. Saving points the public field piezas at the
 * working collection and returns DialogResult.OK. no_edicion is read only in Load, so the caller
 * must set it before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using galriVik.Genericas;
using System.Collections;

using ControlFormulario;
namespace galriVik.Almacenes
{
    public partial class FrmRegistraEntradaLotesInventario : FormBase
    {
        /// <summary>
        /// Result read by the caller after an OK close. Until the form is saved it is an empty
        /// collection; saving assigns the bound collection itself, so no copy is made.
        /// </summary>
        public ErpLoteInventarioCollection piezas = new ErpLoteInventarioCollection();
        /// <summary>
        /// Loaded in Load by product code; it only supplies the code and description shown in the
        /// header.
        /// </summary>
        private  ErpProducto prod = new ErpProducto();
        /// <summary>
        /// Product code from the constructor. The stock-lot queries and the lot search selector are
        /// all filtered by it.
        /// </summary>
        private   string cod_art = "";
        private   decimal multiplicador = 1;
        /// <summary>
        /// Holds the stop bitmap under the key "Elimina"; every cell of the unbound Quitar column
        /// shows this same image.
        /// </summary>
        private  System.Collections.Hashtable Images = new System.Collections.Hashtable();
        private  Bitmap Img_Elimina = null;
        /// <summary>
        /// When true, Load hides the stock panel, the entry panel and the Quitar column, and
        /// disables saving. That also blocks the keyboard save, which checks the button's Enabled
        /// state.
        /// </summary>
        public bool no_edicion=false;
        private string alm = "";
        /// <summary>
        /// Flipped between 1 and 0 by btnsolicitud_Click, and each flip reloads the stock grid.
        /// </summary>
        private int modo_medida=1;
        public int consumo=0;
         /// <summary>
         /// New rows are created with AddNew and filled field by field, so edits made here leave
         /// the caller's piezas_ objects untouched until the caller reads piezas.
         /// </summary>
         public FrmRegistraEntradaLotesInventario(ErpLoteInventarioCollection piezas_, string cod_producto, string alm_)
        {
            InitializeComponent();
            cod_art = cod_producto;
            alm = alm_;
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Images.Add("Elimina", Img_Elimina);
            foreach (ErpLoteInventario lote in piezas_)
            {
                ErpLoteInventario li = erpLoteInventarioCollection1.AddNew();
                li.Cantidad = lote.Cantidad;
                li.Lote = lote.Lote;
                li.FechaCaducidad = lote.FechaCaducidad;
                li.Cajas = lote.Cajas;
                li.Ubicacion = lote.Ubicacion;
                li.IdEntrada = lote.IdEntrada;
                li.FechaEntrada = lote.FechaEntrada;
            }
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.edtpieza.Focus();
        }
        /// <summary>
        /// If no product matches cod_art, the header fields stay empty and the form still opens.
        /// The entry defaults set here match those in limpia: quantity 1, expiry today, zero boxes,
        /// empty lot and location.
        /// </summary>
        private void FrmRegistraEntradaLotesInventario_Load(object sender, EventArgs e)
        {
           // recoge todos los datos del producto
            prod.Query.Where(prod.Query.ProductoCodigo.Equal(cod_art));
            if(prod.Query.Load())
            {
                editcod.Text = prod.ProductoCodigo;
                editdes.Text = prod.ProductoDescripcion;
                
            }
            recarga_modo();
            
            edtpieza.EditValue = 1d;
            edtlote.Text = "";
            edtfecha.EditValue = DateTime.Now.Date;
            edtcaja.Text = "0";
            edtubica.Text = "";
            // Refreshes the right grid so the rows copied in the constructor appear.
            bindingSource1.ResetBindings(false);
            // Read-only mode: the existing lots stay visible, but no add, remove or save path is
            // reachable.
            if (no_edicion)
            {
                
                panelalmacen.Visible = false;
                panel3.Visible = false;
                
                colquitaruta.Visible = false;

                eRP_CLIENTEBindingNavigatorSaveItem.Enabled = false;

            }
            
        }

        /// <summary>
        /// QueryReset clears the previous query before the stock view is reloaded for this product
        /// and warehouse. This reload is what fills the left grid used by bNuevoDetalle_Click.
        /// </summary>
        private void recarga_modo()
        {
            erpVistaStockLotesCollection1.QueryReset();
            erpVistaStockLotesCollection1.CustomStockLotesVistaNumLote(cod_art, alm,"F", "");
            bindingSourcealmacen.ResetBindings(false);
            
        }

        private void establece_fijos(int dimensiones,  ErpMedidaDetalleCollection d, ErpProducto prod)
        {
            
        }

        private void recarga()
        {
            
        }

        #region combos editables
            private void textBox4_TextChanged(object sender, EventArgs e)
            {

            }
           
            /// <summary>
            /// Validate commits any pending editor value first; if validation fails the form stays
            /// open and piezas is unchanged. Setting DialogResult closes the form when it is shown
            /// modally.
            /// </summary>
            private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
            {
                if (!Validate()) return;
                piezas = erpLoteInventarioCollection1;
                this.DialogResult = DialogResult.OK;
                
            }

            /// <summary>
            /// Closes without DialogResult.OK, so piezas keeps its initial empty collection.
            /// </summary>
            private void bSalir_Click(object sender, EventArgs e)
            {
                this.Close();
            }

        #endregion

            /// <summary>
            /// Restores the entry defaults used at load and returns focus to the lot box, ready for
            /// the next typed entry.
            /// </summary>
            private void limpia()
            {
                edtpieza.EditValue = 1d;
                edtlote.Text = "";
                edtfecha.EditValue = DateTime.Now.Date;
                edtcaja.Text = "0";
                edtubica.Text = "";
                edtlote.Focus();
            }
            /// <summary>
            /// Manual entry path. It first checks the lot, expiry date and quantity, then looks the
            /// lot up in stock to find its entry id, and finally merges into an existing line or
            /// appends a new one.
            /// </summary>
            private void btnanadir_Click(object sender, EventArgs e)
            {
                Validate();
                string lot = "";
                lot=edtlote.Text.Trim();
                string ubica = null;
                // Stays at the default DateTime when the date editor shows only its separators.
                // That default is then used both for the stock lookup and for matching and
                // storing.
                DateTime fec=new DateTime();
                // Entry time defaults to now, unless a single stock match supplies its own entry
                // date.
                DateTime fec_entrada=DateTime.Now;
                if (edtlote.Text.Trim() == "")
                {
                    mbox.msgbox("El Lote no Puede esta Vacío", false);
                    edtlote.Focus();
                    return;
                }
                // VALIDA QUE LA FECHA SEA CORRECTA
                if (edtfecha.Text.Trim() != "/  /")
                {
                    try
                    {
                        // Parsed with the current culture; any failure stops the add and puts
                        // focus back on the date.
                        fec = DateTime.Parse(edtfecha.Text);
                    }
                    catch
                    {
                        mbox.msgbox("La fecha introducida es incorrecta", false);
                        edtfecha.Focus();
                        return;
                    }
                }
                // Typed box count. A stock match below replaces it with the stock row's box count.
                int numcajas = System.Convert.ToInt32(edtcaja.EditValue);
                decimal pieza2 = System.Convert.ToDecimal(edtpieza.EditValue);
                 if (pieza2 <= 0)
                            {
                                mbox.msgbox("La Cantidad del Lote No Puede ser 0 ó Negativa", false);
                                edtpieza.Focus();
                                return;
                            }
                 // A blank location becomes null, so later matching compares against lines whose
                 // Ubicacion is null.
                 if (edtubica.Text.Trim() != "") ubica = edtubica.Text.Trim();
                 int identrada = 0;
                 // se añade la fecha de entrada y id de entrada de entrada
                 ErpVistaStockLotesCollection stock_lot = new ErpVistaStockLotesCollection();
                 // Looks up stock by product, warehouse, lot, short-date expiry and location. With
                 // exactly one row, its entry id, entry date and box count are used. With several
                 // rows, the first is taken only when autolote.cfg exists; otherwise the user is
                 // sent to the select or search options. With no match, identrada stays 0.
                 if (stock_lot.CustomStockLotesPorNumero(cod_art, alm, lot, fec.ToShortDateString(),ubica))
                 {
                     // Several stock rows share this lot, location and expiry but have different
                     // entry ids.
                     if (stock_lot.Count > 1)
                     {
                         // aqui si que hay problemas ya que aunque tenemos la misma ubicacion y el mismo numero de lote
                         // hay 2 numeros de entrada posible, hacemos un mensaje que nos deje elegirlo por el lote
                         if (FormBase.Existe_cfg("autolote.cfg"))
                         {
                             identrada =System.Convert.ToInt32(stock_lot[0].IDEntrada);
                             fec_entrada = System.Convert.ToDateTime(stock_lot[0].FEntrada);
                             numcajas = System.Convert.ToInt32(stock_lot[0].Cajas);
                         }
                         else
                         {
                             mbox.msgbox("Existen Multiples Entradas para el lote seleccionado, Seleccione la entrada correcta desde la opción seleccionar" +
                             " o desde la opción buscar", false);
                             return;
                         }
                     }
                     else
                     {
                         identrada =System.Convert.ToInt32(stock_lot[0].IDEntrada);
                         fec_entrada = System.Convert.ToDateTime(stock_lot[0].FEntrada);
                         numcajas = System.Convert.ToInt32(stock_lot[0].Cajas);
                     }
                 }

                // With no entry id, a line matches on lot, location and expiry, and both quantity
                // and boxes are added. Example: existing lot L, quantity 5, 2 boxes, plus 3 units
                // with 1 box gives quantity 8 and 3 boxes. With an entry id, a line matches on
                // IdEntrada alone and only the quantity is added.
                bool true_ = false;
                foreach (ErpLoteInventario tallafila4 in erpLoteInventarioCollection1)
                {
                    if (identrada == 0)
                    {
                        // GetValueOrDefault makes a line with no expiry equal to the default
                        // DateTime, so it matches an entry whose date was left blank.
                        if (tallafila4.Lote == lot && tallafila4.Ubicacion == ubica && tallafila4.FechaCaducidad.GetValueOrDefault() == fec)
                        {
                            true_ = true;
                            // The matched line's entry date is overwritten with fec_entrada, which
                            // here is the time of this add.
                            tallafila4.FechaEntrada = fec_entrada;
                            tallafila4.Cantidad = tallafila4.Cantidad.GetValueOrDefault() + pieza2;
                            tallafila4.Cajas = tallafila4.Cajas.GetValueOrDefault() + numcajas;
                            break;
                        }
                    }
                    else
                    {
                        if (identrada == tallafila4.IdEntrada)
                        {
                            true_ = true;
                            tallafila4.Cantidad = tallafila4.Cantidad.GetValueOrDefault() + pieza2;
                            break;
                        }
                    }
                }
                // Nothing matched, so a new line is appended carrying the lookup results;
                // IdEntrada may be 0.
                if (true_ == false)
                {
                    ErpLoteInventario lote = erpLoteInventarioCollection1.AddNew();
                    lote.Lote = lot;
                    lote.Cantidad = pieza2;
                    lote.FechaCaducidad = fec;
                    lote.Ubicacion = ubica;
                    lote.Cajas = numcajas;
                    lote.IdEntrada = identrada;
                    lote.FechaEntrada = fec_entrada;
                }
                // The grid is refreshed before the editors are cleared, so the merged or new line
                // shows at once.
                bindingSource1.ResetBindings(false);
                limpia();
            }

        #region KeyUp
            /// <summary>
            /// Escape closes without saving. The save key works only while the save button is
            /// enabled and Control is not held. The Add key runs the same selection as the
            /// Seleccionar button.
            /// </summary>
            private void FrmRegistraEntradaLotesInventario_KeyUp(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Escape) { e.Handled=true;this.Close(); }
                if (e.KeyCode == TiendaComun.KeyData.tguarda & eRP_CLIENTEBindingNavigatorSaveItem.Enabled &&!e.Control) { e.Handled = true; eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs()); }
                if (e.KeyCode == Keys.Add) { e.Handled = true; bNuevoDetalle_Click(sender, new EventArgs()); }
                
            }

            /// <summary>
            /// Down and Return pass 1 to mcontrol, and Up passes -1.
            /// </summary>
            private void edtpaq_KeyUp(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Down) { e.Handled = true; mcontrol(1); }
                if (e.KeyCode == Keys.Up) { e.Handled = true; mcontrol(-1); }
                if (e.KeyCode == Keys.Return) { mcontrol(1); e.Handled = true; }
                
            }
        #endregion
        #region gridView4
            /// <summary>
            /// Feeds the unbound Quitar column: every row gets the same stop image from Images.
            /// </summary>
            private void gridView4_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
            {
                if (e.Column == colquitaruta && e.IsGetData) { e.Value = Images["Elimina"]; }
            }

            /// <summary>
            /// Hit-tests the current mouse position to tell which cell was clicked.
            /// </summary>
            private void gridView4_Click(object sender, EventArgs e)
            {
                if (gridView4.SelectedRowsCount == 0) { return; }
                System.Drawing.Point pt = gridControl2.PointToClient(Control.MousePosition);
                GridHitInfo info = gridView4.CalcHitInfo(pt);
                if (info.InRowCell)
                {

                    int iRow = info.RowHandle;
                    GridColumn col = info.Column;

                    // The column is recognised by its caption, so renaming the "Quitar" caption
                    // stops row removal.
                    if (col.Caption == "Quitar")
                    {
                        if (System.Windows.Forms.MessageBox.Show("¿Desea Quitar el Registro?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                // The row removed is bindingSource1.Current, not the hit row
                                // handle iRow. MarkAsDeleted marks the entity, the grid is
                                // refreshed, and any exception is swallowed.
                                ErpLoteInventario p = (ErpLoteInventario)bindingSource1.Current;
                                p.MarkAsDeleted();
                                bindingSource1.ResetBindings(false);
                            }
                            catch { }
                        }
                    }
                }
            }
        #endregion
 
 
            private void edtpaq_Validating(object sender, System.ComponentModel.CancelEventArgs e)
            {
                
            }

            private void button3_Click(object sender, EventArgs e)
            {
               
            }

            private void edtpaq_VisibleChanged(object sender, EventArgs e)
            {
                
            }

            private void FrmRegistraEntradaLotesInventario_Shown(object sender, EventArgs e)
            {
                // Focus starts on the stock grid, so Add, double-click or Enter selection can be
                // used straight away.
                gridView9.Focus();
            }

            private void btnanadir_MouseUp(object sender, MouseEventArgs e)
            {
               
            }

            private void btnanadir_KeyUp(object sender, KeyEventArgs e)
            {
                // Enter on the add button runs the manual add path.
                if (e.KeyCode == Keys.Return) {e.Handled=true; btnanadir_Click(sender, new EventArgs()); }
            }

            private void btnanadir_Click_1(object sender, EventArgs e)
            {
                
            }

            private void edtpaq_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
            {
                // Marking the spin as handled stops the wheel and arrow keys from changing the
                // quantity.
                e.Handled = true;
                
            }

            private void edtpaq_Enter(object sender, EventArgs e)
            {
                
            }

            private void edtpieza_Enter(object sender, EventArgs e)
            {
                // Selects the whole value so a typed quantity replaces the default 1 instead of
                // adding to it.
                edtpieza.SelectAll();
            }

            private void edtcv_Enter(object sender, EventArgs e)
            {
                
            }

            private void btnanadir_MouseClick(object sender, MouseEventArgs e)
            {
                // Mouse clicks reach the manual add path through this handler, while Enter reaches
                // it through btnanadir_KeyUp.
                btnanadir_Click(sender, new EventArgs());
                
            }

            private void editfija2_EditValueChanged(object sender, EventArgs e)
            {
            }
            /// <summary>
            /// Stock-grid selection path. The quantity comes from a FrmNumPiezas dialog, and the
            /// lot, location, expiry, boxes, entry date and entry id all come from the focused
            /// stock row.
            /// </summary>
            private void bNuevoDetalle_Click(object sender, EventArgs e)
            {
                if (gridView9.SelectedRowsCount > 0)
                {
                    ErpVistaStockLotes sel = (ErpVistaStockLotes)bindingSourcealmacen.Current;
                    galriVik.AlbaranProveedor.FrmNumPiezas f=new galriVik.AlbaranProveedor.FrmNumPiezas();
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        Validate();
                        decimal pieza2 = f.piezas;
                        int whidentrada = System.Convert.ToInt32(sel.IDEntrada); 
                        DateTime whfechaentrada = System.Convert.ToDateTime(sel.FEntrada);
                        string whlote = sel.NumLote;
                        string whubica = sel.Ubicacion;
                        DateTime whfechacaducidad = System.Convert.ToDateTime(sel.FechaCad);
                        // A stock row with null boxes gives 0.
                        int numcajas = (sel.Cajas == null) ? 0 : System.Convert.ToInt32(sel.Cajas);

                        if (pieza2 <= 0)
                        {
                            mbox.msgbox("La Cantidad del Lote No Puede ser 0 ó Negativa", false);
                            edtpieza.Focus();
                            return;
                        }
                        bool true_ = false;
                        // Lines match on IdEntrada only; on a match only the quantity is added,
                        // and the boxes and dates are left as they were.
                        foreach (ErpLoteInventario tallafila4 in erpLoteInventarioCollection1)
                        {
                            if (whidentrada == tallafila4.IdEntrada)
                            {
                                true_ = true;
                                // A null quantity counts as 0, so the line ends up holding exactly
                                // pieza2.
                                tallafila4.Cantidad = (tallafila4.Cantidad == null) ? 0 + pieza2 : tallafila4.Cantidad + pieza2;
                                break;
                            }
                        }
                        if (true_ == false)
                        {
                            ErpLoteInventario lote = erpLoteInventarioCollection1.AddNew();
                            lote.Lote = whlote;
                            lote.Cantidad = pieza2;
                            lote.FechaCaducidad = whfechacaducidad;
                            lote.Ubicacion = whubica;
                            lote.Cajas = numcajas;
                            lote.FechaEntrada = whfechaentrada;
                            lote.IdEntrada = whidentrada;
                        }
                        bindingSource1.ResetBindings(false);
                        limpia();
                        // Focus returns to the stock grid so several lots can be picked in a row.
                        gridView9.Focus();
                    }
                    f.Dispose();
                }
            }

            private void gridView9_DoubleClick(object sender, EventArgs e)
            {
                bNuevoDetalle_Click(sender, new EventArgs());
            }

           

            private void btnsolicitud_Click(object sender, EventArgs e)
            {
                if (modo_medida == 0) { modo_medida = 1; recarga_modo(); }
                else { modo_medida = 0; recarga_modo(); }
            }

            /// <summary>
            /// Search path. The selector receives product, type "T" and warehouse joined by '|' and
            /// returns a '|'-separated row. Index 0 is the lot, 2 the expiry, 3 the location, 4 the
            /// box count and 5 the entry id; index 1 is not read.
            /// </summary>
            private void toolStripButton1_Click(object sender, EventArgs e)
            {
                string tipo = "T";
                string almacen = alm;
                string sel = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.StockLotes, cod_art + "|" + tipo + "|" + almacen, false, false, true);
                if (sel != null && sel.Trim() != "")
                {
                    string[] partes = sel.Split(new Char[] { '|' });
                    if (partes.Length != 0)
                    {
                        galriVik.AlbaranProveedor.FrmNumPiezas f = new galriVik.AlbaranProveedor.FrmNumPiezas();
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            Validate();
                            decimal pieza2 =  f.piezas;
                            int numcajas = 0;
                            int whidentrada = 0;
                            DateTime whfechaentrada = DateTime.Now;
                            string whlote = partes[0];
                            DateTime whfechacaducidad;
                            whfechacaducidad = new DateTime();
                            string whubica = null;
                            // An expiry that cannot be converted aborts the add with a message.
                            try { whfechacaducidad = System.Convert.ToDateTime(partes[2]); } catch { mbox.msgbox("Fecha Caducidad Incorrecta", false); return; }
                            if (partes[3] != null && partes[3].Trim() != "")whubica = partes[3];
                            // A box count that cannot be parsed leaves numcajas at 0.
                            try { if (partes[4] != "") numcajas = int.Parse(partes[4]); }
                            catch { }
                            // A non-empty entry id loads that entry line by primary key to get its
                            // entry date. Any failure sets the id back to 0 and keeps the entry
                            // date at now.
                            try
                            {
                                if (partes[5] != "")
                                {
                                    whidentrada = int.Parse(partes[5]);
                                    ErpAlbProvLineaLotes linea = new BusinessObjects.ErpAlbProvLineaLotes();
                                    linea.LoadByPrimaryKey(whidentrada);
                                    whfechaentrada = System.Convert.ToDateTime(linea.LineaLoteFEntrada);
                                }
                                else whidentrada = 0;
                            }
                            catch { whidentrada = 0; }

                            if (pieza2 <= 0)
                            {
                                mbox.msgbox("La Cantidad del Lote No Puede ser 0 ó Negativa", false);
                                edtpieza.Focus();
                                return;
                            }
                            bool true_ = false;
                            foreach (ErpLoteInventario tallafila4 in erpLoteInventarioCollection1)
                            {
                                // Matching is by IdEntrada alone, so a selection with entry id 0
                                // adds its quantity to the first line whose IdEntrada is 0.
                                if (whidentrada == tallafila4.IdEntrada)
                                {
                                    true_ = true;
                                    tallafila4.Cantidad = (tallafila4.Cantidad == null) ? 0 + pieza2 : tallafila4.Cantidad + pieza2;
                                    break;
                                }
                            }
                            if (true_ == false)
                            {
                                ErpLoteInventario lote = erpLoteInventarioCollection1.AddNew();
                                lote.Lote = whlote;
                                lote.Cantidad = pieza2;
                                lote.FechaCaducidad = whfechacaducidad;
                                lote.Ubicacion = whubica;
                                lote.Cajas = numcajas;
                                lote.FechaEntrada=whfechaentrada;
                                lote.IdEntrada = whidentrada;
                            }
                            bindingSource1.ResetBindings(false);
                            limpia();
                            gridView9.Focus();
                        }
                        f.Dispose();
                    }
                }
            }

            /// <summary>
            /// Shared by the lot, location, expiry and box editors: Down and Return pass 1 to
            /// mcontrol, and Up passes -1.
            /// </summary>
            private void edtlote_KeyUp(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Down) { e.Handled = true; mcontrol(1); }
                if (e.KeyCode == Keys.Up) { e.Handled = true; mcontrol(-1); }
                if (e.KeyCode == Keys.Return) { mcontrol(1); e.Handled = true; }
            }
    }
}
