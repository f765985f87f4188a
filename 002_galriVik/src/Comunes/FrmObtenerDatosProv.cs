/*
 * A modal dialog that gathers the header data for a supplier order and hands it back to the caller
 * through the public DatosPedidoProv dictionary as strings: series, supplier code, clerk code,
 * date, expected date, state id, obra id, apartado id and department id. Either constructor seeds
 * every key with defaults and may preload an obra, apartado or department. The Load handler then
 * fills the state list, series, clerk and supplier from the database or the current user.
 * Per-field Validating handlers check each code against its table. btnacepta_Click re-checks the
 * required fields, copies the form fields (cod_proveedor, serie, dependiente, obra, apartado,
 * id_departamento) into the dictionary and sets DialogResult.OK.
 */
#region Using directives
using BusinessObjects;
using galriVik.FacturasProv;
using galriVik.Genericas;
using ControlFormulario;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using EntitySpaces.Interfaces;
using DevExpress.XtraEditors.Controls;
#endregion

namespace galriVik.Comunes
{
    /// <summary>
    /// Descripción breve de FrmObtenerDatosProv.
    /// </summary>
    public class FrmObtenerDatosProv : FormBase
    {
        /// <summary>
        /// Result of the dialog, read by the caller after DialogResult.OK. Each constructor adds
        /// all nine keys exactly once with Add, which throws on a duplicate key, so later code must
        /// write through the indexer. Id values use "-1" for none.
        /// </summary>
        public Dictionary<string, string> DatosPedidoProv = new Dictionary<string, string>();
        private DevExpress.XtraEditors.TextEdit editdesprov;
        private DevExpress.XtraEditors.TextEdit edtProv;
        private DevExpress.XtraEditors.TextEdit edtseriedes;
        private DevExpress.XtraEditors.TextEdit editserie;
        private DevExpress.XtraEditors.TextEdit editnomdep;
        private DevExpress.XtraEditors.TextEdit editcoddep;
        private MaskedTextBox editfecha;
        private CheckBox checkBoxdefec;
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton btnacepta;
        private ToolStripButton btncancela;
        private ToolStripButton bBuscar;
        private TiendaDatos.EstadoPedProveedorDS estadoPedProveedorDS1;
        private ComboBox cbEstado;
        /// <summary>
        /// "-1" means no supplier was preset, and Load then leaves edtProv empty.
        /// </summary>
        private string cod_proveedor = "-1";
        /// <summary>
        /// Empty means Load falls back to the company's default order series; otherwise Load puts
        /// this code in editserie.
        /// </summary>
        private string serie = "";
        /// <summary>
        /// Empty means Load uses the current user's clerk code from mainSGI.DependActual.
        /// </summary>
        private string dependiente = "";
        private Panel panelobra;
        private Label labeldatosobra;
        private Label labeltextobra;
        private ComboBox cmbapartados;
        private LinkLabel linkLabelobra;
        private Label label13;
        private TextBox edtnombreobr;
        private DevExpress.XtraEditors.TextEdit edtnumobra;
        private MaskedTextBox editprevista;
        /// <summary>
        /// -1 means no obra. Carga_Combo_Apartados, linkLabelobra_LinkClicked and btnacepta_Click
        /// all test obra &gt; 0.
        /// </summary>
        private int obra = -1;
        /// <summary>
        /// Only taken from cmbapartados in btnacepta_Click when an obra is set; otherwise it keeps
        /// its constructor value.
        /// </summary>
        private int apartado = -1;
        private TextBox edtnombredep;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        /// <summary>
        /// -1 means no department; it is set by edtdepar_Validating, edtdepar_ButtonClick or the
        /// second constructor.
        /// </summary>
        private int id_departamento = -1;
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FrmObtenerDatosProv(int id_obra)
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
            #region valores por defecto del pedido
            DatosPedidoProv.Add("Serie", "");
            DatosPedidoProv.Add("Proveedor", "-1");
            DatosPedidoProv.Add("Dependiente", "");
            DatosPedidoProv.Add("Fecha", "");
            DatosPedidoProv.Add("FPrevista", "");
            DatosPedidoProv.Add("Estado", "-1");
            // This local shadows the obra field, so the field is reached as this.obra below.
            ErpObras obra = new ErpObras();
            if (obra.LoadByPrimaryKey(id_obra))
            {
                DatosPedidoProv.Add("Obra", obra.ObraId.GetValueOrDefault().ToString());
                this.obra = obra.ObraId.GetValueOrDefault();
                rellena_datos_obra(this.obra);
                Carga_Combo_Apartados();
            }
            else
                DatosPedidoProv.Add("Obra", "-1");
            DatosPedidoProv.Add("Apartado", "-1");
            DatosPedidoProv.Add("Departamento", "-1");
            #endregion
        }
        /// <summary>
        /// Builds the dialog with preset values, where 0 means not supplied for obra and
        /// department. The apartado field takes _apartado as given before the obra check.
        /// </summary>
        public FrmObtenerDatosProv(string _cod_prov, string _serie, string _dependiente, int _obra, int _apartado, int _departamento)
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
            // With the checkbox hidden, btnacepta_Click always requires a supplier code.
            checkBoxdefec.Visible = false;//hay que ocultar este control, porque no se va a tener dependencia a un proveedor específico
            cod_proveedor = _cod_prov;
            serie = _serie;
            dependiente = _dependiente;
            apartado = _apartado;
            if (_departamento != 0)
            {
                id_departamento = _departamento;
                rellena_datos_departamento(id_departamento);
            }
            if (_apartado != 0)
                apartado = _apartado;

            if (_obra != 0)
            {
                obra = _obra;
                rellena_datos_obra(obra);
                Carga_Combo_Apartados();
                // A non-zero _obra of -1 reaches here with the combo cleared, so the apartado is
                // only preselected for a real obra, e.g. _obra 57 and _apartado 3 selects id 3 if
                // obra 57 has that apartado.
                if (obra != -1)
                {
                    cmbapartados.SelectedValue = apartado;
                }
            }
            #region valores por defecto del pedido
            // "Serie" starts empty even when _serie was given. The serie field only pre-fills
            // editserie in Load, and btnacepta_Click writes the final value.
            DatosPedidoProv.Add("Serie", "");
            DatosPedidoProv.Add("Proveedor", cod_proveedor);
            DatosPedidoProv.Add("Dependiente", dependiente);
            DatosPedidoProv.Add("Fecha", "");
            DatosPedidoProv.Add("FPrevista", "");
            DatosPedidoProv.Add("Estado", "-1");
            DatosPedidoProv.Add("Obra", obra.ToString());
            DatosPedidoProv.Add("Apartado", apartado.ToString());
            DatosPedidoProv.Add("Departamento", id_departamento.ToString());
            #endregion
        }

        private void Carga_Combo_Apartados()
        {
            ErpObrasFaseCollection apartados = new ErpObrasFaseCollection();
            if (obra > 0)
            {
                apartados.Query.Where(apartados.Query.ObraFaseObraFk.Equal(obra));
                apartados.Query.Load();
                ErpObrasFase apar_nuevo = apartados.AddNew();
                apar_nuevo.ObraFaseId = -1;
                apar_nuevo.ObraFaseDescripcion = "Todos";
                this.cmbapartados.DataSource = apartados;
                cmbapartados.DisplayMember = "ObraFaseDescripcion";
                cmbapartados.ValueMember = "ObraFaseId";
                cmbapartados.SelectedValue = -1;
            }
            else
            {
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();
            }
        }
        /// <summary>
        /// Shows the obra in the panel: -1 clears the fields and offers "Asignar Obra". Any other
        /// id is loaded and shown as "client code / number" with the link reading "Cancelar". The
        /// result of LoadByPrimaryKey is not checked.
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
                ErpObras obra = new ErpObras();
                obra.LoadByPrimaryKey(id_obra);
                linkLabelobra.Text = "Cancelar";
                edtnumobra.Text = obra.ObraCodCliente + " / " + obra.ObraNumero.ToString();
                edtnombreobr.Text = obra.ObraNombre;
            }
        }
        /// <summary>
        /// States are loaded first because cbEstado is bound to estadoPedProveedorDS1. With no
        /// states, DialogResult is set to Cancel, which closes a modal form, but the rest of this
        /// method still runs.
        /// </summary>
        private void FrmObtenerDatosProv_Load(object sender, EventArgs e)
        {
            EstPedProvCN.CargarEstados(estadoPedProveedorDS1);
            if (estadoPedProveedorDS1.ERP_ESTADO_PEDIDOS_PROVEEDOR.Count == 0)
            {
                mbox.msgbox("Debe definir primero los estados de pedido del proveedor", false);
                DialogResult = DialogResult.Cancel;
            }
            // Picks the state row flagged as default. If the lookup does not return an int, the
            // first state in the list is selected.
            object valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PEDIDOS_PROVEEDOR", "estprov_id", "estprov_estadodefecto=1 ");
            if (valor is int)
                cbEstado.SelectedValue = (int)valor;
            else
                cbEstado.SelectedIndex = 0;

            editfecha.Text = DateTime.Now.ToShortDateString();
            if (serie == "")
            {
                //Serie por defecto
                object serie = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_prov_seriePedido", "empresa_id=" + EmpresaData.Empresa);
                // A value that cannot be cast to string, or an unknown series code, lands in the
                // empty catch. The series field then stays blank and the user must fill it before
                // accepting.
                try
                {
                    editserie.Text = (string)serie;
                    edtseriedes.Text = SeriesCN.SerieToString(editserie.Text);
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    editserie.Text = serie;
                    edtseriedes.Text = SeriesCN.SerieToString(editserie.Text);
                }
                catch
                { }
            }
            // If the current user's code is not a known clerk, the field is emptied so that
            // btnacepta_Click forces a choice.
            if (dependiente == "")
            {
                editcoddep.Text = mainSGI.DependActual.ToString();
                if (DependientesCN.existe_dependiente(int.Parse(editcoddep.Text)))
                {
                    editnomdep.Text = DependientesCN.Dependiente_toString(editcoddep.Text);
                }
                else
                    editcoddep.Text = "";
            }
            else
            {
                editcoddep.Text = dependiente;
                try
                {
                    editnomdep.Text = DependientesCN.Dependiente_toString(dependiente);
                }
                catch { }
            }
            // A preset supplier is validated by calling the handler directly to show its name. The
            // throwaway CancelEventArgs means an unknown code only clears the fields and shows a
            // message.
            if (cod_proveedor != "-1")
            {
                edtProv.Text = cod_proveedor;
                edtProv_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
            editfecha.Focus();
        }

        /// <summary>
        /// The Enter and Leave handlers of edtProv, editserie and editcoddep make bBuscar visible
        /// only while one of these three lookup fields has focus. FrmObtenerDatosProv_KeyUp checks
        /// that visibility before searching.
        /// </summary>
        private void edtProv_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editserie_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editcoddep_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void edtProv_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editserie_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editcoddep_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        /// <summary>
        /// Runs only while editserie is enabled. A blank code or a code not found in ERP_SERIES
        /// sets e.Cancel, which keeps focus in the field; a match shows its description.
        /// </summary>
        private void editserie_Validating(object sender, CancelEventArgs e)
        {
            if (editserie.Enabled)
            {
                if (editserie.Text.Trim() == "")
                {
                    MessageBox.Show("El campo serie " + " no puede estar vacío");
                    editserie.Focus();
                    e.Cancel = true;
                }
                else
                {
                    ErpSeries oSeries = new ErpSeries();
                    oSeries.Query.Where(oSeries.Query.SerieCodigo.Equal(editserie.Text.Trim()));
                    if (oSeries.Query.Load())
                    {
                        edtseriedes.Text = oSeries.SerieDescripcion;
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

        /// <summary>
        /// int.Parse relies on the editor's regex mask [0-9]+ with MaxLength 8, so the largest
        /// input, 99999999, fits in an int. An empty field is accepted and only clears the name.
        /// </summary>
        private void editcoddep_Validating(object sender, CancelEventArgs e)
        {
            if (editcoddep.Text.Trim() != "")
            {
                ErpDependientes oDependientes = new ErpDependientes();
                oDependientes.Query.Where(oDependientes.Query.Codigo.Equal(int.Parse(editcoddep.Text)));
                if (oDependientes.Query.Load())
                {
                    // Rewrites the text with the stored code, e.g. "007" becomes "7".
                    editcoddep.Text = Convert.ToString(oDependientes.Codigo.Value);
                    editnomdep.Text = oDependientes.Nombre;
                    e.Cancel = false;
                }
                else
                {
                    editcoddep.Text = "";
                    editnomdep.Text = "";
                    MessageBox.Show("Error, dependiente no válido");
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

        /// <summary>
        /// Also called directly from Load and bBuscar_Click with a fresh CancelEventArgs, so in
        /// those calls only the field updates matter. An unknown code clears both fields.
        /// </summary>
        private void edtProv_Validating(object sender, CancelEventArgs e)
        {
            if (edtProv.Text.Trim() != "")
            {
                ErpProveedor oProveedor = new ErpProveedor();
                oProveedor.Query.Where(oProveedor.Query.ProveedorCodigo.Equal(edtProv.Text.Trim()));
                if (oProveedor.Query.Load())
                {
                    editdesprov.Text = oProveedor.ProveedorNombre;
                }
                else
                {
                    editdesprov.Text = "";
                    edtProv.Text = "";
                    MessageBox.Show("Proveedor no existe");
                    e.Cancel = true;
                }
            }
            else
                editdesprov.Text = "";
        }

        /// <summary>
        /// While the box is checked and visible, btnacepta_Click stores "-1" as the supplier
        /// instead of reading edtProv.
        /// </summary>
        private void checkBoxdefec_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxdefec.Checked)
            {
                edtProv.Enabled = false;
            }
            else
                edtProv.Enabled = true;
        }

        private void btncancela_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The focused control is taken to be a child of one of the three lookup editors, so the
        /// switch matches on its parent's name. Any other parent does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, System.EventArgs e)
        {
            switch (ActiveControl.Parent.Name)
            {
                case "editcoddep":
                    string iddep = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes);
                    if (iddep != "")
                    {
                        editcoddep.Text = iddep;
                        editnomdep.Focus();
                    }
                    break;
                case "editserie":
                    // The selector's result is assigned directly, so cancelling it (an empty
                    // string) empties editserie, while the other two cases keep the old value.
                    editserie.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                    if (editserie.Text != "")
                    {
                        edtseriedes.Focus();
                    }
                    break;
                case "edtProv":
                    string codprov = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Proveedor);
                    if (codprov != "")
                    {
                        edtProv.Text = codprov;
                        edtProv_Validating(sender, new System.ComponentModel.CancelEventArgs());
                    }
                    break;
            }
        }

        /// <summary>
        /// Validate() first runs Validating on the active control and stops if that is cancelled.
        /// Each check below shows a message and returns without setting DialogResult, so the dialog
        /// stays open for correction.
        /// </summary>
        private void btnacepta_Click(object sender, System.EventArgs e)
        {
            if (!Validate()) return;
            #region validaciones
            if (editserie.Text.Trim() != "")
                DatosPedidoProv["Serie"] = editserie.Text;
            else
            {
                MessageBox.Show("La serie no puede estar vacía");
                return;
            }
            if (editcoddep.Text.Trim() == "")
            {
                MessageBox.Show("El Dependiente no puede estar vacio");
                return;
            }
            // The selected state id is passed as a string. A state reported as cancelled is
            // rejected.
            if (EstPedProvCN.es_cancelado(int.Parse(cbEstado.SelectedValue.ToString()).ToString()))
            {
                MessageBox.Show("Ha seleccionado un Estado Cancelado, imposible realizar la operación desde está opción");
                return;
            }
            if (obra>0)
            {
                apartado = (int)cmbapartados.SelectedValue;
            }
            #endregion
            // A hidden checkbox, as set by the second constructor, counts as unchecked, so a
            // supplier code is always required there.
            if (!checkBoxdefec.Checked || !checkBoxdefec.Visible)//si no está visible, quería cargar proveedor código nulo y le daba error
            {
                if (edtProv.Text.Trim() != "")
                {
                    DatosPedidoProv["Proveedor"] = edtProv.Text;
                }
                else
                {
                    MessageBox.Show("El Código de Proveedor, no puede estar vacío");
                    return;
                }
            }
            else
                DatosPedidoProv["Proveedor"] = "-1";
            DatosPedidoProv["Fecha"] = editfecha.Text;
            DatosPedidoProv["Dependiente"] = editcoddep.Text;
            int estado = (int)cbEstado.SelectedValue;
            DatosPedidoProv["Estado"] = estado.ToString();
            // The blank "00/00/0000" mask reads "  /  /", which trims to "/  /". In that case
            // FPrevista keeps its previous value, "" from the constructor.
            if (editprevista.Text.Trim() != "/  /")
                DatosPedidoProv["FPrevista"] = editprevista.Text;
            DatosPedidoProv["Obra"] = obra.ToString();
            DatosPedidoProv["Apartado"] = apartado.ToString();
            DatosPedidoProv["Departamento"] = id_departamento.ToString();
            // Setting DialogResult closes the modal dialog. The caller then reads DatosPedidoProv.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Parses with the current culture. A blank mask also fails to parse, so an empty date is
        /// rejected, cleared and keeps focus.
        /// </summary>
        private void editfecha_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime fecha = DateTime.Parse(editfecha.Text);
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha incorrecta");
                e.Cancel = true;
                editfecha.Text = "";
            }
        }

        /// <summary>
        /// Keyboard shortcuts from TiendaComun.KeyData. The save key without Ctrl accepts, the
        /// search key works only while bBuscar is visible, Escape closes, and Down or Return move
        /// to the next control through mcontrol(1) while Up moves back with mcontrol(-1).
        /// </summary>
        private void FrmObtenerDatosProv_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                btnacepta_Click(sender, e);
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Visible)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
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
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        /// <summary>
        /// Looks up the typed department code; -1 from the lookup means not found. This handler
        /// never sets e.Cancel, so a missing code resets id_departamento to -1, clears the name and
        /// focus may still leave the field.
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
        /// Fills code and name from the department node. A null result leaves both fields
        /// unchanged.
        /// </summary>
        private void rellena_datos_departamento(int iddep)
        {
            ErpDepartamentos dpto = galriVik.Departamentos.FrmAdmDepartamentos.devuelve_Nodo(iddep);
            if (dpto != null)
            {
                edtdepar.Text = dpto.Codigo;
                edtnombredep.Text = dpto.Nombre;
            }
        }

        /// <summary>
        /// Acts as a toggle: with an obra set it clears it; otherwise it opens the obra selector
        /// and loads the chosen obra. The selector's seleccionado is read after Dispose, and -1
        /// means nothing was chosen. The apartado combo is rebuilt in every case.
        /// </summary>
        private void linkLabelobra_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(obra>0)
            {
                obra = -1;
                linkLabelobra.Text = "Asignar Obra";
                edtnumobra.Text = "";
                edtnombreobr.Text = "";
            }
            else
            {
                frmSeleccionaObra opciones = new frmSeleccionaObra();
                opciones.ShowDialog();
                opciones.Dispose();
                if (opciones.seleccionado != -1)
                {
                    int id_obra = opciones.seleccionado;
                    ErpObras nueva_obra = new ErpObras();
                    nueva_obra.LoadByPrimaryKey(id_obra);
                    obra = id_obra;
                    linkLabelobra.Text = "Cancelar";
                    edtnumobra.Text = nueva_obra.ObraCodCliente + " / " + nueva_obra.ObraNumero.ToString();
                    edtnombreobr.Text = nueva_obra.ObraNombre;
                }
            }
            Carga_Combo_Apartados();

        }

        /// <summary>
        /// A blank expected date is allowed; any other text must parse as a date or is cleared and
        /// keeps focus.
        /// </summary>
        private void editprevista_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (editprevista.Text.Trim() != "/  /")
                {
                    DateTime fecha = DateTime.Parse(editprevista.Text);
                }
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha incorrecta");
                e.Cancel = true;
                editprevista.Text = "";
            }
        }

        /// <summary>
        /// Opens the department picker and takes only its first selected id, showing it before
        /// storing it in id_departamento.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            galriVik.Departamentos.FrmSeleccionaDepartamento opcion = new galriVik.Departamentos.FrmSeleccionaDepartamento(false, false);
            opcion.ShowDialog();
            opcion.Dispose();
            if (opcion.seleccionado.Count>0)
            {
                rellena_datos_departamento(opcion.seleccionado[0]);
                id_departamento = opcion.seleccionado[0];
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador, no se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmObtenerDatosProv));
            this.editdesprov = new DevExpress.XtraEditors.TextEdit();
            this.edtProv = new DevExpress.XtraEditors.TextEdit();
            this.edtseriedes = new DevExpress.XtraEditors.TextEdit();
            this.editserie = new DevExpress.XtraEditors.TextEdit();
            this.editnomdep = new DevExpress.XtraEditors.TextEdit();
            this.editcoddep = new DevExpress.XtraEditors.TextEdit();
            this.editfecha = new System.Windows.Forms.MaskedTextBox();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.checkBoxdefec = new System.Windows.Forms.CheckBox();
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
            this.editprevista = new System.Windows.Forms.MaskedTextBox();
            this.edtnombredep = new System.Windows.Forms.TextBox();
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label20 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdesprov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProv.Properties)).BeginInit();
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
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.editprevista);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(this.edtnombredep);
            this.gradientPanel1.Controls.Add(this.edtdepar);
            this.gradientPanel1.Controls.Add(label20);
            this.gradientPanel1.Controls.Add(this.panelobra);
            this.gradientPanel1.Controls.Add(this.cbEstado);
            this.gradientPanel1.Controls.Add(this.checkBoxdefec);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.editdesprov);
            this.gradientPanel1.Controls.Add(this.edtProv);
            this.gradientPanel1.Controls.Add(label6);
            this.gradientPanel1.Controls.Add(this.edtseriedes);
            this.gradientPanel1.Controls.Add(this.editserie);
            this.gradientPanel1.Controls.Add(label7);
            this.gradientPanel1.Controls.Add(this.editnomdep);
            this.gradientPanel1.Controls.Add(this.editcoddep);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.editfecha);
            this.gradientPanel1.Controls.Add(label14);
            this.gradientPanel1.Size = new System.Drawing.Size(499, 422);
            this.gradientPanel1.Controls.SetChildIndex(label14, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcoddep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editnomdep, 0);
            this.gradientPanel1.Controls.SetChildIndex(label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editserie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtseriedes, 0);
            this.gradientPanel1.Controls.SetChildIndex(label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtProv, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editdesprov, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxdefec, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbEstado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelobra, 0);
            this.gradientPanel1.Controls.SetChildIndex(label20, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdepar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombredep, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editprevista, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(499, 33);
            this.lblTitulo.Text = "Obtener Datos Generación de Pedido Proveedor";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(499, 422);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(35, 157);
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
            label6.Location = new System.Drawing.Point(18, 79);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(59, 13);
            label6.TabIndex = 108;
            label6.Text = "Proveedor:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(45, 105);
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
            label1.Location = new System.Drawing.Point(8, 131);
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
            // editdesprov
            // 
            this.editdesprov.Location = new System.Drawing.Point(159, 76);
            this.editdesprov.Name = "editdesprov";
            this.editdesprov.Properties.MaxLength = 250;
            this.editdesprov.Properties.ReadOnly = true;
            this.editdesprov.Size = new System.Drawing.Size(280, 20);
            this.editdesprov.TabIndex = 107;
            this.editdesprov.TabStop = false;
            // 
            // edtProv
            // 
            this.edtProv.Location = new System.Drawing.Point(85, 76);
            this.edtProv.Name = "edtProv";
            this.edtProv.Properties.MaxLength = 50;
            this.edtProv.Size = new System.Drawing.Size(66, 20);
            this.edtProv.TabIndex = 99;
            this.edtProv.Enter += new System.EventHandler(this.edtProv_Enter);
            this.edtProv.Leave += new System.EventHandler(this.edtProv_Leave);
            this.edtProv.Validating += new System.ComponentModel.CancelEventHandler(this.edtProv_Validating);
            // 
            // edtseriedes
            // 
            this.edtseriedes.Location = new System.Drawing.Point(159, 102);
            this.edtseriedes.Name = "edtseriedes";
            this.edtseriedes.Properties.MaxLength = 250;
            this.edtseriedes.Properties.ReadOnly = true;
            this.edtseriedes.Size = new System.Drawing.Size(280, 20);
            this.edtseriedes.TabIndex = 106;
            // 
            // editserie
            // 
            this.editserie.Location = new System.Drawing.Point(85, 102);
            this.editserie.Name = "editserie";
            this.editserie.Properties.MaxLength = 50;
            this.editserie.Size = new System.Drawing.Size(66, 20);
            this.editserie.TabIndex = 100;
            this.editserie.Enter += new System.EventHandler(this.editserie_Enter);
            this.editserie.Leave += new System.EventHandler(this.editserie_Leave);
            this.editserie.Validating += new System.ComponentModel.CancelEventHandler(this.editserie_Validating);
            // 
            // editnomdep
            // 
            this.editnomdep.Location = new System.Drawing.Point(159, 128);
            this.editnomdep.Name = "editnomdep";
            this.editnomdep.Properties.MaxLength = 250;
            this.editnomdep.Properties.ReadOnly = true;
            this.editnomdep.Size = new System.Drawing.Size(280, 20);
            this.editnomdep.TabIndex = 104;
            // 
            // editcoddep
            // 
            this.editcoddep.Location = new System.Drawing.Point(85, 128);
            this.editcoddep.Name = "editcoddep";
            this.editcoddep.Properties.Mask.EditMask = "[0-9]+";
            this.editcoddep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcoddep.Properties.MaxLength = 8;
            this.editcoddep.Size = new System.Drawing.Size(66, 20);
            this.editcoddep.TabIndex = 101;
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
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 397);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(499, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 111;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(83, 22);
            this.btnacepta.Text = "F3 Aceptar";
            this.btnacepta.ToolTipText = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // checkBoxdefec
            // 
            this.checkBoxdefec.AutoSize = true;
            this.checkBoxdefec.Location = new System.Drawing.Point(352, 51);
            this.checkBoxdefec.Name = "checkBoxdefec";
            this.checkBoxdefec.Size = new System.Drawing.Size(135, 17);
            this.checkBoxdefec.TabIndex = 112;
            this.checkBoxdefec.TabStop = false;
            this.checkBoxdefec.Text = "Proveedor por defecto";
            this.checkBoxdefec.UseVisualStyleBackColor = true;
            this.checkBoxdefec.CheckedChanged += new System.EventHandler(this.checkBoxdefec_CheckedChanged);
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
            this.cbEstado.Location = new System.Drawing.Point(84, 154);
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
            this.panelobra.Location = new System.Drawing.Point(11, 211);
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
            // editprevista
            // 
            this.editprevista.Location = new System.Drawing.Point(245, 49);
            this.editprevista.Mask = "00/00/0000";
            this.editprevista.Name = "editprevista";
            this.editprevista.Size = new System.Drawing.Size(72, 21);
            this.editprevista.TabIndex = 98;
            this.editprevista.Validating += new System.ComponentModel.CancelEventHandler(this.editprevista_Validating);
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
            // edtnombredep
            // 
            this.edtnombredep.Enabled = false;
            this.edtnombredep.Location = new System.Drawing.Point(159, 181);
            this.edtnombredep.Name = "edtnombredep";
            this.edtnombredep.Size = new System.Drawing.Size(280, 21);
            this.edtnombredep.TabIndex = 194;
            this.edtnombredep.Tag = "I";
            // 
            // edtdepar
            // 
            this.edtdepar.Location = new System.Drawing.Point(83, 182);
            this.edtdepar.Name = "edtdepar";
            this.edtdepar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtdepar.Size = new System.Drawing.Size(70, 20);
            this.edtdepar.TabIndex = 102;
            this.edtdepar.Tag = "B";
            this.edtdepar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdepar.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(26, 185);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(51, 13);
            label20.TabIndex = 193;
            label20.Text = "Depart. :";
            // 
            // FrmObtenerDatosProv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 422);
            this.Name = "FrmObtenerDatosProv";
            this.Text = "Obtener Datos Generación de Pedido Proveedor";
            this.Titulo = "Obtener Datos Generación de Pedido Proveedor";
            this.Load += new System.EventHandler(this.FrmObtenerDatosProv_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmObtenerDatosProv_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editdesprov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProv.Properties)).EndInit();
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
            this.ResumeLayout(false);

        }
        #endregion
    }
}
