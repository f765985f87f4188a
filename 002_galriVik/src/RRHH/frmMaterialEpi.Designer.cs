namespace galriVik.RRHH
{
    partial class frmMaterialEpi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaterialEpi));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpMaterialEpiCollection1 = new BusinessObjects.ErpMaterialEpiCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnAnadir = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.btnsalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.label2 = new System.Windows.Forms.Label();
            this.edtnombre = new System.Windows.Forms.TextBox();
            this.edtCodArtMaterial = new DevExpress.XtraEditors.ButtonEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.edtdesart = new System.Windows.Forms.TextBox();
            this.edtalmacenMaterial = new DevExpress.XtraEditors.ButtonEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.edtdescalmacen = new System.Windows.Forms.TextBox();
            this.paneldatos = new System.Windows.Forms.Panel();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodArtMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtalmacenMaterial.Properties)).BeginInit();
            this.paneldatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.paneldatos);
            this.gradientPanel1.Controls.Add(this.toolStrip2);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(621, 350);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.paneldatos, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(621, 33);
            this.lblTitulo.Text = "Materiales EPIS";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(621, 350);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(621, 175);
            this.gridControl1.TabIndex = 31;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpMaterialEpiCollection1;
            // 
            // erpMaterialEpiCollection1
            // 
            this.erpMaterialEpiCollection1.AllowDelete = true;
            this.erpMaterialEpiCollection1.AllowEdit = true;
            this.erpMaterialEpiCollection1.AllowNew = true;
            this.erpMaterialEpiCollection1.EnableHierarchicalBinding = true;
            this.erpMaterialEpiCollection1.Filter = "";
            this.erpMaterialEpiCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpMaterialEpiCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colDescripcion,
            this.colCodArticulo,
            this.colDescArticulo,
            this.colCodAlmacen,
            this.colDescAlmacen});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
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
            // colCodArticulo
            // 
            this.colCodArticulo.FieldName = "CodArticulo";
            this.colCodArticulo.Name = "colCodArticulo";
            // 
            // colDescArticulo
            // 
            this.colDescArticulo.FieldName = "DescArticulo";
            this.colDescArticulo.Name = "colDescArticulo";
            this.colDescArticulo.Visible = true;
            this.colDescArticulo.VisibleIndex = 1;
            // 
            // colCodAlmacen
            // 
            this.colCodAlmacen.FieldName = "CodAlmacen";
            this.colCodAlmacen.Name = "colCodAlmacen";
            // 
            // colDescAlmacen
            // 
            this.colDescAlmacen.FieldName = "DescAlmacen";
            this.colDescAlmacen.Name = "colDescAlmacen";
            this.colDescAlmacen.Visible = true;
            this.colDescAlmacen.VisibleIndex = 2;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAnadir,
            this.btnmodifica,
            this.btnelimina,
            this.btnsalir,
            this.btnacepta,
            this.btncancela});
            this.toolStrip2.Location = new System.Drawing.Point(0, 325);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(621, 25);
            this.toolStrip2.TabIndex = 33;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnAnadir
            // 
            this.btnAnadir.Image = global::galriVik.Properties.Resources.list_add;
            this.btnAnadir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAnadir.Name = "btnAnadir";
            this.btnAnadir.Size = new System.Drawing.Size(62, 22);
            this.btnAnadir.Text = "Nuevo";
            this.btnAnadir.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(78, 22);
            this.btnmodifica.Text = "Modificar";
            this.btnmodifica.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnelimina
            // 
            this.btnelimina.Image = global::galriVik.Properties.Resources.delete_16x;
            this.btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.Size = new System.Drawing.Size(85, 22);
            this.btnelimina.Text = "F9 Eliminar";
            this.btnelimina.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // btnsalir
            // 
            this.btnsalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnsalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.btnsalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(72, 22);
            this.btnsalir.Text = "ESC Salir";
            this.btnsalir.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 13);
            this.label2.TabIndex = 41;
            this.label2.Text = "Nombre Material :";
            // 
            // edtnombre
            // 
            this.edtnombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Descripcion", true));
            this.edtnombre.Location = new System.Drawing.Point(123, 20);
            this.edtnombre.Name = "edtnombre";
            this.edtnombre.Size = new System.Drawing.Size(471, 21);
            this.edtnombre.TabIndex = 38;
            // 
            // edtCodArtMaterial
            // 
            this.edtCodArtMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.edtCodArtMaterial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CodArticulo", true));
            this.edtCodArtMaterial.Location = new System.Drawing.Point(123, 49);
            this.edtCodArtMaterial.Name = "edtCodArtMaterial";
            this.edtCodArtMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCodArtMaterial.Size = new System.Drawing.Size(95, 20);
            this.edtCodArtMaterial.TabIndex = 42;
            this.edtCodArtMaterial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCodArtMaterial_ButtonClick);
            this.edtCodArtMaterial.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtCodArtMaterial_KeyUp);
            this.edtCodArtMaterial.Validated += new System.EventHandler(this.edtCodArtMaterial_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Cod. Artículo :";
            // 
            // edtdesart
            // 
            this.edtdesart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.edtdesart.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DescArticulo", true));
            this.edtdesart.Location = new System.Drawing.Point(224, 49);
            this.edtdesart.Name = "edtdesart";
            this.edtdesart.Size = new System.Drawing.Size(370, 21);
            this.edtdesart.TabIndex = 44;
            // 
            // edtalmacenMaterial
            // 
            this.edtalmacenMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.edtalmacenMaterial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CodAlmacen", true));
            this.edtalmacenMaterial.Location = new System.Drawing.Point(123, 75);
            this.edtalmacenMaterial.Name = "edtalmacenMaterial";
            this.edtalmacenMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtalmacenMaterial.Size = new System.Drawing.Size(95, 20);
            this.edtalmacenMaterial.TabIndex = 45;
            this.edtalmacenMaterial.TabStop = false;
            this.edtalmacenMaterial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtalmacenMaterial_ButtonClick);
            this.edtalmacenMaterial.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtalmacenMaterial_KeyUp);
            this.edtalmacenMaterial.Validating += new System.ComponentModel.CancelEventHandler(this.edtalmacenMaterial_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 46;
            this.label3.Text = "Almacén :";
            // 
            // edtdescalmacen
            // 
            this.edtdescalmacen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.edtdescalmacen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DescAlmacen", true));
            this.edtdescalmacen.Location = new System.Drawing.Point(224, 75);
            this.edtdescalmacen.Name = "edtdescalmacen";
            this.edtdescalmacen.Size = new System.Drawing.Size(370, 21);
            this.edtdescalmacen.TabIndex = 47;
            // 
            // paneldatos
            // 
            this.paneldatos.Controls.Add(this.edtCodArtMaterial);
            this.paneldatos.Controls.Add(this.edtdescalmacen);
            this.paneldatos.Controls.Add(this.edtnombre);
            this.paneldatos.Controls.Add(this.label3);
            this.paneldatos.Controls.Add(this.label2);
            this.paneldatos.Controls.Add(this.edtalmacenMaterial);
            this.paneldatos.Controls.Add(this.label1);
            this.paneldatos.Controls.Add(this.edtdesart);
            this.paneldatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneldatos.Enabled = false;
            this.paneldatos.Location = new System.Drawing.Point(0, 208);
            this.paneldatos.Name = "paneldatos";
            this.paneldatos.Size = new System.Drawing.Size(621, 117);
            this.paneldatos.TabIndex = 48;
            // 
            // frmMaterialEpi
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 350);
            this.Name = "frmMaterialEpi";
            this.Titulo = "Materiales EPIS";
            this.Load += new System.EventHandler(this.frmMaterialEpi_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodArtMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtalmacenMaterial.Properties)).EndInit();
            this.paneldatos.ResumeLayout(false);
            this.paneldatos.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private System.Windows.Forms.ToolStripButton btnsalir;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox edtnombre;
        private BusinessObjects.ErpMaterialEpiCollection erpMaterialEpiCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ButtonEdit edtCodArtMaterial;
        private System.Windows.Forms.TextBox edtdesart;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.ButtonEdit edtalmacenMaterial;
        private System.Windows.Forms.TextBox edtdescalmacen;
        private System.Windows.Forms.ToolStripButton btnAnadir;
        private System.Windows.Forms.Panel paneldatos;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colCodArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colDescAlmacen;
    }
}
