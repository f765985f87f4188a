namespace galriVik.PedCliente
{
    partial class FrmPedidoClienteTactil
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPedidoClienteTactil));
            System.Windows.Forms.Label labelcod;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label11;
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.paneldatos = new System.Windows.Forms.Panel();
            this.editprioridad = new DevExpress.XtraEditors.TextEdit();
            this.editimporte = new DevExpress.XtraEditors.TextEdit();
            this.editcontacto = new DevExpress.XtraEditors.TextEdit();
            this.edttelefono = new DevExpress.XtraEditors.TextEdit();
            this.editlocalidad = new DevExpress.XtraEditors.TextEdit();
            this.edtprovincia = new DevExpress.XtraEditors.TextEdit();
            this.editrazon = new DevExpress.XtraEditors.TextEdit();
            this.edicodcliente = new DevExpress.XtraEditors.TextEdit();
            this.editpreparado = new DevExpress.XtraEditors.TextEdit();
            this.edtpreferente = new DevExpress.XtraEditors.TextEdit();
            this.edittrasporte = new DevExpress.XtraEditors.TextEdit();
            this.editfecha = new DevExpress.XtraEditors.TextEdit();
            this.editpedidonum = new DevExpress.XtraEditors.TextEdit();
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_PEDIDO_CLIENTE_LINEASBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pedClienteDS = new TiendaDatos.PedClienteDS();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnpiezasregistradas = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnordentrabajo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnImprimir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnescape = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPedCliLinea_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_pedido_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_CodArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_Atributo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_Atributo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_movimiento_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_LoteProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_Precio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_Cantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_PorcDto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_PorcIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_FechaCaducidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_DctoLineal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_Prodatributo1Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_Prodatributo2Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_ProdCaracteristica1Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_ProdCaracteristica2Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_ProdcodFamilia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_ProdFamiliaDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_CodAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_AlmacenNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_Prodcaduca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_Prodlote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_ProdtallaColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_orden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_prodDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colPedCliLinea_CuotaIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_CuotaIvaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_PrecioIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_TotalIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_Atributo11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_Atributo21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_Caracteristica1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_Caracteristica2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_prodNumSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_RefProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_PdteRecibir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_ReferenciaWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHayStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colstockDisponible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidadalquiler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprecioiva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedCliLinea_servido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestadoorden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            labelcod = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.paneldatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editprioridad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editimporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcontacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edttelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editlocalidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtprovincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editrazon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edicodcliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpreparado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpreferente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edittrasporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpedidonum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).BeginInit();
            this.ERP_PARTESAVISO_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_CLIENTE_LINEASBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedClienteDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelcod
            // 
            labelcod.AutoSize = true;
            labelcod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelcod.Location = new System.Drawing.Point(18, 22);
            labelcod.Name = "labelcod";
            labelcod.Size = new System.Drawing.Size(50, 16);
            labelcod.TabIndex = 143;
            labelcod.Text = "Pedido:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(260, 22);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(159, 16);
            label1.TabIndex = 158;
            label1.Tag = 256;
            label1.Text = "Fecha Entrega / Recogida:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(562, 22);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(68, 16);
            label2.TabIndex = 160;
            label2.Text = "Trasporte:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(700, 22);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(72, 16);
            label3.TabIndex = 162;
            label3.Text = "Preferente:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(842, 22);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(71, 16);
            label4.TabIndex = 164;
            label4.Text = "Preparado:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(17, 61);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(51, 16);
            label5.TabIndex = 166;
            label5.Text = "Cliente:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(526, 58);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(63, 16);
            label6.TabIndex = 169;
            label6.Text = "Provincia:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(722, 58);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(65, 16);
            label7.TabIndex = 171;
            label7.Text = "Localidad:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(243, 104);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(40, 16);
            label8.TabIndex = 173;
            label8.Text = "Tlfos:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new System.Drawing.Point(485, 104);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(62, 16);
            label9.TabIndex = 175;
            label9.Text = "Contacto:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new System.Drawing.Point(809, 104);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(57, 16);
            label10.TabIndex = 177;
            label10.Text = "Importe:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.Location = new System.Drawing.Point(3, 104);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(63, 16);
            label11.TabIndex = 179;
            label11.Text = "Prioridad:";
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControl7);
            this.gradientPanel1.Controls.Add(this.ERP_PARTESAVISO_BindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 681);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_PARTESAVISO_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl7, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Pedido Cliente";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 681);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.paneldatos);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 170);
            this.groupControl1.TabIndex = 30;
            this.groupControl1.Text = "Datos Pedido";
            // 
            // paneldatos
            // 
            this.paneldatos.BackColor = System.Drawing.Color.White;
            this.paneldatos.Controls.Add(this.editprioridad);
            this.paneldatos.Controls.Add(label11);
            this.paneldatos.Controls.Add(this.editimporte);
            this.paneldatos.Controls.Add(label10);
            this.paneldatos.Controls.Add(this.editcontacto);
            this.paneldatos.Controls.Add(label9);
            this.paneldatos.Controls.Add(this.edttelefono);
            this.paneldatos.Controls.Add(label8);
            this.paneldatos.Controls.Add(this.editlocalidad);
            this.paneldatos.Controls.Add(label7);
            this.paneldatos.Controls.Add(this.edtprovincia);
            this.paneldatos.Controls.Add(label6);
            this.paneldatos.Controls.Add(this.editrazon);
            this.paneldatos.Controls.Add(this.edicodcliente);
            this.paneldatos.Controls.Add(label5);
            this.paneldatos.Controls.Add(this.editpreparado);
            this.paneldatos.Controls.Add(label4);
            this.paneldatos.Controls.Add(this.edtpreferente);
            this.paneldatos.Controls.Add(label3);
            this.paneldatos.Controls.Add(this.edittrasporte);
            this.paneldatos.Controls.Add(label2);
            this.paneldatos.Controls.Add(this.editfecha);
            this.paneldatos.Controls.Add(label1);
            this.paneldatos.Controls.Add(this.editpedidonum);
            this.paneldatos.Controls.Add(labelcod);
            this.paneldatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneldatos.Location = new System.Drawing.Point(2, 22);
            this.paneldatos.Name = "paneldatos";
            this.paneldatos.Size = new System.Drawing.Size(1004, 146);
            this.paneldatos.TabIndex = 140;
            // 
            // editprioridad
            // 
            this.editprioridad.Location = new System.Drawing.Point(75, 101);
            this.editprioridad.Name = "editprioridad";
            this.editprioridad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editprioridad.Properties.Appearance.Options.UseFont = true;
            this.editprioridad.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editprioridad.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editprioridad.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editprioridad.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editprioridad.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.editprioridad.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editprioridad.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editprioridad.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editprioridad.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editprioridad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editprioridad.Properties.ReadOnly = true;
            this.editprioridad.Size = new System.Drawing.Size(162, 22);
            this.editprioridad.TabIndex = 180;
            this.editprioridad.TabStop = false;
            // 
            // editimporte
            // 
            this.editimporte.Location = new System.Drawing.Point(873, 101);
            this.editimporte.Name = "editimporte";
            this.editimporte.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editimporte.Properties.Appearance.Options.UseFont = true;
            this.editimporte.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editimporte.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editimporte.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editimporte.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editimporte.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.editimporte.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editimporte.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editimporte.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editimporte.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editimporte.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editimporte.Properties.ReadOnly = true;
            this.editimporte.Size = new System.Drawing.Size(104, 22);
            this.editimporte.TabIndex = 178;
            this.editimporte.TabStop = false;
            // 
            // editcontacto
            // 
            this.editcontacto.Location = new System.Drawing.Point(554, 101);
            this.editcontacto.Name = "editcontacto";
            this.editcontacto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcontacto.Properties.Appearance.Options.UseFont = true;
            this.editcontacto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcontacto.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcontacto.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcontacto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcontacto.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.editcontacto.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcontacto.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editcontacto.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editcontacto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editcontacto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcontacto.Properties.ReadOnly = true;
            this.editcontacto.Size = new System.Drawing.Size(249, 22);
            this.editcontacto.TabIndex = 176;
            this.editcontacto.TabStop = false;
            // 
            // edttelefono
            // 
            this.edttelefono.Location = new System.Drawing.Point(290, 101);
            this.edttelefono.Name = "edttelefono";
            this.edttelefono.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edttelefono.Properties.Appearance.Options.UseFont = true;
            this.edttelefono.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edttelefono.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edttelefono.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edttelefono.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edttelefono.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edttelefono.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edttelefono.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.edttelefono.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edttelefono.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edttelefono.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edttelefono.Properties.ReadOnly = true;
            this.edttelefono.Size = new System.Drawing.Size(189, 22);
            this.edttelefono.TabIndex = 174;
            this.edttelefono.TabStop = false;
            // 
            // editlocalidad
            // 
            this.editlocalidad.Location = new System.Drawing.Point(797, 55);
            this.editlocalidad.Name = "editlocalidad";
            this.editlocalidad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editlocalidad.Properties.Appearance.Options.UseFont = true;
            this.editlocalidad.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editlocalidad.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editlocalidad.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editlocalidad.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editlocalidad.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.editlocalidad.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editlocalidad.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editlocalidad.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editlocalidad.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editlocalidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editlocalidad.Properties.ReadOnly = true;
            this.editlocalidad.Size = new System.Drawing.Size(180, 22);
            this.editlocalidad.TabIndex = 172;
            this.editlocalidad.TabStop = false;
            // 
            // edtprovincia
            // 
            this.edtprovincia.Location = new System.Drawing.Point(601, 55);
            this.edtprovincia.Name = "edtprovincia";
            this.edtprovincia.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtprovincia.Properties.Appearance.Options.UseFont = true;
            this.edtprovincia.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtprovincia.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtprovincia.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtprovincia.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtprovincia.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtprovincia.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtprovincia.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.edtprovincia.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtprovincia.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtprovincia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtprovincia.Properties.ReadOnly = true;
            this.edtprovincia.Size = new System.Drawing.Size(116, 22);
            this.edtprovincia.TabIndex = 170;
            this.edtprovincia.TabStop = false;
            // 
            // editrazon
            // 
            this.editrazon.Location = new System.Drawing.Point(170, 58);
            this.editrazon.Name = "editrazon";
            this.editrazon.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editrazon.Properties.Appearance.Options.UseFont = true;
            this.editrazon.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editrazon.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editrazon.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editrazon.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editrazon.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.editrazon.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editrazon.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editrazon.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editrazon.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editrazon.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editrazon.Properties.ReadOnly = true;
            this.editrazon.Size = new System.Drawing.Size(346, 22);
            this.editrazon.TabIndex = 168;
            this.editrazon.TabStop = false;
            // 
            // edicodcliente
            // 
            this.edicodcliente.Location = new System.Drawing.Point(75, 58);
            this.edicodcliente.Name = "edicodcliente";
            this.edicodcliente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edicodcliente.Properties.Appearance.Options.UseFont = true;
            this.edicodcliente.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edicodcliente.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edicodcliente.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edicodcliente.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edicodcliente.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edicodcliente.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edicodcliente.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.edicodcliente.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edicodcliente.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edicodcliente.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edicodcliente.Properties.ReadOnly = true;
            this.edicodcliente.Size = new System.Drawing.Size(89, 22);
            this.edicodcliente.TabIndex = 167;
            this.edicodcliente.TabStop = false;
            // 
            // editpreparado
            // 
            this.editpreparado.Location = new System.Drawing.Point(920, 19);
            this.editpreparado.Name = "editpreparado";
            this.editpreparado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editpreparado.Properties.Appearance.Options.UseFont = true;
            this.editpreparado.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editpreparado.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editpreparado.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editpreparado.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editpreparado.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.editpreparado.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editpreparado.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editpreparado.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editpreparado.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editpreparado.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editpreparado.Properties.ReadOnly = true;
            this.editpreparado.Size = new System.Drawing.Size(57, 22);
            this.editpreparado.TabIndex = 165;
            this.editpreparado.TabStop = false;
            // 
            // edtpreferente
            // 
            this.edtpreferente.Location = new System.Drawing.Point(779, 19);
            this.edtpreferente.Name = "edtpreferente";
            this.edtpreferente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtpreferente.Properties.Appearance.Options.UseFont = true;
            this.edtpreferente.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtpreferente.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtpreferente.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtpreferente.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtpreferente.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtpreferente.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtpreferente.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.edtpreferente.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtpreferente.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtpreferente.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtpreferente.Properties.ReadOnly = true;
            this.edtpreferente.Size = new System.Drawing.Size(57, 22);
            this.edtpreferente.TabIndex = 163;
            this.edtpreferente.TabStop = false;
            // 
            // edittrasporte
            // 
            this.edittrasporte.Location = new System.Drawing.Point(637, 19);
            this.edittrasporte.Name = "edittrasporte";
            this.edittrasporte.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edittrasporte.Properties.Appearance.Options.UseFont = true;
            this.edittrasporte.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edittrasporte.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edittrasporte.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edittrasporte.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edittrasporte.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edittrasporte.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edittrasporte.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.edittrasporte.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edittrasporte.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edittrasporte.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edittrasporte.Properties.ReadOnly = true;
            this.edittrasporte.Size = new System.Drawing.Size(57, 22);
            this.edittrasporte.TabIndex = 161;
            this.edittrasporte.TabStop = false;
            // 
            // editfecha
            // 
            this.editfecha.Location = new System.Drawing.Point(426, 19);
            this.editfecha.Name = "editfecha";
            this.editfecha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editfecha.Properties.Appearance.Options.UseFont = true;
            this.editfecha.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editfecha.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editfecha.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editfecha.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editfecha.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.editfecha.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editfecha.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editfecha.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfecha.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editfecha.Properties.Mask.EditMask = "g";
            this.editfecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.editfecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editfecha.Properties.ReadOnly = true;
            this.editfecha.Size = new System.Drawing.Size(130, 22);
            this.editfecha.TabIndex = 159;
            this.editfecha.TabStop = false;
            // 
            // editpedidonum
            // 
            this.editpedidonum.Location = new System.Drawing.Point(75, 19);
            this.editpedidonum.Name = "editpedidonum";
            this.editpedidonum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editpedidonum.Properties.Appearance.Options.UseFont = true;
            this.editpedidonum.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editpedidonum.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editpedidonum.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editpedidonum.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editpedidonum.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.editpedidonum.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editpedidonum.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editpedidonum.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editpedidonum.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editpedidonum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editpedidonum.Properties.ReadOnly = true;
            this.editpedidonum.Size = new System.Drawing.Size(179, 22);
            this.editpedidonum.TabIndex = 157;
            this.editpedidonum.TabStop = false;
            // 
            // ERP_PARTESAVISO_BindingNavigator
            // 
            this.ERP_PARTESAVISO_BindingNavigator.AddNewItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.BindingSource = this.eRP_PEDIDO_CLIENTE_LINEASBindingSource;
            this.ERP_PARTESAVISO_BindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.ERP_PARTESAVISO_BindingNavigator.DeleteItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PARTESAVISO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.btnpiezasregistradas,
            this.toolStripSeparator5,
            this.btnordentrabajo,
            this.toolStripSeparator2,
            this.BtnImprimir,
            this.toolStripSeparator1,
            this.btnescape,
            this.toolStripSeparator7,
            this.toolStripDropDownButton1,
            this.toolStripSeparator3});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 618);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(1008, 63);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 76;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // eRP_PEDIDO_CLIENTE_LINEASBindingSource
            // 
            this.eRP_PEDIDO_CLIENTE_LINEASBindingSource.DataMember = "ERP_PEDIDO_CLIENTE_LINEAS";
            this.eRP_PEDIDO_CLIENTE_LINEASBindingSource.DataSource = this.pedClienteDS;
            this.eRP_PEDIDO_CLIENTE_LINEASBindingSource.CurrentChanged += new System.EventHandler(this.eRP_PEDIDO_CLIENTE_LINEASBindingSource_CurrentChanged);
            // 
            // pedClienteDS
            // 
            this.pedClienteDS.CodigoCliente = "";
            this.pedClienteDS.CodigoEstado = 0;
            this.pedClienteDS.DataSetName = "PedClienteDS";
            this.pedClienteDS.ejerDesde = "";
            this.pedClienteDS.ejerHasta = "";
            this.pedClienteDS.FechaDesde = new System.DateTime(((long)(0)));
            this.pedClienteDS.FechaHasta = new System.DateTime(((long)(0)));
            this.pedClienteDS.FiltraEjercicio = false;
            this.pedClienteDS.FiltraEstado = false;
            this.pedClienteDS.FiltraImportes = false;
            this.pedClienteDS.FiltroCliente = false;
            this.pedClienteDS.FiltroFechas = false;
            this.pedClienteDS.ImporteDesde = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pedClienteDS.ImporteHasta = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pedClienteDS.OcultaFinalizados = true;
            this.pedClienteDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 60);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.AutoSize = false;
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = global::galriVik.Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(75, 36);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.AutoSize = false;
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = global::galriVik.Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(75, 36);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 63);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 63);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.AutoSize = false;
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = global::galriVik.Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(75, 36);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.AutoSize = false;
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = global::galriVik.Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(75, 36);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            this.bindingNavigatorMoveLastItem.Click += new System.EventHandler(this.bindingNavigatorMoveLastItem_Click);
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 63);
            // 
            // btnpiezasregistradas
            // 
            this.btnpiezasregistradas.AutoSize = false;
            this.btnpiezasregistradas.CheckOnClick = true;
            this.btnpiezasregistradas.Image = global::galriVik.Resource32.system_search_buscar_;
            this.btnpiezasregistradas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpiezasregistradas.Name = "btnpiezasregistradas";
            this.btnpiezasregistradas.RightToLeftAutoMirrorImage = true;
            this.btnpiezasregistradas.Size = new System.Drawing.Size(128, 60);
            this.btnpiezasregistradas.Text = "Ver Piezas Registradas";
            this.btnpiezasregistradas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnpiezasregistradas.Click += new System.EventHandler(this.btnpiezasregistradas_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 63);
            // 
            // btnordentrabajo
            // 
            this.btnordentrabajo.AutoSize = false;
            this.btnordentrabajo.Image = global::galriVik.Resource32._1272916389_edit_list_icon22_editar_paquete_;
            this.btnordentrabajo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnordentrabajo.Name = "btnordentrabajo";
            this.btnordentrabajo.RightToLeftAutoMirrorImage = true;
            this.btnordentrabajo.Size = new System.Drawing.Size(128, 60);
            this.btnordentrabajo.Text = "Ver Orden Trabajo";
            this.btnordentrabajo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnordentrabajo.Click += new System.EventHandler(this.btnordentrabajo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 63);
            // 
            // BtnImprimir
            // 
            this.BtnImprimir.AutoSize = false;
            this.BtnImprimir.Image = global::galriVik.Resource32.document_print_Imprimir_Factura_;
            this.BtnImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnImprimir.Name = "BtnImprimir";
            this.BtnImprimir.Size = new System.Drawing.Size(110, 50);
            this.BtnImprimir.Text = "Imprimir";
            this.BtnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtnImprimir.Click += new System.EventHandler(this.BtnImprimir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 63);
            // 
            // btnescape
            // 
            this.btnescape.AutoSize = false;
            this.btnescape.Image = global::galriVik.Resource32.system_log_out1_salir_;
            this.btnescape.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnescape.Name = "btnescape";
            this.btnescape.Size = new System.Drawing.Size(128, 60);
            this.btnescape.Text = "Salir";
            this.btnescape.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnescape.Click += new System.EventHandler(this.btnescape_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 63);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.AutoSize = false;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource32.format_indent_less_menu_desplegable_;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(128, 60);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.AutoSize = false;
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 50);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.AutoSize = false;
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 50);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.AutoSize = false;
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(232, 50);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.AutoSize = false;
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 50);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 63);
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl7.AppearanceCaption.Options.UseFont = true;
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.panel6);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 203);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControl7.Size = new System.Drawing.Size(1008, 415);
            this.groupControl7.TabIndex = 150;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Líneas de Pedido";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.gridControl1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(984, 376);
            this.panel6.TabIndex = 141;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.eRP_PEDIDO_CLIENTE_LINEASBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemMemoEdit2,
            this.repositoryItemPictureEdit1});
            this.gridControl1.Size = new System.Drawing.Size(984, 376);
            this.gridControl1.TabIndex = 33;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.ColumnPanelRowHeight = 30;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPedCliLinea_Id,
            this.colPedCliLinea_pedido_fk,
            this.colPedCliLinea_CodArticulo,
            this.colPedCliLinea_Atributo1,
            this.colPedCliLinea_Atributo2,
            this.colPedCliLinea_movimiento_fk,
            this.colPedCliLinea_LoteProducto,
            this.colPedCliLinea_Precio,
            this.colPedCliLinea_Cantidad,
            this.colPedCliLinea_PorcDto,
            this.colPedCliLinea_PorcIVA,
            this.colPedCliLinea_Total,
            this.colPedCliLinea_FechaCaducidad,
            this.colPedCliLinea_DctoLineal,
            this.colPedCliLinea_Prodatributo1Nombre,
            this.colPedCliLinea_Prodatributo2Nombre,
            this.colPedCliLinea_ProdCaracteristica1Nombre,
            this.colPedCliLinea_ProdCaracteristica2Nombre,
            this.colPedCliLinea_ProdcodFamilia,
            this.colPedCliLinea_ProdFamiliaDescripcion,
            this.colPedCliLinea_CodAlmacen,
            this.colPedCliLinea_AlmacenNombre,
            this.colPedCliLinea_Prodcaduca,
            this.colPedCliLinea_Prodlote,
            this.colPedCliLinea_ProdtallaColor,
            this.colPedCliLinea_orden,
            this.colPedCliLinea_prodDescripcion,
            this.colPedCliLinea_CuotaIva,
            this.colPedCliLinea_CuotaIvaTotal,
            this.colPedCliLinea_PrecioIva,
            this.colPedCliLinea_TotalIva,
            this.colPedCliLinea_Atributo11,
            this.colPedCliLinea_Atributo21,
            this.colPedCliLinea_Caracteristica1,
            this.colPedCliLinea_Caracteristica2,
            this.colPedCliLinea_prodNumSerie,
            this.colPedCliLinea_RefProveedor,
            this.colPedCliLinea_PdteRecibir,
            this.colPedCliLinea_ReferenciaWeb,
            this.colcosto,
            this.colHayStock,
            this.colstockDisponible,
            this.colcantidadalquiler,
            this.colprecioiva,
            this.colpedCliLinea_servido,
            this.colestadoorden});
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "([Pdte. Servir] == 0)  And ([Servido] != [Cantidad])";
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition2});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.AllowFilterEditor = false;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView1.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 40;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // colPedCliLinea_Id
            // 
            this.colPedCliLinea_Id.FieldName = "PedCliLinea_Id";
            this.colPedCliLinea_Id.Name = "colPedCliLinea_Id";
            this.colPedCliLinea_Id.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_Id.OptionsColumn.AllowFocus = false;
            this.colPedCliLinea_Id.OptionsColumn.ReadOnly = true;
            // 
            // colPedCliLinea_pedido_fk
            // 
            this.colPedCliLinea_pedido_fk.FieldName = "PedCliLinea_pedido_fk";
            this.colPedCliLinea_pedido_fk.Name = "colPedCliLinea_pedido_fk";
            this.colPedCliLinea_pedido_fk.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_pedido_fk.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_CodArticulo
            // 
            this.colPedCliLinea_CodArticulo.Caption = "Código";
            this.colPedCliLinea_CodArticulo.FieldName = "PedCliLinea_CodArticulo";
            this.colPedCliLinea_CodArticulo.Name = "colPedCliLinea_CodArticulo";
            this.colPedCliLinea_CodArticulo.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_CodArticulo.OptionsColumn.AllowFocus = false;
            this.colPedCliLinea_CodArticulo.Visible = true;
            this.colPedCliLinea_CodArticulo.VisibleIndex = 1;
            this.colPedCliLinea_CodArticulo.Width = 110;
            // 
            // colPedCliLinea_Atributo1
            // 
            this.colPedCliLinea_Atributo1.FieldName = "PedCliLinea_Atributo1";
            this.colPedCliLinea_Atributo1.Name = "colPedCliLinea_Atributo1";
            this.colPedCliLinea_Atributo1.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_Atributo1.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_Atributo2
            // 
            this.colPedCliLinea_Atributo2.FieldName = "PedCliLinea_Atributo2";
            this.colPedCliLinea_Atributo2.Name = "colPedCliLinea_Atributo2";
            this.colPedCliLinea_Atributo2.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_Atributo2.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_movimiento_fk
            // 
            this.colPedCliLinea_movimiento_fk.FieldName = "PedCliLinea_movimiento_fk";
            this.colPedCliLinea_movimiento_fk.Name = "colPedCliLinea_movimiento_fk";
            this.colPedCliLinea_movimiento_fk.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_movimiento_fk.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_LoteProducto
            // 
            this.colPedCliLinea_LoteProducto.FieldName = "PedCliLinea_LoteProducto";
            this.colPedCliLinea_LoteProducto.Name = "colPedCliLinea_LoteProducto";
            this.colPedCliLinea_LoteProducto.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_LoteProducto.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_Precio
            // 
            this.colPedCliLinea_Precio.AppearanceCell.Options.UseTextOptions = true;
            this.colPedCliLinea_Precio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPedCliLinea_Precio.AppearanceHeader.Options.UseTextOptions = true;
            this.colPedCliLinea_Precio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPedCliLinea_Precio.Caption = "Precio ";
            this.colPedCliLinea_Precio.FieldName = "PedCliLinea_Precio";
            this.colPedCliLinea_Precio.Name = "colPedCliLinea_Precio";
            this.colPedCliLinea_Precio.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_Precio.OptionsColumn.AllowFocus = false;
            this.colPedCliLinea_Precio.Visible = true;
            this.colPedCliLinea_Precio.VisibleIndex = 3;
            this.colPedCliLinea_Precio.Width = 95;
            // 
            // colPedCliLinea_Cantidad
            // 
            this.colPedCliLinea_Cantidad.AppearanceCell.Options.UseTextOptions = true;
            this.colPedCliLinea_Cantidad.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPedCliLinea_Cantidad.AppearanceHeader.Options.UseTextOptions = true;
            this.colPedCliLinea_Cantidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPedCliLinea_Cantidad.Caption = "Cantidad ";
            this.colPedCliLinea_Cantidad.FieldName = "PedCliLinea_Cantidad";
            this.colPedCliLinea_Cantidad.Name = "colPedCliLinea_Cantidad";
            this.colPedCliLinea_Cantidad.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_Cantidad.OptionsColumn.AllowFocus = false;
            this.colPedCliLinea_Cantidad.Visible = true;
            this.colPedCliLinea_Cantidad.VisibleIndex = 4;
            this.colPedCliLinea_Cantidad.Width = 89;
            // 
            // colPedCliLinea_PorcDto
            // 
            this.colPedCliLinea_PorcDto.Caption = "%Dto";
            this.colPedCliLinea_PorcDto.DisplayFormat.FormatString = "n2";
            this.colPedCliLinea_PorcDto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPedCliLinea_PorcDto.FieldName = "PedCliLinea_PorcDto";
            this.colPedCliLinea_PorcDto.Name = "colPedCliLinea_PorcDto";
            this.colPedCliLinea_PorcDto.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_PorcDto.OptionsColumn.AllowFocus = false;
            this.colPedCliLinea_PorcDto.Width = 41;
            // 
            // colPedCliLinea_PorcIVA
            // 
            this.colPedCliLinea_PorcIVA.Caption = "%IVA";
            this.colPedCliLinea_PorcIVA.DisplayFormat.FormatString = "n2";
            this.colPedCliLinea_PorcIVA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPedCliLinea_PorcIVA.FieldName = "PedCliLinea_PorcIVA";
            this.colPedCliLinea_PorcIVA.Name = "colPedCliLinea_PorcIVA";
            this.colPedCliLinea_PorcIVA.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_PorcIVA.OptionsColumn.AllowFocus = false;
            this.colPedCliLinea_PorcIVA.Width = 40;
            // 
            // colPedCliLinea_Total
            // 
            this.colPedCliLinea_Total.AppearanceCell.Options.UseTextOptions = true;
            this.colPedCliLinea_Total.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPedCliLinea_Total.AppearanceHeader.Options.UseTextOptions = true;
            this.colPedCliLinea_Total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPedCliLinea_Total.Caption = "Total";
            this.colPedCliLinea_Total.FieldName = "PedCliLinea_Total";
            this.colPedCliLinea_Total.Name = "colPedCliLinea_Total";
            this.colPedCliLinea_Total.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_Total.OptionsColumn.AllowFocus = false;
            this.colPedCliLinea_Total.Width = 86;
            // 
            // colPedCliLinea_FechaCaducidad
            // 
            this.colPedCliLinea_FechaCaducidad.FieldName = "PedCliLinea_FechaCaducidad";
            this.colPedCliLinea_FechaCaducidad.Name = "colPedCliLinea_FechaCaducidad";
            this.colPedCliLinea_FechaCaducidad.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_FechaCaducidad.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_DctoLineal
            // 
            this.colPedCliLinea_DctoLineal.Caption = "Dto. Cant";
            this.colPedCliLinea_DctoLineal.FieldName = "PedCliLinea_DctoLineal";
            this.colPedCliLinea_DctoLineal.Name = "colPedCliLinea_DctoLineal";
            this.colPedCliLinea_DctoLineal.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_DctoLineal.OptionsColumn.AllowFocus = false;
            this.colPedCliLinea_DctoLineal.Width = 69;
            // 
            // colPedCliLinea_Prodatributo1Nombre
            // 
            this.colPedCliLinea_Prodatributo1Nombre.FieldName = "PedCliLinea_Prodatributo1Nombre";
            this.colPedCliLinea_Prodatributo1Nombre.Name = "colPedCliLinea_Prodatributo1Nombre";
            this.colPedCliLinea_Prodatributo1Nombre.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_Prodatributo1Nombre.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_Prodatributo2Nombre
            // 
            this.colPedCliLinea_Prodatributo2Nombre.FieldName = "PedCliLinea_Prodatributo2Nombre";
            this.colPedCliLinea_Prodatributo2Nombre.Name = "colPedCliLinea_Prodatributo2Nombre";
            this.colPedCliLinea_Prodatributo2Nombre.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_Prodatributo2Nombre.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_ProdCaracteristica1Nombre
            // 
            this.colPedCliLinea_ProdCaracteristica1Nombre.FieldName = "PedCliLinea_ProdCaracteristica1Nombre";
            this.colPedCliLinea_ProdCaracteristica1Nombre.Name = "colPedCliLinea_ProdCaracteristica1Nombre";
            this.colPedCliLinea_ProdCaracteristica1Nombre.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_ProdCaracteristica1Nombre.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_ProdCaracteristica2Nombre
            // 
            this.colPedCliLinea_ProdCaracteristica2Nombre.FieldName = "PedCliLinea_ProdCaracteristica2Nombre";
            this.colPedCliLinea_ProdCaracteristica2Nombre.Name = "colPedCliLinea_ProdCaracteristica2Nombre";
            this.colPedCliLinea_ProdCaracteristica2Nombre.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_ProdCaracteristica2Nombre.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_ProdcodFamilia
            // 
            this.colPedCliLinea_ProdcodFamilia.FieldName = "PedCliLinea_ProdcodFamilia";
            this.colPedCliLinea_ProdcodFamilia.Name = "colPedCliLinea_ProdcodFamilia";
            this.colPedCliLinea_ProdcodFamilia.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_ProdcodFamilia.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_ProdFamiliaDescripcion
            // 
            this.colPedCliLinea_ProdFamiliaDescripcion.FieldName = "PedCliLinea_ProdFamiliaDescripcion";
            this.colPedCliLinea_ProdFamiliaDescripcion.Name = "colPedCliLinea_ProdFamiliaDescripcion";
            this.colPedCliLinea_ProdFamiliaDescripcion.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_ProdFamiliaDescripcion.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_CodAlmacen
            // 
            this.colPedCliLinea_CodAlmacen.Caption = "Alm.";
            this.colPedCliLinea_CodAlmacen.FieldName = "PedCliLinea_CodAlmacen";
            this.colPedCliLinea_CodAlmacen.Name = "colPedCliLinea_CodAlmacen";
            this.colPedCliLinea_CodAlmacen.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_CodAlmacen.OptionsColumn.AllowFocus = false;
            this.colPedCliLinea_CodAlmacen.Visible = true;
            this.colPedCliLinea_CodAlmacen.VisibleIndex = 0;
            this.colPedCliLinea_CodAlmacen.Width = 45;
            // 
            // colPedCliLinea_AlmacenNombre
            // 
            this.colPedCliLinea_AlmacenNombre.FieldName = "PedCliLinea_AlmacenNombre";
            this.colPedCliLinea_AlmacenNombre.Name = "colPedCliLinea_AlmacenNombre";
            this.colPedCliLinea_AlmacenNombre.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_AlmacenNombre.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_Prodcaduca
            // 
            this.colPedCliLinea_Prodcaduca.FieldName = "PedCliLinea_Prodcaduca";
            this.colPedCliLinea_Prodcaduca.Name = "colPedCliLinea_Prodcaduca";
            this.colPedCliLinea_Prodcaduca.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_Prodcaduca.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_Prodlote
            // 
            this.colPedCliLinea_Prodlote.FieldName = "PedCliLinea_Prodlote";
            this.colPedCliLinea_Prodlote.Name = "colPedCliLinea_Prodlote";
            this.colPedCliLinea_Prodlote.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_Prodlote.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_ProdtallaColor
            // 
            this.colPedCliLinea_ProdtallaColor.FieldName = "PedCliLinea_ProdtallaColor";
            this.colPedCliLinea_ProdtallaColor.Name = "colPedCliLinea_ProdtallaColor";
            this.colPedCliLinea_ProdtallaColor.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_ProdtallaColor.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_orden
            // 
            this.colPedCliLinea_orden.FieldName = "PedCliLinea_orden";
            this.colPedCliLinea_orden.Name = "colPedCliLinea_orden";
            this.colPedCliLinea_orden.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_orden.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_prodDescripcion
            // 
            this.colPedCliLinea_prodDescripcion.AppearanceCell.Options.UseTextOptions = true;
            this.colPedCliLinea_prodDescripcion.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPedCliLinea_prodDescripcion.Caption = "Descripción";
            this.colPedCliLinea_prodDescripcion.ColumnEdit = this.repositoryItemMemoEdit2;
            this.colPedCliLinea_prodDescripcion.FieldName = "PedCliLinea_prodDescripcion";
            this.colPedCliLinea_prodDescripcion.Name = "colPedCliLinea_prodDescripcion";
            this.colPedCliLinea_prodDescripcion.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_prodDescripcion.OptionsColumn.AllowFocus = false;
            this.colPedCliLinea_prodDescripcion.Visible = true;
            this.colPedCliLinea_prodDescripcion.VisibleIndex = 2;
            this.colPedCliLinea_prodDescripcion.Width = 325;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // colPedCliLinea_CuotaIva
            // 
            this.colPedCliLinea_CuotaIva.FieldName = "PedCliLinea_CuotaIva";
            this.colPedCliLinea_CuotaIva.Name = "colPedCliLinea_CuotaIva";
            this.colPedCliLinea_CuotaIva.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_CuotaIva.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_CuotaIvaTotal
            // 
            this.colPedCliLinea_CuotaIvaTotal.FieldName = "PedCliLinea_CuotaIvaTotal";
            this.colPedCliLinea_CuotaIvaTotal.Name = "colPedCliLinea_CuotaIvaTotal";
            this.colPedCliLinea_CuotaIvaTotal.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_CuotaIvaTotal.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_PrecioIva
            // 
            this.colPedCliLinea_PrecioIva.FieldName = "PedCliLinea_PrecioIva";
            this.colPedCliLinea_PrecioIva.Name = "colPedCliLinea_PrecioIva";
            this.colPedCliLinea_PrecioIva.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_PrecioIva.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_TotalIva
            // 
            this.colPedCliLinea_TotalIva.AppearanceCell.Options.UseTextOptions = true;
            this.colPedCliLinea_TotalIva.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPedCliLinea_TotalIva.AppearanceHeader.Options.UseTextOptions = true;
            this.colPedCliLinea_TotalIva.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPedCliLinea_TotalIva.Caption = "Total Iva";
            this.colPedCliLinea_TotalIva.DisplayFormat.FormatString = "n2";
            this.colPedCliLinea_TotalIva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPedCliLinea_TotalIva.FieldName = "PedCliLinea_TotalIva";
            this.colPedCliLinea_TotalIva.Name = "colPedCliLinea_TotalIva";
            this.colPedCliLinea_TotalIva.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_TotalIva.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_Atributo11
            // 
            this.colPedCliLinea_Atributo11.FieldName = "PedCliLinea_Atributo11";
            this.colPedCliLinea_Atributo11.Name = "colPedCliLinea_Atributo11";
            this.colPedCliLinea_Atributo11.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_Atributo11.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_Atributo21
            // 
            this.colPedCliLinea_Atributo21.FieldName = "PedCliLinea_Atributo21";
            this.colPedCliLinea_Atributo21.Name = "colPedCliLinea_Atributo21";
            this.colPedCliLinea_Atributo21.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_Atributo21.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_Caracteristica1
            // 
            this.colPedCliLinea_Caracteristica1.FieldName = "PedCliLinea_Caracteristica1";
            this.colPedCliLinea_Caracteristica1.Name = "colPedCliLinea_Caracteristica1";
            this.colPedCliLinea_Caracteristica1.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_Caracteristica1.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_Caracteristica2
            // 
            this.colPedCliLinea_Caracteristica2.FieldName = "PedCliLinea_Caracteristica2";
            this.colPedCliLinea_Caracteristica2.Name = "colPedCliLinea_Caracteristica2";
            this.colPedCliLinea_Caracteristica2.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_Caracteristica2.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_prodNumSerie
            // 
            this.colPedCliLinea_prodNumSerie.FieldName = "PedCliLinea_prodNumSerie";
            this.colPedCliLinea_prodNumSerie.Name = "colPedCliLinea_prodNumSerie";
            this.colPedCliLinea_prodNumSerie.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_prodNumSerie.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_RefProveedor
            // 
            this.colPedCliLinea_RefProveedor.FieldName = "PedCliLinea_RefProveedor";
            this.colPedCliLinea_RefProveedor.Name = "colPedCliLinea_RefProveedor";
            this.colPedCliLinea_RefProveedor.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_RefProveedor.OptionsColumn.AllowFocus = false;
            // 
            // colPedCliLinea_PdteRecibir
            // 
            this.colPedCliLinea_PdteRecibir.AppearanceCell.Options.UseTextOptions = true;
            this.colPedCliLinea_PdteRecibir.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPedCliLinea_PdteRecibir.AppearanceHeader.Options.UseTextOptions = true;
            this.colPedCliLinea_PdteRecibir.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPedCliLinea_PdteRecibir.Caption = "Pdte. Servir ";
            this.colPedCliLinea_PdteRecibir.FieldName = "PedCliLinea_PdteRecibir";
            this.colPedCliLinea_PdteRecibir.Name = "colPedCliLinea_PdteRecibir";
            this.colPedCliLinea_PdteRecibir.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_PdteRecibir.OptionsColumn.AllowFocus = false;
            this.colPedCliLinea_PdteRecibir.Visible = true;
            this.colPedCliLinea_PdteRecibir.VisibleIndex = 6;
            this.colPedCliLinea_PdteRecibir.Width = 93;
            // 
            // colPedCliLinea_ReferenciaWeb
            // 
            this.colPedCliLinea_ReferenciaWeb.Caption = "Ref. web";
            this.colPedCliLinea_ReferenciaWeb.FieldName = "PedCliLinea_ReferenciaWeb";
            this.colPedCliLinea_ReferenciaWeb.Name = "colPedCliLinea_ReferenciaWeb";
            this.colPedCliLinea_ReferenciaWeb.OptionsColumn.AllowEdit = false;
            this.colPedCliLinea_ReferenciaWeb.OptionsColumn.AllowFocus = false;
            this.colPedCliLinea_ReferenciaWeb.Width = 121;
            // 
            // colcosto
            // 
            this.colcosto.AppearanceCell.Options.UseTextOptions = true;
            this.colcosto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colcosto.AppearanceHeader.Options.UseTextOptions = true;
            this.colcosto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colcosto.Caption = "Precio Costo";
            this.colcosto.FieldName = "PedCliLinea_Costo";
            this.colcosto.Name = "colcosto";
            this.colcosto.OptionsColumn.AllowEdit = false;
            this.colcosto.OptionsColumn.AllowFocus = false;
            // 
            // colHayStock
            // 
            this.colHayStock.AppearanceCell.Options.UseTextOptions = true;
            this.colHayStock.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHayStock.AppearanceHeader.Options.UseTextOptions = true;
            this.colHayStock.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHayStock.Caption = "Hay Stock";
            this.colHayStock.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colHayStock.FieldName = "colHayStock";
            this.colHayStock.Name = "colHayStock";
            this.colHayStock.OptionsColumn.AllowEdit = false;
            this.colHayStock.OptionsColumn.AllowFocus = false;
            this.colHayStock.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colHayStock.Visible = true;
            this.colHayStock.VisibleIndex = 5;
            this.colHayStock.Width = 119;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // colstockDisponible
            // 
            this.colstockDisponible.AppearanceHeader.Options.UseTextOptions = true;
            this.colstockDisponible.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colstockDisponible.Caption = "Stock Disp ";
            this.colstockDisponible.FieldName = "colstockDisponible";
            this.colstockDisponible.Name = "colstockDisponible";
            this.colstockDisponible.OptionsColumn.AllowEdit = false;
            this.colstockDisponible.OptionsColumn.AllowFocus = false;
            this.colstockDisponible.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colstockDisponible.Visible = true;
            this.colstockDisponible.VisibleIndex = 7;
            this.colstockDisponible.Width = 90;
            // 
            // colcantidadalquiler
            // 
            this.colcantidadalquiler.Caption = "Cantidad";
            this.colcantidadalquiler.DisplayFormat.FormatString = "n2";
            this.colcantidadalquiler.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcantidadalquiler.FieldName = "colcantidadalquiler";
            this.colcantidadalquiler.Name = "colcantidadalquiler";
            this.colcantidadalquiler.OptionsColumn.AllowEdit = false;
            this.colcantidadalquiler.OptionsColumn.AllowFocus = false;
            this.colcantidadalquiler.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colprecioiva
            // 
            this.colprecioiva.AppearanceCell.Options.UseTextOptions = true;
            this.colprecioiva.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colprecioiva.AppearanceHeader.Options.UseTextOptions = true;
            this.colprecioiva.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colprecioiva.Caption = "Precio Iva";
            this.colprecioiva.FieldName = "PedCliLinea_PrecioIva";
            this.colprecioiva.Name = "colprecioiva";
            this.colprecioiva.OptionsColumn.AllowEdit = false;
            this.colprecioiva.OptionsColumn.AllowFocus = false;
            // 
            // colpedCliLinea_servido
            // 
            this.colpedCliLinea_servido.Caption = "Servido";
            this.colpedCliLinea_servido.DisplayFormat.FormatString = "n6";
            this.colpedCliLinea_servido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpedCliLinea_servido.FieldName = "colpedCliLinea_servido";
            this.colpedCliLinea_servido.Name = "colpedCliLinea_servido";
            this.colpedCliLinea_servido.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // colestadoorden
            // 
            this.colestadoorden.AppearanceCell.Options.UseTextOptions = true;
            this.colestadoorden.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colestadoorden.AppearanceHeader.Options.UseTextOptions = true;
            this.colestadoorden.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colestadoorden.Caption = "OT";
            this.colestadoorden.FieldName = "Estadoorden";
            this.colestadoorden.Name = "colestadoorden";
            this.colestadoorden.Visible = true;
            this.colestadoorden.VisibleIndex = 8;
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
            // FrmPedidoClienteTactil
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 681);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmPedidoClienteTactil.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmPedidoClienteTactil";
            this.Text = "Pedido Cliente";
            this.Titulo = "Pedido Cliente";
            this.Load += new System.EventHandler(this.FrmPedidoClienteTactil_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.paneldatos.ResumeLayout(false);
            this.paneldatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editprioridad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editimporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcontacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edttelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editlocalidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtprovincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editrazon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edicodcliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpreparado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpreferente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edittrasporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpedidonum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).EndInit();
            this.ERP_PARTESAVISO_BindingNavigator.ResumeLayout(false);
            this.ERP_PARTESAVISO_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_CLIENTE_LINEASBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedClienteDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel paneldatos;

        private System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton btnpiezasregistradas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnordentrabajo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnescape;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.BindingSource eRP_PEDIDO_CLIENTE_LINEASBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ToolStripButton BtnImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_pedido_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_CodArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Atributo1;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Atributo2;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_movimiento_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_LoteProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Precio;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Cantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_PorcDto;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_PorcIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Total;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_FechaCaducidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_DctoLineal;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Prodatributo1Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Prodatributo2Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_ProdCaracteristica1Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_ProdCaracteristica2Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_ProdcodFamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_ProdFamiliaDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_CodAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_AlmacenNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Prodcaduca;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Prodlote;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_ProdtallaColor;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_orden;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_prodDescripcion;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_CuotaIva;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_CuotaIvaTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_PrecioIva;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_TotalIva;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Atributo11;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Atributo21;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Caracteristica1;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Caracteristica2;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_prodNumSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_RefProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_PdteRecibir;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_ReferenciaWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colcosto;
        private DevExpress.XtraGrid.Columns.GridColumn colHayStock;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colstockDisponible;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidadalquiler;
        private DevExpress.XtraGrid.Columns.GridColumn colprecioiva;
        private DevExpress.XtraGrid.Columns.GridColumn colpedCliLinea_servido;
        private DevExpress.XtraGrid.Columns.GridColumn colestadoorden;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private TiendaDatos.PedClienteDS pedClienteDS;
        private DevExpress.XtraEditors.TextEdit editprioridad;
        private DevExpress.XtraEditors.TextEdit editimporte;
        private DevExpress.XtraEditors.TextEdit editcontacto;
        private DevExpress.XtraEditors.TextEdit edttelefono;
        private DevExpress.XtraEditors.TextEdit editlocalidad;
        private DevExpress.XtraEditors.TextEdit edtprovincia;
        private DevExpress.XtraEditors.TextEdit editrazon;
        private DevExpress.XtraEditors.TextEdit edicodcliente;
        private DevExpress.XtraEditors.TextEdit editpreparado;
        private DevExpress.XtraEditors.TextEdit edtpreferente;
        private DevExpress.XtraEditors.TextEdit edittrasporte;
        private DevExpress.XtraEditors.TextEdit editfecha;
        private DevExpress.XtraEditors.TextEdit editpedidonum;
    }
}
