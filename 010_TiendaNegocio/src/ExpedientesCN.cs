/*
 * Detaches a received supplier invoice from every expedient balance row that references it. It
 * clears IdFacPro on each row and saves them together; when no row matches, nothing is saved.
 */
using System.Data;
using System.Linq;

namespace TiendaNegocio
{
	public class ExpedientesCN
	{

        public static void quita_factura_recibida_de_pagos_de_expedientes(int id_factura)
        {
            BusinessObjects.ErpExpedientesSaldosCollection obj = new BusinessObjects.ErpExpedientesSaldosCollection();
            obj.Query.Where(obj.Query.IdFacPro == id_factura);
            if (obj.Query.Load())
            {
                foreach (BusinessObjects.ErpExpedientesSaldos item in obj)
                {
                    item.IdFacPro = null;
                }
                obj.Save();
            }
        }



    }
}
