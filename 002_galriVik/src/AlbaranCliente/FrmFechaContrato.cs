/*
 * Asks the user for a date and a service code, and returns them through the public fields fecha
 * and modelo. The caller sets tit, and optionally fabrica together with fecha, before the form
 * loads. Load fills the date box from that input, and the service box is checked against the
 * services master table when it is validated. Accept parses the date, requires a code, and sets
 * DialogResult to OK only when both succeed. Any other way of closing leaves DialogResult unset
 * and modelo unchanged.
 */
using BusinessObjects;
using EntitySpaces.Interfaces;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.AlbaranCliente
{
	public class FrmFechaContrato : ControlFormulario.FormBase
	{
		/// <summary>
		/// Holds two things: when fabrica is true, its date part is the input that seeds the field,
		/// and after Accept it holds the parsed result.
		/// </summary>
		public DateTime fecha;

		private IContainer components;

		private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;

		private ToolStripButton btnacepta;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripButton bSalir;

		private Label label1;

		private MaskedTextBox edtprevrecogida;

		public string tit = "";

		/// <summary>
		/// When true, Load keeps the date already in fecha instead of today's date; either way it
		/// adds the current time.
		/// </summary>
		public bool fabrica = false;

		private DevExpress.XtraEditors.TextEdit editdes;

		private DevExpress.XtraEditors.TextEdit EditcodSer;

		/// <summary>
		/// Set to the trimmed service code only on a successful Accept; otherwise it keeps its
		/// prior value.
		/// </summary>
		public string modelo = "";

		public FrmFechaContrato()
		{
			InitializeComponent();
		}

		private void label1_Click(object sender, EventArgs e)
		{
		}

		private void FrmFechaContrato_Load(object sender, EventArgs e)
		{
			Text = tit;
			Titulo = tit;
			string text = System.DateTime.Now.ToShortTimeString();
			// Pads a short time string to five characters, for example "9:05" becomes "09:05".
			if (text.Length < 5)
			{
				text = "0" + text;
			}
			// If the date in fecha plus the time cannot be converted, the catch falls back to the
			// current date.
			try
			{
				if (!fabrica)
				{
					fecha = System.Convert.ToDateTime(System.DateTime.Now.ToShortDateString() + " " + text);
				}
				else
				{
					fecha = System.Convert.ToDateTime(fecha.ToShortDateString() + " " + text);
				}
			}
			catch
			{
				fecha = System.Convert.ToDateTime(System.DateTime.Now.ToShortDateString() + " " + text);
			}
			// Only the date part is shown. Accept re-parses this text, so the returned fecha
			// carries no time of day.
			edtprevrecogida.Text = fecha.ToShortDateString();
		}

		private void bSalir_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnacepta_Click(object sender, EventArgs e)
		{
			// Runs Validating on the focused control, so a code typed into EditcodSer is checked
			// against the table before it is read below.
			Validate();
			try
			{
				fecha = System.DateTime.Parse(edtprevrecogida.Text);
			}
			catch
			{
				mbox.msgbox("Fecha  Incorrecta", false);
				return;
			}
			if (((Control)(object)EditcodSer).Text.Trim() != "")
			{
				modelo = ((Control)(object)EditcodSer).Text.Trim();
			}
			else
			{
				mbox.msgbox("Rellene modelo", false);
				return;
			}
			// Reached only with a parseable date and a non-empty code; setting DialogResult closes
			// a modal dialog.
			base.DialogResult = DialogResult.OK;
		}

		private void maskedTextBoxhorarecogida_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
			}
		}

		private void FrmFechaContrato_Shown(object sender, EventArgs e)
		{
			edtprevrecogida.SelectAll();
		}

		private void edtprevrecogida_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				mcontrol(1);
			}
		}

		private void EditcodSer_Validating(object sender, CancelEventArgs e)
		{
			// An unknown code clears both boxes. Because of that, the later Accept fails with the
			// "Rellene modelo" message.
			if (((Control)(object)EditcodSer).Text.Trim() != "")
			{
				ErpMaestroServicios erpMaestroServicios = new ErpMaestroServicios();
				((esErpMaestroServiciosQuery)(object)erpMaestroServicios.Query).Where(new object[1]
				{
					(object)((esErpMaestroServiciosQuery)(object)erpMaestroServicios.Query).Codigo.Equal((object)((Control)(object)EditcodSer).Text.Trim())
				});
				if (((esDynamicQuery)(object)erpMaestroServicios.Query).Load())
				{
					((Control)(object)editdes).Text = erpMaestroServicios.Descripcion;
					return;
				}
				((Control)(object)EditcodSer).Text = "";
				((Control)(object)editdes).Text = "";
				MessageBox.Show("Servicio Incorrecto");
			}
			else
			{
				((Control)(object)EditcodSer).Text = "";
			}
		}

		private void EditcodSer_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				mcontrol(1);
			}
			// The lookup key opens a selector; an empty choice leaves the current code untouched.
			if (e.KeyCode == TiendaComun.KeyData.tbusca)
			{
				string text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.MaestroServicios);
				if (text != "")
				{
					((Control)(object)EditcodSer).Text = text;
				}
			}
		}

		private void EditcodSer_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void eRP_VISTA_PRODUCTOBindingNavigator_RefreshItems(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			System.Windows.Forms.Label label;
			global::System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::galriVik.AlbaranCliente.FrmFechaContrato));
			this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.btnacepta = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.edtprevrecogida = new System.Windows.Forms.MaskedTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.editdes = new DevExpress.XtraEditors.TextEdit();
			this.EditcodSer = new DevExpress.XtraEditors.TextEdit();
			label = new System.Windows.Forms.Label();
			base.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.eRP_VISTA_PRODUCTOBindingNavigator).BeginInit();
			this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.editdes.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.EditcodSer.Properties).BeginInit();
			base.SuspendLayout();
			base.gradientPanel1.Controls.Add(this.editdes);
			base.gradientPanel1.Controls.Add(this.EditcodSer);
			base.gradientPanel1.Controls.Add(label);
			base.gradientPanel1.Controls.Add(this.label1);
			base.gradientPanel1.Controls.Add(this.edtprevrecogida);
			base.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
			base.gradientPanel1.Size = new System.Drawing.Size(453, 159);
			base.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
			base.gradientPanel1.Controls.SetChildIndex(this.edtprevrecogida, 0);
			base.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
			base.gradientPanel1.Controls.SetChildIndex(label, 0);
			base.gradientPanel1.Controls.SetChildIndex(this.EditcodSer, 0);
			base.gradientPanel1.Controls.SetChildIndex(this.editdes, 0);
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = (System.Drawing.Image)resources.GetObject("lblTitulo.Appearance.Image");
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(453, 33);
			this.lblTitulo.Text = "Fecha";
			this.pannel3.Size = new System.Drawing.Size(453, 159);
			label.AutoSize = true;
			label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label.ForeColor = System.Drawing.SystemColors.ControlText;
			label.Location = new System.Drawing.Point(2, 93);
			label.Name = "label10";
			label.Size = new System.Drawing.Size(48, 13);
			label.TabIndex = 148;
			label.Text = "Servicio:";
			this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[3]
			{
				this.btnacepta,
				this.toolStripSeparator1,
				this.bSalir
			});
			this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 130);
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
			this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(453, 29);
			this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 56;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
			this.eRP_VISTA_PRODUCTOBindingNavigator.RefreshItems += new System.EventHandler(eRP_VISTA_PRODUCTOBindingNavigator_RefreshItems);
			this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
			this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnacepta.Name = "btnacepta";
			this.btnacepta.Size = new System.Drawing.Size(68, 26);
			this.btnacepta.Text = "Aceptar";
			this.btnacepta.Click += new System.EventHandler(btnacepta_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
			this.bSalir.Image = global::galriVik.Resource22.bSalir;
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 26);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(bSalir_Click);
			this.edtprevrecogida.Location = new System.Drawing.Point(53, 61);
			this.edtprevrecogida.Mask = "00/00/0000";
			this.edtprevrecogida.Name = "edtprevrecogida";
			this.edtprevrecogida.Size = new System.Drawing.Size(69, 21);
			this.edtprevrecogida.TabIndex = 2;
			this.edtprevrecogida.ValidatingType = typeof(System.DateTime);
			this.edtprevrecogida.KeyUp += new System.Windows.Forms.KeyEventHandler(edtprevrecogida_KeyUp);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 64);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 13);
			this.label1.TabIndex = 147;
			this.label1.Text = "Fecha:";
			this.label1.Click += new System.EventHandler(label1_Click);
			this.editdes.Location = new System.Drawing.Point(128, 90);
			this.editdes.Name = "editdes";
			this.editdes.Properties.MaxLength = 250;
			this.editdes.Properties.ReadOnly = true;
			this.editdes.Size = new System.Drawing.Size(313, 20);
			this.editdes.TabIndex = 150;
			this.editdes.TabStop = false;
			this.EditcodSer.Location = new System.Drawing.Point(53, 88);
			this.EditcodSer.Name = "EditcodSer";
			this.EditcodSer.Properties.Mask.EditMask = "[0-9]+";
			this.EditcodSer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.EditcodSer.Properties.MaxLength = 7;
			this.EditcodSer.Size = new System.Drawing.Size(69, 20);
			this.EditcodSer.TabIndex = 3;
			this.EditcodSer.EditValueChanged += new System.EventHandler(EditcodSer_EditValueChanged);
			this.EditcodSer.KeyUp += new System.Windows.Forms.KeyEventHandler(EditcodSer_KeyUp);
			this.EditcodSer.Validating += new System.ComponentModel.CancelEventHandler(EditcodSer_Validating);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(453, 159);
			base.Name = "FrmFechaContrato";
			this.Text = "Fecha";
			base.Titulo = "Fecha";
			base.Load += new System.EventHandler(FrmFechaContrato_Load);
			base.Shown += new System.EventHandler(FrmFechaContrato_Shown);
			base.gradientPanel1.ResumeLayout(false);
			base.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.eRP_VISTA_PRODUCTOBindingNavigator).EndInit();
			this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
			this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.editdes.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.EditcodSer.Properties).EndInit();
			base.ResumeLayout(false);
		}
	}
}
