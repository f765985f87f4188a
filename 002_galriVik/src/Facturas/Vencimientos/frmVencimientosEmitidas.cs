/*
 * A window that lists the instalment due dates (vencimientos) of issued invoices in a grid. It
 * lets the user create, mark as collected, turn into receipts, edit, delete and print them. The
 * constructor used decides which rows are loaded: a list of invoice ids, a list of PresupFk ids,
 * one invoice given by series, number and year, or every row. The fields it sets are read again by
 * recarga and by the Load handler, so refreshes and the grid layout name follow the same choice.
 * Toolbar handlers work on the selected grid rows through business-layer calls and then reload
 * through recarga.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraBars;
using BusinessObjects;
using galriVik.Informes;
using EntitySpaces.Interfaces;
using TiendaNegocio;
using TiendaDatos;
using TiendaComun;

namespace galriVik.Facturas.Vencimientos
{
	public partial class frmVencimientosEmitidas : DevExpress.XtraEditors.XtraForm
	{

		/// <summary>
		/// Series, number and year of the single invoice this window was opened for. _factura stays
		/// 0 in every other mode, and recarga and the Load handler test it to pick the
		/// single-invoice query.
		/// </summary>
		string _serie = "";
        int _factura = 0;
        string _ejercicio = "";
        bool todos = false;
        /// <summary>
        /// Web payment method copied from the first delivery note of the invoice that has a
        /// non-blank one. While it is empty, the collect handler asks the user for the movement
        /// data; otherwise it uses each row's own FormaPago.
        /// </summary>
        string fpago_web = "";
        /// <summary>
        /// Invoice ids for the multi-invoice mode. A non-empty list takes precedence over every
        /// other filter in recarga and in the Load handler.
        /// </summary>
        List<int> idsfac = new List<int>();
        /// <summary>
        /// Ids matched against PresupFk when the list constructor is called with a non-zero tipo.
        /// They are checked only after idsfac and _factura.
        /// </summary>
        List<int> idspre = new List<int>();
        /// <summary>
        /// NumVto the grid is filtered on when the form is shown; -1 means no filter.
        /// </summary>
        int _filtro_ven = -1;
        /// <summary>
        /// The PresupFk id set when the list constructor receives a single id. The new-vencimiento
        /// handler passes it when no invoice client is found.
        /// </summary>
        int id_pre = -1;
        int modo = 0;

        /// <summary>
        /// Holds the grid layout captured in Load before any saved view is applied, so that
        /// Desactivar Vista can restore it. It is rewound after each use so it can be read again.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();

		/// <summary>
		/// tipo 0 loads the vencimientos of the given invoice ids. Any other value treats the list
		/// as PresupFk ids, hides the three invoice columns and queries by PresupFk. The
		/// new-vencimiento button is hidden for invoice ids and for several PresupFk ids, because
		/// its handler can only use _serie/_factura or the single id_pre.
		/// </summary>
		public frmVencimientosEmitidas(List<int> _idsfac,int tipo=0)
		{
			InitializeComponent();
            if (tipo == 0)
            {
                idsfac = _idsfac;
                barButtonItem7.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                vencimientoEmitidasCollection1.QueryReset();
                vencimientoEmitidasCollection1.CustomCargarVencimientosPorIdsFactura(idsfac);
            }
            else
            {
                idspre = _idsfac;
                if (idspre.Count > 1)
                {
                    barButtonItem7.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else
                    id_pre = idspre[0];
                colFacturaEjercicio.Visible = false;
                colFacturaNum.Visible = false;
                colFacturaSerie.Visible = false;
                vencimientoEmitidasCollection1.QueryReset();
                // In(idspre) builds one query that returns the rows of all the listed ids
                // together.
                vencimientoEmitidasCollection1.Query.Where(vencimientoEmitidasCollection1.Query.PresupFk.In(idspre));
                vencimientoEmitidasCollection1.Query.Load();
            }
		}

        /// <summary>
        /// Reloads the shared collection with the same selection rule the constructors use, checked
        /// in this order: invoice id list, single invoice (_factura non-zero), PresupFk ids,
        /// otherwise every row. Handlers call it after changes so the grid shows what is stored.
        /// </summary>
        public void recarga()
        {
            vencimientoEmitidasCollection1.QueryReset();
            if (idsfac.Count > 0)
            {
                vencimientoEmitidasCollection1.CustomCargarVencimientosPorIdsFactura(idsfac);
            }
            else
            if (_factura!=0)
            {
                vencimientoEmitidasCollection1.QueryReset();
                vencimientoEmitidasCollection1.Query.Where(vencimientoEmitidasCollection1.Query.FacturaSerie.Equal(_serie) &
                                                           vencimientoEmitidasCollection1.Query.FacturaNum.Equal(_factura) &
                                                           vencimientoEmitidasCollection1.Query.FacturaEjercicio.Equal(_ejercicio));
                vencimientoEmitidasCollection1.Query.Load();
            }
            else
            {
                if (idspre.Count > 0)
                {
                    vencimientoEmitidasCollection1.Query.Where(vencimientoEmitidasCollection1.Query.PresupFk.In(idspre));
                    vencimientoEmitidasCollection1.Query.Load();
                }
                else
                    vencimientoEmitidasCollection1.LoadAll();
            }
            // Makes the grid re-read the collection that was just reloaded.
            gridControl1.RefreshDataSource();
        }

        /// <summary>
        /// Opens the window for one invoice. With solover true it only loads that invoice's
        /// existing vencimientos. With solover false it computes the amount still pending and
        /// splits it into instalments from the invoice's payment condition. It then saves them,
        /// creates receipts where the condition needs a bank, and may shift due dates to the
        /// client's payment day.
        /// </summary>
        public frmVencimientosEmitidas(int nFactura, string serieFactura,string ejercicioFactura, bool solover,int filtro_ven = -1)
		{
            _serie = "";
            _factura = 0;
            _ejercicio = "";
            todos = false;
            fpago_web = "";
            idsfac = new List<int>();
            idspre = new List<int>();
            _filtro_ven = -1;
            id_pre = -1;
            modo = 0;
		    str = new System.IO.MemoryStream();

			InitializeComponent();
            _serie = serieFactura;
            _factura = nFactura;
            _ejercicio = ejercicioFactura;
            _filtro_ven = filtro_ven;
            Dictionary<int, DateTime> keyValuePairsplazo = new Dictionary<int, DateTime>();
            ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
            // EjercicioFactura is compared as a number here, so ejercicioFactura must parse as an
            // int. The delivery-note and vencimiento queries below compare it as text.
            fac.Query.Where(fac.Query.SerieFactura.Equal(serieFactura) & fac.Query.NumeroFactura.Equal(nFactura) & fac.Query.EjercicioFactura.Equal(int.Parse(ejercicioFactura)));
            decimal importe = 0, total_pendiente = 0;
            string codCliente="",razonsocial="";
            int codForPago = 0;
            DateTime fechalibramiento = DateTime.Now;

            // Load returns false when no invoice matches. The else branch then shows a message and
            // leaves the collection empty.
            if (fac.Query.Load())//cargado
            {
            
                    // The amount to collect is TotalCobrar when it is set and non-zero, otherwise
                    // Total. The pending amount is that minus Cobrado. Example: Total 1210,
                    // TotalCobrar 1150 and Cobrado 150 give total_pendiente 1000.
                    importe = fac.Total.Value;
                    if (fac.TotalCobrar.HasValue )
                    {
                        if(fac.TotalCobrar.Value!=0)
                            importe = fac.TotalCobrar.Value;
                    }
                    total_pendiente = importe - fac.Cobrado.Value;

                    // dif_total_neto is TotalCobrar minus TotalLiquido, with nulls taken as 0. If
                    // it equals the pending amount, creation stops. If it is smaller in absolute
                    // value, it is taken off the pending amount. Example: pending 1000,
                    // TotalCobrar 1150 and TotalLiquido 1100 give 50, so 950 is split. With
                    // TotalLiquido 150 the difference is 1000, so the constructor returns.
                    decimal dif_total_neto = fac.TotalCobrar.GetValueOrDefault() - fac.TotalLiquido.GetValueOrDefault();
                    if (dif_total_neto != 0)
                    {
                        if (dif_total_neto == total_pendiente)
                        {
                            // Returning here ends the constructor with nothing loaded or saved;
                            // only the view-only path carries on.
                            if (!solover)
                                return;
                        }
                        else
                        {
                            if (Math.Abs(dif_total_neto) < Math.Abs(total_pendiente))
                            {
                                total_pendiente -= dif_total_neto;
                            }
                        }
                    }

                    // Nothing is left to collect, so the same early exit applies unless the window
                    // is only viewing.
                    if (total_pendiente == 0)
                    {
                        if (!solover)
                            return;
                    }

                    codCliente = fac.CodCliente.ToString();
                    razonsocial = fac.CliRazonSocial;
                    // FormaPagoFk must hold integer text. It is the id used below to load the
                    // payment condition.
                    codForPago = int.Parse(fac.FormaPagoFk);
                    fechalibramiento = fac.FechaFactura.Value;
                    ErpAlbaranClienteCollection col_alb = new ErpAlbaranClienteCollection();
                    // Searches the delivery notes of this invoice for the first non-blank web
                    // payment method and keeps it in fpago_web.
                    col_alb.Query.Where(col_alb.Query.AlbaranClienteNumeroFactura.Equal(nFactura) & col_alb.Query.AlbaranClienteSerieFactura.Equal(serieFactura) & col_alb.Query.AlbaranClienteFacturaEjercicio.Equal(ejercicioFactura));
                    if (col_alb.Query.Load())
                    {
                        foreach (ErpAlbaranCliente al in col_alb)
                        {
                            if (al.AlbaranclienteFormaPagoWeb != null)
                            {
                                if (al.AlbaranclienteFormaPagoWeb.Trim() != "")
                                {
                                    fpago_web = al.AlbaranclienteFormaPagoWeb;
                                    break;
                                }
                            }
                        }
                    }
                    col_alb = null;
            }
            else
            {
                MessageBox.Show("No se ha encontrado la factura, operación cancelada");
                return;
            }

            // Set when the condition needs a bank and KeyData.Soy_Syvavo is true. The receipts are
            // then emitted after the save through ReciboCN instead of through creaRecibo.
            bool salir_sin_registrar_nada = false;
            if (!solover)
            {
                CondPagoDS dspag = new CondPagoDS();
                // Only row 0 of ERP_CONDICION_PLAZO is used. It must exist, and
                // condicion_numeroplazos must be non-zero, or the division below throws.
                CondPagoCN.CargarCondicionPago(dspag, codForPago);

                // Each instalment is the pending amount rounded to cents, divided by the number of
                // instalments, then rounded away from zero to cents. Example: 100.00 over 3 gives
                // 33.33.
                decimal importe_redondeado = Math.Round( Math.Round(total_pendiente, 2) / dspag.ERP_CONDICION_PLAZO[0].condicion_numeroplazos,2,MidpointRounding.AwayFromZero);
        
                // The first row is added before the loop. Each pass fills the current row and adds
                // the next only while instalments remain, so exactly numeroplazos rows are
                // created.
                VencimientoEmitidas vtocol = vencimientoEmitidasCollection1.AddNew();               

                decimal yareg = 0;

                    string des = dspag.ERP_CONDICION_PLAZO[0].condicion_nombre;
                    for (int ph = 1; ph <= dspag.ERP_CONDICION_PLAZO[0].condicion_numeroplazos; ph++)
                    {
                        // yareg accumulates the rounded instalments, the current one included, so
                        // on the last pass it equals importe_redondeado times numeroplazos.
                        yareg += importe_redondeado;

                        vtocol.Cliente = codCliente;
                        vtocol.Cobrado = false;
                        vtocol.Contabilizado = false;
                        vtocol.Efecto = "";
                        vtocol.Emitido = false;
                        vtocol.FacturaEjercicio = ejercicioFactura;
                        vtocol.FacturaNum = nFactura;
                        vtocol.FacturaSerie = serieFactura;
                        vtocol.FechaLibramiento = fechalibramiento;
                        vtocol.FormaPago = codForPago;
                        vtocol.FormaPagoDesc = des;
                        // The last instalment takes the rounding remainder. For 100.00 over 3,
                        // yareg ends at 99.99 and the last row gets 33.33 + 0.01 = 33.34, so the
                        // rows add up to the rounded pending amount.
                        if (ph == dspag.ERP_CONDICION_PLAZO[0].condicion_numeroplazos)
                            vtocol.Importe = importe_redondeado + (Math.Round(total_pendiente,2) - yareg);
                        else
                        {
                            vtocol.Importe = importe_redondeado;
                        }
                        vtocol.RazonSocial = razonsocial;
                        // Recibo reads as instalment over total with two-digit padding, for
                        // example 02/03.
                        vtocol.Recibo = ph.ToString().PadLeft(2, '0') + "/" + dspag.ERP_CONDICION_PLAZO[0].condicion_numeroplazos.ToString().PadLeft(2, '0');
                        // The due date is the issue date plus diasPrimerPlazo, plus diasEntrePlazo
                        // for each earlier instalment. Example: 30 and 30 give days 30, 60 and 90
                        // for three instalments.
                        vtocol.Fecha = vtocol.FechaLibramiento.Value.AddDays(dspag.ERP_CONDICION_PLAZO[0].condicion_diasPrimerPlazo + dspag.ERP_CONDICION_PLAZO[0].condicion_diasEntrePlazo * (ph - 1));

                        // When the condition needs a bank, a receipt is created for this row at
                        // once unless KeyData.Soy_Syvavo is set. A result above -1 marks the row
                        // as emitted.
                        if (dspag.ERP_CONDICION_PLAZO[0].condicion_necesitabanco)
                        {
                            if (!KeyData.Soy_Syvavo)
                            {
                                // creaRecibo copies its data from the row just filled in. The row
                                // itself is saved only after the loop.
                                vtocol.NumRecibo = creaRecibo(vtocol);
                                if (vtocol.NumRecibo > -1)
                                {
                                    vtocol.Emitido = true;
                                }
                            }
                            else
                                salir_sin_registrar_nada = true;
                        }
                        if (ph < dspag.ERP_CONDICION_PLAZO[0].condicion_numeroplazos)
                            vtocol = vencimientoEmitidasCollection1.AddNew();                       
                    }
                    // One Save writes all new rows. It comes before the Soy_Syvavo pass, which
                    // hands each row's NumVto to ReciboCN.
                    vencimientoEmitidasCollection1.Save();

                    ErpCliente cli = new ErpCliente();
                    cli.Query.Where(cli.Query.ClienteCodigo.Equal(codCliente));
                    cli.Query.Load();
                    // A client payment day from 1 to 31 makes VencimientosCN move the due dates in
                    // the collection, with diasEntrePlazo passed along.
                    if (cli.ClienteDiapago > 0 && cli.ClienteDiapago <= 31)
                    {
                        TiendaNegocio.VencimientosCN.Restablecer_Fecha_Dia_Fijo(vencimientoEmitidasCollection1, (int)cli.ClienteDiapago, dspag.ERP_CONDICION_PLAZO[0].condicion_diasEntrePlazo);
                    }

                    // In Soy_Syvavo mode, each row not yet emitted gets a receipt from ReciboCN
                    // with the RIESGO bank choice. A result of -1 leaves the row unchanged. The
                    // collection is then saved a second time.
                    if (salir_sin_registrar_nada)
                    {
                        foreach (VencimientoEmitidas vto_recorrido in vencimientoEmitidasCollection1)
                        {
                            if (vto_recorrido.Emitido == false)
                            {
                                int numvto = (int)vto_recorrido.NumVto;
                                int numrecibo = ReciboCN.Emite_Recibo_desde_Vencimiento(numvto, BancoCN.SeleccionBanco.RIESGO);
                                if (numrecibo != -1)
                                {
                                    vto_recorrido.Emitido = true;
                                    vto_recorrido.NumRecibo = numrecibo;
                                }
                            }
                        }
                        vencimientoEmitidasCollection1.Save();
                    }
            }
            else
            {
                // View-only path: loads the invoice's existing vencimientos, comparing the year as
                // text.
                vencimientoEmitidasCollection1.QueryReset();
                vencimientoEmitidasCollection1.Query.Where(vencimientoEmitidasCollection1.Query.FacturaSerie.Equal(serieFactura) & vencimientoEmitidasCollection1.Query.FacturaNum.Equal(nFactura) & vencimientoEmitidasCollection1.Query.FacturaEjercicio.Equal(ejercicioFactura));
                vencimientoEmitidasCollection1.Query.Load();
            }
        }

        /// <summary>
        /// Shows every vencimiento with no filter. In this mode the Load handler gives the grid
        /// view the TodasFacturas suffix.
        /// </summary>
        public frmVencimientosEmitidas() {

            InitializeComponent();
            vencimientoEmitidasCollection1.LoadAll();
            todos = true;
            gridControl1.RefreshDataSource();
        }

        /// <summary>
        /// Creates a VencimientoRecibo from a vencimiento that is not yet emitted, using the
        /// client's bank record, and returns its NumRec. If the client has no bank record, or the
        /// row is already emitted, it shows a message and returns -1.
        /// </summary>
        private int creaRecibo(VencimientoEmitidas vto) {

            if (!vto.Emitido.Value)
            {
                ErpClienteBanco ban = new ErpClienteBanco();
                // ErpClienteBanco is queried by client id, so the client code on the row is
                // converted first.
                int idcliente = ErpClienteCollection.dameIDCliente(vto.Cliente);
                ban.Query.Where(ban.Query.BancoClienteClienteFk.Equal(idcliente));
                if(ban.Query.Load()){
                
                    VencimientoRecibo recibo = new VencimientoRecibo();
                    recibo.Cliente = vto.Cliente;
                    recibo.Cobrado = false;
                    // The concept is built from effect, invoice number, series, year and business
                    // name, then cut to 50 characters, so a long name loses its end.
                    recibo.Concepto = "Vto. " + vto.Efecto +" Fra: " + vto.FacturaNum.ToString() + "/" + vto.FacturaSerie + "/" + vto.FacturaEjercicio + " " + vto.RazonSocial;
                    if (recibo.Concepto.Length > 50) recibo.Concepto = recibo.Concepto.Substring(0, 50);
                    recibo.Contabilizado = false;
                    recibo.Efecto = "";
                    recibo.FacturaEjercicio = vto.FacturaEjercicio;
                    recibo.FacturaNum = vto.FacturaNum;
                    recibo.FacturaSerie = vto.FacturaSerie;
                    recibo.Fecha = vto.Fecha;
                    recibo.FechaEnvio = vto.FechaLibramiento;
                    recibo.Importe = vto.Importe;
                    // The account text is the four trimmed bank fields joined in this order, then
                    // cut to 20 characters.
                    recibo.Ncc = ban.BancoclienteCodigo.Trim() + ban.BancoClienteOficina.Trim() + ban.BancoClienteDC.Trim() + ban.BancoClienteCuenta.Trim();
                    if (recibo.Ncc.Length > 20) recibo.Ncc = recibo.Ncc.Substring(0, 20);
                    recibo.Remesa = -1;
                    recibo.Save();
                    // Gives 0 when the save leaves NumRec empty. The constructor still counts 0 as
                    // emitted, because it is above -1.
                    return recibo.NumRec.GetValueOrDefault();

                }else{
                   MessageBox.Show("El cliente no tiene un número de cuenta bancaria en su ficha de cliente, imposible generar recibo domiciliado");
                   return -1;
                }
            
            }
            else
            {
                MessageBox.Show("Ya generó un recibo para el vencimiento número " + vto.NumVto.Value.ToString() + " operación cancelada");
                return -1;
            }        
        }
        /// <summary>
        /// Toggles the collected state of every selected vencimiento and records each change
        /// through ReciboCN. It first settles the payment method, asking the user unless fpago_web
        /// is set. It then checks every row before changing any: no emitted row, no amount above
        /// what the invoice still owes, and for cash a single row within the company cash limit.
        /// Any failed check ends the handler with nothing changed.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

            int metodo = 0;
            // Default movement data, passed on as it is when the method dialog is skipped because
            // fpago_web is set.
            Dictionary<string, string> datos_mov_cuenta = new Dictionary<string, string>();
            datos_mov_cuenta.Add("metodo", "0");
            datos_mov_cuenta.Add("clave", "");
            datos_mov_cuenta.Add("fecha", DateTime.Now.ToShortDateString());
            datos_mov_cuenta.Add("detalle", "-1");
            datos_mov_cuenta.Add("cajero", "");
            datos_mov_cuenta.Add("caja", "-1");
            int metodo_cobro = -1;
            if (fpago_web == "")
            {
                VencimientoEmitidas vto_p;
                int mov = -1;
                // The suggested movement type comes from the first selected row's payment
                // condition, so at least one row must be selected.
                vto_p = (VencimientoEmitidas)this.gridView1.GetRow(this.gridView1.GetSelectedRows()[0]);
                if (vto_p.FormaPago != null)
                {
                    // The lookup result is cast to int inside try/catch, so a null or non-int
                    // value leaves mov at -1.
                    object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "codicion_tipo_mov_fk", "condicion_id=" + vto_p.FormaPago.Value);
                    try
                    {
                        int movi = (int)obj;
                        mov = movi;
                    }
                    catch
                    {
                    }
                }
                Genericas.FrmSeleccionaMetodoPago frm = new Genericas.FrmSeleccionaMetodoPago(2, mov);
                frm.ShowDialog();
                frm.Dispose();
                // A metodo of -1 means no method was chosen, so nothing is changed.
                if (frm.metodo == -1)
                {
                    MessageBox.Show("Datos del movimiento no seleccionado");
                    return;
                }
                else
                {
                    metodo = frm.metodo;
                    datos_mov_cuenta = frm.DatosMovimiento;

                    metodo_cobro = metodo;
                }
            }
            int forma_pago_efectivo = FormasPagoCN.FormaPagoEfectivo();
            int numregsel = gridView1.SelectedRowsCount;
            // First pass over the selection: checks only, no row is modified.
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                VencimientoEmitidas vto = (VencimientoEmitidas)this.gridView1.GetRow(this.gridView1.GetSelectedRows()[i]);
                if (vto.Emitido == true)
                {
                    MessageBox.Show("Entre los vencimientos seleccionados hay alguno emitido como recibo, solo se pueden cambiar el estado de cobro a los vencimientos no emitidos como recibos ya que deben ser gestionados desde la opción de recibos");
                    return;
                }
                // With no chosen method (fpago_web set), the first row's FormaPago becomes the
                // method that is compared with the cash method below.
                if (metodo_cobro == -1)
                    metodo_cobro = vto.FormaPago.GetValueOrDefault();
                //Comprueba situación vencimiento/factura caso 88780

                if ((vto.FacturaNum != null && vto.FacturaNum != 0) && !vto.Cobrado.GetValueOrDefault())
                {
                    ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
                    fac.Query.Where(fac.Query.NumeroFactura.Equal(vto.FacturaNum.Value) & fac.Query.EjercicioFactura.Equal(vto.FacturaEjercicio) & fac.Query.SerieFactura.Equal(vto.FacturaSerie));
                    if (fac.Query.Load())
                    {
                        if (Math.Abs(fac.Total.Value - fac.Cobrado.Value) < Math.Abs(vto.Importe.Value))
                        {
                            MessageBox.Show("Imposible realizar la operación el importe del cobro supera el importe pendiente de la factura " + fac.SerieFactura + "-" + fac.NumeroFactura + "/" + fac.EjercicioFactura + ". Importe Pendiente: " + (fac.Total.Value - fac.Cobrado.Value).ToString("n2"));
                            return;
                        }
                    }
                }
                //Comprueba Precio Efectivo
                if (metodo_cobro == forma_pago_efectivo)
                {
                    if (numregsel > 1)
                    {
                        mbox.msgbox("Esta opción solo se puede ejercutar de uno en uno. Seleccione solo un Vencimiento", false);
                        return;
                    }
                    if ((vto.FacturaNum != null && vto.FacturaNum != 0))
                    {
                        ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
                        fac.Query.Where(fac.Query.NumeroFactura.Equal(vto.FacturaNum.Value) & fac.Query.EjercicioFactura.Equal(vto.FacturaEjercicio) & fac.Query.SerieFactura.Equal(vto.FacturaSerie));
                        if (fac.Query.Load())
                        {
                            decimal LimiteEfectivo = 0;
                            object ObjLimEfec = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_efectivo", "empresa_id=" + EmpresaData.Empresa);
                            try
                            {
                                if (ObjLimEfec is decimal)
                                    LimiteEfectivo = (decimal)ObjLimEfec;
                            }
                            catch { }
                            // A row that is already collected counts negatively, because the
                            // action would reverse it. Example: limit 1000, earlier cash 900 and
                            // row 200 give 1100, which is 100 over, so the action is refused.
                            decimal Imptotal = (vto.Cobrado == true ? vto.Importe.GetValueOrDefault() * -1 : vto.Importe.GetValueOrDefault());
                            decimal ImpAcumuladoCobroEfectivo = Imptotal + FacturasCN.cobros_factura_efectivo(fac.SerieFactura, fac.NumeroFactura.GetValueOrDefault(), fac.EjercicioFactura.ToString().Trim());
                            if (Math.Abs(ImpAcumuladoCobroEfectivo) > Math.Abs(LimiteEfectivo))
                            {
                                decimal sobra = Math.Abs(ImpAcumuladoCobroEfectivo) - Math.Abs(LimiteEfectivo);
                                mbox.msgbox("El Importe Total Cobrado en Efectivo del Documento: " + fac.SerieFactura + "-" + fac.NumeroFactura + "/" + fac.EjercicioFactura + ". Superará en: " + sobra.ToString("n2") + ", el Importe Máximo en Efectivo. Imposible Realizar la Operación Para Tipo de Movimiento Efectivo.", false);
                                return;
                            }
                        }
                    }
                }
            }


            bool permitido = true;
            // BeginDataUpdate holds grid updates until EndDataUpdate while the rows change.
            gridView1.BeginDataUpdate();
            numregsel = gridView1.SelectedRowsCount;
            // Second pass: every selected row is changed and recorded, since all of them passed
            // the checks above.
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                VencimientoEmitidas vto = (VencimientoEmitidas)this.gridView1.GetRow(this.gridView1.GetSelectedRows()[i]);

                // Cobrado is flipped first. Invoice rows therefore pass the negated new value (the
                // previous state) to ReciboCN, and rows without an invoice use the new value to
                // choose paid or returned.
                vto.Cobrado = !vto.Cobrado;

                string desc;
                // The movement text is the row's Observaciones when present. Otherwise it is built
                // from Recibo and the due date, plus the web method when fpago_web is set. With
                // fpago_web set, the metodo entry is replaced by the row's FormaPago.
                if (vto.Observaciones == null || vto.Observaciones == "")
                {
                    if (fpago_web == "")
                        desc = "COBRO VCTO (" + vto.Recibo + ") con vencimiento a " + vto.Fecha.Value.ToShortDateString();
                    else
                    {
                        datos_mov_cuenta["metodo"] = vto.FormaPago.Value.ToString();
                        desc = "COBRO VCTO (" + vto.Recibo + ") con vencimiento a " + vto.Fecha.Value.ToShortDateString() + " ,  F. Pago (" + fpago_web + ")";
                    }
                }
                else
                {
                    if (fpago_web != "")
                    {
                        datos_mov_cuenta["metodo"] = vto.FormaPago.Value.ToString();
                    }
                    desc = vto.Observaciones;
                }
                if (permitido)
                {
                    if (vto.FacturaNum != null && vto.FacturaNum != 0)
                        ReciboCN.Dar_Vencimiento_Por_Pagado(vto.NumVto.Value, vto.FacturaNum.Value, vto.FacturaSerie, vto.FacturaEjercicio, mainSGI.UsuarioActual, desc, !vto.Cobrado.Value, datos_mov_cuenta);
                    else
                    {
                        if (vto.Cobrado.Value)
                            ReciboCN.Dar_Vencimiento_Por_Pagado_Sin_Doc(vto.NumVto.Value, mainSGI.UsuarioActual, desc, datos_mov_cuenta);
                        else
                            ReciboCN.Dar_Vencimiento_Por_Devuelto_Sin_Doc(vto.NumVto.Value, mainSGI.UsuarioActual, desc, datos_mov_cuenta);
                    }
                }
                

            }

            // Saves the flipped Cobrado values. recarga then reloads so the grid shows the stored
            // state.
            vencimientoEmitidasCollection1.Save();
            gridView1.EndDataUpdate();
            recarga();
        }

        /// <summary>
        /// Check button: pressed makes the grid read-only with no new-item row; released makes it
        /// editable with the new-item row at the top.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (barButtonItem2.Down)
            {
                gridView1.OptionsBehavior.Editable = false;
                gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            }
            else
            {
                gridView1.OptionsBehavior.Editable = true;
                gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            }
        }

		/// <summary>
		/// With KeyData.Soy_Syvavo, shows the receipts of the focused row: the invoice's receipt
		/// list for invoice rows, or the single receipt of an emitted row without an invoice.
		/// Otherwise it opens the general receipt list without waiting for it to close.
		/// </summary>
		private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
		{
            if (gridView1.SelectedRowsCount == 0)
                return;
            if (KeyData.Soy_Syvavo)
            {
                VencimientoEmitidas vto = (VencimientoEmitidas)gridView1.GetFocusedRow();

                if (vto.FacturaNum.GetValueOrDefault() != 0)
                {
                    if (FacturasCN.tiene_recibos_generados(vto.FacturaSerie, vto.FacturaNum.Value, vto.FacturaEjercicio))
                    {

                        FacturaDS ds = new FacturaDS();
                        // The loaded invoice supplies number, series, year and client code to the
                        // receipt list.
                        FacturasCN.CargarFactura(ds, (int)vto.FacturaNum, vto.FacturaSerie, (string)vto.FacturaEjercicio);
                        Clientes.frmListadoRecibos f = new galriVik.Clientes.frmListadoRecibos(ds.ERP_FACTURA_CLIENTE[0].albaranCliente_numeroFactura,ds.ERP_FACTURA_CLIENTE[0].albaranCliente_serieFactura,ds.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaEjercicio,ds.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente, -1);
                        f.ShowDialog();
                        f.Dispose();
                        this.recarga();
                        return;
                    }
                    else
                    {
                        MessageBox.Show("No hay recibos generados");
                        return;
                    }
                }
                else
                {
                    VencimientoEmitidas nr = new VencimientoEmitidas();
                    // Reloads the row by primary key, so Emitido and NumRecibo are read from
                    // storage rather than from the grid copy.
                    if (nr.LoadByPrimaryKey(vto.NumVto.GetValueOrDefault()))
                    {
                        if (nr.Emitido.GetValueOrDefault())
                        {
                            if (nr.NumRecibo.HasValue)
                            {
                                Clientes.Nuevo_Recibo_SinDoc nfs = new galriVik.Clientes.Nuevo_Recibo_SinDoc(nr.NumRecibo.GetValueOrDefault());
                                nfs.ShowDialog();
                                nfs.Dispose();
                            }
                            this.recarga();
                        }
                    }
                }
            }
            else
            {
                galriVik.RecibosEmi.frmListadoRecibosImp frmRecibosEmitidas1 = new galriVik.RecibosEmi.frmListadoRecibosImp();
                frmRecibosEmitidas1.Show();
            }
		}
		

		
		/// <summary>
		/// Emits receipts for the selected vencimientos in two passes. The first warns about
		/// emitted rows, which are skipped, and stops at any collected row. The second calls
		/// ReciboCN for each unemitted row, using the invoice or the no-document variant, and
		/// records the receipt number by NumVto. The rows are then marked as emitted from storage
		/// and the grid is reloaded.
		/// </summary>
		private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
		{
			//Seleccion Efectos, aceptal lo que toque y al final por batch eemite todo

			Dictionary<int, int> recibos = new Dictionary<int, int>();
            int numrecibos;
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                VencimientoEmitidas vto = (VencimientoEmitidas)this.gridView1.GetRow(this.gridView1.GetSelectedRows()[i]);
                if (vto.Emitido.Value)
                {
                    // This warning appears once per emitted row and does not stop the handler.
                    MessageBox.Show("Entre los vencimientos seleccionados hay alguno ya emitido que NO será incluido en esta emisión");
                }
                if (vto.Cobrado.Value)
                {
                    MessageBox.Show("Entre los vencimientos seleccionados hay alguno cobrado, no puede emitirse un recibo");
                    return;
                }
            }
          
            numrecibos = 0;
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                VencimientoEmitidas vto = (VencimientoEmitidas)this.gridView1.GetRow(this.gridView1.GetSelectedRows()[i]);
                if (!vto.Emitido.Value)
                {
                    int nrecibo = -1;
                    if (vto.FacturaNum.GetValueOrDefault() != 0)
                        nrecibo = ReciboCN.Emite_Recibo_desde_Vencimiento((int)vto.NumVto, BancoCN.SeleccionBanco.RIESGO);
                    else
                        nrecibo = ReciboCN.Emite_Recibo_desde_Vencimiento_SinDoc((int)vto.NumVto, BancoCN.SeleccionBanco.RIESGO);
                    // A result of -1 leaves the row unemitted and uncounted.
                    if (nrecibo != -1)
                    {
                        recibos.Add((int)vto.NumVto, nrecibo);
                        numrecibos++;
                    }
                }
            }
            if (numrecibos != 0)
            {

                // Each row is loaded fresh by key before it is marked, so the grid's copies are
                // not the ones saved. recarga then brings the grid up to date.
                foreach (KeyValuePair<int, int> valoresrecibos in recibos)
                {
                    VencimientoEmitidas vtoemitir = new VencimientoEmitidas();
                    vtoemitir.LoadByPrimaryKey(valoresrecibos.Key);
                    vtoemitir.Emitido = true;
                    vtoemitir.NumRecibo = valoresrecibos.Value;
                    vtoemitir.Save();


                }
                recarga();
                MessageBox.Show("Se han generado " + numrecibos.ToString() + " recibo/s");
            }

		}

        /// <summary>
        /// Adds a suffix to the grid view name that matches the constructor mode, using the same
        /// order of checks as recarga, before the saved-view menu is filled for that view. It then
        /// snapshots the layout, applies the default saved view, styles the toolbar, and hides the
        /// receipt buttons when CeplusBasicoLite.cfg exists.
        /// </summary>
        private void frmVencimientosEmitidas_Load(object sender, EventArgs e)
        {
            FuncionesComponentes.pasa_formbase(this);
            if (idsfac.Count > 0)
            {
                gridView1.Name = gridView1.Name + "Factura";

            }
            else
            if (_factura!=0)
            {
                gridView1.Name = gridView1.Name + "Factura";
            }
            else
            {
                if (idspre.Count > 0)
                {
                    gridView1.Name = gridView1.Name + "Presupuesto";
                }
                else
                    gridView1.Name = gridView1.Name + "TodasFacturas";
            }

            // The snapshot is taken before cargarCondefecto applies a saved view. It is rewound so
            // desactivarVista can read it from the start.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");

            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones,new EventHandler(listaConfiguraciones_Click_1));
            
            System.Drawing.Color fondo = System.Drawing.Color.FromArgb(204, 238, 253);

            barManager1.PaintStyleName = "Standard";
            bar1.Appearance.BackColor =fondo;
            bar1.Appearance.Font = ControlFormulario.KeyData.Fuente_Formulario_bold_8;
            if (ControlFormulario.FormBase.Existe_cfg("CeplusBasicoLite.cfg"))
            {
                barButtonItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                
            }
        }

        private void barButtonItem5_ItemClick(object sender,ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Deletes one vencimiento after confirmation, and only with KeyData.Soy_Syvavo set. A row
        /// with an emitted receipt is refused, and so is a selection of several rows.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (gridView1.SelectedRowsCount == 0)
                return;
            if (gridView1.SelectedRowsCount > 1)
            {
                MessageBox.Show("Tiene varios vencimientos seleccionados, para eliminarlos hágalo de 1 en 1");
                return;
            }
            if (KeyData.Soy_Syvavo)
            {
                VencimientoEmitidas vto = (VencimientoEmitidas)gridView1.GetFocusedRow();
                if (vto.Emitido.GetValueOrDefault())
                {
                    MessageBox.Show("El vencimiento tiene recibo emitido , debe eliminarlo antes de eliminar el vencimiento");
                    return;
                }
                if (MessageBox.Show("¿Está seguro de eliminar el vencimiento seleccionado?", "Eliminar Vencimientos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // MarkAsDeleted only flags the row; the collection Save performs the delete.
                    vto.MarkAsDeleted();
                    vencimientoEmitidasCollection1.Save();
                }
            }
        }

        /// <summary>
        /// Opens the new-vencimiento dialog for this window's invoice when its client id is
        /// non-zero. Otherwise it passes id_pre as text, which is -1 when no single PresupFk id was
        /// set. The grid reloads afterwards.
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
            Nuevo_VenciEmitida nvc;
            int id_cliente = FacturasCN.Dev_Cliente_de_Factura(_serie, _factura, _ejercicio);
            if (id_cliente != 0)
                nvc = new Nuevo_VenciEmitida(id_cliente, _serie, _factura, _ejercicio);
            else
            {
                nvc = new Nuevo_VenciEmitida(id_pre.ToString());
            }
            nvc.ShowDialog();
            nvc.Dispose();
            nvc = null;
            recarga();
        }

        /// <summary>
        /// Applied in Shown, which runs after Load, so the default view restored there does not
        /// replace this filter.
        /// </summary>
        private void frmVencimientosEmitidas_Shown(object sender, EventArgs e)
        {
            if (_filtro_ven != -1)
                gridView1.ActiveFilterString = "[NumVto] = " + (Convert.ToString(_filtro_ven));
        }

        /// <summary>
        /// Applies the saved grid view whose id is in the clicked item's Tag. It clears every check
        /// mark, restores the layout from the stored bytes, takes row and footer height from
        /// ConfiguracionRejillaRow when present, and checks the item. An empty Tag only clears the
        /// marks. A non-empty Tag must be integer text.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem z = (ToolStripMenuItem)sender;
            if (z.Tag != null)
            {
                foreach (ToolStripMenuItem zz in listaConfiguraciones.DropDownItems)
                {

                    zz.Checked = false;

                }
                if (z.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA usu = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS ds_usuario = new UsuarioDS();
                    usu.FillByLogin(ds_usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaDS ds_conejilla = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(ds_conejilla, int.Parse(z.Tag.ToString()));
                    // This local str hides the field, so the layout snapshot taken in Load stays
                    // intact.
                    System.IO.MemoryStream str = new System.IO.MemoryStream((byte[])ds_conejilla.ERP_CONFIGURACION_REJILLA.Rows[0][ds_conejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(str);
                    ErpConfiguracionRejilla conf_rejilla = new ErpConfiguracionRejilla();
                    if (conf_rejilla.LoadByPrimaryKey(int.Parse(z.Tag.ToString())))
                    {
                        if (conf_rejilla.ConfiguracionRejillaRow != null)
                        {
                            gridView1.RowHeight = conf_rejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = conf_rejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    z.Checked = true;
                }
            }
        }

        /// <summary>
        /// Opens the edit dialog for the focused row's NumVto and reloads afterwards.
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                VencimientoEmitidas vto = (VencimientoEmitidas)gridView1.GetFocusedRow();
                Nuevo_VenciEmitida nvc = new Nuevo_VenciEmitida(vto.NumVto.Value);
                nvc.ShowDialog();
                nvc.Dispose();
                this.recarga();
                return;
            }
        }
        private void barButtonItem10_ItemClick(object sender, ItemClickEventArgs e)
        {
        }



        /// <summary>
        /// Reads NumVto for each selected row from colNumVto's display text and loads those rows
        /// into a new collection for the report. The display text must be plain integer text for
        /// int.Parse.
        /// </summary>
        private void barButtonItem11_ItemClick(object sender, ItemClickEventArgs e) {
            List<int> nvencimientos = new List<int>();
            if (this.gridView1.SelectedRowsCount > 0) {

                int[] vs = this.gridView1.GetSelectedRows();
                for (int i = 0; i < vs.Length; i++)
                {
                    nvencimientos.Add(int.Parse(gridView1.GetRowCellDisplayText(vs[i], colNumVto)));
                }

                Informes2.ListadoVencimientos.InformeVencimientos imp = new Informes2.ListadoVencimientos.InformeVencimientos();
                VencimientoEmitidasCollection vc = new VencimientoEmitidasCollection();
                // A false result means nothing was loaded, which is reported as nothing to print.
                if (vc.CustomCargarVencimientos(nvencimientos))
                {
                    imp.DataSource = vc;
                    Informes2.ImprimirInforme f = new galriVik.Informes2.ImprimirInforme(imp, "Vencimientos");
                    f.ShowDialog();
                    f.Dispose();
                    return;
                }
                else
                    MessageBox.Show("No hay registros a imprimir");
                vc=null;
            }
            else
                MessageBox.Show("No hay recibos seleccionados");
        }
        private void barButtonItem9_ItemClick(object sender, ItemClickEventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "",true);
        }

        private void barButtonItemrefrescardatos_ItemClick(object sender, ItemClickEventArgs e)
        {
            recarga();
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }

        /// <summary>
        /// Restores the layout snapshot from Load while a progress window runs through HiloNuevoCN.
        /// The stream is rewound so it can be restored again, and the progress window is closed on
        /// success and on failure.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilonuevo = new HiloNuevoCN();
            hilonuevo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilonuevo.FinalizarHilo(5000);
            }
            catch
            {
                hilonuevo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }
	}
}
