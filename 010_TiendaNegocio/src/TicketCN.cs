/*
 * Business logic for point-of-sale tickets: saving ticket headers and lines with their stock
 * movements, numbering tickets, printing a discount voucher, turning a delivery note dataset into
 * a return, and keeping a per-register XML log of tickets. ActualizarDatos stamps and numbers new
 * tickets, saves the headers, has EstablecerConexionAlmacen create or undo warehouse movements
 * from each line's row state, then saves lines and deletions, all inside one TransactionScope.
 * Numbers come from ContadorDA when KeyData.Soy_Syvavo is set and from ErpContadorCollection
 * otherwise. CreaXML and EscribeXML share a file name built from the register and the date.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using System.Data.SqlClient;
using System.Data;
using System.Transactions;
using TiendaDatos;
using TiendaComun;
using TiendaNegocioAlmacen;


namespace TiendaNegocio
{
    public class TicketCN
    {
        public static void ActualizarDatos(TicketDS tickets)
        {
            TiendaDatos.ContadorDSTableAdapters.ContadorDA contadorDA = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
            TiendaDatos.TicketDSTableAdapters.TicketDA TicketDA = new TiendaDatos.TicketDSTableAdapters.TicketDA();
            TiendaDatos.TicketDSTableAdapters.TicketDetalleDA TicketDetallesDA = new TiendaDatos.TicketDSTableAdapters.TicketDetalleDA();
       
            try
            {
                // Every save below joins this ambient transaction; if any step throws, Complete is
                // never reached and disposing the scope rolls all of it back.
                using (TransactionScope ts = new TransactionScope())
                {
                    foreach (TicketDS.ERP_TICKETRow ticketRow in tickets.ERP_TICKET)
                    {
                        // Only new tickets get the current date and time as short strings, the
                        // logged-in cashier and a counter number for their ticket_ejercicio;
                        // modified tickets keep their values, and deleted rows are skipped without
                        // their fields being read.
                        if (ticketRow.RowState == DataRowState.Added)
                        {
                            ticketRow.ticket_fecha = DateTime.Now.ToShortDateString();
                            ticketRow.ticket_hora = DateTime.Now.ToShortTimeString();
                            ticketRow.ticket_cajero = TiendaComun.EmpresaData.Usuario;
                            if (KeyData.Soy_Syvavo)
                                ticketRow.ticket_numero = contadorDA.SiguienteNumero(TiendaComun.Enumerados.TipoContador.TicketsTPV, ticketRow.ticket_ejercicio, "",TiendaComun.EmpresaData.Empresa);
                            else
                                ticketRow.ticket_numero = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.TicketsTPV, ticketRow.ticket_ejercicio, "");
                        }
                    }

                    // Added and modified headers are saved first so that new lines already have
                    // their parent ticket in the database when TicketDetallesDA inserts them.
                    TicketDA.Update(tickets.ERP_TICKET.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                   
                    // Se crean los movimientos de almacén correspondientes a las líneas de los tickets
                    EstablecerConexionAlmacen(tickets, TiendaComun.EmpresaData.Empresa, TiendaComun.EmpresaData.CodigoAlmacen);
                  
                   
                    // The stock movements are built before this Update because
                    // EstablecerConexionAlmacen decides by each line's RowState, which the adapter
                    // resets to Unchanged once the rows are saved.
                    TicketDetallesDA.Update(tickets.ERP_TICKET_DETALLE.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                  
                       
                    // Deleted lines are saved before deleted headers, so child rows are removed
                    // before their parent ticket.
                    TicketDetallesDA.Update(tickets.ERP_TICKET_DETALLE.Select("", "", DataViewRowState.Deleted));
                   
               
                    TicketDA.Update(tickets.ERP_TICKET.Select("", "", DataViewRowState.Deleted));
                    ts.Complete();
                }
            }

            catch (DBConcurrencyException concurrencyException)
            {

                // Errors are passed to Funciones.ProcesaExcepcionCNegocio and rethrown only when
                // it returns true; otherwise the failure is swallowed after the scope has already
                // rolled back.
                if (Funciones.ProcesaExcepcionCNegocio(concurrencyException)) throw;
            }
            catch (Exception ex)
            {

                if (Funciones.ProcesaExcepcionCNegocio(ex)) throw;
            }
        }

        // Imprime un vale de descuento creado
        public static void imprime_vale(int id_vale)
        {
            // Builds the voucher as a company header for the current register's warehouse plus
            // sub-header lines for cashier, client, concept, code, validity, minimum purchase and
            // discount, then prints it directly on the current register.
            int cod_empresa = EmpresaData.Empresa;

            Ticket.Ticket fImprimir = new Ticket.Ticket();
            fImprimir.FontName = TickectData.tipoletramonospace;
            // The configured size is parsed from its string form and truncated to int, so a size
            // of 9.5 gives 9.
            fImprimir.FontSize = (int)decimal.Parse(TickectData.TamFuenteTicket.ToString());

            bool _descuentos = false;

            // Si hay un fichero ticket sin descuentos, no imprime lso descuentos.
            bool _nodescuentos = TiendaComun.KeyData.Existe_cfg("ticketsindes.cfg");

            if (_descuentos == true)
            {
                _descuentos = !_nodescuentos;
            }
            
            fImprimir._descuentos = false;

            fImprimir.MaxChar = TickectData.AnchoTicketNormal;
            fImprimir.MaxCharDescription = TickectData.AnchoPrdNormal;
            fImprimir._descuentos = false;

            // The header is built for the warehouse that CajaCN.devuelve_almacen_caja returns for
            // the current register code and the company warehouse code.
            AlbaranClienteCN.cabeceraTicket(fImprimir, cod_empresa,
                CajaCN.devuelve_almacen_caja(CajaCN.CajaToCodigo(UsuarioData.Caja), EmpresaData.CodigoAlmacen));

            // Carga el vale crm.
            CrmValesDescuento valed = new CrmValesDescuento();
            valed.LoadByPrimaryKey(id_vale);

            // Carga el cajero si está informado.
            if (valed.Cajero != null)
            {
                fImprimir.AddSubHeaderLine("Le atendio: " + DependientesCN.Dependiente_toString(valed.Cajero));
            }

            // Carga los datos del cliente si es distinto de 0.
            if ((valed.IdCrmCliente.GetValueOrDefault()) != 0)
            {
                // A null client id reads as 0 through GetValueOrDefault, so a voucher without a
                // client skips this block; the NIF line is added only when the value is not blank.
                ErpCliente cliarticulos = new ErpCliente();
                cliarticulos.LoadByPrimaryKey(valed.IdCrmCliente.GetValueOrDefault());

                fImprimir.AddSubHeaderLine("Datos del Cliente ");
                fImprimir.AddSubHeaderLine(cliarticulos.ClienteRazonSocial);

                if (cliarticulos.ClienteIdentificacionFiscal != null && cliarticulos.ClienteIdentificacionFiscal.Trim() != "") fImprimir.AddSubHeaderLine("NIF: " + cliarticulos.ClienteIdentificacionFiscal);
            }

            // El concepto del vale
            if (valed.ConceptoVale != null && valed.ConceptoVale.Trim() != "")
                fImprimir.AddSubHeaderLine("Concepto: " + valed.ConceptoVale);

            fImprimir.AddSubHeaderLine("----------------------------------------");
            fImprimir.AddSubHeaderLine("           VALE DE DESCUENTO            ");
            fImprimir.AddSubHeaderLine("----------------------------------------");
            string cadena = "";

            // The code line is a fixed run of control characters, then the code's length as a
            // single character, the code itself, a carriage return and the code once more as plain
            // text.
            cadena += Convert.ToString(((char)2)) + Convert.ToString(((char)3));
            cadena += Convert.ToString(((char)29)) + Convert.ToString(((char)107)) + Convert.ToString(((char)72)) + Convert.ToString((char)valed.CodigoVale.Length) + valed.CodigoVale + "\r" + valed.CodigoVale;

            fImprimir.AddSubHeaderLine(cadena);

            fImprimir.AddSubHeaderLine("");
            // A missing Desde or Hasta prints as the date of DateTime.MinValue, since
            // GetValueOrDefault is used.
            fImprimir.AddSubHeaderLine("Valido desde " + valed.Desde.GetValueOrDefault().ToShortDateString() + " hasta " + valed.Hasta.GetValueOrDefault().ToShortDateString());
            
            if (valed.CompraMinima.GetValueOrDefault() > 0) fImprimir.AddSubHeaderLine("Descuento Aplicable Apartir de " + valed.CompraMinima.GetValueOrDefault().ToString("n2") + " EUR.");

            // Only a type equal to TipoDescuento.Importe is shown as an amount in EUR; any other
            // type value, with a null type read as 0, is shown as a percentage.
            if (valed.IdTipoDeDescuento.GetValueOrDefault() == (int)TiendaComun.Enumerados.TipoDescuento.Importe) fImprimir.AddSubHeaderLine("Tiene " + valed.Valor.GetValueOrDefault().ToString("N2") + " EUR. de descuento");

            else fImprimir.AddSubHeaderLine("Tiene " + valed.Valor.GetValueOrDefault().ToString("n2") + " %. de descuento");

            fImprimir.pr_imprimedirecto(CajaCN.CajaToCodigo(UsuarioData.Caja), "");
        }

        /// <summary>
        /// Crea los movimientos y lineas de movimiento para actualizar el stock al capturar los tickets
        /// </summary>
        private static void EstablecerConexionAlmacen(TicketDS tickets, int iEmpresaId, string sCodAlmacen)
        {
            // Walks every ticket line and acts on sCodAlmacen according to the line's RowState: an
            // Added line gets a new stock exit, a Modified line has its original movement undone
            // and a new exit created, a Deleted line only has its movement undone, and an
            // Unchanged line is left alone.
            string sEjercicio = "";
            string sPeriodo = "";
            string sRemesa = "";
            string sTablaOrigen = tickets.ERP_TICKET.TableName;
            string sTipoDocOrigen = "";
            string sDocOrigen = "";
            string sDocSAGE = "";

            DateTime dtFechaDocOrigen = DateTime.Now;
            AlmacenClass albamatico = new AlmacenClass();

            foreach (TicketDS.ERP_TICKET_DETALLERow ticketDettellaTow in tickets.ERP_TICKET_DETALLE)
            {
                TicketDS.ERP_TICKETRow albCliRow = null;

                // Document data comes from the parent ticket only for added or modified lines; a
                // deleted line keeps the values left by the previous line, and none of them are
                // passed to DesHacerMovimiento.
                if (ticketDettellaTow.RowState == DataRowState.Added || ticketDettellaTow.RowState == DataRowState.Modified)
                {
                    albCliRow = ticketDettellaTow.GetERP_TICKETPadre();
                    sEjercicio = albCliRow.ticket_ejercicio;
                    // The period and document date are parsed back from the ticket_fecha string
                    // that ActualizarDatos wrote with ToShortDateString, so parsing and writing
                    // rely on the same culture.
                    sPeriodo = Funciones.CapturarPeriodo(DateTime.Parse(albCliRow.ticket_fecha));
                    sTipoDocOrigen = "TPV";
                    // The document reference is the ticket number, which for a new ticket is the
                    // one ActualizarDatos has just assigned, with "TPV" as the document type.
                    sDocOrigen = albCliRow.ticket_numero.ToString();
                    dtFechaDocOrigen = DateTime.Parse(albCliRow.ticket_fecha);
                }

                if (ticketDettellaTow.RowState == DataRowState.Added)
                {
                    albamatico.CrearSalidaReal(sCodAlmacen, iEmpresaId, ticketDettellaTow, sEjercicio, sPeriodo, sRemesa, dtFechaDocOrigen, sTablaOrigen, sTipoDocOrigen, sDocOrigen, sDocSAGE);
              
                }
                else if (ticketDettellaTow.RowState == DataRowState.Modified)
                {
                    albamatico.DesHacerMovimiento(ticketDettellaTow.ObtenerIdMovimientoOriginal());
                    albamatico.CrearSalidaReal(sCodAlmacen, iEmpresaId, ticketDettellaTow, sEjercicio, sPeriodo, sRemesa, dtFechaDocOrigen, sTablaOrigen, sTipoDocOrigen, sDocOrigen, sDocSAGE);
                  
                }
                else if (ticketDettellaTow.RowState == DataRowState.Deleted)
                {
                    albamatico.DesHacerMovimiento(ticketDettellaTow.ObtenerIdMovimientoOriginal());
                }
            }
        }

        public static int ObtenerNumeroVirtualTicket(string sEjercicio, string sSerie, int iEmpresaId)
        {
            if (KeyData.Soy_Syvavo)
            {
                // EntitySpaces no gestiona bien los next().
                try
                {
                    // If the retry below also throws, that exception goes to the caller.
                    TiendaDatos.ContadorDSTableAdapters.ContadorDA contadorDA = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
                    return contadorDA.SiguienteNumeroTicket(sEjercicio, sSerie, iEmpresaId);
                }
                catch (Exception)
                {
                    // lo intentamos un segundo.
                    return new TiendaDatos.ContadorDSTableAdapters.ContadorDA().SiguienteNumeroTicket(sEjercicio, sSerie, iEmpresaId);

                }
            }
            else
            {
                // This branch receives no iEmpresaId, only the year and series.
                return ErpContadorCollection.SiguienteNumeroTicket(sEjercicio, sSerie);
            }
           
        }
        /// <summary>
        /// RejectChanges first discards every pending edit, insert and delete in the dataset, so
        /// only accepted rows remain; then the first header gets sCodAlta as the registering
        /// cashier and each line's price is negated, e.g. 12.50 becomes -12.50, which leaves the
        /// rows Modified for a later save. An empty header table makes the [0] access throw.
        /// </summary>
        public static void GenerarDevolucion(AlbaranClienteDS ticket, string sCodAlta)
        {
            AlbaranClienteDS ticketOriginal = new AlbaranClienteDS();
            ticket.RejectChanges();

            ticket.ERP_ALBARAN_CLIENTE[0].BeginEdit();
            
            ticket.ERP_ALBARAN_CLIENTE[0].albaranCliente_cajeroAlta = sCodAlta;
           
            ticket.ERP_ALBARAN_CLIENTE[0].EndEdit();

            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineaTicket in ticket.ERP_ALBARAN_CLIENTE_LINEAS)
            {
                lineaTicket.BeginEdit();
            

                lineaTicket.AlbCliLinea_Precio = -1 * lineaTicket.AlbCliLinea_Precio;
              

                lineaTicket.EndEdit();
            }
        }

        public static void CreaXML(string caja, string fechacaja)
        {
            // The file name is caja followed by fechacaja with slashes removed, e.g. "CAJA1" and
            // "dd/mm/yyyy" give "CAJA1ddmmyyyy.xml", relative to the current directory; an
            // existing file is left as it is and a new one is created empty.
            if (!System.IO.File.Exists(caja + fechacaja.Replace("/", "") + ".xml"))
            {
                System.IO.StreamWriter newfile = new System.IO.StreamWriter(caja + fechacaja.Replace("/", "") + ".xml");

                newfile.Close();
            }
        }

        public static void EscribeXML(string caja, string fechacaja, AlbaranClienteDS _albaran)
        {
            TicketXMLDS _datos = new TicketXMLDS();

            try
            {
                // Any read error is ignored, including a missing file or the empty file that
                // CreaXML creates, so the log then starts from an empty dataset and the write
                // below replaces the file.
                _datos.ReadXml(caja + fechacaja.Replace("/", "") + ".xml");
            }
            catch
            {
            }

            // One header row is taken from the first delivery note header only, and NumLineas is
            // stored as the fixed text "0".
            TicketXMLDS.TicketXMLRow _fila = _datos.TicketXML.NewTicketXMLRow();
            _fila.Caja_fk = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Caja.ToString();
            _fila.DetalleCaja_fk = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_detallecaja_fk.ToString();
            _fila.Importe = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe.ToString();
            _fila.NumLineas = "0";
            _fila.NumTicket = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num.ToString();
            _fila.ID = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id.ToString();

            _datos.TicketXML.AddTicketXMLRow(_fila);


            TicketXMLDS.DetalleTicketXMLRow _fila1;
            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow _datosa in _albaran.ERP_ALBARAN_CLIENTE_LINEAS)
            {
                _fila1 = _datos.DetalleTicketXML.NewDetalleTicketXMLRow();

                _fila1.CodProducto = _datosa.AlbCliLinea_CodArticulo;
                _fila1.Cantidad = _datosa.AlbCliLinea_Cantidad.ToString();
                _fila1.Importe = _datosa.AlbCliLinea_TotalIva.ToString();
                // Lines are linked to their header through the ticket number text rather than the
                // ID.
                _fila1.TicketXML_fk = _fila.NumTicket;

                _datos.DetalleTicketXML.AddDetalleTicketXMLRow(_fila1);
            }

            // The whole dataset, earlier entries plus this ticket, is rewritten to the same file
            // name, so each call adds one ticket to the log.
            _datos.WriteXml(caja + fechacaja.Replace("/", "") + ".xml");
        }
    }
}
