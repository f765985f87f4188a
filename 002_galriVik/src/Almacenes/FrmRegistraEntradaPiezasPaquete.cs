/*
 * Runs a modal dialog that builds a list of piece lines for one product, each with a piece count,
 * a variable measure and an optional package, and returns that list in the public field piezas
 * when saved. The constructor copies the caller's lines into the bound collection
 * erpPiezasPeticionLineasCollection1. Load reads the product and its measure details to show the
 * fixed dimensions and to relabel the variable column, then fills the stock-measure grid on the
 * left. Lines are added from the typed fields (btnanadir_Click) or from the stock grid plus
 * FrmNumPiezas (bNuevoDetalle_Click), and both paths merge duplicates by measure and package.
 * no_edicion must be set before Load; it hides the editing panels and disables saving.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraGrid.Columns;
using TiendaComun;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using ControlFormulario;
using DevExpress.XtraEditors.Repository;
using System.Collections;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Almacenes
{
    /// <summary>
    /// Edits a private copy of the lines in the right-hand grid and exposes the result only through
    /// piezas after a successful save, so cancelling leaves the caller's collection untouched.
    /// </summary>
    public class FrmRegistraEntradaPiezasPaquete : FormBase
    {
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colquitaruta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.TextEdit edtcv;
        private System.Windows.Forms.Label labelCV;
        private System.Windows.Forms.Button btnanadir;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colpiezas;
        private DevExpress.XtraGrid.Columns.GridColumn colvariable;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.TextEdit edtpieza;
        private System.Windows.Forms.Label labelpieza;
        private System.Windows.Forms.Panel paneltotal;
        private System.Windows.Forms.Panel panelresultado;
        private System.Windows.Forms.Panel panelalmacen;
        private DevExpress.XtraEditors.GroupControl groupControlalmacen;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Columns.GridColumn colvariableprov;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton bNuevoDetalle;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.TextEdit editdes;
        private DevExpress.XtraEditors.TextEdit editcod;
        private System.Windows.Forms.Label labelmm3;
        private System.Windows.Forms.Label labelmm2;
        private System.Windows.Forms.Label labelmm1;
        private DevExpress.XtraEditors.TextEdit editfija1;
        private System.Windows.Forms.Label labelterceramadera;
        private System.Windows.Forms.Label labelsegundamadera;
        private DevExpress.XtraEditors.TextEdit editfija2;
        private System.Windows.Forms.Label labelprimeramadera;
        private DevExpress.XtraEditors.TextEdit editfija3;
        private ErpPiezasComprasCollection erpPiezasComprasCollection1;
        private System.Windows.Forms.BindingSource bindingSourcealmacen;
        private ErpPiezasPeticionLineasCollection erpPiezasPeticionLineasCollection1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit editpaquete;
        private System.Windows.Forms.ToolStripButton btnbuscar;
        private DevExpress.XtraGrid.Columns.GridColumn colpaquetenom;
        /// <summary>
        /// Result for the caller. It stays the empty collection created here unless save succeeds,
        /// which replaces it with the form's bound collection itself rather than with a copy.
        /// </summary>
        public ErpPiezasPeticionLineasCollection piezas = new ErpPiezasPeticionLineasCollection();
        /// <summary>
        /// Product record filled in Load by matching cod_art; establece_fijos reads its
        /// ProductoMin1..3 values.
        /// </summary>
        private ErpProducto prod = new ErpProducto();
        /// <summary>
        /// Product code passed to the constructor; Load uses it both for the product lookup and for
        /// CustomCargarPiezas.
        /// </summary>
        private string cod_art = "";
        /// <summary>
        /// Running product of the non-zero fixed dimensions divided by 1000 each, built in
        /// establece_fijos. It starts at 1 so it stays neutral when no dimension is fixed.
        /// </summary>
        private decimal multiplicador = 1;
        /// <summary>
        /// Icon cache keyed by name; only "Elimina" is stored, and the unbound Quitar column reads
        /// it for every row.
        /// </summary>
        private System.Collections.Hashtable Images = new System.Collections.Hashtable();
        private Bitmap Img_Elimina = null;
        /// <summary>
        /// Read-only mode flag. Only Load checks it, so setting it after the form has loaded has no
        /// effect.
        /// </summary>
        public bool no_edicion = false;
        public int consumo = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds a new row for each incoming line instead of binding piezas_ directly, so edits
        /// affect the caller only if the dialog is saved.
        /// </summary>
        public FrmRegistraEntradaPiezasPaquete(ErpPiezasPeticionLineasCollection piezas_, string cod_producto)
        {
            // Must run first because it creates erpPiezasPeticionLineasCollection1, which the loop
            // below fills.
            this.InitializeComponent();
            cod_art = cod_producto;

            // The stop bitmap drawn in each row's Quitar cell; clicking that cell removes the row
            // in gridView4_Click.
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Images.Add("Elimina", Img_Elimina);

            foreach (ErpPiezasPeticionLineas row in piezas_)
            {
                ErpPiezasPeticionLineas nueva = erpPiezasPeticionLineasCollection1.AddNew();
                nueva.Cantidad = row.Cantidad;
                nueva.Medida = row.Medida;
                // Lines without a package keep a null Paquete and an empty name. Otherwise the
                // name is rebuilt from the package record as the id, followed by " - lot" when the
                // lot text is not blank; for example, id 15 with lot A3 shows "15 - A3".
                if (row.Paquete.HasValue)
                {
                    nueva.Paquete = row.Paquete.GetValueOrDefault();
                    ErpPaquete p = new ErpPaquete();
                    p.LoadByPrimaryKey(nueva.Paquete.GetValueOrDefault(0));
                    nueva.NomPaquete = p.IdPaquete.GetValueOrDefault(0).ToString();
                    if (p.LotePaquete != null && p.LotePaquete.Trim() != "")
                        nueva.NomPaquete = p.IdPaquete.GetValueOrDefault(0).ToString() + " - " + p.LotePaquete;
                }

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
            // Only moves focus to the piece-count field.
            edtpieza.Focus();
        }

        /// <summary>
        /// Fills the product header and dimension fields, then loads the stock measures. If no
        /// product matches cod_art, the header stays blank and establece_fijos is skipped, but the
        /// stock list still loads.
        /// </summary>
        private void FrmRegistraEntradaPiezasPaquete_Load(object sender, EventArgs e)
        {
            prod.Query.Where(prod.Query.ProductoCodigo == cod_art);
            if (prod.Query.Load())
            {
                editcod.Text = prod.ProductoCodigo;
                editdes.Text = prod.ProductoDescripcion;
                ErpUnidadMedida m2 = new ErpUnidadMedida();
                // Chain from the product's unit of measure to its detail rows. The count of those
                // rows (0 to 3 handled) decides how many dimension fields are shown.
                if (m2.LoadByPrimaryKey(prod.ProductoUnidadMedida.GetValueOrDefault(0)))
                {
                    ErpMedidaDetalleCollection m3 = new ErpMedidaDetalleCollection();
                    m3.Query.Where(m3.Query.MedidadetalleMedidafk == m2.MedidaId.GetValueOrDefault(0));
                    if (m3.Query.Load())
                    {
                        int dim = m3.Count;
                        establece_fijos(dim, m3, prod);
                    }
                }
            }

            // Fills the left "Medidas Habituales" grid with the measures known for this product;
            // double-click or F10 there adds a line.
            erpPiezasComprasCollection1.CustomCargarPiezas(cod_art);
            // Defaults the pieces to 1 and the measure to 0, so a measure must be typed before
            // adding, because a measure of 0 is rejected.
            edtpieza.EditValue = 1;
            edtcv.EditValue = 0;
            // The collections were filled directly, so both grids are told to re-read their data.
            bindingSource1.ResetBindings(false);
            bindingSourcealmacen.ResetBindings(false);

            // Hides the stock panel, the entry panel and the Quitar column, leaving only a
            // read-only view of the lines.
            if (no_edicion)
            {
                panelalmacen.Visible = false;
                panel3.Visible = false;
                colquitaruta.Visible = false;
                eRP_CLIENTEBindingNavigatorSaveItem.Enabled = false;
            }
        }

        /// <summary>
        /// For each dimension, a non-zero product minimum is shown as a fixed value and multiplied
        /// into multiplicador. A zero minimum shows "MV", and that dimension's description becomes
        /// the caption of both "Variable" columns and of labelCV. When several are zero, the last
        /// one checked sets the caption. Counts above 3 match no case and leave the designer
        /// defaults.
        /// </summary>
        private void establece_fijos(int dimensiones, ErpMedidaDetalleCollection d, ErpProducto prod)
        {
            switch (dimensiones)
            {
                // With no dimensions the fields get "0" but stay hidden, since the designer
                // creates them invisible.
                case 0:
                    editfija1.Text = "0"; editfija2.Text = "0"; editfija3.Text = "0";
                    break;
                // A single dimension is always the variable one, so it shows "MV" and the
                // multiplier is reset to 1.
                case 1:
                    labelprimeramadera.Visible = true; editfija1.Visible = true; labelmm1.Visible = true;
                    editfija1.Text = "MV";
                    multiplicador = 1;
                    labelprimeramadera.Text = d[0].MedidadetalleDescripcion; colvariable.Caption = d[0].MedidadetalleDescripcion;
                    colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                    labelCV.Text = d[0].MedidadetalleDescripcion;
                    editfija2.Text = "0"; editfija3.Text = "0";
                    labelsegundamadera.Visible = false; editfija2.Visible = false; labelmm2.Visible = false;
                    labelterceramadera.Visible = false; editfija3.Visible = false; labelmm3.Visible = false;

                    break;
                case 2:
                    labelprimeramadera.Visible = true; labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    labelsegundamadera.Visible = true; labelsegundamadera.Text = d[1].MedidadetalleDescripcion;

                    editfija3.Text = "0";
                    labelterceramadera.Visible = false; editfija3.Visible = false; labelmm3.Visible = false;
                    editfija1.Visible = true; labelmm1.Visible = true;
                    editfija2.Visible = true; labelmm2.Visible = true;

                    // Example: Min1 = 2500 and Min2 = 0 give editfija1 "2,500.0"
                    // (culture-formatted n1), multiplicador = 1 × 2500 / 1000 = 2.5, and editfija2
                    // "MV" with the second description as the variable caption.
                    if (prod.ProductoMin1.GetValueOrDefault(0) != 0)
                    {
                        // Decimal arithmetic, so values below 1000 give fractions; for example,
                        // 100 multiplies the factor by 0.1.
                        multiplicador = multiplicador * prod.ProductoMin1.GetValueOrDefault(0) / 1000;
                        editfija1.Text = prod.ProductoMin1.GetValueOrDefault(0).ToString("n1");
                    }
                    else
                    {
                        editfija1.Text = "MV";
                        colvariable.Caption = d[0].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                        labelCV.Text = d[0].MedidadetalleDescripcion;
                    }
                    if (prod.ProductoMin2.GetValueOrDefault(0) != 0)
                    {
                        multiplicador = multiplicador * prod.ProductoMin2.GetValueOrDefault(0) / 1000;
                        editfija2.Text = prod.ProductoMin2.GetValueOrDefault(0).ToString("n1");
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
                    labelprimeramadera.Visible = true; labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    labelsegundamadera.Visible = true; labelsegundamadera.Text = d[1].MedidadetalleDescripcion;
                    labelterceramadera.Visible = true; labelterceramadera.Text = d[2].MedidadetalleDescripcion;
                    editfija3.Visible = true; labelmm3.Visible = true;
                    editfija1.Visible = true; labelmm1.Visible = true;
                    editfija2.Visible = true; labelmm2.Visible = true;

                    if (prod.ProductoMin1.GetValueOrDefault(0) != 0)
                    {
                        multiplicador = multiplicador * prod.ProductoMin1.GetValueOrDefault(0) / 1000;
                        editfija1.Text = prod.ProductoMin1.GetValueOrDefault(0).ToString("n1");
                    }
                    else
                    {
                        editfija1.Text = "MV";
                        colvariable.Caption = d[0].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                        labelCV.Text = d[0].MedidadetalleDescripcion;
                    }
                    if (prod.ProductoMin2.GetValueOrDefault(0) != 0)
                    {
                        multiplicador = multiplicador * prod.ProductoMin2.GetValueOrDefault(0) / 1000;
                        editfija2.Text = prod.ProductoMin2.GetValueOrDefault(0).ToString("n1");
                    }
                    else
                    {
                        editfija2.Text = "MV";
                        colvariable.Caption = d[1].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[1].MedidadetalleDescripcion;
                        labelCV.Text = d[1].MedidadetalleDescripcion;
                    }
                    // The third dimension follows the same rule; being checked last, it overrides
                    // any earlier "MV" caption when it is also zero.
                    if (prod.ProductoMin3.GetValueOrDefault(0) != 0)
                    {
                        multiplicador = multiplicador * prod.ProductoMin3.GetValueOrDefault(0) / 1000;
                        editfija3.Text = prod.ProductoMin3.GetValueOrDefault(0).ToString("n1");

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

        /// <summary>
        /// Saves only when validation passes and at least one line exists. Setting DialogResult on
        /// this modal form closes it with OK.
        /// </summary>
        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Runs control validation, including editpaquete_Validating, so a half-typed package
            // is resolved or cleared before saving.
            if (Validate() == false)
                return;

            if (erpPiezasPeticionLineasCollection1.Count == 0)
            {
                mbox.msgbox("Registre las Piezas", false);
                return;
            }

            // Hands over the bound collection by reference; the caller then reads the same row
            // objects the grid shows.
            piezas = erpPiezasPeticionLineasCollection1;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Closes without touching piezas. For a modal dialog this yields DialogResult.Cancel,
            // so the caller keeps its own lines.
            this.Close();
        }

        /// <summary>
        /// Reached through MouseClick and through Return in btnanadir_KeyUp; the Click event is
        /// wired to the empty btnanadir_Click_1.
        /// </summary>
        private void btnanadir_Click(object sender, EventArgs e)
        {
            // Commits pending editor values and runs validation first, so editpaquete already
            // holds a numeric id, or is empty, when it is parsed below.
            base.Validate();
            int medida = Convert.ToInt32(edtcv.EditValue);
            int piezas = Convert.ToInt32(edtpieza.EditValue);
            int paquete = -1;
            // -1 stands for "no package" and is matched against lines whose Paquete is null.
            // int.Parse throws if the text is not an integer.
            if (editpaquete.Text.Trim() != "") paquete = int.Parse(editpaquete.Text.Trim());
            if (piezas <= 0)
            {
                mbox.msgbox("El número de Piezas No Puede ser 0 ó Negativa", false);
                edtpieza.Focus();
                return;
            }
            if (medida <= 0)
            {
                mbox.msgbox("La cantidad Variable No puede ser 0 ó Negativa", false);
                edtcv.Focus();
                return;
            }

            // comprobar si la línea ya ha sido añadida a la petición; en caso contrario, añadir nueva línea

            bool existe = false;
            // A line matches on both measure and package. For example, an existing line with 3
            // pieces at measure 2400 and no package becomes 5 when 2 more pieces are added at 2400
            // with no package. The same measure with another package gives a separate line.
            foreach (ErpPiezasPeticionLineas p in erpPiezasPeticionLineasCollection1)
            {
                int paquetealmacen = -1;
                if (p.Paquete.HasValue) paquetealmacen = p.Paquete.GetValueOrDefault(0);
                if ((p.Medida.GetValueOrDefault(0) == medida) && (paquetealmacen == paquete))
                {
                    existe = true;
                    p.Cantidad = p.Cantidad + piezas;
                    break;
                }
            }
            if (existe == false)
            {
                ErpPiezasPeticionLineas nueva = erpPiezasPeticionLineasCollection1.AddNew();
                nueva.Medida = medida;
                nueva.Cantidad = piezas;
                if (paquete != -1)
                {
                    nueva.Paquete = paquete;
                    ErpPaquete p = new ErpPaquete();
                    p.LoadByPrimaryKey(paquete);
                    nueva.NomPaquete = p.IdPaquete.GetValueOrDefault(0).ToString();
                    if (p.LotePaquete != null && p.LotePaquete.Trim() != "")
                        nueva.NomPaquete = p.IdPaquete.GetValueOrDefault(0).ToString() + " - " + p.LotePaquete;
                }
            }

            // Refreshes the grid and resets the inputs (pieces 1, measure 0, no package) for the
            // next entry, leaving the piece count selected for overtyping.
            bindingSource1.ResetBindings(false);
            edtpieza.Focus();
            edtpieza.EditValue = 1;
            editpaquete.Text = "";
            edtcv.EditValue = 0;
            edtpieza.SelectAll();
        }

        /// <summary>
        /// Keyboard shortcuts for the whole form. Escape closes it. The save key works only while
        /// the save button is enabled and Control is not held. Numpad plus adds from the stock
        /// grid. The search key works only while the search button is visible, which is while
        /// editpaquete has focus.
        /// </summary>
        private void FrmRegistraEntradaPiezasPaquete_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            if (e.KeyCode == KeyData.tguarda)
            {
                if (eRP_CLIENTEBindingNavigatorSaveItem.Enabled == true
                    && e.Control == false)
                {
                    e.Handled = true;
                    eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());
                }
            }
            if (e.KeyCode == Keys.Add)
            {
                e.Handled = true;
                bNuevoDetalle_Click(sender, new EventArgs());
            }
            if (e.KeyCode == KeyData.tbusca)
            {
                if (btnbuscar.Visible == true)
                {
                    e.Handled = true;
                    btnbuscar_Click(sender, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Shared by the pieces and measure editors. Down and Return pass 1 to mcontrol, and Up
        /// passes -1.
        /// </summary>
        private void edtpaq_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        private void gridView4_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Supplies the stop icon for every row of the unbound Quitar column; it has no field
            // in the data, so without this handler the cells would be blank.
            if (e.Column == this.colquitaruta & e.IsGetData)
            {
                e.Value = Images["Elimina"];
            }
        }

        /// <summary>
        /// Uses a hit test on the current mouse position to find the clicked cell, and acts only
        /// when that cell is in the column captioned "Quitar". Renaming that caption disables
        /// removal.
        /// </summary>
        private void gridView4_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount == 0) return;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi;
            System.Drawing.Point pt = gridControl2.PointToClient(Control.MousePosition);

            hi = gridView4.CalcHitInfo(pt);

            if (hi.InRowCell == true)
            {
                int rowHandle = hi.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn c;
                c = hi.Column;
                if (c.Caption == "Quitar")
                {
                    if (MessageBox.Show("¿Desea Quitar la pieza?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            // Takes the row from bindingSource1.Current, the focused row. It is
                            // marked deleted rather than removed, and any exception from the cast
                            // or the mark is swallowed silently.
                            ErpPiezasPeticionLineas pie = (ErpPiezasPeticionLineas)bindingSource1.Current;
                            pie.MarkAsDeleted();
                            bindingSource1.ResetBindings(false);
                        }
                        catch
                        {

                        }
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

        private void FrmRegistraEntradaPiezasPaquete_Shown(object sender, EventArgs e)
        {
            // Starts focus in the stock-measure grid, so F10, numpad plus or a double-click can
            // add a line straight away.
            gridView9.Focus();
        }

        private void btnanadir_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Makes Return on the focused add button perform the add.
        /// </summary>
        private void btnanadir_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btnanadir_Click(sender, new EventArgs());
            }
        }

        private void btnanadir_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancels the spin step so the arrow keys and mouse wheel do not change the number; Up and
        /// Down are used for field navigation in edtpaq_KeyUp.
        /// </summary>
        private void edtpaq_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void edtpaq_Enter(object sender, EventArgs e)
        {

        }

        private void edtpieza_Enter(object sender, EventArgs e)
        {
            // Selects the whole value on entry so typing replaces the default 1.
            edtpieza.SelectAll();
        }

        private void edtcv_Enter(object sender, EventArgs e)
        {
            // Same as for pieces: typing replaces the default 0.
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
        /// Takes the measure from the selected stock row and the pieces and package from the
        /// FrmNumPiezas dialog, then applies the same checks and duplicate merge as
        /// btnanadir_Click. Nothing happens when no stock row is selected or the dialog is not
        /// confirmed.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            if (gridView9.SelectedRowsCount > 0)
            {
                // The focused stock row supplies only its measure; a stored measure of 0 or null
                // is rejected below.
                ErpPiezasCompras a = (ErpPiezasCompras)bindingSourcealmacen.Current;
                FrmNumPiezas f = new FrmNumPiezas();
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    base.Validate();
                    int medida = a.Medida.GetValueOrDefault(0);
                    int piezas = f.piezas;
                    int paquete = f.paquete;
                    // Each early exit disposes the dialog itself, because the Dispose at the end
                    // of the block is skipped by the return.
                    if (piezas <= 0)
                    {
                        mbox.msgbox("El número de Piezas No Puede ser 0 ó Negativa", false);
                        edtpieza.Focus();
                        f.Dispose();
                        return;
                    }
                    if (medida <= 0)
                    {
                        mbox.msgbox("La cantidad Variable No puede ser 0 ó Negativa", false);
                        edtcv.Focus();
                        f.Dispose();
                        return;
                    }

                    // comprobar si la línea ya ha sido añadida a la petición; en caso contrario, añadir nueva línea
                    bool existe = false;
                    foreach (ErpPiezasPeticionLineas p in erpPiezasPeticionLineasCollection1)
                    {
                        int paquetealmacen = -1;
                        if (p.Paquete.HasValue) paquetealmacen = p.Paquete.GetValueOrDefault(0);
                        if ((p.Medida.GetValueOrDefault(0) == medida) && (paquetealmacen == paquete))
                        {
                            existe = true;
                            p.Cantidad = p.Cantidad + piezas;
                            break;
                        }
                    }
                    if (existe == false)
                    {
                        ErpPiezasPeticionLineas nueva = erpPiezasPeticionLineasCollection1.AddNew();
                        nueva.Medida = medida;
                        nueva.Cantidad = piezas;
                        // The dialog's package value of -1 means "no package", the same sentinel
                        // used in the merge loop.
                        if (paquete != -1)
                        {
                            nueva.Paquete = paquete;
                            ErpPaquete p = new ErpPaquete();
                            p.LoadByPrimaryKey(paquete);
                            nueva.NomPaquete = p.IdPaquete.GetValueOrDefault(0).ToString();
                            if (p.LotePaquete != null && p.LotePaquete.Trim() != "")
                                nueva.NomPaquete = p.IdPaquete.GetValueOrDefault(0).ToString() + " - " + p.LotePaquete;
                        }
                    }

                    bindingSource1.ResetBindings(false);
                    edtpieza.EditValue = 1;
                    editpaquete.Text = "";
                    edtcv.EditValue = 0;
                    // Returns focus to the stock grid so several measures can be picked in a row.
                    gridView9.Focus();
                }
                f.Dispose();
            }
        }

        /// <summary>
        /// Double-clicking a stock measure is a shortcut for the "Seleccionar" button.
        /// </summary>
        private void gridView9_DoubleClick(object sender, EventArgs e)
        {
            bNuevoDetalle_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Resolves what was typed either as a package id or as a lot code, taking the first match,
        /// and replaces the text with the numeric id that btnanadir_Click parses; for example,
        /// typing lot A3 of package 15 leaves "15". An unknown value shows a message, clears the
        /// field and refocuses it, but does not cancel validation.
        /// </summary>
        private void editpaquete_Validating(object sender, CancelEventArgs e)
        {
            if (editpaquete.Text.Trim() != "")
            {
                ErpPaquete p = new ErpPaquete();
                p.Query.es.Top = 1;
                p.Query.Where(p.Query.IdPaquete == editpaquete.Text.Trim() | p.Query.LotePaquete == editpaquete.Text.Trim());
                if (p.Query.Load())
                {
                    editpaquete.Text = p.IdPaquete.GetValueOrDefault(0).ToString();
                }
                else
                {
                    mbox.msgbox("Paquete no existente", false);
                    editpaquete.Text = "";
                    editpaquete.Focus();
                }
            }
            else
            {
                editpaquete.Text = "";
            }
        }

        private void editpaquete_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        private void editpaquete_Enter(object sender, EventArgs e)
        {
            // The search button, and with it the search key, is offered only while the package
            // field has focus.
            btnbuscar.Visible = true;
        }

        private void editpaquete_Leave(object sender, EventArgs e)
        {
            btnbuscar.Visible = false;
        }

        /// <summary>
        /// Opens the package picker. A selection of -1 means nothing was chosen and clears the
        /// field. Otherwise the chosen id is written into the field and run through the same
        /// validation a typed value gets.
        /// </summary>
        private void btnbuscar_Click(object sender, EventArgs e)
        {
            frmSeleccionaPaquetes f = new frmSeleccionaPaquetes(0);
            f.ShowDialog();
            f.Dispose();
            if (f.seleccion != -1)
            {
                int ped = f.seleccion;
                editpaquete.Text = ped.ToString();
                editpaquete_Validating(sender, new CancelEventArgs());
            }
            else
            {
                editpaquete.Text = "";
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label producto_codigoLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegistraEntradaPiezasPaquete));
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.btnbuscar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpPiezasPeticionLineasCollection1 = new BusinessObjects.ErpPiezasPeticionLineasCollection();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colquitaruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvariable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpaquetenom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.editpaquete = new DevExpress.XtraEditors.TextEdit();
            this.edtpieza = new DevExpress.XtraEditors.TextEdit();
            this.labelpieza = new System.Windows.Forms.Label();
            this.btnanadir = new System.Windows.Forms.Button();
            this.edtcv = new DevExpress.XtraEditors.TextEdit();
            this.labelCV = new System.Windows.Forms.Label();
            this.paneltotal = new System.Windows.Forms.Panel();
            this.panelresultado = new System.Windows.Forms.Panel();
            this.panelalmacen = new System.Windows.Forms.Panel();
            this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourcealmacen = new System.Windows.Forms.BindingSource();
            this.erpPiezasComprasCollection1 = new BusinessObjects.ErpPiezasComprasCollection();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colvariableprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.bNuevoDetalle = new System.Windows.Forms.ToolStripButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.editdes = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.labelmm3 = new System.Windows.Forms.Label();
            this.labelmm2 = new System.Windows.Forms.Label();
            this.labelmm1 = new System.Windows.Forms.Label();
            this.editfija1 = new DevExpress.XtraEditors.TextEdit();
            this.labelterceramadera = new System.Windows.Forms.Label();
            this.labelsegundamadera = new System.Windows.Forms.Label();
            this.editfija2 = new DevExpress.XtraEditors.TextEdit();
            this.labelprimeramadera = new System.Windows.Forms.Label();
            this.editfija3 = new DevExpress.XtraEditors.TextEdit();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            producto_codigoLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editpaquete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpieza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcv.Properties)).BeginInit();
            this.paneltotal.SuspendLayout();
            this.panelresultado.SuspendLayout();
            this.panelalmacen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).BeginInit();
            this.groupControlalmacen.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcealmacen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.paneltotal);
            this.gradientPanel1.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(773, 586);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.paneltotal, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(773, 33);
            this.lblTitulo.Text = "Registro Entrada de Piezas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(773, 586);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(7, 44);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(70, 13);
            label3.TabIndex = 147;
            label3.Text = "Dimensiones:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(159, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(50, 13);
            label1.TabIndex = 144;
            label1.Text = "Descrip.:";
            // 
            // producto_codigoLabel
            // 
            producto_codigoLabel.AutoSize = true;
            producto_codigoLabel.Location = new System.Drawing.Point(7, 19);
            producto_codigoLabel.Name = "producto_codigoLabel";
            producto_codigoLabel.Size = new System.Drawing.Size(44, 13);
            producto_codigoLabel.TabIndex = 143;
            producto_codigoLabel.Text = "Código:";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // eRP_CLIENTEBindingNavigator
            // 
            this.eRP_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eRP_CLIENTEBindingNavigatorSaveItem,
            this.btnbuscar,
            this.bSalir});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 557);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(773, 29);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 145;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_CLIENTEBindingNavigatorSaveItem
            // 
            this.eRP_CLIENTEBindingNavigatorSaveItem.Image = global::galriVik.Resource22.media_floppy;
            this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
            this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_CLIENTEBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CLIENTEBindingNavigatorSaveItem_Click);
            // 
            // btnbuscar
            // 
            this.btnbuscar.Image = global::galriVik.Resource22.system_search;
            this.btnbuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnbuscar.Name = "btnbuscar";
            this.btnbuscar.Size = new System.Drawing.Size(89, 26);
            this.btnbuscar.Text = "F12 Buscar";
            this.btnbuscar.Visible = false;
            this.btnbuscar.Click += new System.EventHandler(this.btnbuscar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = ((System.Drawing.Image)(resources.GetObject("bSalir.Image")));
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.panel6);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 0);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControl7.Size = new System.Drawing.Size(491, 393);
            this.groupControl7.TabIndex = 144;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Registro Entrada de Piezas";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.gridControl2);
            this.panel6.Controls.Add(this.panel3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(467, 354);
            this.panel6.TabIndex = 141;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 68);
            this.gridControl2.MainView = this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(467, 286);
            this.gridControl2.TabIndex = 146;
            this.gridControl2.TabStop = false;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4,
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpPiezasPeticionLineasCollection1;
            // 
            // erpPiezasPeticionLineasCollection1
            // 
            this.erpPiezasPeticionLineasCollection1.AllowDelete = true;
            this.erpPiezasPeticionLineasCollection1.AllowEdit = true;
            this.erpPiezasPeticionLineasCollection1.AllowNew = true;
            this.erpPiezasPeticionLineasCollection1.EnableHierarchicalBinding = true;
            this.erpPiezasPeticionLineasCollection1.Filter = "";
            this.erpPiezasPeticionLineasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPiezasPeticionLineasCollection1.Sort = "";
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colquitaruta,
            this.colpiezas,
            this.colvariable,
            this.colpaquetenom});
            this.gridView4.GridControl = this.gridControl2;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsBehavior.ReadOnly = true;
            this.gridView4.OptionsMenu.EnableColumnMenu = false;
            this.gridView4.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            this.gridView4.OptionsView.ShowFooter = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colvariable, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView4.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView4_CustomUnboundColumnData);
            this.gridView4.Click += new System.EventHandler(this.gridView4_Click);
            // 
            // colquitaruta
            // 
            this.colquitaruta.AppearanceHeader.Options.UseTextOptions = true;
            this.colquitaruta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colquitaruta.Caption = "Quitar";
            this.colquitaruta.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colquitaruta.FieldName = "colquitaruta";
            this.colquitaruta.Name = "colquitaruta";
            this.colquitaruta.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colquitaruta.Visible = true;
            this.colquitaruta.VisibleIndex = 3;
            this.colquitaruta.Width = 96;
            // 
            // colpiezas
            // 
            this.colpiezas.AppearanceHeader.Options.UseTextOptions = true;
            this.colpiezas.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpiezas.Caption = "Piezas";
            this.colpiezas.DisplayFormat.FormatString = "n0";
            this.colpiezas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpiezas.FieldName = "Cantidad";
            this.colpiezas.Name = "colpiezas";
            this.colpiezas.Visible = true;
            this.colpiezas.VisibleIndex = 0;
            this.colpiezas.Width = 67;
            // 
            // colvariable
            // 
            this.colvariable.AppearanceHeader.Options.UseTextOptions = true;
            this.colvariable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colvariable.Caption = "Variable";
            this.colvariable.DisplayFormat.FormatString = "n0";
            this.colvariable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvariable.FieldName = "Medida";
            this.colvariable.Name = "colvariable";
            this.colvariable.Visible = true;
            this.colvariable.VisibleIndex = 1;
            this.colvariable.Width = 101;
            // 
            // colpaquetenom
            // 
            this.colpaquetenom.Caption = "Paquete";
            this.colpaquetenom.FieldName = "NomPaquete";
            this.colpaquetenom.Name = "colpaquetenom";
            this.colpaquetenom.Visible = true;
            this.colpaquetenom.VisibleIndex = 2;
            this.colpaquetenom.Width = 159;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.editpaquete);
            this.panel3.Controls.Add(this.edtpieza);
            this.panel3.Controls.Add(this.labelpieza);
            this.panel3.Controls.Add(this.btnanadir);
            this.panel3.Controls.Add(this.edtcv);
            this.panel3.Controls.Add(this.labelCV);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(467, 68);
            this.panel3.TabIndex = 147;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(115, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 14);
            this.label2.TabIndex = 192;
            this.label2.Tag = "";
            this.label2.Text = "Paquete";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // editpaquete
            // 
            this.editpaquete.Location = new System.Drawing.Point(170, 25);
            this.editpaquete.Name = "editpaquete";
            this.editpaquete.Properties.Appearance.Options.UseTextOptions = true;
            this.editpaquete.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editpaquete.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.editpaquete.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editpaquete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpaquete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpaquete.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editpaquete.Size = new System.Drawing.Size(100, 20);
            this.editpaquete.TabIndex = 3;
            this.editpaquete.Enter += new System.EventHandler(this.editpaquete_Enter);
            this.editpaquete.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editpaquete_KeyUp);
            this.editpaquete.Leave += new System.EventHandler(this.editpaquete_Leave);
            this.editpaquete.Validating += new System.ComponentModel.CancelEventHandler(this.editpaquete_Validating);
            // 
            // edtpieza
            // 
            this.edtpieza.Location = new System.Drawing.Point(57, 25);
            this.edtpieza.Name = "edtpieza";
            this.edtpieza.Properties.Appearance.Options.UseTextOptions = true;
            this.edtpieza.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtpieza.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.edtpieza.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtpieza.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpieza.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpieza.Properties.Mask.EditMask = "n0";
            this.edtpieza.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtpieza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtpieza.Size = new System.Drawing.Size(47, 20);
            this.edtpieza.TabIndex = 2;
            this.edtpieza.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.edtpaq_Spin);
            this.edtpieza.Enter += new System.EventHandler(this.edtpieza_Enter);
            this.edtpieza.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtpaq_KeyUp);
            // 
            // labelpieza
            // 
            this.labelpieza.AutoSize = true;
            this.labelpieza.Location = new System.Drawing.Point(17, 28);
            this.labelpieza.Name = "labelpieza";
            this.labelpieza.Size = new System.Drawing.Size(37, 13);
            this.labelpieza.TabIndex = 161;
            this.labelpieza.Tag = "";
            this.labelpieza.Text = "Piezas";
            this.labelpieza.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnanadir
            // 
            this.btnanadir.Image = global::galriVik.Resource22.list_remove;
            this.btnanadir.Location = new System.Drawing.Point(411, 22);
            this.btnanadir.Name = "btnanadir";
            this.btnanadir.Size = new System.Drawing.Size(28, 25);
            this.btnanadir.TabIndex = 5;
            this.btnanadir.UseVisualStyleBackColor = true;
            this.btnanadir.Click += new System.EventHandler(this.btnanadir_Click_1);
            this.btnanadir.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnanadir_KeyUp);
            this.btnanadir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnanadir_MouseClick);
            this.btnanadir.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnanadir_MouseUp);
            // 
            // edtcv
            // 
            this.edtcv.Location = new System.Drawing.Point(328, 25);
            this.edtcv.Name = "edtcv";
            this.edtcv.Properties.Appearance.Options.UseTextOptions = true;
            this.edtcv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtcv.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.edtcv.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtcv.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcv.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcv.Properties.Mask.EditMask = "n0";
            this.edtcv.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcv.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcv.Size = new System.Drawing.Size(77, 20);
            this.edtcv.TabIndex = 4;
            this.edtcv.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.edtpaq_Spin);
            this.edtcv.Enter += new System.EventHandler(this.edtcv_Enter);
            this.edtcv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtpaq_KeyUp);
            // 
            // labelCV
            // 
            this.labelCV.Location = new System.Drawing.Point(273, 28);
            this.labelCV.Name = "labelCV";
            this.labelCV.Size = new System.Drawing.Size(51, 13);
            this.labelCV.TabIndex = 156;
            this.labelCV.Tag = "";
            this.labelCV.Text = "Medida";
            this.labelCV.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // paneltotal
            // 
            this.paneltotal.Controls.Add(this.panelresultado);
            this.paneltotal.Controls.Add(this.panelalmacen);
            this.paneltotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneltotal.Location = new System.Drawing.Point(0, 164);
            this.paneltotal.Name = "paneltotal";
            this.paneltotal.Size = new System.Drawing.Size(773, 393);
            this.paneltotal.TabIndex = 148;
            // 
            // panelresultado
            // 
            this.panelresultado.Controls.Add(this.groupControl7);
            this.panelresultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelresultado.Location = new System.Drawing.Point(282, 0);
            this.panelresultado.Name = "panelresultado";
            this.panelresultado.Size = new System.Drawing.Size(491, 393);
            this.panelresultado.TabIndex = 1;
            // 
            // panelalmacen
            // 
            this.panelalmacen.Controls.Add(this.groupControlalmacen);
            this.panelalmacen.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelalmacen.Location = new System.Drawing.Point(0, 0);
            this.panelalmacen.Name = "panelalmacen";
            this.panelalmacen.Size = new System.Drawing.Size(282, 393);
            this.panelalmacen.TabIndex = 0;
            // 
            // groupControlalmacen
            // 
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add(this.panel5);
            this.groupControlalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlalmacen.Location = new System.Drawing.Point(0, 0);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControlalmacen.Size = new System.Drawing.Size(282, 393);
            this.groupControlalmacen.TabIndex = 144;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Medidas Habituales";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.gridControl5);
            this.panel5.Controls.Add(this.toolStrip2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(12, 27);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(258, 354);
            this.panel5.TabIndex = 141;
            // 
            // gridControl5
            // 
            this.gridControl5.DataSource = this.bindingSourcealmacen;
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 37);
            this.gridControl5.MainView = this.gridView9;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(258, 317);
            this.gridControl5.TabIndex = 146;
            this.gridControl5.TabStop = false;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9,
            this.gridView10});
            // 
            // bindingSourcealmacen
            // 
            this.bindingSourcealmacen.DataSource = this.erpPiezasComprasCollection1;
            // 
            // erpPiezasComprasCollection1
            // 
            this.erpPiezasComprasCollection1.AllowDelete = true;
            this.erpPiezasComprasCollection1.AllowEdit = true;
            this.erpPiezasComprasCollection1.AllowNew = true;
            this.erpPiezasComprasCollection1.EnableHierarchicalBinding = true;
            this.erpPiezasComprasCollection1.Filter = "";
            this.erpPiezasComprasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPiezasComprasCollection1.Sort = "";
            // 
            // gridView9
            // 
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colvariableprov});
            this.gridView9.GridControl = this.gridControl5;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView9.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsBehavior.ReadOnly = true;
            this.gridView9.OptionsMenu.EnableColumnMenu = false;
            this.gridView9.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView9.OptionsView.ShowDetailButtons = false;
            this.gridView9.OptionsView.ShowFooter = true;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            this.gridView9.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colvariableprov, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView9.DoubleClick += new System.EventHandler(this.gridView9_DoubleClick);
            // 
            // colvariableprov
            // 
            this.colvariableprov.AppearanceHeader.Options.UseTextOptions = true;
            this.colvariableprov.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colvariableprov.Caption = "Variable";
            this.colvariableprov.DisplayFormat.FormatString = "n0";
            this.colvariableprov.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvariableprov.FieldName = "Medida";
            this.colvariableprov.Name = "colvariableprov";
            this.colvariableprov.Visible = true;
            this.colvariableprov.VisibleIndex = 0;
            this.colvariableprov.Width = 64;
            // 
            // gridView10
            // 
            this.gridView10.GridControl = this.gridControl5;
            this.gridView10.Name = "gridView10";
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevoDetalle});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(258, 37);
            this.toolStrip2.TabIndex = 147;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // bNuevoDetalle
            // 
            this.bNuevoDetalle.Image = global::galriVik.Resource22.list_remove;
            this.bNuevoDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevoDetalle.Name = "bNuevoDetalle";
            this.bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            this.bNuevoDetalle.Size = new System.Drawing.Size(93, 34);
            this.bNuevoDetalle.Text = "Seleccionar";
            this.bNuevoDetalle.ToolTipText = "F10";
            this.bNuevoDetalle.Click += new System.EventHandler(this.bNuevoDetalle_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(773, 131);
            this.groupControl1.TabIndex = 149;
            this.groupControl1.Text = "Información del Producto";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.editdes);
            this.panel4.Controls.Add(this.editcod);
            this.panel4.Controls.Add(this.labelmm3);
            this.panel4.Controls.Add(this.labelmm2);
            this.panel4.Controls.Add(this.labelmm1);
            this.panel4.Controls.Add(this.editfija1);
            this.panel4.Controls.Add(this.labelterceramadera);
            this.panel4.Controls.Add(this.labelsegundamadera);
            this.panel4.Controls.Add(this.editfija2);
            this.panel4.Controls.Add(this.labelprimeramadera);
            this.panel4.Controls.Add(this.editfija3);
            this.panel4.Controls.Add(label3);
            this.panel4.Controls.Add(label1);
            this.panel4.Controls.Add(producto_codigoLabel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(769, 107);
            this.panel4.TabIndex = 140;
            // 
            // editdes
            // 
            this.editdes.Location = new System.Drawing.Point(218, 17);
            this.editdes.Name = "editdes";
            this.editdes.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editdes.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editdes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editdes.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editdes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editdes.Properties.ReadOnly = true;
            this.editdes.Size = new System.Drawing.Size(321, 20);
            this.editdes.TabIndex = 158;
            // 
            // editcod
            // 
            this.editcod.Location = new System.Drawing.Point(56, 17);
            this.editcod.Name = "editcod";
            this.editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new System.Drawing.Size(97, 20);
            this.editcod.TabIndex = 157;
            // 
            // labelmm3
            // 
            this.labelmm3.AutoSize = true;
            this.labelmm3.Location = new System.Drawing.Point(545, 61);
            this.labelmm3.Name = "labelmm3";
            this.labelmm3.Size = new System.Drawing.Size(23, 13);
            this.labelmm3.TabIndex = 156;
            this.labelmm3.Text = "mm";
            this.labelmm3.Visible = false;
            // 
            // labelmm2
            // 
            this.labelmm2.AutoSize = true;
            this.labelmm2.Location = new System.Drawing.Point(380, 61);
            this.labelmm2.Name = "labelmm2";
            this.labelmm2.Size = new System.Drawing.Size(23, 13);
            this.labelmm2.TabIndex = 155;
            this.labelmm2.Text = "mm";
            this.labelmm2.Visible = false;
            // 
            // labelmm1
            // 
            this.labelmm1.AutoSize = true;
            this.labelmm1.Location = new System.Drawing.Point(215, 61);
            this.labelmm1.Name = "labelmm1";
            this.labelmm1.Size = new System.Drawing.Size(23, 13);
            this.labelmm1.TabIndex = 154;
            this.labelmm1.Text = "mm";
            this.labelmm1.Visible = false;
            // 
            // editfija1
            // 
            this.editfija1.Location = new System.Drawing.Point(132, 58);
            this.editfija1.Name = "editfija1";
            this.editfija1.Properties.Appearance.Options.UseTextOptions = true;
            this.editfija1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editfija1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editfija1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editfija1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editfija1.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editfija1.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editfija1.Properties.ReadOnly = true;
            this.editfija1.Size = new System.Drawing.Size(77, 20);
            this.editfija1.TabIndex = 148;
            this.editfija1.TabStop = false;
            this.editfija1.Visible = false;
            // 
            // labelterceramadera
            // 
            this.labelterceramadera.Location = new System.Drawing.Point(402, 61);
            this.labelterceramadera.Name = "labelterceramadera";
            this.labelterceramadera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelterceramadera.Size = new System.Drawing.Size(54, 13);
            this.labelterceramadera.TabIndex = 153;
            this.labelterceramadera.Tag = "";
            this.labelterceramadera.Text = "Medida3";
            this.labelterceramadera.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelterceramadera.Visible = false;
            // 
            // labelsegundamadera
            // 
            this.labelsegundamadera.Location = new System.Drawing.Point(236, 61);
            this.labelsegundamadera.Name = "labelsegundamadera";
            this.labelsegundamadera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelsegundamadera.Size = new System.Drawing.Size(55, 13);
            this.labelsegundamadera.TabIndex = 152;
            this.labelsegundamadera.Tag = "";
            this.labelsegundamadera.Text = "Medida2";
            this.labelsegundamadera.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelsegundamadera.Visible = false;
            // 
            // editfija2
            // 
            this.editfija2.Location = new System.Drawing.Point(297, 58);
            this.editfija2.Name = "editfija2";
            this.editfija2.Properties.Appearance.Options.UseTextOptions = true;
            this.editfija2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editfija2.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editfija2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editfija2.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editfija2.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editfija2.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editfija2.Properties.ReadOnly = true;
            this.editfija2.Size = new System.Drawing.Size(77, 20);
            this.editfija2.TabIndex = 149;
            this.editfija2.TabStop = false;
            this.editfija2.Visible = false;
            // 
            // labelprimeramadera
            // 
            this.labelprimeramadera.Location = new System.Drawing.Point(63, 61);
            this.labelprimeramadera.Name = "labelprimeramadera";
            this.labelprimeramadera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelprimeramadera.Size = new System.Drawing.Size(63, 13);
            this.labelprimeramadera.TabIndex = 151;
            this.labelprimeramadera.Tag = "";
            this.labelprimeramadera.Text = "Medida1";
            this.labelprimeramadera.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelprimeramadera.Visible = false;
            // 
            // editfija3
            // 
            this.editfija3.Location = new System.Drawing.Point(462, 58);
            this.editfija3.Name = "editfija3";
            this.editfija3.Properties.Appearance.Options.UseTextOptions = true;
            this.editfija3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editfija3.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editfija3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editfija3.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editfija3.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editfija3.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editfija3.Properties.ReadOnly = true;
            this.editfija3.Size = new System.Drawing.Size(77, 20);
            this.editfija3.TabIndex = 150;
            this.editfija3.TabStop = false;
            this.editfija3.Visible = false;
            // 
            // FrmRegistraEntradaPiezasPaquete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 586);
            this.Name = "FrmRegistraEntradaPiezasPaquete";
            this.Text = "Registro Entrada de Piezas";
            this.Titulo = "Registro Entrada de Piezas";
            this.Load += new System.EventHandler(this.FrmRegistraEntradaPiezasPaquete_Load);
            this.Shown += new System.EventHandler(this.FrmRegistraEntradaPiezasPaquete_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRegistraEntradaPiezasPaquete_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editpaquete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpieza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcv.Properties)).EndInit();
            this.paneltotal.ResumeLayout(false);
            this.panelresultado.ResumeLayout(false);
            this.panelalmacen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcealmacen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija3.Properties)).EndInit();
            this.ResumeLayout(false);

        }        

        #endregion
    }
}
