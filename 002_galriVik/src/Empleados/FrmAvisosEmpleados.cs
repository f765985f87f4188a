/*
 * Lets the user edit one employee's alert settings and saves them to two tables. Load reads the
 * employee row by the id given to the constructor, then finds or creates that employee's alert row
 * by its Codigo. Accept copies the controls into both rows and saves them in turn. If the employee
 * is the current one in mainSGI, it also updates the shared alert timer. Keys map to save, close
 * and moving between controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using TiendaComun;
using galriVik.Genericas;

namespace galriVik.Empleados
{
    public partial class FrmAvisosEmpleados : ControlFormulario.FormBase
    {
        /// <summary>
        /// Employee Id that Load uses to query the employee master row.
        /// </summary>
        private int idemp;

        public FrmAvisosEmpleados(int _idemp)
        {
            InitializeComponent();
            idemp = _idemp;
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {

            // The date is checked only when the Verifactu alert is on; a bad date stops here,
            // before either table is saved.
            if (chkverifactu.Checked)
            {
                try
                {
                    DateTime.Parse(edtfechaveri.Text);
                }
                catch
                {
                    MessageBox.Show("Si habilita las alertas de Verifactu debe configurar una fecha correcta");
                    return;
                }
            }

            // The combo's index (0 to 5) is stored directly as the default alert type.
            erpObrMaestroEmpleadosCollection1[0].DefectoAlerta = comboBoxPrioridad.SelectedIndex;
            erpObrMaestroEmpleadosCollection1[0].AlertasInicio = chealertas.Checked;
            erpObrMaestroEmpleadosCollection1[0].AlertaNotificacion = checkBoxalerta.Checked;
            erpObrMaestroEmpleadosCollection1[0].AlertaTime = (int)editminutos.EditValue;
            
            // The shared timer is changed only when the edited employee is the one currently
            // active, so editing another employee's settings leaves the running timer alone.
            if (mainSGI.DependActual == erpObrMaestroEmpleadosCollection1[0].Codigo)
            {
                Funciones_Estandar.timerAlerta.Enabled = erpObrMaestroEmpleadosCollection1[0].AlertaNotificacion.Value;
                if (erpObrMaestroEmpleadosCollection1[0].AlertaTime > 0)
                {
                    // Minutes become milliseconds, so 5 minutes gives 300000.
                    Funciones_Estandar.timerAlerta.Interval = erpObrMaestroEmpleadosCollection1[0].AlertaTime.Value * 60000;

                }
                else { 
                    // With zero or negative minutes the timer is stopped, and notification is set
                    // off before the save below, so false is what gets stored.
                    Funciones_Estandar.timerAlerta.Enabled = false;
                    Funciones_Estandar.timerAlerta.Interval = 1000;
                    erpObrMaestroEmpleadosCollection1[0].AlertaNotificacion = false;
                }
            }

            erpObrMaestroEmpleadosCollection1.Save();


            erpAlertasEmpleadosCollection1[0].AlertaBajoMinimo = chkminimos.Checked;
            erpAlertasEmpleadosCollection1[0].AlertaAvisos = chkavisos.Checked;
            erpAlertasEmpleadosCollection1[0].AlertaCrm = chkcitas.Checked;
            erpAlertasEmpleadosCollection1[0].AlertaPresupuesto = checkBoxpresupiuesto.Checked;
            erpAlertasEmpleadosCollection1[0].AlertaIncidencia = checkBoxincidecia.Checked;
            erpAlertasEmpleadosCollection1[0].AlertaVerifactu = chkverifactu.Checked;
            DateTime fechaVerifactu;
            // The date is stored whether or not the Verifactu alert is on; text that does not
            // parse is stored as null.
            if (DateTime.TryParse(edtfechaveri.Text, out fechaVerifactu))
                erpAlertasEmpleadosCollection1[0].FechaAlertaVerifactu = fechaVerifactu;
            else
                erpAlertasEmpleadosCollection1[0].FechaAlertaVerifactu = null;

            erpAlertasEmpleadosCollection1.Save();

            // When the form is shown modally, setting this closes it and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void FrmAvisosEmpleados_KeyUp(object sender, KeyEventArgs e)
        {

            // The save key works only without Ctrl held.
            if (e.KeyCode == KeyData.tguarda && e.Control == false)
            {
                this.btnacepta_Click(sender, new EventArgs());

            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }


            // Down and Return move focus forward through the controls, and Up moves it back.
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(1);
            }

            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }

            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
           

        }

        private void FrmAvisosEmpleados_Load(object sender, EventArgs e)
        {
            this.erpObrMaestroEmpleadosCollection1.Query.Where(this.erpObrMaestroEmpleadosCollection1.Query.Id == idemp);
            this.erpObrMaestroEmpleadosCollection1.Query.Load();
            // The query is by Id, and the code expects exactly one matching employee.
            BusinessObjects.ErpObrMaestroEmpleados Ep =this.erpObrMaestroEmpleadosCollection1[0];

            // Rebinding after the load makes the bound code, name, check boxes and minutes show
            // the loaded row.
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            comboBoxPrioridad.SelectedIndex = Ep.DefectoAlerta.GetValueOrDefault();

            // The query is reset before the alerts query by employee Codigo, so no earlier
            // conditions stay on it.
            erpAlertasEmpleadosCollection1.QueryReset();
            erpAlertasEmpleadosCollection1.Query.Where(erpAlertasEmpleadosCollection1.Query.Codigo == Ep.Codigo);
            if (erpAlertasEmpleadosCollection1.Query.Load())
            {
                chkminimos.Checked = erpAlertasEmpleadosCollection1[0].AlertaBajoMinimo.GetValueOrDefault();
                chkavisos.Checked = erpAlertasEmpleadosCollection1[0].AlertaAvisos.GetValueOrDefault();
                chkcitas.Checked = erpAlertasEmpleadosCollection1[0].AlertaCrm.GetValueOrDefault();
                checkBoxpresupiuesto.Checked = erpAlertasEmpleadosCollection1[0].AlertaPresupuesto.GetValueOrDefault();
                checkBoxincidecia.Checked = erpAlertasEmpleadosCollection1[0].AlertaIncidencia.GetValueOrDefault();
                chkverifactu.Checked = erpAlertasEmpleadosCollection1[0].AlertaVerifactu.GetValueOrDefault();
                // A null date shows as DateTime.MinValue, because GetValueOrDefault returns the
                // type's default.
                edtfechaveri.EditValue = erpAlertasEmpleadosCollection1[0].FechaAlertaVerifactu.GetValueOrDefault();

            }
            else
            {
                // When no alert row exists, a new one with every flag false is added; it is saved
                // only when the user accepts.
                var alerta = erpAlertasEmpleadosCollection1.AddNew();
                alerta.Codigo = Ep.Codigo;
                alerta.AlertaBajoMinimo = false;
                alerta.AlertaAvisos = false;
                alerta.AlertaCrm = false;
                alerta.AlertaPresupuesto = false;
                alerta.AlertaIncidencia = false;
                alerta.AlertaVerifactu = false;
            }
            // Rebinding makes the alert check boxes follow the loaded or newly added row.
            bindingSource2.ResetBindings(false);

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
