/*
 * Modal touch-screen dialog in which an operator builds a list of piece counts per measure for one
 * product and hands it back to the caller. The constructor keeps a copy of the measures already
 * chosen elsewhere. Load reads the product, its unit of measure and that unit's dimension rows to
 * label the fixed and variable dimensions, then fills the left grid with either habitual or
 * warehouse measures. Entries are typed into the pieces and measure editors or picked from the
 * left grid with a piece-count dialog; both paths run the same checks before adding to or summing
 * into erpVistaSeleccionPiezasCollection1, which the right grid shows through bindingSource1.
 * Saving puts that collection into the public piezas field and sets DialogResult to OK; no_edicion
 * must be set before Load, and modo_orden before entries are added.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using EntitySpaces.Interfaces;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using System.ComponentModel;
using System.Drawing.Imaging;
using ControlFormulario;
using BusinessObjects;

using galriVik.Genericas;
using DevExpress.Data;
using DevExpress.Utils;

namespace galriVik.Orden
{
    /// <summary>
    /// Results come back through DialogResult and the public piezas field, and setting DialogResult
    /// closes the form only when it was opened with ShowDialog.
    /// </summary>
    public class FrmRegistraEntradaPiezasAlbaranTactil : FormBase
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
        private System.Windows.Forms.Label labelCV;
        private System.Windows.Forms.Button btnanadir;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colpiezas;
        private DevExpress.XtraGrid.Columns.GridColumn colvariable;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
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
        /// <summary>
        /// Data behind the left grid; recarga_modo reloads it from one of two queries keyed by
        /// cod_art.
        /// </summary>
        private ErpPiezasComprasCollection erpPiezasComprasCollection1;
        private System.Windows.Forms.BindingSource bindingSourcealmacen;
        /// <summary>
        /// Working list of piece counts per measure shown in the right grid; both add paths edit it
        /// and save hands it out.
        /// </summary>
        private ErpVistaSeleccionPiezasCollection erpVistaSeleccionPiezasCollection1;
        private System.Windows.Forms.ToolStripButton btnsolicitud;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private TextEdit edtpieza;
        private System.Windows.Forms.Button button1;
        private TextEdit edtcv;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Read by the caller after OK; it starts as an empty collection, and save replaces it with
        /// erpVistaSeleccionPiezasCollection1 itself, not a copy.
        /// </summary>
        public ErpVistaSeleccionPiezasCollection piezas = new ErpVistaSeleccionPiezasCollection();
        /// <summary>
        /// Measures chosen before this dialog opened; any add whose measure equals one of these is
        /// refused.
        /// </summary>
        private ErpVistaSeleccionPiezasCollection piezas_ant = new ErpVistaSeleccionPiezasCollection();
        ErpProducto prod = new ErpProducto();
        /// <summary>
        /// Product code from the constructor; drives the product query in Load and both left-grid
        /// queries.
        /// </summary>
        string cod_art = "";

        /// <summary>
        /// Product of the fixed dimension minimums, each divided by 1000, built by establece_fijos;
        /// it starts at 1, so a product with no fixed dimension leaves it at 1.
        /// </summary>
        decimal multiplicador = 1;

        /// <summary>
        /// Holds the stop bitmap under the key Elimina, which gridView4_CustomUnboundColumnData
        /// serves to the Quitar column.
        /// </summary>
        Hashtable Images = new Hashtable();
       
        Bitmap Img_Elimina = null;
        /// <summary>
        /// Read only in Load: when true, the left panel, the entry panel and the Quitar column are
        /// hidden and save is disabled, which also blocks the save shortcut because that shortcut
        /// checks Enabled.
        /// </summary>
        public bool no_edicion = false;

        /// <summary>
        /// When true, piece counts must be positive and the list may hold only one distinct
        /// measure; it is read at each add, so a change takes effect on the next add.
        /// </summary>
        public bool modo_orden = false;
        public int consumo = 0;

        /// <summary>
        /// 1 loads warehouse measures and 0 habitual ones; it starts at 1, so the form opens on the
        /// warehouse list.
        /// </summary>
        int modo_medida = 1;

        System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Copies each incoming row's Piezas and Variable into new rows of piezas_ant, so later
        /// changes to the caller's collection do not alter the duplicate check here. The stop
        /// bitmap is stored under the key Elimina for the Quitar column.
        /// </summary>
        public FrmRegistraEntradaPiezasAlbaranTactil(ErpVistaSeleccionPiezasCollection piezas_,string cod_producto)
        {
            InitializeComponent();


            cod_art = cod_producto;
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Images.Add("Elimina", Img_Elimina);


            foreach (ErpVistaSeleccionPiezas f in piezas_)
            {
                ErpVistaSeleccionPiezas nuevo = piezas_ant.AddNew();
                nuevo.Piezas=f.Piezas;
                nuevo.Variable = f.Variable;
            }


    
          
    

        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            edtpieza.Focus();
        }




        /// <summary>
        /// Product details are filled in only when the product query returns a row. The dimension
        /// setup runs only when the unit and then its detail rows both load, and the number of
        /// detail rows is passed on as the dimension count.
        /// </summary>
        private void FrmRegistraEntradaPiezasAlbaranTactil_Load(object sender, EventArgs e)
        {


            prod.Query.Where(((prod.Query.ProductoCodigo.Equal(cod_art))));
            if (prod.Query.Load())
            {

                editcod.Text = prod.ProductoCodigo;
                editdes.Text = prod.ProductoDescripcion;
                ErpUnidadMedida unidad = new ErpUnidadMedida();
                // GetValueOrDefault turns a missing unit into key 0; if nothing loads, the
                // dimension slots keep their designer state, which is hidden.
                if (unidad.LoadByPrimaryKey(prod.ProductoUnidadMedida.GetValueOrDefault()))
                {

                    ErpMedidaDetalleCollection medida1 = new ErpMedidaDetalleCollection();
                    medida1.Query.Where(((medida1.Query.MedidadetalleMedidafk.Equal(unidad.MedidaId.GetValueOrDefault()))));
                    if (medida1.Query.Load())
                    {

                        int dimensiones = medida1.Count;

                        establece_fijos(dimensiones, medida1, prod);

                    }

                }

            }


            // Runs whether or not the product was found: it fills the left grid for the starting
            // modo_medida, then resets the editors to one piece and measure 0, so the operator
            // must enter a measure before adding.
            recarga_modo();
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
        /// Configures up to three dimension slots from the unit's detail rows d, in order. A slot
        /// with a non-zero product minimum is fixed: it shows the value with one decimal and
        /// multiplies multiplicador by value/1000. A zero or missing minimum shows MV and makes
        /// that dimension's description the caption of the right grid's measure column, the left
        /// grid column and labelCV. Example with two dimensions, ProductoMin1 = 2500 and
        /// ProductoMin2 = 0: multiplicador = 1 × 2500 / 1000 = 2.5, slot 1 shows 2,500.0 in an
        /// English culture, and slot 2 shows MV with captions from d[1].
        /// </summary>
        private void establece_fijos(int dimensiones, ErpMedidaDetalleCollection d, ErpProducto prod)
        {

            // A count above three matches no case and leaves every slot as the designer set it.
            switch (dimensiones)
            {
                // With no dimensions, all three slots read 0 and stay hidden.
                case 0:
                    {

                        editfija1.Text = "0";
                        editfija2.Text = "0";
                        editfija3.Text = "0";

                    }
                    break;

                // A single dimension is always variable whatever ProductoMin1 holds, and
                // multiplicador is reset to 1.
                case 1:
                    {

                        labelprimeramadera.Visible = true;

                        editfija1.Visible = true;
                        labelmm1.Visible = true;
                        editfija1.Text = "MV";
                        multiplicador = 1;
                        labelprimeramadera.Text = ((ErpMedidaDetalle)(d[0])).MedidadetalleDescripcion;
                        colvariable.Caption = ((ErpMedidaDetalle)(d[0])).MedidadetalleDescripcion;
                        colvariableprov.Caption = ((ErpMedidaDetalle)(d[0])).MedidadetalleDescripcion;
                        labelCV.Text = ((ErpMedidaDetalle)(d[0])).MedidadetalleDescripcion;
                        editfija2.Text = "0";
                        editfija3.Text = "0";
                        labelsegundamadera.Visible = false;
                        editfija2.Visible = false;
                        labelmm2.Visible = false;
                        labelterceramadera.Visible = false;
                        editfija3.Visible = false;
                        labelmm3.Visible = false;
                    }
                    break;
                // Slot 3 is hidden and set to 0; slots 1 and 2 follow the fixed-or-MV rule.
                case 2:
                    {

                        labelprimeramadera.Visible = true;
                        labelprimeramadera.Text = ((ErpMedidaDetalle)(d[0])).MedidadetalleDescripcion;

                        labelsegundamadera.Visible = true;
                        labelsegundamadera.Text = ((ErpMedidaDetalle)(d[1])).MedidadetalleDescripcion;

                        editfija3.Text = "0";
                        labelterceramadera.Visible = false;
                        editfija3.Visible = false;
                        labelmm3.Visible = false;
                        editfija1.Visible = true;
                        labelmm1.Visible = true;
                        editfija2.Visible = true;
                        labelmm2.Visible = true;

                        // When more than one slot is MV, the later slot overwrites the captions,
                        // so the last variable dimension names the measure column.
                        if (prod.ProductoMin1.GetValueOrDefault() != 0)
                        {
                            multiplicador = multiplicador * ((prod.ProductoMin1 == null) ? 0 : (decimal)prod.ProductoMin1)/1000;
                            editfija1.Text = ((decimal)prod.ProductoMin1).ToString("n1");
                        }
                        else
                        {
                            editfija1.Text = "MV";
                            colvariable.Caption = ((ErpMedidaDetalle)(d[0])).MedidadetalleDescripcion;
                            colvariableprov.Caption = ((ErpMedidaDetalle)(d[0])).MedidadetalleDescripcion;
                            labelCV.Text = ((ErpMedidaDetalle)(d[0])).MedidadetalleDescripcion;
                        }
                        if (prod.ProductoMin2.GetValueOrDefault() != 0)
                        {
                            multiplicador = multiplicador * ((prod.ProductoMin2 == null) ? 0 : (decimal)prod.ProductoMin2)/1000;
                            editfija2.Text = ((decimal)prod.ProductoMin2).ToString("n1");
                        }
                        else
                        {
                            editfija2.Text = "MV";
                            colvariable.Caption = ((ErpMedidaDetalle)(d[1])).MedidadetalleDescripcion;
                            colvariableprov.Caption = ((ErpMedidaDetalle)(d[1])).MedidadetalleDescripcion;
                            labelCV.Text = ((ErpMedidaDetalle)(d[1])).MedidadetalleDescripcion;
                        }
                    }
                    break;
                // All three slots are shown and each follows the same fixed-or-MV rule, with slot
                // 3 able to override the captions set by slots 1 and 2.
                case 3:
                    {

                        labelprimeramadera.Visible = true;
                        labelprimeramadera.Text = ((ErpMedidaDetalle)(d[0])).MedidadetalleDescripcion;

                        labelsegundamadera.Visible = true;
                        labelsegundamadera.Text = ((ErpMedidaDetalle)(d[1])).MedidadetalleDescripcion;

                        labelterceramadera.Visible = true;
                        labelterceramadera.Text = ((ErpMedidaDetalle)(d[2])).MedidadetalleDescripcion;

                        editfija3.Visible = true;
                        labelmm3.Visible = true;
                        editfija1.Visible = true;
                        labelmm1.Visible = true;
                        editfija2.Visible = true;
                        labelmm2.Visible = true;
                        if (prod.ProductoMin1.GetValueOrDefault() != 0)
                        {
                            multiplicador = multiplicador * ((prod.ProductoMin1 == null) ? 0 : (decimal)prod.ProductoMin1)/1000;
                            editfija1.Text = ((decimal)prod.ProductoMin1).ToString("n1");
                        }
                        else
                        {
                            editfija1.Text = "MV";
                            colvariable.Caption = ((ErpMedidaDetalle)(d[0])).MedidadetalleDescripcion;
                            colvariableprov.Caption = ((ErpMedidaDetalle)(d[0])).MedidadetalleDescripcion;
                            labelCV.Text = ((ErpMedidaDetalle)(d[0])).MedidadetalleDescripcion;
                        }
                        if (prod.ProductoMin2.GetValueOrDefault() != 0)
                        {
                            multiplicador = multiplicador * ((prod.ProductoMin2 == null) ? 0 : (decimal)prod.ProductoMin2) / 1000;
                            editfija2.Text = ((decimal)prod.ProductoMin2).ToString("n1");
                        }
                        else
                        {
                            editfija2.Text = "MV";
                            colvariable.Caption = ((ErpMedidaDetalle)(d[1])).MedidadetalleDescripcion;
                            colvariableprov.Caption = ((ErpMedidaDetalle)(d[1])).MedidadetalleDescripcion;
                            labelCV.Text = ((ErpMedidaDetalle)(d[1])).MedidadetalleDescripcion;
                        }
                        if (prod.ProductoMin3.GetValueOrDefault() != 0)
                        {
                            multiplicador = multiplicador * ((prod.ProductoMin3 == null) ? 0 : (decimal)prod.ProductoMin3) / 1000;
                            editfija3.Text = ((decimal)prod.ProductoMin3).ToString("n1");
                        }
                        else
                        {
                            editfija3.Text = "MV";
                            colvariable.Caption = ((ErpMedidaDetalle)(d[2])).MedidadetalleDescripcion;
                            colvariableprov.Caption = ((ErpMedidaDetalle)(d[2])).MedidadetalleDescripcion;
                            labelCV.Text = ((ErpMedidaDetalle)(d[2])).MedidadetalleDescripcion;
                        }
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
        /// Validate commits any value still being edited. An empty list is refused with a message
        /// and the dialog stays open. Setting DialogResult closes a modal form without an explicit
        /// Close.
        /// </summary>
        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;


            if (erpVistaSeleccionPiezasCollection1.Count == 0)
            {
                mboxTactil.msgbox("Registre las Piezas", false);
                return;
            }


            piezas = erpVistaSeleccionPiezasCollection1;

            this.DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// Closing without setting DialogResult gives a modal form the result Cancel, and piezas
        /// keeps its initial empty collection.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Manual entry path: reads both editors as integers, then checks in this order: positive
        /// pieces (modo_orden only), positive measure, measure not in piezas_ant, then sum or
        /// insert. Outside modo_orden a zero or negative count is accepted and, when summed, lowers
        /// an existing row's total.
        /// </summary>
        private void btnanadir_Click(object sender, EventArgs e)
        {
            // Validates the focused editor so its typed text is in EditValue before the
            // conversions below read it.
            this.Validate();

           
            int variable = Convert.ToInt32(edtcv.EditValue);
            int piezas = Convert.ToInt32(edtpieza.EditValue);

             if ((piezas <= 0)&&(modo_orden))
            {
                mboxTactil.msgbox("El número de Piezas No Puede ser 0 ó Negativa", false);
                edtpieza.Focus();

                return;
            }

            if (!(variable > 0))
            {
                mboxTactil.msgbox("La cantidad Variable No puede ser 0 ó Negativa", false);
                edtcv.Focus();

                return;
            }

            foreach (ErpVistaSeleccionPiezas ant in piezas_ant)
            {
                if (ant.Variable == variable)
                {
                    mboxTactil.msgbox("Esta Medida Ya ha sido Previamente seleccionada, Elimine la Asociación en la Pantalla Anterior y Vuelva a probar", false);
                    return;

                }
            }

            //// comprueba si ya existe la variable y en caso afirmativo lo suma, si no inserta uno nuevo

            int nuevo = bindingSource1.Find("Variable", variable);
            // The measure is already listed, so the counts add: a row of 3 pieces at 2400 plus 2
            // more becomes 5. The modo_orden single-measure rule does not apply here because no
            // new measure is introduced.
            if (nuevo != -1)
            {
                ErpVistaSeleccionPiezas vista = (ErpVistaSeleccionPiezas)bindingSource1[nuevo];
                vista.Piezas = vista.Piezas.GetValueOrDefault() + piezas;
            }
            else
            {
                // si ya existe alguna medida distinta y estamos en modo orden no se puede insertar en el documento
                if (modo_orden)
                {
                    // Any row that exists here has a different measure, since the Find above
                    // missed, so in modo_orden the new measure is refused.
                    if (erpVistaSeleccionPiezasCollection1.Count > 0)
                    {
                        mboxTactil.msgbox("Ya existe una Medida definida distinta a la introducida, No se pueden introducir más piezas de otras medidas para el modo orden de trabajo, Guarde la Operación y añada la otra medida si es necesario", false);
                        return;

                    }
                }
                ErpVistaSeleccionPiezas nuevo1 = erpVistaSeleccionPiezasCollection1.AddNew();
                nuevo1.Variable = variable;
                nuevo1.Piezas = piezas;

            }










            // Refreshes the grid and puts focus back on pieces with defaults 1 and 0 for the next
            // entry; failed checks return earlier and keep the typed values.
            bindingSource1.ResetBindings(false);
            edtpieza.Focus();
            edtpieza.EditValue = 1;
            edtcv.EditValue = 0;
            edtpieza.SelectAll();

        }

        /// <summary>
        /// Escape closes as Salir does; the save key works only while save is enabled and Ctrl is
        /// not held; keypad plus runs the pick-from-list path on the left grid's current row.
        /// </summary>
        private void FrmRegistraEntradaPiezasAlbaranTactil_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if ((e.KeyCode == TiendaComun.KeyData.tguarda) && (eRP_CLIENTEBindingNavigatorSaveItem.Enabled) && (!e.Control))
            {
                e.Handled = true;
                eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());
            }

            if (e.KeyCode == Keys.Add)
            {
                e.Handled = true;
                bNuevoDetalle_Click(sender, new EventArgs());
            }






        }



        /// <summary>
        /// Handles key up in the measure editor edtcv: Down and Enter call mcontrol(1), and Up
        /// calls mcontrol(-1).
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
                if (e.KeyCode == Keys.Enter)
                {
                    this.mcontrol(1);
                    e.Handled = true;
                }
          
        }

        /// <summary>
        /// Supplies the stop bitmap to every row of the unbound Quitar column; the other columns
        /// come from the bound data.
        /// </summary>
        private void gridView4_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {

            if (e.Column == colquitaruta && e.IsGetData)
            {
                e.Value = Images["Elimina"];
            }



        }

        /// <summary>
        /// Converts the screen mouse position to grid coordinates and hit-tests it. It acts only on
        /// a data cell whose column caption is Quitar, so renaming that caption turns removal off.
        /// After confirmation the entity at bindingSource1.Current is marked deleted and the grid
        /// refreshed; any exception from that step is swallowed.
        /// </summary>
        private void gridView4_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount == 0) return;

            System.Drawing.Point p1 = gridControl2.PointToClient(Control.MousePosition);



            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView4.CalcHitInfo(p1);



            if (info.InRowCell)
            {

                int rowHandle = info.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn column = info.Column;
                if (column.Caption == "Quitar")
                {
                    if (System.Windows.Forms.MessageBox.Show("¿Desea Quitar la pieza?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                             
                            ErpVistaSeleccionPiezas nuevo = (ErpVistaSeleccionPiezas)bindingSource1.Current;
                           
                            nuevo.MarkAsDeleted();
                            bindingSource1.ResetBindings(false);

                        }
                        catch
                        { }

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



        /// <summary>
        /// Gives the left grid focus once the form is visible.
        /// </summary>
        private void FrmRegistraEntradaPiezasAlbaranTactil_Shown(object sender, EventArgs e)
        {
            gridView9.Focus();
        }

        private void btnanadir_MouseUp(object sender, MouseEventArgs e)
        {
           

            
        }

        /// <summary>
        /// Enter on the add button runs the add. The button's Click event is wired to
        /// btnanadir_Click_1, which is empty, so mouse clicks reach btnanadir_Click through
        /// btnanadir_MouseClick instead.
        /// </summary>
        private void btnanadir_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                btnanadir_Click(sender, new EventArgs());

              
            }
        }

        private void btnanadir_Click_1(object sender, EventArgs e)
        {

        }

        private void edtpaq_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void edtpaq_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selecting all on entry lets a typed value replace the default instead of being appended
        /// to it.
        /// </summary>
        private void edtpieza_Enter(object sender, EventArgs e)
        {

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
        /// Pick-from-list path: with a row selected in the left grid, its Medida becomes the
        /// measure and FrmNumPiezasTactil supplies the count. Nothing happens without a selection
        /// or when that dialog is not confirmed. The checks and the sum-or-insert step are the same
        /// as in btnanadir_Click, and fp is disposed on every return path.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {

            if (gridView9.SelectedRowsCount > 0)
            {

                ErpPiezasCompras comp = (ErpPiezasCompras)bindingSourcealmacen.Current;


                FrmNumPiezasTactil fp = new FrmNumPiezasTactil();

                if (fp.ShowDialog() == DialogResult.OK)
                {


                    this.Validate();


                    // A null Medida becomes 0, which the positive-measure check below then
                    // refuses.
                    int variable = (int)((comp.Medida == null) ? 0 : comp.Medida);
                    int piezas = fp.piezas;
                    if ((piezas <= 0) && (modo_orden))
                    {
                        mboxTactil.msgbox("El número de Piezas No Puede ser 0 ó Negativa", false);
                        edtpieza.Focus();
                        fp.Dispose();
                        return;
                    }

                    if (!(variable > 0))
                    {
                        mboxTactil.msgbox("La cantidad Variable No puede ser 0 ó Negativa", false);
                        edtcv.Focus();
                        fp.Dispose();
                        return;
                    }

                    foreach (ErpVistaSeleccionPiezas ant in piezas_ant)
                    {
                        if (ant.Variable == variable)
                        {
                            mboxTactil.msgbox("Esta Medida Ya ha sido Previamente seleccionada, Elimine la Asociación en la Pantalla Anterior y Vuelva a probar", false);
                            fp.Dispose();
                            return;

                        }
                    }

                    //// comprueba si ya existe la variable y en caso afirmativo lo suma, si no inserta uno nuevo

                    int nuevo = bindingSource1.Find("Variable", variable);
                    if (nuevo != -1)
                    {
                        ErpVistaSeleccionPiezas vista = (ErpVistaSeleccionPiezas)bindingSource1[nuevo];
                        vista.Piezas = vista.Piezas.GetValueOrDefault() + piezas;
                    }
                    else
                    {
                        // si ya existe alguna medida distinta y estamos en modo orden no se puede insertar en el documento
                        if (modo_orden)
                        {
                            if (erpVistaSeleccionPiezasCollection1.Count > 0)
                            {
                                mboxTactil.msgbox("Ya existe una Medida definida distinta a la introducida, No se pueden introducir más piezas de otras medidas para el modo orden de trabajo, Guarde la Operación y añada la otra medida si es necesario", false);
                                fp.Dispose();
                                return;

                            }
                        }

                        ErpVistaSeleccionPiezas nuevo1 = erpVistaSeleccionPiezasCollection1.AddNew();
                        nuevo1.Variable = variable;
                        nuevo1.Piezas = piezas;

                    }



                    // Focus returns to the left grid for the next pick, while the manual editors
                    // are still reset to 1 and 0.
                    bindingSource1.ResetBindings(false);

                    edtpieza.EditValue = 1;
                    edtcv.EditValue = 0;
                    gridView9.Focus();

                }
                fp.Dispose();





            }



        }

        /// <summary>
        /// Double-clicking a left grid row picks it through the same path as Seleccionar.
        /// </summary>
        private void gridView9_DoubleClick(object sender, EventArgs e)
        {
            bNuevoDetalle_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Switches modo_medida between 0 and 1; any value other than 0 goes to 0.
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
        /// QueryReset clears the previous query before the chosen custom load runs, and
        /// ResetBindings makes the left grid show the new rows. The button caption names the other
        /// list, the one a click switches to, while the group caption names the list on screen.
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
            
            bindingSourcealmacen.ResetBindings(false);
        }

        private void edtpieza_KeyUp(object sender, KeyEventArgs e)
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
            if (e.KeyCode == Keys.Enter)
            {
                this.mcontrol(1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the numeric keypad in whole-number mode and, on OK, writes its value as a decimal
        /// into the pieces editor; btnanadir_Click later reads it back with Convert.ToInt32.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FrmTecladoNumerico fp = new FrmTecladoNumerico();
            fp.entero = true;

            if (fp.ShowDialog() == DialogResult.OK)
            {
                edtpieza.EditValue = Convert.ToDecimal(fp.numero);

            }
            fp.Dispose();
        }

        /// <summary>
        /// Same keypad flow, writing into the measure editor edtcv.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            FrmTecladoNumerico fp = new FrmTecladoNumerico();
            fp.entero = true;

            if (fp.ShowDialog() == DialogResult.OK)
            {
                edtcv.EditValue = Convert.ToDecimal(fp.numero);

            }
            fp.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a product header with code, description and three hidden dimension
        /// slots; a left list bound to bindingSourcealmacen with the Seleccionar and mode buttons;
        /// a right read-only list bound to bindingSource1 with Piezas, Variable and the unbound
        /// Quitar image column, both lists sorted by measure ascending; and a bottom bar with save
        /// and exit. gradientPanel1, pannel3 and lblTitulo are not declared in this class, so they
        /// come from FormBase. The event wiring is also set here, including edtcv using the edtpaq
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegistraEntradaPiezasAlbaranTactil));
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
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
            this.button2 = new System.Windows.Forms.Button();
            this.edtcv = new DevExpress.XtraEditors.TextEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.edtpieza = new DevExpress.XtraEditors.TextEdit();
            this.labelpieza = new System.Windows.Forms.Label();
            this.btnanadir = new System.Windows.Forms.Button();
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
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnsolicitud = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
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
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label producto_codigoLabel = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.edtcv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpieza.Properties)).BeginInit();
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
            this.gradientPanel1.Size = new System.Drawing.Size(803, 681);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.paneltotal, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(803, 33);
            this.lblTitulo.Text = "Registro de Piezas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(803, 681);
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
            label3.Visible = false;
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
            this.toolStripSeparator1,
            this.bSalir,
            this.toolStripSeparator2});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 618);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(803, 63);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 145;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_CLIENTEBindingNavigatorSaveItem
            // 
            this.eRP_CLIENTEBindingNavigatorSaveItem.AutoSize = false;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Image = Resource32.media_floppy_guardar_;
            this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(110, 60);
            this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_CLIENTEBindingNavigatorSaveItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.eRP_CLIENTEBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CLIENTEBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 63);
            // 
            // bSalir
            // 
            this.bSalir.AutoSize = false;
            this.bSalir.Image = Resource32.system_log_out1_salir_;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(110, 60);
            this.bSalir.Text = "Salir";
            this.bSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 63);
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl7.AppearanceCaption.Options.UseFont = true;
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.panel6);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 0);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControl7.Size = new System.Drawing.Size(520, 501);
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
            this.panel6.Location = new System.Drawing.Point(12, 28);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(496, 461);
            this.panel6.TabIndex = 141;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 79);
            this.gridControl2.MainView = this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(496, 382);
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
            this.gridView4.ColumnPanelRowHeight = 30;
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
            this.gridView4.RowHeight = 50;
            this.gridView4.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colvariable, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView4.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView4_CustomUnboundColumnData);
            this.gridView4.Click += new System.EventHandler(this.gridView4_Click);
            // 
            // colquitaruta
            // 
            this.colquitaruta.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colquitaruta.AppearanceCell.Options.UseFont = true;
            this.colquitaruta.AppearanceCell.Options.UseTextOptions = true;
            this.colquitaruta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colquitaruta.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colquitaruta.AppearanceHeader.Options.UseFont = true;
            this.colquitaruta.AppearanceHeader.Options.UseTextOptions = true;
            this.colquitaruta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colquitaruta.Caption = "Quitar";
            this.colquitaruta.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colquitaruta.FieldName = "colquitaruta";
            this.colquitaruta.Name = "colquitaruta";
            this.colquitaruta.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colquitaruta.Visible = true;
            this.colquitaruta.VisibleIndex = 2;
            this.colquitaruta.Width = 115;
            // 
            // colpiezas
            // 
            this.colpiezas.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colpiezas.AppearanceCell.Options.UseFont = true;
            this.colpiezas.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colpiezas.AppearanceHeader.Options.UseFont = true;
            this.colpiezas.AppearanceHeader.Options.UseTextOptions = true;
            this.colpiezas.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpiezas.Caption = "Piezas";
            this.colpiezas.DisplayFormat.FormatString = "n0";
            this.colpiezas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpiezas.FieldName = "Piezas";
            this.colpiezas.Name = "colpiezas";
            this.colpiezas.Visible = true;
            this.colpiezas.VisibleIndex = 0;
            this.colpiezas.Width = 96;
            // 
            // colvariable
            // 
            this.colvariable.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colvariable.AppearanceCell.Options.UseFont = true;
            this.colvariable.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colvariable.AppearanceHeader.Options.UseFont = true;
            this.colvariable.AppearanceHeader.Options.UseTextOptions = true;
            this.colvariable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colvariable.Caption = "Variable";
            this.colvariable.DisplayFormat.FormatString = "n0";
            this.colvariable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvariable.FieldName = "Variable";
            this.colvariable.Name = "colvariable";
            this.colvariable.Visible = true;
            this.colvariable.VisibleIndex = 1;
            this.colvariable.Width = 134;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.edtcv);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.edtpieza);
            this.panel3.Controls.Add(this.labelpieza);
            this.panel3.Controls.Add(this.btnanadir);
            this.panel3.Controls.Add(this.labelCV);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(496, 79);
            this.panel3.TabIndex = 147;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Image = Resource32.input_keyboard;
            this.button2.Location = new System.Drawing.Point(369, 15);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(55, 54);
            this.button2.TabIndex = 196;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // edtcv
            // 
            this.edtcv.EditValue = "";
            this.edtcv.Location = new System.Drawing.Point(274, 29);
            this.edtcv.Name = "edtcv";
            this.edtcv.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtcv.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtcv.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.edtcv.Properties.Appearance.Options.UseBackColor = true;
            this.edtcv.Properties.Appearance.Options.UseFont = true;
            this.edtcv.Properties.Appearance.Options.UseForeColor = true;
            this.edtcv.Properties.Appearance.Options.UseTextOptions = true;
            this.edtcv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtcv.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtcv.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.edtcv.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtcv.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtcv.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.edtcv.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.edtcv.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtcv.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtcv.Properties.DisplayFormat.FormatString = "n0";
            this.edtcv.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcv.Properties.EditFormat.FormatString = "n0";
            this.edtcv.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcv.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtcv.Properties.Mask.EditMask = "n0";
            this.edtcv.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcv.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcv.Size = new System.Drawing.Size(89, 22);
            this.edtcv.TabIndex = 195;
            this.edtcv.Enter += new System.EventHandler(this.edtpaq_Enter);
            this.edtcv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtpaq_KeyUp);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = Resource32.input_keyboard;
            this.button1.Location = new System.Drawing.Point(155, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(55, 54);
            this.button1.TabIndex = 194;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // edtpieza
            // 
            this.edtpieza.EditValue = "";
            this.edtpieza.Location = new System.Drawing.Point(60, 30);
            this.edtpieza.Name = "edtpieza";
            this.edtpieza.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtpieza.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtpieza.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.edtpieza.Properties.Appearance.Options.UseBackColor = true;
            this.edtpieza.Properties.Appearance.Options.UseFont = true;
            this.edtpieza.Properties.Appearance.Options.UseForeColor = true;
            this.edtpieza.Properties.Appearance.Options.UseTextOptions = true;
            this.edtpieza.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtpieza.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtpieza.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.edtpieza.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtpieza.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtpieza.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.edtpieza.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.edtpieza.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtpieza.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtpieza.Properties.DisplayFormat.FormatString = "n0";
            this.edtpieza.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpieza.Properties.EditFormat.FormatString = "n0";
            this.edtpieza.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpieza.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtpieza.Properties.Mask.EditMask = "n0";
            this.edtpieza.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtpieza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtpieza.Size = new System.Drawing.Size(89, 22);
            this.edtpieza.TabIndex = 2;
            this.edtpieza.Enter += new System.EventHandler(this.edtpieza_Enter);
            this.edtpieza.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtpieza_KeyUp);
            // 
            // labelpieza
            // 
            this.labelpieza.AutoSize = true;
            this.labelpieza.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelpieza.Location = new System.Drawing.Point(17, 34);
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
            this.btnanadir.Location = new System.Drawing.Point(431, 15);
            this.btnanadir.Name = "btnanadir";
            this.btnanadir.Size = new System.Drawing.Size(56, 53);
            this.btnanadir.TabIndex = 4;
            this.btnanadir.UseVisualStyleBackColor = true;
            this.btnanadir.Click += new System.EventHandler(this.btnanadir_Click_1);
            this.btnanadir.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnanadir_KeyUp);
            this.btnanadir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnanadir_MouseClick);
            this.btnanadir.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnanadir_MouseUp);
            // 
            // labelCV
            // 
            this.labelCV.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCV.Location = new System.Drawing.Point(218, 33);
            this.labelCV.Name = "labelCV";
            this.labelCV.Size = new System.Drawing.Size(50, 13);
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
            this.paneltotal.Location = new System.Drawing.Point(0, 117);
            this.paneltotal.Name = "paneltotal";
            this.paneltotal.Size = new System.Drawing.Size(803, 501);
            this.paneltotal.TabIndex = 148;
            // 
            // panelresultado
            // 
            this.panelresultado.Controls.Add(this.groupControl7);
            this.panelresultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelresultado.Location = new System.Drawing.Point(283, 0);
            this.panelresultado.Name = "panelresultado";
            this.panelresultado.Size = new System.Drawing.Size(520, 501);
            this.panelresultado.TabIndex = 1;
            // 
            // panelalmacen
            // 
            this.panelalmacen.Controls.Add(this.groupControlalmacen);
            this.panelalmacen.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelalmacen.Location = new System.Drawing.Point(0, 0);
            this.panelalmacen.Name = "panelalmacen";
            this.panelalmacen.Size = new System.Drawing.Size(283, 501);
            this.panelalmacen.TabIndex = 0;
            // 
            // groupControlalmacen
            // 
            this.groupControlalmacen.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControlalmacen.AppearanceCaption.Options.UseFont = true;
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add(this.panel5);
            this.groupControlalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlalmacen.Location = new System.Drawing.Point(0, 0);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControlalmacen.Size = new System.Drawing.Size(283, 501);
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
            this.panel5.Location = new System.Drawing.Point(12, 28);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(259, 461);
            this.panel5.TabIndex = 141;
            // 
            // gridControl5
            // 
            this.gridControl5.DataSource = this.bindingSourcealmacen;
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 63);
            this.gridControl5.MainView = this.gridView9;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(259, 398);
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
            this.gridView9.ColumnPanelRowHeight = 30;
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
            this.gridView9.RowHeight = 50;
            this.gridView9.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colvariableprov, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView9.DoubleClick += new System.EventHandler(this.gridView9_DoubleClick);
            // 
            // colvariableprov
            // 
            this.colvariableprov.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colvariableprov.AppearanceCell.Options.UseFont = true;
            this.colvariableprov.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colvariableprov.AppearanceHeader.Options.UseFont = true;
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
            this.toolStrip2.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevoDetalle,
            this.toolStripSeparator4,
            this.btnsolicitud,
            this.toolStripSeparator3});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.ShowItemToolTips = false;
            this.toolStrip2.Size = new System.Drawing.Size(259, 63);
            this.toolStrip2.TabIndex = 147;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // bNuevoDetalle
            // 
            this.bNuevoDetalle.AutoSize = false;
            this.bNuevoDetalle.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.bNuevoDetalle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bNuevoDetalle.Image = Resource22.list_add;
            this.bNuevoDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevoDetalle.Name = "bNuevoDetalle";
            this.bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            this.bNuevoDetalle.Size = new System.Drawing.Size(110, 60);
            this.bNuevoDetalle.Tag = 256;
            this.bNuevoDetalle.Text = "Seleccionar";
            this.bNuevoDetalle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bNuevoDetalle.ToolTipText = "F10";
            this.bNuevoDetalle.Click += new System.EventHandler(this.bNuevoDetalle_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 63);
            this.toolStripSeparator4.Tag = 256;
            // 
            // btnsolicitud
            // 
            this.btnsolicitud.AutoSize = false;
            this.btnsolicitud.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.btnsolicitud.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnsolicitud.Image = Resource22.document_open;
            this.btnsolicitud.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnsolicitud.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsolicitud.Name = "btnsolicitud";
            this.btnsolicitud.Size = new System.Drawing.Size(110, 60);
            this.btnsolicitud.Tag = 256;
            this.btnsolicitud.Text = "Medidas Almacén";
            this.btnsolicitud.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnsolicitud.Click += new System.EventHandler(this.btnsolicitud_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 63);
            this.toolStripSeparator3.Tag = 256;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(803, 84);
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
            this.panel4.Location = new System.Drawing.Point(2, 23);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(799, 59);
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
            // FrmRegistraEntradaPiezasAlbaranTactil
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 681);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmRegistraEntradaPiezasAlbaranTactil.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmRegistraEntradaPiezasAlbaranTactil";
            this.Text = "Registro de Piezas";
            this.Titulo = "Registro de Piezas";
            this.Load += new System.EventHandler(this.FrmRegistraEntradaPiezasAlbaranTactil_Load);
            this.Shown += new System.EventHandler(this.FrmRegistraEntradaPiezasAlbaranTactil_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRegistraEntradaPiezasAlbaranTactil_KeyUp);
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
            ((System.ComponentModel.ISupportInitialize)(this.edtcv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpieza.Properties)).EndInit();
            this.paneltotal.ResumeLayout(false);
            this.panelresultado.ResumeLayout(false);
            this.panelalmacen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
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
