using System;
using System.Data;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.AlbaranProvDSTableAdapters;
using TiendaNegocioAlmacen;

namespace TiendaNegocio
{
    /// <summary>Supplier delivery notes (ERP_ALBARAN_PROVEEDOR and their lines).</summary>
    public class AlbaranProveedorCN
    {
        private const string SelectAlbaranes = "SELECT * FROM ERP_ALBARAN_PROVEEDOR";

        public static void CargarAlbaran(AlbaranProvDS albaran, int iIdAlbaran)
        {
            ConsultaCN.Rellenar(albaran.ERP_ALBARAN_PROVEEDOR, ConfigSQL.Empresa, SelectAlbaranes + " WHERE AlbProveedor_Id = @p0", iIdAlbaran);
        }

        public static void CargarLineasAlbaran(AlbaranProvDS albaran, int iIdAlbaran)
        {
            ConsultaCN.Rellenar(albaran.ERP_ALB_PROV_LINEAS, ConfigSQL.Empresa, "SELECT * FROM ERP_ALB_PROV_LINEAS WHERE APLinea_AlbProveedor_fk = @p0 ORDER BY APLinea_orden, APLinea_Id", iIdAlbaran);
        }

        /// <summary>The delivery notes of a supplier, newest first.</summary>
        public static void ObtenerAlbaranesPorProveedor(AlbaranProvDS albaran, string sCodigoProveedor)
        {
            ConsultaCN.Rellenar(albaran.ERP_ALBARAN_PROVEEDOR, ConfigSQL.Empresa, SelectAlbaranes + " WHERE AlbProveedor_CodProveedor = @p0 ORDER BY AlbProveedor_Fecha DESC, AlbProveedor_Num DESC", sCodigoProveedor);
        }

        /// <summary>The number the next supplier delivery note of that series and year gets, skipping numbers taken.</summary>
        public static int SiguienteNumAlbaran(string sEjercicio, string sSerie)
        {
            int numero = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.AlbaranProveedor, sEjercicio, sSerie);
            while (ErpContadorCollection.ExisteNumeroDocumento(BusinessObjects.Enumerados.TipoContador.AlbaranProveedor, sSerie, sEjercicio, numero))
                numero = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.AlbaranProveedor, sEjercicio, sSerie);
            return numero;
        }

        /// <summary>
        /// Saves the delivery notes and, with bLineas, their lines. A new note without a number
        /// takes the next one of its series and year. Each saved line not yet in stock enters
        /// its warehouse (AlmacenClass.CrearEntradaReal, as a purchase of the supplier) and keeps
        /// the id of that movement.
        /// </summary>
        public static void ActualizarDatos(AlbaranProvDS albaran, bool bLineas)
        {
            try
            {
                foreach (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow r in albaran.ERP_ALBARAN_PROVEEDOR)
                    if (r.RowState == DataRowState.Added && (r["AlbProveedor_Num"] == DBNull.Value || r.AlbProveedor_Num <= 0))
                        r.AlbProveedor_Num = SiguienteNumAlbaran(r.AlbProveedor_Ejercicio, r.AlbProveedor_Serie);

                AlbaranProveedorDA cabeceras = new AlbaranProveedorDA();
                LineaAlbaranProveedorDA lineas = new LineaAlbaranProveedorDA();
                if (!bLineas)
                {
                    cabeceras.Update(albaran.ERP_ALBARAN_PROVEEDOR);
                    return;
                }
                ConsultaCN.GuardarDocumento(albaran.ERP_ALBARAN_PROVEEDOR, "AlbProveedor_Id", albaran.ERP_ALB_PROV_LINEAS, "APLinea_AlbProveedor_fk",
                    filas => cabeceras.Update(filas), filas => lineas.Update(filas));

                AlmacenClass almacen = new AlmacenClass();
                foreach (AlbaranProvDS.ERP_ALB_PROV_LINEASRow l in albaran.ERP_ALB_PROV_LINEAS)
                {
                    if (l.RowState == DataRowState.Deleted || l["APLinea_Movimiento_fk"] != DBNull.Value || l["APLinea_CodArticulo"].ToString().Trim() == "")
                        continue;
                    AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow c = albaran.ERP_ALBARAN_PROVEEDOR.FindByAlbProveedor_Id(l.APLinea_AlbProveedor_fk);
                    if (c == null) continue;
                    almacen.CrearEntradaReal(EmpresaData.Empresa, l, c.AlbProveedor_CodProveedor, c.AlbProveedor_Ejercicio, c.AlbProveedor_periodo, c.AlbProveedor_Fecha,
                        "ALMACEN: " + (l["APLinea_AlmacenNombre"] == DBNull.Value ? l.APLinea_CodAlmacen : l.APLinea_AlmacenNombre), "ERP_ALBARAN_PROVEEDOR",
                        c.AlbProveedor_Num + "/" + c.AlbProveedor_Serie, c.AlbProveedor_Serie, "");
                }
                DataRow[] conMovimiento = albaran.ERP_ALB_PROV_LINEAS.Select("", "", DataViewRowState.ModifiedCurrent);
                if (conMovimiento.Length > 0) lineas.Update(conMovimiento);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }
    }
}
