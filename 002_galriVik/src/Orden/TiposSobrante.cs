namespace galriVik.Orden
{
    /// <summary>
    /// Where the leftover of a cut piece goes (ERP_CONSUMO_SUB_ORDEN.tipo_sobrante, as the
    /// consumption grids name them: 0 the customer, 1 waste, 2 the warehouse). The two last
    /// are only keys of the consumption summary: a warehouse leftover that is charged
    /// (se_cobra_almacen), and the customer's leftover kept apart from the customer's pieces,
    /// which the summary files under 0.
    /// </summary>
    public enum TiposSobrante
    {
        PeraAlmacen = 0,
        Merma = 1,
        AlmacenCliente = 2,
        AlmacenClienteCobra = 3,
        EnTaller = 4
    }

    /// <summary>States of an order, of its sub-order and of its process steps (Estado: 0 not started, 1 in progress, 2 finished; colestadonombre).</summary>
    public enum estados_stock { NoIniciadas = 0, EnProceso = 1, Finalizadas = 2 }
    public enum estados_procesos { NoIniciado = 0, EnProceso = 1, Finalizado = 2 }
    public enum EstadoOrden { NoIniciada = 0, EnProceso = 1, Finalizada = 2 }
    public enum EstadoPedidoLinea { Pendiente = 0, EnProceso = 1, Finalizada = 2 }
    public enum NOrden { SUBORD_NO_INICIADA = 0, SUBORD_EN_PROCESO = 1, SUBORD_TERMINADA = 2 }

    /// <summary>What FrmRegistraPiezas is opened for (modo): 0 the request, 1 the first registration, which proposes packages.</summary>
    public enum TipoOrden { SOLICITUD = 0, PRIMERO = 1 }

    /// <summary>Kind of a sub-order (ERP_SUB_ORDEN_TRABAJO.tipo); the orders' forms create it as 0.</summary>
    public enum tipo_unidad { Tipo1 = 0 }
}
