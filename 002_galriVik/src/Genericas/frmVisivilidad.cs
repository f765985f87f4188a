/*
 * Edits two linked grids: tables on the left and, on the right, the columns of the current table.
 * Both are bound through BindingSources to one TablasDS, which TablasCN fills on Load and saves on
 * Guardar. Moving through the table grid re-filters the column source by foreign key, and edits
 * stay in the dataset until Guardar.
 */
using System;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Genericas
{
    /// <summary>
    /// Aplicación > Permisos > Visibilidad de columnas: the tables and columns that the column selector
    /// (frmSelectorColumnas) records in ERP_TABLAS / ERP_COLUMNAS_TABLA, with the flags that say whether a
    /// table is offered and whether the user may choose a column (columna_mostrar); saved with TablasCN.
    /// </summary>
    public class frmVisivilidad : ControlFormulario.FormBase
    {
        private readonly TablasDS tablasDS = new TablasDS();
        private readonly BindingSource bsTablas = new BindingSource();
        private readonly BindingSource bsColumnas = new BindingSource();
        private readonly DataGridView dgvTablas = new DataGridView();
        private readonly DataGridView dgvColumnas = new DataGridView();

        public frmVisivilidad()
        {
            Titulo = "Visibilidad de columnas";
            Width = 1000;
            Height = 500;

            ToolStrip barra = new ToolStrip();
            barra.Items.Add(new ToolStripButton("Guardar", null, bGuardar_Click));
            Preparar(dgvTablas, DockStyle.Left);
            dgvTablas.Width = 380;
            Columna(dgvTablas, "tabla_alias", "Tabla", true);
            Columna(dgvTablas, "tabla_visible", "Visible", false);
            Preparar(dgvColumnas, DockStyle.Fill);
            Columna(dgvColumnas, "columna_valor", "Campo", true);
            Columna(dgvColumnas, "columna_descripcion", "Descripción", false);
            Columna(dgvColumnas, "columna_mostrar", "El usuario puede seleccionarla", false);
            // The fill grid is added before the left grid and the bar so that docking gives it
            // only the space they leave.
            gradientPanel1.Controls.Add(dgvColumnas);
            gradientPanel1.Controls.Add(dgvTablas);
            gradientPanel1.Controls.Add(barra);
            Load += frmVisivilidad_Load;
            bsTablas.CurrentChanged += bsTablas_CurrentChanged;
        }

        private static void Preparar(DataGridView dgv, DockStyle dock)
        {
            dgv.Dock = dock;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        private static void Columna(DataGridView dgv, string campo, string titulo, bool soloLectura)
        {
            // Flag fields get a check box: "tabla_visible" and "columna_mostrar" do, while
            // "tabla_alias" gets a text cell.
            DataGridViewColumn columna = campo.EndsWith("_visible") || campo.EndsWith("_mostrar")
                ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                : new DataGridViewTextBoxColumn();
            columna.DataPropertyName = campo;
            columna.HeaderText = titulo;
            columna.Name = campo;
            columna.ReadOnly = soloLectura;
            dgv.Columns.Add(columna);
        }

        private void frmVisivilidad_Load(object sender, EventArgs e)
        {
            TablasCN.obtenerColumnas(tablasDS);
            // The column source is bound before the table source because binding bsTablas can
            // raise CurrentChanged, and that handler sets a filter on bsColumnas.
            bsColumnas.DataSource = tablasDS;
            bsColumnas.DataMember = tablasDS.ERP_COLUMNAS_TABLA.TableName;
            bsTablas.DataSource = tablasDS;
            bsTablas.DataMember = tablasDS.ERP_TABLAS.TableName;
            dgvColumnas.DataSource = bsColumnas;
            dgvTablas.DataSource = bsTablas;
            // Called directly so the filter is set even if binding raised no CurrentChanged.
            bsTablas_CurrentChanged(bsTablas, EventArgs.Empty);
        }

        private void bsTablas_CurrentChanged(object sender, EventArgs e)
        {
            TablasDS.ERP_TABLASRow tabla = (bsTablas.Current as System.Data.DataRowView)?.Row as TablasDS.ERP_TABLASRow;
            // Shows only the columns of the current table, e.g. "columna_tabla_fk = 7"; with no
            // current table the filter compares with -1.
            bsColumnas.Filter = "columna_tabla_fk = " + (tabla == null ? -1 : tabla.tabla_id);
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Validate and the EndEdit calls push a value still being edited, such as a check box
            // just clicked, into its DataRow. Without them that last change would not reach
            // guardarTabla.
            Validate();
            bsTablas.EndEdit();
            bsColumnas.EndEdit();
            TablasCN.guardarTabla(tablasDS);
        }
    }
}
