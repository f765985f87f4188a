/*
 * Shows one customer for editing on the touch till. The constructor loads the customer by id and
 * fills the boxes that InitializeComponent creates one row at a time through Campo. Guardar copies
 * the boxes back onto the same entity, stamps the modification time, saves and returns OK. Salir
 * is the form's cancel button, so it closes with Cancel and saves nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;

namespace galriVik.TPV
{
    /// <summary>
    /// The touch till's customer card (frmGenTicketTactil2's btnvercliente): the customer of the
    /// given id with its name, tax id, invoicing address and contact, in large boxes; Guardar
    /// stores the changes, after which the till reloads the customer's data onto the ticket.
    /// </summary>
    public partial class FrmCreaClienteTactil : FormBase
    {
        /// <summary>
        /// The customer loaded in the constructor and saved by bGuardar_Click.
        /// </summary>
        private ErpCliente cliente = new ErpCliente();

        private TableLayoutPanel panelDatos;
        private TextBox clienteCodigoTextBox;
        private TextBox clienteRazonSocialTextBox;
        private TextBox clienteNombreTextBox;
        private TextBox clienteIdentificacionFiscalTextBox;
        private TextBox clienteCalleFactTextBox;
        private TextBox clienteCodPostalFactTextBox;
        private TextBox clienteLocalidadFactTextBox;
        private TextBox clienteMovilTextBox;
        private TextBox clienteEmailTextBox;
        private Panel panelBotones;
        private Button bGuardar;
        private Button bSalir;

        public FrmCreaClienteTactil(int idCliente)
        {
            InitializeComponent();
            // When no customer has this id, the boxes stay empty.
            if (cliente.LoadByPrimaryKey(idCliente))
            {
                clienteCodigoTextBox.Text = cliente.ClienteCodigo;
                clienteRazonSocialTextBox.Text = cliente.ClienteRazonSocial;
                clienteNombreTextBox.Text = cliente.ClienteNombre;
                clienteIdentificacionFiscalTextBox.Text = cliente.ClienteIdentificacionFiscal;
                clienteCalleFactTextBox.Text = cliente.ClienteCalleFact;
                clienteCodPostalFactTextBox.Text = cliente.ClienteCodPostalFact;
                clienteLocalidadFactTextBox.Text = cliente.ClienteLocalidadFact;
                clienteMovilTextBox.Text = cliente.ClienteMovil;
                clienteEmailTextBox.Text = cliente.ClienteEmail;
            }
        }

        /// <summary>
        /// Adds a right-aligned label and a filling text box to the two-column panelDatos, so each
        /// call fills one table row with the label on the left. The call order in
        /// InitializeComponent is therefore the on-screen order, and panelDatos must exist before
        /// the first call.
        /// </summary>
        private TextBox Campo(string etiqueta)
        {
            TextBox t = new TextBox();
            t.Dock = DockStyle.Fill;
            Label l = new Label();
            l.Text = etiqueta;
            l.Dock = DockStyle.Fill;
            l.TextAlign = ContentAlignment.MiddleRight;
            panelDatos.Controls.Add(l);
            panelDatos.Controls.Add(t);
            return t;
        }

        private void InitializeComponent()
        {
            this.panelDatos = new TableLayoutPanel();
            this.panelDatos.Dock = DockStyle.Fill;
            this.panelDatos.ColumnCount = 2;
            this.panelDatos.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
            this.panelDatos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.panelDatos.Font = new Font("Tahoma", 16F);
            this.clienteCodigoTextBox = Campo("Código");
            this.clienteCodigoTextBox.ReadOnly = true;
            this.clienteRazonSocialTextBox = Campo("Razón social");
            this.clienteNombreTextBox = Campo("Nombre");
            this.clienteIdentificacionFiscalTextBox = Campo("NIF");
            this.clienteCalleFactTextBox = Campo("Dirección");
            this.clienteCodPostalFactTextBox = Campo("Código postal");
            this.clienteLocalidadFactTextBox = Campo("Localidad");
            this.clienteMovilTextBox = Campo("Móvil");
            this.clienteEmailTextBox = Campo("Email");
            this.bGuardar = new Button();
            this.bGuardar.Text = "Guardar";
            this.bGuardar.Dock = DockStyle.Right;
            this.bGuardar.Width = 160;
            this.bGuardar.Click += new EventHandler(this.bGuardar_Click);
            this.bSalir = new Button();
            this.bSalir.Text = "Salir";
            this.bSalir.Dock = DockStyle.Right;
            this.bSalir.Width = 160;
            this.bSalir.DialogResult = DialogResult.Cancel;
            this.panelBotones = new Panel();
            this.panelBotones.Dock = DockStyle.Bottom;
            this.panelBotones.Height = 64;
            this.panelBotones.Font = new Font("Tahoma", 14F);
            this.panelBotones.Controls.Add(this.bGuardar);
            this.panelBotones.Controls.Add(this.bSalir);
            this.gradientPanel1.Controls.Add(this.panelDatos);
            this.gradientPanel1.Controls.Add(this.panelBotones);
            this.CancelButton = this.bSalir;
            this.ClientSize = new Size(900, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "FrmCreaClienteTactil";
            this.Text = "Cliente";
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Every value is trimmed before saving. The code box is read-only and is never copied
            // back.
            cliente.ClienteRazonSocial = clienteRazonSocialTextBox.Text.Trim();
            cliente.ClienteNombre = clienteNombreTextBox.Text.Trim();
            cliente.ClienteIdentificacionFiscal = clienteIdentificacionFiscalTextBox.Text.Trim();
            cliente.ClienteCalleFact = clienteCalleFactTextBox.Text.Trim();
            cliente.ClienteCodPostalFact = clienteCodPostalFactTextBox.Text.Trim();
            cliente.ClienteLocalidadFact = clienteLocalidadFactTextBox.Text.Trim();
            cliente.ClienteMovil = clienteMovilTextBox.Text.Trim();
            cliente.ClienteEmail = clienteEmailTextBox.Text.Trim();
            cliente.ClienteFechaMod = DateTime.Now;
            cliente.Save();
            // OK is set only after Save returns.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
