/*
 * Lets the user pick the client's payments on account for an issued invoice and pay them back as
 * one negative cash movement. The constructor loads the invoice, and Load fills the client header
 * and the grid through recarga. Clicking the Seleccionado cell toggles each row's MovCajaArqueo
 * flag, which here serves as the on-screen selection. The return button checks the cash desk setup
 * and the cashier's password, then asks for a payment method. It saves the refund, relinks the
 * selected movements to the invoice, opens the drawer, prints, and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

using BusinessObjects;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using galriVik.Informes2;
using galriVik.Informes2.MovimientosCaja;

namespace galriVik.Facturas
{
    public partial class FrmDevoluciónAcuentas : ControlFormulario.FormBase
    {
        /// <summary>
        /// Key of the invoice being refunded; the constructor stores it and loads it into factura.
        /// </summary>
        private int id_fac = 0;
        /// <summary>
        /// Loaded once in the constructor; its client code drives the grid query, and its serie,
        /// number and year form every document reference written below.
        /// </summary>
        private ErpFacturasEmitidas factura = new ErpFacturasEmitidas();

        public FrmDevoluciónAcuentas(int _id_fac)
        {
            InitializeComponent();
            id_fac = _id_fac;
            factura.LoadByPrimaryKey(id_fac);
        }
  
        /// <summary>
        /// Reloads the grid from the database each time it runs, so earlier toggles are lost. A
        /// client code of null becomes "0" through GetValueOrDefault. Every row's MovCajaArqueo is
        /// cleared so nothing starts selected; the flag is only changed in memory here and never
        /// saved from this collection.
        /// </summary>
        private void recarga()
        {
            erpMovimientoCajaCollection1.QueryReset();
            // Fetches the payments on account for this client, using the client code as a string.
            erpMovimientoCajaCollection1.CustomObtenerCobrosACuenta(factura.CodCliente.GetValueOrDefault().ToString());
            foreach (var item in erpMovimientoCajaCollection1)
            {
                item.MovCajaArqueo = false;
            }
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Fills the read-only header with the client code and name, then loads the grid; recarga
        /// must run after factura is loaded.
        /// </summary>
        private void FrmDevoluciónAcuentas_Load(object sender, EventArgs e)
        {
            textBox1.Text = factura.CodCliente.ToString();
            ErpCliente tabla = new ErpCliente();
            tabla.Query.Where(tabla.Query.ClienteCodigo.Equal(factura.CodCliente.GetValueOrDefault()));
            tabla.Query.Load();
            lblcli.Text = tabla.ClienteRazonSocial;
            recarga();
        }
        
        /// <summary>
        /// colSeleccionado has AllowEdit false, so the grid never changes the flag itself; this
        /// handler hit-tests the mouse position and toggles it.
        /// </summary>
        private void dgLineas_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0) return;
            System.Drawing.Point p = dgLineas.PointToClient(MousePosition);
            GridHitInfo info = gridView1.CalcHitInfo(p);
            if (info.InRowCell)
            {
                int _fila = info.RowHandle;
                GridColumn _columna = info.Column;

                // Only a click inside a Seleccionado cell toggles; clicks on other columns or
                // outside rows do nothing.
                if (_columna == colSeleccionado)
                {
                    try
                    {
                        // Toggles the binding source's current item, and ResetBindings redraws the
                        // check.
                        ErpMovimientoCaja item = (ErpMovimientoCaja)bindingSource1.Current;
                        item.MovCajaArqueo = !(item.MovCajaArqueo.GetValueOrDefault());
                        bindingSource1.ResetBindings(false);
                    }
                    catch{}
                }
            }
        }

        /// <summary>
        /// Runs the whole refund: desk setup, cashier check, total of the selected rows, payment
        /// dialog, save, relinking, drawer, output and reload.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!base.Validate()) return;
            bindingSource1.ResetBindings(false);

            bool aceptado = configuracionValida();
            bool cancel = false;
            // Loops until the desk is valid or the user says No; No sets cancel, so the refund
            // stops without an error.
            while (!aceptado)
            {
                if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    galriVik.Administracion.frmDatosUsuario f = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                    f.ShowDialog();
                    f.Dispose();
                    aceptado = configuracionValida();
                    cancel = false;
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    aceptado = true; cancel = true;
                    this.Cursor = Cursors.Arrow;
                }
            }
            if (aceptado && !cancel)
            {
                //Comprobar si dependiente es cajero y si es password.
                string dependientecod = "";
                ErpDependientes entdep = new ErpDependientes();
                entdep.Query.Where(entdep.Query.Codigo.Equal(mainSGI.DependActual));
                // If the logged-in dependent is a cashier, only their password is asked; a failed
                // check ends the refund.
                if (entdep.Query.Load() && entdep.EsCajero.GetValueOrDefault())
                {
                    dependientecod = mainSGI.DependActual.ToString();
                    if (!Comprueba_Pass(dependientecod)) return;
                }
                else
                {
                    dependientecod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, dependientecod, true,false,true);
                    // In the selector branch, a failed password blanks the code so the loop below
                    // asks again; inside that loop a second failure ends the refund.
                    if (!Comprueba_Pass(dependientecod)) dependientecod = "";
                    while (dependientecod == "")
                    {
                        base.Tecla = true;
                        mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                        dependientecod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, false, false);
                        if (!Comprueba_Pass(dependientecod)) return;
                    }
                }

                // Adds up only the flagged rows. Example: rows of 50.00 and 25.50 flagged give
                // cantidad 75.50, saved below as -75.50.
                decimal cantidad = 0;
                bool hayseleccionados = false;
                foreach (var item in erpMovimientoCajaCollection1)
                {
                    if (item.MovCajaArqueo.GetValueOrDefault())
                    {
                        cantidad += item.MovCajaCantidad.GetValueOrDefault();
                        hayseleccionados = true;
                    }
                }

                if (hayseleccionados)
                {
                    //Seleccionar formas de pago...
                    int Caja = Convert.ToInt32(UsuarioData.Caja);
                    string cajero = dependientecod;
                    decimal pagosig = cantidad;
                    // NumeroFactura and EjercicioFactura must have values, since .Value throws on
                    // null.
                    FrmSeleccionaMetodoPagoFacturaAcuenta fs = new FrmSeleccionaMetodoPagoFacturaAcuenta(cajero,Caja,pagosig,"Devolución Fac: "+factura.SerieFactura+"\\"+factura.NumeroFactura.Value.ToString()+"\\"+factura.EjercicioFactura.Value.ToString());

                    if (fs.ShowDialog() == DialogResult.OK)
                    {
                        Dictionary<string, string> entradas = fs.DatosMovimiento;

                        int CodCajaFk = 0;
                        try
                        {
                            // If the configured desk can't be converted, CodCajaFk stays 0.
                            CodCajaFk = Convert.ToInt16(TiendaComun.UsuarioData.Caja);
                        }
                        catch { }  // valor por defecto

                        ErpMovimientoCajaCollection enC = new ErpMovimientoCajaCollection();
                        ErpMovimientoCaja en = enC.AddNew();
                        // "-1" from the dialog means "use the user's configured desk"; any other
                        // value must parse as an integer.
                        if (entradas["caja"] == "-1") en.MovCajaCajaFk = CodCajaFk;
                        else en.MovCajaCajaFk = int.Parse(entradas["caja"]);
                        if (entradas["cajero"] == "") en.MovCajaCodCajero = UsuarioCN.CajeroToCodigo(UsuarioData.Id_Usuario);
                        else en.MovCajaCodCajero = entradas["cajero"];
                        // With "-1" the detail key is left unset.
                        if (entradas["detalle"] != "-1") en.MovCajaDetalleCajaFk = int.Parse(entradas["detalle"]);
                        en.MovCajaObservacion = entradas["observaciones"];
                        en.MovCajaFpagoFk = int.Parse(entradas["metodo"]);
                        en.MovCajaArqueo = false;
                        en.MovCajaCantidad = -1 * cantidad;
                        en.MovCajaCodCliente = factura.CodCliente.ToString();
                        en.MovCajaDoc = factura.SerieFactura + "\\" + factura.NumeroFactura.Value.ToString() + "\\" + factura.EjercicioFactura.Value.ToString();

                        en.MovCajaTipoDoc = 3;
                        en.MovCajaTipo = 4;
                        en.MovCajaFCreacion = DateTime.Now;
                        // The dialog's date string is parsed three times, for year, date text and
                        // short time; it must be a valid date or these lines throw.
                        en.MovCajaEjercicio = Convert.ToDateTime(entradas["fecha"]).Year.ToString();
                        en.MovCajaFecha = entradas["fecha"];
                        en.MovCajaHora = Convert.ToDateTime(entradas["fecha"]).ToShortTimeString();
                        en.CecontaContab = fs.conta;
                        en.MovCajaClaveCobro = entradas["clave"];
                        en.MovCajaIdRecibo = null;
                        en.MovCajaIdAgrupa = null;
                        // The new movement is saved before the drawer and printing steps, which
                        // read its MovCajaId.
                        enC.Save();

                        // Each selected original movement is reloaded fresh by key and stamped
                        // with the same TipoDoc, Tipo and document reference as the refund; the
                        // in-memory grid row itself is not saved.
                        foreach (var item in erpMovimientoCajaCollection1)
                        {
                            if (item.MovCajaArqueo.GetValueOrDefault())
                            {
                                ErpMovimientoCaja tabla = new ErpMovimientoCaja();
                                tabla.LoadByPrimaryKey(item.MovCajaId.GetValueOrDefault());
                                tabla.MovCajaTipoDoc = 3;
                                tabla.MovCajaTipo = 4;
                                tabla.MovCajaDoc = factura.SerieFactura + "\\" + factura.NumeroFactura.Value.ToString() + "\\" + factura.EjercicioFactura.Value.ToString();
                                tabla.Save();
                            }
                        }
                        //Abrir Cajón
                        FormasPagoCN.hay_que_abrir_cajon(en.MovCajaDoc, en.MovCajaTipoDoc.GetValueOrDefault());

                        FPregunta_dispositivo_salida ft = new FPregunta_dispositivo_salida(2, en.MovCajaId.GetValueOrDefault(), "", -1);
                        ft.ShowDialog();
                        ft.Dispose();

                        // salida 0 prints to the printer ft.copias times, using the code of the
                        // first desk row loaded; 2 produces no output; any other value opens the
                        // report preview with the copy count.
                        if (ft.salida == 0)
                        {
                            //Impresora
                            MovCajaDS _dataset = new MovCajaDS();
                            MovCajaDSTableAdapters.MovimientoCajaDA tabla = new MovCajaDSTableAdapters.MovimientoCajaDA();
                            tabla.FillById(_dataset.ERP_MOVIMIENTO_CAJA, en.MovCajaId.GetValueOrDefault());
                            CajaDS dsCaja = new CajaDS();
                            CajaCN.CargarCaja(dsCaja, en.MovCajaCajaFk.GetValueOrDefault());
                            for (int j = 0; j < ft.copias; j++)
                                MovimientoCajaCN.ImprimirMovientoCaja(_dataset, dsCaja.ERP_CAJA[0].caja_codigo);
                        }
                        else if (ft.salida != 2)
                        {
                            List<int> listamovimientos = new List<int>();
                            listamovimientos.Add(en.MovCajaId.GetValueOrDefault());
                            ErpMovimientoCajaCollection tablamovimientos = new ErpMovimientoCajaCollection();
                            tablamovimientos.CustomCargarMovimientosCaja(listamovimientos);
                            galriVik.Informes2.MovimientosCaja.MovimientosCaja informe = new MovimientosCaja();
                            informe.DataSource = tablamovimientos;
                            ImprimirInforme fi = new ImprimirInforme(informe, "MovimientosCaja", ft.copias);
                            fi.ShowDialog();
                            fi.Dispose();
                        }
                    }
                    // Runs whether or not the payment dialog was accepted; when the reload returns
                    // no rows, the form closes.
                    fs.Dispose();
                    recarga();
                    if (erpMovimientoCajaCollection1.Count == 0) this.Close();
                }
                else
                    mbox.msgbox("No hay Cobros Seleccionados", false);

            }
        }


        /// <summary>
        /// Returns false for an empty code or an unknown dependent. When the company does not
        /// require dependent control, any known dependent passes without a password. Otherwise a
        /// cancelled prompt (null) fails. contr starts at 1 and the loop stops at 3, so at most two
        /// entered passwords are compared. Example: wrong, then right passes on the second pass;
        /// wrong twice returns false. int.Parse throws if the code is not numeric.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool valido = true;
            bool contrvalida = false;
            int contr = 1;
            if (cod == "") return false;
            ErpDependientes tabladep = new ErpDependientes();
            tabladep.Query.Where(tabladep.Query.Codigo.Equal(int.Parse(cod)));
            if (tabladep.Query.Load())
            {
                if (EmpresaCN.EmpresaControlDep(EmpresaData.Empresa))
                {
                    string password2;
                    password2 = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true,true,false,false);
                    if (password2 != null)
                    {
                        while (contrvalida == false && contr < 3)
                        {
                            if (DependientesCN.Comprueba_Pass(tabladep.Password, password2))
                            {
                                contrvalida = true;
                                valido = true;
                            }
                            else
                            {
                                MessageBox.Show("La contraseña no es correcta");
                                password2 = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                            }
                            contr = contr + 1;
                        }
                        if (contrvalida == false) valido = false;
                    }
                    else
                        valido = false;
                }
                else valido = true;
            }
            else valido = false;
            return valido;
        }

        /// <summary>
        /// A desk of "" or "0" counts as not configured; the message is shown each time it is
        /// checked, including in the caller's retry loop.
        /// </summary>
        private bool configuracionValida()
        {
            bool valido = true;


            if (UsuarioData.Caja == "" || UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
                valido = false;
            }

            return valido;
        }

        private void bttCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
