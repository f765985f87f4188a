/*
 * A maintenance screen for small code/description tables, where an integer selector picks one of
 * six record sets. That selector chooses the collection, titles and field bindings in the
 * constructor. The Load event fills the grid through recarga. Nueva Entrada and Modificar switch
 * the form into an edit mode: the grid is disabled, the group box controls are opened and
 * Aceptar/Cancelar take over the toolbar. Aceptar rejects blank input and codes already stored,
 * then saves the collection. Eliminar marks the current row deleted and saves straight away.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing.Text;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraGrid;
using Infragistics.Win;
using System.Collections.Generic;
using galriVik.Genericas;
using BusinessObjects;

namespace galriVik.Administracion
{
    /// <summary>
    /// The switch-based handlers all read the tipo field, so every operation on this form follows
    /// the table chosen at construction.
    /// </summary>
    public class FrmTablasAuxiliares : FormBase
    {
        /// <summary>
        /// Only the collection that matches tipo is created. The others stay unassigned for the
        /// life of the form, and each handler touches only the one its branch selects.
        /// </summary>
        ErpAux1Collection erpAux1Collection;
        ErpAux2Collection erpAux2Collection;
        ErpAux3Collection erpAux3Collection;
        ErpAux4Collection erpAux4Collection;
        ErpTiposNavesCollection erpTiposNavesCollection;
        /// <summary>
        /// Used only when tipo is 6. It holds the phases of the single obra given by id_obra.
        /// </summary>
        ErpObrasFaseCollection fases_obra;

        /// <summary>
        /// Selects the table: 1 through 6 each have their own branch, and any other value takes the
        /// default branches, which repeat case 4.
        /// </summary>
        int tipo;
        /// <summary>
        /// Starts at -1 and is overwritten only for tipo 6. It filters loading, code suggestion and
        /// duplicate checks, and is stamped on saved phases.
        /// </summary>
        int id_obra = -1;
        private GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDes;
        private GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit editnombre;
        private DevExpress.XtraEditors.TextEdit editcod;
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton btnentrada;
        private ToolStripButton btnmodifica;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btneliminar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private ToolStripButton btnacepta;
        private ToolStripButton btncancela;
        private BindingSource bindingSource1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal: the components container is released first, and then the
        /// base form disposes everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label caja_codigoLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTablasAuxiliares));
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colDes = new DevExpress.XtraGrid.Columns.GridColumn();
            groupBox1 = new GroupBox();
            editnombre = new DevExpress.XtraEditors.TextEdit();
            editcod = new DevExpress.XtraEditors.TextEdit();
            eRP_VISTA_PRODUCTOBindingNavigator = new BindingNavigator();
            btnentrada = new ToolStripButton();
            btnmodifica = new ToolStripButton();
            toolStripSeparator4 = new ToolStripSeparator();
            btneliminar = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            bSalir = new ToolStripButton();
            btnacepta = new ToolStripButton();
            btncancela = new ToolStripButton();
            bindingSource1 = new BindingSource();
            label1 = new System.Windows.Forms.Label();
            caja_codigoLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)editnombre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)editcod.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)eRP_VISTA_PRODUCTOBindingNavigator).BeginInit();
            eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(groupBox1);
            this.gradientPanel1.Controls.Add(gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(628, 430);
            this.gradientPanel1.Controls.SetChildIndex(gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(groupBox1, 0);

            this.gradientPanel1.Controls.SetChildIndex(eRP_VISTA_PRODUCTOBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = (System.Drawing.Image)resources.GetObject("lblTitulo.Appearance.Image");
            this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(628, 33);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(628, 430);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = SystemColors.ControlText;
            label1.Location = new Point(195, 40);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(66, 13);
            label1.TabIndex = 43;
            label1.Text = "Descripción:";
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = SystemColors.ControlText;
            caja_codigoLabel.Location = new Point(12, 40);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(43, 13);
            caja_codigoLabel.TabIndex = 2;
            caja_codigoLabel.Text = "Código:";
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Top;
            gridControl1.Location = new Point(0, 33);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(628, 245);
            gridControl1.TabIndex = 44;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {colId, colCodigo, colDes});
            gridView1.GridControl = gridControl1;
            gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsCustomization.AllowRowSizing = true;
            gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            gridView1.OptionsView.RowAutoHeight = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowDetailButtons = false;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.Name = "colId";
            // 
            // colCodigo
            // 
            colCodigo.Caption = "Código";
            colCodigo.FieldName = "Codigo";
            colCodigo.Name = "colCodigo";
            colCodigo.Visible = true;
            colCodigo.VisibleIndex = 0;
            colCodigo.Width = 100;
            // 
            // colDes
            // 
            colDes.Caption = "Descripción";
            colDes.FieldName = "Descripcion";
            colDes.Name = "colDes";
            colDes.Visible = true;
            colDes.VisibleIndex = 1;
            colDes.Width = 500;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            groupBox1.Controls.Add(editnombre);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(editcod);
            groupBox1.Controls.Add(caja_codigoLabel);
            groupBox1.Location = new Point(12, 295);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(604, 83);
            groupBox1.TabIndex = 45;
            groupBox1.TabStop = false;
            // 
            // editnombre
            // 
            editnombre.Location = new Point(267, 37);
            editnombre.Name = "editnombre";
            editnombre.Properties.MaxLength = 50;
            editnombre.Size = new System.Drawing.Size(319, 20);
            editnombre.TabIndex = 44;
            // 
            // editcod
            // 
            editcod.Location = new Point(61, 37);
            editcod.Name = "editcod";
            editcod.Properties.Mask.EditMask = "[0-9]+";
            editcod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            editcod.Properties.MaxLength = 8;
            editcod.Size = new System.Drawing.Size(118, 20);
            editcod.TabIndex = 42;
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            eRP_VISTA_PRODUCTOBindingNavigator.Dock = DockStyle.Bottom;
            eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new ToolStripItem[] {
            btnentrada,
            btnmodifica,
            toolStripSeparator4,
            btneliminar,
            toolStripSeparator1,
            bSalir,
            btnacepta,
            btncancela});
            eRP_VISTA_PRODUCTOBindingNavigator.Location = new Point(0, 401);
            eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(628, 29);
            eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 46;
            eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            btnentrada.Image = (System.Drawing.Image)Resource22._1272922049_document_file_g14973_green_icon_2_22;
            btnentrada.ImageScaling = ToolStripItemImageScaling.None;
            btnentrada.ImageTransparentColor = Color.Magenta;
            btnentrada.Name = "btnentrada";
            btnentrada.Size = new System.Drawing.Size(110, 26);
            btnentrada.Text = "Nueva Entrada";
            btnentrada.Click += new System.EventHandler(btnentrada_Click);
            // 
            // btnmodifica
            // 
            btnmodifica.Image = (System.Drawing.Image)Resource22._1272916389_edit_list_icon22;
            btnmodifica.ImageTransparentColor = Color.Magenta;
            btnmodifica.Name = "btnmodifica";
            btnmodifica.Size = new System.Drawing.Size(111, 26);
            btnmodifica.Text = "Modificar Datos";
            btnmodifica.Click += new System.EventHandler(btnmodifica_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            toolStripSeparator4.Visible = false;
            // 
            // btneliminar
            // 
            btneliminar.Image = (System.Drawing.Image)Resource22.edit_cut;
            btneliminar.ImageScaling = ToolStripItemImageScaling.None;
            btneliminar.ImageTransparentColor = Color.Magenta;
            btneliminar.Name = "btneliminar";
            btneliminar.Size = new System.Drawing.Size(109, 26);
            btneliminar.Text = "Eliminar Datos";
            btneliminar.Click += new System.EventHandler(btneliminar_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            bSalir.Image = (System.Drawing.Image)Resource22.bSalir;
            bSalir.ImageScaling = ToolStripItemImageScaling.None;
            bSalir.ImageTransparentColor = Color.Magenta;
            bSalir.Name = "bSalir";
            bSalir.Size = new System.Drawing.Size(78, 26);
            bSalir.Text = "ESC Salir";
            bSalir.Click += new System.EventHandler(bSalir_Click);
            // 
            // btnacepta
            // 
            btnacepta.Image = (System.Drawing.Image)Resource22._1272919876_document_file_g38055_green_icon_2_22;
            btnacepta.ImageTransparentColor = Color.Magenta;
            btnacepta.Name = "btnacepta";
            btnacepta.Size = new System.Drawing.Size(68, 26);
            btnacepta.Text = "Aceptar";
            btnacepta.Visible = false;
            btnacepta.Click += new System.EventHandler(btnacepta_Click);
            // 
            // btncancela
            // 
            btncancela.Image = (System.Drawing.Image)Resource22.process_stop;
            btncancela.ImageTransparentColor = Color.Magenta;
            btncancela.Name = "btncancela";
            btncancela.Size = new System.Drawing.Size(73, 26);
            btncancela.Text = "Cancelar";
            btncancela.Visible = false;
            btncancela.Click += new System.EventHandler(btncancela_Click);
            // 
            // FrmTablasAuxiliares
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(628, 430);
            Name = "FrmTablasAuxiliares";
            Text = "Texto";
            Load += new System.EventHandler(FrmTablasAuxiliares_Load);
            KeyUp += new KeyEventHandler(FrmTablasAuxiliares_KeyUp);
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)editnombre.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)editcod.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)eRP_VISTA_PRODUCTOBindingNavigator).EndInit();
            eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary>
        /// Builds the form for one table, but loads no data. Filling the grid waits for the Load
        /// event, so the collection stays empty until the form is shown.
        /// </summary>
        public FrmTablasAuxiliares(int _tipo = 1, int _id_obra = -1)
        {
            InitializeComponent();

            tipo = _tipo;

            // Every branch sets the window caption, the Titulo header and the group box caption,
            // creates a fresh collection and makes it the BindingSource's data source. As an
            // example, tipo 3 ends with erpAux3Collection behind bindingSource1.
            switch (_tipo)
            {
                case 1:
                    this.Titulo = "Agentes Externos";
                    this.Text = "Gestión de Agentes Externos";
                    groupBox1.Text = "Datos Agente Externo";
                    this.erpAux1Collection = new ErpAux1Collection();
                    this.bindingSource1.DataSource = this.erpAux1Collection;
                    break;
                case 2:
                    this.Text = "Gestión de Fabricantes";
                    this.Titulo = "Fabricantes";
                    groupBox1.Text = "Datos Fabricante";
                    this.erpAux2Collection = new ErpAux2Collection();
                    this.bindingSource1.DataSource = this.erpAux2Collection;
                    break;
                case 3:
                    this.Text = "Gestión de Tipos de Eficacia";
                    this.Titulo = "Tipos de Eficiencia";
                    groupBox1.Text = "Datos Tipo de Eficacia";
                    this.erpAux3Collection = new ErpAux3Collection();
                    this.bindingSource1.DataSource = this.erpAux3Collection;
                    break;
                case 4:
                    this.Text = "Gestion de Tipos de Reparación";
                    this.Titulo = "Tipos de Reparación";
                    groupBox1.Text = "Datos Tipo de Reparación";
                    this.erpAux4Collection = new ErpAux4Collection();
                    this.bindingSource1.DataSource = this.erpAux4Collection;
                    break;
                case 5:
                    this.Text = "Gestión Tipos Naves";
                    this.Titulo = "Tipos de Naves";
                    groupBox1.Text = "Datos Tipo de Nave";
                    this.erpTiposNavesCollection = new ErpTiposNavesCollection();
                    this.bindingSource1.DataSource = this.erpTiposNavesCollection;
                    break;
                case 6:
                    this.Text = "Administración de Apartados de Obra";
                    this.Titulo = "Apartados de Obra";
                    groupBox1.Text = "Apartados";
                    this.fases_obra = new ErpObrasFaseCollection();
                    this.bindingSource1.DataSource = this.fases_obra;
                    this.id_obra = _id_obra;
                    break;
                // Any tipo outside 1–6 is set up exactly like 4, and the handlers below use the
                // same fallback. For example, tipo 0 manages ErpAux4 rows.
                default:
                    this.Text = "Gestion de Tipos de Reparación";
                    this.Titulo = "Tipos de Reparación";
                    groupBox1.Text = "Datos Tipo de Reparación";
                    this.erpAux4Collection = new ErpAux4Collection();
                    this.bindingSource1.DataSource = this.erpAux4Collection;
                    break;
            }
            // Phase rows use different property names. Both the editor bindings and the grid
            // column FieldNames are remapped, so the grid and the text boxes read the same
            // ObraFase fields.
            if(_tipo == 6)
            {
                editcod.DataBindings.Add("Text", bindingSource1, "ObraFaseCodigo", true);
                editnombre.DataBindings.Add("Text", bindingSource1, "ObraFaseDescripcion", true);
                colCodigo.FieldName = "ObraFaseCodigo";
                colDes.FieldName = "ObraFaseDescripcion";
                colId.FieldName = "ObraFaseId";
            }
            else
            {
                editcod.DataBindings.Add("Text", bindingSource1, "Codigo", true);
                editnombre.DataBindings.Add("Text", bindingSource1, "Descripcion", true);
            }

            // The grid and the two editors share bindingSource1. Whichever row is current in the
            // grid is the one the editors show and edit.
            this.gridControl1.DataSource = this.bindingSource1;
        }

        /// <summary>
        /// Wraps a BindingSource supplied by the caller. campos must hold at least two names: the
        /// code field first and the description field second. tipo keeps its default 0 here, so the
        /// button handlers take their default branches.
        /// </summary>
        public FrmTablasAuxiliares(string Caption, string titulo, string grupo, BindingSource datos,List<string> campos)
        {
            InitializeComponent();
            this.Text = Caption;
            this.Titulo = titulo;
            groupBox1.Text = grupo;            
            // Replaces the designer's BindingSource before any binding is made. The bindings and
            // the grid below therefore attach to the caller's source.
            this.bindingSource1 = datos;
            editcod.DataBindings.Add("Text", bindingSource1, campos[0], true);
            editnombre.DataBindings.Add("Text", bindingSource1, campos[1], true);
            this.gridControl1.DataSource = this.bindingSource1;
        }

        /// <summary>
        /// Runs only the designer setup. No table is selected and no bindings are added.
        /// </summary>
        public FrmTablasAuxiliares()
        {
            InitializeComponent();
        }

        /// <summary>
        /// true means edit mode: only Aceptar and Cancelar are visible. false restores the browse
        /// buttons and hides those two. The two sets are always opposite, so the toolbar shows
        /// either browse actions or edit actions, never both.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            this.btnentrada.Visible = !hab;
            this.btnmodifica.Visible = !hab;
            this.btneliminar.Visible = !hab;
            this.bSalir.Visible = !hab;
            this.btnacepta.Visible = hab;
            this.btncancela.Visible = hab;
        }

        /// <summary>
        /// Adds a blank row, makes it current and prefills a suggested code. The row reaches the
        /// database only when Aceptar saves it.
        /// </summary>
        private void btnentrada_Click(object sender, EventArgs e)
        {
            // Reloads from the database and clears grid sorting and filters first, so the row
            // added next ends up last, where MoveLast expects it.
            recarga();
            
            switch (tipo)
            {
                case 1:
                    // AddNew appends the blank entity to the bound collection. The following steps
                    // then point the form at it.
                    this.erpAux1Collection.AddNew();
                    // Moves the current position to the just-added row, so the editors bind to it
                    // and not to the row previously selected.
                    bindingSource1.MoveLast();
                    // Disabling the grid stops the user from changing the current row while the
                    // new entry is still unsaved.
                    this.gridControl1.Enabled = false;
                    // Refreshes the bound controls so they show the new empty row's values.
                    this.bindingSource1.ResetBindings(false);
                    Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
                    Habilita_Botonera_Aceptar_Cancelar(true);

                    // The suggested code comes from a database query, not from the in-memory
                    // collection, so it reflects stored rows only.
                    ErpAux1 ultAgente = new ErpAux1();
                    // Top 1 combined with descending Codigo returns the single row with the
                    // highest code.
                    ultAgente.Query.es.Top = 1;
                    ultAgente.Query.OrderBy(ultAgente.Query.Codigo.Descending);
                    ultAgente.Query.Load();
                    // When a code exists, the suggestion is the highest code plus one; for
                    // example, 17 gives "18". When no row or no code is returned, the suggestion
                    // starts at "1". The text only fills the editor and is committed through the
                    // binding on Aceptar.
                    if (ultAgente.Codigo.HasValue)
                        this.editcod.Text = Convert.ToString(ultAgente.Codigo.Value + 1);
                    else
                        this.editcod.Text = "1";
                    break;
                // Same sequence as the agent branch, applied to ErpAux2 rows and their highest
                // stored code.
                case 2:
                    this.erpAux2Collection.AddNew();
                    bindingSource1.MoveLast();
                    this.gridControl1.Enabled = false;
                    this.bindingSource1.ResetBindings(false);
                    Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
                    Habilita_Botonera_Aceptar_Cancelar(true);

                    ErpAux2 ultFabricante= new ErpAux2();
                    ultFabricante.Query.es.Top = 1;
                    ultFabricante.Query.OrderBy(ultFabricante.Query.Codigo.Descending);
                    ultFabricante.Query.Load();
                    if (ultFabricante.Codigo.HasValue)
                        this.editcod.Text = Convert.ToString(ultFabricante.Codigo.Value + 1);
                    else
                        this.editcod.Text = "1";
                    break;
                // Same sequence as the agent branch, applied to ErpAux3 rows.
                case 3:
                    this.erpAux3Collection.AddNew();
                    bindingSource1.MoveLast();
                    this.gridControl1.Enabled = false;
                    this.bindingSource1.ResetBindings(false);
                    Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
                    Habilita_Botonera_Aceptar_Cancelar(true);

                    ErpAux3 ultEficacia = new ErpAux3();
                    ultEficacia.Query.es.Top = 1;
                    ultEficacia.Query.OrderBy(ultEficacia.Query.Codigo.Descending);
                    ultEficacia.Query.Load();
                    if (ultEficacia.Codigo.HasValue)
                        this.editcod.Text = Convert.ToString(ultEficacia.Codigo.Value + 1);
                    else
                        this.editcod.Text = "1";
                    break;
                // Same sequence as the agent branch, applied to ErpAux4 rows.
                case 4:
                    this.erpAux4Collection.AddNew();
                    bindingSource1.MoveLast();
                    this.gridControl1.Enabled = false;
                    this.bindingSource1.ResetBindings(false);
                    Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
                    Habilita_Botonera_Aceptar_Cancelar(true);

                    ErpAux4 ultReparacion = new ErpAux4();
                    ultReparacion.Query.es.Top = 1;
                    ultReparacion.Query.OrderBy(ultReparacion.Query.Codigo.Descending);
                    ultReparacion.Query.Load();
                    if (ultReparacion.Codigo.HasValue)
                        this.editcod.Text = Convert.ToString(ultReparacion.Codigo.Value + 1);
                    else
                        this.editcod.Text = "1";
                    break;
                // Same sequence as the agent branch, applied to ErpTiposNaves rows.
                case 5:
                    this.erpTiposNavesCollection.AddNew();
                    bindingSource1.MoveLast();
                    this.gridControl1.Enabled = false;
                    this.bindingSource1.ResetBindings(false);
                    Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
                    Habilita_Botonera_Aceptar_Cancelar(true);

                    ErpTiposNaves ultTipoNave = new ErpTiposNaves();
                    ultTipoNave.Query.es.Top = 1;
                    ultTipoNave.Query.OrderBy(ultTipoNave.Query.Codigo.Descending);
                    ultTipoNave.Query.Load();
                    if (ultTipoNave.Codigo.HasValue)
                        this.editcod.Text = Convert.ToString(ultTipoNave.Codigo.Value + 1);
                    else
                        this.editcod.Text = "1";
                    break;
                case 6:
                    // Phases use the typed entity that AddNew returns, so a value can be set on
                    // the new row before it is shown.
                    ErpObrasFase fase = fases_obra.AddNew();
                    // The new phase's ObraFaseId is given the current id_obra. Btnacepta's
                    // duplicate check later branches on whether ObraFaseId has a value.
                    fase.ObraFaseId = id_obra;
                    bindingSource1.MoveLast();
                    this.gridControl1.Enabled = false;
                    this.bindingSource1.ResetBindings(false);
                    Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
                    Habilita_Botonera_Aceptar_Cancelar(true);

                    // Phase codes are numbered per obra, so the highest-code lookup is limited to
                    // this obra's phases.
                    ErpObrasFase ultfase = new ErpObrasFase();
                    ultfase.Query.es.Top = 1;
                    ultfase.Query.Where(ultfase.Query.ObraFaseObraFk.Equal(id_obra));
                    ultfase.Query.OrderBy(ultfase.Query.ObraFaseCodigo.Descending);
                    // Here the result of Load decides the suggestion. No phases for the obra gives
                    // "1". Otherwise the suggestion is the top code plus one; for example, highest
                    // code 4 gives "5".
                    if (!ultfase.Query.Load())
                        this.editcod.Text = "1";
                    else
                        this.editcod.Text = (ultfase.ObraFaseCodigo.Value + 1).ToString();
                    break;
                // Fallback for unlisted tipo values, identical to case 4.
                default:
                    this.erpAux4Collection.AddNew();
                    bindingSource1.MoveLast();
                    this.gridControl1.Enabled = false;
                    this.bindingSource1.ResetBindings(false);
                    Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
                    Habilita_Botonera_Aceptar_Cancelar(true);

                    ErpAux4 ultTipoReparacion = new ErpAux4();
                    ultTipoReparacion.Query.es.Top = 1;
                    ultTipoReparacion.Query.OrderBy(ultTipoReparacion.Query.Codigo.Descending);
                    ultTipoReparacion.Query.Load();
                    if (ultTipoReparacion.Codigo.HasValue)
                        this.editcod.Text = Convert.ToString(ultTipoReparacion.Codigo.Value + 1);
                    else
                        this.editcod.Text = "1";
                    break;
            }
            // Puts the cursor in the code box, which already holds the suggestion, so the user can
            // accept or overwrite it.
            editcod.Focus();
        }

        /// <summary>
        /// Edits the row already current in the grid. No reload is done, so the editors keep
        /// showing that row's bound values.
        /// </summary>
        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // Requires at least one row in the grid view; otherwise a message is shown and the
            // form stays in browse mode.
            if (gridView1.DataRowCount > 0)
            {
                this.gridControl1.Enabled = false;
                Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
                return;
            }
        }

        /// <summary>
        /// Deletes the current row after a Yes/No confirmation and saves immediately, outside the
        /// edit mode that Aceptar/Cancelar manage.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            // DataRowCount counts the rows the grid view currently holds, so an empty table, or an
            // auto-filter that leaves no rows, blocks the delete.
            if (gridView1.DataRowCount > 0)
            {
                switch (tipo)
                {
                    case 1:
                        if (MessageBox.Show("¿Desea eliminar el agente?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                // bindingSource1.Current is the row selected in the grid, because
                                // the grid and the source share the same position.
                                ErpAux1 agente = (ErpAux1)this.bindingSource1.Current;
                                // MarkAsDeleted only flags the entity. The following Save on the
                                // whole collection issues the deletion.
                                agente.MarkAsDeleted();
                                // Save commits every pending change in the collection, not just
                                // this deletion.
                                erpAux1Collection.Save();
                                MessageBox.Show("Se ha eliminado el agente correctamente");
                            }
                            catch (System.Exception ex)
                            {
                                // Any exception from the save is reported to the user with its
                                // message, and the handler returns normally.
                                MessageBox.Show("Error al eliminar el agente. Nota: " + ex.Message);                                
                            }
                        }
                        break;
                    case 2:
                        // Same confirm, flag and save steps as for agents, on ErpAux2.
                        if (MessageBox.Show("¿Desea eliminar el fabricante?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                ErpAux2 fabri = (ErpAux2)this.bindingSource1.Current;
                                fabri.MarkAsDeleted();
                                erpAux2Collection.Save();
                                MessageBox.Show("Se ha eliminado el fabricante correctamente");
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show("Error al eliminar el fabricante. Nota: " + ex.Message);
                            }
                        }
                        break;
                    case 3:
                        // Same steps on ErpAux3.
                        if (MessageBox.Show("¿Desea eliminar el tipo de eficacia?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                ErpAux3 efica = (ErpAux3)this.bindingSource1.Current;
                                efica.MarkAsDeleted();
                                erpAux3Collection.Save();
                                MessageBox.Show("Se ha eliminado el tipo de eficacia correctamente");
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show("Error al eliminar el tipo de eficacia. Nota: " + ex.Message);
                            }
                        }
                        break;
                    case 4:
                        // Same steps on ErpAux4.
                        if (MessageBox.Show("¿Desea eliminar el tipo de reparación?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                ErpAux4 repara = (ErpAux4)this.bindingSource1.Current;
                                repara.MarkAsDeleted();
                                erpAux4Collection.Save();
                                MessageBox.Show("Se ha eliminado el tipo de reparación correctamente");
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show("Error al eliminar el tipo de reparación. Nota: " + ex.Message);
                            }
                        }
                        break;
                    case 5:
                        // Same steps on ErpTiposNaves.
                        if (MessageBox.Show("¿Desea eliminar el tipo de Nave?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                ErpTiposNaves tiponave = (ErpTiposNaves)this.bindingSource1.Current;
                                tiponave.MarkAsDeleted();
                                erpTiposNavesCollection.Save();
                                MessageBox.Show("Se ha eliminado el tipo de Nave correctamente");
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show("Error al eliminar el tipo de nave. Nota: " + ex.Message);
                            }
                        }
                        break;
                    case 6:
                        if (MessageBox.Show("¿Desea eliminar el apartado de la obra?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                // Phases are deleted from fases_obra, the collection loaded for
                                // the current obra only.
                                ErpObrasFase fase = (ErpObrasFase)this.bindingSource1.Current;
                                fase.MarkAsDeleted();
                                fases_obra.Save();
                                MessageBox.Show("Se ha eliminado el apartado de la obra correctamente");
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show("Error al eliminar el apartado de la obra: " + ex.Message);
                            }
                        }
                        break;
                    default:
                        // Fallback for unlisted tipo values, identical to case 4.
                        if (MessageBox.Show("¿Desea eliminar el tipo de reparación?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                ErpAux4 repara = (ErpAux4)this.bindingSource1.Current;
                                repara.MarkAsDeleted();
                                erpAux4Collection.Save();
                                MessageBox.Show("Se ha eliminado el tipo de reparación correctamente");
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show("Error al eliminar el tipo de reparación. Nota: " + ex.Message);
                            }
                        }
                        break;
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
                return;
            }
        }

        /// <summary>
        /// Closes the form. Any row left in edit mode is not saved first.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Ends edit mode by validating and saving the current row; this serves both new and
        /// modified rows.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Both checks trim first, so a value of only spaces counts as empty. Code is checked
            // before the name, and focus moves to the field that failed.
            if (editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                editcod.Focus();
                return;
            }
            if (editnombre.Text.Trim()=="")
            {
                MessageBox.Show("El campo nombre no puede estar vacío.");
                editnombre.Focus();
                return;
            }
            
            // Each branch runs the same duplicate-code check against the database before
            // committing. Any hit returns early, so the form stays in edit mode.
            switch (tipo)
            {
                case 1:
                    // The row being saved is the binding source's current row, which is the one
                    // AddNew placed or the one selected before Modificar.
                    ErpAux1 bindedAgente = (ErpAux1)bindingSource1.Current;
                    ErpAux1 AgenteValidacion = new ErpAux1();                
    		        // An Id means the row is already stored, so it is excluded from the search.
    		        // For example, row Id 5 saved with code 12 is rejected only if another row,
    		        // such as Id 9, also has 12. A new row has no Id, so any stored row with the
    		        // code is a clash.
    		        if (bindedAgente.Id.HasValue)
                        AgenteValidacion.Query.Where(AgenteValidacion.Query.Codigo.Equal(editcod.Text)
                        & (AgenteValidacion.Query.Id.NotEqual(bindedAgente.Id)));
                    else
                        AgenteValidacion.Query.Where(AgenteValidacion.Query.Codigo.Equal(editcod.Text));
                	// Load returns true when at least one matching row exists, which means the
                	// typed code is already taken.
                	if (AgenteValidacion.Query.Load())
        		    {
                        MessageBox.Show("Error: El Código  ya existe.");
                        editcod.Focus();
                        return;
                    }
                    // EndEdit pushes the values held in the bound controls into the entity.
                    // Without it, Save would persist the row without the user's latest edits.
                    this.bindingSource1.EndEdit();
                    // Saves the collection, which writes every pending insert or update made
                    // through this form.
                    this.erpAux1Collection.Save();
                    break;
                case 2:
                    // Same check and save for ErpAux2, keyed on Codigo and Id.
                    ErpAux2 bindedFabricante = (ErpAux2)bindingSource1.Current;
                    ErpAux2 FabricanteValidacion = new ErpAux2();                
    		        if (bindedFabricante.Id.HasValue)
                        FabricanteValidacion.Query.Where(FabricanteValidacion.Query.Codigo.Equal(editcod.Text)
                        & (FabricanteValidacion.Query.Id.NotEqual(bindedFabricante.Id)));
                    else
                        FabricanteValidacion.Query.Where(FabricanteValidacion.Query.Codigo.Equal(editcod.Text));
                	if (FabricanteValidacion.Query.Load())
        		    {
                        MessageBox.Show("Error: El Código  ya existe.");
                        editcod.Focus();
                        return;
                    }
                    this.bindingSource1.EndEdit();
                    this.erpAux2Collection.Save();
                    break;
                case 3:
                    // Same check and save for ErpAux3.
                    ErpAux3 bindedEficacia = (ErpAux3)bindingSource1.Current;
                    ErpAux3 EficaciaValidacion = new ErpAux3();                
    		        if (bindedEficacia.Id.HasValue)
                        EficaciaValidacion.Query.Where(EficaciaValidacion.Query.Codigo.Equal(editcod.Text)
                        & (EficaciaValidacion.Query.Id.NotEqual(bindedEficacia.Id)));
                    else
                        EficaciaValidacion.Query.Where(EficaciaValidacion.Query.Codigo.Equal(editcod.Text));
                	if (EficaciaValidacion.Query.Load())
        		    {
                        MessageBox.Show("Error: El Código  ya existe.");
                        editcod.Focus();
                        return;
                    }
                    this.bindingSource1.EndEdit();
                    this.erpAux3Collection.Save();
                    break;
                case 4:
                    // Same check and save for ErpAux4.
                    ErpAux4 bindedReparacion = (ErpAux4)bindingSource1.Current;
                    ErpAux4 ReparacionValidacion = new ErpAux4();                
    		        if (bindedReparacion.Id.HasValue)
                        ReparacionValidacion.Query.Where(ReparacionValidacion.Query.Codigo.Equal(editcod.Text)
                        & (ReparacionValidacion.Query.Id.NotEqual(bindedReparacion.Id)));
                    else
                        ReparacionValidacion.Query.Where(ReparacionValidacion.Query.Codigo.Equal(editcod.Text));
                	if (ReparacionValidacion.Query.Load())
        		    {
                        MessageBox.Show("Error: El Código  ya existe.");
                        editcod.Focus();
                        return;
                    }
                    this.bindingSource1.EndEdit();
                    this.erpAux4Collection.Save();
                    break;
                case 5:
                    // Same check and save for ErpTiposNaves.
                    ErpTiposNaves bindedTipoNave = (ErpTiposNaves)bindingSource1.Current;
                    ErpTiposNaves TipoNaveValidacion = new ErpTiposNaves();                
    		        if (bindedTipoNave.Id.HasValue)
                        TipoNaveValidacion.Query.Where(TipoNaveValidacion.Query.Codigo.Equal(editcod.Text)
                        & (TipoNaveValidacion.Query.Id.NotEqual(bindedTipoNave.Id)));
                    else
                        TipoNaveValidacion.Query.Where(TipoNaveValidacion.Query.Codigo.Equal(editcod.Text));
                	if (TipoNaveValidacion.Query.Load())
        		    {
                        MessageBox.Show("Error: El Código  ya existe.");
                        editcod.Focus();
                        return;
                    }
                    this.bindingSource1.EndEdit();
                    this.erpTiposNavesCollection.Save();
                    break;
                case 6:
                    // Phase branch: uniqueness is checked only among the phases of the same obra,
                    // so two obras may both have a phase with code 1.
                    ErpObrasFase bindedTipoReparacion = (ErpObrasFase)bindingSource1.Current;
                    ErpObrasFase TipoReparacionValidacion = new ErpObrasFase();
                    // Branches on ObraFaseId, which the new-entry path sets to id_obra, and
                    // excludes the row whose ObraFaseId equals the current one.
                    if (bindedTipoReparacion.ObraFaseId.HasValue)
                        TipoReparacionValidacion.Query.Where(TipoReparacionValidacion.Query.ObraFaseObraFk.Equal(id_obra) & TipoReparacionValidacion.Query.ObraFaseId.NotEqual(bindedTipoReparacion.ObraFaseId)
                        & (TipoReparacionValidacion.Query.ObraFaseCodigo.Equal(editcod.Text)));
                    else
                        TipoReparacionValidacion.Query.Where(TipoReparacionValidacion.Query.ObraFaseObraFk.Equal(id_obra) & (TipoReparacionValidacion.Query.ObraFaseCodigo.Equal(editcod.Text)));
                    if (TipoReparacionValidacion.Query.Load())
                    {
                        MessageBox.Show("Error: El Código  ya existe.");
                        editcod.Focus();
                        return;
                    }
                    // Stamps the owning obra on the row before EndEdit and Save, so the saved
                    // phase matches the filter recarga uses.
                    bindedTipoReparacion.ObraFaseObraFk = id_obra;
                    this.bindingSource1.EndEdit();
                    this.fases_obra.Save();
                    break;
                // Fallback for unlisted tipo values, identical to case 4.
                default:
                    ErpAux4 bindedTReparacion = (ErpAux4)bindingSource1.Current;
                    ErpAux4 TReparacionValidacion = new ErpAux4();
                    if (bindedTReparacion.Id.HasValue)
                        TReparacionValidacion.Query.Where(TReparacionValidacion.Query.Codigo.Equal(editcod.Text)
                        & (TReparacionValidacion.Query.Id.NotEqual(bindedTReparacion.Id)));
                    else
                        TReparacionValidacion.Query.Where(TReparacionValidacion.Query.Codigo.Equal(editcod.Text));
                    if (TReparacionValidacion.Query.Load())
                    {
                        MessageBox.Show("Error: El Código  ya existe.");
                        editcod.Focus();
                        return;
                    }
                    this.bindingSource1.EndEdit();
                    this.erpAux4Collection.Save();
                    break;
            }
            // After a successful save, the editors are refreshed and closed, the browse buttons
            // return and the grid is unlocked.
            this.bindingSource1.ResetBindings(false);
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, false, "255");
            Habilita_Botonera_Aceptar_Cancelar(false);
            this.gridControl1.Enabled = true;
        }

        /// <summary>
        /// Leaves edit mode without saving. CancelEdit first discards pending changes to the
        /// current item, and then the data is re-queried.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            // CancelEdit acts on the current item's pending edit, which is the added row or the
            // row being modified.
            this.bindingSource1.CancelEdit();
            this.bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            this.gridControl1.Enabled = true;
            // Re-querying last makes the grid show what is stored, and recarga also returns the
            // group box controls to their closed state.
            recarga();
        }

        /// <summary>
        /// Re-queries the selected table, then resets the grid and binding position. The Load
        /// event, Nueva Entrada and Cancelar all call it.
        /// </summary>
        void recarga()
        {
            // QueryReset clears any conditions left on the collection's query before the new load,
            // so an earlier filter does not carry over.
            switch (tipo)
            {
                case 1:
                    this.erpAux1Collection.QueryReset();
                    this.erpAux1Collection.LoadAll();
                    break;
                case 2:
                    this.erpAux2Collection.QueryReset();
                    this.erpAux2Collection.LoadAll();
                    break;
                case 3:
                    this.erpAux3Collection.QueryReset();
                    this.erpAux3Collection.LoadAll();
                    break;
                case 4:
                    this.erpAux4Collection.QueryReset();
                    this.erpAux4Collection.LoadAll();
                    break;
                case 5:
                    this.erpTiposNavesCollection.QueryReset();
                    this.erpTiposNavesCollection.LoadAll();
                    break;
                // Phases are the only filtered load: just rows whose ObraFaseObraFk equals
                // id_obra. With the default -1, this loads whatever rows have that key.
                case 6:
                    this.fases_obra.QueryReset();
                    fases_obra.Query.Where(fases_obra.Query.ObraFaseObraFk.Equal(id_obra));
                    fases_obra.Query.Load();
                    break;
                default:
                    this.erpAux4Collection.QueryReset();
                    this.erpAux4Collection.LoadAll();
                    break;
            }
            // Clearing sorting and the auto-filter row makes the grid list every loaded row in
            // collection order. Nueva Entrada depends on that, because its new row must be the
            // last one.
            this.gridView1.ClearSorting();
            this.gridView1.ClearColumnsFilter();
            // ResetBindings(false) tells the bound controls that the list changed without a schema
            // change, so they re-read values.
            this.bindingSource1.ResetBindings(false);
            // Selects the first row, so after every reload the editors show the top record.
            this.bindingSource1.MoveFirst();
            this.gridControl1.RefreshDataSource();

            // Called with false, the counterpart of the true call made when entering edit mode.
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, false, "255");
        }

        /// <summary>
        /// The first data load happens here, after the constructor has chosen the table and
        /// bindings.
        /// </summary>
        private void FrmTablasAuxiliares_Load(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// Escape closes the form from the keyboard, the same as the ESC Salir button.
        /// </summary>
        private void FrmTablasAuxiliares_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Marking the key handled keeps the Escape from being processed further once the
                // close is requested.
                e.Handled = true;
                this.Close();
            }
        }


    }
}
