// The invoice line tables' own member (the typed tables are generated from gen/datasets.spec):
// whether any line carries VAT, which chooses the print layout with the VAT breakdown.
using System;
using System.Data;

namespace TiendaDatos
{
    public partial class FacturaDS
    {
        public partial class ERP_FACTURA_CLIENTE_LINEASDataTable
        {
            /// <summary>True when a line has a VAT rate other than zero.</summary>
            public bool TieneIva() { return LineasConIva(this, "AlbCliLinea_PorcIVA"); }

            internal static bool LineasConIva(DataTable t, string columna)
            {
                if (!t.Columns.Contains(columna)) return false;
                foreach (DataRow r in t.Rows)
                    if (r.RowState != DataRowState.Deleted && r[columna] != DBNull.Value && Convert.ToDecimal(r[columna]) != 0) return true;
                return false;
            }
        }
    }

    public partial class FacturaProveedorDS
    {
        public partial class ERP_FACT_PROV_LINEASDataTable
        {
            /// <summary>True when a line has a VAT rate other than zero.</summary>
            public bool TieneIva() { return FacturaDS.ERP_FACTURA_CLIENTE_LINEASDataTable.LineasConIva(this, "APLinea_PorcIVA"); }
        }
    }
}
