/*
 * A dialog that gathers the options for building a new inventory: which articles to load, the
 * family and article ranges and the location, and how quantities are assigned. The Validating
 * handlers check family codes against ErpFamilia records, mask article codes, and pre-fill each
 * end field from its start field. The shared KeyDown handler opens lookup dialogs for the four
 * range editors. On Aceptar, the radio choices are turned into the integer codes tipo and cantidad
 * and the trimmed texts are copied into the public string fields before the form closes with OK.
 * When no_stock is set before the form loads, some quantity options are disabled.
 */
namespace galriVik.Almacenes.Inventario
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using BusinessObjects;
    using ControlFormulario;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using EntitySpaces.Interfaces;
    using galriVik.Properties;
    using galriVik.Genericas;
    using galriVik.Productos;
using Resources = galriVik.Properties.Resources;

    public class frmPrevioInventario : FormBase
    {
        /// <summary>
        /// Load mode written on Aceptar: 2 when rbparcial is checked, 1 when rbtodo is checked,
        /// otherwise 0.
        /// </summary>
        public int tipo = 0;
        /// <summary>
        /// The range and location strings are trimmed copies of the editor texts, taken on Aceptar.
        /// They are empty when an editor was left blank.
        /// </summary>
        public string familiaini = "";
        public string familiafin = "";
        public string artini = "";
        public string artfin = "";
        /// <summary>
        /// Quantity mode written on Aceptar: 0 for rbcero, 1 for rbstock, and 2 for anything else,
        /// which in practice is radioButtonsincan.
        /// </summary>
        public int cantidad = 0;
        public string ubicacion = "";
        /// <summary>
        /// Input flag read only in frmPrevioInventario_Load, so it has effect only if it is set
        /// before the form is shown.
        /// </summary>
        public bool no_stock = false;
        private RadioButton rbparcial;
        private RadioButton rbtodo;
        private GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private TextEdit edtdesfamiliafinmanoobra;
        private TextEdit edtdesfamiliaInimanoObra;
        private TextEdit edtFamiliaFinManoObra;
        private System.Windows.Forms.Label label20;
        private TextEdit edtfamiliaIniManoObra;
        private TextEdit editArtFinManoObra;
        private TextEdit edtArtIniManoObra;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private GroupBox groupBox2;
        private RadioButton rbstock;
        private RadioButton rbcero;
        private ToolStrip toolStrip1;
        private ToolStripButton tsNuevo;
        private ToolStripButton toolStripButton1;
        private System.Windows.Forms.Label label1;
        private TextEdit editubicacion;
        private RadioButton radioButtonsincan;
        private IContainer components = null;

        public frmPrevioInventario()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A non-empty code must match an ErpFamilia.FamiliaCodigo exactly. On a match the stored
        /// code and name replace the input, and both are also copied into the end family fields, so
        /// a single-family range is preset. On a miss the field is cleared and e.Cancel keeps focus
        /// in it. Blank input clears only the description.
        /// </summary>
        private void edtfamiliaIniManoObra_Validating(object sender, CancelEventArgs e)
        {
            if (((Control)this.edtfamiliaIniManoObra).Text.Trim() != "")
            {
                ErpFamilia familiaFinalizadora = new ErpFamilia();
                ((esDynamicQuery)familiaFinalizadora.Query).Where(((esErpFamiliaQuery)familiaFinalizadora.Query).FamiliaCodigo.Equal((object)((Control)this.edtfamiliaIniManoObra).Text.Trim()));
                if (((esDynamicQuery)familiaFinalizadora.Query).Load())
                {
                    ((Control)this.edtfamiliaIniManoObra).Text = ((esErpFamilia)familiaFinalizadora).FamiliaCodigo;
                    ((Control)this.edtdesfamiliaInimanoObra).Text = ((esErpFamilia)familiaFinalizadora).FamiliaNombre;
                    ((Control)this.edtFamiliaFinManoObra).Text = ((esErpFamilia)familiaFinalizadora).FamiliaCodigo;
                    ((Control)this.edtdesfamiliafinmanoobra).Text = ((esErpFamilia)familiaFinalizadora).FamiliaNombre;
                    e.Cancel = false;
                }
                else
                {
                    int num = (int)MessageBox.Show("La familia no existe");
                    ((Control)this.edtfamiliaIniManoObra).Text = "";
                    ((Control)this.edtdesfamiliaInimanoObra).Text = "";
                    ((Control)this.edtfamiliaIniManoObra).Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                ((Control)this.edtdesfamiliaInimanoObra).Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// The end family is accepted only if a start family is present, the end code exists, and
        /// both records share the same FamiliaPrincipalFk.
        /// </summary>
        private void edtFamiliaFinManoObra_Validating(object sender, CancelEventArgs e)
        {
            if (((Control)this.edtFamiliaFinManoObra).Text.Trim() != "")
            {
                if (((Control)this.edtfamiliaIniManoObra).Text.Trim() != "")
                {
                    ErpFamilia familiaFinalizadora1 = new ErpFamilia();
                    ((esDynamicQuery)familiaFinalizadora1.Query).Where(((esErpFamiliaQuery)familiaFinalizadora1.Query).FamiliaCodigo.Equal((object)((Control)this.edtFamiliaFinManoObra).Text.Trim()));
                    if (((esDynamicQuery)familiaFinalizadora1.Query).Load())
                    {
                        // The start family is reloaded from its current text so its
                        // FamiliaPrincipalFk can be compared.
                        ErpFamilia familiaFinalizadora2 = new ErpFamilia();
                        ((esDynamicQuery)familiaFinalizadora2.Query).Where(((esErpFamiliaQuery)familiaFinalizadora2.Query).FamiliaCodigo.Equal((object)((Control)this.edtfamiliaIniManoObra).Text.Trim()));
                        ((esDynamicQuery)familiaFinalizadora2.Query).Load();
                        int? familiaPrincipalFk1 = ((esErpFamilia)familiaFinalizadora1).FamiliaPrincipalFk;
                        int? familiaPrincipalFk2 = ((esErpFamilia)familiaFinalizadora2).FamiliaPrincipalFk;
                        // The two nullable keys are equal when both have the same value or both
                        // are null. For example, 5 and 5 pass and null and null pass, but null and
                        // 5 fail because HasValue differs.
                        if (familiaPrincipalFk1.GetValueOrDefault() == familiaPrincipalFk2.GetValueOrDefault() & familiaPrincipalFk1.HasValue == familiaPrincipalFk2.HasValue)
                        {
                            ((Control)this.edtFamiliaFinManoObra).Text = ((esErpFamilia)familiaFinalizadora1).FamiliaCodigo;
                            ((Control)this.edtdesfamiliafinmanoobra).Text = ((esErpFamilia)familiaFinalizadora1).FamiliaNombre;
                            e.Cancel = false;
                        }
                        else
                        {
                            int num = (int)MessageBox.Show("Las Familias seleccionadas no están al mismo nivel");
                            ((Control)this.edtFamiliaFinManoObra).Text = "";
                            ((Control)this.edtdesfamiliafinmanoobra).Text = "";
                            ((Control)this.edtFamiliaFinManoObra).Focus();
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        int num = (int)MessageBox.Show("La familia no existe");
                        ((Control)this.edtFamiliaFinManoObra).Text = "";
                        ((Control)this.edtdesfamiliafinmanoobra).Text = "";
                        ((Control)this.edtFamiliaFinManoObra).Focus();
                        e.Cancel = true;
                    }
                }
                else
                {
                    // An end family without a start family is rejected: the end field is cleared
                    // and focus is sent back to the start family editor.
                    int num = (int)MessageBox.Show("Imposible realizar la operación, selecciona familia inicial");
                    ((Control)this.edtdesfamiliafinmanoobra).Text = "";
                    ((Control)this.edtFamiliaFinManoObra).Text = "";
                    ((Control)this.edtfamiliaIniManoObra).Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                ((Control)this.edtdesfamiliafinmanoobra).Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// The start article code is normalised with MascaraProducto to the company code length
        /// LONCODPRODUCTO. The end field receives the same masked code, which presets a one-article
        /// range. This field is never cancelled, and the code is not checked for existence.
        /// </summary>
        private void edtArtIniManoObra_Validating(object sender, CancelEventArgs e)
        {
            if (((Control)this.edtArtIniManoObra).Text.Trim() != "")
            {
                ((Control)this.edtArtIniManoObra).Text = TiendaNegocio.ProductoCN.MascaraProducto(((Control)this.edtArtIniManoObra).Text,TiendaComun.EmpresaData.LONCODPRODUCTO);
                ((Control)this.editArtFinManoObra).Text = TiendaNegocio.ProductoCN.MascaraProducto(((Control)this.edtArtIniManoObra).Text, TiendaComun.EmpresaData.LONCODPRODUCTO);
                e.Cancel = false;
            }
            else
                e.Cancel = false;
        }

        /// <summary>
        /// Only masking is applied here; no lookup is done and no order against the start article
        /// is checked.
        /// </summary>
        private void editArtFinManoObra_Validating(object sender, CancelEventArgs e)
        {
            if (((Control)this.editArtFinManoObra).Text.Trim() != "")
            {
                ((Control)this.editArtFinManoObra).Text = TiendaNegocio.ProductoCN.MascaraProducto(((Control)this.editArtFinManoObra).Text, TiendaComun.EmpresaData.LONCODPRODUCTO);
                e.Cancel = false;
            }
            else
                e.Cancel = false;
        }

        /// <summary>
        /// groupBox1 starts disabled because rbtodo is checked by default. The article editors'
        /// MaxLength is replaced with the company code length, overriding the designer value of 50.
        /// </summary>
        private void frmPrevioInventario_Load(object sender, EventArgs e)
        {
            Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, false, "255");
            this.edtArtIniManoObra.Properties.MaxLength = TiendaComun.EmpresaData.LONCODPRODUCTO;
            this.editArtFinManoObra.Properties.MaxLength = TiendaComun.EmpresaData.LONCODPRODUCTO;
            // With no_stock, the stock-based option is disabled and "Sin Cantidad" is selected. If
            // Gallaza.cfg exists, "Cantidad = 0" is also disabled, leaving only "Sin Cantidad".
            if (this.no_stock)
            {
                this.rbstock.Enabled = false;
                this.radioButtonsincan.Checked = true;

                if (Funciones_Estandar.existe_cfg("Gallaza.cfg"))
                { this.rbcero.Enabled = false;}
            }
        }

        /// <summary>
        /// Shared Click handler for rbtodo and rbparcial: the range group is enabled only while
        /// rbparcial is checked.
        /// </summary>
        private void rbvacio_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, this.rbparcial.Checked, "255");
        }

        /// <summary>
        /// Turns the radio selections into the numeric codes held in tipo and cantidad.
        /// </summary>
        private void tsNuevo_Click(object sender, EventArgs e)
        {
            if (this.rbparcial.Checked)
            {
                this.tipo = 2;
            }
            else
            {
                if (this.rbtodo.Checked)
                    this.tipo = 1;
                else
                    this.tipo = 0; 
            
            }

            if (this.rbcero.Checked)
                this.cantidad = 0;
            else
                if (this.rbstock.Checked)
                    this.cantidad = 1;
                else
                    this.cantidad = 2;

            // The texts are copied in every mode, including from the disabled group when rbtodo is
            // chosen.
            this.familiaini = ((Control)this.edtfamiliaIniManoObra).Text.Trim();
            this.familiafin = ((Control)this.edtFamiliaFinManoObra).Text.Trim();
            this.artini = ((Control)this.edtArtIniManoObra).Text.Trim();
            this.artfin = ((Control)this.editArtFinManoObra).Text.Trim();
            this.ubicacion = ((Control)this.editubicacion).Text.Trim();

            // Setting DialogResult on a modal form closes it with that result.
            this.DialogResult = DialogResult.OK;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Shared KeyDown handler for the four range editors, triggered by the key in
        /// TiendaComun.KeyData.tbusca. It dispatches on the upper-cased Name of the active
        /// control's parent; a name outside the four cases does nothing. Lookups only fill the code
        /// text; descriptions and checks come from the Validating handlers when focus leaves the
        /// editor.
        /// </summary>
        private void edtfamiliaIniManoObra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                try
                {
                    switch (this.ActiveControl.Parent.Name.ToUpper())
                    {
                        case "EDTARTINIMANOOBRA":
                            ((Control)this.edtArtIniManoObra).Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Productos);
                            break;
                        case "EDITARTFINMANOOBRA":
                            ((Control)this.editArtFinManoObra).Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Productos);
                            break;
                        case "EDTFAMILIAINIMANOOBRA":
                            // The family selector reports -1 in seleccionado when nothing was
                            // chosen. Otherwise the record is loaded by primary key and only its
                            // code is written to the editor.
                            FrmSeleccionaFamilia frmSeleccionaFamilia1 = new FrmSeleccionaFamilia(false);
                            int num1 = (int)((Form)frmSeleccionaFamilia1).ShowDialog();
                            ((Component)frmSeleccionaFamilia1).Dispose();

                            if (frmSeleccionaFamilia1.seleccionado != -1)
                            {
                                ErpFamilia familiaFinalizadora = new ErpFamilia();
                                ((esErpFamilia)familiaFinalizadora).LoadByPrimaryKey(frmSeleccionaFamilia1.seleccionado);
                                ((Control)this.edtfamiliaIniManoObra).Text = ((esErpFamilia)familiaFinalizadora).FamiliaCodigo;
                            }
                            break;
                        case "EDTFAMILIAFINMANOOBRA":
                            FrmSeleccionaFamilia frmSeleccionaFamilia2 = new FrmSeleccionaFamilia(false);
                            int num2 = (int)((Form)frmSeleccionaFamilia2).ShowDialog();
                            ((Component)frmSeleccionaFamilia2).Dispose();

                            if (frmSeleccionaFamilia2.seleccionado != -1)
                            {
                                ErpFamilia familiaFinalizadora = new ErpFamilia();
                                ((esErpFamilia)familiaFinalizadora).LoadByPrimaryKey(frmSeleccionaFamilia2.seleccionado);
                                ((Control)this.edtFamiliaFinManoObra).Text = ((esErpFamilia)familiaFinalizadora).FamiliaCodigo;
                                break;
                            }
                            break;
                    }
                }
                catch
                {
                    // Any exception raised by a lookup, whatever its cause, is reported with this
                    // single format message.
                    mbox.msgbox("El valor indicado en el filtro de búsqueda no tiene el formato correcto", false);
                }
            }
        }

        private void frmPrevioInventario_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.mcontrol(1);
            }

        }

        /// <summary>
        /// Disposes the designer components container and then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. rbtodo and rbcero start checked. The four range editors share one
        /// KeyDown handler, and each has its own Validating handler. radioButtonsincan has no
        /// handler and is read only in tsNuevo_Click. The two family code editors use a
        /// right-aligned numeric "n2" display format, and the two description editors are read-only
        /// and skipped by Tab.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPrevioInventario));
            this.rbtodo = new RadioButton();
            this.rbparcial = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.editubicacion = new TextEdit();
            this.editArtFinManoObra = new TextEdit();
            this.edtArtIniManoObra = new TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.edtdesfamiliafinmanoobra = new TextEdit();
            this.edtdesfamiliaInimanoObra = new TextEdit();
            this.edtFamiliaFinManoObra = new TextEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.edtfamiliaIniManoObra = new TextEdit();
            this.groupBox2 = new GroupBox();
            this.radioButtonsincan = new RadioButton();
            this.rbstock = new RadioButton();
            this.rbcero = new RadioButton();
            this.toolStrip1 = new ToolStrip();
            this.tsNuevo = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.editubicacion.Properties).BeginInit();
            ((ISupportInitialize)this.editArtFinManoObra.Properties).BeginInit();
            ((ISupportInitialize)this.edtArtIniManoObra.Properties).BeginInit();
            ((ISupportInitialize)this.edtdesfamiliafinmanoobra.Properties).BeginInit();
            ((ISupportInitialize)this.edtdesfamiliaInimanoObra.Properties).BeginInit();
            ((ISupportInitialize)this.edtFamiliaFinManoObra.Properties).BeginInit();
            ((ISupportInitialize)this.edtfamiliaIniManoObra.Properties).BeginInit();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.groupBox2);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.rbparcial);
            this.gradientPanel1.Controls.Add(this.rbtodo);
            this.gradientPanel1.Size = new Size(573, 373);
            this.gradientPanel1.Controls.SetChildIndex(this.rbtodo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.rbparcial, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = (Image)resources.GetObject("lblTitulo.Appearance.Image");
            this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new Size(573, 33);
            this.lblTitulo.Text = "Nuevo Inventario";
            // 
            // pannel3
            // 
            this.pannel3.Size = new Size(573, 373);
            // 
            // rbtodo
            // 
            this.rbtodo.AutoSize = true;
            this.rbtodo.Checked = true;
            this.rbtodo.Location = new Point(12, 49);
            this.rbtodo.Name = "rbtodo";
            this.rbtodo.Size = new Size(147, 17);
            this.rbtodo.TabIndex = 29;
            this.rbtodo.TabStop = true;
            this.rbtodo.Text = "Cargar todos los artículos";
            this.rbtodo.UseVisualStyleBackColor = true;
            this.rbtodo.Click += new EventHandler(this.rbvacio_Click);
            // 
            // rbparcial
            // 
            this.rbparcial.AutoSize = true;
            this.rbparcial.Location = new Point(12, 87);
            this.rbparcial.Name = "rbparcial";
            this.rbparcial.Size = new Size(181, 17);
            this.rbparcial.TabIndex = 30;
            this.rbparcial.Text = "Seleccionar los artículos a cargar";
            this.rbparcial.UseVisualStyleBackColor = true;
            this.rbparcial.Click += new EventHandler(this.rbvacio_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.editubicacion);
            this.groupBox1.Controls.Add(this.editArtFinManoObra);
            this.groupBox1.Controls.Add(this.edtArtIniManoObra);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.edtdesfamiliafinmanoobra);
            this.groupBox1.Controls.Add(this.edtdesfamiliaInimanoObra);
            this.groupBox1.Controls.Add(this.edtFamiliaFinManoObra);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.edtfamiliaIniManoObra);
            this.groupBox1.Location = new Point(199, 87);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(365, 183);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Seleccionar";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 131);
            this.label1.Name = "label1";
            this.label1.Size = new Size(52, 13);
            this.label1.TabIndex = 166;
            this.label1.Text = "Ubicación";
            // 
            // editubicacion
            // 
            this.editubicacion.Location = new Point(14, 153);
            this.editubicacion.Name = "editubicacion";
            this.editubicacion.Properties.AppearanceFocused.BackColor = Color.FromArgb(255, 224, 192);
            this.editubicacion.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editubicacion.Properties.MaxLength = 50;
            this.editubicacion.Size = new Size(295, 20);
            this.editubicacion.TabIndex = 165;
            // 
            // editArtFinManoObra
            // 
            this.editArtFinManoObra.Location = new Point(189, 105);
            this.editArtFinManoObra.Name = "editArtFinManoObra";
            this.editArtFinManoObra.Properties.AppearanceFocused.BackColor = Color.FromArgb(255, 224, 192);
            this.editArtFinManoObra.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editArtFinManoObra.Properties.MaxLength = 50;
            this.editArtFinManoObra.Size = new Size(120, 20);
            this.editArtFinManoObra.TabIndex = 164;
            this.editArtFinManoObra.KeyDown += new KeyEventHandler(this.edtfamiliaIniManoObra_KeyDown);
            this.editArtFinManoObra.Validating += new CancelEventHandler(this.editArtFinManoObra_Validating);
            // 
            // edtArtIniManoObra
            // 
            this.edtArtIniManoObra.Location = new Point(14, 105);
            this.edtArtIniManoObra.Name = "edtArtIniManoObra";
            this.edtArtIniManoObra.Properties.AppearanceFocused.BackColor = Color.FromArgb(255, 224, 192);
            this.edtArtIniManoObra.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtArtIniManoObra.Properties.MaxLength = 50;
            this.edtArtIniManoObra.Size = new Size(120, 20);
            this.edtArtIniManoObra.TabIndex = 163;
            this.edtArtIniManoObra.KeyDown += new KeyEventHandler(this.edtfamiliaIniManoObra_KeyDown);
            this.edtArtIniManoObra.Validating += new CancelEventHandler(this.edtArtIniManoObra_Validating);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(190, 79);
            this.label8.Name = "label8";
            this.label8.Size = new Size(68, 13);
            this.label8.TabIndex = 162;
            this.label8.Text = "Artículo Final";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(15, 79);
            this.label6.Name = "label6";
            this.label6.Size = new Size(73, 13);
            this.label6.TabIndex = 161;
            this.label6.Text = "Artículo Inicial";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(190, 22);
            this.label4.Name = "label4";
            this.label4.Size = new Size(64, 13);
            this.label4.TabIndex = 154;
            this.label4.Text = "Familia Final";
            // 
            // edtdesfamiliafinmanoobra
            // 
            this.edtdesfamiliafinmanoobra.Location = new Point(219, 48);
            this.edtdesfamiliafinmanoobra.Name = "edtdesfamiliafinmanoobra";
            this.edtdesfamiliafinmanoobra.Properties.AppearanceFocused.BackColor = Color.FromArgb(255, 224, 192);
            this.edtdesfamiliafinmanoobra.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdesfamiliafinmanoobra.Properties.MaxLength = 250;
            this.edtdesfamiliafinmanoobra.Properties.ReadOnly = true;
            this.edtdesfamiliafinmanoobra.Size = new Size(134, 20);
            this.edtdesfamiliafinmanoobra.TabIndex = 153;
            this.edtdesfamiliafinmanoobra.TabStop = false;
            // 
            // edtdesfamiliaInimanoObra
            // 
            this.edtdesfamiliaInimanoObra.Location = new Point(44, 48);
            this.edtdesfamiliaInimanoObra.Name = "edtdesfamiliaInimanoObra";
            this.edtdesfamiliaInimanoObra.Properties.AppearanceFocused.BackColor = Color.FromArgb(255, 224, 192);
            this.edtdesfamiliaInimanoObra.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdesfamiliaInimanoObra.Properties.MaxLength = 250;
            this.edtdesfamiliaInimanoObra.Properties.ReadOnly = true;
            this.edtdesfamiliaInimanoObra.Size = new Size(134, 20);
            this.edtdesfamiliaInimanoObra.TabIndex = 152;
            this.edtdesfamiliaInimanoObra.TabStop = false;
            // 
            // edtFamiliaFinManoObra
            // 
            this.edtFamiliaFinManoObra.Location = new Point(189, 48);
            this.edtFamiliaFinManoObra.Name = "edtFamiliaFinManoObra";
            this.edtFamiliaFinManoObra.Properties.Appearance.Options.UseTextOptions = true;
            this.edtFamiliaFinManoObra.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.edtFamiliaFinManoObra.Properties.AppearanceFocused.BackColor = Color.FromArgb(255, 224, 192);
            this.edtFamiliaFinManoObra.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtFamiliaFinManoObra.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.edtFamiliaFinManoObra.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtFamiliaFinManoObra.Properties.DisplayFormat.FormatString = "n2";
            this.edtFamiliaFinManoObra.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.edtFamiliaFinManoObra.Properties.MaxLength = 50;
            this.edtFamiliaFinManoObra.Size = new Size(24, 20);
            this.edtFamiliaFinManoObra.TabIndex = 150;
            this.edtFamiliaFinManoObra.KeyDown += new KeyEventHandler(this.edtfamiliaIniManoObra_KeyDown);
            this.edtFamiliaFinManoObra.Validating += new CancelEventHandler(this.edtFamiliaFinManoObra_Validating);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(15, 22);
            this.label20.Name = "label20";
            this.label20.Size = new Size(69, 13);
            this.label20.TabIndex = 151;
            this.label20.Text = "Familia Inicial";
            // 
            // edtfamiliaIniManoObra
            // 
            this.edtfamiliaIniManoObra.Location = new Point(14, 48);
            this.edtfamiliaIniManoObra.Name = "edtfamiliaIniManoObra";
            this.edtfamiliaIniManoObra.Properties.Appearance.Options.UseTextOptions = true;
            this.edtfamiliaIniManoObra.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.edtfamiliaIniManoObra.Properties.AppearanceFocused.BackColor = Color.FromArgb(255, 224, 192);
            this.edtfamiliaIniManoObra.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtfamiliaIniManoObra.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.edtfamiliaIniManoObra.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtfamiliaIniManoObra.Properties.DisplayFormat.FormatString = "n2";
            this.edtfamiliaIniManoObra.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.edtfamiliaIniManoObra.Properties.MaxLength = 50;
            this.edtfamiliaIniManoObra.Size = new Size(24, 20);
            this.edtfamiliaIniManoObra.TabIndex = 149;
            this.edtfamiliaIniManoObra.KeyDown += new KeyEventHandler(this.edtfamiliaIniManoObra_KeyDown);
            this.edtfamiliaIniManoObra.Validating += new CancelEventHandler(this.edtfamiliaIniManoObra_Validating);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonsincan);
            this.groupBox2.Controls.Add(this.rbstock);
            this.groupBox2.Controls.Add(this.rbcero);
            this.groupBox2.Location = new Point(12, 279);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(552, 47);
            this.groupBox2.TabIndex = 166;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Asignación de Cantidad";
            // 
            // radioButtonsincan
            // 
            this.radioButtonsincan.AutoSize = true;
            this.radioButtonsincan.Location = new Point(216, 20);
            this.radioButtonsincan.Name = "radioButtonsincan";
            this.radioButtonsincan.Size = new Size(85, 17);
            this.radioButtonsincan.TabIndex = 31;
            this.radioButtonsincan.Text = "Sin Cantidad";
            this.radioButtonsincan.UseVisualStyleBackColor = true;
            // 
            // rbstock
            // 
            this.rbstock.AutoSize = true;
            this.rbstock.Location = new Point(366, 20);
            this.rbstock.Name = "rbstock";
            this.rbstock.Size = new Size(180, 17);
            this.rbstock.TabIndex = 30;
            this.rbstock.Text = "Asignar Cantidad = Stock Actual";
            this.rbstock.UseVisualStyleBackColor = true;
            // 
            // rbcero
            // 
            this.rbcero.AutoSize = true;
            this.rbcero.Checked = true;
            this.rbcero.Location = new Point(30, 20);
            this.rbcero.Name = "rbcero";
            this.rbcero.Size = new Size(127, 17);
            this.rbcero.TabIndex = 29;
            this.rbcero.TabStop = true;
            this.rbcero.Text = "Asignar Cantidad = 0";
            this.rbcero.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tsNuevo, this.toolStripButton1 });
            this.toolStrip1.Location = new Point(0, 338);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(573, 35);
            this.toolStrip1.TabIndex = 167;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsNuevo
            // 
            this.tsNuevo.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.tsNuevo.ImageTransparentColor = Color.Magenta;
            this.tsNuevo.Name = "tsNuevo";
            this.tsNuevo.Size = new Size(68, 32);
            this.tsNuevo.Text = "Aceptar";
            this.tsNuevo.Click += new EventHandler(this.tsNuevo_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resources.process_stop1;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(73, 32);
            this.toolStripButton1.Text = "Cancelar";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // frmPrevioInventario
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(573, 373);
            this.Name = "frmPrevioInventario";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Titulo = "Nuevo Inventario";
            this.Load += new EventHandler(this.frmPrevioInventario_Load);
            this.KeyUp += new KeyEventHandler(this.frmPrevioInventario_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.editubicacion.Properties).EndInit();
            ((ISupportInitialize)this.editArtFinManoObra.Properties).EndInit();
            ((ISupportInitialize)this.edtArtIniManoObra.Properties).EndInit();
            ((ISupportInitialize)this.edtdesfamiliafinmanoobra.Properties).EndInit();
            ((ISupportInitialize)this.edtdesfamiliaInimanoObra.Properties).EndInit();
            ((ISupportInitialize)this.edtFamiliaFinManoObra.Properties).EndInit();
            ((ISupportInitialize)this.edtfamiliaIniManoObra.Properties).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
