/*
 * Lets the user build a list of piece lines for one product, each holding a measure (Medida) and a
 * piece count (Cantidad), and returns that list to the caller when saved. The constructor copies
 * the incoming lines into the form's own collection. Load reads the product, shows its fixed
 * dimensions through establece_fijos, and fills a second grid of habitual measures. Pieces are
 * added either by typing a count and measure, or by choosing a habitual measure and entering a
 * count in a dialog. Both paths merge into an existing line with the same Medida, and rows are
 * removed through the "Quitar" grid column. Saving publishes the internal collection through the
 * public piezas field and closes the dialog with OK.
 */
using BusinessObjects;
using ControlFormulario;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Almacenes
{
    public class FrmRegistraEntradaPiezas : FormBase
    {
        /// <summary>
        /// Result of the dialog: replaced by the form's internal line collection only when saving
        /// succeeds, so callers should read it after ShowDialog returns OK.
        /// </summary>
        public ErpPiezasPeticionLineasCollection piezas = new ErpPiezasPeticionLineasCollection();
        private ErpProducto prod = new ErpProducto();
        /// <summary>
        /// Product code passed to the constructor; Load uses it both to look up the product and to
        /// load the habitual measures.
        /// </summary>
        private string cod_art = "";
        /// <summary>
        /// Starts at 1 and is multiplied by each nonzero fixed dimension divided by 1000 in
        /// establece_fijos.
        /// </summary>
        private decimal multiplicador = decimal.One;
        /// <summary>
        /// Image cache keyed by name; the "Elimina" entry is what the unbound "Quitar" column
        /// displays on every row.
        /// </summary>
        private Hashtable Images = new Hashtable();
        private Bitmap Img_Elimina = null;
        /// <summary>
        /// When true before the form loads, Load hides the input panel, the habitual-measures panel
        /// and the Quitar column, and disables saving, leaving a read-only view.
        /// </summary>
        public bool no_edicion = false;
        public int consumo = 0;
        private IContainer components = null;
        private RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private BindingNavigator eRP_CLIENTEBindingNavigator;
        private ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
        private ToolStripButton bSalir;
        private GroupControl groupControl7;
        private Panel panel6;
        private GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colquitaruta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Panel panel3;
        private TextEdit edtcv;
        private Label labelCV;
        private Button btnanadir;
        private BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colpiezas;
        private DevExpress.XtraGrid.Columns.GridColumn colvariable;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private TextEdit edtpieza;
        private Label labelpieza;
        private Panel paneltotal;
        private Panel panelresultado;
        private Panel panelalmacen;
        private GroupControl groupControlalmacen;
        private Panel panel5;
        private GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Columns.GridColumn colvariableprov;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private ToolStrip toolStrip2;
        private ToolStripButton bNuevoDetalle;
        private GroupControl groupControl1;
        private Panel panel4;
        private TextEdit editdes;
        private TextEdit editcod;
        private Label labelmm3;
        private Label labelmm2;
        private Label labelmm1;
        private TextEdit editfija1;
        private Label labelterceramadera;
        private Label labelsegundamadera;
        private TextEdit editfija2;
        private Label labelprimeramadera;
        private TextEdit editfija3;
        private Label label3;
        private Label label1;
        private Label producto_codigoLabel;
        /// <summary>
        /// Habitual measures for the product, filled by CustomCargarPiezas in Load and shown
        /// through bindingSourcealmacen in gridView9.
        /// </summary>
        private ErpPiezasComprasCollection erpPiezasComprasCollection1;
        private BindingSource bindingSourcealmacen;
        /// <summary>
        /// Working list of piece lines shown in gridView4; every add, merge and delete in this form
        /// acts on this collection through bindingSource1.
        /// </summary>
        private ErpPiezasPeticionLineasCollection erpPiezasPeticionLineasCollection1;

        /// <summary>
        /// Copies only Cantidad and Medida of each incoming line into new rows, so edits here leave
        /// piezas_ untouched until save hands back the new collection. InitializeComponent must run
        /// first because it creates the collection being filled.
        /// </summary>
        public FrmRegistraEntradaPiezas(ErpPiezasPeticionLineasCollection piezas_, string cod_producto)
        {
            this.InitializeComponent();
            this.cod_art = cod_producto;
            this.Img_Elimina = new Bitmap((Image)Resource22.SeñalStop__Cancelar__22x22);
            this.Images.Add((object)"Elimina", (object)this.Img_Elimina);
            foreach (ErpPiezasPeticionLineas pieza in piezas_)
            {
                ErpPiezasPeticionLineas erpPiezasPeticionLineas = this.erpPiezasPeticionLineasCollection1.AddNew();
                erpPiezasPeticionLineas.Cantidad = pieza.Cantidad;
                erpPiezasPeticionLineas.Medida = pieza.Medida;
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
        /// Lookup chain: product by code, then its unit of measure by primary key, then that unit's
        /// detail rows. The number of detail rows decides how many dimension fields establece_fijos
        /// shows. A null ProductoUnidadMedida or MedidaId becomes 0 through GetValueOrDefault. If
        /// any lookup fails, the dimension fields keep their designer defaults.
        /// </summary>
        private void FrmRegistraEntradaPiezas_Load(object sender, EventArgs e)
        {
            this.prod.Query.Where(this.prod.Query.ProductoCodigo.Equal((object)this.cod_art));
            if (this.prod.Query.Load())
            {
                this.editcod.Text = this.prod.ProductoCodigo;
                this.editdes.Text = this.prod.ProductoDescripcion;
                ErpUnidadMedida erpUnidadMedida = new ErpUnidadMedida();
                if (erpUnidadMedida.LoadByPrimaryKey(this.prod.ProductoUnidadMedida.GetValueOrDefault()))
                {
                    ErpMedidaDetalleCollection medidaDetalleCollection1 = new ErpMedidaDetalleCollection();
                    medidaDetalleCollection1.Query.Where(medidaDetalleCollection1.Query.MedidadetalleMedidafk.Equal((object)erpUnidadMedida.MedidaId.GetValueOrDefault()));
                    if (medidaDetalleCollection1.Query.Load())
                    {
                        int count = medidaDetalleCollection1.Count;
                        this.establece_fijos(count, medidaDetalleCollection1, this.prod);
                    }
                }
            }
            // Habitual measures load whether or not the product was found.
            this.erpPiezasComprasCollection1.CustomCargarPiezas(this.cod_art);
            // Default entry values: 1 piece and measure 0, so a measure must always be typed
            // before adding.
            this.edtpieza.EditValue = (object)1;
            this.edtcv.EditValue = (object)0;
            this.bindingSource1.ResetBindings(false);
            this.bindingSourcealmacen.ResetBindings(false);
            // no_edicion is read only here, so setting it after Load has no effect on the layout.
            if (!this.no_edicion)
                return;
            this.panelalmacen.Visible = false;
            this.panel3.Visible = false;
            this.colquitaruta.Visible = false;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Enabled = false;
        }

        /// <summary>
        /// Shows one read-only field per dimension, with up to three. Each field shows either the
        /// product's fixed size or "MV" when that size is zero. The description of an "MV"
        /// dimension becomes the caption of both Variable columns and of the measure label. Example
        /// with two dimensions, ProductoMin1 = 2000 and ProductoMin2 = 0: field 1 shows "2,000.0"
        /// in an English culture, multiplicador becomes 1 × 2000/1000 = 2, and field 2 shows "MV"
        /// with captions taken from d[1]. Counts above 3 change nothing.
        /// </summary>
        private void establece_fijos(
          int dimensiones,
          ErpMedidaDetalleCollection d,
          ErpProducto prod)
        {
            switch (dimensiones)
            {
                case 0:
                    this.editfija1.Text = "0";
                    this.editfija2.Text = "0";
                    this.editfija3.Text = "0";
                    break;
                // With a single dimension it is always treated as variable, and the product's
                // ProductoMin values are not consulted.
                case 1:
                    this.labelprimeramadera.Visible = true;
                    this.editfija1.Visible = true;
                    this.labelmm1.Visible = true;
                    this.editfija1.Text = "MV";
                    this.multiplicador = decimal.One;
                    this.labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    this.colvariable.Caption = d[0].MedidadetalleDescripcion;
                    this.colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                    this.labelCV.Text = d[0].MedidadetalleDescripcion;
                    this.editfija2.Text = "0";
                    this.editfija3.Text = "0";
                    this.labelsegundamadera.Visible = false;
                    this.editfija2.Visible = false;
                    this.labelmm2.Visible = false;
                    this.labelterceramadera.Visible = false;
                    this.editfija3.Visible = false;
                    this.labelmm3.Visible = false;
                    break;
                case 2:
                    this.labelprimeramadera.Visible = true;
                    this.labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    this.labelsegundamadera.Visible = true;
                    this.labelsegundamadera.Text = d[1].MedidadetalleDescripcion;
                    this.editfija3.Text = "0";
                    this.labelterceramadera.Visible = false;
                    this.editfija3.Visible = false;
                    this.labelmm3.Visible = false;
                    this.editfija1.Visible = true;
                    this.labelmm1.Visible = true;
                    this.editfija2.Visible = true;
                    this.labelmm2.Visible = true;
                    // When both sizes are zero, both branches write the captions and the later one
                    // (d[1]) wins.
                    if (prod.ProductoMin1.GetValueOrDefault() != 0M)
                    {
                        this.multiplicador *= prod.ProductoMin1.GetValueOrDefault() / 1000M;
                        this.editfija1.Text = prod.ProductoMin1.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        this.editfija1.Text = "MV";
                        this.colvariable.Caption = d[0].MedidadetalleDescripcion;
                        this.colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                        this.labelCV.Text = d[0].MedidadetalleDescripcion;
                    }
                    if (prod.ProductoMin2.GetValueOrDefault() != 0M)
                    {
                        this.multiplicador *= prod.ProductoMin2.GetValueOrDefault() / 1000M;
                        this.editfija2.Text = prod.ProductoMin2.GetValueOrDefault().ToString("n1");
                        break;
                    }
                    this.editfija2.Text = "MV";
                    this.colvariable.Caption = d[1].MedidadetalleDescripcion;
                    this.colvariableprov.Caption = d[1].MedidadetalleDescripcion;
                    this.labelCV.Text = d[1].MedidadetalleDescripcion;
                    break;
                default:
                    if (dimensiones != 3)
                        break;
                    this.labelprimeramadera.Visible = true;
                    this.labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    this.labelsegundamadera.Visible = true;
                    this.labelsegundamadera.Text = d[1].MedidadetalleDescripcion;
                    this.labelterceramadera.Visible = true;
                    this.labelterceramadera.Text = d[2].MedidadetalleDescripcion;
                    this.editfija3.Visible = true;
                    this.labelmm3.Visible = true;
                    this.editfija1.Visible = true;
                    this.labelmm1.Visible = true;
                    this.editfija2.Visible = true;
                    this.labelmm2.Visible = true;
                    // Same rule as the two-dimension case, extended to a third size. When more
                    // than one size is zero, the last zero dimension supplies the captions.
                    if (prod.ProductoMin1.GetValueOrDefault() != 0M)
                    {
                        this.multiplicador *= prod.ProductoMin1.GetValueOrDefault() / 1000M;
                        this.editfija1.Text = prod.ProductoMin1.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        this.editfija1.Text = "MV";
                        this.colvariable.Caption = d[0].MedidadetalleDescripcion;
                        this.colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                        this.labelCV.Text = d[0].MedidadetalleDescripcion;
                    }
                    if (prod.ProductoMin2.GetValueOrDefault() != 0M)
                    {
                        this.multiplicador *= prod.ProductoMin2.GetValueOrDefault() / 1000M;
                        this.editfija2.Text = prod.ProductoMin2.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        this.editfija2.Text = "MV";
                        this.colvariable.Caption = d[1].MedidadetalleDescripcion;
                        this.colvariableprov.Caption = d[1].MedidadetalleDescripcion;
                        this.labelCV.Text = d[1].MedidadetalleDescripcion;
                    }
                    if (prod.ProductoMin3.GetValueOrDefault() != 0M)
                    {
                        this.multiplicador *= prod.ProductoMin3.GetValueOrDefault() / 1000M;
                        this.editfija3.Text = prod.ProductoMin3.GetValueOrDefault().ToString("n1");
                        break;
                    }
                    this.editfija3.Text = "MV";
                    this.colvariable.Caption = d[2].MedidadetalleDescripcion;
                    this.colvariableprov.Caption = d[2].MedidadetalleDescripcion;
                    this.labelCV.Text = d[2].MedidadetalleDescripcion;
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
        /// Validate commits any pending editor value before the check. An empty line collection
        /// blocks the save with a message. Otherwise the internal collection becomes the piezas
        /// result, and setting DialogResult to OK closes a modal dialog.
        /// </summary>
        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
                return;
            if (this.erpPiezasPeticionLineasCollection1.Count == 0)
            {
                mbox.msgbox("Registre las Piezas", false);
            }
            else
            {
                this.piezas = this.erpPiezasPeticionLineasCollection1;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void bSalir_Click(object sender, EventArgs e) => this.Close();

        /// <summary>
        /// Reached from the button's MouseClick and from Enter on the button; its Click event is
        /// wired to an empty handler. Values are read as integers, and a null EditValue converts to
        /// 0, which the checks reject. Pieces are checked before the measure, and focus goes to
        /// whichever field is wrong.
        /// </summary>
        private void btnanadir_Click(object sender, EventArgs e)
        {
            this.Validate();
            int num1 = Convert.ToInt32(this.edtcv.EditValue);
            int num2 = Convert.ToInt32(this.edtpieza.EditValue);
            if (num2 <= 0)
            {
                mbox.msgbox("El número de Piezas No Puede ser 0 ó Negativa", false);
                this.edtpieza.Focus();
            }
            else if (num1 <= 0)
            {
                mbox.msgbox("La cantidad Variable No puede ser 0 ó Negativa", false);
                this.edtcv.Focus();
            }
            else
            {
                // Merges by measure. Example: a line with Medida 2500 and Cantidad 3 plus a new
                // entry of 2 pieces at 2500 gives Cantidad 5 instead of a second row.
                int index = this.bindingSource1.Find("Medida", (object)num1);
                if (index != -1)
                {
                    ErpPiezasPeticionLineas piezasPeticionLineas = (ErpPiezasPeticionLineas)this.bindingSource1[index];
                    int? cantidad = piezasPeticionLineas.Cantidad;
                    int num5 = num2;
                    piezasPeticionLineas.Cantidad = new int?(cantidad.GetValueOrDefault() + num5);
                }
                else
                {
                    ErpPiezasPeticionLineas piezasPeticionLineas = this.erpPiezasPeticionLineasCollection1.AddNew();
                    piezasPeticionLineas.Medida = new int?(num1);
                    piezasPeticionLineas.Cantidad = new int?(num2);
                }
                // ResetBindings refreshes the grid after the change. The inputs then go back to 1
                // and 0 with the piece count selected, ready for the next entry.
                this.bindingSource1.ResetBindings(false);
                this.edtpieza.Focus();
                this.edtpieza.EditValue = (object)1;
                this.edtcv.EditValue = (object)0;
                this.edtpieza.SelectAll();
            }
        }

        /// <summary>
        /// Three independent checks on one key release: Escape closes, the KeyData.tguarda key
        /// saves only while saving is enabled and Ctrl is not held, and the keypad plus key acts
        /// like the Seleccionar button.
        /// </summary>
        private void FrmRegistraEntradaPiezas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            // Because this checks the save button's Enabled state, the read-only mode set by
            // no_edicion also blocks saving from the keyboard.
            if (e.KeyCode == KeyData.tguarda && this.eRP_CLIENTEBindingNavigatorSaveItem.Enabled && !e.Control)
            {
                e.Handled = true;
                this.eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());
            }
            if (e.KeyCode != Keys.Add)
                return;
            e.Handled = true;
            this.bNuevoDetalle_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Shared by both entry fields. Down and Return pass 1 to mcontrol and Up passes -1.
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
            if (e.KeyCode != Keys.Return)
                return;
            this.mcontrol(1);
            e.Handled = true;
        }

        /// <summary>
        /// Supplies the stop image for each row of the unbound Quitar column; all other columns are
        /// bound.
        /// </summary>
        private void gridView4_CustomUnboundColumnData(
          object sender,
          DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column != this.colquitaruta || !((UnboundColumnDataEventArgs)e).IsGetData)
                return;
            ((UnboundColumnDataEventArgs)e).Value = this.Images[(object)"Elimina"];
        }

        /// <summary>
        /// Hit-tests the mouse position and acts only on a cell whose column caption is exactly
        /// "Quitar", so renaming that caption disables removal. After a Yes confirmation, the
        /// bindingSource1 current row is marked deleted and the grid refreshed. Any exception is
        /// swallowed, leaving the list as it was.
        /// </summary>
        private void gridView4_Click(object sender, EventArgs e)
        {
            if (this.gridView4.SelectedRowsCount == 0)
                return;
            Point client = this.gridControl2.PointToClient(Control.MousePosition);
            GridHitInfo gridHitInfo = this.gridView4.CalcHitInfo(client);
            if (!gridHitInfo.InRowCell || !(gridHitInfo.Column.Caption == "Quitar") || MessageBox.Show("¿Desea Quitar la pieza?", "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            try
            {
                ErpPiezasPeticionLineas current = (ErpPiezasPeticionLineas)this.bindingSource1.Current;
                current.MarkAsDeleted();
                this.bindingSource1.ResetBindings(false);
            }
            catch
            {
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

        private void FrmRegistraEntradaPiezas_Shown(object sender, EventArgs e)
        {
            this.gridView9.Focus();
        }

        private void btnanadir_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void btnanadir_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            e.Handled = true;
            this.btnanadir_Click(sender, new EventArgs());
        }

        private void btnanadir_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancels spinning so the arrow keys are left to edtpaq_KeyUp for moving between fields.
        /// </summary>
        private void edtpaq_Spin(object sender, SpinEventArgs e) => e.Handled = true;

        private void edtpaq_Enter(object sender, EventArgs e)
        {
        }

        private void edtpieza_Enter(object sender, EventArgs e) => this.edtpieza.SelectAll();

        private void edtcv_Enter(object sender, EventArgs e) => this.edtcv.SelectAll();

        private void btnanadir_MouseClick(object sender, MouseEventArgs e)
        {
            this.btnanadir_Click(sender, new EventArgs());
        }

        private void editfija2_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds the measure of the selected habitual row, using a piece count entered in a
        /// FrmNumPiezas dialog. It runs from the Seleccionar button, a double-click on gridView9
        /// and the keypad plus key. Validation and the merge-by-Medida rule match btnanadir_Click.
        /// A null Medida becomes 0 and is rejected. The dialog is disposed on every path, including
        /// cancel.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            if (this.gridView9.SelectedRowsCount <= 0)
                return;
            ErpPiezasCompras current = (ErpPiezasCompras)this.bindingSourcealmacen.Current;
            Orden.FrmNumPiezas frmNumPiezas = new Orden.FrmNumPiezas();
            if (frmNumPiezas.ShowDialog() == DialogResult.OK)
            {
                this.Validate();
                // Captures the current habitual row before the dialog opens, so the measure added
                // is the one selected when the command started.
                int num1 = current.Medida.GetValueOrDefault();
                int piezas = frmNumPiezas.piezas;
                if (piezas <= 0)
                {
                    mbox.msgbox("El número de Piezas No Puede ser 0 ó Negativa", false);
                    this.edtpieza.Focus();
                    frmNumPiezas.Dispose();
                    return;
                }
                else if (num1 <= 0)
                {
                    mbox.msgbox("La cantidad Variable No puede ser 0 ó Negativa", false);
                    this.edtcv.Focus();
                    frmNumPiezas.Dispose();
                    return;
                }
                else
                {
                    int index = this.bindingSource1.Find("Medida", (object)num1);
                    if (index != -1)
                    {
                        ErpPiezasPeticionLineas piezasPeticionLineas = (ErpPiezasPeticionLineas)this.bindingSource1[index];
                        int? cantidad = piezasPeticionLineas.Cantidad;
                        int num4 = piezas;
                        piezasPeticionLineas.Cantidad = new int?(cantidad.GetValueOrDefault() + num4);
                    }
                    else
                    {
                        ErpPiezasPeticionLineas piezasPeticionLineas = this.erpPiezasPeticionLineasCollection1.AddNew();
                        piezasPeticionLineas.Medida = new int?(num1);
                        piezasPeticionLineas.Cantidad = new int?(piezas);
                    }
                    this.bindingSource1.ResetBindings(false);
                    this.edtpieza.EditValue = (object)1;
                    this.edtcv.EditValue = (object)0;
                    // Returns focus to the habitual grid so another measure can be chosen at once.
                    this.gridView9.Focus();
                }
            }
            frmNumPiezas.Dispose();
        }

        private void gridView9_DoubleClick(object sender, EventArgs e)
        {
            this.bNuevoDetalle_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Disposes the components container, which holds the binding sources and the navigator,
        /// before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: product info at the top, habitual measures on the left, and the piece
        /// list with its entry row on the right. gridView4 shows Cantidad, Medida and the unbound
        /// Quitar image, sorted ascending by Medida. gridView9 shows only Medida. Both grids are
        /// read-only, so rows change only through this form's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmRegistraEntradaPiezas));
            this.repositoryItemPictureEdit1 = new RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new RepositoryItemPictureEdit();
            this.eRP_CLIENTEBindingNavigator = new BindingNavigator(this.components);
            this.eRP_CLIENTEBindingNavigatorSaveItem = new ToolStripButton();
            this.bSalir = new ToolStripButton();
            this.groupControl7 = new GroupControl();
            this.panel6 = new Panel();
            this.gridControl2 = new GridControl();
            this.bindingSource1 = new BindingSource(this.components);
            this.erpPiezasPeticionLineasCollection1 = new ErpPiezasPeticionLineasCollection();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colquitaruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvariable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new Panel();
            this.edtpieza = new TextEdit();
            this.labelpieza = new Label();
            this.btnanadir = new Button();
            this.edtcv = new TextEdit();
            this.labelCV = new Label();
            this.paneltotal = new Panel();
            this.panelresultado = new Panel();
            this.panelalmacen = new Panel();
            this.groupControlalmacen = new GroupControl();
            this.panel5 = new Panel();
            this.gridControl5 = new GridControl();
            this.bindingSourcealmacen = new BindingSource(this.components);
            this.erpPiezasComprasCollection1 = new ErpPiezasComprasCollection();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colvariableprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolStrip2 = new ToolStrip();
            this.bNuevoDetalle = new ToolStripButton();
            this.groupControl1 = new GroupControl();
            this.panel4 = new Panel();
            this.editdes = new TextEdit();
            this.editcod = new TextEdit();
            this.labelmm3 = new Label();
            this.labelmm2 = new Label();
            this.labelmm1 = new Label();
            this.editfija1 = new TextEdit();
            this.labelterceramadera = new Label();
            this.labelsegundamadera = new Label();
            this.editfija2 = new TextEdit();
            this.labelprimeramadera = new Label();
            this.editfija3 = new TextEdit();
            this.label3 = new Label();
            this.label1 = new Label();
            this.producto_codigoLabel = new Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.repositoryItemPictureEdit1.BeginInit();
            this.repositoryItemPictureEdit3.BeginInit();
            this.eRP_CLIENTEBindingNavigator.BeginInit();
            this.eRP_CLIENTEBindingNavigator.SuspendLayout();
            this.groupControl7.BeginInit();
            this.groupControl7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.gridControl2.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.gridView4.BeginInit();
            this.gridView1.BeginInit();
            this.panel3.SuspendLayout();
            this.edtpieza.Properties.BeginInit();
            this.edtcv.Properties.BeginInit();
            this.paneltotal.SuspendLayout();
            this.panelresultado.SuspendLayout();
            this.panelalmacen.SuspendLayout();
            this.groupControlalmacen.BeginInit();
            this.groupControlalmacen.SuspendLayout();
            this.panel5.SuspendLayout();
            this.gridControl5.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcealmacen)).BeginInit();
            this.gridView9.BeginInit();
            this.gridView10.BeginInit();
            this.toolStrip2.SuspendLayout();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.editdes.Properties.BeginInit();
            this.editcod.Properties.BeginInit();
            this.editfija1.Properties.BeginInit();
            this.editfija2.Properties.BeginInit();
            this.editfija3.Properties.BeginInit();
            this.SuspendLayout();
            this.gradientPanel1.Controls.Add((Control)this.paneltotal);
            this.gradientPanel1.Controls.Add((Control)this.eRP_CLIENTEBindingNavigator);
            this.gradientPanel1.Controls.Add((Control)this.groupControl1);
            this.gradientPanel1.Size = new Size(711, 586);
            this.gradientPanel1.Controls.SetChildIndex((Control)this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex((Control)this.eRP_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex((Control)this.paneltotal, 0);
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = (Image)resources.GetObject("lblTitulo.Appearance.Image");
            this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new Size(711, 33);
            this.lblTitulo.Text = "Registro Entrada de Piezas";
            this.pannel3.Size = new Size(711, 586);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(7, 44);
            this.label3.Name = "label3";
            this.label3.Size = new Size(70, 13);
            this.label3.TabIndex = 147;
            this.label3.Text = "Dimensiones:";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(159, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(50, 13);
            this.label1.TabIndex = 144;
            this.label1.Text = "Descrip.:";
            this.producto_codigoLabel.AutoSize = true;
            this.producto_codigoLabel.Location = new Point(7, 19);
            this.producto_codigoLabel.Name = "producto_codigoLabel";
            this.producto_codigoLabel.Size = new Size(44, 13);
            this.producto_codigoLabel.TabIndex = 143;
            this.producto_codigoLabel.Text = "Código:";
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            this.eRP_CLIENTEBindingNavigator.AddNewItem = (ToolStripItem)null;
            this.eRP_CLIENTEBindingNavigator.CountItem = (ToolStripItem)null;
            this.eRP_CLIENTEBindingNavigator.DeleteItem = (ToolStripItem)null;
            this.eRP_CLIENTEBindingNavigator.Dock = DockStyle.Bottom;
            this.eRP_CLIENTEBindingNavigator.ImageScalingSize = new Size(22, 22);
            this.eRP_CLIENTEBindingNavigator.Items.AddRange(new ToolStripItem[2]
            {
        (ToolStripItem) this.eRP_CLIENTEBindingNavigatorSaveItem,
        (ToolStripItem) this.bSalir
            });
            this.eRP_CLIENTEBindingNavigator.Location = new Point(0, 557);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = (ToolStripItem)null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = (ToolStripItem)null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = (ToolStripItem)null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = (ToolStripItem)null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = (ToolStripItem)null;
            this.eRP_CLIENTEBindingNavigator.Size = new Size(711, 29);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 145;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Image = (Image)Resource22.media_floppy;
            this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = ToolStripItemImageScaling.None;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new Size(90, 26);
            this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_CLIENTEBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Click += new EventHandler(this.eRP_CLIENTEBindingNavigatorSaveItem_Click);
            this.bSalir.Image = (Image)resources.GetObject("bSalir.Image");
            this.bSalir.ImageTransparentColor = Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new EventHandler(this.bSalir_Click);
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.groupControl7.Controls.Add((Control)this.panel6);
            this.groupControl7.Dock = DockStyle.Fill;
            this.groupControl7.Location = new Point(0, 0);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new Padding(10, 5, 10, 10);
            this.groupControl7.Size = new Size(429, 393);
            this.groupControl7.TabIndex = 144;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Registro Entrada de Piezas";
            this.panel6.BackColor = Color.White;
            this.panel6.Controls.Add((Control)this.gridControl2);
            this.panel6.Controls.Add((Control)this.panel3);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Location = new Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(405, 354);
            this.panel6.TabIndex = 141;
            this.gridControl2.DataSource = (object)this.bindingSource1;
            this.gridControl2.Dock = DockStyle.Fill;
            this.gridControl2.Location = new Point(0, 68);
            this.gridControl2.MainView = (DevExpress.XtraGrid.Views.Base.BaseView)this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new Size(405, 286);
            this.gridControl2.TabIndex = 146;
            this.gridControl2.TabStop = false;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[2]
            {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.gridView4,
        (DevExpress.XtraGrid.Views.Base.BaseView) this.gridView1
            });
            this.bindingSource1.DataSource = (object)this.erpPiezasPeticionLineasCollection1;
            this.erpPiezasPeticionLineasCollection1.AllowDelete = true;
            this.erpPiezasPeticionLineasCollection1.AllowEdit = true;
            this.erpPiezasPeticionLineasCollection1.AllowNew = true;
            this.erpPiezasPeticionLineasCollection1.EnableHierarchicalBinding = true;
            this.erpPiezasPeticionLineasCollection1.Filter = "";
            this.erpPiezasPeticionLineasCollection1.RowStateFilter = DataViewRowState.None;
            this.erpPiezasPeticionLineasCollection1.Sort = "";
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[3]
            {
        this.colquitaruta,
        this.colpiezas,
        this.colvariable
            });
            this.gridView4.GridControl = this.gridControl2;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.gridView4.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsBehavior.ReadOnly = true;
            this.gridView4.OptionsMenu.EnableColumnMenu = false;
            this.gridView4.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            this.gridView4.OptionsView.ShowFooter = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[1]
            {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colvariable, ColumnSortOrder.Ascending)
            });
            this.gridView4.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView4_CustomUnboundColumnData);
            this.gridView4.Click += new EventHandler(this.gridView4_Click);
            this.colquitaruta.AppearanceHeader.Options.UseTextOptions = true;
            this.colquitaruta.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colquitaruta.Caption = "Quitar";
            this.colquitaruta.ColumnEdit = (RepositoryItem)this.repositoryItemPictureEdit1;
            this.colquitaruta.FieldName = "colquitaruta";
            this.colquitaruta.Name = "colquitaruta";
            this.colquitaruta.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colquitaruta.Visible = true;
            this.colquitaruta.VisibleIndex = 2;
            this.colquitaruta.Width = 96;
            this.colpiezas.AppearanceHeader.Options.UseTextOptions = true;
            this.colpiezas.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.colpiezas.Caption = "Piezas";
            this.colpiezas.DisplayFormat.FormatString = "n0";
            this.colpiezas.DisplayFormat.FormatType = FormatType.Numeric;
            this.colpiezas.FieldName = "Cantidad";
            this.colpiezas.Name = "colpiezas";
            this.colpiezas.Visible = true;
            this.colpiezas.VisibleIndex = 0;
            this.colpiezas.Width = 67;
            this.colvariable.AppearanceHeader.Options.UseTextOptions = true;
            this.colvariable.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.colvariable.Caption = "Variable";
            this.colvariable.DisplayFormat.FormatString = "n0";
            this.colvariable.DisplayFormat.FormatType = FormatType.Numeric;
            this.colvariable.FieldName = "Medida";
            this.colvariable.Name = "colvariable";
            this.colvariable.Visible = true;
            this.colvariable.VisibleIndex = 1;
            this.colvariable.Width = 101;
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            this.panel3.Controls.Add((Control)this.edtpieza);
            this.panel3.Controls.Add((Control)this.labelpieza);
            this.panel3.Controls.Add((Control)this.btnanadir);
            this.panel3.Controls.Add((Control)this.edtcv);
            this.panel3.Controls.Add((Control)this.labelCV);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(405, 68);
            this.panel3.TabIndex = 147;
            this.edtpieza.Location = new Point(57, 25);
            this.edtpieza.Name = "edtpieza";
            this.edtpieza.Properties.Appearance.Options.UseTextOptions = true;
            this.edtpieza.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.edtpieza.Properties.AppearanceFocused.BackColor = Color.FromArgb(byte.MaxValue, 224, 192);
            this.edtpieza.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtpieza.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.edtpieza.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.edtpieza.Properties.Mask.EditMask = "n0";
            this.edtpieza.Properties.Mask.MaskType = MaskType.Numeric;
            this.edtpieza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtpieza.Size = new Size(47, 20);
            this.edtpieza.TabIndex = 2;
            this.edtpieza.Spin += new SpinEventHandler(this.edtpaq_Spin);
            this.edtpieza.Enter += new EventHandler(this.edtpieza_Enter);
            this.edtpieza.KeyUp += new KeyEventHandler(this.edtpaq_KeyUp);
            this.labelpieza.AutoSize = true;
            this.labelpieza.Location = new Point(17, 28);
            this.labelpieza.Name = "labelpieza";
            this.labelpieza.Size = new Size(37, 13);
            this.labelpieza.TabIndex = 161;
            this.labelpieza.Tag = (object)"";
            this.labelpieza.Text = "Piezas";
            this.labelpieza.TextAlign = ContentAlignment.TopRight;
            this.btnanadir.Image = (Image)Resource22.list_remove;
            this.btnanadir.Location = new Point(248, 22);
            this.btnanadir.Name = "btnanadir";
            this.btnanadir.Size = new Size(28, 25);
            this.btnanadir.TabIndex = 4;
            this.btnanadir.UseVisualStyleBackColor = true;
            this.btnanadir.Click += new EventHandler(this.btnanadir_Click_1);
            this.btnanadir.KeyUp += new KeyEventHandler(this.btnanadir_KeyUp);
            this.btnanadir.MouseClick += new MouseEventHandler(this.btnanadir_MouseClick);
            this.btnanadir.MouseUp += new MouseEventHandler(this.btnanadir_MouseUp);
            this.edtcv.Location = new Point(165, 25);
            this.edtcv.Name = "edtcv";
            this.edtcv.Properties.Appearance.Options.UseTextOptions = true;
            this.edtcv.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.edtcv.Properties.AppearanceFocused.BackColor = Color.FromArgb(byte.MaxValue, 224, 192);
            this.edtcv.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtcv.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.edtcv.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.edtcv.Properties.Mask.EditMask = "n0";
            this.edtcv.Properties.Mask.MaskType = MaskType.Numeric;
            this.edtcv.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcv.Size = new Size(77, 20);
            this.edtcv.TabIndex = 3;
            this.edtcv.Spin += new SpinEventHandler(this.edtpaq_Spin);
            this.edtcv.Enter += new EventHandler(this.edtcv_Enter);
            this.edtcv.KeyUp += new KeyEventHandler(this.edtpaq_KeyUp);
            this.labelCV.Location = new Point(110, 28);
            this.labelCV.Name = "labelCV";
            this.labelCV.Size = new Size(51, 13);
            this.labelCV.TabIndex = 156;
            this.labelCV.Tag = (object)"";
            this.labelCV.Text = "Medida";
            this.labelCV.TextAlign = ContentAlignment.TopRight;
            this.paneltotal.Controls.Add((Control)this.panelresultado);
            this.paneltotal.Controls.Add((Control)this.panelalmacen);
            this.paneltotal.Dock = DockStyle.Fill;
            this.paneltotal.Location = new Point(0, 164);
            this.paneltotal.Name = "paneltotal";
            this.paneltotal.Size = new Size(711, 393);
            this.paneltotal.TabIndex = 148;
            this.panelresultado.Controls.Add((Control)this.groupControl7);
            this.panelresultado.Dock = DockStyle.Fill;
            this.panelresultado.Location = new Point(282, 0);
            this.panelresultado.Name = "panelresultado";
            this.panelresultado.Size = new Size(429, 393);
            this.panelresultado.TabIndex = 1;
            this.panelalmacen.Controls.Add((Control)this.groupControlalmacen);
            this.panelalmacen.Dock = DockStyle.Left;
            this.panelalmacen.Location = new Point(0, 0);
            this.panelalmacen.Name = "panelalmacen";
            this.panelalmacen.Size = new Size(282, 393);
            this.panelalmacen.TabIndex = 0;
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add((Control)this.panel5);
            this.groupControlalmacen.Dock = DockStyle.Fill;
            this.groupControlalmacen.Location = new Point(0, 0);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new Padding(10, 5, 10, 10);
            this.groupControlalmacen.Size = new Size(282, 393);
            this.groupControlalmacen.TabIndex = 144;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Medidas Habituales";
            this.panel5.BackColor = Color.White;
            this.panel5.Controls.Add((Control)this.gridControl5);
            this.panel5.Controls.Add((Control)this.toolStrip2);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(12, 27);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(258, 354);
            this.panel5.TabIndex = 141;
            this.gridControl5.DataSource = (object)this.bindingSourcealmacen;
            this.gridControl5.Dock = DockStyle.Fill;
            this.gridControl5.Location = new Point(0, 37);
            this.gridControl5.MainView = (DevExpress.XtraGrid.Views.Base.BaseView)this.gridView9;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new Size(258, 317);
            this.gridControl5.TabIndex = 146;
            this.gridControl5.TabStop = false;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[2]
            {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.gridView9,
        (DevExpress.XtraGrid.Views.Base.BaseView) this.gridView10
            });
            this.bindingSourcealmacen.DataSource = (object)this.erpPiezasComprasCollection1;
            this.erpPiezasComprasCollection1.AllowDelete = true;
            this.erpPiezasComprasCollection1.AllowEdit = true;
            this.erpPiezasComprasCollection1.AllowNew = true;
            this.erpPiezasComprasCollection1.EnableHierarchicalBinding = true;
            this.erpPiezasComprasCollection1.Filter = "";
            this.erpPiezasComprasCollection1.RowStateFilter = DataViewRowState.None;
            this.erpPiezasComprasCollection1.Sort = "";
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[1]
            {
        this.colvariableprov
            });
            this.gridView9.GridControl = this.gridControl5;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.gridView9.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsBehavior.ReadOnly = true;
            this.gridView9.OptionsMenu.EnableColumnMenu = false;
            this.gridView9.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView9.OptionsView.ShowDetailButtons = false;
            this.gridView9.OptionsView.ShowFooter = true;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            this.gridView9.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[1]
            {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colvariableprov, ColumnSortOrder.Ascending)
            });
            this.gridView9.DoubleClick += new EventHandler(this.gridView9_DoubleClick);
            this.colvariableprov.AppearanceHeader.Options.UseTextOptions = true;
            this.colvariableprov.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.colvariableprov.Caption = "Variable";
            this.colvariableprov.DisplayFormat.FormatString = "n0";
            this.colvariableprov.DisplayFormat.FormatType = FormatType.Numeric;
            this.colvariableprov.FieldName = "Medida";
            this.colvariableprov.Name = "colvariableprov";
            this.colvariableprov.Visible = true;
            this.colvariableprov.VisibleIndex = 0;
            this.colvariableprov.Width = 64;
            this.gridView10.GridControl = this.gridControl5;
            this.gridView10.Name = "gridView10";
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Items.AddRange(new ToolStripItem[1]
            {
        (ToolStripItem) this.bNuevoDetalle
            });
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(258, 37);
            this.toolStrip2.TabIndex = 147;
            this.toolStrip2.Text = "toolStrip2";
            this.bNuevoDetalle.Image = (Image)Resource22.list_remove;
            this.bNuevoDetalle.ImageScaling = ToolStripItemImageScaling.None;
            this.bNuevoDetalle.Name = "bNuevoDetalle";
            this.bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            this.bNuevoDetalle.Size = new Size(93, 34);
            this.bNuevoDetalle.Text = "Seleccionar";
            this.bNuevoDetalle.ToolTipText = "F10";
            this.bNuevoDetalle.Click += new EventHandler(this.bNuevoDetalle_Click);
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.groupControl1.Controls.Add((Control)this.panel4);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(711, 131);
            this.groupControl1.TabIndex = 149;
            this.groupControl1.Text = "Información del Producto";
            this.panel4.BackColor = Color.White;
            this.panel4.Controls.Add((Control)this.editdes);
            this.panel4.Controls.Add((Control)this.editcod);
            this.panel4.Controls.Add((Control)this.labelmm3);
            this.panel4.Controls.Add((Control)this.labelmm2);
            this.panel4.Controls.Add((Control)this.labelmm1);
            this.panel4.Controls.Add((Control)this.editfija1);
            this.panel4.Controls.Add((Control)this.labelterceramadera);
            this.panel4.Controls.Add((Control)this.labelsegundamadera);
            this.panel4.Controls.Add((Control)this.editfija2);
            this.panel4.Controls.Add((Control)this.labelprimeramadera);
            this.panel4.Controls.Add((Control)this.editfija3);
            this.panel4.Controls.Add((Control)this.label3);
            this.panel4.Controls.Add((Control)this.label1);
            this.panel4.Controls.Add((Control)this.producto_codigoLabel);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(707, 107);
            this.panel4.TabIndex = 140;
            this.editdes.Location = new Point(218, 17);
            this.editdes.Name = "editdes";
            this.editdes.Properties.AppearanceReadOnly.BackColor = Color.LemonChiffon;
            this.editdes.Properties.AppearanceReadOnly.ForeColor = Color.Gray;
            this.editdes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editdes.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editdes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editdes.Properties.ReadOnly = true;
            this.editdes.Size = new Size(321, 20);
            this.editdes.TabIndex = 158;
            this.editcod.Location = new Point(56, 17);
            this.editcod.Name = "editcod";
            this.editcod.Properties.AppearanceReadOnly.BackColor = Color.LemonChiffon;
            this.editcod.Properties.AppearanceReadOnly.ForeColor = Color.Gray;
            this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new Size(97, 20);
            this.editcod.TabIndex = 157;
            this.labelmm3.AutoSize = true;
            this.labelmm3.Location = new Point(545, 61);
            this.labelmm3.Name = "labelmm3";
            this.labelmm3.Size = new Size(23, 13);
            this.labelmm3.TabIndex = 156;
            this.labelmm3.Text = "mm";
            this.labelmm3.Visible = false;
            this.labelmm2.AutoSize = true;
            this.labelmm2.Location = new Point(380, 61);
            this.labelmm2.Name = "labelmm2";
            this.labelmm2.Size = new Size(23, 13);
            this.labelmm2.TabIndex = 155;
            this.labelmm2.Text = "mm";
            this.labelmm2.Visible = false;
            this.labelmm1.AutoSize = true;
            this.labelmm1.Location = new Point(215, 61);
            this.labelmm1.Name = "labelmm1";
            this.labelmm1.Size = new Size(23, 13);
            this.labelmm1.TabIndex = 154;
            this.labelmm1.Text = "mm";
            this.labelmm1.Visible = false;
            this.editfija1.Location = new Point(132, 58);
            this.editfija1.Name = "editfija1";
            this.editfija1.Properties.Appearance.Options.UseTextOptions = true;
            this.editfija1.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.editfija1.Properties.AppearanceReadOnly.BackColor = Color.LemonChiffon;
            this.editfija1.Properties.AppearanceReadOnly.ForeColor = Color.Gray;
            this.editfija1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editfija1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editfija1.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editfija1.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Center;
            this.editfija1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editfija1.Properties.ReadOnly = true;
            this.editfija1.Size = new Size(77, 20);
            this.editfija1.TabIndex = 148;
            this.editfija1.TabStop = false;
            this.editfija1.Visible = false;
            this.labelterceramadera.Location = new Point(402, 61);
            this.labelterceramadera.Name = "labelterceramadera";
            this.labelterceramadera.RightToLeft = RightToLeft.No;
            this.labelterceramadera.Size = new Size(54, 13);
            this.labelterceramadera.TabIndex = 153;
            this.labelterceramadera.Tag = (object)"";
            this.labelterceramadera.Text = "Medida3";
            this.labelterceramadera.TextAlign = ContentAlignment.TopRight;
            this.labelterceramadera.Visible = false;
            this.labelsegundamadera.Location = new Point(236, 61);
            this.labelsegundamadera.Name = "labelsegundamadera";
            this.labelsegundamadera.RightToLeft = RightToLeft.No;
            this.labelsegundamadera.Size = new Size(55, 13);
            this.labelsegundamadera.TabIndex = 152;
            this.labelsegundamadera.Tag = (object)"";
            this.labelsegundamadera.Text = "Medida2";
            this.labelsegundamadera.TextAlign = ContentAlignment.TopRight;
            this.labelsegundamadera.Visible = false;
            this.editfija2.Location = new Point(297, 58);
            this.editfija2.Name = "editfija2";
            this.editfija2.Properties.Appearance.Options.UseTextOptions = true;
            this.editfija2.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.editfija2.Properties.AppearanceReadOnly.BackColor = Color.LemonChiffon;
            this.editfija2.Properties.AppearanceReadOnly.ForeColor = Color.Gray;
            this.editfija2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editfija2.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editfija2.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editfija2.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Center;
            this.editfija2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editfija2.Properties.ReadOnly = true;
            this.editfija2.Size = new Size(77, 20);
            this.editfija2.TabIndex = 149;
            this.editfija2.TabStop = false;
            this.editfija2.Visible = false;
            this.labelprimeramadera.Location = new Point(63, 61);
            this.labelprimeramadera.Name = "labelprimeramadera";
            this.labelprimeramadera.RightToLeft = RightToLeft.No;
            this.labelprimeramadera.Size = new Size(63, 13);
            this.labelprimeramadera.TabIndex = 151;
            this.labelprimeramadera.Tag = (object)"";
            this.labelprimeramadera.Text = "Medida1";
            this.labelprimeramadera.TextAlign = ContentAlignment.TopRight;
            this.labelprimeramadera.Visible = false;
            this.editfija3.Location = new Point(462, 58);
            this.editfija3.Name = "editfija3";
            this.editfija3.Properties.Appearance.Options.UseTextOptions = true;
            this.editfija3.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.editfija3.Properties.AppearanceReadOnly.BackColor = Color.LemonChiffon;
            this.editfija3.Properties.AppearanceReadOnly.ForeColor = Color.Gray;
            this.editfija3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editfija3.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editfija3.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editfija3.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Center;
            this.editfija3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editfija3.Properties.ReadOnly = true;
            this.editfija3.Size = new Size(77, 20);
            this.editfija3.TabIndex = 150;
            this.editfija3.TabStop = false;
            this.editfija3.Visible = false;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(711, 586);
            this.Name = "FrmRegistraEntradaPiezas";
            this.Text = "Registro Entrada de Piezas";
            this.Titulo = "Registro Entrada de Piezas";
            this.Load += new EventHandler(this.FrmRegistraEntradaPiezas_Load);
            this.Shown += new EventHandler(this.FrmRegistraEntradaPiezas_Shown);
            this.KeyUp += new KeyEventHandler(this.FrmRegistraEntradaPiezas_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.repositoryItemPictureEdit1.EndInit();
            this.repositoryItemPictureEdit3.EndInit();
            this.eRP_CLIENTEBindingNavigator.EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            this.groupControl7.EndInit();
            this.groupControl7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.gridControl2.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.gridView4.EndInit();
            this.gridView1.EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.edtpieza.Properties.EndInit();
            this.edtcv.Properties.EndInit();
            this.paneltotal.ResumeLayout(false);
            this.panelresultado.ResumeLayout(false);
            this.panelalmacen.ResumeLayout(false);
            this.groupControlalmacen.EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.gridControl5.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcealmacen)).EndInit();
            this.gridView9.EndInit();
            this.gridView10.EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.editdes.Properties.EndInit();
            this.editcod.Properties.EndInit();
            this.editfija1.Properties.EndInit();
            this.editfija2.Properties.EndInit();
            this.editfija3.Properties.EndInit();
            this.ResumeLayout(false);
        }
    }
}
