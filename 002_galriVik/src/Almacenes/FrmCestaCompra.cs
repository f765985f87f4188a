/*
 * Shows the purchase basket as an editable grid of ErpVistaCestaCompraGestion rows, loaded by
 * recarga either for the current dependent only or for everyone when the company shares its
 * basket. Edits to quantity and comment, and rows removed through lineas_delete, stay in memory
 * until guarda_todo writes them back. guarda_todo also runs before the add and import dialogs
 * open, because recarga reloads the collection afterwards. The grid layout captured at Load is
 * kept in str so a saved view can be switched back to the default. Toolbar and context menu
 * actions open product, supplier, agreement, stock and statistics forms for the focused or
 * selected rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.UsuarioDSTableAdapters;
using TiendaNegocio;
using galriVik.Clientes;
using galriVik.Genericas;
using galriVik.Productos;
using galriVik.Proveedores;
using galriVik.Informes2.Productos;
using DevExpress.XtraReports.UI;
using galriVik.Informes2;

namespace galriVik.Almacenes
{
    public partial class FrmCestaCompra : FormBase
    {

        private BindingNavigator ERP_MODULOS_NAV;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnproveedor;
        private ToolStripButton btnpacto;
        private ToolStripButton bExcel;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private ToolStripButton bSalir;
        private Panel panel4;
        private BindingSource bindingSource1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedir;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoReferenciaweb;
        private DevExpress.XtraGrid.Columns.GridColumn colfamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colmarca;
        private DevExpress.XtraGrid.Columns.GridColumn colmarcacod;
        private DevExpress.XtraGrid.Columns.GridColumn colcodbarras;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colreferenciaprov;
        private DevExpress.XtraGrid.Columns.GridColumn colultimacompra;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colunicajas;
        private DevExpress.XtraGrid.Columns.GridColumn colprovcliente;
        private DevExpress.XtraGrid.Columns.GridColumn colprovcodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colprovmovil;
        private DevExpress.XtraGrid.Columns.GridColumn colprovnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colprovcalle;
        private DevExpress.XtraGrid.Columns.GridColumn colporcposta;
        private DevExpress.XtraGrid.Columns.GridColumn codprovemail;
        private DevExpress.XtraGrid.Columns.GridColumn collocal;
        private DevExpress.XtraGrid.Columns.GridColumn colprovincprov;
        private DevExpress.XtraGrid.Columns.GridColumn colcontacprov;
        private DevExpress.XtraGrid.Columns.GridColumn colrazon;
        private DevExpress.XtraGrid.Columns.GridColumn colv15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colubica;
        private DevExpress.XtraGrid.Columns.GridColumn colseccion;
        private DevExpress.XtraGrid.Columns.GridColumn colstockreal;
        private DevExpress.XtraGrid.Columns.GridColumn colvirtual;
        private DevExpress.XtraGrid.Columns.GridColumn colstocktotal;
        private DevExpress.XtraGrid.Columns.GridColumn colstockminimo;
        private DevExpress.XtraGrid.Columns.GridColumn colstockmaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colstockalm;
        private DevExpress.XtraGrid.Columns.GridColumn colstockvirtualalm;
        private DevExpress.XtraGrid.Columns.GridColumn colstocktotalalm;
        private ToolStripButton toolStripButton1;
        private ErpVistaCestaCompraGestionCollection erpVistaCestaCompraGestionCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colalm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn colV60ALM;
        private DevExpress.XtraGrid.Columns.GridColumn colv180ALM;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private ToolStripButton bNuevoDetalle;
        private ToolStripSeparator toolStripSeparator3;

        /// <summary>
        /// Basket rows removed in the grid but not yet removed from the database; guarda_todo
        /// consumes and clears this list.
        /// </summary>
        List<ErpVistaCestaCompraGestion> lineas_delete = new List<ErpVistaCestaCompraGestion>();
        private ToolStripButton btneliminarlinea;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnvaciarcesta;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem consultarStockTodosLosAlmacenesToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colcomentario;
        private ToolStripMenuItem modificarComentarioToolStripMenuItem;
        private ToolStripButton BtnImportarCesta;
        private DevExpress.XtraGrid.Columns.GridColumn coldiferencia;
        private ToolStripMenuItem imprimirEstadisticasAnualesToolStripMenuItem;
        private ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colcodclas;
        private DevExpress.XtraGrid.Columns.GridColumn colcodtipo;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private DevExpress.XtraGrid.Columns.GridColumn colcodusuario;
        private DevExpress.XtraGrid.Columns.GridColumn colnomusuario;
        private DevExpress.XtraGrid.Columns.GridColumn colfecha;
        private DevExpress.XtraGrid.Columns.GridColumn colidprod;

        /// <summary>
        /// Holds the grid layout as it was when the form loaded, before any saved view is applied;
        /// desactivarVistaToolStripMenuItem_Click restores from it.
        /// </summary>
        Stream str = new MemoryStream();
        /// <summary>
        /// Id of the current dependent, or 0 when no dependent matches mainSGI.DependActual,
        /// because GetValueOrDefault is used.
        /// </summary>
        int dep_user = 0;
        /// <summary>
        /// When true, recarga loads every user's basket lines and the import button is hidden.
        /// </summary>
        bool cesta_compartida = false;

        public FrmCestaCompra()
        {
            InitializeComponent();

            // Resolves the logged-in dependent code to its numeric id, which recarga uses to
            // filter basket lines by CestaCompraUsuario.
            ErpDependientes dep = new ErpDependientes();
            dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
            dep.Query.Load();
            dep_user = dep.IdDependiente.GetValueOrDefault();
        }

        private void edtalmorigen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void edtalmorigen_Validated(object sender, EventArgs e)
        {
        }

        private void recarga()
        {
            // QueryReset clears the previous query so the user filter below is not added twice
            // across reloads.
            erpVistaCestaCompraGestionCollection1.QueryReset();
            
            // Modo General todos los Usuarios
            if (!cesta_compartida)
                erpVistaCestaCompraGestionCollection1.Query.Where(erpVistaCestaCompraGestionCollection1.Query.CestaCompraUsuario == dep_user);
            // Replaces the collection contents from the database, so any unsaved edits or
            // deletions held in memory are lost; callers save first with guarda_todo.
            erpVistaCestaCompraGestionCollection1.Query.Load();
            // The binding source must be told the list changed, otherwise the grid keeps showing
            // the old rows.
            bindingSource1.ResetBindings(false);
            gridView1.Focus();
        }

        private void FrmCestaCompra_Load(object sender, EventArgs e)
        {
            cesta_compartida = false;
            // Reads the shared-basket flag of the current company; any value that is not a bool,
            // such as a missing field, is treated as not shared.
            object ret = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cesta_compartida", "empresa_id=" + TiendaComun.EmpresaData.Empresa);
            if (ret is bool) cesta_compartida = (bool) ret;
            else cesta_compartida = false;

            BtnImportarCesta.Visible = !cesta_compartida;

            // The layout is captured before rellenaListaConfiguraciones and cargarCondefecto apply
            // a saved view, so str keeps the designer layout; the rewind lets the first restore
            // read it from the start.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, SeekOrigin.Begin);

            // Same lookup as in the constructor, done again so dep_user is current before recarga
            // runs below.
            ErpDependientes dep = new ErpDependientes();
            dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
            dep.Query.Load();
            dep_user = dep.IdDependiente.GetValueOrDefault();

            Funciones_Estandar.rellenaListaConfiguraciones(this,gridView1, listaConfiguraciones, listaConfiguraciones_Click_1,"");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

            // Export depends on one permission; without the purchase-price permission both
            // supplier and agreement buttons are disabled.
            bExcel.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA"))
            {
                btnpacto.Enabled = false;
                btnproveedor.Enabled = false;
            }

            recarga();
        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // Each view menu item carries the configuration id in its Tag; a null Tag does
            // nothing, and an empty Tag only unchecks every entry without loading a layout.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag != null)
            {
                foreach (ToolStripMenuItem elem in listaConfiguraciones.DropDownItems)
                {
                    elem.Checked = false;
                }

                if (item.Tag.ToString() != "")
                {

                    UsuarioDA usuariosta = new UsuarioDA();
                    UsuarioDS usuariosds = new UsuarioDS();
                    usuariosta.FillByLogin(usuariosds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(item.Tag.ToString()));

                    // Takes the stored layout bytes from the first returned row; an id with no row
                    // makes Rows[0] throw.
                    MemoryStream memDatos = new MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    gridView1.RestoreLayoutFromStream(memDatos);

                    ErpConfiguracionRejilla config = new ErpConfiguracionRejilla();
                    // Row height from the same configuration is applied to both grid rows and the
                    // footer, and only when a value is stored.
                    if (config.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                    {
                        if (config.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = config.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = config.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    // Only the applied view stays checked, since all entries were unchecked above.
                    item.Checked = true;

                }
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
			Funciones_Estandar.guardaRegilla(this, gridView1,listaConfiguraciones, listaConfiguraciones_Click_1,"");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();

            // Shows a progress window on another thread while the layout is restored;
            // FinalizarHilo is called on success and on failure so the window always closes.
            hilo.HiloDeCarga(() => new Genericas.frmBarraProgreso("Restaurando vista por defecto."));

            try
            {
                // Restoring leaves the stream at its end, so it is rewound for the next restore.
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");

            }
        }
        /// <summary>
        /// Gets the basket id from the row's original column value rather than the property, since
        /// the row has been marked deleted; any exception yields 0, and guarda_todo only acts when
        /// LoadByPrimaryKey with that id succeeds.
        /// </summary>
        int devuelve_valor(ErpVistaCestaCompraGestion linea)
        {
            try
            {
                return Convert.ToInt32(linea.GetOriginalColumnValue("cesta_compra_id"));
            }
            catch
            {
                return 0;
            }
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Validate pushes the value in the active editor into the bound row before the user is
            // asked to confirm.
            if (!this.Validate()) return;

            if (mbox.msgbox("¿Desea Confirmar los Cambios?", "Cesta de Compra", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                guarda_todo();
                mbox.msgbox("Guardado con Éxito", false);
            }
        }

        void guarda_todo()
        {
            // Commits the row being edited so its quantity or comment is included in the update
            // loop below.
            bindingSource1.EndEdit();

            // primero Eliminamos
            ErpCestaCompra linea = new ErpCestaCompra();
            // Deletions run before updates; one ErpCestaCompra entity is reused with QueryReset
            // for every row.
            foreach (ErpVistaCestaCompraGestion row in lineas_delete)
            {
                linea.QueryReset();
                if (linea.LoadByPrimaryKey(devuelve_valor(row)))
                {
                    ErpCestaPeticionCollection pet_col = new ErpCestaPeticionCollection();
                    // Finds the warehouse-request links of this basket line, whose request lines
                    // must be reset before the links and the line are removed.
                    pet_col.Query.Where(pet_col.Query.CestaPeticionCestaFk == linea.CestaCompraId.GetValueOrDefault());

                    // Eliminamos las peticiones de la cesta
                    if (pet_col.Query.Load())
                    {
                        foreach (ErpCestaPeticion pet in pet_col)
                        {
                            ErpPeticionAlmacenLineas petalma = new ErpPeticionAlmacenLineas();
                            petalma.LoadByPrimaryKey(pet.CestaPeticionLineaFk.GetValueOrDefault());
                            // Each linked request line gets its state set back to 0 before its
                            // link record is deleted.
                            petalma.PeticionLineaEstado = 0;
                            petalma.Save();
                        }

                        pet_col.MarkAllAsDeleted();
                        pet_col.Save();
                    }
                    // The basket line itself is deleted after its links, so no link record is left
                    // pointing at a missing line.
                    linea.MarkAsDeleted();
                    linea.Save();
                }
            }
            // Clearing prevents a later save from trying to delete the same ids again.
            lineas_delete.Clear();

            ErpCestaCompra linea1 = new ErpCestaCompra();

            // guardamos los que tenemos
            foreach (ErpVistaCestaCompraGestion row in erpVistaCestaCompraGestionCollection1)
            {
                linea1.QueryReset();
                // Only quantity and comment are copied to the stored line; a row whose id no
                // longer loads is skipped.
                if (linea1.LoadByPrimaryKey(row.CestaCompraId.GetValueOrDefault()))
                {
                    linea1.CestaCompraCantidad = row.CestaCompraCantidad.GetValueOrDefault();
                    linea1.CestaCompraObservacion = row.CestaCompraObservacion;
                    linea1.Save();
                }
            }
            
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Needs a selection, but opens the product of the focused row
            // (bindingSource1.Current), not of each selected row.
            if (gridView1.SelectedRowsCount > 0)
            {
            ErpVistaCestaCompraGestion vista = (ErpVistaCestaCompraGestion)bindingSource1.Current;
            List<int> codigos_neces = new List<int>();
            codigos_neces.Add(vista.ProductoId.GetValueOrDefault());

            // The product form receives a one-item list with the product id plus the same id as
            // the one to show.
            galriVik.Productos.frmNuevoProducto producto = new frmNuevoProducto(codigos_neces, vista.ProductoId.GetValueOrDefault());
                // RecargaUI has an empty body, so changes made in the product form do not refresh
                // this grid.
                producto.CambioDatosProductos += new EventHandler(RecargaUI);
                producto.ShowDialog();
                producto.Dispose();
            }
        }

        void RecargaUI(object sender, EventArgs e)
        {
           
        }

        private void btnproveedor_Click(object sender, EventArgs e)
        {
            string codigo = "";
            try
            {
                // Uses the supplier code of the first selected row; no selection or a null cell
                // throws here and leaves codigo empty, so nothing opens.
                codigo = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colprovcodigo).ToString();
            }
            catch
            {
            }

            if (codigo != null && codigo.Trim() != "")
            {
                ErpProveedor proveedor = new ErpProveedor();
                proveedor.Query.Where(proveedor.Query.ProveedorCodigo == codigo);

                // The supplier is looked up by code and its edit form opens only when the code
                // matches a stored supplier.
                if (proveedor.Query.Load())
                {
                    frmNuevoProveedor editproveedor = new frmNuevoProveedor(proveedor.ProveedorId.GetValueOrDefault());
                    editproveedor.modo_nuevo = false;
                    editproveedor.ShowDialog();
                    editproveedor.Dispose();
                }


            }
        }

        private void btnpacto_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                // Takes the focused row and opens the purchase agreements form for its product
                // code.
                ErpVistaCestaCompraGestion proveedor = (ErpVistaCestaCompraGestion)bindingSource1.Current;

                Pactos.Compras.frmPactoCompras editpacto = new galriVik.Pactos.Compras.frmPactoCompras("-1", proveedor.ProductoCodigo);
               
                editpacto.ShowDialog();
                editpacto.Dispose();

            }
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false,"",true);
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // Maximising stores a record keyed by form name and user id and restoring removes it;
            // Shown passes the same user id to maximiza_ventana.
            DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        private void FrmCestaCompra_Shown(object sender, EventArgs e)
        {
            Funciones_Estandar.maximiza_ventana(this, UsuarioData.Id_Usuario);
        }

        private void btneliminarlinea_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿Desea Eliminar la Línea de la Compra?", "Cesta de Compra", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                // The row is only marked deleted and queued; the database delete waits for
                // guarda_todo, so closing without saving keeps the line.
                ErpVistaCestaCompraGestion linea = (ErpVistaCestaCompraGestion)bindingSource1.Current;
                linea.MarkAsDeleted();
                
                lineas_delete.Add(linea);
                // Refreshes the grid so the row marked deleted no longer displays as a normal row.
                bindingSource1.ResetBindings(false);
            }
        }

        private void btnvaciarcesta_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿Deseas Vaciar la cesta de Compra?", "Cesta de Compra", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                // Unlike single-line removal, emptying queues every loaded line and saves at once,
                // so it takes effect with this one confirmation. In shared mode every loaded line
                // belongs to any user.
                foreach (ErpVistaCestaCompraGestion linea in erpVistaCestaCompraGestionCollection1)
                {
                    linea.MarkAsDeleted();
                    lineas_delete.Add(linea);
                }
                bindingSource1.ResetBindings(false);
                guarda_todo();
            }
        }

        private void FrmCestaCompra_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void FrmCestaCompra_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form without saving pending edits or deletions.
            if (e.KeyCode == Keys.Escape) Close();

        }

        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            // Pending changes are saved before the add dialog because recarga afterwards reloads
            // from the database and would discard them.
            if (!this.Validate()) return;

            guarda_todo();
            // Opens the add-to-basket dialog in purchase tariff mode; the grid is reloaded once it
            // closes so new lines appear.
            FrmAñadirACesta fr=new FrmAñadirACesta(false, TarifasCN.ModoTarifa.Compra, "", "");
            fr.ShowDialog();
            fr.Dispose();

            recarga();
        }

        private void gridControl1_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void consultarStockTodosLosAlmacenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from opening the stock form are swallowed, so a missing product
                // simply shows nothing.
                if (gridView1.SelectedRowsCount > 0)
                {
                    ErpVistaCestaCompraGestion lin = (ErpVistaCestaCompraGestion)bindingSource1.Current;
                    FrmStockArticulo con = new FrmStockArticulo(lin.ProductoCodigo);
                    con.ShowDialog();
                    con.Dispose();                  
                }
            }
            catch {
                // producto no encontrado
            }
        }

        private void modificarComentarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErpVistaCestaCompraGestion linea = (ErpVistaCestaCompraGestion)bindingSource1.Current;

            string value = "";
            
            // A null comment is shown as an empty string in the prompt.
            if (linea.CestaCompraObservacion != null)
                value = linea.CestaCompraObservacion;

            string comentario = InputBox.showInputBox("Modificar Comentario", "Introduzca comentario", value, 250, false, false, false, false);
            // The new comment is stored only in the grid row; it reaches the database with the
            // next guarda_todo.
            linea.CestaCompraObservacion = comentario;

            bindingSource1.ResetBindings(false);
 
        }

        private void BtnImportarCesta_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;

            // Importing needs its own permission on top of the button being visible, which it is
            // only when the basket is not shared.
            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "IMPORTAR CESTA"))
            {
                mbox.msgbox("No tiene acceso a este formulario", "Seguridad", false);
                return;
            }

            // An empty string from the selector means no dependent was chosen, and nothing is
            // saved or imported.
            string Cliente = frmSelectorCodigos.SeleccionaCodigoParaCesta(VentanasSeleccion.Dependientes, false, false);

            if (Cliente != "")
            {
                // Saves first for the same reason as adding lines, since the grid is reloaded
                // after the import form closes.
                guarda_todo();
                FrmCestaCompraImportar cesta= new FrmCestaCompraImportar(Cliente);
                cesta.ShowDialog();
                cesta.Dispose();
                recarga();
                

            }
        }

        private void imprimirEstadisticasAnualesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                try
                {
                    var selectedRows = gridView1.GetSelectedRows();

                    List<int> hijos = new List<int>();
                    List<string> codigos = new List<string>();

                    // Collects row handles from the selection into hijos, whose product codes are
                    // then read from colCodigo.
                    Funciones_Estandar.obtener_hijos_grid(selectedRows, ref gridView1, ref hijos);

                    for (int i = 0; i < hijos.Count; i++)
                    {
                        codigos.Add((string)gridView1.GetRowCellValue(hijos[i], colCodigo));
                    }

                    VistaProductosCollection collection = new VistaProductosCollection();
                    // Loads yearly statistics for the collected codes; when nothing comes back no
                    // report is shown, and any exception in this block is swallowed.
                    collection.CustomCargarEstadisticasAnuales(codigos, "-1");

                    if (collection.Count == 0)
                    {
                        return;
                    }

                    informeVistaProductos informe = new informeVistaProductos();
                    informe.DataSource = collection;
                    galriVik.Informes2.ImprimirInforme imprimir = new galriVik.Informes2.ImprimirInforme(informe, "Productos");
                    imprimir.ShowDialog();
                    imprimir.Dispose();
                }
                catch
                {
                }
            }
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects every row, which statistics printing and the first-row supplier lookup then
            // work from.
            gridView1.SelectAll();
        }




    }
}
