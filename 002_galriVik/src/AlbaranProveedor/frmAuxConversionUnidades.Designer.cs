namespace galriVik.AlbaranProveedor
{
    partial class frmAuxConversionUnidades
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtpreciokilo = new DevExpress.XtraEditors.TextEdit();
            this.txtpreciogramo = new DevExpress.XtraEditors.TextEdit();
            this.txtpreciounidad = new DevExpress.XtraEditors.TextEdit();
            this.txtkilos = new DevExpress.XtraEditors.TextEdit();
            this.txtgramos = new DevExpress.XtraEditors.TextEdit();
            this.txtunidades = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtpreciokilo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpreciogramo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpreciounidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkilos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgramos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtunidades.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtpreciokilo);
            this.layoutControl1.Controls.Add(this.txtpreciogramo);
            this.layoutControl1.Controls.Add(this.txtpreciounidad);
            this.layoutControl1.Controls.Add(this.txtkilos);
            this.layoutControl1.Controls.Add(this.txtgramos);
            this.layoutControl1.Controls.Add(this.txtunidades);
            this.layoutControl1.Location = new System.Drawing.Point(12, 31);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(461, 117);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtpreciokilo
            // 
            this.txtpreciokilo.EditValue = "0";
            this.txtpreciokilo.Location = new System.Drawing.Point(225, 77);
            this.txtpreciokilo.Name = "txtpreciokilo";
            this.txtpreciokilo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtpreciokilo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtpreciokilo.Properties.Mask.BeepOnError = true;
            this.txtpreciokilo.Properties.Mask.EditMask = "n8";
            this.txtpreciokilo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtpreciokilo.Properties.ValidateOnEnterKey = true;
            this.txtpreciokilo.Size = new System.Drawing.Size(86, 20);
            this.txtpreciokilo.StyleController = this.layoutControl1;
            this.txtpreciokilo.TabIndex = 5;
            this.txtpreciokilo.EditValueChanged += new System.EventHandler(this.txtpreciokilo_EditValueChanged);
            // 
            // txtpreciogramo
            // 
            this.txtpreciogramo.EditValue = "0";
            this.txtpreciogramo.Location = new System.Drawing.Point(225, 53);
            this.txtpreciogramo.Name = "txtpreciogramo";
            this.txtpreciogramo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtpreciogramo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtpreciogramo.Properties.Mask.BeepOnError = true;
            this.txtpreciogramo.Properties.Mask.EditMask = "n8";
            this.txtpreciogramo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtpreciogramo.Properties.ValidateOnEnterKey = true;
            this.txtpreciogramo.Size = new System.Drawing.Size(86, 20);
            this.txtpreciogramo.StyleController = this.layoutControl1;
            this.txtpreciogramo.TabIndex = 1;
            this.txtpreciogramo.EditValueChanged += new System.EventHandler(this.txtpreciogramo_EditValueChanged);
            // 
            // txtpreciounidad
            // 
            this.txtpreciounidad.EditValue = "0";
            this.txtpreciounidad.Location = new System.Drawing.Point(225, 29);
            this.txtpreciounidad.Name = "txtpreciounidad";
            this.txtpreciounidad.Properties.Appearance.Options.UseTextOptions = true;
            this.txtpreciounidad.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtpreciounidad.Properties.Mask.BeepOnError = true;
            this.txtpreciounidad.Properties.Mask.EditMask = "n8";
            this.txtpreciounidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtpreciounidad.Properties.ValidateOnEnterKey = true;
            this.txtpreciounidad.Size = new System.Drawing.Size(86, 20);
            this.txtpreciounidad.StyleController = this.layoutControl1;
            this.txtpreciounidad.TabIndex = 3;
            this.txtpreciounidad.EditValueChanged += new System.EventHandler(this.txtpreciounidad_EditValueChanged);
            // 
            // txtkilos
            // 
            this.txtkilos.EditValue = "0";
            this.txtkilos.Location = new System.Drawing.Point(60, 77);
            this.txtkilos.Name = "txtkilos";
            this.txtkilos.Properties.Appearance.Options.UseTextOptions = true;
            this.txtkilos.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtkilos.Properties.Mask.BeepOnError = true;
            this.txtkilos.Properties.Mask.EditMask = "n4";
            this.txtkilos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtkilos.Properties.ValidateOnEnterKey = true;
            this.txtkilos.Size = new System.Drawing.Size(113, 20);
            this.txtkilos.StyleController = this.layoutControl1;
            this.txtkilos.TabIndex = 4;
            this.txtkilos.EditValueChanged += new System.EventHandler(this.txtkilos_EditValueChanged);
            // 
            // txtgramos
            // 
            this.txtgramos.EditValue = "0";
            this.txtgramos.Location = new System.Drawing.Point(60, 53);
            this.txtgramos.Name = "txtgramos";
            this.txtgramos.Properties.Appearance.Options.UseTextOptions = true;
            this.txtgramos.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtgramos.Properties.Mask.BeepOnError = true;
            this.txtgramos.Properties.Mask.EditMask = "n4";
            this.txtgramos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtgramos.Properties.ValidateOnEnterKey = true;
            this.txtgramos.Size = new System.Drawing.Size(113, 20);
            this.txtgramos.StyleController = this.layoutControl1;
            this.txtgramos.TabIndex = 0;
            this.txtgramos.EditValueChanged += new System.EventHandler(this.txtgramos_EditValueChanged);
            // 
            // txtunidades
            // 
            this.txtunidades.EditValue = "0";
            this.txtunidades.Location = new System.Drawing.Point(60, 29);
            this.txtunidades.Name = "txtunidades";
            this.txtunidades.Properties.Appearance.Options.UseTextOptions = true;
            this.txtunidades.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtunidades.Properties.Mask.BeepOnError = true;
            this.txtunidades.Properties.Mask.EditMask = "n4";
            this.txtunidades.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtunidades.Properties.ValidateOnEnterKey = true;
            this.txtunidades.Size = new System.Drawing.Size(113, 20);
            this.txtunidades.StyleController = this.layoutControl1;
            this.txtunidades.TabIndex = 2;
            this.txtunidades.EditValueChanged += new System.EventHandler(this.txtunidades_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.simpleLabelItem1,
            this.simpleLabelItem2,
            this.simpleLabelItem3,
            this.emptySpaceItem1,
            this.simpleLabelItem4,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(461, 117);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtunidades;
            this.layoutControlItem1.CustomizationFormText = "Unidades";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(165, 24);
            this.layoutControlItem1.Text = "Unidades";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtgramos;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(165, 24);
            this.layoutControlItem3.Text = "gramos";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtkilos;
            this.layoutControlItem4.CustomizationFormText = "kilos";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(165, 32);
            this.layoutControlItem4.Text = "kilos";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(44, 13);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem1.CustomizationFormText = "lbltotalunidadeseuros";
            this.simpleLabelItem1.Location = new System.Drawing.Point(303, 17);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(138, 24);
            this.simpleLabelItem1.Text = "0,0";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(44, 13);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem2.CustomizationFormText = "0,0";
            this.simpleLabelItem2.Location = new System.Drawing.Point(303, 41);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(138, 24);
            this.simpleLabelItem2.Text = "0,0";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(44, 13);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem3.CustomizationFormText = "0,0";
            this.simpleLabelItem3.Location = new System.Drawing.Point(303, 65);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(138, 32);
            this.simpleLabelItem3.Text = "0,0";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(44, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "Total €";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(387, 17);
            this.emptySpaceItem1.Text = "Total €";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.CustomizationFormText = "Total €";
            this.simpleLabelItem4.Location = new System.Drawing.Point(387, 0);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Size = new System.Drawing.Size(54, 17);
            this.simpleLabelItem4.Text = "Total €";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtpreciounidad;
            this.layoutControlItem2.CustomizationFormText = "Precio U";
            this.layoutControlItem2.Location = new System.Drawing.Point(165, 17);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(138, 24);
            this.layoutControlItem2.Text = "Precio U";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtpreciogramo;
            this.layoutControlItem5.CustomizationFormText = "Precio gr";
            this.layoutControlItem5.Location = new System.Drawing.Point(165, 41);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(138, 24);
            this.layoutControlItem5.Text = "Precio gr";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtpreciokilo;
            this.layoutControlItem6.CustomizationFormText = "Precio Kg";
            this.layoutControlItem6.Location = new System.Drawing.Point(165, 65);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(138, 32);
            this.layoutControlItem6.Text = "Precio Kg";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(44, 13);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(167, 143);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(151, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "ESC - Salir              F3 - Aceptar";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(23, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Equivalencia:";
            // 
            // frmAuxConversionUnidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 168);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.layoutControl1);
            this.KeyPreview = true;
            this.Name = "frmAuxConversionUnidades";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Conversión de unidades";
            this.Shown += new System.EventHandler(this.frmAuxConversionUnidades_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAuxConversionUnidades_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAuxConversionUnidades_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtpreciokilo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpreciogramo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpreciounidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkilos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgramos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtunidades.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtunidades;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtkilos;
        private DevExpress.XtraEditors.TextEdit txtgramos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtpreciokilo;
        private DevExpress.XtraEditors.TextEdit txtpreciogramo;
        private DevExpress.XtraEditors.TextEdit txtpreciounidad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
