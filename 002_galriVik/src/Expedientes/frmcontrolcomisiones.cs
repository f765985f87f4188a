/*
 * Lists commission movements (TipoMov 0) of one platform within a date range, shows which are
 * already tied to a supplier invoice, and sends the selected unassigned rows to a new-invoice
 * dialog. Load fills the platform combo and its parallel id list and sets the dates to the current
 * month. The Filtrar button queries the collection that feeds the grid through bindingSource1.
 * After the invoice dialog closes, the filter runs again so the Pagado column is repainted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ControlFormulario;

namespace galriVik.Expedientes
{
    public partial class frmcontrolcomisiones : FormBase
    {
        /// <summary>
        /// Kept parallel to cmbplataforma.Items: combo index i maps to the id at index i. Both
        /// lists are cleared and filled together in carga_plataformas. A platform with a null Id is
        /// stored as 0.
        /// </summary>
        private  List<int> ids_plataformas = new List<int>();
        public frmcontrolcomisiones()
        {
            InitializeComponent();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            try { DateTime.Parse(edtfichaini.Text); }
            catch { MessageBox.Show("La fecha inicial intorducida es incorrecta"); }

            DateTime fechaInicial = DateTime.Parse(edtfichaini.Text);

            try { DateTime.Parse(edtfechafin.Text); }
            catch { MessageBox.Show("La fecha final intorducida es incorrecta"); }

            // The end date is moved to 23:59 of the chosen day so that movements timestamped
            // during that day are included, e.g. 31/05 00:00 becomes 31/05 23:59.
            DateTime Fechafin;
            DateTime fechafin = DateTime.Parse(edtfechafin.Text);
            fechafin = fechafin.AddHours(23);
            Fechafin = fechafin.AddMinutes(59);

            if (cmbplataforma.SelectedIndex == -1)
            {
                MessageBox.Show("Debe seleccionar una plataforma");
            }
            else
            {
                comisiones.QueryReset();
                // The platform id is looked up by combo position, so it relies on the order
                // carga_plataformas built.
                comisiones.Query.Where(comisiones.Query.Fecha >= fechaInicial & comisiones.Query.Fecha <= Fechafin & comisiones.Query.IdPlataforma == ids_plataformas[cmbplataforma.SelectedIndex] & comisiones.Query.TipoMov == 0);
                comisiones.Query.Load();
                // Passing false tells the binding source that only item values changed, not the
                // schema, so the grid re-reads the freshly loaded rows.
                bindingSource1.ResetBindings(false);
            }
        }

        private void carga_plataformas()
        {
            cmbplataforma.Items.Clear();
            ids_plataformas.Clear();
            BusinessObjects.ErpExpedientesPlataformasCollection plataformas_col = new BusinessObjects.ErpExpedientesPlataformasCollection();
            plataformas_col.LoadAll();

            foreach (BusinessObjects.ErpExpedientesPlataformas platafo in plataformas_col)
            {
                ids_plataformas.Add(platafo.Id.GetValueOrDefault());
                cmbplataforma.Items.Add(platafo.Nombre);
            }
        }

        private void frmcontrolcomisiones_Load(object sender, EventArgs e)
        {
            carga_plataformas();
            var hoy = DateTime.Now;
            // Defaults to the whole current month. In February 2024 this gives the 1st to the
            // 29th, because DaysInMonth accounts for leap years.
            edtfichaini.Value = new DateTime(hoy.Year, hoy.Month,1);
            edtfechafin.Value = new DateTime(hoy.Year, hoy.Month, DateTime.DaysInMonth(hoy.Year, hoy.Month));
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaGastos.SelectAll();
        }

        private void btnguarda_Click(object sender, EventArgs e)
        {
            if (VistaGastos.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ningún ingreso seleccionado");
            }
            else
            {
                int[] myselectedRows = VistaGastos.GetSelectedRows();
                List<int> lista_ids = new List<int>();

                for (int i = 0; i < myselectedRows.Length; i++)
                {
                    int idfacciones = -1;

                    // A null or non-integer cell falls into the empty catch and leaves -1, so the
                    // row counts as not invoiced.
                    try { idfacciones = (int)VistaGastos.GetRowCellValue(myselectedRows[i], this.colIdFacPro); }
                    catch { }

                    // A single already-invoiced row cancels the whole action before the dialog
                    // opens.
                    if (idfacciones > 0)
                    {
                        MessageBox.Show("Entre los registros seleccionados hay alguno/s que ya ha sido asignado a una factura, debe desmarcarlo");
                        return;
                    }

                    // The row id is parsed from the cell's display text rather than read as a
                    // typed value.
                    lista_ids.Add(int.Parse(VistaGastos.GetRowCellDisplayText(myselectedRows[i], this.colId)));
                }

                FacturasProv.frmNuevaFacturaProveedor form = new FacturasProv.frmNuevaFacturaProveedor();
                form.lista_recustos = lista_ids;
                form.ShowDialog();
                form.Dispose();

                // Reruns the filter so that newly invoiced rows show their invoice number.
                button1_Click(this.button1, new EventArgs());
            }
        }

        /// <summary>
        /// Paints only the Asignado column (captioned Pagado). A positive IdFacPro turns the cell
        /// green and shows the invoice number, which is looked up on each paint. Otherwise a
        /// Tiporecurso of 1 shows a green "INTERNO", and any other row gets mainSGI.Color_Rojo as
        /// its background.
        /// </summary>
        private void VistaGastos_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == this.Asignado)
            {
                int valor = -1;

                try { valor = (int)VistaGastos.GetRowCellValue(e.RowHandle, this.colIdFacPro); }
                catch { }

                if (valor > 0)
                {
                    e.Appearance.BackColor = Color.LightGreen;
                    e.DisplayText = TiendaNegocio.FacturasProveedorCN.devuelve_nufac_desde_id(valor);
                    return;
                }
                else
                {
                    int tiporecurso = 0;
                    try { tiporecurso = (int)VistaGastos.GetRowCellValue(e.RowHandle, this.colTiporecurso); }
                    catch { }

                    if (tiporecurso == 1)
                    {
                        e.DisplayText = "INTERNO";
                        e.Appearance.BackColor = Color.LightGreen;
                        return;
                    }
                    else
                        e.Appearance.BackColor = mainSGI.Color_Rojo;

                }
            }

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

    }
}
