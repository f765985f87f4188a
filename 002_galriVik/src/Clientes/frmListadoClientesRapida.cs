using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.Clientes
{
    /// <summary>
    /// Búsqueda rápida de clientes (Funciones_Estandar.Selecciona_cliente / Selecciona_cliente_partes):
    /// el texto buscado filtra por código, nombre, razón social o NIF, y por grupo de clientes cuando
    /// grupo no es "-1". Doble clic o Intro devuelve el cliente en _sSeleccion y selec_multiples
    /// (código del cliente y código de grupo, vacío al elegir un cliente); Escape cierra sin elegir.
    /// </summary>
    public class frmListadoClientesRapida : ControlFormulario.FormBase
    {
        private TextBox txtBuscar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        /// <summary>Código del cliente elegido; null si se cierra sin elegir.</summary>
        public string _sSeleccion;
        /// <summary>Grupo de clientes al que se limita la búsqueda; "-1" sin límite.</summary>
        public string grupo = "-1";
        /// <summary>Código del cliente y código de grupo elegidos; null si se cierra sin elegir.</summary>
        public List<string> selec_multiples;

        public frmListadoClientesRapida()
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
                Columna("ClienteCodigo", "Código", 0), Columna("ClienteNombre", "Nombre", 1),
                Columna("ClienteRazonSocial", "Razón social", 2), Columna("ClienteIdentificacionFiscal", "NIF", 3),
                Columna("ClienteTelefono1", "Teléfono", 4), Columna("ClienteLocalidadFact", "Localidad", 5) });
            this.gridControl1.DoubleClick += delegate { Seleccionar(); };
            this.gridControl1.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) Seleccionar();
                else if (e.KeyCode == Keys.Escape) this.Close();
            };
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.txtBuscar);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "frmListadoClientesRapida";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Titulo = "Búsqueda Rápida de Clientes";
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        /// <summary>Carga los clientes que contienen el texto buscado, del grupo indicado si lo hay.</summary>
        public void CargarClientes()
        {
            ErpClienteCollection col = new ErpClienteCollection();
            ErpClienteQuery q = (ErpClienteQuery)col.Query;
            string patron = "%" + txtBuscar.Text.Trim() + "%";
            if (grupo != null && grupo != "-1")
                q.Where(q.ClienteGrupoFk == grupo);
            q.Where(q.Or(q.ClienteCodigo.Like(patron), q.ClienteNombre.Like(patron),
                q.ClienteRazonSocial.Like(patron), q.ClienteIdentificacionFiscal.Like(patron)));
            q.OrderBy(q.ClienteNombre.Ascending);
            ((esDynamicQuery)q).Load();
            this.gridControl1.DataSource = col;
        }

        private void Seleccionar()
        {
            ErpCliente cliente = this.gridView1.GetFocusedRow() as ErpCliente;
            if (cliente == null) return;
            _sSeleccion = cliente.ClienteCodigo;
            selec_multiples = new List<string> { cliente.ClienteCodigo, "" };
            this.DialogResult = DialogResult.OK;
        }
    }
}
