using System;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// Payment terms (ERP_CONDICION_PLAZO, read through ERP_VISTA_CONDICION_PLAZO): number of
    /// instalments, days to the first and between instalments, payment method.
    /// </summary>
    public static partial class CondPagoCN
    {
        private static ErpVistaCondicionPlazo Cargar(Func<ErpVistaCondicionPlazo, EntitySpaces.Interfaces.esComparison> filtro)
        {
            ErpVistaCondicionPlazo c = new ErpVistaCondicionPlazo();
            c.Query.Where(filtro(c));
            c.Query.Load();
            return c;
        }

        /// <summary>
        /// The terms with that code. When none has it, the entity comes back empty (CondicionId
        /// null), which the callers test.
        /// </summary>
        public static ErpVistaCondicionPlazo Pago(string sCodigo)
        {
            return Cargar(c => c.Query.CondicionCodigo == sCodigo);
        }

        /// <summary>As Pago, only among the terms meant for service contracts.</summary>
        public static ErpVistaCondicionPlazo PagoServicio(string sCodigo)
        {
            return Cargar(c => c.Query.CondicionCodigo == sCodigo & c.Query.CondicionServicio == true);
        }

        public static int Devuelve_Id(string sCodigo)
        {
            ErpVistaCondicionPlazo c = Pago(sCodigo.Trim());
            return c.CondicionId ?? -1;
        }

        public static string CondicionPagoToString(int iCondicionId)
        {
            ErpVistaCondicionPlazo c = Cargar(x => x.Query.CondicionId == iCondicionId);
            return c.CondicionId == null ? "" : c.CondicionNombre;
        }

        /// <summary>Days from the document to the first due date.</summary>
        public static int CondicionPagoPlazo(int iCondicionId)
        {
            ErpVistaCondicionPlazo c = Cargar(x => x.Query.CondicionId == iCondicionId);
            return c.CondicionDiasPrimerPlazo.GetValueOrDefault();
        }

        /// <summary>Id of the company's first active terms, or -1.</summary>
        public static int Devuelve_Primera_F_Pago()
        {
            ErpVistaCondicionPlazoCollection col = new ErpVistaCondicionPlazoCollection();
            col.Query.Where(col.Query.CodicionEmpresaFk == EmpresaData.Empresa);
            col.Query.OrderBy(col.Query.CondicionId.Ascending);
            if (col.Query.Load())
                foreach (ErpVistaCondicionPlazo c in col)
                    if (!c.Desactivada.GetValueOrDefault()) return c.CondicionId.GetValueOrDefault();
            return -1;
        }

        /// <summary>A code is accepted when no other terms use it.</summary>
        public static bool CodigoCorrecto(int iCondicionId, string sCodNuevo)
        {
            ErpVistaCondicionPlazo c = Pago(sCodNuevo);
            return c.CondicionId == null || c.CondicionId.Value == iCondicionId;
        }

        /// <summary>
        /// True when customers or suppliers still use the terms; the message then says who.
        /// </summary>
        public static bool Comprobar_Tiene_Enlaces(int iCondicionId, ref string mensaje)
        {
            ErpClienteCollection clientes = new ErpClienteCollection();
            clientes.Query.Where(clientes.Query.ClienteCondicionPagoFk == iCondicionId);
            if (clientes.Query.Load())
            {
                mensaje = "La condición de pago está asignada a " + clientes.Count + " cliente(s)";
                return true;
            }
            ErpProveedorCollection proveedores = new ErpProveedorCollection();
            proveedores.Query.Where(proveedores.Query.ProveedorCondPagoFk == iCondicionId);
            if (proveedores.Query.Load())
            {
                mensaje = "La condición de pago está asignada a " + proveedores.Count + " proveedor(es)";
                return true;
            }
            return false;
        }
    }
}
