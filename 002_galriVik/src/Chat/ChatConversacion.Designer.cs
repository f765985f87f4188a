namespace galriVik.Chat {
    partial class ChatConversacion {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling3 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.HunspellDictionary hunspellDictionary1 = new DevExpress.XtraSpellChecker.HunspellDictionary();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tablePanel = new DevExpress.Utils.Layout.TablePanel();
            this.agenteAsociado = new System.Windows.Forms.TextBox();
            this.keepAliveCliente = new System.Windows.Forms.TextBox();
            this.eRP_FAMILIABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bttnCerrar = new System.Windows.Forms.ToolStripButton();
            this.bttnRecibirCliente = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bttnServicios = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bttnSoporte = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bttnRefrescarCliente = new System.Windows.Forms.ToolStripButton();
            this.typingBox = new DevExpress.XtraEditors.HtmlContentControl();
            this.messageEdit = new DevExpress.XtraEditors.MemoEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.messagesItemsView = new DevExpress.XtraGrid.Views.Items.ItemsView();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.erpVistaChatCollection = new BusinessObjects.ErpVistaChatCollection();
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel)).BeginInit();
            this.tablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).BeginInit();
            this.eRP_FAMILIABindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typingBox)).BeginInit();
            this.typingBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.messageEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messagesItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel
            // 
            this.tablePanel.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.tablePanel.Appearance.Options.UseBackColor = true;
            this.tablePanel.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
            this.tablePanel.Controls.Add(this.agenteAsociado);
            this.tablePanel.Controls.Add(this.keepAliveCliente);
            this.tablePanel.Controls.Add(this.eRP_FAMILIABindingNavigator);
            this.tablePanel.Controls.Add(this.typingBox);
            this.tablePanel.Controls.Add(this.gridControl);
            this.tablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel.Location = new System.Drawing.Point(0, 0);
            this.tablePanel.Margin = new System.Windows.Forms.Padding(0);
            this.tablePanel.Name = "tablePanel";
            this.tablePanel.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F, false),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F, false),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 1F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 29F, false)});
            this.tablePanel.Size = new System.Drawing.Size(430, 600);
            this.tablePanel.TabIndex = 3;
            // 
            // agenteAsociado
            // 
            this.agenteAsociado.BackColor = System.Drawing.SystemColors.Control;
            this.agenteAsociado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tablePanel.SetColumn(this.agenteAsociado, 0);
            this.agenteAsociado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.agenteAsociado.Enabled = false;
            this.agenteAsociado.Font = new System.Drawing.Font("Tahoma", 13F);
            this.agenteAsociado.Location = new System.Drawing.Point(0, 0);
            this.agenteAsociado.Margin = new System.Windows.Forms.Padding(0);
            this.agenteAsociado.Name = "agenteAsociado";
            this.agenteAsociado.ReadOnly = true;
            this.tablePanel.SetRow(this.agenteAsociado, 0);
            this.agenteAsociado.Size = new System.Drawing.Size(430, 21);
            this.spellChecker1.SetSpellCheckerOptions(this.agenteAsociado, optionsSpelling1);
            this.agenteAsociado.TabIndex = 35;
            this.agenteAsociado.Visible = false;
            // 
            // keepAliveCliente
            // 
            this.keepAliveCliente.BackColor = System.Drawing.Color.LightCoral;
            this.keepAliveCliente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tablePanel.SetColumn(this.keepAliveCliente, 0);
            this.keepAliveCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keepAliveCliente.Enabled = false;
            this.keepAliveCliente.Font = new System.Drawing.Font("Tahoma", 13F);
            this.keepAliveCliente.Location = new System.Drawing.Point(0, 26);
            this.keepAliveCliente.Margin = new System.Windows.Forms.Padding(0);
            this.keepAliveCliente.Name = "keepAliveCliente";
            this.keepAliveCliente.ReadOnly = true;
            this.tablePanel.SetRow(this.keepAliveCliente, 1);
            this.keepAliveCliente.Size = new System.Drawing.Size(430, 21);
            this.spellChecker1.SetSpellCheckerOptions(this.keepAliveCliente, optionsSpelling2);
            this.keepAliveCliente.TabIndex = 36;
            this.keepAliveCliente.Visible = false;
            // 
            // eRP_FAMILIABindingNavigator
            // 
            this.eRP_FAMILIABindingNavigator.AddNewItem = null;
            this.tablePanel.SetColumn(this.eRP_FAMILIABindingNavigator, 0);
            this.eRP_FAMILIABindingNavigator.CountItem = null;
            this.eRP_FAMILIABindingNavigator.DeleteItem = null;
            this.eRP_FAMILIABindingNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eRP_FAMILIABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bttnCerrar,
            this.bttnRecibirCliente,
            this.toolStripSeparator1,
            this.bttnServicios,
            this.toolStripSeparator2,
            this.bttnSoporte,
            this.toolStripSeparator3,
            this.bttnRefrescarCliente});
            this.eRP_FAMILIABindingNavigator.Location = new System.Drawing.Point(0, 571);
            this.eRP_FAMILIABindingNavigator.MoveFirstItem = null;
            this.eRP_FAMILIABindingNavigator.MoveLastItem = null;
            this.eRP_FAMILIABindingNavigator.MoveNextItem = null;
            this.eRP_FAMILIABindingNavigator.MovePreviousItem = null;
            this.eRP_FAMILIABindingNavigator.Name = "eRP_FAMILIABindingNavigator";
            this.eRP_FAMILIABindingNavigator.PositionItem = null;
            this.tablePanel.SetRow(this.eRP_FAMILIABindingNavigator, 4);
            this.eRP_FAMILIABindingNavigator.Size = new System.Drawing.Size(430, 29);
            this.eRP_FAMILIABindingNavigator.TabIndex = 34;
            this.eRP_FAMILIABindingNavigator.Text = "bindingNavigator1";
            // 
            // bttnCerrar
            // 
            this.bttnCerrar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bttnCerrar.Image = global::galriVik.Resource22.document_new;
            this.bttnCerrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttnCerrar.Name = "bttnCerrar";
            this.bttnCerrar.RightToLeftAutoMirrorImage = true;
            this.bttnCerrar.Size = new System.Drawing.Size(65, 26);
            this.bttnCerrar.Text = "Cerrar";
            this.bttnCerrar.ToolTipText = "F10";
            this.bttnCerrar.Click += new System.EventHandler(this.btnCerrar);
            // 
            // bttnRecibirCliente
            // 
            this.bttnRecibirCliente.Image = global::galriVik.Properties.Resources.bbuscar;
            this.bttnRecibirCliente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttnRecibirCliente.Name = "bttnRecibirCliente";
            this.bttnRecibirCliente.Size = new System.Drawing.Size(109, 26);
            this.bttnRecibirCliente.Text = "Recibir Cliente";
            this.bttnRecibirCliente.ToolTipText = "Boton Recibir Cliente";
            this.bttnRecibirCliente.Click += new System.EventHandler(this.btnRecibirCliente);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bttnServicios
            // 
            this.bttnServicios.Image = global::galriVik.Properties.Resources.bbuscar;
            this.bttnServicios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttnServicios.Name = "bttnServicios";
            this.bttnServicios.Size = new System.Drawing.Size(79, 26);
            this.bttnServicios.Text = "Servicios";
            this.bttnServicios.ToolTipText = "Boton Servicios";
            this.bttnServicios.Click += new System.EventHandler(this.btnServicios);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bttnSoporte
            // 
            this.bttnSoporte.Image = global::galriVik.Properties.Resources.applications_office;
            this.bttnSoporte.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttnSoporte.Name = "bttnSoporte";
            this.bttnSoporte.Size = new System.Drawing.Size(167, 26);
            this.bttnSoporte.Text = "Crear Registro en Soporte";
            this.bttnSoporte.ToolTipText = "Boton Soporte";
            this.bttnSoporte.Click += new System.EventHandler(this.btnNuevoSoporte);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // bttnRefrescarCliente
            // 
            this.bttnRefrescarCliente.Image = global::galriVik.Properties.Resources.media_floppy;
            this.bttnRefrescarCliente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttnRefrescarCliente.Name = "bttnRefrescarCliente";
            this.bttnRefrescarCliente.Size = new System.Drawing.Size(116, 26);
            this.bttnRefrescarCliente.Text = "Refrecar Cliente";
            this.bttnRefrescarCliente.Click += new System.EventHandler(this.btnRecargarCliente);
            // 
            // typingBox
            // 
            this.typingBox.AutoScroll = false;
            this.tablePanel.SetColumn(this.typingBox, 0);
            this.typingBox.Controls.Add(this.messageEdit);
            this.typingBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.typingBox.Location = new System.Drawing.Point(0, 452);
            this.typingBox.LookAndFeel.UseDefaultLookAndFeel = false;
            this.typingBox.Margin = new System.Windows.Forms.Padding(0);
            this.typingBox.Name = "typingBox";
            this.tablePanel.SetRow(this.typingBox, 3);
            this.typingBox.Size = new System.Drawing.Size(430, 119);
            this.typingBox.TabIndex = 4;
            // 
            // messageEdit
            // 
            this.messageEdit.Location = new System.Drawing.Point(149, 3);
            this.messageEdit.Name = "messageEdit";
            this.messageEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.messageEdit.Properties.Appearance.Options.UseFont = true;
            this.messageEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.messageEdit.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.messageEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.messageEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.messageEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.messageEdit.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.messageEdit.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.messageEdit.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.messageEdit.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.messageEdit.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.messageEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.messageEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.messageEdit.Properties.NullValuePrompt = "Mensaje";
            this.messageEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.messageEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.spellChecker1.SetShowSpellCheckMenu(this.messageEdit, true);
            this.messageEdit.Size = new System.Drawing.Size(100, 96);
            this.spellChecker1.SetSpellCheckerOptions(this.messageEdit, optionsSpelling3);
            this.messageEdit.TabIndex = 0;
            // 
            // gridControl
            // 
            this.tablePanel.SetColumn(this.gridControl, 0);
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 52);
            this.gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl.MainView = this.messagesItemsView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl.Name = "gridControl";
            this.tablePanel.SetRow(this.gridControl, 2);
            this.gridControl.Size = new System.Drawing.Size(430, 400);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.messagesItemsView});
            // 
            // messagesItemsView
            // 
            this.messagesItemsView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.messagesItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUsuario,
            this.colMensaje,
            this.colFecha});
            this.messagesItemsView.EmptyViewHtmlTemplate.Styles = ".prueba{\r\n\tbackground-color: Green;\r\n}";
            this.messagesItemsView.EmptyViewHtmlTemplate.Template = "<body class=\"prueba\">\r\n\t\r\n</body>";
            this.messagesItemsView.GridControl = this.gridControl;
            this.messagesItemsView.HtmlTemplate.Styles = ".prueba{\r\n\tbackground-color: Green;\r\n}";
            this.messagesItemsView.HtmlTemplate.Template = "<body class=\"prueba\">\r\n\t\r\n</body>";
            this.messagesItemsView.Name = "messagesItemsView";
            this.messagesItemsView.OptionsSelection.AllowContentSelection = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 0;
            // 
            // colMensaje
            // 
            this.colMensaje.FieldName = "mensaje";
            this.colMensaje.Name = "colMensaje";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 1;
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 2;
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.Add("Foto", "image://svgimages/icon builder/actions_send.svg");
            this.svgImageCollection.Add("BuscarArchivo", "image://svgimages/pdf viewer/preview.svg");
            this.svgImageCollection.Add("X", "image://svgimages/icon builder/actions_delete.svg");
            this.svgImageCollection.Add("Archivo", "image://svgimages/pdf viewer/singlepageview.svg");
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // erpVistaChatCollection
            // 
            this.erpVistaChatCollection.AllowDelete = true;
            this.erpVistaChatCollection.AllowEdit = true;
            this.erpVistaChatCollection.AllowNew = true;
            this.erpVistaChatCollection.EnableHierarchicalBinding = true;
            this.erpVistaChatCollection.Filter = "";
            this.erpVistaChatCollection.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaChatCollection.Sort = "";
            // 
            // spellChecker1
            // 
            this.spellChecker1.Culture = new System.Globalization.CultureInfo("es-ES");
            hunspellDictionary1.Culture = new System.Globalization.CultureInfo("es-ES");
            hunspellDictionary1.DictionaryPath = "C:\\desarrollo\\GitLorsaRex\\galriVik\\Chat\\Diccionarios\\es_ES.dic";
            hunspellDictionary1.GrammarPath = "C:\\desarrollo\\GitLorsaRex\\galriVik\\Chat\\Diccionarios\\es_ES.aff";
            this.spellChecker1.Dictionaries.Add(hunspellDictionary1);
            this.spellChecker1.ParentContainer = null;
            this.spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            // 
            // ChatConversacion
            // 
            this.AllowDrop = true;
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tablePanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ChatConversacion";
            this.Size = new System.Drawing.Size(430, 600);
            this.Load += new System.EventHandler(this.ChatConversacion_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel)).EndInit();
            this.tablePanel.ResumeLayout(false);
            this.tablePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).EndInit();
            this.eRP_FAMILIABindingNavigator.ResumeLayout(false);
            this.eRP_FAMILIABindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typingBox)).EndInit();
            this.typingBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.messageEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messagesItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.Utils.Layout.TablePanel tablePanel;
        private DevExpress.XtraEditors.HtmlContentControl typingBox;
        private DevExpress.XtraEditors.MemoEdit messageEdit;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Items.ItemsView messagesItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private System.Windows.Forms.BindingNavigator eRP_FAMILIABindingNavigator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bttnCerrar;
        private System.Windows.Forms.ToolStripButton bttnServicios;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private System.Windows.Forms.ToolStripButton bttnRecibirCliente;
        private System.Windows.Forms.ToolStripButton bttnSoporte;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TextBox agenteAsociado;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bttnRefrescarCliente;
        private BusinessObjects.ErpVistaChatCollection erpVistaChatCollection;
        private System.Windows.Forms.TextBox keepAliveCliente;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
    }
}
