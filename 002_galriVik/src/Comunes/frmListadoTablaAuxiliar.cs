using System;
using System.Data;
using System.Windows.Forms;

namespace galriVik.Comunes
{
    /// <summary>
    /// What the Tablas Auxiliares lists of the main menu share (banks, VAT types, countries, street types,
    /// series, brands, product types, customer groups, payment terms): the table's rows by code and name,
    /// filtered by the text typed; Nuevo opens the table's own card in new mode, a double click or Editar
    /// opens it on the row, and the list reloads when the card closes.
    /// </summary>
    public abstract class frmListadoTablaAuxiliar : ControlFormulario.FormBase
    {
        private readonly DataGridView dgvLista = new DataGridView();
        private readonly ToolStripTextBox tFiltro = new ToolStripTextBox();
        private readonly string _sColCodigo;
        private readonly string _sColNombre;

        protected frmListadoTablaAuxiliar(string sTitulo, string sColCodigo, string sColNombre)
        {
            _sColCodigo = sColCodigo;
            _sColNombre = sColNombre;
            Titulo = sTitulo;
            Width = 700;
            Height = 500;
            ToolStrip barra = new ToolStrip { Dock = DockStyle.Top };
            ToolStripButton bNuevo = new ToolStripButton("Nuevo");
            ToolStripButton bEditar = new ToolStripButton("Editar");
            ToolStripButton bRefrescar = new ToolStripButton("Refrescar");
            ToolStripButton bSalir = new ToolStripButton("Salir");
            bNuevo.Click += delegate { Abrir(Nuevo()); };
            bEditar.Click += delegate { EditarActual(); };
            bRefrescar.Click += delegate { Recargar(); };
            bSalir.Click += delegate { Close(); };
            tFiltro.TextChanged += delegate { Filtrar(); };
            barra.Items.AddRange(new ToolStripItem[] { bNuevo, bEditar, bRefrescar, new ToolStripLabel("Buscar"), tFiltro, bSalir });
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.ReadOnly = true;
            dgvLista.AllowUserToAddRows = false;
            dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLista.MultiSelect = false;
            dgvLista.AutoGenerateColumns = false;
            dgvLista.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            if (sColCodigo != null)
                dgvLista.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = sColCodigo, HeaderText = "Código", FillWeight = 25 });
            dgvLista.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = sColNombre, HeaderText = "Nombre", FillWeight = 75 });
            dgvLista.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) EditarActual(); };
            gradientPanel1.Controls.Add(dgvLista);
            gradientPanel1.Controls.Add(barra);
            Load += delegate { Recargar(); };
        }

        /// <summary>The table's rows, as its CN class loads them all.</summary>
        protected abstract DataTable Cargar();
        /// <summary>The table's card, in new mode.</summary>
        protected abstract Form Nuevo();
        /// <summary>The table's card on that row.</summary>
        protected abstract Form Editar(DataRow fila);

        private void Recargar()
        {
            dgvLista.DataSource = Cargar().DefaultView;
            Filtrar();
        }

        private void Filtrar()
        {
            DataView vista = dgvLista.DataSource as DataView;
            if (vista == null) return;
            string texto = tFiltro.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            string filtro = texto == "" ? "" : "CONVERT([" + _sColNombre + "], 'System.String') LIKE '%" + texto + "%'";
            if (texto != "" && _sColCodigo != null)
                filtro += " OR CONVERT([" + _sColCodigo + "], 'System.String') LIKE '%" + texto + "%'";
            vista.RowFilter = filtro;
        }

        private void EditarActual()
        {
            DataRowView fila = dgvLista.CurrentRow == null ? null : dgvLista.CurrentRow.DataBoundItem as DataRowView;
            if (fila != null)
                Abrir(Editar(fila.Row));
        }

        private void Abrir(Form ficha)
        {
            if (ficha == null) return;
            ficha.ShowDialog(this);
            ficha.Dispose();
            Recargar();
        }
    }
}
