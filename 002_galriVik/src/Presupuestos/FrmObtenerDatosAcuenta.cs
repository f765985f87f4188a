/*
 * Builds a fixed dialog of six labelled text boxes, prefilled from the quote loaded by id. Aceptar
 * validates series, date and amount in that order, focusing the first bad field. It then writes
 * normalised strings into DatosFactura and sets DialogResult to OK. The caller reads the
 * dictionary after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;

namespace galriVik.Presupuestos
{
    /// <summary>
    /// The data of an advance payment ("entrega a cuenta") on a quote, for the delivery note that
    /// books it: series, date, clerk, comment, amount and VAT rate, given back in DatosFactura
    /// ("Serie", "Fecha", "Dependiente", "Comentario", "Importe", "Iva") as FrmObtenerDatosFactura
    /// gives an invoice's. OK only with a series and an amount other than zero.
    /// </summary>
    public class FrmObtenerDatosAcuenta : ControlFormulario.FormBase
    {
        public Dictionary<string, string> DatosFactura = new Dictionary<string, string>();
        private int _idPresupuesto;
        private TextBox editserie, editfecha, editcoddep, edtcomentario, editimporte, editiva;

        public FrmObtenerDatosAcuenta(int idPresupuesto)
        {
            _idPresupuesto = idPresupuesto;
            // All six keys exist from the start, so a caller can index them even after Cancel,
            // when each value is "".
            foreach (string k in new string[] { "Serie", "Fecha", "Dependiente", "Comentario", "Importe", "Iva" })
                DatosFactura.Add(k, "");
            InitializeComponent();
        }

        /// <summary>
        /// Places one row per index 30 pixels apart, with the label 3 pixels below its box's top.
        /// For example, row 5 puts the box at top 162, above the buttons at 196.
        /// </summary>
        private TextBox Campo(string titulo, int fila, string valor)
        {
            Controls.Add(new Label { Left = 12, Top = 15 + 30 * fila, Width = 100, Text = titulo });
            TextBox t = new TextBox { Left = 120, Top = 12 + 30 * fila, Width = 250, Text = valor };
            Controls.Add(t);
            return t;
        }

        private void InitializeComponent()
        {
            ErpPresupuesto p = new ErpPresupuesto();
            p.LoadByPrimaryKey(_idPresupuesto);
            editserie = Campo("Serie", 0, SeriesData.SERIEALBCLI);
            editfecha = Campo("Fecha", 1, DateTime.Today.ToShortDateString());
            editcoddep = Campo("Dependiente", 2, mainSGI.DependActual.ToString());
            edtcomentario = Campo("Comentario", 3, "Entrega a cuenta del presupuesto " + p.PresupuestoSerie + "-" + p.PresupuestoNum.GetValueOrDefault() + "/" + p.PresupuestoEjercicio);
            editimporte = Campo("Importe", 4, "0");
            editiva = Campo("% IVA", 5, "0");
            Button btnAceptar = new Button { Left = 210, Top = 196, Width = 75, Text = "Aceptar", Name = "btnAceptar" };
            Button btnCancelar = new Button { Left = 295, Top = 196, Width = 75, Text = "Cancelar", DialogResult = DialogResult.Cancel, Name = "btnCancelar" };
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            Controls.AddRange(new Control[] { btnAceptar, btnCancelar });
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(384, 232);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmObtenerDatosAcuenta";
            Text = "Entrega a cuenta";
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            decimal importe, iva;
            DateTime fecha;
            if (editserie.Text.Trim() == "")
            {
                mbox.msgbox("Especifica una serie válida", false);
                editserie.Focus();
                return;
            }
            if (!DateTime.TryParse(editfecha.Text, out fecha))
            {
                mbox.msgbox("La fecha no es válida", false);
                editfecha.Focus();
                return;
            }
            // A text that fails to parse and an amount of zero are both rejected. A negative
            // amount passes.
            if (!decimal.TryParse(editimporte.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out importe) || importe == 0)
            {
                mbox.msgbox("Introduzca el importe de la entrega a cuenta", false);
                editimporte.Focus();
                return;
            }
            // An IVA that fails to parse becomes 0 without any message.
            if (!decimal.TryParse(editiva.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out iva))
                iva = 0;
            DatosFactura["Serie"] = editserie.Text.Trim();
            // The date is stored reformatted as the current culture's short date, not as typed.
            DatosFactura["Fecha"] = fecha.ToShortDateString();
            DatosFactura["Dependiente"] = editcoddep.Text.Trim();
            DatosFactura["Comentario"] = edtcomentario.Text;
            DatosFactura["Importe"] = importe.ToString();
            DatosFactura["Iva"] = iva.ToString();
            // Setting DialogResult closes the modal dialog. This line is reached only after every
            // check above has passed.
            DialogResult = DialogResult.OK;
        }
    }
}
