/*
 * Lays out the machinery input panels, the expenses tab with its grid, context menu and entry row,
 * and the third-party charges grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using galriVik.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace galriVik.Oportunidad.PartesAviso
{
    public partial class FrmCargosAviso : FormBase
    {
        /// <summary>
        /// Both Importe columns are unbound and computed as Precio times Cantidad. The Tipo column
        /// shows 'Precio' when TipoCargo is 0, and 'Costo' otherwise.
        /// </summary>
        private void InitializeComponentPart4()
        {
            editfechamaquinaria.TabIndex = 2;
            // 
            // labelControl28
            // 
            labelControl28.Appearance.Options.UseTextOptions = true;
            labelControl28.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl28.Location = new Point(3, 3);
            labelControl28.Name = "labelControl28";
            labelControl28.Size = new Size(55, 13);
            labelControl28.TabIndex = 12;
            labelControl28.Text = "Fecha  :  ";
            // 
            // panel21
            // 
            panel21.Controls.Add(edtnommaq);
            panel21.Controls.Add(labelControl50);
            panel21.Dock = DockStyle.Left;
            panel21.Location = new Point(79, 0);
            panel21.Name = "panel21";
            panel21.Size = new Size(159, 42);
            panel21.TabIndex = 34;
            panel21.Tag = "3";
            // 
            // edtnommaq
            // 
            edtnommaq.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            edtnommaq.BorderStyle = BorderStyle.FixedSingle;
            edtnommaq.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            edtnommaq.Location = new Point(6, 18);
            edtnommaq.Name = "edtnommaq";
            edtnommaq.Size = new Size(147, 21);
            edtnommaq.TabIndex = 1;
            // 
            // labelControl50
            // 
            labelControl50.Appearance.Options.UseTextOptions = true;
            labelControl50.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl50.Location = new Point(3, 3);
            labelControl50.Name = "labelControl50";
            labelControl50.Size = new Size(63, 13);
            labelControl50.TabIndex = 20;
            labelControl50.Text = "Descripción:";
            // 
            // panel22
            // 
            panel22.Controls.Add(edtmaquinariacod);
            panel22.Controls.Add(labelControl29);
            panel22.Dock = DockStyle.Left;
            panel22.Location = new Point(0, 0);
            panel22.Name = "panel22";
            panel22.Size = new Size(79, 42);
            panel22.TabIndex = 33;
            panel22.Tag = "1";
            // 
            // edtmaquinariacod
            // 
            edtmaquinariacod.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            edtmaquinariacod.Location = new Point(7, 18);
            edtmaquinariacod.Name = "edtmaquinariacod";
            edtmaquinariacod.Properties.AppearanceFocused.BackColor = Color.FromArgb(204, 238, 253);
            edtmaquinariacod.Properties.AppearanceFocused.ForeColor = Color.FromArgb(0, 0, 0);
            edtmaquinariacod.Properties.AppearanceFocused.Options.UseBackColor = true;
            edtmaquinariacod.Properties.AppearanceFocused.Options.UseForeColor = true;
            edtmaquinariacod.Properties.AutoHeight = false;
            edtmaquinariacod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            edtmaquinariacod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            edtmaquinariacod.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            edtmaquinariacod.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            edtmaquinariacod.Size = new Size(66, 21);
            edtmaquinariacod.TabIndex = 0;
            edtmaquinariacod.ButtonClick += edtmaquinariacod_ButtonClick;
            edtmaquinariacod.Validating += edtmaquinariacod_Validating;
            // 
            // labelControl29
            // 
            labelControl29.Appearance.Options.UseTextOptions = true;
            labelControl29.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl29.Location = new Point(7, 3);
            labelControl29.Margin = new Padding(0);
            labelControl29.Name = "labelControl29";
            labelControl29.Size = new Size(55, 13);
            labelControl29.TabIndex = 11;
            labelControl29.Text = "Maquinaria ";
            // 
            // tabPage6
            // 
            tabPage6.Controls.Add(gridControlGasto);
            tabPage6.Controls.Add(panel6);
            tabPage6.Location = new Point(4, 22);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new Padding(3);
            tabPage6.Size = new Size(986, 409);
            tabPage6.TabIndex = 3;
            tabPage6.Text = "Gastos";
            tabPage6.UseVisualStyleBackColor = true;
            // 
            // gridControlGasto
            // 
            gridControlGasto.ContextMenuStrip = contextMenuStripgasto;
            gridControlGasto.DataSource = bs_Gastos;
            gridControlGasto.Dock = DockStyle.Fill;
            gridControlGasto.Location = new Point(3, 3);
            gridControlGasto.MainView = gridViewgasto;
            gridControlGasto.Name = "gridControlGasto";
            gridControlGasto.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemMemoEdit4, repositoryItemRichTextEdit4, repositoryItemPictureEdit4, repositoryItemPictureEdit9, repositoryItemPictureEdit10, repositoryItemPictureEdit11 });
            gridControlGasto.Size = new Size(980, 361);
            gridControlGasto.TabIndex = 33;
            gridControlGasto.ViewCollection.AddRange(new BaseView[] { gridViewgasto, gridView1 });
            gridControlGasto.Click += gridControlGasto_Click;
            // 
            // contextMenuStripgasto
            // 
            contextMenuStripgasto.Items.AddRange(new ToolStripItem[] { toolStripMenuItem5, definirCostoGastoSeleccionadoToolStripMenuItem, exportarAExcellToolStripMenuItem });
            contextMenuStripgasto.Name = "contextMenuStripgasto";
            contextMenuStripgasto.Size = new Size(250, 70);
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.DropDownItems.AddRange(new ToolStripItem[] { guardarVistaToolStripMenuItemGasto, personalizarVistaToolStripMenuItemGasto, listaConfiguracionesGasto, desactivarVistaToolStripMenuItemGasto });
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new Size(249, 22);
            toolStripMenuItem5.Text = "Opciones Vista";
            // 
            // guardarVistaToolStripMenuItemGasto
            // 
            guardarVistaToolStripMenuItemGasto.Name = "guardarVistaToolStripMenuItemGasto";
            guardarVistaToolStripMenuItemGasto.Size = new Size(186, 22);
            guardarVistaToolStripMenuItemGasto.Text = "Guardar Vista";
            guardarVistaToolStripMenuItemGasto.Click += guardarVistaToolStripMenuItemGasto_Click;
            // 
            // personalizarVistaToolStripMenuItemGasto
            // 
            personalizarVistaToolStripMenuItemGasto.Name = "personalizarVistaToolStripMenuItemGasto";
            personalizarVistaToolStripMenuItemGasto.Size = new Size(186, 22);
            personalizarVistaToolStripMenuItemGasto.Text = "Seleccionar Columna";
            personalizarVistaToolStripMenuItemGasto.Click += personalizarVistaToolStripMenuItemGasto_Click;
            // 
            // listaConfiguracionesGasto
            // 
            listaConfiguracionesGasto.Name = "listaConfiguracionesGasto";
            listaConfiguracionesGasto.Size = new Size(186, 22);
            listaConfiguracionesGasto.Text = "Cargar Vista";
            // 
            // desactivarVistaToolStripMenuItemGasto
            // 
            desactivarVistaToolStripMenuItemGasto.Name = "desactivarVistaToolStripMenuItemGasto";
            desactivarVistaToolStripMenuItemGasto.Size = new Size(186, 22);
            desactivarVistaToolStripMenuItemGasto.Text = "Desactivar Vista";
            desactivarVistaToolStripMenuItemGasto.Click += desactivarVistaToolStripMenuItemGasto_Click;
            // 
            // definirCostoGastoSeleccionadoToolStripMenuItem
            // 
            definirCostoGastoSeleccionadoToolStripMenuItem.Name = "definirCostoGastoSeleccionadoToolStripMenuItem";
            definirCostoGastoSeleccionadoToolStripMenuItem.Size = new Size(249, 22);
            definirCostoGastoSeleccionadoToolStripMenuItem.Text = "Definir Costo Gasto Seleccionado";
            definirCostoGastoSeleccionadoToolStripMenuItem.Click += definirCostoGastoSeleccionadoToolStripMenuItem_Click;
            // 
            // exportarAExcellToolStripMenuItem
            // 
            exportarAExcellToolStripMenuItem.Name = "exportarAExcellToolStripMenuItem";
            exportarAExcellToolStripMenuItem.Size = new Size(249, 22);
            exportarAExcellToolStripMenuItem.Text = "Exportar a Excell";
            exportarAExcellToolStripMenuItem.Click += exportarAExcellToolStripMenuItem_Click_1;
            // 
            // gridViewgasto
            // 
            gridViewgasto.Appearance.FocusedRow.BackColor = Color.Lavender;
            gridViewgasto.Appearance.FocusedRow.ForeColor = Color.Black;
            gridViewgasto.Appearance.FocusedRow.Options.UseBackColor = true;
            gridViewgasto.Appearance.FocusedRow.Options.UseForeColor = true;
            gridViewgasto.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gridViewgasto.Appearance.HeaderPanel.Options.UseFont = true;
            gridViewgasto.Appearance.Row.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gridViewgasto.Appearance.Row.Options.UseFont = true;
            gridViewgasto.Appearance.SelectedRow.BackColor = Color.Lavender;
            gridViewgasto.Appearance.SelectedRow.ForeColor = Color.Black;
            gridViewgasto.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewgasto.Appearance.SelectedRow.Options.UseForeColor = true;
            gridViewgasto.Columns.AddRange(new GridColumn[] { colId3, colCliente3, colObra3, colFase3, colCodigo1, colNombre2, colComentario3, colFecha3, colCantidad3, colPrecio3, colEstado3, colAviso2, colCosto2, colTipoDoc2, colCentro1, colNumero2, colEjercicio2, colFacturar3, colfacturado3, colEliminarGastos, colEditarGastos, colimporte3, colcostogasto, colcodregg, colnomgatoreg });
            gridViewgasto.GridControl = gridControlGasto;
            gridViewgasto.Name = "gridViewgasto";
            gridViewgasto.OptionsBehavior.Editable = false;
            gridViewgasto.OptionsCustomization.AllowRowSizing = true;
            gridViewgasto.OptionsFilter.UseNewCustomFilterDialog = true;
            gridViewgasto.OptionsLayout.Columns.StoreAllOptions = true;
            gridViewgasto.OptionsLayout.Columns.StoreAppearance = true;
            gridViewgasto.OptionsSelection.MultiSelect = true;
            gridViewgasto.OptionsView.ColumnAutoWidth = false;
            gridViewgasto.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridViewgasto.OptionsView.RowAutoHeight = true;
            gridViewgasto.OptionsView.ShowAutoFilterRow = true;
            gridViewgasto.OptionsView.ShowDetailButtons = false;
            gridViewgasto.OptionsView.ShowFooter = true;
            gridViewgasto.CustomUnboundColumnData += gridViewgasto_CustomUnboundColumnData;
            // 
            // colId3
            // 
            colId3.FieldName = "Id";
            colId3.Name = "colId3";
            colId3.Width = 50;
            // 
            // colCliente3
            // 
            colCliente3.FieldName = "Cliente";
            colCliente3.Name = "colCliente3";
            colCliente3.Width = 50;
            // 
            // colObra3
            // 
            colObra3.FieldName = "Obra";
            colObra3.Name = "colObra3";
            colObra3.Width = 50;
            // 
            // colFase3
            // 
            colFase3.FieldName = "Fase";
            colFase3.Name = "colFase3";
            colFase3.Width = 50;
            // 
            // colCodigo1
            // 
            colCodigo1.Caption = "Gasto";
            colCodigo1.FieldName = "Codigo";
            colCodigo1.Name = "colCodigo1";
            colCodigo1.Visible = true;
            colCodigo1.VisibleIndex = 0;
            colCodigo1.Width = 77;
            // 
            // colNombre2
            // 
            colNombre2.Caption = "Nombre";
            colNombre2.FieldName = "Nombre";
            colNombre2.Name = "colNombre2";
            colNombre2.Visible = true;
            colNombre2.VisibleIndex = 1;
            colNombre2.Width = 176;
            // 
            // colComentario3
            // 
            colComentario3.FieldName = "Comentario";
            colComentario3.Name = "colComentario3";
            colComentario3.Width = 150;
            // 
            // colFecha3
            // 
            colFecha3.FieldName = "Fecha";
            colFecha3.Name = "colFecha3";
            colFecha3.Visible = true;
            colFecha3.VisibleIndex = 2;
            colFecha3.Width = 87;
            // 
            // colCantidad3
            // 
            colCantidad3.FieldName = "Cantidad";
            colCantidad3.Name = "colCantidad3";
            colCantidad3.Visible = true;
            colCantidad3.VisibleIndex = 4;
            colCantidad3.Width = 88;
            // 
            // colPrecio3
            // 
            colPrecio3.FieldName = "Precio";
            colPrecio3.Name = "colPrecio3";
            colPrecio3.Visible = true;
            colPrecio3.VisibleIndex = 3;
            colPrecio3.Width = 88;
            // 
            // colEstado3
            // 
            colEstado3.FieldName = "Estado";
            colEstado3.Name = "colEstado3";
            colEstado3.Width = 34;
            // 
            // colAviso2
            // 
            colAviso2.FieldName = "Aviso";
            colAviso2.Name = "colAviso2";
            colAviso2.Width = 34;
            // 
            // colCosto2
            // 
            colCosto2.FieldName = "Costo";
            colCosto2.Name = "colCosto2";
            colCosto2.Width = 34;
            // 
            // colTipoDoc2
            // 
            colTipoDoc2.FieldName = "TipoDoc";
            colTipoDoc2.Name = "colTipoDoc2";
            colTipoDoc2.Width = 34;
            // 
            // colCentro1
            // 
            colCentro1.FieldName = "Centro";
            colCentro1.Name = "colCentro1";
            colCentro1.Width = 34;
            // 
            // colNumero2
            // 
            colNumero2.FieldName = "Numero";
            colNumero2.Name = "colNumero2";
            colNumero2.Width = 34;
            // 
            // colEjercicio2
            // 
            colEjercicio2.FieldName = "Ejercicio";
            colEjercicio2.Name = "colEjercicio2";
            colEjercicio2.Width = 34;
            // 
            // colFacturar3
            // 
            colFacturar3.Caption = "Facturable";
            colFacturar3.FieldName = "Facturar";
            colFacturar3.Name = "colFacturar3";
            colFacturar3.Visible = true;
            colFacturar3.VisibleIndex = 7;
            colFacturar3.Width = 60;
            // 
            // colfacturado3
            // 
            colfacturado3.Caption = "Resuelto";
            colfacturado3.FieldName = "Facturado";
            colfacturado3.Name = "colfacturado3";
            colfacturado3.Visible = true;
            colfacturado3.VisibleIndex = 8;
            colfacturado3.Width = 60;
            // 
            // colEliminarGastos
            // 
            colEliminarGastos.AppearanceHeader.Options.UseTextOptions = true;
            colEliminarGastos.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colEliminarGastos.Caption = "Eliminar";
            colEliminarGastos.ColumnEdit = repositoryItemPictureEdit10;
            colEliminarGastos.FieldName = "colEliminarGastos";
            colEliminarGastos.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            colEliminarGastos.Name = "colEliminarGastos";
            colEliminarGastos.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            colEliminarGastos.Visible = true;
            colEliminarGastos.VisibleIndex = 10;
            colEliminarGastos.Width = 70;
            // 
            // repositoryItemPictureEdit10
            // 
            repositoryItemPictureEdit10.Name = "repositoryItemPictureEdit10";
            // 
            // colEditarGastos
            // 
            colEditarGastos.AppearanceHeader.Options.UseTextOptions = true;
            colEditarGastos.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colEditarGastos.Caption = "Editar";
            colEditarGastos.ColumnEdit = repositoryItemPictureEdit11;
            colEditarGastos.FieldName = "colEditarGastos";
            colEditarGastos.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            colEditarGastos.Name = "colEditarGastos";
            colEditarGastos.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            colEditarGastos.Visible = true;
            colEditarGastos.VisibleIndex = 9;
            colEditarGastos.Width = 70;
            // 
            // repositoryItemPictureEdit11
            // 
            repositoryItemPictureEdit11.Name = "repositoryItemPictureEdit11";
            // 
            // colimporte3
            // 
            colimporte3.Caption = "Importe";
            colimporte3.FieldName = "colimporte3";
            colimporte3.Name = "colimporte3";
            colimporte3.UnboundExpression = "[Precio] * [Cantidad]";
            colimporte3.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colimporte3.Visible = true;
            colimporte3.VisibleIndex = 5;
            colimporte3.Width = 88;
            // 
            // colcostogasto
            // 
            colcostogasto.Caption = "Costo";
            colcostogasto.FieldName = "Costo";
            colcostogasto.Name = "colcostogasto";
            colcostogasto.Visible = true;
            colcostogasto.VisibleIndex = 6;
            // 
            // colcodregg
            // 
            colcodregg.Caption = "Cod. Reg. App";
            colcodregg.FieldName = "Codreg";
            colcodregg.Name = "colcodregg";
            // 
            // colnomgatoreg
            // 
            colnomgatoreg.Caption = "Nom. Reg. App";
            colnomgatoreg.FieldName = "Nomreg";
            colnomgatoreg.Name = "colnomgatoreg";
            // 
            // repositoryItemMemoEdit4
            // 
            repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // repositoryItemRichTextEdit4
            // 
            repositoryItemRichTextEdit4.Name = "repositoryItemRichTextEdit4";
            repositoryItemRichTextEdit4.ReadOnly = true;
            repositoryItemRichTextEdit4.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit4
            // 
            repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // repositoryItemPictureEdit9
            // 
            repositoryItemPictureEdit9.Name = "repositoryItemPictureEdit9";
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] { colId, colCliente, colObra, colFase, colCodigo, colNombre, colComentario, colFecha, colCantidad, colPrecio, colEstado, colAviso, colCosto, colTipoDoc, colCentro, colNumero, colEjercicio, colFacturar, ColFacturado });
            gridView1.GridControl = gridControlGasto;
            gridView1.Name = "gridView1";
            // 
            // panel6
            // 
            panel6.Controls.Add(panelGasto);
            panel6.Dock = DockStyle.Bottom;
            panel6.Location = new Point(3, 364);
            panel6.Name = "panel6";
            panel6.Size = new Size(980, 42);
            panel6.TabIndex = 34;
            // 
            // panelGasto
            // 
            panelGasto.Controls.Add(panel25);
            panelGasto.Controls.Add(panel23);
            panelGasto.Controls.Add(panel24);
            panelGasto.Controls.Add(panel27);
            panelGasto.Controls.Add(panel28);
            panelGasto.Controls.Add(panel29);
            panelGasto.Controls.Add(panel30);
            panelGasto.Controls.Add(panel31);
            panelGasto.Dock = DockStyle.Bottom;
            panelGasto.Location = new Point(0, 0);
            panelGasto.Name = "panelGasto";
            panelGasto.Size = new Size(980, 42);
            panelGasto.TabIndex = 35;
            // 
            // panel25
            // 
            panel25.Controls.Add(edtcantgasto);
            panel25.Controls.Add(labelControl34);
            panel25.Dock = DockStyle.Left;
            panel25.Location = new Point(804, 0);
            panel25.Name = "panel25";
            panel25.Size = new Size(116, 42);
            panel25.TabIndex = 40;
            panel25.Tag = "1";
            // 
            // edtcantgasto
            // 
            edtcantgasto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            edtcantgasto.Location = new Point(6, 17);
            edtcantgasto.Name = "edtcantgasto";
            edtcantgasto.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            edtcantgasto.Properties.Appearance.Options.UseFont = true;
            edtcantgasto.Properties.Appearance.Options.UseTextOptions = true;
            edtcantgasto.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            edtcantgasto.Properties.AppearanceFocused.BackColor = Color.FromArgb(204, 238, 253);
            edtcantgasto.Properties.AppearanceFocused.ForeColor = Color.FromArgb(0, 0, 0);
            edtcantgasto.Properties.AppearanceFocused.Options.UseBackColor = true;
            edtcantgasto.Properties.AppearanceFocused.Options.UseForeColor = true;
            edtcantgasto.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(255, 245, 235);
            edtcantgasto.Properties.AppearanceReadOnly.ForeColor = Color.DimGray;
            edtcantgasto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            edtcantgasto.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            edtcantgasto.Properties.AutoHeight = false;
            edtcantgasto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            edtcantgasto.Properties.DisplayFormat.FormatString = "n4";
            edtcantgasto.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            edtcantgasto.Properties.EditFormat.FormatType = FormatType.Numeric;
            edtcantgasto.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            edtcantgasto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            edtcantgasto.Properties.Mask.EditMask = "n4";
            edtcantgasto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            edtcantgasto.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtcantgasto.Size = new Size(103, 21);
            edtcantgasto.TabIndex = 6;
            // 
            // labelControl34
            // 
            labelControl34.Appearance.Options.UseTextOptions = true;
            labelControl34.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl34.Location = new Point(3, 2);
            labelControl34.Name = "labelControl34";
            labelControl34.Size = new Size(60, 13);
            labelControl34.TabIndex = 13;
            labelControl34.Text = "Cantidad :  ";
            // 
            // panel23
            // 
            panel23.Controls.Add(edtpreciogasto);
            panel23.Controls.Add(labelControl35);
            panel23.Dock = DockStyle.Left;
            panel23.Location = new Point(690, 0);
            panel23.Name = "panel23";
            panel23.Size = new Size(114, 42);
            panel23.TabIndex = 39;
            panel23.Tag = "1";
            // 
            // edtpreciogasto
            // 
            edtpreciogasto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            edtpreciogasto.Location = new Point(7, 18);
            edtpreciogasto.Name = "edtpreciogasto";
            edtpreciogasto.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            edtpreciogasto.Properties.Appearance.Options.UseFont = true;
            edtpreciogasto.Properties.Appearance.Options.UseTextOptions = true;
            edtpreciogasto.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            edtpreciogasto.Properties.AppearanceFocused.BackColor = Color.FromArgb(204, 238, 253);
            edtpreciogasto.Properties.AppearanceFocused.ForeColor = Color.FromArgb(0, 0, 0);
            edtpreciogasto.Properties.AppearanceFocused.Options.UseBackColor = true;
            edtpreciogasto.Properties.AppearanceFocused.Options.UseForeColor = true;
            edtpreciogasto.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(255, 245, 235);
            edtpreciogasto.Properties.AppearanceReadOnly.ForeColor = Color.DimGray;
            edtpreciogasto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            edtpreciogasto.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            edtpreciogasto.Properties.AutoHeight = false;
            edtpreciogasto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            edtpreciogasto.Properties.DisplayFormat.FormatString = "n4";
            edtpreciogasto.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            edtpreciogasto.Properties.EditFormat.FormatType = FormatType.Numeric;
            edtpreciogasto.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            edtpreciogasto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            edtpreciogasto.Properties.Mask.EditMask = "n4";
            edtpreciogasto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            edtpreciogasto.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtpreciogasto.Size = new Size(101, 21);
            edtpreciogasto.TabIndex = 5;
            // 
            // labelControl35
            // 
            labelControl35.Appearance.Options.UseTextOptions = true;
            labelControl35.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl35.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl35.Location = new Point(6, 3);
            labelControl35.Name = "labelControl35";
            labelControl35.Size = new Size(48, 13);
            labelControl35.TabIndex = 16;
            labelControl35.Text = "Precio  :  ";
            // 
            // panel24
            // 
            panel24.Controls.Add(comboBoxFacturableGasto);
            panel24.Controls.Add(labelControl38);
            panel24.Dock = DockStyle.Left;
            panel24.Location = new Point(604, 0);
            panel24.Name = "panel24";
            panel24.Size = new Size(86, 42);
            panel24.TabIndex = 38;
            panel24.Tag = "2";
            // 
            // comboBoxFacturableGasto
            // 
            comboBoxFacturableGasto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            comboBoxFacturableGasto.DrawMode = DrawMode.OwnerDrawFixed;
            comboBoxFacturableGasto.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFacturableGasto.FormattingEnabled = true;
            comboBoxFacturableGasto.Items.AddRange(new object[] { "Si", "No" });
            comboBoxFacturableGasto.Location = new Point(6, 19);
            comboBoxFacturableGasto.Name = "comboBoxFacturableGasto";
            comboBoxFacturableGasto.Size = new Size(74, 22);
            comboBoxFacturableGasto.TabIndex = 17;
            comboBoxFacturableGasto.TabStop = false;
            // 
            // labelControl38
            // 
            labelControl38.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            labelControl38.Appearance.Options.UseImageAlign = true;
            labelControl38.Appearance.Options.UseTextOptions = true;
            labelControl38.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl38.Location = new Point(6, 4);
            labelControl38.Name = "labelControl38";
            labelControl38.Size = new Size(60, 13);
            labelControl38.TabIndex = 20;
            labelControl38.Text = "Facturable :  ";
            // 
            // panel27
            // 
            panel27.Controls.Add(btngasto);
            panel27.Dock = DockStyle.Right;
            panel27.Location = new Point(930, 0);
            panel27.Name = "panel27";
            panel27.Size = new Size(50, 42);
            panel27.TabIndex = 41;
            panel27.Tag = "99";
            // 
            // btngasto
            // 
            btngasto.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            btngasto.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btngasto.Image = Resources.list_add;
            btngasto.Location = new Point(5, 9);
            btngasto.Margin = new Padding(0);
            btngasto.Name = "btngasto";
            btngasto.RightToLeft = RightToLeft.No;
            btngasto.Size = new Size(40, 28);
            btngasto.TabIndex = 7;
            btngasto.UseVisualStyleBackColor = true;
            btngasto.Click += btngasto_Click;
            // 
            // panel28
            // 
            panel28.Controls.Add(edtcomentariogasto);
            panel28.Controls.Add(labelControl39);
            panel28.Dock = DockStyle.Left;
            panel28.Location = new Point(434, 0);
            panel28.Name = "panel28";
            panel28.Size = new Size(170, 42);
            panel28.TabIndex = 36;
            panel28.Tag = "3";
            // 
            // edtcomentariogasto
            // 
            edtcomentariogasto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            edtcomentariogasto.BorderStyle = BorderStyle.FixedSingle;
            edtcomentariogasto.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            edtcomentariogasto.Location = new Point(6, 18);
            edtcomentariogasto.Name = "edtcomentariogasto";
            edtcomentariogasto.Size = new Size(158, 21);
            edtcomentariogasto.TabIndex = 3;
            // 
            // labelControl39
            // 
            labelControl39.Appearance.Options.UseTextOptions = true;
            labelControl39.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl39.Location = new Point(2, 5);
            labelControl39.Name = "labelControl39";
            labelControl39.Size = new Size(73, 13);
            labelControl39.TabIndex = 14;
            labelControl39.Text = "Comentario :  ";
            // 
            // panel29
            // 
            panel29.Controls.Add(edtfechagasto);
            panel29.Controls.Add(labelControl40);
            panel29.Dock = DockStyle.Left;
            panel29.Location = new Point(343, 0);
            panel29.Name = "panel29";
            panel29.Size = new Size(91, 42);
            panel29.TabIndex = 35;
            panel29.Tag = "2";
            // 
            // edtfechagasto
            // 
            edtfechagasto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            edtfechagasto.EditValue = null;
            edtfechagasto.Location = new Point(6, 18);
            edtfechagasto.Name = "edtfechagasto";
            edtfechagasto.Properties.AppearanceFocused.BackColor = Color.FromArgb(204, 238, 253);
            edtfechagasto.Properties.AppearanceFocused.ForeColor = Color.FromArgb(0, 0, 0);
            edtfechagasto.Properties.AppearanceFocused.Options.UseBackColor = true;
            edtfechagasto.Properties.AppearanceFocused.Options.UseForeColor = true;
            edtfechagasto.Properties.AutoHeight = false;
            edtfechagasto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            edtfechagasto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            edtfechagasto.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            edtfechagasto.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            edtfechagasto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            edtfechagasto.Size = new Size(80, 21);
            edtfechagasto.TabIndex = 2;
            // 
            // labelControl40
            // 
            labelControl40.Appearance.Options.UseTextOptions = true;
            labelControl40.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl40.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl40.Location = new Point(3, 5);
            labelControl40.Name = "labelControl40";
            labelControl40.Size = new Size(55, 13);
            labelControl40.TabIndex = 12;
            labelControl40.Text = "Fecha  :  ";
            // 
            // panel30
            // 
            panel30.Controls.Add(edtnombregasto);
            panel30.Controls.Add(labelControl36);
            panel30.Dock = DockStyle.Left;
            panel30.Location = new Point(90, 0);
            panel30.Name = "panel30";
            panel30.Size = new Size(253, 42);
            panel30.TabIndex = 34;
            panel30.Tag = "4";
            // 
            // edtnombregasto
            // 
            edtnombregasto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            edtnombregasto.BorderStyle = BorderStyle.FixedSingle;
            edtnombregasto.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            edtnombregasto.Location = new Point(8, 17);
            edtnombregasto.Name = "edtnombregasto";
            edtnombregasto.Size = new Size(239, 21);
            edtnombregasto.TabIndex = 1;
            // 
            // labelControl36
            // 
            labelControl36.Appearance.Options.UseTextOptions = true;
            labelControl36.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl36.Location = new Point(3, 2);
            labelControl36.Name = "labelControl36";
            labelControl36.Size = new Size(46, 13);
            labelControl36.TabIndex = 16;
            labelControl36.Text = "Nombre:";
            // 
            // panel31
            // 
            panel31.Controls.Add(edtgastocod);
            panel31.Controls.Add(labelControl41);
            panel31.Dock = DockStyle.Left;
            panel31.Location = new Point(0, 0);
            panel31.Name = "panel31";
            panel31.Size = new Size(90, 42);
            panel31.TabIndex = 33;
            panel31.Tag = "1";
            // 
            // edtgastocod
            // 
            edtgastocod.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            edtgastocod.Location = new Point(7, 18);
            edtgastocod.Name = "edtgastocod";
            edtgastocod.Properties.AppearanceFocused.BackColor = Color.FromArgb(204, 238, 253);
            edtgastocod.Properties.AppearanceFocused.ForeColor = Color.FromArgb(0, 0, 0);
            edtgastocod.Properties.AppearanceFocused.Options.UseBackColor = true;
            edtgastocod.Properties.AppearanceFocused.Options.UseForeColor = true;
            edtgastocod.Properties.AutoHeight = false;
            edtgastocod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            edtgastocod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            edtgastocod.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            edtgastocod.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            edtgastocod.Size = new Size(77, 21);
            edtgastocod.TabIndex = 0;
            edtgastocod.ButtonClick += edtgastocod_ButtonClick;
            edtgastocod.Validating += edtgastocod_Validating;
            // 
            // labelControl41
            // 
            labelControl41.Appearance.Options.UseTextOptions = true;
            labelControl41.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl41.Location = new Point(0, 2);
            labelControl41.Margin = new Padding(0);
            labelControl41.Name = "labelControl41";
            labelControl41.Size = new Size(42, 13);
            labelControl41.TabIndex = 11;
            labelControl41.Text = "Gasto: ";
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(gridControlTercero);
            tabPage1.Controls.Add(panelTercero);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new Size(986, 409);
            tabPage1.TabIndex = 4;
            tabPage1.Text = "Cargos a Terceros";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // gridControlTercero
            // 
            gridControlTercero.DataSource = bs_Terceros;
            gridControlTercero.Dock = DockStyle.Fill;
            gridControlTercero.Location = new Point(0, 0);
            gridControlTercero.MainView = gridViewTercero;
            gridControlTercero.Name = "gridControlTercero";
            gridControlTercero.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemMemoEdit5, repositoryItemRichTextEdit5, repositoryItemPictureEdit16, repositoryItemPictureEdit14, repositoryItemPictureEdit15 });
            gridControlTercero.Size = new Size(986, 367);
            gridControlTercero.TabIndex = 37;
            gridControlTercero.ViewCollection.AddRange(new BaseView[] { gridViewTercero, gridView6 });
            gridControlTercero.Click += gridControlTercero_Click;
            // 
            // bs_Terceros
            // 
            bs_Terceros.DataSource = erpObrCargosTerceroCollection1;
            // 
            // erpObrCargosTerceroCollection1
            // 
            erpObrCargosTerceroCollection1.AllowDelete = true;
            erpObrCargosTerceroCollection1.AllowEdit = true;
            erpObrCargosTerceroCollection1.AllowNew = true;
            erpObrCargosTerceroCollection1.EnableHierarchicalBinding = true;
            erpObrCargosTerceroCollection1.Filter = "";
            erpObrCargosTerceroCollection1.RowStateFilter = DataViewRowState.None;
            erpObrCargosTerceroCollection1.Sort = "";
            // 
            // gridViewTercero
            // 
            gridViewTercero.Appearance.FocusedRow.BackColor = Color.Lavender;
            gridViewTercero.Appearance.FocusedRow.ForeColor = Color.Black;
            gridViewTercero.Appearance.FocusedRow.Options.UseBackColor = true;
            gridViewTercero.Appearance.FocusedRow.Options.UseForeColor = true;
            gridViewTercero.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gridViewTercero.Appearance.HeaderPanel.Options.UseFont = true;
            gridViewTercero.Appearance.Row.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gridViewTercero.Appearance.Row.Options.UseFont = true;
            gridViewTercero.Appearance.SelectedRow.BackColor = Color.Lavender;
            gridViewTercero.Appearance.SelectedRow.ForeColor = Color.Black;
            gridViewTercero.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewTercero.Appearance.SelectedRow.Options.UseForeColor = true;
            gridViewTercero.Columns.AddRange(new GridColumn[] { gridColumn5, gridColumn6, gridColumn7, gridColumn8, gridColumn9, gridColumn10, gridColumn11, gridColumn12, colcantidadtercero, colpreciotercero, gridColumn15, gridColumn16, gridColumn17, gridColumn18, gridColumn19, gridColumn20, gridColumn21, gridColumn22, gridColumn23, gridColumn24, colimportetercero, gridColumn26, terceroeditar, eliminartercero });
            gridViewTercero.GridControl = gridControlTercero;
            gridViewTercero.Name = "gridViewTercero";
            gridViewTercero.OptionsBehavior.Editable = false;
            gridViewTercero.OptionsCustomization.AllowRowSizing = true;
            gridViewTercero.OptionsFilter.UseNewCustomFilterDialog = true;
            gridViewTercero.OptionsLayout.Columns.StoreAllOptions = true;
            gridViewTercero.OptionsLayout.Columns.StoreAppearance = true;
            gridViewTercero.OptionsSelection.MultiSelect = true;
            gridViewTercero.OptionsView.ColumnAutoWidth = false;
            gridViewTercero.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridViewTercero.OptionsView.RowAutoHeight = true;
            gridViewTercero.OptionsView.ShowAutoFilterRow = true;
            gridViewTercero.OptionsView.ShowFooter = true;
            gridViewTercero.CustomUnboundColumnData += gridViewTercero_CustomUnboundColumnData;
            // 
            // gridColumn5
            // 
            gridColumn5.FieldName = "Id";
            gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            gridColumn6.FieldName = "Cliente";
            gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            gridColumn7.FieldName = "Obra";
            gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            gridColumn8.FieldName = "Fase";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Width = 51;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "Tercero";
            gridColumn9.FieldName = "CodDis";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 0;
            gridColumn9.Width = 73;
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "Descripción";
            gridColumn10.FieldName = "Nombre";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 1;
            gridColumn10.Width = 214;
            // 
            // gridColumn11
            // 
            gridColumn11.FieldName = "Comentario";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Width = 88;
            // 
            // gridColumn12
            // 
            gridColumn12.FieldName = "Fecha";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 2;
            gridColumn12.Width = 80;
            // 
            // colcantidadtercero
            // 
            colcantidadtercero.FieldName = "Cantidad";
            colcantidadtercero.Name = "colcantidadtercero";
            colcantidadtercero.Visible = true;
            colcantidadtercero.VisibleIndex = 5;
            colcantidadtercero.Width = 72;
            // 
            // colpreciotercero
            // 
            colpreciotercero.FieldName = "Precio";
            colpreciotercero.Name = "colpreciotercero";
            colpreciotercero.Visible = true;
            colpreciotercero.VisibleIndex = 4;
            colpreciotercero.Width = 73;
            // 
            // gridColumn15
            // 
            gridColumn15.Caption = "Tipo";
            gridColumn15.FieldName = "colTipocargo";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.UnboundExpression = "Iif([TipoCargo]=0,'Precio'  ,'Costo' )";
            gridColumn15.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 3;
            gridColumn15.Width = 94;
            // 
            // gridColumn16
            // 
            gridColumn16.FieldName = "Estado";
            gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn17
            // 
            gridColumn17.FieldName = "Aviso";
            gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn18
            // 
            gridColumn18.FieldName = "Costo";
            gridColumn18.Name = "gridColumn18";
            // 
            // gridColumn19
            // 
            gridColumn19.FieldName = "TipoDoc";
            gridColumn19.Name = "gridColumn19";
            // 
            // gridColumn20
            // 
            gridColumn20.FieldName = "Cento";
            gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn21
            // 
            gridColumn21.FieldName = "Numero";
            gridColumn21.Name = "gridColumn21";
            // 
            // gridColumn22
            // 
            gridColumn22.FieldName = "Ejercicio";
            gridColumn22.Name = "gridColumn22";
            // 
            // gridColumn23
            // 
            gridColumn23.Caption = "Facturable";
            gridColumn23.FieldName = "Facturar";
            gridColumn23.Name = "gridColumn23";
            gridColumn23.Visible = true;
            gridColumn23.VisibleIndex = 7;
            gridColumn23.Width = 64;
            // 
            // gridColumn24
            // 
            gridColumn24.FieldName = "Kms";
            gridColumn24.Name = "gridColumn24";
            // 
            // colimportetercero
            // 
            colimportetercero.Caption = "Importe";
            colimportetercero.FieldName = "colImporte";
            colimportetercero.Name = "colimportetercero";
            colimportetercero.UnboundExpression = "[Precio] * [Cantidad]";
            colimportetercero.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colimportetercero.Visible = true;
            colimportetercero.VisibleIndex = 6;
            colimportetercero.Width = 72;
            // 
            // gridColumn26
            // 
            gridColumn26.Caption = "Resuelto";
            gridColumn26.FieldName = "Facturado";
            gridColumn26.Name = "gridColumn26";
            gridColumn26.Visible = true;
            gridColumn26.VisibleIndex = 8;
            gridColumn26.Width = 60;
            // 
            // terceroeditar
            // 
            terceroeditar.AppearanceHeader.Options.UseTextOptions = true;
            terceroeditar.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            terceroeditar.Caption = "Editar";
            terceroeditar.ColumnEdit = repositoryItemPictureEdit14;
            terceroeditar.FieldName = "terceroeditar";
            terceroeditar.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            terceroeditar.Name = "terceroeditar";
            terceroeditar.OptionsColumn.AllowEdit = false;
            terceroeditar.OptionsColumn.AllowFocus = false;
            terceroeditar.OptionsColumn.ReadOnly = true;
            terceroeditar.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            terceroeditar.Visible = true;
            terceroeditar.VisibleIndex = 10;
            terceroeditar.Width = 70;
            // 
            // repositoryItemPictureEdit14
            // 
            repositoryItemPictureEdit14.Appearance.Image = Resources.applications_office;
            repositoryItemPictureEdit14.Appearance.Options.UseImage = true;
            repositoryItemPictureEdit14.Name = "repositoryItemPictureEdit14";
            // 
            // eliminartercero
            // 
            eliminartercero.AppearanceHeader.Options.UseTextOptions = true;
            eliminartercero.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            eliminartercero.Caption = "Eliminar";
            eliminartercero.ColumnEdit = repositoryItemPictureEdit15;
            eliminartercero.FieldName = "eliminartercero";
            eliminartercero.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            eliminartercero.Name = "eliminartercero";
            eliminartercero.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            eliminartercero.Visible = true;
            eliminartercero.VisibleIndex = 9;
            eliminartercero.Width = 70;
            // 
            // repositoryItemPictureEdit15
            // 
            repositoryItemPictureEdit15.Name = "repositoryItemPictureEdit15";
            // 
            // repositoryItemMemoEdit5
            // 
            repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // repositoryItemRichTextEdit5
            // 
            repositoryItemRichTextEdit5.Name = "repositoryItemRichTextEdit5";
            repositoryItemRichTextEdit5.ReadOnly = true;
            repositoryItemRichTextEdit5.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit16
            // 
            repositoryItemPictureEdit16.Name = "repositoryItemPictureEdit16";
            // 
            // gridView6
            // 
            gridView6.Columns.AddRange(new GridColumn[] { gridColumn29, gridColumn30, gridColumn31, gridColumn32, gridColumn9, gridColumn33, gridColumn34, gridColumn35, gridColumn36, gridColumn37, gridColumn38, gridColumn39, gridColumn40, gridColumn41, gridColumn42, gridColumn20, gridColumn43, gridColumn44, gridColumn45, gridColumn24, gridColumn46, gridColumn47 });
            gridView6.GridControl = gridControlTercero;
            gridView6.Name = "gridView6";
            // 
            // gridColumn29
            // 
            gridColumn29.FieldName = "Id";
            gridColumn29.Name = "gridColumn29";
            gridColumn29.Visible = true;
            gridColumn29.VisibleIndex = 1;
            // 
            // gridColumn30
            // 
            gridColumn30.FieldName = "Cliente";
            gridColumn30.Name = "gridColumn30";
            gridColumn30.Visible = true;
            gridColumn30.VisibleIndex = 2;
            // 
            // gridColumn31
            // 
            gridColumn31.FieldName = "Obra";
            gridColumn31.Name = "gridColumn31";
            gridColumn31.Visible = true;
            gridColumn31.VisibleIndex = 3;
            // 
            // gridColumn32
            // 
            gridColumn32.FieldName = "Fase";
            gridColumn32.Name = "gridColumn32";
            gridColumn32.Visible = true;
            gridColumn32.VisibleIndex = 4;
            // 
            // gridColumn33
            // 
            gridColumn33.FieldName = "Nombre";
            gridColumn33.Name = "gridColumn33";
            gridColumn33.Visible = true;
            gridColumn33.VisibleIndex = 5;
            // 
            // gridColumn34
            // 
            gridColumn34.FieldName = "Comentario";
            gridColumn34.Name = "gridColumn34";
            gridColumn34.Visible = true;
            gridColumn34.VisibleIndex = 6;
            // 
            // gridColumn35
            // 
            gridColumn35.FieldName = "Fecha";
            gridColumn35.Name = "gridColumn35";
            gridColumn35.Visible = true;
            gridColumn35.VisibleIndex = 7;
            // 
            // gridColumn36
            // 
            gridColumn36.FieldName = "Cantidad";
            gridColumn36.Name = "gridColumn36";
            gridColumn36.Visible = true;
            gridColumn36.VisibleIndex = 8;
            // 
            // gridColumn37
            // 
            gridColumn37.FieldName = "Precio";
            gridColumn37.Name = "gridColumn37";
            gridColumn37.Visible = true;
            gridColumn37.VisibleIndex = 9;
            // 
            // gridColumn38
            // 
            gridColumn38.FieldName = "Unidad";
            gridColumn38.Name = "gridColumn38";
            gridColumn38.Visible = true;
            gridColumn38.VisibleIndex = 10;
            // 
            // gridColumn39
            // 
            gridColumn39.FieldName = "Estado";
            gridColumn39.Name = "gridColumn39";
            gridColumn39.Visible = true;
            gridColumn39.VisibleIndex = 11;
            // 
            // gridColumn40
            // 
            gridColumn40.FieldName = "Aviso";
            gridColumn40.Name = "gridColumn40";
            gridColumn40.Visible = true;
            gridColumn40.VisibleIndex = 12;
            // 
            // gridColumn41
            // 
            gridColumn41.FieldName = "Costo";
            gridColumn41.Name = "gridColumn41";
            gridColumn41.Visible = true;
            gridColumn41.VisibleIndex = 13;
            // 
            // gridColumn42
            // 
            gridColumn42.FieldName = "TipoDoc";
            gridColumn42.Name = "gridColumn42";
            gridColumn42.Visible = true;
            gridColumn42.VisibleIndex = 14;
            // 
            // gridColumn43
            // 
            gridColumn43.FieldName = "Numero";
            gridColumn43.Name = "gridColumn43";
            gridColumn43.Visible = true;
            gridColumn43.VisibleIndex = 15;
            // 
            // gridColumn44
            // 
            gridColumn44.FieldName = "Ejercicio";
            gridColumn44.Name = "gridColumn44";
            gridColumn44.Visible = true;
            gridColumn44.VisibleIndex = 16;
            // 
            // gridColumn45
            // 
            gridColumn45.FieldName = "Facturar";
            gridColumn45.Name = "gridColumn45";
            gridColumn45.Visible = true;
            gridColumn45.VisibleIndex = 17;
            // 
            // gridColumn46
            // 
            gridColumn46.FieldName = "TipoCargo";
        }
    }
}
