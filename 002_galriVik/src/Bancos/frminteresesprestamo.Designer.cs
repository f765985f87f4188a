namespace galriVik.Bancos
{
    partial class frminteresesprestamo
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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frminteresesprestamo));
            this.rejillaintereses = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpPrestamosInteresesCollection1 = new BusinessObjects.ErpPrestamosInteresesCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdPrestamo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaAplica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PanelDatos = new System.Windows.Forms.Panel();
            this.Importe = new DevExpress.XtraEditors.TextEdit();
            this.edtfecha = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.eRP_FAMILIABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbttTabla = new System.Windows.Forms.ToolStripButton();
            this.BtnElimina = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.btngeneracuadro = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rejillaintereses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.PanelDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Importe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).BeginInit();
            this.eRP_FAMILIABindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.rejillaintereses);
            this.gradientPanel1.Controls.Add(this.PanelDatos);
            this.gradientPanel1.Controls.Add(this.eRP_FAMILIABindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(474, 526);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FAMILIABindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.PanelDatos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.rejillaintereses, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(474, 33);
            this.lblTitulo.Text = "Histórico de Intereses del Préstamo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(474, 526);
            // 
            // rejillaintereses
            // 
            this.rejillaintereses.DataSource = this.bindingSource1;
            this.rejillaintereses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rejillaintereses.Location = new System.Drawing.Point(0, 33);
            this.rejillaintereses.MainView = this.gridView1;
            this.rejillaintereses.Name = "rejillaintereses";
            this.rejillaintereses.Size = new System.Drawing.Size(474, 351);
            this.rejillaintereses.TabIndex = 33;
            this.rejillaintereses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpPrestamosInteresesCollection1;
            // 
            // erpPrestamosInteresesCollection1
            // 
            this.erpPrestamosInteresesCollection1.AllowDelete = true;
            this.erpPrestamosInteresesCollection1.AllowEdit = true;
            this.erpPrestamosInteresesCollection1.AllowNew = true;
            this.erpPrestamosInteresesCollection1.EnableHierarchicalBinding = true;
            this.erpPrestamosInteresesCollection1.Filter = "";
            this.erpPrestamosInteresesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPrestamosInteresesCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdPrestamo,
            this.colPorcentaje,
            this.colFechaAplica});
            this.gridView1.GridControl = this.rejillaintereses;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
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
            // 
            // colIdPrestamo
            // 
            this.colIdPrestamo.FieldName = "IdPrestamo";
            this.colIdPrestamo.Name = "colIdPrestamo";
            // 
            // colPorcentaje
            // 
            this.colPorcentaje.FieldName = "Porcentaje";
            this.colPorcentaje.Name = "colPorcentaje";
            this.colPorcentaje.Visible = true;
            this.colPorcentaje.VisibleIndex = 0;
            this.colPorcentaje.Width = 414;
            // 
            // colFechaAplica
            // 
            this.colFechaAplica.FieldName = "FechaAplica";
            this.colFechaAplica.Name = "colFechaAplica";
            this.colFechaAplica.Visible = true;
            this.colFechaAplica.VisibleIndex = 1;
            this.colFechaAplica.Width = 510;
            // 
            // PanelDatos
            // 
            this.PanelDatos.Controls.Add(this.Importe);
            this.PanelDatos.Controls.Add(this.edtfecha);
            this.PanelDatos.Controls.Add(this.label3);
            this.PanelDatos.Controls.Add(this.label1);
            this.PanelDatos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelDatos.Location = new System.Drawing.Point(0, 384);
            this.PanelDatos.Name = "PanelDatos";
            this.PanelDatos.Size = new System.Drawing.Size(474, 113);
            this.PanelDatos.TabIndex = 98;
            this.PanelDatos.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // Importe
            // 
            this.Importe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Porcentaje", true));
            this.Importe.EditValue = "0,00";
            this.Importe.Location = new System.Drawing.Point(157, 20);
            this.Importe.Name = "Importe";
            this.Importe.Properties.Appearance.Options.UseTextOptions = true;
            this.Importe.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Importe.Properties.DisplayFormat.FormatString = "n2";
            this.Importe.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Importe.Properties.EditFormat.FormatString = "n2";
            this.Importe.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Importe.Properties.Mask.EditMask = "n2";
            this.Importe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Importe.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Importe.Size = new System.Drawing.Size(104, 20);
            this.Importe.TabIndex = 92;
            // 
            // edtfecha
            // 
            this.edtfecha.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "FechaAplica", true));
            this.edtfecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtfecha.Location = new System.Drawing.Point(157, 64);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Size = new System.Drawing.Size(104, 21);
            this.edtfecha.TabIndex = 91;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 13);
            this.label3.TabIndex = 93;
            this.label3.Text = "Fecha de Aplicación :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Porcentaje :";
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
            this.bSalir,
            this.btnacepta,
            this.btncancela,
            this.btngeneracuadro});
            this.eRP_FAMILIABindingNavigator.Location = new System.Drawing.Point(0, 497);
            this.eRP_FAMILIABindingNavigator.MoveFirstItem = null;
            this.eRP_FAMILIABindingNavigator.MoveLastItem = null;
            this.eRP_FAMILIABindingNavigator.MoveNextItem = null;
            this.eRP_FAMILIABindingNavigator.MovePreviousItem = null;
            this.eRP_FAMILIABindingNavigator.Name = "eRP_FAMILIABindingNavigator";
            this.eRP_FAMILIABindingNavigator.PositionItem = null;
            this.eRP_FAMILIABindingNavigator.Size = new System.Drawing.Size(474, 29);
            this.eRP_FAMILIABindingNavigator.TabIndex = 99;
            this.eRP_FAMILIABindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::galriVik.Resource22.document_new;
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
            this.tsbttTabla.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.tsbttTabla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbttTabla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbttTabla.Name = "tsbttTabla";
            this.tsbttTabla.Size = new System.Drawing.Size(63, 26);
            this.tsbttTabla.Text = "Editar";
            this.tsbttTabla.Click += new System.EventHandler(this.tsbttTabla_Click);
            // 
            // BtnElimina
            // 
            this.BtnElimina.Image = global::galriVik.Resource32.user_trash_full;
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
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click_1);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 26);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 26);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            // 
            // btngeneracuadro
            // 
            this.btngeneracuadro.Image = global::galriVik.Resource22._1272914210_kchart_graphs_charts_price_icon22;
            this.btngeneracuadro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btngeneracuadro.Name = "btngeneracuadro";
            this.btngeneracuadro.Size = new System.Drawing.Size(177, 20);
            this.btngeneracuadro.Text = "Generar Cuadro Selccionado";
            this.btngeneracuadro.Visible = false;
            // 
            // frminteresesprestamo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 526);
            this.Name = "frminteresesprestamo";
            this.Text = "Histórico de Intereses del Préstamo";
            this.Titulo = "Histórico de Intereses del Préstamo";
            this.Load += new System.EventHandler(this.frminteresesprestamo_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rejillaintereses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.PanelDatos.ResumeLayout(false);
            this.PanelDatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Importe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).EndInit();
            this.eRP_FAMILIABindingNavigator.ResumeLayout(false);
            this.eRP_FAMILIABindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
