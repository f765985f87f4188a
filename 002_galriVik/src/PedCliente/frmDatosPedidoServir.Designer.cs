using System;
using ControlFormulario;

namespace galriVik.PedCliente
{
    public partial class frmDatosPedidoServir : FormBase
    {
		#region Abstract methods and propertys

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The form's controls: the order's header editors bound to its row, the lines' grids on
        /// the tabs, the toolbar and the handlers of the pieces wired by their names.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pedClienteDS = new TiendaDatos.PedClienteDS();
            this.eRP_PEDIDO_CLIENTEBindingSource = new System.Windows.Forms.BindingSource();
            this.eRP_PEDIDO_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.pedidoCliente_NumTextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_CodClienteTextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_EjercicioTextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_SerieTextBox = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.eRP_PEDIDO_CLIENTE_LINEASBindingSource = new System.Windows.Forms.BindingSource();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbttNuevaLinea = new System.Windows.Forms.ToolStripButton();
            this.tsModLinea = new System.Windows.Forms.ToolStripButton();
            this.tsbttSupLinea = new System.Windows.Forms.ToolStripButton();
            this.tsbttGuardarTodo = new System.Windows.Forms.ToolStripButton();
            this.btnimprimir = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.pedidoCliente_BaseImpTextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_IVATextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_ImporteTextBox = new System.Windows.Forms.TextBox();
            this.bttBusqCliente = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.pedidoCliente_notaInternaTextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_observacionTextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_clinombreTextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_clirazonSocialTextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_cliidentificacionFiscalTextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_clitipoIdentificacion_fkComboBox = new System.Windows.Forms.ComboBox();
            this.pedidoCliente_clitelefonoTextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_clibancoCuentaTextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_clibancoDCTextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_clibancoOficinaTextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_clibancoCodigoTextBox = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pedidoCliente_clilocalidadEnvComboBox = new System.Windows.Forms.ComboBox();
            this.pedidoCliente_cliprovEnvioComboBox = new System.Windows.Forms.ComboBox();
            this.pedidoCliente_clipaisEnvioComboBox = new System.Windows.Forms.ComboBox();
            this.pedidoCliente_clitipoCalleEnvComboBox = new System.Windows.Forms.ComboBox();
            this.pedidoCliente_clicalleEnvTextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_clicodPostalEnvioTextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_clioLocalidadEnvTextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_clilocalidadFactComboBox = new System.Windows.Forms.ComboBox();
            this.pedidoCliente_cliprovinciaFactComboBox = new System.Windows.Forms.ComboBox();
            this.pedidoCliente_clipaisFactComboBox = new System.Windows.Forms.ComboBox();
            this.pedidoCliente_clicodPostalFactTextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_clioLocalidadFactTextBox = new System.Windows.Forms.TextBox();
            this.pedidoCliente_clitipoCalleFactComboBox = new System.Windows.Forms.ComboBox();
            this.pedidoCliente_clicalleFactTextBox = new System.Windows.Forms.TextBox();
            this.lbActualizaCliente = new System.Windows.Forms.LinkLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.pedidoCliente_FechaDateTimePicker = new System.Windows.Forms.MaskedTextBox();
            this.lblResumenCliente = new System.Windows.Forms.TextBox();
            this.bInfo = new System.Windows.Forms.Button();
            this.bGenerarAlbaran = new System.Windows.Forms.ToolStripButton();
            this.base_imponible = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.porcentaje_iva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cuota_iva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tEstado = new System.Windows.Forms.TextBox();
            this.tCodEstado = new System.Windows.Forms.TextBox();
            this.ugLineas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.bValidarTodo = new Infragistics.Win.Misc.UltraButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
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
            this.colPedCliLinea_Recibido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedCliLinea_PdteRecibir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.btnmodifampli = new System.Windows.Forms.ToolStripButton();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.btnExpedicion = new System.Windows.Forms.ToolStripButton();
            this.pobra = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.tDescObra = new System.Windows.Forms.TextBox();
            this.tEjercicioObra = new System.Windows.Forms.TextBox();
            this.edtnumobra = new System.Windows.Forms.TextBox();
            this.tNumObra = new System.Windows.Forms.TextBox();
            this.pdelega = new System.Windows.Forms.Panel();
            this.nomdelega = new System.Windows.Forms.TextBox();
            this.coddelega = new System.Windows.Forms.TextBox();
            this.btnValidarTodo = new System.Windows.Forms.ToolStripButton();
            this.SuspendLayout();
            this.eRP_PEDIDO_CLIENTEBindingSource.DataSource = this.pedClienteDS;
            this.eRP_PEDIDO_CLIENTEBindingSource.DataMember = "ERP_PEDIDO_CLIENTE";
            this.eRP_PEDIDO_CLIENTEBindingNavigator.BindingSource = this.eRP_PEDIDO_CLIENTEBindingSource;
            this.eRP_PEDIDO_CLIENTE_LINEASBindingSource.DataSource = this.pedClienteDS;
            this.eRP_PEDIDO_CLIENTE_LINEASBindingSource.DataMember = "ERP_PEDIDO_CLIENTE_LINEAS";
            this.pedidoCliente_NumTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_Num", true));
            this.pedidoCliente_CodClienteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_CodCliente", true));
            this.pedidoCliente_EjercicioTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_Ejercicio", true));
            this.pedidoCliente_SerieTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_Serie", true));
            this.pedidoCliente_BaseImpTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_BaseImp", true));
            this.pedidoCliente_IVATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_IVA", true));
            this.pedidoCliente_ImporteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_Importe", true));
            this.bttBusqCliente.Text = "BusqCliente";
            this.pedidoCliente_notaInternaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_notaInterna", true));
            this.pedidoCliente_observacionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_observacion", true));
            this.pedidoCliente_clinombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clinombre", true));
            this.pedidoCliente_clirazonSocialTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clirazonSocial", true));
            this.pedidoCliente_cliidentificacionFiscalTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_cliidentificacionFiscal", true));
            this.pedidoCliente_clitipoIdentificacion_fkComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clitipoIdentificacion_fk", true));
            this.pedidoCliente_clitelefonoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clitelefono", true));
            this.pedidoCliente_clibancoCuentaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clibancoCuenta", true));
            this.pedidoCliente_clibancoDCTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clibancoDC", true));
            this.pedidoCliente_clibancoOficinaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clibancoOficina", true));
            this.pedidoCliente_clibancoCodigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clibancoCodigo", true));
            this.pedidoCliente_clilocalidadEnvComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clilocalidadEnv", true));
            this.pedidoCliente_cliprovEnvioComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_cliprovEnvio", true));
            this.pedidoCliente_clipaisEnvioComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clipaisEnvio", true));
            this.pedidoCliente_clitipoCalleEnvComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clitipoCalleEnv", true));
            this.pedidoCliente_clicalleEnvTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clicalleEnv", true));
            this.pedidoCliente_clicodPostalEnvioTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clicodPostalEnvio", true));
            this.pedidoCliente_clioLocalidadEnvTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clioLocalidadEnv", true));
            this.pedidoCliente_clilocalidadFactComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clilocalidadFact", true));
            this.pedidoCliente_cliprovinciaFactComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_cliprovinciaFact", true));
            this.pedidoCliente_clipaisFactComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clipaisFact", true));
            this.pedidoCliente_clicodPostalFactTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clicodPostalFact", true));
            this.pedidoCliente_clioLocalidadFactTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clioLocalidadFact", true));
            this.pedidoCliente_clitipoCalleFactComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clitipoCalleFact", true));
            this.pedidoCliente_clicalleFactTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_clicalleFact", true));
            this.lbActualizaCliente.Text = "ActualizaCliente";
            this.pedidoCliente_FechaDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PEDIDO_CLIENTEBindingSource, "pedidoCliente_Fecha", true));
            this.bInfo.Text = "Info";
            this.linkLabel1.Text = "linkLabel1";
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbttNuevaLinea, this.tsModLinea, this.tsbttSupLinea, this.tsbttGuardarTodo, this.btnimprimir, this.toolStripSeparator1, this.bSalir, this.bBuscar, this.toolStripSeparator2, this.bGenerarAlbaran, this.btnmodifampli, this.btnExpedicion, this.btnValidarTodo });
            this.tsbttNuevaLinea.Text = "NuevaLinea";
            this.tsModLinea.Text = "ModLinea";
            this.tsbttSupLinea.Text = "SupLinea";
            this.tsbttGuardarTodo.Text = "GuardarTodo";
            this.btnimprimir.Text = "btnimprimir";
            this.bSalir.Text = "Salir";
            this.bBuscar.Text = "Buscar";
            this.bGenerarAlbaran.Text = "GenerarAlbaran";
            this.btnmodifampli.Text = "btnmodifampli";
            this.btnExpedicion.Text = "Expedicion";
            this.btnValidarTodo.Text = "ValidarTodo";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colPedCliLinea_Id, this.colPedCliLinea_pedido_fk, this.colPedCliLinea_CodArticulo, this.colPedCliLinea_Atributo1, this.colPedCliLinea_Atributo2, this.colPedCliLinea_movimiento_fk, this.colPedCliLinea_LoteProducto, this.colPedCliLinea_Precio, this.colPedCliLinea_Cantidad, this.colPedCliLinea_PorcDto, this.colPedCliLinea_PorcIVA, this.colPedCliLinea_Total, this.colPedCliLinea_FechaCaducidad, this.colPedCliLinea_DctoLineal, this.colPedCliLinea_Prodatributo1Nombre, this.colPedCliLinea_Prodatributo2Nombre, this.colPedCliLinea_ProdCaracteristica1Nombre, this.colPedCliLinea_ProdCaracteristica2Nombre, this.colPedCliLinea_ProdcodFamilia, this.colPedCliLinea_ProdFamiliaDescripcion, this.colPedCliLinea_CodAlmacen, this.colPedCliLinea_AlmacenNombre, this.colPedCliLinea_Prodcaduca, this.colPedCliLinea_Prodlote, this.colPedCliLinea_ProdtallaColor, this.colPedCliLinea_orden, this.colPedCliLinea_prodDescripcion, this.colPedCliLinea_CuotaIva, this.colPedCliLinea_CuotaIvaTotal, this.colPedCliLinea_PrecioIva, this.colPedCliLinea_TotalIva, this.colPedCliLinea_Atributo11, this.colPedCliLinea_Atributo21, this.colPedCliLinea_Caracteristica1, this.colPedCliLinea_Caracteristica2, this.colPedCliLinea_prodNumSerie, this.colPedCliLinea_RefProveedor, this.colPedCliLinea_Recibido, this.colPedCliLinea_PdteRecibir });
            this.colPedCliLinea_Id.FieldName = "PedCliLinea_Id";
            this.colPedCliLinea_Id.Caption = "Id";
            this.colPedCliLinea_Id.Visible = true;
            this.colPedCliLinea_pedido_fk.FieldName = "PedCliLinea_pedido_fk";
            this.colPedCliLinea_pedido_fk.Caption = "pedido_fk";
            this.colPedCliLinea_pedido_fk.Visible = true;
            this.colPedCliLinea_CodArticulo.FieldName = "PedCliLinea_CodArticulo";
            this.colPedCliLinea_CodArticulo.Caption = "CodArticulo";
            this.colPedCliLinea_CodArticulo.Visible = true;
            this.colPedCliLinea_Atributo1.FieldName = "PedCliLinea_Atributo1";
            this.colPedCliLinea_Atributo1.Caption = "Atributo1";
            this.colPedCliLinea_Atributo1.Visible = true;
            this.colPedCliLinea_Atributo2.FieldName = "PedCliLinea_Atributo2";
            this.colPedCliLinea_Atributo2.Caption = "Atributo2";
            this.colPedCliLinea_Atributo2.Visible = true;
            this.colPedCliLinea_movimiento_fk.FieldName = "PedCliLinea_movimiento_fk";
            this.colPedCliLinea_movimiento_fk.Caption = "movimiento_fk";
            this.colPedCliLinea_movimiento_fk.Visible = true;
            this.colPedCliLinea_LoteProducto.FieldName = "PedCliLinea_LoteProducto";
            this.colPedCliLinea_LoteProducto.Caption = "LoteProducto";
            this.colPedCliLinea_LoteProducto.Visible = true;
            this.colPedCliLinea_Precio.FieldName = "PedCliLinea_Precio";
            this.colPedCliLinea_Precio.Caption = "Precio";
            this.colPedCliLinea_Precio.Visible = true;
            this.colPedCliLinea_Cantidad.FieldName = "PedCliLinea_Cantidad";
            this.colPedCliLinea_Cantidad.Caption = "Cantidad";
            this.colPedCliLinea_Cantidad.Visible = true;
            this.colPedCliLinea_PorcDto.FieldName = "PedCliLinea_PorcDto";
            this.colPedCliLinea_PorcDto.Caption = "PorcDto";
            this.colPedCliLinea_PorcDto.Visible = true;
            this.colPedCliLinea_PorcIVA.FieldName = "PedCliLinea_PorcIVA";
            this.colPedCliLinea_PorcIVA.Caption = "PorcIVA";
            this.colPedCliLinea_PorcIVA.Visible = true;
            this.colPedCliLinea_Total.FieldName = "PedCliLinea_Total";
            this.colPedCliLinea_Total.Caption = "Total";
            this.colPedCliLinea_Total.Visible = true;
            this.colPedCliLinea_FechaCaducidad.FieldName = "PedCliLinea_FechaCaducidad";
            this.colPedCliLinea_FechaCaducidad.Caption = "FechaCaducidad";
            this.colPedCliLinea_FechaCaducidad.Visible = true;
            this.colPedCliLinea_DctoLineal.FieldName = "PedCliLinea_DctoLineal";
            this.colPedCliLinea_DctoLineal.Caption = "DctoLineal";
            this.colPedCliLinea_DctoLineal.Visible = true;
            this.colPedCliLinea_Prodatributo1Nombre.FieldName = "PedCliLinea_Prodatributo1Nombre";
            this.colPedCliLinea_Prodatributo1Nombre.Caption = "Prodatributo1Nombre";
            this.colPedCliLinea_Prodatributo1Nombre.Visible = true;
            this.colPedCliLinea_Prodatributo2Nombre.FieldName = "PedCliLinea_Prodatributo2Nombre";
            this.colPedCliLinea_Prodatributo2Nombre.Caption = "Prodatributo2Nombre";
            this.colPedCliLinea_Prodatributo2Nombre.Visible = true;
            this.colPedCliLinea_ProdCaracteristica1Nombre.FieldName = "PedCliLinea_ProdCaracteristica1Nombre";
            this.colPedCliLinea_ProdCaracteristica1Nombre.Caption = "ProdCaracteristica1Nombre";
            this.colPedCliLinea_ProdCaracteristica1Nombre.Visible = true;
            this.colPedCliLinea_ProdCaracteristica2Nombre.FieldName = "PedCliLinea_ProdCaracteristica2Nombre";
            this.colPedCliLinea_ProdCaracteristica2Nombre.Caption = "ProdCaracteristica2Nombre";
            this.colPedCliLinea_ProdCaracteristica2Nombre.Visible = true;
            this.colPedCliLinea_ProdcodFamilia.FieldName = "PedCliLinea_ProdcodFamilia";
            this.colPedCliLinea_ProdcodFamilia.Caption = "ProdcodFamilia";
            this.colPedCliLinea_ProdcodFamilia.Visible = true;
            this.colPedCliLinea_ProdFamiliaDescripcion.FieldName = "PedCliLinea_ProdFamiliaDescripcion";
            this.colPedCliLinea_ProdFamiliaDescripcion.Caption = "ProdFamiliaDescripcion";
            this.colPedCliLinea_ProdFamiliaDescripcion.Visible = true;
            this.colPedCliLinea_CodAlmacen.FieldName = "PedCliLinea_CodAlmacen";
            this.colPedCliLinea_CodAlmacen.Caption = "CodAlmacen";
            this.colPedCliLinea_CodAlmacen.Visible = true;
            this.colPedCliLinea_AlmacenNombre.FieldName = "PedCliLinea_AlmacenNombre";
            this.colPedCliLinea_AlmacenNombre.Caption = "AlmacenNombre";
            this.colPedCliLinea_AlmacenNombre.Visible = true;
            this.colPedCliLinea_Prodcaduca.FieldName = "PedCliLinea_Prodcaduca";
            this.colPedCliLinea_Prodcaduca.Caption = "Prodcaduca";
            this.colPedCliLinea_Prodcaduca.Visible = true;
            this.colPedCliLinea_Prodlote.FieldName = "PedCliLinea_Prodlote";
            this.colPedCliLinea_Prodlote.Caption = "Prodlote";
            this.colPedCliLinea_Prodlote.Visible = true;
            this.colPedCliLinea_ProdtallaColor.FieldName = "PedCliLinea_ProdtallaColor";
            this.colPedCliLinea_ProdtallaColor.Caption = "ProdtallaColor";
            this.colPedCliLinea_ProdtallaColor.Visible = true;
            this.colPedCliLinea_orden.FieldName = "PedCliLinea_orden";
            this.colPedCliLinea_orden.Caption = "orden";
            this.colPedCliLinea_orden.Visible = true;
            this.colPedCliLinea_prodDescripcion.FieldName = "PedCliLinea_prodDescripcion";
            this.colPedCliLinea_prodDescripcion.Caption = "prodDescripcion";
            this.colPedCliLinea_prodDescripcion.Visible = true;
            this.colPedCliLinea_CuotaIva.FieldName = "PedCliLinea_CuotaIva";
            this.colPedCliLinea_CuotaIva.Caption = "CuotaIva";
            this.colPedCliLinea_CuotaIva.Visible = true;
            this.colPedCliLinea_CuotaIvaTotal.FieldName = "PedCliLinea_CuotaIvaTotal";
            this.colPedCliLinea_CuotaIvaTotal.Caption = "CuotaIvaTotal";
            this.colPedCliLinea_CuotaIvaTotal.Visible = true;
            this.colPedCliLinea_PrecioIva.FieldName = "PedCliLinea_PrecioIva";
            this.colPedCliLinea_PrecioIva.Caption = "PrecioIva";
            this.colPedCliLinea_PrecioIva.Visible = true;
            this.colPedCliLinea_TotalIva.FieldName = "PedCliLinea_TotalIva";
            this.colPedCliLinea_TotalIva.Caption = "TotalIva";
            this.colPedCliLinea_TotalIva.Visible = true;
            this.colPedCliLinea_Atributo11.FieldName = "PedCliLinea_Atributo11";
            this.colPedCliLinea_Atributo11.Caption = "Atributo11";
            this.colPedCliLinea_Atributo11.Visible = true;
            this.colPedCliLinea_Atributo21.FieldName = "PedCliLinea_Atributo21";
            this.colPedCliLinea_Atributo21.Caption = "Atributo21";
            this.colPedCliLinea_Atributo21.Visible = true;
            this.colPedCliLinea_Caracteristica1.FieldName = "PedCliLinea_Caracteristica1";
            this.colPedCliLinea_Caracteristica1.Caption = "Caracteristica1";
            this.colPedCliLinea_Caracteristica1.Visible = true;
            this.colPedCliLinea_Caracteristica2.FieldName = "PedCliLinea_Caracteristica2";
            this.colPedCliLinea_Caracteristica2.Caption = "Caracteristica2";
            this.colPedCliLinea_Caracteristica2.Visible = true;
            this.colPedCliLinea_prodNumSerie.FieldName = "PedCliLinea_prodNumSerie";
            this.colPedCliLinea_prodNumSerie.Caption = "prodNumSerie";
            this.colPedCliLinea_prodNumSerie.Visible = true;
            this.colPedCliLinea_RefProveedor.FieldName = "PedCliLinea_RefProveedor";
            this.colPedCliLinea_RefProveedor.Caption = "RefProveedor";
            this.colPedCliLinea_RefProveedor.Visible = true;
            this.colPedCliLinea_Recibido.FieldName = "PedCliLinea_Recibido";
            this.colPedCliLinea_Recibido.Caption = "Recibido";
            this.colPedCliLinea_Recibido.Visible = true;
            this.colPedCliLinea_PdteRecibir.FieldName = "PedCliLinea_PdteRecibir";
            this.colPedCliLinea_PdteRecibir.Caption = "PdteRecibir";
            this.colPedCliLinea_PdteRecibir.Visible = true;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.Add(this.gridView1);
            // The lines' band: the line's product, store and quantities, the quantity to serve
            // (Servir, typed in), its Validar button, the stock light and the stock and reserved
            // quantities the form fills; the line's other fields stay hidden.
            Infragistics.Win.UltraWinGrid.UltraGridBand bandLineas = new Infragistics.Win.UltraWinGrid.UltraGridBand("ERP_PEDIDO_CLIENTE_LINEAS", -1);
            string[] claves = { "PedCliLinea_CodArticulo", "PedCliLinea_prodDescripcion", "PedCliLinea_CodAlmacen", "PedCliLinea_Cantidad", "PedCliLinea_PdteRecibir", "PedCliLinea_Recibido", "Servir", "PedCliLinea_Precio", "PedCliLinea_PorcDto", "PedCliLinea_Total", "PedCliLinea_PrecioIva", "PedCliLinea_TotalIva", "PedCliLinea_PorcIVA", "PedCliLinea_DctoLineal", "Validar", "HayStock", "StockDis", "Reservado" };
            string[] titulos = { "Artículo", "Descripción", "Almacén", "Cantidad", "Pendiente", "Servido", "Servir", "Precio", "% Dto.", "Total", "Precio IVA", "Total IVA", "% IVA", "Dto. Lineal", "Validar", "Stock", "Stock Disp.", "Reservado" };
            object[] columnas = new object[claves.Length];
            for (int i = 0; i < claves.Length; i++)
            {
                Infragistics.Win.UltraWinGrid.UltraGridColumn columna = new Infragistics.Win.UltraWinGrid.UltraGridColumn(claves[i]);
                columna.Header.Caption = titulos[i];
                columna.Header.VisiblePosition = i;
                columna.CellActivation = claves[i] == "Servir" ? Infragistics.Win.UltraWinGrid.Activation.AllowEdit : Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                if (claves[i] == "Validar" || claves[i] == "HayStock") columna.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                columnas[i] = columna;
            }
            bandLineas.Columns.AddRange(columnas);
            this.ugLineas.DisplayLayout.BandsSerializer.Add(bandLineas);
            this.ugLineas.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            this.ugLineas.DataSource = this.eRP_PEDIDO_CLIENTE_LINEASBindingSource;
            this.gridControl1.DataSource = this.eRP_PEDIDO_CLIENTE_LINEASBindingSource;
            this.base_imponible.DataPropertyName = "base_imponible";
            this.base_imponible.HeaderText = "base_imponible";
            this.porcentaje_iva.DataPropertyName = "porcentaje_iva";
            this.porcentaje_iva.HeaderText = "porcentaje_iva";
            this.cuota_iva.DataPropertyName = "cuota_iva";
            this.cuota_iva.HeaderText = "cuota_iva";
            this.dataGridViewTextBoxColumn1.DataPropertyName = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.HeaderText = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn2.DataPropertyName = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.HeaderText = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn3.DataPropertyName = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.HeaderText = "dataGridViewTextBoxColumn3";
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.base_imponible, this.porcentaje_iva, this.cuota_iva, this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn2, this.dataGridViewTextBoxColumn3 });
            System.Windows.Forms.FlowLayoutPanel panelDatos = new System.Windows.Forms.FlowLayoutPanel();
            panelDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            panelDatos.AutoScroll = true;
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "Num", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_NumTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "CodCliente", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_CodClienteTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "Ejercicio", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_EjercicioTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "Serie", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_SerieTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "BaseImp", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_BaseImpTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "IVA", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_IVATextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "Importe", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_ImporteTextBox);
            panelDatos.Controls.Add(this.bttBusqCliente);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "notaInterna", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_notaInternaTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "observacion", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_observacionTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clinombre", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clinombreTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clirazonSocial", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clirazonSocialTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "cliidentificacionFiscal", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_cliidentificacionFiscalTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clitipoIdentificacion_fk", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clitipoIdentificacion_fkComboBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clitelefono", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clitelefonoTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clibancoCuenta", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clibancoCuentaTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clibancoDC", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clibancoDCTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clibancoOficina", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clibancoOficinaTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clibancoCodigo", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clibancoCodigoTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clilocalidadEnv", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clilocalidadEnvComboBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "cliprovEnvio", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_cliprovEnvioComboBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clipaisEnvio", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clipaisEnvioComboBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clitipoCalleEnv", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clitipoCalleEnvComboBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clicalleEnv", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clicalleEnvTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clicodPostalEnvio", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clicodPostalEnvioTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clioLocalidadEnv", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clioLocalidadEnvTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clilocalidadFact", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clilocalidadFactComboBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "cliprovinciaFact", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_cliprovinciaFactComboBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clipaisFact", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clipaisFactComboBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clicodPostalFact", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clicodPostalFactTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clioLocalidadFact", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clioLocalidadFactTextBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clitipoCalleFact", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clitipoCalleFactComboBox);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "clicalleFact", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_clicalleFactTextBox);
            panelDatos.Controls.Add(this.lbActualizaCliente);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "Fecha", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.pedidoCliente_FechaDateTimePicker);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "lblResumenCliente", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.lblResumenCliente);
            panelDatos.Controls.Add(this.bInfo);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "tEstado", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.tEstado);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "tCodEstado", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.tCodEstado);
            panelDatos.Controls.Add(this.linkLabel1);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "tDescObra", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.tDescObra);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "tEjercicioObra", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.tEjercicioObra);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "edtnumobra", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.edtnumobra);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "tNumObra", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.tNumObra);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "nomdelega", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.nomdelega);
            panelDatos.Controls.Add(new System.Windows.Forms.Label { Text = "coddelega", AutoSize = false, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            panelDatos.Controls.Add(this.coddelega);
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugLineas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.tabPage1, this.tabPage2, this.tabPage3 });
            this.tabPage1.Text = "Datos";
            this.tabPage1.Controls.Add(panelDatos);
            this.tabPage2.Controls.Add(this.dataGridView1);
            this.tabPage3.Controls.Add(this.ugLineas);
            this.tabPage3.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.tabControl1);
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.Add(this.toolStrip1);
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.Add(this.eRP_PEDIDO_CLIENTEBindingNavigator);
            this.bBuscar.Click += this.bBuscar_Click;
            this.bGenerarAlbaran.Click += this.bGenerarAlbaran_Click;
            this.bInfo.Click += this.bInfo_Click;
            this.bSalir.Click += this.bSalir_Click;
            this.bValidarTodo.Click += this.bValidarTodo_Click;
            this.btnExpedicion.Click += this.btnExpedicion_Click;
            this.btnValidarTodo.Click += this.btnValidarTodo_Click;
            this.btnimprimir.Click += this.btnimprimir_Click;
            this.btnmodifampli.Click += this.btnmodifampli_Click;
            this.bttBusqCliente.Click += this.bttBusqCliente_Click;
            this.KeyUp += this.frmDatosPedidoServir_KeyUp;
            this.Load += this.frmDatosPedidoServir_Load;
            this.Shown += this.frmDatosPedidoServir_Shown;
            this.lbActualizaCliente.LinkClicked += this.lbActualizaCliente_LinkClicked;
            this.pedidoCliente_CodClienteTextBox.KeyUp += this.pedidoCliente_CodClienteTextBox_KeyUp;
            this.pedidoCliente_CodClienteTextBox.Validating += this.pedidoCliente_CodClienteTextBox_Validating;
            this.pedidoCliente_FechaDateTimePicker.Validating += this.pedidoCliente_FechaDateTimePicker_Validating;
            this.pedidoCliente_NumTextBox.Enter += this.pedidoCliente_NumTextBox_Enter;
            this.pedidoCliente_NumTextBox.Leave += this.pedidoCliente_NumTextBox_Leave;
            this.pedidoCliente_SerieTextBox.KeyUp += this.pedidoCliente_SerieTextBox_KeyUp;
            this.pedidoCliente_SerieTextBox.Validating += this.pedidoCliente_SerieTextBox_Validating;
            this.pedidoCliente_clipaisEnvioComboBox.SelectedIndexChanged += this.pedidoCliente_clipaisEnvioComboBox_SelectedIndexChanged;
            this.pedidoCliente_clipaisFactComboBox.SelectedIndexChanged += this.pedidoCliente_clipaisFactComboBox_SelectedIndexChanged;
            this.pedidoCliente_cliprovEnvioComboBox.SelectedIndexChanged += this.pedidoCliente_cliprovEnvioComboBox_SelectedIndexChanged;
            this.pedidoCliente_cliprovinciaFactComboBox.SelectedIndexChanged += this.pedidoCliente_cliprovinciaFactComboBox_SelectedIndexChanged;
            this.tCodEstado.Validated += this.tCodEstado_Validated;
            this.tCodEstado.Validating += this.tCodEstado_Validating;
            this.tsModLinea.Click += this.tsModLinea_Click;
            this.tsbttGuardarTodo.Click += this.tsbttGuardarTodo_Click;
            this.tsbttNuevaLinea.Click += this.tsbttNuevaLinea_Click;
            this.tsbttSupLinea.Click += this.tsbttSupLinea_Click;
            this.ugLineas.ClickCell += this.ugLineas_ClickCell;
            this.ugLineas.ClickCellButton += this.ugLineas_ClickCellButton;
            this.ugLineas.InitializeLayout += this.ugLineas_InitializeLayout;
            this.ugLineas.InitializeRow += this.ugLineas_InitializeRow;
            this.ugLineas.KeyDown += this.ugLineas_KeyDown;
            this.ugLineas.KeyUp += this.ugLineas_KeyUp;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.KeyPreview = true;
            this.Name = "frmDatosPedidoServir";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void ugLineas_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (ugLineas.ActiveCell != null)
            {

                if (ugLineas.ActiveCell.Column.Key == "Servir")
                {
                    if (e.KeyCode == System.Windows.Forms.Keys.Return)
                    {
                        ugLineas.ActiveCell.Row.Cells["Validar"].ButtonAppearance.Image = Resource22.aceptar;
                        ugLineas.ActiveCell.Row.Cells["Validar"].ButtonAppearance.Tag = 1;
                        this.Validate();
                        ugLineas.ActiveRow.Cells["Servir"].Selected = true;
                        ugLineas.ActiveRow.Cells["Servir"].Activate();
                        ugLineas.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                        if (ugLineas.ActiveRow.Cells["Servir"].Activated) ugLineas.ActiveRow.Cells["Servir"].SelectAll();
                    }
                        
                }
                else
                {
                    if (e.KeyCode == System.Windows.Forms.Keys.Return)
                    {

                        var activeRow = ugLineas.ActiveRow;
                        if (activeRow != null)
                        {
                            object value = activeRow.Cells["PedCliLinea_id"].Value;
                            if (value != null && valores_manufactura.ContainsKey(Convert.ToInt32(value)))
                            {
                                int PedCliLinea_id = Convert.ToInt32(value);
                                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow row = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)((System.Data.DataRowView)this.eRP_PEDIDO_CLIENTE_LINEASBindingSource.Current).Row;
                                BusinessObjects.ErpProducto producto = new BusinessObjects.ErpProducto();
                                producto.Query.Where(producto.Query.ProductoCodigo == row.PedCliLinea_CodArticulo);
                                if (producto.Query.Load())
                                {
                                    if (producto.ProductoMecanizado.GetValueOrDefault())
                                    {
                                        var unidad = new BusinessObjects.ErpUnidadMedida();
                                        unidad.LoadByPrimaryKey(producto.ProductoUnidadMedida.GetValueOrDefault());
                                        galriVik.Productos.FrmCalculoManufacturaM2 frm = new Productos.FrmCalculoManufacturaM2(row, valores_manufactura[PedCliLinea_id]);
                                        frm.parcial = true;
                                        var importe = frm.ShowDialog();
                                        frm.Dispose();
                                        if (importe == System.Windows.Forms.DialogResult.OK)
                                        {
                                            valores_manufactura[PedCliLinea_id] = frm.medidas;
                                            activeRow.Cells["Servir"].Value = double.Parse(frm.total.ToString());
                                            activeRow.Cells["Validar"].ButtonAppearance.Image = Resource22.aceptar;
                                            activeRow.Cells["Validar"].ButtonAppearance.Tag = 1;
                                            this.Validate();

                                        }
                                        else
                                        {
                                            if (importe == System.Windows.Forms.DialogResult.Abort)
                                            {
                                                mbox.msgbox("Producto Para la ManuFactura No Localizado para la posición Actual", false);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        var unidad = new BusinessObjects.ErpUnidadMedida();
                                        unidad.LoadByPrimaryKey(producto.ProductoUnidadMedida.GetValueOrDefault());
                                        galriVik.Productos.FrmCalculoCorteM2 frm = new Productos.FrmCalculoCorteM2(row, valores_manufactura[PedCliLinea_id]);
                                        frm.parcial = true;
                                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            valores_manufactura[PedCliLinea_id] = frm.medidas;
                                            activeRow.Cells["Servir"].Value = double.Parse(frm.total.ToString());
                                            activeRow.Cells["Validar"].ButtonAppearance.Image = Resource22.aceptar;
                                            activeRow.Cells["Validar"].ButtonAppearance.Tag = 1;
                                            this.Validate();
                                        }
                                        frm.Dispose();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                try
                {
                    if (e.KeyCode == System.Windows.Forms.Keys.Return)
                    {

                        var activeRow = ugLineas.ActiveRow;
                        if (activeRow != null)
                        {
                            object value = activeRow.Cells["PedCliLinea_id"].Value;
                            if (value != null && valores_manufactura.ContainsKey(Convert.ToInt32(value)))
                            {
                                int PedCliLinea_id = Convert.ToInt32(value);
                                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow row = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)((System.Data.DataRowView)this.eRP_PEDIDO_CLIENTE_LINEASBindingSource.Current).Row;
                                BusinessObjects.ErpProducto producto = new BusinessObjects.ErpProducto();
                                producto.Query.Where(producto.Query.ProductoCodigo == row.PedCliLinea_CodArticulo);
                                if (producto.Query.Load())
                                {
                                    if (producto.ProductoMecanizado.GetValueOrDefault())
                                    {
                                        var unidad = new BusinessObjects.ErpUnidadMedida();
                                        unidad.LoadByPrimaryKey(producto.ProductoUnidadMedida.GetValueOrDefault());
                                        galriVik.Productos.FrmCalculoManufacturaM2 frm = new Productos.FrmCalculoManufacturaM2(row, valores_manufactura[PedCliLinea_id]);
                                        frm.parcial = true;
                                        var importe = frm.ShowDialog();
                                        frm.Dispose();
                                        if (importe == System.Windows.Forms.DialogResult.OK)
                                        {
                                            valores_manufactura[PedCliLinea_id] = frm.medidas;
                                            activeRow.Cells["Servir"].Value = double.Parse(frm.total.ToString());
                                            activeRow.Cells["Validar"].ButtonAppearance.Image = Resource22.aceptar;
                                            activeRow.Cells["Validar"].ButtonAppearance.Tag = 1;
                                            this.Validate();

                                        }
                                        else
                                        {
                                            if (importe == System.Windows.Forms.DialogResult.Abort)
                                            {
                                                mbox.msgbox("Producto Para la ManuFactura No Localizado para la posición Actual", false);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        var unidad = new BusinessObjects.ErpUnidadMedida();
                                        unidad.LoadByPrimaryKey(producto.ProductoUnidadMedida.GetValueOrDefault());
                                        galriVik.Productos.FrmCalculoCorteM2 frm = new Productos.FrmCalculoCorteM2(row, valores_manufactura[PedCliLinea_id]);
                                        frm.parcial = true;
                                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            valores_manufactura[PedCliLinea_id] = frm.medidas;
                                            activeRow.Cells["Servir"].Value = double.Parse(frm.total.ToString());
                                            activeRow.Cells["Validar"].ButtonAppearance.Image = Resource22.aceptar;
                                            activeRow.Cells["Validar"].ButtonAppearance.Tag = 1;
                                            this.Validate();
                                        }
                                        frm.Dispose();
                                    }
                                }
                            }
                        }


                    }
                }
                catch { }
            }
        }

        private void bValidarTodo_Click(object sender, System.EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow registro in ugLineas.Rows)
            {
                registro.Cells["Servir"].Value = double.Parse(registro.Cells["PedCliLinea_PdteRecibir"].Value.ToString());
                registro.Cells["Validar"].ButtonAppearance.Image = Resource22.aceptar;
                registro.Cells["Validar"].ButtonAppearance.Tag = 1;
            }
        }

        private void frmDatosPedidoServir_Shown(object sender, System.EventArgs e)
        {
            ugLineas.Focus();
            if (ugLineas.Rows.Count > 0)
            {
                //Seleccionamos la celda
                ugLineas.ActiveRow = ugLineas.Rows[0];
                ugLineas.ActiveRow.Cells["Servir"].Selected = true;
                ugLineas.ActiveRow.Cells["Servir"].Activate();
                ugLineas.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                if (ugLineas.ActiveRow.Cells["Servir"].Activated) ugLineas.ActiveRow.Cells["Servir"].SelectAll();
                
            }
                
        }

        private void ugLineas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Up)
			{
				if (ugLineas.ActiveRow.Index > 0)
				{
					ugLineas.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AboveCell);
					ugLineas.ActiveRow.Cells["Servir"].Selected = true;
					ugLineas.ActiveRow.Cells["Servir"].Activate();
                    ugLineas.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    if (ugLineas.ActiveRow.Cells["Servir"].Activated) ugLineas.ActiveRow.Cells["Servir"].SelectAll();

                }
                e.Handled = true;
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Down)
			{
			    if(ugLineas.ActiveRow.Index < ugLineas.Rows.Count-1)
                {
					ugLineas.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.BelowCell);
					ugLineas.ActiveRow.Cells["Servir"].Selected = true;
					ugLineas.ActiveRow.Cells["Servir"].Activate();
                    ugLineas.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    if (ugLineas.ActiveRow.Cells["Servir"].Activated) ugLineas.ActiveRow.Cells["Servir"].SelectAll();

                }
				e.Handled = true;
			}
		}

        private void btnmodifampli_Click(object sender, System.EventArgs e)
        {
            if (eRP_PEDIDO_CLIENTE_LINEASBindingSource.Current != null)
            {
                eRP_PEDIDO_CLIENTE_LINEASBindingSource.EndEdit();
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow row = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow) ((System.Data.DataRowView) this.eRP_PEDIDO_CLIENTE_LINEASBindingSource.Current).Row;
                BusinessObjects.ErpPedidoClienteLineas linea = new BusinessObjects.ErpPedidoClienteLineas();
                if (linea.LoadByPrimaryKey(row.PedCliLinea_Id))
                {
                    galriVik.Genericas.frmRichEditor frmr = new Genericas.frmRichEditor(linea.PedCliLineaDescLarga, true);
                    if (frmr.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        linea.PedCliLineaDescLarga = frmr.contenido;
                        linea.Save();
                    }
                }
            }
        }

        private void btnExpedicion_Click(object sender, EventArgs e)
        {
            if (eRP_PEDIDO_CLIENTEBindingSource.Current!=null)
            {
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow row = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow) ((System.Data.DataRowView) this.eRP_PEDIDO_CLIENTEBindingSource.Current).Row;
                Buques.FrmExpedicion expedicion = new Buques.FrmExpedicion(row.pedidoCliente_Id,0);
                expedicion.ShowDialog();
                expedicion.Dispose();
            }
        }

        private void ugLineas_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridColumn column = e.Cell.Column;
            if (column.Key == "Servir")
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow row = e.Cell.Row;
                object value = row.Cells["PedCliLinea_id"].Value;
                if (value != null && valores_manufactura.ContainsKey(Convert.ToInt32(value)))
                {
                    e.Cancel = true;
                }
            }
        }

        private void ugLineas_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (!this.generando_albaran)
            {
                string CodArticulo = e.Row.Cells["PedCliLinea_CodArticulo"].Value.ToString();
                decimal nCantidad = Convert.ToDecimal(e.Row.Cells["PedCliLinea_PdteRecibir"].Value.ToString());
                string almacen = e.Row.Cells["PedCliLinea_CodAlmacen"].Value.ToString();

                BusinessObjects.ErpProducto producto = new BusinessObjects.ErpProducto();
                producto.Query.Where(producto.Query.ProductoCodigo == CodArticulo);
                producto.Query.Load();

                decimal nStockDisponible = 0;
                decimal stockProducto = 0;
                if (almacen.Trim() != "" && producto.ProductoCodTipo != "Z" && producto.ProductoCodTipo != "T" && producto.ProductoCodTipo != "V" && nCantidad > 0)
                {
                    TiendaDatos.AcumuladoDS ds = new TiendaDatos.AcumuladoDS();
                    TiendaNegocio.AcumuladoCN.obtenerAcumuladoProdAlmacen(ds, CodArticulo, TiendaComun.Funciones.WorkYear, TiendaComun.Funciones.PERIODO_99, almacen);
                    if (ds.ERP_ACUMULADO.Count > 0)
                    {
                        nStockDisponible = ds.ERP_ACUMULADO[0].acumulado_stockReal;
                        stockProducto = nStockDisponible;
                    }

                    if (this.reservado)
                    {
                        BusinessObjects.ErpPedidoClienteLineas linea = new BusinessObjects.ErpPedidoClienteLineas();
                        linea.LoadByPrimaryKey(int.Parse(e.Row.Cells["PedCliLinea_Id"].Value.ToString()));
                        stockProducto = linea.PedClilineaCantidadReservada.GetValueOrDefault();
                    }

                    if (stockProducto < nCantidad)
                        e.Row.Cells["HayStock"].ButtonAppearance.Image = Resource22.process_stop;
                    else
                        e.Row.Cells["HayStock"].ButtonAppearance.Image = Resource22.aceptar;
                }
                else
                    e.Row.Cells["HayStock"].ButtonAppearance.Image = Resource22.aceptar;

                e.Row.Cells["HayStock"].ButtonAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                e.Row.Cells["HayStock"].ButtonAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;

                e.Row.Cells["StockDis"].Value = nStockDisponible;
            }
        }

        private void ugLineas_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }

        private void btnValidarTodo_Click(object sender, System.EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow registro in ugLineas.Rows)
            {
                registro.Cells["Servir"].Value = double.Parse(registro.Cells["PedCliLinea_PdteRecibir"].Value.ToString());
                registro.Cells["Validar"].ButtonAppearance.Image = Resource22.aceptar;
                registro.Cells["Validar"].ButtonAppearance.Tag = 1;
            }
        }
    }
}
