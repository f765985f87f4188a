/*
 * Shows the purchase-basket lines of the employee whose code was passed to the constructor, and
 * lets the current user import selected lines into their own basket. The constructor resolves two
 * employee ids: the source (dep_imp) and the destination (dep_user). Load saves the default grid
 * layout, fills the saved-view menu, shows the source employee's code and name, and fills the grid
 * through recarga. The import button merges each selected line into a matching open line of the
 * destination employee, or reassigns it, then reloads. guarda_todo writes queued deletions and
 * in-memory edits back to the basket rows; the other handlers open related forms, reports, layouts
 * and window-state options.
 */
#region

using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.UsuarioDSTableAdapters;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Genericas;
using galriVik.Informes2.Productos;
using galriVik.Productos;
using galriVik.Proveedores;
using galriVik.Pactos.Compras;
using EntitySpaces.Interfaces;
using System.IO;

#endregion

namespace galriVik.Almacenes
{
    public partial class FrmCestaCompraImportar : FormBase
    {
        #region Miembros Privados

        /// <summary>
        /// Lines removed by btneliminarlinea_Click are queued here, already marked deleted in
        /// memory; their basket rows are deleted only when guarda_todo runs, which then clears the
        /// list.
        /// </summary>
        private System.Collections.Generic.List<BusinessObjects.ErpVistaCestaCompraGestion> lineas_delete = new System.Collections.Generic.List<BusinessObjects.ErpVistaCestaCompraGestion>();
        /// <summary>
        /// Holds the grid layout captured in Load before any saved view is applied; desactivarVista
        /// restores from it and rewinds it each time so it can be read again.
        /// </summary>
        System.IO.Stream str = new MemoryStream();
        /// <summary>
        /// Id of the employee whose code is mainSGI.DependActual; imported lines are merged into or
        /// reassigned to this id. It is 0 when no employee matches, because of GetValueOrDefault.
        /// </summary>
        int dep_user = 0;
        /// <summary>
        /// Id of the employee whose code was passed in; recarga filters the grid to basket lines of
        /// this id.
        /// </summary>
        int dep_imp = 0;

        #endregion Miembros Privados

        #region Constructor

        public FrmCestaCompraImportar(String cod)
        {
            
            // InitializeComponent runs before the queries. cod must be numeric text, for example
            // "12" selects employee code 12; otherwise Int32.Parse throws and the form is not
            // created.
            InitializeComponent();
            ErpDependientes st = new ErpDependientes();
            st.Query.Where(st.Query.Codigo.Equal(mainSGI.DependActual));
            st.Query.Load();
            dep_user = st.IdDependiente.GetValueOrDefault();
            ErpDependientes stt = new ErpDependientes();
            stt.Query.Where(stt.Query.Codigo.Equal(Int32.Parse(cod)));
            stt.Query.Load();
            dep_imp = stt.IdDependiente.GetValueOrDefault();
        }

        #endregion Constructor


        private void edtalmorigen_Validating(object sender, CancelEventArgs e)
        {
        }

        private void edtalmorigen_Validated(object sender, EventArgs e)
        {
        }

        //recarga grid
        private void recarga()
        {
                    // QueryReset drops the previous where clause, so repeated reloads do not stack
                    // filters on top of each other.
                    erpVistaCestaCompraGestionCollection1.QueryReset();
                    erpVistaCestaCompraGestionCollection1.Query.Where(erpVistaCestaCompraGestionCollection1.Query.CestaCompraUsuario.Equal(this.dep_imp));
                    erpVistaCestaCompraGestionCollection1.Query.Load();
                    // Tells the grid the list contents changed after the reload, without
                    // rebuilding column metadata.
                    this.bindingSource1.ResetBindings(false);
            this.gridView1.Focus();
        }

        private void FrmCestaCompraImportar_Load(object sender, EventArgs e)
        {
            // The layout is captured before any saved view is applied below, so it holds the
            // designer layout. The stream is then rewound so the first restore reads it from the
            // start.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            // Both helpers receive listaConfiguraciones_Click_1, so any view chosen through the
            // menu is applied by that handler.
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, this.gridView1, this.listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));

            // The Excel export button is enabled only if the current user holds the "EXPORTAR A
            // EXCEL" permission.
            bExcel.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
            ErpDependientes col = new ErpDependientes();
            // Fills the read-only header with the source employee's code and name before the grid
            // is loaded.
            col.LoadByPrimaryKey(dep_imp);
            editcod.Text = col.Codigo.ToString();
            editnombre.Text = col.Nombre;
            recarga();
        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem menuitem = (ToolStripMenuItem)sender;
            // Items with a null Tag are ignored. A Tag of "" only clears the check marks; any
            // other Tag is parsed as a configuration id with Int32.Parse.
            if (menuitem.Tag != null)
            {
                //quitamos el check a todos
                foreach (ToolStripMenuItem toolmenu in listaConfiguraciones.DropDownItems)
                {
                    toolmenu.Checked = false;
                }

                if (menuitem.Tag.ToString() != "")
                {

                    //Recuperamos la información del usuario actual
                    UsuarioDA usuarioda = new UsuarioDA();
                    UsuarioDS usuds = new UsuarioDS();
                    usuarioda.FillByLogin(usuds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    //recuperamos la configuración de rejilla seleccionada y se la añadimos a la rejilla principal
                    ConfiguracionRejillaDS confrejilladds = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(confrejilladds, Int32.Parse(menuitem.Tag.ToString()));
                    // The stored layout is read from the first row's configuration_rejilla_xml
                    // column as a byte array; Rows[0] throws if the configuration returned no row.
                    MemoryStream binaryWriteStream = new MemoryStream(((Byte[])(confrejilladds.ERP_CONFIGURACION_REJILLA.Rows[0][confrejilladds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn])));
                    gridView1.RestoreLayoutFromStream(binaryWriteStream);

                    //Recuperamos la información de rejilla y la cargamos
                    ErpConfiguracionRejilla erpcongrejilla = new ErpConfiguracionRejilla();
                    if (erpcongrejilla.LoadByPrimaryKey(Int32.Parse(menuitem.Tag.ToString())))
                    {
                        if (erpcongrejilla.ConfiguracionRejillaRow != null)
                        {
                            // The same ConfiguracionRejillaRow value sets both the row height and
                            // the footer height; when it is null both heights are left unchanged.
                            gridView1.RowHeight = erpcongrejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = erpcongrejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    //marcamos la configuración actual
                    menuitem.Checked = true;
                }
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.guardaRegilla(this, this.gridView1, this.listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //reponemos la vista por defecto
            HiloNuevoCN hilo = new HiloNuevoCN();
            // A progress window is shown while the layout is restored. FinalizarHilo(5000) is
            // called on both the success and the error path, so the window is ended either way.
            hilo.HiloDeCarga(() => new Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // Rewinding after each restore lets the default layout be restored again later.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// Reads the line's original cesta_compra_id rather than its current value; any conversion
        /// failure returns 0 instead of throwing.
        /// </summary>
        private int devuelve_valor(ErpVistaCestaCompraGestion linea)
        {
            try
            {
                return Convert.ToInt32(linea.GetOriginalColumnValue("cesta_compra_id"));
            }
            catch { return 0; }
        }


        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Validate checks the focused control first; if that fails, nothing is confirmed or
            // saved.
            if (!Validate()) return;
            if (mbox.msgbox("¿Desea Confirmar los Cambios?", "Cesta de Compra", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                guarda_todo();
                mbox.msgbox("Guardado con Éxito");

            }
        }

        private void guarda_todo()
        {
            // EndEdit pushes any cell edit still in progress into the collection, so the update
            // loop below sees it.
            bindingSource1.EndEdit();

            ErpCestaCompra linea = new ErpCestaCompra();
            foreach (ErpVistaCestaCompraGestion ll in lineas_delete)
            {
                // The same entity object is reused for every queued line, so its query is reset
                // before each load.
                linea.QueryReset();
                if (linea.LoadByPrimaryKey(devuelve_valor(ll)))
                {
                    ErpCestaPeticionCollection st = new ErpCestaPeticionCollection();
                    st.Query.Where(st.Query.CestaPeticionCestaFk.Equal(linea.CestaCompraId.GetValueOrDefault()));
                    // For each basket row being deleted, every warehouse-request line linked
                    // through ErpCestaPeticion gets PeticionLineaEstado set to 0. The links are
                    // deleted only after all those request lines are saved.
                    if (st.Query.Load())
                    {
                        foreach (ErpCestaPeticion col in st)
                        {
                            ErpPeticionAlmacenLineas colpet = new ErpPeticionAlmacenLineas();
                            colpet.LoadByPrimaryKey(col.CestaPeticionLineaFk.GetValueOrDefault());
                            colpet.PeticionLineaEstado = 0;
                            colpet.Save();
                        }
                        st.MarkAllAsDeleted();
                        st.Save();
                    }
                    // The basket row is deleted after its links, and only when LoadByPrimaryKey
                    // found it.
                    linea.MarkAsDeleted();
                    linea.Save();
                }
            }
            // Clearing the queue keeps a later guarda_todo from deleting the same lines again.
            lineas_delete.Clear();
            ErpCestaCompra linea_up = new ErpCestaCompra();
            // Writes each remaining line's quantity and observation back to its ErpCestaCompra
            // row; a null quantity is saved as 0.
            foreach (ErpVistaCestaCompraGestion ll in erpVistaCestaCompraGestionCollection1)
            {
                linea_up.QueryReset();
                if (linea_up.LoadByPrimaryKey(ll.CestaCompraId.GetValueOrDefault()))
                {
                    linea_up.CestaCompraCantidad = ll.CestaCompraCantidad.GetValueOrDefault();
                    linea_up.CestaCompraObservacion = ll.CestaCompraObservacion;
                    linea_up.Save();
                }
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                // Acts on bindingSource1.Current, the focused row, even though the guard counts
                // selected rows.
                ErpVistaCestaCompraGestion linea = (ErpVistaCestaCompraGestion)this.bindingSource1.Current;
                System.Collections.Generic.List<int> extra = new System.Collections.Generic.List<int>();
                extra.Add(linea.ProductoId.GetValueOrDefault());
                galriVik.Productos.frmNuevoProducto acc_panel = new galriVik.Productos.frmNuevoProducto(extra, linea.ProductoId.GetValueOrDefault());
                // RecargaUI has an empty body, so product changes made in the dialog do not reload
                // this grid.
                acc_panel.CambioDatosProductos += new EventHandler(RecargaUI);
                acc_panel.ShowDialog();
                acc_panel.Dispose();
            }
        }

        private void RecargaUI(object sender, EventArgs e)
        {
        }

        private void btnproveedor_Click(object sender, EventArgs e)
        {
            String cod = "";
            try
            {
                // Takes the provider code from the first selected row; any exception, such as no
                // selection or a null cell, leaves cod empty and nothing opens.
                cod = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colprovcodigo).ToString();
            }
            catch { }
            if (cod != null && cod.Trim() != "")
            {
                BusinessObjects.ErpProveedor col = new BusinessObjects.ErpProveedor();
                col.Query.Where(col.Query.ProveedorCodigo.Equal(cod));
                // The provider form opens only when a provider with that code is found.
                if (col.Query.Load())
                {
                    frmNuevoProveedor contract = new frmNuevoProveedor(col.ProveedorId.GetValueOrDefault());
                    contract.modo_nuevo = false;
                    contract.ShowDialog();
                    contract.Dispose();
                }
            }
        }

        private void btnpacto_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {

                ErpVistaCestaCompraGestion linea = (ErpVistaCestaCompraGestion)this.bindingSource1.Current;
                // The product code comes from the focused line, with "-1" as the first argument.
                frmPactoCompras contract = new frmPactoCompras("-1", linea.ProductoCodigo);
                contract.ShowDialog();
                contract.Dispose();
            }
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "",true);
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // Records a maximized state for this form name and the current user; the restore item
            // removes that record.
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = System.Windows.Forms.FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void FrmCestaCompraImportar_Shown(object sender, EventArgs e)
        {
            // Called on Shown, after layout, with the same form and user id that the maximize and
            // restore items record against.
            Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void btneliminarlinea_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿Desea Eliminar la Línea de la Compra?", "Cesta de Compra", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The line is marked deleted in memory and queued; the database row stays until
                // guarda_todo runs.
                ErpVistaCestaCompraGestion li = (ErpVistaCestaCompraGestion)this.bindingSource1.Current;
                li.MarkAsDeleted();
                lineas_delete.Add(li);
                this.bindingSource1.ResetBindings(false);
            }
        }

        private void btnvaciarcesta_Click(object sender, EventArgs e)
        {
            // Confirmation is asked before the selection is checked, so answering Yes with no rows
            // selected does nothing.
            if (mbox.msgbox("¿Deseas Importar la/s Línea/s de la cesta de Compra?", "Cesta de Compra", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (gridView1.SelectedRowsCount > 0)
                {
                    int[] row_handles = gridView1.GetSelectedRows();
                    System.Collections.Generic.List<int> row_manejador = new System.Collections.Generic.List<int>();
                    List<int> cestas = new List<int>();
                    // obtener_hijos_grid fills row_manejador from the selected handles, and each
                    // resulting row's basket id is read from colcestaid.
                    Funciones_Estandar.obtener_hijos_grid(row_handles, ref gridView1, ref row_manejador);
                    for (int t = 0; t < row_manejador.Count; t++)
                    {
                        cestas.Add((int)gridView1.GetRowCellValue(row_manejador[t], this.colcestaid));
                    }
                    if (cestas.Count > 0)
                    {
                        foreach (int num in cestas)
                        {
                            ErpCestaCompra cw = new ErpCestaCompra();
                            // LoadByPrimaryKey's result is not checked before the quantity test
                            // below.
                            cw.LoadByPrimaryKey(num);

                            //copiamos la cesta del resto
                            if (cw.CestaCompraCantidad > 0)
                            {
                                // Only lines with a quantity above 0 are imported; a zero,
                                // negative or null quantity fails the comparison, and that line
                                // stays with the source employee.
                                int pk = 0;
                                ErpCestaCompra acc = new ErpCestaCompra();
                                // Looks for the destination employee's own line for the same
                                // warehouse and product that is not yet generated.
                                acc.Query.Where(acc.Query.CestaCompraAlm.Equal(cw.CestaCompraAlm) &
                                    acc.Query.CestaCompraUsuario.Equal(dep_user) &
                                    acc.Query.CestaCompraProdFk.Equal(cw.CestaCompraProdFk.GetValueOrDefault()) &
                                    acc.Query.CestaCompraGenerado.Equal(false));
                                if (acc.Query.Load())
                                {
                                    pk = acc.CestaCompraId.GetValueOrDefault();
                                    // The quantities are added and the observations joined, for
                                    // example 5 + 3 = 8 and "A" with "B" gives "A | B". If only
                                    // the source has text, it is copied; if the source is blank,
                                    // the target's text is kept.
                                    acc.CestaCompraCantidad = acc.CestaCompraCantidad + cw.CestaCompraCantidad.GetValueOrDefault();
                                    if (cw.CestaCompraObservacion != null && cw.CestaCompraObservacion.Trim() != "")
                                    {
                                        if (acc.CestaCompraObservacion != null && acc.CestaCompraObservacion.Trim() != "")
                                            acc.CestaCompraObservacion = acc.CestaCompraObservacion + " | " + cw.CestaCompraObservacion;
                                        else
                                            acc.CestaCompraObservacion = cw.CestaCompraObservacion;
                                    }
                                    acc.Save();
                                    // The source row is deleted only after the merged row is
                                    // saved, so a failed save leaves the source row in place.
                                    cw.MarkAsDeleted();
                                    cw.Save();
                                }
                                else
                                {
                                    // With no matching line, the source row itself is moved to the
                                    // destination employee, keeping its quantity, warehouse and
                                    // observation.
                                    cw.CestaCompraUsuario = dep_user;
                                    cw.Save();
                                }
                            }
                        }
                    }
                    // The reload filters by dep_imp, so imported lines drop out of the grid
                    // whether they were merged or reassigned.
                    recarga();
                }
            }
        }

        private void FrmCestaCompraImportar_Layout(object sender, LayoutEventArgs e)
        {
        }

        private void FrmCestaCompraImportar_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form, the same as the ESC Salir button.
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            // Pending edits and deletions are saved before the add dialog, so the reload after it
            // does not discard them.
            guarda_todo();
            FrmAñadirACesta anadir = new FrmAñadirACesta(false, TarifasCN.ModoTarifa.DVager_normal, "", "");
            anadir.ShowDialog();
            anadir.Dispose();            
            recarga();
        }

        private void gridControl1_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void consultarStockTodosLosAlmacenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.SelectedRowsCount > 0)
                {
                    ErpVistaCestaCompraGestion item = (ErpVistaCestaCompraGestion)this.bindingSource1.Current;
                    FrmStockArticulo ver = new FrmStockArticulo(item.ProductoCodigo);
                    ver.ShowDialog();
                    ver.Dispose();
                }
            }
            catch { }
        }

        private void modificarComentarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErpVistaCestaCompraGestion item = (ErpVistaCestaCompraGestion)this.bindingSource1.Current;
            String comentario = "";
            if (item.CestaCompraObservacion != null)
                comentario = item.CestaCompraObservacion;
            String aaa = Genericas.InputBox.showInputBox("Modificar Comentario", "Introduzca comentario", comentario, 250);
            // The new comment stays in memory only; it reaches the database when guarda_todo
            // writes observations back.
            item.CestaCompraObservacion = aaa;
            this.bindingSource1.ResetBindings(false);
        }

        private void BtnImportarCesta_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            string cod_dep = frmSelectorCodigos.SeleccionaCodigoParaCesta(VentanasSeleccion.Dependientes, false,false);
            // Continues only when the selector returns a non-empty code; cancelling it skips
            // saving and the dialog.
            if (cod_dep != "")
            {
                guarda_todo();
                FrmAñadirACesta anadir = new FrmAñadirACesta(false, TarifasCN.ModoTarifa.DVager_normal, "", "");
                anadir.ShowDialog();
                anadir.Dispose();
                recarga();
            }
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        private void imprimirEstadisticasAnualesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                try
                {
                    int[] row_handles = gridView1.GetSelectedRows();
                    System.Collections.Generic.List<int> row_manejador = new System.Collections.Generic.List<int>();
                    List<string> cestas = new List<string>();
                    Funciones_Estandar.obtener_hijos_grid(row_handles, ref gridView1, ref row_manejador);
                    for (int t = 0; t < row_manejador.Count; t++)
                    {
                        // Collects the product code of each row from obtener_hijos_grid; the
                        // report opens only when the statistics load returns at least one row.
                        cestas.Add((string)gridView1.GetRowCellValue(row_manejador[t], this.colCodigo));
                    }
                    VistaProductosCollection aa = new VistaProductosCollection();
                    aa.CustomCargarEstadisticasAnuales(cestas, "-1");
                    if (aa.Count == 0)
                    {
                        return;
                    }
                    informeVistaProductos contract = new informeVistaProductos();
                    contract.DataSource = aa;
                    galriVik.Informes2.ImprimirInforme mostar = new galriVik.Informes2.ImprimirInforme(contract, "Productos");
                    mostar.ShowDialog();
                    mostar.Dispose();
                }
                catch { }
            }
        }
    }
}
