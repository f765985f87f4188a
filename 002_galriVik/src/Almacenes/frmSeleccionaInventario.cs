/*
 * Shows inventory records in a grid bound through sourceinventario to an ErpInventarioCollection
 * and returns the chosen record's code in codigo_inventario with DialogResult.OK. On load the
 * grid's designer layout is saved to an in-memory stream before any saved view is applied, so
 * "Desactivar vista" can return to it later. Saved grid views are listed in a menu, and picking
 * one loads its layout from the database. A toolbar button flips whether cancelled inventories are
 * requested, and every flip reloads the collection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using System.Data.SqlClient;
using System.Data.OleDb;
using galriVik.Informes;
using TiendaComun;
using TiendaNegocioAlmacen;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using galriVik.Genericas;
using System.IO;
using DevExpress.XtraGrid.Views.Base;
using TiendaNegocio;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TiendaDatos;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Almacenes
{
    public partial class frmSeleccionaInventario : FormBase
    {
        public frmSeleccionaInventario()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passed to CustomCargarInventarios on every reload; toolStripButton3 flips it.
        /// </summary>
        bool mostrar_cancelados = false;
        List<string> Art_Series = new List<string>();
        /// <summary>
        /// Reached from the Aceptar button, the KeyData.tguarda key and a grid double-click. It
        /// returns without closing when validation fails or no row is current. Otherwise it stores
        /// the row's code and then sets DialogResult, which closes a modal form, so the caller can
        /// read codigo_inventario afterwards.
        /// </summary>
        private void bttAceptar_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
            {
                return;
            }
            ErpInventario ac = (ErpInventario)sourceinventario.Current;
            if (ac == null)
            {
                return;
            }
            codigo_inventario = ac.InventarioCodigo;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// QueryReset runs before each load so the new query starts fresh. The data source is
        /// reassigned only when loading reports success, but the binding is refreshed either way.
        /// </summary>
        void recarga()
        {
            erpInventarioCollection1.QueryReset();
            if (erpInventarioCollection1.CustomCargarInventarios(mostrar_cancelados))
            {
                this.sourceinventario.DataSource = erpInventarioCollection1;
            }
            sourceinventario.ResetBindings(false);
        }
        /// <summary>
        /// Holds the grid's designer layout. It is written once in Load and read in
        /// desactivarVistaToolStripMenuItem_Click, and it must be rewound after every read so the
        /// next restore starts at byte 0.
        /// </summary>
        Stream str = new MemoryStream();

        private void frmSeleccionaInventario_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            //inicialización de grids
            gridView1.SaveLayoutToStream(this.str);
            // Rewinds so the first restore reads the layout from its start.
            str.Seek(0, SeekOrigin.Begin);


            // Runs after the default layout is captured, so the stream never holds a saved user
            // view. The menu is filled with saved views and the default one is applied before the
            // data is loaded.
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, this.listaConfiguraciones, this.listaConfiguraciones_Click_1, "");
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, this.listaConfiguraciones_Click_1);
            recarga();
            this.Cursor = Cursors.Arrow;
        }


        private void genera_movimiento_entrada(Dictionary<string, List<string>> datos_series, AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineaSel)
        {
       
        }

        private void genera_movimiento_entrada_obra(Dictionary<string, List<string>> datos_series, ErpObrCargosMateriales lineaSel, bool parte)
        {
        
        }

        private void genera_movimiento_entrada_Componentes(Dictionary<string, List<string>> datos_series, ErpMovimientosComponentes lineaSel, bool parte)
        {
          
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {

        }


        private void bttCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// Stays empty unless Aceptar succeeds with a current row.
        /// </summary>
        public string codigo_inventario = "";


        /// <summary>
        /// Escape cancels and closes. The other two keys act only while the form is enabled. The
        /// accept key is ignored when Control is held.
        /// </summary>
        private void frmSeleccionaInventario_KeyUp(object sender, KeyEventArgs e)
        {
            // para cerrar al pulsar ESC
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
                e.Handled = true;

            }
            if (e.KeyCode == KeyData.tnuevo && this.Enabled == true)
            {
                bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == KeyData.tguarda && this.Enabled == true && !e.Control)
            {
                e.Handled = true;
                bttAceptar_Click(sender, new EventArgs());
            }
        }

        private void eRP_PRODUCTO_SERIEDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Flush processes any keystrokes still queued when the form appears.
        /// </summary>
        private void frmSeleccionaInventario_Shown(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
            SendKeys.Flush();
        }

        private void gridView1_Click(object sender, EventArgs e)
        {
            
        }

        private void GridSerie_Load(object sender, EventArgs e)
        {

        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, this.listaConfiguraciones_Click_1, "");
        }

        /// <summary>
        /// Each menu item's Tag holds a saved configuration id. A null Tag does nothing. An empty
        /// Tag unchecks every item and loads nothing. Any other Tag is parsed as an integer.
        /// </summary>
        void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem linea = (ToolStripMenuItem)sender;

            if (linea.Tag != null)
            {

                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }

                if (linea.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA usuarios_da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usuarios_ds = new UsuarioDS();
                    usuarios_da.FillByLogin(usuarios_ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                     
                    ConfiguracionRejillaDS configuracion_ds = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracion_ds, Int32.Parse(linea.Tag.ToString()));

                    // Reads the stored layout bytes from the first row returned for that id, so
                    // the id must match an existing row.
                    MemoryStream str = new MemoryStream((byte[])configuracion_ds.ERP_CONFIGURACION_REJILLA.Rows[0][configuracion_ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(str);

                    ErpConfiguracionRejilla conf = new ErpConfiguracionRejilla();
                    // A stored row height overrides the restored layout, and the same value is
                    // used for the row height and the footer height, for example 30 sets both to
                    // 30.
                    if(conf.LoadByPrimaryKey(Int32.Parse(linea.Tag.ToString()))){
                        if(conf.ConfiguracionRejillaRow.HasValue){
                             gridView1.RowHeight = conf.ConfiguracionRejillaRow.GetValueOrDefault();
                             gridView1.FooterPanelHeight = conf.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    // Only the chosen item ends up checked.
                    linea.Checked = true;
                }
            }
        }

        /// <summary>
        /// A progress window is shown from a separate thread while the default layout is restored.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hu = new HiloNuevoCN();

            hu.HiloDeCarga(delegate()
            {
                return new frmBarraProgreso("Restaurando vista por defecto.");
            });

            try
            {
                gridView1.RestoreLayoutFromStream(this.str);
                str.Seek(0, SeekOrigin.Begin);
                // FinalizarHilo is called on both the success and the error path, so the progress
                // window is closed even when the restore throws.
                hu.FinalizarHilo(5000);
            }
            catch
            {
                hu.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // Records this form's Name with the current user id, and
            // restauratarVentanaToolStripMenuItem_Click deletes that record.
            DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.Gridinventario.IsFocused == true)
            {
                gridView1_Click(sender, new EventArgs());
            }


        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            mostrar_cancelados = !mostrar_cancelados;
            // Reloads immediately so the grid reflects the new setting.
            recarga();
        }

        private void Gridinventario_DoubleClick(object sender, EventArgs e)
        {

        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a row accepts it just like the Aceptar button.
            bttAceptar_Click(sender, new EventArgs());
        }
    }
}
