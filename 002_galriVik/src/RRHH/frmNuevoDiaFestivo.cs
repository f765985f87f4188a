/*
 * Shows a dialog for entering or editing a holiday: a date, a description and a locality taken
 * from the warehouses. On Load, obtener_localidades fills the combo and the list cods_localidad in
 * step, so index i of one matches index i of the other. Load then shows the stored record's values
 * when an id was passed. Accept copies the choice into the public fields and closes with
 * DialogResult.Yes for the caller to read; this form writes no record itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TiendaComun;
using BusinessObjects;

namespace galriVik.RRHH
{
    public partial class frmNuevoDiaFestivo : ControlFormulario.FormBase
    {
        public frmNuevoDiaFestivo(int _id_festivo)
        {
            InitializeComponent();
            this.id_festivo = _id_festivo;
        }

        /// <summary>
        /// Kept parallel to cmblocalidades.Items: both start with -1 and "TODAS", so a combo index
        /// maps straight to a locality code.
        /// </summary>
        List<int> cods_localidad = new List<int>();
        /// <summary>
        /// A value of -1 means a new holiday; any other value is the key loaded in Load.
        /// </summary>
        int id_festivo = -1;

        /// <summary>
        /// The caller reads these after DialogResult.Yes; until Accept they keep these defaults.
        /// </summary>
        public DateTime lafecha = DateTime.Now;
        public string ladescripcion = "";
        public int cod_localidad = -1;
        public string nom_almacen = "";

        private void obtener_localidades()
        {
            ErpAlmacenCollection coleccion_almacenes = new ErpAlmacenCollection();
            coleccion_almacenes.LoadAll();

            cods_localidad.Clear();

            cods_localidad.Add(-1);
            cmblocalidades.Items.Add("TODAS");

            foreach (ErpAlmacen _almacen in coleccion_almacenes)
            {
                if (_almacen.AlmacenCodigo.Trim() != "-1)")
                {
                    if (_almacen.AlmacenLocalidad != null)
                    {
                        if (_almacen.AlmacenLocalidad.Trim() != "")
                        {
                            // Skips localities already added, so each appears once even when
                            // several warehouses share it; a non-numeric code makes int.Parse
                            // throw.
                            if (cods_localidad.IndexOf(int.Parse(_almacen.AlmacenLocalidad)) == -1)
                            {
                                VistaLocalidades _coleccion_vista_localidades = new VistaLocalidades();
                                _coleccion_vista_localidades.QueryReset();
                                _coleccion_vista_localidades.Query.Where(_coleccion_vista_localidades.Query.LocalidadCodigo == _almacen.AlmacenLocalidad.Trim());
                                // A code is added only when the locality view finds it, which
                                // keeps both lists the same length.
                                if (_coleccion_vista_localidades.Query.Load())
                                {
                                    cods_localidad.Add(int.Parse(_almacen.AlmacenLocalidad));
                                    cmblocalidades.Items.Add(_coleccion_vista_localidades.LocalidadNombre);
                                }
                            }
                        }
                    }
                }
            }

            cmblocalidades.SelectedIndex = 0;
        }

        private void frmNuevoDiaFestivo_Load(object sender, EventArgs e)
        {
            obtener_localidades();

            if (id_festivo != -1)
            {
                ErpDiasFestivos _dia_festivo = new ErpDiasFestivos();
                _dia_festivo.LoadByPrimaryKey(id_festivo);

                edtfecha.Value = _dia_festivo.Fecha.GetValueOrDefault();
                edtdescripcion.Text = _dia_festivo.Descripcion;
                cmblocalidades.SelectedIndex = cods_localidad.IndexOf(_dia_festivo.CodLocalidad.GetValueOrDefault());
            }
            else
            {
                edtfecha.Value = DateTime.Now.Date;
                edtdescripcion.Text = "";
                cmblocalidades.SelectedIndex = 0;
            }

        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            lafecha = edtfecha.Value;
            ladescripcion = edtdescripcion.Text;
            // The selected index picks the code from the parallel list, so "TODAS" yields -1.
            cod_localidad = cods_localidad[cmblocalidades.SelectedIndex];
            nom_almacen = cmblocalidades.Text;
            
            this.DialogResult = DialogResult.Yes;
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }
    }
}
