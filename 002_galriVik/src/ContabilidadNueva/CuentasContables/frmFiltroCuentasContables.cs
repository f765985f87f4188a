/*
 * Loads the current company's chart of accounts from the accounting web service when the form
 * loads, shows it in a read-only grid with an auto-filter row, and returns the chosen account in
 * seleccion. Cargar fills the collection and binds it. A double click or Enter calls Elegir, which
 * takes the focused row and closes the form. Escape closes the form and leaves seleccion
 * unchanged.
 */
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.ContabilidadNueva.CuentasContables
{
    /// <summary>
    /// Buscador de cuentas contables: el plan contable de la empresa actual, pedido al servicio de
    /// contabilidad (api/accounting-plan/find-all/ como las demás ventanas de la contabilidad),
    /// con el filtro de fila de la rejilla. Un doble clic (o Intro) deja la cuenta en seleccion y
    /// cierra; si se cierra sin elegir, seleccion queda a null.
    /// </summary>
    public class frmFiltroCuentasContables : ControlFormulario.FormBase
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private readonly ContCuentaContableCollection cuentas = new ContCuentaContableCollection();
        public ContCuentaContable seleccion = null;

        public frmFiltroCuentasContables()
        {
            InitializeComponent();
            this.Load += delegate { Cargar(); };
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Numero", Caption = "Cuenta", Name = "colNumero", Visible = true, VisibleIndex = 0 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Nombre", Caption = "Nombre", Name = "colNombre", Visible = true, VisibleIndex = 1 } });
            this.gridControl1.DoubleClick += delegate { Elegir(); };
            this.gridControl1.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) Elegir();
                else if (e.KeyCode == Keys.Escape) this.Close();
            };
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Name = "frmFiltroCuentasContables";
            this.Titulo = "Buscar Cuenta Contable";
        }

        private void Cargar()
        {
            // The URL is the service base, then the find-all path, then the current company number
            // as text.
            WebRequest request = WebRequest.Create(Funciones_Contabilidad.URL + Funciones_Contabilidad.accounting_plan_find_all + Funciones_Contabilidad.empresaActual.ToString());
            request.Method = "get";
            request.ContentType = "application/json";
            request.Headers["Authorization"] = "Bearer " + Funciones_Contabilidad.API_TOKEN;
            int code = 0;
            string response = "";
            Funciones_Contabilidad.peticionAPI(out code, out response, request);
            // Any status other than 200 skips loading, but the grid is still bound below, so it
            // shows no accounts from the plan.
            if (code == 200)
            {
                DataSet ds = Funciones_Contabilidad.convertiraDataset(response);
                this.cuentas.cargarObjetos(ds);
            }
            this.gridControl1.DataSource = this.cuentas;
        }

        private void Elegir()
        {
            // When the focused row is not an account, seleccion becomes null and the form stays
            // open.
            seleccion = this.gridView1.GetFocusedRow() as ContCuentaContable;
            if (seleccion != null) this.Close();
        }
    }
}
