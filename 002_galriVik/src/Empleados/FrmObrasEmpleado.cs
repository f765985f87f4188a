/*
 * Builds the form's layout and wiring. A grid reads erpVistaObrasEmpleadosCollection1 through
 * bindingSource1. A bottom panel holds the work fields, phase combo and add button, and a
 * navigator strip holds only the exit button. The code hooks up the load, key, click and
 * unbound-data handlers and declares the fields that hold the form's state.
 */
#pragma warning disable 1591

namespace galriVik.Empleados
{
    partial class FrmObrasEmpleado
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
            // Disposes the designer container, which owns bindingSource1 and the navigator.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmObrasEmpleado));
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaObrasEmpleadosCollection1 = new BusinessObjects.ErpVistaObrasEmpleadosCollection();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colidruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colapartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colquitaruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labeltextobra = new System.Windows.Forms.Label();
            this.cmbapartados = new System.Windows.Forms.ComboBox();
            this.linkLabelobra = new System.Windows.Forms.LinkLabel();
            this.label13 = new System.Windows.Forms.Label();
            this.edtnombreobr = new System.Windows.Forms.TextBox();
            this.edtnumobra = new DevExpress.XtraEditors.TextEdit();
            this.button3 = new System.Windows.Forms.Button();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumobra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControl7);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(805, 528);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl7, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));            
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(805, 33);
            this.lblTitulo.Text = "Obras Empleado";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(805, 528);
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl7.AppearanceCaption.Options.UseFont = true;
            this.groupControl7.Controls.Add(this.gridControl2);
            this.groupControl7.Controls.Add(this.panel3);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 33);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(805, 456);
            this.groupControl7.TabIndex = 144;
            this.groupControl7.Text = "Obras";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(2, 23);
            this.gridControl2.MainView = this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit3});
            this.gridControl2.Size = new System.Drawing.Size(801, 273);
            this.gridControl2.TabIndex = 141;
            this.gridControl2.TabStop = false;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            this.gridControl2.Click += new System.EventHandler(gridControl2_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaObrasEmpleadosCollection1;
            // 
            // erpVistaObrasEmpleadosCollection1
            // 
            this.erpVistaObrasEmpleadosCollection1.AllowDelete = true;
            this.erpVistaObrasEmpleadosCollection1.AllowEdit = true;
            this.erpVistaObrasEmpleadosCollection1.AllowNew = true;
            this.erpVistaObrasEmpleadosCollection1.EnableHierarchicalBinding = true;
            this.erpVistaObrasEmpleadosCollection1.Filter = "";
            this.erpVistaObrasEmpleadosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaObrasEmpleadosCollection1.Sort = "";
            // 
            // gridView4
            // 
            this.gridView4.ColumnPanelRowHeight = 30;
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colidruta,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.colapartado,
            this.colquitaruta});
            this.gridView4.GridControl = this.gridControl2;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView4.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsBehavior.ReadOnly = true;
            this.gridView4.OptionsMenu.EnableColumnMenu = false;
            this.gridView4.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.RowHeight = 25;
            this.gridView4.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView4_CustomUnboundColumnData);
            // 
            // colidruta
            // 
            this.colidruta.FieldName = "RutadetalleId";
            this.colidruta.Name = "colidruta";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Cliente";
            this.gridColumn4.FieldName = "Cliente";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 131;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Código";
            this.gridColumn5.FieldName = "Codigo";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 92;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Obra";
            this.gridColumn6.FieldName = "Obra";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 229;
            // 
            // colapartado
            // 
            this.colapartado.Caption = "Apartado";
            this.colapartado.FieldName = "Apartado";
            this.colapartado.Name = "colapartado";
            this.colapartado.Visible = true;
            this.colapartado.VisibleIndex = 2;
            this.colapartado.Width = 101;
            // 
            // colquitaruta
            // 
            this.colquitaruta.Caption = "Quitar";
            this.colquitaruta.ColumnEdit = this.repositoryItemPictureEdit3;
            this.colquitaruta.FieldName = "colquitaruta";
            this.colquitaruta.Name = "colquitaruta";
            this.colquitaruta.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colquitaruta.Visible = true;
            this.colquitaruta.VisibleIndex = 4;
            this.colquitaruta.Width = 89;
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labeltextobra);
            this.panel3.Controls.Add(this.cmbapartados);
            this.panel3.Controls.Add(this.linkLabelobra);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.edtnombreobr);
            this.panel3.Controls.Add(this.edtnumobra);
            this.panel3.Controls.Add(this.button3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(2, 296);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(801, 158);
            this.panel3.TabIndex = 143;            
            // 
            // labeltextobra
            // 
            this.labeltextobra.AutoSize = true;
            this.labeltextobra.Location = new System.Drawing.Point(41, 15);
            this.labeltextobra.Name = "labeltextobra";
            this.labeltextobra.Size = new System.Drawing.Size(35, 13);
            this.labeltextobra.TabIndex = 204;
            this.labeltextobra.Text = "Obra:";
            // 
            // cmbapartados
            // 
            this.cmbapartados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbapartados.FormattingEnabled = true;
            this.cmbapartados.Location = new System.Drawing.Point(49, 78);
            this.cmbapartados.Name = "cmbapartados";
            this.cmbapartados.Size = new System.Drawing.Size(502, 21);
            this.cmbapartados.TabIndex = 205;
            this.cmbapartados.TabStop = false;
            // 
            // linkLabelobra
            // 
            this.linkLabelobra.Location = new System.Drawing.Point(557, 37);
            this.linkLabelobra.Name = "linkLabelobra";
            this.linkLabelobra.Size = new System.Drawing.Size(70, 13);
            this.linkLabelobra.TabIndex = 203;
            this.linkLabelobra.TabStop = true;
            this.linkLabelobra.Text = "Asignar Obra";
            this.linkLabelobra.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelobra_LinkClicked);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(42, 62);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 206;
            this.label13.Text = "Apartado :";
            // 
            // edtnombreobr
            // 
            this.edtnombreobr.Enabled = false;
            this.edtnombreobr.Location = new System.Drawing.Point(145, 33);
            this.edtnombreobr.Name = "edtnombreobr";
            this.edtnombreobr.Size = new System.Drawing.Size(406, 21);
            this.edtnombreobr.TabIndex = 202;
            this.edtnombreobr.Tag = "I";
            // 
            // edtnumobra
            // 
            this.edtnumobra.Enabled = false;
            this.edtnumobra.Location = new System.Drawing.Point(49, 34);
            this.edtnumobra.Name = "edtnumobra";
            this.edtnumobra.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.edtnumobra.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtnumobra.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseFont = true;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtnumobra.Size = new System.Drawing.Size(90, 20);
            this.edtnumobra.TabIndex = 201;
            // 
            // button3
            // 
            this.button3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button3.Location = new System.Drawing.Point(0, 125);
            this.button3.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(801, 33);
            this.button3.TabIndex = 200;
            this.button3.Text = "Añadir Obra";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource32.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(88, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 489);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(805, 39);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 40;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // FrmObrasEmpleado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 528);
            this.Name = "FrmObrasEmpleado";
            this.Text = "Obras Empleado";
            this.Titulo = "Obras Empleado";
            this.Load += new System.EventHandler(this.FrmObrasEmpleado_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmObrasEmpleado_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumobra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button3;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colidruta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// Unbound Object column captioned "Quitar"; gridControl2_Click matches it by caption text,
        /// so changing the caption stops removal from working.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colquitaruta;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpVistaObrasEmpleadosCollection erpVistaObrasEmpleadosCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colapartado;
        private System.Windows.Forms.Label labeltextobra;
        private System.Windows.Forms.ComboBox cmbapartados;
        private System.Windows.Forms.LinkLabel linkLabelobra;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox edtnombreobr;
        private DevExpress.XtraEditors.TextEdit edtnumobra;
        /// <summary>
        /// Id of the chosen work, where -1 means none. Only a value above 0 loads phases, and the
        /// add button rejects -1 and 0.
        /// </summary>
        int obra = -1;
        /// <summary>
        /// Employee whose works are shown; set by the constructor and used both as the grid filter
        /// and as the master record's key.
        /// </summary>
        private int id_emp = -1;
        //Iconos para los botones del grid
        System.Collections.Hashtable Images = new System.Collections.Hashtable();
        /// <summary>
        /// Stop icon kept in Images under "Elimina" for the Quitar column.
        /// </summary>
        System.Drawing.Bitmap Img_Elimina = null;
    }
}
