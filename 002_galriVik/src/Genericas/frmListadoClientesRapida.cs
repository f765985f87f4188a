using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.Clientes
{
    /// <summary>
    /// Selector rapido de clientes (Funciones_Estandar.Selecciona_cliente / Selecciona_cliente_partes):
    /// escribe en el filtro (codigo, nombre, razon social o NIF) y Intro o doble clic elige la fila.
    /// Con grupo distinto de "-1" solo lista los clientes de ese grupo (cliente_grupo_fk).
    /// Deja el codigo en _sSeleccion y en selec_multiples el codigo y el grupo del cliente elegido.
    /// </summary>
    public class frmListadoClientesRapida : ControlFormulario.FormBase
    {
        public string _sSeleccion;
        public string grupo = "-1";
        public List<string> selec_multiples = new List<string>();
        protected TextBox tFiltro;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public frmListadoClientesRapida()
        {
            this.tFiltro = new TextBox();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tFiltro.Dock = DockStyle.Top;
            this.tFiltro.Name = "tFiltro";
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.Columnas();
            this.gridControl1.DoubleClick += delegate { Seleccionar(); };
            this.gridControl1.KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) Seleccionar(); };
            this.tFiltro.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) Cargar();
                else if (e.KeyCode == Keys.Down) this.gridControl1.Focus();
            };
            this.KeyPreview = true;
            this.KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) this.Close(); };
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.tFiltro);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Titulo = "Selección de Clientes";
            this.Load += delegate { Cargar(); this.tFiltro.Focus(); };
        }

        protected static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        protected virtual void Columnas()
        {
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("ClienteCodigo", "Código", 0), Columna("ClienteNombre", "Nombre", 1),
                Columna("ClienteRazonSocial", "Razón social", 2), Columna("ClienteIdentificacionFiscal", "NIF", 3),
                Columna("ClienteGrupoFk", "Grupo", 4) });
        }

        protected virtual void Cargar()
        {
            ErpClienteCollection col = new ErpClienteCollection();
            ErpClienteQuery q = (ErpClienteQuery)col.Query;
            string patron = "%" + tFiltro.Text.Trim() + "%";
            if (grupo != "-1")
                q.Where(q.ClienteGrupoFk.Equal(grupo));
            if (tFiltro.Text.Trim() != "")
                q.Where(q.Or(q.ClienteCodigo.Like(patron), q.ClienteNombre.Like(patron),
                    q.ClienteRazonSocial.Like(patron), q.ClienteIdentificacionFiscal.Like(patron)));
            q.OrderBy(q.ClienteNombre.Ascending);
            ((esDynamicQuery)q).Load();
            this.gridControl1.DataSource = col;
        }

        protected virtual void Seleccionar()
        {
            ErpCliente cliente = this.gridView1.GetFocusedRow() as ErpCliente;
            if (cliente == null) return;
            _sSeleccion = cliente.ClienteCodigo;
            selec_multiples = new List<string> { cliente.ClienteCodigo, cliente.ClienteGrupoFk ?? "" };
            this.DialogResult = DialogResult.OK;
        }
    }
}

namespace galriVik.CRM
{
    /// <summary>
    /// El mismo selector para los clientes potenciales del CRM (CRM_CLIENTE): filtra por nombre,
    /// apellidos o numero de tarjeta y deja en _sSeleccion su id, el codigo que usa el CRM.
    /// </summary>
    public class frmListadoClientesRapidaCRM : galriVik.Clientes.frmListadoClientesRapida
    {
        protected override void Columnas()
        {
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("Id", "Cód.", 0), Columna("Nombre", "Nombre", 1),
                Columna("Apellidos", "Apellidos", 2), Columna("TarjetaNum", "Tarjeta", 3) });
        }

        protected override void Cargar()
        {
            CrmClienteCollection col = new CrmClienteCollection();
            string patron = "%" + tFiltro.Text.Trim() + "%";
            if (tFiltro.Text.Trim() != "")
                col.Query.Where(col.Query.Or(col.Query.Nombre.Like(patron), col.Query.Apellidos.Like(patron), col.Query.TarjetaNum.Like(patron)));
            col.Query.OrderBy(col.Query.Nombre.Ascending);
            col.Query.Load();
            this.gridControl1.DataSource = col;
        }

        protected override void Seleccionar()
        {
            CrmCliente cliente = this.gridView1.GetFocusedRow() as CrmCliente;
            if (cliente == null) return;
            _sSeleccion = cliente.Id.GetValueOrDefault().ToString();
            selec_multiples = new List<string> { _sSeleccion, "" };
            this.DialogResult = DialogResult.OK;
        }
    }
}
