/*
 * Lists obras in a DevExpress grid and opens the dialogs that create, edit, print, analyse or
 * inspect them. The grid is bound through bindingSource1 to the ErpObrasCollection in
 * erpObrasCollection1. On Shown, the FrmFiltroObra dialog must be accepted before anything loads;
 * its choices are copied into the form's filter fields, and CustomObras receives those fields on
 * every reload. If the dialog is cancelled, the form closes. Most toolbar handlers parse the
 * ObraId of the focused row from its display text and load related records. On Load, the designer
 * layout of gridView1 is written to a memory stream so a later menu action can restore it.
 */
namespace galriVik.Obras
{
    using BusinessObjects;
    using ControlFormulario;
    using DevExpress.XtraGrid.Columns;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using TiendaComun;
    using TiendaDatos;
    using TiendaNegocio;
    using galriVik.Clientes;
    using galriVik.Facturas;
    using galriVik.Facturas.Vencimientos;
    using galriVik.Genericas;
    using galriVik.Informes2;
    using HiloNuevoCN = TiendaNegocio.HiloNuevoCN;

    /// <summary>
    /// Derives from FormBase, which declares gradientPanel1, pannel3, lblTitulo, Titulo and
    /// Existe_cfg; this class uses them without declaring them.
    /// </summary>
    public class frmListadoObras : FormBase
    {
        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bNuevo;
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
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripButton btnfactura;
        /// <summary>
        /// The collection that CustomObras refills on every reload. bindingSource1 points at it
        /// only when that call returns true.
        /// </summary>
        private ErpObrasCollection erpObrasCollection1;
        /// <summary>
        /// Hidden in the designer layout, yet every handler that opens or prints an obra parses
        /// this column's display text with int.Parse. It must stay in the view's Columns collection
        /// and hold a plain integer.
        /// </summary>
        private GridColumn colObraId;
        private GridColumn colObraCodigo;
        private GridColumn colObraEjercicio;
        private GridColumn colObraNombre;
        private GridColumn colObraDescripcion;
        private GridColumn colObraCodCliente;
        private GridColumn colObraFechaCreacion;
        private GridColumn colObraCodUsuario;
        private GridColumn colObraCligrupoFk;
        private GridColumn colObraClinombre;
        private GridColumn colObraClirazonSocial;
        private GridColumn colObraCliidentificacionFiscal;
        private GridColumn colObraClitipoCalleEnv;
        private GridColumn colObraClicalleEnv;
        private GridColumn colObraClilocalidadEnv;
        private GridColumn colObraCliprovEnvio;
        private GridColumn colObraClipaisEnvio;
        private GridColumn colObraClicalleFact;
        private GridColumn colObraClilocalidadFact;
        private GridColumn colObraCliprovinciaFact;
        private GridColumn colObraClipaisFact;
        private GridColumn colObraClicodPostalEnvio;
        private GridColumn colObraClicodPostalFact;
        private GridColumn colObraClitelefono;
        private GridColumn colObraClitipoCalleFact;
        private GridColumn colObraClioLocalidadEnv;
        private GridColumn colObraClioLocalidadFact;
        private GridColumn colObraCligrupoIva;
        private GridColumn colObraClicondicionPagoFk;
        private GridColumn colObraClibancoCodigo;
        private GridColumn colObraClibancoOficina;
        private GridColumn colObraClibancoDC;
        private GridColumn colObraClibancoCuenta;
        private GridColumn colObraCliaplicaRE;
        private GridColumn colObraClitelefonoFact;
        private GridColumn colObraEstado;
        private GridColumn colObraFechainicio;
        private GridColumn colObraFechaprevistafin;
        private GridColumn colObraFechafin;
        private GridColumn colObraUnidades;
        private GridColumn colObraActStockPasoDoc;
        private GridColumn colObraActStockCargo;
        private GridColumn colObraFacturarMaterial;
        private GridColumn colObraFacturarMaquinaria;
        private GridColumn colObraFacturarManoObra;
        private GridColumn colObraFacturarGasto;
        private GridColumn colObraTipoPrecioMaterialFac;
        private GridColumn colObraTipoPrecioMaterialNoFac;
        private GridColumn colObraTipoPrecioManoObraFac;
        private GridColumn colObraTipoPrecioManoObraNoFac;
        private GridColumn colObraTipoPrecioMaquinariaFac;
        private GridColumn colObraTipoPrecioMaquinariaNoFac;
        private GridColumn colObraTipoAcumularCargo;
        private GridColumn colObraTipoAcumularPrecio;
        private GridColumn colObraFechaPrevistaInicio;
        private GridColumn colObraFechaAdjudicacion;
        private GridColumn colObraDuracionPrevista;
        private GridColumn colObraDuracionReal;
        private GridColumn colObraTotalMaterialesPrevisto;
        private GridColumn colObraTotalMaterialesRealizado;
        private GridColumn colObraTotalManoObraPrevisto;
        private GridColumn colObraTotalManoObraRealizado;
        private GridColumn colObraTotalGastoPrevisto;
        private GridColumn colObraTotalGastoRealizado;
        private GridColumn colObraTotalMaquinariaPrevisto;
        private GridColumn colObraTotalMaquinariaRealizado;
        private GridColumn colnumobra;
        private GridColumn ColNombreTipoContrato;
        private GridColumn colestado;
        private GridColumn colprecio;
        private GridColumn CodDep;
        private GridColumn NomDep;
        private GridColumn coltotalrealizado;
        private GridColumn coltotalprevisto;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private GridColumn colporcobra;
        private System.Windows.Forms.ToolStripButton tsbFiltro;
        /// <summary>
        /// Sits between gridControl1 and erpObrasCollection1. Recarga and RecargaConFiltro swap its
        /// DataSource and call ResetBindings to push new data to the grid.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ToolStripButton btnestadisticasobra;
        private GridColumn coldiferenciarealizada;
        private GridColumn colpresupuesto;
        private System.Windows.Forms.ToolStripButton btnverfactura;
        private GridColumn colfacturas;
        private GridColumn colalbaranes;
        private System.Windows.Forms.ToolStripButton btnverpresupuesto;
        private System.Windows.Forms.ToolStripButton btnveralbaran;
        private GridColumn colbipresup;
        private GridColumn colbialb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private ToolStripButton btnempleados;

        /// <summary>
        /// Always sets CenterScreen, whatever centrado holds. The argument is cast to Form, so
        /// passing anything else throws InvalidCastException.
        /// </summary>
        private void posicionForm(object formu, bool centrado)
        {
            ((Form) formu).StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Enables bExcel only for users with the "EXPORTAR A EXCEL" permission.
        /// frmListadoObras_KeyUp also checks bExcel.Enabled, so the export shortcut key obeys the
        /// same rule.
        /// </summary>
        private void Permisos()
        {
            this.bExcel.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
        }

        private bool bEsFiltrado = false;
        private string sFiltradoObras = "";
        public bool modo_nuevo = false;
        /// <summary>
        /// Holds the grid layout captured in frmListadoObras_Load. Each reader seeks back to
        /// position 0 afterwards, so the next RestoreLayoutFromStream starts at the beginning.
        /// </summary>
        private Stream str = new MemoryStream();
        /// <summary>
        /// One filter dialog instance serves the whole life of the form, so its values persist
        /// between openings. It is disposed in frmListadoObras_FormClosing.
        /// </summary>
        private FrmFiltroObra filtro_obra = new FrmFiltroObra(true);
        /// <summary>
        /// These filter values go unchanged to CustomObras on every reload. Shown and
        /// tsbFiltro_Click overwrite all of them except documentos from filtro_obra, and only after
        /// the dialog returns OK.
        /// </summary>
        private bool ejercicios = true;
        private bool clientes = true;
        private bool Nocerrados = false;
        private string cod_cliente = "";
        private string ejer_ini = "";
        private string ejer_fin = "";
        /// <summary>
        /// Set to true in frmListadoObras_Shown only when calculadocumentosenobras.cfg exists. In
        /// every other case it stays false and the five document columns are disposed.
        /// </summary>
        private bool documentos = false;
        private System.ComponentModel.IContainer components = null;

        public frmListadoObras()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Load runs before Shown. The snapshot therefore holds the designer layout before any
        /// saved configuration is applied, and before Shown may dispose the document columns. The
        /// rewind lets desactivarVistaToolStripMenuItem_Click read the stream from the start.
        /// </summary>
        private void frmListadoObras_Load(object sender, EventArgs e)
        {
            this.gridView1.SaveLayoutToStream(this.str);
            this.str.Seek(0L, SeekOrigin.Begin);
        }

        /// <summary>
        /// Calls QueryReset, then runs CustomObras with the current filter fields. When that
        /// returns false, DataSource becomes null, so the grid shows no rows rather than rows from
        /// an earlier query. ResetBindings(false) makes the grid read the list again even when the
        /// same collection instance is reassigned.
        /// </summary>
        private void Recarga()
        {
            this.erpObrasCollection1.QueryReset();
            if (this.erpObrasCollection1.CustomObras(this.ejercicios, this.clientes, this.Nocerrados, this.cod_cliente, this.ejer_ini, this.ejer_fin, this.documentos) == true)
            {
                this.bindingSource1.DataSource = this.erpObrasCollection1;
            } else this.bindingSource1.DataSource = null;
            this.bindingSource1.ResetBindings(false);
        }
        
        /// <summary>
        /// Runs the same steps as Recarga with the same fields. The filter applied is whatever
        /// Shown or tsbFiltro_Click last copied from filtro_obra.
        /// </summary>
        private void RecargaConFiltro()
        {
            this.erpObrasCollection1.QueryReset();
            if (this.erpObrasCollection1.CustomObras(this.ejercicios, this.clientes, this.Nocerrados, this.cod_cliente, this.ejer_ini, this.ejer_fin, this.documentos) == true)
            {
                this.bindingSource1.DataSource = this.erpObrasCollection1;
            }
            else this.bindingSource1.DataSource = null;
            this.bindingSource1.ResetBindings(false);
        }
        /// <summary>
        /// Saves a DataGridView layout under a name the user types. An empty answer stops with a
        /// message and saves nothing. Otherwise the grid is serialised with Funciones.escribeXML,
        /// and the current user row is found by login. Rows[0] throws if that login has no user
        /// row. The new row is marked non-default, then added to the dataset and saved.
        /// </summary>
        private void guardaRegilla(Form ventana, DataGridView dvl)
        {
            string nom;
            nom = InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);
            if (nom!="")
	        {		   
              var dtsConfiguracion = new TiendaDatos.ConfiguracionRejillaDS();
              var binarioRejilla = Funciones.escribeXML(dvl);
              var UsuarioTableAdapter1 = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
              var dtsUsuario = new TiendaDatos.UsuarioDS();
              bool dfRejilla = false;

              UsuarioTableAdapter1.FillByLogin(dtsUsuario.ERP_USUARIO, EmpresaData.Usuario);
              // Loads the user's existing configurations for this window and grid into the same
              // dataset before the new row is added. guardarConfiguracion therefore receives them
              // together with the new row.
              ConfiguracionRejillaCN.ObtenerConfiguraciones(dtsConfiguracion, ventana.Name, dvl.Name, dtsUsuario.ERP_USUARIO.Rows[0][dtsUsuario.ERP_USUARIO.usuario_idColumn].ToString());

              var nuevaConfiguracionRejilla = dtsConfiguracion.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
              nuevaConfiguracionRejilla.configuracion_rejilla_defecto = dfRejilla;
              nuevaConfiguracionRejilla.configuracion_rejilla_nombre = nom;
              nuevaConfiguracionRejilla.configuracion_rejilla_rejilla = dvl.Name;
              nuevaConfiguracionRejilla.configuracion_rejilla_usuario = dtsUsuario.ERP_USUARIO[0].usuario_id;
              nuevaConfiguracionRejilla.configuracion_rejilla_ventana = this.Name;
              nuevaConfiguracionRejilla.configuracion_rejilla_xml = binarioRejilla;

              dtsConfiguracion.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(nuevaConfiguracionRejilla);
              ConfiguracionRejillaCN.guardarConfiguracion(dtsConfiguracion);

              // ID_CONFIGURATION is read after guardarConfiguracion has run, so establecerDefecto
              // gets the key of the row that was just saved.
              if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
              {
               ConfiguracionRejillaCN.establecerDefecto(dtsConfiguracion, nuevaConfiguracionRejilla.ID_CONFIGURACION);
              }
	}else
            {
            MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens the grid's column customization window, as
        /// personalizarVistaToolStripMenuItem_Click_1 does.
        /// </summary>
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }

        /// <summary>
        /// Exports gridControl1 through FuncionesComponentes.ExportaExcel. frmListadoObras_KeyUp
        /// also reaches this method with the texporta key, but only while bExcel is enabled.
        /// </summary>
        private void btnexportar_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(this.gridControl1, false,"",true);
        }

        private void dgListaProy_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Opens frmAdministracionObrasNew modally with id -1 and disposes it after it closes. The
        /// list reloads only when Existe_cfg reports that norefrescaobras.cfg is absent; otherwise
        /// bRefrescar must be used to see the change.
        /// </summary>
        private void bNuevo_Click(object sender, EventArgs e)
        {
            frmAdministracionObrasNew new2=new frmAdministracionObrasNew(-1, "");
            new2.ShowDialog();
            new2.Dispose();
            if (Existe_cfg("norefrescaobras.cfg") == false) RecargaConFiltro();
        }
        
        private void bSalir_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Escape closes the form. The method does not return after that, so the later key checks
        /// still run. Each key mapped in TiendaComun.KeyData calls the matching button handler and
        /// sets Handled. The export key also requires bExcel.Enabled, which keeps the permission
        /// rule from Permisos.
        /// </summary>
        private void frmListadoObras_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }

            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                tsbFiltro_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                this.bNuevo_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.texporta && this.bExcel.Enabled)
            {
                this.btnexportar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.timprime)
            {
                this.bImprimir_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void bImprimir_Click(object sender, EventArgs e)
        {
        }

        private void FichaProy()
        {
        }


        private void dgListaProy_DoubleClick(object sender, EventArgs e)
        {
           
        }

        private void dgListaProy_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Hands the form, the grid, the listaConfiguraciones menu and listaConfiguraciones_Click_1
        /// to Funciones_Estandar.guardaRegilla, the same call guardarVistaToolStripMenuItem_Click_1
        /// makes.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, this.gridView1, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
        }
       
        /// <summary>
        /// Each menu item's Tag holds a configuration id as text. A null Tag does nothing at all.
        /// An empty Tag clears every check mark and loads nothing. A numeric Tag such as "12" loads
        /// configuration 12, restores its stored layout bytes, and checks the clicked item. A
        /// non-numeric Tag throws FormatException in int.Parse.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem Configuracion = (ToolStripMenuItem)sender;

            if (Configuracion.Tag != null)
            {
                // The loop casts every drop-down entry to ToolStripMenuItem, so
                // listaConfiguraciones must contain only menu items.
                foreach (ToolStripMenuItem item in this.listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }

                if (Configuracion.Tag.ToString() != "")
                {
                    var UsuarioTableAdapter1 = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    var dtsUsuario = new TiendaDatos.UsuarioDS();
                    UsuarioTableAdapter1.FillByLogin(dtsUsuario.ERP_USUARIO, EmpresaData.Usuario);
                    var dtsConfiguracion = new TiendaDatos.ConfiguracionRejillaDS();

                    ConfiguracionRejillaCN.ObtenerConfiguracion(dtsConfiguracion, int.Parse(Configuracion.Tag.ToString()));
                    // The stored column is cast straight to byte[], so row 0 must exist and hold
                    // bytes. A missing row or a DBNull value throws here.
                    var xmlGuardado = new MemoryStream((byte[])dtsConfiguracion.ERP_CONFIGURACION_REJILLA.Rows[0][dtsConfiguracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(xmlGuardado);
                    ErpConfiguracionRejilla cr = new ErpConfiguracionRejilla();
                    // A second load by the same key reads ConfiguracionRejillaRow. When it has a
                    // value, that single number becomes both RowHeight and FooterPanelHeight; for
                    // example, 25 sets both to 25.
                    if (cr.LoadByPrimaryKey(int.Parse(Configuracion.Tag.ToString())))
                    {
                        if (cr.ConfiguracionRejillaRow.HasValue)
                        {
                            this.gridView1.RowHeight = cr.ConfiguracionRejillaRow.GetValueOrDefault();
                            this.gridView1.FooterPanelHeight = cr.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    Configuracion.Checked = true;
                }
            }
        }

        /// <summary>
        /// SelectedRowsCount only confirms that something is selected. The id is read from the
        /// focused row, which with MultiSelect on need not be among the selected rows. After the
        /// modal edit form closes, the list reloads unless norefrescaobras.cfg exists.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount >0)
            {
                frmAdministracionObrasNew frm_new2 = new frmAdministracionObrasNew(int.Parse(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.colObraId)),"");
                frm_new2.ShowDialog();
                frm_new2.Dispose();
                if (Existe_cfg("norefrescaobras.cfg")==false) RecargaConFiltro();

            } else  MessageBox.Show("Imposible realizar la operación");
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
        /// The handler the designer attaches to the Personalizar vista item (Ctrl+P); it opens the
        /// grid's customization window.
        /// </summary>
        private void personalizarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }

        /// <summary>
        /// Attached to Guardar vista (Ctrl+G). Funciones_Estandar.guardaRegilla receives the menu
        /// and listaConfiguraciones_Click_1 along with the grid.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, this.gridView1, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
            
        }

        /// <summary>
        /// Reloads with the filter fields as they stand, without showing the filter dialog.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            this.Recarga();
        }

        /// <summary>
        /// Prints the selected obras. The selected handles go to obtener_hijos_grid, which fills
        /// rows_seleccionadas; each of those rows supplies one ObraId. The
        /// CustomObras(List&lt;int&gt;) overload loads those ids into a fresh collection, which
        /// feeds the Obras report shown modally in ImprimirInforme.
        /// </summary>
        private void btnfactura_Click(object sender, EventArgs e)
        {
            List<int> especialidades = new List<int>();
            int[] indexSeleccionado = this.gridView1.GetSelectedRows();
            List<int> rows_seleccionadas = new List<int>();
            galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(indexSeleccionado, ref gridView1, ref rows_seleccionadas);

            for (int i = 0; i < rows_seleccionadas.Count; i++)
            {



                especialidades.Add(int.Parse(this.gridView1.GetRowCellDisplayText(rows_seleccionadas[i], this.colObraId)));
            }
            // A new collection is used, so the grid's bound erpObrasCollection1 is not changed by
            // printing.
            ErpObrasCollection obCol = new ErpObrasCollection();
            obCol.CustomObras(especialidades);

            galriVik.Informes2.Obras.Obras obras = new galriVik.Informes2.Obras.Obras();
            obras.DataSource = obCol;
            ImprimirInforme inf = new ImprimirInforme(obras, "Obras");
            inf.ShowDialog();

            inf.Dispose();
        }

        /// <summary>
        /// HiloDeCarga receives a lambda that builds a frmBarraProgreso while the layout is
        /// restored. FinalizarHilo(5000) is called on both the success and the exception path, so
        /// the progress window is ended either way. Any exception in the restore shows a message
        /// box.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));

            try
            {
                // Restores the snapshot taken in frmListadoObras_Load, then rewinds the stream so
                // this action can be repeated.
                this.gridView1.RestoreLayoutFromStream(this.str);
                this.str.Seek(0L, SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        
        }

        /// <summary>
        /// Runs once, after Load. Without calculadocumentosenobras.cfg, the five document columns
        /// are disposed and documentos stays false. With the file, documentos becomes true before
        /// the first CustomObras call, so the first load already includes it.
        /// </summary>
        private void frmListadoObras_Shown(object sender, EventArgs e)
        {

		    if(!(Existe_cfg("calculadocumentosenobras.cfg")))
		    {
		     colalbaranes.Dispose();
		     colfacturas.Dispose();
		     colpresupuesto.Dispose();
		     colbipresup.Dispose();
		     colbialb.Dispose();
		    }else{
		    	  documentos=true;
		    }

		    // The first filter dialog gates the whole form. OK copies its values, loads data,
		    // fills the configuration menu, and then applies the default configuration, so the
		    // default layout is applied to a grid that already has data. Any other result closes
		    // the form.
		    if (filtro_obra.ShowDialog() == DialogResult.OK)
	        {            
              this.ejercicios = this.filtro_obra.ejercicios;
              this.clientes = this.filtro_obra.clientes;
              this.Nocerrados = this.filtro_obra.Nocerrados;
              this.ejer_ini = this.filtro_obra.ejer_ini;
              this.ejer_fin = this.filtro_obra.ejer_fin;
              this.cod_cliente = this.filtro_obra.cod_cliente;
              this.RecargaConFiltro();
              galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, this.gridView1, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
              galriVik.Genericas.Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones,new EventHandler(this.listaConfiguraciones_Click_1));
	        }
	        else
	        {
                   this.Close();
	        }
        }

        /// <summary>
        /// Sets primero to false before reopening the shared dialog. If the dialog is cancelled,
        /// the filter fields and the grid stay as they were.
        /// </summary>
        private void tsbFiltro_Click(object sender, EventArgs e)
        {
            this.filtro_obra.primero = false;
            if (filtro_obra.ShowDialog() == DialogResult.OK)
            {
                this.ejercicios = this.filtro_obra.ejercicios;
                this.clientes = this.filtro_obra.clientes;
                this.Nocerrados = this.filtro_obra.Nocerrados;
                this.ejer_ini = this.filtro_obra.ejer_ini;
                this.ejer_fin = this.filtro_obra.ejer_fin;
                this.cod_cliente = this.filtro_obra.cod_cliente;
                this.RecargaConFiltro();
            }
        }

        /// <summary>
        /// Builds a statistics report for the focused obra. It runs only when both the bound
        /// collection and the grid hold rows. FrmSeleccionaEstadisticasObra supplies the fiscal
        /// year, the coefficient, the date and the series. Every total starts at zero, so any query
        /// that loads nothing leaves its figures at 0 in the report. All values reach CustomMedina
        /// as strings formatted with "n2".
        /// </summary>
        private void btnestadisticasobra_Click(object sender, EventArgs e)
        {
            if (this.erpObrasCollection1.Count > 0 && this.gridView1.DataRowCount > 0)
            {
                int insobra = int.Parse(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.colObraId));
                ErpObras obra = new ErpObras();
                obra.LoadByPrimaryKey(insobra);

                FrmSeleccionaEstadisticasObra frm = new FrmSeleccionaEstadisticasObra(int.Parse(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.colObraId)));
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int eje = frm.ejercicio;
                    decimal coe = frm.coeficiente_gastos_comunes;
                    DateTime fec = frm.fecha_revision;
                    string ser = frm.serie;

                    ErpObrasCollection obracolleccion = new ErpObrasCollection();

                    ErpPresupuestaria presup = new ErpPresupuestaria();
                    // Selects the ErpPresupuestaria row for year eje and the obra's department. A
                    // missing department id becomes 0 through GetValueOrDefault.
                    presup.Query.Where(presup.Query.Ejercicio.Equal(eje) & presup.Query.IdDepartamento.Equal(obra.ObraIddepartamento.GetValueOrDefault()));

                    decimal TOTALLL = 0;
                    decimal TR = 0;
                    decimal GGYBI = 0;
                    decimal TRR = 0;
                    decimal TG = 0;
                    decimal TT = 0;
                    decimal TC = 0;
                    // When that row loads, TR is its CosteTotal, GGYBI is TR × 0.21, and TOTALLL
                    // is TR + GGYBI. For example, TR 1000 gives GGYBI 210 and TOTALLL 1210. If no
                    // row loads, all three and the figures below stay 0.
                    if (presup.Query.Load())
                    {
                        TR = presup.CosteTotal.GetValueOrDefault();
                        decimal NUM21 = Convert.ToDecimal(0.21);

                        GGYBI = presup.CosteTotal.GetValueOrDefault() * NUM21;
                        TOTALLL = TR + GGYBI;
                        ErpDepartamentosCollection coldepartamento = new ErpDepartamentosCollection();
                        ErpDepartamentos dep = new ErpDepartamentos();
                        dep.LoadByPrimaryKey(obra.ObraIddepartamento.GetValueOrDefault());
                        // CustomCargarSueldosYSalario is called with the department code. The ids
                        // of the departments it returns select their ErpPresupuestaria rows for
                        // year eje, and their CosteTotal values are summed into TC. TRR = TR − TC,
                        // so TR 1000 and TC 300 give TRR 700. If that query loads nothing, TRR and
                        // TC stay 0.
                        if (coldepartamento.CustomCargarSueldosYSalario(dep.Codigo))
                        {
                            List<int> dependients = new List<int>();
                            foreach (ErpDepartamentos item in coldepartamento)
                            {
                                dependients.Add(item.IdDepart.GetValueOrDefault());
                            }
                            ErpPresupuestariaCollection presups = new ErpPresupuestariaCollection();
                            presups.Query.Where(presups.Query.IdDepartamento.In(dependients) & presups.Query.Ejercicio.Equal(eje));

                            if (presups.Query.Load())
                            {
                                foreach (ErpPresupuestaria presu in presups)
                                {

                                    TC = TC + presu.CosteTotal.GetValueOrDefault();

                                }
                                TRR = TR - TC;
                            }
                        }


                    }

                    decimal TG_MANAGER = 0;
                    decimal TT_MANAGER = 0;
                    // Both helpers receive the obra id, the year as text and
                    // EmpresaData.DECIMALES. TG is the total result minus the mano result; for
                    // example, 800 and 500 give TG 300.
                    TT_MANAGER = TiendaNegocio.Departamentos.calcula_gasto_ejecutado_total(obra.ObraId.GetValueOrDefault(), eje.ToString(),EmpresaData.DECIMALES);
                    TG_MANAGER = TiendaNegocio.Departamentos.calcula_gasto_ejecutado_mano(obra.ObraId.GetValueOrDefault(), eje.ToString(), EmpresaData.DECIMALES);
                    TG = TT_MANAGER - TG_MANAGER;
                    TT = presup.IngresoTotal.GetValueOrDefault();

                    decimal FAC = 0;
                    decimal VT1 = 0;
                    decimal VT2 = 0;
                    ErpFacturasEmitidasCollection factur_emitidas = new ErpFacturasEmitidasCollection();
                    // Sums Base1 to Base3 of the obra's invoices in year eje. Invoices whose
                    // series equals ser go into VT1 and the rest into VT2. With ser "A", an A
                    // invoice of 100 + 20 + 0 and a B invoice of 50 give VT1 120, VT2 50 and FAC
                    // 170.
                    factur_emitidas.Query.Where(factur_emitidas.Query.EjercicioFactura.Equal(eje) & factur_emitidas.Query.IdObra.Equal(obra.ObraId.GetValueOrDefault()));
                    if (factur_emitidas.Query.Load())
                    {

                        foreach (ErpFacturasEmitidas item in factur_emitidas)
                        {
                            if (item.SerieFactura == ser)
                            {
                                VT1 = VT1 + item.Base1.GetValueOrDefault() + item.Base2.GetValueOrDefault() + item.Base3.GetValueOrDefault();
                            }
                            else
                            {
                                VT2 = VT2 + item.Base1.GetValueOrDefault() + item.Base2.GetValueOrDefault() + item.Base3.GetValueOrDefault();
                            }

                        }
                        FAC = VT1 + VT2;
                    }

                    decimal TBI = 0;
                    decimal TMG_MANO = 0;
                    decimal TMG_MANAGER = 0;
                    // Continuing the example, TRR 700 − TG 300 gives TBI 400. TC 300 − TG_MANAGER
                    // 500 gives TMG_MANO −200. FAC 170 − TT_MANAGER 800 gives TMG_MANAGER −630.
                    TBI = TRR - TG;
                    TMG_MANO = TC - TG_MANAGER;
                    TMG_MANAGER = FAC - TT_MANAGER;

                    decimal MEDINA = 0;
                    // MEDINA scales TT_MANAGER by the chosen coefficient. With coe 0.1 and
                    // TT_MANAGER 800, MEDINA is 80 and Gastos_gral is −630 − 80 = −710.
                    MEDINA = TT_MANAGER * coe;

                    decimal Gastos_gral = 0;
                    Gastos_gral = TMG_MANAGER - MEDINA;

                    decimal TOTALPn = 0;
                    ErpFacturasEmitidasCollection factur_emitidasPS = new ErpFacturasEmitidasCollection();
                    // Examines the obra's invoices from years before eje. Only those whose Cobrado
                    // equals TotalCobrar go on, and two nulls count as equal because both become
                    // 0.
                    factur_emitidasPS.Query.Where(factur_emitidasPS.Query.EjercicioFactura.LessThan(eje) & factur_emitidasPS.Query.IdObra.Equal(obra.ObraId.GetValueOrDefault()));
                    decimal TOTAL_ANT = 0;
                    if (factur_emitidasPS.Query.Load())
                    {
                        foreach (ErpFacturasEmitidas item in factur_emitidasPS)
                        {
                            if (item.Cobrado.GetValueOrDefault() == item.TotalCobrar.GetValueOrDefault())
                            {
                                ErpMovimientoCajaCollection movcaja = new ErpMovimientoCajaCollection();
                                // Finds cash movements in year eje with document type 3 and a
                                // non-empty client. Their document key is built as
                                // series\number\year of the invoice, joined by backslashes.
                                movcaja.Query.Where(movcaja.Query.MovCajaEjercicio.Equal(eje) & movcaja.Query.MovCajaTipoDoc.Equal(3) & movcaja.Query.MovCajaCodCliente.IsNotNull() & movcaja.Query.MovCajaCodCliente.NotEqual("") & movcaja.Query.MovCajaDoc.Equal(item.SerieFactura + @"\" + Convert.ToString(item.NumeroFactura.GetValueOrDefault()) + @"\" + item.EjercicioFactura.GetValueOrDefault().ToString()));
                                movcaja.Query.OrderBy(movcaja.Query.MovCajaId.Descending);
                                if (movcaja.Query.Load())
                                {

                                    decimal movtot = 0;
                                    foreach (ErpMovimientoCaja item2 in movcaja)
                                    {

                                        movtot = movtot + item2.MovCajaCantidad.GetValueOrDefault();
                                    }
                                    // Counts the invoice's bases in TOTAL_ANT only when the
                                    // year-eje movements add up to exactly TotalCobrar. A null
                                    // TotalCobrar never matches here, because the nullable
                                    // comparison is false.
                                    if (movtot == item.TotalCobrar)
                                    {
                                        TOTAL_ANT = TOTAL_ANT + item.Base1.GetValueOrDefault() + item.Base2.GetValueOrDefault() + item.Base3.GetValueOrDefault();
                                    }
                                }
                            }
                        }
                    }

                    decimal TOTALPi = 0;
                    factur_emitidasPS = new ErpFacturasEmitidasCollection();
                    factur_emitidasPS.Query.Where(factur_emitidasPS.Query.EjercicioFactura.Equal(eje) & factur_emitidasPS.Query.IdObra.Equal(obra.ObraId.GetValueOrDefault()));
                    if (factur_emitidasPS.Query.Load())
                    {
                        decimal TOTAL = 0;
                        foreach (ErpFacturasEmitidas item in factur_emitidasPS)
                        {
                            // Current-year invoices whose Cobrado is 0 or null add their bases to
                            // TOTALPi.
                            if (item.Cobrado.GetValueOrDefault() == 0)
                            {
                                TOTAL = TOTAL + item.Base1.GetValueOrDefault() + item.Base2.GetValueOrDefault() + item.Base3.GetValueOrDefault();
                            }
                            
                        }
                        TOTALPi = TOTAL;
                    }

                    // In the running example, −710 − TOTALPi 170 + TOTAL_ANT 0 gives TOTALPn −880.
                    TOTALPn = Gastos_gral - TOTALPi + TOTAL_ANT;
                    // The id is read again from the focused row rather than from obra. The "n2"
                    // formatting and ToShortDateString follow the current culture, so the strings
                    // CustomMedina receives depend on regional settings.
                    obracolleccion.CustomMedina(int.Parse(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.colObraId)), eje.ToString(), coe.ToString("n2"), fec.ToShortDateString(), ser, TOTALLL.ToString("n2"), TR.ToString("n2"), GGYBI.ToString("n2"), TRR.ToString("n2"), TC.ToString("n2"), TG.ToString("n2"), TG_MANAGER.ToString("n2"), TT_MANAGER.ToString("n2"), FAC.ToString("n2"), VT1.ToString("n2"), VT2.ToString("n2"), TBI.ToString("n2"),TMG_MANO.ToString("n2"),TMG_MANAGER.ToString("n2"), MEDINA.ToString("n2"), Gastos_gral.ToString("n2"), TOTALPi.ToString("n2"), TOTAL_ANT.ToString("n2"), TOTALPn.ToString("n2"));
                    galriVik.Informes2.Obras.Obras obras = new galriVik.Informes2.Obras.Obras();
                    obras.DataSource = obracolleccion;
                    ImprimirInforme inf = new ImprimirInforme(obras, "Obras");
                    inf.ShowDialog();
                    inf.Dispose();
                    // The selection dialog is disposed on both the OK and the cancel path.
                    frm.Dispose();
                }
                else frm.Dispose();
            }
            else MessageBox.Show("Imposible realizar la operación");
        }

        /// <summary>
        /// Runs only with a non-empty selection, but reads the id of the focused row. Invoices are
        /// matched on IdObra. More than one invoice shows a message, and none shows another. With
        /// exactly one, the full invoice is reloaded through FacturasCN.CargarFactura, and the
        /// method returns if nothing comes back. NumeroFactura is cast from a nullable, which
        /// throws when it is null.
        /// </summary>
        private void btnverfactura_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount != 0)
            {
                int insobra = int.Parse(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.colObraId));
                ErpObras obra = new ErpObras();
                if (obra.LoadByPrimaryKey(insobra))
                {
                    ErpFacturasEmitidasCollection col_facturas = new ErpFacturasEmitidasCollection();
                    col_facturas.Query.Where(col_facturas.Query.IdObra.Equal(obra.ObraId));

                    if (col_facturas.Query.Load())
                    {
                        if (col_facturas.Count > 1)
                        {
                            mbox.msgbox("La Obra Tiene Varias Facturas, Ingrese a la Ficha de la Obra para verlos de uno en uno", false);
                        }
                        else
                        {
                            var dtsFactura = new TiendaDatos.FacturaDS();
                            FacturasCN.CargarFactura(dtsFactura, (int)col_facturas[0].NumeroFactura, col_facturas[0].SerieFactura, col_facturas[0].EjercicioFactura.ToString());
                            if (dtsFactura.ERP_FACTURA_CLIENTE.Count ==0)
                            {
                                mbox.msgbox("No se ha podido cargar la factura",false);
                                return;
                            }
                            var Factura_row = dtsFactura.ERP_FACTURA_CLIENTE[0];

                            var accionFactura = new frmAccionFactura(Factura_row);
                            // After OK, the flags are checked in order. Ver_Albaran and Imprime
                            // each return early. VerRecibos, VerDetalles, Ver_Vencimientos and
                            // VerContabilidad can all run one after another. Whenever neither
                            // early return happened, the Enviado and Listado choices are then
                            // written to the invoice's albaranes.
                            if (accionFactura.ShowDialog() == DialogResult.OK)
                            {
                                if (accionFactura.Ver_Albaran)
	                            {
		                            ErpAlbaranClienteCollection col_albaranes = new ErpAlbaranClienteCollection();
                                    col_albaranes.Query.Where(col_albaranes.Query.AlbaranClienteFacturaFk.Equal(col_facturas[0].IdFactura.Value));
                                    if (col_albaranes.Query.Load())
                                    {
                                        // A single albaran opens in frmDatosAlbaran. Any other
                                        // count that loads opens frmListadoAlbaranes filtered by
                                        // the invoice id.
                                        if (col_albaranes.Count == 1)
                                        {
                                            var presup = new galriVik.AlbaranCliente.frmDatosAlbaran(col_albaranes[0].AlbaranClienteId.GetValueOrDefault());
                                            presup.ShowDialog();
                                            presup.Dispose();
                                        }
                                        else
                                        {
                                            var vent = new frmListadoAlbaranes((int)col_facturas[0].IdFactura);
                                            vent.ShowDialog();
                                            vent.Dispose();
                                        }
                                    }
                                    return;
                                }
                                if (accionFactura.Imprime)
                                {
                                    // Delegates to btnfactura_Click, so it prints the obras
                                    // selected in the grid, not this invoice.
                                    btnfactura_Click(this.btnfactura, new EventArgs());
                                    return;
                                }

                                if (accionFactura.VerRecibos)
                                {
                                    var dtsFactura2 = new TiendaDatos.FacturaDS();
                                    FacturasCN.CargarFactura(dtsFactura2, (int)col_facturas[0].NumeroFactura, col_facturas[0].SerieFactura, col_facturas[0].EjercicioFactura.ToString());
                                    var recibos= new frmListadoRecibos(dtsFactura2.ERP_FACTURA_CLIENTE[0].albaranCliente_numeroFactura, dtsFactura2.ERP_FACTURA_CLIENTE[0].albaranCliente_serieFactura, dtsFactura2.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaEjercicio, dtsFactura2.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente, -1);
                                    recibos.ShowDialog();
                                    recibos.Dispose();
                                }

                                if (accionFactura.VerDetalles)
                                {
                                        var detalles = new frmDetalleLineasFacturaNew((int)col_facturas[0].IdFactura);
                                        detalles.ShowDialog();
                                        detalles.Dispose();
                                    
                                }

                                if (accionFactura.Ver_Vencimientos)
                                {
                                    var vencimiento = new frmVencimientosEmitidas((int)col_facturas[0].NumeroFactura, col_facturas[0].SerieFactura, col_facturas[0].EjercicioFactura.ToString(),true,-1);
                                    // Makes the due-dates window at least as wide as the primary
                                    // screen's working area and keeps its own height.
                                    vencimiento.MinimumSize = new Size(Screen.PrimaryScreen.WorkingArea.Size.Width, vencimiento.Size.Height);
                                    vencimiento.ShowDialog();
                                    vencimiento.Dispose();
                                }

                                var dtsAlbaran = new TiendaDatos.AlbaranClienteDS();

                                // Clears albaranCliente_traspasado on every albaran of the invoice
                                // and saves them with mainSGI.DependActual.
                                if (accionFactura.VerContabilidad)
                                {
                                    TiendaNegocio.AlbaranClienteCN.ObtenerTodosAlbFactura(dtsAlbaran, (int)col_facturas[0].NumeroFactura, col_facturas[0].SerieFactura, col_facturas[0].EjercicioFactura.ToString());
                                    for (int i = 0; i < dtsAlbaran.ERP_ALBARAN_CLIENTE.Count; i++)
                                    {
                                        dtsAlbaran.ERP_ALBARAN_CLIENTE[i].albaranCliente_traspasado = false;
                                    }
                                    TiendaNegocio.AlbaranClienteCN.ActualizarDatos(dtsAlbaran, mainSGI.DependActual);
                                }

                                // Reloads the albaranes by the invoice row's number, series and
                                // year, stores Enviado and Listado on each and saves them. The
                                // same two values are then set on Factura_row in the local
                                // dataset.
                                TiendaNegocio.AlbaranClienteCN.ObtenerTodosAlbFactura(dtsAlbaran, Factura_row.albaranCliente_numeroFactura, Factura_row.albaranCliente_serieFactura, Factura_row.albaranCliente_facturaEjercicio);
                                for (int i = 0; i < dtsAlbaran.ERP_ALBARAN_CLIENTE.Count; i++)
                                {
                                    dtsAlbaran.ERP_ALBARAN_CLIENTE[i].albaranCliente_Enviado = accionFactura.Enviado;
                                    dtsAlbaran.ERP_ALBARAN_CLIENTE[i].albaranCliente_Listado = accionFactura.Listado;

                                }
                                TiendaNegocio.AlbaranClienteCN.ActualizarDatos(dtsAlbaran, mainSGI.DependActual);


                                Factura_row.albaranCliente_Enviado = accionFactura.Enviado;
                                Factura_row.albaranCliente_Listado = accionFactura.Listado;
                            }
                            accionFactura.Dispose();
                        }
                    }
                    else
                    {
                        mbox.msgbox("La Obra no tiene facturas", false);
                    }
                }
            }
        }

        /// <summary>
        /// Budgets are matched on PresupuestoNumobra equal to the obra's ObraCodigo, not its id.
        /// More than one shows a message and none shows another. With exactly one, the budget is
        /// reloaded, and the first ERP_PRESUPUESTO row is taken without a count check before
        /// opening frmDatosPresup.
        /// </summary>
        private void btnverpresupuesto_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount!= 0)
            {
                int insobra = int.Parse(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.colObraId));
                ErpObras obra = new ErpObras();

                if (obra.LoadByPrimaryKey(insobra))
                {
                    ErpPresupuestoCollection col_Presupuesto = new ErpPresupuestoCollection();
                    col_Presupuesto.Query.Where(col_Presupuesto.Query.PresupuestoNumobra.Equal(obra.ObraCodigo));

                    if (col_Presupuesto.Query.Load())
                    {
                        if (col_Presupuesto.Count > 1)
                        {
                            mbox.msgbox("La Obra Tiene Varios Presupuestos, Ingrese a la Ficha de la Obra para verlos de uno en uno", false);
                        }
                        else
                        {
                            var dtsPresu = new TiendaDatos.PresupuestoDS();
                            TiendaNegocio.PresupuestoCN.CargarPresupuesto(dtsPresu, col_Presupuesto[0].PresupuestoId.GetValueOrDefault());
                            var presup_row = dtsPresu.ERP_PRESUPUESTO[0];


                            var presup = new Presupuestos.frmDatosPresup(presup_row);
                            presup.ShowDialog();
                            presup.Dispose();
                        }
                    }
                    else
                    {
                        mbox.msgbox("La Obra no tiene presupuestos", false);
                    }
                }


            }
        }

        /// <summary>
        /// Albaranes are matched on AlbaranClienteNumObra equal to ObraCodigo. Exactly one is
        /// reloaded with CargarAlbaran, and its id opens frmDatosAlbaran. More or none show a
        /// message.
        /// </summary>
        private void btnveralbaran_Click(object sender, EventArgs e)
        {
         
            if (this.gridView1.SelectedRowsCount != 0)
            {
                int insobra = int.Parse(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.colObraId));
                ErpObras obra = new ErpObras();
                if (obra.LoadByPrimaryKey(insobra))
                {
                    ErpAlbaranClienteCollection col_facturas = new ErpAlbaranClienteCollection();
                    col_facturas.Query.Where(col_facturas.Query.AlbaranClienteNumObra.Equal(obra.ObraCodigo));

                    if (col_facturas.Query.Load())
                    {
                        if (col_facturas.Count > 1)
                        {
                            mbox.msgbox("La Obra Tiene Varios Albaranes, Ingrese a la Ficha de la Obra para verlos de uno en uno", false);
                        }
                        else
                        {
                            var dtsFactura = new TiendaDatos.AlbaranClienteDS();
                            var dtsPresu = new TiendaDatos.PresupuestoDS();
                            TiendaNegocio.AlbaranClienteCN.CargarAlbaran(dtsFactura, col_facturas[0].AlbaranClienteId.GetValueOrDefault());

                            var Albaran_row = dtsFactura.ERP_ALBARAN_CLIENTE[0];


                            var presup = new galriVik.AlbaranCliente.frmDatosAlbaran(Albaran_row.albaranCliente_Id);
                            presup.ShowDialog();
                            presup.Dispose();
                        }
                    }
                    else
                    {
                        mbox.msgbox("La Obra no tiene albaranes", false);
                    }
                }
            }
        }

        /// <summary>
        /// Opens FrmObrasEmpleadosAsignadas for the focused obra. If the obra does not load,
        /// nothing happens.
        /// </summary>
        private void btnempleados_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount != 0)
            {
                int insobra = int.Parse(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.colObraId));
                ErpObras obra = new ErpObras();
                if (obra.LoadByPrimaryKey(insobra))
                {
                    FrmObrasEmpleadosAsignadas frm = new FrmObrasEmpleadosAsignadas(obra.ObraId.GetValueOrDefault());
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// filtro_obra is a plain field and not part of components, so Dispose(bool) would not
        /// release it; it is disposed here instead.
        /// </summary>
        private void frmListadoObras_FormClosing(object sender, FormClosingEventArgs e)
        {
            filtro_obra.Dispose();
        }

        /// <summary>
        /// Disposes the components container, which holds the BindingNavigator and bindingSource1,
        /// before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: toolbar buttons, a grid bound to bindingSource1, and event wiring. Nine
        /// columns start visible: number, name, client code, razón social, start, end, state and
        /// the two totals. The Totalrealizado and Totalprevisto columns show footer sums formatted
        /// "{0:n2}". coldiferenciarealizada is unbound and computes [Totalprevisto] -
        /// [Totalrealizado]. The grid is read-only with multi-select. Columns must keep their
        /// FieldName values, because saved layouts and the parsing handlers depend on them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoObras));
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnfactura = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnverpresupuesto = new System.Windows.Forms.ToolStripButton();
            this.btnveralbaran = new System.Windows.Forms.ToolStripButton();
            this.btnverfactura = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnempleados = new System.Windows.Forms.ToolStripButton();
            this.btnestadisticasobra = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFiltro = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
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
            this.CodDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NomDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalrealizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalprevisto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colporcobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldiferenciarealizada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfacturas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbipresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbialb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.erpObrasCollection1 = new BusinessObjects.ErpObrasCollection();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(946, 505);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(946, 33);
            this.lblTitulo.Text = "Gestión de Obras";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(946, 505);
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorSeparator,
            this.bNuevo,
            this.toolStripSeparator4,
            this.btnfactura,
            this.bExcel,
            this.toolStripSeparator3,
            this.btnverpresupuesto,
            this.btnveralbaran,
            this.btnverfactura,
            this.toolStripSeparator5,
            this.btnempleados,
            this.btnestadisticasobra,
            this.bRefrescar,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.tsbFiltro,
            this.bSalir});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 476);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(946, 29);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 28;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 29);
            // 
            // bNuevo
            // 
            this.bNuevo.Image = ControlFormulario.Resource22.document_new;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(89, 26);
            this.bNuevo.Text = "F10 Nuevo";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            // 
            // btnfactura
            // 
            this.btnfactura.Image = global::galriVik.Resource22.document_print;
            this.btnfactura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfactura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnfactura.Name = "btnfactura";
            this.btnfactura.Size = new System.Drawing.Size(79, 26);
            this.btnfactura.Text = "Imprimir";
            this.btnfactura.Click += new System.EventHandler(this.btnfactura_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(122, 26);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.btnexportar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // btnverpresupuesto
            // 
            this.btnverpresupuesto.Image = global::galriVik.Properties.Resources.system_search;
            this.btnverpresupuesto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnverpresupuesto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnverpresupuesto.Name = "btnverpresupuesto";
            this.btnverpresupuesto.Size = new System.Drawing.Size(117, 26);
            this.btnverpresupuesto.Text = "Ver Presupuesto";
            this.btnverpresupuesto.Click += new System.EventHandler(this.btnverpresupuesto_Click);
            // 
            // btnveralbaran
            // 
            this.btnveralbaran.Image = ControlFormulario.Resource22.system_search;
            this.btnveralbaran.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnveralbaran.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnveralbaran.Name = "btnveralbaran";
            this.btnveralbaran.Size = new System.Drawing.Size(93, 26);
            this.btnveralbaran.Text = "Ver Albaran";
            this.btnveralbaran.Click += new System.EventHandler(this.btnveralbaran_Click);
            // 
            // btnverfactura
            // 
            this.btnverfactura.Image = ControlFormulario.Resource22.system_search;
            this.btnverfactura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnverfactura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnverfactura.Name = "btnverfactura";
            this.btnverfactura.Size = new System.Drawing.Size(91, 26);
            this.btnverfactura.Text = "Ver Factura";
            this.btnverfactura.Click += new System.EventHandler(this.btnverfactura_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // btnempleados
            // 
            this.btnempleados.Image = global::galriVik.Resource22._1272913768_client_forum_persons_users_icon22;
            this.btnempleados.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnempleados.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnempleados.Name = "btnempleados";
            this.btnempleados.Size = new System.Drawing.Size(91, 26);
            this.btnempleados.Text = "Empleados";
            this.btnempleados.Click += new System.EventHandler(this.btnempleados_Click);
            // 
            // btnestadisticasobra
            // 
            this.btnestadisticasobra.Image = Resource32.x_office_presentation;
            this.btnestadisticasobra.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnestadisticasobra.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnestadisticasobra.Name = "btnestadisticasobra";
            this.btnestadisticasobra.Size = new System.Drawing.Size(122, 26);
            this.btnestadisticasobra.Text = "Estadísticas Obra";
            this.btnestadisticasobra.Click += new System.EventHandler(this.btnestadisticasobra_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = ControlFormulario.Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(96, 26);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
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
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G;
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click_1);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click_1);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar Vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbFiltro
            // 
            this.tsbFiltro.Image = global::galriVik.Resource22.edit_find;
            this.tsbFiltro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFiltro.Name = "tsbFiltro";
            this.tsbFiltro.RightToLeftAutoMirrorImage = true;
            this.tsbFiltro.Size = new System.Drawing.Size(87, 26);
            this.tsbFiltro.Text = "F12  Filtrar";
            this.tsbFiltro.Click += new System.EventHandler(this.tsbFiltro_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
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
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(946, 443);
            this.gridControl1.TabIndex = 30;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            this.CodDep,
            this.NomDep,
            this.coltotalrealizado,
            this.coltotalprevisto,
            this.colporcobra,
            this.coldiferenciarealizada,
            this.colpresupuesto,
            this.colfacturas,
            this.colalbaranes,
            this.colbipresup,
            this.colbialb});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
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
            this.colObraCodigo.Width = 60;
            // 
            // colObraEjercicio
            // 
            this.colObraEjercicio.Caption = "Ejercicio";
            this.colObraEjercicio.FieldName = "ObraEjercicio";
            this.colObraEjercicio.Name = "colObraEjercicio";
            this.colObraEjercicio.Width = 60;
            // 
            // colObraNombre
            // 
            this.colObraNombre.Caption = "Obra";
            this.colObraNombre.FieldName = "ObraNombre";
            this.colObraNombre.Name = "colObraNombre";
            this.colObraNombre.Visible = true;
            this.colObraNombre.VisibleIndex = 1;
            this.colObraNombre.Width = 154;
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
            this.colObraCodCliente.VisibleIndex = 2;
            this.colObraCodCliente.Width = 81;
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
            this.colObraClinombre.Width = 106;
            // 
            // colObraClirazonSocial
            // 
            this.colObraClirazonSocial.Caption = "Cliente Razón";
            this.colObraClirazonSocial.FieldName = "ObraClirazonSocial";
            this.colObraClirazonSocial.Name = "colObraClirazonSocial";
            this.colObraClirazonSocial.Visible = true;
            this.colObraClirazonSocial.VisibleIndex = 3;
            this.colObraClirazonSocial.Width = 150;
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
            this.colObraFechainicio.VisibleIndex = 4;
            this.colObraFechainicio.Width = 65;
            // 
            // colObraFechaprevistafin
            // 
            this.colObraFechaprevistafin.Caption = "F.Prevista Fin";
            this.colObraFechaprevistafin.FieldName = "ObraFechaprevistafin";
            this.colObraFechaprevistafin.Name = "colObraFechaprevistafin";
            this.colObraFechaprevistafin.Width = 85;
            // 
            // colObraFechafin
            // 
            this.colObraFechafin.Caption = "F.Fin";
            this.colObraFechafin.FieldName = "ObraFechafin";
            this.colObraFechafin.Name = "colObraFechafin";
            this.colObraFechafin.Visible = true;
            this.colObraFechafin.VisibleIndex = 5;
            this.colObraFechafin.Width = 56;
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
            this.colnumobra.VisibleIndex = 0;
            this.colnumobra.Width = 83;
            // 
            // ColNombreTipoContrato
            // 
            this.ColNombreTipoContrato.Caption = "Tipo Contrato";
            this.ColNombreTipoContrato.FieldName = "Tipocontrato";
            this.ColNombreTipoContrato.Name = "ColNombreTipoContrato";
            this.ColNombreTipoContrato.Width = 95;
            // 
            // colestado
            // 
            this.colestado.Caption = "Estado";
            this.colestado.FieldName = "Estado";
            this.colestado.Name = "colestado";
            this.colestado.Visible = true;
            this.colestado.VisibleIndex = 6;
            this.colestado.Width = 111;
            // 
            // colprecio
            // 
            this.colprecio.Caption = "Precio Contrato";
            this.colprecio.FieldName = "ObraPrecioContrato";
            this.colprecio.Name = "colprecio";
            // 
            // CodDep
            // 
            this.CodDep.Caption = "Cod. Departamento";
            this.CodDep.FieldName = "CodDep";
            this.CodDep.Name = "CodDep";
            // 
            // NomDep
            // 
            this.NomDep.Caption = "Nom. Departamento";
            this.NomDep.FieldName = "NomDep";
            this.NomDep.Name = "NomDep";
            // 
            // coltotalrealizado
            // 
            this.coltotalrealizado.Caption = "Total Realizado";
            this.coltotalrealizado.DisplayFormat.FormatString = "n2";
            this.coltotalrealizado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotalrealizado.FieldName = "Totalrealizado";
            this.coltotalrealizado.Name = "coltotalrealizado";
            this.coltotalrealizado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Totalrealizado", "{0:n2}")});
            this.coltotalrealizado.Visible = true;
            this.coltotalrealizado.VisibleIndex = 7;
            this.coltotalrealizado.Width = 85;
            // 
            // coltotalprevisto
            // 
            this.coltotalprevisto.Caption = "Total Previsto";
            this.coltotalprevisto.DisplayFormat.FormatString = "n2";
            this.coltotalprevisto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotalprevisto.FieldName = "Totalprevisto";
            this.coltotalprevisto.Name = "coltotalprevisto";
            this.coltotalprevisto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Totalprevisto", "{0:n2}")});
            this.coltotalprevisto.Visible = true;
            this.coltotalprevisto.VisibleIndex = 8;
            this.coltotalprevisto.Width = 86;
            // 
            // colporcobra
            // 
            this.colporcobra.Caption = "Porc. Garantía";
            this.colporcobra.FieldName = "ObraPorcGarantia";
            this.colporcobra.Name = "colporcobra";
            // 
            // coldiferenciarealizada
            // 
            this.coldiferenciarealizada.Caption = "Diferencia (P-R)";
            this.coldiferenciarealizada.DisplayFormat.FormatString = "N2";
            this.coldiferenciarealizada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldiferenciarealizada.FieldName = "coldiferenciarealizada";
            this.coldiferenciarealizada.Name = "coldiferenciarealizada";
            this.coldiferenciarealizada.UnboundExpression = "[Totalprevisto] - [Totalrealizado]";
            this.coldiferenciarealizada.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colpresupuesto
            // 
            this.colpresupuesto.Caption = "Presupuestos";
            this.colpresupuesto.FieldName = "Presupuestos";
            this.colpresupuesto.Name = "colpresupuesto";
            // 
            // colfacturas
            // 
            this.colfacturas.Caption = "Facturas";
            this.colfacturas.FieldName = "Facturas";
            this.colfacturas.Name = "colfacturas";
            // 
            // colalbaranes
            // 
            this.colalbaranes.Caption = "Albaranes";
            this.colalbaranes.FieldName = "Albaranes";
            this.colalbaranes.Name = "colalbaranes";
            // 
            // colbipresup
            // 
            this.colbipresup.Caption = "BI. Presup";
            this.colbipresup.DisplayFormat.FormatString = "n2";
            this.colbipresup.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbipresup.FieldName = "BIP";
            this.colbipresup.Name = "colbipresup";
            // 
            // colbialb
            // 
            this.colbialb.Caption = "BI. Albaran";
            this.colbialb.DisplayFormat.FormatString = "n2";
            this.colbialb.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbialb.FieldName = "BIA";
            this.colbialb.Name = "colbialb";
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
            // frmListadoObras
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 505);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmListadoObras.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmListadoObras";
            this.Text = "Gestión de Obras";
            this.Titulo = "Gestión de Obras";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmListadoObras_FormClosing);
            this.Load += new System.EventHandler(this.frmListadoObras_Load);
            this.Shown += new System.EventHandler(this.frmListadoObras_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoObras_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
