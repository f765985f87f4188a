/*
 * Binds an editable grid to one company's Verifactu series, loaded by IdEmpresa. Columns are
 * defined by hand with AutoGenerateColumns off, so only the six listed properties show. Rows typed
 * in the grid start with Activo checked, and Accept gives the company's id to any row that lacks
 * one before saving the whole collection in one call; Cancel closes without saving.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Configuracion
{
    /// <summary>
    /// The series of one company that send their invoices to Verifactu (ERP_CONFI_SERIES_VERIFACTU): series,
    /// its name, the certificate, business name and tax id it sends with, and whether it is active. The
    /// company form opens it from its Verifactu tab and reloads its grid afterwards.
    /// </summary>
    public class frmconfiseriesverifactu : ControlFormulario.FormBase
    {
        /// <summary>
        /// The company the series are loaded for and that new rows are given on Accept.
        /// </summary>
        private readonly int _iEmpresaId;
        private readonly ErpConfiSeriesVerifactuCollection series = new ErpConfiSeriesVerifactuCollection();
        private readonly DataGridView dgvSeries = new DataGridView();

        public frmconfiseriesverifactu(int iEmpresaId)
        {
            _iEmpresaId = iEmpresaId;
            Titulo = "Series Verifactu";
            Width = 900;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;

            dgvSeries.Dock = DockStyle.Fill;
            // Off, so the grid shows only the columns added below and not every property of the
            // collection.
            dgvSeries.AutoGenerateColumns = false;
            dgvSeries.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Columna("Serie", "Serie");
            Columna("NombreSerie", "Nombre");
            Columna("Certificado", "Certificado");
            Columna("RazonSocial", "Razón social");
            Columna("Cif", "CIF");
            dgvSeries.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "Activo", HeaderText = "Activo", Name = "Activo" });
            // Runs when the user starts a new row, so a new series begins active.
            dgvSeries.DefaultValuesNeeded += delegate (object s, DataGridViewRowEventArgs e) { e.Row.Cells["Activo"].Value = true; };

            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button bCancelar = new Button { Text = "Cancelar" };
            Button bAceptar = new Button { Text = "Aceptar" };
            bCancelar.Click += delegate { Close(); };
            bAceptar.Click += bAceptar_Click;
            botones.Controls.Add(bCancelar);
            botones.Controls.Add(bAceptar);
            gradientPanel1.Controls.Add(dgvSeries);
            gradientPanel1.Controls.Add(botones);
            Load += frmconfiseriesverifactu_Load;
        }

        /// <summary>
        /// The column Name equals the property, so cells can be found by property name, as
        /// Cells["Activo"] does.
        /// </summary>
        private void Columna(string propiedad, string titulo)
        {
            dgvSeries.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = propiedad, HeaderText = titulo, Name = propiedad });
        }

        private void frmconfiseriesverifactu_Load(object sender, EventArgs e)
        {
            series.Query.Where(series.Query.IdEmpresa == _iEmpresaId);
            series.Query.Load();
            dgvSeries.DataSource = series;
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so its value reaches the collection before saving.
            dgvSeries.EndEdit();
            // Loaded rows already carry the company; only rows added in the grid have a null
            // IdEmpresa and get it here.
            foreach (ErpConfiSeriesVerifactu s in series)
                if (s.IdEmpresa == null)
                    s.IdEmpresa = _iEmpresaId;
            // Inserts, edits and deletions made in the grid are all written by this one save.
            series.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
