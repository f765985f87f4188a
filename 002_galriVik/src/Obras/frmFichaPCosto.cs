/*
 * Edits one cost-template row in place. Load copies its description, date and labour price into
 * the controls, using blank, today and 0 for null columns. Aceptar requires a description, writes
 * the three values back, saves the row's dataset, raises CambioDatos and closes with OK. The save
 * key runs the same Aceptar path, and Escape closes without writing anything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Obras
{
    /// <summary>
    /// The sheet of a cost template (ERP_PLANTILLA_COSTO): its description, date and labour price,
    /// saved with PlantillaCostoCN.ActualizarDatos. CambioDatos tells the list that a save changed
    /// it. desdePresupuesto: opened from the quote that made the template.
    /// </summary>
    public partial class frmFichaPCosto : FormBase
    {
        /// <summary>
        /// The row belongs to the caller's PlantillaCostoDS, so Aceptar writes straight into the
        /// caller's data.
        /// </summary>
        PlantillaCostoDS.ERP_PLANTILLA_COSTORow fila;
        bool desdePresupuesto;

        public event EventHandler CambioDatos;

        public frmFichaPCosto(PlantillaCostoDS.ERP_PLANTILLA_COSTORow _fila, bool _desdePresupuesto)
        {
            InitializeComponent();
            fila = _fila;
            desdePresupuesto = _desdePresupuesto;
        }

        private void frmFichaPCosto_Load(object sender, EventArgs e)
        {
            // Each column is checked with IsNull before the typed property is read, because typed
            // dataset accessors throw on a null value.
            edtDescripcion.Text = fila.IsNull("pcosto_desc") ? "" : fila.pcosto_desc;
            dtFecha.Value = fila.IsNull("pcosto_fecha") ? DateTime.Today : Convert.ToDateTime(fila["pcosto_fecha"]);
            edtManoObra.Value = fila.IsNull("pcosto_preciomanoobra") ? 0 : fila.pcosto_preciomanoobra;
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            if (edtDescripcion.Text.Trim() == "")
            {
                mbox.msgbox("Escriba la descripción de la plantilla", false);
                return;
            }
            fila.pcosto_desc = edtDescripcion.Text.Trim();
            // Only the date part is stored, so a time picked up from the control never reaches the
            // row.
            fila["pcosto_fecha"] = dtFecha.Value.Date;
            fila.pcosto_preciomanoobra = edtManoObra.Value;
            // The row's whole owning dataset is passed to the save call, not just this row.
            PlantillaCostoCN.ActualizarDatos((PlantillaCostoDS)fila.Table.DataSet);
            if (CambioDatos != null) CambioDatos(this, EventArgs.Empty);
            DialogResult = DialogResult.OK;
        }

        private void frmFichaPCosto_KeyUp(object sender, KeyEventArgs e)
        {
            // The save key without Control calls Aceptar, so the empty-description check still
            // applies to it.
            if ((e.KeyCode == TiendaComun.KeyData.tguarda) && !e.Control) btnacepta_Click(sender, new EventArgs());
            if (e.KeyCode == Keys.Escape) { e.Handled = true; this.Close(); }
        }
    }
}
