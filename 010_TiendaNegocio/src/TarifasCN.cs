/*
 * Lists the pricing modes that screens and lookups pass to the price-list methods; in
 * TarifaPreciosCN, DamePrecioTarifa reads the mode and DamePrecio passes NORMAL.
 */
namespace TiendaNegocio
{
    /// <summary>Price lists (tarifas) of the sales documents.</summary>
    public static class TarifasCN
    {
        /// <summary>
        /// How a screen or a lookup asks for prices; each caller names its own mode. NORMAL (0)
        /// is the plain sale price.
        /// </summary>
        public enum ModoTarifa
        {
            /// <summary>
            /// Each member takes its number from its position, NORMAL 0 and ALMACEN 1 onward, so
            /// inserting or reordering members renumbers every member after it.
            /// </summary>
            NORMAL, ALMACEN, ARTICULO, Ambas, Articulos, CODIGO, COMBINADO, Cajas1, CampoIvaTarifa, Cliente,
            /// <summary>
            /// In DamePrecioTarifa only Compra, Coste and Costo switch to the generic purchase
            /// price without VAT and skip the list lines; CostePromedio and TCompra do not.
            /// </summary>
            Codigo, Compra, ConIva, Con_Tarifa, Coste, CostePromedio, Costo, DISTRIBUIDOR, DVager_normal,
            Defecto, Detalle, EliPvpPercent, EsAlquiler, EsUsoyConsumo, FAMILIA_SUBFAMILIA, Fabricacion,
            GestionClientes, Grupos, IDFactura, IVA, IVAiSIi, ModoBusquedaProductoNV, ModoTarifaBloqueo,
            ModoTarifaNormal, Modo_Compra, Mostrar_Precios_Venta_Con_IVA, NETO_IVA, Ninguna, Normal, Nueva,
            Obras, PAQUETE, PRECIOS_CLIENTE, PVP, PVP_Recargo, Particular, Perfil, Precio, PrecioPVP,
            Precio_Con_Iva, Precio_Descuentos_PVD, Precio_Descuentos_PVD_Tarifa_defecto, Precio_Mas_Iva,
            Precio_Sin_Iva, Precio_a_PVP, Propia, Pvp, SELECCIONA_ARTICULO_VENTA, SINIVA, Servicio, SinTarifa,
            Sin_PVP_Sin_Recargo, Sin_tarifa, TARIFA_4, TCompra, TODAS, TODOS, TODOSPRODUCTOS, TPV, Tactil,
            Todos, VENTA1, VENTAS, Venta, Venta_Base, Ventas, Ver_Bases, Zonas, codigo, devolucion, importe,
            manoObra, mtBase, mtCliente, mtTarifa, paraAltaPacto, pendientes_todos, producto, tDefecto, todos,
            ventas, ximporte, xprecio, xtarifa, Descuentos, TarifaServicio, TarifasCliente, MODO_COMBO,
            Generica, PRODUCCION, Televenta
        }
    }
}
