namespace galriVik.Almacenes
{
    partial class frmVidaArticuloConLote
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVidaArticuloConLote));
            this.panel3 = new System.Windows.Forms.Panel();
            this.edtnomalma = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.edtalmacen = new DevExpress.XtraEditors.ButtonEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.edtdesc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edtcodigo = new DevExpress.XtraEditors.ButtonEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.edtfechfin = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.edtfechaini = new System.Windows.Forms.DateTimePicker();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.btninserta = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.tmpVidaArticuloCabCollection1 = new BusinessObjects.TmpVidaArticuloCabCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdusuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtalmacen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodigo.Properties)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 729);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Vida de un artículo con lote";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 729);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.edtnomalma);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.edtalmacen);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.edtdesc);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.edtcodigo);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.edtfechfin);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.edtfechaini);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1008, 79);
            this.panel3.TabIndex = 28;
            // 
            // edtnomalma
            // 
            this.edtnomalma.Enabled = false;
            this.edtnomalma.Location = new System.Drawing.Point(462, 43);
            this.edtnomalma.Name = "edtnomalma";
            this.edtnomalma.Size = new System.Drawing.Size(278, 21);
            this.edtnomalma.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(300, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Cod Almacén:";
            // 
            // edtalmacen
            // 
            this.edtalmacen.Location = new System.Drawing.Point(375, 44);
            this.edtalmacen.Name = "edtalmacen";
            this.edtalmacen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtalmacen.Size = new System.Drawing.Size(81, 20);
            this.edtalmacen.TabIndex = 8;
            this.edtalmacen.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick_1);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Image = Resource22._1272916389_edit_list_icon22;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(879, 24);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(117, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "Cargar Datos";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // edtdesc
            // 
            this.edtdesc.Enabled = false;
            this.edtdesc.Location = new System.Drawing.Point(462, 16);
            this.edtdesc.Name = "edtdesc";
            this.edtdesc.Size = new System.Drawing.Size(278, 21);
            this.edtdesc.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(300, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Cod Artículo:";
            // 
            // edtcodigo
            // 
            this.edtcodigo.Location = new System.Drawing.Point(375, 17);
            this.edtcodigo.Name = "edtcodigo";
            this.edtcodigo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcodigo.Size = new System.Drawing.Size(81, 20);
            this.edtcodigo.TabIndex = 4;
            this.edtcodigo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            this.edtcodigo.Validated += new System.EventHandler(this.edtcodigo_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Fecha de Fin :";
            // 
            // edtfechfin
            // 
            this.edtfechfin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtfechfin.Location = new System.Drawing.Point(125, 45);
            this.edtfechfin.Name = "edtfechfin";
            this.edtfechfin.Size = new System.Drawing.Size(130, 21);
            this.edtfechfin.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Fecha de Inicio :";
            // 
            // edtfechaini
            // 
            this.edtfechaini.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtfechaini.Location = new System.Drawing.Point(125, 18);
            this.edtfechaini.Name = "edtfechaini";
            this.edtfechaini.Size = new System.Drawing.Size(130, 21);
            this.edtfechaini.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnelimina,
            this.btninserta,
            this.toolStripButton1,
            this.toolStripDropDownButton1,
            this.bExcel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 704);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 25);
            this.toolStrip1.TabIndex = 33;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnelimina
            // 
            this.btnelimina.Image = global::galriVik.Properties.Resources.delete_16x;
            this.btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.Size = new System.Drawing.Size(70, 26);
            this.btnelimina.Text = "Eliminar";
            this.btnelimina.Visible = false;
            // 
            // btninserta
            // 
            this.btninserta.Image = global::galriVik.Properties.Resources.contact_new;
            this.btninserta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btninserta.Name = "btninserta";
            this.btninserta.Size = new System.Drawing.Size(138, 26);
            this.btninserta.Text = "Valores Característica";
            this.btninserta.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.Image = global::galriVik.Properties.Resources.system_log_out;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.bSelector,
            this.listaConfiguraciones});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(96, 26);
            this.toolStripDropDownButton1.Text = "Columnas";
            this.toolStripDropDownButton1.Visible = false;
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            // 
            // bSelector
            // 
            this.bSelector.Name = "bSelector";
            this.bSelector.Size = new System.Drawing.Size(189, 22);
            this.bSelector.Text = "Seleccionar columnas";
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(189, 22);
            this.listaConfiguraciones.Text = "Cargar vista -->";
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(97, 26);
            this.bExcel.Text = "F7 Exp.Excel";
            this.bExcel.Visible = false;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 112);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1008, 592);
            this.gridControl1.TabIndex = 34;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.tmpVidaArticuloCabCollection1;
            // 
            // tmpVidaArticuloCabCollection1
            // 
            this.tmpVidaArticuloCabCollection1.AllowDelete = true;
            this.tmpVidaArticuloCabCollection1.AllowEdit = true;
            this.tmpVidaArticuloCabCollection1.AllowNew = true;
            this.tmpVidaArticuloCabCollection1.EnableHierarchicalBinding = true;
            this.tmpVidaArticuloCabCollection1.Filter = "";
            this.tmpVidaArticuloCabCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.tmpVidaArticuloCabCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colFecha,
            this.colIdusuario,
            this.colTipoDoc,
            this.colDoc});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            // 
            // colIdusuario
            // 
            this.colIdusuario.FieldName = "Idusuario";
            this.colIdusuario.Name = "colIdusuario";
            // 
            // colTipoDoc
            // 
            this.colTipoDoc.FieldName = "TipoDoc";
            this.colTipoDoc.Name = "colTipoDoc";
            this.colTipoDoc.Visible = true;
            this.colTipoDoc.VisibleIndex = 1;
            // 
            // colDoc
            // 
            this.colDoc.FieldName = "Doc";
            this.colDoc.Name = "colDoc";
            this.colDoc.Visible = true;
            this.colDoc.VisibleIndex = 2;
            // 
            // frmVidaArticuloConLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Name = "frmVidaArticuloConLote";
            this.Text = "Vida de un artículo con lote";
            this.Titulo = "Vida de un artículo con lote";
            this.Load += new System.EventHandler(this.frmVidaArticuloConLote_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtalmacen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodigo.Properties)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private System.Windows.Forms.ToolStripButton btninserta;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bSelector;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripButton bExcel;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker edtfechfin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker edtfechaini;
        private System.Windows.Forms.TextBox edtdesc;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.ButtonEdit edtcodigo;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.TmpVidaArticuloCabCollection tmpVidaArticuloCabCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colIdusuario;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colDoc;
        private System.Windows.Forms.TextBox edtnomalma;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.ButtonEdit edtalmacen;
    }
}
