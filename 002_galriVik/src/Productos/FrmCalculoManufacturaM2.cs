using System.Collections.Generic;

namespace galriVik.Productos
{
    /// <summary>
    /// Medidas de una línea de artículo de manufactura (producto_mecanizado, con manufactura.cfg) en
    /// pedidos, albaranes y presupuestos: las mismas claves y el mismo cálculo que FrmCalculoCorteM2
    /// (unidades por medida1 a medida3 más libre), que pasan a la cantidad de la línea. Albaranes y
    /// presupuestos dan además el orden de capítulo y la línea padre de la posición, que se muestran
    /// en el título.
    /// </summary>
    public class FrmCalculoManufacturaM2 : FrmCalculoCorteM2
    {
        public FrmCalculoManufacturaM2(object linea_, Dictionary<string, decimal> medidas_)
            : base(linea_, medidas_)
        {
            this.Name = "FrmCalculoManufacturaM2";
            this.Titulo = "Medidas de manufactura";
        }

        public FrmCalculoManufacturaM2(object linea_, Dictionary<string, decimal> medidas_, decimal orden_capitulo, int id_padre)
            : this(linea_, medidas_)
        {
            this.Titulo = "Medidas de manufactura (capítulo " + orden_capitulo.ToString() + (id_padre != -1 ? ", línea " + id_padre.ToString() : "") + ")";
        }
    }
}
