/*
 * Lets the user attach a customer's collections on account to one document. On load, the grid
 * lists those collections and a label shows the document and how much is outstanding. Asignar sums
 * the selected rows and refuses the whole selection if the sum exceeds the outstanding amount.
 * Otherwise it reloads each selected movement by id, stamps it with the document's type and key,
 * saves it, and only then calls Cobrar with the total. The abstract members describe the document;
 * FrmAsignacionAcuentaFactura fills them from an ErpFacturasEmitidas loaded by id in its
 * constructor.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;

namespace galriVik.Facturas
{
    /// <summary>
    /// Asignación de los cobros a cuenta del cliente a un documento (albarán o factura), abierta al cobrarlo
    /// cuyo cliente tiene cobros a cuenta: lista esos cobros (los de CustomObtenerCobrosACuenta) y
    /// los seleccionados pasan a ser cobros del documento (su número y tipo) y se apuntan en él,
    /// sin pasar de lo que le queda por cobrar.
    /// </summary>
    public abstract class FrmAsignacionAcuentaDocumento : ControlFormulario.FormBase
    {
        /// <summary>
        /// Replaced rather than cleared on every reload, so the grid is rebound to a fresh
        /// collection; bAsignar_Click reads its Count after reloading to decide whether to close.
        /// </summary>
        private ErpMovimientoCajaCollection cobros = new ErpMovimientoCajaCollection();

        private ToolStrip barra;
        private ToolStripButton bAsignar;
        private ToolStripButton bSalir;
        private Label lblPendiente;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        /// <summary>aDocumento: "al albarán", "a la factura"; delDocumento: "del albarán", "de la factura".</summary>
        protected FrmAsignacionAcuentaDocumento(string aDocumento, string delDocumento)
        {
            this.delDocumento = delDocumento;
            InitializeComponent(aDocumento);
            // Loading waits for Load because the abstract members read state that a subclass sets
            // in its own constructor body, which runs after this base constructor; calling recarga
            // here would see an invoice not yet loaded.
            this.Load += delegate { recarga(); };
        }

        private readonly string delDocumento;

        /// <summary>Lo que le queda por cobrar al documento.</summary>
        protected abstract decimal Pendiente();
        /// <summary>El cliente del documento.</summary>
        protected abstract string CodCliente { get; }
        /// <summary>"Albarán" o "Factura", para la etiqueta.</summary>
        protected abstract string Clase { get; }
        /// <summary>Serie\número\ejercicio del documento, como lo guardan los cobros.</summary>
        protected abstract string Documento { get; }
        /// <summary>
        /// Stored as an int in MovCajaTipoDoc of every assigned movement, alongside Documento in
        /// MovCajaDoc.
        /// </summary>
        protected abstract TiendaComun.Enumerados.TipoDocMovimientoCaja TipoDoc { get; }
        /// <summary>Apunta en el documento los cobros asignados, por su importe.</summary>
        protected abstract void Cobrar(decimal cantidad);

        /// <summary>
        /// Builds the toolbar, the bottom label and a read-only, multi-select grid of four columns
        /// bound by field name. The grid is added to gradientPanel1 before the label and bar so
        /// that, with WinForms docking, its Fill takes only the space the Top and Bottom controls
        /// leave.
        /// </summary>
        private void InitializeComponent(string aDocumento)
        {
            this.barra = new ToolStrip();
            this.bAsignar = new ToolStripButton("Asignar " + aDocumento);
            this.bSalir = new ToolStripButton("Salir");
            this.lblPendiente = new Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barra.Items.AddRange(new ToolStripItem[] { this.bAsignar, this.bSalir });
            this.bAsignar.Click += new EventHandler(this.bAsignar_Click);
            this.bSalir.Click += delegate { this.Close(); };
            this.lblPendiente.Dock = DockStyle.Bottom;
            this.lblPendiente.Height = 24;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("MovCajaFecha", "Fecha", 0), Columna("MovCajaCantidad", "Importe", 1),
                Columna("MovCajaObservacion", "Observaciones", 2), Columna("MovCajaClaveCobro", "Clave", 3) });
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.lblPendiente);
            this.gradientPanel1.Controls.Add(this.barra);
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Name = GetType().Name;
            this.Titulo = "Asignar cobros a cuenta " + aDocumento;
        }

        /// <summary>
        /// Creates a visible column at the given position, named "col" plus the field, e.g.
        /// colMovCajaFecha.
        /// </summary>
        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        /// <summary>
        /// Fetches the customer's collections on account afresh, rebinds the grid and rewrites the
        /// label with Pendiente formatted to two decimals.
        /// </summary>
        private void recarga()
        {
            cobros = new ErpMovimientoCajaCollection();
            cobros.CustomObtenerCobrosACuenta(CodCliente);
            gridControl1.DataSource = cobros;
            lblPendiente.Text = Clase + " " + Documento + "   Pendiente de cobro: " + Pendiente().ToString("N2");
        }

        private void bAsignar_Click(object sender, EventArgs e)
        {
            // Indices of the selected rows; MultiSelect lets several be assigned in one go.
            int[] filas = gridView1.GetSelectedRows();
            if (filas.Length == 0)
            {
                mbox.msgbox("No hay Cobros Seleccionados", false);
                return;
            }
            // Missing amounts count as zero. Example: rows of 30 and 20 sum to 50; with 40
            // outstanding the whole selection is refused and nothing is saved, while with 50
            // outstanding it passes.
            decimal cantidad = 0;
            foreach (int f in filas)
                cantidad += ((ErpMovimientoCaja)gridView1.GetRow(f)).MovCajaCantidad.GetValueOrDefault();
            // Equality passes, so a selection may settle the document exactly.
            if (cantidad > Pendiente())
            {
                mbox.msgbox("Los cobros seleccionados suman " + cantidad.ToString("N2") + ", más de lo pendiente " + delDocumento + " (" + Pendiente().ToString("N2") + ")", false);
                return;
            }
            // Read once so every movement in this batch gets the same key.
            string doc = Documento;
            foreach (int f in filas)
            {
                ErpMovimientoCaja tabla = new ErpMovimientoCaja();
                // Reloads the movement from the database by MovCajaId and saves that copy, not the
                // grid's row object, changing only the document type and key.
                tabla.LoadByPrimaryKey(((ErpMovimientoCaja)gridView1.GetRow(f)).MovCajaId.GetValueOrDefault());
                tabla.MovCajaTipoDoc = (int)TipoDoc;
                tabla.MovCajaDoc = doc;
                tabla.Save();
            }
            // Reached only after the loop has saved every movement; it adds the summed amount to
            // the document in one call.
            Cobrar(cantidad);
            recarga();
            // Closes when nothing is left to assign or the document is fully collected; otherwise
            // the form stays open on the reloaded list.
            if (cobros.Count == 0 || Pendiente() == 0) this.Close();
        }
    }

    /// <summary>Los cobros a cuenta asignados suman en lo cobrado de la factura.</summary>
    public class FrmAsignacionAcuentaFactura : FrmAsignacionAcuentaDocumento
    {
        /// <summary>
        /// Created before the base constructor runs but loaded only in this constructor's body.
        /// </summary>
        private ErpFacturasEmitidas factura = new ErpFacturasEmitidas();

        public FrmAsignacionAcuentaFactura(int id_fac) : base("a la factura", "de la factura")
        {
            factura.LoadByPrimaryKey(id_fac);
        }

        /// <summary>
        /// Total to collect minus amount collected, with nulls as zero; e.g. 121 − 71 = 50.
        /// </summary>
        protected override decimal Pendiente() { return factura.TotalCobrar.GetValueOrDefault() - factura.Cobrado.GetValueOrDefault(); }
        protected override string CodCliente { get { return factura.CodCliente.GetValueOrDefault().ToString(); } }
        protected override string Clase { get { return "Factura"; } }
        /// <summary>
        /// Series, number and year joined by backslashes; a null number or year becomes 0.
        /// </summary>
        protected override string Documento { get { return factura.SerieFactura + "\\" + factura.NumeroFactura.GetValueOrDefault() + "\\" + factura.EjercicioFactura.GetValueOrDefault(); } }
        protected override TiendaComun.Enumerados.TipoDocMovimientoCaja TipoDoc { get { return TiendaComun.Enumerados.TipoDocMovimientoCaja.Factura; } }

        /// <summary>
        /// Adds the assigned total to Cobrado and saves the invoice, which lowers Pendiente for the
        /// checks that follow.
        /// </summary>
        protected override void Cobrar(decimal cantidad)
        {
            factura.Cobrado = factura.Cobrado.GetValueOrDefault() + cantidad;
            factura.Save();
        }
    }
}
