/*
 * Shows a budget's total hours, lets the user enter an increment beside a "%" label, and previews
 * the resulting total before confirming. The constructor stores the budget id, which the Load
 * handler and both preview handlers pass to the business-layer hour queries. Load shows the base
 * total and the stored increment. The preview recalculates on Enter or when the editor is
 * validated. Accepting sets the public `incremento` field and closes the dialog with OK, so the
 * caller reads `incremento` afterwards.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using ControlFormulario;

#endregion

namespace galriVik.Presupuestos
{
    public class FrmControlHoras : FormBase
    {
        /// <summary>
        /// Starts as the stored increment and is replaced by the edited value on accept. Callers
        /// read it after an OK result.
        /// </summary>
        public decimal incremento = 0;
        /// <summary>
        /// The increment stored on the budget record. It stays 0 when the record has none.
        /// </summary>
        public decimal incremento_anterior = 0;
        /// <summary>
        /// Budget key set by the constructor and passed to every hours query.
        /// </summary>
        int id_pre = 0;
        private IContainer components = null;
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton btnacepta;
        private ToolStripButton btncancela;
        private TextBox edittotalhoras;
        private DevExpress.XtraEditors.TextEdit edtdesc;
        private TextBox editconincremento;

        public FrmControlHoras(int id_pre_)
        {
            InitializeComponent();
            id_pre = id_pre_;
        }

        private void label1_Click(object sender, EventArgs e)
        {
            
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void FrmControlHoras_Load(object sender, EventArgs e)
        {
            // Formatted with "n2", so 12.5 displays as "12.50" (grouping and decimal separator
            // follow the current culture).
            edittotalhoras.Text = TiendaNegocio.PresupuestoCN.Total_Horas_Presupuesto(id_pre).ToString("n2");

            BusinessObjects.ErpPresupuesto con = new BusinessObjects.ErpPresupuesto();
            con.LoadByPrimaryKey(id_pre);
            incremento_anterior = con.PresupuestoIncrementoHoras.GetValueOrDefault();
            incremento = incremento_anterior;
            edtdesc.Text = incremento.ToString("n2");
            // The preview starts as a copy of the base total and is not recalculated with the
            // stored increment until the editor is validated or Enter is pressed.
            editconincremento.Text = edittotalhoras.Text;
        }

        private void edtdesc_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void label19_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click_1(object sender, EventArgs e)
        {

        }

        #region Métodos creados
        private void btncancela_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void codigo_padre_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validating the focused editor fires edtdesc_Validated, which refreshes the preview
            // before the user is asked to confirm.
            if (!this.Validate()) return;

            if (mbox.msgbox("¿Deseas Incrementar el Presupuesto?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) != DialogResult.Yes) return;

            // Setting DialogResult closes the modal form. Answering No returns earlier, so the
            // form stays open and `incremento` keeps its previous value.
            incremento = decimal.Parse(edtdesc.Text.Trim());
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        private void edtdesc_Validated(object sender, EventArgs e)
        {
            // Runs when the editor loses focus, so tabbing away also updates the preview.
            editconincremento.Text = TiendaNegocio.PresupuestoCN.Total_Horas_Presupuesto_Incremento(id_pre ,Convert.ToDecimal(edtdesc.Text.Trim())).ToString("n2");
        }

        private void edtdesc_Enter(object sender, EventArgs e)
        {

        }

        private void edtdesc_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key handled keeps Enter from being processed further once the
                // preview is refreshed.
                e.Handled = true;
                editconincremento.Text = TiendaNegocio.PresupuestoCN.Total_Horas_Presupuesto_Incremento(id_pre, Convert.ToDecimal(edtdesc.Text.Trim())).ToString("n2");
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // `components` is only non-null when the designer created container-owned components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmControlHoras));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.edittotalhoras = new System.Windows.Forms.TextBox();
            this.edtdesc = new DevExpress.XtraEditors.TextEdit();
            this.editconincremento = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label aPLinea_TotalLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label19 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.editconincremento);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.edtdesc);
            this.gradientPanel1.Controls.Add(label19);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(aPLinea_TotalLabel);
            this.gradientPanel1.Controls.Add(this.edittotalhoras);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(384, 188);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edittotalhoras, 0);
            this.gradientPanel1.Controls.SetChildIndex(aPLinea_TotalLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label19, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdesc, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editconincremento, 0);
            // 
            // lblTitulo
            // 
            ((DevExpress.Utils.AppearanceObject)(this.lblTitulo.Appearance)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            ((DevExpress.Utils.AppearanceObject)(this.lblTitulo.Appearance)).BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            ((DevExpress.Utils.AppearanceObject)(this.lblTitulo.Appearance)).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.Utils.AppearanceObject)(this.lblTitulo.Appearance)).GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            ((DevExpress.Utils.AppearanceObject)(this.lblTitulo.Appearance)).Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(384, 33);
            this.lblTitulo.Text = "Control Horas Presupuestadas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(384, 188);
            // 
            // aPLinea_TotalLabel
            // 
            aPLinea_TotalLabel.AutoSize = true;
            aPLinea_TotalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aPLinea_TotalLabel.Location = new System.Drawing.Point(39, 61);
            aPLinea_TotalLabel.Name = "aPLinea_TotalLabel";
            aPLinea_TotalLabel.Size = new System.Drawing.Size(169, 13);
            aPLinea_TotalLabel.TabIndex = 57;
            aPLinea_TotalLabel.Text = "Total Horas Presupuestadas:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(39, 91);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(229, 13);
            label1.TabIndex = 58;
            label1.Text = "Incrementar Horas del Presupuesto en:";
            label1.Click += new System.EventHandler(this.label1_Click_1);
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.ForeColor = System.Drawing.SystemColors.ControlText;
            label19.Location = new System.Drawing.Point(325, 89);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(18, 13);
            label19.TabIndex = 81;
            label19.Text = "%";
            label19.Click += new System.EventHandler(this.label19_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(39, 123);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(168, 13);
            label2.TabIndex = 82;
            label2.Text = "Total Horas con Incremento:";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 163);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(384, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 55;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // edittotalhoras
            // 
            this.edittotalhoras.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.edittotalhoras.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edittotalhoras.Location = new System.Drawing.Point(242, 58);
            this.edittotalhoras.Name = "edittotalhoras";
            this.edittotalhoras.Size = new System.Drawing.Size(80, 21);
            this.edittotalhoras.TabIndex = 56;
            this.edittotalhoras.Tag = "I";
            this.edittotalhoras.TextChanged += new System.EventHandler(this.codigo_padre_TextChanged);
            // 
            // edtdesc
            // 
            this.edtdesc.Location = new System.Drawing.Point(274, 88);
            this.edtdesc.Name = "edtdesc";
            this.edtdesc.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.edtdesc.Properties.Appearance.Options.UseBackColor = true;
            this.edtdesc.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.edtdesc.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtdesc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.edtdesc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtdesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtdesc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtdesc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtdesc.Properties.Mask.EditMask = "f";
            this.edtdesc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtdesc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtdesc.Properties.MaxLength = 10;
            this.edtdesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtdesc.Size = new System.Drawing.Size(48, 20);
            this.edtdesc.TabIndex = 80;
            this.edtdesc.EditValueChanged += new System.EventHandler(this.edtdesc_EditValueChanged);
            this.edtdesc.Enter += new System.EventHandler(this.edtdesc_Enter);
            this.edtdesc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtdesc_KeyUp);
            this.edtdesc.Validated += new System.EventHandler(this.edtdesc_Validated);
            // 
            // editconincremento
            // 
            this.editconincremento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.editconincremento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editconincremento.Location = new System.Drawing.Point(242, 120);
            this.editconincremento.Name = "editconincremento";
            this.editconincremento.Size = new System.Drawing.Size(80, 21);
            this.editconincremento.TabIndex = 83;
            this.editconincremento.Tag = "I";
            // 
            // FrmControlHoras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 188);
            this.Name = "FrmControlHoras";
            this.Text = "Control Horas Presupuestadas";
            this.Titulo = "Control Horas Presupuestadas";
            this.Load += new System.EventHandler(this.FrmControlHoras_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesc.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
