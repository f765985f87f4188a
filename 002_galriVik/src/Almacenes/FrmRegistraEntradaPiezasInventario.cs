/*
 * Lets the user build a list of piece entries for one product in one warehouse, where each row is
 * a measure ("Medida") with a piece count, and hands that list back to the caller on save. The
 * constructor copies the caller's rows into the form's own bound collection. Load reads the
 * product and its unit's measure details to label and fill the dimension fields, and recarga_modo
 * fills the left grid with either warehouse stock per measure or the product's usual measures.
 * Rows are added by typing pieces and measure, or by picking a measure on the left grid and
 * entering a count in a FrmNumPiezas dialog; both paths add onto an existing row with the same
 * measure instead of duplicating it. Saving points the public piezas field at the edited
 * collection and returns DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraEditors;
using System.Collections;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TiendaComun;
namespace galriVik.Almacenes
{
    public partial class FrmRegistraEntradaPiezasInventario  : ControlFormulario.FormBase
    {
        /// <summary>
        /// Result read by the caller. It starts as an empty collection and becomes the form's bound
        /// collection only when the save button succeeds, so after Escape or Salir it still holds
        /// the empty one.
        /// </summary>
        public ErpPiezasInventarioCollection piezas = new ErpPiezasInventarioCollection();  //los productos que se entran
        /// <summary>
        /// Product loaded in Load by cod_art; its ProductoMin1..3 values feed establece_fijos.
        /// </summary>
        private ErpProducto prod = new ErpProducto();
        private string cod_art = "";
        /// <summary>
        /// Starts at 1 and is multiplied in establece_fijos by each nonzero fixed dimension divided
        /// by 1000.
        /// </summary>
        private decimal multiplicador = 1;
        /// <summary>
        /// Keyed image store for the unbound "Quitar" column; only the "Elimina" key is added, in
        /// the constructor.
        /// </summary>
        private Hashtable Images = new Hashtable();
        private Bitmap Img_Elimina = null;
        /// <summary>
        /// Set by the caller before the form loads; when true, Load hides the input panels and the
        /// remove column and disables saving, leaving a read-only view.
        /// </summary>
        public bool no_edicion = false;
        private String alm = "";
        /// <summary>
        /// Selects what the left grid shows: 1 (the starting value) loads warehouse stock totals,
        /// and 0 loads the product's usual measures with stock looked up per measure. btnsolicitud
        /// toggles between the two.
        /// </summary>
        private int modo_medida = 1;  
        public int consumo = 0;
        public FrmRegistraEntradaPiezasInventario(ErpPiezasInventarioCollection piezas_,String cod_producto,String alm_)
        {
            InitializeComponent();
            cod_art = cod_producto;
            alm = alm_;

            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Images.Add("Elimina", Img_Elimina);

            // Only Piezas and Medida are copied into new rows of the form's own collection, so
            // edits here do not touch piezas_ until the caller takes the saved collection.
            foreach (ErpPiezasInventario p in piezas_)
            {
                ErpPiezasInventario p2 = this.erpPiezasInventarioCollection1.AddNew();
                p2.Piezas = p.Piezas;
                p2.Medida = p.Medida;
            }
        
        }


        #region Eventos FrmRegistraEntradaProductoInventario
        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            edtpieza.Focus();
        }

        private void FrmRegistraEntradaPiezasInventario_Load(object sender, EventArgs e)
        {

            // Filters by the product code passed to the constructor; if no product matches, the
            // code, description and dimension fields stay at their designer defaults.
            prod.Query.Where(prod.Query.ProductoCodigo == cod_art);
            if (prod.Query.Load())
            {
                editcod.Text = prod.ProductoCodigo;
                editdes.Text = prod.ProductoDescripcion;

                ErpUnidadMedida um = new ErpUnidadMedida();
                // A null unit of measure falls back to key 0 through GetValueOrDefault.
                if (um.LoadByPrimaryKey(prod.ProductoUnidadMedida.GetValueOrDefault()))
                {
                     ErpMedidaDetalleCollection meds = new ErpMedidaDetalleCollection();
                     meds.Query.Where(meds.Query.MedidadetalleMedidafk == um.MedidaId.GetValueOrDefault());
                     if (meds.Query.Load())
                     {
                         // The number of measure detail rows for the unit decides how many
                         // dimension fields establece_fijos shows.
                         int dimensiones = meds.Count;
                         establece_fijos(dimensiones, meds, prod);
                     }
                }
            }
            // Runs after the captions are set, so the left grid and its toolbar text match the
            // starting mode 1 (warehouse stock), overriding the designer's "Medidas Habituales"
            // caption.
            recarga_modo();
            // Default entry: one piece and measure 0. btnanadir_Click rejects measure 0, so a
            // measure must be typed before adding.
            edtpieza.EditValue = 1;
            edtcv.EditValue = 0;
            bindingSource1.ResetBindings(false);
            if (no_edicion)
            {
                panelalmacen.Visible = false;
                panel3.Visible = false;
                colquitaruta.Visible = false;
                eRP_CLIENTEBindingNavigatorSaveItem.Enabled = false;
            }

        }
        /// <summary>
        /// Refills the left grid for the current modo_medida and swaps the toolbar button text to
        /// name the other mode, so the button always describes what a click will switch to.
        /// </summary>
        private void recarga_modo()
        {
            // Runs before either load so each mode starts from a reset query on the same
            // collection.
            erpPiezasComprasCollection1.QueryReset();
            if (modo_medida == 0)
            {
                this.btnsolicitud.Text = "Medidas Almacén";
                this.groupControlalmacen.Text = "Medidas Habituales";
                if (erpPiezasComprasCollection1.CustomCargarPiezas(this.cod_art))
                {
                    foreach (ErpPiezasCompras pm in erpPiezasComprasCollection1)
                    {
                        ErpVistaAlmacenPiezasCollection col = new ErpVistaAlmacenPiezasCollection();
                        // For each usual measure, looks up the stock row for this warehouse,
                        // product and measure; when found, the first row's Piezas becomes the
                        // displayed Cantidad, and otherwise Cantidad is 0.
                        if (col.CustomCargarAlmacenIgual(this.alm, this.cod_art, pm.Medida.GetValueOrDefault()))
                        {
                            pm.Cantidad = col[0].Piezas.GetValueOrDefault();
                        }
                        else
                            pm.Cantidad = 0;

                    }

                }
            }
            else
            {
                this.btnsolicitud.Text = "Medidas Habituales";
                this.groupControlalmacen.Text = "Medidas Almacén";
                erpPiezasComprasCollection1.CustomCargarAlmacenTotalInventario(alm, cod_art);
            }
            // Needed after either load and after the Cantidad changes so gridControl5 redraws the
            // new rows.
            bindingSourcealmacen.ResetBindings(false);
        
        }
        /// <summary>
        /// Shows one label, edit box and "mm" label per dimension and fills each box with the
        /// product's fixed minimum or "MV". Whichever dimension shows "MV" gives its description to
        /// the Variable captions and to labelCV; if several do, the last one wins. Counts above
        /// three match no case and change nothing.
        /// </summary>
        private void establece_fijos(int dimensiones,ErpMedidaDetalleCollection d,ErpProducto prod)
        {

            switch (dimensiones)
            {
                case 0:
                    editfija1.Text = "0";
                    editfija2.Text = "0";
                    editfija3.Text = "0";
                    break;
                case 1:
                    labelprimeramadera.Visible = true;
                    editfija1.Visible = true;
                    labelmm1.Visible = true;
                    editfija1.Text = "MV";
                    // With a single dimension, the factor is reset to 1 instead of multiplied.
                    multiplicador = 1;
                    labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    colvariable.Caption = d[0].MedidadetalleDescripcion;
                    colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                    labelCV.Text = d[0].MedidadetalleDescripcion;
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
                    labelprimeramadera.Visible = true;
                    labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    labelsegundamadera.Visible = true;
                    labelsegundamadera.Text = d[1].MedidadetalleDescripcion;
                    editfija3.Text = "0";
                    labelterceramadera.Visible = false;
                    editfija3.Visible = false;
                    labelmm3.Visible = false;
                    editfija1.Visible = true;
                    labelmm1.Visible = true;
                    editfija2.Visible = true;
                    labelmm2.Visible = true;
                    //1
                    if (prod.ProductoMin1.GetValueOrDefault() != 0)
                    {
                        // Example: ProductoMin1 = 2500 multiplies the factor by 2.5, and the box
                        // shows 2500 in "n1" format.
                        multiplicador *= ((decimal)prod.ProductoMin1.GetValueOrDefault() / 1000);
                        editfija1.Text = prod.ProductoMin1.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        editfija1.Text = "MV";
                        colvariable.Caption = d[0].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                        labelCV.Text = d[0].MedidadetalleDescripcion;
                    }
                    //2
                    if (prod.ProductoMin2.GetValueOrDefault() != 0)
                    {
                        // Example with Min1 = 2500 and Min2 = 0: the factor is 2.5, box 1 shows
                        // the fixed value, box 2 shows "MV", and the captions take d[1]'s
                        // description.
                        multiplicador *= ((decimal)prod.ProductoMin2.GetValueOrDefault() / 1000);
                        editfija2.Text = prod.ProductoMin2.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        editfija2.Text = "MV";
                        colvariable.Caption = d[1].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[1].MedidadetalleDescripcion;
                        labelCV.Text = d[1].MedidadetalleDescripcion;

                    }
                    break;
                case 3:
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
                   
                    //1
                    if (prod.ProductoMin1.GetValueOrDefault() != 0)
                    {
                        multiplicador *= ((decimal)prod.ProductoMin1.GetValueOrDefault() / 1000);
                        editfija1.Text = prod.ProductoMin1.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        editfija1.Text = "MV";
                        colvariable.Caption = d[0].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                        labelCV.Text = d[0].MedidadetalleDescripcion;
                    }
                    //2
                    if (prod.ProductoMin2.GetValueOrDefault() != 0)
                    {
                        multiplicador *= ((decimal)prod.ProductoMin2.GetValueOrDefault() / 1000);
                        editfija2.Text = prod.ProductoMin2.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        editfija2.Text = "MV";
                        colvariable.Caption = d[1].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[1].MedidadetalleDescripcion;
                        labelCV.Text = d[1].MedidadetalleDescripcion;

                    }
                    //3
                    if (prod.ProductoMin3.GetValueOrDefault() != 0)
                    {
                        // With all three minimums nonzero, the captions keep the previous text
                        // from the designer or from an earlier call.
                        multiplicador *= ((decimal)prod.ProductoMin3.GetValueOrDefault() / 1000);
                        editfija3.Text = prod.ProductoMin3.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        editfija3.Text = "MV";
                        colvariable.Caption = d[2].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[2].MedidadetalleDescripcion;
                        labelCV.Text = d[2].MedidadetalleDescripcion;

                    }

                    break;
            }
        }
        private void recarga()
        {

        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion
        #region Controles FrmRegistraEntradaProductoInventario
        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Validate commits the focused editor first; if it fails, the form stays open and
            // piezas is left unchanged.
            if (!this.Validate())
            { return; }


            // Hands over the bound collection itself, including rows flagged by MarkAsDeleted from
            // the "Quitar" column.
            piezas = erpPiezasInventarioCollection1;

                this.DialogResult = DialogResult.OK;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Adds the typed pieces for the typed measure. This runs from the button's MouseClick and
        /// from Enter on the button; the designer Click event goes to the empty btnanadir_Click_1,
        /// so a mouse click runs this once.
        /// </summary>
        private void btnanadir_Click(object sender, EventArgs e)
        {
            // Commits the text being typed into EditValue before it is read.
            this.Validate();
            int id = (int)edtcv.EditValue;
            int piezas = Convert.ToInt32(edtpieza.EditValue);
            if (piezas <= 0)
            {
                mbox.msgbox("El número de Piezas No Puede ser 0 ó Negativa", false);
                edtpieza.Focus();
                return;

            }
            if (id <= 0)
            {
                mbox.msgbox("La cantidad Variable No puede ser 0 ó Negativa", false);
                edtcv.Focus();
                return;

            }
            // Merges by measure. Example: with a row for Medida 2400 holding 5 pieces, adding 3
            // pieces at 2400 gives 8 in that row and adds no new row.
            int r = bindingSource1.Find("Medida", id);
            if (r != -1)  
            {
                ErpPiezasInventario cm = (ErpPiezasInventario)bindingSource1[r];
                cm.Piezas = cm.Piezas.GetValueOrDefault() + piezas;

            }
            else
            {
                ErpPiezasInventario cm = erpPiezasInventarioCollection1.AddNew();
                cm.Medida = id;
                cm.Piezas = piezas;
            }
            // Resets the editors to one piece and measure 0 and puts the cursor back on the pieces
            // box for the next entry.
            bindingSource1.ResetBindings(false);
            edtpieza.Focus();
            edtpieza.EditValue = 1;
            edtcv.EditValue = 0;
            edtpieza.SelectAll();
        }

        private void FrmRegistraEntradaPiezasInventario_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            // Saves only when the save button is enabled (so not in no_edicion mode) and Ctrl is
            // not held.
            if (e.KeyCode == KeyData.tguarda & eRP_CLIENTEBindingNavigatorSaveItem.Enabled && !e.Control)
            {
                e.Handled = true;
                eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());

            }
            // The numeric keypad plus opens the piece dialog for the selected left-grid measure.
            if (e.KeyCode == Keys.Add)
            {
                e.Handled = true;
                bNuevoDetalle_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Shared by both entry boxes. Down and Return pass 1 and Up passes -1 to the base form's
        /// mcontrol.
        /// </summary>
        private void edtpaq_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                base.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                base.mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                base.mcontrol(1);
                e.Handled = true;
            }
        }

        private void gridView4_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Every row of the "Quitar" column gets the same stop image, so it reads as a delete
            // button.
            if (e.Column == colquitaruta && e.IsGetData)
            {
                e.Value = Images["Elimina"];
            }   
        }

        /// <summary>
        /// Treats a click on any cell of the column captioned "Quitar" as a remove request. The
        /// match is by caption, so renaming that caption stops removal. The row affected is the
        /// binding source's current row.
        /// </summary>
        private void gridView4_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount == 0)
                return;
            System.Drawing.Point p = gridControl2.PointToClient(MousePosition);
            GridHitInfo hi = this.gridView4.CalcHitInfo(p);

            if (hi.InRowCell)
            {
                GridColumn c = hi.Column;
                if (c.Caption == "Quitar")
                {
                    if (MessageBox.Show("¿Desea Quitar la pieza?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            ErpPiezasInventario o = (ErpPiezasInventario)this.bindingSource1.Current;
                            // The row is flagged rather than taken out of the collection, and
                            // rebinding refreshes the grid.
                            o.MarkAsDeleted();
                            bindingSource1.ResetBindings(false);
                        }
                        catch { }
                    }


                }
            }
        }

        private void edtpaq_Validating(object sender, CancelEventArgs e)
        {
        }

        private void button3_Click(object sender, EventArgs e)
        {

        }

        private void edtpaq_VisibleChanged(object sender, EventArgs e)
        {


        }

        private void FrmRegistraEntradaPiezasInventario_Shown(object sender, EventArgs e)
        {
            // Starts keyboard focus on the left grid, so double-click, the keypad plus key or the
            // Seleccionar button can pick a measure right away.
            gridView9.Focus();
        }

        private void btnanadir_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Lets Enter on the button add the entry just like a mouse click.
        /// </summary>
        private void btnanadir_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btnanadir_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Wired to the button's Click in the designer but left empty; adding runs from MouseClick
        /// instead, so code put here would also run on every mouse click.
        /// </summary>
        private void btnanadir_Click_1(object sender, EventArgs e)
        {

        }

        private void edtpaq_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Marking the spin as handled keeps the mouse wheel and arrow keys from changing the
            // value, leaving Up and Down free for moving between fields.
            e.Handled = true;
        }

        private void edtpaq_Enter(object sender, EventArgs e)
        {

        }

        private void edtpieza_Enter(object sender, EventArgs e)
        {
            // Selecting all lets typed digits replace the default instead of appending to it.
            edtpieza.SelectAll();
        }

        private void edtcv_Enter(object sender, EventArgs e)
        {
            edtcv.SelectAll();
        }

        private void btnanadir_MouseClick(object sender, MouseEventArgs e)
        {
            btnanadir_Click(sender, new EventArgs());
        }

        private void editfija2_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds pieces for the measure of the current left-grid row. The count comes from a modal
        /// FrmNumPiezas dialog, and the same checks and merge as btnanadir_Click follow. The dialog
        /// is disposed on each exit path once it has been shown; with no selected row nothing
        /// happens.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            if (gridView9.SelectedRowsCount > 0)
            {
            ErpPiezasCompras o = (ErpPiezasCompras)bindingSourcealmacen.Current;
            galriVik.Orden.FrmNumPiezas f = new galriVik.Orden.FrmNumPiezas();
            if (f.ShowDialog() == DialogResult.OK)
            {
                Validate();
                int id = o.Medida.GetValueOrDefault();
                int piezas = f.piezas;
                if (piezas <= 0)
                {
                    mbox.msgbox("El número de Piezas No Puede ser 0 ó Negativa", false);
                    edtpieza.Focus();
                    f.Dispose();
                    return;

                }
                // A left-grid row whose Medida is null becomes 0 here and is rejected.
                if (id <= 0)
                {
                    mbox.msgbox("La cantidad Variable No puede ser 0 ó Negativa", false);
                    edtcv.Focus();
                    f.Dispose();
                    return;

                }
                int r = bindingSource1.Find("Medida", id);  //ver si ya existe y entonces incrementamos en el anterior
                if (r != -1)  //actualizamos la cantidad solamente
                {
                    ErpPiezasInventario cm = (ErpPiezasInventario)bindingSource1[r];
                    cm.Piezas = cm.Piezas.GetValueOrDefault() + piezas;

                }
                else  //añadimos
                {
                    ErpPiezasInventario cm = erpPiezasInventarioCollection1.AddNew();
                    cm.Medida = id;
                    cm.Piezas = piezas;
                }
                bindingSource1.ResetBindings(false);
                
                edtpieza.EditValue = 1;
                edtcv.EditValue = 0;
                // Returns focus to the left grid so the next measure can be picked from the
                // keyboard.
                gridView9.Focus();
            }
            f.Dispose();

            }
        }

        /// <summary>
        /// Double-clicking a left-grid row is another way to start the same dialog as Seleccionar.
        /// </summary>
        private void gridView9_DoubleClick(object sender, EventArgs e)
        {
            bNuevoDetalle_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Flips modo_medida between 0 and 1 and reloads the left grid for the new mode.
        /// </summary>
        private void btnsolicitud_Click(object sender, EventArgs e)
        {
            if (modo_medida == 0)
            {
                modo_medida = 1;
                recarga_modo();

            }
            else
            {
                modo_medida = 0;
                recarga_modo();
            }

        }


    }
}
