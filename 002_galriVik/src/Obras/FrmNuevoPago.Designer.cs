using BusinessObjects;
using System;
using galriVik.Genericas;

namespace galriVik.Obras
{
    public class FrmNuevoPago : ControlFormulario.FormBase
    {
        
        private DevExpress.XtraEditors.DateEdit datefin;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.TextEdit editimporte;
      

        public FrmNuevoPago(int obra_)
        {
            InitializeComponent();
            id_obra = obra_;
        }

        public FrmNuevoPago(int id, int obra_)
        {
            InitializeComponent();
            id_anota = id;
            id_obra = obra_;
            modo_nuevo = false;
        }

        private void FrmNuevoPago_Load(object sender, EventArgs e)
        {
            if (modo_nuevo)
            {
                datefin.EditValue = DateTime.Now.Date;
                editimporte.EditValue = 0d;
                editimporte.Focus();
            }
            else
            {
                ErpPlanningPagos planpago = new ErpPlanningPagos();
                planpago.LoadByPrimaryKey(id_anota);
                datefin.EditValue = planpago.PlaningPagoFecha.GetValueOrDefault().Date;
                editimporte.EditValue = planpago.PlaningPagoImporte.GetValueOrDefault();
            }
        }

        private void FrmNuevoPago_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (guarda()) DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private Boolean guarda()
        {
            if (!Validate()) return false;
            if (datefin.EditValue == null)
            {
                mbox.msgbox("Rellene la fecha del pago", false);
                return false;
            }
            if (Convert.ToDecimal(editimporte.EditValue) == 0)
            {
                mbox.msgbox("El Importe no Puede Ser 0", false);
                return false;
            }

            ErpPlanningPagos planpago = new ErpPlanningPagos();
            if (modo_nuevo)
            {
                planpago.AddNew();
            }
            else
            {
                planpago.LoadByPrimaryKey(id_anota);
            }
            planpago.PlaningPagoObra = id_obra;
            planpago.PlaningPagoFecha = Convert.ToDateTime(datefin.EditValue).Date;
            planpago.PlaningPagoImporte = Convert.ToDecimal(editimporte.EditValue);

            planpago.Save();

            modo_nuevo = false;
            id_anota = planpago.PlaningPagoId.GetValueOrDefault();

            return true;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (guarda())
            {
                Genericas.frmGestionDocumental ges = new Genericas.frmGestionDocumental("Documentos Asignados a la Información Relevante : ", "ANOTACIONTAREA", id_anota);
                ges.ShowDialog();
                ges.Dispose();
            }
        }

        private int id_anota = -1;
        private bool modo_nuevo = true;
        private int id_obra = -1;

        private void edtoperario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void edtoperario_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void edtoperario_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            
        }

        #region Codigo generado por el diseñador de componentes

        /// <summary>
        /// Se necesita para admitir el diseñador
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNuevoPago));
            this.datefin = new DevExpress.XtraEditors.DateEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.editimporte = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label1;
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datefin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datefin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editimporte.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            label5 = new System.Windows.Forms.Label();
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(64, 80);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(55, 16);
            label5.TabIndex = 196;
            label5.Text = "Fecha:";
            // 
            // label1
            // 
            label1 = new System.Windows.Forms.Label();
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(55, 124);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(64, 16);
            label1.TabIndex = 201;
            label1.Text = "Importe:";
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.editimporte);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.datefin);
            this.gradientPanel1.Controls.Add(label5);
            this.gradientPanel1.Size = new System.Drawing.Size(326, 249);
            this.gradientPanel1.Controls.SetChildIndex(label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.datefin, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editimporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(326, 33);
            this.lblTitulo.Text = "Pago Obra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(326, 249);
            // 
            // datefin
            // 
            this.datefin.EditValue = null;
            this.datefin.Location = new System.Drawing.Point(125, 77);
            this.datefin.Name = "datefin";
            this.datefin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.datefin.Properties.Appearance.Options.UseFont = true;
            this.datefin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datefin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datefin.Size = new System.Drawing.Size(111, 22);
            this.datefin.TabIndex = 1;
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator4,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 210);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(326, 39);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 199;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Resource32.media_floppy;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(115, 36);
            this.toolStripButton1.Text = "Guardar Pago";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource32.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(88, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // editimporte
            // 
            this.editimporte.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editimporte.Location = new System.Drawing.Point(125, 123);
            this.editimporte.Name = "editimporte";
            this.editimporte.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.editimporte.Properties.Appearance.Options.UseFont = true;
            this.editimporte.Properties.Appearance.Options.UseTextOptions = true;
            this.editimporte.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editimporte.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.editimporte.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editimporte.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.editimporte.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editimporte.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.editimporte.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.editimporte.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.editimporte.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editimporte.Properties.AppearanceFocused.Options.UseFont = true;
            this.editimporte.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editimporte.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.editimporte.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editimporte.Properties.DisplayFormat.FormatString = "c2";
            this.editimporte.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editimporte.Properties.EditFormat.FormatString = "c2";
            this.editimporte.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editimporte.Properties.Mask.EditMask = "c2";
            this.editimporte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editimporte.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editimporte.Size = new System.Drawing.Size(111, 22);
            this.editimporte.TabIndex = 2;
            // 
            // FrmNuevoPago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 249);
            this.Name = "FrmNuevoPago";
            this.Text = "Pago Obra";
            this.Titulo = "Pago Obra";
            this.Load += new System.EventHandler(this.FrmNuevoPago_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNuevoPago_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datefin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datefin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editimporte.Properties)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion

        #endregion

       
    }
}
