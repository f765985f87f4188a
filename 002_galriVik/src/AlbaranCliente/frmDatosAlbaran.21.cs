/*
 * Handles changes to a customer delivery note's price tariff and general discount, and
 * recalculates and saves the note when either changes. reinicia_tarifas fills the tariff code, its
 * label and the tariff-type combo from the customer record, falling back to the series. It sets
 * iniciaTarifa while it runs so that the combo's change handler stays idle. When the user changes
 * the combo, the code or the discount, the note is reloaded from the database and checked for
 * invoicing and for payments the form does not know about. Only then does RecalculaCambioTarifas
 * or RecalculaCambioDescuento run. Each of them recalculates the lines in memory, writes the
 * dataset, runs the database-side steps by note id, reloads the note and recomputes chapters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TiendaNegocio;
using BusinessObjects;
using TiendaDatos;
using TiendaComun;
using galriVik.Genericas;
using EntitySpaces.Core;
using DevExpress.XtraEditors.Controls;
using TiendaNegocio.Properties;
using ControlFormulario;
using DevExpress.LookAndFeel;
using TiendaNegocioAlmacen;
using Image = System.Drawing.Image;
using ImageConverter = System.Drawing.ImageConverter;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : FormBase
    {
        // Lo que se hace aquí es simplemente recalcular el precio de venta solo de los articulos que no
        // este manualmente establecido y la cabecera del albaran si calcula el cambio de descuento.

        public void RecalculaCambioDescuento()
        {
            // A progress window is started through HiloNuevoCN while prices are recalculated. It
            // is closed with FinalizarHilo on both the success and the error path, so it never
            // stays open after a failure.
            HiloNuevoCN h = new HiloNuevoCN();
            h.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Recalculando Precios, Espere."));
            try
            {
                foreach ( var f in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS )
                {
                    // Chapter lines are skipped. A line whose Caracteristica2 is null or 1 is
                    // recalculated; any other value, for example 0, leaves its price as it is.
                    if ( f.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO &&
                        ( f.IsAlbCliLinea_Caracteristica2Null( ) || f.AlbCliLinea_Caracteristica2 == 1 ) )
                        RecalculaLineaDescuento( f );
                }

                // The order matters. The lines are changed in memory first, then the header row
                // goes to EstablecePrecios, and then ActualizarDatos writes the dataset. The next
                // two calls receive only the note id, so they work from what has just been stored.
                EstablecePrecios( albaranClienteDS.ERP_ALBARAN_CLIENTE[ 0 ] );
                AlbaranClienteCN.ActualizarDatos( albaranClienteDS, mainSGI.DependActual );
                AlbaranClienteCN.Rellena_Nuevos_Datos_Desde_Tarifas( albaranClienteDS.ERP_ALBARAN_CLIENTE[ 0 ].albaranCliente_Id );
                Guarda_Bussines( albaranClienteDS.ERP_ALBARAN_CLIENTE[ 0 ].albaranCliente_Id );
                // The note is reloaded after saving so the form shows the stored values.
                // RecalculaCapitulos then runs on the reloaded lines.
                recargar_albaran( albaranClienteDS.ERP_ALBARAN_CLIENTE[ 0 ].albaranCliente_Id );
                RecalculaCapitulos( -1, false );
                h.FinalizarHilo( 5000 );
            }
            catch ( Exception ex )
            {
                // The progress window is closed with the same 5000 timeout before the message is
                // shown. Steps that finished before the exception are not undone here.
                h.FinalizarHilo( 5000 );
                MessageBox.Show( "Error inexperado: " + ex.Message );
            }
        }

        /// <summary>
        /// Sets iniciaTarifa to true because the SelectedIndex assignments below would otherwise
        /// fire comboBoxTarifa_SelectedIndexChanged and start a recalculation. That handler checks
        /// !iniciaTarifa. The flag is cleared at the end.
        /// </summary>
        private void reinicia_tarifas( )
        {
            iniciaTarifa = true;
            ErpCliente recCliente = new ErpCliente( );
            recCliente.Query.Where( recCliente.Query.ClienteCodigo.Equal( albaranCliente_CodClienteTextBox.Text ) );
            if ( recCliente.Query.Load( ) )
            {
                // Starts from index 2 with an empty code, so a customer with no tariff field set
                // ends up showing "Sin Tarifa".
                comboBoxTarifa.SelectedIndex = 2;
                tCodTarifa.Text = "";
                lblDescTarifa.Text = "Sin Tarifa";

                // Priority is the customer's own tariff (index 2), then the tariff group (index
                // 1), then the zone (index 0). The first non-empty field wins.
                if ( recCliente.ClienteTarifaFk != null && recCliente.ClienteTarifaFk != "" )
                {
                    tCodTarifa.Text = recCliente.ClienteTarifaFk;
                    string Desc = "";
                    // ExisteTarifa returns the description through its out parameter. An empty
                    // description shows "Sin Tarifa", but the code stays in the box anyway. Group
                    // and zone codes are looked up here with TarifaPreciosCN as well, not with the
                    // zone- or group-specific checks that tCodTarifa_Validating uses.
                    TiendaNegocio.TarifaPreciosCN.ExisteTarifa( tCodTarifa.Text, out Desc );
                    if ( Desc != "" )
                        lblDescTarifa.Text = Desc;
                    else
                        lblDescTarifa.Text = "Sin Tarifa";
                    comboBoxTarifa.SelectedIndex = 2;
                }
                else
                if ( recCliente.ClienteGrupoTarifaFk != null && recCliente.ClienteGrupoTarifaFk != "" )
                {
                    tCodTarifa.Text = recCliente.ClienteGrupoTarifaFk;
                    string Desc = "";
                    TiendaNegocio.TarifaPreciosCN.ExisteTarifa( tCodTarifa.Text, out Desc );
                    if ( Desc != "" )
                        lblDescTarifa.Text = Desc;
                    else
                        lblDescTarifa.Text = "Sin Tarifa";
                    comboBoxTarifa.SelectedIndex = 1;
                }
                else
                if ( recCliente.ClienteZonaFk.HasValue )
                {
                    // The zone is a nullable number, so it is shown as text in the code box.
                    tCodTarifa.Text = recCliente.ClienteZonaFk.Value.ToString( );
                    string Desc = "";
                    TiendaNegocio.TarifaPreciosCN.ExisteTarifa( tCodTarifa.Text, out Desc );
                    if ( Desc != "" )
                        lblDescTarifa.Text = Desc;
                    else
                        lblDescTarifa.Text = "Sin Tarifa";
                    comboBoxTarifa.SelectedIndex = 0;
                }
                else
                {
                    tCodTarifa.Text = "";
                    lblDescTarifa.Text = "Sin Tarifa";
                    comboBoxTarifa.SelectedIndex = 2;
                }
            }
            // si no existe el cliente en la bd cogeremos la tarifa de su serie.
            if ( tCodTarifa.Text == "" )
            {
                if ( albaranCliente_SerieTextBox.Text.Trim( ) != "" )
                {
                    ErpSeries recSerie = new ErpSeries( );
                    recSerie.Query.Where( recSerie.Query.SerieCodigo.Equal( albaranCliente_SerieTextBox.Text.Trim( ) ) );
                    if ( recSerie.Query.Load( ) )
                    {
                        if ( recSerie.SerieCodTarifa != null && recSerie.SerieCodTarifa.Trim( ) != "" )
                        {
                            tCodTarifa.Text = recSerie.SerieCodTarifa;
                            string Desc = "";
                            TiendaNegocio.TarifaPreciosCN.ExisteTarifa( tCodTarifa.Text, out Desc );
                            if ( Desc != "" )
                                lblDescTarifa.Text = Desc;
                            else
                                lblDescTarifa.Text = "Sin Tarifa";
                            comboBoxTarifa.SelectedIndex = 2;
                        }
                    }
                }
            }
            iniciaTarifa = false;
        }

        private void albaranCliente_CodClienteTextBox_Enter( object sender, EventArgs e )
        {
            // Remembers the customer code as it was when the box received focus.
            cliente_ant = albaranCliente_CodClienteTextBox.Text;
        }

        public void RecalculaCambioTarifas()
        {
            // On Yes, line prices are recalculated. On No, the header is still written, saved and
            // reloaded, but line prices are not touched.
            if ( mbox.msgbox( "La tarifa de precios ha cambiado. ¿Desea aplicar la tarifa de precios seleccionada, a las lineas del Albarán?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false ) == DialogResult.Yes )
            {
                HiloNuevoCN h = new HiloNuevoCN();
                h.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Recalculando Precios, Espere."));
                try
                {
                    foreach ( var f in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS )
                    {
                        // Ordinary lines with Caracteristica2 null or 1 get both tariff and
                        // discount recalculated. CODIGOVARIOS lines that qualify only get the
                        // discount recalculated. Chapter lines and lines with any other
                        // Caracteristica2 are left alone.
                        if ( f.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && f.AlbCliLinea_CodArticulo != EmpresaData.CODIGOVARIOS &&
                            ( f.IsAlbCliLinea_Caracteristica2Null( ) || f.AlbCliLinea_Caracteristica2 == 1 ) )
                        {
                            RecalculaLineaTarifaDescuento( f );
                        }
                        else
                        {
                            if ( f.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO &&
                                    ( f.IsAlbCliLinea_Caracteristica2Null( ) || f.AlbCliLinea_Caracteristica2 == 1 ) )
                                RecalculaLineaDescuento( f );
                        }
                    }

                    EstablecePrecios( albaranClienteDS.ERP_ALBARAN_CLIENTE[ 0 ] );
                    AlbaranClienteCN.ActualizarDatos( albaranClienteDS, mainSGI.DependActual );
                    AlbaranClienteCN.Rellena_Nuevos_Datos_Desde_Tarifas( albaranClienteDS.ERP_ALBARAN_CLIENTE[ 0 ].albaranCliente_Id );
                    Guarda_Bussines( albaranClienteDS.ERP_ALBARAN_CLIENTE[ 0 ].albaranCliente_Id );
                    // Unlike the discount path, this path also calls EstableceBeneficioMedio,
                    // after saving and before the reload.
                    EstableceBeneficioMedio( albaranClienteDS.ERP_ALBARAN_CLIENTE[ 0 ].albaranCliente_Id );
                    recargar_albaran( albaranClienteDS.ERP_ALBARAN_CLIENTE[ 0 ].albaranCliente_Id );
                    RecalculaCapitulos( -1, false );
                    h.FinalizarHilo( 5000 );
                }
                catch ( Exception ex )
                {
                    h.FinalizarHilo( 5000 );
                    MessageBox.Show( "Error inexperado: " + ex.Message );
                }
            }
            else
            {
                AlbaranClienteCN.ActualizarDatos( albaranClienteDS, mainSGI.DependActual );
                Guarda_Bussines( albaranClienteDS.ERP_ALBARAN_CLIENTE[ 0 ].albaranCliente_Id );
                recargar_albaran( albaranClienteDS.ERP_ALBARAN_CLIENTE[ 0 ].albaranCliente_Id );
                // ResetBindings(false) refreshes the header controls' values without rereading the
                // binding schema.
                eRP_ALBARAN_CLIENTEBindingSource.ResetBindings( false );
            }
        }

        private void comboBoxTarifa_SelectedIndexChanged( object sender, EventArgs e )
        {
            // Runs only when a customer code is entered and not while reinicia_tarifas is filling
            // the controls.
            if ( albaranCliente_CodClienteTextBox.Text != "" && !iniciaTarifa )
            {
                // cargaremos los datos del cliente para rellenar los valores de las tarifas.
                ErpCliente recCliente = new ErpCliente( );
                recCliente.Query.Where( recCliente.Query.ClienteCodigo.Equal( albaranCliente_CodClienteTextBox.Text ) );
                // The result of Load is not checked here.
                recCliente.Query.Load( );
                // The previous code is kept so the code below can tell whether anything
                // tariff-related was involved before or after the change.
                string codigoAnterior = tCodTarifa.Text.Trim( );
                tCodTarifa.Text = "";
                lblDescTarifa.Text = "Sin Tarifa";
                // Maps the combo index to the customer field: 0 is zone, 1 is tariff group, 2 is
                // the customer's own tariff. If the chosen field is empty, the code stays blank
                // with "Sin Tarifa".
                switch ( comboBoxTarifa.SelectedIndex )
                {
                    case 0:
                        if ( recCliente.ClienteZonaFk.HasValue )
                        {
                            tCodTarifa.Text = recCliente.ClienteZonaFk.Value.ToString( );
                            string Desc = "";
                            TiendaNegocio.TarifaPreciosCN.ExisteTarifa( tCodTarifa.Text, out Desc );
                            if ( Desc != "" )
                                lblDescTarifa.Text = Desc;
                            else
                                lblDescTarifa.Text = "Sin Tarifa";
                        }
                        break;
                    case 1:
                        if ( recCliente.ClienteGrupoTarifaFk != null && recCliente.ClienteGrupoTarifaFk != "" )
                        {
                            tCodTarifa.Text = recCliente.ClienteGrupoTarifaFk;
                            string Desc = "";
                            TiendaNegocio.TarifaPreciosCN.ExisteTarifa( tCodTarifa.Text, out Desc );
                            if ( Desc != "" )
                                lblDescTarifa.Text = Desc;
                            else
                                lblDescTarifa.Text = "Sin Tarifa";
                        }
                        break;
                    case 2:
                        if ( recCliente.ClienteTarifaFk != null && recCliente.ClienteTarifaFk != "" )
                        {
                            tCodTarifa.Text = recCliente.ClienteTarifaFk;
                            string Desc = "";
                            TiendaNegocio.TarifaPreciosCN.ExisteTarifa( tCodTarifa.Text, out Desc );
                            if ( Desc != "" )
                                lblDescTarifa.Text = Desc;
                            else
                                lblDescTarifa.Text = "Sin Tarifa";
                            comboBoxTarifa.SelectedIndex = 2;
                        }
                        break;
                }

                // Recalculation happens only for a note that already exists, has lines, and had or
                // now has a code. A change from blank to blank, for example, triggers nothing.
                if ( !bNuevo )
                {
                    if ( codigoAnterior != "" || tCodTarifa.Text.Trim( ) != "" )
                    {
                        if ( bindingSourceVistaAlbaranLineas.Count > 0 )
                        {
                            RecalculaCambioTarifas( );
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Checks the typed code against the source chosen in the combo. On failure it cancels,
        /// clears the box and shows an error. Because the box is cleared, the next validation sees
        /// an empty code and accepts it as "Sin Tarifa".
        /// </summary>
        private void tCodTarifa_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            if ( tCodTarifa.Text != "" )
                switch ( comboBoxTarifa.SelectedIndex )
                {
                    case 0:
                        string DescTarifaZona = "";
                        if ( TiendaNegocio.TarifasZonasCN.ExisteZonasTarifasCodigo( tCodTarifa.Text, out DescTarifaZona ) )
                        {
                            lblDescTarifa.Text = DescTarifaZona;
                        }
                        else
                        {
                            e.Cancel = true;
                            tCodTarifa.Text = "";
                            lblDescTarifa.Text = "Sin Tarifa";
                            mbox.msgbox( "Error Tarifa incorrecta", true );
                        }
                        break;
                    case 1:
                        string DescTarifaGrupo = "";
                        int codigoGrupo;
                        // A group code must be an integer. "A1", for example, fails TryParse,
                        // DescTarifaGrupo stays empty and the code is rejected.
                        if ( int.TryParse( tCodTarifa.Text, out codigoGrupo ) )
                            TiendaNegocio.TarifasGruposCN.ExisteGrupoTarifas( codigoGrupo, ref DescTarifaGrupo );
                        if ( DescTarifaGrupo != "" )
                            lblDescTarifa.Text = DescTarifaGrupo;
                        else
                        {
                            e.Cancel = true;
                            tCodTarifa.Text = "";
                            lblDescTarifa.Text = "Sin Tarifa";
                            mbox.msgbox( "Error Tarifa incorrecta", true );
                        }
                        break;
                    case 2:
                        string DescTarifa = "";
                        TiendaNegocio.TarifaPreciosCN.ExisteTarifa( tCodTarifa.Text, out DescTarifa );
                        if ( DescTarifa != "" )
                            lblDescTarifa.Text = DescTarifa;
                        else
                        {
                            e.Cancel = true;
                            tCodTarifa.Text = "";
                            lblDescTarifa.Text = "Sin Tarifa";
                            mbox.msgbox( "Error Tarifa incorrecta", true );
                        }
                        break;
                }
            else
                lblDescTarifa.Text = "Sin Tarifa";
        }

        /// <summary>
        /// Runs only after tCodTarifa_Validating has accepted the value. It reloads the note from
        /// the database to catch changes made elsewhere before prices are recalculated.
        /// </summary>
        private void tCodTarifa_Validated( object sender, System.EventArgs e )
        {
            // comprobaremos si el documento ya ha sido facturado y los cobros pendientes.
            ErpAlbaranCliente r = new ErpAlbaranCliente( );
            // If the note is not found in the database, both checks are skipped and the code
            // continues.
            if ( r.LoadByPrimaryKey( albaranClienteDS.ERP_ALBARAN_CLIENTE[ 0 ].albaranCliente_Id ) )
            {
                // A note whose StatusFacturado is 1 is left untouched. A null status counts as 0.
                if ( r.AlbaranClienteStatusFacturado.GetValueOrDefault( ) == 1 )
                {
                    MessageBox.Show( "El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento" );
                    return;
                }
                // The amount already paid is TotalCobrar rounded to 2 decimals minus Pendiente,
                // with nulls as 0. For example, 100.004 becomes 100.00, and minus 40 gives 60. If
                // cobrado is 50, the amounts differ and the method stops.
                decimal totalPagado = Decimal.Round( r.AlbaranClienteTotalCobrar.GetValueOrDefault( ), 2 ) - r.AlbaranClientePendiente.GetValueOrDefault( );
                if ( cobrado != totalPagado )
                {
                    mbox.msgbox( "Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false );
                    return;
                }
            }

            // With lines, RecalculaCambioTarifas asks the user before touching prices, and this
            // branch does not check bNuevo. Without lines, only an existing note is written, saved
            // and reloaded.
            if ( bindingSourceVistaAlbaranLineas.Count > 0 )
            {
                RecalculaCambioTarifas( );
            }
            else
            {
                if ( !bNuevo )
                {
                    AlbaranClienteCN.ActualizarDatos( albaranClienteDS, mainSGI.DependActual );
                    Guarda_Bussines( albaranClienteDS.ERP_ALBARAN_CLIENTE[ 0 ].albaranCliente_Id );
                    recargar_albaran( albaranClienteDS.ERP_ALBARAN_CLIENTE[ 0 ].albaranCliente_Id );
                }
            }
        }

        private void edtdesc_Validating( object sender, CancelEventArgs e )
        {
            // A blank discount becomes "0" so that later steps always see a number.
            if ( edtdesc.Text.Trim( ) == "" )
                edtdesc.Text = "0";
        }

        private void edtdesc_Validated( object sender, System.EventArgs e )
        {
            // Runs only for an existing note whose discount box is editable. It makes the same
            // invoiced and payment checks as tCodTarifa_Validated.
            if ( !bNuevo )
            {
                if ( !edtdesc.Properties.ReadOnly )
                {
                    // comprobaremos si el documento ya ha sido facturado y los cobros pendientes.
                    ErpAlbaranCliente r = new ErpAlbaranCliente( );
                    if ( r.LoadByPrimaryKey( albaranClienteDS.ERP_ALBARAN_CLIENTE[ 0 ].albaranCliente_Id ) )
                    {
                        if ( r.AlbaranClienteStatusFacturado.GetValueOrDefault( ) == 1 )
                        {
                            MessageBox.Show( "El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento" );
                            return;
                        }
                        decimal totalPagado = Decimal.Round( r.AlbaranClienteTotalCobrar.GetValueOrDefault( ), 2 ) - r.AlbaranClientePendiente.GetValueOrDefault( );
                        if ( cobrado != totalPagado )
                        {
                            mbox.msgbox( "Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false );
                            return;
                        }
                    }
                    // With lines, RecalculaCambioDescuento runs without asking the user, unlike
                    // the tariff path. Without lines, the header is just written, saved and
                    // reloaded.
                    if ( bindingSourceVistaAlbaranLineas.Count > 0 )
                    {
                        RecalculaCambioDescuento( );
                    }
                    else
                    {
                        AlbaranClienteCN.ActualizarDatos( albaranClienteDS, mainSGI.DependActual );
                        Guarda_Bussines( albaranClienteDS.ERP_ALBARAN_CLIENTE[ 0 ].albaranCliente_Id );
                        recargar_albaran( albaranClienteDS.ERP_ALBARAN_CLIENTE[ 0 ].albaranCliente_Id );
                    }
                }
            }
        }

        private void albCliLinea_PorcDtoLabel_Click( object sender, EventArgs e )
        {

        }

        private void edtdesc_EditValueChanged( object sender, EventArgs e )
        {

        }

        private void label19_Click( object sender, EventArgs e )
        {

        }

        private void albaranCliente_BaseImpLabel_Click( object sender, EventArgs e )
        {

        }

        private void albaranCliente_BaseImpTextBox_TextChanged( object sender, EventArgs e )
        {

        }

        private void maximizarVentanaToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Maximizing also records the form name and user id through DBHelperBusiness, storing
            // the window state for that user.
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            DBHelperBusiness.inserta_usuario_en_maximizacion( this.Name, UsuarioData.Id_Usuario );
        }

        private void restauratarVentanaToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Restoring deletes that record for the same form name and user.
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion( this.Name, UsuarioData.Id_Usuario );
        }
    }
}
