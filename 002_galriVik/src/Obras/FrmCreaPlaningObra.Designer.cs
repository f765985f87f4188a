namespace galriVik.Obras
{
    partial class FrmCreaPlaningObra
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCreaPlaningObra));
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label58;
            System.Windows.Forms.Label label59;
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditinicio = new DevExpress.XtraEditors.DateEdit();
            this.editdias = new DevExpress.XtraEditors.TextEdit();
            this.checkBoxpaningautomatico = new System.Windows.Forms.CheckBox();
            this.comboBoxtipoobra = new System.Windows.Forms.ComboBox();
            this.edtnumobra = new DevExpress.XtraEditors.TextEdit();
            this.edtnombreobr = new System.Windows.Forms.TextBox();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dgLineas = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaDetalleTipoObraCollection1 = new BusinessObjects.ErpVistaDetalleTipoObraCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSeleccionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltareafinal = new DevExpress.XtraGrid.Columns.GridColumn();
            label2 = new System.Windows.Forms.Label();
            label58 = new System.Windows.Forms.Label();
            label59 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditinicio.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditinicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumobra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControl7);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(855, 681);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl7, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(855, 33);
            this.lblTitulo.Text = "Crear Paning de Obra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(855, 681);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(22, 21);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(35, 13);
            label2.TabIndex = 173;
            label2.Text = "Obra:";
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label58.ForeColor = System.Drawing.SystemColors.ControlText;
            label58.Location = new System.Drawing.Point(2, 60);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(57, 13);
            label58.TabIndex = 174;
            label58.Text = "Tipo Obra:";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(263, 60);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(242, 13);
            label59.TabIndex = 197;
            label59.Text = "Número de Trabajadores del Montaje de la Obra:";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 642);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(855, 39);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 41;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource32.media_floppy;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(121, 36);
            this.toolStripButton1.Text = "Crear Planning";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource32.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(88, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(855, 134);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.TabStop = true;
            this.groupControl1.Text = "Información Obra";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.labelControl5);
            this.panel4.Controls.Add(this.dateEditinicio);
            this.panel4.Controls.Add(this.editdias);
            this.panel4.Controls.Add(label59);
            this.panel4.Controls.Add(this.checkBoxpaningautomatico);
            this.panel4.Controls.Add(this.comboBoxtipoobra);
            this.panel4.Controls.Add(label58);
            this.panel4.Controls.Add(this.edtnumobra);
            this.panel4.Controls.Add(this.edtnombreobr);
            this.panel4.Controls.Add(label2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(851, 110);
            this.panel4.TabIndex = 140;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(576, 60);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(166, 13);
            this.labelControl5.TabIndex = 199;
            this.labelControl5.Text = "Fecha Inicio Montaje :";
            // 
            // dateEditinicio
            // 
            this.dateEditinicio.EditValue = null;
            this.dateEditinicio.Location = new System.Drawing.Point(748, 57);
            this.dateEditinicio.Name = "dateEditinicio";
            this.dateEditinicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditinicio.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditinicio.Size = new System.Drawing.Size(77, 20);
            this.dateEditinicio.TabIndex = 3;
            // 
            // editdias
            // 
            this.editdias.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editdias.Location = new System.Drawing.Point(511, 57);
            this.editdias.Name = "editdias";
            this.editdias.Properties.Appearance.Options.UseTextOptions = true;
            this.editdias.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editdias.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.editdias.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editdias.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.editdias.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editdias.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.editdias.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.editdias.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editdias.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editdias.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.editdias.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editdias.Properties.DisplayFormat.FormatString = "n1";
            this.editdias.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editdias.Properties.EditFormat.FormatString = "n1";
            this.editdias.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editdias.Properties.Mask.EditMask = "n1";
            this.editdias.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editdias.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editdias.Size = new System.Drawing.Size(59, 20);
            this.editdias.TabIndex = 2;
            // 
            // checkBoxpaningautomatico
            // 
            this.checkBoxpaningautomatico.AutoSize = true;
            this.checkBoxpaningautomatico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxpaningautomatico.Location = new System.Drawing.Point(702, 20);
            this.checkBoxpaningautomatico.Name = "checkBoxpaningautomatico";
            this.checkBoxpaningautomatico.Size = new System.Drawing.Size(123, 17);
            this.checkBoxpaningautomatico.TabIndex = 176;
            this.checkBoxpaningautomatico.TabStop = false;
            this.checkBoxpaningautomatico.Text = "Planning Automatico";
            this.checkBoxpaningautomatico.UseVisualStyleBackColor = true;
            // 
            // comboBoxtipoobra
            // 
            this.comboBoxtipoobra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxtipoobra.FormattingEnabled = true;
            this.comboBoxtipoobra.Location = new System.Drawing.Point(63, 57);
            this.comboBoxtipoobra.Name = "comboBoxtipoobra";
            this.comboBoxtipoobra.Size = new System.Drawing.Size(194, 21);
            this.comboBoxtipoobra.TabIndex = 1;
            this.comboBoxtipoobra.SelectedIndexChanged += new System.EventHandler(this.comboBoxtipoobra_SelectedIndexChanged);
            // 
            // edtnumobra
            // 
            this.edtnumobra.Enabled = false;
            this.edtnumobra.Location = new System.Drawing.Point(63, 18);
            this.edtnumobra.Name = "edtnumobra";
            this.edtnumobra.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.edtnumobra.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtnumobra.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseFont = true;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtnumobra.Size = new System.Drawing.Size(90, 20);
            this.edtnumobra.TabIndex = 171;
            // 
            // edtnombreobr
            // 
            this.edtnombreobr.Enabled = false;
            this.edtnombreobr.Location = new System.Drawing.Point(159, 18);
            this.edtnombreobr.Name = "edtnombreobr";
            this.edtnombreobr.Size = new System.Drawing.Size(527, 21);
            this.edtnombreobr.TabIndex = 172;
            this.edtnombreobr.TabStop = false;
            this.edtnombreobr.Tag = "I";
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl7.AppearanceCaption.Options.UseFont = true;
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.panel6);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 167);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControl7.Size = new System.Drawing.Size(855, 475);
            this.groupControl7.TabIndex = 5;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Listado de Tareas de la Obra";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.dgLineas);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(831, 436);
            this.panel6.TabIndex = 141;
            // 
            // dgLineas
            // 
            this.dgLineas.DataSource = this.bindingSource1;
            this.dgLineas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLineas.Location = new System.Drawing.Point(0, 0);
            this.dgLineas.MainView = this.gridView1;
            this.dgLineas.Name = "dgLineas";
            this.dgLineas.Size = new System.Drawing.Size(831, 436);
            this.dgLineas.TabIndex = 1;
            this.dgLineas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.dgLineas.Click += new System.EventHandler(this.dgLineas_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaDetalleTipoObraCollection1;
            // 
            // erpVistaDetalleTipoObraCollection1
            // 
            this.erpVistaDetalleTipoObraCollection1.AllowDelete = true;
            this.erpVistaDetalleTipoObraCollection1.AllowEdit = true;
            this.erpVistaDetalleTipoObraCollection1.AllowNew = true;
            this.erpVistaDetalleTipoObraCollection1.EnableHierarchicalBinding = true;
            this.erpVistaDetalleTipoObraCollection1.Filter = "";
            this.erpVistaDetalleTipoObraCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaDetalleTipoObraCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSeleccionado,
            this.colId,
            this.colCodigo,
            this.colDescripcion,
            this.coltareafinal});
            this.gridView1.GridControl = this.dgLineas;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 35;
            // 
            // colSeleccionado
            // 
            this.colSeleccionado.FieldName = "Seleccionado";
            this.colSeleccionado.Name = "colSeleccionado";
            this.colSeleccionado.OptionsColumn.AllowEdit = false;
            this.colSeleccionado.OptionsColumn.AllowFocus = false;
            this.colSeleccionado.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSeleccionado.Visible = true;
            this.colSeleccionado.VisibleIndex = 0;
            this.colSeleccionado.Width = 100;
            // 
            // colId
            // 
            this.colId.FieldName = "DetalleTipoTareaFk";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.AllowFocus = false;
            this.colId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colId.Width = 63;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "TipoTareaCodigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.OptionsColumn.AllowEdit = false;
            this.colCodigo.OptionsColumn.AllowFocus = false;
            this.colCodigo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 1;
            this.colCodigo.Width = 100;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "TipoTareaDescripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.OptionsColumn.AllowEdit = false;
            this.colDescripcion.OptionsColumn.AllowFocus = false;
            this.colDescripcion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 2;
            this.colDescripcion.Width = 545;
            // 
            // coltareafinal
            // 
            this.coltareafinal.Caption = "Tarea Final";
            this.coltareafinal.FieldName = "TipoTareaFinal";
            this.coltareafinal.Name = "coltareafinal";
            this.coltareafinal.OptionsColumn.AllowEdit = false;
            this.coltareafinal.OptionsColumn.AllowFocus = false;
            this.coltareafinal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.coltareafinal.Visible = true;
            this.coltareafinal.VisibleIndex = 3;
            this.coltareafinal.Width = 68;
            // 
            // FrmCreaPlaningObra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 681);
            this.Name = "FrmCreaPlaningObra";
            this.Text = "Crear Paning de Obra";
            this.Titulo = "Crear Paning de Obra";
            this.Load += new System.EventHandler(this.FrmCreaPlaningObra_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmCreaPlaningObra_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditinicio.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditinicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumobra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.TextEdit edtnumobra;
        private System.Windows.Forms.TextBox edtnombreobr;
        private System.Windows.Forms.ComboBox comboBoxtipoobra;
        private System.Windows.Forms.CheckBox checkBoxpaningautomatico;
        private DevExpress.XtraEditors.TextEdit editdias;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dateEditinicio;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl dgLineas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSeleccionado;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn coltareafinal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpVistaDetalleTipoObraCollection erpVistaDetalleTipoObraCollection1;
    }
}
