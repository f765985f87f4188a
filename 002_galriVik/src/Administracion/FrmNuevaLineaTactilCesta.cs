/*
 * A touch dialog for editing one basket line: it shows the line's code and description read-only
 * and lets the quantity be typed or entered through a numeric keypad. On load it reads a company
 * setting for the number of decimals and applies it to the quantity and basket-total editors,
 * replacing the designer's "n4" format. The basket total is the sum of Cantidad over the current
 * user's material request rows for the same article. Accepting copies the editors back into the
 * public fields and closes with OK, while Salir or Escape close without doing so.
 */
#define TRACE

using System;
using System.Drawing;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using BusinessObjects;
using galriVik.Genericas;

namespace galriVik.Administracion {
	/// <summary>
	/// Formulario táctil para editar una línea de la cesta.
	/// </summary>
	public class FrmNuevaLineaTactilCesta : ControlFormulario.FormBase 
	{
        public string codigo, descripcion;
        public decimal cantidad = 0;
        private System.Windows.Forms.BindingNavigator eRP_OPORTUNIDADBindingNavigator;
        private System.Windows.Forms.ToolStripButton bNueva;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.TextEdit edtdescrip;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit editcod;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit editcantidad;
        private System.Windows.Forms.Button botonAceptarNota;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit edittotal;
        /// <summary>
        /// Number of decimals appended to "n" in every format string; "3" makes 1.5 display as
        /// 1.500.
        /// </summary>
        private string dg = "2";
        private string caj = "-1";

		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only stores the values; the editors are filled from these fields in the Load handler,
		/// once the formats are set.
		/// </summary>
		public FrmNuevaLineaTactilCesta(string cod, string descrip, decimal cant)
		{
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();

            codigo = cod;
            descripcion = descrip;
            cantidad = cant;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the text keyboard preloaded with the trimmed description and writes its result
        /// back only on OK; the keyboard form is disposed in either case.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            FrmTeclado teclado = new FrmTeclado(edtdescrip.Text.Trim());

            if (teclado.ShowDialog() == DialogResult.OK)
            {
                edtdescrip.Text = teclado.cadena;
            }

            teclado.Dispose();
        }

        private void botonAceptarNota_Click(object sender, EventArgs e)
        {
            FrmTecladoNumerico tec = new FrmTecladoNumerico();

            if (tec.ShowDialog() == DialogResult.OK)
            {
                // The keypad result is converted to decimal and reformatted with dg decimals, so
                // 2.5 with dg "2" shows as 2.50.
                editcantidad.Text = Convert.ToDecimal(tec.numero).ToString("n" + dg);
            }

            tec.Dispose();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void bNueva_Click(object sender, System.EventArgs e)
        {
            codigo = editcod.Text;
            descripcion = edtdescrip.Text.Trim();
            // The text is parsed with the current culture, matching the "n" format used to write
            // it.
            cantidad = Convert.ToDecimal(editcantidad.Text.Trim());
            // Setting DialogResult on a modal form closes it and reports OK.
            DialogResult = DialogResult.OK;
        }

        private void button3_Click(object sender, EventArgs e)
        {

        }

        private void FrmNuevaLineaTactilCesta_Load(object sender, EventArgs e)
        {          
            // Reads empresa_cantidad_tpv for the current company from the common ERP database.
            object decim = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cantidad_tpv", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());

            try
            {
                // Only a boxed int is used; null or any other numeric type falls back to two
                // decimals.
                if (decim is int)
                    dg = ((int)decim).ToString();
                else
                    dg = "2";
            }
            catch (Exception ex)
            {
                dg = "2";
            }

            // Both editors get the same format for display, editing and mask, so the quantity and
            // total always show the same number of decimals.
            editcantidad.Properties.DisplayFormat.FormatString = "n" + dg;
            editcantidad.Properties.EditFormat.FormatString = "n" + dg;

            edittotal.Properties.DisplayFormat.FormatString = "n" + dg;
            edittotal.Properties.EditFormat.FormatString = "n" + dg;

            editcantidad.Properties.Mask.EditMask = "n" + dg;
            edittotal.Properties.Mask.EditMask = "n" + dg;

            // Filled after the formats are set so the quantity is shown with dg decimals.
            editcod.Text = codigo;
            edtdescrip.Text = descripcion;
            editcantidad.Text = cantidad.ToString("n" + dg);

            // Sums Cantidad over rows of the current user with a non-null Almacen and the same
            // article code.
            TmpSolicitudesMaterial cab = new TmpSolicitudesMaterial();
            cab.Query.es.Top = 1;
            cab.Query.Select(cab.Query.Cantidad.Sum());
            cab.Query.Where(cab.Query.IdUsuario == mainSGI.UsuarioActual
                & cab.Query.Almacen.IsNotNull()
                & cab.Query.CodArticulo == codigo);

            if (cab.Query.Load())
            {
                // The sum is null when no row matches, so GetValueOrDefault shows 0.
                decimal impdescuento_linea = cab.Cantidad.GetValueOrDefault();

                edittotal.Text = impdescuento_linea.ToString("n" + dg);
            }
            else
            {
                decimal impdescuento_linea = 0;
                edittotal.Text = impdescuento_linea.ToString("n" + dg);
            }
            
        }

        private void FrmNuevaLineaTactilCesta_KeyUp(object sender, KeyEventArgs e)
        {
            // Down and Return both pass 1 to mcontrol, and Up passes -1.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                // Escape closes without setting DialogResult to OK, so the public fields keep
                // their constructor values.
                Close();
            }
        }
  #region Codigo autogenerado por diseñador
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNuevaLineaTactilCesta));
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
            this.botonAceptarNota = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.edittotal = new DevExpress.XtraEditors.TextEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).BeginInit();
            this.eRP_OPORTUNIDADBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdescrip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edittotal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.edittotal);
            this.gradientPanel1.Controls.Add(this.botonAceptarNota);
            this.gradientPanel1.Controls.Add(this.edtdescrip);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.editcod);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.editcantidad);
            this.gradientPanel1.Controls.Add(this.eRP_OPORTUNIDADBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(480, 337);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_OPORTUNIDADBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcantidad, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcod, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdescrip, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.botonAceptarNota, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edittotal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(480, 33);
            this.lblTitulo.Text = "Línea Cesta";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(480, 337);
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
            this.eRP_OPORTUNIDADBindingNavigator.Location = new System.Drawing.Point(0, 283);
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
            this.bNueva.Image = Resource32.media_floppy_guardar_;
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
            this.bSalir.Image = Resource32.system_log_out1_salir_;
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
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(54, 150);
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
            this.editcantidad.Location = new System.Drawing.Point(130, 147);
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
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(67, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 17);
            this.label2.TabIndex = 84;
            this.label2.Text = "Codigo";
            // 
            // editcod
            // 
            this.editcod.EditValue = "";
            this.editcod.Enabled = false;
            this.editcod.Location = new System.Drawing.Point(131, 56);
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
            this.editcod.Size = new System.Drawing.Size(149, 22);
            this.editcod.TabIndex = 1;
            this.editcod.Tag = "I";
            // 
            // edtdescrip
            // 
            this.edtdescrip.EditValue = "";
            this.edtdescrip.Enabled = false;
            this.edtdescrip.Location = new System.Drawing.Point(130, 103);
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
            this.edtdescrip.Size = new System.Drawing.Size(332, 22);
            this.edtdescrip.TabIndex = 2;
            this.edtdescrip.Tag = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(66, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 17);
            this.label3.TabIndex = 86;
            this.label3.Text = "Descrip";
            // 
            // botonAceptarNota
            // 
            this.botonAceptarNota.Image = Resource32.input_keyboard;
            this.botonAceptarNota.Location = new System.Drawing.Point(225, 131);
            this.botonAceptarNota.Name = "botonAceptarNota";
            this.botonAceptarNota.Size = new System.Drawing.Size(55, 54);
            this.botonAceptarNota.TabIndex = 172;
            this.botonAceptarNota.TabStop = false;
            this.botonAceptarNota.UseVisualStyleBackColor = true;
            this.botonAceptarNota.Click += new System.EventHandler(this.botonAceptarNota_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 202);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 17);
            this.label4.TabIndex = 174;
            this.label4.Text = "Cantidad Cesta";
            // 
            // edittotal
            // 
            this.edittotal.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edittotal.Enabled = false;
            this.edittotal.Location = new System.Drawing.Point(131, 199);
            this.edittotal.Name = "edittotal";
            this.edittotal.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.edittotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edittotal.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.edittotal.Properties.Appearance.Options.UseBackColor = true;
            this.edittotal.Properties.Appearance.Options.UseFont = true;
            this.edittotal.Properties.Appearance.Options.UseForeColor = true;
            this.edittotal.Properties.Appearance.Options.UseTextOptions = true;
            this.edittotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edittotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.edittotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.edittotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edittotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edittotal.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.edittotal.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.edittotal.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edittotal.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edittotal.Properties.DisplayFormat.FormatString = "n4";
            this.edittotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edittotal.Properties.EditFormat.FormatString = "n4";
            this.edittotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edittotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edittotal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.edittotal.Properties.MaskSettings.Set("mask", "n4");
            this.edittotal.Size = new System.Drawing.Size(89, 22);
            this.edittotal.TabIndex = 173;
            // 
            // FrmNuevaLineaTactilCesta
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 337);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmNuevaLineaTactilCesta.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmNuevaLineaTactilCesta";
            this.Text = "Línea Cesta";
            this.Titulo = "Línea Cesta";
            this.Load += new System.EventHandler(this.FrmNuevaLineaTactilCesta_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNuevaLineaTactilCesta_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).EndInit();
            this.eRP_OPORTUNIDADBindingNavigator.ResumeLayout(false);
            this.eRP_OPORTUNIDADBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdescrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edittotal.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
		#endregion
	}
}
