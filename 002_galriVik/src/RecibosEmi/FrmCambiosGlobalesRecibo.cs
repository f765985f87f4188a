/*
 * Applies one typed text to many records at once, chosen by a list of ids passed to the
 * constructor. With the flag false it edits the internal note of each ErpRecibo; with it true it
 * edits the Observaciones of each ErpVencimientosNomina and relabels the window to match. After
 * the user confirms Aceptar, each id is loaded in turn, its text is replaced or appended to, cut
 * to 140 characters and saved before the next id is read. The form then closes; Esc or Salir close
 * it without saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using BusinessObjects;

namespace galriVik.RecibosEmi
{
	public class FrmCambiosGlobalesRecibo : ControlFormulario.FormBase
	{
		private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
		private System.Windows.Forms.ToolStripButton bAceptar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton bSalir;
		private System.Windows.Forms.CheckBox checkBoxconca;
		private System.Windows.Forms.TextBox edtdescrip;
		private System.Windows.Forms.Label label1;
    /// <summary>
    /// Ids to update; one business object is reused to load and save each of them in order.
    /// </summary>
    private List<int> Recibos = new List<int>();
    private bool nomina = false;
		private System.ComponentModel.IContainer components = null;

    public FrmCambiosGlobalesRecibo(List<int> _recibos,bool _nomina=false)
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
      // The caller's list is kept by reference, not copied.
      this.Recibos = _recibos;
      this.nomina= _nomina;
      // Only the nomina mode changes captions; otherwise the texts set in InitializeComponent
      // stay.
      if (nomina)
      {
        this.Text = "Cambios Vencimientos";
        this.Titulo = "Cambios Vencimientos";
        this.label1.Text = "Observaciones:";
        this.checkBoxconca.Text = "Concatenar con observación anterior";
      }
    }

		private void bSalir_Click(object sender, System.EventArgs e)
		{
			this.Close ();
		}

		private void bAceptar_Click(object sender, EventArgs e)
		{
            string msg = "";
            if (nomina) msg = "vencimientos ";
            else msg = "recibos ";
			if (MessageBox.Show("¿Estás seguro que deseas realizar los cambios en todos los "+msg+"seleccionados?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
              if(!nomina)
              {
				ErpRecibo rec = new ErpRecibo();
				for (int i = 0; i < Recibos.Count; i++)
				{
					// Reset before each query so every pass filters on the current id alone.
					rec.QueryReset();
					rec.Query.Where(rec.Query.ReciboId.Equal(Recibos[i]));
					rec.Query.Load();
					// Appends with a single space: old "A" plus typed " B " gives "A B". Only the
					// typed text is trimmed, so an empty old note leaves a leading space.
					if (checkBoxconca.Checked)
						rec.ReciboNotainterna = rec.ReciboNotainterna + " " + edtdescrip.Text.Trim();
					else
						rec.ReciboNotainterna = edtdescrip.Text.Trim();
					// A note of 150 characters keeps its first 140, so appended text is what gets
					// cut.
					if (rec.ReciboNotainterna.Length>140)
						rec.ReciboNotainterna = rec.ReciboNotainterna.Substring(0, 140);
					rec.Save();
				}
              }
              else
              {
                ErpVencimientosNomina ven = new ErpVencimientosNomina();
                for (int i = 0; i < Recibos.Count; i++)
                {
                  ven.QueryReset();
                  ven.Query.Where(ven.Query.IdVen.Equal(Recibos[i]));
                  ven.Query.Load();
                  if (checkBoxconca.Checked)
                    ven.Observaciones = ven.Observaciones + " " + edtdescrip.Text.Trim();
                  else
                    ven.Observaciones = edtdescrip.Text.Trim();
                  if (ven.Observaciones.Length > 140)
                    ven.Observaciones = ven.Observaciones.Substring(0, 140);
                  ven.Save();
                }
              }
				// Reached only after every id is saved; answering No leaves the form open.
				this.Close();
			}
		}

		private void FrmCambiosGlobalesRecibo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==System.Windows.Forms.Keys.Escape) 
			{
				e.Handled=true;
				this.Close();
			}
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


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCambiosGlobalesRecibo));
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.bAceptar = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.label1 = new System.Windows.Forms.Label();
			this.edtdescrip = new System.Windows.Forms.TextBox();
			this.checkBoxconca = new System.Windows.Forms.CheckBox();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.checkBoxconca);
			this.gradientPanel1.Controls.Add(this.edtdescrip);
			this.gradientPanel1.Controls.Add(this.label1);
			this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
			this.gradientPanel1.Size = new System.Drawing.Size(618, 149);
			this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.edtdescrip, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.checkBoxconca, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Text = "Cambios Recibos";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(618, 149);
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
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 120);
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(618, 29);
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 68;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
			// 
			// bAceptar
			// 
			this.bAceptar.Image = global::galriVik.Resource22.aceptar;
			this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bAceptar.Name = "bAceptar";
			this.bAceptar.Size = new System.Drawing.Size(74, 26);
			this.bAceptar.Text = "Aceptar";
			this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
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
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 59);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(73, 13);
			this.label1.TabIndex = 69;
			this.label1.Text = "Nota Interna:";
			// 
			// edtdescrip
			// 
			this.edtdescrip.Location = new System.Drawing.Point(91, 56);
			this.edtdescrip.Name = "edtdescrip";
			this.edtdescrip.Size = new System.Drawing.Size(250, 21);
			this.edtdescrip.TabIndex = 70;
			// 
			// checkBoxconca
			// 
			this.checkBoxconca.AutoSize = true;
			this.checkBoxconca.Location = new System.Drawing.Point(347, 59);
			this.checkBoxconca.Name = "checkBoxconca";
			this.checkBoxconca.Size = new System.Drawing.Size(209, 17);
			this.checkBoxconca.TabIndex = 71;
			this.checkBoxconca.Text = "Concatenar con nota interna anterior.";
			this.checkBoxconca.UseVisualStyleBackColor = true;
			// 
			// FrmCambiosGlobalesRecibo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(618, 149);
			this.Name = "FrmCambiosGlobalesRecibo";
			this.Text = "Cambios Recibos";
			this.Titulo = "Cambios Recibos";
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmCambiosGlobalesRecibo_KeyUp);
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
