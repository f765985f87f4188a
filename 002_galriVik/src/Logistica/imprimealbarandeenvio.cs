/*
 * Shows the shipping-note values it is given as ten labelled, editable text boxes and a
 * carriage-paid check box, then prints them when the user presses Imprimir. The constructor builds
 * all the controls in code. The click handler copies each box into the report parameter with the
 * same index. So the order of the labels, the constructor's arguments and the report's first ten
 * parameters must stay aligned. Cerrar, or Escape through CancelButton, closes the form without
 * printing.
 */
using System;
using System.Windows.Forms;
using galriVik.Informes2;
using galriVik.Informes2.AlbaranEnvio;

namespace galriVik.Logistica
{
    /// <summary>
    /// The shipping note of a delivery note (frmDatosAlbaran's "imprimir albarán de envío"): the
    /// data the note hands in (date, province, addressee, address, postcode, phone, town, parcels,
    /// weight, remarks, carriage paid) shown for the user to check or change, then printed as the
    /// albarandeenvio report in the "AlbaranEnvio" formats.
    /// </summary>
    public class imprimealbarandeenvio : ControlFormulario.FormBase
    {
        private readonly TextBox[] campos;
        private readonly CheckBox chkPortesPagados;
        /// <summary>
        /// One label per value, in the same order as the constructor's arguments and the report's
        /// first ten parameters.
        /// </summary>
        private static readonly string[] etiquetas = { "Fecha", "Provincia", "Destinatario", "Domicilio", "Código postal", "Teléfono", "Población", "Bultos", "Kilos", "Observaciones" };

        public imprimealbarandeenvio(string fecha, string provincia, string destinatario, string domicilio, string codigopostal, string telefono,
            string poblacion, string bultos, string kilos, string observaciones, bool portespagados)
        {
            string[] valores = { fecha, provincia, destinatario, domicilio, codigopostal, telefono, poblacion, bultos, kilos, observaciones };
            Text = "Albarán de envío";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(460, 380);
            campos = new TextBox[valores.Length];
            for (int i = 0; i < valores.Length; i++)
            {
                Controls.Add(new Label { Text = etiquetas[i], Left = 12, Top = 15 + i * 28, Width = 110 });
                // Rows are 28 pixels apart and each box sits 3 pixels above its label, so the
                // tenth field (i = 9) has its box at top 264. A null value shows as an empty box.
                campos[i] = new TextBox { Name = "txt" + i, Left = 125, Top = 12 + i * 28, Width = 320, Text = valores[i] ?? "" };
                Controls.Add(campos[i]);
            }
            // Placed one row below the last box: 12 + 10 × 28 = 292.
            chkPortesPagados = new CheckBox { Text = "Portes pagados", Left = 125, Top = 12 + valores.Length * 28, Width = 200, Checked = portespagados };
            Controls.Add(chkPortesPagados);
            Button imprimir = new Button { Text = "Imprimir", Left = 265, Top = 340, Width = 85 };
            Button cerrar = new Button { Text = "Cerrar", Left = 360, Top = 340, Width = 85, DialogResult = DialogResult.Cancel };
            imprimir.Click += bImprimir_Click;
            Controls.Add(imprimir);
            Controls.Add(cerrar);
            CancelButton = cerrar;
        }

        private void bImprimir_Click(object sender, EventArgs e)
        {
            albarandeenvio rep = new albarandeenvio();
            for (int i = 0; i < campos.Length; i++)
                rep.Parameters[i].Value = campos[i].Text;
            rep.portespagados.Value = chkPortesPagados.Checked;
            // Passes the report with the "AlbaranEnvio" format name. The dialog is disposed once
            // it closes, and the form stays open so the user can print again.
            ImprimirInforme frm = new ImprimirInforme(rep, "AlbaranEnvio", "", "1", rep);
            frm.ShowDialog(this);
            frm.Dispose();
        }
    }
}
