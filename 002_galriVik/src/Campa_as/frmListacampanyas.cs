/*
 * Shows campaigns in a read-only grid bound to an ErpCampanyasCollection, limited either to
 * employee campaigns or to the rest by the flag given at construction. Loading the form and
 * closing each edit dialog both run recarga, which sets the query filter and reloads the
 * collection so the grid is refreshed. The new and edit buttons, and a double-click on the grid,
 * open FrmDatosCampanya modally with either -1 or the focused campaign's id, and pass the same
 * flag on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using EntitySpaces.Interfaces;

using TiendaNegocio;
using TiendaComun;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;



namespace galriVik.Campañas
{
    public class frmListacampanyas : ControlFormulario.FormBase
    {
        private BindingNavigator eRP_USUARIOBindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;

        /// <summary>
        /// Set once at construction. It decides both the query filter in recarga and the mode
        /// passed to every FrmDatosCampanya opened from this list.
        /// </summary>
        private bool empleados = false;

        private System.ComponentModel.IContainer components = null;


        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCampanya;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPlantilla;
        private DevExpress.XtraGrid.Columns.GridColumn colFiltro;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private BusinessObjects.ErpCampanyasCollection erpCampanyasCollection1;
        private ToolStripButton toolStripButton1;

        /// <summary>The menu's Campañas de Mailing opens the list without arguments: the customers' campaigns.</summary>
        public frmListacampanyas() : this(false)
        {
        }

        /// <summary>
        /// Passing true lists only campaigns whose Empleados column is true.
        /// </summary>
        public frmListacampanyas(bool _Empleados=false)
        {
            InitializeComponent();
            this.empleados = _Empleados;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            List<int> seleccion=new List<int>();
            // Passes -1 instead of an existing campaign id, together with an empty selection list.
            FrmDatosCampanya f = new FrmDatosCampanya(-1, seleccion,this.empleados);
            f.ShowDialog();
            f.Dispose();
            // Reloads only after the modal dialog has closed and been disposed, so the grid is
            // read again from the query.
            recarga();

        }

        private void bOpcVistas_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Also reached from a double-click on the grid. It opens the focused row, not the whole
        /// selection.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // With no selected row there is no campaign to open, so the handler shows a message
            // and stops.
            if (VistaRejilla.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ninguna campaña seleccionada para editar");
                return;
            }

         
            List<int> seleccion = new List<int>();

            // The grid's data source is erpCampanyasCollection1, so its rows are ErpCampanyas
            // entities.
            BusinessObjects.ErpCampanyas campanya = (BusinessObjects.ErpCampanyas)VistaRejilla.GetFocusedRow();


            FrmDatosCampanya f = new FrmDatosCampanya((int)campanya.IdCampanya, seleccion, this.empleados);
            f.ShowDialog();
            f.Dispose();
            recarga();

        }

        private void frmListacampanyas_Load(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// Passes toolStripButton1 as the sender so a double-click behaves like the edit button,
        /// including the empty-selection message.
        /// </summary>
        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            toolStripButton1_Click(this.toolStripButton1, new EventArgs());
        }

        /// <summary>
        /// Builds the where clause from the empleados flag, then loads the matching rows into the
        /// collection the grid is bound to.
        /// </summary>
        private void recarga()
        {
            if (this.empleados)
            {
                this.erpCampanyasCollection1.Query.Where(this.erpCampanyasCollection1.Query.Empleados == true);

            }
            else{
                // Campaigns whose Empleados is null count as non-employee ones. For rows with
                // false, null and true, this branch shows the first two.
                this.erpCampanyasCollection1.Query.Where(this.erpCampanyasCollection1.Query.Empleados == false  | this.erpCampanyasCollection1.Query.Empleados.IsNull());
            }
                this.erpCampanyasCollection1.Query.Load();
        }


    


        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding navigator created in InitializeComponent. It is
            // disposed only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Méto­do necesario para admitir el Diseñador. No se puede modificar  
        /// el contenido de este méto­do con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListacampanyas));
            this.eRP_USUARIOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.erpCampanyasCollection1 = new BusinessObjects.ErpCampanyasCollection();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdCampanya = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdPlantilla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiltro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_USUARIOBindingNavigator)).BeginInit();
            this.eRP_USUARIOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.eRP_USUARIOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(863, 490);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_USUARIOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(863, 33);
            this.lblTitulo.Text = "Listado de Campañas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(863, 490);
            // 
            // eRP_USUARIOBindingNavigator
            // 
            this.eRP_USUARIOBindingNavigator.AddNewItem = null;
            this.eRP_USUARIOBindingNavigator.CountItem = null;
            this.eRP_USUARIOBindingNavigator.DeleteItem = null;
            this.eRP_USUARIOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_USUARIOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.toolStripSeparator2,
            this.bSalir,
            this.toolStripButton1});
            this.eRP_USUARIOBindingNavigator.Location = new System.Drawing.Point(0, 451);
            this.eRP_USUARIOBindingNavigator.MoveFirstItem = null;
            this.eRP_USUARIOBindingNavigator.MoveLastItem = null;
            this.eRP_USUARIOBindingNavigator.MoveNextItem = null;
            this.eRP_USUARIOBindingNavigator.MovePreviousItem = null;
            this.eRP_USUARIOBindingNavigator.Name = "eRP_USUARIOBindingNavigator";
            this.eRP_USUARIOBindingNavigator.PositionItem = null;
            this.eRP_USUARIOBindingNavigator.Size = new System.Drawing.Size(863, 39);
            this.eRP_USUARIOBindingNavigator.TabIndex = 28;
            this.eRP_USUARIOBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::galriVik.Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(121, 36);
            this.bindingNavigatorAddNewItem.Text = "Nueva Campaña";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(65, 36);
            this.bSalir.Text = "Cerrar";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Resource22.format_indent_less;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(170, 36);
            this.toolStripButton1.Text = "Editar / Enviar Campaña";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.DataSource = this.erpCampanyasCollection1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 33);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(863, 418);
            this.ControlRejilla.TabIndex = 78;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // erpCampanyasCollection1
            // 
            this.erpCampanyasCollection1.AllowDelete = true;
            this.erpCampanyasCollection1.AllowEdit = true;
            this.erpCampanyasCollection1.AllowNew = true;
            this.erpCampanyasCollection1.EnableHierarchicalBinding = true;
            this.erpCampanyasCollection1.Filter = "";
            this.erpCampanyasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpCampanyasCollection1.Sort = "";
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdCampanya,
            this.colDescripcion,
            this.colIdPlantilla,
            this.colFiltro});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
            this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
            // 
            // colIdCampanya
            // 
            this.colIdCampanya.Caption = "Id";
            this.colIdCampanya.FieldName = "IdCampanya";
            this.colIdCampanya.Name = "colIdCampanya";
            this.colIdCampanya.Visible = true;
            this.colIdCampanya.VisibleIndex = 0;
            this.colIdCampanya.Width = 59;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            this.colDescripcion.Width = 479;
            // 
            // colIdPlantilla
            // 
            this.colIdPlantilla.Caption = "Id. Plantilla";
            this.colIdPlantilla.FieldName = "IdPlantilla";
            this.colIdPlantilla.Name = "colIdPlantilla";
            this.colIdPlantilla.Width = 172;
            // 
            // colFiltro
            // 
            this.colFiltro.Caption = "Filtro";
            this.colFiltro.FieldName = "Filtro";
            this.colFiltro.Name = "colFiltro";
            this.colFiltro.Width = 352;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // frmListacampanyas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 490);
            this.Name = "frmListacampanyas";
            this.Text = "Listado de Campañas";
            this.Titulo = "Listado de Campañas";
            this.Load += new System.EventHandler(this.frmListacampanyas_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_USUARIOBindingNavigator)).EndInit();
            this.eRP_USUARIOBindingNavigator.ResumeLayout(false);
            this.eRP_USUARIOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
