/*
 * A dialog for picking a schedule pattern from a combo box and a date range from a DevExpress date
 * navigator. Its Aceptar button only shows the navigator's selection start and end in a message
 * box. Both buttons close the dialog with DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.ControlHorario
{
    public class frmMasivo : ControlFormulario.FormBase
    {
        private System.ComponentModel.IContainer components = null;
        public frmMasivo()
        {
            InitializeComponent();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMasivo));
            this.eRP_PRESUPUESTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnhojacarga = new System.Windows.Forms.ToolStripButton();
            this.btnCambioEstado = new System.Windows.Forms.ToolStripButton();
            this.dateNavigator1 = new DevExpress.XtraScheduler.DateNavigator();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRESUPUESTOBindingNavigator)).BeginInit();
            this.eRP_PRESUPUESTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.AutoSize = true;
            this.gradientPanel1.Controls.Add(this.comboBoxEdit1);
            this.gradientPanel1.Controls.Add(this.dateNavigator1);
            this.gradientPanel1.Controls.Add(this.eRP_PRESUPUESTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(360, 338);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PRESUPUESTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dateNavigator1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxEdit1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(360, 33);
            this.lblTitulo.Text = "Inserción horario masivo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(360, 338);
            // 
            // eRP_PRESUPUESTOBindingNavigator
            // 
            this.eRP_PRESUPUESTOBindingNavigator.AddNewItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.CountItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.DeleteItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PRESUPUESTOBindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.eRP_PRESUPUESTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnhojacarga,
            this.btnCambioEstado});
            this.eRP_PRESUPUESTOBindingNavigator.Location = new System.Drawing.Point(0, 309);
            this.eRP_PRESUPUESTOBindingNavigator.MoveFirstItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.MoveLastItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.MoveNextItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.MovePreviousItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.Name = "eRP_PRESUPUESTOBindingNavigator";
            this.eRP_PRESUPUESTOBindingNavigator.PositionItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.Size = new System.Drawing.Size(360, 29);
            this.eRP_PRESUPUESTOBindingNavigator.TabIndex = 38;
            this.eRP_PRESUPUESTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnhojacarga
            // 
            this.btnhojacarga.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnhojacarga.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnhojacarga.Name = "btnhojacarga";
            this.btnhojacarga.Size = new System.Drawing.Size(85, 26);
            this.btnhojacarga.Text = "Aceptar";
            this.btnhojacarga.Click += new System.EventHandler(this.btnhojacarga_Click);
            // 
            // btnCambioEstado
            // 
            this.btnCambioEstado.Image = global::galriVik.Resource22.process_stop;
            this.btnCambioEstado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCambioEstado.Name = "btnCambioEstado";
            this.btnCambioEstado.Size = new System.Drawing.Size(92, 26);
            this.btnCambioEstado.Text = "Cancelar";
            this.btnCambioEstado.Click += new System.EventHandler(this.btnCambioEstado_Click);
            // 
            // dateNavigator1
            // 
            this.dateNavigator1.AppearanceCalendar.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dateNavigator1.AppearanceCalendar.Options.UseFont = true;
            this.dateNavigator1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dateNavigator1.AppearanceHeader.Options.UseFont = true;
            this.dateNavigator1.DateTime = new System.DateTime(2022, 1, 11, 0, 0, 0, 0);
            this.dateNavigator1.HotDate = null;
            this.dateNavigator1.Location = new System.Drawing.Point(12, 91);
            this.dateNavigator1.Name = "dateNavigator1";
            this.dateNavigator1.CellPadding = new System.Windows.Forms.Padding(2);
            this.dateNavigator1.ShowTodayButton = false;
            this.dateNavigator1.ShowWeekNumbers = false;
            this.dateNavigator1.Size = new System.Drawing.Size(336, 215);
            this.dateNavigator1.TabIndex = 41;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "L-J 8-14/15-17:30 V 8-14";
            this.comboBoxEdit1.Location = new System.Drawing.Point(13, 50);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "L-J 8-14/15-17:30 V 8-14",
            "L-V 9-14"});
            this.comboBoxEdit1.Size = new System.Drawing.Size(335, 22);
            this.comboBoxEdit1.TabIndex = 42;
            // 
            // frmMasivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 338);
            this.Name = "frmMasivo";
            this.Text = "Inserción horario masivo";
            this.Titulo = "Inserción horario masivo";
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.pannel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRESUPUESTOBindingNavigator)).EndInit();
            this.eRP_PRESUPUESTOBindingNavigator.ResumeLayout(false);
            this.eRP_PRESUPUESTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        private void btnCambioEstado_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        private BindingNavigator eRP_PRESUPUESTOBindingNavigator;
        private ToolStripButton btnhojacarga;
        private ToolStripButton btnCambioEstado;
        private void btnhojacarga_Click(object sender, EventArgs e)
        {
            // The two values are joined with no separator, each in the current culture's default
            // DateTime format.
            MessageBox.Show(dateNavigator1.SelectionStart.ToString() + dateNavigator1.SelectionEnd.ToString());
            this.DialogResult = DialogResult.Cancel;
        }
        private DevExpress.XtraScheduler.DateNavigator dateNavigator1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
    }
}
