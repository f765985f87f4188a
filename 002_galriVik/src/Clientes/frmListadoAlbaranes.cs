/*
 * Lists customer albaranes in a DevExpress grid bound through eRP_ALBARAN_CLIENTEBindingSource to
 * albaranClienteDS, loaded either for one customer or for one factura depending on the constructor
 * used. On Load the designer layout is saved to a memory stream before the saved-views menu is
 * filled, so "Desactivar Vista" can return to it later. Data then loads and the Excel permission
 * is applied. Double-click and New open frmDatosAlbaran modally and reload the list afterwards,
 * keeping the edited row current through _iAlbaranSelId. Selection changes recompute the field
 * suma, which the footer draw handler shows in place of the summary tagged "IMP". Printing gathers
 * the selected rows and their children, checks the authorised-receiver rule, recalculates chapters
 * and opens the valued albaran report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using ControlFormulario;
using System.IO;
using galriVik.Genericas;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using galriVik.Informes2.AlbaranCliente;
using KeyData = TiendaComun.KeyData;
namespace galriVik.Clientes
{
    public partial class frmListadoAlbaranes : ControlFormulario.FormBase
    {

        /// <summary>
        /// Customer code from the first constructor; stays empty when the form is opened for a
        /// factura, and is also handed to a new albaran as codigo_desde_clt.
        /// </summary>
        private string _sCodCliente = string.Empty;
        ///<summary>-1 = sin factura 0 = todas las facturas </summary>
        private int factura = -1;

        /// <summary>
        /// When not -1, CargarAlbaranes moves the binding position to the row with this id after
        /// each load; the double-click handler sets it so that reloading returns to the albaran
        /// just edited.
        /// </summary>
        public int _iAlbaranSelId = -1;
        /// <summary>
        /// Customer mode: factura keeps its initial -1, so CargarAlbaranes uses the customer-code
        /// overload of CargarBusqueda.
        /// </summary>
        public frmListadoAlbaranes(string sCodigoCliente)
        {
            base._decimales = EmpresaData.DECIMALES;

            InitializeComponent();
            _sCodCliente = sCodigoCliente;
        }

        /// <summary>
        /// Factura mode: any value other than -1 makes CargarAlbaranes load by factura and disable
        /// New on every load, and the title is changed to match.
        /// </summary>
        public frmListadoAlbaranes(int fac)
        {
            base._decimales = EmpresaData.DECIMALES;

            InitializeComponent();
            factura = fac;
            Titulo = "Albaranes Factura";
            this.Text = "Albaranes Factura";
        }

        /// <summary>
        /// Picks the load overload from factura, then restores the remembered row; it is the single
        /// reload path used by Load, refresh, F-key refresh, double-click and New.
        /// </summary>
        private void CargarAlbaranes()
        {

            if (factura == -1)
            {
                albaranClienteDS.CargarBusqueda(_sCodCliente);
            }
            else
            {
                albaranClienteDS.CargarBusqueda(factura);
                // Disabling the button also blocks the New key, because KeyUp checks Enabled
                // before calling the handler.
                bindingNavigatorAddNewItem.Enabled = false;
            }

            if (_iAlbaranSelId != -1)
            {
                // Find searches the bound list by the id column's name, so the position lands on
                // the row whose albaranCliente_Id equals _iAlbaranSelId.
                this.eRP_ALBARAN_CLIENTEBindingSource.Position = this.eRP_ALBARAN_CLIENTEBindingSource.Find(albaranClienteDS.ERP_ALBARAN_CLIENTE.albaranCliente_IdColumn.ColumnName, _iAlbaranSelId);
            }

        }

        /// <summary>
        /// Holds the grid layout exactly as InitializeComponent built it;
        /// desactivarVistaToolStripMenuItem_Click restores from it and rewinds it, so it must stay
        /// open for the life of the form.
        /// </summary>
        private System.IO.Stream str = new System.IO.MemoryStream();
        private void frmListadoAlbaranes_Load(object sender, EventArgs e)
        {
            // Captured first, before the views menu and default view are set up, so the stream
            // keeps the designer layout rather than a saved one.
            this.gridView1.SaveLayoutToStream(str);
            // Rewound so the first restore reads from the start of the layout data.
            str.Seek(0, System.IO.SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
            Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1));
            // Data is loaded after the view setup, then the permission check runs on the loaded
            // form.
            CargarAlbaranes();
            Permisos();
        }
        private void Permisos()
        {
            // Export is enabled only when the current user has the "EXPORTAR A EXCEL" permission;
            // KeyUp relies on this flag as well.
            bExcel.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
        }
        private void eRP_ALBARAN_CLIENTEDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void frmAlbaran_CambioDatosAlbaranes(object sender, EventArgs e)
        {
            CargarAlbaranes();
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {

        }

        private void tsbttFacturacion_Click(object sender, EventArgs e)
        {

        }

        private void cargaDireccionEnvio(AlbaranClienteDS alb)
        {
        }


        private void CargaNumerosSerie(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESDataTable Series)
        {
        }
        private void CargaNumerosS(AlbaranClienteDS dsalb)
        {
        }
        private void btnalbaranDetalle_Click(object sender, EventArgs e)
        {

        }

        private void eRP_ALBARAN_CLIENTEDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void frmListadoAlbaranes_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Escape closes the form here and again in KeyUp; whichever fires first closes it.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Maps the shared KeyData keys: refresh reloads, New runs the same handler as the button
        /// only while it is enabled, and the export key is marked handled only when bExcel is
        /// enabled.
        /// </summary>
        private void frmListadoAlbaranes_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == KeyData.trefrescar)
            {
                CargarAlbaranes();
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tnuevo)
            {
                if (bindingNavigatorAddNewItem.Enabled)
                {
                    this.bindingNavigatorAddNewItem_Click_1(sender, new EventArgs());
                    e.Handled = true;
                }
            }
            if (e.KeyCode == KeyData.texporta)
            {
                if (bExcel.Enabled)
                {
                    e.Handled = true;
                }
            }
        }

        private void eRP_ALBARAN_CLIENTEDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnexportar_Click(object sender, EventArgs e)
        {
        }


        private void tsBttModificarRejilla_Click(object sender, EventArgs e)
        {

        }

        private void btnguardar_Click(object sender, EventArgs e)
        {

        }

        private void btnCargarRejilla_Click(object sender, EventArgs e)
        {

        }

        private void guardaRegilla(Form ventana, DataGridView dvl)
        {
            // The prompt result decides everything below: an empty name skips saving and only
            // shows a notice.
            string strNombre = InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);

            //Si hay cadena no vacía, guardar configuración de la rejilla.
            if (strNombre != "")
            {

                ConfiguracionRejillaDS conf = new ConfiguracionRejillaDS();

                // Serializes the DataGridView's layout to bytes that are stored in
                // configuracion_rejilla_xml.
                Byte[] bytConfiguracion = Funciones.escribeXML(dvl);
                UsuarioDSTableAdapters.UsuarioDA ud = new UsuarioDSTableAdapters.UsuarioDA();
                UsuarioDS loginDS = new UsuarioDS();
                bool defecto = false;
                // The user row is looked up by login and Rows[0] is read directly, so this needs
                // the login to exist in ERP_USUARIO.
                ud.FillByLogin(loginDS.ERP_USUARIO, EmpresaData.Usuario);
                // Fills conf with the stored configurations for this window, grid and user before
                // the new row is added to the same table.
                ConfiguracionRejillaCN.ObtenerConfiguraciones(conf, ventana.Name, dvl.Name, ((DataTable)loginDS.ERP_USUARIO).Rows[0][loginDS.ERP_USUARIO.usuario_idColumn].ToString());

                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow nuevaConfiguracion = conf.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                // New configurations are saved as non-default; the question below is the only way
                // to make one default.
                nuevaConfiguracion.configuracion_rejilla_defecto = defecto;
                nuevaConfiguracion.configuracion_rejilla_nombre = strNombre;
                nuevaConfiguracion.configuracion_rejilla_rejilla = dvl.Name;
                nuevaConfiguracion.configuracion_rejilla_usuario = loginDS.ERP_USUARIO[0].usuario_id;
                nuevaConfiguracion.configuracion_rejilla_ventana = this.Name;
                nuevaConfiguracion.configuracion_rejilla_xml = bytConfiguracion;
                conf.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(nuevaConfiguracion);

                ConfiguracionRejillaCN.guardarConfiguracion(conf);


                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ConfiguracionRejillaCN.establecerDefecto(conf, nuevaConfiguracion.ID_CONFIGURACION);
                }
                rellenaListaConfiguraciones();
            }
            else
            {
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void rellenaListaConfiguraciones()
        {

        }

        /// <summary>
        /// Each menu item's Tag holds a configuration id: a null Tag does nothing, an empty Tag
        /// only clears the check marks, and any other value is parsed with int.Parse, so a
        /// non-numeric Tag throws.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem itemSeleccionado = (ToolStripMenuItem)sender;
            if (itemSeleccionado.Tag != null)
            {
                foreach (ToolStripMenuItem itemAmodificar in this.listaConfiguraciones.DropDownItems)
                {
                    itemAmodificar.Checked = false;
                }
                if (itemSeleccionado.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA ud = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS loginDS = new UsuarioDS();
                    ud.FillByLogin(loginDS.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS dSConfiguracion = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(dSConfiguracion, int.Parse(itemSeleccionado.Tag.ToString()));

                    //Aplicar la configuración guardada de la rejilla.
                    MemoryStream memory = new MemoryStream((Byte[])((DataTable)dSConfiguracion.ERP_CONFIGURACION_REJILLA).Rows[0][dSConfiguracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    // Replaces the whole grid layout with the stored bytes from the loaded
                    // configuration row.
                    gridView1.RestoreLayoutFromStream(memory);
                    ErpConfiguracionRejilla conf = new ErpConfiguracionRejilla();
                    //cambiamos tamaño fila y panel inferior
                    if (conf.LoadByPrimaryKey(int.Parse(itemSeleccionado.Tag.ToString())))
                    {
                        // Convert.ToString turns null into an empty string, so a missing value
                        // leaves the heights alone; a stored "28" sets both row and footer height
                        // to 28.
                        if (Convert.ToString(conf.ConfiguracionRejillaRow) != "")
                        {
                            gridView1.RowHeight = Convert.ToInt32(conf.ConfiguracionRejillaRow);
                            gridView1.FooterPanelHeight = Convert.ToInt32(conf.ConfiguracionRejillaRow);

                        }
                    }

                    itemSeleccionado.Checked = true;
                }

                // Re-set after every click because a restored layout can replace the summary's
                // Tag, and gridView1_CustomDrawFooterCell only overrides the summary tagged "IMP".
                coltotalseleccionado.SummaryItem.Tag = ("IMP");
            }
        }

        private void listaConfiguraciones_Click(object sender, EventArgs e)
        {
        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
        }

        private void eRP_ALBARAN_CLIENTEDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {

        }

        private void bindingNavigatorMoveLastItem_Click(object sender, EventArgs e)
        {

        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            CargarAlbaranes();
        }


        private void bExcel_Click(object sender, EventArgs e)
        {
            // Exports whatever gridControl1 currently shows, using its current layout and filters.
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        private void bImprimir_Click(object sender, EventArgs e)
        {
            // Nothing is printed without a selection.
            if (gridView1.SelectedRowsCount == 0) return;
            ErpAlbaranClienteCollection resultado = new ErpAlbaranClienteCollection();
            List<int> id_docs = new List<int>();
            // obtenemos las filas selecionadas
            int[] selectedRows = gridView1.GetSelectedRows();
            // definimos una lista para guardar los albaranes+ hijos a imprimir
            List<int> records = new List<int>(); // lo cargo a traves del metodo
            // obtengo todos todos los albaranes a imprimir (padres + hijos)
            galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(selectedRows, ref gridView1, ref records);
            for (int q = 0; q < records.Count; q++)
            {
                // The id is parsed from the Id column's display text for each row handle gathered
                // by obtener_hijos_grid.
                int id = int.Parse(gridView1.GetRowCellDisplayText(records[q], colalbaranCliente_Id));
                id_docs.Add(id);
                ErpAlbaranCliente resultado2 = new ErpAlbaranCliente();
                resultado2.LoadByPrimaryKey(id);
                ErpCliente clt1 = new ErpCliente();
                clt1.Query.Where(clt1.Query.ClienteCodigo == resultado2.AlbaranClienteCodCliente);
                if (clt1.Query.Load())
                {
                    // For customers flagged ClienteAutorizado, every albaran needs
                    // AlbaranclienteTerceroEntrega; one missing value aborts the whole print,
                    // while chapter recalculations already done for earlier albaranes in the loop
                    // are kept.
                    if (clt1.ClienteAutorizado == true)
                    {
                        if (resultado2.AlbaranclienteTerceroEntrega == null)
                        {
                            MessageBox.Show("Imposible generar la impresión, Albarán: " + resultado2.AlbaranClienteSerie + "-" + resultado2.AlbaranClienteNum.GetValueOrDefault().ToString() + "/" + resultado2.AlbaranClienteEjercicio + ". Rellene el autorizado");
                            return;
                        }

                    }
                }
                // id_docs[q] is the id added in this same iteration; the first argument 1 selects
                // the albaran cliente type, as the trailing note says.
                TiendaNegocio.CapitulosCN.Recalcula_Capitulos_Orden(1, id_docs[q]); //tipo 1 -> albaran cliente
            }
            // The report is only built when the collection load succeeds; otherwise the method
            // ends silently.
            if (resultado.CustomCargaAlbaran_y_Delegaciones_por_id(id_docs))
            {
                foreach (ErpAlbaranCliente resultado2 in resultado)
                {
                    resultado2.cambiaCodigosPorTexto();
                }
                inf01_albaran_venta_valorado reportePrevio = new inf01_albaran_venta_valorado();
                reportePrevio.DataSource = resultado;
                // The footer text comes from the first albaran only, keyed by its number, serie
                // and ejercicio concatenated with no separator.
                reportePrevio.lblpie.Value = BusinessObjects.ErpLineaembalajeCollection.detalleEmbalajesToString(resultado[0].AlbaranClienteNum.GetValueOrDefault().ToString() + resultado[0].AlbaranClienteSerie + resultado[0].AlbaranClienteEjercicio) + "\r\n";
                reportePrevio.RequestParameters = false;
                var frm = new galriVik.Informes2.ImprimirInforme(reportePrevio, "AlbaranCliente", TiendaNegocio.AlbaranClienteCN.copia_albaran(EmpresaData.Empresa));
                // Only the first albaran's customer code is added, even when the selection spans
                // several customers.
                frm.Cod_clientes.Add(resultado[0].AlbaranClienteCodCliente);
                frm.ids_Docs_alb = id_docs;
                frm.ShowDialog();
                frm.Dispose();
            }
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Running total of albaranCliente_totalCobrar over the selected rows; written by the
        /// selection handler and read by the footer draw handler.
        /// </summary>
        private decimal suma = 0;
        /// <summary>
        /// Recomputes suma from zero on every change, e.g. selecting rows of 100.00 and 50.50 gives
        /// 150.50.
        /// </summary>
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            suma = 0;
            int[] rows = gridView1.GetSelectedRows();
            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row;
            for (int t = 0; t < rows.Length; t++)
            {
                System.Data.DataRowView vistaFila = gridView1.GetRow(gridView1.GetSelectedRows()[t]) as System.Data.DataRowView;
                // Selected handles that do not yield a DataRowView, such as group rows, are
                // skipped instead of being cast.
                if (vistaFila == null) continue;
                row = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)vistaFila.Row;
                suma += row.albaranCliente_totalCobrar;
            }
            // Forces a repaint so the footer draw handler runs again and shows the new suma.
            gridView1.RefreshData();
        }



        /// <summary>
        /// Colours the Pdte. Cobro cell from two display texts: pending equal to total and non-zero
        /// is red (e.g. 120.00 and 120.00), pending non-zero but different is yellow (40.00 and
        /// 120.00), and zero keeps the default colour.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == this.colalbaranCliente_Pendiente)
            {
                // Parse failures, for instance an empty display text, are swallowed so the cell is
                // drawn with its default colour.
                try
                {
                    decimal valor1 = Decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colalbaranCliente_Pendiente));
                    decimal valor2 = Decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colalbaranCliente_totalCobrar));
                    if (valor1 == valor2 && valor1 != decimal.Zero)
                    {
                        e.Appearance.BackColor = mainSGI.Color_Rojo;
                    }
                    if (valor1 != valor2 && valor1 != decimal.Zero)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    }
                }
                catch { }
            }
        }

        private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            // Only the summary tagged "IMP" (coltotalseleccionado) is rewritten, so its footer
            // shows the selection total formatted as currency instead of the Sum over all rows.
            if (e.Info.SummaryItem.Tag == "IMP")
            {
                e.Info.DisplayText = suma.ToString("C2");
            }

        }

        /// <summary>
        /// Opens the current row's albaran modally, then reloads; setting _iAlbaranSelId first
        /// makes the reload land on the same albaran.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // obtenemos el albaran
            if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
            {
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                _iAlbaranSelId = albaran.albaranCliente_Id;
                galriVik.AlbaranCliente.frmDatosAlbaran frm = new galriVik.AlbaranCliente.frmDatosAlbaran(_iAlbaranSelId);
                frm.ShowDialog();
                frm.Dispose();
                CargarAlbaranes();
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saving goes through the shared helper for gridView1, passing the menu and its click
            // handler so the new view can appear in "Cargar vista".
            Funciones_Estandar.guardaRegilla(this, gridView1, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The customization window can change the layout, so the "IMP" tag is set again for
            // the footer override.
            gridView1.ShowCustomization();
            coltotalseleccionado.SummaryItem.Tag = ("IMP");
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            // A progress form runs through HiloNuevoCN while the layout is restored;
            // FinalizarHilo(5000) is called on both the success and the error path so it is always
            // ended.
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                // Restores the designer layout saved at Load and rewinds the stream so it can be
                // restored again later.
                this.gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                coltotalseleccionado.SummaryItem.Tag = ("IMP");
                hilo.FinalizarHilo(5000);
                this.Show();
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                this.Show();
                MessageBox.Show("error inexperado");
            }

        }

        private void bindingNavigatorAddNewItem_Click_1(object sender, EventArgs e)
        {
            // Creation is blocked when the last ejercicio differs from the current work year,
            // unless the "NCED.cfg" configuration file exists.
            string ultimo_ejer = EstadoPeriodoCN.obtener_ultimo_ejercio();
            if (ultimo_ejer != TiendaComun.Funciones.WorkYear)
            {
                if (!galriVik.Genericas.Funciones_Estandar.existe_cfg("NCED.cfg"))
                {
                    MessageBox.Show("Imposible de generar un nuevo albarán desde este ejercicio, Por Favor Ingrese en el ejercicio actual");
                    return;
                }

            }
            // Id -1 opens the albaran form for a new document, prefilled with this form's customer
            // code, which is empty in factura mode.
            galriVik.AlbaranCliente.frmDatosAlbaran frm = new galriVik.AlbaranCliente.frmDatosAlbaran(-1);
            frm.codigo_desde_clt = _sCodCliente;
            frm.ShowDialog();
            frm.Dispose();
            CargarAlbaranes();
        }
    }
}
