/*
 * Prints a service label for one ErpServicios record found by the serial number or description
 * typed into editNumSerie. The "..." button opens a FrmSeriesServicios picker as a modal dialog,
 * then copies the chosen record's serial number into the box. Printing runs a query for the first
 * matching record and passes its Id to ServiciosCN.imprimir_etiqueta_servicio. After a successful
 * print the box is cleared so the next value can be entered. Enter in the box, or the
 * KeyData.tguarda key on the form, runs the same print handler as the toolbar button.
 */
#region
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using galriVik.Properties;
using EntitySpaces.Interfaces;
using ControlFormulario;
using TiendaComun;
using TiendaNegocio;
using KeyData = TiendaComun.KeyData;
#endregion

namespace galriVik.Servicios
{
    /// <summary>
    /// Impresión de etiqueta de servicio por número de serie
    /// </summary>
    public class FrmImprimeExtintor : FormBase
    {
        private BindingNavigator eRP_ServiciosBindingNavigator;
        private ToolStripButton RevisionBtn;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel1;
        private DevExpress.XtraEditors.TextEdit editNumSerie;
        private Button bttBusqSerie;
        private Label labelerror;
        private System.ComponentModel.IContainer components = null;

        #region CONSTRUCCION/DESTRUCCION
        /// <summary>
        /// constructor
        /// </summary>
        public FrmImprimeExtintor()
        {
            InitializeComponent();
        }
        private void RevisionBtn_Click(object sender, EventArgs e)
        {
        }

        private void editNumSerie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void RevisionBtn_Click_1(object sender, EventArgs e)
        {
            ErpServicios erpServicios = new ErpServicios();

            erpServicios.Query.es.Top = 1;
            // Both columns are compared with the same trimmed text, joined by OR. A record
            // therefore matches whether its serial number or its description was typed. Top = 1
            // keeps a single row when several match.
            erpServicios.Query.Where(erpServicios.Query.NumSerie.Equal(editNumSerie.Text.Trim()) | erpServicios.Query.Descripcion.Equal(editNumSerie.Text.Trim()));
            if (erpServicios.Query.Load())
            {
                // A null Id is passed as 0 through GetValueOrDefault. Clearing the box and
                // focusing it readies the form for the next entry.
                ServiciosCN.imprimir_etiqueta_servicio(erpServicios.Id.GetValueOrDefault());
                editNumSerie.Text = "";
                editNumSerie.Focus();
            }
            else
                mbox.msgbox("no encontrado", false);
        }

        private void bttBusqSerie_Click(object sender, EventArgs e)
        {
            FrmSeriesServicios fserie = new FrmSeriesServicios(0, -1, true);
            fserie.ShowDialog();
            fserie.Dispose();

            // A value of -1 is treated as no selection, so the text box is left untouched.
            if (fserie.num_serie_sel != -1)
            {
                ErpServicios extintor = new ErpServicios();
                extintor.LoadByPrimaryKey(fserie.num_serie_sel);
                // When the loaded record has no serial number, the box keeps its old text and a
                // message is shown instead.
                if (extintor.NumSerie != null)
                    editNumSerie.Text = extintor.NumSerie;
                else
                    mbox.msgbox("No Seleccionado Extintor", false);
            }
            editNumSerie.Focus();
        }

        private void editNumSerie_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void FrmImprimeExtintor_KeyUp(object sender, KeyEventArgs e)
        {
            // The check uses the parent's name because the focused control sits inside the
            // TextEdit, not the TextEdit itself.
            if (e.KeyCode == Keys.Return && ActiveControl.Parent.Name == "editNumSerie")
                RevisionBtn_Click_1(sender, new System.EventArgs());
            // The tguarda key prints only while the print button is visible and Ctrl is not held.
            if (e.KeyCode == KeyData.tguarda && RevisionBtn.Visible && !e.Control)
                RevisionBtn_Click_1(sender, new System.EventArgs());
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImprimeExtintor));
            this.eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.RevisionBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.editNumSerie = new DevExpress.XtraEditors.TextEdit();
            this.bttBusqSerie = new System.Windows.Forms.Button();
            this.labelerror = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).BeginInit();
            this.eRP_ServiciosBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editNumSerie.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.labelerror);
            this.gradientPanel1.Controls.Add(this.editNumSerie);
            this.gradientPanel1.Controls.Add(this.bttBusqSerie);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.eRP_ServiciosBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(522, 206);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ServiciosBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bttBusqSerie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editNumSerie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelerror, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(522, 33);
            this.lblTitulo.Text = "Imprime Etiqueta";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(522, 206);
            // 
            // eRP_ServiciosBindingNavigator
            // 
            this.eRP_ServiciosBindingNavigator.AddNewItem = null;
            this.eRP_ServiciosBindingNavigator.CountItem = null;
            this.eRP_ServiciosBindingNavigator.DeleteItem = null;
            this.eRP_ServiciosBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ServiciosBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_ServiciosBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RevisionBtn,
            this.toolStripSeparator1,
            this.toolStripLabel1});
            this.eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 177);
            this.eRP_ServiciosBindingNavigator.MoveFirstItem = null;
            this.eRP_ServiciosBindingNavigator.MoveLastItem = null;
            this.eRP_ServiciosBindingNavigator.MoveNextItem = null;
            this.eRP_ServiciosBindingNavigator.MovePreviousItem = null;
            this.eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
            this.eRP_ServiciosBindingNavigator.PositionItem = null;
            this.eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(522, 29);
            this.eRP_ServiciosBindingNavigator.TabIndex = 55;
            this.eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
            // 
            // RevisionBtn
            // 
            this.RevisionBtn.Image = global::galriVik.Resource22.aceptar;
            this.RevisionBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.RevisionBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RevisionBtn.Name = "RevisionBtn";
            this.RevisionBtn.Size = new System.Drawing.Size(94, 26);
            this.RevisionBtn.Text = "F3 Imprimir";
            this.RevisionBtn.Click += new System.EventHandler(this.RevisionBtn_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(200, 26);
            this.toolStripLabel1.Text = "Enter Para Imprimir Número de Serie";
            // 
            // editNumSerie
            // 
            this.editNumSerie.Location = new System.Drawing.Point(155, 95);
            this.editNumSerie.Name = "editNumSerie";
            this.editNumSerie.Properties.MaxLength = 50;
            this.editNumSerie.Size = new System.Drawing.Size(230, 20);
            this.editNumSerie.TabIndex = 63;
            this.editNumSerie.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNumSerie_KeyUp);
            this.editNumSerie.Validating += new System.ComponentModel.CancelEventHandler(this.editNumSerie_Validating);
            // 
            // bttBusqSerie
            // 
            this.bttBusqSerie.AutoSize = true;
            this.bttBusqSerie.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttBusqSerie.CausesValidation = false;
            this.bttBusqSerie.Location = new System.Drawing.Point(391, 93);
            this.bttBusqSerie.Name = "bttBusqSerie";
            this.bttBusqSerie.Size = new System.Drawing.Size(29, 23);
            this.bttBusqSerie.TabIndex = 62;
            this.bttBusqSerie.TabStop = false;
            this.bttBusqSerie.Text = "...";
            this.bttBusqSerie.UseVisualStyleBackColor = true;
            this.bttBusqSerie.Click += new System.EventHandler(this.bttBusqSerie_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(75, 97);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(74, 13);
            label2.TabIndex = 61;
            label2.Text = "Número Serie:";
            // 
            // labelerror
            // 
            this.labelerror.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelerror.ForeColor = System.Drawing.Color.Red;
            this.labelerror.Location = new System.Drawing.Point(75, 129);
            this.labelerror.Name = "labelerror";
            this.labelerror.Size = new System.Drawing.Size(414, 26);
            this.labelerror.TabIndex = 247;
            this.labelerror.Text = "No existe ningún servicio contratado con ese número de serie / referencia";
            this.labelerror.Visible = false;
            // 
            // FrmImprimeExtintor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 206);
            this.Name = "FrmImprimeExtintor";
            this.Text = "Imprime Etiqueta";
            this.Titulo = "Imprime Etiqueta";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmImprimeExtintor_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).EndInit();
            this.eRP_ServiciosBindingNavigator.ResumeLayout(false);
            this.eRP_ServiciosBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editNumSerie.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
