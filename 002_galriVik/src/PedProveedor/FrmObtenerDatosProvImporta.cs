/*
 * Collects the header data for a supplier order (supplier, series, warehouse, clerk, dates, state,
 * project, project section and department) in a modal form and returns it as strings in the
 * DatosPedidoProv dictionary. A constructor seeds defaults into private fields and the dictionary.
 * The Load handler fills the rest from the database and the session. Each editor's Validating
 * handler looks its code up and shows the matching description, and the F12 search button opens a
 * picker for the focused editor. btnacepta_Click runs the final checks in a fixed order, copies
 * the values into the dictionary and sets DialogResult.OK only when every check passes.
 */
namespace galriVik.PedProveedor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ControlFormulario;

    /// <summary>
    /// Modal dialog built on FormBase; callers read DatosPedidoProv after it closes with OK, and
    /// Cancel or Escape leave the dictionary at its constructor values.
    /// </summary>
    public class FrmObtenerDatosProvImporta : FormBase
    {
        private DevExpress.XtraEditors.TextEdit tAlmacen;
        private DevExpress.XtraEditors.TextEdit tCodAlmacen;
        private DevExpress.XtraEditors.TextEdit edtseriedes;
        private DevExpress.XtraEditors.TextEdit editserie;
        private DevExpress.XtraEditors.TextEdit editnomdep;
        private DevExpress.XtraEditors.TextEdit editcoddep;
        private MaskedTextBox editfecha;
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton btnacepta;
        private ToolStripButton btncancela;
        private ToolStripButton bBuscar;
        /// <summary>
        /// Holds ten fixed keys (Proveedor, Serie, Almacen, Dependiente, Fecha, FPrevista, Estado,
        /// Obra, Apartado, Departamento), all as strings; "-1" marks an unset numeric value and ""
        /// an unset text value.
        /// </summary>
        public Dictionary<string, string> DatosPedidoProv;
        /// <summary>
        /// Warehouse code passed in by the caller; "-1" is the unset marker, and the warehouse
        /// validator rejects that same value as reserved.
        /// </summary>
        private string cod_almacen;
        /// <summary>
        /// Series passed in by the caller; when empty, the Load handler falls back to the company's
        /// default order series.
        /// </summary>
        private string serie;
        /// <summary>
        /// Clerk code passed in by the caller; when empty, the Load handler uses the current
        /// session clerk.
        /// </summary>
        private string dependiente;
        /// <summary>
        /// Selected project id, or -1 for none; only values above zero enable the section combo and
        /// are read back from it on accept.
        /// </summary>
        private int obra;
        private int apartado;
        /// <summary>
        /// Department id, or -1 for none; it is set by the department validator, the department
        /// picker or the constructor.
        /// </summary>
        private int id_departamento;
        private TiendaDatos.EstadoPedProveedorDS estadoPedProveedorDS1;
        private ComboBox cbEstado;
        private Panel panelobra;
        private Label labeldatosobra;
        private Label labeltextobra;
        private ComboBox cmbapartados;
        private LinkLabel linkLabelobra;
        private Label label13;
        private TextBox edtnombreobr;
        private DevExpress.XtraEditors.TextEdit edtnumobra;
        private MaskedTextBox editprevista;
        private TextBox edtnombredep;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        private DevExpress.XtraEditors.TextEdit editdesprov;
        private DevExpress.XtraEditors.TextEdit edtProv;
        private IContainer components = null;

        /// <summary>
        /// Builds the form with no caller data, so every dictionary entry starts at "" or "-1".
        /// </summary>
        public FrmObtenerDatosProvImporta()
        {
            this.cod_almacen = "-1";
            this.serie = "";
            this.dependiente = "";
            this.obra = -1;
            this.apartado = -1;
            this.id_departamento = -1;
            this.InitializeComponent();
            this.DatosPedidoProv = new Dictionary<string, string>();
            this.DatosPedidoProv.Add("Proveedor", "");
            this.DatosPedidoProv.Add("Serie", "");
            this.DatosPedidoProv.Add("Almacen", "-1");
            this.DatosPedidoProv.Add("Dependiente", "");
            this.DatosPedidoProv.Add("Fecha", "");
            this.DatosPedidoProv.Add("FPrevista", "");
            this.DatosPedidoProv.Add("Estado", "-1");
            this.DatosPedidoProv.Add("Obra", "-1");
            this.DatosPedidoProv.Add("Apartado", "-1");
            this.DatosPedidoProv.Add("Departamento", "-1");
        }
        
        /// <summary>
        /// Arguments equal to 0 for department or project count as "not given" and keep the -1
        /// default; for example _obra = 0 leaves obra at -1, and the dictionary gets "Obra" = "-1".
        /// The fields are reset before InitializeComponent and only overwritten afterwards, because
        /// the fill-in helpers below write into controls that must already exist.
        /// </summary>
        public FrmObtenerDatosProvImporta(string _cod_alm, string _serie, string _dependiente, int _obra, int _apartado, int _departamento)
        {
            this.cod_almacen = "-1";
            this.serie = "";
            this.dependiente = "";
            this.obra = -1;
            this.apartado = -1;
            this.id_departamento = -1;
            this.InitializeComponent();
            this.cod_almacen = _cod_alm;
            this.serie = _serie;
            this.dependiente = _dependiente;
            // The section is copied unconditionally, so a 0 passed here is kept as 0 rather than
            // -1.
            this.apartado = _apartado;
            if (_departamento != 0)
            {
                this.id_departamento = _departamento;
                rellena_datos_departamento(id_departamento);
            }
            if (_apartado != 0)
                this.apartado = _apartado;
            // When a project is given, its labels are filled first, then its sections are loaded,
            // and only then can the combo select the caller's section.
            if (_obra != 0)
            {
                this.obra = _obra;
                this.rellena_datos_obra(this.obra);
                Carga_Combo_Apartados();
                if (obra != -1)
                {
                    cmbapartados.SelectedValue = apartado;                    
                }
            }
            
            // The dictionary is built after the fields are settled so it mirrors the caller's
            // warehouse, clerk, project, section and department; the series argument is not copied
            // here and only reaches the form through the Load handler.
            this.DatosPedidoProv = new Dictionary<string, string>();
            this.DatosPedidoProv.Add("Proveedor", "");
            this.DatosPedidoProv.Add("Serie", "");
            this.DatosPedidoProv.Add("Almacen", cod_almacen);
            this.DatosPedidoProv.Add("Dependiente", dependiente);
            this.DatosPedidoProv.Add("Fecha", "");
            this.DatosPedidoProv.Add("FPrevista", "");
            this.DatosPedidoProv.Add("Estado", "-1");
            this.DatosPedidoProv.Add("Obra", obra.ToString());
            this.DatosPedidoProv.Add("Apartado", apartado.ToString());
            this.DatosPedidoProv.Add("Departamento", id_departamento.ToString());
      

        }
        private void Carga_Combo_Apartados()
        {
            BusinessObjects.ErpObrasFaseCollection col = new BusinessObjects.ErpObrasFaseCollection();
            if (obra > 0)
            {
                col.Query.Where(col.Query.ObraFaseObraFk.Equal(obra));
                col.Query.Load();
                BusinessObjects.ErpObrasFase _obrafase;
                _obrafase = col.AddNew();
                _obrafase.ObraFaseId = -1;
                _obrafase.ObraFaseDescripcion = "Todos";
                this.cmbapartados.DataSource = col;
                this.cmbapartados.DisplayMember = "ObraFaseDescripcion";
                this.cmbapartados.ValueMember = "ObraFaseId";
                this.cmbapartados.SelectedValue = -1;
            }
            else
            {
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();

            }

        }
        /// <summary>
        /// Shows the project for id_obra: -1 resets the labels and sets the link to "Asignar Obra";
        /// any other id is loaded by primary key and shown as "client code / number", with the link
        /// switched to "Cancelar".
        /// </summary>
        private void rellena_datos_obra(int id_obra)
        {
            if (id_obra == -1)
            {
                linkLabelobra.Text = "Asignar Obra";
                edtnumobra.Text = "";
                edtnombreobr.Text = "";
            }
            else
            {
                BusinessObjects.ErpObras erpObras = new BusinessObjects.ErpObras();
                erpObras.LoadByPrimaryKey(id_obra);
                linkLabelobra.Text = "Cancelar";
                edtnumobra.Text = erpObras.ObraCodCliente + " / " + erpObras.ObraNumero.ToString();
                edtnombreobr.Text = erpObras.ObraNombre;
            }
        }
        /// <summary>
        /// The Enter and Leave pairs show the F12 search button only while a searchable editor has
        /// focus; the KeyUp handler checks that visibility before it runs a search.
        /// </summary>
        private void editcoddep_Enter(object sender, EventArgs e)
        {
            this.bBuscar.Visible = true;
        }

        

        private void editcoddep_Leave(object sender, EventArgs e)
        {
            this.bBuscar.Visible = false;
        }

        

        /// <summary>
        /// Looks up the clerk code. The editor's regex mask [0-9]+ and MaxLength 8 keep the text to
        /// at most 99,999,999, so int.Parse stays within int range. A code that is not found clears
        /// both boxes and keeps focus; an empty code is allowed and clears the name.
        /// </summary>
        private void editcoddep_Validating(object sender, CancelEventArgs e)
        {
            if (this.editcoddep.Text.Trim() != "")
            {
                BusinessObjects.ErpDependientes ed = new BusinessObjects.ErpDependientes();
                ed.Query.Where(ed.Query.Codigo.Equal(int.Parse(this.editcoddep.Text)));
                if (ed.Query.Load())
                {
                    this.editcoddep.Text = Convert.ToString(ed.Codigo.Value);
                    this.editnomdep.Text = ed.Nombre;
                    e.Cancel = false;
                }
                else
                {
                    this.editcoddep.Text = "";
                    this.editnomdep.Text = "";
                    MessageBox.Show("Error, dependiente no válido");
                    this.editcoddep.Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                this.editnomdep.Text = "";
                e.Cancel = false;
            }
        }

        private void editserie_Enter(object sender, EventArgs e)
        {
            this.bBuscar.Visible = true;
        }

        

        private void editserie_Leave(object sender, EventArgs e)
        {
            this.bBuscar.Visible = false;
        }

        /// <summary>
        /// Checks the series only while the editor is enabled: empty text or a code that is not
        /// found cancels the focus change; a match fills the read-only description.
        /// </summary>
        private void editserie_Validating(object sender, CancelEventArgs e)
        {
            if (this.editserie.Enabled)
            {
                if (this.editserie.Text.Trim() == "")
                {
                    MessageBox.Show("El campo serie  no puede estar vacío");
                    this.editserie.Focus();
                    e.Cancel = true;
                }
                else
                {
                    BusinessObjects.ErpSeries es = new BusinessObjects.ErpSeries();
                    es.Query.Where(es.Query.SerieCodigo.Equal(this.editserie.Text.Trim()));

                    if (es.Query.Load())
                    {
                        this.edtseriedes.Text = es.SerieDescripcion;
                        e.Cancel = false;
                    }
                    else
                    {
                        MessageBox.Show("Serie no encontrada");
                        e.Cancel = true;
                    }

                }
            }
        }

        private void edtProv_Enter(object sender, EventArgs e)
        {
            this.bBuscar.Visible = true;
        }

        private void edtProv_Leave(object sender, EventArgs e)
        {
            this.bBuscar.Visible = false;
        }

        /// <summary>
        /// Wired to tCodAlmacen, so it validates the warehouse code, not the supplier. Empty text
        /// passes. The value "-1" is refused as reserved and then cleared. Any other code is
        /// checked with ExisteCodigo, and validation is cancelled when that returns false; on
        /// success the returned description is shown.
        /// </summary>
        private void edtProv_Validating(object sender, CancelEventArgs e)
        {
            if (this.tCodAlmacen.Text != "")
            {
                if (this.tCodAlmacen.Text.Trim() != "-1")
                {
                    string almacen_str = "";
                    e.Cancel = !(TiendaNegocio.AlmacenCN.ExisteCodigo(this.tCodAlmacen.Text, out almacen_str));
                    if (!e.Cancel)
                    {
                        this.tAlmacen.Text = almacen_str;
                    }
                }
                else
                {
                    mbox.msgbox("Almacén Reservado", true);
                    this.tCodAlmacen.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = false;
            }
        }

        private void checkBoxdefec_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes without setting DialogResult.OK, so the dictionary keeps its constructor values.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Switches on the Name of the focused control's parent, and the case labels match the
        /// editor names set in InitializeComponent. A blank pick from the selector leaves the
        /// editor as it was, except for the series, whose text is overwritten even with "".
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (this.ActiveControl.Parent.Name)
            {
                case "editcoddep":
                    {
                        string str = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Dependientes);
                        if (str != "")
                        {
                            this.editcoddep.Text = str;
                            this.editnomdep.Focus();
                        }
                        break;
                    }
                case "editserie":
                    this.editserie.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Series, false, false);
                    if (this.editserie.Text != "")
                    {
                        this.edtseriedes.Focus();
                    }
                    break;

                case "tCodAlmacen":
                    {
                        string str = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen, false, false);
                        if (str != "")
                        {
                            this.tCodAlmacen.Text = str;
                            // The validator is called with a fresh CancelEventArgs whose result is
                            // ignored, only so that the warehouse description is refreshed.
                            edtProv_Validating(sender, new CancelEventArgs());
                        }
                        break;
                    }
                case ("edtProv"):
                    {
                        string str = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Proveedor);
                        if (str != "")
                        {
                            this.edtProv.Text = str;
                            // This calls the warehouse validator, not edtProv_Validating_1, so the
                            // supplier description is not refreshed until edtProv's own Validating
                            // fires.
                            edtProv_Validating(sender, new CancelEventArgs());
                        }
                        break;
                    }


            }
        }

        /// <summary>
        /// The order of checks is: the active control's Validating, then supplier, series, clerk, a
        /// cancelled state, and warehouse. The first failure shows a message and stops. Serie is
        /// written before the later checks, so a later rejection leaves that one entry updated.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
                return;
            
            if (this.edtProv.Text.Trim() == "")
            {
                MessageBox.Show("El Proveedor no puede estar vacio");
                
            }
            else
            {
                if (this.editserie.Text.Trim() != "")
                    DatosPedidoProv["Serie"] = this.editserie.Text;
                else
                {
                    MessageBox.Show("La serie no puede estar vacía");
                    return;
                }

                if (this.editcoddep.Text.Trim() == "")
                {
                    MessageBox.Show("El Dependiente no puede estar vacio");

                }
                else
                {
                    // The selected state id is passed through int.Parse and back to a string
                    // before es_cancelado checks whether it is a cancelled state.
                    if (TiendaNegocio.EstPedProvCN.es_cancelado(int.Parse(cbEstado.SelectedValue.ToString()).ToString()))
                    {
                        MessageBox.Show("Ha seleccionado un Estado Cancelado, imposible realizar la operación desde está opción");
                        return;
                    }
 
                    // The section is read from the combo only when a project is set; otherwise the
                    // field keeps its value, normally -1.
                    if (this.obra > 0)
                    {
                        this.apartado = (int)cmbapartados.SelectedValue;
                    }
               

                    if (this.tCodAlmacen.Text.Trim() != "")
                    {
                        DatosPedidoProv["Almacen"] = this.tCodAlmacen.Text;
                    }
                    else
                    {
                        MessageBox.Show("El Código de Almacén, no puede estar vacío");
                        return;
                    }

                    DatosPedidoProv["Proveedor"] = this.edtProv.Text.Trim();
                    DatosPedidoProv["Fecha"] = this.editfecha.Text;
                    DatosPedidoProv["Dependiente"] = this.editcoddep.Text;
                    int id = (int)this.cbEstado.SelectedValue;
                    DatosPedidoProv["Estado"] = id.ToString();
                    // An empty "00/00/0000" mask reads back as "  /  /", which trims to "/  /", so
                    // FPrevista stays "" when no expected date was typed.
                    if (this.editprevista.Text.Trim() != "/  /")
                        DatosPedidoProv["FPrevista"] = this.editprevista.Text;
                    DatosPedidoProv["Obra"] = obra.ToString();
                    DatosPedidoProv["Apartado"] = apartado.ToString();
                    DatosPedidoProv["Departamento"] = id_departamento.ToString();

                    // Setting DialogResult to OK closes the modal form and tells the caller the
                    // dictionary is complete.
                    base.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// DateTime.Parse uses the current culture; any parse failure clears the box and keeps
        /// focus.
        /// </summary>
        private void editfecha_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime dt = DateTime.Parse(this.editfecha.Text);
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha incorrecta");
                e.Cancel = true;
                this.editfecha.Text = "";
            }
        }

        /// <summary>
        /// Loads the order states into the bound dataset and warns when there are none. The state
        /// flagged estprov_estadodefecto=1 is selected when the lookup returns an int; otherwise
        /// the first row is selected. It then fills the date with today, the series, the clerk and
        /// the warehouse, in that order.
        /// </summary>
        private void FrmObtenerDatosProvImporta_Load(object sender, EventArgs e)
        {
            TiendaNegocio.EstPedProvCN.CargarEstados(estadoPedProveedorDS1);
            if (estadoPedProveedorDS1.ERP_ESTADO_PEDIDOS_PROVEEDOR.Count == 0)
            {
                mbox.msgbox("Debe definir primero los estados de pedido del proveedor", false);
                this.DialogResult = DialogResult.Cancel;
            }
            object res = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PEDIDOS_PROVEEDOR", "estprov_id", "estprov_estadodefecto=1 ");
            if (res is int )
                this.cbEstado.SelectedValue = (int)res;
            else
                this.cbEstado.SelectedIndex = 0;

            this.editfecha.Text = DateTime.Now.ToShortDateString();
            // With no series from the caller, the company's default order series is read; the
            // empty catch blocks keep a failed cast or lookup from stopping the load.
            if (this.serie == "")
            {
                object obj2 = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_prov_seriePedido", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                try
                {
                    this.editserie.Text = (string)obj2;
                    this.edtseriedes.Text = TiendaNegocio.SeriesCN.SerieToString(this.editserie.Text);
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    this.editserie.Text = this.serie;
                    this.edtseriedes.Text = TiendaNegocio.SeriesCN.SerieToString(this.editserie.Text);
                }
                catch
                {
                }
            }
            // The session clerk is kept only if existe_dependiente confirms it; otherwise the code
            // box is left empty for the user to fill.
            if (this.dependiente == "")
            {
                this.editcoddep.Text = mainSGI.DependActual.ToString();
                if (TiendaNegocio.DependientesCN.existe_dependiente(int.Parse(this.editcoddep.Text)))
                {
                    this.editnomdep.Text = TiendaNegocio.DependientesCN.Dependiente_toString(this.editcoddep.Text);
                }
                else
                    this.editcoddep.Text = "";
            }
            else
            {
                this.editcoddep.Text = this.dependiente;
                try
                {
                    this.editnomdep.Text = TiendaNegocio.DependientesCN.Dependiente_toString(this.dependiente);
                }
                catch
                {
                }
            }
            this.tCodAlmacen.Text = TiendaComun.UsuarioData.Almacen;
            // Runs the warehouse validator to show the description of the user's default
            // warehouse; its cancel result is discarded.
            this.edtProv_Validating(sender, new CancelEventArgs());
            this.editfecha.Focus();
        }

        /// <summary>
        /// The checks are independent ifs, not else-ifs. The save key runs accept unless Control is
        /// held, the search key runs only while bBuscar is visible, and Escape closes the form.
        /// Down and Return call mcontrol with 1, and Up calls it with -1.
        /// </summary>
        private void FrmObtenerDatosProvImporta_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == TiendaComun.KeyData.tguarda) && !e.Control)
            {
                this.btnacepta_Click(sender, e);
                e.Handled = true;
            }
            if ((e.KeyCode == TiendaComun.KeyData.tbusca) && this.bBuscar.Visible)
            {
                e.Handled = true;
                this.bBuscar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                base.Close();
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
        }

        private void edtProv_Enter_1(object sender, EventArgs e)
        {
            this.bBuscar.Visible = true;
        }

        private void edtProv_Leave_1(object sender, EventArgs e)
        {
            this.bBuscar.Visible = false;
        }

        /// <summary>
        /// Looks up the supplier code. A code that is not found clears both boxes and cancels
        /// validation; an empty code only clears the name and passes.
        /// </summary>
        private void edtProv_Validating_1(object sender, CancelEventArgs e)
        {
            if (this.edtProv.Text.Trim() != "")
            {
                BusinessObjects.ErpProveedor prov = new BusinessObjects.ErpProveedor();
                prov.Query.Where(prov.Query.ProveedorCodigo.Equal(this.edtProv.Text.Trim()));
                if (prov.Query.Load())
                {
                    this.editdesprov.Text = prov.ProveedorNombre;
                }
                else
                {
                    this.editdesprov.Text = "";
                    this.edtProv.Text = "";
                    MessageBox.Show("Proveedor no existe");
                    e.Cancel = true;
                }
            }
            else
                this.editdesprov.Text = "";
        }

        /// <summary>
        /// Resolves the typed department code to an id, where -1 means not found. On a miss it
        /// warns, resets the id and refocuses, but it leaves e.Cancel unset; empty text simply
        /// clears the department.
        /// </summary>
        private void edtdepar_Validating(object sender, CancelEventArgs e)
        {
            if (edtdepar.Text.Trim() != "")
            {
                int id = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());
                if (id != -1)
                {
                    id_departamento = id;
                    rellena_datos_departamento(id_departamento);
                }
                else
                {
                    MessageBox.Show("El departamento seleccionado no se encuentra");
                    edtnombredep.Text = "";
                    id_departamento = -1;
                    edtdepar.Focus();


                }
            }
            else
            {
                id_departamento = -1;
                edtnombredep.Text = "";
            }


        }
        /// <summary>
        /// A null node from devuelve_Nodo leaves the code and name boxes unchanged.
        /// </summary>
        private void rellena_datos_departamento(int iddep)
        {
            BusinessObjects.ErpDepartamentos cp = galriVik.Departamentos.FrmAdmDepartamentos.devuelve_Nodo(iddep);
            if (cp != null)
            {
                edtdepar.Text = cp.Codigo;
                edtnombredep.Text = cp.Nombre;

            }

        }
        /// <summary>
        /// Toggles the project. With a project set, the click clears it; otherwise a picker opens
        /// modally and its seleccionado value is read after Dispose, where -1 means nothing was
        /// chosen. In both cases the section combo is reloaded at the end, so clearing the project
        /// also empties its sections.
        /// </summary>
        private void linkLabelobra_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (obra > 0)
            {
                obra = -1;
                linkLabelobra.Text = "Asignar Obra";
                edtnumobra.Text = "";
               edtnombreobr.Text = "";
            }
            else
            {
                galriVik.FacturasProv.frmSeleccionaObra frmselobra = new galriVik.FacturasProv.frmSeleccionaObra();
                frmselobra.ShowDialog();
                frmselobra.Dispose();
                if (frmselobra.seleccionado != -1)
                {
                    int reg_set = frmselobra.seleccionado;
                    BusinessObjects.ErpObras erpObras = new BusinessObjects.ErpObras();
                    erpObras.LoadByPrimaryKey(reg_set);
                    obra = reg_set;
                    linkLabelobra.Text = "Cancelar";
                    edtnumobra.Text = erpObras.ObraCodCliente + " / " + erpObras.ObraNumero.ToString();
                    edtnombreobr.Text = erpObras.ObraNombre;
                }
            }
            Carga_Combo_Apartados();
        }

        /// <summary>
        /// Same parse rule as the order date, except that an untouched mask ("/  /" after trimming)
        /// is accepted as no expected date.
        /// </summary>
        private void editprevista_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (editprevista.Text.Trim() != "/  /")
                {
                    DateTime dt = DateTime.Parse(this.editprevista.Text);
                }
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha incorrecta");
                e.Cancel = true;
                this.editprevista.Text = "";
            }
        }

        /// <summary>
        /// Opens the department picker modally and takes the first selected id, if any; the name
        /// boxes are filled before the id field is updated.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            galriVik.Departamentos.FrmSeleccionaDepartamento ff = new galriVik.Departamentos.FrmSeleccionaDepartamento(false, false);
            ff.ShowDialog();
            ff.Dispose();
            if (ff.seleccionado.Count > 0)
            {
                rellena_datos_departamento(ff.seleccionado[0]);
                id_departamento = ff.seleccionado[0];
            }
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
        /// Designer layout. tCodAlmacen is wired to the edtProv_Enter, edtProv_Leave and
        /// edtProv_Validating handlers, while edtProv uses the handlers with the _1 suffix.
        /// cbEstado is bound to the state dataset through table-qualified display and value
        /// members.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmObtenerDatosProvImporta));
            this.tAlmacen = new DevExpress.XtraEditors.TextEdit();
            this.tCodAlmacen = new DevExpress.XtraEditors.TextEdit();
            this.edtseriedes = new DevExpress.XtraEditors.TextEdit();
            this.editserie = new DevExpress.XtraEditors.TextEdit();
            this.editnomdep = new DevExpress.XtraEditors.TextEdit();
            this.editcoddep = new DevExpress.XtraEditors.TextEdit();
            this.editfecha = new System.Windows.Forms.MaskedTextBox();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.estadoPedProveedorDS1 = new TiendaDatos.EstadoPedProveedorDS();
            this.cbEstado = new System.Windows.Forms.ComboBox();
            this.panelobra = new System.Windows.Forms.Panel();
            this.labeldatosobra = new System.Windows.Forms.Label();
            this.labeltextobra = new System.Windows.Forms.Label();
            this.cmbapartados = new System.Windows.Forms.ComboBox();
            this.linkLabelobra = new System.Windows.Forms.LinkLabel();
            this.label13 = new System.Windows.Forms.Label();
            this.edtnombreobr = new System.Windows.Forms.TextBox();
            this.edtnumobra = new DevExpress.XtraEditors.TextEdit();
            this.edtnombredep = new System.Windows.Forms.TextBox();
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
            this.editprevista = new System.Windows.Forms.MaskedTextBox();
            this.editdesprov = new DevExpress.XtraEditors.TextEdit();
            this.edtProv = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label20 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tAlmacen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tCodAlmacen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtseriedes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editserie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnomdep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcoddep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPedProveedorDS1)).BeginInit();
            this.panelobra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumobra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdesprov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProv.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.editdesprov);
            this.gradientPanel1.Controls.Add(this.edtProv);
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.editprevista);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(this.edtnombredep);
            this.gradientPanel1.Controls.Add(this.edtdepar);
            this.gradientPanel1.Controls.Add(label20);
            this.gradientPanel1.Controls.Add(this.panelobra);
            this.gradientPanel1.Controls.Add(this.cbEstado);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.tAlmacen);
            this.gradientPanel1.Controls.Add(this.tCodAlmacen);
            this.gradientPanel1.Controls.Add(label6);
            this.gradientPanel1.Controls.Add(this.edtseriedes);
            this.gradientPanel1.Controls.Add(this.editserie);
            this.gradientPanel1.Controls.Add(label7);
            this.gradientPanel1.Controls.Add(this.editnomdep);
            this.gradientPanel1.Controls.Add(this.editcoddep);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.editfecha);
            this.gradientPanel1.Controls.Add(label14);
            this.gradientPanel1.Size = new System.Drawing.Size(528, 422);
            this.gradientPanel1.Controls.SetChildIndex(label14, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcoddep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editnomdep, 0);
            this.gradientPanel1.Controls.SetChildIndex(label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editserie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtseriedes, 0);
            this.gradientPanel1.Controls.SetChildIndex(label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodAlmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tAlmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbEstado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelobra, 0);
            this.gradientPanel1.Controls.SetChildIndex(label20, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdepar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombredep, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editprevista, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtProv, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editdesprov, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(528, 33);
            this.lblTitulo.Text = "Obtener Datos Generación de Pedido Proveedor";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(528, 422);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(35, 183);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(43, 13);
            label2.TabIndex = 109;
            label2.Text = "Estado:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(18, 105);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(51, 13);
            label6.TabIndex = 108;
            label6.Text = "Almacén:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(45, 131);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(34, 13);
            label7.TabIndex = 105;
            label7.Text = "Serie:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(8, 157);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(71, 13);
            label1.TabIndex = 103;
            label1.Text = "Dependiente:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = System.Drawing.SystemColors.ControlText;
            label14.Location = new System.Drawing.Point(35, 52);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(40, 13);
            label14.TabIndex = 102;
            label14.Text = "Fecha:";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(26, 211);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(51, 13);
            label20.TabIndex = 193;
            label20.Text = "Depart. :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(158, 52);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(81, 13);
            label3.TabIndex = 196;
            label3.Text = "Fecha Prevista:";
            // 
            // tAlmacen
            // 
            this.tAlmacen.Location = new System.Drawing.Point(159, 102);
            this.tAlmacen.Name = "tAlmacen";
            this.tAlmacen.Properties.MaxLength = 250;
            this.tAlmacen.Properties.ReadOnly = true;
            this.tAlmacen.Size = new System.Drawing.Size(280, 20);
            this.tAlmacen.TabIndex = 107;
            this.tAlmacen.TabStop = false;
            // 
            // tCodAlmacen
            // 
            this.tCodAlmacen.Location = new System.Drawing.Point(85, 102);
            this.tCodAlmacen.Name = "tCodAlmacen";
            this.tCodAlmacen.Properties.MaxLength = 50;
            this.tCodAlmacen.Size = new System.Drawing.Size(66, 20);
            this.tCodAlmacen.TabIndex = 100;
            this.tCodAlmacen.Enter += new System.EventHandler(this.edtProv_Enter);
            this.tCodAlmacen.Leave += new System.EventHandler(this.edtProv_Leave);
            this.tCodAlmacen.Validating += new System.ComponentModel.CancelEventHandler(this.edtProv_Validating);
            // 
            // edtseriedes
            // 
            this.edtseriedes.Location = new System.Drawing.Point(159, 128);
            this.edtseriedes.Name = "edtseriedes";
            this.edtseriedes.Properties.MaxLength = 250;
            this.edtseriedes.Properties.ReadOnly = true;
            this.edtseriedes.Size = new System.Drawing.Size(280, 20);
            this.edtseriedes.TabIndex = 106;
            // 
            // editserie
            // 
            this.editserie.Location = new System.Drawing.Point(85, 128);
            this.editserie.Name = "editserie";
            this.editserie.Properties.MaxLength = 50;
            this.editserie.Size = new System.Drawing.Size(66, 20);
            this.editserie.TabIndex = 101;
            this.editserie.Enter += new System.EventHandler(this.editserie_Enter);
            this.editserie.Leave += new System.EventHandler(this.editserie_Leave);
            this.editserie.Validating += new System.ComponentModel.CancelEventHandler(this.editserie_Validating);
            // 
            // editnomdep
            // 
            this.editnomdep.Location = new System.Drawing.Point(159, 154);
            this.editnomdep.Name = "editnomdep";
            this.editnomdep.Properties.MaxLength = 250;
            this.editnomdep.Properties.ReadOnly = true;
            this.editnomdep.Size = new System.Drawing.Size(280, 20);
            this.editnomdep.TabIndex = 104;
            // 
            // editcoddep
            // 
            this.editcoddep.Location = new System.Drawing.Point(85, 154);
            this.editcoddep.Name = "editcoddep";
            this.editcoddep.Properties.Mask.EditMask = "[0-9]+";
            this.editcoddep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcoddep.Properties.MaxLength = 8;
            this.editcoddep.Size = new System.Drawing.Size(66, 20);
            this.editcoddep.TabIndex = 102;
            this.editcoddep.Enter += new System.EventHandler(this.editcoddep_Enter);
            this.editcoddep.Leave += new System.EventHandler(this.editcoddep_Leave);
            this.editcoddep.Validating += new System.ComponentModel.CancelEventHandler(this.editcoddep_Validating);
            // 
            // editfecha
            // 
            this.editfecha.Location = new System.Drawing.Point(85, 49);
            this.editfecha.Mask = "00/00/0000";
            this.editfecha.Name = "editfecha";
            this.editfecha.Size = new System.Drawing.Size(72, 21);
            this.editfecha.TabIndex = 97;
            this.editfecha.Validating += new System.ComponentModel.CancelEventHandler(this.editfecha_Validating);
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
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 393);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(528, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 111;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(83, 22);
            this.btnacepta.Text = "F3 Aceptar";
            this.btnacepta.ToolTipText = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // estadoPedProveedorDS1
            // 
            this.estadoPedProveedorDS1.DataSetName = "EstadoPedProveedorDS";
            this.estadoPedProveedorDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cbEstado
            // 
            this.cbEstado.DataSource = this.estadoPedProveedorDS1;
            this.cbEstado.DisplayMember = "ERP_ESTADO_PEDIDOS_PROVEEDOR.estprob_desc";
            this.cbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstado.FormattingEnabled = true;
            this.cbEstado.Location = new System.Drawing.Point(84, 180);
            this.cbEstado.Name = "cbEstado";
            this.cbEstado.Size = new System.Drawing.Size(355, 21);
            this.cbEstado.TabIndex = 113;
            this.cbEstado.ValueMember = "ERP_ESTADO_PEDIDOS_PROVEEDOR.estprov_id";
            // 
            // panelobra
            // 
            this.panelobra.Controls.Add(this.labeldatosobra);
            this.panelobra.Controls.Add(this.labeltextobra);
            this.panelobra.Controls.Add(this.cmbapartados);
            this.panelobra.Controls.Add(this.linkLabelobra);
            this.panelobra.Controls.Add(this.label13);
            this.panelobra.Controls.Add(this.edtnombreobr);
            this.panelobra.Controls.Add(this.edtnumobra);
            this.panelobra.Location = new System.Drawing.Point(11, 239);
            this.panelobra.Name = "panelobra";
            this.panelobra.Size = new System.Drawing.Size(454, 128);
            this.panelobra.TabIndex = 191;
            // 
            // labeldatosobra
            // 
            this.labeldatosobra.AutoSize = true;
            this.labeldatosobra.Location = new System.Drawing.Point(4, 9);
            this.labeldatosobra.Name = "labeldatosobra";
            this.labeldatosobra.Size = new System.Drawing.Size(145, 13);
            this.labeldatosobra.TabIndex = 189;
            this.labeldatosobra.Text = "Seleccione Datos de la Obra:";
            // 
            // labeltextobra
            // 
            this.labeltextobra.AutoSize = true;
            this.labeltextobra.Location = new System.Drawing.Point(19, 32);
            this.labeltextobra.Name = "labeltextobra";
            this.labeltextobra.Size = new System.Drawing.Size(35, 13);
            this.labeltextobra.TabIndex = 186;
            this.labeltextobra.Text = "Obra:";
            // 
            // cmbapartados
            // 
            this.cmbapartados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbapartados.FormattingEnabled = true;
            this.cmbapartados.Location = new System.Drawing.Point(27, 95);
            this.cmbapartados.Name = "cmbapartados";
            this.cmbapartados.Size = new System.Drawing.Size(346, 21);
            this.cmbapartados.TabIndex = 187;
            this.cmbapartados.TabStop = false;
            // 
            // linkLabelobra
            // 
            this.linkLabelobra.Location = new System.Drawing.Point(382, 54);
            this.linkLabelobra.Name = "linkLabelobra";
            this.linkLabelobra.Size = new System.Drawing.Size(70, 13);
            this.linkLabelobra.TabIndex = 185;
            this.linkLabelobra.TabStop = true;
            this.linkLabelobra.Text = "Asignar Obra";
            this.linkLabelobra.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelobra_LinkClicked);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 79);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 188;
            this.label13.Text = "Apartado :";
            // 
            // edtnombreobr
            // 
            this.edtnombreobr.Enabled = false;
            this.edtnombreobr.Location = new System.Drawing.Point(123, 50);
            this.edtnombreobr.Name = "edtnombreobr";
            this.edtnombreobr.Size = new System.Drawing.Size(253, 21);
            this.edtnombreobr.TabIndex = 184;
            this.edtnombreobr.Tag = "I";
            // 
            // edtnumobra
            // 
            this.edtnumobra.Enabled = false;
            this.edtnumobra.Location = new System.Drawing.Point(27, 51);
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
            // edtnombredep
            // 
            this.edtnombredep.Enabled = false;
            this.edtnombredep.Location = new System.Drawing.Point(159, 207);
            this.edtnombredep.Name = "edtnombredep";
            this.edtnombredep.Size = new System.Drawing.Size(280, 21);
            this.edtnombredep.TabIndex = 194;
            this.edtnombredep.Tag = "I";
            // 
            // edtdepar
            // 
            this.edtdepar.Location = new System.Drawing.Point(83, 208);
            this.edtdepar.Name = "edtdepar";
            this.edtdepar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtdepar.Size = new System.Drawing.Size(70, 20);
            this.edtdepar.TabIndex = 103;
            this.edtdepar.Tag = "B";
            this.edtdepar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdepar.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            // 
            // editprevista
            // 
            this.editprevista.Location = new System.Drawing.Point(245, 49);
            this.editprevista.Mask = "00/00/0000";
            this.editprevista.Name = "editprevista";
            this.editprevista.Size = new System.Drawing.Size(72, 21);
            this.editprevista.TabIndex = 98;
            this.editprevista.Validating += new System.ComponentModel.CancelEventHandler(this.editprevista_Validating);
            // 
            // editdesprov
            // 
            this.editdesprov.Location = new System.Drawing.Point(159, 76);
            this.editdesprov.Name = "editdesprov";
            this.editdesprov.Properties.MaxLength = 250;
            this.editdesprov.Properties.ReadOnly = true;
            this.editdesprov.Size = new System.Drawing.Size(280, 20);
            this.editdesprov.TabIndex = 198;
            this.editdesprov.TabStop = false;
            // 
            // edtProv
            // 
            this.edtProv.Location = new System.Drawing.Point(85, 76);
            this.edtProv.Name = "edtProv";
            this.edtProv.Properties.MaxLength = 50;
            this.edtProv.Size = new System.Drawing.Size(66, 20);
            this.edtProv.TabIndex = 99;
            this.edtProv.Enter += new System.EventHandler(this.edtProv_Enter_1);
            this.edtProv.Leave += new System.EventHandler(this.edtProv_Leave_1);
            this.edtProv.Validating += new System.ComponentModel.CancelEventHandler(this.edtProv_Validating_1);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(18, 79);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(59, 13);
            label4.TabIndex = 199;
            label4.Text = "Proveedor:";
            // 
            // FrmObtenerDatosProvImporta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 422);
            this.Name = "FrmObtenerDatosProvImporta";
            this.Text = "Obtener Datos Generación de Pedido Proveedor";
            this.Titulo = "Obtener Datos Generación de Pedido Proveedor";
            this.Load += new System.EventHandler(this.FrmObtenerDatosProvImporta_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmObtenerDatosProvImporta_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tAlmacen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tCodAlmacen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtseriedes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editserie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnomdep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcoddep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPedProveedorDS1)).EndInit();
            this.panelobra.ResumeLayout(false);
            this.panelobra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumobra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdesprov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProv.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
