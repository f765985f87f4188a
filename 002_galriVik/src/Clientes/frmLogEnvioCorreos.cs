/*
 * Shows one customer's send log rows, read-only, in a DevExpress grid. The constructor keeps the
 * customer id and builds seven columns, and the Load event runs Cargar. Cargar queries the log for
 * that id, newest first, and binds the collection to the grid. Pressing Escape on the grid closes
 * the form.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Clientes
{
    /// <summary>
    /// Registro de correos enviados a un cliente (ERP_CLIENTES_LOG_ENVIOS), abierto desde su ficha:
    /// fecha, dirección, asunto, si se envió y el error, del más reciente al más antiguo.
    /// </summary>
    public class frmLogEnvioCorreos : ControlFormulario.FormBase
    {
        private readonly int idCliente;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public frmLogEnvioCorreos(int id_cliente)
        {
            idCliente = id_cliente;
            InitializeComponent();
            // The query waits for Load, so it runs only after idCliente is set and the grid
            // exists.
            this.Load += delegate { Cargar(); };
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("FechaEnvio", "Fecha", 0), Columna("DireccionEnvio", "Dirección", 1), Columna("Cc", "CC", 2),
                Columna("Asunto", "Asunto", 3), Columna("Adjuntos", "Adjuntos", 4), Columna("Enviado", "Enviado", 5), Columna("Error", "Error", 6) });
            this.gridControl1.KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) this.Close(); };
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.ClientSize = new System.Drawing.Size(900, 450);
            this.Name = "frmLogEnvioCorreos";
            this.Titulo = "Correos Enviados al Cliente";
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            // The column name is col plus the field, so FechaEnvio gives colFechaEnvio.
            // VisibleIndex fixes each column's place, from 0 to 6.
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        private void Cargar()
        {
            ErpClientesLogEnviosCollection log = new ErpClientesLogEnviosCollection();
            log.Query.Where(log.Query.IdCliente == idCliente);
            log.Query.OrderBy(log.Query.FechaEnvio.Descending);
            log.Query.Load();
            gridControl1.DataSource = log;
        }
    }
}
