namespace galriVik.ControlHorario
{
    partial class frmHorarios
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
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
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHorarios));
            this.ugPresupuestos = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpControlHorarioLaboralCollection1 = new BusinessObjects.ErpControlHorarioLaboralCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodEmpleado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreEmpleado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoraEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colHoraSalida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colFechaSincronizacionEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colFechaSincronizacionSalida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.eRP_PRESUPUESTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBttFiltrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnmasivo = new System.Windows.Forms.ToolStripButton();
            this.btnguardar = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.btnexcell = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugPresupuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRESUPUESTOBindingNavigator)).BeginInit();
            this.eRP_PRESUPUESTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ugPresupuestos);
            this.gradientPanel1.Controls.Add(this.eRP_PRESUPUESTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 450);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PRESUPUESTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ugPresupuestos, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(800, 33);
            this.lblTitulo.Text = "Control de la jornada laboral";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 450);
            // 
            // ugPresupuestos
            // 
            this.ugPresupuestos.DataSource = this.bindingSource1;
            this.ugPresupuestos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugPresupuestos.Location = new System.Drawing.Point(0, 33);
            this.ugPresupuestos.MainView = this.gridView1;
            this.ugPresupuestos.Name = "ugPresupuestos";
            this.ugPresupuestos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemTimeEdit1,
            this.repositoryItemTimeEdit2,
            this.repositoryItemTimeEdit3});
            this.ugPresupuestos.Size = new System.Drawing.Size(800, 388);
            this.ugPresupuestos.TabIndex = 30;
            this.ugPresupuestos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpControlHorarioLaboralCollection1;
            // 
            // erpControlHorarioLaboralCollection1
            // 
            this.erpControlHorarioLaboralCollection1.AllowDelete = true;
            this.erpControlHorarioLaboralCollection1.AllowEdit = true;
            this.erpControlHorarioLaboralCollection1.AllowNew = true;
            this.erpControlHorarioLaboralCollection1.EnableHierarchicalBinding = true;
            this.erpControlHorarioLaboralCollection1.Filter = "";
            this.erpControlHorarioLaboralCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpControlHorarioLaboralCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodEmpleado,
            this.colNombreEmpleado,
            this.colFecha,
            this.colHoraEntrada,
            this.colHoraSalida,
            this.colFechaSincronizacionEntrada,
            this.colFechaSincronizacionSalida});
            this.gridView1.GridControl = this.ugPresupuestos;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            // 
            // colCodEmpleado
            // 
            this.colCodEmpleado.FieldName = "CodEmpleado";
            this.colCodEmpleado.Name = "colCodEmpleado";
            this.colCodEmpleado.OptionsColumn.AllowEdit = false;
            this.colCodEmpleado.Visible = true;
            this.colCodEmpleado.VisibleIndex = 0;
            // 
            // colNombreEmpleado
            // 
            this.colNombreEmpleado.FieldName = "NombreEmpleado";
            this.colNombreEmpleado.Name = "colNombreEmpleado";
            this.colNombreEmpleado.OptionsColumn.AllowEdit = false;
            this.colNombreEmpleado.Visible = true;
            this.colNombreEmpleado.VisibleIndex = 1;
            // 
            // colFecha
            // 
            this.colFecha.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 2;
            // 
            // colHoraEntrada
            // 
            this.colHoraEntrada.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colHoraEntrada.DisplayFormat.FormatString = "HH:mm:ss";
            this.colHoraEntrada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHoraEntrada.FieldName = "HoraEntrada";
            this.colHoraEntrada.Name = "colHoraEntrada";
            this.colHoraEntrada.Visible = true;
            this.colHoraEntrada.VisibleIndex = 3;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // colHoraSalida
            // 
            this.colHoraSalida.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colHoraSalida.DisplayFormat.FormatString = "HH:mm:ss";
            this.colHoraSalida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHoraSalida.FieldName = "HoraSalida";
            this.colHoraSalida.Name = "colHoraSalida";
            this.colHoraSalida.Visible = true;
            this.colHoraSalida.VisibleIndex = 4;
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            // 
            // colFechaSincronizacionEntrada
            // 
            this.colFechaSincronizacionEntrada.ColumnEdit = this.repositoryItemTimeEdit3;
            this.colFechaSincronizacionEntrada.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colFechaSincronizacionEntrada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaSincronizacionEntrada.FieldName = "FechaSincronizacionEntrada";
            this.colFechaSincronizacionEntrada.Name = "colFechaSincronizacionEntrada";
            this.colFechaSincronizacionEntrada.Visible = true;
            this.colFechaSincronizacionEntrada.VisibleIndex = 5;
            // 
            // repositoryItemTimeEdit3
            // 
            this.repositoryItemTimeEdit3.AutoHeight = false;
            this.repositoryItemTimeEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit3.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.repositoryItemTimeEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit3.EditFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.repositoryItemTimeEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit3.MaskSettings.Set("mask", "G");
            this.repositoryItemTimeEdit3.Name = "repositoryItemTimeEdit3";
            // 
            // colFechaSincronizacionSalida
            // 
            this.colFechaSincronizacionSalida.ColumnEdit = this.repositoryItemTimeEdit3;
            this.colFechaSincronizacionSalida.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colFechaSincronizacionSalida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaSincronizacionSalida.FieldName = "FechaSincronizacionSalida";
            this.colFechaSincronizacionSalida.Name = "colFechaSincronizacionSalida";
            this.colFechaSincronizacionSalida.Visible = true;
            this.colFechaSincronizacionSalida.VisibleIndex = 6;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // eRP_PRESUPUESTOBindingNavigator
            // 
            this.eRP_PRESUPUESTOBindingNavigator.AddNewItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.CountItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.DeleteItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PRESUPUESTOBindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.eRP_PRESUPUESTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator4,
            this.tsBttFiltrar,
            this.toolStripSeparator3,
            this.toolStripSeparator2,
            this.btnmodifica,
            this.bSalir,
            this.toolStripDropDownButton1,
            this.btnmasivo,
            this.btnguardar,
            this.bExcel,
            this.btnexcell});
            this.eRP_PRESUPUESTOBindingNavigator.Location = new System.Drawing.Point(0, 421);
            this.eRP_PRESUPUESTOBindingNavigator.MoveFirstItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.MoveLastItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.MoveNextItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.MovePreviousItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.Name = "eRP_PRESUPUESTOBindingNavigator";
            this.eRP_PRESUPUESTOBindingNavigator.PositionItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.Size = new System.Drawing.Size(800, 29);
            this.eRP_PRESUPUESTOBindingNavigator.TabIndex = 31;
            this.eRP_PRESUPUESTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            // 
            // tsBttFiltrar
            // 
            this.tsBttFiltrar.Image = global::galriVik.Resource22.list_add;
            this.tsBttFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBttFiltrar.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsBttFiltrar.Name = "tsBttFiltrar";
            this.tsBttFiltrar.Size = new System.Drawing.Size(110, 26);
            this.tsBttFiltrar.Text = "Nuevo Apunte";
            this.tsBttFiltrar.Click += new System.EventHandler(this.tsBttFiltrar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator2.Visible = false;
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = global::galriVik.Resource32.accessories_text_editor;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(82, 26);
            this.btnmodifica.Text = "Modificar";
            this.btnmodifica.Visible = false;
            this.btnmodifica.Click += new System.EventHandler(this.btnhojacarga_Click);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar Vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // btnmasivo
            // 
            this.btnmasivo.Image = global::galriVik.Resource32.preferences_system;
            this.btnmasivo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmasivo.Name = "btnmasivo";
            this.btnmasivo.Size = new System.Drawing.Size(111, 26);
            this.btnmasivo.Text = "Insertar Masivo";
            this.btnmasivo.Visible = false;
            this.btnmasivo.Click += new System.EventHandler(this.btnmasivo_Click);
            // 
            // btnguardar
            // 
            this.btnguardar.Image = global::galriVik.Resource32.document_save;
            this.btnguardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(115, 26);
            this.btnguardar.Text = "Guardar edición";
            this.btnguardar.Visible = false;
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(82, 26);
            this.bExcel.Text = "Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // btnexcell
            // 
            this.btnexcell.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.btnexcell.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnexcell.Name = "btnexcell";
            this.btnexcell.Size = new System.Drawing.Size(117, 26);
            this.btnexcell.Text = "Generar Informe";
            this.btnexcell.Click += new System.EventHandler(this.btnexcell_Click);
            // 
            // frmHorarios
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmHorarios.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmHorarios";
            this.Text = "Control de la jornada laboral";
            this.Titulo = "Control de la jornada laboral";
            this.Load += new System.EventHandler(this.frmHorarios_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmHorarios_KeyUp);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.frmHorarios_Layout);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugPresupuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRESUPUESTOBindingNavigator)).EndInit();
            this.eRP_PRESUPUESTOBindingNavigator.ResumeLayout(false);
            this.eRP_PRESUPUESTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl ugPresupuestos;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpControlHorarioLaboralCollection erpControlHorarioLaboralCollection1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodEmpleado;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreEmpleado;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colHoraEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn colHoraSalida;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private System.Windows.Forms.BindingNavigator eRP_PRESUPUESTOBindingNavigator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsBttFiltrar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnmasivo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        private System.Windows.Forms.ToolStripButton btnguardar;
        private System.Windows.Forms.ToolStripButton btnexcell;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.IO.Stream str = new System.IO.MemoryStream();
        private DevExpress.XtraGrid.Columns.GridColumn colFechaSincronizacionEntrada;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaSincronizacionSalida;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
    }
}
