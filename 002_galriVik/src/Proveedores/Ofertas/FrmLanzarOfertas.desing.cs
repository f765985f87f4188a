/*
 * The designer-generated half of the form creates the three grids with their views and columns,
 * the labels, the two arrow buttons and the bottom toolbar. It also wires their events to the
 * handlers in the other part of the class.
 */
namespace galriVik.Proveedores.Ofertas
{
    partial class FrmLanzarOfertas
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on Dispose(true); the base class then
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLanzarOfertas));
            this.gridProv = new DevExpress.XtraGrid.GridControl();
            this.erpProveedorCollection1 = new BusinessObjects.ErpProveedorCollection();
            this.ViewProv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProveedorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorRowVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorUserAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorFechaAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorUserMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorFechaMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorTipoIdentificacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorIdentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorTipoCalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorCalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorOLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorCodPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorSitioWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorTelefono1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorTelefono2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorMovil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorCodigoContable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorBloqueoAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorBloqueoPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorCondPagoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorObs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorGastosGestion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorBancoEmpresaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorRepresentante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorIdentificacionFiscalRepresentante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorTipoIndentificacionRepresentante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorPersonacontacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorTipoIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorRecargoEquival = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodartInt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Gridarti = new DevExpress.XtraGrid.GridControl();
            this.ViewArt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridAsignado = new DevExpress.XtraGrid.GridControl();
            this.ViewSelec = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Basigna = new System.Windows.Forms.Button();
            this.bquita = new System.Windows.Forms.Button();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.erpProveedorOfertasCollection1 = new BusinessObjects.ErpProveedorOfertasCollection();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gridarti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAsignado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewSelec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.bquita);
            this.gradientPanel1.Controls.Add(this.Basigna);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.GridAsignado);
            this.gradientPanel1.Controls.Add(this.Gridarti);
            this.gradientPanel1.Controls.Add(this.gridProv);
            this.gradientPanel1.Size = new System.Drawing.Size(915, 494);
            this.gradientPanel1.Controls.SetChildIndex(this.gridProv, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Gridarti, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.GridAsignado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Basigna, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bquita, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(915, 33);
            this.lblTitulo.Text = "Lanzar ofertas automáticas a proveedores";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(915, 494);
            // 
            // gridProv
            // 
            this.gridProv.DataSource = this.erpProveedorCollection1;
            this.gridProv.Location = new System.Drawing.Point(323, 119);
            this.gridProv.MainView = this.ViewProv;
            this.gridProv.Name = "gridProv";
            this.gridProv.Size = new System.Drawing.Size(228, 320);
            this.gridProv.TabIndex = 30;
            this.gridProv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewProv});
            // 
            // erpProveedorCollection1
            // 
            this.erpProveedorCollection1.AllowDelete = true;
            this.erpProveedorCollection1.AllowEdit = true;
            this.erpProveedorCollection1.AllowNew = true;
            this.erpProveedorCollection1.EnableHierarchicalBinding = true;
            this.erpProveedorCollection1.Filter = "";
            this.erpProveedorCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpProveedorCollection1.Sort = "";
            // 
            // ViewProv
            // 
            this.ViewProv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProveedorId,
            this.colProveedorCodigo,
            this.colProveedorRowVersion,
            this.colProveedorDescuento,
            this.colProveedorActivo,
            this.colProveedorUserAlta,
            this.colProveedorFechaAlta,
            this.colProveedorUserMod,
            this.colProveedorFechaMod,
            this.colProveedorNombre,
            this.colProveedorRazonSocial,
            this.colProveedorTipoIdentificacion,
            this.colProveedorIdentificacionFiscal,
            this.colProveedorTipoCalle,
            this.colProveedorCalle,
            this.colProveedorLocalidad,
            this.colProveedorProvincia,
            this.colProveedorPais,
            this.colProveedorOLocalidad,
            this.colProveedorCodPostal,
            this.colProveedorEmail,
            this.colProveedorSitioWeb,
            this.colProveedorTelefono1,
            this.colProveedorTelefono2,
            this.colProveedorFax,
            this.colProveedorMovil,
            this.colProveedorBanco,
            this.colProveedorCodigoContable,
            this.colProveedorBloqueoAlbaran,
            this.colProveedorBloqueoPedido,
            this.colProveedorCondPagoFk,
            this.colProveedorObs,
            this.colProveedorGastosGestion,
            this.colProveedorBancoEmpresaFk,
            this.colProveedorRepresentante,
            this.colProveedorIdentificacionFiscalRepresentante,
            this.colProveedorTipoIndentificacionRepresentante,
            this.colProveedorPersonacontacto,
            this.colProveedorTipoIva,
            this.colProveedorRecargoEquival,
            this.CodartInt});
            this.ViewProv.GridControl = this.gridProv;
            this.ViewProv.Name = "ViewProv";
            this.ViewProv.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.ViewProv.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.ViewProv.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.ViewProv.OptionsBehavior.Editable = false;
            this.ViewProv.OptionsSelection.MultiSelect = true;
            this.ViewProv.OptionsView.ShowAutoFilterRow = true;
            this.ViewProv.OptionsView.ShowGroupPanel = false;
            this.ViewProv.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colProveedorNombre, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colProveedorId
            // 
            this.colProveedorId.FieldName = "ProveedorId";
            this.colProveedorId.Name = "colProveedorId";
            // 
            // colProveedorCodigo
            // 
            this.colProveedorCodigo.Caption = "cod.";
            this.colProveedorCodigo.FieldName = "ProveedorCodigo";
            this.colProveedorCodigo.Name = "colProveedorCodigo";
            this.colProveedorCodigo.Width = 176;
            // 
            // colProveedorRowVersion
            // 
            this.colProveedorRowVersion.FieldName = "ProveedorRowVersion";
            this.colProveedorRowVersion.Name = "colProveedorRowVersion";
            // 
            // colProveedorDescuento
            // 
            this.colProveedorDescuento.FieldName = "ProveedorDescuento";
            this.colProveedorDescuento.Name = "colProveedorDescuento";
            // 
            // colProveedorActivo
            // 
            this.colProveedorActivo.FieldName = "ProveedorActivo";
            this.colProveedorActivo.Name = "colProveedorActivo";
            // 
            // colProveedorUserAlta
            // 
            this.colProveedorUserAlta.FieldName = "ProveedorUserAlta";
            this.colProveedorUserAlta.Name = "colProveedorUserAlta";
            // 
            // colProveedorFechaAlta
            // 
            this.colProveedorFechaAlta.FieldName = "ProveedorFechaAlta";
            this.colProveedorFechaAlta.Name = "colProveedorFechaAlta";
            // 
            // colProveedorUserMod
            // 
            this.colProveedorUserMod.FieldName = "ProveedorUserMod";
            this.colProveedorUserMod.Name = "colProveedorUserMod";
            // 
            // colProveedorFechaMod
            // 
            this.colProveedorFechaMod.FieldName = "ProveedorFechaMod";
            this.colProveedorFechaMod.Name = "colProveedorFechaMod";
            // 
            // colProveedorNombre
            // 
            this.colProveedorNombre.FieldName = "ProveedorNombre";
            this.colProveedorNombre.Name = "colProveedorNombre";
            this.colProveedorNombre.Visible = true;
            this.colProveedorNombre.VisibleIndex = 1;
            this.colProveedorNombre.Width = 866;
            // 
            // colProveedorRazonSocial
            // 
            this.colProveedorRazonSocial.FieldName = "ProveedorRazonSocial";
            this.colProveedorRazonSocial.Name = "colProveedorRazonSocial";
            // 
            // colProveedorTipoIdentificacion
            // 
            this.colProveedorTipoIdentificacion.FieldName = "ProveedorTipoIdentificacion";
            this.colProveedorTipoIdentificacion.Name = "colProveedorTipoIdentificacion";
            // 
            // colProveedorIdentificacionFiscal
            // 
            this.colProveedorIdentificacionFiscal.FieldName = "ProveedorIdentificacionFiscal";
            this.colProveedorIdentificacionFiscal.Name = "colProveedorIdentificacionFiscal";
            // 
            // colProveedorTipoCalle
            // 
            this.colProveedorTipoCalle.FieldName = "ProveedorTipoCalle";
            this.colProveedorTipoCalle.Name = "colProveedorTipoCalle";
            // 
            // colProveedorCalle
            // 
            this.colProveedorCalle.FieldName = "ProveedorCalle";
            this.colProveedorCalle.Name = "colProveedorCalle";
            // 
            // colProveedorLocalidad
            // 
            this.colProveedorLocalidad.FieldName = "ProveedorLocalidad";
            this.colProveedorLocalidad.Name = "colProveedorLocalidad";
            // 
            // colProveedorProvincia
            // 
            this.colProveedorProvincia.FieldName = "ProveedorProvincia";
            this.colProveedorProvincia.Name = "colProveedorProvincia";
            // 
            // colProveedorPais
            // 
            this.colProveedorPais.FieldName = "ProveedorPais";
            this.colProveedorPais.Name = "colProveedorPais";
            // 
            // colProveedorOLocalidad
            // 
            this.colProveedorOLocalidad.FieldName = "ProveedorOLocalidad";
            this.colProveedorOLocalidad.Name = "colProveedorOLocalidad";
            // 
            // colProveedorCodPostal
            // 
            this.colProveedorCodPostal.FieldName = "ProveedorCodPostal";
            this.colProveedorCodPostal.Name = "colProveedorCodPostal";
            // 
            // colProveedorEmail
            // 
            this.colProveedorEmail.FieldName = "ProveedorEmail";
            this.colProveedorEmail.Name = "colProveedorEmail";
            // 
            // colProveedorSitioWeb
            // 
            this.colProveedorSitioWeb.FieldName = "ProveedorSitioWeb";
            this.colProveedorSitioWeb.Name = "colProveedorSitioWeb";
            // 
            // colProveedorTelefono1
            // 
            this.colProveedorTelefono1.FieldName = "ProveedorTelefono1";
            this.colProveedorTelefono1.Name = "colProveedorTelefono1";
            // 
            // colProveedorTelefono2
            // 
            this.colProveedorTelefono2.FieldName = "ProveedorTelefono2";
            this.colProveedorTelefono2.Name = "colProveedorTelefono2";
            // 
            // colProveedorFax
            // 
            this.colProveedorFax.FieldName = "ProveedorFax";
            this.colProveedorFax.Name = "colProveedorFax";
            // 
            // colProveedorMovil
            // 
            this.colProveedorMovil.FieldName = "ProveedorMovil";
            this.colProveedorMovil.Name = "colProveedorMovil";
            // 
            // colProveedorBanco
            // 
            this.colProveedorBanco.FieldName = "ProveedorBanco";
            this.colProveedorBanco.Name = "colProveedorBanco";
            // 
            // colProveedorCodigoContable
            // 
            this.colProveedorCodigoContable.FieldName = "ProveedorCodigoContable";
            this.colProveedorCodigoContable.Name = "colProveedorCodigoContable";
            // 
            // colProveedorBloqueoAlbaran
            // 
            this.colProveedorBloqueoAlbaran.FieldName = "ProveedorBloqueoAlbaran";
            this.colProveedorBloqueoAlbaran.Name = "colProveedorBloqueoAlbaran";
            // 
            // colProveedorBloqueoPedido
            // 
            this.colProveedorBloqueoPedido.FieldName = "ProveedorBloqueoPedido";
            this.colProveedorBloqueoPedido.Name = "colProveedorBloqueoPedido";
            // 
            // colProveedorCondPagoFk
            // 
            this.colProveedorCondPagoFk.FieldName = "ProveedorCondPagoFk";
            this.colProveedorCondPagoFk.Name = "colProveedorCondPagoFk";
            // 
            // colProveedorObs
            // 
            this.colProveedorObs.FieldName = "ProveedorObs";
            this.colProveedorObs.Name = "colProveedorObs";
            // 
            // colProveedorGastosGestion
            // 
            this.colProveedorGastosGestion.FieldName = "ProveedorGastosGestion";
            this.colProveedorGastosGestion.Name = "colProveedorGastosGestion";
            // 
            // colProveedorBancoEmpresaFk
            // 
            this.colProveedorBancoEmpresaFk.FieldName = "ProveedorBancoEmpresaFk";
            this.colProveedorBancoEmpresaFk.Name = "colProveedorBancoEmpresaFk";
            // 
            // colProveedorRepresentante
            // 
            this.colProveedorRepresentante.FieldName = "ProveedorRepresentante";
            this.colProveedorRepresentante.Name = "colProveedorRepresentante";
            // 
            // colProveedorIdentificacionFiscalRepresentante
            // 
            this.colProveedorIdentificacionFiscalRepresentante.FieldName = "ProveedorIdentificacionFiscalRepresentante";
            this.colProveedorIdentificacionFiscalRepresentante.Name = "colProveedorIdentificacionFiscalRepresentante";
            // 
            // colProveedorTipoIndentificacionRepresentante
            // 
            this.colProveedorTipoIndentificacionRepresentante.FieldName = "ProveedorTipoIndentificacionRepresentante";
            this.colProveedorTipoIndentificacionRepresentante.Name = "colProveedorTipoIndentificacionRepresentante";
            // 
            // colProveedorPersonacontacto
            // 
            this.colProveedorPersonacontacto.FieldName = "ProveedorPersonacontacto";
            this.colProveedorPersonacontacto.Name = "colProveedorPersonacontacto";
            // 
            // colProveedorTipoIva
            // 
            this.colProveedorTipoIva.FieldName = "ProveedorTipoIva";
            this.colProveedorTipoIva.Name = "colProveedorTipoIva";
            // 
            // colProveedorRecargoEquival
            // 
            this.colProveedorRecargoEquival.FieldName = "ProveedorRecargoEquival";
            this.colProveedorRecargoEquival.Name = "colProveedorRecargoEquival";
            // 
            // CodartInt
            // 
            this.CodartInt.Caption = "Cod.";
            this.CodartInt.FieldName = "codigoint";
            this.CodartInt.Name = "CodartInt";
            this.CodartInt.Visible = true;
            this.CodartInt.VisibleIndex = 0;
            this.CodartInt.Width = 162;
            // 
            // Gridarti
            // 
            this.Gridarti.Location = new System.Drawing.Point(12, 119);
            this.Gridarti.MainView = this.ViewArt;
            this.Gridarti.Name = "Gridarti";
            this.Gridarti.Size = new System.Drawing.Size(282, 320);
            this.Gridarti.TabIndex = 32;
            this.Gridarti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewArt});
            // 
            // ViewArt
            // 
            this.ViewArt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn6});
            this.ViewArt.GridControl = this.Gridarti;
            this.ViewArt.Name = "ViewArt";
            this.ViewArt.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.ViewArt.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.ViewArt.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.ViewArt.OptionsBehavior.Editable = false;
            this.ViewArt.OptionsBehavior.ReadOnly = true;
            this.ViewArt.OptionsSelection.MultiSelect = true;
            this.ViewArt.OptionsView.ShowGroupPanel = false;
            this.ViewArt.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ViewArt_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Cod.";
            this.gridColumn1.FieldName = "Cod";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 229;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descripción";
            this.gridColumn2.FieldName = "Des";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 487;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Cant.";
            this.gridColumn3.FieldName = "Can";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 312;
            // 
            // GridAsignado
            // 
            this.GridAsignado.Location = new System.Drawing.Point(630, 119);
            this.GridAsignado.MainView = this.ViewSelec;
            this.GridAsignado.Name = "GridAsignado";
            this.GridAsignado.Size = new System.Drawing.Size(282, 320);
            this.GridAsignado.TabIndex = 33;
            this.GridAsignado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewSelec});
            // 
            // ViewSelec
            // 
            this.ViewSelec.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5});
            this.ViewSelec.GridControl = this.GridAsignado;
            this.ViewSelec.Name = "ViewSelec";
            this.ViewSelec.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.ViewSelec.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.ViewSelec.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.ViewSelec.OptionsBehavior.Editable = false;
            this.ViewSelec.OptionsBehavior.ReadOnly = true;
            this.ViewSelec.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.ViewSelec.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Cod.";
            this.gridColumn4.FieldName = "Cod";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 207;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Nombre";
            this.gridColumn5.FieldName = "Des";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 821;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(282, 23);
            this.label1.TabIndex = 34;
            this.label1.Text = "Artículos Seleccionados";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(319, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(232, 23);
            this.label2.TabIndex = 35;
            this.label2.Text = "Todos los Proveedores";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(602, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(286, 23);
            this.label3.TabIndex = 36;
            this.label3.Text = "Prov. asignados al artículo";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Basigna
            // 
            this.Basigna.Image = global::galriVik.Resource32.go_last;
            this.Basigna.Location = new System.Drawing.Point(565, 172);
            this.Basigna.Name = "Basigna";
            this.Basigna.Size = new System.Drawing.Size(52, 46);
            this.Basigna.TabIndex = 37;
            this.Basigna.UseVisualStyleBackColor = true;
            this.Basigna.Click += new System.EventHandler(this.Basigna_Click);
            // 
            // bquita
            // 
            this.bquita.Image = global::galriVik.Resource32.go_first;
            this.bquita.Location = new System.Drawing.Point(565, 238);
            this.bquita.Name = "bquita";
            this.bquita.Size = new System.Drawing.Size(52, 46);
            this.bquita.TabIndex = 38;
            this.bquita.UseVisualStyleBackColor = true;
            this.bquita.Click += new System.EventHandler(this.bquita_Click);
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "gridColumn6";
            this.gridColumn6.FieldName = "IdLin";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.toolStripButton1});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 455);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(915, 39);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 39;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::galriVik.Resource32.accessories_text_editor;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(199, 36);
            this.bindingNavigatorAddNewItem.Text = "Generar la Petición de Ofertas";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Resource32.system_log_out;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(65, 36);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // erpProveedorOfertasCollection1
            // 
            this.erpProveedorOfertasCollection1.AllowDelete = true;
            this.erpProveedorOfertasCollection1.AllowEdit = true;
            this.erpProveedorOfertasCollection1.AllowNew = true;
            this.erpProveedorOfertasCollection1.EnableHierarchicalBinding = true;
            this.erpProveedorOfertasCollection1.Filter = "";
            this.erpProveedorOfertasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpProveedorOfertasCollection1.Sort = "";
            // 
            // FrmLanzarOfertas
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 494);
            this.Name = "FrmLanzarOfertas";
            this.Titulo = "Lanzar ofertas automáticas a proveedores";
            this.Load += new System.EventHandler(this.FrmLanzarOfertas_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gridarti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAsignado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewSelec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
