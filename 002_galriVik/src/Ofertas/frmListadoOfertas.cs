/*
 * Lists offers in a DevExpress grid and a hidden DataGridView. Both grids are bound through
 * ERP_OFERTAS_BS to one ErpOfertasCollection, which CargaOfertas reloads using an end-date cutoff.
 * On load the saved-layout menu is filled, the default gridView1 layout is applied, offers are
 * read, a stored default is applied to dgListaProy, and permissions are set. Toolbar buttons and
 * the KeyData function keys open frmFichaOferta to create or edit an offer, delete an offer and
 * queue a sync entry, export to Excel, switch the date window, and save or restore grid layouts
 * stored per user, window and grid name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.IO;
using TiendaComun;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using galriVik.Genericas;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BusinessObjects;
using ControlFormulario;
using TiendaComun;
using galriVik.Genericas;
using System.Data;
using TiendaDatos;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Ofertas
{
    public partial class frmListadoOfertas : FormBase
    {
        #region Constructores
        /// <summary>
        /// Sets the start position of the passed form to screen centre. The object is cast to Form,
        /// so passing anything else throws InvalidCastException.
        /// </summary>
        private void posicionForm(object formu, bool centrado)
        {
            ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Runs last in Load. The F7 handler in frmListadoOfertas_KeyUp also tests bExcel.Enabled,
        /// so the keyboard shortcut obeys the same "EXPORTAR A EXCEL" permission as the button.
        /// </summary>
        private void Permisos()
        {
            bExcel.Enabled = BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
        }
        #endregion


        /// <summary>
        /// Set by tsbFiltro_Click: true when the user entered criteria, false when the box was left
        /// empty.
        /// </summary>
        private bool bEsFiltrado = false;
        /// <summary>
        /// Last criteria typed in tsbFiltro_Click; it is passed back as the initial text so the
        /// next prompt shows it prefilled.
        /// </summary>
        private string sFiltradoOfertas = "";
        public bool modo_nuevo = false;
        /// <summary>
        /// Hidden legacy grid. It still receives the Enter and double-click handlers, the focus
        /// after each reload, and the layouts applied by cargarCondefecto and
        /// cargarVistaToolStripMenuItem_Click.
        /// </summary>
        private System.Windows.Forms.DataGridView dgListaProy;
        /// <summary>
        /// Shared binding source for both grids and the navigator. Its Current is what the edit and
        /// delete handlers test for null before acting.
        /// </summary>
        private System.Windows.Forms.BindingSource ERP_OFERTAS_BS;
        /// <summary>
        /// AddNewItem and DeleteItem are null, so creating and deleting go only through bNuevo and
        /// bBorrar with their own logic.
        /// </summary>
        private System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripButton bBorrar;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbFiltro;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cargarVistaToolStripMenuItem;
        /// <summary>
        /// Hidden menu that the gridView1 save handlers pass to Funciones_Estandar.guardaRegilla,
        /// and whose items listaConfiguraciones_Click_1 unchecks.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.DataGridViewTextBoxColumn ofertaPVPRegaloDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ofertaaplicaDctoDataGridViewCheckBoxColumn;
        /// <summary>
        /// Used here only as the schema source of ERP_VISTA_OFERTAS for frmSelectorColumnas.
        /// </summary>
        private TiendaDatos.OfertasDS ofertasDS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn oferta_almacen;
         private System.Windows.Forms.ToolStripButton tsVerTodas;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        /// <summary>
        /// The offers shown on screen. CargaOfertas reloads it in place and bBorrar saves deletions
        /// through it.
        /// </summary>
        private BusinessObjects.ErpOfertasCollection erpOfertasCollection1;
        private DataGridViewTextBoxColumn ofertaIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaCodVentaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaCantVentaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaCodRegaloDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaCantRegaloDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaFinicioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaFfinDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaPrecioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaPorcDctoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaTipoofertaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaDescripcionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaTipodctoprecioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaPVPDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaExtraDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaAlmacenDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaActivaApliDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaActivaWebDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaMarcaAguaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaMarcaAguaActWebDataGridViewTextBoxColumn;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaId;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaCodVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaCantVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaCodRegalo;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaCantRegalo;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaFinicio;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaFfin;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaPorcDcto;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaTipooferta;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaTipodctoprecio;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaPVP;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaExtra;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaActivaApli;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaActivaWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaMarcaAgua;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaMarcaAguaActWeb;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem bSelector;
        /// <summary>
        /// Visible "Cargar vista --&gt;" submenu, filled in Load by
        /// Funciones_Estandar.rellenaListaConfiguraciones with listaConfiguraciones_Click_1 as each
        /// item's click handler.
        /// </summary>
        private ToolStripMenuItem listaConfiguraciones;

        public frmListadoOfertas()
        {
            InitializeComponent();
         }

        /// <summary>
        /// State for tsVerTodas. It starts false even though the first load shows only current
        /// offers.
        /// </summary>
        private bool bTodas = false;
        void frmListadoOfertas_Load(object sender, EventArgs e)
        {
            // With auto width off, columns keep their own or restored widths instead of being
            // squeezed to fit the control, and the grid scrolls horizontally.
            gridView1.OptionsView.ColumnAutoWidth = false;
            // The layout list must be filled before cargarCondefecto can pick the default entry
            // from it and apply it to gridView1.
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, this.listaConfiguraciones, this.listaConfiguraciones_Click_1, "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, this.listaConfiguraciones_Click_1);

            this.CargaOfertas();
            // After the offers are loaded, the local methods run: rellenaListaConfiguraciones and
            // cargarCondefecto, which applies a stored default to dgListaProy.
            this.rellenaListaConfiguraciones();
            this.cargarCondefecto();
            Permisos();
        }

        /// <summary>
        /// years shifts the end-date cutoff from now. With 0 only offers ending now or later are
        /// read; with -10 offers that ended up to ten years ago are also read.
        /// </summary>
        private void CargaOfertas(int years=0)
        {                        
            // Clears earlier Where clauses; without this, every reload would add another condition
            // to the same query.
            this.erpOfertasCollection1.QueryReset();
            if (years == 0)
                this.erpOfertasCollection1.Query.Where(erpOfertasCollection1.Query.OfertaFfin >= DateTime.Now);
            else
                this.erpOfertasCollection1.Query.Where(erpOfertasCollection1.Query.OfertaFfin >= DateTime.Now.AddYears(years));
            this.erpOfertasCollection1.Query.Load();           
            // The collection is refilled in place, so the bound grids are told to re-read values;
            // false means the schema has not changed.
            ERP_OFERTAS_BS.ResetBindings(false);
            this.Cursor = Cursors.Default;
            dgListaProy.Focus();
        }

        #region guardaRegilla(Form ventana, DataGridView dvl)
        /// <summary>
        /// Asks for a name; an empty answer only shows a message and nothing is saved. Otherwise
        /// the grid layout is serialized to bytes, the configurations of this window, grid and user
        /// are fetched, a new row is appended and saved, and it can then be made the default.
        /// </summary>
        private void guardaRegilla(Form ventana, DataGridView dvl)
        {
            string resultado = galriVik.Genericas.InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false,false);
            if (resultado != "")
            {
                ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
                Byte[] vistaBinaria = Funciones.escribeXML(dvl);
                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA user = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                UsuarioDS dsUser = new UsuarioDS();
                // The new configuration is stored as non-default. It becomes the default only
                // through establecerDefecto if the user answers Yes below.
                Boolean bDefecto = false;
                // The user row is found by login. Rows[0] throws IndexOutOfRangeException if the
                // login matches no user.
                user.FillByLogin(dsUser.ERP_USUARIO, EmpresaData.Usuario);
                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(ds, ventana.Name, dvl.Name, dsUser.ERP_USUARIO.Rows[0][dsUser.ERP_USUARIO.usuario_idColumn].ToString());

                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow currow = ds.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                currow.configuracion_rejilla_defecto = bDefecto;
                currow.configuracion_rejilla_nombre = resultado;
                currow.configuracion_rejilla_rejilla = dvl.Name;
                currow.configuracion_rejilla_usuario = dsUser.ERP_USUARIO[0].usuario_id;
                // Uses base.Name, while the lookup above used ventana.Name. Both are the same when
                // the form passes itself, as guardarVistaToolStripMenuItem_Click does.
                currow.configuracion_rejilla_ventana = base.Name;
                currow.configuracion_rejilla_xml = vistaBinaria;

                ds.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(currow);
                TiendaNegocio.ConfiguracionRejillaCN.guardarConfiguracion(ds);
                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // currow.ID_CONFIGURACION is read here, after guardarConfiguracion has run on
                    // the dataset.
                    TiendaNegocio.ConfiguracionRejillaCN.establecerDefecto(ds, currow.ID_CONFIGURACION);
                }
                rellenaListaConfiguraciones();
            }
            else
            {
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        #endregion
        #region rellenaListaConfiguraciones()
        void rellenaListaConfiguraciones()
        {

        }
        #endregion
        #region cargarCondefecto()
        /// <summary>
        /// Fetches the default configuration for this form name, the dgListaProy name and the user
        /// id. If none exists (null), the grid keeps its designer layout. ERP_USUARIO[0] requires
        /// the login to match a user.
        /// </summary>
        void cargarCondefecto()
        {
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA user = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            UsuarioDS dsUser = new UsuarioDS();
            user.FillByLogin(dsUser.ERP_USUARIO, EmpresaData.Usuario);
            ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row = TiendaNegocio.ConfiguracionRejillaCN.obtenerDefecto(base.Name, dgListaProy.Name, dsUser.ERP_USUARIO[0].usuario_id);
            if (row != null)
            {
                TiendaComun.Funciones.leeXML(dgListaProy, new DataGridViewTextBoxColumn(), row.configuracion_rejilla_xml);
            }
        }
        #endregion


        #region cargarVistaToolStripMenuItem_Click

        /// <summary>
        /// Shows frmCargaConfiguracion as a modal dialog. Only on OK is the chosen configuration id
        /// read back from car.configuracion and its bytes applied to dgListaProy. The dialog is
        /// disposed in either case.
        /// </summary>
        private void cargarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            #region cargarVistaToolStripMenuItem_Click
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA user = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            UsuarioDS dsUser = new UsuarioDS();
            user.FillByLogin(dsUser.ERP_USUARIO, EmpresaData.Usuario);
            frmCargaConfiguracion car = new frmCargaConfiguracion(this, dgListaProy, dsUser.ERP_USUARIO.Rows[0][dsUser.ERP_USUARIO.usuario_idColumn].ToString());
            if (car.ShowDialog() == DialogResult.OK)
            {
                ConfiguracionRejillaDS crds = new ConfiguracionRejillaDS();
                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(crds, car.configuracion);
                TiendaComun.Funciones.leeXML(dgListaProy, new DataGridViewTextBoxColumn(), (byte[])crds.ERP_CONFIGURACION_REJILLA.Rows[0][crds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
            }
            car.Dispose();
            rellenaListaConfiguraciones();
            #endregion

        }
        #endregion

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The column selector works on dgListaProy, using the ERP_VISTA_OFERTAS table name
            // from ofertasDS1.
            frmSelectorColumnas c = new frmSelectorColumnas(ofertasDS1, dgListaProy, this, ofertasDS1.ERP_VISTA_OFERTAS.TableName);
            c.ShowDialog(this);
            c.Dispose();
         }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            guardaRegilla(this, dgListaProy);
        }

        private void btnexportar_Click(object sender, EventArgs e)
        {
            // Exports the visible DevExpress grid, not the hidden dgListaProy.
            FuncionesComponentes.ExportaExcel(gridControl1 , false , "" ,true);
        }

        private void dgListaProy_KeyUp(object sender, KeyEventArgs e)
        {
 
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            FichaOferta(true);
        }

        private void tsbFiltro_Click(object sender, EventArgs e)
        {
            // The current criteria are passed as the default text, so the prompt reopens with the
            // previous search.
            this.sFiltradoOfertas = galriVik.Genericas.InputBox.showInputBox("Búsqueda de Ofertas", "Especifique el criterio de búsqueda:", this.sFiltradoOfertas, 50, false, false, false, false);
            if (this.sFiltradoOfertas != "")
            {
                this.bEsFiltrado = true;
            }
            else
            {
                this.bEsFiltrado = false;
            }
            // Reloads with the default years=0, which returns the list to current offers only,
            // whatever the date window tsVerTodas had set. bTodas is left unchanged.
            CargaOfertas();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Escape closes the form. The other keys come from TiendaComun.KeyData and mirror the
        /// toolbar: filter, new, export and print.
        /// </summary>
        private void frmListadoOfertas_KeyUp(object sender, KeyEventArgs e)
        {
            // Si se le da al escape, salimos de la venta
            if (e.KeyCode == Keys.Escape)
            {
                // There is no return after Close, so the remaining key checks still run for this
                // event.
                base.Close();
            }

            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                tsbFiltro_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                bNuevo_Click(sender, new EventArgs());
                e.Handled = true;
            }
            // Export is skipped when Permisos left bExcel disabled, so the shortcut cannot bypass
            // the permission.
            if (e.KeyCode == TiendaComun.KeyData.texporta && bExcel.Enabled)
            {
                btnexportar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.timprime)
            {
                bImprimir_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.Control == true) // control
            {
            }
        }

        private void bImprimir_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When modo is true, an empty frmFichaOferta opens for a new offer. When false, the
        /// focused gridView1 row is opened by its OfertaId. That row must exist: a null row throws
        /// at miF.OfertaId, so callers check first.
        /// </summary>
        private void FichaOferta(Boolean modo)
        {

            #region FichaOferta
            if (!modo)
            {
                // The focused row is cast directly to ErpOfertas, because gridView1 is bound to
                // the ErpOfertasCollection.
                ErpOfertas miF = (ErpOfertas)((DevExpress.XtraGrid.Views.Grid.GridView)this.gridView1).GetFocusedRow();
                frmFichaOferta frm = new frmFichaOferta((int)miF.OfertaId);
                frm.bNuevo = false;
                // ShowDialog blocks, so the reload below happens only after the detail form
                // closes.
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                frmFichaOferta frm = new frmFichaOferta();
                frm.bNuevo = true;
                frm.ShowDialog();
                frm.Dispose();
            }


            // A file named No_Refresh.cfg, as checked by KeyData.Existe_cfg, turns off the reload
            // after editing. The list then keeps its old values until the next load.
            if (!KeyData.Existe_cfg("No_Refresh.cfg"))
                CargaOfertas();            

            #endregion

        }
        
        private void dgListaProy_DoubleClick(object sender, EventArgs e)
        {
            #region dgListaProy_DoubleClick
            // The Current check stops FichaOferta(false) from being called with no row to edit.
            if (this.ERP_OFERTAS_BS.Current != null)
            {
                FichaOferta(false);
            }
            #endregion
        }

        private void dgListaProy_KeyDown(object sender, KeyEventArgs e)
        {
            #region dgListaProy_KeyDown
            if (e.KeyCode == Keys.Return)
            {
                if (this.ERP_OFERTAS_BS.Current != null)
                {
                    FichaOferta(false);
                }
                // Enter is marked handled even when no row is current, so the DataGridView never
                // applies its own Enter behaviour.
                e.Handled = true;
            }
            #endregion
        }

        /// <summary>
        /// Deletes the focused offer and, when its sale product code resolves to a product id,
        /// queues a sync notice for that product. Nothing happens unless KeyData.Soy_Syvavo is
        /// true and a row is current.
        /// </summary>
        private void bBorrar_Click(object sender, EventArgs e)
        {
            #region bBorrar_Click
            
            
            // The row is confirmed with the user, deleted from the database through the
            // collection, the list is reloaded, and only then is the sync entry queued.
            if (KeyData.Soy_Syvavo == true)
            {
                if (this.ERP_OFERTAS_BS.Current != null)
                {
                    if (MessageBox.Show("¿Desea eliminar la oferta?", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The row to delete comes from gridView1's focused row, while the null
                        // check above used the binding source's Current.
                        ErpOfertas pCarta = (ErpOfertas)((DevExpress.XtraGrid.Views.Grid.GridView)this.gridView1).GetFocusedRow();

                        // The product id is looked up from OfertaCodVenta before MarkAsDeleted,
                        // while the entity is still a normal row.
                        int codid = TiendaNegocio.ProductoCN.Devuelve_CodigoId( pCarta.OfertaCodVenta);

                        pCarta.MarkAsDeleted();
                        this.erpOfertasCollection1.Save();

                        CargaOfertas();
                        // Zero means no product id was found, and then nothing is queued.
                        if (codid != 0)
                        {
                            galriVik.Genericas.Funciones_Estandar.Inserta_En_Demonio(2, codid.ToString());
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Flips between two windows. Starting with bTodas false, the first click reloads current
        /// offers and sets bTodas true. The second click loads with -10, so offers that ended in
        /// the last ten years also appear, and it sets bTodas back to false.
        /// </summary>
        private void tsVerTodas_Click(object sender, EventArgs e)
        {
            #region Ver Todas
            if (bTodas == true)
            {
                bTodas = false;

                CargaOfertas(-10);
                this.Cursor = Cursors.Default;
                dgListaProy.Focus();            
            }
            else
            {
                CargaOfertas();
                bTodas = true;
            }
            #endregion
        }
        #region Personalizar Vista Menu
        private void personalizarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Opens the DevExpress column customization window for gridView1, the same action as
            // bSelector_Click.
            gridView1.ShowCustomization();
        }
        #endregion
        #region Guardar Menu
        private void guardarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Saves the gridView1 layout through Funciones_Estandar and rebuilds
            // listaConfiguraciones2, using listaConfiguraciones_Click_1 as the handler of its
            // items.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla((Form)this, gridView1, listaConfiguraciones2, this.listaConfiguraciones_Click_1,"");
        }
        #endregion
        #region Menú de carga de vistas
        /// <summary>
        /// Each menu item's Tag holds a configuration id as text; for example, Tag "7" loads
        /// configuration 7. A null or empty Tag does nothing. A non-numeric Tag makes int.Parse
        /// throw FormatException.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem combo = (System.Windows.Forms.ToolStripMenuItem)sender;
            if (combo.Tag != null)
            {
                // Every entry in listaConfiguraciones2 must be a ToolStripMenuItem; any other
                // ToolStripItem, such as a separator, makes this loop throw InvalidCastException.
                foreach (System.Windows.Forms.ToolStripMenuItem env in listaConfiguraciones2.DropDownItems)
                {
                    env.Checked = false;
                }
                if (combo.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA user = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS dsUser = new UsuarioDS();
                    user.FillByLogin(dsUser.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS crds = new ConfiguracionRejillaDS();

                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(crds, int.Parse(combo.Tag.ToString()));
                    System.IO.MemoryStream st = new System.IO.MemoryStream((byte[])crds.ERP_CONFIGURACION_REJILLA.Rows[0][crds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    // The stored bytes hold a gridView1 layout, restored directly through the
                    // DevExpress stream API.
                    gridView1.RestoreLayoutFromStream(st);

                    ErpConfiguracionRejilla cfr = new ErpConfiguracionRejilla();
                    // The same id is loaded again as an entity so its ConfiguracionRejillaRow
                    // value can be read.
                    if (cfr.LoadByPrimaryKey(int.Parse(combo.Tag.ToString())) == true)
                    {
                        if (cfr.ConfiguracionRejillaRow != null)
                        {
                            // The stored value is used for both the row height and the footer
                            // height; if it is null, both heights are left as they are.
                            gridView1.RowHeight = (int)cfr.ConfiguracionRejillaRow;
                            gridView1.FooterPanelHeight = (int)cfr.ConfiguracionRejillaRow;
                        }                        
                    }
                    // Only the item that was clicked and actually loaded is marked as checked.
                    combo.Checked = true;

                }
            }
        }
        #endregion

        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // SelectedRowsCount is used because MultiSelect is on, yet FichaOferta edits only the
            // focused row, not all selected rows.
            if (gridView1.SelectedRowsCount != 0)
            {
                FichaOferta(false);
            }
            else
                MessageBox.Show("No hay ofertas para editar");
        }

        /// <summary>
        /// Ctrl+G menu entry in "Columnas". It performs the same save as
        /// guardarVistaToolStripMenuItem_Click_1.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
          galriVik.Genericas.Funciones_Estandar.guardaRegilla((Form)this, gridView1, listaConfiguraciones2, this.listaConfiguraciones_Click_1,"");
 
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

    
 
    }
}
