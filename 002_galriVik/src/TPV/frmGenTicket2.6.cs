/*
 * Point-of-sale ticket form handlers: a stock query for the selected line, copying the shipping
 * address into the billing fields, opening the cash drawer, collecting payment on a delivery note,
 * reloading past tickets, and printing tickets, delivery notes and invoices. Most of them work on
 * albaranClienteDS, whose first ERP_ALBARAN_CLIENTE row is the ticket on screen, and on the two
 * binding sources over it. The reprint paths reload that ticket by id into a separate dataset only
 * to read its cash movements. They then pass the amount handed over and the change to
 * AlbaranClienteCN.Imprimir_Albaran_Factura together with albaranClienteDS. Tecla is set to true
 * just before each mbox.msgbox call, and Tag holds "VENTA" or "DEVOLUCION" for the sale mode.
 */
using System;
using KeyData = TiendaComun.KeyData;
using inf01_albaran_venta_valorado = galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using galriVik.Informes;
using galriVik.Informes2;
using galriVik.Genericas;
using ControlFormulario;
using System.Drawing.Printing;
using C1.Win.C1FlexGrid;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using BusinessObjects;
using DevExpress.XtraNavBar;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraTreeList.Nodes;
using TiendaComun;
using TiendaDatos;
using galriVik.Clientes;
using TiendaNegocio;

namespace galriVik.TPV
{
    public partial class frmGenTicket2 : ControlFormulario.FormBase
    {
        /// <summary>
        /// Consulta Stock
        /// </summary>
        private void consultarStockToolStripMenuItem_Click(object sender, EventArgs e)
        {          
            // Current is null when the lines grid has no selected row; in that case nothing is
            // queried and the menu simply closes.
            if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current!=null)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow filaActual = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)
                ((System.Data.DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                // An unknown article code leads to the warning branch. A known code whose product
                // lookup returns null shows no message at all.
                if (ProductoCN.ExisteCodigo(filaActual.AlbCliLinea_CodArticulo))
                {
                    VistaProductoDS.ERP_VISTA_PRODUCTORow fila = ProductoCN.ObtenerDatosProducto(filaActual.AlbCliLinea_CodArticulo);
                    if (fila != null)
                    {
                        Tecla = true;
                        // The format string is built from EmpresaData.DECIMALES; with a value of 2
                        // it becomes "{0:N2}", so a stock of 1234.5 shows as 1,234.50, with
                        // separators that depend on the current culture.
                        mbox.msgbox("El Stock Actual de " + fila.producto_descripcion + " es de " + String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", fila.acumulado_stockReal), "Datos Almacen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    Tecla = true;
                    mbox.msgbox("Especifique los datos del articulo", "Consulta articulo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Runs on every path, including when no line is current, so the context menu never
            // stays open.
            contextMenuStrip1.Close();
        }

        /// <summary>
        /// Copies the shipping address and phone into the billing fields; the phone goes into
        /// textBox1.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Recuperamos los datos de la direccion de envio
            if(albaranCliente_clitipoCalleEnvComboBox.SelectedValue != null)
                albaranCliente_clitipoCalleFactComboBox.SelectedValue = albaranCliente_clitipoCalleEnvComboBox.SelectedValue;
            albaranCliente_clicalleFactTextBox.Text = albaranCliente_clicalleEnvTextBox.Text;
            textBox1.Text = albaranCliente_clitelefonoTextBox.Text;
            albaranCliente_clioLocalidadFactTextBox.Text = albaranCliente_clioLocalidadEnvTextBox.Text;
            albaranCliente_clicodPostalFactTextBox.Text = albaranCliente_clicodPostalEnvioTextBox.Text;
            if(albaranCliente_clipaisEnvioComboBox.SelectedValue != null)
            {
                albaranCliente_clipaisFactComboBox.SelectedValue = albaranCliente_clipaisEnvioComboBox.SelectedValue;
                // The billing country handler is called before the province is assigned, and the
                // province handler before the locality. Each dependent combo is therefore set only
                // after its parent's handler has run. A null shipping country leaves the billing
                // province and locality unchanged, and a null shipping province leaves the billing
                // locality unchanged.
                albaranCliente_clipaisFactComboBox_SelectedIndexChanged(this, e);
                if(albaranCliente_cliprovEnvioComboBox.SelectedValue != null)
                {
                    albaranCliente_cliprovinciaFactComboBox.SelectedValue = albaranCliente_cliprovEnvioComboBox.SelectedValue;
                    albaranCliente_cliprovinciaFactComboBox_SelectedIndexChanged(this, e);
                    if(albaranCliente_clilocalidadEnvComboBox.SelectedValue != null)
                        albaranCliente_clilocalidadFactComboBox.SelectedValue = albaranCliente_clilocalidadEnvComboBox.SelectedValue;
                }
            }
        }

        private void btnAbrecajon_Click(object sender, EventArgs e)
        {
            Tecla = true;
            // The drawer opens only when the user answers Yes; the work is delegated to
            // AlbaranClienteCN.IAbreCajon.
            if (mbox.msgbox("¿ Abrir el cajón portamonedas ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                AlbaranClienteCN.IAbreCajon();
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // An empty header table means no ticket is loaded, so a message is shown instead of
            // printing.
            if (albaranClienteDS.ERP_ALBARAN_CLIENTE.Count > 0)
            {
                Tecla = true;
                String mensajeImprimir = "¿ Imprimir ticket ?";
                if (KeyData.Soy_Syvavo)
                    mensajeImprimir = "¿ Imprimir documento por impresora de Tickets ?";
                if (mbox.msgbox(mensajeImprimir, "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question,1) == DialogResult.Yes)
                {
                    frmImpresoras impresoras = new frmImpresoras(true);
                    // Se trata de numero de Ticket = numero de Albaran
                    int AlbCli_Id = int.Parse(albaranClienteDS.ERP_ALBARAN_CLIENTE[0][albaranClienteDS.ERP_ALBARAN_CLIENTE.albaranCliente_IdColumn.ColumnName].ToString());

					// Cargamos el albaran, porque ahora no hay nada en albaranClienteDS
				    AlbaranClienteDS ClienteDsAux = new AlbaranClienteDS();
					// The auxiliary dataset is used only to look up cash movements. Printing still
					// receives albaranClienteDS.
					AlbaranClienteCN.CargarDatosTicket(ClienteDsAux, AlbCli_Id);

					// Obtenemos los datos
					MovCajaDS movimientos = new MovCajaDS();
					MovimientoCajaCN.ObtenerMovimientosAlbaran(ClienteDsAux, movimientos, AlbCli_Id); 
					
					if (movimientos.ERP_MOVIMIENTO_CAJA.Count > 0)					
					{
                        // Only the first cash movement is read here. A null amount handed over or
                        // a null change leaves that value at 0.
                        decimal dineroEntregado = 0;
                        if (!movimientos.ERP_MOVIMIENTO_CAJA[0].IsmovCaja_cantidadEntregadaNull())
                        {
                            dineroEntregado = decimal.Parse(movimientos.ERP_MOVIMIENTO_CAJA[0][movimientos.ERP_MOVIMIENTO_CAJA.movCaja_cantidadEntregadaColumn.ColumnName].ToString());
                        }
                        decimal dineroDevuelto = 0;
                        if (!movimientos.ERP_MOVIMIENTO_CAJA[0].IsmovCaja_cantidadCambioNull())
                        {
                            dineroDevuelto = decimal.Parse(movimientos.ERP_MOVIMIENTO_CAJA[0][movimientos.ERP_MOVIMIENTO_CAJA.movCaja_cantidadCambioColumn.ColumnName].ToString());
                        }
                        
                        // Printing requires a non-zero amount handed over. For example, a first
                        // movement with cantidadEntregada null or 0 gives dineroEntregado 0, and
                        // the warning about an unpaid ticket is shown instead.
                        if (dineroEntregado != 0)
                        {
                            AlbaranClienteCN.Imprimir_Albaran_Factura(albaranClienteDS, this._datosCaja.caja_codigo, dineroEntregado, dineroDevuelto);
                        }
                        else {
                            Tecla = true;
                            mbox.msgbox("El ticket no se imprimirá:\\n   -Puede que el tickect no se haya cobrado ya que la cantidad registrada como dinero entregado es 0.", "Imprimir tickect", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
					}
					else
					{
						Tecla = true;
						mbox.msgbox("El ticket actual no ha generado aún ningún movimiento de caja.", "Imprimir ticket", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}

					// Si habia algun cambio de impresora, restablezco la configuración original
					impresoras.restablecer_impresora();
				}
			}
			else
			{
				Tecla = true;
				mbox.msgbox("Debe seleccionar el tickect.", "Imprimir Ticket", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
        }

        private  void btnlistado_Click(object sender, EventArgs e)
        {
            // The listing is limited to the current till. n_tickect is read after Dispose; the
            // field keeps its value on the disposed object, and -1 means no ticket was chosen.
            frmlistadoTicketsfechas listado = new frmlistadoTicketsfechas(System.Convert.ToInt32(UsuarioData.Caja));
            listado.ShowDialog();
            listado.Dispose();
            if (!(listado.n_tickect == -1))
            {
                // The dataset is cleared before loading, so the lines of the previous ticket are
                // not merged with the chosen one.
                albaranClienteDS.Clear();
                AlbaranClienteCN.CargarDatosTicket(albaranClienteDS, listado.n_tickect);
                
                albaranCliente_cajeroAltaTextBox.Focus();
                                  
                // While a ticket loaded from the listing is on screen, these eight buttons stay
                // disabled.
                bAlbaran.Enabled = false;
                bFactura.Enabled = false;
                bTicket.Enabled = false;
                bLiquidar.Enabled = false;

                btngenerapresupuesto.Enabled = false;
                btnimportapaquete.Enabled = false;
                btnmecanizado.Enabled = false;
                btndtototal.Enabled = false;

            }
        }

        private void frmGenTicket2_Resize(object sender, System.EventArgs e)
        {
        }

        private void frmGenTicket2_ResizeEnd(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Runs on every visibility change. The focus steps run only when the form becomes visible,
        /// but primeraCarga is cleared in both cases.
        /// </summary>
        private void frmGenTicket2_VisibleChanged(object sender, System.EventArgs e)
        {
            if (this.Visible)
            {
                this.Tag = "VENTA";
                tabControl1.Focus();
                if (!this.trinfinity)
                {
                    // When trinfinity is false, a Tab, a space and a Backspace are sent as
                    // keystrokes after focusing tabControl1. This sequence runs before focus moves
                    // to the first column of dgLineas.
                    SendKeys.Send("{TAB}");
                    SendKeys.Send(" ");
                    SendKeys.Send("{BACKSPACE}");
                }
                dgLineas.Focus();
                dgLineas.Col = 0;
            }
            primeraCarga = false;
        }

        private void btnstock_Click(object sender, System.EventArgs e)
        {
            // Opens the stock-by-warehouse window modally and disposes it on close.
            galriVik.Genericas.frmStockAlmacenes w = new galriVik.Genericas.frmStockAlmacenes();           
            w.ShowDialog();
            w.Dispose();
            
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
        }

        private void button3_Click_2(object sender, EventArgs e)
        {
            // Si el albaran no esta facturado, y esta pendiente de ser cobrado
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow filaActual = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)(((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row);

            // Payment is allowed only when the delivery note has no invoice number and its pending
            // value is non-zero; otherwise a plain MessageBox explains why.
            if (filaActual.IsalbaranCliente_numeroFacturaNull() && filaActual.albaranCliente_Pendiente != 0)
            {
                String codigoCajero = "";

                // Comprobamos si el dependiente es cajero
                ErpDependientes dependiente = new ErpDependientes();
                dependiente.Query.Where(dependiente.Query.Codigo.Equal(mainSGI.DependActual));
                // Si el dependiente es cajero, seleccionamos el cajero directamente
                if (dependiente.Query.Load() && dependiente.EsCajero.GetValueOrDefault())
                {
                    codigoCajero = mainSGI.DependActual.ToString();
                    if (!Comprueba_Pass(codigoCajero))
                        return;
                }                        
                else
                {
                    // A failed password on the first selection empties the code, which forces the
                    // loop below. Inside the loop a failed password returns immediately, and only
                    // a code that passes and is not empty ends the loop.
                    codigoCajero = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, codigoCajero,true,false,true);
                    if (!Comprueba_Pass(codigoCajero))
                        codigoCajero = "";
                    while (codigoCajero == "")
                    {
                        // Si no se ha seleccionado el cajero, le mostramos un mensaje informandole de que debe seleccionarlo
                        Tecla = true;
                        mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        codigoCajero = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros,false, false);

                        if (!Comprueba_Pass(codigoCajero))
                            return;
                    }
                }

                int caja_cod = Convert.ToInt32(UsuarioData.Caja);
                // Abrimos la ventana de pago
                frmGenMovimiento movimiento = new frmGenMovimiento(codigoCajero, caja_cod, true, "Cobro Albarán " + filaActual.albaranCliente_Serie + "\\" + filaActual.albaranCliente_Num + "\\" + filaActual.albaranCliente_Ejercicio, filaActual.albaranCliente_Id, 0);
                movimiento.ShowDialog();
                movimiento.Dispose();
                // After the payment window closes, whether or not a payment was made, the note is
                // reloaded and the risk data reset so the screen reflects the new pending amount.
                albaranCliente_carga();
                reinicia_datos_riesgo();
            }
            else
                MessageBox.Show("Imposible Generar el Cobro, Albarán Facturado o Cobrado...");
        }

        private void btnconfigurar_Click(object sender, EventArgs e)
        {
            
        }

        private void btnabrircajon_Click(object sender, EventArgs e)
        {
            
        }
        
        private void btnImprimir_Click(object sender, EventArgs e)
        {

        }

        private void btnimprimiralbaran_Click(object sender, EventArgs e)
        {

        }

        private void btnimprimirfactura_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        // abre la ventana de configuración del TPV
        private void conToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only users with the "ADMINISTRADOR" permission may open the TPV configuration.
            if (BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "ADMINISTRADOR"))
            {
                galriVik.Configuracion.frmConfTPV configTpv = new galriVik.Configuracion.frmConfTPV();
                configTpv.ShowDialog();
                configTpv.Dispose();
                // _cancelar is read after Dispose. When the user accepted, _reconfigurar is set
                // and the form closes so the new configuration takes effect on reopening.
                if (configTpv._cancelar == false)
                {
                    _reconfigurar = true;
                    Tecla = true;
                    mbox.msgbox("La ventana se cerrará para que los cambios tengan efecto", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
                else
                {
                    _reconfigurar = false;
                }
            }
            else MessageBox.Show("El usuario no tiene permisos para modificar la configuración");
        }

        // Abre el cajon portamonedas
        private void abrirCajónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tecla = true;
            if (mbox.msgbox("¿ Abrir el cajón portamonedas ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Obtenemos la impresora de tickets
                PrintDocument doc = new PrintDocument();
                // Starts from the configured ticket printer name.
                String NombreImpresora = UsuarioData.ImpresoraTicket;

                // Si estamos en un sesion de terminal services
                if (SystemInformation.TerminalServerSession)
                {
                    // In a terminal services session the matching session printer is looked up. An
                    // empty result keeps the configured name.
                    String NombreImpresoraRed = galriVik.Genericas.Funciones_Estandar.Busca_impresora_sesion_terminal(UsuarioData.ImpresoraTicket);
                    if (NombreImpresoraRed != "")
                        NombreImpresora = NombreImpresoraRed;
                }

                // Abrimos el cajon
                TiendaComun.Ticket.App.AbreCajon(NombreImpresora, TiendaNegocio.CajaCN.devuelve_codigo_caja(UsuarioData.Caja));
            }
        }

        // Imprime el ticket
        private void tickectToolStripMenuItem_Click(object sender, EventArgs e)
        {
			// An empty header table means no ticket is selected, and the warning at the end is
			// shown instead.
			if (albaranClienteDS.ERP_ALBARAN_CLIENTE.Count > 0)
			{
				frmImpresoras impresoras = new frmImpresoras(true);
				// Se trata de numero de Ticket = numero de Albaran
				int AlbCli_Id = int.Parse(albaranClienteDS.ERP_ALBARAN_CLIENTE[0][albaranClienteDS.ERP_ALBARAN_CLIENTE.albaranCliente_IdColumn.ColumnName].ToString());

				// Cargamos el albaran, porque ahora no hay nada en albaranClienteDS
				AlbaranClienteDS ClienteDsAux = new AlbaranClienteDS();
				AlbaranClienteCN.CargarDatosTicket(ClienteDsAux, AlbCli_Id);

				// The reload returns no header when the id no longer loads; the user is asked to
				// select the sale, and nothing is printed.
				if(ClienteDsAux.ERP_ALBARAN_CLIENTE.Count == 0)
				{
					Tecla = true;
					mbox.msgbox("Seleccione la venta.", "Imprimir Albarán", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else 
					// Si no esta facturado, lo imprimo como Ticket
					if(ClienteDsAux.ERP_ALBARAN_CLIENTE[0].albaranCliente_statusFacturado != 1)
					{
						// Obtenemos los datos
						MovCajaDS movimientos = new MovCajaDS();
						MovimientoCajaCN.ObtenerMovimientosAlbaran(ClienteDsAux, movimientos, AlbCli_Id);
					
						if (movimientos.ERP_MOVIMIENTO_CAJA.Count > 0)					
						{
                            decimal dineroEntregado;
                            // With Soy_Syvavo, the amounts handed over are summed across all
                            // movements; otherwise only the first is used. For example, movements
                            // of 20 and 30 give 50 in the first case and 20 in the second. The
                            // change is always taken from the first movement.
                            if (KeyData.Soy_Syvavo)
                            {
                                dineroEntregado = 0;
                                for (int i = 0; i < movimientos.ERP_MOVIMIENTO_CAJA.Count; i++)
                                {
                                    if (!movimientos.ERP_MOVIMIENTO_CAJA[i].IsmovCaja_cantidadEntregadaNull())
                                    {
                                        dineroEntregado += decimal.Parse(movimientos.ERP_MOVIMIENTO_CAJA[i][movimientos.ERP_MOVIMIENTO_CAJA.movCaja_cantidadEntregadaColumn.ColumnName].ToString());
                                    }                                
                                }
                            }
                            else
                            {
                                dineroEntregado = 0;
                                if (!movimientos.ERP_MOVIMIENTO_CAJA[0].IsmovCaja_cantidadEntregadaNull())
                                {
                                    dineroEntregado = decimal.Parse(movimientos.ERP_MOVIMIENTO_CAJA[0][movimientos.ERP_MOVIMIENTO_CAJA.movCaja_cantidadEntregadaColumn.ColumnName].ToString());
                                }
                            }                            
                            decimal dineroDevuelto = 0;
                            if (!movimientos.ERP_MOVIMIENTO_CAJA[0].IsmovCaja_cantidadCambioNull())
                            {
                                dineroDevuelto = decimal.Parse(movimientos.ERP_MOVIMIENTO_CAJA[0][movimientos.ERP_MOVIMIENTO_CAJA.movCaja_cantidadCambioColumn.ColumnName].ToString());
                            }
							// Unlike the toolbar reprint, this path prints even when the amount
							// handed over is 0.
							AlbaranClienteCN.Imprimir_Albaran_Factura(albaranClienteDS, this._datosCaja.caja_codigo, dineroEntregado, dineroDevuelto);
						}
						else
						{
							Tecla = true;
							mbox.msgbox("El ticket actual no ha generado aún ningún movimiento de caja.", "Imprimir ticket", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					else
					{
						ErpMovimientoCajaCollection movCollecion=new ErpMovimientoCajaCollection();
						// The document key is serieFactura\numeroFactura\facturaEjercicio,
						// matching the MovCajaDoc value of invoice movements.
						string doc=ClienteDsAux.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura+"\\"
						            +ClienteDsAux.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura.ToString()+"\\"
						            +ClienteDsAux.ERP_ALBARAN_CLIENTE[0].albaranCliente_facturaEjercicio;
						// Only invoice-type movements that have a client code and this document
						// key are loaded.
						movCollecion.Query.Where(movCollecion.Query.MovCajaDoc.Equal(doc) &
				                         movCollecion.Query.MovCajaCodCliente.IsNotNull() &
				                         movCollecion.Query.MovCajaTipoDoc.Equal((int) TiendaComun.Enumerados.TipoDocMovimientoCaja.FACTURA));
						decimal dineroEntregado=0, dineroDevuelto=0;
						// When no movement loads, both amounts stay 0 and the invoice is still
						// printed. Otherwise the amounts handed over are summed, treating nulls as
						// 0, and the change comes from the first loaded movement.
						if(movCollecion.Query.Load())
						{
							foreach (ErpMovimientoCaja ermov in movCollecion) {
								dineroEntregado+=ermov.MovCajaCantidadEntregada.GetValueOrDefault();
							}
							dineroDevuelto=movCollecion[0].MovCajaCantidadCambio.GetValueOrDefault();
						}
						AlbaranClienteCN.Imprimir_Albaran_Factura(albaranClienteDS, this._datosCaja.caja_codigo, dineroEntregado, dineroDevuelto);
					}

				// Si habia algun cambio de impresora, restablezco la configuración original
				impresoras.restablecer_impresora();				
			}
			else
			{
				Tecla = true;
				mbox.msgbox("Debe seleccionar el tickect.", "Imprimir Ticket", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
        }

        // Imprime el albarán
        private void facturaToolStripMenuItem_Click(object sender, EventArgs e)
        {
			// Nothing happens when no ticket is loaded or when the delivery note does not load by
			// its id.
			if (albaranClienteDS.ERP_ALBARAN_CLIENTE.Count > 0)
			{
                ErpAlbaranClienteCollection albaran = new ErpAlbaranClienteCollection();
                albaran.Query.Where(albaran.Query.AlbaranClienteId.Equal(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id));
                if (albaran.Query.Load())
                {
                    foreach (ErpAlbaranCliente alb in albaran)
                    {
                        // Converts codes to text on each loaded note before it is bound to the
                        // report.
                        alb.cambiaCodigosPorTexto();
                    }
                    inf01_albaran_venta_valorado informe = new inf01_albaran_venta_valorado();
                    albaran[0].ErpAlbClienteMovCajaCollectionByAlbaranClienteFk.LoadAll();
                    // The packaging lookup key concatenates number, series and exercise without
                    // separators. For example, number 15, series "A" and exercise 7 give "15A7". A
                    // null number becomes 0.
                    informe.lblpie.Value = (ErpLineaembalajeCollection.detalleEmbalajesToString(albaran[0].AlbaranClienteNum.GetValueOrDefault().ToString()
						+ albaran[0].AlbaranClienteSerie + albaran[0].AlbaranClienteEjercicio) + "\r\n");
                    informe.DataSource = albaran;
                    ImprimirInforme w = new ImprimirInforme(informe,"AlbaranCliente", AlbaranClienteCN.copia_albaran(EmpresaData.Empresa));
                    // The note's client code is passed to the print window.
                    w.Cod_clientes.Add(albaran[0].AlbaranClienteCodCliente);
                    w.ShowDialog();
                    w.Dispose();                    
                }
			}
        }

        // Imprime la factura
        private void facturaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
			if (albaranClienteDS.ERP_ALBARAN_CLIENTE.Count > 0)
			{
				// A null invoice number means the sale is not invoiced, so there is nothing to
				// print.
				if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_numeroFacturaNull())
				{
					Tecla = true;
					mbox.msgbox("La venta seleccionada no esta facturada." , "Imprimir factura", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					galriVik.Informes2.FacturaCliente.InformeFacturaCliente informe = new galriVik.Informes2.FacturaCliente.InformeFacturaCliente();
                    ErpFacturasEmitidasCollection facturas = new ErpFacturasEmitidasCollection();
                    List<int> lista = new List<int>();
                    ErpAlbaranClienteCollection albaranCN = new ErpAlbaranClienteCollection();
                    lista.Add(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    // The invoice is located by the series, number and exercise stored on the
                    // delivery note header.
                    facturas.Query.Where(facturas.Query.SerieFactura.Equal(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura) & 
                        facturas.Query.NumeroFactura.Equal(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura) & 
                        facturas.Query.EjercicioFactura.Equal(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_facturaEjercicio));
                    facturas.Query.Load();
					informe.DataSource = facturas;
                    // Turning off RequestParameters keeps the report from prompting for parameter
                    // values before it is shown.
                    informe.RequestParameters = false;
					ImprimirInforme w = new ImprimirInforme(informe,"FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));
					w.ShowDialog();
					w.Dispose();										
				}
			}
        }

        private void nuevaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Funcionamiento del nuevo ticket.
            this.Tag = "VENTA";
            // Resets the mode to sale before starting a new ticket, so a pending return mode does
            // not carry over.
            NuevoTicket();
        }

        private void detalleDeCajaToolStripMenuItem_Click(object sender, EventArgs e)
        {			
            // Opens the till close detail for the current till and the cashier shown on screen. As
            // with the listing, n_ticket_cargar of -1 means no ticket was chosen to load.
            frmCierreCaja2 cierre = new frmCierreCaja2(Convert.ToInt32(UsuarioData.Caja), albaranCliente_cajeroAltaTextBox.Text, false);
            cierre.ShowDialog();
            cierre.Dispose();			
			if (!(cierre.n_ticket_cargar == -1))
			{				
				albaranClienteDS.Clear();				
				AlbaranClienteCN.CargarDatosTicket(albaranClienteDS, cierre.n_ticket_cargar);

                albaranCliente_cajeroAltaTextBox.Focus();
                
                bAlbaran.Enabled = false;
                bFactura.Enabled = false;
                bTicket.Enabled = false;
                bLiquidar.Enabled = false;

                btngenerapresupuesto.Enabled = false;
                btnimportapaquete.Enabled = false;
                btnmecanizado.Enabled = false;
                btndtototal.Enabled = false;

            }
        }


        /// <summary>
        /// Realiza la impresión del ticket al generar el pago.
        /// </summary>
        private void emitirTicketToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // A ticket with no lines cannot be charged.
            if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count == 0)
            {
                Tecla = true;
                mbox.msgbox("Seleccione un articulo", "Imprimir Ticket", false);
            }
            else
            {
                // Charging needs a till; a null UsuarioData.Caja only shows a message.
                if (UsuarioData.Caja != null)
                {                    
                    // Pending grid edits are committed before Validate, and committed again
                    // afterwards so values changed during validation reach the dataset.
                    this.eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                    this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();

                    // ModoValidacionGeneral stays true only during validation. Each exit path
                    // below resets it: the empty-ticket return, the line after the payment form is
                    // built, and a failed validation.
                    ModoValidacionGeneral = true;
                    if (this.Validate())
                    {                       
                        this.eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                        this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();

                        AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow fila;

                        int numCaja = System.Convert.ToInt32(TiendaComun.UsuarioData.Caja);
                        if (this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null)
                        {
                            fila = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)(((DataRowView)(this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current)).Row);

                            // Si la linea no se ha insertado, rechazamos los cambios
                            if (fila.LineaInsertada != true)
                                fila.RejectChanges();
                            // Si no, establecemos los precios
                            else
                                EstablecePrecios(fila.ERP_ALBARAN_CLIENTERow, 0);
                        }

                        // This happens when the only line was an uncommitted one that was just
                        // rejected.
                        if (this.albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count == 0)
                        {
                            Tecla = true;
                            mbox.msgbox("Seleccione un articulo", "Imprimir Ticket", false);

                            ModoValidacionGeneral = false;
                            return;
                        }
                        frmPagar pagar;                        
                        if (this.Tag.ToString() == "VENTA")
                            pagar = new frmPagar(albaranClienteDS, numCaja, 0);
                        else
                            pagar = new frmPagar(albaranClienteDS, numCaja, 0);                        
                        ModoValidacionGeneral = false;
                        // bEventosPagoTicket is true only while the payment window is open, and it
                        // is cleared on both OK and cancel.
                        bEventosPagoTicket = true;
                        if (pagar.ShowDialog(this) == DialogResult.OK)
                        {
                            bEventosPagoTicket = false;
                            Tecla = true;

                            // Imprimimos el ticket
                            String mensajeImprimir = "¿ Imprimir ticket ?";
                            if (KeyData.Soy_Syvavo)
                                mensajeImprimir = "¿ Imprimir documento por impresora de Tickets ?";
                            if (mbox.msgbox(mensajeImprimir, "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {

                                frmImpresoras impresoras = new frmImpresoras(true);

                                // Here, unlike the reprint paths, the printer window is shown so
                                // the user can pick a printer before printing. The settings are
                                // restored afterwards.
                                impresoras.ShowDialog();
                                impresoras.Dispose();
                                // The amounts come from the payment just taken, not from stored
                                // cash movements.
                                AlbaranClienteCN.Imprimir_Albaran_Factura(albaranClienteDS, this._datosCaja.caja_codigo, pagar.Entrega, pagar.Cambio);

                                // Si habia algun cambio de impresora, restablezco la configuración original
                                impresoras.restablecer_impresora();
                            }

                            // A completed return switches the form back to sale mode before the
                            // next ticket starts.
                            if (this.Tag.ToString() == "DEVOLUCION")
                            {
                                this.Tag = "VENTA";
                            }
                            // A new ticket starts only after a successful payment. On cancel,
                            // focus returns to the lines grid and the ticket stays on screen.
                            NuevoTicket();
                        }
                        else
                        {
                            bEventosPagoTicket = false;
                            dgLineas.Focus();
                        }

                    }
                    else
                    {
                        ModoValidacionGeneral = false;
                    }
                }
                else
                {
                    Tecla = true;
                    mbox.msgbox("Seleccione la caja", "Generar Movimiento", false);
                }   
                // Every path past the empty-lines check ends in sale mode, including a missing
                // till or a cancelled payment.
                this.Tag = "VENTA";
            }
        }
    }
}
