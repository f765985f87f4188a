/*
 * Shows one supplier delivery-note row for editing, through text boxes, a date picker, a check box
 * and a combo box bound to a single BindingSource. The source is typed to the row class at design
 * time, so a caller must hand it an actual row before any values appear. Base, shipping and total
 * amounts are shown in "C2" currency format and are written back to the row only when their box
 * validates. The VAT and total boxes are read-only. Escape closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using TiendaNegocio;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms.Design;
using System.Drawing.Text;
using DevExpress.XtraEditors.Repository;
using TiendaNegocioAlmacen;
using TiendaDatos;

namespace galriVik.AlbaranProveedor
{
	/// <summary>
	/// gradientPanel1, pannel3, lblTitulo, Titulo and _decimales are not declared here, so they
	/// come from FormBase; the layout code adds every control to gradientPanel1.
	/// </summary>
	public class frmDetalleAlbaran : ControlFormulario.FormBase
	{
		private System.Windows.Forms.BindingSource albaranProvDS_ERP_ALBARAN_PROVEEDORRowBindingSource;
        private System.Windows.Forms.TextBox albProveedor_BaseImpTextBox;
        private System.Windows.Forms.TextBox albProveedor_IVATextBox;
        private System.Windows.Forms.TextBox albProveedor_porcDctoTextBox;
        private System.Windows.Forms.TextBox albProveedor_portesTextBox;
        private System.Windows.Forms.TextBox albProveedor_RETextBox;
        private System.Windows.Forms.TextBox albProveedor_ImporteTextBox;
        private System.Windows.Forms.DateTimePicker albProveedor_FVencimientoDateTimePicker;
        private System.Windows.Forms.CheckBox albProveedor_pagadoCheckBox;
        private System.Windows.Forms.ComboBox albProveedor_FpagoComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton bSalir;
        /// <summary>
        /// Read once, when the form is created; a later change to KeyData.Lanvirex does not reach
        /// an open form.
        /// </summary>
        private bool lanvirex = TiendaComun.KeyData.Lanvirex;
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
        private System.ComponentModel.IContainer components = null;

		#region Constructores
		
		public frmDetalleAlbaran()
		{
			// The number of decimals is copied from EmpresaData once, when the form is built, and
			// is not reread afterwards.
			this._decimales = TiendaComun.EmpresaData.DECIMALES;

			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}

		#endregion

		private void albProveedor_porcDctoTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            // A typed '.' is always swallowed; when lanvirex is false a ',' is re-sent through
            // SendKeys so the decimal key enters a comma. This handler is shared by the discount,
            // shipping and RE boxes.
            if (e.KeyChar == Convert.ToChar("."))
            {
                // SendKeys posts the comma as a new keystroke to the focused box, so this handler
                // runs again with ',' and lets it through.
                if(!lanvirex)
                    SendKeys.Send(",");
                e.Handled = true;
            }
		}

        private void albProveedor_porcDctoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
		}

        private void albProveedor_RETextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
       }
        private void frmDetalleAlbaran_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The "ESC Salir" caption on bSalir matches this key: Escape closes the form, and every
        /// other key is ignored.
        /// </summary>
        private void frmDetalleAlbaran_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }
        }

		#region Dispose

		protected override void Dispose( bool disposing )
		{
			// Only managed components are released here; the base class then disposes the form and
			// its controls.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para la compatibilidad con el Diseñador.
		/// No se puede modificar el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetalleAlbaran));
            this.albProveedor_BaseImpTextBox = new System.Windows.Forms.TextBox();
            this.albaranProvDS_ERP_ALBARAN_PROVEEDORRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.albProveedor_IVATextBox = new System.Windows.Forms.TextBox();
            this.albProveedor_porcDctoTextBox = new System.Windows.Forms.TextBox();
            this.albProveedor_portesTextBox = new System.Windows.Forms.TextBox();
            this.albProveedor_RETextBox = new System.Windows.Forms.TextBox();
            this.albProveedor_ImporteTextBox = new System.Windows.Forms.TextBox();
            this.albProveedor_FVencimientoDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.albProveedor_pagadoCheckBox = new System.Windows.Forms.CheckBox();
            this.albProveedor_FpagoComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.Label albProveedor_BaseImpLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label albProveedor_IVALabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label albProveedor_porcDctoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label albProveedor_portesLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label albProveedor_RELabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label albProveedor_ImporteLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label albProveedor_FVencimientoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label albProveedor_pagadoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label albProveedor_FpagoLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranProvDS_ERP_ALBARAN_PROVEEDORRowBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(albProveedor_ImporteLabel);
            this.gradientPanel1.Controls.Add(albProveedor_pagadoLabel);
            this.gradientPanel1.Controls.Add(this.albProveedor_ImporteTextBox);
            this.gradientPanel1.Controls.Add(this.albProveedor_pagadoCheckBox);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(albProveedor_BaseImpLabel);
            this.gradientPanel1.Controls.Add(albProveedor_FpagoLabel);
            this.gradientPanel1.Controls.Add(this.albProveedor_FpagoComboBox);
            this.gradientPanel1.Controls.Add(albProveedor_porcDctoLabel);
            this.gradientPanel1.Controls.Add(albProveedor_RELabel);
            this.gradientPanel1.Controls.Add(albProveedor_portesLabel);
            this.gradientPanel1.Controls.Add(this.albProveedor_RETextBox);
            this.gradientPanel1.Controls.Add(albProveedor_FVencimientoLabel);
            this.gradientPanel1.Controls.Add(albProveedor_IVALabel);
            this.gradientPanel1.Controls.Add(this.albProveedor_FVencimientoDateTimePicker);
            this.gradientPanel1.Controls.Add(this.albProveedor_IVATextBox);
            this.gradientPanel1.Controls.Add(this.albProveedor_BaseImpTextBox);
            this.gradientPanel1.Controls.Add(this.albProveedor_porcDctoTextBox);
            this.gradientPanel1.Controls.Add(this.albProveedor_portesTextBox);
            this.gradientPanel1.Size = new System.Drawing.Size(448, 263);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.albProveedor_portesTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albProveedor_porcDctoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albProveedor_BaseImpTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albProveedor_IVATextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albProveedor_FVencimientoDateTimePicker, 0);
            this.gradientPanel1.Controls.SetChildIndex(albProveedor_IVALabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(albProveedor_FVencimientoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albProveedor_RETextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(albProveedor_portesLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(albProveedor_RELabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(albProveedor_porcDctoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albProveedor_FpagoComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(albProveedor_FpagoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(albProveedor_BaseImpLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albProveedor_pagadoCheckBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albProveedor_ImporteTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(albProveedor_pagadoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(albProveedor_ImporteLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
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
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(448, 33);
            this.lblTitulo.Text = "Detalle Albaran";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(448, 263);
            // 
            // albProveedor_BaseImpLabel
            // 
            albProveedor_BaseImpLabel.AutoSize = true;
            albProveedor_BaseImpLabel.Location = new System.Drawing.Point(22, 49);
            albProveedor_BaseImpLabel.Name = "albProveedor_BaseImpLabel";
            albProveedor_BaseImpLabel.Size = new System.Drawing.Size(83, 13);
            albProveedor_BaseImpLabel.TabIndex = 1;
            albProveedor_BaseImpLabel.Text = "Base Imponible:";
            // 
            // albProveedor_IVALabel
            // 
            albProveedor_IVALabel.AutoSize = true;
            albProveedor_IVALabel.Location = new System.Drawing.Point(270, 49);
            albProveedor_IVALabel.Name = "albProveedor_IVALabel";
            albProveedor_IVALabel.Size = new System.Drawing.Size(60, 13);
            albProveedor_IVALabel.TabIndex = 2;
            albProveedor_IVALabel.Text = "Cuota IVA:";
            // 
            // albProveedor_porcDctoLabel
            // 
            albProveedor_porcDctoLabel.AutoSize = true;
            albProveedor_porcDctoLabel.Location = new System.Drawing.Point(48, 77);
            albProveedor_porcDctoLabel.Name = "albProveedor_porcDctoLabel";
            albProveedor_porcDctoLabel.Size = new System.Drawing.Size(57, 13);
            albProveedor_porcDctoLabel.TabIndex = 4;
            albProveedor_porcDctoLabel.Text = "Porc Dcto:";
            // 
            // albProveedor_portesLabel
            // 
            albProveedor_portesLabel.AutoSize = true;
            albProveedor_portesLabel.Location = new System.Drawing.Point(63, 104);
            albProveedor_portesLabel.Name = "albProveedor_portesLabel";
            albProveedor_portesLabel.Size = new System.Drawing.Size(42, 13);
            albProveedor_portesLabel.TabIndex = 6;
            albProveedor_portesLabel.Text = "Portes:";
            // 
            // albProveedor_RELabel
            // 
            albProveedor_RELabel.AutoSize = true;
            albProveedor_RELabel.Location = new System.Drawing.Point(251, 77);
            albProveedor_RELabel.Name = "albProveedor_RELabel";
            albProveedor_RELabel.Size = new System.Drawing.Size(79, 13);
            albProveedor_RELabel.TabIndex = 8;
            albProveedor_RELabel.Text = "Porcentaje RE:";
            // 
            // albProveedor_ImporteLabel
            // 
            albProveedor_ImporteLabel.AutoSize = true;
            albProveedor_ImporteLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            albProveedor_ImporteLabel.Location = new System.Drawing.Point(143, 197);
            albProveedor_ImporteLabel.Name = "albProveedor_ImporteLabel";
            albProveedor_ImporteLabel.Size = new System.Drawing.Size(175, 17);
            albProveedor_ImporteLabel.TabIndex = 10;
            albProveedor_ImporteLabel.Text = "Alb Proveedor Importe:";
            // 
            // albProveedor_FVencimientoLabel
            // 
            albProveedor_FVencimientoLabel.AutoSize = true;
            albProveedor_FVencimientoLabel.Location = new System.Drawing.Point(5, 131);
            albProveedor_FVencimientoLabel.Name = "albProveedor_FVencimientoLabel";
            albProveedor_FVencimientoLabel.Size = new System.Drawing.Size(100, 13);
            albProveedor_FVencimientoLabel.TabIndex = 12;
            albProveedor_FVencimientoLabel.Text = "Fecha Vencimiento:";
            // 
            // albProveedor_pagadoLabel
            // 
            albProveedor_pagadoLabel.AutoSize = true;
            albProveedor_pagadoLabel.Location = new System.Drawing.Point(283, 104);
            albProveedor_pagadoLabel.Name = "albProveedor_pagadoLabel";
            albProveedor_pagadoLabel.Size = new System.Drawing.Size(47, 13);
            albProveedor_pagadoLabel.TabIndex = 16;
            albProveedor_pagadoLabel.Text = "Pagado:";
            // 
            // albProveedor_FpagoLabel
            // 
            albProveedor_FpagoLabel.AutoSize = true;
            albProveedor_FpagoLabel.Location = new System.Drawing.Point(37, 155);
            albProveedor_FpagoLabel.Name = "albProveedor_FpagoLabel";
            albProveedor_FpagoLabel.Size = new System.Drawing.Size(68, 13);
            albProveedor_FpagoLabel.TabIndex = 17;
            albProveedor_FpagoLabel.Text = "Forma Pago:";
            // 
            // albProveedor_BaseImpTextBox
            // 
            this.albProveedor_BaseImpTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALBARAN_PROVEEDORRowBindingSource, "AlbProveedor_BaseImp", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.albProveedor_BaseImpTextBox.Location = new System.Drawing.Point(111, 46);
            this.albProveedor_BaseImpTextBox.Name = "albProveedor_BaseImpTextBox";
            this.albProveedor_BaseImpTextBox.Size = new System.Drawing.Size(121, 21);
            this.albProveedor_BaseImpTextBox.TabIndex = 2;
            // 
            // albaranProvDS_ERP_ALBARAN_PROVEEDORRowBindingSource
            // 
            this.albaranProvDS_ERP_ALBARAN_PROVEEDORRowBindingSource.DataSource = typeof(TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow);
            // 
            // albProveedor_IVATextBox
            // 
            this.albProveedor_IVATextBox.BackColor = System.Drawing.Color.White;
            this.albProveedor_IVATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALBARAN_PROVEEDORRowBindingSource, "AlbProveedor_IVA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.albProveedor_IVATextBox.Location = new System.Drawing.Point(336, 46);
            this.albProveedor_IVATextBox.Name = "albProveedor_IVATextBox";
            this.albProveedor_IVATextBox.ReadOnly = true;
            this.albProveedor_IVATextBox.Size = new System.Drawing.Size(100, 21);
            this.albProveedor_IVATextBox.TabIndex = 3;
            // 
            // albProveedor_porcDctoTextBox
            // 
            this.albProveedor_porcDctoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALBARAN_PROVEEDORRowBindingSource, "AlbProveedor_porcDcto", true));
            this.albProveedor_porcDctoTextBox.Location = new System.Drawing.Point(111, 74);
            this.albProveedor_porcDctoTextBox.Name = "albProveedor_porcDctoTextBox";
            this.albProveedor_porcDctoTextBox.Size = new System.Drawing.Size(42, 21);
            this.albProveedor_porcDctoTextBox.TabIndex = 5;
            this.albProveedor_porcDctoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.albProveedor_porcDctoTextBox_KeyPress);
            this.albProveedor_porcDctoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.albProveedor_porcDctoTextBox_Validating);
            // 
            // albProveedor_portesTextBox
            // 
            this.albProveedor_portesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALBARAN_PROVEEDORRowBindingSource, "AlbProveedor_portes", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.albProveedor_portesTextBox.Location = new System.Drawing.Point(111, 101);
            this.albProveedor_portesTextBox.Name = "albProveedor_portesTextBox";
            this.albProveedor_portesTextBox.Size = new System.Drawing.Size(121, 21);
            this.albProveedor_portesTextBox.TabIndex = 7;
            this.albProveedor_portesTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.albProveedor_porcDctoTextBox_KeyPress);
            // 
            // albProveedor_RETextBox
            // 
            this.albProveedor_RETextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALBARAN_PROVEEDORRowBindingSource, "AlbProveedor_RE", true));
            this.albProveedor_RETextBox.Location = new System.Drawing.Point(336, 74);
            this.albProveedor_RETextBox.Name = "albProveedor_RETextBox";
            this.albProveedor_RETextBox.Size = new System.Drawing.Size(42, 21);
            this.albProveedor_RETextBox.TabIndex = 9;
            this.albProveedor_RETextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.albProveedor_porcDctoTextBox_KeyPress);
            this.albProveedor_RETextBox.Validating += new System.ComponentModel.CancelEventHandler(this.albProveedor_RETextBox_Validating);
            // 
            // albProveedor_ImporteTextBox
            // 
            this.albProveedor_ImporteTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.albProveedor_ImporteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALBARAN_PROVEEDORRowBindingSource, "AlbProveedor_Importe", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.albProveedor_ImporteTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.albProveedor_ImporteTextBox.Location = new System.Drawing.Point(324, 194);
            this.albProveedor_ImporteTextBox.Name = "albProveedor_ImporteTextBox";
            this.albProveedor_ImporteTextBox.ReadOnly = true;
            this.albProveedor_ImporteTextBox.Size = new System.Drawing.Size(100, 23);
            this.albProveedor_ImporteTextBox.TabIndex = 11;
            // 
            // albProveedor_FVencimientoDateTimePicker
            // 
            this.albProveedor_FVencimientoDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.albaranProvDS_ERP_ALBARAN_PROVEEDORRowBindingSource, "AlbProveedor_FVencimiento", true));
            this.albProveedor_FVencimientoDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALBARAN_PROVEEDORRowBindingSource, "AlbProveedor_FVencimiento", true));
            this.albProveedor_FVencimientoDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.albProveedor_FVencimientoDateTimePicker.Location = new System.Drawing.Point(111, 127);
            this.albProveedor_FVencimientoDateTimePicker.Name = "albProveedor_FVencimientoDateTimePicker";
            this.albProveedor_FVencimientoDateTimePicker.Size = new System.Drawing.Size(121, 21);
            this.albProveedor_FVencimientoDateTimePicker.TabIndex = 13;
            // 
            // albProveedor_pagadoCheckBox
            // 
            this.albProveedor_pagadoCheckBox.AutoSize = true;
            this.albProveedor_pagadoCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.albaranProvDS_ERP_ALBARAN_PROVEEDORRowBindingSource, "AlbProveedor_pagado", true));
            this.albProveedor_pagadoCheckBox.Location = new System.Drawing.Point(336, 104);
            this.albProveedor_pagadoCheckBox.Name = "albProveedor_pagadoCheckBox";
            this.albProveedor_pagadoCheckBox.Size = new System.Drawing.Size(15, 14);
            this.albProveedor_pagadoCheckBox.TabIndex = 17;
            // 
            // albProveedor_FpagoComboBox
            // 
            this.albProveedor_FpagoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranProvDS_ERP_ALBARAN_PROVEEDORRowBindingSource, "AlbProveedor_Fpago", true));
            this.albProveedor_FpagoComboBox.FormattingEnabled = true;
            this.albProveedor_FpagoComboBox.Location = new System.Drawing.Point(111, 152);
            this.albProveedor_FpagoComboBox.Name = "albProveedor_FpagoComboBox";
            this.albProveedor_FpagoComboBox.Size = new System.Drawing.Size(121, 21);
            this.albProveedor_FpagoComboBox.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(384, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "%";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(155, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "%";
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 234);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(448, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 28;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            // 
            // frmDetalleAlbaran
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(448, 263);
            this.Name = "frmDetalleAlbaran";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Titulo = "Detalle Albaran";
            this.Load += new System.EventHandler(this.frmDetalleAlbaran_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDetalleAlbaran_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranProvDS_ERP_ALBARAN_PROVEEDORRowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

	}
}
