/*
 * Shows a dialog in which the user picks one action for a customer invoice and sets two marks on
 * it. The constructor that takes an invoice row fills the printed and sent check boxes from that
 * row. It then decides which options show, based on KeyData.Soy_Syvavo and the invoice's
 * accounting mark, and finally applies the user's permission. The caller reads the chosen action
 * and marks through the read-only properties once the dialog returns with DialogResult OK or
 * Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using TiendaComun;
using TiendaNegocioAlmacen;
using TiendaDatos;

namespace galriVik.Facturas
{
	/// <summary>
	/// Descripción breve de frmAccionFactura.
	/// </summary>
	public class frmAccionFactura : ControlFormulario.FormBase
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton rbImprime;
		private System.Windows.Forms.RadioButton rbRecibos;
		private System.Windows.Forms.RadioButton rbDetalles;
		private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
		private System.Windows.Forms.ToolStripButton bAceptar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton bSalir;
		private System.Windows.Forms.CheckBox chEnviado;
		private System.Windows.Forms.CheckBox chListado;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.RadioButton rbContabilidad;


		/// <summary>
		/// Each property reports the live state of one control, so its value is the user's choice
		/// only once the dialog has been closed.
		/// </summary>
		public bool Imprime { get { return this.rbImprime.Checked; } }
		public bool VerRecibos { get { return this.rbRecibos.Checked; } }
		public bool VerDetalles { get { return this.rbDetalles.Checked; } }
		public bool VerContabilidad { get { return this.rbContabilidad.Checked; } }

		public bool Listado { get { return this.chListado.Checked; } }
		public bool Enviado { get { return this.chEnviado.Checked ; } }
		private System.Windows.Forms.RadioButton RadioVencimientos;
		public bool Ver_Vencimientos { get { return this.RadioVencimientos.Checked; } }
		/// <summary>
		/// True unless the user picks another option, since the designer leaves rbalbaranes checked
		/// when the form opens.
		/// </summary>
		public bool Ver_Albaran { get { return this.rbalbaranes.Checked; } }

		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
		private System.Windows.Forms.RadioButton rbalbaranes;
	
		private System.ComponentModel.IContainer components = null;

		public frmAccionFactura()
		{
			//
			// Necesario para admitir el Diseñador Windows Forms
			//
			InitializeComponent();
		}
		/// <summary>
		/// Builds the dialog for one invoice row; the parameterless constructor skips all this
		/// setup and leaves every option as the designer set it.
		/// </summary>
		public frmAccionFactura(TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTERow fact)
		{
			InitializeComponent();
			// A null sent flag on the row counts as not sent, so the box starts unchecked; the
			// printed flag below follows the same rule.
			if(fact.IsalbaranCliente_EnviadoNull())
                this.chEnviado.Checked = false;
			else
                this.chEnviado.Checked = fact.albaranCliente_Enviado ;
			if(fact.IsalbaranCliente_ListadoNull())
                this.chListado.Checked = false;
			else
                this.chListado.Checked = fact.albaranCliente_Listado ;
            // Syvavo mode hides the option to clear the accounting mark. Otherwise it shows only
            // when the invoice carries the mark, and a null mark counts as unmarked.
            if (!TiendaComun.KeyData.Soy_Syvavo)
            {
                if (fact.IsCeconta_ContabNull())
                    this.rbContabilidad.Visible = false;
                else
                    this.rbContabilidad.Visible = fact.Ceconta_Contab;
            }
            else
                this.rbContabilidad.Visible = false;
            // In Syvavo mode the due dates option replaces Ver Recibos and takes its vertical
            // slot, so both never show at once.
            this.RadioVencimientos.Visible = KeyData.Soy_Syvavo;
            this.rbRecibos.Visible = !KeyData.Soy_Syvavo;
            if (KeyData.Soy_Syvavo)
                RadioVencimientos.Top = this.rbRecibos.Top;
			// Runs after the visibility rules, so a visible accounting option can still be
			// disabled for a user without the right.
			this.Permisos();
		}
		private void Permisos()
		{
			// Enables the option only when the current user holds the DESCONTABILIZAR FACTURAS
			// permission; whether it is visible is left unchanged.
			this.rbContabilidad.Enabled=BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "DESCONTABILIZAR FACTURAS");
		}

		private void rbImprime_CheckedChanged(object sender, System.EventArgs e)
		{
			// When this option becomes checked it clears the receipts, lines and due dates
			// options; unchecking it does nothing.
			if(this.rbImprime.Checked)
			{
				rbRecibos.Checked=false;
				rbDetalles.Checked=false;
				RadioVencimientos.Checked=false;
			}
		}

		private void rbRecibos_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.rbRecibos.Checked)
			{
				rbImprime.Checked=false;
				rbDetalles.Checked=false;
				RadioVencimientos.Checked=false;
			}
		}

		private void bttAceptar_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult on a form shown modally closes it, after which the caller reads
			// the properties.
			this.DialogResult = DialogResult.OK;
		}

		private void bttCancelar_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void rbDetalles_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.rbDetalles.Checked)
			{
				rbImprime.Checked=false;
				rbRecibos.Checked=false;
				RadioVencimientos.Checked=false;
			}
		}

		private void frmAccionFactura_Load(object sender, System.EventArgs e)
		{
			
		}

		private void frmAccionFactura_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The key held in KeyData.tedita accepts and Escape cancels, by calling the same
			// handlers as the toolbar buttons.
			if(e.KeyCode == KeyData.tedita) 
			{
				this.bttAceptar_Click (sender, e);
			}
			if(e.KeyCode == Keys.Escape) 
			{
				this.bttCancelar_Click(sender, e);
			}
		}

		private void chListado_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		private void RadioVencimientos_CheckedChanged(object sender, System.EventArgs e)
		{
			// Clears the print, receipts and lines options when this one becomes checked, like the
			// other option handlers.
			if(this.RadioVencimientos.Checked)
			{
				rbImprime.Checked=false;
				rbRecibos.Checked=false;
				rbDetalles.Checked=false;
			}
		}

		/// <summary> 
		/// Limpiar los recursos que se estén usando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases the designer's component container; the base class
			// runs in both cases.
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
            this.label1 = new System.Windows.Forms.Label();
            this.rbImprime = new System.Windows.Forms.RadioButton();
            this.rbRecibos = new System.Windows.Forms.RadioButton();
            this.rbDetalles = new System.Windows.Forms.RadioButton();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.chListado = new System.Windows.Forms.CheckBox();
            this.chEnviado = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rbContabilidad = new System.Windows.Forms.RadioButton();
            this.RadioVencimientos = new System.Windows.Forms.RadioButton();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.rbalbaranes = new System.Windows.Forms.RadioButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.rbalbaranes);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.chEnviado);
            this.gradientPanel1.Controls.Add(this.chListado);
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(this.rbDetalles);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.rbRecibos);
            this.gradientPanel1.Controls.Add(this.rbImprime);
            this.gradientPanel1.Controls.Add(this.RadioVencimientos);
            this.gradientPanel1.Controls.Add(this.rbContabilidad);
            this.gradientPanel1.Size = new System.Drawing.Size(279, 308);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.rbContabilidad, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.RadioVencimientos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.rbImprime, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.rbRecibos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.rbDetalles, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chListado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chEnviado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.rbalbaranes, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(279, 33);
            this.lblTitulo.Text = "Gestión Facturas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(279, 308);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(183, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Seleccione la Acción deseada:";
            // 
            // rbImprime
            // 
            this.rbImprime.AutoSize = true;
            this.rbImprime.Location = new System.Drawing.Point(42, 89);
            this.rbImprime.Name = "rbImprime";
            this.rbImprime.Size = new System.Drawing.Size(103, 17);
            this.rbImprime.TabIndex = 1;
            this.rbImprime.Text = "Imprimir Factura";
            this.rbImprime.UseVisualStyleBackColor = true;
            this.rbImprime.CheckedChanged += new System.EventHandler(this.rbImprime_CheckedChanged);
            // 
            // rbRecibos
            // 
            this.rbRecibos.AutoSize = true;
            this.rbRecibos.Location = new System.Drawing.Point(42, 112);
            this.rbRecibos.Name = "rbRecibos";
            this.rbRecibos.Size = new System.Drawing.Size(81, 17);
            this.rbRecibos.TabIndex = 2;
            this.rbRecibos.Text = "Ver Recibos";
            this.rbRecibos.UseVisualStyleBackColor = true;
            this.rbRecibos.CheckedChanged += new System.EventHandler(this.rbRecibos_CheckedChanged);
            // 
            // rbDetalles
            // 
            this.rbDetalles.AutoSize = true;
            this.rbDetalles.Location = new System.Drawing.Point(42, 136);
            this.rbDetalles.Name = "rbDetalles";
            this.rbDetalles.Size = new System.Drawing.Size(74, 17);
            this.rbDetalles.TabIndex = 5;
            this.rbDetalles.Text = "Ver Lineas";
            this.rbDetalles.UseVisualStyleBackColor = true;
            this.rbDetalles.CheckedChanged += new System.EventHandler(this.rbDetalles_CheckedChanged);
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 279);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(279, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 31;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = global::galriVik.Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(89, 26);
            this.bAceptar.Text = "F4 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bttAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bttCancelar_Click);
            // 
            // chListado
            // 
            this.chListado.AutoSize = true;
            this.chListado.Location = new System.Drawing.Point(42, 200);
            this.chListado.Name = "chListado";
            this.chListado.Size = new System.Drawing.Size(127, 17);
            this.chListado.TabIndex = 32;
            this.chListado.Text = "Marcar como impresa";
            this.chListado.UseVisualStyleBackColor = true;
            this.chListado.CheckedChanged += new System.EventHandler(this.chListado_CheckedChanged);
            // 
            // chEnviado
            // 
            this.chEnviado.AutoSize = true;
            this.chEnviado.Location = new System.Drawing.Point(42, 223);
            this.chEnviado.Name = "chEnviado";
            this.chEnviado.Size = new System.Drawing.Size(128, 17);
            this.chEnviado.TabIndex = 33;
            this.chEnviado.Text = "Marcar como enviada";
            this.chEnviado.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 179);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Opciones:";
            // 
            // rbContabilidad
            // 
            this.rbContabilidad.AutoSize = true;
            this.rbContabilidad.Location = new System.Drawing.Point(42, 159);
            this.rbContabilidad.Name = "rbContabilidad";
            this.rbContabilidad.Size = new System.Drawing.Size(152, 17);
            this.rbContabilidad.TabIndex = 35;
            this.rbContabilidad.Text = "Quitar marca contabilizado";
            this.rbContabilidad.UseVisualStyleBackColor = true;
            // 
            // RadioVencimientos
            // 
            this.RadioVencimientos.AutoSize = true;
            this.RadioVencimientos.Location = new System.Drawing.Point(42, 148);
            this.RadioVencimientos.Name = "RadioVencimientos";
            this.RadioVencimientos.Size = new System.Drawing.Size(155, 17);
            this.RadioVencimientos.TabIndex = 36;
            this.RadioVencimientos.Text = "Ver Vencimientos y Recibos";
            this.RadioVencimientos.UseVisualStyleBackColor = true;
            this.RadioVencimientos.CheckedChanged += new System.EventHandler(this.RadioVencimientos_CheckedChanged);
            // 
            // rbalbaranes
            // 
            this.rbalbaranes.AutoSize = true;
            this.rbalbaranes.Checked = true;
            this.rbalbaranes.Location = new System.Drawing.Point(42, 68);
            this.rbalbaranes.Name = "rbalbaranes";
            this.rbalbaranes.Size = new System.Drawing.Size(139, 17);
            this.rbalbaranes.TabIndex = 37;
            this.rbalbaranes.Text = "Ver Albarán / Albaranes";
            this.rbalbaranes.UseVisualStyleBackColor = true;
            // 
            // frmAccionFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(279, 308);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccionFactura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestión Facturas";
            this.Titulo = "Gestión Facturas";
            this.Load += new System.EventHandler(this.frmAccionFactura_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmAccionFactura_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
