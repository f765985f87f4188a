/*
 * Shows dependents from ErpDependientesCollection in a read-only DevExpress grid and lets the user
 * pick one, handing its Codigo back through the public field seleccionado. The flag no_solo_cajero
 * and the filter text in condicion decide which rows recarga loads, and the first load runs when
 * the form is shown, so callers set the flag before showing it. The Aceptar button, a
 * double-click, Enter and the tguarda key all end in bAceptar_Click, which closes the form.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using BusinessObjects;
using System.Windows.Forms;
using TiendaComun;

namespace galriVik.TPV
{
    public class FrmListadoCajeros : ControlFormulario.FormBase
    {
        private DevExpress.XtraGrid.GridControl Gridcajeros;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private ToolStripButton bAceptar;
        private BindingSource bindingSource1;
        private BusinessObjects.ErpDependientesCollection erpDependientesCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDependiente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private Panel panel4;
        private ToolStripButton btnfiltar;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Text matched anywhere inside Nombre; an empty string means no name filter.
        /// </summary>
        string condicion = "";
        /// <summary>
        /// Stays -1 when the form closes without a selected row; becomes 0 if the accepted row has
        /// a null Codigo.
        /// </summary>
        public int seleccionado = -1;
        /// <summary>
        /// When true, the list is not limited to cashiers and the form title changes.
        /// </summary>
        public bool no_solo_cajero = false;

        public FrmListadoCajeros()
        {
            InitializeComponent();
        }

        private void FrmListadoCajeros_Load(object sender, EventArgs e)
        {
            if (no_solo_cajero)
            {
                this.Text = "Listado de Operarios";
            }
        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Without a filter, cashier mode accepts EsCajero null or true, while operator mode adds
        /// no condition and loads every row; with a filter such as "ana", rows must match "%ana%",
        /// and cashier mode then also requires EsCajero true, so null rows drop out.
        /// </summary>
        private void recarga()
        {
            // Clears the previous Where so that conditions from earlier reloads do not pile up.
            erpDependientesCollection1.QueryReset();
            if (condicion == "")
            {
                if (!no_solo_cajero) erpDependientesCollection1.Query.Where(erpDependientesCollection1.Query.EsCajero.IsNull() | erpDependientesCollection1.Query.EsCajero.Equal(true));
            }
            else
            {
                if (!no_solo_cajero) erpDependientesCollection1.Query.Where(erpDependientesCollection1.Query.EsCajero.Equal(true) & erpDependientesCollection1.Query.Nombre.Like("%" + condicion + "%"));
                else erpDependientesCollection1.Query.Where(erpDependientesCollection1.Query.Nombre.Like("%" + condicion + "%"));
            }
            erpDependientesCollection1.Query.Load();
            // Tells the grid to reread the collection; false because only the rows changed, not
            // the columns.
            bindingSource1.ResetBindings(false);
        }

        private void recarga_con_filtro()
        {


        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            condicion = "";
            recarga();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {

            // Reads the row the binding source points at, which the grid keeps in step with the
            // focused row.
            if (gridView1.SelectedRowsCount > 0)
            {
                seleccionado = ((BusinessObjects.ErpDependientes)this.bindingSource1.Current).Codigo.GetValueOrDefault();

                this.Close();
            }
            else this.Close();

        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            bAceptar_Click(sender, e);

        }

        private void FrmListadoCajeros_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            // The Control check keeps Ctrl plus this key from accepting.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
            // Goes through the double-click handler, which calls bAceptar_Click.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                gridView1_DoubleClick(sender, new EventArgs());
            }
        }

        private void btnentrada_Click(object sender, EventArgs e)
        {

        }


        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void FrmListadoCajeros_Shown(object sender, EventArgs e)
        {
            // Screens under 1000 pixels high get a maximized form; the load comes after so the
            // grid fills at its final size.
            float Alto = Screen.PrimaryScreen.Bounds.Height;
            if (Alto < 1000)
            {
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
            recarga();
        }

        private void btnfiltar_Click(object sender, EventArgs e)
        {


            FrmInputTactil formusu = new FrmInputTactil("Filtrar", "Introduce Valor de Filtro", "");


            // On any result but OK, condicion keeps its value and no reload happens.
            if (formusu.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                condicion = formusu.valor;
                recarga();
            }
            // A form opened with ShowDialog is not disposed on close, so it is released here after
            // its value is read.
            formusu.Dispose();
        }

        #region "Codigo generado por el diseñador de Windows Forms"

        //Control Overrides dispose to clean up component list
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Requerido por el Diseñador de Windows Forms
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
        //NOTA: el Diseñador de Windows Forms necesita el siguiente procedimiento
        //Puede modificarse utilizando el Diseñador de Windows Forms.
        //No lo modifique con el editor de código.

        [System.Diagnostics.DebuggerStepThrough()]

        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListadoCajeros));
            Gridcajeros = new DevExpress.XtraGrid.GridControl();
            bindingSource1 = new BindingSource(components);
            erpDependientesCollection1 = new BusinessObjects.ErpDependientesCollection();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIdDependiente = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(components);
            bAceptar = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnfiltar = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            bSalir = new System.Windows.Forms.ToolStripButton();
            panel4 = new Panel();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gridcajeros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).BeginInit();
            this.eRP_ServiciosBindingNavigator.SuspendLayout();
            panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel4);
            this.gradientPanel1.Controls.Add(eRP_ServiciosBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(616, 680);
            this.gradientPanel1.Controls.SetChildIndex(eRP_ServiciosBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(panel4, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(616, 33);
            this.lblTitulo.Text = "Seleccionar Cajero";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(616, 680);
            // 
            // Gridcajeros
            // 
            this.Gridcajeros.DataSource = this.bindingSource1;
            this.Gridcajeros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gridcajeros.Location = new System.Drawing.Point(0, 0);
            this.Gridcajeros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Gridcajeros.MainView = this.gridView1;
            this.Gridcajeros.Name = "Gridcajeros";
            this.Gridcajeros.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.Gridcajeros.Size = new System.Drawing.Size(616, 593);
            this.Gridcajeros.TabIndex = 54;
            this.Gridcajeros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpDependientesCollection1;
            // 
            // erpDependientesCollection1
            // 
            this.erpDependientesCollection1.AllowDelete = true;
            this.erpDependientesCollection1.AllowEdit = true;
            this.erpDependientesCollection1.AllowNew = true;
            this.erpDependientesCollection1.EnableHierarchicalBinding = true;
            this.erpDependientesCollection1.Filter = "";
            this.erpDependientesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpDependientesCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 47, 108);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.ColumnPanelRowHeight = 40;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdDependiente,
            this.colCodigo,
            this.colNombre});
            this.gridView1.GridControl = this.Gridcajeros;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView1.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 40;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colIdDependiente
            // 
            this.colIdDependiente.FieldName = "IdDependiente";
            this.colIdDependiente.Name = "colIdDependiente";
            // 
            // colCodigo
            // 
            this.colCodigo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCodigo.AppearanceCell.Options.UseFont = true;
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 100;
            // 
            // colNombre
            // 
            this.colNombre.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colNombre.AppearanceCell.Options.UseFont = true;
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 498;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // eRP_ServiciosBindingNavigator
            // 
            this.eRP_ServiciosBindingNavigator.AddNewItem = null;
            this.eRP_ServiciosBindingNavigator.CountItem = null;
            this.eRP_ServiciosBindingNavigator.DeleteItem = null;
            this.eRP_ServiciosBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ServiciosBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_ServiciosBindingNavigator.Items.AddRange(new ToolStripItem[] { bAceptar, toolStripSeparator1, btnfiltar, toolStripSeparator2, bSalir });
            this.eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 626);
            this.eRP_ServiciosBindingNavigator.MoveFirstItem = null;
            this.eRP_ServiciosBindingNavigator.MoveLastItem = null;
            this.eRP_ServiciosBindingNavigator.MoveNextItem = null;
            this.eRP_ServiciosBindingNavigator.MovePreviousItem = null;
            this.eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
            this.eRP_ServiciosBindingNavigator.PositionItem = null;
            this.eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(616, 54);
            this.eRP_ServiciosBindingNavigator.TabIndex = 55;
            this.eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.AutoSize = false;
            this.bAceptar.Image = Properties.Resources.preferences_desktop_theme1_seleccion_cajeros_;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.RightToLeftAutoMirrorImage = true;
            this.bAceptar.Size = new System.Drawing.Size(120, 51);
            this.bAceptar.Text = "Aceptar";
            this.bAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 54);
            // 
            // btnfiltar
            // 
            this.btnfiltar.AutoSize = false;
            this.btnfiltar.Image = global::galriVik.Resource32.folder__saved_search_filtrar_;
            this.btnfiltar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfiltar.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnfiltar.Name = "btnfiltar";
            this.btnfiltar.Size = new System.Drawing.Size(120, 51);
            this.btnfiltar.Text = "Filtrar";
            this.btnfiltar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnfiltar.Click += new System.EventHandler(this.btnfiltar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 54);
            // 
            // bSalir
            // 
            this.bSalir.AutoSize = false;
            this.bSalir.Image = global::galriVik.Resource32.system_log_out1_salir_;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(120, 51);
            this.bSalir.Text = "Salir";
            this.bSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // panel4
            // 
            panel4.Controls.Add(this.Gridcajeros);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(0, 33);
            panel4.Name = "panel4";
            panel4.Size = new Size(616, 593);
            panel4.TabIndex = 57;
            // 
            // FrmListadoCajeros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 680);
            this.Name = "FrmListadoCajeros";
            this.Text = "Seleccionar Cajero";
            this.Titulo = "Seleccionar Cajero";
            this.Load += new EventHandler(FrmListadoCajeros_Load);
            this.Shown += new EventHandler(FrmListadoCajeros_Shown);
            this.KeyUp += new KeyEventHandler(FrmListadoCajeros_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gridcajeros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).EndInit();
            this.eRP_ServiciosBindingNavigator.ResumeLayout(false);
            this.eRP_ServiciosBindingNavigator.PerformLayout();
            panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
    #endregion
}
