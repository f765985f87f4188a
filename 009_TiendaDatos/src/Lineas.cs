using TiendaComun;

namespace TiendaDatos
{
    /// <summary>
    /// The members that the forms call on the line rows of the documents: the recalculation of the
    /// line's amounts with the company's settings (prices with or without VAT, decimals) and the
    /// marks the sales forms keep on a line while they edit it.
    /// </summary>
    public partial class AlbaranClienteDS
    {
        public partial class ERP_ALBARAN_CLIENTE_LINEASRow
        {
            public bool LineaInsertada { get; set; }
            public bool LineaTicketOriginal { get; set; }
            public bool NumSerieInsertados { get; set; }
            public bool ProductoValidado { get; set; }

            /// <summary>Recalculates the line with its own withholding percentage.</summary>
            public decimal RecalculaLinea()
            {
                return CalculoLinea.Venta(this, "AlbCliLinea_", KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES, 1, Porcentaje("AlbCliLinea_PorcentRet"));
            }

            public decimal RecalculaLinea(decimal porcRetencion, bool alquiler)
            {
                return RecalculaLinea(porcRetencion, alquiler, Porcentaje("AlbcliLinea_Undes_Alquiler"));
            }

            /// <summary>
            /// Recalculates the line with the withholding porcRetencion (kept on the line); a rental
            /// line counts its quantity times the rental units. Returns the withholding amount.
            /// </summary>
            public decimal RecalculaLinea(decimal porcRetencion, bool alquiler, decimal unidadesAlquiler)
            {
                this["AlbCliLinea_PorcentRet"] = porcRetencion;
                if (alquiler)
                    this["AlbcliLinea_Undes_Alquiler"] = unidadesAlquiler;
                return CalculoLinea.Venta(this, "AlbCliLinea_", KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES, alquiler ? unidadesAlquiler : 1, porcRetencion);
            }

            /// <summary>Recalculates the line from its price with VAT.</summary>
            public decimal RecalculaLineaPrecio()
            {
                return CalculoLinea.Venta(this, "AlbCliLinea_", true, EmpresaData.DECIMALES, 1, Porcentaje("AlbCliLinea_PorcentRet"));
            }

            /// <summary>The quantity the line had when it was loaded; 0 for a new line.</summary>
            public decimal ObtenerCantidadOriginal()
            {
                if (!this.HasVersion(global::System.Data.DataRowVersion.Original) || this["AlbCliLinea_Cantidad", global::System.Data.DataRowVersion.Original] is global::System.DBNull)
                    return 0;
                return (decimal)this["AlbCliLinea_Cantidad", global::System.Data.DataRowVersion.Original];
            }

            decimal Porcentaje(string columna)
            {
                return this.IsNull(columna) ? 0 : (decimal)this[columna];
            }
        }
    }

    public partial class AlbaranProvDS
    {
        public partial class ERP_ALB_PROV_LINEASRow
        {
            public bool NumSerieInsertados { get; set; }

            public void RecalculaLinea()
            {
                CalculoLinea.Compra(this, "APLinea_", EmpresaData.DECIMALESCOMPRAS);
            }
        }
    }

    public partial class PedProveedorDS
    {
        public partial class ERP_PED_PROV_LINEASRow
        {
            public void RecalculaLinea()
            {
                CalculoLinea.Compra(this, "PPLinea_", EmpresaData.DECIMALESCOMPRAS);
            }
        }
    }

    public partial class ModulosDS
    {
        public partial class ERP_MODULO_LINEASRow
        {
            public void RecalculaLinea()
            {
                CalculoLinea.Venta(this, "modLinea_", KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES, 1, 0);
            }
        }
    }
}
