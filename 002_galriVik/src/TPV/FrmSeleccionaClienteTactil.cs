/*
 * Loads the customers matching the search text into a grid when it opens, and again on Enter or
 * Buscar. On Aceptar or a double-click it sets seleccionado to the hidden id of the current row
 * and closes with OK. Cancelar leaves seleccionado at -1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;

namespace galriVik.TPV
{
    /// <summary>
    /// The touch till's customer picker (frmGenTicketTactil2's bCliente): the customers, narrowed
    /// by the code, name or tax id typed, in rows large enough for a finger; seleccionado holds the
    /// chosen customer's id when it closes with OK.
    /// </summary>
    public partial class FrmSeleccionaClienteTactil : FormBase
    {
        public int seleccionado = -1;

        private TextBox tBuscar;
        private Button bBuscar;
        private DataGridView dgClientes;
        private Button bAceptar;
        private Button bCancelar;
        private Panel panelBotones;

        public FrmSeleccionaClienteTactil()
        {
            InitializeComponent();
            Carga();
        }

        private void InitializeComponent()
        {
            this.tBuscar = new TextBox();
            this.bBuscar = new Button();
            this.dgClientes = new DataGridView();
            this.bAceptar = new Button();
            this.bCancelar = new Button();
            this.panelBotones = new Panel();
            this.tBuscar.Font = new Font("Tahoma", 16F);
            this.tBuscar.Dock = DockStyle.Top;
            this.tBuscar.KeyUp += new KeyEventHandler(this.tBuscar_KeyUp);
            this.bBuscar.Text = "Buscar";
            this.bBuscar.Dock = DockStyle.Left;
            this.bBuscar.Width = 160;
            this.bBuscar.Click += new EventHandler(this.bBuscar_Click);
            this.dgClientes.Dock = DockStyle.Fill;
            this.dgClientes.ReadOnly = true;
            this.dgClientes.AllowUserToAddRows = false;
            this.dgClientes.AllowUserToDeleteRows = false;
            this.dgClientes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgClientes.MultiSelect = false;
            this.dgClientes.RowHeadersVisible = false;
            this.dgClientes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgClientes.Font = new Font("Tahoma", 14F);
            this.dgClientes.RowTemplate.Height = 44;
            this.dgClientes.Columns.Add("ClienteId", "Id");
            this.dgClientes.Columns.Add("ClienteCodigo", "Código");
            this.dgClientes.Columns.Add("ClienteRazonSocial", "Razón social");
            this.dgClientes.Columns.Add("ClienteIdentificacionFiscal", "NIF");
            this.dgClientes.Columns[0].Visible = false;
            this.dgClientes.CellDoubleClick += new DataGridViewCellEventHandler(this.dgClientes_CellDoubleClick);
            this.bAceptar.Text = "Aceptar";
            this.bAceptar.Dock = DockStyle.Right;
            this.bAceptar.Width = 160;
            this.bAceptar.Click += new EventHandler(this.bAceptar_Click);
            this.bCancelar.Text = "Cancelar";
            this.bCancelar.Dock = DockStyle.Right;
            this.bCancelar.Width = 160;
            this.bCancelar.DialogResult = DialogResult.Cancel;
            this.panelBotones.Dock = DockStyle.Bottom;
            this.panelBotones.Height = 64;
            this.panelBotones.Font = new Font("Tahoma", 14F);
            this.panelBotones.Controls.Add(this.bBuscar);
            this.panelBotones.Controls.Add(this.bAceptar);
            this.panelBotones.Controls.Add(this.bCancelar);
            this.gradientPanel1.Controls.Add(this.dgClientes);
            this.gradientPanel1.Controls.Add(this.tBuscar);
            this.gradientPanel1.Controls.Add(this.panelBotones);
            this.CancelButton = this.bCancelar;
            this.ClientSize = new Size(900, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "FrmSeleccionaClienteTactil";
            this.Text = "Seleccionar cliente";
        }

        private void Carga()
        {
            ErpClienteCollection clientes = new ErpClienteCollection();
            string texto = tBuscar.Text.Trim();
            // A blank search loads every customer. Otherwise a row matches when the text appears
            // anywhere in its code, company name, name or tax id, so "12" finds a code "A120" as
            // well as a tax id containing 12. The name field is searched even though it has no
            // column.
            if (texto != "")
                clientes.Query.Where(clientes.Query.ClienteCodigo.Like("%" + texto + "%")
                                     | clientes.Query.ClienteRazonSocial.Like("%" + texto + "%")
                                     | clientes.Query.ClienteNombre.Like("%" + texto + "%")
                                     | clientes.Query.ClienteIdentificacionFiscal.Like("%" + texto + "%"));
            clientes.Query.OrderBy(clientes.Query.ClienteRazonSocial.Ascending);
            clientes.Query.Load();
            // The grid is cleared only after the new query has loaded, so each search replaces the
            // whole list, ordered by company name.
            dgClientes.Rows.Clear();
            foreach (ErpCliente c in clientes)
                dgClientes.Rows.Add(c.ClienteId, c.ClienteCodigo, c.ClienteRazonSocial, c.ClienteIdentificacionFiscal);
        }

        private void Acepta()
        {
            // With no current row, as in an empty list, Aceptar does nothing and the window stays
            // open.
            if (dgClientes.CurrentRow == null) return;
            seleccionado = Convert.ToInt32(dgClientes.CurrentRow.Cells[0].Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void tBuscar_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Carga();
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            Carga();
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            Acepta();
        }

        private void dgClientes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row (index -1) is ignored.
            if (e.RowIndex >= 0) Acepta();
        }
    }
}
