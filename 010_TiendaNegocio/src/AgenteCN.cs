using System;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.AgenteDSTableAdapters;

namespace TiendaNegocio
{
    /// <summary>
    /// Sales agents (ERP_AGENTES): the agent card (frmComisionista) loads them all and saves its changes.
    /// </summary>
    public class AgenteCN
    {
        public static void CargarAgentes(AgenteDS agente)
        {
            ERP_AGENTESTableAdapter taAgentes = new ERP_AGENTESTableAdapter();
            taAgentes.Fill(agente.ERP_AGENTES);
        }

        /// <summary>Saves the added, changed and deleted agents.</summary>
        public static void ActualizarDatos(AgenteDS agente)
        {
            try
            {
                ERP_AGENTESTableAdapter taAgentes = new ERP_AGENTESTableAdapter();
                taAgentes.Update(agente.ERP_AGENTES);
            }
            catch (Exception ex)
            {
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }
    }
}
