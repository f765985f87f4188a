/*
 * Scales the detail prices of the tariffs whose keys are passed to the constructor by a percentage
 * the user types. The Aumentar/Disminuir radio pair sets the direction. Ejecutar validates the
 * percentage, turns it into a multiplier, loads the matching ErpTarifasDetalle rows, multiplies
 * each value, saves the collection and closes the form. Cancelar just closes it.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors;
using EntitySpaces.Interfaces;

namespace galriVik.Tarifas
{
    public class FrmCambiarTarifa : FormBase
    {
        /// <summary>
        /// Tariff keys matched against TarifadetTarifaFk when the detail rows are loaded, held as
        /// the caller gave them.
        /// </summary>
        private List<int> ids;
        private TextEdit edtvalor;
        private System.Windows.Forms.RadioButton rbresta;
        private System.Windows.Forms.RadioButton rbsuma;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnguardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Indica si la tarifa ha de subir o bajar
        /// </summary>
        /// <param name="ids_">lista de tarifas a modificar</param>
        public FrmCambiarTarifa(List<int> ids_)
        {
            InitializeComponent();
            ids = ids_;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnguarda_Click(object sender, EventArgs e)
        {
            Decimal incremento;
            if (edtvalor.Text != String.Empty || edtvalor.Text == "0")
            {
                // Only a decrease is bounded, to 1..99, so the multiplier stays between 0.99 and
                // 0.01 and no price reaches zero or goes negative; an increase has no upper limit
                // here.
                if ((rbresta.Checked && int.Parse(edtvalor.Text) < 1) || (rbresta.Checked && int.Parse(edtvalor.Text) > 99))
                {
                    System.Windows.Forms.MessageBox.Show("Al disminuir la tarifa, el valor debe estar entre 1 y 99 por cierto");
                }
                else
                {
                    // The percentage becomes a factor: decreasing by 10 gives 1 - 10/100 = 0.90
                    // and increasing by 10 gives 1.10, so a value of 200 becomes 180 or 220.
                    if (rbresta.Checked)
                        incremento = 1 - Decimal.Parse(edtvalor.Text) / 100;
                    else
                        incremento = 1 + Decimal.Parse(edtvalor.Text) / 100;

                    ErpTarifasDetalleCollection objetivoTarifaDetalleCollection = new ErpTarifasDetalleCollection();
                    // Loads the detail rows belonging to any of the given tariffs so each can be
                    // scaled by the same factor.
                    objetivoTarifaDetalleCollection.Query.Where(objetivoTarifaDetalleCollection.Query.TarifadetTarifaFk.In(ids)).Load();
                    foreach (var item in objetivoTarifaDetalleCollection)
                    {
                        item.TarifadetValor = item.TarifadetValor * incremento;
                    }
                    // Changes reach the database only here, and the form closes after the save.
                    objetivoTarifaDetalleCollection.Save();
                    Close();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Debes introducir un porcentaje válido");
            }
        }

        private void rbsuma_Click(object sender, EventArgs e)
        {
            // Clearing the other button by hand makes the pair act as one choice; rbsuma starts
            // checked, so the default is an increase.
            rbresta.Checked = false;
        }

        private void rbresta_Click(object sender, EventArgs e)
        {
            rbsuma.Checked = false;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCambiarTarifa));
            this.edtvalor = new TextEdit();
            this.rbresta = new System.Windows.Forms.RadioButton();
            this.rbsuma = new System.Windows.Forms.RadioButton();
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnguardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtvalor.Properties)).BeginInit();
            this.botonera.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.rbresta);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Controls.Add(this.rbsuma);
            this.gradientPanel1.Controls.Add(this.edtvalor);
            this.gradientPanel1.Size = new System.Drawing.Size(302, 135);
            this.gradientPanel1.Controls.SetChildIndex(this.edtvalor, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.rbsuma, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.rbresta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(302, 33);
            this.lblTitulo.Text = "Cambiar Tarifa";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(302, 135);
            // 
            // edtvalor
            // 
            this.edtvalor.EnterMoveNextControl = true;
            this.edtvalor.Location = new System.Drawing.Point(123, 66);
            this.edtvalor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtvalor.Name = "edtvalor";
            this.edtvalor.Properties.DisplayFormat.FormatString = "c4";
            this.edtvalor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtvalor.Properties.EditFormat.FormatString = "c4";
            this.edtvalor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtvalor.Properties.Mask.EditMask = " ?[0-9]\\d*?";
            this.edtvalor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtvalor.Size = new System.Drawing.Size(79, 22);
            this.edtvalor.TabIndex = 30;
            // 
            // rbresta
            // 
            this.rbresta.AutoSize = true;
            this.rbresta.Location = new System.Drawing.Point(12, 70);
            this.rbresta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbresta.Name = "rbresta";
            this.rbresta.Size = new System.Drawing.Size(84, 21);
            this.rbresta.TabIndex = 20;
            this.rbresta.Text = "Disminuir";
            this.rbresta.UseVisualStyleBackColor = true;
            this.rbresta.Click += new System.EventHandler(this.rbresta_Click);
            // 
            // rbsuma
            // 
            this.rbsuma.AutoSize = true;
            this.rbsuma.Checked = true;
            this.rbsuma.Location = new System.Drawing.Point(12, 50);
            this.rbsuma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbsuma.Name = "rbsuma";
            this.rbsuma.Size = new System.Drawing.Size(89, 21);
            this.rbsuma.TabIndex = 19;
            this.rbsuma.TabStop = true;
            this.rbsuma.Text = "Aumentar";
            this.rbsuma.UseVisualStyleBackColor = true;
            this.rbsuma.Click += new System.EventHandler(this.rbsuma_Click);
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguardar,
            this.toolStripSeparator1,
            this.bSalir});
            this.botonera.Location = new System.Drawing.Point(0, 104);
            this.botonera.Name = "botonera";
            this.botonera.Size = new System.Drawing.Size(302, 31);
            this.botonera.TabIndex = 57;
            this.botonera.Text = "toolStrip1";
            // 
            // btnguardar
            // 
            this.btnguardar.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnguardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(86, 28);
            this.btnguardar.Text = "Ejecutar";
            this.btnguardar.Click += new System.EventHandler(this.btnguarda_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // bSalir
            // 
            this.bSalir.Image = galriVik.Properties.Resources.process_stop;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(90, 28);
            this.bSalir.Text = "Cancelar";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(209, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 17);
            this.label1.TabIndex = 58;
            this.label1.Text = "%";
            // 
            // FrmCambiarTarifa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 135);
            this.Name = "FrmCambiarTarifa";
            this.Text = "Cambiar Tarifa";
            this.Titulo = "Cambiar Tarifa";
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtvalor.Properties)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
