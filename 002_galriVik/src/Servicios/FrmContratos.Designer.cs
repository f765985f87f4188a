namespace galriVik.Servicios
{
    public partial class FrmContratos : ControlFormulario.FormBase
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label caja_codigoLabel;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label labelhoja;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label22;
            System.Windows.Forms.Label label26;
            System.Windows.Forms.Label label28;
            System.Windows.Forms.Label label29;
            System.Windows.Forms.Label label25;
            System.Windows.Forms.Label label27;
            System.Windows.Forms.Label label23;
            System.Windows.Forms.Label label24;
            System.Windows.Forms.Label label31;
            System.Windows.Forms.Label label32;
            System.Windows.Forms.Label label37;
            System.Windows.Forms.Label label39;
            System.Windows.Forms.Label label38;
            System.Windows.Forms.Label label40;
            System.Windows.Forms.Label label41;
            System.Windows.Forms.Label label42;
            System.Windows.Forms.Label label43;
            System.Windows.Forms.Label label51;
            System.Windows.Forms.Label label53;
            System.Windows.Forms.Label label54;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label49;
            System.Windows.Forms.Label label52;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmContratos));
            this.labelpropietariobie = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panelcliente = new System.Windows.Forms.Panel();
            this.edit_razon = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxModo = new System.Windows.Forms.ComboBox();
            this.editnombreclt = new DevExpress.XtraEditors.TextEdit();
            this.editcodclt = new DevExpress.XtraEditors.TextEdit();
            this.panelDelega = new System.Windows.Forms.Panel();
            this.comboBoxDelega = new System.Windows.Forms.ComboBox();
            this.panelObra = new System.Windows.Forms.Panel();
            this.comboBoxObra = new System.Windows.Forms.ComboBox();
            this.comboBoxApartado = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodServicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArtRet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArtRev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArtRec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLibra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVenc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colserie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.editdespropietarioBie = new DevExpress.XtraEditors.TextEdit();
            this.editpropietarioBie = new DevExpress.XtraEditors.TextEdit();
            this.panelSerieExtintor = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.edtirefextintor = new DevExpress.XtraEditors.TextEdit();
            this.label55 = new System.Windows.Forms.Label();
            this.editdespropietario = new DevExpress.XtraEditors.TextEdit();
            this.editpropietario = new DevExpress.XtraEditors.TextEdit();
            this.label36 = new System.Windows.Forms.Label();
            this.editContacExt = new DevExpress.XtraEditors.TextEdit();
            this.label35 = new System.Windows.Forms.Label();
            this.editObserExt = new DevExpress.XtraEditors.TextEdit();
            this.label34 = new System.Windows.Forms.Label();
            this.EditFUltRt = new System.Windows.Forms.MaskedTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.editFUltPrueba = new System.Windows.Forms.MaskedTextBox();
            this.editEficacia = new DevExpress.XtraEditors.TextEdit();
            this.editDesEfi = new DevExpress.XtraEditors.TextEdit();
            this.editAgente = new DevExpress.XtraEditors.TextEdit();
            this.editDesAgente = new DevExpress.XtraEditors.TextEdit();
            this.label30 = new System.Windows.Forms.Label();
            this.editFfabrica = new System.Windows.Forms.MaskedTextBox();
            this.editCapacidad = new DevExpress.XtraEditors.TextEdit();
            this.editDescExtintor = new DevExpress.XtraEditors.TextEdit();
            this.editFabricante = new DevExpress.XtraEditors.TextEdit();
            this.editDesFabricante = new DevExpress.XtraEditors.TextEdit();
            this.editNumSerie = new DevExpress.XtraEditors.TextEdit();
            this.panelBie = new System.Windows.Forms.GroupBox();
            this.editEficaciac = new DevExpress.XtraEditors.TextEdit();
            this.editDesEfic = new DevExpress.XtraEditors.TextEdit();
            this.editAgentec = new DevExpress.XtraEditors.TextEdit();
            this.editDesAgentec = new DevExpress.XtraEditors.TextEdit();
            this.editCapacidadc = new DevExpress.XtraEditors.TextEdit();
            this.label44 = new System.Windows.Forms.Label();
            this.editContacExtBie = new DevExpress.XtraEditors.TextEdit();
            this.label45 = new System.Windows.Forms.Label();
            this.editObserExtBie = new DevExpress.XtraEditors.TextEdit();
            this.label46 = new System.Windows.Forms.Label();
            this.EditFUltRtBie = new System.Windows.Forms.MaskedTextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.editFUltPruebaBie = new System.Windows.Forms.MaskedTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.editFfabricaBie = new System.Windows.Forms.MaskedTextBox();
            this.editDescExtintorBie = new DevExpress.XtraEditors.TextEdit();
            this.editFabricanteBie = new DevExpress.XtraEditors.TextEdit();
            this.editDesFabricanteBie = new DevExpress.XtraEditors.TextEdit();
            this.label48 = new System.Windows.Forms.Label();
            this.editFUltPruebaNormal = new System.Windows.Forms.MaskedTextBox();
            this.panelFabricante = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.editFfabricaNormal = new System.Windows.Forms.MaskedTextBox();
            this.editFabricanteNormal = new DevExpress.XtraEditors.TextEdit();
            this.editDesFabricanteNormal = new DevExpress.XtraEditors.TextEdit();
            this.labelrenova = new System.Windows.Forms.Label();
            this.labelVtoContrato = new System.Windows.Forms.Label();
            this.labelcuotas = new System.Windows.Forms.Label();
            this.cmbrecordatorio = new System.Windows.Forms.ComboBox();
            this.editFaviso = new System.Windows.Forms.MaskedTextBox();
            this.labelNorenova = new System.Windows.Forms.Label();
            this.panelbaja = new System.Windows.Forms.Panel();
            this.checkBoxBaja = new System.Windows.Forms.CheckBox();
            this.PanelPrecioRenova = new System.Windows.Forms.Panel();
            this.checkBoxprecio_art = new System.Windows.Forms.CheckBox();
            this.Editprecio = new DevExpress.XtraEditors.TextEdit();
            this.PanelHoja = new System.Windows.Forms.Panel();
            this.editnumhoja = new DevExpress.XtraEditors.TextEdit();
            this.editserie1hoja = new DevExpress.XtraEditors.TextEdit();
            this.editserie2hoja = new DevExpress.XtraEditors.TextEdit();
            this.editFAlta = new System.Windows.Forms.MaskedTextBox();
            this.editPeriodoDesFac = new DevExpress.XtraEditors.TextEdit();
            this.editPeriodoFac = new DevExpress.XtraEditors.TextEdit();
            this.editFVen = new System.Windows.Forms.MaskedTextBox();
            this.editFCon = new System.Windows.Forms.MaskedTextBox();
            this.editreferencia = new DevExpress.XtraEditors.TextEdit();
            this.editdesemail = new DevExpress.XtraEditors.TextEdit();
            this.editcodemail = new DevExpress.XtraEditors.TextEdit();
            this.editnomdis = new DevExpress.XtraEditors.TextEdit();
            this.editcoddis = new DevExpress.XtraEditors.TextEdit();
            this.editserie = new DevExpress.XtraEditors.TextEdit();
            this.editnomdep = new DevExpress.XtraEditors.TextEdit();
            this.editcoddep = new DevExpress.XtraEditors.TextEdit();
            this.checkBoxaviso = new System.Windows.Forms.CheckBox();
            this.editdesfpago = new DevExpress.XtraEditors.TextEdit();
            this.editcodfpago = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEstado = new System.Windows.Forms.ComboBox();
            this.comboBoxPeriodo = new System.Windows.Forms.ComboBox();
            this.editdes = new DevExpress.XtraEditors.TextEdit();
            this.EditcodSer = new DevExpress.XtraEditors.TextEdit();
            this.PanelPrecioNormal = new System.Windows.Forms.Panel();
            this.editprecioart = new DevExpress.XtraEditors.TextEdit();
            this.editcantidad = new DevExpress.XtraEditors.TextEdit();
            this.editdesc = new DevExpress.XtraEditors.TextEdit();
            this.PanelArtNormal = new System.Windows.Forms.Panel();
            this.editImpFac = new DevExpress.XtraEditors.TextEdit();
            this.Editcodart = new DevExpress.XtraEditors.TextEdit();
            this.editdesart = new DevExpress.XtraEditors.TextEdit();
            this.editpreciofac = new DevExpress.XtraEditors.TextEdit();
            this.memoContac = new DevExpress.XtraEditors.MemoEdit();
            this.memoObser = new DevExpress.XtraEditors.MemoEdit();
            this.erpServiciosCollection1 = new BusinessObjects.ErpServiciosCollection();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnasignarbanco = new System.Windows.Forms.ToolStripButton();
            this.btnCambiarCliente = new System.Windows.Forms.ToolStripButton();
            this.btnhoja = new System.Windows.Forms.ToolStripButton();
            this.btnaddobra = new System.Windows.Forms.ToolStripButton();
            this.btnHistorial = new System.Windows.Forms.ToolStripButton();
            this.btncuota = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btnrenova = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.btnadddelega = new System.Windows.Forms.ToolStripButton();
            this.bOpcVistas = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnimprimirContrato = new System.Windows.Forms.ToolStripButton();
            this.btnetiqueta = new System.Windows.Forms.ToolStripButton();
            this.btnGenerarCertificados = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.panelpresup = new System.Windows.Forms.Panel();
            this.tDoc = new System.Windows.Forms.MaskedTextBox();
            this.linkLabelpresup = new System.Windows.Forms.LinkLabel();
            this.label57 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            caja_codigoLabel = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            labelhoja = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            label51 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            label54 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panelcliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edit_razon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombreclt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodclt.Properties)).BeginInit();
            this.panelDelega.SuspendLayout();
            this.panelObra.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdespropietarioBie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpropietarioBie.Properties)).BeginInit();
            this.panelSerieExtintor.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtirefextintor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdespropietario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpropietario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editContacExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editObserExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editEficacia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesEfi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editAgente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesAgente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCapacidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDescExtintor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editNumSerie.Properties)).BeginInit();
            this.panelBie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editEficaciac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesEfic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editAgentec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesAgentec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCapacidadc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editContacExtBie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editObserExtBie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDescExtintorBie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editFabricanteBie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesFabricanteBie.Properties)).BeginInit();
            this.panelFabricante.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editFabricanteNormal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesFabricanteNormal.Properties)).BeginInit();
            this.panelbaja.SuspendLayout();
            this.PanelPrecioRenova.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Editprecio.Properties)).BeginInit();
            this.PanelHoja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnumhoja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editserie1hoja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editserie2hoja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPeriodoDesFac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPeriodoFac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editreferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdesemail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodemail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnomdis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcoddis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editserie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnomdep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcoddep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdesfpago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodfpago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditcodSer.Properties)).BeginInit();
            this.PanelPrecioNormal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editprecioart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdesc.Properties)).BeginInit();
            this.PanelArtNormal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editImpFac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Editcodart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdesart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpreciofac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoContac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoObser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.panelpresup.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.panelcliente);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 749);
            this.gradientPanel1.Controls.SetChildIndex(this.panelcliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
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
            this.lblTitulo.Text = "Contratos Servicios";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 749);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(151, 23);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(73, 13);
            label1.TabIndex = 51;
            label1.Text = "Razón Social:";
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(9, 23);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(42, 13);
            caja_codigoLabel.TabIndex = 49;
            caja_codigoLabel.Text = "Cliente:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.SystemColors.ControlText;
            label8.Location = new System.Drawing.Point(757, 102);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(43, 13);
            label8.TabIndex = 64;
            label8.Text = "Estado:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(3, 6);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(56, 13);
            label4.TabIndex = 55;
            label4.Text = "Precio.Art:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(3, 8);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(45, 13);
            label3.TabIndex = 53;
            label3.Text = "Cod.Art:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(412, 47);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(46, 13);
            label2.TabIndex = 51;
            label2.Text = "Periodo:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = System.Drawing.SystemColors.ControlText;
            label10.Location = new System.Drawing.Point(10, 20);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(48, 13);
            label10.TabIndex = 2;
            label10.Text = "Servicio:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(13, 73);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(44, 13);
            label6.TabIndex = 66;
            label6.Text = "F.Pago:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.ForeColor = System.Drawing.SystemColors.ControlText;
            label12.Location = new System.Drawing.Point(318, 8);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(76, 13);
            label12.TabIndex = 72;
            label12.Text = "Descuento(%):";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.ForeColor = System.Drawing.SystemColors.ControlText;
            label13.Location = new System.Drawing.Point(400, 7);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(61, 13);
            label13.TabIndex = 75;
            label13.Text = "Precio.Fac:";
            label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label16.ForeColor = System.Drawing.SystemColors.ControlText;
            label16.Location = new System.Drawing.Point(6, 155);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(81, 13);
            label16.TabIndex = 80;
            label16.Text = "Observaciones:";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label17.ForeColor = System.Drawing.SystemColors.ControlText;
            label17.Location = new System.Drawing.Point(247, 155);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 13);
            label17.TabIndex = 85;
            label17.Text = "Contacto:";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label18.ForeColor = System.Drawing.SystemColors.ControlText;
            label18.Location = new System.Drawing.Point(521, 129);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(42, 13);
            label18.TabIndex = 86;
            label18.Text = "Depen:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(674, 102);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(34, 13);
            label7.TabIndex = 89;
            label7.Text = "Serie:";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.ForeColor = System.Drawing.SystemColors.ControlText;
            label19.Location = new System.Drawing.Point(504, 156);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(62, 13);
            label19.TabIndex = 91;
            label19.Text = "Distribuidor:";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label20.ForeColor = System.Drawing.SystemColors.ControlText;
            label20.Location = new System.Drawing.Point(497, 186);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(70, 13);
            label20.TabIndex = 94;
            label20.Text = "Email Cliente:";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label21.ForeColor = System.Drawing.SystemColors.ControlText;
            label21.Location = new System.Drawing.Point(497, 212);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(103, 13);
            label21.TabIndex = 98;
            label21.Text = "Referencia Servicio:";
            // 
            // labelhoja
            // 
            labelhoja.AutoSize = true;
            labelhoja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelhoja.ForeColor = System.Drawing.SystemColors.ControlText;
            labelhoja.Location = new System.Drawing.Point(3, 7);
            labelhoja.Name = "labelhoja";
            labelhoja.Size = new System.Drawing.Size(86, 13);
            labelhoja.TabIndex = 102;
            labelhoja.Text = "Hoja Instalacion:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = System.Drawing.SystemColors.ControlText;
            label9.Location = new System.Drawing.Point(143, 5);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(83, 13);
            label9.TabIndex = 106;
            label9.Text = "Precio.Especial:";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label22.ForeColor = System.Drawing.SystemColors.ControlText;
            label22.Location = new System.Drawing.Point(640, 45);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(61, 13);
            label22.TabIndex = 108;
            label22.Text = "Fecha Alta:";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label26.ForeColor = System.Drawing.SystemColors.ControlText;
            label26.Location = new System.Drawing.Point(1, 11);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(33, 13);
            label26.TabIndex = 54;
            label26.Text = "Obra:";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label28.ForeColor = System.Drawing.SystemColors.ControlText;
            label28.Location = new System.Drawing.Point(368, 10);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(53, 13);
            label28.TabIndex = 55;
            label28.Text = "Apartado:";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label29.ForeColor = System.Drawing.SystemColors.ControlText;
            label29.Location = new System.Drawing.Point(-70, 60);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(54, 13);
            label29.TabIndex = 92;
            label29.Text = "F.Fabrica:";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label25.ForeColor = System.Drawing.SystemColors.ControlText;
            label25.Location = new System.Drawing.Point(9, 80);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(89, 13);
            label25.TabIndex = 90;
            label25.Text = "Capacidad ( Kg ):";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label27.ForeColor = System.Drawing.SystemColors.ControlText;
            label27.Location = new System.Drawing.Point(365, 106);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(43, 13);
            label27.TabIndex = 91;
            label27.Text = "Des(%):";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label23.ForeColor = System.Drawing.SystemColors.ControlText;
            label23.Location = new System.Drawing.Point(191, 28);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(60, 13);
            label23.TabIndex = 85;
            label23.Text = "Fabricante:";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label24.ForeColor = System.Drawing.SystemColors.ControlText;
            label24.Location = new System.Drawing.Point(5, 27);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(37, 13);
            label24.TabIndex = 86;
            label24.Text = " Serie:";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label31.ForeColor = System.Drawing.SystemColors.ControlText;
            label31.Location = new System.Drawing.Point(205, 54);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(44, 13);
            label31.TabIndex = 96;
            label31.Text = "Agente:";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label32.ForeColor = System.Drawing.SystemColors.ControlText;
            label32.Location = new System.Drawing.Point(201, 79);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(48, 13);
            label32.TabIndex = 99;
            label32.Text = "Eficacia:";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label37.ForeColor = System.Drawing.SystemColors.ControlText;
            label37.Location = new System.Drawing.Point(538, 8);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(48, 13);
            label37.TabIndex = 76;
            label37.Text = "Imp.Fac:";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label39.ForeColor = System.Drawing.SystemColors.ControlText;
            label39.Location = new System.Drawing.Point(6, 10);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(64, 13);
            label39.TabIndex = 56;
            label39.Text = "Delegación:";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label38.ForeColor = System.Drawing.SystemColors.ControlText;
            label38.Location = new System.Drawing.Point(640, 236);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(130, 13);
            label38.TabIndex = 118;
            label38.Text = "Fecha Aviso Renovación:";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label40.ForeColor = System.Drawing.SystemColors.ControlText;
            label40.Location = new System.Drawing.Point(9, 133);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(60, 13);
            label40.TabIndex = 110;
            label40.Text = "Propietario:";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label41.ForeColor = System.Drawing.SystemColors.ControlText;
            label41.Location = new System.Drawing.Point(12, 52);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(37, 13);
            label41.TabIndex = 140;
            label41.Text = "Modo:";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label42.ForeColor = System.Drawing.SystemColors.ControlText;
            label42.Location = new System.Drawing.Point(517, 23);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(96, 13);
            label42.TabIndex = 142;
            label42.Text = "Nombre Comercial:";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label43.ForeColor = System.Drawing.SystemColors.ControlText;
            label43.Location = new System.Drawing.Point(10, 47);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(134, 13);
            label43.TabIndex = 120;
            label43.Text = "Recordatorios en Agenda :";
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label51.ForeColor = System.Drawing.SystemColors.ControlText;
            label51.Location = new System.Drawing.Point(-70, 60);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(54, 13);
            label51.TabIndex = 92;
            label51.Text = "F.Fabrica:";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label53.ForeColor = System.Drawing.SystemColors.ControlText;
            label53.Location = new System.Drawing.Point(363, 107);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(43, 13);
            label53.TabIndex = 91;
            label53.Text = "Des(%):";
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label54.ForeColor = System.Drawing.SystemColors.ControlText;
            label54.Location = new System.Drawing.Point(10, 28);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(60, 13);
            label54.TabIndex = 85;
            label54.Text = "Fabricante:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.ForeColor = System.Drawing.SystemColors.ControlText;
            label15.Location = new System.Drawing.Point(5, 7);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(60, 13);
            label15.TabIndex = 97;
            label15.Text = "Fabricante:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(21, 83);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(48, 13);
            label5.TabIndex = 115;
            label5.Text = "Eficacia:";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label49.ForeColor = System.Drawing.SystemColors.ControlText;
            label49.Location = new System.Drawing.Point(26, 54);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(44, 13);
            label49.TabIndex = 113;
            label49.Text = "Agente:";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label52.ForeColor = System.Drawing.SystemColors.ControlText;
            label52.Location = new System.Drawing.Point(316, 54);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(89, 13);
            label52.TabIndex = 111;
            label52.Text = "Capacidad ( Kg ):";
            // 
            // labelpropietariobie
            // 
            this.labelpropietariobie.AutoSize = true;
            this.labelpropietariobie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelpropietariobie.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelpropietariobie.Location = new System.Drawing.Point(413, 20);
            this.labelpropietariobie.Name = "labelpropietariobie";
            this.labelpropietariobie.Size = new System.Drawing.Size(60, 13);
            this.labelpropietariobie.TabIndex = 110;
            this.labelpropietariobie.Text = "Propietario:";
            this.labelpropietariobie.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(149, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 13);
            this.label11.TabIndex = 70;
            this.label11.Text = "Cantidad:";
            // 
            // panelcliente
            // 
            this.panelcliente.Controls.Add(this.edit_razon);
            this.panelcliente.Controls.Add(label42);
            this.panelcliente.Controls.Add(label41);
            this.panelcliente.Controls.Add(this.comboBoxModo);
            this.panelcliente.Controls.Add(this.editnombreclt);
            this.panelcliente.Controls.Add(label1);
            this.panelcliente.Controls.Add(this.editcodclt);
            this.panelcliente.Controls.Add(caja_codigoLabel);
            this.panelcliente.Controls.Add(this.panelDelega);
            this.panelcliente.Controls.Add(this.panelObra);
            this.panelcliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelcliente.Location = new System.Drawing.Point(0, 33);
            this.panelcliente.Name = "panelcliente";
            this.panelcliente.Size = new System.Drawing.Size(1008, 80);
            this.panelcliente.TabIndex = 49;
            // 
            // edit_razon
            // 
            this.edit_razon.Location = new System.Drawing.Point(224, 20);
            this.edit_razon.Name = "edit_razon";
            this.edit_razon.Properties.MaxLength = 250;
            this.edit_razon.Properties.ReadOnly = true;
            this.edit_razon.Size = new System.Drawing.Size(288, 20);
            this.edit_razon.TabIndex = 141;
            this.edit_razon.TabStop = false;
            // 
            // comboBoxModo
            // 
            this.comboBoxModo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModo.FormattingEnabled = true;
            this.comboBoxModo.Items.AddRange(new object[] {
            "Delegación",
            "Obra"});
            this.comboBoxModo.Location = new System.Drawing.Point(57, 49);
            this.comboBoxModo.Name = "comboBoxModo";
            this.comboBoxModo.Size = new System.Drawing.Size(112, 21);
            this.comboBoxModo.TabIndex = 139;
            this.comboBoxModo.TabStop = false;
            this.comboBoxModo.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipo_SelectedIndexChanged);
            // 
            // editnombreclt
            // 
            this.editnombreclt.Location = new System.Drawing.Point(615, 20);
            this.editnombreclt.Name = "editnombreclt";
            this.editnombreclt.Properties.MaxLength = 250;
            this.editnombreclt.Properties.ReadOnly = true;
            this.editnombreclt.Size = new System.Drawing.Size(283, 20);
            this.editnombreclt.TabIndex = 21;
            this.editnombreclt.TabStop = false;
            // 
            // editcodclt
            // 
            this.editcodclt.Location = new System.Drawing.Point(57, 20);
            this.editcodclt.Name = "editcodclt";
            this.editcodclt.Properties.MaxLength = 50;
            this.editcodclt.Size = new System.Drawing.Size(88, 20);
            this.editcodclt.TabIndex = 20;
            this.editcodclt.Click += new System.EventHandler(this.editcodclt_Click);
            this.editcodclt.Enter += new System.EventHandler(this.editcodclt_Enter);
            this.editcodclt.Leave += new System.EventHandler(this.editcodclt_Leave);
            this.editcodclt.Validating += new System.ComponentModel.CancelEventHandler(this.editcodclt_Validating);
            this.editcodclt.Validated += new System.EventHandler(this.editcod_Validated);
            // 
            // panelDelega
            // 
            this.panelDelega.Controls.Add(label39);
            this.panelDelega.Controls.Add(this.comboBoxDelega);
            this.panelDelega.Location = new System.Drawing.Point(177, 41);
            this.panelDelega.Name = "panelDelega";
            this.panelDelega.Size = new System.Drawing.Size(521, 35);
            this.panelDelega.TabIndex = 59;
            // 
            // comboBoxDelega
            // 
            this.comboBoxDelega.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDelega.FormattingEnabled = true;
            this.comboBoxDelega.Location = new System.Drawing.Point(73, 6);
            this.comboBoxDelega.Name = "comboBoxDelega";
            this.comboBoxDelega.Size = new System.Drawing.Size(262, 21);
            this.comboBoxDelega.TabIndex = 55;
            this.comboBoxDelega.SelectedIndexChanged += new System.EventHandler(this.comboBoxDelega_SelectedIndexChanged);
            // 
            // panelObra
            // 
            this.panelObra.Controls.Add(label26);
            this.panelObra.Controls.Add(this.comboBoxObra);
            this.panelObra.Controls.Add(this.comboBoxApartado);
            this.panelObra.Controls.Add(label28);
            this.panelObra.Location = new System.Drawing.Point(188, 41);
            this.panelObra.Name = "panelObra";
            this.panelObra.Size = new System.Drawing.Size(751, 33);
            this.panelObra.TabIndex = 58;
            // 
            // comboBoxObra
            // 
            this.comboBoxObra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxObra.FormattingEnabled = true;
            this.comboBoxObra.Location = new System.Drawing.Point(36, 7);
            this.comboBoxObra.Name = "comboBoxObra";
            this.comboBoxObra.Size = new System.Drawing.Size(288, 21);
            this.comboBoxObra.TabIndex = 22;
            this.comboBoxObra.SelectedIndexChanged += new System.EventHandler(this.comboBoxObra_SelectedIndexChanged);
            // 
            // comboBoxApartado
            // 
            this.comboBoxApartado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxApartado.FormattingEnabled = true;
            this.comboBoxApartado.Location = new System.Drawing.Point(427, 7);
            this.comboBoxApartado.Name = "comboBoxApartado";
            this.comboBoxApartado.Size = new System.Drawing.Size(283, 21);
            this.comboBoxApartado.TabIndex = 23;
            this.comboBoxApartado.SelectedIndexChanged += new System.EventHandler(this.comboBoxApartado_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.gridControl1);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(12, 119);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(15, 15, 15, 5);
            this.groupBox1.Size = new System.Drawing.Size(984, 582);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Servicios Contratados por el Cliente:";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(15, 29);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(954, 216);
            this.gridControl1.TabIndex = 49;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodServicio,
            this.colDescripcion,
            this.colPrecio,
            this.colCantidad,
            this.colDescuento,
            this.colEstado,
            this.colCodArt,
            this.colArtRet,
            this.colArtRev,
            this.colArtRec,
            this.colAlta,
            this.colLibra,
            this.colVenc,
            this.colserie,
            this.coltipo});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.RowLoaded += new DevExpress.XtraGrid.Views.Base.RowEventHandler(this.gridView1_RowLoaded);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colId
            // 
            this.colId.Caption = "Contrato";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            // 
            // colCodServicio
            // 
            this.colCodServicio.Caption = "Servicio";
            this.colCodServicio.FieldName = "CodServicio";
            this.colCodServicio.Name = "colCodServicio";
            this.colCodServicio.Visible = true;
            this.colCodServicio.VisibleIndex = 2;
            this.colCodServicio.Width = 80;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripcion";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 3;
            this.colDescripcion.Width = 207;
            // 
            // colPrecio
            // 
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Width = 91;
            // 
            // colCantidad
            // 
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Width = 91;
            // 
            // colDescuento
            // 
            this.colDescuento.FieldName = "Descuento";
            this.colDescuento.Name = "colDescuento";
            this.colDescuento.Width = 91;
            // 
            // colEstado
            // 
            this.colEstado.Caption = "Estado";
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 7;
            // 
            // colCodArt
            // 
            this.colCodArt.Caption = "Articulo";
            this.colCodArt.FieldName = "CodArt";
            this.colCodArt.Name = "colCodArt";
            this.colCodArt.Width = 93;
            // 
            // colArtRet
            // 
            this.colArtRet.Caption = "Art.Retimbrado";
            this.colArtRet.FieldName = "Codartret";
            this.colArtRet.Name = "colArtRet";
            // 
            // colArtRev
            // 
            this.colArtRev.Caption = "Art.Revision";
            this.colArtRev.FieldName = "Codartrev";
            this.colArtRev.Name = "colArtRev";
            // 
            // colArtRec
            // 
            this.colArtRec.Caption = "Art.Recarga";
            this.colArtRec.FieldName = "Codartrecarga";
            this.colArtRec.Name = "colArtRec";
            // 
            // colAlta
            // 
            this.colAlta.Caption = "Fecha Alta";
            this.colAlta.FieldName = "FechaAlta";
            this.colAlta.Name = "colAlta";
            this.colAlta.Visible = true;
            this.colAlta.VisibleIndex = 4;
            // 
            // colLibra
            // 
            this.colLibra.Caption = "Ult.Renovación";
            this.colLibra.FieldName = "FechaContrato";
            this.colLibra.Name = "colLibra";
            this.colLibra.Visible = true;
            this.colLibra.VisibleIndex = 5;
            // 
            // colVenc
            // 
            this.colVenc.Caption = "Vto.Contrato";
            this.colVenc.FieldName = "FechaVencimiento";
            this.colVenc.Name = "colVenc";
            this.colVenc.Visible = true;
            this.colVenc.VisibleIndex = 6;
            // 
            // colserie
            // 
            this.colserie.Caption = "Número Serie";
            this.colserie.FieldName = "NumSerie";
            this.colserie.Name = "colserie";
            this.colserie.Visible = true;
            this.colserie.VisibleIndex = 1;
            this.colserie.Width = 125;
            // 
            // coltipo
            // 
            this.coltipo.Caption = "Tipo";
            this.coltipo.FieldName = "Tiposervicio";
            this.coltipo.Name = "coltipo";
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(15, 245);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(954, 10);
            this.panel3.TabIndex = 51;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panelpresup);
            this.groupBox2.Controls.Add(this.editdespropietarioBie);
            this.groupBox2.Controls.Add(this.editpropietarioBie);
            this.groupBox2.Controls.Add(this.panelSerieExtintor);
            this.groupBox2.Controls.Add(this.labelpropietariobie);
            this.groupBox2.Controls.Add(this.panelBie);
            this.groupBox2.Controls.Add(this.label48);
            this.groupBox2.Controls.Add(this.editFUltPruebaNormal);
            this.groupBox2.Controls.Add(this.panelFabricante);
            this.groupBox2.Controls.Add(this.labelrenova);
            this.groupBox2.Controls.Add(this.labelVtoContrato);
            this.groupBox2.Controls.Add(this.labelcuotas);
            this.groupBox2.Controls.Add(label43);
            this.groupBox2.Controls.Add(this.cmbrecordatorio);
            this.groupBox2.Controls.Add(this.editFaviso);
            this.groupBox2.Controls.Add(label38);
            this.groupBox2.Controls.Add(this.labelNorenova);
            this.groupBox2.Controls.Add(this.panelbaja);
            this.groupBox2.Controls.Add(this.PanelPrecioRenova);
            this.groupBox2.Controls.Add(this.editFAlta);
            this.groupBox2.Controls.Add(label22);
            this.groupBox2.Controls.Add(this.editPeriodoDesFac);
            this.groupBox2.Controls.Add(this.editPeriodoFac);
            this.groupBox2.Controls.Add(this.editFVen);
            this.groupBox2.Controls.Add(this.editFCon);
            this.groupBox2.Controls.Add(label21);
            this.groupBox2.Controls.Add(this.editreferencia);
            this.groupBox2.Controls.Add(this.editdesemail);
            this.groupBox2.Controls.Add(this.editcodemail);
            this.groupBox2.Controls.Add(label20);
            this.groupBox2.Controls.Add(this.editnomdis);
            this.groupBox2.Controls.Add(this.editcoddis);
            this.groupBox2.Controls.Add(label19);
            this.groupBox2.Controls.Add(this.editserie);
            this.groupBox2.Controls.Add(label7);
            this.groupBox2.Controls.Add(this.editnomdep);
            this.groupBox2.Controls.Add(this.editcoddep);
            this.groupBox2.Controls.Add(label18);
            this.groupBox2.Controls.Add(this.checkBoxaviso);
            this.groupBox2.Controls.Add(this.editdesfpago);
            this.groupBox2.Controls.Add(this.editcodfpago);
            this.groupBox2.Controls.Add(label6);
            this.groupBox2.Controls.Add(label8);
            this.groupBox2.Controls.Add(this.comboBoxEstado);
            this.groupBox2.Controls.Add(label2);
            this.groupBox2.Controls.Add(this.comboBoxPeriodo);
            this.groupBox2.Controls.Add(this.editdes);
            this.groupBox2.Controls.Add(this.EditcodSer);
            this.groupBox2.Controls.Add(label10);
            this.groupBox2.Controls.Add(this.PanelPrecioNormal);
            this.groupBox2.Controls.Add(this.PanelArtNormal);
            this.groupBox2.Controls.Add(label17);
            this.groupBox2.Controls.Add(this.memoContac);
            this.groupBox2.Controls.Add(this.memoObser);
            this.groupBox2.Controls.Add(label16);
            this.groupBox2.Controls.Add(this.PanelHoja);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(15, 255);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(954, 322);
            this.groupBox2.TabIndex = 50;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Contrato Servicio:";
            // 
            // editdespropietarioBie
            // 
            this.editdespropietarioBie.Location = new System.Drawing.Point(556, 16);
            this.editdespropietarioBie.Name = "editdespropietarioBie";
            this.editdespropietarioBie.Properties.MaxLength = 250;
            this.editdespropietarioBie.Properties.ReadOnly = true;
            this.editdespropietarioBie.Size = new System.Drawing.Size(281, 20);
            this.editdespropietarioBie.TabIndex = 109;
            this.editdespropietarioBie.TabStop = false;
            this.editdespropietarioBie.Visible = false;
            // 
            // editpropietarioBie
            // 
            this.editpropietarioBie.Location = new System.Drawing.Point(479, 16);
            this.editpropietarioBie.Name = "editpropietarioBie";
            this.editpropietarioBie.Properties.Mask.EditMask = "[0-9]+";
            this.editpropietarioBie.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editpropietarioBie.Properties.MaxLength = 8;
            this.editpropietarioBie.Size = new System.Drawing.Size(71, 20);
            this.editpropietarioBie.TabIndex = 31;
            this.editpropietarioBie.Visible = false;
            this.editpropietarioBie.Enter += new System.EventHandler(this.editpropietarioBie_Enter);
            this.editpropietarioBie.Leave += new System.EventHandler(this.editpropietarioBie_Leave);
            this.editpropietarioBie.Validating += new System.ComponentModel.CancelEventHandler(this.editpropietarioBie_Validating);
            // 
            // panelSerieExtintor
            // 
            this.panelSerieExtintor.Controls.Add(this.groupBox3);
            this.panelSerieExtintor.Location = new System.Drawing.Point(7, 93);
            this.panelSerieExtintor.Name = "panelSerieExtintor";
            this.panelSerieExtintor.Size = new System.Drawing.Size(482, 219);
            this.panelSerieExtintor.TabIndex = 40;
            this.panelSerieExtintor.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.edtirefextintor);
            this.groupBox3.Controls.Add(this.label55);
            this.groupBox3.Controls.Add(this.editdespropietario);
            this.groupBox3.Controls.Add(this.editpropietario);
            this.groupBox3.Controls.Add(label40);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.editContacExt);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.editObserExt);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.EditFUltRt);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.editFUltPrueba);
            this.groupBox3.Controls.Add(this.editEficacia);
            this.groupBox3.Controls.Add(label32);
            this.groupBox3.Controls.Add(this.editDesEfi);
            this.groupBox3.Controls.Add(this.editAgente);
            this.groupBox3.Controls.Add(label31);
            this.groupBox3.Controls.Add(this.editDesAgente);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.editFfabrica);
            this.groupBox3.Controls.Add(label29);
            this.groupBox3.Controls.Add(label25);
            this.groupBox3.Controls.Add(this.editCapacidad);
            this.groupBox3.Controls.Add(label27);
            this.groupBox3.Controls.Add(this.editDescExtintor);
            this.groupBox3.Controls.Add(this.editFabricante);
            this.groupBox3.Controls.Add(label23);
            this.groupBox3.Controls.Add(this.editDesFabricante);
            this.groupBox3.Controls.Add(label24);
            this.groupBox3.Controls.Add(this.editNumSerie);
            this.groupBox3.Location = new System.Drawing.Point(2, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(477, 213);
            this.groupBox3.TabIndex = 82;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Datos Extintor";
            // 
            // edtirefextintor
            // 
            this.edtirefextintor.Location = new System.Drawing.Point(368, 183);
            this.edtirefextintor.Name = "edtirefextintor";
            this.edtirefextintor.Size = new System.Drawing.Size(94, 20);
            this.edtirefextintor.TabIndex = 112;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(299, 186);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(73, 13);
            this.label55.TabIndex = 111;
            this.label55.Text = "Ref. Extintor:";
            // 
            // editdespropietario
            // 
            this.editdespropietario.Location = new System.Drawing.Point(184, 130);
            this.editdespropietario.Name = "editdespropietario";
            this.editdespropietario.Properties.MaxLength = 250;
            this.editdespropietario.Properties.ReadOnly = true;
            this.editdespropietario.Size = new System.Drawing.Size(281, 20);
            this.editdespropietario.TabIndex = 109;
            this.editdespropietario.TabStop = false;
            // 
            // editpropietario
            // 
            this.editpropietario.Location = new System.Drawing.Point(107, 130);
            this.editpropietario.Name = "editpropietario";
            this.editpropietario.Properties.Mask.EditMask = "[0-9]+";
            this.editpropietario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editpropietario.Properties.MaxLength = 8;
            this.editpropietario.Size = new System.Drawing.Size(71, 20);
            this.editpropietario.TabIndex = 10;
            this.editpropietario.Enter += new System.EventHandler(this.editpropietario_Enter);
            this.editpropietario.Leave += new System.EventHandler(this.editpropietario_Leave);
            this.editpropietario.Validating += new System.ComponentModel.CancelEventHandler(this.editpropietario_Validating);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(11, 186);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(60, 13);
            this.label36.TabIndex = 107;
            this.label36.Text = "Contactos:";
            // 
            // editContacExt
            // 
            this.editContacExt.Location = new System.Drawing.Point(107, 183);
            this.editContacExt.Name = "editContacExt";
            this.editContacExt.Size = new System.Drawing.Size(186, 20);
            this.editContacExt.TabIndex = 12;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(9, 160);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(82, 13);
            this.label35.TabIndex = 105;
            this.label35.Text = "Observaciones:";
            // 
            // editObserExt
            // 
            this.editObserExt.Location = new System.Drawing.Point(107, 157);
            this.editObserExt.Name = "editObserExt";
            this.editObserExt.Size = new System.Drawing.Size(355, 20);
            this.editObserExt.TabIndex = 11;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(179, 106);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(108, 13);
            this.label34.TabIndex = 103;
            this.label34.Text = "F.Último Retimbrado:";
            // 
            // EditFUltRt
            // 
            this.EditFUltRt.Location = new System.Drawing.Point(293, 102);
            this.EditFUltRt.Mask = "00/00/0000";
            this.EditFUltRt.Name = "EditFUltRt";
            this.EditFUltRt.ReadOnly = true;
            this.EditFUltRt.Size = new System.Drawing.Size(66, 21);
            this.EditFUltRt.TabIndex = 8;
            this.EditFUltRt.Validating += new System.ComponentModel.CancelEventHandler(this.EditFUltRt_Validating);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(11, 106);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(93, 13);
            this.label33.TabIndex = 101;
            this.label33.Text = "F.Última Revisión:";
            // 
            // editFUltPrueba
            // 
            this.editFUltPrueba.Location = new System.Drawing.Point(107, 103);
            this.editFUltPrueba.Mask = "00/00/0000";
            this.editFUltPrueba.Name = "editFUltPrueba";
            this.editFUltPrueba.ReadOnly = true;
            this.editFUltPrueba.Size = new System.Drawing.Size(66, 21);
            this.editFUltPrueba.TabIndex = 7;
            this.editFUltPrueba.Validating += new System.ComponentModel.CancelEventHandler(this.editFUltPrueba_Validating);
            // 
            // editEficacia
            // 
            this.editEficacia.Location = new System.Drawing.Point(255, 77);
            this.editEficacia.Name = "editEficacia";
            this.editEficacia.Properties.MaxLength = 50;
            this.editEficacia.Size = new System.Drawing.Size(38, 20);
            this.editEficacia.TabIndex = 6;
            this.editEficacia.Enter += new System.EventHandler(this.editEficacia_Enter);
            this.editEficacia.Leave += new System.EventHandler(this.editEficacia_Leave);
            this.editEficacia.Validating += new System.ComponentModel.CancelEventHandler(this.editEficacia_Validating);
            // 
            // editDesEfi
            // 
            this.editDesEfi.Location = new System.Drawing.Point(299, 77);
            this.editDesEfi.Name = "editDesEfi";
            this.editDesEfi.Properties.MaxLength = 250;
            this.editDesEfi.Properties.ReadOnly = true;
            this.editDesEfi.Size = new System.Drawing.Size(166, 20);
            this.editDesEfi.TabIndex = 98;
            this.editDesEfi.TabStop = false;
            // 
            // editAgente
            // 
            this.editAgente.Location = new System.Drawing.Point(255, 51);
            this.editAgente.Name = "editAgente";
            this.editAgente.Properties.MaxLength = 50;
            this.editAgente.Size = new System.Drawing.Size(38, 20);
            this.editAgente.TabIndex = 4;
            this.editAgente.Enter += new System.EventHandler(this.editAgente_Enter);
            this.editAgente.Leave += new System.EventHandler(this.editAgente_Leave);
            this.editAgente.Validating += new System.ComponentModel.CancelEventHandler(this.editAgente_Validating);
            // 
            // editDesAgente
            // 
            this.editDesAgente.Location = new System.Drawing.Point(299, 50);
            this.editDesAgente.Name = "editDesAgente";
            this.editDesAgente.Properties.MaxLength = 250;
            this.editDesAgente.Properties.ReadOnly = true;
            this.editDesAgente.Size = new System.Drawing.Size(166, 20);
            this.editDesAgente.TabIndex = 95;
            this.editDesAgente.TabStop = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(9, 53);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(75, 13);
            this.label30.TabIndex = 93;
            this.label30.Text = "F.Fabricación:";
            // 
            // editFfabrica
            // 
            this.editFfabrica.Location = new System.Drawing.Point(107, 47);
            this.editFfabrica.Mask = "00/00/0000";
            this.editFfabrica.Name = "editFfabrica";
            this.editFfabrica.Size = new System.Drawing.Size(66, 21);
            this.editFfabrica.TabIndex = 3;
            this.editFfabrica.Validating += new System.ComponentModel.CancelEventHandler(this.editFfabrica_Validating);
            // 
            // editCapacidad
            // 
            this.editCapacidad.Location = new System.Drawing.Point(107, 77);
            this.editCapacidad.Name = "editCapacidad";
            this.editCapacidad.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.editCapacidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editCapacidad.Size = new System.Drawing.Size(78, 20);
            this.editCapacidad.TabIndex = 5;
            // 
            // editDescExtintor
            // 
            this.editDescExtintor.Location = new System.Drawing.Point(413, 103);
            this.editDescExtintor.Name = "editDescExtintor";
            this.editDescExtintor.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.editDescExtintor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editDescExtintor.Size = new System.Drawing.Size(52, 20);
            this.editDescExtintor.TabIndex = 9;
            // 
            // editFabricante
            // 
            this.editFabricante.Location = new System.Drawing.Point(255, 25);
            this.editFabricante.Name = "editFabricante";
            this.editFabricante.Properties.MaxLength = 50;
            this.editFabricante.Size = new System.Drawing.Size(38, 20);
            this.editFabricante.TabIndex = 2;
            this.editFabricante.Enter += new System.EventHandler(this.editFabricante_Enter_1);
            this.editFabricante.Leave += new System.EventHandler(this.editFabricante_Leave_1);
            this.editFabricante.Validating += new System.ComponentModel.CancelEventHandler(this.editFabricante_Validating_1);
            // 
            // editDesFabricante
            // 
            this.editDesFabricante.Location = new System.Drawing.Point(299, 25);
            this.editDesFabricante.Name = "editDesFabricante";
            this.editDesFabricante.Properties.MaxLength = 250;
            this.editDesFabricante.Properties.ReadOnly = true;
            this.editDesFabricante.Size = new System.Drawing.Size(166, 20);
            this.editDesFabricante.TabIndex = 84;
            this.editDesFabricante.TabStop = false;
            // 
            // editNumSerie
            // 
            this.editNumSerie.Location = new System.Drawing.Point(48, 24);
            this.editNumSerie.Name = "editNumSerie";
            this.editNumSerie.Properties.MaxLength = 50;
            this.editNumSerie.Size = new System.Drawing.Size(137, 20);
            this.editNumSerie.TabIndex = 1;
            this.editNumSerie.Enter += new System.EventHandler(this.editNumSerie_Enter);
            this.editNumSerie.Leave += new System.EventHandler(this.editNumSerie_Leave);
            this.editNumSerie.Validating += new System.ComponentModel.CancelEventHandler(this.editNumSerie_Validating_1);
            // 
            // panelBie
            // 
            this.panelBie.Controls.Add(this.editEficaciac);
            this.panelBie.Controls.Add(label5);
            this.panelBie.Controls.Add(this.editDesEfic);
            this.panelBie.Controls.Add(this.editAgentec);
            this.panelBie.Controls.Add(label49);
            this.panelBie.Controls.Add(this.editDesAgentec);
            this.panelBie.Controls.Add(label52);
            this.panelBie.Controls.Add(this.editCapacidadc);
            this.panelBie.Controls.Add(this.label44);
            this.panelBie.Controls.Add(this.editContacExtBie);
            this.panelBie.Controls.Add(this.label45);
            this.panelBie.Controls.Add(this.editObserExtBie);
            this.panelBie.Controls.Add(this.label46);
            this.panelBie.Controls.Add(this.EditFUltRtBie);
            this.panelBie.Controls.Add(this.label47);
            this.panelBie.Controls.Add(this.editFUltPruebaBie);
            this.panelBie.Controls.Add(this.label50);
            this.panelBie.Controls.Add(this.editFfabricaBie);
            this.panelBie.Controls.Add(label51);
            this.panelBie.Controls.Add(label53);
            this.panelBie.Controls.Add(this.editDescExtintorBie);
            this.panelBie.Controls.Add(this.editFabricanteBie);
            this.panelBie.Controls.Add(label54);
            this.panelBie.Controls.Add(this.editDesFabricanteBie);
            this.panelBie.Location = new System.Drawing.Point(6, 94);
            this.panelBie.Name = "panelBie";
            this.panelBie.Size = new System.Drawing.Size(487, 219);
            this.panelBie.TabIndex = 40;
            this.panelBie.TabStop = false;
            this.panelBie.Text = "Datos BIE";
            this.panelBie.Visible = false;
            // 
            // editEficaciac
            // 
            this.editEficaciac.Location = new System.Drawing.Point(74, 77);
            this.editEficaciac.Name = "editEficaciac";
            this.editEficaciac.Properties.MaxLength = 50;
            this.editEficaciac.Size = new System.Drawing.Size(38, 20);
            this.editEficaciac.TabIndex = 6;
            this.editEficaciac.Validating += new System.ComponentModel.CancelEventHandler(this.editEficaciac_Validating);
            // 
            // editDesEfic
            // 
            this.editDesEfic.Location = new System.Drawing.Point(118, 77);
            this.editDesEfic.Name = "editDesEfic";
            this.editDesEfic.Properties.MaxLength = 250;
            this.editDesEfic.Properties.ReadOnly = true;
            this.editDesEfic.Size = new System.Drawing.Size(194, 20);
            this.editDesEfic.TabIndex = 114;
            this.editDesEfic.TabStop = false;
            // 
            // editAgentec
            // 
            this.editAgentec.Location = new System.Drawing.Point(74, 51);
            this.editAgentec.Name = "editAgentec";
            this.editAgentec.Properties.MaxLength = 50;
            this.editAgentec.Size = new System.Drawing.Size(38, 20);
            this.editAgentec.TabIndex = 4;
            this.editAgentec.Validating += new System.ComponentModel.CancelEventHandler(this.editAgentec_Validating);
            // 
            // editDesAgentec
            // 
            this.editDesAgentec.Location = new System.Drawing.Point(118, 50);
            this.editDesAgentec.Name = "editDesAgentec";
            this.editDesAgentec.Properties.MaxLength = 250;
            this.editDesAgentec.Properties.ReadOnly = true;
            this.editDesAgentec.Size = new System.Drawing.Size(194, 20);
            this.editDesAgentec.TabIndex = 112;
            this.editDesAgentec.TabStop = false;
            // 
            // editCapacidadc
            // 
            this.editCapacidadc.Location = new System.Drawing.Point(409, 51);
            this.editCapacidadc.Name = "editCapacidadc";
            this.editCapacidadc.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.editCapacidadc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editCapacidadc.Size = new System.Drawing.Size(58, 20);
            this.editCapacidadc.TabIndex = 5;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(9, 158);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(60, 13);
            this.label44.TabIndex = 107;
            this.label44.Text = "Contactos:";
            // 
            // editContacExtBie
            // 
            this.editContacExtBie.Location = new System.Drawing.Point(105, 155);
            this.editContacExtBie.Name = "editContacExtBie";
            this.editContacExtBie.Size = new System.Drawing.Size(358, 20);
            this.editContacExtBie.TabIndex = 12;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(7, 131);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(82, 13);
            this.label45.TabIndex = 105;
            this.label45.Text = "Observaciones:";
            // 
            // editObserExtBie
            // 
            this.editObserExtBie.Location = new System.Drawing.Point(105, 128);
            this.editObserExtBie.Name = "editObserExtBie";
            this.editObserExtBie.Size = new System.Drawing.Size(358, 20);
            this.editObserExtBie.TabIndex = 11;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(177, 107);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(108, 13);
            this.label46.TabIndex = 103;
            this.label46.Text = "F.Último Retimbrado:";
            // 
            // EditFUltRtBie
            // 
            this.EditFUltRtBie.Location = new System.Drawing.Point(291, 103);
            this.EditFUltRtBie.Mask = "00/00/0000";
            this.EditFUltRtBie.Name = "EditFUltRtBie";
            this.EditFUltRtBie.ReadOnly = true;
            this.EditFUltRtBie.Size = new System.Drawing.Size(66, 21);
            this.EditFUltRtBie.TabIndex = 8;
            this.EditFUltRtBie.Validating += new System.ComponentModel.CancelEventHandler(this.EditFUltRtBie_Validating);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(9, 107);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(93, 13);
            this.label47.TabIndex = 101;
            this.label47.Text = "F.Última Revisión:";
            // 
            // editFUltPruebaBie
            // 
            this.editFUltPruebaBie.Location = new System.Drawing.Point(105, 104);
            this.editFUltPruebaBie.Mask = "00/00/0000";
            this.editFUltPruebaBie.Name = "editFUltPruebaBie";
            this.editFUltPruebaBie.ReadOnly = true;
            this.editFUltPruebaBie.Size = new System.Drawing.Size(66, 21);
            this.editFUltPruebaBie.TabIndex = 7;
            this.editFUltPruebaBie.Validating += new System.ComponentModel.CancelEventHandler(this.editFUltPruebaBie_Validating);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(318, 26);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(75, 13);
            this.label50.TabIndex = 93;
            this.label50.Text = "F.Fabricación:";
            // 
            // editFfabricaBie
            // 
            this.editFfabricaBie.Location = new System.Drawing.Point(399, 23);
            this.editFfabricaBie.Mask = "00/00/0000";
            this.editFfabricaBie.Name = "editFfabricaBie";
            this.editFfabricaBie.Size = new System.Drawing.Size(66, 21);
            this.editFfabricaBie.TabIndex = 3;
            this.editFfabricaBie.Validating += new System.ComponentModel.CancelEventHandler(this.editFfabricaBie_Validating);
            // 
            // editDescExtintorBie
            // 
            this.editDescExtintorBie.Location = new System.Drawing.Point(411, 104);
            this.editDescExtintorBie.Name = "editDescExtintorBie";
            this.editDescExtintorBie.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.editDescExtintorBie.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editDescExtintorBie.Size = new System.Drawing.Size(52, 20);
            this.editDescExtintorBie.TabIndex = 9;
            // 
            // editFabricanteBie
            // 
            this.editFabricanteBie.Location = new System.Drawing.Point(74, 25);
            this.editFabricanteBie.Name = "editFabricanteBie";
            this.editFabricanteBie.Properties.MaxLength = 50;
            this.editFabricanteBie.Size = new System.Drawing.Size(38, 20);
            this.editFabricanteBie.TabIndex = 2;
            this.editFabricanteBie.EditValueChanged += new System.EventHandler(this.editFabricanteBie_EditValueChanged);
            this.editFabricanteBie.Enter += new System.EventHandler(this.editFabricanteBie_Enter);
            this.editFabricanteBie.Leave += new System.EventHandler(this.editFabricanteBie_Leave);
            this.editFabricanteBie.Validating += new System.ComponentModel.CancelEventHandler(this.editFabricanteBie_Validating);
            // 
            // editDesFabricanteBie
            // 
            this.editDesFabricanteBie.Location = new System.Drawing.Point(118, 25);
            this.editDesFabricanteBie.Name = "editDesFabricanteBie";
            this.editDesFabricanteBie.Properties.MaxLength = 250;
            this.editDesFabricanteBie.Properties.ReadOnly = true;
            this.editDesFabricanteBie.Size = new System.Drawing.Size(194, 20);
            this.editDesFabricanteBie.TabIndex = 84;
            this.editDesFabricanteBie.TabStop = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(779, 44);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(93, 13);
            this.label48.TabIndex = 126;
            this.label48.Text = "F.Última Revisión:";
            this.label48.Visible = false;
            // 
            // editFUltPruebaNormal
            // 
            this.editFUltPruebaNormal.Location = new System.Drawing.Point(875, 41);
            this.editFUltPruebaNormal.Mask = "00/00/0000";
            this.editFUltPruebaNormal.Name = "editFUltPruebaNormal";
            this.editFUltPruebaNormal.ReadOnly = true;
            this.editFUltPruebaNormal.Size = new System.Drawing.Size(66, 21);
            this.editFUltPruebaNormal.TabIndex = 125;
            this.editFUltPruebaNormal.Visible = false;
            this.editFUltPruebaNormal.Validating += new System.ComponentModel.CancelEventHandler(this.editFUltPruebaNormal_Validating);
            // 
            // panelFabricante
            // 
            this.panelFabricante.Controls.Add(this.label14);
            this.panelFabricante.Controls.Add(this.editFfabricaNormal);
            this.panelFabricante.Controls.Add(this.editFabricanteNormal);
            this.panelFabricante.Controls.Add(label15);
            this.panelFabricante.Controls.Add(this.editDesFabricanteNormal);
            this.panelFabricante.Location = new System.Drawing.Point(853, 231);
            this.panelFabricante.Name = "panelFabricante";
            this.panelFabricante.Size = new System.Drawing.Size(445, 26);
            this.panelFabricante.TabIndex = 124;
            this.panelFabricante.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(313, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 13);
            this.label14.TabIndex = 98;
            this.label14.Text = "F.Fabrica:";
            // 
            // editFfabricaNormal
            // 
            this.editFfabricaNormal.Location = new System.Drawing.Point(371, 2);
            this.editFfabricaNormal.Mask = "00/00/0000";
            this.editFfabricaNormal.Name = "editFfabricaNormal";
            this.editFfabricaNormal.Size = new System.Drawing.Size(66, 21);
            this.editFfabricaNormal.TabIndex = 95;
            this.editFfabricaNormal.Validating += new System.ComponentModel.CancelEventHandler(this.editFfabricaNormal_Validating);
            // 
            // editFabricanteNormal
            // 
            this.editFabricanteNormal.Location = new System.Drawing.Point(67, 4);
            this.editFabricanteNormal.Name = "editFabricanteNormal";
            this.editFabricanteNormal.Properties.MaxLength = 50;
            this.editFabricanteNormal.Size = new System.Drawing.Size(38, 20);
            this.editFabricanteNormal.TabIndex = 94;
            this.editFabricanteNormal.Enter += new System.EventHandler(this.editFabricanteNormal_Enter);
            this.editFabricanteNormal.Leave += new System.EventHandler(this.editFabricanteNormal_Leave);
            this.editFabricanteNormal.Validating += new System.ComponentModel.CancelEventHandler(this.editFabricanteNormal_Validating);
            // 
            // editDesFabricanteNormal
            // 
            this.editDesFabricanteNormal.Location = new System.Drawing.Point(111, 3);
            this.editDesFabricanteNormal.Name = "editDesFabricanteNormal";
            this.editDesFabricanteNormal.Properties.MaxLength = 250;
            this.editDesFabricanteNormal.Properties.ReadOnly = true;
            this.editDesFabricanteNormal.Size = new System.Drawing.Size(194, 20);
            this.editDesFabricanteNormal.TabIndex = 96;
            this.editDesFabricanteNormal.TabStop = false;
            // 
            // labelrenova
            // 
            this.labelrenova.AutoSize = true;
            this.labelrenova.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelrenova.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelrenova.Location = new System.Drawing.Point(781, 44);
            this.labelrenova.Name = "labelrenova";
            this.labelrenova.Size = new System.Drawing.Size(84, 13);
            this.labelrenova.TabIndex = 123;
            this.labelrenova.Text = "Ult.Renovación:";
            // 
            // labelVtoContrato
            // 
            this.labelVtoContrato.AutoSize = true;
            this.labelVtoContrato.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVtoContrato.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelVtoContrato.Location = new System.Drawing.Point(796, 72);
            this.labelVtoContrato.Name = "labelVtoContrato";
            this.labelVtoContrato.Size = new System.Drawing.Size(69, 13);
            this.labelVtoContrato.TabIndex = 122;
            this.labelVtoContrato.Text = "Vto.Contrato:";
            // 
            // labelcuotas
            // 
            this.labelcuotas.AutoSize = true;
            this.labelcuotas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelcuotas.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelcuotas.Location = new System.Drawing.Point(412, 74);
            this.labelcuotas.Name = "labelcuotas";
            this.labelcuotas.Size = new System.Drawing.Size(82, 13);
            this.labelcuotas.TabIndex = 121;
            this.labelcuotas.Text = "Periodo Cuotas:";
            // 
            // cmbrecordatorio
            // 
            this.cmbrecordatorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbrecordatorio.FormattingEnabled = true;
            this.cmbrecordatorio.Location = new System.Drawing.Point(150, 44);
            this.cmbrecordatorio.Name = "cmbrecordatorio";
            this.cmbrecordatorio.Size = new System.Drawing.Size(259, 21);
            this.cmbrecordatorio.TabIndex = 119;
            this.cmbrecordatorio.TabStop = false;
            // 
            // editFaviso
            // 
            this.editFaviso.Location = new System.Drawing.Point(776, 233);
            this.editFaviso.Mask = "00/00/0000";
            this.editFaviso.Name = "editFaviso";
            this.editFaviso.Size = new System.Drawing.Size(71, 21);
            this.editFaviso.TabIndex = 59;
            this.editFaviso.Validating += new System.ComponentModel.CancelEventHandler(this.editFaviso_Validating);
            // 
            // labelNorenova
            // 
            this.labelNorenova.AutoSize = true;
            this.labelNorenova.ForeColor = System.Drawing.Color.Red;
            this.labelNorenova.Location = new System.Drawing.Point(600, 0);
            this.labelNorenova.Name = "labelNorenova";
            this.labelNorenova.Size = new System.Drawing.Size(336, 13);
            this.labelNorenova.TabIndex = 116;
            this.labelNorenova.Text = "(*) El contrato no se puede renovar porque tiene cuotas sin resolver";
            this.labelNorenova.Visible = false;
            // 
            // panelbaja
            // 
            this.panelbaja.Controls.Add(this.checkBoxBaja);
            this.panelbaja.Location = new System.Drawing.Point(651, 205);
            this.panelbaja.Name = "panelbaja";
            this.panelbaja.Size = new System.Drawing.Size(450, 24);
            this.panelbaja.TabIndex = 60;
            this.panelbaja.Visible = false;
            // 
            // checkBoxBaja
            // 
            this.checkBoxBaja.AutoSize = true;
            this.checkBoxBaja.Location = new System.Drawing.Point(3, 10);
            this.checkBoxBaja.Name = "checkBoxBaja";
            this.checkBoxBaja.Size = new System.Drawing.Size(115, 17);
            this.checkBoxBaja.TabIndex = 59;
            this.checkBoxBaja.Text = "Baja del Elemento.";
            this.checkBoxBaja.UseVisualStyleBackColor = true;
            this.checkBoxBaja.CheckedChanged += new System.EventHandler(this.checkBoxBaja_CheckedChanged);
            this.checkBoxBaja.Click += new System.EventHandler(this.checkBoxBaja_Click);
            // 
            // PanelPrecioRenova
            // 
            this.PanelPrecioRenova.Controls.Add(this.checkBoxprecio_art);
            this.PanelPrecioRenova.Controls.Add(this.Editprecio);
            this.PanelPrecioRenova.Controls.Add(label9);
            this.PanelPrecioRenova.Location = new System.Drawing.Point(497, 258);
            this.PanelPrecioRenova.Name = "PanelPrecioRenova";
            this.PanelPrecioRenova.Size = new System.Drawing.Size(444, 24);
            this.PanelPrecioRenova.TabIndex = 60;
            // 
            // checkBoxprecio_art
            // 
            this.checkBoxprecio_art.AutoSize = true;
            this.checkBoxprecio_art.Location = new System.Drawing.Point(3, 4);
            this.checkBoxprecio_art.Name = "checkBoxprecio_art";
            this.checkBoxprecio_art.Size = new System.Drawing.Size(138, 17);
            this.checkBoxprecio_art.TabIndex = 59;
            this.checkBoxprecio_art.Text = "Aplicar Precio Especial .";
            this.checkBoxprecio_art.UseVisualStyleBackColor = true;
            this.checkBoxprecio_art.CheckedChanged += new System.EventHandler(this.checkBoxprecio_art_CheckedChanged);
            // 
            // Editprecio
            // 
            this.Editprecio.Location = new System.Drawing.Point(232, 1);
            this.Editprecio.Name = "Editprecio";
            this.Editprecio.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.Editprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Editprecio.Size = new System.Drawing.Size(118, 20);
            this.Editprecio.TabIndex = 60;
            this.Editprecio.Validating += new System.ComponentModel.CancelEventHandler(this.Editprecio_Validating);
            this.Editprecio.Validated += new System.EventHandler(this.Editprecio_Validated);
            // 
            // PanelHoja
            // 
            this.PanelHoja.Controls.Add(this.editserie1hoja);
            this.PanelHoja.Controls.Add(labelhoja);
            this.PanelHoja.Controls.Add(this.editnumhoja);
            this.PanelHoja.Controls.Add(this.editserie2hoja);
            this.PanelHoja.Location = new System.Drawing.Point(496, 287);
            this.PanelHoja.Name = "PanelHoja";
            this.PanelHoja.Size = new System.Drawing.Size(445, 26);
            this.PanelHoja.TabIndex = 62;
            // 
            // editnumhoja
            // 
            this.editnumhoja.Location = new System.Drawing.Point(95, 4);
            this.editnumhoja.Name = "editnumhoja";
            this.editnumhoja.Properties.Mask.EditMask = "[0-9]+";
            this.editnumhoja.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editnumhoja.Properties.MaxLength = 8;
            this.editnumhoja.Size = new System.Drawing.Size(90, 20);
            this.editnumhoja.TabIndex = 63;
            this.editnumhoja.Enter += new System.EventHandler(this.editnumhoja_Enter);
            this.editnumhoja.Leave += new System.EventHandler(this.editnumhoja_Leave);
            this.editnumhoja.Validating += new System.ComponentModel.CancelEventHandler(this.editnumhoja_Validating);
            // 
            // editserie1hoja
            // 
            this.editserie1hoja.Location = new System.Drawing.Point(191, 4);
            this.editserie1hoja.Name = "editserie1hoja";
            this.editserie1hoja.Properties.MaxLength = 50;
            this.editserie1hoja.Properties.ReadOnly = true;
            this.editserie1hoja.Size = new System.Drawing.Size(122, 20);
            this.editserie1hoja.TabIndex = 64;
            this.editserie1hoja.TabStop = false;
            // 
            // editserie2hoja
            // 
            this.editserie2hoja.Location = new System.Drawing.Point(321, 4);
            this.editserie2hoja.Name = "editserie2hoja";
            this.editserie2hoja.Properties.MaxLength = 50;
            this.editserie2hoja.Properties.ReadOnly = true;
            this.editserie2hoja.Size = new System.Drawing.Size(122, 20);
            this.editserie2hoja.TabIndex = 65;
            this.editserie2hoja.TabStop = false;
            // 
            // editFAlta
            // 
            this.editFAlta.Location = new System.Drawing.Point(704, 42);
            this.editFAlta.Mask = "00/00/0000";
            this.editFAlta.Name = "editFAlta";
            this.editFAlta.Size = new System.Drawing.Size(71, 21);
            this.editFAlta.TabIndex = 33;
            this.editFAlta.Validating += new System.ComponentModel.CancelEventHandler(this.editFAlta_Validating);
            // 
            // editPeriodoDesFac
            // 
            this.editPeriodoDesFac.Location = new System.Drawing.Point(559, 70);
            this.editPeriodoDesFac.Name = "editPeriodoDesFac";
            this.editPeriodoDesFac.Properties.MaxLength = 250;
            this.editPeriodoDesFac.Properties.ReadOnly = true;
            this.editPeriodoDesFac.Size = new System.Drawing.Size(217, 20);
            this.editPeriodoDesFac.TabIndex = 38;
            this.editPeriodoDesFac.TabStop = false;
            // 
            // editPeriodoFac
            // 
            this.editPeriodoFac.Location = new System.Drawing.Point(502, 70);
            this.editPeriodoFac.Name = "editPeriodoFac";
            this.editPeriodoFac.Properties.MaxLength = 50;
            this.editPeriodoFac.Size = new System.Drawing.Size(51, 20);
            this.editPeriodoFac.TabIndex = 37;
            this.editPeriodoFac.Enter += new System.EventHandler(this.editPeriodoFac_Enter);
            this.editPeriodoFac.Leave += new System.EventHandler(this.editPeriodoFac_Leave);
            this.editPeriodoFac.Validating += new System.ComponentModel.CancelEventHandler(this.editPeriodoFac_Validating);
            this.editPeriodoFac.Validated += new System.EventHandler(this.editPeriodoFac_Validated);
            // 
            // editFVen
            // 
            this.editFVen.Location = new System.Drawing.Point(866, 69);
            this.editFVen.Mask = "00/00/0000";
            this.editFVen.Name = "editFVen";
            this.editFVen.Size = new System.Drawing.Size(75, 21);
            this.editFVen.TabIndex = 39;
            this.editFVen.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.editFVen_MaskInputRejected);
            this.editFVen.Validating += new System.ComponentModel.CancelEventHandler(this.editFVen_Validating);
            // 
            // editFCon
            // 
            this.editFCon.Location = new System.Drawing.Point(866, 41);
            this.editFCon.Mask = "00/00/0000";
            this.editFCon.Name = "editFCon";
            this.editFCon.Size = new System.Drawing.Size(75, 21);
            this.editFCon.TabIndex = 34;
            this.editFCon.Validating += new System.ComponentModel.CancelEventHandler(this.editFCon_Validating);
            // 
            // editreferencia
            // 
            this.editreferencia.Location = new System.Drawing.Point(603, 209);
            this.editreferencia.Name = "editreferencia";
            this.editreferencia.Properties.MaxLength = 250;
            this.editreferencia.Size = new System.Drawing.Size(338, 20);
            this.editreferencia.TabIndex = 57;
            this.editreferencia.Enter += new System.EventHandler(this.editreferencia_Enter);
            this.editreferencia.Leave += new System.EventHandler(this.editreferencia_Leave);
            this.editreferencia.Validating += new System.ComponentModel.CancelEventHandler(this.editreferencia_Validating);
            // 
            // editdesemail
            // 
            this.editdesemail.Location = new System.Drawing.Point(650, 183);
            this.editdesemail.Name = "editdesemail";
            this.editdesemail.Properties.MaxLength = 250;
            this.editdesemail.Properties.ReadOnly = true;
            this.editdesemail.Size = new System.Drawing.Size(291, 20);
            this.editdesemail.TabIndex = 56;
            this.editdesemail.TabStop = false;
            // 
            // editcodemail
            // 
            this.editcodemail.Location = new System.Drawing.Point(570, 183);
            this.editcodemail.Name = "editcodemail";
            this.editcodemail.Properties.Mask.EditMask = "[0-9]+";
            this.editcodemail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcodemail.Properties.MaxLength = 8;
            this.editcodemail.Size = new System.Drawing.Size(71, 20);
            this.editcodemail.TabIndex = 55;
            this.editcodemail.Enter += new System.EventHandler(this.editcodemail_Enter);
            this.editcodemail.Leave += new System.EventHandler(this.editcodemail_Leave);
            this.editcodemail.Validating += new System.ComponentModel.CancelEventHandler(this.editcodemail_Validating);
            // 
            // editnomdis
            // 
            this.editnomdis.Location = new System.Drawing.Point(650, 153);
            this.editnomdis.Name = "editnomdis";
            this.editnomdis.Properties.MaxLength = 250;
            this.editnomdis.Properties.ReadOnly = true;
            this.editnomdis.Size = new System.Drawing.Size(291, 20);
            this.editnomdis.TabIndex = 54;
            this.editnomdis.TabStop = false;
            this.editnomdis.EditValueChanged += new System.EventHandler(this.editnomdis_EditValueChanged);
            // 
            // editcoddis
            // 
            this.editcoddis.Location = new System.Drawing.Point(570, 153);
            this.editcoddis.Name = "editcoddis";
            this.editcoddis.Properties.Mask.EditMask = "[0-9]+";
            this.editcoddis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcoddis.Properties.MaxLength = 8;
            this.editcoddis.Size = new System.Drawing.Size(71, 20);
            this.editcoddis.TabIndex = 53;
            this.editcoddis.Enter += new System.EventHandler(this.editcoddis_Enter);
            this.editcoddis.Leave += new System.EventHandler(this.editcoddis_Leave);
            this.editcoddis.Validating += new System.ComponentModel.CancelEventHandler(this.editcoddis_Validating);
            // 
            // editserie
            // 
            this.editserie.Location = new System.Drawing.Point(712, 99);
            this.editserie.Name = "editserie";
            this.editserie.Properties.MaxLength = 50;
            this.editserie.Size = new System.Drawing.Size(39, 20);
            this.editserie.TabIndex = 44;
            this.editserie.Enter += new System.EventHandler(this.editserie_Enter);
            this.editserie.Leave += new System.EventHandler(this.editserie_Leave);
            this.editserie.Validating += new System.ComponentModel.CancelEventHandler(this.editserie_Validating);
            this.editserie.Validated += new System.EventHandler(this.editserie_Validated);
            // 
            // editnomdep
            // 
            this.editnomdep.Location = new System.Drawing.Point(650, 126);
            this.editnomdep.Name = "editnomdep";
            this.editnomdep.Properties.MaxLength = 250;
            this.editnomdep.Properties.ReadOnly = true;
            this.editnomdep.Size = new System.Drawing.Size(291, 20);
            this.editnomdep.TabIndex = 50;
            this.editnomdep.TabStop = false;
            // 
            // editcoddep
            // 
            this.editcoddep.Location = new System.Drawing.Point(570, 126);
            this.editcoddep.Name = "editcoddep";
            this.editcoddep.Properties.Mask.EditMask = "[0-9]+";
            this.editcoddep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcoddep.Properties.MaxLength = 8;
            this.editcoddep.Size = new System.Drawing.Size(71, 20);
            this.editcoddep.TabIndex = 49;
            this.editcoddep.Enter += new System.EventHandler(this.editcoddep_Enter);
            this.editcoddep.Leave += new System.EventHandler(this.editcoddep_Leave);
            this.editcoddep.Validating += new System.ComponentModel.CancelEventHandler(this.editcoddep_Validating);
            // 
            // checkBoxaviso
            // 
            this.checkBoxaviso.AutoSize = true;
            this.checkBoxaviso.Location = new System.Drawing.Point(500, 235);
            this.checkBoxaviso.Name = "checkBoxaviso";
            this.checkBoxaviso.Size = new System.Drawing.Size(134, 17);
            this.checkBoxaviso.TabIndex = 58;
            this.checkBoxaviso.Text = "Avisar en Renovación.";
            this.checkBoxaviso.UseVisualStyleBackColor = true;
            // 
            // editdesfpago
            // 
            this.editdesfpago.Location = new System.Drawing.Point(120, 70);
            this.editdesfpago.Name = "editdesfpago";
            this.editdesfpago.Properties.MaxLength = 250;
            this.editdesfpago.Properties.ReadOnly = true;
            this.editdesfpago.Size = new System.Drawing.Size(289, 20);
            this.editdesfpago.TabIndex = 36;
            this.editdesfpago.TabStop = false;
            // 
            // editcodfpago
            // 
            this.editcodfpago.Location = new System.Drawing.Point(63, 71);
            this.editcodfpago.Name = "editcodfpago";
            this.editcodfpago.Properties.MaxLength = 50;
            this.editcodfpago.Size = new System.Drawing.Size(51, 20);
            this.editcodfpago.TabIndex = 35;
            this.editcodfpago.Enter += new System.EventHandler(this.editcodfpago_Enter);
            this.editcodfpago.Leave += new System.EventHandler(this.editcodfpago_Leave);
            this.editcodfpago.Validating += new System.ComponentModel.CancelEventHandler(this.editcodfpago_Validating);
            this.editcodfpago.Validated += new System.EventHandler(this.editcodfpago_Validated);
            // 
            // comboBoxEstado
            // 
            this.comboBoxEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEstado.FormattingEnabled = true;
            this.comboBoxEstado.Location = new System.Drawing.Point(806, 98);
            this.comboBoxEstado.Name = "comboBoxEstado";
            this.comboBoxEstado.Size = new System.Drawing.Size(137, 21);
            this.comboBoxEstado.TabIndex = 45;
            this.comboBoxEstado.SelectedIndexChanged += new System.EventHandler(this.comboBoxEstado_SelectedIndexChanged);
            // 
            // comboBoxPeriodo
            // 
            this.comboBoxPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPeriodo.FormattingEnabled = true;
            this.comboBoxPeriodo.Location = new System.Drawing.Point(464, 44);
            this.comboBoxPeriodo.Name = "comboBoxPeriodo";
            this.comboBoxPeriodo.Size = new System.Drawing.Size(160, 21);
            this.comboBoxPeriodo.TabIndex = 32;
            this.comboBoxPeriodo.TabStop = false;
            this.comboBoxPeriodo.SelectedIndexChanged += new System.EventHandler(this.comboBoxPeriodo_SelectedIndexChanged);
            // 
            // editdes
            // 
            this.editdes.Location = new System.Drawing.Point(165, 17);
            this.editdes.Name = "editdes";
            this.editdes.Properties.MaxLength = 250;
            this.editdes.Properties.ReadOnly = true;
            this.editdes.Size = new System.Drawing.Size(245, 20);
            this.editdes.TabIndex = 31;
            this.editdes.TabStop = false;
            // 
            // EditcodSer
            // 
            this.EditcodSer.Location = new System.Drawing.Point(60, 18);
            this.EditcodSer.Name = "EditcodSer";
            this.EditcodSer.Properties.Mask.EditMask = "[0-9]+";
            this.EditcodSer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.EditcodSer.Properties.MaxLength = 7;
            this.EditcodSer.Size = new System.Drawing.Size(99, 20);
            this.EditcodSer.TabIndex = 30;
            this.EditcodSer.TabStop = false;
            this.EditcodSer.Enter += new System.EventHandler(this.EditcodSer_Enter);
            this.EditcodSer.Leave += new System.EventHandler(this.EditcodSer_Leave);
            this.EditcodSer.Validating += new System.ComponentModel.CancelEventHandler(this.EditcodSer_Validating);
            this.EditcodSer.Validated += new System.EventHandler(this.EditcodSer_Validated);
            // 
            // PanelPrecioNormal
            // 
            this.PanelPrecioNormal.Controls.Add(label4);
            this.PanelPrecioNormal.Controls.Add(this.editprecioart);
            this.PanelPrecioNormal.Controls.Add(label11);
            this.PanelPrecioNormal.Controls.Add(this.editcantidad);
            this.PanelPrecioNormal.Controls.Add(label12);
            this.PanelPrecioNormal.Controls.Add(this.editdesc);
            this.PanelPrecioNormal.Location = new System.Drawing.Point(16, 123);
            this.PanelPrecioNormal.Name = "PanelPrecioNormal";
            this.PanelPrecioNormal.Size = new System.Drawing.Size(500, 30);
            this.PanelPrecioNormal.TabIndex = 46;
            // 
            // editprecioart
            // 
            this.editprecioart.Location = new System.Drawing.Point(65, 5);
            this.editprecioart.Name = "editprecioart";
            this.editprecioart.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.editprecioart.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editprecioart.Properties.ReadOnly = true;
            this.editprecioart.Size = new System.Drawing.Size(78, 20);
            this.editprecioart.TabIndex = 60;
            this.editprecioart.TabStop = false;
            // 
            // editcantidad
            // 
            this.editcantidad.Location = new System.Drawing.Point(207, 5);
            this.editcantidad.Name = "editcantidad";
            this.editcantidad.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.editcantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcantidad.Size = new System.Drawing.Size(105, 20);
            this.editcantidad.TabIndex = 47;
            this.editcantidad.Validating += new System.ComponentModel.CancelEventHandler(this.editcantidad_Validating);
            // 
            // editdesc
            // 
            this.editdesc.Location = new System.Drawing.Point(399, 5);
            this.editdesc.Name = "editdesc";
            this.editdesc.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.editdesc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editdesc.Size = new System.Drawing.Size(92, 20);
            this.editdesc.TabIndex = 48;
            this.editdesc.Validating += new System.ComponentModel.CancelEventHandler(this.editdesc_Validating);
            // 
            // PanelArtNormal
            // 
            this.PanelArtNormal.Controls.Add(this.editImpFac);
            this.PanelArtNormal.Controls.Add(label37);
            this.PanelArtNormal.Controls.Add(label3);
            this.PanelArtNormal.Controls.Add(this.Editcodart);
            this.PanelArtNormal.Controls.Add(this.editdesart);
            this.PanelArtNormal.Controls.Add(label13);
            this.PanelArtNormal.Controls.Add(this.editpreciofac);
            this.PanelArtNormal.Location = new System.Drawing.Point(15, 94);
            this.PanelArtNormal.Name = "PanelArtNormal";
            this.PanelArtNormal.Size = new System.Drawing.Size(653, 28);
            this.PanelArtNormal.TabIndex = 40;
            // 
            // editImpFac
            // 
            this.editImpFac.Location = new System.Drawing.Point(592, 5);
            this.editImpFac.Name = "editImpFac";
            this.editImpFac.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.editImpFac.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editImpFac.Properties.ReadOnly = true;
            this.editImpFac.Size = new System.Drawing.Size(58, 20);
            this.editImpFac.TabIndex = 77;
            this.editImpFac.TabStop = false;
            // 
            // Editcodart
            // 
            this.Editcodart.Location = new System.Drawing.Point(48, 4);
            this.Editcodart.Name = "Editcodart";
            this.Editcodart.Properties.MaxLength = 50;
            this.Editcodart.Properties.ReadOnly = true;
            this.Editcodart.Size = new System.Drawing.Size(105, 20);
            this.Editcodart.TabIndex = 40;
            this.Editcodart.TabStop = false;
            // 
            // editdesart
            // 
            this.editdesart.Location = new System.Drawing.Point(159, 4);
            this.editdesart.Name = "editdesart";
            this.editdesart.Properties.MaxLength = 250;
            this.editdesart.Properties.ReadOnly = true;
            this.editdesart.Size = new System.Drawing.Size(235, 20);
            this.editdesart.TabIndex = 41;
            this.editdesart.TabStop = false;
            // 
            // editpreciofac
            // 
            this.editpreciofac.Location = new System.Drawing.Point(467, 5);
            this.editpreciofac.Name = "editpreciofac";
            this.editpreciofac.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.editpreciofac.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editpreciofac.Properties.ReadOnly = true;
            this.editpreciofac.Size = new System.Drawing.Size(68, 20);
            this.editpreciofac.TabIndex = 43;
            this.editpreciofac.TabStop = false;
            // 
            // memoContac
            // 
            this.memoContac.Location = new System.Drawing.Point(249, 171);
            this.memoContac.Name = "memoContac";
            this.memoContac.Size = new System.Drawing.Size(242, 141);
            this.memoContac.TabIndex = 52;
            // 
            // memoObser
            // 
            this.memoObser.Location = new System.Drawing.Point(9, 171);
            this.memoObser.Name = "memoObser";
            this.memoObser.Size = new System.Drawing.Size(228, 141);
            this.memoObser.TabIndex = 51;
            // 
            // erpServiciosCollection1
            // 
            this.erpServiciosCollection1.AllowDelete = true;
            this.erpServiciosCollection1.AllowEdit = true;
            this.erpServiciosCollection1.AllowNew = true;
            this.erpServiciosCollection1.EnableHierarchicalBinding = true;
            this.erpServiciosCollection1.Filter = "";
            this.erpServiciosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpServiciosCollection1.Sort = "";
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
            this.toolStripSeparator1,
            this.btnasignarbanco,
            this.btnCambiarCliente,
            this.btnhoja,
            this.btnaddobra,
            this.btnHistorial,
            this.btncuota,
            this.toolStripSeparator3,
            this.bRefrescar,
            this.btnacepta,
            this.btnrenova,
            this.btncancela,
            this.toolStripSeparator2,
            this.bBuscar,
            this.btnadddelega,
            this.bOpcVistas,
            this.btnimprimirContrato,
            this.btnetiqueta,
            this.btnGenerarCertificados,
            this.toolStripDropDownButton3,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 710);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(1008, 39);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 52;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = global::galriVik.Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(110, 36);
            this.btnentrada.Text = "Nueva Entrada";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(114, 36);
            this.btnmodifica.Text = " Modificar Datos";
            this.btnmodifica.Click += new System.EventHandler(this.btnmodifica_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator4.Visible = false;
            // 
            // btneliminar
            // 
            this.btneliminar.Image = global::galriVik.Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(109, 36);
            this.btneliminar.Text = "Eliminar Datos";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // btnasignarbanco
            // 
            this.btnasignarbanco.Image = global::galriVik.Resource22.address_book_new;
            this.btnasignarbanco.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnasignarbanco.Name = "btnasignarbanco";
            this.btnasignarbanco.RightToLeftAutoMirrorImage = true;
            this.btnasignarbanco.Size = new System.Drawing.Size(109, 36);
            this.btnasignarbanco.Text = "Asignar Banco";
            this.btnasignarbanco.Click += new System.EventHandler(this.btnasignarbanco_Click);
            // 
            // btnCambiarCliente
            // 
            this.btnCambiarCliente.Image = global::galriVik.Resource22._1272913768_client_forum_persons_users_icon22;
            this.btnCambiarCliente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCambiarCliente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCambiarCliente.Name = "btnCambiarCliente";
            this.btnCambiarCliente.Size = new System.Drawing.Size(118, 36);
            this.btnCambiarCliente.Text = "Cambiar Cliente";
            this.btnCambiarCliente.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnhoja
            // 
            this.btnhoja.Image = global::galriVik.Resource22.document_open;
            this.btnhoja.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnhoja.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnhoja.Name = "btnhoja";
            this.btnhoja.Size = new System.Drawing.Size(133, 36);
            this.btnhoja.Text = "F6 Hoja Instalación";
            this.btnhoja.Click += new System.EventHandler(this.btnhoja_Click);
            // 
            // btnaddobra
            // 
            this.btnaddobra.Image = global::galriVik.Resource22.document_new;
            this.btnaddobra.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnaddobra.Name = "btnaddobra";
            this.btnaddobra.RightToLeftAutoMirrorImage = true;
            this.btnaddobra.Size = new System.Drawing.Size(122, 36);
            this.btnaddobra.Text = "F8 Gestión Obras";
            this.btnaddobra.Visible = false;
            this.btnaddobra.Click += new System.EventHandler(this.btnaddobra_Click);
            // 
            // btnHistorial
            // 
            this.btnHistorial.Image = global::galriVik.Resource22.document_open;
            this.btnHistorial.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnHistorial.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHistorial.Name = "btnHistorial";
            this.btnHistorial.Size = new System.Drawing.Size(139, 36);
            this.btnHistorial.Text = "F8 Historial Revisión";
            this.btnHistorial.Visible = false;
            this.btnHistorial.Click += new System.EventHandler(this.btnHistorial_Click);
            // 
            // btncuota
            // 
            this.btncuota.Image = global::galriVik.Resource22.edit_find;
            this.btncuota.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncuota.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncuota.Name = "btncuota";
            this.btncuota.Size = new System.Drawing.Size(89, 36);
            this.btncuota.Text = "Ver Cuotas";
            this.btncuota.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = global::galriVik.Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(106, 36);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 36);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btnrenova
            // 
            this.btnrenova.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.btnrenova.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnrenova.Name = "btnrenova";
            this.btnrenova.Size = new System.Drawing.Size(126, 20);
            this.btnrenova.Text = " Aceptar y Renovar";
            this.btnrenova.Visible = false;
            this.btnrenova.Click += new System.EventHandler(this.btnrenova_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 36);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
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
            // btnadddelega
            // 
            this.btnadddelega.Image = global::galriVik.Resource22.document_new;
            this.btnadddelega.Name = "btnadddelega";
            this.btnadddelega.RightToLeftAutoMirrorImage = true;
            this.btnadddelega.Size = new System.Drawing.Size(140, 20);
            this.btnadddelega.Text = "Gestión Delegaciónes";
            this.btnadddelega.ToolTipText = "F10";
            this.btnadddelega.Visible = false;
            this.btnadddelega.Click += new System.EventHandler(this.btnadddelega_Click);
            // 
            // bOpcVistas
            // 
            this.bOpcVistas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.bOpcVistas.Image = global::galriVik.Resource22.doc_flecha;
            this.bOpcVistas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bOpcVistas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bOpcVistas.Name = "bOpcVistas";
            this.bOpcVistas.Size = new System.Drawing.Size(124, 26);
            this.bOpcVistas.Text = "Opciones vistas";
            this.bOpcVistas.Click += new System.EventHandler(this.bOpcVistas_Click);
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
            // btnimprimirContrato
            // 
            this.btnimprimirContrato.Image = global::galriVik.Resource22.applications_system;
            this.btnimprimirContrato.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimprimirContrato.Name = "btnimprimirContrato";
            this.btnimprimirContrato.Size = new System.Drawing.Size(123, 20);
            this.btnimprimirContrato.Text = "Imprimir Contrato";
            this.btnimprimirContrato.Click += new System.EventHandler(this.btnimprimirContrato_Click);
            // 
            // btnetiqueta
            // 
            this.btnetiqueta.Image = global::galriVik.Resource22.document_print;
            this.btnetiqueta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnetiqueta.Name = "btnetiqueta";
            this.btnetiqueta.Size = new System.Drawing.Size(119, 20);
            this.btnetiqueta.Text = "Imprimir Etiqueta";
            this.btnetiqueta.Click += new System.EventHandler(this.btnetiqueta_Click);
            // 
            // btnGenerarCertificados
            // 
            this.btnGenerarCertificados.Image = global::galriVik.Resource22.applications_system;
            this.btnGenerarCertificados.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGenerarCertificados.Name = "btnGenerarCertificados";
            this.btnGenerarCertificados.Size = new System.Drawing.Size(139, 20);
            this.btnGenerarCertificados.Text = "Imprimir Certificados";
            this.btnGenerarCertificados.Click += new System.EventHandler(this.btnGenerarCertificados_Click);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton3.Image = global::galriVik.Resource22.video_display;
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(131, 20);
            this.toolStripDropDownButton3.Text = "Opciones Ventana";
            this.toolStripDropDownButton3.Click += new System.EventHandler(this.toolStripDropDownButton3_Click);
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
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
            // panelpresup
            // 
            this.panelpresup.Controls.Add(this.tDoc);
            this.panelpresup.Controls.Add(this.linkLabelpresup);
            this.panelpresup.Controls.Add(this.label57);
            this.panelpresup.Location = new System.Drawing.Point(909, 290);
            this.panelpresup.Name = "panelpresup";
            this.panelpresup.Size = new System.Drawing.Size(445, 26);
            this.panelpresup.TabIndex = 127;
            // 
            // tDoc
            // 
            this.tDoc.Location = new System.Drawing.Point(75, 4);
            this.tDoc.Name = "tDoc";
            this.tDoc.ReadOnly = true;
            this.tDoc.Size = new System.Drawing.Size(110, 21);
            this.tDoc.TabIndex = 107;
            this.tDoc.Tag = "B";
            this.tDoc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tDoc_KeyUp);
            // 
            // linkLabelpresup
            // 
            this.linkLabelpresup.AutoSize = true;
            this.linkLabelpresup.Location = new System.Drawing.Point(191, 7);
            this.linkLabelpresup.Name = "linkLabelpresup";
            this.linkLabelpresup.Size = new System.Drawing.Size(85, 13);
            this.linkLabelpresup.TabIndex = 109;
            this.linkLabelpresup.TabStop = true;
            this.linkLabelpresup.Text = "lr a Presupuesto";
            this.linkLabelpresup.Visible = false;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(3, 7);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(71, 13);
            this.label57.TabIndex = 108;
            this.label57.Text = "Presupuesto:";
            // 
            // FrmContratos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 749);
            this.Name = "FrmContratos";
            this.Text = "Contratos Servicios";
            this.Titulo = "Contratos Servicios";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmContratos_FormClosing);
            this.Load += new System.EventHandler(this.FrmContratos_Load);
            this.Shown += new System.EventHandler(this.FrmContratos_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmContratos_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.panelcliente.ResumeLayout(false);
            this.panelcliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edit_razon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombreclt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodclt.Properties)).EndInit();
            this.panelDelega.ResumeLayout(false);
            this.panelDelega.PerformLayout();
            this.panelObra.ResumeLayout(false);
            this.panelObra.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdespropietarioBie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpropietarioBie.Properties)).EndInit();
            this.panelSerieExtintor.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtirefextintor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdespropietario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpropietario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editContacExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editObserExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editEficacia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesEfi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editAgente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesAgente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCapacidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDescExtintor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editFabricante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesFabricante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editNumSerie.Properties)).EndInit();
            this.panelBie.ResumeLayout(false);
            this.panelBie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editEficaciac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesEfic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editAgentec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesAgentec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCapacidadc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editContacExtBie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editObserExtBie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDescExtintorBie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editFabricanteBie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesFabricanteBie.Properties)).EndInit();
            this.panelFabricante.ResumeLayout(false);
            this.panelFabricante.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editFabricanteNormal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesFabricanteNormal.Properties)).EndInit();
            this.panelbaja.ResumeLayout(false);
            this.panelbaja.PerformLayout();
            this.PanelPrecioRenova.ResumeLayout(false);
            this.PanelPrecioRenova.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Editprecio.Properties)).EndInit();
            this.PanelHoja.ResumeLayout(false);
            this.PanelHoja.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnumhoja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editserie1hoja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editserie2hoja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPeriodoDesFac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPeriodoFac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editreferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdesemail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodemail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnomdis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcoddis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editserie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnomdep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcoddep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdesfpago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodfpago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditcodSer.Properties)).EndInit();
            this.PanelPrecioNormal.ResumeLayout(false);
            this.PanelPrecioNormal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editprecioart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdesc.Properties)).EndInit();
            this.PanelArtNormal.ResumeLayout(false);
            this.PanelArtNormal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editImpFac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Editcodart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdesart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpreciofac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoContac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoObser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.panelpresup.ResumeLayout(false);
            this.panelpresup.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
