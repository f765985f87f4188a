/*
 * Shows the platform records in a read-only grid and lets the user add, edit or delete them. The
 * grid reads from bindingSource1, which wraps erpExpedientesPlataformasCollection1. Loading the
 * form, adding, editing and deleting all end in recargar, which refills that collection and
 * refreshes the bindings. Adding and editing open frmplataforma as a modal dialog. Deleting first
 * removes the matching rows of ErpExpedientesIpsPlataformasCollection and then the platform
 * itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using TiendaNegocio;

namespace galriVik.Expedientes
{
    public class frmAdmPlataformas : FormBase
    {
        private DevExpress.XtraGrid.GridControl ControlGastos;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaGastos;
        private BindingNavigator ERP_EXPEDIENTES_BindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripButton bEditar;
        private ToolStripButton btnelimina;
        private ToolStripButton bImprimirRejilla;
        private ToolStripButton bExcel;
        private ToolStripButton bRefrescar;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ToolStripButton toolStripButton1;
        private BindingSource bindingSource1;
        /// <summary>
        /// Source list behind bindingSource1 and the grid; recargar refills this same instance, so
        /// the grid binding stays in place.
        /// </summary>
        private BusinessObjects.ErpExpedientesPlataformasCollection erpExpedientesPlataformasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCobro;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreCliente;
        private IContainer components = null;

        public frmAdmPlataformas()
        {
            InitializeComponent();             
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // When the program is not registered, a message is shown in place of the print
            // preview.
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else ControlGastos.ShowPrintPreview();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlGastos, false, "", true);
        }

        private void frmAdmPlataformas_Load(object sender, EventArgs e)
        {
            recargar();         
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Passes -1 instead of an existing Id, unlike bEditar_Click, which passes the focused
            // row's Id.
            var frm = new frmplataforma(-1);
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // before the grid is reloaded.
            frm.Dispose();
            recargar();
        }

        private void bEditar_Click(object sender, EventArgs e)
        {
            if (VistaGastos.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ningún registro seleccionado");
            }
            else
            {
                var pl = (BusinessObjects.ErpExpedientesPlataformas)VistaGastos.GetFocusedRow();
                // A null Id becomes 0 through GetValueOrDefault.
                var frm = new frmplataforma(pl.Id.GetValueOrDefault());
                frm.ShowDialog();
                frm.Dispose();
                recargar();
            }
        }

        private void recargar()
        {
            erpExpedientesPlataformasCollection1.LoadAll();
            // Passing false tells the bound grid to reread the rows only; the list's schema is
            // taken as unchanged.
            bindingSource1.ResetBindings(false);
        }

        private void btnelimina_Click(object sender, EventArgs e)
        {
            if (VistaGastos.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ningún registro seleccionado");
            }
            else
            {
                if (MessageBox.Show("¿Está seguro de eliminar la plataforma?", "Eliminar Plataforma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    var ree= new BusinessObjects.ErpExpedientesIpsPlataformasCollection();
                    var pl = (BusinessObjects.ErpExpedientesPlataformas)VistaGastos.GetFocusedRow();
                    // Selects only the rows whose IdPlataformaFk equals the focused platform's Id,
                    // so they are deleted before the platform.
                    ree.Query.Where(ree.Query.IdPlataformaFk == pl.Id.GetValueOrDefault());
                    // Load returns false when no rows match, and then the mark-and-save step is
                    // skipped.
                    if(ree.Query.Load())
                    {
                        ree.MarkAllAsDeleted();
                        ree.Save();
                    }

                    // The focused row belongs to the bound collection, so marking it deleted and
                    // saving that collection persists the removal.
                    pl.MarkAsDeleted();
                    erpExpedientesPlataformasCollection1.Save();


                    recargar();
                }
               
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only Nombre, CodCliente and NombreCliente are visible columns; Id and TipoCobro are
        /// bound but hidden. bRefrescar and the view-options dropdown are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAdmPlataformas));
            ControlGastos = new DevExpress.XtraGrid.GridControl();
            bindingSource1 = new BindingSource(components);
            erpExpedientesPlataformasCollection1 = new BusinessObjects.ErpExpedientesPlataformasCollection();
            VistaGastos = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colTipoCobro = new DevExpress.XtraGrid.Columns.GridColumn();
            ERP_EXPEDIENTES_BindingNavigator = new BindingNavigator(components);
            bindingNavigatorAddNewItem = new ToolStripButton();
            bEditar = new ToolStripButton();
            btnelimina = new ToolStripButton();
            bImprimirRejilla = new ToolStripButton();
            bExcel = new ToolStripButton();
            bRefrescar = new ToolStripButton();
            toolStripDropDownButton1 = new ToolStripDropDownButton();
            guardarVistaToolStripMenuItem = new ToolStripMenuItem();
            personalizarVistaToolStripMenuItem = new ToolStripMenuItem();
            listaConfiguraciones = new ToolStripMenuItem();
            desactivarVistaToolStripMenuItem = new ToolStripMenuItem();
            toolStripButton1 = new ToolStripButton();
            colCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombreCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            gradientPanel1.SuspendLayout();
            pannel3.SuspendLayout();
            ((ISupportInitialize)ControlGastos).BeginInit();
            ((ISupportInitialize)bindingSource1).BeginInit();
            ((ISupportInitialize)VistaGastos).BeginInit();
            ((ISupportInitialize)ERP_EXPEDIENTES_BindingNavigator).BeginInit();
            ERP_EXPEDIENTES_BindingNavigator.SuspendLayout();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(ControlGastos);
            gradientPanel1.Controls.Add(ERP_EXPEDIENTES_BindingNavigator);
            gradientPanel1.Size = new Size(800, 450);
            gradientPanel1.Controls.SetChildIndex(ERP_EXPEDIENTES_BindingNavigator, 0);
            gradientPanel1.Controls.SetChildIndex(ControlGastos, 0);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblTitulo.Appearance.Image = (Image)resources.GetObject("lblTitulo.Appearance.Image");
            lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            lblTitulo.Size = new Size(800, 33);
            lblTitulo.Text = "Plataformas de Expedientes";
            // 
            // pannel3
            // 
            pannel3.Size = new Size(800, 450);
            // 
            // ControlGastos
            // 
            ControlGastos.DataSource = bindingSource1;
            ControlGastos.Dock = DockStyle.Fill;
            ControlGastos.EmbeddedNavigator.Margin = new Padding(2);
            ControlGastos.Location = new Point(0, 33);
            ControlGastos.MainView = VistaGastos;
            ControlGastos.Margin = new Padding(2);
            ControlGastos.Name = "ControlGastos";
            ControlGastos.Size = new Size(800, 378);
            ControlGastos.TabIndex = 89;
            ControlGastos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { VistaGastos });
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = erpExpedientesPlataformasCollection1;
            // 
            // erpExpedientesPlataformasCollection1
            // 
            erpExpedientesPlataformasCollection1.AllowDelete = true;
            erpExpedientesPlataformasCollection1.AllowEdit = true;
            erpExpedientesPlataformasCollection1.AllowNew = true;
            erpExpedientesPlataformasCollection1.EnableHierarchicalBinding = true;
            erpExpedientesPlataformasCollection1.Filter = "";
            erpExpedientesPlataformasCollection1.RowStateFilter = DataViewRowState.None;
            erpExpedientesPlataformasCollection1.Sort = "";
            // 
            // VistaGastos
            // 
            VistaGastos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colNombre, colTipoCobro, colCodCliente, colNombreCliente });
            VistaGastos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            VistaGastos.GridControl = ControlGastos;
            VistaGastos.Name = "VistaGastos";
            VistaGastos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            VistaGastos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            VistaGastos.OptionsBehavior.Editable = false;
            VistaGastos.OptionsBehavior.ReadOnly = true;
            VistaGastos.OptionsView.ShowAutoFilterRow = true;
            VistaGastos.OptionsView.ShowFooter = true;
            VistaGastos.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.Name = "colId";
            // 
            // colNombre
            // 
            colNombre.FieldName = "Nombre";
            colNombre.Name = "colNombre";
            colNombre.Visible = true;
            colNombre.VisibleIndex = 0;
            colNombre.Width = 367;
            // 
            // colTipoCobro
            // 
            colTipoCobro.FieldName = "TipoCobro";
            colTipoCobro.Name = "colTipoCobro";
            // 
            // ERP_EXPEDIENTES_BindingNavigator
            // 
            ERP_EXPEDIENTES_BindingNavigator.AddNewItem = null;
            ERP_EXPEDIENTES_BindingNavigator.CountItem = null;
            ERP_EXPEDIENTES_BindingNavigator.DeleteItem = null;
            ERP_EXPEDIENTES_BindingNavigator.Dock = DockStyle.Bottom;
            ERP_EXPEDIENTES_BindingNavigator.ImageScalingSize = new Size(20, 20);
            ERP_EXPEDIENTES_BindingNavigator.Items.AddRange(new ToolStripItem[] { bindingNavigatorAddNewItem, bEditar, btnelimina, bImprimirRejilla, bExcel, bRefrescar, toolStripDropDownButton1, toolStripButton1 });
            ERP_EXPEDIENTES_BindingNavigator.Location = new Point(0, 411);
            ERP_EXPEDIENTES_BindingNavigator.MoveFirstItem = null;
            ERP_EXPEDIENTES_BindingNavigator.MoveLastItem = null;
            ERP_EXPEDIENTES_BindingNavigator.MoveNextItem = null;
            ERP_EXPEDIENTES_BindingNavigator.MovePreviousItem = null;
            ERP_EXPEDIENTES_BindingNavigator.Name = "ERP_EXPEDIENTES_BindingNavigator";
            ERP_EXPEDIENTES_BindingNavigator.PositionItem = null;
            ERP_EXPEDIENTES_BindingNavigator.Size = new Size(800, 39);
            ERP_EXPEDIENTES_BindingNavigator.TabIndex = 90;
            ERP_EXPEDIENTES_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorAddNewItem
            // 
            bindingNavigatorAddNewItem.Image = Resource22.document_new;
            bindingNavigatorAddNewItem.ImageScaling = ToolStripItemImageScaling.None;
            bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorAddNewItem.Size = new Size(115, 36);
            bindingNavigatorAddNewItem.Text = "Alta Plataforma";
            bindingNavigatorAddNewItem.ToolTipText = "F10";
            bindingNavigatorAddNewItem.Click += new EventHandler(bindingNavigatorAddNewItem_Click);
            // 
            // bEditar
            // 
            bEditar.Image = Resource22.bbuscar;
            bEditar.ImageScaling = ToolStripItemImageScaling.None;
            bEditar.Name = "bEditar";
            bEditar.RightToLeftAutoMirrorImage = true;
            bEditar.Size = new Size(84, 36);
            bEditar.Text = "Modificar";
            bEditar.Click += new EventHandler(bEditar_Click);
            // 
            // btnelimina
            // 
            btnelimina.Image = Resource22.edit_cut;
            btnelimina.ImageScaling = ToolStripItemImageScaling.None;
            btnelimina.Name = "btnelimina";
            btnelimina.RightToLeftAutoMirrorImage = true;
            btnelimina.Size = new Size(116, 36);
            btnelimina.Text = "Baja Plataforma";
            btnelimina.ToolTipText = "Eliminar";
            btnelimina.Click += new EventHandler(btnelimina_Click);
            // 
            // bImprimirRejilla
            // 
            bImprimirRejilla.Image = Resource32.document_print;
            bImprimirRejilla.ImageScaling = ToolStripItemImageScaling.None;
            bImprimirRejilla.ImageTransparentColor = Color.Magenta;
            bImprimirRejilla.Name = "bImprimirRejilla";
            bImprimirRejilla.Size = new Size(123, 36);
            bImprimirRejilla.Text = "Imprimir Rejilla";
            bImprimirRejilla.Click += new EventHandler(bImprimirRejilla_Click);
            // 
            // bExcel
            // 
            bExcel.Image = Resource32.x_office_spreadsheet;
            bExcel.ImageScaling = ToolStripItemImageScaling.None;
            bExcel.ImageTransparentColor = Color.Magenta;
            bExcel.Name = "bExcel";
            bExcel.Size = new Size(115, 36);
            bExcel.Text = "Exportar Excel";
            bExcel.Click += new EventHandler(bExcel_Click);
            // 
            // bRefrescar
            // 
            bRefrescar.Image = Resource22.view_refresh;
            bRefrescar.ImageScaling = ToolStripItemImageScaling.None;
            bRefrescar.Name = "bRefrescar";
            bRefrescar.RightToLeftAutoMirrorImage = true;
            bRefrescar.Size = new Size(91, 36);
            bRefrescar.Text = "Refrescar";
            bRefrescar.Visible = false;
            // 
            // toolStripDropDownButton1
            // 
            toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { guardarVistaToolStripMenuItem, personalizarVistaToolStripMenuItem, listaConfiguraciones, desactivarVistaToolStripMenuItem });
            toolStripDropDownButton1.Image = Resource32.format_indent_less;
            toolStripDropDownButton1.ImageScaling = ToolStripItemImageScaling.None;
            toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            toolStripDropDownButton1.Size = new Size(134, 36);
            toolStripDropDownButton1.Text = "Opciones vistas";
            toolStripDropDownButton1.Visible = false;
            // 
            // guardarVistaToolStripMenuItem
            // 
            guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            guardarVistaToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.G;
            guardarVistaToolStripMenuItem.Size = new Size(232, 22);
            guardarVistaToolStripMenuItem.Text = "Guardar vista";
            // 
            // personalizarVistaToolStripMenuItem
            // 
            personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            personalizarVistaToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.P;
            personalizarVistaToolStripMenuItem.Size = new Size(232, 22);
            personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            // 
            // listaConfiguraciones
            // 
            listaConfiguraciones.Name = "listaConfiguraciones";
            listaConfiguraciones.ShortcutKeys = Keys.Control | Keys.C;
            listaConfiguraciones.Size = new Size(232, 22);
            listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            desactivarVistaToolStripMenuItem.Size = new Size(232, 22);
            desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            // 
            // toolStripButton1
            // 
            toolStripButton1.Alignment = ToolStripItemAlignment.Right;
            toolStripButton1.Image = Resource32.system_log_out;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(53, 24);
            toolStripButton1.Text = "Salir";
            toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
            // 
            // colCodCliente
            // 
            colCodCliente.FieldName = "CodCliente";
            colCodCliente.Name = "colCodCliente";
            colCodCliente.Visible = true;
            colCodCliente.VisibleIndex = 1;
            colCodCliente.Width = 93;
            // 
            // colNombreCliente
            // 
            colNombreCliente.FieldName = "NombreCliente";
            colNombreCliente.Name = "colNombreCliente";
            colNombreCliente.Visible = true;
            colNombreCliente.VisibleIndex = 2;
            colNombreCliente.Width = 643;
            // 
            // frmAdmPlataformas
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Name = "frmAdmPlataformas";
            Text = "Plataformas de Expedientes";
            Titulo = "Plataformas de Expedientes";
            Load += new EventHandler(frmAdmPlataformas_Load);
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            pannel3.ResumeLayout(false);
            ((ISupportInitialize)ControlGastos).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            ((ISupportInitialize)VistaGastos).EndInit();
            ((ISupportInitialize)ERP_EXPEDIENTES_BindingNavigator).EndInit();
            ERP_EXPEDIENTES_BindingNavigator.ResumeLayout(false);
            ERP_EXPEDIENTES_BindingNavigator.PerformLayout();
            ResumeLayout(false);
        }
    }
}
