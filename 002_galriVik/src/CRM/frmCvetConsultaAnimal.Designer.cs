namespace galriVik.CRM
{
public partial class frmCvetConsultaAnimal : DevExpress.XtraEditors.XtraForm
{
    private void InitializeComponent()
    {
        cvetAnimalesCollection1 = new BusinessObjects.CvetAnimalesCollection();
        groupControl1 = new DevExpress.XtraEditors.GroupControl();
        dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
        IdTextEdit = new DevExpress.XtraEditors.TextEdit();
        bindingSource1 = new System.Windows.Forms.BindingSource();
        crmClienteCollection1 = new BusinessObjects.CrmClienteCollection();
        NombreTextEdit = new DevExpress.XtraEditors.TextEdit();
        ApellidosTextEdit = new DevExpress.XtraEditors.TextEdit();
        DniTextEdit = new DevExpress.XtraEditors.TextEdit();
        FechaNacimientoDateEdit = new DevExpress.XtraEditors.DateEdit();
        TelefonoTextEdit = new DevExpress.XtraEditors.TextEdit();
        EmailTextEdit = new DevExpress.XtraEditors.TextEdit();
        MovilTextEdit = new DevExpress.XtraEditors.TextEdit();
        DomicilioTextEdit = new DevExpress.XtraEditors.TextEdit();
        PoblacionTextEdit = new DevExpress.XtraEditors.TextEdit();
        ProvinciaTextEdit = new DevExpress.XtraEditors.TextEdit();
        CodigoPostalTextEdit = new DevExpress.XtraEditors.TextEdit();
        TarjetaNumTextEdit = new DevExpress.XtraEditors.TextEdit();
        SaldoPuntosTextEdit = new DevExpress.XtraEditors.TextEdit();
        UltimoCanjeTextEdit = new DevExpress.XtraEditors.TextEdit();
        UltimaCompraTextEdit = new DevExpress.XtraEditors.TextEdit();
        EnvioPubliCheckEdit = new DevExpress.XtraEditors.CheckEdit();
        InteresesTextEdit = new DevExpress.XtraEditors.TextEdit();
        ActivoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
        FechaModificacionDateEdit = new DevExpress.XtraEditors.DateEdit();
        FechaAltaDateEdit = new DevExpress.XtraEditors.DateEdit();
        Numero1TextEdit = new DevExpress.XtraEditors.TextEdit();
        Texto1TextEdit = new DevExpress.XtraEditors.TextEdit();
        ClienteGestionCodigoTextEdit = new DevExpress.XtraEditors.TextEdit();

        ItemForClienteGestionCodigo = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForId = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForTexto1 = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForNumero1 = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForFechaAlta = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForFechaModificacion = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForActivo = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForIntereses = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForEnvioPubli = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForUltimaCompra = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForUltimoCanje = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForCodigoPostal = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForProvincia = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForPoblacion = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForDomicilio = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForTelefono = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForFechaNacimiento = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        ItemForNombre = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForEmail = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForSaldoPuntos = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForTarjetaNum = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForApellidos = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForMovil = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForDni = new DevExpress.XtraLayout.LayoutControlItem();
        groupControl2 = new DevExpress.XtraEditors.GroupControl();
        dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
        IdAnimalTextEdit = new DevExpress.XtraEditors.TextEdit();
        bindingSource2 = new System.Windows.Forms.BindingSource();
        IdClienteTextEdit = new DevExpress.XtraEditors.TextEdit();
        NumeroTextEdit = new DevExpress.XtraEditors.TextEdit();
        NombreAnimalTextEdit = new DevExpress.XtraEditors.TextEdit();
        ChipTextEdit = new DevExpress.XtraEditors.TextEdit();
        EspecieTextEdit = new DevExpress.XtraEditors.TextEdit();
        RazaTextEdit = new DevExpress.XtraEditors.TextEdit();
        SexoTextEdit = new DevExpress.XtraEditors.TextEdit();
        FechaNacDateEdit = new DevExpress.XtraEditors.DateEdit();
        FechaDefDateEdit = new DevExpress.XtraEditors.DateEdit();
        ObservacionesAnimalTextEdit = new DevExpress.XtraEditors.TextEdit();
        PeloTextEdit = new DevExpress.XtraEditors.TextEdit();
        CaracterTextEdit = new DevExpress.XtraEditors.TextEdit();
        NombreFicheroTextEdit = new DevExpress.XtraEditors.TextEdit();
        CapaTextEdit = new DevExpress.XtraEditors.TextEdit();
        AlimentacionTextEdit = new DevExpress.XtraEditors.TextEdit();
        HabitatTextEdit = new DevExpress.XtraEditors.TextEdit();
        IdImagenTextEdit = new DevExpress.XtraEditors.TextEdit();
        EsterilizadoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
        UbicacionTextEdit = new DevExpress.XtraEditors.TextEdit();
        CensoTextEdit = new DevExpress.XtraEditors.TextEdit();
        ObserVMTextEdit = new DevExpress.XtraEditors.TextEdit();
        AvisoTextEdit = new DevExpress.XtraEditors.TextEdit();
        IgualadoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
        FechaValidezIgualaDateEdit = new DevExpress.XtraEditors.DateEdit();
        CaducidadIgualaAnteriorDateEdit = new DevExpress.XtraEditors.DateEdit();
        dateEdit1 = new DevExpress.XtraEditors.DateEdit();
        FechaModifDateEdit = new DevExpress.XtraEditors.DateEdit();
        PasaporteTextEdit = new DevExpress.XtraEditors.TextEdit();
        TatuajeTextEdit = new DevExpress.XtraEditors.TextEdit();
        FechaChipDateEdit = new DevExpress.XtraEditors.DateEdit();
        FechaAltaIgualaDateEdit = new DevExpress.XtraEditors.DateEdit();
        FechaBajaIgualaDateEdit = new DevExpress.XtraEditors.DateEdit();
        IdVeterinariIgualaTextEdit = new DevExpress.XtraEditors.TextEdit();
        textEdit1 = new DevExpress.XtraEditors.TextEdit();
        PedigriTextEdit = new DevExpress.XtraEditors.CheckEdit();

        ItemForUbicacion = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForIdImagen = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForCenso = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForObserVM = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForFechaChip = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForTatuaje = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForFechaAltaIguala = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForIdVeterinariIguala = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForFechaBajaIguala = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForNombreFichero = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
        ItemForIgualado = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForFechaValidezIguala = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForCaducidadIgualaAnterior = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
        ItemForNombreAnimal = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForCaracter = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForAviso = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForChip = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForPasaporte = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForFechaNac = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForFechaDef = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
        ItemForEspecie = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForSexo = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForEsterilizado = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForPedigri = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForRaza = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForCapa = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForPelo = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
        ItemForObservacionesAnimal = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForAlimentacion = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForHabitat = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
        ItemForNumero = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForIdAnimal = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForIdCliente = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForFechaModif = new DevExpress.XtraLayout.LayoutControlItem();

        groupControl3 = new DevExpress.XtraEditors.GroupControl();
        dataLayoutControl3 = new DevExpress.XtraDataLayout.DataLayoutControl();
        textEdit2 = new DevExpress.XtraEditors.TextEdit();
        bindingSource3 = new System.Windows.Forms.BindingSource();
        FechaVisitaDateEdit = new DevExpress.XtraEditors.DateEdit();
        textEdit3 = new DevExpress.XtraEditors.TextEdit();
        textEdit4 = new DevExpress.XtraEditors.TextEdit();
        HoraVisitaTimeEdit = new DevExpress.XtraEditors.TimeEdit();
        ObservacionesMemoEdit = new DevExpress.XtraEditors.MemoEdit();
        dateEdit2 = new DevExpress.XtraEditors.DateEdit();
        SintomasMemoEdit = new DevExpress.XtraEditors.MemoEdit();
        textEdit5 = new DevExpress.XtraEditors.TextEdit();
        DiagnosticoMemoEdit = new DevExpress.XtraEditors.MemoEdit();
        TratamientoMemoEdit = new DevExpress.XtraEditors.MemoEdit();
        IdOperadorTextEdit = new DevExpress.XtraEditors.ButtonEdit();
        IdAlbaranTextEdit = new DevExpress.XtraEditors.ButtonEdit();

        layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
        ItemForFechaVisita = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForHoraVisita = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForIdOperador = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForIdAlbaran = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlGroup16 = new DevExpress.XtraLayout.LayoutControlGroup();
        ItemForDiagnostico = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForSintomas = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForTratamiento = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForObservaciones = new DevExpress.XtraLayout.LayoutControlItem();
        dataNavigator1 = new DevExpress.XtraEditors.DataNavigator();
        erpOperadorCollection1 = new BusinessObjects.ErpOperadorCollection();
        splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
        splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
        xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
        xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
        xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
        groupControl6 = new DevExpress.XtraEditors.GroupControl();
        gridControl3 = new DevExpress.XtraGrid.GridControl();
        contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip();
        aplicarRecordatorioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        bindingSource6 = new System.Windows.Forms.BindingSource();
        cvetVacunacionesCollection2 = new BusinessObjects.CvetVacunacionesCollection();
        gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
        gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
        simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
        groupControl5 = new DevExpress.XtraEditors.GroupControl();
        gridControl2 = new DevExpress.XtraGrid.GridControl();
        bindingSource5 = new System.Windows.Forms.BindingSource();
        appointmentsCollection1 = new BusinessObjects.AppointmentsCollection();
        gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
        colUniqueID = new DevExpress.XtraGrid.Columns.GridColumn();
        colType = new DevExpress.XtraGrid.Columns.GridColumn();
        colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
        colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
        colAllDay = new DevExpress.XtraGrid.Columns.GridColumn();
        colSubject = new DevExpress.XtraGrid.Columns.GridColumn();
        colLocation = new DevExpress.XtraGrid.Columns.GridColumn();
        colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
        colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
        colLabel = new DevExpress.XtraGrid.Columns.GridColumn();
        colResourceID = new DevExpress.XtraGrid.Columns.GridColumn();
        colResourceIDs = new DevExpress.XtraGrid.Columns.GridColumn();
        colReminderInfo = new DevExpress.XtraGrid.Columns.GridColumn();
        colRecurrenceInfo = new DevExpress.XtraGrid.Columns.GridColumn();
        colCustomField1 = new DevExpress.XtraGrid.Columns.GridColumn();
        groupControl4 = new DevExpress.XtraEditors.GroupControl();
        gridControl1 = new DevExpress.XtraGrid.GridControl();
        contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
        nuevaVacunaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        eliminarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        bindingSource4 = new System.Windows.Forms.BindingSource();
        cvetVacunacionesCollection1 = new BusinessObjects.CvetVacunacionesCollection();
        gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        colId = new DevExpress.XtraGrid.Columns.GridColumn();
        colIdVisita = new DevExpress.XtraGrid.Columns.GridColumn();
        colFechaVacuna = new DevExpress.XtraGrid.Columns.GridColumn();
        colFechaModificacion = new DevExpress.XtraGrid.Columns.GridColumn();
        colIdAnimal = new DevExpress.XtraGrid.Columns.GridColumn();
        colVacuna = new DevExpress.XtraGrid.Columns.GridColumn();
        colCadenciaDias = new DevExpress.XtraGrid.Columns.GridColumn();
        colProximaFecha = new DevExpress.XtraGrid.Columns.GridColumn();
        colRevacunado = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
        groupControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
        dataLayoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)IdTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)NombreTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ApellidosTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)DniTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaNacimientoDateEdit.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaNacimientoDateEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)TelefonoTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)EmailTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)MovilTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)DomicilioTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)PoblacionTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ProvinciaTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)CodigoPostalTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)TarjetaNumTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)SaldoPuntosTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)UltimoCanjeTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)UltimaCompraTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)EnvioPubliCheckEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)InteresesTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ActivoCheckEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaModificacionDateEdit.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaModificacionDateEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaAltaDateEdit.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaAltaDateEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Numero1TextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Texto1TextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ClienteGestionCodigoTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForClienteGestionCodigo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForId).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForTexto1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForNumero1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForFechaAlta).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForFechaModificacion).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForActivo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForIntereses).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForEnvioPubli).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForUltimaCompra).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForUltimoCanje).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForCodigoPostal).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForProvincia).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForPoblacion).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForDomicilio).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForTelefono).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForFechaNacimiento).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForNombre).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForEmail).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForSaldoPuntos).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForTarjetaNum).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForApellidos).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForMovil).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForDni).BeginInit();
        ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
        groupControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dataLayoutControl2).BeginInit();
        dataLayoutControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)IdAnimalTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bindingSource2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)IdClienteTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)NumeroTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)NombreAnimalTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ChipTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)EspecieTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)RazaTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)SexoTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaNacDateEdit.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaNacDateEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaDefDateEdit.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaDefDateEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ObservacionesAnimalTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)PeloTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)CaracterTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)NombreFicheroTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)CapaTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)AlimentacionTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)HabitatTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)IdImagenTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)EsterilizadoCheckEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)UbicacionTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)CensoTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ObserVMTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)AvisoTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)IgualadoCheckEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaValidezIgualaDateEdit.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaValidezIgualaDateEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)CaducidadIgualaAnteriorDateEdit.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)CaducidadIgualaAnteriorDateEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateEdit1.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateEdit1.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaModifDateEdit.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaModifDateEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)PasaporteTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)TatuajeTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaChipDateEdit.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaChipDateEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaAltaIgualaDateEdit.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaAltaIgualaDateEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaBajaIgualaDateEdit.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaBajaIgualaDateEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)IdVeterinariIgualaTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)PedigriTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForUbicacion).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForIdImagen).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForCenso).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForObserVM).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForFechaChip).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForTatuaje).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForFechaAltaIguala).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForIdVeterinariIguala).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForFechaBajaIguala).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForNombreFichero).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForIgualado).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForFechaValidezIguala).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForCaducidadIgualaAnterior).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForNombreAnimal).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForCaracter).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForAviso).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForChip).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForPasaporte).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForFechaNac).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForFechaDef).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForEspecie).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForSexo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForEsterilizado).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForPedigri).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForRaza).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForCapa).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForPelo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup6).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForObservacionesAnimal).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForAlimentacion).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForHabitat).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup7).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForNumero).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForIdAnimal).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForIdCliente).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForFechaModif).BeginInit();
        ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
        groupControl3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dataLayoutControl3).BeginInit();
        dataLayoutControl3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bindingSource3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaVisitaDateEdit.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FechaVisitaDateEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)textEdit4.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)HoraVisitaTimeEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ObservacionesMemoEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateEdit2.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateEdit2.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)SintomasMemoEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)textEdit5.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)DiagnosticoMemoEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)TratamientoMemoEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)IdOperadorTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)IdAlbaranTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup8).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup9).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup11).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForFechaVisita).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForHoraVisita).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForIdOperador).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup10).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForIdAlbaran).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup16).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForDiagnostico).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForSintomas).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForTratamiento).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForObservaciones).BeginInit();
        ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
        splitContainerControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)splitContainerControl2).BeginInit();
        splitContainerControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
        xtraTabControl1.SuspendLayout();
        xtraTabPage1.SuspendLayout();
        xtraTabPage2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)groupControl6).BeginInit();
        groupControl6.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gridControl3).BeginInit();
        contextMenuStrip2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)bindingSource6).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)groupControl5).BeginInit();
        groupControl5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bindingSource5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
        groupControl4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
        contextMenuStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)bindingSource4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
        SuspendLayout();
        // 
        // cvetAnimalesCollection1
        // 
        cvetAnimalesCollection1.AllowDelete = true;
        cvetAnimalesCollection1.AllowEdit = true;
        cvetAnimalesCollection1.AllowNew = true;
        cvetAnimalesCollection1.EnableHierarchicalBinding = true;
        cvetAnimalesCollection1.Filter = "";
        cvetAnimalesCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
        cvetAnimalesCollection1.Sort = "";
        // 
        // groupControl1
        // 
        groupControl1.CaptionLocation = DevExpress.Utils.Locations.Left;
        groupControl1.Controls.Add(dataLayoutControl1);
        groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        groupControl1.Location = new System.Drawing.Point(0, 0);
        groupControl1.Name = "groupControl1";
        groupControl1.Size = new System.Drawing.Size(439, 98);
        groupControl1.TabIndex = 0;
        groupControl1.Text = "Cliente";
        // 
        // dataLayoutControl1
        // 
        dataLayoutControl1.Controls.Add(IdTextEdit);
        dataLayoutControl1.Controls.Add(NombreTextEdit);
        dataLayoutControl1.Controls.Add(ApellidosTextEdit);
        dataLayoutControl1.Controls.Add(DniTextEdit);
        dataLayoutControl1.Controls.Add(FechaNacimientoDateEdit);
        dataLayoutControl1.Controls.Add(TelefonoTextEdit);
        dataLayoutControl1.Controls.Add(EmailTextEdit);
        dataLayoutControl1.Controls.Add(MovilTextEdit);
        dataLayoutControl1.Controls.Add(DomicilioTextEdit);
        dataLayoutControl1.Controls.Add(PoblacionTextEdit);
        dataLayoutControl1.Controls.Add(ProvinciaTextEdit);
        dataLayoutControl1.Controls.Add(CodigoPostalTextEdit);
        dataLayoutControl1.Controls.Add(TarjetaNumTextEdit);
        dataLayoutControl1.Controls.Add(SaldoPuntosTextEdit);
        dataLayoutControl1.Controls.Add(UltimoCanjeTextEdit);
        dataLayoutControl1.Controls.Add(UltimaCompraTextEdit);
        dataLayoutControl1.Controls.Add(EnvioPubliCheckEdit);
        dataLayoutControl1.Controls.Add(InteresesTextEdit);
        dataLayoutControl1.Controls.Add(ActivoCheckEdit);
        dataLayoutControl1.Controls.Add(FechaModificacionDateEdit);
        dataLayoutControl1.Controls.Add(FechaAltaDateEdit);
        dataLayoutControl1.Controls.Add(Numero1TextEdit);
        dataLayoutControl1.Controls.Add(Texto1TextEdit);
        dataLayoutControl1.Controls.Add(ClienteGestionCodigoTextEdit);
        dataLayoutControl1.DataSource = bindingSource1;
        dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForClienteGestionCodigo, ItemForId, ItemForTexto1, ItemForNumero1, ItemForFechaAlta, ItemForFechaModificacion, ItemForActivo, ItemForIntereses, ItemForEnvioPubli, ItemForUltimaCompra, ItemForUltimoCanje, ItemForCodigoPostal, ItemForProvincia, ItemForPoblacion, ItemForDomicilio, ItemForTelefono, ItemForFechaNacimiento });
        dataLayoutControl1.Location = new System.Drawing.Point(22, 2);
        dataLayoutControl1.Name = "dataLayoutControl1";
        dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(626, 139, 339, 543);
        dataLayoutControl1.Root = layoutControlGroup1;
        dataLayoutControl1.Size = new System.Drawing.Size(415, 94);
        dataLayoutControl1.TabIndex = 0;
        dataLayoutControl1.Text = "dataLayoutControl1";
        // 
        // IdTextEdit
        // 
        IdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "Id", true));
        IdTextEdit.EnterMoveNextControl = true;
        IdTextEdit.Location = new System.Drawing.Point(26, 0);
        IdTextEdit.Name = "IdTextEdit";
        IdTextEdit.Properties.ReadOnly = true;
        IdTextEdit.Size = new System.Drawing.Size(299, 20);
        IdTextEdit.StyleController = dataLayoutControl1;
        IdTextEdit.TabIndex = 4;
        // 
        // bindingSource1
        // 
        bindingSource1.DataSource = crmClienteCollection1;
        // 
        // crmClienteCollection1
        // 
        crmClienteCollection1.AllowDelete = true;
        crmClienteCollection1.AllowEdit = true;
        crmClienteCollection1.AllowNew = true;
        crmClienteCollection1.EnableHierarchicalBinding = true;
        crmClienteCollection1.Filter = "";
        crmClienteCollection1.RowStateFilter = System.Data.DataViewRowState.None;
        crmClienteCollection1.Sort = "";
        // 
        // NombreTextEdit
        // 
        NombreTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", bindingSource1, "Nombre", true));
        NombreTextEdit.EnterMoveNextControl = true;
        NombreTextEdit.Location = new System.Drawing.Point(52, 12);
        NombreTextEdit.Name = "NombreTextEdit";
        NombreTextEdit.Size = new System.Drawing.Size(160, 20);
        NombreTextEdit.StyleController = dataLayoutControl1;
        NombreTextEdit.TabIndex = 5;
        // 
        // ApellidosTextEdit
        // 
        ApellidosTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "Apellidos", true));
        ApellidosTextEdit.EnterMoveNextControl = true;
        ApellidosTextEdit.Location = new System.Drawing.Point(261, 12);
        ApellidosTextEdit.Name = "ApellidosTextEdit";
        ApellidosTextEdit.Size = new System.Drawing.Size(142, 20);
        ApellidosTextEdit.StyleController = dataLayoutControl1;
        ApellidosTextEdit.TabIndex = 6;
        // 
        // DniTextEdit
        // 
        DniTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "Dni", true));
        DniTextEdit.EnterMoveNextControl = true;
        DniTextEdit.Location = new System.Drawing.Point(30, 60);
        DniTextEdit.Name = "DniTextEdit";
        DniTextEdit.Size = new System.Drawing.Size(124, 20);
        DniTextEdit.StyleController = dataLayoutControl1;
        DniTextEdit.TabIndex = 7;
        // 
        // FechaNacimientoDateEdit
        // 
        FechaNacimientoDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "FechaNacimiento", true));
        FechaNacimientoDateEdit.EditValue = null;
        FechaNacimientoDateEdit.EnterMoveNextControl = true;
        FechaNacimientoDateEdit.Location = new System.Drawing.Point(100, -8);
        FechaNacimientoDateEdit.Name = "FechaNacimientoDateEdit";
        FechaNacimientoDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        FechaNacimientoDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
        FechaNacimientoDateEdit.Size = new System.Drawing.Size(225, 20);
        FechaNacimientoDateEdit.StyleController = dataLayoutControl1;
        FechaNacimientoDateEdit.TabIndex = 8;
        // 
        // TelefonoTextEdit
        // 
        TelefonoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "Telefono", true));
        TelefonoTextEdit.EnterMoveNextControl = true;
        TelefonoTextEdit.Location = new System.Drawing.Point(58, -8);
        TelefonoTextEdit.Name = "TelefonoTextEdit";
        TelefonoTextEdit.Size = new System.Drawing.Size(267, 20);
        TelefonoTextEdit.StyleController = dataLayoutControl1;
        TelefonoTextEdit.TabIndex = 9;
        // 
        // EmailTextEdit
        // 
        EmailTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "Email", true));
        EmailTextEdit.EnterMoveNextControl = true;
        EmailTextEdit.Location = new System.Drawing.Point(122, 36);
        EmailTextEdit.Name = "EmailTextEdit";
        EmailTextEdit.Size = new System.Drawing.Size(281, 20);
        EmailTextEdit.StyleController = dataLayoutControl1;
        EmailTextEdit.TabIndex = 10;
        // 
        // MovilTextEdit
        // 
        MovilTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "Movil", true));
        MovilTextEdit.EnterMoveNextControl = true;
        MovilTextEdit.Location = new System.Drawing.Point(39, 36);
        MovilTextEdit.Name = "MovilTextEdit";
        MovilTextEdit.Size = new System.Drawing.Size(52, 20);
        MovilTextEdit.StyleController = dataLayoutControl1;
        MovilTextEdit.TabIndex = 11;
        // 
        // DomicilioTextEdit
        // 
        DomicilioTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "Domicilio", true));
        DomicilioTextEdit.EnterMoveNextControl = true;
        DomicilioTextEdit.Location = new System.Drawing.Point(56, 40);
        DomicilioTextEdit.Name = "DomicilioTextEdit";
        DomicilioTextEdit.Size = new System.Drawing.Size(269, 20);
        DomicilioTextEdit.StyleController = dataLayoutControl1;
        DomicilioTextEdit.TabIndex = 12;
        // 
        // PoblacionTextEdit
        // 
        PoblacionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "Poblacion", true));
        PoblacionTextEdit.EnterMoveNextControl = true;
        PoblacionTextEdit.Location = new System.Drawing.Point(61, 40);
        PoblacionTextEdit.Name = "PoblacionTextEdit";
        PoblacionTextEdit.Size = new System.Drawing.Size(264, 20);
        PoblacionTextEdit.StyleController = dataLayoutControl1;
        PoblacionTextEdit.TabIndex = 13;
        // 
        // ProvinciaTextEdit
        // 
        ProvinciaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "Provincia", true));
        ProvinciaTextEdit.EnterMoveNextControl = true;
        ProvinciaTextEdit.Location = new System.Drawing.Point(59, 40);
        ProvinciaTextEdit.Name = "ProvinciaTextEdit";
        ProvinciaTextEdit.Size = new System.Drawing.Size(266, 20);
        ProvinciaTextEdit.StyleController = dataLayoutControl1;
        ProvinciaTextEdit.TabIndex = 14;
        // 
        // CodigoPostalTextEdit
        // 
        CodigoPostalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "CodigoPostal", true));
        CodigoPostalTextEdit.EnterMoveNextControl = true;
        CodigoPostalTextEdit.Location = new System.Drawing.Point(81, 40);
        CodigoPostalTextEdit.Name = "CodigoPostalTextEdit";
        CodigoPostalTextEdit.Size = new System.Drawing.Size(244, 20);
        CodigoPostalTextEdit.StyleController = dataLayoutControl1;
        CodigoPostalTextEdit.TabIndex = 15;
        // 
        // TarjetaNumTextEdit
        // 
        TarjetaNumTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "TarjetaNum", true));
        TarjetaNumTextEdit.EnterMoveNextControl = true;
        TarjetaNumTextEdit.Location = new System.Drawing.Point(220, 60);
        TarjetaNumTextEdit.Name = "TarjetaNumTextEdit";
        TarjetaNumTextEdit.Properties.ReadOnly = true;
        TarjetaNumTextEdit.Size = new System.Drawing.Size(53, 20);
        TarjetaNumTextEdit.StyleController = dataLayoutControl1;
        TarjetaNumTextEdit.TabIndex = 16;
        // 
        // SaldoPuntosTextEdit
        // 
        SaldoPuntosTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "SaldoPuntos", true));
        SaldoPuntosTextEdit.EnterMoveNextControl = true;
        SaldoPuntosTextEdit.Location = new System.Drawing.Point(342, 60);
        SaldoPuntosTextEdit.Name = "SaldoPuntosTextEdit";
        SaldoPuntosTextEdit.Properties.ReadOnly = true;
        SaldoPuntosTextEdit.Size = new System.Drawing.Size(61, 20);
        SaldoPuntosTextEdit.StyleController = dataLayoutControl1;
        SaldoPuntosTextEdit.TabIndex = 17;
        // 
        // UltimoCanjeTextEdit
        // 
        UltimoCanjeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "UltimoCanje", true));
        UltimoCanjeTextEdit.EnterMoveNextControl = true;
        UltimoCanjeTextEdit.Location = new System.Drawing.Point(76, 64);
        UltimoCanjeTextEdit.Name = "UltimoCanjeTextEdit";
        UltimoCanjeTextEdit.Properties.ReadOnly = true;
        UltimoCanjeTextEdit.Size = new System.Drawing.Size(249, 20);
        UltimoCanjeTextEdit.StyleController = dataLayoutControl1;
        UltimoCanjeTextEdit.TabIndex = 18;
        // 
        // UltimaCompraTextEdit
        // 
        UltimaCompraTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "UltimaCompra", true));
        UltimaCompraTextEdit.EnterMoveNextControl = true;
        UltimaCompraTextEdit.Location = new System.Drawing.Point(85, 64);
        UltimaCompraTextEdit.Name = "UltimaCompraTextEdit";
        UltimaCompraTextEdit.Properties.ReadOnly = true;
        UltimaCompraTextEdit.Size = new System.Drawing.Size(240, 20);
        UltimaCompraTextEdit.StyleController = dataLayoutControl1;
        UltimaCompraTextEdit.TabIndex = 19;
        // 
        // EnvioPubliCheckEdit
        // 
        EnvioPubliCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnvioPubli", true));
        EnvioPubliCheckEdit.EnterMoveNextControl = true;
        EnvioPubliCheckEdit.Location = new System.Drawing.Point(12, 65);
        EnvioPubliCheckEdit.Name = "EnvioPubliCheckEdit";
        EnvioPubliCheckEdit.Properties.Caption = "Envio Publi";
        EnvioPubliCheckEdit.Size = new System.Drawing.Size(313, 19);
        EnvioPubliCheckEdit.StyleController = dataLayoutControl1;
        EnvioPubliCheckEdit.TabIndex = 20;
        // 
        // InteresesTextEdit
        // 
        InteresesTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "Intereses", true));
        InteresesTextEdit.EnterMoveNextControl = true;
        InteresesTextEdit.Location = new System.Drawing.Point(62, 64);
        InteresesTextEdit.Name = "InteresesTextEdit";
        InteresesTextEdit.Size = new System.Drawing.Size(263, 20);
        InteresesTextEdit.StyleController = dataLayoutControl1;
        InteresesTextEdit.TabIndex = 21;
        // 
        // ActivoCheckEdit
        // 
        ActivoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "Activo", true));
        ActivoCheckEdit.EnterMoveNextControl = true;
        ActivoCheckEdit.Location = new System.Drawing.Point(12, 65);
        ActivoCheckEdit.Name = "ActivoCheckEdit";
        InitializeComponentPart2();
        InitializeComponentPart3();
        InitializeComponentPart4();
    }
}
}
