/*
 * A WinForms screen that lists and maintains the contracts of one supplier. The grid and the
 * detail editors are both bound to bindingSource1 over erpContratoProveedorCollection1, so
 * selecting a row in the grid changes the current contract and triggers recalcula_saldos. On load,
 * recarga fills the collection with that supplier's contracts and locks the detail group. New and
 * Modify switch to edit mode: the grid is disabled, the detail controls are enabled and only
 * Accept/Cancel stay visible. Accept saves and Cancel discards and reloads, both returning to
 * browse mode, while Delete saves its change immediately.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ControlFormulario;

namespace galriVik.Proveedores
{
    public class FrmContratoProveedor : FormBase
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit editnombre;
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
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit edtfechafin;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit edtfechaini;
        private System.Windows.Forms.CheckBox checkBoxpacto;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtprecio;
        private Label label6;
        private TextBox tNumParte;
        private RichTextBox edtobser;
        private BusinessObjects.ErpContratoProveedorCollection erpContratoProveedorCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colContratoId;
        private DevExpress.XtraGrid.Columns.GridColumn colContratoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colContratoImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colContratoDesactivado;
        private DevExpress.XtraGrid.Columns.GridColumn colContratoFechaIni;
        private DevExpress.XtraGrid.Columns.GridColumn colContratoFechaFin;
        private TextBox editpendiente;
        private TextBox edtasigando;
        /// <summary>
        /// Supplier key, -1 until the constructor sets it; used as the contract filter in recarga
        /// and as the foreign key of new contracts.
        /// </summary>
        int proveedor = -1;
        string cod_prov = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first so the bound controls exist before anything else;
        /// then the supplier record is loaded by primary key to read its code into cod_prov.
        /// </summary>
        public FrmContratoProveedor(int proveedor_)
        {
            InitializeComponent();

            proveedor = proveedor_;

            BusinessObjects.ErpProveedor x = new BusinessObjects.ErpProveedor();
            x.LoadByPrimaryKey(proveedor);
            cod_prov = x.ProveedorCodigo;
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the query from scratch so earlier conditions are dropped, then loads only
        /// contracts whose ContratoProveedorFk equals proveedor. Bindings are reset and moved to
        /// the first row only when Load reports rows. In every case the detail controls end up
        /// disabled, returning the form to browse mode.
        /// </summary>
        private void recarga()
        {
            erpContratoProveedorCollection1.QueryReset();
            erpContratoProveedorCollection1.Query.Where(erpContratoProveedorCollection1.Query.ContratoProveedorFk.Equal(proveedor));
            if (erpContratoProveedorCollection1.Query.Load())
            {
                bindingSource1.ResetBindings(false);
                bindingSource1.MoveFirst();
            }
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }

        private void gridControl1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// true shows only Accept/Cancel, hiding New, Modify, Delete and Exit so no second
        /// operation or exit can start mid-edit; false restores the browse set.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            btnentrada.Visible = !hab;
            btnmodifica.Visible = !hab;
            btneliminar.Visible = !hab;
            bSalir.Visible = !hab;
            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }

        /// <summary>
        /// New contracts get this supplier's key, not deactivated, amount and aviso 0, and today's
        /// date with the time stripped; the row stays unsaved until Accept.
        /// </summary>
        private void btnentrada_Click(object sender, EventArgs e)
        {

            BusinessObjects.ErpContratoProveedor nuevo = erpContratoProveedorCollection1.AddNew();

            nuevo.ContratoProveedorFk = this.proveedor;
            nuevo.ContratoDesactivado = false;
            nuevo.ContratoImporte = 0;
            nuevo.ContratoAviso = 0;
            nuevo.ContratoFechaIni = DateTime.Now.Date;

            // MoveLast makes the last row of the list current so the detail editors bind to it.
            bindingSource1.MoveLast();

            // The grid is disabled so the current row cannot change while the entry is being
            // edited.
            gridControl1.Enabled = false;

            bindingSource1.ResetBindings(false);

            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);

            
            editnombre.Focus();

        }

        /// <summary>
        /// Edits the current row in place through the bindings; with an empty collection there is
        /// nothing to edit and only a message is shown.
        /// </summary>
        private void btnmodifica_Click(object sender, EventArgs e)
        {
            if (erpContratoProveedorCollection1.Count > 0)
            {
                gridControl1.Enabled = false;
                galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
                editnombre.Focus();
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        /// <summary>
        /// After confirmation the current contract is marked deleted and the whole collection is
        /// saved at once. Any exception from the save is reported as a message about related
        /// documents, whatever its real cause.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (erpContratoProveedorCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar el contrato?", "",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {


                        BusinessObjects.ErpContratoProveedor x = (BusinessObjects.ErpContratoProveedor)bindingSource1.Current;
                        x.MarkAsDeleted();
                        erpContratoProveedorCollection1.Save();
                        MessageBox.Show("Se ha eliminado el contrato correctamente");

                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar Contrato, Existen Relaciones con documentos. Consulte con su administrador");
                    }
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate checks the control that has focus; if that check fails, nothing is saved
            // and edit mode stays.
            if (!Validate())
                return;

            // The name is required: whitespace only counts as empty, and focus returns to the
            // field.
            if (editnombre.Text.Trim() == "")
            {
                MessageBox.Show("El campo nombre no puede estar vacío.");
                editnombre.Focus();
            }
            else
            {

                // EndEdit commits the value still pending in the focused binding into the entity;
                // without it the last typed field could be missed by Save.
                bindingSource1.EndEdit();
                erpContratoProveedorCollection1.Save();
                bindingSource1.ResetBindings(false);
                galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
                Habilita_Botonera_Aceptar_Cancelar(false);
                gridControl1.Enabled = true;
            }
        }
        /// <summary>
        /// CancelEdit drops pending field edits of the current item, and recarga then reloads from
        /// the database, which also removes an unsaved new row and disables the detail controls.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga();
        }

        private void FrmContratoProveedor_Load(object sender, EventArgs e)
        {

            recarga();

        }


        private void Inicializar_Combo_Tipo()
        {

        }

        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

        }

        /// <summary>
        /// Fires on every change of the current contract (grid navigation, reloads,
        /// MoveFirst/MoveLast), keeping the balance boxes in step with the shown contract.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            recalcula_saldos();
        }

        /// <summary>
        /// Escape closes the form; Down and Enter pass 1 and Up passes -1 to mcontrol. Each handled
        /// key sets Handled.
        /// </summary>
        private void FrmContratoProveedor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                mcontrol(1);
            }

        }


        private void editserie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void editserie_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }


        private void edtordencap_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// EndEdit pushes the new amount into ContratoImporte before the balances are recalculated,
        /// so the pending balance uses the edited value.
        /// </summary>
        private void edtprecio_Validated(object sender, EventArgs e)
        {
            bindingSource1.EndEdit();
            recalcula_saldos();
        }

        /// <summary>
        /// Assigned = sum of AlbProveedorBaseImp of delivery notes linked to the current contract
        /// with AlbProveedorStatusFacturado 0, plus Base1+Base2+Base3+Exenta of invoices linked to
        /// it. Pending = contract amount minus assigned. Example: amount 1000, notes 300, invoices
        /// 450 gives assigned 750.00 and pending 250. An unsaved contract has a null id, which
        /// becomes 0 in both filters. Any exception, such as having no current contract, shows 0 in
        /// both boxes.
        /// </summary>
        private void recalcula_saldos()
        {
            try
            {
                BusinessObjects.ErpContratoProveedor x = (BusinessObjects.ErpContratoProveedor)bindingSource1.Current;
                BusinessObjects.ErpAlbaranProveedor q = new BusinessObjects.ErpAlbaranProveedor();
                // Top 1 with SUM selections yields one summary row; if Load returns false the base
                // stays 0, and GetValueOrDefault turns a NULL sum into 0.
                q.Query.es.Top = 1;

                q.Query.Select(q.Query.AlbProveedorBaseImp.Sum());
                q.Query.Where(q.Query.AlbproveedorContrato.Equal(x.ContratoId.GetValueOrDefault()) & q.Query.AlbProveedorStatusFacturado.Equal(0));
                decimal base1 = 0;
                if (q.Query.Load())
                {
                    base1 = q.AlbProveedorBaseImp.GetValueOrDefault();
                }

                BusinessObjects.ErpFacturasProveedor f = new BusinessObjects.ErpFacturasProveedor();
                f.Query.es.Top = 1;
                f.Query.Select(f.Query.Base1.Sum(), f.Query.Base2.Sum(), f.Query.Base3.Sum(), f.Query.Exenta.Sum());
                f.Query.Where(f.Query.ContratoFk.Equal(x.ContratoId.GetValueOrDefault()));
                decimal base2 = 0;
                if (f.Query.Load())
                {
                    base2 = f.Exenta.GetValueOrDefault() + f.Base1.GetValueOrDefault() + f.Base2.GetValueOrDefault() + f.Base3.GetValueOrDefault();
                }

                edtasigando.Text = (base1 + base2).ToString("n2");
                // Unlike the assigned box, the pending value is written with the default decimal
                // format, not "n2".
                editpendiente.Text = (x.ContratoImporte.GetValueOrDefault() - (base1 + base2)).ToString();
            }
            catch
            {
                editpendiente.Text = "0";
                edtasigando.Text = "0";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid view is not editable, so all changes go through the detail group. The navigator
        /// is tied to bindingSource1 but has its move, count and add/delete items cleared, leaving
        /// only the custom buttons. Accept and Cancel start hidden, matching browse mode.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label pPLinea_PrecioLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label pedidoCliente_observacionLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmContratoProveedor));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpContratoProveedorCollection1 = new BusinessObjects.ErpContratoProveedorCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContratoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContratoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContratoImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContratoDesactivado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContratoFechaIni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContratoFechaFin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.editpendiente = new System.Windows.Forms.TextBox();
            this.edtasigando = new System.Windows.Forms.TextBox();
            this.edtobser = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tNumParte = new System.Windows.Forms.TextBox();
            this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.edtprecio = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.checkBoxpacto = new System.Windows.Forms.CheckBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtfechafin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtfechaini = new DevExpress.XtraEditors.DateEdit();
            this.editnombre = new DevExpress.XtraEditors.TextEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            label1 = new System.Windows.Forms.Label();
            pPLinea_PrecioLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            pedidoCliente_observacionLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechafin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechafin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaini.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(805, 544);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(805, 33);
            this.lblTitulo.Text = "Contrato Proveedor";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(805, 544);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(218, 28);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(47, 13);
            label1.TabIndex = 43;
            label1.Text = "Nombre:";
            // 
            // pPLinea_PrecioLabel
            // 
            pPLinea_PrecioLabel.AutoSize = true;
            pPLinea_PrecioLabel.Location = new System.Drawing.Point(33, 85);
            pPLinea_PrecioLabel.Name = "pPLinea_PrecioLabel";
            pPLinea_PrecioLabel.Size = new System.Drawing.Size(49, 13);
            pPLinea_PrecioLabel.TabIndex = 127;
            pPLinea_PrecioLabel.Text = "Importe:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(200, 85);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(66, 13);
            label2.TabIndex = 129;
            label2.Text = "Saldo Aviso:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(371, 85);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(84, 13);
            label3.TabIndex = 131;
            label3.Text = "Saldo Asignado:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(558, 85);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(105, 13);
            label4.TabIndex = 133;
            label4.Text = "Saldo Pdte. Asignar:";
            // 
            // pedidoCliente_observacionLabel
            // 
            pedidoCliente_observacionLabel.AutoSize = true;
            pedidoCliente_observacionLabel.Location = new System.Drawing.Point(18, 124);
            pedidoCliente_observacionLabel.Name = "pedidoCliente_observacionLabel";
            pedidoCliente_observacionLabel.Size = new System.Drawing.Size(71, 13);
            pedidoCliente_observacionLabel.TabIndex = 136;
            pedidoCliente_observacionLabel.Text = "Observación:";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(805, 245);
            this.gridControl1.TabIndex = 43;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Load += new System.EventHandler(this.gridControl1_Load);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpContratoProveedorCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // erpContratoProveedorCollection1
            // 
            this.erpContratoProveedorCollection1.AllowDelete = true;
            this.erpContratoProveedorCollection1.AllowEdit = true;
            this.erpContratoProveedorCollection1.AllowNew = true;
            this.erpContratoProveedorCollection1.EnableHierarchicalBinding = true;
            this.erpContratoProveedorCollection1.Filter = "";
            this.erpContratoProveedorCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpContratoProveedorCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContratoId,
            this.colContratoNombre,
            this.colContratoImporte,
            this.colContratoDesactivado,
            this.colContratoFechaIni,
            this.colContratoFechaFin});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // colContratoId
            // 
            this.colContratoId.Caption = "Contrato";
            this.colContratoId.FieldName = "ContratoId";
            this.colContratoId.Name = "colContratoId";
            this.colContratoId.Visible = true;
            this.colContratoId.VisibleIndex = 0;
            this.colContratoId.Width = 69;
            // 
            // colContratoNombre
            // 
            this.colContratoNombre.Caption = "Nombre";
            this.colContratoNombre.FieldName = "ContratoNombre";
            this.colContratoNombre.Name = "colContratoNombre";
            this.colContratoNombre.Visible = true;
            this.colContratoNombre.VisibleIndex = 3;
            this.colContratoNombre.Width = 392;
            // 
            // colContratoImporte
            // 
            this.colContratoImporte.Caption = "Importe";
            this.colContratoImporte.FieldName = "ContratoImporte";
            this.colContratoImporte.Name = "colContratoImporte";
            this.colContratoImporte.Visible = true;
            this.colContratoImporte.VisibleIndex = 4;
            this.colContratoImporte.Width = 102;
            // 
            // colContratoDesactivado
            // 
            this.colContratoDesactivado.Caption = "Desactivado";
            this.colContratoDesactivado.FieldName = "ContratoDesactivado";
            this.colContratoDesactivado.Name = "colContratoDesactivado";
            this.colContratoDesactivado.Visible = true;
            this.colContratoDesactivado.VisibleIndex = 5;
            this.colContratoDesactivado.Width = 73;
            // 
            // colContratoFechaIni
            // 
            this.colContratoFechaIni.Caption = "Inicio";
            this.colContratoFechaIni.FieldName = "ContratoFechaIni";
            this.colContratoFechaIni.Name = "colContratoFechaIni";
            this.colContratoFechaIni.Visible = true;
            this.colContratoFechaIni.VisibleIndex = 1;
            this.colContratoFechaIni.Width = 71;
            // 
            // colContratoFechaFin
            // 
            this.colContratoFechaFin.Caption = "Fin";
            this.colContratoFechaFin.FieldName = "ContratoFechaFin";
            this.colContratoFechaFin.Name = "colContratoFechaFin";
            this.colContratoFechaFin.Visible = true;
            this.colContratoFechaFin.VisibleIndex = 2;
            this.colContratoFechaFin.Width = 80;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.editpendiente);
            this.groupBox1.Controls.Add(this.edtasigando);
            this.groupBox1.Controls.Add(this.edtobser);
            this.groupBox1.Controls.Add(pedidoCliente_observacionLabel);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tNumParte);
            this.groupBox1.Controls.Add(label4);
            this.groupBox1.Controls.Add(label3);
            this.groupBox1.Controls.Add(this.ultraMaskedEdit1);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(this.edtprecio);
            this.groupBox1.Controls.Add(pPLinea_PrecioLabel);
            this.groupBox1.Controls.Add(this.checkBoxpacto);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.edtfechafin);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.edtfechaini);
            this.groupBox1.Controls.Add(this.editnombre);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 284);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(781, 211);
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detalle Contrato";
            // 
            // editpendiente
            // 
            this.editpendiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.editpendiente.BackColor = System.Drawing.Color.White;
            this.editpendiente.Location = new System.Drawing.Point(662, 81);
            this.editpendiente.Name = "editpendiente";
            this.editpendiente.ReadOnly = true;
            this.editpendiente.Size = new System.Drawing.Size(100, 21);
            this.editpendiente.TabIndex = 139;
            this.editpendiente.TabStop = false;
            this.editpendiente.Tag = "I2";
            this.editpendiente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // edtasigando
            // 
            this.edtasigando.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.edtasigando.BackColor = System.Drawing.Color.White;
            this.edtasigando.Location = new System.Drawing.Point(454, 81);
            this.edtasigando.Name = "edtasigando";
            this.edtasigando.ReadOnly = true;
            this.edtasigando.Size = new System.Drawing.Size(100, 21);
            this.edtasigando.TabIndex = 138;
            this.edtasigando.TabStop = false;
            this.edtasigando.Tag = "I2";
            this.edtasigando.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // edtobser
            // 
            this.edtobser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtobser.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContratoObservacion", true));
            this.edtobser.Location = new System.Drawing.Point(88, 127);
            this.edtobser.Name = "edtobser";
            this.edtobser.Size = new System.Drawing.Size(672, 64);
            this.edtobser.TabIndex = 7;
            this.edtobser.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(61, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 135;
            this.label6.Text = "Nº:";
            // 
            // tNumParte
            // 
            this.tNumParte.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContratoId", true));
            this.tNumParte.Location = new System.Drawing.Point(88, 24);
            this.tNumParte.Name = "tNumParte";
            this.tNumParte.Size = new System.Drawing.Size(92, 21);
            this.tNumParte.TabIndex = 1;
            this.tNumParte.Tag = "I";
            // 
            // ultraMaskedEdit1
            // 
            this.ultraMaskedEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "ContratoAviso", true));
            this.ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.ultraMaskedEdit1.InputMask = "{double:9.2}€";
            this.ultraMaskedEdit1.Location = new System.Drawing.Point(271, 81);
            this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
            this.ultraMaskedEdit1.Nullable = false;
            this.ultraMaskedEdit1.NullText = "0";
            this.ultraMaskedEdit1.Size = new System.Drawing.Size(91, 21);
            this.ultraMaskedEdit1.TabIndex = 6;
            this.ultraMaskedEdit1.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraMaskedEdit1.Text = "€";
            // 
            // edtprecio
            // 
            this.edtprecio.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "ContratoImporte", true));
            this.edtprecio.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.edtprecio.InputMask = "{double:9.2}€";
            this.edtprecio.Location = new System.Drawing.Point(90, 81);
            this.edtprecio.Name = "edtprecio";
            this.edtprecio.Nullable = false;
            this.edtprecio.NullText = "0";
            this.edtprecio.Size = new System.Drawing.Size(91, 21);
            this.edtprecio.TabIndex = 5;
            this.edtprecio.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.edtprecio.Text = "€";
            this.edtprecio.Validated += new System.EventHandler(this.edtprecio_Validated);
            // 
            // checkBoxpacto
            // 
            this.checkBoxpacto.AutoSize = true;
            this.checkBoxpacto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ContratoDesactivado", true));
            this.checkBoxpacto.Location = new System.Drawing.Point(374, 57);
            this.checkBoxpacto.Name = "checkBoxpacto";
            this.checkBoxpacto.Size = new System.Drawing.Size(131, 17);
            this.checkBoxpacto.TabIndex = 125;
            this.checkBoxpacto.TabStop = false;
            this.checkBoxpacto.Text = "Contrato Desactivado";
            this.checkBoxpacto.UseVisualStyleBackColor = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(215, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 124;
            this.labelControl1.Text = "Fecha Fin:";
            // 
            // edtfechafin
            // 
            this.edtfechafin.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ContratoFechaFin", true));
            this.edtfechafin.EditValue = null;
            this.edtfechafin.Location = new System.Drawing.Point(271, 55);
            this.edtfechafin.Name = "edtfechafin";
            this.edtfechafin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfechafin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfechafin.Size = new System.Drawing.Size(92, 20);
            this.edtfechafin.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(21, 58);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(61, 13);
            this.labelControl6.TabIndex = 123;
            this.labelControl6.Text = "Fecha Inicio:";
            // 
            // edtfechaini
            // 
            this.edtfechaini.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ContratoFechaIni", true));
            this.edtfechaini.EditValue = null;
            this.edtfechaini.Location = new System.Drawing.Point(88, 55);
            this.edtfechaini.Name = "edtfechaini";
            this.edtfechaini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfechaini.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfechaini.Size = new System.Drawing.Size(92, 20);
            this.edtfechaini.TabIndex = 3;
            // 
            // editnombre
            // 
            this.editnombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContratoNombre", true));
            this.editnombre.Location = new System.Drawing.Point(271, 25);
            this.editnombre.Name = "editnombre";
            this.editnombre.Properties.MaxLength = 50;
            this.editnombre.Size = new System.Drawing.Size(491, 20);
            this.editnombre.TabIndex = 2;
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.BindingSource = this.bindingSource1;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnentrada,
            this.btnmodifica,
            this.toolStripSeparator4,
            this.btneliminar,
            this.toolStripSeparator1,
            this.bSalir,
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 515);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(805, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 45;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(110, 26);
            this.btnentrada.Text = "Nueva Entrada";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(111, 26);
            this.btnmodifica.Text = "Modificar Datos";
            this.btnmodifica.Click += new System.EventHandler(this.btnmodifica_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator4.Visible = false;
            // 
            // btneliminar
            // 
            this.btneliminar.Image = Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(109, 26);
            this.btneliminar.Text = "Eliminar Datos";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 26);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 26);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // FrmContratoProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 544);
            this.Name = "FrmContratoProveedor";
            this.Text = "Contrato Proveedor";
            this.Titulo = "Contrato Proveedor";
            this.Load += new System.EventHandler(this.FrmContratoProveedor_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmContratoProveedor_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechafin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechafin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaini.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
