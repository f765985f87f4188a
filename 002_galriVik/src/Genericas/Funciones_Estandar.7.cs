/*
 * Gathers several shared helpers of the static Funciones_Estandar class. The draft helpers turn
 * selected grid rows, or the current point-of-sale row, into TmpSolicitudesMaterial records tagged
 * with a user id, and replace any product flagged ProductoConDesglose with the components listed
 * in its breakdown. The configuration helpers insert entries disabled and later switch them on
 * when a matching .cfg file is found in a folder. Two UDP listener threads, on ports 6000 and
 * 6001, loop until a static flag is set. Each Finalizar method sets its flag and then broadcasts a
 * datagram, so the blocked receive returns and the loop can see the flag.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using galriVik.Centralita;
using C1.Win.C1FlexGrid;
using BusinessObjects;
using TiendaNegocio;
using TiendaNegocioAlmacen;

namespace galriVik.Genericas
{
    internal static partial class Funciones_Estandar
    {

        /// <summary>
        /// Copies each selected row of Vista_Rejilla into the user's material request draft.
        /// campo_Id must hold the primary key of the record type picked by Tipo_Doc: 0 is a budget
        /// line, 1 a customer order line, 2 a delivery note line and 3 a product; any other value
        /// adds nothing. The key is read from the cell's display text with int.Parse, so a blank or
        /// formatted value throws FormatException. Rows whose key does not load, or whose article
        /// code fails ProductoCN.ExisteCodigo, are skipped without notice.
        /// </summary>
        public static void pasa_articulos_a_borrador_de_peticiones_Gridview(int usuario, GridView Vista_Rejilla, GridColumn campo_Id, int Tipo_Doc)
        {
            TmpSolicitudesMaterialCollection col_cambio = new TmpSolicitudesMaterialCollection();
            // Order label shared by all order rows; it stays empty until the first order line
            // loads.
            string pedido = "";

            // With nothing selected there is nothing to copy, so the draft is left untouched.
            if (Vista_Rejilla.SelectedRowsCount == 0) return;
            int[] Filas_Seleccionadas = Vista_Rejilla.GetSelectedRows();

            int id_del_documento = 0;
            foreach (int fila in Filas_Seleccionadas)
            {
                switch (Tipo_Doc)
                {
                    case 0: // PRESUPUESTO
                        // A budget line becomes one draft line with the line's quantity, and a
                        // null quantity becomes 0; breakdowns are not expanded for this document
                        // type.
                        id_del_documento = int.Parse(Vista_Rejilla.GetRowCellDisplayText(fila, campo_Id));
                        ErpPresupuestoLineas lpres = new ErpPresupuestoLineas();
                        if (lpres.LoadByPrimaryKey(id_del_documento))
                        {
                            if (ProductoCN.ExisteCodigo(lpres.PresLineaCodArticulo))
                            {
                                TmpSolicitudesMaterial nuevalinea = col_cambio.AddNew();
                                nuevalinea.CodArticulo = lpres.PresLineaCodArticulo;
                                nuevalinea.IdArticulo = ProductoCN.Devuelve_CodigoId(lpres.PresLineaCodArticulo);
                                nuevalinea.DescArticulo = ProductoCN.ProductoToString(lpres.PresLineaCodArticulo);
                                nuevalinea.Cantidad = lpres.PresLineaCantidad.GetValueOrDefault();
                                nuevalinea.IdUsuario = usuario;
                                // Save runs right after each line is filled, so lines written
                                // before a later failing row stay stored.
                                col_cambio.Save();
                            }
                        }
                        break;
                    case 1: //PEDIDO
                        ErpPedidoClienteLineas lped = new ErpPedidoClienteLineas();
                        id_del_documento = int.Parse(Vista_Rejilla.GetRowCellDisplayText(fila, campo_Id));
                        if (lped.LoadByPrimaryKey(id_del_documento))
                        {
                            // The label "Serie - Num / Ejercicio" is built only once, from the
                            // parent order of the first loaded line, and every later row reuses it
                            // in Observaciones, even a row from another order.
                            if (pedido == "")
                            {
                                ErpPedidoCliente padrePed = new ErpPedidoCliente();
                                padrePed.LoadByPrimaryKey(lped.PedCliLineaPedidoFk.GetValueOrDefault());
                                pedido = padrePed.PedidoClienteSerie + " - " + padrePed.PedidoClienteNum + " / " + padrePed.PedidoClienteEjercicio;
                            }
                            if (ProductoCN.ExisteCodigo(lped.PedCliLineaCodArticulo))
                            {
                                ErpProducto producto = new ErpProducto();
                                // The product is looked up by code only to read
                                // ProductoConDesglose; when that flag is null it counts as false
                                // and the line is copied as a plain article.
                                producto.Query.Where(producto.Query.ProductoCodigo==lped.PedCliLineaCodArticulo);
                                producto.Query.Load();
                                if (!producto.ProductoConDesglose.GetValueOrDefault())
                                {
                                     TmpSolicitudesMaterial nuevalinea = col_cambio.AddNew();
                                     nuevalinea.CodArticulo = lped.PedCliLineaCodArticulo;
                                     nuevalinea.IdArticulo = ProductoCN.Devuelve_CodigoId(lped.PedCliLineaCodArticulo);
                                     nuevalinea.DescArticulo = ProductoCN.ProductoToString(lped.PedCliLineaCodArticulo);
                                     nuevalinea.Cantidad = lped.PedCliLineaCantidad.GetValueOrDefault();
                                     nuevalinea.Observaciones = "PED: " + pedido;
                                     nuevalinea.IdUsuario = usuario;
                                     col_cambio.Save();
                                }
                                else
                                { 
                                    ErpMovimientosComponentesCollection col_des = new ErpMovimientosComponentesCollection();
                                    // Components come from the movements recorded for this order
                                    // line (id_del_documento), not from the product's breakdown
                                    // definition. Each movement becomes its own draft line with
                                    // the movement's quantity.
                                    col_des = ProductoCN.devuelve_movimientos_desglose_pedido(id_del_documento);
                                    foreach (ErpMovimientosComponentes item_des in col_des)
                                    {
                                        TmpSolicitudesMaterial nuevalinea = col_cambio.AddNew();
                                        nuevalinea.CodArticulo = item_des.MovimientosComponentesCodarticulo;
                                        nuevalinea.IdArticulo = item_des.MovimientosComponentesIdHijo.GetValueOrDefault();
                                        nuevalinea.DescArticulo = ProductoCN.ProductoToString(item_des.MovimientosComponentesCodarticulo);
                                        nuevalinea.Cantidad = item_des.MovimientosComponentesCantidad.GetValueOrDefault();
                                        nuevalinea.Observaciones = "PED: " + pedido;
                                        nuevalinea.IdUsuario = usuario;
                                        col_cambio.Save();
                                    }
                                }
                            }
                        }

                        break;
                    case 2: //ALBARAN
                        ErpAlbaranClienteLineas lalb = new ErpAlbaranClienteLineas();
                        id_del_documento = int.Parse(Vista_Rejilla.GetRowCellDisplayText(fila, campo_Id));
                        // Delivery note lines follow the same path as budget lines: one draft line
                        // with the line quantity and no breakdown expansion.
                        if (lalb.LoadByPrimaryKey(id_del_documento))
                        {
                            if (ProductoCN.ExisteCodigo(lalb.AlbCliLineaCodArticulo))
                            {
                                TmpSolicitudesMaterial nuevalinea = col_cambio.AddNew();
                                nuevalinea.CodArticulo = lalb.AlbCliLineaCodArticulo;
                                nuevalinea.IdArticulo = ProductoCN.Devuelve_CodigoId(lalb.AlbCliLineaCodArticulo);
                                nuevalinea.DescArticulo = ProductoCN.ProductoToString(lalb.AlbCliLineaCodArticulo);
                                nuevalinea.Cantidad = lalb.AlbCliLineaCantidad.GetValueOrDefault();
                                nuevalinea.IdUsuario = usuario;
                                col_cambio.Save();
                            }
                        }
                        break;
                    case 3: //PRODUCTOS
                        ErpProducto lprod = new ErpProducto();
                        id_del_documento = int.Parse(Vista_Rejilla.GetRowCellDisplayText(fila, campo_Id));
                        if (lprod.LoadByPrimaryKey(id_del_documento))
                        {
                            // A plain product goes in with quantity 0, so the amount has to be set
                            // later in the draft.
                            if (!lprod.ProductoConDesglose.GetValueOrDefault())
                            {
                                TmpSolicitudesMaterial nuevalinea = col_cambio.AddNew();
                                nuevalinea.CodArticulo = lprod.ProductoCodigo;
                                nuevalinea.IdArticulo =  lprod.ProductoId;
                                nuevalinea.DescArticulo = lprod.ProductoDescripcion;
                                nuevalinea.Cantidad = 0;
                                nuevalinea.IdUsuario = usuario;
                                col_cambio.Save();
                            }
                            else
                            {
                                ErpProductoDesgloseCollection col_des = new ErpProductoDesgloseCollection();
                                // Breakdown rows are loaded in DesgloseOrden order, so the
                                // component lines are written in that sequence; if none load,
                                // nothing is added for the product.
                                col_des.Query.Where(col_des.Query.ProductoId == lprod.ProductoId.GetValueOrDefault());
                                col_des.Query.OrderBy(col_des.Query.DesgloseOrden.Ascending);
                                if (col_des.Query.Load())
                                {
                                    foreach (ErpProductoDesglose item_des in col_des)
                                    {
                                        ErpProducto prod_desglose = new ErpProducto();
                                        prod_desglose.Query.Where(prod_desglose.Query.ProductoCodigo == item_des.DesgloseCodigo);
                                        // A component whose code has no product record is skipped.
                                        // The others keep the quantity from the breakdown and note
                                        // the parent product code in Observaciones.
                                        if (prod_desglose.Query.Load())
                                        {
                                            TmpSolicitudesMaterial nuevalinea = col_cambio.AddNew();
                                            nuevalinea.CodArticulo = prod_desglose.ProductoCodigo;
                                            nuevalinea.IdArticulo = prod_desglose.ProductoId.GetValueOrDefault();
                                            nuevalinea.DescArticulo = prod_desglose.ProductoDescripcion;
                                            nuevalinea.Cantidad = item_des.Cantidad;
                                            nuevalinea.Observaciones = "PROD: " + lprod.ProductoCodigo;
                                            nuevalinea.IdUsuario = usuario;
                                            col_cambio.Save();
                                        }

                                    }
                                    
                                }

                            }

                        }
                        break;
                }

            }

        }

        /// <summary>
        /// Adds the current row of a point-of-sale grid to the user's material request draft. The
        /// article code and quantity are read from the AlbCliLinea_codarticulo and
        /// AlbCliLinea_cantidad columns of row Vista_Rejilla.Row. An unknown code adds nothing.
        /// </summary>
        public static void pasa_articulos_a_borrador_de_peticiones_desde_tpv(C1FlexGrid Vista_Rejilla, int usuario)
        {
            TmpSolicitudesMaterialCollection col_cambio = new TmpSolicitudesMaterialCollection();
            // Default used when the quantity cell cannot be parsed.
            decimal cantidad = 1;
            string codigo_producto = Vista_Rejilla[Vista_Rejilla.Row, "AlbCliLinea_codarticulo"].ToString();

            // Any parse failure, such as empty or non-numeric text, is swallowed and the quantity
            // stays 1. decimal.Parse uses the current culture, so the decimal separator follows
            // the regional settings.
            try
            {
               cantidad = decimal.Parse(Vista_Rejilla[Vista_Rejilla.Row, "AlbCliLinea_cantidad"].ToString());
            }
            catch
            {
            
                            
            }

            if (ProductoCN.ExisteCodigo(codigo_producto))
            {
                ErpProducto producto = new ErpProducto();
                producto.Query.Where(producto.Query.ProductoCodigo == codigo_producto);
                producto.Query.Load();
                // Without a breakdown the article is copied as one line with the row quantity.
                if (!producto.ProductoConDesglose.GetValueOrDefault())
                {
                    TmpSolicitudesMaterial nuevalinea = col_cambio.AddNew();
                    nuevalinea.CodArticulo = codigo_producto;
                    nuevalinea.IdArticulo = ProductoCN.Devuelve_CodigoId(codigo_producto);
                    nuevalinea.DescArticulo = ProductoCN.ProductoToString(codigo_producto);
                    nuevalinea.Cantidad = cantidad;
                    nuevalinea.IdUsuario = usuario;
                    col_cambio.Save();
                }
                else
                {
                    ErpProductoDesgloseCollection col_des = new ErpProductoDesgloseCollection();
                    col_des.Query.Where(col_des.Query.ProductoId == producto.ProductoId.GetValueOrDefault());
                    col_des.Query.OrderBy(col_des.Query.DesgloseOrden.Ascending);
                    if (col_des.Query.Load())
                    {
                        foreach (ErpProductoDesglose item_des in col_des)
                        {
                            ErpProducto prod_desglose = new ErpProducto();
                            prod_desglose.Query.Where(prod_desglose.Query.ProductoCodigo == item_des.DesgloseCodigo);
                            if (prod_desglose.Query.Load())
                            {
                                TmpSolicitudesMaterial nuevalinea = col_cambio.AddNew();
                                nuevalinea.CodArticulo = prod_desglose.ProductoCodigo;
                                nuevalinea.IdArticulo = prod_desglose.ProductoId.GetValueOrDefault();
                                nuevalinea.DescArticulo = prod_desglose.ProductoDescripcion;
                                // Each component quantity is scaled by the quantity sold: a
                                // breakdown of 2 units with a row quantity of 3 gives 6.
                                nuevalinea.Cantidad = item_des.Cantidad*cantidad;
                                nuevalinea.Observaciones = "PROD: " + producto.ProductoCodigo;
                                nuevalinea.IdUsuario = usuario;
                                col_cambio.Save();
                            }

                        }

                    }

                }

            }
        }

        /// <summary>
        /// Computes purchase quantities for the current point-of-sale row, keyed by product id,
        /// without writing anything. A plain product yields one entry with the row quantity. A
        /// product with a breakdown yields one entry per component that is found, with its quantity
        /// multiplied by the row quantity. An unknown code returns an empty dictionary.
        /// </summary>
        public static Dictionary<int, decimal> pasa_articulos_a_borrador_de_compra_desde_tpv(C1FlexGrid Vista_Rejilla, int usuario)
        {
            Dictionary<int, decimal> col_retorno = new Dictionary<int, decimal>(); 
            TmpSolicitudesMaterialCollection col_cambio = new TmpSolicitudesMaterialCollection();
            decimal cantidad = 1;
            string codigo_producto = Vista_Rejilla[Vista_Rejilla.Row, "AlbCliLinea_codarticulo"].ToString();

            try
            {
                cantidad = decimal.Parse(Vista_Rejilla[Vista_Rejilla.Row, "AlbCliLinea_cantidad"].ToString());
            }
            catch
            {


            }

            ErpProducto producto = new ErpProducto();
            producto.Query.Where(producto.Query.ProductoCodigo == codigo_producto);
            if (producto.Query.Load())
            {
                if (!producto.ProductoConDesglose.GetValueOrDefault())
                {
                    // A null ProductoId is stored under key 0.
                    col_retorno.Add(producto.ProductoId.GetValueOrDefault(), cantidad);
                }
                else
                {
                    ErpProductoDesgloseCollection col_des = new ErpProductoDesgloseCollection();
                    col_des.Query.Where(col_des.Query.ProductoId == producto.ProductoId.GetValueOrDefault());
                    col_des.Query.OrderBy(col_des.Query.DesgloseOrden.Ascending);
                    if (col_des.Query.Load())
                    {
                        foreach (ErpProductoDesglose item_des in col_des)
                        {
                            ErpProducto prod_desglose = new ErpProducto();
                            prod_desglose.Query.Where(prod_desglose.Query.ProductoCodigo == item_des.DesgloseCodigo);
                            if (prod_desglose.Query.Load())
                            {
                                // Dictionary.Add throws ArgumentException if two breakdown rows
                                // resolve to the same product id, and a null breakdown quantity
                                // counts as 0. For example, a component quantity of 2 with a row
                                // quantity of 3 gives an entry of 6.
                                col_retorno.Add(prod_desglose.ProductoId.GetValueOrDefault(), item_des.Cantidad.GetValueOrDefault()*cantidad);
                            }

                        }

                    }

                }

            }

            return col_retorno;
        }

        /// <summary>
        /// Shows a progress window through HiloNuevoCN while the pivot grid restores its layout
        /// from a newly created memory stream. FinalizarHilo is called with the same argument on
        /// both the success and the failure path, so the progress thread is finished before any
        /// error message is shown.
        /// </summary>
        public static void desactivar_vista_pivotgrid(PivotGridControl grid)
        {
            Stream vista = new MemoryStream();
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                grid.RestoreLayoutFromStream(vista);
                vista.Seek(0, SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// Registers a configuration option in ErpConfiCfg if no row with the lowercased name
        /// exists. New rows start disabled and hold the given content. An existing row is left as
        /// it is, so its description, state and content are not overwritten. Names are stored
        /// lowercased so that activa_cfg can match them against file names lowercased the same way.
        /// </summary>
        public static void add_cfg_a_base_de_datos(string nombre, string descripcion, string conte="")
        { 
            ErpConfiCfgCollection col_cfg = new ErpConfiCfgCollection();
            col_cfg.Query.Where(col_cfg.Query.NombreCfg == nombre.ToLower());
            if (!col_cfg.Query.Load())
            {
             ErpConfiCfg cgf = col_cfg.AddNew();
             cgf.NombreCfg = nombre.ToLower();
             cgf.Descripcion = descripcion;
             cgf.Activado = false;
             cgf.Contenido = conte;
             col_cfg.Save();
            }
            col_cfg = null;
        }


        /// <summary>
        /// Does the same registration for the ErpOpcionesContenidas table: the name is lowercased,
        /// Coincide is set to false and Contiene to conte, and nothing changes if the name already
        /// exists.
        /// </summary>
        public static void add_cfg_a_base_de_datos_oculto(string nombre, string descripcion, string conte = "")
        {
            ErpOpcionesContenidasCollection col_cfg = new ErpOpcionesContenidasCollection();
            col_cfg.Query.Where(col_cfg.Query.Nombre == nombre.ToLower());
            if (!col_cfg.Query.Load())
            {
                ErpOpcionesContenidas cgf = col_cfg.AddNew();
                cgf.Nombre = nombre.ToLower();
                cgf.Descripcion = descripcion;
                cgf.Coincide = false;
                cgf.Contiene = conte;
                col_cfg.Save();
            }
            col_cfg = null;
        }

        /// <summary>
        /// Enables every configuration whose name matches a .cfg file found directly in ruta;
        /// subfolders are not searched. activa_cfg ignores files whose names were never registered
        /// in ErpConfiCfg. A missing folder makes Directory.GetFiles throw.
        /// </summary>
        public static void procesa_archivos_cfg(string ruta)
        {
           // Only these files have their text read and stored as content; the comparison uses the
           // lowercased file name.
           List<string> col_excepciones = new List<string>()
           {
                "pluscloud.cfg",
                "addblancos.cfg"
           };

           string[] col_file = Directory.GetFiles(ruta, "*.cfg");
           for (int i = 0; i < col_file.Length; i++)
            {
                // The part after the last backslash is taken as the name: "C:\cfg\PlusCloud.cfg"
                // gives "pluscloud.cfg", which is in the list, so its text is read.
                string[] col = col_file[i].Split('\\');
                string nombre = col[col.Length-1].ToLower();
                string conte = "";
                if (col_excepciones.IndexOf(nombre) != -1)
                {
                    conte = System.IO.File.ReadAllText(col_file[i]);
                }
                // Other files pass blank content, which activa_cfg treats as keeping the stored
                // content.
                activa_cfg(nombre, conte);

            }
        }

        /// <summary>
        /// Marks the ErpConfiCfg row named nombre as enabled and saves it, returning true; it
        /// returns false when no row matches. The content is replaced only when the new text is
        /// non-blank, so enabling from a file outside the list keeps whatever content the row
        /// already had.
        /// </summary>
        private static bool activa_cfg(string nombre, string contenido)
        {
            bool retorno = false;
            ErpConfiCfg cfg = new ErpConfiCfg();
            cfg.Query.Where(cfg.Query.NombreCfg == nombre.ToLower());
            if (cfg.Query.Load())
            {
                cfg.Activado = true;
                if (contenido.Trim() != "")
                {
                    cfg.Contenido = contenido;
                }
                cfg.Save();
                retorno = true;
            }
            return retorno;
        }



        /// <summary>
        /// Stops the port 6000 listener started by HiloDemonioAsinSincrono. The flag must be set
        /// before sending, because the listener is blocked in Receive and only checks
        /// terminado_demonio after a datagram arrives. The broadcast carries no text, so the
        /// listener skips procesa_pendiente for it and then leaves its loop.
        /// </summary>
        public static void FinalizarHiloDemonio()
        {
            terminado_demonio = true;
            UdpClient udpClient = new UdpClient();
            IPEndPoint source = new IPEndPoint(IPAddress.Parse("255.255.255.255"), 6000);
            Byte[] command = System.Text.Encoding.ASCII.GetBytes("");
            udpClient.Send(command, command.Length, source);
            udpClient.Close();
        }

        /// <summary>
        /// Starts ArrancaHiloUdp on a new foreground thread, which keeps the process alive until
        /// FinalizarHiloDemonio ends the loop. No PuertoLibre check is made before the listener
        /// binds port 6000.
        /// </summary>
        public static void HiloDemonioAsinSincrono()
        { 
             System.Threading.Thread proceso = new System.Threading.Thread(ArrancaHiloUdp);
             proceso.Name = "Hilo Asincrono UDP";
             proceso.Start();
        }


        /// <summary>
        /// Binds port 6000 and waits for datagrams; each non-blank payload triggers
        /// procesa_pendiente, whatever its text. A SocketException during receiving is shown in a
        /// message box and ends the loop, and the finally block closes the socket on every exit
        /// from the try.
        /// </summary>
        private static void ArrancaHiloUdp()
        {
             UdpClient socket = new UdpClient(6000);
             System.Net.IPEndPoint ipEndPoint = new System.Net.IPEndPoint(IPAddress.Any, 6000);
             try
             {
                 while (!terminado_demonio)
                 {
                     Application.DoEvents();
                     byte[] recibe = socket.Receive(ref ipEndPoint);
                     string tipo =  System.Text.Encoding.ASCII.GetString(recibe, 0, recibe.Length);
                     if (tipo.Trim()!="")
                     {
                         procesa_pendiente();
                     }
                 }
             }
             catch (SocketException s)
             {
                 MessageBox.Show(s.Message);

             }
             finally
             {
                 socket.Close();

             }
        }

        /// <summary>
        /// Reports whether a UDP port can be bound on all local addresses by binding it and closing
        /// it at once. A SocketException, such as when the port is already in use, gives false.
        /// Other exceptions, such as the one raised for a port outside 0 to 65535, propagate to the
        /// caller.
        /// </summary>
        public static bool PuertoLibre(int puerto)
        { 
             try
             {
                    IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Any, puerto);
                    UdpClient socket = new UdpClient(ipEndPoint);
                    socket.Close();
                    return true;
             }
             catch (SocketException)
             {
                 return false;
             }       

        
        
        }

        /// <summary>
        /// Starts the port 6001 listener only when that port can be bound. While the listener is
        /// running it holds the port, so a second call does nothing.
        /// </summary>
        public static void HiloCentralita()
        {

            if (PuertoLibre(6001))
            {
                System.Threading.Thread proceso = new System.Threading.Thread(ArrancaHiloCentralita);
                proceso.Name = "Hilo Centralita";
                proceso.Start();
            }
        }


        private static void Entiempo(System.Object sender, EventArgs e)
        {
        
        }


        /// <summary>
        /// Binds port 6001, writes each non-blank payload to the console and stores it in
        /// mainSGI.numero_entrante, overwriting the previous value. ipEndPoint is passed by ref, so
        /// after each receive it holds the sender's address. The loop exits like ArrancaHiloUdp:
        /// when terminado_demonio_centralita is seen after the next datagram, or on a
        /// SocketException.
        /// </summary>
        private static void ArrancaHiloCentralita()
        {
            IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Any, 6001);
            UdpClient socket = new UdpClient(ipEndPoint);
            try
            {
                while (!terminado_demonio_centralita)
                {
                    Application.DoEvents();
                    byte[] recibe = socket.Receive(ref ipEndPoint);
                    string tipo = System.Text.Encoding.ASCII.GetString(recibe, 0, recibe.Length);
                    if (tipo.Trim() != "")
                    {
                        System.Console.WriteLine("SE recibió-->" + tipo);
                        mainSGI.numero_entrante = tipo;
                    }
                }
            }
            catch (SocketException s)
            {
                MessageBox.Show(s.Message);

            }
            finally
            {
                socket.Close();

            }

        }

        /// <summary>
        /// Sets terminado_demonio_centralita and then broadcasts an empty datagram to port 6001, so
        /// the blocked Receive in ArrancaHiloCentralita returns and the loop can see the flag.
        /// </summary>
        public static void FinalizarHiloCentralita()
        {
            terminado_demonio_centralita = true;
            UdpClient udpClient = new UdpClient();
            IPEndPoint source = new IPEndPoint(IPAddress.Parse("255.255.255.255"), 6001);
            Byte[] command = System.Text.Encoding.ASCII.GetBytes("");
            udpClient.Send(command, command.Length, source);
            udpClient.Close();
        }


        /// <summary>
        /// Shows the incoming call notice for telefono. The text may carry an id after '@':
        /// "1234@42" gives number "1234" and id 42, while "1234@abc" or text with no '@' leaves the
        /// id at -1. An existing notice form returned by Existe_Formulario is reused and restored
        /// if minimized; otherwise a new one is shown with padre as its owner.
        /// </summary>
        public static void Nueva_llamada(string telefono, Form padre)
        {
            string[] cola = telefono.Split('@');

            int id_crm = -1;
            telefono = cola[0];
            if (cola.Length>1)
            {
                int id_leido;
                if (int.TryParse(cola[1], out id_leido))
                {
                    id_crm = id_leido;
                }
            }
                

            Form frmcentralitaexiste = Existe_Formulario();
            frmavisollamada frmcentralita = null;
            if (frmcentralitaexiste != null)
            {
                frmcentralita = (frmavisollamada)frmcentralitaexiste;
                frmcentralita.Mostrar_Nueva_Llamada(telefono, id_crm);
                if (frmcentralita.WindowState == FormWindowState.Minimized) frmcentralita.WindowState = FormWindowState.Normal;
                // TopMost is on only while the form is raised and positioned and is then turned
                // off, so the form comes to the front once without staying above other windows.
                frmcentralita.TopMost = true;
                frmcentralita.BringToFront();
                frmcentralita.Activate();
                CentrarFormulario(frmcentralita, padre);
                frmcentralita.TopMost = false;
                

            }
            else
            {

               frmcentralita = new frmavisollamada();
               frmcentralita.Mostrar_Nueva_Llamada(telefono, id_crm);
               frmcentralita.TopMost = true;
               frmcentralita.Show(padre);
               CentrarFormulario(frmcentralita, padre);
               frmcentralita.TopMost = false;
            }


        }

       /// <summary>
       /// Centres frm over padre, or on the screen when padre is null. For example, padre Left 100
       /// and Width 800 with frm Width 400 gives X = 100 + (800 - 400) / 2 = 300, and integer
       /// division drops any half pixel. StartPosition only takes effect when a form is first
       /// shown, so an already visible form is moved only by Location.
       /// </summary>
       private static void CentrarFormulario(Form frm, Form padre)
       {
           if (padre != null)
           {
               frm.StartPosition = FormStartPosition.Manual;
               frm.Location = new System.Drawing.Point(padre.Left + (padre.Width - frm.Width) / 2,
                                           padre.Top + (padre.Height - frm.Height) / 2);
           }
           else
           {
               frm.StartPosition = FormStartPosition.CenterScreen;
           }




       }


       /// <summary>
       /// Returns the first open form of type mainSGI, or null when none is open.
       /// </summary>
       private static Form GetMainMdiParent()
       {
           foreach (Form frm in Application.OpenForms)
           {
                if ((frm is mainSGI)) return frm;

           }
           return null;
       }
}




}
