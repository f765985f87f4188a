using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using galriVik;

namespace galriVik.Servicios
{
    public partial class FrmMovimientoExtintores : ControlFormulario.FormBase
    {
        private void InitializeComponent()
        {
            Label label10, label24, label8, label7, label11, label9, label12, label4, label6, label13, label15, label16, label5, label17, label18, label14, label19, label20, label21, label28, label27, label23, label25, label26, label35, label29, label30, label31, label32, label33, label34, label37, label38, label39, label40, label41, label42;
            DevExpress.XtraGrid.StyleFormatCondition fc1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition fc2 = new DevExpress.XtraGrid.StyleFormatCondition();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMovimientoExtintores));
            coltipoentra = new DevExpress.XtraGrid.Columns.GridColumn();
            groupBox2 = new GroupBox();
            panelMovimientoEntrada = new Panel();
            editDesObraEntrada = new TextEdit();
            editCodObraEntrada = new TextEdit();
            editcodArtEntrada = new TextEdit();
            editdesClienteEntrada = new TextEdit();
            editcodClienteEntrada = new TextEdit();
            editCodAlmEntrada = new TextEdit();
            editModeloEntrada = new TextEdit();
            editDesAlmacenEntrada = new TextEdit();
            editNumSerieEntrada = new TextEdit();
            label22 = new Label();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            comboBoxMetodo = new ComboBox();
            garreRaterContrato = new Panel();
            pictureBox1 = new PictureBox();
            editcontratoInterServ = new TextEdit();
            editcontratoInterClt = new TextEdit();
            editNumSerieClt = new TextEdit();
            comboBoxTipo = new ComboBox();
            garreRaterNumSerie = new Panel();
            comboBoxArtInterServ = new ComboBox();
            comboBoxArtInterclt = new ComboBox();
            editNumSerieServ = new TextEdit();
            pictureBox2 = new PictureBox();
            groupBox3 = new GroupBox();
            panelSimpleContrato = new Panel();
            editContratoSimple = new TextEdit();
            panel6 = new Panel();
            comboBoxObraContrato = new ComboBox();
            desCltContrato = new TextEdit();
            editcltContrato = new TextEdit();
            pictureBox3 = new PictureBox();
            panelSimpleSerie = new Panel();
            comboBoxArtSimple = new ComboBox();
            editNumSerieSimple = new TextEdit();
            pictureBox4 = new PictureBox();
            panel5 = new Panel();
            comboBoxObraSerie = new ComboBox();
            editDesCltSerie = new TextEdit();
            editCltserie = new TextEdit();
            groupBox1 = new GroupBox();
            panelMovimientoSalida = new Panel();
            editObradesSalida = new TextEdit();
            editObraCodSalida = new TextEdit();
            editcodArtSalida = new TextEdit();
            editdesClienteSalida = new TextEdit();
            editcodClienteSalida = new TextEdit();
            editcodAlmacenSalida = new TextEdit();
            editModeloSalida = new TextEdit();
            editdesAlmacenSalida = new TextEdit();
            editNumSerieSalida = new TextEdit();
            label36 = new Label();
            GridMovimientos = new GridControl();
            contextMenuStrip1 = new ContextMenuStrip();
            contraerTodoToolStripMenuItem = new ToolStripMenuItem();
            expandirTodoToolStripMenuItem = new ToolStripMenuItem();
            gridView1 = new GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            colClienteFk = new DevExpress.XtraGrid.Columns.GridColumn();
            colObraFk = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodalmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            colComentarios = new DevExpress.XtraGrid.Columns.GridColumn();
            colFechaMovimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            colContratoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            colnumserie = new DevExpress.XtraGrid.Columns.GridColumn();
            colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            codArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            colArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            colclientecod = new DevExpress.XtraGrid.Columns.GridColumn();
            colclientenombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colObra = new DevExpress.XtraGrid.Columns.GridColumn();
            colAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            erpMovimientosExtintoresCollection1 = new BusinessObjects.ErpMovimientosExtintoresCollection();
            eRP_ServiciosBindingNavigator = new BindingNavigator();
            btnacepta = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripDropDownButton1 = new ToolStripDropDownButton();
            guardarVistaToolStripMenuItem = new ToolStripMenuItem();
            personalizarVistaToolStripMenuItem = new ToolStripMenuItem();
            listaConfiguraciones = new ToolStripMenuItem();
            desactivarVistaToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            bExcel = new ToolStripButton();
            toolStripSeparator4 = new ToolStripSeparator();
            bImprimirRejilla = new ToolStripButton();
            separador1 = new ToolStripSeparator();
            btncontrato = new ToolStripButton();
            toolStripSeparator5 = new ToolStripSeparator();
            bBuscar = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            bSalir = new ToolStripButton();
            separador2 = new ToolStripSeparator();
            panel3 = new Panel();
            panel7 = new Panel();
            textEdit6 = new TextEdit();
            textEdit7 = new TextEdit();
            textEdit8 = new TextEdit();
            textEdit9 = new TextEdit();
            textEdit10 = new TextEdit();
            textEdit11 = new TextEdit();
            textEdit12 = new TextEdit();
            textEdit13 = new TextEdit();
            textEdit14 = new TextEdit();
            toolStrip2 = new ToolStrip();
            bNuevoDetalle = new ToolStripButton();
            bEliminarDetalle = new ToolStripButton();
            bRefrescar = new ToolStripButton();
            erpVistaVidaLoteCollection1 = new BusinessObjects.ErpVistaVidaLoteCollection();
            label10 = new Label();
            label24 = new Label();
            label8 = new Label();
            label7 = new Label();
            label11 = new Label();
            label9 = new Label();
            label12 = new Label();
            label4 = new Label();
            label6 = new Label();
            label13 = new Label();
            label15 = new Label();
            label16 = new Label();
            label5 = new Label();
            label17 = new Label();
            label18 = new Label();
            label14 = new Label();
            label19 = new Label();
            label20 = new Label();
            label21 = new Label();
            label28 = new Label();
            label27 = new Label();
            label23 = new Label();
            label25 = new Label();
            label26 = new Label();
            label35 = new Label();
            label29 = new Label();
            label30 = new Label();
            label31 = new Label();
            label32 = new Label();
            label33 = new Label();
            label34 = new Label();
            label37 = new Label();
            label38 = new Label();
            label39 = new Label();
            label40 = new Label();
            label41 = new Label();
            label42 = new Label();
            gradientPanel1.SuspendLayout();
            pannel3.SuspendLayout();
            groupBox2.SuspendLayout();
            panelMovimientoEntrada.SuspendLayout();
            ((ISupportInitialize)editDesObraEntrada.Properties).BeginInit();
            ((ISupportInitialize)editCodObraEntrada.Properties).BeginInit();
            ((ISupportInitialize)editcodArtEntrada.Properties).BeginInit();
            ((ISupportInitialize)editdesClienteEntrada.Properties).BeginInit();
            ((ISupportInitialize)editcodClienteEntrada.Properties).BeginInit();
            ((ISupportInitialize)editCodAlmEntrada.Properties).BeginInit();
            ((ISupportInitialize)editModeloEntrada.Properties).BeginInit();
            ((ISupportInitialize)editDesAlmacenEntrada.Properties).BeginInit();
            ((ISupportInitialize)editNumSerieEntrada.Properties).BeginInit();
            garreRaterContrato.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)editcontratoInterServ.Properties).BeginInit();
            ((ISupportInitialize)editcontratoInterClt.Properties).BeginInit();
            ((ISupportInitialize)editNumSerieClt.Properties).BeginInit();
            garreRaterNumSerie.SuspendLayout();
            ((ISupportInitialize)editNumSerieServ.Properties).BeginInit();
            ((ISupportInitialize)pictureBox2).BeginInit();
            groupBox3.SuspendLayout();
            panelSimpleContrato.SuspendLayout();
            ((ISupportInitialize)editContratoSimple.Properties).BeginInit();
            panel6.SuspendLayout();
            ((ISupportInitialize)desCltContrato.Properties).BeginInit();
            ((ISupportInitialize)editcltContrato.Properties).BeginInit();
            ((ISupportInitialize)pictureBox3).BeginInit();
            panelSimpleSerie.SuspendLayout();
            ((ISupportInitialize)editNumSerieSimple.Properties).BeginInit();
            ((ISupportInitialize)pictureBox4).BeginInit();
            panel5.SuspendLayout();
            ((ISupportInitialize)editDesCltSerie.Properties).BeginInit();
            ((ISupportInitialize)editCltserie.Properties).BeginInit();
            groupBox1.SuspendLayout();
            panelMovimientoSalida.SuspendLayout();
            ((ISupportInitialize)editObradesSalida.Properties).BeginInit();
            ((ISupportInitialize)editObraCodSalida.Properties).BeginInit();
            ((ISupportInitialize)editcodArtSalida.Properties).BeginInit();
            ((ISupportInitialize)editdesClienteSalida.Properties).BeginInit();
            ((ISupportInitialize)editcodClienteSalida.Properties).BeginInit();
            ((ISupportInitialize)editcodAlmacenSalida.Properties).BeginInit();
            ((ISupportInitialize)editModeloSalida.Properties).BeginInit();
            ((ISupportInitialize)editdesAlmacenSalida.Properties).BeginInit();
            ((ISupportInitialize)editNumSerieSalida.Properties).BeginInit();
            ((ISupportInitialize)GridMovimientos).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)eRP_ServiciosBindingNavigator).BeginInit();
            eRP_ServiciosBindingNavigator.SuspendLayout();
            panel3.SuspendLayout();
            panel7.SuspendLayout();
            ((ISupportInitialize)textEdit6.Properties).BeginInit();
            ((ISupportInitialize)textEdit7.Properties).BeginInit();
            ((ISupportInitialize)textEdit8.Properties).BeginInit();
            ((ISupportInitialize)textEdit9.Properties).BeginInit();
            ((ISupportInitialize)textEdit10.Properties).BeginInit();
            ((ISupportInitialize)textEdit11.Properties).BeginInit();
            ((ISupportInitialize)textEdit12.Properties).BeginInit();
            ((ISupportInitialize)textEdit13.Properties).BeginInit();
            ((ISupportInitialize)textEdit14.Properties).BeginInit();
            toolStrip2.SuspendLayout();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(GridMovimientos);
            gradientPanel1.Controls.Add(panel3);
            gradientPanel1.Controls.Add(eRP_ServiciosBindingNavigator);
            gradientPanel1.Controls.Add(groupBox1);
            gradientPanel1.Controls.Add(panelSimpleSerie);
            gradientPanel1.Controls.Add(panelSimpleContrato);
            gradientPanel1.Controls.Add(garreRaterContrato);
            gradientPanel1.Controls.Add(label6);
            gradientPanel1.Controls.Add(label4);
            gradientPanel1.Controls.Add(groupBox3);
            gradientPanel1.Controls.Add(comboBoxTipo);
            gradientPanel1.Controls.Add(comboBoxMetodo);
            gradientPanel1.Controls.Add(label3);
            gradientPanel1.Controls.Add(label2);
            gradientPanel1.Controls.Add(label1);
            gradientPanel1.Controls.Add(groupBox2);
            gradientPanel1.Size = new Size(1008, 750);
            gradientPanel1.Controls.SetChildIndex(groupBox2, 0);
            gradientPanel1.Controls.SetChildIndex(label1, 0);
            gradientPanel1.Controls.SetChildIndex(label2, 0);
            gradientPanel1.Controls.SetChildIndex(label3, 0);
            gradientPanel1.Controls.SetChildIndex(comboBoxMetodo, 0);
            gradientPanel1.Controls.SetChildIndex(comboBoxTipo, 0);
            gradientPanel1.Controls.SetChildIndex(groupBox3, 0);
            gradientPanel1.Controls.SetChildIndex(label4, 0);
            gradientPanel1.Controls.SetChildIndex(label6, 0);
            gradientPanel1.Controls.SetChildIndex(garreRaterContrato, 0);
            gradientPanel1.Controls.SetChildIndex(panelSimpleContrato, 0);
            gradientPanel1.Controls.SetChildIndex(panelSimpleSerie, 0);
            gradientPanel1.Controls.SetChildIndex(groupBox1, 0);
            gradientPanel1.Controls.SetChildIndex(eRP_ServiciosBindingNavigator, 0);
            gradientPanel1.Controls.SetChildIndex(panel3, 0);
            gradientPanel1.Controls.SetChildIndex(GridMovimientos, 0);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            lblTitulo.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            lblTitulo.Appearance.GradientMode = LinearGradientMode.Vertical;
            lblTitulo.Appearance.Image = (Image)resources.GetObject("lblTitulo.Appearance.Image");
            lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            lblTitulo.Size = new Size(1008, 33);
            lblTitulo.Text = "Movimientos Extintores";
            // 
            // pannel3
            // 
            pannel3.Size = new Size(1008, 750);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.ForeColor = SystemColors.ControlText;
            label10.Location = new Point(3, 10);
            label10.Name = "label10";
            label10.Size = new Size(85, 13);
            label10.TabIndex = 100;
            label10.Text = "Contrato Cliente:";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label24.ForeColor = SystemColors.ControlText;
            label24.Location = new Point(3, 12);
            label24.Name = "label24";
            label24.Size = new Size(112, 13);
            label24.TabIndex = 130;
            label24.Text = " Número Serie Cliente:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.ForeColor = Color.Red;
            label8.Location = new Point(263, 11);
            label8.Name = "label8";
            label8.Size = new Size(84, 13);
            label8.TabIndex = 133;
            label8.Text = "Intercambia Con";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.ForeColor = SystemColors.ControlText;
            label7.Location = new Point(368, 10);
            label7.Name = "label7";
            label7.Size = new Size(96, 13);
            label7.TabIndex = 135;
            label7.Text = "Contrato Servicios:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label11.ForeColor = Color.Red;
            label11.Location = new Point(263, 11);
            label11.Name = "label11";
            label11.Size = new Size(84, 13);
            label11.TabIndex = 133;
            label11.Text = "Intercambia Con";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.ForeColor = SystemColors.ControlText;
            label9.Location = new Point(353, 11);
            label9.Name = "label9";
            label9.Size = new Size(123, 13);
            label9.TabIndex = 138;
            label9.Text = " Número Serie Servicios:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label12.ForeColor = SystemColors.ControlText;
            label12.Location = new Point(9, 42);
            label12.Name = "label12";
            label12.Size = new Size(47, 13);
            label12.TabIndex = 140;
            label12.Text = "Artículo:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = SystemColors.ControlText;
            label4.Location = new Point(39, 122);
            label4.Name = "label4";
            label4.Size = new Size(31, 13);
            label4.TabIndex = 133;
            label4.Text = "Tipo:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.ForeColor = SystemColors.ControlText;
            label6.Location = new Point(24, 89);
            label6.Name = "label6";
            label6.Size = new Size(46, 13);
            label6.TabIndex = 134;
            label6.Text = "Método:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label13.ForeColor = SystemColors.ControlText;
            label13.Location = new Point(372, 43);
            label13.Name = "label13";
            label13.Size = new Size(47, 13);
            label13.TabIndex = 142;
            label13.Text = "Artículo:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label15.ForeColor = Color.Red;
            label15.Location = new Point(219, 10);
            label15.Name = "label15";
            label15.Size = new Size(38, 13);
            label15.TabIndex = 133;
            label15.Text = "Emisor";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label16.ForeColor = SystemColors.ControlText;
            label16.Location = new Point(3, 10);
            label16.Name = "label16";
            label16.Size = new Size(50, 13);
            label16.TabIndex = 100;
            label16.Text = "Contrato:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.Red;
            label5.Location = new Point(268, 10);
            label5.Name = "label5";
            label5.Size = new Size(38, 13);
            label5.TabIndex = 133;
            label5.Text = "Emisor";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label17.ForeColor = SystemColors.ControlText;
            label17.Location = new Point(12, 36);
            label17.Name = "label17";
            label17.Size = new Size(33, 13);
            label17.TabIndex = 54;
            label17.Text = "Obra:";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label18.ForeColor = SystemColors.ControlText;
            label18.Location = new Point(3, 7);
            label18.Name = "label18";
            label18.Size = new Size(42, 13);
            label18.TabIndex = 131;
            label18.Text = "Cliente:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label14.ForeColor = SystemColors.ControlText;
            label14.Location = new Point(3, 10);
            label14.Name = "label14";
            label14.Size = new Size(74, 13);
            label14.TabIndex = 138;
            label14.Text = "Número Serie:";
            label14.Click += new EventHandler(label14_Click);
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label19.ForeColor = SystemColors.ControlText;
            label19.Location = new Point(3, 39);
            label19.Name = "label19";
            label19.Size = new Size(47, 13);
            label19.TabIndex = 142;
            label19.Text = "Artículo:";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label20.ForeColor = SystemColors.ControlText;
            label20.Location = new Point(12, 36);
            label20.Name = "label20";
            label20.Size = new Size(33, 13);
            label20.TabIndex = 54;
            label20.Text = "Obra:";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label21.ForeColor = SystemColors.ControlText;
            label21.Location = new Point(3, 7);
            label21.Name = "label21";
            label21.Size = new Size(42, 13);
            label21.TabIndex = 131;
            label21.Text = "Cliente:";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label28.ForeColor = SystemColors.ControlText;
            label28.Location = new Point(54, 59);
            label28.Name = "label28";
            label28.Size = new Size(33, 13);
            label28.TabIndex = 166;
            label28.Text = "Obra:";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label27.ForeColor = SystemColors.ControlText;
            label27.Location = new Point(42, 137);
            label27.Name = "label27";
            label27.Size = new Size(45, 13);
            label27.TabIndex = 164;
            label27.Text = "Articulo:";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label23.ForeColor = SystemColors.ControlText;
            label23.Location = new Point(45, 33);
            label23.Name = "label23";
            label23.Size = new Size(42, 13);
            label23.TabIndex = 161;
            label23.Text = "Cliente:";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label25.ForeColor = SystemColors.ControlText;
            label25.Location = new Point(42, 111);
            label25.Name = "label25";
            label25.Size = new Size(45, 13);
            label25.TabIndex = 159;
            label25.Text = "Modelo:";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label26.ForeColor = SystemColors.ControlText;
            label26.Location = new Point(36, 7);
            label26.Name = "label26";
            label26.Size = new Size(51, 13);
            label26.TabIndex = 155;
            label26.Text = "Almacén:";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label35.ForeColor = SystemColors.ControlText;
            label35.Location = new Point(13, 85);
            label35.Name = "label35";
            label35.Size = new Size(74, 13);
            label35.TabIndex = 157;
            label35.Text = "Número Serie:";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label29.ForeColor = SystemColors.ControlText;
            label29.Location = new Point(54, 59);
            label29.Name = "label29";
            label29.Size = new Size(33, 13);
            label29.TabIndex = 166;
            label29.Text = "Obra:";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label30.ForeColor = SystemColors.ControlText;
            label30.Location = new Point(42, 137);
            label30.Name = "label30";
            label30.Size = new Size(45, 13);
            label30.TabIndex = 164;
            label30.Text = "Articulo:";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label31.ForeColor = SystemColors.ControlText;
            label31.Location = new Point(45, 33);
            label31.Name = "label31";
            label31.Size = new Size(42, 13);
            label31.TabIndex = 161;
            label31.Text = "Cliente:";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label32.ForeColor = SystemColors.ControlText;
            label32.Location = new Point(42, 111);
            label32.Name = "label32";
            label32.Size = new Size(45, 13);
            label32.TabIndex = 159;
            label32.Text = "Modelo:";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label33.ForeColor = SystemColors.ControlText;
            label33.Location = new Point(36, 7);
            label33.Name = "label33";
            label33.Size = new Size(51, 13);
            label33.TabIndex = 155;
            label33.Text = "Almacén:";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label34.ForeColor = SystemColors.ControlText;
            label34.Location = new Point(13, 85);
            label34.Name = "label34";
            label34.Size = new Size(74, 13);
            label34.TabIndex = 157;
            label34.Text = "Número Serie:";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label37.ForeColor = SystemColors.ControlText;
            label37.Location = new Point(54, 59);
            label37.Name = "label37";
            label37.Size = new Size(33, 13);
            label37.TabIndex = 166;
            label37.Text = "Obra:";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label38.ForeColor = SystemColors.ControlText;
            label38.Location = new Point(42, 137);
            label38.Name = "label38";
            label38.Size = new Size(45, 13);
            label38.TabIndex = 164;
            label38.Text = "Articulo:";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label39.ForeColor = SystemColors.ControlText;
            label39.Location = new Point(45, 33);
            label39.Name = "label39";
            label39.Size = new Size(42, 13);
            label39.TabIndex = 161;
            label39.Text = "Cliente:";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label40.ForeColor = SystemColors.ControlText;
            label40.Location = new Point(42, 111);
            label40.Name = "label40";
            label40.Size = new Size(45, 13);
            label40.TabIndex = 159;
            label40.Text = "Modelo:";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label41.ForeColor = SystemColors.ControlText;
            label41.Location = new Point(36, 7);
            label41.Name = "label41";
            label41.Size = new Size(51, 13);
            label41.TabIndex = 155;
            label41.Text = "Almacén:";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label42.ForeColor = SystemColors.ControlText;
            label42.Location = new Point(13, 85);
            label42.Name = "label42";
            label42.Size = new Size(74, 13);
            label42.TabIndex = 157;
            label42.Text = "Número Serie:";
            // 
            // coltipoentra
            // 
            coltipoentra.Caption = "Tipo";
            coltipoentra.FieldName = "coltipoentra";
            coltipoentra.Name = "coltipoentra";
            coltipoentra.UnboundExpression = "Iif([Tipo] == 0,'ENTRADA','SALIDA' )";
            coltipoentra.UnboundType = UnboundColumnType.String;
            coltipoentra.Visible = true;
            coltipoentra.VisibleIndex = 4;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(panelMovimientoEntrada);
            groupBox2.Controls.Add(label22);
            groupBox2.Location = new Point(44, 174);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(442, 185);
            groupBox2.TabIndex = 121;
            groupBox2.TabStop = false;
            groupBox2.Text = "Movimiento Entrada";
            // 
            // panelMovimientoEntrada
            // 
            panelMovimientoEntrada.Controls.Add(editDesObraEntrada);
            panelMovimientoEntrada.Controls.Add(label28);
            panelMovimientoEntrada.Controls.Add(editCodObraEntrada);
            panelMovimientoEntrada.Controls.Add(editcodArtEntrada);
            panelMovimientoEntrada.Controls.Add(label27);
            panelMovimientoEntrada.Controls.Add(editdesClienteEntrada);
            panelMovimientoEntrada.Controls.Add(label23);
            panelMovimientoEntrada.Controls.Add(editcodClienteEntrada);
            panelMovimientoEntrada.Controls.Add(label25);
            panelMovimientoEntrada.Controls.Add(editCodAlmEntrada);
            panelMovimientoEntrada.Controls.Add(label26);
            panelMovimientoEntrada.Controls.Add(editModeloEntrada);
            panelMovimientoEntrada.Controls.Add(editDesAlmacenEntrada);
            panelMovimientoEntrada.Controls.Add(editNumSerieEntrada);
            panelMovimientoEntrada.Controls.Add(label35);
            panelMovimientoEntrada.Location = new Point(6, 20);
            panelMovimientoEntrada.Name = "panelMovimientoEntrada";
            panelMovimientoEntrada.Size = new Size(430, 159);
            panelMovimientoEntrada.TabIndex = 177;
            // 
            // editDesObraEntrada
            // 
            editDesObraEntrada.Location = new Point(189, 56);
            editDesObraEntrada.Name = "editDesObraEntrada";
            editDesObraEntrada.Properties.MaxLength = 250;
            editDesObraEntrada.Properties.ReadOnly = true;
            editDesObraEntrada.Size = new Size(229, 20);
            editDesObraEntrada.TabIndex = 167;
            editDesObraEntrada.TabStop = false;
            editDesObraEntrada.Tag = "E";
            // 
            // editCodObraEntrada
            // 
            editCodObraEntrada.Location = new Point(93, 56);
            editCodObraEntrada.Name = "editCodObraEntrada";
            editCodObraEntrada.Properties.MaxLength = 50;
            editCodObraEntrada.Properties.ReadOnly = true;
            editCodObraEntrada.Size = new Size(88, 20);
            editCodObraEntrada.TabIndex = 165;
            editCodObraEntrada.TabStop = false;
            editCodObraEntrada.Tag = "E";
            // 
            // editcodArtEntrada
            // 
            editcodArtEntrada.Location = new Point(93, 134);
            editcodArtEntrada.Name = "editcodArtEntrada";
            editcodArtEntrada.Properties.MaxLength = 50;
            editcodArtEntrada.Properties.ReadOnly = true;
            editcodArtEntrada.Size = new Size(146, 20);
            editcodArtEntrada.TabIndex = 163;
            editcodArtEntrada.TabStop = false;
            editcodArtEntrada.Tag = "E";
            // 
            // editdesClienteEntrada
            // 
            editdesClienteEntrada.Location = new Point(189, 30);
            editdesClienteEntrada.Name = "editdesClienteEntrada";
            editdesClienteEntrada.Properties.MaxLength = 250;
            editdesClienteEntrada.Properties.ReadOnly = true;
            editdesClienteEntrada.Size = new Size(229, 20);
            editdesClienteEntrada.TabIndex = 162;
            editdesClienteEntrada.TabStop = false;
            editdesClienteEntrada.Tag = "E";
            // 
            // editcodClienteEntrada
            // 
            editcodClienteEntrada.Location = new Point(93, 29);
            editcodClienteEntrada.Name = "editcodClienteEntrada";
            editcodClienteEntrada.Properties.MaxLength = 50;
            editcodClienteEntrada.Properties.ReadOnly = true;
            editcodClienteEntrada.Size = new Size(88, 20);
            editcodClienteEntrada.TabIndex = 160;
            editcodClienteEntrada.TabStop = false;
            editcodClienteEntrada.Tag = "E";
            // 
            // editCodAlmEntrada
            // 
            editCodAlmEntrada.Location = new Point(93, 4);
            editCodAlmEntrada.Name = "editCodAlmEntrada";
            editCodAlmEntrada.Properties.MaxLength = 50;
            editCodAlmEntrada.Properties.ReadOnly = true;
            editCodAlmEntrada.Size = new Size(38, 20);
            editCodAlmEntrada.TabIndex = 153;
            editCodAlmEntrada.TabStop = false;
            editCodAlmEntrada.Tag = "E";
            // 
            // editModeloEntrada
            // 
            editModeloEntrada.Location = new Point(93, 108);
            editModeloEntrada.Name = "editModeloEntrada";
            editModeloEntrada.Properties.MaxLength = 250;
            editModeloEntrada.Properties.ReadOnly = true;
            editModeloEntrada.Size = new Size(246, 20);
            editModeloEntrada.TabIndex = 158;
            editModeloEntrada.TabStop = false;
            editModeloEntrada.Tag = "E";
            // 
            // editDesAlmacenEntrada
            // 
            editDesAlmacenEntrada.Location = new Point(137, 4);
            editDesAlmacenEntrada.Name = "editDesAlmacenEntrada";
            editDesAlmacenEntrada.Properties.MaxLength = 250;
            editDesAlmacenEntrada.Properties.ReadOnly = true;
            editDesAlmacenEntrada.Size = new Size(166, 20);
            editDesAlmacenEntrada.TabIndex = 154;
            editDesAlmacenEntrada.TabStop = false;
            editDesAlmacenEntrada.Tag = "E";
            // 
            // editNumSerieEntrada
            // 
            editNumSerieEntrada.Location = new Point(93, 82);
            editNumSerieEntrada.Name = "editNumSerieEntrada";
            editNumSerieEntrada.Properties.MaxLength = 50;
            editNumSerieEntrada.Properties.ReadOnly = true;
            editNumSerieEntrada.Size = new Size(146, 20);
            editNumSerieEntrada.TabIndex = 156;
            editNumSerieEntrada.TabStop = false;
            editNumSerieEntrada.Tag = "E";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label22.Location = new Point(182, 75);
            label22.Name = "label22";
            label22.Size = new Size(67, 17);
            label22.TabIndex = 0;
            label22.Text = "NINGUNO";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(12, 152);
            label1.Name = "label1";
            label1.Size = new Size(177, 13);
            label1.TabIndex = 123;
            label1.Text = "Especificación de la operación:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(12, 370);
            label2.Name = "label2";
            label2.Size = new Size(208, 13);
            label2.TabIndex = 124;
            label2.Text = "Movimientos de Almacén a Realizar";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(12, 59);
            label3.Name = "label3";
            label3.Size = new Size(133, 13);
            label3.TabIndex = 125;
            label3.Text = "Datos del Movimiento:";
            // 
            // comboBoxMetodo
            // 
            comboBoxMetodo.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxMetodo.FormattingEnabled = true;
            comboBoxMetodo.Items.AddRange(new object[] { "Contrato", "Número Serie" });
            comboBoxMetodo.Location = new Point(76, 86);
            comboBoxMetodo.Name = "comboBoxMetodo";
            comboBoxMetodo.Size = new Size(126, 21);
            comboBoxMetodo.TabIndex = 126;
            comboBoxMetodo.TabStop = false;
            comboBoxMetodo.SelectedIndexChanged += new EventHandler(comboBoxMetodo_SelectedIndexChanged);
            // 
            // garreRaterContrato
            // 
            garreRaterContrato.Controls.Add(pictureBox1);
            garreRaterContrato.Controls.Add(label7);
            garreRaterContrato.Controls.Add(editcontratoInterServ);
            garreRaterContrato.Controls.Add(label8);
            garreRaterContrato.Controls.Add(label10);
            garreRaterContrato.Controls.Add(editcontratoInterClt);
            garreRaterContrato.Location = new Point(292, 80);
            garreRaterContrato.Name = "garreRaterContrato";
            garreRaterContrato.Size = new Size(625, 70);
            garreRaterContrato.TabIndex = 127;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = global::galriVik.Properties.Resources.go_next;
            pictureBox1.Location = new Point(286, 30);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(35, 29);
            pictureBox1.TabIndex = 136;
            pictureBox1.TabStop = false;
            // 
            // editcontratoInterServ
            // 
            editcontratoInterServ.Location = new Point(473, 8);
            editcontratoInterServ.Name = "editcontratoInterServ";
            editcontratoInterServ.Properties.MaxLength = 50;
            editcontratoInterServ.Size = new Size(135, 20);
            editcontratoInterServ.TabIndex = 134;
            editcontratoInterServ.Validating += new CancelEventHandler(editcontratoInterServ_Validating);
            // 
            // editcontratoInterClt
            // 
            editcontratoInterClt.Location = new Point(94, 7);
            editcontratoInterClt.Name = "editcontratoInterClt";
            editcontratoInterClt.Properties.MaxLength = 50;
            editcontratoInterClt.Size = new Size(142, 20);
            editcontratoInterClt.TabIndex = 99;
            editcontratoInterClt.TabStop = false;
            editcontratoInterClt.Validating += new CancelEventHandler(editcontratoInterClt_Validating);
            // 
            // editNumSerieClt
            // 
            editNumSerieClt.Location = new Point(116, 9);
            editNumSerieClt.Name = "editNumSerieClt";
            editNumSerieClt.Properties.MaxLength = 50;
            editNumSerieClt.Size = new Size(137, 20);
            editNumSerieClt.TabIndex = 129;
            editNumSerieClt.Validating += new CancelEventHandler(editNumSerieClt_Validating);
            // 
            // comboBoxTipo
            // 
            comboBoxTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTipo.FormattingEnabled = true;
            comboBoxTipo.Items.AddRange(new object[] { "Intercambio", "Simple" });
            comboBoxTipo.Location = new Point(76, 116);
            comboBoxTipo.Name = "comboBoxTipo";
            comboBoxTipo.Size = new Size(126, 21);
            comboBoxTipo.TabIndex = 130;
            comboBoxTipo.TabStop = false;
            comboBoxTipo.SelectedIndexChanged += new EventHandler(comboBoxTipo_SelectedIndexChanged);
            // 
            // garreRaterNumSerie
            // 
            garreRaterNumSerie.Controls.Add(label13);
            garreRaterNumSerie.Controls.Add(comboBoxArtInterServ);
            garreRaterNumSerie.Controls.Add(label12);
            garreRaterNumSerie.Controls.Add(comboBoxArtInterclt);
            garreRaterNumSerie.Controls.Add(editNumSerieServ);
            garreRaterNumSerie.Controls.Add(label9);
            garreRaterNumSerie.Controls.Add(editNumSerieClt);
            garreRaterNumSerie.Controls.Add(label24);
            garreRaterNumSerie.Controls.Add(pictureBox2);
            garreRaterNumSerie.Controls.Add(label11);
            garreRaterNumSerie.Location = new Point(74, 20);
            garreRaterNumSerie.Name = "garreRaterNumSerie";
            garreRaterNumSerie.Size = new Size(625, 70);
            garreRaterNumSerie.TabIndex = 131;
            // 
            // comboBoxArtInterServ
            // 
            comboBoxArtInterServ.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxArtInterServ.FormattingEnabled = true;
            comboBoxArtInterServ.Location = new Point(425, 38);
            comboBoxArtInterServ.Name = "comboBoxArtInterServ";
            comboBoxArtInterServ.Size = new Size(191, 21);
            comboBoxArtInterServ.TabIndex = 141;
            comboBoxArtInterServ.TabStop = false;
            comboBoxArtInterServ.Validating += new CancelEventHandler(comboBoxArtInterServ_Validating);
            // 
            // comboBoxArtInterclt
            // 
            comboBoxArtInterclt.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxArtInterclt.FormattingEnabled = true;
            comboBoxArtInterclt.Location = new Point(62, 38);
            comboBoxArtInterclt.Name = "comboBoxArtInterclt";
            comboBoxArtInterclt.Size = new Size(191, 21);
            comboBoxArtInterclt.TabIndex = 139;
            comboBoxArtInterclt.TabStop = false;
            comboBoxArtInterclt.Validating += new CancelEventHandler(comboBoxArtInterclt_Validating);
            // 
            // editNumSerieServ
            // 
            editNumSerieServ.Location = new Point(479, 8);
            editNumSerieServ.Name = "editNumSerieServ";
            editNumSerieServ.Properties.MaxLength = 50;
            editNumSerieServ.Size = new Size(137, 20);
            editNumSerieServ.TabIndex = 137;
            editNumSerieServ.Validating += new CancelEventHandler(editNumSerieServ_Validating);
            // 
            // pictureBox2
            // 
            pictureBox2.Image = global::galriVik.Properties.Resources.go_next;
            pictureBox2.Location = new Point(286, 30);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(35, 29);
            pictureBox2.TabIndex = 136;
            pictureBox2.TabStop = false;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(garreRaterNumSerie);
            groupBox3.Location = new Point(218, 59);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(766, 104);
            groupBox3.TabIndex = 132;
            groupBox3.TabStop = false;
            groupBox3.Text = "Operación";
            // 
            // panelSimpleContrato
            // 
            panelSimpleContrato.Controls.Add(editContratoSimple);
            panelSimpleContrato.Controls.Add(panel6);
            panelSimpleContrato.Controls.Add(pictureBox3);
            panelSimpleContrato.Controls.Add(label15);
            panelSimpleContrato.Controls.Add(label16);
            panelSimpleContrato.Location = new Point(271, 80);
            panelSimpleContrato.Name = "panelSimpleContrato";
            panelSimpleContrato.Size = new Size(664, 70);
            panelSimpleContrato.TabIndex = 135;
            // 
            // editContratoSimple
            // 
            editContratoSimple.Location = new Point(59, 7);
            editContratoSimple.Name = "editContratoSimple";
            editContratoSimple.Properties.MaxLength = 50;
            editContratoSimple.Size = new Size(142, 20);
            editContratoSimple.TabIndex = 138;
            editContratoSimple.TabStop = false;
            editContratoSimple.Validating += new CancelEventHandler(editContratoSimple_Validating);
            // 
            // panel6
            // 
            panel6.Controls.Add(comboBoxObraContrato);
            panel6.Controls.Add(label20);
            panel6.Controls.Add(label21);
            panel6.Controls.Add(desCltContrato);
            panel6.Controls.Add(editcltContrato);
            panel6.Location = new Point(276, 3);
            panel6.Name = "panel6";
            panel6.Size = new Size(380, 64);
            panel6.TabIndex = 137;
            // 
            // comboBoxObraContrato
            // 
            comboBoxObraContrato.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxObraContrato.FormattingEnabled = true;
            comboBoxObraContrato.Location = new Point(51, 33);
            comboBoxObraContrato.Name = "comboBoxObraContrato";
            comboBoxObraContrato.Size = new Size(323, 21);
            comboBoxObraContrato.TabIndex = 22;
            comboBoxObraContrato.Validating += new CancelEventHandler(comboBoxObraContrato_Validating);
            // 
            // desCltContrato
            // 
            desCltContrato.Location = new Point(145, 4);
            desCltContrato.Name = "desCltContrato";
            desCltContrato.Properties.MaxLength = 250;
            desCltContrato.Properties.ReadOnly = true;
            desCltContrato.Size = new Size(229, 20);
            desCltContrato.TabIndex = 130;
            desCltContrato.TabStop = false;
            // 
            // editcltContrato
            // 
            editcltContrato.Location = new Point(51, 4);
            editcltContrato.Name = "editcltContrato";
            editcltContrato.Properties.MaxLength = 50;
            editcltContrato.Size = new Size(88, 20);
            editcltContrato.TabIndex = 129;
            editcltContrato.TabStop = false;
            editcltContrato.Validating += new CancelEventHandler(editcltContrato_Validating);
            // 
            // pictureBox3
            // 
            pictureBox3.Image = global::galriVik.Properties.Resources.go_next;
            pictureBox3.Location = new Point(222, 26);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(35, 29);
            pictureBox3.TabIndex = 136;
            pictureBox3.TabStop = false;
            // 
            // panelSimpleSerie
            // 
            panelSimpleSerie.Controls.Add(comboBoxArtSimple);
            panelSimpleSerie.Controls.Add(label19);
            panelSimpleSerie.Controls.Add(editNumSerieSimple);
            panelSimpleSerie.Controls.Add(label14);
            panelSimpleSerie.Controls.Add(pictureBox4);
            panelSimpleSerie.Controls.Add(label5);
            panelSimpleSerie.Controls.Add(panel5);
            panelSimpleSerie.Location = new Point(246, 80);
            panelSimpleSerie.Name = "panelSimpleSerie";
            panelSimpleSerie.Size = new Size(710, 70);
            panelSimpleSerie.TabIndex = 136;
            // 
            // comboBoxArtSimple
            // 
            comboBoxArtSimple.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxArtSimple.FormattingEnabled = true;
            comboBoxArtSimple.Location = new Point(52, 36);
            comboBoxArtSimple.Name = "comboBoxArtSimple";
            comboBoxArtSimple.Size = new Size(191, 21);
            comboBoxArtSimple.TabIndex = 143;
            comboBoxArtSimple.TabStop = false;
            comboBoxArtSimple.Validating += new CancelEventHandler(comboBoxArtSimple_Validating);
            // 
            // editNumSerieSimple
            // 
            editNumSerieSimple.Location = new Point(94, 7);
            editNumSerieSimple.Name = "editNumSerieSimple";
            editNumSerieSimple.Properties.MaxLength = 50;
            editNumSerieSimple.Size = new Size(149, 20);
            editNumSerieSimple.TabIndex = 137;
            editNumSerieSimple.TabStop = false;
            editNumSerieSimple.Validating += new CancelEventHandler(editNumSerieSimple_Validating);
            // 
            // pictureBox4
            // 
            pictureBox4.Image = global::galriVik.Properties.Resources.go_next;
            pictureBox4.Location = new Point(270, 26);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(35, 29);
            pictureBox4.TabIndex = 136;
            pictureBox4.TabStop = false;
            // 
            // panel5
            // 
            panel5.Controls.Add(comboBoxObraSerie);
            panel5.Controls.Add(label17);
            panel5.Controls.Add(label18);
            panel5.Controls.Add(editDesCltSerie);
            panel5.Controls.Add(editCltserie);
            panel5.Location = new Point(327, 3);
            panel5.Name = "panel5";
            panel5.Size = new Size(380, 64);
            panel5.TabIndex = 128;
            // 
            // comboBoxObraSerie
            // 
            comboBoxObraSerie.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxObraSerie.FormattingEnabled = true;
            comboBoxObraSerie.Location = new Point(51, 33);
            comboBoxObraSerie.Name = "comboBoxObraSerie";
            comboBoxObraSerie.Size = new Size(323, 21);
            comboBoxObraSerie.TabIndex = 139;
            comboBoxObraSerie.Validating += new CancelEventHandler(comboBoxObraSerie_Validating);
            // 
            // editDesCltSerie
            // 
            editDesCltSerie.Location = new Point(145, 4);
            editDesCltSerie.Name = "editDesCltSerie";
            editDesCltSerie.Properties.MaxLength = 250;
            editDesCltSerie.Properties.ReadOnly = true;
            editDesCltSerie.Size = new Size(229, 20);
            editDesCltSerie.TabIndex = 130;
            editDesCltSerie.TabStop = false;
            // 
            // editCltserie
            // 
            editCltserie.Location = new Point(51, 4);
            editCltserie.Name = "editCltserie";
            editCltserie.Properties.MaxLength = 50;
            editCltserie.Size = new Size(88, 20);
            editCltserie.TabIndex = 138;
            editCltserie.TabStop = false;
            editCltserie.Validating += new CancelEventHandler(editCltserie_Validating);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(panelMovimientoSalida);
            groupBox1.Controls.Add(label36);
            groupBox1.Location = new Point(518, 174);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(442, 185);
            groupBox1.TabIndex = 137;
            groupBox1.TabStop = false;
            groupBox1.Text = "Movimiento Salida";
            // 
            // panelMovimientoSalida
            // 
            panelMovimientoSalida.Controls.Add(editObradesSalida);
            panelMovimientoSalida.Controls.Add(label37);
            panelMovimientoSalida.Controls.Add(editObraCodSalida);
            panelMovimientoSalida.Controls.Add(editcodArtSalida);
            panelMovimientoSalida.Controls.Add(label38);
            panelMovimientoSalida.Controls.Add(editdesClienteSalida);
            panelMovimientoSalida.Controls.Add(label39);
            panelMovimientoSalida.Controls.Add(editcodClienteSalida);
            panelMovimientoSalida.Controls.Add(label40);
            panelMovimientoSalida.Controls.Add(editcodAlmacenSalida);
            panelMovimientoSalida.Controls.Add(label41);
            panelMovimientoSalida.Controls.Add(editModeloSalida);
            panelMovimientoSalida.Controls.Add(editdesAlmacenSalida);
            panelMovimientoSalida.Controls.Add(editNumSerieSalida);
            panelMovimientoSalida.Controls.Add(label42);
            panelMovimientoSalida.Location = new Point(6, 20);
            panelMovimientoSalida.Name = "panelMovimientoSalida";
            panelMovimientoSalida.Size = new Size(430, 159);
            panelMovimientoSalida.TabIndex = 178;
            // 
            // editObradesSalida
            // 
            editObradesSalida.Location = new Point(189, 56);
            editObradesSalida.Name = "editObradesSalida";
            editObradesSalida.Properties.MaxLength = 250;
            editObradesSalida.Properties.ReadOnly = true;
            editObradesSalida.Size = new Size(229, 20);
            editObradesSalida.TabIndex = 167;
            editObradesSalida.TabStop = false;
            editObradesSalida.Tag = "S";
            // 
            // editObraCodSalida
            // 
            editObraCodSalida.Location = new Point(93, 56);
            editObraCodSalida.Name = "editObraCodSalida";
            editObraCodSalida.Properties.MaxLength = 50;
            editObraCodSalida.Properties.ReadOnly = true;
            editObraCodSalida.Size = new Size(88, 20);
            editObraCodSalida.TabIndex = 165;
            editObraCodSalida.TabStop = false;
            editObraCodSalida.Tag = "S";
            // 
            // editcodArtSalida
            // 
            editcodArtSalida.Location = new Point(93, 134);
            editcodArtSalida.Name = "editcodArtSalida";
            editcodArtSalida.Properties.MaxLength = 50;
            editcodArtSalida.Properties.ReadOnly = true;
            editcodArtSalida.Size = new Size(146, 20);
            editcodArtSalida.TabIndex = 163;
            editcodArtSalida.TabStop = false;
            editcodArtSalida.Tag = "S";
            // 
            // editdesClienteSalida
            // 
            editdesClienteSalida.Location = new Point(189, 30);
            editdesClienteSalida.Name = "editdesClienteSalida";
            editdesClienteSalida.Properties.MaxLength = 250;
            editdesClienteSalida.Properties.ReadOnly = true;
            editdesClienteSalida.Size = new Size(229, 20);
            editdesClienteSalida.TabIndex = 162;
            editdesClienteSalida.TabStop = false;
            editdesClienteSalida.Tag = "S";
            // 
            // editcodClienteSalida
            // 
            editcodClienteSalida.Location = new Point(93, 29);
            editcodClienteSalida.Name = "editcodClienteSalida";
            editcodClienteSalida.Properties.MaxLength = 50;
            editcodClienteSalida.Properties.ReadOnly = true;
            editcodClienteSalida.Size = new Size(88, 20);
            editcodClienteSalida.TabIndex = 160;
            editcodClienteSalida.TabStop = false;
            editcodClienteSalida.Tag = "S";
            // 
            // editcodAlmacenSalida
            // 
            editcodAlmacenSalida.Location = new Point(93, 4);
            editcodAlmacenSalida.Name = "editcodAlmacenSalida";
            editcodAlmacenSalida.Properties.MaxLength = 50;
            editcodAlmacenSalida.Properties.ReadOnly = true;
            editcodAlmacenSalida.Size = new Size(38, 20);
            editcodAlmacenSalida.TabIndex = 153;
            editcodAlmacenSalida.TabStop = false;
            editcodAlmacenSalida.Tag = "S";
            // 
            // editModeloSalida
            // 
            editModeloSalida.Location = new Point(93, 108);
            editModeloSalida.Name = "editModeloSalida";
            editModeloSalida.Properties.MaxLength = 250;
            editModeloSalida.Properties.ReadOnly = true;
            editModeloSalida.Size = new Size(246, 20);
            editModeloSalida.TabIndex = 158;
            editModeloSalida.TabStop = false;
            editModeloSalida.Tag = "S";
            // 
            // editdesAlmacenSalida
            // 
            editdesAlmacenSalida.Location = new Point(137, 4);
            editdesAlmacenSalida.Name = "editdesAlmacenSalida";
            editdesAlmacenSalida.Properties.MaxLength = 250;
            editdesAlmacenSalida.Properties.ReadOnly = true;
            editdesAlmacenSalida.Size = new Size(166, 20);
            editdesAlmacenSalida.TabIndex = 154;
            editdesAlmacenSalida.TabStop = false;
            editdesAlmacenSalida.Tag = "S";
            // 
            // editNumSerieSalida
            // 
            editNumSerieSalida.Location = new Point(93, 82);
            editNumSerieSalida.Name = "editNumSerieSalida";
            editNumSerieSalida.Properties.MaxLength = 50;
            editNumSerieSalida.Properties.ReadOnly = true;
            editNumSerieSalida.Size = new Size(146, 20);
            editNumSerieSalida.TabIndex = 156;
            editNumSerieSalida.TabStop = false;
            editNumSerieSalida.Tag = "S";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label36.Location = new Point(182, 75);
            label36.Name = "label36";
            label36.Size = new Size(67, 17);
            label36.TabIndex = 0;
            label36.Text = "NINGUNO";
            // 
            // GridMovimientos
            // 
            GridMovimientos.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            GridMovimientos.ContextMenuStrip = contextMenuStrip1;
            GridMovimientos.Location = new Point(26, 433);
            GridMovimientos.MainView = gridView1;
            GridMovimientos.Margin = new Padding(0);
            GridMovimientos.Name = "GridMovimientos";
            GridMovimientos.Size = new Size(958, 276);
            GridMovimientos.TabIndex = 138;
            GridMovimientos.ViewCollection.AddRange(new BaseView[] { gridView1 });
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { contraerTodoToolStripMenuItem, expandirTodoToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(153, 48);
            // 
            // contraerTodoToolStripMenuItem
            // 
            contraerTodoToolStripMenuItem.Name = "contraerTodoToolStripMenuItem";
            contraerTodoToolStripMenuItem.Size = new Size(152, 22);
            contraerTodoToolStripMenuItem.Text = "Contraer Todo.";
            contraerTodoToolStripMenuItem.Click += new EventHandler(contraerTodoToolStripMenuItem_Click);
            // 
            // expandirTodoToolStripMenuItem
            // 
            expandirTodoToolStripMenuItem.Name = "expandirTodoToolStripMenuItem";
            expandirTodoToolStripMenuItem.Size = new Size(152, 22);
            expandirTodoToolStripMenuItem.Text = "Expandir Todo.";
            expandirTodoToolStripMenuItem.Click += new EventHandler(expandirTodoToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colTipo, colClienteFk, colObraFk, colCodalmacen, colComentarios, colFechaMovimiento, colContratoFk, colnumserie, colModelo, codArticulo, colArticulo, colclientecod, colclientenombre, colObra, colAlmacen, coltipoentra });
            fc1.Appearance.ForeColor = Color.FromArgb(0, 0, 192);
            fc1.Appearance.Options.UseForeColor = true;
            fc1.Column = coltipoentra;
            fc1.Condition = FormatConditionEnum.Expression;
            fc1.Expression = "[Tipo]== 0";
            fc2.Appearance.ForeColor = Color.FromArgb(0, 192, 0);
            fc2.Appearance.Options.UseForeColor = true;
            fc2.Column = coltipoentra;
            fc2.Condition = FormatConditionEnum.Expression;
            fc2.Expression = "[Tipo] != 0";
            gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] { fc1, fc2 });
            gridView1.GridControl = GridMovimientos;
            gridView1.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsCustomization.AllowRowSizing = true;
            gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            gridView1.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            gridView1.OptionsView.RowAutoHeight = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowDetailButtons = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.Name = "colId";
            // 
            // colTipo
            // 
            colTipo.FieldName = "Tipo";
            colTipo.Name = "colTipo";
            // 
            // colClienteFk
            // 
            colClienteFk.FieldName = "ClienteFk";
            colClienteFk.Name = "colClienteFk";
            // 
            // colObraFk
            // 
            colObraFk.FieldName = "ObraFk";
            colObraFk.Name = "colObraFk";
            // 
            // colCodalmacen
            // 
            colCodalmacen.Caption = "Cod.Almacen";
            colCodalmacen.FieldName = "Codalmacen";
            colCodalmacen.Name = "colCodalmacen";
            // 
            // colComentarios
            // 
            colComentarios.FieldName = "Comentarios";
            colComentarios.Name = "colComentarios";
            // 
            // colFechaMovimiento
            // 
            colFechaMovimiento.Caption = "Fecha";
            colFechaMovimiento.FieldName = "FechaMovimiento";
            colFechaMovimiento.Name = "colFechaMovimiento";
            colFechaMovimiento.Visible = true;
            colFechaMovimiento.VisibleIndex = 10;
            // 
            // colContratoFk
            // 
            colContratoFk.Caption = "Contrato";
            colContratoFk.FieldName = "ContratoFk";
            colContratoFk.Name = "colContratoFk";
            colContratoFk.Visible = true;
            colContratoFk.VisibleIndex = 0;
            // 
            // colnumserie
            // 
            colnumserie.Caption = "Numero Serie";
            colnumserie.FieldName = "Numserie";
            colnumserie.Name = "colnumserie";
            colnumserie.Visible = true;
            colnumserie.VisibleIndex = 1;
            // 
            // colModelo
            // 
            colModelo.Caption = "Modelo";
            colModelo.FieldName = "Modelo";
            colModelo.Name = "colModelo";
            colModelo.Visible = true;
            colModelo.VisibleIndex = 2;
            // 
            // codArticulo
            // 
            codArticulo.Caption = "Cod.Articulo";
            codArticulo.FieldName = "Codarticulo";
            codArticulo.Name = "codArticulo";
            codArticulo.Visible = true;
            codArticulo.VisibleIndex = 5;
            // 
            // colArticulo
            // 
            colArticulo.Caption = "Articulo";
            colArticulo.FieldName = "Articulo";
            colArticulo.Name = "colArticulo";
            colArticulo.Visible = true;
            colArticulo.VisibleIndex = 6;
            // 
            // colclientecod
            // 
            colclientecod.Caption = "Cod.Cliente";
            colclientecod.FieldName = "Codcliente";
            colclientecod.Name = "colclientecod";
            colclientecod.Visible = true;
            colclientecod.VisibleIndex = 7;
            // 
            // colclientenombre
            // 
            colclientenombre.Caption = "Cliente ";
            colclientenombre.FieldName = "Cliente";
            colclientenombre.Name = "colclientenombre";
            colclientenombre.Visible = true;
            colclientenombre.VisibleIndex = 8;
            // 
            // colObra
            // 
            colObra.Caption = "Obra";
            colObra.FieldName = "Obra";
            colObra.Name = "colObra";
            colObra.Visible = true;
            colObra.VisibleIndex = 9;
            // 
            // colAlmacen
            // 
            colAlmacen.Caption = "Almacen";
            colAlmacen.FieldName = "Almacen";
            colAlmacen.Name = "colAlmacen";
            colAlmacen.Visible = true;
            colAlmacen.VisibleIndex = 3;
            // 
            // erpMovimientosExtintoresCollection1
            // 
            erpMovimientosExtintoresCollection1.AllowDelete = true;
            erpMovimientosExtintoresCollection1.AllowEdit = true;
            erpMovimientosExtintoresCollection1.AllowNew = true;
            erpMovimientosExtintoresCollection1.EnableHierarchicalBinding = true;
            erpMovimientosExtintoresCollection1.Filter = "";
            erpMovimientosExtintoresCollection1.RowStateFilter = DataViewRowState.None;
            erpMovimientosExtintoresCollection1.Sort = "";
            // 
            // eRP_ServiciosBindingNavigator
            // 
            eRP_ServiciosBindingNavigator.AddNewItem = null;
            eRP_ServiciosBindingNavigator.CountItem = null;
            eRP_ServiciosBindingNavigator.DeleteItem = null;
            eRP_ServiciosBindingNavigator.Dock = DockStyle.Bottom;
            eRP_ServiciosBindingNavigator.ImageScalingSize = new Size(22, 22);
            eRP_ServiciosBindingNavigator.Items.AddRange(new ToolStripItem[] { btnacepta, toolStripSeparator1, toolStripDropDownButton1, toolStripSeparator3, bExcel, toolStripSeparator4, bImprimirRejilla, separador1, btncontrato, toolStripSeparator5, bBuscar, toolStripSeparator2, bSalir, separador2 });
            eRP_ServiciosBindingNavigator.Location = new Point(0, 721);
            eRP_ServiciosBindingNavigator.MoveFirstItem = null;
            eRP_ServiciosBindingNavigator.MoveLastItem = null;
            eRP_ServiciosBindingNavigator.MoveNextItem = null;
            eRP_ServiciosBindingNavigator.MovePreviousItem = null;
            eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
            eRP_ServiciosBindingNavigator.PositionItem = null;
            eRP_ServiciosBindingNavigator.Size = new Size(1008, 29);
            eRP_ServiciosBindingNavigator.TabIndex = 175;
            eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
            eRP_ServiciosBindingNavigator.RefreshItems += new EventHandler(eRP_ServiciosBindingNavigator_RefreshItems);
            // 
            // btnacepta
            // 
            btnacepta.Image = (Image)resources.GetObject("btnacepta.Image");
            btnacepta.ImageTransparentColor = Color.Magenta;
            btnacepta.Name = "btnacepta";
            btnacepta.Size = new Size(160, 26);
            btnacepta.Text = "Confirmar Movimientos";
            btnacepta.Click += new EventHandler(btnacepta_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 29);
            // 
            // toolStripDropDownButton1
            // 
            toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { guardarVistaToolStripMenuItem, personalizarVistaToolStripMenuItem, listaConfiguraciones, desactivarVistaToolStripMenuItem });
            toolStripDropDownButton1.Image = Resource22.doc_flecha;
            toolStripDropDownButton1.ImageScaling = ToolStripItemImageScaling.None;
            toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            toolStripDropDownButton1.Size = new Size(124, 26);
            toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            guardarVistaToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.G;
            guardarVistaToolStripMenuItem.Size = new Size(232, 22);
            guardarVistaToolStripMenuItem.Text = "Guardar vista";
            guardarVistaToolStripMenuItem.Click += new EventHandler(guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            personalizarVistaToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.P;
            personalizarVistaToolStripMenuItem.Size = new Size(232, 22);
            personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            personalizarVistaToolStripMenuItem.Click += new EventHandler(personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            listaConfiguraciones.Name = "listaConfiguraciones";
            listaConfiguraciones.ShortcutKeys = Keys.Control | Keys.C;
            listaConfiguraciones.Size = new Size(232, 22);
            listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            desactivarVistaToolStripMenuItem.Size = new Size(232, 22);
            desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            desactivarVistaToolStripMenuItem.Click += new EventHandler(desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(6, 29);
            toolStripSeparator3.Visible = false;
            // 
            // bExcel
            // 
            bExcel.Image = Resource22.x_office_spreadsheet;
            bExcel.ImageTransparentColor = Color.Magenta;
            bExcel.Name = "bExcel";
            bExcel.Size = new Size(122, 26);
            bExcel.Text = "F6 Exportar Excel";
            bExcel.Click += new EventHandler(bExcel_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(6, 29);
            // 
            // bImprimirRejilla
            // 
            bImprimirRejilla.Image = Resource22.document_print;
            bImprimirRejilla.ImageScaling = ToolStripItemImageScaling.None;
            bImprimirRejilla.ImageTransparentColor = Color.Magenta;
            bImprimirRejilla.Name = "bImprimirRejilla";
            bImprimirRejilla.Size = new Size(113, 26);
            bImprimirRejilla.Text = "Imprimir Rejilla";
            bImprimirRejilla.Click += new EventHandler(bImprimirRejilla_Click);
            // 
            // separador1
            // 
            separador1.Name = "separador1";
            separador1.Size = new Size(6, 29);
            separador1.Visible = false;
            // 
            // btncontrato
            // 
            btncontrato.Image = Resource32.edit_paste;
            btncontrato.ImageTransparentColor = Color.Magenta;
            btncontrato.Name = "btncontrato";
            btncontrato.Size = new Size(160, 26);
            btncontrato.Text = "( Ctrl + E) Ver Elementos";
            btncontrato.Click += new EventHandler(btncontrato_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(6, 29);
            // 
            // bBuscar
            // 
            bBuscar.Image = Resource22.system_search;
            bBuscar.ImageScaling = ToolStripItemImageScaling.None;
            bBuscar.ImageTransparentColor = Color.Magenta;
            bBuscar.Name = "bBuscar";
            bBuscar.Size = new Size(89, 26);
            bBuscar.Text = "F12 Buscar";
            bBuscar.Click += new EventHandler(bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 29);
            // 
            // bSalir
            // 
            bSalir.Image = Resource22.bSalir;
            bSalir.ImageTransparentColor = Color.Transparent;
            bSalir.Name = "bSalir";
            bSalir.Size = new Size(78, 26);
            bSalir.Text = "ESC Salir";
            bSalir.Click += new EventHandler(bSalir_Click);
            // 
            // separador2
            // 
            separador2.Name = "separador2";
            separador2.Size = new Size(6, 29);
            separador2.Visible = false;
            // 
            // panel3
            // 
            panel3.Controls.Add(panel7);
            panel3.Controls.Add(toolStrip2);
            panel3.Location = new Point(26, 395);
            panel3.Name = "panel3";
            panel3.Size = new Size(957, 35);
            panel3.TabIndex = 176;
            // 
            // panel7
            // 
            panel7.Controls.Add(textEdit6);
            panel7.Controls.Add(label29);
            panel7.Controls.Add(textEdit7);
            panel7.Controls.Add(textEdit8);
            panel7.Controls.Add(label30);
            panel7.Controls.Add(textEdit9);
            panel7.Controls.Add(label31);
            panel7.Controls.Add(textEdit10);
            panel7.Controls.Add(label32);
            panel7.Controls.Add(textEdit11);
            panel7.Controls.Add(label33);
            panel7.Controls.Add(textEdit12);
            panel7.Controls.Add(textEdit13);
            panel7.Controls.Add(textEdit14);
            panel7.Controls.Add(label34);
            panel7.Location = new Point(467, 38);
            panel7.Name = "panel7";
            panel7.Size = new Size(430, 162);
            panel7.TabIndex = 178;
            // 
            // textEdit6
            // 
            textEdit6.Location = new Point(189, 56);
            textEdit6.Name = "textEdit6";
            textEdit6.Properties.MaxLength = 250;
            textEdit6.Properties.ReadOnly = true;
            textEdit6.Size = new Size(229, 20);
            textEdit6.TabIndex = 167;
            textEdit6.TabStop = false;
            // 
            // textEdit7
            // 
            textEdit7.Location = new Point(93, 56);
            textEdit7.Name = "textEdit7";
            textEdit7.Properties.MaxLength = 50;
            textEdit7.Properties.ReadOnly = true;
            textEdit7.Size = new Size(88, 20);
            textEdit7.TabIndex = 165;
            textEdit7.TabStop = false;
            // 
            // textEdit8
            // 
            textEdit8.Location = new Point(93, 134);
            textEdit8.Name = "textEdit8";
            textEdit8.Properties.MaxLength = 50;
            textEdit8.Properties.ReadOnly = true;
            textEdit8.Size = new Size(146, 20);
            textEdit8.TabIndex = 163;
            textEdit8.TabStop = false;
            // 
            // textEdit9
            // 
            textEdit9.Location = new Point(189, 30);
            textEdit9.Name = "textEdit9";
            textEdit9.Properties.MaxLength = 250;
            textEdit9.Properties.ReadOnly = true;
            textEdit9.Size = new Size(229, 20);
            textEdit9.TabIndex = 162;
            textEdit9.TabStop = false;
            // 
            // textEdit10
            // 
            textEdit10.Location = new Point(93, 29);
            textEdit10.Name = "textEdit10";
            textEdit10.Properties.MaxLength = 50;
            textEdit10.Properties.ReadOnly = true;
            textEdit10.Size = new Size(88, 20);
            textEdit10.TabIndex = 160;
            textEdit10.TabStop = false;
            // 
            // textEdit11
            // 
            textEdit11.Location = new Point(93, 4);
            textEdit11.Name = "textEdit11";
            textEdit11.Properties.MaxLength = 50;
            textEdit11.Properties.ReadOnly = true;
            textEdit11.Size = new Size(38, 20);
            textEdit11.TabIndex = 153;
            textEdit11.TabStop = false;
            // 
            // textEdit12
            // 
            textEdit12.Location = new Point(93, 108);
            textEdit12.Name = "textEdit12";
            textEdit12.Properties.MaxLength = 250;
            textEdit12.Properties.ReadOnly = true;
            textEdit12.Size = new Size(246, 20);
            textEdit12.TabIndex = 158;
            textEdit12.TabStop = false;
            // 
            // textEdit13
            // 
            textEdit13.Location = new Point(137, 4);
            textEdit13.Name = "textEdit13";
            textEdit13.Properties.MaxLength = 250;
            textEdit13.Properties.ReadOnly = true;
            textEdit13.Size = new Size(166, 20);
            textEdit13.TabIndex = 154;
            textEdit13.TabStop = false;
            // 
            // textEdit14
            // 
            textEdit14.Location = new Point(93, 82);
            textEdit14.Name = "textEdit14";
            textEdit14.Properties.MaxLength = 50;
            textEdit14.Properties.ReadOnly = true;
            textEdit14.Size = new Size(146, 20);
            textEdit14.TabIndex = 156;
            textEdit14.TabStop = false;
            // 
            // toolStrip2
            // 
            toolStrip2.AutoSize = false;
            toolStrip2.Dock = DockStyle.Bottom;
            toolStrip2.Items.AddRange(new ToolStripItem[] { bNuevoDetalle, bEliminarDetalle, bRefrescar });
            toolStrip2.Location = new Point(0, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(957, 35);
            toolStrip2.TabIndex = 1;
            toolStrip2.Text = "toolStrip2";
            // 
            // bNuevoDetalle
            // 
            bNuevoDetalle.Image = Resource22.list_add;
            bNuevoDetalle.ImageScaling = ToolStripItemImageScaling.None;
            bNuevoDetalle.Name = "bNuevoDetalle";
            bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            bNuevoDetalle.Size = new Size(157, 32);
            bNuevoDetalle.Text = "F10 Añadir Movimiento";
            bNuevoDetalle.ToolTipText = "F10";
            bNuevoDetalle.Click += new EventHandler(bNuevoDetalle_Click);
            // 
            // bEliminarDetalle
            // 
            bEliminarDetalle.Image = Resource22.process_stop;
            bEliminarDetalle.ImageScaling = ToolStripItemImageScaling.None;
            bEliminarDetalle.Name = "bEliminarDetalle";
            bEliminarDetalle.RightToLeftAutoMirrorImage = true;
            bEliminarDetalle.Size = new Size(159, 32);
            bEliminarDetalle.Text = "F9 Eliminar Movimiento";
            bEliminarDetalle.Click += new EventHandler(bEliminarDetalle_Click);
            // 
            // bRefrescar
            // 
            bRefrescar.Image = global::galriVik.Properties.Resources._1444772218_view_refresh;
            bRefrescar.ImageScaling = ToolStripItemImageScaling.None;
            bRefrescar.Name = "bRefrescar";
            bRefrescar.RightToLeftAutoMirrorImage = true;
            bRefrescar.Size = new Size(96, 32);
            bRefrescar.Text = "F5 Refrescar";
            bRefrescar.Click += new EventHandler(bRefrescar_Click);
            // 
            // erpVistaVidaLoteCollection1
            // 
            erpVistaVidaLoteCollection1.AllowDelete = true;
            erpVistaVidaLoteCollection1.AllowEdit = true;
            erpVistaVidaLoteCollection1.AllowNew = true;
            erpVistaVidaLoteCollection1.EnableHierarchicalBinding = true;
            erpVistaVidaLoteCollection1.Filter = "";
            erpVistaVidaLoteCollection1.RowStateFilter = DataViewRowState.None;
            erpVistaVidaLoteCollection1.Sort = "";
            // 
            // FrmMovimientoExtintores
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1008, 750);
            Name = "FrmMovimientoExtintores";
            Text = "Movimientos Extintores";
            Titulo = "Movimientos Extintores";
            FormClosing += new FormClosingEventHandler(FrmMovimientoExtintores_FormClosing);
            Load += new EventHandler(FrmMovimientoExtintores_Load);
            Shown += new EventHandler(FrmMovimientoExtintores_Shown);
            KeyUp += new KeyEventHandler(FrmMovimientoExtintores_KeyUp);
            Controls.SetChildIndex(pannel3, 0);
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            pannel3.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            panelMovimientoEntrada.ResumeLayout(false);
            panelMovimientoEntrada.PerformLayout();
            ((ISupportInitialize)editDesObraEntrada.Properties).EndInit();
            ((ISupportInitialize)editCodObraEntrada.Properties).EndInit();
            ((ISupportInitialize)editcodArtEntrada.Properties).EndInit();
            ((ISupportInitialize)editdesClienteEntrada.Properties).EndInit();
            ((ISupportInitialize)editcodClienteEntrada.Properties).EndInit();
            ((ISupportInitialize)editCodAlmEntrada.Properties).EndInit();
            ((ISupportInitialize)editModeloEntrada.Properties).EndInit();
            ((ISupportInitialize)editDesAlmacenEntrada.Properties).EndInit();
            ((ISupportInitialize)editNumSerieEntrada.Properties).EndInit();
            garreRaterContrato.ResumeLayout(false);
            garreRaterContrato.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)editcontratoInterServ.Properties).EndInit();
            ((ISupportInitialize)editcontratoInterClt.Properties).EndInit();
            ((ISupportInitialize)editNumSerieClt.Properties).EndInit();
            garreRaterNumSerie.ResumeLayout(false);
            garreRaterNumSerie.PerformLayout();
            ((ISupportInitialize)editNumSerieServ.Properties).EndInit();
            ((ISupportInitialize)pictureBox2).EndInit();
            groupBox3.ResumeLayout(false);
            panelSimpleContrato.ResumeLayout(false);
            panelSimpleContrato.PerformLayout();
            ((ISupportInitialize)editContratoSimple.Properties).EndInit();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            ((ISupportInitialize)desCltContrato.Properties).EndInit();
            ((ISupportInitialize)editcltContrato.Properties).EndInit();
            ((ISupportInitialize)pictureBox3).EndInit();
            panelSimpleSerie.ResumeLayout(false);
            panelSimpleSerie.PerformLayout();
            ((ISupportInitialize)editNumSerieSimple.Properties).EndInit();
            ((ISupportInitialize)pictureBox4).EndInit();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ((ISupportInitialize)editDesCltSerie.Properties).EndInit();
            ((ISupportInitialize)editCltserie.Properties).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panelMovimientoSalida.ResumeLayout(false);
            panelMovimientoSalida.PerformLayout();
            ((ISupportInitialize)editObradesSalida.Properties).EndInit();
            ((ISupportInitialize)editObraCodSalida.Properties).EndInit();
            ((ISupportInitialize)editcodArtSalida.Properties).EndInit();
            ((ISupportInitialize)editdesClienteSalida.Properties).EndInit();
            ((ISupportInitialize)editcodClienteSalida.Properties).EndInit();
            ((ISupportInitialize)editcodAlmacenSalida.Properties).EndInit();
            ((ISupportInitialize)editModeloSalida.Properties).EndInit();
            ((ISupportInitialize)editdesAlmacenSalida.Properties).EndInit();
            ((ISupportInitialize)editNumSerieSalida.Properties).EndInit();
            ((ISupportInitialize)GridMovimientos).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)eRP_ServiciosBindingNavigator).EndInit();
            eRP_ServiciosBindingNavigator.ResumeLayout(false);
            eRP_ServiciosBindingNavigator.PerformLayout();
            panel3.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            ((ISupportInitialize)textEdit6.Properties).EndInit();
            ((ISupportInitialize)textEdit7.Properties).EndInit();
            ((ISupportInitialize)textEdit8.Properties).EndInit();
            ((ISupportInitialize)textEdit9.Properties).EndInit();
            ((ISupportInitialize)textEdit10.Properties).EndInit();
            ((ISupportInitialize)textEdit11.Properties).EndInit();
            ((ISupportInitialize)textEdit12.Properties).EndInit();
            ((ISupportInitialize)textEdit13.Properties).EndInit();
            ((ISupportInitialize)textEdit14.Properties).EndInit();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
