namespace galriVik.Genericas
{
    /// <summary>
    /// Documento de cliente cuyas lineas se pasan (Funciones_Estandar.pasa_articulos_a_borrador_de_peticiones_Tree):
    /// frmDatosPresup pasa 0, frmDatosAlbaran 2.
    /// </summary>
    public enum TiposDocumentosGenericos
    {
        PRESUPUESTO_CLIENTE = 0,
        PEDIDO_CLIENTE = 1,
        ALBARAN_CLIENTE = 2
    }

    /// <summary>
    /// Operacion pendiente de ERP_DEMON_ASINC (Tipo_Operacion) que ejecuta el demonio de Funciones_Estandar.
    /// </summary>
    public enum DEMONIO_ASINCRONO
    {
        GENERA_ALBARAN = 1,
        IMPRIME_ALBARAN = 2,
        CONVIERTE_PEDIDO = 3,
        FACTURAR_PARTE_OBRAS = 4
    }
}
