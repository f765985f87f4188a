using System;
using System.Collections.Generic;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// The companies of ERP_COMUN.ERP_EMPRESAS: their names and codes, the departmental
    /// control switch and the scale barcode layout of the till.
    /// </summary>
    public static partial class EmpresaCN
    {
        /// <summary>
        /// Positions (1-based, inclusive) of the product code, the weight (whole and decimal
        /// part) and the price (whole and decimal part) inside a scale barcode.
        /// </summary>
        public class balanza
        {
            public bool hay_balanza;
            public int pos_ini_cod, pos_fin_cod;
            public int pos_ini_ent, pos_fin_ent, pos_ini_real, pos_fin_real;
            public int pos_precio_ini_ent, pos_precio_fin_ent, pos_precio_ini_real, pos_precio_fin_real;
        }

        private static object Campo(string campo, string condicion, object valor)
        {
            return ConsultaCN.Escalar(ConfigSQL.Comun, "SELECT " + campo + " FROM ERP_EMPRESAS WHERE " + condicion + " = @p0", valor);
        }

        public static bool ExisteCodigo(string sCodigoEmpresa)
        {
            return Campo("empresa_id", "empresa_codigo", sCodigoEmpresa) != null;
        }

        /// <summary>The text holds an id; a text that is not a number matches no company.</summary>
        public static bool ExisteID(string sIdEmpresa)
        {
            int id;
            return int.TryParse(sIdEmpresa, out id) && Campo("empresa_id", "empresa_id", id) != null;
        }

        /// <summary>Name of the company with that code, or "" when there is none.</summary>
        public static string EmpresaToString(string sCodigoEmpresa)
        {
            return Convert.ToString(Campo("empresa_nombre", "empresa_codigo", sCodigoEmpresa));
        }

        public static string EmpresaIDToString(string sIdEmpresa)
        {
            int id;
            if (!int.TryParse(sIdEmpresa, out id)) return "";
            return Convert.ToString(Campo("empresa_nombre", "empresa_id", id));
        }

        /// <summary>Code of the company with that id, or "" when there is none.</summary>
        public static string EmpresaCodigoToString(int iEmpresaId)
        {
            return Convert.ToString(Campo("empresa_codigo", "empresa_id", iEmpresaId)).Trim();
        }

        /// <summary>A code is accepted when no other company uses it.</summary>
        public static bool CodigoCorrecto(int iEmpresaId, string sCodNuevo)
        {
            object id = Campo("empresa_id", "empresa_codigo", sCodNuevo);
            return id == null || Convert.ToInt32(id) == iEmpresaId;
        }

        /// <summary>True when the company keeps departmental (cost centre) control.</summary>
        public static bool EmpresaControlDep(int iEmpresaId)
        {
            object o = Campo("empresa_cltr_dep", "empresa_id", iEmpresaId);
            return o != null && Convert.ToBoolean(o);
        }

        /// <summary>Id (as text) of the company the user works in, or "" when none is set.</summary>
        public static string obtener_empresa(int iUsuarioId)
        {
            object o = ConsultaCN.Escalar(ConfigSQL.Comun, "SELECT usuario_empresa_fk FROM ERP_USUARIO WHERE usuario_id = @p0", iUsuarioId);
            return o == null ? "" : o.ToString();
        }

        public static balanza Obtener_datos_configuracion_balanza(int iEmpresaId)
        {
            balanza b = new balanza();
            System.Data.DataTable t = ConsultaCN.Tabla(ConfigSQL.Comun, "SELECT * FROM ERP_EMPRESAS WHERE empresa_id = @p0", iEmpresaId);
            if (t.Rows.Count == 0) return b;
            System.Data.DataRow r = t.Rows[0];
            Func<string, int> pos = c => t.Columns.Contains(c) && r[c] != DBNull.Value ? Convert.ToInt32(r[c]) : 0;
            b.hay_balanza = t.Columns.Contains("empresa_hay_barras_balanza") && r["empresa_hay_barras_balanza"] != DBNull.Value && Convert.ToBoolean(r["empresa_hay_barras_balanza"]);
            b.pos_ini_cod = pos("empresa_balanza_cod_pos_ini");
            b.pos_fin_cod = pos("empresa_balanza_cod_pos_fin");
            b.pos_ini_ent = pos("empresa_balanza_entero_pos_ini");
            b.pos_fin_ent = pos("empresa_balanza_entero_pos_fin");
            b.pos_ini_real = pos("empresa_balanza_decimal_pos_ini");
            b.pos_fin_real = pos("empresa_balanza_decimal_pos_fin");
            b.pos_precio_ini_ent = pos("empresa_balanza_precio_entero_pos_ini");
            b.pos_precio_fin_ent = pos("empresa_balanza_precio_entero_pos_fin");
            b.pos_precio_ini_real = pos("empresa_balanza_precio_decimal_pos_ini");
            b.pos_precio_fin_real = pos("empresa_balanza_precio_decimal_pos_fin");
            return b;
        }

        /// <summary>
        /// Gives a newly created company its own copy of the current company's payment methods
        /// and payment terms, then points the new company's documents at the copies.
        /// </summary>
        public static void Inserta_formas_pagos_empresa_nueva(ErpVistaEmpresa empresaActual, ErpVistaEmpresa empresaCreada)
        {
            int nueva = empresaCreada.EmpresaId.GetValueOrDefault();
            Dictionary<int, int> formas = new Dictionary<int, int>();
            ErpVistaFormaPagoCollection fpagos = new ErpVistaFormaPagoCollection();
            fpagos.Query.Where(fpagos.Query.EmpresaFk == empresaActual.EmpresaId.GetValueOrDefault());
            if (fpagos.Query.Load())
                foreach (ErpVistaFormaPago fp in fpagos)
                    formas[fp.FpagoId.GetValueOrDefault()] = DBHelperBusiness.crea_modifica_forma_pago_insert(fp, nueva);

            Dictionary<int, int> condiciones = new Dictionary<int, int>();
            ErpVistaCondicionPlazoCollection conds = new ErpVistaCondicionPlazoCollection();
            conds.Query.Where(conds.Query.CodicionEmpresaFk == empresaActual.EmpresaId.GetValueOrDefault());
            if (conds.Query.Load())
                foreach (ErpVistaCondicionPlazo c in conds)
                {
                    int fp;
                    if (int.TryParse(c.CondicionFormaPago, out fp) && formas.ContainsKey(fp))
                        c.CondicionFormaPago = formas[fp].ToString();
                    condiciones[c.CondicionId.GetValueOrDefault()] = DBHelperBusiness.inserta_condicion_plazo(c, nueva);
                }

            DBHelperBusiness.Actualizar_FormasPagos_Masivo(formas, empresaCreada.EmpresaCodigo.Trim());
            DBHelperBusiness.Actualizar_CondicionesPagos_Masivo(condiciones, empresaCreada.EmpresaCodigo.Trim());
        }
    }
}
