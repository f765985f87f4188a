namespace galriVik.Servicios
{
    partial class FrmCambiosGlobalesExtintor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.Panel panelextintores;
        private System.Windows.Forms.ComboBox comboBoxApartado;
        private System.Windows.Forms.ComboBox comboBoxObra;
        private DevExpress.XtraEditors.TextEdit editnombreclt;
        private DevExpress.XtraEditors.TextEdit editcodclt;
        private System.Collections.Generic.List<int> servicios = new System.Collections.Generic.List<int>();
        private DevExpress.XtraEditors.TextEdit edt_razon;
        private bool validando = false;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCambiosGlobalesExtintor));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.panelextintores = new System.Windows.Forms.Panel();
            this.edt_razon = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxApartado = new System.Windows.Forms.ComboBox();
            this.comboBoxObra = new System.Windows.Forms.ComboBox();
            this.editnombreclt = new DevExpress.XtraEditors.TextEdit();
            this.editcodclt = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label28 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label26 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.panelextintores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edt_razon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombreclt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodclt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panelextintores);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(643, 241);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelextintores, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(643, 33);
            this.lblTitulo.Text = "Cambios Globales Extintor";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(643, 241);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(14, 72);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(47, 13);
            label6.TabIndex = 144;
            label6.Text = "Nombre:";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label28.ForeColor = System.Drawing.SystemColors.ControlText;
            label28.Location = new System.Drawing.Point(311, 100);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(53, 13);
            label28.TabIndex = 142;
            label28.Text = "Apartado:";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label26.ForeColor = System.Drawing.SystemColors.ControlText;
            label26.Location = new System.Drawing.Point(19, 100);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(33, 13);
            label26.TabIndex = 141;
            label26.Text = "Obra:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(6, 10);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(176, 13);
            label5.TabIndex = 138;
            label5.Text = "Cambiar ELementos a Cliente:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(140, 45);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(73, 13);
            label1.TabIndex = 137;
            label1.Text = "Razón Social:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(19, 45);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(42, 13);
            label2.TabIndex = 136;
            label2.Text = "Cliente:";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela,
            this.bBuscar});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 216);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(643, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 55;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // panelextintores
            // 
            this.panelextintores.Controls.Add(this.edt_razon);
            this.panelextintores.Controls.Add(label6);
            this.panelextintores.Controls.Add(this.comboBoxApartado);
            this.panelextintores.Controls.Add(label28);
            this.panelextintores.Controls.Add(label26);
            this.panelextintores.Controls.Add(this.comboBoxObra);
            this.panelextintores.Controls.Add(label5);
            this.panelextintores.Controls.Add(this.editnombreclt);
            this.panelextintores.Controls.Add(label1);
            this.panelextintores.Controls.Add(this.editcodclt);
            this.panelextintores.Controls.Add(label2);
            this.panelextintores.Location = new System.Drawing.Point(12, 49);
            this.panelextintores.Name = "panelextintores";
            this.panelextintores.Size = new System.Drawing.Size(619, 139);
            this.panelextintores.TabIndex = 115;
            // 
            // edt_razon
            // 
            this.edt_razon.Location = new System.Drawing.Point(217, 42);
            this.edt_razon.Name = "edt_razon";
            this.edt_razon.Properties.MaxLength = 250;
            this.edt_razon.Properties.ReadOnly = true;
            this.edt_razon.Size = new System.Drawing.Size(242, 20);
            this.edt_razon.TabIndex = 143;
            this.edt_razon.TabStop = false;
            // 
            // comboBoxApartado
            // 
            this.comboBoxApartado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxApartado.FormattingEnabled = true;
            this.comboBoxApartado.Location = new System.Drawing.Point(370, 97);
            this.comboBoxApartado.Name = "comboBoxApartado";
            this.comboBoxApartado.Size = new System.Drawing.Size(233, 21);
            this.comboBoxApartado.TabIndex = 140;
            // 
            // comboBoxObra
            // 
            this.comboBoxObra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxObra.FormattingEnabled = true;
            this.comboBoxObra.Location = new System.Drawing.Point(67, 97);
            this.comboBoxObra.Name = "comboBoxObra";
            this.comboBoxObra.Size = new System.Drawing.Size(238, 21);
            this.comboBoxObra.TabIndex = 139;
            this.comboBoxObra.SelectedIndexChanged += new System.EventHandler(this.comboBoxObra_SelectedIndexChanged);
            // 
            // editnombreclt
            // 
            this.editnombreclt.Location = new System.Drawing.Point(67, 68);
            this.editnombreclt.Name = "editnombreclt";
            this.editnombreclt.Properties.MaxLength = 250;
            this.editnombreclt.Properties.ReadOnly = true;
            this.editnombreclt.Size = new System.Drawing.Size(392, 20);
            this.editnombreclt.TabIndex = 135;
            this.editnombreclt.TabStop = false;
            // 
            // editcodclt
            // 
            this.editcodclt.Location = new System.Drawing.Point(67, 42);
            this.editcodclt.Name = "editcodclt";
            this.editcodclt.Properties.MaxLength = 50;
            this.editcodclt.Size = new System.Drawing.Size(67, 20);
            this.editcodclt.TabIndex = 134;
            this.editcodclt.Validating += new System.ComponentModel.CancelEventHandler(this.editcodclt_Validating);
            // 
            // FrmCambiosGlobalesExtintor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 241);
            this.Name = "FrmCambiosGlobalesExtintor";
            this.Text = "Cambios Globales Extintor";
            this.Titulo = "Cambios Globales Extintor";
            this.Load += new System.EventHandler(this.FrmCambiosGlobalesExtintor_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmCambiosGlobalesExtintor_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.panelextintores.ResumeLayout(false);
            this.panelextintores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edt_razon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombreclt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodclt.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
