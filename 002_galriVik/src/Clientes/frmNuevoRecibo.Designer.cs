using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using TiendaDatos;
using System.Globalization;

namespace galriVik.Clientes
{
	/// <summary>
	/// Description of frmNuevoRecibo.
	/// </summary>
	public class frmNuevoRecibo : ControlFormulario.FormBase
	{
		private decimal total;
		private bool trinfinity = ControlFormulario.KeyData.Trinfinity;
		
		private System.Windows.Forms.ComboBox recibo_estadoComboBox;
		private System.Windows.Forms.TextBox recibo_notainternaTextBox;
		private System.Windows.Forms.CheckBox recibo_pagadoCheckBox;
		private System.Windows.Forms.TextBox recibo_cantidadTextBox;
		private System.Windows.Forms.DateTimePicker recibo_femisionDateTimePicker;
		
		
		private void cargarEstados()
		{
			// LOAD COMBO ESTADOS DE RECIBO..
			EstadoReciboDS ds = new EstadoReciboDS();
			TiendaNegocio.EstadoRecibosCN.cargarTodos(ds);
			
			recibo_estadoComboBox.DisplayMember = ds.ERP_ESTADO_RECIBO.estado_nombreColumn.ColumnName;
			recibo_estadoComboBox.ValueMember = ds.ERP_ESTADO_RECIBO.estado_idColumn.ColumnName;
			recibo_estadoComboBox.DataSource = ds.ERP_ESTADO_RECIBO;
			
			if (recibo_estadoComboBox.Items.Count > 0) {
				recibo_estadoComboBox.SelectedIndex = 0;
			}
		}
		
		private ReciboDS.ERP_RECIBORow nuevo = null;
		public ReciboDS.ERP_RECIBORow nuevoRecivo {
			get { return nuevo; }
			set { nuevo = value;}
		}
		
		
		public frmNuevoRecibo(ReciboDS.ERP_RECIBORow recibo, decimal importeTotal)
		{
			_decimales = TiendaComun.EmpresaData.DECIMALES;
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			this.nuevo = recibo;
			this.total = importeTotal;
			lblnosuperior.Text = total.ToString("C"+TiendaComun.EmpresaData.DECIMALES.ToString());
			this.recibo_cantidadTextBox.Text = lblnosuperior.Text;
		}
		
		
		
		
		public void soloNumeros(object sender, KeyPressEventArgs  e)
		{
			if((e.KeyChar == '.' || e.KeyChar == ',') && (((TextBox)sender).Text.Length == 1))
			{
				e.Handled = true;
				return;
			}
			else
			{
				if (e.KeyChar == '.')
				{
					if (!trinfinity) SendKeys.Send(",");
					e.Handled = true;
				}
				
				bool tienePunto = false;
				
				if(((TextBox)sender).Text.IndexOf(",") >= 0)
				{
					tienePunto = true;
				}
				
				if(e.KeyChar == ',' & tienePunto)
				{
					e.Handled = true;
					return;
				}
				
				if ((e.KeyChar < '0' && e.KeyChar != 8 && e.KeyChar != ',') || e.KeyChar > '9')
				{
					e.Handled = true;
					return;
				}
				
			}
		}
		
		
		private void frmNuevoRecibo_Load(object sender, EventArgs e)
		{
			TiendaComun.CMBHelper.CargarFormasPago(recibo_formapago_fkComboBox);
			this.cargarEstados();
			this.recibo_estadoComboBox.SelectedValue = this.nuevo.recibo_estado;
			recibo_formapago_fkComboBox.SelectedValue = this.nuevo.recibo_formapago_fk;
		}
		
		void btnaceptar_Click(object sender, EventArgs e)
		{
			Decimal prueba;
			prueba = Decimal.Zero;
			Decimal.TryParse(recibo_cantidadTextBox.Text, System.Globalization.NumberStyles.Currency, null, out prueba);
			
			if (prueba > total)
			{
				MessageBox.Show("Cantidad a pagar excedida.", "Gestión Recibos", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			else if(this.recibo_estadoComboBox.SelectedValue == null)
			{
				MessageBox.Show("Seleccione el estado del nuevo recibo.", "Gestión Recibos", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			else if (this.recibo_cantidadTextBox.Text.Trim().Length == 0)
			{
				MessageBox.Show("Especifique la cantidad a cobrar en el recibo.", "Gestión Recibos", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			else
			{
				this.nuevoRecivo.recibo_cantidad = prueba;
				nuevoRecivo.recibo_estado = (int)recibo_estadoComboBox.SelectedValue;
				nuevoRecivo.recibo_estado_nombre = recibo_estadoComboBox.Text;
				nuevoRecivo.recibo_formapago_fk = (int)recibo_formapago_fkComboBox.SelectedValue;
				nuevoRecivo.recibo_femision = this.recibo_femisionDateTimePicker.Value.Date;
				
				EstadoReciboDS ds = new EstadoReciboDS();
				
				// INDICAR SI ESTE ESTADO ES PAGADO O NO..
				if (TiendaNegocio.EstadoRecibosCN.SePuedePagar(ds, int.Parse(recibo_estadoComboBox.SelectedValue.ToString())))
				{
					this.nuevoRecivo.recibo_pagado = true;
				}
				else
				{
					this.nuevoRecivo.recibo_pagado = false;
				}
				
				nuevoRecivo.recibo_notainterna = recibo_notainternaTextBox.Text;
				this.aceptado = true;
				this.DialogResult = DialogResult.OK;
			}
		}
		
		void btncancelar_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		
		private bool aceptado = false;
		void frmNuevoRecibo_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(!aceptado) this.DialogResult = DialogResult.Cancel;
		}
		
		bool primeraCarga = true;
		void recibo_estadoComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!primeraCarga)
			{
				if(recibo_estadoComboBox.SelectedValue != null)
				{
					ReciboDS.ERP_RECIBORow n = nuevoRecivo;
					
					n.recibo_estado = int.Parse(recibo_estadoComboBox.SelectedValue.ToString());
					n.recibo_estado_nombre = recibo_estadoComboBox.Text;
					n.EndEdit();
					
					EstadoReciboDS ds = new EstadoReciboDS();
					
					// INDICAR SI ESTE ESTADO ES PAGADO O NO..
					if (TiendaNegocio.EstadoRecibosCN.SePuedePagar(ds, n.recibo_estado))
					{
						this.recibo_pagadoCheckBox.Enabled = true;
					}
					else
					{
						this.recibo_pagadoCheckBox.Enabled = false;
						this.recibo_pagadoCheckBox.Checked = false;
						n.recibo_pagado = false;
					}
					primeraCarga = false;
				}
				primeraCarga = false;
			}
			else
			{
				primeraCarga = false;
			}
		}
		
		void recibo_cantidadTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Decimal importe = Decimal.Zero;
			Decimal.TryParse(recibo_cantidadTextBox.Text, System.Globalization.NumberStyles.Currency, null, out importe);
			if(importe == Decimal.Zero)
			{
				errCantidad.SetError(recibo_cantidadTextBox,"La cantidad especificada no es válida");
				e.Cancel = true;
			}
			else
			{
				if (importe > total)
				{
					errCantidad.SetError(recibo_cantidadTextBox,"Cantidad a pagar excedida");
					e.Cancel = true;
				}
				else
				{
					errCantidad.SetError(recibo_cantidadTextBox,"");
					e.Cancel=false;
				}
			}
		}
		
		void recibo_cantidadTextBox_Enter(object sender, EventArgs e)
		{
			TextBox tb = sender as TextBox;
			tb.BackColor = SystemColors.Info;
		}
		
		void recibo_cantidadTextBox_Leave(object sender, EventArgs e)
		{
			TextBox tb = sender as TextBox;
			tb.BackColor = SystemColors.Window;
		}
		
		void frmNuevoRecibo_KeyUp(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
			{
				e.Handled = true;
				if (this.Validate()) btnaceptar_Click(sender, new EventArgs());
			}
			if(e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				this.Close();
			}
		}
		private System.Windows.Forms.ImageList imgmarcas;
		private System.Windows.Forms.ImageList imgstatus;
		private Label label1;
		private Label lblnosuperior;
		private System.Windows.Forms.ErrorProvider errCantidad;
		private ToolStrip toolStrip1;
		private ToolStripButton toolStripButton1;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton toolStripButton2;
		private ComboBox recibo_formapago_fkComboBox;
		private System.ComponentModel.IContainer components = null;
		
		
		void recibo_femisionDateTimePicker_ValueChanged(object sender, EventArgs e)
		{
			
		}
		void recibo_femisionLabel_Click(object sender, EventArgs e)
		{
			
		}
		void label1_Click(object sender, EventArgs e)
		{
			
		}
		void recibo_cantidadTextBox_TextChanged(object sender, EventArgs e)
		{
			
		}
		void recibo_cantidadLabel_Click(object sender, EventArgs e)
		{
			
		}
		void label3_Click(object sender, EventArgs e)
		{
			
		}
		void recibo_pagadoLabel_Click(object sender, EventArgs e)
		{
			
		}
		void recibo_notainternaTextBox_TextChanged(object sender, EventArgs e)
		{
			
		}
		void label2_Click(object sender, EventArgs e)
		{
			
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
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
			System.Windows.Forms.Label label3;
			System.Windows.Forms.Label label2;
			System.Windows.Forms.Label recibo_pagadoLabel;
			System.Windows.Forms.Label recibo_cantidadLabel;
			System.Windows.Forms.Label recibo_femisionLabel;
			System.Windows.Forms.Label recibo_formapago_fkLabel;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuevoRecibo));
			this.recibo_estadoComboBox = new System.Windows.Forms.ComboBox();
			this.recibo_notainternaTextBox = new System.Windows.Forms.TextBox();
			this.recibo_pagadoCheckBox = new System.Windows.Forms.CheckBox();
			this.recibo_cantidadTextBox = new System.Windows.Forms.TextBox();
			this.recibo_femisionDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.lblnosuperior = new System.Windows.Forms.Label();
			this.imgmarcas = new System.Windows.Forms.ImageList(this.components);
			this.imgstatus = new System.Windows.Forms.ImageList(this.components);
			this.errCantidad = new System.Windows.Forms.ErrorProvider(this.components);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.recibo_formapago_fkComboBox = new System.Windows.Forms.ComboBox();
			label3 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			recibo_pagadoLabel = new System.Windows.Forms.Label();
			recibo_cantidadLabel = new System.Windows.Forms.Label();
			recibo_femisionLabel = new System.Windows.Forms.Label();
			recibo_formapago_fkLabel = new System.Windows.Forms.Label();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errCantidad)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(recibo_formapago_fkLabel);
			this.gradientPanel1.Controls.Add(this.recibo_formapago_fkComboBox);
			this.gradientPanel1.Controls.Add(this.toolStrip1);
			this.gradientPanel1.Controls.Add(this.recibo_femisionDateTimePicker);
			this.gradientPanel1.Controls.Add(this.lblnosuperior);
			this.gradientPanel1.Controls.Add(recibo_femisionLabel);
			this.gradientPanel1.Controls.Add(this.label1);
			this.gradientPanel1.Controls.Add(this.recibo_cantidadTextBox);
			this.gradientPanel1.Controls.Add(recibo_cantidadLabel);
			this.gradientPanel1.Controls.Add(this.recibo_pagadoCheckBox);
			this.gradientPanel1.Controls.Add(label3);
			this.gradientPanel1.Controls.Add(recibo_pagadoLabel);
			this.gradientPanel1.Controls.Add(this.recibo_estadoComboBox);
			this.gradientPanel1.Controls.Add(this.recibo_notainternaTextBox);
			this.gradientPanel1.Controls.Add(label2);
			this.gradientPanel1.Size = new System.Drawing.Size(398, 268);
			this.gradientPanel1.TabIndex = 28;
			this.gradientPanel1.Controls.SetChildIndex(label2, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.recibo_notainternaTextBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.recibo_estadoComboBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(recibo_pagadoLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(label3, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.recibo_pagadoCheckBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(recibo_cantidadLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.recibo_cantidadTextBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
			this.gradientPanel1.Controls.SetChildIndex(recibo_femisionLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.lblnosuperior, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.recibo_femisionDateTimePicker, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.recibo_formapago_fkComboBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(recibo_formapago_fkLabel, 0);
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
			this.lblTitulo.Size = new System.Drawing.Size(398, 33);
			this.lblTitulo.Text = "Nuevo Recibo";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(398, 268);
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label3.ForeColor = System.Drawing.SystemColors.ControlText;
			label3.Location = new System.Drawing.Point(59, 128);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(43, 13);
			label3.TabIndex = 52;
			label3.Text = "Estado:";
			label3.Click += new System.EventHandler(this.label3_Click);
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label2.ForeColor = System.Drawing.SystemColors.ControlText;
			label2.Location = new System.Drawing.Point(36, 155);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(66, 13);
			label2.TabIndex = 50;
			label2.Text = "Nota Interna";
			label2.Click += new System.EventHandler(this.label2_Click);
			// 
			// recibo_pagadoLabel
			// 
			recibo_pagadoLabel.AutoSize = true;
			recibo_pagadoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			recibo_pagadoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			recibo_pagadoLabel.Location = new System.Drawing.Point(317, 95);
			recibo_pagadoLabel.Name = "recibo_pagadoLabel";
			recibo_pagadoLabel.Size = new System.Drawing.Size(47, 13);
			recibo_pagadoLabel.TabIndex = 40;
			recibo_pagadoLabel.Text = "Pagado:";
			recibo_pagadoLabel.Visible = false;
			recibo_pagadoLabel.Click += new System.EventHandler(this.recibo_pagadoLabel_Click);
			// 
			// recibo_cantidadLabel
			// 
			recibo_cantidadLabel.AutoSize = true;
			recibo_cantidadLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			recibo_cantidadLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			recibo_cantidadLabel.Location = new System.Drawing.Point(153, 46);
			recibo_cantidadLabel.Name = "recibo_cantidadLabel";
			recibo_cantidadLabel.Size = new System.Drawing.Size(52, 13);
			recibo_cantidadLabel.TabIndex = 44;
			recibo_cantidadLabel.Text = "Cantidad:";
			recibo_cantidadLabel.Click += new System.EventHandler(this.recibo_cantidadLabel_Click);
			// 
			// recibo_femisionLabel
			// 
			recibo_femisionLabel.AutoSize = true;
			recibo_femisionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			recibo_femisionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			recibo_femisionLabel.Location = new System.Drawing.Point(9, 46);
			recibo_femisionLabel.Name = "recibo_femisionLabel";
			recibo_femisionLabel.Size = new System.Drawing.Size(101, 13);
			recibo_femisionLabel.TabIndex = 45;
			recibo_femisionLabel.Text = "Fecha Vencimiento:";
			recibo_femisionLabel.Click += new System.EventHandler(this.recibo_femisionLabel_Click);
			// 
			// recibo_formapago_fkLabel
			// 
			recibo_formapago_fkLabel.AutoSize = true;
			recibo_formapago_fkLabel.Location = new System.Drawing.Point(19, 100);
			recibo_formapago_fkLabel.Name = "recibo_formapago_fkLabel";
			recibo_formapago_fkLabel.Size = new System.Drawing.Size(83, 13);
			recibo_formapago_fkLabel.TabIndex = 58;
			recibo_formapago_fkLabel.Text = "Forma de pago:";
			// 
			// recibo_estadoComboBox
			// 
			this.recibo_estadoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.recibo_estadoComboBox.FormattingEnabled = true;
			this.recibo_estadoComboBox.Location = new System.Drawing.Point(108, 126);
			this.recibo_estadoComboBox.Name = "recibo_estadoComboBox";
			this.recibo_estadoComboBox.Size = new System.Drawing.Size(125, 21);
			this.recibo_estadoComboBox.TabIndex = 2;
			this.recibo_estadoComboBox.SelectedIndexChanged += new System.EventHandler(this.recibo_estadoComboBox_SelectedIndexChanged);
			// 
			// recibo_notainternaTextBox
			// 
			this.recibo_notainternaTextBox.Location = new System.Drawing.Point(108, 155);
			this.recibo_notainternaTextBox.Multiline = true;
			this.recibo_notainternaTextBox.Name = "recibo_notainternaTextBox";
			this.recibo_notainternaTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.recibo_notainternaTextBox.Size = new System.Drawing.Size(224, 62);
			this.recibo_notainternaTextBox.TabIndex = 4;
			this.recibo_notainternaTextBox.TextChanged += new System.EventHandler(this.recibo_notainternaTextBox_TextChanged);
			this.recibo_notainternaTextBox.Enter += new System.EventHandler(this.recibo_cantidadTextBox_Enter);
			this.recibo_notainternaTextBox.Leave += new System.EventHandler(this.recibo_cantidadTextBox_Leave);
			// 
			// recibo_pagadoCheckBox
			// 
			this.recibo_pagadoCheckBox.Enabled = false;
			this.recibo_pagadoCheckBox.Location = new System.Drawing.Point(339, 111);
			this.recibo_pagadoCheckBox.Name = "recibo_pagadoCheckBox";
			this.recibo_pagadoCheckBox.Size = new System.Drawing.Size(25, 24);
			this.recibo_pagadoCheckBox.TabIndex = 3;
			this.recibo_pagadoCheckBox.Visible = false;
			// 
			// recibo_cantidadTextBox
			// 
			this.recibo_cantidadTextBox.BackColor = System.Drawing.Color.White;
			this.recibo_cantidadTextBox.ForeColor = System.Drawing.Color.Navy;
			this.recibo_cantidadTextBox.Location = new System.Drawing.Point(156, 68);
			this.recibo_cantidadTextBox.Name = "recibo_cantidadTextBox";
			this.recibo_cantidadTextBox.Size = new System.Drawing.Size(79, 21);
			this.recibo_cantidadTextBox.TabIndex = 1;
			this.recibo_cantidadTextBox.TextChanged += new System.EventHandler(this.recibo_cantidadTextBox_TextChanged);
			this.recibo_cantidadTextBox.Enter += new System.EventHandler(this.recibo_cantidadTextBox_Enter);
			this.recibo_cantidadTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.soloNumeros);
			this.recibo_cantidadTextBox.Leave += new System.EventHandler(this.recibo_cantidadTextBox_Leave);
			this.recibo_cantidadTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.recibo_cantidadTextBox_Validating);
			// 
			// recibo_femisionDateTimePicker
			// 
			this.recibo_femisionDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.recibo_femisionDateTimePicker.Location = new System.Drawing.Point(12, 67);
			this.recibo_femisionDateTimePicker.Name = "recibo_femisionDateTimePicker";
			this.recibo_femisionDateTimePicker.Size = new System.Drawing.Size(98, 21);
			this.recibo_femisionDateTimePicker.TabIndex = 0;
			this.recibo_femisionDateTimePicker.ValueChanged += new System.EventHandler(this.recibo_femisionDateTimePicker_ValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(239, 45);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 13);
			this.label1.TabIndex = 55;
			this.label1.Text = "No superior a:";
			this.label1.Click += new System.EventHandler(this.label1_Click);
			// 
			// lblnosuperior
			// 
			this.lblnosuperior.AutoSize = true;
			this.lblnosuperior.Location = new System.Drawing.Point(268, 71);
			this.lblnosuperior.Name = "lblnosuperior";
			this.lblnosuperior.Size = new System.Drawing.Size(25, 13);
			this.lblnosuperior.TabIndex = 56;
			this.lblnosuperior.Text = "30€";
			// 
			// imgmarcas
			// 
			this.imgmarcas.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgmarcas.ImageStream")));
			this.imgmarcas.TransparentColor = System.Drawing.Color.Transparent;
			this.imgmarcas.Images.SetKeyName(0, "amarillo.gif");
			this.imgmarcas.Images.SetKeyName(1, "azul.gif");
			this.imgmarcas.Images.SetKeyName(2, "rojo.gif");
			this.imgmarcas.Images.SetKeyName(3, "SinMarca.gif");
			this.imgmarcas.Images.SetKeyName(4, "verde.gif");
			// 
			// imgstatus
			// 
			this.imgstatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgstatus.ImageStream")));
			this.imgstatus.TransparentColor = System.Drawing.Color.Transparent;
			this.imgstatus.Images.SetKeyName(0, "vencido.gif");
			this.imgstatus.Images.SetKeyName(1, "pagado.gif");
			this.imgstatus.Images.SetKeyName(2, "regular.gif");
			this.imgstatus.Images.SetKeyName(3, "vencenmes.gif");
			// 
			// errCantidad
			// 
			this.errCantidad.ContainerControl = this;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			        	this.toolStripButton1,
			        	this.toolStripSeparator1,
			        	this.toolStripButton2});
			this.toolStrip1.Location = new System.Drawing.Point(0, 229);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(398, 39);
			this.toolStrip1.TabIndex = 57;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = global::galriVik.Resource22.applications_system;
			this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(99, 36);
			this.toolStripButton1.Text = "F3 Aceptar";
			this.toolStripButton1.Click += new System.EventHandler(this.btnaceptar_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.Image = global::galriVik.Resource22.system_log_out;
			this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(102, 36);
			this.toolStripButton2.Text = "ESC Cancelar";
			this.toolStripButton2.Click += new System.EventHandler(this.btncancelar_Click);
			// 
			// recibo_formapago_fkComboBox
			// 
			this.recibo_formapago_fkComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.recibo_formapago_fkComboBox.FormattingEnabled = true;
			this.recibo_formapago_fkComboBox.Location = new System.Drawing.Point(108, 97);
			this.recibo_formapago_fkComboBox.Name = "recibo_formapago_fkComboBox";
			this.recibo_formapago_fkComboBox.Size = new System.Drawing.Size(151, 21);
			this.recibo_formapago_fkComboBox.TabIndex = 59;
			// 
			// frmNuevoRecibo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(398, 268);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmNuevoRecibo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Nuevo Recibo";
			this.Titulo = "Nuevo Recibo";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNuevoRecibo_FormClosing);
			this.Load += new System.EventHandler(this.frmNuevoRecibo_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNuevoRecibo_KeyUp);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errCantidad)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
