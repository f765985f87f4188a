/*
 * Builds the alerts form: five tabs of grids for low stock, pending notices, CRM appointments,
 * pending budgets and invoices rejected or not presented to Verifactu, plus a bottom toolbar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using EntitySpaces.Interfaces;
using TiendaDatos;
using TiendaComun;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using galriVik;

namespace galriVik.Administracion
{
    public partial class FrmListadoAlertas : ControlFormulario.FormBase
    {  

    /// <summary>
    /// Suspends layout and calls BeginInit on all components before setting them, then resumes and
    /// calls EndInit at the end, so settings apply together.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (FrmListadoAlertas));
      this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
      this.bGuardar = new System.Windows.Forms.ToolStripButton();
      this.bExcel = new System.Windows.Forms.ToolStripButton();
      this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
      this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
      this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
      this.btnproveedor = new System.Windows.Forms.ToolStripButton();
      this.btnpacto = new System.Windows.Forms.ToolStripButton();
      this.btnpedidos = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      this.bSalir = new System.Windows.Forms.ToolStripButton();
      this.panel3 = new System.Windows.Forms.Panel();
      this.paginas = new System.Windows.Forms.TabControl();
      this.TabMinimos = new System.Windows.Forms.TabPage();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.gridControlminimos = new DevExpress.XtraGrid.GridControl();
      this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.añadirACestaDeCompraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.imprimirSeleccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.cancelarDescancelarAlertasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colcodigo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpedir = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.coldes = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colprov = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colsmax = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colstockreal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colcantcesta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpenrecibir = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colcodclas = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colacum = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coltipart = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresentacion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colunidascaj = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colprodmodelo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.COLSTOCKVIRTUAL = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coltotal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colups = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colmodo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colultimaventa = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colultimacompra = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.panelalmacen = new System.Windows.Forms.Panel();
      this.edtinomalmor = new System.Windows.Forms.TextBox();
      this.edtalmorigen = new System.Windows.Forms.TextBox();
      this.TabAvisos = new System.Windows.Forms.TabPage();
      this.gridControlavisos = new DevExpress.XtraGrid.GridControl();
      this.ERP_PARTESAVISO_BS_historial = new System.Windows.Forms.BindingSource(this.components);
      this.gridViewparte = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.AsigAgenda = new DevExpress.XtraGrid.Columns.GridColumn();
      this.ColAgenda = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteId = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteFechaalta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteFechavisita = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteFechaprevista = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteUsuarioCrea = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteUsuarioRealiza = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteProblema = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemRichTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
      this.colParteSolucion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemRichTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
      this.colParteTiempo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteObraCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteDesplazamiento = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteMantenimiento = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteEstadoId = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteUsuarioCreaId = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteUsuarioRealizaId = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteApartado = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPartePersonaAvisa = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteAtendido = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteObraNombre = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteLugar = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteGarantia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteNombreApartado = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colParteFechaFin = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colfecharealizado = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colestadoparte = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coltipoparte = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colnormaiso = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colprioridad = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colidprioridad = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpartenota = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colcontrato = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colnece = new DevExpress.XtraGrid.Columns.GridColumn();
      this.Colalbaranes = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coltitulo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colProvcltfac = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colProvcltenv = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colProvobrfac = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colProvobrenv = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colLoccltfac = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colLoccltenv = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colLocobrfac = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colLocobrenv = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCpcltfac = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCpcltenv = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCpobrfac = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCpobrenv = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colreferen = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpartelugarnombre = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colcliente_identificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn1cliente_telefono1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn1cliente_telefono2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn1cliente_movil = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn1cliente_email = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colparteconcepto = new DevExpress.XtraGrid.Columns.GridColumn();
      this.collicitacion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coldetalleaviso = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colviaaviso = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colcargo1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colcargo2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.collocalidadparte = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpartecp = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colprovpart = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colcontacto1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colcontac2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coldelega = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colnomdelega = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpartedireccion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colnumincidencia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpartepais = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colclascod = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colclasnombre = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colincidencia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
      this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
      this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      this.tabcitas = new System.Windows.Forms.TabPage();
      this.gridcitas = new DevExpress.XtraGrid.GridControl();
      this.bindingcitas = new System.Windows.Forms.BindingSource(this.components);
      this.gridViewcitas = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colActividad = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFechaIni = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFechaFin = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFPrevistaFin = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFPrevistaInicio = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIdEstado = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIdTIpo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIdPadre = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDependiente = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCodCli = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTipoCli = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIdCreador = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colUsuarioCrea = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFechaCrea = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIdUbicacion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIdSector = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIdRealiza = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIdAgenda = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colnomestado = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colnomtipo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colnomcli = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colcodcrea = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colnomcrea = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colnomubica = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colcodrealiza = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colnomreal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colortipo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemColorEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
      this.colorestado = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemColorEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
      this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
      this.tabPresupuesto = new System.Windows.Forms.TabPage();
      this.ugPresupuestos = new DevExpress.XtraGrid.GridControl();
      this.eRP_PRESUPUESTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.gridViewpresupuestos = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colpresupuesto_Id = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_Num = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_Serie = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_Activo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_BaseImp = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_IVA = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_Ejercicio = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_Periodo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_RowVersion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_CodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clinombre = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clirazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_cliidentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clitipoCalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clicalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clilocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_cliprovEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clipaisEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clicalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clilocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_cliprovinciaFact = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clipaisFact = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clicodPostalEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clicodPostalFact = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clitelefono = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clitipoCalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clioLocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clioLocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clibancoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clibancoOficina = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clibancoDC = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clibancoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_falta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_fmodifica = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_userAlta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_userMod = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_observacion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_notaInterna = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_documento = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_cligrupoIva = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_clicondicionPago_fk = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_cligrupo_fk = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_cliaplicaRE = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_estado = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_obra = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_numobra = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_ejercicioobra = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpresupuesto_plazoentrega = new DevExpress.XtraGrid.Columns.GridColumn();
      this.Nombre_Provincia_fac = new DevExpress.XtraGrid.Columns.GridColumn();
      this.Nombre_Provincia_env = new DevExpress.XtraGrid.Columns.GridColumn();
      this.Nombre_Localidad_fac = new DevExpress.XtraGrid.Columns.GridColumn();
      this.Nombre_Localidad_env = new DevExpress.XtraGrid.Columns.GridColumn();
      this.Ndelegacion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colnombreobra = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colnumobra = new DevExpress.XtraGrid.Columns.GridColumn();
      this.CodDep = new DevExpress.XtraGrid.Columns.GridColumn();
      this.NomDep = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colporcejectudo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colporcsinejecutar = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colsinejecutar = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coltotalejecutado = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colcertificacion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coltotalliquido = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colgarantia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colimpogarant = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colreferencia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colprefechaacepta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFechaValidez = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colfechafinal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colfechacancela = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colagenteacepta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coldepcancel = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colfinaliza = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coltramitacion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.COLPREFECHAREVISA = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colagenterevisa = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colreco = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colentrega = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSubestado = new DevExpress.XtraGrid.Columns.GridColumn();
      this.COLpresupuesto_CodDep = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colcomercia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.TabVerifactu = new System.Windows.Forms.TabPage();
      this.gridverifactu = new DevExpress.XtraGrid.GridControl();
      this.bindingSourceFacturasVerifactu = new System.Windows.Forms.BindingSource(this.components);
      this.gridViewVErifactu = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colIdFactura = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSerieFactura = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNumeroFactura = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFechaFactura = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colEjercicioFactura = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCliNombre = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCliRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCliIdentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFormaPagoFk = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCliCalleFac = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCliLocalidadFac = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCLiNombreLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCliProvinciaFac = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCliNombreProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCliPaisFac = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCliNombrePais = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCliCodPostalFac = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCliTipoCalleFac = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCliOLocalidadFac = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAgente = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBase1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colImpIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRec1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colImpRec1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBase2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colImpIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRec2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colImpRec2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBase3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colImpIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRec3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colImpRec3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCecontaContab = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCobrado = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIdDelegacion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBaseRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPorcentRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colImporteRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTotalCobrar = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFechaPago = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPenalizacion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFechaSalida = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFechaLlegada = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCodPuerto = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNomPuerto = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBuquesNumPales = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBuquesPesoPales = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIdObra = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colImporAsig = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colEnviadoSii = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFechaEnvioSii = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIdDepartamento = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colEnviadoCeGes = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFechaEnvioCeGes = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIdCeGes = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPorcGarantia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTotalLiquido1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFacturaTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFacturaReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFacturaLicitacion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTipoOpera = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIdLiquidacion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRangoIni = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRangoFin = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCliPrefijo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFacturaAcuenta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFechaEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFechaRecepcion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFechaEnvioCliente = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSilicie = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFechaEnvSilicie = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRectificaFk = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIdResumenFac = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBase4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIva4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colImpIva4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRec4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colImpRec4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBase5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIva5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colImpIva5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRec5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colImpRec5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRazonLegal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colImpFinanciero = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPorcFinanciero = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBaseExenta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBrutoExento = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBruto1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBruto2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBruto3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBruto4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBruto5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colGaran0 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colGaran1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colGaran2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colGaran3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colGaran4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colGaran5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colVerifactuFechaPresenta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colVerifactuEstadoPresenta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colVerifactuCsv = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colVerifactuHuella = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colVerifactuError = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTipoRectifica = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRectificaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.crmActividadesCollection1 = new BusinessObjects.CrmActividadesCollection();
      this.miniToolStrip = new System.Windows.Forms.BindingNavigator(this.components);
      this.erpVistaProductoRapidaCollection1 = new BusinessObjects.ErpVistaProductoRapidaCollection();
      this.erpPartesAvisoCollectionhistorial = new BusinessObjects.ErpPartesAvisoCollection();
      this.presupuestoDS = new TiendaDatos.PresupuestoDS();
      this.erpFacturasEmitidasCollection1 = new BusinessObjects.ErpFacturasEmitidasCollection();
      System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
      this.gradientPanel1.SuspendLayout();
      this.pannel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.ERP_MODULOS_NAV).BeginInit();
      this.ERP_MODULOS_NAV.SuspendLayout();
      this.panel3.SuspendLayout();
      this.paginas.SuspendLayout();
      this.TabMinimos.SuspendLayout();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.gridControlminimos).BeginInit();
      this.contextMenuStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.bindingSource1).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.gridView1).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemTextEdit1).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.gridView2).BeginInit();
      this.panelalmacen.SuspendLayout();
      this.TabAvisos.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.gridControlavisos).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.ERP_PARTESAVISO_BS_historial).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.gridViewparte).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemRichTextEdit3).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemRichTextEdit2).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemMemoEdit1).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemRichTextEdit1).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemPictureEdit2).BeginInit();
      this.tabcitas.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.gridcitas).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.bindingcitas).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.gridViewcitas).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemColorEdit2).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemColorEdit3).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemColorEdit1).BeginInit();
      this.tabPresupuesto.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.ugPresupuestos).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.eRP_PRESUPUESTOBindingSource).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.gridViewpresupuestos).BeginInit();
      this.TabVerifactu.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.gridverifactu).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.bindingSourceFacturasVerifactu).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.gridViewVErifactu).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.miniToolStrip).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.presupuestoDS).BeginInit();
      this.SuspendLayout();
      // 
      // gradientPanel1
      // 
      this.gradientPanel1.Controls.Add((Control) this.panel3);
      this.gradientPanel1.Controls.Add((Control) this.ERP_MODULOS_NAV);
      this.gradientPanel1.Size = new System.Drawing.Size(1008, 581);
      this.gradientPanel1.Controls.SetChildIndex((Control) this.ERP_MODULOS_NAV, 0);
      this.gradientPanel1.Controls.SetChildIndex((Control) this.panel3, 0);
      this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
      this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
      this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, FontStyle.Bold);
      this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
      this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.lblTitulo.Appearance.Image = (System.Drawing.Image) resources.GetObject("lblTitulo.Appearance.Image");
      this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
      this.lblTitulo.Appearance.Options.UseBackColor = true;
      this.lblTitulo.Appearance.Options.UseFont = true;
      this.lblTitulo.Appearance.Options.UseForeColor = true;
      this.lblTitulo.Appearance.Options.UseImage = true;
      this.lblTitulo.Appearance.Options.UseImageAlign = true;
      this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
      this.lblTitulo.Text = "Alertas";
      // 
      // pannel3
      // 
      this.pannel3.Size = new System.Drawing.Size(1008, 581);
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
      label1.Location = new System.Drawing.Point(4, 13);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(51, 13);
      label1.TabIndex = 236;
      label1.Text = "Almacén:";
      // 
      // ERP_MODULOS_NAV
      // 
      this.ERP_MODULOS_NAV.AddNewItem = null;
      this.ERP_MODULOS_NAV.CountItem = null;
      this.ERP_MODULOS_NAV.DeleteItem = null;
      this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ERP_MODULOS_NAV.Items.AddRange(new ToolStripItem[]
      {
        (ToolStripItem) this.bGuardar,
        (ToolStripItem) this.bExcel,
        (ToolStripItem) this.toolStripDropDownButton1,
        (ToolStripItem) this.toolStripSeparator1,
        (ToolStripItem) this.toolStripButton2,
        (ToolStripItem) this.btnproveedor,
        (ToolStripItem) this.btnpacto,
        (ToolStripItem) this.btnpedidos,
        (ToolStripItem) this.toolStripSeparator5,
        (ToolStripItem) this.bSalir
      });
      this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 542);
      this.ERP_MODULOS_NAV.MoveFirstItem = null;
      this.ERP_MODULOS_NAV.MoveLastItem = null;
      this.ERP_MODULOS_NAV.MoveNextItem = null;
      this.ERP_MODULOS_NAV.MovePreviousItem = null;
      this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
      this.ERP_MODULOS_NAV.PositionItem = null;
      this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(1008, 39);
      this.ERP_MODULOS_NAV.TabIndex = 52;
      this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
      // 
      // bGuardar
      // 
      this.bGuardar.Image = (System.Drawing.Image) Resource32.x_office_presentation;
      this.bGuardar.ImageScaling = ToolStripItemImageScaling.None;
      this.bGuardar.Name = "bGuardar";
      this.bGuardar.RightToLeftAutoMirrorImage = true;
      this.bGuardar.Size = new System.Drawing.Size(122, 36);
      this.bGuardar.Text = "Refrescar Listado";
      this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
      // 
      // bExcel
      // 
      this.bExcel.Image = (System.Drawing.Image) Resource22.x_office_spreadsheet;
      this.bExcel.ImageScaling = ToolStripItemImageScaling.None;
      this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.bExcel.Name = "bExcel";
      this.bExcel.Size = new System.Drawing.Size(82, 36);
      this.bExcel.Text = "Exp.Excel";
      this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
      // 
      // toolStripDropDownButton1
      // 
      this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[]
      {
        (ToolStripItem) this.guardarVistaToolStripMenuItem,
        (ToolStripItem) this.personalizarVistaToolStripMenuItem,
        (ToolStripItem) this.listaConfiguraciones,
        (ToolStripItem) this.desactivarVistaToolStripMenuItem
      });
      this.toolStripDropDownButton1.Image = (System.Drawing.Image) Resource22.doc_flecha;
      this.toolStripDropDownButton1.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
      this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
      this.toolStripDropDownButton1.Text = "Opciones vistas";
      this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
      // 
      // guardarVistaToolStripMenuItem
      // 
      this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
      this.guardarVistaToolStripMenuItem.ShortcutKeys = (Keys.G | Keys.Control);
      this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
      this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
      this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
      // 
      // personalizarVistaToolStripMenuItem
      // 
      this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
      this.personalizarVistaToolStripMenuItem.ShortcutKeys = (Keys.P | Keys.Control);
      this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
      this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
      this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
      // 
      // listaConfiguraciones
      // 
      this.listaConfiguraciones.Name = "listaConfiguraciones";
      this.listaConfiguraciones.ShortcutKeys = (Keys.C | Keys.Control);
      this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
      this.listaConfiguraciones.Text = "Cargar vista";
      // 
      // desactivarVistaToolStripMenuItem
      // 
      this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
      this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
      this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
      this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
      // 
      // toolStripButton2
      // 
      this.toolStripButton2.Image = (System.Drawing.Image) Resource22.doc;
      this.toolStripButton2.ImageAlign = ContentAlignment.MiddleLeft;
      this.toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButton2.Name = "toolStripButton2";
      this.toolStripButton2.Size = new System.Drawing.Size(111, 36);
      this.toolStripButton2.Text = "Ver Producto";
      this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
      // 
      // btnproveedor
      // 
      this.btnproveedor.Image = (System.Drawing.Image) Resource32.package_x_generic;
      this.btnproveedor.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnproveedor.ImageScaling = ToolStripItemImageScaling.None;
      this.btnproveedor.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnproveedor.Name = "btnproveedor";
      this.btnproveedor.Size = new System.Drawing.Size(106, 36);
      this.btnproveedor.Text = "Ver Proveedor";
      this.btnproveedor.Click += new System.EventHandler(this.btnproveedor_Click);
      // 
      // btnpacto
      // 
      this.btnpacto.Image = (System.Drawing.Image) Resource22.system_users;
      this.btnpacto.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnpacto.ImageScaling = ToolStripItemImageScaling.None;
      this.btnpacto.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnpacto.Name = "btnpacto";
      this.btnpacto.Size = new System.Drawing.Size(87, 36);
      this.btnpacto.Text = "Ver Pactos";
      this.btnpacto.Click += new System.EventHandler(this.btnpacto_Click);
      // 
      // btnpedidos
      // 
      this.btnpedidos.Image = (System.Drawing.Image) galriVik.Properties.Resources.bookmark_new;
      this.btnpedidos.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnpedidos.ImageScaling = ToolStripItemImageScaling.None;
      this.btnpedidos.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnpedidos.Name = "btnpedidos";
      this.btnpedidos.Size = new System.Drawing.Size(94, 36);
      this.btnpedidos.Text = "Ver Pedidos";
      this.btnpedidos.Click += new System.EventHandler(this.btnpedidos_Click);
      // 
      // toolStripSeparator5
      // 
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
      // 
      // bSalir
      // 
      this.bSalir.Image = (System.Drawing.Image) Resource22.system_log_out;
      this.bSalir.ImageScaling = ToolStripItemImageScaling.None;
      this.bSalir.Name = "bSalir";
      this.bSalir.RightToLeftAutoMirrorImage = true;
      this.bSalir.Size = new System.Drawing.Size(78, 36);
      this.bSalir.Text = "ESC Salir";
      this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
      // 
      // panel3
      // 
      this.panel3.Controls.Add((Control) this.paginas);
      this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel3.Location = new System.Drawing.Point(0, 33);
      this.panel3.Name = "panel3";
      this.panel3.Padding = new Padding(15);
      this.panel3.Size = new System.Drawing.Size(1008, 509);
      this.panel3.TabIndex = 53;
      this.panel3.TabStop = true;
      // 
      // paginas
      // 
      this.paginas.Controls.Add((Control) this.TabMinimos);
      this.paginas.Controls.Add((Control) this.TabAvisos);
      this.paginas.Controls.Add((Control) this.tabcitas);
      this.paginas.Controls.Add((Control) this.tabPresupuesto);
      this.paginas.Controls.Add((Control) this.TabVerifactu);
      this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
      this.paginas.Location = new System.Drawing.Point(15, 15);
      this.paginas.Name = "paginas";
      this.paginas.SelectedIndex = 0;
      this.paginas.Size = new System.Drawing.Size(978, 479);
      this.paginas.TabIndex = 9;
      this.paginas.TabStop = false;
      this.paginas.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
      // 
      // TabMinimos
      // 
      this.TabMinimos.AutoScroll = true;
      this.TabMinimos.Controls.Add((Control) this.groupBox1);
      this.TabMinimos.Controls.Add((Control) this.panelalmacen);
      this.TabMinimos.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
      this.TabMinimos.Location = new System.Drawing.Point(4, 22);
      this.TabMinimos.Name = "TabMinimos";
      this.TabMinimos.Padding = new Padding(3);
      this.TabMinimos.Size = new System.Drawing.Size(970, 453);
      this.TabMinimos.TabIndex = 0;
      this.TabMinimos.Text = "Bajo Mínimos";
      this.TabMinimos.UseVisualStyleBackColor = true;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add((Control) this.gridControlminimos);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox1.Location = new System.Drawing.Point(3, 43);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Padding = new Padding(15, 15, 15, 5);
      this.groupBox1.Size = new System.Drawing.Size(964, 407);
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Listado Bajo Mínimos";
      // 
      // gridControlminimos
      // 
      this.gridControlminimos.ContextMenuStrip = this.contextMenuStrip1;
      this.gridControlminimos.DataSource = (object) this.bindingSource1;
      this.gridControlminimos.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControlminimos.Location = new System.Drawing.Point(15, 29);
      this.gridControlminimos.MainView = (DevExpress.XtraGrid.Views.Base.BaseView) this.gridView1;
      this.gridControlminimos.Name = "gridControlminimos";
      this.gridControlminimos.RepositoryItems.AddRange(new RepositoryItem[]
      {
        (RepositoryItem) this.repositoryItemTextEdit1
      });
      this.gridControlminimos.Size = new System.Drawing.Size(934, 373);
      this.gridControlminimos.TabIndex = 32;
      this.gridControlminimos.TabStop = false;
      this.gridControlminimos.Tag = (object) "C";
      this.gridControlminimos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
      {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.gridView1,
        (DevExpress.XtraGrid.Views.Base.BaseView) this.gridView2
      });
      this.gridControlminimos.Click += new System.EventHandler(this.gridControl_Click);
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
      {
        (ToolStripItem) this.seleccionarTodoToolStripMenuItem,
        (ToolStripItem) this.añadirACestaDeCompraToolStripMenuItem,
        (ToolStripItem) this.imprimirSeleccionadosToolStripMenuItem,
        (ToolStripItem) this.cancelarDescancelarAlertasToolStripMenuItem
      });
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Size = new System.Drawing.Size(234, 92);
      // 
      // seleccionarTodoToolStripMenuItem
      // 
      this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
      this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
      this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar todo";
      this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click_1);
      // 
      // añadirACestaDeCompraToolStripMenuItem
      // 
      this.añadirACestaDeCompraToolStripMenuItem.Name = "añadirACestaDeCompraToolStripMenuItem";
      this.añadirACestaDeCompraToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
      this.añadirACestaDeCompraToolStripMenuItem.Text = "Añadir a Cesta de Compra";
      this.añadirACestaDeCompraToolStripMenuItem.Click += new System.EventHandler(this.añadirACestaDeCompraToolStripMenuItem_Click);
      // 
      // imprimirSeleccionadosToolStripMenuItem
      // 
      this.imprimirSeleccionadosToolStripMenuItem.Name = "imprimirSeleccionadosToolStripMenuItem";
      this.imprimirSeleccionadosToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
      this.imprimirSeleccionadosToolStripMenuItem.Text = "Imprimir Seleccionados";
      this.imprimirSeleccionadosToolStripMenuItem.Click += new System.EventHandler(this.imprimirSeleccionadosToolStripMenuItem_Click);
      // 
      // cancelarDescancelarAlertasToolStripMenuItem
      // 
      this.cancelarDescancelarAlertasToolStripMenuItem.Name = "cancelarDescancelarAlertasToolStripMenuItem";
      this.cancelarDescancelarAlertasToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
      this.cancelarDescancelarAlertasToolStripMenuItem.Text = "Cancelar / Descancelar Alertas";
      this.cancelarDescancelarAlertasToolStripMenuItem.Click += new System.EventHandler(this.cancelarDescancelarAlertasToolStripMenuItem_Click);
      // 
      // gridView1
      // 
      this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
      this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
      this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
      this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
      this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
      this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
      this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
      this.gridView1.Appearance.Row.Options.UseFont = true;
      this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
      this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
      this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
      this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
      this.gridView1.Columns.AddRange(new GridColumn[]
      {
        this.colcodigo,
        this.colpedir,
        this.coldes,
        this.gridColumn7,
        this.gridColumn13,
        this.gridColumn2,
        this.colprov,
        this.colsmax,
        this.gridColumn12,
        this.colstockreal,
        this.colcantcesta,
        this.colpenrecibir,
        this.colcodclas,
        this.colacum,
        this.coltipart,
        this.colid,
        this.colpresentacion,
        this.colunidascaj,
        this.gridColumn1,
        this.colprodmodelo,
        this.COLSTOCKVIRTUAL,
        this.coltotal,
        this.colups,
        this.colmodo,
        this.colultimaventa,
        this.colultimacompra
      });
      this.gridView1.GridControl = this.gridControlminimos;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsCustomization.AllowRowSizing = true;
      this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
      this.gridView1.OptionsLayout.Columns.StoreAllOptions = true;
      this.gridView1.OptionsLayout.Columns.StoreAppearance = true;
      this.gridView1.OptionsSelection.MultiSelect = true;
      this.gridView1.OptionsView.ColumnAutoWidth = false;
      this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
      this.gridView1.OptionsView.RowAutoHeight = true;
      this.gridView1.OptionsView.ShowAutoFilterRow = true;
      this.gridView1.OptionsView.ShowDetailButtons = false;
      this.gridView1.OptionsView.ShowFooter = true;
      this.gridView1.OptionsView.ShowGroupPanel = false;
      this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
      this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
      // 
      // colcodigo
      // 
      this.colcodigo.Caption = "Código";
      this.colcodigo.FieldName = "ProductoCodigo";
      this.colcodigo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
      this.colcodigo.Name = "colcodigo";
      this.colcodigo.OptionsColumn.AllowEdit = false;
      this.colcodigo.Visible = true;
      this.colcodigo.VisibleIndex = 0;
      this.colcodigo.Width = 88;
      // 
      // colpedir
      // 
      this.colpedir.Caption = "Perdir";
      this.colpedir.ColumnEdit = (RepositoryItem) this.repositoryItemTextEdit1;
      this.colpedir.FieldName = "Can_pedir";
      this.colpedir.Name = "colpedir";
      this.colpedir.Visible = true;
      this.colpedir.VisibleIndex = 1;
      this.colpedir.Width = 65;
      // 
      // repositoryItemTextEdit1
      // 
      this.repositoryItemTextEdit1.AutoHeight = false;
      this.repositoryItemTextEdit1.Mask.EditMask = "n4";
      this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
      // 
      // coldes
      // 
      this.coldes.Caption = "Descripción";
      this.coldes.FieldName = "ProductoDescripcion";
      this.coldes.Name = "coldes";
      this.coldes.OptionsColumn.AllowEdit = false;
      this.coldes.Visible = true;
      this.coldes.VisibleIndex = 2;
      this.coldes.Width = 111;
      // 
      // gridColumn7
      // 
      this.gridColumn7.Caption = "Sección";
      this.gridColumn7.FieldName = "SeccionDesc";
      this.gridColumn7.Name = "gridColumn7";
      this.gridColumn7.OptionsColumn.AllowEdit = false;
      this.gridColumn7.Visible = true;
      this.gridColumn7.VisibleIndex = 3;
      // 
      // gridColumn13
      // 
      this.gridColumn13.Caption = "Razón Social";
      this.gridColumn13.FieldName = "ProveedorRazonSocial";
      this.gridColumn13.Name = "gridColumn13";
      this.gridColumn13.OptionsColumn.AllowEdit = false;
      this.gridColumn13.Visible = true;
      this.gridColumn13.VisibleIndex = 11;
      this.gridColumn13.Width = 84;
      // 
      // gridColumn2
      // 
      this.gridColumn2.Caption = "Referencia Web";
      this.gridColumn2.FieldName = "ProductoReferenciaweb";
      this.gridColumn2.Name = "gridColumn2";
      this.gridColumn2.OptionsColumn.AllowEdit = false;
      this.gridColumn2.Visible = true;
      this.gridColumn2.VisibleIndex = 4;
      // 
      // colprov
      // 
      this.colprov.Caption = "Cod. Proveedor";
      this.colprov.FieldName = "ProveedorCodigo";
      this.colprov.Name = "colprov";
      this.colprov.OptionsColumn.AllowEdit = false;
      // 
      // colsmax
      // 
      this.colsmax.Caption = "Stock Máximo";
      this.colsmax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colsmax.FieldName = "Stmax";
      this.colsmax.Name = "colsmax";
      this.colsmax.OptionsColumn.AllowEdit = false;
      this.colsmax.Visible = true;
      this.colsmax.VisibleIndex = 8;
      this.colsmax.Width = 71;
      // 
      // gridColumn12
      // 
      this.gridColumn12.Caption = "Stock Mínimo";
      this.gridColumn12.DisplayFormat.FormatString = "n4";
      this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gridColumn12.FieldName = "Stmin";
      this.gridColumn12.Name = "gridColumn12";
      this.gridColumn12.OptionsColumn.AllowEdit = false;
      this.gridColumn12.Visible = true;
      this.gridColumn12.VisibleIndex = 7;
      this.gridColumn12.Width = 64;
      // 
      // colstockreal
      // 
      this.colstockreal.Caption = "Stock Real";
      this.colstockreal.DisplayFormat.FormatString = "n4";
      this.colstockreal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colstockreal.FieldName = "Stockreal";
      this.colstockreal.Name = "colstockreal";
      this.colstockreal.OptionsColumn.AllowEdit = false;
      this.colstockreal.Visible = true;
      this.colstockreal.VisibleIndex = 9;
      this.colstockreal.Width = 61;
      // 
      // colcantcesta
      // 
      this.colcantcesta.Caption = "Cant. Cesta";
      this.colcantcesta.DisplayFormat.FormatString = "N4";
      this.colcantcesta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colcantcesta.FieldName = "UAC";
      this.colcantcesta.Name = "colcantcesta";
      this.colcantcesta.OptionsColumn.AllowEdit = false;
      this.colcantcesta.Visible = true;
      this.colcantcesta.VisibleIndex = 5;
      // 
      // colpenrecibir
      // 
      this.colpenrecibir.Caption = "UPR";
      this.colpenrecibir.DisplayFormat.FormatString = "n4";
      this.colpenrecibir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colpenrecibir.FieldName = "UPR";
      this.colpenrecibir.Name = "colpenrecibir";
      this.colpenrecibir.OptionsColumn.AllowEdit = false;
      this.colpenrecibir.Visible = true;
      this.colpenrecibir.VisibleIndex = 6;
      this.colpenrecibir.Width = 55;
      // 
      // colcodclas
      // 
      this.colcodclas.Caption = "Cod. Clasificación";
      this.colcodclas.FieldName = "Codclas";
      this.colcodclas.Name = "colcodclas";
      this.colcodclas.OptionsColumn.AllowEdit = false;
      this.colcodclas.Visible = true;
      this.colcodclas.VisibleIndex = 10;
      this.colcodclas.Width = 58;
      // 
      // colacum
      // 
      this.colacum.Caption = "V365";
      this.colacum.FieldName = "V365";
      this.colacum.Name = "colacum";
      this.colacum.OptionsColumn.AllowEdit = false;
      this.colacum.Visible = true;
      this.colacum.VisibleIndex = 12;
      this.colacum.Width = 64;
      // 
      // coltipart
      // 
      this.coltipart.Caption = "Tipo Artículo";
      this.coltipart.FieldName = "Tipoart";
      this.coltipart.Name = "coltipart";
      this.coltipart.OptionsColumn.AllowEdit = false;
      this.coltipart.Visible = true;
      this.coltipart.VisibleIndex = 13;
      // 
      // colid
      // 
      this.colid.Caption = "idprod";
      this.colid.FieldName = "ProductoId";
      this.colid.Name = "colid";
      this.colid.OptionsColumn.AllowEdit = false;
      // 
      // colpresentacion
      // 
      this.colpresentacion.Caption = "Formato Presentación";
      this.colpresentacion.FieldName = "Presentacion";
      this.colpresentacion.Name = "colpresentacion";
      this.colpresentacion.OptionsColumn.AllowEdit = false;
      // 
      // colunidascaj
      // 
      this.colunidascaj.Caption = "Unds. Caja";
      this.colunidascaj.FieldName = "ProductoUndsporcaja";
      this.colunidascaj.Name = "colunidascaj";
      this.colunidascaj.OptionsColumn.AllowEdit = false;
      // 
      // gridColumn1
      // 
      this.gridColumn1.Caption = "Ubicación";
      this.gridColumn1.FieldName = "Ubicacion";
      this.gridColumn1.Name = "gridColumn1";
      this.gridColumn1.OptionsColumn.AllowEdit = false;
      // 
      // colprodmodelo
      // 
      this.colprodmodelo.Caption = "Modelo";
      this.colprodmodelo.FieldName = "ProductoModelo";
      this.colprodmodelo.Name = "colprodmodelo";
      this.colprodmodelo.OptionsColumn.AllowEdit = false;
      // 
      // COLSTOCKVIRTUAL
      // 
      this.COLSTOCKVIRTUAL.Caption = "Stock Virtual";
      this.COLSTOCKVIRTUAL.FieldName = "Stockvirtual";
      this.COLSTOCKVIRTUAL.Name = "COLSTOCKVIRTUAL";
      this.COLSTOCKVIRTUAL.OptionsColumn.AllowEdit = false;
      // 
      // coltotal
      // 
      this.coltotal.Caption = "Stock (R + V)";
      this.coltotal.DisplayFormat.FormatString = "N4";
      this.coltotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.coltotal.FieldName = "Stocktotal";
      this.coltotal.Name = "coltotal";
      this.coltotal.OptionsColumn.AllowEdit = false;
      // 
      // colups
      // 
      this.colups.Caption = "UPS";
      this.colups.DisplayFormat.FormatString = "N4";
      this.colups.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colups.FieldName = "UPS";
      this.colups.Name = "colups";
      this.colups.OptionsColumn.AllowEdit = false;
      // 
      // colmodo
      // 
      this.colmodo.Caption = "Modo";
      this.colmodo.FieldName = "Modo";
      this.colmodo.Name = "colmodo";
      this.colmodo.OptionsColumn.AllowEdit = false;
      // 
      // colultimaventa
      // 
      this.colultimaventa.Caption = "Última Venta";
      this.colultimaventa.FieldName = "ProductoUltimaventa";
      this.colultimaventa.Name = "colultimaventa";
      this.colultimaventa.OptionsColumn.AllowEdit = false;
      this.colultimaventa.Visible = true;
      this.colultimaventa.VisibleIndex = 14;
      // 
      // colultimacompra
      // 
      this.colultimacompra.Caption = "Última Compra";
      this.colultimacompra.FieldName = "ProductoUltimacompra";
      this.colultimacompra.Name = "colultimacompra";
      this.colultimacompra.OptionsColumn.AllowEdit = false;
      this.colultimacompra.Visible = true;
      this.colultimacompra.VisibleIndex = 15;
      // 
      // gridView2
      // 
      this.gridView2.GridControl = this.gridControlminimos;
      this.gridView2.Name = "gridView2";
      // 
      // panelalmacen
      // 
      this.panelalmacen.Controls.Add((Control) this.edtinomalmor);
      this.panelalmacen.Controls.Add((Control) label1);
      this.panelalmacen.Controls.Add((Control) this.edtalmorigen);
      this.panelalmacen.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelalmacen.Location = new System.Drawing.Point(3, 3);
      this.panelalmacen.Name = "panelalmacen";
      this.panelalmacen.Size = new System.Drawing.Size(964, 40);
      this.panelalmacen.TabIndex = 5;
      // 
      // edtinomalmor
      // 
      this.edtinomalmor.BorderStyle = BorderStyle.FixedSingle;
      this.edtinomalmor.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
      this.edtinomalmor.Location = new System.Drawing.Point(114, 10);
      this.edtinomalmor.MaxLength = 50;
      this.edtinomalmor.Name = "edtinomalmor";
      this.edtinomalmor.Size = new System.Drawing.Size(304, 21);
      this.edtinomalmor.TabIndex = 237;
      this.edtinomalmor.Tag = (object) "I";
      // 
      // edtalmorigen
      // 
      this.edtalmorigen.BorderStyle = BorderStyle.FixedSingle;
      this.edtalmorigen.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
      this.edtalmorigen.Location = new System.Drawing.Point(61, 10);
      this.edtalmorigen.MaxLength = 50;
      this.edtalmorigen.Name = "edtalmorigen";
      this.edtalmorigen.Size = new System.Drawing.Size(47, 21);
      this.edtalmorigen.TabIndex = 235;
      this.edtalmorigen.Tag = (object) "B";
      this.edtalmorigen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtalmorigen_KeyUp);
      this.edtalmorigen.Validating += new System.ComponentModel.CancelEventHandler(this.edtalmorigen_Validating);
      // 
      // TabAvisos
      // 
      this.TabAvisos.Controls.Add((Control) this.gridControlavisos);
      this.TabAvisos.Location = new System.Drawing.Point(4, 22);
      this.TabAvisos.Name = "TabAvisos";
      this.TabAvisos.Size = new System.Drawing.Size(580, 296);
      this.TabAvisos.TabIndex = 1;
      this.TabAvisos.Text = "Avisos Pendientes";
      this.TabAvisos.UseVisualStyleBackColor = true;
      // 
      // gridControlavisos
      // 
      this.gridControlavisos.DataSource = (object) this.ERP_PARTESAVISO_BS_historial;
      this.gridControlavisos.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControlavisos.Location = new System.Drawing.Point(0, 0);
      this.gridControlavisos.MainView = (DevExpress.XtraGrid.Views.Base.BaseView) this.gridViewparte;
      this.gridControlavisos.Name = "gridControlavisos";
      this.gridControlavisos.RepositoryItems.AddRange(new RepositoryItem[]
      {
        (RepositoryItem) this.repositoryItemMemoEdit1,
        (RepositoryItem) this.repositoryItemRichTextEdit1,
        (RepositoryItem) this.repositoryItemPictureEdit2,
        (RepositoryItem) this.repositoryItemRichTextEdit2,
        (RepositoryItem) this.repositoryItemRichTextEdit3
      });
      this.gridControlavisos.Size = new System.Drawing.Size(580, 296);
      this.gridControlavisos.TabIndex = 37;
      this.gridControlavisos.Tag = (object) "C";
      this.gridControlavisos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
      {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.gridViewparte
      });
      // 
      // gridViewparte
      // 
      this.gridViewparte.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
      this.gridViewparte.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
      this.gridViewparte.Appearance.FocusedRow.Options.UseBackColor = true;
      this.gridViewparte.Appearance.FocusedRow.Options.UseForeColor = true;
      this.gridViewparte.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
      this.gridViewparte.Appearance.HeaderPanel.Options.UseFont = true;
      this.gridViewparte.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
      this.gridViewparte.Appearance.Row.Options.UseFont = true;
      this.gridViewparte.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
      this.gridViewparte.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
      this.gridViewparte.Appearance.SelectedRow.Options.UseBackColor = true;
      this.gridViewparte.Appearance.SelectedRow.Options.UseForeColor = true;
      this.gridViewparte.Columns.AddRange(new GridColumn[]
      {
        this.AsigAgenda,
        this.ColAgenda,
        this.colParteId,
        this.colParteFechaalta,
        this.colParteFechavisita,
        this.colParteFechaprevista,
        this.colParteUsuarioCrea,
        this.colParteUsuarioRealiza,
        this.colParteProblema,
        this.colParteSolucion,
        this.colParteTiempo,
        this.colParteObraCodigo,
        this.colParteDesplazamiento,
        this.colParteMantenimiento,
        this.colParteClienteCodigo,
        this.colParteEstadoId,
        this.colParteUsuarioCreaId,
        this.colParteUsuarioRealizaId,
        this.colParteClienteNombre,
        this.colParteApartado,
        this.colPartePersonaAvisa,
        this.colParteAtendido,
        this.colParteObraNombre,
        this.colParteLugar,
        this.colParteGarantia,
        this.colParteNombreApartado,
        this.colParteFechaFin,
        this.colfecharealizado,
        this.colestadoparte,
        this.colpresupuesto,
        this.coltipoparte,
        this.colnormaiso,
        this.colprioridad,
        this.colidprioridad,
        this.colpartenota,
        this.colcontrato,
        this.colnece,
        this.Colalbaranes,
        this.coltitulo,
        this.colProvcltfac,
        this.colProvcltenv,
        this.colProvobrfac,
        this.colProvobrenv,
        this.colLoccltfac,
        this.colLoccltenv,
        this.colLocobrfac,
        this.colLocobrenv,
        this.colCpcltfac,
        this.colCpcltenv,
        this.colCpobrfac,
        this.colCpobrenv,
        this.colreferen,
        this.colpartelugarnombre,
        this.colcliente_identificacionFiscal,
        this.gridColumn1cliente_telefono1,
        this.gridColumn1cliente_telefono2,
        this.gridColumn1cliente_movil,
        this.gridColumn1cliente_email,
        this.colparteconcepto,
        this.collicitacion,
        this.coldetalleaviso,
        this.colviaaviso,
        this.colcargo1,
        this.colcargo2,
        this.collocalidadparte,
        this.colpartecp,
        this.colprovpart,
        this.colcontacto1,
        this.colcontac2,
        this.coldelega,
        this.colnomdelega,
        this.colpartedireccion,
        this.colnumincidencia,
        this.colpartepais,
        this.colclascod,
        this.colclasnombre,
        this.colincidencia
      });
      this.gridViewparte.GridControl = this.gridControlavisos;
      this.gridViewparte.Name = "gridViewparte";
      this.gridViewparte.OptionsBehavior.Editable = false;
      this.gridViewparte.OptionsDetail.AllowZoomDetail = false;
      this.gridViewparte.OptionsDetail.EnableMasterViewMode = false;
      this.gridViewparte.OptionsDetail.ShowDetailTabs = false;
      this.gridViewparte.OptionsFilter.UseNewCustomFilterDialog = true;
      this.gridViewparte.OptionsLayout.Columns.StoreAllOptions = true;
      this.gridViewparte.OptionsLayout.Columns.StoreAppearance = true;
      this.gridViewparte.OptionsSelection.MultiSelect = true;
      this.gridViewparte.OptionsView.ColumnAutoWidth = false;
      this.gridViewparte.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
      this.gridViewparte.OptionsView.ShowAutoFilterRow = true;
      this.gridViewparte.OptionsView.ShowFooter = true;
      this.gridViewparte.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewparte_CustomDrawCell);
      this.gridViewparte.DoubleClick += new System.EventHandler(this.gridViewparte_DoubleClick);
      // 
      // AsigAgenda
      // 
      this.AsigAgenda.Caption = "Asignado Agenda";
      this.AsigAgenda.FieldName = "gridColumn1";
      this.AsigAgenda.Name = "AsigAgenda";
      this.AsigAgenda.UnboundExpression = "Not IsNull([Id_ParteAviso]) And  [Id_ParteAviso] !=0";
      this.AsigAgenda.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
      this.AsigAgenda.Width = 100;
      // 
      // ColAgenda
      // 
      this.ColAgenda.Caption = "Enlace Agenda";
      this.ColAgenda.FieldName = "Id_ParteAviso";
      this.ColAgenda.Name = "ColAgenda";
      this.ColAgenda.Width = 100;
      // 
      // colParteId
      // 
      this.colParteId.FieldName = "ParteId";
      this.colParteId.Name = "colParteId";
      this.colParteId.Width = 100;
      // 
      // colParteFechaalta
      // 
      this.colParteFechaalta.Caption = "Fecha Alta";
      this.colParteFechaalta.FieldName = "ParteFechaalta";
      this.colParteFechaalta.Name = "colParteFechaalta";
      this.colParteFechaalta.Visible = true;
      this.colParteFechaalta.VisibleIndex = 0;
      this.colParteFechaalta.Width = 70;
      // 
      // colParteFechavisita
      // 
      this.colParteFechavisita.Caption = "F.  Prevista Fin";
      this.colParteFechavisita.FieldName = "ParteFechaPrevistaFin";
      this.colParteFechavisita.Name = "colParteFechavisita";
      this.colParteFechavisita.Visible = true;
      this.colParteFechavisita.VisibleIndex = 2;
      this.colParteFechavisita.Width = 88;
      // 
      // colParteFechaprevista
      // 
      this.colParteFechaprevista.Caption = "F. Prevista";
      this.colParteFechaprevista.FieldName = "ParteFechaprevista";
      this.colParteFechaprevista.Name = "colParteFechaprevista";
      this.colParteFechaprevista.Visible = true;
      this.colParteFechaprevista.VisibleIndex = 1;
      this.colParteFechaprevista.Width = 60;
      // 
      // colParteUsuarioCrea
      // 
      this.colParteUsuarioCrea.Caption = "Usuario Crea";
      this.colParteUsuarioCrea.FieldName = "Nombreusuariocrea";
      this.colParteUsuarioCrea.Name = "colParteUsuarioCrea";
      this.colParteUsuarioCrea.Width = 100;
      // 
      // colParteUsuarioRealiza
      // 
      this.colParteUsuarioRealiza.Caption = "Tecnico";
      this.colParteUsuarioRealiza.FieldName = "Nombreusuariorealiza";
      this.colParteUsuarioRealiza.Name = "colParteUsuarioRealiza";
      this.colParteUsuarioRealiza.Visible = true;
      this.colParteUsuarioRealiza.VisibleIndex = 5;
      this.colParteUsuarioRealiza.Width = 61;
      // 
      // colParteProblema
      // 
      this.colParteProblema.ColumnEdit = (RepositoryItem) this.repositoryItemRichTextEdit3;
      this.colParteProblema.FieldName = "ParteProblema";
      this.colParteProblema.Name = "colParteProblema";
      this.colParteProblema.Width = 100;
      // 
      // repositoryItemRichTextEdit3
      // 
      this.repositoryItemRichTextEdit3.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
      this.repositoryItemRichTextEdit3.Name = "repositoryItemRichTextEdit3";
      this.repositoryItemRichTextEdit3.ShowCaretInReadOnly = false;
      // 
      // colParteSolucion
      // 
      this.colParteSolucion.ColumnEdit = (RepositoryItem) this.repositoryItemRichTextEdit2;
      this.colParteSolucion.FieldName = "ParteSolucion";
      this.colParteSolucion.Name = "colParteSolucion";
      this.colParteSolucion.Width = 100;
      // 
      // repositoryItemRichTextEdit2
      // 
      this.repositoryItemRichTextEdit2.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
      this.repositoryItemRichTextEdit2.Name = "repositoryItemRichTextEdit2";
      this.repositoryItemRichTextEdit2.ShowCaretInReadOnly = false;
      // 
      // colParteTiempo
      // 
      this.colParteTiempo.FieldName = "ParteTiempo";
      this.colParteTiempo.Name = "colParteTiempo";
      this.colParteTiempo.Width = 100;
      // 
      // colParteObraCodigo
      // 
      this.colParteObraCodigo.Caption = "Núm. Obra";
      this.colParteObraCodigo.FieldName = "obra_numero";
      this.colParteObraCodigo.Name = "colParteObraCodigo";
      this.colParteObraCodigo.Width = 100;
      // 
      // colParteDesplazamiento
      // 
      this.colParteDesplazamiento.FieldName = "ParteDesplazamiento";
      this.colParteDesplazamiento.Name = "colParteDesplazamiento";
      this.colParteDesplazamiento.Width = 100;
      // 
      // colParteMantenimiento
      // 
      this.colParteMantenimiento.FieldName = "ParteMantenimiento";
      this.colParteMantenimiento.Name = "colParteMantenimiento";
      this.colParteMantenimiento.Width = 100;
      // 
      // colParteClienteCodigo
      // 
      this.colParteClienteCodigo.Caption = "Cód . Cliente";
      this.colParteClienteCodigo.FieldName = "ParteClienteCodigo";
      this.colParteClienteCodigo.Name = "colParteClienteCodigo";
      this.colParteClienteCodigo.Visible = true;
      this.colParteClienteCodigo.VisibleIndex = 6;
      this.colParteClienteCodigo.Width = 83;
      // 
      // colParteEstadoId
      // 
      this.colParteEstadoId.FieldName = "ParteEstadoId";
      this.colParteEstadoId.Name = "colParteEstadoId";
      this.colParteEstadoId.Width = 100;
      // 
      // colParteUsuarioCreaId
      // 
      this.colParteUsuarioCreaId.FieldName = "ParteUsuarioCreaId";
      this.colParteUsuarioCreaId.Name = "colParteUsuarioCreaId";
      this.colParteUsuarioCreaId.Width = 100;
      // 
      // colParteUsuarioRealizaId
      // 
      this.colParteUsuarioRealizaId.FieldName = "ParteUsuarioRealizaId";
      this.colParteUsuarioRealizaId.Name = "colParteUsuarioRealizaId";
      this.colParteUsuarioRealizaId.Width = 100;
      // 
      // colParteClienteNombre
      // 
      this.colParteClienteNombre.Caption = "Cli. Razón";
      this.colParteClienteNombre.FieldName = "cliente_razonSocial";
      this.colParteClienteNombre.Name = "colParteClienteNombre";
      this.colParteClienteNombre.Visible = true;
      this.colParteClienteNombre.VisibleIndex = 7;
      this.colParteClienteNombre.Width = 127;
      // 
      // colParteApartado
      // 
      this.colParteApartado.Caption = "Núm. Apartado";
      this.colParteApartado.FieldName = "obraFase_codigo";
      this.colParteApartado.Name = "colParteApartado";
      this.colParteApartado.Width = 100;
      // 
      // colPartePersonaAvisa
      // 
      this.colPartePersonaAvisa.Caption = "Persona Aviso";
      this.colPartePersonaAvisa.FieldName = "PartePersonaAvisa";
      this.colPartePersonaAvisa.Name = "colPartePersonaAvisa";
      this.colPartePersonaAvisa.Visible = true;
      this.colPartePersonaAvisa.VisibleIndex = 8;
      this.colPartePersonaAvisa.Width = 97;
      // 
      // colParteAtendido
      // 
      this.colParteAtendido.Caption = "Finalizado";
      this.colParteAtendido.FieldName = "ParteAtendido";
      this.colParteAtendido.Name = "colParteAtendido";
      this.colParteAtendido.Visible = true;
      this.colParteAtendido.VisibleIndex = 11;
      this.colParteAtendido.Width = 50;
      // 
      // colParteObraNombre
      // 
      this.colParteObraNombre.Caption = "Obra";
      this.colParteObraNombre.FieldName = "obra_nombre";
      this.colParteObraNombre.Name = "colParteObraNombre";
      this.colParteObraNombre.Visible = true;
      this.colParteObraNombre.VisibleIndex = 9;
      this.colParteObraNombre.Width = 46;
      // 
      // colParteLugar
      // 
      this.colParteLugar.FieldName = "ParteLugar";
      this.colParteLugar.Name = "colParteLugar";
      this.colParteLugar.Width = 100;
      // 
      // colParteGarantia
      // 
      this.colParteGarantia.FieldName = "ParteGarantia";
      this.colParteGarantia.Name = "colParteGarantia";
      this.colParteGarantia.Width = 100;
      // 
      // colParteNombreApartado
      // 
      this.colParteNombreApartado.Caption = "Apartado";
      this.colParteNombreApartado.FieldName = "obraFase_descripcion";
      this.colParteNombreApartado.Name = "colParteNombreApartado";
      this.colParteNombreApartado.Visible = true;
      this.colParteNombreApartado.VisibleIndex = 10;
      this.colParteNombreApartado.Width = 59;
      // 
      // colParteFechaFin
      // 
      this.colParteFechaFin.Caption = "F. Fin";
      this.colParteFechaFin.FieldName = "ParteFechaFin";
      this.colParteFechaFin.Name = "colParteFechaFin";
      this.colParteFechaFin.Visible = true;
      this.colParteFechaFin.VisibleIndex = 4;
      this.colParteFechaFin.Width = 71;
      // 
      // colfecharealizado
      // 
      this.colfecharealizado.Caption = "F. Inicio Realización";
      this.colfecharealizado.FieldName = "ParteFechavisita";
      this.colfecharealizado.Name = "colfecharealizado";
      this.colfecharealizado.Visible = true;
      this.colfecharealizado.VisibleIndex = 3;
      this.colfecharealizado.Width = 108;
      // 
      // colestadoparte
      // 
      this.colestadoparte.Caption = "Estado Parte";
      this.colestadoparte.FieldName = "Estadoparte";
      this.colestadoparte.Name = "colestadoparte";
      this.colestadoparte.Visible = true;
      this.colestadoparte.VisibleIndex = 12;
      this.colestadoparte.Width = 47;
      // 
      // colpresupuesto
      // 
      this.colpresupuesto.Caption = "Presupuesto";
      this.colpresupuesto.FieldName = "Presu";
      this.colpresupuesto.Name = "colpresupuesto";
      this.colpresupuesto.Visible = true;
      this.colpresupuesto.VisibleIndex = 13;
      this.colpresupuesto.Width = 52;
      // 
      // coltipoparte
      // 
      this.coltipoparte.Caption = "Tipo Parte";
      this.coltipoparte.FieldName = "tipo_parte_nombre";
      this.coltipoparte.Name = "coltipoparte";
      this.coltipoparte.Visible = true;
      this.coltipoparte.VisibleIndex = 14;
      this.coltipoparte.Width = 60;
      // 
      // colnormaiso
      // 
      this.colnormaiso.Caption = "Contempla ISO";
      this.colnormaiso.FieldName = "parte_control_calidad";
      this.colnormaiso.Name = "colnormaiso";
      this.colnormaiso.Visible = true;
      this.colnormaiso.VisibleIndex = 15;
      this.colnormaiso.Width = 63;
      // 
      // colprioridad
      // 
      this.colprioridad.Caption = "Prioridad";
      this.colprioridad.FieldName = "prioridad_nombre";
      this.colprioridad.Name = "colprioridad";
      this.colprioridad.Visible = true;
      this.colprioridad.VisibleIndex = 16;
      this.colprioridad.Width = 72;
      // 
      // colidprioridad
      // 
      this.colidprioridad.Caption = "Id Prioridad";
      this.colidprioridad.FieldName = "prioridad_id";
      this.colidprioridad.Name = "colidprioridad";
      this.colidprioridad.Width = 100;
      // 
      // colpartenota
      // 
      this.colpartenota.Caption = "Nota Interna";
      this.colpartenota.FieldName = "ParteNotaInterna";
      this.colpartenota.Name = "colpartenota";
      this.colpartenota.Visible = true;
      this.colpartenota.VisibleIndex = 17;
      this.colpartenota.Width = 78;
      // 
      // colcontrato
      // 
      this.colcontrato.Caption = "Contrato";
      this.colcontrato.FieldName = "ContratoFk";
      this.colcontrato.Name = "colcontrato";
      this.colcontrato.Visible = true;
      this.colcontrato.VisibleIndex = 19;
      this.colcontrato.Width = 92;
      // 
      // colnece
      // 
      this.colnece.Caption = "Necesita Presupuesto";
      this.colnece.FieldName = "ParteNecesitaPresupuesto";
      this.colnece.Name = "colnece";
      this.colnece.Visible = true;
      this.colnece.VisibleIndex = 18;
      this.colnece.Width = 85;
      // 
      // Colalbaranes
      // 
      this.Colalbaranes.Caption = "Albaranes";
      this.Colalbaranes.FieldName = "Albaranes";
      this.Colalbaranes.Name = "Colalbaranes";
      this.Colalbaranes.Visible = true;
      this.Colalbaranes.VisibleIndex = 20;
      this.Colalbaranes.Width = 100;
      // 
      // coltitulo
      // 
      this.coltitulo.Caption = "Título Presupuesto";
      this.coltitulo.FieldName = "presupuesto_titulo";
      this.coltitulo.Name = "coltitulo";
      // 
      // colProvcltfac
      // 
      this.colProvcltfac.Caption = "Provincia Clt. Fac";
      this.colProvcltfac.FieldName = "Provcltfac";
      this.colProvcltfac.Name = "colProvcltfac";
      // 
      // colProvcltenv
      // 
      this.colProvcltenv.Caption = "Provincia Parte";
      this.colProvcltenv.FieldName = "Provcltenv";
      this.colProvcltenv.Name = "colProvcltenv";
      // 
      // colProvobrfac
      // 
      this.colProvobrfac.Caption = "Provincia Obra. Fac";
      this.colProvobrfac.FieldName = "Provobrfac";
      this.colProvobrfac.Name = "colProvobrfac";
      // 
      // colProvobrenv
      // 
      this.colProvobrenv.Caption = "Provincia Obra. Env";
      this.colProvobrenv.FieldName = "Provobrenv";
      this.colProvobrenv.Name = "colProvobrenv";
      // 
      // colLoccltfac
      // 
      this.colLoccltfac.Caption = "Localidad Clt. Fac";
      this.colLoccltfac.FieldName = "Loccltfac";
      this.colLoccltfac.Name = "colLoccltfac";
      // 
      // colLoccltenv
      // 
      this.colLoccltenv.Caption = "Localidad Parte";
      this.colLoccltenv.FieldName = "Loccltenv";
      this.colLoccltenv.Name = "colLoccltenv";
      // 
      // colLocobrfac
      // 
      this.colLocobrfac.Caption = "Localidad Obra. Fac";
      this.colLocobrfac.FieldName = "Locobrfac";
      this.colLocobrfac.Name = "colLocobrfac";
      // 
      // colLocobrenv
      // 
      this.colLocobrenv.Caption = "Localidad Obra. Env";
      this.colLocobrenv.FieldName = "Locobrenv";
      this.colLocobrenv.Name = "colLocobrenv";
      // 
      // colCpcltfac
      // 
      this.colCpcltfac.Caption = "CP. Clt. Fac";
      this.colCpcltfac.FieldName = "Cpcltfac";
      this.colCpcltfac.Name = "colCpcltfac";
      // 
      // colCpcltenv
      // 
      this.colCpcltenv.Caption = "CP. Clt. Env";
      this.colCpcltenv.FieldName = "Cpcltenv";
      this.colCpcltenv.Name = "colCpcltenv";
      // 
      // colCpobrfac
      // 
      this.colCpobrfac.Caption = "CP. Obra. Fac";
      this.colCpobrfac.FieldName = "Cpobrfac";
      this.colCpobrfac.Name = "colCpobrfac";
      // 
      // colCpobrenv
      // 
      this.colCpobrenv.Caption = "CP. Obra. Env";
      this.colCpobrenv.FieldName = "Cpobrenv";
      this.colCpobrenv.Name = "colCpobrenv";
      // 
      // colreferen
      // 
      this.colreferen.Caption = "Expediente Presupuesto";
      this.colreferen.FieldName = "presupuesto_referencia";
      this.colreferen.Name = "colreferen";
      // 
      // colpartelugarnombre
      // 
      this.colpartelugarnombre.Caption = "Lugar Nombre";
      this.colpartelugarnombre.FieldName = "Partelugarnombre";
      this.colpartelugarnombre.Name = "colpartelugarnombre";
      // 
      // colcliente_identificacionFiscal
      // 
      this.colcliente_identificacionFiscal.Caption = "Identificación Fiscal";
      this.colcliente_identificacionFiscal.FieldName = "cliente_identificacionFiscal";
      this.colcliente_identificacionFiscal.Name = "colcliente_identificacionFiscal";
      // 
      // gridColumn1cliente_telefono1
      // 
      this.gridColumn1cliente_telefono1.Caption = "Teléfono 1";
      this.gridColumn1cliente_telefono1.FieldName = "cliente_telefono1";
      this.gridColumn1cliente_telefono1.Name = "gridColumn1cliente_telefono1";
      // 
      // gridColumn1cliente_telefono2
      // 
      this.gridColumn1cliente_telefono2.Caption = "Teléfono 2";
      this.gridColumn1cliente_telefono2.FieldName = "cliente_telefono2";
      this.gridColumn1cliente_telefono2.Name = "gridColumn1cliente_telefono2";
      // 
      // gridColumn1cliente_movil
      // 
      this.gridColumn1cliente_movil.Caption = "Movil";
      this.gridColumn1cliente_movil.FieldName = "cliente_movil";
      this.gridColumn1cliente_movil.Name = "gridColumn1cliente_movil";
      // 
      // gridColumn1cliente_email
      // 
      this.gridColumn1cliente_email.Caption = "Email";
      this.gridColumn1cliente_email.FieldName = "cliente_email";
      this.gridColumn1cliente_email.Name = "gridColumn1cliente_email";
      // 
      // colparteconcepto
      // 
      this.colparteconcepto.Caption = "Concepto";
      this.colparteconcepto.FieldName = "ParteConcepto";
      this.colparteconcepto.Name = "colparteconcepto";
      // 
      // collicitacion
      // 
      this.collicitacion.Caption = "Licitación Presupuesto";
      this.collicitacion.FieldName = "presupuesto_licitacion";
      this.collicitacion.Name = "collicitacion";
      // 
      // coldetalleaviso
      // 
      this.coldetalleaviso.Caption = "Detalle Aviso";
      this.coldetalleaviso.FieldName = "ParteDireccionAviso";
      this.coldetalleaviso.Name = "coldetalleaviso";
      // 
      // colviaaviso
      // 
      this.colviaaviso.Caption = "Vía Aviso";
      this.colviaaviso.FieldName = "ParteViaAviso";
      this.colviaaviso.Name = "colviaaviso";
      // 
      // colcargo1
      // 
      this.colcargo1.Caption = "Cargo 1";
      this.colcargo1.FieldName = "ParteCargo1";
      this.colcargo1.Name = "colcargo1";
      // 
      // colcargo2
      // 
      this.colcargo2.Caption = "Cargo 2";
      this.colcargo2.FieldName = "ParteCargo2";
      this.colcargo2.Name = "colcargo2";
      // 
      // collocalidadparte
      // 
      this.collocalidadparte.Caption = "Cod. Loc. Parte";
      this.collocalidadparte.FieldName = "ParteCodlocalidad";
      this.collocalidadparte.Name = "collocalidadparte";
      // 
      // colpartecp
      // 
      this.colpartecp.Caption = "CP. Parte";
      this.colpartecp.FieldName = "ParteCodpostal";
      this.colpartecp.Name = "colpartecp";
      // 
      // colprovpart
      // 
      this.colprovpart.Caption = "Cod. Prov. Parte";
      this.colprovpart.FieldName = "ParteCodprov";
      this.colprovpart.Name = "colprovpart";
      // 
      // colcontacto1
      // 
      this.colcontacto1.Caption = "Contacto 1";
      this.colcontacto1.FieldName = "ParteContacto1";
      this.colcontacto1.Name = "colcontacto1";
      // 
      // colcontac2
      // 
      this.colcontac2.Caption = "Contacto 2";
      this.colcontac2.FieldName = "ParteContacto2";
      this.colcontac2.Name = "colcontac2";
      // 
      // coldelega
      // 
      this.coldelega.Caption = "Núm. Delega";
      this.coldelega.FieldName = "delegacion";
      this.coldelega.Name = "coldelega";
      // 
      // colnomdelega
      // 
      this.colnomdelega.Caption = "Nom. Delega";
      this.colnomdelega.FieldName = "nombre";
      this.colnomdelega.Name = "colnomdelega";
      // 
      // colpartedireccion
      // 
      this.colpartedireccion.Caption = "Direcc. Parte";
      this.colpartedireccion.FieldName = "ParteDireccion";
      this.colpartedireccion.Name = "colpartedireccion";
      // 
      // colnumincidencia
      // 
      this.colnumincidencia.Caption = "Núm. Incidencia";
      this.colnumincidencia.FieldName = "ParteNumeroIncidencia";
      this.colnumincidencia.Name = "colnumincidencia";
      // 
      // colpartepais
      // 
      this.colpartepais.Caption = "Cód. Pais Parte";
      this.colpartepais.FieldName = "PartePais";
      this.colpartepais.Name = "colpartepais";
      // 
      // colclascod
      // 
      this.colclascod.Caption = "Clasif. Cod";
      this.colclascod.FieldName = "Clascod";
      this.colclascod.Name = "colclascod";
      // 
      // colclasnombre
      // 
      this.colclasnombre.Caption = "Clasf. Descrip";
      this.colclasnombre.FieldName = "Clasdescrip";
      this.colclasnombre.Name = "colclasnombre";
      // 
      // colincidencia
      // 
      this.colincidencia.Caption = "Incidencia";
      this.colincidencia.FieldName = "ParteDescripCorta";
      this.colincidencia.Name = "colincidencia";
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
      // tabcitas
      // 
      this.tabcitas.Controls.Add((Control) this.gridcitas);
      this.tabcitas.Location = new System.Drawing.Point(4, 22);
      this.tabcitas.Name = "tabcitas";
      this.tabcitas.Padding = new Padding(3);
      this.tabcitas.Size = new System.Drawing.Size(580, 296);
      this.tabcitas.TabIndex = 2;
      this.tabcitas.Text = "Citas Pdtes. CRM ";
      this.tabcitas.UseVisualStyleBackColor = true;
      // 
      // gridcitas
      // 
      this.gridcitas.ContextMenuStrip = this.contextMenuStrip1;
      this.gridcitas.DataSource = (object) this.bindingcitas;
      this.gridcitas.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridcitas.Location = new System.Drawing.Point(3, 3);
      this.gridcitas.MainView = (DevExpress.XtraGrid.Views.Base.BaseView) this.gridViewcitas;
      this.gridcitas.Name = "gridcitas";
      this.gridcitas.RepositoryItems.AddRange(new RepositoryItem[]
      {
        (RepositoryItem) this.repositoryItemColorEdit1,
        (RepositoryItem) this.repositoryItemColorEdit2,
        (RepositoryItem) this.repositoryItemColorEdit3
      });
      this.gridcitas.Size = new System.Drawing.Size(574, 290);
      this.gridcitas.TabIndex = 52;
      this.gridcitas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
      {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.gridViewcitas
      });
      // 
      // gridViewcitas
      // 
      this.gridViewcitas.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
      this.gridViewcitas.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
      this.gridViewcitas.Appearance.FocusedRow.Options.UseBackColor = true;
      this.gridViewcitas.Appearance.FocusedRow.Options.UseForeColor = true;
      this.gridViewcitas.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
      this.gridViewcitas.Appearance.HeaderPanel.Options.UseFont = true;
      this.gridViewcitas.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
      this.gridViewcitas.Appearance.Row.Options.UseFont = true;
      this.gridViewcitas.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
      this.gridViewcitas.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
      this.gridViewcitas.Appearance.SelectedRow.Options.UseBackColor = true;
      this.gridViewcitas.Appearance.SelectedRow.Options.UseForeColor = true;
      this.gridViewcitas.Columns.AddRange(new GridColumn[]
      {
        this.gridColumn3,
        this.colActividad,
        this.colDescripcion,
        this.colFechaIni,
        this.colFechaFin,
        this.colFPrevistaFin,
        this.colFPrevistaInicio,
        this.colIdEstado,
        this.colIdTIpo,
        this.colIdPadre,
        this.colDependiente,
        this.colCodCli,
        this.colTipoCli,
        this.colIdCreador,
        this.colUsuarioCrea,
        this.colFechaCrea,
        this.colIdUbicacion,
        this.colIdSector,
        this.colIdRealiza,
        this.gridColumn4,
        this.colIdAgenda,
        this.colnomestado,
        this.colnomtipo,
        this.colnomcli,
        this.colcodcrea,
        this.colnomcrea,
        this.colnomubica,
        this.colcodrealiza,
        this.colnomreal,
        this.colortipo,
        this.colorestado
      });
      this.gridViewcitas.GridControl = this.gridcitas;
      this.gridViewcitas.Name = "gridViewcitas";
      this.gridViewcitas.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gridViewcitas.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gridViewcitas.OptionsBehavior.Editable = false;
      this.gridViewcitas.OptionsBehavior.ReadOnly = true;
      this.gridViewcitas.OptionsLayout.Columns.StoreAllOptions = true;
      this.gridViewcitas.OptionsLayout.Columns.StoreAppearance = true;
      this.gridViewcitas.OptionsSelection.MultiSelect = true;
      this.gridViewcitas.OptionsView.ShowAutoFilterRow = true;
      this.gridViewcitas.OptionsView.ShowDetailButtons = false;
      this.gridViewcitas.SortInfo.AddRange(new GridColumnSortInfo[]
      {
        new GridColumnSortInfo(this.colActividad, DevExpress.Data.ColumnSortOrder.Ascending)
      });
      this.gridViewcitas.DoubleClick += new System.EventHandler(this.gridViewcitas_DoubleClick);
      // 
      // gridColumn3
      // 
      this.gridColumn3.FieldName = "Id";
      this.gridColumn3.Name = "gridColumn3";
      // 
      // colActividad
      // 
      this.colActividad.Caption = "Descripción";
      this.colActividad.FieldName = "Actividad";
      this.colActividad.Name = "colActividad";
      this.colActividad.Visible = true;
      this.colActividad.VisibleIndex = 3;
      this.colActividad.Width = 139;
      // 
      // colDescripcion
      // 
      this.colDescripcion.Caption = "Desc. Larga";
      this.colDescripcion.FieldName = "Descripcion";
      this.colDescripcion.Name = "colDescripcion";
      // 
      // colFechaIni
      // 
      this.colFechaIni.FieldName = "FechaIni";
      this.colFechaIni.Name = "colFechaIni";
      this.colFechaIni.Width = 76;
      // 
      // colFechaFin
      // 
      this.colFechaFin.FieldName = "FechaFin";
      this.colFechaFin.Name = "colFechaFin";
      this.colFechaFin.Width = 74;
      // 
      // colFPrevistaFin
      // 
      this.colFPrevistaFin.Caption = "Prev. Fin";
      this.colFPrevistaFin.FieldName = "FPrevistaFin";
      this.colFPrevistaFin.Name = "colFPrevistaFin";
      this.colFPrevistaFin.Visible = true;
      this.colFPrevistaFin.VisibleIndex = 8;
      // 
      // colFPrevistaInicio
      // 
      this.colFPrevistaInicio.Caption = "Prev. Inicio";
      this.colFPrevistaInicio.FieldName = "FPrevistaInicio";
      this.colFPrevistaInicio.Name = "colFPrevistaInicio";
      this.colFPrevistaInicio.Visible = true;
      this.colFPrevistaInicio.VisibleIndex = 9;
      // 
      // colIdEstado
      // 
      this.colIdEstado.Caption = "Cod. Estado";
      this.colIdEstado.FieldName = "IdEstado";
      this.colIdEstado.Name = "colIdEstado";
      this.colIdEstado.Width = 38;
      // 
      // colIdTIpo
      // 
      this.colIdTIpo.Caption = "Cod. Tipo";
      this.colIdTIpo.FieldName = "IdTIpo";
      this.colIdTIpo.Name = "colIdTIpo";
      this.colIdTIpo.Width = 38;
      // 
      // colIdPadre
      // 
      this.colIdPadre.FieldName = "IdPadre";
      this.colIdPadre.Name = "colIdPadre";
      // 
      // colDependiente
      // 
      this.colDependiente.FieldName = "Dependiente";
      this.colDependiente.Name = "colDependiente";
      this.colDependiente.Width = 38;
      // 
      // colCodCli
      // 
      this.colCodCli.Caption = "Cod. Cli";
      this.colCodCli.FieldName = "CodCli";
      this.colCodCli.Name = "colCodCli";
      this.colCodCli.Visible = true;
      this.colCodCli.VisibleIndex = 1;
      this.colCodCli.Width = 59;
      // 
      // colTipoCli
      // 
      this.colTipoCli.Caption = "Tipo Cli";
      this.colTipoCli.FieldName = "TipoCli";
      this.colTipoCli.Name = "colTipoCli";
      this.colTipoCli.Visible = true;
      this.colTipoCli.VisibleIndex = 0;
      this.colTipoCli.Width = 59;
      // 
      // colIdCreador
      // 
      this.colIdCreador.FieldName = "IdCreador";
      this.colIdCreador.Name = "colIdCreador";
      // 
      // colUsuarioCrea
      // 
      this.colUsuarioCrea.FieldName = "UsuarioCrea";
      this.colUsuarioCrea.Name = "colUsuarioCrea";
      // 
      // colFechaCrea
      // 
      this.colFechaCrea.FieldName = "FechaCrea";
      this.colFechaCrea.Name = "colFechaCrea";
      // 
      // colIdUbicacion
      // 
      this.colIdUbicacion.Caption = "Cod. Ubica";
      this.colIdUbicacion.FieldName = "IdUbicacion";
      this.colIdUbicacion.Name = "colIdUbicacion";
      this.colIdUbicacion.Width = 38;
      // 
      // colIdSector
      // 
      this.colIdSector.FieldName = "IdSector";
      this.colIdSector.Name = "colIdSector";
      this.colIdSector.Width = 38;
      // 
      // colIdRealiza
      // 
      this.colIdRealiza.FieldName = "IdRealiza";
      this.colIdRealiza.Name = "colIdRealiza";
      this.colIdRealiza.Width = 38;
      // 
      // gridColumn4
      // 
      this.gridColumn4.FieldName = "Agenda";
      this.gridColumn4.Name = "gridColumn4";
      // 
      // colIdAgenda
      // 
      this.colIdAgenda.FieldName = "IdAgenda";
      this.colIdAgenda.Name = "colIdAgenda";
      // 
      // colnomestado
      // 
      this.colnomestado.Caption = "Estado";
      this.colnomestado.FieldName = "nombreestado";
      this.colnomestado.Name = "colnomestado";
      this.colnomestado.Visible = true;
      this.colnomestado.VisibleIndex = 4;
      this.colnomestado.Width = 72;
      // 
      // colnomtipo
      // 
      this.colnomtipo.Caption = "Tipo";
      this.colnomtipo.FieldName = "nombretipo";
      this.colnomtipo.Name = "colnomtipo";
      this.colnomtipo.Visible = true;
      this.colnomtipo.VisibleIndex = 5;
      this.colnomtipo.Width = 59;
      // 
      // colnomcli
      // 
      this.colnomcli.Caption = "Nombre Cli";
      this.colnomcli.FieldName = "nombrecli";
      this.colnomcli.Name = "colnomcli";
      this.colnomcli.Visible = true;
      this.colnomcli.VisibleIndex = 2;
      this.colnomcli.Width = 199;
      // 
      // colcodcrea
      // 
      this.colcodcrea.Caption = "Cod. Crea.";
      this.colcodcrea.FieldName = "codcrea";
      this.colcodcrea.Name = "colcodcrea";
      this.colcodcrea.Width = 27;
      // 
      // colnomcrea
      // 
      this.colnomcrea.Caption = "Creador";
      this.colnomcrea.FieldName = "nomcrea";
      this.colnomcrea.Name = "colnomcrea";
      this.colnomcrea.Visible = true;
      this.colnomcrea.VisibleIndex = 7;
      this.colnomcrea.Width = 55;
      // 
      // colnomubica
      // 
      this.colnomubica.Caption = "Ubica";
      this.colnomubica.FieldName = "nombreubica";
      this.colnomubica.Name = "colnomubica";
      this.colnomubica.Visible = true;
      this.colnomubica.VisibleIndex = 6;
      this.colnomubica.Width = 77;
      // 
      // colcodrealiza
      // 
      this.colcodrealiza.Caption = "Cod. Resp.";
      this.colcodrealiza.FieldName = "codrealiza";
      this.colcodrealiza.Name = "colcodrealiza";
      this.colcodrealiza.Width = 20;
      // 
      // colnomreal
      // 
      this.colnomreal.Caption = "Responsable";
      this.colnomreal.FieldName = "nomrealiza";
      this.colnomreal.Name = "colnomreal";
      this.colnomreal.Visible = true;
      this.colnomreal.VisibleIndex = 10;
      this.colnomreal.Width = 35;
      // 
      // colortipo
      // 
      this.colortipo.Caption = "Color Tipo";
      this.colortipo.ColumnEdit = (RepositoryItem) this.repositoryItemColorEdit2;
      this.colortipo.FieldName = "colortipo";
      this.colortipo.Name = "colortipo";
      this.colortipo.Visible = true;
      this.colortipo.VisibleIndex = 11;
      // 
      // repositoryItemColorEdit2
      // 
      this.repositoryItemColorEdit2.AutoHeight = false;
      this.repositoryItemColorEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
      });
      this.repositoryItemColorEdit2.Name = "repositoryItemColorEdit2";
      // 
      // colorestado
      // 
      this.colorestado.Caption = "Color Estado";
      this.colorestado.ColumnEdit = (RepositoryItem) this.repositoryItemColorEdit3;
      this.colorestado.FieldName = "colorestado";
      this.colorestado.Name = "colorestado";
      this.colorestado.Visible = true;
      this.colorestado.VisibleIndex = 12;
      // 
      // repositoryItemColorEdit3
      // 
      this.repositoryItemColorEdit3.AutoHeight = false;
      this.repositoryItemColorEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
      });
      this.repositoryItemColorEdit3.Name = "repositoryItemColorEdit3";
      // 
      // repositoryItemColorEdit1
      // 
      this.repositoryItemColorEdit1.AutoHeight = false;
      this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
      });
      this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
      // 
      // tabPresupuesto
      // 
      this.tabPresupuesto.Controls.Add((Control) this.ugPresupuestos);
      this.tabPresupuesto.Location = new System.Drawing.Point(4, 22);
      this.tabPresupuesto.Name = "tabPresupuesto";
      this.tabPresupuesto.Size = new System.Drawing.Size(580, 296);
      this.tabPresupuesto.TabIndex = 3;
      this.tabPresupuesto.Text = "Presupuestos Pendientes";
      this.tabPresupuesto.UseVisualStyleBackColor = true;
      // 
      // ugPresupuestos
      // 
      this.ugPresupuestos.ContextMenuStrip = this.contextMenuStrip1;
      this.ugPresupuestos.DataSource = (object) this.eRP_PRESUPUESTOBindingSource;
      this.ugPresupuestos.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ugPresupuestos.Location = new System.Drawing.Point(0, 0);
      this.ugPresupuestos.MainView = (DevExpress.XtraGrid.Views.Base.BaseView) this.gridViewpresupuestos;
      this.ugPresupuestos.Name = "ugPresupuestos";
      this.ugPresupuestos.Size = new System.Drawing.Size(580, 296);
      this.ugPresupuestos.TabIndex = 30;
      this.ugPresupuestos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
      {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.gridViewpresupuestos
      });
      // 
      // eRP_PRESUPUESTOBindingSource
      // 
      this.eRP_PRESUPUESTOBindingSource.Sort = "";
      // 
      // gridViewpresupuestos
      // 
      this.gridViewpresupuestos.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
      this.gridViewpresupuestos.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
      this.gridViewpresupuestos.Appearance.FocusedRow.Options.UseBackColor = true;
      this.gridViewpresupuestos.Appearance.FocusedRow.Options.UseForeColor = true;
      this.gridViewpresupuestos.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
      this.gridViewpresupuestos.Appearance.HeaderPanel.Options.UseFont = true;
      this.gridViewpresupuestos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
      this.gridViewpresupuestos.Appearance.Row.Options.UseFont = true;
      this.gridViewpresupuestos.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
      this.gridViewpresupuestos.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
      this.gridViewpresupuestos.Appearance.SelectedRow.Options.UseBackColor = true;
      this.gridViewpresupuestos.Appearance.SelectedRow.Options.UseForeColor = true;
      this.gridViewpresupuestos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
      {
        this.colpresupuesto_Id,
        this.colpresupuesto_Num,
        this.colpresupuesto_Fecha,
        this.colpresupuesto_Serie,
        this.colpresupuesto_Activo,
        this.colpresupuesto_BaseImp,
        this.colpresupuesto_IVA,
        this.colpresupuesto_Importe,
        this.colpresupuesto_Ejercicio,
        this.colpresupuesto_Periodo,
        this.colpresupuesto_RowVersion,
        this.colpresupuesto_CodCliente,
        this.colpresupuesto_clinombre,
        this.colpresupuesto_clirazonSocial,
        this.colpresupuesto_cliidentificacionFiscal,
        this.colpresupuesto_clitipoCalleEnv,
        this.colpresupuesto_clicalleEnv,
        this.colpresupuesto_clilocalidadEnv,
        this.colpresupuesto_cliprovEnvio,
        this.colpresupuesto_clipaisEnvio,
        this.colpresupuesto_clicalleFact,
        this.colpresupuesto_clilocalidadFact,
        this.colpresupuesto_cliprovinciaFact,
        this.colpresupuesto_clipaisFact,
        this.colpresupuesto_clicodPostalEnvio,
        this.colpresupuesto_clicodPostalFact,
        this.colpresupuesto_clitelefono,
        this.colpresupuesto_clitipoCalleFact,
        this.colpresupuesto_clioLocalidadEnv,
        this.colpresupuesto_clioLocalidadFact,
        this.colpresupuesto_clibancoCodigo,
        this.colpresupuesto_clibancoOficina,
        this.colpresupuesto_clibancoDC,
        this.colpresupuesto_clibancoCuenta,
        this.colpresupuesto_falta,
        this.colpresupuesto_fmodifica,
        this.colpresupuesto_userAlta,
        this.colpresupuesto_userMod,
        this.colpresupuesto_observacion,
        this.colpresupuesto_notaInterna,
        this.colpresupuesto_documento,
        this.colpresupuesto_cligrupoIva,
        this.colpresupuesto_clicondicionPago_fk,
        this.colpresupuesto_cligrupo_fk,
        this.colpresupuesto_cliaplicaRE,
        this.colpresupuesto_estado,
        this.colpresupuesto_obra,
        this.colpresupuesto_numobra,
        this.colpresupuesto_ejercicioobra,
        this.colpresupuesto_plazoentrega,
        this.Nombre_Provincia_fac,
        this.Nombre_Provincia_env,
        this.Nombre_Localidad_fac,
        this.Nombre_Localidad_env,
        this.Ndelegacion,
        this.colnombreobra,
        this.colnumobra,
        this.CodDep,
        this.NomDep,
        this.colporcejectudo,
        this.colporcsinejecutar,
        this.colsinejecutar,
        this.coltotalejecutado,
        this.colcertificacion,
        this.coltotalliquido,
        this.colgarantia,
        this.colimpogarant,
        this.gridColumn5,
        this.colreferencia,
        this.gridColumn6,
        this.colprefechaacepta,
        this.colFechaValidez,
        this.colfechafinal,
        this.colfechacancela,
        this.colagenteacepta,
        this.coldepcancel,
        this.colfinaliza,
        this.coltramitacion,
        this.gridColumn8,
        this.COLPREFECHAREVISA,
        this.colagenterevisa,
        this.colreco,
        this.colentrega,
        this.colSubestado,
        this.COLpresupuesto_CodDep,
        this.colcomercia
      });
      this.gridViewpresupuestos.GridControl = this.ugPresupuestos;
      this.gridViewpresupuestos.Name = "gridViewpresupuestos";
      this.gridViewpresupuestos.OptionsBehavior.Editable = false;
      this.gridViewpresupuestos.OptionsLayout.Columns.StoreAllOptions = true;
      this.gridViewpresupuestos.OptionsLayout.Columns.StoreAppearance = true;
      this.gridViewpresupuestos.OptionsSelection.MultiSelect = true;
      this.gridViewpresupuestos.OptionsView.ColumnAutoWidth = false;
      this.gridViewpresupuestos.OptionsView.RowAutoHeight = true;
      this.gridViewpresupuestos.OptionsView.ShowAutoFilterRow = true;
      this.gridViewpresupuestos.OptionsView.ShowDetailButtons = false;
      this.gridViewpresupuestos.OptionsView.ShowFooter = true;
      this.gridViewpresupuestos.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewpresupuestos_CustomDrawCell);
      this.gridViewpresupuestos.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewpresupuestos_CustomUnboundColumnData);
      this.gridViewpresupuestos.DoubleClick += new System.EventHandler(this.gridViewpresupuestos_DoubleClick);
      // 
      // colpresupuesto_Id
      // 
      this.colpresupuesto_Id.FieldName = "presupuesto_Id";
      this.colpresupuesto_Id.Name = "colpresupuesto_Id";
      this.colpresupuesto_Id.OptionsColumn.ReadOnly = true;
      // 
      // colpresupuesto_Num
      // 
      this.colpresupuesto_Num.Caption = "Núm.";
      this.colpresupuesto_Num.FieldName = "presupuesto_Num";
      this.colpresupuesto_Num.Name = "colpresupuesto_Num";
      this.colpresupuesto_Num.Visible = true;
      this.colpresupuesto_Num.VisibleIndex = 1;
      this.colpresupuesto_Num.Width = 60;
      // 
      // colpresupuesto_Fecha
      // 
      this.colpresupuesto_Fecha.Caption = "Fecha";
      this.colpresupuesto_Fecha.FieldName = "presupuesto_Fecha";
      this.colpresupuesto_Fecha.Name = "colpresupuesto_Fecha";
      this.colpresupuesto_Fecha.Visible = true;
      this.colpresupuesto_Fecha.VisibleIndex = 0;
      this.colpresupuesto_Fecha.Width = 70;
      // 
      // colpresupuesto_Serie
      // 
      this.colpresupuesto_Serie.Caption = "Serie";
      this.colpresupuesto_Serie.FieldName = "presupuesto_Serie";
      this.colpresupuesto_Serie.Name = "colpresupuesto_Serie";
      this.colpresupuesto_Serie.Visible = true;
      this.colpresupuesto_Serie.VisibleIndex = 2;
      this.colpresupuesto_Serie.Width = 70;
      // 
      // colpresupuesto_Activo
      // 
      this.colpresupuesto_Activo.FieldName = "presupuesto_Activo";
      this.colpresupuesto_Activo.Name = "colpresupuesto_Activo";
      // 
      // colpresupuesto_BaseImp
      // 
      this.colpresupuesto_BaseImp.Caption = "Base Imponible";
      this.colpresupuesto_BaseImp.DisplayFormat.FormatString = "n2";
      this.colpresupuesto_BaseImp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colpresupuesto_BaseImp.FieldName = "presupuesto_BaseImp";
      this.colpresupuesto_BaseImp.Name = "colpresupuesto_BaseImp";
      this.colpresupuesto_BaseImp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
      {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "presupuesto_BaseImp", "{0:n2}", null)
      });
      this.colpresupuesto_BaseImp.Visible = true;
      this.colpresupuesto_BaseImp.VisibleIndex = 5;
      this.colpresupuesto_BaseImp.Width = 95;
      // 
      // colpresupuesto_IVA
      // 
      this.colpresupuesto_IVA.Caption = "IVA";
      this.colpresupuesto_IVA.FieldName = "presupuesto_IVA";
      this.colpresupuesto_IVA.Name = "colpresupuesto_IVA";
      this.colpresupuesto_IVA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
      {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "presupuesto_IVA", "{0:n2}", null)
      });
      this.colpresupuesto_IVA.Visible = true;
      this.colpresupuesto_IVA.VisibleIndex = 6;
      this.colpresupuesto_IVA.Width = 66;
      // 
      // colpresupuesto_Importe
      // 
      this.colpresupuesto_Importe.Caption = "Importe";
      this.colpresupuesto_Importe.DisplayFormat.FormatString = "n2";
      this.colpresupuesto_Importe.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colpresupuesto_Importe.FieldName = "presupuesto_Importe";
      this.colpresupuesto_Importe.Name = "colpresupuesto_Importe";
      this.colpresupuesto_Importe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
      {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "presupuesto_Importe", "{0:n2}", null)
      });
      this.colpresupuesto_Importe.Visible = true;
      this.colpresupuesto_Importe.VisibleIndex = 7;
      this.colpresupuesto_Importe.Width = 57;
      // 
      // colpresupuesto_Ejercicio
      // 
      this.colpresupuesto_Ejercicio.Caption = "Ejercicio";
      this.colpresupuesto_Ejercicio.FieldName = "presupuesto_Ejercicio";
      this.colpresupuesto_Ejercicio.Name = "colpresupuesto_Ejercicio";
      this.colpresupuesto_Ejercicio.Visible = true;
      this.colpresupuesto_Ejercicio.VisibleIndex = 3;
      this.colpresupuesto_Ejercicio.Width = 51;
      // 
      // colpresupuesto_Periodo
      // 
      this.colpresupuesto_Periodo.FieldName = "presupuesto_Periodo";
      this.colpresupuesto_Periodo.Name = "colpresupuesto_Periodo";
      // 
      // colpresupuesto_RowVersion
      // 
      this.colpresupuesto_RowVersion.FieldName = "presupuesto_RowVersion";
      this.colpresupuesto_RowVersion.Name = "colpresupuesto_RowVersion";
      this.colpresupuesto_RowVersion.OptionsColumn.ReadOnly = true;
      // 
      // colpresupuesto_CodCliente
      // 
      this.colpresupuesto_CodCliente.FieldName = "presupuesto_CodCliente";
      this.colpresupuesto_CodCliente.Name = "colpresupuesto_CodCliente";
      // 
      // colpresupuesto_clinombre
      // 
      this.colpresupuesto_clinombre.Caption = "Cliente";
      this.colpresupuesto_clinombre.FieldName = "presupuesto_clinombre";
      this.colpresupuesto_clinombre.Name = "colpresupuesto_clinombre";
      this.colpresupuesto_clinombre.Visible = true;
      this.colpresupuesto_clinombre.VisibleIndex = 4;
      this.colpresupuesto_clinombre.Width = 181;
      // 
      // colpresupuesto_clirazonSocial
      // 
      this.colpresupuesto_clirazonSocial.FieldName = "presupuesto_clirazonSocial";
      this.colpresupuesto_clirazonSocial.Name = "colpresupuesto_clirazonSocial";
      // 
      // colpresupuesto_cliidentificacionFiscal
      // 
      this.colpresupuesto_cliidentificacionFiscal.Caption = "NIF";
      this.colpresupuesto_cliidentificacionFiscal.FieldName = "presupuesto_cliidentificacionFiscal";
      this.colpresupuesto_cliidentificacionFiscal.Name = "colpresupuesto_cliidentificacionFiscal";
      // 
      // colpresupuesto_clitipoCalleEnv
      // 
      this.colpresupuesto_clitipoCalleEnv.FieldName = "presupuesto_clitipoCalleEnv";
      this.colpresupuesto_clitipoCalleEnv.Name = "colpresupuesto_clitipoCalleEnv";
      // 
      // colpresupuesto_clicalleEnv
      // 
      this.colpresupuesto_clicalleEnv.FieldName = "presupuesto_clicalleEnv";
      this.colpresupuesto_clicalleEnv.Name = "colpresupuesto_clicalleEnv";
      // 
      // colpresupuesto_clilocalidadEnv
      // 
      this.colpresupuesto_clilocalidadEnv.FieldName = "presupuesto_clilocalidadEnv";
      this.colpresupuesto_clilocalidadEnv.Name = "colpresupuesto_clilocalidadEnv";
      // 
      // colpresupuesto_cliprovEnvio
      // 
      this.colpresupuesto_cliprovEnvio.FieldName = "presupuesto_cliprovEnvio";
      this.colpresupuesto_cliprovEnvio.Name = "colpresupuesto_cliprovEnvio";
      // 
      // colpresupuesto_clipaisEnvio
      // 
      this.colpresupuesto_clipaisEnvio.FieldName = "presupuesto_clipaisEnvio";
      this.colpresupuesto_clipaisEnvio.Name = "colpresupuesto_clipaisEnvio";
      // 
      // colpresupuesto_clicalleFact
      // 
      this.colpresupuesto_clicalleFact.FieldName = "presupuesto_clicalleFact";
      this.colpresupuesto_clicalleFact.Name = "colpresupuesto_clicalleFact";
      // 
      // colpresupuesto_clilocalidadFact
      // 
      this.colpresupuesto_clilocalidadFact.FieldName = "presupuesto_clilocalidadFact";
      this.colpresupuesto_clilocalidadFact.Name = "colpresupuesto_clilocalidadFact";
      // 
      // colpresupuesto_cliprovinciaFact
      // 
      this.colpresupuesto_cliprovinciaFact.FieldName = "presupuesto_cliprovinciaFact";
      this.colpresupuesto_cliprovinciaFact.Name = "colpresupuesto_cliprovinciaFact";
      // 
      // colpresupuesto_clipaisFact
      // 
      this.colpresupuesto_clipaisFact.FieldName = "presupuesto_clipaisFact";
      this.colpresupuesto_clipaisFact.Name = "colpresupuesto_clipaisFact";
      // 
      // colpresupuesto_clicodPostalEnvio
      // 
      this.colpresupuesto_clicodPostalEnvio.FieldName = "presupuesto_clicodPostalEnvio";
      this.colpresupuesto_clicodPostalEnvio.Name = "colpresupuesto_clicodPostalEnvio";
      // 
      // colpresupuesto_clicodPostalFact
      // 
      this.colpresupuesto_clicodPostalFact.FieldName = "presupuesto_clicodPostalFact";
      this.colpresupuesto_clicodPostalFact.Name = "colpresupuesto_clicodPostalFact";
      // 
      // colpresupuesto_clitelefono
      // 
      this.colpresupuesto_clitelefono.FieldName = "presupuesto_clitelefono";
      this.colpresupuesto_clitelefono.Name = "colpresupuesto_clitelefono";
      // 
      // colpresupuesto_clitipoCalleFact
      // 
      this.colpresupuesto_clitipoCalleFact.FieldName = "presupuesto_clitipoCalleFact";
      this.colpresupuesto_clitipoCalleFact.Name = "colpresupuesto_clitipoCalleFact";
      // 
      // colpresupuesto_clioLocalidadEnv
      // 
      this.colpresupuesto_clioLocalidadEnv.FieldName = "presupuesto_clioLocalidadEnv";
      this.colpresupuesto_clioLocalidadEnv.Name = "colpresupuesto_clioLocalidadEnv";
      // 
      // colpresupuesto_clioLocalidadFact
      // 
      this.colpresupuesto_clioLocalidadFact.FieldName = "presupuesto_clioLocalidadFact";
      this.colpresupuesto_clioLocalidadFact.Name = "colpresupuesto_clioLocalidadFact";
      // 
      // colpresupuesto_clibancoCodigo
      // 
      this.colpresupuesto_clibancoCodigo.FieldName = "presupuesto_clibancoCodigo";
      this.colpresupuesto_clibancoCodigo.Name = "colpresupuesto_clibancoCodigo";
      // 
      // colpresupuesto_clibancoOficina
      // 
      this.colpresupuesto_clibancoOficina.FieldName = "presupuesto_clibancoOficina";
      this.colpresupuesto_clibancoOficina.Name = "colpresupuesto_clibancoOficina";
      // 
      // colpresupuesto_clibancoDC
      // 
      this.colpresupuesto_clibancoDC.FieldName = "presupuesto_clibancoDC";
      this.colpresupuesto_clibancoDC.Name = "colpresupuesto_clibancoDC";
      // 
      // colpresupuesto_clibancoCuenta
      // 
      this.colpresupuesto_clibancoCuenta.FieldName = "presupuesto_clibancoCuenta";
      this.colpresupuesto_clibancoCuenta.Name = "colpresupuesto_clibancoCuenta";
      // 
      // colpresupuesto_falta
      // 
      this.colpresupuesto_falta.FieldName = "presupuesto_falta";
      this.colpresupuesto_falta.Name = "colpresupuesto_falta";
      // 
      // colpresupuesto_fmodifica
      // 
      this.colpresupuesto_fmodifica.FieldName = "presupuesto_fmodifica";
      this.colpresupuesto_fmodifica.Name = "colpresupuesto_fmodifica";
      // 
      // colpresupuesto_userAlta
      // 
      this.colpresupuesto_userAlta.FieldName = "presupuesto_userAlta";
      this.colpresupuesto_userAlta.Name = "colpresupuesto_userAlta";
      // 
      // colpresupuesto_userMod
      // 
      this.colpresupuesto_userMod.FieldName = "presupuesto_userMod";
      this.colpresupuesto_userMod.Name = "colpresupuesto_userMod";
      // 
      // colpresupuesto_observacion
      // 
      this.colpresupuesto_observacion.FieldName = "presupuesto_observacion";
      this.colpresupuesto_observacion.Name = "colpresupuesto_observacion";
      // 
      // colpresupuesto_notaInterna
      // 
      this.colpresupuesto_notaInterna.FieldName = "presupuesto_notaInterna";
      this.colpresupuesto_notaInterna.Name = "colpresupuesto_notaInterna";
      // 
      // colpresupuesto_documento
      // 
      this.colpresupuesto_documento.FieldName = "presupuesto_documento";
      this.colpresupuesto_documento.Name = "colpresupuesto_documento";
      this.colpresupuesto_documento.OptionsColumn.ReadOnly = true;
      // 
      // colpresupuesto_cligrupoIva
      // 
      this.colpresupuesto_cligrupoIva.FieldName = "presupuesto_cligrupoIva";
      this.colpresupuesto_cligrupoIva.Name = "colpresupuesto_cligrupoIva";
      // 
      // colpresupuesto_clicondicionPago_fk
      // 
      this.colpresupuesto_clicondicionPago_fk.FieldName = "presupuesto_clicondicionPago_fk";
      this.colpresupuesto_clicondicionPago_fk.Name = "colpresupuesto_clicondicionPago_fk";
      // 
      // colpresupuesto_cligrupo_fk
      // 
      this.colpresupuesto_cligrupo_fk.FieldName = "presupuesto_cligrupo_fk";
      this.colpresupuesto_cligrupo_fk.Name = "colpresupuesto_cligrupo_fk";
      // 
      // colpresupuesto_cliaplicaRE
      // 
      this.colpresupuesto_cliaplicaRE.FieldName = "presupuesto_cliaplicaRE";
      this.colpresupuesto_cliaplicaRE.Name = "colpresupuesto_cliaplicaRE";
      // 
      // colpresupuesto_estado
      // 
      this.colpresupuesto_estado.Caption = "Cod. Estado";
      this.colpresupuesto_estado.FieldName = "presupuesto_estado";
      this.colpresupuesto_estado.Name = "colpresupuesto_estado";
      this.colpresupuesto_estado.Width = 52;
      // 
      // colpresupuesto_obra
      // 
      this.colpresupuesto_obra.FieldName = "presupuesto_obra";
      this.colpresupuesto_obra.Name = "colpresupuesto_obra";
      // 
      // colpresupuesto_numobra
      // 
      this.colpresupuesto_numobra.Caption = "Cod. Obr";
      this.colpresupuesto_numobra.FieldName = "presupuesto_numobra";
      this.colpresupuesto_numobra.Name = "colpresupuesto_numobra";
      this.colpresupuesto_numobra.Width = 47;
      // 
      // colpresupuesto_ejercicioobra
      // 
      this.colpresupuesto_ejercicioobra.Caption = "Ejercicio Obra";
      this.colpresupuesto_ejercicioobra.FieldName = "presupuesto_ejercicioobra";
      this.colpresupuesto_ejercicioobra.Name = "colpresupuesto_ejercicioobra";
      this.colpresupuesto_ejercicioobra.Width = 160;
      // 
      // colpresupuesto_plazoentrega
      // 
      this.colpresupuesto_plazoentrega.Caption = "Ejecución";
      this.colpresupuesto_plazoentrega.FieldName = "presupuesto_plazoentrega";
      this.colpresupuesto_plazoentrega.Name = "colpresupuesto_plazoentrega";
      // 
      // Nombre_Provincia_fac
      // 
      this.Nombre_Provincia_fac.Caption = "Nombre Provincia Fac";
      this.Nombre_Provincia_fac.FieldName = "Nombre_Provincia_fac";
      this.Nombre_Provincia_fac.Name = "Nombre_Provincia_fac";
      this.Nombre_Provincia_fac.UnboundType = DevExpress.Data.UnboundColumnType.String;
      // 
      // Nombre_Provincia_env
      // 
      this.Nombre_Provincia_env.Caption = "Nombre Provincia Env";
      this.Nombre_Provincia_env.FieldName = "Nombre_Provincia_env";
      this.Nombre_Provincia_env.Name = "Nombre_Provincia_env";
      this.Nombre_Provincia_env.UnboundType = DevExpress.Data.UnboundColumnType.String;
      // 
      // Nombre_Localidad_fac
      // 
      this.Nombre_Localidad_fac.Caption = "Nombre Localidad Fac";
      this.Nombre_Localidad_fac.FieldName = "Nombre_Localidad_fac";
      this.Nombre_Localidad_fac.Name = "Nombre_Localidad_fac";
      this.Nombre_Localidad_fac.UnboundType = DevExpress.Data.UnboundColumnType.String;
      // 
      // Nombre_Localidad_env
      // 
      this.Nombre_Localidad_env.Caption = "Nombre Localidad Env";
      this.Nombre_Localidad_env.FieldName = "Nombre_Localidad_env";
      this.Nombre_Localidad_env.Name = "Nombre_Localidad_env";
      this.Nombre_Localidad_env.UnboundType = DevExpress.Data.UnboundColumnType.String;
      // 
      // Ndelegacion
      // 
      this.Ndelegacion.Caption = "Nombre Delegación";
      this.Ndelegacion.FieldName = "Nombre_Delegacion";
      this.Ndelegacion.Name = "Ndelegacion";
      // 
      // colnombreobra
      // 
      this.colnombreobra.Caption = "Nombre Obra";
      this.colnombreobra.FieldName = "Nobra";
      this.colnombreobra.Name = "colnombreobra";
      // 
      // colnumobra
      // 
      this.colnumobra.Caption = "Num. Obra";
      this.colnumobra.FieldName = "Numobra";
      this.colnumobra.Name = "colnumobra";
      // 
      // CodDep
      // 
      this.CodDep.Caption = "Cod. Departamento";
      this.CodDep.FieldName = "CodDep";
      this.CodDep.Name = "CodDep";
      // 
      // NomDep
      // 
      this.NomDep.Caption = "Nombre Departamento";
      this.NomDep.FieldName = "NomDep";
      this.NomDep.Name = "NomDep";
      // 
      // colporcejectudo
      // 
      this.colporcejectudo.Caption = "% Ejecutado";
      this.colporcejectudo.DisplayFormat.FormatString = "n2";
      this.colporcejectudo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colporcejectudo.FieldName = "Porcejecutado";
      this.colporcejectudo.Name = "colporcejectudo";
      // 
      // colporcsinejecutar
      // 
      this.colporcsinejecutar.Caption = "% Sin Ejecutar";
      this.colporcsinejecutar.DisplayFormat.FormatString = "n2";
      this.colporcsinejecutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colporcsinejecutar.FieldName = "Porcsinejecutar";
      this.colporcsinejecutar.Name = "colporcsinejecutar";
      // 
      // colsinejecutar
      // 
      this.colsinejecutar.Caption = "Sin Ejecutar";
      this.colsinejecutar.DisplayFormat.FormatString = "n2";
      this.colsinejecutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colsinejecutar.FieldName = "Sinejecutar";
      this.colsinejecutar.Name = "colsinejecutar";
      this.colsinejecutar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
      {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sinejecutar", "{0:n2}", null)
      });
      // 
      // coltotalejecutado
      // 
      this.coltotalejecutado.Caption = "Total Ejecutado";
      this.coltotalejecutado.DisplayFormat.FormatString = "n2";
      this.coltotalejecutado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.coltotalejecutado.FieldName = "presupuesto_total_ejecutado";
      this.coltotalejecutado.Name = "coltotalejecutado";
      this.coltotalejecutado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
      {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "presupuesto_total_ejecutado", "{0:n2}", null)
      });
      // 
      // colcertificacion
      // 
      this.colcertificacion.Caption = "Certificación";
      this.colcertificacion.FieldName = "presupuesto_certificacion";
      this.colcertificacion.Name = "colcertificacion";
      // 
      // coltotalliquido
      // 
      this.coltotalliquido.Caption = "Total Líquido";
      this.coltotalliquido.DisplayFormat.FormatString = "n2";
      this.coltotalliquido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.coltotalliquido.FieldName = "presupuesto_total_liquido";
      this.coltotalliquido.Name = "coltotalliquido";
      this.coltotalliquido.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
      {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "presupuesto_total_liquido", "{0:n2}", null)
      });
      // 
      // colgarantia
      // 
      this.colgarantia.Caption = "Porc. Garantía";
      this.colgarantia.DisplayFormat.FormatString = "n2";
      this.colgarantia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colgarantia.FieldName = "presupuesto_porc_garantia";
      this.colgarantia.Name = "colgarantia";
      // 
      // colimpogarant
      // 
      this.colimpogarant.Caption = "Importe Garantía";
      this.colimpogarant.DisplayFormat.FormatString = "n2";
      this.colimpogarant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colimpogarant.FieldName = "Imporgaran";
      this.colimpogarant.Name = "colimpogarant";
      this.colimpogarant.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
      {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imporgaran", "{0:n2}", null)
      });
      // 
      // gridColumn5
      // 
      this.gridColumn5.Caption = "Título";
      this.gridColumn5.FieldName = "presupuesto_titulo";
      this.gridColumn5.Name = "gridColumn5";
      // 
      // colreferencia
      // 
      this.colreferencia.Caption = "Expediente";
      this.colreferencia.FieldName = "presupuesto_referencia";
      this.colreferencia.Name = "colreferencia";
      // 
      // gridColumn6
      // 
      this.gridColumn6.Caption = "Licitación";
      this.gridColumn6.FieldName = "presupuesto_licitacion";
      this.gridColumn6.Name = "gridColumn6";
      // 
      // colprefechaacepta
      // 
      this.colprefechaacepta.Caption = "Fecha Aceptación";
      this.colprefechaacepta.DisplayFormat.FormatString = "d";
      this.colprefechaacepta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colprefechaacepta.FieldName = "presupuesto_fechaaceptacion";
      this.colprefechaacepta.Name = "colprefechaacepta";
      this.colprefechaacepta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateAlt;
      // 
      // colFechaValidez
      // 
      this.colFechaValidez.Caption = "Fecha Validez";
      this.colFechaValidez.FieldName = "presupuesto_fechavalidez";
      this.colFechaValidez.Name = "colFechaValidez";
      // 
      // colfechafinal
      // 
      this.colfechafinal.Caption = "Fecha Finalización";
      this.colfechafinal.FieldName = "presupuesto_fechafinalizacion";
      this.colfechafinal.Name = "colfechafinal";
      // 
      // colfechacancela
      // 
      this.colfechacancela.Caption = "Fecha Cancelación";
      this.colfechacancela.FieldName = "presupuesto_fecha_cancela";
      this.colfechacancela.Name = "colfechacancela";
      // 
      // colagenteacepta
      // 
      this.colagenteacepta.Caption = "Dep. Acepta";
      this.colagenteacepta.FieldName = "presupuesto_agente_acepta";
      this.colagenteacepta.Name = "colagenteacepta";
      // 
      // coldepcancel
      // 
      this.coldepcancel.Caption = "Dep. Cancela";
      this.coldepcancel.FieldName = "presupuesto_agente_cancela";
      this.coldepcancel.Name = "coldepcancel";
      // 
      // colfinaliza
      // 
      this.colfinaliza.Caption = "Dep. Finaliza";
      this.colfinaliza.FieldName = "presupuesto_agente_finaliza";
      this.colfinaliza.Name = "colfinaliza";
      // 
      // coltramitacion
      // 
      this.coltramitacion.Caption = "Tramitación";
      this.coltramitacion.FieldName = "Tramitacion";
      this.coltramitacion.Name = "coltramitacion";
      this.coltramitacion.Visible = true;
      this.coltramitacion.VisibleIndex = 9;
      // 
      // gridColumn8
      // 
      this.gridColumn8.Caption = "Estado";
      this.gridColumn8.FieldName = "Nomestado";
      this.gridColumn8.Name = "gridColumn8";
      this.gridColumn8.Visible = true;
      this.gridColumn8.VisibleIndex = 8;
      this.gridColumn8.Width = 97;
      // 
      // COLPREFECHAREVISA
      // 
      this.COLPREFECHAREVISA.Caption = "Fecha Revisión";
      this.COLPREFECHAREVISA.FieldName = "presupuesto_fecharevisa";
      this.COLPREFECHAREVISA.Name = "COLPREFECHAREVISA";
      // 
      // colagenterevisa
      // 
      this.colagenterevisa.Caption = "Dep. Revisa";
      this.colagenterevisa.FieldName = "presupuesto_agente_revisa";
      this.colagenterevisa.Name = "colagenterevisa";
      // 
      // colreco
      // 
      this.colreco.Caption = "Fecha Recogida";
      this.colreco.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
      this.colreco.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colreco.FieldName = "presupuesto_fprev_recogida";
      this.colreco.Name = "colreco";
      this.colreco.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateAlt;
      // 
      // colentrega
      // 
      this.colentrega.Caption = "Fecha Entrega";
      this.colentrega.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
      this.colentrega.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colentrega.FieldName = "presupuesto_fprev_entrega";
      this.colentrega.Name = "colentrega";
      this.colentrega.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateAlt;
      // 
      // colSubestado
      // 
      this.colSubestado.Caption = "SubEstado";
      this.colSubestado.FieldName = "Subestado";
      this.colSubestado.Name = "colSubestado";
      // 
      // COLpresupuesto_CodDep
      // 
      this.COLpresupuesto_CodDep.Caption = "Cod. Agente";
      this.COLpresupuesto_CodDep.FieldName = "presupuesto_CodDep";
      this.COLpresupuesto_CodDep.Name = "COLpresupuesto_CodDep";
      this.COLpresupuesto_CodDep.Visible = true;
      this.COLpresupuesto_CodDep.VisibleIndex = 10;
      // 
      // colcomercia
      // 
      this.colcomercia.Caption = "Agente";
      this.colcomercia.FieldName = "Comercial";
      this.colcomercia.Name = "colcomercia";
      this.colcomercia.Visible = true;
      this.colcomercia.VisibleIndex = 11;
      // 
      // TabVerifactu
      // 
      this.TabVerifactu.Controls.Add((Control) this.gridverifactu);
      this.TabVerifactu.Location = new System.Drawing.Point(4, 22);
      this.TabVerifactu.Name = "TabVerifactu";
      this.TabVerifactu.Padding = new Padding(3);
      this.TabVerifactu.Size = new System.Drawing.Size(970, 453);
      this.TabVerifactu.TabIndex = 4;
      this.TabVerifactu.Text = "Facturas Rechazadas/No Presentadas Verifactu";
      this.TabVerifactu.UseVisualStyleBackColor = true;
      // 
      // gridverifactu
      // 
      this.gridverifactu.DataSource = (object) this.bindingSourceFacturasVerifactu;
      this.gridverifactu.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridverifactu.Location = new System.Drawing.Point(3, 3);
      this.gridverifactu.MainView = (DevExpress.XtraGrid.Views.Base.BaseView) this.gridViewVErifactu;
      this.gridverifactu.Name = "gridverifactu";
      this.gridverifactu.Size = new System.Drawing.Size(964, 447);
      this.gridverifactu.TabIndex = 31;
      this.gridverifactu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
      {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.gridViewVErifactu
      });
      // 
      // gridViewVErifactu
      // 
      this.gridViewVErifactu.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
      this.gridViewVErifactu.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
      this.gridViewVErifactu.Appearance.FocusedRow.Options.UseBackColor = true;
      this.gridViewVErifactu.Appearance.FocusedRow.Options.UseForeColor = true;
      this.gridViewVErifactu.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
      this.gridViewVErifactu.Appearance.HeaderPanel.Options.UseFont = true;
      this.gridViewVErifactu.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
      this.gridViewVErifactu.Appearance.Row.Options.UseFont = true;
      this.gridViewVErifactu.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
      this.gridViewVErifactu.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
      this.gridViewVErifactu.Appearance.SelectedRow.Options.UseBackColor = true;
      this.gridViewVErifactu.Appearance.SelectedRow.Options.UseForeColor = true;
      this.gridViewVErifactu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
      {
        this.colIdFactura,
        this.colSerieFactura,
        this.colNumeroFactura,
        this.colFechaFactura,
        this.colEjercicioFactura,
        this.colCliNombre,
        this.colCliRazonSocial,
        this.colCliIdentificacionFiscal,
        this.colFormaPagoFk,
        this.colCliCalleFac,
        this.colCliLocalidadFac,
        this.colCLiNombreLocalidad,
        this.colCliProvinciaFac,
        this.colCliNombreProvincia,
        this.colCliPaisFac,
        this.colCliNombrePais,
        this.colCliCodPostalFac,
        this.colCliTipoCalleFac,
        this.colCliOLocalidadFac,
        this.colCodCliente,
        this.colAgente,
        this.colBase1,
        this.colIva1,
        this.colImpIva1,
        this.colRec1,
        this.colImpRec1,
        this.colBase2,
        this.colIva2,
        this.colImpIva2,
        this.colRec2,
        this.colImpRec2,
        this.colBase3,
        this.colIva3,
        this.colImpIva3,
        this.colRec3,
        this.colImpRec3,
        this.colCecontaContab,
        this.colCobrado,
        this.colTotal1,
        this.colIdDelegacion,
        this.colBaseRetencion,
        this.colPorcentRetencion,
        this.colImporteRetencion,
        this.colTotalCobrar,
        this.colFechaPago,
        this.colPenalizacion,
        this.colFechaSalida,
        this.colFechaLlegada,
        this.colCodPuerto,
        this.colNomPuerto,
        this.colObservaciones,
        this.colBuquesNumPales,
        this.colBuquesPesoPales,
        this.colIdObra,
        this.colImporAsig,
        this.colEnviadoSii,
        this.colFechaEnvioSii,
        this.colIdDepartamento,
        this.colEnviadoCeGes,
        this.colFechaEnvioCeGes,
        this.colIdCeGes,
        this.colPorcGarantia,
        this.colTotalLiquido1,
        this.colFacturaTitulo,
        this.colFacturaReferencia,
        this.colFacturaLicitacion,
        this.colTipoOpera,
        this.colIdLiquidacion,
        this.colRangoIni,
        this.colRangoFin,
        this.colCliPrefijo,
        this.colFacturaAcuenta,
        this.colFechaEnvio,
        this.colFechaRecepcion,
        this.colFechaEnvioCliente,
        this.colSilicie,
        this.colFechaEnvSilicie,
        this.colRectificaFk,
        this.colIdResumenFac,
        this.colBase4,
        this.colIva4,
        this.colImpIva4,
        this.colRec4,
        this.colImpRec4,
        this.colBase5,
        this.colIva5,
        this.colImpIva5,
        this.colRec5,
        this.colImpRec5,
        this.colRazonLegal,
        this.colImpFinanciero,
        this.colPorcFinanciero,
        this.colBaseExenta,
        this.colBrutoExento,
        this.colBruto1,
        this.colBruto2,
        this.colBruto3,
        this.colBruto4,
        this.colBruto5,
        this.colGaran0,
        this.colGaran1,
        this.colGaran2,
        this.colGaran3,
        this.colGaran4,
        this.colGaran5,
        this.colVerifactuFechaPresenta,
        this.colVerifactuEstadoPresenta,
        this.colVerifactuCsv,
        this.colVerifactuHuella,
        this.colVerifactuError,
        this.colTipoRectifica,
        this.colRectificaTotal
      });
      this.gridViewVErifactu.GridControl = this.gridverifactu;
      this.gridViewVErifactu.Name = "gridViewVErifactu";
      this.gridViewVErifactu.OptionsBehavior.Editable = false;
      this.gridViewVErifactu.OptionsBehavior.ReadOnly = true;
      this.gridViewVErifactu.OptionsLayout.Columns.StoreAllOptions = true;
      this.gridViewVErifactu.OptionsLayout.Columns.StoreAppearance = true;
      this.gridViewVErifactu.OptionsView.ColumnAutoWidth = false;
      this.gridViewVErifactu.OptionsView.RowAutoHeight = true;
      this.gridViewVErifactu.OptionsView.ShowAutoFilterRow = true;
      this.gridViewVErifactu.OptionsView.ShowDetailButtons = false;
      this.gridViewVErifactu.OptionsView.ShowFooter = true;
      // 
      // colIdFactura
      // 
      this.colIdFactura.FieldName = "IdFactura";
      this.colIdFactura.Name = "colIdFactura";
      // 
      // colSerieFactura
      // 
      this.colSerieFactura.FieldName = "SerieFactura";
      this.colSerieFactura.Name = "colSerieFactura";
      this.colSerieFactura.Visible = true;
      this.colSerieFactura.VisibleIndex = 0;
      this.colSerieFactura.Width = 61;
      // 
      // colNumeroFactura
      // 
      this.colNumeroFactura.FieldName = "NumeroFactura";
      this.colNumeroFactura.Name = "colNumeroFactura";
      this.colNumeroFactura.Visible = true;
      this.colNumeroFactura.VisibleIndex = 1;
      this.colNumeroFactura.Width = 90;
      // 
      // colFechaFactura
      // 
      this.colFechaFactura.FieldName = "FechaFactura";
      this.colFechaFactura.Name = "colFechaFactura";
      this.colFechaFactura.Visible = true;
      this.colFechaFactura.VisibleIndex = 3;
      this.colFechaFactura.Width = 103;
      // 
      // colEjercicioFactura
      // 
      this.colEjercicioFactura.FieldName = "EjercicioFactura";
      this.colEjercicioFactura.Name = "colEjercicioFactura";
      this.colEjercicioFactura.Visible = true;
      this.colEjercicioFactura.VisibleIndex = 2;
      // 
      // colCliNombre
      // 
      this.colCliNombre.FieldName = "CliNombre";
      this.colCliNombre.Name = "colCliNombre";
      this.colCliNombre.Visible = true;
      this.colCliNombre.VisibleIndex = 4;
      this.colCliNombre.Width = 95;
      // 
      // colCliRazonSocial
      // 
      this.colCliRazonSocial.FieldName = "CliRazonSocial";
      this.colCliRazonSocial.Name = "colCliRazonSocial";
      this.colCliRazonSocial.Visible = true;
      this.colCliRazonSocial.VisibleIndex = 5;
      this.colCliRazonSocial.Width = 86;
      // 
      // colCliIdentificacionFiscal
      // 
      this.colCliIdentificacionFiscal.FieldName = "CliIdentificacionFiscal";
      this.colCliIdentificacionFiscal.Name = "colCliIdentificacionFiscal";
      // 
      // colFormaPagoFk
      // 
      this.colFormaPagoFk.FieldName = "FormaPagoFk";
      this.colFormaPagoFk.Name = "colFormaPagoFk";
      // 
      // colCliCalleFac
      // 
      this.colCliCalleFac.FieldName = "CliCalleFac";
      this.colCliCalleFac.Name = "colCliCalleFac";
      // 
      // colCliLocalidadFac
      // 
      this.colCliLocalidadFac.FieldName = "CliLocalidadFac";
      this.colCliLocalidadFac.Name = "colCliLocalidadFac";
      // 
      // colCLiNombreLocalidad
      // 
      this.colCLiNombreLocalidad.FieldName = "CLiNombreLocalidad";
      this.colCLiNombreLocalidad.Name = "colCLiNombreLocalidad";
      // 
      // colCliProvinciaFac
      // 
      this.colCliProvinciaFac.FieldName = "CliProvinciaFac";
      this.colCliProvinciaFac.Name = "colCliProvinciaFac";
      // 
      // colCliNombreProvincia
      // 
      this.colCliNombreProvincia.FieldName = "CliNombreProvincia";
      this.colCliNombreProvincia.Name = "colCliNombreProvincia";
      // 
      // colCliPaisFac
      // 
      this.colCliPaisFac.FieldName = "CliPaisFac";
      this.colCliPaisFac.Name = "colCliPaisFac";
      // 
      // colCliNombrePais
      // 
      this.colCliNombrePais.FieldName = "CliNombrePais";
      this.colCliNombrePais.Name = "colCliNombrePais";
      // 
      // colCliCodPostalFac
      // 
      this.colCliCodPostalFac.FieldName = "CliCodPostalFac";
      this.colCliCodPostalFac.Name = "colCliCodPostalFac";
      // 
      // colCliTipoCalleFac
      // 
      this.colCliTipoCalleFac.FieldName = "CliTipoCalleFac";
      this.colCliTipoCalleFac.Name = "colCliTipoCalleFac";
      // 
      // colCliOLocalidadFac
      // 
      this.colCliOLocalidadFac.FieldName = "CliOLocalidadFac";
      this.colCliOLocalidadFac.Name = "colCliOLocalidadFac";
      // 
      // colCodCliente
      // 
      this.colCodCliente.FieldName = "CodCliente";
      this.colCodCliente.Name = "colCodCliente";
      // 
      // colAgente
      // 
      this.colAgente.FieldName = "Agente";
      this.colAgente.Name = "colAgente";
      // 
      // colBase1
      // 
      this.colBase1.FieldName = "Base1";
      this.colBase1.Name = "colBase1";
      // 
      // colIva1
      // 
      this.colIva1.FieldName = "Iva1";
      this.colIva1.Name = "colIva1";
      // 
      // colImpIva1
      // 
      this.colImpIva1.FieldName = "ImpIva1";
      this.colImpIva1.Name = "colImpIva1";
      // 
      // colRec1
      // 
      this.colRec1.FieldName = "Rec1";
      this.colRec1.Name = "colRec1";
      // 
      // colImpRec1
      // 
      this.colImpRec1.FieldName = "ImpRec1";
      this.colImpRec1.Name = "colImpRec1";
      // 
      // colBase2
      // 
      this.colBase2.FieldName = "Base2";
      this.colBase2.Name = "colBase2";
      // 
      // colIva2
      // 
      this.colIva2.FieldName = "Iva2";
      this.colIva2.Name = "colIva2";
      // 
      // colImpIva2
      // 
      this.colImpIva2.FieldName = "ImpIva2";
      this.colImpIva2.Name = "colImpIva2";
      // 
      // colRec2
      // 
      this.colRec2.FieldName = "Rec2";
      this.colRec2.Name = "colRec2";
      // 
      // colImpRec2
      // 
      this.colImpRec2.FieldName = "ImpRec2";
      this.colImpRec2.Name = "colImpRec2";
      // 
      // colBase3
      // 
      this.colBase3.FieldName = "Base3";
      this.colBase3.Name = "colBase3";
      // 
      // colIva3
      // 
      this.colIva3.FieldName = "Iva3";
      this.colIva3.Name = "colIva3";
      // 
      // colImpIva3
      // 
      this.colImpIva3.FieldName = "ImpIva3";
      this.colImpIva3.Name = "colImpIva3";
      // 
      // colRec3
      // 
      this.colRec3.FieldName = "Rec3";
      this.colRec3.Name = "colRec3";
      // 
      // colImpRec3
      // 
      this.colImpRec3.FieldName = "ImpRec3";
      this.colImpRec3.Name = "colImpRec3";
      // 
      // colCecontaContab
      // 
      this.colCecontaContab.FieldName = "CecontaContab";
      this.colCecontaContab.Name = "colCecontaContab";
      // 
      // colCobrado
      // 
      this.colCobrado.FieldName = "Cobrado";
      this.colCobrado.Name = "colCobrado";
      // 
      // colTotal1
      // 
      this.colTotal1.FieldName = "Total";
      this.colTotal1.Name = "colTotal1";
      // 
      // colIdDelegacion
      // 
      this.colIdDelegacion.FieldName = "IdDelegacion";
      this.colIdDelegacion.Name = "colIdDelegacion";
      // 
      // colBaseRetencion
      // 
      this.colBaseRetencion.FieldName = "BaseRetencion";
      this.colBaseRetencion.Name = "colBaseRetencion";
      // 
      // colPorcentRetencion
      // 
      this.colPorcentRetencion.FieldName = "PorcentRetencion";
      this.colPorcentRetencion.Name = "colPorcentRetencion";
      // 
      // colImporteRetencion
      // 
      this.colImporteRetencion.FieldName = "ImporteRetencion";
      this.colImporteRetencion.Name = "colImporteRetencion";
      // 
      // colTotalCobrar
      // 
      this.colTotalCobrar.FieldName = "TotalCobrar";
      this.colTotalCobrar.Name = "colTotalCobrar";
      // 
      // colFechaPago
      // 
      this.colFechaPago.FieldName = "FechaPago";
      this.colFechaPago.Name = "colFechaPago";
      // 
      // colPenalizacion
      // 
      this.colPenalizacion.FieldName = "Penalizacion";
      this.colPenalizacion.Name = "colPenalizacion";
      // 
      // colFechaSalida
      // 
      this.colFechaSalida.FieldName = "FechaSalida";
      this.colFechaSalida.Name = "colFechaSalida";
      // 
      // colFechaLlegada
      // 
      this.colFechaLlegada.FieldName = "FechaLlegada";
      this.colFechaLlegada.Name = "colFechaLlegada";
      // 
      // colCodPuerto
      // 
      this.colCodPuerto.FieldName = "CodPuerto";
      this.colCodPuerto.Name = "colCodPuerto";
      // 
      // colNomPuerto
      // 
      this.colNomPuerto.FieldName = "NomPuerto";
      this.colNomPuerto.Name = "colNomPuerto";
      // 
      // colObservaciones
      // 
      this.colObservaciones.FieldName = "Observaciones";
      this.colObservaciones.Name = "colObservaciones";
      // 
      // colBuquesNumPales
      // 
      this.colBuquesNumPales.FieldName = "BuquesNumPales";
      this.colBuquesNumPales.Name = "colBuquesNumPales";
      // 
      // colBuquesPesoPales
      // 
      this.colBuquesPesoPales.FieldName = "BuquesPesoPales";
      this.colBuquesPesoPales.Name = "colBuquesPesoPales";
      // 
      // colIdObra
      // 
      this.colIdObra.FieldName = "IdObra";
      this.colIdObra.Name = "colIdObra";
      // 
      // colImporAsig
      // 
      this.colImporAsig.FieldName = "ImporAsig";
      this.colImporAsig.Name = "colImporAsig";
      // 
      // colEnviadoSii
      // 
      this.colEnviadoSii.FieldName = "EnviadoSii";
      this.colEnviadoSii.Name = "colEnviadoSii";
      // 
      // colFechaEnvioSii
      // 
      this.colFechaEnvioSii.FieldName = "FechaEnvioSii";
      this.colFechaEnvioSii.Name = "colFechaEnvioSii";
      // 
      // colIdDepartamento
      // 
      this.colIdDepartamento.FieldName = "IdDepartamento";
      this.colIdDepartamento.Name = "colIdDepartamento";
      // 
      // colEnviadoCeGes
      // 
      this.colEnviadoCeGes.FieldName = "EnviadoCeGes";
      this.colEnviadoCeGes.Name = "colEnviadoCeGes";
      // 
      // colFechaEnvioCeGes
      // 
      this.colFechaEnvioCeGes.FieldName = "FechaEnvioCeGes";
      this.colFechaEnvioCeGes.Name = "colFechaEnvioCeGes";
      // 
      // colIdCeGes
      // 
      this.colIdCeGes.FieldName = "IdCeGes";
      this.colIdCeGes.Name = "colIdCeGes";
      // 
      // colPorcGarantia
      // 
      this.colPorcGarantia.FieldName = "PorcGarantia";
      this.colPorcGarantia.Name = "colPorcGarantia";
      // 
      // colTotalLiquido1
      // 
      this.colTotalLiquido1.FieldName = "TotalLiquido";
      this.colTotalLiquido1.Name = "colTotalLiquido1";
      // 
      // colFacturaTitulo
      // 
      this.colFacturaTitulo.FieldName = "FacturaTitulo";
      this.colFacturaTitulo.Name = "colFacturaTitulo";
      // 
      // colFacturaReferencia
      // 
      this.colFacturaReferencia.FieldName = "FacturaReferencia";
      this.colFacturaReferencia.Name = "colFacturaReferencia";
      // 
      // colFacturaLicitacion
      // 
      this.colFacturaLicitacion.FieldName = "FacturaLicitacion";
      this.colFacturaLicitacion.Name = "colFacturaLicitacion";
      // 
      // colTipoOpera
      // 
      this.colTipoOpera.FieldName = "TipoOpera";
      this.colTipoOpera.Name = "colTipoOpera";
      // 
      // colIdLiquidacion
      // 
      this.colIdLiquidacion.FieldName = "IdLiquidacion";
      this.colIdLiquidacion.Name = "colIdLiquidacion";
      // 
      // colRangoIni
      // 
      this.colRangoIni.FieldName = "RangoIni";
      this.colRangoIni.Name = "colRangoIni";
      // 
      // colRangoFin
      // 
      this.colRangoFin.FieldName = "RangoFin";
      this.colRangoFin.Name = "colRangoFin";
      // 
      // colCliPrefijo
      // 
      this.colCliPrefijo.FieldName = "CliPrefijo";
      this.colCliPrefijo.Name = "colCliPrefijo";
      // 
      // colFacturaAcuenta
      // 
      this.colFacturaAcuenta.FieldName = "FacturaAcuenta";
      this.colFacturaAcuenta.Name = "colFacturaAcuenta";
      // 
      // colFechaEnvio
      // 
      this.colFechaEnvio.FieldName = "FechaEnvio";
      this.colFechaEnvio.Name = "colFechaEnvio";
      // 
      // colFechaRecepcion
      // 
      this.colFechaRecepcion.FieldName = "FechaRecepcion";
      this.colFechaRecepcion.Name = "colFechaRecepcion";
      // 
      // colFechaEnvioCliente
      // 
      this.colFechaEnvioCliente.FieldName = "FechaEnvioCliente";
      this.colFechaEnvioCliente.Name = "colFechaEnvioCliente";
      // 
      // colSilicie
      // 
      this.colSilicie.FieldName = "Silicie";
      this.colSilicie.Name = "colSilicie";
      // 
      // colFechaEnvSilicie
      // 
      this.colFechaEnvSilicie.FieldName = "FechaEnvSilicie";
      this.colFechaEnvSilicie.Name = "colFechaEnvSilicie";
      // 
      // colRectificaFk
      // 
      this.colRectificaFk.FieldName = "RectificaFk";
      this.colRectificaFk.Name = "colRectificaFk";
      // 
      // colIdResumenFac
      // 
      this.colIdResumenFac.FieldName = "IdResumenFac";
      this.colIdResumenFac.Name = "colIdResumenFac";
      // 
      // colBase4
      // 
      this.colBase4.FieldName = "Base4";
      this.colBase4.Name = "colBase4";
      // 
      // colIva4
      // 
      this.colIva4.FieldName = "Iva4";
      this.colIva4.Name = "colIva4";
      // 
      // colImpIva4
      // 
      this.colImpIva4.FieldName = "ImpIva4";
      this.colImpIva4.Name = "colImpIva4";
      // 
      // colRec4
      // 
      this.colRec4.FieldName = "Rec4";
      this.colRec4.Name = "colRec4";
      // 
      // colImpRec4
      // 
      this.colImpRec4.FieldName = "ImpRec4";
      this.colImpRec4.Name = "colImpRec4";
      // 
      // colBase5
      // 
      this.colBase5.FieldName = "Base5";
      this.colBase5.Name = "colBase5";
      // 
      // colIva5
      // 
      this.colIva5.FieldName = "Iva5";
      this.colIva5.Name = "colIva5";
      // 
      // colImpIva5
      // 
      this.colImpIva5.FieldName = "ImpIva5";
      this.colImpIva5.Name = "colImpIva5";
      // 
      // colRec5
      // 
      this.colRec5.FieldName = "Rec5";
      this.colRec5.Name = "colRec5";
      // 
      // colImpRec5
      // 
      this.colImpRec5.FieldName = "ImpRec5";
      this.colImpRec5.Name = "colImpRec5";
      // 
      // colRazonLegal
      // 
      this.colRazonLegal.FieldName = "RazonLegal";
      this.colRazonLegal.Name = "colRazonLegal";
      // 
      // colImpFinanciero
      // 
      this.colImpFinanciero.FieldName = "ImpFinanciero";
      this.colImpFinanciero.Name = "colImpFinanciero";
      // 
      // colPorcFinanciero
      // 
      this.colPorcFinanciero.FieldName = "PorcFinanciero";
      this.colPorcFinanciero.Name = "colPorcFinanciero";
      // 
      // colBaseExenta
      // 
      this.colBaseExenta.FieldName = "BaseExenta";
      this.colBaseExenta.Name = "colBaseExenta";
      // 
      // colBrutoExento
      // 
      this.colBrutoExento.FieldName = "BrutoExento";
      this.colBrutoExento.Name = "colBrutoExento";
      // 
      // colBruto1
      // 
      this.colBruto1.FieldName = "Bruto1";
      this.colBruto1.Name = "colBruto1";
      // 
      // colBruto2
      // 
      this.colBruto2.FieldName = "Bruto2";
      this.colBruto2.Name = "colBruto2";
      // 
      // colBruto3
      // 
      this.colBruto3.FieldName = "Bruto3";
      this.colBruto3.Name = "colBruto3";
      // 
      // colBruto4
      // 
      this.colBruto4.FieldName = "Bruto4";
      this.colBruto4.Name = "colBruto4";
      // 
      // colBruto5
      // 
      this.colBruto5.FieldName = "Bruto5";
      this.colBruto5.Name = "colBruto5";
      // 
      // colGaran0
      // 
      this.colGaran0.FieldName = "Garan0";
      this.colGaran0.Name = "colGaran0";
      // 
      // colGaran1
      // 
      this.colGaran1.FieldName = "Garan1";
      this.colGaran1.Name = "colGaran1";
      // 
      // colGaran2
      // 
      this.colGaran2.FieldName = "Garan2";
      this.colGaran2.Name = "colGaran2";
      // 
      // colGaran3
      // 
      this.colGaran3.FieldName = "Garan3";
      this.colGaran3.Name = "colGaran3";
      // 
      // colGaran4
      // 
      this.colGaran4.FieldName = "Garan4";
      this.colGaran4.Name = "colGaran4";
      // 
      // colGaran5
      // 
      this.colGaran5.FieldName = "Garan5";
      this.colGaran5.Name = "colGaran5";
      // 
      // colVerifactuFechaPresenta
      // 
      this.colVerifactuFechaPresenta.FieldName = "VerifactuFechaPresenta";
      this.colVerifactuFechaPresenta.Name = "colVerifactuFechaPresenta";
      // 
      // colVerifactuEstadoPresenta
      // 
      this.colVerifactuEstadoPresenta.FieldName = "VerifactuEstadoPresenta";
      this.colVerifactuEstadoPresenta.Name = "colVerifactuEstadoPresenta";
      this.colVerifactuEstadoPresenta.Visible = true;
      this.colVerifactuEstadoPresenta.VisibleIndex = 6;
      this.colVerifactuEstadoPresenta.Width = 97;
      // 
      // colVerifactuCsv
      // 
      this.colVerifactuCsv.FieldName = "VerifactuCsv";
      this.colVerifactuCsv.Name = "colVerifactuCsv";
      // 
      // colVerifactuHuella
      // 
      this.colVerifactuHuella.FieldName = "VerifactuHuella";
      this.colVerifactuHuella.Name = "colVerifactuHuella";
      // 
      // colVerifactuError
      // 
      this.colVerifactuError.FieldName = "VerifactuError";
      this.colVerifactuError.Name = "colVerifactuError";
      this.colVerifactuError.Visible = true;
      this.colVerifactuError.VisibleIndex = 7;
      this.colVerifactuError.Width = 283;
      // 
      // colTipoRectifica
      // 
      this.colTipoRectifica.FieldName = "TipoRectifica";
      this.colTipoRectifica.Name = "colTipoRectifica";
      // 
      // colRectificaTotal
      // 
      this.colRectificaTotal.FieldName = "RectificaTotal";
      this.colRectificaTotal.Name = "colRectificaTotal";
      // 
      // crmActividadesCollection1
      // 
      this.crmActividadesCollection1.AllowDelete = true;
      this.crmActividadesCollection1.AllowEdit = true;
      this.crmActividadesCollection1.AllowNew = true;
      this.crmActividadesCollection1.EnableHierarchicalBinding = true;
      this.crmActividadesCollection1.Filter = "";
      this.crmActividadesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
      this.crmActividadesCollection1.Sort = "";
      // 
      // miniToolStrip
      // 
      this.miniToolStrip.AccessibleName = "Selección de nuevo elemento";
      this.miniToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
      this.miniToolStrip.AddNewItem = null;
      this.miniToolStrip.AutoSize = false;
      this.miniToolStrip.CanOverflow = false;
      this.miniToolStrip.CountItem = null;
      this.miniToolStrip.DeleteItem = null;
      this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
      this.miniToolStrip.GripStyle = ToolStripGripStyle.Hidden;
      this.miniToolStrip.ImageScalingSize = new System.Drawing.Size(22, 22);
      this.miniToolStrip.Location = new System.Drawing.Point(877, 10);
      this.miniToolStrip.Margin = new Padding(0, 10, 0, 0);
      this.miniToolStrip.MoveFirstItem = null;
      this.miniToolStrip.MoveLastItem = null;
      this.miniToolStrip.MoveNextItem = null;
      this.miniToolStrip.MovePreviousItem = null;
      this.miniToolStrip.Name = "miniToolStrip";
      this.miniToolStrip.PositionItem = null;
      this.miniToolStrip.Size = new System.Drawing.Size(930, 39);
      this.miniToolStrip.TabIndex = 34;
      // 
      // erpVistaProductoRapidaCollection1
      // 
      this.erpVistaProductoRapidaCollection1.AllowDelete = true;
      this.erpVistaProductoRapidaCollection1.AllowEdit = true;
      this.erpVistaProductoRapidaCollection1.AllowNew = true;
      this.erpVistaProductoRapidaCollection1.EnableHierarchicalBinding = true;
      this.erpVistaProductoRapidaCollection1.Filter = "";
      this.erpVistaProductoRapidaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
      this.erpVistaProductoRapidaCollection1.Sort = "";
      // 
      // erpPartesAvisoCollectionhistorial
      // 
      this.erpPartesAvisoCollectionhistorial.AllowDelete = true;
      this.erpPartesAvisoCollectionhistorial.AllowEdit = true;
      this.erpPartesAvisoCollectionhistorial.AllowNew = true;
      this.erpPartesAvisoCollectionhistorial.EnableHierarchicalBinding = true;
      this.erpPartesAvisoCollectionhistorial.Filter = "";
      this.erpPartesAvisoCollectionhistorial.RowStateFilter = System.Data.DataViewRowState.None;
      this.erpPartesAvisoCollectionhistorial.Sort = "";
      // 
      // presupuestoDS
      // 
      this.presupuestoDS.CodigoCliente = "";
      this.presupuestoDS.DataSetName = "PresupuestoDS";
      this.presupuestoDS.ejerDesde = "";
      this.presupuestoDS.ejerHasta = "";
      this.presupuestoDS.FechaDesde = new System.DateTime(0L);
      this.presupuestoDS.FechaHasta = new System.DateTime(0L);
      this.presupuestoDS.FiltraEjercicio = false;
      this.presupuestoDS.FiltraImportes = false;
      this.presupuestoDS.FiltrarSeriesOcultas = false;
      this.presupuestoDS.FiltroCliente = false;
      this.presupuestoDS.FiltroFechas = false;
      this.presupuestoDS.ImporteDesde = new decimal(new int[4]
      {
        0,
        0,
        0,
        0
      });
      this.presupuestoDS.ImporteHasta = new decimal(new int[4]
      {
        0,
        0,
        0,
        0
      });
      this.presupuestoDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // erpFacturasEmitidasCollection1
      // 
      this.erpFacturasEmitidasCollection1.AllowDelete = true;
      this.erpFacturasEmitidasCollection1.AllowEdit = true;
      this.erpFacturasEmitidasCollection1.AllowNew = true;
      this.erpFacturasEmitidasCollection1.EnableHierarchicalBinding = true;
      this.erpFacturasEmitidasCollection1.Filter = "";
      this.erpFacturasEmitidasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
      this.erpFacturasEmitidasCollection1.Sort = "";
      // 
      // FrmListadoAlertas
      // 
      this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
      this.Appearance.ForeColor = System.Drawing.Color.Black;
      this.Appearance.Options.UseBackColor = true;
      this.Appearance.Options.UseFont = true;
      this.Appearance.Options.UseForeColor = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1008, 581);
      this.IconOptions.Icon = (System.Drawing.Icon) resources.GetObject("FrmListadoAlertas.IconOptions.Icon");
      this.IconOptions.ShowIcon = false;
      this.Name = "FrmListadoAlertas";
      this.Text = "Alertas";
      this.Titulo = "Alertas";
      this.Load += new System.EventHandler(this.FrmListadoAlertas_Load);
      this.Shown += new System.EventHandler(this.FrmListadoAlertas_Shown);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmListadoAlertas_KeyUp);
      this.Controls.SetChildIndex((Control) this.pannel3, 0);
      this.gradientPanel1.ResumeLayout(false);
      this.gradientPanel1.PerformLayout();
      this.pannel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.ERP_MODULOS_NAV).EndInit();
      this.ERP_MODULOS_NAV.ResumeLayout(false);
      this.ERP_MODULOS_NAV.PerformLayout();
      this.panel3.ResumeLayout(false);
      this.paginas.ResumeLayout(false);
      this.TabMinimos.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.gridControlminimos).EndInit();
      this.contextMenuStrip1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.bindingSource1).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.gridView1).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemTextEdit1).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.gridView2).EndInit();
      this.panelalmacen.ResumeLayout(false);
      this.panelalmacen.PerformLayout();
      this.TabAvisos.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.gridControlavisos).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.ERP_PARTESAVISO_BS_historial).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.gridViewparte).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemRichTextEdit3).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemRichTextEdit2).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemMemoEdit1).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemRichTextEdit1).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemPictureEdit2).EndInit();
      this.tabcitas.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.gridcitas).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.bindingcitas).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.gridViewcitas).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemColorEdit2).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemColorEdit3).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemColorEdit1).EndInit();
      this.tabPresupuesto.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.ugPresupuestos).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.eRP_PRESUPUESTOBindingSource).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.gridViewpresupuestos).EndInit();
      this.TabVerifactu.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.gridverifactu).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.bindingSourceFacturasVerifactu).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.gridViewVErifactu).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.miniToolStrip).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.presupuestoDS).EndInit();
      this.ResumeLayout(false);
    }

    }
}
