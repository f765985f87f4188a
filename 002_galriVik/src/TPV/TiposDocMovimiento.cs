namespace galriVik.TPV
{
    /// <summary>
    /// Kind of document a till movement pays (movCaja_TipoDoc), as TiendaComun's
    /// TipoDocMovimientoCaja numbers them; a treasury movement names no document kind.
    /// </summary>
    public enum TiposDoc
    {
        Tesoreria = 0,
        Presupuesto = TiendaComun.Enumerados.TipoDocMovimientoCaja.Presupuesto,
        Albaran = TiendaComun.Enumerados.TipoDocMovimientoCaja.Albaran,
        Factura = TiendaComun.Enumerados.TipoDocMovimientoCaja.Factura
    }

    /// <summary>The document frmGenMovimiento is opened for (its tipo): 0 a delivery note, 3 a quote, 4 an order, 6 a customer's contract.</summary>
    public enum TiposDocumentosVenta
    {
        Albaran = 0,
        Presupuesto = 3,
        Pedido = 4,
        Contrato = 6
    }

    /// <summary>Kind of a till movement (movCaja_Tipo, TiendaComun's AlContadoTipo) that the touch till writes: a sale is a cash one.</summary>
    public enum TipoMovimientoCaja
    {
        Venta = TiendaComun.Enumerados.AlContadoTipo.contado
    }

    /// <summary>Kind of document a till movement pays (movCaja_TipoDoc) as the touch till looks it up.</summary>
    public enum TipoDocXMovCaja
    {
        FacturaCliente = TiendaComun.Enumerados.TipoDocMovimientoCaja.Factura
    }

    /// <summary>The employee's signature device (DispositivoFirma, as FrmEmpleados stores it): 0 the pad through its dll, 1 the tablet.</summary>
    public enum DispositivoEntrada
    {
        PantallaPadMagnetico_Cgi_Q840 = 0,
        Tableta_Winotex = 1
    }

    /// <summary>Kind of sale of a delivery note (albaranCliente_TipoVenta), TiendaComun's TipoVenta.</summary>
    public enum TiposVentaAlbaran
    {
        Contado = TiendaComun.Enumerados.TipoVenta.Contado,
        Credito = TiendaComun.Enumerados.TipoVenta.Credito
    }
}
