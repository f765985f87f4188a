using System;

using BusinessObjects;
using System.Data;

using TiendaComun;
using TiendaDatos;
using TiendaAlmacen;
using EntitySpaces.Interfaces;
using System.Windows.Forms;
using TiendaDatos.MarcaDSTableAdapters;
namespace TiendaNegocio
{
    /// <summary>
    /// Brand lookups, code checks and brand discounts over ERP_MARCAS.
    /// </summary>
    public class MarcaCN
    {

        public static void ObtenerTodosMarcas(MarcaDS marca)
        {
            MarcaDA marDq = new MarcaDA();
            marDq.Fill(marca.ERP_MARCAS);
        }

        /// <summary>
        /// Este metodo se llama desde el control "BusqRapida" cuando tiene visibles los tres textbox,
        /// los datos del codigo/descripcion/descAbr son un varchar, el filtro se aplica con "like"       
        /// </summary>
        /// <param name="marca"></param>
        /// <param name="sFiltro"></param>
        public static void ObtenerMarcasFiltro(MarcaDS marca, string sFiltro)
        {
            MarcaDA marDq = new MarcaDA();
            // A null filter also gives "%%", since string concatenation treats null as empty, so
            // every brand matches.
            sFiltro = "%" + sFiltro + "%";//Este % lo he metido aqui por si tengo que adaptarlo para el driver de postgree y no haga falta tocar el dq que ya ha sido probado
            marDq.FillBusqRapida(marca.ERP_MARCAS, sFiltro);
        }

        public static void Cargarmarca(MarcaDS marca, int imarcaId)
        {
            MarcaDA marDq = new MarcaDA();
            marDq.FillById(marca.ERP_MARCAS, imarcaId);
        }

        public static void Cargarmarca(MarcaDS marca, string sCodmarca)
        {
            MarcaDA marca_Da = new MarcaDA();
            marca_Da.FillByCodigo(marca.ERP_MARCAS, sCodmarca);
        }

        public static string MarcaToString(string sCodmarca)
        {
            MarcaDA marca_Da = new MarcaDA();
            MarcaDS dmarca = new MarcaDS();
            marca_Da.FillByCodigo(dmarca.ERP_MARCAS, sCodmarca);

            // Needs exactly one row; zero rows, or several sharing the code, both give "Sin
            // marca".
            if (dmarca.ERP_MARCAS.Rows.Count == 1)
            {
                return dmarca.ERP_MARCAS[0].marca_nombre;
            }
            else
            {
                return "Sin marca";
            }

        }
        
        /// <summary>
        /// Only added or modified rows are checked, so deleted and unchanged rows pass even with an
        /// empty code. A code of only spaces is rejected like a null one.
        /// </summary>
        private static void ValidarDatosEntrada(MarcaDS marca)
        {
            foreach (MarcaDS.ERP_MARCASRow row in marca.ERP_MARCAS)
            {
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                {
                    if (row.Ismarca_codigoNull())
                    {
                        throw new TiendaComun.ErrorAccionDatos("El código de la marca no puede ser nulo");
                    }
                    if (row.marca_codigo.Trim() == "")
                    {
                        throw new TiendaComun.ErrorAccionDatos("El código de la marca no puede ser nulo");
                    }
                }
            }

        }

        public static void ActualizarDatos(MarcaDS marca)
        {
            try
            {
                MarcaDA marca_Da = new MarcaDA();

                // Validation runs before Update, so one bad row stops the whole table from being
                // saved.
                ValidarDatosEntrada(marca);
                marca_Da.Update(marca.ERP_MARCAS);
            }
            catch (Exception ex)
            {
                // The exception is rethrown only when ProcesaExcepcionCNegocio returns true;
                // otherwise the save fails silently and the caller sees no error.
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        /// <summary>
        /// Consulta la tabla marca que coincida con el código y devuelve la descripción
        /// </summary>
        /// <param name="sCodigoMarca">Codigo de la marca que queremos averiguar</param>
        /// <param name="sDescMarca">Descripcion de la marca, si no se ha encontrado será "Sin marca" </param>
        /// <returns>True si se ha encontrado en cualquier otro caso false</returns>
        public static bool ExisteCodigo(string sCodigoMarca, out string sDescMarca)
        {
            bool existe;
            MarcaDS codMarca = new MarcaDS();
            sDescMarca = "";
            Cargarmarca(codMarca, sCodigoMarca);

            existe = (codMarca.ERP_MARCAS.Count > 0);
            
            // On a miss the out value becomes "Sin marca", not the "" set above it.
            if(existe) sDescMarca=codMarca.ERP_MARCAS[0].marca_nombre;
            else sDescMarca="Sin marca";

            return existe;
        }


        public static bool ExisteCodigo(string sCodigoMarca)
        {
            string sDescMarca="";
            return ExisteCodigo(sCodigoMarca, out sDescMarca);
        }

        /// <summary>
        /// Funcion auxiliar para añadir/modificar que devuelve true si el código en la base de datos
        /// existe y corresponde a la marca que estamos rellenando, o si no existe
        /// </summary>
        /// <param name="iMarcaId">Id de la marca que estamos añadiendo/modificando</param>
        /// <param name="sCodNuevo">Codigo que queremos utilizar</param>
        /// <returns></returns>
        public static bool CodigoCorrecto(int iMarcaId, string sCodNuevo)
        {
            MarcaDS Marca = new MarcaDS();
            Cargarmarca(Marca, sCodNuevo);

            // Only the first row is compared, so if several brands share the code, the result
            // depends on which one loads first.
            if (Marca.ERP_MARCAS.Count == 0)
            {
                return true; //no existe el código, es correcto
            }
            else
            {
                //El código existe, veamos si corresponde a la marca que estamos editando
                if (Marca.ERP_MARCAS[0].marca_id == iMarcaId)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns 0 when the code is unknown or marca_dto cannot be read; on a typed row, reading
        /// a null column throws, and the catch turns that into 0.
        /// </summary>
        public static decimal devuelve_descuento_marca(string codmarca)
        {
            decimal descmarca;
            descmarca = 0;
            MarcaDS Marca = new MarcaDS();
            Cargarmarca(Marca, codmarca);
            if (Marca.ERP_MARCAS.Count > 0)
            {
                try
                {
                    descmarca = Marca.ERP_MARCAS[0].marca_dto;
                }
                catch
                {
                    descmarca = 0;
                }

            }
            return descmarca;
        }
        
        /// <summary>
        /// Si el parámetro interno empresa_dtomarcas vale true, devuelve el descuento de la marca del artículo, 
        /// en cualquier otro caso devuelve 0
        /// </summary>
        /// <param name="articulo"></param>
        /// <returns></returns>
        public static decimal carga_descuento_marca(string articulo)
        {
            decimal descmarca;
            descmarca = 0;
            bool empresa_dtomarcas = false;
            // The company flag is read for the current EmpresaData.Empresa. Any result that is not
            // a bool, such as a DB null or a missing row, counts as off and gives 0.
            object resultado = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_dtomarcas", "empresa_id=" + EmpresaData.Empresa.ToString());
            if (resultado is bool)
            {
                empresa_dtomarcas = (bool)resultado;
                if (empresa_dtomarcas)
                {
                    ErpProducto articu = new ErpProducto();
                    articu.Query.Where(articu.Query.ProductoCodigo == articulo);
                    // An unknown product code gives 0; otherwise the product's brand code decides
                    // the discount.
                    if (articu.Query.Load())
                    {
                        descmarca = devuelve_descuento_marca(((esErpProducto)articu).ProductoMarcaFk);
                        return descmarca;

                    }
                    else
                    {
                        return descmarca;
                    }
                }
                else
                {
                    return descmarca;
                }
            }
            else
            {
                return descmarca;
            }
        }
        
    }
}
