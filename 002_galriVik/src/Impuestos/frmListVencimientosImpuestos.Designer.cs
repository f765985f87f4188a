using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.Impuestos
{
    partial class frmListVencimientosImpuestos
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label13;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListVencimientosImpuestos));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            this.eRP_FAMILIABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btncreacuotas = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbttTabla = new System.Windows.Forms.ToolStripButton();
            this.BtnElimina = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnpagar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.btnvista = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnrefresca = new System.Windows.Forms.ToolStripButton();
            this.rejillaintereses = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVencimientosNominaCollection1 = new BusinessObjects.ErpVencimientosNominaCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdVen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroVen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaLibramiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoMovimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNominaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemesaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContabilizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoVenci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIVAImpSoportado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIVAImpRepercutido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIVAPeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIVAEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIRPFFacturaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRESTPrestamoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRESTImpAmorti = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRESTImpInteres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRESTImpPorcent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRESTSaldoPdte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.paneldatos = new System.Windows.Forms.Panel();
            this.cmbtipo = new System.Windows.Forms.ComboBox();
            this.lbltipoapunte = new DevExpress.XtraEditors.LabelControl();
            this.edtimporte = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtfpago = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkpagado = new System.Windows.Forms.CheckBox();
            this.tObs = new System.Windows.Forms.TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtfecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.edtfvenci = new DevExpress.XtraEditors.DateEdit();
            this.panelPrestamo = new System.Windows.Forms.Panel();
            this.edtsaldo = new DevExpress.XtraEditors.CalcEdit();
            this.edtimpinteres = new DevExpress.XtraEditors.CalcEdit();
            this.edtporcent = new DevExpress.XtraEditors.CalcEdit();
            this.edtamorti = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelIva = new System.Windows.Forms.Panel();
            this.edtejercicio = new DevExpress.XtraEditors.CalcEdit();
            this.edtperiodo = new DevExpress.XtraEditors.CalcEdit();
            this.edtsoportado = new DevExpress.XtraEditors.CalcEdit();
            this.edtrepercu = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnexporta = new System.Windows.Forms.ToolStripButton();
            label13 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).BeginInit();
            this.eRP_FAMILIABindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rejillaintereses)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.paneldatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtimporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfpago.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfpago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfvenci.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfvenci.Properties)).BeginInit();
            this.panelPrestamo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtsaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtimpinteres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtporcent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtamorti.Properties)).BeginInit();
            this.panelIva.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtejercicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtperiodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtsoportado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtrepercu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new System.Drawing.Point(9, 54);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(93, 13);
            label13.TabIndex = 138;
            label13.Text = "Observaciones:";
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.rejillaintereses);
            this.gradientPanel1.Controls.Add(this.paneldatos);
            this.gradientPanel1.Controls.Add(this.eRP_FAMILIABindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(941, 505);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FAMILIABindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.paneldatos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.rejillaintereses, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(941, 33);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(941, 505);
            // 
            // eRP_FAMILIABindingNavigator
            // 
            this.eRP_FAMILIABindingNavigator.AddNewItem = null;
            this.eRP_FAMILIABindingNavigator.CountItem = null;
            this.eRP_FAMILIABindingNavigator.DeleteItem = null;
            this.eRP_FAMILIABindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FAMILIABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.toolStripSeparator1,
            this.btncreacuotas,
            this.toolStripSeparator2,
            this.tsbttTabla,
            this.BtnElimina,
            this.toolStripSeparator3,
            this.btnpagar,
            this.bSalir,
            this.btnacepta,
            this.btncancela,
            this.btnvista,
            this.btnrefresca,
            this.btnexporta});
            this.eRP_FAMILIABindingNavigator.Location = new System.Drawing.Point(0, 466);
            this.eRP_FAMILIABindingNavigator.MoveFirstItem = null;
            this.eRP_FAMILIABindingNavigator.MoveLastItem = null;
            this.eRP_FAMILIABindingNavigator.MoveNextItem = null;
            this.eRP_FAMILIABindingNavigator.MovePreviousItem = null;
            this.eRP_FAMILIABindingNavigator.Name = "eRP_FAMILIABindingNavigator";
            this.eRP_FAMILIABindingNavigator.PositionItem = null;
            this.eRP_FAMILIABindingNavigator.Size = new System.Drawing.Size(941, 39);
            this.eRP_FAMILIABindingNavigator.TabIndex = 100;
            this.eRP_FAMILIABindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(71, 36);
            this.bindingNavigatorAddNewItem.Text = " Nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // btncreacuotas
            // 
            this.btncreacuotas.Image = Resource32.accessories_text_editor;
            this.btncreacuotas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncreacuotas.Name = "btncreacuotas";
            this.btncreacuotas.Size = new System.Drawing.Size(197, 36);
            this.btncreacuotas.Text = "Creación automática de  cuotas ";
            this.btncreacuotas.Visible = false;
            this.btncreacuotas.Click += new System.EventHandler(this.btncreacuotas_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbttTabla
            // 
            this.tsbttTabla.Image = Resource22._1272916389_edit_list_icon22;
            this.tsbttTabla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbttTabla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbttTabla.Name = "tsbttTabla";
            this.tsbttTabla.Size = new System.Drawing.Size(63, 36);
            this.tsbttTabla.Text = "Editar";
            this.tsbttTabla.Click += new System.EventHandler(this.tsbttTabla_Click);
            // 
            // BtnElimina
            // 
            this.BtnElimina.Image = Resource32.user_trash_full;
            this.BtnElimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnElimina.Name = "BtnElimina";
            this.BtnElimina.Size = new System.Drawing.Size(70, 36);
            this.BtnElimina.Text = "Eliminar";
            this.BtnElimina.Click += new System.EventHandler(this.BtnElimina_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // btnpagar
            // 
            this.btnpagar.Image = Resource22._1272915333_reports_icon22;
            this.btnpagar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpagar.Name = "btnpagar";
            this.btnpagar.Size = new System.Drawing.Size(135, 36);
            this.btnpagar.Text = "Pagar Seleccionados";
            this.btnpagar.Click += new System.EventHandler(this.btnpagar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 36);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 36);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // btnvista
            // 
            this.btnvista.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.bSelector,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.btnvista.Image = Resource22.doc_flecha;
            this.btnvista.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnvista.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnvista.Name = "btnvista";
            this.btnvista.Size = new System.Drawing.Size(120, 36);
            this.btnvista.Text = "Opciones Vista";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // bSelector
            // 
            this.bSelector.Name = "bSelector";
            this.bSelector.Size = new System.Drawing.Size(189, 22);
            this.bSelector.Text = "Seleccionar columnas";
            this.bSelector.Click += new System.EventHandler(this.bSelector_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(189, 22);
            this.listaConfiguraciones.Text = "Cargar vista -->";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Visible = false;
            // 
            // btnrefresca
            // 
            this.btnrefresca.Image = Resource32.view_refresh;
            this.btnrefresca.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnrefresca.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnrefresca.Name = "btnrefresca";
            this.btnrefresca.Size = new System.Drawing.Size(124, 36);
            this.btnrefresca.Text = "Refrescar Datos";
            this.btnrefresca.Click += new System.EventHandler(this.btnrefresca_Click);
            // 
            // rejillaintereses
            // 
            this.rejillaintereses.ContextMenuStrip = this.contextMenuStrip1;
            this.rejillaintereses.DataSource = this.bindingSource1;
            this.rejillaintereses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rejillaintereses.Location = new System.Drawing.Point(0, 33);
            this.rejillaintereses.MainView = this.gridView1;
            this.rejillaintereses.Name = "rejillaintereses";
            this.rejillaintereses.Size = new System.Drawing.Size(941, 286);
            this.rejillaintereses.TabIndex = 101;
            this.rejillaintereses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(167, 26);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo.";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVencimientosNominaCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // erpVencimientosNominaCollection1
            // 
            this.erpVencimientosNominaCollection1.AllowDelete = true;
            this.erpVencimientosNominaCollection1.AllowEdit = true;
            this.erpVencimientosNominaCollection1.AllowNew = true;
            this.erpVencimientosNominaCollection1.EnableHierarchicalBinding = true;
            this.erpVencimientosNominaCollection1.Filter = "";
            this.erpVencimientosNominaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVencimientosNominaCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdVen,
            this.colNumeroVen,
            this.colFechaLibramiento,
            this.colFechaVencimiento,
            this.colTipoMovimiento,
            this.colImporte,
            this.colNominaFk,
            this.colPagado,
            this.colRemesaFk,
            this.colObservaciones,
            this.colContabilizado,
            this.colTipoVenci,
            this.colIVAImpSoportado,
            this.colIVAImpRepercutido,
            this.colIVAPeriodo,
            this.colIVAEjercicio,
            this.colIRPFFacturaFk,
            this.colPRESTPrestamoFk,
            this.colPRESTImpAmorti,
            this.colPRESTImpInteres,
            this.colPRESTImpPorcent,
            this.colPRESTSaldoPdte,
            this.colFechaPago});
            this.gridView1.GridControl = this.rejillaintereses;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            // 
            // colIdVen
            // 
            this.colIdVen.FieldName = "IdVen";
            this.colIdVen.Name = "colIdVen";
            // 
            // colNumeroVen
            // 
            this.colNumeroVen.FieldName = "NumeroVen";
            this.colNumeroVen.Name = "colNumeroVen";
            // 
            // colFechaLibramiento
            // 
            this.colFechaLibramiento.Caption = "F. Libra";
            this.colFechaLibramiento.FieldName = "FechaLibramiento";
            this.colFechaLibramiento.Name = "colFechaLibramiento";
            this.colFechaLibramiento.Visible = true;
            this.colFechaLibramiento.VisibleIndex = 0;
            this.colFechaLibramiento.Width = 66;
            // 
            // colFechaVencimiento
            // 
            this.colFechaVencimiento.Caption = "F. Venci";
            this.colFechaVencimiento.FieldName = "FechaVencimiento";
            this.colFechaVencimiento.Name = "colFechaVencimiento";
            this.colFechaVencimiento.Visible = true;
            this.colFechaVencimiento.VisibleIndex = 1;
            this.colFechaVencimiento.Width = 66;
            // 
            // colTipoMovimiento
            // 
            this.colTipoMovimiento.FieldName = "TipoMovimiento";
            this.colTipoMovimiento.Name = "colTipoMovimiento";
            // 
            // colImporte
            // 
            this.colImporte.Caption = "Importe";
            this.colImporte.FieldName = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", "{0:n2}", "IMP")});
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 3;
            this.colImporte.Width = 53;
            // 
            // colNominaFk
            // 
            this.colNominaFk.FieldName = "NominaFk";
            this.colNominaFk.Name = "colNominaFk";
            // 
            // colPagado
            // 
            this.colPagado.FieldName = "Pagado";
            this.colPagado.Name = "colPagado";
            this.colPagado.Visible = true;
            this.colPagado.VisibleIndex = 4;
            this.colPagado.Width = 53;
            // 
            // colRemesaFk
            // 
            this.colRemesaFk.FieldName = "RemesaFk";
            this.colRemesaFk.Name = "colRemesaFk";
            // 
            // colObservaciones
            // 
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.Visible = true;
            this.colObservaciones.VisibleIndex = 2;
            this.colObservaciones.Width = 201;
            // 
            // colContabilizado
            // 
            this.colContabilizado.FieldName = "Contabilizado";
            this.colContabilizado.Name = "colContabilizado";
            // 
            // colTipoVenci
            // 
            this.colTipoVenci.FieldName = "TipoVenci";
            this.colTipoVenci.Name = "colTipoVenci";
            // 
            // colIVAImpSoportado
            // 
            this.colIVAImpSoportado.Caption = "Iva Soportado";
            this.colIVAImpSoportado.FieldName = "IVAImpSoportado";
            this.colIVAImpSoportado.Name = "colIVAImpSoportado";
            this.colIVAImpSoportado.Visible = true;
            this.colIVAImpSoportado.VisibleIndex = 6;
            this.colIVAImpSoportado.Width = 53;
            // 
            // colIVAImpRepercutido
            // 
            this.colIVAImpRepercutido.Caption = "Iva Repercutido";
            this.colIVAImpRepercutido.FieldName = "IVAImpRepercutido";
            this.colIVAImpRepercutido.Name = "colIVAImpRepercutido";
            this.colIVAImpRepercutido.Visible = true;
            this.colIVAImpRepercutido.VisibleIndex = 7;
            this.colIVAImpRepercutido.Width = 53;
            // 
            // colIVAPeriodo
            // 
            this.colIVAPeriodo.Caption = "Periodo";
            this.colIVAPeriodo.FieldName = "IVAPeriodo";
            this.colIVAPeriodo.Name = "colIVAPeriodo";
            this.colIVAPeriodo.Visible = true;
            this.colIVAPeriodo.VisibleIndex = 8;
            this.colIVAPeriodo.Width = 53;
            // 
            // colIVAEjercicio
            // 
            this.colIVAEjercicio.Caption = "Ejercicio";
            this.colIVAEjercicio.FieldName = "IVAEjercicio";
            this.colIVAEjercicio.Name = "colIVAEjercicio";
            this.colIVAEjercicio.Visible = true;
            this.colIVAEjercicio.VisibleIndex = 9;
            this.colIVAEjercicio.Width = 53;
            // 
            // colIRPFFacturaFk
            // 
            this.colIRPFFacturaFk.FieldName = "IRPFFacturaFk";
            this.colIRPFFacturaFk.Name = "colIRPFFacturaFk";
            // 
            // colPRESTPrestamoFk
            // 
            this.colPRESTPrestamoFk.FieldName = "PRESTPrestamoFk";
            this.colPRESTPrestamoFk.Name = "colPRESTPrestamoFk";
            // 
            // colPRESTImpAmorti
            // 
            this.colPRESTImpAmorti.Caption = "Imp. Amorti";
            this.colPRESTImpAmorti.FieldName = "PRESTImpAmorti";
            this.colPRESTImpAmorti.Name = "colPRESTImpAmorti";
            this.colPRESTImpAmorti.Visible = true;
            this.colPRESTImpAmorti.VisibleIndex = 10;
            this.colPRESTImpAmorti.Width = 53;
            // 
            // colPRESTImpInteres
            // 
            this.colPRESTImpInteres.Caption = "Imp. Intereses";
            this.colPRESTImpInteres.FieldName = "PRESTImpInteres";
            this.colPRESTImpInteres.Name = "colPRESTImpInteres";
            this.colPRESTImpInteres.Visible = true;
            this.colPRESTImpInteres.VisibleIndex = 11;
            this.colPRESTImpInteres.Width = 53;
            // 
            // colPRESTImpPorcent
            // 
            this.colPRESTImpPorcent.Caption = "% Interés";
            this.colPRESTImpPorcent.FieldName = "PRESTImpPorcent";
            this.colPRESTImpPorcent.Name = "colPRESTImpPorcent";
            this.colPRESTImpPorcent.Visible = true;
            this.colPRESTImpPorcent.VisibleIndex = 12;
            this.colPRESTImpPorcent.Width = 53;
            // 
            // colPRESTSaldoPdte
            // 
            this.colPRESTSaldoPdte.Caption = "Saldo Pdte.";
            this.colPRESTSaldoPdte.FieldName = "PRESTSaldoPdte";
            this.colPRESTSaldoPdte.Name = "colPRESTSaldoPdte";
            this.colPRESTSaldoPdte.Visible = true;
            this.colPRESTSaldoPdte.VisibleIndex = 13;
            this.colPRESTSaldoPdte.Width = 61;
            // 
            // colFechaPago
            // 
            this.colFechaPago.Caption = "Fecha Pago";
            this.colFechaPago.FieldName = "FechaPago";
            this.colFechaPago.Name = "colFechaPago";
            this.colFechaPago.Visible = true;
            this.colFechaPago.VisibleIndex = 5;
            this.colFechaPago.Width = 53;
            // 
            // paneldatos
            // 
            this.paneldatos.Controls.Add(this.cmbtipo);
            this.paneldatos.Controls.Add(this.lbltipoapunte);
            this.paneldatos.Controls.Add(this.edtimporte);
            this.paneldatos.Controls.Add(this.labelControl2);
            this.paneldatos.Controls.Add(this.edtfpago);
            this.paneldatos.Controls.Add(this.labelControl1);
            this.paneldatos.Controls.Add(this.chkpagado);
            this.paneldatos.Controls.Add(label13);
            this.paneldatos.Controls.Add(this.tObs);
            this.paneldatos.Controls.Add(this.labelControl6);
            this.paneldatos.Controls.Add(this.edtfecha);
            this.paneldatos.Controls.Add(this.labelControl7);
            this.paneldatos.Controls.Add(this.edtfvenci);
            this.paneldatos.Controls.Add(this.panelPrestamo);
            this.paneldatos.Controls.Add(this.panelIva);
            this.paneldatos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.paneldatos.Location = new System.Drawing.Point(0, 319);
            this.paneldatos.Name = "paneldatos";
            this.paneldatos.Size = new System.Drawing.Size(941, 147);
            this.paneldatos.TabIndex = 103;
            // 
            // cmbtipo
            // 
            this.cmbtipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtipo.FormattingEnabled = true;
            this.cmbtipo.Items.AddRange(new object[] {
            "Seg. Social Empleado",
            "Seg. Social Empresa",
            "Seg. Social Autónomo"});
            this.cmbtipo.Location = new System.Drawing.Point(346, 28);
            this.cmbtipo.Name = "cmbtipo";
            this.cmbtipo.Size = new System.Drawing.Size(121, 21);
            this.cmbtipo.TabIndex = 145;
            // 
            // lbltipoapunte
            // 
            this.lbltipoapunte.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbltipoapunte.Location = new System.Drawing.Point(346, 9);
            this.lbltipoapunte.Name = "lbltipoapunte";
            this.lbltipoapunte.Size = new System.Drawing.Size(85, 13);
            this.lbltipoapunte.TabIndex = 144;
            this.lbltipoapunte.Text = "Tipo de Apunte";
            // 
            // edtimporte
            // 
            this.edtimporte.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Importe", true));
            this.edtimporte.Location = new System.Drawing.Point(565, 92);
            this.edtimporte.Name = "edtimporte";
            this.edtimporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtimporte.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtimporte.Properties.Mask.EditMask = "c2";
            this.edtimporte.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtimporte.Properties.NullText = "0,00 €";
            this.edtimporte.Properties.Precision = 2;
            this.edtimporte.Size = new System.Drawing.Size(100, 20);
            this.edtimporte.TabIndex = 143;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(565, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(93, 13);
            this.labelControl2.TabIndex = 142;
            this.labelControl2.Text = "Importe a Pagar";
            // 
            // edtfpago
            // 
            this.edtfpago.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FechaPago", true));
            this.edtfpago.EditValue = null;
            this.edtfpago.Enabled = false;
            this.edtfpago.Location = new System.Drawing.Point(425, 92);
            this.edtfpago.Name = "edtfpago";
            this.edtfpago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfpago.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfpago.Size = new System.Drawing.Size(113, 20);
            this.edtfpago.TabIndex = 141;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(425, 73);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 13);
            this.labelControl1.TabIndex = 140;
            this.labelControl1.Text = "Fecha Pago ";
            // 
            // chkpagado
            // 
            this.chkpagado.AutoSize = true;
            this.chkpagado.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkpagado.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Pagado", true));
            this.chkpagado.Enabled = false;
            this.chkpagado.Location = new System.Drawing.Point(476, 53);
            this.chkpagado.Name = "chkpagado";
            this.chkpagado.Size = new System.Drawing.Size(62, 17);
            this.chkpagado.TabIndex = 139;
            this.chkpagado.Tag = "";
            this.chkpagado.Text = "Pagado";
            this.chkpagado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkpagado.UseVisualStyleBackColor = true;
            // 
            // tObs
            // 
            this.tObs.BackColor = System.Drawing.SystemColors.Info;
            this.tObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Observaciones", true));
            this.tObs.Location = new System.Drawing.Point(12, 70);
            this.tObs.MaxLength = 250;
            this.tObs.Multiline = true;
            this.tObs.Name = "tObs";
            this.tObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tObs.Size = new System.Drawing.Size(395, 74);
            this.tObs.TabIndex = 2;
            this.tObs.Tag = "M";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Location = new System.Drawing.Point(12, 9);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(124, 13);
            this.labelControl6.TabIndex = 135;
            this.labelControl6.Text = "Fecha de Libramiento ";
            // 
            // edtfecha
            // 
            this.edtfecha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FechaLibramiento", true));
            this.edtfecha.EditValue = null;
            this.edtfecha.Location = new System.Drawing.Point(12, 28);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfecha.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfecha.Size = new System.Drawing.Size(113, 20);
            this.edtfecha.TabIndex = 0;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Location = new System.Drawing.Point(178, 9);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(126, 13);
            this.labelControl7.TabIndex = 136;
            this.labelControl7.Text = "Fecha de Vencimiento ";
            // 
            // edtfvenci
            // 
            this.edtfvenci.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FechaVencimiento", true));
            this.edtfvenci.EditValue = null;
            this.edtfvenci.Location = new System.Drawing.Point(178, 28);
            this.edtfvenci.Name = "edtfvenci";
            this.edtfvenci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfvenci.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfvenci.Size = new System.Drawing.Size(113, 20);
            this.edtfvenci.TabIndex = 1;
            // 
            // panelPrestamo
            // 
            this.panelPrestamo.Controls.Add(this.edtsaldo);
            this.panelPrestamo.Controls.Add(this.edtimpinteres);
            this.panelPrestamo.Controls.Add(this.edtporcent);
            this.panelPrestamo.Controls.Add(this.edtamorti);
            this.panelPrestamo.Controls.Add(this.labelControl10);
            this.panelPrestamo.Controls.Add(this.labelControl9);
            this.panelPrestamo.Controls.Add(this.labelControl8);
            this.panelPrestamo.Controls.Add(this.labelControl5);
            this.panelPrestamo.Location = new System.Drawing.Point(674, 6);
            this.panelPrestamo.Name = "panelPrestamo";
            this.panelPrestamo.Size = new System.Drawing.Size(255, 136);
            this.panelPrestamo.TabIndex = 4;
            // 
            // edtsaldo
            // 
            this.edtsaldo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PRESTSaldoPdte", true));
            this.edtsaldo.Enabled = false;
            this.edtsaldo.Location = new System.Drawing.Point(141, 98);
            this.edtsaldo.Name = "edtsaldo";
            this.edtsaldo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtsaldo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtsaldo.Properties.Mask.EditMask = "c2";
            this.edtsaldo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtsaldo.Properties.NullText = "0,00 €";
            this.edtsaldo.Properties.Precision = 2;
            this.edtsaldo.Size = new System.Drawing.Size(100, 20);
            this.edtsaldo.TabIndex = 154;
            // 
            // edtimpinteres
            // 
            this.edtimpinteres.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PRESTImpInteres", true));
            this.edtimpinteres.Location = new System.Drawing.Point(141, 69);
            this.edtimpinteres.Name = "edtimpinteres";
            this.edtimpinteres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtimpinteres.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtimpinteres.Properties.Mask.EditMask = "c2";
            this.edtimpinteres.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtimpinteres.Properties.NullText = "0,00 €";
            this.edtimpinteres.Properties.Precision = 2;
            this.edtimpinteres.Size = new System.Drawing.Size(100, 20);
            this.edtimpinteres.TabIndex = 153;
            this.edtimpinteres.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtimpinteres_KeyUp);
            // 
            // edtporcent
            // 
            this.edtporcent.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PRESTImpPorcent", true));
            this.edtporcent.Location = new System.Drawing.Point(191, 42);
            this.edtporcent.Name = "edtporcent";
            this.edtporcent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtporcent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtporcent.Properties.Mask.EditMask = "n2";
            this.edtporcent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtporcent.Properties.NullText = "0,00";
            this.edtporcent.Properties.Precision = 2;
            this.edtporcent.Size = new System.Drawing.Size(50, 20);
            this.edtporcent.TabIndex = 152;
            // 
            // edtamorti
            // 
            this.edtamorti.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PRESTImpAmorti", true));
            this.edtamorti.Location = new System.Drawing.Point(141, 16);
            this.edtamorti.Name = "edtamorti";
            this.edtamorti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.edtamorti.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtamorti.Properties.Mask.EditMask = "c2";
            this.edtamorti.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtamorti.Properties.NullText = "0,00 €";
            this.edtamorti.Properties.Precision = 2;
            this.edtamorti.Size = new System.Drawing.Size(100, 20);
            this.edtamorti.TabIndex = 151;
            this.edtamorti.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtamorti_KeyUp);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Location = new System.Drawing.Point(8, 101);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(97, 13);
            this.labelControl10.TabIndex = 149;
            this.labelControl10.Text = "Saldo Pendiente :";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Location = new System.Drawing.Point(8, 45);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(77, 13);
            this.labelControl9.TabIndex = 147;
            this.labelControl9.Text = "% Intereses :";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Location = new System.Drawing.Point(8, 72);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(111, 13);
            this.labelControl8.TabIndex = 145;
            this.labelControl8.Text = "Importe Intereses :";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Location = new System.Drawing.Point(8, 19);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(117, 13);
            this.labelControl5.TabIndex = 143;
            this.labelControl5.Text = "Importe Amotizado :";
            // 
            // panelIva
            // 
            this.panelIva.Controls.Add(this.edtejercicio);
            this.panelIva.Controls.Add(this.edtperiodo);
            this.panelIva.Controls.Add(this.edtsoportado);
            this.panelIva.Controls.Add(this.edtrepercu);
            this.panelIva.Controls.Add(this.labelControl12);
            this.panelIva.Controls.Add(this.labelControl11);
            this.panelIva.Controls.Add(this.labelControl4);
            this.panelIva.Controls.Add(this.labelControl3);
            this.panelIva.Location = new System.Drawing.Point(682, 9);
            this.panelIva.Name = "panelIva";
            this.panelIva.Size = new System.Drawing.Size(244, 128);
            this.panelIva.TabIndex = 10;
            // 
            // edtejercicio
            // 
            this.edtejercicio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IVAEjercicio", true));
            this.edtejercicio.Location = new System.Drawing.Point(183, 102);
            this.edtejercicio.Name = "edtejercicio";
            this.edtejercicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.edtejercicio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtejercicio.Properties.Mask.EditMask = "n0";
            this.edtejercicio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtejercicio.Properties.MaxLength = 4;
            this.edtejercicio.Properties.NullText = "0";
            this.edtejercicio.Properties.Precision = 2;
            this.edtejercicio.Size = new System.Drawing.Size(44, 20);
            this.edtejercicio.TabIndex = 153;
            // 
            // edtperiodo
            // 
            this.edtperiodo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IVAPeriodo", true));
            this.edtperiodo.Location = new System.Drawing.Point(183, 76);
            this.edtperiodo.Name = "edtperiodo";
            this.edtperiodo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.edtperiodo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtperiodo.Properties.Mask.EditMask = "n0";
            this.edtperiodo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtperiodo.Properties.MaxLength = 2;
            this.edtperiodo.Properties.NullText = "0";
            this.edtperiodo.Properties.Precision = 2;
            this.edtperiodo.Size = new System.Drawing.Size(44, 20);
            this.edtperiodo.TabIndex = 152;
            // 
            // edtsoportado
            // 
            this.edtsoportado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IVAImpSoportado", true));
            this.edtsoportado.Location = new System.Drawing.Point(127, 50);
            this.edtsoportado.Name = "edtsoportado";
            this.edtsoportado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.edtsoportado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtsoportado.Properties.Mask.EditMask = "c2";
            this.edtsoportado.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtsoportado.Properties.NullText = "0,00 €";
            this.edtsoportado.Properties.Precision = 2;
            this.edtsoportado.Size = new System.Drawing.Size(100, 20);
            this.edtsoportado.TabIndex = 151;
            this.edtsoportado.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtsoportado_KeyUp);
            // 
            // edtrepercu
            // 
            this.edtrepercu.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IVAImpRepercutido", true));
            this.edtrepercu.Location = new System.Drawing.Point(127, 19);
            this.edtrepercu.Name = "edtrepercu";
            this.edtrepercu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.edtrepercu.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtrepercu.Properties.Mask.EditMask = "c2";
            this.edtrepercu.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtrepercu.Properties.NullText = "0,00 €";
            this.edtrepercu.Properties.Precision = 2;
            this.edtrepercu.Size = new System.Drawing.Size(100, 20);
            this.edtrepercu.TabIndex = 150;
            this.edtrepercu.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtrepercu_KeyUp);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Location = new System.Drawing.Point(3, 105);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(53, 13);
            this.labelControl12.TabIndex = 149;
            this.labelControl12.Text = "Ejercicio :";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Location = new System.Drawing.Point(3, 79);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(62, 13);
            this.labelControl11.TabIndex = 148;
            this.labelControl11.Text = "Trimestre :";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Location = new System.Drawing.Point(3, 52);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(87, 13);
            this.labelControl4.TabIndex = 146;
            this.labelControl4.Text = "Iva Soportado :";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(3, 22);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(97, 13);
            this.labelControl3.TabIndex = 145;
            this.labelControl3.Text = "Iva Repercutido :";
            // 
            // btnexporta
            // 
            this.btnexporta.Image = Resource22.x_office_spreadsheet;
            this.btnexporta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnexporta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnexporta.Name = "btnexporta";
            this.btnexporta.Size = new System.Drawing.Size(119, 26);
            this.btnexporta.Text = "Exportar a Excell";
            this.btnexporta.Click += new System.EventHandler(this.btnexporta_Click);
            // 
            // frmListVencimientosImpuestos
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(941, 505);
            this.Name = "frmListVencimientosImpuestos";
            this.Text = "Listado de Vencimientos";
            this.Load += new System.EventHandler(this.frmListVencimientosImpuestos_Load);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).EndInit();
            this.eRP_FAMILIABindingNavigator.ResumeLayout(false);
            this.eRP_FAMILIABindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rejillaintereses)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.paneldatos.ResumeLayout(false);
            this.paneldatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtimporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfpago.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfpago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfvenci.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfvenci.Properties)).EndInit();
            this.panelPrestamo.ResumeLayout(false);
            this.panelPrestamo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtsaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtimpinteres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtporcent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtamorti.Properties)).EndInit();
            this.panelIva.ResumeLayout(false);
            this.panelIva.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtejercicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtperiodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtsoportado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtrepercu.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BusinessObjects.ErpVencimientosNomina select;
        private System.Windows.Forms.BindingNavigator eRP_FAMILIABindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbttTabla;
        private System.Windows.Forms.ToolStripButton BtnElimina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private DevExpress.XtraGrid.GridControl rejillaintereses;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel paneldatos;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit edtfecha;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit edtfvenci;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit edtfpago;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.CheckBox chkpagado;
        private System.Windows.Forms.TextBox tObs;
        private System.Windows.Forms.Panel panelPrestamo;
        private System.Windows.Forms.Panel panelIva;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private BusinessObjects.ErpVencimientosNominaCollection erpVencimientosNominaCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private List<TiendaComun.Enumerados.Tipos_Vencimientos> Tipo_Venci = new List<TiendaComun.Enumerados.Tipos_Vencimientos>();
        private DevExpress.XtraGrid.Columns.GridColumn colIdVen;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroVen;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaLibramiento;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaVencimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoMovimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colNominaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPagado;
        private DevExpress.XtraGrid.Columns.GridColumn colRemesaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colContabilizado;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoVenci;
        private DevExpress.XtraGrid.Columns.GridColumn colIVAImpSoportado;
        private DevExpress.XtraGrid.Columns.GridColumn colIVAImpRepercutido;
        private DevExpress.XtraGrid.Columns.GridColumn colIVAPeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn colIVAEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colIRPFFacturaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPRESTPrestamoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPRESTImpAmorti;
        private DevExpress.XtraGrid.Columns.GridColumn colPRESTImpInteres;
        private DevExpress.XtraGrid.Columns.GridColumn colPRESTImpPorcent;
        private DevExpress.XtraGrid.Columns.GridColumn colPRESTSaldoPdte;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaPago;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CalcEdit edtimporte;
        private DevExpress.XtraEditors.CalcEdit edtsaldo;
        private DevExpress.XtraEditors.CalcEdit edtimpinteres;
        private DevExpress.XtraEditors.CalcEdit edtporcent;
        private DevExpress.XtraEditors.CalcEdit edtamorti;
        private DevExpress.XtraEditors.CalcEdit edtejercicio;
        private DevExpress.XtraEditors.CalcEdit edtperiodo;
        private DevExpress.XtraEditors.CalcEdit edtsoportado;
        private DevExpress.XtraEditors.CalcEdit edtrepercu;
        private ToolStripButton btnpagar;
        private ComboBox cmbtipo;
        private DevExpress.XtraEditors.LabelControl lbltipoapunte;
        private String texto_Observa = "";
        private int id_prestamo;
        private decimal suma = 0;
        private ToolStripButton btncreacuotas;
        private ToolStripDropDownButton btnvista;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem bSelector;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private ToolStripButton btnrefresca;
        private ToolStripButton btnexporta;
    }
}
