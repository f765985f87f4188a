/*
 * Finishes the form's designer layout: the panelTercero entry row docked at the bottom, the
 * toolbar, the header fields and the form's events, then ends initialization and resumes layout of
 * its grids, editors and panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Security;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using BusinessObjects;
using DevExpress.XtraEditors.Mask;

using TiendaComun;

namespace galriVik.Oportunidad.PartesAviso {
    public partial class FrmCargosAviso : FormBase {
        /// <summary>
        /// Ends with EndInit and ResumeLayout calls for the grids, editors and panels, so it
        /// belongs after all their properties are set.
        /// </summary>
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargosAviso));
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 18;
            this.gridColumn47.FieldName = "Facturado";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 19;
            this.panelTercero.Controls.Add(this.panel43);
            this.panelTercero.Controls.Add(this.panel44);
            this.panelTercero.Controls.Add(this.panel45);
            this.panelTercero.Controls.Add(this.panel46);
            this.panelTercero.Controls.Add(this.panel47);
            this.panelTercero.Controls.Add(this.panel48);
            this.panelTercero.Controls.Add(this.panel49);
            this.panelTercero.Controls.Add(this.panel50);
            this.panelTercero.Controls.Add(this.panel51);
            this.panelTercero.Controls.Add(this.panel52);
            this.panelTercero.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTercero.Location = new System.Drawing.Point(0, 367);
            this.panelTercero.Name = "panelTercero";
            this.panelTercero.Size = new System.Drawing.Size(986, 42);
            this.panelTercero.TabIndex = 36;
            this.panel43.Controls.Add(this.edtterceroCant);
            this.panel43.Controls.Add(this.labelControl51);
            this.panel43.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel43.Location = new System.Drawing.Point(831, 0);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(96, 42);
            this.panel43.TabIndex = 40;
            this.panel43.Tag = "1";
            this.edtterceroCant.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtterceroCant.Location = new System.Drawing.Point(6, 16);
            this.edtterceroCant.Name = "edtterceroCant";
            this.edtterceroCant.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtterceroCant.Properties.Appearance.Options.UseFont = true;
            this.edtterceroCant.Properties.Appearance.Options.UseTextOptions = true;
            this.edtterceroCant.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtterceroCant.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtterceroCant.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtterceroCant.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtterceroCant.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtterceroCant.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.edtterceroCant.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtterceroCant.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtterceroCant.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtterceroCant.Properties.AutoHeight = false;
            this.edtterceroCant.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtterceroCant.Properties.DisplayFormat.FormatString = "n4";
            this.edtterceroCant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtterceroCant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtterceroCant.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtterceroCant.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtterceroCant.Properties.Mask.EditMask = "n4";
            this.edtterceroCant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtterceroCant.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtterceroCant.Size = new System.Drawing.Size(83, 21);
            this.edtterceroCant.TabIndex = 6;
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Options.UseTextOptions = true;
            this.labelControl51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl51.Location = new System.Drawing.Point(3, 3);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(60, 13);
            this.labelControl51.TabIndex = 13;
            this.labelControl51.Text = "Cantidad :  ";
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.edtterceroprecio);
            this.panel44.Controls.Add(this.labelControl52);
            this.panel44.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel44.Location = new System.Drawing.Point(735, 0);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(96, 42);
            this.panel44.TabIndex = 39;
            this.panel44.Tag = "1";
            this.edtterceroprecio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtterceroprecio.Location = new System.Drawing.Point(6, 17);
            this.edtterceroprecio.Name = "edtterceroprecio";
            this.edtterceroprecio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtterceroprecio.Properties.Appearance.Options.UseFont = true;
            this.edtterceroprecio.Properties.Appearance.Options.UseTextOptions = true;
            this.edtterceroprecio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtterceroprecio.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtterceroprecio.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtterceroprecio.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtterceroprecio.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtterceroprecio.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.edtterceroprecio.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtterceroprecio.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtterceroprecio.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtterceroprecio.Properties.AutoHeight = false;
            this.edtterceroprecio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtterceroprecio.Properties.DisplayFormat.FormatString = "n4";
            this.edtterceroprecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtterceroprecio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtterceroprecio.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtterceroprecio.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtterceroprecio.Properties.Mask.EditMask = "n4";
            this.edtterceroprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtterceroprecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtterceroprecio.Size = new System.Drawing.Size(84, 21);
            this.edtterceroprecio.TabIndex = 5;
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.Options.UseTextOptions = true;
            this.labelControl52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl52.Location = new System.Drawing.Point(3, 3);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(48, 13);
            this.labelControl52.TabIndex = 16;
            this.labelControl52.Text = "Precio  :  ";
            // 
            // panel45
            // 
            this.panel45.Controls.Add(this.comboBoxTerceroUnidades);
            this.panel45.Controls.Add(this.labelControl53);
            this.panel45.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel45.Location = new System.Drawing.Point(643, 0);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(92, 42);
            this.panel45.TabIndex = 38;
            this.panel45.Tag = "1";
            this.comboBoxTerceroUnidades.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTerceroUnidades.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxTerceroUnidades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTerceroUnidades.FormattingEnabled = true;
            this.comboBoxTerceroUnidades.Items.AddRange(new object[] {
            "Ordinario",
            "Extra 1",
            "Extra 2"});
            this.comboBoxTerceroUnidades.Location = new System.Drawing.Point(6, 18);
            this.comboBoxTerceroUnidades.Name = "comboBoxTerceroUnidades";
            this.comboBoxTerceroUnidades.Size = new System.Drawing.Size(80, 22);
            this.comboBoxTerceroUnidades.TabIndex = 19;
            this.comboBoxTerceroUnidades.TabStop = false;
            this.comboBoxTerceroUnidades.SelectedIndexChanged += new System.EventHandler(this.comboBoxTerceroUnidades_SelectedIndexChanged);
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl53.Appearance.Options.UseImageAlign = true;
            this.labelControl53.Appearance.Options.UseTextOptions = true;
            this.labelControl53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl53.Location = new System.Drawing.Point(6, 3);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(60, 13);
            this.labelControl53.TabIndex = 15;
            this.labelControl53.Text = "Unidad  :  ";
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.ComboboxTipoTercero);
            this.panel46.Controls.Add(this.labelControl54);
            this.panel46.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel46.Location = new System.Drawing.Point(551, 0);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(92, 42);
            this.panel46.TabIndex = 37;
            this.panel46.Tag = "1";
            this.ComboboxTipoTercero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboboxTipoTercero.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboboxTipoTercero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboboxTipoTercero.FormattingEnabled = true;
            this.ComboboxTipoTercero.Items.AddRange(new object[] {
            "Precio",
            "Costo"});
            this.ComboboxTipoTercero.Location = new System.Drawing.Point(7, 18);
            this.ComboboxTipoTercero.Name = "ComboboxTipoTercero";
            this.ComboboxTipoTercero.Size = new System.Drawing.Size(78, 22);
            this.ComboboxTipoTercero.TabIndex = 4;
            this.ComboboxTipoTercero.TabStop = false;
            this.ComboboxTipoTercero.SelectedIndexChanged += new System.EventHandler(this.ComboboxTipoTercero_SelectedIndexChanged);
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl54.Appearance.Options.UseImageAlign = true;
            this.labelControl54.Appearance.Options.UseTextOptions = true;
            this.labelControl54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl54.Location = new System.Drawing.Point(6, 3);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(35, 13);
            this.labelControl54.TabIndex = 18;
            this.labelControl54.Text = "Tipo :  ";
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.comboBoxFacturableTercero);
            this.panel47.Controls.Add(this.labelControl55);
            this.panel47.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel47.Location = new System.Drawing.Point(475, 0);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(76, 42);
            this.panel47.TabIndex = 36;
            this.panel47.Tag = "2";
            this.comboBoxFacturableTercero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxFacturableTercero.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxFacturableTercero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFacturableTercero.FormattingEnabled = true;
            this.comboBoxFacturableTercero.Items.AddRange(new object[] {
            "Si",
            "No"});
            this.comboBoxFacturableTercero.Location = new System.Drawing.Point(4, 18);
            this.comboBoxFacturableTercero.Name = "comboBoxFacturableTercero";
            this.comboBoxFacturableTercero.Size = new System.Drawing.Size(67, 22);
            this.comboBoxFacturableTercero.TabIndex = 17;
            this.comboBoxFacturableTercero.TabStop = false;
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl55.Appearance.Options.UseImageAlign = true;
            this.labelControl55.Appearance.Options.UseTextOptions = true;
            this.labelControl55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl55.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl55.Location = new System.Drawing.Point(3, 2);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(60, 13);
            this.labelControl55.TabIndex = 20;
            this.labelControl55.Text = "Facturable :  ";
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.botonTercero);
            this.panel48.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel48.Location = new System.Drawing.Point(936, 0);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(50, 42);
            this.panel48.TabIndex = 41;
            this.panel48.Tag = "99";
            this.botonTercero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.botonTercero.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.botonTercero.Image = global::galriVik.Properties.Resources.list_add;
            this.botonTercero.Location = new System.Drawing.Point(5, 9);
            this.botonTercero.Margin = new System.Windows.Forms.Padding(0);
            this.botonTercero.Name = "botonTercero";
            this.botonTercero.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.botonTercero.Size = new System.Drawing.Size(40, 28);
            this.botonTercero.TabIndex = 7;
            this.botonTercero.UseVisualStyleBackColor = true;
            this.botonTercero.Click += new System.EventHandler(this.botonTercero_Click);
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.edttercerodesc);
            this.panel49.Controls.Add(this.labelControl56);
            this.panel49.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel49.Location = new System.Drawing.Point(361, 0);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(114, 42);
            this.panel49.TabIndex = 36;
            this.panel49.Tag = "1";
            this.edttercerodesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edttercerodesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edttercerodesc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edttercerodesc.Location = new System.Drawing.Point(6, 17);
            this.edttercerodesc.Name = "edttercerodesc";
            this.edttercerodesc.Size = new System.Drawing.Size(102, 21);
            this.edttercerodesc.TabIndex = 3;
            // 
            // labelControl56
            // 
            this.labelControl56.Appearance.Options.UseTextOptions = true;
            this.labelControl56.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl56.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl56.Location = new System.Drawing.Point(3, 3);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(73, 13);
            this.labelControl56.TabIndex = 14;
            this.labelControl56.Text = "Comentario :  ";
            // 
            // panel50
            // 
            this.panel50.Controls.Add(this.edttercerofecha);
            this.panel50.Controls.Add(this.labelControl57);
            this.panel50.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel50.Location = new System.Drawing.Point(255, 0);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(106, 42);
            this.panel50.TabIndex = 35;
            this.panel50.Tag = "1";
            this.edttercerofecha.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edttercerofecha.EditValue = null;
            this.edttercerofecha.Location = new System.Drawing.Point(6, 17);
            this.edttercerofecha.Name = "edttercerofecha";
            this.edttercerofecha.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edttercerofecha.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edttercerofecha.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edttercerofecha.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edttercerofecha.Properties.AutoHeight = false;
            this.edttercerofecha.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edttercerofecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edttercerofecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edttercerofecha.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edttercerofecha.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edttercerofecha.Size = new System.Drawing.Size(94, 21);
            this.edttercerofecha.TabIndex = 2;
            // 
            // labelControl57
            // 
            this.labelControl57.Appearance.Options.UseTextOptions = true;
            this.labelControl57.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl57.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl57.Location = new System.Drawing.Point(0, 3);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(55, 13);
            this.labelControl57.TabIndex = 12;
            this.labelControl57.Text = "Fecha  :  ";
            // 
            // panel51
            // 
            this.panel51.Controls.Add(this.edtnomtercero);
            this.panel51.Controls.Add(this.labelControl58);
            this.panel51.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel51.Location = new System.Drawing.Point(84, 0);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(171, 42);
            this.panel51.TabIndex = 34;
            this.panel51.Tag = "4";
            this.edtnomtercero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtnomtercero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtnomtercero.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtnomtercero.Location = new System.Drawing.Point(6, 17);
            this.edtnomtercero.Name = "edtnomtercero";
            this.edtnomtercero.Size = new System.Drawing.Size(159, 21);
            this.edtnomtercero.TabIndex = 1;
            // 
            // labelControl58
            // 
            this.labelControl58.Appearance.Options.UseTextOptions = true;
            this.labelControl58.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl58.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl58.Location = new System.Drawing.Point(1, 2);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(67, 13);
            this.labelControl58.TabIndex = 18;
            this.labelControl58.Text = "Descripción:";
            // 
            // panel52
            // 
            this.panel52.Controls.Add(this.edttercerocod);
            this.panel52.Controls.Add(this.labelControl59);
            this.panel52.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel52.Location = new System.Drawing.Point(0, 0);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(84, 42);
            this.panel52.TabIndex = 33;
            this.panel52.Tag = "1";
            this.edttercerocod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edttercerocod.Location = new System.Drawing.Point(7, 18);
            this.edttercerocod.Name = "edttercerocod";
            this.edttercerocod.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edttercerocod.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edttercerocod.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edttercerocod.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edttercerocod.Properties.AutoHeight = false;
            this.edttercerocod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edttercerocod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edttercerocod.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edttercerocod.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edttercerocod.Size = new System.Drawing.Size(71, 21);
            this.edttercerocod.TabIndex = 0;
            this.edttercerocod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edttercerocod_ButtonClick);
            this.edttercerocod.Validating += new System.ComponentModel.CancelEventHandler(this.edttercerocod_Validating);
            // 
            // labelControl59
            // 
            this.labelControl59.Appearance.Options.UseTextOptions = true;
            this.labelControl59.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl59.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl59.Location = new System.Drawing.Point(7, 2);
            this.labelControl59.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(51, 13);
            this.labelControl59.TabIndex = 11;
            this.labelControl59.Text = "Tercero :  ";
            // 
            // erpObrCargosMaterialesCollection1
            // 
            this.erpObrCargosMaterialesCollection1.AllowDelete = true;
            this.erpObrCargosMaterialesCollection1.AllowEdit = true;
            this.erpObrCargosMaterialesCollection1.AllowNew = true;
            this.erpObrCargosMaterialesCollection1.EnableHierarchicalBinding = true;
            this.erpObrCargosMaterialesCollection1.Filter = "";
            this.erpObrCargosMaterialesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpObrCargosMaterialesCollection1.Sort = "";
            // 
            // erpObrCargosManoObraCollection1
            // 
            this.erpObrCargosManoObraCollection1.AllowDelete = true;
            this.erpObrCargosManoObraCollection1.AllowEdit = true;
            this.erpObrCargosManoObraCollection1.AllowNew = true;
            this.erpObrCargosManoObraCollection1.EnableHierarchicalBinding = true;
            this.erpObrCargosManoObraCollection1.Filter = "";
            this.erpObrCargosManoObraCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpObrCargosManoObraCollection1.Sort = "";
            // 
            // erpObrCargosGastosCollection1
            // 
            this.erpObrCargosGastosCollection1.AllowDelete = true;
            this.erpObrCargosGastosCollection1.AllowEdit = true;
            this.erpObrCargosGastosCollection1.AllowNew = true;
            this.erpObrCargosGastosCollection1.EnableHierarchicalBinding = true;
            this.erpObrCargosGastosCollection1.Filter = "";
            this.erpObrCargosGastosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpObrCargosGastosCollection1.Sort = "";
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bBuscar,
            this.btncancela,
            this.toolStripSeparator2,
            this.toolStripDropDownButton3,
            this.btnsalir});
            this.botonera.Location = new System.Drawing.Point(0, 552);
            this.botonera.Name = "botonera";
            this.botonera.Size = new System.Drawing.Size(1008, 29);
            this.botonera.TabIndex = 34;
            this.botonera.Text = "toolStrip1";
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(80, 26);
            this.btncancela.Text = " Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton3.Image = global::galriVik.Resource22.video_display;
            this.toolStripDropDownButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(137, 26);
            this.toolStripDropDownButton3.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            // 
            // btnsalir
            // 
            this.btnsalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.btnsalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnsalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(55, 26);
            this.btnsalir.Text = "Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(141, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 13);
            this.label11.TabIndex = 76;
            this.label11.Text = "Cliente:";
            // 
            // tCodCliente
            // 
            this.tCodCliente.Location = new System.Drawing.Point(191, 58);
            this.tCodCliente.Name = "tCodCliente";
            this.tCodCliente.ReadOnly = true;
            this.tCodCliente.Size = new System.Drawing.Size(59, 21);
            this.tCodCliente.TabIndex = 74;
            this.tCodCliente.Tag = "B";
            // 
            // tCliente
            // 
            this.tCliente.Location = new System.Drawing.Point(256, 58);
            this.tCliente.Name = "tCliente";
            this.tCliente.Size = new System.Drawing.Size(343, 21);
            this.tCliente.TabIndex = 77;
            this.tCliente.Tag = "I";
            // 
            // tNumParte
            // 
            this.tNumParte.Location = new System.Drawing.Point(68, 58);
            this.tNumParte.Name = "tNumParte";
            this.tNumParte.Size = new System.Drawing.Size(67, 21);
            this.tNumParte.TabIndex = 73;
            this.tNumParte.Tag = "I";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 75;
            this.label1.Text = "Número:";
            // 
            // FrmCargosAviso
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 581);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmCargosAviso.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmCargosAviso";
            this.Text = "Parte de Aviso - Cargos";
            this.Titulo = "Parte de Aviso - Cargos";
            this.Load += new System.EventHandler(this.FrmCargosAviso_Load);
            this.Shown += new System.EventHandler(this.FrmCargosAviso_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmCargosAviso_KeyUp);
            this.Resize += new System.EventHandler(this.FrmCargosAviso_Resize);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMaterial)).EndInit();
            this.contextMenuStripmaterial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_Materiales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panelMateriales.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtcantmaterial.Properties)).EndInit();
            this.panel26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtpreciomaterial.Properties)).EndInit();
            this.panel32.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.panel35.ResumeLayout(false);
            this.panel36.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaMaterial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaMaterial.Properties)).EndInit();
            this.panel37.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtalmacenMaterial.Properties)).EndInit();
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            this.panel39.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtCodArtMaterial.Properties)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlManoObra)).EndInit();
            this.contextMenuStripmano.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_ManoObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewManoObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.panelBotoneraManoObra.ResumeLayout(false);
            this.panel40.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobraCant.Properties)).EndInit();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobraprecio.Properties)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobrafecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobrafecha.Properties)).EndInit();
            this.panel99.ResumeLayout(false);
            this.panel99.PerformLayout();
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobraemp.Properties)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMaquinaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Maquinaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaquinaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panelmaquinaria.ResumeLayout(false);
            this.panel41.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editmaquinariacantidad.Properties)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtmaquinariaprecio.Properties)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editfechamaquinaria.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfechamaquinaria.Properties)).EndInit();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtmaquinariacod.Properties)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGasto)).EndInit();
            this.contextMenuStripgasto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_Gastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewgasto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panelGasto.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtcantgasto.Properties)).EndInit();
            this.panel23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtpreciogasto.Properties)).EndInit();
            this.panel24.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtfechagasto.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechagasto.Properties)).EndInit();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtgastocod.Properties)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTercero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Terceros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTercero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            this.panelTercero.ResumeLayout(false);
            this.panel43.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtterceroCant.Properties)).EndInit();
            this.panel44.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtterceroprecio.Properties)).EndInit();
            this.panel45.ResumeLayout(false);
            this.panel46.ResumeLayout(false);
            this.panel47.ResumeLayout(false);
            this.panel48.ResumeLayout(false);
            this.panel49.ResumeLayout(false);
            this.panel49.PerformLayout();
            this.panel50.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edttercerofecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edttercerofecha.Properties)).EndInit();
            this.panel51.ResumeLayout(false);
            this.panel51.PerformLayout();
            this.panel52.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edttercerocod.Properties)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
