/*
 * A dialog that gathers one material line (product, quantity, warehouse) for a production order
 * and writes it into a caller-supplied record. The form binds its editors to a one-row collection
 * created on load, and the lookup keys fill in product and warehouse codes with their
 * descriptions. On save it checks the warehouse and product, copies the order ids and the bound
 * values into nuevo_mat_form, and returns DialogResult.Yes; exit returns DialogResult.No.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlFormulario;
using System.Data;
using BusinessObjects;

namespace galriVik.Fabricacion
{
    public class FrmNuevoMaterial : FormBase
    {

        /// <summary>
        /// Record that receives the result; the caller must assign it before save is pressed,
        /// because bGuardar_Click writes into it and does not create it.
        /// </summary>
        public ErpOrdenProduccionMaterial nuevo_mat_form;
        private System.Windows.Forms.TextBox MatAlmacen;
        private System.Windows.Forms.TextBox txtdescripcionalmacen;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor MatCantidad;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor MatDescripcionProducto;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor MatCodigoProducto;
        private System.Windows.Forms.BindingSource bindingSource1;
        private ErpOrdenProduccionMaterialCollection erpOrdenProduccionMaterialCollection1;
        private Infragistics.Win.Misc.UltraLabel Matlblerror;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Set only through the constructor; es_despiece hides the quantity editor and skips the
        /// positive-quantity check on save.
        /// </summary>
        bool es_despiece = false;
        bool es_gasto = false;
        /// <summary>
        /// Order identifiers copied unchanged into the saved record.
        /// </summary>
        int fase = 0;
        int proceso = 0;
        int orden = 0;
        /// <summary>
        /// Default warehouse code, written into the bound row on load so MatAlmacen starts with it.
        /// </summary>
        string almacen = "";
        private System.ComponentModel.IContainer components = null;

        public FrmNuevoMaterial(bool _es_despiece, bool _es_gasto, Int32 _fase, Int32 _proceso, Int32 _orden, string _almacen)
        {
            InitializeComponent();

            es_despiece = _es_despiece;
            es_gasto = _es_gasto;
            fase = _fase;
            proceso = _proceso;
            orden = _orden;
            almacen = _almacen;
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void MatCodigoProducto_ValueChanged(object sender, EventArgs e)
        {

        }

        private void MatDescripcionProducto_ValueChanged(object sender, EventArgs e)
        {

        }

        private void MatCantidad_ValueChanged(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void MatAlmacen_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtdescripcionalmacen_TextChanged(object sender, EventArgs e)
        {

        }


        private void MatCodigoProducto_KeyUp(object sender, KeyEventArgs e)
        {
            // The search key opens the article selector in cost tariff mode; an empty return
            // clears both code and description rather than keeping stale text.
            if (e.KeyCode == KeyData.tbusca)
            {
                string codigo = Genericas.Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.Coste, "", false, false);
                if (codigo != "")
                {
                    this.MatCodigoProducto.Text = codigo;
                    this.MatDescripcionProducto.Text = TiendaNegocio.ProductoCN.ProductoToString(codigo);
                }
                else
                {
                    this.MatCodigoProducto.Text = "";
                    this.MatDescripcionProducto.Text = "";
                }
            }

            // Return moves to the quantity when it is shown, otherwise refreshes the description
            // directly, since no further field follows.
            if (e.KeyCode == Keys.Return)
            {
                if (MatCantidad.Visible)
                {
                    this.MatCantidad.Focus();
                }
                else
                {
                    this.MatCodigoProducto_Validated(MatCodigoProducto, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Shows the product description for a typed code, or the prompt text when the code is
        /// blank.
        /// </summary>
        private void MatCodigoProducto_Validated(object sender, EventArgs e)
        {

            if (this.MatCodigoProducto.Text.Trim() != "")
            {
                this.MatDescripcionProducto.Text = TiendaNegocio.ProductoCN.ProductoToString(this.MatCodigoProducto.Text.Trim());
            }
            else
            {
                this.MatDescripcionProducto.Text = "Seleccione un producto";
            }
        }


        /// <summary>
        /// Unlike the product lookup, an empty selection leaves the current warehouse code and
        /// description untouched.
        /// </summary>
        private void MatAlmacen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
                string codigo = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Almacen, false, false);

                if (codigo != "")
                {
                    MatAlmacen.Text = codigo;
                    txtdescripcionalmacen.Text = TiendaNegocio.AlmacenCN.AlmacenToString(codigo);
                }
            }


        }

        /// <summary>
        /// A blank code leaves the previous description in place.
        /// </summary>
        private void MatAlmacen_Validated(object sender, EventArgs e)
        {
            if (MatAlmacen.Text.Trim().Length > 0)
                txtdescripcionalmacen.Text = TiendaNegocio.AlmacenCN.AlmacenToString(MatAlmacen.Text.Trim());
        }


        /// <summary>
        /// AddNew creates the single row at index 0 that every bound editor and the save step read
        /// from.
        /// </summary>
        private void FrmNuevoMaterial_Load(object sender, EventArgs e)
        {
            erpOrdenProduccionMaterialCollection1.AddNew();



            // Breakdown materials start at zero in both the editor and the bound row; other
            // materials start at 1.
            if (es_despiece)
            {
                MatCantidad.Value = 0;
                erpOrdenProduccionMaterialCollection1[0].OrdenmaterialCantidadreal = 0m;
            }
            else
                MatCantidad.Value = 1;




            MatCodigoProducto.Text = "";
            MatDescripcionProducto.Text = "Seleccione un producto";
            Matlblerror.Visible = false;
            label3.Visible = !es_despiece;
            label5.Visible = !es_despiece;
            MatCantidad.Visible = !es_despiece;

            // Sets the row's warehouse, then ResetBindings pushes the row values back into the
            // bound editors.
            erpOrdenProduccionMaterialCollection1[0].OrdenmaterialAlmacen = almacen;

            bindingSource1.ResetBindings(false);
        }





        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally, and the caller gets No.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;


        }




        /// <summary>
        /// Save runs its checks in order: warehouse, product existence, then blank code and
        /// quantity. The first two stop with a message box; the rest show the red error label and
        /// keep the dialog open.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            //comprobar si el almacen existe primero

            ErpAlmacenCollection oAlmacen = new ErpAlmacenCollection();
            if (MatAlmacen.Text.ToString().Trim() != "")
            {
                // The warehouse must match an existing AlmacenCodigo exactly after trimming.
                oAlmacen.Query.Where(oAlmacen.Query.AlmacenCodigo == MatAlmacen.Text.ToString().Trim()).Load();
                if (oAlmacen.Count == 0)

                {
                    MessageBox.Show("Debes elegir un almacén correcto");
                    return;
                }
            }
            else
            {
                MessageBox.Show("Debes elegir un almacén");
                return;
            }

            bool validar = false;

            if (!TiendaNegocio.ProductoCN.ExisteCodigo(MatCodigoProducto.Text.Trim()))
            {
                MessageBox.Show("El producto seleccionado no existe");
            }
            else
            {
                // Example: with es_despiece false and quantity 0, validar becomes true,
                // Matlblerror appears and nothing is written.
                if (MatCodigoProducto.Text.Trim().Length == 0)
                    validar = true;

                if (!es_despiece)
                {
                    if (decimal.Parse(MatCantidad.Value.ToString()) <= 0)
                        validar = true;
                }

                if (validar)
                {
                    Matlblerror.Visible = true;
                }
                else
                {
                    nuevo_mat_form.OrdenmaterialFaseid = fase;
                    nuevo_mat_form.OrdenmaterialProcesoid = proceso;
                    nuevo_mat_form.OrdenmaterialOrdenid = orden;
                    // Both real and planned quantity take the bound row's value, so they start
                    // equal; the product code also comes from the row, while the description and
                    // warehouse are read from the editors.
                    nuevo_mat_form.OrdenmaterialCantidadreal = erpOrdenProduccionMaterialCollection1[0].OrdenmaterialCantidadreal;
                    nuevo_mat_form.OrdenmaterialCantidadprevista = erpOrdenProduccionMaterialCollection1[0].OrdenmaterialCantidadreal;
                    nuevo_mat_form.OrdenmaterialLoteproducto = "";
                    nuevo_mat_form.OrdenmaterialDescripcionproducto = MatDescripcionProducto.Text;
                    nuevo_mat_form.OrdenmaterialCodigoproducto = erpOrdenProduccionMaterialCollection1[0].OrdenmaterialCodigoproducto;
                    nuevo_mat_form.OrdenmaterialAlmacen = MatAlmacen.Text.Trim();

                    // Devolvemos el valor al llamador
                    this.DialogResult = DialogResult.Yes;
                    this.Close();

                }
                        
            }

            

        }

        /// <summary>
        /// Releases the designer container, which owns bindingSource1.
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
        /// Builds the layout and binds the code, description, quantity and warehouse editors
        /// through bindingSource1 to the row's fields; the quantity editor takes values as a Double
        /// with the mask nnnn.nnnn.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNuevoMaterial));
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label2;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.MatAlmacen = new System.Windows.Forms.TextBox();
            this.txtdescripcionalmacen = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.label3 = new System.Windows.Forms.Label();
            this.MatCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.MatDescripcionProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.MatCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.erpOrdenProduccionMaterialCollection1 = new BusinessObjects.ErpOrdenProduccionMaterialCollection();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.Matlblerror = new Infragistics.Win.Misc.UltraLabel();
            this.label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MatCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatDescripcionProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatCodigoProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.Matlblerror);
            this.gradientPanel1.Controls.Add(this.MatAlmacen);
            this.gradientPanel1.Controls.Add(this.txtdescripcionalmacen);
            this.gradientPanel1.Controls.Add(label6);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.MatCantidad);
            this.gradientPanel1.Controls.Add(this.MatDescripcionProducto);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.MatCodigoProducto);
            this.gradientPanel1.Size = new System.Drawing.Size(427, 198);
            this.gradientPanel1.Controls.SetChildIndex(this.MatCodigoProducto, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.MatDescripcionProducto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.MatCantidad, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtdescripcionalmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.MatAlmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Matlblerror, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(427, 33);
            this.lblTitulo.Text = "Nuevo Material";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(427, 198);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(21, 109);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(51, 13);
            label6.TabIndex = 72;
            label6.Text = "Almacén:";
            label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(18, 55);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(54, 13);
            label2.TabIndex = 67;
            label2.Text = "Producto:";
            label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // MatAlmacen
            // 
            this.MatAlmacen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "OrdenmaterialAlmacen", true));
            this.MatAlmacen.Location = new System.Drawing.Point(78, 106);
            this.MatAlmacen.Name = "MatAlmacen";
            this.MatAlmacen.Size = new System.Drawing.Size(50, 21);
            this.MatAlmacen.TabIndex = 74;
            this.MatAlmacen.TextChanged += new System.EventHandler(this.MatAlmacen_TextChanged);
            this.MatAlmacen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MatAlmacen_KeyUp);
            this.MatAlmacen.Validated += new System.EventHandler(this.MatAlmacen_Validated);
            // 
            // txtdescripcionalmacen
            // 
            this.txtdescripcionalmacen.Enabled = false;
            this.txtdescripcionalmacen.Location = new System.Drawing.Point(134, 106);
            this.txtdescripcionalmacen.Name = "txtdescripcionalmacen";
            this.txtdescripcionalmacen.Size = new System.Drawing.Size(187, 21);
            this.txtdescripcionalmacen.TabIndex = 73;
            this.txtdescripcionalmacen.Tag = "I";
            this.txtdescripcionalmacen.TextChanged += new System.EventHandler(this.txtdescripcionalmacen_TextChanged);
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
            this.toolStrip1.Location = new System.Drawing.Point(0, 163);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(427, 35);
            this.toolStrip1.TabIndex = 71;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.media_floppy;
            this.bGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(84, 32);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 70;
            this.label3.Text = "Cantidad:";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // MatCantidad
            // 
            appearance1.TextHAlignAsString = "Right";
            this.MatCantidad.Appearance = appearance1;
            this.MatCantidad.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "OrdenmaterialCantidadreal", true));
            this.MatCantidad.FormatString = "";
            this.MatCantidad.Location = new System.Drawing.Point(78, 79);
            this.MatCantidad.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.MatCantidad.MaskInput = "nnnn.nnnn";
            this.MatCantidad.Name = "MatCantidad";
            this.MatCantidad.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.MatCantidad.PromptChar = ' ';
            this.MatCantidad.Size = new System.Drawing.Size(102, 22);
            this.MatCantidad.TabIndex = 69;
            this.MatCantidad.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.MatCantidad.Tag = "";
            this.MatCantidad.ValueChanged += new System.EventHandler(this.MatCantidad_ValueChanged);
            // 
            // MatDescripcionProducto
            // 
            this.MatDescripcionProducto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "OrdenmaterialDescripcionproducto", true));
            this.MatDescripcionProducto.Location = new System.Drawing.Point(160, 51);
            this.MatDescripcionProducto.Name = "MatDescripcionProducto";
            this.MatDescripcionProducto.Size = new System.Drawing.Size(228, 22);
            this.MatDescripcionProducto.TabIndex = 68;
            this.MatDescripcionProducto.Tag = "I";
            this.MatDescripcionProducto.Text = "Seleccione un producto";
            this.MatDescripcionProducto.ValueChanged += new System.EventHandler(this.MatDescripcionProducto_ValueChanged);
            // 
            // MatCodigoProducto
            // 
            this.MatCodigoProducto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "OrdenmaterialCodigoproducto", true));
            this.MatCodigoProducto.Location = new System.Drawing.Point(78, 51);
            this.MatCodigoProducto.Name = "MatCodigoProducto";
            this.MatCodigoProducto.Size = new System.Drawing.Size(76, 22);
            this.MatCodigoProducto.TabIndex = 66;
            this.MatCodigoProducto.Tag = "B";
            this.MatCodigoProducto.ValueChanged += new System.EventHandler(this.MatCodigoProducto_ValueChanged);
            this.MatCodigoProducto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MatCodigoProducto_KeyUp);
            this.MatCodigoProducto.Validated += new System.EventHandler(this.MatCodigoProducto_Validated);
            // 
            // erpOrdenProduccionMaterialCollection1
            // 
            this.erpOrdenProduccionMaterialCollection1.AllowDelete = true;
            this.erpOrdenProduccionMaterialCollection1.AllowEdit = true;
            this.erpOrdenProduccionMaterialCollection1.AllowNew = true;
            this.erpOrdenProduccionMaterialCollection1.EnableHierarchicalBinding = true;
            this.erpOrdenProduccionMaterialCollection1.Filter = "";
            this.erpOrdenProduccionMaterialCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpOrdenProduccionMaterialCollection1.Sort = "";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpOrdenProduccionMaterialCollection1;
            // 
            // Matlblerror
            // 
            appearance2.ForeColor = System.Drawing.Color.Red;
            appearance2.TextHAlignAsString = "Center";
            this.Matlblerror.Appearance = appearance2;
            this.Matlblerror.Location = new System.Drawing.Point(99, 133);
            this.Matlblerror.Name = "Matlblerror";
            this.Matlblerror.Size = new System.Drawing.Size(222, 18);
            this.Matlblerror.TabIndex = 75;
            this.Matlblerror.Text = "Errores detectados, revise los datos";
            this.Matlblerror.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(186, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 76;
            this.label5.Text = "unidades";
            // 
            // FrmNuevoMaterial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(427, 198);
            this.Name = "FrmNuevoMaterial";
            this.Text = "Nuevo Material";
            this.Titulo = "Nuevo Material";
            this.Load += new System.EventHandler(this.FrmNuevoMaterial_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MatCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatDescripcionProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatCodigoProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
