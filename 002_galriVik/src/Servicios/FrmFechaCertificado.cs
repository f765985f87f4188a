/*
 * Asks the user for a certificate date and, when a work id is given, also for one of that work's
 * phases and a checkbox choice. Load fills today's date and, for a work id other than -1, shows
 * the extra controls and loads the phases. Accept, or Return, validates the date, copies the
 * choices into the public fields and sets DialogResult to OK, so callers read fecha, selec_apart
 * and activo after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;

namespace galriVik.Servicios
{
    public partial class FrmFechaCertificado : FormBase
    {
        public string fecha;
        private string tit;
        private int apartado;
        private int obra;
        /// <summary>
        /// Only written when a work id was given; otherwise it keeps 0 and activo keeps true.
        /// </summary>
        public int selec_apart;
        public bool activo = true;

        /// <summary>
        /// The default -1 for _obra means no work, so the phase list stays hidden and is never
        /// loaded.
        /// </summary>
        public FrmFechaCertificado(string _titulo = "Fecha Certificado",int _obra=-1,int _apartado=-1)
        {
            tit = _titulo;
            obra = _obra;
            apartado = _apartado;
            InitializeComponent();
        }
        private void Carga_Apartados()
        {
            ErpObrasFaseCollection objObrasFaseCollection = new ErpObrasFaseCollection();
            objObrasFaseCollection.QueryReset();
            objObrasFaseCollection.Query.Where(objObrasFaseCollection.Query.ObraFaseObraFk.Equal(obra));
            objObrasFaseCollection.Query.OrderBy(objObrasFaseCollection.Query.ObraFaseId.Ascending);
            objObrasFaseCollection.Query.Load();
            // Adds a row with id -1 for every phase, so the default _apartado of -1 selects that
            // row.
            ErpObrasFase _Nuevo = objObrasFaseCollection.AddNew();
            _Nuevo.ObraFaseId = -1;
            _Nuevo.ObraFaseDescripcion = "Todos los apartados";
            this.comboBoxApartados.DataSource = objObrasFaseCollection;
            this.comboBoxApartados.DisplayMember = ErpObrasFase.ColumnNames.ObraFaseDescripcion;
            this.comboBoxApartados.ValueMember = ErpObrasFase.ColumnNames.ObraFaseId;
            this.comboBoxApartados.SelectedValue = apartado;

        }

        private void FrmFechaCertificado_Load(object sender, EventArgs e)
        {
            editfecha.Text = DateTime.Now.ToShortDateString();
            this.Titulo = tit;
            this.Text = tit;
            editfecha.Focus();
           
            if (obra != -1) 
            {
                this.comboBoxApartados.Visible=true;
                this.label1.Visible=true;
                this.checkBoxActivo.Visible = true;
                Carga_Apartados();
            }
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate fires editfecha_Validating; a date that does not parse returns here and the
            // dialog stays open.
            if (!(this.Validate())) return;
            fecha = editfecha.Text;
            if (obra != -1)
            {
                // Holds the ObraFaseId of the chosen row, or -1 for the added all-phases row.
                selec_apart = (int)comboBoxApartados.SelectedValue;
                activo = checkBoxActivo.Checked;
            }
               
            this.DialogResult = DialogResult.OK;

        }

        private void FrmFechaCertificado_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Return goes through the same handler, so it gets the same date check.
                btnacepta_Click(sender, e);
                e.Handled = true;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void editfecha_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Parsing uses the current culture, so day 31 in a 30-day month fails, clears the
                // field and keeps focus on it.
                DateTime.Parse(editfecha.Text);
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha incorrecta");
                e.Cancel = true;
                editfecha.Text = "";
            }
        }
    }
}
