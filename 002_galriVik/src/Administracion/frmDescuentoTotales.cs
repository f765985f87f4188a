/*
 * A modal dialog for a discount on totals: it lets the user give it as a percentage, a fixed
 * amount or a final price, and returns the result in the public fields porcent and cantidad. Load
 * picks the starting mode, accept turns the typed value into those two fields and sets
 * DialogResult to OK, and closing by any route saves the chosen mode as a user preference.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace galriVik.Administracion
{
	public class frmDescuentoTotales : ControlFormulario.FormBase
	{
		public decimal porcent = 0;
		public decimal cantidad = 0;
		public decimal Importe = 0;

		private ToolStrip botonera;
		private ToolStripButton btnacepta;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btncancela;
		private System.Windows.Forms.RadioButton rbcant;
		private System.Windows.Forms.RadioButton rbporcent;
		private System.Windows.Forms.RadioButton rbimp;
		private TextEdit edtporc;

		private System.ComponentModel.IContainer components = null;

		public frmDescuentoTotales(decimal _porcent,decimal _cantidad,decimal _Importe)
		{
			InitializeComponent();
      porcent = _porcent;
      cantidad = _cantidad;
      Importe = _Importe;
		}

    private void frmDescuentoTotales_Load(object sender, EventArgs e)
    {
      // A nonzero percentage always wins; otherwise the stored preference chooses, and any stored
      // value other than 1, including 0, opens final-price mode.
      if (porcent != 0)
      {
        rbporcent.Checked = true;
        edtporc.EditValue = porcent;
      }
      else
      {
        if (TiendaComun.UsuarioData.tipo_dto_totales == 1)
        {
          rbcant.Checked = true;
          edtporc.EditValue = cantidad;
        }
        else
        {
          rbimp.Checked = true;
          // Final-price mode shows the price after the discount, e.g. Importe 100 and cantidad 15
          // show 85.
          edtporc.EditValue =Importe - cantidad;
        }
      }
    }

  

    private void btnelimina_Click(object sender, EventArgs e)
		{
      try
      {
        // This parse only checks the input; on failure the value is reset to 0 and the dialog
        // stays open.
        Decimal k = Decimal.Parse(edtporc.EditValue.ToString ());
      }
      catch
      {
        MessageBox.Show("El número introducido es incorrecto");
        edtporc.EditValue = 0;
        return;
      }
      // After this branch at most one of porcent and cantidad is nonzero.
      if (rbporcent.Checked)
      {
        porcent = Decimal.Parse(edtporc.EditValue.ToString());
        cantidad = 0;
      }
      else 
      {
        if (rbcant.Checked)
        {
          porcent = 0;
          cantidad = Decimal.Parse(edtporc.EditValue.ToString());
        }
        else 
        {
          porcent = 0;
          // This reverses the Load calculation: typing 85 with Importe 100 stores cantidad 15.
          cantidad = Importe-Decimal.Parse(edtporc.EditValue.ToString());
        }
      }
      DialogResult = DialogResult.OK ;
		}

    private void edtporc_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        btnelimina_Click(btnacepta, new EventArgs());
      }
    }

    private void frmDescuentoTotales_FormClosing(object sender, FormClosingEventArgs e)
    {
      int tipo = 0;

      // These codes (0 percentage, 1 amount, 2 final price) are the ones Load reads back.
      if (rbcant.Checked)
        tipo = 1;
      else
        if (rbimp.Checked)
          tipo = 2;


      TiendaComun.UsuarioData.tipo_dto_totales = tipo;
      TiendaComun.UsuarioData.GuardaUsuario(Application.StartupPath, TiendaComun.UsuarioData.Id_Usuario);
    }

    private void btncancela_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void frmDescuentoTotales_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape)
      {
        e.Handled = true;
        DialogResult = DialogResult.Cancel;
      }
      // The configured save key accepts the value, but not when Ctrl is held.
      if (e.KeyCode == TiendaComun.KeyData.tguarda  && !e.Control)
      {
        btnelimina_Click(sender, new EventArgs());
        e.Handled = true;
      }
    }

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

		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDescuentoTotales));
      this.botonera = new System.Windows.Forms.ToolStrip();
      this.btnacepta = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.btncancela = new System.Windows.Forms.ToolStripButton();
      this.rbporcent = new System.Windows.Forms.RadioButton();
      this.rbcant = new System.Windows.Forms.RadioButton();
      this.rbimp = new System.Windows.Forms.RadioButton();
      this.edtporc = new DevExpress.XtraEditors.TextEdit();
      this.gradientPanel1.SuspendLayout();
      this.pannel3.SuspendLayout();
      this.botonera.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.edtporc.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // gradientPanel1
      // 
      this.gradientPanel1.Controls.Add(this.edtporc);
      this.gradientPanel1.Controls.Add(this.rbimp);
      this.gradientPanel1.Controls.Add(this.rbcant);
      this.gradientPanel1.Controls.Add(this.rbporcent);
      this.gradientPanel1.Controls.Add(this.botonera);
      this.gradientPanel1.Size = new System.Drawing.Size(296, 144);
      this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.rbporcent, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.rbcant, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.rbimp, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.edtporc, 0);
      // 
      // lblTitulo
      // 
      this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
      this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
      this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
      this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
      this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblTitulo.Size = new System.Drawing.Size(296, 33);
      this.lblTitulo.Text = "Aplicar Descuento en Totales";
      // 
      // pannel3
      // 
      this.pannel3.Size = new System.Drawing.Size(296, 144);
      // 
      // botonera
      // 
      this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.toolStripSeparator1,
            this.btncancela});
      this.botonera.Location = new System.Drawing.Point(0, 119);
      this.botonera.Name = "botonera";
      this.botonera.Size = new System.Drawing.Size(296, 25);
      this.botonera.TabIndex = 33;
      this.botonera.Text = "toolStrip1";
      // 
      // btnacepta
      // 
      this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
      this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnacepta.Name = "btnacepta";
      this.btnacepta.Size = new System.Drawing.Size(83, 22);
      this.btnacepta.Text = "F3 Aceptar";
      this.btnacepta.Click += new System.EventHandler(this.btnelimina_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      // 
      // btncancela
      // 
      this.btncancela.Image = global::galriVik.Resource22.process_stop;
      this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btncancela.Name = "btncancela";
      this.btncancela.Size = new System.Drawing.Size(96, 22);
      this.btncancela.Text = "ESC Cancelar";
      this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
      // 
      // rbporcent
      // 
      this.rbporcent.AutoSize = true;
      this.rbporcent.Checked = true;
      this.rbporcent.Location = new System.Drawing.Point(12, 44);
      this.rbporcent.Name = "rbporcent";
      this.rbporcent.Size = new System.Drawing.Size(101, 17);
      this.rbporcent.TabIndex = 34;
      this.rbporcent.TabStop = true;
      this.rbporcent.Text = "Dto. Porcentaje";
      this.rbporcent.UseVisualStyleBackColor = true;
      // 
      // rbcant
      // 
      this.rbcant.AutoSize = true;
      this.rbcant.Location = new System.Drawing.Point(119, 44);
      this.rbcant.Name = "rbcant";
      this.rbcant.Size = new System.Drawing.Size(92, 17);
      this.rbcant.TabIndex = 35;
      this.rbcant.Text = "Dto. Cantidad";
      this.rbcant.UseVisualStyleBackColor = true;
      // 
      // rbimp
      // 
      this.rbimp.AutoSize = true;
      this.rbimp.Location = new System.Drawing.Point(217, 44);
      this.rbimp.Name = "rbimp";
      this.rbimp.Size = new System.Drawing.Size(72, 17);
      this.rbimp.TabIndex = 36;
      this.rbimp.Text = "Imp. Final";
      this.rbimp.UseVisualStyleBackColor = true;
      // 
      // edtporc
      // 
      this.edtporc.EditValue = "0,00";
      this.edtporc.Location = new System.Drawing.Point(114, 79);
      this.edtporc.Name = "edtporc";
      this.edtporc.Properties.Appearance.Options.UseTextOptions = true;
      this.edtporc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.edtporc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.edtporc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.edtporc.Properties.Mask.EditMask = "n2";
      this.edtporc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.edtporc.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.edtporc.Size = new System.Drawing.Size(66, 20);
      this.edtporc.TabIndex = 37;
      this.edtporc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtporc_KeyUp);
      // 
      // frmDescuentoTotales
      // 
      this._cambiatitulo = false;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(296, 144);
      this.Name = "frmDescuentoTotales";
      this.Titulo = "Aplicar Descuento en Totales";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDescuentoTotales_FormClosing);
      this.Load += new System.EventHandler(this.frmDescuentoTotales_Load);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDescuentoTotales_KeyUp);
      this.gradientPanel1.ResumeLayout(false);
      this.gradientPanel1.PerformLayout();
      this.pannel3.ResumeLayout(false);
      this.botonera.ResumeLayout(false);
      this.botonera.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.edtporc.Properties)).EndInit();
      this.ResumeLayout(false);

		}
	}
}
