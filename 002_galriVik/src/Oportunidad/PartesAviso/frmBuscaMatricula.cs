/*
 * Pressing Enter in the text box runs Busca. Busca loads the delegations whose plate contains the
 * typed text and binds them to the DevExpress grid. Double-clicking a row loads that delegation's
 * client and returns its code and the delegation number.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Oportunidad.PartesAviso
{
    /// <summary>
    /// Busca un vehículo por su matrícula entre las delegaciones de los clientes (ERP_DELEGACIONES)
    /// para el parte de aviso en modo taller: la delegación elegida devuelve su cliente
    /// (dev_cliente) y su código de delegación (dev_delega), y el formulario cierra con Yes.
    /// </summary>
    public class frmBuscaMatricula : ControlFormulario.FormBase
    {
        public string dev_cliente = "";
        public string dev_delega = "";

        private TextBox tMatricula;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Busca replaces this collection on every search, so the grid never mixes rows from two
        /// searches.
        /// </summary>
        private ErpDelegacionesCollection delegaciones = new ErpDelegacionesCollection();

        public frmBuscaMatricula()
        {
            InitializeComponent();
            this.Titulo = "Buscar matrícula";
        }

        private void InitializeComponent()
        {
            this.tMatricula = new TextBox { Dock = DockStyle.Top };
            this.tMatricula.KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) Busca(); };
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("Matricula", "Matrícula", 0), Columna("Nombre", "Nombre", 1),
                Columna("Delegacion", "Delegación", 2), Columna("ClienteFk", "Cliente", 3) });
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.tMatricula);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Name = "frmBuscaMatricula";
        }

        /// <summary>
        /// Each column binds by FieldName to a collection property. The index sets its position,
        /// counting from 0.
        /// </summary>
        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        private void Busca()
        {
            delegaciones = new ErpDelegacionesCollection();
            // The % on both sides matches the text anywhere in the plate. Empty text gives %%,
            // which matches every non-null plate.
            delegaciones.Query.Where(delegaciones.Query.Matricula.Like("%" + tMatricula.Text.Trim() + "%"));
            delegaciones.Query.Load();
            gridControl1.DataSource = delegaciones;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            ErpDelegaciones d = gridView1.GetFocusedRow() as ErpDelegaciones;
            if (d == null) return;
            ErpCliente cliente = new ErpCliente();
            // If the client cannot be loaded, the handler returns and the form stays open with
            // nothing filled in.
            if (!cliente.LoadByPrimaryKey(d.ClienteFk.GetValueOrDefault())) return;
            dev_cliente = cliente.ClienteCodigo;
            dev_delega = d.Delegacion.ToString();
            this.DialogResult = DialogResult.Yes;
        }
    }
}
