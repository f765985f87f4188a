/*
 * Lists payroll records (ErpNomina) in a read-only, multi-select DevExpress grid and starts the
 * actions around them: creating or editing a payroll in FrmNomina, opening its due dates, paying
 * it through the TPV movement form after cashier checks, exporting or printing the grid, and
 * mailing or deleting the PDF documents linked to the selected payrolls. recarga is the single
 * reload path, and each modal child form is followed by it so the grid shows the changes. The
 * layout captured into str at Load is the baseline that desactivarVistaToolStripMenuItem_Click
 * restores, while stored layouts come from the database through the Cargar vista menu. The static
 * helpers at the end fill "@_name_@" placeholders in mail templates and render decimal hours as
 * "HH:MM" text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

using BusinessObjects;
using DevExpress.XtraEditors;
using galriVik.Genericas;
using galriVik.Administracion;
using galriVik.Comunes;
using TiendaComun;


namespace galriVik.Nominas
{
    public partial class frmListadoNominas : ControlFormulario.FormBase
    {


        /// <summary>
        /// Builds the controls declared in the designer part; no rows are loaded until the Load
        /// event calls recarga.
        /// </summary>
        public frmListadoNominas()
        {
            InitializeComponent();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {

                // Exports the grid as it is displayed, so the user's hidden columns, filters and
                // sort order carry into the file; the export key in frmListadoNominas_KeyUp also
                // lands here.
                FuncionesComponentes.ExportaExcel(this.ControlRejilla, false,"",true);





        }
        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // Printing is blocked while KeyData.Programa_registrado is false; only the other
            // branch reaches the print preview.
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
                this.ControlRejilla.ShowPrintPreview();
        }

        /// <summary>
        /// Holds the grid layout captured at Load, before any stored configuration is applied.
        /// desactivarVistaToolStripMenuItem_Click reads it back, so its position has to be rewound
        /// to 0 after each write or read.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        private void frmListadoNominas_Load(object sender, EventArgs e)
        {



            // Taken before the configuration helpers below run, so str keeps the layout built by
            // InitializeComponent whatever those helpers change afterwards.
            this.VistaRejilla.SaveLayoutToStream(str);
            // SaveLayoutToStream leaves the position at the end of the stream; without the rewind
            // a later RestoreLayoutFromStream would start reading at the end.
            str.Seek(0, System.IO.SeekOrigin.Begin);

            // Fills the Cargar vista menu with this grid's stored configurations and wires each
            // item to listaConfiguraciones_Click_1.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, this.VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1);

            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, listaConfiguraciones_Click_1);



            
            // The folder-import button stays visible only when FormBase.Existe_cfg finds
            // ImportarGestionDocumentalNominas.cfg.
            if(!ControlFormulario.FormBase.Existe_cfg("ImportarGestionDocumentalNominas.cfg"))
            {
                this.toolStripButtonImportarGestionDocumental.Visible=false;
            }
            

            // The payroll rows are loaded last, once the layout and menus are set up.
            this.recarga();
        }

        /// <summary>
        /// Applies a stored grid layout picked from the Cargar vista menu. The item's Tag holds the
        /// configuration key as text. A null Tag leaves everything as it is, and an empty Tag only
        /// clears the check marks.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {

            ToolStripMenuItem btnventas;
            btnventas = (ToolStripMenuItem)sender;

            if (btnventas.Tag != null)
            {


                // Clears every check mark first, so at most one loaded view is shown as checked.
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;

                }
                if (btnventas.Tag.ToString() != "")
                {

                    UsuarioDSTableAdapters.UsuarioDA us = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usuario = new UsuarioDS();
                    us.FillByLogin(usuario.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
                    // int.Parse throws on a non-numeric Tag, and the layout bytes are read from
                    // the first returned row, so a key with no stored row raises an exception on
                    // the next line.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(btnventas.Tag.ToString()));
                    // The stored layout is kept as a byte array and wrapped in a MemoryStream for
                    // RestoreLayoutFromStream.
                    System.IO.MemoryStream layoutStream = new System.IO.MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.VistaRejilla.RestoreLayoutFromStream(layoutStream);

                    ErpConfiguracionRejilla conf = new ErpConfiguracionRejilla();
                    // Row height is stored beside the layout rather than inside it, so it is
                    // applied separately and only when the stored value is not null.
                    if (conf.LoadByPrimaryKey(int.Parse(btnventas.Tag.ToString())))
                    {
                        if (conf.ConfiguracionRejillaRow.HasValue)
                            VistaRejilla.RowHeight = conf.ConfiguracionRejillaRow.GetValueOrDefault();


                    }
                    // Marks the applied configuration as the active one in the menu.
                    btnventas.Checked = true;



                }

            }

        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            // Opens the DevExpress column chooser, where columns the designer leaves hidden, such
            // as Serie or the creator and modifier codes, can be dragged back into view.
            VistaRejilla.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the focused payroll for editing; a double click with no selected row does nothing.
        /// </summary>
        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            if (this.VistaRejilla.SelectedRowsCount > 0)
            {
                // Rows are ErpNomina entities because the binding source holds an
                // ErpNominaCollection. With multi-select on, only the focused row is opened, not
                // every selected row.
                ErpNomina factura = (ErpNomina)this.VistaRejilla.GetFocusedRow();

                // Passes false together with the payroll id, where btnnuevo_Click passes only
                // true; GetValueOrDefault turns a null id into 0.
                FrmNomina oMovCab = new FrmNomina(false, factura.IdNomina.GetValueOrDefault());
                oMovCab.ShowDialog();
                oMovCab.Dispose();


                // Reloads after the modal dialog closes so edits made in FrmNomina show in the
                // grid.
                recarga();
            }
        }

        /// <summary>
        /// Rebuilds the data source from scratch: a fresh collection, a reset query, then
        /// CustomCargarNomina fills it. The grid is bound to bindingSource1, so swapping its
        /// DataSource and calling ResetBindings(false) refreshes the rows and keeps the grid
        /// layout; false signals that the schema did not change.
        /// </summary>
        private void recarga()
        {
            erpNominaCollection1 = new ErpNominaCollection();

            erpNominaCollection1.QueryReset();

            erpNominaCollection1.CustomCargarNomina();
            bindingSource1.DataSource = erpNominaCollection1;
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Prints the receipts of the focused row's remittance through InformeRecibos when
        /// CustomImprimirRemesa returns true, and shows the empty-remittance message otherwise.
        /// </summary>
        private void btnfactura_Click(object sender, EventArgs e)
        {


            Informes2.Recibos.InformeRecibos info1 = new Informes2.Recibos.InformeRecibos();
            ErpReciboCollection rec = new ErpReciboCollection();
            ErpRemesasCobros remesa = (ErpRemesasCobros)this.VistaRejilla.GetFocusedRow();
            if (rec.CustomImprimirRemesa(remesa.CodRemesa.GetValueOrDefault()))
            {
                info1.DataSource = rec;
                // Turns off the report's parameter prompt so it prints straight from the bound
                // receipt collection.
                info1.RequestParameters = false;
                galriVik.Informes2.ImprimirInforme oImprimir = new galriVik.Informes2.ImprimirInforme(info1, "Recibos");
                oImprimir.ShowDialog();
                oImprimir.Dispose();

            }
            else
                MessageBox.Show("La remesa esta vacía");


        }

        /// <summary>
        /// Keyboard shortcuts: Escape closes the form, and the keys held in KeyData.texporta and
        /// KeyData.tnuevo run the export and new-payroll handlers, with the key marked as handled.
        /// </summary>
        private void frmListadoNominas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;

            }

            if (e.KeyCode == KeyData.texporta)
            {

                bExcel_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tnuevo)
            {
                e.Handled = true;
                btnnuevo_Click(sender, new EventArgs());
            }


            if (e.KeyCode == KeyData.timprime)
            {

            }

        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Stores the current grid layout through guardaRegilla, which is given the menu and
            // its click handler so the saved entry can be listed under Cargar vista.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1);

        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same column chooser as bSelector_Click, reached from the Opciones vistas menu or
            // Ctrl+P.
            VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the layout captured at Load while HiloNuevoCN runs a progress form built by
            // the delegate below.
            HiloNuevoCN carga = new HiloNuevoCN();
            carga.HiloDeCarga(delegate()
            {
                return new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto.");
            });
            try
            {
                this.VistaRejilla.RestoreLayoutFromStream(str);
                // Rewinds the shared stream so the default view can be restored again on a later
                // click.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                // FinalizarHilo is called on both the success and the failure path, so the loading
                // thread started above is ended before any message box appears.
                carga.FinalizarHilo(5000);

            }
            catch
            {
                carga.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");

            }

        }

        private void bNuevo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Colours the Pendiente Pago cell by comparing it with what the payroll owes, Líquido a
        /// Percibir plus Anticipos. The values come from the cells' formatted display text (format
        /// n2) and are parsed back with the current culture.
        /// </summary>
        private void VistaRejilla_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colpendientepago)
            {
                // Any parse failure, for example on an empty cell, is swallowed and the cell keeps
                // its default appearance.
                try
                {
                    decimal Pendiente = decimal.Parse(VistaRejilla.GetRowCellDisplayText(e.RowHandle, colpendientepago));
                    decimal anticipo = decimal.Parse(VistaRejilla.GetRowCellDisplayText(e.RowHandle, colAnticipos));
                    decimal total = decimal.Parse(VistaRejilla.GetRowCellDisplayText(e.RowHandle, colLiquidoAPagar));
                    // Example: líquido 900.00 and anticipos 100.00 give a total of 1000.00.
                    // Pendiente 1000.00 equals the full amount and turns the cell red, pendiente
                    // 400.00 turns it yellow, and pendiente 0 leaves the default colour.
                    total += anticipo;

                    if (Pendiente == total && Pendiente != 0)
                    {
                        e.Appearance.BackColor = mainSGI.Color_Rojo;
                    }

                    if (Pendiente != total && Pendiente != 0)
                    {
                        e.Appearance.BackColor = Color.Yellow;
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Opens FrmNomina for a new payroll, then reloads the list; the KeyData.tnuevo key reaches
        /// this handler too.
        /// </summary>
        private void btnnuevo_Click(object sender, EventArgs e)
        {


            FrmNomina oMovCab = new FrmNomina(true);
            oMovCab.ShowDialog();
            oMovCab.Dispose();
            recarga();
        }

        private void btncontrato_Click(object sender, EventArgs e)
        {

            if (VistaRejilla.SelectedRowsCount > 0)
            {
                // Reads bindingSource1.Current rather than the grid's focused row, opens that
                // payroll's due dates modally and reloads afterwards, as the other dialogs do.
                ErpNomina nom = (ErpNomina)bindingSource1.Current;
                frmListaVencimientosNomina gest = new frmListaVencimientosNomina(nom.IdNomina.GetValueOrDefault());
                gest.ShowDialog();
                gest.Dispose();
                recarga();
            }

        }
        /// <summary>
        /// Checks only that UsuarioData.Caja names a cash register other than an empty string or
        /// "0", and warns the user when it does not.
        /// </summary>
        private Boolean configuracionValida()
        {
            Boolean valido = true;

            if (UsuarioData.Caja == "" || UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                valido = false;
            }

            return valido;

        }

        /// <summary>
        /// Validates a cashier code. It returns false for an empty code or one with no
        /// ErpDependientes row, and true without asking when EmpresaControlDep is false for the
        /// current company; otherwise it asks for the password. int.Parse throws on a non-numeric
        /// code.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool ok = true;
            bool escaja = false;
            int intento = 1;
            if (cod == "") return false;
            ErpDependientes dep = new ErpDependientes();
            dep.Query.Where(dep.Query.Codigo.Equal(int.Parse(cod)));
            if (dep.Query.Load())
            {
                if (!EmpresaCN.EmpresaControlDep(EmpresaData.Empresa))
                {
                    ok = true;
                }
                else
                {
                    string pass = galriVik.Genericas.InputBox.showInputBox(
                    "Verificación de cajero",
                    "Introduzca la Contraseña",
                    "",
                   10,
                   true,
                   true,
                   false,
                   false);

                    // A null from the input box, such as a cancelled prompt, fails the check at
                    // once.
                    if (pass != null)
                    {
                        // intento starts at 1 and the loop runs while it is below 3, so at most
                        // two entries are compared through DependientesCN.Comprueba_Pass; a wrong
                        // one shows a message and prompts again.
                        while (!escaja && intento < 3)
                        {
                            if (DependientesCN.Comprueba_Pass(dep.Password, pass))
                            {
                                escaja = true;
                                ok = true;
                            }
                            else
                            {
                                MessageBox.Show("La contraseña no es correcta");
                                pass = galriVik.Genericas.InputBox.showInputBox(
                                "Verificación de cajero",
                                "Introduzca la Contraseña",
                                "",
                               10,
                               true,
                               true,
                               false,
                               false);
                            }
                            intento++;

                        }
                        // When no entry matched, escaja stays false and the check fails.
                        if (!escaja) ok = false;
                    }
                    else ok = false;
                }
            }
            else ok = false;

            return ok;
        }


        /// <summary>
        /// Pays the focused payroll through the TPV movement form. It refuses when the payroll has
        /// unpaid due dates of TipoVenci 0, or when the amount already paid equals the amount owed.
        /// Otherwise it makes sure a cash register is configured, verifies a cashier and opens
        /// frmGenMovimiento for that payroll.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (this.VistaRejilla.DataRowCount > 0)
            {

                ErpVencimientosNominaCollection col = new ErpVencimientosNominaCollection();
                ErpNomina nom = (ErpNomina)this.VistaRejilla.GetFocusedRow();

                // Load returns true when any matching row exists, so payment goes ahead only when
                // this payroll has no unpaid due dates of type 0.
                col.Query.Where(col.Query.NominaFk.Equal(nom.IdNomina.GetValueOrDefault()) & col.Query.Pagado.Equal(false)
                    & col.Query.TipoVenci.Equal(0));
                if (!col.Query.Load())
                {

                    // Absolute values are compared, so the sign is ignored: with líquido 900 and
                    // anticipos 100, a paid amount of 1000 or -1000 blocks the payment, while 600
                    // lets it continue.
                    if (Math.Abs(NominaCN.Obtener_importe_pagado(nom.IdNomina.GetValueOrDefault())) != Math.Abs(nom.LiquidoAPagar.GetValueOrDefault() + nom.Anticipos.GetValueOrDefault()))
                    {
                        Boolean correcto = configuracionValida();
                        Boolean cancela = false;
                        // Keeps offering the user-settings form until the register is valid or the
                        // user answers No; No sets cancela, and the flow then stops without an
                        // error.
                        while (!correcto)
                        {
                            if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                frmDatosUsuario cn = new frmDatosUsuario(mainSGI.UsuarioActual);
                                cn.ShowDialog();
                                cn.Dispose();
                                correcto = configuracionValida();
                                cancela = false;
                                this.Cursor = Cursors.Arrow;
                            }
                            else
                            {
                                correcto = true;
                                cancela = true;
                                this.Cursor = Cursors.Arrow;
                            }

                        }

                        if (correcto && !cancela)
                        {

                            string cod = "";
                            ErpDependientes dep = new ErpDependientes();
                            dep.Query.Where(dep.Query.Codigo.Equal(mainSGI.DependActual));
                            // When the logged-in dependiente is a cashier, that code is checked
                            // directly, and a failed password ends the handler.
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
                                // Otherwise the user picks a cashier in the selector. An empty or
                                // unverified choice enters the loop that insists on a selection,
                                // and any failed check inside it ends the handler.
                                cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, cod, true, false, true);
                                if (!Comprueba_Pass(cod))
                                {
                                    cod = "";
                                }
                                while (cod == "")
                                {
                                    this.Tecla = true;
                                    mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                                    cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, false);
                                    if (!Comprueba_Pass(cod))
                                    {

                                        return;
                                    }
                                }
                            }
                            // Convert.ToInt32 parses the register code from text;
                            // configuracionValida has already ruled out empty and "0", but a
                            // non-numeric value would throw here.
                            Int32 caja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);

                            // The movement form gets the cashier code, the register and the
                            // payroll id. The reload after it closes recomputes the Pendiente Pago
                            // column and its colouring.
                            TPV.frmGenMovimiento movimiento = new TPV.frmGenMovimiento(cod, caja, true, true, false,nom.IdNomina.GetValueOrDefault(),false);

                                movimiento.ShowDialog();
                                movimiento.Dispose();
                                recarga();

                     

                        }

                    }
                    else MessageBox.Show("Imposible Realizar el Pago.");
                }
                else MessageBox.Show("Imposible Realizar la Operación la Nómina Tiene Vencimientos Creados Sin Pagar");
            }
        }

        private void toolStripButtonexcell_Click(object sender, EventArgs e)
        {
            // Opens the Excel import form without waiting for it, so the list is not reloaded when
            // it closes; imported rows show after Refrescar.
            frmImportarExcelNominas f = new frmImportarExcelNominas();
            f.Show();
        
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Refrescar reloads the rows on demand.
            recarga();
        }

        /// <summary>
        /// Mails each employee the PDF documents linked to the selected payrolls. Documents are
        /// grouped by employee, so each one gets a single message with all of their attachments,
        /// and the user edits subject and body in frmCorreo before anything is sent.
        /// </summary>
        private void enviarNominasSeleccionadasPorCorreoAlEmpleadoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                List<int> listaAEnviar = new List<int>();

                // Esta es la función mágica que hay que usar
                int[] seleccionados = VistaRejilla.GetSelectedRows();


                // Compruebo los hijos de los registros seleccionados y todo esto lo guardo en lStock
                List<int> lStock = new List<int>();
                galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(seleccionados, ref VistaRejilla, ref lStock);

                for (int i = 0; i < lStock.Count; i++)
                {
                    // The payroll id is read back from the grid's display text and parsed, so it
                    // depends on IdNomina showing as a plain integer.
                    listaAEnviar.Add(int.Parse(VistaRejilla.GetRowCellDisplayText(lStock[i], "IdNomina")));
                }

                Dictionary<int, List<int>> dicEnviosConDocAsociado = new Dictionary<int, List<int>>();// <idempleado,lista del id de documento asociado del empleado> aquí al final se guardan que id de documentos se enviaran por mail a cada empleado

                // Pasa logica de doc asociado a  nómina
                ErpGestionDocumentalCollection docs = new ErpGestionDocumentalCollection();
                // Picks only records whose TipoDoc is "NOMINA" and whose extension is ".PDF" in
                // any letter case; IdDoc holds the payroll id they belong to.
                docs.Query.Where(docs.Query.IdDoc.In(listaAEnviar) & docs.Query.TipoDoc.Equal("NOMINA") & docs.Query.Extension.ToUpper().Equal(".PDF"));
                if(docs.Query.Load())
                {
                    foreach(ErpGestionDocumental doc in docs)
                    {
                        ErpNomina nomina = new ErpNomina();
                        nomina.Query.Where(nomina.Query.IdNomina.Equal(doc.IdDoc.GetValueOrDefault()));
                        nomina.Query.Load();

                        ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                        empleado.LoadByPrimaryKey(Convert.ToInt32(nomina.EmpleadoNominaFk.GetValueOrDefault()));

                        // A single employee without a personal email stops the whole operation
                        // before the mail form opens, so no one is sent anything.
                        if (empleado.EmailPersonal == null || empleado.EmailPersonal.Trim() == "")
                        {
                            mbox.msgbox("El empleado " + empleado.Nombre + " no tiene configurado un correo personal. Por favor, registrelo",false);
                            return;
                        }

                        // Builds a map from employee id to IdArchivo values; an employee with two
                        // selected payrolls gets one entry holding both document ids.
                        if (dicEnviosConDocAsociado.ContainsKey(empleado.Id.GetValueOrDefault()))
                        {
                            dicEnviosConDocAsociado[empleado.Id.GetValueOrDefault()].Add(doc.IdArchivo.GetValueOrDefault());
                        }
                        else
                        {
                            List<int> lAux = new List<int>();
                            lAux.Add(doc.IdArchivo.GetValueOrDefault());
                            dicEnviosConDocAsociado.Add(empleado.Id.GetValueOrDefault(), lAux);
                        }
                    }
                }
                else
                {
                    mbox.msgbox("Las nóminas que has seleccionado no tienen documentos asociados",false);
                    return;
                }
                // Fin logica de doc asociado


                frmCorreo f = new frmCorreo("0", true, "0");
                f.correo = "";
                f.asunto = "Documento adjunto Nomina: " ;
                string cuerpo = "Envío automatizado, documento adjunto Nomina ";


                // Ruta de la carpeta donde se guardaran los documentos asociados a las nominas que tienen por medio de la gestion documental
                string rutaCarpeta = System.Windows.Forms.Application.StartupPath + "\\Gest_Documental";
                string ruta;


                f.mensaje = cuerpo;
                List<string> correosNoEnviados = new List<string>(); // aqui guardo los correos que dieron error en el envio
                // The mail form is modal, and only an OK result goes on to sending.
                f.ShowDialog();
                f.Dispose();

                if (f.DialogResult == DialogResult.OK)
                {
                    List<string> documentosAsociadosAUnaNomina;// aqui guardare las rutas de los documentos asociados de cada nómina


                    // Recorro el diccionario de envios
                    foreach (KeyValuePair<int, List<int>> envio in dicEnviosConDocAsociado)
                    {
                        // A fresh path list for each employee, so each message carries only that
                        // employee's files.
                        documentosAsociadosAUnaNomina = new List<string>();

                        // Guardo el empleado que tiene el id de envio.Key
                        ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                        empleado.LoadByPrimaryKey(envio.Key);


                        foreach (int idDocumento in envio.Value)   // recorro los registros de Gestion documental que iran por mail al empleado
                        {

                            // Empiezo a recuperar datos para montar el nombre
                            ErpGestionDocumental gestDoc = new ErpGestionDocumental();
                            // Each stored file id is loaded again, together with its payroll, to
                            // get the date used in the attachment name.
                            gestDoc.LoadByPrimaryKey(idDocumento);

                            ErpNomina nomina = new ErpNomina();
                            nomina.Query.Where(nomina.Query.IdNomina.Equal(gestDoc.IdDoc.GetValueOrDefault()));
                            nomina.Query.Load();

                            // Cojo el mes de la fecha de la nomina + Cojo el año
                            string mes = nomina.FechaNomina.Value.ToString("MMM", new System.Globalization.CultureInfo("es-ES")).ToUpper();
                            string ano = nomina.FechaNomina.Value.ToString("yyyy");
                            ano = char.ToUpper(ano[0]) + ano.Substring(1).ToLower();


                            // Compruebo que exista la carpeta temporal de Nomina
                            string rutaNomina_tmp = System.Windows.Forms.Application.StartupPath + "\\NOMINA_tmp";
                            // Makes sure the NOMINA_tmp folder exists under the startup path.
                            if (!System.IO.Directory.Exists(rutaNomina_tmp))
                            {
                                System.IO.Directory.CreateDirectory(rutaNomina_tmp);
                            }

                            // Ruta del documento con el nombre de la nómina
                            ruta = System.Windows.Forms.Application.StartupPath + "\\Gest_Documental_" + TiendaComun.UsuarioData.Empresa + "\\Nomina_" + empleado.Nombre + "_" + empleado.Dni + "_"
                                + (envio.Value.IndexOf(idDocumento) + 1).ToString() + "_" + mes + "_" + ano + ".pdf";  // Desde el 1 para que el nombre de las nominas siempre empiezen por 1

                            // Borro el archivo si es que existe.
                            if (System.IO.File.Exists(ruta))
                            {
                                // The attachment is named
                                // Nomina_<name>_<DNI>_<n>_<month>_<year>.pdf in the company's
                                // Gest_Documental_ folder, where n is the 1-based position of the
                                // document in this employee's list: for file ids [57, 81], 57 gets
                                // _1_ and 81 gets _2_. An existing file of that name is deleted
                                // first because File.Copy without the overwrite flag throws when
                                // the target exists.
                                System.IO.File.Delete(ruta);
                            }

                            // Copio el archivo a al carpeta
                            System.IO.File.Copy(System.Windows.Forms.Application.StartupPath + "\\Gest_Documental_" + TiendaComun.UsuarioData.Empresa + "\\" + gestDoc.IdArchivo.GetValueOrDefault().ToString() + ".pdf", ruta);

                            // Keeps the copy's path as an attachment. The delete and copy sit
                            // outside the try below, so an IO exception there leaves the handler
                            // instead of being recorded as a failed address.
                            documentosAsociadosAUnaNomina.Add(ruta); // guardo las rutas de los documentos asociados

                        }
                        try
                        {
                            // With both codes at 0 the template helper loads no client or
                            // supplier, so the message comes back unchanged.
                            f.mensaje = Sustituye_Valores_Plantilla(f.mensaje, 0, 0);

                            f.correo = empleado.EmailPersonal;
                            // Sends one message per employee to EmailPersonal, with CC, BCC and
                            // sender taken from the mail form; an exception marks that address as
                            // failed and the loop moves on to the next employee.
                            TiendaCorreo.CorreoCN.EnviarCorreo(f.correo, documentosAsociadosAUnaNomina, f.mensaje, f.asunto, "Documentos",f.cc,f.bcc, -1, -1, f.email_envio, -1); // coloco el mensaje como cuerpo del mail
                        }
                        catch
                        {
                            correosNoEnviados.Add(empleado.EmailPersonal);
                        }
                    }

                    // Comprobacion de envios completos
                    if (correosNoEnviados.Count > 0)
                    {
                        // Lists each failed address on its own line; with no failures a success
                        // message is shown instead.
                        string cadenaErrores = "No se ha podido enviar el mensaje a los siguientes correos:" + "\n";
                        foreach (string c in correosNoEnviados)
                        {
                            cadenaErrores += c + "\n";
                        }
                        mbox.msgbox(cadenaErrores,false);
                    }
                    else
                    {
                          mbox.msgbox("Se han enviado todos los correos correctamentes",false);
                    }

                }
            }
        }

        /// <summary>
        /// Deletes the document records linked to the selected payrolls, using the same selection
        /// and the same NOMINA and PDF filter as the mailing handler. MarkAllAsDeleted followed by
        /// Save removes all loaded rows in one save; the shown code leaves the PDF files on disk
        /// untouched.
        /// </summary>
        private void eliminarDocumentosAsociadosDeLasNóminasSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<int> listaAEnviar = new List<int>();

            // Esta es la función mágica que hay que usar
            int[] seleccionados = VistaRejilla.GetSelectedRows();


            // Compruebo los hijos de los registros seleccionados y todo esto lo guardo en lStock
            List<int> lStock = new List<int>();
            galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(seleccionados, ref VistaRejilla, ref lStock);

            for (int i = 0; i < lStock.Count; i++)
            {
                listaAEnviar.Add(int.Parse(VistaRejilla.GetRowCellDisplayText(lStock[i], "IdNomina")));
            }
            ErpGestionDocumentalCollection docs = new ErpGestionDocumentalCollection();
            docs.Query.Where(docs.Query.IdDoc.In(listaAEnviar) & docs.Query.TipoDoc.Equal("NOMINA") & docs.Query.Extension.ToUpper().Equal(".PDF"));
            if(docs.Query.Load())
            {
                docs.MarkAllAsDeleted();
                docs.Save();
                mbox.msgbox("Los documentos asociados de las nóminas seleccionadas se han eliminado",false);
            }
            else
            {
                mbox.msgbox("Las nóminas que has seleccionado no tienen documentos asociados",false);
            }
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects every row in the view, so the mailing and deletion handlers then act on all
            // of them.
            VistaRejilla.SelectAll();
        }

        private void toolStripButtonImportarGestionDocumental_Click(object sender, EventArgs e)
        {
            // Opens the folder-import form without waiting for it and without reloading the list.
            frmImportarGestionDocumental f = new frmImportarGestionDocumental();
            f.Show();
        }

        public static string Sustituye_Valores_Plantilla(string cuerpo, Int32 cod_cli, Int32 cod_pro, int parte = -1)
        {
            Boolean prov = false;
            ErpCliente c = null;
            ErpProveedor p = null;
            // listado holds the placeholder names. For its first seven entries, the same index in
            // campos or campos2 gives the entity column to read, so the lists have to be reordered
            // together.
            string oledb = "Codigo;Nombre;Razon_Social;Identificacion_Fiscal;Direccion;Poblacion;Provincia;Cliente_Bono_Contratado;Cliente_Bono_Consumido;Cliente_Bono_Disponible;Cliente_Bono_Desglose;numero_parte;fecha_parte;contacto_parte;tipo_parte;parte_trabajo;parte_duracion;parte_atiende;parte_realiza";
            string campos = "cliente_codigo;cliente_nombre;cliente_razonSocial;cliente_identificacionFiscal;cliente_calleFact;cliente_localidadFact;cliente_provinciaFact";
            string campos2 = "proveedor_codigo;proveedor_nombre;proveedor_razonSocial;proveedor_identificacionFiscal;proveedor_calle;proveedor_localidad;proveedor_provincia";
            string[] listado = oledb.Split(';');
            string[] listadocampos = null;
            if (cod_cli != 0)
            {
                listadocampos = campos.Split(';');
                c = new ErpCliente();
                c.Query.Where(c.Query.ClienteCodigo.Equal(cod_cli));
                prov = c.Query.Load();

            }
            // Runs after the client block, so when both codes are given listadocampos and prov
            // come from the supplier lookup.
            if (cod_pro != 0)
            {
                listadocampos = campos2.Split(';');
                p = new ErpProveedor();
                p.Query.Where(p.Query.ProveedorCodigo.Equal(cod_pro));
                prov = p.Query.Load();
            }




            if (prov)
            {
                for (int i = 0; i < listado.Length; i++)
                {
                    // The four bono placeholders are filled only when a client was loaded; for a
                    // supplier they stay in the text.
                    if (listado[i] == "Cliente_Bono_Contratado" || listado[i] == "Cliente_Bono_Consumido" || listado[i] == "Cliente_Bono_Disponible" || listado[i] == "Cliente_Bono_Desglose")
                    {
                        if (c != null)
                        {
                            if ("Cliente_Bono_Disponible" == listado[i])
                            {
                                decimal bonoContratado = 0;

                                ErpVistaBonoTotal bonototal = new ErpVistaBonoTotal();
                                bonototal.Query.Where(bonototal.Query.ClienteId.Equal(c.ClienteId.GetValueOrDefault()));
                                if (bonototal.Query.Load())
                                {
                                    bonoContratado = bonototal.TotalBono.GetValueOrDefault();
                                }
                                decimal bonoConsumido2 = 0;

                                ErpVistaBonoConsumido bonoConsumido = new ErpVistaBonoConsumido();
                                bonoConsumido.Query.Where(bonoConsumido.Query.ClienteFk.Equal(c.ClienteId.GetValueOrDefault()));
                                if (bonoConsumido.Query.Load())
                                {
                                    bonoConsumido2 = bonoConsumido.BonoConsumido.GetValueOrDefault();
                                }

                                // Available hours are contracted minus consumed: 10 contracted and
                                // 7.25 consumed give "02:45". Equal totals give "00:00", and a
                                // negative difference also comes out as "00:00" from
                                // formato_hora_resta.
                                if (bonoContratado - bonoConsumido2 != 0)
                                {
                                    cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", formato_hora_resta(bonoContratado.ToString("n4"), bonoConsumido2.ToString("n4")));
                                }
                                else
                                {
                                    cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "00:00");
                                }
                            }
                            else
                            {
                                if ("Cliente_Bono_Consumido" == listado[i])
                                {

                                    ErpVistaBonoConsumido bonoConsumido = new ErpVistaBonoConsumido();
                                    bonoConsumido.Query.Where(bonoConsumido.Query.ClienteFk.Equal(c.ClienteId.GetValueOrDefault()));
                                    if (bonoConsumido.Query.Load())
                                    {
                                        cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", formato_hora(bonoConsumido.BonoConsumido.GetValueOrDefault().ToString("n4")));
                                    }
                                    else
                                    {
                                        cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "00:00");
                                    }
                                }
                                else
                                {
                                    if ("Cliente_Bono_Contratado" == listado[i])
                                    {
                                        ErpVistaBonoTotal bonototal = new ErpVistaBonoTotal();
                                        bonototal.Query.Where(bonototal.Query.ClienteId.Equal(c.ClienteId.GetValueOrDefault()));
                                        if (bonototal.Query.Load())
                                        {
                                            cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", formato_hora(bonototal.TotalBono.GetValueOrDefault().ToString("n4")));
                                        }
                                        else
                                        {
                                            cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "00:00");
                                        }
                                    }
                                    else
                                    {


                                        ErpVistaBonoServiciosCollection col = new ErpVistaBonoServiciosCollection();
                                        col.Query.Where(col.Query.ClienteFk.Equal(c.ClienteId.GetValueOrDefault()));
                                        // The breakdown covers each service bono of the client,
                                        // sorted by available hours ascending, as HTML paragraphs
                                        // with contracted, consumed and available time. A service
                                        // description adds " Ref:" and that text after the master
                                        // service name.
                                        col.Query.OrderBy(col.Query.Bonodisponible.Ascending);
                                        if (col.Query.Load())
                                        {
                                            string cadena = "";
                                            foreach (ErpVistaBonoServicios vis in col)
                                            {

                                                ErpServicios serv = new ErpServicios();
                                                serv.LoadByPrimaryKey(vis.Id.GetValueOrDefault());

                                                ErpMaestroServicios ma = new ErpMaestroServicios();
                                                ma.LoadByPrimaryKey(serv.ServicioFk.GetValueOrDefault());
                                                if (serv.Descripcion != null && serv.Descripcion.Trim() != "")
                                                    cadena += "<p>" + ma.Descripcion + " Ref:" + serv.Descripcion + "<p>Bono Contratado: " + formato_hora(vis.Bono.GetValueOrDefault().ToString("n4")) + "<br>Bono Consumido: " + formato_hora(vis.BonoConsumido.GetValueOrDefault().ToString("n4")) + "<br>Bono Disponible: " + formato_hora_resta(vis.Bono.GetValueOrDefault().ToString("n4"), vis.BonoConsumido.GetValueOrDefault().ToString("n4")) + "";
                                                else cadena += "<p>" + ma.Descripcion + "<p>Bono Contratado: " + formato_hora(vis.Bono.GetValueOrDefault().ToString("n4")) + "<br>Bono Consumido: " + formato_hora(vis.BonoConsumido.GetValueOrDefault().ToString("n4")) + "<br>Bono Disponible: " + formato_hora_resta(vis.Bono.GetValueOrDefault().ToString("n4"), vis.BonoConsumido.GetValueOrDefault().ToString("n4")) + "";


                                            }
                                            cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", cadena);
                                        }
                                        else
                                        {
                                            // A client with no service rows gets the placeholder
                                            // removed.
                                            cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "");
                                        }
                                    }

                                }
                            }

                        }

                    }
                    else
                    {
                        if (listado[i] == "numero_parte" || listado[i] == "fecha_parte" || listado[i] == "contacto_parte" || listado[i] == "tipo_parte" || listado[i] == "parte_trabajo" || listado[i] == "parte_duracion" || listado[i] == "parte_atiende" || listado[i] == "parte_realiza")
                        {
                            // A parte of -1 means no work order, and every work-order placeholder
                            // is then replaced with an empty string.
                            if (parte != -1)
                            {
                                ErpPartesAviso aviso = new ErpPartesAviso();
                                aviso.LoadByPrimaryKey(parte);

                                switch (listado[i])
                                {
                                    case "numero_parte":
                                        cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", aviso.ParteId.GetValueOrDefault().ToString());
                                        break;
                                    case "fecha_parte":
                                        if(aviso.ParteFechaalta.HasValue)
                                        cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", aviso.ParteFechaalta.GetValueOrDefault().ToShortDateString());
                                        else cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "");
                                        break;
                                    case "contacto_parte":
                                        if (aviso.PartePersonaAvisa!=null)
                                        {
                                            cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", aviso.PartePersonaAvisa.ToString());
                                        }
                                        else cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "");
                                        break;
                                    case "tipo_parte":
                                        if(aviso.ParteTipoFk.HasValue)
                                        {
                                            ErpTipoParte tip = new ErpTipoParte();
                                            tip.LoadByPrimaryKey(aviso.ParteTipoFk.GetValueOrDefault());
                                            cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", tip.TipoParteNombre);
                                        }
                                            else cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "");
                                        break;
                                    case "parte_trabajo":
                                        if (aviso.ParteSolucion!=null)
                                        {
                                            cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", aviso.ParteSolucion);
                                        }
                                        else cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "");
                                        break;
                                    case "parte_duracion":
                                        if (aviso.ParteTiempo.HasValue)
                                        {
                                            // The duration is in decimal hours and is rendered as
                                            // HH:MM through formato_hora.
                                            cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", formato_hora(aviso.ParteTiempo.GetValueOrDefault().ToString("n4"))??"");
                                        }
                                        else cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "");
                                        break;
                                    case "parte_atiende":
                                        if (aviso.ParteUsuarioCreaId.HasValue)
                                        {
                                            string res = "";
                                            // res is filled by EmpleadosCN.Devuelve_datos_empleado
                                            // from the id of the user who created the work order;
                                            // parte_realiza below does the same with the user who
                                            // carried it out.
                                            EmpleadosCN.Devuelve_datos_empleado(aviso.ParteUsuarioCreaId.GetValueOrDefault(),out res);
                                            cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", res);
                                        }
                                        else cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "");
                                        break;
                                    case "parte_realiza":
                                        if (aviso.ParteUsuarioRealizaId.HasValue)
                                        {
                                            string res = "";
                                            EmpleadosCN.Devuelve_datos_empleado(aviso.ParteUsuarioRealizaId.GetValueOrDefault(), out res);
                                            cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", res);
                                        }
                                        else cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "");
                                        break;
                                }

                            }
                            else
                            {
                                switch (listado[i])
                                {
                                    case "numero_parte":
                                        cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "");
                                        break;
                                    case "fecha_parte":
                                        cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "");
                                        break;
                                    case "contacto_parte":
                                        cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "");
                                        break;
                                    case "tipo_parte":
                                        cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "");
                                        break;
                                    case "parte_trabajo":
                                        cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "");
                                        break;
                                    case "parte_duracion":
                                        cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "");
                                        break;
                                    case "parte_atiende":
                                        cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "");
                                        break;
                                    case "parte_realiza":
                                        cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", "");
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // Handles the first seven names, reading the column at the same index
                            // from the loaded client, or from the supplier when no client was
                            // loaded.
                            if (c != null)
                                cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", c.GetColumn(listadocampos[i]).ToString());
                            else if (p != null)
                                cuerpo = cuerpo.Replace("@_" + listado[i] + "_@", p.GetColumn(listadocampos[i]).ToString());

                        }


                    }
                }
            }
            return cuerpo;
        }
        /// <summary>
        /// Renders decimal hours as "HH:MM" and rounds any leftover seconds up to the next minute.
        /// The input is text from ToString("n4"), parsed with the current culture. With a dot
        /// decimal separator, "1.5000" becomes 1:30:00 and "01:30", and "0.2575" is 15 min 27 s, so
        /// a minute is added and the result is "00:16". Zero or less gives "00:00", and 120 hours
        /// prints as "120:00" because "00" only sets a minimum width.
        /// </summary>
        public static string formato_hora(string hora)
        {
            if (Convert.ToDecimal(hora) <= 0)
            {
                return "00:00";
            }
            else
            {
                TimeSpan tiempo = TimeSpan.FromHours(Convert.ToDouble(hora));

                // Only whole seconds are tested, so a remainder under one second does not round
                // up.
                if (tiempo.Seconds > 0)
                    tiempo = tiempo.Add(TimeSpan.FromMinutes(1));
                return string.Format("{0:00}:{1:00}", (int)tiempo.TotalHours, tiempo.Minutes);

            }
        }
        /// <summary>
        /// Same formatting applied to contracted minus consumed hours: "10.0000" and "7.2500" give
        /// 2.75 hours, "02:45", and a difference of zero or less gives "00:00".
        /// </summary>
        public static string formato_hora_resta(string hora_contrato, string hora_consumo)
        {
            double resultado = Convert.ToDouble(hora_contrato);
            double resultado2 = Convert.ToDouble(hora_consumo);
            double resta = resultado - resultado2;
            if (resta <= 0) return "00:00";
            else
            {
                TimeSpan tiempo = TimeSpan.FromHours(resta);

                if (tiempo.Seconds > 0)
                    tiempo = tiempo.Add(TimeSpan.FromMinutes(1));
                return string.Format("{0:00}:{1:00}", (int)tiempo.TotalHours, tiempo.Minutes);

            }

        }
    }
}
