/*
 * Touch-screen dialog for editing one point-of-sale line: code, description, quantity, price and
 * VAT rate. The constructor stores the incoming values in public fields, and the Load handler sets
 * the editor formats and copies those fields into the editors. The keyboard buttons open on-screen
 * keypads whose results are written back into the editors. Accept parses the editors back into the
 * same public fields and sets DialogResult to OK, so callers read the fields after ShowDialog
 * returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;


namespace galriVik.TPV
{
    public class FrmNuevaLineaTactil : ControlFormulario.FormBase
    {
        /// <summary>
        /// Hold the incoming values and, after Accept, the edited ones.
        /// </summary>
        public string codigo;
        public string descripcion;
        public decimal cantidad=0;
        public decimal precio;
        public decimal iva;
        private BindingNavigator eRP_OPORTUNIDADBindingNavigator;
        private ToolStripButton bNueva;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private Label label4;
        private DevExpress.XtraEditors.TextEdit editprecio;
        private DevExpress.XtraEditors.TextEdit edtdescrip;
        private Label label3;
        private DevExpress.XtraEditors.TextEdit editcod;
        private Label label2;
        private Label label1;
        private DevExpress.XtraEditors.TextEdit editcantidad;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button botonAceptarNota;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit editiva;

        /// <summary>
        /// Number of decimals for quantity, kept as text to append to "n"; for example "3" gives
        /// format "n3", so 1.5 shows as 1.500. Load replaces the default of "2".
        /// </summary>
        string dg = "2";
        /// <summary>
        /// Cashier code; "-1" means none was given, which skips the permission lookup in Load.
        /// </summary>
        string caj = "-1";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The values are only stored here; they reach the editors in Load, after
        /// InitializeComponent has created them.
        /// </summary>
        public FrmNuevaLineaTactil(string cod, string descrip, decimal cant, decimal prec, decimal iva_,string cajero="-1")
        {
            InitializeComponent();
            codigo = cod;
            descripcion = descrip;
            cantidad = cant;
            precio = prec;
            iva = iva_;
            caj = cajero;
           
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The keyboard starts with the trimmed current description, and the text is replaced
            // only when it returns OK.
            galriVik.Genericas.FrmTeclado f = new galriVik.Genericas.FrmTeclado(edtdescrip.Text.Trim());
            if (f.ShowDialog() == DialogResult.OK)
            {
                edtdescrip.Text = f.cadena;
            }
            f.Dispose();
        }

        private void botonAceptarNota_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.FrmTecladoNumerico f = new galriVik.Genericas.FrmTecladoNumerico();
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Quantity uses the per-company decimals in dg; with dg "2", 3 becomes 3.00 in the
                // current culture.
                editcantidad.Text = Convert.ToDecimal(f.numero).ToString("n" + dg);
            }
            f.Dispose();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.FrmTecladoNumerico f = new galriVik.Genericas.FrmTecladoNumerico();
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Price uses the company-wide DECIMALES setting, not dg.
                editprecio.Text = Convert.ToDecimal(f.numero).ToString("n" + TiendaComun.EmpresaData.DECIMALES);
            }
            f.Dispose();
        }

        private void bNueva_Click(object sender, EventArgs e)
        {
            // Each Convert.ToDecimal uses the current culture and throws on empty or non-numeric
            // text, before DialogResult is set.
            codigo = editcod.Text;
            descripcion = edtdescrip.Text.Trim();
            cantidad = Convert.ToDecimal(editcantidad.Text.Trim());
            precio = Convert.ToDecimal(editprecio.Text.Trim());
            iva = Convert.ToDecimal(editiva.Text.Trim());
            // Setting DialogResult on a modal form closes it and returns OK from ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.FrmTecladoNumerico f = new galriVik.Genericas.FrmTecladoNumerico();
            if (f.ShowDialog() == DialogResult.OK)
            {
                // VAT is always shown with two decimals.
                editiva.Text = Convert.ToDecimal(f.numero).ToString("n2");
            }
            f.Dispose();

        }

        private void FrmNuevaLineaTactil_Load(object sender, EventArgs e)
        {
            // Reads empresa_cantidad_tpv for the current company; only an int result is used, and
            // anything else falls back to two decimals.
            object d = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cantidad_tpv", "empresa_id=" + TiendaComun.EmpresaData.Empresa);
            try
            {
                if (d is int)
                    dg = ((int)d).ToString();
                else
                    dg = "2";
            }
            catch { dg = "2"; }

            // Formats are set before the Text assignments below, so the initial values appear with
            // the right decimals.
            editcantidad.Properties.DisplayFormat.FormatString = "n" + dg;
            editcantidad.Properties.EditFormat.FormatString = "n" + dg;

            editprecio.Properties.DisplayFormat.FormatString = "n" + TiendaComun.EmpresaData.DECIMALES;
            editprecio.Properties.EditFormat.FormatString = "n" + TiendaComun.EmpresaData.DECIMALES;

            editprecio.Properties.Mask.EditMask = "n" + TiendaComun.EmpresaData.DECIMALES;
            editcantidad.Properties.Mask.EditMask = "n" + dg;

            editcod.Text = codigo;
            edtdescrip.Text = descripcion;
            editiva.Text = iva.ToString("n2");
            editcantidad.Text = cantidad.ToString("n" + dg);
            editprecio.Text = precio.ToString("n" + TiendaComun.EmpresaData.DECIMALES);
            // The VAT rate can be typed only for the CODIGOVARIOS line; for any other code the
            // editor and its keypad are disabled.
            if (codigo != TiendaComun.EmpresaData.CODIGOVARIOS)
            {
                editiva.Enabled = false;
                button3.Enabled = false;
            }
            // With a cashier given and a line other than CODIGOVARIOS, the code must be found in
            // both the employee and the dependiente tables. If either lookup finds nothing, the
            // controls stay as set above.
            if(caj!= "-1" && codigo.Trim() != TiendaComun.EmpresaData.CODIGOVARIOS)
            {
                var cajero = new ErpObrMaestroEmpleados();
                cajero.Query.Where(cajero.Query.Codigo == caj);
                if(cajero.Query.Load())
                {
                    var dep = new ErpDependientes();
                    dep.Query.Where(dep.Query.Codigo == caj);
                    if(dep.Query.Load())
                    {
                        // Any value other than true locks both price and VAT, together with their
                        // keypads.
                        if(dep.ModTarifaTactil!=true)
                        {
                            editiva.Enabled = false;
                            button3.Enabled = false;
                            editprecio.Enabled = false;
                            button1.Enabled = false;
                        }

                    }

                }
            }
            
        }

        /// <summary>
        /// Down or Return passes 1 to mcontrol, and Up passes -1. Escape closes the form without
        /// setting OK, so the caller ignores the fields.
        /// </summary>
        private void FrmNuevaLineaTactil_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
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
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNuevaLineaTactil));
            this.eRP_OPORTUNIDADBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bNueva = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.editcantidad = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.edtdescrip = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.editprecio = new DevExpress.XtraEditors.TextEdit();
            this.botonAceptarNota = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.editiva = new DevExpress.XtraEditors.TextEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).BeginInit();
            this.eRP_OPORTUNIDADBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdescrip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editprecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editiva.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.button3);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.editiva);
            this.gradientPanel1.Controls.Add(this.button2);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.botonAceptarNota);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.editprecio);
            this.gradientPanel1.Controls.Add(this.edtdescrip);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.editcod);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.editcantidad);
            this.gradientPanel1.Controls.Add(this.eRP_OPORTUNIDADBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(480, 408);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_OPORTUNIDADBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcantidad, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcod, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdescrip, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editprecio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.botonAceptarNota, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editiva, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button3, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(480, 33);
            this.lblTitulo.Text = "Línea TPV";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(480, 408);
            // 
            // eRP_OPORTUNIDADBindingNavigator
            // 
            this.eRP_OPORTUNIDADBindingNavigator.AddNewItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.CountItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.DeleteItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_OPORTUNIDADBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_OPORTUNIDADBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNueva,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_OPORTUNIDADBindingNavigator.Location = new System.Drawing.Point(0, 354);
            this.eRP_OPORTUNIDADBindingNavigator.MoveFirstItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveLastItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveNextItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MovePreviousItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Name = "eRP_OPORTUNIDADBindingNavigator";
            this.eRP_OPORTUNIDADBindingNavigator.PositionItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Size = new System.Drawing.Size(480, 54);
            this.eRP_OPORTUNIDADBindingNavigator.TabIndex = 81;
            this.eRP_OPORTUNIDADBindingNavigator.Text = "bindingNavigator1";
            // 
            // bNueva
            // 
            this.bNueva.AutoSize = false;
            this.bNueva.Image = global::galriVik.Resource32.media_floppy_guardar_;
            this.bNueva.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNueva.Name = "bNueva";
            this.bNueva.Size = new System.Drawing.Size(100, 51);
            this.bNueva.Text = "Aceptar";
            this.bNueva.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bNueva.Click += new System.EventHandler(this.bNueva_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 54);
            // 
            // bSalir
            // 
            this.bSalir.AutoSize = false;
            this.bSalir.Image = global::galriVik.Resource32.system_log_out1_salir_;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(100, 51);
            this.bSalir.Text = "Salir ";
            this.bSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(28, 224);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 17);
            this.label1.TabIndex = 83;
            this.label1.Text = "Cantidad";
            // 
            // editcantidad
            // 
            this.editcantidad.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.editcantidad.Location = new System.Drawing.Point(104, 221);
            this.editcantidad.Name = "editcantidad";
            this.editcantidad.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcantidad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcantidad.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.editcantidad.Properties.Appearance.Options.UseBackColor = true;
            this.editcantidad.Properties.Appearance.Options.UseFont = true;
            this.editcantidad.Properties.Appearance.Options.UseForeColor = true;
            this.editcantidad.Properties.Appearance.Options.UseTextOptions = true;
            this.editcantidad.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editcantidad.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcantidad.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.editcantidad.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editcantidad.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editcantidad.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.editcantidad.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.editcantidad.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editcantidad.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editcantidad.Properties.DisplayFormat.FormatString = "n4";
            this.editcantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editcantidad.Properties.EditFormat.FormatString = "n4";
            this.editcantidad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editcantidad.Properties.Mask.EditMask = "n4";
            this.editcantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editcantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcantidad.Size = new System.Drawing.Size(89, 22);
            this.editcantidad.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(41, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 17);
            this.label2.TabIndex = 84;
            this.label2.Text = "Codigo";
            // 
            // editcod
            // 
            this.editcod.EditValue = "";
            this.editcod.Enabled = false;
            this.editcod.Location = new System.Drawing.Point(105, 55);
            this.editcod.Name = "editcod";
            this.editcod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcod.Properties.Appearance.Options.UseFont = true;
            this.editcod.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.editcod.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editcod.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.editcod.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editcod.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editcod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editcod.Size = new System.Drawing.Size(106, 22);
            this.editcod.TabIndex = 1;
            this.editcod.Tag = "I";
            // 
            // edtdescrip
            // 
            this.edtdescrip.EditValue = "";
            this.edtdescrip.Location = new System.Drawing.Point(104, 102);
            this.edtdescrip.Name = "edtdescrip";
            this.edtdescrip.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtdescrip.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtdescrip.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.edtdescrip.Properties.Appearance.Options.UseBackColor = true;
            this.edtdescrip.Properties.Appearance.Options.UseFont = true;
            this.edtdescrip.Properties.Appearance.Options.UseForeColor = true;
            this.edtdescrip.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtdescrip.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.edtdescrip.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtdescrip.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtdescrip.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.edtdescrip.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.edtdescrip.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdescrip.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtdescrip.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtdescrip.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtdescrip.Size = new System.Drawing.Size(296, 22);
            this.edtdescrip.TabIndex = 2;
            this.edtdescrip.Tag = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(40, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 17);
            this.label3.TabIndex = 86;
            this.label3.Text = "Descrip";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(48, 284);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 17);
            this.label4.TabIndex = 89;
            this.label4.Text = "Precio";
            // 
            // editprecio
            // 
            this.editprecio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.editprecio.Location = new System.Drawing.Point(104, 281);
            this.editprecio.Name = "editprecio";
            this.editprecio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.editprecio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editprecio.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.editprecio.Properties.Appearance.Options.UseBackColor = true;
            this.editprecio.Properties.Appearance.Options.UseFont = true;
            this.editprecio.Properties.Appearance.Options.UseForeColor = true;
            this.editprecio.Properties.Appearance.Options.UseTextOptions = true;
            this.editprecio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editprecio.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.editprecio.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.editprecio.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editprecio.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editprecio.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.editprecio.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.editprecio.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editprecio.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editprecio.Properties.DisplayFormat.FormatString = "n4";
            this.editprecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editprecio.Properties.EditFormat.FormatString = "n4";
            this.editprecio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editprecio.Properties.Mask.EditMask = "n4";
            this.editprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editprecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editprecio.Size = new System.Drawing.Size(89, 22);
            this.editprecio.TabIndex = 5;
            // 
            // botonAceptarNota
            // 
            this.botonAceptarNota.Image = global::galriVik.Resource32.input_keyboard;
            this.botonAceptarNota.Location = new System.Drawing.Point(199, 205);
            this.botonAceptarNota.Name = "botonAceptarNota";
            this.botonAceptarNota.Size = new System.Drawing.Size(55, 54);
            this.botonAceptarNota.TabIndex = 172;
            this.botonAceptarNota.TabStop = false;
            this.botonAceptarNota.UseVisualStyleBackColor = true;
            this.botonAceptarNota.Click += new System.EventHandler(this.botonAceptarNota_Click);
            // 
            // button1
            // 
            this.button1.Image = global::galriVik.Resource32.input_keyboard;
            this.button1.Location = new System.Drawing.Point(199, 265);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(55, 54);
            this.button1.TabIndex = 173;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Image = global::galriVik.Resource32.input_keyboard;
            this.button2.Location = new System.Drawing.Point(406, 86);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(55, 54);
            this.button2.TabIndex = 174;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Image = global::galriVik.Resource32.input_keyboard;
            this.button3.Location = new System.Drawing.Point(199, 145);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(55, 54);
            this.button3.TabIndex = 177;
            this.button3.TabStop = false;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(66, 164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 17);
            this.label5.TabIndex = 176;
            this.label5.Text = "Iva";
            // 
            // editiva
            // 
            this.editiva.EditValue = new decimal(new int[] {
            21,
            0,
            0,
            0});
            this.editiva.Location = new System.Drawing.Point(104, 161);
            this.editiva.Name = "editiva";
            this.editiva.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.editiva.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editiva.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.editiva.Properties.Appearance.Options.UseBackColor = true;
            this.editiva.Properties.Appearance.Options.UseFont = true;
            this.editiva.Properties.Appearance.Options.UseForeColor = true;
            this.editiva.Properties.Appearance.Options.UseTextOptions = true;
            this.editiva.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editiva.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.editiva.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.editiva.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editiva.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editiva.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.editiva.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.editiva.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editiva.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editiva.Properties.DisplayFormat.FormatString = "n2";
            this.editiva.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editiva.Properties.EditFormat.FormatString = "n2";
            this.editiva.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editiva.Properties.Mask.EditMask = "n2";
            this.editiva.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editiva.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editiva.Size = new System.Drawing.Size(89, 22);
            this.editiva.TabIndex = 3;
            // 
            // FrmNuevaLineaTactil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 408);
            this.Name = "FrmNuevaLineaTactil";
            this.Text = "Línea TPV";
            this.Titulo = "Línea TPV";
            this.Load += new System.EventHandler(this.FrmNuevaLineaTactil_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNuevaLineaTactil_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).EndInit();
            this.eRP_OPORTUNIDADBindingNavigator.ResumeLayout(false);
            this.eRP_OPORTUNIDADBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdescrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editprecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editiva.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
