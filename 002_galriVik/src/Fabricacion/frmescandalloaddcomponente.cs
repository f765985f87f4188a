/*
 * Modal dialog that fills in or edits one bill-of-materials line object passed in by the caller.
 * The constructor stores the line and three mode flags, and the Load handler copies the line into
 * the editors. The save handler checks the warehouse code, the expense restrictions, the product
 * code and the numeric fields, then writes into the same object and closes with DialogResult.OK,
 * so the caller reads the result from its own reference. Search-key handlers on the product and
 * warehouse boxes open selector windows, and the form-level key handler maps the save key and
 * Escape onto save and close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaNegocio;
using BusinessObjects;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win;
using ControlFormulario;

namespace galriVik.Fabricacion
{
    /// <summary>
    /// Inherits gradientPanel1, pannel3, lblTitulo and Titulo from FormBase; the designer code
    /// below places every editor inside gradientPanel1.
    /// </summary>
    public  class frmescandalloaddcomponente : FormBase
    {

        /// <summary>
        /// True for a new line: Load shows defaults and save writes every field. False for an
        /// existing line: save writes only code, quantity, warehouse, order, name and line type.
        /// </summary>
        private bool bNuevoComponente;
        /// <summary>
        /// The caller's line object, read in Load and changed in place by save; the field holds the
        /// object, so the ref parameter is never used to hand back a different instance.
        /// </summary>
        private ErpEscandalloLineas lineacomp;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor MatFaseNum;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor MatCantidad;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor MatDescripcionProducto;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor MatCodigoProducto;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor MatOrden;
        private ToolStrip toolStrip1;
        private ToolStripButton bGuardar;
        private ToolStripButton bSalir;
        private ToolStripSeparator toolStripSeparator1;
        private Infragistics.Win.Misc.UltraLabel Matlblerror;
        private Label label5;
        private Label label3;
        private TextBox txtdescripcionalmacen;
        private TextBox MatAlmacen;
        /// <summary>
        /// Hides the quantity editor and its two labels, and makes a new line default to quantity 0
        /// with the positive-quantity check skipped.
        /// </summary>
        private Boolean es_despiece=false;
        /// <summary>
        /// Rejects products that control serial or lot numbers, and marks new lines with type GASTO
        /// and EscandalloEsgasto set.
        /// </summary>
        private Boolean es_gasto = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The flags are stored before InitializeComponent runs, because the Load handler reads
        /// them later.
        /// </summary>
        public frmescandalloaddcomponente( ref ErpEscandalloLineas _lineacomp,bool _nuevo,Boolean _es_despiece, Boolean _es_gasto=false)
        {
            lineacomp = _lineacomp;
            bNuevoComponente = _nuevo;
            es_despiece = _es_despiece;
            es_gasto = _es_gasto;

            InitializeComponent();
        }

       

        private void frmescandalloaddcomponente_Load(object sender, EventArgs e)
        {
            if (bNuevoComponente)
            {
                // A line with no phase shows phase 0.
                MatFaseNum.Value = lineacomp.EscandallolineaFase ?? 0;
                // In despiece mode the quantity is hidden, so the 0 set here is what a new line
                // saves, unless the expense rule replaces it.
                if (es_despiece) MatCantidad.Value = 0; else MatCantidad.Value = 1;
                MatCodigoProducto.Text = "";
                MatDescripcionProducto.Text = "Seleccione un producto";
                MatOrden.Value = 1;
                MatAlmacen.Text = "";
                Matlblerror.Visible = false;
            }else{
                MatFaseNum.Value = lineacomp.EscandallolineaFase ?? 0;
                // The stored decimal goes through its string form into the Double editor; both
                // conversions use the current culture, so they agree.
                MatCantidad.Value = double.Parse(lineacomp.EscandallolineaCantidad.ToString());
                MatCodigoProducto.Text = lineacomp.EscandallolineaCodigo;
                // The description is looked up again from the product code, not taken from the
                // stored line name.
                MatDescripcionProducto.Text =TiendaNegocio.ProductoCN.ProductoToString(lineacomp.EscandallolineaCodigo) ;
                MatOrden.Value = lineacomp.EscandallolineaOrdenenlafase ?? 0;
                // A null warehouse leaves the box empty.
                if (lineacomp.EscandalloAlmacen != null) MatAlmacen.Text = lineacomp.EscandalloAlmacen.ToString();
                Matlblerror.Visible = false;
            }
            MatFaseNum.Focus();
            // The quantity row is hidden in despiece mode, and both save and the Enter key in the
            // product box depend on this.
            label3.Visible = !(es_despiece);
            label5.Visible = !(es_despiece);
            MatCantidad.Visible = !(es_despiece);

        }

        /// <summary>
        /// Checks run in a fixed order: warehouse, then the expense restrictions, then product
        /// existence and fields. Any failure returns or shows Matlblerror and leaves the dialog
        /// open with the line unchanged.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            int k;
            // Fixed quantity given to an expense line in despiece mode.
            int dr = 1;

            ErpAlmacenCollection oColAlmacen = new ErpAlmacenCollection();

            // An empty warehouse is allowed and is later stored as null. A non-empty one must
            // match an AlmacenCodigo row.
            if (MatAlmacen.Text.ToString().Trim()!="")
            {
                oColAlmacen.Query.Where(oColAlmacen.Query.AlmacenCodigo.Equal(MatAlmacen.Text.ToString().Trim()));
                oColAlmacen.Query.Load();
                if (oColAlmacen.Count == 0)
                {
                    MessageBox.Show("Debes elegir un almacén correcto o dejárlo vacío");
                    return;
                }
            }
            if (es_gasto)
            {
                ErpProducto oProduct = new ErpProducto();
                oProduct.Query.Where(oProduct.Query.ProductoCodigo.Equal(MatCodigoProducto.Text));
                oProduct.Query.Load();
                // GetValueOrDefault(false) treats a null flag as not set. On failure both product
                // boxes are cleared, so the user must pick again.
                if (oProduct.ProductoControlaSerie.GetValueOrDefault(false))
                {
                    MessageBox.Show("El gasto no puede controlar número de serie.");
                    MatDescripcionProducto.Text = "";
                    MatCodigoProducto.Text = "";
                    return;
                }
                if (oProduct.ProductoLote.GetValueOrDefault(false))
                {
                    MessageBox.Show("El gasto no puede controlar número de lote.");
                    MatDescripcionProducto.Text = ""; 
                    MatCodigoProducto.Text = "";
                    return;
                }
            }

            if (bNuevoComponente)
            {
                k = 0;
                // An unknown code shows only a message box; Matlblerror stays hidden in this case.
                if (!TiendaNegocio.ProductoCN.ExisteCodigo(MatCodigoProducto.Text.Trim() ))
                {
                    MessageBox.Show("El producto seleccionado no existe");
                    k = -1;
                }
                else
                {
                    // Every check below runs, and any one of them sets k to -1. Order 0 is
                    // accepted; only a negative order fails.
                    if (MatFaseNum.Value == null) k = -1;
                    if (MatDescripcionProducto.Text.Trim().Length == 0) k = -1;
                    if (MatCodigoProducto.Text.Trim().Length == 0) k = -1;
                    if (!es_despiece)
                    {
                        // Skipped in despiece mode, so the default quantity of 0 passes.
                        if (decimal.Parse(MatCantidad.Value.ToString()) <= 0) k = -1;
                    };
                    if ((int.Parse(MatOrden.Value.ToString()) < 0)) k = -1;
                    if (k < 0)
                    {
                        Matlblerror.Visible = true;
                    }
                    else
                    {
                        lineacomp.EscandallolineaFase = int.Parse(MatFaseNum.Value.ToString());
                        // Only new lines clear these scheduling and control fields to null.
                        lineacomp.EscandallolineaDesfasehoras = null;
                        lineacomp.EscandallolineaCodigo = MatCodigoProducto.Text.ToString().Trim();
                        lineacomp.EscandallolineaCantidad = decimal.Parse(MatCantidad.Value.ToString());
                        if (MatAlmacen.Text.ToString().Trim() != "")
                        {
                            lineacomp.EscandalloAlmacen = MatAlmacen.Text.ToString().Trim();
                        }
                        else
                        {
                            lineacomp.EscandalloAlmacen = null;
                        }
                        lineacomp.EscandallolineaOrdenenlafase = int.Parse(MatOrden.Value.ToString());
                        lineacomp.EscandallolineaAutocompletar = null;
                        lineacomp.EscandallolineaControldeoperario = null;
                        lineacomp.EscandallolineaControldetiempo = null;
                        lineacomp.EscandallolineaNombre = MatDescripcionProducto.Text;

                        // Line type: despiece alone gives RESULTANTE, despiece with expense gives
                        // GASTO with quantity forced to 1, expense alone gives GASTO keeping the
                        // entered quantity, and otherwise COMPONENTE. Example: despiece and
                        // expense, quantity shown as 0, stored 0 and then replaced by 1.
                        if (es_despiece)
                        {
                            lineacomp.EscandallolineaTipolinea = "RESULTANTE";
                            if (es_gasto)
                            {
                                lineacomp.EscandallolineaTipolinea = "GASTO";
                                lineacomp.EscandalloEsgasto = true;
                                lineacomp.EscandallolineaCantidad = dr;
                            }
                        }
                        else
                        {
                            lineacomp.EscandallolineaTipolinea = "COMPONENTE";
                            if (es_gasto)
                            {
                                lineacomp.EscandallolineaTipolinea = "GASTO";
                                lineacomp.EscandalloEsgasto = true;
                            }
                        }


                        // OK is set before Close, so the caller can tell a save from a plain
                        // close.
                        DialogResult = DialogResult.OK;
                        this.Close();

                    }
                }
            }
            else
            {
                k = 0;
                if (!TiendaNegocio.ProductoCN.ExisteCodigo(MatCodigoProducto.Text.Trim()))
                {
                    MessageBox.Show("El producto seleccionado no existe");
                    k = -1;
                }
                else
                {
                    if (MatFaseNum.Value == null) k = -1;
                    if (MatDescripcionProducto.Text.Trim().Length == 0) k = -1;
                    if (MatCodigoProducto.Text.Trim().Length == 0) k = -1;
                    // In edit mode the quantity must be above zero whatever the despiece flag is,
                    // even though the editor may be hidden.
                    if (decimal.Parse(MatCantidad.Value.ToString()) <= 0) k = -1;
                    if ((int.Parse(MatOrden.Value.ToString()) < 0)) k = -1;
                    if (k < 0)
                    {
                        Matlblerror.Visible = true;
                    }
                    else
                    {

                        // Phase and the fields cleared for new lines keep their stored values
                        // here.
                        lineacomp.EscandallolineaCodigo = MatCodigoProducto.Text.ToString().Trim();
                        lineacomp.EscandallolineaCantidad = decimal.Parse(MatCantidad.Value.ToString());
                        if (MatAlmacen.Text.ToString().Trim() != "")
                        {
                            lineacomp.EscandalloAlmacen = MatAlmacen.Text.ToString().Trim();
                        }
                        else
                        {
                            lineacomp.EscandalloAlmacen = null;
                        }
                        lineacomp.EscandallolineaOrdenenlafase = int.Parse(MatOrden.Value.ToString());
                        lineacomp.EscandallolineaNombre = MatDescripcionProducto.Text;
                        // Edit mode always sets COMPONENTE, whatever the despiece and expense
                        // flags are.
                        lineacomp.EscandallolineaTipolinea = "COMPONENTE";

                        DialogResult = DialogResult.OK;
                        this.Close();


                    }
                }

            }
        }

        /// <summary>
        /// Closes without setting DialogResult to OK and without touching the line.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MatCodigoProducto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                string xx;
                // The selector's empty result means nothing was picked, and both product boxes are
                // then cleared.
                xx = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.NORMAL, "",false,false);
                if (xx != "")
                {
                    MatCodigoProducto.Text = xx;
                    MatDescripcionProducto.Text = TiendaNegocio.ProductoCN.ProductoToString(xx);

                }
                else
                {
                    MatCodigoProducto.Text = "";
                    MatDescripcionProducto.Text = "";

                }

            }
            // Enter moves to the quantity when it is visible. Otherwise it runs the validation
            // handler directly so the description and the expense checks update at once.
            if (e.KeyCode == Keys.Return)
            {//ENTER
                if (MatCantidad.Visible)
                {
                    MatCantidad.Focus();
                }else
                {
                    MatCodigoProducto_Validated(MatCodigoProducto, new EventArgs());
                }
               
            }

        }
        private void frmescandalloaddcomponente_KeyUp(object sender, KeyEventArgs e)
        {
            //F3

            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {//F3
                // Only when Ctrl is not held; the null EventArgs is never read by the save
                // handler.
                bGuardar_Click(sender, null);

            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        //ESC
                        this.Close();
                        break;
                    case Keys.Return:
                        //ENTER
                        mcontrol(1);
                        break;
                }
            }
        }

        /// <summary>
        /// Refreshes the description whenever focus leaves the product box with a code in it, and
        /// clears the description when the box is empty.
        /// </summary>
        private void MatCodigoProducto_Validated(object sender, EventArgs e)
        {
            if (MatCodigoProducto.Text.Trim()!="")
            {
                MatDescripcionProducto.Text=TiendaNegocio.ProductoCN.ProductoToString(MatCodigoProducto.Text.Trim());
                if (es_gasto)
                {
                    ErpProducto oProduct = new ErpProducto();
                    oProduct.Query.Where(oProduct.Query.ProductoCodigo.Equal(MatCodigoProducto.Text));
		            // The product is loaded once and both flags are checked. Unlike save, there is
		            // no return, so a product with both flags shows both messages.
		            oProduct.Query.Load();
                    if (oProduct.ProductoControlaSerie.GetValueOrDefault(false))
                    {
                        MessageBox.Show("El gasto no puede controlar número de serie.");
                        MatDescripcionProducto.Text = "";
                        MatCodigoProducto.Text = "";
                    }
                    if (oProduct.ProductoLote.GetValueOrDefault(false))
                    {
                        MessageBox.Show("El gasto no puede controlar número de lote.");
                        MatDescripcionProducto.Text = "";
                        MatCodigoProducto.Text = "";
                    }
                }
            }else{
                MatDescripcionProducto.Text="";

            }
        }

        private void MatAlmacen_Validated(object sender, EventArgs e)
        {
            // An emptied warehouse box leaves the previous description in place.
            if (MatAlmacen.Text.Trim().Length > 0) txtdescripcionalmacen.Text = TiendaNegocio.AlmacenCN.AlmacenToString(MatAlmacen.Text.Trim());
        }

        private void MatAlmacen_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                string xx;
                xx = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen, false, false);
                // An empty selector result leaves the current warehouse code unchanged.
                if (xx != "")
                {
                    MatAlmacen.Text = xx;
                    txtdescripcionalmacen.Text = TiendaNegocio.AlmacenCN.AlmacenToString(xx);
                   

                }
            }
        }











    

        # region "winforms designer"
        /// <summary>
        /// Releases the designer's component container on explicit disposal, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "métodos"
        /// <summary>
        /// Designer layout: creates the editors inside gradientPanel1 and hooks the Load, KeyUp,
        /// Validated and button Click handlers used above. The quantity mask allows four integer
        /// and four decimal digits, and the phase and order masks allow three digits.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.MatFaseNum = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.MatOrden = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.MatCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.MatDescripcionProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.MatCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Matlblerror = new Infragistics.Win.Misc.UltraLabel();
            this.txtdescripcionalmacen = new System.Windows.Forms.TextBox();
            this.MatAlmacen = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MatFaseNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatOrden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatCodigoProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatDescripcionProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatCantidad)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.MatAlmacen);
            this.gradientPanel1.Controls.Add(this.txtdescripcionalmacen);
            this.gradientPanel1.Controls.Add(label6);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.Matlblerror);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.MatCantidad);
            this.gradientPanel1.Controls.Add(this.MatDescripcionProducto);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.MatCodigoProducto);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.MatOrden);
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.MatFaseNum);
            this.gradientPanel1.Size = new System.Drawing.Size(424, 274);
            this.gradientPanel1.Controls.SetChildIndex(this.MatFaseNum, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.MatOrden, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.MatCodigoProducto, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.MatDescripcionProducto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.MatCantidad, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Matlblerror, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtdescripcionalmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.MatAlmacen, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(424, 33);
            this.lblTitulo.Text = "Nuevo componente / editar";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(424, 274);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(25, 49);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(62, 13);
            label4.TabIndex = 34;
            label4.Text = "Fase Núm.:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(46, 77);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 13);
            label1.TabIndex = 36;
            label1.Text = "Orden:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(33, 105);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(54, 13);
            label2.TabIndex = 38;
            label2.Text = "Producto:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(36, 159);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(51, 13);
            label6.TabIndex = 46;
            label6.Text = "Almacén:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 133);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 41;
            this.label3.Text = "Cantidad:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(201, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 42;
            this.label5.Text = "unidades";
            // 
            // MatFaseNum
            // 
            appearance1.TextHAlignAsString = "Right";
            this.MatFaseNum.Appearance = appearance1;
            this.MatFaseNum.Location = new System.Drawing.Point(93, 45);
            this.MatFaseNum.MaskInput = "nnn";
            this.MatFaseNum.Name = "MatFaseNum";
            this.MatFaseNum.PromptChar = ' ';
            this.MatFaseNum.Size = new System.Drawing.Size(50, 22);
            this.MatFaseNum.TabIndex = 33;
            this.MatFaseNum.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.MatFaseNum.TabStop = false;
            this.MatFaseNum.Tag = "I";
            // 
            // MatOrden
            // 
            appearance2.TextHAlignAsString = "Right";
            this.MatOrden.Appearance = appearance2;
            this.MatOrden.Location = new System.Drawing.Point(93, 73);
            this.MatOrden.MaskInput = "nnn";
            this.MatOrden.Name = "MatOrden";
            this.MatOrden.PromptChar = ' ';
            this.MatOrden.Size = new System.Drawing.Size(50, 22);
            this.MatOrden.TabIndex = 35;
            this.MatOrden.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.MatOrden.TabStop = false;
            this.MatOrden.Tag = "";
            // 
            // MatCodigoProducto
            // 
            this.MatCodigoProducto.Location = new System.Drawing.Point(93, 101);
            this.MatCodigoProducto.Name = "MatCodigoProducto";
            this.MatCodigoProducto.Size = new System.Drawing.Size(76, 22);
            this.MatCodigoProducto.TabIndex = 37;
            this.MatCodigoProducto.Tag = "B";
            this.MatCodigoProducto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MatCodigoProducto_KeyUp);
            this.MatCodigoProducto.Validated += new System.EventHandler(this.MatCodigoProducto_Validated);
            // 
            // MatDescripcionProducto
            // 
            this.MatDescripcionProducto.Location = new System.Drawing.Point(175, 101);
            this.MatDescripcionProducto.Name = "MatDescripcionProducto";
            this.MatDescripcionProducto.Size = new System.Drawing.Size(228, 22);
            this.MatDescripcionProducto.TabIndex = 39;
            this.MatDescripcionProducto.Tag = "I";
            this.MatDescripcionProducto.Text = "Seleccione un producto";
            // 
            // MatCantidad
            // 
            appearance3.TextHAlignAsString = "Right";
            this.MatCantidad.Appearance = appearance3;
            this.MatCantidad.FormatString = "";
            this.MatCantidad.Location = new System.Drawing.Point(93, 129);
            this.MatCantidad.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.MatCantidad.MaskInput = "nnnn.nnnn";
            this.MatCantidad.Name = "MatCantidad";
            this.MatCantidad.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.MatCantidad.PromptChar = ' ';
            this.MatCantidad.Size = new System.Drawing.Size(102, 22);
            this.MatCantidad.TabIndex = 40;
            this.MatCantidad.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.MatCantidad.Tag = "";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.bSalir,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 239);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(424, 35);
            this.toolStrip1.TabIndex = 44;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource22.media_floppy;
            this.bGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(84, 32);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(69, 32);
            this.bSalir.Text = "Esc Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // Matlblerror
            // 
            appearance4.ForeColor = System.Drawing.Color.Red;
            appearance4.TextHAlignAsString = "Center";
            this.Matlblerror.Appearance = appearance4;
            this.Matlblerror.Location = new System.Drawing.Point(93, 192);
            this.Matlblerror.Name = "Matlblerror";
            this.Matlblerror.Size = new System.Drawing.Size(222, 18);
            this.Matlblerror.TabIndex = 43;
            this.Matlblerror.Text = "Errores detectados, revise los datos";
            this.Matlblerror.Visible = false;
            // 
            // txtdescripcionalmacen
            // 
            this.txtdescripcionalmacen.Enabled = false;
            this.txtdescripcionalmacen.Location = new System.Drawing.Point(149, 156);
            this.txtdescripcionalmacen.Name = "txtdescripcionalmacen";
            this.txtdescripcionalmacen.Size = new System.Drawing.Size(187, 21);
            this.txtdescripcionalmacen.TabIndex = 47;
            this.txtdescripcionalmacen.Tag = "I";
            // 
            // MatAlmacen
            // 
            this.MatAlmacen.Location = new System.Drawing.Point(93, 156);
            this.MatAlmacen.Name = "MatAlmacen";
            this.MatAlmacen.Size = new System.Drawing.Size(50, 21);
            this.MatAlmacen.TabIndex = 48;
            this.MatAlmacen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MatAlmacen_KeyUp);
            this.MatAlmacen.Validated += new System.EventHandler(this.MatAlmacen_Validated);
            // 
            // frmescandalloaddcomponente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(424, 274);
            this.Name = "frmescandalloaddcomponente";
            this.Text = "Nuevo componente / editar";
            this.Titulo = "Nuevo componente / editar";
            this.Load += new System.EventHandler(this.frmescandalloaddcomponente_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmescandalloaddcomponente_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MatFaseNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatOrden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatCodigoProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatDescripcionProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatCantidad)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion "métodos"
        #endregion "winforms designer"

    }
}
