/*
 * Collects the header data for generating supplier orders and hands it back to the caller as
 * strings in DatosPedidoProv. A constructor seeds the private fields and the dictionary, either
 * with defaults or with values passed in. The Load handler then fills the state list, date, serie,
 * dependiente and warehouse. Validating handlers check typed codes and dates and show the matching
 * names. Obra, apartado and department are kept as ids, with -1 meaning none. Accepting copies the
 * checked values into the dictionary and sets DialogResult to OK, so the entries are complete only
 * after an OK result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using BusinessObjects;
using ControlFormulario;
using TiendaNegocio;
using TiendaComun;
using EntitySpaces.Interfaces;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Almacenes
{
    /// <summary>
    /// Descripción breve de FrmObtenerDatosProv.
    /// </summary>
    public class FrmObtenerDatosProvGenera : ControlFormulario.FormBase
    {
        /// <summary>
        /// Both constructors add every key exactly once, so later code only overwrites values by
        /// index; numeric entries hold "-1" while unset.
        /// </summary>
        public Dictionary<string,string> DatosPedidoProv = new Dictionary<string,string>();
        private DevExpress.XtraEditors.TextEdit tAlmacen;
        private DevExpress.XtraEditors.TextEdit tCodAlmacen;
        private DevExpress.XtraEditors.TextEdit edtseriedes;
        private DevExpress.XtraEditors.TextEdit editserie;
        private DevExpress.XtraEditors.TextEdit editnomdep;
        private DevExpress.XtraEditors.TextEdit editcoddep;
        private System.Windows.Forms.MaskedTextBox editfecha;
        private System.Windows.Forms.CheckBox checkBoxdefec;        
        /// <summary>
        /// Values passed to the parameterized constructor and applied in Load; "-1" or an empty
        /// string means nothing was given, so Load falls back to defaults.
        /// </summary>
        private string cod_almacen = "-1";
        private string serie = "";
        private string dependiente = "";
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private TiendaDatos.EstadoPedProveedorDS estadoPedProveedorDS1;
        private System.Windows.Forms.ComboBox cbEstado;
        //obra
        private int obra = -1;
        /// <summary>
        /// Ids of the chosen obra, apartado and department, -1 when none; obra decides whether
        /// Carga_Combo_Apartados fills or empties the apartados combo.
        /// </summary>
        private int apartado = -1;
		private int id_departamento = -1;
        private System.Windows.Forms.Panel panelobra;
        private System.Windows.Forms.Label labeldatosobra;
        private System.Windows.Forms.Label labeltextobra;
        private System.Windows.Forms.ComboBox cmbapartados;
        private System.Windows.Forms.LinkLabel linkLabelobra;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox edtnombreobr;
        private DevExpress.XtraEditors.TextEdit edtnumobra;

        private System.Windows.Forms.MaskedTextBox editprevista;
        private System.Windows.Forms.TextBox edtnombredep;
        private ButtonEdit edtdepar;
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves the warehouse at "-1", so Load ticks the per-warehouse box, and lets Load pick
        /// the default serie and dependiente.
        /// </summary>
        public FrmObtenerDatosProvGenera()
        {
            this.InitializeComponent();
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
        /// Departamento and obra of 0 count as not given and stay -1, while apartado takes the
        /// passed value as is. Hiding checkBoxdefec makes btnacepta require a warehouse code
        /// whatever its checked state.
        /// </summary>
        public FrmObtenerDatosProvGenera(string _cod_alm, string _serie, string _dependiente, int _obra, int _apartado, int _departamento)
        {
            this.InitializeComponent();
            this.checkBoxdefec.Visible = false;
            cod_almacen = _cod_alm;
            serie = _serie;
            dependiente = _dependiente;
            apartado = _apartado;
			if (_departamento != 0)
			{
				this.id_departamento = _departamento;
				// If no node is found for the id, the boxes stay empty but id_departamento keeps
				// the passed id.
				this.rellena_datos_departamento(this.id_departamento);
			}
			if (_apartado != 0)
            {
                apartado = _apartado;
            }
            if (_obra != 0)
            {
                obra = _obra;
                rellena_datos_obra(obra);
                Carga_Combo_Apartados();
                if (obra != -1)
                {
                    cmbapartados.SelectedValue = apartado;
                }
            }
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
			ErpObrasFaseCollection obrasfase = new ErpObrasFaseCollection();
			if (obra > 0)
			{
				obrasfase.Query.Where(obrasfase.Query.ObraFaseObraFk == obra);
				obrasfase.Query.Load();
				ErpObrasFase fase = obrasfase.AddNew();
				fase.ObraFaseId = -1;
				fase.ObraFaseDescripcion = "Todos";
				cmbapartados.DataSource = obrasfase;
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
		/// Only -1 resets the boxes. Any other id loads the obra and shows its customer code and
		/// number separated by " / ", and switches the link to "Cancelar" so the next click clears
		/// it.
		/// </summary>
		private void rellena_datos_obra(int id_obra)
		{
			if (id_obra == -1)
			{
				this.linkLabelobra.Text = "Asignar Obra";
				this.edtnumobra.Text = "";
				this.edtnombreobr.Text = "";
			}
			else
			{
				ErpObras objobra = new ErpObras();
				objobra.LoadByPrimaryKey(id_obra);
				this.linkLabelobra.Text = "Cancelar";
				this.edtnumobra.Text = objobra.ObraCodCliente + " / " + objobra.ObraNumero.ToString();
				this.edtnombreobr.Text = objobra.ObraNombre;
			}
		}

		private void FrmObtenerDatosProvGenera_Load(object sender, System.EventArgs e)
        {
            // The dataset is bound to cbEstado; with no states, the user is told to define them
            // and the result is set to Cancel.
            EstPedProvCN.CargarEstados(estadoPedProveedorDS1);
            if (estadoPedProveedorDS1.ERP_ESTADO_PEDIDOS_PROVEEDOR.Count == 0)
            {
                mbox.msgbox("Debe definir primero los estados de pedido del proveedor", false);
                this.DialogResult = DialogResult.Cancel;
            }
            // Selects the state flagged estprov_estadodefecto=1; if the lookup returns anything
            // but an int, the first state is selected.
            object estdef = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PEDIDOS_PROVEEDOR", "estprov_id", "estprov_estadodefecto=1 ");
            if (estdef is int)
                cbEstado.SelectedValue = (int)estdef;
            else
                cbEstado.SelectedIndex = 0;

            editfecha.Text = System.DateTime.Now.ToShortDateString();
            if (serie == "")
            {
                // With no serie passed, the company's default supplier-order serie is read from
                // ERP_EMPRESAS; exceptions from the cast or SerieToString are swallowed so loading
                // continues.
                object result = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_prov_seriePedido", "empresa_id=" + EmpresaData.Empresa.ToString());
                try
                {
                    editserie.Text = (string)result;
                    edtseriedes.Text = SeriesCN.SerieToString(editserie.Text);
                }
                catch { }
            }
            else
            {
                try
                {
                    editserie.Text = serie;
                    edtseriedes.Text = SeriesCN.SerieToString(editserie.Text);
                }
                catch { }
            }
            if (dependiente == "")
            {
                // Uses the current dependiente from mainSGI if DependientesCN confirms it exists;
                // otherwise the code box is cleared and btnacepta will demand one.
                editcoddep.Text = mainSGI.DependActual.ToString();
                if (DependientesCN.existe_dependiente(int.Parse(editcoddep.Text)))
                {
                    editnomdep.Text = DependientesCN.Dependiente_toString(editcoddep.Text);
                }
                else editcoddep.Text = "";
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
            // A passed warehouse code is validated directly to show its name, ignoring the Cancel
            // result; without one, checking the box disables the code box through
            // checkBoxdefec_CheckedChanged.
            if (cod_almacen != "-1")
            {
                tCodAlmacen.Text = cod_almacen;
                this.edtProv_Validating(sender, new CancelEventArgs());
            }
            else
            {
                checkBoxdefec.Checked = true;
            }
            editfecha.Focus();
        }

        /// <summary>
        /// These Enter and Leave handlers show bBuscar only while the warehouse, serie or
        /// dependiente box has focus, and the KeyUp search key works only while it is visible.
        /// </summary>
        private void edtProv_Enter(object sender, System.EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editserie_Enter(object sender, System.EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editcoddep_Enter(object sender, System.EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void edtProv_Leave(object sender, System.EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editserie_Leave(object sender, System.EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editcoddep_Leave(object sender, System.EventArgs e)
        {
            bBuscar.Visible = false;
        }

        /// <summary>
        /// Runs only while the serie box is enabled. An empty serie is refused; otherwise the
        /// trimmed code must match an ErpSeries row, whose description is then shown.
        /// </summary>
        private void editserie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editserie.Enabled)
            {
                if (editserie.Text.Trim() == "")
                {
                    MessageBox.Show("El campo serie  no puede estar vacío");
                    editserie.Focus();
                    e.Cancel = true;
                }
                else
                {
                    ErpSeries objserie = new ErpSeries();
                    objserie.Query.Where(objserie.Query.SerieCodigo.Equal(editserie.Text.Trim()));
                    if (objserie.Query.Load())
                    {
                        edtseriedes.Text = objserie.SerieDescripcion;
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

        private void editcoddep_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editcoddep.Text.Trim() != "")
            {
                ErpDependientes objdependiente = new ErpDependientes();
                // The RegEx mask allows only digits and MaxLength is 8, so int.Parse gets at most
                // 99999999, which fits an int. On a match the code is rewritten from the record,
                // so typing 007 leaves 7.
                objdependiente.Query.Where(objdependiente.Query.Codigo.Equal(int.Parse(editcoddep.Text)));
                if (objdependiente.Query.Load())
                {
                    editcoddep.Text = Convert.ToString(objdependiente.Codigo.Value);
                    editnomdep.Text = objdependiente.Nombre;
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
        /// Empty is accepted here. "-1" is refused with a reserved-warehouse message, since that is
        /// the value stored as Almacen when the per-warehouse box is checked. Any other code must
        /// pass AlmacenCN.ExisteCodigo, which also returns the name for tAlmacen.
        /// </summary>
        private void edtProv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodAlmacen.Text != "")
            {
                if (tCodAlmacen.Text.Trim() != "-1")
                {
                    string result;
                    e.Cancel = !AlmacenCN.ExisteCodigo(tCodAlmacen.Text, out result);
                    if (!e.Cancel)
                    {
                        tAlmacen.Text = result;
                    }
                }
                else
                {
                    mbox.msgbox("Almacén Reservado", true);
                    tCodAlmacen.Text = "";
                    e.Cancel = true;
                }
            }
            else
                e.Cancel = false;
        }

        private void checkBoxdefec_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxdefec.Checked)
            {
                tCodAlmacen.Enabled = false;
            }
            else
                tCodAlmacen.Enabled = true;
        }

        private void btncancela_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void bBuscar_Click(object sender, System.EventArgs e)
        {
            // Matches the name of the active control's parent against the three editor names, so
            // it acts only while focus is inside one of them; each case opens frmSelectorCodigos
            // on the matching list.
            switch (this.ActiveControl.Parent.Name)
            {
                case "editcoddep":
                    string result = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Dependientes);
                    if (result != "")
                    {
                        editcoddep.Text = result;
                        editnomdep.Focus();
                    }
                    break;
                case "editserie":
                    // Unlike the other cases, the result is written even when empty, so an empty
                    // result clears the serie box.
                    editserie.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Series, false, false);
                    if (editserie.Text != "")
                    {
                        edtseriedes.Focus();
                    }
                    break;
                case "tCodAlmacen":
                    string result1 = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen, false, false);
                    if (result1 != "")
                    {
                        tCodAlmacen.Text = result1;
                        // Runs the warehouse validation so tAlmacen shows the chosen name.
                        this.edtProv_Validating(sender, new CancelEventArgs());
                    }
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Checks the fields in order and stops at the first problem with a message, leaving the
        /// form open. Validate() first runs the focused editor's Validating handler. Serie is
        /// written before the later checks, so a refused attempt can leave that entry changed.
        /// </summary>
        private void btnacepta_Click(object sender, System.EventArgs e)
        {
            if (!this.Validate())
                return;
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
            }
            else
                if (EstPedProvCN.es_cancelado(int.Parse(cbEstado.SelectedValue.ToString()).ToString()))
                {
                    MessageBox.Show("Ha seleccionado un Estado Cancelado, imposible realizar la operación desde está opción");
                }
                else
                {
                    if (obra > 0)
                    {
                        apartado = (int)cmbapartados.SelectedValue;
                    }
            // A code is required when the box is unchecked or hidden; only a visible, checked box
            // stores "-1".
            if (!checkBoxdefec.Checked || !checkBoxdefec.Visible)
            {
                if (tCodAlmacen.Text.Trim() != "")
                {
                    DatosPedidoProv["Almacen"] = tCodAlmacen.Text;
                }
                else
                {
                    MessageBox.Show("El Código de Almacén, no puede estar vacío");
                    return;
                }
            }
            else
                DatosPedidoProv["Almacen"] = "-1";

            DatosPedidoProv["Fecha"] = editfecha.Text;
            DatosPedidoProv["Dependiente"] = editcoddep.Text;
            int est = (int)cbEstado.SelectedValue;
            DatosPedidoProv["Estado"] = est.ToString();
            // The untouched "00/00/0000" mask reads as "  /  /    ", which trims to "/  /", so
            // FPrevista stays empty unless a date was typed.
            if (editprevista.Text.Trim() != "/  /")
                DatosPedidoProv["FPrevista"] = editprevista.Text;
            DatosPedidoProv["Obra"] = obra.ToString();
            DatosPedidoProv["Apartado"] = apartado.ToString();
			DatosPedidoProv["Departamento"] = id_departamento.ToString();
			this.DialogResult = DialogResult.OK;
                }
        }

        /// <summary>
        /// DateTime.Parse uses the current culture; an empty or unreadable date is refused and
        /// cleared, so the order date cannot be left blank.
        /// </summary>
        private void editfecha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                DateTime d = DateTime.Parse(editfecha.Text);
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
        /// The checks are separate ifs, so a key matching several cases runs each. The save key is
        /// ignored while Ctrl is held, Escape closes, Down and Return pass 1 to mcontrol, and Up
        /// passes -1.
        /// </summary>
        private void FrmObtenerDatosProvGenera_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                this.btnacepta_Click(sender, e);
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tbusca && bBuscar.Visible)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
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

		/// <summary>
		/// devuelve_id_por_codigo returns -1 for an unknown code. This handler never sets e.Cancel;
		/// on failure it refocuses the box and leaves id_departamento at -1, as it does for an
		/// empty code.
		/// </summary>
		private void edtdepar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.edtdepar.Text.Trim() != "")
			{
				int id = TiendaNegocio.Departamentos.devuelve_id_por_codigo(this.edtdepar.Text.Trim());
				if (id != -1)
				{
					this.id_departamento = id;
					this.rellena_datos_departamento(this.id_departamento);
				}
				else
				{
					MessageBox.Show("El departamento seleccionado no se encuentra");
					this.edtnombredep.Text = "";
					this.id_departamento = -1;
					this.edtdepar.Focus();
				}
			}
			else
			{
				this.id_departamento = -1;
				this.edtnombredep.Text = "";
			}
		}

		/// <summary>
		/// When no node is returned, the code and name boxes keep their previous text.
		/// </summary>
		private void rellena_datos_departamento(int iddep)
		{
			ErpDepartamentos obj = galriVik.Departamentos.FrmAdmDepartamentos.devuelve_Nodo(iddep);
			if (obj != null)
			{
				this.edtdepar.Text = obj.Codigo;
				this.edtnombredep.Text = obj.Nombre;
			}
		}

		/// <summary>
		/// With an obra assigned, the click clears it. Otherwise frmSeleccionaObra picks one, and
		/// its seleccionado is read after Dispose, with -1 meaning nothing chosen. The apartados
		/// combo is reloaded either way.
		/// </summary>
		private void linkLabelobra_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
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
                galriVik.FacturasProv.frmSeleccionaObra frm = new galriVik.FacturasProv.frmSeleccionaObra();
                frm.ShowDialog();
                frm.Dispose();
                if (frm.seleccionado != -1)
                {
                    int id_obra = frm.seleccionado;
                    ErpObras objobra = new ErpObras();
                    objobra.LoadByPrimaryKey(id_obra);
                    obra = id_obra;
                    linkLabelobra.Text = "Cancelar";
                    edtnumobra.Text = objobra.ObraCodCliente+" / " + objobra.ObraNumero.ToString();
                    edtnombreobr.Text = objobra.ObraNombre;
                }
            }
            Carga_Combo_Apartados();
        }
        /// <summary>
        /// Unlike the order date, this date may stay empty: the untouched mask trims to "/  /" and
        /// skips parsing, and anything else must parse or is cleared.
        /// </summary>
        private void editprevista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (editprevista.Text.Trim() != "/  /")
                {
                    DateTime d = DateTime.Parse(editprevista.Text);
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
		/// Takes the first selected department id, if any; the code and name boxes are filled
		/// before id_departamento is set.
		/// </summary>
		private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			galriVik.Departamentos.FrmSeleccionaDepartamento frm = new galriVik.Departamentos.FrmSeleccionaDepartamento(false, false);
			frm.ShowDialog();
			frm.Dispose();
			if (frm.seleccionado.Count > 0)
			{
				this.rellena_datos_departamento(frm.seleccionado[0]);
				this.id_departamento = frm.seleccionado[0];
			}
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            // Releases the designer container on explicit disposal, then lets the base form
            // release its own resources.
            if (disposing)
	        {
                if (components != null)
		        {
			        components.Dispose();
	            }
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmObtenerDatosProvGenera));
			this.tAlmacen = new DevExpress.XtraEditors.TextEdit();
			this.tCodAlmacen = new DevExpress.XtraEditors.TextEdit();
			this.edtseriedes = new DevExpress.XtraEditors.TextEdit();
			this.editserie = new DevExpress.XtraEditors.TextEdit();
			this.editnomdep = new DevExpress.XtraEditors.TextEdit();
			this.editcoddep = new DevExpress.XtraEditors.TextEdit();
			this.editfecha = new System.Windows.Forms.MaskedTextBox();
			this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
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
			this.edtnombredep = new System.Windows.Forms.TextBox();
			this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
			this.editprevista = new System.Windows.Forms.MaskedTextBox();
			System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label15 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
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
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.editprevista);
			this.gradientPanel1.Controls.Add(label3);
			this.gradientPanel1.Controls.Add(this.edtnombredep);
			this.gradientPanel1.Controls.Add(this.edtdepar);
			this.gradientPanel1.Controls.Add(label9);
			this.gradientPanel1.Controls.Add(this.panelobra);
			this.gradientPanel1.Controls.Add(this.cbEstado);
			this.gradientPanel1.Controls.Add(this.checkBoxdefec);
			this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
			this.gradientPanel1.Controls.Add(label2);
			this.gradientPanel1.Controls.Add(this.tAlmacen);
			this.gradientPanel1.Controls.Add(this.tCodAlmacen);
			this.gradientPanel1.Controls.Add(label6);
			this.gradientPanel1.Controls.Add(this.edtseriedes);
			this.gradientPanel1.Controls.Add(this.editserie);
			this.gradientPanel1.Controls.Add(label15);
			this.gradientPanel1.Controls.Add(this.editnomdep);
			this.gradientPanel1.Controls.Add(this.editcoddep);
			this.gradientPanel1.Controls.Add(label11);
			this.gradientPanel1.Controls.Add(this.editfecha);
			this.gradientPanel1.Controls.Add(label12);
			this.gradientPanel1.Size = new System.Drawing.Size(528, 422);
			this.gradientPanel1.Controls.SetChildIndex(label12, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.editfecha, 0);
			this.gradientPanel1.Controls.SetChildIndex(label11, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.editcoddep, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.editnomdep, 0);
			this.gradientPanel1.Controls.SetChildIndex(label15, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.editserie, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.edtseriedes, 0);
			this.gradientPanel1.Controls.SetChildIndex(label6, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.tCodAlmacen, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.tAlmacen, 0);
			this.gradientPanel1.Controls.SetChildIndex(label2, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.checkBoxdefec, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.cbEstado, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.panelobra, 0);
			this.gradientPanel1.Controls.SetChildIndex(label9, 0);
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
			label6.Size = new System.Drawing.Size(51, 13);
			label6.TabIndex = 108;
			label6.Text = "Almacén:";
			// 
			// label15
			// 
			label15.AutoSize = true;
			label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label15.ForeColor = System.Drawing.SystemColors.ControlText;
			label15.Location = new System.Drawing.Point(45, 105);
			label15.Name = "label7";
			label15.Size = new System.Drawing.Size(34, 13);
			label15.TabIndex = 105;
			label15.Text = "Serie:";
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label11.ForeColor = System.Drawing.SystemColors.ControlText;
			label11.Location = new System.Drawing.Point(8, 131);
			label11.Name = "label1";
			label11.Size = new System.Drawing.Size(71, 13);
			label11.TabIndex = 103;
			label11.Text = "Dependiente:";
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label12.ForeColor = System.Drawing.SystemColors.ControlText;
			label12.Location = new System.Drawing.Point(35, 52);
			label12.Name = "label14";
			label12.Size = new System.Drawing.Size(40, 13);
			label12.TabIndex = 102;
			label12.Text = "Fecha:";
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(26, 185);
			label9.Name = "label20";
			label9.Size = new System.Drawing.Size(51, 13);
			label9.TabIndex = 193;
			label9.Text = "Depart. :";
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
			this.tAlmacen.Location = new System.Drawing.Point(159, 76);
			this.tAlmacen.Name = "tAlmacen";
			this.tAlmacen.Properties.MaxLength = 250;
			this.tAlmacen.Properties.ReadOnly = true;
			this.tAlmacen.Size = new System.Drawing.Size(280, 20);
			this.tAlmacen.TabIndex = 107;
			this.tAlmacen.TabStop = false;
			// 
			// tCodAlmacen
			// 
			this.tCodAlmacen.Location = new System.Drawing.Point(85, 76);
			this.tCodAlmacen.Name = "tCodAlmacen";
			this.tCodAlmacen.Properties.MaxLength = 50;
			this.tCodAlmacen.Size = new System.Drawing.Size(66, 20);
			this.tCodAlmacen.TabIndex = 99;
			this.tCodAlmacen.Enter += new System.EventHandler(this.edtProv_Enter);
			this.tCodAlmacen.Leave += new System.EventHandler(this.edtProv_Leave);
			this.tCodAlmacen.Validating += new System.ComponentModel.CancelEventHandler(this.edtProv_Validating);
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
			this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(528, 25);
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
			this.checkBoxdefec.Location = new System.Drawing.Point(323, 51);
			this.checkBoxdefec.Name = "checkBoxdefec";
			this.checkBoxdefec.Size = new System.Drawing.Size(177, 17);
			this.checkBoxdefec.TabIndex = 112;
			this.checkBoxdefec.TabStop = false;
			this.checkBoxdefec.Text = "Generar pedidos por almacenes";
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
			// editprevista
			// 
			this.editprevista.Location = new System.Drawing.Point(245, 49);
			this.editprevista.Mask = "00/00/0000";
			this.editprevista.Name = "editprevista";
			this.editprevista.Size = new System.Drawing.Size(72, 21);
			this.editprevista.TabIndex = 98;
			this.editprevista.Validating += new System.ComponentModel.CancelEventHandler(this.editprevista_Validating);
			// 
			// FrmObtenerDatosProvGenera
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(528, 422);
			this.Name = "FrmObtenerDatosProvGenera";
			this.Text = "Obtener Datos Generación de Pedido Proveedor";
			this.Titulo = "Obtener Datos Generación de Pedido Proveedor";
			this.Load += new System.EventHandler(this.FrmObtenerDatosProvGenera_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmObtenerDatosProvGenera_KeyUp);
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
			this.ResumeLayout(false);

        }
        #endregion
    }
}
