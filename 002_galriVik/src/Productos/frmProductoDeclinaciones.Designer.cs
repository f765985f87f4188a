using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;

using TiendaNegocio;
using TiendaComun;
using BusinessObjects;

namespace galriVik.Productos
{
    public partial class frmProductoDeclinaciones
    {
        private System.ComponentModel.IContainer components = null;

        #region operaciones con los controles
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label producto_desc_largaLabel;
            this.components = new System.ComponentModel.Container();
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescripcionMarca = new DevExpress.XtraEditors.TextEdit();
            this.txtDescripcionSeccion = new DevExpress.XtraEditors.TextEdit();
            this.txtDescripcionMaterialInmaterial = new DevExpress.XtraEditors.TextEdit();
            this.txtDescripcionIVA = new DevExpress.XtraEditors.TextEdit();
            this.txtDescripcionProveedor = new DevExpress.XtraEditors.TextEdit();
            this.txtDescripcionFamilia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtPropiedades = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtTipoAprovisionamiento = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodMarca = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodSeccion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodMaterialInmaterial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodigoIVA = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodProveedor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodFamilia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPage2 = new DevExpress.XtraWizard.WizardPage();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.eliminarElNodoSeleccionadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtVariaciones = new System.Windows.Forms.TextBox();
            this.cmbPropiedadesDisponibles = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAnadirValores = new DevExpress.XtraEditors.SimpleButton();
            this.wizardPage3 = new DevExpress.XtraWizard.WizardPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMV1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPVP1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMV2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPVP2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMV3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPVP3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoBarras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.refProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UnidadMedida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CantidadUnidadMedida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wizardPage4 = new DevExpress.XtraWizard.WizardPage();
            this.producto_desc_largaRichTextBox = new System.Windows.Forms.RichTextBox();
            producto_desc_largaLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.wizardPage5 = new DevExpress.XtraWizard.WizardPage();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionSeccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionMaterialInmaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionFamilia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropiedades.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoAprovisionamiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodSeccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodMaterialInmaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodFamilia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).BeginInit();
            this.wizardPage2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPropiedadesDisponibles.Properties)).BeginInit();
            this.wizardPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.wizardPage4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.wizardPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // producto_desc_largaLabel
            // 
            producto_desc_largaLabel.AutoSize = true;
            producto_desc_largaLabel.Location = new System.Drawing.Point(3, 3);
            producto_desc_largaLabel.Name = "producto_desc_largaLabel";
            producto_desc_largaLabel.Size = new System.Drawing.Size(90, 13);
            producto_desc_largaLabel.TabIndex = 34;
            producto_desc_largaLabel.Text = "Descripción Web:";
            producto_desc_largaLabel.Visible = false;
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPage1);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPage2);
            this.wizardControl1.Controls.Add(this.wizardPage3);
            this.wizardControl1.Controls.Add(this.wizardPage4);
            this.wizardControl1.Controls.Add(this.wizardPage5);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPage1,
            this.wizardPage2,
            this.wizardPage3,
            this.wizardPage4,
            this.wizardPage5,
            this.completionWizardPage1});
            this.wizardControl1.Size = new System.Drawing.Size(1020, 513);
            this.wizardControl1.Text = "Crear productos con declinaciones";
            this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            this.wizardControl1.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_CancelClick);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.IntroductionText = "Este asistente te ayudará a simplicar la creación de productos con múltiples varia" +
    "ntes  como talla, color, dimensiones, ...";
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.ProceedText = "Para continuar, clic en Siguiente";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(803, 380);
            this.welcomeWizardPage1.Text = "Bienvenido al asistente para crear productos con variantes";
            // 
            // wizardPage1
            // 
            this.wizardPage1.Controls.Add(this.labelControl15);
            this.wizardPage1.Controls.Add(this.labelControl14);
            this.wizardPage1.Controls.Add(this.labelControl13);
            this.wizardPage1.Controls.Add(this.txtDescripcionMarca);
            this.wizardPage1.Controls.Add(this.txtDescripcionSeccion);
            this.wizardPage1.Controls.Add(this.txtDescripcionMaterialInmaterial);
            this.wizardPage1.Controls.Add(this.txtDescripcionIVA);
            this.wizardPage1.Controls.Add(this.txtDescripcionProveedor);
            this.wizardPage1.Controls.Add(this.txtDescripcionFamilia);
            this.wizardPage1.Controls.Add(this.labelControl10);
            this.wizardPage1.Controls.Add(this.txtPropiedades);
            this.wizardPage1.Controls.Add(this.labelControl9);
            this.wizardPage1.Controls.Add(this.txtTipoAprovisionamiento);
            this.wizardPage1.Controls.Add(this.labelControl8);
            this.wizardPage1.Controls.Add(this.txtCodMarca);
            this.wizardPage1.Controls.Add(this.labelControl7);
            this.wizardPage1.Controls.Add(this.txtCodSeccion);
            this.wizardPage1.Controls.Add(this.labelControl6);
            this.wizardPage1.Controls.Add(this.txtCodMaterialInmaterial);
            this.wizardPage1.Controls.Add(this.labelControl5);
            this.wizardPage1.Controls.Add(this.txtCodigoIVA);
            this.wizardPage1.Controls.Add(this.labelControl4);
            this.wizardPage1.Controls.Add(this.txtCodProveedor);
            this.wizardPage1.Controls.Add(this.labelControl3);
            this.wizardPage1.Controls.Add(this.txtCodFamilia);
            this.wizardPage1.Controls.Add(this.labelControl2);
            this.wizardPage1.Controls.Add(this.txtDescripcion);
            this.wizardPage1.Controls.Add(this.labelControl1);
            this.wizardPage1.Controls.Add(this.txtCodigo);
            this.wizardPage1.DescriptionText = "Introduce los datos comunes a todas las variaciones del producto";
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(988, 368);
            this.wizardPage1.Text = "Propiedades comunes a todas las variaciones";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(409, 352);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(170, 13);
            this.labelControl15.TabIndex = 56;
            this.labelControl15.Text = "Pulsa F12 para buscar en un campo";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(248, 226);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(74, 13);
            this.labelControl14.TabIndex = 55;
            this.labelControl14.Text = "Introduce 1 o 2";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(293, 18);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(264, 13);
            this.labelControl13.TabIndex = 54;
            this.labelControl13.Text = "Introduce la raíz común del código de producto raíz + *";
            // 
            // txtDescripcionMarca
            // 
            this.txtDescripcionMarca.Location = new System.Drawing.Point(248, 197);
            this.txtDescripcionMarca.Name = "txtDescripcionMarca";
            this.txtDescripcionMarca.Properties.ReadOnly = true;
            this.txtDescripcionMarca.Size = new System.Drawing.Size(214, 20);
            this.txtDescripcionMarca.TabIndex = 52;
            // 
            // txtDescripcionSeccion
            // 
            this.txtDescripcionSeccion.Location = new System.Drawing.Point(248, 171);
            this.txtDescripcionSeccion.Name = "txtDescripcionSeccion";
            this.txtDescripcionSeccion.Properties.ReadOnly = true;
            this.txtDescripcionSeccion.Size = new System.Drawing.Size(214, 20);
            this.txtDescripcionSeccion.TabIndex = 51;
            // 
            // txtDescripcionMaterialInmaterial
            // 
            this.txtDescripcionMaterialInmaterial.Location = new System.Drawing.Point(248, 145);
            this.txtDescripcionMaterialInmaterial.Name = "txtDescripcionMaterialInmaterial";
            this.txtDescripcionMaterialInmaterial.Properties.ReadOnly = true;
            this.txtDescripcionMaterialInmaterial.Size = new System.Drawing.Size(214, 20);
            this.txtDescripcionMaterialInmaterial.TabIndex = 50;
            // 
            // txtDescripcionIVA
            // 
            this.txtDescripcionIVA.Location = new System.Drawing.Point(248, 119);
            this.txtDescripcionIVA.Name = "txtDescripcionIVA";
            this.txtDescripcionIVA.Properties.ReadOnly = true;
            this.txtDescripcionIVA.Size = new System.Drawing.Size(214, 20);
            this.txtDescripcionIVA.TabIndex = 49;
            // 
            // txtDescripcionProveedor
            // 
            this.txtDescripcionProveedor.Location = new System.Drawing.Point(248, 93);
            this.txtDescripcionProveedor.Name = "txtDescripcionProveedor";
            this.txtDescripcionProveedor.Properties.ReadOnly = true;
            this.txtDescripcionProveedor.Size = new System.Drawing.Size(214, 20);
            this.txtDescripcionProveedor.TabIndex = 48;
            // 
            // txtDescripcionFamilia
            // 
            this.txtDescripcionFamilia.Location = new System.Drawing.Point(248, 67);
            this.txtDescripcionFamilia.Name = "txtDescripcionFamilia";
            this.txtDescripcionFamilia.Properties.ReadOnly = true;
            this.txtDescripcionFamilia.Size = new System.Drawing.Size(214, 20);
            this.txtDescripcionFamilia.TabIndex = 47;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(14, 252);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(167, 13);
            this.labelControl10.TabIndex = 46;
            this.labelControl10.Text = "Propiedades (separadas por coma)";
            // 
            // txtPropiedades
            // 
            this.txtPropiedades.Location = new System.Drawing.Point(187, 249);
            this.txtPropiedades.Name = "txtPropiedades";
            this.txtPropiedades.Size = new System.Drawing.Size(275, 20);
            this.txtPropiedades.TabIndex = 45;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(93, 226);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(88, 13);
            this.labelControl9.TabIndex = 44;
            this.labelControl9.Text = "Aprovisionamiento";
            // 
            // txtTipoAprovisionamiento
            // 
            this.txtTipoAprovisionamiento.Location = new System.Drawing.Point(187, 223);
            this.txtTipoAprovisionamiento.Name = "txtTipoAprovisionamiento";
            this.txtTipoAprovisionamiento.Size = new System.Drawing.Size(55, 20);
            this.txtTipoAprovisionamiento.TabIndex = 43;
            this.txtTipoAprovisionamiento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTipoAprovisionamiento_KeyUp);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(97, 200);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(84, 13);
            this.labelControl8.TabIndex = 42;
            this.labelControl8.Text = "Fabricante/Marca";
            // 
            // txtCodMarca
            // 
            this.txtCodMarca.Location = new System.Drawing.Point(187, 197);
            this.txtCodMarca.Name = "txtCodMarca";
            this.txtCodMarca.Size = new System.Drawing.Size(55, 20);
            this.txtCodMarca.TabIndex = 41;
            this.txtCodMarca.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCodMarca_KeyUp);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(72, 174);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(109, 13);
            this.labelControl7.TabIndex = 40;
            this.labelControl7.Text = "Departamento/Sección";
            // 
            // txtCodSeccion
            // 
            this.txtCodSeccion.Location = new System.Drawing.Point(187, 171);
            this.txtCodSeccion.Name = "txtCodSeccion";
            this.txtCodSeccion.Size = new System.Drawing.Size(55, 20);
            this.txtCodSeccion.TabIndex = 39;
            this.txtCodSeccion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCodSeccion_KeyUp);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(91, 148);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(90, 13);
            this.labelControl6.TabIndex = 38;
            this.labelControl6.Text = "Material/Inmaterial";
            // 
            // txtCodMaterialInmaterial
            // 
            this.txtCodMaterialInmaterial.Location = new System.Drawing.Point(187, 145);
            this.txtCodMaterialInmaterial.Name = "txtCodMaterialInmaterial";
            this.txtCodMaterialInmaterial.Size = new System.Drawing.Size(55, 20);
            this.txtCodMaterialInmaterial.TabIndex = 37;
            this.txtCodMaterialInmaterial.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCodMaterialInmaterial_KeyUp);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(157, 122);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(23, 13);
            this.labelControl5.TabIndex = 36;
            this.labelControl5.Text = "*IVA";
            // 
            // txtCodigoIVA
            // 
            this.txtCodigoIVA.Location = new System.Drawing.Point(187, 119);
            this.txtCodigoIVA.Name = "txtCodigoIVA";
            this.txtCodigoIVA.Size = new System.Drawing.Size(55, 20);
            this.txtCodigoIVA.TabIndex = 35;
            this.txtCodigoIVA.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCodigoIVA_KeyUp);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(137, 96);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(44, 13);
            this.labelControl4.TabIndex = 34;
            this.labelControl4.Text = "Provedor";
            // 
            // txtCodProveedor
            // 
            this.txtCodProveedor.Location = new System.Drawing.Point(187, 93);
            this.txtCodProveedor.Name = "txtCodProveedor";
            this.txtCodProveedor.Size = new System.Drawing.Size(55, 20);
            this.txtCodProveedor.TabIndex = 33;
            this.txtCodProveedor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCodProveedor_KeyUp);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(148, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 32;
            this.labelControl3.Text = "Familia";
            // 
            // txtCodFamilia
            // 
            this.txtCodFamilia.Location = new System.Drawing.Point(187, 67);
            this.txtCodFamilia.Name = "txtCodFamilia";
            this.txtCodFamilia.Size = new System.Drawing.Size(55, 20);
            this.txtCodFamilia.TabIndex = 31;
            this.txtCodFamilia.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCodFamilia_KeyUp);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(121, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 13);
            this.labelControl2.TabIndex = 30;
            this.labelControl2.Text = "*Descripción";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(187, 41);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(275, 20);
            this.txtDescripcion.TabIndex = 29;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(141, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(39, 13);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "*Código";
            // 
            // txtCodigo
            // 
            this.txtCodigo.EditValue = "";
            this.txtCodigo.Location = new System.Drawing.Point(187, 15);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(100, 20);
            this.txtCodigo.TabIndex = 27;
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.AllowBack = false;
            this.completionWizardPage1.AllowCancel = false;
            this.completionWizardPage1.AllowNext = false;
            this.completionWizardPage1.FinishText = "Pulse finalizar para cerrar el asistente";
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.ProceedText = "";
            this.completionWizardPage1.Size = new System.Drawing.Size(803, 380);
            this.completionWizardPage1.Text = "Finalizando";
            // 
            // wizardPage2
            // 
            this.wizardPage2.Controls.Add(this.labelControl12);
            this.wizardPage2.Controls.Add(this.labelControl11);
            this.wizardPage2.Controls.Add(this.treeView1);
            this.wizardPage2.Controls.Add(this.txtVariaciones);
            this.wizardPage2.Controls.Add(this.cmbPropiedadesDisponibles);
            this.wizardPage2.Controls.Add(this.btnAnadirValores);
            this.wizardPage2.DescriptionText = "Se crearán tantos productos como variaciones";
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Size = new System.Drawing.Size(988, 368);
            this.wizardPage2.Text = "Define todas las variaciones posibles";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(312, 14);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(101, 13);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "Árbol de variaciones:";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(10, 14);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(166, 13);
            this.labelControl11.TabIndex = 5;
            this.labelControl11.Text = "Lista de valores para la propiedad:";
            // 
            // treeView1
            // 
            this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeView1.Location = new System.Drawing.Point(312, 33);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(267, 332);
            this.treeView1.TabIndex = 4;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eliminarElNodoSeleccionadoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(233, 26);
            // 
            // eliminarElNodoSeleccionadoToolStripMenuItem
            // 
            this.eliminarElNodoSeleccionadoToolStripMenuItem.Name = "eliminarElNodoSeleccionadoToolStripMenuItem";
            this.eliminarElNodoSeleccionadoToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.eliminarElNodoSeleccionadoToolStripMenuItem.Text = "Eliminar el nodo seleccionado";
            this.eliminarElNodoSeleccionadoToolStripMenuItem.Click += new System.EventHandler(this.eliminarElNodoSeleccionadoToolStripMenuItem_Click);
            // 
            // txtVariaciones
            // 
            this.txtVariaciones.AcceptsReturn = true;
            this.txtVariaciones.Location = new System.Drawing.Point(10, 33);
            this.txtVariaciones.Multiline = true;
            this.txtVariaciones.Name = "txtVariaciones";
            this.txtVariaciones.Size = new System.Drawing.Size(291, 173);
            this.txtVariaciones.TabIndex = 3;
            this.txtVariaciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVariaciones_KeyDown);
            this.txtVariaciones.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVariaciones_KeyPress);
            this.txtVariaciones.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVariaciones_KeyUp);
            this.txtVariaciones.Validating += new System.ComponentModel.CancelEventHandler(this.txtVariaciones_Validating);
            // 
            // cmbPropiedadesDisponibles
            // 
            this.cmbPropiedadesDisponibles.Location = new System.Drawing.Point(182, 11);
            this.cmbPropiedadesDisponibles.Name = "cmbPropiedadesDisponibles";
            this.cmbPropiedadesDisponibles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPropiedadesDisponibles.Size = new System.Drawing.Size(119, 20);
            this.cmbPropiedadesDisponibles.TabIndex = 2;
            // 
            // btnAnadirValores
            // 
            this.btnAnadirValores.Location = new System.Drawing.Point(73, 324);
            this.btnAnadirValores.Name = "btnAnadirValores";
            this.btnAnadirValores.Size = new System.Drawing.Size(228, 23);
            this.btnAnadirValores.TabIndex = 1;
            this.btnAnadirValores.Text = "Añadir valores para la propiedad seleccionada";
            this.btnAnadirValores.Click += new System.EventHandler(this.btnAnadirValores_Click);
            // 
            // wizardPage3
            // 
            this.wizardPage3.Controls.Add(this.gridControl1);
            this.wizardPage3.DescriptionText = "Introduce el margen de cada tarifa de precios y el código de barras de cada model" +
    "o";
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.Size = new System.Drawing.Size(988, 368);
            this.wizardPage3.Text = "Datos particulares de cada modelo";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(3, 3);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1035, 362);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colModelo,
            this.colCosto,
            this.colMV1,
            this.colPVP1,
            this.colMV2,
            this.colPVP2,
            this.colMV3,
            this.colPVP3,
            this.colCodigoBarras,
            this.refProveedor,
            this.UnidadMedida,
            this.CantidadUnidadMedida});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colModelo
            // 
            this.colModelo.Caption = "Modelo/Variante";
            this.colModelo.FieldName = "colModelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.OptionsColumn.ReadOnly = true;
            this.colModelo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 0;
            this.colModelo.Width = 155;
            // 
            // colCosto
            // 
            this.colCosto.Caption = "Costo";
            this.colCosto.DisplayFormat.FormatString = "c4";
            this.colCosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCosto.FieldName = "colCosto";
            this.colCosto.Name = "colCosto";
            this.colCosto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colCosto.Visible = true;
            this.colCosto.VisibleIndex = 1;
            this.colCosto.Width = 73;
            // 
            // colMV1
            // 
            this.colMV1.Caption = "%Margen1";
            this.colMV1.DisplayFormat.FormatString = "0.00";
            this.colMV1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMV1.FieldName = "colMV1";
            this.colMV1.Name = "colMV1";
            this.colMV1.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colMV1.Visible = true;
            this.colMV1.VisibleIndex = 2;
            this.colMV1.Width = 65;
            // 
            // colPVP1
            // 
            this.colPVP1.Caption = "PVP1";
            this.colPVP1.DisplayFormat.FormatString = "c2";
            this.colPVP1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPVP1.FieldName = "colPVP1";
            this.colPVP1.Name = "colPVP1";
            this.colPVP1.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colPVP1.Visible = true;
            this.colPVP1.VisibleIndex = 6;
            // 
            // colMV2
            // 
            this.colMV2.Caption = "%Margen2";
            this.colMV2.DisplayFormat.FormatString = "0.00";
            this.colMV2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMV2.FieldName = "colMV2";
            this.colMV2.Name = "colMV2";
            this.colMV2.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colMV2.Visible = true;
            this.colMV2.VisibleIndex = 3;
            this.colMV2.Width = 65;
            // 
            // colPVP2
            // 
            this.colPVP2.Caption = "PVP2";
            this.colPVP2.DisplayFormat.FormatString = "c2";
            this.colPVP2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPVP2.FieldName = "colPVP2";
            this.colPVP2.Name = "colPVP2";
            this.colPVP2.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colPVP2.Visible = true;
            this.colPVP2.VisibleIndex = 7;
            // 
            // colMV3
            // 
            this.colMV3.Caption = "%Margen3";
            this.colMV3.DisplayFormat.FormatString = "0.00";
            this.colMV3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMV3.FieldName = "colMV3";
            this.colMV3.Name = "colMV3";
            this.colMV3.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colMV3.Visible = true;
            this.colMV3.VisibleIndex = 4;
            this.colMV3.Width = 65;
            // 
            // colPVP3
            // 
            this.colPVP3.Caption = "PVP3";
            this.colPVP3.DisplayFormat.FormatString = "c2";
            this.colPVP3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPVP3.FieldName = "colPVP3";
            this.colPVP3.Name = "colPVP3";
            this.colPVP3.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colPVP3.Visible = true;
            this.colPVP3.VisibleIndex = 8;
            // 
            // colCodigoBarras
            // 
            this.colCodigoBarras.Caption = "Codigo Barras";
            this.colCodigoBarras.FieldName = "colCodigoBarras";
            this.colCodigoBarras.Name = "colCodigoBarras";
            this.colCodigoBarras.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colCodigoBarras.Visible = true;
            this.colCodigoBarras.VisibleIndex = 5;
            this.colCodigoBarras.Width = 116;
            // 
            // refProveedor
            // 
            this.refProveedor.Caption = "refProveedor";
            this.refProveedor.FieldName = "colReferenciaProveedor";
            this.refProveedor.Name = "refProveedor";
            this.refProveedor.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.refProveedor.Visible = true;
            this.refProveedor.VisibleIndex = 9;
            // 
            // UnidadMedida
            // 
            this.UnidadMedida.Caption = "U.M.";
            this.UnidadMedida.FieldName = "colUnidadMedida";
            this.UnidadMedida.Name = "UnidadMedida";
            this.UnidadMedida.ToolTip = "Unidad de Medida (Kg,Litro,etc)";
            this.UnidadMedida.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.UnidadMedida.Visible = true;
            this.UnidadMedida.VisibleIndex = 10;
            // 
            // CantidadUnidadMedida
            // 
            this.CantidadUnidadMedida.Caption = "Cantidad en U.M.";
            this.CantidadUnidadMedida.DisplayFormat.FormatString = "n2";
            this.CantidadUnidadMedida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CantidadUnidadMedida.FieldName = "colCantidadUnidadMedida";
            this.CantidadUnidadMedida.Name = "CantidadUnidadMedida";
            this.CantidadUnidadMedida.ToolTip = "Cantidad en Unidad de Medida";
            this.CantidadUnidadMedida.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.CantidadUnidadMedida.Visible = true;
            this.CantidadUnidadMedida.VisibleIndex = 11;
            // 
            // wizardPage4
            // 
            this.wizardPage4.Controls.Add(this.producto_desc_largaRichTextBox);
            this.wizardPage4.Controls.Add(producto_desc_largaLabel);
            this.wizardPage4.Controls.Add(this.groupBox1);
            this.wizardPage4.DescriptionText = "La descripción ampliada para web y galería de fotos del producto se introducirán" +
    " al finalizar el asistente, en la ficha de productos.";
            this.wizardPage4.Name = "wizardPage4";
            this.wizardPage4.Size = new System.Drawing.Size(988, 368);
            this.wizardPage4.Text = "Información adicional";
            // 
            // producto_desc_largaRichTextBox
            // 
            this.producto_desc_largaRichTextBox.AutoWordSelection = true;
            this.producto_desc_largaRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.producto_desc_largaRichTextBox.Location = new System.Drawing.Point(6, 19);
            this.producto_desc_largaRichTextBox.Name = "producto_desc_largaRichTextBox";
            this.producto_desc_largaRichTextBox.Size = new System.Drawing.Size(339, 346);
            this.producto_desc_largaRichTextBox.TabIndex = 35;
            this.producto_desc_largaRichTextBox.Text = "";
            this.producto_desc_largaRichTextBox.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureEdit1);
            this.groupBox1.Location = new System.Drawing.Point(351, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(228, 362);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Imagen producto";
            this.groupBox1.Visible = false;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(6, 20);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(216, 336);
            this.pictureEdit1.TabIndex = 0;
            // 
            // wizardPage5
            // 
            this.wizardPage5.Controls.Add(this.labelControl16);
            this.wizardPage5.DescriptionText = "Espere mientras se crean los productos ...";
            this.wizardPage5.Name = "wizardPage5";
            this.wizardPage5.Size = new System.Drawing.Size(988, 368);
            this.wizardPage5.Text = "Creación de productos";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl16.Location = new System.Drawing.Point(242, 118);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(507, 69);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "...";
            // 
            // frmProductoDeclinaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 513);
            this.Controls.Add(this.wizardControl1);
            this.KeyPreview = true;
            this.Name = "frmProductoDeclinaciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProductoDeclinaciones_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProductoDeclinaciones_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionSeccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionMaterialInmaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionFamilia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropiedades.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoAprovisionamiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodSeccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodMaterialInmaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodFamilia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).EndInit();
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPropiedadesDisponibles.Properties)).EndInit();
            this.wizardPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.wizardPage4.ResumeLayout(false);
            this.wizardPage4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.wizardPage5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
