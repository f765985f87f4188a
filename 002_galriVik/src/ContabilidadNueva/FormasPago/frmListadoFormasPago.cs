/*
 * Shows the current company's payment methods in a read-only DevExpress grid and keeps that list
 * in step with a REST API. refrescar clears the bound collection, sends an authenticated GET,
 * turns the JSON reply into a DataSet and loads it into the collection, then resets the binding
 * source so the grid redraws. New and double-click open frmDatosFormaPago modally and reload the
 * list when it returns OK. Delete sends an HTTP DELETE for the current row and reloads on status
 * 200. KeyUp maps keys onto the same handlers as the toolbar buttons.
 */
namespace galriVik.ContabilidadNueva.FormasPago
{
    using BusinessObjects;
    using ControlFormulario;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Net;
    using System.Windows.Forms;
    using galriVik.Properties;
    using Resources = galriVik.Properties.Resources;

    public class frmListadoFormasPago : FormBase
    {
        

        private IContainer components = null;
        private GridControl ControlRejilla;
        private GridColumn colDiaFijo;
        private GridColumn colNDias;
        private GridColumn colNombre;
        private GridColumn colNPlazos;
        private GridColumn colNumero;
        /// <summary>
        /// Data behind the grid, reached through bindingSource; refrescar empties and refills it,
        /// so it holds only what the last successful request returned.
        /// </summary>
        private ContFormaPagoCollection contFormaPagoCollection1;
        private BindingNavigator botonera;
        private ToolStripButton bEliminar;
        private ToolStripButton bNuevo;
        private ToolStripButton bRefrescar;
        private ToolStripButton bSalir;
        private BindingSource bindingSource;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private GridView VistaRejilla;
        private ToolStripSeparator toolStripSeparator1;

        public frmListadoFormasPago()
        {
            this.InitializeComponent();
        }
        private void bEliminar_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿Desea eliminar este centro de trabajo?", "Eliminar Centro de Trabajo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) != DialogResult.No)
            {
                this.eliminar();
            }
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            frmDatosFormaPago pago = new frmDatosFormaPago(null);
            if (pago.ShowDialog() == DialogResult.OK)
            {
                this.refrescar();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // once its result has been read.
            pago.Dispose();
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            this.refrescar();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ControlRejilla_DoubleClick(object sender, EventArgs e)
        {
            // With an empty list Current is null, so the dialog then gets null, just as the New
            // button passes it.
            ContFormaPago current = (ContFormaPago)this.bindingSource.Current;
            frmDatosFormaPago pago = new frmDatosFormaPago(current);
            if (pago.ShowDialog() == DialogResult.OK)
            {
                this.refrescar();
            }
            pago.Dispose();
        }

        private void eliminar()
        {
            ContFormaPago current = (ContFormaPago)this.bindingSource.Current;
            // Nothing is selected, so there is no Id to build the URL from and no request is sent.
            if (current == null)
            {
                return;
            }
            // Base URL, delete route, company number, a slash, then the row Id; company 3 and Id
            // 17 end the URL in "3/17".
            string requestUriString = Funciones_Contabilidad.URL + Funciones_Contabilidad.payment_methods_delete + Funciones_Contabilidad.empresaActual.ToString() + "/" + current.Id.ToString();
            WebRequest request = WebRequest.Create(requestUriString);
            request.Method = "DELETE";
            request.ContentType = "application/json";
            request.Headers["Authorization"] = "Bearer " + Funciones_Contabilidad.API_TOKEN;
            int code = 0;
            string response = "";
            Funciones_Contabilidad.peticionAPI(out code, out response, request);
            // Any other status code shows no message here and leaves the grid unchanged.
            if (code == 200)
            {
                mbox.msgbox("Cuenta eliminada correctamente", false);
                this.refrescar();
            }
        }

        private void frmListadoFormasPago_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.bSalir_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // Enter opens the current row exactly as a double-click on the grid does.
                this.ControlRejilla_DoubleClick(sender, e);
            }
            else
            {
                // This is a plain if, so the delete and refresh checks below still run after it;
                // the refresh key is compared with KeyData, which includes modifier keys, while
                // the others use KeyCode.
                if (e.KeyCode == KeyData.tnuevo)
                {
                    e.Handled = true;
                    this.bNuevo_Click(sender, e);
                }
                if (e.KeyCode == KeyData.telimina)
                {
                    e.Handled = true;
                    this.bEliminar_Click(sender, new EventArgs());
                }
                else if (e.KeyData == KeyData.trefrescar)
                {
                    e.Handled = true;
                    this.bRefrescar_Click(sender, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Fills the grid when the form first opens.
        /// </summary>
        private void frmListadoFormasPago_Load(object sender, EventArgs e)
        {
            this.refrescar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, its five columns and the toolbar. The five style conditions colour a
        /// row by PeticionEstado values 0 to 4. The view is read-only and cannot add or delete
        /// rows, so changes come only through the dialog and the API.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            StyleFormatCondition condition = new StyleFormatCondition();
            StyleFormatCondition condition2 = new StyleFormatCondition();
            StyleFormatCondition condition3 = new StyleFormatCondition();
            StyleFormatCondition condition4 = new StyleFormatCondition();
            StyleFormatCondition condition5 = new StyleFormatCondition();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmListadoFormasPago));
            this.ControlRejilla = new GridControl();
            this.bindingSource = new BindingSource(this.components);
            this.contFormaPagoCollection1 = new ContFormaPagoCollection();
            this.VistaRejilla = new GridView();
            this.colNombre = new GridColumn();
            this.colNumero = new GridColumn();
            this.colNPlazos = new GridColumn();
            this.colDiaFijo = new GridColumn();
            this.colNDias = new GridColumn();
            this.repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.botonera = new BindingNavigator(this.components);
            this.bNuevo = new ToolStripButton();
            this.bRefrescar = new ToolStripButton();
            this.bEliminar = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.bSalir = new ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((ISupportInitialize)this.ControlRejilla).BeginInit();
            ((ISupportInitialize)this.bindingSource).BeginInit();
            ((ISupportInitialize)this.VistaRejilla).BeginInit();
            ((ISupportInitialize)this.repositoryItemMemoEdit1).BeginInit();
            ((ISupportInitialize)this.repositoryItemRichTextEdit1).BeginInit();
            ((ISupportInitialize)this.repositoryItemPictureEdit2).BeginInit();
            ((ISupportInitialize)this.repositoryItemButtonEdit1).BeginInit();
            ((ISupportInitialize)this.repositoryItemDateEdit1).BeginInit();
            ((ISupportInitialize)this.repositoryItemDateEdit1.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.botonera).BeginInit();
            this.botonera.SuspendLayout();
            base.SuspendLayout();
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Size = new Size(0x2ac, 0x295);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(0x57, 0xa9, 0xbf);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(0x3a, 0x9e, 0xb8);
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = (Image)resources.GetObject("lblTitulo.Appearance.Image");
            this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new Size(0x2ac, 0x21);
            this.lblTitulo.Text = "Formas de Pago";
            this.pannel3.Size = new Size(0x2ac, 0x295);
            this.ControlRejilla.DataSource = this.bindingSource;
            this.ControlRejilla.Dock = DockStyle.Fill;
            this.ControlRejilla.Location = new Point(0, 0x21);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemMemoEdit1, this.repositoryItemRichTextEdit1, this.repositoryItemPictureEdit2, this.repositoryItemButtonEdit1, this.repositoryItemDateEdit1 });
            this.ControlRejilla.Size = new Size(0x2ac, 0x274);
            this.ControlRejilla.TabIndex = 0x51;
            this.ControlRejilla.ViewCollection.AddRange(new BaseView[] { this.VistaRejilla });
            this.ControlRejilla.DoubleClick += new EventHandler(this.ControlRejilla_DoubleClick);
            this.bindingSource.DataSource = this.contFormaPagoCollection1;
            this.contFormaPagoCollection1.AllowDelete = true;
            this.contFormaPagoCollection1.AllowEdit = true;
            this.contFormaPagoCollection1.AllowNew = true;
            this.contFormaPagoCollection1.EnableHierarchicalBinding = true;
            this.contFormaPagoCollection1.Filter = "";
            this.contFormaPagoCollection1.RowStateFilter = DataViewRowState.None;
            this.contFormaPagoCollection1.Sort = "";
            this.VistaRejilla.Columns.AddRange(new GridColumn[] { this.colNombre, this.colNumero, this.colNPlazos, this.colDiaFijo, this.colNDias });
            condition.Appearance.BackColor = Color.FromArgb(0xff, 0x80, 0);
            condition.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            condition.Appearance.ForeColor = Color.White;
            condition.Appearance.Options.UseBackColor = true;
            condition.Appearance.Options.UseFont = true;
            condition.Appearance.Options.UseForeColor = true;
            condition.Condition = FormatConditionEnum.Expression;
            condition.Expression = "PeticionEstado == 0";
            condition2.Appearance.BackColor = Color.Green;
            condition2.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            condition2.Appearance.ForeColor = Color.White;
            condition2.Appearance.Options.UseBackColor = true;
            condition2.Appearance.Options.UseFont = true;
            condition2.Appearance.Options.UseForeColor = true;
            condition2.Condition = FormatConditionEnum.Expression;
            condition2.Expression = "PeticionEstado == 1";
            condition3.Appearance.BackColor = Color.Red;
            condition3.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            condition3.Appearance.ForeColor = Color.White;
            condition3.Appearance.Options.UseBackColor = true;
            condition3.Appearance.Options.UseFont = true;
            condition3.Appearance.Options.UseForeColor = true;
            condition3.Condition = FormatConditionEnum.Expression;
            condition3.Expression = "PeticionEstado == 2";
            condition4.Appearance.BackColor = Color.FromArgb(0xc0, 0, 0xc0);
            condition4.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            condition4.Appearance.ForeColor = Color.White;
            condition4.Appearance.Options.UseBackColor = true;
            condition4.Appearance.Options.UseFont = true;
            condition4.Appearance.Options.UseForeColor = true;
            condition4.Condition = FormatConditionEnum.Expression;
            condition4.Expression = "PeticionEstado == 3";
            condition5.Appearance.BackColor = Color.Blue;
            condition5.Appearance.ForeColor = Color.White;
            condition5.Appearance.Options.UseBackColor = true;
            condition5.Appearance.Options.UseForeColor = true;
            condition5.Condition = FormatConditionEnum.Expression;
            condition5.Expression = "PeticionEstado == 4";
            this.VistaRejilla.FormatConditions.AddRange(new StyleFormatCondition[] { condition, condition2, condition3, condition4, condition5 });
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsSelection.MultiSelect = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowFooter = true;
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 0x158;
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 0;
            this.colNPlazos.Caption = "Nº Plazos";
            this.colNPlazos.FieldName = "NPlazos";
            this.colNPlazos.Name = "colNPlazos";
            this.colNPlazos.Visible = true;
            this.colNPlazos.VisibleIndex = 2;
            this.colNPlazos.Width = 80;
            this.colDiaFijo.FieldName = "DiaFijo";
            this.colDiaFijo.Name = "colDiaFijo";
            this.colDiaFijo.Visible = true;
            this.colDiaFijo.VisibleIndex = 4;
            this.colDiaFijo.Width = 0x54;
            this.colNDias.Caption = "Nº Dias";
            this.colNDias.FieldName = "NDias";
            this.colNDias.Name = "colNDias";
            this.colNDias.Visible = true;
            this.colNDias.VisibleIndex = 3;
            this.colNDias.Width = 0x53;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph) });
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.botonera.AddNewItem = null;
            this.botonera.CountItem = null;
            this.botonera.DeleteItem = null;
            this.botonera.Dock = DockStyle.Bottom;
            this.botonera.Items.AddRange(new ToolStripItem[] { this.bNuevo, this.bRefrescar, this.bEliminar, this.toolStripSeparator1, this.bSalir });
            this.botonera.Location = new Point(0, 0x26e);
            this.botonera.MoveFirstItem = null;
            this.botonera.MoveLastItem = null;
            this.botonera.MoveNextItem = null;
            this.botonera.MovePreviousItem = null;
            this.botonera.Name = "botonera";
            this.botonera.PositionItem = null;
            this.botonera.Size = new Size(0x2ac, 0x27);
            this.botonera.TabIndex = 0x52;
            this.botonera.Text = "Eliminar Factura";
            this.bNuevo.Image = Resource22.document_new;
            this.bNuevo.ImageScaling = ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new Size(0x59, 0x24);
            this.bNuevo.Text = "F10 Nuevo";
            this.bNuevo.ToolTipText = "F10";
            this.bNuevo.Click += new EventHandler(this.bNuevo_Click);
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new Size(0x6a, 0x24);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new EventHandler(this.bRefrescar_Click);
            this.bEliminar.Image = Resources.eliminar;
            this.bEliminar.ImageTransparentColor = Color.Magenta;
            this.bEliminar.Name = "bEliminar";
            this.bEliminar.Size = new Size(85, 0x24);
            this.bEliminar.Text = "F9 Eliminar";
            this.bEliminar.Click += new EventHandler(this.bEliminar_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x27);
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new Size(0x4e, 0x24);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new EventHandler(this.bSalir_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2ac, 0x295);
            base.Name = "frmListadoFormasPago";
            this.Text = "Formas de Pago";
            base.Titulo = "Formas de Pago";
            base.Load += new EventHandler(this.frmListadoFormasPago_Load);
            base.KeyUp += new KeyEventHandler(this.frmListadoFormasPago_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((ISupportInitialize)this.ControlRejilla).EndInit();
            ((ISupportInitialize)this.bindingSource).EndInit();
            ((ISupportInitialize)this.VistaRejilla).EndInit();
            ((ISupportInitialize)this.repositoryItemMemoEdit1).EndInit();
            ((ISupportInitialize)this.repositoryItemRichTextEdit1).EndInit();
            ((ISupportInitialize)this.repositoryItemPictureEdit2).EndInit();
            ((ISupportInitialize)this.repositoryItemButtonEdit1).EndInit();
            ((ISupportInitialize)this.repositoryItemDateEdit1.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.repositoryItemDateEdit1).EndInit();
            ((ISupportInitialize)this.botonera).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            base.ResumeLayout(false);
        }

        private void refrescar()
        {
            // The collection is cleared before the request, so a failed call leaves the grid empty
            // rather than showing stale rows.
            this.contFormaPagoCollection1.DeleteAll();
            string requestUriString = Funciones_Contabilidad.URL + Funciones_Contabilidad.payment_methods_find_all + Funciones_Contabilidad.empresaActual.ToString();
            WebRequest request = WebRequest.Create(requestUriString);
            request.Method = "get";
            request.ContentType = "application/json";
            request.Headers["Authorization"] = "Bearer " + Funciones_Contabilidad.API_TOKEN;
            int code = 0;
            string response = "";
            // Fills code with the HTTP status and response with the body; only a 200 reply is
            // parsed.
            Funciones_Contabilidad.peticionAPI(out code, out response, request);
            if (code == 200)
            {
                DataSet ds = Funciones_Contabilidad.convertiraDataset(response);
                this.contFormaPagoCollection1.cargarObjetos(ds);
                // Tells the grid to reread the reloaded items; false means the column schema has
                // not changed.
                this.bindingSource.ResetBindings(false);
            }
        }
    }
}
