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
        public partial class ERP_ALBARAN_CLIENTE_LINEASDataTable
        {
            /// <summary>
            /// Whether the lines' amounts are worked out from the price with VAT (the till sets it
            /// from its own setting); unset, the company's Iva_Inc_Precios decides.
            /// </summary>
            public bool? CalculaDctoConIva { get; set; }
        }

        public partial class ERP_ALBARAN_CLIENTE_LINEASRow
        {
            bool IvaIncluido()
            {
                return ((ERP_ALBARAN_CLIENTE_LINEASDataTable)Table).CalculaDctoConIva ?? KeyData.Iva_Inc_Precios;
            }

            public bool LineaInsertada { get; set; }
            public bool LineaTicketOriginal { get; set; }
            public bool NumSerieInsertados { get; set; }
            public bool ProductoValidado { get; set; }

            /// <summary>Recalculates the line with its own withholding percentage.</summary>
            public decimal RecalculaLinea()
            {
                return CalculoLinea.Venta(this, "AlbCliLinea_", IvaIncluido(), EmpresaData.DECIMALES, 1, Porcentaje("AlbCliLinea_PorcentRet"));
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
                return CalculoLinea.Venta(this, "AlbCliLinea_", IvaIncluido(), EmpresaData.DECIMALES, alquiler ? unidadesAlquiler : 1, porcRetencion);
            }

            /// <summary>
            /// Recalculates with the total held fixed: the price (net of the line's discount) that
            /// gives the present total at its quantity is put back on the line, which is then
            /// worked out again from it.
            /// </summary>
            public decimal RecalculaLinea_FijandoTotal()
            {
                decimal cantidad = Porcentaje("AlbCliLinea_Cantidad");
                decimal dto = Porcentaje("AlbCliLinea_PorcDto");
                if (cantidad == 0 || dto >= 100) return RecalculaLinea();
                decimal precio = Porcentaje("AlbCliLinea_Total") / cantidad / (1 - dto / 100);
                this["AlbCliLinea_Precio"] = precio;
                this["AlbCliLinea_PrecioIva"] = precio * (1 + Porcentaje("AlbCliLinea_PorcIVA") / 100);
                return RecalculaLinea();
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
        public partial class ERP_ALB_PROV_LINEA_SERIESDataTable
        {
            /// <summary>Adds the serial number numSerie to the note line.</summary>
            public ERP_ALB_PROV_LINEA_SERIESRow AddERP_ALB_PROV_LINEA_SERIESRow(ERP_ALB_PROV_LINEASRow linea, string numSerie)
            {
                ERP_ALB_PROV_LINEA_SERIESRow row = NewERP_ALB_PROV_LINEA_SERIESRow();
                row.lineaPSerie_linea_fk = linea.APLinea_Id;
                row["lineaPSerie_numSerie"] = numSerie;
                AddERP_ALB_PROV_LINEA_SERIESRow(row);
                return row;
            }
        }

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

    public partial class PresupuestoDS
    {
        public partial class ERP_PRESUPUESTO_LINEASDataTable
        {
            /// <summary>
            /// Joins the quote's lines of the same article, warehouse, price, discount and chapter
            /// into the first of them: it takes their quantities and is worked out again, and the
            /// others are deleted. Chapter and offer lines stay as they are.
            /// </summary>
            public void AgruparLineasPresupuesto()
            {
                System.Collections.Generic.Dictionary<string, ERP_PRESUPUESTO_LINEASRow> primeras = new System.Collections.Generic.Dictionary<string, ERP_PRESUPUESTO_LINEASRow>();
                foreach (ERP_PRESUPUESTO_LINEASRow r in new System.Collections.Generic.List<ERP_PRESUPUESTO_LINEASRow>(System.Linq.Enumerable.Cast<ERP_PRESUPUESTO_LINEASRow>(this.Rows)))
                {
                    if (r.RowState == System.Data.DataRowState.Deleted || r.IsNull("PresLinea_CodArticulo") || (string)r["PresLinea_CodArticulo"] == EmpresaData.CODIGOCAPITULO
                        || (!r.IsNull("Preslinea_es_capitulo") && (bool)r["Preslinea_es_capitulo"]) || (!r.IsNull("preslinea_oferta") && (bool)r["preslinea_oferta"]))
                        continue;
                    string clave = r["PresLinea_CodArticulo"] + "|" + r["PresLinea_CodAlmacen"] + "|" + r["PresLinea_Precio"] + "|" + r["PresLinea_PorcDto"] + "|" + r["Preslinea_id_padre"];
                    ERP_PRESUPUESTO_LINEASRow primera;
                    if (!primeras.TryGetValue(clave, out primera)) { primeras.Add(clave, r); continue; }
                    primera["PresLinea_Cantidad"] = (primera.IsNull("PresLinea_Cantidad") ? 0 : (decimal)primera["PresLinea_Cantidad"]) + (r.IsNull("PresLinea_Cantidad") ? 0 : (decimal)r["PresLinea_Cantidad"]);
                    primera.RecalculaLinea();
                    r.Delete();
                }
            }
        }

        public partial class ERP_PRESUPUESTO_LINEASRow
        {
            /// <summary>The mark the quote form keeps on a line it is going to remove.</summary>
            public bool borrar { get; set; }

            public void RecalculaLinea()
            {
                RecalculaLinea(false, false, 0);
            }

            public void RecalculaLinea(bool desdeCosto)
            {
                RecalculaLinea(desdeCosto, false, 0);
            }

            /// <summary>
            /// Recalculates the line; desdeCosto first sets the price from the cost and the margin,
            /// and a rental line counts its quantity times the rental units.
            /// </summary>
            public void RecalculaLinea(bool desdeCosto, bool alquiler, decimal unidadesAlquiler)
            {
                if (desdeCosto && !this.IsNull("preslinea_costo"))
                {
                    decimal margen = this.IsNull("PresLinea_margen") ? 0 : (decimal)this["PresLinea_margen"];
                    this["PresLinea_Precio"] = System.Math.Round((decimal)this["preslinea_costo"] * (1 + margen / 100), EmpresaData.DECIMALES, System.MidpointRounding.AwayFromZero);
                    if (KeyData.Iva_Inc_Precios)
                        this["PresLinea_PrecioIva"] = System.Math.Round((decimal)this["PresLinea_Precio"] * (1 + (this.IsNull("PresLinea_PorcIVA") ? 0 : (decimal)this["PresLinea_PorcIVA"]) / 100), EmpresaData.DECIMALES, System.MidpointRounding.AwayFromZero);
                }
                if (alquiler)
                    this["PresLinea_Undes_Alquiler"] = unidadesAlquiler;
                CalculoLinea.Presupuesto(this, "PresLinea_", KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES, alquiler ? unidadesAlquiler : 1);
            }
        }
    }

    public partial class PedClienteDS
    {
        public partial class ERP_PEDIDO_CLIENTE_LINEASRow
        {
            /// <summary>The line's VAT amount, which the order line card shows (bound by this name).</summary>
            public decimal PedCliLinea_CuotaIvaTotal { get { return ((decimal)(this["PedCliLinea_CuotaIvaTotal"])); } set { this["PedCliLinea_CuotaIvaTotal"] = value; } }

            /// <summary>Recalculates the order line; a rental line counts its quantity times the rental units.</summary>
            public void RecalculaLinea(bool alquiler, decimal unidadesAlquiler)
            {
                if (alquiler)
                    this["pedCliLinea_Undes_Alquiler"] = unidadesAlquiler;
                CalculoLinea.Presupuesto(this, "PedCliLinea_", KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES, alquiler ? unidadesAlquiler : 1);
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

    public partial class TicketDS
    {
        public partial class ERP_TICKET_DETALLERow
        {
            /// <summary>The ticket the line belongs to (detalle_tick_fk).</summary>
            public ERP_TICKETRow GetERP_TICKETPadre()
            {
                return (ERP_TICKETRow)this.GetParentRow(this.Table.ParentRelations["FK_ERP_TICKET_DETALLE_ERP_TICKET"]);
            }

            /// <summary>The stock movement the line had when it was loaded, also on a deleted line.</summary>
            public int ObtenerIdMovimientoOriginal()
            {
                return (int)this["detalleTicket_movimiento_fk", global::System.Data.DataRowVersion.Original];
            }
        }
    }
}
