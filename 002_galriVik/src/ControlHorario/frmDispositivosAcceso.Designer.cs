namespace galriVik.ControlHorario
{
    partial class frmDispositivosAcceso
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDispositivosAcceso));
            this.eRP_EMPRESASBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnnuevo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpControlAccesoDispositivosCollection1 = new BusinessObjects.ErpControlAccesoDispositivosCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIpDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPuertoDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panelbotones = new System.Windows.Forms.Panel();
            this.edtpuertodigital = new System.Windows.Forms.NumericUpDown();
            this.edtip = new System.Windows.Forms.TextBox();
            this.edtnombre = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_EMPRESASBindingNavigator)).BeginInit();
            this.eRP_EMPRESASBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.panelbotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtpuertodigital)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panelbotones);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.eRP_EMPRESASBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 450);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_EMPRESASBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelbotones, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(800, 33);
            this.lblTitulo.Text = "Dispositivos Control de Acceso";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 450);
            // 
            // eRP_EMPRESASBindingNavigator
            // 
            this.eRP_EMPRESASBindingNavigator.AddNewItem = null;
            this.eRP_EMPRESASBindingNavigator.CountItem = null;
            this.eRP_EMPRESASBindingNavigator.DeleteItem = null;
            this.eRP_EMPRESASBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_EMPRESASBindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.eRP_EMPRESASBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnnuevo,
            this.toolStripSeparator3,
            this.btnmodifica,
            this.toolStripSeparator1,
            this.btnelimina,
            this.bSalir,
            this.btnacepta,
            this.btncancela});
            this.eRP_EMPRESASBindingNavigator.Location = new System.Drawing.Point(0, 421);
            this.eRP_EMPRESASBindingNavigator.MoveFirstItem = null;
            this.eRP_EMPRESASBindingNavigator.MoveLastItem = null;
            this.eRP_EMPRESASBindingNavigator.MoveNextItem = null;
            this.eRP_EMPRESASBindingNavigator.MovePreviousItem = null;
            this.eRP_EMPRESASBindingNavigator.Name = "eRP_EMPRESASBindingNavigator";
            this.eRP_EMPRESASBindingNavigator.PositionItem = null;
            this.eRP_EMPRESASBindingNavigator.Size = new System.Drawing.Size(800, 29);
            this.eRP_EMPRESASBindingNavigator.TabIndex = 28;
            this.eRP_EMPRESASBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnnuevo
            // 
            this.btnnuevo.Image = Resource22.media_floppy;
            this.btnnuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnnuevo.Name = "btnnuevo";
            this.btnnuevo.Size = new System.Drawing.Size(68, 26);
            this.btnnuevo.Text = "Nuevo";
            this.btnnuevo.ToolTipText = "F3";
            this.btnnuevo.Click += new System.EventHandler(this.btnnuevo_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = Resource22._1272913768_client_forum_persons_users_icon22;
            this.btnmodifica.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.RightToLeftAutoMirrorImage = true;
            this.btnmodifica.Size = new System.Drawing.Size(84, 26);
            this.btnmodifica.Text = "Modificar";
            this.btnmodifica.ToolTipText = "F9";
            this.btnmodifica.Click += new System.EventHandler(this.btncreausuario_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // btnelimina
            // 
            this.btnelimina.Image = Resource22.process_stop;
            this.btnelimina.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.RightToLeftAutoMirrorImage = true;
            this.btnelimina.Size = new System.Drawing.Size(91, 26);
            this.btnelimina.Text = "F9 Eliminar";
            this.btnelimina.ToolTipText = "F9";
            this.btnelimina.Click += new System.EventHandler(this.btnelimina_Click);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(72, 26);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(77, 26);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(800, 297);
            this.gridControl1.TabIndex = 29;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpControlAccesoDispositivosCollection1;
            // 
            // erpControlAccesoDispositivosCollection1
            // 
            this.erpControlAccesoDispositivosCollection1.AllowDelete = true;
            this.erpControlAccesoDispositivosCollection1.AllowEdit = true;
            this.erpControlAccesoDispositivosCollection1.AllowNew = true;
            this.erpControlAccesoDispositivosCollection1.EnableHierarchicalBinding = true;
            this.erpControlAccesoDispositivosCollection1.Filter = "";
            this.erpControlAccesoDispositivosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpControlAccesoDispositivosCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIpDispositivo,
            this.colPuertoDispositivo,
            this.colNombreDispositivo});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 466, 216, 185);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colIpDispositivo
            // 
            this.colIpDispositivo.FieldName = "IpDispositivo";
            this.colIpDispositivo.Name = "colIpDispositivo";
            this.colIpDispositivo.Visible = true;
            this.colIpDispositivo.VisibleIndex = 1;
            this.colIpDispositivo.Width = 610;
            // 
            // colPuertoDispositivo
            // 
            this.colPuertoDispositivo.FieldName = "PuertoDispositivo";
            this.colPuertoDispositivo.Name = "colPuertoDispositivo";
            this.colPuertoDispositivo.Visible = true;
            this.colPuertoDispositivo.VisibleIndex = 2;
            this.colPuertoDispositivo.Width = 313;
            // 
            // colNombreDispositivo
            // 
            this.colNombreDispositivo.FieldName = "NombreDispositivo";
            this.colNombreDispositivo.Name = "colNombreDispositivo";
            this.colNombreDispositivo.Visible = true;
            this.colNombreDispositivo.VisibleIndex = 0;
            this.colNombreDispositivo.Width = 803;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // panelbotones
            // 
            this.panelbotones.Controls.Add(this.edtpuertodigital);
            this.panelbotones.Controls.Add(this.edtip);
            this.panelbotones.Controls.Add(this.edtnombre);
            this.panelbotones.Controls.Add(this.label3);
            this.panelbotones.Controls.Add(this.label2);
            this.panelbotones.Controls.Add(this.label1);
            this.panelbotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbotones.Location = new System.Drawing.Point(0, 321);
            this.panelbotones.Name = "panelbotones";
            this.panelbotones.Size = new System.Drawing.Size(800, 100);
            this.panelbotones.TabIndex = 30;
            // 
            // edtpuertodigital
            // 
            this.edtpuertodigital.Location = new System.Drawing.Point(500, 43);
            this.edtpuertodigital.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.edtpuertodigital.Name = "edtpuertodigital";
            this.edtpuertodigital.Size = new System.Drawing.Size(58, 21);
            this.edtpuertodigital.TabIndex = 213;
            // 
            // edtip
            // 
            this.edtip.Location = new System.Drawing.Point(500, 18);
            this.edtip.Name = "edtip";
            this.edtip.Size = new System.Drawing.Size(242, 21);
            this.edtip.TabIndex = 4;
            // 
            // edtnombre
            // 
            this.edtnombre.Location = new System.Drawing.Point(153, 18);
            this.edtnombre.Name = "edtnombre";
            this.edtnombre.Size = new System.Drawing.Size(242, 21);
            this.edtnombre.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(401, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Puerto Dispositivo :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(401, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "IP Dispositivo :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nombre Dispositivo :";
            // 
            // frmDispositivosAcceso
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "frmDispositivosAcceso";
            this.Titulo = "Dispositivos Control de Acceso";
            this.Load += new System.EventHandler(this.frmDispositivosAcceso_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_EMPRESASBindingNavigator)).EndInit();
            this.eRP_EMPRESASBindingNavigator.ResumeLayout(false);
            this.eRP_EMPRESASBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.panelbotones.ResumeLayout(false);
            this.panelbotones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtpuertodigital)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingNavigator eRP_EMPRESASBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnnuevo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.Panel panelbotones;
        private System.Windows.Forms.TextBox edtip;
        private System.Windows.Forms.TextBox edtnombre;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpControlAccesoDispositivosCollection erpControlAccesoDispositivosCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIpDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colPuertoDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreDispositivo;
        private System.Windows.Forms.NumericUpDown edtpuertodigital;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
    }
}
