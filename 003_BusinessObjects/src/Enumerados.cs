namespace BusinessObjects
{
	public static class Enumerados
	{
		public enum enuTipoMovimiento
		{
			enuEntrada = 1,
			enuSalida = 2

		}

		public enum enuTipoPreEntrada
		{
			enuPreEntradaCorrecta = 0,
			enuPreEntradaDatosIncorrectos = 1
		}

		public enum enuTipoPreSalida
		{
			enuPreSalidaCorrecta = 0,
			enuPreSalidaDatosIncorrectos = 1,
			enuUdsInsuficientes = 2,
			enuUdsPdtoPedido = 3
		}

		public enum enuTipoEntrada
		{
			enuEntradaCorrecta = 1,
			enuEntradaIncorrecta = 2
		}

		public enum enuTipoSalida
		{
			enuSalidaCorrecta = 1,
			enuSalidaIncorrecta = 2
		}

		/// <summary>
		/// enuOtro is zero, so an unset value reads as "other".
		/// </summary>
		public enum enuOrigenMovimiento
		{
			enuCompra = 1,
			enuVenta = 2,
			enuTraspaso = 3,
			enuEntrada = 4,
			enuSalida = 5,
			enuPedidoInternoEntrada = 6,
			enuPedidoInternoSalida = 7,
			enuOtro = 0
		}

		public enum enuEstado
		{
			enuReal = 0,
			enuVirtual = 1
		}

		/// <summary>
		/// enuNoCreado is -1, kept apart from the default zero.
		/// </summary>
		public enum enuTipoEstadoPeriodo
		{
			enuNoCreado = -1,
			enuAbierto = 1,
			enuCerrado = 2
		}

		/// <summary>
		/// Values after AlbaranCliente number implicitly from zero, so inserting a member shifts
		/// every later counter; add new ones at the end.
		/// </summary>
		public enum TipoContador
		{
			AlbaranCliente = 0,
			AlbaranProveedor,
			Presupuesto,
			Factura,
			Ticket,
			EntradaAlmacen,
			SalidaAlmacen,
			PedidoCliente,
			PedidoProveedor,
			TraspasoAlmacenDOC,
			EntradaAlmacenDOC,
			SalidaAlmacenDOC,
			Contratos,
			Certificacion,
			AlbaranesSalida = SalidaAlmacen,
			TicketsTPV = Ticket
		}

		public enum TipoDocuSubOrden
		{
			PedidoCliente = 0,
			Paquetes = 4
		}
	}

	/// <summary>
	/// Payment methods by their id in ERP_FORMA_PAGO (fpago_id; the seeded cash method, Contado,
	/// is the first), as the touch till names cash when it asks whether to open the drawer.
	/// </summary>
	public static class Enums
	{
		public enum FormasdePago
		{
			Efectivo = 1
		}
	}
}
