/*
 * Lets the user pick one active serial-number record of a product and returns its id. On load, the
 * series whose product code equals the constructor's code and whose state is 1 are queried. Their
 * serial numbers fill the drop-down, and their ids go into a parallel list in the same order.
 * Accept reads the id at the selected index into a public field and answers Yes, while Cancel
 * answers No.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Productos
{
    public class frmAsignaSerieImagen : ControlFormulario.FormBase
    {
        private System.Windows.Forms.BindingNavigator eRP_FAMILIABindingNavigator;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel lblvistaactual;
        private System.Windows.Forms.ToolStripButton btnaceptar;
        private ComboBox cmbnumserie;
        private Label label1;
        /// <summary>
        /// Stays -1 unless Accept was clicked, so callers should check for a Yes result before
        /// using it.
        /// </summary>
        public int dev_num_serie = -1;

        private string codigo = "";
        /// <summary>
        /// Index i holds the id of the series shown at combo index i; a null id is stored as 0.
        /// </summary>
        private List<int> ids_series = new List<int>();
        private IContainer components = null;

        public frmAsignaSerieImagen(string _codigo)
        {
            this.InitializeComponent();
            this.codigo = _codigo;
        }

        private void frmAsignaSerieImagen_Load(object sender, EventArgs e)
        {
            ErpProductoSerieCollection list = new ErpProductoSerieCollection();
            list.Query.Where(list.Query.ProdSerieCodProducto.Equal(codigo) & list.Query.ProdSerieEstado.Equal(1));

            if (list.Query.Load())
            {
                cmbnumserie.Items.Clear();
                foreach (ErpProductoSerie num in list)
                {
                    ids_series.Add(num.ProdSerieId.GetValueOrDefault());
                    cmbnumserie.Items.Add(num.ProdSerieNumSerie);
                }
                // Preselecting the first entry gives Accept a valid index to read from ids_series.
                cmbnumserie.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show("No hay números de serie para este producto");
                btnaceptar.Enabled = false;
            }
        }

        private void btnaceptar_Click(object sender, EventArgs e)
        {
            // Mapping the combo index back through ids_series yields the record id rather than the
            // displayed serial text.
            dev_num_serie = ids_series[cmbnumserie.SelectedIndex];
            DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.No;
            this.Close();
        }
        #region codigo Designer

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAsignaSerieImagen));
            this.eRP_FAMILIABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lblvistaactual = new System.Windows.Forms.ToolStripLabel();
            this.btnaceptar = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbnumserie = new System.Windows.Forms.ComboBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).BeginInit();
            this.eRP_FAMILIABindingNavigator.SuspendLayout();
            this.SuspendLayout();
            
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.cmbnumserie);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.eRP_FAMILIABindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(508, 194);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FAMILIABindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbnumserie, 0);
            
            //
            // lblTitulo
            //
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(508, 33);
            this.lblTitulo.Text = "Asignar Número de Serie a Imagen";

            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(508, 194);
            
            // 
            // eRP_FAMILIABindingNavigator
            // 

            this.eRP_FAMILIABindingNavigator.AddNewItem = null;
            this.eRP_FAMILIABindingNavigator.CountItem = null;
            this.eRP_FAMILIABindingNavigator.DeleteItem = null;
            this.eRP_FAMILIABindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FAMILIABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSalir,
            this.toolStripSeparator1,
            this.lblvistaactual,
            this.btnaceptar});
            this.eRP_FAMILIABindingNavigator.Location = new System.Drawing.Point(0, 165);
            this.eRP_FAMILIABindingNavigator.MoveFirstItem = null;
            this.eRP_FAMILIABindingNavigator.MoveLastItem = null;
            this.eRP_FAMILIABindingNavigator.MoveNextItem = null;
            this.eRP_FAMILIABindingNavigator.MovePreviousItem = null;
            this.eRP_FAMILIABindingNavigator.Name = "eRP_FAMILIABindingNavigator";
            this.eRP_FAMILIABindingNavigator.PositionItem = null;
            this.eRP_FAMILIABindingNavigator.Size = new System.Drawing.Size(508, 29);
            this.eRP_FAMILIABindingNavigator.TabIndex = 33;
            this.eRP_FAMILIABindingNavigator.Text = "bindingNavigator1";
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = global::galriVik.Resource22.process_stop;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(79, 26);
            this.bSalir.Text = "Cancelar";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // lblvistaactual
            // 
            this.lblvistaactual.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblvistaactual.ForeColor = System.Drawing.Color.Red;
            this.lblvistaactual.Name = "lblvistaactual";
            this.lblvistaactual.Size = new System.Drawing.Size(0, 26);
            // 
            // btnaceptar
            // 
            this.btnaceptar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnaceptar.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnaceptar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnaceptar.Name = "btnaceptar";
            this.btnaceptar.Size = new System.Drawing.Size(68, 26);
            this.btnaceptar.Text = "Aceptar";
            this.btnaceptar.Click += new System.EventHandler(this.btnaceptar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(89, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(338, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Seleccione el número de seríe para la imagen seleccionada";
            // 
            // cmbnumserie
            // 
            this.cmbnumserie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbnumserie.FormattingEnabled = true;
            this.cmbnumserie.Location = new System.Drawing.Point(71, 97);
            this.cmbnumserie.Name = "cmbnumserie";
            this.cmbnumserie.Size = new System.Drawing.Size(368, 21);
            this.cmbnumserie.TabIndex = 35;
            // 
            // frmAsignaSerieImagen
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 194);
            this.Name = "frmAsignaSerieImagen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Titulo = "Asignar Número de Serie a Imagen";
            this.Load += new System.EventHandler(this.frmAsignaSerieImagen_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).EndInit();
            this.eRP_FAMILIABindingNavigator.ResumeLayout(false);
            this.eRP_FAMILIABindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
