using System.Windows.Forms;
using TiendaNegocio;

namespace galriVik.Orden
{
    public partial class FrmRegistraPiezas : ControlFormulario.FormBase
    {
        /// <summary>
        /// Adds the pieces of one selected measure to the consumption: one row with no package;
        /// when the article keeps its pieces in packages (and the form is not in mode 0, nor the
        /// count negative), the row is then spread over the packages that hold the measure, as
        /// FrmRegistraPiezasTactil does.
        /// </summary>
        void inserta_directa_desde_solicitud_albaran(BusinessObjects.ErpVistaSeleccionPiezas linea)
        {
            BusinessObjects.ErpConsumoSubOrden nuevo = consumo.AddNew();
            nuevo.Cantidad = linea.Piezas;
            nuevo.CodAlmacen = codigo_almacen;
            nuevo.CodArticulo = codigo_art;
            nuevo.ConsumoPieza = linea.Variable.GetValueOrDefault();
            nuevo.SobrantePieza = 0;
            nuevo.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();
            nuevo.TipoSobrante = 0;
            nuevo.MedidaPieza = linea.Variable.GetValueOrDefault();
            nuevo.SeCobraAlmacen = false;
            if (modo != 0 && control_paquete && linea.Piezas.GetValueOrDefault() >= 0)
                OrdenCN.Proponer_Paquetes(suborden, consumo, detalle_consumo);
        }

        /// <summary>
        /// Adds a consumption row of numpiezas pieces of the stock line's measure, only when the
        /// line holds that many free pieces.
        /// </summary>
        void inserta_directa_desde_solicitud(BusinessObjects.ErpVistaAlmacenPiezas linea, int numpiezas)
        {
            if (linea.Disponible.GetValueOrDefault() >= numpiezas)
            {
                BusinessObjects.ErpConsumoSubOrden nuevo = consumo.AddNew();
                nuevo.Cantidad = numpiezas;
                nuevo.CodAlmacen = codigo_almacen;
                nuevo.CodArticulo = codigo_art;
                nuevo.ConsumoPieza = linea.Variable.GetValueOrDefault();
                nuevo.SobrantePieza = 0;
                nuevo.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();
                nuevo.TipoSobrante = 0;
                nuevo.MedidaPieza = linea.Variable.GetValueOrDefault();
                nuevo.SeCobraAlmacen = false;
            }
            else
            {
                mbox.msgbox("No Existe Disponibilidad para la cantidad de piezas introducidas", false);
            }
        }
    }
}
