namespace galriVik.Cuadros_de_Mando
{
    partial class frmConfCuadros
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfCuadros));
            this.eRP_FAMILIABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbttTabla = new System.Windows.Forms.ToolStripButton();
            this.BtnElimina = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btncopiar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.btngeneracuadro = new System.Windows.Forms.ToolStripButton();
            this.btnexporta = new System.Windows.Forms.ToolStripButton();
            this.btnimporta = new System.Windows.Forms.ToolStripButton();
            this.PanelDatos = new System.Windows.Forms.Panel();
            this.cmbtipo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbporlinea = new System.Windows.Forms.ComboBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpCuadrosMandosCabCollection1 = new BusinessObjects.ErpCuadrosMandosCabCollection();
            this.edtdesc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnpaleta = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).BeginInit();
            this.eRP_FAMILIABindingNavigator.SuspendLayout();
            this.PanelDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.PanelDatos);
            this.gradientPanel1.Controls.Add(this.eRP_FAMILIABindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1018, 525);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FAMILIABindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.PanelDatos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(1018, 33);
            this.lblTitulo.Text = "Administración de Cuadros de Mando";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1018, 525);
            // 
            // eRP_FAMILIABindingNavigator
            // 
            this.eRP_FAMILIABindingNavigator.AddNewItem = null;
            this.eRP_FAMILIABindingNavigator.CountItem = null;
            this.eRP_FAMILIABindingNavigator.DeleteItem = null;
            this.eRP_FAMILIABindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FAMILIABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.toolStripSeparator1,
            this.tsbttTabla,
            this.BtnElimina,
            this.toolStripSeparator2,
            this.toolStripSeparator3,
            this.btncopiar,
            this.bSalir,
            this.btnacepta,
            this.btncancela,
            this.btngeneracuadro,
            this.btnexporta,
            this.btnimporta,
            this.btnpaleta});
            this.eRP_FAMILIABindingNavigator.Location = new System.Drawing.Point(0, 496);
            this.eRP_FAMILIABindingNavigator.MoveFirstItem = null;
            this.eRP_FAMILIABindingNavigator.MoveLastItem = null;
            this.eRP_FAMILIABindingNavigator.MoveNextItem = null;
            this.eRP_FAMILIABindingNavigator.MovePreviousItem = null;
            this.eRP_FAMILIABindingNavigator.Name = "eRP_FAMILIABindingNavigator";
            this.eRP_FAMILIABindingNavigator.PositionItem = null;
            this.eRP_FAMILIABindingNavigator.Size = new System.Drawing.Size(1018, 29);
            this.eRP_FAMILIABindingNavigator.TabIndex = 32;
            this.eRP_FAMILIABindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(71, 26);
            this.bindingNavigatorAddNewItem.Text = " Nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbttTabla
            // 
            this.tsbttTabla.Image = Resource22._1272916389_edit_list_icon22;
            this.tsbttTabla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbttTabla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbttTabla.Name = "tsbttTabla";
            this.tsbttTabla.Size = new System.Drawing.Size(63, 26);
            this.tsbttTabla.Text = "Editar";
            this.tsbttTabla.Click += new System.EventHandler(this.tsbttTabla_Click);
            // 
            // BtnElimina
            // 
            this.BtnElimina.Image = Resource32.user_trash_full;
            this.BtnElimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnElimina.Name = "BtnElimina";
            this.BtnElimina.Size = new System.Drawing.Size(70, 26);
            this.BtnElimina.Text = "Eliminar";
            this.BtnElimina.Click += new System.EventHandler(this.BtnElimina_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // btncopiar
            // 
            this.btncopiar.Image = Resource22._1272916389_edit_list_icon22;
            this.btncopiar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncopiar.Name = "btncopiar";
            this.btncopiar.Size = new System.Drawing.Size(138, 26);
            this.btncopiar.Text = "Formatos del Cuadro";
            this.btncopiar.Visible = false;
            this.btncopiar.Click += new System.EventHandler(this.btncopiar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 26);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 26);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // btngeneracuadro
            // 
            this.btngeneracuadro.Image = Resource22._1272914210_kchart_graphs_charts_price_icon22;
            this.btngeneracuadro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btngeneracuadro.Name = "btngeneracuadro";
            this.btngeneracuadro.Size = new System.Drawing.Size(177, 26);
            this.btngeneracuadro.Text = "Generar Cuadro Selccionado";
            this.btngeneracuadro.Visible = false;
            this.btngeneracuadro.Click += new System.EventHandler(this.btngeneracuadro_Click);
            // 
            // btnexporta
            // 
            this.btnexporta.Image = galriVik.Properties.Resources.document_save;
            this.btnexporta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnexporta.Name = "btnexporta";
            this.btnexporta.Size = new System.Drawing.Size(113, 26);
            this.btnexporta.Text = "Exportar Cuadro";
            this.btnexporta.Click += new System.EventHandler(this.btnexporta_Click);
            // 
            // btnimporta
            // 
            this.btnimporta.Image = Resource22.document_open;
            this.btnimporta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimporta.Name = "btnimporta";
            this.btnimporta.Size = new System.Drawing.Size(115, 26);
            this.btnimporta.Text = "Importar Cuadro";
            this.btnimporta.Click += new System.EventHandler(this.btnimporta_Click);
            // 
            // PanelDatos
            // 
            this.PanelDatos.Controls.Add(this.cmbtipo);
            this.PanelDatos.Controls.Add(this.label3);
            this.PanelDatos.Controls.Add(this.label2);
            this.PanelDatos.Controls.Add(this.cmbporlinea);
            this.PanelDatos.Controls.Add(this.edtdesc);
            this.PanelDatos.Controls.Add(this.label1);
            this.PanelDatos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelDatos.Location = new System.Drawing.Point(0, 427);
            this.PanelDatos.Name = "PanelDatos";
            this.PanelDatos.Size = new System.Drawing.Size(1018, 69);
            this.PanelDatos.TabIndex = 33;
            // 
            // cmbtipo
            // 
            this.cmbtipo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbtipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtipo.FormattingEnabled = true;
            this.cmbtipo.Items.AddRange(new object[] {
            "Gráfico",
            "DashBoard"});
            this.cmbtipo.Location = new System.Drawing.Point(805, 18);
            this.cmbtipo.Name = "cmbtipo";
            this.cmbtipo.Size = new System.Drawing.Size(112, 22);
            this.cmbtipo.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(765, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Tipo :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(558, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Gráficos por línea :";
            // 
            // cmbporlinea
            // 
            this.cmbporlinea.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Formperlinea", true));
            this.cmbporlinea.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbporlinea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbporlinea.FormattingEnabled = true;
            this.cmbporlinea.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cmbporlinea.Location = new System.Drawing.Point(671, 18);
            this.cmbporlinea.Name = "cmbporlinea";
            this.cmbporlinea.Size = new System.Drawing.Size(69, 22);
            this.cmbporlinea.TabIndex = 3;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpCuadrosMandosCabCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // erpCuadrosMandosCabCollection1
            // 
            this.erpCuadrosMandosCabCollection1.AllowDelete = true;
            this.erpCuadrosMandosCabCollection1.AllowEdit = true;
            this.erpCuadrosMandosCabCollection1.AllowNew = true;
            this.erpCuadrosMandosCabCollection1.EnableHierarchicalBinding = true;
            this.erpCuadrosMandosCabCollection1.Filter = "";
            this.erpCuadrosMandosCabCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpCuadrosMandosCabCollection1.Sort = "";
            // 
            // edtdesc
            // 
            this.edtdesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtdesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtdesc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Descripcion", true));
            this.edtdesc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtdesc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtdesc.Location = new System.Drawing.Point(166, 18);
            this.edtdesc.Name = "edtdesc";
            this.edtdesc.Size = new System.Drawing.Size(350, 21);
            this.edtdesc.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(22, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Descripción del Cuadro :";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1018, 394);
            this.gridControl1.TabIndex = 34;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colDescripcion});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 0;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "cuad";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnpaleta
            // 
            this.btnpaleta.Image = Resource32.edit_paste_seleccionar_todos_;
            this.btnpaleta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpaleta.Name = "btnpaleta";
            this.btnpaleta.Size = new System.Drawing.Size(134, 20);
            this.btnpaleta.Text = "Conf. Paleta Colores";
            this.btnpaleta.Click += new System.EventHandler(this.btnpaleta_Click);
            // 
            // frmConfCuadros
            // 
            this._cambiatitulo = false;
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 525);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmConfCuadros.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmConfCuadros";
            this.Text = "Cuadros Mando";
            this.Titulo = "Administración de Cuadros de Mando";
            this.Load += new System.EventHandler(this.frmConfCuadros_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).EndInit();
            this.eRP_FAMILIABindingNavigator.ResumeLayout(false);
            this.eRP_FAMILIABindingNavigator.PerformLayout();
            this.PanelDatos.ResumeLayout(false);
            this.PanelDatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator eRP_FAMILIABindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbttTabla;
        private System.Windows.Forms.ToolStripButton BtnElimina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btncopiar;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.Panel PanelDatos;
        private System.Windows.Forms.TextBox edtdesc;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpCuadrosMandosCabCollection erpCuadrosMandosCabCollection1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private System.Windows.Forms.ToolStripButton btngeneracuadro;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbporlinea;
        private System.Windows.Forms.ComboBox cmbtipo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripButton btnexporta;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripButton btnimporta;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripButton btnpaleta;
    }
}
