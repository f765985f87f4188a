/*
 * All the work happens in the Load handler. Showing the form makes the copy, and the form is then
 * only a label and a Cerrar button. The quote header and lines are loaded into one dataset and
 * copied column by column into a second dataset. The date, year and number are overridden, the
 * lines are relinked to the new header, and the copy is passed to PresupuestoCN.ActualizarDatos.
 * Afterwards id_nuevo and the label carry the result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Presupuestos
{
    /// <summary>
    /// Duplicates a quote as it opens: a new quote of the same series, dated today and numbered
    /// next in its series and year, with the header and every line of the quote given; the form
    /// then tells the new quote's number.
    /// </summary>
    public class frmDuplicaPres : ControlFormulario.FormBase
    {
        private PresupuestoDS.ERP_PRESUPUESTORow _origen;
        private Label lblResultado;
        /// <summary>The id of the quote made (-1 until it is made).</summary>
        public int id_nuevo = -1;

        public frmDuplicaPres(PresupuestoDS.ERP_PRESUPUESTORow presupuesto)
        {
            _origen = presupuesto;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblResultado = new Label { Left = 12, Top = 16, Width = 360, Height = 40, Name = "lblResultado" };
            Button btnCerrar = new Button { Left = 292, Top = 64, Width = 80, Text = "Cerrar", DialogResult = DialogResult.OK, Name = "btnCerrar" };
            btnCerrar.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { lblResultado, btnCerrar });
            AcceptButton = btnCerrar;
            ClientSize = new System.Drawing.Size(384, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmDuplicaPres";
            Text = "Duplicar presupuesto";
            Load += new EventHandler(frmDuplicaPres_Load);
        }

        private void frmDuplicaPres_Load(object sender, EventArgs e)
        {
            PresupuestoDS origen = new PresupuestoDS();
            PresupuestoCN.CargarPresupuesto(origen, _origen.presupuesto_Id);
            PresupuestoCN.CargarLineasPresupuesto(origen, _origen.presupuesto_Id);
            // If the quote is not found, nothing is created, id_nuevo stays -1 and the label stays
            // blank.
            if (origen.ERP_PRESUPUESTO.Count == 0) return;
            PresupuestoDS copia = new PresupuestoDS();
            PresupuestoDS.ERP_PRESUPUESTORow cab = copia.ERP_PRESUPUESTO.NewERP_PRESUPUESTORow();
            // Only columns that the source also has are copied. Auto-increment, read-only and
            // byte[] columns are skipped, so the new row keeps its own key.
            foreach (DataColumn c in copia.ERP_PRESUPUESTO.Columns)
                if (!c.AutoIncrement && !c.ReadOnly && origen.ERP_PRESUPUESTO.Columns.Contains(c.ColumnName) && c.DataType != typeof(byte[]))
                    cab[c.ColumnName] = origen.ERP_PRESUPUESTO[0][c.ColumnName];
            DateTime hoy = DateTime.Today;
            cab["presupuesto_Fecha"] = hoy;
            cab["presupuesto_Ejercicio"] = hoy.Year.ToString();
            // The number is taken for the copied series in today's year. For example, a copy of an
            // older quote is numbered in the current year's sequence, not the original's.
            cab["presupuesto_Num"] = PresupuestoCN.SiguienteNumPresupuesto(hoy.Year.ToString(), cab["presupuesto_Serie"].ToString(), EmpresaData.Empresa, hoy);
            copia.ERP_PRESUPUESTO.AddERP_PRESUPUESTORow(cab);
            foreach (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow l in origen.ERP_PRESUPUESTO_LINEAS)
            {
                PresupuestoDS.ERP_PRESUPUESTO_LINEASRow n = copia.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
                foreach (DataColumn c in copia.ERP_PRESUPUESTO_LINEAS.Columns)
                    if (!c.AutoIncrement && !c.ReadOnly && origen.ERP_PRESUPUESTO_LINEAS.Columns.Contains(c.ColumnName) && c.DataType != typeof(byte[]))
                        n[c.ColumnName] = l[c.ColumnName];
                // Each line points at the new header's id in the copy dataset instead of the
                // source quote's id.
                n["PresLinea_presupuesto_fk"] = cab.presupuesto_Id;
                copia.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(n);
            }
            PresupuestoCN.ActualizarDatos(copia, false);
            // The id is read after ActualizarDatos, from the header row of the copy dataset.
            id_nuevo = cab.presupuesto_Id;
            lblResultado.Text = "Generado el presupuesto " + cab["presupuesto_Serie"] + "-" + cab["presupuesto_Num"] + "/" + cab["presupuesto_Ejercicio"];
        }
    }
}
