/*
 * Provides a dialog for editing one supplier bank account row, which is bound to the bank, branch,
 * control digit, account, notes and default-bank controls. Field Validating handlers check each
 * part's length. The branch and control-digit boxes move focus forward once full. Accept commits
 * the bound edits, then checks the whole account and sets DialogResult to OK or Cancel. Keyboard
 * handlers map Escape and configured keys to close, accept, cancel or open the bank lookup. The
 * default-bank helpers work over a ProveedorDS held by the form, which is a separate object from
 * the row passed in.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using galriVik.Genericas;
using TiendaNegocio;
using TiendaComun;
using TiendaDatos;

namespace galriVik.Proveedores
{
	/// <summary>
	/// Descripción breve de frmBancoProveed.
	/// </summary>
	public class frmFichaBancoProv : ControlFormulario.FormBase
	{
		private System.Windows.Forms.BindingSource proveedorDS_ERP_PROVEEDOR_BANCORowBindingSource;
		private System.Windows.Forms.TextBox provBanco_bancoTextBox;
		private System.Windows.Forms.TextBox provBanco_oficinaTextBox;
		private System.Windows.Forms.TextBox provBanco_DCTextBox;
		private System.Windows.Forms.TextBox provBanco_CuentaTextBox;
		private System.Windows.Forms.TextBox provBanco_NotaTextBox;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
		private System.Windows.Forms.ToolStripButton bAceptar;
		private System.Windows.Forms.ToolStripButton bSalir;
		private System.Windows.Forms.TextBox lbldescbanco;
		/// <summary>
		/// A new dataset is created with the form; hayBancoDefecto and establecerDefecto iterate
		/// its ERP_PROVEEDOR_BANCO table, not the row given to the constructor.
		/// </summary>
		private ProveedorDS provDS = new ProveedorDS();
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		/// <summary>
		/// Read once when the form is built; when true, Enter is swallowed without being turned
		/// into Tab.
		/// </summary>
		bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        private System.Windows.Forms.CheckBox bancoProv_defectoCheckBox;
		private System.ComponentModel.IContainer components = null;

		public frmFichaBancoProv(ProveedorDS.ERP_PROVEEDOR_BANCORow datosBanco)
		{
			InitializeComponent();
			// Replaces the design-time type set in InitializeComponent with the actual row, so
			// this must run after InitializeComponent creates the bindings.
			this.proveedorDS_ERP_PROVEEDOR_BANCORowBindingSource.DataSource = datosBanco;
		}

		private void bttAceptar_Click(object sender, System.EventArgs e)
		{
			// Pushes the text box values into the row first, so the row holds the edits even when
			// the account check below fails.
			this.proveedorDS_ERP_PROVEEDOR_BANCORowBindingSource.EndEdit();
			if (	this.ValidaCuentaBanco() == true	)
			{
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Los datos de la cuenta son incorrectos.","Datos Bancarios",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk);
				// On a modal dialog this closes it as cancelled, while the bound row already
				// carries the rejected values.
				this.DialogResult = DialogResult.Cancel;
			}
		}

		// con esta función comprobamos si ya hay algún banco marcado por defecto.
		private bool hayBancoDefecto()
		{
			// Returns on the first flagged row; an empty table gives false.
			foreach(ProveedorDS.ERP_PROVEEDOR_BANCORow lineasRow in provDS.ERP_PROVEEDOR_BANCO)
			{
				if(lineasRow.provBanco_defecto)
				{
					return true;
				}
			}

			return false;
		}

		// con esta función establecemos el banco por defecto.
		private void establecerDefecto(ProveedorDS provDS, int banco, bool defecto)
		{
			// If a default exists and defecto is set, banco becomes the only default. If none
			// exists, defecto false prompts the user and Yes does the same, while defecto true
			// does it directly. Rows are matched by provBanco_id, so an id with no row clears
			// every flag.
			if(this.hayBancoDefecto())
			{
				if(defecto)
				{
					// si he marcado defecto, busco en la cxobox y en el datatable, los demás set de banco a false
					foreach(ProveedorDS.ERP_PROVEEDOR_BANCORow lineasRow in provDS.ERP_PROVEEDOR_BANCO)
					{
						if(lineasRow.provBanco_id == banco)
						{
							lineasRow.provBanco_defecto = true;
						}
						else
						{
							lineasRow.provBanco_defecto = false;
						}
					}
				}
			}
			else
			{
				if(! defecto)
				{
					DialogResult resultado = MessageBox.Show("No ha indicado que banco se tomará por defecto para los recibos, ¿ desea establecer el actual ?",
											"Cuentas Bancarias Cliente", 
											MessageBoxButtons.YesNo, 
											MessageBoxIcon.Question);
		
					if(resultado == DialogResult.Yes)
					{
						foreach(ProveedorDS.ERP_PROVEEDOR_BANCORow clienteRow in provDS.ERP_PROVEEDOR_BANCO)
						{
							if(clienteRow.provBanco_id == banco)
							{
								clienteRow.provBanco_defecto = true;
							}
							else
							{
								clienteRow.provBanco_defecto = false;
							}
						}
					}
					else
					{
						MessageBox.Show("No ha especificado el banco por defecto del cliente.", "Cuentas Bancarias Cliente", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else
				{
					if(defecto)
					{
						foreach(ProveedorDS.ERP_PROVEEDOR_BANCORow clienteRow in provDS.ERP_PROVEEDOR_BANCO)
						{
							if(clienteRow.provBanco_id == banco)
							{
								clienteRow.provBanco_defecto = true;
							}
							else
							{
								clienteRow.provBanco_defecto = false;
							}
						}
					}
				}
			}
			// dejamos de editar el datatable
			provDS.ERP_PROVEEDOR.EndInit();
		}

		// el boton de cancelar, lo unico que hago es cerrar.
		private void bttCancelar_Click(object sender, System.EventArgs e)
		{
			//Cancelar el registro actual
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Requires exact lengths 4, 4, 2 and 10 (20 characters in all). A wrong length returns
		/// false without setting an error icon. On success, every error is cleared, not only the
		/// account box's.
		/// </summary>
		private bool ValidaCuentaBanco()
		{
			if (this.provBanco_bancoTextBox.Text.Length == 4 && this.provBanco_oficinaTextBox.Text.Length == 4 && this.provBanco_DCTextBox.Text.Length == 2 && this.provBanco_CuentaTextBox.Text.Length == 10)
			{
				if (!TiendaComun.Funciones.ValidaCodigoCuentaCliente(this.provBanco_bancoTextBox.Text,
																		this.provBanco_oficinaTextBox.Text,
																		this.provBanco_DCTextBox.Text,
																		this.provBanco_CuentaTextBox.Text))
				{
					this.errorProvider1.SetError(this.provBanco_CuentaTextBox, "La cuenta introducida no es correcta");
					return false;
				}
				else
				{
					this.errorProvider1.Clear();
					return true;
				}
			}
			else
				return false;
		}

		/// <summary>
		/// The selector returns an empty string when nothing is chosen, and the fields are then
		/// left unchanged.
		/// </summary>
		private void bttBusqBanco_Click(object sender, System.EventArgs e)
		{
			string codigo = "";
			codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Bancos);
			if (codigo != "")
			{
				provBanco_bancoTextBox.Text = codigo;
				lbldescbanco.Text = BancoCN.BancoToString(codigo);
			}
		}

		/// <summary>
		/// A blank code is allowed. An unknown code cancels validation, which keeps focus in the
		/// box. The description is refreshed only for a known code.
		/// </summary>
		private void provBanco_bancoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.provBanco_bancoTextBox.Text != "")
			{
				e.Cancel = !BancoCN.ExisteCodigo(this.provBanco_bancoTextBox.Text);
				if (!e.Cancel)
				{
					lbldescbanco.Text =BancoCN.BancoToString(this.provBanco_bancoTextBox.Text);
				}
			}
		}

		/// <summary>
		/// At 4 characters, which is also MaxLength, focus jumps to the control digits with their
		/// text selected for overwrite.
		/// </summary>
		private void provBanco_oficinaTextBox_TextChanged(object sender, System.EventArgs e)
		{
			if (this.provBanco_oficinaTextBox.Text.Length == 4)
			{
				this.provBanco_DCTextBox.Focus();
				this.provBanco_DCTextBox.SelectAll();
			}		
		}

		/// <summary>
		/// A blank branch passes. With 4 characters, the full account check runs only for its error
		/// icon, and its result does not stop focus from leaving.
		/// </summary>
		private void provBanco_oficinaTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.provBanco_oficinaTextBox.Text != "")
			{
				if (!(this.provBanco_oficinaTextBox.Text.Length == 4))
				{
					MessageBox.Show("El código de la oficina debe de tener 4 digitos", "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					e.Cancel = true;
				}
				else
				{
					this.ValidaCuentaBanco();
				}
			}
		}

		/// <summary>
		/// At 2 characters focus moves on to the account box, as the branch box does.
		/// </summary>
		private void provBanco_DCTextBox_TextChanged(object sender, System.EventArgs e)
		{
			if (this.provBanco_DCTextBox.Text.Length == 2)
			{
				this.provBanco_CuentaTextBox.Focus();
				this.provBanco_CuentaTextBox.SelectAll();
			}
		}


		/// <summary>
		/// Same pattern as the branch check, with a required length of 2.
		/// </summary>
		private void provBanco_DCTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.provBanco_DCTextBox.Text != "")
			{
				if (!(this.provBanco_DCTextBox.Text.Length == 2))
				{
					MessageBox.Show("El código de control debe de tener 2 digitos", "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					e.Cancel = true;
				}
				else
				{
					this.ValidaCuentaBanco();
				}
			}
		}

		/// <summary>
		/// Same pattern, with a required length of 10.
		/// </summary>
		private void provBanco_CuentaTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.provBanco_CuentaTextBox.Text != "")
			{
				if (!(this.provBanco_CuentaTextBox.Text.Length == 10))
				{
					MessageBox.Show("El código de la cuenta debe de tener 10 digitos", "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					e.Cancel = true;
				}
				else
				{
					this.ValidaCuentaBanco();
				}
			}
		}

		/// <summary>
		/// Enter is marked handled in both cases, so the control never receives it; Tab is sent
		/// only when trinfinity is false.
		/// </summary>
		private void frmBancoProveed_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == Convert.ToChar(Keys.Return))
			{
				if (!trinfinity) System.Windows.Forms.SendKeys.Send("{TAB}");
				e.Handled = true;
			}
		}

		/// <summary>
		/// The three checks are independent, so a key matching more than one code runs each
		/// matching action in turn.
		/// </summary>
		private void frmBancoProveed_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
				e.Handled=true;
			}

			// Ctrl together with the save key is excluded here.
			if (e.KeyCode == TiendaComun.KeyData.tguarda && e.Control == false)
			{
				this.bttAceptar_Click(sender, new System.EventArgs());
				e.Handled=true;
			}

			if (e.KeyCode == TiendaComun.KeyData.tinserta)
			{
				this.bttCancelar_Click(sender, new System.EventArgs());
				e.Handled=true;
			}
		}

		/// <summary>
		/// The configured edit key opens the same bank selector as the lookup action.
		/// </summary>
		private void provBanco_bancoTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == TiendaComun.KeyData.tedita)
			{
				this.bttBusqBanco_Click(sender, new System.EventArgs());
			}
		}

		/// <summary>
		/// Reuses the bank validation to fill the description for an existing code; the fresh
		/// CancelEventArgs is discarded, so an unknown code does not block loading.
		/// </summary>
		private void frmBancoProveed_Load(object sender, System.EventArgs e)
		{
			this.provBanco_bancoTextBox_Validating(sender, new System.ComponentModel.CancelEventArgs());		
		}

		/// <summary>
		/// Clean up any resources being used.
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
		/// Builds the layout and binds the text boxes and checkbox to the row's provBanco_*
		/// columns. MaxLength 4/4/2/10 matches the lengths ValidaCuentaBanco demands. The navigator
		/// serves only as a toolbar holding the Aceptar and Salir buttons, with its navigation
		/// items nulled.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFichaBancoProv));
			this.provBanco_bancoTextBox = new System.Windows.Forms.TextBox();
			this.proveedorDS_ERP_PROVEEDOR_BANCORowBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.provBanco_oficinaTextBox = new System.Windows.Forms.TextBox();
			this.provBanco_DCTextBox = new System.Windows.Forms.TextBox();
			this.provBanco_CuentaTextBox = new System.Windows.Forms.TextBox();
			this.provBanco_NotaTextBox = new System.Windows.Forms.TextBox();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.bAceptar = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.lbldescbanco = new System.Windows.Forms.TextBox();
			this.bancoProv_defectoCheckBox = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label provBancoBancoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label provBancoOficinaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label provBancoDCLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label provBancoCuentaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label provBancoNotaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label bancoProv_defectoLabel = new System.Windows.Forms.Label();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.proveedorDS_ERP_PROVEEDOR_BANCORowBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.bancoProv_defectoCheckBox);
			this.gradientPanel1.Controls.Add(bancoProv_defectoLabel);
			this.gradientPanel1.Controls.Add(this.lbldescbanco);
			this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
			this.gradientPanel1.Controls.Add(this.provBanco_bancoTextBox);
			this.gradientPanel1.Controls.Add(provBancoNotaLabel);
			this.gradientPanel1.Controls.Add(provBancoBancoLabel);
			this.gradientPanel1.Controls.Add(this.provBanco_NotaTextBox);
			this.gradientPanel1.Controls.Add(provBancoCuentaLabel);
			this.gradientPanel1.Controls.Add(this.provBanco_oficinaTextBox);
			this.gradientPanel1.Controls.Add(this.provBanco_CuentaTextBox);
			this.gradientPanel1.Controls.Add(provBancoOficinaLabel);
			this.gradientPanel1.Controls.Add(provBancoDCLabel);
			this.gradientPanel1.Controls.Add(this.provBanco_DCTextBox);
			this.gradientPanel1.Size = new System.Drawing.Size(486, 280);
			this.gradientPanel1.TabIndex = 28;
			this.gradientPanel1.Controls.SetChildIndex(this.provBanco_DCTextBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(provBancoDCLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(provBancoOficinaLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.provBanco_CuentaTextBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.provBanco_oficinaTextBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(provBancoCuentaLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.provBanco_NotaTextBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(provBancoBancoLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(provBancoNotaLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.provBanco_bancoTextBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.lbldescbanco, 0);
			this.gradientPanel1.Controls.SetChildIndex(bancoProv_defectoLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.bancoProv_defectoCheckBox, 0);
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
			this.lblTitulo.Size = new System.Drawing.Size(486, 33);
			this.lblTitulo.Text = "Datos del banco";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(486, 280);
			// 
			// provBancoBancoLabel
			// 
			provBancoBancoLabel.AutoSize = true;
			provBancoBancoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			provBancoBancoLabel.Location = new System.Drawing.Point(67, 42);
			provBancoBancoLabel.Name = "provBanco_bancoLabel";
			provBancoBancoLabel.Size = new System.Drawing.Size(40, 13);
			provBancoBancoLabel.TabIndex = 1;
			provBancoBancoLabel.Text = "Banco:";
			// 
			// provBancoOficinaLabel
			// 
			provBancoOficinaLabel.AutoSize = true;
			provBancoOficinaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			provBancoOficinaLabel.Location = new System.Drawing.Point(63, 69);
			provBancoOficinaLabel.Name = "provBanco_oficinaLabel";
			provBancoOficinaLabel.Size = new System.Drawing.Size(44, 13);
			provBancoOficinaLabel.TabIndex = 2;
			provBancoOficinaLabel.Text = "Oficina:";
			// 
			// provBancoDCLabel
			// 
			provBancoDCLabel.AutoSize = true;
			provBancoDCLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			provBancoDCLabel.Location = new System.Drawing.Point(82, 97);
			provBancoDCLabel.Name = "provBanco_DCLabel";
			provBancoDCLabel.Size = new System.Drawing.Size(25, 13);
			provBancoDCLabel.TabIndex = 4;
			provBancoDCLabel.Text = "DC:";
			// 
			// provBancoCuentaLabel
			// 
			provBancoCuentaLabel.AutoSize = true;
			provBancoCuentaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			provBancoCuentaLabel.Location = new System.Drawing.Point(61, 124);
			provBancoCuentaLabel.Name = "provBanco_CuentaLabel";
			provBancoCuentaLabel.Size = new System.Drawing.Size(46, 13);
			provBancoCuentaLabel.TabIndex = 6;
			provBancoCuentaLabel.Text = "Cuenta:";
			// 
			// provBancoNotaLabel
			// 
			provBancoNotaLabel.AutoSize = true;
			provBancoNotaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			provBancoNotaLabel.Location = new System.Drawing.Point(25, 152);
			provBancoNotaLabel.Name = "provBanco_NotaLabel";
			provBancoNotaLabel.Size = new System.Drawing.Size(82, 13);
			provBancoNotaLabel.TabIndex = 8;
			provBancoNotaLabel.Text = "Observaciones:";
			// 
            // bancoProv_defectoLabel
            // 
            bancoProv_defectoLabel.AutoSize = true;
            bancoProv_defectoLabel.BackColor = System.Drawing.Color.Transparent;
            bancoProv_defectoLabel.Location = new System.Drawing.Point(8, 226);
            bancoProv_defectoLabel.Name = "bancoCliente_defectoLabel";
            bancoProv_defectoLabel.Size = new System.Drawing.Size(99, 13);
            bancoProv_defectoLabel.TabIndex = 112;
            bancoProv_defectoLabel.Text = "Banco por defecto:";
			// 
			// provBanco_bancoTextBox
			// 
			this.provBanco_bancoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.proveedorDS_ERP_PROVEEDOR_BANCORowBindingSource, "provBanco_banco", true));
			this.provBanco_bancoTextBox.Location = new System.Drawing.Point(113, 39);
			this.provBanco_bancoTextBox.MaxLength = 4;
			this.provBanco_bancoTextBox.Name = "provBanco_bancoTextBox";
			this.provBanco_bancoTextBox.Size = new System.Drawing.Size(56, 21);
			this.provBanco_bancoTextBox.TabIndex = 0;
			this.provBanco_bancoTextBox.Tag = "B";
			this.provBanco_bancoTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.provBanco_bancoTextBox_KeyUp);
			this.provBanco_bancoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.provBanco_bancoTextBox_Validating);
			// 
			// proveedorDS_ERP_PROVEEDOR_BANCORowBindingSource
			// 
			this.proveedorDS_ERP_PROVEEDOR_BANCORowBindingSource.DataSource = typeof(TiendaDatos.ProveedorDS.ERP_PROVEEDOR_BANCORow);
			// 
			// provBanco_oficinaTextBox
			// 
			this.provBanco_oficinaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.proveedorDS_ERP_PROVEEDOR_BANCORowBindingSource, "provBanco_oficina", true));
			this.provBanco_oficinaTextBox.Location = new System.Drawing.Point(113, 66);
			this.provBanco_oficinaTextBox.MaxLength = 4;
			this.provBanco_oficinaTextBox.Name = "provBanco_oficinaTextBox";
			this.provBanco_oficinaTextBox.Size = new System.Drawing.Size(56, 21);
			this.provBanco_oficinaTextBox.TabIndex = 1;
			this.provBanco_oficinaTextBox.TextChanged += new System.EventHandler(this.provBanco_oficinaTextBox_TextChanged);
			this.provBanco_oficinaTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.provBanco_oficinaTextBox_Validating);
			// 
			// provBanco_DCTextBox
			// 
			this.provBanco_DCTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.proveedorDS_ERP_PROVEEDOR_BANCORowBindingSource, "provBanco_DC", true));
			this.provBanco_DCTextBox.Location = new System.Drawing.Point(113, 94);
			this.provBanco_DCTextBox.MaxLength = 2;
			this.provBanco_DCTextBox.Name = "provBanco_DCTextBox";
			this.provBanco_DCTextBox.Size = new System.Drawing.Size(29, 21);
			this.provBanco_DCTextBox.TabIndex = 2;
			this.provBanco_DCTextBox.TextChanged += new System.EventHandler(this.provBanco_DCTextBox_TextChanged);
			this.provBanco_DCTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.provBanco_DCTextBox_Validating);
			// 
			// provBanco_CuentaTextBox
			// 
			this.provBanco_CuentaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.proveedorDS_ERP_PROVEEDOR_BANCORowBindingSource, "provBanco_Cuenta", true));
			this.provBanco_CuentaTextBox.Location = new System.Drawing.Point(113, 121);
			this.provBanco_CuentaTextBox.MaxLength = 10;
			this.provBanco_CuentaTextBox.Name = "provBanco_CuentaTextBox";
			this.provBanco_CuentaTextBox.Size = new System.Drawing.Size(105, 21);
			this.provBanco_CuentaTextBox.TabIndex = 3;
			this.provBanco_CuentaTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.provBanco_CuentaTextBox_Validating);
			// 
			// provBanco_NotaTextBox
			// 
			this.provBanco_NotaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.proveedorDS_ERP_PROVEEDOR_BANCORowBindingSource, "provBanco_Nota", true));
			this.provBanco_NotaTextBox.Location = new System.Drawing.Point(113, 149);
			this.provBanco_NotaTextBox.MaxLength = 250;
			this.provBanco_NotaTextBox.Multiline = true;
			this.provBanco_NotaTextBox.Name = "provBanco_NotaTextBox";
			this.provBanco_NotaTextBox.Size = new System.Drawing.Size(296, 70);
			this.provBanco_NotaTextBox.TabIndex = 4;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
			// 
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator2,
            this.bSalir});
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 251);
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(486, 29);
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 109;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
			// 
			// bAceptar
			// 
			this.bAceptar.Image = Resource22.aceptar;
			this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bAceptar.Name = "bAceptar";
			this.bAceptar.Size = new System.Drawing.Size(89, 26);
			this.bAceptar.Text = "F3 Aceptar";
			this.bAceptar.Click += new System.EventHandler(this.bttAceptar_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
			// 
			// bSalir
			// 
			this.bSalir.Image = Resource22.system_log_out;
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 26);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(this.bttCancelar_Click);
			// 
			// lbldescbanco
			// 
			this.lbldescbanco.Location = new System.Drawing.Point(175, 39);
			this.lbldescbanco.Name = "lbldescbanco";
			this.lbldescbanco.Size = new System.Drawing.Size(234, 21);
			this.lbldescbanco.TabIndex = 110;
			this.lbldescbanco.Tag = "I";
			// 
			// bancoProv_defectoCheckBox
			// 
			this.bancoProv_defectoCheckBox.AutoSize = true;
			this.bancoProv_defectoCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.bancoProv_defectoCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.proveedorDS_ERP_PROVEEDOR_BANCORowBindingSource, "provBanco_defecto", true));
			this.bancoProv_defectoCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bancoProv_defectoCheckBox.Location = new System.Drawing.Point(113, 228);
			this.bancoProv_defectoCheckBox.Name = "bancoProv_defectoCheckBox";
			this.bancoProv_defectoCheckBox.Size = new System.Drawing.Size(12, 11);
			this.bancoProv_defectoCheckBox.TabIndex = 111;
			this.bancoProv_defectoCheckBox.UseVisualStyleBackColor = false;
			// 
			// frmFichaBancoProv
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(486, 280);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmFichaBancoProv";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "";
			this.Titulo = "Datos del banco";
			this.Load += new System.EventHandler(this.frmBancoProveed_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBancoProveed_KeyPress);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmBancoProveed_KeyUp);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.proveedorDS_ERP_PROVEEDOR_BANCORowBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
