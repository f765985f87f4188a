/*
 * Shows a dialog in which the user builds a list of piece counts per measure for one product, then
 * hands that list back to the caller. The constructor copies the measures the caller already has
 * into piezas_ant, and Load reads the product and its unit of measure to show the fixed
 * dimensions. Load also fills the left-hand list of warehouse or usual measures. Rows reach the
 * bound collection erpVistaSeleccionPiezasCollection1 either from the typed pieces/measure editors
 * or from the selected row of the left-hand list. Both paths apply the same rules and add to an
 * existing row of the same measure. Save exposes that collection through piezas and closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using System.Collections;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using TiendaComun;

namespace galriVik.Orden
{
    /// <summary>
    /// Callers set no_edicion and modo_orden after construction and before the form loads, because
    /// Load and the add handlers read them.
    /// </summary>
    public class FrmRegistraEntradaPiezasAlbaran : ControlFormulario.FormBase
    {
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private BindingNavigator eRP_CLIENTEBindingNavigator;
        private ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
        private ToolStripButton bSalir;
        private GroupControl groupControl7;
        private Panel panel6;
        private DevExpress.XtraGrid.GridControl gridControl2;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private TextEdit edtpieza;
        private Label labelpieza;
        private Panel paneltotal;
        private Panel panelresultado;
        private Panel panelalmacen;
        private GroupControl groupControlalmacen;
        private Panel panel5;
        private DevExpress.XtraGrid.GridControl gridControl5;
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
        private BusinessObjects.ErpPiezasComprasCollection erpPiezasComprasCollection1;
        private BindingSource bindingSourcealmacen;
        private BusinessObjects.ErpVistaSeleccionPiezasCollection erpVistaSeleccionPiezasCollection1;
        private ToolStripButton btnsolicitud;
        /// <summary>
        /// After a successful save this holds the same collection object that the grid is bound to,
        /// not a copy.
        /// </summary>
        public BusinessObjects.ErpVistaSeleccionPiezasCollection piezas=new BusinessObjects.ErpVistaSeleccionPiezasCollection();
        /// <summary>
        /// Measures the caller already had when the dialog opened. Any measure listed here is
        /// refused in both add paths.
        /// </summary>
        private BusinessObjects.ErpVistaSeleccionPiezasCollection piezas_ant =new BusinessObjects.ErpVistaSeleccionPiezasCollection();
        private BusinessObjects.ErpProducto prod = new BusinessObjects.ErpProducto();
        private string cod_art="";
        /// <summary>
        /// Starts at 1 and is multiplied once for each non-zero fixed dimension in establece_fijos,
        /// each dimension divided by 1000.
        /// </summary>
        private decimal multiplicador=1;
        /// <summary>
        /// Keyed by name. Only "Elimina" is stored, and it is the image drawn in the Quitar column.
        /// </summary>
        private Hashtable Images = new Hashtable();
        private System.Drawing.Bitmap Img_Elimina = null;
        /// <summary>
        /// When true, Load hides the entry panels and the Quitar column and disables Save, so the
        /// grid is view-only.
        /// </summary>
        public Boolean no_edicion = false;
        /// <summary>
        /// In order mode, pieces must be positive and the list may hold only one distinct measure.
        /// </summary>
        public Boolean modo_orden = false;
        public int consumo = 0;
        /// <summary>
        /// Starts at 1, so the first load shows warehouse measures. btnsolicitud_Click flips it
        /// between 0 and 1.
        /// </summary>
        private int modo_medida = 1;  //0 Habituales y 1 Almacenes
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only Piezas and Variable are copied into piezas_ant, so later changes to the caller's
        /// rows do not affect the duplicate check.
        /// </summary>
        public FrmRegistraEntradaPiezasAlbaran(BusinessObjects.ErpVistaSeleccionPiezasCollection piezas_, string cod_producto)
        {
            InitializeComponent();
            cod_art = cod_producto;
            Img_Elimina = new System.Drawing.Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Images.Add("Elimina", Img_Elimina);
            foreach (BusinessObjects.ErpVistaSeleccionPiezas p in piezas_)
            {
                BusinessObjects.ErpVistaSeleccionPiezas q = piezas_ant.AddNew();
                q.Piezas = p.Piezas;
                q.Variable = p.Variable;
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
            edtpieza.Focus();
        }

        private void FrmRegistraEntradaPiezasAlbaran_Load(object sender, EventArgs e)
        {
            // Reads the product by code. If it is not found, the header stays empty, but the
            // measure list is still loaded below.
            prod.Query.Where(prod.Query.ProductoCodigo == cod_art);
            if (prod.Query.Load())
            {
                editcod.Text = prod.ProductoCodigo;
                editdes.Text = prod.ProductoDescripcion;
                //ESTBLECER DIMENSIONES DE LA MADERA
                BusinessObjects.ErpUnidadMedida b = new BusinessObjects.ErpUnidadMedida();
                // A null unit of measure becomes 0 here; if no unit has that key, the dimension
                // fields keep their hidden designer defaults.
                if (b.LoadByPrimaryKey(prod.ProductoUnidadMedida.GetValueOrDefault()))
                {
                    BusinessObjects.ErpMedidaDetalleCollection d = new BusinessObjects.ErpMedidaDetalleCollection();
                    d.Query.Where(d.Query.MedidadetalleMedidafk == b.MedidaId.GetValueOrDefault());
                    if (d.Query.Load())
                    {
                        // The number of detail rows of the unit decides how many dimensions
                        // establece_fijos shows, for example 2 rows for width and length.
                        int contador = d.Count;
                        establece_fijos(contador, d, prod);
                    }
                }
            }

            // Runs for both found and missing products, filling the left grid according to
            // modo_medida.
            recarga_modo();

            // Default entry is 1 piece with measure 0. Measure 0 is refused on add, so the user
            // must type a measure first.
            edtpieza.EditValue = 1;
            edtcv.EditValue = 0;
            bindingSource1.ResetBindings(false);

            // Runs after loading so the product header is still filled when editing is off.
            if (no_edicion)
            {
                panelalmacen.Visible = false;
                panel3.Visible = false;
                colquitaruta.Visible = false;
                eRP_CLIENTEBindingNavigatorSaveItem.Enabled = false;
            }
        }

        /// <summary>
        /// Lays out up to three dimension fields from the unit's detail rows d, which must hold at
        /// least dimensiones rows. Any count above 3 matches no case and leaves the fields as
        /// designed. A non-zero product dimension is shown with one decimal and scales
        /// multiplicador. A zero one shows "MV" and renames the variable column, the list column
        /// and the measure label after that dimension. If several are zero, the last one handled
        /// gives the captions.
        /// </summary>
        private void establece_fijos(int dimensiones, BusinessObjects.ErpMedidaDetalleCollection d, BusinessObjects.ErpProducto prod)
        {
            switch (dimensiones)
            {
                case 0:
                    editfija1.Text = "0";
                    editfija2.Text = "0";
                    editfija3.Text = "0";
                    break;

                // With a single dimension it is always the variable one, so the captions take d[0]
                // and multiplicador is reset to 1.
                case 1:
                    labelprimeramadera.Visible = true;
                    editfija1.Visible = true;
                    labelmm1.Visible = true;
                    editfija1.Text = "MV";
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
                    // For example, ProductoMin1 = 2000 shows "2,000.0" or "2.000,0", depending on
                    // culture, and multiplies multiplicador by 2.
                    if (prod.ProductoMin1.GetValueOrDefault() != 0)
                    {
                        multiplicador *= prod.ProductoMin1.GetValueOrDefault()/ 1000;
                        editfija1.Text = prod.ProductoMin1.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        editfija1.Text = "MV";
                        colvariable.Caption = d[0].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                        labelCV.Text = d[0].MedidadetalleDescripcion;
                    }
                    // If both dimensions are zero, d[1] overwrites the captions that d[0] set just
                    // above.
                    if (prod.ProductoMin2.GetValueOrDefault() != 0)
                    {
                        multiplicador *= prod.ProductoMin2.GetValueOrDefault() /1000;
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
                    if (prod.ProductoMin1.GetValueOrDefault() != 0)
                    {
                        multiplicador *= prod.ProductoMin1.GetValueOrDefault() /1000;
                        editfija1.Text = prod.ProductoMin1.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        editfija1.Text = "MV";
                        colvariable.Caption = d[0].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                        labelCV.Text = d[0].MedidadetalleDescripcion;
                    }
                    if (prod.ProductoMin2.GetValueOrDefault() != 0)
                    {
                        multiplicador *= prod.ProductoMin2.GetValueOrDefault() /1000;
                        editfija2.Text = prod.ProductoMin2.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        editfija2.Text = "MV";
                        colvariable.Caption = d[1].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[1].MedidadetalleDescripcion;
                        labelCV.Text = d[1].MedidadetalleDescripcion;
                    }

                    // The third dimension is handled last, so when it is zero its description is
                    // the one that remains in the captions.
                    if (prod.ProductoMin3.GetValueOrDefault() != 0)
                    {
                        multiplicador *= prod.ProductoMin3.GetValueOrDefault() /1000;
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

        /// <summary>
        /// Validate first commits pending editor values. An empty list is refused with a message,
        /// and the dialog stays open.
        /// </summary>
        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
          
            if (!this.Validate())
                    return;
            if (erpVistaSeleccionPiezasCollection1.Count==0)
            {
                mbox.msgbox("Registre las Piezas", false);
                return;
            }
            // Assigns the bound collection itself, so rows marked deleted through Quitar travel
            // with it in their marked state.
            piezas = (erpVistaSeleccionPiezasCollection1);
            // Setting DialogResult ends a modal ShowDialog and returns OK to the caller.
            DialogResult = DialogResult.OK;
      }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds the typed pieces and measure to the list. Validate commits the editors before their
        /// EditValue is read.
        /// </summary>
        private void btnanadir_Click(object sender, EventArgs e)
        {
            this.Validate();
            int variable = (int)edtcv.EditValue;
            int pieza = Convert.ToInt32(edtpieza.EditValue);
            // The pieces check only applies in order mode, so outside it zero or negative pieces
            // are accepted and added to a row.
            if (pieza <=0 && modo_orden)
            {
                mbox.msgbox("El número de Piezas No Puede ser 0 ó Negativa",false);
                edtpieza.Focus();
                return;
            }
            if (variable <= 0)
            {
                mbox.msgbox("La cantidad Variable No puede ser 0 ó Negativa", false);
                edtcv.Focus();
                return;
            }
            // A measure the caller already had is refused outright instead of merged, and the user
            // is told to remove it in the previous screen.
            foreach (BusinessObjects.ErpVistaSeleccionPiezas pc in piezas_ant)
            {
                if (pc.Variable == variable)
                {
                    mbox.msgbox("Esta Medida Ya ha sido Previamente seleccionada, Elimine la Asociación en la Pantalla Anterior y Vuelva a probar",false);
                    return;
                }
            }
            // Find returns -1 when no row has this Variable. Otherwise the pieces are added to
            // that row, so 5 pieces plus 3 more of the same measure give one row with 8.
            int encontrada=bindingSource1.Find("Variable", variable);
            if (encontrada != -1)
            {
                BusinessObjects.ErpVistaSeleccionPiezas pc = (BusinessObjects.ErpVistaSeleccionPiezas)bindingSource1[encontrada];
                pc.Piezas = pc.Piezas.GetValueOrDefault()+ pieza; //sumar
            }
            else
            {
                // A new measure is only refused in order mode when a row already exists. Adding to
                // the same measure above is still allowed.
                if (modo_orden)
                {
                    if (erpVistaSeleccionPiezasCollection1.Count>0)
                    {
                        mbox.msgbox("Ya existe una Medida definida distinta a la introducida, No se pueden introducir más piezas de otras medidas para el modo orden de trabajo, Guarde la Operación y añada la otra medida si es necesario", false);
                         return;
                    }
                }
                BusinessObjects.ErpVistaSeleccionPiezas pc = erpVistaSeleccionPiezasCollection1.AddNew();
                pc.Variable = variable;
                pc.Piezas = pieza;
            }
            // The grid only shows the change after this reset. The editors then go back to 1 piece
            // and measure 0 for the next entry.
            bindingSource1.ResetBindings(false);//refresca
            edtpieza.Focus();
            edtpieza.EditValue = 1;
            edtcv.EditValue = 0;
            edtpieza.SelectAll();
        }

        /// <summary>
        /// Handles keys for the whole form: Escape closes without saving, and the KeyData.tguarda
        /// key saves only while Save is enabled and Ctrl is not held.
        /// </summary>
        private void FrmRegistraEntradaPiezasAlbaran_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Escape)
            {
                e.Handled = true;
                Close();
            }

            if (e.KeyCode == KeyData.tguarda && eRP_CLIENTEBindingNavigatorSaveItem.Enabled && !e.Control)
            {
                e.Handled = true;
                eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());
            }

            // The numeric keypad plus key selects the current row of the left list, the same as
            // the Seleccionar button.
            if (e.KeyCode == Keys.Add)
            {
                e.Handled = true;
                bNuevoDetalle_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Shared by the pieces and measure editors. Down and Return call mcontrol(1) and Up calls
        /// mcontrol(-1).
        /// </summary>
        private void edtpaq_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }
        //EVENTOS DEL GRID DE ENTRADAS--------------------------------------------------
        private void gridView4_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Quitar is an unbound column, so every cell gets the stop image from Images when the
            // grid asks for data.
            if (e.Column == colquitaruta && e.IsGetData)
            {
                e.Value = this.Images["Elimina"];
            }
        }

        /// <summary>
        /// Works out the clicked cell from the mouse position, because the grid is read-only and
        /// does not raise cell edits.
        /// </summary>
        private void gridView4_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount == 0)
                return;

            System.Drawing.Point p = gridControl2.PointToClient(Control.MousePosition);
            GridHitInfo hInfo = gridView4.CalcHitInfo(p);
            if (hInfo.InRowCell)
            {
                int rhandle = hInfo.RowHandle;
                GridColumn currentField = hInfo.Column;
                // The column is recognised by its caption, so renaming "Quitar" would stop removal
                // from working.
                if (currentField.Caption == "Quitar")
                {
                    if (MessageBox.Show("¿Desea Quitar la pieza?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                        // The row removed is the binding source's current row. MarkAsDeleted flags
                        // it, and the reset refreshes the grid.
                        BusinessObjects.ErpVistaSeleccionPiezas c = (BusinessObjects.ErpVistaSeleccionPiezas)bindingSource1.Current;
                        c.MarkAsDeleted();
                        bindingSource1.ResetBindings(false);
                        }
                        catch
                        {

                        }
                    }
                }


            }
        }

        private void edtpaq_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void button3_Click(object sender, EventArgs e)
        {
  
               
        }
        private void edtpaq_VisibleChanged(object sender,EventArgs e)
        {
            
        }

        /// <summary>
        /// Focus starts on the left-hand list so keyboard selection with plus or double-click works
        /// straight away.
        /// </summary>
        private void FrmRegistraEntradaPiezasAlbaran_Shown(object sender, EventArgs e)
        {
            gridView9.Focus();
        }

        private void btnanadir_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Return on the add button runs the same add as a mouse click.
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
        /// Marking Spin as handled stops the arrow keys and mouse wheel from changing the number,
        /// leaving Up and Down free for edtpaq_KeyUp.
        /// </summary>
        private void edtpaq_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void edtpaq_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selecting all on entry lets typing replace the whole value instead of adding to it.
        /// </summary>
        private void edtpieza_Enter(object sender, EventArgs e)
        {
            edtpieza.SelectAll();
        }
        private void edtcv_Enter(object sender, EventArgs e)
        {
            edtcv.SelectAll();
        }

        /// <summary>
        /// The add runs from MouseClick; keyboard activation goes through btnanadir_KeyUp.
        /// </summary>
        private void btnanadir_MouseClick(object sender, MouseEventArgs e)
        {
            btnanadir_Click(sender, new EventArgs());
        }

        private void editfija2_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a row from the selected entry of the left list: the measure comes from its Medida
        /// and the piece count from an FrmNumPiezas dialog. The rules are the same as in
        /// btnanadir_Click. The dialog is disposed on every return path after it was shown, and
        /// nothing happens if the dialog is cancelled or no row is selected.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            if (gridView9.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpPiezasCompras p = (BusinessObjects.ErpPiezasCompras)bindingSourcealmacen.Current;
                FrmNumPiezas f = new FrmNumPiezas();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.Validate();
                    // A null Medida becomes 0 and is then refused by the check below.
                    int variable = (p.Medida).GetValueOrDefault();
                    int pieza = f.piezas;
                    if (pieza <= 0 && modo_orden)
                    {
                        mbox.msgbox("El número de Piezas No Puede ser 0 ó Negativa", false);
                        edtpieza.Focus();
                        f.Dispose();
                        return;
                    }
                    if (variable <= 0)
                    {
                        mbox.msgbox("La cantidad Variable No puede ser 0 ó Negativa", false);
                        edtcv.Focus();
                        f.Dispose();
                        return;
                    }
                    foreach (BusinessObjects.ErpVistaSeleccionPiezas pc in piezas_ant)
                    {
                        if (pc.Variable == variable)
                        {
                            mbox.msgbox("Esta Medida Ya ha sido Previamente seleccionada, Elimine la Asociación en la Pantalla Anterior y Vuelva a probar", false);
                            f.Dispose();
                            return;
                        }
                    }
                    // As in the typed path, the same measure adds to the existing row. For
                    // example, choosing 2500 twice with 4 and then 6 pieces gives one row of 10.
                    int encontrada = bindingSource1.Find("Variable", variable);
                    if (encontrada != -1)
                    {
                        BusinessObjects.ErpVistaSeleccionPiezas pc = (BusinessObjects.ErpVistaSeleccionPiezas)bindingSource1[encontrada];
                        pc.Piezas = pc.Piezas.GetValueOrDefault() + pieza; //sumar
                    }
                    else
                    {
                        if (modo_orden)
                        {
                            if (erpVistaSeleccionPiezasCollection1.Count > 0)
                            {
                                mbox.msgbox("Ya existe una Medida definida distinta a la introducida, No se pueden introducir más piezas de otras medidas para el modo orden de trabajo, Guarde la Operación y añada la otra medida si es necesario", false);
                                f.Dispose();
                                return;
                            }
                        }
                        BusinessObjects.ErpVistaSeleccionPiezas pc = erpVistaSeleccionPiezasCollection1.AddNew();
                        pc.Variable = variable;
                        pc.Piezas = pieza;
                    }
                    bindingSource1.ResetBindings(false);//refresca
                    edtpieza.EditValue = 1;
                    edtcv.EditValue = 0;
                    // Focus returns to the left list, not the editors, so the user can keep
                    // choosing from it.
                    gridView9.Focus();
                }
                f.Dispose();
            }
        }

        private void gridView9_DoubleClick(object sender, EventArgs e)
        {
            bNuevoDetalle_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Switches between usual (0) and warehouse (1) measures and reloads the left list.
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
        /// <summary>
        /// QueryReset clears the previous query before the other loader runs. The button text names
        /// the mode a click will switch to, and the group caption names the mode now shown.
        /// </summary>
        private void recarga_modo()
        {
            erpPiezasComprasCollection1.QueryReset();
            if (modo_medida == 0)
            {
                btnsolicitud.Text = "Medidas Almacén";
                groupControlalmacen.Text = "Medidas Habituales";
                erpPiezasComprasCollection1.CustomCargarPiezas(cod_art);
            }
            else
            {
                btnsolicitud.Text = "Medidas Habituales";
                groupControlalmacen.Text = "Medidas Almacén";
                erpPiezasComprasCollection1.CustomCargarAlmacenTotalInventarioTodosAlmacenes(cod_art);

            }
            // Refreshes the left grid; without it the grid would keep showing the previous mode's
            // rows.
            bindingSourcealmacen.ResetBindings(false);
        }

        /// <summary>
        /// Disposes the designer container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wiring. Three things matter for the code above: gridControl2 binds
        /// through bindingSource1 to erpVistaSeleccionPiezasCollection1, gridControl5 binds through
        /// bindingSourcealmacen to erpPiezasComprasCollection1, and both grids are read-only and
        /// sorted by measure.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label producto_codigoLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegistraEntradaPiezasAlbaran));
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaSeleccionPiezasCollection1 = new BusinessObjects.ErpVistaSeleccionPiezasCollection();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colquitaruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvariable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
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
            this.bindingSourcealmacen = new System.Windows.Forms.BindingSource(this.components);
            this.erpPiezasComprasCollection1 = new BusinessObjects.ErpPiezasComprasCollection();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colvariableprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.bNuevoDetalle = new System.Windows.Forms.ToolStripButton();
            this.btnsolicitud = new System.Windows.Forms.ToolStripButton();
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
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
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
            this.gradientPanel1.Size = new System.Drawing.Size(711, 586);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.paneltotal, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(711, 33);
            this.lblTitulo.Text = "Registro de Piezas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(711, 586);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(7, 44);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(70, 13);
            label3.TabIndex = 147;
            label3.Text = "Dimensiones:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(159, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(50, 13);
            label1.TabIndex = 144;
            label1.Text = "Descrip.:";
            // 
            // producto_codigoLabel
            // 
            producto_codigoLabel.AutoSize = true;
            producto_codigoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.bSalir});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 557);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(711, 29);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 145;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_CLIENTEBindingNavigatorSaveItem
            // 
            this.eRP_CLIENTEBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
            this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_CLIENTEBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CLIENTEBindingNavigatorSaveItem_Click);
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
            this.groupControl7.Size = new System.Drawing.Size(429, 393);
            this.groupControl7.TabIndex = 144;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Registro de Piezas";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.gridControl2);
            this.panel6.Controls.Add(this.panel3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(405, 354);
            this.panel6.TabIndex = 141;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 68);
            this.gridControl2.MainView = this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(405, 286);
            this.gridControl2.TabIndex = 146;
            this.gridControl2.TabStop = false;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4,
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaSeleccionPiezasCollection1;
            // 
            // erpVistaSeleccionPiezasCollection1
            // 
            this.erpVistaSeleccionPiezasCollection1.AllowDelete = true;
            this.erpVistaSeleccionPiezasCollection1.AllowEdit = true;
            this.erpVistaSeleccionPiezasCollection1.AllowNew = true;
            this.erpVistaSeleccionPiezasCollection1.EnableHierarchicalBinding = true;
            this.erpVistaSeleccionPiezasCollection1.Filter = "";
            this.erpVistaSeleccionPiezasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaSeleccionPiezasCollection1.Sort = "";
            // 
            // gridView4
            // 
            this.gridView4.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView4.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView4.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView4.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView4.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView4.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView4.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView4.Appearance.Row.Options.UseFont = true;
            this.gridView4.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView4.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView4.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView4.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colquitaruta,
            this.colpiezas,
            this.colvariable});
            this.gridView4.GridControl = this.gridControl2;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsBehavior.ReadOnly = true;
            this.gridView4.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView4.OptionsLayout.Columns.StoreAppearance = true;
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
            this.colquitaruta.VisibleIndex = 2;
            this.colquitaruta.Width = 96;
            // 
            // colpiezas
            // 
            this.colpiezas.AppearanceHeader.Options.UseTextOptions = true;
            this.colpiezas.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpiezas.Caption = "Piezas";
            this.colpiezas.DisplayFormat.FormatString = "n0";
            this.colpiezas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpiezas.FieldName = "Piezas";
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
            this.colvariable.FieldName = "Variable";
            this.colvariable.Name = "colvariable";
            this.colvariable.Visible = true;
            this.colvariable.VisibleIndex = 1;
            this.colvariable.Width = 101;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.edtpieza);
            this.panel3.Controls.Add(this.labelpieza);
            this.panel3.Controls.Add(this.btnanadir);
            this.panel3.Controls.Add(this.edtcv);
            this.panel3.Controls.Add(this.labelCV);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(405, 68);
            this.panel3.TabIndex = 147;
            // 
            // edtpieza
            // 
            this.edtpieza.Location = new System.Drawing.Point(57, 25);
            this.edtpieza.Name = "edtpieza";
            this.edtpieza.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtpieza.Properties.Appearance.Options.UseFont = true;
            this.edtpieza.Properties.Appearance.Options.UseTextOptions = true;
            this.edtpieza.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtpieza.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.edtpieza.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtpieza.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpieza.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpieza.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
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
            this.labelpieza.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.btnanadir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnanadir.Image = Resource22.list_add;
            this.btnanadir.Location = new System.Drawing.Point(248, 22);
            this.btnanadir.Name = "btnanadir";
            this.btnanadir.Size = new System.Drawing.Size(28, 25);
            this.btnanadir.TabIndex = 4;
            this.btnanadir.UseVisualStyleBackColor = true;
            this.btnanadir.Click += new System.EventHandler(this.btnanadir_Click_1);
            this.btnanadir.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnanadir_KeyUp);
            this.btnanadir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnanadir_MouseClick);
            this.btnanadir.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnanadir_MouseUp);
            // 
            // edtcv
            // 
            this.edtcv.Location = new System.Drawing.Point(165, 25);
            this.edtcv.Name = "edtcv";
            this.edtcv.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtcv.Properties.Appearance.Options.UseFont = true;
            this.edtcv.Properties.Appearance.Options.UseTextOptions = true;
            this.edtcv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtcv.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.edtcv.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtcv.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcv.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcv.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtcv.Properties.Mask.EditMask = "n0";
            this.edtcv.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcv.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcv.Size = new System.Drawing.Size(77, 20);
            this.edtcv.TabIndex = 3;
            this.edtcv.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.edtpaq_Spin);
            this.edtcv.Enter += new System.EventHandler(this.edtcv_Enter);
            this.edtcv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtpaq_KeyUp);
            // 
            // labelCV
            // 
            this.labelCV.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCV.Location = new System.Drawing.Point(110, 28);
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
            this.paneltotal.Size = new System.Drawing.Size(711, 393);
            this.paneltotal.TabIndex = 148;
            // 
            // panelresultado
            // 
            this.panelresultado.Controls.Add(this.groupControl7);
            this.panelresultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelresultado.Location = new System.Drawing.Point(282, 0);
            this.panelresultado.Name = "panelresultado";
            this.panelresultado.Size = new System.Drawing.Size(429, 393);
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
            this.gridView9.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView9.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView9.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView9.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView9.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView9.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView9.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView9.Appearance.Row.Options.UseFont = true;
            this.gridView9.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView9.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView9.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView9.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colvariableprov});
            this.gridView9.GridControl = this.gridControl5;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView9.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsBehavior.ReadOnly = true;
            this.gridView9.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView9.OptionsLayout.Columns.StoreAppearance = true;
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
            this.toolStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevoDetalle,
            this.btnsolicitud});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.ShowItemToolTips = false;
            this.toolStrip2.Size = new System.Drawing.Size(258, 37);
            this.toolStrip2.TabIndex = 147;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // bNuevoDetalle
            // 
            this.bNuevoDetalle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.bNuevoDetalle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bNuevoDetalle.Image = Resource22.list_add;
            this.bNuevoDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevoDetalle.Name = "bNuevoDetalle";
            this.bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            this.bNuevoDetalle.Size = new System.Drawing.Size(98, 34);
            this.bNuevoDetalle.Tag = 256;
            this.bNuevoDetalle.Text = "Seleccionar";
            this.bNuevoDetalle.ToolTipText = "F10";
            this.bNuevoDetalle.Click += new System.EventHandler(this.bNuevoDetalle_Click);
            // 
            // btnsolicitud
            // 
            this.btnsolicitud.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.btnsolicitud.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnsolicitud.Image = Resource22.document_open;
            this.btnsolicitud.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnsolicitud.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsolicitud.Name = "btnsolicitud";
            this.btnsolicitud.Size = new System.Drawing.Size(132, 34);
            this.btnsolicitud.Tag = 256;
            this.btnsolicitud.Text = "Medidas Almacén";
            this.btnsolicitud.Click += new System.EventHandler(this.btnsolicitud_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(711, 131);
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
            this.panel4.Size = new System.Drawing.Size(707, 107);
            this.panel4.TabIndex = 140;
            // 
            // editdes
            // 
            this.editdes.Location = new System.Drawing.Point(218, 17);
            this.editdes.Name = "editdes";
            this.editdes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editdes.Properties.Appearance.Options.UseFont = true;
            this.editdes.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editdes.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editdes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editdes.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editdes.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editdes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editdes.Properties.ReadOnly = true;
            this.editdes.Size = new System.Drawing.Size(321, 20);
            this.editdes.TabIndex = 158;
            // 
            // editcod
            // 
            this.editcod.Location = new System.Drawing.Point(56, 17);
            this.editcod.Name = "editcod";
            this.editcod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcod.Properties.Appearance.Options.UseFont = true;
            this.editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcod.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new System.Drawing.Size(97, 20);
            this.editcod.TabIndex = 157;
            // 
            // labelmm3
            // 
            this.labelmm3.AutoSize = true;
            this.labelmm3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.labelmm2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.labelmm1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.editfija1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editfija1.Properties.Appearance.Options.UseFont = true;
            this.editfija1.Properties.Appearance.Options.UseTextOptions = true;
            this.editfija1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editfija1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editfija1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editfija1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editfija1.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editfija1.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editfija1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editfija1.Properties.ReadOnly = true;
            this.editfija1.Size = new System.Drawing.Size(77, 20);
            this.editfija1.TabIndex = 148;
            this.editfija1.TabStop = false;
            this.editfija1.Visible = false;
            // 
            // labelterceramadera
            // 
            this.labelterceramadera.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.labelsegundamadera.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.editfija2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editfija2.Properties.Appearance.Options.UseFont = true;
            this.editfija2.Properties.Appearance.Options.UseTextOptions = true;
            this.editfija2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editfija2.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editfija2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editfija2.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editfija2.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editfija2.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editfija2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editfija2.Properties.ReadOnly = true;
            this.editfija2.Size = new System.Drawing.Size(77, 20);
            this.editfija2.TabIndex = 149;
            this.editfija2.TabStop = false;
            this.editfija2.Visible = false;
            // 
            // labelprimeramadera
            // 
            this.labelprimeramadera.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.editfija3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editfija3.Properties.Appearance.Options.UseFont = true;
            this.editfija3.Properties.Appearance.Options.UseTextOptions = true;
            this.editfija3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editfija3.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editfija3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editfija3.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editfija3.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editfija3.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija3.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editfija3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editfija3.Properties.ReadOnly = true;
            this.editfija3.Size = new System.Drawing.Size(77, 20);
            this.editfija3.TabIndex = 150;
            this.editfija3.TabStop = false;
            this.editfija3.Visible = false;
            // 
            // FrmRegistraEntradaPiezasAlbaran
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 586);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmRegistraEntradaPiezasAlbaran.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmRegistraEntradaPiezasAlbaran";
            this.Text = "Registro de Piezas";
            this.Titulo = "Registro de Piezas";
            this.Load += new System.EventHandler(this.FrmRegistraEntradaPiezasAlbaran_Load);
            this.Shown += new System.EventHandler(this.FrmRegistraEntradaPiezasAlbaran_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRegistraEntradaPiezasAlbaran_KeyUp);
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
    }

}
