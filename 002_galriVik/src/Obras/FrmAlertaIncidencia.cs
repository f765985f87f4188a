/*
 * Shows an alert for one incident passed into the constructor. On load it looks the incident up in
 * a view and fills four read-only fields; the view button opens the incident's detail form, first
 * warning if someone has already seen it, then closes the alert.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ControlFormulario;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace galriVik.Obras
{
    public partial class FrmAlertaIncidencia : FormBase
    {
        private ErpIncidenciasParte inciden = new ErpIncidenciasParte();

        public FrmAlertaIncidencia(ErpIncidenciasParte inc)
        {
            InitializeComponent();
            inciden = inc;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnnueva_Click(object sender, EventArgs e)
        {
            FrmIncidenciaParte frmIncidencia = new FrmIncidenciaParte(inciden.IncidenciaId.GetValueOrDefault(0));
            ErpIncidenciasParte inciD = new ErpIncidenciasParte();

            // Loads a fresh copy by key so the seen check uses the stored state, not the object
            // passed in.
            inciD.LoadByPrimaryKey(inciden.IncidenciaId.GetValueOrDefault(0));

            if (inciD.VistoCodEmpleado.HasValue)
            {
                MessageBox.Show("¡Aviso! La incidencia ya fue vista por: " + inciden.VistoRazonSocial);

            }



            frmIncidencia.Show();

            this.Close();
        }

        private void FrmAlertaIncidencia_Load(object sender, EventArgs e)
        {
            ErpVistaIncidenciasPartes incidencia = new ErpVistaIncidenciasPartes();

            // A null incident id is matched as 0.
            incidencia.Query.Where (incidencia.Query.Numero  == inciden.IncidenciaId.GetValueOrDefault(0));
            // When no row matches, the fields stay empty.
            if (incidencia.Query.Load())
            {
                editcod.Text = incidencia.Numero.ToString();

                edtnomclt.Text = incidencia.ObraClirazonSocial;

                editserie.Text = incidencia.Serie;

                edtobra.Text = incidencia.ObraNombre;
            }
        }
    }
}
