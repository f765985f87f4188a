/*
 * Creates or edits one expense movement on an expediente, working on row 0 of a saldos collection
 * that the editors are data-bound to. On load, the platform list is filled, and then either the
 * existing movement is queried by its id or a blank row is added. Choosing a resource copies its
 * name, price, quantity 1, amount and type into the editors. Changing price or quantity recomputes
 * the amount. Saving checks the inputs, stamps the expediente, movement type, resource type and
 * optional platform on the row, then persists it and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using ControlFormulario;
using DevExpress.XtraEditors.Controls;
using TiendaComun;
using TiendaDatos;
using EntitySpaces.Interfaces;
using TiendaNegocio;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace galriVik.Expedientes
{
    public class FrmNuevoGasto : FormBase
    {
        int idExpediente;
        int idSaldo;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnguarda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit bteRecursosId;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teImporte;
        private DevExpress.XtraEditors.TextEdit teDescripcion;
        private BusinessObjects.ErpExpedientesSaldosCollection erpExpedientesSaldosCollection1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit edtcantidad;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edtprecio;
        private System.Windows.Forms.ComboBox cmbtipo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.CheckBox chkcomision;
        private System.Windows.Forms.ComboBox cmbplataforma;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Parallel to cmbplataforma.Items: combo index i holds the name of the platform whose id
        /// is ids_plataformas[i]. carga_plataformas fills both together so the positions stay
        /// aligned.
        /// </summary>
        List<int> ids_plataformas = new List<int>();
        /// <summary>
        /// Set only by the two-argument constructor. It decides whether FrmNuevoGasto_Load queries
        /// an existing row or adds a new one.
        /// </summary>
        bool edicion = false;
        ErpExpedientesPlataformas plat = new ErpExpedientesPlataformas();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// New-expense mode: idSaldo stays 0 and edicion stays false, so Load adds a blank row.
        /// </summary>
        public FrmNuevoGasto(int idExpediente_)
        {
            InitializeComponent();
            idExpediente = idExpediente_;
        }

        /// <summary>
        /// Edit mode: Load queries the saldos row whose Id equals idSaldo_.
        /// </summary>
        public FrmNuevoGasto(int idExpediente_, int idSaldo_)
        {
            InitializeComponent();
            idExpediente = idExpediente_;
            idSaldo = idSaldo_;
            edicion = true;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bteRecursosId_Validated(object sender, EventArgs e)
        {
            string txtID2 = erpExpedientesSaldosCollection1[0].IdRecursoFk.ToString();
            // An empty resource id skips the lookup and leaves the description, price and amount
            // as they were.
            if (bteRecursosId.Text != "")
            {
                ErpExpedientesRecursos recursos = new ErpExpedientesRecursos();
                recursos.Query.Where(recursos.Query.Id == bteRecursosId.Text);
                if (recursos.Query.Load())
                {
                    teDescripcion.Text = recursos.Nombre;                    
                    edtprecio.Text = recursos.Precio.ToString();
                    // Quantity is reset to 1, so the amount starts equal to the price, e.g. price
                    // 12.50 gives amount 12.50.
                    edtcantidad.Text = "1";                    
                    teImporte.Text = recursos.Precio.ToString();                    
                    // A null resource type becomes index 0, the first combo item ("Externo").
                    cmbtipo.SelectedIndex = recursos.Tipo.GetValueOrDefault();
                }
                else
                {
                    // btnguarda_Click looks for this exact text to reject the save, so both
                    // strings must stay identical.
                    teDescripcion.Text = "El recurso no existe";
                    teImporte.Text = "0";
                }
                // Commits the pending control edits into the bound row.
                bindingSource1.EndEdit();
            }
        }

        private void btnguarda_Click(object sender, EventArgs e)
        {
            // Runs validation on the focused control first, so its Validated handler (resource
            // lookup or amount recalculation) updates the row before the checks below.
            if (!Validate()) return;
            if (teDescripcion.Text == "El recurso no existe" || bteRecursosId.Text == "")
            {
                MessageBox.Show("Debes de escojer un artículo válido");
                return;
            }
            if (teImporte.Text == "")
            {
                MessageBox.Show("Debes de introducir un importe válido");
                return;
            }
            if (chkcomision.Checked)
            {
                // A platform is required only when the commission box is checked.
                if (cmbplataforma.SelectedIndex == -1)
                {
                    MessageBox.Show("Debe seleccionar una plataforma");                    
                    return;
                }
            }
            erpExpedientesSaldosCollection1[0].IdExpFk = idExpediente;
            erpExpedientesSaldosCollection1[0].TipoMov = 0; //tipo gasto
            // The combo index is stored as-is: 0 for "Externo", 1 for "Interno", in designer item
            // order.
            erpExpedientesSaldosCollection1[0].Tiporecurso = cmbtipo.SelectedIndex;
            if (chkcomision.Checked)
            {
                // Maps the combo position to a platform id through the parallel list.
                erpExpedientesSaldosCollection1[0].IdPlataforma = ids_plataformas[cmbplataforma.SelectedIndex];
                // Intracomunitari is copied only if the platform row loads; otherwise the row
                // keeps its previous value.
                if (plat.LoadByPrimaryKey(ids_plataformas[cmbplataforma.SelectedIndex]))                    
                {
                    erpExpedientesSaldosCollection1[0].Intracomunitari = plat.Intracomunitaria.GetValueOrDefault();
                }
            }
            else
            {
                erpExpedientesSaldosCollection1[0].IdPlataforma = null;
            }
            erpExpedientesSaldosCollection1.Save();
            Close();
        }

        private void FrmNuevoGasto_Load(object sender, EventArgs e)
        {
            // Platforms are loaded before the row, so the combo is populated whatever the mode.
            carga_plataformas();
            if (edicion)
            {                
                // Clears any earlier query conditions before filtering by idSaldo.
                erpExpedientesSaldosCollection1.QueryReset();
                erpExpedientesSaldosCollection1.Query.Where(erpExpedientesSaldosCollection1.Query.Id == idSaldo);
                erpExpedientesSaldosCollection1.Query.Load();
                cmbtipo.SelectedIndex = erpExpedientesSaldosCollection1[0].Tiporecurso.GetValueOrDefault();
                
            }
            else
            {
                // Adds a blank row so that index 0 exists for the bindings and every handler that
                // reads erpExpedientesSaldosCollection1[0].
                erpExpedientesSaldosCollection1.AddNew();
            }
            // Refreshes the bound editors so they show the loaded or new row.
            bindingSource1.ResetBindings(false);            
        }

        private void bteRecursosId_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmListadoRecursos listadoRecursos = new FrmListadoRecursos();
            listadoRecursos.ShowDialog();
            listadoRecursos.Dispose();
            // A value of -1 means the list was closed without choosing a resource.
            if (listadoRecursos.seleccionado != -1)
            {
                bteRecursosId.Text = listadoRecursos.seleccionado.ToString();
                // Setting Text from code does not raise validation, so the lookup handler is
                // called directly to fill the other fields.
                bteRecursosId_Validated(sender, new EventArgs());
            }
        }

        private void FrmNuevoGasto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // The resource editor is recognised by the AccessibleName that InitializeComponent
                // gives it. F5 then opens the same picker as the editor's button.
                if (ActiveControl.AccessibleName == "bteRecursosId")
                {
                    FrmListadoRecursos listadoRecursos = new FrmListadoRecursos();
                    listadoRecursos.ShowDialog();
                    listadoRecursos.Dispose();
                    if (listadoRecursos.seleccionado != -1)
                    {
                        bteRecursosId.Text = listadoRecursos.seleccionado.ToString();
                        bteRecursosId_Validated(sender, new EventArgs());
                    }
                }
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Return)
            {
                // Enter is passed to mcontrol(1) and not processed further by this form.
                mcontrol(1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Wired to the Validated event of both edtprecio and edtcantidad. The amount is computed
        /// on the bound row, e.g. 12.50 × 3 = 37.50, then written back to the read-only amount
        /// editor.
        /// </summary>
        private void edtprecio_Validated(object sender, EventArgs e)
        {
            erpExpedientesSaldosCollection1[0].Importe = erpExpedientesSaldosCollection1[0].Precio * erpExpedientesSaldosCollection1[0].Cantidad;
            teImporte.Text = erpExpedientesSaldosCollection1[0].Importe.ToString();
        }

        private void cmbtipo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the platform names and their ids from all stored platforms, keeping them in the
        /// same order. A null id is stored as 0.
        /// </summary>
        private void carga_plataformas()
        {
            cmbplataforma.Items.Clear();
            ids_plataformas.Clear();
            ErpExpedientesPlataformasCollection plataformas = new ErpExpedientesPlataformasCollection();
            plataformas.LoadAll();
            foreach (ErpExpedientesPlataformas plataforma in plataformas)
            {
                ids_plataformas.Add(plataforma.Id.GetValueOrDefault());
                cmbplataforma.Items.Add(plataforma.Nombre);
            }
        }

        private void chkcomision_CheckedChanged(object sender, EventArgs e)
        {
            // The platform combo can be used only while the commission box is checked.
            cmbplataforma.Enabled = chkcomision.Checked;
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {

        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void edtprecio_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void bteRecursosId_Validating(object sender, CancelEventArgs e)
        {

        }

        private void lblTitulo_Click(object sender, EventArgs e)
        {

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
        /// Designer layout. It binds the resource, description, amount, price and quantity editors
        /// to the columns of the same name on the row. It limits the numeric editors with a regex
        /// mask and makes the amount editor read-only, so the amount only changes through the
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNuevoGasto));
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnguarda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.bteRecursosId = new DevExpress.XtraEditors.ButtonEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpExpedientesSaldosCollection1 = new BusinessObjects.ErpExpedientesSaldosCollection();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.teImporte = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtprecio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtcantidad = new DevExpress.XtraEditors.TextEdit();
            this.cmbtipo = new System.Windows.Forms.ComboBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.chkcomision = new System.Windows.Forms.CheckBox();
            this.cmbplataforma = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteRecursosId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtprecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcantidad.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.cmbplataforma);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.chkcomision);
            this.gradientPanel1.Controls.Add(this.cmbtipo);
            this.gradientPanel1.Controls.Add(this.labelControl6);
            this.gradientPanel1.Controls.Add(this.labelControl5);
            this.gradientPanel1.Controls.Add(this.edtcantidad);
            this.gradientPanel1.Controls.Add(this.labelControl4);
            this.gradientPanel1.Controls.Add(this.edtprecio);
            this.gradientPanel1.Controls.Add(this.labelControl3);
            this.gradientPanel1.Controls.Add(this.teImporte);
            this.gradientPanel1.Controls.Add(this.teDescripcion);
            this.gradientPanel1.Controls.Add(this.labelControl2);
            this.gradientPanel1.Controls.Add(this.labelControl1);
            this.gradientPanel1.Controls.Add(this.bteRecursosId);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.gradientPanel1.Size = new System.Drawing.Size(964, 132);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bteRecursosId, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.teDescripcion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.teImporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtprecio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcantidad, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbtipo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkcomision, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbplataforma, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(2);
            this.lblTitulo.Size = new System.Drawing.Size(964, 33);
            this.lblTitulo.Text = "Nueva gasto";
            this.lblTitulo.Click += new System.EventHandler(this.lblTitulo_Click);
            // 
            // pannel3
            // 
            this.pannel3.Margin = new System.Windows.Forms.Padding(2);
            this.pannel3.Size = new System.Drawing.Size(964, 132);
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguarda,
            this.toolStripSeparator1,
            this.bSalir});
            this.botonera.Location = new System.Drawing.Point(0, 105);
            this.botonera.Name = "botonera";
            this.botonera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.botonera.Size = new System.Drawing.Size(964, 27);
            this.botonera.TabIndex = 88;
            this.botonera.Text = "toolStrip1";
            // 
            // btnguarda
            // 
            this.btnguarda.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnguarda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguarda.Name = "btnguarda";
            this.btnguarda.Size = new System.Drawing.Size(73, 24);
            this.btnguarda.Text = "Guardar";
            this.btnguarda.Click += new System.EventHandler(this.btnguarda_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.process_stop;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(77, 24);
            this.bSalir.Text = "Cancelar";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // bteRecursosId
            // 
            this.bteRecursosId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "IdRecursoFk", true));
            this.bteRecursosId.Location = new System.Drawing.Point(52, 39);
            this.bteRecursosId.Margin = new System.Windows.Forms.Padding(2);
            this.bteRecursosId.Name = "bteRecursosId";
            this.bteRecursosId.Properties.AccessibleName = "bteRecursosId";
            this.bteRecursosId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteRecursosId.Size = new System.Drawing.Size(75, 20);
            this.bteRecursosId.TabIndex = 0;
            this.bteRecursosId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteRecursosId_ButtonClick);
            this.bteRecursosId.Validating += new System.ComponentModel.CancelEventHandler(this.bteRecursosId_Validating);
            this.bteRecursosId.Validated += new System.EventHandler(this.bteRecursosId_Validated);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpExpedientesSaldosCollection1;
            // 
            // erpExpedientesSaldosCollection1
            // 
            this.erpExpedientesSaldosCollection1.AllowDelete = true;
            this.erpExpedientesSaldosCollection1.AllowEdit = true;
            this.erpExpedientesSaldosCollection1.AllowNew = true;
            this.erpExpedientesSaldosCollection1.EnableHierarchicalBinding = true;
            this.erpExpedientesSaldosCollection1.Filter = "";
            this.erpExpedientesSaldosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpExpedientesSaldosCollection1.Sort = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 41);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 13);
            this.labelControl1.TabIndex = 90;
            this.labelControl1.Text = "Recurso:";
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(140, 41);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 91;
            this.labelControl2.Text = "Descripción:";
            // 
            // teDescripcion
            // 
            this.teDescripcion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Descripcion", true));
            this.teDescripcion.Enabled = false;
            this.teDescripcion.Location = new System.Drawing.Point(198, 40);
            this.teDescripcion.Margin = new System.Windows.Forms.Padding(2);
            this.teDescripcion.Name = "teDescripcion";
            this.teDescripcion.Size = new System.Drawing.Size(204, 20);
            this.teDescripcion.TabIndex = 1;
            // 
            // teImporte
            // 
            this.teImporte.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Importe", true));
            this.teImporte.Location = new System.Drawing.Point(709, 40);
            this.teImporte.Margin = new System.Windows.Forms.Padding(2);
            this.teImporte.Name = "teImporte";
            this.teImporte.Properties.DisplayFormat.FormatString = "C2";
            this.teImporte.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teImporte.Properties.Mask.EditMask = "(\\d*)|(\\d+.\\d{1,2})";
            this.teImporte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teImporte.Properties.ReadOnly = true;
            this.teImporte.Size = new System.Drawing.Size(75, 20);
            this.teImporte.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(663, 42);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 13);
            this.labelControl3.TabIndex = 94;
            this.labelControl3.Text = "Importe:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(420, 43);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 13);
            this.labelControl4.TabIndex = 96;
            this.labelControl4.Text = "Precio :";
            // 
            // edtprecio
            // 
            this.edtprecio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Precio", true));
            this.edtprecio.Location = new System.Drawing.Point(466, 40);
            this.edtprecio.Margin = new System.Windows.Forms.Padding(2);
            this.edtprecio.Name = "edtprecio";
            this.edtprecio.Properties.DisplayFormat.FormatString = "C2";
            this.edtprecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtprecio.Properties.Mask.EditMask = "(\\d*)|(\\d+.\\d{1,2})";
            this.edtprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtprecio.Size = new System.Drawing.Size(56, 20);
            this.edtprecio.TabIndex = 2;
            this.edtprecio.EditValueChanged += new System.EventHandler(this.edtprecio_EditValueChanged);
            this.edtprecio.Validated += new System.EventHandler(this.edtprecio_Validated);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(538, 42);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(50, 13);
            this.labelControl5.TabIndex = 98;
            this.labelControl5.Text = "Cantidad :";
            // 
            // edtcantidad
            // 
            this.edtcantidad.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Cantidad", true));
            this.edtcantidad.Location = new System.Drawing.Point(592, 40);
            this.edtcantidad.Margin = new System.Windows.Forms.Padding(2);
            this.edtcantidad.Name = "edtcantidad";
            this.edtcantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcantidad.Properties.Mask.EditMask = "(\\d*)|(\\d+.\\d{1,2})";
            this.edtcantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtcantidad.Size = new System.Drawing.Size(49, 20);
            this.edtcantidad.TabIndex = 3;
            this.edtcantidad.Validated += new System.EventHandler(this.edtprecio_Validated);
            // 
            // cmbtipo
            // 
            this.cmbtipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtipo.FormattingEnabled = true;
            this.cmbtipo.Items.AddRange(new object[] {
            "Externo",
            "Interno"});
            this.cmbtipo.Location = new System.Drawing.Point(860, 40);
            this.cmbtipo.Name = "cmbtipo";
            this.cmbtipo.Size = new System.Drawing.Size(92, 21);
            this.cmbtipo.TabIndex = 100;
            this.cmbtipo.SelectedIndexChanged += new System.EventHandler(this.cmbtipo_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(806, 43);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(49, 13);
            this.labelControl6.TabIndex = 99;
            this.labelControl6.Text = "Tipo Rec.:";
            // 
            // chkcomision
            // 
            this.chkcomision.AutoSize = true;
            this.chkcomision.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkcomision.Location = new System.Drawing.Point(12, 76);
            this.chkcomision.Name = "chkcomision";
            this.chkcomision.Size = new System.Drawing.Size(89, 17);
            this.chkcomision.TabIndex = 101;
            this.chkcomision.Text = "Es Comisión :";
            this.chkcomision.UseVisualStyleBackColor = true;
            this.chkcomision.CheckedChanged += new System.EventHandler(this.chkcomision_CheckedChanged);
            // 
            // cmbplataforma
            // 
            this.cmbplataforma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbplataforma.FormattingEnabled = true;
            this.cmbplataforma.Location = new System.Drawing.Point(198, 74);
            this.cmbplataforma.Name = "cmbplataforma";
            this.cmbplataforma.Size = new System.Drawing.Size(332, 21);
            this.cmbplataforma.TabIndex = 103;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(126, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 102;
            this.label3.Text = "Plataforma :";
            // 
            // FrmNuevoGasto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 132);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmNuevoGasto";
            this.Text = "Nueva gasto";
            this.Titulo = "Nueva gasto";
            this.Load += new System.EventHandler(this.FrmNuevoGasto_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNuevoGasto_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteRecursosId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtprecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcantidad.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
