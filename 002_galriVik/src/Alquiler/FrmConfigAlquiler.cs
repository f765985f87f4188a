/*
 * A dialog that edits one product's rental exclusion flags for Saturdays, Sundays, the final day
 * and holidays. On load it queries the configuration rows whose ExcluyeProdFk equals the id passed
 * to the constructor and copies the first row's flags into four checkboxes, falling back to
 * defaults when no row matches. Accept runs the same query again, writes the checkboxes into the
 * first row or into a new row, saves and closes. Cancel just closes.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace galriVik.Alquiler
{
    public class FrmConfigAlquiler : ControlFormulario.FormBase
    {
        private System.Windows.Forms.CheckBox checkBoxfestivo;
        private System.Windows.Forms.CheckBox checkBoxfinal;
        private System.Windows.Forms.CheckBox checkBoxdomingo;
        private System.Windows.Forms.CheckBox checkBoxsabado;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnrealiza;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Label label1;



        /// <summary>
        /// Stays -1 until the constructor assigns it; both queries filter on it.
        /// </summary>
        private int id_prod = -1;
        System.ComponentModel.IContainer components = null;

        public FrmConfigAlquiler(int id)
        {
            InitializeComponent();
            this.id_prod = id;
        }
        // <summary>
        // Clean up any resources being used.
        // </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose, not during finalization.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region FormularioConCabeceraBotonera
        /// <summary>
        /// Handles the Click event of the bSalir control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void bSalir_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion

        private void FrmConfigAlquiler_Load(object sender, System.EventArgs e)
        {
            BusinessObjects.ErpConfigAlquilerCollection q = new BusinessObjects.ErpConfigAlquilerCollection();
            // The filter selects the stored configuration for this product alone.
            q.Query.Where(q.Query.ExcluyeProdFk == this.id_prod);
            if (q.Query.Load())
            {
                // Only the first matching row is shown; a null flag shows as unchecked.
                this.checkBoxsabado.Checked = q[0].ExcluyeSabado.GetValueOrDefault();
                this.checkBoxdomingo.Checked = q[0].ExcluyeDomingo.GetValueOrDefault();
                this.checkBoxfinal.Checked = q[0].ExcluyeDiaFinal.GetValueOrDefault();
                checkBoxfestivo.Checked = q[0].ExcluyeFestivo.GetValueOrDefault();
            }
            else
            {

                // With no stored row, only the final-day exclusion starts checked.
                this.checkBoxsabado.Checked = false;
                this.checkBoxdomingo.Checked = false;
                this.checkBoxfinal.Checked = true;
                this.checkBoxfestivo.Checked = false;
            }
        }

        private void btnrealiza_Click(object sender, System.EventArgs e)
        {
            BusinessObjects.ErpConfigAlquilerCollection q = new BusinessObjects.ErpConfigAlquilerCollection();
            // The query runs again here instead of reusing the one from loading, so the row that
            // gets updated is the one stored at save time.
            q.Query.Where(q.Query.ExcluyeProdFk == this.id_prod);
            if (q.Query.Load())
            {

                // Only the first match is updated, even if several rows share the product key.
                q[0].ExcluyeSabado = this.checkBoxsabado.Checked;
                q[0].ExcluyeDomingo = this.checkBoxdomingo.Checked;
                q[0].ExcluyeDiaFinal = this.checkBoxfinal.Checked;
                q[0].ExcluyeFestivo=this.checkBoxfestivo.Checked;
                q.Save();
            }
            else
            {
                BusinessObjects.ErpConfigAlquiler conf = q.AddNew();
                conf.ExcluyeSabado = this.checkBoxsabado.Checked;
                conf.ExcluyeDomingo = this.checkBoxdomingo.Checked;
                conf.ExcluyeDiaFinal = this.checkBoxfinal.Checked;
                conf.ExcluyeFestivo = this.checkBoxfestivo.Checked;
                // The new row needs the product key so that the filter in the load handler finds
                // it next time.
                conf.ExcluyeProdFk = this.id_prod;
                q.Save();
            }
            // Both branches save before the dialog closes.
            Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfigAlquiler));
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnrealiza = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.checkBoxsabado = new System.Windows.Forms.CheckBox();
            this.checkBoxdomingo = new System.Windows.Forms.CheckBox();
            this.checkBoxfinal = new System.Windows.Forms.CheckBox();
            this.checkBoxfestivo = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.botonera.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.checkBoxfestivo);
            this.gradientPanel1.Controls.Add(this.checkBoxfinal);
            this.gradientPanel1.Controls.Add(this.checkBoxdomingo);
            this.gradientPanel1.Controls.Add(this.checkBoxsabado);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Size = new System.Drawing.Size(368, 304);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxsabado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxdomingo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxfinal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxfestivo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(368, 33);
            this.lblTitulo.Text = "Configuración Alquiler";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(368, 304);
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.btnrealiza,
            this.bSalir});
            this.botonera.Location = new System.Drawing.Point(0, 277);
            this.botonera.Name = "botonera";
            this.botonera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.botonera.Size = new System.Drawing.Size(368, 27);
            this.botonera.TabIndex = 99;
            this.botonera.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // btnrealiza
            // 
            this.btnrealiza.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnrealiza.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnrealiza.Name = "btnrealiza";
            this.btnrealiza.Size = new System.Drawing.Size(72, 24);
            this.btnrealiza.Text = "Aceptar";
            this.btnrealiza.Click += new System.EventHandler(this.btnrealiza_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.process_stop;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(77, 24);
            this.bSalir.Text = "Cancelar";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // checkBoxsabado
            // 
            this.checkBoxsabado.AutoSize = true;
            this.checkBoxsabado.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxsabado.Location = new System.Drawing.Point(51, 71);
            this.checkBoxsabado.Name = "checkBoxsabado";
            this.checkBoxsabado.Size = new System.Drawing.Size(131, 21);
            this.checkBoxsabado.TabIndex = 100;
            this.checkBoxsabado.Text = "Excluye Sábados";
            this.checkBoxsabado.UseVisualStyleBackColor = true;
            // 
            // checkBoxdomingo
            // 
            this.checkBoxdomingo.AutoSize = true;
            this.checkBoxdomingo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxdomingo.Location = new System.Drawing.Point(51, 109);
            this.checkBoxdomingo.Name = "checkBoxdomingo";
            this.checkBoxdomingo.Size = new System.Drawing.Size(141, 21);
            this.checkBoxdomingo.TabIndex = 101;
            this.checkBoxdomingo.Text = "Excluye Domingos";
            this.checkBoxdomingo.UseVisualStyleBackColor = true;
            // 
            // checkBoxfinal
            // 
            this.checkBoxfinal.AutoSize = true;
            this.checkBoxfinal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxfinal.Location = new System.Drawing.Point(51, 148);
            this.checkBoxfinal.Name = "checkBoxfinal";
            this.checkBoxfinal.Size = new System.Drawing.Size(128, 21);
            this.checkBoxfinal.TabIndex = 102;
            this.checkBoxfinal.Text = "Excluye Día Final";
            this.checkBoxfinal.UseVisualStyleBackColor = true;
            // 
            // checkBoxfestivo
            // 
            this.checkBoxfestivo.AutoSize = true;
            this.checkBoxfestivo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxfestivo.Location = new System.Drawing.Point(51, 184);
            this.checkBoxfestivo.Name = "checkBoxfestivo";
            this.checkBoxfestivo.Size = new System.Drawing.Size(128, 21);
            this.checkBoxfestivo.TabIndex = 103;
            this.checkBoxfestivo.Text = "Excluye Festivos";
            this.checkBoxfestivo.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(23, 245);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(330, 13);
            this.label1.TabIndex = 104;
            this.label1.Text = "Para Albaranes Periódicos Nunca Se Excluye el último Día.";
            // 
            // FrmConfigAlquiler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 304);
            this.Name = "FrmConfigAlquiler";
            this.Text = "Configuración Alquiler";
            this.Titulo = "Configuración Alquiler";
            this.Load += new System.EventHandler(this.FrmConfigAlquiler_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
