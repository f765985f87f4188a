/*
 * A search dialog over potential CRM clients. Enter in the text box reloads the grid with the
 * clients whose name, surnames, DNI, phone or email contain the text. Enter or a double click in
 * the grid stores the focused client's id and closes with OK. The first load runs on Load with the
 * box's current text, so an empty box matches any client that has one of those fields filled.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.CRM
{
    /// <summary>
    /// Búsqueda rápida de clientes potenciales del CRM (Funciones_Estandar.Selecciona_cliente_poteciales):
    /// el texto buscado filtra por nombre, apellidos, DNI, teléfono o email. Doble clic o Intro devuelve
    /// el id del cliente potencial en _sSeleccion; Escape cierra sin elegir.
    /// </summary>
    public class frmListadoClientesRapidaCRM : ControlFormulario.FormBase
    {
        private TextBox txtBuscar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        /// <summary>Id del cliente potencial elegido; null si se cierra sin elegir.</summary>
        public string _sSeleccion;

        public frmListadoClientesRapidaCRM()
        {
            InitializeComponent();
            this.Load += delegate { CargarClientes(); };
        }

        private void InitializeComponent()
        {
            this.txtBuscar = new TextBox();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtBuscar.Dock = DockStyle.Top;
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) CargarClientes();
                else if (e.KeyCode == Keys.Escape) this.Close();
            };
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("Id", "Código", 0), Columna("Nombre", "Nombre", 1), Columna("Apellidos", "Apellidos", 2),
                Columna("Dni", "DNI", 3), Columna("Telefono", "Teléfono", 4), Columna("Email", "Email", 5) });
            this.gridControl1.DoubleClick += delegate { Seleccionar(); };
            this.gridControl1.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) Seleccionar();
                else if (e.KeyCode == Keys.Escape) this.Close();
            };
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.txtBuscar);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "frmListadoClientesRapidaCRM";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Titulo = "Búsqueda Rápida de Clientes Potenciales";
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        /// <summary>Carga los clientes potenciales que contienen el texto buscado.</summary>
        public void CargarClientes()
        {
            CrmClienteCollection col = new CrmClienteCollection();
            CrmClienteQuery q = (CrmClienteQuery)col.Query;
            // The text is wrapped in %, so it matches anywhere in the field; any % or _ the user
            // types also acts as a SQL LIKE wildcard.
            string patron = "%" + txtBuscar.Text.Trim() + "%";
            q.Where(q.Or(q.Nombre.Like(patron), q.Apellidos.Like(patron), q.Dni.Like(patron),
                q.Telefono.Like(patron), q.Email.Like(patron)));
            q.OrderBy(q.Nombre.Ascending);
            ((esDynamicQuery)q).Load();
            this.gridControl1.DataSource = col;
        }

        private void Seleccionar()
        {
            CrmCliente cliente = this.gridView1.GetFocusedRow() as CrmCliente;
            if (cliente == null) return;
            // A null Id becomes "0". Setting DialogResult closes the form when it was opened with
            // ShowDialog.
            _sSeleccion = cliente.Id.GetValueOrDefault().ToString();
            this.DialogResult = DialogResult.OK;
        }
    }
}
