/*
 * A maximised form that shows a fixed web page in an embedded browser, with one toolbar button
 * that closes the form.
 */
using System.Windows.Forms;

namespace galriVik.Administracion
{
  public class frmdecresponsable : ControlFormulario.FormBase
  {
    private WebBrowser webBrowser1;
    private BindingNavigator eRP_EMPRESASBindingNavigator;
    private ToolStripButton bSalir;
    private System.ComponentModel.IContainer components = null;

    public frmdecresponsable()
    {
      this.InitializeComponent();
    }

    private void bSalir_Click(object sender, System.EventArgs e)
    {
      this.Close();
    }

    private void frmdecresponsable_Load(object sender, System.EventArgs e)
    {
      // Turning this on keeps script errors in the loaded page from opening error dialogs over the
      // form.
      webBrowser1.ScriptErrorsSuppressed = true;
      webBrowser1.Navigate("https://software-vendor.example/ref-leg256/");
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.webBrowser1 = new System.Windows.Forms.WebBrowser();
      this.eRP_EMPRESASBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
      this.bSalir = new System.Windows.Forms.ToolStripButton();
      this.gradientPanel1.SuspendLayout();
      this.pannel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.eRP_EMPRESASBindingNavigator)).BeginInit();
      this.eRP_EMPRESASBindingNavigator.SuspendLayout();
      this.SuspendLayout();
      // 
      // gradientPanel1
      // 
      this.gradientPanel1.Controls.Add(this.webBrowser1);
      this.gradientPanel1.Controls.Add(this.eRP_EMPRESASBindingNavigator);
      this.gradientPanel1.Size = new System.Drawing.Size(800, 450);
      this.gradientPanel1.Controls.SetChildIndex(this.eRP_EMPRESASBindingNavigator, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.webBrowser1, 0);
      // 
      // lblTitulo
      // 
      this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
      this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
      this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblTitulo.Size = new System.Drawing.Size(800, 33);
      // 
      // pannel3
      // 
      this.pannel3.Size = new System.Drawing.Size(800, 450);
      // 
      // webBrowser1
      // 
      this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.webBrowser1.Location = new System.Drawing.Point(0, 33);
      this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
      this.webBrowser1.Name = "webBrowser1";
      this.webBrowser1.Size = new System.Drawing.Size(800, 388);
      this.webBrowser1.TabIndex = 28;
      // 
      // eRP_EMPRESASBindingNavigator
      // 
      this.eRP_EMPRESASBindingNavigator.AddNewItem = null;
      this.eRP_EMPRESASBindingNavigator.CountItem = null;
      this.eRP_EMPRESASBindingNavigator.DeleteItem = null;
      this.eRP_EMPRESASBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.eRP_EMPRESASBindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
      this.eRP_EMPRESASBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSalir});
      this.eRP_EMPRESASBindingNavigator.Location = new System.Drawing.Point(0, 421);
      this.eRP_EMPRESASBindingNavigator.MoveFirstItem = null;
      this.eRP_EMPRESASBindingNavigator.MoveLastItem = null;
      this.eRP_EMPRESASBindingNavigator.MoveNextItem = null;
      this.eRP_EMPRESASBindingNavigator.MovePreviousItem = null;
      this.eRP_EMPRESASBindingNavigator.Name = "eRP_EMPRESASBindingNavigator";
      this.eRP_EMPRESASBindingNavigator.PositionItem = null;
      this.eRP_EMPRESASBindingNavigator.Size = new System.Drawing.Size(800, 29);
      this.eRP_EMPRESASBindingNavigator.TabIndex = 29;
      this.eRP_EMPRESASBindingNavigator.Text = "bindingNavigator1";
      // 
      // bSalir
      // 
      this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.bSalir.Image = global::galriVik.Resource22.system_log_out;
      this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.bSalir.Name = "bSalir";
      this.bSalir.Size = new System.Drawing.Size(78, 26);
      this.bSalir.Text = "ESC Salir";
      this.bSalir.ToolTipText = "F3";
      this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
      // 
      // frmdecresponsable
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(800, 450);
      this.Name = "frmdecresponsable";
      this.Text = "Declaración Responsable";
      this.Titulo = "Declaración Responsable";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Load += new System.EventHandler(this.frmdecresponsable_Load);
      this.gradientPanel1.ResumeLayout(false);
      this.gradientPanel1.PerformLayout();
      this.pannel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.eRP_EMPRESASBindingNavigator)).EndInit();
      this.eRP_EMPRESASBindingNavigator.ResumeLayout(false);
      this.eRP_EMPRESASBindingNavigator.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
