/*
 * Edits the course fields of the product whose id is passed to the constructor. The constructor
 * builds the controls and fills the template combo. Load then queries that product into
 * erpProductoCollection1, which bindingSource1 exposes to the date, hours, diploma, content,
 * active and template controls. Saving commits the pending edits and persists the collection.
 * Other buttons let the user add templates and then restore the product's choice, or open the
 * course's student list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Drawing.Drawing2D;
using Control = System.Windows.Forms.Control;

namespace galriVik.Productos
{
    public class FrmOpcionesCursos : ControlFormulario.FormBase
    {
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.BindingNavigator miniToolStrip;
        private List<int> prods = new List<int>();
        /// <summary>
        /// Product id taken from the constructor; Load filters the query on it.
        /// </summary>
        int id_prod = 0;
        private System.Windows.Forms.ToolStripButton eRP_PRODUCTOBindingNavigatorSaveItem;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.NumericUpDown edtordfav;
        private Label labelordenfav;
        private TextBox edtdiploma;
        private CheckBox editactivo;
        private MaskedTextBox maskedTextBox1;
        MaskedTextBox producto_fCreacionDateTimePicker;
        private BindingSource bindingSource1;
        private BusinessObjects.ErpProductoCollection erpProductoCollection1;
        private ComboBox combo;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnpactos;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Read in Load, so it must be set before the form loads; when true, the template combo and
        /// its add button are disabled.
        /// </summary>
        public bool no_plantilla = false;
        private Button bCB;
        private System.ComponentModel.IContainer components = null;

        public FrmOpcionesCursos(int id)
        {
            InitializeComponent();
            id_prod = id;
            // Must follow InitializeComponent, because the combo is created there.
            inicializa_combo();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmOpcionesCursos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
        }

        /// <summary>
        /// Lists mail templates whose TextoEnriquecido flag is true, ordered by description. It
        /// then adds an in-memory "Ninguna" row with id -1 after the load, so that row sits last in
        /// the list. It stands for "no template" and matches the -1 that Load writes for products
        /// without one.
        /// </summary>
        private void inicializa_combo()
        {
            BusinessObjects.ErpPlantillasMailCollection eCombo = new BusinessObjects.ErpPlantillasMailCollection();
            eCombo.Query.Where(eCombo.Query.TextoEnriquecido.IsNotNull() & eCombo.Query.TextoEnriquecido == true);
            eCombo.Query.OrderBy(eCombo.Query.Descripcion.Ascending);
            eCombo.Query.Load();

            BusinessObjects.ErpPlantillasMail fila = eCombo.AddNew();
            fila.IdPlantilla = -1;
            fila.Descripcion = "Ninguna";
            combo.DataSource = eCombo;
            combo.DisplayMember = "Descripcion";
            combo.ValueMember = "IdPlantilla";
            combo.SelectedValue = -1;
        }

        private void FrmOpcionesCursos_Load(object sender, EventArgs e)
        {
            erpProductoCollection1.QueryReset();
            erpProductoCollection1.Query.Where(erpProductoCollection1.Query.ProductoId == id_prod);
            erpProductoCollection1.Query.Load();
            // Indexing [0] assumes the query found the row. A product with no template gets -1 and
            // is marked inactive, so the combo binding can select "Ninguna". These values are
            // written into the bound record itself.
            if (!((erpProductoCollection1[0])).ProductoPlantillaCursoFk.HasValue)
            {
                ((erpProductoCollection1[0])).ProductoPlantillaCursoFk = -1;
                ((erpProductoCollection1[0])).ProductoCursoActivo = false;
            }
            // Refreshes every bound control after the collection was reloaded under the existing
            // binding source.
            this.bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            if (no_plantilla)
            {
                combo.Enabled = false;
                bCB.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the products whose ids are in prods and saves them back. If nothing loads, no
        /// message is shown; exceptions are reported in a message box.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                BusinessObjects.ErpProductoCollection forms2 = new BusinessObjects.ErpProductoCollection();
                forms2.Query.Where(forms2.Query.ProductoId.In(prods));
                if (forms2.Query.Load())
                {
                    foreach (BusinessObjects.ErpProducto Producto in forms2)
                    {

                    }
                    forms2.Save();
                    mbox.msgbox("Operación Completa con Exito", false);
                }
            }
            catch (Exception ex)
            {
                mbox.msgbox("Error:" + ex.Message, false);
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {

        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {

        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {

        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Validate runs control validation first; editactivo's CheckState binding only pushes its
        /// value on validation. EndEdit then commits the current row before Save.
        /// </summary>
        private void eRP_PRODUCTOBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            if (!Validate())
            {
                return;
            }
            this.bindingSource1.EndEdit();
            erpProductoCollection1.Save();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The template dialog may add templates, so the combo is rebuilt afterwards. The product's
        /// current template id is read before the rebuild, with GetValueOrDefault giving 0 when it
        /// is null, and is restored afterwards. If that assignment throws, the combo falls back to
        /// -1.
        /// </summary>
        private void bCB_Click(object sender, EventArgs e)
        {
            Plantillas.frmPlantillasImpresion plantillas = new Plantillas.frmPlantillasImpresion();
            plantillas.ShowDialog();
            plantillas.Dispose();
            BusinessObjects.ErpProducto producto = (BusinessObjects.ErpProducto)bindingSource1.Current;
            int aa = producto.ProductoPlantillaCursoFk.GetValueOrDefault();
            inicializa_combo();
            try
            {
                combo.SelectedValue = aa;
            }
            catch
            {
                combo.SelectedValue = -1;
            }
        }

        private void btnpactos_Click(object sender, EventArgs e)
        {
            // Passes this product's id, or 0 when it is null, to the student list dialog.
            FrmCursosAlumnos alumnos = new FrmCursosAlumnos(((erpProductoCollection1[0])).ProductoId.GetValueOrDefault());
            alumnos.ShowDialog();
            alumnos.Dispose();
        }

        private void bSalir_Click_1(object sender, EventArgs e)
        {
            this.Close();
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
        /// Builds the layout and binds each control to a product column. The date boxes use the
        /// mask 00/00/0000, hours range from 0 to 10000, and editactivo binds both CheckState and
        /// Checked to ProductoCursoActivo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOpcionesCursos));
            System.Windows.Forms.Label label61;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label producto_fCreacionLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            this.miniToolStrip = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_PRODUCTOBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnpactos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.edtordfav = new System.Windows.Forms.NumericUpDown();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpProductoCollection1 = new BusinessObjects.ErpProductoCollection();
            this.labelordenfav = new System.Windows.Forms.Label();
            this.edtdiploma = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.producto_fCreacionDateTimePicker = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.editactivo = new System.Windows.Forms.CheckBox();
            this.combo = new System.Windows.Forms.ComboBox();
            this.bCB = new System.Windows.Forms.Button();
            label61 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            producto_fCreacionLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.miniToolStrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtordfav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.bCB);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(this.combo);
            this.gradientPanel1.Controls.Add(this.editactivo);
            this.gradientPanel1.Controls.Add(this.maskedTextBox1);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.producto_fCreacionDateTimePicker);
            this.gradientPanel1.Controls.Add(producto_fCreacionLabel);
            this.gradientPanel1.Controls.Add(this.textBox1);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.edtordfav);
            this.gradientPanel1.Controls.Add(this.labelordenfav);
            this.gradientPanel1.Controls.Add(this.edtdiploma);
            this.gradientPanel1.Controls.Add(label61);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(553, 291);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(label61, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdiploma, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelordenfav, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtordfav, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(producto_fCreacionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.producto_fCreacionDateTimePicker, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.maskedTextBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editactivo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.combo, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bCB, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(553, 33);
            this.lblTitulo.Text = "Datos Cursos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(553, 291);
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label61.Location = new System.Drawing.Point(40, 88);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(48, 13);
            label61.TabIndex = 144;
            label61.Text = "Diploma:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(28, 123);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(60, 13);
            label1.TabIndex = 149;
            label1.Text = "Contenido:";
            // 
            // producto_fCreacionLabel
            // 
            producto_fCreacionLabel.AutoSize = true;
            producto_fCreacionLabel.Location = new System.Drawing.Point(20, 55);
            producto_fCreacionLabel.Name = "producto_fCreacionLabel";
            producto_fCreacionLabel.Size = new System.Drawing.Size(68, 13);
            producto_fCreacionLabel.TabIndex = 151;
            producto_fCreacionLabel.Text = "Fecha Inicio:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(179, 55);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(57, 13);
            label2.TabIndex = 153;
            label2.Text = "Fecha Fin:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(41, 160);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(47, 13);
            label3.TabIndex = 156;
            label3.Text = "Plantilla:";
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AccessibleName = "Selección de nuevo elemento";
            this.miniToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
            this.miniToolStrip.AddNewItem = null;
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.CountItem = null;
            this.miniToolStrip.DeleteItem = null;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(184, 5);
            this.miniToolStrip.MoveFirstItem = null;
            this.miniToolStrip.MoveLastItem = null;
            this.miniToolStrip.MoveNextItem = null;
            this.miniToolStrip.MovePreviousItem = null;
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.PositionItem = null;
            this.miniToolStrip.ShowItemToolTips = false;
            this.miniToolStrip.Size = new System.Drawing.Size(528, 29);
            this.miniToolStrip.TabIndex = 141;
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eRP_PRODUCTOBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.btnpactos,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 262);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.ShowItemToolTips = false;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(553, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 142;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_PRODUCTOBindingNavigatorSaveItem
            // 
            this.eRP_PRODUCTOBindingNavigatorSaveItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eRP_PRODUCTOBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.eRP_PRODUCTOBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_PRODUCTOBindingNavigatorSaveItem.Name = "eRP_PRODUCTOBindingNavigatorSaveItem";
            this.eRP_PRODUCTOBindingNavigatorSaveItem.Size = new System.Drawing.Size(95, 26);
            this.eRP_PRODUCTOBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_PRODUCTOBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_PRODUCTOBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // btnpactos
            // 
            this.btnpactos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnpactos.Image = Resource22.system_users;
            this.btnpactos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpactos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpactos.Name = "btnpactos";
            this.btnpactos.Size = new System.Drawing.Size(137, 26);
            this.btnpactos.Text = "Alumnos del Curso";
            this.btnpactos.Click += new System.EventHandler(this.btnpactos_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.bSalir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(81, 26);
            this.bSalir.Tag = 256;
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click_1);
            // 
            // edtordfav
            // 
            this.edtordfav.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "ProductoHorasCurso", true));
            this.edtordfav.Location = new System.Drawing.Point(361, 52);
            this.edtordfav.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.edtordfav.Name = "edtordfav";
            this.edtordfav.Size = new System.Drawing.Size(42, 21);
            this.edtordfav.TabIndex = 3;
            this.edtordfav.TabStop = false;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpProductoCollection1;
            // 
            // erpProductoCollection1
            // 
            this.erpProductoCollection1.AllowDelete = true;
            this.erpProductoCollection1.AllowEdit = true;
            this.erpProductoCollection1.AllowNew = true;
            this.erpProductoCollection1.EnableHierarchicalBinding = true;
            this.erpProductoCollection1.Filter = "";
            this.erpProductoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpProductoCollection1.Sort = "";
            // 
            // labelordenfav
            // 
            this.labelordenfav.AutoSize = true;
            this.labelordenfav.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelordenfav.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelordenfav.Location = new System.Drawing.Point(316, 55);
            this.labelordenfav.Name = "labelordenfav";
            this.labelordenfav.Size = new System.Drawing.Size(39, 13);
            this.labelordenfav.TabIndex = 147;
            this.labelordenfav.Text = "Horas:";
            // 
            // edtdiploma
            // 
            this.edtdiploma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtdiploma.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProductoDiploma", true));
            this.edtdiploma.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtdiploma.Location = new System.Drawing.Point(94, 86);
            this.edtdiploma.MaxLength = 250;
            this.edtdiploma.Name = "edtdiploma";
            this.edtdiploma.Size = new System.Drawing.Size(433, 21);
            this.edtdiploma.TabIndex = 4;
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProductoContenidoCurso", true));
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(94, 121);
            this.textBox1.MaxLength = 500;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(433, 21);
            this.textBox1.TabIndex = 5;
            // 
            // producto_fCreacionDateTimePicker
            // 
            this.producto_fCreacionDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProductoInicioCurso", true));
            this.producto_fCreacionDateTimePicker.Location = new System.Drawing.Point(94, 52);
            this.producto_fCreacionDateTimePicker.Mask = "00/00/0000";
            this.producto_fCreacionDateTimePicker.Name = "producto_fCreacionDateTimePicker";
            this.producto_fCreacionDateTimePicker.Size = new System.Drawing.Size(68, 21);
            this.producto_fCreacionDateTimePicker.TabIndex = 1;
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProductoFinCurso", true));
            this.maskedTextBox1.Location = new System.Drawing.Point(242, 52);
            this.maskedTextBox1.Mask = "00/00/0000";
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(68, 21);
            this.maskedTextBox1.TabIndex = 2;
            // 
            // editactivo
            // 
            this.editactivo.AutoSize = true;
            this.editactivo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.editactivo.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSource1, "ProductoCursoActivo", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.Windows.Forms.CheckState.Indeterminate));
            this.editactivo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ProductoCursoActivo", true));
            this.editactivo.Location = new System.Drawing.Point(23, 201);
            this.editactivo.Name = "editactivo";
            this.editactivo.Size = new System.Drawing.Size(87, 17);
            this.editactivo.TabIndex = 7;
            this.editactivo.Text = "Curso Activo";
            // 
            // combo
            // 
            this.combo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "ProductoPlantillaCursoFk", true));
            this.combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo.FormattingEnabled = true;
            this.combo.Location = new System.Drawing.Point(95, 157);
            this.combo.Name = "combo";
            this.combo.Size = new System.Drawing.Size(403, 21);
            this.combo.TabIndex = 6;
            // 
            // bCB
            // 
            this.bCB.Image = Resource22.list_add;
            this.bCB.Location = new System.Drawing.Point(505, 156);
            this.bCB.Name = "bCB";
            this.bCB.Size = new System.Drawing.Size(22, 23);
            this.bCB.TabIndex = 157;
            this.bCB.TabStop = false;
            this.bCB.UseVisualStyleBackColor = true;
            this.bCB.Click += new System.EventHandler(this.bCB_Click);
            // 
            // FrmOpcionesCursos
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 291);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmOpcionesCursos.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmOpcionesCursos";
            this.Text = "Datos Cursos";
            this.Titulo = "Datos Cursos";
            this.Load += new System.EventHandler(this.FrmOpcionesCursos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmOpcionesCursos_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.miniToolStrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtordfav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
