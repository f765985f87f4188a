using System;
namespace galriVik.Delegaciones
{
    partial class FrmDelegaciones
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BusinessObjects.ErpDelegacionesCollection erpDelegacionesCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn Delegacion;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteFk;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCentro;
        private DevExpress.XtraGrid.Columns.GridColumn colRolCentro;
        private DevExpress.XtraGrid.Columns.GridColumn colNomRes;
        private DevExpress.XtraGrid.Columns.GridColumn colApellido1Res;
        private DevExpress.XtraGrid.Columns.GridColumn colApellido2Res;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colProvincia;
        private DevExpress.XtraGrid.Columns.GridColumn colPais;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colContactos;
        private DevExpress.XtraGrid.Columns.GridColumn colCnoCnae;
        private DevExpress.XtraGrid.Columns.GridColumn colCodInePob;
        private DevExpress.XtraGrid.Columns.GridColumn colContacAdicionales;
        private DevExpress.XtraGrid.Columns.GridColumn colGLNFisico;
        private DevExpress.XtraGrid.Columns.GridColumn colPuntoLogico;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaE;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnentrada;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private DevExpress.XtraGrid.Columns.GridColumn Rol;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit textEditnombre;
        private DevExpress.XtraEditors.LabelControl labelnombre;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit editNom;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit numdelg;
        private DevExpress.XtraEditors.LabelControl labelDeleg;
        private System.Windows.Forms.Panel panelDeleg;
        private System.Windows.Forms.Panel panelBuque;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.ComboBox comboBoxPaisBuque;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit editcp;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit editpob;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit editdirec;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit editprov;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.ComboBox comboBoxpais;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit editcodcentro;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private System.Windows.Forms.ComboBox comboBoxRol;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit textEdit19;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit21;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraEditors.LabelControl labeldescrip;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.TextEdit textEditPaisIdioma;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit textEditNacionalidad;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textEditBandera;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEditIMO;
        private DevExpress.XtraGrid.Columns.GridColumn colnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colImo;
        private DevExpress.XtraGrid.Columns.GridColumn Colnacionalidad;
        private DevExpress.XtraEditors.TextEdit editdesNave;
        private DevExpress.XtraEditors.TextEdit editcodNave;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.GroupBox grupoventas;
        private DevExpress.XtraEditors.TextEdit edtsaldo;
        private System.Windows.Forms.ComboBox comboBoxSaldos;
        private DevExpress.XtraEditors.LabelControl edtrealizado;
        private DevExpress.XtraEditors.LabelControl edtpendiente;
        private System.Windows.Forms.ToolStripButton btnalbaran;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnimp;
        private System.Windows.Forms.CheckBox chkexenta;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.MaskedTextBox tCodProvEnv;
        private System.Windows.Forms.MaskedTextBox tCodLocEnv;
        private System.Windows.Forms.Panel paneltaller;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit txtbastidor;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit txtmatricula;
        private DevExpress.XtraGrid.Columns.GridColumn colMatricula;
        private DevExpress.XtraGrid.Columns.GridColumn colNumBastidor;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.XtraEditors.TextEdit textEdit2;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDelegaciones));
            System.Windows.Forms.Label label36;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label34;
            System.Windows.Forms.Label Cliente_oLocalidadEnvLabel;
            this.erpDelegacionesCollection1 = new BusinessObjects.ErpDelegacionesCollection();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Delegacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodCentro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRolCentro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomRes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApellido1Res = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApellido2Res = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatricula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumBastidor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCnoCnae = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodInePob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContacAdicionales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGLNFisico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPuntoLogico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Rol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Colnacionalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnalbaran = new System.Windows.Forms.ToolStripButton();
            this.btnimp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.paneltaller = new System.Windows.Forms.Panel();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit14 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txtbastidor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.txtmatricula = new DevExpress.XtraEditors.TextEdit();
            this.textEditnombre = new DevExpress.XtraEditors.TextEdit();
            this.labelnombre = new DevExpress.XtraEditors.LabelControl();
            this.textEdit13 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.editNom = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.numdelg = new DevExpress.XtraEditors.TextEdit();
            this.labelDeleg = new DevExpress.XtraEditors.LabelControl();
            this.panelDeleg = new System.Windows.Forms.Panel();
            this.tCodLocEnv = new System.Windows.Forms.MaskedTextBox();
            this.panelBuque = new System.Windows.Forms.Panel();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.editdesNave = new DevExpress.XtraEditors.TextEdit();
            this.editcodNave = new DevExpress.XtraEditors.TextEdit();
            this.textEditPaisIdioma = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNacionalidad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textEditBandera = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEditIMO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxPaisBuque = new System.Windows.Forms.ComboBox();
            this.tCodProvEnv = new System.Windows.Forms.MaskedTextBox();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.chkexenta = new System.Windows.Forms.CheckBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.editcp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.editpob = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.editdirec = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.editprov = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxpais = new System.Windows.Forms.ComboBox();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.editcodcentro = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxRol = new System.Windows.Forms.ComboBox();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit19 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit21 = new DevExpress.XtraEditors.TextEdit();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.labeldescrip = new DevExpress.XtraEditors.LabelControl();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.grupoventas = new System.Windows.Forms.GroupBox();
            this.edtpendiente = new DevExpress.XtraEditors.LabelControl();
            this.edtrealizado = new DevExpress.XtraEditors.LabelControl();
            this.edtsaldo = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxSaldos = new System.Windows.Forms.ComboBox();
            label36 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            Cliente_oLocalidadEnvLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.paneltaller.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbastidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmatricula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditnombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editNom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numdelg.Properties)).BeginInit();
            this.panelDeleg.SuspendLayout();
            this.panelBuque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdesNave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodNave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaisIdioma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNacionalidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBandera.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIMO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpob.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdirec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editprov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodcentro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            this.grupoventas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtsaldo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.grupoventas);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 580);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.grupoventas, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Delegaciones del Cliente";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 580);
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(190, 25);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(37, 13);
            label36.TabIndex = 80;
            label36.Text = "Saldo:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(9, 25);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(50, 13);
            label1.TabIndex = 85;
            label1.Text = "Ejercicio:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(538, 23);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(68, 13);
            label2.TabIndex = 126;
            label2.Text = "%Realizado:";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(335, 24);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(62, 13);
            label34.TabIndex = 125;
            label34.Text = "Pendiente :";
            // 
            // Cliente_oLocalidadEnvLabel
            // 
            Cliente_oLocalidadEnvLabel.AutoSize = true;
            Cliente_oLocalidadEnvLabel.Location = new System.Drawing.Point(427, 34);
            Cliente_oLocalidadEnvLabel.Name = "Cliente_oLocalidadEnvLabel";
            Cliente_oLocalidadEnvLabel.Size = new System.Drawing.Size(80, 13);
            Cliente_oLocalidadEnvLabel.TabIndex = 115;
            Cliente_oLocalidadEnvLabel.Text = "Otra Localidad:";
            // 
            // erpDelegacionesCollection1
            // 
            this.erpDelegacionesCollection1.AllowDelete = true;
            this.erpDelegacionesCollection1.AllowEdit = true;
            this.erpDelegacionesCollection1.AllowNew = true;
            this.erpDelegacionesCollection1.EnableHierarchicalBinding = true;
            this.erpDelegacionesCollection1.Filter = "";
            this.erpDelegacionesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpDelegacionesCollection1.Sort = "";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpDelegacionesCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(1008, 182);
            this.gridControl1.TabIndex = 36;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.Delegacion,
            this.colClienteFk,
            this.colCodCentro,
            this.colRolCentro,
            this.colNomRes,
            this.colApellido1Res,
            this.colApellido2Res,
            this.colDescripcion,
            this.colDireccion,
            this.colCodigoPostal,
            this.colPoblacion,
            this.colMatricula,
            this.colProvincia,
            this.colPais,
            this.colTelefono,
            this.colNumBastidor,
            this.colFax,
            this.colWeb,
            this.colEmail,
            this.colContactos,
            this.colCnoCnae,
            this.colCodInePob,
            this.colContacAdicionales,
            this.colGLNFisico,
            this.colPuntoLogico,
            this.colFacturaE,
            this.Rol,
            this.colnombre,
            this.colImo,
            this.Colnacionalidad});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // Delegacion
            // 
            this.Delegacion.Caption = "Delegación";
            this.Delegacion.FieldName = "Delegacion";
            this.Delegacion.Name = "Delegacion";
            this.Delegacion.Visible = true;
            this.Delegacion.VisibleIndex = 0;
            this.Delegacion.Width = 66;
            // 
            // colClienteFk
            // 
            this.colClienteFk.FieldName = "ClienteFk";
            this.colClienteFk.Name = "colClienteFk";
            this.colClienteFk.Width = 94;
            // 
            // colCodCentro
            // 
            this.colCodCentro.Caption = "Centro";
            this.colCodCentro.FieldName = "CodCentro";
            this.colCodCentro.Name = "colCodCentro";
            this.colCodCentro.Visible = true;
            this.colCodCentro.VisibleIndex = 3;
            this.colCodCentro.Width = 70;
            // 
            // colRolCentro
            // 
            this.colRolCentro.Caption = "Rol";
            this.colRolCentro.FieldName = "RolCentro";
            this.colRolCentro.Name = "colRolCentro";
            this.colRolCentro.Width = 90;
            // 
            // colNomRes
            // 
            this.colNomRes.Caption = "Nombre Responsable";
            this.colNomRes.FieldName = "NomRes";
            this.colNomRes.Name = "colNomRes";
            this.colNomRes.Visible = true;
            this.colNomRes.VisibleIndex = 2;
            this.colNomRes.Width = 121;
            // 
            // colApellido1Res
            // 
            this.colApellido1Res.Caption = "Apellido Responsable";
            this.colApellido1Res.FieldName = "Apellido1Res";
            this.colApellido1Res.Name = "colApellido1Res";
            this.colApellido1Res.Width = 123;
            // 
            // colApellido2Res
            // 
            this.colApellido2Res.FieldName = "Apellido2Res";
            this.colApellido2Res.Name = "colApellido2Res";
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            // 
            // colDireccion
            // 
            this.colDireccion.Caption = "Dirección";
            this.colDireccion.FieldName = "Direccion";
            this.colDireccion.Name = "colDireccion";
            this.colDireccion.Visible = true;
            this.colDireccion.VisibleIndex = 4;
            this.colDireccion.Width = 89;
            // 
            // colCodigoPostal
            // 
            this.colCodigoPostal.Caption = "Código Postal";
            this.colCodigoPostal.FieldName = "CodigoPostal";
            this.colCodigoPostal.Name = "colCodigoPostal";
            this.colCodigoPostal.Visible = true;
            this.colCodigoPostal.VisibleIndex = 7;
            this.colCodigoPostal.Width = 70;
            // 
            // colPoblacion
            // 
            this.colPoblacion.Caption = "Población";
            this.colPoblacion.FieldName = "Poblacion";
            this.colPoblacion.Name = "colPoblacion";
            this.colPoblacion.Visible = true;
            this.colPoblacion.VisibleIndex = 6;
            this.colPoblacion.Width = 89;
            // 
            // colMatricula
            // 
            this.colMatricula.FieldName = "Matricula";
            this.colMatricula.Name = "colMatricula";
            this.colMatricula.Visible = true;
            this.colMatricula.VisibleIndex = 12;
            // 
            // colProvincia
            // 
            this.colProvincia.FieldName = "Provincia";
            this.colProvincia.Name = "colProvincia";
            this.colProvincia.Visible = true;
            this.colProvincia.VisibleIndex = 8;
            this.colProvincia.Width = 89;
            // 
            // colPais
            // 
            this.colPais.FieldName = "Pais";
            this.colPais.Name = "colPais";
            // 
            // colTelefono
            // 
            this.colTelefono.FieldName = "Telefono";
            this.colTelefono.Name = "colTelefono";
            // 
            // colNumBastidor
            // 
            this.colNumBastidor.FieldName = "NumBastidor";
            this.colNumBastidor.Name = "colNumBastidor";
            this.colNumBastidor.Visible = true;
            this.colNumBastidor.VisibleIndex = 13;
            // 
            // colFax
            // 
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            // 
            // colWeb
            // 
            this.colWeb.FieldName = "Web";
            this.colWeb.Name = "colWeb";
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            // 
            // colContactos
            // 
            this.colContactos.FieldName = "Contactos";
            this.colContactos.Name = "colContactos";
            // 
            // colCnoCnae
            // 
            this.colCnoCnae.FieldName = "CnoCnae";
            this.colCnoCnae.Name = "colCnoCnae";
            // 
            // colCodInePob
            // 
            this.colCodInePob.FieldName = "CodInePob";
            this.colCodInePob.Name = "colCodInePob";
            // 
            // colContacAdicionales
            // 
            this.colContacAdicionales.FieldName = "ContacAdicionales";
            this.colContacAdicionales.Name = "colContacAdicionales";
            // 
            // colGLNFisico
            // 
            this.colGLNFisico.FieldName = "GLNFisico";
            this.colGLNFisico.Name = "colGLNFisico";
            // 
            // colPuntoLogico
            // 
            this.colPuntoLogico.FieldName = "PuntoLogico";
            this.colPuntoLogico.Name = "colPuntoLogico";
            // 
            // colFacturaE
            // 
            this.colFacturaE.FieldName = "FacturaE";
            this.colFacturaE.Name = "colFacturaE";
            this.colFacturaE.Visible = true;
            this.colFacturaE.VisibleIndex = 9;
            this.colFacturaE.Width = 71;
            // 
            // Rol
            // 
            this.Rol.Caption = "Rol";
            this.Rol.FieldName = "Rol";
            this.Rol.Name = "Rol";
            this.Rol.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.Rol.Visible = true;
            this.Rol.VisibleIndex = 5;
            this.Rol.Width = 66;
            // 
            // colnombre
            // 
            this.colnombre.Caption = "Nombre Centro";
            this.colnombre.FieldName = "Nombre";
            this.colnombre.Name = "colnombre";
            this.colnombre.Visible = true;
            this.colnombre.VisibleIndex = 1;
            this.colnombre.Width = 120;
            // 
            // colImo
            // 
            this.colImo.Caption = "IMO";
            this.colImo.FieldName = "NumeroBarco";
            this.colImo.Name = "colImo";
            this.colImo.Visible = true;
            this.colImo.VisibleIndex = 10;
            // 
            // Colnacionalidad
            // 
            this.Colnacionalidad.Caption = "Nacionalidad";
            this.Colnacionalidad.FieldName = "Nacionalidad";
            this.Colnacionalidad.Name = "Colnacionalidad";
            this.Colnacionalidad.Visible = true;
            this.Colnacionalidad.VisibleIndex = 11;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnentrada,
            this.btnmodifica,
            this.toolStripSeparator4,
            this.btneliminar,
            this.btnacepta,
            this.btncancela,
            this.bBuscar,
            this.toolStripSeparator1,
            this.btnalbaran,
            this.btnimp,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 551);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(1008, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 38;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = global::galriVik.Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(110, 26);
            this.btnentrada.Text = "Nueva Entrada";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(111, 26);
            this.btnmodifica.Text = "Modificar Datos";
            this.btnmodifica.Click += new System.EventHandler(this.btnmodifica_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator4.Visible = false;
            // 
            // btneliminar
            // 
            this.btneliminar.Image = global::galriVik.Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(109, 26);
            this.btneliminar.Text = "Eliminar Datos";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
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
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // btnalbaran
            // 
            this.btnalbaran.Image = global::galriVik.Resource32.document_open;
            this.btnalbaran.Name = "btnalbaran";
            this.btnalbaran.RightToLeftAutoMirrorImage = true;
            this.btnalbaran.Size = new System.Drawing.Size(119, 26);
            this.btnalbaran.Text = "Admin. de Saldos";
            this.btnalbaran.Click += new System.EventHandler(this.btnalbaran_Click);
            // 
            // btnimp
            // 
            this.btnimp.Image = global::galriVik.Resource22.document_print;
            this.btnimp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimp.Name = "btnimp";
            this.btnimp.Size = new System.Drawing.Size(127, 26);
            this.btnimp.Text = " Imp. Delegaciones";
            this.btnimp.Click += new System.EventHandler(this.btnimp_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.paneltaller);
            this.groupBox1.Controls.Add(this.textEditnombre);
            this.groupBox1.Controls.Add(this.labelnombre);
            this.groupBox1.Controls.Add(this.textEdit13);
            this.groupBox1.Controls.Add(this.labelControl20);
            this.groupBox1.Controls.Add(this.textEdit12);
            this.groupBox1.Controls.Add(this.labelControl19);
            this.groupBox1.Controls.Add(this.editNom);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.numdelg);
            this.groupBox1.Controls.Add(this.labelDeleg);
            this.groupBox1.Controls.Add(this.panelDeleg);
            this.groupBox1.Controls.Add(this.labeldescrip);
            this.groupBox1.Controls.Add(this.textEdit11);
            this.groupBox1.Location = new System.Drawing.Point(12, 231);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(985, 247);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Delegación";
            // 
            // paneltaller
            // 
            this.paneltaller.Controls.Add(this.labelControl18);
            this.paneltaller.Controls.Add(this.labelControl13);
            this.paneltaller.Controls.Add(this.textEdit14);
            this.paneltaller.Controls.Add(this.textEdit2);
            this.paneltaller.Controls.Add(this.labelControl30);
            this.paneltaller.Controls.Add(this.txtbastidor);
            this.paneltaller.Controls.Add(this.labelControl31);
            this.paneltaller.Controls.Add(this.txtmatricula);
            this.paneltaller.Location = new System.Drawing.Point(9, 99);
            this.paneltaller.Name = "paneltaller";
            this.paneltaller.Size = new System.Drawing.Size(851, 77);
            this.paneltaller.TabIndex = 112;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(344, 13);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(36, 13);
            this.labelControl18.TabIndex = 121;
            this.labelControl18.Text = "Marca :";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(344, 43);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(41, 13);
            this.labelControl13.TabIndex = 120;
            this.labelControl13.Text = "Modelo :";
            // 
            // textEdit14
            // 
            this.textEdit14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Modelo", true));
            this.textEdit14.Location = new System.Drawing.Point(414, 40);
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Properties.MaxLength = 50;
            this.textEdit14.Size = new System.Drawing.Size(172, 20);
            this.textEdit14.TabIndex = 119;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Marca", true));
            this.textEdit2.Location = new System.Drawing.Point(414, 8);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.MaxLength = 50;
            this.textEdit2.Size = new System.Drawing.Size(172, 20);
            this.textEdit2.TabIndex = 118;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(4, 43);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(101, 13);
            this.labelControl30.TabIndex = 117;
            this.labelControl30.Text = "Número de Bastidor :";
            // 
            // txtbastidor
            // 
            this.txtbastidor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NumBastidor", true));
            this.txtbastidor.Location = new System.Drawing.Point(110, 40);
            this.txtbastidor.Name = "txtbastidor";
            this.txtbastidor.Properties.MaxLength = 50;
            this.txtbastidor.Size = new System.Drawing.Size(172, 20);
            this.txtbastidor.TabIndex = 116;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(4, 11);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(50, 13);
            this.labelControl31.TabIndex = 115;
            this.labelControl31.Text = "Matrícula :";
            // 
            // txtmatricula
            // 
            this.txtmatricula.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Matricula", true));
            this.txtmatricula.Location = new System.Drawing.Point(110, 8);
            this.txtmatricula.Name = "txtmatricula";
            this.txtmatricula.Properties.MaxLength = 50;
            this.txtmatricula.Size = new System.Drawing.Size(172, 20);
            this.txtmatricula.TabIndex = 114;
            // 
            // textEditnombre
            // 
            this.textEditnombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Nombre", true));
            this.textEditnombre.Location = new System.Drawing.Point(98, 49);
            this.textEditnombre.Name = "textEditnombre";
            this.textEditnombre.Properties.MaxLength = 150;
            this.textEditnombre.Size = new System.Drawing.Size(267, 20);
            this.textEditnombre.TabIndex = 81;
            this.textEditnombre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // labelnombre
            // 
            this.labelnombre.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelnombre.Location = new System.Drawing.Point(13, 52);
            this.labelnombre.Name = "labelnombre";
            this.labelnombre.Size = new System.Drawing.Size(79, 13);
            this.labelnombre.TabIndex = 108;
            this.labelnombre.Text = "Nombre Centro:";
            // 
            // textEdit13
            // 
            this.textEdit13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Apellido2Res", true));
            this.textEdit13.Location = new System.Drawing.Point(787, 23);
            this.textEdit13.Name = "textEdit13";
            this.textEdit13.Properties.MaxLength = 40;
            this.textEdit13.Size = new System.Drawing.Size(182, 20);
            this.textEdit13.TabIndex = 80;
            this.textEdit13.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(726, 26);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(55, 13);
            this.labelControl20.TabIndex = 69;
            this.labelControl20.Text = "Apellido 2º:";
            // 
            // textEdit12
            // 
            this.textEdit12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Apellido1Res", true));
            this.textEdit12.Location = new System.Drawing.Point(516, 23);
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Properties.MaxLength = 40;
            this.textEdit12.Size = new System.Drawing.Size(195, 20);
            this.textEdit12.TabIndex = 79;
            this.textEdit12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(455, 26);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(55, 13);
            this.labelControl19.TabIndex = 68;
            this.labelControl19.Text = "Apellido 1º:";
            // 
            // editNom
            // 
            this.editNom.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NomRes", true));
            this.editNom.Location = new System.Drawing.Point(258, 23);
            this.editNom.Name = "editNom";
            this.editNom.Properties.MaxLength = 40;
            this.editNom.Size = new System.Drawing.Size(191, 20);
            this.editNom.TabIndex = 78;
            this.editNom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(142, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 13);
            this.labelControl1.TabIndex = 82;
            this.labelControl1.Text = "Nombre  Responsable:";
            // 
            // numdelg
            // 
            this.numdelg.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Delegacion", true));
            this.numdelg.Location = new System.Drawing.Point(64, 23);
            this.numdelg.Name = "numdelg";
            this.numdelg.Properties.Mask.EditMask = "[0-9]+";
            this.numdelg.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.numdelg.Properties.MaxLength = 4;
            this.numdelg.Size = new System.Drawing.Size(72, 20);
            this.numdelg.TabIndex = 77;
            this.numdelg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // labelDeleg
            // 
            this.labelDeleg.Location = new System.Drawing.Point(13, 26);
            this.labelDeleg.Name = "labelDeleg";
            this.labelDeleg.Size = new System.Drawing.Size(31, 13);
            this.labelDeleg.TabIndex = 67;
            this.labelDeleg.Text = "Deleg:";
            // 
            // panelDeleg
            // 
            this.panelDeleg.Controls.Add(this.tCodLocEnv);
            this.panelDeleg.Controls.Add(this.panelBuque);
            this.panelDeleg.Controls.Add(this.tCodProvEnv);
            this.panelDeleg.Controls.Add(this.textEdit1);
            this.panelDeleg.Controls.Add(Cliente_oLocalidadEnvLabel);
            this.panelDeleg.Controls.Add(this.chkexenta);
            this.panelDeleg.Controls.Add(this.labelControl10);
            this.panelDeleg.Controls.Add(this.editcp);
            this.panelDeleg.Controls.Add(this.labelControl21);
            this.panelDeleg.Controls.Add(this.editpob);
            this.panelDeleg.Controls.Add(this.labelControl22);
            this.panelDeleg.Controls.Add(this.editdirec);
            this.panelDeleg.Controls.Add(this.labelControl23);
            this.panelDeleg.Controls.Add(this.editprov);
            this.panelDeleg.Controls.Add(this.labelControl12);
            this.panelDeleg.Controls.Add(this.comboBoxpais);
            this.panelDeleg.Controls.Add(this.labelControl24);
            this.panelDeleg.Controls.Add(this.editcodcentro);
            this.panelDeleg.Controls.Add(this.labelControl25);
            this.panelDeleg.Controls.Add(this.comboBoxRol);
            this.panelDeleg.Controls.Add(this.labelControl28);
            this.panelDeleg.Controls.Add(this.textEdit19);
            this.panelDeleg.Controls.Add(this.labelControl29);
            this.panelDeleg.Controls.Add(this.textEdit3);
            this.panelDeleg.Controls.Add(this.labelControl2);
            this.panelDeleg.Controls.Add(this.textEdit4);
            this.panelDeleg.Controls.Add(this.labelControl3);
            this.panelDeleg.Controls.Add(this.textEdit5);
            this.panelDeleg.Controls.Add(this.labelControl4);
            this.panelDeleg.Controls.Add(this.textEdit6);
            this.panelDeleg.Controls.Add(this.labelControl5);
            this.panelDeleg.Controls.Add(this.textEdit7);
            this.panelDeleg.Controls.Add(this.labelControl6);
            this.panelDeleg.Controls.Add(this.textEdit8);
            this.panelDeleg.Controls.Add(this.labelControl7);
            this.panelDeleg.Controls.Add(this.textEdit9);
            this.panelDeleg.Controls.Add(this.labelControl8);
            this.panelDeleg.Controls.Add(this.textEdit10);
            this.panelDeleg.Controls.Add(this.labelControl11);
            this.panelDeleg.Controls.Add(this.textEdit21);
            this.panelDeleg.Controls.Add(this.checkBox1);
            this.panelDeleg.Location = new System.Drawing.Point(9, 71);
            this.panelDeleg.Name = "panelDeleg";
            this.panelDeleg.Size = new System.Drawing.Size(976, 171);
            this.panelDeleg.TabIndex = 83;
            // 
            // tCodLocEnv
            // 
            this.tCodLocEnv.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CodLocalidad", true));
            this.tCodLocEnv.Location = new System.Drawing.Point(57, 28);
            this.tCodLocEnv.Mask = "00000";
            this.tCodLocEnv.Name = "tCodLocEnv";
            this.tCodLocEnv.Size = new System.Drawing.Size(39, 21);
            this.tCodLocEnv.TabIndex = 88;
            this.tCodLocEnv.Tag = "B";
            this.tCodLocEnv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tCodProvEnv_KeyUp);
            this.tCodLocEnv.Validating += new System.ComponentModel.CancelEventHandler(this.tCodLocEnv_Validating);
            // 
            // panelBuque
            // 
            this.panelBuque.Controls.Add(this.labelControl9);
            this.panelBuque.Controls.Add(this.editdesNave);
            this.panelBuque.Controls.Add(this.editcodNave);
            this.panelBuque.Controls.Add(this.textEditPaisIdioma);
            this.panelBuque.Controls.Add(this.labelControl26);
            this.panelBuque.Controls.Add(this.textEditNacionalidad);
            this.panelBuque.Controls.Add(this.labelControl17);
            this.panelBuque.Controls.Add(this.labelControl16);
            this.panelBuque.Controls.Add(this.textEditBandera);
            this.panelBuque.Controls.Add(this.labelControl15);
            this.panelBuque.Controls.Add(this.textEditIMO);
            this.panelBuque.Controls.Add(this.labelControl14);
            this.panelBuque.Controls.Add(this.comboBoxPaisBuque);
            this.panelBuque.Location = new System.Drawing.Point(19, 0);
            this.panelBuque.Name = "panelBuque";
            this.panelBuque.Size = new System.Drawing.Size(851, 77);
            this.panelBuque.TabIndex = 110;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(4, 37);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(52, 13);
            this.labelControl9.TabIndex = 124;
            this.labelControl9.Text = "Tipo Nave:";
            // 
            // editdesNave
            // 
            this.editdesNave.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TipoNaveDescrip", true));
            this.editdesNave.Location = new System.Drawing.Point(119, 34);
            this.editdesNave.Name = "editdesNave";
            this.editdesNave.Properties.MaxLength = 250;
            this.editdesNave.Properties.ReadOnly = true;
            this.editdesNave.Size = new System.Drawing.Size(289, 20);
            this.editdesNave.TabIndex = 123;
            // 
            // editcodNave
            // 
            this.editcodNave.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TipoNaveCod", true));
            this.editcodNave.Location = new System.Drawing.Point(62, 34);
            this.editcodNave.Name = "editcodNave";
            this.editcodNave.Properties.Mask.EditMask = "d";
            this.editcodNave.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editcodNave.Properties.MaxLength = 8;
            this.editcodNave.Size = new System.Drawing.Size(51, 20);
            this.editcodNave.TabIndex = 122;
            this.editcodNave.Enter += new System.EventHandler(this.editcodNave_Enter);
            this.editcodNave.Leave += new System.EventHandler(this.editcodNave_Leave);
            this.editcodNave.Validating += new System.ComponentModel.CancelEventHandler(this.editcodNave_Validating);
            // 
            // textEditPaisIdioma
            // 
            this.textEditPaisIdioma.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PaisIdioma", true));
            this.textEditPaisIdioma.Location = new System.Drawing.Point(746, 7);
            this.textEditPaisIdioma.Name = "textEditPaisIdioma";
            this.textEditPaisIdioma.Properties.MaxLength = 50;
            this.textEditPaisIdioma.Size = new System.Drawing.Size(100, 20);
            this.textEditPaisIdioma.TabIndex = 121;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(699, 10);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(43, 13);
            this.labelControl26.TabIndex = 120;
            this.labelControl26.Text = "Tra.País:";
            // 
            // textEditNacionalidad
            // 
            this.textEditNacionalidad.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Nacionalidad", true));
            this.textEditNacionalidad.Location = new System.Drawing.Point(374, 8);
            this.textEditNacionalidad.Name = "textEditNacionalidad";
            this.textEditNacionalidad.Properties.MaxLength = 50;
            this.textEditNacionalidad.Size = new System.Drawing.Size(105, 20);
            this.textEditNacionalidad.TabIndex = 119;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(304, 11);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(64, 13);
            this.labelControl17.TabIndex = 118;
            this.labelControl17.Text = "Nacionalidad:";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(149, 11);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(44, 13);
            this.labelControl16.TabIndex = 117;
            this.labelControl16.Text = "Bandera:";
            // 
            // textEditBandera
            // 
            this.textEditBandera.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Bandera", true));
            this.textEditBandera.Location = new System.Drawing.Point(199, 8);
            this.textEditBandera.Name = "textEditBandera";
            this.textEditBandera.Properties.MaxLength = 50;
            this.textEditBandera.Size = new System.Drawing.Size(99, 20);
            this.textEditBandera.TabIndex = 116;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(4, 11);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(24, 13);
            this.labelControl15.TabIndex = 115;
            this.labelControl15.Text = "IMO:";
            // 
            // textEditIMO
            // 
            this.textEditIMO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NumeroBarco", true));
            this.textEditIMO.Location = new System.Drawing.Point(34, 8);
            this.textEditIMO.Name = "textEditIMO";
            this.textEditIMO.Properties.MaxLength = 50;
            this.textEditIMO.Size = new System.Drawing.Size(109, 20);
            this.textEditIMO.TabIndex = 114;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(485, 11);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(26, 13);
            this.labelControl14.TabIndex = 113;
            this.labelControl14.Text = "Pais: ";
            // 
            // comboBoxPaisBuque
            // 
            this.comboBoxPaisBuque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPaisBuque.FormattingEnabled = true;
            this.comboBoxPaisBuque.Location = new System.Drawing.Point(517, 7);
            this.comboBoxPaisBuque.Name = "comboBoxPaisBuque";
            this.comboBoxPaisBuque.Size = new System.Drawing.Size(176, 21);
            this.comboBoxPaisBuque.TabIndex = 112;
            // 
            // tCodProvEnv
            // 
            this.tCodProvEnv.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CodProvincia", true));
            this.tCodProvEnv.Location = new System.Drawing.Point(674, 3);
            this.tCodProvEnv.Mask = "000";
            this.tCodProvEnv.Name = "tCodProvEnv";
            this.tCodProvEnv.Size = new System.Drawing.Size(39, 21);
            this.tCodProvEnv.TabIndex = 87;
            this.tCodProvEnv.Tag = "B";
            this.tCodProvEnv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tCodProvEnv_KeyUp);
            this.tCodProvEnv.Validating += new System.ComponentModel.CancelEventHandler(this.tCodProvEnv_Validating);
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "OtraLocalidad", true));
            this.textEdit1.Location = new System.Drawing.Point(505, 30);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.MaxLength = 50;
            this.textEdit1.Size = new System.Drawing.Size(124, 20);
            this.textEdit1.TabIndex = 90;
            this.textEdit1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // chkexenta
            // 
            this.chkexenta.AutoSize = true;
            this.chkexenta.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ExentaIva", true));
            this.chkexenta.Location = new System.Drawing.Point(626, 142);
            this.chkexenta.Name = "chkexenta";
            this.chkexenta.Size = new System.Drawing.Size(129, 17);
            this.chkexenta.TabIndex = 112;
            this.chkexenta.Text = "Deleg. Exenta de IVA";
            this.chkexenta.UseVisualStyleBackColor = true;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(288, 33);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(50, 13);
            this.labelControl10.TabIndex = 109;
            this.labelControl10.Text = "C.Postal : ";
            // 
            // editcp
            // 
            this.editcp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CodigoPostal", true));
            this.editcp.Location = new System.Drawing.Point(344, 31);
            this.editcp.Name = "editcp";
            this.editcp.Properties.Mask.EditMask = "[0-9]+";
            this.editcp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcp.Properties.MaxLength = 50;
            this.editcp.Size = new System.Drawing.Size(77, 20);
            this.editcp.TabIndex = 89;
            this.editcp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(5, 33);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 13);
            this.labelControl21.TabIndex = 70;
            this.labelControl21.Text = "Localidad:";
            // 
            // editpob
            // 
            this.editpob.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Poblacion", true));
            this.editpob.Location = new System.Drawing.Point(102, 30);
            this.editpob.Name = "editpob";
            this.editpob.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editpob.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editpob.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editpob.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editpob.Properties.MaxLength = 50;
            this.editpob.Properties.ReadOnly = true;
            this.editpob.Size = new System.Drawing.Size(180, 20);
            this.editpob.TabIndex = 87;
            this.editpob.TabStop = false;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(4, 7);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(50, 13);
            this.labelControl22.TabIndex = 71;
            this.labelControl22.Text = "Dirección :";
            // 
            // editdirec
            // 
            this.editdirec.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Direccion", true));
            this.editdirec.Location = new System.Drawing.Point(56, 4);
            this.editdirec.Name = "editdirec";
            this.editdirec.Properties.MaxLength = 80;
            this.editdirec.Size = new System.Drawing.Size(374, 20);
            this.editdirec.TabIndex = 85;
            this.editdirec.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(619, 7);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(50, 13);
            this.labelControl23.TabIndex = 72;
            this.labelControl23.Text = "Provincia :";
            this.labelControl23.Click += new System.EventHandler(this.labelControl23_Click);
            // 
            // editprov
            // 
            this.editprov.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Provincia", true));
            this.editprov.Location = new System.Drawing.Point(719, 3);
            this.editprov.Name = "editprov";
            this.editprov.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editprov.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editprov.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editprov.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editprov.Properties.MaxLength = 20;
            this.editprov.Properties.ReadOnly = true;
            this.editprov.Size = new System.Drawing.Size(241, 20);
            this.editprov.TabIndex = 88;
            this.editprov.TabStop = false;
            this.editprov.EditValueChanged += new System.EventHandler(this.editprov_EditValueChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(438, 7);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(26, 13);
            this.labelControl12.TabIndex = 111;
            this.labelControl12.Text = "Pais: ";
            // 
            // comboBoxpais
            // 
            this.comboBoxpais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxpais.FormattingEnabled = true;
            this.comboBoxpais.Location = new System.Drawing.Point(470, 5);
            this.comboBoxpais.Name = "comboBoxpais";
            this.comboBoxpais.Size = new System.Drawing.Size(143, 21);
            this.comboBoxpais.TabIndex = 86;
            this.comboBoxpais.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(635, 33);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(73, 13);
            this.labelControl24.TabIndex = 73;
            this.labelControl24.Text = "Código Centro:";
            // 
            // editcodcentro
            // 
            this.editcodcentro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CodCentro", true));
            this.editcodcentro.Location = new System.Drawing.Point(714, 28);
            this.editcodcentro.Name = "editcodcentro";
            this.editcodcentro.Properties.MaxLength = 10;
            this.editcodcentro.Size = new System.Drawing.Size(86, 20);
            this.editcodcentro.TabIndex = 91;
            this.editcodcentro.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(806, 30);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(22, 13);
            this.labelControl25.TabIndex = 74;
            this.labelControl25.Text = "Rol: ";
            // 
            // comboBoxRol
            // 
            this.comboBoxRol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRol.FormattingEnabled = true;
            this.comboBoxRol.Location = new System.Drawing.Point(832, 27);
            this.comboBoxRol.Name = "comboBoxRol";
            this.comboBoxRol.Size = new System.Drawing.Size(128, 21);
            this.comboBoxRol.TabIndex = 92;
            // 
            // labelControl28
            // 
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl28.Location = new System.Drawing.Point(3, 62);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(50, 13);
            this.labelControl28.TabIndex = 75;
            this.labelControl28.Text = "Telefono:";
            // 
            // textEdit19
            // 
            this.textEdit19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Telefono", true));
            this.textEdit19.Location = new System.Drawing.Point(55, 59);
            this.textEdit19.Name = "textEdit19";
            this.textEdit19.Properties.MaxLength = 15;
            this.textEdit19.Size = new System.Drawing.Size(227, 20);
            this.textEdit19.TabIndex = 93;
            this.textEdit19.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(289, 62);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(28, 13);
            this.labelControl29.TabIndex = 76;
            this.labelControl29.Text = "Email:";
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Email", true));
            this.textEdit3.Location = new System.Drawing.Point(321, 59);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.MaxLength = 60;
            this.textEdit3.Size = new System.Drawing.Size(233, 20);
            this.textEdit3.TabIndex = 94;
            this.textEdit3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(564, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(22, 13);
            this.labelControl2.TabIndex = 84;
            this.labelControl2.Text = "Fax:";
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Fax", true));
            this.textEdit4.Location = new System.Drawing.Point(592, 59);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.MaxLength = 15;
            this.textEdit4.Size = new System.Drawing.Size(368, 20);
            this.textEdit4.TabIndex = 95;
            this.textEdit4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(3, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 13);
            this.labelControl3.TabIndex = 87;
            this.labelControl3.Text = "CnoCnae:";
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CnoCnae", true));
            this.textEdit5.Location = new System.Drawing.Point(55, 87);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.MaxLength = 15;
            this.textEdit5.Size = new System.Drawing.Size(227, 20);
            this.textEdit5.TabIndex = 96;
            this.textEdit5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(288, 90);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(63, 13);
            this.labelControl4.TabIndex = 91;
            this.labelControl4.Text = "CodInePob:";
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CodInePob", true));
            this.textEdit6.Location = new System.Drawing.Point(353, 87);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.MaxLength = 9;
            this.textEdit6.Size = new System.Drawing.Size(201, 20);
            this.textEdit6.TabIndex = 98;
            this.textEdit6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(560, 90);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 13);
            this.labelControl5.TabIndex = 94;
            this.labelControl5.Text = "GLN Físico:";
            // 
            // textEdit7
            // 
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "GLNFisico", true));
            this.textEdit7.Location = new System.Drawing.Point(626, 87);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.MaxLength = 14;
            this.textEdit7.Size = new System.Drawing.Size(334, 20);
            this.textEdit7.TabIndex = 99;
            this.textEdit7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(4, 117);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(49, 13);
            this.labelControl6.TabIndex = 97;
            this.labelControl6.Text = "P.Lógico:";
            // 
            // textEdit8
            // 
            this.textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PuntoLogico", true));
            this.textEdit8.Location = new System.Drawing.Point(55, 114);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.MaxLength = 14;
            this.textEdit8.Size = new System.Drawing.Size(164, 20);
            this.textEdit8.TabIndex = 101;
            this.textEdit8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.Location = new System.Drawing.Point(226, 117);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(58, 13);
            this.labelControl7.TabIndex = 100;
            this.labelControl7.Text = "Contacto:";
            // 
            // textEdit9
            // 
            this.textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Contactos", true));
            this.textEdit9.Location = new System.Drawing.Point(290, 114);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Properties.MaxLength = 40;
            this.textEdit9.Size = new System.Drawing.Size(213, 20);
            this.textEdit9.TabIndex = 102;
            this.textEdit9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Location = new System.Drawing.Point(507, 117);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(117, 13);
            this.labelControl8.TabIndex = 103;
            this.labelControl8.Text = "Contactos Adicionales:";
            // 
            // textEdit10
            // 
            this.textEdit10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContacAdicionales", true));
            this.textEdit10.Location = new System.Drawing.Point(626, 114);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Properties.MaxLength = 60;
            this.textEdit10.Size = new System.Drawing.Size(334, 20);
            this.textEdit10.TabIndex = 104;
            this.textEdit10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl11.Location = new System.Drawing.Point(3, 143);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(67, 13);
            this.labelControl11.TabIndex = 110;
            this.labelControl11.Text = "Página Web:";
            // 
            // textEdit21
            // 
            this.textEdit21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Web", true));
            this.textEdit21.Location = new System.Drawing.Point(72, 140);
            this.textEdit21.Name = "textEdit21";
            this.textEdit21.Properties.MaxLength = 60;
            this.textEdit21.Size = new System.Drawing.Size(358, 20);
            this.textEdit21.TabIndex = 106;
            this.textEdit21.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "FacturaE", true));
            this.checkBox1.Location = new System.Drawing.Point(436, 142);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(177, 17);
            this.checkBox1.TabIndex = 108;
            this.checkBox1.Text = "Marcar para factura Electrónica";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // labeldescrip
            // 
            this.labeldescrip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labeldescrip.Location = new System.Drawing.Point(371, 52);
            this.labeldescrip.Name = "labeldescrip";
            this.labeldescrip.Size = new System.Drawing.Size(103, 13);
            this.labeldescrip.TabIndex = 107;
            this.labeldescrip.Text = "Descripción Centro:";
            // 
            // textEdit11
            // 
            this.textEdit11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Descripcion", true));
            this.textEdit11.Location = new System.Drawing.Point(480, 49);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Properties.MaxLength = 2500;
            this.textEdit11.Size = new System.Drawing.Size(489, 20);
            this.textEdit11.TabIndex = 82;
            this.textEdit11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNom_KeyUp);
            // 
            // grupoventas
            // 
            this.grupoventas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grupoventas.Controls.Add(this.edtpendiente);
            this.grupoventas.Controls.Add(this.edtrealizado);
            this.grupoventas.Controls.Add(label2);
            this.grupoventas.Controls.Add(label34);
            this.grupoventas.Controls.Add(this.edtsaldo);
            this.grupoventas.Controls.Add(label1);
            this.grupoventas.Controls.Add(this.comboBoxSaldos);
            this.grupoventas.Controls.Add(label36);
            this.grupoventas.Location = new System.Drawing.Point(12, 484);
            this.grupoventas.Name = "grupoventas";
            this.grupoventas.Size = new System.Drawing.Size(985, 50);
            this.grupoventas.TabIndex = 111;
            this.grupoventas.TabStop = false;
            this.grupoventas.Text = "Saldo Delegación:";
            // 
            // edtpendiente
            // 
            this.edtpendiente.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.edtpendiente.Appearance.ForeColor = System.Drawing.Color.Green;
            this.edtpendiente.AutoEllipsis = true;
            this.edtpendiente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.edtpendiente.Location = new System.Drawing.Point(403, 20);
            this.edtpendiente.Name = "edtpendiente";
            this.edtpendiente.Size = new System.Drawing.Size(128, 21);
            this.edtpendiente.TabIndex = 128;
            this.edtpendiente.Text = "0000000000,00";
            // 
            // edtrealizado
            // 
            this.edtrealizado.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.edtrealizado.Appearance.ForeColor = System.Drawing.Color.Green;
            this.edtrealizado.AutoEllipsis = true;
            this.edtrealizado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.edtrealizado.Location = new System.Drawing.Point(613, 19);
            this.edtrealizado.Name = "edtrealizado";
            this.edtrealizado.Size = new System.Drawing.Size(87, 21);
            this.edtrealizado.TabIndex = 127;
            this.edtrealizado.Text = "0,00% ";
            // 
            // edtsaldo
            // 
            this.edtsaldo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TipoNaveDescrip", true));
            this.edtsaldo.Location = new System.Drawing.Point(233, 21);
            this.edtsaldo.Name = "edtsaldo";
            this.edtsaldo.Properties.MaxLength = 250;
            this.edtsaldo.Properties.ReadOnly = true;
            this.edtsaldo.Size = new System.Drawing.Size(96, 20);
            this.edtsaldo.TabIndex = 124;
            // 
            // comboBoxSaldos
            // 
            this.comboBoxSaldos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSaldos.FormattingEnabled = true;
            this.comboBoxSaldos.Location = new System.Drawing.Point(65, 20);
            this.comboBoxSaldos.Name = "comboBoxSaldos";
            this.comboBoxSaldos.Size = new System.Drawing.Size(119, 21);
            this.comboBoxSaldos.TabIndex = 84;
            this.comboBoxSaldos.SelectedIndexChanged += new System.EventHandler(this.comboBoxSaldos_SelectedIndexChanged);
            // 
            // FrmDelegaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 580);
            this.Name = "FrmDelegaciones";
            this.Text = "Delegaciones del Cliente";
            this.Titulo = "Delegaciones del Cliente";
            this.Load += new System.EventHandler(this.FrmDelegaciones_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmDelegaciones_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.paneltaller.ResumeLayout(false);
            this.paneltaller.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbastidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmatricula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditnombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editNom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numdelg.Properties)).EndInit();
            this.panelDeleg.ResumeLayout(false);
            this.panelDeleg.PerformLayout();
            this.panelBuque.ResumeLayout(false);
            this.panelBuque.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdesNave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodNave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaisIdioma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNacionalidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBandera.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIMO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpob.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdirec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editprov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodcentro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            this.grupoventas.ResumeLayout(false);
            this.grupoventas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtsaldo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
