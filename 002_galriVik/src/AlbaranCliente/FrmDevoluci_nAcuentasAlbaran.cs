/*
 * Lists the cash movements that CustomObtenerCobrosACuenta returns for the customer of one
 * delivery note, lets the user tick some of them, and returns their total as a single negative
 * cash movement tied to that delivery note. The constructor loads the delivery note, Load shows
 * its customer and calls recarga, and recarga fills the grid with every tick cleared. Clicking the
 * Seleccionado cell flips the MovCajaArqueo flag, which serves only as the in-memory tick. The
 * return button checks the till configuration and the cashier's password, sums the ticked rows,
 * asks for the payment method, saves the new movement and its links, prints as chosen, then
 * reloads.
 */
using ControlFormulario;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using galriVik.Genericas;
using galriVik.Informes2;

namespace galriVik.AlbaranCliente
{
    public partial class FrmDevoluciónAcuentasAlbaran : FormBase
    {
        #region Variables

        /// <summary>
        /// Primary key passed to the constructor; albaran is loaded once from it, and its customer
        /// code and series, number and exercise are read by Load and by the return handler.
        /// </summary>
        int id_alb = 0;
        BusinessObjects.ErpAlbaranCliente albaran = new BusinessObjects.ErpAlbaranCliente();

        #endregion Variables

        #region Constructor

        public FrmDevoluciónAcuentasAlbaran(int _id_alb)
        {
            // Controls must exist before the delivery note is read, and the delivery note must be
            // loaded before Load runs, because Load reads its customer code.
            InitializeComponent();
            this.id_alb = _id_alb;
            albaran.LoadByPrimaryKey(id_alb);
        }

        #endregion Constructor

        #region Métodos

        /// <summary>
        /// Shared by Load and the end of a return, so after a return the grid shows the customer's
        /// current list with nothing ticked.
        /// </summary>
        private void recarga()
        {
            // The same collection is queried again on every reload, so its query is reset first.
            erpMovimientoCajaCollection1.QueryReset();
            erpMovimientoCajaCollection1.CustomObtenerCobrosACuenta(albaran.AlbaranClienteCodCliente);
            // MovCajaArqueo is reused as the tick shown in colSeleccionado; it is cleared here in
            // memory only and is not saved.
            foreach (BusinessObjects.ErpMovimientoCaja movimiento in erpMovimientoCajaCollection1)
            {
                movimiento.MovCajaArqueo = false;
            }

            // Passing false refreshes the values the grid shows without rebuilding its columns.
            bindingSource1.ResetBindings(false);
        }

        #endregion Métodos

        #region eventos
        private void FrmDevoluciónAcuentasAlbaran_Load(object sender, EventArgs e)
        {
            this.textBox1.Text = albaran.AlbaranClienteCodCliente;
            BusinessObjects.ErpCliente cli = new BusinessObjects.ErpCliente();
            cli.Query.Where(cli.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
            cli.Query.Load();
            lblcli.Text = cli.ClienteRazonSocial;
            recarga();
        }

        private void dgLineas_Click(object sender, EventArgs e)
        {
            // When the grid reports no selected row, for example when the list is empty, the click
            // is ignored.
            if (gridView1.SelectedRowsCount == 0)
            {
                return;
            }
            else
            {
                // The Click event carries no coordinates, so the current mouse position is turned
                // into grid coordinates and hit-tested to find the cell.
                System.Drawing.Point pt = dgLineas.PointToClient(Control.MousePosition);
                GridHitInfo info = gridView1.CalcHitInfo(pt);

                if (info.InRowCell)
                {
                    int rowHandle = info.RowHandle;
                    GridColumn cubocol = info.Column;

                    // colSeleccionado has AllowEdit false in the designer, so this toggle is the
                    // only way a row gets ticked.
                    if (cubocol == colSeleccionado)
                    {
                        try
                        {
                            // The row toggled is the binding source's current row; rowHandle is
                            // not used. A null flag counts as false, so the first click ticks the
                            // row, and any exception is swallowed.
                            BusinessObjects.ErpMovimientoCaja movimiento = (BusinessObjects.ErpMovimientoCaja)bindingSource1.Current;
                            movimiento.MovCajaArqueo = !movimiento.MovCajaArqueo.GetValueOrDefault();

                            bindingSource1.ResetBindings(false);
                        }
                        catch
                        {

                        }
                    }

                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Validate commits pending edits first; the handler stops if validation fails.
            if (!this.Validate())
                return;

            bindingSource1.ResetBindings(false);

            // configuracionValida shows its own message each time it fails. Answering Yes opens
            // the user data dialog and checks again; No ends the loop with salida set, so nothing
            // further happens.
            bool configValid = configuracionValida();
            bool salida = false;

            while (!configValid)
            {
                if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    galriVik.Administracion.frmDatosUsuario f = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                    f.ShowDialog();
                    f.Dispose();
                    configValid = configuracionValida();
                    salida = false;
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    configValid = true;
                    salida = true;
                    this.Cursor = Cursors.Arrow;
                }
            }


            if (configValid && !salida)
            {
                String cod = "";

                // A logged-in dependent marked as cashier uses their own code and must still pass
                // the password check; a failure ends the handler.
                BusinessObjects.ErpDependientes dep = new BusinessObjects.ErpDependientes();
                dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
                if (dep.Query.Load() && dep.EsCajero.GetValueOrDefault())
                {
                    cod = mainSGI.DependActual.ToString();
                    if (!Comprueba_Pass(cod))
                    {
                        return;
                    }
                }
                else
                {
                    // Otherwise a cashier is picked from a list. A failed check blanks cod so the
                    // loop below insists; inside the loop a cancelled pick or a wrong password
                    // ends the handler, because Comprueba_Pass returns false for an empty code.
                    cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, cod, true, false, true);
                    if (!Comprueba_Pass(cod))
                    {
                        cod = "";
                    }

                    while (cod == "")
                    {
                        Tecla = true;
                        mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);

                        cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, false);

                        if (!Comprueba_Pass(cod))
                        {
                            return;
                        }
                    }
                }


                // Only ticked rows count, and a null amount adds zero. Rows of 20.00 and 15.50
                // ticked give total 35.50.
                decimal total = 0;
                bool algoseleccionado = false;

                foreach (BusinessObjects.ErpMovimientoCaja movimiento in erpMovimientoCajaCollection1)
                {
                    if (movimiento.MovCajaArqueo.GetValueOrDefault())
                    {
                        total += movimiento.MovCajaCantidad.GetValueOrDefault();
                        algoseleccionado = true;

                    }
                }





                if (algoseleccionado)
                {
                    // The dialog gets the cashier code, the session till as an int, the total and
                    // a description such as "Devolución Alb: A\12\7" for series A, number 12 and
                    // exercise 7.
                    galriVik.Facturas.FrmSeleccionaMetodoPagoFacturaAcuenta fasiva = new galriVik.Facturas.FrmSeleccionaMetodoPagoFacturaAcuenta(cod, Convert.ToInt32(TiendaComun.UsuarioData.Caja), total, "Devolución Alb: " + albaran.AlbaranClienteSerie + "\\" + albaran.AlbaranClienteNum.Value.ToString() + "\\" + albaran.AlbaranClienteEjercicio.ToString());
                    if (fasiva.ShowDialog() == DialogResult.OK)
                    {
                        // Keys read below are caja, cajero, detalle, observaciones, metodo, fecha
                        // and clave. A caja of "-1" means use the session till, an empty cajero
                        // means derive it from the user id, and a detalle of "-1" leaves that link
                        // unset.
                        Dictionary<string, string> retorno = fasiva.DatosMovimiento;
                        int caja = 0;
                        // If the session till text does not convert to a 16-bit integer, for
                        // example above 32767, caja stays 0.
                        try
                        {
                            caja = Convert.ToInt16(TiendaComun.UsuarioData.Caja);
                        }
                        catch
                        {

                        }
                        // The new movement is added to a fresh collection so that Save inserts it.
                        BusinessObjects.ErpMovimientoCajaCollection movimiento = new BusinessObjects.ErpMovimientoCajaCollection();
                        BusinessObjects.ErpMovimientoCaja movimiento1 = movimiento.AddNew();

                        if (retorno["caja"] == "-1")
                            movimiento1.MovCajaCajaFk = caja;
                        else
                            movimiento1.MovCajaCajaFk = int.Parse(retorno["caja"]);

                        if (retorno["cajero"] == "")
                            movimiento1.MovCajaCodCajero = TiendaNegocio.UsuarioCN.CajeroToCodigo(TiendaComun.UsuarioData.Id_Usuario);
                        else
                            movimiento1.MovCajaCodCajero = retorno["cajero"];

                        if (retorno["detalle"] != "-1")
                            movimiento1.MovCajaDetalleCajaFk = int.Parse(retorno["detalle"]);

                        movimiento1.MovCajaObservacion = retorno["observaciones"];
                        movimiento1.MovCajaFpagoFk = int.Parse(retorno["metodo"]);
                        movimiento1.MovCajaArqueo = false;                                               
                        // The return is stored as a negative amount, so the 35.50 example is saved
                        // as -35.50.
                        movimiento1.MovCajaCantidad = -1 * total;
                        movimiento1.MovCajaCodCliente = albaran.AlbaranClienteCodCliente;
                        // Each part is trimmed before joining, so series " A ", number 12 and
                        // exercise 7 give "A\12\7"; the same string is written to the returned
                        // movements below.
                        movimiento1.MovCajaDoc = albaran.AlbaranClienteSerie.Trim() + "\\" + albaran.AlbaranClienteNum.ToString().Trim() + "\\" + albaran.AlbaranClienteEjercicio.ToString().Trim();
                        movimiento1.MovCajaTipoDoc = 2;
                        movimiento1.MovCajaTipo = 4;
                        movimiento1.MovCajaFCreacion = DateTime.Now;
                        // The fecha text is parsed twice, once for the year stored as the exercise
                        // text and once for the short time; MovCajaFecha keeps the text as
                        // returned.
                        movimiento1.MovCajaEjercicio = Convert.ToDateTime(retorno["fecha"]).Year + "";
                        movimiento1.MovCajaFecha = retorno["fecha"];
                        movimiento1.MovCajaHora = Convert.ToDateTime(retorno["fecha"]).ToShortTimeString();
                        movimiento1.CecontaContab = fasiva.conta;  
                        movimiento1.MovCajaClaveCobro = retorno["clave"];
                        movimiento1.MovCajaIdRecibo = null;
                        movimiento1.MovCajaIdAgrupa = null;
                        // Saving first is needed because MovCajaId, used by the link row and by
                        // printing, is read afterwards.
                        movimiento.Save();

                        // Links the delivery note to the new movement with the same negative
                        // amount and payment method.
                        BusinessObjects.ErpAlbClienteMovCaja albMovCaja = new BusinessObjects.ErpAlbClienteMovCaja();
                        albMovCaja.AlbaranClienteFk = albaran.AlbaranClienteId.Value;
                        albMovCaja.AlbCliCajaCantidad = movimiento1.MovCajaCantidad;
                        albMovCaja.AlbCliCajaFecha = DateTime.Now;
                        albMovCaja.AlbCliCajaMovimientoFk = movimiento1.MovCajaId;
                        albMovCaja.FPagoFk = movimiento1.MovCajaFpagoFk.Value;
                        albMovCaja.Save();

                        // Each ticked movement is reloaded by id, stamped with the same document
                        // type, kind and document string as the return, saved, and linked to the
                        // delivery note with its own amount. In the example the links are -35.50,
                        // 20.00 and 15.50, which net to zero.
                        foreach (BusinessObjects.ErpMovimientoCaja movimiento11 in erpMovimientoCajaCollection1)
                        {
                            if (movimiento11.MovCajaArqueo.GetValueOrDefault())
                            {
                                BusinessObjects.ErpMovimientoCaja mov = new BusinessObjects.ErpMovimientoCaja();
                                mov.LoadByPrimaryKey(movimiento11.MovCajaId.GetValueOrDefault());
                                mov.MovCajaTipoDoc = 2;
                                mov.MovCajaTipo = 4;
                                mov.MovCajaDoc = albaran.AlbaranClienteSerie.Trim() + "\\" + albaran.AlbaranClienteNum.ToString().Trim() + "\\" + albaran.AlbaranClienteEjercicio.ToString().Trim();
                                mov.Save();

                                albMovCaja = new BusinessObjects.ErpAlbClienteMovCaja();
                                albMovCaja.AlbaranClienteFk = albaran.AlbaranClienteId.Value;
                                albMovCaja.AlbCliCajaCantidad = mov.MovCajaCantidad;
                                albMovCaja.AlbCliCajaFecha = DateTime.Now;
                                albMovCaja.AlbCliCajaMovimientoFk = mov.MovCajaId;
                                albMovCaja.FPagoFk = mov.MovCajaFpagoFk.Value;
                                albMovCaja.Save();
                            }
                        }


                        // Passed the return's document string and type so the drawer decision can
                        // be made from them.
                        TiendaNegocio.FormasPagoCN.hay_que_abrir_cajon(movimiento1.MovCajaDoc, movimiento1.MovCajaTipoDoc.GetValueOrDefault());

                        // The output choice and copy count are read from the dialog's fields after
                        // it is disposed.
                        FPregunta_dispositivo_salida fsalida = new FPregunta_dispositivo_salida(2, movimiento1.MovCajaId.GetValueOrDefault(), "", -1);
                        fsalida.ShowDialog();
                        fsalida.Dispose();


                        // Choice 0 prints the movement on the till that was stored, once per copy,
                        // so zero copies prints nothing. Choice 2 does nothing, and any other
                        // choice opens the MovimientosCaja report for this one movement.
                        if (fsalida.salida == 0)
                        {
                            TiendaDatos.MovCajaDS ds = new TiendaDatos.MovCajaDS();
                            TiendaDatos.MovCajaDSTableAdapters.MovimientoCajaDA da = new TiendaDatos.MovCajaDSTableAdapters.MovimientoCajaDA();
                            da.FillById(ds.ERP_MOVIMIENTO_CAJA, movimiento1.MovCajaId.GetValueOrDefault());

                            TiendaDatos.CajaDS caja1 = new TiendaDatos.CajaDS();
                            TiendaNegocio.CajaCN.CargarCaja(caja1, movimiento1.MovCajaCajaFk.GetValueOrDefault());

                            for (int i = 0; i < fsalida.copias; i++)
                                TiendaNegocio.MovimientoCajaCN.ImprimirMovientoCaja(ds, caja1.ERP_CAJA[0].caja_codigo);
                        }
                        else
                        {
                            if (fsalida.salida == 2)
                            {

                            }
                            else
                            {
                                List<int> lista = new List<int>();
                                lista.Add(movimiento1.MovCajaId.GetValueOrDefault());
                                BusinessObjects.ErpMovimientoCajaCollection coleccion = new BusinessObjects.ErpMovimientoCajaCollection();
                                coleccion.CustomCargarMovimientosCaja(lista);


                                galriVik.Informes2.MovimientosCaja.MovimientosCaja faltasDS = new galriVik.Informes2.MovimientosCaja.MovimientosCaja();
                                faltasDS.DataSource = coleccion;
                                ImprimirInforme informe = new ImprimirInforme(faltasDS, "MovimientosCaja", fsalida.copias);
                                informe.ShowDialog();
                                informe.Dispose();
                            }
                        }
                    }

                    // Runs whether or not the payment dialog returned OK. The reload clears all
                    // ticks, and the form closes once the customer has no movements left.
                    fasiva.Dispose();
                    recarga();
                    if (erpMovimientoCajaCollection1.Count == 0)
                        this.Close();
                }
                else
                    mbox.msgbox("No hay Cobros Seleccionados", false);


            }
        }

        /// <summary>
        /// Returns false for an empty code or an unknown dependent. Returns true with no prompt
        /// when the company does not control dependents. Otherwise it prompts, and a null answer
        /// (cancel) returns false.
        /// </summary>
        private bool Comprueba_Pass(String cod)
        {
            String passValida = "";
            bool estadoValida = true;
            bool salidaForzada = false;

            int numIntentos = 1;
            if (cod == "")
                return false;
            else
            {
                BusinessObjects.ErpDependientes dep = new BusinessObjects.ErpDependientes();
                dep.Query.Where(dep.Query.Codigo == int.Parse(cod));

                if (dep.Query.Load())
                {
                    if (TiendaNegocio.EmpresaCN.EmpresaControlDep(TiendaComun.EmpresaData.Empresa))
                    {

                        passValida = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                        if (passValida != null)
                        {
                            // numIntentos starts at 1 and the loop runs while it is below 3, so at
                            // most two entries are checked. A first wrong entry shows the message
                            // and prompts again, a second correct one succeeds, and two wrong ones
                            // return false.
                            while (!salidaForzada && numIntentos < 3)
                            {
                                if (TiendaNegocio.DependientesCN.Comprueba_Pass(dep.Password, passValida))
                                {
                                    salidaForzada = true;
                                    estadoValida = true;
                                }
                                else
                                {
                                    MessageBox.Show("La contraseña no es correcta");
                                    passValida = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                                }
                                numIntentos++;
                            }

                            if (!salidaForzada)
                                estadoValida = false;

                        }
                        else
                            estadoValida = false;
                    }
                    else
                        estadoValida = true;
                }
                else
                    estadoValida = false;

                return estadoValida;
            }
        }

        private bool configuracionValida()
        {
            // The configuration is invalid only when the session till is empty or "0"; the message
            // is shown here, so callers do not repeat it.
            bool config = true;
            // comprobar primeramente la configuración de datos del TPV
            if (TiendaComun.UsuarioData.Caja == "" || TiendaComun.UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                config = false;
            }

            return config;
        }

        private void bttCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmDevoluciónAcuentasAlbaran_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form, and marking the key handled keeps it from being processed
            // further.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }
        #endregion eventos

    }
}
