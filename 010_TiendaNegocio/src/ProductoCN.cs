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
        /// <summary>How many products have the agent as one of their three agents.</summary>
        public static int ExisteAgente(int iIdAgente)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM ERP_PRODUCTO WHERE producto_agente1_fk = @p0 OR producto_agente2_fk = @p0 OR producto_agente3_fk = @p0", iIdAgente));
        }

        /// <summary>
        /// Saves the breakdown of a line's components (the movements of each component of a
        /// product sold or returned on the line idLinea, when above 0) with the serial numbers and
        /// lots chosen for each component, keyed by the component's child id: each serial as a
        /// breakdown serial (ERP_DESGLOSE_SERIE, the product's serial found by its number) and each
        /// lot as a breakdown lot (ERP_DESGLOSE_LOTES) of the component's movement.
        /// </summary>
        public static void ActualizarDesglose(ErpMovimientosComponentesCollection movimientos, Dictionary<int, List<string>> series, Dictionary<int, List<Lotes>> lotes, int idLinea)
        {
            foreach (ErpMovimientosComponentes m in movimientos)
                if (idLinea > 0) m.MovimientosComponentesLineaAlb = idLinea;
            movimientos.Save();
            foreach (ErpMovimientosComponentes m in movimientos)
            {
                int hijo = m.MovimientosComponentesIdHijo.GetValueOrDefault();
                int padre = m.MovimientosComponentesIdLinea.GetValueOrDefault();
                List<string> numeros;
                if (series != null && series.TryGetValue(hijo, out numeros))
                    foreach (string numero in numeros)
                    {
                        object serie = ConsultaCN.Escalar(ConfigSQL.Empresa,
                            "SELECT TOP 1 prodSerie_id FROM ERP_PRODUCTO_SERIE WHERE prodSerie_CodProducto = @p0 AND prodSerie_NumSerie = @p1",
                            m.MovimientosComponentesCodarticulo, numero);
                        ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                            "INSERT INTO ERP_DESGLOSE_SERIE (id_linea_padre, id_art_desglosado, producto_serie_fk, producto_serie_visible) VALUES (@p0, @p1, @p2, @p3)",
                            padre, hijo, serie, true);
                    }
                List<Lotes> lista;
                if (lotes != null && lotes.TryGetValue(hijo, out lista))
                    foreach (Lotes l in lista)
                        ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                            "INSERT INTO ERP_DESGLOSE_LOTES (desglose_lote_padre, desglose_lote_id_entrada, desglose_loteNumlote, desglose_lote_cantidad, desglose_lote_FechaCaducidad, desglose_lote_ubicacion, desglose_lote_cajas, desglose_lote_FSalida) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                            padre, l.id_entrada, l.N_Lote, l.Cantidad, l.F_Caducidad == DateTime.MinValue ? (object)null : l.F_Caducidad, l.ubica, l.cajas, DateTime.Now);
            }
        }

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

        /// <summary>
        /// The article's product id when it has accessories (ERP_PRODUCTO_ACCESORIOS rows under it,
        /// ProdAccesorioIdArticulo), or -1 when it has none.
        /// </summary>
        public static int Articulo_Con_Accesorios(string cod_art)
        {
            ErpProducto p = PorCodigo(cod_art);
            if (p == null) return -1;
            ErpProductoAccesoriosCollection accesorios = new ErpProductoAccesoriosCollection();
            accesorios.Query.Where(accesorios.Query.ProdAccesorioIdArticulo == p.ProductoId.GetValueOrDefault());
            return accesorios.Query.Load() ? p.ProductoId.GetValueOrDefault() : -1;
        }

        /// <summary>The ids (ERP_PRODUCTO_SERIE) of the charged article's serial numbers in the list.</summary>
        public static List<int> Devuelve_IDS_Series(ErpObrCargosMateriales cargo, List<string> series)
        {
            List<int> ids = new List<int>();
            foreach (string numSerie in series)
            {
                object id = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT prodSerie_id FROM ERP_PRODUCTO_SERIE WHERE prodSerie_CodProducto = @p0 AND prodSerie_NumSerie = @p1", cargo.CodigoArt, numSerie);
                if (id != null) ids.Add(Convert.ToInt32(id));
            }
            return ids;
        }

        /// <summary>
        /// Sets the stock state of the charged article's serial numbers as the serial picker left
        /// them: true in stock (1), false out of it (0).
        /// </summary>
        public static void ActualizarSeriesProductoVentaCargo(ErpObrCargosMateriales cargo, Dictionary<string, bool> series)
        {
            foreach (KeyValuePair<string, bool> serie in series)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PRODUCTO_SERIE SET prodSerie_estado = @p0 WHERE prodSerie_CodProducto = @p1 AND prodSerie_NumSerie = @p2", serie.Value ? 1 : 0, cargo.CodigoArt, serie.Key);
        }

        /// <summary>
        /// A deleted charge gives back its serial numbers (ERP_CARGO_SERIE): in stock again after a
        /// charge, out of stock again after a return (negative quantity).
        /// </summary>
        public static void ActualizarSeriesDeCargoEliminado(ErpObrCargosMateriales cargo)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PRODUCTO_SERIE SET prodSerie_estado = @p0 WHERE prodSerie_id IN (SELECT producto_serie_fk FROM ERP_CARGO_SERIE WHERE cargo_fk = @p1)", cargo.Cantidad.GetValueOrDefault() >= 0 ? 1 : 0, cargo.Id.GetValueOrDefault());
        }

        /// <summary>Removes the charge's links to serial numbers (ERP_CARGO_SERIE).</summary>
        public static void Reinicia_Series_Cargo(ErpObrCargosMateriales cargo)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_CARGO_SERIE WHERE cargo_fk = @p0", cargo.Id.GetValueOrDefault());
        }

        /// <summary>Breakdown components of a job's material charge (ERP_OBR_CARGOS_MATERIALES).</summary>
        public static ErpMovimientosComponentesCollection devuelve_movimientos_desglose_obra(int idCargo)
        {
            return movimientos_desglose(idCargo, (int)TiendaComun.Enumerados.TiposMovimientoComponentes.ObrasMateriales);
        }

        /// <summary>
        /// The serial numbers that the components of a job's material charge took out of stock: for
        /// each component product (MovimientosComponentesIdHijo) with a stock movement, the serials
        /// recorded with that movement (ERP_MOVIMIENTO_SERIE).
        /// </summary>
        public static Dictionary<int, List<string>> devuelve_series_desglose_obra(int idCargo)
        {
            Dictionary<int, List<string>> series = new Dictionary<int, List<string>>();
            foreach (ErpMovimientosComponentes linea in devuelve_movimientos_desglose_obra(idCargo))
            {
                if (linea.MovimientosComponentesIdMov.GetValueOrDefault() <= 0) continue;
                ErpMovimientoSerieCollection col = new ErpMovimientoSerieCollection();
                col.Query.Where(col.Query.SeriemovimientoMovFk == linea.MovimientosComponentesIdMov.Value);
                if (!col.Query.Load()) continue;
                int hijo = linea.MovimientosComponentesIdHijo.GetValueOrDefault();
                if (!series.ContainsKey(hijo)) series.Add(hijo, new List<string>());
                foreach (ErpMovimientoSerie s in col)
                    series[hijo].Add(s.SeriemovimientoNumser);
            }
            return series;
        }

        /// <summary>
        /// The serial numbers chosen for the breakdown components of a customer delivery-note line
        /// (ERP_DESGLOSE_SERIE), by component product.
        /// </summary>
        public static Dictionary<int, List<string>> devuelve_series_desglose(int idLinea)
        {
            Dictionary<int, List<string>> series = new Dictionary<int, List<string>>();
            foreach (ErpMovimientosComponentes m in devuelve_movimientos_desglose(idLinea))
            {
                int hijo = m.MovimientosComponentesIdHijo.GetValueOrDefault();
                if (series.ContainsKey(hijo)) continue;
                List<string> numeros = new List<string>();
                foreach (DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT s.prodSerie_NumSerie FROM ERP_DESGLOSE_SERIE d JOIN ERP_PRODUCTO_SERIE s ON s.prodSerie_id = d.producto_serie_fk WHERE d.id_linea_padre = @p0 AND d.id_art_desglosado = @p1",
                    m.MovimientosComponentesIdLinea.GetValueOrDefault(), hijo).Rows)
                    numeros.Add(Convert.ToString(r[0]));
                if (numeros.Count > 0) series.Add(hijo, numeros);
            }
            return series;
        }

        /// <summary>
        /// The lots chosen for the breakdown components of a customer delivery-note line
        /// (ERP_DESGLOSE_LOTES), by component product.
        /// </summary>
        public static Dictionary<int, List<Lotes>> devuelve_lotes_desglose(int idLinea)
        {
            Dictionary<int, List<Lotes>> lotes = new Dictionary<int, List<Lotes>>();
            foreach (ErpMovimientosComponentes m in devuelve_movimientos_desglose(idLinea))
            {
                int hijo = m.MovimientosComponentesIdHijo.GetValueOrDefault();
                if (lotes.ContainsKey(hijo)) continue;
                List<Lotes> lista = new List<Lotes>();
                foreach (DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT * FROM ERP_DESGLOSE_LOTES WHERE desglose_lote_padre = @p0 ORDER BY desglose_lote_id", m.MovimientosComponentesIdLinea.GetValueOrDefault()).Rows)
                    lista.Add(new Lotes
                    {
                        N_Lote = Convert.ToString(r["desglose_loteNumlote"]),
                        Cantidad = r["desglose_lote_cantidad"] == DBNull.Value ? 0 : Convert.ToDecimal(r["desglose_lote_cantidad"]),
                        F_Caducidad = r["desglose_lote_FechaCaducidad"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["desglose_lote_FechaCaducidad"]),
                        ubica = Convert.ToString(r["desglose_lote_ubicacion"]),
                        cajas = r["desglose_lote_cajas"] == DBNull.Value ? 0 : Convert.ToInt32(r["desglose_lote_cajas"]),
                        id_entrada = r["desglose_lote_id_entrada"] == DBNull.Value ? 0 : Convert.ToInt32(r["desglose_lote_id_entrada"])
                    });
                if (lista.Count > 0) lotes.Add(hijo, lista);
            }
            return lotes;
        }

        /// <summary>
        /// The serial numbers of a customer delivery-note line as the serial picker left them: a
        /// chosen one (true) is written on the line (ERP_ALB_CLI_LINEA_SERIES) and leaves stock
        /// (prodSerie_estado 0); one not chosen leaves the line and is in stock again (1).
        /// </summary>
        public static void ActualizarSeriesProductoVenta(int idLinea, Dictionary<string, bool> series)
        {
            if (idLinea <= 0 || series == null) return;
            object cod = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT AlbCliLinea_CodArticulo FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_Id = @p0", idLinea);
            foreach (KeyValuePair<string, bool> serie in series)
            {
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_ALB_CLI_LINEA_SERIES WHERE lineaSerie_linea_fk = @p0 AND lineaSerie_numSerie = @p1", idLinea, serie.Key);
                if (serie.Value)
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_ALB_CLI_LINEA_SERIES (lineaSerie_linea_fk, lineaSerie_numSerie) VALUES (@p0, @p1)", idLinea, serie.Key);
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PRODUCTO_SERIE SET prodSerie_estado = @p0 WHERE prodSerie_CodProducto = @p1 AND prodSerie_NumSerie = @p2", serie.Value ? 0 : 1, cod, serie.Key);
            }
        }

        private static ErpMovimientosComponentesCollection movimientos_desglose(int idLinea, int tipo)
        {
            ErpMovimientosComponentesCollection movs = new ErpMovimientosComponentesCollection();
            movs.Query.Where(movs.Query.MovimientosComponentesLineaAlb == idLinea & movs.Query.MovimientosComponentesTipo == tipo);
            movs.Query.Load();
            return movs;
        }

            /// <summary>Gestión productos. Guarda altas, cambios y bajas de los productos (un código repetido se rechaza).</summary>
        public static void ActualizarDatos(ProductosDS productos)
        {
            ValidarDatos((ProductosDS)productos.GetChanges());
            foreach (ProductosDS.ERP_PRODUCTORow producto in productos.ERP_PRODUCTO)
                if (producto.RowState == DataRowState.Modified)
                    producto.producto_userMod = EmpresaData.Usuario;
            ProductosDA da = new ProductosDA();
            da.Update(productos.ERP_PRODUCTO);
        }

        /// <summary>True when the code is a product's, giving its description.</summary>
        public static bool ExisteCodigo(string sCodProducto, out string sDescripcion)
        {
            ErpProducto p = PorCodigo(sCodProducto);
            sDescripcion = p == null ? "" : p.ProductoDescripcion;
            return p != null;
        }

        /// <summary>
        /// The code of the product that already uses the text as its barcode (tipo 1), its
        /// supplier reference (tipo 2) or one of its extra barcodes (tipo 3), else the product of that
        /// code (tipo 0, as the stock count and quote lines look a typed code up); "" when none does.
        /// </summary>
        public static string Existe_Articulo(string sCodigo, ref int tipo)
        {
            object cod = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT producto_codigo FROM ERP_PRODUCTO WHERE producto_codigoBarras = @p0", sCodigo);
            if (cod != null) { tipo = 1; return cod.ToString(); }
            cod = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT producto_codigo FROM ERP_PRODUCTO WHERE producto_refproveedor = @p0", sCodigo);
            if (cod != null) { tipo = 2; return cod.ToString(); }
            cod = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT prod_codbarra_codproducto FROM ERP_PRODUCTO_CODBARRAS WHERE prod_codbarra_codigo = @p0", sCodigo);
            if (cod != null) { tipo = 3; return cod.ToString(); }
            cod = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT producto_codigo FROM ERP_PRODUCTO WHERE producto_codigo = @p0", sCodigo);
            if (cod != null) { tipo = 0; return cod.ToString(); }
            return "";
        }

        /// <summary>
        /// Stamps the product's last purchase (bCompra) or last sale with the document's date,
        /// unless it already holds a later one.
        /// </summary>
        public static void CompraVenta(string sCodProducto, bool bCompra, DateTime dFecha)
        {
            string columna = bCompra ? "producto_ultimacompra" : "producto_ultimaventa";
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PRODUCTO SET " + columna + " = @p0 WHERE producto_codigo = @p1 AND (" + columna + " IS NULL OR " + columna + " < @p0)",
                dFecha, sCodProducto);
        }

        /// <summary>
        /// The business unit (department; -1 none) of the component movements made for a
        /// delivery-note line's breakdown, when the note's department changes.
        /// </summary>
        public static void Actualiza_Unidad_Negocio_Desglose(int iDepartamento, int iIdLinea)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_MOVIMIENTOS_COMPONENTES SET movimientos_componentes_unidad = @p0 WHERE movimientos_componentes_linea_alb = @p1 AND movimientos_componentes_tipo = 0",
                iDepartamento == -1 ? (object)null : iDepartamento, iIdLinea);
        }

        /// <summary>Removes the extra barcodes of the product.</summary>
        public static void Borra_Codigos_Barras_miltiples_articulo(string sCodProducto)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_PRODUCTO_CODBARRAS WHERE prod_codbarra_codproducto = @p0", sCodProducto);
        }

        /// <summary>How many products are placed in the zone (0: it may be deleted).</summary>
        public static int ExisteZona(int iZona)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_PRODUCTO WHERE producto_zona = @p0", iZona));
        }

        /// <summary>The product's variants (producto_padreId) take its first sale price and margin.</summary>
        public static void Actualiza_Precio_Hijos(int iProductoId, decimal dPrecio, decimal dPrecioSinIva, decimal dMargen)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PRODUCTO SET producto_precioVenta1 = @p0, producto_precioVenta1SinIva = @p1, producto_margenVenta1 = @p2 WHERE producto_padreId = @p3",
                dPrecio, dPrecioSinIva, dMargen, iProductoId);
        }

        /// <summary>
        /// Default rule of a product without a price rule: each rate (1 to 6, or -1 all of them)
        /// keeps its price and its margin is worked out again from the last cost without VAT, on
        /// cost or on sale price as the company sets (TIPOGANACIA).
        /// </summary>
        public static void Actualiza_Regla_Por_Defecto_Margen_A_Ultimo_Costo(int iProductoId, int iTarifa)
        {
            ErpProducto p = new ErpProducto();
            if (!p.LoadByPrimaryKey(iProductoId)) return;
            decimal coste = p.ProductoPrecioCompraSinIva.GetValueOrDefault();
            for (int t = 1; t <= 6; t++)
            {
                if (iTarifa != -1 && iTarifa != t) continue;
                decimal precio = Convert.ToDecimal(p.GetColumn("producto_precioVenta" + t + "SinIva") ?? 0m);
                decimal margen = 0;
                if (EmpresaData.TIPOGANACIA)
                {
                    if (coste != 0) margen = (precio - coste) / coste * 100m;
                }
                else if (precio != 0) margen = (precio - coste) / precio * 100m;
                p.SetColumn("producto_margenVenta" + t, Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
            }
            p.Save();
        }

        /// <summary>
        /// Default rule the other way round: each rate (1 to 6, or -1 all of them) keeps its
        /// margin and its price without VAT is worked out again from the last cost.
        /// </summary>
        public static void Actualiza_Regla_Por_Defecto_Precio_A_Margen_Ultimo_Costo(int iProductoId, int iTarifa)
        {
            ErpProducto p = new ErpProducto();
            if (!p.LoadByPrimaryKey(iProductoId)) return;
            decimal coste = p.ProductoPrecioCompraSinIva.GetValueOrDefault();
            for (int t = 1; t <= 6; t++)
            {
                if (iTarifa != -1 && iTarifa != t) continue;
                decimal margen = Convert.ToDecimal(p.GetColumn("producto_margenVenta" + t) ?? 0m);
                decimal precio = Convert.ToDecimal(p.GetColumn("producto_precioVenta" + t + "SinIva") ?? 0m);
                if (EmpresaData.TIPOGANACIA) precio = coste * (1m + margen / 100m);
                else if (margen != 100) precio = coste / (1m - margen / 100m);
                switch (t)
                {
                    case 1: p.fijarPrecio_SinIva1(precio, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES); break;
                    case 2: p.fijarPrecio_SinIva2(precio, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES); break;
                    case 3: p.fijarPrecio_SinIva3(precio, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES); break;
                    case 4: p.fijarPrecio_SinIva4(precio, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES); break;
                    case 5: p.fijarPrecio_SinIva5(precio, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES); break;
                    case 6: p.fijarPrecio_SinIva6(precio, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES); break;
                }
            }
            p.Save();
        }

        /// <summary>Units counted on the lots of an inventory line.</summary>
        public static decimal salida_consumo(ErpLoteInventarioCollection lotes)
        {
            decimal total = 0;
            foreach (ErpLoteInventario l in lotes)
                total += l.Cantidad.GetValueOrDefault();
            return total;
        }

        /// <summary>Stores the lots counted on an inventory line, in place of those it had.</summary>
        public static void entrada_linea_inventario_lote(int iLineaInventario, ErpLoteInventarioCollection lotes)
        {
            ErpLoteInventarioCollection antes = new ErpLoteInventarioCollection();
            antes.Query.Where(antes.Query.LineaInventarioFk == iLineaInventario);
            if (antes.Query.Load())
            {
                antes.MarkAllAsDeleted();
                antes.Save();
            }
            foreach (ErpLoteInventario l in lotes)
                l.LineaInventarioFk = iLineaInventario;
            lotes.Save();
        }

        /// <summary>True when the serial number is in stock: of the product given, or of any with "".</summary>
        public static bool existe_serie(string sNumSerie, string sCodProducto)
        {
            if (string.IsNullOrEmpty(sCodProducto))
                return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_PRODUCTO_SERIE WHERE prodSerie_NumSerie = @p0", sNumSerie)) > 0;
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_PRODUCTO_SERIE WHERE prodSerie_NumSerie = @p0 AND prodSerie_CodProducto = @p1", sNumSerie, sCodProducto)) > 0;
        }

        /// <summary>The serial numbers of the product in the warehouse.</summary>
        public static void ObtenerNumerosSerieProducto(ProductosDS.ERP_PRODUCTO_SERIEDataTable series, string sCodProducto, string sAlmacen)
        {
            ConsultaCN.Rellenar(series, ConfigSQL.Empresa, "SELECT * FROM ERP_PRODUCTO_SERIE WHERE prodSerie_CodProducto = @p0 AND prodSerie_codAlmacen = @p1 ORDER BY prodSerie_NumSerie", sCodProducto, sAlmacen);
        }

        /// <summary>Barcode of the product, or "".</summary>
        public static string ProductoCodBarras(string sCodProducto)
        {
            ErpProducto p = PorCodigo(sCodProducto);
            return p == null ? "" : p.ProductoCodigoBarras ?? "";
        }

        /// <summary>First sale price of the product, VAT included (0 when there is no product).</summary>
        public static decimal ProductoPVP1IVAIncl(string sCodProducto)
        {
            ErpProducto p = PorCodigo(sCodProducto);
            return p == null ? 0 : p.ProductoPrecioVenta1.GetValueOrDefault();
        }

        /// <summary>The product's stock in the warehouse this year (its row of ERP_ACUMULADO), or null.</summary>
        public static ProdAlmacenDS.ERP_VISTA_PRODC_ALMACENRow DatosProductoAlmacen(string sCodProducto, string sAlmacen)
        {
            ProdAlmacenDS ds = new ProdAlmacenDS();
            ConsultaCN.Rellenar(ds.ERP_VISTA_PRODC_ALMACEN, ConfigSQL.Empresa, "SELECT * FROM ERP_ACUMULADO WHERE acumulado_CodProducto = @p0 AND acumulado_codAlmacen = @p1 AND acumulado_ejercicio = @p2 AND acumulado_periodo = @p3",
                sCodProducto, sAlmacen, DateTime.Now.Year.ToString(), Funciones.PERIODO_99);
            return ds.ERP_VISTA_PRODC_ALMACEN.Count > 0 ? ds.ERP_VISTA_PRODC_ALMACEN[0] : null;
        }

        /// <summary>Sale price without VAT of the product's rate (1 to 6).</summary>
        public static decimal dame_precio_sin_iva_tarifa(int iProductoId, int iTarifa)
        {
            ErpProducto p = new ErpProducto();
            if (!p.LoadByPrimaryKey(iProductoId) || iTarifa < 1 || iTarifa > 6) return 0;
            return Convert.ToDecimal(p.GetColumn("producto_precioVenta" + iTarifa + "SinIva") ?? 0m);
        }

        /// <summary>Real and virtual stock of the product in all warehouses, or in the one given.</summary>
        public static TiendaComun.Enumerados.StockRealVirtual ConsultarStockProducto(string sCodProducto, string sEjercicio, string sPeriodo, string sAlmacen = "-1")
        {
            return ConsultarStockProductoDetalle(sCodProducto, sEjercicio, sPeriodo, sAlmacen);
        }
            /// <summary>
        /// Fills a till line from the product typed: code, description, VAT, cost, and the price
        /// with and without VAT and the discount of the customer's price list (sCodTarifa, in the
        /// way modo asks for), a quantity of one and a flat discount of nought when it has none; bRecalcula works out the line's
        /// totals afterwards.
        /// </summary>
        public static void InsertaDatosEnAlbaranClienteTPV(string sCodProducto, TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, string sCodCliente, string sCodTarifa, TarifasCN.ModoTarifa modo, bool bRecalcula)
        {
            ErpProducto p = new ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == (sCodProducto ?? "").Trim());
            if (!p.Query.Load()) return;
            decimal precio = 0, cuota = 0, precioIva = 0, dto = 0;
            string almacen = linea.IsNull("AlbCliLinea_CodAlmacen") ? "" : linea["AlbCliLinea_CodAlmacen"].ToString();
            TarifaPreciosCN.DamePrecioTarifa(p.ProductoCodigo, sCodTarifa, ref precio, ref cuota, ref precioIva, ref dto, modo, almacen);
            linea["AlbCliLinea_CodArticulo"] = p.ProductoCodigo;
            linea["AlbCliLinea_ProdDescripcion"] = p.ProductoDescripcion ?? "";
            linea["AlbCliLinea_PorcIVA"] = p.ProductoPorcIvaVenta.GetValueOrDefault();
            if (linea.Table.Columns.Contains("AlbCliLinea_PrecioCosto")) linea["AlbCliLinea_PrecioCosto"] = p.ProductoPrecioCompraSinIva.GetValueOrDefault();
            linea["AlbCliLinea_Precio"] = precio;
            linea["AlbCliLinea_PrecioIva"] = precioIva;
            linea["AlbCliLinea_PorcDto"] = dto;
            linea["AlbCliLinea_ProdCaracteristica2Nombre"] = dto != 0 ? "0,00|" + dto.ToString() : "0,00";
            if (linea.IsNull("AlbCliLinea_Cantidad") || (decimal)linea["AlbCliLinea_Cantidad"] == 0) linea["AlbCliLinea_Cantidad"] = 1m;
            if (linea.IsNull("AlbCliLinea_DctoLineal")) linea["AlbCliLinea_DctoLineal"] = 0m;
            if (bRecalcula) linea.RecalculaLinea();
        }

        /// <summary>
        /// Fills a contract line from the product typed: code, description, bar code, VAT, the
        /// sale price without and with VAT of the first price list, the product's lot, expiry,
        /// size and serial number flags, and a quantity of one when it has none.
        /// </summary>
        public static void InsertaDatosEnContratoCliente(string sCodProducto, DataRow linea)
        {
            ErpProducto p = new ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == (sCodProducto ?? "").Trim());
            if (!p.Query.Load()) return;
            Action<string, object> pon = (col, v) => { if (linea.Table.Columns.Contains(col)) linea[col] = v ?? DBNull.Value; };
            decimal iva = p.ProductoPorcIvaVenta.GetValueOrDefault();
            decimal precio = Convert.ToDecimal(p.GetColumn("producto_precioVenta1SinIva") ?? 0m);
            pon("ContCliLinea_CodArticulo", p.ProductoCodigo);
            pon("ContCliLinea_prodDescripcion", p.ProductoDescripcion ?? "");
            pon("ContCliLinea_prodCodBarras", p.GetColumn("producto_codigoBarras"));
            pon("ContCliLinea_PorcIVA", iva);
            pon("ContCliLinea_Precio", precio);
            pon("ContCliLinea_PrecioIva", Math.Round(precio * (1 + iva / 100), 4));
            pon("ContCliLinea_Prodlote", Convert.ToBoolean(p.GetColumn("producto_lote") ?? false));
            pon("ContCliLinea_Prodcaduca", Convert.ToBoolean(p.GetColumn("producto_caduca") ?? false));
            pon("ContCliLinea_ProdtallaColor", Convert.ToBoolean(p.GetColumn("producto_tallaColor") ?? false));
            pon("ContCliLinea_prodNumSerie", Convert.ToBoolean(p.GetColumn("producto_controlaSerie") ?? false));
            if (linea.Table.Columns.Contains("ContCliLinea_Cantidad") && (linea.IsNull("ContCliLinea_Cantidad") || Convert.ToDecimal(linea["ContCliLinea_Cantidad"]) == 0))
                linea["ContCliLinea_Cantidad"] = 1m;
        }

        /// <summary>The same for a line kept as a business object (the touch till's lines).</summary>
        public static void InsertaDatosEnAlbaranClienteTPV(string sCodProducto, ErpAlbaranClienteLineas linea, string sCodCliente, string sCodTarifa, TarifasCN.ModoTarifa modo, bool bRecalcula)
        {
            ErpProducto p = new ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == (sCodProducto ?? "").Trim());
            if (!p.Query.Load()) return;
            decimal precio = 0, cuota = 0, precioIva = 0, dto = 0;
            TarifaPreciosCN.DamePrecioTarifa(p.ProductoCodigo, sCodTarifa, ref precio, ref cuota, ref precioIva, ref dto, modo, linea.AlbCliLineaCodAlmacen ?? "");
            linea.AlbCliLineaCodArticulo = p.ProductoCodigo;
            linea.AlbCliLineaProdDescripcion = p.ProductoDescripcion ?? "";
            linea.AlbCliLineaPorcIVA = p.ProductoPorcIvaVenta.GetValueOrDefault();
            linea.AlbCliLineaPrecioCosto = p.ProductoPrecioCompraSinIva.GetValueOrDefault();
            linea.AlbCliLineaPrecio = precio;
            linea.AlbCliLineaPrecioIva = precioIva;
            linea.AlbCliLineaPorcDto = dto;
            linea.AlbCliLineaProdCaracteristica2Nombre = dto != 0 ? "0,00|" + dto.ToString() : "0,00";
            if (linea.AlbCliLineaCantidad.GetValueOrDefault() == 0) linea.AlbCliLineaCantidad = 1;
            if (bRecalcula) linea.RecalculaLinea(KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES);
        }
            /// <summary>Sale price with VAT of the product in one of its six rates (0 when there is no product or rate).</summary>
        public static decimal dame_precio_con_iva_tarifa(int iProductoId, int iTarifa)
        {
            ErpProducto p = new ErpProducto();
            if (!p.LoadByPrimaryKey(iProductoId) || iTarifa < 1 || iTarifa > 6) return 0;
            return Convert.ToDecimal(p.GetColumn("producto_precioVenta" + iTarifa) ?? 0m);
        }


        /// <summary>The codes of the products that carry the barcode (or that code), so the user picks one when there are several.</summary>
        public static string[] Dev_Cod_Barras_Repetido(string sCodigo)
        {
            DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT producto_codigo FROM ERP_PRODUCTO WHERE producto_codigoBarras = @p0 OR producto_codigo = @p0 ORDER BY producto_codigo", (sCodigo ?? "").Trim());
            List<string> codigos = new List<string>();
            foreach (DataRow r in t.Rows)
                if (!codigos.Contains(r[0].ToString())) codigos.Add(r[0].ToString());
            return codigos.ToArray();
        }

        /// <summary>Pieces of the article (producto_num_piezas: the garments the dry cleaner counts), 0 when none.</summary>
        public static int numero_piezas(string sCodProducto)
        {
            ErpProducto p = PorCodigo(sCodProducto);
            return p == null ? 0 : Convert.ToInt32(p.GetColumn("producto_num_piezas") ?? 0);
        }

        /// <summary>
        /// Code of the product that already carries this Presto (BC3) reference, or "". The reference
        /// is kept in the bar code or the supplier reference, as Bc3Conf.DestinoActual says (0 / 1).
        /// </summary>
        public static string existe_referencia_presto(string sReferencia)
        {
            Bc3ConfCollection conf = new Bc3ConfCollection();
            int destino = conf.LoadAll() && conf.Count > 0 ? conf[0].DestinoActual.GetValueOrDefault() : 0;
            ErpProducto p = new ErpProducto();
            if (destino == 1) p.Query.Where(p.Query.ProductoRefproveedor == sReferencia);
            else p.Query.Where(p.Query.ProductoCodigoBarras == sReferencia);
            return p.Query.Load() ? p.ProductoCodigo : "";
        }

        /// <summary>Dry-cleaning kind of the article: 1 when it is handed back packaged (producto_gestion_paquete),
        /// 0 when it goes on a hanger (FrmTintoreria gives a free hanger only to these).</summary>
        public static int articulo_tintoreria(string sCodProducto)
        {
            ErpProducto p = PorCodigo(sCodProducto);
            return p != null && p.ProductoGestionPaquete.GetValueOrDefault() ? 1 : 0;
        }

        /// <summary>True when the article is counted by pieces, so each unit sold takes a line of its own.</summary>
        public static bool numero_piezas_repeticion(string sCodProducto)
        {
            return numero_piezas(sCodProducto) > 0;
        }

        /// <summary>The product's row of ERP_VISTA_PRODUCTO (null when there is none).</summary>
        public static VistaProductoDS.ERP_VISTA_PRODUCTORow ObtenerDatosProducto(string sCodProducto)
        {
            VistaProductoDS ds = new VistaProductoDS();
            ConsultaCN.Rellenar(ds.ERP_VISTA_PRODUCTO, ConfigSQL.Empresa, "SELECT TOP 1 * FROM ERP_VISTA_PRODUCTO WHERE producto_codigo = @p0", (sCodProducto ?? "").Trim());
            return ds.ERP_VISTA_PRODUCTO.Count > 0 ? ds.ERP_VISTA_PRODUCTO[0] : null;
        }

        /// <summary>
        /// Fills a till line with the product at the price given (VAT included or not as the shop
        /// keeps its prices) and the quantity given, the description when one is given.
        /// </summary>
        private static void LineaConPrecio(string sCodProducto, AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, decimal dPrecio, decimal dCantidad, string sDescripcion, decimal dPorcDto)
        {
            ErpProducto p = PorCodigo(sCodProducto);
            decimal iva = p == null ? 0 : p.ProductoPorcIvaVenta.GetValueOrDefault();
            linea["AlbCliLinea_CodArticulo"] = p == null ? sCodProducto : p.ProductoCodigo;
            linea["AlbCliLinea_ProdDescripcion"] = sDescripcion ?? (p == null ? "" : p.ProductoDescripcion ?? "");
            linea["AlbCliLinea_PorcIVA"] = iva;
            if (p != null && linea.Table.Columns.Contains("AlbCliLinea_PrecioCosto")) linea["AlbCliLinea_PrecioCosto"] = p.ProductoPrecioCompraSinIva.GetValueOrDefault();
            if (KeyData.Iva_Inc_Precios)
            {
                linea["AlbCliLinea_PrecioIva"] = dPrecio;
                linea["AlbCliLinea_Precio"] = Math.Round(dPrecio / (1 + iva / 100), 6);
            }
            else
            {
                linea["AlbCliLinea_Precio"] = dPrecio;
                linea["AlbCliLinea_PrecioIva"] = Math.Round(dPrecio * (1 + iva / 100), 6);
            }
            linea["AlbCliLinea_PorcDto"] = dPorcDto;
            linea["AlbCliLinea_Cantidad"] = dCantidad;
        }

        /// <summary>
        /// An accessory's line of a breakdown on the till: the accessory at the price of its rate
        /// and its quantity, with the discounts given (line, linear), worked out afterwards.
        /// </summary>
        public static void InsertaDatosEnAlbaranClienteTPVDesglose(string sCodProducto, AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, string sCodCliente, decimal dPrecio, decimal dCantidad, decimal dPorcDto, decimal dDctoLineal, decimal dPrecioCosto, decimal dCostoMedio)
        {
            LineaConPrecio(sCodProducto, linea, dPrecio, dCantidad, null, dPorcDto);
            if (dDctoLineal != 0 && linea.Table.Columns.Contains("AlbCliLinea_DctoLineal")) linea["AlbCliLinea_DctoLineal"] = dDctoLineal;
            if (dPrecioCosto != 0 && linea.Table.Columns.Contains("AlbCliLinea_PrecioCosto")) linea["AlbCliLinea_PrecioCosto"] = dPrecioCosto;
            linea.RecalculaLinea();
        }

        /// <summary>An offer's gift line on the till: the gift product at the price given (0 for a gift) and its quantity; the caller works it out.</summary>
        public static void InsertaDatosEnAlbaranClienteTPVOferta(string sCodProducto, AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, string sCodCliente, decimal dPrecio, decimal dCantidad)
        {
            LineaConPrecio(sCodProducto, linea, dPrecio, dCantidad, null, 0);
        }

        /// <summary>A line that squares the sale (a rounding): the sundry article at the whole difference, under the description given.</summary>
        public static void InsertaCuadreEnAlbaranClienteTPV(string sCodProducto, AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, decimal dPrecio, decimal dCantidad, string sDescripcion)
        {
            LineaConPrecio(sCodProducto, linea, dPrecio, dCantidad, sDescripcion, 0);
            linea.RecalculaLinea();
        }

        /// <summary>
        /// Saves a line's breakdown: its components point at the line (idLinea, -1 keeps theirs),
        /// and the serial numbers chosen for each component (by the component's product id) leave
        /// the stock of its warehouse (state 0) and are tied to the line (ERP_DESGLOSE_SERIE).
        /// </summary>
        public static void ActualizarDesglose(ErpMovimientosComponentesCollection componentes, Dictionary<int, List<string>> series, int iIdLinea)
        {
            foreach (ErpMovimientosComponentes c in componentes)
                if (iIdLinea != -1) c.MovimientosComponentesLineaAlb = iIdLinea;
            componentes.Save();
            foreach (ErpMovimientosComponentes c in componentes)
            {
                int hijo = c.MovimientosComponentesIdHijo.GetValueOrDefault();
                if (series == null || !series.ContainsKey(hijo)) continue;
                foreach (string numSerie in series[hijo])
                {
                    object id = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT MAX(prodSerie_id) FROM ERP_PRODUCTO_SERIE WHERE prodSerie_CodProducto = @p0 AND prodSerie_NumSerie = @p1", c.MovimientosComponentesCodarticulo, numSerie);
                    if (id == null) continue;
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PRODUCTO_SERIE SET prodSerie_estado = 0 WHERE prodSerie_id = @p0", id);
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_DESGLOSE_SERIE (id_linea_padre, id_art_desglosado, producto_serie_fk, producto_serie_visible) VALUES (@p0, @p1, @p2, 1)",
                        c.MovimientosComponentesLineaAlb, hijo, id);
                }
            }
        }

        /// <summary>
        /// Saves the breakdown of a touch-till line: its components point at the line and at the
        /// delivery note when these already have ids (an unsaved one keeps what the component has).
        /// </summary>
        public static void ActualizarDesgloseTactil(ErpMovimientosComponentesCollection componentes, ErpAlbaranClienteLineas linea, ErpAlbaranCliente albaran)
        {
            foreach (ErpMovimientosComponentes c in componentes)
            {
                if (linea.AlbCliLineaId.HasValue) c.MovimientosComponentesLineaAlb = linea.AlbCliLineaId;
                if (albaran.AlbaranClienteId.HasValue) c.MovimientosComponentesIdDoc = albaran.AlbaranClienteId;
            }
            componentes.Save();
        }

        /// <summary>
        /// Records the manufacture of a job's material charge from its components (with
        /// fabricacion.cfg): a manufacturing record (ERP_DESGLOSE_FABRICACION: job, charge, work
        /// report, the charge's date) with one detail per component (ERP_FABRICACION_DESGLOSE_DETALLE:
        /// code, name, quantity, rectified quantity, employee), replacing the charge's earlier record.
        /// </summary>
        public static void ActualizarFabricacion(ErpMovimientosComponentesCollection componentes, int iIdCargo, ErpObrCargosMateriales cargo)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_FABRICACION_DESGLOSE_DETALLE WHERE fabricacion_detalle_fabrica_fk IN (SELECT fabricacion_id FROM ERP_DESGLOSE_FABRICACION WHERE fabricacion_cargo = @p0)", iIdCargo);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_DESGLOSE_FABRICACION WHERE fabricacion_cargo = @p0", iIdCargo);
            ErpDesgloseFabricacion fabricacion = new ErpDesgloseFabricacion();
            fabricacion.AddNew();
            fabricacion.FabricacionFechaSistema = DateTime.Now;
            fabricacion.FabricacionFecha = cargo.Fecha ?? DateTime.Now;
            fabricacion.FabricacionObra = cargo.Obra;
            fabricacion.FabricacionCargo = iIdCargo;
            fabricacion.FabricacionParte = cargo.ParteId;
            fabricacion.Save();
            foreach (ErpMovimientosComponentes c in componentes)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_FABRICACION_DESGLOSE_DETALLE (fabricacion_detalle_codigo, fabricacion_detalle_nombre, fabricacion_detalle_cantidad, fabricacion_detalle_rectificacion, fabricacion_detalle_codemp, fabricacion_detalle_fabrica_fk) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                    c.MovimientosComponentesCodarticulo, c.MovimientosComponentesDescripcion, c.MovimientosComponentesCantidad, c.MovimientosComponentesCantidadRectificada, c.MovimientosComponentesCodemp, fabricacion.FabricacionId.GetValueOrDefault());
        }

        /// <summary>Serial numbers marked in the list (value 5 is "1") of the product, as their ERP_PRODUCTO_SERIE ids.</summary>
        private static List<int> SeriesNuevas(string sCodProducto, Dictionary<string, List<string>> datosSeries)
        {
            List<int> ids = new List<int>();
            foreach (KeyValuePair<string, List<string>> s in datosSeries)
            {
                if (s.Value.Count > 5 && s.Value[5] != "1") continue;
                object id = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT MAX(prodSerie_id) FROM ERP_PRODUCTO_SERIE WHERE prodSerie_CodProducto = @p0 AND prodSerie_NumSerie = @p1", sCodProducto, s.Key);
                if (id != null) ids.Add(Convert.ToInt32(id));
            }
            return ids;
        }

        /// <summary>The serial numbers just entered for a delivery-note line are tied to it (ERP_ALB_CLI_LINEA_SERIES).</summary>
        public static void ActualizarSeriesNuevoProducto(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, Dictionary<string, List<string>> datosSeries)
        {
            foreach (KeyValuePair<string, List<string>> s in datosSeries)
            {
                if (s.Value.Count > 5 && s.Value[5] != "1") continue;
                if (Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_ALB_CLI_LINEA_SERIES WHERE lineaSerie_linea_fk = @p0 AND lineaSerie_numSerie = @p1", linea.AlbCliLinea_Id, s.Key)) > 0) continue;
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_ALB_CLI_LINEA_SERIES (lineaSerie_linea_fk, lineaSerie_numSerie) VALUES (@p0, @p1)", linea.AlbCliLinea_Id, s.Key);
            }
        }

        /// <summary>The serial numbers just entered for a job's material charge are tied to it (ERP_CARGO_SERIE).</summary>
        public static void ActualizarSeriesNuevoProducto(ErpObrCargosMateriales cargo, Dictionary<string, List<string>> datosSeries)
        {
            foreach (int id in SeriesNuevas(cargo.CodigoArt, datosSeries))
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_CARGO_SERIE (cargo_fk, producto_serie_fk) VALUES (@p0, @p1)", cargo.Id, id);
        }

        /// <summary>The serial numbers just entered for a breakdown's component are tied to its line (ERP_DESGLOSE_SERIE).</summary>
        public static void ActualizarSeriesNuevoProducto(ErpMovimientosComponentes componente, Dictionary<string, List<string>> datosSeries)
        {
            foreach (int id in SeriesNuevas(componente.MovimientosComponentesCodarticulo, datosSeries))
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_DESGLOSE_SERIE (id_linea_padre, id_art_desglosado, producto_serie_fk, producto_serie_visible) VALUES (@p0, @p1, @p2, 1)",
                    componente.MovimientosComponentesLineaAlb, componente.MovimientosComponentesIdHijo, id);
        }

        /// <summary>
        /// The serial numbers marked in the list come into the warehouse as the product's (those it
        /// has not got yet are added, in stock); returns their ERP_PRODUCTO_SERIE ids.
        /// </summary>
        public static List<int> ActualizarSeriesNuevoProducto(string sCodAlmacen, string sCodProducto, Dictionary<string, List<string>> datosSeries)
        {
            foreach (KeyValuePair<string, List<string>> s in datosSeries)
            {
                if (s.Value.Count > 5 && s.Value[5] != "1") continue;
                if (Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_PRODUCTO_SERIE WHERE prodSerie_CodProducto = @p0 AND prodSerie_NumSerie = @p1", sCodProducto, s.Key)) > 0)
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PRODUCTO_SERIE SET prodSerie_codAlmacen = @p2 WHERE prodSerie_CodProducto = @p0 AND prodSerie_NumSerie = @p1", sCodProducto, s.Key, sCodAlmacen);
                else
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_PRODUCTO_SERIE (prodSerie_CodProducto, prodSerie_NumSerie, prodSerie_estado, prodSerie_codAlmacen, prodSerie_FechaEntrada) VALUES (@p0, @p1, 1, @p2, @p3)",
                        sCodProducto, s.Key, sCodAlmacen, DateTime.Now);
            }
            return SeriesNuevas(sCodProducto, datosSeries);
        }

        /// <summary>
        /// A quantity typed in boxes becomes units: times the article's units per box
        /// (producto_undsporcaja); false, and the quantity as it was, when it has none. bVenta
        /// tells a sales line from a purchase line; both count boxes alike.
        /// </summary>
        public static bool UnidadesPorCaja(string sCodArticulo, ref decimal cantidad, bool bVenta)
        {
            ErpProducto p = new ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == sCodArticulo);
            if (!p.Query.Load() || p.ProductoUndsporcaja.GetValueOrDefault() <= 0) return false;
            cantidad = cantidad * p.ProductoUndsporcaja.Value;
            return true;
        }

        /// <summary>Removes the cut pieces of a supplier-order line (ERP_PIEZAS_PEDIDO).</summary>
        public static void EliminaPiezasPedido(int iIdLinea)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_PIEZAS_PEDIDO WHERE ped_linea_prov_fk = @p0", iIdLinea);
        }

        /// <summary>Stores the pieces chosen for a supplier-order line: pieces of each measure (ERP_PIEZAS_PEDIDO).</summary>
        public static void ActualizarPiezasProductoPedido(int iIdLinea, ErpVistaPiezasComprasCollection piezas)
        {
            foreach (ErpVistaPiezasCompras p in piezas)
            {
                if (p.Piezas.GetValueOrDefault() == 0) continue;
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_PIEZAS_PEDIDO (ped_linea_prov_medida, ped_linea_prov_cantidad, ped_linea_prov_fk) VALUES (@p0, @p1, @p2)",
                    p.Medida.GetValueOrDefault(), p.Piezas.GetValueOrDefault(), iIdLinea);
            }
        }


        /// <summary>
        /// Sets the product's last purchase date to the date of its latest supplier note, leaving
        /// out line iIdLineaExcluida (0: none), as when that line is removed or changes product.
        /// </summary>
        public static void RestableceFechaUltimaCompra(string sCodArticulo, int iIdLineaExcluida)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_PRODUCTO SET producto_ultimacompra = (SELECT MAX(a.AlbProveedor_Fecha) FROM ERP_ALBARAN_PROVEEDOR a INNER JOIN ERP_ALB_PROV_LINEAS l ON l.APLinea_AlbProveedor_fk = a.AlbProveedor_Id " +
                "WHERE l.APLinea_CodArticulo = @p0 AND l.APLinea_Id <> @p1 AND l.APLinea_Cantidad > 0) WHERE producto_codigo = @p0", sCodArticulo, iIdLineaExcluida);
        }

        /// <summary>The last purchase date of the product that line iIdLinea had before it changed product.</summary>
        public static void RestableceFechaUltimaCompraLinea(string sCodArticuloAnterior, int iIdLinea)
        {
            RestableceFechaUltimaCompra(sCodArticuloAnterior, iIdLinea);
        }

        private static DateTime? FechaSerie(List<string> d, int i) { DateTime f; return d.Count > i && d[i] != "-1" && DateTime.TryParse(d[i], out f) ? f : (DateTime?)null; }
        private static int? EnteroSerie(List<string> d, int i) { int n; return d.Count > i && d[i] != "-1" && int.TryParse(d[i], out n) ? n : (int?)null; }
        private static decimal? DecimalSerie(List<string> d, int i) { decimal n; return d.Count > i && d[i] != "-1" && decimal.TryParse(d[i], out n) ? n : (decimal?)null; }
        private static string TextoSerie(List<string> d, int i) { return d.Count > i && d[i] != "-1" ? d[i] : null; }

        /// <summary>
        /// Enters into stock the serial numbers a supplier note line brings in, each with the
        /// details the serial dialog gave by position (manufacture date, agent, maker, efficiency,
        /// capacity, state, -, frame, km, ITV, registration, colour, cubic capacity, price, detail,
        /// hp, VAT); a serial already there for the product is updated.
        /// </summary>
        public static void ActualizarSeriesProducto(int iIdLinea, Dictionary<string, List<string>> series)
        {
            if (series == null || series.Count == 0) return;
            ErpAlbProvLineas linea = new ErpAlbProvLineas();
            if (!linea.LoadByPrimaryKey(iIdLinea)) return;
            ErpAlbaranProveedor alb = new ErpAlbaranProveedor();
            alb.LoadByPrimaryKey(linea.APLineaAlbProveedorFk.GetValueOrDefault());
            foreach (KeyValuePair<string, List<string>> s in series)
            {
                List<string> d = s.Value ?? new List<string>();
                ErpProductoSerie serie = new ErpProductoSerie();
                serie.Query.Where(serie.Query.ProdSerieCodProducto == linea.APLineaCodArticulo & serie.Query.ProdSerieNumSerie == s.Key);
                if (!serie.Query.Load())
                {
                    serie = new ErpProductoSerie();
                    serie.AddNew();
                    serie.ProdSerieCodProducto = linea.APLineaCodArticulo;
                    serie.ProdSerieNumSerie = s.Key;
                }
                serie.ProdSerieCodAlmacen = linea.APLineaCodAlmacen;
                serie.ProdSerieFechaEntrada = alb.AlbProveedorFecha;
                serie.ProdSerieFechaFabricacion = FechaSerie(d, 0);
                serie.ProdSerieAgente = EnteroSerie(d, 1);
                serie.ProdSerieFabricante = EnteroSerie(d, 2);
                serie.ProdSerieEficacia = EnteroSerie(d, 3);
                serie.ProdSerieCapacidad = EnteroSerie(d, 4);
                serie.ProdSerieEstado = EnteroSerie(d, 5) ?? 0;
                serie.ProdSerieBastidor = TextoSerie(d, 7);
                serie.ProdSerieKm = DecimalSerie(d, 8);
                serie.ProdSerieItv = FechaSerie(d, 9);
                serie.ProdSerieFechamatricula = FechaSerie(d, 10);
                serie.ProdSerieColor = TextoSerie(d, 11);
                serie.ProdSerieCilindrada = TextoSerie(d, 12);
                serie.ProdSeriePrecio = DecimalSerie(d, 13);
                serie.ProdSerieCv = TextoSerie(d, 15);
                serie.ProdSerieIva = DecimalSerie(d, 16);
                serie.Save();
            }
        }

        /// <summary>
        /// The pieces (lengths) a supplier note line brings in, replacing those it had; the
        /// regularisations it settles are marked as settled by the line.
        /// </summary>
        public static void ActualizarPiezasProducto(int iIdLinea, ErpVistaPiezasComprasCollection piezas, ErpVistaPiezasRegularizacionCollection regularizacion, int iDependiente)
        {
            EliminaPiezas(iIdLinea);
            if (piezas != null)
                foreach (ErpVistaPiezasCompras p in piezas)
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                        "INSERT INTO ERP_PIEZAS_COMPRAS (codigo_art, codigo_alm, paquete_fk, medida, linea_prov_fk, cantidad) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                        p.CodigoArt, p.CodigoAlm, p.PaqueteFk, p.Medida, iIdLinea, p.Piezas);
            if (regularizacion != null)
                foreach (ErpVistaPiezasRegularizacion r in regularizacion)
                    if (r.Seleccionado.GetValueOrDefault())
                        ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                            "UPDATE ERP_PIEZAS_REGULARIZACION SET regulada = 1, usuario_regula = @p2, linea_alb_prov_fk = @p1 WHERE id_regula = @p0",
                            r.IdRegula, iIdLinea, iDependiente.ToString());
        }

        /// <summary>Removes the pieces a supplier note line brought in.</summary>
        public static void EliminaPiezas(int iIdLinea)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_PIEZAS_COMPRAS WHERE linea_prov_fk = @p0", iIdLinea);
        }

        /// <summary>True when the product is made to measure in the shop (producto_mecanizado): its lines ask for the cutting and machining.</summary>
        public static bool Producto_Manufactura(string sCodProducto)
        {
            ErpProducto p = PorCodigo(sCodProducto);
            return p != null && p.ProductoMecanizado.GetValueOrDefault();
        }

        /// <summary>Puts the price, price with VAT and discount of the tariff sCodTarifa (as modo asks) on a delivery-note line, and works it out again.</summary>
        public static void CambioTarifaAlbaranCliente(string sCodProducto, TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, string sCodTarifa, TarifasCN.ModoTarifa modo)
        {
            decimal precio = 0, cuota = 0, precioIva = 0, dto = 0;
            string almacen = linea.IsNull("AlbCliLinea_CodAlmacen") ? "" : Convert.ToString(linea["AlbCliLinea_CodAlmacen"]);
            TarifaPreciosCN.DamePrecioTarifa((sCodProducto ?? "").Trim(), sCodTarifa, ref precio, ref cuota, ref precioIva, ref dto, modo, almacen);
            linea["AlbCliLinea_CodTarifa"] = sCodTarifa ?? "";
            linea["AlbCliLinea_Precio"] = precio;
            linea["AlbCliLinea_PrecioIva"] = precioIva;
            linea["AlbCliLinea_PorcDto"] = dto;
            linea.RecalculaLinea();
        }

        /// <summary>CambioTarifaAlbaranCliente for a line cut from a remnant (idRetal): the remnant sells at its product's tariff.</summary>
        public static void CambioTarifaAlbaranClienteRetal(string sCodProducto, TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, string sCodTarifa, TarifasCN.ModoTarifa modo, int idRetal)
        {
            CambioTarifaAlbaranCliente(sCodProducto, linea, sCodTarifa, modo);
        }

        /// <summary>Puts the price, price with VAT and discount of the tariff sCodTarifa on an order line cut from a remnant (idRetal, sold at its product's tariff), and works it out again.</summary>
        public static void CambioTarifaPedClienteRetal(string sCodProducto, TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea, string sCodTarifa, TarifasCN.ModoTarifa modo, int idRetal)
        {
            decimal precio = 0, cuota = 0, precioIva = 0, dto = 0;
            string almacen = linea.IsNull("PedCliLinea_CodAlmacen") ? "" : Convert.ToString(linea["PedCliLinea_CodAlmacen"]);
            TarifaPreciosCN.DamePrecioTarifa((sCodProducto ?? "").Trim(), sCodTarifa, ref precio, ref cuota, ref precioIva, ref dto, modo, almacen);
            linea["PedCliLinea_Precio"] = precio;
            linea["PedCliLinea_PrecioIva"] = precioIva;
            linea["PedCliLinea_PorcDto"] = dto;
            linea.RecalculaLinea(false, 1);
        }

        /// <summary>
        /// Fills a delivery-note line from the product typed, in the warehouse sCodAlmacen, with
        /// the price of the customer's tariff sCodTarifa as modo asks (see InsertaDatosEnAlbaranClienteTPV).
        /// </summary>
        public static void InsertaDatosEnAlbaranCliente(string sCodProducto, TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, string sCodTarifa, string sCodCliente, string sCodAlmacen, TarifasCN.ModoTarifa modo)
        {
            if (!string.IsNullOrEmpty(sCodAlmacen)) linea["AlbCliLinea_CodAlmacen"] = sCodAlmacen;
            InsertaDatosEnAlbaranClienteTPV(sCodProducto, linea, sCodCliente, sCodTarifa, modo, true);
            // The line card reads the product's kind and the tariff asked for, and shows the lot and
            // expiry fields by the product's flags.
            ErpProducto p = PorCodigo((sCodProducto ?? "").Trim());
            if (p == null) return;
            linea["AlbCliLinea_tipoProducto"] = p.ProductoCodTipo ?? "";
            linea["AlbCliLinea_CodTarifa"] = sCodTarifa ?? "";
            linea["AlbCliLinea_Prodcaduca"] = p.ProductoCaduca.GetValueOrDefault();
            linea["AlbCliLinea_Prodlote"] = p.ProductoLote.GetValueOrDefault();
            linea["AlbCliLinea_ProdtallaColor"] = p.ProductoTallaColor.GetValueOrDefault();
        }

        /// <summary>
        /// Fills a customer order line from the product typed: code, description, VAT, cost, the
        /// warehouse, and the price, price with VAT and discount of the tariff sCodTarifa as modo
        /// asks; a quantity of one when it has none.
        /// </summary>
        public static void InsertaDatosEnPedCliente(string sCodProducto, TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea, string sCodTarifa, string sCodCliente, string sFiltro, string sCodAlmacen, TarifasCN.ModoTarifa modo)
        {
            ErpProducto p = PorCodigo((sCodProducto ?? "").Trim());
            if (p == null) return;
            decimal precio = 0, cuota = 0, precioIva = 0, dto = 0;
            TarifaPreciosCN.DamePrecioTarifa(p.ProductoCodigo, sCodTarifa, ref precio, ref cuota, ref precioIva, ref dto, modo, sCodAlmacen ?? "");
            linea["PedCliLinea_CodArticulo"] = p.ProductoCodigo;
            linea["PedCliLinea_prodDescripcion"] = p.ProductoDescripcion ?? "";
            linea["PedCliLinea_PorcIVA"] = p.ProductoPorcIvaVenta.GetValueOrDefault();
            linea["PedCliLinea_Costo"] = p.ProductoPrecioCompraSinIva.GetValueOrDefault();
            if (!string.IsNullOrEmpty(sCodAlmacen)) linea["PedCliLinea_CodAlmacen"] = sCodAlmacen;
            linea["PedCliLinea_Precio"] = precio;
            linea["PedCliLinea_PrecioIva"] = precioIva;
            linea["PedCliLinea_PorcDto"] = dto;
            linea["PedCliLinea_Prodcaduca"] = p.ProductoCaduca.GetValueOrDefault();
            linea["PedCliLinea_Prodlote"] = p.ProductoLote.GetValueOrDefault();
            linea["PedCliLinea_ProdtallaColor"] = p.ProductoTallaColor.GetValueOrDefault();
            linea["PedCliLinea_ProdcodFamilia"] = p.ProductoFamiliaFk ?? "";
            if (linea.IsNull("PedCliLinea_Cantidad") || Convert.ToDecimal(linea["PedCliLinea_Cantidad"]) == 0) linea["PedCliLinea_Cantidad"] = 1m;
        }

        /// <summary>Fills a supplier-note line from the product typed: code, description, purchase VAT, family and the product's flags.</summary>
        public static void InsertaDatosEnAlbaranProveedor(string sCodProducto, TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow linea)
        {
            ErpProducto p = PorCodigo((sCodProducto ?? "").Trim());
            if (p == null) return;
            linea.APLinea_CodArticulo = p.ProductoCodigo;
            linea.APLinea_ArticuloDescripcion = p.ProductoDescripcion ?? "";
            linea.APLinea_PorcIVA = p.ProductoPorcIvaCompra.GetValueOrDefault();
            linea["APLinea_ProdcodFamilia"] = p.ProductoFamiliaFk ?? "";
            linea.APLinea_Prodcaduca = p.ProductoCaduca.GetValueOrDefault();
            linea.APLinea_Prodlote = p.ProductoLote.GetValueOrDefault();
            linea.APLinea_ProdtallaColor = p.ProductoTallaColor.GetValueOrDefault();
            linea.APLinea_prodNumSerie = p.ProductoControlaSerie.GetValueOrDefault();
        }

        /// <summary>
        /// Fills a supplier-order line from the product typed: code, description, purchase VAT,
        /// family, the product's flags and the supplier's reference for it (ERP_PRODUCTO_REFERENCIAS,
        /// supplier kind 0) when it has one.
        /// </summary>
        public static void InsertaDatosEnPedProveedor(string sCodProducto, TiendaDatos.PedProveedorDS.ERP_PED_PROV_LINEASRow linea, string sCodProveedor)
        {
            ErpProducto p = PorCodigo((sCodProducto ?? "").Trim());
            if (p == null) return;
            linea["PPLinea_CodArticulo"] = p.ProductoCodigo;
            linea["PPLinea_ArticuloDescripcion"] = p.ProductoDescripcion ?? "";
            linea["PPLinea_PorcIVA"] = p.ProductoPorcIvaCompra.GetValueOrDefault();
            linea["PPLinea_ProdcodFamilia"] = p.ProductoFamiliaFk ?? "";
            linea["PPLinea_Prodcaduca"] = p.ProductoCaduca.GetValueOrDefault();
            linea["PPLinea_Prodlote"] = p.ProductoLote.GetValueOrDefault();
            linea["PPLinea_ProdtallaColor"] = p.ProductoTallaColor.GetValueOrDefault();
            linea["PPLinea_prodNumSerie"] = p.ProductoControlaSerie.GetValueOrDefault();
            if (!string.IsNullOrEmpty(sCodProveedor))
            {
                object referencia = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT TOP 1 referencia FROM ERP_PRODUCTO_REFERENCIAS WHERE Tipo_per = 0 AND Cod_articulo = @p0 AND Cod_FabPro = @p1", p.ProductoCodigo, sCodProveedor);
                if (referencia != null && linea.Table.Columns.Contains("PPLinea_RefProveedor")) linea["PPLinea_RefProveedor"] = referencia;
            }
        }

        /// <summary>
        /// Fills a module line from the product typed: code, description, family, cost, sale price 1 and its
        /// VAT, a quantity of one when it has none, and the line's totals for that quantity.
        /// </summary>
        public static void InsertaDatosEnModulo(string sCodProducto, TiendaDatos.ModulosDS.ERP_MODULO_LINEASRow linea)
        {
            ErpProducto p = new ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == (sCodProducto ?? "").Trim());
            if (!p.Query.Load()) return;
            decimal precio = p.ProductoPrecioVenta1SinIva.GetValueOrDefault();
            decimal porcIva = p.ProductoPorcIvaVenta.GetValueOrDefault();
            linea["modLinea_CodArt"] = p.ProductoCodigo;
            linea["modLinea_Descripcion"] = p.ProductoDescripcion ?? "";
            linea["modLinea_ProdcodFamilia"] = p.ProductoFamiliaFk ?? "";
            linea["modLinea_Costo"] = p.ProductoPrecioCompraSinIva.GetValueOrDefault();
            linea["modLinea_Precio"] = precio;
            linea["modLinea_PorcIVA"] = porcIva;
            linea["modLinea_PrecioIva"] = precio * (1 + porcIva / 100);
            if (linea.IsNull("modLinea_Cantidad") || (decimal)linea["modLinea_Cantidad"] == 0) linea["modLinea_Cantidad"] = 1m;
            decimal cantidad = (decimal)linea["modLinea_Cantidad"];
            linea["modLinea_Total"] = precio * cantidad;
            linea["modLinea_CuotaIva"] = precio * porcIva / 100;
            linea["modLinea_CuotaIvaTotal"] = precio * cantidad * porcIva / 100;
            linea["modLinea_TotalIva"] = precio * cantidad * (1 + porcIva / 100);
        }

        /// <summary>Removes the pieces (lengths) a quote line asked for.</summary>
        public static void EliminaPiezasPresupuesto(int iIdLinea)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_PIEZAS_PRESUPUESTO WHERE pre_linea_fk = @p0", iIdLinea);
        }

        /// <summary>Puts the price, price with VAT and discount of the tariff sCodTarifa (as modo asks) on a quote line, and its totals.</summary>
        public static void CambioTarifa(string sCodProducto, TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea, string sCodTarifa, TarifasCN.ModoTarifa modo)
        {
            decimal precio = 0, cuota = 0, precioIva = 0, dto = 0;
            string almacen = linea.IsNull("PresLinea_CodAlmacen") ? "" : Convert.ToString(linea["PresLinea_CodAlmacen"]);
            TarifaPreciosCN.DamePrecioTarifa((sCodProducto ?? "").Trim(), sCodTarifa, ref precio, ref cuota, ref precioIva, ref dto, modo, almacen);
            linea["PresLinea_CodTarifa"] = sCodTarifa ?? "";
            linea["PresLinea_Precio"] = precio;
            linea["PresLinea_PrecioIva"] = precioIva;
            linea["PresLinea_PorcDto"] = dto;
            linea.RecalculaLinea();
        }

        /// <summary>CambioTarifa for a line cut from a remnant (idRetal): the remnant sells at its product's tariff.</summary>
        public static void CambioTarifaRetal(string sCodProducto, TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea, string sCodTarifa, TarifasCN.ModoTarifa modo, int idRetal)
        {
            CambioTarifa(sCodProducto, linea, sCodTarifa, modo);
        }

        /// <summary>The product's long description ("" when it has none).</summary>
        public static string Descripcion_Larga(string sCodProducto)
        {
            object d = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT producto_desc_larga FROM ERP_PRODUCTO WHERE producto_codigo = @p0", (sCodProducto ?? "").Trim());
            return d == null || d == DBNull.Value ? "" : d.ToString();
        }

        /// <summary>The description of the product's presentation format (ERP_FORMATO_PRODUCTO), "" when it has none.</summary>
        public static string Devuelve_Formato_Venta(string sCodProducto)
        {
            ErpProducto p = PorCodigo((sCodProducto ?? "").Trim());
            if (p == null || p.ProductoFormatoPresentacion == null) return "";
            ErpFormatoProducto f = new ErpFormatoProducto();
            f.Query.Where(f.Query.FormatoCodigo.Equal(p.ProductoFormatoPresentacion));
            return f.Query.Load() ? f.FormatoDescripcion ?? "" : "";
        }

        /// <summary>A tariff price (1 to 6) of a product in another company's database (sConexion, a virtual warehouse's company).</summary>
        private static decimal precio_tarifa_virtual(string sCodProducto, int iTarifa, string sConexion, string sSufijo)
        {
            if (iTarifa < 1 || iTarifa > 6) return 0;
            ErpProducto p = new ErpProducto();
            if (!string.IsNullOrEmpty(sConexion))
                p.Query.es.Connection.ConnectionString = ConfigSQL.DameSQL(AppDomain.CurrentDomain.BaseDirectory) + sConexion + ";";
            p.Query.Where(p.Query.ProductoCodigo.Equal(sCodProducto));
            if (!p.Query.Load()) return 0;
            return Convert.ToDecimal(p.GetColumn("producto_precioVenta" + iTarifa + sSufijo) ?? 0m);
        }

        /// <summary>The price with VAT of tariff iTarifa of a product of a virtual warehouse's company.</summary>
        public static decimal dame_precio_con_iva_tarifa_Virtual(string sCodProducto, int iTarifa, string sConexion)
        {
            return precio_tarifa_virtual(sCodProducto, iTarifa, sConexion, "");
        }

        /// <summary>The price without VAT of tariff iTarifa of a product of a virtual warehouse's company.</summary>
        public static decimal dame_precio_sin_iva_tarifa_virtual(string sCodProducto, int iTarifa, string sConexion)
        {
            return precio_tarifa_virtual(sCodProducto, iTarifa, sConexion, "SinIva");
        }

        /// <summary>Records the pieces (lengths and how many of each) a quote line asks for.</summary>
        public static void ActualizarPiezasProductoPresupuesto(int iIdLinea, ErpVistaPiezasComprasCollection piezas)
        {
            foreach (ErpVistaPiezasCompras p in piezas)
            {
                if (p.Piezas.GetValueOrDefault() == 0) continue;
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_PIEZAS_PRESUPUESTO (pre_linea_piezas_medida, pre_linea_piezas_cantidad, pre_linea_fk) VALUES (@p0, @p1, @p2)",
                    p.Medida.GetValueOrDefault(), p.Piezas.GetValueOrDefault(), iIdLinea);
            }
        }

        /// <summary>Hangs the pieces of a package's line on the quote line made from it, and saves them.</summary>
        public static void ActualizarPiezasProductoPaquetePresupuesto(int iIdLinea, ErpPiezasPresupuestoCollection piezas)
        {
            foreach (ErpPiezasPresupuesto p in piezas)
                p.PreLineaFk = iIdLinea;
            piezas.Save();
        }

        /// <summary>Saves a quote line's breakdown (kind 2), hung on the line when one is given (-1 keeps theirs).</summary>
        public static void ActualizarDesglosePresupuesto(ErpMovimientosComponentesCollection componentes, int iIdLinea)
        {
            foreach (ErpMovimientosComponentes c in componentes)
            {
                if (iIdLinea != -1) c.MovimientosComponentesLineaAlb = iIdLinea;
                c.MovimientosComponentesTipo = 2;
            }
            componentes.Save();
        }

        /// <summary>Removes a quote line's breakdown (kind 2).</summary>
        public static void EliminaDesglosePresupuesto(int iIdLinea)
        {
            EliminaDesglose(iIdLinea, 2);
        }

        /// <summary>
        /// Sets the product's last sale date to the date of its latest delivery note, leaving out
        /// line iIdLinea (as when that line is removed or changes product).
        /// </summary>
        public static void RestableceFechaUltimaVentaLinea(string sCodArticulo, int iIdLinea)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_PRODUCTO SET producto_ultimaventa = (SELECT MAX(a.albaranCliente_Fecha) FROM ERP_ALBARAN_CLIENTE a INNER JOIN ERP_ALBARAN_CLIENTE_LINEAS l ON l.AlbCliLinea_albaran_fk = a.albaranCliente_Id " +
                "WHERE l.AlbCliLinea_CodArticulo = @p0 AND l.AlbCliLinea_Id <> @p1 AND l.AlbCliLinea_Cantidad > 0) WHERE producto_codigo = @p0", sCodArticulo, iIdLinea);
        }

        /// <summary>
        /// Fills a quote line from the product typed: code, description, VAT, cost, family, the
        /// product's flags, the warehouse (when one is given) and the price, price with VAT and
        /// discount of the tariff sCodTarifa as modo asks; a quantity of one when it has none.
        /// </summary>
        public static void InsertaDatosEnPresupuesto(string sCodProducto, TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea, string sCodTarifa, string sCodCliente, string sFiltro, string sCodAlmacen, TarifasCN.ModoTarifa modo)
        {
            ErpProducto p = PorCodigo((sCodProducto ?? "").Trim());
            if (p == null) return;
            string almacen = string.IsNullOrEmpty(sCodAlmacen) || sCodAlmacen == "-1" ? "" : sCodAlmacen;
            decimal precio = 0, cuota = 0, precioIva = 0, dto = 0;
            TarifaPreciosCN.DamePrecioTarifa(p.ProductoCodigo, sCodTarifa, ref precio, ref cuota, ref precioIva, ref dto, modo, almacen);
            linea["PresLinea_CodArticulo"] = p.ProductoCodigo;
            linea["preslinea_prodDescripcion"] = p.ProductoDescripcion ?? "";
            linea["PresLinea_PorcIVA"] = p.ProductoPorcIvaVenta.GetValueOrDefault();
            linea["preslinea_costo"] = p.ProductoPrecioCompraSinIva.GetValueOrDefault();
            linea["PresLinea_ProdcodFamilia"] = p.ProductoFamiliaFk ?? "";
            linea["PresLinea_Prodcaduca"] = p.ProductoCaduca.GetValueOrDefault();
            linea["PresLinea_Prodlote"] = p.ProductoLote.GetValueOrDefault();
            linea["presLinea_TipoProducto"] = p.ProductoCodTipo ?? "";
            linea["PresLinea_ProdtallaColor"] = p.ProductoTallaColor.GetValueOrDefault();
            if (almacen != "") linea["PresLinea_CodAlmacen"] = almacen;
            if (!string.IsNullOrEmpty(sCodTarifa)) linea["PresLinea_CodTarifa"] = sCodTarifa;
            linea["PresLinea_Precio"] = precio;
            linea["PresLinea_PrecioIva"] = precioIva;
            linea["PresLinea_PorcDto"] = dto;
            if (linea.IsNull("PresLinea_Cantidad") || Convert.ToDecimal(linea["PresLinea_Cantidad"]) == 0) linea["PresLinea_Cantidad"] = 1m;
        }

        /// <summary>The same fill for a quote of series sSerie, in warehouse sCodAlmacen, at the customer's prices.</summary>
        public static void InsertaDatosEnPresupuesto(string sCodProducto, TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea, string sCodTarifa, string sCodCliente, string sSerie, string sCodAlmacen)
        {
            InsertaDatosEnPresupuesto(sCodProducto, linea, sCodTarifa, sCodCliente, "%%", sCodAlmacen, TarifasCN.ModoTarifa.Cliente);
        }

        /// <summary>
        /// Fills a quote line of an offer: the product's data (see InsertaDatosEnPresupuesto) at the
        /// price the offer gives (0 for a gift) and for its quantity, with the line's totals.
        /// </summary>
        public static void InsertaDatosEnPresupuestoOferta(string sCodProducto, TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea, string sCodCliente, decimal dPrecio, decimal dCantidad)
        {
            InsertaDatosEnPresupuesto(sCodProducto, linea, "", sCodCliente, "%%", "", TarifasCN.ModoTarifa.Cliente);
            linea["PresLinea_Precio"] = dPrecio;
            linea["PresLinea_PrecioIva"] = Math.Round(dPrecio * (1 + Convert.ToDecimal(linea["PresLinea_PorcIVA"]) / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            linea["PresLinea_PorcDto"] = 0m;
            linea["PresLinea_Cantidad"] = dCantidad;
            linea.RecalculaLinea();
        }

    }
}
