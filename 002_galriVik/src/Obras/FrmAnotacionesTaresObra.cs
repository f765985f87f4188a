/*
 * Shows and manages the annotations linked to the tasks of one obra, whose id is passed to the
 * constructor. On Load the obra record fills two read-only header fields, then recarga fills the
 * grid through bindingSource1 over erpAnotacionesTareasCollection1. Toolbar buttons and a context
 * menu act on the grid: delete the current annotation, edit it in a dialog, open its document
 * dialog, or mark selected rows as reviewed. Each action that can change data ends with recarga,
 * so the grid is re-read from the database instead of being patched in place.
 */
using BusinessObjects;
using ControlFormulario;
using EntitySpaces.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using galriVik.Genericas;

namespace galriVik.Obras
{
    /// <summary>
    /// Extends FormBase, whose gradientPanel1, pannel3 and lblTitulo are configured in
    /// InitializeComponent.
    /// </summary>
    public class FrmAnotacionesTaresObra : FormBase
    {
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private Panel panel6;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bEliminarDetalle;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton bModificarDetalle;
        private ToolStripSeparator toolStripSeparator4;
        private BindingSource bindingSource1;
        private ErpAnotacionesTareasCollection erpAnotacionesTareasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colAnotacionId;
        private DevExpress.XtraGrid.Columns.GridColumn colAnotacionDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colAnotacionFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colAnotacionTareaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAnotacionClasificacion;
        private DevExpress.XtraGrid.Columns.GridColumn colAnotacionEmpleado;
        private DevExpress.XtraGrid.Columns.GridColumn colAnotacionObtencion;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreoperario;
        private DevExpress.XtraGrid.Columns.GridColumn colobtencion;
        private DevExpress.XtraGrid.Columns.GridColumn colasignado;
        private DevExpress.XtraGrid.Columns.GridColumn colclasificacion;
        private ToolStripButton bSalir;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Panel panel4;
        private DevExpress.XtraEditors.TextEdit edtnombreobr;
        private DevExpress.XtraEditors.TextEdit edtnumobra;
        private DevExpress.XtraGrid.Columns.GridColumn colNombretarea;
        private DevExpress.XtraGrid.Columns.GridColumn colRevisada;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripSeleccionarTodo;
        private ToolStripMenuItem toolStripMarcarRevisada;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        
        /// <summary>
        /// Key of the obra being shown. It is set once in the constructor and read by the Load
        /// handler and by recarga.
        /// </summary>
        int id_obra = 0;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so every control exists. No data is read until the Load
        /// event fires.
        /// </summary>
        public FrmAnotacionesTaresObra(int obra_)
        {
            InitializeComponent();
            id_obra =  obra_;
        }

        private void FrmAnotacionesTaresObra_Load(object sender, EventArgs e)
        {
            ErpObras obr = new ErpObras();
            // The boolean result of LoadByPrimaryKey is not checked. The header fields are filled
            // from whatever the entity holds afterwards.
            obr.LoadByPrimaryKey(id_obra);
            edtnumobra.Text = obr.ObraCodigo.ToString();
            edtnombreobr.Text = obr.ObraNombre;

            recarga();
        }
        private void recarga()
        {
            // Clears any earlier query state on the collection before the custom load runs again.
            erpAnotacionesTareasCollection1.QueryReset();
            if (erpAnotacionesTareasCollection1.Custom_Carga_Tarea_obra(id_obra))
            {
                // The data source is only reassigned when the load reports success.
                bindingSource1.DataSource = erpAnotacionesTareasCollection1;
            }
            // Called in every case, so the grid redraws from whatever the collection now holds.
            // The false argument signals that only values changed, not the schema.
            bindingSource1.ResetBindings(false);

        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bEliminarDetalle_Click(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("¿ Deseas Eliminar la información relevante seleccionada ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) != DialogResult.Yes)
                {
                    return;
                }

                // Acts only on the focused row, even when several rows are selected.
                ErpAnotacionesTareas tarpor = (ErpAnotacionesTareas)bindingSource1.Current;
                // A fresh entity is loaded by key and deleted, rather than deleting the bound row
                // object. A null id becomes 0.
                ErpAnotacionesTareas tarpordrop = new ErpAnotacionesTareas();
                tarpordrop.LoadByPrimaryKey(tarpor.AnotacionId.GetValueOrDefault());
                tarpordrop.MarkAsDeleted();
                tarpordrop.Save();
                recarga();
            }
        }
        private void bModificarDetalle_Click(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount > 0)
            {
                ErpAnotacionesTareas tarpor = (ErpAnotacionesTareas)bindingSource1.Current;
                // The "ANOTACIONTAREA" string and the annotation id are passed to the document
                // dialog together with its caption.
                Genericas.frmGestionDocumental frm = new Genericas.frmGestionDocumental("Documentos Asignados a la Información Relevante : ", "ANOTACIONTAREA", tarpor.AnotacionId.GetValueOrDefault());
                frm.ShowDialog();
                frm.Dispose();
                recarga();


            }
            else mbox.msgbox("Selecciones la información relevante", false);

        }
        private void btnnueva_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount > 0)
            {
                ErpAnotacionesTareas tarpor = (ErpAnotacionesTareas)bindingSource1.Current;
                // Passes the annotation id and its task key. Null values become 0 through
                // GetValueOrDefault.
                FrmNuevaAnotacionTarea frm = new FrmNuevaAnotacionTarea(tarpor.AnotacionId.GetValueOrDefault(), tarpor.AnotacionTareaFk.GetValueOrDefault());
                frm.ShowDialog();
                frm.Dispose();
                recarga();


            }
            else mbox.msgbox("Selecciones la información relevante", false);
        }

        private void FrmAnotacionesTaresObra_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Marks the key as handled before closing the form.
                e.Handled = true;
                Close();
            }
        }

        private void toolStripSeleccionarTodo_Click(object sender, EventArgs e)
        {

            // Wrapping SelectAll in BeginSelection and EndSelection batches the change into a
            // single selection update.
            gridView2.BeginSelection();
            gridView2.SelectAll();
            gridView2.EndSelection();
        }

        private void toolStripMarcarRevisada_Click(object sender, EventArgs e)
        {
            // Suppresses redraws during the save loop and the reload. EndUpdate must follow
            // recarga.
            gridView2.BeginUpdate();
            int[] aa = gridView2.GetSelectedRows();
            List<int> hijos = new List<int>();
            // Receives the selected row handles and fills hijos. The loop below indexes hijos up
            // to SelectedRowsCount, so hijos must have at least that many entries.
            Genericas.Funciones_Estandar.obtener_hijos_grid(aa, ref gridView2, ref hijos);

            for (int i = 0; i < gridView2.SelectedRowsCount; i++)
            {
                ErpAnotacionesTareas mMov = new ErpAnotacionesTareas();
                // The id is parsed from the hidden colAnotacionId display text. Rows whose key no
                // longer loads are skipped. For example, with three rows selected, three entities
                // are loaded, flagged and saved one by one, followed by a single reload.
                if (mMov.LoadByPrimaryKey(int.Parse(gridView2.GetRowCellDisplayText(hijos[i], colAnotacionId))))
                {
                    mMov.AnotacionRevisada = true;
                    mMov.Save();
                }
            }
            recarga();
            gridView2.EndUpdate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns contextMenuStrip1 and bindingSource1, which are created with it
                // in InitializeComponent.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. gridView2 is read-only with multi-select, and its columns bind by
        /// FieldName to collection properties. colAnotacionId is never made visible, yet
        /// toolStripMarcarRevisada_Click reads its values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAnotacionesTaresObra));
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripSeleccionarTodo = new ToolStripMenuItem();
            this.toolStripMarcarRevisada = new ToolStripMenuItem();
            this.bindingSource1 = new BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAnotacionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnotacionDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnotacionFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnotacionTareaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnotacionClasificacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnotacionEmpleado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnotacionObtencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombreoperario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colobtencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colasignado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colclasificacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombretarea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevisada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.bEliminarDetalle = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.bModificarDetalle = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.bSalir = new ToolStripButton();
            this.erpAnotacionesTareasCollection1 = new ErpAnotacionesTareasCollection();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new Panel();
            this.edtnombreobr = new DevExpress.XtraEditors.TextEdit();
            this.edtnumobra = new DevExpress.XtraEditors.TextEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            Label label2 = new Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((ISupportInitialize)(this.gridView2)).BeginInit();
            ((ISupportInitialize)(this.gridView3)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.edtnombreobr.Properties)).BeginInit();
            ((ISupportInitialize)(this.edtnumobra.Properties)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControl7);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Size = new Size(990, 548);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl7, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new Size(990, 33);
            this.lblTitulo.Text = "Información Relevante Obra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new Size(990, 548);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new Point(59, 26);
            label2.Name = "label2";
            label2.Size = new Size(35, 13);
            label2.TabIndex = 179;
            label2.Text = "Obra:";
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.groupControl7.AppearanceCaption.Options.UseFont = true;
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.panel6);
            this.groupControl7.Dock = DockStyle.Fill;
            this.groupControl7.Location = new Point(0, 131);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new Padding(10, 5, 10, 10);
            this.groupControl7.Size = new Size(990, 417);
            this.groupControl7.TabIndex = 151;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Información Relevante";
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.White;
            this.panel6.Controls.Add(this.gridControl1);
            this.panel6.Controls.Add(this.toolStrip2);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Location = new Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(966, 378);
            this.panel6.TabIndex = 141;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(0, 0);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRichTextEdit1});
            this.gridControl1.Size = new Size(966, 349);
            this.gridControl1.TabIndex = 149;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2,
            this.gridView3});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripSeleccionarTodo,
            this.toolStripMarcarRevisada});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(192, 48);
            // 
            // toolStripSeleccionarTodo
            // 
            this.toolStripSeleccionarTodo.Name = "toolStripSeleccionarTodo";
            this.toolStripSeleccionarTodo.Size = new Size(191, 22);
            this.toolStripSeleccionarTodo.Text = "Seleccionar Todo";
            this.toolStripSeleccionarTodo.Click += new EventHandler(this.toolStripSeleccionarTodo_Click);
            // 
            // toolStripMarcarRevisada
            // 
            this.toolStripMarcarRevisada.Name = "toolStripMarcarRevisada";
            this.toolStripMarcarRevisada.Size = new Size(191, 22);
            this.toolStripMarcarRevisada.Text = "Marcar como revisada";
            this.toolStripMarcarRevisada.Click += new EventHandler(this.toolStripMarcarRevisada_Click);
            // 
            // gridView2
            // 
            this.gridView2.Appearance.FocusedRow.BackColor = Color.Lavender;
            this.gridView2.Appearance.FocusedRow.ForeColor = Color.Black;
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView2.Appearance.Row.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gridView2.Appearance.Row.Options.UseFont = true;
            this.gridView2.Appearance.SelectedRow.BackColor = Color.Lavender;
            this.gridView2.Appearance.SelectedRow.ForeColor = Color.Black;
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAnotacionId,
            this.colAnotacionDescripcion,
            this.colAnotacionFecha,
            this.colAnotacionTareaFk,
            this.colAnotacionClasificacion,
            this.colAnotacionEmpleado,
            this.colAnotacionObtencion,
            this.colnombreoperario,
            this.colobtencion,
            this.colasignado,
            this.colclasificacion,
            this.colNombretarea,
            this.colRevisada});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView2.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView2.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.RowAutoHeight = true;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colAnotacionId
            // 
            this.colAnotacionId.FieldName = "AnotacionId";
            this.colAnotacionId.Name = "colAnotacionId";
            // 
            // colAnotacionDescripcion
            // 
            this.colAnotacionDescripcion.AppearanceCell.Options.UseTextOptions = true;
            this.colAnotacionDescripcion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnotacionDescripcion.AppearanceHeader.Options.UseTextOptions = true;
            this.colAnotacionDescripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnotacionDescripcion.Caption = "Descripción";
            this.colAnotacionDescripcion.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.colAnotacionDescripcion.FieldName = "AnotacionDescripcion";
            this.colAnotacionDescripcion.Name = "colAnotacionDescripcion";
            this.colAnotacionDescripcion.Visible = true;
            this.colAnotacionDescripcion.VisibleIndex = 2;
            this.colAnotacionDescripcion.Width = 208;
            // 
            // colAnotacionFecha
            // 
            this.colAnotacionFecha.AppearanceCell.Options.UseTextOptions = true;
            this.colAnotacionFecha.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnotacionFecha.AppearanceHeader.Options.UseTextOptions = true;
            this.colAnotacionFecha.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnotacionFecha.Caption = "Fecha";
            this.colAnotacionFecha.FieldName = "AnotacionFecha";
            this.colAnotacionFecha.Name = "colAnotacionFecha";
            this.colAnotacionFecha.Visible = true;
            this.colAnotacionFecha.VisibleIndex = 0;
            this.colAnotacionFecha.Width = 76;
            // 
            // colAnotacionTareaFk
            // 
            this.colAnotacionTareaFk.FieldName = "AnotacionTareaFk";
            this.colAnotacionTareaFk.Name = "colAnotacionTareaFk";
            this.colAnotacionTareaFk.Width = 104;
            // 
            // colAnotacionClasificacion
            // 
            this.colAnotacionClasificacion.FieldName = "AnotacionClasificacion";
            this.colAnotacionClasificacion.Name = "colAnotacionClasificacion";
            // 
            // colAnotacionEmpleado
            // 
            this.colAnotacionEmpleado.FieldName = "AnotacionEmpleado";
            this.colAnotacionEmpleado.Name = "colAnotacionEmpleado";
            // 
            // colAnotacionObtencion
            // 
            this.colAnotacionObtencion.FieldName = "AnotacionObtencion";
            this.colAnotacionObtencion.Name = "colAnotacionObtencion";
            // 
            // colnombreoperario
            // 
            this.colnombreoperario.AppearanceCell.Options.UseTextOptions = true;
            this.colnombreoperario.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colnombreoperario.AppearanceHeader.Options.UseTextOptions = true;
            this.colnombreoperario.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colnombreoperario.Caption = "Empleado";
            this.colnombreoperario.FieldName = "Nomempleado";
            this.colnombreoperario.Name = "colnombreoperario";
            this.colnombreoperario.Visible = true;
            this.colnombreoperario.VisibleIndex = 4;
            this.colnombreoperario.Width = 156;
            // 
            // colobtencion
            // 
            this.colobtencion.AppearanceCell.Options.UseTextOptions = true;
            this.colobtencion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colobtencion.AppearanceHeader.Options.UseTextOptions = true;
            this.colobtencion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colobtencion.Caption = "Medio Obtención";
            this.colobtencion.FieldName = "Medio";
            this.colobtencion.Name = "colobtencion";
            this.colobtencion.Visible = true;
            this.colobtencion.VisibleIndex = 5;
            this.colobtencion.Width = 104;
            // 
            // colasignado
            // 
            this.colasignado.AppearanceCell.Options.UseTextOptions = true;
            this.colasignado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colasignado.AppearanceHeader.Options.UseTextOptions = true;
            this.colasignado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colasignado.Caption = "Documentos Asignados";
            this.colasignado.FieldName = "Doc";
            this.colasignado.Name = "colasignado";
            this.colasignado.Visible = true;
            this.colasignado.VisibleIndex = 6;
            this.colasignado.Width = 134;
            // 
            // colclasificacion
            // 
            this.colclasificacion.AppearanceCell.Options.UseTextOptions = true;
            this.colclasificacion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colclasificacion.AppearanceHeader.Options.UseTextOptions = true;
            this.colclasificacion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colclasificacion.Caption = "Clasificación";
            this.colclasificacion.FieldName = "Clasificacion";
            this.colclasificacion.Name = "colclasificacion";
            this.colclasificacion.Visible = true;
            this.colclasificacion.VisibleIndex = 3;
            this.colclasificacion.Width = 85;
            // 
            // colNombretarea
            // 
            this.colNombretarea.AppearanceCell.Options.UseTextOptions = true;
            this.colNombretarea.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNombretarea.AppearanceHeader.Options.UseTextOptions = true;
            this.colNombretarea.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNombretarea.Caption = "Tarea";
            this.colNombretarea.FieldName = "Nombretarea";
            this.colNombretarea.Name = "colNombretarea";
            this.colNombretarea.Visible = true;
            this.colNombretarea.VisibleIndex = 1;
            this.colNombretarea.Width = 147;
            // 
            // colRevisada
            // 
            this.colRevisada.AppearanceCell.Options.UseTextOptions = true;
            this.colRevisada.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRevisada.AppearanceHeader.Options.UseTextOptions = true;
            this.colRevisada.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRevisada.Caption = "Revisada";
            this.colRevisada.FieldName = "AnotacionRevisada";
            this.colRevisada.Name = "colRevisada";
            this.colRevisada.Visible = true;
            this.colRevisada.VisibleIndex = 7;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.Name = "gridView3";
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = Color.FromArgb(204, 238, 253);
            this.toolStrip2.Dock = DockStyle.Bottom;
            this.toolStrip2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.bEliminarDetalle,
            this.toolStripSeparator3,
            this.bModificarDetalle,
            this.toolStripSeparator4,
            this.bSalir});
            this.toolStrip2.Location = new Point(0, 349);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.ShowItemToolTips = false;
            this.toolStrip2.Size = new Size(966, 29);
            this.toolStrip2.TabIndex = 151;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.BackColor = Color.FromArgb(204, 238, 253);
            this.toolStripButton1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.toolStripButton1.Image = Resource22.edit_find_replace;
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(157, 26);
            this.toolStripButton1.Tag = 256;
            this.toolStripButton1.Text = "Modificar Información";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.BackColor = Color.FromArgb(204, 238, 253);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 29);
            this.toolStripSeparator2.Tag = 256;
            // 
            // bEliminarDetalle
            // 
            this.bEliminarDetalle.BackColor = Color.FromArgb(204, 238, 253);
            this.bEliminarDetalle.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.bEliminarDetalle.Image = Resource22.process_stop;
            this.bEliminarDetalle.ImageScaling = ToolStripItemImageScaling.None;
            this.bEliminarDetalle.Name = "bEliminarDetalle";
            this.bEliminarDetalle.RightToLeftAutoMirrorImage = true;
            this.bEliminarDetalle.Size = new Size(148, 26);
            this.bEliminarDetalle.Tag = 256;
            this.bEliminarDetalle.Text = "Eliminar Información";
            this.bEliminarDetalle.Click += new EventHandler(this.bEliminarDetalle_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.BackColor = Color.FromArgb(204, 238, 253);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 29);
            this.toolStripSeparator3.Tag = 256;
            // 
            // bModificarDetalle
            // 
            this.bModificarDetalle.BackColor = Color.FromArgb(204, 238, 253);
            this.bModificarDetalle.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.bModificarDetalle.Image = Resource32.document_open;
            this.bModificarDetalle.ImageScaling = ToolStripItemImageScaling.None;
            this.bModificarDetalle.ImageTransparentColor = Color.Magenta;
            this.bModificarDetalle.Name = "bModificarDetalle";
            this.bModificarDetalle.Size = new Size(147, 26);
            this.bModificarDetalle.Tag = 256;
            this.bModificarDetalle.Text = "Gestión Documental";
            this.bModificarDetalle.Click += new EventHandler(this.bModificarDetalle_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.BackColor = Color.FromArgb(204, 238, 253);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 29);
            this.toolStripSeparator4.Tag = 256;
            // 
            // bSalir
            // 
            this.bSalir.BackColor = Color.FromArgb(204, 238, 253);
            this.bSalir.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.bSalir.Image = Resource32.system_log_out;
            this.bSalir.ImageScaling = ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new Size(81, 26);
            this.bSalir.Tag = 256;
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new EventHandler(this.bSalir_Click);
            // 
            // erpAnotacionesTareasCollection1
            // 
            this.erpAnotacionesTareasCollection1.AllowDelete = true;
            this.erpAnotacionesTareasCollection1.AllowEdit = true;
            this.erpAnotacionesTareasCollection1.AllowNew = true;
            this.erpAnotacionesTareasCollection1.EnableHierarchicalBinding = true;
            this.erpAnotacionesTareasCollection1.Filter = "";
            this.erpAnotacionesTareasCollection1.RowStateFilter = DataViewRowState.None;
            this.erpAnotacionesTareasCollection1.Sort = "";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel4);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(990, 98);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.TabStop = true;
            this.groupControl1.Text = "Información Tareas";
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.White;
            this.panel4.Controls.Add(this.edtnombreobr);
            this.panel4.Controls.Add(this.edtnumobra);
            this.panel4.Controls.Add(label2);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(986, 74);
            this.panel4.TabIndex = 140;
            // 
            // edtnombreobr
            // 
            this.edtnombreobr.Enabled = false;
            this.edtnombreobr.Location = new Point(199, 23);
            this.edtnombreobr.Name = "edtnombreobr";
            this.edtnombreobr.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.edtnombreobr.Properties.Appearance.Options.UseFont = true;
            this.edtnombreobr.Properties.AppearanceDisabled.BackColor = Color.White;
            this.edtnombreobr.Properties.AppearanceDisabled.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.edtnombreobr.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.edtnombreobr.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtnombreobr.Properties.AppearanceDisabled.Options.UseFont = true;
            this.edtnombreobr.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtnombreobr.Properties.AppearanceFocused.BackColor = Color.FromArgb(204, 238, 253);
            this.edtnombreobr.Properties.AppearanceFocused.ForeColor = Color.FromArgb(0, 0, 0);
            this.edtnombreobr.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtnombreobr.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtnombreobr.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(255, 245, 235);
            this.edtnombreobr.Properties.AppearanceReadOnly.ForeColor = Color.DimGray;
            this.edtnombreobr.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtnombreobr.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtnombreobr.Properties.AutoHeight = false;
            this.edtnombreobr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtnombreobr.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtnombreobr.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtnombreobr.Size = new Size(524, 21);
            this.edtnombreobr.TabIndex = 181;
            this.edtnombreobr.TabStop = false;
            // 
            // edtnumobra
            // 
            this.edtnumobra.Enabled = false;
            this.edtnumobra.Location = new Point(100, 23);
            this.edtnumobra.Name = "edtnumobra";
            this.edtnumobra.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.edtnumobra.Properties.Appearance.Options.UseFont = true;
            this.edtnumobra.Properties.AppearanceDisabled.BackColor = Color.White;
            this.edtnumobra.Properties.AppearanceDisabled.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.edtnumobra.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseFont = true;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.edtnumobra.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtnumobra.Properties.AppearanceFocused.BackColor = Color.FromArgb(204, 238, 253);
            this.edtnumobra.Properties.AppearanceFocused.ForeColor = Color.FromArgb(0, 0, 0);
            this.edtnumobra.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtnumobra.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtnumobra.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(255, 245, 235);
            this.edtnumobra.Properties.AppearanceReadOnly.ForeColor = Color.DimGray;
            this.edtnumobra.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtnumobra.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtnumobra.Properties.AutoHeight = false;
            this.edtnumobra.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtnumobra.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtnumobra.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtnumobra.Size = new Size(90, 21);
            this.edtnumobra.TabIndex = 178;
            this.edtnumobra.TabStop = false;
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemRichTextEdit1.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemRichTextEdit1.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemRichTextEdit1.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEdit1.HorizontalIndent = 10;
            this.repositoryItemRichTextEdit1.MaxHeight = 100;
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            this.repositoryItemRichTextEdit1.VerticalIndent = 10;
            // 
            // FrmAnotacionesTaresObra
            // 
            this.Appearance.BackColor = Color.Gainsboro;
            this.Appearance.ForeColor = Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(990, 548);
            this.IconOptions.Icon = ((Icon)(resources.GetObject("FrmAnotacionesTaresObra.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmAnotacionesTaresObra";
            this.Text = "Información Relevante Obra";
            this.Titulo = "Información Relevante Obra";
            this.Load += new EventHandler(this.FrmAnotacionesTaresObra_Load);
            this.KeyUp += new KeyEventHandler(this.FrmAnotacionesTaresObra_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)(this.bindingSource1)).EndInit();
            ((ISupportInitialize)(this.gridView2)).EndInit();
            ((ISupportInitialize)(this.gridView3)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((ISupportInitialize)(this.edtnombreobr.Properties)).EndInit();
            ((ISupportInitialize)(this.edtnumobra.Properties)).EndInit();
            ((ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
