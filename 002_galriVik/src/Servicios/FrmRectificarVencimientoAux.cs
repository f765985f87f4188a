/*
 * A dialog for editing one existing ErpVencimientosServiciosAux record, picked by the key passed
 * to the constructor. On Load it reads that record into the date boxes, notes, installment number
 * and price, and shows the contract read-only. Aceptar runs validation, reloads the same record,
 * copies the edited values onto it and saves; the dialog closes only if the save succeeds. Each
 * date box rejects text that DateTime.Parse cannot read. Cancelar closes without saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using ControlFormulario;


namespace galriVik.Servicios
{
    public class FrmRectificarVencimientoAux : ControlFormulario.FormBase
    {
        /// <summary>
        /// Record key, set only by the constructor and read by both Load and Aceptar so that they
        /// work on the same record.
        /// </summary>
        private int vencimiento = -1;
        
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.MaskedTextBox editFVen;
        private System.Windows.Forms.MaskedTextBox editPFin;
        private System.Windows.Forms.MaskedTextBox editPIni;
        private DevExpress.XtraEditors.MemoEdit memoObser;
        private DevExpress.XtraEditors.TextEdit Editcontrato;
        private DevExpress.XtraEditors.TextEdit edtcuota;
        private DevExpress.XtraEditors.TextEdit BI1;

        public FrmRectificarVencimientoAux(int _vencimiento = -1)
        {
            InitializeComponent();
            vencimiento = _vencimiento;
        }

        private void EditcodSer_Validating(object sender, CancelEventArgs e)
        {
        }

        private void editFLib_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Text that DateTime.Parse cannot read under the current culture, such as a partly filled
        /// mask, is cleared, and e.Cancel keeps focus in the box.
        /// </summary>
        private void editFVen_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime d = DateTime.Parse(this.editFVen.Text);
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha Vencimiento Incorrecto");
                e.Cancel = true;
                editFVen.Text="";
            }
        }

        /// <summary>
        /// Same check as the due-date box, applied to the period start.
        /// </summary>
        private void editPIni_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime d = DateTime.Parse(this.editPIni.Text);
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha Periodo Inicial incorrecta");
                e.Cancel = true;
                editPIni.Text="";
            }
        }

        /// <summary>
        /// Same check as the due-date box, applied to the period end.
        /// </summary>
        private void editPFin_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime d = DateTime.Parse(this.editPFin.Text);
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha Periodo Final incorrecta");
                e.Cancel = true;
                editPFin.Text="";
            }
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        

        /// <summary>
        /// Dates are written with ToShortDateString, which uses the current culture, so the
        /// validators' DateTime.Parse reads them back the same way.
        /// </summary>
        private void FrmRectificarVencimiento_Load(object sender, EventArgs e)
        {

            BusinessObjects.ErpVencimientosServiciosAux vencimientos = new BusinessObjects.ErpVencimientosServiciosAux();
            vencimientos.LoadByPrimaryKey(vencimiento);
            Editcontrato.Enabled = false;
            this.Editcontrato.Text = Convert.ToString(vencimientos.ServicioCltFk.Value);
            

            this.editFVen.Text = vencimientos.FechaVencimiento.Value.ToShortDateString();
            this.editPFin.Text = vencimientos.PeriodoFinal.Value.ToShortDateString();
            this.editPIni.Text = vencimientos.PeriodoInicial.Value.ToShortDateString();
            this.memoObser.Text=vencimientos.Observaciones;
            // A missing installment number shows as "1".
            if (vencimientos.NumCuota.HasValue)
                edtcuota.Text = Convert.ToString(vencimientos.NumCuota.Value);
            else
                edtcuota.Text = "1";
            // A missing price shows as 0 through GetValueOrDefault.
            this.BI1.EditValue=vencimientos.PrecioCuota.GetValueOrDefault();

            // Set here at Load, this replaces the "Nuevo Vencimiento" title that
            // InitializeComponent assigns.
            this.Titulo = "Revisar Vencimiento";
        }

        
        /// <summary>
        /// The record is loaded again rather than reused from Load. The contract field is never
        /// written back.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {

            // Validate raises Validating for the control that is losing focus. If a date check
            // cancels, nothing is saved.
            if (!this.Validate())
                return;

            BusinessObjects.ErpVencimientosServiciosAux vencimientos = new BusinessObjects.ErpVencimientosServiciosAux();
            vencimientos.LoadByPrimaryKey(vencimiento);

            vencimientos.FechaVencimiento = Convert.ToDateTime(this.editFVen.Text);
            
            vencimientos.PeriodoInicial = Convert.ToDateTime(this.editPIni.Text);
            vencimientos.PeriodoFinal = Convert.ToDateTime(this.editPFin.Text);
            vencimientos.Observaciones=this.memoObser.Text;
            vencimientos.PrecioCuota = Convert.ToDecimal(this.BI1.EditValue);

            // An empty installment box leaves the stored NumCuota as it is.
            if (edtcuota.Text.Trim() != "")
                vencimientos.NumCuota = int.Parse(edtcuota.Text);

            // If Save throws, the message is shown and the form stays open with the user's edits.
            try
            {
                vencimientos.Save();
                this.Close();
            }
            catch (Exception q)
            {
                MessageBox.Show("Error inexperado," + q.Message);
            }
        }

        private void Editprecio_Validating(object sender, CancelEventArgs e)
        {
        }

        private void editcantidad_Validating(object sender, CancelEventArgs e)
        {
        }

        private void editdescuento_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// The date boxes use the mask "00/00/0000", the installment box takes whole numbers only,
        /// and BI1 is a currency editor with four decimals that starts at zero.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRectificarVencimientoAux));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.Label label15 = new System.Windows.Forms.Label();
            this.editFVen = new System.Windows.Forms.MaskedTextBox();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            this.editPFin = new System.Windows.Forms.MaskedTextBox();
            this.editPIni = new System.Windows.Forms.MaskedTextBox();
            this.Editcontrato = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            this.memoObser = new MemoEdit();
            System.Windows.Forms.Label label19 = new System.Windows.Forms.Label();
            this.edtcuota = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            this.BI1 = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Editcontrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoObser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcuota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.BI1);
            this.gradientPanel1.Controls.Add(this.edtcuota);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(label19);
            this.gradientPanel1.Controls.Add(this.memoObser);
            this.gradientPanel1.Controls.Add(this.editPFin);
            this.gradientPanel1.Controls.Add(this.editPIni);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.editFVen);
            this.gradientPanel1.Controls.Add(label15);
            this.gradientPanel1.Controls.Add(this.Editcontrato);
            this.gradientPanel1.Controls.Add(label10);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(658, 313);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(label10, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Editcontrato, 0);
            this.gradientPanel1.Controls.SetChildIndex(label15, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editFVen, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editPIni, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editPFin, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.memoObser, 0);
            this.gradientPanel1.Controls.SetChildIndex(label19, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcuota, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.BI1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(658, 33);
            this.lblTitulo.Text = "Nuevo Vencimiento";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(658, 313);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, byte.MinValue);
            label15.ForeColor = SystemColors.ControlText;
            label15.Location = new System.Drawing.Point(174, 73);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(68, 13);
            label15.TabIndex = 83;
            label15.Text = "Vencimiento:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, byte.MinValue);
            label1.ForeColor = SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(480, 72);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(71, 13);
            label1.TabIndex = 87;
            label1.Text = "Periodo Final:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, byte.MinValue);
            label2.ForeColor = SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(321, 73);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(76, 13);
            label2.TabIndex = 86;
            label2.Text = "Periodo Inicial:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, byte.MinValue);
            label10.ForeColor = SystemColors.ControlText;
            label10.Location = new System.Drawing.Point(15, 73);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(50, 13);
            label10.TabIndex = 54;
            label10.Text = "Contrato:";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, byte.MinValue);
            label19.ForeColor = SystemColors.ControlText;
            label19.Location = new System.Drawing.Point(27, 149);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(81, 13);
            label19.TabIndex = 132;
            label19.Text = "Observaciones:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, byte.MinValue);
            label3.ForeColor = SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(25, 111);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(38, 13);
            label3.TabIndex = 133;
            label3.Text = "Cuota:";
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
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 288);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(658, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 53;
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
            // editFVen
            // 
            this.editFVen.Location = new System.Drawing.Point(244, 70);
            this.editFVen.Mask = "00/00/0000";
            this.editFVen.Name = "editFVen";
            this.editFVen.Size = new System.Drawing.Size(71, 21);
            this.editFVen.TabIndex = 81;
            this.editFVen.Validating += new System.ComponentModel.CancelEventHandler(this.editFVen_Validating);
            // 
            // editPFin
            // 
            this.editPFin.Location = new System.Drawing.Point(557, 69);
            this.editPFin.Mask = "00/00/0000";
            this.editPFin.Name = "editPFin";
            this.editPFin.Size = new System.Drawing.Size(71, 21);
            this.editPFin.TabIndex = 85;
            this.editPFin.Validating += new System.ComponentModel.CancelEventHandler(this.editPFin_Validating);
            // 
            // editPIni
            // 
            this.editPIni.Location = new System.Drawing.Point(403, 69);
            this.editPIni.Mask = "00/00/0000";
            this.editPIni.Name = "editPIni";
            this.editPIni.Size = new System.Drawing.Size(71, 21);
            this.editPIni.TabIndex = 84;
            this.editPIni.Validating += new System.ComponentModel.CancelEventHandler(this.editPIni_Validating);
            // 
            // Editcontrato
            // 
            this.Editcontrato.Location = new System.Drawing.Point(69, 70);
            this.Editcontrato.Name = "Editcontrato";
            this.Editcontrato.Properties.MaxLength = 50;
            this.Editcontrato.Size = new System.Drawing.Size(99, 20);
            this.Editcontrato.TabIndex = 55;
            this.Editcontrato.Validating += new System.ComponentModel.CancelEventHandler(this.EditcodSer_Validating);
            // 
            // memoObser
            // 
            this.memoObser.Location = new System.Drawing.Point(99, 165);
            this.memoObser.Name = "memoObser";
            this.memoObser.Size = new System.Drawing.Size(425, 81);
            this.memoObser.TabIndex = 131;
            // 
            // edtcuota
            // 
            this.edtcuota.Location = new System.Drawing.Point(69, 108);
            this.edtcuota.Name = "edtcuota";
            this.edtcuota.Properties.Mask.EditMask = "d";
            this.edtcuota.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcuota.Properties.MaxLength = 50;
            this.edtcuota.Size = new System.Drawing.Size(71, 20);
            this.edtcuota.TabIndex = 134;
            // 
            // BI1
            // 
            this.BI1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.BI1.Location = new System.Drawing.Point(244, 108);
            this.BI1.Name = "BI1";
            this.BI1.Properties.Appearance.Options.UseTextOptions = true;
            this.BI1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BI1.Properties.DisplayFormat.FormatString = "C4";
            this.BI1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI1.Properties.EditFormat.FormatString = "C4";
            this.BI1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI1.Properties.Mask.EditMask = "c4";
            this.BI1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BI1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BI1.Size = new System.Drawing.Size(71, 20);
            this.BI1.TabIndex = 135;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, byte.MinValue);
            label4.ForeColor = SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(163, 111);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(71, 13);
            label4.TabIndex = 136;
            label4.Text = "Precio Cuota:";
            // 
            // FrmRectificarVencimientoAux
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 313);
            this.Name = "FrmRectificarVencimientoAux";
            this.Text = "Nuevo Vencimiento";
            this.Titulo = "Nuevo Vencimiento";
            this.Load += new System.EventHandler(this.FrmRectificarVencimiento_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Editcontrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoObser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcuota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
       
        
    }
}
