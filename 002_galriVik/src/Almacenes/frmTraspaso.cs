/*
 * The radio buttons pick the kind of movement, and ActualizaTipo fits the warehouse fields to it.
 * The Validating handlers check each code as focus leaves its box and show its description.
 * bAceptar checks everything again in order (product, origin, destination, quantity and series)
 * before calling the AlmacenCN method for that kind, priced at average cost. An empty document
 * number back from that call counts as failure; on success the product fields clear, while the
 * kind, warehouses and date stay for the next movement.
 */
using System;
using System.Windows.Forms;
using ControlFormulario;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Almacenes
{
    /// <summary>
    /// A new stock movement (Existencias > Gestión de Almacén > Nuevo movimiento de stock): an
    /// entry into a warehouse, an exit from it, or a transfer from one warehouse to another, of
    /// a product and a quantity, booked through AlmacenCN (GenerarEntradaAlmacen,
    /// GenerarSalidaAlmacen, GenerarMovimientoInternoAlmacen), with the serial numbers given.
    /// </summary>
    public partial class frmTraspaso : FormBase
    {
        public frmTraspaso()
        {
            InitializeComponent();
        }

        private void frmTraspaso_Load(object sender, EventArgs e)
        {
            dtFecha.Value = DateTime.Now;
            // The origin starts as the user's warehouse, or empty when there is none.
            tAlmacenOrigen.Text = TiendaComun.UsuarioData.Almacen ?? "";
            rbTraspaso.Checked = true;
            // Called directly so the labels match the transfer kind even if checking the button
            // raises no change event.
            ActualizaTipo();
        }

        private void ActualizaTipo()
        {
            bool traspaso = rbTraspaso.Checked;
            // An entry has a single warehouse; exits and transfers name it as the origin.
            lAlmacenOrigen.Text = rbEntrada.Checked ? "Almacén:" : "Almacén origen:";
            lAlmacenDestino.Visible = tAlmacenDestino.Visible = lDescDestino.Visible = traspaso;
        }

        private void rbTipo_CheckedChanged(object sender, EventArgs e)
        {
            ActualizaTipo();
        }

        private void tCodProducto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string descripcion = "";
            if (tCodProducto.Text.Trim() != "" && !ProductoCN.ExisteCodigo(tCodProducto.Text.Trim(), out descripcion))
            {
                MessageBox.Show("El producto no existe", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Cancelling keeps focus in the box until a valid code is typed or the box is
                // emptied.
                e.Cancel = true;
            }
            lDescProducto.Text = descripcion;
        }

        private void tAlmacen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox caja = (TextBox)sender;
            // One handler serves both warehouse boxes and picks the label to fill from the box
            // that raised the event.
            Label desc = caja == tAlmacenOrigen ? lDescOrigen : lDescDestino;
            string nombre = "";
            if (caja.Text.Trim() != "" && !AlmacenCN.ExisteCodigo(caja.Text.Trim(), out nombre))
            {
                MessageBox.Show("El almacén no existe", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
            }
            desc.Text = nombre;
        }

        /// <summary>The serial numbers typed, one a line (null when there are none).</summary>
        private string[] Series()
        {
            // Both CR and LF split the text and empty entries are dropped, so A, a blank line and
            // B give two series, A and B.
            string[] lineas = tSeries.Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // Null rather than an empty array marks that no series were typed.
            return lineas.Length == 0 ? null : lineas;
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            decimal cantidad;
            string nombre;
            if (tCodProducto.Text.Trim() == "" || !ProductoCN.ExisteCodigo(tCodProducto.Text.Trim(), out nombre))
            {
                MessageBox.Show("Indique un producto existente", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tCodProducto.Focus();
                return;
            }
            if (tAlmacenOrigen.Text.Trim() == "" || !AlmacenCN.ExisteCodigo(tAlmacenOrigen.Text.Trim(), out nombre))
            {
                MessageBox.Show("Indique un almacén existente", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tAlmacenOrigen.Focus();
                return;
            }
            // The destination is checked only for a transfer; it must exist and differ from the
            // trimmed origin code.
            if (rbTraspaso.Checked && (tAlmacenDestino.Text.Trim() == "" || !AlmacenCN.ExisteCodigo(tAlmacenDestino.Text.Trim(), out nombre)
                || tAlmacenDestino.Text.Trim() == tAlmacenOrigen.Text.Trim()))
            {
                MessageBox.Show("Indique un almacén de destino existente y distinto del de origen", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tAlmacenDestino.Focus();
                return;
            }
            // Text that isn't a number is rejected, and so are zero and negatives such as "0" or
            // "-2".
            if (!decimal.TryParse(tCantidad.Text, out cantidad) || cantidad <= 0)
            {
                MessageBox.Show("Indique una cantidad mayor que cero", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tCantidad.Focus();
                return;
            }
            string[] series = Series();
            // When series are typed, their count must equal the quantity: three lines need a
            // quantity of 3, and a quantity of 2.5 never matches.
            if (series != null && series.Length != cantidad)
            {
                MessageBox.Show("El número de series no coincide con la cantidad", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tSeries.Focus();
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            string producto = tCodProducto.Text.Trim(), origen = tAlmacenOrigen.Text.Trim();
            // Every kind of movement is booked at average cost.
            TiendaComun.Enumerados.TiposPrecioMvto coste = TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio;
            string documento;
            int idMov;
            if (rbEntrada.Checked)
                documento = AlmacenCN.GenerarEntradaAlmacen(0, producto, origen, "", "", "", "", "", tComentario.Text, cantidad, series, coste,
                    DateTime.MinValue, "", dtFecha.Value, out idMov, AlmacenClass.enuOrigenMovimiento.enuEntrada, "ENTRADA");
            else if (rbSalida.Checked)
                documento = AlmacenCN.GenerarSalidaAlmacen(0, producto, origen, " ", "", "", "", "", tComentario.Text, cantidad, series, coste,
                    DateTime.MinValue, dtFecha.Value, out idMov, AlmacenClass.enuOrigenMovimiento.enuSalida, "SALIDA");
            else
                documento = AlmacenCN.GenerarMovimientoInternoAlmacen(0, producto, origen, tAlmacenDestino.Text.Trim(), " ", "", "", "", "", tComentario.Text,
                    cantidad, series, coste, DateTime.MinValue, dtFecha.Value);
            this.Cursor = Cursors.Default;

            // An empty document number is the failure signal.
            if (documento == "")
                MessageBox.Show("No se ha podido registrar el movimiento", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                MessageBox.Show("Movimiento registrado: " + documento, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tCodProducto.Text = "";
                lDescProducto.Text = "";
                tCantidad.Text = "";
                tSeries.Text = "";
                tComentario.Text = "";
                tCodProducto.Focus();
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmTraspaso_KeyUp(object sender, KeyEventArgs e)
        {
            // The save key works only while Control is not held.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                bAceptar_Click(sender, e);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes without asking, dropping whatever was typed.
                this.Close();
                e.Handled = true;
            }
        }
    }
}
