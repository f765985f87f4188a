/*
 * Lists the given customer codes, each with ClienteCN's text for it, all checked. Aceptar returns
 * the codes still checked, in the order they were given.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaNegocio;

namespace galriVik.AlbaranCliente
{
    /// <summary>
    /// The customers whose delivery notes are about to be invoiced, all ticked: the user unticks
    /// those to leave out. clientesSel holds the codes still ticked after Aceptar (null when
    /// cancelled or none is left).
    /// </summary>
    public class frmClientesAlbaran : ControlFormulario.FormBase
    {
        public string[] clientesSel = null;
        private string[] _clientes;
        private CheckedListBox lstClientes;

        public frmClientesAlbaran(string[] clientes)
        {
            // A null array becomes an empty one, so Aceptar then sets clientesSel to null.
            _clientes = clientes ?? new string[0];
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lstClientes = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, Name = "lstClientes" };
            Panel botones = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            Button btnAceptar = new Button { Text = "Aceptar", Top = 8, Left = 8, Width = 80, Name = "btnAceptar" };
            Button btnCancelar = new Button { Text = "Cancelar", Top = 8, Left = 96, Width = 80, DialogResult = DialogResult.Cancel, Name = "btnCancelar" };
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            botones.Controls.AddRange(new Control[] { btnAceptar, btnCancelar });
            Controls.Add(lstClientes);
            Controls.Add(botones);
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(420, 380);
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmClientesAlbaran";
            Text = "Clientes a facturar";
            foreach (string c in _clientes)
                lstClientes.Items.Add(c + " - " + ClienteCN.ClienteToString(c), true);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            List<string> sel = new List<string>();
            // Item i was added from _clientes[i], so the index maps back to the code. CheckOnClick
            // lets a single click toggle an item.
            for (int i = 0; i < lstClientes.Items.Count; i++)
                if (lstClientes.GetItemChecked(i))
                    sel.Add(_clientes[i]);
            clientesSel = sel.Count > 0 ? sel.ToArray() : null;
            DialogResult = DialogResult.OK;
        }
    }
}
