/*
 * Answers lookups on the distributor tables. It checks whether a distributor code or a
 * distributor-client pairing exists, maps a code to a row id, and removes a delivery note's
 * commissions. Each method builds and loads its own query, so they share no state and can run in
 * any order.
 */
using System.Data;
using System.Linq;
using TiendaComun;
using TiendaAlmacen;
using BusinessObjects;

namespace TiendaNegocio{
public class DistribuidoresCN{

    public static bool existe_distribuidor(int cod)
    {
        bool existe = false;
        BusinessObjects.ErpDistribuidores obj = new ErpDistribuidores();
        obj.Query.Where(obj.Query.DistribuidorCodigo == cod);
        existe = obj.Query.Load();
        return existe;
    }

    public static bool existe_distribuidor_en_cliente(int id_dis,string cod_clt)
    {

        bool existe = false;
        BusinessObjects.ErpDistribuidoresClientes obj = new ErpDistribuidoresClientes();
        // Only one matching row is needed because the method only asks whether the pairing exists.
        obj.Query.es.Top = 1;
        obj.Query.Where(obj.Query.TerceroFk==id_dis & obj.Query.CodigoClt==cod_clt);
        existe = obj.Query.Load();

        return existe;
    }

    public static bool Eliminar_comisiones(int id_alb)
    {
        bool ok = true;

        BusinessObjects.ErpAlbaranCliente obj = new ErpAlbaranCliente();
        if (obj.LoadByPrimaryKey(id_alb))
        {
            
            BusinessObjects.ErpDistribuidoresComisionesCollection obj1 = new ErpDistribuidoresComisionesCollection();
            // A single commission of this note with a non-zero Liquidado blocks the removal: the
            // method returns false and deletes nothing. A note id that does not load returns true
            // with nothing touched.
            obj1.Query.Where(obj1.Query.IdAlb == id_alb & obj1.Query.Liquidado != 0);
            if (obj1.Query.Load())
            {
                ok = false;
            }
            else
            {
                // The reset drops the Liquidado filter, so the second load picks up all of the
                // note's commissions, which are then deleted in one Save.
                obj1.QueryReset();
                obj1.Query.Where(obj1.Query.IdAlb == id_alb);
                if (obj1.Query.Load())
                {
                    foreach (BusinessObjects.ErpDistribuidoresComisiones item in obj1)
                    {
                        item.MarkAsDeleted();
                    }
                    obj1.Save();
                }
            }

        }
        return ok;
    }

    public static int devuelve_id(int cod)
    {
        int ret = -1;
        BusinessObjects.ErpDistribuidores obj = new ErpDistribuidores();
        obj.Query.Where(obj.Query.DistribuidorCodigo == cod);
        // -1 means no distributor has that code, while a found row with a null id yields 0.
        if (obj.Query.Load())
            ret = obj.DistribuidorId ?? default(int);
        
        return ret;
    }

}
}
