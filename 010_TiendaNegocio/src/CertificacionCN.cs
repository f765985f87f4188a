using System;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.CertificacionDSTableAdapters;

namespace TiendaNegocio
{
    /// <summary>The certifications of a job (ERP_CERTIFICACION), each billed on an invoice named in cert_factura.</summary>
    public static class CertificacionCN
    {
        /// <summary>The certification billed on the invoice written "serie/num/ejercicio", or 0.</summary>
        public static int DameIDCertificacionFactura(string sFactura)
        {
            object id = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT cert_id FROM ERP_CERTIFICACION WHERE cert_factura = @p0", sFactura);
            return id == null ? 0 : Convert.ToInt32(id);
        }

        /// <summary>True when the job has certifications made from that cost template (cert_pcosto_fk): the template may not be deleted.</summary>
        public static bool TieneCertificacionesLaPlantilla(int iObra, int iPlantilla)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_CERTIFICACION WHERE cert_codObra = @p0 AND cert_pcosto_fk = @p1", iObra, iPlantilla)) > 0;
        }

        /// <summary>True when the job has certifications made from a cost template other than iPlantillaExcluida (int.MaxValue: any).</summary>
        public static bool ExisteCertificacion(int iObra, int iPlantillaExcluida)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_CERTIFICACION WHERE cert_codObra = @p0 AND ISNULL(cert_pcosto_fk, 0) <> @p1", iObra, iPlantillaExcluida)) > 0;
        }

        /// <summary>The certifications made of the quote's lines, by number (the quote's certification history).</summary>
        public static System.Data.DataTable CertificacionesPresupuesto(int iIdPresupuesto)
        {
            return ConsultaCN.Tabla(ConfigSQL.Empresa,
                "SELECT cert_numerocert AS Numero, cert_fecha AS Fecha, cert_baseimp AS Base, cert_iva AS Iva, cert_total AS Total, cert_pagada AS Pagada, cert_obs AS Observaciones FROM ERP_CERTIFICACION " +
                "WHERE cert_id IN (SELECT d.cert_detalle_certid FROM ERP_CERTIFICACION_DETALLE d INNER JOIN ERP_PRESUPUESTO_LINEAS l ON l.PresLinea_Id = d.cert_detalle_linea_fk WHERE l.PresLinea_presupuesto_fk = @p0) ORDER BY cert_numerocert",
                iIdPresupuesto);
        }

        /// <summary>Loads the certification.</summary>
        public static void CargaCertificacion(CertificacionDS ds, int iCertId)
        {
            ConsultaCN.Rellenar(ds.ERP_CERTIFICACION, ConfigSQL.Empresa, "SELECT * FROM ERP_CERTIFICACION WHERE cert_id = @p0", iCertId);
        }

        /// <summary>Loads the certification numbered iNumCert of the customer on the cost template.</summary>
        public static void CargaCertNumCertClientePlantilla(CertificacionDS ds, int iNumCert, int iCodCliente, int iPlantilla)
        {
            ConsultaCN.Rellenar(ds.ERP_CERTIFICACION, ConfigSQL.Empresa, "SELECT * FROM ERP_CERTIFICACION WHERE cert_numerocert = @p0 AND cert_codcliente = @p1 AND cert_pcosto_fk = @p2", iNumCert, iCodCliente, iPlantilla);
        }

        /// <summary>Saves the certification's lines and header: deleted lines go before their header.</summary>
        public static void ActualizarDatos(CertificacionDS ds)
        {
            try
            {
                new CertificacionLineasDA().Update(ds.ERP_CERTIFICACION_LINEAS);
                new CertificacionDA().Update(ds.ERP_CERTIFICACION);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex)) throw;
            }
        }
    }
}
