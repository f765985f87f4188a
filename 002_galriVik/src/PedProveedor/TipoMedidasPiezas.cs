namespace galriVik.PedProveedor
{
    /// <summary>
    /// What the side list of the piece forms shows: the sizes in the warehouse's stock (0) or the
    /// usual sizes asked for (1), as FrmRegistraPiezas numbers its modo_medida.
    /// </summary>
    public enum TipoMedidasPiezas
    {
        MedidaAlmacen = 0,
        MedidaHabitual = 1
    }
}
