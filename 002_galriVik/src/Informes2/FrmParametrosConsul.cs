/*
 * Lets the user edit, for each query parameter, its type, its default value and, when
 * Param_Informe is set, a search kind, writing straight into four parallel ArrayLists that the
 * caller sets before the form loads. On load the list box is filled from the names. Each click on
 * a list entry first writes the visible editors back into the lists at the previously shown index,
 * kept in LParametros.Tag, and then loads the clicked entry's type, search kind and value.
 * quien_soy shows the editor that matches the type and swaps the keystroke filters, asigna fills
 * that editor, and guarda reads it back as strings.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace galriVik.Informes2
{
	public class FrmParametrosConsul : ControlFormulario.FormBase
	{
		/// <summary>
		/// Parameter names shown in LParametros. The same index addresses the entry in
		/// tipos_parametros, valores_parametros and Busqueda_parametros.
		/// </summary>
		public ArrayList nombre_parametros;
		public ArrayList tipos_parametros;
		/// <summary>
		/// guarda stores values here as text: "1" or "0" for the logical type and the picker text
		/// for dates.
		/// </summary>
		public ArrayList valores_parametros;
		public ArrayList Busqueda_parametros;
		private ListBoxControl LParametros;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private Panel panel3;
		private LabelControl labelControl3;
		private LabelControl labelControl4;
		private ComboBox cmbtipoparametro;
		private TextBox edtvalor;
		private ToolStrip toolStrip1;
		private ToolStripButton tsEmail;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton toolStripButton3;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
		private CheckEdit chkvalor;
		private DateEdit valorfecha2;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
		private DateTimePicker valorfecha;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
		private ComboBox cmbbusqueda;
		private LabelControl labelControl5;
		/// <summary>
		/// When false, the search combo is hidden and Busqueda_parametros is neither read nor
		/// written.
		/// </summary>
		public bool Param_Informe = true;
		private System.ComponentModel.IContainer components = null;
		public FrmParametrosConsul()
		{
			InitializeComponent();
		}
		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			// Edits already written by earlier list clicks remain in the caller's lists, because
			// Cancel does not undo them.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
		private void FrmParametrosConsul_Load(object sender, EventArgs e)
		{
			LParametros.Items.Clear();
			for (int i = 0; i < nombre_parametros.Count; i++)
			{
				LParametros.Items.Add(nombre_parametros[i]);
			}
			LParametros.SelectedIndex = 0;
			// -1 marks that no entry is shown yet. The type combo also has no selection (index
			// -1), so the guarda call below matches no case and writes nothing.
			LParametros.Tag = -1;
			LParametros_Click(sender, new EventArgs());
			cmbbusqueda.Visible = Param_Informe;
			labelControl5.Visible = Param_Informe;
		}
		private void LParametros_Click(object sender, EventArgs e)
		{
			// The previous entry's edits must be saved before the editors are reloaded for the
			// clicked entry.
			guarda(this.cmbtipoparametro.SelectedIndex, Convert.ToInt16(LParametros.Tag));
			if (Param_Informe)
			{
				// A blank search entry maps to index 0, "Sin Búsqueda". Otherwise the stored index
				// is parsed back from text.
				if (this.Busqueda_parametros[LParametros.SelectedIndex].ToString().Trim() == "")
					this.cmbbusqueda.SelectedIndex = 0;
				else
					this.cmbbusqueda.SelectedIndex = Int32.Parse(this.Busqueda_parametros[LParametros.SelectedIndex].ToString());
			}
			if (this.tipos_parametros[LParametros.SelectedIndex].ToString().Trim() == "")
			{
				// A blank type selects the last item, "Sin Asignar" (index 9), for which quien_soy
				// hides every value editor.
				this.cmbtipoparametro.SelectedIndex = this.cmbtipoparametro.Items.Count - 1;
			}
			else
			{
				this.cmbtipoparametro.SelectedIndex = Convert.ToInt16(this.tipos_parametros[LParametros.SelectedIndex]);
			}
			LParametros.Tag = LParametros.SelectedIndex;
			// quien_soy clears the editor for types 0 to 4, so asigna must run after it to show
			// the stored value.
			quien_soy(this.cmbtipoparametro.SelectedIndex);
			asigna(this.cmbtipoparametro.SelectedIndex, LParametros.SelectedIndex);
		}
		/// <summary>
		/// Loads the stored value only for types 0 to 4. Types 5 to 8 are not handled here.
		/// </summary>
		private void asigna(int Id_Combo, int parametro)
		{
			switch (Id_Combo)
			{
			case 0:
			case 1:
			case 2:
				if (this.valores_parametros[parametro] == null)
					edtvalor.Text = "";
				else
					edtvalor.Text = this.valores_parametros[parametro].ToString();
				break;
			case 3:
				if (this.valores_parametros[parametro] == null)
					valorfecha.Text = "";
				else
					valorfecha.Text = this.valores_parametros[parametro].ToString();
				break;
			case 4:
				if (this.valores_parametros[parametro] == null)
					chkvalor.Checked = false;
				else
					chkvalor.Checked = Convert.ToInt16(this.valores_parametros[parametro].ToString()) == 1;
				break;
			}
		}
		private void guarda(int Id_Combo, int Id_Parametro)
		{
			switch (Id_Combo)
			{
			case 0:
			case 1:
			case 2:
			case 5:
			case 6:
			case 7:
			case 8:
				// An empty value becomes "0" for the numeric-style types, but stays empty for text
				// (type 0). For example, an empty integer field is saved as "0".
				if (edtvalor.Text.Trim() == "")
				{
					edtvalor.Text = "0";
					if (Id_Combo == 0)
					{
						edtvalor.Text = "";
					}
				}
				this.valores_parametros[Id_Parametro] = edtvalor.Text;
				this.tipos_parametros[Id_Parametro] = Id_Combo.ToString();
				break;
			case 3:
				this.valores_parametros[Id_Parametro] = valorfecha.Text;
				this.tipos_parametros[Id_Parametro] = Id_Combo.ToString();
				break;
			case 4:
				if (chkvalor.Checked)
					this.valores_parametros[Id_Parametro] = "1";
				else
					this.valores_parametros[Id_Parametro] = "0";
				this.tipos_parametros[Id_Parametro] = Id_Combo.ToString();
				break;
			}
			if (Param_Informe)
			{
				if (Id_Combo != -1)
					this.Busqueda_parametros[Id_Parametro] = cmbbusqueda.SelectedIndex;
			}
		}
		private void quien_soy(int Id_combo)
		{
			this.chkvalor.Visible = (Id_combo == 4);
			this.valorfecha.Visible = (Id_combo == 3);
			edtvalor.Visible = (Id_combo >= 0 && Id_combo <= 2);
			if (!edtvalor.Visible)
			{
				// Types 5 to 8 also use the text box, which then holds a changed default value.
				edtvalor.Visible = (Id_combo >= 5 && Id_combo <= 8);
			}
			labelControl4.Visible = (Id_combo != 9);
			if (Param_Informe)
			{
				// Search can be chosen only for text and integer types. Any other type is forced
				// back to "Sin Búsqueda".
				cmbbusqueda.Enabled = (Id_combo < 2);
				if (!cmbbusqueda.Enabled)
				{
					cmbbusqueda.SelectedIndex = 0;
				}
			}
			if (Id_combo >= 5 && Id_combo <= 8)
			{
				this.labelControl4.Text = "Modifica valor por defecto";
			}
			switch (Id_combo)
			{
			case 0:
				edtvalor.Text = "";
				// Removing a handler that is not attached does nothing. The removals keep filters
				// set by an earlier type from staying active on the text box.
				edtvalor.KeyPress -= new KeyPressEventHandler(pulsa_integer);
				edtvalor.KeyPress -= new KeyPressEventHandler(pulsa_decimal);
				edtvalor.KeyPress += null;
				break;
			case 1:
				edtvalor.Text = "";
				edtvalor.KeyPress += new KeyPressEventHandler(pulsa_integer);
				edtvalor.KeyPress -= new KeyPressEventHandler(pulsa_decimal);
				edtvalor.KeyPress -= null;
				break;
			case 2:
				edtvalor.Text = "";
				this.edtvalor.KeyPress -= new KeyPressEventHandler(pulsa_integer);
				this.edtvalor.KeyPress += new KeyPressEventHandler(pulsa_decimal);
				this.edtvalor.KeyPress -= null;
				break;
			case 3:
				this.valorfecha.Text = "";
				break;
			case 4:
				chkvalor.Checked = false;
				break;
			}
		}
		/// <summary>
		/// Digits and control characters such as backspace pass through. Setting Handled to true
		/// drops any other key.
		/// </summary>
		private void pulsa_integer(object sender, KeyPressEventArgs e)
		{
			if (char.IsDigit(e.KeyChar))
			{
				e.Handled = false;
				return;
			}
			else
			{
				if (char.IsControl(e.KeyChar))
				{
					e.Handled = false;
					return;
				}
			}
			e.Handled = true;
		}
		/// <summary>
		/// Works like pulsa_integer but also accepts a single '.'. With "3.5" already typed, a
		/// second '.' is rejected, and so is a minus sign.
		/// </summary>
		private void pulsa_decimal(object sender, KeyPressEventArgs e)
		{
			if (char.IsDigit(e.KeyChar))
			{
				e.Handled = false;
				return;
			}
			else
			{
				if (char.IsControl(e.KeyChar))
				{
					e.Handled = false;
					return;
				}
				else
					if (e.KeyChar == '.')
					{
						if (edtvalor.Text.IndexOf(".") >= 0)
							e.Handled = true;
						else
							e.Handled = false;
						return;
					}
			}
			e.Handled = true;
		}
		private void cmbtipoparametro_SelectedIndexChanged(object sender, EventArgs e)
		{
			quien_soy(this.cmbtipoparametro.SelectedIndex);
		}
		private void tsEmail_Click(object sender, EventArgs e)
		{
			// The entry still on screen has not been saved by a list click, so it is saved here
			// before the form returns OK.
			guarda(this.cmbtipoparametro.SelectedIndex, LParametros.SelectedIndex);
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmParametrosConsul));
			this.LParametros = new DevExpress.XtraEditors.ListBoxControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.panel3 = new System.Windows.Forms.Panel();
			this.cmbbusqueda = new System.Windows.Forms.ComboBox();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.valorfecha = new System.Windows.Forms.DateTimePicker();
			this.chkvalor = new DevExpress.XtraEditors.CheckEdit();
			this.edtvalor = new System.Windows.Forms.TextBox();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.cmbtipoparametro = new System.Windows.Forms.ComboBox();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.valorfecha2 = new DevExpress.XtraEditors.DateEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsEmail = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
			this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
			this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
			this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LParametros)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkvalor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valorfecha2.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valorfecha2.Properties)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			this.gradientPanel1.Controls.Add(this.toolStrip1);
			this.gradientPanel1.Controls.Add(this.labelControl2);
			this.gradientPanel1.Controls.Add(this.panel3);
			this.gradientPanel1.Controls.Add(this.labelControl1);
			this.gradientPanel1.Controls.Add(this.LParametros);
			this.gradientPanel1.Size = new System.Drawing.Size(475, 312);
			this.gradientPanel1.Controls.SetChildIndex(this.LParametros, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(475, 33);
			this.lblTitulo.Text = "Parámetros de la consulta";
			this.pannel3.Size = new System.Drawing.Size(475, 312);
			this.LParametros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.LParametros.Appearance.Options.UseFont = true;
			this.LParametros.Location = new System.Drawing.Point(27, 88);
			this.LParametros.Name = "LParametros";
			this.LParametros.Size = new System.Drawing.Size(144, 162);
			this.LParametros.TabIndex = 28;
			this.LParametros.Click += new System.EventHandler(this.LParametros_Click);
			this.labelControl1.Location = new System.Drawing.Point(51, 69);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(95, 13);
			this.labelControl1.TabIndex = 29;
			this.labelControl1.Text = "Lista de Parámetros";
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.cmbbusqueda);
			this.panel3.Controls.Add(this.labelControl5);
			this.panel3.Controls.Add(this.valorfecha);
			this.panel3.Controls.Add(this.chkvalor);
			this.panel3.Controls.Add(this.edtvalor);
			this.panel3.Controls.Add(this.labelControl4);
			this.panel3.Controls.Add(this.cmbtipoparametro);
			this.panel3.Controls.Add(this.labelControl3);
			this.panel3.Controls.Add(this.valorfecha2);
			this.panel3.Location = new System.Drawing.Point(203, 88);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(247, 162);
			this.panel3.TabIndex = 30;
			this.cmbbusqueda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbbusqueda.FormattingEnabled = true;
			this.cmbbusqueda.Items.AddRange(new object[] {
            "Sin Búsqueda",
            "Familias",
            "Artículos",
            "Clientes",
            "Proveedores",
            "Series",
            "Almacén",
            "Usuario",
            "Estado Obra"});
			this.cmbbusqueda.Location = new System.Drawing.Point(27, 135);
			this.cmbbusqueda.Name = "cmbbusqueda";
			this.cmbbusqueda.Size = new System.Drawing.Size(192, 21);
			this.cmbbusqueda.TabIndex = 44;
			this.labelControl5.Location = new System.Drawing.Point(96, 116);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(47, 13);
			this.labelControl5.TabIndex = 43;
			this.labelControl5.Text = "Búsqueda";
			this.valorfecha.CustomFormat = "dd/MM/yyyy  HH:mm:ss";
			this.valorfecha.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.valorfecha.Location = new System.Drawing.Point(47, 89);
			this.valorfecha.Name = "valorfecha";
			this.valorfecha.Size = new System.Drawing.Size(150, 21);
			this.valorfecha.TabIndex = 42;
			this.chkvalor.Location = new System.Drawing.Point(106, 89);
			this.chkvalor.Name = "chkvalor";
			this.chkvalor.Properties.Caption = "";
			this.chkvalor.Size = new System.Drawing.Size(22, 19);
			this.chkvalor.TabIndex = 36;
			this.edtvalor.Location = new System.Drawing.Point(58, 89);
			this.edtvalor.MaxLength = 0;
			this.edtvalor.Name = "edtvalor";
			this.edtvalor.Size = new System.Drawing.Size(116, 21);
			this.edtvalor.TabIndex = 35;
			this.labelControl4.Location = new System.Drawing.Point(75, 69);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(83, 13);
			this.labelControl4.TabIndex = 34;
			this.labelControl4.Text = "Valor por defecto";
			this.cmbtipoparametro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbtipoparametro.FormattingEnabled = true;
			this.cmbtipoparametro.Items.AddRange(new object[] {
            "Texto",
            "Número Entero",
            "Número Decimal",
            "Fecha",
            "Lógico (Si / No)",
            "Año Actual",
            "Mes Actual",
            "Semana Actual",
            "Día Actual",
            "Sin Asignar"});
			this.cmbtipoparametro.Location = new System.Drawing.Point(27, 38);
			this.cmbtipoparametro.Name = "cmbtipoparametro";
			this.cmbtipoparametro.Size = new System.Drawing.Size(192, 21);
			this.cmbtipoparametro.TabIndex = 33;
			this.cmbtipoparametro.SelectedIndexChanged += new System.EventHandler(this.cmbtipoparametro_SelectedIndexChanged);
			this.labelControl3.Location = new System.Drawing.Point(78, 19);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(90, 13);
			this.labelControl3.TabIndex = 32;
			this.labelControl3.Text = "Tipo del Parámetro";
			this.valorfecha2.EditValue = null;
			this.valorfecha2.Location = new System.Drawing.Point(75, 12);
			this.valorfecha2.Name = "valorfecha2";
			this.valorfecha2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.valorfecha2.Properties.Mask.EditMask = "c";
			this.valorfecha2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.valorfecha2.Size = new System.Drawing.Size(116, 20);
			this.valorfecha2.TabIndex = 37;
			this.valorfecha2.Visible = false;
			this.labelControl2.Location = new System.Drawing.Point(251, 69);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(146, 13);
			this.labelControl2.TabIndex = 31;
			this.labelControl2.Text = "Datos Parámetro Seleccionado";
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsEmail,
            this.toolStripSeparator1,
            this.toolStripSeparator2,
            this.toolStripButton3});
			this.toolStrip1.Location = new System.Drawing.Point(0, 273);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(475, 39);
			this.toolStrip1.TabIndex = 40;
			this.toolStrip1.Text = "toolStrip1";
			this.tsEmail.Image = Resource22.mail_forward;
			this.tsEmail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsEmail.Name = "tsEmail";
			this.tsEmail.Size = new System.Drawing.Size(153, 36);
			this.tsEmail.Text = "Guardar los Cambios";
			this.tsEmail.Click += new System.EventHandler(this.tsEmail_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
			this.toolStripButton3.Image = Resource22.system_log_out;
			this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(78, 36);
			this.toolStripButton3.Text = "ESC Salir";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(475, 312);
			this.Name = "FrmParametrosConsul";
			this.Text = "Parámetros de la consulta";
			this.Titulo = "Parámetros de la consulta";
			this.Load += new System.EventHandler(this.FrmParametrosConsul_Load);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.LParametros)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkvalor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valorfecha2.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valorfecha2.Properties)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
