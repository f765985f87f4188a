/*
 * A modal dialog for picking an obra, one of its apartados and a department, whose results the
 * caller reads from the public fields once DialogResult is OK. Load shows the starting obra and
 * department and then builds the apartado combo. Choosing another obra through the link label
 * rebuilds the combo. Each combo selection recomputes departamento_padre, the department that any
 * typed department code must descend from, and shows that department. Setting solo_obra before the
 * form loads hides the department controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using BusinessObjects;
using TiendaNegocio;
using galriVik.Departamentos;

namespace galriVik.AlbaranProveedor
{
    public class frmCambioObra : ControlFormulario.FormBase
    {
        private System.Windows.Forms.BindingNavigator eRP_OPORTUNIDADBindingNavigator;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private TiendaDatos.EstadoPedProveedorDS estadoPedProveedorDS1;
        private DevExpress.XtraEditors.TextEdit edtnumobra;
        private TextBox edtnombreobr;
        private LinkLabel linkLabelobra;
        private Label labeldatosobra;
        private ComboBox cmbapartados;
        private Label label13;
        private Label labeltextobra;
        /// <summary>
        /// -1 means no obra. Only values above 0 count as assigned, both in the link label toggle
        /// and when the combo is filled.
        /// </summary>
        public int id_obra = -1;
        public int apartado = -1;
        public int departamento = -1;
        private Label label1;
        /// <summary>
        /// Copied from checkBox on accept, but only when an obra is assigned. The designer creates
        /// checkBox checked and hidden.
        /// </summary>
        public bool manten_departamento = true;
        private CheckBox checkBox;
        /// <summary>
        /// Root that a typed department code must descend from, or -1 when neither the apartado nor
        /// the obra carries a department.
        /// </summary>
        public int departamento_padre = -1;
        private TextBox edtnomdepar;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        /// <summary>
        /// Only read in frmCambioObra_Load, so it must be set before the form is shown.
        /// </summary>
        public bool solo_obra = false;
        private System.ComponentModel.IContainer components = null;
        public frmCambioObra()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each argument equal to 0 becomes the -1 sentinel, but departamento_padre takes
        /// _departamento unchanged. For example, (12, 0, 0) gives id_obra 12, apartado -1,
        /// departamento -1 and departamento_padre 0.
        /// </summary>
        public frmCambioObra(int obra_, int apartado_, int _departamento)
        {
            InitializeComponent();
            if (obra_ == 0) id_obra = -1; else id_obra = obra_;
            if (apartado_ == 0) apartado = -1; else apartado = apartado_;
            if (_departamento == 0) departamento = -1; else departamento = _departamento;
            departamento_padre = _departamento;

        }

        /// <summary>
        /// Filling the combo raises cmbapartados_SelectedIndexChanged, which can replace the
        /// department shown here with the apartado's or obra's department.
        /// </summary>
        private void frmCambioObra_Load(object sender, EventArgs e)
        {
            if (solo_obra)
            {
                label1.Visible = false;
                edtdepar.Visible = false;
                edtnomdepar.Visible = false;
                checkBox.Visible = false;
            }
            rellena_datos_obra(id_obra);  

            ErpDepartamentos oDep = new ErpDepartamentos();
            if (oDep.LoadByPrimaryKey(departamento))
            {
                edtdepar.Text = oDep.Codigo;
                edtnomdepar.Text = oDep.Nombre;
            }
            Carga_Combo_Apartados();
            if (id_obra!=-1)
            {
                // Restores the caller's apartado only after the combo is bound, and this again
                // runs the selection handler.
                cmbapartados.SelectedValue = apartado;
            }
        }

        /// <summary>
        /// Shows the obra as "ObraCodCliente / ObraNumero" and switches the link text so it matches
        /// the toggle in linkLabelobra_LinkClicked.
        /// </summary>
        private void rellena_datos_obra(int id_obra)
        {
            if (id_obra == -1)
            {
                linkLabelobra.Text ="Asignar Obra";
                edtnumobra.Text = "";
                edtnombreobr.Text = "";
            }
            else
            {
                ErpObras obra = new ErpObras();
                obra.LoadByPrimaryKey(id_obra);
                linkLabelobra.Text = "Cancelar";
                edtnumobra.Text = obra.ObraCodCliente + " / " + obra.ObraNumero;
                edtnombreobr.Text = obra.ObraNombre;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;     
        }

        /// <summary>
        /// With no obra it returns OK straight away, so apartado and manten_departamento keep their
        /// earlier values. If the cast of SelectedValue throws, for example when nothing is
        /// selected, the catch returns Cancel instead.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                if (id_obra == -1)
                {
                    this.DialogResult = DialogResult.OK;
                    return;
                }
                if (id_obra > 0)
                {
                    apartado = (int)cmbapartados.SelectedValue;
                }
                manten_departamento = checkBox.Checked;
                this.DialogResult = DialogResult.OK;
            }
            catch
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Escape acts as Salir, and the KeyData.tguarda key without Control acts as Aceptar. Both
        /// set e.Handled first.
        /// </summary>
        private void frmCambioObra_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
        }

        /// <summary>
        /// An assigned obra (id above 0) is cleared. Otherwise frmSeleccionaObra is shown modally,
        /// and its seleccionado is read after Dispose, with -1 meaning nothing was picked. In both
        /// cases the combo is rebuilt at the end.
        /// </summary>
        private void linkLabelobra_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (id_obra > 0)//ya tiene obra en el cargo, por tanto se desasigna
            {
                id_obra = -1;
                linkLabelobra.Text = "Asignar Obra";
                edtnumobra.Text = "";
                edtnombreobr.Text = "";
            }
            else
            {
                galriVik.FacturasProv.frmSeleccionaObra obra = new galriVik.FacturasProv.frmSeleccionaObra();
                obra.ShowDialog();
                obra.Dispose();                
                if (obra.seleccionado != -1)
                {
                    int id_obra_ = obra.seleccionado;
                    ErpObras new_obra = new ErpObras();
                    new_obra.LoadByPrimaryKey(id_obra_);
                    id_obra = id_obra_;
                    linkLabelobra.Text = "Cancelar";
                    edtnumobra.Text = new_obra.ObraCodCliente + " / " + new_obra.ObraNumero;
                    edtnombreobr.Text = new_obra.ObraNombre;
                }                
            }
            Carga_Combo_Apartados();
        }

        private void Carga_Combo_Apartados()
        {
            ErpObrasFaseCollection fasecollection = new ErpObrasFaseCollection();
            if (id_obra > 0)
            {
                fasecollection.Query.Where(fasecollection.Query.ObraFaseObraFk == id_obra);
                fasecollection.Query.Load();
                ErpObrasFase obrafase = fasecollection.AddNew();
                obrafase.ObraFaseId = -1;
                obrafase.ObraFaseDescripcion = "Todos";
                cmbapartados.DataSource = fasecollection;
                cmbapartados.DisplayMember = "ObraFaseDescripcion";
                cmbapartados.ValueMember = "ObraFaseId";
                cmbapartados.SelectedValue = -1;
                //comprobar si la obra tiene departamento padre
                ErpObras pobra = new ErpObras();
                pobra.LoadByPrimaryKey(id_obra);
                // Both branches redisplay departamento. Only the value stored in
                // departamento_padre differs.
                if (pobra.ObraIddepartamento != null)
                {
                    departamento_padre = pobra.ObraIddepartamento.GetValueOrDefault();
                    rellena_datos_departamento(departamento);
                }
                else
                {
                    departamento_padre = -1;
                    rellena_datos_departamento(departamento);
                }
            }
            else
            {
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();
            }

        }

        /// <summary>
        /// Resolves the department through FrmAdmDepartamentos.devuelve_Nodo. A null result resets
        /// departamento to -1 and blanks both text boxes.
        /// </summary>
        private void rellena_datos_departamento(int iddep)
        {
            ErpDepartamentos oDep = FrmAdmDepartamentos.devuelve_Nodo(iddep);
            if (oDep!=null)
            {
                edtdepar.Text = oDep.Codigo;
                edtnomdepar.Text = oDep.Nombre;
                departamento = oDep.IdDepart.GetValueOrDefault();
            }
            else
            {
                departamento = -1;
                edtdepar.Text = "";
                edtnomdepar.Text = "";
            }
        }
        /// <summary>
        /// An empty code clears the department to -1. A code with an exact match is accepted only
        /// if it descends from departamento_padre. Otherwise the field reverts to
        /// departamento_padre and e.Cancel keeps the focus here. An unknown code blanks both boxes
        /// and also cancels.
        /// </summary>
        private void edtdepar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtdepar.Text.Trim() != "")
            {
                ErpDepartamentos oDep = new ErpDepartamentos();
                oDep.Query.Where(oDep.Query.Codigo == edtdepar.Text);
                if (oDep.Query.Load())
                {
                    // Argument order is root first, then the candidate department id.
                    if (TiendaNegocio.Departamentos.es_descendente(departamento_padre,oDep.IdDepart.GetValueOrDefault()))
                    {
                        departamento = oDep.IdDepart.GetValueOrDefault();
                        edtdepar.Text = oDep.Codigo;
                        edtnomdepar.Text = oDep.Nombre;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("No se puede seleccionar un departamento no descendiente del configurado al apartado / obra");
                        rellena_datos_departamento(departamento_padre);
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                    edtdepar.Text = "";
                    edtnomdepar.Text = "";
                    edtdepar.Focus();
                    System.Windows.Forms.MessageBox.Show("Código de departamento incorrecto");
                }
            }
            else
            {
                departamento = -1;
                edtdepar.Text = "";
                edtnomdepar.Text = "";
            }

        }
             
        /// <summary>
        /// A checked box locks the department code editor; an unchecked box lets it be edited
        /// again.
        /// </summary>
        private void checkBox_Click(object sender, EventArgs e)
        {
            if (checkBox.Checked)
            {
                edtdepar.Enabled = false;
            }
            else
            {
                edtdepar.Enabled = true;
            }
        }

        private void edtdepar_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Takes the first id from the department selector's seleccionado list, and only fills the
        /// text boxes if that id loads.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmSeleccionaDepartamento frmsel = new FrmSeleccionaDepartamento(false,false);
            frmsel.ShowDialog();
            frmsel.Dispose();
            if (frmsel.seleccionado.Count > 0)
            {
                departamento = frmsel.seleccionado[0];
                ErpDepartamentos oDep = new ErpDepartamentos();
                if (oDep.LoadByPrimaryKey(departamento))
                {
                    edtdepar.Text = oDep.Codigo;
                    edtnomdepar.Text = oDep.Nombre;
                }
            }
        }

        private void cmbapartados_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int apartado_ = (int)cmbapartados.SelectedValue;
                if (apartado_ == -1)
                {
                    ErpObras oObra = new ErpObras();
                    if (oObra.LoadByPrimaryKey(id_obra))
                    {
                        if (oObra.ObraIddepartamento != null)
                        {
                            departamento_padre = oObra.ObraIddepartamento.GetValueOrDefault();
                        }
                        else
                            departamento_padre = -1;
                        rellena_datos_departamento(departamento_padre);
                    }
                    else
                    {
                        departamento_padre = -1;
                        rellena_datos_departamento(departamento_padre);
                    }
                }
                else
                {
                    ErpObrasFase oFase = new ErpObrasFase();
                    oFase.LoadByPrimaryKey(apartado_);
                    if (oFase.ObraFaseDepartamento != null)
                    {
                        departamento_padre = oFase.ObraFaseDepartamento.GetValueOrDefault();
                        rellena_datos_departamento(departamento_padre);
                    }
                    else
                    {
                        ErpObras oObra = new ErpObras();
                        if (oObra.LoadByPrimaryKey(id_obra))
                        {
                            if (oObra.ObraIddepartamento != null)
                            {
                                departamento_padre = oObra.ObraIddepartamento.GetValueOrDefault();
                            }
                            else
                                departamento_padre = -1;
                            rellena_datos_departamento(departamento_padre);
                        }
                        else
                        {
                            departamento_padre = -1;
                            rellena_datos_departamento(departamento_padre);
                        }
                    }

                }
            }
            catch
            { }
        }

        /// <summary>
        /// Releases designer components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. edtnumobra and edtnombreobr are disabled, so they only
        /// display the obra. The department code editor's button opens the department selector.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.eRP_OPORTUNIDADBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.estadoPedProveedorDS1 = new TiendaDatos.EstadoPedProveedorDS();
            this.edtnumobra = new DevExpress.XtraEditors.TextEdit();
            this.edtnombreobr = new System.Windows.Forms.TextBox();
            this.linkLabelobra = new System.Windows.Forms.LinkLabel();
            this.labeltextobra = new System.Windows.Forms.Label();
            this.cmbapartados = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.labeldatosobra = new System.Windows.Forms.Label();
            this.checkBox = new System.Windows.Forms.CheckBox();
            this.edtnomdepar = new System.Windows.Forms.TextBox();
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).BeginInit();
            this.eRP_OPORTUNIDADBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPedProveedorDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumobra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtnomdepar);
            this.gradientPanel1.Controls.Add(this.edtdepar);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.checkBox);
            this.gradientPanel1.Controls.Add(this.labeldatosobra);
            this.gradientPanel1.Controls.Add(this.labeltextobra);
            this.gradientPanel1.Controls.Add(this.cmbapartados);
            this.gradientPanel1.Controls.Add(this.eRP_OPORTUNIDADBindingNavigator);
            this.gradientPanel1.Controls.Add(this.linkLabelobra);
            this.gradientPanel1.Controls.Add(this.label13);
            this.gradientPanel1.Controls.Add(this.edtnumobra);
            this.gradientPanel1.Controls.Add(this.edtnombreobr);
            this.gradientPanel1.Size = new System.Drawing.Size(519, 288);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombreobr, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnumobra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label13, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.linkLabelobra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_OPORTUNIDADBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbapartados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labeltextobra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labeldatosobra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdepar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnomdepar, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(519, 33);
            this.lblTitulo.Text = "Cambio Obra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(519, 288);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 175);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 192;
            this.label1.Text = "Departamento:";
            // 
            // eRP_OPORTUNIDADBindingNavigator
            // 
            this.eRP_OPORTUNIDADBindingNavigator.AddNewItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.CountItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.DeleteItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_OPORTUNIDADBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_OPORTUNIDADBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_OPORTUNIDADBindingNavigator.Location = new System.Drawing.Point(0, 259);
            this.eRP_OPORTUNIDADBindingNavigator.MoveFirstItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveLastItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveNextItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MovePreviousItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Name = "eRP_OPORTUNIDADBindingNavigator";
            this.eRP_OPORTUNIDADBindingNavigator.PositionItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Size = new System.Drawing.Size(519, 29);
            this.eRP_OPORTUNIDADBindingNavigator.TabIndex = 29;
            this.eRP_OPORTUNIDADBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = galriVik.Properties.Resources.media_floppy;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(89, 26);
            this.bAceptar.Text = "F3 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // estadoPedProveedorDS1
            // 
            this.estadoPedProveedorDS1.DataSetName = "EstadoPedProveedorDS";
            this.estadoPedProveedorDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // edtnumobra
            // 
            this.edtnumobra.Enabled = false;
            this.edtnumobra.Location = new System.Drawing.Point(27, 95);
            this.edtnumobra.Name = "edtnumobra";
            this.edtnumobra.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.edtnumobra.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtnumobra.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseFont = true;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtnumobra.Size = new System.Drawing.Size(90, 20);
            this.edtnumobra.TabIndex = 183;
            // 
            // edtnombreobr
            // 
            this.edtnombreobr.Enabled = false;
            this.edtnombreobr.Location = new System.Drawing.Point(123, 94);
            this.edtnombreobr.Name = "edtnombreobr";
            this.edtnombreobr.Size = new System.Drawing.Size(253, 21);
            this.edtnombreobr.TabIndex = 184;
            this.edtnombreobr.Tag = "I";
            // 
            // linkLabelobra
            // 
            this.linkLabelobra.Location = new System.Drawing.Point(382, 98);
            this.linkLabelobra.Name = "linkLabelobra";
            this.linkLabelobra.Size = new System.Drawing.Size(70, 13);
            this.linkLabelobra.TabIndex = 185;
            this.linkLabelobra.TabStop = true;
            this.linkLabelobra.Text = "Asignar Obra";
            this.linkLabelobra.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelobra_LinkClicked);
            // 
            // labeltextobra
            // 
            this.labeltextobra.AutoSize = true;
            this.labeltextobra.Location = new System.Drawing.Point(19, 76);
            this.labeltextobra.Name = "labeltextobra";
            this.labeltextobra.Size = new System.Drawing.Size(35, 13);
            this.labeltextobra.TabIndex = 186;
            this.labeltextobra.Text = "Obra:";
            // 
            // cmbapartados
            // 
            this.cmbapartados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbapartados.FormattingEnabled = true;
            this.cmbapartados.Location = new System.Drawing.Point(27, 139);
            this.cmbapartados.Name = "cmbapartados";
            this.cmbapartados.Size = new System.Drawing.Size(346, 21);
            this.cmbapartados.TabIndex = 187;
            this.cmbapartados.TabStop = false;
            this.cmbapartados.SelectedIndexChanged += new System.EventHandler(this.cmbapartados_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 123);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 188;
            this.label13.Text = "Apartado :";
            // 
            // labeldatosobra
            // 
            this.labeldatosobra.AutoSize = true;
            this.labeldatosobra.Location = new System.Drawing.Point(12, 54);
            this.labeldatosobra.Name = "labeldatosobra";
            this.labeldatosobra.Size = new System.Drawing.Size(145, 13);
            this.labeldatosobra.TabIndex = 189;
            this.labeldatosobra.Text = "Seleccione Datos de la Obra:";
            // 
            // checkBox
            // 
            this.checkBox.AutoSize = true;
            this.checkBox.Checked = true;
            this.checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox.Location = new System.Drawing.Point(28, 221);
            this.checkBox.Name = "checkBox";
            this.checkBox.Size = new System.Drawing.Size(348, 17);
            this.checkBox.TabIndex = 190;
            this.checkBox.Text = "Mantener el Departamento Asignado a los Cargos Con Anterioridad";
            this.checkBox.UseVisualStyleBackColor = true;
            this.checkBox.Visible = false;
            this.checkBox.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // edtnomdepar
            // 
            this.edtnomdepar.Location = new System.Drawing.Point(205, 171);
            this.edtnomdepar.Name = "edtnomdepar";
            this.edtnomdepar.Size = new System.Drawing.Size(292, 21);
            this.edtnomdepar.TabIndex = 193;
            this.edtnomdepar.Tag = "I";
            // 
            // edtdepar
            // 
            this.edtdepar.Location = new System.Drawing.Point(110, 172);
            this.edtdepar.Name = "edtdepar";
            this.edtdepar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtdepar.Size = new System.Drawing.Size(89, 20);
            this.edtdepar.TabIndex = 191;
            this.edtdepar.TabStop = false;
            this.edtdepar.Tag = "B";
            this.edtdepar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdepar.EditValueChanged += new System.EventHandler(this.edtdepar_EditValueChanged);
            this.edtdepar.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            // 
            // frmCambioObra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 288);
            this.Name = "frmCambioObra";
            this.Text = "Cambio Obra";
            this.Titulo = "Cambio Obra";
            this.Load += new System.EventHandler(this.frmCambioObra_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCambioObra_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).EndInit();
            this.eRP_OPORTUNIDADBindingNavigator.ResumeLayout(false);
            this.eRP_OPORTUNIDADBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPedProveedorDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumobra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
