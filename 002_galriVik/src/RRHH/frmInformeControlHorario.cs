/*
 * Builds a monthly attendance report for the employees and months the user ticks, for one chosen
 * year. On load, the year combo gets the current year and the nine before it. The employee
 * checklist gets active employees, and their codes go into a parallel list. Generating first
 * deletes the current user's rows from a temporary table. It then writes one row per day for each
 * ticked employee and month, reloads those rows sorted, and hands them to a report dialog. Each
 * row holds up to two clock-in/clock-out pairs, or else a note for a weekend, holiday or absence.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using galriVik.Informes2;

namespace galriVik.RRHH
{
    public partial class frmInformeControlHorario : ControlFormulario.FormBase
    {
        /// <summary>
        /// Kept parallel to checkusuarios.Items: entry i is the employee code for checklist item i.
        /// Both are filled together in carga_usuarios, and bGuardar_Click relies on that index
        /// match.
        /// </summary>
        private List<int> cod_usuarios = new List<int>();

        public frmInformeControlHorario()
        {
            InitializeComponent();
        }

        #region BARRA DE NAVEGACION
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Both selections are checked before anything is deleted, so an empty selection leaves
            // the user's previous temporary rows untouched.
            bool algunoMarcado = alguna_marcada(checkusuarios);
            if (!algunoMarcado)
            {
                MessageBox.Show("No hay ningún empleado seleccionado");
                return;
            }

            algunoMarcado = alguna_marcada(chkmeses);
            if (!algunoMarcado)
            {
                MessageBox.Show("No hay ningún mes seleccionado");
                return;
            }

            // borrar datos anteriores del usuario
            BusinessObjects.ErpTmpInformeControlHorarioCollection tmpInformeControlHorarioCollection = new BusinessObjects.ErpTmpInformeControlHorarioCollection();
            // The temporary table keeps rows apart by IdUsuario = mainSGI.UsuarioActual. Deleting
            // only this user's rows clears earlier runs so they don't mix into the new report.
            tmpInformeControlHorarioCollection.Query.Where(tmpInformeControlHorarioCollection.Query.IdUsuario == mainSGI.UsuarioActual);
            if (tmpInformeControlHorarioCollection.Query.Load())
            {
                // borrar todos los datos de ese id de usuario
                tmpInformeControlHorarioCollection.MarkAllAsDeleted();
                tmpInformeControlHorarioCollection.Save();
            }


            // recorrer los empleados marcados
            for (int i =0; i < checkusuarios.Items.Count; i++)
            {
                if (checkusuarios.GetItemChecked(i))
                {
                    for (int j=0; j < chkmeses.Items.Count; j++)
                    {
                        if (chkmeses.GetItemChecked(j))
                        {
                            // j is the zero-based position in chkmeses, which lists Enero to
                            // Diciembre in order. So j+1 is the month number: checking "Marzo" (j
                            // = 2) gives month 3. The year text comes from a DropDownList holding
                            // only numeric strings.
                            genera_informe_usuario(cod_usuarios[i], j+1, int.Parse(cmbejercicio.Text));
                        }
                    }
                }
            }

            BusinessObjects.ErpTmpInformeControlHorarioCollection informeControlHorarioCollection = new BusinessObjects.ErpTmpInformeControlHorarioCollection();
            informeControlHorarioCollection.Query.Where(informeControlHorarioCollection.Query.IdUsuario == mainSGI.UsuarioActual);
            // Rows come back ordered by employee code, then month, then year.
            informeControlHorarioCollection.Query.OrderBy(informeControlHorarioCollection.Query.Empleado.Ascending,
                                                        informeControlHorarioCollection.Query.Mes.Ascending,
                                                        informeControlHorarioCollection.Query.Ano.Ascending);
            // The report is shown only if rows for this user were loaded.
            if (informeControlHorarioCollection.Query.Load())
            {
                Informes2.ControlHorario.Control_Horario rep = new Informes2.ControlHorario.Control_Horario();
                rep.DataSource = informeControlHorarioCollection;

                rep.RequestParameters = false;

                ImprimirInforme formulario = new ImprimirInforme(rep, "ControlHorario",1);
                formulario.ShowDialog();
                // ShowDialog blocks until the preview closes, so disposing afterwards is done once
                // the user has finished with it.
                formulario.Dispose();
            }
        }

        /// <summary>
        /// Writes one temporary row per calendar day of the given month. For example, February 2024
        /// gives DaysInMonth = 29, so 29 rows. The query collections are created once and reused
        /// with QueryReset on each day.
        /// </summary>
        private void genera_informe_usuario(int usuario, int mes, int ano)
        {
            BusinessObjects.ErpTmpInformeControlHorarioCollection tmpInformeControlHorarioCollection = new BusinessObjects.ErpTmpInformeControlHorarioCollection();
            BusinessObjects.ErpControlHorarioLaboralCollection controlhorariolaboralCollection = new BusinessObjects.ErpControlHorarioLaboralCollection();
            BusinessObjects.ErpDiasFestivosCollection diasfestivosCollection = new BusinessObjects.ErpDiasFestivosCollection();
            BusinessObjects.ErpObrMaestroEmpleadosCollection ErpObrMaestroEmpleadosCollection = new BusinessObjects.ErpObrMaestroEmpleadosCollection();
            BusinessObjects.ErpAlmacen ErpAlmacen = new BusinessObjects.ErpAlmacen();
            BusinessObjects.ErpVacaciciones ErpVacaciciones = new BusinessObjects.ErpVacaciciones();

            int numdias = DateTime.DaysInMonth(ano, mes);

            for (int i = 1; i <= numdias; i++)
            {
                // mirar en que horarios trabaja el usuario
                controlhorariolaboralCollection.QueryReset();
                controlhorariolaboralCollection.Query.Where(controlhorariolaboralCollection.Query.CodEmpleado == usuario 
                                                            &
                                                            controlhorariolaboralCollection.Query.Fecha == new DateTime(ano, mes, i));
                controlhorariolaboralCollection.Query.OrderBy(controlhorariolaboralCollection.Query.HoraEntrada.Ascending);

                // The row is added before anything is looked up, so every day appears in the
                // report even if no data is found for it.
                BusinessObjects.ErpTmpInformeControlHorario InformeControlHorario = tmpInformeControlHorarioCollection.AddNew();
                InformeControlHorario.IdUsuario = mainSGI.UsuarioActual;
                InformeControlHorario.Empleado = usuario;
                InformeControlHorario.Mes = mes;
                InformeControlHorario.Ano = ano;
                InformeControlHorario.Dia = i;
                // Entries are ordered by HoraEntrada, and the first two fill slots 1 and 2. With
                // entries at 08:00, 15:00 and 18:00, slots get 08:00 and 15:00, and the third is
                // not used.
                if (controlhorariolaboralCollection.Query.Load())
                {
                    InformeControlHorario.HoraInicio1 = controlhorariolaboralCollection[0].HoraEntrada;
                    InformeControlHorario.HoraFin1 = controlhorariolaboralCollection[0].HoraSalida;
                    if (controlhorariolaboralCollection.Count>  1)
                    {
                        InformeControlHorario.HoraInicio2 = controlhorariolaboralCollection[1].HoraEntrada;
                        InformeControlHorario.HoraFin2 = controlhorariolaboralCollection[1].HoraSalida;
                    }
                }
                else
                {
                    // Observa starts empty, and the steps below treat "" as "nothing found yet".
                    // The weekend name is set first, and a matching holiday overwrites it.
                    InformeControlHorario.Observa = "";
                    DateTime fecha = new DateTime(ano, mes, i);
                    DayOfWeek diadesemana = fecha.DayOfWeek;
                    if (diadesemana == DayOfWeek.Saturday)
                        InformeControlHorario.Observa = "Sábado";
                    if (diadesemana == DayOfWeek.Sunday)
                        InformeControlHorario.Observa = "Domingo";
                    string observaFestivo = "";

                    // mirar si el día es festivo
                    diasfestivosCollection.QueryReset();
                    diasfestivosCollection.Query.Where(diasfestivosCollection.Query.Fecha == new DateTime(ano, mes, i));
                    if (diasfestivosCollection.Query.Load())
                    {
                        // A CodLocalidad of -1 (or null, through GetValueOrDefault) marks a
                        // national holiday: its text is used and the loop stops. For other rows,
                        // the locality and description are remembered. When several local holidays
                        // share a date, only the last one seen is kept.
                        int codLocalidadFestivo = -1;
                        foreach(BusinessObjects.ErpDiasFestivos diasFestivos in diasfestivosCollection)
                        {
                            if (diasFestivos.CodLocalidad.GetValueOrDefault() == -1)
                            {
                                // es festivo nacional
                                InformeControlHorario.Observa = "Día Festivo (" + diasFestivos.Descripcion + ")";
                                break;
                            }
                            else
                            {
                                codLocalidadFestivo = diasFestivos.CodLocalidad.GetValueOrDefault();
                                observaFestivo = diasFestivos.Descripcion;
                            }    
                        }

                        // miramos si el usuario tiene centro de trabajo y es la misma localidad del día festivo
                        ErpObrMaestroEmpleadosCollection.QueryReset();
                        ErpObrMaestroEmpleadosCollection.Query.Where(ErpObrMaestroEmpleadosCollection.Query.Codigo == usuario);
                        if (ErpObrMaestroEmpleadosCollection.Query.Load())
                        {
                            // A local holiday applies only when the employee's warehouse locality
                            // equals the holiday's locality. AlmacenLocalidad is a string, and
                            // int.Parse throws if it isn't numeric.
                            if (codLocalidadFestivo != -1)
                            {
                                // buscar el almacen de este usuario
                                ErpAlmacen.QueryReset();
                                ErpAlmacen.Query.Where(ErpAlmacen.Query.AlmacenCodigo == ErpObrMaestroEmpleadosCollection[0].CodAlmacen);
                                if (ErpAlmacen.Query.Load())
                                {
                                    if (codLocalidadFestivo == int.Parse(ErpAlmacen.AlmacenLocalidad))
                                    {
                                        InformeControlHorario.Observa = "Día Festivo (" + observaFestivo + ")";
                                    }
                                }
                            }
                        }
                    }

                    // The absence lookup runs only when no weekend or holiday note was set. A
                    // Saturday inside an absence range therefore keeps "Sábado". The date range is
                    // inclusive at both ends.
                    if (InformeControlHorario.Observa == "")
                    {
                        // miramos si está de vacaciones
                        ErpVacaciciones.QueryReset();
                        ErpVacaciciones.Query.Where(ErpVacaciciones.Query.CodEmpleado == usuario &
                                                    ErpVacaciciones.Query.FechaInicio <= new DateTime(ano,mes,i) &
                                                    ErpVacaciciones.Query.FechaFin  >=  new DateTime(ano,mes,i));
                        if (ErpVacaciciones.Query.Load())
                        {
                            InformeControlHorario.Observa = ErpVacaciciones.TipoDescripcion;
                        }
                    }
                }
                // Saved inside the day loop, so each day's new row is written before the next
                // day's queries run.
                tmpInformeControlHorarioCollection.Save();
            }

        }


        private void carga_usuarios()
        {
            // Both lists are cleared together so their indexes stay aligned after the reload.
            cod_usuarios.Clear();
            checkusuarios.Items.Clear();

            BusinessObjects.ErpObrMaestroEmpleadosCollection empleados = new BusinessObjects.ErpObrMaestroEmpleadosCollection();
            empleados.Query.OrderBy(empleados.Query.Nombre.Ascending);
            empleados.Query.Load();

            foreach (BusinessObjects.ErpObrMaestroEmpleados empleado in empleados)
            {
                // Only employees without FechaBajaContrato are listed. A null Codigo is stored as
                // 0.
                if (!empleado.FechaBajaContrato.HasValue)
                {
                    cod_usuarios.Add(empleado.Codigo.GetValueOrDefault());
                    checkusuarios.Items.Add(empleado.Nombre);
                }
            }
        }


        /// <summary>
        /// Lists the current year and the nine before it, newest first. In 2025 that is 2025 down
        /// to 2016. Index 0 selects the current year.
        /// </summary>
        private void cargar_ejercicios()
        {
            cmbejercicio.Items.Clear();
            int ejercicio = DateTime.Now.Year;
            for (int i = 0; i < 10; i++)
            {
                cmbejercicio.Items.Add((ejercicio-i).ToString());
            }
            cmbejercicio.SelectedIndex = 0;
        }




        #endregion


        private void frmInformeControlHorario_Load(object sender, EventArgs e)
        {
            cargar_ejercicios();
            carga_usuarios();
        }


        /// <summary>
        /// Sets every item's check state to the given value.
        /// </summary>
        private void marca_desmarca(CheckedListBox lista, bool marca)
        {
            for (int i = 0; i < lista.Items.Count; i++)
            {
                lista.SetItemChecked(i, marca);
            }
        }

        /// <summary>
        /// Returns true at the first checked item. An empty list, or one with nothing checked,
        /// gives false.
        /// </summary>
        private bool alguna_marcada(CheckedListBox lista)
        {
            bool marcada = false;
            for (int i = 0; i < lista.Items.Count; i++)
            {
                if (lista.GetItemChecked(i))
                {
                    marcada = true;
                    break;
                }
            }
            return marcada;
        }


        /// <summary>
        /// button1 and button2 check or uncheck every employee. button3 and button4 do the same for
        /// the months.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            marca_desmarca(checkusuarios, true);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            marca_desmarca(checkusuarios, false);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            marca_desmarca(chkmeses, true);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            marca_desmarca(chkmeses, false);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {

        }
    }
}
