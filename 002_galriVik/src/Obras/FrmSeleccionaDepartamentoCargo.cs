/*
 * A dialog in which the user picks a department, a charge classification, a work and one of that
 * work's phases, and the caller reads the picks from the public fields. The constructor seeds the
 * department and classification ids and sets which inputs are enabled. Load shows those ids as
 * codes and names, then fills the works combo for the technician, which in turn fills the phases
 * combo. Typed codes are resolved into ids by the shared Validating handler, or by edtdepar_Valid
 * when Return is pressed. Accepting runs form validation and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaComun;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using galriVik.Departamentos;
using BusinessObjects;



namespace galriVik.Obras
{
    public class FrmSeleccionaDepartamentoCargo : ControlFormulario.FormBase
    {
        private ToolStripButton btnacepta;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bBuscar;
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private TextBox edtnombredep;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        private Label lbldepar;
        /// <summary>
        /// Selected department id, with -1 for none. The caller reads it once the dialog returns
        /// OK.
        /// </summary>
        public int departamento = -1;
        /// <summary>
        /// Root of the department subtree that a typed department must descend from. It is seeded
        /// from the constructor and replaced in Load by departamento_valida when that is not -1.
        /// </summary>
        private int departamento_padre=-1;
        public String titulo = "";
        public int clasifica = -1;

        private Label label1;
        private TextBox edtnomclasi;
        private DevExpress.XtraEditors.ButtonEdit edtclasi;
        /// <summary>
        /// Only has effect if set before Load runs, because Load copies it into departamento_padre
        /// there. The department shown on screen still comes from the constructor value.
        /// </summary>
        public int departamento_valida = -1;
        private ComboBox cmbapartados;
        private Label label3;
        private Label label2;
        public int id_obra = -1;
        public int id_apartado=-1;
        /// <summary>
        /// Technician id used in Carga_Combo_Obras to filter works by ResTecnicoFk.
        /// </summary>
        private int tecnico = -1;
        private ComboBox cmbobras;
        private ErpObras Obras = new ErpObras();
        /// <summary>
        /// Switches department validation to a business-unit check with no descendant rule. It is
        /// also passed to the department picker, so it must be set before the user edits the field.
        /// </summary>
        public bool modo_unidad_negocio = false;
        private System.ComponentModel.IContainer components = null;
   
        /// <summary>
        /// A value of 0 for _dep or _clas leaves the matching id at -1. For example, _dep = 0 keeps
        /// both departamento and departamento_padre at -1. pide_obra enables only the phases combo,
        /// so cmbobras stays enabled either way.
        /// </summary>
        public FrmSeleccionaDepartamentoCargo(int _dep,int _clas, bool pide_dep, bool pide_clas,bool pide_obra=false,int _tecnico=-1)
        {
            InitializeComponent();
            if(_dep!=0)
            {
                departamento = _dep;
                departamento_padre = _dep;
            }
            if (_clas != 0)
            {
                clasifica = _clas;
            }
            edtdepar.Enabled= pide_dep;
            edtclasi.Enabled = pide_clas;
            cmbapartados.Enabled = pide_obra;
            tecnico = _tecnico;
        }

        private void FrmSeleccionaDepartamentoCargo_Load(object sender, EventArgs e)
        {
            // rellena_datos_departamento also normalizes departamento, resetting it to -1 when the
            // id is not found. titulo must be assigned before the form loads to replace the
            // default caption.
            rellena_datos_departamento(departamento);
            rellena_datos_clasificacion(clasifica);

            if (titulo != "")
            {
                Titulo = titulo;
                this.Text = titulo;
            }
            if (departamento_valida != -1)
                departamento_padre = departamento_valida;
            Carga_Combo_Obras(tecnico);
        }

        private void rellena_datos_departamento(int iddep)
        {
            // When the lookup yields null, the id and both text boxes are cleared, so an unknown
            // starting department ends as -1.
            ErpDepartamentos pe = galriVik.Departamentos.FrmAdmDepartamentos.devuelve_Nodo(iddep);
            if (pe != null)
            {
                this.edtdepar.Text = pe.Codigo;
                this.edtnombredep.Text = pe.Nombre;
                departamento = pe.IdDepart.GetValueOrDefault();
            }
            else
            {
                departamento = -1;
                this.edtdepar.Text = "";
                this.edtnombredep.Text = "";
            }
        }

        private void rellena_datos_obra(int idobra,int idfase)
        {
            
        }

        
        /// <summary>
        /// The picker only writes the chosen code into edtdepar, using the first selected entry.
        /// The id and name are resolved later, when the field validates.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmSeleccionaDepartamento frmseldepar = new FrmSeleccionaDepartamento(false,modo_unidad_negocio);
            frmseldepar.ShowDialog();
            frmseldepar.Dispose();
            
            if (frmseldepar.seleccionado.Count > 0)
            {
                ErpDepartamentos pe = new ErpDepartamentos();
                pe.LoadByPrimaryKey(frmseldepar.seleccionado[0]);
                this.edtdepar.Text = pe.Codigo.ToString();
            }
        }

        /// <summary>
        /// Wired to the Validating event of both edtdepar and edtclasi, so leaving either field
        /// re-checks both. Setting e.Cancel keeps focus in the field. In normal mode the code must
        /// resolve to an id that descends from departamento_padre. In business-unit mode only
        /// es_unidad_negocio is consulted. Empty text clears the id in both modes.
        /// </summary>
        private void edtdepar_Validating(object sender, CancelEventArgs e)
        {
            if (edtdepar.Enabled)
            {
                if (!modo_unidad_negocio)
                {
                    if (edtdepar.Text.Trim() != "")
                    {
                        int id = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());
                        if (id != -1)
                        {
                            if (TiendaNegocio.Departamentos.es_descendente(departamento_padre, id) == true)
                            {
                                departamento = id;
                                rellena_datos_departamento(departamento);
                            }
                            else
                            {
                                // On a non-descendant, the display is restored to the parent
                                // department. rellena_datos_departamento therefore resets
                                // departamento to departamento_padre, or to -1 if the parent is
                                // not found.
                                MessageBox.Show("No se puede seleccionar un departamento no descendiente del configurado al apartado");
                                rellena_datos_departamento(departamento_padre);
                                e.Cancel = true;
                            }

                        }
                        else
                        {
                            MessageBox.Show("El departamento seleccionado no se encuentra");
                            edtnombredep.Text = "";
                            departamento = -1;
                            edtdepar.Focus();
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        departamento = -1;
                        edtnombredep.Text = "";
                    }
                }
                else
                {
                    if (edtdepar.Text.Trim() != "")
                    {
                        if (TiendaNegocio.Departamentos.es_unidad_negocio(edtdepar.Text.Trim()) == false)
                        {
                            MessageBox.Show("El Departamento Introducido no es una unidad de negocio válida");
                            edtdepar.Text = "";
                            edtnombredep.Text = "";
                            departamento = -1;
                            edtdepar.Focus();
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            edtnombredep.Text = TiendaNegocio.Departamentos.devuelveNombre(edtdepar.Text.Trim());
                            departamento = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());
                        }
                    }
                    else
                    {
                        edtnombredep.Text = "";
                        departamento = -1;
                    }
                }
            }
            // The classification is re-checked whenever its field is enabled. A disabled field
            // forces clasifica to -1 even when the constructor supplied one. For example, _clas =
            // 5 with pide_clas false becomes -1 as soon as edtdepar validates.
            if (edtclasi.Enabled)
            {
                if (edtclasi.Text.Trim() != "")
                {
                    int id = TiendaNegocio.ObrasCN.devuelve_id_clasificacion_por_codigo(edtclasi.Text);
                    if (id == -1)
                    {
                        MessageBox.Show("La clasificación seleccionada no se encuentra");
                        edtnomclasi.Text = "";
                        clasifica = -1;
                        edtclasi.Focus();
                        e.Cancel = true;
                    }
                    else
                    {
                        clasifica = id;
                        rellena_datos_clasificacion(id);

                    }
                }
                else
                {
                    clasifica = -1;
                }
            }
            else
            {
                clasifica = -1;
            }
        }

        /// <summary>
        /// Boolean twin of edtdepar_Validating used by the Return-key handlers, returning false
        /// where the event version cancels. Unlike that handler, it always applies the descendant
        /// rule whatever modo_unidad_negocio is. It also sets departamento to -1 when the
        /// department field is disabled.
        /// </summary>
        private Boolean edtdepar_Valid()
        {
            if (edtdepar.Enabled)
            {
                if (edtdepar.Text.Trim() != "")
                {
                    int id = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());
                    if (id != -1)
                    {
                        if (TiendaNegocio.Departamentos.es_descendente(departamento_padre, id) == true)
                        {
                            departamento = id;
                            rellena_datos_departamento(departamento);
                        }
                        else
                        {
                            MessageBox.Show("No se puede seleccionar un departamento no descendiente del configurado al apartado");
                            rellena_datos_departamento(departamento_padre);
                            return false;
                        }

                    }
                    else
                    {
                        MessageBox.Show("El departamento seleccionado no se encuentra");
                        edtnombredep.Text = "";
                        departamento = -1;
                        edtdepar.Focus();
                        return false;
                    }
                }
                else
                {
                    departamento = -1;
                    edtnombredep.Text = "";
                }
            }
            else
            {
                // The Validating path leaves departamento untouched here, whereas this path clears
                // it.
                departamento = -1;
                
            }

            if (edtclasi.Enabled)
            {
                if (edtclasi.Text.Trim() != "")
                {
                    int id = TiendaNegocio.ObrasCN.devuelve_id_clasificacion_por_codigo(edtclasi.Text);
                    if (id == -1)
                    {
                        MessageBox.Show("La clasificación seleccionada no se encuentra");
                        edtnomclasi.Text = "";
                        clasifica = -1;
                        edtclasi.Focus();
                        return false;
                    }
                    else
                    {
                        clasifica = id;
                        rellena_datos_clasificacion(id);

                    }
                }
                else
                {
                    clasifica = -1;
                }
            }
            else
            {
                clasifica = -1;
            }
            return true;
        }

        private void edtdepar_Enter(object sender, EventArgs e)
        {

        }

        private void edtdepar_KeyUp(object sender, KeyEventArgs e)
        {
            // Return validates both fields through edtdepar_Valid and calls mcontrol(1) only when
            // that succeeds.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if(edtdepar_Valid()) mcontrol(1);
            }
        }

        /// <summary>
        /// Reached from the button's MouseUp, from the tguarda key without Ctrl, and from Return
        /// while the toolbar has focus. Form.Validate runs validation on the focused control and
        /// returns false if that validation cancels, so OK is set only after the current field's
        /// code has been resolved.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            DialogResult = DialogResult.OK;

        }


        private void bBuscar_Click(object sender, EventArgs e)
        {
            // Chooses which picker to open from the name of the active control's parent, so it
            // acts only when focus sits inside edtdepar or edtclasi. Any other focus does nothing.
            switch (this.ActiveControl.Parent.Name)
            {
                case "edtdepar":
                    FrmSeleccionaDepartamento frmseldepar = new FrmSeleccionaDepartamento(false, modo_unidad_negocio);
                    frmseldepar.ShowDialog();
                    frmseldepar.Dispose();

                    if (frmseldepar.seleccionado.Count > 0)
                    {
                        ErpDepartamentos pe = new ErpDepartamentos();
                        pe.LoadByPrimaryKey(frmseldepar.seleccionado[0]);
                        this.edtdepar.Text = pe.Codigo.ToString();
                    }
                    break;
                case "edtclasi":
                    FrmClasificaCargos frmclasi = new FrmClasificaCargos(true);
                    frmclasi.ShowDialog();
                    frmclasi.Dispose();
                    // Fills the classification code and description directly. clasifica itself is
                    // set only when the field later validates and resolves that code.
                    if (frmclasi.DialogResult == DialogResult.OK)
                    {
                        rellena_datos_clasificacion(frmclasi.devuelve);
                    }
                    break;

            }
            
        }

        private void FrmSeleccionaDepartamentoCargo_KeyUp(object sender, KeyEventArgs e)
        {
            // These checks are not exclusive: each key test runs in turn, and a key matching
            // several of them triggers each matching action.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                btnacepta_Click(sender, new EventArgs());
            }
            // Return accepts only while the bottom toolbar is the active control, so Return inside
            // the edit fields is left to their own KeyUp handlers.
            if (e.KeyCode == Keys.Return && this.ActiveControl.Name == "eRP_VISTA_PRODUCTOBindingNavigator")
            {
                e.Handled = true;
                btnacepta_Click(sender, e);
            }


            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == KeyData.tbusca)
            {            
                e.Handled = true;
                bBuscar_Click(sender, e);
            }

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmSeleccionaDepartamentoCargo_Shown(object sender, EventArgs e)
        {
            edtdepar.Focus();
        }

        private void btnacepta_MouseUp(object sender, MouseEventArgs e)
        {
            btnacepta_Click(sender, new EventArgs());
        }

        private void edtclasi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmClasificaCargos frmclasi = new FrmClasificaCargos(true);
            frmclasi.ShowDialog();
            frmclasi.Dispose();
            if (frmclasi.DialogResult == DialogResult.OK)
            {
                rellena_datos_clasificacion(frmclasi.devuelve);
            }

        }

        private void btnacepta_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only fills the boxes when the record loads. Otherwise the existing text is left as is,
        /// unlike rellena_datos_departamento, which clears its fields.
        /// </summary>
        private void rellena_datos_clasificacion(int idclasi)
        {
            ErpClasificacionCargos Clasi = new ErpClasificacionCargos();
            if(Clasi.LoadByPrimaryKey(idclasi))
            {
                this.edtclasi.Text = Clasi.Codigo;
                this.edtnomclasi.Text = Clasi.Descripcion;
            }
        }

        private void edtclasi_KeyUp(object sender, KeyEventArgs e)
        {
            // The classification field also validates through edtdepar_Valid, which checks both
            // fields.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (edtdepar_Valid()) mcontrol(1);
            }
        }

        private void edtobra_Validating(object sender, CancelEventArgs e)
        {
           
        }

        private void Carga_Combo_Apartados(int obra)
        {
            ErpObrasFaseCollection Apartados=new ErpObrasFaseCollection();

            Apartados.Query.Where(Apartados.Query.ObraFaseObraFk == obra);
            Apartados.Query.Load();
            if (obra != -1)
            {
                ErpObrasFase nuevo = Apartados.AddNew();
                nuevo.ObraFaseId = -1;
                nuevo.ObraFaseDescripcion = "Todos";
                cmbapartados.DataSource = Apartados;
                cmbapartados.DisplayMember = "ObraFaseDescripcion";
                cmbapartados.ValueMember = "ObraFaseId";
                cmbapartados.SelectedValue = -1;
                id_apartado = -1;
            }

            else
            {
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();
            }
        }

        /// <summary>
        /// When the query loads, the first work is selected and its phases are loaded at once. If
        /// nothing loads, both combos stay empty and id_obra keeps its prior value.
        /// </summary>
        private void Carga_Combo_Obras(int tecnico)
        {
            ErpObrasCollection Obras=new ErpObrasCollection();
            Obras.Query.Where(Obras.Query.ResTecnicoFk == tecnico);
            if (Obras.Query.Load())
            {
                // Binding the DataSource can raise cmbobras_SelectedIndexChanged_1, which reloads
                // phases and sets id_obra as the selection settles.
                cmbobras.DataSource = Obras;
                cmbobras.DisplayMember = "obranombre";
                cmbobras.ValueMember = "obraid";
                cmbobras.SelectedIndex = 0;
                Carga_Combo_Apartados((int)cmbobras.SelectedValue);
            }
        }

        private void edtobra_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            
        }

        private void cmbapartados_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast throws if SelectedValue is not an int, for example during rebinding. The
            // empty catch then leaves id_apartado unchanged.
            try
            {
                id_apartado = (int)cmbapartados.SelectedValue;
            }
            catch
            {

            }
        }

        private void cmbobras_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                // Phases are reloaded before id_obra is set, so a new work always starts with
                // id_apartado at -1. If the cast fails, neither value changes.
                Carga_Combo_Apartados((int)cmbobras.SelectedValue);
                id_obra = (int)cmbobras.SelectedValue;
            }
            catch
            {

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
        /// Besides layout, this wires btnacepta's Click event to the empty btnacepta_Click_1, while
        /// its MouseUp event performs the accept. The Validating events of both edtdepar and
        /// edtclasi go to edtdepar_Validating.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionaDepartamentoCargo));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.edtnombredep = new System.Windows.Forms.TextBox();
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
            this.lbldepar = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.edtclasi = new DevExpress.XtraEditors.ButtonEdit();
            this.edtnomclasi = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbapartados = new System.Windows.Forms.ComboBox();
            this.cmbobras = new System.Windows.Forms.ComboBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtclasi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.cmbobras);
            this.gradientPanel1.Controls.Add(this.cmbapartados);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.edtnomclasi);
            this.gradientPanel1.Controls.Add(this.edtclasi);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.edtnombredep);
            this.gradientPanel1.Controls.Add(this.edtdepar);
            this.gradientPanel1.Controls.Add(this.lbldepar);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(449, 231);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lbldepar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdepar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombredep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtclasi, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnomclasi, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbapartados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbobras, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(449, 33);
            this.lblTitulo.Text = "Selecciona Departamento y Clasificación";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(449, 231);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.toolStripSeparator1,
            this.bSalir,
            this.toolStripSeparator2,
            this.bBuscar});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 202);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(449, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 55;
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabStop = true;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(83, 26);
            this.btnacepta.Text = "F3 Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click_1);
            this.btnacepta.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnacepta_MouseUp);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // edtnombredep
            // 
            this.edtnombredep.Enabled = false;
            this.edtnombredep.Location = new System.Drawing.Point(162, 64);
            this.edtnombredep.Name = "edtnombredep";
            this.edtnombredep.Size = new System.Drawing.Size(259, 21);
            this.edtnombredep.TabIndex = 182;
            this.edtnombredep.TabStop = false;
            this.edtnombredep.Tag = "I";
            // 
            // edtdepar
            // 
            this.edtdepar.Location = new System.Drawing.Point(66, 65);
            this.edtdepar.Name = "edtdepar";
            this.edtdepar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtdepar.Size = new System.Drawing.Size(90, 20);
            this.edtdepar.TabIndex = 1;
            this.edtdepar.Tag = "B";
            this.edtdepar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdepar.Enter += new System.EventHandler(this.edtdepar_Enter);
            this.edtdepar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtdepar_KeyUp);
            this.edtdepar.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            // 
            // lbldepar
            // 
            this.lbldepar.AutoSize = true;
            this.lbldepar.Location = new System.Drawing.Point(21, 69);
            this.lbldepar.Name = "lbldepar";
            this.lbldepar.Size = new System.Drawing.Size(41, 13);
            this.lbldepar.TabIndex = 181;
            this.lbldepar.Text = "Dpto. :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 183;
            this.label1.Text = "Clasif. :";
            // 
            // edtclasi
            // 
            this.edtclasi.Location = new System.Drawing.Point(66, 100);
            this.edtclasi.Name = "edtclasi";
            this.edtclasi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtclasi.Size = new System.Drawing.Size(90, 20);
            this.edtclasi.TabIndex = 2;
            this.edtclasi.Tag = "B";
            this.edtclasi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtclasi_ButtonClick);
            this.edtclasi.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtclasi_KeyUp);
            this.edtclasi.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            // 
            // edtnomclasi
            // 
            this.edtnomclasi.Enabled = false;
            this.edtnomclasi.Location = new System.Drawing.Point(162, 100);
            this.edtnomclasi.Name = "edtnomclasi";
            this.edtnomclasi.Size = new System.Drawing.Size(259, 21);
            this.edtnomclasi.TabIndex = 185;
            this.edtnomclasi.TabStop = false;
            this.edtnomclasi.Tag = "I";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 187;
            this.label2.Text = "Obra. :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 175);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 189;
            this.label3.Text = "Fase :";
            // 
            // cmbapartados
            // 
            this.cmbapartados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbapartados.FormattingEnabled = true;
            this.cmbapartados.Location = new System.Drawing.Point(79, 172);
            this.cmbapartados.Name = "cmbapartados";
            this.cmbapartados.Size = new System.Drawing.Size(342, 21);
            this.cmbapartados.TabIndex = 190;
            this.cmbapartados.SelectedIndexChanged += new System.EventHandler(this.cmbapartados_SelectedIndexChanged);
            // 
            // cmbobras
            // 
            this.cmbobras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbobras.FormattingEnabled = true;
            this.cmbobras.Location = new System.Drawing.Point(79, 137);
            this.cmbobras.Name = "cmbobras";
            this.cmbobras.Size = new System.Drawing.Size(342, 21);
            this.cmbobras.TabIndex = 191;
            this.cmbobras.SelectedIndexChanged += new System.EventHandler(this.cmbobras_SelectedIndexChanged_1);
            // 
            // FrmSeleccionaDepartamentoCargo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 231);
            this.Name = "FrmSeleccionaDepartamentoCargo";
            this.Text = "Selecciona Departamento y Clasificación";
            this.Titulo = "Selecciona Departamento y Clasificación";
            this.Load += new System.EventHandler(this.FrmSeleccionaDepartamentoCargo_Load);
            this.Shown += new System.EventHandler(this.FrmSeleccionaDepartamentoCargo_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmSeleccionaDepartamentoCargo_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtclasi.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
