/*
 * Creates a new package record or edits an existing one, with every field bound through
 * bindingSource1 to an ErpPaqueteCollection. The constructor that is used sets modo_nuevo. The
 * Load handler then either adds a blank row or loads the row by id, and it locks the form when a
 * package view reports status 2. The status combo and the two masked date boxes write nulls into
 * the bound entity when they are cleared or when the package is closed. Saving validates first.
 * Before opening a package that budget pieces already reference, it lists those budgets and asks
 * for confirmation, then saves and exposes the saved id in id_p.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using ControlFormulario;

namespace galriVik.Paquetes
{
    public class FrmNuevoPaquete : FormBase
    {
        private BindingNavigator ERP_MODULOS_NAV;
        private ToolStripButton bGuardar;
        private ToolStripButton bSalir;
        private DevExpress.XtraEditors.TextEdit editcodigo;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private MaskedTextBox editfecha;
        private BusinessObjects.ErpPaqueteCollection erpPaqueteCollection1;
        private BindingSource bindingSource1;
        private Label label3;
        private ComboBox comboBoxEstado;
        private MaskedTextBox maskedTextBox1;

        /// <summary>
        /// Receives the saved package's IdPaquete after a successful save. It stays -1 when the
        /// form is closed without saving, so a caller can tell the two outcomes apart.
        /// </summary>
        public int id_p = -1;
        private bool modo_nuevo = false;
        /// <summary>
        /// Key of the package to edit. It remains -1 in new mode, where it is never used.
        /// </summary>
        private int id_paquete = -1;
        /// <summary>
        /// Set in Load when the package view reports Estado 2. While it is true, saving skips the
        /// status copy and every opening check.
        /// </summary>
        private bool finalizado = false;
        private System.ComponentModel.IContainer components = null;

        #region Constructores
        public FrmNuevoPaquete()
        {
            InitializeComponent();
            modo_nuevo = true;
        }

        /// <summary>
        /// Edit mode: p is the IdPaquete that Load queries.
        /// </summary>
        public FrmNuevoPaquete(int p)
        {
            InitializeComponent();
            modo_nuevo = false;
            this.id_paquete = p;
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Return and Down both call mcontrol(1), and Up calls mcontrol(-1). Escape closes without
        /// saving. The tguarda key, pressed without Control, runs the same path as the save button.
        /// </summary>
        private void FrmNuevoPaquete_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { mcontrol(1); e.Handled = true; }
            if (e.KeyCode == Keys.Escape) { e.Handled = true; this.Close(); }
            if (e.KeyCode == Keys.Down) { e.Handled = true; mcontrol(1); }
            if (e.KeyCode == Keys.Up) { e.Handled = true; mcontrol(-1); }
            if (e.KeyCode == TiendaComun.KeyData.tguarda && e.Control == false) { e.Handled = true; bGuardar_Click(sender, new System.EventArgs()); }
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Validate returns false when a Validating handler cancels, for example a masked date
            // that does not parse, so nothing is saved.
            if (Validate() == false) return;
            // Commits pending control edits into the current entity before it is read and changed.
            this.bindingSource1.EndEdit();
            BusinessObjects.ErpPaquete p = (BusinessObjects.ErpPaquete)this.bindingSource1.Current;

            if (!finalizado)
            {
                // comboBoxEstado is not data-bound, so the status is copied here by index: 0 is
                // closed and 1 is open.
                p.Estado = comboBoxEstado.SelectedIndex;
                if (p.Estado == 1)
                {
                    // Only an existing package can already be referenced by budget pieces, so new
                    // packages skip this lookup.
                    if (!modo_nuevo)
                    {
                        List<int> presupuestos = new List<int>();
                        BusinessObjects.ErpPiezasPresupuestoCollection ppc = new BusinessObjects.ErpPiezasPresupuestoCollection();
                        ppc.Query.Where(ppc.Query.PreLineaPiezasPaqueteFk == id_paquete);

                        if (ppc.Query.Load())
                        {
                            // Each piece leads to its budget line and then to that line's budget
                            // id. The Contains check removes duplicates: three pieces on two lines
                            // of the same budget yield a single entry.
                            foreach (BusinessObjects.ErpPiezasPresupuesto pp in ppc)
                            {
                                var presupuesto_linea = new BusinessObjects.ErpPresupuestoLineas();
                                presupuesto_linea.LoadByPrimaryKey(pp.PreLineaFk.GetValueOrDefault());

                                if (!presupuestos.Contains(presupuesto_linea.PresLineaPresupuestoFk.GetValueOrDefault()))
                                {
                                    presupuestos.Add(presupuesto_linea.PresLineaPresupuestoFk.GetValueOrDefault());
                                }
                            }

                            if (presupuestos.Count > 0)
                            {
                                string pres_txt = "";
                                foreach (int id in presupuestos)
                                {
                                    var miPresupuesto = new BusinessObjects.ErpPresupuesto();
                                    miPresupuesto.LoadByPrimaryKey(id); //Carga los datos del presupuesto
                                    // Adds one line per budget in the form series - number /
                                    // fiscal year.
                                    pres_txt += " " + miPresupuesto.PresupuestoSerie + " - " + miPresupuesto.PresupuestoNum.ToString() + " / " + miPresupuesto.PresupuestoEjercicio + Environment.NewLine;
                                }

                                string mensaje = "El Paquete ha sido Registrado Previamente en los Siguientes Presupuestos. " + Environment.NewLine + Environment.NewLine + pres_txt + Environment.NewLine +
                                    "¿ Deseas Continuar con la Apertura del Paquete ?";

                                // Answering No returns without saving and leaves the form open.
                                if (mbox.msgbox(mensaje, "Apertura Paquete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                                {
                                    return;
                                }
                            }
                        }
                    }

                    // An open package needs FechaApertura. For existing packages this check runs
                    // after the budget confirmation.
                    if (!p.FechaApertura.HasValue)
                    {
                        MessageBox.Show("No rellena fecha de apertura, Registre la fecha");
                        return;
                    }
                }
            }

            this.erpPaqueteCollection1.Save();
            // Read after Save writes the collection. A missing id becomes 0.
            id_p = p.IdPaquete.GetValueOrDefault();
            this.Close();
        }

        private void FrmNuevoPaquete_Load(object sender, EventArgs e)
        {
            // Item order matches the stored Estado values: index 0 is Cerrado and index 1 is
            // Abierto.
            comboBoxEstado.Items.Clear();
            comboBoxEstado.Items.Add("Cerrado");
            comboBoxEstado.Items.Add("Abierto");

            // Re-enables the controls before the finalized branch may disable them again.
            comboBoxEstado.Enabled = true;
            editfecha.Enabled = true;
            maskedTextBox1.Enabled = true;

            if (modo_nuevo)
            {
                erpPaqueteCollection1.AddNew();
                bindingSource1.ResetBindings(false);
                comboBoxEstado.SelectedIndex = 0;
                // Called directly so the closed-state defaults apply to the new row: today's entry
                // date, and an empty, disabled opening date.
                comboBoxEstado_SelectedIndexChanged(this, new EventArgs());
            }
            else
            {
                // Loads the single package by key. The code below indexes erpPaqueteCollection1[0]
                // directly.
                erpPaqueteCollection1.Query.Where(erpPaqueteCollection1.Query.IdPaquete == id_paquete);
                erpPaqueteCollection1.Query.Load();
                bindingSource1.ResetBindings(false);

                BusinessObjects.ErpVistaPaquetes ErpVistaPaquetes = new BusinessObjects.ErpVistaPaquetes();
                ErpVistaPaquetes.Query.Where(ErpVistaPaquetes.Query.IdPaquete == id_paquete);

                // When the view returns no row, the combo keeps no selection and none of the state
                // rules run.
                if (ErpVistaPaquetes.Query.Load())
                {
                    if (ErpVistaPaquetes.Estado == 2)
                        finalizado = true;

                    if (!finalizado)
                    {
                        // The stored Estado is used as the combo index, and a null status shows as
                        // closed (0).
                        comboBoxEstado.SelectedIndex = erpPaqueteCollection1[0].Estado.GetValueOrDefault();
                        comboBoxEstado_SelectedIndexChanged(this, new EventArgs());
                    }
                    else
                    {
                        // A finished package shows a single Finalizado item and disables both date
                        // boxes. Because the combo is disabled, the change handler then ignores
                        // it.
                        comboBoxEstado.Enabled = false;
                        comboBoxEstado.Items.Clear();
                        comboBoxEstado.Items.Add("Finalizado");
                        comboBoxEstado.SelectedIndex = 0;
                        editfecha.Enabled = false;
                        maskedTextBox1.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Acts only while the combo is enabled. Closed (index 0) fills an empty entry date with
        /// today, nulls FechaApertura in the entity and disables the opening-date box. Open fills
        /// an empty opening date with today and enables that box.
        /// </summary>
        private void comboBoxEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEstado.Enabled == true)
            {
                if (comboBoxEstado.SelectedIndex == 0)
                {
                    // With the mask 00/00/0000, an empty box's text trims to "/  /", so this
                    // comparison is the emptiness test used throughout the form.
                    if (editfecha.Text.Trim() == "/  /")
                    {
                        editfecha.Text = DateTime.Now.ToShortDateString();
                    }

                    BusinessObjects.ErpPaquete p = (BusinessObjects.ErpPaquete)this.bindingSource1.Current;
                    p.FechaApertura = null;
                    this.bindingSource1.EndEdit();
                    maskedTextBox1.Text = "";
                    maskedTextBox1.Enabled = false;
                }
                else
                {
                    maskedTextBox1.Enabled = true;
                    if (maskedTextBox1.Text.Trim() == "/  /")
                    {
                        maskedTextBox1.Text = DateTime.Now.ToShortDateString();
                    }
                }
            }
        }

        /// <summary>
        /// A filled entry date must parse with DateTime.Parse under the current culture. On
        /// failure, focus is kept and the box is cleared. An empty mask explicitly nulls
        /// FechaPaquete and commits it, so a cleared date reaches the entity.
        /// </summary>
        private void editfecha_Validating(object sender, CancelEventArgs e)
        {
            if (editfecha.Text.Trim() != "/  /")
            {
                try
                {
                    DateTime mydate = DateTime.Parse(editfecha.Text);
                    e.Cancel = false;
                }
                catch
                {
                    MessageBox.Show("Fecha incorrecta");
                    e.Cancel = true;
                    editfecha.Text = "";
                }
            }
            else
            {
                BusinessObjects.ErpPaquete p = (BusinessObjects.ErpPaquete)this.bindingSource1.Current;
                p.FechaPaquete = null;
                this.bindingSource1.EndEdit();
                editfecha.Text = "";
            }
        }

        /// <summary>
        /// Same rules as editfecha_Validating, applied to FechaApertura.
        /// </summary>
        private void maskedTextBox1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedTextBox1.Text.Trim() != "/  /")
            {
                try
                {
                    DateTime mydate = DateTime.Parse(maskedTextBox1.Text);
                    e.Cancel = false;
                }
                catch
                {
                    MessageBox.Show("Fecha incorrecta");
                    e.Cancel = true;
                    maskedTextBox1.Text = "";
                }
            }
            else
            {
                BusinessObjects.ErpPaquete p = (BusinessObjects.ErpPaquete)this.bindingSource1.Current;
                p.FechaApertura = null;
                this.bindingSource1.EndEdit();
                maskedTextBox1.Text = "";
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// components owns the binding source and navigator created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Codigo generado por el Diseñador de Windows Forms
        /// <summary>
        /// Designer layout. It binds editcodigo (read-only) to IdPaquete, editfecha to
        /// FechaPaquete, maskedTextBox1 to FechaApertura, textEdit1 to LotePaquete and textEdit2 to
        /// DescripcionPaquete. It wires the save, exit, Validating, Load and KeyUp handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNuevoPaquete));
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.editcodigo = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpPaqueteCollection1 = new BusinessObjects.ErpPaqueteCollection();
            this.editfecha = new System.Windows.Forms.MaskedTextBox();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxEstado = new System.Windows.Forms.ComboBox();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            System.Windows.Forms.Label caja_codigoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.maskedTextBox1);
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.comboBoxEstado);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.textEdit2);
            this.gradientPanel1.Controls.Add(this.textEdit1);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.editfecha);
            this.gradientPanel1.Controls.Add(label14);
            this.gradientPanel1.Controls.Add(this.editcodigo);
            this.gradientPanel1.Controls.Add(caja_codigoLabel);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Size = new System.Drawing.Size(375, 227);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(caja_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcodigo, 0);
            this.gradientPanel1.Controls.SetChildIndex(label14, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textEdit1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textEdit2, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxEstado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.maskedTextBox1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(375, 33);
            this.lblTitulo.Text = "Paquete";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(375, 227);
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(48, 48);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(43, 13);
            caja_codigoLabel.TabIndex = 54;
            caja_codigoLabel.Text = "Codigo:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = System.Drawing.SystemColors.ControlText;
            label14.Location = new System.Drawing.Point(11, 102);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(80, 13);
            label14.TabIndex = 88;
            label14.Text = "Fecha Entrada:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(61, 128);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(31, 13);
            label1.TabIndex = 90;
            label1.Text = "Lote:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(34, 154);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(58, 13);
            label2.TabIndex = 92;
            label2.Text = "Ubicación:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(177, 102);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(83, 13);
            label4.TabIndex = 104;
            label4.Text = "Fecha Apertura:";
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 198);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(375, 29);
            this.ERP_MODULOS_NAV.TabIndex = 52;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(90, 26);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // editcodigo
            // 
            this.editcodigo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IdPaquete", true));
            this.editcodigo.Location = new System.Drawing.Point(97, 45);
            this.editcodigo.Name = "editcodigo";
            this.editcodigo.Properties.MaxLength = 50;
            this.editcodigo.Properties.ReadOnly = true;
            this.editcodigo.Size = new System.Drawing.Size(68, 20);
            this.editcodigo.TabIndex = 53;
            this.editcodigo.TabStop = false;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpPaqueteCollection1;
            // 
            // erpPaqueteCollection1
            // 
            this.erpPaqueteCollection1.AllowDelete = true;
            this.erpPaqueteCollection1.AllowEdit = true;
            this.erpPaqueteCollection1.AllowNew = true;
            this.erpPaqueteCollection1.EnableHierarchicalBinding = true;
            this.erpPaqueteCollection1.Filter = "";
            this.erpPaqueteCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPaqueteCollection1.Sort = "";
            // 
            // editfecha
            // 
            this.editfecha.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FechaPaquete", true));
            this.editfecha.Location = new System.Drawing.Point(97, 98);
            this.editfecha.Mask = "00/00/0000";
            this.editfecha.Name = "editfecha";
            this.editfecha.Size = new System.Drawing.Size(70, 21);
            this.editfecha.TabIndex = 2;
            this.editfecha.Validating += new System.ComponentModel.CancelEventHandler(this.editfecha_Validating);
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "LotePaquete", true));
            this.textEdit1.Location = new System.Drawing.Point(97, 125);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.MaxLength = 50;
            this.textEdit1.Size = new System.Drawing.Size(236, 20);
            this.textEdit1.TabIndex = 4;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DescripcionPaquete", true));
            this.textEdit2.Location = new System.Drawing.Point(98, 151);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.MaxLength = 50;
            this.textEdit2.Size = new System.Drawing.Size(235, 20);
            this.textEdit2.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(48, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 102;
            this.label3.Text = "Estado:";
            this.label3.Visible = false;
            // 
            // comboBoxEstado
            // 
            this.comboBoxEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEstado.FormattingEnabled = true;
            this.comboBoxEstado.Location = new System.Drawing.Point(97, 71);
            this.comboBoxEstado.Name = "comboBoxEstado";
            this.comboBoxEstado.Size = new System.Drawing.Size(236, 21);
            this.comboBoxEstado.TabIndex = 1;
            this.comboBoxEstado.TabStop = false;
            this.comboBoxEstado.SelectedIndexChanged += new System.EventHandler(this.comboBoxEstado_SelectedIndexChanged);
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FechaApertura", true));
            this.maskedTextBox1.Location = new System.Drawing.Point(263, 98);
            this.maskedTextBox1.Mask = "00/00/0000";
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(70, 21);
            this.maskedTextBox1.TabIndex = 3;
            this.maskedTextBox1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedTextBox1_Validating);
            // 
            // FrmNuevoPaquete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 227);
            this.Name = "FrmNuevoPaquete";
            this.Text = "Paquete";
            this.Titulo = "Paquete";
            this.Load += new System.EventHandler(this.FrmNuevoPaquete_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNuevoPaquete_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
