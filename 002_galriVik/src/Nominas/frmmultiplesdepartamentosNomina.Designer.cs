namespace galriVik.Nominas
{
    partial class frmmultiplesdepartamentosNomina
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmmultiplesdepartamentosNomina));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpNominaDepartamentosCollection1 = new BusinessObjects.ErpNominaDepartamentosCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNominaDepartId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNominaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreNegocio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepBruto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepSs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepInden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidadNegocio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.btninserta = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.edtprov = new DevExpress.XtraEditors.ButtonEdit();
            this.edtnombredep = new System.Windows.Forms.TextBox();
            this.edtporcentaje = new DevExpress.XtraEditors.TextEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.edtiddep = new DevExpress.XtraEditors.ButtonEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtprov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtporcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtiddep.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.edtiddep);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.edtporcentaje);
            this.gradientPanel1.Controls.Add(this.edtnombredep);
            this.gradientPanel1.Controls.Add(this.edtprov);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(556, 349);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtprov, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombredep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtporcentaje, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtiddep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(556, 33);
            this.lblTitulo.Text = "Asignación de Departamentos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(556, 349);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(556, 202);
            this.gridControl1.TabIndex = 31;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpNominaDepartamentosCollection1;
            // 
            // erpNominaDepartamentosCollection1
            // 
            this.erpNominaDepartamentosCollection1.AllowDelete = true;
            this.erpNominaDepartamentosCollection1.AllowEdit = true;
            this.erpNominaDepartamentosCollection1.AllowNew = true;
            this.erpNominaDepartamentosCollection1.EnableHierarchicalBinding = true;
            this.erpNominaDepartamentosCollection1.Filter = "";
            this.erpNominaDepartamentosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpNominaDepartamentosCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNominaDepartId,
            this.colNominaFk,
            this.colDepartamento,
            this.colNombreNegocio,
            this.colDepBruto,
            this.colDepSs,
            this.colDepInden,
            this.colPorcentaje,
            this.colUnidadNegocio});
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
            // colNominaDepartId
            // 
            this.colNominaDepartId.FieldName = "NominaDepartId";
            this.colNominaDepartId.Name = "colNominaDepartId";
            // 
            // colNominaFk
            // 
            this.colNominaFk.FieldName = "NominaFk";
            this.colNominaFk.Name = "colNominaFk";
            // 
            // colDepartamento
            // 
            this.colDepartamento.FieldName = "Departamento";
            this.colDepartamento.Name = "colDepartamento";
            // 
            // colNombreNegocio
            // 
            this.colNombreNegocio.Caption = "Unidad de Negocio";
            this.colNombreNegocio.FieldName = "NombreNegocio";
            this.colNombreNegocio.Name = "colNombreNegocio";
            this.colNombreNegocio.Visible = true;
            this.colNombreNegocio.VisibleIndex = 0;
            this.colNombreNegocio.Width = 371;
            // 
            // colDepBruto
            // 
            this.colDepBruto.FieldName = "DepBruto";
            this.colDepBruto.Name = "colDepBruto";
            // 
            // colDepSs
            // 
            this.colDepSs.FieldName = "DepSs";
            this.colDepSs.Name = "colDepSs";
            // 
            // colDepInden
            // 
            this.colDepInden.FieldName = "DepInden";
            this.colDepInden.Name = "colDepInden";
            // 
            // colPorcentaje
            // 
            this.colPorcentaje.DisplayFormat.FormatString = "n2";
            this.colPorcentaje.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPorcentaje.FieldName = "Porcentaje";
            this.colPorcentaje.Name = "colPorcentaje";
            this.colPorcentaje.Visible = true;
            this.colPorcentaje.VisibleIndex = 1;
            this.colPorcentaje.Width = 121;
            // 
            // colUnidadNegocio
            // 
            this.colUnidadNegocio.FieldName = "UnidadNegocio";
            this.colUnidadNegocio.Name = "colUnidadNegocio";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.btnelimina,
            this.btninserta,
            this.toolStripButton3,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 310);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(556, 39);
            this.toolStrip1.TabIndex = 32;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22.media_floppy;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(74, 36);
            this.toolStripButton2.Text = "Aceptar";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // btnelimina
            // 
            this.btnelimina.Image = Resource22.edit_cut;
            this.btnelimina.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.Size = new System.Drawing.Size(76, 36);
            this.btnelimina.Text = "Eliminar";
            this.btnelimina.Click += new System.EventHandler(this.btnelimina_Click);
            // 
            // btninserta
            // 
            this.btninserta.Image = global::galriVik.Properties.Resources.contact_new;
            this.btninserta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btninserta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btninserta.Name = "btninserta";
            this.btninserta.Size = new System.Drawing.Size(160, 36);
            this.btninserta.Text = "Recalculo Automático";
            this.btninserta.Click += new System.EventHandler(this.btninserta_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource22.edit_undo;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(177, 36);
            this.toolStripButton3.Text = "Restaurar Valores Iniciales";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(65, 36);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // edtprov
            // 
            this.edtprov.Location = new System.Drawing.Point(26, 269);
            this.edtprov.Name = "edtprov";
            this.edtprov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtprov.Size = new System.Drawing.Size(80, 20);
            this.edtprov.TabIndex = 38;
            this.edtprov.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtprov_ButtonClick);
            this.edtprov.Validating += new System.ComponentModel.CancelEventHandler(this.edtprov_Validating);
            this.edtprov.Validated += new System.EventHandler(this.edtprov_Validated);
            // 
            // edtnombredep
            // 
            this.edtnombredep.Enabled = false;
            this.edtnombredep.Location = new System.Drawing.Point(112, 269);
            this.edtnombredep.Name = "edtnombredep";
            this.edtnombredep.Size = new System.Drawing.Size(271, 21);
            this.edtnombredep.TabIndex = 177;
            this.edtnombredep.TabStop = false;
            this.edtnombredep.Tag = "I";
            // 
            // edtporcentaje
            // 
            this.edtporcentaje.EditValue = "0,00";
            this.edtporcentaje.Location = new System.Drawing.Point(389, 270);
            this.edtporcentaje.Name = "edtporcentaje";
            this.edtporcentaje.Properties.Appearance.Options.UseTextOptions = true;
            this.edtporcentaje.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtporcentaje.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtporcentaje.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtporcentaje.Properties.Mask.EditMask = "n2";
            this.edtporcentaje.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtporcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtporcentaje.Properties.MaxLength = 6;
            this.edtporcentaje.Size = new System.Drawing.Size(63, 20);
            this.edtporcentaje.TabIndex = 179;
            this.edtporcentaje.EditValueChanged += new System.EventHandler(this.edtporcentaje_EditValueChanged);
            this.edtporcentaje.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtporcentaje_EditValueChanging);
            // 
            // button1
            // 
            this.button1.Image = Resource22.list_add;
            this.button1.Location = new System.Drawing.Point(458, 264);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(33, 29);
            this.button1.TabIndex = 181;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // edtiddep
            // 
            this.edtiddep.Location = new System.Drawing.Point(158, 241);
            this.edtiddep.Name = "edtiddep";
            this.edtiddep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtiddep.Size = new System.Drawing.Size(57, 20);
            this.edtiddep.TabIndex = 182;
            this.edtiddep.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(386, 253);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 180;
            this.label3.Text = "Porcentaje";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 253);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 183;
            this.label1.Text = "Unidad de Negocio";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // frmmultiplesdepartamentosNomina
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 349);
            this.Name = "frmmultiplesdepartamentosNomina";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asignación de Departamentos";
            this.Titulo = "Asignación de Departamentos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmmultiplesdepartamentosNomina_FormClosing);
            this.Load += new System.EventHandler(this.frmmultiplesdepartamentosNomina_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtprov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtporcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtiddep.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNominaDepartId;
        private DevExpress.XtraGrid.Columns.GridColumn colNominaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreNegocio;
        private DevExpress.XtraGrid.Columns.GridColumn colDepBruto;
        private DevExpress.XtraGrid.Columns.GridColumn colDepSs;
        private DevExpress.XtraGrid.Columns.GridColumn colDepInden;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidadNegocio;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private System.Windows.Forms.ToolStripButton btninserta;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.ButtonEdit edtprov;
        private System.Windows.Forms.TextBox edtnombredep;
        private DevExpress.XtraEditors.TextEdit edtporcentaje;
        private System.Windows.Forms.Button button1;
        private BusinessObjects.ErpNominaDepartamentosCollection erpNominaDepartamentosCollection1;
        private DevExpress.XtraEditors.ButtonEdit edtiddep;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Label label1;

    }
}
