/*
 * Builds the support-ticket form in code and binds it to one ErpPartesAviso entity. The
 * constructor either loads the entity into the boxes or starts a new row with its creation date,
 * support flag and not-attended flag. Two Validating handlers turn the customer and state codes
 * into names in read-only boxes beside them. Guardar relies on the customer name box: an empty
 * name means the code never resolved, so the save is refused. If it passes, Guardar copies the
 * boxes back and saves the same entity.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;

namespace galriVik.Administracion
{
    /// <summary>
    /// A support ticket (a work order of ERP_PARTES_AVISO flagged parte_es_soporte), as the ticket
    /// list (frmListadoTicket) and the quote form open it when ticketparte.cfg is present: id -1
    /// for a new one, else the ticket's id; the callers set bNuevo. Shows and saves the customer,
    /// who reported it, its subject, problem and solution, expected date and state. A ticket needs
    /// a customer (the ticket list shows only tickets with one).
    /// </summary>
    public class FrmTicket : ControlFormulario.FormBase
    {
        /// <summary>True when the form creates a new ticket; the callers set it after the constructor.</summary>
        public bool bNuevo;

        /// <summary>
        /// The single entity this form edits. The constructor loads it or calls AddNew on it, and
        /// Guardar saves it.
        /// </summary>
        private readonly ErpPartesAviso parte = new ErpPartesAviso();
        private readonly TextBox tCodCliente, tCliente, tPersonaAvisa, tDescripCorta, tProblema, tSolucion, tCodEstado, tEstado;
        private readonly DateTimePicker dtFechaPrevista;

        public FrmTicket(int idParte)
        {
            bNuevo = idParte == -1;
            Text = "Ticket";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(620, 470);
            // The running top coordinate for the next row of controls; Campo advances it.
            int y = 12;
            tCodCliente = Campo("Cliente", ref y, 80, false);
            // Read-only customer name, filled only by tCodCliente_Validating or the load below.
            // Guardar treats an empty name as an unknown customer.
            tCliente = new TextBox { Left = 215, Top = tCodCliente.Top, Width = 390, ReadOnly = true, TabStop = false };
            Controls.Add(tCliente);
            tPersonaAvisa = Campo("Persona que avisa", ref y, 480, false);
            tDescripCorta = Campo("Asunto", ref y, 480, false);
            tProblema = Campo("Problema", ref y, 480, true);
            tSolucion = Campo("Solución", ref y, 480, true);
            Controls.Add(new Label { Text = "Fecha prevista", Left = 12, Top = y + 3, Width = 110 });
            dtFechaPrevista = new DateTimePicker { Left = 125, Top = y, Width = 150 };
            Controls.Add(dtFechaPrevista);
            y += 30;
            tCodEstado = Campo("Estado", ref y, 80, false);
            tEstado = new TextBox { Left = 215, Top = tCodEstado.Top, Width = 390, ReadOnly = true, TabStop = false };
            Controls.Add(tEstado);
            tCodCliente.Validating += tCodCliente_Validating;
            tCodEstado.Validating += tCodEstado_Validating;

            Button bGuardar = new Button { Text = "Guardar", Left = 425, Top = 430, Width = 85 };
            Button bSalir = new Button { Text = "Salir", Left = 520, Top = 430, Width = 85, DialogResult = DialogResult.Cancel, CausesValidation = false };
            bGuardar.Click += bGuardar_Click;
            Controls.Add(bGuardar);
            Controls.Add(bSalir);
            CancelButton = bSalir;

            // An id that does not load falls through to the new-ticket branch.
            if (!bNuevo && parte.LoadByPrimaryKey(idParte))
            {
                tCodCliente.Text = parte.ParteClienteCodigo.HasValue ? parte.ParteClienteCodigo.ToString() : "";
                tCliente.Text = tCodCliente.Text != "" ? ClienteCN.ClienteToString(tCodCliente.Text) : "";
                tPersonaAvisa.Text = parte.PartePersonaAvisa ?? "";
                tDescripCorta.Text = parte.ParteDescripCorta ?? "";
                tProblema.Text = parte.ParteProblema ?? "";
                tSolucion.Text = parte.ParteSolucion ?? "";
                // Without a stored date the picker keeps its default value, the current date, and
                // Guardar later saves that value.
                if (parte.ParteFechaprevista.HasValue) dtFechaPrevista.Value = parte.ParteFechaprevista.Value;
                tCodEstado.Text = parte.ParteEstadoId.HasValue ? parte.ParteEstadoId.ToString() : "";
                // Called directly to fill tEstado. An empty stored state becomes "0" and "Sin
                // Estado" without any message.
                tCodEstado_Validating(tCodEstado, new System.ComponentModel.CancelEventArgs());
                Text = "Ticket " + parte.ParteId;
            }
            else
            {
                // Defaults for a new ticket. The creation date and flags are set here because no
                // box on the form edits them.
                parte.AddNew();
                parte.ParteFechaalta = DateTime.Now;
                parte.ParteEsSoporte = true;
                parte.ParteAtendido = false;
                Text = "Nuevo Ticket";
            }
        }

        private TextBox Campo(string etiqueta, ref int y, int ancho, bool multilinea)
        {
            Controls.Add(new Label { Text = etiqueta, Left = 12, Top = y + 3, Width = 110 });
            TextBox t = new TextBox { Left = 125, Top = y, Width = ancho, Multiline = multilinea, Height = multilinea ? 90 : 22, ScrollBars = multilinea ? ScrollBars.Vertical : ScrollBars.None };
            Controls.Add(t);
            y += multilinea ? 98 : 30;
            return t;
        }

        /// <summary>
        /// Never sets e.Cancel, so focus can leave a bad code. The cleared name then makes Guardar
        /// refuse it.
        /// </summary>
        private void tCodCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string nombre;
            if (tCodCliente.Text.Trim() == "")
                tCliente.Text = "";
            else if (ClienteCN.ExisteCodigo(tCodCliente.Text.Trim(), out nombre))
                tCliente.Text = nombre;
            else
            {
                mbox.msgbox("El código de cliente indicado no existe", false);
                tCliente.Text = "";
            }
        }

        private void tCodEstado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string estado;
            // Looks up the untrimmed text, while the emptiness test uses the trimmed text.
            if (tCodEstado.Text.Trim() != "" && EstadoPartesAvisoCN.ExisteCodigo(tCodEstado.Text, out estado))
                tEstado.Text = estado;
            else
            {
                // Warns only for a real, unknown code. Empty, "0" and unknown codes all end up as
                // 0 / "Sin Estado".
                if (tCodEstado.Text.Trim() != "" && tCodEstado.Text.Trim() != "0")
                    mbox.msgbox("El código de estado de parte de aviso indicado no existe", false);
                tCodEstado.Text = "0";
                tEstado.Text = "Sin Estado";
            }
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            int codCliente;
            // Needs a numeric code and a resolved name. For example, "abc" fails the parse, and
            // "999" with no matching customer leaves the name empty.
            if (!int.TryParse(tCodCliente.Text.Trim(), out codCliente) || tCliente.Text == "")
            {
                mbox.msgbox("Debe indicar el cliente del ticket", false);
                tCodCliente.Focus();
                return;
            }
            int estado;
            parte.ParteClienteCodigo = codCliente;
            parte.PartePersonaAvisa = tPersonaAvisa.Text;
            parte.ParteDescripCorta = tDescripCorta.Text;
            parte.ParteProblema = tProblema.Text;
            parte.ParteSolucion = tSolucion.Text;
            parte.ParteFechaprevista = dtFechaPrevista.Value;
            // A state of 0 (no state) or a non-numeric one is stored as null.
            if (int.TryParse(tCodEstado.Text.Trim(), out estado) && estado != 0)
                parte.ParteEstadoId = estado;
            else
                parte.ParteEstadoId = null;
            // Save writes the new row or the loaded one, depending on which constructor branch
            // ran.
            parte.Save();
            bNuevo = false;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
