/*
 * Brings the stock of each related (child) product to zero in every warehouse as of a chosen date,
 * and carries the opposite quantity over to its parent product. The date comes from the masked
 * box, which is filled with today's date on load. Pressing the run button, or its key in KeyUp,
 * calls recalculoRelacionados. That method loops over products and warehouses and writes a pair of
 * movements through AlmacenCN: one for the child and the opposite one for the parent, scaled by
 * producto_relacionunidad. Progress is shown in the bar and label, and missing parent records are
 * appended to tLog.
 */
using System;
using System.Windows.Forms;
using ControlFormulario;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using KeyData = TiendaComun.KeyData;


namespace galriVik.Almacenes
{
    public partial class frmRelacionados : FormBase
    {
        #region Class constructor
        public frmRelacionados()
        {
            InitializeComponent();

        }
        #endregion

   

        #region Events
        private void frmRelacionados_Load(object sender, EventArgs e)
        {
            // Puts today's date into the 00/00/0000 mask as a culture-dependent short date string,
            // so the run defaults to everything up to today.
            maskedTextBox1.Text = DateTime.Now.ToShortDateString();
        }
        #endregion

      
      

     
        #region Butons events

        private void bRegenerar_Click(object sender, EventArgs e)
        {
            // Parses the masked text with the current culture, then runs the whole recalculation
            // synchronously on the UI thread.
            recalculoRelacionados( DateTime.Parse(maskedTextBox1.Text)); 
            
        }
        #endregion

        #region Metodos

        private void recalculoRelacionados( DateTime fecha)
        {
            try
            {
                // Moves the chosen date to 23:59:59 of that day, so the stock query and all
                // generated movements use the end of the selected day.
                fecha = new DateTime(fecha.Year, fecha.Month, fecha.Day,23,59,59);
                
                ProductosDS DSProductos = new ProductosDS();
                // Only products returned by this relation query are processed; each row supplies
                // the parent code and the unit factor used below.
                ProductoCN.ObtenerTodoslosProductosRelacion( DSProductos);

                AlmacenDS DSAlmacenes = new AlmacenDS();
                AlmacenCN.ObtenerTodosAlmacenes(DSAlmacenes);

                // One dataset is reused for every accumulated lookup; it is cleared before parent
                // lookups and after each warehouse so rows never leak between iterations.
                AcumuladoDS DSAcumulado = new AcumuladoDS();

                decimal stockReal;
                stockReal = 0;
                
                int NumeroDoc = 0;
                int numero = 0;

               
               

                string fechaalbaran= " ";
                string nalbaran = "";
                string cliente = "";
                string razon = String.Empty;
                string codsuplido = "";
                string concepto = "Movimiento actualización relacionados";
                string[] series = null;

                decimal precio;
                precio = 0;
                
                AlmacenClass miNegocio = new AlmacenClass();
               
  
                ProductosDS DSProductoPadre = new ProductosDS();
               


                DateTime fechaven = DateTime.MinValue;


                //estructura movimiento    
                Enumerados.TiposPrecioMvto tipoprecio = Enumerados.TiposPrecioMvto.PrecioCompra;

                //totales de barra progreso y label
                pb.Maximum = DSProductos.ERP_PRODUCTO.Count;
                // The maximum equals the product count and each product adds exactly one, so the
                // bar ends full before being reset after the message.
                pb.Value = 0;

                decimal stockrealAteriorPadre;
                stockrealAteriorPadre = 0;

                foreach (ProductosDS.ERP_PRODUCTORow row in DSProductos.ERP_PRODUCTO)
                {

                    pb.Value += 1;
                    
                    
                    lblprogreso.Text = "Procesando producto: " + row.producto_codigo + " " + row.producto_descripcion;
                    // Lets the label and progress bar repaint while the long loop blocks the UI
                    // thread.
                    Application.DoEvents();

                    foreach (AlmacenDS.ERP_ALMACENRow almacen  in DSAlmacenes.ERP_ALMACEN)
                    {

                        // Only warehouses that have an accumulated row for this product, for the
                        // year of the date and PERIODO_99, are adjusted; others are skipped
                        // without logging.
                        TiendaNegocio.AcumuladoCN.obtenerAcumuladoProdAlmacen(DSAcumulado, row.producto_codigo, fecha.Year.ToString(), Funciones.PERIODO_99, almacen.almacen_codigo);



                        if (DSAcumulado.ERP_ACUMULADO.Count > 0)
                        {
                            //calculo stock a la fecha del producto en almacen, no es el stock de la fila de acumulado 
                            stockrealAteriorPadre = miNegocio.stockRealaFechaX(fecha, row.producto_codigo, almacen.almacen_codigo, "");

                            // Negates the child's stock at the date to get the adjustment that
                            // would leave it at zero; zero stock produces no movements.
                            stockReal = -1 * stockrealAteriorPadre;



                            // Prices at the average entry cost from the accumulated row; if that
                            // is zero, the product's purchase price without VAT is used and the
                            // movement is marked as catalog price.
                            precio = DSAcumulado.ERP_ACUMULADO[0].acumulado_precioMedioEntrada;
                            tipoprecio = Enumerados.TiposPrecioMvto.PrecioCompra;

                            if (precio == 0)
                            {
                                precio = row.producto_PrecioCompraSinIva;
                                tipoprecio = Enumerados.TiposPrecioMvto.PrecioCatalogo;
                            }





                            // Positive adjustment, meaning negative child stock. Example: stock -5
                            // with producto_relacionunidad 12 gives an entry of 5 units to the
                            // child and an exit of 60 from the parent.
                            if (stockReal > 0)
                            {
                                // Entries take their document number from the AlmacenEntrada
                                // counter for the year of the date, while exits use the
                                // AlmacenTraspaso counter.
                                NumeroDoc = ContadorCN.secuenciaDOC(Enumerados.TipoContador.AlmacenEntrada, fecha.Year.ToString());
                                AlmacenCN.GenerarEntradaAlmacen(NumeroDoc, row.producto_codigo, almacen.almacen_codigo, fechaalbaran, nalbaran, cliente, razon, codsuplido, concepto + " Prod.Rel.:" + row.producto_relacionpadre, stockReal, series, tipoprecio, fechaven, precio.ToString(), fecha, out numero, AlmacenClass.enuOrigenMovimiento.RelacionadoAcumulado, "ENTRADA");
                                //obtener acumulado del padre para generar salida
                                
                                DSAcumulado.ERP_ACUMULADO.Clear();
                                // Reloads the dataset with the parent's accumulated row, so the
                                // price of the parent movement comes from the parent and not the
                                // child.
                                TiendaNegocio.AcumuladoCN.obtenerAcumuladoProdAlmacen(DSAcumulado, row.producto_relacionpadre, fecha.Year.ToString(), Funciones.PERIODO_99, almacen.almacen_codigo);
                                ProductoCN.CargarProductoCodigo(DSProductoPadre, row.producto_relacionpadre);



                                // Converts child units into parent units with the relation factor.
                                stockReal = stockReal * row.producto_relacionunidad;

                                // If the parent has no accumulated row here, the message is logged
                                // and precio keeps its previous value; the parent's catalog cost
                                // is used only when that value is zero.
                                if (DSAcumulado.ERP_ACUMULADO.Count > 0)
                                    precio = DSAcumulado.ERP_ACUMULADO[0].acumulado_precioMedioEntrada;
                                else
                                    tLog.Text += "El artículo padre: " + row.producto_relacionpadre + " no tiene registro de acumulado en el almacen: " + almacen.almacen_codigo + ". Esto puede deberse a que no se ha realizado ningún traspaso\r\n";


                                if (precio == 0)
                                {
                               
                                    tipoprecio = Enumerados.TiposPrecioMvto.PrecioCatalogo;
                                    precio = DSProductoPadre.ERP_PRODUCTO[0].producto_PrecioCompraSinIva;
                                }


                                NumeroDoc = ContadorCN.secuenciaDOC(Enumerados.TipoContador.AlmacenTraspaso, fecha.Year.ToString());
                                AlmacenCN.GenerarSalidaAlmacen(NumeroDoc, row.producto_relacionpadre, almacen.almacen_codigo, fechaalbaran, nalbaran, cliente, razon, codsuplido, concepto + " Prod.Rel.:" + row.producto_codigo, stockReal, series, tipoprecio, fechaven, fecha, out numero, AlmacenClass.enuOrigenMovimiento.RelacionadoSalida, "SALIDA", 0);

            
                            }
                            else if (stockReal < 0)
                            {
                                // Negative adjustment, meaning positive child stock. Example:
                                // stock 3 with factor 12 gives an exit of 3 from the child and an
                                // entry of 36 to the parent.
                                stockReal = -1 * stockReal;
                                NumeroDoc = ContadorCN.secuenciaDOC(Enumerados.TipoContador.AlmacenTraspaso, fecha.Year.ToString());
                                AlmacenCN.GenerarSalidaAlmacen(NumeroDoc, row.producto_codigo, almacen.almacen_codigo, fechaalbaran, nalbaran, cliente, razon, codsuplido, concepto + " Prod.Rel.:" + row.producto_relacionpadre, stockReal, series, tipoprecio, fechaven, fecha, out numero, AlmacenClass.enuOrigenMovimiento.RelacionadoSalida, "SALIDA", 0);
                                //obtener acumulado del padre para generar entrada
   
                                DSAcumulado.ERP_ACUMULADO.Clear();
                                TiendaNegocio.AcumuladoCN.obtenerAcumuladoProdAlmacen(DSAcumulado, row.producto_relacionpadre, fecha.Year.ToString(), Funciones.PERIODO_99, almacen.almacen_codigo);
                                ProductoCN.CargarProductoCodigo(DSProductoPadre, row.producto_relacionpadre);

                                stockReal = stockReal * row.producto_relacionunidad; 

                                if (DSAcumulado.ERP_ACUMULADO.Count > 0)
                                    precio = DSAcumulado.ERP_ACUMULADO[0].acumulado_precioMedioEntrada;
                                else
                                    tLog.Text += "El artículo padre: " + row.producto_relacionpadre + " no tiene registro de acumulado en el almacen: " + almacen.almacen_codigo + ". Esto puede deberse a que no se ha realizado ningún traspaso\r\n";


                                if (precio == 0)
                                {

                                    tipoprecio = Enumerados.TiposPrecioMvto.PrecioCatalogo;
                                    precio = DSProductoPadre.ERP_PRODUCTO[0].producto_PrecioCompraSinIva;
                                }

                                NumeroDoc = ContadorCN.secuenciaDOC(Enumerados.TipoContador.AlmacenEntrada, fecha.Year.ToString());
                                AlmacenCN.GenerarEntradaAlmacen(NumeroDoc, row.producto_relacionpadre, almacen.almacen_codigo, fechaalbaran, nalbaran, cliente, razon, codsuplido, concepto + " Prod.Rel.:" + row.producto_codigo, stockReal, series, tipoprecio, fechaven, precio.ToString(), fecha, out numero, AlmacenClass.enuOrigenMovimiento.RelacionadoAcumulado, "ENTRADA");
               
                          }

                        }

                        // Clears the dataset before the next warehouse, so the Count check at the
                        // top sees only that warehouse's lookup.
                        DSAcumulado.Clear();
                    }



          
                                          
                }

                // Reached only when every product and warehouse has been processed.
                mbox.msgbox("Proceso terminado", false);
                lblprogreso.Text = "";
                pb.Value = 0;
               
            
            }
            catch (Exception ex)
            {
                // Any exception stops the loop and shows its full text. Movements already
                // generated stay in place, because this method does nothing to reverse them.
                mbox.msgbox(ex.ToString(), false);
            }

        }

        #endregion

        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }
        #region Salir
        private void bSalir_Click(object sender, EventArgs e)
        {
              Close();
            
        }

        private void frmRelacionados_KeyUp(object sender, KeyEventArgs e)
        {
            // Shows the wait cursor for the whole synchronous run started from the keyboard, then
            // restores it.
            if (e.KeyCode == KeyData.tedita)
            {
                e.Handled = true;
                this.Cursor = Cursors.WaitCursor;
                this.bRegenerar_Click(sender, e);
                this.Cursor = Cursors.Default;
               
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.bSalir_Click(sender, e);
            }
        }

      
        #endregion











    }
}
