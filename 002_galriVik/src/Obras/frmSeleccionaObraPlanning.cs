/*
 * Shows the works returned by the collection's planning-selection query in a read-only DevExpress
 * grid and lets the user either pick one to plan or create a new work, leaving an id in
 * seleccionado before the form closes. Load first builds the saved-layout menu and applies its
 * default, then RecargaConFiltro runs the query and focuses the first row. The accept button,
 * Enter, the tguarda key and a grid double-click all end in bAceptar_Click, which asks for
 * confirmation and reads the id from the hidden colObraId column of the focused row. The new-work
 * button instead takes id_planning from frmAdministracionObrasNew. Closing any other way leaves
 * seleccionado at -1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using galriVik.Genericas;
using DevExpress.XtraEditors.Repository;
using TiendaDatos.DocumentosDSTableAdapters;
using DevExpress.XtraGrid.Columns;
using BusinessObjects;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using galriVik.Obras;
using DevExpress.XtraReports.UI;
using ControlFormulario;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Dynamic;
using galriVik;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Controls;

namespace galriVik.Obras
{
    public partial class frmSeleccionaObraPlanning : ControlFormulario.FormBase
    {

        bool bEsFiltrado = false;
        String sFiltradoObras = "";
        public bool modo_nuevo = false;
        /// <summary>
        /// Result of the form: -1 until bAceptar_Click stores the focused work's ObraId or
        /// toolStripButton1_Click stores the id_planning returned by the new-work form, and each of
        /// those assignments is followed directly by Close.
        /// </summary>
        public int seleccionado = -1;

        #region Constructor
        public frmSeleccionaObraPlanning()
        {
            InitializeComponent();
        }
        #endregion

        #region Eventos formulario
        /// <summary>
        /// Order matters here: the layout menu is filled before cargarCondefecto, which works on
        /// the same listaConfiguraciones items and the same click handler, and the data query runs
        /// last.
        /// </summary>
        private void frmListadoObras_Load(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1),"");
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));

            RecargaConFiltro();
           
        }


        private void posicionForm(object formu, bool centrado)
        {
            Form formulario = (Form)formu;
            formulario.StartPosition = FormStartPosition.CenterScreen;
        }

        private void Permisos()
        {
        }


        #endregion
       

        #region Metodos Privados

        /// <summary>
        /// Rebuilds the list from scratch: QueryReset clears earlier query settings so
        /// CustomObrasSeleccionaPlanning starts from an empty query, RefreshDataSource makes the
        /// grid reread the reloaded collection, and MoveFirst gives the view a focused row, which
        /// is the row bAceptar_Click reads.
        /// </summary>
        private void RecargaConFiltro()
        {
            erpObrasCollection1.QueryReset();
            erpObrasCollection1.CustomObrasSeleccionaPlanning();
            gridControl1.RefreshDataSource();
            gridView1.MoveFirst();
        }


        private void guardaRegilla(System.Windows.Forms.Form ventana, System.Windows.Forms.DataGridView dvl)
        {
            string nombre;

            nombre = galriVik.Genericas.InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);


            if (nombre != "")
            {
                //guardamos la configuración en la tabla
                ConfiguracionRejillaDS configuracionDS = new ConfiguracionRejillaDS();
                byte[] configuracionXML = TiendaComun.Funciones.escribeXML(dvl);
                UsuarioDSTableAdapters.UsuarioDA adaptadorUsuarios = new UsuarioDSTableAdapters.UsuarioDA();
                UsuarioDS usuarioDS = new UsuarioDS();
                bool defecto = false;


                adaptadorUsuarios.FillByLogin(usuarioDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                                               

                ConfiguracionRejillaCN.ObtenerConfiguraciones(configuracionDS, ventana.Name, dvl.Name, usuarioDS.ERP_USUARIO.Rows[0][usuarioDS.ERP_USUARIO.usuario_idColumn].ToString());

                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow configuracionRow = configuracionDS.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                configuracionRow.configuracion_rejilla_defecto = defecto;
                configuracionRow.configuracion_rejilla_nombre = nombre;
                configuracionRow.configuracion_rejilla_rejilla = dvl.Name;
                configuracionRow.configuracion_rejilla_usuario = usuarioDS.ERP_USUARIO[0].usuario_id;
                configuracionRow.configuracion_rejilla_ventana = this.Name;
                configuracionRow.configuracion_rejilla_xml = configuracionXML;
                configuracionDS.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(configuracionRow);

                ConfiguracionRejillaCN.guardarConfiguracion(configuracionDS);

                if (System.Windows.Forms.MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ConfiguracionRejillaCN.establecerDefecto(configuracionDS, configuracionRow.ID_CONFIGURACION);
                }

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        #endregion
        
        #region Menú y barra de herramientas
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }
        #endregion
        #region COn esto cargamos Viendo toolbar
        private void btnexportar_Click(object sender, EventArgs e)
        {
        }

        private void dgListaProy_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {

            frmAdministracionObrasNew f = new frmAdministracionObrasNew(-1, "");
            f.ShowDialog();
            f.Dispose();
            RecargaConFiltro();
        }


        #endregion
        #region Botonera tabla (filtrar, consultar, salir)

        private void tsbFiltro_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes without setting seleccionado, so the caller sees -1.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each key test is a separate if, so one key press can match more than one branch. Escape
        /// closes without a selection, the tbusca key goes to tsbFiltro_Click, which has an empty
        /// body, and both the tguarda key and Return go through bAceptar_Click and its confirmation
        /// dialog.
        /// </summary>
        private void frmListadoObras_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                tsbFiltro_Click(sender, new EventArgs());
                e.Handled = true;
            }
            // Control is excluded so that a Ctrl combination on the same key is not taken as
            // accept.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
            if(e.KeyCode==Keys.Return)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
        }

        private void bImprimir_Click(object sender, EventArgs e)
        {

        }

        #endregion

        private void FichaProy()
        {
        }

        private void dgListaProy_DoubleClick(object sender, EventArgs e)
        {
        }

        private void dgListaProy_KeyDown(object sender, KeyEventArgs e)
        {
        }


        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1),"");
        }

        /// <summary>
        /// Applies a saved grid layout chosen from the Cargar vista menu. Items with a null Tag are
        /// ignored entirely. Otherwise every item is unchecked first, so at most one item ends up
        /// checked, and an empty Tag leaves them all unchecked and loads nothing. A Tag such as
        /// "12" is parsed to 12, the layout bytes of configuration 12 are restored into gridView1,
        /// and record 12 is loaded again to set the row and footer heights. Int32.Parse throws on a
        /// non-numeric Tag.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem temp = (ToolStripMenuItem)sender;

            if (temp.Tag != null)
            {
                // The cast in this loop requires every entry of DropDownItems to be a
                // ToolStripMenuItem; a separator there would throw InvalidCastException.
                foreach (ToolStripMenuItem itm in listaConfiguraciones.DropDownItems)
                {
                    itm.Checked = false;
                }



                if (temp.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA adaptadorUsuarios = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usuarioDS = new UsuarioDS();

                    adaptadorUsuarios.FillByLogin(usuarioDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    //Cargamos la configuración del dataset
                    ConfiguracionRejillaDS configuracionDS = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionDS, Int32.Parse(temp.Tag.ToString()));

                    // Takes row 0 of the result, so a missing configuration throws here before any
                    // layout change; the xml column is read as a byte array and wrapped in a
                    // stream for RestoreLayoutFromStream.
                    MemoryStream stream = new MemoryStream((Byte[])configuracionDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(stream);

                    BusinessObjects.ErpConfiguracionRejilla configRejilla = new BusinessObjects.ErpConfiguracionRejilla();
                    // When the record exists and its value is not null, that one number sets both
                    // RowHeight and FooterPanelHeight; a null value leaves both heights as the
                    // restored layout set them.
                    if (configRejilla.LoadByPrimaryKey(Convert.ToInt32(temp.Tag.ToString())))
                    {
                        if (configRejilla.ConfiguracionRejillaRow != null)
                        {
                            gridView1.RowHeight = configRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = configRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    // Marked only after a successful restore, so an exception above leaves every
                    // item unchecked.
                    temp.Checked = true;
                }
            }
        }




        #region B2CToolbar
        /// <summary>
        /// Both counts are checked because the collection can hold works while DataRowCount is 0,
        /// for example when the auto-filter row hides them all; only a view that shows rows reaches
        /// bAceptar_Click.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (erpObrasCollection1.Count > 0 && gridView1.DataRowCount>0)
            {
                bAceptar_Click(sender, new EventArgs());
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void toolStripDropDownButton2_Click(object sender, EventArgs e)
        {
        }

        private void listaConfiguraciones2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the grid's column customization window, reached through the Personalizar vista
        /// item or Ctrl+P.
        /// </summary>
        private void personalizarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Saves the current gridView1 layout through the shared helper, passing
        /// listaConfiguraciones and the same click handler Load uses, so saved layouts appear in
        /// the Cargar vista menu.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1),"");
        }
        #endregion

        private void bRefrescar_Click(object sender, EventArgs e)
        {
        }

        
        /// <summary>
        /// MultiSelect is on, so several rows can be selected, yet only the focused row is used;
        /// SelectedRowsCount only proves that something is selected. Answering anything but Yes
        /// returns with seleccionado unchanged and the form open.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {

                if (mbox.msgbox("¿ Deseas Crear el Planning de la Obra Seleccionada ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question,false) != DialogResult.Yes) return;
              
                
                    // The id comes from the display text of the hidden colObraId column, so that
                    // text must parse as a plain integer: ObraId 57 shows as "57" and parses to
                    // 57. Empty text makes int.Parse throw before the form closes.
                    seleccionado = int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colObraId));
                    this.Close();
            }

            else mbox.msgbox("Seleccione Obra", false);
        }

        /// <summary>
        /// Opens the new-work form with -1, an empty string and entro_plannig set, waits for it to
        /// close, then uses its id_planning as the result. A value of -1 leaves this form open; any
        /// other value is stored in seleccionado and closes the form.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            frmAdministracionObrasNew f = new frmAdministracionObrasNew(-1, "");
            f.entro_plannig = true;
            f.ShowDialog();
            f.Dispose();
            // id_planning is read after Dispose, so it must stay readable on the disposed
            // instance.
            if (f.id_planning != -1)
            {
                seleccionado = f.id_planning;
                Close();

            }
        }
        #region codigo generado
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn obraclienteDataGridViewTextBoxColumn;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        /// <summary>
        /// Cargar vista menu. Its child items carry a configuration id in Tag, and
        /// listaConfiguraciones_Click_1 handles their clicks.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        /// <summary>
        /// Grid data source, refilled by RecargaConFiltro and counted by gridView1_DoubleClick.
        /// </summary>
        private BusinessObjects.ErpObrasCollection erpObrasCollection1;
        /// <summary>
        /// Hidden column bound to ObraId, with no Visible setting. bAceptar_Click reads the chosen
        /// id from it, so it must stay in gridView1.Columns even while hidden.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colObraId;
        private DevExpress.XtraGrid.Columns.GridColumn colObraCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colObraEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colObraNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colObraDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colObraCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colObraFechaCreacion;
        private DevExpress.XtraGrid.Columns.GridColumn colObraCodUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colObraCligrupoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClinombre;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClirazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colObraCliidentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClitipoCalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClicalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClilocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colObraCliprovEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClipaisEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClicalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClilocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colObraCliprovinciaFact;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClipaisFact;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClicodPostalEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClicodPostalFact;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClitelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClitipoCalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClioLocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClioLocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colObraCligrupoIva;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClicondicionPagoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClibancoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClibancoOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClibancoDC;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClibancoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colObraCliaplicaRE;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClitelefonoFact;
        private DevExpress.XtraGrid.Columns.GridColumn colObraEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colObraFechainicio;
        private DevExpress.XtraGrid.Columns.GridColumn colObraFechaprevistafin;
        private DevExpress.XtraGrid.Columns.GridColumn colObraFechafin;
        private DevExpress.XtraGrid.Columns.GridColumn colObraUnidades;
        private DevExpress.XtraGrid.Columns.GridColumn colObraActStockPasoDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colObraActStockCargo;
        private DevExpress.XtraGrid.Columns.GridColumn colObraFacturarMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colObraFacturarMaquinaria;
        private DevExpress.XtraGrid.Columns.GridColumn colObraFacturarManoObra;
        private DevExpress.XtraGrid.Columns.GridColumn colObraFacturarGasto;
        private DevExpress.XtraGrid.Columns.GridColumn colObraTipoPrecioMaterialFac;
        private DevExpress.XtraGrid.Columns.GridColumn colObraTipoPrecioMaterialNoFac;
        private DevExpress.XtraGrid.Columns.GridColumn colObraTipoPrecioManoObraFac;
        private DevExpress.XtraGrid.Columns.GridColumn colObraTipoPrecioManoObraNoFac;
        private DevExpress.XtraGrid.Columns.GridColumn colObraTipoPrecioMaquinariaFac;
        private DevExpress.XtraGrid.Columns.GridColumn colObraTipoPrecioMaquinariaNoFac;
        private DevExpress.XtraGrid.Columns.GridColumn colObraTipoAcumularCargo;
        private DevExpress.XtraGrid.Columns.GridColumn colObraTipoAcumularPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colObraFechaPrevistaInicio;
        private DevExpress.XtraGrid.Columns.GridColumn colObraFechaAdjudicacion;
        private DevExpress.XtraGrid.Columns.GridColumn colObraDuracionPrevista;
        private DevExpress.XtraGrid.Columns.GridColumn colObraDuracionReal;
        private DevExpress.XtraGrid.Columns.GridColumn colObraTotalMaterialesPrevisto;
        private DevExpress.XtraGrid.Columns.GridColumn colObraTotalMaterialesRealizado;
        private DevExpress.XtraGrid.Columns.GridColumn colObraTotalManoObraPrevisto;
        private DevExpress.XtraGrid.Columns.GridColumn colObraTotalManoObraRealizado;
        private DevExpress.XtraGrid.Columns.GridColumn colObraTotalGastoPrevisto;
        private DevExpress.XtraGrid.Columns.GridColumn colObraTotalGastoRealizado;
        private DevExpress.XtraGrid.Columns.GridColumn colObraTotalMaquinariaPrevisto;
        private DevExpress.XtraGrid.Columns.GridColumn colObraTotalMaquinariaRealizado;
        private DevExpress.XtraGrid.Columns.GridColumn colnumobra;
        private DevExpress.XtraGrid.Columns.GridColumn ColNombreTipoContrato;
        private DevExpress.XtraGrid.Columns.GridColumn colestado;
        private DevExpress.XtraGrid.Columns.GridColumn colprecio;
        private ToolStripButton bAceptar;
        private DevExpress.XtraGrid.Columns.GridColumn coddepar;
        private DevExpress.XtraGrid.Columns.GridColumn colnomdepar;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraGrid.Columns.GridColumn colnomtipoobra;

        /// <summary>
        /// Releases the designer components container before the base form's own disposal.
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
        /// Builds the layout: a bottom toolbar with accept, new-work, view-options and exit
        /// buttons, and gridControl1 bound to erpObrasCollection1 through gridView1. The view is
        /// read-only and multi-select, shows an auto-filter row and a footer, and shows only some
        /// of its columns, with ObraId hidden. Ctrl+G, Ctrl+P and Ctrl+C are the shortcuts for
        /// saving, customizing and loading views, and the form's Load and KeyUp events are wired at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeleccionaObraPlanning));
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.erpObrasCollection1 = new BusinessObjects.ErpObrasCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colObraId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraFechaCreacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraCodUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraCligrupoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClinombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClirazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraCliidentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClitipoCalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClicalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClilocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraCliprovEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClipaisEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClicalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClilocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraCliprovinciaFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClipaisFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClicodPostalEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClicodPostalFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClitelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClitipoCalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClioLocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClioLocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraCligrupoIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClicondicionPagoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClibancoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClibancoOficina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClibancoDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClibancoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraCliaplicaRE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraClitelefonoFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraFechainicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraFechaprevistafin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraFechafin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraUnidades = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraActStockPasoDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraActStockCargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraFacturarMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraFacturarMaquinaria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraFacturarManoObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraFacturarGasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraTipoPrecioMaterialFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraTipoPrecioMaterialNoFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraTipoPrecioManoObraFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraTipoPrecioManoObraNoFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraTipoPrecioMaquinariaFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraTipoPrecioMaquinariaNoFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraTipoAcumularCargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraTipoAcumularPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraFechaPrevistaInicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraFechaAdjudicacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraDuracionPrevista = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraDuracionReal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraTotalMaterialesPrevisto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraTotalMaterialesRealizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraTotalManoObraPrevisto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraTotalManoObraRealizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraTotalGastoPrevisto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraTotalGastoRealizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraTotalMaquinariaPrevisto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraTotalMaquinariaRealizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColNombreTipoContrato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coddepar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomdepar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colnomtipoobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 581);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Creación Planning de Obra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 581);
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.bindingNavigatorSeparator,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.bSalir});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 542);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(1008, 39);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 28;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = global::galriVik.Resource32.x_office_presentation;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.RightToLeftAutoMirrorImage = true;
            this.bAceptar.Size = new System.Drawing.Size(231, 36);
            this.bAceptar.Text = "Crear Plannig de Obra Seleccionada";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Resource32.x_office_document;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(199, 36);
            this.toolStripButton1.Text = " Crear Plannig de Nueva Obra";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click_1);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click_1);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource32.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(88, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "proyecto_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Nº";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "proyecto_nombre";
            this.dataGridViewTextBoxColumn2.HeaderText = "Proyecto";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "proyecto_fechaCreacion";
            this.dataGridViewTextBoxColumn3.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "proyecto_codCliente";
            this.dataGridViewTextBoxColumn4.HeaderText = "Cliente";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.erpObrasCollection1;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(1008, 506);
            this.gridControl1.TabIndex = 30;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // erpObrasCollection1
            // 
            this.erpObrasCollection1.AllowDelete = true;
            this.erpObrasCollection1.AllowEdit = true;
            this.erpObrasCollection1.AllowNew = true;
            this.erpObrasCollection1.EnableHierarchicalBinding = true;
            this.erpObrasCollection1.Filter = "";
            this.erpObrasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpObrasCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colObraId,
            this.colObraCodigo,
            this.colObraEjercicio,
            this.colObraNombre,
            this.colObraDescripcion,
            this.colObraCodCliente,
            this.colObraFechaCreacion,
            this.colObraCodUsuario,
            this.colObraCligrupoFk,
            this.colObraClinombre,
            this.colObraClirazonSocial,
            this.colObraCliidentificacionFiscal,
            this.colObraClitipoCalleEnv,
            this.colObraClicalleEnv,
            this.colObraClilocalidadEnv,
            this.colObraCliprovEnvio,
            this.colObraClipaisEnvio,
            this.colObraClicalleFact,
            this.colObraClilocalidadFact,
            this.colObraCliprovinciaFact,
            this.colObraClipaisFact,
            this.colObraClicodPostalEnvio,
            this.colObraClicodPostalFact,
            this.colObraClitelefono,
            this.colObraClitipoCalleFact,
            this.colObraClioLocalidadEnv,
            this.colObraClioLocalidadFact,
            this.colObraCligrupoIva,
            this.colObraClicondicionPagoFk,
            this.colObraClibancoCodigo,
            this.colObraClibancoOficina,
            this.colObraClibancoDC,
            this.colObraClibancoCuenta,
            this.colObraCliaplicaRE,
            this.colObraClitelefonoFact,
            this.colObraEstado,
            this.colObraFechainicio,
            this.colObraFechaprevistafin,
            this.colObraFechafin,
            this.colObraUnidades,
            this.colObraActStockPasoDoc,
            this.colObraActStockCargo,
            this.colObraFacturarMaterial,
            this.colObraFacturarMaquinaria,
            this.colObraFacturarManoObra,
            this.colObraFacturarGasto,
            this.colObraTipoPrecioMaterialFac,
            this.colObraTipoPrecioMaterialNoFac,
            this.colObraTipoPrecioManoObraFac,
            this.colObraTipoPrecioManoObraNoFac,
            this.colObraTipoPrecioMaquinariaFac,
            this.colObraTipoPrecioMaquinariaNoFac,
            this.colObraTipoAcumularCargo,
            this.colObraTipoAcumularPrecio,
            this.colObraFechaPrevistaInicio,
            this.colObraFechaAdjudicacion,
            this.colObraDuracionPrevista,
            this.colObraDuracionReal,
            this.colObraTotalMaterialesPrevisto,
            this.colObraTotalMaterialesRealizado,
            this.colObraTotalManoObraPrevisto,
            this.colObraTotalManoObraRealizado,
            this.colObraTotalGastoPrevisto,
            this.colObraTotalGastoRealizado,
            this.colObraTotalMaquinariaPrevisto,
            this.colObraTotalMaquinariaRealizado,
            this.colnumobra,
            this.ColNombreTipoContrato,
            this.colestado,
            this.colprecio,
            this.coddepar,
            this.colnomdepar,
            this.colnomtipoobra});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colObraId
            // 
            this.colObraId.FieldName = "ObraId";
            this.colObraId.Name = "colObraId";
            // 
            // colObraCodigo
            // 
            this.colObraCodigo.Caption = "Código";
            this.colObraCodigo.FieldName = "ObraCodigo";
            this.colObraCodigo.Name = "colObraCodigo";
            this.colObraCodigo.Visible = true;
            this.colObraCodigo.VisibleIndex = 0;
            this.colObraCodigo.Width = 83;
            // 
            // colObraEjercicio
            // 
            this.colObraEjercicio.Caption = "Ejercicio";
            this.colObraEjercicio.FieldName = "ObraEjercicio";
            this.colObraEjercicio.Name = "colObraEjercicio";
            this.colObraEjercicio.Visible = true;
            this.colObraEjercicio.VisibleIndex = 1;
            this.colObraEjercicio.Width = 83;
            // 
            // colObraNombre
            // 
            this.colObraNombre.Caption = "Obra";
            this.colObraNombre.FieldName = "ObraNombre";
            this.colObraNombre.Name = "colObraNombre";
            this.colObraNombre.Visible = true;
            this.colObraNombre.VisibleIndex = 2;
            this.colObraNombre.Width = 128;
            // 
            // colObraDescripcion
            // 
            this.colObraDescripcion.FieldName = "ObraDescripcion";
            this.colObraDescripcion.Name = "colObraDescripcion";
            // 
            // colObraCodCliente
            // 
            this.colObraCodCliente.Caption = "Código Cliente";
            this.colObraCodCliente.FieldName = "ObraCodCliente";
            this.colObraCodCliente.Name = "colObraCodCliente";
            this.colObraCodCliente.Visible = true;
            this.colObraCodCliente.VisibleIndex = 4;
            this.colObraCodCliente.Width = 83;
            // 
            // colObraFechaCreacion
            // 
            this.colObraFechaCreacion.FieldName = "ObraFechaCreacion";
            this.colObraFechaCreacion.Name = "colObraFechaCreacion";
            // 
            // colObraCodUsuario
            // 
            this.colObraCodUsuario.FieldName = "ObraCodUsuario";
            this.colObraCodUsuario.Name = "colObraCodUsuario";
            // 
            // colObraCligrupoFk
            // 
            this.colObraCligrupoFk.FieldName = "ObraCligrupoFk";
            this.colObraCligrupoFk.Name = "colObraCligrupoFk";
            // 
            // colObraClinombre
            // 
            this.colObraClinombre.Caption = "Cliente Nombre";
            this.colObraClinombre.FieldName = "ObraClinombre";
            this.colObraClinombre.Name = "colObraClinombre";
            this.colObraClinombre.Visible = true;
            this.colObraClinombre.VisibleIndex = 5;
            this.colObraClinombre.Width = 138;
            // 
            // colObraClirazonSocial
            // 
            this.colObraClirazonSocial.Caption = "Cliente Razón";
            this.colObraClirazonSocial.FieldName = "ObraClirazonSocial";
            this.colObraClirazonSocial.Name = "colObraClirazonSocial";
            this.colObraClirazonSocial.Visible = true;
            this.colObraClirazonSocial.VisibleIndex = 6;
            this.colObraClirazonSocial.Width = 138;
            // 
            // colObraCliidentificacionFiscal
            // 
            this.colObraCliidentificacionFiscal.FieldName = "ObraCliidentificacionFiscal";
            this.colObraCliidentificacionFiscal.Name = "colObraCliidentificacionFiscal";
            // 
            // colObraClitipoCalleEnv
            // 
            this.colObraClitipoCalleEnv.FieldName = "ObraClitipoCalleEnv";
            this.colObraClitipoCalleEnv.Name = "colObraClitipoCalleEnv";
            // 
            // colObraClicalleEnv
            // 
            this.colObraClicalleEnv.FieldName = "ObraClicalleEnv";
            this.colObraClicalleEnv.Name = "colObraClicalleEnv";
            // 
            // colObraClilocalidadEnv
            // 
            this.colObraClilocalidadEnv.FieldName = "ObraClilocalidadEnv";
            this.colObraClilocalidadEnv.Name = "colObraClilocalidadEnv";
            // 
            // colObraCliprovEnvio
            // 
            this.colObraCliprovEnvio.FieldName = "ObraCliprovEnvio";
            this.colObraCliprovEnvio.Name = "colObraCliprovEnvio";
            // 
            // colObraClipaisEnvio
            // 
            this.colObraClipaisEnvio.FieldName = "ObraClipaisEnvio";
            this.colObraClipaisEnvio.Name = "colObraClipaisEnvio";
            // 
            // colObraClicalleFact
            // 
            this.colObraClicalleFact.FieldName = "ObraClicalleFact";
            this.colObraClicalleFact.Name = "colObraClicalleFact";
            // 
            // colObraClilocalidadFact
            // 
            this.colObraClilocalidadFact.FieldName = "ObraClilocalidadFact";
            this.colObraClilocalidadFact.Name = "colObraClilocalidadFact";
            // 
            // colObraCliprovinciaFact
            // 
            this.colObraCliprovinciaFact.FieldName = "ObraCliprovinciaFact";
            this.colObraCliprovinciaFact.Name = "colObraCliprovinciaFact";
            // 
            // colObraClipaisFact
            // 
            this.colObraClipaisFact.FieldName = "ObraClipaisFact";
            this.colObraClipaisFact.Name = "colObraClipaisFact";
            // 
            // colObraClicodPostalEnvio
            // 
            this.colObraClicodPostalEnvio.FieldName = "ObraClicodPostalEnvio";
            this.colObraClicodPostalEnvio.Name = "colObraClicodPostalEnvio";
            // 
            // colObraClicodPostalFact
            // 
            this.colObraClicodPostalFact.FieldName = "ObraClicodPostalFact";
            this.colObraClicodPostalFact.Name = "colObraClicodPostalFact";
            // 
            // colObraClitelefono
            // 
            this.colObraClitelefono.FieldName = "ObraClitelefono";
            this.colObraClitelefono.Name = "colObraClitelefono";
            // 
            // colObraClitipoCalleFact
            // 
            this.colObraClitipoCalleFact.FieldName = "ObraClitipoCalleFact";
            this.colObraClitipoCalleFact.Name = "colObraClitipoCalleFact";
            // 
            // colObraClioLocalidadEnv
            // 
            this.colObraClioLocalidadEnv.FieldName = "ObraClioLocalidadEnv";
            this.colObraClioLocalidadEnv.Name = "colObraClioLocalidadEnv";
            // 
            // colObraClioLocalidadFact
            // 
            this.colObraClioLocalidadFact.FieldName = "ObraClioLocalidadFact";
            this.colObraClioLocalidadFact.Name = "colObraClioLocalidadFact";
            // 
            // colObraCligrupoIva
            // 
            this.colObraCligrupoIva.FieldName = "ObraCligrupoIva";
            this.colObraCligrupoIva.Name = "colObraCligrupoIva";
            // 
            // colObraClicondicionPagoFk
            // 
            this.colObraClicondicionPagoFk.FieldName = "ObraClicondicionPagoFk";
            this.colObraClicondicionPagoFk.Name = "colObraClicondicionPagoFk";
            // 
            // colObraClibancoCodigo
            // 
            this.colObraClibancoCodigo.FieldName = "ObraClibancoCodigo";
            this.colObraClibancoCodigo.Name = "colObraClibancoCodigo";
            // 
            // colObraClibancoOficina
            // 
            this.colObraClibancoOficina.FieldName = "ObraClibancoOficina";
            this.colObraClibancoOficina.Name = "colObraClibancoOficina";
            // 
            // colObraClibancoDC
            // 
            this.colObraClibancoDC.FieldName = "ObraClibancoDC";
            this.colObraClibancoDC.Name = "colObraClibancoDC";
            // 
            // colObraClibancoCuenta
            // 
            this.colObraClibancoCuenta.FieldName = "ObraClibancoCuenta";
            this.colObraClibancoCuenta.Name = "colObraClibancoCuenta";
            // 
            // colObraCliaplicaRE
            // 
            this.colObraCliaplicaRE.FieldName = "ObraCliaplicaRE";
            this.colObraCliaplicaRE.Name = "colObraCliaplicaRE";
            // 
            // colObraClitelefonoFact
            // 
            this.colObraClitelefonoFact.FieldName = "ObraClitelefonoFact";
            this.colObraClitelefonoFact.Name = "colObraClitelefonoFact";
            // 
            // colObraEstado
            // 
            this.colObraEstado.FieldName = "ObraEstado";
            this.colObraEstado.Name = "colObraEstado";
            // 
            // colObraFechainicio
            // 
            this.colObraFechainicio.Caption = "F.Inicio";
            this.colObraFechainicio.FieldName = "ObraFechainicio";
            this.colObraFechainicio.Name = "colObraFechainicio";
            this.colObraFechainicio.Visible = true;
            this.colObraFechainicio.VisibleIndex = 8;
            this.colObraFechainicio.Width = 83;
            // 
            // colObraFechaprevistafin
            // 
            this.colObraFechaprevistafin.Caption = "F.Prevista Fin";
            this.colObraFechaprevistafin.FieldName = "ObraFechaprevistafin";
            this.colObraFechaprevistafin.Name = "colObraFechaprevistafin";
            this.colObraFechaprevistafin.Visible = true;
            this.colObraFechaprevistafin.VisibleIndex = 10;
            this.colObraFechaprevistafin.Width = 80;
            // 
            // colObraFechafin
            // 
            this.colObraFechafin.Caption = "F.Fin";
            this.colObraFechafin.FieldName = "ObraFechafin";
            this.colObraFechafin.Name = "colObraFechafin";
            this.colObraFechafin.Visible = true;
            this.colObraFechafin.VisibleIndex = 9;
            this.colObraFechafin.Width = 80;
            // 
            // colObraUnidades
            // 
            this.colObraUnidades.FieldName = "ObraUnidades";
            this.colObraUnidades.Name = "colObraUnidades";
            // 
            // colObraActStockPasoDoc
            // 
            this.colObraActStockPasoDoc.FieldName = "ObraActStockPasoDoc";
            this.colObraActStockPasoDoc.Name = "colObraActStockPasoDoc";
            // 
            // colObraActStockCargo
            // 
            this.colObraActStockCargo.FieldName = "ObraActStockCargo";
            this.colObraActStockCargo.Name = "colObraActStockCargo";
            // 
            // colObraFacturarMaterial
            // 
            this.colObraFacturarMaterial.FieldName = "ObraFacturarMaterial";
            this.colObraFacturarMaterial.Name = "colObraFacturarMaterial";
            // 
            // colObraFacturarMaquinaria
            // 
            this.colObraFacturarMaquinaria.FieldName = "ObraFacturarMaquinaria";
            this.colObraFacturarMaquinaria.Name = "colObraFacturarMaquinaria";
            // 
            // colObraFacturarManoObra
            // 
            this.colObraFacturarManoObra.FieldName = "ObraFacturarManoObra";
            this.colObraFacturarManoObra.Name = "colObraFacturarManoObra";
            // 
            // colObraFacturarGasto
            // 
            this.colObraFacturarGasto.FieldName = "ObraFacturarGasto";
            this.colObraFacturarGasto.Name = "colObraFacturarGasto";
            // 
            // colObraTipoPrecioMaterialFac
            // 
            this.colObraTipoPrecioMaterialFac.FieldName = "ObraTipoPrecioMaterialFac";
            this.colObraTipoPrecioMaterialFac.Name = "colObraTipoPrecioMaterialFac";
            // 
            // colObraTipoPrecioMaterialNoFac
            // 
            this.colObraTipoPrecioMaterialNoFac.FieldName = "ObraTipoPrecioMaterialNoFac";
            this.colObraTipoPrecioMaterialNoFac.Name = "colObraTipoPrecioMaterialNoFac";
            // 
            // colObraTipoPrecioManoObraFac
            // 
            this.colObraTipoPrecioManoObraFac.FieldName = "ObraTipoPrecioManoObraFac";
            this.colObraTipoPrecioManoObraFac.Name = "colObraTipoPrecioManoObraFac";
            // 
            // colObraTipoPrecioManoObraNoFac
            // 
            this.colObraTipoPrecioManoObraNoFac.FieldName = "ObraTipoPrecioManoObraNoFac";
            this.colObraTipoPrecioManoObraNoFac.Name = "colObraTipoPrecioManoObraNoFac";
            // 
            // colObraTipoPrecioMaquinariaFac
            // 
            this.colObraTipoPrecioMaquinariaFac.FieldName = "ObraTipoPrecioMaquinariaFac";
            this.colObraTipoPrecioMaquinariaFac.Name = "colObraTipoPrecioMaquinariaFac";
            // 
            // colObraTipoPrecioMaquinariaNoFac
            // 
            this.colObraTipoPrecioMaquinariaNoFac.FieldName = "ObraTipoPrecioMaquinariaNoFac";
            this.colObraTipoPrecioMaquinariaNoFac.Name = "colObraTipoPrecioMaquinariaNoFac";
            // 
            // colObraTipoAcumularCargo
            // 
            this.colObraTipoAcumularCargo.FieldName = "ObraTipoAcumularCargo";
            this.colObraTipoAcumularCargo.Name = "colObraTipoAcumularCargo";
            // 
            // colObraTipoAcumularPrecio
            // 
            this.colObraTipoAcumularPrecio.FieldName = "ObraTipoAcumularPrecio";
            this.colObraTipoAcumularPrecio.Name = "colObraTipoAcumularPrecio";
            // 
            // colObraFechaPrevistaInicio
            // 
            this.colObraFechaPrevistaInicio.FieldName = "ObraFechaPrevistaInicio";
            this.colObraFechaPrevistaInicio.Name = "colObraFechaPrevistaInicio";
            // 
            // colObraFechaAdjudicacion
            // 
            this.colObraFechaAdjudicacion.FieldName = "ObraFechaAdjudicacion";
            this.colObraFechaAdjudicacion.Name = "colObraFechaAdjudicacion";
            // 
            // colObraDuracionPrevista
            // 
            this.colObraDuracionPrevista.FieldName = "ObraDuracionPrevista";
            this.colObraDuracionPrevista.Name = "colObraDuracionPrevista";
            // 
            // colObraDuracionReal
            // 
            this.colObraDuracionReal.FieldName = "ObraDuracionReal";
            this.colObraDuracionReal.Name = "colObraDuracionReal";
            // 
            // colObraTotalMaterialesPrevisto
            // 
            this.colObraTotalMaterialesPrevisto.FieldName = "ObraTotalMaterialesPrevisto";
            this.colObraTotalMaterialesPrevisto.Name = "colObraTotalMaterialesPrevisto";
            // 
            // colObraTotalMaterialesRealizado
            // 
            this.colObraTotalMaterialesRealizado.FieldName = "ObraTotalMaterialesRealizado";
            this.colObraTotalMaterialesRealizado.Name = "colObraTotalMaterialesRealizado";
            // 
            // colObraTotalManoObraPrevisto
            // 
            this.colObraTotalManoObraPrevisto.FieldName = "ObraTotalManoObraPrevisto";
            this.colObraTotalManoObraPrevisto.Name = "colObraTotalManoObraPrevisto";
            // 
            // colObraTotalManoObraRealizado
            // 
            this.colObraTotalManoObraRealizado.FieldName = "ObraTotalManoObraRealizado";
            this.colObraTotalManoObraRealizado.Name = "colObraTotalManoObraRealizado";
            // 
            // colObraTotalGastoPrevisto
            // 
            this.colObraTotalGastoPrevisto.FieldName = "ObraTotalGastoPrevisto";
            this.colObraTotalGastoPrevisto.Name = "colObraTotalGastoPrevisto";
            // 
            // colObraTotalGastoRealizado
            // 
            this.colObraTotalGastoRealizado.FieldName = "ObraTotalGastoRealizado";
            this.colObraTotalGastoRealizado.Name = "colObraTotalGastoRealizado";
            // 
            // colObraTotalMaquinariaPrevisto
            // 
            this.colObraTotalMaquinariaPrevisto.FieldName = "ObraTotalMaquinariaPrevisto";
            this.colObraTotalMaquinariaPrevisto.Name = "colObraTotalMaquinariaPrevisto";
            // 
            // colObraTotalMaquinariaRealizado
            // 
            this.colObraTotalMaquinariaRealizado.FieldName = "ObraTotalMaquinariaRealizado";
            this.colObraTotalMaquinariaRealizado.Name = "colObraTotalMaquinariaRealizado";
            // 
            // colnumobra
            // 
            this.colnumobra.Caption = "Número Obra";
            this.colnumobra.FieldName = "ObraNumero";
            this.colnumobra.Name = "colnumobra";
            this.colnumobra.Visible = true;
            this.colnumobra.VisibleIndex = 7;
            // 
            // ColNombreTipoContrato
            // 
            this.ColNombreTipoContrato.Caption = "Tipo Contrato";
            this.ColNombreTipoContrato.FieldName = "Tipocontrato";
            this.ColNombreTipoContrato.Name = "ColNombreTipoContrato";
            this.ColNombreTipoContrato.Visible = true;
            this.ColNombreTipoContrato.VisibleIndex = 11;
            // 
            // colestado
            // 
            this.colestado.Caption = "Estado";
            this.colestado.FieldName = "Estado";
            this.colestado.Name = "colestado";
            this.colestado.Visible = true;
            this.colestado.VisibleIndex = 12;
            // 
            // colprecio
            // 
            this.colprecio.Caption = "Precio Contrato";
            this.colprecio.FieldName = "ObraPrecioContrato";
            this.colprecio.Name = "colprecio";
            // 
            // coddepar
            // 
            this.coddepar.Caption = "Cod. Depart";
            this.coddepar.FieldName = "CodDep";
            this.coddepar.Name = "coddepar";
            // 
            // colnomdepar
            // 
            this.colnomdepar.Caption = "Nom. Departamento";
            this.colnomdepar.FieldName = "NomDep";
            this.colnomdepar.Name = "colnomdepar";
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
            // colnomtipoobra
            // 
            this.colnomtipoobra.Caption = "Tipo Obra";
            this.colnomtipoobra.FieldName = "Nomtipoobra";
            this.colnomtipoobra.Name = "colnomtipoobra";
            this.colnomtipoobra.Visible = true;
            this.colnomtipoobra.VisibleIndex = 3;
            this.colnomtipoobra.Width = 100;
            // 
            // frmSeleccionaObraPlanning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 581);
            this.Name = "frmSeleccionaObraPlanning";
            this.Text = "Creación Planning de Obra";
            this.Titulo = "Creación Planning de Obra";
            this.Load += new System.EventHandler(this.frmListadoObras_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoObras_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
