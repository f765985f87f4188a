/*
 * Sets up sale tickets for a touch-screen point-of-sale form and checks a sale before it is
 * invoiced. bFactura_Click sets the form's Tag to "VENTA", and the two Datos_Nuevo_Ticket methods
 * read that Tag to choose the ticket type. The invoice button marks the currently bound
 * delivery-note row as a sale and validates it with ModoValidacionGeneral switched on. The two
 * ticket-filling methods set default values on a new ticket entity and take its number from
 * TicketCN for the ticket's year and series.
 */
using System;
using DevExpress.XtraCharts;
using System.Windows.Forms;
using ControlFormulario;
using TiendaComun;
using BusinessObjects;
using TiendaDatos;
using EntitySpaces.Core;
using Ionic.Zip;
using System.ComponentModel;
using System.Data.OleDb;
using DevExpress.Utils;
using System.Management;

namespace galriVik.TPV 
{
    public partial class frmGenTicketTactil2 : FormBase
    {
        /// <summary>
        /// Returns true at the first line whose discount percent is set and above zero, so a 5
        /// gives true and stops the loop. An empty table, or lines that are all null or 0, give
        /// false.
        /// </summary>
        private bool haydescuentos(FacturaDS.ERP_FACTURA_CLIENTE_LINEASDataTable lineas)
        {
            bool devolver = false;
            foreach (FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow row in lineas)
            {
                // The null test must come first, because reading a null column on a typed DataRow
                // throws.
                if (!row.IsAlbCliLinea_PorcDtoNull())
                    if (row.AlbCliLinea_PorcDto > 0)
                    {
                        devolver = true;
                        break;
                    }
            }
            return devolver;
        }//Fin haydescuentos

        /// <summary>
        /// Stops at the first failed check: first no lines, then no cash box, then failed
        /// validation.
        /// </summary>
        private void bFactura_Click(object sender, System.EventArgs e)
        {
            // Datos_Nuevo_Ticket reads this Tag, so "VENTA" makes it set ticket type 1.
            this.Tag = "VENTA";

            if (Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count == 0)
            {
                MessageBox.Show("Seleccione un articulo", "Factura");
            }
            else 
            {
                if (UsuarioData.Caja != null)
                {

                    // This cast needs the binding source to have a current item that is a
                    // DataRowView.
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row_orden = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((System.Data.DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                    row_orden.albaranCliente_TipoVenta = 1;
                    // Sets the whole amount as pending, so an amount of 25.40 leaves 25.40
                    // pending.
                    row_orden.albaranCliente_Pendiente = row_orden.albaranCliente_Importe;

                    // Commits these edits to the underlying row before Validate runs.
                    this.eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                    
                    // This flag is raised before validation and set back to false on the failure
                    // branches below.
                    ModoValidacionGeneral = true;
                    if (this.Validate())
                    {

                        this.eRP_ALBARAN_CLIENTEBindingSource.EndEdit();


                        int Caja = Convert.ToInt32(UsuarioData.Caja);

                        if (Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count == 0)
                        {
                            MessageBox.Show("Seleccione un articulo", "Imprimir Ticket");
                            ModoValidacionGeneral = false;
                        }
                        else
                        {
                        }

                    }//if Validate
                    else
                    {
                        ModoValidacionGeneral = false;
                    }
                }// if Caja != null
                else
                {
                    MessageBox.Show("Seleccione la caja", "Generar Movimiento");
                }
            }//else seleccionar
        }//Fin bFactura

        private void bttInforCaja_Click(object sender, System.EventArgs e)
        {
        }//Fin informe

        /// <summary>
        /// Fills a new sale ticket with the current cashier, the cash customer, the ticket series,
        /// a zero amount and the current time for all three dates.
        /// </summary>
        private void Datos_Nuevo_Ticket(ErpAlbaranCliente ticket)
        {
            ticket.AlbaranClienteActivo = true;
           
            ticket.AlbaranClienteCajeroAlta = sCodCajero;
            ticket.AlbaranClienteCodCliente = _sCodClienteContado;
            // Year and month are stored as plain strings, so March gives "3".
            ticket.AlbaranClienteEjercicio = System.DateTime.Now.Year.ToString();
            ticket.AlbaranClienteFalta = System.DateTime.Now;
            ticket.AlbaranClienteFecha = System.DateTime.Now;
            ticket.AlbaranClienteFmodifica = System.DateTime.Now;
            ticket.AlbaranClienteNotaInterna = "";
            ticket.AlbaranClienteObservacion = "";
            ticket.AlbaranClientePeriodo = System.DateTime.Now.Month.ToString();
            ticket.AlbaranClienteSerie = _sCodSerieTicket;
            ticket.AlbaranClienteImporte = 0;
            ticket.AlbaranClienteStatusFacturado = 0;
            // Tag must not be null here. Any value other than "VENTA" gives type 3.
            if (this.Tag.ToString() == "VENTA")
            {
                ticket.AlbaranClienteTipo = 1;
            }
            else
            {
                ticket.AlbaranClienteTipo = 3;
            }
            ticket.AlbaranClienteUserAlta = EmpresaData.Usuario;
            ticket.AlbaranClienteUserMod = EmpresaData.Usuario;
            // This call comes after the year and series are set, because both are passed to it.
            ticket.AlbaranClienteNum = TiendaNegocio.TicketCN.ObtenerNumeroVirtualTicket(
                   ticket.AlbaranClienteEjercicio
                   , ticket.AlbaranClienteSerie
                   , EmpresaData.Empresa);
            Serie_Actual = _sCodSerieTicket;
            // Passing false refreshes the bound controls with the new values without reloading the
            // data schema.
            this.eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);            
        }// Fin Nuevo Ticket
        /// <summary>
        /// Same defaults as a sale ticket, but the caller supplies the customer and the note, and
        /// the series is the corrective one. The amount is not set, and the series and bindings are
        /// not refreshed.
        /// </summary>
        private void Datos_Nuevo_Ticket_devolucion(ErpAlbaranCliente ticket,string cod_cliente,string concepto)
        {
            ticket.AlbaranClienteActivo = true;
           
            ticket.AlbaranClienteCajeroAlta = sCodCajero;
            ticket.AlbaranClienteCodCliente = cod_cliente;
            ticket.AlbaranClienteEjercicio = System.DateTime.Now.Year.ToString();
            ticket.AlbaranClienteFalta = System.DateTime.Now;
            ticket.AlbaranClienteFecha = System.DateTime.Now;
            ticket.AlbaranClienteFmodifica = System.DateTime.Now;
            ticket.AlbaranClienteNotaInterna = "";
            ticket.AlbaranClienteObservacion = concepto;
            ticket.AlbaranClientePeriodo = System.DateTime.Now.Month.ToString();
            ticket.AlbaranClienteSerie = _scodserierectificada;
            ticket.AlbaranClienteStatusFacturado = 0;
            if (this.Tag.ToString() == "VENTA")
            {
                ticket.AlbaranClienteTipo = 1;
            }
            else
            {
                ticket.AlbaranClienteTipo = 3;
            }
            ticket.AlbaranClienteUserAlta = EmpresaData.Usuario;
            ticket.AlbaranClienteUserMod = EmpresaData.Usuario;
            ticket.AlbaranClienteNum = TiendaNegocio.TicketCN.ObtenerNumeroVirtualTicket(
                   ticket.AlbaranClienteEjercicio
                   , ticket.AlbaranClienteSerie
                   , EmpresaData.Empresa);
           
        }// Fin Nuevo Ticket

        private void eRP_ALBARAN_CLIENTEBindingSource_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {

        }

        private void eRP_ALBARAN_CLIENTEBindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Does nothing when no row is current.
            if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
            {
                
            } 
        }

    }
}
