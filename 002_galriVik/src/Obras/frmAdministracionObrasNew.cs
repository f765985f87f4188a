namespace galriVik.Obras {
    public partial class frmAdministracionObrasNew : ControlFormulario.FormBase {
        /// <summary>
        /// Defaults to false until set, so any logic keyed on it treats the form as not created
        /// from a quote unless told otherwise.
        /// </summary>
        private bool crea_desde_presupuesto;
        /// <summary>
        /// The job collection behind BsObras. Navigation, saving and cancelling on the header
        /// should go through that binding source so the record and the header editors stay aligned.
        /// </summary>
        private BusinessObjects.ErpObrasCollection erpObrasCollection1;
        private System.Windows.Forms.Panel pcabecera;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnguarda;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.ToolStripButton btnsalir;
        private System.Windows.Forms.ToolStripButton btnGestDoc;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        /// <summary>
        /// The header editors and the per-section cost binding sources follow the current job
        /// through this source. Changing its position or data source changes what every cost tab
        /// shows.
        /// </summary>
        private System.Windows.Forms.BindingSource BsObras;
        /// <summary>
        /// Each cost section has its own collection and binding source: expenses, labour, machinery
        /// and materials here, subcontractors further down. A new section needs both, plus its
        /// grid, its entry panel and its summary fields.
        /// </summary>
        private BusinessObjects.ErpObrCargosGastosCollection erpObrCargosGastosCollection1;
        private BusinessObjects.ErpObrCargosManoObraCollection erpObrCargosManoObraCollection1;
        private BusinessObjects.ErpObrCargosMaquinariaCollection erpObrCargosMaquinariaCollection1;
        private BusinessObjects.ErpObrCargosMaterialesCollection erpObrCargosMaterialesCollection1;
        /// <summary>
        /// The cost binding sources are separate from BsObras. Reloading the job alone does not
        /// refresh the cost lines.
        /// </summary>
        private System.Windows.Forms.BindingSource bs_ManoObra;
        private System.Windows.Forms.BindingSource bs_Gastos;
        private System.Windows.Forms.BindingSource bs_Maquinaria;
        private System.Windows.Forms.BindingSource bs_Materiales;
        private DevExpress.XtraEditors.TextEdit editcodobra;
        private galriVik.Informes.CachedCRListadoMovimientos cachedCRListadoMovimientos1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private System.Windows.Forms.ToolStripButton btnfacturar;
        private System.Windows.Forms.Panel panelobra;
        private DevExpress.XtraEditors.TextEdit edtnomcomer;
        private DevExpress.XtraEditors.TextEdit edtcodcomer;
        private DevExpress.XtraEditors.TextEdit editnomtec;
        private DevExpress.XtraEditors.TextEdit editcodtec;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit razon;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit Cliente_codigoTextBox;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit textEditNombreClt;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit edtfecha;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit IVA1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dateEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit dateEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit dateEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        /// <summary>
        /// The cost tabs and their entry panels repeat one layout per section: code, name, date,
        /// comment, billable flag, type, units, price and quantity. Keep controls in step across
        /// sections when one changes.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBoxApartados;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private DevExpress.XtraGrid.GridControl gridControlMaterial;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colObra;
        private DevExpress.XtraGrid.Columns.GridColumn colFase;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoArt;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colComentario;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colParteAviso;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioCosto;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturar;
        private DevExpress.XtraGrid.Columns.GridColumn colCStock;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCar;
        private DevExpress.XtraGrid.Columns.GridColumn colfacturado4;
        private DevExpress.XtraGrid.Columns.GridColumn coleditar4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit12;
        private DevExpress.XtraGrid.Columns.GridColumn coleliminar4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn colimporta4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Entry panel for a new material line. Its billable and type combo boxes feed the line's
        /// billing and charge-type values, so their item lists must match what the material grid
        /// columns expect.
        /// </summary>
        private System.Windows.Forms.Panel panelMateriales;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.TextEdit edtcantmaterial;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private System.Windows.Forms.Panel panel26;
        private DevExpress.XtraEditors.TextEdit edtpreciomaterial;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.ComboBox comboBoxTipoMaterial;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private System.Windows.Forms.Panel panel33;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private System.Windows.Forms.ComboBox comboBoxFacturableMaterial;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.TextBox edtComentarioMaterial;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Button btnMaterial;
        private System.Windows.Forms.Panel panel36;
        private DevExpress.XtraEditors.DateEdit edtfechaMaterial;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private System.Windows.Forms.Panel panel37;
        private DevExpress.XtraEditors.ButtonEdit edtalmacenMaterial;
        private DevExpress.XtraEditors.LabelControl labelalm;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.TextBox edtdesart;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private System.Windows.Forms.Panel panel39;
        private DevExpress.XtraEditors.ButtonEdit edtCodArtMaterial;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// Labour lines differ from the other sections by carrying an employee code, kilometres and
        /// a document reference (centre, number, fiscal year). Those columns have no matching
        /// editor on the material panel.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlManoObra;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewManoObra;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente1;
        private DevExpress.XtraGrid.Columns.GridColumn colObra1;
        private DevExpress.XtraGrid.Columns.GridColumn colFase1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodEmp;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colComentario1;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha1;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipocargo;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado1;
        private DevExpress.XtraGrid.Columns.GridColumn colAviso;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colCento;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturar1;
        private DevExpress.XtraGrid.Columns.GridColumn colKms;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private DevExpress.XtraGrid.Columns.GridColumn ColFacturado;
        private DevExpress.XtraGrid.Columns.GridColumn manoobraeditar;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn manoobraeliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.Panel panelBotoneraManoObra;
        private System.Windows.Forms.Panel panel40;
        private DevExpress.XtraEditors.TextEdit edtmanoobraCant;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private System.Windows.Forms.Panel panel11;
        private DevExpress.XtraEditors.TextEdit edtmanoobraprecio;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.ComboBox comboBoxManoObraUnidades;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.ComboBox ComboboxTipoManoObra;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.ComboBox comboBoxFacturableManoObra;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TextBox edtmanoobradesc;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.DateEdit edtmanoobrafecha;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private System.Windows.Forms.Panel panel99;
        private System.Windows.Forms.TextBox edtnommanoobra;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private System.Windows.Forms.Panel panel10;
        private DevExpress.XtraEditors.ButtonEdit edtmanoobraemp;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.TabPage tabPage5;
        /// <summary>
        /// The machinery grid carries the same document-reference columns as labour. Keep the
        /// column sets in step when moving lines between the two.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlMaquinaria;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMaquinaria;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente2;
        private DevExpress.XtraGrid.Columns.GridColumn colObra2;
        private DevExpress.XtraGrid.Columns.GridColumn colFase2;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre1;
        private DevExpress.XtraGrid.Columns.GridColumn colComentario2;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha2;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad2;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio2;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo1;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado2;
        private DevExpress.XtraGrid.Columns.GridColumn colAviso1;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDoc1;
        private DevExpress.XtraGrid.Columns.GridColumn colCentro;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero1;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicio1;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturar2;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturadomaq;
        private DevExpress.XtraGrid.Columns.GridColumn coleditamaq;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn coleliminamaq;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn colimportemaqui;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private System.Windows.Forms.Panel panelmaquinaria;
        private System.Windows.Forms.Panel panel41;
        private DevExpress.XtraEditors.TextEdit editmaquinariacantidad;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.TextEdit edtmaquinariaprecio;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.ComboBox comboBoxMaquinariaUnidades;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.ComboBox comboBoxTipoMaquinaria;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.ComboBox comboBoxFacturableMaquinaria;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Button botonMaquinaria;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.TextBox edtmaquinariacomen;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private System.Windows.Forms.Panel panel20;
        private DevExpress.XtraEditors.DateEdit editfechamaquinaria;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.TextBox edtnommaq;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private System.Windows.Forms.Panel panel22;
        private DevExpress.XtraEditors.ButtonEdit edtmaquinariacod;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private System.Windows.Forms.TabPage tabPage6;
        /// <summary>
        /// The expenses grid has both an edit column and a delete column, declared in the reverse
        /// order from the other sections. Match handlers to columns by field, not by position.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlGasto;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewgasto;
        private DevExpress.XtraGrid.Columns.GridColumn colId3;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente3;
        private DevExpress.XtraGrid.Columns.GridColumn colObra3;
        private DevExpress.XtraGrid.Columns.GridColumn colFase3;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre2;
        private DevExpress.XtraGrid.Columns.GridColumn colComentario3;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha3;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad3;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio3;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado3;
        private DevExpress.XtraGrid.Columns.GridColumn colAviso2;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto2;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDoc2;
        private DevExpress.XtraGrid.Columns.GridColumn colCentro1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero2;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicio2;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturar3;
        private DevExpress.XtraGrid.Columns.GridColumn colfacturado3;
        private DevExpress.XtraGrid.Columns.GridColumn colEliminarGastos;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn colEditarGastos;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn colimporte3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit9;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panelGasto;
        private System.Windows.Forms.Panel panel25;
        private DevExpress.XtraEditors.TextEdit edtcantgasto;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private System.Windows.Forms.Panel panel23;
        private DevExpress.XtraEditors.TextEdit edtpreciogasto;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.ComboBox comboBoxFacturableGasto;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Button btngasto;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.TextBox edtcomentariogasto;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private System.Windows.Forms.Panel panel29;
        private DevExpress.XtraEditors.DateEdit edtfechagasto;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.TextBox edtnombregasto;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private System.Windows.Forms.Panel panel31;
        private DevExpress.XtraEditors.ButtonEdit edtgastocod;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private System.Windows.Forms.TabPage tabPageCliente;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit Cliente_identificacionFiscalTextBox;
        /// <summary>
        /// Internal, unlike most fields here, so other types in the same assembly can read or write
        /// these description boxes directly. Narrowing the access level can break those callers.
        /// </summary>
        internal System.Windows.Forms.TextBox tDescTipoIdent;
        private System.Windows.Forms.MaskedTextBox tCodTipoIdentificacion;
        private System.Windows.Forms.TextBox lblGrupoCliNombre;
        private System.Windows.Forms.CheckBox albaranCliente_cliaplicaRECheckBox;
        private System.Windows.Forms.MaskedTextBox clibancoCuentaTextBox;
        private System.Windows.Forms.MaskedTextBox clibancoDCTextBox;
        private System.Windows.Forms.MaskedTextBox clibancoOficinaTextBox;
        private System.Windows.Forms.MaskedTextBox clibancoCodigoTextBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.MaskedTextBox tCodTipoCalleFact;
        /// <summary>
        /// Same internal access as the other description fields, and the same caution applies.
        /// </summary>
        internal System.Windows.Forms.TextBox tOtraLocFact;
        internal System.Windows.Forms.TextBox Cliente_calleFactTextBox;
        internal System.Windows.Forms.TextBox tDescTipoCalleFact;
        private System.Windows.Forms.MaskedTextBox tCPFact;
        internal System.Windows.Forms.TextBox tDescLocFact;
        private System.Windows.Forms.MaskedTextBox tCodLocFact;
        internal System.Windows.Forms.TextBox tDescProvFact;
        private System.Windows.Forms.MaskedTextBox tCodProvFact;
        internal System.Windows.Forms.TextBox tDescPaisFact;
        private System.Windows.Forms.MaskedTextBox tCodPaisFact;
        private System.Windows.Forms.Label albaranCliente_clitelefonoFactLabel;
        private System.Windows.Forms.TextBox albaranCliente_clitelefonoFactTextBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.MaskedTextBox Cliente_codPostalEnvioTextBox;
        internal System.Windows.Forms.TextBox tDescLocEnv;
        private System.Windows.Forms.MaskedTextBox tCodLocEnv;
        internal System.Windows.Forms.TextBox tDescProvEnv;
        private System.Windows.Forms.MaskedTextBox tCodProvEnv;
        internal System.Windows.Forms.TextBox tDescPaisEnv;
        private System.Windows.Forms.MaskedTextBox tCodPaisEnv;
        private System.Windows.Forms.Label albaranCliente_clitelefonoLabel;
        internal System.Windows.Forms.TextBox tDescTipoCalleEnv;
        private System.Windows.Forms.MaskedTextBox tCodTipoCalleEnv;
        private System.Windows.Forms.TextBox albaranCliente_clitelefonoTextBox;
        internal System.Windows.Forms.TextBox Cliente_oLocalidadEnvTextBox;
        /// <summary>
        /// Internal access; see tDescTipoIdent.
        /// </summary>
        internal System.Windows.Forms.TextBox Cliente_calleEnvTextBox;
        private System.Windows.Forms.Label albaranCliente_clibancoCodigoLabel;
        private System.Windows.Forms.Label albaranCliente_clitipoIdentificacion_fkLabel;
        private System.Windows.Forms.Label albaranCliente_cligrupo_fkLabel;
        private System.Windows.Forms.TextBox cliente_grupo_fkTextBox;
        private System.Windows.Forms.Label albaranCliente_clirazonSocialLabel;
        private System.Windows.Forms.TextBox albaranCliente_clirazonSocialTextBox;
        private System.Windows.Forms.Label albaranCliente_clinombreLabel;
        private System.Windows.Forms.TextBox albaranCliente_clinombreTextBox;
        private System.Windows.Forms.TabPage tabPage7;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.GroupBox groupBox8;
        /// <summary>
        /// The billable and non-billable radio groups for each section are separate controls. A
        /// summary that reads one and not the other covers only half of that section's lines.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupMaquinariaNoFac;
        private System.Windows.Forms.GroupBox groupBox9;
        private DevExpress.XtraEditors.RadioGroup radioGroupMaquinariaFac;
        private System.Windows.Forms.GroupBox groupBox6;
        private DevExpress.XtraEditors.RadioGroup radioGroupManoObraNoFac;
        private System.Windows.Forms.GroupBox groupBox7;
        private DevExpress.XtraEditors.RadioGroup radioGroupManoObraFac;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.RadioGroup radioGroupMaterialNoFac;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.RadioGroup radioGroupMaterialFac;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.GroupBox groupBox11;
        /// <summary>
        /// These two groups choose how completed work is valued in the summary. The chosen options
        /// change the actual-cost figures shown on the summary tab.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupPrecioRealizadoObra;
        private System.Windows.Forms.GroupBox groupBox10;
        private DevExpress.XtraEditors.RadioGroup radioGroupRealizadoObra;
        private System.Windows.Forms.TabPage tabPageResumen;
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// The percentage boxes are derived from the planned and actual totals. For example, an
        /// actual of 750 against a plan of 1000 shows 75. A zero plan has no meaningful percentage,
        /// so guard the division wherever these are filled.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit porctotal;
        private System.Windows.Forms.GroupBox groupBox16;
        private DevExpress.XtraEditors.TextEdit porcgastos;
        private DevExpress.XtraEditors.TextEdit porcmaquinaria;
        private DevExpress.XtraEditors.TextEdit porcemanoobra;
        private DevExpress.XtraEditors.TextEdit porcmaterial;
        private System.Windows.Forms.GroupBox groupBox14;
        private DevExpress.XtraEditors.TextEdit edtdesglomaterialrealizado;
        private DevExpress.XtraEditors.TextEdit edtmaquinariadesgloserealizado;
        private DevExpress.XtraEditors.TextEdit editgastodesgloserealizado;
        private DevExpress.XtraEditors.TextEdit edtmanoobradesgloserealizado;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox15;
        private DevExpress.XtraEditors.TextEdit edtdesglomaterialprevisto;
        private DevExpress.XtraEditors.TextEdit editgastodesgloseprevisto;
        private DevExpress.XtraEditors.TextEdit edtmaquinariadesgloseprevisto;
        private DevExpress.XtraEditors.TextEdit edtmanoobradesgloseprevisto;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox13;
        /// <summary>
        /// The planned total is the sum of the per-section planned boxes, subcontractors included:
        /// 100 + 200 + 50 + 25 + 25 gives 250 + 150 = 400. Adding a section without including it
        /// here leaves the total short.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edittotalPrevisto;
        private DevExpress.XtraEditors.TextEdit editgastoPrevisto;
        private DevExpress.XtraEditors.TextEdit editmaquinariaPrevisto;
        private DevExpress.XtraEditors.TextEdit editmanodeobraPrevisto;
        private DevExpress.XtraEditors.TextEdit editMaterialPrevisto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox12;
        /// <summary>
        /// The actual total mirrors the planned total for completed work. Every actual box that
        /// gets a value should also be added into this one.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edittotalRealizado;
        private DevExpress.XtraEditors.TextEdit editgastoRealizado;
        private DevExpress.XtraEditors.TextEdit editmaquinariaRealizado;
        private DevExpress.XtraEditors.TextEdit editManoObraRealizado;
        private DevExpress.XtraEditors.TextEdit editMaterialRealizado;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo2;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidad;
        private DevExpress.XtraGrid.Columns.GridColumn colCentro2;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturado1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colId4;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente4;
        private DevExpress.XtraGrid.Columns.GridColumn colObra4;
        private DevExpress.XtraGrid.Columns.GridColumn colFase4;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre3;
        private DevExpress.XtraGrid.Columns.GridColumn colComentario4;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha4;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad4;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio4;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidad1;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado4;
        private DevExpress.XtraGrid.Columns.GridColumn colAviso3;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto3;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDoc3;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero3;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicio3;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturar4;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCargo1;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturado2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colId5;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente5;
        private DevExpress.XtraGrid.Columns.GridColumn colObra5;
        private DevExpress.XtraGrid.Columns.GridColumn colFase5;
        private DevExpress.XtraGrid.Columns.GridColumn colComentario5;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad5;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio5;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha5;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado5;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturar5;
        private DevExpress.XtraGrid.Columns.GridColumn colIdMov;
        private System.Windows.Forms.ToolStripButton btnalbaran;
        private System.Windows.Forms.TabPage tabPageDocumento;
        private System.Windows.Forms.GroupBox groupBoxFacturable;
        /// <summary>
        /// One billing checkbox per section: expenses, machinery, material and labour here, and
        /// subcontractors at checkBoxFacturarTercero. They decide which sections take part when a
        /// document is generated, so a new section needs its own box.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxFacturarGastos;
        private System.Windows.Forms.CheckBox checkBoxFacturarMaquinaria;
        private System.Windows.Forms.CheckBox checkBoxFacturarMaterial;
        private System.Windows.Forms.CheckBox checkBoxFacturarManoObra;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxStockDocumento;
        private System.Windows.Forms.CheckBox checkBox2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private BusinessObjects.ErpPresupuestoCollection erpPresupuestoCollection1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Num;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Serie;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_BaseImp;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_RE;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_serieFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_numeroFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_FechaFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_UserFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_FechaUserFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Ejercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Periodo;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_RowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_CodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cligrupo_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clinombre;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clirazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cliidentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clitipoCalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clicalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clilocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cliprovEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clipaisEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clicalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clilocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cliprovinciaFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clipaisFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clicodPostalEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clicodPostalFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clitelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clitipoCalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clioLocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clioLocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cligrupoIva;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clicondicionPago_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clibancoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clibancoOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clibancoDC;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clibancoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_falta;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_fmodifica;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_userAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_userMod;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_observacion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_notaInterna;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_documento;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Activo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_facturaEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_facturaPeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cajeroAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_tipo;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clitelefonoFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_facturaPagada;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_albaranPagado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_factCondPago_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_factura_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cliaplicaRE;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Caja;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_TipoVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Pendiente;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Listado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Enviado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Importe;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Agente_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_detallecaja_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_arqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_traspasado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_numPresup;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_seriePresup;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_ejercicioPresup;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_statusFacturado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_numObra;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_ejercicioObra;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cancelado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_totmanoobra;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_totmaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_totgastos;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_albProv;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_porcRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_importeRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_oConceptoDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_oConceptoImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_totalCobrar;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_codzona;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_nummovimiento;
        private DevExpress.XtraGrid.Columns.GridColumn FormaPagoWeb;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn ColCodCli;
        private DevExpress.XtraGrid.Columns.GridColumn colDelegacion;
        private DevExpress.XtraGrid.Columns.GridColumn ColNombreDelega;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        /// <summary>
        /// Backs the delivery-note grid (gridControl1 / gridViewAlbaran). The many
        /// colalbaranCliente columns map to fields of that collection by name, so renaming a field
        /// there breaks the column binding.
        /// </summary>
        private BusinessObjects.ErpAlbaranClienteCollection erpAlbaranClienteCollection1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevExpress.XtraGrid.GridControl xtra;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewfacturas;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colSerieFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicioFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colCliNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCliRazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colCliIdentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPagoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colCliCalleFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliLocalidadFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliProvinciaFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliPaisFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCLiNombreLocalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colCliNombrePais;
        private DevExpress.XtraGrid.Columns.GridColumn colCliNombreProvincia;
        private DevExpress.XtraGrid.Columns.GridColumn colCliCodPostalFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliTipoCalleFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliOLocalidadFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colAgente;
        private DevExpress.XtraGrid.Columns.GridColumn colBase1;
        private DevExpress.XtraGrid.Columns.GridColumn colIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colRec1;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec1;
        private DevExpress.XtraGrid.Columns.GridColumn colBase2;
        private DevExpress.XtraGrid.Columns.GridColumn colIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colRec2;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec2;
        private DevExpress.XtraGrid.Columns.GridColumn colBase3;
        private DevExpress.XtraGrid.Columns.GridColumn colIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colRec3;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec3;
        private DevExpress.XtraGrid.Columns.GridColumn colCecontaContab;
        private DevExpress.XtraGrid.Columns.GridColumn colCobrado;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colpdte;
        private DevExpress.XtraGrid.Columns.GridColumn coldelega;
        private DevExpress.XtraGrid.Columns.GridColumn coldescdelega;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalcobrar;
        /// <summary>
        /// Backs the invoices grid (xtra / gridViewfacturas). Its columns map to collection fields
        /// by name in the same way.
        /// </summary>
        private BusinessObjects.ErpFacturasEmitidasCollection erpFacturasEmitidasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colbaseimponible;
        private DevExpress.XtraGrid.Columns.GridColumn coliva;
        private DevExpress.XtraGrid.Columns.GridColumn colrecargo;
        /// <summary>
        /// The job number is a ButtonEdit rather than a plain text box, so it can also act as a
        /// lookup trigger alongside typed entry.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit edtnumobra;
        private System.Windows.Forms.ToolStripButton btnnuevo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bAnterior;
        private System.Windows.Forms.ToolStripButton bSiguiente;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.TabPage tabPage1;
        private DevExpress.XtraGrid.GridControl gridControlTercero;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTercero;
        private DevExpress.XtraGrid.Columns.GridColumn colidtercero;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidadtercero;
        private DevExpress.XtraGrid.Columns.GridColumn colpreciotercero;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn colimportetercero;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn terceroeditar;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit14;
        private DevExpress.XtraGrid.Columns.GridColumn eliminartercero;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit16;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private System.Windows.Forms.Panel panelTercero;
        private System.Windows.Forms.Panel panel43;
        private DevExpress.XtraEditors.TextEdit edtterceroCant;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private System.Windows.Forms.Panel panel44;
        private DevExpress.XtraEditors.TextEdit edtterceroprecio;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.ComboBox comboBoxTerceroUnidades;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.ComboBox ComboboxTipoTercero;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.ComboBox comboBoxFacturableTercero;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private System.Windows.Forms.Panel panel48;
        private System.Windows.Forms.Button botonTercero;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.TextBox edttercerodesc;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private System.Windows.Forms.Panel panel50;
        private DevExpress.XtraEditors.DateEdit edttercerofecha;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private System.Windows.Forms.Panel panel51;
        private System.Windows.Forms.TextBox edtnomtercero;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private System.Windows.Forms.Panel panel52;
        private DevExpress.XtraEditors.ButtonEdit edttercerocod;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        /// <summary>
        /// The subcontractor section, added alongside the four original cost sections. Keep it in
        /// the summary, billing and percentage totals like the others.
        /// </summary>
        private System.Windows.Forms.BindingSource bs_Terceros;
        private BusinessObjects.ErpObrCargosTerceroCollection erpObrCargosTerceroCollection1;
        private System.Windows.Forms.CheckBox checkBoxFacturarTercero;
        private System.Windows.Forms.GroupBox groupBox18;
        private DevExpress.XtraEditors.RadioGroup radioGroupPrecioTerceroNoFacturable;
        private System.Windows.Forms.GroupBox groupBox17;
        private DevExpress.XtraEditors.RadioGroup radioGroupTerceroFac;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private System.Windows.Forms.ComboBox comboBoxApartadosResumen;
        private System.Windows.Forms.Label label33;
        private DevExpress.XtraEditors.TextEdit porctercero;
        private DevExpress.XtraEditors.TextEdit edttercerodesgloserealizado;
        private DevExpress.XtraEditors.TextEdit edttercerodesgloseprevisto;
        private DevExpress.XtraEditors.TextEdit editTerceroPrevisto;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraEditors.TextEdit editterceroRealizado;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ToolStripDropDownButton btnventana;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.ComboBox comboBoxTipoContrato;
        private System.Windows.Forms.ToolStripButton btncontrato;
        private System.Windows.Forms.ToolStripButton btncliente;
        private System.Windows.Forms.ComboBox comboBoxEstadoObra;
        private System.Windows.Forms.Label labelcontrato;
        private DevExpress.XtraEditors.TextEdit edtpreciocontrato;
        private DevExpress.XtraGrid.Columns.GridColumn colfact;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton btn_generar_servicios;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        private DevExpress.XtraEditors.TextEdit edtnombredep;
        private DevExpress.XtraGrid.Columns.GridColumn colfacprov;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private System.Windows.Forms.Button btnGenerarFacturaProv;
        private DevExpress.XtraGrid.Columns.GridColumn colidfacprov;
        private DevExpress.XtraGrid.Columns.GridColumn colesdesglose;
        private System.Windows.Forms.GroupBox groupBox20;
        private DevExpress.XtraEditors.RadioGroup radioGrouptipodes;
        private System.Windows.Forms.ToolStripButton btncomparativa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodDepartamentoM;
        private DevExpress.XtraGrid.Columns.GridColumn coldepartamentomn;
        private DevExpress.XtraGrid.Columns.GridColumn coldepartamentomq;
        private DevExpress.XtraGrid.Columns.GridColumn coldepartamentog;
        private DevExpress.XtraGrid.Columns.GridColumn coldepartamentot;
        private System.Windows.Forms.GroupBox groupBox21;
        /// <summary>
        /// When this box is checked, the department controls in the header (edtdepar /
        /// edtnombredep) apply, and each cost grid shows a department column.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxcontroldep;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripmaterial;
        private System.Windows.Forms.ToolStripMenuItem menucambiaapartadomaterial;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripmano;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripmaquinaria;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemmaquinaria;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGasto;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemgasto;
        private System.Windows.Forms.ContextMenuStrip contextMenuStriptercero;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemtercero;
        private System.Windows.Forms.ToolStripMenuItem selecionarTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirSeleccionadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirSeleccionadoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem imprimirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem imprimirSeleccionadosToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem imprimirSeleccionadosToolStripMenuItem2;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.DateEdit dateEdit6;
        private System.Windows.Forms.GroupBox groupBox22;
        private DevExpress.XtraEditors.TextEdit editgarantia;
        private DevExpress.XtraEditors.TextEdit editcodfpago;
        private System.Windows.Forms.ToolStripButton btngarantia;
        private DevExpress.XtraEditors.TextEdit editdesfpago;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripMenuItem exportarAExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarAExcelToolStripMenuItem1;
        private DevExpress.XtraEditors.TextEdit nomclasi;
        private DevExpress.XtraEditors.ButtonEdit edtclasi;
        private System.Windows.Forms.CheckBox chkclasificacion;
        private System.Windows.Forms.ToolStripMenuItem toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colclasifi;
        private DevExpress.XtraGrid.Columns.GridColumn colNomclasif;
        private System.Windows.Forms.ToolStripMenuItem exportarAExcellToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItemMano;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItemMano;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguracionesMano;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItemMano;
        private DevExpress.XtraGrid.Columns.GridColumn colcodclas;
        private DevExpress.XtraGrid.Columns.GridColumn colnomclas;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItemGasto;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItemGasto;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguracionesGasto;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItemGasto;
        private DevExpress.XtraGrid.Columns.GridColumn colcodclasgasto;
        private DevExpress.XtraGrid.Columns.GridColumn colnomclasgasto;
        private System.Windows.Forms.ToolStripMenuItem contraerTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandirTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contraerTodoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem expandirTodoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem contraerTodoToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem expandirTodoToolStripMenuItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colfacturaprov;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        internal System.Windows.Forms.TextBox edtpreenv;
        internal System.Windows.Forms.TextBox edtprefac;
        private DevExpress.XtraGrid.Columns.GridColumn colcostomedio;
        private DevExpress.XtraGrid.Columns.GridColumn colfabricado;
        private System.Windows.Forms.ToolStripMenuItem noSeleccionarNadaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quitarMarcaDeFinalizadoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quitarAsociaciónConPresupuestoToolStripMenuItem;
        /// <summary>
        /// Sets the cost of an expense line. Expense lines hold that cost in colcostogasto apart
        /// from the price, so the profit summaries depend on this value being filled.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem definirCostoDelGastoSeleccionadoToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colcostogasto;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalcosto;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private BusinessObjects.ErpPartesAvisoCollection erpPartesAvisoCollection1;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private DevExpress.XtraGrid.GridControl gridControlpartes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewpartes;
        private DevExpress.XtraGrid.Columns.GridColumn colParteId;
        private DevExpress.XtraGrid.Columns.GridColumn colParteFechaalta;
        private DevExpress.XtraGrid.Columns.GridColumn colParteProblema;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colParteSolucion;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colParteEstadoId;
        private DevExpress.XtraGrid.Columns.GridColumn colnumparte;
        private DevExpress.XtraGrid.Columns.GridColumn colnumserie;
        private DevExpress.XtraGrid.Columns.GridColumn colpartenumserie;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripPARTE;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnimp;
        private System.Windows.Forms.ToolStripButton btnerevison;
        private System.Windows.Forms.TabPage tabPageEconomico;
        /// <summary>
        /// The economic tab compares planned against actual profit. Profit = base amount − job
        /// cost, so a base of 1000 and a cost of 800 give a profit of 200, which is 20% of the
        /// base. A zero base leaves the percentage undefined.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit DesFinal;
        private System.Windows.Forms.GroupBox groupBox24;
        private DevExpress.XtraEditors.TextEdit PorcBeneReal;
        private System.Windows.Forms.Label label41;
        private DevExpress.XtraEditors.TextEdit BeneReal;
        private DevExpress.XtraEditors.TextEdit BIAlb;
        private DevExpress.XtraEditors.TextEdit CostoObraReal;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.GroupBox groupBox23;
        private DevExpress.XtraEditors.TextEdit PorcBenePre;
        private System.Windows.Forms.Label label40;
        private DevExpress.XtraEditors.TextEdit BenePre;
        private DevExpress.XtraEditors.TextEdit BaseImpPre;
        private DevExpress.XtraEditors.TextEdit CostoObraPre;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        /// <summary>
        /// Difference between the planned and actual figures on the economic tab. Its sign depends
        /// on which figure is subtracted from which, so keep the label and the calculation
        /// consistent.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit editdiferencia;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label56;
        /// <summary>
        /// Affects whether VAT is counted in the economic figures. Base and total amounts differ by
        /// the tax, so comparing them across this setting mixes two different bases.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxnoiva;
        private System.Windows.Forms.Button btnbotonapartado;
        private DevExpress.XtraGrid.Columns.GridColumn colparteidmno;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private System.Windows.Forms.ComboBox comboBoxtipoobra;
        private System.Windows.Forms.CheckBox checkBoxpaningautomatico;
        private DevExpress.XtraEditors.TextEdit editdias;
        private System.Windows.Forms.ToolStripButton btnplanningobra;
        private System.Windows.Forms.ToolStripButton btnadministracionseries;
        private DevExpress.XtraEditors.ButtonEdit edtnegocio;
        private System.Windows.Forms.TextBox edfnombrenegocio;
        private System.Windows.Forms.ToolStripButton btnnegocio;
        private System.Windows.Forms.ToolStripMenuItem cambiarObraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cambiaObraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cambiarObraToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cambiaObraToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cambiarObraToolStripMenuItem2;
        private DevExpress.XtraGrid.Columns.GridColumn COLTARIFA;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem listaconfiguracionmaquinaria;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem exportarExcellToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarExcellToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguracionesTercero;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private DevExpress.XtraGrid.Columns.GridColumn colfacprovtercero;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private System.Windows.Forms.ToolStripButton btncambiocliente;
        /// <summary>
        /// Quotes reach the quotes grid (ugPresupuestos) through this typed dataset and
        /// eRP_PRESUPUESTOBindingSource. This path is separate from erpPresupuestoCollection1, so
        /// refreshing one does not refresh the other.
        /// </summary>
        private TiendaDatos.PresupuestoDS presupuestoDS;
        private System.Windows.Forms.BindingSource eRP_PRESUPUESTOBindingSource;
        private DevExpress.XtraGrid.GridControl ugPresupuestos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewpresupuestos;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Num;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Serie;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Activo;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_BaseImp;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Importe;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Ejercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Periodo;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_RowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_CodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clinombre;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clirazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cliidentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clitipoCalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clicalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clilocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cliprovEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clipaisEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clicalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clilocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cliprovinciaFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clipaisFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clicodPostalEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clicodPostalFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clitelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clitipoCalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clioLocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clioLocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clibancoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clibancoOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clibancoDC;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clibancoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_falta;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_fmodifica;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_userAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_userMod;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_observacion;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_notaInterna;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_documento;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cligrupoIva;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clicondicionPago_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cligrupo_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cliaplicaRE;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_estado;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_obra;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_numobra;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_ejercicioobra;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_plazoentrega;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_fac;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_env;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_fac;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_env;
        private DevExpress.XtraGrid.Columns.GridColumn Ndelegacion;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreobra;
        private DevExpress.XtraGrid.Columns.GridColumn colnumobra;
        private DevExpress.XtraGrid.Columns.GridColumn CodDep;
        private DevExpress.XtraGrid.Columns.GridColumn NomDep;
        private DevExpress.XtraGrid.Columns.GridColumn colporcejectudo;
        private DevExpress.XtraGrid.Columns.GridColumn colporcsinejecutar;
        private DevExpress.XtraGrid.Columns.GridColumn colsinejecutar;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalejecutado;
        private DevExpress.XtraGrid.Columns.GridColumn colcertificacion;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalliquido;
        private DevExpress.XtraGrid.Columns.GridColumn colgarantia;
        private DevExpress.XtraGrid.Columns.GridColumn colimpogarant;
        private DevExpress.XtraGrid.Columns.GridColumn coltitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colreferencia;
        private DevExpress.XtraGrid.Columns.GridColumn collicitacion;
        private DevExpress.XtraGrid.Columns.GridColumn colprefechaacepta;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaValidez;
        private DevExpress.XtraGrid.Columns.GridColumn colfechafinal;
        private DevExpress.XtraGrid.Columns.GridColumn colfechacancela;
        private DevExpress.XtraGrid.Columns.GridColumn colagenteacepta;
        private DevExpress.XtraGrid.Columns.GridColumn coldepcancel;
        private DevExpress.XtraGrid.Columns.GridColumn colfinaliza;
        private DevExpress.XtraGrid.Columns.GridColumn coltramitacion;
        private DevExpress.XtraGrid.Columns.GridColumn colnomestado;
        private DevExpress.XtraGrid.Columns.GridColumn COLPREFECHAREVISA;
        private DevExpress.XtraGrid.Columns.GridColumn colagenterevisa;
        private DevExpress.XtraGrid.Columns.GridColumn colreco;
        private DevExpress.XtraGrid.Columns.GridColumn colentrega;
        private DevExpress.XtraGrid.Columns.GridColumn colsubestado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colagentenombre;
        private DevExpress.XtraGrid.Columns.GridColumn colfecharechaza;
        private DevExpress.XtraGrid.Columns.GridColumn colcodrechaza;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaenvia;
        private DevExpress.XtraGrid.Columns.GridColumn coldepenvio;
        private DevExpress.XtraGrid.Columns.GridColumn colfechainipre;
        private DevExpress.XtraGrid.Columns.GridColumn colfechafinprev;
        private DevExpress.XtraGrid.Columns.GridColumn colfechainireal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn colbeneficio;
        private DevExpress.XtraGrid.Columns.GridColumn colbenemedio;
        private DevExpress.XtraGrid.Columns.GridColumn colporbenecosto;
        private DevExpress.XtraGrid.Columns.GridColumn colporbenemedio;
        private DevExpress.XtraGrid.Columns.GridColumn colidnegocio;
        private DevExpress.XtraGrid.Columns.GridColumn colcodnegocio;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrenegocio;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrippresupuestos;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItempresupuestos;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguracionesPresupuestos;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22presupuestos;
        private System.Windows.Forms.ToolStripButton btncobros;
        private System.Windows.Forms.ToolStripButton btnpagoobra;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private System.Windows.Forms.Label label62;
        private DevExpress.XtraEditors.TextEdit editpreciohora;
        private System.Windows.Forms.Label label61;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaran;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colnumalbprov;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit5;
        private System.Windows.Forms.ToolStripMenuItem pegarLíneasPortapapelesToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colfechahora;
        private System.Windows.Forms.ToolStripMenuItem ctrlBVerArtículoToolStripMenuItem;
        private System.Windows.Forms.Button button4;
        /// <summary>
        /// Updates the stored cost prices on material lines. The actual totals and profit figures
        /// change afterwards, so refresh the summaries after using it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem actualizarPreciosDeCostoToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn coltotlcosto;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalcostomedio;
        private DevExpress.XtraGrid.Columns.GridColumn colSerieDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colNumDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colEjerDoc;
    }
}
