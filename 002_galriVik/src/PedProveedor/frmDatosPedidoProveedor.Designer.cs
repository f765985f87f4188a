namespace galriVik.PedProveedor
{
    partial class frmDatosPedidoProveedor
    {
        /// <summary>
        /// The form's controls, laid out from what its pieces use: the header bound to the order
        /// (ERP_PEDIDO_PROVEEDOR), its lines (through the order-lines relation) in the grid, the
        /// VAT breakdown below, and each handler of the pieces wired to its control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pedProveedorDS = new TiendaDatos.PedProveedorDS();
            this.eRP_PEDIDO_PROVEEDORBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eRP_PEDIDO_PROVEEDORBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.pedProveedor_NumTextBox = new System.Windows.Forms.TextBox();
            this.pedProveedor_SerieTextBox = new System.Windows.Forms.TextBox();
            this.pedProveedor_EjercicioTextBox = new System.Windows.Forms.TextBox();
            this.pedProveedor_CodProveedorTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.eRP_PED_PROV_LINEASBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eRP_PED_PROV_LINEASDataGridView = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tsbttSupLinea = new System.Windows.Forms.ToolStripButton();
            this.tsModLinea = new System.Windows.Forms.ToolStripButton();
            this.tsbttNuevaLinea = new System.Windows.Forms.ToolStripButton();
            this.tsbttGuardarTodo = new System.Windows.Forms.ToolStripButton();
            this.btnimprimir = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.pedProveedor_BaseImpTextBox = new System.Windows.Forms.TextBox();
            this.pedProveedor_IVATextBox = new System.Windows.Forms.TextBox();
            this.pedProveedor_ImporteTextBox = new System.Windows.Forms.TextBox();
            this.bttBusqProveedor = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.pedProveedor_FechaDateTimePicker = new System.Windows.Forms.MaskedTextBox();
            this.tsBttFacturar = new System.Windows.Forms.ToolStripButton();
            this.bNecesidad = new System.Windows.Forms.ToolStripButton();
            this.tEstado = new System.Windows.Forms.TextBox();
            this.tCodEstado = new System.Windows.Forms.TextBox();
            this.lblResumenProveedor = new System.Windows.Forms.TextBox();
            this.bInfo = new System.Windows.Forms.Button();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.ConfirCabecera = new System.Windows.Forms.Button();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.btnGestDoc = new System.Windows.Forms.ToolStripButton();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.edtdep = new DevExpress.XtraEditors.ButtonEdit();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal5 = new galriVik.Informes.CachedpruebasCrystal();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.copiarLíneasAlPortapapelesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pegarLíneasDelPortapapelesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PPLinea_RefProveedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PPLinea_ReferenciaWeb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PPLinea_PdteRecibir = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edtdesc = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.richTextBoxobservacion = new System.Windows.Forms.RichTextBox();
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbapartados = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.edtnumobra = new DevExpress.XtraEditors.TextEdit();
            this.edtnombreobr = new System.Windows.Forms.TextBox();
            this.linkLabelobra = new System.Windows.Forms.LinkLabel();
            this.edtnombredep = new System.Windows.Forms.TextBox();
            this.nomdep = new System.Windows.Forms.TextBox();
            this.BtnIRObra = new System.Windows.Forms.ToolStripButton();
            this.btnPedProveedor = new System.Windows.Forms.ToolStripButton();
            this.bHuecos = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cancelarEntregaPendienteDeLíneasSeleccionadasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonprov = new System.Windows.Forms.ToolStripButton();
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirSeleccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btncambio = new System.Windows.Forms.ToolStripButton();
            this.btnpiezasregistradas = new System.Windows.Forms.ToolStripButton();
            this.igualarCantidadPedidaACantidadRecibidaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importarLíneasDelLectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btncambiobra = new System.Windows.Forms.ToolStripButton();
            this.producto_marca_fkTextBox = new System.Windows.Forms.TextBox();
            this.lblMarca = new System.Windows.Forms.TextBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnmodifampli = new System.Windows.Forms.ToolStripButton();
            this.base_imponible = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.porcentaje_iva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cuota_iva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnescaner = new System.Windows.Forms.ToolStripButton();
            this.btncarpetapersonal = new System.Windows.Forms.ToolStripButton();
            this.cmbTablaIVA = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_PROVEEDORBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PED_PROV_LINEASBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedProveedorDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PED_PROV_LINEASDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_PROVEEDORBindingNavigator)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.Name = "eRP_PEDIDO_PROVEEDORBindingNavigator";
            this.pedProveedor_NumTextBox.Name = "pedProveedor_NumTextBox";
            this.pedProveedor_SerieTextBox.Name = "pedProveedor_SerieTextBox";
            this.pedProveedor_EjercicioTextBox.Name = "pedProveedor_EjercicioTextBox";
            this.pedProveedor_CodProveedorTextBox.Name = "pedProveedor_CodProveedorTextBox";
            this.groupBox1.Name = "groupBox1";
            this.eRP_PED_PROV_LINEASDataGridView.Name = "eRP_PED_PROV_LINEASDataGridView";
            this.toolStrip1.Name = "toolStrip1";
            this.panel1.Name = "panel1";
            this.tsbttSupLinea.Name = "tsbttSupLinea";
            this.tsModLinea.Name = "tsModLinea";
            this.tsbttNuevaLinea.Name = "tsbttNuevaLinea";
            this.tsbttGuardarTodo.Name = "tsbttGuardarTodo";
            this.btnimprimir.Name = "btnimprimir";
            this.groupBox2.Name = "groupBox2";
            this.dataGridView1.Name = "dataGridView1";
            this.pedProveedor_BaseImpTextBox.Name = "pedProveedor_BaseImpTextBox";
            this.pedProveedor_IVATextBox.Name = "pedProveedor_IVATextBox";
            this.pedProveedor_ImporteTextBox.Name = "pedProveedor_ImporteTextBox";
            this.bttBusqProveedor.Name = "bttBusqProveedor";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.bSalir.Name = "bSalir";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.bBuscar.Name = "bBuscar";
            this.pedProveedor_FechaDateTimePicker.Name = "pedProveedor_FechaDateTimePicker";
            this.tsBttFacturar.Name = "tsBttFacturar";
            this.bNecesidad.Name = "bNecesidad";
            this.tEstado.Name = "tEstado";
            this.tCodEstado.Name = "tCodEstado";
            this.lblResumenProveedor.Name = "lblResumenProveedor";
            this.bInfo.Name = "bInfo";
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton2.Name = "toolStripButton2";
            this.ConfirCabecera.Name = "ConfirCabecera";
            this.toolStripButton3.Name = "toolStripButton3";
            this.btnGestDoc.Name = "btnGestDoc";
            this.labelControl13.Name = "labelControl13";
            this.edtdep.Name = "edtdep";
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.copiarLíneasAlPortapapelesToolStripMenuItem.Name = "copiarLíneasAlPortapapelesToolStripMenuItem";
            this.pegarLíneasDelPortapapelesToolStripMenuItem.Name = "pegarLíneasDelPortapapelesToolStripMenuItem";
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.edtdesc.Name = "edtdesc";
            this.groupBox3.Name = "groupBox3";
            this.richTextBoxobservacion.Name = "richTextBoxobservacion";
            this.edtdepar.Name = "edtdepar";
            this.cmbapartados.Name = "cmbapartados";
            this.label13.Name = "label13";
            this.edtnumobra.Name = "edtnumobra";
            this.edtnombreobr.Name = "edtnombreobr";
            this.linkLabelobra.Name = "linkLabelobra";
            this.edtnombredep.Name = "edtnombredep";
            this.nomdep.Name = "nomdep";
            this.BtnIRObra.Name = "BtnIRObra";
            this.btnPedProveedor.Name = "btnPedProveedor";
            this.bHuecos.Name = "bHuecos";
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.cancelarEntregaPendienteDeLíneasSeleccionadasToolStripMenuItem.Name = "cancelarEntregaPendienteDeLíneasSeleccionadasToolStripMenuItem";
            this.toolStripButtonprov.Name = "toolStripButtonprov";
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.imprimirSeleccionadosToolStripMenuItem.Name = "imprimirSeleccionadosToolStripMenuItem";
            this.btncambio.Name = "btncambio";
            this.btnpiezasregistradas.Name = "btnpiezasregistradas";
            this.igualarCantidadPedidaACantidadRecibidaToolStripMenuItem.Name = "igualarCantidadPedidaACantidadRecibidaToolStripMenuItem";
            this.importarLíneasDelLectorToolStripMenuItem.Name = "importarLíneasDelLectorToolStripMenuItem";
            this.btncambiobra.Name = "btncambiobra";
            this.producto_marca_fkTextBox.Name = "producto_marca_fkTextBox";
            this.lblMarca.Name = "lblMarca";
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.btnmodifampli.Name = "btnmodifampli";
            this.btnescaner.Name = "btnescaner";
            this.btncarpetapersonal.Name = "btncarpetapersonal";
            this.cmbTablaIVA.Name = "cmbTablaIVA";
            this.label4.Name = "label4";
            //
            // pedProveedorDS
            //
            this.pedProveedorDS.DataSetName = "PedProveedorDS";
            //
            // eRP_PEDIDO_PROVEEDORBindingSource
            //
            this.eRP_PEDIDO_PROVEEDORBindingSource.DataMember = "ERP_PEDIDO_PROVEEDOR";
            this.eRP_PEDIDO_PROVEEDORBindingSource.DataSource = this.pedProveedorDS;
            //
            // eRP_PED_PROV_LINEASBindingSource
            //
            // The DataSet holds the one order on the card, so its lines are the table's rows.
            this.eRP_PED_PROV_LINEASBindingSource.DataMember = "ERP_PED_PROV_LINEAS";
            this.eRP_PED_PROV_LINEASBindingSource.DataSource = this.pedProveedorDS;
            //
            // eRP_PEDIDO_PROVEEDORBindingNavigator
            //
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.AddNewItem = null;
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.DeleteItem = null;
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.BindingSource = this.eRP_PEDIDO_PROVEEDORBindingSource;
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.Name = "eRP_PEDIDO_PROVEEDORBindingNavigator";
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.Visible = false;
            //
            // toolStrip1
            //
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbttGuardarTodo,
            this.tsbttNuevaLinea,
            this.tsModLinea,
            this.tsbttSupLinea,
            this.toolStripSeparator1,
            this.btnimprimir,
            this.bBuscar,
            this.bHuecos,
            this.tsBttFacturar,
            this.bNecesidad,
            this.btnPedProveedor,
            this.toolStripButtonprov,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.btnGestDoc,
            this.toolStripDropDownButton2,
            this.BtnIRObra,
            this.btncambio,
            this.btncambiobra,
            this.btnpiezasregistradas,
            this.btnmodifampli,
            this.btnescaner,
            this.btncarpetapersonal,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.toolStripSeparator3,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1100, 31);
            this.toolStrip1.TabIndex = 0;
            this.tsbttGuardarTodo.Name = "tsbttGuardarTodo";
            this.tsbttGuardarTodo.Text = "Guardar";
            this.tsbttNuevaLinea.Name = "tsbttNuevaLinea";
            this.tsbttNuevaLinea.Text = "Nueva Línea";
            this.tsModLinea.Name = "tsModLinea";
            this.tsModLinea.Text = "Modificar Línea";
            this.tsbttSupLinea.Name = "tsbttSupLinea";
            this.tsbttSupLinea.Text = "Eliminar Línea";
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Text = "Imprimir";
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Text = "Buscar";
            this.bHuecos.Name = "bHuecos";
            this.bHuecos.Text = "Huecos";
            this.bHuecos.Visible = false;
            this.tsBttFacturar.Name = "tsBttFacturar";
            this.tsBttFacturar.Text = "Generar Albarán";
            this.bNecesidad.Name = "bNecesidad";
            this.bNecesidad.Text = "Necesidades";
            this.btnPedProveedor.Name = "btnPedProveedor";
            this.btnPedProveedor.Text = "Duplicar Pedido";
            this.toolStripButtonprov.Name = "toolStripButtonprov";
            this.toolStripButtonprov.Text = "Proveedor";
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "Necesidades Servidas";
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "Recepción Parcial";
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "Etiquetas";
            this.btnGestDoc.Name = "btnGestDoc";
            this.btnGestDoc.Text = "Documentos";
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copiarLíneasAlPortapapelesToolStripMenuItem,
            this.pegarLíneasDelPortapapelesToolStripMenuItem});
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Text = "Portapapeles";
            this.copiarLíneasAlPortapapelesToolStripMenuItem.Name = "copiarLíneasAlPortapapelesToolStripMenuItem";
            this.copiarLíneasAlPortapapelesToolStripMenuItem.Text = "Copiar Líneas al Portapapeles";
            this.pegarLíneasDelPortapapelesToolStripMenuItem.Name = "pegarLíneasDelPortapapelesToolStripMenuItem";
            this.pegarLíneasDelPortapapelesToolStripMenuItem.Text = "Pegar Líneas del Portapapeles";
            this.BtnIRObra.Name = "BtnIRObra";
            this.BtnIRObra.Text = "Ir a Obra";
            this.btncambio.Name = "btncambio";
            this.btncambio.Text = "Cambiar Proveedor";
            this.btncambiobra.Name = "btncambiobra";
            this.btncambiobra.Text = "Cambiar Obra";
            this.btnpiezasregistradas.Name = "btnpiezasregistradas";
            this.btnpiezasregistradas.Text = "Piezas Registradas";
            this.btnmodifampli.Name = "btnmodifampli";
            this.btnmodifampli.Text = "Descripción Ampliada";
            this.btnescaner.Name = "btnescaner";
            this.btnescaner.Text = "Escáner";
            this.btncarpetapersonal.Name = "btncarpetapersonal";
            this.btncarpetapersonal.Text = "Carpeta Personal";
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Text = "Ventana";
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.bSalir.Name = "bSalir";
            this.bSalir.Text = "Salir";
            //
            // panel1: the order's header
            //
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 215);
            this.panel1.TabIndex = 1;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.pedProveedor_SerieTextBox);
            this.groupBox1.Controls.Add(this.pedProveedor_NumTextBox);
            this.groupBox1.Controls.Add(this.pedProveedor_EjercicioTextBox);
            this.groupBox1.Controls.Add(this.pedProveedor_FechaDateTimePicker);
            this.groupBox1.Controls.Add(this.maskedTextBox1);
            this.groupBox1.Controls.Add(this.pedProveedor_CodProveedorTextBox);
            this.groupBox1.Controls.Add(this.bttBusqProveedor);
            this.groupBox1.Controls.Add(this.lblResumenProveedor);
            this.groupBox1.Controls.Add(this.bInfo);
            this.groupBox1.Controls.Add(this.tCodEstado);
            this.groupBox1.Controls.Add(this.tEstado);
            this.groupBox1.Controls.Add(this.ConfirCabecera);
            this.groupBox1.Controls.Add(this.labelControl13);
            this.groupBox1.Controls.Add(this.edtdep);
            this.groupBox1.Controls.Add(this.nomdep);
            this.groupBox1.Controls.Add(this.edtdesc);
            this.groupBox1.Controls.Add(this.edtdepar);
            this.groupBox1.Controls.Add(this.edtnombredep);
            this.groupBox1.Controls.Add(this.linkLabelobra);
            this.groupBox1.Controls.Add(this.edtnumobra);
            this.groupBox1.Controls.Add(this.edtnombreobr);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.cmbapartados);
            this.groupBox1.Controls.Add(this.producto_marca_fkTextBox);
            this.groupBox1.Controls.Add(this.lblMarca);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbTablaIVA);
            this.groupBox1.Location = new System.Drawing.Point(3, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 212);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pedido (Serie / Número / Ejercicio, Fecha, Fecha Entrada)";
            this.pedProveedor_SerieTextBox.Location = new System.Drawing.Point(10, 20);
            this.pedProveedor_SerieTextBox.Size = new System.Drawing.Size(60, 20);
            this.pedProveedor_SerieTextBox.TabIndex = 0;
            this.pedProveedor_SerieTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.pedProveedor_SerieTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_PROVEEDORBindingSource, "PedProveedor_Serie", true));
            this.pedProveedor_NumTextBox.Location = new System.Drawing.Point(75, 20);
            this.pedProveedor_NumTextBox.Size = new System.Drawing.Size(80, 20);
            this.pedProveedor_NumTextBox.TabIndex = 1;
            this.pedProveedor_NumTextBox.ReadOnly = true;
            this.pedProveedor_NumTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_PROVEEDORBindingSource, "PedProveedor_Num", true));
            this.pedProveedor_EjercicioTextBox.Location = new System.Drawing.Point(160, 20);
            this.pedProveedor_EjercicioTextBox.Size = new System.Drawing.Size(50, 20);
            this.pedProveedor_EjercicioTextBox.TabIndex = 2;
            this.pedProveedor_EjercicioTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_PROVEEDORBindingSource, "PedProveedor_Ejercicio", true));
            this.pedProveedor_FechaDateTimePicker.Location = new System.Drawing.Point(220, 20);
            this.pedProveedor_FechaDateTimePicker.Mask = "00/00/0000";
            this.pedProveedor_FechaDateTimePicker.ValidatingType = typeof(System.DateTime);
            this.pedProveedor_FechaDateTimePicker.Size = new System.Drawing.Size(80, 20);
            this.pedProveedor_FechaDateTimePicker.TabIndex = 3;
            this.pedProveedor_FechaDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_PROVEEDORBindingSource, "PedProveedor_Fecha", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "dd/MM/yyyy"));
            this.maskedTextBox1.Location = new System.Drawing.Point(310, 20);
            this.maskedTextBox1.Mask = "00/00/0000";
            this.maskedTextBox1.ValidatingType = typeof(System.DateTime);
            this.maskedTextBox1.Size = new System.Drawing.Size(80, 20);
            this.maskedTextBox1.TabIndex = 4;
            this.maskedTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_PROVEEDORBindingSource, "PedProveedor_fecha_entrada", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "dd/MM/yyyy"));
            this.pedProveedor_CodProveedorTextBox.Location = new System.Drawing.Point(10, 50);
            this.pedProveedor_CodProveedorTextBox.Size = new System.Drawing.Size(80, 20);
            this.pedProveedor_CodProveedorTextBox.TabIndex = 5;
            this.pedProveedor_CodProveedorTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_PROVEEDORBindingSource, "PedProveedor_CodProveedor", true));
            this.bttBusqProveedor.Location = new System.Drawing.Point(95, 49);
            this.bttBusqProveedor.Size = new System.Drawing.Size(25, 22);
            this.bttBusqProveedor.Text = "...";
            this.bttBusqProveedor.TabStop = false;
            this.lblResumenProveedor.Location = new System.Drawing.Point(125, 50);
            this.lblResumenProveedor.Size = new System.Drawing.Size(400, 20);
            this.lblResumenProveedor.ReadOnly = true;
            this.lblResumenProveedor.TabStop = false;
            this.bInfo.Location = new System.Drawing.Point(530, 49);
            this.bInfo.Size = new System.Drawing.Size(40, 22);
            this.bInfo.Text = "Info";
            this.bInfo.TabStop = false;
            this.tCodEstado.Location = new System.Drawing.Point(10, 80);
            this.tCodEstado.Size = new System.Drawing.Size(40, 20);
            this.tCodEstado.TabIndex = 6;
            this.tCodEstado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_PROVEEDORBindingSource, "PedProveedor_estado_fk", true));
            this.tEstado.Location = new System.Drawing.Point(55, 80);
            this.tEstado.Size = new System.Drawing.Size(160, 20);
            this.tEstado.ReadOnly = true;
            this.tEstado.TabStop = false;
            this.tEstado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_PROVEEDORBindingSource, "PedProveedor_estado_desc", true));
            this.ConfirCabecera.Location = new System.Drawing.Point(220, 79);
            this.ConfirCabecera.Size = new System.Drawing.Size(120, 22);
            this.ConfirCabecera.Text = "Confirmar Cabecera";
            this.ConfirCabecera.Visible = false;
            this.labelControl13.Location = new System.Drawing.Point(350, 83);
            this.labelControl13.Text = "Agente:";
            this.edtdep.Location = new System.Drawing.Point(400, 80);
            this.edtdep.Size = new System.Drawing.Size(60, 20);
            this.edtdep.TabIndex = 7;
            this.nomdep.Location = new System.Drawing.Point(465, 80);
            this.nomdep.Size = new System.Drawing.Size(200, 20);
            this.nomdep.ReadOnly = true;
            this.nomdep.TabStop = false;
            this.edtdesc.Location = new System.Drawing.Point(670, 80);
            this.edtdesc.Size = new System.Drawing.Size(60, 20);
            this.edtdesc.TabIndex = 8;
            this.edtdepar.Location = new System.Drawing.Point(10, 110);
            this.edtdepar.Size = new System.Drawing.Size(60, 20);
            this.edtdepar.TabIndex = 9;
            this.edtnombredep.Location = new System.Drawing.Point(75, 110);
            this.edtnombredep.Size = new System.Drawing.Size(200, 20);
            this.edtnombredep.ReadOnly = true;
            this.edtnombredep.TabStop = false;
            this.linkLabelobra.Location = new System.Drawing.Point(285, 113);
            this.linkLabelobra.Size = new System.Drawing.Size(40, 16);
            this.linkLabelobra.Text = "Obra:";
            this.edtnumobra.Location = new System.Drawing.Point(330, 110);
            this.edtnumobra.Size = new System.Drawing.Size(80, 20);
            this.edtnombreobr.Location = new System.Drawing.Point(415, 110);
            this.edtnombreobr.Size = new System.Drawing.Size(200, 20);
            this.edtnombreobr.ReadOnly = true;
            this.edtnombreobr.TabStop = false;
            this.label13.Location = new System.Drawing.Point(10, 143);
            this.label13.Size = new System.Drawing.Size(60, 16);
            this.label13.Text = "Apartado:";
            this.cmbapartados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbapartados.Location = new System.Drawing.Point(75, 140);
            this.cmbapartados.Size = new System.Drawing.Size(200, 21);
            this.cmbapartados.TabIndex = 10;
            this.producto_marca_fkTextBox.Location = new System.Drawing.Point(285, 140);
            this.producto_marca_fkTextBox.Size = new System.Drawing.Size(60, 20);
            this.producto_marca_fkTextBox.TabIndex = 11;
            this.lblMarca.Location = new System.Drawing.Point(350, 140);
            this.lblMarca.Size = new System.Drawing.Size(160, 20);
            this.lblMarca.ReadOnly = true;
            this.lblMarca.TabStop = false;
            this.label4.Location = new System.Drawing.Point(515, 143);
            this.label4.Size = new System.Drawing.Size(60, 16);
            this.label4.Text = "Tabla IVA:";
            this.cmbTablaIVA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTablaIVA.Location = new System.Drawing.Point(580, 140);
            this.cmbTablaIVA.Size = new System.Drawing.Size(160, 21);
            this.cmbTablaIVA.TabIndex = 12;
            //
            // groupBox3: internal note and totals
            //
            this.groupBox3.Controls.Add(this.richTextBoxobservacion);
            this.groupBox3.Controls.Add(this.pedProveedor_BaseImpTextBox);
            this.groupBox3.Controls.Add(this.pedProveedor_IVATextBox);
            this.groupBox3.Controls.Add(this.pedProveedor_ImporteTextBox);
            this.groupBox3.Location = new System.Drawing.Point(768, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(325, 212);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Nota Interna / Base, IVA, Importe";
            this.richTextBoxobservacion.Location = new System.Drawing.Point(8, 18);
            this.richTextBoxobservacion.Name = "richTextBoxobservacion";
            this.richTextBoxobservacion.Size = new System.Drawing.Size(310, 150);
            this.richTextBoxobservacion.TabIndex = 13;
            this.richTextBoxobservacion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_PROVEEDORBindingSource, "PedProveedor_NotaInterna", true));
            this.pedProveedor_BaseImpTextBox.Location = new System.Drawing.Point(8, 180);
            this.pedProveedor_BaseImpTextBox.Size = new System.Drawing.Size(95, 20);
            this.pedProveedor_BaseImpTextBox.ReadOnly = true;
            this.pedProveedor_BaseImpTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pedProveedor_BaseImpTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_PROVEEDORBindingSource, "PedProveedor_BaseImp", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.pedProveedor_IVATextBox.Location = new System.Drawing.Point(115, 180);
            this.pedProveedor_IVATextBox.Size = new System.Drawing.Size(95, 20);
            this.pedProveedor_IVATextBox.ReadOnly = true;
            this.pedProveedor_IVATextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pedProveedor_IVATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_PROVEEDORBindingSource, "PedProveedor_IVA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.pedProveedor_ImporteTextBox.Location = new System.Drawing.Point(222, 180);
            this.pedProveedor_ImporteTextBox.Size = new System.Drawing.Size(95, 20);
            this.pedProveedor_ImporteTextBox.ReadOnly = true;
            this.pedProveedor_ImporteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pedProveedor_ImporteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_PROVEEDORBindingSource, "PedProveedor_Importe", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            //
            // groupBox2: the VAT breakdown
            //
            this.groupBox2.Controls.Add(this.dataGridView1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1100, 120);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Desglose de IVA";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.base_imponible,
            this.porcentaje_iva,
            this.cuota_iva});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.TabStop = false;
            this.base_imponible.DataPropertyName = "base_imponible";
            this.base_imponible.HeaderText = "Base Imponible";
            this.base_imponible.Name = "base_imponible";
            this.base_imponible.DefaultCellStyle.Format = "C2";
            this.porcentaje_iva.DataPropertyName = "porcentaje_iva";
            this.porcentaje_iva.HeaderText = "% IVA";
            this.porcentaje_iva.Name = "porcentaje_iva";
            this.porcentaje_iva.DefaultCellStyle.Format = "N2";
            this.cuota_iva.DataPropertyName = "cuota_iva";
            this.cuota_iva.HeaderText = "Cuota IVA";
            this.cuota_iva.Name = "cuota_iva";
            this.cuota_iva.DefaultCellStyle.Format = "C2";
            //
            // eRP_PED_PROV_LINEASDataGridView: the order's lines
            //
            this.eRP_PED_PROV_LINEASDataGridView.AllowUserToAddRows = false;
            this.eRP_PED_PROV_LINEASDataGridView.AllowUserToDeleteRows = false;
            this.eRP_PED_PROV_LINEASDataGridView.AutoGenerateColumns = false;
            this.eRP_PED_PROV_LINEASDataGridView.ReadOnly = true;
            this.eRP_PED_PROV_LINEASDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.eRP_PED_PROV_LINEASDataGridView.ContextMenuStrip = this.contextMenuStrip1;
            this.eRP_PED_PROV_LINEASDataGridView.DataSource = this.eRP_PED_PROV_LINEASBindingSource;
            this.eRP_PED_PROV_LINEASDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eRP_PED_PROV_LINEASDataGridView.Name = "eRP_PED_PROV_LINEASDataGridView";
            this.eRP_PED_PROV_LINEASDataGridView.TabIndex = 2;
            this.eRP_PED_PROV_LINEASDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn18,
            this.PPLinea_RefProveedor,
            this.PPLinea_ReferenciaWeb,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn10,
            this.PPLinea_PdteRecibir,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewImageColumn1,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewCheckBoxColumn4});
            this.dataGridViewTextBoxColumn1.DataPropertyName = "PPLinea_Id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 50;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "PPLinea_PEDProveedor_fk";
            this.dataGridViewTextBoxColumn2.HeaderText = "Pedido";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 50;
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn25.DataPropertyName = "PPLinea_orden";
            this.dataGridViewTextBoxColumn25.HeaderText = "Orden";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.Width = 40;
            this.dataGridViewTextBoxColumn25.Visible = false;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "PPLinea_CodArticulo";
            this.dataGridViewTextBoxColumn3.HeaderText = "Artículo";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 100;
            this.dataGridViewTextBoxColumn18.DataPropertyName = "PPLinea_ArticuloDescripcion";
            this.dataGridViewTextBoxColumn18.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.Width = 260;
            this.PPLinea_RefProveedor.DataPropertyName = "PPLinea_RefProveedor";
            this.PPLinea_RefProveedor.HeaderText = "Ref. Proveedor";
            this.PPLinea_RefProveedor.Name = "PPLinea_RefProveedor";
            this.PPLinea_RefProveedor.Width = 90;
            this.PPLinea_ReferenciaWeb.DataPropertyName = "PPLinea_ReferenciaWeb";
            this.PPLinea_ReferenciaWeb.HeaderText = "Ref. Web";
            this.PPLinea_ReferenciaWeb.Name = "PPLinea_ReferenciaWeb";
            this.PPLinea_ReferenciaWeb.Width = 80;
            this.PPLinea_ReferenciaWeb.Visible = false;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "PPLinea_Atributo1";
            this.dataGridViewTextBoxColumn4.HeaderText = "Atributo 1";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 60;
            this.dataGridViewTextBoxColumn4.Visible = false;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "PPLinea_Atributo2";
            this.dataGridViewTextBoxColumn5.HeaderText = "Atributo 2";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 60;
            this.dataGridViewTextBoxColumn5.Visible = false;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "PPLinea_Caracteristica1";
            this.dataGridViewTextBoxColumn6.HeaderText = "Característica 1";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 60;
            this.dataGridViewTextBoxColumn6.Visible = false;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "PPLinea_Caracteristica2";
            this.dataGridViewTextBoxColumn7.HeaderText = "Característica 2";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 60;
            this.dataGridViewTextBoxColumn7.Visible = false;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "PPLinea_CodAlmacen";
            this.dataGridViewTextBoxColumn8.HeaderText = "Almacén";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 60;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "PPLinea_Cantidad";
            this.dataGridViewTextBoxColumn10.HeaderText = "Cantidad";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 80;
            this.PPLinea_PdteRecibir.DataPropertyName = "PPLinea_PdteRecibir";
            this.PPLinea_PdteRecibir.HeaderText = "Pdte. Recibir";
            this.PPLinea_PdteRecibir.Name = "PPLinea_PdteRecibir";
            this.PPLinea_PdteRecibir.Width = 80;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "PPLinea_Precio";
            this.dataGridViewTextBoxColumn9.HeaderText = "Precio";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Width = 80;
            this.dataGridViewTextBoxColumn17.DataPropertyName = "PPLinea_DctoLineal";
            this.dataGridViewTextBoxColumn17.HeaderText = "Dto. Lineal";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.Width = 70;
            this.dataGridViewTextBoxColumn11.DataPropertyName = "PPLinea_PorcDto";
            this.dataGridViewTextBoxColumn11.HeaderText = "% Dto.";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 60;
            this.dataGridViewTextBoxColumn12.DataPropertyName = "PPLinea_PorcIVA";
            this.dataGridViewTextBoxColumn12.HeaderText = "% IVA";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.Width = 60;
            this.dataGridViewTextBoxColumn13.DataPropertyName = "PPLinea_Total";
            this.dataGridViewTextBoxColumn13.HeaderText = "Total";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.Width = 90;
            this.dataGridViewTextBoxColumn14.DataPropertyName = "PPLinea_LoteProducto";
            this.dataGridViewTextBoxColumn14.HeaderText = "Lote";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.Width = 60;
            this.dataGridViewTextBoxColumn14.Visible = false;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 20;
            this.dataGridViewImageColumn1.Visible = false;
            this.dataGridViewTextBoxColumn15.DataPropertyName = "PPLinea_FechaCaducidad";
            this.dataGridViewTextBoxColumn15.HeaderText = "Caducidad";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.Width = 70;
            this.dataGridViewTextBoxColumn15.Visible = false;
            this.dataGridViewTextBoxColumn16.DataPropertyName = "PPLinea_Movimiento_fk";
            this.dataGridViewTextBoxColumn16.HeaderText = "Movimiento";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.Width = 50;
            this.dataGridViewTextBoxColumn16.Visible = false;
            this.dataGridViewTextBoxColumn19.DataPropertyName = "PPLinea_AlmacenNombre";
            this.dataGridViewTextBoxColumn19.HeaderText = "Nombre Almacén";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.Width = 100;
            this.dataGridViewTextBoxColumn19.Visible = false;
            this.dataGridViewTextBoxColumn20.DataPropertyName = "PPLinea_PrecioIva";
            this.dataGridViewTextBoxColumn20.HeaderText = "Precio IVA";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.Width = 70;
            this.dataGridViewTextBoxColumn20.Visible = false;
            this.dataGridViewTextBoxColumn21.DataPropertyName = "PPLinea_CuotaIva";
            this.dataGridViewTextBoxColumn21.HeaderText = "Cuota IVA";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.Width = 70;
            this.dataGridViewTextBoxColumn21.Visible = false;
            this.dataGridViewTextBoxColumn22.DataPropertyName = "PPLinea_TotalIva";
            this.dataGridViewTextBoxColumn22.HeaderText = "Total IVA inc.";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.Width = 80;
            this.dataGridViewTextBoxColumn22.Visible = false;
            this.dataGridViewTextBoxColumn23.DataPropertyName = "PPLinea_CuotaIvaTotal";
            this.dataGridViewTextBoxColumn23.HeaderText = "Cuota IVA Total";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.Width = 80;
            this.dataGridViewTextBoxColumn23.Visible = false;
            this.dataGridViewTextBoxColumn24.DataPropertyName = "PPLinea_Recibido";
            this.dataGridViewTextBoxColumn24.HeaderText = "Recibido";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.Width = 70;
            this.dataGridViewTextBoxColumn24.Visible = false;
            this.dataGridViewTextBoxColumn26.DataPropertyName = "PPLinea_ProdCaracteristica2Nombre";
            this.dataGridViewTextBoxColumn26.HeaderText = "Descuentos";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.Width = 80;
            this.dataGridViewTextBoxColumn26.Visible = false;
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "PPLinea_Prodcaduca";
            this.dataGridViewCheckBoxColumn1.HeaderText = "Caduca";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 40;
            this.dataGridViewCheckBoxColumn1.Visible = false;
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "PPLinea_Prodlote";
            this.dataGridViewCheckBoxColumn2.HeaderText = "Lote";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Width = 40;
            this.dataGridViewCheckBoxColumn2.Visible = false;
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "PPLinea_ProdtallaColor";
            this.dataGridViewCheckBoxColumn3.HeaderText = "Talla/Color";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.Width = 40;
            this.dataGridViewCheckBoxColumn3.Visible = false;
            this.dataGridViewCheckBoxColumn4.DataPropertyName = "PPLinea_prodNumSerie";
            this.dataGridViewCheckBoxColumn4.HeaderText = "Nº Serie";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.Width = 40;
            this.dataGridViewCheckBoxColumn4.Visible = false;
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem,
            this.imprimirSeleccionadosToolStripMenuItem,
            this.cancelarEntregaPendienteDeLíneasSeleccionadasToolStripMenuItem,
            this.igualarCantidadPedidaACantidadRecibidaToolStripMenuItem,
            this.importarLíneasDelLectorToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos";
            this.imprimirSeleccionadosToolStripMenuItem.Text = "Imprimir Seleccionados";
            this.cancelarEntregaPendienteDeLíneasSeleccionadasToolStripMenuItem.Text = "Cancelar Entrega Pendiente de Líneas Seleccionadas";
            this.igualarCantidadPedidaACantidadRecibidaToolStripMenuItem.Text = "Igualar Cantidad Pedida a Cantidad Recibida";
            this.importarLíneasDelLectorToolStripMenuItem.Text = "Importar Líneas del Lector";
            this.tsModLinea.Click += new System.EventHandler(this.tsModLinea_Click);
            this.eRP_PED_PROV_LINEASDataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.eRP_PED_PROV_LINEASDataGridView_KeyUp);
            this.tsbttSupLinea.Click += new System.EventHandler(this.tsbttSupLinea_Click);
            this.tsbttGuardarTodo.Click += new System.EventHandler(this.tsbttGuardarTodo_Click);
            this.btnimprimir.Click += new System.EventHandler(this.btnimprimir_Click);
            this.tsbttNuevaLinea.Click += new System.EventHandler(this.tsbttNuevaLinea_Click);
            this.pedProveedor_ImporteTextBox.TextChanged += new System.EventHandler(this.pedProveedor_ImporteTextBox_TextChanged);
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            this.pedProveedor_SerieTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pedProveedor_SerieTextBox_KeyUp);
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            this.pedProveedor_EjercicioTextBox.Leave += new System.EventHandler(this.pedProveedor_EjercicioTextBox_Leave);
            this.bNecesidad.Click += new System.EventHandler(this.bNecesidad_Click);
            this.tsBttFacturar.Click += new System.EventHandler(this.tsBttFacturar_Click);
            this.tCodEstado.Validating += new System.ComponentModel.CancelEventHandler(this.tCodEstado_Validating);
            this.pedProveedor_SerieTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.pedProveedor_SerieTextBox_Validating);
            this.tCodEstado.Validated += new System.EventHandler(this.tCodEstado_Validated);
            this.pedProveedor_FechaDateTimePicker.Validating += new System.ComponentModel.CancelEventHandler(this.pedProveedor_FechaDateTimePicker_Validating);
            this.bInfo.Click += new System.EventHandler(this.bInfo_Click);
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.ConfirCabecera.Click += new System.EventHandler(this.ConfirCabecera_Click);
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            this.btnGestDoc.Click += new System.EventHandler(this.btnGestDoc_Click);
            this.edtdep.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdep_ButtonClick);
            this.edtdep.Validating += new System.ComponentModel.CancelEventHandler(this.edtdep_Validating);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDatosPedidoProveedor_FormClosing);
            this.copiarLíneasAlPortapapelesToolStripMenuItem.Click += new System.EventHandler(this.copiarLíneasAlPortapapelesToolStripMenuItem_Click);
            this.pegarLíneasDelPortapapelesToolStripMenuItem.Click += new System.EventHandler(this.pegarLíneasDelPortapapelesToolStripMenuItem_Click);
            this.edtdesc.Validating += new System.ComponentModel.CancelEventHandler(this.edtdesc_Validating);
            this.edtdesc.Validated += new System.EventHandler(this.edtdesc_Validated);
            this.pedProveedor_CodProveedorTextBox.Enter += new System.EventHandler(this.pedProveedor_CodProveedorTextBox_Enter);
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            this.Shown += new System.EventHandler(this.frmDatosPedidoProveedor_Shown);
            this.edtdepar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdepar.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            this.linkLabelobra.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelobra_LinkClicked);
            this.edtdepar.Validated += new System.EventHandler(this.edtdepar_Validated);
            this.btnPedProveedor.Click += new System.EventHandler(this.btnPedProveedor_Click);
            this.maskedTextBox1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedTextBox1_Validating);
            this.bHuecos.Click += new System.EventHandler(this.bHuecos_Click);
            this.cancelarEntregaPendienteDeLíneasSeleccionadasToolStripMenuItem.Click += new System.EventHandler(this.cancelarEntregaPendienteDeLíneasSeleccionadasToolStripMenuItem_Click);
            this.toolStripButtonprov.Click += new System.EventHandler(this.toolStripButtonprov_Click);
            this.eRP_PED_PROV_LINEASDataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.eRP_PED_PROV_LINEASDataGridView_CellPainting);
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            this.imprimirSeleccionadosToolStripMenuItem.Click += new System.EventHandler(this.imprimirSeleccionadosToolStripMenuItem_Click);
            this.toolStripDropDownButton2.Click += new System.EventHandler(this.toolStripDropDownButton2_Click);
            this.btncambio.Click += new System.EventHandler(this.btncambio_Click);
            this.pedProveedor_SerieTextBox.Validated += new System.EventHandler(this.pedProveedor_SerieTextBox_Validated);
            this.edtdep.Validated += new System.EventHandler(this.edtdep_Validated);
            this.eRP_PED_PROV_LINEASBindingSource.CurrentChanged += new System.EventHandler(this.eRP_PED_PROV_LINEASBindingSource_CurrentChanged);
            this.btnpiezasregistradas.Click += new System.EventHandler(this.btnpiezasregistradas_Click);
            this.igualarCantidadPedidaACantidadRecibidaToolStripMenuItem.Click += new System.EventHandler(this.igualarCantidadPedidaACantidadRecibidaToolStripMenuItem_Click);
            this.edtdesc.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.edtdesc_MaskChanged);
            this.importarLíneasDelLectorToolStripMenuItem.Click += new System.EventHandler(this.importarLíneasDelLectorToolStripMenuItem_Click);
            this.btncambiobra.Click += new System.EventHandler(this.btncambiobra_Click);
            this.producto_marca_fkTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.producto_marca_fkTextBox_Validating);
            this.btnmodifampli.Click += new System.EventHandler(this.btnmodifampli_Click);
            this.btnescaner.Click += new System.EventHandler(this.btnescaner_Click);
            this.btncarpetapersonal.Click += new System.EventHandler(this.btncarpetapersonal_Click);
            this.pedProveedor_CodProveedorTextBox.Validated += new System.EventHandler(this.pedProveedor_CodProveedorTextBox_Validated);
            this.cmbTablaIVA.SelectedIndexChanged += new System.EventHandler(this.cmbTablaIVA_SelectedIndexChanged);
            this.cmbTablaIVA.Enter += new System.EventHandler(this.cmbTablaIVA_Enter);
            this.Load += new System.EventHandler(this.frmDatosPedidoProveedor_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosPedidoProveedor_KeyUp);
            this.eRP_PED_PROV_LINEASDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.eRP_PED_PROV_LINEASDataGridView_CellDoubleClick);
            this.pedProveedor_CodProveedorTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pedProveedor_CodProveedorTextBox_KeyUp);
            this.bttBusqProveedor.Click += new System.EventHandler(this.bttBusqProveedor_Click);
            this.pedProveedor_CodProveedorTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.pedProveedor_CodProveedorTextBox_Validating);
            this.eRP_PED_PROV_LINEASDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.eRP_PED_PROV_LINEASDataGridView_KeyDown);
            //
            // frmDatosPedidoProveedor
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 650);
            this.gradientPanel1.Controls.Add(this.eRP_PED_PROV_LINEASDataGridView);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.eRP_PEDIDO_PROVEEDORBindingNavigator);
            this.KeyPreview = true;
            this.ActiveControl = this.pedProveedor_SerieTextBox;
            this.Name = "frmDatosPedidoProveedor";
            this.Text = "Pedido a Proveedor";
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_PROVEEDORBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PED_PROV_LINEASBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedProveedorDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PED_PROV_LINEASDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_PROVEEDORBindingNavigator)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.eRP_PEDIDO_PROVEEDORBindingNavigator.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
