namespace galriVik.Orden
{
    /// <summary>
    /// The package picker of the touch forms: the same list of the packages that hold pieces
    /// of the measure as frmSeleccionaPaquetesConsumo, for a consumption row, or for an article,
    /// warehouse, number of pieces and measure (the registering forms' selected line).
    /// </summary>
    public class frmSeleccionaPaquetesConsumoTactil : frmSeleccionaPaquetesConsumo
    {
        public frmSeleccionaPaquetesConsumoTactil(BusinessObjects.ErpConsumoSubOrden consumo, string medida, int sub)
            : base(consumo, medida, sub)
        {
        }

        public frmSeleccionaPaquetesConsumoTactil(string codArticulo, string codAlmacen, int piezas, int medida, string labelMedida, int sub)
            : base(new BusinessObjects.ErpConsumoSubOrden { CodArticulo = codArticulo, CodAlmacen = codAlmacen, Cantidad = piezas, MedidaPieza = medida }, labelMedida, sub)
        {
        }
    }
}
