namespace galriVik.Oportunidad.PartesAviso
{
    partial class FrmCargosAviso
    {

        private void InitializeComponentPart2 () {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.repositoryItemPictureEdit12).Name = "repositoryItemPictureEdit12";
            this.coleliminar4.AppearanceHeader.Options.UseTextOptions = true;
            this.coleliminar4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coleliminar4.Caption = "Eliminar";
            this.coleliminar4.ColumnEdit = this.repositoryItemPictureEdit13;
            this.coleliminar4.FieldName = "coleliminar4";
            this.coleliminar4.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.coleliminar4.Name = "coleliminar4";
            this.coleliminar4.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.coleliminar4.Visible = true;
            this.coleliminar4.VisibleIndex = 9;
            this.coleliminar4.Width = 70;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.repositoryItemPictureEdit13).Name = "repositoryItemPictureEdit13";
            this.colimporta4.Caption = "Importe";
            this.colimporta4.FieldName = "colimporta4";
            this.colimporta4.Name = "colimporta4";
            this.colimporta4.UnboundExpression = "[Precio] * [Cantidad]";
            this.colimporta4.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colimporta4.Visible = true;
            this.colimporta4.VisibleIndex = 6;
            this.colimporta4.Width = 82;
            this.colesdesglose.Caption = "EsDesglose";
            this.colesdesglose.FieldName = "EsDesglose";
            this.colesdesglose.Name = "colesdesglose";
            this.colfabricado.Caption = "Fabricado";
            this.colfabricado.FieldName = "Fabricado";
            this.colfabricado.Name = "colfabricado";
            this.colcostemedio.Caption = "Precio Costo Medio";
            this.colcostemedio.FieldName = "PrecioCostoMedio";
            this.colcostemedio.Name = "colcostemedio";
            this.colcodregm.Caption = "Cod. Reg. App";
            this.colcodregm.FieldName = "Codreg";
            this.colcodregm.Name = "colcodregm";
            this.colnomregm.Caption = "Nom. Reg. App";
            this.colnomregm.FieldName = "Nomreg";
            this.colnomregm.Name = "colnomregm";
            this.coldescosto.Caption = "% Des. Costo";
            this.coldescosto.DisplayFormat.FormatString = "n2";
            this.coldescosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldescosto.FieldName = "Devcosto";
            this.coldescosto.Name = "coldescosto";
            this.coldescostomedio.Caption = "% Des. Costo Medio";
            this.coldescostomedio.DisplayFormat.FormatString = "n2";
            this.coldescostomedio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldescostomedio.FieldName = "Devcostomedio";
            this.coldescostomedio.Name = "coldescostomedio";
            this.coltotalcosto.Caption = "Total Costo";
            this.coltotalcosto.FieldName = "coltotalcosto";
            this.coltotalcosto.Name = "coltotalcosto";
            this.coltotalcosto.UnboundDataType = typeof(decimal);
            this.coltotalcosto.UnboundExpression = "[PrecioCosto] * [Cantidad]";
            this.coltotalcostomedio.Caption = "Total Costo Medio";
            this.coltotalcostomedio.FieldName = "coltotalcostomedio";
            this.coltotalcostomedio.Name = "coltotalcostomedio";
            this.coltotalcostomedio.UnboundDataType = typeof(decimal);
            this.coltotalcostomedio.UnboundExpression = "[PrecioCostoMedio] * [Cantidad]";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.repositoryItemMemoEdit1).Name = "repositoryItemMemoEdit1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.repositoryItemRichTextEdit1).Name = "repositoryItemRichTextEdit1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.repositoryItemRichTextEdit1).ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.repositoryItemPictureEdit2).Name = "repositoryItemPictureEdit2";
            ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId5,
            this.colCliente5,
            this.colObra5,
            this.colFase5,
            this.colCodigoArt,
            this.colDescripcion,
            this.colComentario5,
            this.colCantidad5,
            this.colPrecio5,
            this.colFecha5,
            this.colAlmacen,
            this.colEstado5,
            this.colParteAviso,
            this.colPrecioCosto,
            this.colTipoDocumento,
            this.colSerieDoc,
            this.colNumDoc,
            this.colEjerDoc,
            this.colCodProveedor,
            this.colFacturar5,
            this.colTipoPedido,
            this.colCentroPedido,
            this.colNumeroPedido,
            this.colEjercicioPedido,
            this.colCStock,
            this.colTipoCar,
            this.colIdMov,
            this.colfacturado4});
            ((DevExpress.XtraGrid.Views.Base.BaseView)this.gridView4).GridControl = this.gridControlMaterial;
            ((DevExpress.XtraGrid.Views.Base.BaseView)this.gridView4).Name = "gridView4";

            // 
            // colId5
            // 
            this.colId5.FieldName = "Id";
            this.colId5.Name = "colId5";
            this.colId5.Visible = true;
            this.colId5.VisibleIndex = 1;
            // 
            // colCliente5
            // 
            this.colCliente5.FieldName = "Cliente";
            this.colCliente5.Name = "colCliente5";
            this.colCliente5.Visible = true;
            this.colCliente5.VisibleIndex = 3;
            // 
            // colObra5
            // 
            this.colObra5.FieldName = "Obra";
            this.colObra5.Name = "colObra5";
            this.colObra5.Visible = true;
            this.colObra5.VisibleIndex = 4;
            // 
            // colFase5
            // 
            this.colFase5.FieldName = "Fase";
            this.colFase5.Name = "colFase5";
            this.colFase5.Visible = true;
            this.colFase5.VisibleIndex = 5;
            // 
            // colComentario5
            // 
            this.colComentario5.FieldName = "Comentario";
            this.colComentario5.Name = "colComentario5";
            this.colComentario5.Visible = true;
            this.colComentario5.VisibleIndex = 6;
            // 
            // colCantidad5
            // 
            this.colCantidad5.FieldName = "Cantidad";
            this.colCantidad5.Name = "colCantidad5";
            this.colCantidad5.Visible = true;
            this.colCantidad5.VisibleIndex = 7;
            // 
            // colPrecio5
            // 
            this.colPrecio5.FieldName = "Precio";
            this.colPrecio5.Name = "colPrecio5";
            this.colPrecio5.Visible = true;
            this.colPrecio5.VisibleIndex = 9;
            // 
            // colFecha5
            // 
            this.colFecha5.FieldName = "Fecha";
            this.colFecha5.Name = "colFecha5";
            this.colFecha5.Visible = true;
            this.colFecha5.VisibleIndex = 10;
            // 
            // colEstado5
            // 
            this.colEstado5.FieldName = "Estado";
            this.colEstado5.Name = "colEstado5";
            this.colEstado5.Visible = true;
            this.colEstado5.VisibleIndex = 11;
            // 
            // colFacturar5
            // 
            this.colFacturar5.FieldName = "Facturar";
            this.colFacturar5.Name = "colFacturar5";
            this.colFacturar5.Visible = true;
            this.colFacturar5.VisibleIndex = 12;
            // 
            // colIdMov
            // 
            this.colIdMov.FieldName = "IdMov";
            this.colIdMov.Name = "colIdMov";
            this.colIdMov.Visible = true;
            this.colIdMov.VisibleIndex = 13;
            this.panel3.Controls.Add(this.panelMateriales);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 364);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(980, 42);
            this.panel3.TabIndex = 32;
            // 
            // panelMateriales
            // 
            this.panelMateriales.Controls.Add(this.panel4);
            this.panelMateriales.Controls.Add(this.panel26);
            this.panelMateriales.Controls.Add(this.panel32);
            this.panelMateriales.Controls.Add(this.panel33);
            this.panelMateriales.Controls.Add(this.panel34);
            this.panelMateriales.Controls.Add(this.panel35);
            this.panelMateriales.Controls.Add(this.panel36);
            this.panelMateriales.Controls.Add(this.panel37);
            this.panelMateriales.Controls.Add(this.panel38);
            this.panelMateriales.Controls.Add(this.panel39);
            this.panelMateriales.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMateriales.Location = new System.Drawing.Point(0, 0);
            this.panelMateriales.Name = "panelMateriales";
            this.panelMateriales.Size = new System.Drawing.Size(980, 42);
            this.panelMateriales.TabIndex = 36;

            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.edtcantmaterial);
            this.panel4.Controls.Add(this.labelControl37);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(819, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(105, 42);
            this.panel4.TabIndex = 40;
            this.panel4.Tag = "1";
            // 
            // edtcantmaterial
            // 
            this.edtcantmaterial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtcantmaterial.Location = new System.Drawing.Point(6, 17);
            this.edtcantmaterial.Name = "edtcantmaterial";
            this.edtcantmaterial.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtcantmaterial.Properties.Appearance.Options.UseFont = true;
            this.edtcantmaterial.Properties.Appearance.Options.UseTextOptions = true;
            this.edtcantmaterial.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtcantmaterial.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtcantmaterial.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtcantmaterial.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtcantmaterial.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtcantmaterial.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.edtcantmaterial.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtcantmaterial.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtcantmaterial.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtcantmaterial.Properties.AutoHeight = false;
            this.edtcantmaterial.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtcantmaterial.Properties.DisplayFormat.FormatString = "n4";
            this.edtcantmaterial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcantmaterial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcantmaterial.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtcantmaterial.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtcantmaterial.Properties.Mask.EditMask = "n4";
            this.edtcantmaterial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcantmaterial.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcantmaterial.Size = new System.Drawing.Size(90, 21);
            this.edtcantmaterial.TabIndex = 6;
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.Options.UseTextOptions = true;
            this.labelControl37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl37.Location = new System.Drawing.Point(3, 3);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(60, 13);
            this.labelControl37.TabIndex = 13;
            this.labelControl37.Text = "Cantidad :  ";
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.edtpreciomaterial);
            this.panel26.Controls.Add(this.labelControl42);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel26.Location = new System.Drawing.Point(714, 0);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(105, 42);
            this.panel26.TabIndex = 39;
            this.panel26.Tag = "1";
            // 
            // edtpreciomaterial
            // 
            this.edtpreciomaterial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtpreciomaterial.Location = new System.Drawing.Point(7, 17);
            this.edtpreciomaterial.Name = "edtpreciomaterial";
            this.edtpreciomaterial.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtpreciomaterial.Properties.Appearance.Options.UseFont = true;
            this.edtpreciomaterial.Properties.Appearance.Options.UseTextOptions = true;
            this.edtpreciomaterial.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtpreciomaterial.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtpreciomaterial.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtpreciomaterial.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtpreciomaterial.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtpreciomaterial.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.edtpreciomaterial.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtpreciomaterial.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtpreciomaterial.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtpreciomaterial.Properties.AutoHeight = false;
            this.edtpreciomaterial.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtpreciomaterial.Properties.DisplayFormat.FormatString = "n4";
            this.edtpreciomaterial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpreciomaterial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpreciomaterial.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtpreciomaterial.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtpreciomaterial.Properties.Mask.EditMask = "n4";
            this.edtpreciomaterial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtpreciomaterial.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtpreciomaterial.Size = new System.Drawing.Size(90, 21);
            this.edtpreciomaterial.TabIndex = 5;
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Options.UseTextOptions = true;
            this.labelControl42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl42.Location = new System.Drawing.Point(3, 4);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(48, 13);
            this.labelControl42.TabIndex = 16;
            this.labelControl42.Text = "Precio  :  ";
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.comboBoxTipoMaterial);
            this.panel32.Controls.Add(this.labelControl44);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel32.Location = new System.Drawing.Point(628, 0);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(86, 42);
            this.panel32.TabIndex = 38;
            this.panel32.Tag = "1";
            // 
            // comboBoxTipoMaterial
            // 
            this.comboBoxTipoMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTipoMaterial.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxTipoMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoMaterial.FormattingEnabled = true;
            this.comboBoxTipoMaterial.Items.AddRange(new object[] {
            "Precio 1",
            "Precio 2",
            "Precio 3",
            "Precio 4",
            "Precio 5",
            "Precio 6",
            "Tarifa Cliente",
            "Último Costo",
            "Costo Medio"});
            this.comboBoxTipoMaterial.Location = new System.Drawing.Point(8, 17);
            this.comboBoxTipoMaterial.Name = "comboBoxTipoMaterial";
            this.comboBoxTipoMaterial.Size = new System.Drawing.Size(72, 22);
            this.comboBoxTipoMaterial.TabIndex = 4;
            this.comboBoxTipoMaterial.TabStop = false;
            this.comboBoxTipoMaterial.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoMaterial_SelectedIndexChanged);
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl44.Appearance.Options.UseImageAlign = true;
            this.labelControl44.Appearance.Options.UseTextOptions = true;
            this.labelControl44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl44.Location = new System.Drawing.Point(6, 3);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(35, 13);
            this.labelControl44.TabIndex = 18;
            this.labelControl44.Text = "Tipo :  ";
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.labelControl45);
            this.panel33.Controls.Add(this.comboBoxFacturableMaterial);
            this.panel33.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel33.Location = new System.Drawing.Point(549, 0);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(79, 42);
            this.panel33.TabIndex = 37;
            this.panel33.Tag = "2";
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl45.Appearance.Options.UseImageAlign = true;
            this.labelControl45.Appearance.Options.UseTextOptions = true;
            this.labelControl45.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl45.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl45.Location = new System.Drawing.Point(6, 3);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(60, 13);
            this.labelControl45.TabIndex = 20;
            this.labelControl45.Text = "Facturable :  ";
            // 
            // comboBoxFacturableMaterial
            // 
            this.comboBoxFacturableMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxFacturableMaterial.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxFacturableMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFacturableMaterial.FormattingEnabled = true;
            this.comboBoxFacturableMaterial.Items.AddRange(new object[] {
            "Si",
            "No"});
            this.comboBoxFacturableMaterial.Location = new System.Drawing.Point(6, 17);
            this.comboBoxFacturableMaterial.Name = "comboBoxFacturableMaterial";
            this.comboBoxFacturableMaterial.Size = new System.Drawing.Size(67, 22);
            this.comboBoxFacturableMaterial.TabIndex = 17;
            this.comboBoxFacturableMaterial.TabStop = false;
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.edtComentarioMaterial);
            this.panel34.Controls.Add(this.labelControl46);
            this.panel34.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel34.Location = new System.Drawing.Point(430, 0);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(119, 42);
            this.panel34.TabIndex = 37;
            this.panel34.Tag = "3";
            // 
            // edtComentarioMaterial
            // 
            this.edtComentarioMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtComentarioMaterial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtComentarioMaterial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtComentarioMaterial.Location = new System.Drawing.Point(6, 17);
            this.edtComentarioMaterial.Name = "edtComentarioMaterial";
            this.edtComentarioMaterial.Size = new System.Drawing.Size(107, 21);
            this.edtComentarioMaterial.TabIndex = 4;
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Options.UseTextOptions = true;
            this.labelControl46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl46.Location = new System.Drawing.Point(0, 3);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(73, 13);
            this.labelControl46.TabIndex = 14;
            this.labelControl46.Text = "Comentario :  ";
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.btnMaterial);
            this.panel35.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel35.Location = new System.Drawing.Point(930, 0);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(50, 42);
            this.panel35.TabIndex = 41;
            this.panel35.Tag = "99";
            // 
            // btnMaterial
            // 
            this.btnMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnMaterial.CausesValidation = false;
            this.btnMaterial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMaterial.Image = global::galriVik.Properties.Resources.list_add;
            this.btnMaterial.Location = new System.Drawing.Point(5, 9);
            this.btnMaterial.Margin = new System.Windows.Forms.Padding(0);
            this.btnMaterial.Name = "btnMaterial";
            this.btnMaterial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnMaterial.Size = new System.Drawing.Size(40, 28);
            this.btnMaterial.TabIndex = 7;
            this.btnMaterial.UseVisualStyleBackColor = true;
            this.btnMaterial.Click += new System.EventHandler(this.btnMaterial_Click_1);
            this.btnMaterial.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMaterial_MouseClick);
            // 
            // panel36
            // 
            this.panel36.Controls.Add(this.edtfechaMaterial);
            this.panel36.Controls.Add(this.labelControl47);
            this.panel36.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel36.Location = new System.Drawing.Point(338, 0);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(92, 42);
            this.panel36.TabIndex = 36;
            this.panel36.Tag = "1";
            // 
            // edtfechaMaterial
            // 
            this.edtfechaMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtfechaMaterial.EditValue = null;
            this.edtfechaMaterial.Location = new System.Drawing.Point(5, 18);
            this.edtfechaMaterial.Name = "edtfechaMaterial";
            this.edtfechaMaterial.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtfechaMaterial.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtfechaMaterial.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtfechaMaterial.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtfechaMaterial.Properties.AutoHeight = false;
            this.edtfechaMaterial.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtfechaMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfechaMaterial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfechaMaterial.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtfechaMaterial.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtfechaMaterial.Size = new System.Drawing.Size(80, 21);
            this.edtfechaMaterial.TabIndex = 3;
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.Options.UseTextOptions = true;
            this.labelControl47.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl47.Location = new System.Drawing.Point(0, 4);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(55, 13);
            this.labelControl47.TabIndex = 12;
            this.labelControl47.Text = "Fecha  :  ";
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.edtalmacenMaterial);
            this.panel37.Controls.Add(this.labelalm);
            this.panel37.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel37.Location = new System.Drawing.Point(268, 0);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(70, 42);
            this.panel37.TabIndex = 35;
            this.panel37.Tag = "2";
            // 
            // edtalmacenMaterial
            // 
            this.edtalmacenMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtalmacenMaterial.Location = new System.Drawing.Point(5, 18);
            this.edtalmacenMaterial.Name = "edtalmacenMaterial";
            this.edtalmacenMaterial.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtalmacenMaterial.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtalmacenMaterial.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtalmacenMaterial.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtalmacenMaterial.Properties.AutoHeight = false;
            this.edtalmacenMaterial.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtalmacenMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtalmacenMaterial.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtalmacenMaterial.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtalmacenMaterial.Size = new System.Drawing.Size(59, 21);
            this.edtalmacenMaterial.TabIndex = 2;
            this.edtalmacenMaterial.TabStop = false;
            this.edtalmacenMaterial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtalmacenMaterial_ButtonClick);
            this.edtalmacenMaterial.EditValueChanged += new System.EventHandler(this.edtalmacenMaterial_EditValueChanged);
            this.edtalmacenMaterial.Validating += new System.ComponentModel.CancelEventHandler(this.edtalmacenMaterial_Validating);
            // 
            // labelalm
            // 
            this.labelalm.Appearance.Options.UseTextOptions = true;
            this.labelalm.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelalm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelalm.Location = new System.Drawing.Point(3, 4);
            this.labelalm.Margin = new System.Windows.Forms.Padding(0);
            this.labelalm.Name = "labelalm";
            this.labelalm.Size = new System.Drawing.Size(41, 13);
            this.labelalm.TabIndex = 13;
            this.labelalm.Text = "Almacén";
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.edtdesart);
            this.panel38.Controls.Add(this.labelControl43);
            this.panel38.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel38.Location = new System.Drawing.Point(108, 0);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(160, 42);
            this.panel38.TabIndex = 34;
            this.panel38.Tag = "4";
            // 
            // edtdesart
            // 
            this.edtdesart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtdesart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtdesart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtdesart.Location = new System.Drawing.Point(6, 18);
            this.edtdesart.Name = "edtdesart";
            this.edtdesart.Size = new System.Drawing.Size(148, 21);
            this.edtdesart.TabIndex = 1;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Options.UseTextOptions = true;
            this.labelControl43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl43.Location = new System.Drawing.Point(3, 3);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(63, 13);
            this.labelControl43.TabIndex = 18;
            this.labelControl43.Text = "Descripción:";
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.edtCodArtMaterial);
            this.panel39.Controls.Add(this.labelControl48);
            this.panel39.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel39.Location = new System.Drawing.Point(0, 0);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(108, 42);
            this.panel39.TabIndex = 33;
            this.panel39.Tag = "1";
            // 
            // edtCodArtMaterial
            // 
            this.edtCodArtMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtCodArtMaterial.Location = new System.Drawing.Point(7, 18);
            this.edtCodArtMaterial.Name = "edtCodArtMaterial";
            this.edtCodArtMaterial.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtCodArtMaterial.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtCodArtMaterial.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtCodArtMaterial.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtCodArtMaterial.Properties.AutoHeight = false;
            this.edtCodArtMaterial.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtCodArtMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCodArtMaterial.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtCodArtMaterial.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtCodArtMaterial.Size = new System.Drawing.Size(95, 21);
            this.edtCodArtMaterial.TabIndex = 0;
            this.edtCodArtMaterial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCodArtMaterial_ButtonClick);
            this.edtCodArtMaterial.EditValueChanged += new System.EventHandler(this.edtCodArtMaterial_EditValueChanged);
            this.edtCodArtMaterial.Validating += new System.ComponentModel.CancelEventHandler(this.edtCodArtMaterial_Validating);
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.Options.UseTextOptions = true;
            this.labelControl48.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl48.Location = new System.Drawing.Point(7, 3);
            this.labelControl48.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(78, 13);
            this.labelControl48.TabIndex = 11;
            this.labelControl48.Text = "Artículo:";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.gridControlManoObra);
            this.tabPage4.Controls.Add(this.panelBotoneraManoObra);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(986, 409);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Cargos Mano de Obra";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // gridControlManoObra
            // 
            this.gridControlManoObra.ContextMenuStrip = this.contextMenuStripmano;
            this.gridControlManoObra.DataSource = this.bs_ManoObra;
            this.gridControlManoObra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlManoObra.Location = new System.Drawing.Point(3, 3);
            this.gridControlManoObra.MainView = this.gridViewManoObra;
            this.gridControlManoObra.Name = "gridControlManoObra";
            this.gridControlManoObra.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2,
            this.repositoryItemRichTextEdit2,
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit5,
            this.repositoryItemPictureEdit6});
            this.gridControlManoObra.Size = new System.Drawing.Size(980, 361);
            this.gridControlManoObra.TabIndex = 33;
            this.gridControlManoObra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewManoObra,
            this.gridView3});
            this.gridControlManoObra.Click += new System.EventHandler(this.gridControlManoObra_Click);
            // 
            // contextMenuStripmano
            // 
            this.contextMenuStripmano.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem,
            this.exportarAExcelToolStripMenuItem,
            this.toolStripMenuItem4});
            this.contextMenuStripmano.Name = "contextMenuStrip1";
            this.contextMenuStripmano.Size = new System.Drawing.Size(165, 70);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo";
            // 
            // exportarAExcelToolStripMenuItem
            // 
            this.exportarAExcelToolStripMenuItem.Name = "exportarAExcelToolStripMenuItem";
            this.exportarAExcelToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.exportarAExcelToolStripMenuItem.Text = "Exportar a Excel";
            this.exportarAExcelToolStripMenuItem.Click += new System.EventHandler(this.exportarAExcelToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItemMano,
            this.personalizarVistaToolStripMenuItemMano,
            this.listaConfiguracionesMano,
            this.desactivarVistaToolStripMenuItemMano});
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItem4.Text = "Opciones Vista";
            // 
            // guardarVistaToolStripMenuItemMano
            // 
            this.guardarVistaToolStripMenuItemMano.Name = "guardarVistaToolStripMenuItemMano";
            this.guardarVistaToolStripMenuItemMano.Size = new System.Drawing.Size(186, 22);
            this.guardarVistaToolStripMenuItemMano.Text = "Guardar Vista";
            this.guardarVistaToolStripMenuItemMano.Click += new System.EventHandler(this.guardarVistaToolStripMenuItemMano_Click);
            // 
            // personalizarVistaToolStripMenuItemMano
            // 
            this.personalizarVistaToolStripMenuItemMano.Name = "personalizarVistaToolStripMenuItemMano";
            this.personalizarVistaToolStripMenuItemMano.Size = new System.Drawing.Size(186, 22);
            this.personalizarVistaToolStripMenuItemMano.Text = "Seleccionar Columna";
            this.personalizarVistaToolStripMenuItemMano.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItemMano_Click);
            // 
            // listaConfiguracionesMano
            // 
            this.listaConfiguracionesMano.Name = "listaConfiguracionesMano";
            this.listaConfiguracionesMano.Size = new System.Drawing.Size(186, 22);
            this.listaConfiguracionesMano.Text = "Cargar Vista";
            // 
            // desactivarVistaToolStripMenuItemMano
            // 
            this.desactivarVistaToolStripMenuItemMano.Name = "desactivarVistaToolStripMenuItemMano";
            this.desactivarVistaToolStripMenuItemMano.Size = new System.Drawing.Size(186, 22);
            this.desactivarVistaToolStripMenuItemMano.Text = "Desactivar Vista";
            this.desactivarVistaToolStripMenuItemMano.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItemMano_Click);
            // 
            // gridViewManoObra
            // 
            this.gridViewManoObra.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridViewManoObra.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewManoObra.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewManoObra.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewManoObra.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewManoObra.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewManoObra.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewManoObra.Appearance.Row.Options.UseFont = true;
            this.gridViewManoObra.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridViewManoObra.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewManoObra.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewManoObra.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewManoObra.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colCliente1,
            this.colObra1,
            this.colFase1,
            this.colCodEmp,
            this.colNombre,
            this.colComentario1,
            this.colFecha1,
            this.colCantidad1,
            this.colPrecio1,
            this.colTipocargo,
            this.colEstado1,
            this.colAviso,
            this.colCosto,
            this.colTipoDoc,
            this.colCento,
            this.colNumero,
            this.colEjercicio,
            this.colFacturar1,
            this.colKms,
            this.colImporte,
            this.ColFacturado,
            this.manoobraeditar,
            this.manoobraeliminar,
            this.colregmanocod,
            this.codnomregmano});
            this.gridViewManoObra.GridControl = this.gridControlManoObra;
            this.gridViewManoObra.Name = "gridViewManoObra";
            this.gridViewManoObra.OptionsBehavior.Editable = false;
            this.gridViewManoObra.OptionsCustomization.AllowRowSizing = true;
            this.gridViewManoObra.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridViewManoObra.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewManoObra.OptionsLayout.Columns.StoreAppearance = true;
            this.gridViewManoObra.OptionsSelection.MultiSelect = true;
            this.gridViewManoObra.OptionsView.ColumnAutoWidth = false;
            this.gridViewManoObra.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewManoObra.OptionsView.RowAutoHeight = true;
            this.gridViewManoObra.OptionsView.ShowAutoFilterRow = true;
            this.gridViewManoObra.OptionsView.ShowFooter = true;
            this.gridViewManoObra.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewManoObra_CustomUnboundColumnData);
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            // 
            // colCliente1
            // 
            this.colCliente1.FieldName = "Cliente";
            this.colCliente1.Name = "colCliente1";
            // 
            // colObra1
            // 
            this.colObra1.FieldName = "Obra";
            this.colObra1.Name = "colObra1";
            // 
            // colFase1
            // 
            this.colFase1.FieldName = "Fase";
            this.colFase1.Name = "colFase1";
            this.colFase1.Width = 51;
            // 
            // colCodEmp
            // 
            this.colCodEmp.Caption = "Empleado";
            this.colCodEmp.FieldName = "CodEmp";
            this.colCodEmp.Name = "colCodEmp";
            this.colCodEmp.Visible = true;
            this.colCodEmp.VisibleIndex = 0;
            this.colCodEmp.Width = 73;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Descripción";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 86;
            // 
            // colComentario1
            // 
            this.colComentario1.FieldName = "Comentario";
            this.colComentario1.Name = "colComentario1";
            this.colComentario1.Visible = true;
            this.colComentario1.VisibleIndex = 3;
            this.colComentario1.Width = 118;
            // 
            // colFecha1
            // 
            this.colFecha1.FieldName = "Fecha";
            this.colFecha1.Name = "colFecha1";
            this.colFecha1.Visible = true;
            this.colFecha1.VisibleIndex = 2;
            this.colFecha1.Width = 70;
            // 
            // colCantidad1
            // 
            this.colCantidad1.FieldName = "Cantidad";
            this.colCantidad1.Name = "colCantidad1";
            this.colCantidad1.Visible = true;
            this.colCantidad1.VisibleIndex = 6;
            this.colCantidad1.Width = 79;
            // 
            // colPrecio1
            // 
            this.colPrecio1.FieldName = "Precio";
            this.colPrecio1.Name = "colPrecio1";
            this.colPrecio1.Visible = true;
            this.colPrecio1.VisibleIndex = 5;
            this.colPrecio1.Width = 80;
            // 
            // colTipocargo
            // 
            this.colTipocargo.Caption = "Tipo";
            this.colTipocargo.FieldName = "colTipocargo";
            this.colTipocargo.Name = "colTipocargo";
            this.colTipocargo.UnboundExpression = "Iif([TipoCargo]=0,\'Precio\'  ,\'Costo\' )";
            this.colTipocargo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colTipocargo.Visible = true;
            this.colTipocargo.VisibleIndex = 4;
            this.colTipocargo.Width = 103;
            // 
            // colEstado1
            // 
            this.colEstado1.FieldName = "Estado";
            this.colEstado1.Name = "colEstado1";
            // 
            // colAviso
            // 
            this.colAviso.FieldName = "Aviso";
            this.colAviso.Name = "colAviso";
            // 
            // colCosto
            // 
            this.colCosto.FieldName = "Costo";
            this.colCosto.Name = "colCosto";
            // 
            // colTipoDoc
            // 
            this.colTipoDoc.FieldName = "TipoDoc";
            this.colTipoDoc.Name = "colTipoDoc";
            // 
            // colCento
            // 
            this.colCento.FieldName = "Cento";
            this.colCento.Name = "colCento";
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            // 
            // colEjercicio
            // 
            this.colEjercicio.FieldName = "Ejercicio";
            this.colEjercicio.Name = "colEjercicio";
            // 
            // colFacturar1
            // 
            this.colFacturar1.Caption = "Facturable";
            this.colFacturar1.FieldName = "Facturar";
            this.colFacturar1.Name = "colFacturar1";
            this.colFacturar1.Visible = true;
            this.colFacturar1.VisibleIndex = 9;
            this.colFacturar1.Width = 60;
            // 
            // colKms
            // 
            this.colKms.FieldName = "Kms";
            this.colKms.Name = "colKms";
            // 
            // colImporte
            // 
            this.colImporte.Caption = "Importe";
            this.colImporte.FieldName = "colImporte";
            this.colImporte.Name = "colImporte";
            this.colImporte.UnboundExpression = "[Precio] * [Cantidad]";
            this.colImporte.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 8;
            this.colImporte.Width = 79;
            // 
            // ColFacturado
            // 
            this.ColFacturado.Caption = "Resuelto";
            this.ColFacturado.FieldName = "Facturado";
            this.ColFacturado.Name = "ColFacturado";
            this.ColFacturado.Visible = true;
            this.ColFacturado.VisibleIndex = 7;
            this.ColFacturado.Width = 60;
            // 
            // manoobraeditar
            // 
            this.manoobraeditar.AppearanceHeader.Options.UseTextOptions = true;
            this.manoobraeditar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.manoobraeditar.Caption = "Editar";
            this.manoobraeditar.ColumnEdit = this.repositoryItemPictureEdit5;
            this.manoobraeditar.FieldName = "manoobraeditar";
            this.manoobraeditar.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.manoobraeditar.Name = "manoobraeditar";
            this.manoobraeditar.OptionsColumn.AllowEdit = false;
            this.manoobraeditar.OptionsColumn.AllowFocus = false;
            this.manoobraeditar.OptionsColumn.ReadOnly = true;
            this.manoobraeditar.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.manoobraeditar.Visible = true;
            this.manoobraeditar.VisibleIndex = 10;
            this.manoobraeditar.Width = 70;
            // 
            // repositoryItemPictureEdit5
            // 
            this.repositoryItemPictureEdit5.Appearance.Image = global::galriVik.Properties.Resources.applications_office;
            this.repositoryItemPictureEdit5.Appearance.Options.UseImage = true;
            this.repositoryItemPictureEdit5.Name = "repositoryItemPictureEdit5";
            // 
            // manoobraeliminar
            // 
            this.manoobraeliminar.AppearanceHeader.Options.UseTextOptions = true;
            this.manoobraeliminar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.manoobraeliminar.Caption = "Eliminar";
            this.manoobraeliminar.ColumnEdit = this.repositoryItemPictureEdit6;
            this.manoobraeliminar.FieldName = "gridColumn1";
            this.manoobraeliminar.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.manoobraeliminar.Name = "manoobraeliminar";
            this.manoobraeliminar.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.manoobraeliminar.Visible = true;
            this.manoobraeliminar.VisibleIndex = 11;
            this.manoobraeliminar.Width = 70;
            // 
            // repositoryItemPictureEdit6
            // 
            this.repositoryItemPictureEdit6.Name = "repositoryItemPictureEdit6";
            // 
            // colregmanocod
            // 
            this.colregmanocod.Caption = "Cod. Reg. App";
            this.colregmanocod.FieldName = "Codreg";
            this.colregmanocod.Name = "colregmanocod";
            // 
            // codnomregmano
            // 
            this.codnomregmano.Caption = "Nom. Reg. App";
            this.codnomregmano.FieldName = "Nomreg";
            this.codnomregmano.Name = "codnomregmano";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemRichTextEdit2
            // 
            this.repositoryItemRichTextEdit2.Name = "repositoryItemRichTextEdit2";
            this.repositoryItemRichTextEdit2.ReadOnly = true;
            this.repositoryItemRichTextEdit2.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId4,
            this.colCliente4,
            this.colObra4,
            this.colFase4,
            this.colCodEmp,
            this.colNombre3,
            this.colComentario4,
            this.colFecha4,
            this.colCantidad4,
            this.colPrecio4,
            this.colUnidad1,
            this.colEstado4,
            this.colAviso3,
            this.colCosto3,
            this.colTipoDoc3,
            this.colCento,
            this.colNumero3,
            this.colEjercicio3,
            this.colFacturar4,
            this.colKms,
            this.colTipoCargo1,
            this.colFacturado2});
            this.gridView3.GridControl = this.gridControlManoObra;
            this.gridView3.Name = "gridView3";

            // 
            // colId4
            // 
            this.colId4.FieldName = "Id";
            this.colId4.Name = "colId4";
            this.colId4.Visible = true;
            this.colId4.VisibleIndex = 1;
            // 
            // colCliente4
            // 
            this.colCliente4.FieldName = "Cliente";
            this.colCliente4.Name = "colCliente4";
            this.colCliente4.Visible = true;
            this.colCliente4.VisibleIndex = 2;
            // 
            // colObra4
            // 
            this.colObra4.FieldName = "Obra";
            this.colObra4.Name = "colObra4";
            this.colObra4.Visible = true;
            this.colObra4.VisibleIndex = 3;
            // 
            // colFase4
            // 
            this.colFase4.FieldName = "Fase";
            this.colFase4.Name = "colFase4";
            this.colFase4.Visible = true;
            this.colFase4.VisibleIndex = 4;
            // 
            // colNombre3
            // 
            this.colNombre3.FieldName = "Nombre";
            this.colNombre3.Name = "colNombre3";
            this.colNombre3.Visible = true;
            this.colNombre3.VisibleIndex = 5;
            // 
            // colComentario4
            // 
            this.colComentario4.FieldName = "Comentario";
            this.colComentario4.Name = "colComentario4";
            this.colComentario4.Visible = true;
            this.colComentario4.VisibleIndex = 6;
            // 
            // colFecha4
            // 
            this.colFecha4.FieldName = "Fecha";
            this.colFecha4.Name = "colFecha4";
            this.colFecha4.Visible = true;
            this.colFecha4.VisibleIndex = 7;
            // 
            // colCantidad4
            // 
            this.colCantidad4.FieldName = "Cantidad";
            this.colCantidad4.Name = "colCantidad4";
            this.colCantidad4.Visible = true;
            this.colCantidad4.VisibleIndex = 8;
            // 
            // colPrecio4
            // 
            this.colPrecio4.FieldName = "Precio";
            this.colPrecio4.Name = "colPrecio4";
            this.colPrecio4.Visible = true;
            this.colPrecio4.VisibleIndex = 9;
            // 
            // colUnidad1
            // 
            this.colUnidad1.FieldName = "Unidad";
            this.colUnidad1.Name = "colUnidad1";
            this.colUnidad1.Visible = true;
            this.colUnidad1.VisibleIndex = 10;
            // 
            // colEstado4
            // 
            this.colEstado4.FieldName = "Estado";
            this.colEstado4.Name = "colEstado4";
            this.colEstado4.Visible = true;
            this.colEstado4.VisibleIndex = 11;
            // 
            // colAviso3
            // 
            this.colAviso3.FieldName = "Aviso";
            this.colAviso3.Name = "colAviso3";
            this.colAviso3.Visible = true;
            this.colAviso3.VisibleIndex = 12;
            // 
            // colCosto3
            // 
            this.colCosto3.FieldName = "Costo";
            this.colCosto3.Name = "colCosto3";
            this.colCosto3.Visible = true;
            this.colCosto3.VisibleIndex = 13;
            // 
            // colTipoDoc3
            // 
            this.colTipoDoc3.FieldName = "TipoDoc";
            this.colTipoDoc3.Name = "colTipoDoc3";
            this.colTipoDoc3.Visible = true;
            this.colTipoDoc3.VisibleIndex = 14;
            // 
            // colNumero3
            // 
            this.colNumero3.FieldName = "Numero";
            this.colNumero3.Name = "colNumero3";
            this.colNumero3.Visible = true;
            this.colNumero3.VisibleIndex = 15;
            // 
            // colEjercicio3
            // 
            this.colEjercicio3.FieldName = "Ejercicio";
            this.colEjercicio3.Name = "colEjercicio3";
            this.colEjercicio3.Visible = true;
            this.colEjercicio3.VisibleIndex = 16;
            // 
            // colFacturar4
            // 
            this.colFacturar4.FieldName = "Facturar";
            this.colFacturar4.Name = "colFacturar4";
            this.colFacturar4.Visible = true;
            this.colFacturar4.VisibleIndex = 17;
            // 
            // colTipoCargo1
            // 
            this.colTipoCargo1.FieldName = "TipoCargo";
            this.colTipoCargo1.Name = "colTipoCargo1";
            this.colTipoCargo1.Visible = true;
            this.colTipoCargo1.VisibleIndex = 18;
            // 
            // colFacturado2
            // 
            this.colFacturado2.FieldName = "Facturado";
            this.colFacturado2.Name = "colFacturado2";
            this.colFacturado2.Visible = true;
            this.colFacturado2.VisibleIndex = 19;
            this.panelBotoneraManoObra.Controls.Add(this.panel40);
            this.panelBotoneraManoObra.Controls.Add(this.panel11);
            this.panelBotoneraManoObra.Controls.Add(this.panel14);
            this.panelBotoneraManoObra.Controls.Add(this.panel15);
            this.panelBotoneraManoObra.Controls.Add(this.panel13);
            this.panelBotoneraManoObra.Controls.Add(this.panel7);
            this.panelBotoneraManoObra.Controls.Add(this.panel12);
            this.panelBotoneraManoObra.Controls.Add(this.panel8);
            this.panelBotoneraManoObra.Controls.Add(this.panel99);
            this.panelBotoneraManoObra.Controls.Add(this.panel10);
            this.panelBotoneraManoObra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotoneraManoObra.Location = new System.Drawing.Point(3, 364);
            this.panelBotoneraManoObra.Name = "panelBotoneraManoObra";
            this.panelBotoneraManoObra.Size = new System.Drawing.Size(980, 42);
            this.panelBotoneraManoObra.TabIndex = 34;
            // 
            // panel40
            // 
            this.panel40.Controls.Add(this.edtmanoobraCant);
            this.panel40.Controls.Add(this.labelControl16);
            this.panel40.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel40.Location = new System.Drawing.Point(831, 0);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(96, 42);
            this.panel40.TabIndex = 40;
            this.panel40.Tag = "1";
            // 
            // edtmanoobraCant
            // 
            this.edtmanoobraCant.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtmanoobraCant.Location = new System.Drawing.Point(6, 16);
            this.edtmanoobraCant.Name = "edtmanoobraCant";
            this.edtmanoobraCant.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtmanoobraCant.Properties.Appearance.Options.UseFont = true;
            this.edtmanoobraCant.Properties.Appearance.Options.UseTextOptions = true;
            this.edtmanoobraCant.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtmanoobraCant.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtmanoobraCant.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtmanoobraCant.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtmanoobraCant.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtmanoobraCant.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.edtmanoobraCant.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtmanoobraCant.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtmanoobraCant.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtmanoobraCant.Properties.AutoHeight = false;
            this.edtmanoobraCant.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtmanoobraCant.Properties.DisplayFormat.FormatString = "n4";
            this.edtmanoobraCant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtmanoobraCant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtmanoobraCant.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtmanoobraCant.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtmanoobraCant.Properties.Mask.EditMask = "n4";
            this.edtmanoobraCant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtmanoobraCant.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtmanoobraCant.Size = new System.Drawing.Size(83, 21);
            this.edtmanoobraCant.TabIndex = 6;
        }
    }
}
