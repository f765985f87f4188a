using System;
using System.Data;
using System.Collections.Generic;
using TiendaDatos;
using TiendaDatos.ProductosDSTableAdapters;
using TiendaComun;
using TiendaNegocioAlmacen;
using BusinessObjects;

namespace TiendaNegocio
{
    /// <summary>
    /// Gestión de opciones para los productos
    /// </summary>
    public partial class ProductoCN
    {
        /// <summary>
        /// These flags are passed to every sale and purchase query in this class.
        /// </summary>
        private const bool bAptoVENTA = false;
        private const bool bAptoCOMPRA = false;

        /// <summary>
        /// Gestión productos. Se cargan datos para relación compra/venta de materiales
        /// </summary>
        /// <param name="productos"></param>
        public static void ObtenerTodoslosProductosRelacion(ProductosDS productos)
        {
            ProductosDA da = new ProductosDA();
            productos.ERP_PRODUCTO.BeginLoadData();
            da.FillByProductosRelacion(productos.ERP_PRODUCTO);
            productos.ERP_PRODUCTO.EndLoadData();
        }
        /// <summary>
        /// Gestión productos. Devuelve todos los productos dado un filtro
        /// </summary>
        /// <param name="productos"></param>
        public static void ObtenerTodoslosProductos(ProductosDS productos)
        {
            ProductosDA da = new ProductosDA();
            productos.ERP_PRODUCTO.BeginLoadData();
            da.Fill(productos.ERP_PRODUCTO);
            productos.ERP_PRODUCTO.EndLoadData();
        }
        /// <summary>
        /// Devolver si existe un paremetro de configuración
        /// Primero mira si esta activado en los parametros de configuracion
        /// Si no esta activado mira si se pasa con la paqueteria
        /// </summary>
        /// <param name="nombre_cfg"></param>
        /// <returns></returns>
        public static bool Existe_cfg(string nombre_cfg)
        {
            // Stays false when neither table has a row for the name, or when the flag is null.
            bool existe = false;
            ErpConfiCfg ErpConfiCfg = new ErpConfiCfg();
            // The name is lowercased before the lookup, so callers may pass it in any case, such
            // as "Alquiler".
            ErpConfiCfg.Query.Where(ErpConfiCfg.Query.NombreCfg.Equal(nombre_cfg.ToLower()));
            if (ErpConfiCfg.Query.Load())
            {
                existe = ErpConfiCfg.Activado.GetValueOrDefault();
            }
            // The contained-options table is only read when the configuration table did not turn
            // the option on. A row there with Activado = false still falls through to this second
            // check.
            if (existe == false)
            {
                ErpOpcionesContenidas eC = new ErpOpcionesContenidas();
                eC.Query.Where(eC.Query.Nombre == nombre_cfg.ToLower());
                if (eC.Query.Load())
                {
                    existe = eC.Coincide.GetValueOrDefault();
                }
            }
            return existe;
        }
        /// <summary>
        /// Al anular un albaran hay que desandar el desglose de articulo si es que existe
        /// </summary>
        /// <param name="id_alb">Id albaran</param>
        public static void Deshacer_desglose_albaran(int id_alb)
        {
            bool soloEmpresa = ProductoCN.Existe_cfg("manufactura.cfg");
            ErpAlbaranClienteLineasCollection albaranLineas=new ErpAlbaranClienteLineasCollection();
            albaranLineas.Query.Where(albaranLineas.Query.AlbCliLineaAlbaranFk == id_alb);
            if (albaranLineas.Query.Load())
            {
                foreach (ErpAlbaranClienteLineas linea in albaranLineas)
                {
                    // Runs once per line of the delivery note; when the note has no lines,
                    // Query.Load returns false and nothing is undone.
                    RestableceFechaUltimaVenta(linea.AlbCliLineaCodArticulo, id_alb); // hay que darle la vuelta al almacen
                    // The second argument is passed as 0 for every line; this call works on the
                    // line id, not the article code.
                    EliminaDesglose(linea.AlbCliLineaId.GetValueOrDefault(), 0);  // Desglose de articulos
                    AlbaranClienteCN.elimina_datos_medida(linea.AlbCliLineaId.GetValueOrDefault());  // elimina datos de las medidas
                    AlbaranClienteCN.elimina_devoluciones(linea.AlbCliLineaId.GetValueOrDefault());  // Elimina las devoluciones
                    OrdenCN.Elimina_Linea_Albaran(linea.AlbCliLineaId.GetValueOrDefault());        // Desvincula de la orden de trabajo
                                                                                                   //Elimnar realizado de la maquina
                    if (soloEmpresa)
                        AlmacenCN.EliminaSalidaRealMultiplo(linea.AlbCliLineaId.GetValueOrDefault());
                }
            }
        }
        /// <summary>
        /// Averiguar si el articulo padre de desglose tiene algun articulo controlado por series
        /// /// LOTES  Lo mismo seguira haciendo falta
        /// </summary>
        /// <param name="cod_art">Cod articulo</param>
        public static bool Articulo_Padre_Con_Hijos_Con_Series(string cod_art)
        {
            bool con_series = false;
            ErpProducto eProd=new ErpProducto();
            eProd.Query.Where(eProd.Query.ProductoCodigo.Equal(cod_art));
            if(eProd.Query.Load())
            {
                if(eProd.ProductoConDesglose.GetValueOrDefault())
                {
                    // Todos los hijos no es necesario, son los que al menos tienen cantidad
                    ErpProductoDesgloseCollection desgByPadre=new ErpProductoDesgloseCollection();
                    desgByPadre.Query.Where(desgByPadre.Query.ProductoId.Equal(eProd.ProductoId.GetValueOrDefault()));
                    if(desgByPadre.Query.Load())
                    {
                        foreach (ErpProductoDesglose desg in desgByPadre)
                        {
                            // Only breakdown rows with a quantity other than zero are checked. A
                            // child that uses either series or lots counts, and the loop keeps
                            // going after the first match.
                            if (desg.Cantidad != 0) // son mas que cero, son los que habra editado el usuario
                            {
                                ErpProducto prod = new ErpProducto(); // Problema, voy a cargar registro a registro
                                // Each child is loaded with its own query, so the number of
                                // queries grows with the size of the breakdown.
                                prod.LoadByPrimaryKey(desg.DesgloseId.GetValueOrDefault());
                                if (prod.ProductoControlaSerie.GetValueOrDefault() == true)
                                    con_series = true;
                                if (prod.ProductoLote.GetValueOrDefault() == true)
                                    con_series = true;
                            }
                        }
                    }
                }
            }
            return con_series;
        }
        /// <summary>
        /// Averiguar si el articulo padre de desglose 
        /// </summary>
        /// <param name="cod_art">Cod articulo</param>
        public static bool Articulo_Desglose(string cod_art)
        {
            bool con_series = false;
            ErpProducto eProd = new ErpProducto();
            eProd.Query.Where(eProd.Query.ProductoCodigo.Equal(cod_art));
            if (eProd.Query.Load())
            {
                if (eProd.ProductoConDesglose.GetValueOrDefault())
                {
                    con_series = true;
                }
            }
            return con_series;
        }
        /// <summary>
        /// Averiguar si el articulo es Materia prima para saber si pasar o no por rappel
        /// </summary>
        /// <param name="cod_art">Cod articulo</param>
        public static bool Articulo_Material(string cod_art)
        {
            bool material = false;
            ErpProducto eProd = new ErpProducto();
            eProd.Query.Where(eProd.Query.ProductoCodigo.Equal(cod_art));
            if (eProd.Query.Load())
            {
                // Throws when the product is found but its type code is null.
                if (eProd.ProductoCodTipo.ToUpper() == "M")
                {
                    material = true;
                }
            }
            // Retal.cfg y modulo alquiler no pasan por el almacen
             if (Existe_cfg("retal.cfg") || Existe_cfg("Alquiler"))
                material = false;

            return (material);
        }
        /// <summary>
        /// Averiguar si el articulo tiene inmovilizado
        /// </summary>
        /// <param name="cod_art">Cod articulo</param>
        public static int Articulo_Inmovilizado(string cod_art)
        {
            // -1 means either no product with that code or no fixed asset linked to it.
            int id_inmo = -1;
            ErpProducto eProd = new ErpProducto();
            eProd.Query.Where(eProd.Query.ProductoCodigo.Equal(cod_art));
            if (eProd.Query.Load())
            {
                // Mira si existe el inmovilizado por el Codigo de producto, solo debe de haber uno
                ErpInmovilizado ErpInmovilizado = new ErpInmovilizado();
                // Top 1 keeps the lookup to a single row, even if several fixed assets point to
                // the same product.
                ErpInmovilizado.Query.es.Top = 1;
                ErpInmovilizado.Query.Where(ErpInmovilizado.Query.ProductoFk == eProd.ProductoId.GetValueOrDefault());
                if (ErpInmovilizado.Query.Load())
                {
                    id_inmo = ErpInmovilizado.Id.GetValueOrDefault();
                }
            }
            return (id_inmo);
        }
        /// <summary>
        /// Gestion productos. Obtener lista una lista de productos. Si la lista esta vacia se devuelven todos
        /// </summary>
        public static void ObtenerProductosLista(ProductosDS productos,List<int> lista)
        {
            // An empty list loads every product rather than none, so callers that want "nothing"
            // must not call this with an empty list.
            if (lista.Count > 0)
            {
                ProductosDA da = new ProductosDA();
                string cod_productos = "";
                for (int i = 0; i < lista.Count; i++)
                {
                    cod_productos += lista[i].ToString() + ",";
                }
                // Removes the trailing comma left by the loop. For [3, 7, 12] the loop builds
                // "3,7,12," and this gives "3,7,12". Count > 0 ensures there is at least one comma
                // to remove.
                cod_productos = cod_productos.Substring(0, cod_productos.Length - 1);
                productos.ERP_PRODUCTO.BeginLoadData();
                da.FillByListaProductos(productos.ERP_PRODUCTO, cod_productos);
                productos.ERP_PRODUCTO.EndLoadData();
            }
            else
                ObtenerTodoslosProductos(productos);
        }
        /// <summary>
        /// Gestion productos. Obtener todos los productos filtrado
        /// </summary>
        public static void ObtenerTodosProductosFiltrado(ProductosDS productos, String sFiltro)
        {
            ProductosDA da = new ProductosDA();
            // Wraps the text for a LIKE search on both sides. An empty filter becomes "%%", which
            // matches everything.
            sFiltro = "%" + sFiltro + "%";
            da.FillByBusqRapida(productos.ERP_PRODUCTO, sFiltro);
        }
        /// <summary>
        /// Gestion productos. Obtener todos los productos filtrado de compra, por defecto no coge lo inactivos
        /// </summary>
        public static void ObtenerTodosProductosCompra(ProductosDS productos, String sFiltro)
        {
            ProductosDA da = new ProductosDA();
            sFiltro = "%" + sFiltro + "%";
            da.FillByBusqRapidaCompra(productos.ERP_PRODUCTO, sFiltro, bAptoCOMPRA);
        }
        /// <summary>
        /// Gestion productos. Obtener todos los productos filtrado de venta, por defecto no coge lo inactivos
        /// </summary>
        public static void ObtenerTodosProductosVenta(ProductosDS productos, String sFiltro)
        {
            ProductosDA da = new ProductosDA();
            sFiltro = "%" + sFiltro + "%";
            da.FillByBusqRapidaVenta(productos.ERP_PRODUCTO, sFiltro,bAptoVENTA);
        }
        /// <summary>
        /// Gestion productos. Carga los datos de un producto específico mediante una busqueda por código de barras.
        /// </summary>
        public static void CargarProductoCodigoBarras(ProductosDS productos, String sCodBarras)
        {
            ProductosDA da = new ProductosDA();
            da.FillByCodBarras(productos.ERP_PRODUCTO, sCodBarras);
            // The extra barcode table is only consulted when the main barcode finds no product.
            if (productos.ERP_PRODUCTO.Count == 0)
            {
                // Buscar en codigos de barra extra
                String codproducto = CargaProductoCodigoBarrasExtra(productos, sCodBarras);
                // An empty string is the "not found" value returned by
                // CargaProductoCodigoBarrasExtra.
                if (codproducto!="")
                    CargarProductoCodigo(productos, codproducto);
            }

        }
        /// <summary>
        /// Esta rutina añade ceros al codigo introducido en el canpo caja-código,
        /// esto se realiza cuando el codigo insertado tiene un asterisco (*).
        /// </summary>
        /// <param name="cadena">El codigo insertado por el lector</param>
        /// <param name="longitud">La longitud maxima del campo código</param>
        /// <returns>La cadena con los ceros en medio</returns>
        public static string remplaza_asterico(string cadena, int longitud)
        {
            string cadena1 = "";
            string cadena2 = "";
            string cadena3 = cadena;
            string ceros = "";

            if (cadena.Contains("*"))
            {
                // Spaces are removed only when there is an asterisk; without one, the input comes
                // back unchanged, spaces included.
                cadena = cadena.Replace(" ", "");
                // Only the first asterisk splits the code. Any later asterisk stays inside the
                // right-hand part.
                int ope = cadena.IndexOf("*");
                cadena1 = cadena.Substring(0, ope);
                cadena3 = cadena.Substring(ope + 1);

                // Fills the gap so the result reaches the length given in longitud. With "12*5"
                // and longitud 6, the parts "12" and "5" take 3 characters, so 3 zeros are added
                // and the result is "120005". When the parts already fill longitud or more, no
                // zeros are added and the result may be longer than longitud.
                for (int i = 0; i <= longitud - (cadena1.Length + cadena3.Length) - 1; i++)
                {
                    ceros += "0";
                }
                cadena3 = cadena1 + ceros + cadena3;
            }
            return cadena3;
        }
        /// <summary>
        /// Gestion productos. Dado un producto, se cargan los códigos de barras extra del producto, si los hay
        /// </summary>
        /// <param name="productos"></param>
        /// <param name="codproducto"></param>
        public static void DameCodigosBarraExtra(ProductosDS productos, String codproducto)
        {
            ProductoCodBarrasDA da = new ProductoCodBarrasDA();

            da.FillByCodProducto(productos.ERP_PRODUCTO_CODBARRAS,codproducto);
        }
        /// <summary>
        /// Gestion productos. Carga los datos de un producto específico mediante una busqueda por código de barras EXTRAS. (en caso de que el codigo buscado no encaje con los primarios del producto)
        /// </summary>
        public static String CargaProductoCodigoBarrasExtra(ProductosDS productos, String sCodBarras)
        {
            ProductoCodBarrasDA da = new ProductoCodBarrasDA();
            // Esto es para sacar los códigos de barra extra
           
            da.FillByCodBarras(productos.ERP_PRODUCTO_CODBARRAS, sCodBarras);
            if (productos.ERP_PRODUCTO_CODBARRAS.Count > 0)
                return productos.ERP_PRODUCTO_CODBARRAS[0].prod_codbarra_codproducto;
            else
                return "";
        }
        /// <summary>
        /// Gestion productos. Comprueba si existe un codigo de barras en la base de datos, por todas las vias posibles
        /// </summary>
        public static bool ExisteCodigoBarras(string sCodBarras)
        {
            // A throwaway DataSet is used, so the check leaves the caller's data untouched.
            ProductosDS ProdTemp = new ProductosDS();
            CargarProductoCodigoBarras(ProdTemp, sCodBarras);
            if (ProdTemp.ERP_PRODUCTO.Count > 0)
                return true;
            else
                return false;
        }
        // SAT 1788
        public static bool ProductoEnRango(string sCodProducto, string sCodIni, string sCodFin)
        {
            ProductosDA da = new ProductosDA();
            int res = (int)da.ExisteProdRango(sCodIni, sCodFin, sCodProducto);
            if (res > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Metodo que:
        /// Si el código del producto es más largo que el estandar, mediante una mascara, reemplazamos el exceso
        /// con el mismo codigo sin el caracter especial.
        /// </summary>
        /// <param name="sCodProducto">Código de producto insertado en el campo con el lector</param>
        public static string MascaraProducto(string sCodProducto,int longitudCodigo)
        {
            string sCod="";
            sCod = sCodProducto.Replace(" ", "");
            // A code of longitudCodigo characters or more is cut to its first longitudCodigo
            // characters; a shorter one is padded with leading zeros. With length 6, "12 3" gives
            // "000123" and "12345678" gives "123456".
            if (!(sCod.Length < longitudCodigo))
            {
                sCod = sCod.Substring(0, longitudCodigo);
            }
            else
            {
                sCod = sCod.PadLeft(longitudCodigo, '0');
            }
            return sCod;
        }

        /// <summary>
        /// Método que comprueba si el codigo insertado en el campo de venta corresponde a un número de fabricante,
        /// a un codigo de barras o a ambos.
        /// </summary>
        /// <param name="sCodigo"></param>
        /// <returns></returns>
        public static TiendaComun.Enumerados.TipoCodigoInsertadoTPV ExisteCodigoProductoTPV(string sCodigo)
        {
            bool bFabricante = false;
            bool bBarras = false;
            
            // Both lookups always run, because the result must tell whether the code matches a
            // maker code, a barcode, or both.
            bFabricante = ExisteCodigo(sCodigo);
            bBarras = ExisteCodigoBarras(sCodigo);

            if (bFabricante && bBarras)
            {
                return TiendaComun.Enumerados.TipoCodigoInsertadoTPV.Ambos;
            }
            else if (bFabricante)
            {
                return TiendaComun.Enumerados.TipoCodigoInsertadoTPV.Fabricante;
            }
            else if (bBarras)
            {
                return TiendaComun.Enumerados.TipoCodigoInsertadoTPV.Barras;
            }
            else
            {
                return TiendaComun.Enumerados.TipoCodigoInsertadoTPV.NoHayCoincidencias;
            }
        }
        /// <summary>
        /// Gestion productos. Carga los datos de un producto específico mediante una busqueda por código de barras. Para la venta.
        /// </summary>
        public static void CargarProductoCodigoBarrasVenta(ProductosDS productos, String sCodBarras)
        {
            ProductosDA da = new ProductosDA();
            da.FillByCodBarrasVenta(productos.ERP_PRODUCTO, sCodBarras,bAptoVENTA);
        }
        /// <summary>
        /// Gestion productos. Carga los datos de un producto específico mediante una busqueda por código de barras. Para la compra.
        /// </summary>
        public static void CargarProductoCodigoBarrasCompra(ProductosDS productos, String sCodBarras)
        {
            ProductosDA da = new ProductosDA();
            da.FillByCodBarrasCompra(productos.ERP_PRODUCTO, sCodBarras,bAptoCOMPRA);
        }
        /// <summary>
        /// Gestion productos. Carga los datos de un producto específico mediante una busqueda por código del producto
        /// </summary>
        public static void CargarProductoCodigo(ProductosDS productos, String sCodProducto)
        {
            ProductosDA da = new ProductosDA();
            da.FillByCodigo(productos.ERP_PRODUCTO, sCodProducto);
            DameCodigosBarraExtra(productos, sCodProducto);
        }

        /// <summary>
        /// Gestion productos. Carga los datos de un producto específico mediante una busqueda por código del producto para la venta
        /// </summary>
        public static void CargarProductoCodigoVenta(ProductosDS productos, String sCodProducto)
        {
            ProductosDA da = new ProductosDA();
            da.FillByCodigoVenta(productos.ERP_PRODUCTO, sCodProducto,bAptoVENTA);
        }

        /// <summary>
        /// Gestion productos. Carga los datos de un producto específico mediante una busqueda por código del producto para la compra
        /// </summary>
        public static void CargarProductoCodigoCompra(ProductosDS productos, String sCodProducto)
        {
            ProductosDA da = new ProductosDA();
            da.FillByCodigoCompra(productos.ERP_PRODUCTO, sCodProducto,bAptoCOMPRA);
        }
        /// <summary>
        /// Gestion productos. Carga los datos de los productos específicos mediante una familia
        /// </summary>
        public static void ObtenerProductosFamilia(ProductosDS productos, String sCodFamilia)
        {
            ProductosDA da = new ProductosDA();
            da.FillByFamilia(productos.ERP_PRODUCTO, sCodFamilia);
        }
        /// <summary>
        /// Gestion productos. Carga los datos de los productos específicos mediante una familia para la venta
        /// </summary>
        public static void ObtenerProductosFamiliaVenta(ProductosDS productos, String sCodFamilia)
        {
            ProductosDA da = new ProductosDA();
            da.FillByFamiliaVenta(productos.ERP_PRODUCTO, sCodFamilia,bAptoVENTA);
        }
        /// <summary>
        /// Gestion productos. Carga los datos de los productos específicos mediante una familia para la compra
        /// </summary>
        public static void ObtenerProductosFamiliaCompra(ProductosDS productos, String sCodFamilia)
        {
            ProductosDA da = new ProductosDA();
            da.FillByFamiliaCompra(productos.ERP_PRODUCTO, sCodFamilia,bAptoCOMPRA);
        }
        /// <summary>
        /// Gestion productos. Se obtiene un producto dado su identificador
        /// </summary>
        public static void  CargarProducto(ProductosDS productos, int iProductoId)
        {
            ProductosDA da = new ProductosDA();
            da.FillById(productos.ERP_PRODUCTO, iProductoId);

        }
        /// <summary>        
        /// Realizar comprobaciones antes de aceptar los cambios, ahora si que lanzamos excepciones
        /// </summary>
        /// <param name="productos">DataSet con los cambios</param>
        private static void ValidarDatos(ProductosDS productos)
        {
            // GetChanges returns null when nothing has changed, so this guard lets a save with no
            // edits pass.
            if (productos != null)
            {
                foreach (ProductosDS.ERP_PRODUCTORow rowMod in productos.ERP_PRODUCTO)
                {
                    // Only new rows have their code checked; edited rows are not checked for
                    // duplicates.
                    if (rowMod.RowState == DataRowState.Added)
                    {
                        if (!CodigoCorrecto(rowMod.producto_id, rowMod.producto_codigo))
                            throw new ErrorAccionDatos("El codigo especificado ya existe");                        
                    }
                }
            }
        }
        /// <summary>
        /// Gestion productos. Guardar los datos de un producto en modo insertar o actualizar
        /// </summary>
        public static void ActualizarModificados(ProductosDS productos)
        {
            ProductosDA da = new ProductosDA();
            // Validation runs on the changed rows before any write, so a duplicate code stops the
            // save before anything reaches the database.
            ValidarDatos((ProductosDS)productos.GetChanges());
            //esto me actualiza sólo los registros modificados
            foreach (ProductosDS.ERP_PRODUCTORow producto in productos.ERP_PRODUCTO)
            {
                if (producto.RowState == DataRowState.Modified)
                {
                    // Stamps the current user as the one who made the change, and only on rows
                    // already marked as modified. Added rows keep whatever value they had.
                    producto.producto_userMod=EmpresaData.Usuario;
                    // Update is handed the whole table, so the first modified row sends all
                    // pending inserts, updates and deletes in one call. When there are no modified
                    // rows, Update is never called and added or deleted rows are not saved.
                    da.Update(productos.ERP_PRODUCTO);
                }
            }
        }

        /// <summary>Whether the product has variants (some product names it as its parent, producto_padreId).</summary>
        public static bool EsPadre(int idProducto)
        {
            ErpProductoCollection hijos = new ErpProductoCollection();
            hijos.Query.Where(hijos.Query.ProductoPadreId == idProducto);
            return hijos.Query.Load();
        }

        /// <summary>Breakdown components (ERP_MOVIMIENTOS_COMPONENTES) of a customer delivery-note line.</summary>
        public static ErpMovimientosComponentesCollection devuelve_movimientos_desglose(int idLinea)
        {
            return movimientos_desglose(idLinea, (int)TiendaComun.Enumerados.TiposMovimientoComponentes.AlbaranCliente);
        }

        /// <summary>Breakdown components of a customer order line (the order's copy of the breakdown).</summary>
        public static ErpMovimientosComponentesCollection devuelve_movimientos_desglose_pedido(int idLinea)
        {
            return movimientos_desglose(idLinea, (int)TiendaComun.Enumerados.TiposMovimientoComponentes.PEDIDO);
        }

        /// <summary>Breakdown components of a quote line (kind 2, the one the BC3 import writes).</summary>
        public static ErpMovimientosComponentesCollection devuelve_movimientos_desglose_presupuesto(int idLinea)
        {
            return movimientos_desglose(idLinea, 2);
        }

        private static ErpMovimientosComponentesCollection movimientos_desglose(int idLinea, int tipo)
        {
            ErpMovimientosComponentesCollection movs = new ErpMovimientosComponentesCollection();
            movs.Query.Where(movs.Query.MovimientosComponentesLineaAlb == idLinea & movs.Query.MovimientosComponentesTipo == tipo);
            movs.Query.Load();
            return movs;
        }
    }
}
