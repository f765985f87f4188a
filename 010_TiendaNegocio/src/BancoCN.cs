#region Using -------------------------------------------
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.BancoDSTableAdapters;
#endregion

namespace TiendaNegocio
{
    public class BancoCN
    {
        /// <summary>
        /// Devuelve todos los bancos
        /// </summary>
        /// <param name="banco"></param>
        public static void ObtenerTodosBancos(BancoDS banco)
        {
            try
            {
                BancoDA banco_ = new BancoDA();
                banco_.Fill(banco.ERP_BANCO);
            }
            catch (Exception ex)
            {
                // The exception is rethrown only when ProcesaExcepcionCNegocio returns true;
                // otherwise it is swallowed and the table is left as filled so far, possibly
                // empty.
                if (Funciones.ProcesaExcepcionCNegocio(ex)) throw;
            }       
        }

        /// <summary>
        /// Devuelve todos los bancos que contengan el filtro
        /// </summary>
        /// <param name="banco"></param>
        /// <param name="sFiltro">filtro -> LIKE</param>
        public static void ObtenerBancosFiltro(BancoDS banco, string sFiltro)
        {
            try
            {
                BancoDA banco_ = new BancoDA();
                // Wrapping the filter in % makes it a contains match; an empty filter becomes "%%"
                // and returns every bank.
                sFiltro = "%" + sFiltro + "%";                
                banco_.FillBusqRapida(banco.ERP_BANCO, sFiltro);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex)) throw;
            }
        }

        /// <summary>
        /// Carga info del banco cuyo id ibancoId
        /// </summary>
        /// <param name="banco"></param>
        /// <param name="ibancoId">id del banco a cargar</param>
        public static void CargarBanco(BancoDS banco, int ibancoId)
        {
            try
            {
                BancoDA banco_ = new BancoDA();
                banco_.FillById(banco.ERP_BANCO, ibancoId);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex)) throw;
            }
        }

        /// <summary>
        /// Carga info del banco cuyo código es sCodbanco
        /// </summary>
        /// <param name="banco"></param>
        /// <param name="sCodbanco">código del banco a cargar</param>
        public static void CargarBanco(BancoDS banco, string sCodbanco)
        {
            try
            {
                BancoDA banco_ = new BancoDA();
                banco_.FillByCodigo(banco.ERP_BANCO, sCodbanco);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex)) throw;
            }
        }

        /// <summary>
        /// Actualiza en la base de datos, el banco indicado
        /// </summary>
        /// <param name="banco"></param>
        public static void ActualizarDatos(BancoDS banco)
        {       
            try
            {
                BancoDA banco_ = new BancoDA();
                banco_.Update(banco.ERP_BANCO);                
			}
			catch (DBConcurrencyException ex)
			{
				// Concurrency failures are routed through the same handler as other errors; a
				// swallowed one leaves the DataSet rows with their pending changes.
				if (Funciones.ProcesaExcepcionCNegocio(ex)) throw;
			}
            catch (Exception ex)
			{
                if (Funciones.ProcesaExcepcionCNegocio(ex)) throw;
            }           
        }

        /// <summary>
        /// Indica si existe un código de banco dado de alta
        /// </summary>
        /// <param name="sCodigoBanco">codigo del banco a comprobar</param>
        /// <returns>true-> si existe</returns>
        public static bool ExisteCodigo(string sCodigoBanco) 
        {
            BancoDS banco = new BancoDS(); 
            // CargarBanco may swallow a load error, in which case the table is empty and this
            // reports the code as not existing.
            CargarBanco(banco, sCodigoBanco);
            return (banco.ERP_BANCO.Count > 0);
        }

        /// <summary>
        /// Fuerza a que se vea un string con la información del banco
        /// </summary>
        /// <param name="sCodigoBanco">código del banco a mostrar como string</param>
        /// <returns>nombre del banco, o "Sin Banco" si no existe</returns>
        public static string BancoToString(string sCodigoBanco)
        {
            BancoDS banco = new BancoDS();
            CargarBanco(banco, sCodigoBanco); 
            // A missing code and a swallowed load error both show the text "Sin Banco".
            if (banco.ERP_BANCO.Count > 0) return banco.ERP_BANCO[0].banco_nombre ;
            else return "Sin Banco";
        }

        /// <summary>
        /// Indica si un codigo de banco nuevo está libre o no o si es el mismo del que vamos a actualizar
        /// </summary>
        /// <param name="iBancoId">id del banco a actualizar</param>
        /// <param name="sCodNuevo">código que se quiere comprobar</param>
        /// <returns>true-> si está libre o es el mismo</returns>
        public static bool CodigoCorrecto(int iBancoId, string sCodNuevo)
        {
            BancoDS banco = new BancoDS();
            CargarBanco(banco, sCodNuevo);

            // An empty result, including one caused by a swallowed load error, is treated as a
            // free code.
            if (banco.ERP_BANCO.Count == 0)
            {
                return true;    //El nuevo código que se quiere poner no está asignado, podemos hacer la actualización
            }
            else
            {
                // Only the first row is checked, which relies on codes being unique; a code held
                // by this same bank is accepted so an edit may keep its own code.
                if (banco.ERP_BANCO[0].banco_id == iBancoId)
                {   //El código está asignado al banco que vamos a actualizar, podemos hacer la actualización
                    return true; 
                }
                else
                {   //El código está asignado a otro banco, no debemos hacer la actualización
                    return false;
                }
            }
        }  

        /// <summary>
        /// The explicit values 0 and 1 are persisted or compared as numbers, so they must not be
        /// renumbered.
        /// </summary>
        // RIESGO: the receipts the due-date list issues against the customer's risk; they go to its default account.
        public enum SeleccionBanco { defecto = 0, defecto_servicio = 1, RIESGO = 2, SeleccionBancoEmp = 3, Ninguno = -1 };

        /// <summary>
        /// On a miss the method returns false and both outputs stay as empty strings, never null,
        /// so callers can use them without a null check.
        /// </summary>
        public static Boolean obtener_datos_banco_by_id(int id_banco, out string cuenta, out string nombre)
        {
            Boolean result = false;
            cuenta = "";
            nombre = "";
            ErpBancos clase = new ErpBancos();
            // Only rows with TipoTabla 0 are matched, so an id that exists under another table
            // type is reported as not found, unlike existe_Banco_por_id, which loads by primary
            // key alone.
            clase.Query.Where(clase.Query.Id.Equal(id_banco) & clase.Query.TipoTabla.Equal(0));
            if (clase.Query.Load())
            {
                // The account string is the plain concatenation IBAN prefix + bank + branch +
                // check digits + account, with no separators; a null part adds nothing to the
                // result.
                cuenta = clase.CodigoIban + clase.CodigoBanco + clase.CodigoOficina + clase.CodigoDc + clase.CodigoCuenta;
                nombre = clase.Nombre;
                result = true;
            }
            return result;
        }

        public static Boolean obtener_datos_banco_by_id(int id_banco, out string cuenta, out string nombre, out string ClaveCobro)
        {
            Boolean result = false;
            cuenta = "";
            nombre = "";
            ClaveCobro = "";
            ErpBancos clase = new ErpBancos();
            // Same filter as the two-output overload; keep both in step so callers get the same
            // row whether or not they ask for the collection key.
            clase.Query.Where(clase.Query.Id.Equal(id_banco) & clase.Query.TipoTabla.Equal(0));
            if (clase.Query.Load())
            {
                cuenta = clase.CodigoIban + clase.CodigoBanco + clase.CodigoOficina + clase.CodigoDc + clase.CodigoCuenta;
                nombre = clase.Nombre;
                ClaveCobro = clase.ClaveCCobro;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Supplier bank accounts come from a different table than company banks; the id here is
        /// the supplier-bank primary key, not an ERP_BANCO id.
        /// </summary>
        public static Boolean obtener_datos_banco_by_id_prov(int id_banco, out string cuenta, out string nombre)
        {
            Boolean result = false;
            cuenta = "";
            nombre = "";
            ErpProveedorBanco clase = new ErpProveedorBanco();
            if (clase.LoadByPrimaryKey(id_banco))
            {
                cuenta = clase.ProvBancoIban + clase.ProvBancoBanco + clase.ProvBancoOficina + clase.ProvBancoDC + clase.ProvBancoCuenta;
                nombre = clase.ProvBancoDesc;
                result = true;
            }
            return result;
        }

        public static Boolean existe_Banco_por_id(int id_banco)
        {
            Boolean result = false;
            ErpBancos clase = new ErpBancos();
            // LoadByPrimaryKey ignores TipoTabla, so this can return true for an id that
            // obtener_datos_banco_by_id reports as missing.
            result = clase.LoadByPrimaryKey(id_banco);
            return result;
        }
    }
}
