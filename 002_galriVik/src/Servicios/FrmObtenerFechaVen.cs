/*
 * A modal dialog that collects a date and a dependiente code, and optionally a business-unit
 * department and an obra, then hands them back through public fields. On Load it sets the date to
 * today. It shows the department row only when at least one department record exists. It prefills
 * the dependiente from the apartado's phase, the obra's client agent or the current dependiente,
 * and shows the obra panel only when a config file exists. Each field's Validating handler checks
 * and completes its input. Aceptar copies the date and code into fecha and coddep and closes with
 * OK, while departamento and cod_obra are written directly by their own handlers.
 */
using System;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using System.ComponentModel;
using galriVik.Genericas;

namespace galriVik.Servicios
{
    public class FrmObtenerFechaVen : ControlFormulario.FormBase
    {
        /// <summary>
        /// Set only when Aceptar succeeds, so after a cancel they stay null and the caller should
        /// check DialogResult first.
        /// </summary>
        public string fecha;
        public string coddep;
        private string tit;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.MaskedTextBox editfecha;
        private DevExpress.XtraEditors.TextEdit editnomdep;
        private DevExpress.XtraEditors.TextEdit editcoddep;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.TextBox edtnombredep;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;        
        private System.Windows.Forms.Label lbldepar;
        /// <summary>
        /// -1 means no department; set by edtdepar_Validating or by the selector button.
        /// </summary>
        public int departamento = -1;
        
        /// <summary>
        /// "0" (or empty) means no obra is assigned; linkLabelobra toggles between this and a
        /// selected obra's code.
        /// </summary>
        public string cod_obra = "0";
        /// <summary>
        /// Constructor inputs where -1 means not given; Load uses them to decide where the
        /// dependiente prefill comes from.
        /// </summary>
        private int obra = -1;
        private int apartado = -1;
        /// <summary>
        /// Read only in Load, so the caller must set it before showing the form.
        /// </summary>
        public bool factura = false;
        private System.Windows.Forms.Panel pObramulti;
        private DevExpress.XtraEditors.TextEdit editnumobramulti;
        private System.Windows.Forms.TextBox edtnombreobr;
        private System.Windows.Forms.LinkLabel linkLabelobra;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The defaults open the dialog with the standard title and no obra or apartado, which
        /// makes Load prefill the current dependiente.
        /// </summary>
        public FrmObtenerFechaVen(string _titulo = "Introducir Datos Facturación", int _obra = -1, int _apartado = -1)
            : base()
        {
            InitializeComponent();

            tit = _titulo;
            obra = _obra;
            apartado = _apartado;
            galriVik.Genericas.Funciones_Estandar.existe_cfg("MultiObra.CFG");
            

        }

        /// <summary>
        /// Valida las fechas, que sean correctas<br/>
        /// Usa: try-catch
        /// </summary>
        private void editfecha_Validating(object sender,
            System.ComponentModel.CancelEventArgs e)
        {
            // The mask only fixes the shape "00/00/0000"; parsing uses the current culture, so an
            // impossible date such as 31/02/2024 or a blank mask lands in the catch.
            try
            {
                DateTime dfecha = DateTime.Parse(editfecha.Text);
                e.Cancel = false;
            }

            catch
            {
                System.Windows.Forms.MessageBox.Show(
                    "Fecha incorrecta");
                // Cancelling keeps focus in the field, and the text is cleared so the user retypes
                // the whole date.
                e.Cancel = true;
                editfecha.Text = "";
            }
        }

        private void btncancela_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Valida y Acepta<br/>
        /// Usa: -
        /// </summary>
        private void btnacepta_Click(object sender, System.EventArgs e)
        {
            // Validate runs the Validating handler of the focused control; if it cancels (for
            // example on a bad date or an unknown dependiente), Aceptar does nothing.
            if (!Validate()) return;

            // El código de dependiente no puede omitirse

            if (editcoddep.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show(
                    "El dependiente no puede omitirse");
                editcoddep.Focus();
            }

            else
            {
                // Recojo los datos a retornar

                fecha = editfecha.Text;
                coddep = editcoddep.Text;

                // Setting DialogResult on a modal form closes it, so the caller reads fecha and
                // coddep after ShowDialog returns OK.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void editfecha_Enter(object sender, System.EventArgs e)
        {
        }

        private void FrmObtenerFechaVen_Load(object sender, System.EventArgs e)
        {
            // Top = 1 limits the query to one row, because it only checks whether any department
            // exists to decide whether the department controls are shown.
            ErpDepartamentosCollection departamentos = new ErpDepartamentosCollection();
            departamentos.Query.es.Top = 1;
            if (departamentos.Query.Load())
            {
                lbldepar.Visible = true;
                edtdepar.Visible = true;
                edtnombredep.Visible = true;
            }
            else
            {
                lbldepar.Visible = false;
                edtdepar.Visible = false;
                edtnombredep.Visible = false;
            }
            // Overwrites any earlier date, so every time the form loads it starts on today.
            editfecha.Text = System.DateTime.Now.ToShortDateString();
            Titulo = tit;
            Text = tit;

            // Prefill order: with obra and apartado, the phase's dependiente is used if it has
            // one; otherwise, and also with only an obra, the obra's client is loaded by
            // ObraCodCliente and its first agent is used; failing that, the current dependiente is
            // used if it exists. With no obra, the current dependiente is tried directly.
            if (obra != -1)
            {
                if (apartado != -1)
                {
                    // buscamos el dependiente de apartado si lo tiene.
                    ErpObrasFase oFase = new ErpObrasFase();
                    oFase.LoadByPrimaryKey(apartado);
                    if (oFase.ObraFaseDependienteFk.HasValue)
                    {
                        ErpDependientes oDep = new ErpDependientes();
                        oDep.LoadByPrimaryKey(oFase.ObraFaseDependienteFk.GetValueOrDefault());
                        editcoddep.Text = oDep.Codigo.ToString();
                        // Calling the Validating handler by hand fills editnomdep; its Cancel
                        // value is discarded, so a code that does not match only shows the error
                        // and clears both fields.
                        editcoddep_Validating(sender, new CancelEventArgs());
                    }
                    else
                    {

                        ErpObras oobra = new ErpObras();
                        oobra.LoadByPrimaryKey(obra);
                        ErpCliente oCliente = new ErpCliente();
                        oCliente.Query.Where(oCliente.Query.ClienteCodigo.Equal(oobra.ObraCodCliente));
                        oCliente.Query.Load();
                        if (oCliente.ClienteAgente1Fk.HasValue)
                        {
                            // The agent key itself goes into the code field, and validation then
                            // looks it up as a dependiente code.
                            editcoddep.Text = oCliente.ClienteAgente1Fk.ToString();
                            editcoddep_Validating(sender, new CancelEventArgs());

                        }
                        else
                        {
                            if (DependientesCN.existe_dependiente(mainSGI.DependActual))
                            {
                                editcoddep.Text = mainSGI.DependActual.ToString();
                                editcoddep_Validating(sender, new CancelEventArgs());
                            }
                        }
                    }

                }
                else
                {

                    ErpObras oobra = new ErpObras();
                    oobra.LoadByPrimaryKey(obra);
                    ErpCliente oCliente = new ErpCliente();
                    oCliente.Query.Where(oCliente.Query.ClienteCodigo.Equal(oobra.ObraCodCliente));
                    oCliente.Query.Load();
                    if (oCliente.ClienteAgente1Fk.HasValue)
                    {
                        editcoddep.Text = oCliente.ClienteAgente1Fk.ToString();
                        editcoddep_Validating(sender, new CancelEventArgs());

                    }
                    else
                    {
                        if (DependientesCN.existe_dependiente(mainSGI.DependActual))
                        {
                            editcoddep.Text = mainSGI.DependActual.ToString();
                            editcoddep_Validating(sender, new CancelEventArgs());
                        }
                    }


                }
            }
            else
            {
                if (DependientesCN.existe_dependiente(mainSGI.DependActual))
                {
                    editcoddep.Text = mainSGI.DependActual.ToString();
                    editcoddep_Validating(sender, new CancelEventArgs());
                }
            }
            // The obra panel is visible only when MultiObra.CFG exists.
            if (!galriVik.Genericas.Funciones_Estandar.existe_cfg("MultiObra.CFG"))
            {
                pObramulti.Visible = false;

            }
            else
                pObramulti.Visible = true;
            
            if (factura)
            {
                // For invoices, the date can be edited only when Permite_Saltos_Factura allows it;
                // otherwise today's date is fixed.
                editfecha.Enabled = TiendaComun.Funciones.Permite_Saltos_Factura();
            }
            editfecha.Focus();
        }

        private void FrmObtenerFechaVen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return acts as Aceptar from any field, so the same validation and
            // required-dependiente check apply.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btnacepta_Click(sender, e);
                e.Handled = true;
            }

            // The search key only acts while bBuscar is visible, which is only while editcoddep
            // has focus (see its Enter and Leave handlers).
            if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Visible)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }

        /// <summary>
        /// Besides the Validating event, Load calls this handler directly after prefilling the
        /// code.
        /// </summary>
        private void editcoddep_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Valida el código del dependiente, si este no esta vacío

            if (editcoddep.Text.Trim() != "")
            {
                ErpDependientes dependiente = new ErpDependientes();
                // Int32.Parse relies on the regex mask [0-9]+ and MaxLength 8, so the largest
                // typed value, 99999999, fits in an int.
                dependiente.Query.Where(dependiente.Query.Codigo.Equal(
                    System.Int32.Parse(editcoddep.Text)));

                if (dependiente.Query.Load())
                {
                    // Rewrites the field from the record, so a typed value such as "007" becomes
                    // "7".
                    editcoddep.Text = System.Convert.ToString(dependiente.Codigo.Value);
                    editnomdep.Text = dependiente.Nombre;
                    e.Cancel = false;
                }

                else
                {
                    editcoddep.Text = "";
                    editnomdep.Text = "";
                    System.Windows.Forms.MessageBox.Show(
                        "Error, dependiente no válido");
                    editcoddep.Focus();
                    e.Cancel = true;
                }
            }

            else
            {
                editnomdep.Text = "";
                e.Cancel = false;
            }
        }

        private void editcoddep_Leave(object sender, System.EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editcoddep_Enter(object sender, System.EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void bBuscar_Click(object sender, System.EventArgs e)
        {
            string codigoseleccionado;
            // The test goes through Parent because the focused control is the editor's inner text
            // box, whose parent is editcoddep.
            if (ActiveControl.Parent.Name == "editcoddep")
            {
                codigoseleccionado = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes);
                if (codigoseleccionado != "")
                {
                    editcoddep.Text = codigoseleccionado;
                    // Moving focus away makes editcoddep run Leave and Validating, which hides the
                    // search button and fills the name.
                    editnomdep.Focus();
                }
            }
        }
        
        /// <summary>
        /// An empty field clears the department. A code that is not a business unit shows a
        /// message, clears both fields and resets departamento to -1. A valid code fills the name
        /// and the id.
        /// </summary>
        private void edtdepar_Validating(object sender, CancelEventArgs e)
        {
            if (edtdepar.Text.Trim() != "")
            {
                if (!TiendaNegocio.Departamentos.es_unidad_negocio(edtdepar.Text.Trim()))
                {
                    System.Windows.Forms.MessageBox.Show("El Departamento Introducido no es una unidad de negocio válida");
                    edtdepar.Text = "";
                    edtnombredep.Text = "";
                    departamento = -1;
                    edtdepar.Focus();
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

        /// <summary>
        /// Looks the department up by id and shows its code and name, or blanks both when no record
        /// is returned.
        /// </summary>
        private void rellena_datos_departamento(int iddep)
        {
            ErpDepartamentos oDepartamento = galriVik.Departamentos.FrmAdmDepartamentos.devuelve_Nodo(iddep) ;
            if (oDepartamento != null)
            {
                edtdepar.Text = oDepartamento.Codigo;
                edtnombredep.Text = oDepartamento.Nombre;
            }
            else
            {
                edtdepar.Text = "";
                edtnombredep.Text = "";
            }

        }

        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            galriVik.Departamentos.FrmSeleccionaDepartamento selecciona = new galriVik.Departamentos.FrmSeleccionaDepartamento(false, true);
            selecciona.ShowDialog();
            selecciona.Dispose();
            // The selection list is read after the selector is disposed; only its first id is used
            // when several are chosen.
            if (selecciona.seleccionado.Count > 0)
            {
                rellena_datos_departamento(selecciona.seleccionado[0]);
                departamento = selecciona.seleccionado[0];
            }

        }
        
        private void linkLabelobra_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {

            // The link works as a toggle: with an obra assigned it clears the obra and resets the
            // text to "Asignar Obra"; otherwise it opens the obra selector.
            if (cod_obra != "" && cod_obra != "0")
            {
                cod_obra = "0";
                linkLabelobra.Text = "Asignar Obra";
                editnumobramulti.Text = "";
                edtnombreobr.Text = "";
            }
            else
            {
                galriVik.FacturasProv.frmSeleccionaObra frm = new galriVik.FacturasProv.frmSeleccionaObra();
                
                frm.ShowDialog();
                frm.Dispose();
                // -1 means the selector closed without a choice, and the panel is left unchanged.
                if (frm.seleccionado != -1)
                {
                    // This local shadows the obra field, so the constructor's obra is not changed
                    // here.
                    int obra = frm.seleccionado;
                    ErpObras cObra = new ErpObras();
                    cObra.LoadByPrimaryKey(obra);
                    // cod_obra stores the record's ObraCodigo, not the id the selector returned.
                    // The panel shows client and number, for example "C01 / 12".
                    cod_obra = Convert.ToString(cObra.ObraCodigo.Value);
                    linkLabelobra.Text = "Cancelar";
                    editnumobramulti.Text = cObra.ObraCodCliente + " / " + cObra.ObraNumero.ToString();
                    edtnombreobr.Text = cObra.ObraNombre;
                 
                }
            }
        }


        #region Código generado por el diseñador de Windows Forms
        /// <summary>
        /// Disposes the designer's component container before the base form's own cleanup.
        /// </summary>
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

        /// <summary>
        /// Designer layout: the date mask, the numeric regex mask on editcoddep and the search
        /// button hidden at start are what the handlers above rely on. gradientPanel1, pannel3 and
        /// lblTitulo belong to the base form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmObtenerFechaVen));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.editfecha = new System.Windows.Forms.MaskedTextBox();
            this.editnomdep = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            this.editcoddep = new DevExpress.XtraEditors.TextEdit();
            this.edtnombredep = new System.Windows.Forms.TextBox();
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
            this.lbldepar = new System.Windows.Forms.Label();
            this.pObramulti = new System.Windows.Forms.Panel();
            System.Windows.Forms.Label label32 = new System.Windows.Forms.Label();
            this.editnumobramulti = new DevExpress.XtraEditors.TextEdit();
            this.edtnombreobr = new System.Windows.Forms.TextBox();
            this.linkLabelobra = new System.Windows.Forms.LinkLabel();
            this.gradientPanel1.SuspendLayout();
            this.pObramulti.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnomdep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcoddep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnumobramulti.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.pObramulti);
            this.gradientPanel1.Controls.Add(this.edtnombredep);
            this.gradientPanel1.Controls.Add(this.edtdepar);
            this.gradientPanel1.Controls.Add(this.lbldepar);
            this.gradientPanel1.Controls.Add(this.editnomdep);
            this.gradientPanel1.Controls.Add(this.editcoddep);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.editfecha);
            this.gradientPanel1.Controls.Add(label14);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(551, 212);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(label14, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcoddep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editnomdep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lbldepar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdepar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombredep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pObramulti, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(551, 33);
            this.lblTitulo.Text = "Introducir Datos Facturación";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(551, 212);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = System.Drawing.SystemColors.ControlText;
            label14.Location = new System.Drawing.Point(71, 62);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(40, 13);
            label14.TabIndex = 84;
            label14.Text = "Fecha:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(40, 90);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(71, 13);
            label1.TabIndex = 85;
            label1.Text = "Dependiente:";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela,
            this.bBuscar});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 187);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(551, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 54;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = ((System.Drawing.Image)(Resource22._1272919876_document_file_g38055_green_icon_2_22));
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = ((System.Drawing.Image)(Resource22.process_stop));
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = ((System.Drawing.Image)(Resource22.system_search));
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // editfecha
            // 
            this.editfecha.Location = new System.Drawing.Point(117, 59);
            this.editfecha.Mask = "00/00/0000";
            this.editfecha.Name = "editfecha";
            this.editfecha.Size = new System.Drawing.Size(71, 21);
            this.editfecha.TabIndex = 83;
            this.editfecha.Enter += new System.EventHandler(this.editfecha_Enter);
            this.editfecha.Validating += new System.ComponentModel.CancelEventHandler(this.editfecha_Validating);
            // 
            // editnomdep
            // 
            this.editnomdep.Location = new System.Drawing.Point(182, 87);
            this.editnomdep.Name = "editnomdep";
            this.editnomdep.Properties.MaxLength = 250;
            this.editnomdep.Properties.ReadOnly = true;
            this.editnomdep.Size = new System.Drawing.Size(267, 20);
            this.editnomdep.TabIndex = 87;
            // 
            // editcoddep
            // 
            this.editcoddep.Location = new System.Drawing.Point(117, 87);
            this.editcoddep.Name = "editcoddep";
            this.editcoddep.Properties.Mask.EditMask = "[0-9]+";
            this.editcoddep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcoddep.Properties.MaxLength = 8;
            this.editcoddep.Size = new System.Drawing.Size(59, 20);
            this.editcoddep.TabIndex = 86;
            this.editcoddep.Enter += new System.EventHandler(this.editcoddep_Enter);
            this.editcoddep.Leave += new System.EventHandler(this.editcoddep_Leave);
            this.editcoddep.Validating += new System.ComponentModel.CancelEventHandler(this.editcoddep_Validating);
            // 
            // edtnombredep
            // 
            this.edtnombredep.Enabled = false;
            this.edtnombredep.Location = new System.Drawing.Point(212, 112);
            this.edtnombredep.Name = "edtnombredep";
            this.edtnombredep.Size = new System.Drawing.Size(237, 21);
            this.edtnombredep.TabIndex = 179;
            this.edtnombredep.TabStop = false;
            this.edtnombredep.Tag = "I";
            // 
            // edtdepar
            // 
            this.edtdepar.Location = new System.Drawing.Point(116, 112);
            this.edtdepar.Name = "edtdepar";
            this.edtdepar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtdepar.Size = new System.Drawing.Size(90, 20);
            this.edtdepar.TabIndex = 177;
            this.edtdepar.Tag = "B";
            this.edtdepar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdepar.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            // 
            // lbldepar
            // 
            this.lbldepar.AutoSize = true;
            this.lbldepar.Location = new System.Drawing.Point(5, 115);
            this.lbldepar.Name = "lbldepar";
            this.lbldepar.Size = new System.Drawing.Size(107, 13);
            this.lbldepar.TabIndex = 178;
            this.lbldepar.Text = "Unidad de Negocio. :";
            // 
            // pObramulti
            // 
            this.pObramulti.Controls.Add(this.editnumobramulti);
            this.pObramulti.Controls.Add(this.edtnombreobr);
            this.pObramulti.Controls.Add(this.linkLabelobra);
            this.pObramulti.Controls.Add(label32);
            this.pObramulti.Location = new System.Drawing.Point(74, 139);
            this.pObramulti.Name = "pObramulti";
            this.pObramulti.Size = new System.Drawing.Size(459, 27);
            this.pObramulti.TabIndex = 180;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(3, 8);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(35, 13);
            label32.TabIndex = 178;
            label32.Text = "Obra:";
            // 
            // editnumobramulti
            // 
            this.editnumobramulti.Enabled = false;
            this.editnumobramulti.Location = new System.Drawing.Point(44, 4);
            this.editnumobramulti.Name = "editnumobramulti";
            this.editnumobramulti.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.editnumobramulti.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.editnumobramulti.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.editnumobramulti.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editnumobramulti.Properties.AppearanceDisabled.Options.UseFont = true;
            this.editnumobramulti.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editnumobramulti.Size = new System.Drawing.Size(83, 20);
            this.editnumobramulti.TabIndex = 175;
            // 
            // edtnombreobr
            // 
            this.edtnombreobr.Enabled = false;
            this.edtnombreobr.Location = new System.Drawing.Point(133, 3);
            this.edtnombreobr.Name = "edtnombreobr";
            this.edtnombreobr.Size = new System.Drawing.Size(242, 21);
            this.edtnombreobr.TabIndex = 176;
            this.edtnombreobr.Tag = "I";
            // 
            // linkLabelobra
            // 
            this.linkLabelobra.Location = new System.Drawing.Point(386, 6);
            this.linkLabelobra.Name = "linkLabelobra";
            this.linkLabelobra.Size = new System.Drawing.Size(70, 13);
            this.linkLabelobra.TabIndex = 177;
            this.linkLabelobra.TabStop = true;
            this.linkLabelobra.Text = "Asignar Obra";
            this.linkLabelobra.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelobra_LinkClicked);
            // 
            // FrmObtenerFechaVen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 212);
            this.Name = "FrmObtenerFechaVen";
            this.Text = "Introducir Datos Facturación";
            this.Titulo = "Introducir Datos Facturación";
            this.Load += new System.EventHandler(this.FrmObtenerFechaVen_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmObtenerFechaVen_KeyDown);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pObramulti.ResumeLayout(false);
            this.pObramulti.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnomdep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcoddep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnumobramulti.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion 
    }
}
