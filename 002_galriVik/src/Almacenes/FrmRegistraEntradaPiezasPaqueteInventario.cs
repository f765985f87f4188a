/*
 * A dialog that edits a list of piece counts for one product in one warehouse, keyed by variable
 * measure and an optional package. The constructor copies the caller's entries into
 * `erpPiezasInventarioCollection1`, which backs the right-hand grid. `Load` fills the product
 * header, shows one to three dimension fields, and fills the left-hand grid through
 * `recarga_modo`. Rows are added in two ways: by typing pieces, package and measure and pressing
 * the add button, or by picking a measure row on the left and entering a count in `FrmNumPiezas`.
 * Both paths add to an existing row that has the same measure and package instead of creating a
 * duplicate. Saving hands the edited collection out through the public `piezas` field and sets
 * `DialogResult.OK`.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using BusinessObjects;
using DevExpress.Data.Filtering;
using DevExpress.XtraReports.Parameters;

using DevExpress.XtraEditors.Controls;
using System.Drawing.Printing;
using TiendaComun;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using ControlFormulario;
using DevExpress.XtraEditors.Repository;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Almacenes
{
    /// <summary>
    /// The caller passes existing entries, a product code and a warehouse code. `no_edicion` is
    /// read in `Load`, so it must be set before the form is shown to take effect.
    /// </summary>
    public class FrmRegistraEntradaPiezasPaqueteInventario : ControlFormulario.FormBase
    {
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        /// <summary>
        /// Bottom toolbar holding the save, package-search and exit buttons. All of its built-in
        /// navigation items are set to null in `InitializeComponent`.
        /// </summary>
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
        /// <summary>
        /// Source of the left-hand grid through `bindingSourcealmacen`. Its rows are replaced each
        /// time `recarga_modo` runs, depending on `modo_medida`.
        /// </summary>
        private ErpPiezasComprasCollection erpPiezasComprasCollection1;
        private BindingSource bindingSourcealmacen;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit editpaquete;
        private ToolStripButton btnbuscar;
        private GridColumn colpaquetenom;
        /// <summary>
        /// Working list behind the right-hand grid through `bindingSource1`. On save it is exposed
        /// as `piezas`.
        /// </summary>
        private ErpPiezasInventarioCollection erpPiezasInventarioCollection1;
        private GridColumn colstockPiezas;
        private ToolStripButton btnsolicitud;

        /// <summary>
        /// Holds an empty collection until save, not the constructor argument.
        /// `eRP_CLIENTEBindingNavigatorSaveItem_Click` then points it at
        /// `erpPiezasInventarioCollection1`.
        /// </summary>
        public ErpPiezasInventarioCollection piezas = new ErpPiezasInventarioCollection();
        /// <summary>
        /// Chooses the left grid's source. 1 (the starting value) shows warehouse totals; 0 shows
        /// the product's habitual measures with warehouse stock for each. `btnsolicitud_Click`
        /// flips it.
        /// </summary>
        int modo_medida = 1;
        ErpProducto prod = new ErpProducto();
        string cod_art = "";
        /// <summary>
        /// Starts at 1. `establece_fijos` multiplies in each fixed dimension divided by 1000, so
        /// fixed values of 2000 and 50 give 1 × 2 × 0.05 = 0.1.
        /// </summary>
        decimal multiplicador = 1;
        /// <summary>
        /// Holds the stop bitmap under the key "Elimina", which `gridView4_CustomUnboundColumnData`
        /// looks up for every row of the Quitar column.
        /// </summary>
        Hashtable Images = new Hashtable();
        private Bitmap Img_Elimina = null;
        /// <summary>
        /// When true, `Load` hides both input areas and the Quitar column and disables saving,
        /// leaving a view-only list.
        /// </summary>
        public bool no_edicion = false;
        string alm = "";
        public int consumo = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each incoming item is copied field by field into a new row. Edits in the dialog
        /// therefore act on the form's own collection, not on the objects passed in.
        /// </summary>
        public FrmRegistraEntradaPiezasPaqueteInventario(ErpPiezasInventarioCollection piezas_,string cod_producto, string alm_)
        {
            InitializeComponent();
            cod_art = cod_producto;
            alm = alm_;
            // The image must be registered under "Elimina" because that key is the one the unbound
            // Quitar column reads.
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            this.Images.Add("Elimina", Img_Elimina);
            foreach (var item in piezas_)
            {
                var n=this.erpPiezasInventarioCollection1.AddNew();
                n.Piezas = item.Piezas;
                n.Medida = item.Medida;
                // Rows with a package get a display name: the package id alone, or "id - lot" when
                // the lot is non-blank. For example, id 15 with lot "L3" shows "15 - L3".
                // `btnanadir_Click` and `bNuevoDetalle_Click` build the same format.
                if (item.Paquete!=null)
                {
                    n.Paquete = item.Paquete;
                    ErpPaquete p = new ErpPaquete();
                    p.LoadByPrimaryKey((int)n.Paquete);
                    n.NomPaquete = p.IdPaquete.ToString();
                    if (p.LotePaquete!=null && p.LotePaquete.Trim()!="")
                        n.NomPaquete = p.IdPaquete.ToString()+ " - " + p.LotePaquete;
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
            this.edtpieza.Focus();
        }

        private void FrmRegistraEntradaPiezasPaqueteInventario_Load(object sender, EventArgs e)
        {
            
            // If no product matches the code, the header stays blank and the dimension fields stay
            // hidden, but the left grid is still loaded below.
            prod.Query.Where(prod.Query.ProductoCodigo == this.cod_art);
            if (prod.Query.Load())
            {
                this.editcod.Text = prod.ProductoCodigo;
                this.editdes.Text = prod.ProductoDescripcion;
                ErpUnidadMedida um = new ErpUnidadMedida();
                if (um.LoadByPrimaryKey((int)prod.ProductoUnidadMedida))
                {
                    /*Establecer las medidas*/
                    ErpMedidaDetalleCollection md = new ErpMedidaDetalleCollection();
                    md.Query.Where(md.Query.MedidadetalleMedidafk == um.MedidaId);
                    if (md.Query.Load())
                    {
                        // The number of measure-detail rows for the product's unit decides how
                        // many dimension fields `establece_fijos` shows.
                        int dimensiones = md.Count;
                        this.establece_fijos(dimensiones, md, prod);

                    }
                }                                
            }

                   
            // Runs with `modo_medida` still at 1, so the first view of the left grid is warehouse
            // totals.
            recarga_modo();

            // Defaults are 1 piece and measure 0. The add button rejects a measure of 0, so a
            // measure must be typed before a row is accepted.
            this.edtpieza.EditValue = 1;
            this.edtcv.EditValue = 0;
            this.bindingSource1.ResetBindings(false);           
            if(no_edicion)
            {
                panelalmacen.Visible = false;
                panel3.Visible = false;
                this.colquitaruta.Visible = false;
                this.eRP_CLIENTEBindingNavigatorSaveItem.Enabled = false;
            }
        }

        /// <summary>
        /// `QueryReset` clears the previous query before either custom load refills the collection.
        /// Mode 0 loads the habitual measures, then looks up warehouse stock for each measure
        /// separately. Mode 1 loads warehouse totals in one call. The button caption names the
        /// other mode, which a click switches to; the group caption names the current mode.
        /// </summary>
        void recarga_modo()
        {
            erpPiezasComprasCollection1.QueryReset();
            if (modo_medida == 0)
            {
                btnsolicitud.Text = "Medidas Almacén";
                groupControlalmacen.Text = "Medidas Habituales";
                if (erpPiezasComprasCollection1.CustomCargarPiezas(cod_art))
                {                    
                    foreach (var item in erpPiezasComprasCollection1)
                    {
                        ErpVistaAlmacenPiezasCollection ca = new ErpVistaAlmacenPiezasCollection();
                        // Stock for a measure is taken from the first returned row; when the
                        // lookup finds nothing, `Cantidad` is set to 0.
                        if (ca.CustomCargarAlmacenIgual(alm,cod_art, (decimal)item.Medida))
                            item.Cantidad = ca[0].Piezas;
                        else item.Cantidad = 0;
                    }
                }

            }
            else
            {
                btnsolicitud.Text = "Medidas Habituales";
                groupControlalmacen.Text = "Medidas Almacén";
                erpPiezasComprasCollection1.CustomCargarAlmacenTotalInventario(alm,cod_art);

            }


            // Without this reset the left grid would keep showing the rows from before the reload.
            bindingSourcealmacen.ResetBindings(false);
        }

        /// <summary>
        /// For each dimension row, a non-zero product minimum makes that dimension fixed: it is
        /// shown with one decimal and multiplied into `multiplicador` after dividing by 1000. A
        /// zero minimum marks it "MV", and its description becomes the caption of both Variable
        /// columns and the measure label. If several are zero, the last one sets the captions.
        /// Counts above 3 match no case and leave every dimension field hidden. This is called only
        /// from `Load`, so `multiplicador` is multiplied from its starting value of 1.
        /// </summary>
        void establece_fijos(int dimensiones, ErpMedidaDetalleCollection d, ErpProducto prod)
        {
            switch (dimensiones)
            {
                // With no dimensions, the fields are only zeroed; they stay hidden as set in the
                // designer.
                case 0:
                    this.editfija1.Text = "0";
                    this.editfija2.Text = "0";
                    this.editfija3.Text = "0";                   
                    break;
                // A single dimension is always the variable one, so `multiplicador` stays 1 and
                // nothing is read from the product minimums.
                case 1:
                    this.labelprimeramadera.Visible = true;
                    this.editfija1.Visible = true;
                    this.labelmm1.Visible = true;          
                    this.editfija1.Text = "MV";
                    this.multiplicador = 1;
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

                    // Example: `ProductoMin1` = 2500 shows "2,500.0" (in a culture using that
                    // format) and multiplies `multiplicador` by 2.5.
                    if (prod.ProductoMin1.GetValueOrDefault() != 0)
                    {
                        this.multiplicador *= (decimal)prod.ProductoMin1 / 1000;
                        this.editfija1.Text = ((decimal)prod.ProductoMin1).ToString("n1");
                    }
                    else
                    {
                        this.editfija1.Text = "MV";
                        this.colvariable.Caption = d[0].MedidadetalleDescripcion;
                        this.colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                        this.labelCV.Text = d[0].MedidadetalleDescripcion;
                    }
                    if (prod.ProductoMin2.GetValueOrDefault() != 0)
                    {
                        this.multiplicador *= (decimal)prod.ProductoMin2 / 1000;
                        this.editfija2.Text = ((decimal)prod.ProductoMin2).ToString("n1");
                    }
                    else
                    {
                        this.editfija2.Text = "MV";
                        this.colvariable.Caption = d[1].MedidadetalleDescripcion;
                        this.colvariableprov.Caption = d[1].MedidadetalleDescripcion;
                        this.labelCV.Text = d[1].MedidadetalleDescripcion;
                    }
                    break;
                case 3:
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

                    if (prod.ProductoMin1.GetValueOrDefault() != 0)
                    {
                        this.multiplicador *= (decimal)prod.ProductoMin1 / 1000;
                        this.editfija1.Text = ((decimal)prod.ProductoMin1).ToString("n1");
                    }
                    else
                    {
                        this.editfija1.Text = "MV";
                        this.colvariable.Caption = d[0].MedidadetalleDescripcion;
                        this.colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                        this.labelCV.Text = d[0].MedidadetalleDescripcion;
                    }
                    if (prod.ProductoMin2.GetValueOrDefault() != 0)
                    {
                        this.multiplicador *= (decimal)prod.ProductoMin2 / 1000;
                        this.editfija2.Text = ((decimal)prod.ProductoMin2).ToString("n1");
                    }
                    else
                    {
                        this.editfija2.Text = "MV";
                        this.colvariable.Caption = d[1].MedidadetalleDescripcion;
                        this.colvariableprov.Caption = d[1].MedidadetalleDescripcion;
                        this.labelCV.Text = d[1].MedidadetalleDescripcion;
                    }

                    if (prod.ProductoMin3.GetValueOrDefault() != 0)
                    {
                        this.multiplicador *= (decimal)prod.ProductoMin3 / 1000;
                        this.editfija3.Text = ((decimal)prod.ProductoMin3).ToString("n1");
                    }
                    else
                    {
                        this.editfija3.Text = "MV";
                        this.colvariable.Caption = d[2].MedidadetalleDescripcion;
                        this.colvariableprov.Caption = d[2].MedidadetalleDescripcion;
                        this.labelCV.Text = d[2].MedidadetalleDescripcion;
                    }
                    break;
            }


        }

        void recarga()
        {
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// `Validate` runs pending editor validation first, including the package lookup. Setting
        /// `DialogResult` then closes the dialog when it was shown modally, and the caller reads
        /// `piezas`.
        /// </summary>
        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {

            if (!Validate())
            {
                return;
            }

            this.piezas = this.erpPiezasInventarioCollection1;

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closing here leaves `piezas` as the empty collection it started with.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {            
            this.Close();
           
        }

        /// <summary>
        /// `Validate` runs first so that `editpaquete_Validating` has already replaced the package
        /// text with a numeric id or cleared it. Pieces and measure come from numeric-mask editors
        /// through `Convert.ToInt32`.
        /// </summary>
        private void btnanadir_Click(object sender, EventArgs e)
        {
            this.Validate();
            int cv = Convert.ToInt32(this.edtcv.EditValue);
            int num_pieza = Convert.ToInt32(this.edtpieza.EditValue );
            // -1 stands for "no package", the same value used for rows whose `Paquete` is null in
            // the match loop below.
            int paq = -1;
            if(this.editpaquete.Text.Trim()!="")
                paq = int.Parse((this.editpaquete.Text.Trim()));
            // Pieces are checked before measure; each failure shows a message and moves focus to
            // the field that failed.
            if (num_pieza > 0)
            {
                if (cv > 0)
                {
                    
                    var existe = false;

                    // Rows merge when both measure and package match. For example, adding 3 pieces
                    // at measure 2400 with package 15 to an existing row of 5 at 2400/15 gives 8,
                    // while the same entry without a package creates a separate row.
                    foreach (var item in erpPiezasInventarioCollection1)
                    {
                        int paq_ = -1;
                        if (item.Paquete != null) paq_ = (int)item.Paquete;
                        if (item.Medida == cv && paq_==paq)
                        {
                            existe = true;
                            item.Piezas += num_pieza;
                            break;
                        }
                    }
                    if (!existe)
                    {
                        var d = this.erpPiezasInventarioCollection1.AddNew();                        
                        d.Medida = cv;
                        d.Piezas = num_pieza;
                        if (paq != -1)
                        {
                            d.Paquete = paq;
                            ErpPaquete p = new ErpPaquete();
                            p.LoadByPrimaryKey(paq);
                            d.NomPaquete = p.IdPaquete.ToString();
                            if (p.LotePaquete != null && p.LotePaquete.Trim() != "")
                                d.NomPaquete = p.IdPaquete.ToString() + " - " + p.LotePaquete;
                        }

                    }
                    // After a successful add, the inputs reset to 1 piece, no package and measure
                    // 0, with the pieces field focused and selected for the next entry.
                    this.bindingSource1.ResetBindings(false);
                    this.edtpieza.Focus();
                    this.edtpieza.EditValue = 1;
                    this.editpaquete.Text = "";
                    this.edtcv.EditValue = 0;
                    this.edtpieza.SelectAll();
                }                
                else
                {
                    mbox.msgbox("La cantidad Variable No puede ser 0 ó Negativa", false);
                    this.edtcv.Focus();
                }   
            }
            else
            {
                mbox.msgbox("El número de Piezas No Puede ser 0 ó Negativa", false);
                this.edtpieza.Focus();
            }

        }

        /// <summary>
        /// Escape closes the form. The save key triggers save only while the save button is enabled
        /// and Ctrl is not held. The numeric-keypad plus runs the pick-from-left-grid path. The
        /// search key works only while the search button is visible, which is only while the
        /// package field has focus.
        /// </summary>
        private void FrmRegistraEntradaPiezasPaqueteInventario_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            if (e.KeyCode == KeyData.tguarda)
            {
                if (eRP_CLIENTEBindingNavigatorSaveItem.Enabled && !e.Control)
                {

                    e.Handled = true;
                    this.eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new System.EventArgs());
                }
            }

            if (e.KeyCode == Keys.Add)
            {
                e.Handled = true;
                this.bNuevoDetalle_Click(sender, new System.EventArgs());
            }

            if (e.KeyCode == KeyData.tbusca)
                if (btnbuscar.Visible)
                {
                    e.Handled = true;
                    this.btnbuscar_Click(sender, new System.EventArgs());
                }

                    

        }

        /// <summary>
        /// Wired to `KeyUp` on both `edtpieza` and `edtcv`, so Up, Down and Enter pass to
        /// `mcontrol` in both editors.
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

        /// <summary>
        /// Fills the unbound Quitar column with the same image on every row; there is no stored
        /// field behind it.
        /// </summary>
        private void gridView4_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == this.colquitaruta & e.IsGetData)
            {
                var id = "Elimina";
                e.Value = Images[id];

            }
        }

        /// <summary>
        /// Hit-testing the mouse position finds the clicked cell. Removal happens only when the
        /// clicked column's caption is exactly "Quitar", so renaming that caption disables removal.
        /// The row removed is `bindingSource1.Current`, which the click is expected to have made
        /// current.
        /// </summary>
        private void gridView4_Click(object sender, EventArgs e)
        {

            if (this.gridView4.SelectedRowsCount == 0)
            {
                return;
            }

            var pt = this.gridControl2.PointToClient(MousePosition);
            GridHitInfo hi = this.gridView4.CalcHitInfo(pt);
            if (hi.InRowCell)
            {
                var rowHandle = hi.RowHandle;
                GridColumn column = hi.Column;
                if (column.Caption == "Quitar")
                {
                    if (MessageBox.Show("¿Desea Quitar la pieza?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            var a = (ErpPiezasInventario)bindingSource1.Current;
                            a.MarkAsDeleted();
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

        /// <summary>
        /// Focus starts on the left grid, so a row can be picked with the keyboard straight away.
        /// </summary>
        private void FrmRegistraEntradaPiezasPaqueteInventario_Shown(object sender, EventArgs e)
        {
            this.gridView9.Focus();
        }

        private void btnanadir_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter on the add button performs the add, since its `Click` event goes to the
        /// empty `btnanadir_Click_1`.
        /// </summary>
        private void btnanadir_KeyUp(object sender, KeyEventArgs e)
        {         
            if (e.KeyCode.Equals(Keys.Enter))
            {
                e.Handled = true;
                this.btnanadir_Click(sender, new System.EventArgs());                
            }
        }

        /// <summary>
        /// The button's `Click` is wired here and does nothing. Mouse adds come through
        /// `btnanadir_MouseClick`, so putting logic here would run it a second time on every mouse
        /// click.
        /// </summary>
        private void btnanadir_Click_1(System.Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Marking spins as handled stops Up/Down from changing the number, leaving those keys to
        /// `edtpaq_KeyUp`.
        /// </summary>
        private void edtpaq_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void edtpaq_Enter(object sender, EventArgs e)
        {
            
        }


        /// <summary>
        /// Selecting all makes typed digits replace the value instead of appending to it.
        /// </summary>
        private void edtpieza_Enter(object sender, EventArgs e)
        {
            this.edtpieza.SelectAll();
        }

        private void edtcv_Enter(object sender, EventArgs e)
        {
            this.edtcv.SelectAll();
        }

        /// <summary>
        /// This is the path a mouse click on the add button takes.
        /// </summary>
        private void btnanadir_MouseClick(object sender, MouseEventArgs e)
        {
            this.btnanadir_Click(sender, new System.EventArgs());
        }

  

        private void editfija2_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Measure comes from the current left-grid row, while pieces and package come from
        /// `FrmNumPiezas`. The same match-or-add rule as `btnanadir_Click` applies. Nothing happens
        /// when the left grid has no selected row.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            if(this.gridView9.SelectedRowsCount>0)
            {
                ErpPiezasCompras pc = (ErpPiezasCompras)bindingSourcealmacen.Current;
                FrmNumPiezas fnp = new FrmNumPiezas();
                
                if(fnp.ShowDialog()==DialogResult.OK)
                {

                    this.Validate();
                    int cv = (int)pc.Medida;
                    int num_pieza = fnp.piezas;
                    int paq = fnp.paquete;

                    if (num_pieza > 0)
                    {
                        if (cv > 0)
                        {

                            var existe = false;

                            foreach (var item in erpPiezasInventarioCollection1)
                            {
                                int paq_ = -1;
                                if (item.Paquete != null) paq_ = (int)item.Paquete;
                                if (item.Medida == cv && paq_ == paq)
                                {
                                    existe = true;
                                    item.Piezas += num_pieza;
                                    break;
                                }
                            }
                            if (!existe)
                            {
                                var d = this.erpPiezasInventarioCollection1.AddNew();
                                d.Medida = cv;
                                d.Piezas = num_pieza;
                                if (paq != -1)
                                {
                                    d.Paquete = paq;
                                    ErpPaquete p = new ErpPaquete();
                                    p.LoadByPrimaryKey(paq);
                                    d.NomPaquete = p.IdPaquete.ToString();
                                    if (p.LotePaquete != null && p.LotePaquete.Trim() != "")
                                        d.NomPaquete = p.IdPaquete.ToString() + " - " + p.LotePaquete;
                                }

                            }
                            this.bindingSource1.ResetBindings(false);
                            this.edtpieza.EditValue = 1;
                            this.editpaquete.Text = "";
                            this.edtcv.EditValue = 0;
                            this.gridView9.Focus();
                        }
                        else
                        {
                            mbox.msgbox("La cantidad Variable No puede ser 0 ó Negativa", false);
                            this.edtcv.Focus();
                        }
                    }
                    else
                    {
                        mbox.msgbox("El número de Piezas No Puede ser 0 ó Negativa", false);
                        this.edtpieza.Focus();
                    }


                }
                // The dialog is disposed whether the user confirmed it or not, after its values
                // have been read.
                fnp.Dispose();

            }

        }

        /// <summary>
        /// Double-clicking a left-grid row is the same as pressing Seleccionar.
        /// </summary>
        private void gridView9_DoubleClick(object sender, EventArgs e)
        {
            this.bNuevoDetalle_Click(sender, new System.EventArgs());
        }

        /// <summary>
        /// The typed text may be either a package id or a lot. `Top` = 1 takes the first match, and
        /// the text is replaced by that package's id, so `btnanadir_Click` can parse it as an
        /// integer. An unknown package clears the field and refocuses it; `e.Cancel` is not set.
        /// </summary>
        private void editpaquete_Validating(object sender, CancelEventArgs e)
        {

            if(this.editpaquete.Text.Trim()!="")
            {
                ErpPaquete p = new ErpPaquete();
                p.Query.es.Top = 1;
                p.Query.Where(p.Query.IdPaquete == this.editpaquete.Text.Trim() ||
                    p.Query.LotePaquete==this.editpaquete.Text.Trim());
                if(p.Query.Load())
                {
                    this.editpaquete.Text = p.IdPaquete.ToString();
                }
                else
                {
                    mbox.msgbox("Paquete no existente", false);
                    editpaquete.Text = "";
                    this.editpaquete.Focus();
                }
            }
            else
            {
                this.editpaquete.Text = "";

            }

        }

        /// <summary>
        /// Same arrow and Enter handling as `edtpaq_KeyUp`, for the package field.
        /// </summary>
        private void editpaquete_KeyUp(object sender, KeyEventArgs e)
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

        /// <summary>
        /// Showing the search button only while this field has focus also gates the search shortcut
        /// in the form's `KeyUp`.
        /// </summary>
        private void editpaquete_Enter(object sender, EventArgs e)
        {
            this.btnbuscar.Visible = true;
        }

        private void editpaquete_Leave(object sender, EventArgs e)
        {
            this.btnbuscar.Visible = false;
        }

        /// <summary>
        /// A selection of -1 means nothing was picked and clears the field. Otherwise the chosen id
        /// goes through `editpaquete_Validating`, which confirms the package exists.
        /// </summary>
        private void btnbuscar_Click(object sender, EventArgs e)
        {

            frmSeleccionaPaquetes sp = new frmSeleccionaPaquetes(0);
            sp.ShowDialog();
            sp.Dispose();

            if(sp.seleccion!=-1)
            {
            int num_paq = (int)sp.seleccion;
                this.editpaquete.Text = num_paq.ToString();
                editpaquete_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
            else
            {
                this.editpaquete.Text = "";
            }



        }

        /// <summary>
        /// Each click switches mode and reloads the left grid, replacing its rows.
        /// </summary>
        private void btnsolicitud_Click(object sender, EventArgs e)
        {
            if (modo_medida == 0)
            {
                this.modo_medida = 1;
                recarga_modo();
            }
            else
            {
                this.modo_medida = 0;
                recarga_modo();
            }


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
        /// Designer layout. Both grids are read-only with row adding and deleting turned off; the
        /// right grid sorts by Medida ascending. Quitar is an unbound `Object` column whose data
        /// comes from `CustomUnboundColumnData`, and the add button's `Click` goes to the empty
        /// handler while `MouseClick` and `KeyUp` do the work.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label producto_codigoLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegistraEntradaPiezasPaqueteInventario));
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
            this.erpPiezasInventarioCollection1 = new BusinessObjects.ErpPiezasInventarioCollection();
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
            this.colstockPiezas = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gradientPanel1.Size = new System.Drawing.Size(806, 586);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.paneltotal, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(806, 33);
            this.lblTitulo.Text = "Registro Entrada de Piezas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(806, 586);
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
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(806, 29);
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
            // btnbuscar
            // 
            this.btnbuscar.Image = Resource22.system_search;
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
            this.groupControl7.Size = new System.Drawing.Size(518, 393);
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
            this.panel6.Size = new System.Drawing.Size(494, 354);
            this.panel6.TabIndex = 141;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 68);
            this.gridControl2.MainView = this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(494, 286);
            this.gridControl2.TabIndex = 146;
            this.gridControl2.TabStop = false;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4,
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpPiezasInventarioCollection1;
            // 
            // erpPiezasInventarioCollection1
            // 
            this.erpPiezasInventarioCollection1.AllowDelete = true;
            this.erpPiezasInventarioCollection1.AllowEdit = true;
            this.erpPiezasInventarioCollection1.AllowNew = true;
            this.erpPiezasInventarioCollection1.EnableHierarchicalBinding = true;
            this.erpPiezasInventarioCollection1.Filter = "";
            this.erpPiezasInventarioCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPiezasInventarioCollection1.Sort = "";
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
            this.panel3.Size = new System.Drawing.Size(494, 68);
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
            this.editpaquete.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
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
            this.edtpieza.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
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
            this.btnanadir.Image = Resource22.list_remove;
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
            this.edtcv.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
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
            this.paneltotal.Size = new System.Drawing.Size(806, 393);
            this.paneltotal.TabIndex = 148;
            // 
            // panelresultado
            // 
            this.panelresultado.Controls.Add(this.groupControl7);
            this.panelresultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelresultado.Location = new System.Drawing.Point(288, 0);
            this.panelresultado.Name = "panelresultado";
            this.panelresultado.Size = new System.Drawing.Size(518, 393);
            this.panelresultado.TabIndex = 1;
            // 
            // panelalmacen
            // 
            this.panelalmacen.Controls.Add(this.groupControlalmacen);
            this.panelalmacen.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelalmacen.Location = new System.Drawing.Point(0, 0);
            this.panelalmacen.Name = "panelalmacen";
            this.panelalmacen.Size = new System.Drawing.Size(288, 393);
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
            this.groupControlalmacen.Size = new System.Drawing.Size(288, 393);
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
            this.panel5.Size = new System.Drawing.Size(264, 354);
            this.panel5.TabIndex = 141;
            // 
            // gridControl5
            // 
            this.gridControl5.DataSource = this.bindingSourcealmacen;
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 37);
            this.gridControl5.MainView = this.gridView9;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(264, 317);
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
            this.colvariableprov,
            this.colstockPiezas});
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
            // colstockPiezas
            // 
            this.colstockPiezas.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colstockPiezas.AppearanceCell.Options.UseFont = true;
            this.colstockPiezas.AppearanceHeader.Options.UseTextOptions = true;
            this.colstockPiezas.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colstockPiezas.Caption = "Stock Piezas  ";
            this.colstockPiezas.DisplayFormat.FormatString = "n0";
            this.colstockPiezas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockPiezas.FieldName = "Cantidad";
            this.colstockPiezas.Name = "colstockPiezas";
            this.colstockPiezas.Visible = true;
            this.colstockPiezas.VisibleIndex = 1;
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
            this.bNuevoDetalle,
            this.btnsolicitud});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(264, 37);
            this.toolStrip2.TabIndex = 147;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // bNuevoDetalle
            // 
            this.bNuevoDetalle.Image = Resource22.list_remove;
            this.bNuevoDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevoDetalle.Name = "bNuevoDetalle";
            this.bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            this.bNuevoDetalle.Size = new System.Drawing.Size(93, 34);
            this.bNuevoDetalle.Text = "Seleccionar";
            this.bNuevoDetalle.ToolTipText = "F10";
            this.bNuevoDetalle.Click += new System.EventHandler(this.bNuevoDetalle_Click);
            // 
            // btnsolicitud
            // 
            this.btnsolicitud.Image = Resource22.document_open;
            this.btnsolicitud.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnsolicitud.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsolicitud.Name = "btnsolicitud";
            this.btnsolicitud.Size = new System.Drawing.Size(128, 34);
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
            this.groupControl1.Size = new System.Drawing.Size(806, 131);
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
            this.panel4.Size = new System.Drawing.Size(802, 107);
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
            // FrmRegistraEntradaPiezasPaqueteInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 586);
            this.Name = "FrmRegistraEntradaPiezasPaqueteInventario";
            this.Text = "Registro Entrada de Piezas";
            this.Titulo = "Registro Entrada de Piezas";
            this.Load += new System.EventHandler(this.FrmRegistraEntradaPiezasPaqueteInventario_Load);
            this.Shown += new System.EventHandler(this.FrmRegistraEntradaPiezasPaqueteInventario_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRegistraEntradaPiezasPaqueteInventario_KeyUp);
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
    }
}
