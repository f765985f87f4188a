/*
 * Looks up one customer by code when the form loads and lists fourteen of its fields as label and
 * read-only text box pairs in a two-column table. The constructor sets a provisional title with
 * the bare code and lays out the table. The Load handler runs the query, puts code and name in the
 * title, and adds one row per field through Dato. An unknown code shows a message and closes the
 * form.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Comunes
{
    /// <summary>
    /// A customer's main data at a glance, read-only, as the balance and order forms open it for the customer
    /// code they show: name, business name, tax id, billing address, phones, e-mail, credit, balance and
    /// observations.
    /// </summary>
    public class frmClienteInfo : ControlFormulario.FormBase
    {
        private readonly int _iCodCliente;
        private readonly TableLayoutPanel tabla = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(8) };

        public frmClienteInfo(int iCodCliente)
        {
            _iCodCliente = iCodCliente;
            Titulo = "Cliente " + iCodCliente;
            Width = 560;
            Height = 480;
            StartPosition = FormStartPosition.CenterParent;
            // The first column is fixed at 140 pixels for the labels, and the second takes the
            // rest of the width.
            tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140));
            tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            gradientPanel1.Controls.Add(tabla);
            Load += frmClienteInfo_Load;
        }

        /// <summary>
        /// Adds one row, because the two-column table places controls in the order they are added:
        /// the label lands in the first column and the text box in the second. Convert.ToString
        /// turns a null field into an empty box and turns numbers such as credit or balance into
        /// their text.
        /// </summary>
        private void Dato(string rotulo, object valor)
        {
            tabla.Controls.Add(new Label { Text = rotulo, AutoSize = true, Anchor = AnchorStyles.Left });
            tabla.Controls.Add(new TextBox { Text = Convert.ToString(valor), ReadOnly = true, Dock = DockStyle.Fill });
        }

        private void frmClienteInfo_Load(object sender, EventArgs e)
        {
            ErpCliente c = new ErpCliente();
            // The code column is compared as text, so the int is passed in its string form; 1234
            // becomes "1234".
            c.Query.Where(c.Query.ClienteCodigo == _iCodCliente.ToString());
            // When no row matches the code, the form stops here and adds no fields.
            if (!c.Query.Load())
            {
                mbox.msgbox("El cliente no existe", false);
                Close();
                return;
            }
            Titulo = "Cliente " + c.ClienteCodigo + " - " + c.ClienteNombre;
            Dato("Nombre", c.ClienteNombre);
            Dato("Razón social", c.ClienteRazonSocial);
            Dato("NIF", c.ClienteIdentificacionFiscal);
            Dato("Dirección", c.ClienteCalleFact);
            Dato("Localidad", c.ClienteLocalidadFact);
            Dato("Provincia", c.ClienteProvinciaFact);
            Dato("Código postal", c.ClienteCodPostalFact);
            Dato("Teléfono", c.ClienteTelefono1);
            Dato("Móvil", c.ClienteMovil);
            Dato("E-mail", c.ClienteEmail);
            Dato("Persona de contacto", c.ClientePersoContacto);
            Dato("Crédito", c.ClienteCredito);
            Dato("Saldo", c.ClienteSaldo);
            Dato("Observaciones", c.ClienteObservacion);
        }
    }
}
