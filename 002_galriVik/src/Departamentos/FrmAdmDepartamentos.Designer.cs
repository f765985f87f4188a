namespace galriVik.Departamentos
{
    partial class FrmAdmDepartamentos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAdmDepartamentos));
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            this.eRP_FAMILIABindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbttTabla = new System.Windows.Forms.ToolStripButton();
            this.BtnElimina = new System.Windows.Forms.ToolStripButton();
            this.btncopiar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsExpandirarbol = new System.Windows.Forms.ToolStripButton();
            this.btncontraer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.paneldatos = new System.Windows.Forms.Panel();
            this.checkBoxunidadnegocio = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBoxcontrol = new System.Windows.Forms.CheckBox();
            this.edtdiario = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.edtcentro = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.edtcuentaIng = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbapartados = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.editobra = new DevExpress.XtraEditors.ButtonEdit();
            this.tObra = new System.Windows.Forms.TextBox();
            this.edtidoculto = new System.Windows.Forms.TextBox();
            this.edtidpadreoculto = new System.Windows.Forms.TextBox();
            this.edtcuenta = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.edtdescpadre = new System.Windows.Forms.TextBox();
            this.edtpadre = new DevExpress.XtraEditors.ButtonEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.edtdesc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.edtcodigo = new System.Windows.Forms.TextBox();
            this.erpDepartamentosCollection1 = new BusinessObjects.ErpDepartamentosCollection();
            this.treedep = new System.Windows.Forms.TreeView();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colCodigo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNombre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCuentaC = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colid = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitarSeleccionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contraerTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandirTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminarDepartamentoEHijosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertarDepartamentosDesdeExcellToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertarUnidadDeNegocioDesdeExcellToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicarNodoPrincipalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.definirCentroContableDepartamentosSeleccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defenirDiarioADepartamentosSelccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.DepartamentosRejilla = new BusinessObjects.ErpDepartamentosCollection();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).BeginInit();
            this.eRP_FAMILIABindingNavigator.SuspendLayout();
            this.paneldatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editobra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpadre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.treeList1);
            this.gradientPanel1.Controls.Add(this.treedep);
            this.gradientPanel1.Controls.Add(this.paneldatos);
            this.gradientPanel1.Controls.Add(this.eRP_FAMILIABindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(841, 607);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FAMILIABindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.paneldatos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.treedep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.treeList1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(841, 33);
            this.lblTitulo.Text = "Departamentos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(841, 607);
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
            this.btncopiar,
            this.toolStripSeparator2,
            this.tsExpandirarbol,
            this.btncontraer,
            this.toolStripSeparator3,
            this.btnacepta,
            this.btncancela,
            this.bSalir,
            this.bExcel});
            this.eRP_FAMILIABindingNavigator.Location = new System.Drawing.Point(0, 578);
            this.eRP_FAMILIABindingNavigator.MoveFirstItem = null;
            this.eRP_FAMILIABindingNavigator.MoveLastItem = null;
            this.eRP_FAMILIABindingNavigator.MoveNextItem = null;
            this.eRP_FAMILIABindingNavigator.MovePreviousItem = null;
            this.eRP_FAMILIABindingNavigator.Name = "eRP_FAMILIABindingNavigator";
            this.eRP_FAMILIABindingNavigator.PositionItem = null;
            this.eRP_FAMILIABindingNavigator.Size = new System.Drawing.Size(841, 29);
            this.eRP_FAMILIABindingNavigator.TabIndex = 28;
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
            // btncopiar
            // 
            this.btncopiar.Image = Resource22.edit_copy;
            this.btncopiar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncopiar.Name = "btncopiar";
            this.btncopiar.Size = new System.Drawing.Size(62, 26);
            this.btncopiar.Text = "Copiar";
            this.btncopiar.Click += new System.EventHandler(this.btncopiar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // tsExpandirarbol
            // 
            this.tsExpandirarbol.Checked = true;
            this.tsExpandirarbol.CheckOnClick = true;
            this.tsExpandirarbol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsExpandirarbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsExpandirarbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExpandirarbol.Name = "tsExpandirarbol";
            this.tsExpandirarbol.Size = new System.Drawing.Size(89, 26);
            this.tsExpandirarbol.Text = "Expandir Arbol";
            this.tsExpandirarbol.Click += new System.EventHandler(this.tsExpandirarbol_Click);
            // 
            // btncontraer
            // 
            this.btncontraer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btncontraer.Image = ((System.Drawing.Image)(resources.GetObject("btncontraer.Image")));
            this.btncontraer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncontraer.Name = "btncontraer";
            this.btncontraer.Size = new System.Drawing.Size(89, 26);
            this.btncontraer.Text = "Contraer Arbol";
            this.btncontraer.Click += new System.EventHandler(this.btncontraer_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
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
            this.btncancela.Size = new System.Drawing.Size(69, 26);
            this.btncancela.Text = "Cancela";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(107, 26);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // paneldatos
            // 
            this.paneldatos.Controls.Add(this.checkBoxunidadnegocio);
            this.paneldatos.Controls.Add(this.label9);
            this.paneldatos.Controls.Add(this.checkBoxcontrol);
            this.paneldatos.Controls.Add(this.edtdiario);
            this.paneldatos.Controls.Add(this.label8);
            this.paneldatos.Controls.Add(this.edtcentro);
            this.paneldatos.Controls.Add(this.label7);
            this.paneldatos.Controls.Add(this.edtcuentaIng);
            this.paneldatos.Controls.Add(this.label6);
            this.paneldatos.Controls.Add(this.cmbapartados);
            this.paneldatos.Controls.Add(this.label13);
            this.paneldatos.Controls.Add(this.label5);
            this.paneldatos.Controls.Add(this.editobra);
            this.paneldatos.Controls.Add(this.tObra);
            this.paneldatos.Controls.Add(this.edtidoculto);
            this.paneldatos.Controls.Add(this.edtidpadreoculto);
            this.paneldatos.Controls.Add(this.edtcuenta);
            this.paneldatos.Controls.Add(this.label4);
            this.paneldatos.Controls.Add(this.edtdescpadre);
            this.paneldatos.Controls.Add(this.edtpadre);
            this.paneldatos.Controls.Add(this.label3);
            this.paneldatos.Controls.Add(this.label2);
            this.paneldatos.Controls.Add(this.edtdesc);
            this.paneldatos.Controls.Add(this.label1);
            this.paneldatos.Controls.Add(this.edtcodigo);
            this.paneldatos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.paneldatos.Location = new System.Drawing.Point(0, 405);
            this.paneldatos.Name = "paneldatos";
            this.paneldatos.Size = new System.Drawing.Size(841, 173);
            this.paneldatos.TabIndex = 29;
            // 
            // checkBoxunidadnegocio
            // 
            this.checkBoxunidadnegocio.AutoSize = true;
            this.checkBoxunidadnegocio.Location = new System.Drawing.Point(694, 20);
            this.checkBoxunidadnegocio.Name = "checkBoxunidadnegocio";
            this.checkBoxunidadnegocio.Size = new System.Drawing.Size(115, 17);
            this.checkBoxunidadnegocio.TabIndex = 105;
            this.checkBoxunidadnegocio.TabStop = false;
            this.checkBoxunidadnegocio.Text = "Unidad de Negocio";
            this.checkBoxunidadnegocio.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(206, 85);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 13);
            this.label9.TabIndex = 104;
            this.label9.Text = "Descripción :";
            // 
            // checkBoxcontrol
            // 
            this.checkBoxcontrol.AutoSize = true;
            this.checkBoxcontrol.Location = new System.Drawing.Point(694, 53);
            this.checkBoxcontrol.Name = "checkBoxcontrol";
            this.checkBoxcontrol.Size = new System.Drawing.Size(135, 17);
            this.checkBoxcontrol.TabIndex = 103;
            this.checkBoxcontrol.TabStop = false;
            this.checkBoxcontrol.Text = "Control Departamental";
            this.checkBoxcontrol.UseVisualStyleBackColor = true;
            // 
            // edtdiario
            // 
            this.edtdiario.Location = new System.Drawing.Point(637, 52);
            this.edtdiario.MaxLength = 4;
            this.edtdiario.Name = "edtdiario";
            this.edtdiario.Size = new System.Drawing.Size(33, 21);
            this.edtdiario.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(544, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 13);
            this.label8.TabIndex = 102;
            this.label8.Text = "Diario Contable :";
            // 
            // edtcentro
            // 
            this.edtcentro.Location = new System.Drawing.Point(495, 52);
            this.edtcentro.MaxLength = 4;
            this.edtcentro.Name = "edtcentro";
            this.edtcentro.Size = new System.Drawing.Size(43, 21);
            this.edtcentro.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(396, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 13);
            this.label7.TabIndex = 100;
            this.label7.Text = "Centro Contable :";
            // 
            // edtcuentaIng
            // 
            this.edtcuentaIng.Location = new System.Drawing.Point(280, 52);
            this.edtcuentaIng.MaxLength = 10;
            this.edtcuentaIng.Name = "edtcuentaIng";
            this.edtcuentaIng.Size = new System.Drawing.Size(110, 21);
            this.edtcuentaIng.TabIndex = 4;
            this.edtcuentaIng.Validating += new System.ComponentModel.CancelEventHandler(this.edtcuentaIng_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(193, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 98;
            this.label6.Text = "C. C. Ingresos:";
            // 
            // cmbapartados
            // 
            this.cmbapartados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbapartados.FormattingEnabled = true;
            this.cmbapartados.Location = new System.Drawing.Point(155, 136);
            this.cmbapartados.Name = "cmbapartados";
            this.cmbapartados.Size = new System.Drawing.Size(515, 21);
            this.cmbapartados.TabIndex = 11;
            this.cmbapartados.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(86, 139);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 97;
            this.label13.Text = "Apartado :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(141, 13);
            this.label5.TabIndex = 95;
            this.label5.Text = "Obra de Propósito General :";
            // 
            // editobra
            // 
            this.editobra.Location = new System.Drawing.Point(155, 110);
            this.editobra.Name = "editobra";
            this.editobra.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.editobra.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editobra.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.editobra.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editobra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editobra.Properties.ReadOnly = true;
            this.editobra.Size = new System.Drawing.Size(151, 20);
            this.editobra.TabIndex = 9;
            this.editobra.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editobra_ButtonClick);
            // 
            // tObra
            // 
            this.tObra.Location = new System.Drawing.Point(312, 110);
            this.tObra.Name = "tObra";
            this.tObra.Size = new System.Drawing.Size(358, 21);
            this.tObra.TabIndex = 10;
            this.tObra.Tag = "I";
            // 
            // edtidoculto
            // 
            this.edtidoculto.Location = new System.Drawing.Point(100, 15);
            this.edtidoculto.MaxLength = 5;
            this.edtidoculto.Name = "edtidoculto";
            this.edtidoculto.Size = new System.Drawing.Size(45, 21);
            this.edtidoculto.TabIndex = 40;
            this.edtidoculto.Visible = false;
            // 
            // edtidpadreoculto
            // 
            this.edtidpadreoculto.Location = new System.Drawing.Point(142, 78);
            this.edtidpadreoculto.MaxLength = 5;
            this.edtidpadreoculto.Name = "edtidpadreoculto";
            this.edtidpadreoculto.Size = new System.Drawing.Size(45, 21);
            this.edtidpadreoculto.TabIndex = 39;
            this.edtidpadreoculto.Visible = false;
            // 
            // edtcuenta
            // 
            this.edtcuenta.Location = new System.Drawing.Point(90, 52);
            this.edtcuenta.MaxLength = 10;
            this.edtcuenta.Name = "edtcuenta";
            this.edtcuenta.Size = new System.Drawing.Size(97, 21);
            this.edtcuenta.TabIndex = 3;
            this.edtcuenta.Validating += new System.ComponentModel.CancelEventHandler(this.edtcuenta_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 37;
            this.label4.Text = "C. C. Gastos:";
            // 
            // edtdescpadre
            // 
            this.edtdescpadre.Enabled = false;
            this.edtdescpadre.Location = new System.Drawing.Point(280, 82);
            this.edtdescpadre.MaxLength = 150;
            this.edtdescpadre.Name = "edtdescpadre";
            this.edtdescpadre.Size = new System.Drawing.Size(390, 21);
            this.edtdescpadre.TabIndex = 8;
            // 
            // edtpadre
            // 
            this.edtpadre.Location = new System.Drawing.Point(90, 83);
            this.edtpadre.Name = "edtpadre";
            this.edtpadre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtpadre.Size = new System.Drawing.Size(97, 20);
            this.edtpadre.TabIndex = 7;
            this.edtpadre.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtpadre_ButtonClick);
            this.edtpadre.Validating += new System.ComponentModel.CancelEventHandler(this.edtpadre_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Depart. padre :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(206, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Descripción :";
            // 
            // edtdesc
            // 
            this.edtdesc.Location = new System.Drawing.Point(280, 20);
            this.edtdesc.MaxLength = 150;
            this.edtdesc.Name = "edtdesc";
            this.edtdesc.Size = new System.Drawing.Size(390, 21);
            this.edtdesc.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Código :";
            // 
            // edtcodigo
            // 
            this.edtcodigo.Location = new System.Drawing.Point(90, 20);
            this.edtcodigo.MaxLength = 0;
            this.edtcodigo.Name = "edtcodigo";
            this.edtcodigo.Size = new System.Drawing.Size(97, 21);
            this.edtcodigo.TabIndex = 0;
            // 
            // erpDepartamentosCollection1
            // 
            this.erpDepartamentosCollection1.AllowDelete = true;
            this.erpDepartamentosCollection1.AllowEdit = true;
            this.erpDepartamentosCollection1.AllowNew = true;
            this.erpDepartamentosCollection1.EnableHierarchicalBinding = true;
            this.erpDepartamentosCollection1.Filter = "";
            this.erpDepartamentosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpDepartamentosCollection1.Sort = "";
            // 
            // treedep
            // 
            this.treedep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treedep.FullRowSelect = true;
            this.treedep.Location = new System.Drawing.Point(0, 33);
            this.treedep.Name = "treedep";
            this.treedep.Size = new System.Drawing.Size(841, 372);
            this.treedep.TabIndex = 30;
            this.treedep.Visible = false;
            this.treedep.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treedep_AfterSelect);
            this.treedep.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treedep_NodeMouseClick);
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCodigo,
            this.colNombre,
            this.colCuentaC,
            this.treeListColumn1,
            this.colid});
            this.treeList1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeList1.DataSource = this.bindingSource1;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Black;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "([PreslineaEsCapitulo]  == 1 ) ";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.PapayaWhip;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Black;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "([PreslineaEsCapitulo]  == 1 )   And  ([Seleccionado]==0)";
            this.treeList1.FormatConditions.AddRange(new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.treeList1.KeyFieldName = "IdDepart";
            this.treeList1.Location = new System.Drawing.Point(0, 33);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsSelection.MultiSelect = true;
            this.treeList1.OptionsSelection.UseIndicatorForSelection = true;
            this.treeList1.ParentFieldName = "IdPadre";
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2});
            this.treeList1.Size = new System.Drawing.Size(841, 372);
            this.treeList1.TabIndex = 77;
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 207;
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 266;
            // 
            // colCuentaC
            // 
            this.colCuentaC.Caption = "Cuenta Gastos";
            this.colCuentaC.FieldName = "CuentaC";
            this.colCuentaC.Name = "colCuentaC";
            this.colCuentaC.Visible = true;
            this.colCuentaC.VisibleIndex = 2;
            this.colCuentaC.Width = 106;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Cuenta Ingresos";
            this.treeListColumn1.FieldName = "CuentaCIngresos";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 3;
            this.treeListColumn1.Width = 128;
            // 
            // colid
            // 
            this.colid.Caption = "id";
            this.colid.FieldName = "IdDepart";
            this.colid.Name = "colid";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem,
            this.quitarSeleccionToolStripMenuItem,
            this.contraerTodoToolStripMenuItem,
            this.expandirTodoToolStripMenuItem,
            this.eliminarDepartamentoEHijosToolStripMenuItem,
            this.insertarDepartamentosDesdeExcellToolStripMenuItem,
            this.insertarUnidadDeNegocioDesdeExcellToolStripMenuItem,
            this.duplicarNodoPrincipalToolStripMenuItem,
            this.definirCentroContableDepartamentosSeleccionadosToolStripMenuItem,
            this.defenirDiarioADepartamentosSelccionadosToolStripMenuItem,
            this.activarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem,
            this.desactivarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(424, 268);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(423, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo.";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // quitarSeleccionToolStripMenuItem
            // 
            this.quitarSeleccionToolStripMenuItem.Name = "quitarSeleccionToolStripMenuItem";
            this.quitarSeleccionToolStripMenuItem.Size = new System.Drawing.Size(423, 22);
            this.quitarSeleccionToolStripMenuItem.Text = "Quitar Seleccion.";
            this.quitarSeleccionToolStripMenuItem.Click += new System.EventHandler(this.quitarSeleccionToolStripMenuItem_Click);
            // 
            // contraerTodoToolStripMenuItem
            // 
            this.contraerTodoToolStripMenuItem.Name = "contraerTodoToolStripMenuItem";
            this.contraerTodoToolStripMenuItem.Size = new System.Drawing.Size(423, 22);
            this.contraerTodoToolStripMenuItem.Text = "Contraer Todo.";
            this.contraerTodoToolStripMenuItem.Click += new System.EventHandler(this.contraerTodoToolStripMenuItem_Click);
            // 
            // expandirTodoToolStripMenuItem
            // 
            this.expandirTodoToolStripMenuItem.Name = "expandirTodoToolStripMenuItem";
            this.expandirTodoToolStripMenuItem.Size = new System.Drawing.Size(423, 22);
            this.expandirTodoToolStripMenuItem.Text = "Expandir Todo.";
            this.expandirTodoToolStripMenuItem.Click += new System.EventHandler(this.expandirTodoToolStripMenuItem_Click);
            // 
            // eliminarDepartamentoEHijosToolStripMenuItem
            // 
            this.eliminarDepartamentoEHijosToolStripMenuItem.Name = "eliminarDepartamentoEHijosToolStripMenuItem";
            this.eliminarDepartamentoEHijosToolStripMenuItem.Size = new System.Drawing.Size(423, 22);
            this.eliminarDepartamentoEHijosToolStripMenuItem.Text = "Eliminar Departamento e Hijos";
            this.eliminarDepartamentoEHijosToolStripMenuItem.Click += new System.EventHandler(this.eliminarDepartamentoEHijosToolStripMenuItem_Click);
            // 
            // insertarDepartamentosDesdeExcellToolStripMenuItem
            // 
            this.insertarDepartamentosDesdeExcellToolStripMenuItem.Name = "insertarDepartamentosDesdeExcellToolStripMenuItem";
            this.insertarDepartamentosDesdeExcellToolStripMenuItem.Size = new System.Drawing.Size(423, 22);
            this.insertarDepartamentosDesdeExcellToolStripMenuItem.Text = "Insertar Departamentos Desde Excell";
            this.insertarDepartamentosDesdeExcellToolStripMenuItem.Click += new System.EventHandler(this.insertarDepartamentosDesdeExcellToolStripMenuItem_Click);
            // 
            // insertarUnidadDeNegocioDesdeExcellToolStripMenuItem
            // 
            this.insertarUnidadDeNegocioDesdeExcellToolStripMenuItem.Name = "insertarUnidadDeNegocioDesdeExcellToolStripMenuItem";
            this.insertarUnidadDeNegocioDesdeExcellToolStripMenuItem.Size = new System.Drawing.Size(423, 22);
            this.insertarUnidadDeNegocioDesdeExcellToolStripMenuItem.Text = "Insertar en Unidad de Negocio desde Excell";
            this.insertarUnidadDeNegocioDesdeExcellToolStripMenuItem.Click += new System.EventHandler(this.insertarUnidadDeNegocioDesdeExcellToolStripMenuItem_Click);
            // 
            // duplicarNodoPrincipalToolStripMenuItem
            // 
            this.duplicarNodoPrincipalToolStripMenuItem.Name = "duplicarNodoPrincipalToolStripMenuItem";
            this.duplicarNodoPrincipalToolStripMenuItem.Size = new System.Drawing.Size(423, 22);
            this.duplicarNodoPrincipalToolStripMenuItem.Text = "Copiar Unidad de Negocio";
            this.duplicarNodoPrincipalToolStripMenuItem.Click += new System.EventHandler(this.duplicarNodoPrincipalToolStripMenuItem_Click);
            // 
            // definirCentroContableDepartamentosSeleccionadosToolStripMenuItem
            // 
            this.definirCentroContableDepartamentosSeleccionadosToolStripMenuItem.Name = "definirCentroContableDepartamentosSeleccionadosToolStripMenuItem";
            this.definirCentroContableDepartamentosSeleccionadosToolStripMenuItem.Size = new System.Drawing.Size(423, 22);
            this.definirCentroContableDepartamentosSeleccionadosToolStripMenuItem.Text = "Definir Centro Contable Departamentos Seleccionados";
            this.definirCentroContableDepartamentosSeleccionadosToolStripMenuItem.Click += new System.EventHandler(this.definirCentroContableDepartamentosSeleccionadosToolStripMenuItem_Click);
            // 
            // defenirDiarioADepartamentosSelccionadosToolStripMenuItem
            // 
            this.defenirDiarioADepartamentosSelccionadosToolStripMenuItem.Name = "defenirDiarioADepartamentosSelccionadosToolStripMenuItem";
            this.defenirDiarioADepartamentosSelccionadosToolStripMenuItem.Size = new System.Drawing.Size(423, 22);
            this.defenirDiarioADepartamentosSelccionadosToolStripMenuItem.Text = "Defenir Diario a Departamentos Seleccionados";
            this.defenirDiarioADepartamentosSelccionadosToolStripMenuItem.Click += new System.EventHandler(this.defenirDiarioADepartamentosSelccionadosToolStripMenuItem_Click);
            // 
            // activarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem
            // 
            this.activarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem.Name = "activarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem";
            this.activarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem.Size = new System.Drawing.Size(423, 22);
            this.activarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem.Text = "Activar Control Departamental  a Departamentos Seleccionados";
            this.activarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem.Click += new System.EventHandler(this.activarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem_Click);
            // 
            // desactivarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem
            // 
            this.desactivarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem.Name = "desactivarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem";
            this.desactivarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem.Size = new System.Drawing.Size(423, 22);
            this.desactivarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem.Text = "Desactivar Control Departamental a Departamentos Seleccionados";
            this.desactivarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem.Click += new System.EventHandler(this.desactivarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.DepartamentosRejilla;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // DepartamentosRejilla
            // 
            this.DepartamentosRejilla.AllowDelete = true;
            this.DepartamentosRejilla.AllowEdit = true;
            this.DepartamentosRejilla.AllowNew = true;
            this.DepartamentosRejilla.EnableHierarchicalBinding = true;
            this.DepartamentosRejilla.Filter = "";
            this.DepartamentosRejilla.RowStateFilter = System.Data.DataViewRowState.None;
            this.DepartamentosRejilla.Sort = "";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // FrmAdmDepartamentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 607);
            this.Name = "FrmAdmDepartamentos";
            this.Text = "Departamentos";
            this.Titulo = "Departamentos";
            this.Load += new System.EventHandler(this.FrmAdmDepartamentos_Load);
            this.Shown += new System.EventHandler(this.FrmAdmDepartamentos_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmAdmDepartamentos_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).EndInit();
            this.eRP_FAMILIABindingNavigator.ResumeLayout(false);
            this.eRP_FAMILIABindingNavigator.PerformLayout();
            this.paneldatos.ResumeLayout(false);
            this.paneldatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editobra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpadre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator eRP_FAMILIABindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbttTabla;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton tsExpandirarbol;
        private System.Windows.Forms.Panel paneldatos;
        private System.Windows.Forms.TreeView treedep;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox edtdesc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edtcodigo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox edtcuenta;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox edtdescpadre;
        private DevExpress.XtraEditors.ButtonEdit edtpadre;
        private BusinessObjects.ErpDepartamentosCollection erpDepartamentosCollection1;
        private System.Windows.Forms.TextBox edtidpadreoculto;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.ToolStripButton btncontraer;
        private System.Windows.Forms.TextBox edtidoculto;
        private System.Windows.Forms.ToolStripButton btncopiar;
        private System.Windows.Forms.ToolStripButton BtnElimina;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCodigo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNombre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCuentaC;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private BusinessObjects.ErpDepartamentosCollection DepartamentosRejilla;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.ButtonEdit editobra;
        private System.Windows.Forms.TextBox tObra;
        private System.Windows.Forms.ComboBox cmbapartados;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox edtdiario;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox edtcentro;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox edtcuentaIng;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem eliminarDepartamentoEHijosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertarDepartamentosDesdeExcellToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem definirCentroContableDepartamentosSeleccionadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defenirDiarioADepartamentosSelccionadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contraerTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandirTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quitarSeleccionToolStripMenuItem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colid;
        private System.Windows.Forms.ToolStripMenuItem duplicarNodoPrincipalToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxcontrol;
        private System.Windows.Forms.ToolStripMenuItem activarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem desactivarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripMenuItem insertarUnidadDeNegocioDesdeExcellToolStripMenuItem;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox checkBoxunidadnegocio;
    }
}
