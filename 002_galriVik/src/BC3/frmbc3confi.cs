/*
 * Dialog that edits one stored configuration record: the root for new article codes, where the
 * current code goes (barcode or supplier reference), whether prices include VAT, and the VAT
 * percentage. Load resets the controls, loads every record, and fills the controls only when
 * exactly one exists. Save copies the controls into that record or a newly added one, saves the
 * collection and closes; Cancel just closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using BusinessObjects;
using galriVik;
using galriVik.BC3;
using ControlFormulario;

namespace galriVik.BC3
{
    public class frmbc3confi : FormBase
    {

        /// <summary>
        /// Created in the Load handler and reused by the save handler, which therefore depends on
        /// Load having run.
        /// </summary>
        private Bc3ConfCollection confi;


        private BindingNavigator eRP_FAMILIABindingNavigator;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton tsExpandirarbol;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripButton bSalir;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ComboBox cmbdestino;
    private System.Windows.Forms.TextBox edtraiz;
    private System.Windows.Forms.CheckBox chkiva;
        private System.Windows.Forms.TextBox edtiva;
        private System.Windows.Forms.Label label3;
        private System.ComponentModel.IContainer components = null;

        public frmbc3confi()
        {
            InitializeComponent();
        }

        private void frmbc3confi_Load(object sender, EventArgs e)
        {
            confi = new Bc3ConfCollection();

            cmbdestino.SelectedIndex = 0;
            chkiva.Checked = false;
            edtraiz.Text = "";

            confi.LoadAll();
            // With zero or several records the controls keep the defaults set above.
            if ( confi.Count == 1)
            {
                edtraiz.Text = confi[0].RaizNuevo;
                // The stored value is used directly as the list index, so it must be 0 or 1 for
                // the two entries.
                cmbdestino.SelectedIndex = confi[0].DestinoActual.Value;
                chkiva.Checked = confi[0].IvaEnPecios.Value;
                edtiva.Text = confi[0].PorcIva.Value.ToString();
            }         

        }

        private void tsExpandirarbol_Click(object sender, EventArgs e)
        {
            Bc3Conf conf;

            // With zero or several stored records a new one is added, so the count grows by one.
            if (confi.Count == 1) conf = confi[0];
            else conf = confi.AddNew();

            conf.RaizNuevo = edtraiz.Text;
            conf.DestinoActual = cmbdestino.SelectedIndex;
            conf.IvaEnPecios = chkiva.Checked;
            // A value decimal.Parse cannot read throws here, before Save, so nothing is written.
            conf.PorcIva = decimal.Parse(edtiva.Text);

            confi.Save();

            Close();
        
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmbc3confi));
            this.eRP_FAMILIABindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsExpandirarbol = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.edtraiz = new System.Windows.Forms.TextBox();
            this.cmbdestino = new System.Windows.Forms.ComboBox();
            this.chkiva = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edtiva = new System.Windows.Forms.TextBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).BeginInit();
            this.eRP_FAMILIABindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtiva);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.chkiva);
            this.gradientPanel1.Controls.Add(this.cmbdestino);
            this.gradientPanel1.Controls.Add(this.edtraiz);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.eRP_FAMILIABindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(483, 186);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FAMILIABindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtraiz, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbdestino, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkiva, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtiva, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(483, 33);
            this.lblTitulo.Text = "Configuración Creación artículos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(483, 186);
            // 
            // eRP_FAMILIABindingNavigator
            // 
            this.eRP_FAMILIABindingNavigator.AddNewItem = null;
            this.eRP_FAMILIABindingNavigator.CountItem = null;
            this.eRP_FAMILIABindingNavigator.DeleteItem = null;
            this.eRP_FAMILIABindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FAMILIABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.tsExpandirarbol,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_FAMILIABindingNavigator.Location = new System.Drawing.Point(0, 157);
            this.eRP_FAMILIABindingNavigator.MoveFirstItem = null;
            this.eRP_FAMILIABindingNavigator.MoveLastItem = null;
            this.eRP_FAMILIABindingNavigator.MoveNextItem = null;
            this.eRP_FAMILIABindingNavigator.MovePreviousItem = null;
            this.eRP_FAMILIABindingNavigator.Name = "eRP_FAMILIABindingNavigator";
            this.eRP_FAMILIABindingNavigator.PositionItem = null;
            this.eRP_FAMILIABindingNavigator.Size = new System.Drawing.Size(483, 29);
            this.eRP_FAMILIABindingNavigator.TabIndex = 31;
            this.eRP_FAMILIABindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // tsExpandirarbol
            // 
            this.tsExpandirarbol.Checked = true;
            this.tsExpandirarbol.CheckOnClick = true;
            this.tsExpandirarbol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsExpandirarbol.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.tsExpandirarbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExpandirarbol.Name = "tsExpandirarbol";
            this.tsExpandirarbol.Size = new System.Drawing.Size(69, 26);
            this.tsExpandirarbol.Text = "Guardar";
            this.tsExpandirarbol.Click += new System.EventHandler(this.tsExpandirarbol_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.process_stop;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(79, 26);
            this.bSalir.Text = "Cancelar";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(195, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Raíz de los códigos nuevos de artículo :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(146, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "Guardar código actual en ...:";
            // 
            // edtraiz
            // 
            this.edtraiz.Location = new System.Drawing.Point(226, 59);
            this.edtraiz.Name = "edtraiz";
            this.edtraiz.Size = new System.Drawing.Size(100, 21);
            this.edtraiz.TabIndex = 34;
            // 
            // cmbdestino
            // 
            this.cmbdestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdestino.FormattingEnabled = true;
            this.cmbdestino.Items.AddRange(new object[] {
            "Código de Barras",
            "Referencia Proveedor"});
            this.cmbdestino.Location = new System.Drawing.Point(226, 94);
            this.cmbdestino.Name = "cmbdestino";
            this.cmbdestino.Size = new System.Drawing.Size(170, 21);
            this.cmbdestino.TabIndex = 35;
            // 
            // chkiva
            // 
            this.chkiva.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkiva.Location = new System.Drawing.Point(226, 121);
            this.chkiva.Name = "chkiva";
            this.chkiva.Size = new System.Drawing.Size(142, 17);
            this.chkiva.TabIndex = 36;
            this.chkiva.Text = "IVA incluido en precios : ";
            this.chkiva.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Porcentaje IVA :";
            // 
            // edtiva
            // 
            this.edtiva.Location = new System.Drawing.Point(117, 119);
            this.edtiva.MaxLength = 5;
            this.edtiva.Name = "edtiva";
            this.edtiva.Size = new System.Drawing.Size(54, 21);
            this.edtiva.TabIndex = 38;
            // 
            // frmbc3confi
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 186);
            this.Name = "frmbc3confi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Titulo = "Configuración Creación artículos";
            this.Load += new System.EventHandler(this.frmbc3confi_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).EndInit();
            this.eRP_FAMILIABindingNavigator.ResumeLayout(false);
            this.eRP_FAMILIABindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }



    }
}
