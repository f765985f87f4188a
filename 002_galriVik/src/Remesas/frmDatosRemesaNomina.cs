/*
 * Edits one payroll remittance: a header record plus the payroll due items linked to it. The
 * header is loaded into erpRemesaNominaCollection1 and shown through bindingSource2, and the items
 * are loaded into erpVencimientosNominaCollection1 and shown in the grid through bindingSource1.
 * An id of -1 opens the form in creation mode, with an editable header, a new record, and only
 * Aceptar/Cancelar on the toolbar. Saving links the items to the new remittance and reloads the
 * form in view mode. In view mode the toolbar generates the C34 XML file, marks the whole
 * remittance or selected items as paid, changes the payment date, assigns employee banks, exports
 * the grid, or deletes an unpaid remittance. Every payment first goes through rellena_datos_Pago,
 * which fills DatosMovimiento for the movement calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Shape;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using System.Linq;
using BusinessObjects;
using TiendaNegocio;
using galriVik.Informes2;
using galriVik.Genericas;
using ControlFormulario;



namespace galriVik.Remesas
{
    public class frmDatosRemesaNomina : FormBase
    {
        /// <summary>
        /// Header controls bind to bindingSource2; the grid binds to bindingSource1 (see
        /// InitializeComponent).
        /// </summary>
        private FlowLayoutPanel PanelCabecera;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit edtfecha;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        /// <summary>
        /// Editor for the company bank key (BancoEmpresaFk); its button, F5 and Validated handlers
        /// look up the bank name and account.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        /// <summary>
        /// Grid source; recarga points it at erpVencimientosNominaCollection1 after each reload.
        /// </summary>
        private BindingSource bindingSource1;
        private BindingNavigator ERP_OBRAS_BindingNavigator;
        private ToolStripButton bNuevo;
        private ToolStripButton bImprimirRejilla;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private GridControl ControlRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridView VistaRejilla;
        private GridColumn colReciboCantidad;
        private GridColumn colReciboFemision;
        private GridColumn colBancoCodigo;
        private GridColumn colBancoOficina;
        private GridColumn colBancoDc;
        private GridColumn colBancoCuenta;
        private GridColumn colEstadoNombre;
        private GridColumn colReciboCliente;
        private GridColumn colCodprov;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private CheckBox checkBox1;
        /// <summary>
        /// Header source, bound to erpRemesaNominaCollection1; its Current is cast to
        /// ErpRemesaNomina throughout, so it must hold a record before any handler runs.
        /// </summary>
        private BindingSource bindingSource2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private SaveFileDialog saveFileDialog1;
        private ToolStripButton btndevolucion;
        private ToolStripSeparator toolStripSeparator4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton btneliminar;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton btncambio;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton bBancos;
        /// <summary>
        /// Hidden column bound to Idnum; btndevolucion_Click parses its display text as the item
        /// key, so it must stay in the view even though it is not visible.
        /// </summary>
        private GridColumn colidven;
        private GridColumn colpagado;
        private ErpRemesaNominaCollection erpRemesaNominaCollection1;
        private ErpVencimientosNominaCollection erpVencimientosNominaCollection1;
        /// <summary>
        /// Key of the remittance on screen; -1 means a new one. It is replaced by the saved key
        /// after the first save in creation mode.
        /// </summary>
        private int id_remesa = 0;
        /// <summary>
        /// True while the header is an unsaved new record; bNuevo_Click uses it to choose between
        /// closing with OK and reloading in view mode.
        /// </summary>
        private bool modo_nuevo = false;
        /// <summary>
        /// Movement data passed to ReciboCN.Dar_Vencimiento_Nomina_Por_Pagado. "-1" and "" are the
        /// not-set values, and rellena_datos_Pago resets all six keys before each payment.
        /// </summary>
        public Dictionary<string, string> DatosMovimiento = new Dictionary<string, string>();
        /// <summary>
        /// Set once a new remittance has been saved, so the FormClosing handler reports OK however
        /// the user later leaves.
        /// </summary>
        private bool salida_modo_nuevo = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Seeds all six movement keys with their not-set values so every key exists before any
        /// payment code reads the dictionary.
        /// </summary>
        public frmDatosRemesaNomina(int _id_Remesa)
        {
            InitializeComponent();
            this.id_remesa = _id_Remesa;
            DatosMovimiento.Add("metodo", "-1");
            DatosMovimiento.Add("clave", "");
            DatosMovimiento.Add("fecha", "");
            DatosMovimiento.Add("detalle", "-1");
            DatosMovimiento.Add("cajero", "");
            DatosMovimiento.Add("caja", "-1");

        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region funciones

        /// <summary>
        /// Reloads the items of id_remesa with the custom query and rebinds the grid. QueryReset
        /// clears earlier conditions first; call this after any saved change to items so the Estado
        /// column reflects the new Pagado values.
        /// </summary>
        private void recarga()
        {
            erpVencimientosNominaCollection1.QueryReset();
            erpVencimientosNominaCollection1.CustomCargarVencimientosdeRemesa(id_remesa);
            bindingSource1.DataSource = erpVencimientosNominaCollection1;
            bindingSource1.ResetBindings(false);
        }

        #endregion

        /// <summary>
        /// Also called directly by bNuevo_Click after the first save, with id_remesa already
        /// holding the new key, which switches the form to view mode.
        /// </summary>
        private void frmDatosRemesaNomina_Load(object sender, EventArgs e)
        {
            // The header is editable only while creating.
            PanelCabecera.Enabled = (id_remesa == -1);

            erpRemesaNominaCollection1.QueryReset();
            erpRemesaNominaCollection1.Query.Where(erpRemesaNominaCollection1.Query.IdRemesaNomina.Equal(id_remesa));
            erpRemesaNominaCollection1.Query.Load();

            // Loads items before the toolbar is set; in creation mode id_remesa is still -1 here.
            recarga();
            // true shows only Aceptar/Cancelar; false shows the view-mode actions.
            activa_botonera((id_remesa == -1));

            if (id_remesa == -1)
            {
                modo_nuevo = true;
                // The new header starts dated now, unpaid, with its total from RemesasCN for id
                // -1.
                ErpRemesaNomina remesa = erpRemesaNominaCollection1.AddNew();
                remesa.FechaRemesa = DateTime.Now;
                remesa.TotalPago = RemesasCN.devuelve_Importe_Remesa_Nomina(-1);
                remesa.Pagado = false;
                // Keeps the C34 generation date from being typed while the remittance has no key.
                this.textEdit6.Properties.ReadOnly = true;
            }
            else
                modo_nuevo = false;

            // Must run before reading Current so the record just added (or loaded) is the one
            // returned.
            bindingSource2.ResetBindings(false);

            ErpRemesaNomina rem = (ErpRemesaNomina)bindingSource2.Current;
            // Change of payment date is only offered for a paid remittance; toolStripButton2_Click
            // turns it on after paying.
            btncambio.Visible = (rem.Pagado.Value);

        }

        /// <summary>
        /// Switches between two toolbar sets: true for creation (Aceptar, Cancelar), false for view
        /// (Salir, C34, pay, state change, delete and their separators). bBancos, toolStripButton4,
        /// btncambio and separators 7 and 8 are not changed here.
        /// </summary>
        private void activa_botonera( bool activa )
        {
            bNuevo.Visible = activa;
            bImprimirRejilla.Visible = activa;

            bSalir.Visible = !activa;
            toolStripButton1.Visible = !activa;
            toolStripButton2.Visible = !activa;
            btneliminar.Visible = !activa;
            btndevolucion.Visible = !activa;

            toolStripSeparator1.Visible = !activa;
            toolStripSeparator2.Visible = !activa;
            toolStripSeparator3.Visible = !activa;
            toolStripSeparator4.Visible = !activa;
            toolStripSeparator5.Visible = !activa;
            toolStripSeparator6.Visible = !activa;
        }

        /// <summary>
        /// Opens the company bank selector. A null or blank code means the user cancelled and
        /// nothing changes; otherwise the key is stored and validation runs at once to fill name
        /// and account. F5 also calls this with null event args, which it never reads.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string cod = "";
            cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.BancosEmpresa, false, false);
            if (cod != null)
            {
            if (cod.Trim() != "")
            {
                ErpRemesaNomina remesa = (ErpRemesaNomina)bindingSource2.Current;
                // Assumes the selector returns a numeric code; int.Parse throws otherwise.
                remesa.BancoEmpresaFk = int.Parse(cod);

                bindingSource2.ResetBindings(false);
                buttonEdit1_Validated(buttonEdit1, new EventArgs());
            }
            }
        }

        /// <summary>
        /// EndEdit first pushes typed text into BancoEmpresaFk. A known bank fills NBanco and
        /// CcBanco; an unknown one clears all three fields, returns focus to the editor and warns.
        /// A null key does nothing.
        /// </summary>
        private void buttonEdit1_Validated(object sender, EventArgs e)
        {
            string s = "";
            string descbanco = "";
            bindingSource2.EndEdit();

            ErpRemesaNomina rem = (ErpRemesaNomina)bindingSource2.Current;
            if (rem.BancoEmpresaFk != null)
            {
                if (BancoCN.obtener_datos_banco_by_id((int)rem.BancoEmpresaFk, out s, out descbanco))
                {
                    rem.NBanco = descbanco;
                    rem.CcBanco = s;
                    bindingSource2.ResetBindings(false);
                }
                else
                {
                    rem.BancoEmpresaFk = null;
                    rem.CcBanco = null;
                    rem.NBanco = null;
                    bindingSource2.ResetBindings(false);
                    buttonEdit1.Focus();
                    MessageBox.Show("Banco Incorrecto");
                }
            }

        }

        /// <summary>
        /// Aceptar. It refuses to save without an existing company bank, where a null key is
        /// checked as 0. It saves the header so IdRemesaNomina gets its value, links the items to
        /// that key, and then either closes with OK (existing remittance) or reloads in view mode
        /// (new one).
        /// </summary>
        private void bNuevo_Click(object sender, EventArgs e)
        {
            bindingSource2.EndEdit();
            ErpRemesaNomina rem = (ErpRemesaNomina)bindingSource2.Current;

            if (BancoCN.existe_Banco_por_id(rem.BancoEmpresaFk.GetValueOrDefault()) == false)
            {
                MessageBox.Show("Debe introducir un código de banco correcto");
                return;
            }

            // Must precede reading IdRemesaNomina, which is only available after the save.
            erpRemesaNominaCollection1.Save();
            bindingSource2.ResetBindings(false);

            // Local variable; it shadows the field, which is updated only in the creation branch
            // below.
            int id_remesa = (int)rem.IdRemesaNomina;
            erpVencimientosNominaCollection1.Actualiza_Cod_Remesa_de_Vencimientos(id_remesa);


            if (modo_nuevo == false)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                this.salida_modo_nuevo = true;
                this.id_remesa = rem.IdRemesaNomina.GetValueOrDefault();
                this.frmDatosRemesaNomina_Load(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Cancelar: closes with Cancel and saves nothing.
        /// </summary>
        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Opens frmConfQ19 modally; reached only through the export key in the form's KeyUp
        /// handler.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {
            frmConfQ19 vent = new frmConfQ19();
            vent.ShowDialog();
            vent.Dispose();
        }



        /// <summary>
        /// Loads the payroll of each item and stops at the first without an employee bank, naming
        /// its payroll key and returning false. An empty item list returns true.
        /// </summary>
        private bool comprueba_bancos_nomina()
        {
            bool continuar = true;
            ErpNomina erpnomina;
            foreach (ErpVencimientosNomina ven in erpVencimientosNominaCollection1)
            {
                erpnomina = new ErpNomina();
                erpnomina.LoadByPrimaryKey(ven.NominaFk.GetValueOrDefault());
                if (erpnomina.BancoEmpFk.HasValue == false)
                {
                    MessageBox.Show("Imposible realizar la operación, rellene el banco en la nómina" +
                        ven.NominaFk.GetValueOrDefault().ToString());
                    continuar = false;
                    break;
                }
            }
            return continuar;
        }

        /// <summary>
        /// Generates the C34 SEPA XML file. Every item's payroll must have a bank, and the user
        /// must pick a target file (default SEPA34.XML in the startup folder). A progress window
        /// stays up while Document.genera_remesa_nomina writes the file. On success FechaC34 is
        /// stamped and the header saved; on failure the returned message is shown.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ErpRemesaNomina remesa = (ErpRemesaNomina)bindingSource2.Current;

            if (comprueba_bancos_nomina() == false)
                return;

            saveFileDialog1.Filter = "Archivo C34 SEPA|*.xml";
            saveFileDialog1.FileName = "SEPA34.XML";
            saveFileDialog1.InitialDirectory = Application.StartupPath;
            saveFileDialog1.Title = "Guardar Archivo";
            DialogResult result = saveFileDialog1.ShowDialog();
            saveFileDialog1.Dispose();
            if (result != DialogResult.OK)
            {
                MessageBox.Show("Generación de archivo cancelado");
                return;
            }
            else
                if (saveFileDialog1.FileName == "")
                {
                    MessageBox.Show("Debe seleccionar un nombre para el archivo");
                    return;
                }
            Document dc = new Document();
            string mensaje;

            HiloNuevoCN hilo = new HiloNuevoCN();
            // FinalizarHilo(5000) is called on both the success and exception paths so the
            // progress window is closed before any message box.
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generando Cuaderno 34..."));

            bool ok = false;
            try
            {
                ok = dc.genera_remesa_nomina(remesa.IdRemesaNomina.GetValueOrDefault(), this.saveFileDialog1.FileName, out mensaje);
                hilo.FinalizarHilo(5000);
            }
            catch (Exception ae)
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado, " + ae.Message);
                return;
            }

            if (ok)
            {
                remesa.FechaC34 = DateTime.Now;
                // EndEdit commits any pending header edits so they are saved together with the new
                // C34 date.
                bindingSource2.EndEdit();
                erpRemesaNominaCollection1.Save();
                bindingSource2.ResetBindings(false);
            }
            else
            {
                MessageBox.Show(mensaje);
                return;
            }
        }

        /// <summary>
        /// Marks the whole remittance as paid. An already paid one is refused. After confirmation
        /// and rellena_datos_Pago, one movement call is made per item; then the items, the header
        /// Pagado flag and FechaPago are saved, and the date change button is shown.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            ErpRemesaNomina remesa = (ErpRemesaNomina)bindingSource2.Current;
            if (remesa.Pagado.Value == true)
            {
                MessageBox.Show("La remesa ya está pagada");
                return;
            }

            if (MessageBox.Show("Se va a dar la remesa por pagada y se generarán los correspondientes apuntes en la gestión de pagos ¿Desea Continuar?",
                "Pagar Remesa", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (this.rellena_datos_Pago() == false)
                    return;

                int id_agrupa_cobro_pago = 0;
                // Several items share one grouping record whose key goes to every movement call.
                // For 3 items there is one group and 3 calls with its key; for 1 item the key
                // stays 0.
                if (erpVencimientosNominaCollection1.Count > 1)
                {
                    ErpAgrupaCobrosPagosCollection erpagrupa = new ErpAgrupaCobrosPagosCollection();
                    ErpAgrupaCobrosPagos pagrupa = erpagrupa.AddNew();
                    pagrupa.Descripcion = "REMESA NóMINA PAGO MULTIPLE";
                    pagrupa.TipoAgrupa = (int)TiposAgrupacionCobroPago.RemesaNomina;
                    erpagrupa.Save();
                    id_agrupa_cobro_pago = (int)pagrupa.Id;
                }

                ErpNomina erpnomina;
                ErpObrMaestroEmpleados erpempleado;
                string descr;
                foreach (ErpVencimientosNomina ven in erpVencimientosNominaCollection1)
                {
                    erpnomina = new ErpNomina();
                    erpempleado = new ErpObrMaestroEmpleados();

                    erpnomina.LoadByPrimaryKey(ven.NominaFk.GetValueOrDefault());
                    erpempleado.LoadByPrimaryKey(erpnomina.EmpleadoNominaFk.GetValueOrDefault());

                    // For example "REM. 12: VCTO(name) con vencimiento a" plus the due date in
                    // short format.
                    descr = "REM. " + remesa.IdRemesaNomina.ToString() +
                        ": VCTO(" + erpempleado.Nombre + ") con vencimiento a " +
                                    ven.FechaVencimiento.Value.ToShortDateString();
                    // Passes true as the state argument, whereas btndevolucion_Click passes the
                    // negation of the item's current Pagado.
                    ReciboCN.Dar_Vencimiento_Nomina_Por_Pagado(ven.IdVen.Value, mainSGI.UsuarioActual,
                        descr, DatosMovimiento, true, id_agrupa_cobro_pago);

                    ven.Pagado = true;
                }
                // Items are saved in one batch after the loop, before the header.
                erpVencimientosNominaCollection1.Save();
                remesa.Pagado = true;
                // The date string was written by rellena_datos_Pago with ToShortDateString and is
                // parsed back with the current culture.
                remesa.FechaPago = Convert.ToDateTime(DatosMovimiento["fecha"]);
                erpRemesaNominaCollection1.Save();
                bindingSource2.ResetBindings(false);

                this.recarga();

                btncambio.Visible = true;

                MessageBox.Show("El pago de la remesa se realizó correctamente");

            }
        }


        /// <summary>
        /// Prepares DatosMovimiento for a payment and returns false if the user cancels any step.
        /// All keys are reset first so values from an earlier payment do not carry over. The method
        /// is always transfer, and the key comes from the bank's ClaveCCobro when the bank loads
        /// and the value is non-null. The date comes from a picker, and till data is collected only
        /// when the transfer method is flagged as TPV.
        /// </summary>
        private bool rellena_datos_Pago()
        {

            DatosMovimiento["metodo"] = TiendaNegocio.FormasPagoCN.FormaPagoTranferencia().ToString();
            DatosMovimiento["clave"] = "";
            DatosMovimiento["fecha"] = "";
            DatosMovimiento["detalle"] = "-1";
            DatosMovimiento["cajero"] = "";
            DatosMovimiento["caja"] = "-1";

            ErpBancos erpbanco = new ErpBancos();

            ErpRemesaNomina remesa = (ErpRemesaNomina)bindingSource2.Current;

            if (erpbanco.LoadByPrimaryKey(remesa.BancoEmpresaFk.GetValueOrDefault() ))
            {
                if (erpbanco.ClaveCCobro != null)
                {
                    DatosMovimiento["clave"] = erpbanco.ClaveCCobro.ToString();
                }
            }

            galriVik.Genericas.FrmSeleccionFecha vent;
            vent = new galriVik.Genericas.FrmSeleccionFecha("Selecciona Fecha Pago Remesa", false, false);
            vent.ShowDialog();
            vent.Dispose();
            if (vent.DialogResult == DialogResult.OK)
            {

                DatosMovimiento["fecha"] = vent.fecha.ToShortDateString();
                vent.Dispose();
            }
            else
            {
                MessageBox.Show("No se ha elegido una fecha válida para el cobro de la remesa. Proceso cancelado");
                vent.Dispose();
                return false;
            }

            // The TPV branch needs a configured till and a verified cashier; declining to
            // configure ends the process.
            if (FormasPagoCN.FormaPagoPorTPV(FormasPagoCN.FormaPagoTranferencia()))
            {

                bool config_ok = this.configuracionValida();
                bool cajero_cancel = false;
                // Repeats until the till is valid; each Yes opens the user settings and checks
                // again, and No sets cajero_cancel to end the process.
                while (config_ok == false)
                {
                    if (MessageBox.Show
                        ("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?",
                        "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        galriVik.Administracion.frmDatosUsuario vent2 = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                        vent2.ShowDialog();
                        vent2.Dispose();
                        config_ok = this.configuracionValida();
                        cajero_cancel = false;
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        config_ok = true;
                        cajero_cancel = true;
                        this.Cursor = Cursors.Arrow;
                    }
                }

                if (config_ok && cajero_cancel == false)
                {
                    string cod = "";
                    ErpDependientes dep = new ErpDependientes();
                    dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
                    // If the current dependent is a cashier, only their password is checked;
                    // otherwise a cashier must be chosen.
                    if (dep.Query.Load() && dep.EsCajero.GetValueOrDefault())
                    {
                        cod = mainSGI.DependActual.ToString();
                        if (!this.Comprueba_Pass(cod))
                        {
                            MessageBox.Show("Proceso cancelado");
                            return false;
                        }
                    }
                    else
                    {
                        cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, cod, true, false, true);
                        if (!this.Comprueba_Pass(cod))
                        {
                            cod = "";
                        }
                        // Comprueba_Pass returns false for an empty code, so inside this loop a
                        // blank or failed selection cancels the process, and a passing code ends
                        // the loop.
                        while (cod == "")
                        {
                            Tecla = true;
                            mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                            cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, false);
                            if (!this.Comprueba_Pass(cod))
                            {
                                MessageBox.Show("Proceso cancelado");
                                return false;
                            }
                        }
                    }

                    TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow row;
                    // Till number from the user settings, which configuracionValida has required
                    // to be neither empty nor "0".
                    int cajaabierta = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
                    row = CajaCN.ObtenerDetalleCajaActual(cod, cajaabierta);
                    DatosMovimiento["caja"] = cajaabierta.ToString();
                    DatosMovimiento["detalle"] = row.detalleCaja_id.ToString();
                    DatosMovimiento["cajero"] = cod;
                }
                else
                {
                    MessageBox.Show("Proceso cancelado");
                    return false;
                }
            }

            return true;

        }

        /// <summary>
        /// Treats an empty or "0" till as unset and warns the user.
        /// </summary>
        private bool configuracionValida()
        {
            bool ok = true;
            if (TiendaComun.UsuarioData.Caja == "" || TiendaComun.UsuarioData.Caja == "0")
            {
                System.Windows.Forms.MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ok = false;
            }
            return ok;
        }
        /// <summary>
        /// Verifies a dependent code. An empty or unknown code gives false. When the company does
        /// not control dependents, the code alone is enough. Otherwise a password is asked;
        /// cancelling gives false.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool ok = true;
            bool acierto = false;
            int veces = 1;
            if (cod == "")
                return false;

            ErpDependientes dependientes = new ErpDependientes();
            dependientes.Query.Where(dependientes.Query.Codigo == int.Parse(cod));
            if (dependientes.Query.Load())
            {
                if (EmpresaCN.EmpresaControlDep(TiendaComun.EmpresaData.Empresa))
                {
                    string pass = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero",
                        "Introduzca la Contraseña", "", 10, true, true, false, false);
                    if (pass != null)
                    {
                        // At most two entries are compared: veces goes 1 to 2 after the first
                        // mismatch and to 3 after the second, ending the loop with acierto false.
                        while (acierto == false && veces < 3)
                        {
                            if (DependientesCN.Comprueba_Pass(dependientes.Password, pass))
                            {
                                acierto = true;
                                ok = true;
                            }
                            else
                            {
                                MessageBox.Show("La contraseña no es correcta");
                                pass = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero",
                                    "Introduzca la Contraseña", "", 10, true, true, false, false);
                            }
                            veces = veces + 1;
                        }
                        if (acierto == false)
                            ok = false;
                    }
                    else ok = false;
                }
                else
                    ok = true;
            }
            else ok = false;

            return ok;
        }

        /// <summary>
        /// Flips the paid state of each selected item. rellena_datos_Pago runs first, and several
        /// rows share one grouping record as in toolStripButton2_Click. Each item is reloaded by
        /// key, gets its movement call with the inverse of its current state, and is saved on its
        /// own. The header Pagado flag is not changed here.
        /// </summary>
        private void btndevolucion_Click(object sender, EventArgs e)
        {

            if (this.VistaRejilla.SelectedRowsCount > 0)
            {
                if (MessageBox.Show("¿Deseas Cambiar el Estado del Pago a los Vencimientos seleccionados?", "",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    if (this.rellena_datos_Pago() == false)
                        return;


                    int[] filas = VistaRejilla.GetSelectedRows();
                    int id_agrupa_cobro_pago = 0;
                    if (filas.Length > 1)
                    {
                        ErpAgrupaCobrosPagosCollection erpagrupa = new ErpAgrupaCobrosPagosCollection();
                        ErpAgrupaCobrosPagos pagrupa = erpagrupa.AddNew();
                        pagrupa.Descripcion = "REMESA NóMINA PAGO MULTIPLE";
                        pagrupa.TipoAgrupa = (int)TiposAgrupacionCobroPago.RemesaNomina;
                        erpagrupa.Save();
                        id_agrupa_cobro_pago = (int)pagrupa.Id;
                    }

                    int idven;
                    string descr;
                    for (int i = 0; i < filas.Length; i++)
                    {

                        // The key is read from the hidden Idnum column's display text for each
                        // selected row handle.
                        idven = int.Parse(VistaRejilla.GetRowCellDisplayText(filas[i], colidven));
                        ErpVencimientosNomina erpven = new ErpVencimientosNomina();
                        erpven.Query.Where(erpven.Query.IdVen == idven);
                        erpven.Query.Load();
                        descr = "PAGO VCTO (" + erpven.NumeroVen + ") con vencimiento a " +
                            erpven.FechaVencimiento.Value.ToShortDateString();

                        ReciboCN.Dar_Vencimiento_Nomina_Por_Pagado(erpven.IdVen.Value, mainSGI.UsuarioActual,
                            descr, DatosMovimiento, !erpven.Pagado.GetValueOrDefault(), id_agrupa_cobro_pago);

                        erpven.Pagado = !erpven.Pagado;
                        erpven.Save();
                    }
                    recarga();
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void btnfecha_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the remittance by key from the database, so unsaved edits on screen are ignored.
        /// A paid remittance is refused. Linked items are detached (RemesaFk null) and saved before
        /// the header is deleted, so none keeps a key to the removed row.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea eliminar la remesa?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ErpRemesaNomina remesa = new ErpRemesaNomina();
                remesa.LoadByPrimaryKey(this.id_remesa);
                if (remesa.Pagado.GetValueOrDefault() == false)
                {
                    ErpVencimientosNominaCollection ercol = new ErpVencimientosNominaCollection();
                    ercol.Query.Where(ercol.Query.RemesaFk == this.id_remesa);
                    ercol.Query.Load();
                    foreach (ErpVencimientosNomina erven in ercol)
                    {
                        erven.RemesaFk = null;
                    }
                    ercol.Save();
                    remesa.MarkAsDeleted();
                    remesa.Save();
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Imposible eliminar la remesa, la remesa ha sido pagada");
                }

            }
        }

        /// <summary>
        /// Replaces only the header FechaPago; items and movements already generated are left as
        /// they are.
        /// </summary>
        private void btncambio_Click(object sender, EventArgs e)
        {
            ErpRemesaNomina remesa = (ErpRemesaNomina)bindingSource2.Current;
            if (MessageBox.Show("¿Deseas Cambiar la fecha de Pago?", "Fecha Pago Remesa", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                galriVik.Genericas.FrmSeleccionFecha vent;
                vent = new galriVik.Genericas.FrmSeleccionFecha("Selecciona Fecha Pago Remesa", false, false);
                vent.ShowDialog();
                vent.Dispose();
                DateTime fecha;
                if (vent.DialogResult == DialogResult.OK)
                {
                    fecha = vent.fecha;
                    vent.Dispose();
                }
                else
                {
                    MessageBox.Show("No se ha elegido una fecha válida para el cobro de la remesa. Proceso cancelado");
                    vent.Dispose();
                    return;
                }

                remesa.FechaPago = fecha;
                erpRemesaNominaCollection1.Save();
                bindingSource2.ResetBindings(false);

            }
        }

        /// <summary>
        /// Exports the grid's rows through FuncionesComponentes.ExportaExcel.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        /// <summary>
        /// Prints the receipts of the remittance whose key is shown in textEdit1, which is bound to
        /// IdRemesaNomina. An empty key or a failed load shows "No hay registros a imprimir".
        /// </summary>
        private void btnfactura_Click(object sender, EventArgs e)
        {

            galriVik.Informes2.Recibos.InformeRecibos vent = new galriVik.Informes2.Recibos.InformeRecibos();
            ErpReciboCollection erp = new ErpReciboCollection();

            if (this.textEdit1.Text.Trim() != "" && erp.CustomImprimirRemesa(int.Parse(this.textEdit1.Text)))
            {
                vent.DataSource = erp;
                vent.RequestParameters = false;
                galriVik.Informes2.ImprimirInforme vent_imprimir = new galriVik.Informes2.ImprimirInforme(vent, "Recibos");
                vent_imprimir.ShowDialog();
                vent_imprimir.Dispose();

            }
            else
                MessageBox.Show("No hay registros a imprimir");


        }

        /// <summary>
        /// Keyboard shortcuts: Escape closes the form, and the configured export, print and insert
        /// keys run bExcel_Click, btnfactura_Click and bBancos_Click. Each sets Handled.
        /// </summary>
        private void frmDatosRemesaProveeedor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.texporta)
            {
                this.bExcel_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.timprime)
            {
                this.btnfactura_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.tinserta)
            {
                e.Handled = true;
                this.bBancos_Click(sender, e);
            }
        }

        /// <summary>
        /// Sets the employee bank on the payroll of the focused item (not every selected one). The
        /// selector is opened with the employee key; after saving the payroll, the grid reloads to
        /// show the new bank.
        /// </summary>
        private void bBancos_Click(object sender, EventArgs e)
        {
            if (this.VistaRejilla.SelectedRowsCount > 0)
            {
                ErpVencimientosNomina erven = (ErpVencimientosNomina)this.VistaRejilla.GetFocusedRow();
                ErpNomina erpnomina = new ErpNomina();

                erpnomina.LoadByPrimaryKey(erven.NominaFk.GetValueOrDefault());

                string cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.BancosEmpleados,
                    Convert.ToString(erpnomina.EmpleadoNominaFk.GetValueOrDefault()), false, false, false);

                if (cod != "")
                {
                    erpnomina.BancoEmpFk = int.Parse(cod);
                    erpnomina.Save();
                    this.recarga();
                    MessageBox.Show("Banco cargado con exito");
                }
            }
            else
                MessageBox.Show("Imposible realizar la operación, no se ha seleccionado ningún vencimiento");
        }

        /// <summary>
        /// Reports OK whenever a new remittance was saved in this session, overriding the result of
        /// whichever button closed the form.
        /// </summary>
        private void frmDatosRemesaProveeedor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.salida_modo_nuevo)
                this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// F5 in the bank editor opens the same selector as its button.
        /// </summary>
        private void buttonEdit1_KeyUp(object sender, KeyEventArgs e)
        {
            if ( e.KeyCode == System.Windows.Forms.Keys.F5 )
            {
                this.buttonEdit1_ButtonClick(this.buttonEdit1, null);
            }
        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Header editors bind to bindingSource2 fields and the grid binds to
        /// bindingSource1. The Estado column is computed from Pagado by an unbound expression.
        /// gradientPanel1, pannel3 and lblTitulo are not declared in this class, so they come from
        /// FormBase.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosRemesaNomina));
            this.PanelCabecera = new System.Windows.Forms.FlowLayoutPanel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.erpRemesaNominaCollection1 = new BusinessObjects.ErpRemesaNominaCollection();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtfecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.bBancos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btndevolucion = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btncambio = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReciboCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboFemision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoOficina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colidven = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpagado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.erpVencimientosNominaCollection1 = new BusinessObjects.ErpVencimientosNominaCollection();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.PanelCabecera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Controls.Add(this.PanelCabecera);
            this.gradientPanel1.Size = new System.Drawing.Size(950, 594);
            this.gradientPanel1.Controls.SetChildIndex(this.PanelCabecera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(950, 33);
            this.lblTitulo.Text = "Datos de la Remesa de Empleados";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(950, 594);
            // 
            // PanelCabecera
            // 
            this.PanelCabecera.Controls.Add(this.labelControl4);
            this.PanelCabecera.Controls.Add(this.labelControl1);
            this.PanelCabecera.Controls.Add(this.textEdit1);
            this.PanelCabecera.Controls.Add(this.labelControl2);
            this.PanelCabecera.Controls.Add(this.buttonEdit1);
            this.PanelCabecera.Controls.Add(this.textEdit2);
            this.PanelCabecera.Controls.Add(this.textEdit4);
            this.PanelCabecera.Controls.Add(this.labelControl3);
            this.PanelCabecera.Controls.Add(this.labelControl5);
            this.PanelCabecera.Controls.Add(this.edtfecha);
            this.PanelCabecera.Controls.Add(this.labelControl6);
            this.PanelCabecera.Controls.Add(this.textEdit6);
            this.PanelCabecera.Controls.Add(this.labelControl10);
            this.PanelCabecera.Controls.Add(this.textEdit3);
            this.PanelCabecera.Controls.Add(this.labelControl7);
            this.PanelCabecera.Controls.Add(this.textEdit5);
            this.PanelCabecera.Controls.Add(this.checkBox1);
            this.PanelCabecera.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelCabecera.Location = new System.Drawing.Point(0, 33);
            this.PanelCabecera.Name = "PanelCabecera";
            this.PanelCabecera.Size = new System.Drawing.Size(950, 132);
            this.PanelCabecera.TabIndex = 28;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.PanelCabecera.SetFlowBreak(this.labelControl4, true);
            this.labelControl4.Location = new System.Drawing.Point(3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(131, 13);
            this.labelControl4.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(3, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Remesa :";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "IdRemesaNomina", true));
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(87, 22);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Size = new System.Drawing.Size(47, 20);
            this.textEdit1.TabIndex = 7;
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = this.erpRemesaNominaCollection1;
            // 
            // erpRemesaNominaCollection1
            // 
            this.erpRemesaNominaCollection1.AllowDelete = true;
            this.erpRemesaNominaCollection1.AllowEdit = true;
            this.erpRemesaNominaCollection1.AllowNew = true;
            this.erpRemesaNominaCollection1.EnableHierarchicalBinding = true;
            this.erpRemesaNominaCollection1.Filter = "";
            this.erpRemesaNominaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpRemesaNominaCollection1.Sort = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(140, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Banco";
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "BancoEmpresaFk", true));
            this.buttonEdit1.Location = new System.Drawing.Point(211, 22);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Size = new System.Drawing.Size(54, 20);
            this.buttonEdit1.TabIndex = 2;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            this.buttonEdit1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.buttonEdit1_KeyUp);
            this.buttonEdit1.Validated += new System.EventHandler(this.buttonEdit1_Validated);
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "NBanco", true));
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(271, 22);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Size = new System.Drawing.Size(220, 20);
            this.textEdit2.TabIndex = 10;
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "CcBanco", true));
            this.textEdit4.Enabled = false;
            this.PanelCabecera.SetFlowBreak(this.textEdit4, true);
            this.textEdit4.Location = new System.Drawing.Point(497, 22);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Size = new System.Drawing.Size(220, 20);
            this.textEdit4.TabIndex = 28;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.PanelCabecera.SetFlowBreak(this.labelControl3, true);
            this.labelControl3.Location = new System.Drawing.Point(3, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(131, 13);
            this.labelControl3.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(3, 67);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(123, 13);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "Fecha Remesa :";
            // 
            // edtfecha
            // 
            this.edtfecha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "FechaRemesa", true));
            this.edtfecha.EditValue = null;
            this.edtfecha.Location = new System.Drawing.Point(132, 67);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfecha.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfecha.Size = new System.Drawing.Size(113, 20);
            this.edtfecha.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(251, 67);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(180, 13);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "Fecha Generación Cuaderno 34 :";
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "FechaC34", true));
            this.PanelCabecera.SetFlowBreak(this.textEdit6, true);
            this.textEdit6.Location = new System.Drawing.Point(437, 67);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit6.Properties.Appearance.Options.UseFont = true;
            this.textEdit6.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit6.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit6.Properties.Mask.EditMask = "d";
            this.textEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.textEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit6.Size = new System.Drawing.Size(102, 20);
            this.textEdit6.TabIndex = 30;
            this.textEdit6.TabStop = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(3, 93);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(123, 13);
            this.labelControl10.TabIndex = 23;
            this.labelControl10.Text = "Importe Total :";
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "TotalPago", true));
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(132, 93);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.Mask.EditMask = "C2";
            this.textEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit3.Properties.MaxLength = 4;
            this.textEdit3.Size = new System.Drawing.Size(113, 20);
            this.textEdit3.TabIndex = 26;
            this.textEdit3.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(251, 93);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(180, 13);
            this.labelControl7.TabIndex = 32;
            this.labelControl7.Text = "Fecha Pago Remesa :";
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "FechaPago", true));
            this.textEdit5.Location = new System.Drawing.Point(437, 93);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit5.Properties.Appearance.Options.UseFont = true;
            this.textEdit5.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit5.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit5.Properties.Mask.EditMask = "d";
            this.textEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.textEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(102, 20);
            this.textEdit5.TabIndex = 33;
            this.textEdit5.TabStop = false;
            // 
            // checkBox1
            // 
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource2, "Pagado", true));
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new System.Drawing.Point(545, 93);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(149, 17);
            this.checkBox1.TabIndex = 31;
            this.checkBox1.Text = "Remesa Pagada :  ";
            this.checkBox1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevo,
            this.bImprimirRejilla,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripSeparator7,
            this.toolStripButton2,
            this.bBancos,
            this.toolStripSeparator2,
            this.toolStripButton4,
            this.toolStripSeparator3,
            this.btndevolucion,
            this.toolStripSeparator5,
            this.btneliminar,
            this.toolStripSeparator4,
            this.toolStripSeparator6,
            this.toolStripSeparator8,
            this.btncambio,
            this.bSalir});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 565);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(950, 29);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 76;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bNuevo
            // 
            this.bNuevo.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(74, 26);
            this.bNuevo.Text = "Aceptar";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = Resource22.process_stop;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(79, 26);
            this.bImprimirRejilla.Text = "Cancelar";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22._1272916389_edit_list_icon22;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(123, 26);
            this.toolStripButton1.Text = "Generar Cuad. 34";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22._1272919951_document_file_g21761_green_icon_2_22;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(144, 26);
            this.toolStripButton2.Text = "Dar Rem. por Pagada";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // bBancos
            // 
            this.bBancos.Image = Resource22.address_book_new;
            this.bBancos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBancos.Name = "bBancos";
            this.bBancos.RightToLeftAutoMirrorImage = true;
            this.bBancos.Size = new System.Drawing.Size(86, 26);
            this.bBancos.Text = "F2 Bancos";
            this.bBancos.Click += new System.EventHandler(this.bBancos_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = Resource22.x_office_spreadsheet;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(122, 26);
            this.toolStripButton4.Text = "F7 Exportar Excel";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // btndevolucion
            // 
            this.btndevolucion.Image = Resource22._1272916112_document_file_g14852_paper_icon221;
            this.btndevolucion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btndevolucion.Name = "btndevolucion";
            this.btndevolucion.Size = new System.Drawing.Size(156, 26);
            this.btndevolucion.Text = "Cambio Estado del Pago";
            this.btndevolucion.Click += new System.EventHandler(this.btndevolucion_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // btneliminar
            // 
            this.btneliminar.Image = Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(120, 26);
            this.btneliminar.Text = "Eliminar Remesa";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 29);
            // 
            // btncambio
            // 
            this.btncambio.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btncambio.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncambio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncambio.Name = "btncambio";
            this.btncambio.Size = new System.Drawing.Size(142, 26);
            this.btncambio.Text = "Cambiar Fecha Pago";
            this.btncambio.Visible = false;
            this.btncambio.Click += new System.EventHandler(this.btncambio_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 165);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(950, 400);
            this.ControlRejilla.TabIndex = 77;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReciboCantidad,
            this.colReciboFemision,
            this.colBancoCodigo,
            this.colBancoOficina,
            this.colBancoDc,
            this.colBancoCuenta,
            this.colEstadoNombre,
            this.colReciboCliente,
            this.colCodprov,
            this.colidven,
            this.colpagado});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
            // 
            // colReciboCantidad
            // 
            this.colReciboCantidad.Caption = "Importe";
            this.colReciboCantidad.FieldName = "Importe";
            this.colReciboCantidad.Name = "colReciboCantidad";
            this.colReciboCantidad.Visible = true;
            this.colReciboCantidad.VisibleIndex = 7;
            this.colReciboCantidad.Width = 88;
            // 
            // colReciboFemision
            // 
            this.colReciboFemision.Caption = "F. Emisión";
            this.colReciboFemision.FieldName = "FechaVencimiento";
            this.colReciboFemision.Name = "colReciboFemision";
            this.colReciboFemision.Visible = true;
            this.colReciboFemision.VisibleIndex = 0;
            this.colReciboFemision.Width = 98;
            // 
            // colBancoCodigo
            // 
            this.colBancoCodigo.Caption = "Banco";
            this.colBancoCodigo.FieldName = "Codigo";
            this.colBancoCodigo.Name = "colBancoCodigo";
            this.colBancoCodigo.Visible = true;
            this.colBancoCodigo.VisibleIndex = 3;
            this.colBancoCodigo.Width = 43;
            // 
            // colBancoOficina
            // 
            this.colBancoOficina.Caption = "Oficina";
            this.colBancoOficina.FieldName = "Oficina";
            this.colBancoOficina.Name = "colBancoOficina";
            this.colBancoOficina.Visible = true;
            this.colBancoOficina.VisibleIndex = 4;
            this.colBancoOficina.Width = 46;
            // 
            // colBancoDc
            // 
            this.colBancoDc.Caption = "DC";
            this.colBancoDc.FieldName = "Dc";
            this.colBancoDc.Name = "colBancoDc";
            this.colBancoDc.Visible = true;
            this.colBancoDc.VisibleIndex = 5;
            this.colBancoDc.Width = 35;
            // 
            // colBancoCuenta
            // 
            this.colBancoCuenta.Caption = "Cuenta Corriente";
            this.colBancoCuenta.FieldName = "Cuenta";
            this.colBancoCuenta.Name = "colBancoCuenta";
            this.colBancoCuenta.Visible = true;
            this.colBancoCuenta.VisibleIndex = 6;
            this.colBancoCuenta.Width = 141;
            // 
            // colEstadoNombre
            // 
            this.colEstadoNombre.Caption = "Estado";
            this.colEstadoNombre.FieldName = "EstadoNombre";
            this.colEstadoNombre.Name = "colEstadoNombre";
            this.colEstadoNombre.UnboundExpression = "Iif([Pagado] == 1,'Pagado'  ,'No Pagado' )";
            this.colEstadoNombre.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colEstadoNombre.Visible = true;
            this.colEstadoNombre.VisibleIndex = 8;
            this.colEstadoNombre.Width = 106;
            // 
            // colReciboCliente
            // 
            this.colReciboCliente.Caption = "Nombre Empleado";
            this.colReciboCliente.FieldName = "Nombreempnomina";
            this.colReciboCliente.Name = "colReciboCliente";
            this.colReciboCliente.Visible = true;
            this.colReciboCliente.VisibleIndex = 2;
            this.colReciboCliente.Width = 298;
            // 
            // colCodprov
            // 
            this.colCodprov.Caption = "Cod. Empleado";
            this.colCodprov.FieldName = "Codempnomina";
            this.colCodprov.Name = "colCodprov";
            this.colCodprov.Visible = true;
            this.colCodprov.VisibleIndex = 1;
            this.colCodprov.Width = 83;
            // 
            // colidven
            // 
            this.colidven.FieldName = "Idnum";
            this.colidven.Name = "colidven";
            // 
            // colpagado
            // 
            this.colpagado.Caption = "Pagado";
            this.colpagado.FieldName = "Pagado";
            this.colpagado.Name = "colpagado";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // erpVencimientosNominaCollection1
            // 
            this.erpVencimientosNominaCollection1.AllowDelete = true;
            this.erpVencimientosNominaCollection1.AllowEdit = true;
            this.erpVencimientosNominaCollection1.AllowNew = true;
            this.erpVencimientosNominaCollection1.EnableHierarchicalBinding = true;
            this.erpVencimientosNominaCollection1.Filter = "";
            this.erpVencimientosNominaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVencimientosNominaCollection1.Sort = "";
            // 
            // frmDatosRemesaNomina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 594);
            this.Name = "frmDatosRemesaNomina";
            this.Text = "Datos de la Remesa de Empleados";
            this.Titulo = "Datos de la Remesa de Empleados";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDatosRemesaProveeedor_FormClosing);
            this.Load += new System.EventHandler(this.frmDatosRemesaNomina_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosRemesaProveeedor_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.PanelCabecera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
