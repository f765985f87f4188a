/*
 * Lists supplier invoices from a typed dataset that is bound to the grid through a binding source,
 * and lets the user filter, refresh, delete, print, export to Excel, pay through a cash movement,
 * change the department of selected invoices, and save or restore grid layouts. Every reload goes
 * through CargarFacturas, which asks the dataset to run its own search using the filter properties
 * currently set on it. The filter dialog edits those properties on this same dataset instance.
 * Load fills the list first; permissions are checked later, in Shown. Grid layouts are stored per
 * user, window and grid as serialized byte streams.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;



using ControlFormulario;
using TiendaDatos;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using TiendaNegocio;

namespace galriVik.FacturasProv
{
    public partial class frmListadoFacturasProveedor : FormBase
    {


        public frmListadoFacturasProveedor()
        {
            // The company's decimal setting is read before the designer code builds the controls.
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
        }

        private void frmListadoFacturasProveedor_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The first load runs with the hidden-series flag set to true. Alt plus the export key
            // flips this flag in the KeyUp handler.
            this.facturaProveedorDS1.FiltrarSeriesOcultas = true;            
            CargarFacturas();
            this.Cursor = Cursors.Arrow;

            //Carga configuraciones de la rejilla
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");

            // Aplicamos al control al cargar
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
        }

        /// <summary>
        /// Runs from Shown, so the invoices are already loaded and the form has appeared by the
        /// time a user without the view permission gets it closed. The Excel button's enabled state
        /// is the only export guard; the keyboard path checks it too.
        /// </summary>
        private void Permisos()
        {
            bExcel.Enabled = BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
            if (!BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER FACTURAS DE PROVEEDOR"))
                this.Close();
        }

        private void CargarFacturas()
        {
            // The dataset applies whatever filter flags and ranges it holds at this moment,
            // including those left by the filter dialog. A reload therefore keeps the user's
            // current filter.
            this.facturaProveedorDS1.CargarBusqueda();
        }

        private void frmListadoFacturasProveedor_KeyUp(object sender, KeyEventArgs e)
        {
            // Alt plus the export key is checked first and returns. Without that return, the same
            // key release would also fall through to the plain export branch below.
            if ((e.Alt) && (e.KeyCode == KeyData.texporta))
            {
                // cambiar filtro de series ocultas
                e.Handled = true;
                this.facturaProveedorDS1.FiltrarSeriesOcultas = !this.facturaProveedorDS1.FiltrarSeriesOcultas;
                CargarFacturas();
                return;
            }

            // Any Ctrl combination stops here, so menu shortcuts such as Ctrl+G, Ctrl+P and Ctrl+C
            // are not also handled as single-key commands.
            if (e.Control)
            {
                return;
            }
            // Escape closes the form but does not return; the remaining key checks still run
            // against the same key code.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == KeyData.telimina)
            {
                bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.trefrescar)
            {
                bRefrescar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.texporta)
            {
                // Keyboard export obeys the same permission as the button, because the button is
                // disabled when the user lacks it.
                if (bExcel.Enabled)
                {
                    btnexportar_Click(sender, new EventArgs());
                    e.Handled = true;
                }
            }
            if (e.KeyCode == KeyData.timprime)
            {
                btnfactura_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tbusca)
            {
                // The filter branch does not set Handled, unlike the others.
                this.tsbFiltro_Click(sender, e);
            }
        }

        /// <summary>
        /// Nothing happens without a current row. Only Yes proceeds; No and Cancel both leave the
        /// invoice untouched.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (ERP_FACT_PROV_BS.Current != null)
            {
                if (MessageBox.Show("¿Desea eliminar la factura seleccionada?", "Eliminar Factura", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    FacturaProveedorDS.ERP_FACTURA_PROVEEDORRow fact = (FacturaProveedorDS.ERP_FACTURA_PROVEEDORRow)((DataRowView)this.ERP_FACT_PROV_BS.Current).Row;
                    // Deletion is allowed only when the accounting period for the invoice date's
                    // month and year is open. For example, an invoice dated in March checks period
                    // "3" of its year.
                    if (EstadoPeriodoCN.ObtenerEstadoPeriodo(EmpresaData.Empresa, fact.AlbProveedor_FechaFactura.Month.ToString(), fact.AlbProveedor_FechaFactura.Year.ToString()) == TiendaComun.Enumerados.EstadoPeriodo.Abierto)
                    {
                        // The invoice is identified by its supplier invoice number, supplier code
                        // and the row's ejercicio column.
                        FacturasProveedorCN.EliminarFacturaProveedor(fact.AlbProveedor_FactProveedor, fact.AlbProveedor_CodProveedor, fact.AlbProveedor_Ejercicio);
                    }
                    else
                    {

                        MessageBox.Show("La factura no puede eliminarse ya que tiene recibos pagados", "Atención");
                        // Returns without reloading, so the grid stays as it was.
                        return;

                    }

                    // Reloads after a successful deletion so the grid drops the removed invoice.
                    this.CargarFacturas();

                }
            }
        }

        private void btnexportar_Click(object sender, EventArgs e)
        {
            // Exports from the DevExpress grid control rather than from the dataset.
            FuncionesComponentes.ExportaExcel(ugFacturas, false, "", true);
        }
        private void cargaDireccionEnvio(FacturaProveedorDS fac)
        {
            string localidad = DBHelper.ObtenerLocalidad(fac.ERP_FACTURA_PROVEEDOR[0].AlbProveedor_provlocalidad);
            string provincia = DBHelper.ObtenerProvincia(fac.ERP_FACTURA_PROVEEDOR[0].AlbProveedor_provprovincia);
            string pais = "";
            if (!(fac.ERP_FACTURA_PROVEEDOR[0].IsAlbProveedor_provpaisNull()))
            {
                pais = DBHelper.ObtenerPais(fac.ERP_FACTURA_PROVEEDOR[0].AlbProveedor_provpais.ToString());
            }
            string direccion = fac.ERP_FACTURA_PROVEEDOR[0].AlbProveedor_provcalle;


        }

        /// <summary>
        /// Builds a bracketed, comma-separated list of the serial numbers whose line key matches
        /// this line's id, and stores it in the line's warehouse-name column. Lines with no serials
        /// get an empty string. Every series row is scanned once per line.
        /// </summary>
        private void CargaNumerosSerie(FacturaProveedorDS.ERP_FACT_PROV_LINEASRow linea, FacturaProveedorDS.ERP_FACT_PROV_LINEA_SERIESDataTable Series)
        {

            linea.APLinea_AlmacenNombre = "";
            string lineaspSerie = "";
            foreach (FacturaProveedorDS.ERP_FACT_PROV_LINEA_SERIESRow lSerie in Series)
            {
                if (linea.APLinea_Id == lSerie.lineaPSerie_linea_fk)
                {
                    lineaspSerie += lSerie.lineaPSerie_numSerie + ", ";
                }
            }
            if (lineaspSerie.Length > 0)
            {
                // Cuts off the trailing ", " left by the loop. For example, serials S1 and S2 give
                // "S1, S2, ", which becomes "(S1, S2)".
                lineaspSerie = "(" + lineaspSerie.Substring(0, lineaspSerie.Length - 2) + ")";

                // si el la columna no tiene tamaño suficiente para almacenar los numeros de serie se amplia
                if (lineaspSerie.Length > linea.Table.Columns["APLinea_AlmacenNombre"].MaxLength)
                {
                    // Setting a string longer than a DataColumn's MaxLength throws, so the column
                    // limit is raised to fit before the value is assigned.
                    linea.Table.Columns["APLinea_AlmacenNombre"].MaxLength = lineaspSerie.Length;
                }
                linea.APLinea_AlmacenNombre = lineaspSerie;
            }
        }
        private void CargaNumerosS(FacturaProveedorDS fac)
        {
            // Each line of the loaded invoice gets its serial list from the same series table.
            foreach (FacturaProveedorDS.ERP_FACT_PROV_LINEASRow linea in fac.ERP_FACT_PROV_LINEAS)
            {
                CargaNumerosSerie(linea, fac.ERP_FACT_PROV_LINEA_SERIES);
            }
        }

        /// <summary>
        /// Returns true at the first line with a non-null discount percentage above zero. Null or
        /// zero discounts are ignored, and an empty table gives false.
        /// </summary>
        private bool haydescuentos(FacturaProveedorDS.ERP_FACT_PROV_LINEASDataTable lineas)
        {
            bool tiene = false;
            foreach (FacturaProveedorDS.ERP_FACT_PROV_LINEASRow row in lineas)
            {
                if (!row.IsAPLinea_PorcDtoNull())
                {
                    if (row.APLinea_PorcDto > 0)
                    {
                        tiene = true;
                        break;
                    }
                }
            }
            return tiene;
        }

        private void btnfactura_Click(object sender, EventArgs e)
        {
            if (ERP_FACT_PROV_BS.Current != null)
            {
                FacturaProveedorDS.ERP_FACTURA_PROVEEDORRow f = (FacturaProveedorDS.ERP_FACTURA_PROVEEDORRow)((DataRowView)this.ERP_FACT_PROV_BS.Current).Row;
                string numero = f.AlbProveedor_FactProveedor;
                // The year passed to the report comes from the invoice date, not from the row's
                // ejercicio column.
                string ejercicio = f.AlbProveedor_FechaFactura.Year.ToString();
                string cliente = f.AlbProveedor_CodProveedor;
                // The supplier code goes into the print form's first argument under the local name
                // cliente, with the report key "FacturaProveedor".
                Informes.frmImprimir f2 = new Informes.frmImprimir(cliente, numero, ejercicio, "FacturaProveedor");
                f2.imp_Tickect = false;
                f2.ShowDialog();
                f2.Dispose();
            }
        }

        private string[] obtenerVectorfacturas()
        {

            facturaProveedorDS1.ERP_FACTURA_PROVEEDOR.EndInit();
            // Validate commits any value still being edited in the focused control before the
            // selection flags are read.
            this.Validate();

            string listadofactura = "";

            foreach (FacturaProveedorDS.ERP_FACTURA_PROVEEDORRow f in facturaProveedorDS1.ERP_FACTURA_PROVEEDOR)
            {
                if (f.facturaseleccionada)
                {
                    // Each checked row adds "number/ejercicio|". For example, A1 and B2 in
                    // ejercicio X give "A1/X|B2/X|".
                    listadofactura += f.AlbProveedor_FactProveedor.ToString() + "/" + f.AlbProveedor_Ejercicio + "|";
                }
            }
            if (listadofactura != "")
            {
                // The trailing '|' is removed before splitting, which gives ["A1/X", "B2/X"]. When
                // no row is checked the method returns null, not an empty array.
                listadofactura = listadofactura.Substring(0, listadofactura.Length - 1);
                return listadofactura.Split('|');
            }
            else
                return null;
        }



        private void tsbRecibo_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Double-clicking a header or row-header cell (index -1) is ignored; only body cells with
        /// a current row open the action dialog.
        /// </summary>
        private void eRP_FACTURA_CLIENTEDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0))
            {
                if (ERP_FACT_PROV_BS.Current != null)
                {
                    SeleccionFactura();
                }
            }
        }

        private void eRP_FACTURA_CLIENTEDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter is marked handled before the current-row check, so it never moves the grid
                // to the next row, even when no dialog opens.
                e.Handled = true;
                if (ERP_FACT_PROV_BS.Current != null)
                {
                    SeleccionFactura();
                }
            }
        }

        /// <summary>
        /// Shows the action dialog. On OK, printing and receipts are independent flags, so both can
        /// run, with printing first. Nothing runs on any other dialog result.
        /// </summary>
        private void SeleccionFactura()
        {
            FacturasProv.frmAccionFacturaProv facaccion = new FacturasProv.frmAccionFacturaProv();
            if (facaccion.ShowDialog() == DialogResult.OK)
            {
                if (facaccion.Imprime)
                {
                    btnfactura_Click(btnfactura, new EventArgs());
                }
                if (facaccion.VerRecibos)
                {
                    // The current row is read again here, after the print dialog may have run.
                    FacturaProveedorDS.ERP_FACTURA_PROVEEDORRow f = (FacturaProveedorDS.ERP_FACTURA_PROVEEDORRow)((DataRowView)this.ERP_FACT_PROV_BS.Current).Row;

                    FacturaProveedorDS fac = new FacturaProveedorDS();
                    FacturasProveedorCN.CargarFactura(fac, f.AlbProveedor_FactProveedor, "", f.AlbProveedor_CodProveedor);

                    // The receipts list gets the invoice number, an empty second argument, the
                    // year of the invoice date and the supplier code.
                    Proveedores.frmListadoRecibosProv frmRecibos = new Proveedores.frmListadoRecibosProv(f.AlbProveedor_FactProveedor, "", f.AlbProveedor_FechaFactura.Year.ToString(), f.AlbProveedor_CodProveedor);
                    frmRecibos.ShowDialog();
                    frmRecibos.Dispose();
                }
            }
            facaccion.Dispose();
        }

        private void tsbFiltro_Click(object sender, EventArgs e)
        {
            // The filter dialog receives this form's dataset, so any filter values it sets stay in
            // place for later refreshes.
            FacturasProv.frmFiltraFacturaProv frmFiltros = new FacturasProv.frmFiltraFacturaProv(this.facturaProveedorDS1, true);
            if (frmFiltros.ShowDialog() == DialogResult.OK)
            {
                // ResetBindings(false) makes bound controls reread item values without treating
                // the schema as changed. It runs only when the dialog returns OK.
                ERP_FACT_PROV_BS.ResetBindings(false);
            }
            frmFiltros.Dispose();
        }

        private void eRP_FACTURA_CLIENTEDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        private void eRP_FACTURA_CLIENTEDataGridView_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0))
            {
                if (ERP_FACT_PROV_BS.Current != null)
                {
                    SeleccionFactura();
                }
            }
        }
        /// <summary>
        /// Applies the same current-row rule as the other grid handlers before opening the action
        /// dialog.
        /// </summary>
        private void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            if (ERP_FACT_PROV_BS.Current != null)
            {
                SeleccionFactura();
            }
        }

        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (ERP_FACT_PROV_BS.Current != null)
                {
                    SeleccionFactura();
                }
            }
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            // Reloads with the filters currently held by the dataset.
            CargarFacturas();
        }

        private void frmListadoFacturasProveedor_Shown(object sender, EventArgs e)
        {
            // Permission checks wait until the form is shown.
            this.Permisos();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the action dialog for the focused invoice only when the binding
            // source has a current row.
            if (ERP_FACT_PROV_BS.Current != null)
            {
                SeleccionFactura();
            }

        }

        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter is consumed so the grid does not move focus, and then acts like a
                // double-click.
                e.Handled = true;
                if (ERP_FACT_PROV_BS.Current != null)
                {
                    SeleccionFactura();
                }
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saving is delegated to the shared helper, which receives the visible "Cargar vista"
            // menu and this form's layout-restore handler.
            Genericas.Funciones_Estandar.guardaRegilla(this, this.gridView1, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void guardaRegilla(Form ventana, DevExpress.XtraGrid.Views.Grid.GridView _rejilla)
        {
            // An empty name cancels the save with an information message. The input is limited to
            // 50 characters.
            string nombre = Genericas.InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);

            if (nombre != "")
            {
                ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();

                MemoryStream ms = new MemoryStream();
                this.gridView1.SaveLayoutToStream(ms);
                byte[] buffer = new byte[ms.Length];
                // The preallocated buffer is replaced by ToArray, which returns exactly the bytes
                // written by SaveLayoutToStream.
                buffer = ms.ToArray();
                ms.Close();

                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA ad = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                TiendaDatos.UsuarioDS usuario = new TiendaDatos.UsuarioDS();
                ad.FillByLogin(usuario.ERP_USUARIO, EmpresaData.Usuario);
                // The user id comes from a lookup by login. Rows[0] requires that the login
                // matches at least one user row.
                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(ds, ventana.Name, gridView1.Name, usuario.ERP_USUARIO.Rows[0][usuario.ERP_USUARIO.usuario_idColumn].ToString());
                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow newConfig = ds.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                // A newly saved layout is never the default at first; the question below can
                // promote it after it has been saved.
                newConfig.configuracion_rejilla_defecto = false;
                newConfig.configuracion_rejilla_nombre = nombre;
                newConfig.configuracion_rejilla_rejilla = gridView1.Name;
                newConfig.configuracion_rejilla_usuario = usuario.ERP_USUARIO[0].usuario_id;
                newConfig.configuracion_rejilla_ventana = this.Name;
                newConfig.configuracion_rejilla_xml = buffer;
                ds.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(newConfig);

                TiendaNegocio.ConfiguracionRejillaCN.guardarConfiguracion(ds);

                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    TiendaNegocio.ConfiguracionRejillaCN.establecerDefecto(ds, newConfig.ID_CONFIGURACION);
                }

                // Refreshes listaConfiguraciones2 rather than the "Cargar vista" menu.
                rellenaListaConfiguraciones();
            }
            else
            {
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void rellenaListaConfiguraciones()
        {
            // The menu is cleared first, so items from the previous fill never stay alongside the
            // new list.
            listaConfiguraciones2.DropDownItems.Clear();

            try
            {
                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA ad = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                TiendaDatos.UsuarioDS usuario = new TiendaDatos.UsuarioDS();
                ad.FillByLogin(usuario.ERP_USUARIO, EmpresaData.Usuario);
                TiendaDatos.ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(ds, this.Name, gridView1.Name, usuario.ERP_USUARIO.Rows[0][usuario.ERP_USUARIO.usuario_idColumn].ToString());

                foreach (TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow fila in ds.ERP_CONFIGURACION_REJILLA)
                {
                    ToolStripItem aux;
                    // The default layout is shown with a " ( Predeterminada )" suffix. Its Tag
                    // still holds only the numeric id.
                    if (fila.configuracion_rejilla_defecto)
                    {
                        aux = listaConfiguraciones2.DropDownItems.Add(fila.configuracion_rejilla_nombre + " ( Predeterminada )");
                    }
                    else
                    {
                        aux = listaConfiguraciones2.DropDownItems.Add(fila.configuracion_rejilla_nombre);
                    }
                    // The click handler parses this Tag as an int to load the layout.
                    aux.Tag = fila.ID_CONFIGURACION.ToString();
                    aux.Click += new EventHandler(listaConfiguraciones_Click_1);
                }
            }
            catch
            {
                //No pasa nada, la lista queda vacía.
            }
        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // The cast assumes the sender is a menu item. Items with a null Tag are ignored
            // entirely.
            ToolStripMenuItem aux = (ToolStripMenuItem)sender;
            if (aux.Tag != null)
            {
                // Every item in the "Cargar vista" menu is unchecked, so at most the clicked item
                // ends up checked. This cast requires all its dropdown items to be
                // ToolStripMenuItem.
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                // An empty Tag only clears the check marks and restores nothing.
                if (aux.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA ad = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuario = new TiendaDatos.UsuarioDS();
                    ad.FillByLogin(usuario.ERP_USUARIO, EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(aux.Tag.ToString()));

                    // Reads the stored layout bytes from the first row returned for this id and
                    // replays them onto the grid.
                    MemoryStream ms = new MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(ms);
                    BusinessObjects.ErpConfiguracionRejilla configRejilla = new BusinessObjects.ErpConfiguracionRejilla();

                    if (configRejilla.LoadByPrimaryKey(int.Parse(aux.Tag.ToString())))
                    {
                        if (configRejilla.ConfiguracionRejillaRow != null)
                        {
                            // Row height and footer height both take the same stored value, with
                            // null becoming 0.
                            gridView1.RowHeight = configRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = configRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    aux.Checked = true;
                }
            }
        }
        private void listaConfiguraciones_Click(object sender, EventArgs e)
        {

        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        private bool configuracionValida()
        {
            bool valido = true;

            // An empty cash-register setting makes the configuration invalid and shows a message.
            if (UsuarioData.Caja == "")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                valido = false;
            }
            return valido;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            //pago poer tpv facturas de proveedor
            if (this.gridView1.DataRowCount > 0) 
            {
                // Uses the focused row. The button does nothing when the grid has no rows.
                BusinessObjects.ErpFacturasProveedor af =(BusinessObjects.ErpFacturasProveedor) gridView1.GetFocusedRow();
            

                // Null paid and total amounts both count as 0. Equal amounts mean the invoice is
                // fully paid, and the payment is refused.
                if (af.Pagado.GetValueOrDefault() != af.Total.GetValueOrDefault())
                {
                    bool configValida = this.configuracionValida();
                    bool cancelado = false;


                    // Keeps offering the user settings form until the register is set or the user
                    // answers No. No ends the loop by marking the configuration valid but
                    // cancelled.
                    while (!configValida)
                    {
                        if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            galriVik.Administracion.frmDatosUsuario frm = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                            frm.ShowDialog();
                            frm.Dispose();
                            configValida = this.configuracionValida();
                            cancelado = false;
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            configValida = true;
                            cancelado = true;
                            this.Cursor = Cursors.Arrow;
                        }
                    }
                    
                    if ( configValida && !cancelado)
                    { 
                        ///abrir caja
                        string codcajero="0";

                        TiendaDatos.UsuarioDS usuario = new TiendaDatos.UsuarioDS();
                        TiendaNegocio.UsuarioCN.CargarUsuario(usuario, mainSGI.UsuarioActual);
                        if (usuario.ERP_USUARIO.Count > 0)
                        {
                            // The cashier code stays "0" when the current user cannot be loaded.
                            codcajero = usuario.ERP_USUARIO[0].usuario_codCajero;
                        }

                        // Convert.ToInt32 throws on non-numeric text, so the register setting must
                        // be a number.
                        int cajaActualPos = Convert.ToInt32(UsuarioData.Caja);

                        // The movement text is "Pago Factura " followed by centre, record number
                        // and ejercicio, separated by backslashes.
                        TPV.frmGenMovimiento frmPago = new TPV.frmGenMovimiento(codcajero,cajaActualPos,false,"Pago Factura " + af.Centro + "\\" + af.Registro + "\\" + af.Ejercicio , -1);
                        frmPago.ShowDialog();
                        frmPago.Dispose();
                    }
                    
                }
                else MessageBox.Show("Imposible Realizar un Pago sobre una Factura Pagada");
            }
        }

        private void toolStripButtondepar_Click(object sender, EventArgs e)
        {
            // Needs at least one selected row, then a Yes confirmation, before anything is checked
            // or changed.
            if (gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No se ha seleccionado ninguna factura");
                return;
            }
            else
            {
                if (MessageBox.Show("Se va cambiar el departamento de las facturas seleccionadas , ¿Está seguro de continuar?", "Cambiar Departamento", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }

            int i;

            int[] sercosselected = gridView1.GetSelectedRows();
            // The first pass validates every selected invoice before any change. A single
            // accounted invoice aborts the whole operation and names that invoice.
            for (i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                BusinessObjects.ErpFacturasProveedor aux = (BusinessObjects.ErpFacturasProveedor)gridView1.GetRow(sercosselected[i]);
                if (aux.CecontaContab.GetValueOrDefault())
                {
                    MessageBox.Show("La Factura está contabilizada, imposible realizar la operación, Factura: " + aux.Centro + " - " + aux.Registro + " / " + aux.Ejercicio);
                    return;
                }
            }

            int departamentoseleccionado = -1;
            bool cancelado = false;
            Obras.FrmSeleccionaDepartamentoCargo frmconta = new Obras.FrmSeleccionaDepartamentoCargo(-1, -1, true, false, false, -1);
            // The department dialog must return OK with a department other than -1; anything else
            // cancels with a message.
            if (frmconta.ShowDialog() == DialogResult.OK && frmconta.departamento != -1)
            {
                departamentoseleccionado = frmconta.departamento;
            }
            else
            {
                MessageBox.Show("Proceso cancelado");
                cancelado = true;
            }
            frmconta.Dispose();
            if (cancelado)
                return;

            for (i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                BusinessObjects.ErpFacturasProveedor aux = (BusinessObjects.ErpFacturasProveedor)gridView1.GetRow(sercosselected[i]);
                BusinessObjects.ErpFacturasProveedor aux1 = new BusinessObjects.ErpFacturasProveedor();
                // Each invoice is reloaded by id (null becomes 0) and saved one at a time.
                // Invoices saved before an exception keep the new department.
                aux1.LoadByPrimaryKey(aux.IdFactura.GetValueOrDefault());
                aux1.IdDepartamento = departamentoseleccionado;
                aux1.Save();
            }
            // Reloads so the grid shows the updated invoices.
            this.CargarFacturas();
            MessageBox.Show("Proceso finalizado");
        }

        private enum ModoRecibos : int
        {
            NoTiene = 0,
            TineCompartidos = 1,
            TieneSuyos = 2,
        }

    }
}
