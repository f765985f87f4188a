using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using static TiendaComun.Enumerados;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;

namespace galriVik.Almacenes.Traspaso
{
    public partial class filtroTraspasos : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds both the initial state shown on load (its _busca* flags and their values) and the
        /// target that bttFiltrar_Click fills before searching.
        /// </summary>
        private MovAlmacenDS _movDS;
        /// <summary>
        /// Not read here except to be passed unchanged to CargarBusqueda.
        /// </summary>
        private TipoCargaMovimientosAlm _tcarga;
        private TextBox txtejerhasta;
        private Label label4;
        private TextBox txtejerdesde;
        private Label label5;
        private CheckBox cbEjercicio;
        private Label label6;
        private DateTimePicker dtFHasta;
        private DateTimePicker dtFDesde;
        private Label label3;
        private Label label2;
        private TextBox txtImpHasta;
        private Label lblImpHasta;
        private TextBox txtImpDesde;
        private Label lblImpDesde;
        private CheckBox cbImporte;
        private Label lblImporte;
        private CheckBox cbFechas;
        private Label lblFecha;
        private Label lblCliente;
        private CheckBox cbAlmacen;
        private TextBox txtCodAlmacen;
        private Label lblDescAlmacen;
        private Button bttBusqAlmacen;
        private Label label7;
        private CheckBox cbnumero;
        private TextBox txtnumero;

        #region DevolverDS
        /// <summary>
        /// Stays null until bttFiltrar_Click runs, so a caller should read it only after an OK
        /// result.
        /// </summary>
        private DataSet _devolverDS = null;
        public DataSet DevolverDS
        {
            get { return _devolverDS; }
            set { _devolverDS = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Only stores the arguments; nothing is read from the search object until the Load event.
        /// </summary>
        public filtroTraspasos(MovAlmacenDS movDs, TipoCargaMovimientosAlm tipocarga)
        {
            this.InitializeComponent();
            this._movDS = movDs;
            this._tcarga = tipocarga;
        }
        #endregion

        /// <summary>
        /// Only criteria whose flag is set get their box unchecked and their values shown; the rest
        /// keep the designer state, where every box starts checked.
        /// </summary>
        private void filtroTraspasos_Load(object sender, EventArgs e)
        {
            //almacen
            if (_movDS._buscaalmacenes)
            {
                cbAlmacen.Checked = false;
                txtCodAlmacen.Text = _movDS.Almacen;
                lblDescAlmacen.Text = TiendaNegocio.AlmacenCN.AlmacenToString(_movDS.Almacen);

            }
            //ejercicios
            if (_movDS._buscaejer)
            {
                cbEjercicio.Checked = false;
                this.txtejerdesde.Text = _movDS.EjercicioDesde;
                this.txtejerhasta.Text = _movDS.EjercicioHasta;
            }

            //fechas
            if (_movDS._buscafecha)
            {
                cbFechas.Checked = false;
                // The start date is cut to midnight while the end date keeps any time part;
                // setting Value also raises dtFDesde_ValueChanged, which unchecks cbFechas again.
                this.dtFDesde.Value = _movDS.FechaDesde.Date;
                this.dtFHasta.Value = _movDS.FechaHasta;
            }
            //Importe
            if (_movDS._buscaimporte)
            {
                cbImporte.Checked = false;
                this.txtImpDesde.Text = _movDS.ImporteDesde.ToString();
                this.txtImpHasta.Text = _movDS.ImporteHasta.ToString();
                
            }
            //numero
            if (_movDS._buscatraspaso)
            {
                cbnumero.Checked = false;
                this.txtnumero.Text = _movDS.Traspaso;
            }
        }

        /// <summary>
        /// Shared by every text box on the form to highlight the focused field; it assumes the
        /// sender is a TextBox.
        /// </summary>
        private void txtCodAlmacen_Enter(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            txt.BackColor = SystemColors.Info;
        }

        private void txtCodAlmacen_Leave(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            txt.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Escape cancels, and the tedita key runs the same path as the Filtrar button.
        /// </summary>
        private void filtroTraspasos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            if (e.KeyCode == TiendaComun.KeyData.tedita)
            {
                bttFiltrar_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// The selector returning an empty string is treated as a cancel, leaving the code,
        /// description and checkbox as they were.
        /// </summary>
        private void bttBusqAlmacen_Click(object sender, EventArgs e)
        {
            string pasa = "";
            pasa = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);

            if (pasa != "")
            {
                this.txtCodAlmacen.Text = pasa;
                lblDescAlmacen.Text = TiendaNegocio.AlmacenCN.AlmacenToString(txtCodAlmacen.Text);
                cbAlmacen.Checked = false;
            }
            else
            {
                //se cancela
            }

        }

        /// <summary>
        /// A non-empty code must exist, otherwise Cancel keeps focus in the box; an empty code
        /// switches the criterion back to all warehouses.
        /// </summary>
        private void txtCodAlmacen_Validating(object sender, CancelEventArgs e)
        {
            if (txtCodAlmacen.Text != "")
            {
                string almacen;
                e.Cancel = !TiendaNegocio.AlmacenCN.ExisteCodigo(txtCodAlmacen.Text, out almacen);
                if (!e.Cancel)
                {
                    lblDescAlmacen.Text = almacen;
                    cbAlmacen.Checked = false;
                }
            }
            else
            {
                cbAlmacen.Checked = true;
                txtCodAlmacen.Text = "";
                lblDescAlmacen.Text = TiendaNegocio.AlmacenCN.AlmacenToString(txtCodAlmacen.Text);

            }


        }

        /// <summary>
        /// The tbusca key opens the same selector as the search button.
        /// </summary>
        private void txtCodAlmacen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                bttBusqAlmacen_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void txtImpDesde_Validating(object sender, CancelEventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (txt.Text != "")
            {
                decimal dec;
                e.Cancel = !Decimal.TryParse(txt.Text, System.Globalization.NumberStyles.Currency, null, out dec);
                cbImporte.Checked = e.Cancel;
            }
        }

        /// <summary>
        /// For each criterion an unchecked box copies the inputs and sets its flag, while a checked
        /// box clears the flag; the period flag is always cleared because this dialog has no period
        /// controls.
        /// </summary>
        private void bttFiltrar_Click(object sender, EventArgs e)
        {
            //Numero
            if (!cbnumero.Checked)
            {
                _movDS.Traspaso = this.txtnumero.Text;
                _movDS._buscatraspaso = true;
            }
            else
            {
                _movDS._buscatraspaso = false;
            }

            //almacen
            if (!cbAlmacen.Checked)
            {
                // The code is taken as typed; its existence was checked by
                // txtCodAlmacen_Validating when focus left the box.
                _movDS.Almacen = this.txtCodAlmacen.Text;
                _movDS._buscaalmacenes = true;
            }
            else
            {
                _movDS._buscaalmacenes = false;
                // Clearing the code as well as the flag means a later load shows no stale
                // warehouse.
                _movDS.Almacen = "";            
            }
            //ejercicio
            if (!cbEjercicio.Checked)
            {
                _movDS.EjercicioDesde = this.txtejerdesde.Text;
                _movDS.EjercicioHasta = this.txtejerhasta.Text;
                _movDS._buscaejer = true;
            }
            else
                _movDS._buscaejer = false;

            //periodo
            _movDS._buscaper = false;
            //fecha
            if (!cbFechas.Checked)
            {
                _movDS.FechaDesde = this.dtFDesde.Value;
                _movDS.FechaHasta = this.dtFHasta.Value;
                _movDS._buscafecha = true;
            }
            else
                _movDS._buscafecha = false;
            //importe
            if (!cbImporte.Checked)
            {
                _movDS._buscaimporte = true;
                // An empty bound becomes zero, so Desde blank and Hasta "100" gives the range 0 to
                // 100.
                if (this.txtImpDesde.Text != "")
                    _movDS.ImporteDesde = Decimal.Parse(this.txtImpDesde.Text, System.Globalization.NumberStyles.Currency);
                else
                    _movDS.ImporteDesde = Decimal.Zero;

                if (this.txtImpHasta.Text != "")
                    _movDS.ImporteHasta = Decimal.Parse(this.txtImpHasta.Text, System.Globalization.NumberStyles.Currency);
                else
                    _movDS.ImporteHasta = Decimal.Zero;


            }
            else
                _movDS._buscaimporte = false;



            //Cargo el dataset
            this.DevolverDS = new DataSet();
            // Runs the search with the criteria just written; the DataSet created on the line
            // above is replaced here.
            this.DevolverDS = _movDS.CargarBusqueda(_tcarga);
            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void bttCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

        }

        /// <summary>
        /// Shared by both date pickers, so any date change turns the date filter on.
        /// </summary>
        private void dtFDesde_ValueChanged(object sender, EventArgs e)
        {
            cbFechas.Checked = false;
        }

        private void txtejerdesde_Validating(object sender, CancelEventArgs e)
        {
        }

        private void txtejerdesde_TextChanged(object sender, EventArgs e)
        {
            if (txtejerdesde.Text.Trim().Length == 0 && txtejerhasta.Text.Trim().Length == 0)
            {
                cbEjercicio.Checked = true;
            }
            else
            {
                cbEjercicio.Checked = false;
            }
        }

        /// <summary>
        /// Whitespace-only text counts as blank and turns the number filter off.
        /// </summary>
        private void txtnumero_Validating(object sender, CancelEventArgs e)
        {
            if (txtnumero.Text.Trim().Length==0)
            {
                cbnumero.Checked = true;
            }
            else
            {
                cbnumero.Checked = false;
            }
        }

        private void cbAlmacen_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void lblImporte_Click(object sender, EventArgs e)
        {

        }

        private void cbImporte_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
