namespace galriVik.AlbaranCliente
{
    partial class ctrlListadoAlbaranes
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance50.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance50.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance50.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance50;
            appearance51.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance51;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.GroupByBox.Prompt = "Arrastre una columna aquí para filtrar los datos";
            appearance52.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance52.BackColor2 = System.Drawing.SystemColors.Control;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance52.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance52;
            this.ultraGrid1.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance53;
            appearance54.BackColor = System.Drawing.SystemColors.Highlight;
            appearance54.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance54;
            this.ultraGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ultraGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance55;
            appearance56.BorderColor = System.Drawing.Color.Silver;
            appearance56.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance56;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance57.BackColor = System.Drawing.SystemColors.Control;
            appearance57.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance57.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance57.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance57;
            appearance58.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance58;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            appearance59.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance59;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance60.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance60;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 40);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1080, 113);
            this.ultraGrid1.TabIndex = 29;
            this.ultraGrid1.Visible = false;
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.eRP_ALBARAN_CLIENTEBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemCheckEdit5,
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageEdit1,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7,
            this.repositoryItemHyperLinkEdit2});
            this.gridControl1.Size = new System.Drawing.Size(556, 306);
            this.gridControl1.TabIndex = 30;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem,
            this.crearComisionDependienteDocumentosSeleccionadosToolStripMenuItem,
            this.crearComisionTerceroDocumentosSelccionadosToolStripMenuItem,
            this.crearComisionesDeTransportistasToolStripMenuItem,
            this.transbasarToolStripMenuItem,
            this.pasarAlbaranesSeleccionadosASolicutudDeMercanciaToolStripMenuItem,
            this.envioDePresupuestosAgrupadosPorEmailToolStripMenuItem,
            this.envioDePresupuestosAgrupadosPorEmailsinComprimirToolStripMenuItem,
            this.copiarLíneasDeDocumentosSeleccionadosToolStripMenuItem,
            this.asignarTransportistaALosAlbaranesSeleccionadosToolStripMenuItem,
            this.restablecerFirmaDeLosAlbaranesSeleccionadosToolStripMenuItem,
            this.enviarSeleccionadosABorradorToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(429, 268);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // crearComisionDependienteDocumentosSeleccionadosToolStripMenuItem
            // 
            this.crearComisionDependienteDocumentosSeleccionadosToolStripMenuItem.Name = "crearComisionDependienteDocumentosSeleccionadosToolStripMenuItem";
            this.crearComisionDependienteDocumentosSeleccionadosToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.crearComisionDependienteDocumentosSeleccionadosToolStripMenuItem.Text = "Crear Comision Dependiente Documentos Seleccionados";
            this.crearComisionDependienteDocumentosSeleccionadosToolStripMenuItem.Click += new System.EventHandler(this.crearComisionDependienteDocumentosSeleccionadosToolStripMenuItem_Click);
            // 
            // crearComisionTerceroDocumentosSelccionadosToolStripMenuItem
            // 
            this.crearComisionTerceroDocumentosSelccionadosToolStripMenuItem.Name = "crearComisionTerceroDocumentosSelccionadosToolStripMenuItem";
            this.crearComisionTerceroDocumentosSelccionadosToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.crearComisionTerceroDocumentosSelccionadosToolStripMenuItem.Text = "Crear Comision Tercero Documentos Selccionados";
            this.crearComisionTerceroDocumentosSelccionadosToolStripMenuItem.Click += new System.EventHandler(this.crearComisionTerceroDocumentosSelccionadosToolStripMenuItem_Click);
            // 
            // crearComisionesDeTransportistasToolStripMenuItem
            // 
            this.crearComisionesDeTransportistasToolStripMenuItem.Name = "crearComisionesDeTransportistasToolStripMenuItem";
            this.crearComisionesDeTransportistasToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.crearComisionesDeTransportistasToolStripMenuItem.Text = "Crear Liquidación de Transportistas";
            this.crearComisionesDeTransportistasToolStripMenuItem.Click += new System.EventHandler(this.crearComisionesDeTransportistasToolStripMenuItem_Click);
            // 
            // transbasarToolStripMenuItem
            // 
            this.transbasarToolStripMenuItem.Name = "transbasarToolStripMenuItem";
            this.transbasarToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.transbasarToolStripMenuItem.Text = "Trasvasar Albaranes Seleccionados como Movimientos de Almacén";
            this.transbasarToolStripMenuItem.Visible = false;
            this.transbasarToolStripMenuItem.Click += new System.EventHandler(this.transbasarToolStripMenuItem_Click);
            // 
            // pasarAlbaranesSeleccionadosASolicutudDeMercanciaToolStripMenuItem
            // 
            this.pasarAlbaranesSeleccionadosASolicutudDeMercanciaToolStripMenuItem.Name = "pasarAlbaranesSeleccionadosASolicutudDeMercanciaToolStripMenuItem";
            this.pasarAlbaranesSeleccionadosASolicutudDeMercanciaToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.pasarAlbaranesSeleccionadosASolicutudDeMercanciaToolStripMenuItem.Text = "Pasar Albaranes Seleccionados a Solicutud de Mercancia";
            this.pasarAlbaranesSeleccionadosASolicutudDeMercanciaToolStripMenuItem.Click += new System.EventHandler(this.pasarAlbaranesSeleccionadosASolicutudDeMercanciaToolStripMenuItem_Click);
            // 
            // envioDePresupuestosAgrupadosPorEmailToolStripMenuItem
            // 
            this.envioDePresupuestosAgrupadosPorEmailToolStripMenuItem.Name = "envioDePresupuestosAgrupadosPorEmailToolStripMenuItem";
            this.envioDePresupuestosAgrupadosPorEmailToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.envioDePresupuestosAgrupadosPorEmailToolStripMenuItem.Text = "Envio de Presupuestos Agrupados Por Email";
            this.envioDePresupuestosAgrupadosPorEmailToolStripMenuItem.Click += new System.EventHandler(this.envioDePresupuestosAgrupadosPorEmailToolStripMenuItem_Click);
            // 
            // envioDePresupuestosAgrupadosPorEmailsinComprimirToolStripMenuItem
            // 
            this.envioDePresupuestosAgrupadosPorEmailsinComprimirToolStripMenuItem.Name = "envioDePresupuestosAgrupadosPorEmailsinComprimirToolStripMenuItem";
            this.envioDePresupuestosAgrupadosPorEmailsinComprimirToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.envioDePresupuestosAgrupadosPorEmailsinComprimirToolStripMenuItem.Text = "Envio de Presupuestos Agrupados Por Email (sin comprimir)";
            this.envioDePresupuestosAgrupadosPorEmailsinComprimirToolStripMenuItem.Click += new System.EventHandler(this.envioDePresupuestosAgrupadosPorEmailsinComprimirToolStripMenuItem_Click);
            // 
            // copiarLíneasDeDocumentosSeleccionadosToolStripMenuItem
            // 
            this.copiarLíneasDeDocumentosSeleccionadosToolStripMenuItem.Name = "copiarLíneasDeDocumentosSeleccionadosToolStripMenuItem";
            this.copiarLíneasDeDocumentosSeleccionadosToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.copiarLíneasDeDocumentosSeleccionadosToolStripMenuItem.Text = "Copiar Líneas de Documentos Seleccionados";
            this.copiarLíneasDeDocumentosSeleccionadosToolStripMenuItem.Click += new System.EventHandler(this.copiarLíneasDeDocumentosSeleccionadosToolStripMenuItem_Click);
            // 
            // asignarTransportistaALosAlbaranesSeleccionadosToolStripMenuItem
            // 
            this.asignarTransportistaALosAlbaranesSeleccionadosToolStripMenuItem.Name = "asignarTransportistaALosAlbaranesSeleccionadosToolStripMenuItem";
            this.asignarTransportistaALosAlbaranesSeleccionadosToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.asignarTransportistaALosAlbaranesSeleccionadosToolStripMenuItem.Text = "Asignar Transportista a los albaranes seleccionados";
            this.asignarTransportistaALosAlbaranesSeleccionadosToolStripMenuItem.Click += new System.EventHandler(this.asignarTransportistaALosAlbaranesSeleccionadosToolStripMenuItem_Click);
            // 
            // restablecerFirmaDeLosAlbaranesSeleccionadosToolStripMenuItem
            // 
            this.restablecerFirmaDeLosAlbaranesSeleccionadosToolStripMenuItem.Name = "restablecerFirmaDeLosAlbaranesSeleccionadosToolStripMenuItem";
            this.restablecerFirmaDeLosAlbaranesSeleccionadosToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.restablecerFirmaDeLosAlbaranesSeleccionadosToolStripMenuItem.Text = "Restablecer firma de los albaranes seleccionados";
            this.restablecerFirmaDeLosAlbaranesSeleccionadosToolStripMenuItem.Visible = false;
            this.restablecerFirmaDeLosAlbaranesSeleccionadosToolStripMenuItem.Click += new System.EventHandler(this.restablecerFirmaDeLosAlbaranesSeleccionadosToolStripMenuItem_Click);
            // 
            // enviarSeleccionadosABorradorToolStripMenuItem
            // 
            this.enviarSeleccionadosABorradorToolStripMenuItem.Name = "enviarSeleccionadosABorradorToolStripMenuItem";
            this.enviarSeleccionadosABorradorToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.enviarSeleccionadosABorradorToolStripMenuItem.Text = "Enviar seleccionados a borrador de cobros";
            this.enviarSeleccionadosABorradorToolStripMenuItem.Click += new System.EventHandler(this.enviarSeleccionadosABorradorToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colalbaranCliente_Id,
            this.colalbaranCliente_Num,
            this.colalbaranCliente_Fecha,
            this.colalbaranCliente_Serie,
            this.colalbaranCliente_BaseImp,
            this.colalbaranCliente_IVA,
            this.colalbaranCliente_RE,
            this.colalbaranCliente_serieFactura,
            this.colalbaranCliente_numeroFactura,
            this.colalbaranCliente_FechaFactura,
            this.colalbaranCliente_UserFactura,
            this.colalbaranCliente_FechaUserFactura,
            this.colalbaranCliente_Ejercicio,
            this.colalbaranCliente_Periodo,
            this.colalbaranCliente_cligrupo_fk,
            this.colalbaranCliente_clinombre,
            this.colalbaranCliente_clirazonSocial,
            this.colalbaranCliente_cliidentificacionFiscal,
            this.colalbaranCliente_clitipoCalleEnv,
            this.colalbaranCliente_clicalleEnv,
            this.colalbaranCliente_clilocalidadEnv,
            this.colalbaranCliente_cliprovEnvio,
            this.colalbaranCliente_clipaisEnvio,
            this.colalbaranCliente_clicalleFact,
            this.colalbaranCliente_clilocalidadFact,
            this.colalbaranCliente_cliprovinciaFact,
            this.colalbaranCliente_clipaisFact,
            this.colalbaranCliente_clicodPostalEnvio,
            this.colalbaranCliente_clicodPostalFact,
            this.colalbaranCliente_clitelefono,
            this.colalbaranCliente_clitipoCalleFact,
            this.colalbaranCliente_clioLocalidadEnv,
            this.colalbaranCliente_clioLocalidadFact,
            this.colalbaranCliente_cligrupoIva,
            this.colalbaranCliente_clicondicionPago_fk,
            this.colalbaranCliente_clibancoCodigo,
            this.colalbaranCliente_clibancoOficina,
            this.colalbaranCliente_clibancoDC,
            this.colalbaranCliente_clibancoCuenta,
            this.colalbaranCliente_falta,
            this.colalbaranCliente_fmodifica,
            this.colalbaranCliente_userAlta,
            this.colalbaranCliente_userMod,
            this.colalbaranCliente_observacion,
            this.colalbaranCliente_notaInterna,
            this.colalbaranCliente_documento,
            this.colalbaranCliente_Activo,
            this.colalbaranCliente_facturaEjercicio,
            this.colalbaranCliente_facturaPeriodo,
            this.colalbaranCliente_cajeroAlta,
            this.colalbaranCliente_tipo,
            this.colalbaranCliente_clitelefonoFact,
            this.colalbaranCliente_factCondPago_fk,
            this.colalbaranCliente_factura_fk,
            this.colalbaranCliente_cliaplicaRE,
            this.colalbaranCliente_Caja,
            this.colalbaranCliente_Pendiente,
            this.colalbaranCliente_Importe,
            this.colalbaranCliente_Agente_fk,
            this.colalbaranCliente_detallecaja_fk,
            this.colalbaranCliente_arqueado,
            this.colalbaranCliente_traspasado,
            this.colalbaranCliente_numPresup,
            this.colalbaranCliente_seriePresup,
            this.colalbaranCliente_ejercicioPresup,
            this.colalbaranCliente_statusFacturado,
            this.colalbaranCliente_numObra,
            this.colalbaranCliente_ejercicioObra,
            this.colalbaranCliente_porcRetencion,
            this.colalbaranCliente_importeRetencion,
            this.colalbaranCliente_totalCobrar,
            this.FormaPagoWeb,
            this.Nombre_Provincia_fac,
            this.Nombre_Provincia_Env,
            this.Nombre_Localidad_Env,
            this.Nombre_Localidad_Fac,
            this.ColCodCli,
            this.colDelegacion,
            this.ColNombreDelega,
            this.colnombreobra,
            this.colnumobra,
            this.CodDep,
            this.NomDep,
            this.colcodtras,
            this.colnombretras,
            this.colnombrecamion,
            this.colnombrecond,
            this.colcifcond,
            this.coldirecciontrans,
            this.colmatricula,
            this.colremolque,
            this.colfpago,
            this.colgarantia,
            this.coltotaliquido,
            this.colimportegarantia,
            this.coltitulo,
            this.colreferen,
            this.collicita,
            this.coltipoenvio,
            this.coltercero,
            this.colnomtercero,
            this.colcomisionter,
            this.colcomisiondep,
            this.colbase1,
            this.colbase2,
            this.colbase3,
            this.colbase4,
            this.coliva1,
            this.coliva2,
            this.coliva3,
            this.coliva4,
            this.colimporiva,
            this.colimpoiva2,
            this.colimpoiva3,
            this.colimpiva4,
            this.colidpedido,
            this.docpedido,
            this.colfechaenvio,
            this.colfecharecep,
            this.colfechaentrega,
            this.colhoraentrega,
            this.colnifrepresentantelegal,
            this.colrepresentante,
            this.colclienteorginal,
            this.colrazonorginal,
            this.colnomcomercial,
            this.coltotalseleccionado,
            this.colfirma,
            this.colfechacarga,
            this.Nombreruta,
            this.colcodruta,
            this.colbasexenta,
            this.colliqtran,
            this.colalbprov,
            this.Coduseralta,
            this.colusermod,
            this.COLNOMBREAGENTE,
            this.colbase5,
            this.coliva5,
            this.colimportiva5,
            this.colpadretercero,
            this.colpadretecnom,
            this.colTieneFirma});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colalbaranCliente_Id
            // 
            this.colalbaranCliente_Id.DisplayFormat.FormatString = "HH:mm";
            this.colalbaranCliente_Id.FieldName = "albaranCliente_Id";
            this.colalbaranCliente_Id.Name = "colalbaranCliente_Id";
            this.colalbaranCliente_Id.OptionsColumn.ReadOnly = true;
            // 
            // colalbaranCliente_Num
            // 
            this.colalbaranCliente_Num.Caption = "Num.";
            this.colalbaranCliente_Num.FieldName = "albaranCliente_Num";
            this.colalbaranCliente_Num.Name = "colalbaranCliente_Num";
            this.colalbaranCliente_Num.Visible = true;
            this.colalbaranCliente_Num.VisibleIndex = 1;
            this.colalbaranCliente_Num.Width = 82;
            // 
            // colalbaranCliente_Fecha
            // 
            this.colalbaranCliente_Fecha.Caption = "Fecha";
            this.colalbaranCliente_Fecha.DisplayFormat.FormatString = "d";
            this.colalbaranCliente_Fecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colalbaranCliente_Fecha.FieldName = "albaranCliente_Fecha";
            this.colalbaranCliente_Fecha.Name = "colalbaranCliente_Fecha";
            this.colalbaranCliente_Fecha.Visible = true;
            this.colalbaranCliente_Fecha.VisibleIndex = 0;
            this.colalbaranCliente_Fecha.Width = 41;
            // 
            // colalbaranCliente_Serie
            // 
            this.colalbaranCliente_Serie.Caption = "Serie";
            this.colalbaranCliente_Serie.FieldName = "albaranCliente_Serie";
            this.colalbaranCliente_Serie.Name = "colalbaranCliente_Serie";
            this.colalbaranCliente_Serie.Visible = true;
            this.colalbaranCliente_Serie.VisibleIndex = 2;
            this.colalbaranCliente_Serie.Width = 45;
            // 
            // colalbaranCliente_BaseImp
            // 
            this.colalbaranCliente_BaseImp.Caption = "Base Imp.";
            this.colalbaranCliente_BaseImp.FieldName = "albaranCliente_BaseImp";
            this.colalbaranCliente_BaseImp.Name = "colalbaranCliente_BaseImp";
            this.colalbaranCliente_BaseImp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_BaseImp", "{0:n2}")});
            this.colalbaranCliente_BaseImp.Visible = true;
            this.colalbaranCliente_BaseImp.VisibleIndex = 10;
            this.colalbaranCliente_BaseImp.Width = 63;
            // 
            // colalbaranCliente_IVA
            // 
            this.colalbaranCliente_IVA.Caption = "Cuota IVA";
            this.colalbaranCliente_IVA.FieldName = "albaranCliente_IVA";
            this.colalbaranCliente_IVA.Name = "colalbaranCliente_IVA";
            this.colalbaranCliente_IVA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_IVA", "{0:n2}")});
            this.colalbaranCliente_IVA.Visible = true;
            this.colalbaranCliente_IVA.VisibleIndex = 11;
            this.colalbaranCliente_IVA.Width = 54;
            // 
            // colalbaranCliente_RE
            // 
            this.colalbaranCliente_RE.Caption = "Cuota Rec.";
            this.colalbaranCliente_RE.FieldName = "albaranCliente_RE";
            this.colalbaranCliente_RE.Name = "colalbaranCliente_RE";
            this.colalbaranCliente_RE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_RE", "{0:n2}")});
            this.colalbaranCliente_RE.Visible = true;
            this.colalbaranCliente_RE.VisibleIndex = 12;
            this.colalbaranCliente_RE.Width = 56;
            // 
            // colalbaranCliente_serieFactura
            // 
            this.colalbaranCliente_serieFactura.Caption = "Serie Fac.";
            this.colalbaranCliente_serieFactura.FieldName = "albaranCliente_serieFactura";
            this.colalbaranCliente_serieFactura.Name = "colalbaranCliente_serieFactura";
            this.colalbaranCliente_serieFactura.Visible = true;
            this.colalbaranCliente_serieFactura.VisibleIndex = 7;
            this.colalbaranCliente_serieFactura.Width = 36;
            // 
            // colalbaranCliente_numeroFactura
            // 
            this.colalbaranCliente_numeroFactura.Caption = "Num. Fac.";
            this.colalbaranCliente_numeroFactura.FieldName = "albaranCliente_numeroFactura";
            this.colalbaranCliente_numeroFactura.Name = "colalbaranCliente_numeroFactura";
            this.colalbaranCliente_numeroFactura.Visible = true;
            this.colalbaranCliente_numeroFactura.VisibleIndex = 6;
            this.colalbaranCliente_numeroFactura.Width = 35;
            // 
            // colalbaranCliente_FechaFactura
            // 
            this.colalbaranCliente_FechaFactura.Caption = "Fecha Fac.";
            this.colalbaranCliente_FechaFactura.FieldName = "albaranCliente_FechaFactura";
            this.colalbaranCliente_FechaFactura.Name = "colalbaranCliente_FechaFactura";
            this.colalbaranCliente_FechaFactura.Visible = true;
            this.colalbaranCliente_FechaFactura.VisibleIndex = 5;
            this.colalbaranCliente_FechaFactura.Width = 56;
            // 
            // colalbaranCliente_UserFactura
            // 
            this.colalbaranCliente_UserFactura.FieldName = "albaranCliente_UserFactura";
            this.colalbaranCliente_UserFactura.Name = "colalbaranCliente_UserFactura";
            // 
            // colalbaranCliente_FechaUserFactura
            // 
            this.colalbaranCliente_FechaUserFactura.Caption = "Fecha Crea Factura ";
            this.colalbaranCliente_FechaUserFactura.FieldName = "albaranCliente_FechaUserFactura";
            this.colalbaranCliente_FechaUserFactura.Name = "colalbaranCliente_FechaUserFactura";
            // 
            // colalbaranCliente_Ejercicio
            // 
            this.colalbaranCliente_Ejercicio.Caption = "Ejercicio";
            this.colalbaranCliente_Ejercicio.FieldName = "albaranCliente_Ejercicio";
            this.colalbaranCliente_Ejercicio.Name = "colalbaranCliente_Ejercicio";
            // 
            // colalbaranCliente_Periodo
            // 
            this.colalbaranCliente_Periodo.Caption = "Periodo";
            this.colalbaranCliente_Periodo.FieldName = "albaranCliente_Periodo";
            this.colalbaranCliente_Periodo.Name = "colalbaranCliente_Periodo";
            // 
            // colalbaranCliente_cligrupo_fk
            // 
            this.colalbaranCliente_cligrupo_fk.Caption = "Grupo Cliente";
            this.colalbaranCliente_cligrupo_fk.FieldName = "albaranCliente_cligrupo_fk";
            this.colalbaranCliente_cligrupo_fk.Name = "colalbaranCliente_cligrupo_fk";
            // 
            // colalbaranCliente_clinombre
            // 
            this.colalbaranCliente_clinombre.Caption = "Nombre Comercial";
            this.colalbaranCliente_clinombre.FieldName = "albaranCliente_clinombre";
            this.colalbaranCliente_clinombre.Name = "colalbaranCliente_clinombre";
            // 
            // colalbaranCliente_clirazonSocial
            // 
            this.colalbaranCliente_clirazonSocial.Caption = "Razón social";
            this.colalbaranCliente_clirazonSocial.FieldName = "albaranCliente_clirazonSocial";
            this.colalbaranCliente_clirazonSocial.Name = "colalbaranCliente_clirazonSocial";
            this.colalbaranCliente_clirazonSocial.Visible = true;
            this.colalbaranCliente_clirazonSocial.VisibleIndex = 3;
            this.colalbaranCliente_clirazonSocial.Width = 241;
            // 
            // colalbaranCliente_cliidentificacionFiscal
            // 
            this.colalbaranCliente_cliidentificacionFiscal.Caption = "NIF";
            this.colalbaranCliente_cliidentificacionFiscal.FieldName = "albaranCliente_cliidentificacionFiscal";
            this.colalbaranCliente_cliidentificacionFiscal.Name = "colalbaranCliente_cliidentificacionFiscal";
            // 
            // colalbaranCliente_clitipoCalleEnv
            // 
            this.colalbaranCliente_clitipoCalleEnv.Caption = "Tipo Calle";
            this.colalbaranCliente_clitipoCalleEnv.FieldName = "albaranCliente_clitipoCalleEnv";
            this.colalbaranCliente_clitipoCalleEnv.Name = "colalbaranCliente_clitipoCalleEnv";
            // 
            // colalbaranCliente_clicalleEnv
            // 
            this.colalbaranCliente_clicalleEnv.Caption = "Dirección Envío";
            this.colalbaranCliente_clicalleEnv.FieldName = "albaranCliente_clicalleEnv";
            this.colalbaranCliente_clicalleEnv.Name = "colalbaranCliente_clicalleEnv";
            // 
            // colalbaranCliente_clilocalidadEnv
            // 
            this.colalbaranCliente_clilocalidadEnv.Caption = "Localidad Envío";
            this.colalbaranCliente_clilocalidadEnv.FieldName = "albaranCliente_clilocalidadEnv";
            this.colalbaranCliente_clilocalidadEnv.Name = "colalbaranCliente_clilocalidadEnv";
            // 
            // colalbaranCliente_cliprovEnvio
            // 
            this.colalbaranCliente_cliprovEnvio.Caption = "Prov. Envio";
            this.colalbaranCliente_cliprovEnvio.FieldName = "albaranCliente_cliprovEnvio";
            this.colalbaranCliente_cliprovEnvio.Name = "colalbaranCliente_cliprovEnvio";
            // 
            // colalbaranCliente_clipaisEnvio
            // 
            this.colalbaranCliente_clipaisEnvio.Caption = "Pais Envio.";
            this.colalbaranCliente_clipaisEnvio.FieldName = "albaranCliente_clipaisEnvio";
            this.colalbaranCliente_clipaisEnvio.Name = "colalbaranCliente_clipaisEnvio";
            // 
            // colalbaranCliente_clicalleFact
            // 
            this.colalbaranCliente_clicalleFact.Caption = "Dirección Fac.";
            this.colalbaranCliente_clicalleFact.FieldName = "albaranCliente_clicalleFact";
            this.colalbaranCliente_clicalleFact.Name = "colalbaranCliente_clicalleFact";
            // 
            // colalbaranCliente_clilocalidadFact
            // 
            this.colalbaranCliente_clilocalidadFact.Caption = "Localidad Fac";
            this.colalbaranCliente_clilocalidadFact.FieldName = "albaranCliente_clilocalidadFact";
            this.colalbaranCliente_clilocalidadFact.Name = "colalbaranCliente_clilocalidadFact";
            // 
            // colalbaranCliente_cliprovinciaFact
            // 
            this.colalbaranCliente_cliprovinciaFact.Caption = "Provincia Fac";
            this.colalbaranCliente_cliprovinciaFact.FieldName = "albaranCliente_cliprovinciaFact";
            this.colalbaranCliente_cliprovinciaFact.Name = "colalbaranCliente_cliprovinciaFact";
            // 
            // colalbaranCliente_clipaisFact
            // 
            this.colalbaranCliente_clipaisFact.Caption = "Pais Fac";
            this.colalbaranCliente_clipaisFact.FieldName = "albaranCliente_clipaisFact";
            this.colalbaranCliente_clipaisFact.Name = "colalbaranCliente_clipaisFact";
            // 
            // colalbaranCliente_clicodPostalEnvio
            // 
            this.colalbaranCliente_clicodPostalEnvio.Caption = "CP Envio";
            this.colalbaranCliente_clicodPostalEnvio.FieldName = "albaranCliente_clicodPostalEnvio";
            this.colalbaranCliente_clicodPostalEnvio.Name = "colalbaranCliente_clicodPostalEnvio";
            // 
            // colalbaranCliente_clicodPostalFact
            // 
            this.colalbaranCliente_clicodPostalFact.Caption = "CP Fac";
            this.colalbaranCliente_clicodPostalFact.FieldName = "albaranCliente_clicodPostalFact";
            this.colalbaranCliente_clicodPostalFact.Name = "colalbaranCliente_clicodPostalFact";
            // 
            // colalbaranCliente_clitelefono
            // 
            this.colalbaranCliente_clitelefono.Caption = "Teléfono";
            this.colalbaranCliente_clitelefono.FieldName = "albaranCliente_clitelefono";
            this.colalbaranCliente_clitelefono.Name = "colalbaranCliente_clitelefono";
            // 
            // colalbaranCliente_clitipoCalleFact
            // 
            this.colalbaranCliente_clitipoCalleFact.Caption = "Tipo Calle. Fac.";
            this.colalbaranCliente_clitipoCalleFact.FieldName = "albaranCliente_clitipoCalleFact";
            this.colalbaranCliente_clitipoCalleFact.Name = "colalbaranCliente_clitipoCalleFact";
            // 
            // colalbaranCliente_clioLocalidadEnv
            // 
            this.colalbaranCliente_clioLocalidadEnv.Caption = "Otra Localidad Envío";
            this.colalbaranCliente_clioLocalidadEnv.FieldName = "albaranCliente_clioLocalidadEnv";
            this.colalbaranCliente_clioLocalidadEnv.Name = "colalbaranCliente_clioLocalidadEnv";
            // 
            // colalbaranCliente_clioLocalidadFact
            // 
            this.colalbaranCliente_clioLocalidadFact.Caption = "Otra Localidad Fac";
            this.colalbaranCliente_clioLocalidadFact.FieldName = "albaranCliente_clioLocalidadFact";
            this.colalbaranCliente_clioLocalidadFact.Name = "colalbaranCliente_clioLocalidadFact";
            // 
            // colalbaranCliente_cligrupoIva
            // 
            this.colalbaranCliente_cligrupoIva.Caption = "Grupo Iva";
            this.colalbaranCliente_cligrupoIva.FieldName = "albaranCliente_cligrupoIva";
            this.colalbaranCliente_cligrupoIva.Name = "colalbaranCliente_cligrupoIva";
            // 
            // colalbaranCliente_clicondicionPago_fk
            // 
            this.colalbaranCliente_clicondicionPago_fk.Caption = "Cod. Forma Pago";
            this.colalbaranCliente_clicondicionPago_fk.FieldName = "albaranCliente_clicondicionPago_fk";
            this.colalbaranCliente_clicondicionPago_fk.Name = "colalbaranCliente_clicondicionPago_fk";
            // 
            // colalbaranCliente_clibancoCodigo
            // 
            this.colalbaranCliente_clibancoCodigo.Caption = "Banco Código";
            this.colalbaranCliente_clibancoCodigo.FieldName = "albaranCliente_clibancoCodigo";
            this.colalbaranCliente_clibancoCodigo.Name = "colalbaranCliente_clibancoCodigo";
            // 
            // colalbaranCliente_clibancoOficina
            // 
            this.colalbaranCliente_clibancoOficina.Caption = "Banco Oficina";
            this.colalbaranCliente_clibancoOficina.FieldName = "albaranCliente_clibancoOficina";
            this.colalbaranCliente_clibancoOficina.Name = "colalbaranCliente_clibancoOficina";
            // 
            // colalbaranCliente_clibancoDC
            // 
            this.colalbaranCliente_clibancoDC.Caption = "Banco DC";
            this.colalbaranCliente_clibancoDC.FieldName = "albaranCliente_clibancoDC";
            this.colalbaranCliente_clibancoDC.Name = "colalbaranCliente_clibancoDC";
            // 
            // colalbaranCliente_clibancoCuenta
            // 
            this.colalbaranCliente_clibancoCuenta.Caption = "Banco Cuenta";
            this.colalbaranCliente_clibancoCuenta.FieldName = "albaranCliente_clibancoCuenta";
            this.colalbaranCliente_clibancoCuenta.Name = "colalbaranCliente_clibancoCuenta";
            // 
            // colalbaranCliente_falta
            // 
            this.colalbaranCliente_falta.Caption = "Fecha Alta";
            this.colalbaranCliente_falta.FieldName = "albaranCliente_falta";
            this.colalbaranCliente_falta.Name = "colalbaranCliente_falta";
            // 
            // colalbaranCliente_fmodifica
            // 
            this.colalbaranCliente_fmodifica.Caption = "Fecha Modifica";
            this.colalbaranCliente_fmodifica.FieldName = "albaranCliente_fmodifica";
            this.colalbaranCliente_fmodifica.Name = "colalbaranCliente_fmodifica";
            // 
            // colalbaranCliente_userAlta
            // 
            this.colalbaranCliente_userAlta.Caption = "Usuario Alta";
            this.colalbaranCliente_userAlta.FieldName = "albaranCliente_userAlta";
            this.colalbaranCliente_userAlta.Name = "colalbaranCliente_userAlta";
            // 
            // colalbaranCliente_userMod
            // 
            this.colalbaranCliente_userMod.Caption = "Usuario Modifica";
            this.colalbaranCliente_userMod.FieldName = "albaranCliente_userMod";
            this.colalbaranCliente_userMod.Name = "colalbaranCliente_userMod";
            // 
            // colalbaranCliente_observacion
            // 
            this.colalbaranCliente_observacion.Caption = "Observación";
            this.colalbaranCliente_observacion.FieldName = "albaranCliente_observacion";
            this.colalbaranCliente_observacion.Name = "colalbaranCliente_observacion";
            // 
            // colalbaranCliente_notaInterna
            // 
            this.colalbaranCliente_notaInterna.Caption = "Nota Interna";
            this.colalbaranCliente_notaInterna.FieldName = "albaranCliente_notaInterna";
            this.colalbaranCliente_notaInterna.Name = "colalbaranCliente_notaInterna";
            // 
            // colalbaranCliente_documento
            // 
            this.colalbaranCliente_documento.Caption = "Documento";
            this.colalbaranCliente_documento.FieldName = "albaranCliente_documento";
            this.colalbaranCliente_documento.Name = "colalbaranCliente_documento";
            this.colalbaranCliente_documento.OptionsColumn.ReadOnly = true;
            // 
            // colalbaranCliente_Activo
            // 
            this.colalbaranCliente_Activo.Caption = "Cliente Activo";
            this.colalbaranCliente_Activo.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colalbaranCliente_Activo.FieldName = "albaranCliente_Activo";
            this.colalbaranCliente_Activo.Name = "colalbaranCliente_Activo";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colalbaranCliente_facturaEjercicio
            // 
            this.colalbaranCliente_facturaEjercicio.Caption = "Ejercicio Factura";
            this.colalbaranCliente_facturaEjercicio.FieldName = "albaranCliente_facturaEjercicio";
            this.colalbaranCliente_facturaEjercicio.Name = "colalbaranCliente_facturaEjercicio";
            // 
            // colalbaranCliente_facturaPeriodo
            // 
            this.colalbaranCliente_facturaPeriodo.Caption = "Periodo Factura";
            this.colalbaranCliente_facturaPeriodo.FieldName = "albaranCliente_facturaPeriodo";
            this.colalbaranCliente_facturaPeriodo.Name = "colalbaranCliente_facturaPeriodo";
            // 
            // colalbaranCliente_cajeroAlta
            // 
            this.colalbaranCliente_cajeroAlta.Caption = "Cajero Alta";
            this.colalbaranCliente_cajeroAlta.FieldName = "albaranCliente_cajeroAlta";
            this.colalbaranCliente_cajeroAlta.Name = "colalbaranCliente_cajeroAlta";
            // 
            // colalbaranCliente_tipo
            // 
            this.colalbaranCliente_tipo.Caption = "Cliente Tipo";
            this.colalbaranCliente_tipo.FieldName = "albaranCliente_tipo";
            this.colalbaranCliente_tipo.Name = "colalbaranCliente_tipo";
            // 
            // colalbaranCliente_clitelefonoFact
            // 
            this.colalbaranCliente_clitelefonoFact.Caption = "Telefóno Fac";
            this.colalbaranCliente_clitelefonoFact.FieldName = "albaranCliente_clitelefonoFact";
            this.colalbaranCliente_clitelefonoFact.Name = "colalbaranCliente_clitelefonoFact";
            // 
            // colalbaranCliente_factCondPago_fk
            // 
            this.colalbaranCliente_factCondPago_fk.Caption = "Cod. Factura Forma Pago";
            this.colalbaranCliente_factCondPago_fk.FieldName = "albaranCliente_factCondPago_fk";
            this.colalbaranCliente_factCondPago_fk.Name = "colalbaranCliente_factCondPago_fk";
            // 
            // colalbaranCliente_factura_fk
            // 
            this.colalbaranCliente_factura_fk.Caption = "Factura Id";
            this.colalbaranCliente_factura_fk.FieldName = "albaranCliente_factura_fk";
            this.colalbaranCliente_factura_fk.Name = "colalbaranCliente_factura_fk";
            // 
            // colalbaranCliente_cliaplicaRE
            // 
            this.colalbaranCliente_cliaplicaRE.Caption = "Aplica Recargo";
            this.colalbaranCliente_cliaplicaRE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colalbaranCliente_cliaplicaRE.FieldName = "albaranCliente_cliaplicaRE";
            this.colalbaranCliente_cliaplicaRE.Name = "colalbaranCliente_cliaplicaRE";
            // 
            // colalbaranCliente_Caja
            // 
            this.colalbaranCliente_Caja.Caption = "Caja";
            this.colalbaranCliente_Caja.FieldName = "albaranCliente_Caja";
            this.colalbaranCliente_Caja.Name = "colalbaranCliente_Caja";
            this.colalbaranCliente_Caja.Visible = true;
            this.colalbaranCliente_Caja.VisibleIndex = 8;
            this.colalbaranCliente_Caja.Width = 28;
            // 
            // colalbaranCliente_Importe
            // 
            this.colalbaranCliente_Importe.Caption = "Importe";
            this.colalbaranCliente_Importe.FieldName = "albaranCliente_Importe";
            this.colalbaranCliente_Importe.Name = "colalbaranCliente_Importe";
            this.colalbaranCliente_Importe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_Importe", "{0:n2}")});
            this.colalbaranCliente_Importe.Visible = true;
            this.colalbaranCliente_Importe.VisibleIndex = 13;
            this.colalbaranCliente_Importe.Width = 62;
            // 
            // colalbaranCliente_Agente_fk
            // 
            this.colalbaranCliente_Agente_fk.Caption = "Cod. Agente";
            this.colalbaranCliente_Agente_fk.FieldName = "albaranCliente_Agente_fk";
            this.colalbaranCliente_Agente_fk.Name = "colalbaranCliente_Agente_fk";
            // 
            // colalbaranCliente_detallecaja_fk
            // 
            this.colalbaranCliente_detallecaja_fk.Caption = "Det. Caja";
            this.colalbaranCliente_detallecaja_fk.FieldName = "albaranCliente_detallecaja_fk";
            this.colalbaranCliente_detallecaja_fk.Name = "colalbaranCliente_detallecaja_fk";
            this.colalbaranCliente_detallecaja_fk.Visible = true;
            this.colalbaranCliente_detallecaja_fk.VisibleIndex = 9;
            this.colalbaranCliente_detallecaja_fk.Width = 28;
            // 
            // colalbaranCliente_arqueado
            // 
            this.colalbaranCliente_arqueado.Caption = "Arqueado";
            this.colalbaranCliente_arqueado.FieldName = "albaranCliente_arqueado";
            this.colalbaranCliente_arqueado.Name = "colalbaranCliente_arqueado";
            // 
            // colalbaranCliente_traspasado
            // 
            this.colalbaranCliente_traspasado.Caption = "Traspasado";
            this.colalbaranCliente_traspasado.FieldName = "albaranCliente_traspasado";
            this.colalbaranCliente_traspasado.Name = "colalbaranCliente_traspasado";
            // 
            // colalbaranCliente_numPresup
            // 
            this.colalbaranCliente_numPresup.Caption = "Presup. Núm.";
            this.colalbaranCliente_numPresup.FieldName = "albaranCliente_numPresup";
            this.colalbaranCliente_numPresup.Name = "colalbaranCliente_numPresup";
            // 
            // colalbaranCliente_seriePresup
            // 
            this.colalbaranCliente_seriePresup.Caption = "Presup. Serie";
            this.colalbaranCliente_seriePresup.FieldName = "albaranCliente_seriePresup";
            this.colalbaranCliente_seriePresup.Name = "colalbaranCliente_seriePresup";
            // 
            // colalbaranCliente_ejercicioPresup
            // 
            this.colalbaranCliente_ejercicioPresup.Caption = "Presup. Ejercicio";
            this.colalbaranCliente_ejercicioPresup.FieldName = "albaranCliente_ejercicioPresup";
            this.colalbaranCliente_ejercicioPresup.Name = "colalbaranCliente_ejercicioPresup";
            // 
            // colalbaranCliente_statusFacturado
            // 
            this.colalbaranCliente_statusFacturado.Caption = "Facturado";
            this.colalbaranCliente_statusFacturado.ColumnEdit = this.repositoryItemCheckEdit4;
            this.colalbaranCliente_statusFacturado.FieldName = "albaranCliente_statusFacturado";
            this.colalbaranCliente_statusFacturado.Name = "colalbaranCliente_statusFacturado";
            this.colalbaranCliente_statusFacturado.Visible = true;
            this.colalbaranCliente_statusFacturado.VisibleIndex = 4;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.ReadOnly = true;
            this.repositoryItemCheckEdit4.ValueChecked = 1;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0;
            // 
            // colalbaranCliente_numObra
            // 
            this.colalbaranCliente_numObra.Caption = "Cod. Obra";
            this.colalbaranCliente_numObra.FieldName = "albaranCliente_numObra";
            this.colalbaranCliente_numObra.Name = "colalbaranCliente_numObra";
            // 
            // colalbaranCliente_ejercicioObra
            // 
            this.colalbaranCliente_ejercicioObra.Caption = "Ejercicio Obra";
            this.colalbaranCliente_ejercicioObra.FieldName = "albaranCliente_ejercicioObra";
            this.colalbaranCliente_ejercicioObra.Name = "colalbaranCliente_ejercicioObra";
            // 
            // colalbaranCliente_porcRetencion
            // 
            this.colalbaranCliente_porcRetencion.Caption = "Retención %";
            this.colalbaranCliente_porcRetencion.FieldName = "albaranCliente_porcRetencion";
            this.colalbaranCliente_porcRetencion.Name = "colalbaranCliente_porcRetencion";
            // 
            // colalbaranCliente_importeRetencion
            // 
            this.colalbaranCliente_importeRetencion.Caption = "Importe Retencion";
            this.colalbaranCliente_importeRetencion.FieldName = "albaranCliente_importeRetencion";
            this.colalbaranCliente_importeRetencion.Name = "colalbaranCliente_importeRetencion";
            this.colalbaranCliente_importeRetencion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_importeRetencion", "{0:n2}")});
            // 
            // colalbaranCliente_totalCobrar
            // 
            this.colalbaranCliente_totalCobrar.Caption = "Total Cobrar";
            this.colalbaranCliente_totalCobrar.DisplayFormat.FormatString = "n2";
            this.colalbaranCliente_totalCobrar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalbaranCliente_totalCobrar.FieldName = "albaranCliente_totalCobrar";
            this.colalbaranCliente_totalCobrar.Name = "colalbaranCliente_totalCobrar";
            this.colalbaranCliente_totalCobrar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_totalCobrar", "{0:n2}")});
            // 
            // FormaPagoWeb
            // 
            this.FormaPagoWeb.Caption = "Forma de Pago Web";
            this.FormaPagoWeb.FieldName = "albarancliente_FormaPagoWeb";
            this.FormaPagoWeb.Name = "FormaPagoWeb";
            // 
            // Nombre_Provincia_fac
            // 
            this.Nombre_Provincia_fac.Caption = "Nombre_Provincia_fac";
            this.Nombre_Provincia_fac.FieldName = "Nombre_Provincia_fac";
            this.Nombre_Provincia_fac.Name = "Nombre_Provincia_fac";
            // 
            // Nombre_Provincia_Env
            // 
            this.Nombre_Provincia_Env.Caption = "Nombre_Provincia_Env";
            this.Nombre_Provincia_Env.FieldName = "Nombre_Provincia_Env";
            this.Nombre_Provincia_Env.Name = "Nombre_Provincia_Env";
            // 
            // Nombre_Localidad_Env
            // 
            this.Nombre_Localidad_Env.Caption = "Nombre_Localidad_Env";
            this.Nombre_Localidad_Env.FieldName = "Nombre_Localidad_Env";
            this.Nombre_Localidad_Env.Name = "Nombre_Localidad_Env";
            // 
            // Nombre_Localidad_Fac
            // 
            this.Nombre_Localidad_Fac.Caption = "Nombre_Localidad_Fac";
            this.Nombre_Localidad_Fac.FieldName = "Nombre_Localidad_Fac";
            this.Nombre_Localidad_Fac.Name = "Nombre_Localidad_Fac";
            // 
            // ColCodCli
            // 
            this.ColCodCli.Caption = "Cod. Cliente";
            this.ColCodCli.FieldName = "Codigo_de_Cliente";
            this.ColCodCli.Name = "ColCodCli";
            this.ColCodCli.Visible = true;
            this.ColCodCli.VisibleIndex = 15;
            // 
            // colDelegacion
            // 
            this.colDelegacion.Caption = "Cod. Delegación";
            this.colDelegacion.FieldName = "delegacion";
            this.colDelegacion.Name = "colDelegacion";
            // 
            // ColNombreDelega
            // 
            this.ColNombreDelega.Caption = "Nombre Delegación";
            this.ColNombreDelega.FieldName = "nombre";
            this.ColNombreDelega.Name = "ColNombreDelega";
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
            // colcodtras
            // 
            this.colcodtras.Caption = "Cód. Transportista";
            this.colcodtras.FieldName = "Codtras";
            this.colcodtras.Name = "colcodtras";
            // 
            // colnombretras
            // 
            this.colnombretras.Caption = "Nombre Transpostista";
            this.colnombretras.FieldName = "Nombretras";
            this.colnombretras.Name = "colnombretras";
            // 
            // colnombrecamion
            // 
            this.colnombrecamion.Caption = "Camión";
            this.colnombrecamion.FieldName = "Nombrecamion";
            this.colnombrecamion.Name = "colnombrecamion";
            // 
            // colnombrecond
            // 
            this.colnombrecond.Caption = "Conductor";
            this.colnombrecond.FieldName = "Nombrecond";
            this.colnombrecond.Name = "colnombrecond";
            // 
            // colcifcond
            // 
            this.colcifcond.Caption = "NIF. Conductor";
            this.colcifcond.FieldName = "Cifcond";
            this.colcifcond.Name = "colcifcond";
            // 
            // coldirecciontrans
            // 
            this.coldirecciontrans.Caption = "Direcc. Transportista";
            this.coldirecciontrans.FieldName = "Direcctras";
            this.coldirecciontrans.Name = "coldirecciontrans";
            // 
            // colmatricula
            // 
            this.colmatricula.Caption = "Matrícula";
            this.colmatricula.FieldName = "Camatricula";
            this.colmatricula.Name = "colmatricula";
            // 
            // colremolque
            // 
            this.colremolque.Caption = "Matrícula Remolque";
            this.colremolque.FieldName = "Rematricula";
            this.colremolque.Name = "colremolque";
            // 
            // colfpago
            // 
            this.colfpago.Caption = "Forma/s Pago";
            this.colfpago.FieldName = "fpago";
            this.colfpago.Name = "colfpago";
            // 
            // colgarantia
            // 
            this.colgarantia.Caption = "Porc. Garantía";
            this.colgarantia.DisplayFormat.FormatString = "n2";
            this.colgarantia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colgarantia.FieldName = "albarancliente_porc_garantia";
            this.colgarantia.Name = "colgarantia";
            // 
            // coltotaliquido
            // 
            this.coltotaliquido.Caption = "Total Líquido";
            this.coltotaliquido.DisplayFormat.FormatString = "n2";
            this.coltotaliquido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotaliquido.FieldName = "albarancliente_total_liquido";
            this.coltotaliquido.Name = "coltotaliquido";
            this.coltotaliquido.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albarancliente_total_liquido", "{0:n2}")});
            // 
            // colimportegarantia
            // 
            this.colimportegarantia.Caption = "Importe Garantía";
            this.colimportegarantia.DisplayFormat.FormatString = "n2";
            this.colimportegarantia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimportegarantia.FieldName = "Imporgaran";
            this.colimportegarantia.Name = "colimportegarantia";
            this.colimportegarantia.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colimportegarantia", "{0:n2}")});
            // 
            // coltitulo
            // 
            this.coltitulo.Caption = "Título";
            this.coltitulo.FieldName = "albarancliente_titulo";
            this.coltitulo.Name = "coltitulo";
            // 
            // colreferen
            // 
            this.colreferen.Caption = "Expediente";
            this.colreferen.FieldName = "albarancliente_referencia";
            this.colreferen.Name = "colreferen";
            // 
            // collicita
            // 
            this.collicita.Caption = "Licitación";
            this.collicita.FieldName = "albarancliente_licitacion";
            this.collicita.Name = "collicita";
            // 
            // coltipoenvio
            // 
            this.coltipoenvio.Caption = "Tipo Envío";
            this.coltipoenvio.FieldName = "Tipoenvio";
            this.coltipoenvio.Name = "coltipoenvio";
            this.coltipoenvio.Visible = true;
            this.coltipoenvio.VisibleIndex = 16;
            // 
            // coltercero
            // 
            this.coltercero.Caption = "Cod. Tercero";
            this.coltercero.FieldName = "Codtercero";
            this.coltercero.Name = "coltercero";
            // 
            // colnomtercero
            // 
            this.colnomtercero.Caption = "Nom. Tercero";
            this.colnomtercero.FieldName = "Nomtercero";
            this.colnomtercero.Name = "colnomtercero";
            // 
            // colcomisionter
            // 
            this.colcomisionter.Caption = "Ter. Comisión";
            this.colcomisionter.FieldName = "Comisiontercero";
            this.colcomisionter.Name = "colcomisionter";
            // 
            // colcomisiondep
            // 
            this.colcomisiondep.Caption = "Dep. Comisión";
            this.colcomisiondep.FieldName = "Comisiondependiente";
            this.colcomisiondep.Name = "colcomisiondep";
            // 
            // colbase1
            // 
            this.colbase1.Caption = "Base 1";
            this.colbase1.DisplayFormat.FormatString = "n2";
            this.colbase1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbase1.FieldName = "albaranCliente_Base1";
            this.colbase1.Name = "colbase1";
            // 
            // colbase2
            // 
            this.colbase2.Caption = "Base 2";
            this.colbase2.DisplayFormat.FormatString = "n2";
            this.colbase2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbase2.FieldName = "albaranCliente_Base2";
            this.colbase2.Name = "colbase2";
            // 
            // colbase3
            // 
            this.colbase3.Caption = "Base 3";
            this.colbase3.DisplayFormat.FormatString = "n2";
            this.colbase3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbase3.FieldName = "albaranCliente_Base3";
            this.colbase3.Name = "colbase3";
            // 
            // colbase4
            // 
            this.colbase4.Caption = "Base 4";
            this.colbase4.DisplayFormat.FormatString = "n2";
            this.colbase4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbase4.FieldName = "albaranCliente_Base4";
            this.colbase4.Name = "colbase4";
            // 
            // coliva1
            // 
            this.coliva1.Caption = "Iva 1";
            this.coliva1.DisplayFormat.FormatString = "n2";
            this.coliva1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliva1.FieldName = "albaranCliente_porc_iva1";
            this.coliva1.Name = "coliva1";
            // 
            // coliva2
            // 
            this.coliva2.Caption = "Iva 2";
            this.coliva2.DisplayFormat.FormatString = "n2";
            this.coliva2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliva2.FieldName = "albaranCliente_porc_iva2";
            this.coliva2.Name = "coliva2";
            // 
            // coliva3
            // 
            this.coliva3.Caption = "Iva 3";
            this.coliva3.DisplayFormat.FormatString = "n2";
            this.coliva3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliva3.FieldName = "albaranCliente_porc_iva3";
            this.coliva3.Name = "coliva3";
            // 
            // coliva4
            // 
            this.coliva4.Caption = "Iva 4";
            this.coliva4.DisplayFormat.FormatString = "n2";
            this.coliva4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliva4.FieldName = "albaranCliente_porc_iva4";
            this.coliva4.Name = "coliva4";
            // 
            // colimporiva
            // 
            this.colimporiva.Caption = "Impor Iva1";
            this.colimporiva.DisplayFormat.FormatString = "n2";
            this.colimporiva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimporiva.FieldName = "albaranCliente_Imp_Iva1";
            this.colimporiva.Name = "colimporiva";
            // 
            // colimpoiva2
            // 
            this.colimpoiva2.Caption = "Impor Iva 2";
            this.colimpoiva2.DisplayFormat.FormatString = "n2";
            this.colimpoiva2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimpoiva2.FieldName = "albaranCliente_Imp_Iva2";
            this.colimpoiva2.Name = "colimpoiva2";
            // 
            // colimpoiva3
            // 
            this.colimpoiva3.Caption = "Impor Iva 3";
            this.colimpoiva3.DisplayFormat.FormatString = "n2";
            this.colimpoiva3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimpoiva3.FieldName = "albaranCliente_Imp_Iva3";
            this.colimpoiva3.Name = "colimpoiva3";
            // 
            // colimpiva4
            // 
            this.colimpiva4.Caption = "Impor Iva 4";
            this.colimpiva4.DisplayFormat.FormatString = "n2";
            this.colimpiva4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimpiva4.FieldName = "albaranCliente_Imp_Iva4";
            this.colimpiva4.Name = "colimpiva4";
            // 
            // colidpedido
            // 
            this.colidpedido.Caption = "idpedido";
            this.colidpedido.FieldName = "id_pedido";
            this.colidpedido.Name = "colidpedido";
            this.colidpedido.OptionsColumn.ReadOnly = true;
            // 
            // docpedido
            // 
            this.docpedido.Caption = "Doc. Pedido";
            this.docpedido.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.docpedido.FieldName = "doc_pedido";
            this.docpedido.Name = "docpedido";
            this.docpedido.OptionsColumn.ReadOnly = true;
            this.docpedido.Visible = true;
            this.docpedido.VisibleIndex = 17;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.ReadOnly = true;
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
            // 
            // colfechaenvio
            // 
            this.colfechaenvio.Caption = "Fecha Envío";
            this.colfechaenvio.FieldName = "albarancliente_fecha_envio";
            this.colfechaenvio.Name = "colfechaenvio";
            // 
            // colfecharecep
            // 
            this.colfecharecep.Caption = "Fecha Recepción";
            this.colfecharecep.FieldName = "albarancliente_fecha_recepcion";
            this.colfecharecep.Name = "colfecharecep";
            // 
            // colfechaentrega
            // 
            this.colfechaentrega.Caption = "Fecha Entrega";
            this.colfechaentrega.DisplayFormat.FormatString = "d";
            this.colfechaentrega.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfechaentrega.FieldName = "albarancliente_fentrega";
            this.colfechaentrega.Name = "colfechaentrega";
            // 
            // colhoraentrega
            // 
            this.colhoraentrega.Caption = "Hora Entrega";
            this.colhoraentrega.DisplayFormat.FormatString = "HH:mm";
            this.colhoraentrega.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colhoraentrega.FieldName = "colhoraentrega";
            this.colhoraentrega.Name = "colhoraentrega";
            this.colhoraentrega.UnboundExpression = "Iif(IsNull([albarancliente_fentrega]),\'\'  ,PadLeft(ToStr(GetHour([albarancliente" +
                "_fentrega])),2 , \'0\')+\':\'+PadLeft(ToStr(GetMinute([albarancliente_fentrega])),2 " +
                ", \'0\') )";
            this.colhoraentrega.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colnifrepresentantelegal
            // 
            this.colnifrepresentantelegal.Caption = "NIF. Representante";
            this.colnifrepresentantelegal.FieldName = "cliente_identificacion_fiscal_Representante";
            this.colnifrepresentantelegal.Name = "colnifrepresentantelegal";
            // 
            // colrepresentante
            // 
            this.colrepresentante.Caption = "Representante Legal";
            this.colrepresentante.FieldName = "cliente_respresentante";
            this.colrepresentante.Name = "colrepresentante";
            // 
            // colclienteorginal
            // 
            this.colclienteorginal.Caption = "Cod. Cliente Original";
            this.colclienteorginal.FieldName = "Codoriginal";
            this.colclienteorginal.Name = "colclienteorginal";
            // 
            // colrazonorginal
            // 
            this.colrazonorginal.Caption = "Razon Cliente Orginal";
            this.colrazonorginal.FieldName = "Razonoriginal";
            this.colrazonorginal.Name = "colrazonorginal";
            // 
            // colnomcomercial
            // 
            this.colnomcomercial.Caption = "Nombre Cliente Original";
            this.colnomcomercial.FieldName = "Nombreoriginal";
            this.colnomcomercial.Name = "colnomcomercial";
            // 
            // coltotalseleccionado
            // 
            this.coltotalseleccionado.Caption = "Total seleccionado";
            this.coltotalseleccionado.DisplayFormat.FormatString = "n2";
        }

        #endregion
    }
}
