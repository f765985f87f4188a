namespace galriVik.Expedientes
{
    partial class frmimportaexcell
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmimportaexcell));
            this.panel3 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbplantillas = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.listboxasocia = new System.Windows.Forms.ListBox();
            this.listacamposexcell = new System.Windows.Forms.ListBox();
            this.listacampos = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbhoja = new System.Windows.Forms.ComboBox();
            this.cargaColumnasExcel = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txtrutaExcel = new DevExpress.XtraEditors.ButtonEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnguarda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtrutaExcel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.botonera.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Controls.Add(this.gridControl2);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Size = new System.Drawing.Size(1031, 592);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1031, 33);
            this.lblTitulo.Text = "Importación de ventas desde Excell";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1031, 592);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button4);
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.cmbplantillas);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.listboxasocia);
            this.panel3.Controls.Add(this.listacamposexcell);
            this.panel3.Controls.Add(this.listacampos);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.cmbhoja);
            this.panel3.Controls.Add(this.cargaColumnasExcel);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.txtrutaExcel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1031, 157);
            this.panel3.TabIndex = 28;
            // 
            // button4
            // 
            this.button4.Image = Resource22.media_floppy;
            this.button4.Location = new System.Drawing.Point(742, 41);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(51, 27);
            this.button4.TabIndex = 100;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Image = Resource22.folder_new;
            this.button3.Location = new System.Drawing.Point(685, 41);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(51, 27);
            this.button3.TabIndex = 99;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(496, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 98;
            this.label1.Text = "Plantilla :";
            // 
            // cmbplantillas
            // 
            this.cmbplantillas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbplantillas.FormattingEnabled = true;
            this.cmbplantillas.Location = new System.Drawing.Point(547, 45);
            this.cmbplantillas.Name = "cmbplantillas";
            this.cmbplantillas.Size = new System.Drawing.Size(132, 21);
            this.cmbplantillas.TabIndex = 97;
            // 
            // button2
            // 
            this.button2.Image = Resource22.process_stop;
            this.button2.Location = new System.Drawing.Point(774, 72);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(46, 39);
            this.button2.TabIndex = 96;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Image = Resource22.go_next;
            this.button1.Location = new System.Drawing.Point(392, 83);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(65, 41);
            this.button1.TabIndex = 95;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // listboxasocia
            // 
            this.listboxasocia.FormattingEnabled = true;
            this.listboxasocia.Location = new System.Drawing.Point(499, 72);
            this.listboxasocia.Name = "listboxasocia";
            this.listboxasocia.Size = new System.Drawing.Size(269, 82);
            this.listboxasocia.TabIndex = 45;
            // 
            // listacamposexcell
            // 
            this.listacamposexcell.FormattingEnabled = true;
            this.listacamposexcell.Location = new System.Drawing.Point(232, 72);
            this.listacamposexcell.Name = "listacamposexcell";
            this.listacamposexcell.Size = new System.Drawing.Size(141, 82);
            this.listacamposexcell.TabIndex = 44;
            // 
            // listacampos
            // 
            this.listacampos.FormattingEnabled = true;
            this.listacampos.Items.AddRange(new object[] {
            "Fecha",
            "Cantidad",
            "Precio",
            "Vendedor"});
            this.listacampos.Location = new System.Drawing.Point(70, 72);
            this.listacampos.Name = "listacampos";
            this.listacampos.Size = new System.Drawing.Size(126, 82);
            this.listacampos.TabIndex = 43;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(560, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 13);
            this.label4.TabIndex = 42;
            this.label4.Text = "Seleccionar Hoja :";
            // 
            // cmbhoja
            // 
            this.cmbhoja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbhoja.FormattingEnabled = true;
            this.cmbhoja.Location = new System.Drawing.Point(659, 10);
            this.cmbhoja.Name = "cmbhoja";
            this.cmbhoja.Size = new System.Drawing.Size(201, 21);
            this.cmbhoja.TabIndex = 41;
            this.cmbhoja.SelectedIndexChanged += new System.EventHandler(this.cmbhoja_SelectedIndexChanged);
            // 
            // cargaColumnasExcel
            // 
            this.cargaColumnasExcel.Location = new System.Drawing.Point(418, 8);
            this.cargaColumnasExcel.Name = "cargaColumnasExcel";
            this.cargaColumnasExcel.Size = new System.Drawing.Size(98, 22);
            this.cargaColumnasExcel.TabIndex = 40;
            this.cargaColumnasExcel.TabStop = false;
            this.cargaColumnasExcel.Text = "Abrir excel";
            this.cargaColumnasExcel.Click += new System.EventHandler(this.cargaColumnasExcel_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.TabIndex = 39;
            this.label3.Text = "Archivo de Excell :";
            // 
            // txtrutaExcel
            // 
            this.txtrutaExcel.Location = new System.Drawing.Point(148, 10);
            this.txtrutaExcel.Name = "txtrutaExcel";
            this.txtrutaExcel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtrutaExcel.Size = new System.Drawing.Size(260, 20);
            this.txtrutaExcel.TabIndex = 38;
            this.txtrutaExcel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtrutaExcel_ButtonClick);
            // 
            // gridControl2
            // 
            this.gridControl2.AllowDrop = true;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl2.Location = new System.Drawing.Point(0, 190);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1031, 287);
            this.gridControl2.TabIndex = 29;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Archivos Excell (*.xls)|*.xls|Archivos Excell (*.xlsx)|*.xlsx";
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguarda,
            this.toolStripSeparator1,
            this.bSalir});
            this.botonera.Location = new System.Drawing.Point(0, 565);
            this.botonera.Name = "botonera";
            this.botonera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.botonera.Size = new System.Drawing.Size(1031, 27);
            this.botonera.TabIndex = 97;
            this.botonera.Text = "toolStrip1";
            // 
            // btnguarda
            // 
            this.btnguarda.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnguarda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguarda.Name = "btnguarda";
            this.btnguarda.Size = new System.Drawing.Size(76, 24);
            this.btnguarda.Text = "Procesar";
            this.btnguarda.Click += new System.EventHandler(this.btnguarda_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(53, 24);
            this.bSalir.Text = "Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // frmimportaexcell
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 592);
            this.Name = "frmimportaexcell";
            this.Text = "Importación de ventas";
            this.Titulo = "Importación de ventas desde Excell";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmimportaexcell_FormClosing);
            this.Load += new System.EventHandler(this.frmimportaexcell_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtrutaExcel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbhoja;
        private DevExpress.XtraEditors.SimpleButton cargaColumnasExcel;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.ButtonEdit txtrutaExcel;
        private System.Windows.Forms.ListBox listboxasocia;
        private System.Windows.Forms.ListBox listacamposexcell;
        private System.Windows.Forms.ListBox listacampos;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbplantillas;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnguarda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
    }
}
