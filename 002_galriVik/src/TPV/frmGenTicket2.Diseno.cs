/*
 * Builds the till form's layout in two steps: InitializeComponentPart2 places controls, sets their
 * texts and attaches the handlers, and InitializeComponentPart4 sets up the form, ends the
 * components' initialization and resumes the suspended layouts. The lines table's columns are put
 * into columnasLineas order at start and again whenever the header's binding source gets a new
 * DataSet. After each such change the lines source follows that DataSet and the grid's extra
 * columns are hidden. Apila and Menu are layout helpers used by Part2.
 */
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.TPV
{
    /// <summary>
    /// The parts of the ticket form's design that InitializeComponent calls and the repo lacks:
    /// Part2 places the controls that InitializeComponent creates (header and totals on
    /// gradientPanel1, the lines grid and the customer, notes and payments pages in tabControl1,
    /// the menus) and wires the form's, the grid's and the menu items' handlers; Part4 sets the
    /// form itself and ends the layout that InitializeComponent suspended.
    /// </summary>
    public partial class frmGenTicket2
    {
        /// <summary>
        /// The lines grid's columns in the order the till shows them: code, product name (also
        /// the reference the cursor jumps to), quantity (the column ValidateEdit checks under the
        /// description's value), net price, price with VAT, discount %, linear discount, totals.
        /// </summary>
        private enum enuVistaTpv
        {
            ivVistaTpvCodigo = 0,
            ivVistaTpvReferencia = 1,
            /// <summary>
            /// Shares value 1 with ivVistaTpvReferencia, and ivVistaTpvCantidad shares 2 with
            /// ivVistaTpvDescripcion, so each pair names the same grid column.
            /// </summary>
            ivVistaTpvNombre = 1,
            ivVistaTpvDescripcion = 2,
            ivVistaTpvCantidad = 2,
            ivVistaTpvImporteLineaIVA = 3,
            ivVistaTpvPrecioLinIva = 4,
            ivVistaTpvDescuento1 = 5,
            ivVistaTpvDescuento = 6
        }

        private void InitializeComponentPart2()
        {
            // header, totals and buttons of the sale (placed by InitializeComponentPart3)
            this.gradientPanel1.Controls.AddRange(new Control[] {
                this.albaranCliente_NumTextBox, this.albaranCliente_SerieTextBox, this.albaranCliente_cajeroAltaTextBox, this.tDescCajero,
                this.txtcaja, this.chverpagos, this.btnreconfigurar, this.btnAbrecajon, this.albaranCliente_CodClienteTextBox,
                this.albaranCliente_clirazonSocialTextBox, this.lblhoratickectcargado, this.button3, this.button5, this.grupoventas,
                this.panel3, this.tabControl1, this.btnamplicareduce, this.lbltipoalbaran, this.lblNumSerie, this.lblarqueados,
                this.bDevolucion, this.btnlistado, this.bttInforCaja, this.btnstock, this.bttMovimiento, this.linkLabel1,
                this.albaranCliente_BaseImpTextBox, this.albaranCliente_IVATextBox, this.albaranCliente_RETextBox, this.albaranCliente_ImporteTextBox,
                this.label1, this.label2, this.label3, this.label6, this.label10, this.label11,
                this.lblporcdto, this.lblcantdto, this.lblnodto, this.lbltotsindto, this.lbldto });
            this.grupoventas.Controls.Add(this.edtsaldoriesgo);
            this.grupoventas.Controls.Add(this.edtprocenriesgo);
            this.tDescCajero.Location = new Point(355, 33);
            this.tDescCajero.Size = new Size(200, 21);
            this.tDescCajero.ReadOnly = true;
            this.lbltipoalbaran.Location = new Point(526, 60);
            this.lbltipoalbaran.AutoSize = true;

            // customer code, delegation and price list
            this.panel3.Location = new Point(12, 80);
            this.panel3.Size = new Size(600, 28);
            this.panel3.Controls.AddRange(new Control[] { this.Cliente_identificacionFiscalTextBox, this.coddelega, this.nomdelega,
                this.tCodTarifa, this.comboBoxTarifa, this.lblDescTarifa, this.checkBoxdesglose });
            this.Cliente_identificacionFiscalTextBox.SetBounds(80, 3, 100, 21);
            // the sale's tax id, which a cash sale's settlement (bLiquidar) reads to create the customer
            this.Cliente_identificacionFiscalTextBox.DataBindings.Add(new Binding("Text", this.eRP_ALBARAN_CLIENTEBindingSource, "albaranCliente_cliidentificacionFiscal", true));
            this.coddelega.SetBounds(186, 3, 40, 21);
            this.nomdelega.SetBounds(230, 3, 130, 21);
            this.nomdelega.ReadOnly = true;
            this.tCodTarifa.SetBounds(366, 3, 40, 21);
            this.comboBoxTarifa.SetBounds(410, 3, 90, 21);
            // the price modes in the order the form reads SelectedIndex: customer's tariff, the tariff typed, base price
            this.comboBoxTarifa.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTarifa.Items.AddRange(new object[] { "Tarifa cliente", "Tarifa", "Precio base" });
            this.lblDescTarifa.SetBounds(504, 6, 90, 15);
            this.checkBoxdesglose.SetBounds(0, 3, 76, 21);
            this.checkBoxdesglose.Text = "Desglose";
            this.tCodTarifa.KeyUp += new KeyEventHandler(this.tCodTarifa_KeyUp);
            this.tCodTarifa.Validating += new System.ComponentModel.CancelEventHandler(this.tCodTarifa_Validating);
            this.tCodTarifa.Validated += new System.EventHandler(this.tCodTarifa_Validated);
            this.comboBoxTarifa.SelectedIndexChanged += new System.EventHandler(this.comboBoxTarifa_SelectedIndexChanged);
            this.coddelega.KeyUp += new KeyEventHandler(this.coddelega_KeyUp);
            this.coddelega.Validating += new System.ComponentModel.CancelEventHandler(this.coddelega_Validating);
            this.coddelega.Validated += new System.EventHandler(this.coddelega_Validated);
            this.Cliente_identificacionFiscalTextBox.KeyUp += new KeyEventHandler(this.Cliente_identificacionFiscalTextBox_KeyUp);
            this.Cliente_identificacionFiscalTextBox.Leave += new System.EventHandler(this.Cliente_identificacionFiscalTextBox_Leave);
            this.Cliente_identificacionFiscalTextBox.Validated += new System.EventHandler(this.Cliente_identificacionFiscalTextBox_Validated);

            // the pages: lines, customer data, observations, internal note
            this.tabControl1.Location = new Point(12, 156);
            this.tabControl1.Size = new Size(975, 296);
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.TabPages.AddRange(new TabPage[] { this.tabPagPpal, this.tabPage2, this.tabPageObservacion, this.tabPageNota });
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.KeyUp += new KeyEventHandler(this.tabControl1_KeyUp);
            this.tabPagPpal.Text = "Líneas";
            this.tabPage2.Text = "Datos Cliente";
            this.tabPageObservacion.Text = "Observaciones";
            this.tabPageNota.Text = "Nota Interna";

            this.dgLineas.Dock = DockStyle.Fill;
            this.dgLineas.DataSource = this.eRP_ALBARAN_CLIENTE_LINEASBindingSource;
            this.dgLineas.Name = "dgLineas";
            this.dgLineas.ContextMenuStrip = this.contextMenuStrip1;
            this.dgLineas.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.dgLineas_AfterEdit);
            this.dgLineas.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.dgLineas_BeforeEdit);
            this.dgLineas.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.dgLineas_ValidateEdit);
            this.dgLineas.KeyDown += new KeyEventHandler(this.dgLineas_KeyDown);
            this.dgLineas.KeyUp += new KeyEventHandler(this.dgLineas_KeyUp);
            this.dgLineas.DoubleClick += new System.EventHandler(this.dgLineas_DoubleClick);
            this.dgLineas.KeyDownEdit += new C1.Win.C1FlexGrid.KeyEditEventHandler(this.dgLineas_KeyDownEdit);
            this.dgLineas.KeyUpEdit += new C1.Win.C1FlexGrid.KeyEditEventHandler(this.dgLineas_KeyUpEdit);
            this.Botonera_Rejilla.Dock = DockStyle.Top;
            this.Botonera_Rejilla.AddNewItem = null;
            this.Botonera_Rejilla.CountItem = null;
            this.Botonera_Rejilla.DeleteItem = null;
            this.Botonera_Rejilla.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3,
                this.btncombinaciones, this.btnsolicitamaterial, this.toolStripButton5, this.BtnPiezas, this.btnverarticulo, this.btnbotonstock });
            this.toolStripButton1.Text = "Nueva línea";
            this.toolStripButton2.Text = "Eliminar línea";
            this.toolStripButton3.Text = "Ver";
            this.btncombinaciones.Text = "Combinaciones";
            this.btnsolicitamaterial.Text = "Solicitar material";
            this.toolStripButton5.Text = "Stock";
            this.BtnPiezas.Text = "Piezas";
            this.btnverarticulo.Text = "Artículo";
            this.btnbotonstock.Text = "Stock almacenes";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            this.btncombinaciones.Click += new System.EventHandler(this.btncombinaciones_Click);
            this.btnsolicitamaterial.Click += new System.EventHandler(this.btnsolicitamaterial_Click);
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            this.BtnPiezas.Click += new System.EventHandler(this.BtnPiezas_Click);
            this.btnverarticulo.Click += new System.EventHandler(this.btnverarticulo_Click);
            this.btnbotonstock.Click += new System.EventHandler(this.btnbotonstock_Click);
            this.tabPagPpal.Controls.Add(this.dgLineas);
            this.tabPagPpal.Controls.Add(this.Botonera_Rejilla);

            // customer page: billing and delivery address, bank, group, representative, payments
            this.groupBox2.Text = "Facturación";
            this.groupBox2.SetBounds(6, 6, 470, 140);
            this.groupBox2.Controls.AddRange(new Control[] { this.albaranCliente_clinombreTextBox, this.albaranCliente_clitipoCalleFactComboBox,
                this.albaranCliente_clicalleFactTextBox, this.albaranCliente_clipaisFactComboBox, this.albaranCliente_cliprovinciaFactComboBox,
                this.albaranCliente_clilocalidadFactComboBox, this.albaranCliente_clioLocalidadFactTextBox, this.albaranCliente_clicodPostalFactTextBox,
                this.albaranCliente_clitelefonoTextBox, this.albaranCliente_cliidentificacionFiscalTextBox, this.albaranCliente_clitipoIdentificacion_fkComboBox });
            this.groupBox1.Text = "Envío";
            this.groupBox1.SetBounds(482, 6, 470, 140);
            this.groupBox1.Controls.AddRange(new Control[] { this.albaranCliente_clitipoCalleEnvComboBox, this.albaranCliente_clicalleEnvTextBox,
                this.albaranCliente_clipaisEnvioComboBox, this.albaranCliente_cliprovEnvioComboBox, this.albaranCliente_clilocalidadEnvComboBox,
                this.albaranCliente_clioLocalidadEnvTextBox, this.albaranCliente_clicodPostalEnvioTextBox });
            Apila(this.groupBox2);
            Apila(this.groupBox1);
            this.panelasigtercero.SetBounds(6, 150, 470, 110);
            this.panelasigtercero.Controls.AddRange(new Control[] { this.albaranCliente_CodClienteTextBox1, this.bttBusqCliente,
                this.albaranCliente_cligrupo_fkTextBox, this.bttBusqGrupo, this.lbldescripcionGrupo, this.albaranCliente_cligrupoIvaTextBox,
                this.lblDescripcionGrupoIVA, this.albaranCliente_clibancoCodigoTextBox, this.albaranCliente_clibancoOficinaTextBox,
                this.albaranCliente_clibancoDCTextBox, this.albaranCliente_clibancoCuentaTextBox, this.bttBusqBanco, this.lblDescBanco,
                this.edtrepresentante, this.edtnomrepresen, this.textBox1, this.button1, this.button2, this.button4 });
            Apila(this.panelasigtercero);
            this.grbpagos.Text = "Pagos";
            this.grbpagos.SetBounds(482, 150, 470, 110);
            this.dtpagos.Dock = DockStyle.Fill;
            this.dtpagos.AutoGenerateColumns = false;
            this.dtpagos.ReadOnly = true;
            this.dtpagos.Columns.AddRange(new DataGridViewColumn[] { this.albaranCliente_fk, this.Debe, this.albCliCaja_movimiento_fk,
                this.albCliCaja_fecha, this.albCliCaja_cantidad, this.fPago_fk, this.FpagoNom });
            this.albaranCliente_fk.Visible = false;
            this.albCliCaja_movimiento_fk.Visible = false;
            this.fPago_fk.Visible = false;
            this.albCliCaja_fecha.HeaderText = "Fecha";
            this.albCliCaja_cantidad.HeaderText = "Cantidad";
            this.FpagoNom.HeaderText = "Forma de pago";
            this.Debe.HeaderText = "Debe";
            this.grbpagos.Controls.Add(this.dtpagos);
            this.tabPage2.Controls.AddRange(new Control[] { this.groupBox2, this.groupBox1, this.panelasigtercero, this.grbpagos });
            this.bttBusqCliente.Click += new System.EventHandler(this.bttBusqCliente_Click);
            this.bttBusqGrupo.Click += new System.EventHandler(this.bttBusqGrupo_Click);
            this.bttBusqBanco.Click += new System.EventHandler(this.bttBusqBanco_Click);
            this.edtrepresentante.Validating += new System.ComponentModel.CancelEventHandler(this.edtrepresentante_Validating);
            this.edtrepresentante.Validated += new System.EventHandler(this.edtrepresentante_Validated);
            this.albaranCliente_cligrupo_fkTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.albaranCliente_cligrupo_fkTextBox_Validating);
            this.albaranCliente_cligrupo_fkTextBox.Validated += new System.EventHandler(this.albaranCliente_cligrupo_fkTextBox_Validated);

            this.albaranCliente_observacionLabel.Text = "Observaciones";
            this.albaranCliente_observacionLabel.SetBounds(6, 6, 200, 15);
            this.richTextBoxobservacion.SetBounds(6, 24, 470, 230);
            this.albaranCliente_notaInternaLabel.Text = "Nota interna";
            this.albaranCliente_notaInternaLabel.SetBounds(482, 6, 200, 15);
            this.richTextBoxNotaInterna.SetBounds(482, 24, 470, 230);
            this.tabPageObservacion.Controls.AddRange(new Control[] { this.albaranCliente_observacionLabel, this.richTextBoxobservacion,
                this.albaranCliente_notaInternaLabel, this.richTextBoxNotaInterna });
            this.textNotaInterna.Dock = DockStyle.Fill;
            this.textNotaInterna.Multiline = true;
            this.tabPageNota.Controls.Add(this.textNotaInterna);

            // main menu and the grid's context menu
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.ventasToolStripMenuItem1, this.cobrosToolStripMenuItem,
                this.consultasToolStripMenuItem, this.cajaToolStripMenuItem, this.imprimirToolStripMenuItem, this.configuraciónToolStripMenuItem,
                this.tarjetaDeClienteToolStripMenuItem, this.valesDescuentoToolStripMenuItem });
            Menu(this.ventasToolStripMenuItem1, "Ventas", this.nuevaToolStripMenuItem, this.ultimaToolStripMenuItem, this.otrosPagosToolStripMenuItem,
                this.btnemiteticket, this.btnemitealbaran, this.btnemitefactura, this.toolStripMenuItem1, this.eliminarVirtual);
            Menu(this.cobrosToolStripMenuItem, "Cobros/Pagos", this.pagosToolStripMenuItem, this.cobrosToolStripMenuItem1, this.btncobroAlbCredito,
                this.cobrosMúltiplesToolStripMenuItem, this.listadoDeTicketsTintoreríaToolStripMenuItem, this.toolStripMenuItem2,
                this.movimientosOrigenDestinoCajaToolStripMenuItem, this.movimientosOrigenDestinoBancoToolStripMenuItem);
            Menu(this.consultasToolStripMenuItem, "Consultas", this.stockToolStripMenuItem, this.ventasToolStripMenuItem,
                this.movimientosCajaToolStripMenuItem, this.saldoClienteToolStripMenuItem);
            Menu(this.cajaToolStripMenuItem, "Caja", this.detalleDeCajaToolStripMenuItem, this.cierreDeCajaToolStripMenuItem, this.abrirCajónToolStripMenuItem);
            Menu(this.imprimirToolStripMenuItem, "Imprimir", this.tickectToolStripMenuItem, this.facturaToolStripMenuItem, this.facturaToolStripMenuItem1);
            Menu(this.configuraciónToolStripMenuItem, "Configuración", this.conToolStripMenuItem);
            Menu(this.tarjetaDeClienteToolStripMenuItem, "Tarjeta de Cliente", this.crearNuevaToolStripMenuItem, this.consultarToolStripMenuItem,
                this.canjearPuntosPorRegalosToolStripMenuItem);
            Menu(this.valesDescuentoToolStripMenuItem, "Vales Descuento", this.listaValesDescuentoToolStripMenuItem);
            this.nuevaToolStripMenuItem.Text = "Nueva"; this.nuevaToolStripMenuItem.Click += new System.EventHandler(this.nuevaToolStripMenuItem_Click);
            this.ultimaToolStripMenuItem.Text = "Última"; this.ultimaToolStripMenuItem.Click += new System.EventHandler(this.ultimaToolStripMenuItem_Click);
            this.otrosPagosToolStripMenuItem.Text = "Otros pagos"; this.otrosPagosToolStripMenuItem.Click += new System.EventHandler(this.otrosPagosToolStripMenuItem_Click);
            this.btnemiteticket.Text = "Emitir ticket"; this.btnemiteticket.Click += new System.EventHandler(this.emitirTicketToolStripMenuItem_Click);
            this.btnemitealbaran.Text = "Emitir albarán"; this.btnemitealbaran.Click += new System.EventHandler(this.btnimprimiralbaran_Click);
            this.btnemitefactura.Text = "Emitir factura"; this.btnemitefactura.Click += new System.EventHandler(this.emitirFacturaToolStripMenuItem_Click);
            this.toolStripMenuItem1.Text = "Crédito"; this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            this.eliminarVirtual.Text = "Eliminar TPV Virtual"; this.eliminarVirtual.Click += new System.EventHandler(this.eliminarVirtual_Click);
            this.pagosToolStripMenuItem.Text = "Pagos";
            this.cobrosToolStripMenuItem1.Text = "Cobros"; this.cobrosToolStripMenuItem1.Click += new System.EventHandler(this.cobrosToolStripMenuItem1_Click);
            this.btncobroAlbCredito.Text = "Cobro albaranes a crédito"; this.btncobroAlbCredito.Click += new System.EventHandler(this.btncobroAlbCredito_Click);
            this.cobrosMúltiplesToolStripMenuItem.Text = "Cobros múltiples";
            this.listadoDeTicketsTintoreríaToolStripMenuItem.Text = "Listado de tickets tintorería";
            this.toolStripMenuItem2.Text = "Movimientos"; this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            this.movimientosOrigenDestinoCajaToolStripMenuItem.Text = "Movimientos origen/destino caja";
            this.movimientosOrigenDestinoCajaToolStripMenuItem.Click += new System.EventHandler(this.movimientosOrigenDestinoCajaToolStripMenuItem_Click);
            this.movimientosOrigenDestinoBancoToolStripMenuItem.Text = "Movimientos origen/destino banco";
            this.movimientosOrigenDestinoBancoToolStripMenuItem.Click += new System.EventHandler(this.movimientosOrigenDestinoBancoToolStripMenuItem_Click);
            this.stockToolStripMenuItem.Text = "Stock"; this.stockToolStripMenuItem.Click += new System.EventHandler(this.stockToolStripMenuItem_Click);
            this.ventasToolStripMenuItem.Text = "Ventas"; this.ventasToolStripMenuItem.Click += new System.EventHandler(this.ventasToolStripMenuItem_Click);
            this.movimientosCajaToolStripMenuItem.Text = "Movimientos de caja"; this.movimientosCajaToolStripMenuItem.Click += new System.EventHandler(this.movimientosCajaToolStripMenuItem_Click);
            this.saldoClienteToolStripMenuItem.Text = "Saldo cliente"; this.saldoClienteToolStripMenuItem.Click += new System.EventHandler(this.saldoClienteToolStripMenuItem_Click);
            this.detalleDeCajaToolStripMenuItem.Text = "Detalle de caja"; this.detalleDeCajaToolStripMenuItem.Click += new System.EventHandler(this.detalleDeCajaToolStripMenuItem_Click);
            this.cierreDeCajaToolStripMenuItem.Text = "Cierre de caja"; this.cierreDeCajaToolStripMenuItem.Click += new System.EventHandler(this.cierreDeCajaToolStripMenuItem_Click);
            this.abrirCajónToolStripMenuItem.Text = "Abrir cajón"; this.abrirCajónToolStripMenuItem.Click += new System.EventHandler(this.btnabrircajon_Click);
            this.tickectToolStripMenuItem.Text = "Ticket"; this.tickectToolStripMenuItem.Click += new System.EventHandler(this.tickectToolStripMenuItem_Click);
            this.facturaToolStripMenuItem.Text = "Albarán"; this.facturaToolStripMenuItem.Click += new System.EventHandler(this.facturaToolStripMenuItem_Click);
            this.facturaToolStripMenuItem1.Text = "Factura"; this.facturaToolStripMenuItem1.Click += new System.EventHandler(this.facturaToolStripMenuItem1_Click);
            this.conToolStripMenuItem.Text = "Configurar TPV"; this.conToolStripMenuItem.Click += new System.EventHandler(this.conToolStripMenuItem_Click);
            this.crearNuevaToolStripMenuItem.Text = "Crear nueva"; this.crearNuevaToolStripMenuItem.Click += new System.EventHandler(this.crearNuevaToolStripMenuItem_Click);
            this.consultarToolStripMenuItem.Text = "Consultar"; this.consultarToolStripMenuItem.Click += new System.EventHandler(this.consultarToolStripMenuItem_Click);
            this.canjearPuntosPorRegalosToolStripMenuItem.Text = "Canjear puntos por regalos";
            this.canjearPuntosPorRegalosToolStripMenuItem.Click += new System.EventHandler(this.canjearPuntosPorRegalosToolStripMenuItem_Click);
            this.valesDescuentoToolStripMenuItem.Click += new System.EventHandler(this.valesDescuentoToolStripMenuItem_Click);
            this.listaValesDescuentoToolStripMenuItem.Text = "Lista de vales"; this.listaValesDescuentoToolStripMenuItem.Click += new System.EventHandler(this.listaValesDescuentoToolStripMenuItem_Click);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.consultarStockToolStripMenuItem,
                this.insertarDescripcionCortaToolStripMenuItem, this.insertarDescripcionLargaToolStripMenuItem });
            this.consultarStockToolStripMenuItem.Text = "Consultar stock";
            this.consultarStockToolStripMenuItem.Click += new System.EventHandler(this.consultarStockToolStripMenuItem_Click);
            this.insertarDescripcionCortaToolStripMenuItem.Text = "Insertar descripción corta";
            this.insertarDescripcionLargaToolStripMenuItem.Text = "Insertar descripción larga";
            this.insertarDescripcionLargaToolStripMenuItem.Click += new System.EventHandler(this.insertarDescripcionLargaToolStripMenuItem_Click);

            this.tmfechaHora.Interval = 1000;
            this.tmfechaHora.Tick += new System.EventHandler(this.tmfechaHora_Tick);
            this.eRP_ALBARAN_CLIENTEBindingSource.DataMember = "ERP_ALBARAN_CLIENTE";
            this.eRP_ALBARAN_CLIENTEBindingSource.DataSource = this.albaranClienteDS;
            this.eRP_ALBARAN_CLIENTEBindingSource.PositionChanged += new System.EventHandler(this.eRP_ALBARAN_CLIENTEBindingSource_PositionChanged);
            this.eRP_ALBARAN_CLIENTEBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.eRP_ALBARAN_CLIENTEBindingSource_AddingNew);
            this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.eRP_ALBARAN_CLIENTE_LINEASBindingSource_AddingNew);
            // The DataSet holds the one ticket on the till, so its lines are the table's rows, of
            // whichever DataSet the header's source is given (NuevoTicket gives it a new one).
            this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.DataMember = "ERP_ALBARAN_CLIENTE_LINEAS";
            OrdenaColumnasLineas(this.albaranClienteDS);
            this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.DataSource = this.albaranClienteDS;
            this.eRP_ALBARAN_CLIENTEBindingSource.DataSourceChanged += (s, e) =>
            {
                OrdenaColumnasLineas((TiendaDatos.AlbaranClienteDS)this.eRP_ALBARAN_CLIENTEBindingSource.DataSource);
                this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.DataSource = this.eRP_ALBARAN_CLIENTEBindingSource.DataSource;
                OcultaColumnasLineas();
            };
            this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.PositionChanged += new System.EventHandler(this.eRP_ALBARAN_CLIENTE_LINEASBindingSource_PositionChanged);
            this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.CurrentChanged += new System.EventHandler(this.eRP_ALBARAN_CLIENTE_LINEASBindingSource_CurrentChanged);
            this.albaranClienteDS.DataSetName = "AlbaranClienteDS";

        }

        /// <summary>The lines' fields in the order the form reads the grid's columns by index (code 0,
        /// description 1, quantity 2, price without VAT 5 ...); the grid's columns follow the table's.</summary>
        private static readonly string[] columnasLineas = { "AlbCliLinea_CodArticulo", "AlbCliLinea_prodDescripcion", "AlbCliLinea_Cantidad",
            "AlbCliLinea_PorcDto", "AlbCliLinea_PrecioIva", "AlbCliLinea_Precio", "AlbCliLinea_Total", "AlbCliLinea_TotalIva",
            "AlbCliLinea_DctoLineal", "AlbCliLinea_codseccion" };

        private static void OrdenaColumnasLineas(TiendaDatos.AlbaranClienteDS ds)
        {
            // Each SetOrdinal moves the named column to position i, so the ten listed fields end
            // at ordinals 0 to 9 in array order (AlbCliLinea_Precio at 5) and the rest follow; a
            // name missing from the table makes the indexer return null and SetOrdinal throw.
            for (int i = 0; i < columnasLineas.Length; i++)
                ds.ERP_ALBARAN_CLIENTE_LINEAS.Columns[columnasLineas[i]].SetOrdinal(i);
        }

        /// <summary>Only the lines' fields above show in the grid.</summary>
        private void OcultaColumnasLineas()
        {
            this.dgLineas.Cols[columnasLineas[0]].Visible = true;
            // Hides every grid column from index 10, the array's length, onward; with 14 columns,
            // 10 to 13 are hidden.
            for (int i = columnasLineas.Length; i < this.dgLineas.Cols.Count; i++)
                this.dgLineas.Cols[i].Visible = false;
        }

        /// <summary>Places a box's controls one under another, two columns wide.</summary>
        private static void Apila(Control caja)
        {
            int i = 0;
            foreach (Control c in caja.Controls)
            {
                // Even positions go left and odd ones right, 24 pixels per row: the third control
                // (i=2) lands at (8, 42), the fourth at (238, 42).
                c.Location = new Point(8 + (i % 2) * 230, 18 + (i / 2) * 24);
                c.Width = 220;
                i++;
            }
        }

        private static void Menu(ToolStripMenuItem menu, string texto, params ToolStripItem[] items)
        {
            menu.Text = texto;
            // Items are appended in argument order, which is their order in the dropdown.
            menu.DropDownItems.AddRange(items);
        }

        private void InitializeComponentPart4()
        {
            this.menuStrip1.Dock = DockStyle.Top;
            // gradientPanel1 fills pannel3 (under the menu, the title and over the bottom navigator)
            // and, anchored on every side, follows it when the till opens maximized in the main window
            this.gradientPanel1.Location = new Point(0, 0);
            this.gradientPanel1.Size = new Size(998, 557);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(998, 639);
            this.Controls.Add(this.eRP_OPORTUNIDADBindingNavigator);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.KeyPreview = true;
            this.Name = "frmGenTicket2";
            this.Text = "TPV";
            this.Load += new System.EventHandler(this.frmGenTicket2_Load);
            this.Shown += new System.EventHandler(this.frmGenTicket2_Shown);
            this.Activated += new System.EventHandler(this.frmGenTicket2_Activated);
            this.VisibleChanged += new System.EventHandler(this.frmGenTicket2_VisibleChanged);
            this.FormClosing += new FormClosingEventHandler(this.frmGenTicket2_FormClosing);
            this.KeyUp += new KeyEventHandler(this.frmGenTicket2_KeyUp);
            this.Resize += new System.EventHandler(this.frmGenTicket2_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTE_LINEASBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Botonera_Rejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();

            OcultaColumnasLineas();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTEBindingNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRPCAJABindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.grbpagos.ResumeLayout(false);
            this.panelasigtercero.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPagPpal.ResumeLayout(false);
            this.tabPagPpal.PerformLayout();
            this.Botonera_Rejilla.ResumeLayout(false);
            this.tabPageObservacion.ResumeLayout(false);
            this.tabPageNota.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.pnprincipal.ResumeLayout(false);
            this.grupoventas.ResumeLayout(false);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_OPORTUNIDADBindingNavigator.ResumeLayout(false);
            this.eRP_OPORTUNIDADBindingNavigator.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            // pannel3 (suspended with the others) resumes once docked to its size, which its panel
            // takes, so the panel's anchors keep it filling pannel3
            this.gradientPanel1.Size = this.pannel3.ClientSize;
            this.pannel3.ResumeLayout(false);
        }
    }
}
