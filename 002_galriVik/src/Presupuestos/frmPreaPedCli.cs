/*
 * Dialog that gathers a series, date, order state and optional number for a new customer order.
 * The caller may preset serie before showing it and reads the public fields back after
 * DialogResult.OK. Load fills the state list from EstadoPedClienteCN and checks any preset series
 * against ErpSeries. The number is chosen only through the gaps dialog and is cleared whenever the
 * date or series changes, so a number picked for another pair is not returned.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaDatos;
using TiendaComun;
using BusinessObjects;
namespace galriVik.Presupuestos
{
    public partial class frmPreaPedCli : ControlFormulario.FormBase
    {
        /// <summary>
        /// Read by Load to prefill the series box, and overwritten with the trimmed text on
        /// confirm.
        /// </summary>
        public string serie = "";
        public DateTime fecha = DateTime.Now;
        public int estado=0;
        /// <summary>
        /// Assigned only when a number was chosen; otherwise it keeps whatever value it already had
        /// (0 by default).
        /// </summary>
        public int numero = 0;
        public frmPreaPedCli()
        {

            InitializeComponent();
        }
         
       

        private void button1_Click(object sender, EventArgs e)
        {
            string codigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Series,false,false);
            if (codigo != null)
            {
                txtserie.Text = codigo;
            }

        }
        private void bFacturar_Click(object sender, EventArgs e)
        {
            // Validate returns false when a Validating handler such as txtserie_Validating sets
            // Cancel, so an empty or unknown series stops the confirm here.
            if (!Validate()) return;
            if (txtserie.Text.Trim() == "")
            {
                mbox.msgbox("Rellene Serie");
                return ;
            }
            serie = txtserie.Text.Trim();
            fecha = edtfecha.Value;
            // SelectedValue holds estcli_id because Load sets ValueMember to that column.
            estado = int.Parse(cbEstado.SelectedValue.ToString());
            if (edtinumero.Text.Trim() != "")
                numero = int.Parse(edtinumero.Text.Trim());
            // Setting DialogResult on a modally shown form closes it.
            DialogResult = DialogResult.OK;
            
        }

        private void frmPreaPedCli_Load(object sender, EventArgs e)
        {

            // These bindings replace the DisplayMember and ValueMember set in the designer.
            EstadoPedClienteCN.CargarEstados(estadoPedClienteDS1);
            cbEstado.DataSource = estadoPedClienteDS1.ERP_ESTADO_PEDIDOS_CLIENTE;
            cbEstado.DisplayMember = estadoPedClienteDS1.ERP_ESTADO_PEDIDOS_CLIENTE.estcli_descColumn.ColumnName;
            cbEstado.ValueMember = estadoPedClienteDS1.ERP_ESTADO_PEDIDOS_CLIENTE.estcli_idColumn.ColumnName;
            // Control de series
            
                txtserie.Text = serie;
             
                // Runs the series lookup so a preset series also shows its description; the Cancel
                // flag it sets is not read here.
                if (serie != "")
                    txtserie_Validating(sender, new CancelEventArgs());

            // With no states to choose from, the dialog cancels itself.
            if (estadoPedClienteDS1.ERP_ESTADO_PEDIDOS_CLIENTE.Count == 0)
            {
                mbox.msgbox("Error: No hay estados definidos");
                DialogResult = DialogResult.Cancel;
            }
            // A return of -1 means no default state, and the list's own selection is kept.
            if (EstadoPedClienteCN.Obtener_estado_defecto() != -1)
            {
                cbEstado.SelectedValue = EstadoPedClienteCN.Obtener_estado_defecto();
            }

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void txtserie_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtserie_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string codigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Series,false,false);
            if (codigo != null)
            {
                txtserie.Text = codigo;
            }

        }

        private void edtfecha_ValueChanged(object sender, EventArgs e)
        {
            // A number found for the old date may not be free for the new one.
            edtinumero.Text = "";
        }

        private void txtserie_TextChanged_1(object sender, EventArgs e)
        {
            // Same reason as the date change: the number belongs to one series and date pair.
            edtinumero.Text = "";
        }

        private void bHuecos_Click(object sender, EventArgs e)
        {
            galriVik.PedCliente.frmHuecosPedCli fhue = null;
            
            if (!Validate()) return;
            DateTime nfecha = edtfecha.Value;
            string nserie = txtserie.Text.Trim();
            if (nserie == "")
            {
                mbox.msgbox("Rellene Serie");
                return;
            }
            // The gaps dialog searches by series and date; on OK its numero fills the box, and on
            // any other result the box is emptied.
            fhue = new galriVik.PedCliente.frmHuecosPedCli(nserie,nfecha);
            if (fhue.ShowDialog() == DialogResult.OK)
                edtinumero.Text = fhue.numero.ToString();
            else
                edtinumero.Text = "";
            // ShowDialog does not dispose the form, so it is disposed here.
            fhue.Dispose();

        }

        private void txtserie_Validating(object sender, CancelEventArgs e)
        {
            if (txtserie.Text.Trim() == "")
            {

                MessageBox.Show("El campo serie  no puede estar vacío");
                txtserie.Focus();
                e.Cancel=true;
                return;

            }

            ErpSeries series = new ErpSeries();
            // Matches SerieCodigo exactly against the trimmed text; Load returns true when a row
            // is found.
            series.Query.Where(series.Query.SerieCodigo == txtserie.Text.Trim());
            if (series.Query.Load() == true)
            {
                edtseriedes.Text = series.SerieDescripcion;
                e.Cancel = false;
            }
            else
            {
                MessageBox.Show("Serie no encontrada");
                e.Cancel = true;
            }
        }

        private void txtserie_KeyUp(object sender, KeyEventArgs e)
        {
            // F5 opens the same series picker as the edit button.
            if (e.KeyCode == Keys.F5)
            {
                string codigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Series,false,false);
                if (codigo != null)
                {
                    txtserie.Text = codigo;
                }
            }
        }

        private void frmPreaPedCli_KeyUp(object sender, KeyEventArgs e)
        {
            // Return is marked handled and passed to mcontrol(1); Escape cancels the dialog, as
            // bSalir does.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
