/*
 * Shows the stock movement history of one package. The constructor stores the package id, and Load
 * shows that package's code, lot and state in read-only boxes. Load then fills the grid through
 * recarga, which queries trace rows for that package ordered by date and then by Tipo.
 * Double-clicking a row opens the source document for its Tipo. The grid layout can be saved,
 * loaded from stored configurations, or reset to the layout captured in the str field at Load,
 * which must run before any stored configuration is applied.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using ControlFormulario;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using TiendaNegocio;
using BusinessObjects;
using TiendaComun;
using DevExpress.XtraPrinting;

using Printer = System.Drawing.Printing;
using DevExpress.XtraGrid.Views.Base;
using TiendaDatos;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using KeyData = TiendaComun.KeyData;


namespace galriVik.Almacenes
{
    public partial class frmPiezasTrazabilidadPaquete : ControlFormulario.FormBase
    {
    /// <summary>
    /// Holds the grid's designer layout, saved in Load before any stored configuration is applied.
    /// desactivarVista restores from it, so it must stay rewound to position 0 between uses.
    /// </summary>
    System.IO.Stream str = new System.IO.MemoryStream();
    /// <summary>
    /// Id of the package whose movements are shown. The constructor always overwrites the default,
    /// and both Load and recarga filter by it.
    /// </summary>
    int paquete = 1;
        /// <summary>
        /// paq is the package id used for both the header lookup and the movement query. Nothing is
        /// loaded here; data arrives when the Load event runs.
        /// </summary>
        public frmPiezasTrazabilidadPaquete(int paq)
        {
            InitializeComponent();
            paquete = paq;
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
            
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // In evaluation mode the user gets a message instead of a print preview, so nothing is
            // printed.
            if (!KeyData.Programa_registrado)
            {               
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                return;
            }
            ControlRejilla.ShowPrintPreview();
        }

        private void frmPiezasTrazabilidadPaquete_Load(object sender, EventArgs e)
        {
            // The layout is captured before rellenaListaConfiguraciones and cargarCondefecto run,
            // because those may apply a stored view. Capturing afterwards would make "Desactivar
            // vista" restore that stored view instead of the designer default.
            VistaRejilla.SaveLayoutToStream(str);
            // SaveLayoutToStream leaves the position at the end. Without this rewind the later
            // RestoreLayoutFromStream would read nothing.
            str.Seek(0, SeekOrigin.Begin);
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones,
               new EventHandler(listaConfiguraciones_Click_1), "");

            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));


            // Header lookup by package id. If no row matches, Load returns false and the three
            // boxes keep their empty text, but the grid still loads below.
            ErpVistaPaquetes ep = new ErpVistaPaquetes();
            ep.Query.Where(ep.Query.IdPaquete == paquete);
            if (ep.Query.Load())
            {
                editcod.Text = ep.IdPaquete.ToString();
                editdes.Text = ep.LotePaquete;
                // Only states 0, 1 and 2 have a label. Any other value leaves the state box
                // unchanged, which is empty on first load.
                switch (ep.Estado)
                {
                    case 0: editestado.Text = "Cerrado"; break;
                    case 1: editestado.Text = "Abierto"; break;
                    case 2: editestado.Text = "Finalizado"; break;

                }



            }
            // Loads the grid after the header so both show the same package. A Refrescar click
            // repeats only this step.
            recarga();
 

        }

      void establece_fijos(int dimensiones, ErpMedidaDetalleCollection d,ErpProducto prod)
        {
        }
   

        /// <summary>
        /// Shared Click handler for every entry of the "Cargar vista" menu. The item's Tag carries
        /// the configuration id as a string.
        /// </summary>
        void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            // Items with a null Tag are ignored entirely and keep every check mark as it is.
            if (item.Tag != null)
            {

                // Clears every check mark first, so at most one view appears selected. An item
                // whose Tag is empty ends with nothing checked and no layout change.
                foreach (ToolStripMenuItem i in listaConfiguraciones.DropDownItems) { i.Checked = false; }
                if (item.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA usuarioDA = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usuarioDS = new UsuarioDS();

                    usuarioDA.FillByLogin(usuarioDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    ConfiguracionRejillaDS configuracionRejillaDS = new ConfiguracionRejillaDS();
                    // The Tag must parse as an int, or int.Parse throws here. The layout comes
                    // from the first row returned for that id.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionRejillaDS, int.Parse(item.Tag.ToString()));
                    // This local stream shadows the str field. The default layout kept in the
                    // field is neither read nor moved by this load.
                    MemoryStream str = new MemoryStream((byte[])configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(str);
                    ErpConfiguracionRejilla erpConfiguracionRejilla = new ErpConfiguracionRejilla();
                    // Row height is stored apart from the layout bytes and reapplied only when the
                    // record has a value. Otherwise the height set by the restored layout stays.
                    if (erpConfiguracionRejilla.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                    {
                        if (erpConfiguracionRejilla.ConfiguracionRejillaRow.HasValue)
                            VistaRejilla.RowHeight = erpConfiguracionRejilla.ConfiguracionRejillaRow.Value;
                    }
                    // The check mark is set only after the layout is restored. If any earlier step
                    // throws, the item stays unchecked.
                    item.Checked = true;
                }
            }
        }
        private void bSelector_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the document that produced the movement. With MultiSelect on, the row used is
        /// bindingSource1.Current, not every selected row.
        /// </summary>
        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                try
                {

                    ErpVistasPiezasTrazabilidad v = (ErpVistasPiezasTrazabilidad)bindingSource1.Current;
                    // Tipo picks the form. 0 opens a supplier delivery note, 1 and 2 open
                    // frminventario with the id as text, 3 and 4 open FrmPeticionMadera, 5 and 7
                    // open FrmNuevaOrden, and 6 opens a customer delivery note. The designer
                    // colours 0, 1, 3 and 7 green as "Entrada" and the rest red as "Salida".
                    switch (v.Tipo)
                    {
                        case 0:

                            AlbaranProvDS DS = new AlbaranProvDS();
                            // Loads the supplier delivery note into DS first, because the form
                            // takes its first header row. If IdDoc is null, .Value throws and the
                            // catch below ends the handler with no message.
                            AlbaranProveedorCN.CargarAlbaran(DS, v.IdDoc.Value);

                            // DS.ERP_ALBARAN_PROVEEDOR[0] assumes the load returned a row. An
                            // empty result throws and is silently absorbed by the catch.
                            galriVik.AlbaranProveedor.frmDatosAlbProv Dfrm = new galriVik.AlbaranProveedor.frmDatosAlbProv(DS.ERP_ALBARAN_PROVEEDOR[0]);
                            Dfrm.TopMost = true;
                            Dfrm.ShowDialog();
                            Dfrm.Dispose();


                            break;
                        case 1:

                            // frminventario receives the id as a string. A null IdDoc becomes an
                            // empty string here instead of throwing as in the other cases.
                            galriVik.Almacenes.frminventario inv = new galriVik.Almacenes.frminventario(v.IdDoc.ToString());
                            inv.ShowDialog();
                            inv.Dispose();
                            break;
                        case 2:

                            galriVik.Almacenes.frminventario inv1 = new galriVik.Almacenes.frminventario(v.IdDoc.ToString());
                            inv1.ShowDialog();
                            inv1.Dispose();

                            break;
                        case 3:
                            galriVik.Almacenes.FrmPeticionMadera PM = new FrmPeticionMadera(v.IdDoc.Value);
                            PM.ShowDialog();
                            PM.Dispose();
                            break;
                        case 4:

                            galriVik.Almacenes.FrmPeticionMadera PM1 = new FrmPeticionMadera(v.IdDoc.Value);
                            PM1.ShowDialog();
                            PM1.Dispose();
                            break;
                        case 5:
                            galriVik.Orden.FrmNuevaOrden ofrn = new galriVik.Orden.FrmNuevaOrden(v.IdDoc.Value);

                            ofrn.ShowDialog();
                            ofrn.Dispose();
                            break;

                        case 6:
                            galriVik.AlbaranCliente.frmDatosAlbaran data = new galriVik.AlbaranCliente.frmDatosAlbaran(v.IdDoc.Value);

                            data.ShowDialog();
                            data.Dispose();



                            break;
                        case 7:

                            galriVik.Orden.FrmNuevaOrden ofdv = new galriVik.Orden.FrmNuevaOrden(v.IdDoc.Value);

                            ofdv.ShowDialog();
                            ofdv.Dispose();
                            break;










                    }
                }
                catch { }

            }



        }
        /// <summary>
        /// Rebuilds the grid's data from scratch. It is called by Load and by Refrescar.
        /// </summary>
        private void recarga()
        {

            // Clears the query so repeated refreshes run only the package filter below, without
            // conditions left from an earlier load.
            erpVistasPiezasTrazabilidadCollection1.QueryReset();
            erpVistasPiezasTrazabilidadCollection1.Query.Where(erpVistasPiezasTrazabilidadCollection1.Query.Paquete==paquete);
            // Sorting by Tipo after Fecha keeps same-date movements in a fixed order, e.g. a Tipo
            // 0 entry before a Tipo 2 exit on the same day.
            erpVistasPiezasTrazabilidadCollection1.Query.OrderBy(erpVistasPiezasTrazabilidadCollection1.Query.Fecha.Ascending
                , erpVistasPiezasTrazabilidadCollection1.Query.Tipo.Ascending);
            erpVistasPiezasTrazabilidadCollection1.Query.Load();
            // false means only the items changed, not the schema, so the grid rereads the rows and
            // keeps its columns.
            bindingSource1.ResetBindings(false);

        }

        private void btnfactura_Click(object sender, EventArgs e)
        {
            galriVik.Informes2.Recibos.InformeRecibos recibos = new galriVik.Informes2.Recibos.InformeRecibos();
            ErpReciboCollection recobos = new ErpReciboCollection();
            ErpRemesasCobros rem = (ErpRemesasCobros)VistaRejilla.GetFocusedRow();
            if (recobos.CustomImprimirRemesa(rem.CodRemesa.Value))
            {
                recibos.DataSource = recobos;
                recibos.RequestParameters = false;
                galriVik.Informes2.ImprimirInforme imp = new galriVik.Informes2.ImprimirInforme(recibos, "Recibos");
                imp.ShowDialog();
                imp.Dispose();
            }
            else MessageBox.Show("La remesa esta vacía");



        }

        /// <summary>
        /// Escape closes the form. Handled is set so the key is not processed further.
        /// </summary>
        private void frmPiezasTrazabilidadPaquete_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;

            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current grid layout as a named configuration. The menu and
            // listaConfiguraciones_Click_1 are passed in so the new entry can be loaded later like
            // the others.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones,
            new EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A progress window runs on another thread while the layout is restored. FinalizarHilo
            // is called on both paths, so the window is closed even on failure.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                // Restores the designer layout captured in Load. The rewind that follows lets the
                // same stream be restored again on the next click.
                VistaRejilla.RestoreLayoutFromStream(str);
                str.Seek(0, SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado"); }
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {

        }

        private void VistaRejilla_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        private void btnnuevo_Click(object sender, EventArgs e)
        {
        }

        private void btncontrato_Click(object sender, EventArgs e)
        {


        }



        /// <summary>
        /// A till (Caja) of "" or "0" counts as unset. In that case the user is told to configure
        /// it, and the method returns false.
        /// </summary>
        private bool configuracionValida()
        {
            bool ok = true;
            if (UsuarioData.Caja == "" || UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ok = false;
            }
            return ok;

        }

        /// <summary>
        /// cod must be a numeric employee code: empty returns false, and a non-numeric value makes
        /// int.Parse throw. A code with no matching employee returns false.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool permit = true;
            bool pasa = false;
            int contador = 1;
            if (cod == "") return false;
            ErpDependientes ErpDependientes = new ErpDependientes();
            ErpDependientes.Query.Where(ErpDependientes.Query.Codigo == int.Parse(cod));
            if (ErpDependientes.Query.Load())
            {
                // A password is asked for only when the company has employee control enabled.
                // Otherwise any existing employee is accepted.
                if (EmpresaCN.EmpresaControlDep(EmpresaData.Empresa))
                {
                    string valor = Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña");
                    // Cancelling the first prompt gives null, which denies access without any
                    // check.
                    if (valor != null)
                    {
                        // contador starts at 1 and the loop runs while it is below 3, so at most
                        // two entered passwords are checked. A correct one stops the loop with
                        // permit true.
                        while (pasa == false && contador < 3)
                        {
                            if (DependientesCN.Comprueba_Pass(ErpDependientes.Password, valor) == true)
                            {
                                pasa = true;
                                permit = true;
                            }
                            else
                            {
                                MessageBox.Show("La contraseña no es correcta");
                                valor = Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña");

                            }
                            contador++;
                        }
                        if (!pasa) permit = false;
                    }
                    else permit = false;
                }

                else
                    permit = true;
            }
            else permit = false;



            return permit;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.DataRowCount > 0)
            {
                ErpVencimientosNominaCollection Vencobros = new ErpVencimientosNominaCollection();
                ErpNomina nomina = (ErpNomina)VistaRejilla.GetFocusedRow();
                Vencobros.Query.Where(Vencobros.Query.NominaFk == nomina.IdNomina.Value & Vencobros.Query.Pagado == false & Vencobros.Query.TipoVenci == 0);
                if (!Vencobros.Query.Load())
                {
                   
                    if (Math.Abs(NominaCN.Obtener_importe_pagado(nomina.IdNomina.Value)) != Math.Abs(nomina.LiquidoAPagar.Value + nomina.Anticipos.Value))
                    {
                        bool configvalida = configuracionValida();
                        bool buscarlimpiar = false;
                        while (configvalida == false)
                        {
                            if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                galriVik.Administracion.frmDatosUsuario du = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                                du.ShowDialog();
                                du.Dispose();
                                configvalida = configuracionValida();
                                buscarlimpiar = false;
                                this.Cursor = Cursors.Arrow;
                            }
                            else { configvalida = true; buscarlimpiar = true; this.Cursor = Cursors.Arrow; }

                        }
                        if (configvalida == true && buscarlimpiar == false)
                        {
                            string cajero = "";
                            ErpDependientes Dependiente = new ErpDependientes();
                            Dependiente.Query.Where(Dependiente.Query.Codigo == mainSGI.DependActual);
                            if (Dependiente.Query.Load() && Dependiente.EsCajero.Value == true)
                            {
                                cajero = mainSGI.DependActual.ToString();
                                if (!Comprueba_Pass(cajero))
                                {
                                    return;
                                }
                            }
                            else
                            {
                                cajero = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, cajero, true, false, true);
                                if (!Comprueba_Pass(cajero))
                                {
                                    cajero = "";
                                }
                                while (cajero == "")
                                {
                                    this.Tecla = true;
                                    mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                                    cajero = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, false, false);
                                    if (!Comprueba_Pass(cajero))
                                    {
                                        return;
                                    }

                                }

                            }
                            int numerocaja = Convert.ToInt32(UsuarioData.Caja);
                            galriVik.TPV.frmGenMovimiento gm = new galriVik.TPV.frmGenMovimiento(cajero, numerocaja, true, true, false, nomina.IdNomina.Value, false);
                            gm.ShowDialog();
                            gm.Dispose();
                            recarga();
                        }
                    }
                    else MessageBox.Show("Imposible Realizar el Pago.");

                }
                else MessageBox.Show("Imposible Realizar la Operación la Nómina Tiene Vencimientos Creados Sin Pagar");

            }
        }

        private void btnglobales_Click(object sender, EventArgs e)
        {
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }

        private void toolStripButtonexcell_Click(object sender, EventArgs e)
        {

        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// These two handlers matter only when the grid is grouped by a column. With no grouping
        /// they have nothing to collapse or expand.
        /// </summary>
        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.CollapseAllGroups();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ExpandAllGroups();
        }

    }
}
