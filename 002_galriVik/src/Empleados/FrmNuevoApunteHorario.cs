/*
 * Records one day's working hours for one employee: a start and end hour, an optional work site
 * (obra) with a section, and lunch, night-bonus and holiday flags. On Load, reinicia_empleado
 * reads the employee record to fill in the name, the site, the section and default hours for the
 * employee's shift, and recalcula_total then works out the flags. Editing an hour reruns the
 * 12-hour range check plus the night and lunch logic, and changing the date also reruns the
 * holiday check. While code is setting the hour editors it raises carga_envento, so their change
 * handlers skip recalculation. Saving rejects spans over 12 hours and a second entry for the same
 * employee and day, then passes the values to ObrasCN.inserta_registros_hora_app.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace galriVik.Empleados
{
    public partial class FrmNuevoApunteHorario : ControlFormulario.FormBase
    {
        #region Constructor



        /// <summary>
        /// The employee id is only stored here; the record itself is read in the Load handler
        /// through reinicia_empleado.
        /// </summary>
        public FrmNuevoApunteHorario(int emp)
        {

            InitializeComponent();
            empleado = emp;

        }
        #endregion


        #region Funciones Privadas

        private void Carga_Combo_Apartados(int obra)
        {
            BusinessObjects.ErpObrasFaseCollection col = new BusinessObjects.ErpObrasFaseCollection();
            col.Query.Where(col.Query.ObraFaseObraFk.Equal(obra));
            col.Query.Load();

            if (obra != -1 && obra != 0)
            {
                BusinessObjects.ErpObrasFase fase = col.AddNew();
                fase.ObraFaseId = -1;
                fase.ObraFaseDescripcion = "Todos";
                cmbapartados.DataSource = col;
                cmbapartados.DisplayMember = "ObraFaseDescripcion";
                cmbapartados.ValueMember = "ObraFaseId";
                cmbapartados.SelectedValue = -1;
            }
            else
            {
                // DataSource is cleared before Items.Clear because WinForms does not allow the
                // Items collection to be modified while a DataSource is bound.
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();
            }
        }



        /// <summary>
        /// One link does two jobs. When a site is shown, it acts as "Cancelar" and clears the site.
        /// Otherwise it opens the site selector.
        /// </summary>
        private void linkLabelobra_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (edtnumobra.Text.Trim() != "")
            {
                linkLabelobra.Text = "Seleccionar Obra";
                edtnumobra.Text = "";
                edtnombreobr.Text = "";
                obra = -1;
                Carga_Combo_Apartados(-1);
            }
            else
            {
                galriVik.FacturasProv.frmSeleccionaObra selecciona_obra = new galriVik.FacturasProv.frmSeleccionaObra();
                selecciona_obra.ShowDialog();
                selecciona_obra.Dispose();

                // A value of -1 from the selector means nothing was picked, so the form keeps no
                // site.
                if (selecciona_obra.seleccionado != -1)
                {
                    obra = selecciona_obra.seleccionado;
                    BusinessObjects.ErpObras Rp_Rowobra = new BusinessObjects.ErpObras();
                    Rp_Rowobra.LoadByPrimaryKey(obra);
                    linkLabelobra.Text = "Cancelar";
                    edtnumobra.Text = Rp_Rowobra.ObraCodigo.GetValueOrDefault().ToString();
                    edtnombreobr.Text = Rp_Rowobra.ObraNombre;
                    Carga_Combo_Apartados(obra);

                }

            }
        }



        /// <summary>
        /// Uses the first tariff flagged as the night bonus and compares only whole hours. The box
        /// is checked when the end hour lies within that tariff's start and end hours, inclusive.
        /// For example, with a window of 0 to 6, an end hour of 3 checks the box. If no such tariff
        /// exists, the box is left unchecked.
        /// </summary>
        private void nocturnidad()
        {
            bool plus = false;
            BusinessObjects.ErpTarifasHorasCollection c = new BusinessObjects.ErpTarifasHorasCollection();
            c.Query.es.Top = 1;
            c.Query.Where(c.Query.EsPlusNocturno.Equal(true));

            if (c.Query.Load())
            {
                int hora_nocturnidad_inicio = ((BusinessObjects.ErpTarifasHoras)c[0]).HoraIni.GetValueOrDefault().Hour;
                int hora_nocturnidad_fin = ((BusinessObjects.ErpTarifasHoras)c[0]).HoraFin.GetValueOrDefault().Hour;

                int hora_fin = Convert.ToDateTime(timeEditHoraFin.EditValue).Hour;
                if (hora_fin >= hora_nocturnidad_inicio && hora_fin <= hora_nocturnidad_fin)
                {
                    plus = true;
                }
            }

            if (plus)
                checkBoxnocturnidad.Checked = true;
            else
                checkBoxnocturnidad.Checked = false;
        }


        /// <summary>
        /// Only the hour parts are used, laid on today's date. When the end hour is earlier than
        /// the start hour, the span is taken as running overnight. For example, 19 to 3 gives 8
        /// hours and 7 to 20 gives 13, which is out of range. Equal hours give 0.
        /// </summary>
        private bool fuera_de_rango()
        {

            bool fuerarango = false;

            int horaini = Convert.ToDateTime(timeEditHoraIni.EditValue).Hour;
            int horafin = Convert.ToDateTime(timeEditHoraFin.EditValue).Hour;

            DateTime horadesini = DateTime.Now.Date;
            DateTime horadesfin = horadesini;

            horadesini = horadesini.AddHours(horaini);
            horadesfin = horadesfin.AddHours(horafin);


            // Moving the end to the next day keeps the difference positive for night shifts.
            if (horafin < horaini)
            {
                horadesfin = horadesfin.AddDays(1);
            }

            var difhoras = horadesfin - horadesini;
            int diferencia_horas_trabajadas = Convert.ToInt32(difhoras.TotalHours);

            if (diferencia_horas_trabajadas > 12)
            {
                fuerarango = true;
            }

            return fuerarango;
        }

        /// <summary>
        /// Uses the same span calculation as fuera_de_rango. The lunch box is enabled only for
        /// spans over 9 hours, for example 7 to 17, which gives 10. Either way it is unchecked, so
        /// any change to the hours clears an earlier tick.
        /// </summary>
        private void comida()
        {



            int horaini = Convert.ToDateTime(timeEditHoraIni.EditValue).Hour;
            int horafin = Convert.ToDateTime(timeEditHoraFin.EditValue).Hour;

            DateTime horadesini = DateTime.Now.Date;
            DateTime horadesfin = horadesini;

            horadesini = horadesini.AddHours(horaini);
            horadesfin = horadesfin.AddHours(horafin);


            if (horafin < horaini)
            {
                horadesfin = horadesfin.AddDays(1);
            }

            var difhoras = horadesfin - horadesini;
            int diferencia_horas_trabajadas = Convert.ToInt32(difhoras.TotalHours);

            if ((diferencia_horas_trabajadas > 9))
            {
                checkBoxcomida.Checked = false;
                checkBoxcomida.Enabled = true;
            }
            else
            {
                checkBoxcomida.Checked = false;
                checkBoxcomida.Enabled = false;
            }





        }

        /// <summary>
        /// The box starts enabled and unchecked so the user can mark a holiday by hand. A Sunday,
        /// or a matching ErpDiasFestivos row with CodLocalidad "-1", checks the box and locks it.
        /// </summary>
        private void festivo()
        {
            checkBoxfestivo.Enabled = true;
            checkBoxfestivo.Checked = false;

            DateTime fecha = Convert.ToDateTime(dateEditFechaIni.EditValue);


            //Comprueba que no sea Domingo
            if (TiendaComun.Funciones.Dia_Domingo(fecha.DayOfWeek))
            {
                checkBoxfestivo.Checked = true;
                checkBoxfestivo.Enabled = false;

            }
            else
            {

                BusinessObjects.ErpDiasFestivosCollection c = new BusinessObjects.ErpDiasFestivosCollection();
                c.Query.Where(c.Query.Fecha.Equal(fecha) & c.Query.CodLocalidad.Equal("-1"));

                if (c.Query.Load())
                {
                    checkBoxfestivo.Checked = true;
                    checkBoxfestivo.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Used when only the hours change, so the holiday flag is left as it is. An out-of-range
        /// span only shows a warning, and the editors keep the values that were entered.
        /// </summary>
        private void calcula_sin_festividad()
        {


            if (fuera_de_rango())
            {
                mbox.msgbox("Fuera de Rango, numero de horas trabajadas, superior a 12",false);
            }
            else
            {
                nocturnidad();
                comida();
            }


        }

        /// <summary>
        /// Same as the overload above, but it also sets e.Cancel so that a Validating handler would
        /// keep focus in the editor.
        /// </summary>
        private void calcula_sin_festividad(CancelEventArgs e)
        {

            if (fuera_de_rango())
            {
                mbox.msgbox("Fuera de Rango, numero de horas trabajadas, superior a 12",false);
                e.Cancel = true;
            }
            else
            {
                nocturnidad();
                comida();
            }
        }


        /// <summary>
        /// Full recalculation, including the holiday check. It is run on Load and whenever the date
        /// changes.
        /// </summary>
        private void recalcula_total()
        {
           
            if (fuera_de_rango())
            {
                mbox.msgbox("Fuera de Rango, numero de horas trabajadas, superior a 12",false);
            }
            else
            {
                nocturnidad();
                comida();
                festivo();
            }


        }

        /// <summary>
        /// carga_envento stays true while both hour editors are set. Otherwise the start-hour
        /// change would run the checks against the old end hour.
        /// </summary>
        private void reinicia_empleado()
        {
            carga_envento = true;

            BusinessObjects.ErpObrMaestroEmpleados ObrEmp = new BusinessObjects.ErpObrMaestroEmpleados();


            if (ObrEmp.LoadByPrimaryKey(empleado))
            {

                // A missing or zero NumHorasTotales keeps the previous horas_contrato, which is 8
                // by default. A fractional value is rounded to a whole number by Convert.ToInt32.
                if (ObrEmp.NumHorasTotales.GetValueOrDefault() != 0)
                    horas_contrato = Convert.ToInt32(ObrEmp.NumHorasTotales.GetValueOrDefault());

                nomempleado.Text = ObrEmp.Nombre;

                if (ObrEmp.ObraFk.HasValue)
                {
                    obra = ObrEmp.ObraFk.GetValueOrDefault();
                    BusinessObjects.ErpObras Rp_Rowobra = new BusinessObjects.ErpObras();
                    Rp_Rowobra.LoadByPrimaryKey(obra);
                    linkLabelobra.Text = "Cancelar";
                    edtnumobra.Text = Rp_Rowobra.ObraCodigo.GetValueOrDefault().ToString();
                    edtnombreobr.Text = Rp_Rowobra.ObraNombre;
                    Carga_Combo_Apartados(obra);

                    // The section is selected only after Carga_Combo_Apartados has bound the
                    // site's list.
                    if (ObrEmp.ApartadoFk.HasValue)
                    {

                        cmbapartados.SelectedValue = ObrEmp.ApartadoFk.GetValueOrDefault();
                    }

                }


                // The date handler does not check carga_envento, so if this assignment changes the
                // value it already triggers recalcula_total with the hours as they stand.
                dateEditFechaIni.EditValue =  System.DateTime.Now.Date;

                // Shifts 0, 1 and 2 start at 7, 15 and 19, and each ends horas_contrato hours
                // later. For example, shift 2 with 8 hours runs from 19 to 3, which fuera_de_rango
                // reads as an 8-hour overnight span. Any other shift value leaves the designer's
                // defaults of 8 and 15.
                switch (ObrEmp.Turno.GetValueOrDefault())
                {
                    case 0:
                        {
                            DateTime fecha = System.DateTime.Now;
                            fecha = fecha.Date;
                            DateTime horaini = fecha.AddHours(7);
                            timeEditHoraIni.EditValue = horaini;
                            timeEditHoraFin.EditValue = horaini.AddHours(horas_contrato);

                        }
                        break;

                    case 1:
                        {
                            DateTime fecha = System.DateTime.Now;
                            fecha = fecha.Date;
                            DateTime horaini = fecha.AddHours(15);
                            timeEditHoraIni.EditValue = horaini;
                            timeEditHoraFin.EditValue = horaini.AddHours(horas_contrato);

                        }
                        break;

                    case 2:
                        {
                            DateTime fecha = System.DateTime.Now;
                            fecha = fecha.Date;
                            DateTime horaini = fecha.AddHours(19);
                            timeEditHoraIni.EditValue = horaini;
                            timeEditHoraFin.EditValue = horaini.AddHours(horas_contrato);

                        }
                        break;
                }


            }
            carga_envento = false;
        }

       

        #endregion

        #region Eventos Propios Nueva Compra

        /// <summary>
        /// reinicia_empleado must run first so that recalcula_total works out the flags from the
        /// loaded hours and date.
        /// </summary>
        private void FrmNuevoApunteHorario_Load(object sender, EventArgs e)
        {
          
            reinicia_empleado();
            recalcula_total();

        }

   
        private void dateEditFechaIni_Validated(object sender, EventArgs e)
        {

        }

        private void timeEditHoraIni_Validated(object sender, EventArgs e)
        {
       
        }

        private void bguarda_Click(object sender, EventArgs e)
        {
            // Validate first runs the pending validation of the focused control, and saving stops
            // if that validation is cancelled.
            if (!this.Validate())
            {
                return;
            }

            if (fuera_de_rango())
            {
                mbox.msgbox("Fuera de Rango",false);
            }
            else
            {

                DateTime fecha = Convert.ToDateTime(dateEditFechaIni.EditValue);

                //Mira que no exista otra hora para el mismo dia
                BusinessObjects.ErpHorasValores horasempleado = new BusinessObjects.ErpHorasValores();
                horasempleado.Query.es.Top = 1;
                // An employee can have only one record per calendar day, whatever the site or
                // hours.
                horasempleado.Query.Where(horasempleado.Query.EmpleadoFk.Equal(empleado) & horasempleado.Query.Fecha.Equal(fecha.Date));

                if (horasempleado.Query.Load())
                {
                    mbox.msgbox("Ya Existe un Registro Horario para el empleado en ese dia",false);
                    return;
                }

                int codapartado = -1;

                // Without a site the combo is empty, so the section stays at -1 and SelectedValue
                // is not cast.
                if (obra != -1)
                {
                    codapartado = (int)(cmbapartados.SelectedValue);
                }

                // The date is sent as a short date string and the hours as whole numbers. On
                // failure the form stays open with its values.
                if (!TiendaNegocio.ObrasCN.inserta_registros_hora_app(empleado, obra, codapartado, fecha.Date.ToShortDateString(), Convert.ToDateTime(timeEditHoraIni.EditValue).Hour, Convert.ToDateTime(timeEditHoraFin.EditValue).Hour, checkBoxcomida.Checked, checkBoxfestivo.Checked))
                {
                    mbox.msgbox("Error inexperado",false);
                    return;
                }

                this.Close();

            }

        }




        private void timeEditHoraFin_Validating(object sender, CancelEventArgs e)
        {
          
        }

        private void timeEditHoraFin_Validated(object sender, EventArgs e)
        {
          
        }

        private void timeEditHoraIni_Validating(object sender, CancelEventArgs e)
        {

        }



        /// <summary>
        /// Reloads the employee so that horas_contrato is current, then sets the morning shift: 7
        /// plus the contract hours. The flag suppresses the per-editor events, so the checks run
        /// once after both hours are set. Lunch is cleared and the holiday flag is left unchanged.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
           
            BusinessObjects.ErpObrMaestroEmpleados ObrEmp = new BusinessObjects.ErpObrMaestroEmpleados();

            if (ObrEmp.LoadByPrimaryKey(empleado))
            {

                if (ObrEmp.NumHorasTotales.GetValueOrDefault() != 0)
                    horas_contrato = Convert.ToInt32(ObrEmp.NumHorasTotales.GetValueOrDefault());

                nomempleado.Text = ObrEmp.Nombre;
                carga_envento = true;
                DateTime horaini;
                DateTime fecha = System.DateTime.Now;
                fecha = fecha.Date;
                horaini = fecha.AddHours(7);
                timeEditHoraIni.EditValue = horaini;
                timeEditHoraFin.EditValue = horaini.AddHours(horas_contrato);
                carga_envento = false;

            }



            calcula_sin_festividad();
        }

        /// <summary>
        /// Afternoon shift: the same steps as the morning button, starting at 15.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpObrMaestroEmpleados ObrEmp = new BusinessObjects.ErpObrMaestroEmpleados();

            if (ObrEmp.LoadByPrimaryKey(empleado))
            {

                if (ObrEmp.NumHorasTotales.GetValueOrDefault() != 0)
                    horas_contrato = Convert.ToInt32(ObrEmp.NumHorasTotales.GetValueOrDefault());

                nomempleado.Text = ObrEmp.Nombre;
                carga_envento = true;
               
                DateTime horaini;
                DateTime fecha = System.DateTime.Now;
                fecha = fecha.Date;
                horaini = fecha.AddHours(15);
                timeEditHoraIni.EditValue = horaini;
                timeEditHoraFin.EditValue = horaini.AddHours(horas_contrato);
                carga_envento = false;
            }

            calcula_sin_festividad();


        }

        /// <summary>
        /// Night shift: the same steps, starting at 19. For example, 8 contract hours give 19 to 3.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpObrMaestroEmpleados ObrEmp = new BusinessObjects.ErpObrMaestroEmpleados();

            if (ObrEmp.LoadByPrimaryKey(empleado))
            {

                if (ObrEmp.NumHorasTotales.GetValueOrDefault() != 0)
                    horas_contrato = Convert.ToInt32(ObrEmp.NumHorasTotales.GetValueOrDefault());

                nomempleado.Text = ObrEmp.Nombre;
                carga_envento = true;
              
                DateTime horaini;
                DateTime fecha = System.DateTime.Now;
                fecha = fecha.Date;
                horaini = fecha.AddHours(19);
                timeEditHoraIni.EditValue = horaini;
                timeEditHoraFin.EditValue = horaini.AddHours(horas_contrato);
                carga_envento = false;
            }

            calcula_sin_festividad();

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape closes the form. Return and Down pass 1 to mcontrol, and Up passes -1.
        /// </summary>
        private void FrmNuevoApunteHorario_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {

                this.Close();

                e.Handled = true;

            }
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(1);

            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);


            }
        }

        /// <summary>
        /// Skipped while code is setting the hours, so the checks run once from the caller instead
        /// of twice.
        /// </summary>
        private void timeEditHoraIni_EditValueChanged(object sender, EventArgs e)
        {
            if (!carga_envento)
                calcula_sin_festividad();
        }

        private void timeEditHoraFin_EditValueChanged(object sender, EventArgs e)
        {
            if (!carga_envento)
                calcula_sin_festividad();
        }

        /// <summary>
        /// Any exception from recalcula_total during a date change is swallowed, leaving the flags
        /// as they were.
        /// </summary>
        private void dateEditFechaIni_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                recalcula_total();
            }
            catch
            {
            }
        }
        #endregion










    }


}
