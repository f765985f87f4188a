/*
 * Builds the links from a customer delivery note (albarán) to its related order, quote and
 * invoice, opens those documents from the links, and checks the till setup and a cashier's
 * password. recarga_documentos resolves each related document, sets one of the fields id_ped,
 * id_pre or id_fac, and sets the text and enabled state of the matching link label. The
 * LinkClicked handlers then read those ids to load and open the document in a modal form.
 * SeleccionFactura also runs the actions picked in the invoice action dialog and writes the sent
 * and listed flags back to every albarán of that invoice. configuracionValida and Comprueba_Pass
 * return true or false for the caller and show a message on failure.
 */
#region Using directives

using System.Collections.Generic;
using System.Windows.Forms;

using ControlFormulario;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using System.Data;
using BusinessObjects;
using EntitySpaces.Interfaces;
using KeyData = TiendaComun.KeyData;

#endregion

namespace galriVik.AlbaranCliente
{
	/// <summary>
	/// Summary description for frmDatosAlbaran.
	/// </summary>
	public partial class frmDatosAlbaran : FormBase
    {

        #region "Funciones y procedimientos de la clase"

        /// <summary>
        /// Refreshes the three document links for the albarán in the binding source. An id of 0
        /// always goes with a disabled label and a "Sin ..." text. That matters because the click
        /// handlers load by id with no check of their own. For a new albarán, all three are reset
        /// without touching the database.
        /// </summary>
        private void recarga_documentos()
        {
            if (!nuevo)
            {
                // Set when the quote is found through the order, so the lookup on the albarán's
                // own quote fields below is skipped.
                bool hay_pre = false;
                // The id comes from the current row of the binding source, so a row must be
                // selected before this runs.
                int albaranprohibido = ((AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row).albaranCliente_Id;
                ErpAlbaranCliente Alb_act = new ErpAlbaranCliente();
                Alb_act.LoadByPrimaryKey(albaranprohibido);

                // The order is found through the order–albarán link table. If several orders are
                // linked, only the first loaded row is used.
                ERPPEDIDOALBARANCLIENTeCollection ped_alb = new ERPPEDIDOALBARANCLIENTeCollection();
                ped_alb.Query.Where(ped_alb.Query.AlbClienteFk.Equal(albaranprohibido));

                if (ped_alb.Query.Load())
                {
                    ErpPedidoCliente Ped_act = new ErpPedidoCliente();
                    if (Ped_act.LoadByPrimaryKey(ped_alb[0].PedClienteFk.GetValueOrDefault()))
                    {
                        // Cleared only when a linked order actually loads. If there is no order,
                        // the field keeps its value.
                        energetico = false;

                        // Link text has the form "serie - number / ejercicio", e.g. serie "A" and
                        // number 15 give "A - 15 / " followed by the ejercicio.
                        linkLabelpedcliente.Text = Ped_act.PedidoClienteSerie + " - " + Ped_act.PedidoClienteNum.GetValueOrDefault().ToString() + " / " + Ped_act.PedidoClienteEjercicio;
                        id_ped = Ped_act.PedidoClienteId.GetValueOrDefault();
                        linkLabelpedcliente.Enabled = true;
                        // An order with no quote key leaves hay_pre false, so the fallback below
                        // searches by the quote serie, ejercicio and number stored on the albarán.
                        if (Ped_act.PedidoClientePresupuestoFk.HasValue)
                        {
                            ErpPresupuesto pre = new ErpPresupuesto();
                            pre.LoadByPrimaryKey(Ped_act.PedidoClientePresupuestoFk.GetValueOrDefault());
                            id_pre = pre.PresupuestoId.GetValueOrDefault();
                            linkLabelpre.Enabled = true;
                            linkLabelpre.Text = pre.PresupuestoSerie + " - " + pre.PresupuestoNum.GetValueOrDefault().ToString() + " / " + pre.PresupuestoEjercicio;
                            hay_pre = true;
                        }
                    }
                    else
                    {
                        id_ped = 0;
                        linkLabelpedcliente.Enabled = false;
                        linkLabelpedcliente.Text = "Sin Pedido de Cliente Asociado";
                    }
                }
                else
                {
                    id_ped = 0;
                    linkLabelpedcliente.Enabled = false;
                    linkLabelpedcliente.Text = "Sin Pedido de Cliente Asociado";
                }

                if (!hay_pre)
                {
                    // A missing or zero quote number on the albarán means there is no quote to
                    // look up.
                    if (Alb_act.AlbaranClienteNumPresup.HasValue && (Alb_act.AlbaranClienteNumPresup.GetValueOrDefault() != 0))
                    {
                        ErpPresupuesto presu = new ErpPresupuesto();
                        presu.Query.Where(presu.Query.PresupuestoSerie.Equal(Alb_act.AlbaranClienteSeriePresup) & presu.Query.PresupuestoEjercicio.Equal(Alb_act.AlbaranClienteEjercicioPresup) & presu.Query.PresupuestoNum.Equal(Alb_act.AlbaranClienteNumPresup));
                        if (presu.Query.Load())
                        {
                            id_pre = presu.PresupuestoId.GetValueOrDefault();
                            linkLabelpre.Enabled = true;
                            linkLabelpre.Text = presu.PresupuestoSerie + " - " + presu.PresupuestoNum.GetValueOrDefault().ToString() + " / " + presu.PresupuestoEjercicio;
                        }
                        else
                        {
                            id_pre = 0;
                            linkLabelpre.Text = "Sin Presupuesto Asociado";
                            linkLabelpre.Enabled = false;
                        }
                    }
                    else
                    {
                        id_pre = 0;
                        linkLabelpre.Text = "Sin Presupuesto Asociado";
                        linkLabelpre.Enabled = false;
                    }
                }

                // The invoice is always found by the serie, number and ejercicio copied onto the
                // albarán, never through the order. A zero or missing number means no invoice.
                if (Alb_act.AlbaranClienteNumeroFactura.HasValue && (Alb_act.AlbaranClienteNumeroFactura.GetValueOrDefault() != 0))
                {
                    ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
                    fac.Query.Where(fac.Query.SerieFactura.Equal(Alb_act.AlbaranClienteSerieFactura) & fac.Query.NumeroFactura.Equal(Alb_act.AlbaranClienteNumeroFactura) & fac.Query.EjercicioFactura.Equal(Alb_act.AlbaranClienteFacturaEjercicio));
                    if (fac.Query.Load())
                    {
                        id_fac = fac.IdFactura.GetValueOrDefault();
                        linkLabelfac.Enabled = true;
                        linkLabelfac.Text = fac.SerieFactura + " - " + fac.NumeroFactura.GetValueOrDefault().ToString() + " / " + fac.EjercicioFactura.ToString();
                    }
                    else
                    {
                        id_fac = 0;
                        linkLabelfac.Text = "Sin Factura Asociada";
                        linkLabelfac.Enabled = false;
                    }
                }
                else
                {
                    id_fac = 0;
                    linkLabelfac.Text = "Sin Factura Asociada";
                    linkLabelfac.Enabled = false;
                }
            }
            else
            {
                id_pre = 0;
                id_ped = 0;
                id_fac = 0;
                linkLabelpre.Text = "Sin Presupuesto Asociado";
                linkLabelpedcliente.Text = "Sin Pedido de Cliente Asociado";
                linkLabelfac.Text = "Sin Factura Asociada";
                linkLabelpre.Enabled = false;
                linkLabelpedcliente.Enabled = false;
                linkLabelfac.Enabled = false;
            }
        }

        /// <summary>
        /// Runs only while linkLabelpre is enabled, which recarga_documentos allows only when
        /// id_pre is non-zero. It loads that quote and opens it in a modal form.
        /// </summary>
        private void linkLabelpre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PresupuestoDS.ERP_PRESUPUESTORow pr;
            PresupuestoDS download = new PresupuestoDS();
            PresupuestoCN.CargarPresupuesto(download, id_pre);//descargamos el presupesto por el id de presupuesto cargado mas arriba
            pr = download.ERP_PRESUPUESTO[0];

            galriVik.Presupuestos.frmDatosPresup frmdp;

            frmdp = new galriVik.Presupuestos.frmDatosPresup(pr);
            // The current albarán id is passed to the quote form along with this flag, so that
            // form knows which albarán it was opened from.
            frmdp.nodesdeped = false;//utilizamos un control para que al cerrar el formulario de presupuesto lo haga sin mostrar el pedido correspondiente
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow Alb_act = ((AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row);
            frmdp.albaranprohibido = Alb_act.albaranCliente_Id;
            frmdp.ShowDialog();
            frmdp.Dispose();
        }

        /// <summary>
        /// The order link works the same way as the quote link. It loads the order by id_ped, opens
        /// it modally with nodesdepre cleared, and passes the current albarán id.
        /// </summary>
        private void linkLabelpedcliente_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PedClienteDS download = new PedClienteDS();
            PedClienteCN.CargarPedido(download, id_ped,false);//descargamos el pedido por el id de pedido cargado mas arriba
            

            galriVik.PedCliente.frmDatosPedido frm;
            
            frm = new galriVik.PedCliente.frmDatosPedido(download.ERP_PEDIDO_CLIENTE[0]);
            frm.nodesdepre = false;//utilizamos un control para que al cerrar el formulario de pedido lo haga sin mostrar el presupuesto correspondiente
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow Alb_act = ((AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row);
            frm.albaranprohibido = Alb_act.albaranCliente_Id;
            frm.ShowDialog();
            frm.Dispose();
            frm = null;
        }

        private void linkLabelfac_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SeleccionFactura();
        }

        /// <summary>
        /// Opens the invoice in id_fac and then runs each action chosen in the action dialog. The
        /// Ver_Albaran and Imprime choices exclude each other. Receipts, details and due dates are
        /// each checked on their own, so several forms can open one after another.
        /// </summary>
        private void SeleccionFactura()
        {
            AlbaranClienteDS download = new AlbaranClienteDS();
            ErpFacturasEmitidas eFac = new ErpFacturasEmitidas();
            eFac.LoadByPrimaryKey(id_fac);

            FacturaDS dsFacturaCliente = new FacturaDS();
            // The invoice is reloaded by number, serie and the year of its invoice date. If that
            // load finds no row, the method shows a message and stops before any dialog opens.
            FacturasCN.CargarFactura(dsFacturaCliente, eFac.NumeroFactura.Value, eFac.SerieFactura, eFac.FechaFactura.Value.Year.ToString());

            if (dsFacturaCliente.ERP_FACTURA_CLIENTE.Count == 0)
            {
                mbox.msgbox("No se ha podido cargar la factura", false);
                return;
            }
            FacturaDS.ERP_FACTURA_CLIENTERow fra = dsFacturaCliente.ERP_FACTURA_CLIENTE[0];

            galriVik.Facturas.frmAccionFactura frm = new galriVik.Facturas.frmAccionFactura(fra);
            // Nothing is done unless the action dialog closes with OK. The dialog is disposed at
            // the end either way.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.Ver_Albaran)
                {
                    ErpAlbaranClienteCollection listalbCliente = new ErpAlbaranClienteCollection();
                    listalbCliente.Query.Where(listalbCliente.Query.AlbaranClienteFacturaFk.Equal(eFac.IdFactura.Value));
                    // If no albarán points to the invoice, nothing is shown. One match opens that
                    // albarán in a new instance of this same form. More than one opens the list
                    // filtered by the invoice id.
                    if (listalbCliente.Query.Load())
                    {
                        if (listalbCliente.Count == 1)//es uno solo el albarán que se puede mostrar
                        {
                            frmDatosAlbaran dcgecf = new frmDatosAlbaran(listalbCliente[0].AlbaranClienteId.GetValueOrDefault());
                            dcgecf.ShowDialog();
                            dcgecf.Dispose();
                        }
                        else
                        {
                            galriVik.Clientes.frmListadoAlbaranes FrmPed;

                            FrmPed = new galriVik.Clientes.frmListadoAlbaranes(eFac.IdFactura.Value);
                            FrmPed.ShowDialog();
                            FrmPed.Dispose();
                        }
                    }
                    // Leaving here skips every later action and the update of the sent and listed
                    // flags.
                    return;
                }
                else
                    if (frm.Imprime)//si le da al botón imprimir factura
                    {
                        // The report takes lists of ids and customer codes. Each list holds one
                        // entry here because only one invoice is printed.
                        List<int> idsDocs = new List<int>();
                        List<string> codCliente = new List<string>();

                        idsDocs.Add(eFac.IdFactura.GetValueOrDefault());
                        codCliente.Add(eFac.CodCliente.ToString());

                        ErpFacturasEmitidasCollection ds_fra = new ErpFacturasEmitidasCollection();
                        ds_fra.CustomCargaFactura_y_Delegaciones_por_id(eFac.IdFactura.GetValueOrDefault());

                        Informes2.FacturaCliente.InformeFacturaCliente frpd;
                        frpd = new Informes2.FacturaCliente.InformeFacturaCliente();
                        frpd.DataSource = ds_fra;
                        frpd.RequestParameters = false;

                        // The copy setting comes from FacturasCN.copia_factura for the current
                        // company.
                        Informes2.ImprimirInforme imprimeinforme = new Informes2.ImprimirInforme(frpd, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));
                        imprimeinforme.ids_Docs = idsDocs;
                        imprimeinforme.Cod_clientes = codCliente;
                        imprimeinforme.ShowDialog();
                        imprimeinforme.Dispose();
                    }
                if (frm.VerRecibos)
                {

                    bool ok = true;
                    // The receipts check only runs under Soy_Syvavo. Otherwise ok stays true and
                    // the receipt list opens even when it is empty.
                    if (KeyData.Soy_Syvavo) //abrimos el listado de recibos solo si hay recibos que listar
                        ok = FacturasCN.tiene_recibos_generados(fra.albaranCliente_serieFactura, fra.albaranCliente_numeroFactura, fra.albaranCliente_facturaEjercicio);//si hay recibos
                    if (ok)
                    {
                        // Receipts are listed from a fresh load of the invoice, using the serie,
                        // number and ejercicio of the row already shown.
                        FacturaDS dsf = new FacturaDS();
                        FacturasCN.CargarFactura(dsf, fra.albaranCliente_numeroFactura, fra.albaranCliente_serieFactura, fra.albaranCliente_facturaEjercicio);

                        galriVik.Clientes.frmListadoRecibos dcgecf = new galriVik.Clientes.frmListadoRecibos(dsf.ERP_FACTURA_CLIENTE[0].albaranCliente_numeroFactura, dsf.ERP_FACTURA_CLIENTE[0].albaranCliente_serieFactura, dsf.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaEjercicio, dsf.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente,-1);
                        dcgecf.ShowDialog();
                        dcgecf.Dispose();
                    }
                    else {
                        System.Windows.Forms.MessageBox.Show("No hay recibos que listar, debe generarlos desde la opción de vencimientos");
                    }                   
                }

                if (frm.VerDetalles)
                {
                    galriVik.Facturas.frmDetalleLineasFactura dcgecf = new galriVik.Facturas.frmDetalleLineasFactura(fra.albaranCliente_numeroFactura, fra.albaranCliente_serieFactura, fra.albaranCliente_facturaEjercicio, fra.albaranCliente_CodCliente);
                    dcgecf.ShowDialog();
                    dcgecf.Dispose();
                }

                if (frm.Ver_Vencimientos)
                {
                    galriVik.Facturas.Vencimientos.frmVencimientosEmitidas dcgecf = new galriVik.Facturas.Vencimientos.frmVencimientosEmitidas(fra.albaranCliente_numeroFactura, fra.albaranCliente_serieFactura, fra.albaranCliente_facturaEjercicio, true,-1);
                    dcgecf.ShowDialog();
                    dcgecf.Dispose();
                }
                // d1 and i are shared by the accounting reset and the flag update that follow.
                AlbaranClienteDS d1 = new AlbaranClienteDS();
                int i = 0;

                // Marks every albarán of the invoice as not transferred (traspasado = false) and
                // saves the change before the flags below are applied.
                if (frm.VerContabilidad)
                {
                    AlbaranClienteCN.ObtenerTodosAlbFactura(d1, fra.albaranCliente_numeroFactura, fra.albaranCliente_serieFactura, fra.albaranCliente_facturaEjercicio);
                    for (i = 0; i < d1.ERP_ALBARAN_CLIENTE.Count; i++)
                    {
                        d1.ERP_ALBARAN_CLIENTE[i].albaranCliente_traspasado = false;
                    }
                    AlbaranClienteCN.ActualizarDatos(d1, mainSGI.DependActual);
                }
                // Runs after any OK result except Ver_Albaran. It copies the dialog's Enviado and
                // Listado values onto every albarán of the invoice, saves them, and then sets them
                // on the loaded invoice row too.
                AlbaranClienteCN.ObtenerTodosAlbFactura(d1, fra.albaranCliente_numeroFactura, fra.albaranCliente_serieFactura, fra.albaranCliente_facturaEjercicio);
                for (i = 0; i < d1.ERP_ALBARAN_CLIENTE.Count; i++)
                {
                    d1.ERP_ALBARAN_CLIENTE[i].albaranCliente_Enviado = frm.Enviado;
                    d1.ERP_ALBARAN_CLIENTE[i].albaranCliente_Listado = frm.Listado;
                }
                AlbaranClienteCN.ActualizarDatos(d1, mainSGI.DependActual);
                fra.albaranCliente_Enviado = frm.Enviado;
                fra.albaranCliente_Listado = frm.Listado;
            }
            frm.Dispose();
        }

        /// <summary>
        /// Returns false and shows a message when the till number in UsuarioData.Caja is empty or
        /// "0". Any other value passes.
        /// </summary>
        private bool configuracionValida()
		{
			bool valido =  true;

			if (UsuarioData.Caja=="" || UsuarioData.Caja=="0" ) 
			{
				MessageBox.Show("Especifique la Caja Actual en la configuración del TPV","TPV",MessageBoxButtons.OK,MessageBoxIcon.Information);
				valido = false;
			}
			return valido;
        }

        /// <summary>
        /// Checks a cashier by code. It returns false for an empty code or one not found in the
        /// cashiers table. A non-numeric code makes int.Parse throw. If the company does not
        /// require a cashier check, any existing cashier passes.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool resultado=true;
            bool salida = false;
            int contador = 1 ;

            if (cod == "")
              return false;

            int dependActual = int.Parse(cod);

            BusinessObjects.ErpDependientes comprueba = new BusinessObjects.ErpDependientes();
                    comprueba.Query.Where(comprueba.Query.Codigo.Equal(dependActual));

                if (comprueba.Query.Load())
                {
                    if (EmpresaCN.EmpresaControlDep(EmpresaData.Empresa))
                    {
                        // Cancelling the first prompt makes showInputBox return null, and the
                        // check then fails at once.
                        string otraPassword = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                        if (otraPassword != null)
                        {
                            // contador starts at 1 and the loop runs while it is below 3, so at
                            // most two entered passwords are compared with the stored one. After a
                            // wrong entry the user sees a message and is asked again.
                            while (salida == false && contador < 3)
                            {
                                if (DependientesCN.Comprueba_Pass(comprueba.Password, otraPassword))
                                {
                                    salida = true;
                                    resultado = true;
                                }
                                else
                                {
                                    MessageBox.Show("La contraseña no es correcta");
                                    otraPassword = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10,true, true, false, false);
                                }
                                contador++;
                            }
                            // salida is still false only when no compared entry matched, so the
                            // cashier is rejected.
                            if (salida == false)
                                resultado = false;
                        }
                        else
                            resultado = false;
                    }
                    else
                        resultado = true;
                }
                else
                    resultado = false;

            return resultado;
        }

        #endregion
    }
}
