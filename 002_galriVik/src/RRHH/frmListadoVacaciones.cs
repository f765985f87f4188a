/*
 * Lists absence periods from a bound collection and lets the user add, change or delete them
 * through the frmNuevasvacaciones dialog. Adding and changing both go through asigna_datos, which
 * stores the dates, computes the working-day count, saves the record, links documents that were
 * attached during the dialog and writes one agenda entry for the period. Before asigna_datos runs,
 * changing a period deletes that period's existing agenda entries, so each period keeps a single
 * entry. Deleting removes the agenda entries first and then the record. All edits go through
 * erpVacacicionesCollection1, which feeds the grid through bindingSource1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using EntitySpaces.Interfaces;
using ControlFormulario;
using BusinessObjects;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
namespace galriVik.RRHH
{
    public partial class frmListadoVacaciones : FormBase
    {
        public frmListadoVacaciones()
        {
            InitializeComponent();
        }

        private void frmListadoVacaciones_Load(object sender, EventArgs e)
        {
            // Fills the bound collection with every record, which populates the grid.
            erpVacacicionesCollection1.LoadAll();
        }

        private void btnAnadir_Click(object sender, EventArgs e)
        {
            // -1 means no existing record. The dialog's documents are looked up later by
            // filtro_doc with IdDoc -1.
            frmNuevasvacaciones nuevo_vac = new frmNuevasvacaciones(-1);
            nuevo_vac.ShowDialog();
            nuevo_vac.Dispose();

            if (nuevo_vac.DialogResult == DialogResult.OK)
            {
                ErpVacaciciones nuevo_dia = erpVacacicionesCollection1.AddNew();
                asigna_datos(nuevo_dia, nuevo_vac.finicial, nuevo_vac.ffinal, nuevo_vac.cod_emp, nuevo_vac.nombre_empleado, nuevo_vac.id_tipo, nuevo_vac.nombre_tipo, nuevo_vac.filtro_doc);
            }
            else
            {
                // On cancel, removes the documents left with IdDoc -1 under the dialog's filter,
                // since no record will claim them.
                ErpGestionDocumentalCollection coleccion = new ErpGestionDocumentalCollection();
                coleccion.Query.Where(coleccion.Query.TipoDoc.Equal(nuevo_vac.filtro_doc) & coleccion.Query.IdDoc.Equal(-1));
                if (coleccion.Query.Load())
                {
                    coleccion.MarkAllAsDeleted();
                    coleccion.Save();
                }
            }
        }

        /// <summary>
        /// Serves both new and edited rows. A row counts as new when it has no Id yet, and Save
        /// assigns the Id.
        /// </summary>
        private void asigna_datos(ErpVacaciciones nuevo_dia, DateTime fechaini, DateTime fechafin, int cod_emp, string empleado, int id_tipo, string nombre_tipo, string filtro_doc)
        {
            bool es_nuevo = false;
            // This must be checked before the Save below, because after Save the new row has an
            // Id.
            if (!nuevo_dia.Id.HasValue)
            {
                es_nuevo = true;              
            }
            nuevo_dia.FechaInicio = fechaini;
            // Stores the end as 23:59:59 so the last day is covered in full, e.g. 10 March 00:00
            // becomes 10 March 23:59:59. The day count below still uses the unshifted fechafin.
            nuevo_dia.FechaFin = fechafin.AddHours(23).AddMinutes(59).AddSeconds(59);
            nuevo_dia.CodEmpleado = cod_emp;
            nuevo_dia.NombreEmpleado = empleado;
            nuevo_dia.IdTipoVacaciones = id_tipo;
            nuevo_dia.TipoDescripcion = nombre_tipo;
            TimeSpan difData = fechafin - fechaini;
            // Counts days inclusively, then subtracts holidays and weekends. For example, Monday
            // 1st to Sunday 7th gives Days 6, plus 1 is 7, minus Saturday and Sunday is 5 when no
            // holidays fall in the range.
            nuevo_dia.Dias = difData.Days + 1 - cuantos_dias_festivos_hay_en_rango(fechaini, fechafin, cod_emp);
            erpVacacicionesCollection1.Save();

            // Only new rows need this. It re-keys the pending documents to the Id that Save just
            // produced and retypes them as "VACACIONES".
            if (es_nuevo)
            {
                ErpGestionDocumentalCollection coleccion = new ErpGestionDocumentalCollection();
                coleccion.Query.Where(coleccion.Query.TipoDoc.Equal(filtro_doc) & coleccion.Query.IdDoc.Equal(-1));
              
                coleccion.Query.Load();

                foreach (ErpGestionDocumental tarea in coleccion)
                {
                    tarea.TipoDoc = "VACACIONES";
                    tarea.IdDoc = nuevo_dia.Id.GetValueOrDefault();
                }

                coleccion.Save();
            }

            // Redraws the grid so it shows the saved values.
            bindingSource1.ResetBindings(false);

            // Creates an all-day agenda entry on the employee's resource, with Idvacaciones
            // pointing back to the period. The modify and delete handlers find it through that
            // link.
            ErpAgendaRrhhCollection nueva_agenda = new ErpAgendaRrhhCollection();
            ErpAgendaRrhh nuevo_dato = nueva_agenda.AddNew();
            nuevo_dato.Asunto = "";
            nuevo_dato.Descripcion =  nombre_tipo + " de " + fechaini.ToShortDateString() + " a " + fechafin.ToShortDateString() +
                                        " (" + nuevo_dia.Dias + " días )";
            nuevo_dato.Usuario = TiendaComun.UsuarioData.Id_Usuario;
            nuevo_dato.StartDate = nuevo_dia.FechaInicio;
            nuevo_dato.EndDate = nuevo_dia.FechaFin;
            nuevo_dato.ResourceId = cod_emp;
            nuevo_dato.ResourceIds = "<ResourceIds><ResourceId Type=\"System.Int32\" Value =\"" + cod_emp.ToString() + "\"/></ResourceIds>";
            nuevo_dato.Label = id_tipo;
            nuevo_dato.Idvacaciones = nuevo_dia.Id.GetValueOrDefault();
            nuevo_dato.Tododia = 1;
            nueva_agenda.Save();
        }

        private void btnmodifica_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                // Works on the focused row. The count check above only guards that some row is
                // selected.
                ErpVacaciciones dato_a_cambiar = (ErpVacaciciones)gridView1.GetFocusedRow();
                frmNuevasvacaciones nuevas_vacaciones = new frmNuevasvacaciones(dato_a_cambiar.Id.GetValueOrDefault());
                nuevas_vacaciones.ShowDialog();
                nuevas_vacaciones.Dispose();

                if (nuevas_vacaciones.DialogResult == DialogResult.OK)
                {
                    // Removes the old agenda entries first, because asigna_datos always adds a
                    // fresh one.
                    ErpAgendaRrhhCollection coleccion_rrhh = new ErpAgendaRrhhCollection();
                    coleccion_rrhh.Query.Where(coleccion_rrhh.Query.Idvacaciones.Equal(dato_a_cambiar.Id.GetValueOrDefault()));
                    if (coleccion_rrhh.Query.Load())
                    {
                        coleccion_rrhh.MarkAllAsDeleted();
                        coleccion_rrhh.Save();
                    }
                    asigna_datos(dato_a_cambiar, nuevas_vacaciones.finicial, nuevas_vacaciones.ffinal, nuevas_vacaciones.cod_emp, nuevas_vacaciones.nombre_empleado,
                                   nuevas_vacaciones.id_tipo, nuevas_vacaciones.nombre_tipo, nuevas_vacaciones.filtro_doc);

                }
            }
        }

        private void btnelimina_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                if (MessageBox.Show("¿Está seguro de eliminar el periodo de vacaciones seleccionado?", "Eliminar Vacaciones", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Agenda entries are deleted before the record itself.
                    ErpVacaciciones dato_borrar = (ErpVacaciciones)gridView1.GetFocusedRow();
                    ErpAgendaRrhhCollection coleccion_rrhh = new ErpAgendaRrhhCollection();
                    coleccion_rrhh.Query.Where(coleccion_rrhh.Query.Idvacaciones.Equal(dato_borrar.Id.GetValueOrDefault()));
                    if (coleccion_rrhh.Query.Load())
                    {
                        coleccion_rrhh.MarkAllAsDeleted();
                        coleccion_rrhh.Save();
                    }
                    dato_borrar.MarkAsDeleted();
                    erpVacacicionesCollection1.Save();
                }
            }
        }

        /// <summary>
        /// Counts the days in the inclusive range that either have a holiday agenda entry for the
        /// employee or fall on a weekend. Because of the else, a holiday on a Saturday counts once.
        /// It runs one query per day. When ff is more than a day before fi, the loop does not run
        /// and the result is 0.
        /// </summary>
        private int cuantos_dias_festivos_hay_en_rango(DateTime fi, DateTime ff, int empleado)
        {
            int resultado = 0;
            TimeSpan difData = ff - fi;
            for (int i = 0; i < difData.Days + 1; i++)
            {

                ErpAgendaRrhh dia_festivo = new ErpAgendaRrhh();
                // StartDate must equal fi plus i exactly, so a holiday entry matches only if it
                // starts at the same time of day as fi.
                dia_festivo.Query.Where(dia_festivo.Query.StartDate.Equal(fi.AddDays(i)) & dia_festivo.Query.ResourceId.Equal(empleado) & dia_festivo.Query.Idfestivo.IsNotNull());

                if (dia_festivo.Query.Load())
                {
                    resultado += 1;
                }
                else
                {
                    if (fi.AddDays(i).DayOfWeek == DayOfWeek.Saturday || fi.AddDays(i).DayOfWeek == DayOfWeek.Sunday)
                    {
                        resultado += 1;
                    }
                }
            }
            return resultado;

        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            // Closes the form without saving anything further; each action has already saved its
            // changes.
            this.Close();
        }
    }
}
