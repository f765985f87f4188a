using System;
using System.Collections.Generic;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// Events of the agenda (table Appointments, the one the scheduler shows): the reminders that
    /// the services generate become events of the chosen employees.
    /// </summary>
    public static class AgendaCN
    {
        /// <summary>
        /// Time at which the employee's (resource's) last event of that day ends; 8:00 when he has
        /// none, so a new event of the day starts after the ones already there.
        /// </summary>
        public static TimeSpan Hora_Ultimo_Evento_Dia(DateTime dia, string recurso)
        {
            TimeSpan hora = new TimeSpan(8, 0, 0);
            AppointmentsCollection eventos = new AppointmentsCollection();
            eventos.Query.Where(eventos.Query.StartDate >= dia.Date & eventos.Query.StartDate < dia.Date.AddDays(1)
                & eventos.Query.ResourceIDs.Like("%Value=\"" + recurso + "\"%"));
            if (eventos.Query.Load())
            {
                foreach (Appointments ev in eventos)
                {
                    if (ev.EndDate.HasValue && ev.EndDate.Value.Date == dia.Date && ev.EndDate.Value.TimeOfDay > hora)
                        hora = ev.EndDate.Value.TimeOfDay;
                }
            }
            return hora;
        }

        /// <summary>
        /// Creates the event of a generated reminder for the service: its dates, subject and text,
        /// and as resources the chosen employees (the reminder's own employee when none is chosen).
        /// Returns the event's id, -1 when it could not be saved.
        /// </summary>
        public static int Genera_Evento(ErpTmpRecordatorios recordatorio, int id_servicio, List<ItemsChecked> elegidos)
        {
            try
            {
                List<string> recursos = new List<string>();
                foreach (ItemsChecked item in elegidos)
                    recursos.Add(item.codigo);
                if (recursos.Count == 0 && recordatorio.Empleado.GetValueOrDefault() != 0)
                    recursos.Add(recordatorio.Empleado.Value.ToString());

                string ids = "<ResourceIds>\r\n";
                foreach (string r in recursos)
                    ids += "<ResourceId Type=\"System.Int32\" Value=\"" + r + "\" />\r\n";
                ids += "</ResourceIds>";

                Appointments ev = new Appointments();
                ev.AddNew();
                ev.Type = 0;
                ev.StartDate = recordatorio.FechaInicio;
                ev.EndDate = recordatorio.FechaFin;
                ev.AllDay = false;
                ev.Subject = recordatorio.Asunto;
                ev.Description = recordatorio.Texto;
                ev.Location = recordatorio.Lugar.GetValueOrDefault().ToString();
                ev.Status = 0;
                ev.Label = 0;
                int recurso;
                if (recursos.Count > 0 && int.TryParse(recursos[0], out recurso))
                    ev.ResourceID = recurso;
                ev.ResourceIDs = ids;
                ev.IdCreadorEvento = UsuarioData.Id_Usuario;
                ev.IdServicio = id_servicio;
                ev.Save();
                return ev.UniqueID.GetValueOrDefault(-1);
            }
            catch
            {
                return -1;
            }
        }


        /// <summary>
        /// The event of a CRM activity: the existing event (id) updated, or a new one created, with
        /// its dates, subject, text, the resource it is for and its priority as the event's label.
        /// Returns the event's id, -1 when it could not be saved.
        /// </summary>
        public static int Genera_Evento(int iIdEvento, DateTime? inicio, DateTime? fin, string asunto, string recurso, string descripcion, int prioridad)
        {
            try
            {
                Appointments ev = new Appointments();
                if (iIdEvento <= 0 || !ev.LoadByPrimaryKey(iIdEvento))
                {
                    ev = new Appointments();
                    ev.AddNew();
                    ev.Type = 0;
                    ev.Status = 0;
                    ev.AllDay = false;
                    ev.IdCreadorEvento = UsuarioData.Id_Usuario;
                }
                ev.StartDate = inicio;
                ev.EndDate = fin;
                ev.Subject = asunto;
                ev.Description = descripcion;
                ev.Label = prioridad;
                int id;
                if (int.TryParse(recurso, out id)) ev.ResourceID = id;
                ev.ResourceIDs = "<ResourceIds>\r\n<ResourceId Type=\"System.Int32\" Value=\"" + recurso + "\" />\r\n</ResourceIds>";
                ev.Save();
                return ev.UniqueID.GetValueOrDefault(-1);
            }
            catch
            {
                return -1;
            }
        }
    }
}
